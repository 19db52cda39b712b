/*
 * Plain data holder with no methods: one input width m_B followed by double results, almost all of
 * them weights prefixed m_w_.
 */
namespace Calcu_W
{
    public class W3
    {
        //tool
        public double m_B;

        //公式
        public double m_w_纵梁_米;
        public double m_w_支腿_个;
        public double m_w_导料槽_米;
        public double m_w_防雨罩_米;
        public double m_w_保温罩_米;
        public double m_w_溜槽_米;
        /// <summary>
        /// This is the only field here prefixed m_s_ rather than m_w_. The class does not relate it
        /// to the weights, so its units depend on the code that assigns it.
        /// </summary>
        public double m_s_溜槽衬板面积;
        public double m_w_导杆;                 
        public double m_w_垂拉支座;
        public double m_w_塔架;                 
        public double m_w_拉紧车;               
        public double m_w_螺旋拉紧装置;         
        public double m_w_液压拉紧装置;         
        public double m_w_跨梯;                 
        public double m_w_移动卸矿车;           
        public double m_w_卸矿车支架_米;        
        public double m_w_固定卸矿车;           
        public double m_w_分料斗;               
        public double m_w_机旁平台_米;          
        public double m_w_头部清扫器;           
        public double m_w_空段清扫器;           
        public double m_w_金属盖板;             
        public double m_w_犁卸;                 
        public double m_w_犁卸漏斗;             
        public double m_w_辅助设备;
        public double m_w_安装材料;
    }
}

namespace Calcu_W
{
    /// <summary>
    /// Holds computed weights for one conveyor. The trailing tags name the source table each value
    /// comes from.
    /// </summary>
    public class W1
    {
        //tool 
        public string m_输送机代号;

        public double m_w_传动滚筒;         //W01-KAB-01——输入301,303
        public double m_w_增面轮;              //W01-KAB-01——输入301,303
        public double m_w_低速联轴器;           //W01-KAB-01——输入301,303
        public double m_w_矩形架;               //W01-KAB-01——输入15
        public double m_w_低交支架;               //W01-KAB-01
        public double m_w_矩形尾架;              //W01-KAB-01
        public double m_w_车拉尾架;               //W01-KAB-01
        public double m_w_漏斗;                  //W01-KAB-01

        /// <summary>
        /// This area is used only inside the calculation and is marked as not output.
        /// </summary>
        public double m_w_衬板面积; //tool  // 無  接口不不不输出

    }
}

/*
 * Plain data holder with no methods: a width input m_B and an idler diameter input, then seven
 * doubles for the weights of different idler and drum types.
 */
using Autodesk.Revit.DB;

namespace Calcu_W
{
    public class W2
    {   //tool 
        public double m_B;
        public double m_托辊_d;
    //读取表格获得
        public double m_w_槽型前倾托辊;     //W02-KAB-01-查表
        public double m_w_上调心托辊;        //W02-KAB-01-查表
        public double m_w_缓冲托辊;          //W02-KAB-01-查表
        public double m_w_平行托辊;          //W02-KAB-01-查表
        public double m_w_下调心托辊;        //W02-KAB-01-查表
        public double m_w_V型前倾托辊;       //W02-KAB-01-查表
        public double m_w_腰鼓形滚筒;        //W02-KAB-01-查表
    }
}

/*
 * Plain data holder with no behaviour: three drive pulley inputs followed by thirty-four string
 * fields, m_N_1p1 through m_N_800, one for each N_ entry. m_B is an int here, while the width
 * fields of W2, W3 and W9 are double, so copying a width from those classes needs an explicit
 * cast.
 */
using Autodesk.Revit.DB;

namespace Calcu_W
{
    public class W5
    {
        //tool 
        public int m_B;                     //传动滚筒带宽
        public double m_V;                  //传动滚筒带速
        public double m_D;                  //传动滚筒直径
    //读取表格获得
        public string m_N_1p1;                  // 以下1    W05-MG-**-查表
        public string m_N_1p5;
        public string m_N_2p2;
        public string m_N_3;
        public string m_N_4;
        public string m_N_5p5;
        public string m_N_7p5;
        public string m_N_11;
        public string m_N_15;
        public string m_N_18p5;

        public string m_N_22;
        public string m_N_30;
        public string m_N_37;
        public string m_N_45;                    //  /以下2
        public string m_N_55;                    //W05-1JYZDJZZ--无公式
        public string m_N_75;
        public string m_N_90;
        public string m_N_110;
        public string m_N_132;
        public string m_N_160;
                                                  
        public string m_N_185;
        public string m_N_200;
        public string m_N_220;
        public string m_N_250;
        public string m_N_280;
        public string m_N_315;
        public string m_N_355;                   //以下3   W05-2BLJ--改表
        public string m_N_400;                   //以下4   W04-CN-KAB-01--查表
        public string m_N_450;
        public string m_N_500;
        public string m_N_560;
        public string m_N_630;
        public string m_N_710;
        public string m_N_800;
    }
}

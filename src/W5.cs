using Autodesk.Revit.DB;

namespace Calcu_W
{
    /// <summary>
    /// Drive-unit lookup keyed by belt width, speed and pulley diameter. Each m_N_x holds the entry
    /// for motor power x kW, where p marks a decimal point, so 1p1 means 1.1 kW.
    /// </summary>
    public class W5
    {
        //tool 
        public int m_B;                     //m    传动滚筒带宽
        public double m_V;                  //m    传动滚筒带速
        public double m_D;                  //m    //m    传动滚筒直径
    //读取表格获得
        public string m_N_1p1;                  //m    // 以下1      m    W05-MG-**-查表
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
        public string m_N_30;                    //m
        public string m_N_37;                    //m
        public string m_N_45;                    //m    //  /以下2
        public string m_N_55;                    //m    W05-1JYZDJZZ--无公式                       //m
        public string m_N_75;                    //m    //  / 
        public string m_N_90;                    //m  //  /
        public string m_N_110;                   //m
        public string m_N_132;                   //m
        public string m_N_160;                   //m
                                                  
        public string m_N_185;                   //m
        public string m_N_200;                   //m
        public string m_N_220;                   //m
        public string m_N_250;                   //m
        public string m_N_280;                   //m
        public string m_N_315;                   //m
        /// <summary>
        /// The tags split the power columns into groups that are filled from different tables.
        /// </summary>
        public string m_N_355;                   //m   //以下3   W05-2BLJ--改表  //m
        public string m_N_400;                   //m   //以下4   W04-CN-KAB-01--查表
        public string m_N_450;                   //m
        public string m_N_500;                   //m
        public string m_N_560;                   //m
        public string m_N_630;                   //m
        public string m_N_710;                   //m
        public string m_N_800;                   //m
    }
}

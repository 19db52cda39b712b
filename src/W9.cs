/*
 * Plain data holder: width, diameter and allowable force inputs, then two bend pulley weights and
 * a drawing number.
 */
using Autodesk.Revit.DB;

namespace Calcu_W
{
    public class W9
    {

        //tool 
        public double m_B;
        public double m_D;
        public double m_许用合力;
                                            //读取表格获得
        public double m_w_改向光面;
        public double m_w_改向胶面;
        public string m_图号;
    }
}

/*
 * Plain data holder pairing a backstop model name with its mass.
 */
using Autodesk.Revit.DB;

namespace Calcu_W
{
    public class W6
    {
        public string m_逆止器型号;
        public double m_逆止器质量;
    }
}

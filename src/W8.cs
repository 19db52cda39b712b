/*
 * Plain data holder pairing a drive frame drawing number with its mass.
 */
using Autodesk.Revit.DB;

namespace Calcu_W
{
    public class W8
    {
        public string m_驱动架图号;
        public double m_驱动架质量;
    }
}

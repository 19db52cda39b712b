/*
 * Plain data holder pairing a brake model name with a power value.
 */
using Autodesk.Revit.DB;

namespace Calcu_W
{
    public class W7
    {
        public string m_制动器型号;
        public double m_制动器功率;
    }
}

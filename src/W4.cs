/*
 * Plain data holder: five strings and one double that describe a drive selection.
 */
namespace Calcu_W
{
    public class W4
    {
        //公式
        public string m_组合号;
        public string m_装配形式;
        public double m_驱动装置质量;
        public string m_驱动架图号;
        public string m_逆止器型号;
        public string m_制动器型号;
    }
}

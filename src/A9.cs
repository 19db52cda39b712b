/*
 * Plain record pairing a long with a double; no methods or defaults.
 */
namespace Calcu_W
{
	public class A9
	{
		public long m_带强_主规格;

		public double m_钢丝绳带单位重;
	}
}

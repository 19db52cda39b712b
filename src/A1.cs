/*
 * Plain record of two integer and three double public fields, no behavior.
 */
namespace Calcu_W
{
	public class A1
	{
		public int m_B_带宽;

		public double m_D_筛分;

		public double m_D_未筛分;

		public int m_B_最小带层;

		public double m_L_接头长度;
	}
}

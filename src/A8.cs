/*
 * Plain record of one integer followed by four doubles, fields only.
 */
namespace Calcu_W
{
	public class A8
	{
		public int m_B_带宽;

		public double m_上托辊质量;

		public double m_下托辊质量;

		public double m_输送带质量;

		public double m_其他质量;
	}
}

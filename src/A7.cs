/*
 * Two public doubles side by side, with no behavior or initial values.
 */
namespace Calcu_W
{
	public class A7
	{
		public double m_带速;

		public double m_速度系数;
	}
}

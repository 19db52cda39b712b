/*
 * Plain record of two public doubles with no constructor, defaults or logic.
 */
namespace Calcu_W
{
	public class A6
	{
		public double m_倾角;

		public double m_倾角系数;
	}
}

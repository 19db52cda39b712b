/*
 * Plain record of three doubles whose names end in 4, 6 and 8.
 */
namespace Calcu_W
{
	public class A4
	{
		public double m_电机功率_4;

		public double m_电机功率_6;

		public double m_电机功率_8;
	}
}

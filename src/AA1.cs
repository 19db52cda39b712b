/*
 * Plain record of four doubles whose names match fields also declared on AA.
 */
namespace Calcu_W
{
	public class AA1
	{
		public double m_w_设备重;

		public double m_w_结构件重;

		public double m_X_电机功率;

		public double m_输送带长度;
	}
}

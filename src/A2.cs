/*
 * Plain record of a string, a long count and nine long fields whose names end in numbers from 500
 * to 2000.
 */
namespace Calcu_W
{
	public class A2
	{
		public string m_材料;

		public long m_层数;

		public long m_强度_B500;

		public long m_强度_B650;

		public long m_强度_B800;

		public long m_强度_B1000;

		public long m_强度_B1200;

		public long m_强度_B1400;

		public long m_强度_B1600;

		public long m_强度_B1800;

		public long m_强度_B2000;
	}
}

/*
 * Plain record of one double plus five doubles suffixed 10 through 30.
 */
namespace Calcu_W
{
	public class A5
	{
		public double m_托辊槽角;

		public double m_S_安息角10;

		public double m_S_安息角15;

		public double m_S_安息角20;

		public double m_S_安息角25;

		public double m_S_安息角30;
	}
}

/*
 * Plain record pairing one string with one double; fields only, no logic.
 */
namespace Calcu_W
{
	public class A10
	{
		public string m_材料;

		public double m_每层质量;
	}
}

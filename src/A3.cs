/*
 * Plain record of one string, one integer and nine doubles, with public fields only and no
 * constructor or validation.
 */
namespace Calcu_W
{
	public class A3
	{
		public string m_传动滚筒规格;

		public int m_B_带宽;

		public double m_D_传动滚筒直径;

		public double m_许用扭矩;

		public double m_许用合力;

		public double m_无垂拉之滚筒重总和;

		public double m_有垂拉之滚筒重总和;

		public double m_垂直拉紧装置重;

		public double m_车式拉紧装置重;

		public double m_重锤吊架或重锤箱重;

		public double m_尾部改向滚筒直径;
	}
}

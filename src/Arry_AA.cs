/*
 * Fixed pool of two parallel 100-slot AA arrays; Creat_AA stores the requested count and fills
 * both arrays.
 */
namespace Calcu_W
{
	public class Arry_AA
	{
		private const int num_AA = 100;

		public int num_real_AA = 0;

		public AA[] c_arry_aa = new AA[num_AA];

		public AA[] c_arry_aa_1 = new AA[num_AA];

		public void Creat_AA(int m_num_AA)
		{
			this.num_real_AA = m_num_AA;
			// Accepted counts are 0 to 100 inclusive; outside that range a message box appears and
			// no slot is filled.
			if (m_num_AA < 0 || m_num_AA > num_AA)
			{
				System.Windows.Forms.MessageBox.Show("'Arry_AA类，Creat_AA(int m_num_AA)中，m_num_AA=" + m_num_AA.ToString() + " 输入有误");
			}
			else
			{
				// Loops to 100, not m_num_AA, so every slot is filled for any accepted count, even
				// 0.
				for (int i = 0; i < num_AA; i++)
				{
					this.c_arry_aa[i] = new AA();
					this.c_arry_aa_1[i] = new AA();
				}
			}
		}
	}
}

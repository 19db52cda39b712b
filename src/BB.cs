/*
 * Record of public input fields with no methods besides its constructor. The constructor marks a
 * subset as unset: -0.01 for the doubles and -1 for the ints. All other fields keep the language
 * defaults of 0, false or null. Two bool flags and two integer ids sit alongside the data.
 */
namespace Calcu_W
{
	public class BB
	{
		/// <summary>
		/// Fields not listed here, such as Q_运量, H_机高 and the count and length fields, start at 0
		/// or null. Only the listed fields can therefore be told apart from a genuine zero by their
		/// negative marker.
		/// </summary>
		public BB()
		{
			this.V_带速 = -0.01;
			this.BO_机角 = -0.01;
			this.L_实长 = -0.01;
			this.RP_矿角 = -0.01;
			this.G_容重 = -0.01;
			this.D_矿粒 = -0.01;
			this.RF_包角 = -0.01;
			this.LA_尾凹 = -0.01;
			this.HA_尾凹 = -0.01;
			this.LH1_传拉 = -0.01;
			this.H1_传拉 = -0.01;
			this.LH2_传尾 = -0.01;
			this.H2_传尾 = -0.01;
			this.LH3_最长 = -0.01;
			this.H3_最高 = -0.01;
			this.LH4_下长 = -0.01;
			this.H4_下高 = -0.01;
			this.LB_力长 = -0.01;
			this.HB_力高 = -0.01;
			this.WB_架角 = -0.01;
			this.TT_制时 = -0.01;
			// LJ_拉紧_计算 gets -1, while LJ_拉紧_输入 is not listed and stays at 0.
			this.LJ_拉紧_计算 = -1;
			this.NG_包胶 = -1;
			this.NH_环境 = -1;
			this.NB_槽角 = -1;
			this.NK_矿筛 = -1;
			this.NX_电型 = -1;
			this.YG_电极 = -1;
		}

		public bool if_have_changed;

		public bool if_checked;

		public string Item;

		public string M_名称;

		public int B_带宽;

		public double Q_运量;

		public double LH_影长;

		public double H_机高;

		public double V_带速;

		public int SL_受料点个数;

		public int LX_犁卸个数;

		public int TG_托辊d;

		public double BC_板长;

		public double FYZ_雨罩长;

		public double BWZ_保温罩长;

		public double JC_上胶层;

		public double JC_下胶层;

		public double LC_溜槽长;

		public double CB_衬板厚;

		public int LD_漏斗个数;

		public double JP_机旁平台长;

		public int LJ_拉紧_输入;

		public int DJ_低交平台;

		public int ST_三通;

		public int XC_卸车;

		public double XC_卸车轨道长;

		public double HJ_桁架长度;

		public int TS_特殊形式;

		public double BO_机角;

		public double L_实长;

		public double RP_矿角;

		public double G_容重;

		public double D_矿粒;

		public double RF_包角;

		public double LA_尾凹;

		public double HA_尾凹;

		public double LH1_传拉;

		public double H1_传拉;

		public double LH2_传尾;

		public double H2_传尾;

		public double LH3_最长;

		public double H3_最高;

		public double LH4_下长;

		public double H4_下高;

		public double LB_力长;

		public double HB_力高;

		public double WB_架角;

		public double TT_制时;

		public int LJ_拉紧_计算;

		public int NG_包胶;

		public int NH_环境;

		public int NB_槽角;

		public int NK_矿筛;

		public int NX_电型;

		public int YG_电极;

		/// <summary>
		/// Explicit 0 initializers run before the constructor body, which leaves both ids at 0.
		/// </summary>
		public int Id_Link = 0;

		public int Id_Belt = 0;
	}
}

/*
 * Record of dozens of public fields whose only method is its constructor. The constructor stamps
 * most numeric fields with -2.0 (or -2 for the two ints) and two strings with a fixed placeholder
 * text. Fields the constructor skips keep the language defaults: 0 for numbers and null for
 * strings. Arry_AA allocates these objects in bulk.
 */
namespace Calcu_W
{
	public class AA
	{
		/// <summary>
		/// A later read of -2 in a stamped field means nothing assigned it after construction;
		/// unstamped fields give no such signal.
		/// </summary>
		public AA()
		{
			this.m_ID = -2;
			this.m_B = -2;
			this.m_M = "未赋值";
			this.m_NC = -2.0;
			this.m_MD = -2.0;
			this.m_NX = -2.0;
			this.m_DN = -2.0;
			this.m_P = -2.0;
			this.m_ND = -2.0;
			// m_X_电机功率 is declared far below among the m_X_ fields but is still stamped here.
			this.m_X_电机功率 = -2.0;
			this.m_Smax = -2.0;
			this.m_SW = -2.0;
			this.m_SA = -2.0;
			this.m_P1 = -2.0;
			this.m_G1 = -2.0;
			this.m_Z150 = -2.0;
			this.m_L0 = -2.0;
			this.m_RZ = -2.0;
			this.m_NN = -2.0;
			this.m_N = -2.0;
			this.m_IB = -2.0;
			this.m_MG = -2.0;
			this.m_CMT = -2.0;
			this.m_MT = -2.0;
			this.m_NZ = -2.0;
			this.m_TT = -2.0;
			this.m_Z_300 = -2.0;
			this.m_Z_200 = -2.0;
			this.m_Z_150 = -2.0;
			this.m_Z_56 = -2.0;
			this.m_MU = -2.0;
			this.m_W1 = -2.0;
			this.m_W2 = -2.0;
			this.m_K3 = -2.0;
			this.m_K5 = -2.0;
			this.m_NNC = -2.0;
			this.m_RF_S = -2.0;
			this.m_RF_M = -2.0;
			this.m_S = -2.0;
			this.m_Smin = -2.0;
			this.m_B1 = -2.0;
			this.m_SS = -2.0;
			this.m_S33 = -2.0;
			this.m_BD = "未赋值";
		}

		public int D;

		public int m_ID;

		public int m_B;

		public string m_M;

		public double m_NC;

		public double m_MD;

		public double m_NX;

		public double m_DN;

		public double m_P;

		public double m_ND;

		public double m_Smax;

		public double m_SW;

		public double m_SA;

		public double m_P1;

		public double m_G1;

		public double m_Z150;

		public double m_L0;

		public double m_RZ;

		public double m_NN;

		public double m_N;

		public double m_IB;

		public double m_MG;

		public double m_CMT;

		public double m_MT;

		public double m_NZ;

		public double m_TT;

		/// <summary>
		/// The constructor does not stamp this field, so it starts at 0.0, unlike m_Z_300 and its
		/// neighbours.
		/// </summary>
		public double m_Z_350;

		public double m_Z_300;

		public double m_Z_200;

		public double m_Z_150;

		public double m_Z_56;

		/// <summary>
		/// Also unstamped, so it starts at 0.0.
		/// </summary>
		public double m_Z_100;

		public double m_MU;

		public double m_W1;

		public double m_W2;

		public double m_K3;

		public double m_K5;

		public double m_NNC;

		public double m_RF_S;

		public double m_RF_M;

		public double m_S;

		public double m_Smin;

		public double m_B1;

		public double m_SS;

		public double m_S33;

		public string m_BD;

		/// <summary>
		/// Left null, as are m_X_输送带, m_X_层数 and m_X_组合号; only m_M and m_BD get the placeholder.
		/// </summary>
		public string m_胶带选型;

		public double m_输送带长度;

		public double m_X_电机功率;

		public double m_X_制动器功率;

		public string m_X_输送带;

		public string m_X_层数;

		public string m_X_组合号;

		/// <summary>
		/// This and every weight field below it start at 0.0, not -2.0.
		/// </summary>
		public double m_w_设备重;

		public double m_w_结构件重;

		public double m_w_总重;

		public double m_S_w_驱动装置;

		public double m_S_w_驱动架;

		public double m_S_w_头轮;

		public double m_S_w_尾轮;

		public double m_S_w_增面轮;

		public double m_S_w_拉紧全套;

		public double m_S_w_低速联轴器;

		public double m_S_w_托辊;

		public double m_S_w_胶带;

		public double m_S_w_分料斗;

		public double m_S_w_卸矿车;

		public double m_S_w_犁卸;

		public double m_S_w_清扫器;

		public double m_S_w_伸缩头;

		public double m_S_w_辅助设备;

		public double m_J_w_头架;

		public double m_J_w_尾架;

		public double m_J_w_漏斗及盖;

		public double m_J_w_溜槽;

		public double m_J_w_纵梁;

		public double m_J_w_支腿;

		public double m_J_w_卸矿车支架;

		public double m_J_w_导料槽;

		public double m_J_w_防雨罩;

		public double m_J_w_保温罩;

		public double m_J_w_导杆加支座;

		public double m_J_w_车拉塔架;

		public double m_J_w_跨梯;

		public double m_J_w_操作平台;

		public double m_J_w_其他;

		public double m_J_w_犁卸漏斗;

		/// <summary>
		/// The field initializer runs before the constructor body, so this starts false.
		/// </summary>
		public bool if_calculated = false;
	}
}

/*
 * Works out the mass breakdown of one conveyor, chosen by the index `m_belt_i`. Inputs come from
 * `c_Load_BB.c_input_BB`, table rows come from `c_Load_A` lookups, and results go into the same
 * slot of `c_arry_AA.c_arry_aa`. `Caculate` first fills the combination number, then works through
 * the drive, pulleys, frames, take-up, structure, idlers and discharge parts, then calls
 * `Calculate_输送带重` for the belt, and finally adds everything into structure, equipment and overall
 * totals. The record must already hold `m_B`, `m_BD`, `m_X_电机功率`, `m_M`, `m_S33`, `m_SW`, `m_P1`
 * and the `m_Z_*` values before the call. Message boxes report a missing combination, which aborts
 * the run, and a belt too strong for fabric, which does not.
 */
using System.Windows.Forms;

namespace Calcu_W
{
    public class Calculate_weight
    {
        /// <summary>
        /// Fills every mass field of record `m_belt_i` and returns true, or returns false after a
        /// message box when `Get_W5` gives no combination number. The three `ref` parameters are
        /// only read and indexed here, never reassigned. Branches keyed on `TS_特殊形式` handle only 0
        /// and 1, and branches keyed on `LJ_拉紧_输入` handle only 0 to 3. Any other value leaves those
        /// fields holding whatever the record already had.
        /// </summary>
        public bool Caculate(int m_belt_i,ref Load_BB c_Load_BB,ref Load_A c_Load_A,ref Arry_AA c_arry_AA)
        {
            string m_名称 = c_Load_BB.c_input_BB[m_belt_i].M_名称;
            double m_B_带宽 = c_arry_AA.c_arry_aa[m_belt_i].m_B;//输送带宽度，输入变量
            // This drum type string is the key for the `Get_A3` and `Get_W1` lookups, and
            // `Calculate_输送带重` reads it again from the record.
            string m_BD = c_arry_AA.c_arry_aa[m_belt_i].m_BD;//滚筒直径类型，三选型的中间变量

            // The head diameter is compared exactly against seven values further down to choose
            // the tail and take-up pulley diameters. It is also passed to `Get_W5`.
            double m_D_头轮直径 = c_Load_A.Get_A3(m_名称,m_BD).m_D_传动滚筒直径;
            double m_V_带速 = c_Load_BB.c_input_BB[m_belt_i].V_带速;

            // A change to the motor power field changes the combination lookup.
            double m_P_电机功率 = c_arry_AA.c_arry_aa[m_belt_i].m_X_电机功率;//这一步计算需要电机功率数据
            string m_机号 = c_arry_AA.c_arry_aa[m_belt_i].m_M;//机号，显示值

            // These three table rows are fetched once and reused by most later steps. `m_w1`
            // depends on the drum type, `m_w2` on the width and idler diameter, and `m_w3` on the
            // width alone.
            W1 m_w1 = c_Load_A.Get_W1(m_名称,m_BD);
            W2 m_w2 = c_Load_A.Get_W2(m_名称,m_B_带宽,c_Load_BB.c_input_BB[m_belt_i].TG_托辊d);
            W3 m_w3 = c_Load_A.Get_W3(m_名称,m_B_带宽);
            // The combination number is written to the record before it is checked. A failed
            // lookup therefore leaves null or "-" stored there.
            c_arry_AA.c_arry_aa[m_belt_i].m_X_组合号 = c_Load_A.Get_W5(m_名称,m_B_带宽,m_V_带速,m_D_头轮直径,m_P_电机功率);

            // The method bails out here before writing any mass, so `if_calculated` stays as it
            // was. The message lists the four lookup inputs so the missing table row can be found.
            if (c_arry_AA.c_arry_aa[m_belt_i].m_X_组合号 == null || c_arry_AA.c_arry_aa[m_belt_i].m_X_组合号 == "-")
            {
                string m_向导说明文 = "Get_W5 : 胶带机：" + m_机号 + "中m_组合号=" + c_arry_AA.c_arry_aa[m_belt_i].m_X_组合号 + "， 没有对应值"
                 + "\nm_B=" + m_B_带宽.ToString() + ",m_V=" + m_V_带速.ToString() + ",m_D_头轮=" + m_D_头轮直径.ToString() + ",m_Q=" + m_P_电机功率.ToString();
                MessageBox.Show(m_向导说明文);
                return false;
            }
            /////////////质量计算///////////////////////////////////////
            //从表2找驱动装置、驱动架质量、制动器功率
            if (c_arry_AA.c_arry_aa[m_belt_i].m_X_电机功率 >= 200)//电机功率大于等于200kw 驱动装置按组合5计算
            {
            // At 200 kW and above, the drive and brake come from combination "5". The backstop
            // model comes from combination "3", and its `Get_W6` mass is added to the drive mass.
            // Only this branch sets `m_X_制动器功率`.
            c_arry_AA.c_arry_aa[m_belt_i].m_S_w_驱动装置 = c_Load_A.Get_W4(m_机号,c_arry_AA.c_arry_aa[m_belt_i].m_X_组合号,"5").m_驱动装置质量;
            string m_逆止器型号 = c_Load_A.Get_W4(m_机号,c_arry_AA.c_arry_aa[m_belt_i].m_X_组合号,"3").m_逆止器型号;
            double m_w6_逆止器 = c_Load_A.Get_W6(m_名称,m_逆止器型号);
            c_arry_AA.c_arry_aa[m_belt_i].m_S_w_驱动装置 += m_w6_逆止器;

            string m_制动器型号 = c_Load_A.Get_W4(m_机号,c_arry_AA.c_arry_aa[m_belt_i].m_X_组合号,"5").m_制动器型号;
            c_arry_AA.c_arry_aa[m_belt_i].m_X_制动器功率 = c_Load_A.Get_W7(m_名称,m_制动器型号);
                if (c_Load_BB.c_input_BB[m_belt_i].DJ_低交平台 == 1)
                {
                    // A value of 1 in `DJ_低交平台` makes the drive frame zero in all three branches.
                    // Otherwise the frame drawing number from the same combination is passed to
                    // `Get_W8`.
                    c_arry_AA.c_arry_aa[m_belt_i].m_S_w_驱动架 = 0;
                }
                else
                {
                    string m_驱动架图号 = c_Load_A.Get_W4(m_机号,c_arry_AA.c_arry_aa[m_belt_i].m_X_组合号,"5").m_驱动架图号;
                        c_arry_AA.c_arry_aa[m_belt_i].m_S_w_驱动架 = c_Load_A.Get_W8(m_名称,m_驱动架图号);
                }
            }
            else if (c_arry_AA.c_arry_aa[m_belt_i].m_MT > 0)//是维修皮带机 按组合3计算
            {
                // Below 200 kW, a positive `m_MT` selects combination "3". Every remaining record
                // uses combination "1".
                c_arry_AA.c_arry_aa[m_belt_i].m_S_w_驱动装置 = c_Load_A.Get_W4(m_机号,c_arry_AA.c_arry_aa[m_belt_i].m_X_组合号,"3").m_驱动装置质量;
                if (c_Load_BB.c_input_BB[m_belt_i].DJ_低交平台 == 1)
                {
                    c_arry_AA.c_arry_aa[m_belt_i].m_S_w_驱动架 = 0;
                }
                else
                {
                    string m_驱动架图号 = c_Load_A.Get_W4(m_机号,c_arry_AA.c_arry_aa[m_belt_i].m_X_组合号,"3").m_驱动架图号;
                        c_arry_AA.c_arry_aa[m_belt_i].m_S_w_驱动架 = c_Load_A.Get_W8(m_名称,m_驱动架图号);
                }
            }
            else //找表1获取组合1对应的质量
            {//正常的通用机型
                c_arry_AA.c_arry_aa[m_belt_i].m_S_w_驱动装置 = c_Load_A.Get_W4(m_机号,c_arry_AA.c_arry_aa[m_belt_i].m_X_组合号,"1").m_驱动装置质量;
                if (c_Load_BB.c_input_BB[m_belt_i].DJ_低交平台 == 1)
                {
                    c_arry_AA.c_arry_aa[m_belt_i].m_S_w_驱动架 = 0;
                }
                else
                {
                    string m_驱动架图号 = c_Load_A.Get_W4(m_机号,c_arry_AA.c_arry_aa[m_belt_i].m_X_组合号,"1").m_驱动架图号;
                        c_arry_AA.c_arry_aa[m_belt_i].m_S_w_驱动架 = c_Load_A.Get_W8(m_名称,m_驱动架图号);
                }
            }
            //查表2 头轮、增面轮、低速联轴器 
            if (c_Load_BB.c_input_BB[m_belt_i].TS_特殊形式 == 0)
            {
                c_arry_AA.c_arry_aa[m_belt_i].m_S_w_头轮 = m_w1.m_w_传动滚筒;
                // Form 0 counts two bend pulleys from the `W1` row. Form 1 counts five and doubles
                // the rectangular head frame.
                c_arry_AA.c_arry_aa[m_belt_i].m_S_w_增面轮 = m_w1.m_w_增面轮 * 2;
                c_arry_AA.c_arry_aa[m_belt_i].m_S_w_低速联轴器 = m_w1.m_w_低速联轴器;
                if (c_Load_BB.c_input_BB[m_belt_i].DJ_低交平台 == 1)
                { c_arry_AA.c_arry_aa[m_belt_i].m_J_w_头架 = m_w1.m_w_低交支架; }
                else
                { c_arry_AA.c_arry_aa[m_belt_i].m_J_w_头架 = m_w1.m_w_矩形架;      }
            }
            else if (c_Load_BB.c_input_BB[m_belt_i].TS_特殊形式 == 1)
            {
                c_arry_AA.c_arry_aa[m_belt_i].m_S_w_头轮 = m_w1.m_w_传动滚筒;
                c_arry_AA.c_arry_aa[m_belt_i].m_S_w_增面轮 = m_w1.m_w_增面轮 * 5;
                c_arry_AA.c_arry_aa[m_belt_i].m_S_w_低速联轴器 = m_w1.m_w_低速联轴器;
                c_arry_AA.c_arry_aa[m_belt_i].m_J_w_头架 = m_w1.m_w_矩形架 *2;
            }

                //头架漏斗及盖
            c_arry_AA.c_arry_aa[m_belt_i].m_J_w_漏斗及盖 = m_w1.m_w_漏斗 * c_Load_BB.c_input_BB[m_belt_i].LD_漏斗个数;
                //漏斗的衬板重量
            double m_衬板厚 = c_Load_BB.c_input_BB[m_belt_i].CB_衬板厚;
            double m_w1_衬板面积 = m_w1.m_w_衬板面积;
            // The liner mass is thickness × liner area × 7.85 for each funnel, added to the funnel
            // mass times the count. For example, a funnel of 200, a count of 2, thickness 10 and
            // area 1.5 give 400 + 235.5 = 635.5.
            c_arry_AA.c_arry_aa[m_belt_i].m_J_w_漏斗及盖 += m_衬板厚 * m_w1_衬板面积 * 7.85 * c_Load_BB.c_input_BB[m_belt_i].LD_漏斗个数;
                //低交平台的漏斗部分，减一部分
            if (c_Load_BB.c_input_BB[m_belt_i].DJ_低交平台 == 1)
            {
                // The 0.8 factor scales the whole sum, liners included. The 635.5 from the example
                // becomes 508.4.
                c_arry_AA.c_arry_aa[m_belt_i].m_J_w_漏斗及盖 *= 0.8;
            }
                //溜槽 
                //有的机型没有溜槽
            if (!(C_public_tool.F_if_equal(c_Load_BB.c_input_BB[m_belt_i].LC_溜槽长, 0)))
            {
                // `F_if_equal` decides whether the chute length counts as zero, instead of a
                // direct `==` on the double. A non-zero length gives mass per metre × length, plus
                // the liner term as for the funnels.
                c_arry_AA.c_arry_aa[m_belt_i].m_J_w_溜槽 = m_w3.m_w_溜槽_米 * c_Load_BB.c_input_BB[m_belt_i].LC_溜槽长;
                c_arry_AA.c_arry_aa[m_belt_i].m_J_w_溜槽 += m_w3.m_s_溜槽衬板面积 * m_衬板厚 * 7.85;
            }
            else 
            {
                c_arry_AA.c_arry_aa[m_belt_i].m_J_w_溜槽 = 0;
            }
                //分料斗
            if (c_Load_BB.c_input_BB[m_belt_i].ST_三通 == 1)
            {
                c_arry_AA.c_arry_aa[m_belt_i].m_S_w_分料斗 = m_w3.m_w_分料斗;
            }
            else { c_arry_AA.c_arry_aa[m_belt_i].m_S_w_分料斗 = 0; }

            if (c_Load_BB.c_input_BB[m_belt_i].TS_特殊形式 == 0)
            {
                //尾架
                if (c_Load_BB.c_input_BB[m_belt_i].LJ_拉紧_输入 == 1) { c_arry_AA.c_arry_aa[m_belt_i].m_J_w_尾架 = m_w1.m_w_矩形尾架; }
                else if (c_Load_BB.c_input_BB[m_belt_i].LJ_拉紧_输入 == 2) { c_arry_AA.c_arry_aa[m_belt_i].m_J_w_尾架 = m_w1.m_w_车拉尾架; }
                else if (c_Load_BB.c_input_BB[m_belt_i].LJ_拉紧_输入 == 3) { c_arry_AA.c_arry_aa[m_belt_i].m_J_w_尾架 = m_w1.m_w_车拉尾架; }
                else if (c_Load_BB.c_input_BB[m_belt_i].LJ_拉紧_输入 == 0) { c_arry_AA.c_arry_aa[m_belt_i].m_J_w_尾架 = m_w1.m_w_矩形尾架; }
            }
            else if (c_Load_BB.c_input_BB[m_belt_i].TS_特殊形式 == 1)
            {
                // Form 1 always takes the rectangular tail frame, whatever the take-up type. Under
                // form 0, take-up types 2 and 3 share the trolley tail frame.
                c_arry_AA.c_arry_aa[m_belt_i].m_J_w_尾架 = m_w1.m_w_矩形尾架;
            }

            //尾轮
            double m_总张力 = c_arry_AA.c_arry_aa[m_belt_i].m_S33 * 2.2;
            // These diameters start at 0. A head diameter other than the seven listed values
            // leaves both at 0, and that 0 is what `Get_W9` then receives. For example, a head of
            // 800 gives 630 for the tail pulley and 500 for the take-up pulley, so neither simply
            // copies the head.
            double apex_diameter = 0;
            double axle_diameter = 0;
            if (m_D_头轮直径 == 500) { apex_diameter = 500; axle_diameter = 315; }
            else if (m_D_头轮直径 == 630) { apex_diameter = 630; axle_diameter = 400; }
            else if (m_D_头轮直径 == 800) { apex_diameter = 630; axle_diameter = 500; }
            else if (m_D_头轮直径 == 1000) { apex_diameter = 800; axle_diameter = 630; }
            else if (m_D_头轮直径 == 1250) { apex_diameter = 1000; axle_diameter = 800; }
            else if (m_D_头轮直径 == 1400) { apex_diameter = 1250; axle_diameter = 1000; }
            else if (m_D_头轮直径 == 1600) { apex_diameter = 1400; axle_diameter = 1250; }
            // The tail pulley mass uses `m_S33` × 2.2 as its tension argument. Form 1 doubles the
            // mass returned by `Get_W9`.
            if (c_Load_BB.c_input_BB[m_belt_i].TS_特殊形式 == 0)
            {
                c_arry_AA.c_arry_aa[m_belt_i].m_S_w_尾轮 = c_Load_A.Get_W9(m_名称,c_Load_BB.c_input_BB[m_belt_i].M_名称,m_B_带宽,apex_diameter,m_总张力);
            }
            else if (c_Load_BB.c_input_BB[m_belt_i].TS_特殊形式 == 1)
            {
                c_arry_AA.c_arry_aa[m_belt_i].m_S_w_尾轮 = c_Load_A.Get_W9(m_名称,c_Load_BB.c_input_BB[m_belt_i].M_名称,m_B_带宽,apex_diameter,m_总张力) * 2;
            }
            //拉紧全套
            if (c_Load_BB.c_input_BB[m_belt_i].LJ_拉紧_输入 == 1)//重力拉紧
            {
                // Gravity take-up counts two pulleys of the smaller `axle_diameter`, looked up
                // with `m_SW` × 1.414 × 1.2 as the tension. `m_P1` / 10 × 0.9 is added to that
                // pulley mass.
                double m_拉紧滚筒 = 2*c_Load_A.Get_W9(m_名称,c_Load_BB.c_input_BB[m_belt_i].M_名称,m_B_带宽,axle_diameter,c_arry_AA.c_arry_aa[m_belt_i].m_SW * 1.414 * 1.2);
                double m_拉紧全套 = c_arry_AA.c_arry_aa[m_belt_i].m_P1 / 10 * 0.9;
                c_arry_AA.c_arry_aa[m_belt_i].m_S_w_拉紧全套 = m_拉紧滚筒 + m_拉紧全套;
                c_arry_AA.c_arry_aa[m_belt_i].m_J_w_车拉塔架 = 0;

                // The loop length here is twice the length plus the head circumference in metres
                // plus 5. Half of 1.5 % of it, plus 3, gives the stroke. For example, a length of
                // 100 and a diameter of 800 give 207.512 → a stroke of about 4.56, so the flat
                // rod-plus-support mass applies.
                double m_W = 2 * c_Load_BB.c_input_BB[m_belt_i].L_实长 + 3.14 * c_Load_A.Get_A3(m_名称, m_BD).m_D_传动滚筒直径 / 1000 + 5;
                double m_拉紧行程 = m_W * 0.015 / 2 + 3;//m
                if (m_拉紧行程 > 5)
                {
                    // Only the stroke beyond 5 m adds rod mass, in proportion to a 5 m rod. For
                    // example, a length of 200 gives a stroke of about 6.06, so about 0.21 of an
                    // extra rod is added.
                    c_arry_AA.c_arry_aa[m_belt_i].m_J_w_导杆加支座 = m_w3.m_w_导杆 * (m_拉紧行程 - 5) / 5 + m_w3.m_w_导杆 + m_w3.m_w_垂拉支座;
                }
                else
                {
                    c_arry_AA.c_arry_aa[m_belt_i].m_J_w_导杆加支座 = m_w3.m_w_导杆 + m_w3.m_w_垂拉支座;
                }
            }
            else if (c_Load_BB.c_input_BB[m_belt_i].LJ_拉紧_输入 == 2)//车拉式
            {
                // The trolley take-up uses the same `m_P1` term as gravity take-up but adds the
                // trolley instead of pulleys. Its tower is the only tower mass set in the take-up
                // branches.
                double m_拉紧全套 = c_arry_AA.c_arry_aa[m_belt_i].m_P1 / 10 * 0.9;
                c_arry_AA.c_arry_aa[m_belt_i].m_S_w_拉紧全套 = m_拉紧全套 + m_w3.m_w_拉紧车;
                c_arry_AA.c_arry_aa[m_belt_i].m_J_w_车拉塔架 = m_w3.m_w_塔架;
                c_arry_AA.c_arry_aa[m_belt_i].m_J_w_导杆加支座 = 0;
            }
            else if (c_Load_BB.c_input_BB[m_belt_i].LJ_拉紧_输入 == 3)//液压拉紧
            {
                // Hydraulic and screw take-ups zero both the tower and the guide rods. This keeps
                // those structure fields from carrying over from an earlier run.
                c_arry_AA.c_arry_aa[m_belt_i].m_S_w_拉紧全套 = m_w3.m_w_拉紧车 + m_w3.m_w_液压拉紧装置;
                c_arry_AA.c_arry_aa[m_belt_i].m_J_w_车拉塔架 = 0;
                c_arry_AA.c_arry_aa[m_belt_i].m_J_w_导杆加支座 = 0;
            }
            else if (c_Load_BB.c_input_BB[m_belt_i].LJ_拉紧_输入 == 0)//螺旋拉紧
            {
                c_arry_AA.c_arry_aa[m_belt_i].m_S_w_拉紧全套 = m_w3.m_w_螺旋拉紧装置;
                c_arry_AA.c_arry_aa[m_belt_i].m_J_w_车拉塔架 = 0;
                c_arry_AA.c_arry_aa[m_belt_i].m_J_w_导杆加支座 = 0;
            }
            // This runs after the take-up branches, so under form 1 the trolley tail frame
            // replaces any tower mass set above.
            if (c_Load_BB.c_input_BB[m_belt_i].TS_特殊形式 == 1)
            { c_arry_AA.c_arry_aa[m_belt_i].m_J_w_车拉塔架 = m_w1.m_w_车拉尾架;          }

            //结构件
                //导料槽
            c_arry_AA.c_arry_aa[m_belt_i].m_J_w_导料槽 = c_Load_BB.c_input_BB[m_belt_i].BC_板长 * m_w3.m_w_导料槽_米;
                //防雨罩
            c_arry_AA.c_arry_aa[m_belt_i].m_J_w_防雨罩 = c_Load_BB.c_input_BB[m_belt_i].FYZ_雨罩长 * m_w3.m_w_防雨罩_米;
                //保温罩
            c_arry_AA.c_arry_aa[m_belt_i].m_J_w_保温罩 = c_Load_BB.c_input_BB[m_belt_i].BWZ_保温罩长 * m_w3.m_w_保温罩_米;
                //支腿
            double m_支腿个数 = 0;
            if (c_Load_BB.c_input_BB[m_belt_i].TS_特殊形式 == 0)
            {
                // The leg count is the length outside the truss divided by 3, times 1.05, minus 1,
                // and it is not rounded. For example, 63 m with no truss gives 21.05 legs, and
                // form 1 takes 2 more off.
                m_支腿个数 = (c_Load_BB.c_input_BB[m_belt_i].L_实长 - c_Load_BB.c_input_BB[m_belt_i].HJ_桁架长度) / 3 * 1.05 - 1;
            }
            else if (c_Load_BB.c_input_BB[m_belt_i].TS_特殊形式 == 1)
            {
                m_支腿个数 = (c_Load_BB.c_input_BB[m_belt_i].L_实长 - c_Load_BB.c_input_BB[m_belt_i].HJ_桁架长度) / 3 * 1.05 - 1 - 2;
            }
            c_arry_AA.c_arry_aa[m_belt_i].m_J_w_支腿 = m_支腿个数 * m_w3.m_w_支腿_个;
                //纵梁
            if (c_Load_BB.c_input_BB[m_belt_i].H_机高 == 0)
            {
                // With `H_机高` equal to 0, one more metre is taken off the beam length. The 6
                // subtracted under form 1 comes off the resulting mass, not the length.
                c_arry_AA.c_arry_aa[m_belt_i].m_J_w_纵梁 = (c_Load_BB.c_input_BB[m_belt_i].L_实长 - c_Load_BB.c_input_BB[m_belt_i].HJ_桁架长度 - 1) * m_w3.m_w_纵梁_米;
            }
            else
            {
                c_arry_AA.c_arry_aa[m_belt_i].m_J_w_纵梁 = (c_Load_BB.c_input_BB[m_belt_i].L_实长 - c_Load_BB.c_input_BB[m_belt_i].HJ_桁架长度) * m_w3.m_w_纵梁_米;
            }
            if (c_Load_BB.c_input_BB[m_belt_i].TS_特殊形式 == 1)
            { c_arry_AA.c_arry_aa[m_belt_i].m_J_w_纵梁 -= 6; }

            //托辊
            double m_槽型前倾托辊 = 0;
            // All idler counts stay fractional doubles. Every type except the trough and buffer
            // idlers is proportional to the length alone.
            double m_上调心托辊 = c_Load_BB.c_input_BB[m_belt_i].L_实长 * 0.1;
            double m_平行托辊 = c_Load_BB.c_input_BB[m_belt_i].L_实长 / 3 * 6 / 10;
            double m_V型前倾托辊 = c_Load_BB.c_input_BB[m_belt_i].L_实长 / 3 * 3 / 10;
            double m_下调心托辊 = c_Load_BB.c_input_BB[m_belt_i].L_实长 / 3 * 1 / 10;
            double m_腰鼓瓦形滚筒 = 0;
            double m_缓冲托辊 = 0;
            //根据带宽计算槽型托辊和缓冲托辊数量
            if (m_B_带宽 == 650 | m_B_带宽 == 800) { m_槽型前倾托辊 = c_Load_BB.c_input_BB[m_belt_i].L_实长 / 1.1 - 1; }
            else { m_槽型前倾托辊 = c_Load_BB.c_input_BB[m_belt_i].L_实长 - 1; }
                //缓冲托辊数量计算
            if (m_B_带宽 == 650) { m_缓冲托辊 = c_Load_BB.c_input_BB[m_belt_i].SL_受料点个数 * 4; }
            else if (m_B_带宽 == 800 || m_B_带宽 == 1000) { m_缓冲托辊 = c_Load_BB.c_input_BB[m_belt_i].SL_受料点个数 * 5; }
            else if (m_B_带宽 == 1200 || m_B_带宽 == 1400) { m_缓冲托辊 = c_Load_BB.c_input_BB[m_belt_i].SL_受料点个数 * 6; }
            else { m_缓冲托辊 = c_Load_BB.c_input_BB[m_belt_i].SL_受料点个数 * 7; }
                //机长超过20m，设计角超过3度的，在头尾轮加设腰鼓型托辊3m
            if (c_Load_BB.c_input_BB[m_belt_i].BO_机角 > 3 && c_Load_BB.c_input_BB[m_belt_i].L_实长 > 20)
            {
                // The 3 extra trough idlers and the single drum apply only when the angle exceeds
                // 3 and the length exceeds 20. Both tests are strict.
                m_槽型前倾托辊 += 3;
                m_腰鼓瓦形滚筒 = 1;
            }
                //扣除缓冲托辊
            m_槽型前倾托辊 = m_槽型前倾托辊 - m_缓冲托辊 / 3;
            //扣除上调心托辊
            m_槽型前倾托辊 -= m_上调心托辊;
            if (c_Load_BB.c_input_BB[m_belt_i].TS_特殊形式 == 1)
            {
                m_槽型前倾托辊 -= 6;
            }
            //计算总重
            c_arry_AA.c_arry_aa[m_belt_i].m_S_w_托辊 = m_槽型前倾托辊 * m_w2.m_w_槽型前倾托辊 + m_上调心托辊 * m_w2.m_w_上调心托辊 + m_平行托辊 * m_w2.m_w_平行托辊
                + m_V型前倾托辊 * m_w2.m_w_V型前倾托辊 + m_下调心托辊 * m_w2.m_w_下调心托辊 + m_缓冲托辊 * m_w2.m_w_缓冲托辊 + m_腰鼓瓦形滚筒 * m_w2.m_w_腰鼓形滚筒;
                //卸料（矿车、犁卸、犁卸漏斗）
            if (c_Load_BB.c_input_BB[m_belt_i].XC_卸车 == 1 && !(c_Load_BB.c_input_BB[m_belt_i].XC_卸车轨道长 == 0))
            {
                // A discharge car on rails is priced as the moving car, and one with no rails as
                // the fixed car. The support mass below depends only on rail length, regardless of
                // `XC_卸车`.
                c_arry_AA.c_arry_aa[m_belt_i].m_S_w_卸矿车 = m_w3.m_w_移动卸矿车;
            }
            else if(c_Load_BB.c_input_BB[m_belt_i].XC_卸车 ==1&&c_Load_BB.c_input_BB[m_belt_i].XC_卸车轨道长 == 0)
            {
                c_arry_AA.c_arry_aa[m_belt_i].m_S_w_卸矿车 = m_w3.m_w_固定卸矿车;
            }
            else { c_arry_AA.c_arry_aa[m_belt_i].m_S_w_卸矿车 = 0; }
            //卸矿车支架
            if (!(c_Load_BB.c_input_BB[m_belt_i].XC_卸车轨道长 == 0))
            {
                c_arry_AA.c_arry_aa[m_belt_i].m_J_w_卸矿车支架 = m_w3.m_w_卸矿车支架_米 * c_Load_BB.c_input_BB[m_belt_i].XC_卸车轨道长;
            }
            else { c_arry_AA.c_arry_aa[m_belt_i].m_J_w_卸矿车支架 = 0; }
            //犁卸
            if (c_Load_BB.c_input_BB[m_belt_i].LX_犁卸个数 != 0)
            {
                // The plough and its funnel both scale with `LX_犁卸个数`. A count of 0 zeroes both so
                // that old values do not remain.
                c_arry_AA.c_arry_aa[m_belt_i].m_S_w_犁卸 = m_w3.m_w_犁卸 * c_Load_BB.c_input_BB[m_belt_i].LX_犁卸个数;
                //犁卸漏斗
                c_arry_AA.c_arry_aa[m_belt_i].m_J_w_犁卸漏斗 = m_w3.m_w_犁卸漏斗 * c_Load_BB.c_input_BB[m_belt_i].LX_犁卸个数;
            }
            else
            {
                c_arry_AA.c_arry_aa[m_belt_i].m_S_w_犁卸 = 0;
                c_arry_AA.c_arry_aa[m_belt_i].m_J_w_犁卸漏斗 = 0;
            }
            //输送带重量
            string m_cal_带型 = "";
            int m_层数cal=6;

            // The thresholds are tried in order and the first `m_Z_` value below 4.3 picks the
            // belt type, with 6 plies. Past `m_Z_350` < 4.3, a value below 8.75 sets plies to
            // `(int)(m_Z_350 + 1.5) + 1`. For example, 5.2 gives 6 + 1 = 7 plies, and 8.7 gives 10
            // + 1 = 11 plies.
            if (c_arry_AA.c_arry_aa[m_belt_i].m_Z_56 < 4.3) 
            { 
                m_cal_带型 = "CC-56";
                m_层数cal = 6;
            }
            else if (c_arry_AA.c_arry_aa[m_belt_i].m_Z_100 < 4.3)
            {
                m_cal_带型 = "EP-100";
                m_层数cal = 6;

            }
            else if (c_arry_AA.c_arry_aa[m_belt_i].m_Z_150 < 4.3)
            { 
                m_cal_带型 = "EP-150";
                m_层数cal = 6;
            }
            else if (c_arry_AA.c_arry_aa[m_belt_i].m_Z_200 < 4.3)
            { 
                m_cal_带型 = "EP-200";
                m_层数cal = 6;
            }
            else if (c_arry_AA.c_arry_aa[m_belt_i].m_Z_300 < 4.3)
            { 
                m_cal_带型 = "EP-300";
                m_层数cal = 6;
            }
            else if (c_arry_AA.c_arry_aa[m_belt_i].m_Z_350 < 4.3)
            { 
                m_cal_带型 = "EP-350";
                m_层数cal = 6;
            }
            else if (c_arry_AA.c_arry_aa[m_belt_i].m_Z_350 < 8.75)
            {
                m_cal_带型 = "EP-350";
                m_层数cal = (int)(c_arry_AA.c_arry_aa[m_belt_i].m_Z_350 + 1.5);
                m_层数cal++;
            }
            else
            {
                // With no fabric belt found, the belt mass is set to 0 and the type and ply fields
                // hold text messages. The method carries on and returns true with that zero in the
                // totals.
                m_cal_带型 = "请人工计算钢芯带质量";
                m_层数cal = 0;
                c_arry_AA.c_arry_aa[m_belt_i].m_S_w_胶带 = 0;
                c_arry_AA.c_arry_aa[m_belt_i].m_X_输送带 = m_cal_带型;
                c_arry_AA.c_arry_aa[m_belt_i].m_X_层数 = "人工确定";
                MessageBox.Show (c_arry_AA.c_arry_aa[m_belt_i].m_M +
                  "带强太大，选不到织物输送带，请自选钢芯带，并人工计算质量");
            }
            // Only the steel-cord branch above sets no ply count, so a marker left on the record by
            // an earlier run does not skip a fabric belt.
            if (m_层数cal != 0)
            {
                // `Calculate_输送带重` also stores the belt length on the record as a side effect.
                c_arry_AA.c_arry_aa[m_belt_i].m_S_w_胶带 = Calculate_输送带重(m_belt_i,ref  c_Load_BB,ref  c_Load_A,ref  c_arry_AA,m_cal_带型, m_层数cal);
                c_arry_AA.c_arry_aa[m_belt_i].m_X_层数 = m_层数cal.ToString();
                c_arry_AA.c_arry_aa[m_belt_i].m_X_输送带 = m_cal_带型;
            }

                //计算头部清扫器重量加空段清扫器重量
            c_arry_AA.c_arry_aa[m_belt_i].m_S_w_清扫器 = m_w3.m_w_头部清扫器 + m_w3.m_w_空段清扫器;
                //仅当LJ_拉紧_输入==1重力拉紧 或特殊形式为=1狄克西型才加尾部清扫器
            if (c_Load_BB.c_input_BB[m_belt_i].LJ_拉紧_输入 == 1 || c_Load_BB.c_input_BB[m_belt_i].TS_特殊形式 == 1)
            {
                c_arry_AA.c_arry_aa[m_belt_i].m_S_w_清扫器 += m_w3.m_w_空段清扫器;
            }
                //辅助设备
            c_arry_AA.c_arry_aa[m_belt_i].m_S_w_辅助设备 = m_w3.m_w_辅助设备;
            // Integer truncation counts one ladder per full 70 m. For example, 150 m gives 2
            // ladders, and anything under 70 m gives none.
            int m_跨梯个数 = (int)(c_Load_BB.c_input_BB[m_belt_i].L_实长 / 70);
            //跨梯
            c_arry_AA.c_arry_aa[m_belt_i].m_J_w_跨梯 = m_跨梯个数 * m_w3.m_w_跨梯;
            //操作平台//输入值
            c_arry_AA.c_arry_aa[m_belt_i].m_J_w_操作平台 = c_Load_BB.c_input_BB[m_belt_i].JP_机旁平台长 * m_w3.m_w_机旁平台_米;
            //其他杂项（安装材料、金属盖板）
            c_arry_AA.c_arry_aa[m_belt_i].m_J_w_其他 = m_w3.m_w_安装材料;
            // Each receiving point counts two metal covers on top of the installation material.
            c_arry_AA.c_arry_aa[m_belt_i].m_J_w_其他 += m_w3.m_w_金属盖板 * c_Load_BB.c_input_BB[m_belt_i].SL_受料点个数 * 2;
            //机架重量（结构件重量）
            double m_w_结构件重 = 0;
            // The structure total adds exactly the 16 `m_J_w_` fields set above. A field left
            // unset by an unhandled form or take-up value enters with its previous value.
            m_w_结构件重 += c_arry_AA.c_arry_aa[m_belt_i].m_J_w_头架;
            m_w_结构件重 += c_arry_AA.c_arry_aa[m_belt_i].m_J_w_尾架;
            m_w_结构件重 += c_arry_AA.c_arry_aa[m_belt_i].m_J_w_漏斗及盖;
            m_w_结构件重 += c_arry_AA.c_arry_aa[m_belt_i].m_J_w_溜槽;
            m_w_结构件重 += c_arry_AA.c_arry_aa[m_belt_i].m_J_w_纵梁;
            m_w_结构件重 += c_arry_AA.c_arry_aa[m_belt_i].m_J_w_支腿;
            m_w_结构件重 += c_arry_AA.c_arry_aa[m_belt_i].m_J_w_导料槽;
            m_w_结构件重 += c_arry_AA.c_arry_aa[m_belt_i].m_J_w_防雨罩;
            m_w_结构件重 += c_arry_AA.c_arry_aa[m_belt_i].m_J_w_保温罩;
            m_w_结构件重 += c_arry_AA.c_arry_aa[m_belt_i].m_J_w_导杆加支座;
            m_w_结构件重 += c_arry_AA.c_arry_aa[m_belt_i].m_J_w_车拉塔架;
            m_w_结构件重 += c_arry_AA.c_arry_aa[m_belt_i].m_J_w_卸矿车支架;
            m_w_结构件重 += c_arry_AA.c_arry_aa[m_belt_i].m_J_w_犁卸漏斗;
            m_w_结构件重 += c_arry_AA.c_arry_aa[m_belt_i].m_J_w_跨梯;
            m_w_结构件重 += c_arry_AA.c_arry_aa[m_belt_i].m_J_w_操作平台;
            m_w_结构件重 += c_arry_AA.c_arry_aa[m_belt_i].m_J_w_其他;
            c_arry_AA.c_arry_aa[m_belt_i].m_w_结构件重 = m_w_结构件重;
            //设备重量
            double m_w_设备重 = 0;
            // The equipment total adds 15 `m_S_w_` fields. `m_S_w_伸缩头` is not written in this
            // method, so whatever the record already holds is included.
            m_w_设备重 += c_arry_AA.c_arry_aa[m_belt_i].m_S_w_头轮;
            m_w_设备重 += c_arry_AA.c_arry_aa[m_belt_i].m_S_w_尾轮;
            m_w_设备重 += c_arry_AA.c_arry_aa[m_belt_i].m_S_w_增面轮;
            m_w_设备重 += c_arry_AA.c_arry_aa[m_belt_i].m_S_w_拉紧全套;
            m_w_设备重 += c_arry_AA.c_arry_aa[m_belt_i].m_S_w_驱动装置;
            m_w_设备重 += c_arry_AA.c_arry_aa[m_belt_i].m_S_w_驱动架;
            m_w_设备重 += c_arry_AA.c_arry_aa[m_belt_i].m_S_w_低速联轴器;
            m_w_设备重 += c_arry_AA.c_arry_aa[m_belt_i].m_S_w_托辊;
            m_w_设备重 += c_arry_AA.c_arry_aa[m_belt_i].m_S_w_胶带;
            m_w_设备重 += c_arry_AA.c_arry_aa[m_belt_i].m_S_w_分料斗;
            m_w_设备重 += c_arry_AA.c_arry_aa[m_belt_i].m_S_w_卸矿车;
            m_w_设备重 += c_arry_AA.c_arry_aa[m_belt_i].m_S_w_犁卸;
            m_w_设备重 += c_arry_AA.c_arry_aa[m_belt_i].m_S_w_清扫器;
            m_w_设备重 += c_arry_AA.c_arry_aa[m_belt_i].m_S_w_伸缩头;
            m_w_设备重 += c_arry_AA.c_arry_aa[m_belt_i].m_S_w_辅助设备;
            c_arry_AA.c_arry_aa[m_belt_i].m_w_设备重 = m_w_设备重;

            c_arry_AA.c_arry_aa[m_belt_i].m_w_总重 = m_w_设备重 + m_w_结构件重;
            // The flag is set only on this path. Both `return false` exits leave it untouched.
            c_arry_AA.c_arry_aa[m_belt_i].if_calculated = true;

            return true;
        }

        /// <summary>
        /// Returns the belt mass for record `m_belt_i` using the given belt type and ply count, and
        /// writes the belt length to the record. The result is (mass per ply × plies + 1.1333 ×
        /// (top + bottom cover)) × width in metres × length.
        /// </summary>
        public double Calculate_输送带重(int m_belt_i,ref  Load_BB c_Load_BB,ref Load_A c_Load_A,ref  Arry_AA c_arry_AA, string m_带型, int m_层数)
        {
            string m_名称 = c_Load_BB.c_input_BB[m_belt_i].M_名称;
            double m_输送带宽度 = c_arry_AA.c_arry_aa[m_belt_i].m_B;
            double m_上侧胶 = c_Load_BB.c_input_BB[m_belt_i].JC_上胶层;
            double m_下侧胶 = c_Load_BB.c_input_BB[m_belt_i].JC_下胶层;
            string m_BD = c_arry_AA.c_arry_aa[m_belt_i].m_BD;
            // The diameter is divided by 1000 here, so the circumference term below is in metres,
            // matching `L_实长`.
            double m_传动滚筒直径 = c_Load_A.Get_A3(m_名称,m_BD).m_D_传动滚筒直径 / 1000;
            double m_每层质量 = c_Load_A.Get_A10_每层质量(m_名称,m_带型);
            double m_输送带长度 = 0;
            if (c_Load_BB.c_input_BB[m_belt_i].TS_特殊形式 == 1)
            {
                // The loop is twice the length plus the head circumference, with 17 more for form
                // 1. For example, 100 m with an 800 drum gives 202.512.
                m_输送带长度 = 2 * c_Load_BB.c_input_BB[m_belt_i].L_实长 + 3.14 * m_传动滚筒直径 + 17;
            }
            else
            {
                m_输送带长度 = 2 * c_Load_BB.c_input_BB[m_belt_i].L_实长 + 3.14 * m_传动滚筒直径;
            }

            if (c_Load_BB.c_input_BB[m_belt_i].LJ_拉紧_输入 == 1)
            {
                // Gravity take-up adds 5 on top of that, so the 202.512 becomes 207.512. Form 1
                // combined with gravity take-up gets both additions.
                m_输送带长度 += 5;
            }
            c_arry_AA.c_arry_aa[m_belt_i].m_输送带长度 = m_输送带长度;
            // `m_B` is divided by 1000, so the width is in metres. A zero ply count is never
            // passed in, because `Caculate` skips this call when `m_层数cal` is 0.
            double m_w = (m_每层质量 * m_层数 + 1.1333 * (m_上侧胶 + m_下侧胶)) * m_输送带宽度 / 1000 * m_输送带长度;

            return m_w;
        }
    }
}

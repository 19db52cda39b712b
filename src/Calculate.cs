/*
 * Sizes one conveyor belt, chosen by index m_belt_i, in stages: belt width, drive power and motor,
 * belt tensions, drive pulley, belt construction and take-up, then drive torques. Each method
 * reads that belt's inputs from c_Load_BB.c_input_BB[m_belt_i] and looks up design tables through
 * c_Load_A. It writes its results into c_arry_AA.c_arry_aa[m_belt_i], the only state the stages
 * share. Later stages read fields that earlier ones write, so the methods must run in the order
 * shown: width sets m_B, power sets m_W1, m_W2, m_NNC and m_NC, tension sets the m_S fields, and
 * the pulley step sets m_BD for the last two. The torque step also reads m_NN, which no method
 * here writes, so the caller must set it first.
 */
using System;
using System.Linq;

namespace Calcu_W
{
    public class Calculate
    {
        //计算带宽并进行优化方案
        public string Caculate_带宽(int m_belt_i, ref Load_BB c_Load_BB, ref Load_A c_Load_A, ref Arry_AA c_arry_AA)
        {
            // Works out a required width from capacity and table factors and takes the larger of
            // it and a minimum width for the lump size. The belt is widened only if the input
            // width is smaller. Returns an error text when the final width exceeds 2000, otherwise
            // null.
            string id_B = c_Load_BB.c_input_BB[m_belt_i].M_名称;
            int m_B = c_Load_BB.c_input_BB[m_belt_i].B_带宽;
            double m_RP = c_Load_BB.c_input_BB[m_belt_i].RP_矿角;
            int m_NB = c_Load_BB.c_input_BB[m_belt_i].NB_槽角;
            double m_BO = c_Load_BB.c_input_BB[m_belt_i].BO_机角;
            double m_V = c_Load_BB.c_input_BB[m_belt_i].V_带速;
            int m_NK = c_Load_BB.c_input_BB[m_belt_i].NK_矿筛;
            double m_D = c_Load_BB.c_input_BB[m_belt_i].D_矿粒;
            double m_Q = c_Load_BB.c_input_BB[m_belt_i].Q_运量;
            double m_G = c_Load_BB.c_input_BB[m_belt_i].G_容重;

            //计算带宽
            double m_A5 = c_Load_A.Get_A5_by_num(id_B, m_NB, m_RP);
            double m_A6 = c_Load_A.Get_A6(id_B, m_BO);
            double m_A7 = c_Load_A.Get_A7(id_B, m_V);
            // B1 is the capacity-based width plus 50, then scaled by 0.8: if the square-root term
            // is 1200, B1 = (1200 + 50) × 0.8 = 1000. A zero speed or factor in the denominator
            // makes B1 infinite.
            double B1 = 1100 * Math.Sqrt(m_Q / (m_A5 * m_V*m_G*m_A6*m_A7)) + 50 ;
            B1 = B1 * 0.8;

            // NK_矿筛 equal to 1 reads the minimum from the screened table, and any other value from
            // the unscreened one. The lump size is truncated to int for the lookup. Either way
            // m_B1 ends as the larger of B1 and that minimum.
            if (m_NK == 1)
            {
                double B2 = c_Load_A.Get_A1_B_by_D_筛分((int)m_D);
                if (B1 > B2)
                {
                    c_arry_AA.c_arry_aa[m_belt_i].m_B1 = B1;
                }
                else
                {
                    c_arry_AA.c_arry_aa[m_belt_i].m_B1 = B2;
                }
               
            }
            else
            {
                double B2 = c_Load_A.Get_A1_B_by_D_未筛分((int)m_D);
                
                if (B1 > B2)
                {
                   
                    c_arry_AA.c_arry_aa[m_belt_i].m_B1 = B1;
                }
                else
                {
                   
                    c_arry_AA.c_arry_aa[m_belt_i].m_B1 = B2;
                }
            }

            //带宽处理
            if (m_B < c_arry_AA.c_arry_aa[m_belt_i].m_B1)
            {
                // Only when the input width is below m_B1 is the name suffixed and the width
                // replaced by the standard width the table gives for m_B1. Otherwise the input
                // width stands and m_M is not written here.
                c_arry_AA.c_arry_aa[m_belt_i].m_M = c_Load_BB.c_input_BB[m_belt_i].M_名称 + "(计算带宽有变动)";
                c_arry_AA.c_arry_aa[m_belt_i].m_B = c_Load_A.Get_A1_standard_B_by_B_double(c_arry_AA.c_arry_aa[m_belt_i].m_B1);

            }
            else
            {
                c_arry_AA.c_arry_aa[m_belt_i].m_B = m_B;
            }

            // The error text starts with m_M, so on the unwidened path it uses whatever m_M
            // already held.
            if(c_arry_AA.c_arry_aa[m_belt_i].m_B>2000)
            {
                string condition = c_arry_AA.c_arry_aa[m_belt_i].m_M + "计算带宽为: " + c_arry_AA.c_arry_aa[m_belt_i].m_B.ToString() + "超出范围，请检查";
                return condition;
            }
            else
            {
                return null;
            }
           
        }

        /// <summary>
        /// Works out the resistance terms, decides from their sign whether the belt drives or
        /// generates, and stores the running power in m_NNC and the design power in m_NC. It then
        /// picks a motor size from table A4. The returned Fnc is a separate figure, not m_NC.
        /// </summary>
        public double Caculate_功率(int m_belt_i, ref Load_BB c_Load_BB, ref Load_A c_Load_A, ref Arry_AA c_arry_AA)
        {
            //准备要调用的数据
            string id_B = c_Load_BB.c_input_BB[m_belt_i].M_名称;
            double m_V = c_Load_BB.c_input_BB[m_belt_i].V_带速;
            double m_Q = c_Load_BB.c_input_BB[m_belt_i].Q_运量;
            int m_NH = c_Load_BB.c_input_BB[m_belt_i].NH_环境;//温度
            // Load per metre of belt: capacity divided by 3.6 times belt speed.
            double m_q1 = m_Q / (3.6 * m_V);
            int m_B = c_arry_AA.c_arry_aa[m_belt_i].m_B;
            int m_XC = c_Load_BB.c_input_BB[m_belt_i].XC_卸车;//卸车
            double m_RF = c_Load_BB.c_input_BB[m_belt_i].RF_包角;//包角
            double m_LJ = 0;//拉紧装置
            // Take-up inputs 1 and 3 set the flag to 1 and any other value sets it to 0. Only this
            // flag is used below.
            if (c_Load_BB.c_input_BB[m_belt_i].LJ_拉紧_输入 == 3)//二次拉紧
            {
                m_LJ = 1;
            }
            else if (c_Load_BB.c_input_BB[m_belt_i].LJ_拉紧_输入 == 1)//垂直拉紧
            {
                m_LJ = 1;
            }
            else //重拉紧
            {
                m_LJ = 0;
            }
            double m_LH = c_Load_BB.c_input_BB[m_belt_i].LH_影长;//影长
            double m_BC = c_Load_BB.c_input_BB[m_belt_i].BC_板长;//板长
            double m_LX = c_Load_BB.c_input_BB[m_belt_i].LX_犁卸个数;//犁卸个数
            double m_H = c_Load_BB.c_input_BB[m_belt_i].H_机高;
            double m_H3 = c_Load_BB.c_input_BB[m_belt_i].H3_最高;
            double m_H4 = c_Load_BB.c_input_BB[m_belt_i].H4_下高;
            double m_LH3 = c_Load_BB.c_input_BB[m_belt_i].LH3_最长;
            double m_LH4 = c_Load_BB.c_input_BB[m_belt_i].LH4_下长;
            //加载–A8
            double m_qd = c_Load_A.Get_A8(id_B, m_B).m_输送带质量;
            double m_qg = c_Load_A.Get_A8(id_B, m_B).m_上托辊质量;
            double m_qgx = c_Load_A.Get_A8(id_B, m_B).m_下托辊质量;
            //计算参数
            double m_q0 = m_qd + m_qgx;
            double m_qLO = m_qd + m_q1;
            double m_qL = m_qLO + m_qg;

            
            double W1,W2, K1,K3,K4;
            double q11, q12, q21, q22;
            double Fu, Fd;
            double Fsu;
            double Fsd;
            double Fsp, Fds, Fn;
            double Fn_rw;
            double Fn_c;
            double Fnc,Fnc1,Fnc2,Fnc3;
            double Nl = 1;
            int times = 0;
            double Nl_design_positive,Nl_design_with_heading;

            // The loop runs at most twice. Nl starts at 1, so the first pass uses the environment
            // factors and the driving formula. If that Nl is negative, a second pass uses W1 = W2
            // = 0.012 and the other formula, and increments times, which ends the loop whatever
            // the sign.
            do
            {
                if (Nl >= 0)
                {
                    // NH_环境 1 gives 0.03 and 0.018, 2 gives 0.03 and 0.025, and any other value
                    // gives 0.04 and 0.03.
                    if (m_NH == 1)
                    {
                        W1 = 0.03f;
                        W2 = 0.018f;
                    }
                    else if (m_NH == 2)
                    {
                        W1 = 0.03f;
                        W2 = 0.025f;
                    }
                    else
                    {
                        W1 = 0.04f;
                        W2 = 0.03f;
                    }
                }
                else
                {
                    W1 = 0.012f;
                    W2 = 0.012f;
                }
                c_arry_AA.c_arry_aa[m_belt_i].m_W1 = W1;
                c_arry_AA.c_arry_aa[m_belt_i].m_W2 = W2;

                // q12 and q22 use a fixed 0.02 rather than W1, so Fd and Fsd are the same on both
                // passes. Only Fu and Fsu follow W1.
                q11 = (m_qd + m_qg) * W1 / 51.00f;
                q12 = (m_qd + m_qg) * 0.02 / 51.00f;
                q21 = W1 / 367.2;
                q22 = 0.02 / 367.2;

                // K3 grows as the length shrinks: LH 400 gives (400 + 80) / 400 = 1.2. An LH of
                // zero makes K3 infinite.
                K3 = (m_LH + 80.00f) / m_LH;
                c_arry_AA.c_arry_aa[m_belt_i].m_K3 = K3;

                // K1 is 1.04 only when XC_卸车 is 1.
                if (m_XC == 1)//如果用头部漏斗卸车
                {
                    K1 = 1.04;
                }
                else
                {
                    K1 = 1.00;
                }

                if (m_RF > 240)//如果单滚筒包角超出240度
                {
                    K4 = 1.04;
                }
                else
                {
                    K4 = 1.00;
                }

                if (m_LJ == 1)
                {
                    K4 *= 1.11;
                }
                // The final K4 includes the 1.11 take-up multiplier only for take-up types 1 and
                // 3. For any other type it keeps the wrap-angle factor alone.
                c_arry_AA.c_arry_aa[m_belt_i].m_K5 = K4;


                // Each friction term is scaled by length, speed or capacity and by K3. Fsp is the
                // lift term from capacity and height H. Fds grows with width per unit of LX, e.g.
                // 0.00157 × 1000 − 0.488 = 1.082 per unit at width 1000. At that width Fn is BC ×
                // 0.1077.
                Fu = q11 * m_LH * m_V * K3;
                Fd = q12 * m_LH * m_V * K3;
                Fsu = q21 * m_LH * m_Q * K3;
                Fsd = q22 * m_LH * m_Q * K3;
                Fsp = 0.00273 * m_Q * m_H;
                Fds = m_LX * (0.00157 * m_B - 0.488);
                Fn = m_BC * ((0.00005550 * m_B) + 0.05220);


                if (Nl >= 0)
                {
                    // The driving formula multiplies the friction terms by K1 and K4. The
                    // second-pass formula divides by K3 instead, which cancels the K3 inside Fd
                    // and Fsd and leaves out K1 and K4.
                    Nl = (Fd + Fsd) * K1 * K4 + Fsp + Fds + Fn;
                    Fnc = Math.Abs(Nl);
                }
                else
                {
                    Nl = (Fd + Fsd) / K3 + Fsp + Fds + Fn;
                    times++;
                }

            } while (Nl < 0 && times < 1);
            // m_NNC keeps the sign of the last Nl. The tension, pulley and torque steps branch on
            // that sign, and negative values take the generating branches there.
            c_arry_AA.c_arry_aa[m_belt_i].m_NNC = Nl;

            // An Nl of exactly zero takes this branch. Candidates are compared by magnitude: the
            // larger of Fnc1 and Fnc2, then Fnc3, then Nl itself. The winner, sign kept, becomes
            // Fn_c, and the returned Fnc is |Nl|.
            if (Nl <= 0)
            {
                Fnc1 = Fu * K1 * K4 + Fds + Fn;
                Fnc2 = (Fu + q21 * m_LH3 * m_Q * K3) * K1 * K4 + Fds + Fn + 0.00273 * m_Q * m_H3;
                Fnc3 = (Fd / K3 + q22 * m_LH4 * m_Q) * K1 * K4 + Fds + Fn + 0.00273 * m_Q * m_H4;

                Fn_rw = Math.Max(Fnc1, Fnc2);

                if (Math.Abs(Fn_rw) >= Math.Abs(Fnc3))
                {
                    Fnc2 = Fn_rw;
                }
                else
                {
                    Fnc2 = Fnc3;
                }

                if (Math.Abs(Fnc2) >= Math.Abs(Nl))
                {
                    Fn_c = Fnc2;
                }
                else
                {
                    Fn_c = Nl;
                }
                Fnc = Math.Abs(Nl);
            }
            else
            {
                // For a driving belt, Fn_c is the larger of Fnc and a variant using the LH3 and H3
                // section, so it is never below Fnc.
                Fnc = (Fu + Fsu + Fsp) * K1 * K4 + Fds + Fn;
                Fn_c = (Fu + q21 * m_LH3 * m_Q + 0.00273 * m_Q * m_H3) * K1 * K4 + Fds + Fn;
                Fn_c = Math.Max(Fn_c, Fnc);
            }
            c_arry_AA.c_arry_aa[m_belt_i].m_NC = Fn_c;

            // The motor is sized on the magnitude of the power, so a generating belt is sized like
            // a driving one. Below 11 the power is used as is. Above that it gets a 1.1 margin and
            // 0.94 efficiency: for example 47 becomes 47 × 1.1 / 0.94 ≈ 55.0.
            if (Math.Abs(Fn_c) < 11)
            {
                Nl_design_positive = Math.Abs(Fn_c);
            }
            else
            {
                Nl_design_positive = 1.1 * Math.Abs(Fn_c) / 0.94;
            }
            c_arry_AA.c_arry_aa[m_belt_i].m_ND = Math.Abs(Nl_design_positive);

            // The 1.01 margin applies only to the scan over row pairs. The end-row checks use
            // Nl_design_positive.
            Nl_design_with_heading = Nl_design_positive * 1.01;

            //电机选型：
            if (c_Load_BB.c_input_BB[m_belt_i].YG_电极 == 1)
            {
                // The three blocks differ only in the A4 column: YG_电极 1, 2 and 3 read m_电机功率_4,
                // _6 and _8, and any other value leaves m_X_电机功率 unchanged. A power below row 0
                // takes row 1. That check is separate from the next one, so the scan can still
                // overwrite it.
                if (Nl_design_positive < c_Load_A.Get_A4(id_B, 0).m_电机功率_4)
                {
                    c_arry_AA.c_arry_aa[m_belt_i].m_X_电机功率 = c_Load_A.Get_A4(id_B, 1).m_电机功率_4;
                }
                // A power strictly between the last two rows takes the last row. Otherwise the
                // scan finds rows i and i + 1 that strictly bracket the margin-adjusted power and
                // takes row i + 2. For rows 11, 15, 18.5, 22, a value of 16 lies between 15 and
                // 18.5 and selects 22. A value above the last row, or equal to an entry, matches
                // no pair and leaves the field as it was.
                if (Nl_design_positive > c_Load_A.Get_A4(id_B, c_Load_A.ROW_NUM_A4 - 2).m_电机功率_4 && Nl_design_positive < c_Load_A.Get_A4(id_B, c_Load_A.ROW_NUM_A4 - 1).m_电机功率_4)
                {
                    c_arry_AA.c_arry_aa[m_belt_i].m_X_电机功率 = c_Load_A.Get_A4(id_B, c_Load_A.ROW_NUM_A4 - 1).m_电机功率_4;
                }
                else
                {
                    for (int i = 0; i < c_Load_A.ROW_NUM_A4 - 2; i++)
                    {
                        if (Nl_design_with_heading > c_Load_A.Get_A4(id_B, i).m_电机功率_4 && Nl_design_with_heading < c_Load_A.Get_A4(id_B, i + 1).m_电机功率_4)
                        {
                            c_arry_AA.c_arry_aa[m_belt_i].m_X_电机功率 = c_Load_A.Get_A4(id_B, i + 2).m_电机功率_4;
                            break;
                        }
                    }
                }

            }
            if (c_Load_BB.c_input_BB[m_belt_i].YG_电极 == 2)
            {
                if (Nl_design_positive < c_Load_A.Get_A4(id_B, 0).m_电机功率_6)
                {
                    c_arry_AA.c_arry_aa[m_belt_i].m_X_电机功率 = c_Load_A.Get_A4(id_B, 1).m_电机功率_6;
                }
                if (Nl_design_positive > c_Load_A.Get_A4(id_B, c_Load_A.ROW_NUM_A4 - 2).m_电机功率_6 && Nl_design_positive < c_Load_A.Get_A4(id_B, c_Load_A.ROW_NUM_A4 - 1).m_电机功率_6)
                {
                    c_arry_AA.c_arry_aa[m_belt_i].m_X_电机功率 = c_Load_A.Get_A4(id_B, c_Load_A.ROW_NUM_A4 - 1).m_电机功率_6;
                }
                else
                {
                    for (int i = 0; i < c_Load_A.ROW_NUM_A4 - 2; i++)
                    {
                        if (Nl_design_with_heading > c_Load_A.Get_A4(id_B, i).m_电机功率_6 && Nl_design_with_heading < c_Load_A.Get_A4(id_B, i + 1).m_电机功率_6)
                        {
                            c_arry_AA.c_arry_aa[m_belt_i].m_X_电机功率 = c_Load_A.Get_A4(id_B, i + 2).m_电机功率_6;
                            break;
                        }
                    }
                }
            }
            if (c_Load_BB.c_input_BB[m_belt_i].YG_电极 == 3)
            {
                if (Nl_design_positive < c_Load_A.Get_A4(id_B, 0).m_电机功率_8)
                {
                    c_arry_AA.c_arry_aa[m_belt_i].m_X_电机功率 = c_Load_A.Get_A4(id_B, 1).m_电机功率_8;
                }
                if (Nl_design_positive > c_Load_A.Get_A4(id_B, c_Load_A.ROW_NUM_A4 - 2).m_电机功率_8 && Nl_design_positive < c_Load_A.Get_A4(id_B, c_Load_A.ROW_NUM_A4 - 1).m_电机功率_8)
                {
                    c_arry_AA.c_arry_aa[m_belt_i].m_X_电机功率 = c_Load_A.Get_A4(id_B, c_Load_A.ROW_NUM_A4 - 1).m_电机功率_8;
                }
                else
                {
                    for (int i = 0; i < c_Load_A.ROW_NUM_A4 - 2; i++)
                    {
                        if (Nl_design_with_heading > c_Load_A.Get_A4(id_B, i).m_电机功率_8 && Nl_design_with_heading < c_Load_A.Get_A4(id_B, i + 1).m_电机功率_8)
                        {
                            c_arry_AA.c_arry_aa[m_belt_i].m_X_电机功率 = c_Load_A.Get_A4(id_B, i + 2).m_电机功率_8;
                            break;
                        }
                    }
                }
            }



            // Callers get Fnc, which can differ from the design power stored in m_NC.
            return Fnc;
        }

    //张力计算以及处理
    public void Caculate_张力(int m_belt_i,double NP,ref Load_BB c_Load_BB, ref Load_A c_Load_A, ref Arry_AA c_arry_AA)
    {
        //准备数据
        string id_B = c_Load_BB.c_input_BB[m_belt_i].M_名称;
        // Sets the friction coefficient and finds the drive-pulley tensions that carry the power
        // in m_NC without slip. It then walks those tensions around the belt and raises them to
        // meet two minimum rules. Each result is stored times 10. It reads m_W1, m_W2, m_NNC and
        // m_NC, so it must follow the power step.
        int m_B = c_arry_AA.c_arry_aa[m_belt_i].m_B;
        double m_Q = c_Load_BB.c_input_BB[m_belt_i].Q_运量;
        double m_NH = c_Load_BB.c_input_BB[m_belt_i].NH_环境;//温度
        double m_NG = c_Load_BB.c_input_BB[m_belt_i].NG_包胶;
        double m_V = c_Load_BB.c_input_BB[m_belt_i].V_带速;
        double m_RF = c_Load_BB.c_input_BB[m_belt_i].RF_包角;
        double m_BO = c_Load_BB.c_input_BB[m_belt_i].BO_机角;
        double m_H1 = c_Load_BB.c_input_BB[m_belt_i].H1_传拉;
        double m_H3 = c_Load_BB.c_input_BB[m_belt_i].H3_最高;
        // H4 and H are taken as magnitudes, so their input sign does not change the results.
        double m_H4 = Math.Abs(c_Load_BB.c_input_BB[m_belt_i].H4_下高);
        double m_HA = c_Load_BB.c_input_BB[m_belt_i].HA_尾凹;
        double m_HB = c_Load_BB.c_input_BB[m_belt_i].HB_力高;
        double m_LA = c_Load_BB.c_input_BB[m_belt_i].LA_尾凹;
        double m_LB = c_Load_BB.c_input_BB[m_belt_i].LB_力长;
        double m_LH = c_Load_BB.c_input_BB[m_belt_i].LH_影长;
        double m_LH1 = c_Load_BB.c_input_BB[m_belt_i].LH1_传拉;
        double m_LH2 = c_Load_BB.c_input_BB[m_belt_i].LH2_传尾;
        double m_H = Math.Abs(c_Load_BB.c_input_BB[m_belt_i].H_机高);
        double m_H2 = c_Load_BB.c_input_BB[m_belt_i].H2_传尾;
        double m_W1 = c_arry_AA.c_arry_aa[m_belt_i].m_W1;
        double m_W2 = c_arry_AA.c_arry_aa[m_belt_i].m_W2;
        double m_NNC= c_arry_AA.c_arry_aa[m_belt_i].m_NNC;
        double m_NC = c_arry_AA.c_arry_aa[m_belt_i].m_NC;


        //设计用数据
        double m_q1 = m_Q / (3.6 * m_V);
        //加载–A8
        double m_qd = c_Load_A.Get_A8(id_B, m_B).m_输送带质量;
        double m_qg = c_Load_A.Get_A8(id_B, m_B).m_上托辊质量;
        double m_qgx = c_Load_A.Get_A8(id_B, m_B).m_下托辊质量;

        //DN传动滚筒的相交系数
        c_arry_AA.c_arry_aa[m_belt_i].m_DN = 1;
        // m_DN is set to 1 just before this, so the wrap angle below is RF_包角 unchanged and the
        // torque step divides by 1.
        double DN = c_arry_AA.c_arry_aa[m_belt_i].m_DN;

        double m_MU;
        // The coefficient depends on NH_环境 and on whether NG_包胶 is zero. 3 gives 0.1 or 0.15, 2
        // gives 0.2 or 0.25, and any other value gives 0.3 or 0.35, taking the larger value when
        // NG is nonzero.
        if (m_NH == 3.0f)
        {
            if (m_NG == 0)
            {
                m_MU = 0.1;
            }
            else
            {
                m_MU = 0.15;
            }
        }
        else if (m_NH == 2.0f)
        {
            if (m_NG == 0)
            {
                m_MU = 0.2;
            }
            else
            {
                m_MU = 0.25;
            }
        }
        else
        {
            if (m_NG == 0)
            {
                m_MU = 0.3;
            }
            else
            {
                m_MU = 0.35;
            }
        }

        c_arry_AA.c_arry_aa[m_belt_i].m_MU = m_MU;

        double m_RF_弧度,LJ_qb, qbg, qbg_x, LJ_A, LJ_B, LJ_C, LJ_D, LJ_E;
        double LJ_S_Smin;

        //计算作用在传动滚筒两边上的张力

        m_RF_弧度 = 3.1416 * m_RF * DN / 180.00;
        // LJ_qb is belt plus load per metre, qbg adds the carrying idlers, and qbg_x is belt plus
        // return idlers. LJ_A, LJ_B and LJ_C are the friction-and-lift tension changes over the
        // LA, LB and LH1 sections.
        LJ_qb = m_qd + m_q1;
        qbg = LJ_qb + m_qg;
        qbg_x = m_qd + m_qgx;
        LJ_A =  qbg * m_LA * m_W1 + LJ_qb * m_HA;
        LJ_B = qbg * m_LB * m_W1 + LJ_qb * m_HB;
        LJ_C =  qbg_x * m_LH1 * m_W2 - m_qd * m_H1;
        // LJ_D is the larger of H3 and |H4|. LJ_E is zero when BO is zero or less. Otherwise it
        // divides by tan BO, so a small positive angle gives a large value.
        if (m_H3 >= Math.Abs(m_H4))
        {
            LJ_D = m_H3;
        }
        else
        {
            LJ_D = Math.Abs(m_H4);
        }
        if (m_BO <= 0)
        {
            LJ_E = 0;
        }
        else
        {
            LJ_E = qbg * Math.Abs(LJ_D) / Math.Tan(3.1416 * m_BO / 180) * m_W1 + LJ_qb * LJ_D;
        }
        
        double LJ_F = qbg_x * m_LH2 * m_W2 - m_qd * m_H2;
        double LJ_G = qbg_x * (m_LH - m_LH2) * m_W2 - m_qd * (m_H - Math.Abs(m_H2));
        // LJ_H is the drive pull from design power and speed, taken positive. LJ_X is the Euler
        // belt-friction tension, the least tight-side tension that carries LJ_H without slip. With
        // MU 0.3 and 180 degrees, e^(0.3π) ≈ 2.566, so LJ_X ≈ 2.566 / 1.566 × LJ_H ≈ 1.64 × LJ_H.
        // A MU times angle of zero divides by zero.
        double LJ_H = Math.Abs(102 * m_NC / m_V);      
        double LJ_X = Math.Exp(m_MU * m_RF_弧度) *LJ_H/ (Math.Exp(m_MU * m_RF_弧度)-1);
        double LJ_Y;
        double Smin;
        double LJ_LJ = 5 * LJ_qb * Math.Cos(3.1416 * m_BO / 180);
        double SP = LJ_X - LJ_H;
        double S33,S3,Ln_LJ, SS,LJ_Smax,SW,SA;
        // The branch follows the sign from the power step: section terms are subtracted for a
        // driving belt and added for a generating one. In both, LJ_Smax is the larger of the
        // walked value and Smin, and the other tensions are rebuilt from it, keeping the same
        // section offsets.
        if (m_NNC > 0)
        {
            S3 = LJ_X - LJ_G;
            LJ_Y = S3 - LJ_B;
            Smin = LJ_LJ + qbg * (m_LH - m_LB - m_LA) * m_W1 + LJ_qb * m_H3;
            LJ_Smax = Math.Max(LJ_Y, Smin);
            LJ_Y = LJ_Smax + LJ_B;
            LJ_X = LJ_Y + LJ_G;
            SS = LJ_X - LJ_H;
            SW = SS + LJ_C;
            S33 = SS + LJ_F;
            SA = S33 + LJ_A;
        }
        else
        {
            S3 = LJ_X + LJ_G;
            LJ_Y = S3 + LJ_B;
            Smin = LJ_LJ - LJ_E;
            LJ_Smax = Math.Max(LJ_Y, Smin);
            LJ_Y = LJ_Smax - LJ_B;
            LJ_X = LJ_Y - LJ_G;
            SS = LJ_X - LJ_H;
            SW = SS - LJ_C;
            S33 = SS - LJ_F;
            SA = S33 - LJ_A;
        }


        // Second minimum: S33 must be at least 6.25 × LJ_qb. If it falls short, the shortfall is
        // added to every tension so the offsets hold. LJ_qb 100 gives a floor of 625, so an S33 of
        // 500 raises all of them by 125. SA is then floored on its own at the same value.
        LJ_S_Smin = 6.25f * LJ_qb;
        if (S33 < LJ_S_Smin)
        {
            Ln_LJ = LJ_S_Smin - S33;
            S33 = LJ_S_Smin;
            LJ_X += Ln_LJ;
            SS += Ln_LJ;
            LJ_Y += Ln_LJ;
            LJ_Smax += Ln_LJ;
            SW += Ln_LJ;
            SA += Ln_LJ;
        }
        if (SA < LJ_S_Smin)
        {
            SA = LJ_S_Smin;
        }

        //张力还原算法
        if (m_NNC > 0)
        {
            // All tensions are rebuilt once more from SA, so a floored SA carries through to the
            // rest. On this pass LJ_X is SS + LJ_H in both branches.
            S33 = SA - LJ_A;
            SS = S33 - LJ_F;
            SW = SS + LJ_C;
            LJ_X = SS + LJ_H;
            LJ_Y = LJ_X - LJ_G;
            LJ_Smax = LJ_Y - LJ_B;
        }
        else
        {
            S33 = SA + LJ_A;
            SS = S33 + LJ_F;
            SW = SS - LJ_C;
            LJ_X = SS + LJ_H;
            LJ_Y = LJ_X + LJ_G;
            LJ_Smax = LJ_Y + LJ_B;
        }


        // Every stored value is the local one times 10, and the names cross: m_S holds LJ_X,
        // m_Smin holds SS, m_SS holds LJ_Y and m_Smax holds LJ_Smax.
        c_arry_AA.c_arry_aa[m_belt_i].m_S = LJ_X * 10;
        c_arry_AA.c_arry_aa[m_belt_i].m_Smin = SS * 10;
        c_arry_AA.c_arry_aa[m_belt_i].m_SS = LJ_Y * 10;
        c_arry_AA.c_arry_aa[m_belt_i].m_S33 = S33 * 10;

        // SA is zeroed for LA of zero or less only after the others are rebuilt from it, so only
        // the stored m_SA changes.
        if (m_LA <= 0)
        {
            SA = 0;
        }

        c_arry_AA.c_arry_aa[m_belt_i].m_P = LJ_H * 10;
        c_arry_AA.c_arry_aa[m_belt_i].m_Smax = LJ_Smax * 10;
        c_arry_AA.c_arry_aa[m_belt_i].m_SW = SW * 10;
        c_arry_AA.c_arry_aa[m_belt_i].m_SA = SA * 10;

    }

//计算传动滚筒并进行优化
    public string Calculate_滚筒(int m_belt_i, double NCC, ref Load_BB c_Load_BB, ref Load_A c_Load_A, ref Arry_AA c_arry_AA)
    {
            // From the A3 rows matching width m_B, keeps up to six that pass both the torque check
            // and the resultant-force check, then picks the lightest by the W1 table. Returns "OK"
            // on success, or a message when the width has no rows or no row passes. It reads
            // m_Smax and m_Smin, so it must follow the tension step.
            string id_B = c_Load_BB.c_input_BB[m_belt_i].M_名称;
            string condition = "OK";

            int m_B = c_arry_AA.c_arry_aa[m_belt_i].m_B;
            double m_V = c_Load_BB.c_input_BB[m_belt_i].V_带速;
            double m_NNC = c_arry_AA.c_arry_aa[m_belt_i].m_NNC;
            double m_NC = c_arry_AA.c_arry_aa[m_belt_i].m_NC;

            // s1 is the first A3 row with width m_B. s2 is the end of the run that starts there:
            // the first row of that width whose next row differs, or else the table's last row.
            // Rows for one width must therefore be contiguous.
            int s1 = -1;
            int s2 = -1;
        //加上前后检测循环
        for (int i = 0; i < c_Load_A.ROW_NUM_A3; i++)
            {
                int belt_B = c_Load_A.Get_A3(i).m_B_带宽;
                if (m_B == belt_B)
                {
                    s1 = i;
                    break;
                }
            }

            for (int i = 0; i < c_Load_A.ROW_NUM_A3; i++)
            {
                if (i == c_Load_A.ROW_NUM_A3 - 1)
                {
                    s2 = c_Load_A.ROW_NUM_A3 - 1;
                    break;
                }
                if (m_B == c_Load_A.Get_A3(i).m_B_带宽 && m_B != c_Load_A.Get_A3(i + 1).m_B_带宽)
                {
                    s2 = i;
                    break;
                }
            }

        //可能存在的查询途径输入，但是输入带宽不正确
        if (s1 == -1)
        {
                condition = "Clculate_滚筒(int m_belt_i, double NCC)检测出带宽输入有误" + c_Load_BB.c_input_BB[m_belt_i].M_名称;
                return condition;
        }
        else
        {
              
            // LG holds at most six candidate row indices, and the scan stops once six are found.
            int[] LG = new int[6];
            int LG_num = 0;
            bool if_found = false;
                              
                  
                        for (int i=s1;i<=s2;i++)
                        {
                            double m_dp = c_Load_A.Get_A3(i).m_D_传动滚筒直径 / 1000.0;//传动滚筒直径                                                                          //计算传动滚筒传递力矩
                            // Pulley speed in rpm from belt speed and diameter in metres: 2 m/s on
                            // a 0.8 m pulley gives 60 × 2 / 3.1416 / 0.8 ≈ 47.7. The torque adds
                            // 0.1 to the power magnitude before dividing by this speed.
                            double m_n_ddp = 60 * m_V / 3.1416 / m_dp;
                            double m_m_ddp = 9740 * (Math.Abs(m_NC) + 0.1) / m_n_ddp;
                            if (m_NNC < 0)//反向状态使用发电机  发电机转矩为电机额定转矩的1.35倍
                            {
                                m_m_ddp = 1.35 * m_m_ddp;
                            }
                             double m_TC = c_Load_A.Get_A3(i).m_许用扭矩;//许用转距∩N·m)
                            //根据强度判断，找到一个可行的传动滚筒
                            if (m_m_ddp * 1.05 < m_TC)
                            {
                                // A row is kept only if torque times 1.05 is below its allowed
                                // torque and the resultant force is below its allowed force. That
                                // force is Smax plus twice Smin, divided by 1000, with the same
                                // margin: Smax 60000 and Smin 20000 give 100000 / 1000 × 1.05 =
                                // 105.
                                double Ffi = c_arry_AA.c_arry_aa[m_belt_i].m_Smax + 2 * c_arry_AA.c_arry_aa[m_belt_i].m_Smin;
                                Ffi = Ffi / 1000 * 1.05;

                                double m_FC = c_Load_A.Get_A3(i).m_许用合力;

                                if (Ffi < m_FC)//合力小于许用合力
                                {
                                    if_found = true;
                                    LG[LG_num] = i;
                                    LG_num++;
                                    if (LG_num >= 6)
                                    {
                                        break;
                                    }
                                }
                            }

                            // Reached only on the last row of the run with nothing kept. The belt
                            // gets the non-standard suffix, that row's specification, torque and
                            // speed are stored, and the message reports torque and force.
                            if (if_found == false && i == s2)
                            {
                                double m_F0 = c_arry_AA.c_arry_aa[m_belt_i].m_Smax+2* c_arry_AA.c_arry_aa[m_belt_i].m_Smin;

                                condition = c_arry_AA.c_arry_aa[m_belt_i].m_M + "计算出的头轮扭矩为:" + m_m_ddp.ToString() + "\n计算出的头轮合力为:" + m_F0.ToString() + "找不到符合要求的头轮";

                                c_arry_AA.c_arry_aa[m_belt_i].m_MD = m_m_ddp;
                                c_arry_AA.c_arry_aa[m_belt_i].m_BD = c_Load_A.Get_A3(i).m_传动滚筒规格;
                                c_arry_AA.c_arry_aa[m_belt_i].m_N =  m_n_ddp;
                                c_arry_AA.c_arry_aa[m_belt_i].m_M = c_Load_BB.c_input_BB[m_belt_i].M_名称 + "(非标头轮)";

                                return condition;
                            }
                        }

                        // The lightest candidate wins, the first one on ties. LG_n starts at 0 and
                        // LG_w_min at 100000, so if no candidate weighs less than 100000, table
                        // row 0 is used.
                        int LG_n = 0;
                        double LG_w_min = 100000;
                        for(int i=0;i<LG_num;i++)
                        {
                            string m_GG =c_Load_A.Get_A3(LG[i]).m_传动滚筒规格;
                            double m_w = c_Load_A.Get_W1(id_B, m_GG).m_w_传动滚筒;
                            if(m_w<LG_w_min)
                            {
                                LG_w_min = m_w;
                                LG_n = LG[i];
                            }
                        }



                //配置滚轮
        
                double m_dp1 = c_Load_A.Get_A3(LG_n).m_D_传动滚筒直径 / 1000.0;//传动滚筒直径                                                                          //计算传动滚筒传递力矩
                // Speed and torque are recomputed for the chosen row, and D stores its diameter
                // back in millimetres.
                double m_n_ddp1 = 60 * m_V / 3.1416 / m_dp1;
                double m_m_ddp1 = 9740 * (Math.Abs(m_NC) + 0.1) / m_n_ddp1;

                c_arry_AA.c_arry_aa[m_belt_i].D = (int)(m_dp1 * 1000);

                if (m_NNC < 0)//反向状态使用发电机  发电机转矩为电机额定转矩的1.35倍
                {
                    m_m_ddp1 = 1.35 * m_m_ddp1;
                }
                c_arry_AA.c_arry_aa[m_belt_i].m_MD = m_m_ddp1;
                c_arry_AA.c_arry_aa[m_belt_i].m_BD = c_Load_A.Get_A3(LG_n).m_传动滚筒规格;
                c_arry_AA.c_arry_aa[m_belt_i].m_N = m_n_ddp1;
                return condition;
                 
        }

    }

//计算ST和RZ
        public void Calculate_胶带(int m_belt_i, ref Load_BB c_Load_BB, ref Load_A c_Load_A, ref Arry_AA c_arry_AA)
        {
            // Works out take-up force and weight from SW, strength-to-width ratios from Smax, ply
            // count and material from table A2, and a ratio from SA. It looks up A3 by m_BD, so it
            // must follow the pulley step.
            string id_B = c_Load_BB.c_input_BB[m_belt_i].M_名称;
            string m_BD = c_arry_AA.c_arry_aa[m_belt_i].m_BD;

        double m_SW = c_arry_AA.c_arry_aa[m_belt_i].m_SW;
                double m_Smax = c_arry_AA.c_arry_aa[m_belt_i].m_Smax;
                double m_SA = c_arry_AA.c_arry_aa[m_belt_i].m_SA;

                double m_PT;
                double LJ_A;
                double LJ_B;
                double LJ_C;
                double LJ_D;
                double LJ_E;
                double LJ_F;
                double LJ_G;

                A3 _A3 = c_Load_A.Get_A3(id_B, m_BD);
                double LJ_H = _A3.m_垂直拉紧装置重;
                double LJ_I = _A3.m_车式拉紧装置重;
                double LJ_J = _A3.m_重锤吊架或重锤箱重;


                double m_WB = c_Load_BB.c_input_BB[m_belt_i].WB_架角;
                double m_LJ = 0;//拉紧装置
                // Same take-up flag as in the power step.
                if (c_Load_BB.c_input_BB[m_belt_i].LJ_拉紧_输入 == 3)//二次拉紧
                {
                    m_LJ = 1;
                }
                else if (c_Load_BB.c_input_BB[m_belt_i].LJ_拉紧_输入 == 1)//垂直拉紧
                {
                    m_LJ = 1;
                }
                else //重拉紧
                {
                    m_LJ = 0;
                }
                double m_B = c_arry_AA.c_arry_aa[m_belt_i].m_B;

                // Both branches set m_PT to 2.1 × SW. For types 1 and 3 the weight is m_PT / 10
                // less the vertical take-up weight. Otherwise the trolley weight times (0.04 cos
                // WB − sin WB) is added, the sum is scaled by 1.1 / 10, and the hanger weight is
                // subtracted. A WB of 0 gives (m_PT + 0.04 × trolley weight) × 0.11 minus the
                // hanger weight.
                if (m_LJ == 1)
                {
                    m_PT = 2.1 * m_SW;
                    LJ_A = m_PT / 10 - LJ_H;

                }
                else
                {
                    double m_WB_弧度 = 3.1416 * m_WB / 180;
                    m_PT = 2.1 * m_SW;
                    LJ_A = (m_PT + (0.04 * Math.Cos(m_WB_弧度) - Math.Sin(m_WB_弧度)) * LJ_I) * 1.1 / 10 - LJ_J;
                }

                c_arry_AA.c_arry_aa[m_belt_i].m_P1 = m_PT;
                c_arry_AA.c_arry_aa[m_belt_i].m_G1 = LJ_A;

                //胶带选型
                LJ_B = m_Smax * 10 / 350 / m_B;
                // Each ratio is Smax × 10 over a strength figure and the width. The five are
                // stored as they are, and only the 200 ratio, LJ_D, is used again below.
                LJ_C = m_Smax * 10 / 300 / m_B;
                LJ_D = m_Smax * 10 / 200 / m_B;
                LJ_E = m_Smax * 10 / 150 / m_B;
                LJ_F = m_Smax * 10 / 100 / m_B;

                c_arry_AA.c_arry_aa[m_belt_i].m_Z_350 = LJ_B;
                c_arry_AA.c_arry_aa[m_belt_i].m_Z_300 = LJ_C;
                c_arry_AA.c_arry_aa[m_belt_i].m_Z_200 = LJ_D;
                c_arry_AA.c_arry_aa[m_belt_i].m_Z_150 = LJ_E;
                c_arry_AA.c_arry_aa[m_belt_i].m_Z_100 = LJ_F;

                // LJ_K is 8 for LJ_D up to 4, 9 up to 8, and 10 above that. LJ_G uses LJ_K in
                // place of 10 and divides by 56. Smax 200000 on width 1000 gives LJ_D = 10, so
                // LJ_K = 10 and LJ_G ≈ 35.7.
                double LJ_K = 8;
                if (LJ_D <= 4)
                {
                    LJ_K = 8;
                }
                else if (LJ_D <= 8)
                {
                    LJ_K = 9;
                }
                else
                {
                    LJ_K = 10;
                }

                LJ_G = m_Smax * LJ_K / 56 / m_B;

                c_arry_AA.c_arry_aa[m_belt_i].m_Z_56 = LJ_G;

                //带休的层数计算
                double Char_Q1 = c_Load_BB.c_input_BB[m_belt_i].JC_上胶层;
                double Char_Q2 = c_Load_BB.c_input_BB[m_belt_i].JC_下胶层;

                int times = c_Load_A.ROW_NUM_A2;

                // Rows are scanned in order, and the first whose strength for this width, times
                // 10, exceeds Smax sets m_Z150 and m_胶带选型. A width other than the nine listed
                // leaves S at 0, so nothing is chosen and m_Z150 keeps its earlier value.
                for (int i = 0; i < times; i++)
                {
                    A2 _A2 = c_Load_A.Get_A2(i);
                    double S = 0;
                    if (m_B == 500)
                    {
                        S = (_A2.m_强度_B500) * 10;
                    }
                    else if (m_B == 650)
                    {
                        S = (_A2.m_强度_B650) * 10;
                    }
                    else if (m_B == 800)
                    {
                        S = (_A2.m_强度_B800) * 10;
                    }
                    else if (m_B == 1000)
                    {
                        S = (_A2.m_强度_B1000) * 10;
                    }
                    else if (m_B == 1200)
                    {
                        S = (_A2.m_强度_B1200) * 10;
                    }
                    else if (m_B == 1400)
                    {
                        S = (_A2.m_强度_B1400) * 10;
                    }
                    else if (m_B == 1600)
                    {
                        S = (_A2.m_强度_B1600) * 10;
                    }
                    else if (m_B == 1800)
                    {
                        S = (_A2.m_强度_B1800) * 10;
                    }
                    else if (m_B == 2000)
                    {
                        S = (_A2.m_强度_B2000) * 10;
                    }
                    if (S > m_Smax)
                    {
                        c_arry_AA.c_arry_aa[m_belt_i].m_Z150 = _A2.m_层数;
                        c_arry_AA.c_arry_aa[m_belt_i].m_胶带选型 = _A2.m_材料;
                        break;
                    }
                }


                // LJ_G is reused for the ply count read back from m_Z150, so the value chosen
                // above, or the earlier one, feeds LJ_L.
                LJ_G = c_arry_AA.c_arry_aa[m_belt_i].m_Z150;

                // LJ_L grows with width and with 1.1 × plies plus the two layer inputs. m_RZ is SA
                // divided by LJ_L and then by 10, so an SA of 0 gives an m_RZ of 0.
                double LJ_L = 1.2 * m_B / 1000 * (1.1 * LJ_G + Char_Q1 + Char_Q2);
                double m_RZ = m_SA / LJ_L / 10;

                c_arry_AA.c_arry_aa[m_belt_i].m_RZ = m_RZ;


            }

//计算各种滚轮力矩
        public void Calculate_力矩(int m_belt_i, ref Load_BB c_Load_BB, ref Load_A c_Load_A, ref Arry_AA c_arry_AA)
        {
            // Works out the pulley speed from the m_BD row's diameter, the output torque from
            // m_NN, and a required torque whose formula depends on the sign of m_NNC. It then
            // stores their ratio times 0.95. m_ND and m_NNC come from the power step and m_DN from
            // the tension step.
            string id_B = c_Load_BB.c_input_BB[m_belt_i].M_名称;
            double m_NN = c_arry_AA.c_arry_aa[m_belt_i].m_NN;
            double m_ND = c_arry_AA.c_arry_aa[m_belt_i].m_ND;
            double m_NNC = c_arry_AA.c_arry_aa[m_belt_i].m_NNC;
            double m_DN = c_arry_AA.c_arry_aa[m_belt_i].m_DN;
             string m_BD = c_arry_AA.c_arry_aa[m_belt_i].m_BD;
           
    double m_V = c_Load_BB.c_input_BB[m_belt_i].V_带速;
            double m_Q = c_Load_BB.c_input_BB[m_belt_i].Q_运量;
 

            double m_H = Math.Abs(c_Load_BB.c_input_BB[m_belt_i].H_机高);
                double m_LH = c_Load_BB.c_input_BB[m_belt_i].LH_影长;
                int m_B = c_arry_AA.c_arry_aa[m_belt_i].m_B;
                double m_qd = c_Load_A.Get_A8(id_B, m_B).m_输送带质量;
                double m_qg = c_Load_A.Get_A8(id_B, m_B).m_上托辊质量;

                double m_D = c_Load_A.Get_A3(id_B, m_BD).m_D_传动滚筒直径 / 1000.0;//传动滚筒直径 



                //计算驱动轮功率

                 double K_MG, m_n_ddp, m_MT, NQ;
                
                 double m_NZ;

                // K_MG scales m_ND by 974000 over m_NN and is stored as m_MG. An m_NN of zero
                // makes K_MG infinite and zeroes m_MZ, the divisor of m_CMT.
                K_MG = Math.Abs((974000 * m_ND / m_NN));
                m_n_ddp = (60 * m_V / 3.1416 / m_D);//传动滚筒的转速
                double m_MZ = m_NN / m_n_ddp;//驱动轮输出力矩
                // NQ is 1.35 times the running power magnitude. It is stored as m_NZ for both
                // signs but used in m_MT only when m_NNC is negative.
                NQ = 1.35 * Math.Abs(m_NNC);


                // For m_NNC of zero or more, m_MT is the lift term less the friction terms, scaled
                // by 66 × D / V / DN × 10. With DN at 1 this is 660 × D / V times the bracket.
                if (m_NNC >= 0)
                {
                m_MT = (0.00273 * m_Q * m_H - 0.000392 * m_LH * m_V * (m_qd + m_qg) - 0.00005450 * m_LH * m_Q);
                m_MT = 66 * m_D / m_V / m_DN * m_MT * 10;
            }
            else
            {
                m_NZ = NQ;
                m_MT = (9740 * m_NZ / m_n_ddp);
            }
              
            // m_CMT is 0.95 × m_MT over the output torque m_MZ. When friction outweighs lift, m_MT
            // and the ratio are negative.
            double m_CMT = 0.95 * m_MT / m_MZ;


              

                //传动力计算
                c_arry_AA.c_arry_aa[m_belt_i].m_MT = m_MT;
                c_arry_AA.c_arry_aa[m_belt_i].m_MG = K_MG;
                c_arry_AA.c_arry_aa[m_belt_i].m_IB = m_MZ;//输入为驱动轮
                c_arry_AA.c_arry_aa[m_belt_i].m_CMT = m_CMT;//输出
             c_arry_AA.c_arry_aa[m_belt_i].m_NZ =NQ;//输出
            }


   }
}

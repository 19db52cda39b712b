/*
 * Reads nineteen whitespace-separated text tables, A1 to A10 and W1 to W9, from one data folder
 * into fixed-size arrays of row objects, then answers lookups against them. Load_A_main sets the
 * folder first and then calls each loader in a fixed order. Each loader skips a header line, reads
 * rows until a line that is exactly "#", range-checks the A tables except A10, and records how
 * many rows it kept. The Get_ methods scan only up to those counts, by exact match, by rounding to
 * a neighbouring row, or by interpolation in Get_A6. Most lookups that find nothing throw an
 * Exception, usually naming the belt passed in; the rest return 0, -1 or null. Load_A_main must
 * therefore run before any Get_ call.
 */
using System;
using System.Text;
using System.IO;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace Calcu_W
{
    public class Load_A
    {
        #region 变量
        /// <summary>
        /// Capacities of the row arrays, one per table. Every read loop counts up to 5000 lines, so
        /// this capacity, not the loop bound, limits how many data rows a file may hold: for
        /// example, at most 20 rows in A1.txt.
        /// </summary>
        private const int m_num_A1 = 20;
        private const int m_num_A2 = 50;
        private const int m_num_A3 = 100;
        private const int m_num_A4 = 30;
        private const int m_num_A5 = 20;
        private const int m_num_A6 = 30;
        private const int m_num_A7 = 10;
        private const int m_num_A8 = 20;
        private const int m_num_A9 = 20;
        private const int m_num_A10 = 16;
        /// <summary>
        /// Capacities for the W tables; W4 allows the most rows, 3000.
        /// </summary>
        private const int m_num_w1 = 100;
        private const int m_num_w2 = 30;
        private const int m_num_w3 = 10;
        private const int m_num_w4 = 3000;
        private const int m_num_w5 = 400;
        private const int m_num_w6 = 15;
        private const int m_num_w7 = 15;
        private const int m_num_w8 = 400;
        private const int m_num_w9 = 300;

        //实际输入的数值
        private int m_num_A1_real; 
        private int m_num_A2_real; 
        private int m_num_A3_real;
        private int m_num_A4_real;
        private int m_num_A5_real;
        private int m_num_A6_real;
        private int m_num_A7_real;
        private int m_num_A8_real;
        private int m_num_A9_real;
        private int m_num_A10_real;
        private int m_num_w1_real;
        private int m_num_w2_real;
        private int m_num_w3_real;
        private int m_num_w4_real;
        private int m_num_w5_real;
        private int m_num_w6_real;
        private int m_num_w7_real;
        private int m_num_w8_real;
        private int m_num_w9_real;
        /// <summary>
        /// Properties exposing the kept row counts. Each loader resets its count to 0 and raises it
        /// after every row that passes, and every Get_ method scans only indices below the count.
        /// There is no property for the A9 or A10 counts.
        /// </summary>
        public int ROW_NUM_A1 { get { return m_num_A1_real; } }
        public int ROW_NUM_A2 { get { return m_num_A2_real; } }
        public int ROW_NUM_A3 { get { return m_num_A3_real; } }
        public int ROW_NUM_A4 { get { return m_num_A4_real; } }
        public int ROW_NUM_A5 { get { return m_num_A5_real; } }
        public int ROW_NUM_A6 { get { return m_num_A6_real; } }
        public int ROW_NUM_A7 { get { return m_num_A7_real; } }
        public int ROW_NUM_A8 { get { return m_num_A8_real; } }
        public int ROW_NUM_W1 { get { return m_num_w1_real; } }
        public int ROW_NUM_W2 { get { return m_num_w2_real; } }
        public int ROW_NUM_W3 { get { return m_num_w3_real; } }
        public int ROW_NUM_W4 { get { return m_num_w4_real; } }
        public int ROW_NUM_W5 { get { return m_num_w5_real; } }
        public int ROW_NUM_W6 { get { return m_num_w6_real; } }
        public int ROW_NUM_W7 { get { return m_num_w7_real; } }
        public int ROW_NUM_W8 { get { return m_num_w8_real; } }
        public int ROW_NUM_W9 { get { return m_num_w9_real; } }

        /// <summary>
        /// Folder holding the table files. It is null until Load_A_main sets it, and each loader
        /// appends a backslash and its file name, for example "\A1.txt".
        /// </summary>
        private string m_data_path = null;
        /// <summary>
        /// The arrays are allocated at the capacity constants. Slots past the kept count stay null,
        /// or hold a row that failed a check, so reads must stay below the counts.
        /// </summary>
        private A1[] c_arry_A1 = new A1[m_num_A1];
        private A2[] c_arry_A2 = new A2[m_num_A2];
        private A3[] c_arry_A3 = new A3[m_num_A3];
        private A4[] c_arry_A4 = new A4[m_num_A4];
        private A5[] c_arry_A5 = new A5[m_num_A5];
        private A6[] c_arry_A6 = new A6[m_num_A6];
        private A7[] c_arry_A7 = new A7[m_num_A7];
        private A8[] c_arry_A8 = new A8[m_num_A8];
        private A9[] c_arry_A9 = new A9[m_num_A9];
        private A10[] c_arry_A10 = new A10[m_num_A10];
        private W1[] c_arry_W1 = new W1[m_num_w1];
        private W2[] c_arry_W2 = new W2[m_num_w2];
        private W3[] c_arry_W3 = new W3[m_num_w3];
        private W4[] c_arry_W4 = new W4[m_num_w4];
        private W5[] c_arry_W5 = new W5[m_num_w5];
        private W6[] c_arry_W6 = new W6[m_num_w6];
        private W7[] c_arry_W7 = new W7[m_num_w7];
        private W8[] c_arry_W8 = new W8[m_num_w8];
        private W9[] c_arry_W9 = new W9[m_num_w9];
        #endregion


        #region 读取函数
        /// <summary>
        /// Reads A1.txt. Each row holds a width, a sieved and an unsieved lump size, a minimum ply
        /// count and a splice length, each checked against a fixed range. The Get_A1_ lookups walk
        /// neighbouring rows, and the order of those rows is not checked here.
        /// </summary>
        bool Load_A1()
        {
            string path_A1 = m_data_path + "\\A1.txt";
            // A missing file shows a message box and returns false before the count is reset, so
            // any earlier rows and count are left as they were.
            if (!File.Exists(path_A1))
            {
                MessageBox.Show("A1.txt 不存在！");
                return false;
            }
            // The file is opened as UTF-8. A file saved in another code page would read non-ASCII
            // text keys as different strings, and lookups on those keys would then not match.
            string strLine = null;
            using (StreamReader sr = new StreamReader(path_A1, Encoding.UTF8))
            {
                // The first line is a header and is discarded. Data starts on the second line of
                // the file, which the error messages call row 0 because they use the zero-based
                // index.
                strLine = sr.ReadLine();
                m_num_A1_real = 0;
                // Reading ends at a line that is exactly "#" with nothing around it. A line such
                // as "# " is split like data, and its "#" token then fails number conversion.
                for (int m_row = 0; m_row < 5000; m_row++)
                {
                    strLine = sr.ReadLine();
                    if (strLine == "#") //结束标示符
                        break;
                    // The split is on runs of whitespace, so tabs and repeated spaces both
                    // separate columns. A line with leading whitespace yields an empty first token
                    // and shifts every column one place.
                    string[] splitList = Regex.Split(strLine, @"\s+", RegexOptions.IgnoreCase);
                    // The row object is stored before its checks. A row that throws therefore
                    // stays in the array but outside the count.
                    c_arry_A1[m_row] = new A1();
                    int m_arry_i = 0;
                    // The width must be integer text. Convert.ToInt32 rejects text such as
                    // "1000.0" with a FormatException.
                    c_arry_A1[m_row].m_B_带宽 = Convert.ToInt32(splitList[m_arry_i]);
                    // The width must lie in 500 to 4000 mm. The message gives the value read, the
                    // table name and the zero-based data row.
                    if ( c_arry_A1[m_row].m_B_带宽 < 500 || c_arry_A1[m_row].m_B_带宽 > 4000)//B 500-4000 ,单位mm
                    {
                        string Eerror_str = "读出的值为" + c_arry_A1[m_row].m_B_带宽.ToString() + "， data文件， A1表， 第" + m_row.ToString() + "行，m_B_带宽,这一列出现错误";
                        Exception a = new Exception(Eerror_str);
                        throw a;
                    }
                    m_arry_i++;
                    // The lump sizes are parsed as double and bounded to 0 to 1500 when sieved and
                    // 0 to 1600 when unsieved. These are the columns that Get_A1_B_by_D_筛分 and
                    // Get_A1_B_by_D_未筛分 search.
                    c_arry_A1[m_row].m_D_筛分 = Convert.ToDouble(splitList[m_arry_i]);
                    if (c_arry_A1[m_row].m_D_筛分 < 0 || c_arry_A1[m_row].m_D_筛分 > 1500)//mm
                    {
                        string Eerror_str = "读出的值为" + c_arry_A1[m_row].m_D_筛分.ToString() + "， data文件， A1表， 第" + m_row.ToString() + "行，m_D_筛分,这一列出现错误";
                        Exception a = new Exception(Eerror_str);
                        throw a;
                    }
                    m_arry_i++;
                    c_arry_A1[m_row].m_D_未筛分 = Convert.ToDouble(splitList[m_arry_i]);
                    if (c_arry_A1[m_row].m_D_未筛分 < 0 || c_arry_A1[m_row].m_D_未筛分 > 1600)//mm
                    {
                        string Eerror_str = "读出的值为" + c_arry_A1[m_row].m_D_未筛分.ToString() + "， data文件， A1表， 第" + m_row.ToString() + "行，m_D_未筛分,这一列出现错误";
                        Exception a = new Exception(Eerror_str);
                        throw a;
                    }
                    m_arry_i++;
                    // The minimum ply count must be 3 to 15. Get_A1_Z_by_B returns this column.
                    c_arry_A1[m_row].m_B_最小带层 = Convert.ToInt32(splitList[m_arry_i]);
                    if (c_arry_A1[m_row].m_B_最小带层 < 3 || c_arry_A1[m_row].m_B_最小带层 > 15)//层
                    {
                        string Eerror_str = "读出的值为" + c_arry_A1[m_row].m_B_最小带层.ToString() + "， data文件， A1表， 第" + m_row.ToString() + "行，m_B_最小带层,这一列出现错误";
                        Exception a = new Exception(Eerror_str);
                        throw a;
                    }
                    m_arry_i++;
                    // The splice length must lie in 0 to 15 m.
                    c_arry_A1[m_row].m_L_接头长度 = Convert.ToDouble(splitList[m_arry_i]);
                    if (c_arry_A1[m_row].m_L_接头长度 < 0 || c_arry_A1[m_row].m_L_接头长度 > 15)//米
                    {
                        string Eerror_str = "读出的值为" + c_arry_A1[m_row].m_L_接头长度.ToString() + "， data文件， A1表， 第" + m_row.ToString() + "行，m_L_接头长度,这一列出现错误";
                        Exception a = new Exception(Eerror_str);
                        throw a;
                    }
                    m_arry_i++;
                    // The count is raised only after all five columns pass. If an exception stops
                    // reading, the count reflects only the rows read before the bad one.
                    m_num_A1_real = m_row + 1;
                }
                sr.Close();
            }
            return true;
        }
        /// <summary>
        /// Reads A2.txt, one row per material and ply count, followed by strength values for nine
        /// belt widths from 500 to 2000. The ply count must be at least 3 and each strength
        /// non-negative; neither has an upper bound.
        /// </summary>
        bool Load_A2()
        {
            string path_A2 = m_data_path + "\\A2.txt";
            if (!File.Exists(path_A2))
            {
                MessageBox.Show("A2.txt 不存在！");
                return false;
            }
            string strLine = null;
            using (StreamReader sr = new StreamReader(path_A2, Encoding.UTF8))
            {
                strLine = sr.ReadLine();
                m_num_A2_real = 0;
                for (int m_row = 0; m_row < 5000; m_row++)
                {
                    strLine = sr.ReadLine();
                    if (strLine == "#") //结束标示符
                        break;
                    string[] splitList = Regex.Split(strLine, @"\s+", RegexOptions.IgnoreCase);
                    c_arry_A2[m_row] = new A2();
                    int m_arry_i = 0;
                    c_arry_A2[m_row].m_材料 = splitList[m_arry_i];
                    if (c_arry_A2[m_row].m_材料==null)
                    {
                        string Eerror_str = c_arry_A2[m_row].m_材料 + " data文件， A2表， 第+" + m_row.ToString() + "行，m_材料,列出现错误";
                        Exception a = new Exception(Eerror_str);
                        throw a;
                    }
                    m_arry_i++;
                    // The ply count and the strengths are parsed as 64-bit integers, so decimal
                    // text is rejected with a FormatException.
                    c_arry_A2[m_row].m_层数 = Convert.ToInt64(splitList[m_arry_i]);
                    if (c_arry_A2[m_row].m_层数 < 3)
                    {
                        string Eerror_str = c_arry_A2[m_row].m_层数.ToString() + " data文件， A2表， 第" + m_row.ToString() + "行，m_层数,列出现错误";
                        Exception a = new Exception(Eerror_str);
                        throw a;
                    }
                    m_arry_i++;
                    // The strength columns follow in width order 500, 650, 800, 1000, 1200, 1400,
                    // 1600, 1800 and 2000. Get_A2 maps each width to its field by name, so the
                    // column order in the file must follow this sequence.
                    c_arry_A2[m_row].m_强度_B500 = Convert.ToInt64(splitList[m_arry_i]);//KN
                    if (c_arry_A2[m_row].m_强度_B500 < 0)
                    {
                        string Eerror_str = c_arry_A2[m_row].m_强度_B500.ToString() + " data文件， A2表， 第" + m_row.ToString() + "行，m_强度_B500,列出现错误";
                        Exception a = new Exception(Eerror_str);
                        throw a;
                    }
                    m_arry_i++;
                    c_arry_A2[m_row].m_强度_B650 = Convert.ToInt64(splitList[m_arry_i]);//KN
                    if (c_arry_A2[m_row].m_强度_B650 < 0)
                    {
                        string Eerror_str = c_arry_A2[m_row].m_强度_B650.ToString() + " data文件， A2表， 第" + m_row.ToString() + "行，m_强度_B650,列出现错误";
                        Exception a = new Exception(Eerror_str);
                        throw a;
                    }
                    m_arry_i++;
                    c_arry_A2[m_row].m_强度_B800 = Convert.ToInt64(splitList[m_arry_i]);//KN
                    if (c_arry_A2[m_row].m_强度_B800 < 0)
                    {
                        string Eerror_str = c_arry_A2[m_row].m_强度_B800.ToString() + " data文件， A2表， 第" + m_row.ToString() + "行，m_强度_B800,列出现错误";
                        Exception a = new Exception(Eerror_str);
                        throw a;
                    }
                    m_arry_i++;
                    c_arry_A2[m_row].m_强度_B1000 = Convert.ToInt64(splitList[m_arry_i]);//KN
                    if (c_arry_A2[m_row].m_强度_B1000 < 0)
                    {
                        string Eerror_str = c_arry_A2[m_row].m_强度_B1000.ToString() + " data文件， A2表， 第" + m_row.ToString() + "行，m_强度_B1000,列出现错误";
                        Exception a = new Exception(Eerror_str);
                        throw a;
                    }
                    m_arry_i++;
                    c_arry_A2[m_row].m_强度_B1200 = Convert.ToInt64(splitList[m_arry_i]);//KN
                    if (c_arry_A2[m_row].m_强度_B1200 < 0)
                    {
                        string Eerror_str = c_arry_A2[m_row].m_强度_B1200.ToString() + " data文件， A2表， 第" + m_row.ToString() + "行，m_强度_B1200,列出现错误";
                        Exception a = new Exception(Eerror_str);
                        throw a;
                    }
                    m_arry_i++;
                    c_arry_A2[m_row].m_强度_B1400 = Convert.ToInt64(splitList[m_arry_i]);//KN
                    if (c_arry_A2[m_row].m_强度_B1400 < 0)
                    {
                        string Eerror_str = c_arry_A2[m_row].m_强度_B1400.ToString() + " data文件， A2表， 第" + m_row.ToString() + "行，m_强度_B1400,列出现错误";
                        Exception a = new Exception(Eerror_str);
                        throw a;
                    }
                    m_arry_i++;
                    c_arry_A2[m_row].m_强度_B1600 = Convert.ToInt64(splitList[m_arry_i]);//KN
                    if (c_arry_A2[m_row].m_强度_B1600 < 0)
                    {
                        string Eerror_str = c_arry_A2[m_row].m_强度_B1600.ToString() + " data文件， A2表， 第" + m_row.ToString() + "行，m_强度_B1600,列出现错误";
                        Exception a = new Exception(Eerror_str);
                        throw a;
                    }
                    m_arry_i++;
                    c_arry_A2[m_row].m_强度_B1800 = Convert.ToInt64(splitList[m_arry_i]);//KN
                    if (c_arry_A2[m_row].m_强度_B1800 < 0)
                    {
                        string Eerror_str = c_arry_A2[m_row].m_强度_B1800.ToString() + " data文件， A2表， 第" + m_row.ToString() + "行，m_强度_B1800,列出现错误";
                        Exception a = new Exception(Eerror_str);
                        throw a;
                    }
                    m_arry_i++;
                    c_arry_A2[m_row].m_强度_B2000 = Convert.ToInt64(splitList[m_arry_i]);//KN
                    if (c_arry_A2[m_row].m_强度_B2000 < 0)
                    {
                        string Eerror_str = c_arry_A2[m_row].m_强度_B2000.ToString() + " data文件， A2表， 第" + m_row.ToString() + "行，m_强度_B2000,列出现错误";
                        Exception a = new Exception(Eerror_str);
                        throw a;
                    }
                    m_arry_i++;
                    m_num_A2_real = m_row + 1;
                }
                sr.Close();
            }
            return true;
        }
        /// <summary>
        /// Reads A3.txt, keyed by the drive pulley specification text in the first column, which
        /// Get_A3(string, string) matches exactly. Torque and resultant force must be above zero,
        /// the weights non-negative, and the counterweight frame weight at most 5000.
        /// </summary>
        bool Load_A3()
        {
            string path_A3 = m_data_path + "\\A3.txt";
            if (!File.Exists(path_A3))
            {
                MessageBox.Show("A3.txt 不存在！");
                return false;
            }
            string strLine = null;
            using (StreamReader sr = new StreamReader(path_A3, Encoding.UTF8))
            {
                strLine = sr.ReadLine();
                m_num_A3_real = 0;
                for (int m_row = 0; m_row < 5000; m_row++)
                {
                    strLine = sr.ReadLine();
                    if (strLine == "#") //结束标示符
                        break;
                    string[] splitList = Regex.Split(strLine, @"\s+", RegexOptions.IgnoreCase);
                    c_arry_A3[m_row] = new A3();
                    int m_arry_i = 0;
                    c_arry_A3[m_row].m_传动滚筒规格 = splitList[m_arry_i];
                    // When a line starts with whitespace, the first token is empty, and this check
                    // is the one that reports such a line.
                    if (c_arry_A3[m_row].m_传动滚筒规格 == null || c_arry_A3[m_row].m_传动滚筒规格.Length == 0)
                    {
                        string Eerror_str = "读出的值为" + c_arry_A3[m_row].m_传动滚筒规格 + "， data文件， A3表， 第" + m_row.ToString() + "行，m_传动滚筒规格,这一列出现错误";
                        Exception a = new Exception(Eerror_str);
                        throw a;
                    }
                    m_arry_i++;
                    c_arry_A3[m_row].m_B_带宽 = Convert.ToInt32(splitList[m_arry_i]);
                    // A3 accepts widths only up to 2000, a narrower range than the 4000 limit in
                    // A1.
                    if (c_arry_A3[m_row].m_B_带宽 < 500 || c_arry_A3[m_row].m_B_带宽 > 2000)//B 500-2000 ,单位mm
                    {
                        string Eerror_str = "读出的值为" + c_arry_A3[m_row].m_B_带宽.ToString() + "， data文件， A3表， 第" + m_row.ToString() + "行，m_B_带宽,这一列出现错误";
                        Exception a = new Exception(Eerror_str);
                        throw a;
                    }
                    m_arry_i++;
                    // Diameter is in millimetres, bounded to 0 to 2000, like the tail pulley
                    // diameter at the end of the row.
                    c_arry_A3[m_row].m_D_传动滚筒直径 = Convert.ToDouble(splitList[m_arry_i]);//mm
                    if (c_arry_A3[m_row].m_D_传动滚筒直径 < 0 || c_arry_A3[m_row].m_D_传动滚筒直径 > 2000)
                    {
                        string Eerror_str = "读出的值为" + c_arry_A3[m_row].m_D_传动滚筒直径.ToString() + "， data文件， A3表， 第" + m_row.ToString() + "行，m_D_传动滚筒直径,这一列出现错误";
                        Exception a = new Exception(Eerror_str);
                        throw a;
                    }
                    m_arry_i++;
                    // Torque and resultant force reject 0 as well as negatives, while the weight
                    // columns below accept 0.
                    c_arry_A3[m_row].m_许用扭矩 = Convert.ToDouble(splitList[m_arry_i]);//KN
                    if (c_arry_A3[m_row].m_许用扭矩 <= 0)
                    {
                        string Eerror_str = "读出的值为" + c_arry_A3[m_row].m_许用扭矩.ToString() + "， data文件， A3表， 第" + m_row.ToString() + "行，m_许用扭矩,这一列出现错误";
                        Exception a = new Exception(Eerror_str);
                        throw a;
                    }
                    m_arry_i++;
                    c_arry_A3[m_row].m_许用合力 = Convert.ToDouble(splitList[m_arry_i]);//KN
                    if (c_arry_A3[m_row].m_许用合力 <= 0)
                    {
                        string Eerror_str = "读出的值为" + c_arry_A3[m_row].m_许用合力.ToString() + "， data文件， A3表， 第" + m_row.ToString() + "行，m_许用合力,这一列出现错误";
                        Exception a = new Exception(Eerror_str);
                        throw a;
                    }
                    m_arry_i++;
                    // Four weight columns follow, each only required to be non-negative: pulley
                    // totals without and with vertical take-up, then the vertical and carriage
                    // take-up weights.
                    c_arry_A3[m_row].m_无垂拉之滚筒重总和 = Convert.ToDouble(splitList[m_arry_i]);//KG
                    if (c_arry_A3[m_row].m_无垂拉之滚筒重总和 < 0 )
                    {
                        string Eerror_str = "读出的值为" + c_arry_A3[m_row].m_无垂拉之滚筒重总和.ToString() + "， data文件， A3表， 第" + m_row.ToString() + "行，m_无垂拉之滚筒重总和,这一列出现错误";
                        Exception a = new Exception(Eerror_str);
                        throw a;
                    }
                    m_arry_i++;
                    c_arry_A3[m_row].m_有垂拉之滚筒重总和 = Convert.ToDouble(splitList[m_arry_i]);//KG
                    if (c_arry_A3[m_row].m_有垂拉之滚筒重总和 < 0)
                    {
                        string Eerror_str = "读出的值为" + c_arry_A3[m_row].m_有垂拉之滚筒重总和.ToString() + "， data文件， A3表， 第" + m_row.ToString() + "行，m_有垂拉之滚筒重总和,这一列出现错误";
                        Exception a = new Exception(Eerror_str);
                        throw a;
                    }
                    m_arry_i++;
                    c_arry_A3[m_row].m_垂直拉紧装置重 = Convert.ToDouble(splitList[m_arry_i]);//KG
                    if (c_arry_A3[m_row].m_垂直拉紧装置重 < 0)
                    {
                        string Eerror_str = "读出的值为" + c_arry_A3[m_row].m_垂直拉紧装置重.ToString() + "， data文件， A3表， 第" + m_row.ToString() + "行，m_垂直拉紧装置重,这一列出现错误";
                        Exception a = new Exception(Eerror_str);
                        throw a;
                    }
                    m_arry_i++;
                    c_arry_A3[m_row].m_车式拉紧装置重 = Convert.ToDouble(splitList[m_arry_i]);//KG
                    if (c_arry_A3[m_row].m_车式拉紧装置重 < 0)
                    {
                        string Eerror_str = "读出的值为" + c_arry_A3[m_row].m_车式拉紧装置重.ToString() + "， data文件， A3表， 第" + m_row.ToString() + "行，m_车式拉紧装置重,这一列出现错误";
                        Exception a = new Exception(Eerror_str);
                        throw a;
                    }
                    m_arry_i++;
                    // This is the only A3 weight with an upper bound, 5000.
                    c_arry_A3[m_row].m_重锤吊架或重锤箱重 = Convert.ToDouble(splitList[m_arry_i]);//KG
                    if (c_arry_A3[m_row].m_重锤吊架或重锤箱重 < 0 || c_arry_A3[m_row].m_重锤吊架或重锤箱重 > 5000)
                    {
                        string Eerror_str = "读出的值为" + c_arry_A3[m_row].m_重锤吊架或重锤箱重.ToString() + "， data文件， A3表， 第" + m_row.ToString() + "行，m_重锤吊架或重锤箱重,这一列出现错误";
                        Exception a = new Exception(Eerror_str);
                        throw a;
                    }
                    m_arry_i++;
                    c_arry_A3[m_row].m_尾部改向滚筒直径 = Convert.ToDouble(splitList[m_arry_i]);//mm
                    if (c_arry_A3[m_row].m_尾部改向滚筒直径 < 0 || c_arry_A3[m_row].m_尾部改向滚筒直径 > 1500)
                    {
                        string Eerror_str = "读出的值为" + c_arry_A3[m_row].m_尾部改向滚筒直径.ToString() + "， data文件， A3表， 第" + m_row.ToString() + "行，m_尾部改向滚筒直径,这一列出现错误";
                        Exception a = new Exception(Eerror_str);
                        throw a;
                    }
                    m_arry_i++;
                    m_num_A3_real = m_row + 1;
                }
                sr.Close();
            }
            return true;
        }
        /// <summary>
        /// Reads A4.txt, three motor power columns per row, each between 1 and 1000. Get_A4_before
        /// and Get_A4_after step through the m_电机功率_4 column in row order, so the rows must be
        /// listed in the sequence those helpers should step through.
        /// </summary>
        bool Load_A4()
        {
            string path_A4 = m_data_path + "\\A4.txt";
            if (!File.Exists(path_A4))
            {
                MessageBox.Show("A4.txt 不存在！");
                return false;
            }
            string strLine = null;
            using (StreamReader sr = new StreamReader(path_A4, Encoding.UTF8))
            {
                strLine = sr.ReadLine();
                m_num_A4_real = 0;
                for (int m_row = 0; m_row < 5000; m_row++)
                {
                    strLine = sr.ReadLine();
                    if (strLine == "#") //结束标示符
                        break;
                    string[] splitList = Regex.Split(strLine, @"\s+", RegexOptions.IgnoreCase);
                    c_arry_A4[m_row] = new A4();
                    int m_arry_i = 0;
                    // All three power columns share the range 1 to 1000. A 0 is rejected, so every
                    // row must fill all three columns.
                    c_arry_A4[m_row].m_电机功率_8 = Convert.ToDouble(splitList[m_arry_i]);
                    if (c_arry_A4[m_row].m_电机功率_8 < 1 || c_arry_A4[m_row].m_电机功率_8 > 1000)//KW
                    {
                        string Eerror_str = "读出的值为" + c_arry_A4[m_row].m_电机功率_8.ToString() + "， data文件， A4表， 第" + m_row.ToString() + "行，m_电机功率_8,这一列出现错误";
                        Exception a = new Exception(Eerror_str);
                        throw a;
                    }
                    m_arry_i++;
                    c_arry_A4[m_row].m_电机功率_6 = Convert.ToDouble(splitList[m_arry_i]);
                    if (c_arry_A4[m_row].m_电机功率_6 < 1 || c_arry_A4[m_row].m_电机功率_6 > 1000)//KW
                    {
                        string Eerror_str = "读出的值为" + c_arry_A4[m_row].m_电机功率_6.ToString() + "， data文件， A4表， 第" + m_row.ToString() + "行，m_电机功率_6,这一列出现错误";
                        Exception a = new Exception(Eerror_str);
                        throw a;
                    }
                    m_arry_i++;
                    c_arry_A4[m_row].m_电机功率_4 = Convert.ToDouble(splitList[m_arry_i]);
                    if (c_arry_A4[m_row].m_电机功率_4 < 1 || c_arry_A4[m_row].m_电机功率_4 > 1000)//KW
                    {
                        string Eerror_str = "读出的值为" + c_arry_A4[m_row].m_电机功率_4.ToString() + "， data文件， A4表， 第" + m_row.ToString() + "行，m_电机功率_4,这一列出现错误";
                        Exception a = new Exception(Eerror_str);
                        throw a;
                    }
                    m_arry_i++;
                    m_num_A4_real = m_row + 1;
                }
                sr.Close();
            }
            return true;
        }
        /// <summary>
        /// Reads A5.txt: a trough angle from 0 to 60 and five values for repose angles 10, 15, 20,
        /// 25 and 30, each from 0 to 1000. Values are parsed with Convert.ToSingle.
        /// </summary>
        bool Load_A5()
        {
            string path_A5 = m_data_path + "\\A5.txt";
            if (!File.Exists(path_A5))
            {
                MessageBox.Show("A5.txt 不存在！");
                return false;
            }
            string strLine = null;
            using (StreamReader sr = new StreamReader(path_A5, Encoding.UTF8))
            {
                strLine = sr.ReadLine();
                m_num_A5_real = 0;
                for (int m_row = 0; m_row < 5000; m_row++)
                {
                    strLine = sr.ReadLine();
                    if (strLine == "#") //结束标示符
                        break;
                    string[] splitList = Regex.Split(strLine, @"\s+", RegexOptions.IgnoreCase);
                    c_arry_A5[m_row] = new A5();
                    int m_arry_i = 0;
                    // Get_A5_by_角度 finds a row by this angle, and Get_A5_by_num asks only for 0
                    // and 35. Both angles must have a row for those index lookups to succeed.
                    c_arry_A5[m_row].m_托辊槽角 = Convert.ToSingle(splitList[m_arry_i]);
                    if (c_arry_A5[m_row].m_托辊槽角 < 0 || c_arry_A5[m_row].m_托辊槽角 > 60)//°
                    {
                        string Eerror_str = "读出的值为" + c_arry_A5[m_row].m_托辊槽角.ToString() + "， data文件， A5表， 第" + m_row.ToString() + "行，m_托辊槽角,这一列出现错误";
                        Exception a = new Exception(Eerror_str);
                        throw a;
                    }
                    m_arry_i++;
                    // Each column serves one repose-angle band in Get_A5_by_角度, so the file's
                    // column order must be 10, 15, 20, 25 and then 30.
                    c_arry_A5[m_row].m_S_安息角10 = Convert.ToSingle(splitList[m_arry_i]);//mm
                    if (c_arry_A5[m_row].m_S_安息角10 < 0 || c_arry_A5[m_row].m_S_安息角10 > 1000)//mm
                    {
                        string Eerror_str = "读出的值为" + c_arry_A5[m_row].m_S_安息角10.ToString() + "， data文件， A5表， 第" + m_row.ToString() + "行，m_S_安息角10,这一列出现错误";
                        Exception a = new Exception(Eerror_str);
                        throw a;
                    }
                    m_arry_i++;
                    c_arry_A5[m_row].m_S_安息角15 = Convert.ToSingle(splitList[m_arry_i]);
                    if (c_arry_A5[m_row].m_S_安息角15 < 0 || c_arry_A5[m_row].m_S_安息角15 > 1000)//mm
                    {
                        string Eerror_str = "读出的值为" + c_arry_A5[m_row].m_S_安息角15.ToString() + "， data文件， A5表， 第" + m_row.ToString() + "行，m_S_安息角15,这一列出现错误";
                        Exception a = new Exception(Eerror_str);
                        throw a;
                    }
                    m_arry_i++;
                    c_arry_A5[m_row].m_S_安息角20 = Convert.ToSingle(splitList[m_arry_i]);
                    if (c_arry_A5[m_row].m_S_安息角20 < 0 || c_arry_A5[m_row].m_S_安息角20 > 1000)//mm
                    {
                        string Eerror_str = "读出的值为" + c_arry_A5[m_row].m_S_安息角20.ToString() + "， data文件， A5表， 第" + m_row.ToString() + "行，m_S_安息角20,这一列出现错误";
                        Exception a = new Exception(Eerror_str);
                        throw a;
                    }
                    m_arry_i++;
                    c_arry_A5[m_row].m_S_安息角25 = Convert.ToSingle(splitList[m_arry_i]);
                    if (c_arry_A5[m_row].m_S_安息角25 < 0 || c_arry_A5[m_row].m_S_安息角25 > 1000)//mm
                    {
                        string Eerror_str = "读出的值为" + c_arry_A5[m_row].m_S_安息角25.ToString() + "， data文件， A5表， 第" + m_row.ToString() + "行，m_S_安息角25,这一列出现错误";
                        Exception a = new Exception(Eerror_str);
                        throw a;
                    }
                    m_arry_i++;
                    c_arry_A5[m_row].m_S_安息角30 = Convert.ToSingle(splitList[m_arry_i]);
                    if (c_arry_A5[m_row].m_S_安息角30 < 0 || c_arry_A5[m_row].m_S_安息角30 > 1000)//mm
                    {
                        string Eerror_str = "读出的值为" + c_arry_A5[m_row].m_S_安息角30.ToString() + "， data文件， A5表， 第" + m_row.ToString() + "行，m_S_安息角30,这一列出现错误";
                        Exception a = new Exception(Eerror_str);
                        throw a;
                    }
                    m_arry_i++;
                    m_num_A5_real = m_row + 1;
                }
                sr.Close();
            }
            return true;
        }
        /// <summary>
        /// Reads A6.txt: an inclination angle of 0 to 30 degrees and its coefficient of 0 to 1.
        /// Get_A6 interpolates between neighbouring rows, so the angles need to ascend for its
        /// bracket test to find them.
        /// </summary>
        bool Load_A6()
        {
            string path_A6 = m_data_path + "\\A6.txt";
            if (!File.Exists(path_A6))
            {
                MessageBox.Show("A6.txt 不存在！");
                return false;
            }
            string strLine = null;
            using (StreamReader sr = new StreamReader(path_A6, Encoding.UTF8))
            {
                strLine = sr.ReadLine();
                m_num_A6_real = 0;
                for (int m_row = 0; m_row < 5000; m_row++)
                {
                    strLine = sr.ReadLine();
                    if (strLine == "#") //结束标示符
                        break;
                    string[] splitList = Regex.Split(strLine, @"\s+", RegexOptions.IgnoreCase);
                    c_arry_A6[m_row] = new A6();
                    int m_arry_i = 0;
                    c_arry_A6[m_row].m_倾角 = Convert.ToSingle(splitList[m_arry_i]);
                    if (c_arry_A6[m_row].m_倾角 < 0 || c_arry_A6[m_row].m_倾角 > 30)//度
                    {
                        string Eerror_str = "读出的值为" + c_arry_A6[m_row].m_倾角.ToString() + "， data文件， A6表， 第" + m_row.ToString() + "行，m_倾角,这一列出现错误";
                        Exception a = new Exception(Eerror_str);
                        throw a;
                    }
                    m_arry_i++;
                    // The coefficient is bounded to 0 to 1 inclusive, and interpolated results
                    // stay between two such values.
                    c_arry_A6[m_row].m_倾角系数 = Convert.ToSingle(splitList[m_arry_i]);
                    if (c_arry_A6[m_row].m_倾角系数 < 0 || c_arry_A6[m_row].m_倾角系数 > 1)
                    {
                        string Eerror_str = "读出的值为" + c_arry_A6[m_row].m_倾角系数.ToString() + "， data文件， A6表， 第" + m_row.ToString() + "行，m_倾角系数,这一列出现错误";
                        Exception a = new Exception(Eerror_str);
                        throw a;
                    }
                    m_arry_i++;
                    m_num_A6_real = m_row + 1;
                }
                sr.Close();
            }
            return true;
        }
        /// <summary>
        /// Reads A7.txt: belt speed and speed coefficient, both bounded to 0 to 60. Get_A7 takes
        /// the row above a speed, so the speeds need to ascend.
        /// </summary>
        bool Load_A7()
        {
            string path_A7 = m_data_path + "\\A7.txt";
            if (!File.Exists(path_A7))
            {
                MessageBox.Show("A7.txt 不存在！");
                return false;
            }
            string strLine = null;
            using (StreamReader sr = new StreamReader(path_A7, Encoding.UTF8))
            {
                strLine = sr.ReadLine();
                m_num_A7_real = 0;
                for (int m_row = 0; m_row < 5000; m_row++)
                {
                    strLine = sr.ReadLine();
                    if (strLine == "#") //结束标示符
                        break;
                    string[] splitList = Regex.Split(strLine, @"\s+", RegexOptions.IgnoreCase);
                    c_arry_A7[m_row] = new A7();
                    int m_arry_i = 0;
                    // The speed shares the 0 to 60 range used for the coefficient on the next
                    // column.
                    c_arry_A7[m_row].m_带速 = Convert.ToSingle(splitList[m_arry_i]);
                    if (c_arry_A7[m_row].m_带速 < 0 || c_arry_A7[m_row].m_带速 > 60)
                    {
                        string Eerror_str = "读出的值为" + c_arry_A7[m_row].m_带速.ToString() + "， data文件， A7表， 第" + m_row.ToString() + "行，m_带速,这一列出现错误";
                        Exception a = new Exception(Eerror_str);
                        throw a;
                    }
                    m_arry_i++;
                    c_arry_A7[m_row].m_速度系数 = Convert.ToSingle(splitList[m_arry_i]);
                    if (c_arry_A7[m_row].m_速度系数 < 0 || c_arry_A7[m_row].m_速度系数 > 60 )
                    {
                        string Eerror_str = "读出的值为" + c_arry_A7[m_row].m_速度系数.ToString() + "， data文件， A7表， 第" + m_row.ToString() + "行，m_速度系数,这一列出现错误";
                        Exception a = new Exception(Eerror_str);
                        throw a;
                    }
                    m_arry_i++;
                    m_num_A7_real = m_row + 1;
                }
                sr.Close();
            }
            return true;
        }
        /// <summary>
        /// Reads A8.txt: a width of 500 to 3150, upper roller, lower roller and belt masses of 0 to
        /// 200 each, and an other-mass column of 0 to 400. Get_A8 matches the width exactly, and
        /// Get_A8_next takes the first wider row in file order.
        /// </summary>
        bool Load_A8()
        {
            string path_A8 = m_data_path + "\\A8.txt";
            if (!File.Exists(path_A8))
            {
                MessageBox.Show("A8.txt 不存在！");
                return false;
            }
            string strLine = null;
            using (StreamReader sr = new StreamReader(path_A8, Encoding.UTF8))
            {
                strLine = sr.ReadLine();
                m_num_A8_real = 0;
                for (int m_row = 0; m_row < 5000; m_row++)
                {
                    strLine = sr.ReadLine();
                    if (strLine == "#") //结束标示符
                        break;
                    string[] splitList = Regex.Split(strLine, @"\s+", RegexOptions.IgnoreCase);
                    c_arry_A8[m_row] = new A8();
                    int m_arry_i = 0;
                    c_arry_A8[m_row].m_B_带宽 = Convert.ToInt32(splitList[m_arry_i]);
                    if (c_arry_A8[m_row].m_B_带宽 < 500 || c_arry_A8[m_row].m_B_带宽 > 3150)//B 500-3150 ,单位mm
                    {
                        string Eerror_str = "读出的值为" + c_arry_A8[m_row].m_B_带宽.ToString() + "， data文件， A8表， 第" + m_row.ToString() + "行，m_B_带宽,这一列出现错误";
                        Exception a = new Exception(Eerror_str);
                        throw a;
                    }
                    m_arry_i++;
                    // The three roller and belt masses share the upper bound of 200; only the
                    // other-mass column below allows up to 400.
                    c_arry_A8[m_row].m_上托辊质量 = Convert.ToSingle(splitList[m_arry_i]);//KG
                    if (c_arry_A8[m_row].m_上托辊质量 < 0 || c_arry_A8[m_row].m_上托辊质量 > 200)
                    {
                        string Eerror_str = "读出的值为" + c_arry_A8[m_row].m_上托辊质量.ToString() + "， data文件， A8表， 第" + m_row.ToString() + "行，m_上托辊质量,这一列出现错误";
                        Exception a = new Exception(Eerror_str);
                        throw a;
                    }
                    m_arry_i++;
                    c_arry_A8[m_row].m_下托辊质量 = Convert.ToSingle(splitList[m_arry_i]);//KG
                    if (c_arry_A8[m_row].m_下托辊质量 < 0 || c_arry_A8[m_row].m_下托辊质量 > 200)
                    {
                        string Eerror_str = "读出的值为" + c_arry_A8[m_row].m_下托辊质量.ToString() + "， data文件， A8表， 第" + m_row.ToString() + "行，m_下托辊质量,这一列出现错误";
                        Exception a = new Exception(Eerror_str);
                        throw a;
                    }
                    m_arry_i++;
                    c_arry_A8[m_row].m_输送带质量 = Convert.ToSingle(splitList[m_arry_i]);//KG
                    if (c_arry_A8[m_row].m_输送带质量 < 0 || c_arry_A8[m_row].m_输送带质量 > 200)
                    {
                        string Eerror_str = "读出的值为" + c_arry_A8[m_row].m_输送带质量.ToString() + "， data文件， A8表， 第" + m_row.ToString() + "行，m_输送带质量,这一列出现错误";
                        Exception a = new Exception(Eerror_str);
                        throw a;
                    }
                    m_arry_i++;
                    c_arry_A8[m_row].m_其他质量 = Convert.ToSingle(splitList[m_arry_i]);//KG
                    if (c_arry_A8[m_row].m_其他质量 < 0 || c_arry_A8[m_row].m_其他质量 > 400)
                    {
                        string Eerror_str = "读出的值为" + c_arry_A8[m_row].m_其他质量.ToString() + "， data文件， A8表， 第" + m_row.ToString() + "行，m_其他质量,这一列出现错误";
                        Exception a = new Exception(Eerror_str);
                        throw a;
                    }
                    m_arry_i++;
                    m_num_A8_real = m_row + 1;
                }
                sr.Close();
            }
            return true;
        }
        /// <summary>
        /// Reads A9.txt: a belt strength as a non-negative 64-bit integer and a steel cord belt
        /// unit weight from 0 to 100. Get_A9 returns rows by index only.
        /// </summary>
        bool Load_A9()
        {
            string path_A9 = m_data_path + "\\A9.txt";
            if (!File.Exists(path_A9))
            {
                MessageBox.Show("A9.txt 不存在！");
                return false;
            }
            string strLine = null;
            using (StreamReader sr = new StreamReader(path_A9, Encoding.UTF8))
            {
                strLine = sr.ReadLine();
                m_num_A9_real = 0;
                for (int m_row = 0; m_row < 5000; m_row++)
                {
                    strLine = sr.ReadLine();
                    if (strLine == "#") //结束标示符
                        break;
                    string[] splitList = Regex.Split(strLine, @"\s+", RegexOptions.IgnoreCase);
                    c_arry_A9[m_row] = new A9();
                    int m_arry_i = 0;
                    c_arry_A9[m_row].m_带强_主规格 = Convert.ToInt64(splitList[m_arry_i]);//N/mm
                    if (c_arry_A9[m_row].m_带强_主规格 < 0)
                    {
                        string Eerror_str = "读出的值为" + c_arry_A9[m_row].m_带强_主规格.ToString() + "， data文件， A9表， 第" + m_row.ToString() + "行，m_带强_主规格,这一列出现错误";
                        Exception a = new Exception(Eerror_str);
                        throw a;
                    }
                    m_arry_i++;
                    // The unit weight is bounded to 0 to 100; the strength above has only a lower
                    // bound.
                    c_arry_A9[m_row].m_钢丝绳带单位重 = Convert.ToSingle(splitList[m_arry_i]);//KG/m2
                    if (c_arry_A9[m_row].m_钢丝绳带单位重 < 0 || c_arry_A9[m_row].m_钢丝绳带单位重 > 100)
                    {
                        string Eerror_str = "读出的值为" + c_arry_A9[m_row].m_钢丝绳带单位重.ToString() + "， data文件， A9表， 第" + m_row.ToString() + "行，m_钢丝绳带单位重,这一列出现错误";
                        Exception a = new Exception(Eerror_str);
                        throw a;
                    }
                    m_arry_i++;
                    m_num_A9_real = m_row + 1;
                }
                sr.Close();
            }
            return true;
        }
        /// <summary>
        /// Reads A10.txt with no range checks: a material name and a per-ply mass taken by fixed
        /// column index. Tokens after the second are ignored, and a line with fewer than two tokens
        /// throws IndexOutOfRangeException.
        /// </summary>
        bool Load_A10()
        {
            string path_A9 = m_data_path + "\\A10.txt";
            if (!File.Exists(path_A9))
            {
                MessageBox.Show("A10.txt 不存在！");
                return false;
            }
            string strLine = null;
            using (StreamReader sr = new StreamReader(path_A9, Encoding.UTF8))
            {
                strLine = sr.ReadLine();
                m_num_A10_real = 0;
                for (int m_row = 0; m_row < 5000; m_row++)
                {
                    strLine = sr.ReadLine();
                    if (strLine == "#") //结束标示符
                        break;
                    // The file uses the same whitespace split as the other tables, so leading
                    // spaces would move the name into the second token.
                    string[] splitList = Regex.Split(strLine, @"\s+", RegexOptions.IgnoreCase);
                    c_arry_A10[m_row] = new A10();
                    // Get_A10_每层质量 matches the name in upper case, so names are written in upper case.
                    c_arry_A10[m_row].m_材料 = splitList[0];
                    // The mass is parsed with Convert.ToSingle. Non-numeric text throws a
                    // FormatException with no table or row in the message.
                    c_arry_A10[m_row].m_每层质量 = Convert.ToSingle(splitList[1]);
                    m_num_A10_real = m_row + 1;
                }
                sr.Close();
            }
            return true;
        }
        /// <summary>
        /// Reads W1.txt with no range checks: a conveyor code followed by nine numeric columns.
        /// Get_W1 looks rows up by the code.
        /// </summary>
        bool Load_W1()
        {
            string path_W1 = m_data_path + "\\W1.txt";
            if (!File.Exists(path_W1))
            {
                MessageBox.Show("W1.txt 不存在！");
                return false;
            }
            string strLine = null;
            using (StreamReader sr = new StreamReader(path_W1, Encoding.UTF8))
            {
                strLine = sr.ReadLine();
                m_num_w1_real = 0;
                for (int m_row = 0; m_row < 5000; m_row++)
                {
                    strLine = sr.ReadLine();
                    if (strLine == "#") //结束标示符
                        break;
                    // The W loaders use the same header skip, "#" terminator and whitespace split
                    // as the A loaders, but none of them validates values.
                    string[] splitList = Regex.Split(strLine, @"\s+", RegexOptions.IgnoreCase);
                    c_arry_W1[m_row] = new W1();
                    int m_arry_i = 0;
                    // m_arry_i++ reads the current token and then advances, so the order of the
                    // assignments must match the file's column order exactly. A missing column
                    // throws IndexOutOfRangeException.
                    c_arry_W1[m_row].m_输送机代号 = splitList[m_arry_i++];
                    c_arry_W1[m_row].m_w_传动滚筒 = Convert.ToDouble(splitList[m_arry_i++]);
                    c_arry_W1[m_row].m_w_增面轮 = Convert.ToDouble(splitList[m_arry_i++]);
                    c_arry_W1[m_row].m_w_低速联轴器 = Convert.ToDouble(splitList[m_arry_i++]);
                    c_arry_W1[m_row].m_w_矩形架 = Convert.ToDouble(splitList[m_arry_i++]);
                    c_arry_W1[m_row].m_w_低交支架 = Convert.ToDouble(splitList[m_arry_i++]);
                    c_arry_W1[m_row].m_w_矩形尾架 = Convert.ToDouble(splitList[m_arry_i++]);
                    c_arry_W1[m_row].m_w_漏斗 = Convert.ToDouble(splitList[m_arry_i++]);
                    c_arry_W1[m_row].m_w_衬板面积 = Convert.ToDouble(splitList[m_arry_i++]);
                    c_arry_W1[m_row].m_w_车拉尾架 = Convert.ToDouble(splitList[m_arry_i++]);
                    m_num_w1_real = m_row + 1;
                }
                sr.Close();
            }
            return true;
        }
        /// <summary>
        /// Reads W2.txt: a width, a roller diameter and seven numeric columns. Get_W2 finds a row
        /// by exact equality on the first two values.
        /// </summary>
        bool Load_W2()
        {
            string path_W2 = m_data_path + "\\W2.txt";
            if (!File.Exists(path_W2))
            {
                MessageBox.Show("W2.txt 不存在！");
                return false;
            }
            string strLine = null;
            using (StreamReader sr = new StreamReader(path_W2, Encoding.UTF8))
            {
                strLine = sr.ReadLine();
                m_num_w2_real = 0;
                for (int m_row = 0; m_row < 5000; m_row++)
                {
                    strLine = sr.ReadLine();
                    if (strLine == "#") //结束标示符
                        break;
                    string[] splitList = Regex.Split(strLine, @"\s+", RegexOptions.IgnoreCase);
                    c_arry_W2[m_row] = new W2();
                    int m_arry_i = 0;
                    // Width and diameter are stored as double even though they are compared with
                    // == later, so "1000" and "1000.0" both read as the same value.
                    c_arry_W2[m_row].m_B = Convert.ToDouble(splitList[m_arry_i++]);
                    c_arry_W2[m_row].m_托辊_d = Convert.ToDouble(splitList[m_arry_i++]);
                    c_arry_W2[m_row].m_w_槽型前倾托辊 = Convert.ToDouble(splitList[m_arry_i++]);
                    c_arry_W2[m_row].m_w_上调心托辊 = Convert.ToDouble(splitList[m_arry_i++]);
                    c_arry_W2[m_row].m_w_缓冲托辊 = Convert.ToDouble(splitList[m_arry_i++]);
                    c_arry_W2[m_row].m_w_平行托辊 = Convert.ToDouble(splitList[m_arry_i++]);
                    c_arry_W2[m_row].m_w_下调心托辊 = Convert.ToDouble(splitList[m_arry_i++]);
                    c_arry_W2[m_row].m_w_V型前倾托辊 = Convert.ToDouble(splitList[m_arry_i++]);
                    c_arry_W2[m_row].m_w_腰鼓形滚筒 = Convert.ToDouble(splitList[m_arry_i++]);
                    m_num_w2_real = m_row + 1;
                }
                sr.Close();
            }
            return true;
        }
        /// <summary>
        /// Reads W3.txt: a width, then 26 numeric columns in fixed order, with no checks. Get_W3
        /// looks rows up by exact width.
        /// </summary>
        bool Load_W3()
        {
            string path_W3 = m_data_path + "\\W3.txt";
            if (!File.Exists(path_W3))
            {
                MessageBox.Show("W3.txt 不存在！");
                return false;
            }
            string strLine = null;
            using (StreamReader sr = new StreamReader(path_W3, Encoding.UTF8))
            {
                strLine = sr.ReadLine();
                m_num_w3_real = 0;
                for (int m_row = 0; m_row < 5000; m_row++)
                {
                    strLine = sr.ReadLine();
                    if (strLine == "#") //结束标示符
                        break;
                    string[] splitList = Regex.Split(strLine, @"\s+", RegexOptions.IgnoreCase);
                    c_arry_W3[m_row] = new W3();
                    int m_arry_i = 0;
                    // A row needs all 27 tokens; any extra trailing tokens are ignored.
                    c_arry_W3[m_row].m_B = Convert.ToDouble(splitList[m_arry_i++]);
                    c_arry_W3[m_row].m_w_纵梁_米= Convert.ToDouble(splitList[m_arry_i++]);
                    c_arry_W3[m_row].m_w_支腿_个 = Convert.ToDouble(splitList[m_arry_i++]);
                    c_arry_W3[m_row].m_w_导料槽_米 = Convert.ToDouble(splitList[m_arry_i++]);
                    c_arry_W3[m_row].m_w_防雨罩_米 = Convert.ToDouble(splitList[m_arry_i++]);
                    c_arry_W3[m_row].m_w_保温罩_米 = Convert.ToDouble(splitList[m_arry_i++]);
                    c_arry_W3[m_row].m_w_溜槽_米 = Convert.ToDouble(splitList[m_arry_i++]);
                    c_arry_W3[m_row].m_s_溜槽衬板面积 = Convert.ToDouble(splitList[m_arry_i++]);
                    c_arry_W3[m_row].m_w_导杆 = Convert.ToDouble(splitList[m_arry_i++]);
                    c_arry_W3[m_row].m_w_垂拉支座 = Convert.ToDouble(splitList[m_arry_i++]);
                    c_arry_W3[m_row].m_w_塔架 = Convert.ToDouble(splitList[m_arry_i++]);
                    c_arry_W3[m_row].m_w_拉紧车 = Convert.ToDouble(splitList[m_arry_i++]);
                    c_arry_W3[m_row].m_w_螺旋拉紧装置 = Convert.ToDouble(splitList[m_arry_i++]);
                    c_arry_W3[m_row].m_w_液压拉紧装置 = Convert.ToDouble(splitList[m_arry_i++]);
                    c_arry_W3[m_row].m_w_跨梯 = Convert.ToDouble(splitList[m_arry_i++]);
                    c_arry_W3[m_row].m_w_移动卸矿车 = Convert.ToDouble(splitList[m_arry_i++]);
                    c_arry_W3[m_row].m_w_卸矿车支架_米 = Convert.ToDouble(splitList[m_arry_i++]);
                    c_arry_W3[m_row].m_w_固定卸矿车 = Convert.ToDouble(splitList[m_arry_i++]);
                    c_arry_W3[m_row].m_w_分料斗 = Convert.ToDouble(splitList[m_arry_i++]);
                    c_arry_W3[m_row].m_w_机旁平台_米 = Convert.ToDouble(splitList[m_arry_i++]);
                    c_arry_W3[m_row].m_w_头部清扫器 = Convert.ToDouble(splitList[m_arry_i++]);
                    c_arry_W3[m_row].m_w_空段清扫器 = Convert.ToDouble(splitList[m_arry_i++]);
                    c_arry_W3[m_row].m_w_金属盖板 = Convert.ToDouble(splitList[m_arry_i++]);
                    c_arry_W3[m_row].m_w_犁卸 = Convert.ToDouble(splitList[m_arry_i++]);
                    c_arry_W3[m_row].m_w_犁卸漏斗 = Convert.ToDouble(splitList[m_arry_i++]);
                    c_arry_W3[m_row].m_w_辅助设备 = Convert.ToDouble(splitList[m_arry_i++]);
                    c_arry_W3[m_row].m_w_安装材料 = Convert.ToDouble(splitList[m_arry_i++]);
                    m_num_w3_real = m_row + 1;
                }
                sr.Close();
            }
            return true;
        }
        /// <summary>
        /// Reads W4.txt: a combination number and an assembly form as text keys, brake and backstop
        /// models, a drive unit mass and a drive frame drawing number. Get_W4 requires both keys to
        /// match.
        /// </summary>
        bool Load_W4()
        {
            string path_W4 = m_data_path + "\\W4.txt";
            if (!File.Exists(path_W4))
            {
                MessageBox.Show("W4.txt 不存在！");
                return false;
            }
            string strLine = null;
            using (StreamReader sr = new StreamReader(path_W4, Encoding.UTF8))
            {
                strLine = sr.ReadLine();
                m_num_w4_real = 0;
                for (int m_row = 0; m_row < 5000; m_row++)
                {
                    strLine = sr.ReadLine();
                    if (strLine == "#") //结束标示符
                        break;
                    string[] splitList = Regex.Split(strLine, @"\s+", RegexOptions.IgnoreCase);
                    c_arry_W4[m_row] = new W4();
                    int m_arry_i = 0;
                    // Both keys are kept as raw text, so Get_W4 compares them exactly, including
                    // case.
                    c_arry_W4[m_row].m_组合号 = splitList[m_arry_i++];
                    c_arry_W4[m_row].m_装配形式 = splitList[m_arry_i++];
                    // A "-" token marks a missing brake model and is stored as an empty string.
                    // The placeholder keeps the column count fixed while the field ends up empty.
                    if (splitList[m_arry_i] == "-")
                        c_arry_W4[m_row].m_制动器型号 = "";
                    else
                        c_arry_W4[m_row].m_制动器型号  = splitList[m_arry_i];
                    m_arry_i++;
                    // The backstop column uses the same "-" placeholder, which is stored as an
                    // empty string.
                    if (splitList[m_arry_i] == "-")
                        c_arry_W4[m_row].m_逆止器型号 = "";
                    else
                        c_arry_W4[m_row].m_逆止器型号 = splitList[m_arry_i];
                    m_arry_i++;
                    // The drive unit mass is the only numeric column in this table.
                    c_arry_W4[m_row].m_驱动装置质量 = Convert.ToDouble(splitList[m_arry_i++]);
                    c_arry_W4[m_row].m_驱动架图号 = splitList[m_arry_i++];
                    m_num_w4_real = m_row + 1;
                }
                sr.Close();
            }
            return true;
        }
        /// <summary>
        /// Reads W5.txt: an integer width, a speed and a diameter, then one text cell for each
        /// motor power from 1.1 to 800. The cells are kept as strings and not parsed, and Get_W5
        /// picks a cell by power.
        /// </summary>
        bool Load_W5()
        {
            string path_W5 = m_data_path + "\\W5.txt";
            if (!File.Exists(path_W5))
            {
                MessageBox.Show("W5.txt 不存在！");
                return false;
            }
            string strLine = null;
            using (StreamReader sr = new StreamReader(path_W5, Encoding.UTF8))
            {
                strLine = sr.ReadLine();
                m_num_w5_real = 0;
                for (int m_row = 0; m_row < 5000; m_row++)
                {
                    strLine = sr.ReadLine();
                    if (strLine == "#") //结束标示符
                        break;
                    string[] splitList = Regex.Split(strLine, @"\s+", RegexOptions.IgnoreCase);
                    c_arry_W5[m_row] = new W5();
                    int m_arry_i = 0;
                    // The width is parsed as an integer, while Get_W5 compares it with a double
                    // argument using ==.
                    c_arry_W5[m_row].m_B = Convert.ToInt32(splitList[m_arry_i++]);
                    c_arry_W5[m_row].m_V = Convert.ToDouble(splitList[m_arry_i++]);
                    c_arry_W5[m_row].m_D = Convert.ToDouble(splitList[m_arry_i++]);
                    // The power cells are stored exactly as read. A "-" here stays "-", unlike the
                    // placeholders in W4.
                    c_arry_W5[m_row].m_N_1p1 =splitList[m_arry_i++];
                    c_arry_W5[m_row].m_N_1p5 = splitList[m_arry_i++];
                    c_arry_W5[m_row].m_N_2p2 = splitList[m_arry_i++];
                    c_arry_W5[m_row].m_N_3 = splitList[m_arry_i++];
                    c_arry_W5[m_row].m_N_4 = splitList[m_arry_i++];
                    c_arry_W5[m_row].m_N_5p5 = splitList[m_arry_i++];
                    c_arry_W5[m_row].m_N_7p5 = splitList[m_arry_i++];
                    c_arry_W5[m_row].m_N_11 = splitList[m_arry_i++];
                    c_arry_W5[m_row].m_N_15 = splitList[m_arry_i++];
                    c_arry_W5[m_row].m_N_18p5 = splitList[m_arry_i++];
                    c_arry_W5[m_row].m_N_22 = splitList[m_arry_i++];
                    c_arry_W5[m_row].m_N_30 = splitList[m_arry_i++];
                    c_arry_W5[m_row].m_N_37 = splitList[m_arry_i++];
                    c_arry_W5[m_row].m_N_45 = splitList[m_arry_i++];
                    c_arry_W5[m_row].m_N_55 = splitList[m_arry_i++];
                    c_arry_W5[m_row].m_N_75 = splitList[m_arry_i++];
                    c_arry_W5[m_row].m_N_90 = splitList[m_arry_i++];
                    c_arry_W5[m_row].m_N_110 = splitList[m_arry_i++];
                    c_arry_W5[m_row].m_N_132 = splitList[m_arry_i++];
                    c_arry_W5[m_row].m_N_160 = splitList[m_arry_i++];
                    c_arry_W5[m_row].m_N_185 = splitList[m_arry_i++];
                    c_arry_W5[m_row].m_N_200 = splitList[m_arry_i++];
                    c_arry_W5[m_row].m_N_220 = splitList[m_arry_i++];
                    c_arry_W5[m_row].m_N_250 = splitList[m_arry_i++];
                    c_arry_W5[m_row].m_N_280 = splitList[m_arry_i++];
                    c_arry_W5[m_row].m_N_315 = splitList[m_arry_i++];
                    c_arry_W5[m_row].m_N_355 = splitList[m_arry_i++];
                    c_arry_W5[m_row].m_N_400 = splitList[m_arry_i++];
                    c_arry_W5[m_row].m_N_450 = splitList[m_arry_i++];
                    c_arry_W5[m_row].m_N_500 = splitList[m_arry_i++];
                    c_arry_W5[m_row].m_N_560 = splitList[m_arry_i++];
                    c_arry_W5[m_row].m_N_630 = splitList[m_arry_i++];
                    c_arry_W5[m_row].m_N_710 = splitList[m_arry_i++];
                    c_arry_W5[m_row].m_N_800 = splitList[m_arry_i++];
                    m_num_w5_real = m_row + 1;
                }
                sr.Close();
            }
            return true;
        }
        /// <summary>
        /// Reads W6.txt: a backstop model as text and its mass. Get_W6 matches the model exactly.
        /// </summary>
        bool Load_W6()
        {
            string path_W6 = m_data_path + "\\W6.txt";
            if (!File.Exists(path_W6))
            {
                MessageBox.Show("W6.txt 不存在！");
                return false;
            }
            string strLine = null;
            using (StreamReader sr = new StreamReader(path_W6, Encoding.UTF8))
            {
                strLine = sr.ReadLine();
                m_num_w6_real = 0;
                for (int m_row = 0; m_row < 5000; m_row++)
                {
                    strLine = sr.ReadLine();
                    if (strLine == "#") //结束标示符
                        break;
                    string[] splitList = Regex.Split(strLine, @"\s+", RegexOptions.IgnoreCase);
                    c_arry_W6[m_row] = new W6();
                    int m_arry_i = 0;
                    // The model text is stored as read; only the second column is parsed.
                    c_arry_W6[m_row].m_逆止器型号 =splitList[m_arry_i++];
                    c_arry_W6[m_row].m_逆止器质量= Convert.ToDouble(splitList[m_arry_i++]);
                    m_num_w6_real = m_row + 1;
                }
                sr.Close();
            }
            return true;
        }
        /// <summary>
        /// Reads W7.txt: a brake model and a numeric value stored as m_制动器功率. Get_W7 matches the
        /// model exactly.
        /// </summary>
        bool Load_W7()
        {
            string path_W7= m_data_path + "\\W7.txt";
            if (!File.Exists(path_W7))
            {
                MessageBox.Show("W7.txt 不存在！");
                return false;
            }
            string strLine = null;
            using (StreamReader sr = new StreamReader(path_W7, Encoding.UTF8))
            {
                strLine = sr.ReadLine();
                m_num_w7_real = 0;
                for (int m_row = 0; m_row < 5000; m_row++)
                {
                    strLine = sr.ReadLine();
                    if (strLine == "#") //结束标示符
                        break;
                    string[] splitList = Regex.Split(strLine, @"\s+", RegexOptions.IgnoreCase);
                    c_arry_W7[m_row] = new W7();
                    int m_arry_i = 0;
                    // The brake model key comes first; a second column that is not numeric throws
                    // a FormatException.
                    c_arry_W7[m_row].m_制动器型号 = splitList[m_arry_i++];
                    c_arry_W7[m_row].m_制动器功率 = Convert.ToDouble(splitList[m_arry_i++]);
                    m_num_w7_real = m_row + 1;
                }
                sr.Close();
            }
            return true;
        }
        /// <summary>
        /// Reads W8.txt: a drive frame drawing number and its mass, which Get_W8 matches exactly.
        /// </summary>
        bool Load_W8()
        {
            string path_W8 = m_data_path + "\\W8.txt";
            if (!File.Exists(path_W8))
            {
                MessageBox.Show("W8.txt 不存在！");
                return false;
            }
            string strLine = null;
            using (StreamReader sr = new StreamReader(path_W8, Encoding.UTF8))
            {
                strLine = sr.ReadLine();
                m_num_w8_real = 0;
                for (int m_row = 0; m_row < 5000; m_row++)
                {
                    strLine = sr.ReadLine();
                    if (strLine == "#") //结束标示符
                        break;
                    string[] splitList = Regex.Split(strLine, @"\s+", RegexOptions.IgnoreCase);
                    c_arry_W8[m_row] = new W8();
                    int m_arry_i = 0;
                    // The drawing number is stored as text, so leading zeros and letters are kept
                    // as written.
                    c_arry_W8[m_row].m_驱动架图号 = splitList[m_arry_i++];
                    c_arry_W8[m_row].m_驱动架质量 = Convert.ToDouble(splitList[m_arry_i++]);
                    m_num_w8_real = m_row + 1;
                }
                sr.Close();
            }
            return true;
        }
        /// <summary>
        /// Reads W9.txt: a width, a diameter, an allowable resultant force, plain-face and
        /// rubber-face weights, and a drawing number. Get_W9 scans rows in file order and returns
        /// the first that qualifies, so row order decides which weight is used when several rows
        /// carry enough force.
        /// </summary>
        bool Load_W9()
        {
            string path_W9 = m_data_path + "\\W9.txt";
            if (!File.Exists(path_W9))
            {
                MessageBox.Show("W9.txt 不存在！");
                return false;
            }
            string strLine = null;
            using (StreamReader sr = new StreamReader(path_W9, Encoding.UTF8))
            {
                strLine = sr.ReadLine();
                m_num_w9_real = 0;
                for (int m_row = 0; m_row < 5000; m_row++)
                {
                    strLine = sr.ReadLine();
                    if (strLine == "#") //结束标示符
                        break;
                    string[] splitList = Regex.Split(strLine, @"\s+", RegexOptions.IgnoreCase);
                    c_arry_W9[m_row] = new W9();
                    int m_arry_i = 0;
                    // Width, diameter and allowable force are parsed as double; Get_W9 compares
                    // the first two with ==.
                    c_arry_W9[m_row].m_B = Convert.ToDouble(splitList[m_arry_i++]);
                    c_arry_W9[m_row].m_D = Convert.ToDouble(splitList[m_arry_i++]);
                    c_arry_W9[m_row].m_许用合力 = Convert.ToDouble(splitList[m_arry_i++]);
                    c_arry_W9[m_row].m_w_改向光面 = Convert.ToDouble(splitList[m_arry_i++]);
                    c_arry_W9[m_row].m_w_改向胶面 = Convert.ToDouble(splitList[m_arry_i++]);
                    // The drawing number is kept as text and is not read by Get_W9.
                    c_arry_W9[m_row].m_图号 = splitList[m_arry_i++];
                    m_num_w9_real = m_row + 1;
                }
                sr.Close();
            }
            return true;
        }
        #endregion

        #region get函数
        /// <summary>
        /// Finds the first row with the same material text and ply count, then returns the strength
        /// column for the width. Example: for a matching row and width 1200, it returns m_强度_B1200.
        /// </summary>
        public long Get_A2(string m_材料, long m_层数, int m_带宽)
        {
            for (int i = 0; i < m_num_A2_real; i++)
            {
                // The material is compared with ordinal string equality, so case and spacing must
                // match the file.
                if (c_arry_A2[i].m_材料 == m_材料)
                    if (c_arry_A2[i].m_层数 == m_层数)
                    {
                        // Only the nine widths 500, 650, 800, 1000, 1200, 1400, 1600, 1800 and
                        // 2000 are recognised. For any other width this row yields nothing and the
                        // loop goes on to later rows.
                        if (m_带宽 == 500)
                            return (c_arry_A2[i].m_强度_B500);
                        if (m_带宽 == 650)
                            return (c_arry_A2[i].m_强度_B650);
                        if (m_带宽 == 800)
                            return (c_arry_A2[i].m_强度_B800);
                        if (m_带宽 == 1000)
                            return (c_arry_A2[i].m_强度_B1000);
                        if (m_带宽 == 1200)
                            return (c_arry_A2[i].m_强度_B1200);
                        if (m_带宽 == 1400)
                            return (c_arry_A2[i].m_强度_B1400);
                        if (m_带宽 == 1600)
                            return (c_arry_A2[i].m_强度_B1600);
                        if (m_带宽 == 1800)
                            return (c_arry_A2[i].m_强度_B1800);
                        if (m_带宽 == 2000)
                            return (c_arry_A2[i].m_强度_B2000);
                    }
            }
            // -1 means that no row matched the material, ply count and recognised width together.
            // Strengths read from the file are never negative, so -1 cannot be a table value.
            return -1;
        }
        /// <summary>
        /// Returns the row at index i, or null when i is at or above the kept count.
        /// </summary>
        public A2 Get_A2(int i)
        {
            if (i < m_num_A2_real)
                return c_arry_A2[i];
            return null;
        }
        /// <summary>
        /// The interval test returns the lower row. Example: with rows 800 and 1000, a width of 900
        /// returns the 800 row with its two lump sizes.
        /// </summary>
        public A1 Get_A1_D_by_B(int B_带宽)//输入带宽mm，出去筛分与未筛分直径mmd
        {
            // Stops at m_num_A1_real - 1 because each test also reads row i+1. Rows must be
            // ascending by width. The last row's width returns the last row; a width above it
            // matches nothing and returns null.
            for (int i = 0; i < m_num_A1_real - 1; i++)
            {
                if (B_带宽 >= c_arry_A1[i].m_B_带宽 && B_带宽 < c_arry_A1[i+1].m_B_带宽)
                {
                    return c_arry_A1[i];
                }
            }
            // The count guard keeps an empty table from reading index -1.
            if (m_num_A1_real > 0 && B_带宽 == c_arry_A1[m_num_A1_real - 1].m_B_带宽)
                return c_arry_A1[m_num_A1_real - 1];
            return null;
        }
        /// <summary>
        /// Chooses a width from an unsieved lump size by returning the width of row i when the size
        /// lies in [row i, row i+1). Example: with rows at sizes 200 and 300 and widths 650 and
        /// 800, a size of 250 gives 650.
        /// </summary>
        public int Get_A1_B_by_D_未筛分(int D_矿粒)//输入矿粒，求出带宽
        {
            for (int i = 0; i < m_num_A1_real - 1; i++)
            {
                // The size column must ascend with the rows for the intervals to be contiguous.
                // Sizes below the first row, or at or above the last row, match no interval.
                if (D_矿粒 >= c_arry_A1[i].m_D_未筛分 && D_矿粒 < c_arry_A1[i + 1].m_D_未筛分)
                    return c_arry_A1[i].m_B_带宽;
            }
            return 0;
        }
        /// <summary>
        /// Works like the unsieved lookup but on the sieved size column. A return of 0 means no
        /// interval contained the size.
        /// </summary>
        public int Get_A1_B_by_D_筛分(int D_矿粒)//输入矿粒，求出带宽
        {
            for (int i = 0; i < m_num_A1_real - 1; i++)
            {
                if (D_矿粒 >= c_arry_A1[i].m_D_筛分 && D_矿粒 < c_arry_A1[i + 1].m_D_筛分)
                    return c_arry_A1[i].m_B_带宽;
            }
            return 0;
        }
        public int Get_A1_Z_by_B(int B_带宽)
        {
            // The first row's width returns the first row's layer count.
            if (m_num_A1_real > 0 && B_带宽 == c_arry_A1[0].m_B_带宽)
                return c_arry_A1[0].m_B_最小带层;
            for (int i = 0; i < m_num_A1_real - 1; i++)
            {
                // Interval (row i, row i+1] rounds up: with rows 650/800/1000, 700 and 800 both
                // return the 800 row's layer count. A width below the first row returns 0.
                if (B_带宽 > c_arry_A1[i].m_B_带宽 && B_带宽 <= c_arry_A1[i + 1].m_B_带宽)
                    return c_arry_A1[i + 1].m_B_最小带层;
            }
            return 0;
        }
        public int Get_A1_standard_B_by_B_double(double B_带宽)//输入带宽mm，求出标准带宽mm
        {
            // A value at or below the first row rounds up to the first row.
            if (m_num_A1_real > 0 && B_带宽 <= c_arry_A1[0].m_B_带宽)
                return c_arry_A1[0].m_B_带宽;
            for (int i = 0; i < m_num_A1_real - 1; i++)
            {
                // Rounds a computed width up to the next tabulated width, e.g. 870.5 becomes 1000
                // with rows 800/1000. A value above the last row returns 0, so callers must treat
                // 0 as "not found".
                if (B_带宽 > c_arry_A1[i].m_B_带宽 && B_带宽 <= c_arry_A1[i + 1].m_B_带宽)
                    return c_arry_A1[i + 1].m_B_带宽;
            }
            return 0;
        }
        /// <summary>
        /// Index access with a bounds check against the kept count. An index outside the range
        /// throws, unlike Get_A2(int), which returns null.
        /// </summary>
        public A3 Get_A3(int m_row)
        {
            if (m_row >= 0 && m_row < m_num_A3_real)
                return c_arry_A3[m_row];
            else
            {
                string Eerror_str = "Get_A3(int m_row)中：m_row=" + m_row.ToString() + "， 超出A3表的范围";
                Exception a = new Exception(Eerror_str);
                throw a;
            }
        }
        /// <summary>
        /// Returns the first row whose drive pulley specification equals the given text under
        /// ordinal string equality. m_Belt_name is used only in the error message.
        /// </summary>
        public A3 Get_A3(string m_Belt_name, string m_头轮规格)
        {
            for (int i = 0; i < m_num_A3_real; i++)
            {
                if (c_arry_A3[i].m_传动滚筒规格 == m_头轮规格)
                {
                    return c_arry_A3[i];
                }
            }
            {
                // The message carries the belt name and the text searched for, then the kept row
                // count after a carriage return. A count of 0 shows that A3.txt yielded no rows.
                string Eerror_str = m_Belt_name+":Get_A3(string m_头轮规格)中：m_头轮规格=" + m_头轮规格 + "， 没有在数组中找到对应值 \r";
                Eerror_str += m_num_A3_real.ToString();
                Eerror_str += "\r";
                Exception a = new Exception(Eerror_str);
                throw a;
            }
        }
        /// <summary>
        /// Bounds-checked row access used by the stepping helpers below. An index outside 0 to
        /// count-1 throws with the belt name.
        /// </summary>
        public A4 Get_A4(string m_Belt_name,int m_row)
        {
            if (m_row >= 0 && m_row < m_num_A4_real)
                return c_arry_A4[m_row];
            else
            {
                string Eerror_str = m_Belt_name+":Get_A4(int m_row)中：m_row=" + m_row.ToString() + "， 超出A4表的范围";
                Exception a = new Exception(Eerror_str);
                throw a;
            }
        }
        /// <summary>
        /// Steps one row down the m_电机功率_4 column: it finds the first row equal to m_Q_now under
        /// C_public_tool.F_if_equal and returns the row before it. Example: with rows 5.5, 7.5 and
        /// 11, an m_Q_now of 7.5 returns 5.5. A value in the first row, or in no row, gives 0.
        /// </summary>
        public double Get_A4_before(string m_Belt_name, double m_Q_now)
        {
            // Row 0 is checked first, so a match there returns 0 and the loop below never asks
            // Get_A4 for row -1.
            if (C_public_tool.F_if_equal(Get_A4(m_Belt_name, 0).m_电机功率_4, m_Q_now))
                return 0;
            else
            {
                for (int i = 0; i < ROW_NUM_A4; i++)
                {
                    // The first equal row wins, so duplicate powers in the column always step from
                    // the earliest one.
                    if (C_public_tool.F_if_equal(Get_A4(m_Belt_name,i).m_电机功率_4, m_Q_now))
                        return Get_A4(m_Belt_name, i - 1).m_电机功率_4;
                }
            }
            return 0;
        }
        /// <summary>
        /// Steps one row up: it returns the power of the row after the first match. Example: with
        /// rows 5.5, 7.5 and 11, a value of 7.5 returns 11. A match on the last row, or no match,
        /// gives 0.
        /// </summary>
        public double Get_A4_after(string m_Belt_name, double m_Q_now)
        {
            // The last row is checked first, so the loop never asks Get_A4 for the row past the
            // end, which would throw.
            if (C_public_tool.F_if_equal(Get_A4(m_Belt_name, ROW_NUM_A4 - 1).m_电机功率_4, m_Q_now))
                return 0;
            else
            {
                for (int i = 0; i < ROW_NUM_A4; i++)
                {
                    // This relies on ROW_NUM_A4, which is the same count that Get_A4 checks, so i
                    // + 1 stays in range once the last row is excluded.
                    if (C_public_tool.F_if_equal(Get_A4(m_Belt_name, i).m_电机功率_4, m_Q_now))
                        return Get_A4(m_Belt_name, i + 1).m_电机功率_4;
                }
            }
            return 0;
        }

        /// <summary>
        /// Finds the first row whose trough angle equals the argument, then picks a column by
        /// repose-angle band. The bands are [10,15) for column 10, [15,20) for 15, [20,25) for 20,
        /// [25,30) for 25 and [30,45) for 30. Example: a trough angle of 35 and a repose angle of
        /// 22 return m_S_安息角20.
        /// </summary>
        public double Get_A5_by_角度(string m_Belt_name, double m_托辊槽角, double m_安息角)
        {
            
            for (int i = 0; i < m_num_A5_real; i++)
            {
                // The angle comparison goes through C_public_tool.F_if_equal rather than ==.
                if (C_public_tool.F_if_equal(c_arry_A5[i].m_托辊槽角, m_托辊槽角))
                {
                    // Band edges belong to the upper band, so 15 uses the 15 column, and 45 or
                    // more falls through to the throw.
                    if(m_安息角>=10 && m_安息角<15)
                        return c_arry_A5[i].m_S_安息角10;
                    if (m_安息角>=15 && m_安息角<20 )
                        return c_arry_A5[i].m_S_安息角15;
                    if (m_安息角 >=20 && m_安息角<25 )
                        return c_arry_A5[i].m_S_安息角20;
                    if (m_安息角 >=25 && m_安息角<30 )
                        return c_arry_A5[i].m_S_安息角25;
                    if (m_安息角 >= 30  && m_安息角<45 )
                        return c_arry_A5[i].m_S_安息角30;
                    {
                        // A repose angle outside 10 to 45 throws as soon as the first matching row
                        // is found; later rows with the same trough angle are not tried.
                        string Eerror_str =m_Belt_name+ "：Get_A5(int m_托辊槽角, int m_安息角)中：m_安息角=" + m_安息角.ToString() + "， 没有在数组中找到对应值";
                        Exception a = new Exception(Eerror_str);
                        throw a;
                    }
                }
            }
            {
                // This is reached only when no row has the trough angle. The message adds the kept
                // row count, which shows 0 when no A5 rows were read.
                string Eerror_str = m_Belt_name + "：Get_A5(int m_托辊槽角, int m_安息角)中：m_托辊槽角="+m_托辊槽角.ToString() + "， 没有在数组中找到对应值";
                Eerror_str += "\r";
                Eerror_str += "m_num_A5_real = "+ Convert.ToString(m_num_A5_real);
                Eerror_str += "\r";
                Exception a = new Exception(Eerror_str);
                throw a;
            }
        }
        public double Get_A5_by_num(string m_Belt_name, int m_托辊槽角_index, double m_安息角)//m_托辊槽角_index 0,1
        {
            // Maps an index to a trough angle: 0 gives 0 degrees and 1 gives 35 degrees. Any other
            // index throws without consulting the table.
            if(m_托辊槽角_index == 0)
                return Get_A5_by_角度(m_Belt_name,0, m_安息角);
            else if(m_托辊槽角_index == 1)
                return Get_A5_by_角度(m_Belt_name,35, m_安息角);
            else
            {
                string Eerror_str = m_Belt_name + "Get_A5(int m_托辊槽角_index, double m_安息角)中：m_托辊槽角=" + m_托辊槽角_index.ToString() + "， 没有在数组中找到对应值";
                Exception a = new Exception(Eerror_str);
                throw a;
            }
        }

        /// <summary>
        /// Returns the coefficient for an inclination angle, from an exact row match if there is
        /// one, and otherwise by linear interpolation between the two rows that bracket the angle.
        /// </summary>
        public double Get_A6(string m_Belt_name, double m_倾角)
        {
            for (int i = 0; i < m_num_A6_real; i++)
            {
                // The exact pass runs first, so a tabulated angle returns its own coefficient
                // without interpolation.
                if (C_public_tool.F_if_equal(c_arry_A6[i].m_倾角, m_倾角))
                    return c_arry_A6[i].m_倾角系数;
            }
            // The brackets are strict and use neighbouring rows only, so the angles must ascend.
            // Angles below the first row or above the last throw.
            for (int i = 0; i < m_num_A6_real - 1; i++)
            {
                if(c_arry_A6[i].m_倾角 < m_倾角 && c_arry_A6[i + 1].m_倾角 > m_倾角)
                {
                    double min_JQ = c_arry_A6[i].m_倾角, max_JQ = c_arry_A6[i + 1].m_倾角;
                    double min_系数 = c_arry_A6[i].m_倾角系数, max_系数 = c_arry_A6[i + 1].m_倾角系数;
                    // Interpolation example: with rows 10 -> 0.9 and 15 -> 0.8, an angle of 12
                    // gives 0.9 - (0.9 - 0.8) * (12 - 10) / (15 - 10) = 0.86.
                    return (min_系数 - (min_系数 - max_系数)*(m_倾角- min_JQ) / (max_JQ- min_JQ));
                }
            }
            {
                string Eerror_str = m_Belt_name+"Get_A6(double m_倾角)中：m_倾角=" + m_倾角.ToString() + "， 没有在数组中找到对应值";
                Exception a = new Exception(Eerror_str);
                throw a;
            }
        }
        /// <summary>
        /// Returns the speed coefficient: an exact match first, then 1 for any speed below 1.6,
        /// then the coefficient of the next faster row. Example: with rows 2.0 and 2.5, a speed of
        /// 2.2 gives the 2.5 row's coefficient.
        /// </summary>
        public double Get_A7(string m_Belt_name, double m_带速)
        {
            for (int i = 0; i < m_num_A7_real; i++)
            {
                if (C_public_tool.F_if_equal(c_arry_A7[i].m_带速, m_带速))
                    return  c_arry_A7[i].m_速度系数;
            }
            // The exact match runs before this check, so a table row below 1.6 still supplies its
            // own coefficient when it is hit exactly.
            if (m_带速 < 1.6)
                return 1;
            {
                for (int i = 0; i < m_num_A7_real - 1; i++)
                {
                    // Taking row i + 1 rounds the speed up to the next tabulated speed instead of
                    // interpolating.
                    if (m_带速 > c_arry_A7[i].m_带速 && m_带速 < c_arry_A7[i + 1].m_带速)
                        return c_arry_A7[i + 1].m_速度系数;
                }
                {
                    // Speeds that are not exact and not bracketed by two rows end here, for
                    // example a speed above the last row.
                    string Eerror_str = m_Belt_name+":Get_A7(double m_带速)中：m_带速=" + m_带速.ToString() + "， 没有在数组中找到对应值";
                    Exception a = new Exception(Eerror_str);
                    throw a;
                }
            }
        }
        /// <summary>
        /// Exact width match. A width not in A8.txt throws; no rounding is done here.
        /// </summary>
        public A8 Get_A8(string m_Belt_name, int m_B_带宽)
        {
            for (int i = 0; i < m_num_A8_real; i++)
            {
                if (c_arry_A8[i].m_B_带宽 == m_B_带宽)
                    return c_arry_A8[i];
            }
            {
                string Eerror_str = m_Belt_name + "Get_A8(int m_B_带宽)中：m_B_带宽=" + m_B_带宽.ToString() + "， 没有在数组中找到对应值";
                Exception a = new Exception(Eerror_str);
                throw a;
            }
        }
        /// <summary>
        /// Returns the first width in file order that is greater than the argument. Example: with
        /// rows 650, 800 and 1000, an argument of 800 gives 1000.
        /// </summary>
        public int Get_A8_next(string m_Belt_name, int m_B_带宽)
        {
            for (int i = 0; i < m_num_A8_real; i++)
            {
                // Strictly greater, so an argument equal to the widest row has no next width and
                // throws with a message that names Get_A8.
                if(c_arry_A8[i].m_B_带宽 > m_B_带宽)
                    return c_arry_A8[i].m_B_带宽;
            }
            {
                string Eerror_str = m_Belt_name + "Get_A8(int m_B_带宽)中：m_B_带宽=" + m_B_带宽.ToString() + "， 没有在数组中找到对应值";
                Exception a = new Exception(Eerror_str);
                throw a;
            }
        }
        /// <summary>
        /// Row access by index only; the strength column is not searched, so the caller must know
        /// the row position.
        /// </summary>
        public A9 Get_A9(string m_Belt_name, int m_row)
        {
            if (m_row >= 0 && m_row < m_num_A9_real)
                return c_arry_A9[m_row];
            else
            {
                string Eerror_str = m_Belt_name + "Get_A9(int m_row)中：m_row=" + m_row.ToString() + "， 超出数组的范围";
                Exception a = new Exception(Eerror_str);
                throw a;
            }
        }
        /// <summary>
        /// Returns the per-ply mass for a material by exact match on the uppercased name. If
        /// nothing matches, it throws, and the message shows the uppercased name.
        /// </summary>
        public double Get_A10_每层质量(string m_Belt_name, string m_材料)
        {
            // The names in the file are upper case, so the name is matched in upper case.
            m_材料 = m_材料.ToUpper();
            // The first matching row wins, so duplicate material names in A10.txt hide the later
            // ones.
            for (int i = 0; i < m_num_A10_real; i++)
            {
                if (c_arry_A10[i].m_材料 == m_材料)
                {
                    return c_arry_A10[i].m_每层质量;
                }
            }
            {
                string Eerror_str = m_Belt_name + "Get_A10_每层质量(string m_材料)中：m_材料=" + m_材料 + "， 没有对应的项";
                Exception a = new Exception(Eerror_str);
                throw a;
            }
        }
        /// <summary>
        /// Returns the first row whose conveyor code equals the argument exactly. The code is
        /// case-sensitive here, unlike the A10 material lookup.
        /// </summary>
        public W1 Get_W1(string m_Belt_name, string m_输送机代号)
        {
            for (int i = 0; i < m_num_w1_real; i++)
            {
                if (c_arry_W1[i].m_输送机代号 == m_输送机代号)
                    return c_arry_W1[i];
            }
            {
                string Eerror_str = m_Belt_name + "：Get_W1(string m_输送机代号)中：m_输送机代号=" + m_输送机代号 + "， 没有对应值";
                Exception a = new Exception(Eerror_str);
                throw a;
            }

        }
        /// <summary>
        /// Returns the first row matching both width and roller diameter.
        /// </summary>
        public W2 Get_W2(string m_Belt_name, double m_B, double m_d)
        {
            for (int i = 0; i < m_num_w2_real; i++)
            {
                // Both values are compared with == on doubles, so 1000 and 1000.0 match, but a
                // computed value that differs in the last digits does not.
                if (c_arry_W2[i].m_B == m_B && c_arry_W2[i].m_托辊_d == m_d)
                    return c_arry_W2[i];
            }
            {
                string Eerror_str = m_Belt_name + "：Get_W2(string m_B, string m_d)中：m_B=" + m_B.ToString() + "m_d="+m_d.ToString()+"， 没有对应值";
                Exception a = new Exception(Eerror_str);
                throw a;
            }
        }
        /// <summary>
        /// Exact width match with == on doubles; the first matching row wins.
        /// </summary>
        public W3 Get_W3(string m_Belt_name, double m_B)
        {
            for (int i = 0; i < m_num_w3_real; i++)
            {
                if (c_arry_W3[i].m_B == m_B)
                    return c_arry_W3[i];
            }
            {
                string Eerror_str = m_Belt_name + "：Get_W3(string m_B)中：m_B=" + m_B.ToString()+"， 没有对应值";
                Exception a = new Exception(Eerror_str);
                throw a;
            }
        }
        /// <summary>
        /// Both the combination number and the assembly form must equal the row's text. The error
        /// message lists each on its own line.
        /// </summary>
        public W4 Get_W4(string m_belt_name, string m_组合号, string m_装配形式)
        { 
                for (int i = 0; i < m_num_w4_real; i++)
                {
                    // The first row matching both keys wins, so duplicate key pairs in W4.txt hide
                    // the later rows.
                    if (c_arry_W4[i].m_组合号 == m_组合号 && c_arry_W4[i].m_装配形式 == m_装配形式)
                        return c_arry_W4[i];
                }
                {
                string Eerror_str = "胶带机："+ m_belt_name+"中Get_W4(string m_组合号, string m_装配形式)中：\n m_组合号=" + m_组合号 + "\n m_装配形式=" + m_装配形式 + "， 没有对应值";
                    Exception a = new Exception(Eerror_str);
                    throw a;
                }

        }
        /// <summary>
        /// Finds a row by width and speed and diameter, then returns the text cell for motor power
        /// m_Q. Example: with B 1000, V 2.5, D 800 and an m_Q of 18.5, it returns that row's
        /// m_N_18p5 cell.
        /// </summary>
        public string Get_W5(string m_Belt_name, double m_B, double m_V, double m_D, double m_Q)
        {
            for (int i = 0; i < m_num_w5_real; i++)
            {
                // The width uses ==, while speed and diameter go through C_public_tool.F_if_equal.
                if (c_arry_W5[i].m_B == m_B && C_public_tool.F_if_equal( c_arry_W5[i].m_V, m_V) && C_public_tool.F_if_equal(c_arry_W5[i].m_D ,  m_D ))
                {
                    // The power checks can run in any order because the listed values are all
                    // different. A power that is not listed skips this row, and the search goes
                    // on.
                    if (C_public_tool.F_if_equal(m_Q, 11))        return (c_arry_W5[i].m_N_11);
                    if (C_public_tool.F_if_equal(m_Q, 110))        return (c_arry_W5[i].m_N_110);
                    if (C_public_tool.F_if_equal(m_Q, 132))        return (c_arry_W5[i].m_N_132);
                    if (C_public_tool.F_if_equal(m_Q, 15))        return (c_arry_W5[i].m_N_15);
                    if (C_public_tool.F_if_equal(m_Q, 160))        return (c_arry_W5[i].m_N_160);
                    if (C_public_tool.F_if_equal(m_Q, 185))        return (c_arry_W5[i].m_N_185);
                    if (C_public_tool.F_if_equal(m_Q, 18.5))        return (c_arry_W5[i].m_N_18p5);
                    if (C_public_tool.F_if_equal(m_Q, 1.1))        return (c_arry_W5[i].m_N_1p1);
                    if (C_public_tool.F_if_equal(m_Q, 1.5))        return (c_arry_W5[i].m_N_1p5);
                    if (C_public_tool.F_if_equal(m_Q, 200))        return (c_arry_W5[i].m_N_200);
                    if (C_public_tool.F_if_equal(m_Q, 22))        return (c_arry_W5[i].m_N_22);
                    if (C_public_tool.F_if_equal(m_Q, 220))        return (c_arry_W5[i].m_N_220);
                    if (C_public_tool.F_if_equal(m_Q, 250))        return (c_arry_W5[i].m_N_250);
                    if (C_public_tool.F_if_equal(m_Q, 280))        return (c_arry_W5[i].m_N_280);
                    if (C_public_tool.F_if_equal(m_Q, 2.2))        return (c_arry_W5[i].m_N_2p2);
                    if (C_public_tool.F_if_equal(m_Q, 3))        return (c_arry_W5[i].m_N_3);
                    if (C_public_tool.F_if_equal(m_Q, 30))        return (c_arry_W5[i].m_N_30);
                    if (C_public_tool.F_if_equal(m_Q, 315))        return (c_arry_W5[i].m_N_315);
                    if (C_public_tool.F_if_equal(m_Q, 37))        return (c_arry_W5[i].m_N_37);
                    if (C_public_tool.F_if_equal(m_Q, 4))        return (c_arry_W5[i].m_N_4);
                    if (C_public_tool.F_if_equal(m_Q, 45))        return (c_arry_W5[i].m_N_45);
                    if (C_public_tool.F_if_equal(m_Q, 55))        return (c_arry_W5[i].m_N_55);
                    if (C_public_tool.F_if_equal(m_Q, 5.5))        return (c_arry_W5[i].m_N_5p5);
                    if (C_public_tool.F_if_equal(m_Q, 75))        return (c_arry_W5[i].m_N_75);
                    if (C_public_tool.F_if_equal(m_Q, 7.5))        return (c_arry_W5[i].m_N_7p5);
                    if (C_public_tool.F_if_equal(m_Q, 90))        return (c_arry_W5[i].m_N_90);
                    if (C_public_tool.F_if_equal(m_Q, 355))        return (c_arry_W5[i].m_N_355);
                    if (C_public_tool.F_if_equal(m_Q, 400))        return (c_arry_W5[i].m_N_400);
                    if (C_public_tool.F_if_equal(m_Q, 450))        return (c_arry_W5[i].m_N_450);
                    if (C_public_tool.F_if_equal(m_Q, 500))        return (c_arry_W5[i].m_N_500);
                    if (C_public_tool.F_if_equal(m_Q, 560))        return (c_arry_W5[i].m_N_560);
                    if (C_public_tool.F_if_equal(m_Q, 630))        return (c_arry_W5[i].m_N_630);
                    if (C_public_tool.F_if_equal(m_Q, 710))        return (c_arry_W5[i].m_N_710);
                    if (C_public_tool.F_if_equal(m_Q, 800))        return (c_arry_W5[i].m_N_800);
                }
            }
            // null means that no row matched, or that the power is not one of the listed values.
            return null;
        }
        /// <summary>
        /// Exact, case-sensitive match on the backstop model; if nothing matches, it throws.
        /// </summary>
        public double Get_W6(string m_Belt_name, string m_逆止器型号)
        {
            for (int i = 0; i < m_num_w6_real; i++)
            {
                if (c_arry_W6[i].m_逆止器型号 == m_逆止器型号)
                    return c_arry_W6[i].m_逆止器质量;
            }
            {
                string Eerror_str = m_Belt_name + "：Get_W6(string m_逆止器型号)中：m_逆止器型号=" + m_逆止器型号 + "， 没有对应值";
                Exception a = new Exception(Eerror_str);
                throw a;
            }
        }
        /// <summary>
        /// Returns the m_制动器功率 value of the first row with the same brake model; if nothing
        /// matches, it throws.
        /// </summary>
        public double Get_W7(string m_Belt_name, string m_制动器型号)
        {
            for (int i = 0; i < m_num_w7_real; i++)
            {
                if (c_arry_W7[i].m_制动器型号 == m_制动器型号)
                    return c_arry_W7[i].m_制动器功率;
            }
            {
                string Eerror_str = m_Belt_name + "：Get_W7(string m_制动器型号)中：m_制动器型号=" + m_制动器型号 + "， 没有对应值";
                Exception a = new Exception(Eerror_str);
                throw a;
            }

        }
        /// <summary>
        /// Returns the mass for the drive frame drawing number by exact text match; if nothing
        /// matches, it throws.
        /// </summary>
        public double Get_W8(string m_Belt_name, string m_驱动架图号)
        {
            for (int i = 0; i < m_num_w8_real; i++)
            {
                if (c_arry_W8[i].m_驱动架图号 == m_驱动架图号)
                    return c_arry_W8[i].m_驱动架质量;
            }
            {
                string Eerror_str = m_Belt_name + "：Get_W8(string m_驱动架图号)中：m_驱动架图号=" + m_驱动架图号 + "， 没有对应值";
                Exception a = new Exception(Eerror_str);
                throw a;
            }
        }
        /// <summary>
        /// Returns one of the two weight columns for a width, diameter and required resultant
        /// force. A row qualifies only if its allowable force is strictly greater than the required
        /// one.
        /// </summary>
        public double Get_W9(string m_Belt_name, string belt_name,double m_B,double m_D, double m_许用合力 )
        {
            // The force is scaled by 1/1000 before comparison, so a value of 45000 is compared as
            // 45 against the table column.
            m_许用合力 = m_许用合力 / 1000;
            for (int i = 0; i < m_num_w9_real; i++)
            {
                // The first pass requires an exact width and diameter, and the first row in file
                // order with enough force wins. Example: B 1000, D 630 and a force of 45 accept a
                // 1000/630 row rated 60.
                if (c_arry_W9[i].m_B==m_B && c_arry_W9[i].m_D==m_D &&c_arry_W9[i].m_许用合力>m_许用合力)
                {
                    // A rubber-face value below 1 selects the plain-face value instead, so a 0 in
                    // that column leads to the plain weight being returned.
                    if (c_arry_W9[i].m_w_改向胶面 < 1)
                        return c_arry_W9[i].m_w_改向光面;         
                        return c_arry_W9[i].m_w_改向胶面;        
                }
            }
            // The second pass drops the diameter and takes any row of the same width with enough
            // force, so a diameter absent from the table still yields a weight.
            for (int i = 0; i < m_num_w9_real; i++)
            {
                if (c_arry_W9[i].m_B == m_B  && c_arry_W9[i].m_许用合力 > m_许用合力)
                {
                    if (c_arry_W9[i].m_w_改向胶面 < 1)
                        return c_arry_W9[i].m_w_改向光面;
                    return c_arry_W9[i].m_w_改向胶面;
                }
            }
            {
                // The message shows the scaled force, for example 45 rather than 45000.
                string Eerror_str = belt_name + "：Get_W9(string m_B, string m_D, double m_许用合力)中：m_B=" + m_B.ToString() + ",m_D="+ m_D.ToString()+"m_许用合力="+m_许用合力.ToString()+ "， 没有对应值";
                Exception a = new Exception(Eerror_str);
                throw a;
            }

        }
        #endregion
        #region 初始化
        /// <summary>
        /// 读取A表
        /// </summary>
        /// <returns></returns>
        public bool Load_A_main()
        {
            // The data folder is set before any loader runs, because each loader builds its file
            // path from m_data_path.
            try
            {
                Tool_Path cal_path = new Tool_Path();
                // The folder is a fixed subfolder under Tool_Path's Dir_sever.
                m_data_path = cal_path.Dir_sever + "\\IXNOTIX\\胶带机估重\\Data";
                // Tables load one after another in this order. An exception from any loader stops
                // the rest, so a bad row in A3.txt leaves A4 through W9 unread.
                Load_A1();
                Load_A2();
                Load_A3();
                Load_A4();
                Load_A5();
                Load_A6();
                Load_A7();
                Load_A8();
                Load_A9();
                Load_A10();
                Load_W1();
                Load_W2();
                Load_W3();
                Load_W4();
                Load_W5();
                Load_W6();
                Load_W7();
                Load_W8();
                Load_W9();
                // Reached once every loader has run without throwing.
                return true;
            }
            catch (Exception e)
            {
                throw (e);
            }
        }
        #endregion
    }
}

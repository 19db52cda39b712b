/*
 * Holds up to 100 BB records in a fixed array, with NUM counting the rows in use, and moves them
 * to and from the sheet named Sheet1 of an .xls workbook through NPOI. Load_BB_from_excel fills
 * slots 0..NUM-1 from the sheet. Add_row, Init_row and Delete_row edit that same array in place,
 * and Output_BB_to_input_excel writes it into the template workbook and saves the result under a
 * new name. Check_para walks the checked rows in order and stops at the first bad field. It also
 * fills derived geometry and fixed constants for each row that passes. Record copies the rows into
 * a second array as a baseline, and F_if_equal compares two records field by field.
 */
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using System;
using System.IO;
using System.Windows.Forms;

namespace Calcu_W
{
    public class Load_BB
    {
        #region 使用EXCEL方式,主要使用NPOI这一文件
        /// <summary>
        /// Number of records in use in c_input_BB. Every loop here stops at NUM, and Add_row writes
        /// the next record at index NUM, so NUM must stay below the array's 100 slots for Add_row
        /// to work.
        /// </summary>
        public int NUM = 0;

        /// <summary>
        /// Working records with a fixed 100 slots; after a load, slot i holds sheet row i + 1.
        /// Slots at or past NUM can still hold old records, because Reset and Delete_row only lower
        /// the count.
        /// </summary>
        public BB[] c_input_BB = new BB[100];
        /// <summary>
        /// Baseline target of Record, which assigns into its entries and never creates them, so
        /// entries 0..NUM-1 must exist before Record runs.
        /// </summary>
        public BB[] c_input_BB_1 = new BB[100];

        /// <summary>
        /// Supplies Path_input_file, the template workbook that Output_BB_to_input_excel reads
        /// before it saves under another name.
        /// </summary>
        private Tool_Path tool_Path = new Tool_Path();

        /// <summary>
        /// Returns false at the first of 25 compared fields that differs, and true only when all of
        /// them match. Item, if_checked, if_have_changed and the fields Check_para derives are not
        /// compared. Doubles are compared with exact !=, so values that differ only in the last bit
        /// count as different.
        /// </summary>
        public bool F_if_equal(BB m_BB_1, BB m_BB_2)
        {
            if (m_BB_1.M_名称 != m_BB_2.M_名称) return false;
            if (m_BB_1.B_带宽 != m_BB_2.B_带宽) return false;
            if (m_BB_1.Q_运量 != m_BB_2.Q_运量) return false;
            if (m_BB_1.LH_影长 != m_BB_2.LH_影长) return false;
            if (m_BB_1.H_机高 != m_BB_2.H_机高) return false;
            if (m_BB_1.V_带速 != m_BB_2.V_带速) return false;

            if (m_BB_1.LC_溜槽长 != m_BB_2.LC_溜槽长) return false;
            if (m_BB_1.LD_漏斗个数 != m_BB_2.LD_漏斗个数) return false;
            if (m_BB_1.SL_受料点个数 != m_BB_2.SL_受料点个数) return false;

            if (m_BB_1.FYZ_雨罩长 != m_BB_2.FYZ_雨罩长) return false;
            if (m_BB_1.BC_板长 != m_BB_2.BC_板长) return false;
            if (m_BB_1.BWZ_保温罩长 != m_BB_2.BWZ_保温罩长) return false;
            if (m_BB_1.JC_上胶层 != m_BB_2.JC_上胶层) return false;
            if (m_BB_1.JC_下胶层 != m_BB_2.JC_下胶层) return false;

            if (m_BB_1.CB_衬板厚 != m_BB_2.CB_衬板厚) return false;
            if (m_BB_1.JP_机旁平台长 != m_BB_2.JP_机旁平台长) return false;
            if (m_BB_1.TG_托辊d != m_BB_2.TG_托辊d) return false;

            if (m_BB_1.LX_犁卸个数 != m_BB_2.LX_犁卸个数) return false;
            if (m_BB_1.LJ_拉紧_输入 != m_BB_2.LJ_拉紧_输入) return false;
            if (m_BB_1.DJ_低交平台 != m_BB_2.DJ_低交平台) return false;
            if (m_BB_1.ST_三通 != m_BB_2.ST_三通) return false;
            if (m_BB_1.XC_卸车 != m_BB_2.XC_卸车) return false;
            if (m_BB_1.XC_卸车轨道长 != m_BB_2.XC_卸车轨道长) return false;
            if (m_BB_1.HJ_桁架长度 != m_BB_2.HJ_桁架长度) return false;
            if (m_BB_1.TS_特殊形式 != m_BB_2.TS_特殊形式) return false;
            return true;
        }

        /// <summary>
        /// Copies the first NUM records field by field into c_input_BB_1 and sets if_have_changed
        /// to false on each copy, giving a baseline that F_if_equal can compare current records
        /// against. Item and every field F_if_equal tests are copied; if_checked and the outputs of
        /// Check_para are not.
        /// </summary>
        public void Record()
        {
            for (int a = 0; a < NUM; a++)
            {
                c_input_BB_1[a].Item = c_input_BB[a].Item;
                c_input_BB_1[a].M_名称 = c_input_BB[a].M_名称;
                c_input_BB_1[a].B_带宽 = c_input_BB[a].B_带宽;
                c_input_BB_1[a].Q_运量 = c_input_BB[a].Q_运量;
                c_input_BB_1[a].LH_影长 = c_input_BB[a].LH_影长;
                c_input_BB_1[a].H_机高 = c_input_BB[a].H_机高;
                c_input_BB_1[a].V_带速 = c_input_BB[a].V_带速;
                c_input_BB_1[a].SL_受料点个数 = c_input_BB[a].SL_受料点个数;
                c_input_BB_1[a].LX_犁卸个数 = c_input_BB[a].LX_犁卸个数;
                c_input_BB_1[a].TG_托辊d = c_input_BB[a].TG_托辊d;

                c_input_BB_1[a].BC_板长 = c_input_BB[a].BC_板长;
                c_input_BB_1[a].FYZ_雨罩长 = c_input_BB[a].FYZ_雨罩长;
                c_input_BB_1[a].BWZ_保温罩长 = c_input_BB[a].BWZ_保温罩长;
                c_input_BB_1[a].LC_溜槽长 = c_input_BB[a].LC_溜槽长;

                c_input_BB_1[a].CB_衬板厚 = c_input_BB[a].CB_衬板厚;
                c_input_BB_1[a].LD_漏斗个数 = c_input_BB[a].LD_漏斗个数;
                c_input_BB_1[a].JP_机旁平台长 = c_input_BB[a].JP_机旁平台长;
                c_input_BB_1[a].LJ_拉紧_输入 = c_input_BB[a].LJ_拉紧_输入;
                c_input_BB_1[a].DJ_低交平台 = c_input_BB[a].DJ_低交平台;

                c_input_BB_1[a].ST_三通 = c_input_BB[a].ST_三通;
                c_input_BB_1[a].XC_卸车 = c_input_BB[a].XC_卸车;
                c_input_BB_1[a].XC_卸车轨道长 = c_input_BB[a].XC_卸车轨道长;
                c_input_BB_1[a].HJ_桁架长度 = c_input_BB[a].HJ_桁架长度;
                c_input_BB_1[a].LX_犁卸个数 = c_input_BB[a].LX_犁卸个数;
                c_input_BB_1[a].TS_特殊形式 = c_input_BB[a].TS_特殊形式;
                c_input_BB_1[a].JC_上胶层 = c_input_BB[a].JC_上胶层;
                c_input_BB_1[a].JC_下胶层 = c_input_BB[a].JC_下胶层;
                c_input_BB_1[a].if_have_changed = false;
            }
        }

        /// <summary>
        /// Returns "OK" on success; otherwise returns the message text, prefixed with m_读取位置 so the
        /// user sees which row and column failed to read. NUM is reset first, so a failed read
        /// leaves only the rows parsed before the error.
        /// </summary>
        public string Load_BB_from_excel(string c_input_excel_path)
        {
            NUM = 0;
            // m_读取位置 is updated before each conversion, so the catch block can report the last field
            // that was attempted.
            string m_读取位置 = "";
            try
            {
                // FileMode.Open throws if the file is missing, and the catch turns that into the
                // returned message while m_读取位置 is still empty.
                using (FileStream Stream = new FileStream(c_input_excel_path, FileMode.Open, FileAccess.Read))
                {
                    NPOI.SS.UserModel.IWorkbook Book;
                    // HSSFWorkbook reads the binary .xls format only; any other format makes this
                    // constructor throw, and the error is reported the same way.
                    Book = new NPOI.HSSF.UserModel.HSSFWorkbook(Stream);
                    // GetSheet returns null when no sheet has this exact name. The first GetRow
                    // call then throws before m_读取位置 is set, so the message shows an empty
                    // position.
                    ISheet Sheet = Book.GetSheet("Sheet1");//参数输入

                    IRow Row;
                    // Sheet row 0 is a header, so data row c_row is sheet row c_row + 1, and the
                    // scan goes on until the first blank row. The array has only 100 slots, so a
                    // 101st data row throws at index 100 and is reported like any other read
                    // error.
                    for (int c_row = 0; c_row <= 1000; c_row++)
                    {
                        // The 判断结尾 label covers exceptions raised by the end-of-table tests just
                        // below.
                        Row = Sheet.GetRow(c_row + 1); m_读取位置 = "判断结尾";
                        if (Row == null) break;
                        // The table ends at the first row that is missing, has no first cell, or
                        // whose first cell prints as empty text. Nothing below that gap is read,
                        // even if later rows hold data.
                        if (Row.GetCell(0) == null) break;
                        if (Row.GetCell(0).ToString() == "") break;

                        int c_column = 0;
                        // The slot gets a fresh record before parsing. If a field then fails, the
                        // slot keeps a partly filled record, but it sits at index NUM, outside the
                        // counted range.
                        c_input_BB[c_row] = new BB();
                        // Loaded rows start out checked, so Check_para validates every one of them
                        // until if_checked is cleared elsewhere.
                        c_input_BB[c_row].if_checked = true;
                        // Item is the one-based row number as text; the first data row gets "1".
                        c_input_BB[c_row].Item = (c_row + 1).ToString();
                        // Columns are read strictly in order by c_column++, so the sheet's column
                        // order must match the order of these reads and the writes in
                        // Output_BB_to_input_excel. A cell that was never created reads as empty.
                        string temp_string = Convert.ToString(Row.GetCell(c_column++));
                        c_input_BB[c_row].M_名称 = temp_string;
                        // The name is kept apart so every later position message starts with it. A
                        // bad width on a row named A reads "A: 带宽 = x".
                        string name_string = temp_string;
                        m_读取位置 = name_string + "名称 = " + temp_string;

                        temp_string = Convert.ToString(Row.GetCell(c_column++)); m_读取位置 = name_string + ": 带宽 = " + temp_string;
                        c_input_BB[c_row].B_带宽 = (int)Convert.ToDouble(temp_string);
                        temp_string = Convert.ToString(Row.GetCell(c_column++)); m_读取位置 = name_string + ": 运量 = " + temp_string;
                        c_input_BB[c_row].Q_运量 = Convert.ToDouble(temp_string);
                        temp_string = Convert.ToString(Row.GetCell(c_column++)); m_读取位置 = name_string + ": 影长 = " + temp_string;
                        c_input_BB[c_row].LH_影长 = Convert.ToDouble(temp_string);
                        temp_string = Convert.ToString(Row.GetCell(c_column++)); m_读取位置 = name_string + ": 机高 = " + temp_string;
                        c_input_BB[c_row].H_机高 = Convert.ToDouble(temp_string);
                        temp_string = Convert.ToString(Row.GetCell(c_column++)); m_读取位置 = name_string + ": 带速 = " + temp_string;
                        c_input_BB[c_row].V_带速 = Convert.ToDouble(temp_string);
                        temp_string = Convert.ToString(Row.GetCell(c_column++)); m_读取位置 = name_string + ": 受料点个数 = " + temp_string;
                        c_input_BB[c_row].SL_受料点个数 = (int)Convert.ToDouble(temp_string);
                        temp_string = Convert.ToString(Row.GetCell(c_column++)); m_读取位置 = name_string + ": 托辊d = " + temp_string;
                        c_input_BB[c_row].TG_托辊d = (int)Convert.ToDouble(temp_string);
                        // The position label for this ninth column reads 导料槽长, while the value is
                        // stored in BC_板长. Output_BB_to_input_excel writes BC_板长 back to the same
                        // ninth column.
                        temp_string = Convert.ToString(Row.GetCell(c_column++)); m_读取位置 = name_string + ": 导料槽长 = " + temp_string;

                        c_input_BB[c_row].BC_板长 = Convert.ToDouble(temp_string);
                        temp_string = Convert.ToString(Row.GetCell(c_column++)); m_读取位置 = name_string + ": 雨罩长 = " + temp_string;
                        c_input_BB[c_row].FYZ_雨罩长 = Convert.ToDouble(temp_string);
                        temp_string = Convert.ToString(Row.GetCell(c_column++)); m_读取位置 = name_string + ": 保温罩长 = " + temp_string;
                        c_input_BB[c_row].BWZ_保温罩长 = Convert.ToDouble(temp_string);
                        temp_string = Convert.ToString(Row.GetCell(c_column++)); m_读取位置 = name_string + ": 溜槽长 = " + temp_string;
                        c_input_BB[c_row].LC_溜槽长 = Convert.ToDouble(temp_string);

                        temp_string = Convert.ToString(Row.GetCell(c_column++)); m_读取位置 = name_string + ": 衬板厚 = " + temp_string;
                        c_input_BB[c_row].CB_衬板厚 = Convert.ToDouble(temp_string);
                        temp_string = Convert.ToString(Row.GetCell(c_column++)); m_读取位置 = name_string + ": 漏斗个数 = " + temp_string;
                        c_input_BB[c_row].LD_漏斗个数 = (int)Convert.ToDouble(temp_string);
                        temp_string = Convert.ToString(Row.GetCell(c_column++)); m_读取位置 = name_string + ": 机旁平台长 = " + temp_string;
                        c_input_BB[c_row].JP_机旁平台长 = Convert.ToDouble(temp_string);
                        temp_string = Convert.ToString(Row.GetCell(c_column++)); m_读取位置 = name_string + ": 拉紧_输入 = " + temp_string;
                        c_input_BB[c_row].LJ_拉紧_输入 = (int)Convert.ToDouble(temp_string);
                        temp_string = Convert.ToString(Row.GetCell(c_column++)); m_读取位置 = name_string + ": 低交平台 = " + temp_string;
                        c_input_BB[c_row].DJ_低交平台 = (int)Convert.ToDouble(temp_string);

                        temp_string = Convert.ToString(Row.GetCell(c_column++)); m_读取位置 = name_string + ": 三通 = " + temp_string;
                        c_input_BB[c_row].ST_三通 = (int)Convert.ToDouble(temp_string);
                        temp_string = Convert.ToString(Row.GetCell(c_column++)); m_读取位置 = name_string + ": 卸车 = " + temp_string;
                        c_input_BB[c_row].XC_卸车 = (int)Convert.ToDouble(temp_string);
                        temp_string = Convert.ToString(Row.GetCell(c_column++)); m_读取位置 = name_string + ": 卸车轨道长 = " + temp_string;
                        c_input_BB[c_row].XC_卸车轨道长 = (int)Convert.ToDouble(temp_string);
                        temp_string = Convert.ToString(Row.GetCell(c_column++)); m_读取位置 = name_string + ": 桁架长度 = " + temp_string;
                        c_input_BB[c_row].HJ_桁架长度 = Convert.ToDouble(temp_string);

                        temp_string = Convert.ToString(Row.GetCell(c_column++)); m_读取位置 = name_string + ": 犁卸个数 = " + temp_string;
                        c_input_BB[c_row].LX_犁卸个数 = (int)Convert.ToDouble(temp_string);
                        temp_string = Convert.ToString(Row.GetCell(c_column++)); m_读取位置 = name_string + ": 特殊形式 = " + temp_string;
                        c_input_BB[c_row].TS_特殊形式 = (int)Convert.ToDouble(temp_string);
                        temp_string = Convert.ToString(Row.GetCell(c_column++)); m_读取位置 = name_string + ": 上胶层 = " + temp_string;
                        c_input_BB[c_row].JC_上胶层 = Convert.ToDouble(temp_string);
                        temp_string = Convert.ToString(Row.GetCell(c_column++)); m_读取位置 = name_string + ": 下胶层 = " + temp_string;
                        c_input_BB[c_row].JC_下胶层 = Convert.ToDouble(temp_string);

                        // NUM rises only after all 25 columns of a row have been parsed, so it
                        // counts complete records only.
                        NUM++;
                    }
                    Stream.Close();
                }
            }
            catch (Exception ex)
            {
                // Any text other than "OK" means failure; the caller tells the two cases apart by
                // this string alone.
                return "读取数据表格错误：" + m_读取位置 + " , " + ex.Message;
            }
            return "OK";
        }

        /// <summary>
        /// Writes the first NUM records into the template at Path_input_file and saves the workbook
        /// as FileName; the template file itself is only read. Errors appear in a message box
        /// instead of being returned, so the caller cannot tell whether the save succeeded.
        /// </summary>
        public void Output_BB_to_input_excel(string FileName)
        {
            FileStream Output = null;
            try
            {
                string c_Input_file = tool_Path.Path_input_file;//原始数据表格

                // If the template is missing, this throws before any output file is created, and
                // the message box shows the error.
                FileStream Stream = new FileStream(c_Input_file, FileMode.Open, FileAccess.Read);

                NPOI.SS.UserModel.IWorkbook Book = null;
                Book = new HSSFWorkbook(Stream);

                ISheet Sheet = Book.GetSheet("Sheet1");
                // Excel recalculates formulas in the sheet when the saved file is opened, because
                // the values written below are stored without any formula evaluation.
                Sheet.ForceFormulaRecalculation = true;
                // Once built, the workbook lives in memory, so the template stream can be closed
                // before the output file is opened, even when FileName is the template's own path.
                Stream.Close();

                IRow Row = null;
                // Data fills sheet rows 1..NUM, so template rows from NUM + 1 to LastRowNum are
                // removed. With NUM = 3 and LastRowNum = 10, rows 4 through 10 go; when NUM equals
                // LastRowNum, nothing is removed.
                if (NUM < Sheet.LastRowNum)
                    for (int r = NUM + 1; r <= Sheet.LastRowNum; r++)
                    {
                        Row = Sheet.GetRow(r);
                        Sheet.RemoveRow(Row);
                    }


                // FileMode.Create overwrites an existing file at FileName. A failed write closes
                // it in the catch, so the file is not left locked.
                Output = new FileStream(FileName, FileMode.Create, FileAccess.ReadWrite);

                // The template must already contain rows 1..NUM. GetRow returns null for a row it
                // never had, which throws and ends in the message box.
                for (int r = 0; r < NUM; r++)
                {
                    Row = Sheet.GetRow(r + 1);
                    int c = 0;
                    // Row.Cells is the list of cells the row actually contains, indexed by
                    // position rather than by column number. Each template row therefore needs its
                    // first 25 cells physically present, in column order, for every value to land
                    // under its heading.
                    Row.Cells[c++].SetCellValue(c_input_BB[r].M_名称);
                    // Integer fields are widened to double by the numeric SetCellValue overload.
                    // They are stored as numbers, and Load_BB_from_excel reads them back through
                    // its truncating cast.
                    Row.Cells[c++].SetCellValue(c_input_BB[r].B_带宽);
                    Row.Cells[c++].SetCellValue(c_input_BB[r].Q_运量);
                    Row.Cells[c++].SetCellValue(c_input_BB[r].LH_影长);
                    Row.Cells[c++].SetCellValue(c_input_BB[r].H_机高);
                    Row.Cells[c++].SetCellValue(c_input_BB[r].V_带速);
                    Row.Cells[c++].SetCellValue(c_input_BB[r].SL_受料点个数);
                    Row.Cells[c++].SetCellValue(c_input_BB[r].TG_托辊d);
                    Row.Cells[c++].SetCellValue(c_input_BB[r].BC_板长);

                    Row.Cells[c++].SetCellValue(c_input_BB[r].FYZ_雨罩长);
                    Row.Cells[c++].SetCellValue(c_input_BB[r].BWZ_保温罩长);
                    Row.Cells[c++].SetCellValue(c_input_BB[r].LC_溜槽长);
                    Row.Cells[c++].SetCellValue(c_input_BB[r].CB_衬板厚);
                    Row.Cells[c++].SetCellValue(c_input_BB[r].LD_漏斗个数);
                    Row.Cells[c++].SetCellValue(c_input_BB[r].JP_机旁平台长);
                    Row.Cells[c++].SetCellValue(c_input_BB[r].LJ_拉紧_输入);
                    Row.Cells[c++].SetCellValue(c_input_BB[r].DJ_低交平台);
                    Row.Cells[c++].SetCellValue(c_input_BB[r].ST_三通);
                    Row.Cells[c++].SetCellValue(c_input_BB[r].XC_卸车);
                    Row.Cells[c++].SetCellValue(c_input_BB[r].XC_卸车轨道长);
                    Row.Cells[c++].SetCellValue(c_input_BB[r].HJ_桁架长度);
                    Row.Cells[c++].SetCellValue(c_input_BB[r].LX_犁卸个数);
                    Row.Cells[c++].SetCellValue(c_input_BB[r].TS_特殊形式);
                    Row.Cells[c++].SetCellValue(c_input_BB[r].JC_上胶层);
                    Row.Cells[c++].SetCellValue(c_input_BB[r].JC_下胶层);
                }
                // Only here is the workbook, including the row removals above, serialized to
                // FileName.
                Book.Write(Output);
                Output.Close();
            }
            catch (Exception ex)
            {
                if (Output != null)
                {
                    Output.Close();
                }
                MessageBox.Show(ex.Message);
            }
        }
        // 添加一行
        public void Add_row()
        {
            // Appends a record at index NUM and gives it its number. NUM must be below 100, or the
            // array index throws, and nothing here catches that. Unlike the loader, this method
            // does not set if_checked, so the new record keeps whatever value a new BB starts
            // with.
            c_input_BB[NUM] = new BB();
            Init_row(NUM);
            NUM++;
        }

        /// <summary>
        /// Fills the record in slot row with defaults: a placeholder name, zeros for most fields,
        /// and 1 for LJ_拉紧_输入. The slot must already hold a record.
        /// </summary>
        public void Init_row(int row)
        {
            c_input_BB[row].Item = (row + 1).ToString();
            c_input_BB[row].M_名称 = "新建胶带机";
            c_input_BB[row].B_带宽 = 0;
            c_input_BB[row].Q_运量 = 0;
            c_input_BB[row].LH_影长 = 0;
            c_input_BB[row].H_机高 = 0;
            c_input_BB[row].LX_犁卸个数 = 0;

            c_input_BB[row].FYZ_雨罩长 = 0;

            c_input_BB[row].BWZ_保温罩长 = 0;
            c_input_BB[row].JP_机旁平台长 = 0;
            // 1 is one of the four values Check_para accepts, and unlike 0 it also passes the
            // later check on true lengths over 55.
            c_input_BB[row].LJ_拉紧_输入 = 1;
            c_input_BB[row].DJ_低交平台 = 0;

            c_input_BB[row].ST_三通 = 0;
            c_input_BB[row].XC_卸车 = 0;
            c_input_BB[row].XC_卸车轨道长 = 0;
            c_input_BB[row].HJ_桁架长度 = 0;
            c_input_BB[row].LX_犁卸个数 = 0;
            c_input_BB[row].TS_特殊形式 = 0;
            // The first row gets zeros for the nine fields from V_带速 to JC_下胶层. Any later row
            // copies those nine from the row above, which must already be filled. Left at zero, a
            // first row fails Check_para until 带宽, 运量, 影长, 带速 and both cover thicknesses are
            // entered.
            if (row == 0)
            {
                c_input_BB[row].V_带速 = 0;
                c_input_BB[row].SL_受料点个数 = 0;
                c_input_BB[row].TG_托辊d = 0;
                c_input_BB[row].BC_板长 = 0;
                c_input_BB[row].LC_溜槽长 = 0;
                c_input_BB[row].CB_衬板厚 = 0;
                c_input_BB[row].LD_漏斗个数 = 0;
                c_input_BB[row].JC_上胶层 = 0;
                c_input_BB[row].JC_下胶层 = 0;
            }
            else
            {
                c_input_BB[row].V_带速 = c_input_BB[row - 1].V_带速;
                c_input_BB[row].SL_受料点个数 = c_input_BB[row - 1].SL_受料点个数;
                c_input_BB[row].TG_托辊d = c_input_BB[row - 1].TG_托辊d;
                c_input_BB[row].BC_板长 = c_input_BB[row - 1].BC_板长;
                c_input_BB[row].LC_溜槽长 = c_input_BB[row - 1].LC_溜槽长;
                c_input_BB[row].CB_衬板厚 = c_input_BB[row - 1].CB_衬板厚;
                c_input_BB[row].LD_漏斗个数 = c_input_BB[row - 1].LD_漏斗个数;
                c_input_BB[row].JC_上胶层 = c_input_BB[row - 1].JC_上胶层;
                c_input_BB[row].JC_下胶层 = c_input_BB[row - 1].JC_下胶层;
            }
        }

        /// <summary>
        /// Checks each checked record from 0 to NUM-1 and returns the index of the first one that
        /// fails, after a message box, or -1 when all checked records pass. Each record that passes
        /// gets its derived geometry and fixed constants, so this must run before anything reads
        /// BO_机角, L_实长 or the other fields set at the end. Records after the first failure are
        /// neither checked nor filled.
        /// </summary>
        public int Check_para()
        {
            string temp;
            int temp_row = 0;
            try
            {
                for (int r = 0; r < NUM; r++)
                {
                    // Unchecked records are skipped entirely, so they get no derived fields
                    // either.
                    if (c_input_BB[r].if_checked == false) continue;
                    temp_row = r;
                    if (c_input_BB[r].M_名称 == "")
                    {
                        MessageBox.Show("第" + (r + 1).ToString() + "条胶带机中，名称项没有填写"); return r;
                    }
                    // On required fields, zero means the entry was left empty. That is tested
                    // first, so the range test that follows only has to catch wrong nonzero
                    // values.
                    if (c_input_BB[r].B_带宽 == 0)
                    {
                        MessageBox.Show(c_input_BB[r].M_名称 + " 中，带宽 项没有填写"); return r;
                    }
                    // B_带宽 must be one of the 15 listed widths from 500 to 3150. For example, 900
                    // is rejected even though it lies within that span.
                    if (c_input_BB[r].B_带宽 != 500 && c_input_BB[r].B_带宽 != 650 &&
                        c_input_BB[r].B_带宽 != 800 && c_input_BB[r].B_带宽 != 1000 &&
                        c_input_BB[r].B_带宽 != 1200 && c_input_BB[r].B_带宽 != 1400 &&
                        c_input_BB[r].B_带宽 != 1600 && c_input_BB[r].B_带宽 != 1800 &&
                        c_input_BB[r].B_带宽 != 2000 && c_input_BB[r].B_带宽 != 2200 &&
                        c_input_BB[r].B_带宽 != 2400 && c_input_BB[r].B_带宽 != 2600 &&
                        c_input_BB[r].B_带宽 != 2800 && c_input_BB[r].B_带宽 != 3000 &&
                        c_input_BB[r].B_带宽 != 3150)
                    {
                        temp = c_input_BB[r].M_名称 + "胶带机，B=" + c_input_BB[r].B_带宽.ToString() + "  ,带宽输入有误，没有该类型的带宽";
                        MessageBox.Show(temp);
                        return r;
                    }
                    if (c_input_BB[r].Q_运量 == 0)
                    {
                        MessageBox.Show(c_input_BB[r].M_名称 + " 中，运量 项没有填写"); return r;
                    }
                    // Zero was already caught, so in effect 运量 must be above 0 and at most 5000:
                    // 5000 passes and 5000.1 fails.
                    if (c_input_BB[r].Q_运量 < 0 || c_input_BB[r].Q_运量 > 5000)
                    {
                        temp = c_input_BB[r].M_名称 + "胶带机，Q=" + c_input_BB[r].Q_运量.ToString() + "  ,运量输入有误（0~5000）";
                        MessageBox.Show(temp);
                        return r;
                    }
                    if (c_input_BB[r].LH_影长 == 0)
                    {
                        MessageBox.Show(c_input_BB[r].M_名称 + " 中，影长 项没有填写"); return r;
                    }
                    if (c_input_BB[r].LH_影长 < 0 || c_input_BB[r].LH_影长 > 10 * 10000)
                    {
                        temp = c_input_BB[r].M_名称 + "胶带机，LH_影长=" + c_input_BB[r].LH_影长.ToString() + "  ,.LH_影长输入有误（0~100000）";
                        MessageBox.Show(temp);
                        return r;
                    }
                    // Only negative heights fail here. Zero is allowed and yields an angle of 0 in
                    // the geometry step below.
                    if (c_input_BB[r].H_机高 < 0)
                    {
                        MessageBox.Show(c_input_BB[r].M_名称 + " 中，机高 项没有填写"); return r;
                    }
                    if (c_input_BB[r].V_带速 == 0)
                    {
                        MessageBox.Show(c_input_BB[r].M_名称 + " 中，V_带速_S 项没有填写"); return r;
                    }
                    // The speed must be one of the standard speeds the drop-down offers.
                    if (!C_public_tool.F_if_equal(c_input_BB[r].V_带速, 0.5) && !C_public_tool.F_if_equal(c_input_BB[r].V_带速, 0.625) &&
                        !C_public_tool.F_if_equal(c_input_BB[r].V_带速, 0.8) && !C_public_tool.F_if_equal(c_input_BB[r].V_带速, 1.0) &&
                        !C_public_tool.F_if_equal(c_input_BB[r].V_带速, 1.25) && !C_public_tool.F_if_equal(c_input_BB[r].V_带速, 1.6) &&
                        !C_public_tool.F_if_equal(c_input_BB[r].V_带速, 2.0) && !C_public_tool.F_if_equal(c_input_BB[r].V_带速, 2.5) &&
                        !C_public_tool.F_if_equal(c_input_BB[r].V_带速, 3.15))
                    {
                        temp = c_input_BB[r].V_带速.ToString() + "胶带机，V_带速=" + c_input_BB[r].V_带速.ToString() + "  输入有误";
                        MessageBox.Show(temp);
                        return r;
                    }
                    if (c_input_BB[r].BC_板长 < 0 || c_input_BB[r].BC_板长 > 200)
                    {
                        temp = c_input_BB[r].M_名称 + "胶带机，LT_板长=" + c_input_BB[r].BC_板长.ToString() + "  板长输入有误（0~200）";
                        MessageBox.Show(temp);
                        return r;
                    }
                    if (c_input_BB[r].FYZ_雨罩长 < 0 || c_input_BB[r].FYZ_雨罩长 > 10 * 10000)
                    {
                        temp = c_input_BB[r].M_名称 + "胶带机，FYZ_雨罩长=" + c_input_BB[r].FYZ_雨罩长.ToString() + "  FYZ_雨罩长输入有误（0~100000）";
                        MessageBox.Show(temp);
                        return r;
                    }
                    if (c_input_BB[r].BWZ_保温罩长 < 0 || c_input_BB[r].BWZ_保温罩长 > 10 * 10000)
                    {
                        temp = c_input_BB[r].M_名称 + "胶带机，BWZ_保温罩长_S=" + c_input_BB[r].BWZ_保温罩长.ToString() + "  BWZ_保温罩长_S 输入有误（0~100000）";
                        MessageBox.Show(temp);
                        return r;
                    }
                    // Both cover ranges include their ends, but they differ: 1.5 to 12 for JC_上胶层
                    // and 1.5 to 8.0 for JC_下胶层. The default of 0 fails both.
                    if (c_input_BB[r].JC_上胶层 < 1.5 || c_input_BB[r].JC_上胶层 > 12)
                    {
                        temp = c_input_BB[r].M_名称 + "胶带机，JC_上胶厚度_S=" + c_input_BB[r].JC_上胶层.ToString() + "  JC_上胶层_S 输入有误（1.5~12）";
                        MessageBox.Show(temp);
                        return r;
                    }
                    if (c_input_BB[r].JC_下胶层 < 1.5 || c_input_BB[r].JC_下胶层 > 8.0)
                    {
                        temp = c_input_BB[r].M_名称 + "胶带机，JC_下胶厚度_S=" + c_input_BB[r].JC_下胶层.ToString() + "  JC_下胶层_S 输入有误（1.5~8.0）";
                        MessageBox.Show(temp);
                        return r;
                    }
                    if (c_input_BB[r].LC_溜槽长 < 0 || c_input_BB[r].LC_溜槽长 > 10000)
                    {
                        temp = c_input_BB[r].M_名称 + "胶带机，LC_溜槽长_S=" + c_input_BB[r].LC_溜槽长.ToString() + " LC_溜槽长 输入有误（0~10000）";
                        MessageBox.Show(temp);
                        return r;
                    }
                    if (c_input_BB[r].CB_衬板厚 < 0 || c_input_BB[r].CB_衬板厚 > 50)
                    {
                        temp = c_input_BB[r].M_名称 + "胶带机，CB_衬板厚 =" + c_input_BB[r].CB_衬板厚.ToString() + " CB_衬板厚 输入有误（0~50）";
                        MessageBox.Show(temp);
                        return r;
                    }
                    if (c_input_BB[r].LD_漏斗个数 < 0 || c_input_BB[r].LD_漏斗个数 > 2)
                    {
                        temp = c_input_BB[r].M_名称 + "胶带机，LD_漏斗个数_S =" + c_input_BB[r].LD_漏斗个数.ToString() + " LD_漏斗个数_S  输入有误（0, 1, 2)";
                        MessageBox.Show(temp);
                        return r;
                    }
                    // These upper limits are exclusive because the test is >=, so 50000 is
                    // rejected here. The 影长, 雨罩长 and 保温罩长 checks above accept their limit of
                    // 100000.
                    if (c_input_BB[r].JP_机旁平台长 < 0 || c_input_BB[r].JP_机旁平台长 >= 5 * 10000)
                    {
                        temp = c_input_BB[r].M_名称 + "胶带机，JP_机旁平台长 =" + c_input_BB[r].JP_机旁平台长.ToString() + " JP_机旁平台长 输入有误（0~50000）";
                        MessageBox.Show(temp);
                        return r;
                    }
                    if (c_input_BB[r].LJ_拉紧_输入 != 0 && c_input_BB[r].LJ_拉紧_输入 != 1 &&
                        c_input_BB[r].LJ_拉紧_输入 != 2 && c_input_BB[r].LJ_拉紧_输入 != 3)
                    {
                        temp = c_input_BB[r].M_名称 + "胶带机，LJ_拉紧_S =" + c_input_BB[r].LJ_拉紧_输入.ToString() + "LJ_拉紧_S 输入有误（0、1、2、3）";
                        MessageBox.Show(temp);
                        return r;
                    }
                    // Normalizes LJ_拉紧_计算 so that any value other than 1 becomes 0; LJ_拉紧_输入 plays
                    // no part in this.
                    if (c_input_BB[r].LJ_拉紧_计算 == 1) c_input_BB[r].LJ_拉紧_计算 = 1; else c_input_BB[r].LJ_拉紧_计算 = 0;
                    if (c_input_BB[r].DJ_低交平台 != 0 && c_input_BB[r].DJ_低交平台 != 1)
                    {
                        temp = c_input_BB[r].M_名称 + "胶带机，DJ_低交平台 =" + c_input_BB[r].DJ_低交平台.ToString() + " DJ_低交平台 输入有误（0、1）";
                        MessageBox.Show(temp);
                        return r;
                    }
                    if (c_input_BB[r].ST_三通 != 0 && c_input_BB[r].ST_三通 != 1)
                    {
                        temp = c_input_BB[r].M_名称 + "胶带机，ST_三通 =" + c_input_BB[r].ST_三通.ToString() + " ST_三通 输入有误（0、1）";
                        MessageBox.Show(temp);
                        return r;
                    }
                    if (c_input_BB[r].XC_卸车 != 0 && c_input_BB[r].XC_卸车 != 1)
                    {
                        temp = c_input_BB[r].M_名称 + "胶带机，XC_卸车 =" + c_input_BB[r].XC_卸车.ToString() + " XC_卸车 输入有误（0、1）";
                        MessageBox.Show(temp);
                        return r;
                    }
                    if (c_input_BB[r].XC_卸车轨道长 < 0 || c_input_BB[r].XC_卸车轨道长 >= 5 * 10000)
                    {
                        temp = c_input_BB[r].M_名称 + "胶带机，XC_卸车轨道长 =" + c_input_BB[r].XC_卸车轨道长.ToString() + " XC_卸车轨道长 输入有误（0~50000）";
                        MessageBox.Show(temp);
                        return r;
                    }
                    if (c_input_BB[r].HJ_桁架长度 < 0 || c_input_BB[r].HJ_桁架长度 >= 10 * 10000)
                    {
                        temp = c_input_BB[r].M_名称 + "胶带机，HJ_桁架长度 =" + c_input_BB[r].HJ_桁架长度.ToString() + " HJ_桁架长度 输入有误（0~100000）";
                        MessageBox.Show(temp);
                        return r;
                    }
                    // -1 marks an unset 特殊形式, and every other value passes.
                    if (c_input_BB[r].TS_特殊形式 == -1)
                    {
                        MessageBox.Show(c_input_BB[r].M_名称 + " 中，TS_特殊形式_S 项没有填写"); return r;
                    }
                    // Gives the angle in degrees from rise over run. LH_影长 is known to be positive
                    // by now, so the division is defined, and Abs gives a descending belt the same
                    // angle as an ascending one. With H_机高 = 10 and LH_影长 = 100, atan(0.1) is
                    // about 5.71 degrees.
                    c_input_BB[r].BO_机角 = Math.Atan(Math.Abs(c_input_BB[r].H_机高 / c_input_BB[r].LH_影长)) * 180 / Math.PI;
                    // True length is the hypotenuse divided by a factor picked by angle band:
                    // exactly 0 keeps LH_影长, (0, 6) uses 0.9967, (6, 8) uses 0.9954, and anything
                    // else, including exactly 6 or 8, uses 0.9903. For the 5.71 degree case,
                    // sqrt(100 + 10000) = 100.499, and 100.499 / 0.9967 gives about 100.83.
                    if (c_input_BB[r].BO_机角 == 0) c_input_BB[r].L_实长 = c_input_BB[r].LH_影长;
                    else if (c_input_BB[r].BO_机角 > 0 && c_input_BB[r].BO_机角 < 6)
                        c_input_BB[r].L_实长 = Math.Sqrt(c_input_BB[r].H_机高 * c_input_BB[r].H_机高 + c_input_BB[r].LH_影长 * c_input_BB[r].LH_影长) / 0.9967;//L_影长---L_实长
                    else if (c_input_BB[r].BO_机角 > 6 && c_input_BB[r].BO_机角 < 8)
                        c_input_BB[r].L_实长 = Math.Sqrt(c_input_BB[r].H_机高 * c_input_BB[r].H_机高 + c_input_BB[r].LH_影长 * c_input_BB[r].LH_影长) / 0.9954;//L_影长---L_实长
                    else
                        c_input_BB[r].L_实长 = Math.Sqrt(c_input_BB[r].H_机高 * c_input_BB[r].H_机高 + c_input_BB[r].LH_影长 * c_input_BB[r].LH_影长) / 0.9903;//L_影长---L_实长

                    // These constants are rewritten on every call for each record that passes, so
                    // values set on them elsewhere do not survive Check_para.
                    c_input_BB[r].RP_矿角 = 25;
                    c_input_BB[r].G_容重 = 1.6;
                    c_input_BB[r].D_矿粒 = 10;
                    c_input_BB[r].RF_包角 = 210;
                    c_input_BB[r].LA_尾凹 = 0;
                    c_input_BB[r].HA_尾凹 = 0;
                    // The section coordinates come from the overall run and rise. The first pair
                    // is 0.8 of each, so LH_影长 = 100 gives LH1_传拉 = 80, and the other three pairs
                    // repeat the full values.
                    c_input_BB[r].LH1_传拉 = c_input_BB[r].LH_影长 * 0.8;
                    c_input_BB[r].H1_传拉 = c_input_BB[r].H_机高 * 0.8;
                    c_input_BB[r].LH2_传尾 = c_input_BB[r].LH_影长;
                    c_input_BB[r].H2_传尾 = c_input_BB[r].H_机高;
                    c_input_BB[r].LH3_最长 = c_input_BB[r].LH_影长;
                    c_input_BB[r].H3_最高 = c_input_BB[r].H_机高;
                    c_input_BB[r].LH4_下长 = c_input_BB[r].LH_影长;
                    c_input_BB[r].H4_下高 = c_input_BB[r].H_机高;
                    c_input_BB[r].LB_力长 = 0;
                    c_input_BB[r].HB_力高 = 0;
                    // WB_架角 copies the angle computed above, so it relies on BO_机角 being set
                    // first.
                    c_input_BB[r].WB_架角 = c_input_BB[r].BO_机角;
                    c_input_BB[r].TT_制时 = 5;
                    c_input_BB[r].NG_包胶 = 1;
                    c_input_BB[r].NH_环境 = 2;
                    c_input_BB[r].NB_槽角 = 1;
                    c_input_BB[r].NK_矿筛 = 0;
                    c_input_BB[r].NX_电型 = 1;
                    c_input_BB[r].YG_电极 = 1;

                    // This test needs L_实长, so it runs last. With LJ_拉紧_输入 = 0, a true length over
                    // 55 is rejected, and the message shows 0.015 of the length, for example 1.5
                    // for a length of 100.
                    if (c_input_BB[r].L_实长 > 55 && c_input_BB[r].LJ_拉紧_输入 == 0)
                    {
                        temp = c_input_BB[r].M_名称 + "胶带机，拉紧行程 =" + (c_input_BB[r].L_实长 * 0.015).ToString() + "不能选择螺旋拉紧";
                        MessageBox.Show(temp);
                        return r;
                    }
                }
                return -1;
            }
            catch (Exception ex)
            {
                // An unexpected exception returns the index of the record being checked when it
                // occurred, so the result is a row index and cannot be mistaken for the success
                // value -1.
                MessageBox.Show(ex.Message);
                return temp_row;
            }
        }

        /// <summary>
        /// Removes one record by shifting later records down one slot and lowering NUM. An index
        /// outside 0..NUM-1 returns false and changes nothing.
        /// </summary>
        public bool Delete_row(int m_row_index)
        {
            if (m_row_index < 0 || m_row_index > NUM - 1) return false;
            // With NUM = 4 and index 1, slots 1 and 2 take the records from slots 2 and 3, and NUM
            // becomes 3. Slot 3 still refers to the moved record but lies outside the counted
            // range, and each Item keeps its old number.
            for (int i = m_row_index; i < NUM - 1; i++) c_input_BB[i] = c_input_BB[i + 1];
            NUM--;
            return true;
        }

        /// <summary>
        /// Only the count is cleared. The records stay in the array but are ignored by every
        /// NUM-bounded loop, and Add_row or a new load replaces them slot by slot.
        /// </summary>
        public void Reset()
        {
            NUM = 0;
        }
        #endregion
    }
}

using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;
using Autodesk.Revit.UI;


namespace Calcu_W
{
    public partial class Form_main : Form
    {
        //用于还原颜色使用
        private Color m_color_default;

        //操作revit相关
        private Save_to_Input Command_Save_Input = null;
        /// <summary>
        /// Wraps Command_Save_Input for Revit. Init creates it, and Save_Input raises it only when
        /// m_working_system is 2, after the handler has received c_Load_BB through Init(ref).
        /// ExternalEvent.Raise only queues the request, so Revit runs the handler later, after the
        /// button click has returned.
        /// </summary>
        private ExternalEvent hander_Save_input = null;

        //操作revit相关
        private Save_to_Output Command_Save_Output = null;
        /// <summary>
        /// Same arrangement for results: button_保存估重结果_Click passes both c_Load_BB and c_arry_AA to
        /// Command_Save_Output. It raises this event only in mode 2, and only after the Excel
        /// export has succeeded.
        /// </summary>
        private ExternalEvent hander_Save_output = null;

        /// <summary>
        /// Conveyor input records. NUM is the count, and c_input_BB[i] belongs to row i of
        /// DGV_Belt_List, whose ID cell shows i + 1. Every index in this form is derived from that
        /// position: the current row, the result slot and the worksheet rows.
        /// </summary>
        public Load_BB c_Load_BB = new Load_BB();

        /// <summary>
        /// Path of the input workbook; null until a file is opened or the first save picks one.
        /// Save_Input asks for a target while it is null, the output template copy is made relative
        /// to it, and several MouseLeave handlers show it in the status label.
        /// </summary>
        public string c_input_excel_path = null;

        /// <summary>
        /// Reference data, loaded once by Load_A_main in Init. It is passed by ref into every
        /// calculation step, and the drive-power dropdown uses it to find neighbouring values.
        /// </summary>
        private Load_A c_Load_A = new Load_A();

        /// <summary>
        /// Calculation results, indexed like c_input_BB so that slot i holds conveyor i. Init sizes
        /// it from the record count at that moment.
        /// </summary>
        public Arry_AA c_arry_AA = new Arry_AA(); 

        /// <summary>
        /// Row of the list's current cell. Every SelectionChanged that has a current cell updates
        /// it, even while the rest of that handler is suppressed. Its details are flushed before
        /// saving or estimating, and its results are the ones shown.
        /// </summary>
        private int m_select_row_new = 0;

        /// <summary>
        /// Row whose record the detail controls currently show. SelectionChanged writes the
        /// controls back into this row before loading another one. Code that moves the current cell
        /// therefore sets this field first when that write-back must not happen.
        /// </summary>
        private int m_select_row_old = 0;

        /// <summary>
        /// False while the list is cleared and refilled or a file is being opened. RowsAdded and
        /// SelectionChanged then return early, so rows added by code are not turned into new
        /// records or saved over.
        /// </summary>
        private bool m_if_init_complete = true;

        /// <summary>
        /// False while code fills the detail controls. Every change handler then returns at once,
        /// so programmatic values neither clear the results nor reset the track and truss lengths
        /// through the checkbox handlers.
        /// </summary>
        private bool m_if_need_action = true;

        /// <summary>
        /// Set only after Load_A_main succeeds, so a later Init does not read the reference data
        /// again.
        /// </summary>
        private bool if_have_Load_A = false;

        /// <summary>
        /// True only after an estimate completes. Any user edit clears it through
        /// Clear_result_Text, exporting is refused while it is false, and Updata_Dialog_by_BB shows
        /// stored results only while it is true.
        /// </summary>
        private bool if_have_Calcu = false;

        /// <summary>
        /// Supplies the template paths: Path_output_file for the result workbook and
        /// Path_input_file for a new input workbook.
        /// </summary>
        private Tool_Path c_tool_path = new Tool_Path();

        private string m_output_file_path_sever = null;
        /// <summary>
        /// Path of the result workbook made by the last export. It is set from DownLoad_excel_模板 at
        /// the start of each export and is null before the first one; while it is null,
        /// BT_Open_Dir_Click does nothing.
        /// </summary>
        private string m_output_file_Local = null;


        //Revit 系统的状态
        private int m_working_system = 1;

        /// <summary>
        /// Builds the controls, records through C_if_dialog_is_open that the window is open, gives
        /// the detail grid its single data row and runs Init. All later code addresses that data
        /// row as index 0.
        /// </summary>
        public Form_main()
        {
            InitializeComponent();
            // Cleared again only in Form_main_FormClosing, when the user confirms closing.
            C_if_dialog_is_open.Set_Dialog_Opened(true);

            label_说明.Text = "请先 新建输入文件 或 读入输入数据";

            // The detail grid is designed with AllowUserToAddRows off. It is switched on around
            // Rows.Add(1) and off again, so the grid ends with exactly one editable row and no
            // new-row line after it.
            DGV_Belt_Message.AllowUserToAddRows = true;
            DGV_Belt_Message.Rows.Add(1);
            DGV_Belt_Message.AllowUserToAddRows = false;

            Init();
        }


        /// <summary>
        /// Loads the reference data if it is not loaded yet, sizes the result array to the current
        /// record count and marks every result slot uncalculated. It then closes Excel processes
        /// through Tool_File and creates both external events. If Load_A_main fails, the method
        /// returns after the message box, before the result array and the events are set up, so
        /// hander_Save_input and hander_Save_output stay null.
        /// </summary>
        public void Init()
        {
            //获取默认背景颜色
            m_color_default = DGV_Belt_List.DefaultCellStyle.BackColor;

            if (!if_have_Load_A)
            {
                if (!c_Load_A.Load_A_main()) {
                    MessageBox.Show("读取数据库失败");
                    if_have_Load_A = false;
                    return;
                } 
                else
                {
                    if_have_Load_A = true;
                }
            }



            // Creat_AA takes the record count at this moment. The loop below uses num_real_AA, the
            // count the array reports, not NUM.
            c_arry_AA.Creat_AA(c_Load_BB.NUM);

            for (int i = 0; i < c_arry_AA.num_real_AA; i++)
            {
                c_arry_AA.c_arry_aa[i].if_calculated = false;
            }

            //如果是联机模式， 这个路径仍指向模板文件，这时应采用Revit中的文件；m_output_file_path_sever 与输出无关
            m_output_file_path_sever = c_tool_path.Path_output_file;

            // Runs here before any workbook is read, and again in Form_main_FormClosing when
            // closing is confirmed.
            Tool_File.killWinExcelProcess();

            //在没有excel 模板时，会出现异常
            Command_Save_Input = new Save_to_Input();
            // ExternalEvent.Create binds the handler object to an event. Each later Raise asks
            // Revit to call the handler's Execute when it next has an API context, which is why
            // the data is handed to the handler through Init before Raise.
            hander_Save_input = ExternalEvent.Create(Command_Save_Input);

            Command_Save_Output = new Save_to_Output();    
            hander_Save_output = ExternalEvent.Create(Command_Save_Output);
        }

        /// <summary>
        /// Puts default values into the detail controls and blanks the shown results. Nothing is
        /// written to c_Load_BB here; that happens when the row is flushed by a selection change, a
        /// save or an estimate. Because m_if_need_action is false, the checkbox handlers do not
        /// run, so the track and truss length boxes are disabled explicitly below.
        /// </summary>
        private void Write_默认值() {
            m_if_need_action = false;

            // Speed, counts, lengths and thicknesses are set as text, in the same form the user
            // types, and are parsed only when the row is flushed.
            comboBox_带速.Text = "1.6";

            textBox_溜槽长度.Text = "0";
            textBox_卸料斗个数.Text = "1";
            textBox_受料点个数.Text = "1";

            textBox_犁卸个数.Text = "0";

            textBox_导料槽长.Text = "4";
            textBox_防雨罩长度.Text = "0";

            textBox_上胶层_厚度.Text = "4.5";
            textBox_下胶层_厚度.Text = "1.5";

            textBox_保温罩长度.Text = "0";
            textBox_锰钢衬板厚度.Text = "20";
            textBox_机旁平台长.Text = "0";
            radioButton_垂直重锤拉紧.Checked = true;
            radioButton_常规形式.Checked = true;
            checkBox_低交头架.Checked = false;
            checkBox_三通.Checked = false;
            checkBox_卸车.Checked = false;
            checkBox_桁架.Checked = false;

            textBox_卸车轨道长度.Text = "0";
            textBox_卸车轨道长度.Enabled = false;

            textBox_桁架通廊长度.Text = "0";
            textBox_桁架通廊长度.Enabled = false;


            //清除计算结果
            if_have_Calcu = false;
            // The shown results are blanked directly, because Clear_result_Text is not reached
            // through the change handlers while m_if_need_action is false.
            textBox_传动滚筒.Text = "";
            textBox_重量_结构件.Text = "";
            textBox_重量_设备.Text = "";
            textBox_重量_合计.Text = "";
            comboBox_驱动功率.Text = "";
            textBox_制动器功率.Text = "";
            textBox_估算实长.Text = "";
            // Default idler diameter from the belt width in detail column 1, compared as exact
            // text: "1200" gives "133" and "1600" gives "159". A width outside the list, such as
            // "500" or "1200.0", blanks the box, and an empty cell leaves it unchanged.
            if (DGV_Belt_Message[1, 0].Value != null)
            {
                if (DGV_Belt_Message[1, 0].Value.ToString() == "650")
                {
                    comboBox_托辊直径.Text = "89";
                }
                else if (DGV_Belt_Message[1, 0].Value.ToString() == "800")
                {
                    comboBox_托辊直径.Text = "108";
                }
                else if (DGV_Belt_Message[1, 0].Value.ToString() == "1000")
                {
                    comboBox_托辊直径.Text = "108";
                }
                else if (DGV_Belt_Message[1, 0].Value.ToString() == "1200")
                {
                    comboBox_托辊直径.Text = "133";
                }
                else if (DGV_Belt_Message[1, 0].Value.ToString() == "1400")
                {
                    comboBox_托辊直径.Text = "133";
                }
                else if (DGV_Belt_Message[1, 0].Value.ToString() == "1600")
                {
                    comboBox_托辊直径.Text = "159";
                }
                else if (DGV_Belt_Message[1, 0].Value.ToString() == "1800")
                {
                    comboBox_托辊直径.Text = "159";
                }
                else if (DGV_Belt_Message[1, 0].Value.ToString() == "2000")
                {
                    comboBox_托辊直径.Text = "194";
                }
                else
                {
                    comboBox_托辊直径.Text = "";
                }
            }
            // Re-enabled last, after every control has its value, so none of the assignments above
            // cleared results or reset lengths.
            m_if_need_action = true;
        }

        //用BB 数据刷新界面
        public void Updata_Dialog_by_BB(int m_item)
        {

            // Copies record m_item into the detail grid and controls. It does nothing when there
            // are no records. Callers pass an index below NUM, as SelectionChanged checks before
            // calling.
            if (c_Load_BB.NUM == 0)
            {
                return ;
            }

            m_if_need_action = false;

            // i walks the detail grid's columns in designer order: name, width, flow, horizontal
            // length, height.
            int i = 0;

            DGV_Belt_Message[i++, 0].Value = c_Load_BB.c_input_BB[m_item].M_名称;
            DGV_Belt_Message[i++, 0].Value = c_Load_BB.c_input_BB[m_item].B_带宽;
            DGV_Belt_Message[i++, 0].Value = c_Load_BB.c_input_BB[m_item].Q_运量;
            DGV_Belt_Message[i++, 0].Value = c_Load_BB.c_input_BB[m_item].LH_影长.ToString("0.000");
            DGV_Belt_Message[i++, 0].Value = c_Load_BB.c_input_BB[m_item].H_机高.ToString("0.000");


            // Each numeric field gets a fixed display format, e.g. a speed of 1.6 shows as "1.60"
            // and a count of 2 as "2".
            comboBox_带速.Text = c_Load_BB.c_input_BB[m_item].V_带速.ToString("0.00");
            textBox_受料点个数.Text = c_Load_BB.c_input_BB[m_item].SL_受料点个数.ToString("0");
            textBox_犁卸个数.Text = c_Load_BB.c_input_BB[m_item].LX_犁卸个数.ToString("0");
            comboBox_托辊直径.Text = c_Load_BB.c_input_BB[m_item].TG_托辊d.ToString("0");

            textBox_导料槽长.Text = c_Load_BB.c_input_BB[m_item].BC_板长.ToString("0.00");
            textBox_防雨罩长度.Text = c_Load_BB.c_input_BB[m_item].FYZ_雨罩长.ToString("0.00");

            textBox_保温罩长度.Text = c_Load_BB.c_input_BB[m_item].BWZ_保温罩长.ToString("0.00");

            textBox_上胶层_厚度.Text = c_Load_BB.c_input_BB[m_item].JC_上胶层.ToString("0.0");
            textBox_下胶层_厚度.Text = c_Load_BB.c_input_BB[m_item].JC_下胶层.ToString("0.0");

            textBox_溜槽长度.Text = c_Load_BB.c_input_BB[m_item].LC_溜槽长.ToString("0.00");
            textBox_锰钢衬板厚度.Text = c_Load_BB.c_input_BB[m_item].CB_衬板厚.ToString("0.0");
            textBox_卸料斗个数.Text = c_Load_BB.c_input_BB[m_item].LD_漏斗个数.ToString("0");
            textBox_机旁平台长.Text = c_Load_BB.c_input_BB[m_item].JP_机旁平台长.ToString("0.0");

            // Take-up code to radio button: 1 is vertical gravity, 2 carriage gravity, 3 carriage
            // hydraulic, and any other value, 0 included, the screw take-up. Updata_BB_by_Gridview
            // writes the same codes back.
            if (c_Load_BB.c_input_BB[m_item].LJ_拉紧_输入 == 2)
            {
                radioButton_车式重锤拉紧.Checked = true;
            }
            else if (c_Load_BB.c_input_BB[m_item].LJ_拉紧_输入 == 1)
            {
                radioButton_垂直重锤拉紧.Checked = true;
            }
            else if (c_Load_BB.c_input_BB[m_item].LJ_拉紧_输入 == 3)
            {
                radioButton_车式液压拉紧.Checked = true;
            }
            else
            {
                radioButton_螺旋拉紧.Checked = true;
            }

            // Flags are stored as numbers; any non-zero value checks the box.
            if (c_Load_BB.c_input_BB[m_item].DJ_低交平台 == 0)
            {
                checkBox_低交头架.Checked = false;
            }
            else
            {
                checkBox_低交头架.Checked = true;
            }

            if (c_Load_BB.c_input_BB[m_item].ST_三通 == 0)
            {
                checkBox_三通.Checked = false;
            }
            else
            {
                checkBox_三通.Checked = true;
            }
            // The handlers are suppressed here, so checking or unchecking these boxes does not
            // change whether the track and truss length boxes are enabled.
            if (c_Load_BB.c_input_BB[m_item].XC_卸车 == 0)
            {
                checkBox_卸车.Checked = false;
            }
            else
            {
                checkBox_卸车.Checked = true;
            }


            // A non-zero track length checks the unloading-car box even when XC_卸车 is 0. For
            // example, XC_卸车 0 with a length of 12.5 leaves the box checked and shows "12.500".
            if (c_Load_BB.c_input_BB[m_item].XC_卸车轨道长 == 0)
            {
                textBox_卸车轨道长度.Text = "0";
            }
            else
            {
                checkBox_卸车.Checked = true;
                textBox_卸车轨道长度.Text = c_Load_BB.c_input_BB[m_item].XC_卸车轨道长.ToString("0.000");
            }



            // The truss box has no flag of its own: it is checked exactly when the stored truss
            // length is non-zero.
            if (c_Load_BB.c_input_BB[m_item].HJ_桁架长度 == 0)
            {
                textBox_桁架通廊长度.Text = "0";
                checkBox_桁架.Checked = false;
            }
            else
            {
                checkBox_桁架.Checked = true;
                textBox_桁架通廊长度.Text = c_Load_BB.c_input_BB[m_item].HJ_桁架长度.ToString("0.000");
            }

            // Values other than 0 and 1 leave both radio buttons as they were.
            if (c_Load_BB.c_input_BB[m_item].TS_特殊形式 == 0)
            {
                radioButton_常规形式.Checked = true;
            }
            else if (c_Load_BB.c_input_BB[m_item].TS_特殊形式 == 1)
            {
                radioButton_混合机给料.Checked = true;
            }



            // Results are shown only if this record was computed in the last run and no edit has
            // cleared the results since. Weights are divided by 1000 for the boxes labelled t,
            // e.g. 23456 becomes "23.46".
            if (c_arry_AA.c_arry_aa[m_item].if_calculated && if_have_Calcu)
            {
                textBox_传动滚筒.Text = c_arry_AA.c_arry_aa[m_item].m_BD;
                textBox_重量_结构件.Text = (c_arry_AA.c_arry_aa[m_item].m_w_结构件重 / 1000).ToString("0.00");
                textBox_重量_设备.Text = (c_arry_AA.c_arry_aa[m_item].m_w_设备重 / 1000).ToString("0.00");
                textBox_重量_合计.Text = (c_arry_AA.c_arry_aa[m_item].m_w_总重 / 1000).ToString("0.00");

                textBox_传动滚筒.Text = c_arry_AA.c_arry_aa[m_item].m_BD;
                comboBox_驱动功率.Text = c_arry_AA.c_arry_aa[m_item].m_X_电机功率.ToString("0.0");
                textBox_制动器功率.Text = c_arry_AA.c_arry_aa[m_item].m_X_制动器功率.ToString("0.0");
                textBox_估算实长.Text = c_Load_BB.c_input_BB[m_item].L_实长.ToString("0.0");
            }
            else
            {
                textBox_传动滚筒.Text = "";
                textBox_重量_结构件.Text = "";
                textBox_重量_设备.Text = "";
                textBox_重量_合计.Text = "";

                textBox_传动滚筒.Text = "";
                comboBox_驱动功率.Text = "";
                textBox_制动器功率.Text = "";
                textBox_估算实长.Text = "";
            }


            m_if_need_action = true;
        }
        //此函数，checkbox changed不可完全代替
        public bool Updata_BB_by_Gridview(int m_row)
        {
            // Writes the detail controls back into record m_row. It returns true without writing
            // when there are no records or m_row is past them, as the list's new-row line is. A
            // failed conversion is caught, shown and reported as false; fields assigned before the
            // failing one keep their new values.
            if (c_Load_BB.NUM == 0)
            {
                return true;
            }
            if (m_row >= c_Load_BB.NUM) {
                return true;
            }

            int i = 0;
            try
            {
                //这一部分放在清空列表中并不会执行
                if (DGV_Belt_List.Rows[m_row].Cells[Check.Name ].Value != null)
                {
                    // A null check cell leaves if_checked unchanged.
                    if (((bool)DGV_Belt_List.Rows[m_row].Cells[Check.Name].Value))
                    {
                        c_Load_BB.c_input_BB[m_row].if_checked = true;
                    }
                    else { 
                        c_Load_BB.c_input_BB[m_row].if_checked = false;
                    }
                }

                // Item is the 1-based number, so row 0 is stored as "1".
                c_Load_BB.c_input_BB[m_row].Item = (m_row + 1).ToString();

                // A missing name is stored as an empty string rather than left as it was.
                if (DGV_Belt_Message[i, 0].Value == null)
                {
                    c_Load_BB.c_input_BB[m_row].M_名称 = "";
                    i++;
                }
                else {
                    c_Load_BB.c_input_BB[m_row].M_名称 = DGV_Belt_Message[i, 0].Value.ToString();
                    i++;
                }


                // An empty grid cell sets the field to 0, whereas an empty text box further down
                // leaves the stored value unchanged.
                if (DGV_Belt_Message[i, 0].Value == null || DGV_Belt_Message[i, 0].Value.ToString()=="")
                {
                    c_Load_BB.c_input_BB[m_row].B_带宽 =0;
                    i++;
                }
                else
                {
                    // Width must be whole-number text; "1000.5" or "abc" makes Convert.ToInt32
                    // throw, which ends the method through the catch.
                    c_Load_BB.c_input_BB[m_row].B_带宽 = Convert.ToInt32(DGV_Belt_Message[i, 0].Value.ToString());
                    i++;
                }


                if (DGV_Belt_Message[i, 0].Value == null || DGV_Belt_Message[i, 0].Value.ToString()=="")
                {
                    c_Load_BB.c_input_BB[m_row].Q_运量 = 0;
                    i++;
                }
                else
                {
                    c_Load_BB.c_input_BB[m_row].Q_运量 = Convert.ToDouble(DGV_Belt_Message[i, 0].Value.ToString());
                    i++;
                }

              

                if (DGV_Belt_Message[i, 0].Value == null || DGV_Belt_Message[i, 0].Value.ToString()=="")
                {
                    c_Load_BB.c_input_BB[m_row].LH_影长 = 0;
                    i++;
                }
                else
                {
                    c_Load_BB.c_input_BB[m_row].LH_影长 = Convert.ToDouble(DGV_Belt_Message[i, 0].Value.ToString());
                    i++;
                }

                if (DGV_Belt_Message[i, 0].Value == null || DGV_Belt_Message[i, 0].Value.ToString()=="")
                {
                    c_Load_BB.c_input_BB[m_row].H_机高 =0;
                    i++;
                }
                else
                {
                    c_Load_BB.c_input_BB[m_row].H_机高 = Convert.ToDouble(DGV_Belt_Message[i, 0].Value.ToString());
                    i++;
                }

                // Speed text must parse as a double, e.g. "1.6" or "1.60"; an empty box keeps the
                // previous speed.
                if (comboBox_带速.Text != "")
                {
                    c_Load_BB.c_input_BB[m_row].V_带速 = Convert.ToDouble(comboBox_带速.Text);
                }

                if (textBox_受料点个数.Text != "")
                {
                    // Counts go through Convert.ToInt32, so typed text such as "1.0" throws.
                    // Updata_Dialog_by_BB itself writes counts without decimals.
                    c_Load_BB.c_input_BB[m_row].SL_受料点个数 = Convert.ToInt32(textBox_受料点个数.Text);
                }


                if (textBox_犁卸个数.Text != "")
                { 
                    c_Load_BB.c_input_BB[m_row].LX_犁卸个数 = Convert.ToInt32(textBox_犁卸个数.Text);
                }
                
                if (comboBox_托辊直径.Text != "")
                {
                    c_Load_BB.c_input_BB[m_row].TG_托辊d = Convert.ToInt32(comboBox_托辊直径.Text);
                }
                if (textBox_导料槽长.Text != "")
                {
                    c_Load_BB.c_input_BB[m_row].BC_板长 = Convert.ToDouble(textBox_导料槽长.Text);
                }
                if (textBox_防雨罩长度.Text != "")
                {
                    c_Load_BB.c_input_BB[m_row].FYZ_雨罩长 = Convert.ToDouble(textBox_防雨罩长度.Text);
                }
                if (textBox_保温罩长度.Text != "")
                {
                    c_Load_BB.c_input_BB[m_row].BWZ_保温罩长 = Convert.ToDouble(textBox_保温罩长度.Text);
                }
                if (textBox_上胶层_厚度.Text != "")
                {
                    c_Load_BB.c_input_BB[m_row].JC_上胶层 = Convert.ToDouble(textBox_上胶层_厚度.Text);
                }
                if (textBox_下胶层_厚度.Text != "")
                {
                    c_Load_BB.c_input_BB[m_row].JC_下胶层 = Convert.ToDouble(textBox_下胶层_厚度.Text);
                }
                if (textBox_溜槽长度.Text != "")
                {
                    c_Load_BB.c_input_BB[m_row].LC_溜槽长 = Convert.ToDouble(textBox_溜槽长度.Text);
                }
                
                if (textBox_锰钢衬板厚度.Text != "")
                {
                    c_Load_BB.c_input_BB[m_row].CB_衬板厚 = Convert.ToDouble(textBox_锰钢衬板厚度.Text);
                }

                if (textBox_卸料斗个数.Text != "")
                {
                    c_Load_BB.c_input_BB[m_row].LD_漏斗个数 = Convert.ToInt32(textBox_卸料斗个数.Text);
                }

                if (textBox_机旁平台长.Text != "")
                {
                    c_Load_BB.c_input_BB[m_row].JP_机旁平台长 = Convert.ToDouble(textBox_机旁平台长.Text);
                }



                // Radio buttons map back to the same codes Updata_Dialog_by_BB reads; if none is
                // checked, the stored code is kept.
                if (radioButton_垂直重锤拉紧.Checked)
                {
                    c_Load_BB.c_input_BB[m_row].LJ_拉紧_输入 = 1;
                }
                else if (radioButton_车式重锤拉紧.Checked)
                {
                    c_Load_BB.c_input_BB[m_row].LJ_拉紧_输入 = 2;
                }
                else if (radioButton_车式液压拉紧.Checked)
                {
                    c_Load_BB.c_input_BB[m_row].LJ_拉紧_输入 = 3;
                }
                else if (radioButton_螺旋拉紧.Checked)
                {
                    c_Load_BB.c_input_BB[m_row].LJ_拉紧_输入 = 0;
                }

                if (checkBox_低交头架.Checked)
                {
                    c_Load_BB.c_input_BB[m_row].DJ_低交平台 = 1;
                }
                else
                {
                    c_Load_BB.c_input_BB[m_row].DJ_低交平台 = 0;
                }

                if (checkBox_三通.Checked)
                {
                    c_Load_BB.c_input_BB[m_row].ST_三通 = 1;
                }
                else
                {
                    c_Load_BB.c_input_BB[m_row].ST_三通 = 0;
                }

                if (checkBox_卸车.Checked)
                {
                    c_Load_BB.c_input_BB[m_row].XC_卸车 = 1;
                }
                else
                {
                    c_Load_BB.c_input_BB[m_row].XC_卸车 = 0;
                }


                // The track length is stored even when the unloading-car box is unchecked.
                // Unchecking that box sets this text to "0" through its handler, so the two
                // normally agree.
                if (textBox_卸车轨道长度.Text != "")
                {
                    c_Load_BB.c_input_BB[m_row].XC_卸车轨道长 = Convert.ToDouble(textBox_卸车轨道长度.Text);
                }

                if (textBox_桁架通廊长度.Text != "")
                {
                    c_Load_BB.c_input_BB[m_row].HJ_桁架长度 = Convert.ToDouble(textBox_桁架通廊长度.Text);
                }


                // Only the two known forms are written; with neither checked, the stored value
                // stays.
                if (radioButton_常规形式.Checked)
                {
                    c_Load_BB.c_input_BB[m_row].TS_特殊形式 = 0;
                }
                else if (radioButton_混合机给料.Checked)
                {
                    c_Load_BB.c_input_BB[m_row].TS_特殊形式 = 1;
                }

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }


        }


        //刷新胶带机列表
        public void Updata_view_of_belt_list() { 
            // Rebuilds the list from the records. The new-row line is switched on so the user can
            // type a further conveyor. m_if_init_complete is false throughout, so the programmatic
            // Rows.Add calls are not treated as user additions.
            DGV_Belt_List.AllowUserToAddRows = true;
            m_if_init_complete = false;
            DGV_Belt_List.Rows.Clear();

            for (int i = 0; i < c_Load_BB.NUM; i++)
            {
                // Values fill the ID and Column_BELT columns in designer order; row i gets the
                // number i + 1 and the record's name.
                string[] str = { (i + 1).ToString(), c_Load_BB.c_input_BB[i].M_名称 };
                DGV_Belt_List.Rows.Add(str);
                // The check column is set after the row is added, from the record's if_checked.
                DGV_Belt_List.Rows[i].Cells[Check.Name].Value = c_Load_BB.c_input_BB[i].if_checked;
            }

            // Both indices go to 0, so the next SelectionChanged treats row 0 as the row already
            // shown. The detail controls must therefore hold record 0; BT_open_Click loads it
            // before the rebuild.
            m_select_row_new = 0;
            m_select_row_old = 0;

            m_if_init_complete = true;

        }

        //Revit 系统的状态 1，单机， 2，联机
        public void Set_Working_system_model()
        {
            //按钮
              BT_Load.Enabled = false;
            // Mode 2: loading and deleting are disabled. In the detail grid only the flow cell
            // stays editable and keeps the default colour, while the other four cells turn grey.
            // In the list only the check column can be edited.
            button_del_data.Enabled = false;


            //数据
            m_working_system = 2;

            //不可更改
            DGV_Belt_Message[0, 0].ReadOnly = true;
            DGV_Belt_Message[1, 0].ReadOnly = true;
            DGV_Belt_Message[2, 0].ReadOnly = false;
            DGV_Belt_Message[3, 0].ReadOnly = true;
            DGV_Belt_Message[4, 0].ReadOnly = true;

            //不可更改的属性变灰

            DGV_Belt_Message[0, 0].Style.BackColor = Color.LightGray;
            DGV_Belt_Message[1, 0].Style.BackColor = Color.LightGray;
            // m_color_default was read from the list grid's default cell style in Init and is
            // reused for these cells.
            DGV_Belt_Message[2, 0].Style.BackColor = m_color_default;
            DGV_Belt_Message[3, 0].Style.BackColor = Color.LightGray;
            DGV_Belt_Message[4, 0].Style.BackColor = Color.LightGray;

            //Revit 联机状态下，左侧列表
            //只读
            DGV_Belt_List.Columns[0].ReadOnly= true;
            DGV_Belt_List.Columns[1].ReadOnly = true;
            //可改
            DGV_Belt_List.Columns[2].ReadOnly = false;
        }
        //单机状态下
        public void Set_Working_system_Excel()
        {
            //按钮
            BT_Load.Enabled = true;
            // Mode 1: every detail cell except the name becomes editable, and all take the default
            // colour. The name cell stays read-only in both modes, because names are typed in the
            // list and copied across by DGV_Belt_List_CellValueChanged.
            button_del_data.Enabled = true;

            //数据
            m_working_system = 1;

            //可更改
            DGV_Belt_Message[0, 0].ReadOnly = true;
            DGV_Belt_Message[1, 0].ReadOnly = false;
            DGV_Belt_Message[2, 0].ReadOnly = false;
            DGV_Belt_Message[3, 0].ReadOnly = false;
            DGV_Belt_Message[4, 0].ReadOnly = false;

            //可更改的属性设为白色
            DGV_Belt_Message[0, 0].Style.BackColor = m_color_default;
            DGV_Belt_Message[1, 0].Style.BackColor = m_color_default;
            DGV_Belt_Message[2, 0].Style.BackColor = m_color_default;
            DGV_Belt_Message[3, 0].Style.BackColor = m_color_default;
            DGV_Belt_Message[4, 0].Style.BackColor = m_color_default;

            //单机状态下，左侧列表
            //Excel 单机状态下,名称列表可改
            DGV_Belt_List.Columns[0].ReadOnly = true;
            // Column 1 holds the names, so conveyors can be renamed in the list here; the ID
            // column stays read-only.
            DGV_Belt_List.Columns[1].ReadOnly = false;
            DGV_Belt_List.Columns[2].ReadOnly = false;

        }





        /// <summary>
        /// Exports results. A copy of the output template is made for this input file, and the
        /// template itself is read into memory with NPOI as an .xls workbook. The sheets 简要, 明细 and
        /// 输送带 are filled for each checked conveyor, rows past the record count are removed, and
        /// the workbook is written over the copy. It returns false when no copy path comes back or
        /// when any step throws, after showing the message.
        /// </summary>
        private bool Output_AA_to_output_excel()
        {
            int col;
            int row_BELT;
            int row_belt_sheet;

            try
            {
                string m_template_path = c_tool_path.Path_output_file;

                // The returned path is kept in the field so BT_Open_Dir_Click can open this file
                // later.
                m_output_file_Local = Tool_File.DownLoad_excel_模板(m_template_path, c_input_excel_path); //在本地新建一份拷贝
                if (m_output_file_Local == null)
                {
                    return false;
                }

                // The read stream is closed as soon as the workbook is in memory, or when it cannot
                // be read, so the template file is not held open.
                FileStream template_stream = new FileStream(m_template_path, FileMode.Open, FileAccess.Read);
                NPOI.SS.UserModel.IWorkbook work_book = null;
                try
                {
                    // HSSFWorkbook reads the binary .xls format, so the template at
                    // Path_output_file must be in that format.
                    work_book = new NPOI.HSSF.UserModel.HSSFWorkbook(template_stream);
                }
                finally
                {
                    template_stream.Close();
                }
                // NPOI's GetSheet returns null for a missing name; the first use of that sheet
                // then throws and lands in the catch.
                NPOI.SS.UserModel.ISheet work_sheet_brief = work_book.GetSheet("简要");
                NPOI.SS.UserModel.ISheet work_sheet_deiail = work_book.GetSheet("明细");
                NPOI.SS.UserModel.ISheet work_sheet_belt = work_book.GetSheet("输送带");


                //写入简要表
                NPOI.SS.UserModel.IRow row = null;
                // Asks Excel to recalculate the template's formulas on open, so cells computed
                // from the values written here are current.
                work_sheet_brief.ForceFormulaRecalculation = true;

                // Brief sheet: conveyor i goes to row i + 3, below three header rows, e.g. the
                // first conveyor to row 3 and the fifth to row 7. Unchecked conveyors leave their
                // template row as it is.
                for (int i = 0; i < c_Load_BB.NUM; i++)
                {
                    //如果没有被选中，跳过
                    if (!c_Load_BB.c_input_BB[i].if_checked)
                    {
                        continue;
                    }
                    col = 0;
                    row = work_sheet_brief.GetRow(i + 3);
                    // Row.Cells holds the row's existing cells in order, so the template rows must
                    // already contain these cells.
                    row.Cells[col++].SetCellValue((i + 1).ToString());

                    string tt1 = c_Load_BB.c_input_BB[i].M_名称 + "胶带机(" + c_arry_AA.c_arry_aa[i].m_BD + ")";
                    row.Cells[col++].SetCellValue(tt1);


                    // Summary text: a length of 125.3 and a motor of 75 give "L=125.30m，N=75.0kW",
                    // and a non-zero brake of 400 appends "+400W".
                    tt1 = "L=" + c_Load_BB.c_input_BB[i].L_实长.ToString("0.00") + "m，N=" + c_arry_AA.c_arry_aa[i].m_X_电机功率.ToString("0.0") + "kW";
                    if (c_arry_AA.c_arry_aa[i].m_X_制动器功率 != 0)
                    {
                        tt1 += "+" + c_arry_AA.c_arry_aa[i].m_X_制动器功率.ToString("0") + "W";
                    }
                    row.Cells[col++].SetCellValue(tt1);


                    row.Cells[col++].SetCellValue((c_arry_AA.c_arry_aa[i].m_w_设备重 / 1000).ToString("0.0"));
                    row.Cells[col++].SetCellValue((c_arry_AA.c_arry_aa[i].m_w_结构件重 / 1000).ToString("0.0"));
                    row.Cells[col++].SetCellValue((c_arry_AA.c_arry_aa[i].m_w_总重 / 1000).ToString("0.0"));
                    // Total weight per metre of conveyor, e.g. 46000 over 125 gives "368.00".
                    row.Cells[col++].SetCellValue((c_arry_AA.c_arry_aa[i].m_w_总重 / c_Load_BB.c_input_BB[i].L_实长).ToString("0.00"));
                }


                // Rows past the last conveyor are removed from row NUM + 3 up to the last row,
                // e.g. NUM 5 and LastRowNum 20 remove rows 8 to 20.
                if (c_Load_BB.NUM < work_sheet_brief.LastRowNum)
                {
                    for (int i = c_Load_BB.NUM + 3; i <= work_sheet_brief.LastRowNum; i++)
                    {
                        row = work_sheet_brief.GetRow(i);
                        work_sheet_brief.RemoveRow(row);
                    }
                }


                //写入明细表
                work_sheet_deiail.ForceFormulaRecalculation = true;
                row = null;

                for (int i = 0; i < c_Load_BB.NUM; i++)
                {
                    //如果没有被选中，跳过
                    if (!c_Load_BB.c_input_BB[i].if_checked)
                    {
                        continue;
                    }

                    // Detail sheet: each conveyor owns a block of eight rows starting at i * 8 +
                    // 1. The caption is at +1, inputs at +2, calculated values at +4, equipment
                    // weights at +6, the labels of the structure columns at +7 and the structure
                    // weights at +8. The second conveyor thus uses rows 9 to 16, and data columns
                    // start at 2.
                    col = 2;
                    row_BELT = i * 8 + 1;
                    row = work_sheet_deiail.GetRow(row_BELT);

                    // The caption is one cell with line breaks: the name, 胶带机, the m_BD text in
                    // brackets, and L= with the length.
                    string tt1 = c_Load_BB.c_input_BB[i].M_名称 + "\n胶带机\n(" + c_arry_AA.c_arry_aa[i].m_BD + ")" +
                        "\nL=" + c_Load_BB.c_input_BB[i].L_实长.ToString("0.00")
                        ;
                    row.Cells[0].SetCellValue(tt1);



                    row_BELT = i * 8 + 2;
                    row = work_sheet_deiail.GetRow(row_BELT);
                    row.Cells[col++].SetCellValue(c_Load_BB.c_input_BB[i].B_带宽);
                    row.Cells[col++].SetCellValue(c_Load_BB.c_input_BB[i].Q_运量);
                    row.Cells[col++].SetCellValue(c_Load_BB.c_input_BB[i].LH_影长);
                    row.Cells[col++].SetCellValue(c_Load_BB.c_input_BB[i].H_机高);
                    row.Cells[col++].SetCellValue(c_Load_BB.c_input_BB[i].V_带速);

                    row.Cells[col++].SetCellValue(c_Load_BB.c_input_BB[i].SL_受料点个数);
                    row.Cells[col++].SetCellValue(c_Load_BB.c_input_BB[i].TG_托辊d);
                    row.Cells[col++].SetCellValue(c_Load_BB.c_input_BB[i].BC_板长);
                    row.Cells[col++].SetCellValue(c_Load_BB.c_input_BB[i].FYZ_雨罩长);
                    row.Cells[col++].SetCellValue(c_Load_BB.c_input_BB[i].BWZ_保温罩长);


                    row.Cells[col++].SetCellValue(c_Load_BB.c_input_BB[i].LC_溜槽长);
                    row.Cells[col++].SetCellValue(c_Load_BB.c_input_BB[i].CB_衬板厚);
                    row.Cells[col++].SetCellValue(c_Load_BB.c_input_BB[i].LD_漏斗个数);
                    row.Cells[col++].SetCellValue(c_Load_BB.c_input_BB[i].JP_机旁平台长);
                    // Codes and flags are written as numbers, in the same coding the detail
                    // controls use.
                    row.Cells[col++].SetCellValue(c_Load_BB.c_input_BB[i].LJ_拉紧_输入);

                    row.Cells[col++].SetCellValue(c_Load_BB.c_input_BB[i].DJ_低交平台);
                    row.Cells[col++].SetCellValue(c_Load_BB.c_input_BB[i].ST_三通);
                    row.Cells[col++].SetCellValue(c_Load_BB.c_input_BB[i].XC_卸车轨道长);
                    row.Cells[col++].SetCellValue(c_Load_BB.c_input_BB[i].HJ_桁架长度);
                    row.Cells[col++].SetCellValue(c_Load_BB.c_input_BB[i].LX_犁卸个数);

                    row.Cells[col++].SetCellValue(c_Load_BB.c_input_BB[i].TS_特殊形式);
                    
                    row_BELT = i * 8 + 4;
                    row = work_sheet_deiail.GetRow(row_BELT);

                    col = 2;
                    // Calculated values are written as formatted text, not as numbers.
                    row.Cells[col++].SetCellValue(c_arry_AA.c_arry_aa[i].m_B.ToString());
                    row.Cells[col++].SetCellValue(c_arry_AA.c_arry_aa[i].m_MD.ToString("0.0"));
                    row.Cells[col++].SetCellValue(c_arry_AA.c_arry_aa[i].m_ND.ToString("0.0"));
                    row.Cells[col++].SetCellValue(c_arry_AA.c_arry_aa[i].m_S.ToString("0.0"));
                    row.Cells[col++].SetCellValue(c_arry_AA.c_arry_aa[i].m_Smin.ToString("0.0"));

                    row.Cells[col++].SetCellValue(c_arry_AA.c_arry_aa[i].m_S33.ToString("0.0"));
                    row.Cells[col++].SetCellValue(c_arry_AA.c_arry_aa[i].m_P1.ToString("0.0"));
                    row.Cells[col++].SetCellValue(c_arry_AA.c_arry_aa[i].m_胶带选型);
                    row.Cells[col++].SetCellValue(c_arry_AA.c_arry_aa[i].m_Z150.ToString("0.0"));
                    row.Cells[col++].SetCellValue(c_Load_BB.c_input_BB[i].L_实长.ToString("0.0"));
                    //col 空一列
                    col++;
                    // After the empty column, the row repeats the width and the drum text before
                    // the motor, brake, belt choice and rubber layers.
                    row.Cells[col++].SetCellValue(c_arry_AA.c_arry_aa[i].m_B.ToString());
                    row.Cells[col++].SetCellValue(c_arry_AA.c_arry_aa[i].m_BD);
                    row.Cells[col++].SetCellValue(c_arry_AA.c_arry_aa[i].m_X_电机功率.ToString("0"));
                    row.Cells[col++].SetCellValue(c_arry_AA.c_arry_aa[i].m_X_制动器功率.ToString("0.0"));
                    row.Cells[col++].SetCellValue(c_arry_AA.c_arry_aa[i].m_X_组合号);
                    row.Cells[col++].SetCellValue(c_arry_AA.c_arry_aa[i].m_X_输送带);
                    row.Cells[col++].SetCellValue(c_arry_AA.c_arry_aa[i].m_X_层数);
                    row.Cells[col++].SetCellValue(c_Load_BB.c_input_BB[i].JC_上胶层);
                    row.Cells[col++].SetCellValue(c_Load_BB.c_input_BB[i].JC_下胶层);

                    row_BELT = i * 8 + 6;
                    row = work_sheet_deiail.GetRow(row_BELT);

                    col = 2;
                    // Equipment weights, one per column from column 2, in a fixed order that the
                    // template's headings must match.
                    row.Cells[col++].SetCellValue(c_arry_AA.c_arry_aa[i].m_S_w_头轮.ToString("0.0"));
                    row.Cells[col++].SetCellValue(c_arry_AA.c_arry_aa[i].m_S_w_尾轮.ToString("0.0"));
                    row.Cells[col++].SetCellValue(c_arry_AA.c_arry_aa[i].m_S_w_增面轮.ToString("0.0"));
                    row.Cells[col++].SetCellValue(c_arry_AA.c_arry_aa[i].m_S_w_拉紧全套.ToString("0.0"));
                    row.Cells[col++].SetCellValue(c_arry_AA.c_arry_aa[i].m_S_w_驱动装置.ToString("0.0"));


                    row.Cells[col++].SetCellValue(c_arry_AA.c_arry_aa[i].m_S_w_驱动架.ToString("0.0"));
                    row.Cells[col++].SetCellValue(c_arry_AA.c_arry_aa[i].m_S_w_低速联轴器.ToString("0.0"));
                    row.Cells[col++].SetCellValue(c_arry_AA.c_arry_aa[i].m_S_w_托辊.ToString("0.0"));
                    row.Cells[col++].SetCellValue(c_arry_AA.c_arry_aa[i].m_S_w_胶带.ToString("0.0"));
                    row.Cells[col++].SetCellValue(c_arry_AA.c_arry_aa[i].m_S_w_分料斗.ToString("0.0"));

                    row.Cells[col++].SetCellValue(c_arry_AA.c_arry_aa[i].m_S_w_卸矿车.ToString("0.0"));
                    row.Cells[col++].SetCellValue(c_arry_AA.c_arry_aa[i].m_S_w_犁卸.ToString("0.0"));
                    row.Cells[col++].SetCellValue(c_arry_AA.c_arry_aa[i].m_S_w_清扫器.ToString("0.0"));
                    row.Cells[col++].SetCellValue(c_arry_AA.c_arry_aa[i].m_S_w_伸缩头.ToString("0.0"));
                    row.Cells[col++].SetCellValue(c_arry_AA.c_arry_aa[i].m_S_w_辅助设备.ToString("0.0"));


                    // Five columns are skipped before the equipment total: after fifteen values
                    // col is 17, so the total goes to column 22.
                    col += 5;
                    row.Cells[col].SetCellValue(c_arry_AA.c_arry_aa[i].m_w_设备重.ToString("0.0"));

                    row_BELT = i * 8 + 8;

                    // The row above the structure weights carries the labels for the columns whose
                    // meaning depends on the take-up. When TS_特殊形式 is 1, its labels apply whatever
                    // the take-up code is.
                    NPOI.SS.UserModel.IRow row_caption = work_sheet_deiail.GetRow(row_BELT - 1);
                    row = work_sheet_deiail.GetRow(row_BELT);
                    //写尾架
                    if (c_Load_BB.c_input_BB[i].TS_特殊形式 == 1)
                    {
                        row_caption.Cells[3].SetCellValue("矩形尾架");
                    }
                    else
                    {
                        // Tail-frame label from the take-up code: 0 gives 螺旋拉架, 1 gives 矩形尾架, and
                        // 2 or 3 give 车拉架.
                        if (c_Load_BB.c_input_BB[i].LJ_拉紧_输入 == 0)
                        {
                            row_caption.Cells[3].SetCellValue("螺旋拉架");
                        }
                        else if (c_Load_BB.c_input_BB[i].LJ_拉紧_输入 == 1)
                        {
                            row_caption.Cells[3].SetCellValue("矩形尾架");
                        }
                        else if (c_Load_BB.c_input_BB[i].LJ_拉紧_输入 == 2 || c_Load_BB.c_input_BB[i].LJ_拉紧_输入 == 3)
                        {
                            row_caption.Cells[3].SetCellValue("车拉架");
                        }
                    }


                    //第二行写数据
                    col = 2;
                    row.Cells[col++].SetCellValue(c_arry_AA.c_arry_aa[i].m_J_w_头架.ToString("0.0"));
                    row.Cells[col++].SetCellValue(c_arry_AA.c_arry_aa[i].m_J_w_尾架.ToString("0.0"));
                    row.Cells[col++].SetCellValue(c_arry_AA.c_arry_aa[i].m_J_w_漏斗及盖.ToString("0.0"));
                    row.Cells[col++].SetCellValue(c_arry_AA.c_arry_aa[i].m_J_w_溜槽.ToString("0.0"));
                    row.Cells[col++].SetCellValue(c_arry_AA.c_arry_aa[i].m_J_w_纵梁.ToString("0.0"));

                    row.Cells[col++].SetCellValue(c_arry_AA.c_arry_aa[i].m_J_w_支腿.ToString("0.0"));
                    row.Cells[col++].SetCellValue(c_arry_AA.c_arry_aa[i].m_J_w_导料槽.ToString("0.0"));
                    row.Cells[col++].SetCellValue(c_arry_AA.c_arry_aa[i].m_J_w_防雨罩.ToString("0.0"));
                    row.Cells[col++].SetCellValue(c_arry_AA.c_arry_aa[i].m_J_w_保温罩.ToString("0.0"));
                    //写尾架

                    if (c_Load_BB.c_input_BB[i].TS_特殊形式 == 1)
                    {
                        // Column 11, after the nine fixed weights, changes meaning with the
                        // configuration. TS 1 writes the tower weight, take-up 1 the guide-rod
                        // weight and take-up 2 the tower weight. Any other code writes the label
                        // 拉紧其他 with "0".
                        row_caption.Cells[col].SetCellValue("车式拉架");
                        row.Cells[col].SetCellValue(c_arry_AA.c_arry_aa[i].m_J_w_车拉塔架.ToString("0.0"));
                        col++;
                    }
                    else 
                    {
                        if (c_Load_BB.c_input_BB[i].LJ_拉紧_输入 == 1)
                        {
                            row_caption.Cells[col].SetCellValue("导杆和支座");
                            row.Cells[col].SetCellValue(c_arry_AA.c_arry_aa[i].m_J_w_导杆加支座.ToString("0.0"));
                            col++;
                        }
                        else if (c_Load_BB.c_input_BB[i].LJ_拉紧_输入 == 2)
                        {
                            row_caption.Cells[col].SetCellValue("车拉塔架");
                            row.Cells[col].SetCellValue(c_arry_AA.c_arry_aa[i].m_J_w_车拉塔架.ToString("0.0"));
                            col++;
                        }
                        else
                        {
                            row_caption.Cells[col].SetCellValue("拉紧其他");
                            row.Cells[col].SetCellValue("0");
                            col++;
                        }
                    }

                    row.Cells[col++].SetCellValue(c_arry_AA.c_arry_aa[i].m_J_w_卸矿车支架.ToString("0.0"));
                    row.Cells[col++].SetCellValue(c_arry_AA.c_arry_aa[i].m_J_w_犁卸漏斗.ToString("0.0"));
                    row.Cells[col++].SetCellValue(c_arry_AA.c_arry_aa[i].m_J_w_跨梯.ToString("0.0"));
                    row.Cells[col++].SetCellValue(c_arry_AA.c_arry_aa[i].m_J_w_操作平台.ToString("0.0"));
                    row.Cells[col++].SetCellValue(c_arry_AA.c_arry_aa[i].m_J_w_其他.ToString("0.0"));

                    // The structure total also lands at column 22, the same column as the
                    // equipment total two rows above.
                    col += 5;
                    row.Cells[col].SetCellValue(c_arry_AA.c_arry_aa[i].m_w_结构件重.ToString("0.0"));


                }

                row = null;



                //写入输送带表
                for (int i = 0; i < c_Load_BB.NUM; i++)
                {
                    //如果没有被选中，跳过
                    if (!c_Load_BB.c_input_BB[i].if_checked)
                    {
                        continue;
                    }

                    col = 0;
                    // Belt sheet: conveyor i goes to row i + 2, below two header rows.
                    row_belt_sheet = i + 2;
                    row = work_sheet_belt.GetRow(row_belt_sheet);

                    row.Cells[col++].SetCellValue((i + 1).ToString());

                    string tt1 = c_Load_BB.c_input_BB[i].M_名称 + "胶带机(" + c_arry_AA.c_arry_aa[i].m_BD + ")";
                    row.Cells[col++].SetCellValue(tt1);



                    tt1 = "L=" + c_Load_BB.c_input_BB[i].L_实长.ToString("0.00") + "m，N=" + c_arry_AA.c_arry_aa[i].m_X_电机功率.ToString("0.0") + "kW";
                    if (c_arry_AA.c_arry_aa[i].m_X_制动器功率 != 0)
                    {
                        tt1 += "+" + c_arry_AA.c_arry_aa[i].m_X_制动器功率.ToString("0") + "W";
                    }
                    row.Cells[col++].SetCellValue(tt1);




                    row.Cells[col++].SetCellValue(c_arry_AA.c_arry_aa[i].m_X_输送带);
                    row.Cells[col++].SetCellValue(c_arry_AA.c_arry_aa[i].m_输送带长度.ToString("0.000"));
                    row.Cells[col++].SetCellValue(c_arry_AA.c_arry_aa[i].m_X_层数.ToString());

                    row.Cells[col++].SetCellValue(c_Load_BB.c_input_BB[i].JC_上胶层.ToString());
                    row.Cells[col++].SetCellValue(c_Load_BB.c_input_BB[i].JC_下胶层.ToString());
                    row.Cells[col++].SetCellValue(c_arry_AA.c_arry_aa[i].m_S_w_胶带.ToString("0.0"));

                }

                // Trailing rows are removed from NUM + 2 on, matching this sheet's two header
                // rows.
                if (c_Load_BB.NUM < work_sheet_belt.LastRowNum)
                {
                    for (int i = c_Load_BB.NUM + 2; i <= work_sheet_belt.LastRowNum; i++)
                    {
                        row = work_sheet_belt.GetRow(i);
                        work_sheet_belt.RemoveRow(row);
                    }
                }




                //写完数据，另存为新文件，给用户使用
                FileStream result_stream = new FileStream(m_output_file_Local, FileMode.Create, FileAccess.ReadWrite);
                // FileMode.Create replaces the copy made by DownLoad_excel_模板 with the filled
                // workbook.
                work_book.Write(result_stream);
                result_stream.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Clears every calculated flag, then runs Calculate followed by Calculate_weight. Any
        /// exception from either is shown and reported as false, so the caller shows no results.
        /// </summary>
        private bool Calculate_main()
        {
            try
            {
                //先清空之前算的结果，添加新的计算时容易出现因没有初始化所以之前的结果得以传授到后面的障碍。
                for (int i = 0; i < c_Load_BB.NUM; i++)
                {
                    c_arry_AA.c_arry_aa[i].if_calculated = false;
                }


                Calculate(); //计算张力和功率及轮类设备尺寸
                Calculate_weight();//计算结构件重量
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
            return true;
        }


        /// <summary>
        /// Makes two passes over the checked conveyors. The first copies the name and input fields
        /// into the result slot and maps YG_电极 to m_NN: 1 gives 1460, 2 gives 960 and anything else
        /// 730. The second runs the steps for each conveyor in a fixed order, with the power P
        /// feeding the tension and drum steps.
        /// </summary>
        public void Calculate()
        {
            Calculate c_calculate = new Calculate();

            //先给数组赋值
            for (int i = 0; i < c_Load_BB.NUM; i++)
            {
                if (!c_Load_BB.c_input_BB[i].if_checked)
                {
                    continue;
                }
                c_arry_AA.c_arry_aa[i].m_ID = i + 1;
                c_arry_AA.c_arry_aa[i].m_M = c_Load_BB.c_input_BB[i].M_名称;
                c_arry_AA.c_arry_aa[i].m_RF_S = c_Load_BB.c_input_BB[i].RF_包角;
                c_arry_AA.c_arry_aa[i].m_RF_M = c_Load_BB.c_input_BB[i].RF_包角;
                c_arry_AA.c_arry_aa[i].m_NX = c_Load_BB.c_input_BB[i].NX_电型;
                if (c_Load_BB.c_input_BB[i].YG_电极 == 1)
                {
                    c_arry_AA.c_arry_aa[i].m_NN = 1460;
                }
                else if (c_Load_BB.c_input_BB[i].YG_电极 == 2)
                {
                    c_arry_AA.c_arry_aa[i].m_NN = 960;
                }
                else
                {
                    c_arry_AA.c_arry_aa[i].m_NN = 730;
                }
                c_arry_AA.c_arry_aa[i].m_TT = c_Load_BB.c_input_BB[i].TT_制时;
            }

            //先计算带宽，如发生异常，则抛出错误信息
            for (int i = 0; i < c_Load_BB.NUM; i++)
            {
                if (!c_Load_BB.c_input_BB[i].if_checked)
                {
                    continue;
                }
                // Caculate_带宽 returns null on success and a message otherwise, while Calculate_滚筒
                // returns "OK" on success. Either message is thrown, which stops the loop, so
                // later conveyors are not computed in this run; Calculate_main shows the message.
                string ST1 = c_calculate.Caculate_带宽(i, ref c_Load_BB, ref c_Load_A, ref c_arry_AA);
                if (ST1 != null)
                {
                    Exception ex = new Exception( ST1);
                    throw ex;
                }
                 double P = c_calculate.Caculate_功率(i, ref c_Load_BB, ref c_Load_A, ref c_arry_AA);
                c_calculate.Caculate_张力(i, P, ref c_Load_BB, ref c_Load_A, ref c_arry_AA);
                string ST2 = c_calculate.Calculate_滚筒(i, P, ref c_Load_BB, ref c_Load_A, ref c_arry_AA);
                if (ST2 != "OK")
                {
                    Exception ex = new Exception(ST2);
                    throw ex; 
                }
                c_calculate.Calculate_胶带(i, ref c_Load_BB, ref c_Load_A, ref c_arry_AA);
                c_calculate.Calculate_力矩(i, ref c_Load_BB, ref c_Load_A, ref c_arry_AA);
            }
        }

        /// <summary>
        /// Runs the weight step for every checked conveyor. A conveyor whose step fails is
        /// unchecked in both the record and the list, and its ID cell turns orange; one that
        /// succeeds gets a white ID cell. The drive-power dropdown also calls it, which recomputes
        /// all checked conveyors.
        /// </summary>
        public void Calculate_weight()
        {
            Calculate_weight c_calculate_weight = new Calculate_weight();
            try
            {
                for (int i = 0; i < c_Load_BB.NUM; i++)
                {
                    if (!c_Load_BB.c_input_BB[i].if_checked)
                    {
                        continue;
                    }

                    if (!c_calculate_weight.Caculate(i, ref c_Load_BB, ref c_Load_A, ref c_arry_AA))
                    {
                        //直接覆盖，如果选择了这条，取消勾选状态，并变色
                        c_Load_BB.c_input_BB[i].if_checked = false;
                        // Column 2 is the check column; setting it raises
                        // DGV_Belt_List_CellValueChanged.
                        DGV_Belt_List[2,i].Value= false;

                        DGV_Belt_List[0,i].Style.BackColor = System.Drawing.Color.Orange;
                    }
                    else
                    {
                        DGV_Belt_List[0, i].Style.BackColor = System.Drawing.Color.White;
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Every input-change handler calls it while m_if_need_action is true. Besides blanking the
        /// result boxes, it clears if_have_Calcu, so export is refused until the next estimate.
        /// </summary>
        public void Clear_result_Text() {
            if_have_Calcu = false;
            textBox_传动滚筒.Text = null;
            textBox_重量_结构件.Text = null;
            textBox_重量_设备.Text = null;
            textBox_重量_合计.Text = null;

            comboBox_驱动功率.Text = null;
            textBox_制动器功率.Text = null;
            textBox_估算实长.Text = null;
        }

        private void DGV_Belt_List_SelectionChanged(object sender, EventArgs e)
        {


            // Clearing the rows for a rebuild leaves no current cell; the rebuild resets both
            // indices when it finishes.
            if (this.DGV_Belt_List.CurrentCell == null)
            {
                return;
            }

            // Recorded before the guards, so the index stays current even while code is filling
            // controls or rebuilding the list.
            m_select_row_new = this.DGV_Belt_List.CurrentCell.RowIndex;

            if (!m_if_need_action)
            {
                return;
            }

            if (!m_if_init_complete)
            {
                return;
            }

            if (c_Load_BB.NUM == 0) { 
                return ;
            }


            // Clicking another cell of the row already shown changes nothing.
            if (m_select_row_old == m_select_row_new)
            {
                return;
            }


            // Order matters: the controls still hold the old row's values, so they are written
            // back first and then replaced by the new row. An index at or beyond NUM, the new-row
            // line, is neither saved nor loaded, yet it still becomes the old row.
            if (m_select_row_old < c_Load_BB.NUM) {
                Updata_BB_by_Gridview(m_select_row_old);
            }
            if (m_select_row_new < c_Load_BB.NUM)
            {
                Updata_Dialog_by_BB(m_select_row_new);
            }
            m_select_row_old = m_select_row_new;
        }


        /// <summary>
        /// Opens an input workbook. The file dialog returns null on cancel, and Load_BB_from_excel
        /// returns "OK" on success or an error text. The window title is set to the chosen path
        /// before the result is checked.
        /// </summary>
        private void BT_open_Click(object sender, EventArgs e)
        {
            
            m_if_init_complete = false;

            string ST1 = Tool_File.Select_Excel_To_Open();
            if (ST1 == null)
            {
                m_if_init_complete = true;
                return;
            }

            c_input_excel_path = ST1;
            ST1 = c_Load_BB.Load_BB_from_excel(c_input_excel_path);
            this.Text = c_input_excel_path;
            if (ST1 != "OK")
            {
                MessageBox.Show("读取excel 失败 ,错误类型： " + ST1);
                c_input_excel_path = null;
                return;
            }
            if (c_Load_BB.NUM == 0)
            {
                MessageBox.Show("无法读入一个空文件!");
                return;
            }

            // The details are filled from record 0 before the rebuild, and the rebuild sets both
            // indices to 0, so the first later selection change writes back into the record just
            // shown.
            Updata_Dialog_by_BB(0);
            //刷新胶带机列表
            Updata_view_of_belt_list();
            
            m_if_init_complete = true;

            label_说明.Text = "说明：请填写参数";
        }


        private void button_save_Click(object sender, EventArgs e)
        {
            Save_Input();
        }

        /// <summary>
        /// Saves the inputs: flushes the current row, creates the input workbook from the template
        /// when no path is known yet, and writes the records. Errors in the Excel part are shown
        /// but do not stop the Revit part below, which in mode 2 hands c_Load_BB to the handler and
        /// raises the event.
        /// </summary>
        private void Save_Input()
        {
            label_说明.Text = "胶带机计算程序          正在将输入数据写入Excel文件";

            try
            {

                if (c_Load_BB.NUM <= 0) {
                    label_说明.Text = "当前文件无可保存数据！";
                    return;
                }

                Updata_BB_by_Gridview(m_select_row_new);

                if (c_input_excel_path == null)
                {
                    // File.Copy without the overwrite argument throws if the chosen file already
                    // exists. The catch then shows the message, and c_input_excel_path stays null.
                    string ST1 = Tool_File.Select_Excel_To_Save();

                    string m_input_path = c_tool_path.Path_input_file;
                    //parameters:源文件，目标地址
                    System.IO.File.Copy(m_input_path, ST1);

                    //切记这条语句
                    c_input_excel_path = ST1;
                    this.Text =    ST1;//标题变化
                }

                c_Load_BB.Output_BB_to_input_excel(c_input_excel_path);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }


            label_说明.Text = "胶带机计算程序          正在将输入数据写入Revit文件！";

            if (m_working_system == 2)
            {
                Command_Save_Input.Init(ref c_Load_BB);
                hander_Save_input.Raise();
            }

            label_说明.Text = "胶带机计算程序          输入数据保存完成！";
        }

        /// <summary>
        /// Asks for confirmation. On Yes it closes Excel processes, only showing any error, and
        /// marks the window closed through C_if_dialog_is_open; on No the close is cancelled.
        /// </summary>
        private void Form_main_FormClosing(object sender, FormClosingEventArgs e)
        {
            DialogResult result = MessageBox.Show("确认要关闭?", "提示 ",MessageBoxButtons.YesNo,MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                try
                {
                    Tool_File.killWinExcelProcess();
                }
                catch (Exception ex) 
                {
                    MessageBox.Show(ex.Message);
                }

                C_if_dialog_is_open.Set_Dialog_Opened(false);
                e.Cancel = false;
                return;
            }
            else
            {
                e.Cancel = true;
            }
        }

        private void label_title_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Deletes the current list row's record. It clears the results flag, refuses when there is
        /// no current row or only one record is left, and stops if Delete_row reports failure.
        /// Otherwise it rebuilds the list and shows the record now above the deleted one, or the
        /// new first record when row 0 was deleted.
        /// </summary>
        private void button_del_data_Click(object sender, EventArgs e)
        {
            if_have_Calcu = false;


            if (DGV_Belt_List.CurrentRow == null)
            {
                MessageBox.Show("当前列表中没有任何内容！");
                return;
            }
            int m_row = DGV_Belt_List.CurrentRow.Index;

            // With one record left, deleting is refused, so this button never empties the list.
            if (c_Load_BB.NUM <= 1)
            {
                MessageBox.Show("至少要保留一行！");
                return;
            }


            if (!c_Load_BB.Delete_row(m_row)) {
                return;
            }

            Updata_view_of_belt_list();

            if (m_row > 0)
            {
                // The details still show the deleted conveyor, so moving the current cell must
                // not save them into another row: SelectionChanged is told the row is already
                // current, and the refresh below loads it.
                m_select_row_old = m_row - 1;
                DGV_Belt_List.CurrentCell = DGV_Belt_List[1, m_row - 1];
            }

            //刷新窗口信息
            Updata_Dialog_by_BB(DGV_Belt_List.CurrentRow.Index);
        }
        //卸车
        private void checkBox_卸车_CheckedChanged(object sender, EventArgs e)
        {
            // The track length is enabled only while the box is checked. Unchecking writes "0",
            // and that text change in turn clears the results through its own handler.
            if (!m_if_need_action)
            {
                return;
            }
            
            if (checkBox_卸车.Checked)
            {
                textBox_卸车轨道长度.Enabled = true;
            }
            else
            {
                textBox_卸车轨道长度.Text = "0";
                textBox_卸车轨道长度.Enabled = false;
            }
        }
        //桁架
        private void checkBox_桁架_CheckedChanged(object sender, EventArgs e)
        {
            // Same rule for the truss length: unchecked means a length of 0 and a disabled box.
            if (!m_if_need_action)
            {
                return;
            }
            
            if (checkBox_桁架.Checked)
            {
                textBox_桁架通廊长度.Enabled = true;
            }
            else
            {
                textBox_桁架通廊长度.Text = "0";
                textBox_桁架通廊长度.Enabled = false;
            }
        }

        /// <summary>
        /// Runs an estimate. It returns silently when the list is empty or no stored conveyor is
        /// checked. Otherwise it flushes the current row, stops at the first invalid record, saves
        /// the inputs, calculates, and shows the current row's results.
        /// </summary>
        private void button_估算及估重_Click(object sender, EventArgs e)
        {
            //当列表中没有内容，程序不反应

            if (DGV_Belt_List.Rows.Count == 0)
            {
                return;
            }

            bool if_checked = false;
            for (int i = 0; i < c_Load_BB.NUM; i++) {
                // The Check cells of the stored conveyors hold a bool; the new-row line after them
                // holds none, so it is not read.
                if ( (bool) DGV_Belt_List.Rows[i].Cells[Check.Name].Value == true)
                {
                    if_checked = true;
                    break;
                }
            }
            if (!if_checked) {
                return;
            }

            int m_error_row;
            try
            {
                //计算前先保存参数
                Updata_BB_by_Gridview(m_select_row_new);

                // Check_para returns -1 when every record is valid, otherwise the index of the
                // first invalid one. Moving the current cell there raises SelectionChanged, which
                // flushes the shown row and loads the invalid one for editing.
                m_error_row = c_Load_BB.Check_para();

                if (m_error_row != -1)
                {
                    DGV_Belt_List.CurrentCell = DGV_Belt_List[0,m_error_row];
                    DGV_Belt_List.CurrentCell.Selected = true;
                    return;
                }

                // Inputs are saved before calculating, so the input workbook holds the values the
                // results come from.
                Save_Input();

                if (!Calculate_main())
                {
                    return;
                }

                //刷新计算结果
                textBox_重量_结构件.Text = (c_arry_AA.c_arry_aa[m_select_row_new].m_w_结构件重 / 1000).ToString("0.00");
                textBox_重量_设备.Text = (c_arry_AA.c_arry_aa[m_select_row_new].m_w_设备重 / 1000).ToString("0.00");
                textBox_重量_合计.Text = (c_arry_AA.c_arry_aa[m_select_row_new].m_w_总重 / 1000).ToString("0.00");

                textBox_传动滚筒.Text = c_arry_AA.c_arry_aa[m_select_row_new].m_BD;
                comboBox_驱动功率.Text = c_arry_AA.c_arry_aa[m_select_row_new].m_X_电机功率.ToString("0.0");
                textBox_制动器功率.Text = c_arry_AA.c_arry_aa[m_select_row_new].m_X_制动器功率.ToString("0.0");
                textBox_估算实长.Text = c_Load_BB.c_input_BB[m_select_row_new].L_实长.ToString("0.0");
            }
            catch (Exception ex) {
                MessageBox.Show(ex.Message);
                if_have_Calcu = false;
                return;
            }

            // Reached only when the calculation did not fail; the results flag that allows export
            // is set just below.
            label_说明.Text = "计算完成";


            //当前参数计算出来后，应该保存
            if_have_Calcu = true;

            MessageBox.Show("计算完成");
        }

        /// <summary>
        /// Exports results only after an estimate. A failed export returns before the Revit step,
        /// and an exception returns without the success message.
        /// </summary>
        private void button_保存估重结果_Click(object sender, EventArgs e)
        {
            if (!if_have_Calcu) {
                MessageBox.Show("请先计算，再保存");
                return;
            }

            try {
                if (!Output_AA_to_output_excel()) {
                    return;
                }

                if (m_working_system == 2)
                {
                    Command_Save_Output.Init(ref c_Load_BB, ref c_arry_AA);
                    hander_Save_output.Raise();
                }
            }
            catch (Exception) {
                return;
            }            
            MessageBox.Show("计算结果保存完成,\n计算结果保存到输入表格相同的目录下！");
        }

        //此函数需要用心理解，DropDown只是其中的一个事件类型
        private void comboBox_托辊直径_DropDown(object sender, EventArgs e)
        {
            // The idler list is rebuilt each time it opens, from the width text in detail column
            // 1; for example, "800" offers 89, 108 and 133. An empty width cell blanks the box,
            // and a width not listed leaves the list empty, though a value can still be typed.
            comboBox_托辊直径.Items.Clear();


            if (DGV_Belt_Message[1, 0].Value == null)
            {
                comboBox_托辊直径.Text = "";
            }
            else if (DGV_Belt_Message[1, 0].Value.ToString() == "500")
            {
                comboBox_托辊直径.Items.Add(  "76");
                comboBox_托辊直径.Items.Add(  "89");
            }
            else if (DGV_Belt_Message[1, 0].Value.ToString() == "650")
            {
                comboBox_托辊直径.Items.Add( "76");
                comboBox_托辊直径.Items.Add( "89");
                comboBox_托辊直径.Items.Add(  "108");
            }
            else if (DGV_Belt_Message[1, 0].Value.ToString() == "800")
            {
                comboBox_托辊直径.Items.Add( "89");
                comboBox_托辊直径.Items.Add(  "108");
                comboBox_托辊直径.Items.Add(  "133");
            }
            else if (DGV_Belt_Message[1, 0].Value.ToString() == "1000")
            {
                comboBox_托辊直径.Items.Add( "108");
                comboBox_托辊直径.Items.Add( "133");
                comboBox_托辊直径.Items.Add(  "159");
            }
            else if (DGV_Belt_Message[1, 0].Value.ToString() == "1200")
            {
                comboBox_托辊直径.Items.Add( "108");
                comboBox_托辊直径.Items.Add( "133");
                comboBox_托辊直径.Items.Add(  "159");
            }
            else if (DGV_Belt_Message[1, 0].Value.ToString() == "1400")
            {
                comboBox_托辊直径.Items.Add( "108");
                comboBox_托辊直径.Items.Add( "133");
                comboBox_托辊直径.Items.Add(  "159");
            }
            else if (DGV_Belt_Message[1, 0].Value.ToString() == "1600")
            {
                comboBox_托辊直径.Items.Add( "133");
                comboBox_托辊直径.Items.Add( "159");
            }
            else if (DGV_Belt_Message[1, 0].Value.ToString() == "1800")
            {
                comboBox_托辊直径.Items.Add(  "159");
                comboBox_托辊直径.Items.Add(  "194");
            }
            else if (DGV_Belt_Message[1, 0].Value.ToString() == "2000")
            {
                comboBox_托辊直径.Items.Add(  "159");
                comboBox_托辊直径.Items.Add(  "194");
            }

        }

       //卸料点个数Text改变
        private void textBox_卸料斗个数_TextChanged(object sender, EventArgs e)
        {
            // Every input-change handler follows this pattern. It is ignored while code fills the
            // controls; otherwise the shown results are cleared, because they no longer match the
            // inputs.
            if (!m_if_need_action)
            {
                return;
            }
            Clear_result_Text();
        }

        private void textBox_受料点_TextChanged(object sender, EventArgs e)
        {
            if (!m_if_need_action)
            {
                return;
            }
            Clear_result_Text();
        }

        private void textBox_犁卸个数_TextChanged(object sender, EventArgs e)
        {
            if (!m_if_need_action)
            {
                return;
            }
            Clear_result_Text();
        }

        private void textBox_防雨罩长度_TextChanged(object sender, EventArgs e)
        {
            if (!m_if_need_action)
            {
                return;
            }
            Clear_result_Text();
        }

        private void textBox_机旁平台长_TextChanged(object sender, EventArgs e)
        {
            if (!m_if_need_action)
            {
                return;
            }
            Clear_result_Text();
        }

        private void textBox_保温罩长度_TextChanged(object sender, EventArgs e)
        {
            if (!m_if_need_action)
            {
                return;
            }
            Clear_result_Text();
        }

        private void textBox_锰钢衬板厚度_TextChanged(object sender, EventArgs e)
        {
            if (!m_if_need_action)
            {
                return;
            }
            Clear_result_Text();
        }

        private void textBox_溜槽长度_TextChanged(object sender, EventArgs e)
        {
            if (!m_if_need_action)
            {
                return;
            }
            Clear_result_Text();
        }

        private void checkBox_低交头架_CheckedChanged(object sender, EventArgs e)
        {
            if (!m_if_need_action)
            {
                return;
            }
            Clear_result_Text();
        }

        private void textBox_卸车轨道长度_TextChanged(object sender, EventArgs e)
        {
            if (!m_if_need_action)
            {
                return;
            }
            Clear_result_Text();
        }

        private void textBox_桁架通廊长度_TextChanged(object sender, EventArgs e)
        {
            if (!m_if_need_action)
            {
                return;
            }
            Clear_result_Text();
        }

        private void textBox_导料槽长_TextChanged(object sender, EventArgs e)
        {
            if (!m_if_need_action)
            {
                return;
            }
            Clear_result_Text();
        }

        private void textBox_上胶层_厚度_TextChanged(object sender, EventArgs e)
        {
            if (!m_if_need_action)
            {
                return;
            }
            Clear_result_Text();
        }

        private void textBox_下胶层_厚度_TextChanged(object sender, EventArgs e)
        {
            if (!m_if_need_action)
            {
                return;
            }
            Clear_result_Text();
        }

        /// <summary>
        /// Changes to the name column are ignored, since names are copied in from the list. Any
        /// other change clears the results, and a width change picks the default idler diameter.
        /// </summary>
        private void DGV_Belt_Message_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (!m_if_need_action)
            {
                return;
            }

            if (e.ColumnIndex == 0) {
                return;
            }

            Clear_result_Text();

            try
            {
                if (e.ColumnIndex == 1)
                {
                    // Same width mapping as Write_默认值, but a width outside the list leaves the
                    // diameter unchanged instead of blanking it. A cleared cell gives a null
                    // Value, whose ToString throws and is swallowed by the catch.
                    if (DGV_Belt_Message[1, 0].Value.ToString() == "650")
                    {
                        comboBox_托辊直径.Text = "89";
                    }
                    else if (DGV_Belt_Message[1, 0].Value.ToString() == "800")
                    {
                        comboBox_托辊直径.Text = "108";
                    }
                    else if (DGV_Belt_Message[1, 0].Value.ToString() == "1000")
                    {
                        comboBox_托辊直径.Text = "108";
                    }
                    else if (DGV_Belt_Message[1, 0].Value.ToString() == "1200")
                    {
                        comboBox_托辊直径.Text = "133";
                    }
                    else if (DGV_Belt_Message[1, 0].Value.ToString() == "1400")
                    {
                        comboBox_托辊直径.Text = "133";
                    }
                    else if (DGV_Belt_Message[1, 0].Value.ToString() == "1600")
                    {
                        comboBox_托辊直径.Text = "159";
                    }
                    else if (DGV_Belt_Message[1, 0].Value.ToString() == "1800")
                    {
                        comboBox_托辊直径.Text = "159";
                    }
                    else if (DGV_Belt_Message[1, 0].Value.ToString() == "2000")
                    {
                        comboBox_托辊直径.Text = "194";
                    }
                    else
                    {
                    }
                }
            }
            catch
            {
                //异常，不做处理
            }
            



        } 

        private void Form_main_Load(object sender, EventArgs e)
        {

        }

        private void comboBox_托辊直径_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!m_if_need_action)
            {
                return;
            }
            Clear_result_Text();
        }

        private void radioButton_常规形式_CheckedChanged(object sender, EventArgs e)
        {
            // Switching radio buttons raises CheckedChanged on both the button turned off and the
            // one turned on, and each of them clears the results.
            if (!m_if_need_action)
            {
                return;
            }
            Clear_result_Text();
        }

        private void radioButton_混合机给料_CheckedChanged(object sender, EventArgs e)
        {
            if (!m_if_need_action)
            {
                return;
            }
            Clear_result_Text();
        }

        private void radioButton_车式重锤拉紧_CheckedChanged(object sender, EventArgs e)
        {
            if (!m_if_need_action)
            {
                return;
            }
            Clear_result_Text();
        }

        private void radioButton_车式液压拉紧_CheckedChanged(object sender, EventArgs e)
        {
            if (!m_if_need_action)
            {
                return;
            }
            Clear_result_Text();
        }

        private void radioButton_垂直重锤拉紧_CheckedChanged(object sender, EventArgs e)
        {
            if (!m_if_need_action)
            {
                return;
            }
            Clear_result_Text();
        }

        private void radioButton_螺旋拉紧_CheckedChanged(object sender, EventArgs e)
        {
            if (!m_if_need_action)
            {
                return;
            }
            Clear_result_Text();
        }

        private void button_new_MouseEnter(object sender, EventArgs e)
        {

            label_说明.Text = "说明：新建Excel输入数据文件";
        }

        private void button_new_MouseLeave(object sender, EventArgs e)
        {
            if(!DGV_Belt_Message.Enabled)
            {
                label_说明.Text = "说明：估重前请 新建输入文件 或 读入输入数据";
            }
            else
            {
                label_说明.Text = "输入文件路径：" + c_input_excel_path;
            }
        }

        private void button_save_MouseEnter(object sender, EventArgs e)
        {
            label_说明.Text = "说明：将数据保存到指定的Excel文件中";

        }

        private void button_save_MouseLeave(object sender, EventArgs e)
        {
            // Label.Text treats null as empty, so the label goes blank before any file is chosen.
            label_说明.Text = c_input_excel_path;
        }

        private void button_open_MouseEnter(object sender, EventArgs e)
        {
            label_说明.Text = "说明：打开磁盘上的Excel文件，从中读入输入数据用于计算";
        }

        private void button_open_MouseLeave(object sender, EventArgs e)
        {
            // Shows the start prompt while the detail grid is disabled, and the input path
            // otherwise.
            if (!DGV_Belt_Message.Enabled)
            {
                label_说明.Text = "说明：估重前请 新建输入文件 或 读入输入数据";
            }
            else
            {
                label_说明.Text = "输入文件路径：" + c_input_excel_path;
            }
        }

        private void button_单条估重_MouseEnter(object sender, EventArgs e)
        {
            label_说明.Text = "说明：保存输入数据，同时估算胶带机重量";

        }

        private void button_单条估重_MouseLeave(object sender, EventArgs e)
        {
            label_说明.Text = c_input_excel_path;
        }

        private void button_保存估重结果_MouseEnter(object sender, EventArgs e)
        {
            label_说明.Text = "说明：保存 估算-估重 结果到Excel文件中";
        }

        private void button_保存估重结果_MouseLeave(object sender, EventArgs e)
        {
            label_说明.Text = c_input_excel_path;
        }

        private void comboBox_带速_MouseEnter(object sender, EventArgs e)
        {
            label_说明.Text = "说明：带速越大功率越大，头轮规格越小";
        }

        private void textBox_溜槽长度_MouseEnter(object sender, EventArgs e)
        {
            label_说明.Text = "说明：胶带机头部溜槽的长度";
        }

        private void DGV_Belt_Message_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // One hint per detail column, in designer order. Column 0 points name changes to the
            // list, because the name cell is read-only.
            if (e.ColumnIndex == 0)
            {
                label_说明.Text = "说明：若需修改名称，请在右侧胶带机列表中修改";
            }
            else if (e.ColumnIndex == 1)
            {
                label_说明.Text = "说明：带宽规格：650、800、1000、1200、1400、1600";
            }
            else if (e.ColumnIndex == 2)
            {
                label_说明.Text = "说明：运量（t/h）";
            }
            else if (e.ColumnIndex == 3)
            {
                label_说明.Text = "说明：胶带机水平投影长度，单位（m）";
            }
            else if (e.ColumnIndex ==4)
            {
                label_说明.Text = "说明：胶带机垂直高差，单位（m）";
            }
        }

        private void textBox_卸料斗个数_MouseEnter(object sender, EventArgs e)
        {
            label_说明.Text = "说明：漏斗总个数—影响重量";

        }

        private void textBox_受料点_MouseEnter(object sender, EventArgs e)
        {
            label_说明.Text = "说明：受料点个数—影响缓冲托辊个数及挡料钢板块数";
        }

        private void textBox_犁卸个数_MouseEnter(object sender, EventArgs e)
        {
            label_说明.Text = "说明：受料点个数—影响功率计算及设备重量";
        }

        private void textBox_防雨罩长度_MouseEnter(object sender, EventArgs e)
        {
            label_说明.Text = "说明：防雨罩长度—影响重量，如果有防雨罩，须如实填写";
        }

        private void textBox_导料槽长_MouseEnter(object sender, EventArgs e)
        {
            label_说明.Text = "说明：影响重量—如果导料槽长度很长，须如实填写";
        }

        private void textBox_保温罩长度_MouseEnter(object sender, EventArgs e)
        {
            label_说明.Text = "说明：防雨罩长度—影响重量，如果有保温罩，须如实填写";
        }

        private void textBox_锰钢衬板厚度_MouseEnter(object sender, EventArgs e)
        {
            label_说明.Text = "说明：锰钢衬板厚度—影响重量，如果有漏斗、溜槽有衬板，须如实填写";
        }

        private void textBox_机旁平台长_MouseEnter(object sender, EventArgs e)
        {
            label_说明.Text = "说明：机旁走道长—影响重量，如果有，须如实填写";
        }

        private void comboBox_托辊直径_MouseEnter(object sender, EventArgs e)
        {
            label_说明.Text = "说明：托辊直径—影响重量，如果不取默认值，须如实填写";
        }

        private void panel1_MouseEnter(object sender, EventArgs e)
        {
            label_说明.Text = "说明：拉紧方式（默认垂直拉紧）—影响重量、功率，须如实填写";
        }

        private void checkBox_低交头架_MouseEnter(object sender, EventArgs e)
        {
            label_说明.Text = "说明：是否有低交头架—影响重量，须如实填写";
        }

        private void checkBox_三通_MouseEnter(object sender, EventArgs e)
        {
            label_说明.Text = "说明：是否有三通、四通分料斗—影响重量，须如实填写";
        }

        private void checkBox_卸车_MouseEnter(object sender, EventArgs e)
        {
            label_说明.Text = "说明：是否有移动漏矿车—影响重量，包括漏矿车、轨道、漏矿车支架的重量";
        }

        private void textBox_卸车轨道长度_MouseEnter(object sender, EventArgs e)
        {
            label_说明.Text = "说明：卸车轨道长度—影响重量，如果有移动漏矿车则必须制定轨道的长度";
        }

        private void checkBox_桁架_MouseEnter(object sender, EventArgs e)
        {
            label_说明.Text = "说明：桁架长度—影响重量，如果有桁架式通廊，则不统计相应的纵梁的重量";
        }

        private void textBox_桁架通廊长度_MouseEnter(object sender, EventArgs e)
        {
            label_说明.Text = "说明：桁架通廊长度—影响重量，如果有桁架式通廊，则必须指定其长度";
        }

        private void radioButton_常规形式_MouseEnter(object sender, EventArgs e)
        {
            label_说明.Text = "说明：适用于常规形式的输送机";
        }

        private void radioButton_混合机给料_MouseEnter(object sender, EventArgs e)
        {
            label_说明.Text = "说明：适用于含伸缩头、液压拉紧的混合机给料输送机";
        }

        private void textBox_上胶层_厚度_MouseEnter(object sender, EventArgs e)
        {
            label_说明.Text = "说明：上胶层厚度，默认4.5mm";
        }

        private void textBox_下胶层_厚度_MouseEnter(object sender, EventArgs e)
        {
            label_说明.Text = "说明：下胶层厚度，默认1.5mm";
        }

        private void comboBox_带速_DropDown(object sender, EventArgs e)
        {
            // The fixed speed list is rebuilt each time it opens. The text remains editable, so
            // other values are accepted and parsed when the row is flushed.
            comboBox_带速.Items.Clear();
            comboBox_带速.Items.Add("0.5");
            comboBox_带速.Items.Add("0.625");
            comboBox_带速.Items.Add("0.8");
            comboBox_带速.Items.Add("1.0");
            comboBox_带速.Items.Add("1.25");
            comboBox_带速.Items.Add("1.6");
            comboBox_带速.Items.Add("2.0");
            comboBox_带速.Items.Add("2.5");
            comboBox_带速.Items.Add("3.15");
        }

        /// <summary>
        /// Offers three motor powers around the current text m_P: the value Get_A4_before returns,
        /// m_P itself, and the value Get_A4_after returns, all with two decimals. Empty text adds
        /// nothing, and text that does not parse is ignored by the catch, which leaves the previous
        /// items.
        /// </summary>
        private void comboBox_驱动功率_DropDown(object sender, EventArgs e)
        {
            try
            {
                if (comboBox_驱动功率.Text != "")
                {
                    //初始化下拉列表
                    double m_P = Convert.ToDouble(comboBox_驱动功率.Text);
                    double A4_before = c_Load_A.Get_A4_before(m_P.ToString(), m_P);
                    double A4_after = c_Load_A.Get_A4_after(m_P.ToString(), m_P);
                    comboBox_驱动功率.Items.Clear();
                    comboBox_驱动功率.Items.Add(A4_before.ToString("0.00"));
                    comboBox_驱动功率.Items.Add(m_P.ToString("0.00"));
                    comboBox_驱动功率.Items.Add(A4_after.ToString("0.00"));
                }
            }
            catch
            {
                //如果转换不成功，不做处理
            }
        }

        /// <summary>
        /// Applies a chosen motor power to the current row's result, reruns the weight step for all
        /// checked conveyors and refreshes the result boxes. Calculate is not rerun, so only values
        /// produced by the weight step change. A choice of "0.00" is ignored.
        /// </summary>
        private void comboBox_驱动功率_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_驱动功率.Text == "0.00")
            {
                return ;
            }

            try
            {
                //完成安装功率的修改，界面刷新到新的计算结果
                c_arry_AA.c_arry_aa[m_select_row_new].m_X_电机功率 = Convert.ToDouble(comboBox_驱动功率.Text);
                this.Calculate_weight();

                //刷新计算结果
                textBox_重量_结构件.Text = (c_arry_AA.c_arry_aa[m_select_row_new].m_w_结构件重 / 1000).ToString("0.00");
                textBox_重量_设备.Text = (c_arry_AA.c_arry_aa[m_select_row_new].m_w_设备重 / 1000).ToString("0.00");
                textBox_重量_合计.Text = (c_arry_AA.c_arry_aa[m_select_row_new].m_w_总重 / 1000).ToString("0.00");

                textBox_传动滚筒.Text = c_arry_AA.c_arry_aa[m_select_row_new].m_BD;
                comboBox_驱动功率.Text = c_arry_AA.c_arry_aa[m_select_row_new].m_X_电机功率.ToString("0.0");
                textBox_制动器功率.Text = c_arry_AA.c_arry_aa[m_select_row_new].m_X_制动器功率.ToString("0.0");
                textBox_估算实长.Text = c_Load_BB.c_input_BB[m_select_row_new].L_实长.ToString("0.0");

            }
            catch (Exception ex) {
                MessageBox.Show(ex.Message);
            }
            label_说明.Text = "计算完成";
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {

        }

        private void button_Add_data_MouseEnter(object sender, EventArgs e)
        {
            label_说明.Text = "说明：添加一条输送机，双击修改名称";
        }

        private void button_del_data_MouseEnter(object sender, EventArgs e)
        {
            label_说明.Text = "说明：删除一条输送机";
        }

        private void radioButton_垂直重锤拉紧_MouseEnter(object sender, EventArgs e)
        {
            label_说明.Text = "说明：重锤式，垂直拉紧";
        }

        private void radioButton_车式重锤拉紧_MouseEnter(object sender, EventArgs e)
        {
            label_说明.Text = "说明：重锤式，车式拉紧";
        }

        private void radioButton_螺旋拉紧_MouseEnter(object sender, EventArgs e)
        {
            label_说明.Text = "说明：螺旋拉紧";
        }

        private void radioButton_车式液压拉紧_MouseEnter(object sender, EventArgs e)
        {
            label_说明.Text = "说明：液压拉紧式，车式拉紧";
        }

        private void pictureBox1_Click_1(object sender, EventArgs e)
        {

        }

        private void BT_默认值_Click(object sender, EventArgs e)
        {
            Write_默认值();
        }

        /// <summary>
        /// Toggles every check box from the state of the first row: if row 0 is checked all become
        /// unchecked, otherwise all become checked. For example, [true, false, true] becomes all
        /// false. Both the list cells and the records are updated.
        /// </summary>
        private void BT_Select_All_Click(object sender, EventArgs e)
        {
            if (DGV_Belt_List.Rows.Count == 0) {
                return;
            }

            if ((bool) DGV_Belt_List.Rows[0].Cells[Check.Name].Value == true)
            {
                for (int i = 0; i < c_Load_BB.NUM; i++)
                {
                    DGV_Belt_List.Rows[i].Cells[Check.Name].Value = false;
                    c_Load_BB.c_input_BB[i].if_checked = false;
                }
            }
            else {
                for (int i = 0; i < c_Load_BB.NUM; i++)
                {
                    DGV_Belt_List.Rows[i].Cells[Check.Name].Value = true;
                    c_Load_BB.c_input_BB[i].if_checked = true;
                }
            }
        }

        /// <summary>
        /// Handles a conveyor added through the list's new-row line; DGV_Belt_List_CellValueChanged
        /// also calls it with null arguments, which are not used. It ignores rows added by code,
        /// clears the results flag and appends a record. It then writes the shown details into the
        /// previously selected row, checks and numbers the new row, and sets m_select_row_old to
        /// m_select_row_new.
        /// </summary>
        private void DGV_Belt_List_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            if (!m_if_init_complete)
            {
                return;
            }

            if_have_Calcu = false;

            c_Load_BB.Add_row();

            if (c_Load_BB.NUM > 1)
            {
                Updata_BB_by_Gridview(m_select_row_old);
            }

            //添加后的胶带机编号
            int i = DGV_Belt_List.CurrentCell.RowIndex;
            // New rows start checked, so they take part in the next estimate.
            DGV_Belt_List.Rows[i].Cells[Check.Name].Value = true;
            // The ID cell gets the 1-based number, as a rebuild gives it.
            DGV_Belt_List[0, i].Value = i + 1;

            //刷新
            m_select_row_old = m_select_row_new;
        }

        /// <summary>
        /// Mirrors the name of the current list row into the detail grid's name cell on any change
        /// in the list, including a toggled check box. EditedFormattedValue gives the text as
        /// edited, before it is committed. That write raises DGV_Belt_Message_CellValueChanged for
        /// column 0, which returns without clearing results.
        /// </summary>
        private void DGV_Belt_List_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (DGV_Belt_List.CurrentCell == null)
            {
                return;
            }

            int i = 0;
            i=DGV_Belt_List.CurrentCell.RowIndex;
            // Mono raises no RowsAdded for a row typed into the new-row line, so a changed cell on a
            // row that has no stored entry yet gives that row its entry here, before its name is
            // copied. Until the line is committed, Mono shows its cells empty, so the name is taken
            // as edited.
            if (m_if_init_complete && e.RowIndex >= c_Load_BB.NUM)
            {
                DGV_Belt_List_RowsAdded(sender, null);
            }
            DGV_Belt_Message[0, 0].Value = DGV_Belt_List[1, i].EditedFormattedValue;
        }

        private void BT_Open_Dir_Click(object sender, EventArgs e)
        {
            // Opens the last result file written in this session with its associated program.
            // Mono hands no document to a program, so there xdg-open is asked to. Before any
            // export in this session there is no file to open.
            if (m_output_file_Local == null)
            {
                return;
            }
            if (Environment.OSVersion.Platform == PlatformID.Unix)
            {
                // The path is quoted so that a path containing spaces reaches xdg-open as one
                // argument.
                Process.Start("xdg-open", "\"" + m_output_file_Local + "\"");
            }
            else
            {
                Process.Start(m_output_file_Local);
            }
        }
    }
}

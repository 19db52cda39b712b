namespace Calcu_W
{
    partial class Form_main
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_main));
            this.DGV_Belt_Message = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn77 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn78 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn79 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn82 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn84 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.button_保存估重结果 = new System.Windows.Forms.Button();
            this.BT_save = new System.Windows.Forms.Button();
            this.DGV_Belt_List = new System.Windows.Forms.DataGridView();
            this.button_del_data = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.textBox_受料点个数 = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.textBox_防雨罩长度 = new System.Windows.Forms.TextBox();
            this.textBox_保温罩长度 = new System.Windows.Forms.TextBox();
            this.textBox_溜槽长度 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox_重量_设备 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.checkBox_低交头架 = new System.Windows.Forms.CheckBox();
            this.textBox_重量_结构件 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.textBox_重量_合计 = new System.Windows.Forms.TextBox();
            this.button_单条估重 = new System.Windows.Forms.Button();
            this.label13 = new System.Windows.Forms.Label();
            this.textBox_锰钢衬板厚度 = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.textBox_卸料斗个数 = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.textBox_机旁平台长 = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.textBox_卸车轨道长度 = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.checkBox_卸车 = new System.Windows.Forms.CheckBox();
            this.checkBox_三通 = new System.Windows.Forms.CheckBox();
            this.checkBox_桁架 = new System.Windows.Forms.CheckBox();
            this.label22 = new System.Windows.Forms.Label();
            this.textBox_桁架通廊长度 = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label_说明 = new System.Windows.Forms.Label();
            this.comboBox_托辊直径 = new System.Windows.Forms.ComboBox();
            this.label25 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.textBox_制动器功率 = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.textBox_导料槽长 = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.radioButton_车式液压拉紧 = new System.Windows.Forms.RadioButton();
            this.label31 = new System.Windows.Forms.Label();
            this.radioButton_垂直重锤拉紧 = new System.Windows.Forms.RadioButton();
            this.radioButton_车式重锤拉紧 = new System.Windows.Forms.RadioButton();
            this.radioButton_螺旋拉紧 = new System.Windows.Forms.RadioButton();
            this.label32 = new System.Windows.Forms.Label();
            this.textBox_估算实长 = new System.Windows.Forms.TextBox();
            this.textBox_传动滚筒 = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.comboBox_带速 = new System.Windows.Forms.ComboBox();
            this.comboBox_驱动功率 = new System.Windows.Forms.ComboBox();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.textBox_犁卸个数 = new System.Windows.Forms.TextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.radioButton_常规形式 = new System.Windows.Forms.RadioButton();
            this.label39 = new System.Windows.Forms.Label();
            this.radioButton_混合机给料 = new System.Windows.Forms.RadioButton();
            this.label37 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.BT_默认值 = new System.Windows.Forms.Button();
            this.label42 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.textBox_上胶层_厚度 = new System.Windows.Forms.TextBox();
            this.textBox_下胶层_厚度 = new System.Windows.Forms.TextBox();
            this.BT_Load = new System.Windows.Forms.Button();
            this.BT_Select_All = new System.Windows.Forms.Button();
            this.label_result = new System.Windows.Forms.Label();
            this.BT_Open_Dir = new System.Windows.Forms.Button();
            this.Check = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column_BELT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_Belt_Message)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_Belt_List)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // DGV_Belt_Message
            // 
            this.DGV_Belt_Message.AllowUserToAddRows = false;
            this.DGV_Belt_Message.AllowUserToDeleteRows = false;
            this.DGV_Belt_Message.AllowUserToResizeColumns = false;
            this.DGV_Belt_Message.AllowUserToResizeRows = false;
            this.DGV_Belt_Message.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DGV_Belt_Message.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV_Belt_Message.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.DGV_Belt_Message.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGV_Belt_Message.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn77,
            this.dataGridViewTextBoxColumn78,
            this.dataGridViewTextBoxColumn79,
            this.dataGridViewTextBoxColumn82,
            this.dataGridViewTextBoxColumn84});
            this.DGV_Belt_Message.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.DGV_Belt_Message.Location = new System.Drawing.Point(11, 152);
            this.DGV_Belt_Message.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.DGV_Belt_Message.MultiSelect = false;
            this.DGV_Belt_Message.Name = "DGV_Belt_Message";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV_Belt_Message.RowHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.DGV_Belt_Message.RowHeadersVisible = false;
            this.DGV_Belt_Message.RowHeadersWidth = 51;
            this.DGV_Belt_Message.RowTemplate.Height = 30;
            this.DGV_Belt_Message.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.DGV_Belt_Message.Size = new System.Drawing.Size(520, 60);
            this.DGV_Belt_Message.TabIndex = 1;
            this.DGV_Belt_Message.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_Belt_Message_CellEnter);
            this.DGV_Belt_Message.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_Belt_Message_CellValueChanged);
            // 
            // dataGridViewTextBoxColumn77
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dataGridViewTextBoxColumn77.DefaultCellStyle = dataGridViewCellStyle6;
            this.dataGridViewTextBoxColumn77.DividerWidth = 1;
            this.dataGridViewTextBoxColumn77.FillWeight = 5F;
            this.dataGridViewTextBoxColumn77.HeaderText = "胶带机名称";
            this.dataGridViewTextBoxColumn77.MinimumWidth = 10;
            this.dataGridViewTextBoxColumn77.Name = "dataGridViewTextBoxColumn77";
            this.dataGridViewTextBoxColumn77.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn77.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn78
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle7.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dataGridViewTextBoxColumn78.DefaultCellStyle = dataGridViewCellStyle7;
            this.dataGridViewTextBoxColumn78.DividerWidth = 1;
            this.dataGridViewTextBoxColumn78.FillWeight = 5F;
            this.dataGridViewTextBoxColumn78.HeaderText = "带宽/mm";
            this.dataGridViewTextBoxColumn78.MinimumWidth = 10;
            this.dataGridViewTextBoxColumn78.Name = "dataGridViewTextBoxColumn78";
            this.dataGridViewTextBoxColumn78.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn78.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn79
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle8.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dataGridViewTextBoxColumn79.DefaultCellStyle = dataGridViewCellStyle8;
            this.dataGridViewTextBoxColumn79.DividerWidth = 1;
            this.dataGridViewTextBoxColumn79.FillWeight = 5F;
            this.dataGridViewTextBoxColumn79.HeaderText = "运量t/h";
            this.dataGridViewTextBoxColumn79.MinimumWidth = 10;
            this.dataGridViewTextBoxColumn79.Name = "dataGridViewTextBoxColumn79";
            this.dataGridViewTextBoxColumn79.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn79.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn82
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle9.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dataGridViewTextBoxColumn82.DefaultCellStyle = dataGridViewCellStyle9;
            this.dataGridViewTextBoxColumn82.DividerWidth = 1;
            this.dataGridViewTextBoxColumn82.FillWeight = 5F;
            this.dataGridViewTextBoxColumn82.HeaderText = "影长/m";
            this.dataGridViewTextBoxColumn82.MinimumWidth = 10;
            this.dataGridViewTextBoxColumn82.Name = "dataGridViewTextBoxColumn82";
            this.dataGridViewTextBoxColumn82.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn82.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn84
            // 
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle10.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dataGridViewTextBoxColumn84.DefaultCellStyle = dataGridViewCellStyle10;
            this.dataGridViewTextBoxColumn84.DividerWidth = 1;
            this.dataGridViewTextBoxColumn84.FillWeight = 5F;
            this.dataGridViewTextBoxColumn84.HeaderText = "机高/m";
            this.dataGridViewTextBoxColumn84.MinimumWidth = 10;
            this.dataGridViewTextBoxColumn84.Name = "dataGridViewTextBoxColumn84";
            this.dataGridViewTextBoxColumn84.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn84.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // button_保存估重结果
            // 
            this.button_保存估重结果.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_保存估重结果.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_保存估重结果.Location = new System.Drawing.Point(885, 188);
            this.button_保存估重结果.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.button_保存估重结果.Name = "button_保存估重结果";
            this.button_保存估重结果.Size = new System.Drawing.Size(156, 35);
            this.button_保存估重结果.TabIndex = 7;
            this.button_保存估重结果.Text = "保存估重结果";
            this.button_保存估重结果.UseVisualStyleBackColor = true;
            this.button_保存估重结果.Click += new System.EventHandler(this.button_保存估重结果_Click);
            this.button_保存估重结果.MouseEnter += new System.EventHandler(this.button_保存估重结果_MouseEnter);
            this.button_保存估重结果.MouseLeave += new System.EventHandler(this.button_保存估重结果_MouseLeave);
            // 
            // BT_save
            // 
            this.BT_save.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.BT_save.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BT_save.Location = new System.Drawing.Point(223, 50);
            this.BT_save.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.BT_save.Name = "BT_save";
            this.BT_save.Size = new System.Drawing.Size(147, 35);
            this.BT_save.TabIndex = 6;
            this.BT_save.Text = "保存输入数据";
            this.BT_save.UseVisualStyleBackColor = true;
            this.BT_save.Click += new System.EventHandler(this.button_save_Click);
            this.BT_save.MouseEnter += new System.EventHandler(this.button_save_MouseEnter);
            this.BT_save.MouseLeave += new System.EventHandler(this.button_save_MouseLeave);
            // 
            // DGV_Belt_List
            // 
            this.DGV_Belt_List.AllowUserToDeleteRows = false;
            this.DGV_Belt_List.AllowUserToOrderColumns = true;
            this.DGV_Belt_List.AllowUserToResizeColumns = false;
            this.DGV_Belt_List.AllowUserToResizeRows = false;
            this.DGV_Belt_List.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV_Belt_List.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.DGV_Belt_List.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGV_Belt_List.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID,
            this.Column_BELT,
            this.Check});
            this.DGV_Belt_List.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.DGV_Belt_List.Location = new System.Drawing.Point(560, 50);
            this.DGV_Belt_List.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.DGV_Belt_List.MultiSelect = false;
            this.DGV_Belt_List.Name = "DGV_Belt_List";
            this.DGV_Belt_List.RowHeadersVisible = false;
            this.DGV_Belt_List.RowHeadersWidth = 51;
            this.DGV_Belt_List.RowTemplate.Height = 30;
            this.DGV_Belt_List.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.DGV_Belt_List.Size = new System.Drawing.Size(280, 592);
            this.DGV_Belt_List.TabIndex = 9;
            this.DGV_Belt_List.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_Belt_List_CellValueChanged);
            this.DGV_Belt_List.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.DGV_Belt_List_RowsAdded);
            this.DGV_Belt_List.SelectionChanged += new System.EventHandler(this.DGV_Belt_List_SelectionChanged);
            // 
            // button_del_data
            // 
            this.button_del_data.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_del_data.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_del_data.Location = new System.Drawing.Point(885, 98);
            this.button_del_data.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.button_del_data.Name = "button_del_data";
            this.button_del_data.Size = new System.Drawing.Size(157, 35);
            this.button_del_data.TabIndex = 24;
            this.button_del_data.Text = "删除胶带机";
            this.button_del_data.UseVisualStyleBackColor = true;
            this.button_del_data.Click += new System.EventHandler(this.button_del_data_Click);
            this.button_del_data.MouseEnter += new System.EventHandler(this.button_del_data_MouseEnter);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(299, 269);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(99, 20);
            this.label2.TabIndex = 26;
            this.label2.Text = "受料点个数：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(13, 302);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(99, 20);
            this.label4.TabIndex = 26;
            this.label4.Text = "防雨罩长度：";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.Location = new System.Drawing.Point(12, 336);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(99, 20);
            this.label6.TabIndex = 26;
            this.label6.Text = "保温罩长度：";
            // 
            // textBox_受料点个数
            // 
            this.textBox_受料点个数.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.textBox_受料点个数.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_受料点个数.Location = new System.Drawing.Point(395, 264);
            this.textBox_受料点个数.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textBox_受料点个数.Name = "textBox_受料点个数";
            this.textBox_受料点个数.Size = new System.Drawing.Size(79, 27);
            this.textBox_受料点个数.TabIndex = 27;
            this.textBox_受料点个数.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_受料点个数.TextChanged += new System.EventHandler(this.textBox_受料点_TextChanged);
            this.textBox_受料点个数.MouseEnter += new System.EventHandler(this.textBox_受料点_MouseEnter);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label8.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label8.Location = new System.Drawing.Point(299, 234);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(92, 20);
            this.label8.TabIndex = 26;
            this.label8.Text = "溜槽  长度：";
            // 
            // textBox_防雨罩长度
            // 
            this.textBox_防雨罩长度.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.textBox_防雨罩长度.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_防雨罩长度.Location = new System.Drawing.Point(111, 298);
            this.textBox_防雨罩长度.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textBox_防雨罩长度.Name = "textBox_防雨罩长度";
            this.textBox_防雨罩长度.Size = new System.Drawing.Size(73, 27);
            this.textBox_防雨罩长度.TabIndex = 27;
            this.textBox_防雨罩长度.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_防雨罩长度.TextChanged += new System.EventHandler(this.textBox_防雨罩长度_TextChanged);
            this.textBox_防雨罩长度.MouseEnter += new System.EventHandler(this.textBox_防雨罩长度_MouseEnter);
            // 
            // textBox_保温罩长度
            // 
            this.textBox_保温罩长度.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.textBox_保温罩长度.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_保温罩长度.Location = new System.Drawing.Point(111, 331);
            this.textBox_保温罩长度.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textBox_保温罩长度.Name = "textBox_保温罩长度";
            this.textBox_保温罩长度.Size = new System.Drawing.Size(73, 27);
            this.textBox_保温罩长度.TabIndex = 27;
            this.textBox_保温罩长度.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_保温罩长度.TextChanged += new System.EventHandler(this.textBox_保温罩长度_TextChanged);
            this.textBox_保温罩长度.MouseEnter += new System.EventHandler(this.textBox_保温罩长度_MouseEnter);
            // 
            // textBox_溜槽长度
            // 
            this.textBox_溜槽长度.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.textBox_溜槽长度.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_溜槽长度.Location = new System.Drawing.Point(395, 231);
            this.textBox_溜槽长度.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textBox_溜槽长度.Name = "textBox_溜槽长度";
            this.textBox_溜槽长度.Size = new System.Drawing.Size(79, 27);
            this.textBox_溜槽长度.TabIndex = 27;
            this.textBox_溜槽长度.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_溜槽长度.TextChanged += new System.EventHandler(this.textBox_溜槽长度_TextChanged);
            this.textBox_溜槽长度.MouseEnter += new System.EventHandler(this.textBox_溜槽长度_MouseEnter);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(485, 268);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(24, 20);
            this.label3.TabIndex = 28;
            this.label3.Text = "个";
            // 
            // textBox_重量_设备
            // 
            this.textBox_重量_设备.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.textBox_重量_设备.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_重量_设备.Location = new System.Drawing.Point(940, 452);
            this.textBox_重量_设备.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textBox_重量_设备.Name = "textBox_重量_设备";
            this.textBox_重量_设备.ReadOnly = true;
            this.textBox_重量_设备.Size = new System.Drawing.Size(87, 27);
            this.textBox_重量_设备.TabIndex = 27;
            this.textBox_重量_设备.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.Location = new System.Drawing.Point(200, 299);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(23, 20);
            this.label5.TabIndex = 28;
            this.label5.Text = "m";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label7.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label7.Location = new System.Drawing.Point(200, 332);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(23, 20);
            this.label7.TabIndex = 28;
            this.label7.Text = "m";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label9.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label9.Location = new System.Drawing.Point(485, 232);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(23, 20);
            this.label9.TabIndex = 28;
            this.label9.Text = "m";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label11.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label11.Location = new System.Drawing.Point(1039, 455);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(15, 20);
            this.label11.TabIndex = 28;
            this.label11.Text = "t";
            // 
            // checkBox_低交头架
            // 
            this.checkBox_低交头架.AutoSize = true;
            this.checkBox_低交头架.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.checkBox_低交头架.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBox_低交头架.Location = new System.Drawing.Point(20, 549);
            this.checkBox_低交头架.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkBox_低交头架.Name = "checkBox_低交头架";
            this.checkBox_低交头架.Size = new System.Drawing.Size(130, 25);
            this.checkBox_低交头架.TabIndex = 29;
            this.checkBox_低交头架.Text = "是否低交头架";
            this.checkBox_低交头架.UseVisualStyleBackColor = true;
            this.checkBox_低交头架.CheckedChanged += new System.EventHandler(this.checkBox_低交头架_CheckedChanged);
            this.checkBox_低交头架.MouseEnter += new System.EventHandler(this.checkBox_低交头架_MouseEnter);
            // 
            // textBox_重量_结构件
            // 
            this.textBox_重量_结构件.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.textBox_重量_结构件.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_重量_结构件.Location = new System.Drawing.Point(940, 484);
            this.textBox_重量_结构件.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textBox_重量_结构件.Name = "textBox_重量_结构件";
            this.textBox_重量_结构件.ReadOnly = true;
            this.textBox_重量_结构件.Size = new System.Drawing.Size(87, 27);
            this.textBox_重量_结构件.TabIndex = 27;
            this.textBox_重量_结构件.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(1039, 490);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(15, 20);
            this.label1.TabIndex = 28;
            this.label1.Text = "t";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label12.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label12.Location = new System.Drawing.Point(1039, 522);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(15, 20);
            this.label12.TabIndex = 30;
            this.label12.Text = "t";
            // 
            // textBox_重量_合计
            // 
            this.textBox_重量_合计.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.textBox_重量_合计.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_重量_合计.Location = new System.Drawing.Point(940, 516);
            this.textBox_重量_合计.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textBox_重量_合计.Name = "textBox_重量_合计";
            this.textBox_重量_合计.ReadOnly = true;
            this.textBox_重量_合计.Size = new System.Drawing.Size(87, 27);
            this.textBox_重量_合计.TabIndex = 31;
            this.textBox_重量_合计.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // button_单条估重
            // 
            this.button_单条估重.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_单条估重.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_单条估重.Location = new System.Drawing.Point(885, 141);
            this.button_单条估重.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.button_单条估重.Name = "button_单条估重";
            this.button_单条估重.Size = new System.Drawing.Size(156, 35);
            this.button_单条估重.TabIndex = 32;
            this.button_单条估重.Text = "估算及估重";
            this.button_单条估重.UseVisualStyleBackColor = true;
            this.button_单条估重.Click += new System.EventHandler(this.button_估算及估重_Click);
            this.button_单条估重.MouseEnter += new System.EventHandler(this.button_单条估重_MouseEnter);
            this.button_单条估重.MouseLeave += new System.EventHandler(this.button_单条估重_MouseLeave);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label13.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label13.Location = new System.Drawing.Point(299, 334);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(99, 20);
            this.label13.TabIndex = 26;
            this.label13.Text = "锰钢衬板厚：";
            // 
            // textBox_锰钢衬板厚度
            // 
            this.textBox_锰钢衬板厚度.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.textBox_锰钢衬板厚度.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_锰钢衬板厚度.Location = new System.Drawing.Point(395, 330);
            this.textBox_锰钢衬板厚度.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textBox_锰钢衬板厚度.Name = "textBox_锰钢衬板厚度";
            this.textBox_锰钢衬板厚度.Size = new System.Drawing.Size(79, 27);
            this.textBox_锰钢衬板厚度.TabIndex = 27;
            this.textBox_锰钢衬板厚度.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_锰钢衬板厚度.TextChanged += new System.EventHandler(this.textBox_锰钢衬板厚度_TextChanged);
            this.textBox_锰钢衬板厚度.MouseEnter += new System.EventHandler(this.textBox_锰钢衬板厚度_MouseEnter);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label14.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label14.Location = new System.Drawing.Point(480, 336);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(37, 20);
            this.label14.TabIndex = 28;
            this.label14.Text = "mm";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label10.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label10.Location = new System.Drawing.Point(13, 266);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(99, 20);
            this.label10.TabIndex = 26;
            this.label10.Text = "卸料斗个数：";
            // 
            // textBox_卸料斗个数
            // 
            this.textBox_卸料斗个数.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.textBox_卸料斗个数.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_卸料斗个数.Location = new System.Drawing.Point(111, 265);
            this.textBox_卸料斗个数.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textBox_卸料斗个数.Name = "textBox_卸料斗个数";
            this.textBox_卸料斗个数.Size = new System.Drawing.Size(73, 27);
            this.textBox_卸料斗个数.TabIndex = 27;
            this.textBox_卸料斗个数.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_卸料斗个数.TextChanged += new System.EventHandler(this.textBox_卸料斗个数_TextChanged);
            this.textBox_卸料斗个数.MouseEnter += new System.EventHandler(this.textBox_卸料斗个数_MouseEnter);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label15.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label15.Location = new System.Drawing.Point(197, 266);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(24, 20);
            this.label15.TabIndex = 28;
            this.label15.Text = "个";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label16.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label16.Location = new System.Drawing.Point(13, 366);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(99, 20);
            this.label16.TabIndex = 26;
            this.label16.Text = "机旁走道长：";
            // 
            // textBox_机旁平台长
            // 
            this.textBox_机旁平台长.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.textBox_机旁平台长.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_机旁平台长.Location = new System.Drawing.Point(111, 362);
            this.textBox_机旁平台长.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textBox_机旁平台长.Name = "textBox_机旁平台长";
            this.textBox_机旁平台长.Size = new System.Drawing.Size(73, 27);
            this.textBox_机旁平台长.TabIndex = 27;
            this.textBox_机旁平台长.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_机旁平台长.TextChanged += new System.EventHandler(this.textBox_机旁平台长_TextChanged);
            this.textBox_机旁平台长.MouseEnter += new System.EventHandler(this.textBox_机旁平台长_MouseEnter);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label17.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label17.Location = new System.Drawing.Point(200, 365);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(23, 20);
            this.label17.TabIndex = 28;
            this.label17.Text = "m";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label20.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label20.Location = new System.Drawing.Point(273, 586);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(99, 20);
            this.label20.TabIndex = 26;
            this.label20.Text = "卸矿车轨道长";
            // 
            // textBox_卸车轨道长度
            // 
            this.textBox_卸车轨道长度.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.textBox_卸车轨道长度.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_卸车轨道长度.Location = new System.Drawing.Point(395, 581);
            this.textBox_卸车轨道长度.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textBox_卸车轨道长度.Name = "textBox_卸车轨道长度";
            this.textBox_卸车轨道长度.Size = new System.Drawing.Size(79, 27);
            this.textBox_卸车轨道长度.TabIndex = 27;
            this.textBox_卸车轨道长度.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_卸车轨道长度.TextChanged += new System.EventHandler(this.textBox_卸车轨道长度_TextChanged);
            this.textBox_卸车轨道长度.MouseEnter += new System.EventHandler(this.textBox_卸车轨道长度_MouseEnter);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(488, 582);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(15, 15);
            this.label21.TabIndex = 28;
            this.label21.Text = "m";
            // 
            // checkBox_卸车
            // 
            this.checkBox_卸车.AutoSize = true;
            this.checkBox_卸车.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.checkBox_卸车.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBox_卸车.Location = new System.Drawing.Point(20, 582);
            this.checkBox_卸车.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkBox_卸车.Name = "checkBox_卸车";
            this.checkBox_卸车.Size = new System.Drawing.Size(130, 25);
            this.checkBox_卸车.TabIndex = 29;
            this.checkBox_卸车.Text = "是否含卸矿车";
            this.checkBox_卸车.UseVisualStyleBackColor = true;
            this.checkBox_卸车.CheckedChanged += new System.EventHandler(this.checkBox_卸车_CheckedChanged);
            this.checkBox_卸车.MouseEnter += new System.EventHandler(this.checkBox_卸车_MouseEnter);
            // 
            // checkBox_三通
            // 
            this.checkBox_三通.AutoSize = true;
            this.checkBox_三通.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.checkBox_三通.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBox_三通.Location = new System.Drawing.Point(280, 551);
            this.checkBox_三通.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkBox_三通.Name = "checkBox_三通";
            this.checkBox_三通.Size = new System.Drawing.Size(193, 25);
            this.checkBox_三通.TabIndex = 29;
            this.checkBox_三通.Text = "是否含3通、4通分料斗";
            this.checkBox_三通.UseVisualStyleBackColor = true;
            this.checkBox_三通.MouseEnter += new System.EventHandler(this.checkBox_三通_MouseEnter);
            // 
            // checkBox_桁架
            // 
            this.checkBox_桁架.AutoSize = true;
            this.checkBox_桁架.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.checkBox_桁架.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBox_桁架.Location = new System.Drawing.Point(20, 612);
            this.checkBox_桁架.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkBox_桁架.Name = "checkBox_桁架";
            this.checkBox_桁架.Size = new System.Drawing.Size(160, 25);
            this.checkBox_桁架.TabIndex = 33;
            this.checkBox_桁架.Text = "是否土建桁架通廊";
            this.checkBox_桁架.UseVisualStyleBackColor = true;
            this.checkBox_桁架.CheckedChanged += new System.EventHandler(this.checkBox_桁架_CheckedChanged);
            this.checkBox_桁架.MouseEnter += new System.EventHandler(this.checkBox_桁架_MouseEnter);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label22.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label22.Location = new System.Drawing.Point(273, 618);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(114, 20);
            this.label22.TabIndex = 26;
            this.label22.Text = "桁架水平投影长";
            // 
            // textBox_桁架通廊长度
            // 
            this.textBox_桁架通廊长度.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.textBox_桁架通廊长度.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_桁架通廊长度.Location = new System.Drawing.Point(395, 616);
            this.textBox_桁架通廊长度.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textBox_桁架通廊长度.Name = "textBox_桁架通廊长度";
            this.textBox_桁架通廊长度.Size = new System.Drawing.Size(79, 27);
            this.textBox_桁架通廊长度.TabIndex = 27;
            this.textBox_桁架通廊长度.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_桁架通廊长度.TextChanged += new System.EventHandler(this.textBox_桁架通廊长度_TextChanged);
            this.textBox_桁架通廊长度.MouseEnter += new System.EventHandler(this.textBox_桁架通廊长度_MouseEnter);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(488, 619);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(15, 15);
            this.label23.TabIndex = 28;
            this.label23.Text = "m";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label24.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label24.Location = new System.Drawing.Point(297, 366);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(98, 20);
            this.label24.TabIndex = 43;
            this.label24.Text = "托辊直径 d：";
            // 
            // label_说明
            // 
            this.label_说明.AutoSize = true;
            this.label_说明.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_说明.ForeColor = System.Drawing.Color.Red;
            this.label_说明.Location = new System.Drawing.Point(13, 11);
            this.label_说明.Name = "label_说明";
            this.label_说明.Size = new System.Drawing.Size(276, 20);
            this.label_说明.TabIndex = 40;
            this.label_说明.Text = "估重前请 新建输入文件 或 读入输入数据";
            // 
            // comboBox_托辊直径
            // 
            this.comboBox_托辊直径.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.comboBox_托辊直径.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox_托辊直径.Location = new System.Drawing.Point(395, 364);
            this.comboBox_托辊直径.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboBox_托辊直径.Name = "comboBox_托辊直径";
            this.comboBox_托辊直径.Size = new System.Drawing.Size(79, 28);
            this.comboBox_托辊直径.TabIndex = 42;
            this.comboBox_托辊直径.DropDown += new System.EventHandler(this.comboBox_托辊直径_DropDown);
            this.comboBox_托辊直径.SelectedIndexChanged += new System.EventHandler(this.comboBox_托辊直径_SelectedIndexChanged);
            this.comboBox_托辊直径.MouseEnter += new System.EventHandler(this.comboBox_托辊直径_MouseEnter);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label25.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label25.Location = new System.Drawing.Point(1039, 588);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(24, 20);
            this.label25.TabIndex = 44;
            this.label25.Text = "W";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label28.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label28.Location = new System.Drawing.Point(1039, 558);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(32, 20);
            this.label28.TabIndex = 44;
            this.label28.Text = "kW";
            // 
            // textBox_制动器功率
            // 
            this.textBox_制动器功率.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.textBox_制动器功率.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_制动器功率.Location = new System.Drawing.Point(940, 581);
            this.textBox_制动器功率.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textBox_制动器功率.Name = "textBox_制动器功率";
            this.textBox_制动器功率.ReadOnly = true;
            this.textBox_制动器功率.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_制动器功率.Size = new System.Drawing.Size(87, 27);
            this.textBox_制动器功率.TabIndex = 45;
            this.textBox_制动器功率.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label18.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label18.Location = new System.Drawing.Point(13, 232);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(74, 20);
            this.label18.TabIndex = 26;
            this.label18.Text = "带     速：";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label19.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label19.Location = new System.Drawing.Point(195, 235);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(36, 20);
            this.label19.TabIndex = 28;
            this.label19.Text = "m/s";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label29.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label29.Location = new System.Drawing.Point(299, 300);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(99, 20);
            this.label29.TabIndex = 26;
            this.label29.Text = "导料槽总长：";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label30.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label30.Location = new System.Drawing.Point(485, 298);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(23, 20);
            this.label30.TabIndex = 28;
            this.label30.Text = "m";
            // 
            // textBox_导料槽长
            // 
            this.textBox_导料槽长.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.textBox_导料槽长.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_导料槽长.Location = new System.Drawing.Point(395, 296);
            this.textBox_导料槽长.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textBox_导料槽长.Name = "textBox_导料槽长";
            this.textBox_导料槽长.Size = new System.Drawing.Size(79, 27);
            this.textBox_导料槽长.TabIndex = 47;
            this.textBox_导料槽长.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_导料槽长.TextChanged += new System.EventHandler(this.textBox_导料槽长_TextChanged);
            this.textBox_导料槽长.MouseEnter += new System.EventHandler(this.textBox_导料槽长_MouseEnter);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.radioButton_车式液压拉紧);
            this.panel1.Controls.Add(this.label31);
            this.panel1.Controls.Add(this.radioButton_垂直重锤拉紧);
            this.panel1.Controls.Add(this.radioButton_车式重锤拉紧);
            this.panel1.Controls.Add(this.radioButton_螺旋拉紧);
            this.panel1.Location = new System.Drawing.Point(15, 468);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(495, 75);
            this.panel1.TabIndex = 48;
            this.panel1.MouseEnter += new System.EventHandler(this.panel1_MouseEnter);
            // 
            // radioButton_车式液压拉紧
            // 
            this.radioButton_车式液压拉紧.AutoSize = true;
            this.radioButton_车式液压拉紧.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.radioButton_车式液压拉紧.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioButton_车式液压拉紧.Location = new System.Drawing.Point(295, 42);
            this.radioButton_车式液压拉紧.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.radioButton_车式液压拉紧.Name = "radioButton_车式液压拉紧";
            this.radioButton_车式液压拉紧.Size = new System.Drawing.Size(129, 25);
            this.radioButton_车式液压拉紧.TabIndex = 28;
            this.radioButton_车式液压拉紧.TabStop = true;
            this.radioButton_车式液压拉紧.Text = "车式液压拉紧";
            this.radioButton_车式液压拉紧.UseVisualStyleBackColor = true;
            this.radioButton_车式液压拉紧.CheckedChanged += new System.EventHandler(this.radioButton_车式液压拉紧_CheckedChanged);
            this.radioButton_车式液压拉紧.MouseEnter += new System.EventHandler(this.radioButton_车式液压拉紧_MouseEnter);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label31.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label31.Location = new System.Drawing.Point(7, 12);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(84, 20);
            this.label31.TabIndex = 27;
            this.label31.Text = "拉紧方式：";
            // 
            // radioButton_垂直重锤拉紧
            // 
            this.radioButton_垂直重锤拉紧.AutoSize = true;
            this.radioButton_垂直重锤拉紧.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.radioButton_垂直重锤拉紧.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioButton_垂直重锤拉紧.Location = new System.Drawing.Point(107, 10);
            this.radioButton_垂直重锤拉紧.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.radioButton_垂直重锤拉紧.Name = "radioButton_垂直重锤拉紧";
            this.radioButton_垂直重锤拉紧.Size = new System.Drawing.Size(129, 25);
            this.radioButton_垂直重锤拉紧.TabIndex = 0;
            this.radioButton_垂直重锤拉紧.TabStop = true;
            this.radioButton_垂直重锤拉紧.Text = "垂直重锤拉紧";
            this.radioButton_垂直重锤拉紧.UseVisualStyleBackColor = true;
            this.radioButton_垂直重锤拉紧.CheckedChanged += new System.EventHandler(this.radioButton_垂直重锤拉紧_CheckedChanged);
            this.radioButton_垂直重锤拉紧.MouseEnter += new System.EventHandler(this.radioButton_垂直重锤拉紧_MouseEnter);
            // 
            // radioButton_车式重锤拉紧
            // 
            this.radioButton_车式重锤拉紧.AutoSize = true;
            this.radioButton_车式重锤拉紧.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.radioButton_车式重锤拉紧.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioButton_车式重锤拉紧.Location = new System.Drawing.Point(295, 8);
            this.radioButton_车式重锤拉紧.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.radioButton_车式重锤拉紧.Name = "radioButton_车式重锤拉紧";
            this.radioButton_车式重锤拉紧.Size = new System.Drawing.Size(129, 25);
            this.radioButton_车式重锤拉紧.TabIndex = 0;
            this.radioButton_车式重锤拉紧.TabStop = true;
            this.radioButton_车式重锤拉紧.Text = "车式重锤拉紧";
            this.radioButton_车式重锤拉紧.UseVisualStyleBackColor = true;
            this.radioButton_车式重锤拉紧.CheckedChanged += new System.EventHandler(this.radioButton_车式重锤拉紧_CheckedChanged);
            this.radioButton_车式重锤拉紧.MouseEnter += new System.EventHandler(this.radioButton_车式重锤拉紧_MouseEnter);
            // 
            // radioButton_螺旋拉紧
            // 
            this.radioButton_螺旋拉紧.AutoSize = true;
            this.radioButton_螺旋拉紧.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.radioButton_螺旋拉紧.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioButton_螺旋拉紧.Location = new System.Drawing.Point(107, 42);
            this.radioButton_螺旋拉紧.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.radioButton_螺旋拉紧.Name = "radioButton_螺旋拉紧";
            this.radioButton_螺旋拉紧.Size = new System.Drawing.Size(99, 25);
            this.radioButton_螺旋拉紧.TabIndex = 0;
            this.radioButton_螺旋拉紧.TabStop = true;
            this.radioButton_螺旋拉紧.Text = "螺旋拉紧";
            this.radioButton_螺旋拉紧.UseVisualStyleBackColor = true;
            this.radioButton_螺旋拉紧.CheckedChanged += new System.EventHandler(this.radioButton_螺旋拉紧_CheckedChanged);
            this.radioButton_螺旋拉紧.MouseEnter += new System.EventHandler(this.radioButton_螺旋拉紧_MouseEnter);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label32.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label32.Location = new System.Drawing.Point(1013, 618);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(23, 20);
            this.label32.TabIndex = 44;
            this.label32.Text = "m";
            // 
            // textBox_估算实长
            // 
            this.textBox_估算实长.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.textBox_估算实长.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_估算实长.Location = new System.Drawing.Point(940, 612);
            this.textBox_估算实长.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textBox_估算实长.Name = "textBox_估算实长";
            this.textBox_估算实长.ReadOnly = true;
            this.textBox_估算实长.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_估算实长.Size = new System.Drawing.Size(87, 27);
            this.textBox_估算实长.TabIndex = 45;
            this.textBox_估算实长.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBox_传动滚筒
            // 
            this.textBox_传动滚筒.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.textBox_传动滚筒.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_传动滚筒.Location = new System.Drawing.Point(940, 419);
            this.textBox_传动滚筒.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textBox_传动滚筒.Name = "textBox_传动滚筒";
            this.textBox_传动滚筒.ReadOnly = true;
            this.textBox_传动滚筒.Size = new System.Drawing.Size(87, 27);
            this.textBox_传动滚筒.TabIndex = 50;
            this.textBox_传动滚筒.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label34.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label34.Location = new System.Drawing.Point(868, 455);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(51, 20);
            this.label34.TabIndex = 28;
            this.label34.Text = "设  备:";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label35.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label35.Location = new System.Drawing.Point(868, 488);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(58, 20);
            this.label35.TabIndex = 28;
            this.label35.Text = "结构件:";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label36.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label36.Location = new System.Drawing.Point(868, 519);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(51, 20);
            this.label36.TabIndex = 28;
            this.label36.Text = "合  计:";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label33.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label33.Location = new System.Drawing.Point(868, 552);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(51, 20);
            this.label33.TabIndex = 44;
            this.label33.Text = "驱  动:";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label38.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label38.Location = new System.Drawing.Point(868, 588);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(58, 20);
            this.label38.TabIndex = 44;
            this.label38.Text = "制动器:";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label40.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label40.Location = new System.Drawing.Point(865, 616);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(69, 20);
            this.label40.TabIndex = 44;
            this.label40.Text = "估算实长";
            // 
            // comboBox_带速
            // 
            this.comboBox_带速.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.comboBox_带速.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox_带速.FormattingEnabled = true;
            this.comboBox_带速.Location = new System.Drawing.Point(111, 231);
            this.comboBox_带速.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboBox_带速.Name = "comboBox_带速";
            this.comboBox_带速.Size = new System.Drawing.Size(73, 28);
            this.comboBox_带速.TabIndex = 52;
            this.comboBox_带速.DropDown += new System.EventHandler(this.comboBox_带速_DropDown);
            this.comboBox_带速.MouseEnter += new System.EventHandler(this.comboBox_带速_MouseEnter);
            // 
            // comboBox_驱动功率
            // 
            this.comboBox_驱动功率.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.comboBox_驱动功率.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox_驱动功率.FormattingEnabled = true;
            this.comboBox_驱动功率.Location = new System.Drawing.Point(940, 549);
            this.comboBox_驱动功率.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboBox_驱动功率.Name = "comboBox_驱动功率";
            this.comboBox_驱动功率.Size = new System.Drawing.Size(87, 28);
            this.comboBox_驱动功率.TabIndex = 53;
            this.comboBox_驱动功率.DropDown += new System.EventHandler(this.comboBox_驱动功率_DropDown);
            this.comboBox_驱动功率.SelectedIndexChanged += new System.EventHandler(this.comboBox_驱动功率_SelectedIndexChanged);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label26.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label26.Location = new System.Drawing.Point(13, 400);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(92, 20);
            this.label26.TabIndex = 26;
            this.label26.Text = "犁卸  个数：";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label27.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label27.Location = new System.Drawing.Point(197, 398);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(24, 20);
            this.label27.TabIndex = 28;
            this.label27.Text = "个";
            // 
            // textBox_犁卸个数
            // 
            this.textBox_犁卸个数.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.textBox_犁卸个数.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_犁卸个数.Location = new System.Drawing.Point(111, 395);
            this.textBox_犁卸个数.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textBox_犁卸个数.Name = "textBox_犁卸个数";
            this.textBox_犁卸个数.Size = new System.Drawing.Size(73, 27);
            this.textBox_犁卸个数.TabIndex = 55;
            this.textBox_犁卸个数.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_犁卸个数.TextChanged += new System.EventHandler(this.textBox_犁卸个数_TextChanged);
            this.textBox_犁卸个数.MouseEnter += new System.EventHandler(this.textBox_犁卸个数_MouseEnter);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.radioButton_常规形式);
            this.panel2.Controls.Add(this.label39);
            this.panel2.Controls.Add(this.radioButton_混合机给料);
            this.panel2.Location = new System.Drawing.Point(11, 100);
            this.panel2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(520, 40);
            this.panel2.TabIndex = 57;
            // 
            // radioButton_常规形式
            // 
            this.radioButton_常规形式.AutoSize = true;
            this.radioButton_常规形式.Checked = true;
            this.radioButton_常规形式.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioButton_常规形式.Location = new System.Drawing.Point(197, 10);
            this.radioButton_常规形式.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.radioButton_常规形式.Name = "radioButton_常规形式";
            this.radioButton_常规形式.Size = new System.Drawing.Size(90, 24);
            this.radioButton_常规形式.TabIndex = 28;
            this.radioButton_常规形式.TabStop = true;
            this.radioButton_常规形式.Text = "常规形式";
            this.radioButton_常规形式.UseVisualStyleBackColor = true;
            this.radioButton_常规形式.CheckedChanged += new System.EventHandler(this.radioButton_常规形式_CheckedChanged);
            this.radioButton_常规形式.MouseEnter += new System.EventHandler(this.radioButton_常规形式_MouseEnter);
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label39.Location = new System.Drawing.Point(17, 12);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(129, 20);
            this.label39.TabIndex = 27;
            this.label39.Text = "特殊形式输送机：";
            // 
            // radioButton_混合机给料
            // 
            this.radioButton_混合机给料.AutoSize = true;
            this.radioButton_混合机给料.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioButton_混合机给料.Location = new System.Drawing.Point(363, 10);
            this.radioButton_混合机给料.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.radioButton_混合机给料.Name = "radioButton_混合机给料";
            this.radioButton_混合机给料.Size = new System.Drawing.Size(105, 24);
            this.radioButton_混合机给料.TabIndex = 0;
            this.radioButton_混合机给料.Text = "混合机给料";
            this.radioButton_混合机给料.UseVisualStyleBackColor = true;
            this.radioButton_混合机给料.CheckedChanged += new System.EventHandler(this.radioButton_混合机给料_CheckedChanged);
            this.radioButton_混合机给料.MouseEnter += new System.EventHandler(this.radioButton_混合机给料_MouseEnter);
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label37.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label37.Location = new System.Drawing.Point(869, 422);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(47, 20);
            this.label37.TabIndex = 28;
            this.label37.Text = "头  轮";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label41.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label41.Location = new System.Drawing.Point(903, 373);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(118, 24);
            this.label41.TabIndex = 28;
            this.label41.Text = "估算估重结果";
            // 
            // BT_默认值
            // 
            this.BT_默认值.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.BT_默认值.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BT_默认值.Location = new System.Drawing.Point(384, 50);
            this.BT_默认值.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.BT_默认值.Name = "BT_默认值";
            this.BT_默认值.Size = new System.Drawing.Size(147, 35);
            this.BT_默认值.TabIndex = 59;
            this.BT_默认值.Text = "填写默认值";
            this.BT_默认值.UseVisualStyleBackColor = true;
            this.BT_默认值.Click += new System.EventHandler(this.BT_默认值_Click);
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label42.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label42.Location = new System.Drawing.Point(13, 432);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(84, 20);
            this.label42.TabIndex = 26;
            this.label42.Text = "上胶厚度：";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label43.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label43.Location = new System.Drawing.Point(197, 426);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(37, 20);
            this.label43.TabIndex = 28;
            this.label43.Text = "mm";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label44.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label44.Location = new System.Drawing.Point(293, 429);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(84, 20);
            this.label44.TabIndex = 26;
            this.label44.Text = "下胶厚度：";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.label45.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label45.Location = new System.Drawing.Point(480, 426);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(37, 20);
            this.label45.TabIndex = 28;
            this.label45.Text = "mm";
            // 
            // textBox_上胶层_厚度
            // 
            this.textBox_上胶层_厚度.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.textBox_上胶层_厚度.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_上胶层_厚度.Location = new System.Drawing.Point(111, 429);
            this.textBox_上胶层_厚度.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textBox_上胶层_厚度.Name = "textBox_上胶层_厚度";
            this.textBox_上胶层_厚度.Size = new System.Drawing.Size(73, 27);
            this.textBox_上胶层_厚度.TabIndex = 60;
            this.textBox_上胶层_厚度.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_上胶层_厚度.TextChanged += new System.EventHandler(this.textBox_上胶层_厚度_TextChanged);
            this.textBox_上胶层_厚度.MouseEnter += new System.EventHandler(this.textBox_上胶层_厚度_MouseEnter);
            // 
            // textBox_下胶层_厚度
            // 
            this.textBox_下胶层_厚度.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.textBox_下胶层_厚度.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_下胶层_厚度.Location = new System.Drawing.Point(391, 424);
            this.textBox_下胶层_厚度.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textBox_下胶层_厚度.Name = "textBox_下胶层_厚度";
            this.textBox_下胶层_厚度.Size = new System.Drawing.Size(79, 27);
            this.textBox_下胶层_厚度.TabIndex = 61;
            this.textBox_下胶层_厚度.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_下胶层_厚度.TextChanged += new System.EventHandler(this.textBox_下胶层_厚度_TextChanged);
            this.textBox_下胶层_厚度.MouseEnter += new System.EventHandler(this.textBox_下胶层_厚度_MouseEnter);
            // 
            // BT_Load
            // 
            this.BT_Load.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.BT_Load.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BT_Load.Location = new System.Drawing.Point(16, 50);
            this.BT_Load.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.BT_Load.Name = "BT_Load";
            this.BT_Load.Size = new System.Drawing.Size(187, 35);
            this.BT_Load.TabIndex = 6;
            this.BT_Load.Text = "从Excel中读取数据";
            this.BT_Load.UseVisualStyleBackColor = true;
            this.BT_Load.Click += new System.EventHandler(this.BT_open_Click);
            this.BT_Load.MouseEnter += new System.EventHandler(this.button_open_MouseEnter);
            this.BT_Load.MouseLeave += new System.EventHandler(this.button_open_MouseLeave);
            // 
            // BT_Select_All
            // 
            this.BT_Select_All.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.BT_Select_All.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BT_Select_All.Location = new System.Drawing.Point(885, 50);
            this.BT_Select_All.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.BT_Select_All.Name = "BT_Select_All";
            this.BT_Select_All.Size = new System.Drawing.Size(157, 35);
            this.BT_Select_All.TabIndex = 62;
            this.BT_Select_All.Text = "全选/全不选";
            this.BT_Select_All.UseVisualStyleBackColor = true;
            this.BT_Select_All.Click += new System.EventHandler(this.BT_Select_All_Click);
            // 
            // label_result
            // 
            this.label_result.AutoSize = true;
            this.label_result.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_result.ForeColor = System.Drawing.Color.Red;
            this.label_result.Location = new System.Drawing.Point(564, 11);
            this.label_result.Name = "label_result";
            this.label_result.Size = new System.Drawing.Size(369, 20);
            this.label_result.TabIndex = 63;
            this.label_result.Text = "说明：计算结果默认保存在：输入数据表格相同目录下";
            // 
            // BT_Open_Dir
            // 
            this.BT_Open_Dir.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.BT_Open_Dir.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BT_Open_Dir.Location = new System.Drawing.Point(885, 235);
            this.BT_Open_Dir.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.BT_Open_Dir.Name = "BT_Open_Dir";
            this.BT_Open_Dir.Size = new System.Drawing.Size(156, 35);
            this.BT_Open_Dir.TabIndex = 64;
            this.BT_Open_Dir.Text = "打开估重结果文件";
            this.BT_Open_Dir.UseVisualStyleBackColor = true;
            this.BT_Open_Dir.Click += new System.EventHandler(this.BT_Open_Dir_Click);
            // 
            // Check
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.NullValue = false;
            this.Check.DefaultCellStyle = dataGridViewCellStyle1;
            this.Check.FillWeight = 2F;
            this.Check.HeaderText = "";
            this.Check.MinimumWidth = 6;
            this.Check.Name = "Check";
            this.Check.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // Column_BELT
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Column_BELT.DefaultCellStyle = dataGridViewCellStyle2;
            this.Column_BELT.FillWeight = 9F;
            this.Column_BELT.HeaderText = "胶带机列表";
            this.Column_BELT.MinimumWidth = 10;
            this.Column_BELT.Name = "Column_BELT";
            this.Column_BELT.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column_BELT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ID
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ID.DefaultCellStyle = dataGridViewCellStyle3;
            this.ID.FillWeight = 2F;
            this.ID.HeaderText = "ID";
            this.ID.MinimumWidth = 6;
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Form_main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1087, 666);
            this.Controls.Add(this.BT_Open_Dir);
            this.Controls.Add(this.label_result);
            this.Controls.Add(this.BT_Select_All);
            this.Controls.Add(this.BT_Load);
            this.Controls.Add(this.textBox_下胶层_厚度);
            this.Controls.Add(this.BT_save);
            this.Controls.Add(this.textBox_上胶层_厚度);
            this.Controls.Add(this.BT_默认值);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.textBox_犁卸个数);
            this.Controls.Add(this.comboBox_驱动功率);
            this.Controls.Add(this.comboBox_托辊直径);
            this.Controls.Add(this.comboBox_带速);
            this.Controls.Add(this.textBox_传动滚筒);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.textBox_导料槽长);
            this.Controls.Add(this.textBox_估算实长);
            this.Controls.Add(this.textBox_制动器功率);
            this.Controls.Add(this.label40);
            this.Controls.Add(this.label32);
            this.Controls.Add(this.label38);
            this.Controls.Add(this.label28);
            this.Controls.Add(this.label33);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.label24);
            this.Controls.Add(this.label_说明);
            this.Controls.Add(this.checkBox_桁架);
            this.Controls.Add(this.button_单条估重);
            this.Controls.Add(this.textBox_重量_合计);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.checkBox_卸车);
            this.Controls.Add(this.checkBox_三通);
            this.Controls.Add(this.checkBox_低交头架);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.label36);
            this.Controls.Add(this.label35);
            this.Controls.Add(this.label41);
            this.Controls.Add(this.label37);
            this.Controls.Add(this.label34);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.label45);
            this.Controls.Add(this.label43);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.label27);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label30);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.textBox_重量_结构件);
            this.Controls.Add(this.textBox_重量_设备);
            this.Controls.Add(this.textBox_桁架通廊长度);
            this.Controls.Add(this.textBox_卸车轨道长度);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBox_机旁平台长);
            this.Controls.Add(this.textBox_卸料斗个数);
            this.Controls.Add(this.textBox_锰钢衬板厚度);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.textBox_溜槽长度);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.textBox_保温罩长度);
            this.Controls.Add(this.label44);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.label42);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.textBox_防雨罩长度);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label29);
            this.Controls.Add(this.textBox_受料点个数);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.button_del_data);
            this.Controls.Add(this.DGV_Belt_List);
            this.Controls.Add(this.DGV_Belt_Message);
            this.Controls.Add(this.button_保存估重结果);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "胶带机估重程序";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_main_FormClosing);
            this.Load += new System.EventHandler(this.Form_main_Load);
            ((System.ComponentModel.ISupportInitialize)(this.DGV_Belt_Message)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_Belt_List)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView DGV_Belt_Message;
        private System.Windows.Forms.Button button_保存估重结果;
        private System.Windows.Forms.Button BT_save;
        private System.Windows.Forms.DataGridView DGV_Belt_List;
        private System.Windows.Forms.Button button_del_data;
        public System.Windows.Forms.Label label2;
        public System.Windows.Forms.Label label4;
        public System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textBox_受料点个数;
        public System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox textBox_防雨罩长度;
        private System.Windows.Forms.TextBox textBox_保温罩长度;
        private System.Windows.Forms.TextBox textBox_溜槽长度;
        public System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBox_重量_设备;
        public System.Windows.Forms.Label label5;
        public System.Windows.Forms.Label label7;
        public System.Windows.Forms.Label label9;
        public System.Windows.Forms.Label label11;
        private System.Windows.Forms.CheckBox checkBox_低交头架;
        private System.Windows.Forms.TextBox textBox_重量_结构件;
        public System.Windows.Forms.Label label1;
        public System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox textBox_重量_合计;
        private System.Windows.Forms.Button button_单条估重;
        public System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox textBox_锰钢衬板厚度;
        public System.Windows.Forms.Label label14;
        public System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox textBox_卸料斗个数;
        public System.Windows.Forms.Label label15;
        public System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox textBox_机旁平台长;
        public System.Windows.Forms.Label label17;
        public System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox textBox_卸车轨道长度;
        public System.Windows.Forms.Label label21;
        private System.Windows.Forms.CheckBox checkBox_卸车;
        private System.Windows.Forms.CheckBox checkBox_三通;
        private System.Windows.Forms.CheckBox checkBox_桁架;
        public System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox textBox_桁架通廊长度;
        public System.Windows.Forms.Label label23;
        public System.Windows.Forms.Label label24;
        public System.Windows.Forms.Label label_说明;
        private System.Windows.Forms.ComboBox comboBox_托辊直径;
        public System.Windows.Forms.Label label25;
        public System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox textBox_制动器功率;
        public System.Windows.Forms.Label label18;
        public System.Windows.Forms.Label label19;
        public System.Windows.Forms.Label label29;
        public System.Windows.Forms.Label label30;
        private System.Windows.Forms.TextBox textBox_导料槽长;
        private System.Windows.Forms.Panel panel1;
        public System.Windows.Forms.Label label31;
        private System.Windows.Forms.RadioButton radioButton_垂直重锤拉紧;
        private System.Windows.Forms.RadioButton radioButton_车式重锤拉紧;
        private System.Windows.Forms.RadioButton radioButton_螺旋拉紧;
        public System.Windows.Forms.Label label32;
        private System.Windows.Forms.TextBox textBox_估算实长;
        private System.Windows.Forms.TextBox textBox_传动滚筒;
        public System.Windows.Forms.Label label34;
        public System.Windows.Forms.Label label35;
        public System.Windows.Forms.Label label36;
        public System.Windows.Forms.Label label33;
        public System.Windows.Forms.Label label38;
        public System.Windows.Forms.Label label40;
        private System.Windows.Forms.ComboBox comboBox_带速;
        private System.Windows.Forms.ComboBox comboBox_驱动功率;
        public System.Windows.Forms.Label label26;
        public System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox textBox_犁卸个数;
        private System.Windows.Forms.Panel panel2;
        public System.Windows.Forms.Label label39;
        private System.Windows.Forms.RadioButton radioButton_混合机给料;
        private System.Windows.Forms.RadioButton radioButton_常规形式;
        private System.Windows.Forms.RadioButton radioButton_车式液压拉紧;
        public System.Windows.Forms.Label label37;
        public System.Windows.Forms.Label label41;
        private System.Windows.Forms.Button BT_默认值;
        public System.Windows.Forms.Label label42;
        public System.Windows.Forms.Label label43;
        public System.Windows.Forms.Label label44;
        public System.Windows.Forms.Label label45;
        private System.Windows.Forms.TextBox textBox_上胶层_厚度;
        private System.Windows.Forms.TextBox textBox_下胶层_厚度;
        private System.Windows.Forms.Button BT_Load;
        private System.Windows.Forms.Button BT_Select_All;

        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn77;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn78;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn79;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn82;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn84;
        public System.Windows.Forms.Label label_result;
        private System.Windows.Forms.Button BT_Open_Dir;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_BELT;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Check;
    }
}

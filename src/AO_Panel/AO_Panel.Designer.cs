namespace AOPanel
{
    partial class AO_Panel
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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AO_Panel));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.ao_splitContainer = new System.Windows.Forms.SplitContainer();
            this.chart1 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.waveType_comboBox = new System.Windows.Forms.ComboBox();
            this.changeAllData_button = new System.Windows.Forms.Button();
            this.singleValue_TextBox = new System.Windows.Forms.TextBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.ChannelOtherName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Data = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button_displayError = new System.Windows.Forms.Button();
            this.pictureBox_error = new System.Windows.Forms.PictureBox();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.ao_tabControl = new System.Windows.Forms.TabControl();
            this.tabPage_config = new System.Windows.Forms.TabPage();
            this.sample_groupBox = new System.Windows.Forms.GroupBox();
            this.sampMode_comboBox = new System.Windows.Forms.ComboBox();
            this.textBox_samplerate = new ArtDAQ.GUI.DigitalTextBox(this.components);
            this.textBox_samplelen = new ArtDAQ.GUI.DigitalTextBox(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.chanConfi_groupBox = new System.Windows.Forms.GroupBox();
            this.panel_ao = new System.Windows.Forms.Panel();
            this.title_label = new System.Windows.Forms.Label();
            this.tabControl_set = new System.Windows.Forms.TabControl();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.label54 = new System.Windows.Forms.Label();
            this.terminalCfg_comboBox = new System.Windows.Forms.ComboBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.maxVal_TextBox = new System.Windows.Forms.TextBox();
            this.minVal_TextBox = new System.Windows.Forms.TextBox();
            this.sampUnits_comboBox = new System.Windows.Forms.ComboBox();
            this.label53 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.imageList_ao = new System.Windows.Forms.ImageList(this.components);
            this.tabPage_trig = new System.Windows.Forms.TabPage();
            this.tabPage_clock = new System.Windows.Forms.TabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label49 = new System.Windows.Forms.Label();
            this.regenMode_comboBox = new System.Windows.Forms.ComboBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.numericUpDown_timeout = new System.Windows.Forms.NumericUpDown();
            this.label50 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.sampClk_comboBox = new System.Windows.Forms.ComboBox();
            this.label51 = new System.Windows.Forms.Label();
            this.sampEdge_comboBox = new System.Windows.Forms.ComboBox();
            this.label55 = new System.Windows.Forms.Label();
            this.help_splitContainer = new System.Windows.Forms.SplitContainer();
            this.tool_toolStrip = new System.Windows.Forms.ToolStrip();
            this.save_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.run_toolStripButton = new System.Windows.Forms.ToolStripSplitButton();
            this.abort_ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.add_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.delete_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.help_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ao_splitContainer)).BeginInit();
            this.ao_splitContainer.Panel1.SuspendLayout();
            this.ao_splitContainer.Panel2.SuspendLayout();
            this.ao_splitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_error)).BeginInit();
            this.ao_tabControl.SuspendLayout();
            this.tabPage_config.SuspendLayout();
            this.sample_groupBox.SuspendLayout();
            this.chanConfi_groupBox.SuspendLayout();
            this.panel_ao.SuspendLayout();
            this.tabControl_set.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tabPage_clock.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_timeout)).BeginInit();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.help_splitContainer)).BeginInit();
            this.help_splitContainer.SuspendLayout();
            this.tool_toolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 26);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.ao_splitContainer);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.help_splitContainer);
            this.splitContainer1.Size = new System.Drawing.Size(1010, 704);
            this.splitContainer1.SplitterDistance = 793;
            this.splitContainer1.TabIndex = 11;
            // 
            // ao_splitContainer
            // 
            this.ao_splitContainer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ao_splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ao_splitContainer.Location = new System.Drawing.Point(0, 0);
            this.ao_splitContainer.Name = "ao_splitContainer";
            this.ao_splitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // ao_splitContainer.Panel1
            // 
            this.ao_splitContainer.Panel1.Controls.Add(this.chart1);
            this.ao_splitContainer.Panel1.Controls.Add(this.waveType_comboBox);
            this.ao_splitContainer.Panel1.Controls.Add(this.changeAllData_button);
            this.ao_splitContainer.Panel1.Controls.Add(this.singleValue_TextBox);
            this.ao_splitContainer.Panel1.Controls.Add(this.dataGridView1);
            // 
            // ao_splitContainer.Panel2
            // 
            this.ao_splitContainer.Panel2.Controls.Add(this.panel1);
            this.ao_splitContainer.Size = new System.Drawing.Size(793, 704);
            this.ao_splitContainer.SplitterDistance = 172;
            this.ao_splitContainer.SplitterWidth = 2;
            this.ao_splitContainer.TabIndex = 0;
            // 
            // chart1
            // 
            this.chart1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            chartArea1.AxisX.LineColor = System.Drawing.Color.LightGray;
            chartArea1.AxisX.MajorGrid.LineColor = System.Drawing.Color.LightGray;
            chartArea1.AxisX.MajorTickMark.LineColor = System.Drawing.Color.LightGray;
            chartArea1.AxisX.MinorGrid.LineColor = System.Drawing.Color.LightGray;
            chartArea1.AxisX.MinorTickMark.LineColor = System.Drawing.Color.LightGray;
            chartArea1.AxisY.Interval = 4D;
            chartArea1.AxisY.LabelStyle.Interval = 4D;
            chartArea1.AxisY.LineColor = System.Drawing.Color.LightGray;
            chartArea1.AxisY.MajorGrid.LineColor = System.Drawing.Color.LightGray;
            chartArea1.AxisY.MajorTickMark.LineColor = System.Drawing.Color.LightGray;
            chartArea1.AxisY.Maximum = 10D;
            chartArea1.AxisY.Minimum = -10D;
            chartArea1.AxisY.MinorGrid.LineColor = System.Drawing.Color.LightGray;
            chartArea1.AxisY.MinorTickMark.LineColor = System.Drawing.Color.LightGray;
            chartArea1.BorderColor = System.Drawing.Color.DarkGray;
            chartArea1.CursorX.LineWidth = 2;
            chartArea1.CursorY.LineWidth = 2;
            chartArea1.Name = "ChartArea1";
            this.chart1.ChartAreas.Add(chartArea1);
            legend1.DockedToChartArea = "ChartArea1";
            legend1.Name = "Legend1";
            this.chart1.Legends.Add(legend1);
            this.chart1.Location = new System.Drawing.Point(55, 35);
            this.chart1.Name = "chart1";
            series1.ChartArea = "ChartArea1";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series1.LabelForeColor = System.Drawing.Color.Silver;
            series1.Legend = "Legend1";
            series1.Name = "Series1";
            this.chart1.Series.Add(series1);
            this.chart1.Size = new System.Drawing.Size(671, 129);
            this.chart1.TabIndex = 1;
            this.chart1.Text = "chart1";
            this.chart1.Visible = false;
            this.chart1.MouseEnter += new System.EventHandler(this.chart1_MouseEnter);
            this.chart1.MouseLeave += new System.EventHandler(this.chart1_MouseLeave);
            // 
            // waveType_comboBox
            // 
            this.waveType_comboBox.FormattingEnabled = true;
            this.waveType_comboBox.Items.AddRange(new object[] {
            "正弦",
            "方波",
            "三角"});
            this.waveType_comboBox.Location = new System.Drawing.Point(55, 3);
            this.waveType_comboBox.Name = "waveType_comboBox";
            this.waveType_comboBox.Size = new System.Drawing.Size(121, 20);
            this.waveType_comboBox.TabIndex = 5;
            this.waveType_comboBox.Text = "正弦";
            this.waveType_comboBox.SelectedIndexChanged += new System.EventHandler(this.waveType_comboBox_SelectedIndexChanged);
            // 
            // changeAllData_button
            // 
            this.changeAllData_button.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.changeAllData_button.Font = new System.Drawing.Font("宋体", 9F);
            this.changeAllData_button.Location = new System.Drawing.Point(173, 21);
            this.changeAllData_button.Name = "changeAllData_button";
            this.changeAllData_button.Size = new System.Drawing.Size(108, 28);
            this.changeAllData_button.TabIndex = 4;
            this.changeAllData_button.Text = "应用值至全部";
            this.changeAllData_button.UseVisualStyleBackColor = true;
            this.changeAllData_button.Click += new System.EventHandler(this.changeAllData_button_Click);
            // 
            // singleValue_TextBox
            // 
            this.singleValue_TextBox.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.singleValue_TextBox.Location = new System.Drawing.Point(59, 25);
            this.singleValue_TextBox.Name = "singleValue_TextBox";
            this.singleValue_TextBox.Size = new System.Drawing.Size(95, 21);
            this.singleValue_TextBox.TabIndex = 3;
            this.singleValue_TextBox.Text = "0";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dataGridView1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.ColumnHeadersVisible = false;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ChannelOtherName,
            this.Data});
            this.dataGridView1.Location = new System.Drawing.Point(57, 55);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.dataGridView1.Size = new System.Drawing.Size(203, 110);
            this.dataGridView1.TabIndex = 2;
            this.dataGridView1.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellValueChanged);
            // 
            // ChannelOtherName
            // 
            this.ChannelOtherName.HeaderText = "ChanneName";
            this.ChannelOtherName.Name = "ChannelOtherName";
            // 
            // Data
            // 
            this.Data.HeaderText = "Data";
            this.Data.Name = "Data";
            // 
            // panel1
            // 
            this.panel1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panel1.BackgroundImage = global::AOPanel.Properties.Resources.panelback;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.button_displayError);
            this.panel1.Controls.Add(this.pictureBox_error);
            this.panel1.Controls.Add(this.groupBox12);
            this.panel1.Controls.Add(this.ao_tabControl);
            this.panel1.Location = new System.Drawing.Point(82, 34);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(635, 504);
            this.panel1.TabIndex = 0;
            // 
            // button_displayError
            // 
            this.button_displayError.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.button_displayError.Location = new System.Drawing.Point(55, 452);
            this.button_displayError.Name = "button_displayError";
            this.button_displayError.Size = new System.Drawing.Size(100, 30);
            this.button_displayError.TabIndex = 5;
            this.button_displayError.Text = "显示错误详情";
            this.button_displayError.UseVisualStyleBackColor = true;
            this.button_displayError.Visible = false;
            this.button_displayError.Click += new System.EventHandler(this.button_displayError_Click);
            // 
            // pictureBox_error
            // 
            this.pictureBox_error.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureBox_error.BackgroundImage = global::AOPanel.Properties.Resources.error;
            this.pictureBox_error.Location = new System.Drawing.Point(16, 452);
            this.pictureBox_error.Name = "pictureBox_error";
            this.pictureBox_error.Size = new System.Drawing.Size(31, 30);
            this.pictureBox_error.TabIndex = 4;
            this.pictureBox_error.TabStop = false;
            this.pictureBox_error.Visible = false;
            // 
            // groupBox12
            // 
            this.groupBox12.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.groupBox12.Location = new System.Drawing.Point(2, 441);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(620, 5);
            this.groupBox12.TabIndex = 3;
            this.groupBox12.TabStop = false;
            // 
            // ao_tabControl
            // 
            this.ao_tabControl.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ao_tabControl.Controls.Add(this.tabPage_config);
            this.ao_tabControl.Controls.Add(this.tabPage_trig);
            this.ao_tabControl.Controls.Add(this.tabPage_clock);
            this.ao_tabControl.Location = new System.Drawing.Point(6, 8);
            this.ao_tabControl.Name = "ao_tabControl";
            this.ao_tabControl.SelectedIndex = 0;
            this.ao_tabControl.Size = new System.Drawing.Size(613, 427);
            this.ao_tabControl.TabIndex = 2;
            // 
            // tabPage_config
            // 
            this.tabPage_config.Controls.Add(this.sample_groupBox);
            this.tabPage_config.Controls.Add(this.chanConfi_groupBox);
            this.tabPage_config.Location = new System.Drawing.Point(4, 22);
            this.tabPage_config.Name = "tabPage_config";
            this.tabPage_config.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_config.Size = new System.Drawing.Size(605, 401);
            this.tabPage_config.TabIndex = 0;
            this.tabPage_config.Text = "配置";
            this.tabPage_config.UseVisualStyleBackColor = true;
            // 
            // sample_groupBox
            // 
            this.sample_groupBox.Controls.Add(this.sampMode_comboBox);
            this.sample_groupBox.Controls.Add(this.textBox_samplerate);
            this.sample_groupBox.Controls.Add(this.textBox_samplelen);
            this.sample_groupBox.Controls.Add(this.label1);
            this.sample_groupBox.Controls.Add(this.label6);
            this.sample_groupBox.Controls.Add(this.label44);
            this.sample_groupBox.Font = new System.Drawing.Font("宋体", 9F);
            this.sample_groupBox.ForeColor = System.Drawing.SystemColors.Highlight;
            this.sample_groupBox.Location = new System.Drawing.Point(11, 320);
            this.sample_groupBox.Name = "sample_groupBox";
            this.sample_groupBox.Size = new System.Drawing.Size(583, 76);
            this.sample_groupBox.TabIndex = 1;
            this.sample_groupBox.TabStop = false;
            this.sample_groupBox.Text = "定时设置";
            // 
            // sampMode_comboBox
            // 
            this.sampMode_comboBox.FormattingEnabled = true;
            this.sampMode_comboBox.Location = new System.Drawing.Point(14, 41);
            this.sampMode_comboBox.Name = "sampMode_comboBox";
            this.sampMode_comboBox.Size = new System.Drawing.Size(210, 20);
            this.sampMode_comboBox.TabIndex = 31;
            // 
            // textBox_samplerate
            // 
            this.textBox_samplerate.Location = new System.Drawing.Point(399, 40);
            this.textBox_samplerate.MaxVal = 4294967296D;
            this.textBox_samplerate.MinVal = -4294967296D;
            this.textBox_samplerate.Name = "textBox_samplerate";
            this.textBox_samplerate.Size = new System.Drawing.Size(145, 21);
            this.textBox_samplerate.TabIndex = 36;
            this.textBox_samplerate.Text = "1000";
            this.textBox_samplerate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBox_samplelen
            // 
            this.textBox_samplelen.Location = new System.Drawing.Point(239, 41);
            this.textBox_samplelen.MaxVal = 4294967296D;
            this.textBox_samplelen.MinVal = -4294967296D;
            this.textBox_samplelen.Name = "textBox_samplelen";
            this.textBox_samplelen.Size = new System.Drawing.Size(145, 21);
            this.textBox_samplelen.TabIndex = 35;
            this.textBox_samplelen.Text = "1000";
            this.textBox_samplelen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("宋体", 9F);
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(400, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 34;
            this.label1.Text = "采样率(Hz)";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("宋体", 9F);
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(240, 20);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 33;
            this.label6.Text = "待写入点数";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Font = new System.Drawing.Font("宋体", 9F);
            this.label44.ForeColor = System.Drawing.Color.Black;
            this.label44.Location = new System.Drawing.Point(16, 20);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(53, 12);
            this.label44.TabIndex = 32;
            this.label44.Text = "生成模式";
            // 
            // chanConfi_groupBox
            // 
            this.chanConfi_groupBox.Controls.Add(this.panel_ao);
            this.chanConfi_groupBox.Font = new System.Drawing.Font("宋体", 9F);
            this.chanConfi_groupBox.ForeColor = System.Drawing.SystemColors.Highlight;
            this.chanConfi_groupBox.Location = new System.Drawing.Point(10, 6);
            this.chanConfi_groupBox.Name = "chanConfi_groupBox";
            this.chanConfi_groupBox.Size = new System.Drawing.Size(583, 308);
            this.chanConfi_groupBox.TabIndex = 0;
            this.chanConfi_groupBox.TabStop = false;
            this.chanConfi_groupBox.Text = "通道设置";
            // 
            // panel_ao
            // 
            this.panel_ao.Controls.Add(this.title_label);
            this.panel_ao.Controls.Add(this.tabControl_set);
            this.panel_ao.Location = new System.Drawing.Point(235, 16);
            this.panel_ao.Name = "panel_ao";
            this.panel_ao.Size = new System.Drawing.Size(330, 285);
            this.panel_ao.TabIndex = 2;
            // 
            // title_label
            // 
            this.title_label.AutoSize = true;
            this.title_label.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.title_label.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.title_label.Location = new System.Drawing.Point(3, 4);
            this.title_label.Name = "title_label";
            this.title_label.Size = new System.Drawing.Size(91, 14);
            this.title_label.TabIndex = 0;
            this.title_label.Text = "电压输出设置";
            // 
            // tabControl_set
            // 
            this.tabControl_set.Controls.Add(this.tabPage3);
            this.tabControl_set.ImageList = this.imageList_ao;
            this.tabControl_set.Location = new System.Drawing.Point(6, 21);
            this.tabControl_set.Name = "tabControl_set";
            this.tabControl_set.SelectedIndex = 0;
            this.tabControl_set.Size = new System.Drawing.Size(321, 260);
            this.tabControl_set.TabIndex = 1;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.label54);
            this.tabPage3.Controls.Add(this.terminalCfg_comboBox);
            this.tabPage3.Controls.Add(this.groupBox2);
            this.tabPage3.ImageIndex = 0;
            this.tabPage3.Location = new System.Drawing.Point(4, 23);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(313, 233);
            this.tabPage3.TabIndex = 0;
            this.tabPage3.Text = "设置";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.BackColor = System.Drawing.Color.Transparent;
            this.label54.Font = new System.Drawing.Font("宋体", 9F);
            this.label54.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label54.Location = new System.Drawing.Point(136, 191);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(65, 12);
            this.label54.TabIndex = 10;
            this.label54.Text = "接线端配置";
            // 
            // terminalCfg_comboBox
            // 
            this.terminalCfg_comboBox.FormattingEnabled = true;
            this.terminalCfg_comboBox.Items.AddRange(new object[] {
            "单端",
            "非参考单端",
            "差分",
            "伪差分"});
            this.terminalCfg_comboBox.Location = new System.Drawing.Point(202, 187);
            this.terminalCfg_comboBox.Name = "terminalCfg_comboBox";
            this.terminalCfg_comboBox.Size = new System.Drawing.Size(86, 20);
            this.terminalCfg_comboBox.TabIndex = 9;
            this.terminalCfg_comboBox.Text = "单端";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.maxVal_TextBox);
            this.groupBox2.Controls.Add(this.minVal_TextBox);
            this.groupBox2.Controls.Add(this.sampUnits_comboBox);
            this.groupBox2.Controls.Add(this.label53);
            this.groupBox2.Controls.Add(this.label48);
            this.groupBox2.Controls.Add(this.label52);
            this.groupBox2.Font = new System.Drawing.Font("宋体", 9F);
            this.groupBox2.ForeColor = System.Drawing.SystemColors.Highlight;
            this.groupBox2.Location = new System.Drawing.Point(11, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(291, 77);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "信号输出范围";
            // 
            // maxVal_TextBox
            // 
            this.maxVal_TextBox.Location = new System.Drawing.Point(56, 22);
            this.maxVal_TextBox.Name = "maxVal_TextBox";
            this.maxVal_TextBox.Size = new System.Drawing.Size(66, 21);
            this.maxVal_TextBox.TabIndex = 35;
            this.maxVal_TextBox.Text = "10";
            this.maxVal_TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // minVal_TextBox
            // 
            this.minVal_TextBox.Location = new System.Drawing.Point(57, 48);
            this.minVal_TextBox.Name = "minVal_TextBox";
            this.minVal_TextBox.Size = new System.Drawing.Size(64, 21);
            this.minVal_TextBox.TabIndex = 11;
            this.minVal_TextBox.Text = "-10";
            this.minVal_TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // sampUnits_comboBox
            // 
            this.sampUnits_comboBox.FormattingEnabled = true;
            this.sampUnits_comboBox.Items.AddRange(new object[] {
            "V"});
            this.sampUnits_comboBox.Location = new System.Drawing.Point(184, 22);
            this.sampUnits_comboBox.Name = "sampUnits_comboBox";
            this.sampUnits_comboBox.Size = new System.Drawing.Size(83, 20);
            this.sampUnits_comboBox.TabIndex = 34;
            this.sampUnits_comboBox.Text = "V";
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.BackColor = System.Drawing.Color.Transparent;
            this.label53.Font = new System.Drawing.Font("宋体", 9F);
            this.label53.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label53.Location = new System.Drawing.Point(152, 26);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(29, 12);
            this.label53.TabIndex = 33;
            this.label53.Text = "单位";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.BackColor = System.Drawing.Color.Transparent;
            this.label48.Font = new System.Drawing.Font("宋体", 9F);
            this.label48.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label48.Location = new System.Drawing.Point(13, 51);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(41, 12);
            this.label48.TabIndex = 30;
            this.label48.Text = "最小值";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Font = new System.Drawing.Font("宋体", 9F);
            this.label52.ForeColor = System.Drawing.Color.Black;
            this.label52.Location = new System.Drawing.Point(13, 25);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(41, 12);
            this.label52.TabIndex = 29;
            this.label52.Text = "最大值";
            // 
            // imageList_ao
            // 
            this.imageList_ao.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList_ao.ImageStream")));
            this.imageList_ao.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList_ao.Images.SetKeyName(0, "set.bmp");
            // 
            // tabPage_trig
            // 
            this.tabPage_trig.Location = new System.Drawing.Point(4, 22);
            this.tabPage_trig.Name = "tabPage_trig";
            this.tabPage_trig.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_trig.Size = new System.Drawing.Size(605, 401);
            this.tabPage_trig.TabIndex = 1;
            this.tabPage_trig.Text = "触发";
            this.tabPage_trig.UseVisualStyleBackColor = true;
            // 
            // tabPage_clock
            // 
            this.tabPage_clock.Controls.Add(this.groupBox3);
            this.tabPage_clock.Controls.Add(this.groupBox4);
            this.tabPage_clock.Controls.Add(this.groupBox5);
            this.tabPage_clock.Location = new System.Drawing.Point(4, 22);
            this.tabPage_clock.Name = "tabPage_clock";
            this.tabPage_clock.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_clock.Size = new System.Drawing.Size(605, 401);
            this.tabPage_clock.TabIndex = 2;
            this.tabPage_clock.Text = "高级定时";
            this.tabPage_clock.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label49);
            this.groupBox3.Controls.Add(this.regenMode_comboBox);
            this.groupBox3.Font = new System.Drawing.Font("宋体", 9F);
            this.groupBox3.ForeColor = System.Drawing.SystemColors.Highlight;
            this.groupBox3.Location = new System.Drawing.Point(18, 223);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(574, 72);
            this.groupBox3.TabIndex = 5;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "重生成设置";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Font = new System.Drawing.Font("宋体", 9F);
            this.label49.ForeColor = System.Drawing.Color.Black;
            this.label49.Location = new System.Drawing.Point(128, 33);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(65, 12);
            this.label49.TabIndex = 1;
            this.label49.Text = "重生成模式";
            // 
            // regenMode_comboBox
            // 
            this.regenMode_comboBox.FormattingEnabled = true;
            this.regenMode_comboBox.Items.AddRange(new object[] {
            "可重生成",
            "非可重生成"});
            this.regenMode_comboBox.Location = new System.Drawing.Point(15, 29);
            this.regenMode_comboBox.Name = "regenMode_comboBox";
            this.regenMode_comboBox.Size = new System.Drawing.Size(110, 20);
            this.regenMode_comboBox.TabIndex = 0;
            this.regenMode_comboBox.Text = "可重生成";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.numericUpDown_timeout);
            this.groupBox4.Controls.Add(this.label50);
            this.groupBox4.Font = new System.Drawing.Font("宋体", 9F);
            this.groupBox4.ForeColor = System.Drawing.SystemColors.Highlight;
            this.groupBox4.Location = new System.Drawing.Point(15, 138);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(574, 73);
            this.groupBox4.TabIndex = 4;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "其他定时设置";
            // 
            // numericUpDown_timeout
            // 
            this.numericUpDown_timeout.Location = new System.Drawing.Point(16, 31);
            this.numericUpDown_timeout.Name = "numericUpDown_timeout";
            this.numericUpDown_timeout.Size = new System.Drawing.Size(104, 21);
            this.numericUpDown_timeout.TabIndex = 2;
            this.numericUpDown_timeout.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDown_timeout.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Font = new System.Drawing.Font("宋体", 9F);
            this.label50.ForeColor = System.Drawing.Color.Black;
            this.label50.Location = new System.Drawing.Point(124, 36);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(59, 12);
            this.label50.TabIndex = 1;
            this.label50.Text = "超时时间s";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.sampClk_comboBox);
            this.groupBox5.Controls.Add(this.label51);
            this.groupBox5.Controls.Add(this.sampEdge_comboBox);
            this.groupBox5.Controls.Add(this.label55);
            this.groupBox5.Font = new System.Drawing.Font("宋体", 9F);
            this.groupBox5.ForeColor = System.Drawing.SystemColors.Highlight;
            this.groupBox5.Location = new System.Drawing.Point(14, 11);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(574, 117);
            this.groupBox5.TabIndex = 3;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "采样时钟设置";
            // 
            // sampClk_comboBox
            // 
            this.sampClk_comboBox.FormattingEnabled = true;
            this.sampClk_comboBox.Location = new System.Drawing.Point(14, 21);
            this.sampClk_comboBox.Name = "sampClk_comboBox";
            this.sampClk_comboBox.Size = new System.Drawing.Size(111, 20);
            this.sampClk_comboBox.TabIndex = 4;
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Font = new System.Drawing.Font("宋体", 9F);
            this.label51.ForeColor = System.Drawing.Color.Black;
            this.label51.Location = new System.Drawing.Point(374, 26);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(53, 12);
            this.label51.TabIndex = 3;
            this.label51.Text = "有效边沿";
            // 
            // sampEdge_comboBox
            // 
            this.sampEdge_comboBox.FormattingEnabled = true;
            this.sampEdge_comboBox.Items.AddRange(new object[] {
            "上升",
            "下降"});
            this.sampEdge_comboBox.Location = new System.Drawing.Point(270, 22);
            this.sampEdge_comboBox.Name = "sampEdge_comboBox";
            this.sampEdge_comboBox.Size = new System.Drawing.Size(98, 20);
            this.sampEdge_comboBox.TabIndex = 2;
            this.sampEdge_comboBox.Text = "上升";
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Font = new System.Drawing.Font("宋体", 9F);
            this.label55.ForeColor = System.Drawing.Color.Black;
            this.label55.Location = new System.Drawing.Point(127, 26);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(65, 12);
            this.label55.TabIndex = 1;
            this.label55.Text = "采样时钟源";
            // 
            // help_splitContainer
            // 
            this.help_splitContainer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.help_splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.help_splitContainer.Location = new System.Drawing.Point(0, 0);
            this.help_splitContainer.Name = "help_splitContainer";
            this.help_splitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.help_splitContainer.Size = new System.Drawing.Size(213, 704);
            this.help_splitContainer.SplitterDistance = 226;
            this.help_splitContainer.TabIndex = 0;
            // 
            // tool_toolStrip
            // 
            this.tool_toolStrip.AutoSize = false;
            this.tool_toolStrip.BackgroundImage = global::AOPanel.Properties.Resources.toolback;
            this.tool_toolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tool_toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.save_toolStripButton,
            this.toolStripSeparator1,
            this.run_toolStripButton,
            this.add_toolStripButton,
            this.delete_toolStripButton,
            this.help_toolStripButton,
            this.toolStripSeparator2});
            this.tool_toolStrip.Location = new System.Drawing.Point(0, 0);
            this.tool_toolStrip.Name = "tool_toolStrip";
            this.tool_toolStrip.Size = new System.Drawing.Size(1010, 26);
            this.tool_toolStrip.TabIndex = 10;
            this.tool_toolStrip.Text = "toolStrip1";
            // 
            // save_toolStripButton
            // 
            this.save_toolStripButton.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.save_toolStripButton.Image = global::AOPanel.Properties.Resources.save;
            this.save_toolStripButton.ImageTransparentColor = System.Drawing.Color.White;
            this.save_toolStripButton.Name = "save_toolStripButton";
            this.save_toolStripButton.Size = new System.Drawing.Size(52, 23);
            this.save_toolStripButton.Text = "保存";
            this.save_toolStripButton.Click += new System.EventHandler(this.save_toolStripButton_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 26);
            // 
            // run_toolStripButton
            // 
            this.run_toolStripButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.abort_ToolStripMenuItem});
            this.run_toolStripButton.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.run_toolStripButton.Image = global::AOPanel.Properties.Resources.run;
            this.run_toolStripButton.ImageTransparentColor = System.Drawing.Color.White;
            this.run_toolStripButton.Name = "run_toolStripButton";
            this.run_toolStripButton.Size = new System.Drawing.Size(64, 23);
            this.run_toolStripButton.Text = "运行";
            this.run_toolStripButton.ButtonClick += new System.EventHandler(this.run_toolStripButton_ButtonClick);
            // 
            // abort_ToolStripMenuItem
            // 
            this.abort_ToolStripMenuItem.Enabled = false;
            this.abort_ToolStripMenuItem.Image = global::AOPanel.Properties.Resources.interrupt_Enable;
            this.abort_ToolStripMenuItem.Name = "abort_ToolStripMenuItem";
            this.abort_ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.abort_ToolStripMenuItem.Text = "中止";
            this.abort_ToolStripMenuItem.Click += new System.EventHandler(this.abort_ToolStripMenuItem_Click);
            // 
            // add_toolStripButton
            // 
            this.add_toolStripButton.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.add_toolStripButton.Image = global::AOPanel.Properties.Resources.addchan;
            this.add_toolStripButton.ImageTransparentColor = System.Drawing.Color.White;
            this.add_toolStripButton.Name = "add_toolStripButton";
            this.add_toolStripButton.Size = new System.Drawing.Size(76, 23);
            this.add_toolStripButton.Text = "添加通道";
            this.add_toolStripButton.Click += new System.EventHandler(this.add_toolStripButton_Click);
            // 
            // delete_toolStripButton
            // 
            this.delete_toolStripButton.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.delete_toolStripButton.Image = global::AOPanel.Properties.Resources.deletechan;
            this.delete_toolStripButton.ImageTransparentColor = System.Drawing.Color.White;
            this.delete_toolStripButton.Name = "delete_toolStripButton";
            this.delete_toolStripButton.Size = new System.Drawing.Size(76, 23);
            this.delete_toolStripButton.Text = "删除通道";
            this.delete_toolStripButton.Click += new System.EventHandler(this.delete_toolStripButton_Click);
            // 
            // help_toolStripButton
            // 
            this.help_toolStripButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.help_toolStripButton.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.help_toolStripButton.Image = global::AOPanel.Properties.Resources.help;
            this.help_toolStripButton.ImageTransparentColor = System.Drawing.Color.White;
            this.help_toolStripButton.Name = "help_toolStripButton";
            this.help_toolStripButton.Size = new System.Drawing.Size(76, 23);
            this.help_toolStripButton.Text = "显示帮助";
            this.help_toolStripButton.Visible = false;
            this.help_toolStripButton.Click += new System.EventHandler(this.help_toolStripButton_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 26);
            // 
            // AO_Panel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.tool_toolStrip);
            this.MinimumSize = new System.Drawing.Size(1010, 730);
            this.Name = "AO_Panel";
            this.Size = new System.Drawing.Size(1010, 730);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ao_splitContainer.Panel1.ResumeLayout(false);
            this.ao_splitContainer.Panel1.PerformLayout();
            this.ao_splitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ao_splitContainer)).EndInit();
            this.ao_splitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_error)).EndInit();
            this.ao_tabControl.ResumeLayout(false);
            this.tabPage_config.ResumeLayout(false);
            this.sample_groupBox.ResumeLayout(false);
            this.sample_groupBox.PerformLayout();
            this.chanConfi_groupBox.ResumeLayout(false);
            this.panel_ao.ResumeLayout(false);
            this.panel_ao.PerformLayout();
            this.tabControl_set.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tabPage_clock.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_timeout)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.help_splitContainer)).EndInit();
            this.help_splitContainer.ResumeLayout(false);
            this.tool_toolStrip.ResumeLayout(false);
            this.tool_toolStrip.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ToolStrip tool_toolStrip;
        private System.Windows.Forms.ToolStripButton save_toolStripButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;


        private System.Windows.Forms.ToolStripButton add_toolStripButton;
        private System.Windows.Forms.ToolStripButton delete_toolStripButton;
        private System.Windows.Forms.ToolStripButton help_toolStripButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
 

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.SplitContainer ao_splitContainer;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart1;
 
        private System.Windows.Forms.ComboBox waveType_comboBox;
        private System.Windows.Forms.Button changeAllData_button;
        private System.Windows.Forms.TextBox singleValue_TextBox;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ChannelOtherName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Data;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TabControl ao_tabControl;
        private System.Windows.Forms.TabPage tabPage_config;
        private System.Windows.Forms.GroupBox sample_groupBox;
        private ArtDAQ.GUI.DigitalTextBox textBox_samplerate;
        private ArtDAQ.GUI.DigitalTextBox textBox_samplelen;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.ComboBox sampMode_comboBox;
        private System.Windows.Forms.GroupBox chanConfi_groupBox;
        private System.Windows.Forms.TabControl tabControl_set;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.ComboBox terminalCfg_comboBox;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ComboBox sampUnits_comboBox;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label title_label;
        private System.Windows.Forms.TabPage tabPage_trig;
        private System.Windows.Forms.TabPage tabPage_clock;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.ComboBox regenMode_comboBox;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.ComboBox sampClk_comboBox;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.ComboBox sampEdge_comboBox;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.SplitContainer help_splitContainer;
        private System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.PictureBox pictureBox_error;
        private System.Windows.Forms.Button button_displayError;
        private System.Windows.Forms.Panel panel_ao;
        private System.Windows.Forms.ImageList imageList_ao;
        private System.Windows.Forms.NumericUpDown numericUpDown_timeout;
        private System.Windows.Forms.TextBox maxVal_TextBox;
        private System.Windows.Forms.TextBox minVal_TextBox;
        private System.Windows.Forms.ToolStripSplitButton run_toolStripButton;
        private System.Windows.Forms.ToolStripMenuItem abort_ToolStripMenuItem;
    }
}

namespace Weight
{
    partial class UCWeightCalculate
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCWeightCalculate));
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.csChartUcWCGain = new LiveChartsCore.SkiaSharpView.WinForms.CartesianChart();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.csChartUcWCWeight = new LiveChartsCore.SkiaSharpView.WinForms.CartesianChart();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.csChartUcWCEvenness = new LiveChartsCore.SkiaSharpView.WinForms.CartesianChart();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.csChartUcWCNumber = new LiveChartsCore.SkiaSharpView.WinForms.CartesianChart();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.lblValue = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.trackBarInterval = new System.Windows.Forms.TrackBar();
            this.chartUcWCHistogram = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.btnExportCSVFiles = new System.Windows.Forms.Button();
            this.dgvUCWCValidWeight = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnUcWCResultSave = new System.Windows.Forms.Button();
            this.btnUcWCCalculate = new System.Windows.Forms.Button();
            this.dTPickerUcWCEnd = new System.Windows.Forms.DateTimePicker();
            this.dTPickerUcWCStart = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dTPickerUcWCBirthday = new System.Windows.Forms.DateTimePicker();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lblPoultryInfoRemindText = new System.Windows.Forms.Label();
            this.chbUcWCMultipleID = new System.Windows.Forms.CheckBox();
            this.btnUcWCPoultryInfoSave = new System.Windows.Forms.Button();
            this.cmbUcWCBreed = new System.Windows.Forms.ComboBox();
            this.cmbUcWCGender = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.chlbUcWCEquipmentID = new System.Windows.Forms.CheckedListBox();
            this.btnUcWCSelectAll = new System.Windows.Forms.Button();
            this.btnUcWCSelectReverse = new System.Windows.Forms.Button();
            this.dgvUcWC = new System.Windows.Forms.DataGridView();
            this.statusStripUcWC = new System.Windows.Forms.StatusStrip();
            this.toolStripUcWCPrg = new System.Windows.Forms.ToolStripProgressBar();
            this.toolStripUcWCStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.No = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.equipmentid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.weight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gain = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.evenness = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.number = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.age = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColBtnShowWeight = new System.Windows.Forms.DataGridViewButtonColumn();
            this.tabPage3.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarInterval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartUcWCHistogram)).BeginInit();
            this.tabPage6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUCWCValidWeight)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUcWC)).BeginInit();
            this.statusStripUcWC.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.Color.White;
            this.tabPage3.Controls.Add(this.csChartUcWCGain);
            resources.ApplyResources(this.tabPage3, "tabPage3");
            this.tabPage3.Name = "tabPage3";
            // 
            // csChartUcWCGain
            // 
            resources.ApplyResources(this.csChartUcWCGain, "csChartUcWCGain");
            this.csChartUcWCGain.Name = "csChartUcWCGain";
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.White;
            this.tabPage1.Controls.Add(this.csChartUcWCWeight);
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Name = "tabPage1";
            // 
            // csChartUcWCWeight
            // 
            resources.ApplyResources(this.csChartUcWCWeight, "csChartUcWCWeight");
            this.csChartUcWCWeight.Name = "csChartUcWCWeight";
            // 
            // tabControl1
            // 
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.White;
            this.tabPage2.Controls.Add(this.csChartUcWCEvenness);
            resources.ApplyResources(this.tabPage2, "tabPage2");
            this.tabPage2.Name = "tabPage2";
            // 
            // csChartUcWCEvenness
            // 
            resources.ApplyResources(this.csChartUcWCEvenness, "csChartUcWCEvenness");
            this.csChartUcWCEvenness.Name = "csChartUcWCEvenness";
            // 
            // tabPage4
            // 
            this.tabPage4.BackColor = System.Drawing.Color.White;
            this.tabPage4.Controls.Add(this.csChartUcWCNumber);
            resources.ApplyResources(this.tabPage4, "tabPage4");
            this.tabPage4.Name = "tabPage4";
            // 
            // csChartUcWCNumber
            // 
            resources.ApplyResources(this.csChartUcWCNumber, "csChartUcWCNumber");
            this.csChartUcWCNumber.Name = "csChartUcWCNumber";
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.lblValue);
            this.tabPage5.Controls.Add(this.label7);
            this.tabPage5.Controls.Add(this.label1);
            this.tabPage5.Controls.Add(this.trackBarInterval);
            this.tabPage5.Controls.Add(this.chartUcWCHistogram);
            resources.ApplyResources(this.tabPage5, "tabPage5");
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // lblValue
            // 
            resources.ApplyResources(this.lblValue, "lblValue");
            this.lblValue.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblValue.Name = "lblValue";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label7.Name = "label7";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label1.Name = "label1";
            // 
            // trackBarInterval
            // 
            resources.ApplyResources(this.trackBarInterval, "trackBarInterval");
            this.trackBarInterval.Maximum = 200;
            this.trackBarInterval.Minimum = 20;
            this.trackBarInterval.Name = "trackBarInterval";
            this.trackBarInterval.SmallChange = 25;
            this.trackBarInterval.TickFrequency = 20;
            this.trackBarInterval.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.trackBarInterval.Value = 20;
            this.trackBarInterval.Scroll += new System.EventHandler(this.TrackBarInterval_Scroll);
            // 
            // chartUcWCHistogram
            // 
            chartArea1.Name = "ChartArea1";
            this.chartUcWCHistogram.ChartAreas.Add(chartArea1);
            legend1.Enabled = false;
            legend1.Name = "Legend1";
            this.chartUcWCHistogram.Legends.Add(legend1);
            resources.ApplyResources(this.chartUcWCHistogram, "chartUcWCHistogram");
            this.chartUcWCHistogram.Name = "chartUcWCHistogram";
            series1.ChartArea = "ChartArea1";
            series1.Legend = "Legend1";
            series1.Name = "Series1";
            this.chartUcWCHistogram.Series.Add(series1);
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.btnExportCSVFiles);
            this.tabPage6.Controls.Add(this.dgvUCWCValidWeight);
            resources.ApplyResources(this.tabPage6, "tabPage6");
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // btnExportCSVFiles
            // 
            resources.ApplyResources(this.btnExportCSVFiles, "btnExportCSVFiles");
            this.btnExportCSVFiles.Name = "btnExportCSVFiles";
            this.btnExportCSVFiles.UseVisualStyleBackColor = true;
            this.btnExportCSVFiles.Click += new System.EventHandler(this.BtnExportCSVFiles_Click);
            // 
            // dgvUCWCValidWeight
            // 
            this.dgvUCWCValidWeight.AllowUserToAddRows = false;
            this.dgvUCWCValidWeight.AllowUserToDeleteRows = false;
            this.dgvUCWCValidWeight.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(198, 217, 241);
            this.dgvUCWCValidWeight.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            resources.ApplyResources(this.dgvUCWCValidWeight, "dgvUCWCValidWeight");
            this.dgvUCWCValidWeight.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvUCWCValidWeight.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvUCWCValidWeight.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvUCWCValidWeight.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvUCWCValidWeight.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4});
            this.dgvUCWCValidWeight.Name = "dgvUCWCValidWeight";
            this.dgvUCWCValidWeight.ReadOnly = true;
            this.dgvUCWCValidWeight.RowHeadersVisible = false;
            this.dgvUCWCValidWeight.RowTemplate.Height = 27;
            this.dgvUCWCValidWeight.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn1.DataPropertyName = "No";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle3;
            resources.ApplyResources(this.dataGridViewTextBoxColumn1, "dataGridViewTextBoxColumn1");
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn3.DataPropertyName = "DateTime";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Format = "yyyy-MM-dd";
            dataGridViewCellStyle4.NullValue = null;
            this.dataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyle4;
            resources.ApplyResources(this.dataGridViewTextBoxColumn3, "dataGridViewTextBoxColumn3");
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn4.DataPropertyName = "Weight";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewTextBoxColumn4.DefaultCellStyle = dataGridViewCellStyle5;
            resources.ApplyResources(this.dataGridViewTextBoxColumn4, "dataGridViewTextBoxColumn4");
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            // 
            // btnUcWCResultSave
            // 
            resources.ApplyResources(this.btnUcWCResultSave, "btnUcWCResultSave");
            this.btnUcWCResultSave.Name = "btnUcWCResultSave";
            this.btnUcWCResultSave.UseVisualStyleBackColor = true;
            this.btnUcWCResultSave.Click += new System.EventHandler(this.BtnUcWCResultSave_Click);
            // 
            // btnUcWCCalculate
            // 
            resources.ApplyResources(this.btnUcWCCalculate, "btnUcWCCalculate");
            this.btnUcWCCalculate.ForeColor = System.Drawing.Color.DodgerBlue;
            this.btnUcWCCalculate.Name = "btnUcWCCalculate";
            this.btnUcWCCalculate.UseVisualStyleBackColor = true;
            this.btnUcWCCalculate.Click += new System.EventHandler(this.BtnUcWCCalculate_Click);
            // 
            // dTPickerUcWCEnd
            // 
            resources.ApplyResources(this.dTPickerUcWCEnd, "dTPickerUcWCEnd");
            this.dTPickerUcWCEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dTPickerUcWCEnd.Name = "dTPickerUcWCEnd";
            // 
            // dTPickerUcWCStart
            // 
            resources.ApplyResources(this.dTPickerUcWCStart, "dTPickerUcWCStart");
            this.dTPickerUcWCStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dTPickerUcWCStart.Name = "dTPickerUcWCStart";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label2.Name = "label2";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label3.Name = "label3";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnUcWCResultSave);
            this.groupBox1.Controls.Add(this.btnUcWCCalculate);
            this.groupBox1.Controls.Add(this.dTPickerUcWCEnd);
            this.groupBox1.Controls.Add(this.dTPickerUcWCStart);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label3);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // dTPickerUcWCBirthday
            // 
            resources.ApplyResources(this.dTPickerUcWCBirthday, "dTPickerUcWCBirthday");
            this.dTPickerUcWCBirthday.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dTPickerUcWCBirthday.Name = "dTPickerUcWCBirthday";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lblPoultryInfoRemindText);
            this.groupBox2.Controls.Add(this.chbUcWCMultipleID);
            this.groupBox2.Controls.Add(this.dTPickerUcWCBirthday);
            this.groupBox2.Controls.Add(this.btnUcWCPoultryInfoSave);
            this.groupBox2.Controls.Add(this.cmbUcWCBreed);
            this.groupBox2.Controls.Add(this.cmbUcWCGender);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.label6);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // lblPoultryInfoRemindText
            // 
            resources.ApplyResources(this.lblPoultryInfoRemindText, "lblPoultryInfoRemindText");
            this.lblPoultryInfoRemindText.ForeColor = System.Drawing.Color.Red;
            this.lblPoultryInfoRemindText.Name = "lblPoultryInfoRemindText";
            // 
            // chbUcWCMultipleID
            // 
            resources.ApplyResources(this.chbUcWCMultipleID, "chbUcWCMultipleID");
            this.chbUcWCMultipleID.Checked = true;
            this.chbUcWCMultipleID.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbUcWCMultipleID.ForeColor = System.Drawing.Color.DodgerBlue;
            this.chbUcWCMultipleID.Name = "chbUcWCMultipleID";
            this.chbUcWCMultipleID.UseVisualStyleBackColor = true;
            this.chbUcWCMultipleID.CheckedChanged += new System.EventHandler(this.ChbUcWCMultipleID_CheckedChanged);
            // 
            // btnUcWCPoultryInfoSave
            // 
            resources.ApplyResources(this.btnUcWCPoultryInfoSave, "btnUcWCPoultryInfoSave");
            this.btnUcWCPoultryInfoSave.ForeColor = System.Drawing.Color.Black;
            this.btnUcWCPoultryInfoSave.Name = "btnUcWCPoultryInfoSave";
            this.btnUcWCPoultryInfoSave.UseVisualStyleBackColor = true;
            this.btnUcWCPoultryInfoSave.Click += new System.EventHandler(this.BtnUcWCPoultryInfoSave_Click);
            // 
            // cmbUcWCBreed
            // 
            this.cmbUcWCBreed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbUcWCBreed, "cmbUcWCBreed");
            this.cmbUcWCBreed.FormattingEnabled = true;
            this.cmbUcWCBreed.Name = "cmbUcWCBreed";
            // 
            // cmbUcWCGender
            // 
            this.cmbUcWCGender.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbUcWCGender, "cmbUcWCGender");
            this.cmbUcWCGender.FormattingEnabled = true;
            this.cmbUcWCGender.Items.AddRange(new object[] {
            resources.GetString("cmbUcWCGender.Items"),
            resources.GetString("cmbUcWCGender.Items1"),
            resources.GetString("cmbUcWCGender.Items2")});
            this.cmbUcWCGender.Name = "cmbUcWCGender";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.chlbUcWCEquipmentID);
            this.groupBox3.Controls.Add(this.btnUcWCSelectAll);
            this.groupBox3.Controls.Add(this.btnUcWCSelectReverse);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // chlbUcWCEquipmentID
            // 
            this.chlbUcWCEquipmentID.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.chlbUcWCEquipmentID.CheckOnClick = true;
            resources.ApplyResources(this.chlbUcWCEquipmentID, "chlbUcWCEquipmentID");
            this.chlbUcWCEquipmentID.FormattingEnabled = true;
            this.chlbUcWCEquipmentID.Items.AddRange(new object[] {
            resources.GetString("chlbUcWCEquipmentID.Items"),
            resources.GetString("chlbUcWCEquipmentID.Items1"),
            resources.GetString("chlbUcWCEquipmentID.Items2"),
            resources.GetString("chlbUcWCEquipmentID.Items3"),
            resources.GetString("chlbUcWCEquipmentID.Items4"),
            resources.GetString("chlbUcWCEquipmentID.Items5"),
            resources.GetString("chlbUcWCEquipmentID.Items6"),
            resources.GetString("chlbUcWCEquipmentID.Items7"),
            resources.GetString("chlbUcWCEquipmentID.Items8"),
            resources.GetString("chlbUcWCEquipmentID.Items9")});
            this.chlbUcWCEquipmentID.Name = "chlbUcWCEquipmentID";
            this.chlbUcWCEquipmentID.Sorted = true;
            this.chlbUcWCEquipmentID.SelectedValueChanged += new System.EventHandler(this.ChlbUcWCEquipmentID_SelectedValueChanged);
            // 
            // btnUcWCSelectAll
            // 
            resources.ApplyResources(this.btnUcWCSelectAll, "btnUcWCSelectAll");
            this.btnUcWCSelectAll.Name = "btnUcWCSelectAll";
            this.btnUcWCSelectAll.UseVisualStyleBackColor = true;
            this.btnUcWCSelectAll.Click += new System.EventHandler(this.BtnUcWCSelectAll_Click);
            // 
            // btnUcWCSelectReverse
            // 
            resources.ApplyResources(this.btnUcWCSelectReverse, "btnUcWCSelectReverse");
            this.btnUcWCSelectReverse.Name = "btnUcWCSelectReverse";
            this.btnUcWCSelectReverse.UseVisualStyleBackColor = true;
            this.btnUcWCSelectReverse.Click += new System.EventHandler(this.BtnUcWCSelectReverse_Click);
            // 
            // dgvUcWC
            // 
            this.dgvUcWC.AllowUserToAddRows = false;
            this.dgvUcWC.AllowUserToDeleteRows = false;
            this.dgvUcWC.AllowUserToResizeRows = false;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(198, 217, 241);
            this.dgvUcWC.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle6;
            resources.ApplyResources(this.dgvUcWC, "dgvUcWC");
            this.dgvUcWC.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvUcWC.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvUcWC.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvUcWC.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.No,
            this.equipmentid,
            this.date,
            this.weight,
            this.gain,
            this.evenness,
            this.number,
            this.age,
            this.ColBtnShowWeight});
            this.dgvUcWC.Cursor = System.Windows.Forms.Cursors.Hand;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvUcWC.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgvUcWC.Name = "dgvUcWC";
            this.dgvUcWC.ReadOnly = true;
            this.dgvUcWC.RowHeadersVisible = false;
            this.dgvUcWC.RowTemplate.Height = 27;
            this.dgvUcWC.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvUcWC.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvUcWC_CellContentClick);
            this.dgvUcWC.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DgvUcWC_CellMouseDoubleClick);
            // 
            // statusStripUcWC
            // 
            this.statusStripUcWC.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.statusStripUcWC.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripUcWCPrg,
            this.toolStripUcWCStatusLabel});
            resources.ApplyResources(this.statusStripUcWC, "statusStripUcWC");
            this.statusStripUcWC.Name = "statusStripUcWC";
            // 
            // toolStripUcWCPrg
            // 
            this.toolStripUcWCPrg.Name = "toolStripUcWCPrg";
            resources.ApplyResources(this.toolStripUcWCPrg, "toolStripUcWCPrg");
            // 
            // toolStripUcWCStatusLabel
            // 
            resources.ApplyResources(this.toolStripUcWCStatusLabel, "toolStripUcWCStatusLabel");
            this.toolStripUcWCStatusLabel.ForeColor = System.Drawing.Color.DodgerBlue;
            this.toolStripUcWCStatusLabel.Name = "toolStripUcWCStatusLabel";
            this.toolStripUcWCStatusLabel.Spring = true;
            // 
            // No
            // 
            this.No.DataPropertyName = "No";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.No.DefaultCellStyle = dataGridViewCellStyle9;
            resources.ApplyResources(this.No, "No");
            this.No.Name = "No";
            this.No.ReadOnly = true;
            // 
            // equipmentid
            // 
            this.equipmentid.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.equipmentid.DataPropertyName = "DeviceNumber";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.equipmentid.DefaultCellStyle = dataGridViewCellStyle10;
            resources.ApplyResources(this.equipmentid, "equipmentid");
            this.equipmentid.Name = "equipmentid";
            this.equipmentid.ReadOnly = true;
            this.equipmentid.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // date
            // 
            this.date.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.date.DataPropertyName = "Date";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.Format = "yyyy-MM-dd";
            dataGridViewCellStyle11.NullValue = null;
            this.date.DefaultCellStyle = dataGridViewCellStyle11;
            resources.ApplyResources(this.date, "date");
            this.date.Name = "date";
            this.date.ReadOnly = true;
            // 
            // weight
            // 
            this.weight.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.weight.DataPropertyName = "BW/g";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.weight.DefaultCellStyle = dataGridViewCellStyle12;
            resources.ApplyResources(this.weight, "weight");
            this.weight.Name = "weight";
            this.weight.ReadOnly = true;
            // 
            // gain
            // 
            this.gain.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gain.DataPropertyName = "DailyGain/g";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.gain.DefaultCellStyle = dataGridViewCellStyle13;
            resources.ApplyResources(this.gain, "gain");
            this.gain.Name = "gain";
            this.gain.ReadOnly = true;
            // 
            // evenness
            // 
            this.evenness.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.evenness.DataPropertyName = "Uniformity/%";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.evenness.DefaultCellStyle = dataGridViewCellStyle14;
            resources.ApplyResources(this.evenness, "evenness");
            this.evenness.Name = "evenness";
            this.evenness.ReadOnly = true;
            // 
            // number
            // 
            this.number.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.number.DataPropertyName = "DataVolume";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.number.DefaultCellStyle = dataGridViewCellStyle15;
            resources.ApplyResources(this.number, "number");
            this.number.Name = "number";
            this.number.ReadOnly = true;
            // 
            // age
            // 
            this.age.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.age.DataPropertyName = "Age/d";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.age.DefaultCellStyle = dataGridViewCellStyle16;
            resources.ApplyResources(this.age, "age");
            this.age.Name = "age";
            this.age.ReadOnly = true;
            // 
            // ColBtnShowWeight
            // 
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle17.NullValue = "查  看";
            this.ColBtnShowWeight.DefaultCellStyle = dataGridViewCellStyle17;
            this.ColBtnShowWeight.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            resources.ApplyResources(this.ColBtnShowWeight, "ColBtnShowWeight");
            this.ColBtnShowWeight.Name = "ColBtnShowWeight";
            this.ColBtnShowWeight.ReadOnly = true;
            this.ColBtnShowWeight.Text = "";
            // 
            // UCWeightCalculate
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.statusStripUcWC);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.dgvUcWC);
            this.DoubleBuffered = true;
            this.Name = "UCWeightCalculate";
            this.Load += new System.EventHandler(this.UCWeightCalculate_Load);
            this.VisibleChanged += new System.EventHandler(this.UCWeightCalculate_VisibleChanged);
            this.tabPage3.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarInterval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartUcWCHistogram)).EndInit();
            this.tabPage6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvUCWCValidWeight)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvUcWC)).EndInit();
            this.statusStripUcWC.ResumeLayout(false);
            this.statusStripUcWC.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.Button btnUcWCResultSave;
        private System.Windows.Forms.Button btnUcWCCalculate;
        private System.Windows.Forms.DateTimePicker dTPickerUcWCEnd;
        private System.Windows.Forms.DateTimePicker dTPickerUcWCStart;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DateTimePicker dTPickerUcWCBirthday;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btnUcWCPoultryInfoSave;
        private System.Windows.Forms.ComboBox cmbUcWCBreed;
        private System.Windows.Forms.ComboBox cmbUcWCGender;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.CheckedListBox chlbUcWCEquipmentID;
        private System.Windows.Forms.Button btnUcWCSelectAll;
        private System.Windows.Forms.Button btnUcWCSelectReverse;
        private System.Windows.Forms.DataGridView dgvUcWC;
        private System.Windows.Forms.CheckBox chbUcWCMultipleID;
        private System.Windows.Forms.Label lblPoultryInfoRemindText;
        private System.Windows.Forms.StatusStrip statusStripUcWC;
        private System.Windows.Forms.ToolStripProgressBar toolStripUcWCPrg;
        private System.Windows.Forms.ToolStripStatusLabel toolStripUcWCStatusLabel;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.DataVisualization.Charting.Chart chartUcWCHistogram;
        private System.Windows.Forms.TrackBar trackBarInterval;
        private System.Windows.Forms.Label lblValue;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.DataGridView dgvUCWCValidWeight;
        private System.Windows.Forms.Button btnExportCSVFiles;
        private LiveChartsCore.SkiaSharpView.WinForms.CartesianChart csChartUcWCWeight;
        private LiveChartsCore.SkiaSharpView.WinForms.CartesianChart csChartUcWCEvenness;
        private LiveChartsCore.SkiaSharpView.WinForms.CartesianChart csChartUcWCGain;
        private LiveChartsCore.SkiaSharpView.WinForms.CartesianChart csChartUcWCNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn No;
        private System.Windows.Forms.DataGridViewTextBoxColumn equipmentid;
        private System.Windows.Forms.DataGridViewTextBoxColumn date;
        private System.Windows.Forms.DataGridViewTextBoxColumn weight;
        private System.Windows.Forms.DataGridViewTextBoxColumn gain;
        private System.Windows.Forms.DataGridViewTextBoxColumn evenness;
        private System.Windows.Forms.DataGridViewTextBoxColumn number;
        private System.Windows.Forms.DataGridViewTextBoxColumn age;
        private System.Windows.Forms.DataGridViewButtonColumn ColBtnShowWeight;
    }
}

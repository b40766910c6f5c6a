using System.Windows.Forms;
using LiveChartsCore.SkiaSharpView.WinForms;

namespace Weight
{
    partial class UCStatisticalAnalysis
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCStatisticalAnalysis));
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chlbUcSAEquipmentID = new System.Windows.Forms.CheckedListBox();
            this.btnUcWCSelectAll = new System.Windows.Forms.Button();
            this.btnUcWCSelectReverse = new System.Windows.Forms.Button();
            this.btnUcSAImportWeight = new System.Windows.Forms.Button();
            this.cmbUcSACurve = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnUcSACompare = new System.Windows.Forms.Button();
            this.dgvUcSA = new System.Windows.Forms.DataGridView();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.lblCoordinate = new System.Windows.Forms.Label();
            this.csChartUcSAWeight = new LiveChartsCore.SkiaSharpView.WinForms.CartesianChart();
            this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUcSA)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.chlbUcSAEquipmentID);
            this.groupBox1.Controls.Add(this.btnUcWCSelectAll);
            this.groupBox1.Controls.Add(this.btnUcWCSelectReverse);
            this.groupBox1.Controls.Add(this.btnUcSAImportWeight);
            this.groupBox1.Controls.Add(this.cmbUcSACurve);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.btnUcSACompare);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // chlbUcSAEquipmentID
            // 
            this.chlbUcSAEquipmentID.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.chlbUcSAEquipmentID.CheckOnClick = true;
            resources.ApplyResources(this.chlbUcSAEquipmentID, "chlbUcSAEquipmentID");
            this.chlbUcSAEquipmentID.FormattingEnabled = true;
            this.chlbUcSAEquipmentID.Name = "chlbUcSAEquipmentID";
            this.chlbUcSAEquipmentID.Sorted = true;
            this.chlbUcSAEquipmentID.SelectedValueChanged += new System.EventHandler(this.ChlbUcSAEquipmentID_SelectedValueChanged);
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
            // btnUcSAImportWeight
            // 
            resources.ApplyResources(this.btnUcSAImportWeight, "btnUcSAImportWeight");
            this.btnUcSAImportWeight.Name = "btnUcSAImportWeight";
            this.btnUcSAImportWeight.UseVisualStyleBackColor = true;
            this.btnUcSAImportWeight.Click += new System.EventHandler(this.BtnUcSAImportWeight_Click);
            // 
            // cmbUcSACurve
            // 
            this.cmbUcSACurve.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUcSACurve.DropDownWidth = 204;
            resources.ApplyResources(this.cmbUcSACurve, "cmbUcSACurve");
            this.cmbUcSACurve.Name = "cmbUcSACurve";
            this.cmbUcSACurve.Sorted = true;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // btnUcSACompare
            // 
            resources.ApplyResources(this.btnUcSACompare, "btnUcSACompare");
            this.btnUcSACompare.ForeColor = System.Drawing.Color.DodgerBlue;
            this.btnUcSACompare.Name = "btnUcSACompare";
            this.btnUcSACompare.UseVisualStyleBackColor = true;
            this.btnUcSACompare.Click += new System.EventHandler(this.BtnUcSACompare_Click);
            // 
            // dgvUcSA
            // 
            this.dgvUcSA.AllowUserToAddRows = false;
            this.dgvUcSA.AllowUserToDeleteRows = false;
            this.dgvUcSA.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(217)))), ((int)(((byte)(241)))));
            this.dgvUcSA.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            resources.ApplyResources(this.dgvUcSA, "dgvUcSA");
            this.dgvUcSA.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvUcSA.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgvUcSA.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvUcSA.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column8,
            this.date,
            this.Column3,
            this.Column4,
            this.Column5,
            this.Column6,
            this.Column7});
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvUcSA.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvUcSA.GridColor = System.Drawing.Color.White;
            this.dgvUcSA.Name = "dgvUcSA";
            this.dgvUcSA.ReadOnly = true;
            this.dgvUcSA.RowHeadersVisible = false;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgvUcSA.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvUcSA.RowTemplate.Height = 23;
            // 
            // tabControl1
            // 
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.White;
            this.tabPage1.Controls.Add(this.lblCoordinate);
            this.tabPage1.Controls.Add(this.csChartUcSAWeight);
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Name = "tabPage1";
            // 
            // lblCoordinate
            // 
            resources.ApplyResources(this.lblCoordinate, "lblCoordinate");
            this.lblCoordinate.Name = "lblCoordinate";
            // 
            // csChartUcSAWeight
            // 
            resources.ApplyResources(this.csChartUcSAWeight, "csChartUcSAWeight");
            this.csChartUcSAWeight.Name = "csChartUcSAWeight";
            // 
            // Column8
            // 
            this.Column8.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column8.DataPropertyName = "DeviceNumber";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column8.DefaultCellStyle = dataGridViewCellStyle6;
            resources.ApplyResources(this.Column8, "Column8");
            this.Column8.Name = "Column8";
            this.Column8.ReadOnly = true;
            // 
            // date
            // 
            this.date.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.date.DataPropertyName = "Date";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.Format = "yyyy-MM-dd";
            this.date.DefaultCellStyle = dataGridViewCellStyle7;
            resources.ApplyResources(this.date, "date");
            this.date.Name = "date";
            this.date.ReadOnly = true;
            // 
            // Column3
            // 
            this.Column3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column3.DataPropertyName = "BW/g";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column3.DefaultCellStyle = dataGridViewCellStyle8;
            resources.ApplyResources(this.Column3, "Column3");
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            // 
            // Column4
            // 
            this.Column4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column4.DataPropertyName = "DailyGain/g";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column4.DefaultCellStyle = dataGridViewCellStyle9;
            resources.ApplyResources(this.Column4, "Column4");
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            // 
            // Column5
            // 
            this.Column5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column5.DataPropertyName = "Uniformity/%";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column5.DefaultCellStyle = dataGridViewCellStyle10;
            resources.ApplyResources(this.Column5, "Column5");
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            // 
            // Column6
            // 
            this.Column6.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column6.DataPropertyName = "DataVolume";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column6.DefaultCellStyle = dataGridViewCellStyle11;
            resources.ApplyResources(this.Column6, "Column6");
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            // 
            // Column7
            // 
            this.Column7.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column7.DataPropertyName = "Age/d";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column7.DefaultCellStyle = dataGridViewCellStyle3;
            resources.ApplyResources(this.Column7, "Column7");
            this.Column7.Name = "Column7";
            this.Column7.ReadOnly = true;
            // 
            // UCStatisticalAnalysis
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.dgvUcSA);
            this.Name = "UCStatisticalAnalysis";
            this.Load += new System.EventHandler(this.UcStatisticalAnalysis_Load);
            this.VisibleChanged += new System.EventHandler(this.UCStatisticalAnalysis_VisibleChanged);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUcSA)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private GroupBox groupBox1;
        private Button btnUcSAImportWeight;
        private ComboBox cmbUcSACurve;
        private Button btnUcSACompare;
        private Label label1;
        private DataGridView dgvUcSA;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private CheckedListBox chlbUcSAEquipmentID;
        private Button btnUcWCSelectAll;
        private Button btnUcWCSelectReverse;
        private Label label2;
        private Label lblCoordinate;
        private CartesianChart csChartUcSAWeight;
        private DataGridViewTextBoxColumn Column8;
        private DataGridViewTextBoxColumn date;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column4;
        private DataGridViewTextBoxColumn Column5;
        private DataGridViewTextBoxColumn Column6;
        private DataGridViewTextBoxColumn Column7;
    }
}

namespace Weight
{
    partial class UCGrowthCurve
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCGrowthCurve));
            System.Windows.Forms.DataGridViewCellStyle headerCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.gbUcGCListInfo = new System.Windows.Forms.GroupBox();
            this.lblCurveRemindText = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.dgvUcGC = new System.Windows.Forms.DataGridView();
            this.btnUcGCSaveList = new System.Windows.Forms.Button();
            this.txtBoxUcGCNotice = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbUcGCUnit = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnUcGCBWCurveImport = new System.Windows.Forms.Button();
            this.btnUcGCTemplateDownload = new System.Windows.Forms.Button();
            this.btnUcGCCopy = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.cmbUcGCList = new System.Windows.Forms.ComboBox();
            this.btnUcGCDelete = new System.Windows.Forms.Button();
            this.btnUcGCNew = new System.Windows.Forms.Button();
            this.btnUcGCRename = new System.Windows.Forms.Button();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1.SuspendLayout();
            this.gbUcGCListInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUcGC)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.gbUcGCListInfo);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Name = "panel1";
            // 
            // gbUcGCListInfo
            // 
            resources.ApplyResources(this.gbUcGCListInfo, "gbUcGCListInfo");
            this.gbUcGCListInfo.Controls.Add(this.lblCurveRemindText);
            this.gbUcGCListInfo.Controls.Add(this.label1);
            this.gbUcGCListInfo.Controls.Add(this.dgvUcGC);
            this.gbUcGCListInfo.Controls.Add(this.btnUcGCSaveList);
            this.gbUcGCListInfo.Controls.Add(this.txtBoxUcGCNotice);
            this.gbUcGCListInfo.Controls.Add(this.label3);
            this.gbUcGCListInfo.Controls.Add(this.label2);
            this.gbUcGCListInfo.Controls.Add(this.cmbUcGCUnit);
            this.gbUcGCListInfo.Name = "gbUcGCListInfo";
            this.gbUcGCListInfo.TabStop = false;
            // 
            // lblCurveRemindText
            // 
            resources.ApplyResources(this.lblCurveRemindText, "lblCurveRemindText");
            this.lblCurveRemindText.ForeColor = System.Drawing.Color.Gray;
            this.lblCurveRemindText.Name = "lblCurveRemindText";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // dgvUcGC
            // 
            this.dgvUcGC.AllowUserToResizeColumns = false;
            this.dgvUcGC.AllowUserToResizeRows = false;
            resources.ApplyResources(this.dgvUcGC, "dgvUcGC");
            this.dgvUcGC.BackgroundColor = System.Drawing.Color.White;
            headerCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            headerCellStyle.BackColor = System.Drawing.SystemColors.Control;
            headerCellStyle.Font = new System.Drawing.Font("微软雅黑", 12F);
            headerCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            headerCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvUcGC.ColumnHeadersDefaultCellStyle = headerCellStyle;
            this.dgvUcGC.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvUcGC.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2});
            this.dgvUcGC.Name = "dgvUcGC";
            this.dgvUcGC.RowTemplate.Height = 23;
            // 
            // btnUcGCSaveList
            // 
            resources.ApplyResources(this.btnUcGCSaveList, "btnUcGCSaveList");
            this.btnUcGCSaveList.Name = "btnUcGCSaveList";
            this.btnUcGCSaveList.UseVisualStyleBackColor = true;
            this.btnUcGCSaveList.Click += new System.EventHandler(this.BtnUcGCSaveList_Click);
            // 
            // txtBoxUcGCNotice
            // 
            resources.ApplyResources(this.txtBoxUcGCNotice, "txtBoxUcGCNotice");
            this.txtBoxUcGCNotice.Name = "txtBoxUcGCNotice";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // cmbUcGCUnit
            // 
            this.cmbUcGCUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUcGCUnit.FormattingEnabled = true;
            this.cmbUcGCUnit.Items.AddRange(new object[] {
            resources.GetString("cmbUcGCUnit.Items")});
            resources.ApplyResources(this.cmbUcGCUnit, "cmbUcGCUnit");
            this.cmbUcGCUnit.Name = "cmbUcGCUnit";
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.btnUcGCBWCurveImport);
            this.groupBox1.Controls.Add(this.btnUcGCTemplateDownload);
            this.groupBox1.Controls.Add(this.btnUcGCCopy);
            this.groupBox1.Controls.Add(this.panel2);
            this.groupBox1.Controls.Add(this.btnUcGCDelete);
            this.groupBox1.Controls.Add(this.btnUcGCNew);
            this.groupBox1.Controls.Add(this.btnUcGCRename);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // btnUcGCBWCurveImport
            // 
            resources.ApplyResources(this.btnUcGCBWCurveImport, "btnUcGCBWCurveImport");
            this.btnUcGCBWCurveImport.Name = "btnUcGCBWCurveImport";
            this.btnUcGCBWCurveImport.UseVisualStyleBackColor = true;
            this.btnUcGCBWCurveImport.Click += new System.EventHandler(this.BtnUcGCBWCurveImport_Click);
            // 
            // btnUcGCTemplateDownload
            // 
            resources.ApplyResources(this.btnUcGCTemplateDownload, "btnUcGCTemplateDownload");
            this.btnUcGCTemplateDownload.Name = "btnUcGCTemplateDownload";
            this.btnUcGCTemplateDownload.UseVisualStyleBackColor = true;
            this.btnUcGCTemplateDownload.Click += new System.EventHandler(this.BtnUcGCTemplateDownload_Click);
            // 
            // btnUcGCCopy
            // 
            resources.ApplyResources(this.btnUcGCCopy, "btnUcGCCopy");
            this.btnUcGCCopy.Name = "btnUcGCCopy";
            this.btnUcGCCopy.UseVisualStyleBackColor = true;
            this.btnUcGCCopy.Click += new System.EventHandler(this.BtnUcGCCopy_Click);
            // 
            // panel2
            // 
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Controls.Add(this.cmbUcGCList);
            this.panel2.Name = "panel2";
            // 
            // cmbUcGCList
            // 
            resources.ApplyResources(this.cmbUcGCList, "cmbUcGCList");
            this.cmbUcGCList.DropDownHeight = 645;
            this.cmbUcGCList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbUcGCList.FormattingEnabled = true;
            this.cmbUcGCList.Name = "cmbUcGCList";
            this.cmbUcGCList.Sorted = true;
            this.cmbUcGCList.SelectedIndexChanged += new System.EventHandler(this.CmbUcGCList_SelectedIndexChanged);
            // 
            // btnUcGCDelete
            // 
            resources.ApplyResources(this.btnUcGCDelete, "btnUcGCDelete");
            this.btnUcGCDelete.ForeColor = System.Drawing.Color.Red;
            this.btnUcGCDelete.Name = "btnUcGCDelete";
            this.btnUcGCDelete.UseVisualStyleBackColor = true;
            this.btnUcGCDelete.Click += new System.EventHandler(this.BtnUcGCDelete_Click);
            // 
            // btnUcGCNew
            // 
            resources.ApplyResources(this.btnUcGCNew, "btnUcGCNew");
            this.btnUcGCNew.Name = "btnUcGCNew";
            this.btnUcGCNew.UseVisualStyleBackColor = true;
            this.btnUcGCNew.Click += new System.EventHandler(this.BtnUcGCNew_Click);
            // 
            // btnUcGCRename
            // 
            resources.ApplyResources(this.btnUcGCRename, "btnUcGCRename");
            this.btnUcGCRename.Name = "btnUcGCRename";
            this.btnUcGCRename.UseVisualStyleBackColor = true;
            this.btnUcGCRename.Click += new System.EventHandler(this.BtnUcGCRename_Click);
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "Day";
            resources.ApplyResources(this.Column1, "Column1");
            this.Column1.Name = "Column1";
            // 
            // Column2
            // 
            this.Column2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column2.DataPropertyName = "BW";
            resources.ApplyResources(this.Column2, "Column2");
            this.Column2.Name = "Column2";
            // 
            // UCGrowthCurve
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panel1);
            this.Name = "UCGrowthCurve";
            this.Load += new System.EventHandler(this.UCGrowthCurve_Load);
            this.panel1.ResumeLayout(false);
            this.gbUcGCListInfo.ResumeLayout(false);
            this.gbUcGCListInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUcGC)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox gbUcGCListInfo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView dgvUcGC;
        private System.Windows.Forms.Button btnUcGCSaveList;
        private System.Windows.Forms.TextBox txtBoxUcGCNotice;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbUcGCUnit;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ComboBox cmbUcGCList;
        private System.Windows.Forms.Button btnUcGCCopy;
        private System.Windows.Forms.Button btnUcGCDelete;
        private System.Windows.Forms.Button btnUcGCNew;
        private System.Windows.Forms.Button btnUcGCRename;
        private System.Windows.Forms.Label lblCurveRemindText;
        private System.Windows.Forms.Button btnUcGCBWCurveImport;
        private System.Windows.Forms.Button btnUcGCTemplateDownload;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
    }
}

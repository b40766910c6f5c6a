namespace Weight
{
    partial class FrmMain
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            this.panelMenu = new System.Windows.Forms.Panel();
            this.btnImportData = new System.Windows.Forms.Button();
            this.btnWeightCalculate = new System.Windows.Forms.Button();
            this.btnStatisticalAnalysis = new System.Windows.Forms.Button();
            this.btnGrowthCurve = new System.Windows.Forms.Button();
            this.btnSetting = new System.Windows.Forms.Button();
            this.panelMain = new System.Windows.Forms.Panel();
            this.panelMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelMenu
            // 
            resources.ApplyResources(this.panelMenu, "panelMenu");
            this.panelMenu.BackColor = System.Drawing.Color.DodgerBlue;
            this.panelMenu.Controls.Add(this.btnImportData);
            this.panelMenu.Controls.Add(this.btnWeightCalculate);
            this.panelMenu.Controls.Add(this.btnStatisticalAnalysis);
            this.panelMenu.Controls.Add(this.btnGrowthCurve);
            this.panelMenu.Controls.Add(this.btnSetting);
            this.panelMenu.Name = "panelMenu";
            // 
            // btnImportData
            // 
            resources.ApplyResources(this.btnImportData, "btnImportData");
            this.btnImportData.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnImportData.ForeColor = System.Drawing.Color.White;
            this.btnImportData.Name = "btnImportData";
            this.btnImportData.Click += new System.EventHandler(this.BtnImportData_Click);
            // 
            // btnWeightCalculate
            // 
            resources.ApplyResources(this.btnWeightCalculate, "btnWeightCalculate");
            this.btnWeightCalculate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnWeightCalculate.ForeColor = System.Drawing.Color.White;
            this.btnWeightCalculate.Name = "btnWeightCalculate";
            this.btnWeightCalculate.Click += new System.EventHandler(this.BtnWeightCalculate_Click);
            // 
            // btnStatisticalAnalysis
            // 
            resources.ApplyResources(this.btnStatisticalAnalysis, "btnStatisticalAnalysis");
            this.btnStatisticalAnalysis.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStatisticalAnalysis.ForeColor = System.Drawing.Color.White;
            this.btnStatisticalAnalysis.Name = "btnStatisticalAnalysis";
            this.btnStatisticalAnalysis.Click += new System.EventHandler(this.BtnStatisticalAnalysis_Click);
            // 
            // btnGrowthCurve
            // 
            resources.ApplyResources(this.btnGrowthCurve, "btnGrowthCurve");
            this.btnGrowthCurve.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGrowthCurve.ForeColor = System.Drawing.Color.White;
            this.btnGrowthCurve.Name = "btnGrowthCurve";
            this.btnGrowthCurve.Click += new System.EventHandler(this.BtnGrowthCurve_Click);
            // 
            // btnSetting
            // 
            resources.ApplyResources(this.btnSetting, "btnSetting");
            this.btnSetting.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSetting.ForeColor = System.Drawing.Color.White;
            this.btnSetting.Name = "btnSetting";
            this.btnSetting.Click += new System.EventHandler(this.BtnSetting_Click);
            // 
            // panelMain
            // 
            resources.ApplyResources(this.panelMain, "panelMain");
            this.panelMain.Name = "panelMain";
            // 
            // FrmMain
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.panelMenu);
            this.Name = "FrmMain";
            this.panelMenu.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelMenu;
        private System.Windows.Forms.Button btnImportData;
        private System.Windows.Forms.Button btnWeightCalculate;
        private System.Windows.Forms.Button btnStatisticalAnalysis;
        private System.Windows.Forms.Button btnGrowthCurve;
        private System.Windows.Forms.Button btnSetting;
        private System.Windows.Forms.Panel panelMain;
    }
}

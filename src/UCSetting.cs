/*
 * Backs a settings panel with five tabs: breed list, weighing parameters, language, update and
 * about. The constructor reads the language code once into ApplicationLanguage, and the Load
 * handler, the radio handlers and the breed dialog all use it. Breed names are loaded from
 * FileStorage\Breed.txt into both the list box and ListBreed; each add or delete rewrites the
 * whole file from ListBreed. Language and parameter values are stored under AppconfigHelper keys;
 * saving either one asks for confirmation, writes every key (modify if present, add otherwise) and
 * then calls Application.Restart. The two time pickers are cross-checked so the save button stays
 * enabled only while the start time is not later than the end time.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Weight.Properties;
using Connections;

namespace Weight
{
    public class UCSetting : UserControl
    {
        /// <summary>
        ///     软件语言
        /// </summary>
        private string ApplicationLanguage;

        private IContainer components;
        private TabControl tcUcSetting;
        private TabPage tPAbout;
        private PictureBox pictureBox1;
        private PictureBox pictureBox4;
        private PictureBox pictureBox2;
        private Label label6;
        private Label label5;
        private Label label4;
        private Label label3;
        private Label label2;
        private TabPage tPBreed;
        private TabPage tPLanguage;
        private PictureBox pictureBox3;
        private TabPage tPUpdate;
        private PictureBox pictureBox5;
        private Panel panel2;
        private RadioButton rdbtnUcEN_US;
        private RadioButton rdbtnUcZH_TW;
        private RadioButton rdbtnUcZH_CN;
        private Label label11;
        private Panel panel3;
        private Label label1;
        private Button btnfrmSettingBreedDelete;
        private Button btnfrmSettingBreedAdd;
        private ListBox lbfrmSettingBreed;
        private Panel panel1;
        private Label label8;
        private Label label10;
        private Label label9;
        private Label label7;
        private Button button1;
        private TabPage tParameter;
        private PictureBox pictureBox7;
        private Panel panel4;
        private DateTimePicker dTPickerUCSettingEndTime;
        private DateTimePicker dTPickerUCSettingStartTime;
        private Label lblParaTimeStartEndNotice;
        private Button btnParameterSave;
        private Label label19;
        private ComboBox cmbAgeStart;
        private Label label12;
        private TextBox txtBoxMinValidNum;
        private ComboBox cmbMethod;
        private Label label13;
        private Label label14;
        private ComboBox cmbInterface;
        private Label label15;
        private PictureBox pictureBox6;
        private Label label16;
        /// <summary>
        /// Startup directory. The breed file path is built from its Parent, so Breed.txt lives in a
        /// FileStorage folder beside the startup folder, not inside it.
        /// </summary>
        private readonly DirectoryInfo Info = new DirectoryInfo(Application.StartupPath);
        /// <summary>
        /// Mirrors the list box items and is the only source written back to Breed.txt. Load
        /// replaces it with a copy of the file lines, so the two must be kept in step on every add
        /// and remove.
        /// </summary>
        private List<string> ListBreed = new List<string>();
        private Label label17;

        /// <summary>
        /// The language is read before InitializeComponent so that it is already set when Load
        /// runs. If the key is absent it falls back to zh-CN.
        /// </summary>
        public UCSetting()
        {
            var myaHelper = new AppconfigHelper();
            if (myaHelper.ExistItem("LanguageConfig"))
            {
                ApplicationLanguage = myaHelper.ValueItem("LanguageConfig");
            }
            else
            {
                ApplicationLanguage = "zh-CN";
            }
            InitializeComponent();
        }

        /// <summary>
        /// Any stored language other than the three known codes checks the zh-CN radio.
        /// ApplicationLanguage itself keeps the stored value.
        /// </summary>
        private void UCSetting_Load(object sender, EventArgs e)
        {
            //初始化所选语言软件语言没有的话默认选中简体中文
            switch (ApplicationLanguage)
            {
                case "zh-CN":
                    rdbtnUcZH_CN.Checked = true;
                    break;

                case "zh-TW":
                    rdbtnUcZH_TW.Checked = true;
                    break;

                case "en-US":
                    rdbtnUcEN_US.Checked = true;
                    break;

                default:
                    rdbtnUcZH_CN.Checked = true;
                    break;
            }

            // When the file is absent, the list box and ListBreed both stay empty.
            if (File.Exists($"{Info.Parent.FullName}\\FileStorage\\Breed.txt"))
            {
                var ListInfo =
                    File.ReadAllLines($"{Info.Parent.FullName}\\FileStorage\\Breed.txt", Encoding.GetEncoding("utf-8"));
                lbfrmSettingBreed.Items.AddRange(ListInfo);
                // A separate List is built from the array so that later Add/Remove calls on
                // ListBreed do not touch ListInfo.
                var breedList = new List<string>(ListInfo);
                ListBreed = breedList;
            }

            // Each parameter key falls back to a fixed default when missing. The
            // minimum-valid-number default here is "100", while an empty box is saved as "60" in
            // BtnParameterSave_Click.
            var myaHelper = new AppconfigHelper();
            if (myaHelper.ExistItem("WeightInterface"))
            {
                cmbInterface.SelectedItem = myaHelper.ValueItem("WeightInterface");
            }
            else
            {
                cmbInterface.Text = "VS2012";
            }

            if (myaHelper.ExistItem("WeightMethod"))
            {
                cmbMethod.SelectedItem = myaHelper.ValueItem("WeightMethod");
            }
            else
            {
                cmbMethod.Text = "3";
            }

            if (myaHelper.ExistItem("WeightMinValidNum"))
            {
                txtBoxMinValidNum.Text = myaHelper.ValueItem("WeightMinValidNum");
            }
            else
            {
                txtBoxMinValidNum.Text = "100";
            }

            if (myaHelper.ExistItem("AgeStartWith"))
            {
                cmbAgeStart.Text = myaHelper.ValueItem("AgeStartWith");
            }
            else
            {
                cmbAgeStart.Text = "0";
            }

            // Setting Text parses the time into the picker's Value and can raise ValueChanged,
            // which runs TimeCompare.
            if (myaHelper.ExistItem("StartTime"))
            {
                dTPickerUCSettingStartTime.Text = myaHelper.ValueItem("StartTime");
            }
            else
            {
                dTPickerUCSettingStartTime.Text = "00:00:00";
            }

            if (myaHelper.ExistItem("EndTime"))
            {
                dTPickerUCSettingEndTime.Text = myaHelper.ValueItem("EndTime");
            }
            else
            {
                dTPickerUCSettingEndTime.Text = "00:00:00";
            }
        }

        /// <summary>
        /// Substring(3, 2) takes the region part of the code, e.g. "zh-CN" gives "CN" and "en-US"
        /// gives "US". ApplicationLanguage must therefore be at least five characters long.
        /// </summary>
        private void RdbtnUcZH_CN_Click(object sender, EventArgs e)
        {
            SetApplicationLanguage(0, ApplicationLanguage.Substring(3, 2));
        }

        private void RdbtnUcZH_TW_Click(object sender, EventArgs e)
        {
            SetApplicationLanguage(1, ApplicationLanguage.Substring(3, 2));
        }

        private void RdbtnUcEN_US_Click(object sender, EventArgs e)
        {
            SetApplicationLanguage(2, ApplicationLanguage.Substring(3, 2));
        }

        /// <summary>
        /// Maps index 0/1/2 to zh-CN/zh-TW/en-US, with anything else mapped to zh-CN. On Yes it
        /// stores the new code and restarts. On No it restores the previous radio, because the
        /// click has already checked the new one.
        /// </summary>
        private void SetApplicationLanguage(int index, string oldlang)
        {
            //环境语言默认中文
            var newlang = "";
            switch (index)
            {
                case 0:
                    newlang = "zh-CN";
                    break;

                case 1:
                    newlang = "zh-TW";
                    break;

                case 2:
                    newlang = "en-US";
                    break;

                default:
                    newlang = "zh-CN";
                    break;
            }

            // Reuses the same sLang/sLangTitle resource strings that the parameter save dialog
            // shows.
            var chkResult = MessageBox.Show(FrmMain.resManager.GetString("sLang"), FrmMain.resManager.GetString("sLangTitle"), MessageBoxButtons.YesNo,
                MessageBoxIcon.Information);
            if (chkResult == DialogResult.Yes)
            {
                var myaHelper = new AppconfigHelper();
                if (myaHelper.ExistItem("LanguageConfig"))
                    myaHelper.ModifyItem("LanguageConfig", newlang);
                else
                    myaHelper.AddItem("LanguageConfig", newlang);
                Application.Restart();
            }
            else
            {
                // Matches oldlang against the control names, e.g. "TW" is found in "rdbtnUcZH_TW".
                // If no name contains it, the clicked radio stays checked.
                if (rdbtnUcZH_CN.Name.Contains(oldlang))
                    rdbtnUcZH_CN.Checked = true;
                else if (rdbtnUcZH_TW.Name.Contains(oldlang))
                    rdbtnUcZH_TW.Checked = true;
                else if (rdbtnUcEN_US.Name.Contains(oldlang))
                    rdbtnUcEN_US.Checked = true;
            }
        }

        /// <summary>
        /// Prompts for a breed name and appends it to the list and the file. Empty or cancelled
        /// input does nothing.
        /// </summary>
        private void BtnfrmSettingBreedAdd_Click(object sender, EventArgs e)
        {
            //设置FrmInput弹出窗口语言
            var Lang = ApplicationLanguage;
            // Values other than the three codes leave FrmInput's language unchanged.
            switch (Lang)
            {
                case "zh-CN":
                    FrmInput.SetLanguage(FrmInput.Language.zh_CN);
                    break;

                case "zh-TW":
                    FrmInput.SetLanguage(FrmInput.Language.zh_TW);
                    break;

                case "en-US":
                    FrmInput.SetLanguage(FrmInput.Language.English);
                    break;
            }

            var resultValue = "";
            var result = FrmInput.ShowDialog(FrmMain.resManager.GetString("sBreed"), FrmMain.resManager.GetString("sBreedTitle"), FrmInput.Buttons.OkCancel, "");
            // Both OK and Yes are accepted. Any other result leaves resultValue as "", which ends
            // the method at the length check.
            if (result == DialogResult.OK || result == DialogResult.Yes)
            {
                resultValue = FrmInput.ResultValue;
            }

            if (resultValue.Length == 0)
                return;
            // The duplicate check is exact string equality against the list items, so "Abc" and
            // "abc" count as different breeds.
            if (lbfrmSettingBreed.Items.Contains(resultValue))
            {
                MessageBox.Show(string.Format("[{0}]" + FrmMain.resManager.GetString("sBreedRepeat"), resultValue), "Error", MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
            else
            {
                lbfrmSettingBreed.Items.Add(resultValue);
                ListBreed.Add(resultValue);
                lbfrmSettingBreed.Text = resultValue;
                var fileName = $"{Info.Parent.FullName}\\FileStorage\\Breed.txt";
                var ListSave = ListBreed.ToArray();
                // Rewrites the entire file from ListBreed, one name per line.
                File.WriteAllLines(fileName, ListSave);
            }
        }

        /// <summary>
        /// Deletes the selected breed after confirmation, and refuses to remove the last remaining
        /// one.
        /// </summary>
        private void BtnfrmSettingBreedDelete_Click(object sender, EventArgs e)
        {
            var chkResult = MessageBox.Show(FrmMain.resManager.GetString("sBreedDel"), FrmMain.resManager.GetString("sBreedDelTitle"), MessageBoxButtons.YesNo,
                MessageBoxIcon.Warning);
            if (chkResult == DialogResult.Yes)
            {
                // A count of at least two guarantees one breed remains. If nothing is selected,
                // the method returns silently even after the user confirmed.
                if (lbfrmSettingBreed.Items.Count > 1)
                {
                    if (lbfrmSettingBreed.SelectedItem == null)
                        return;
                    var Value = lbfrmSettingBreed.SelectedItem.ToString();
                    // List<string>.Remove and Items.Remove each drop only the first equal entry.
                    // Selecting index 0 afterwards is valid because at least one item remains.
                    ListBreed.Remove(Value);
                    lbfrmSettingBreed.Items.Remove(Value);
                    lbfrmSettingBreed.SelectedIndex = 0;
                    var fileName = $"{Info.Parent.FullName}\\FileStorage\\Breed.txt";
                    var saveBreed = ListBreed.ToArray();
                    File.WriteAllLines(fileName, saveBreed);
                }
                else
                {
                    MessageBox.Show(FrmMain.resManager.GetString("sBreedLeft"));
                }
            }
        }

        /// <summary>
        /// Reads all values before the confirmation dialog. cmbInterface, cmbMethod and cmbAgeStart
        /// must each have a selected item, because SelectedItem.ToString() is called on them.
        /// </summary>
        private void BtnParameterSave_Click(object sender, EventArgs e)
        {
            var classInterface = cmbInterface.SelectedItem.ToString();
            var classMethod = cmbMethod.SelectedItem.ToString();
            var minValiNum = txtBoxMinValidNum.Text;
            var ageStart = cmbAgeStart.SelectedItem.ToString();
            // The 24-hour HH:mm:ss form matches the "00:00:00" default used on load, so stored
            // values round-trip through the picker Text.
            var startTime = dTPickerUCSettingStartTime.Value.ToString("HH:mm:ss");
            var endTime = dTPickerUCSettingEndTime.Value.ToString("HH:mm:ss");
            var myaHelper = new AppconfigHelper();
            var chkResult = MessageBox.Show(FrmMain.resManager.GetString("sLang"), FrmMain.resManager.GetString("sLangTitle"), MessageBoxButtons.YesNo,
                MessageBoxIcon.Information);
            if (chkResult == DialogResult.Yes)
            {
                if (myaHelper.ExistItem("WeightInterface"))
                    myaHelper.ModifyItem("WeightInterface", classInterface);
                else
                    myaHelper.AddItem("WeightInterface", classInterface);

                if (myaHelper.ExistItem("WeightMethod"))
                    myaHelper.ModifyItem("WeightMethod", classMethod);
                else
                    myaHelper.AddItem("WeightMethod", classMethod);

                // Count() here counts the string's characters. The text is not checked to be
                // numeric; only an empty box is replaced with "60".
                if (minValiNum.Count() == 0)
                    minValiNum = "60";
                if (myaHelper.ExistItem("WeightMinValidNum"))
                    myaHelper.ModifyItem("WeightMinValidNum", minValiNum);
                else
                    myaHelper.AddItem("WeightMinValidNum", minValiNum);

                if (myaHelper.ExistItem("AgeStartWith"))
                    myaHelper.ModifyItem("AgeStartWith", ageStart);
                else
                    myaHelper.AddItem("AgeStartWith", ageStart);

                if (myaHelper.ExistItem("StartTime"))
                    myaHelper.ModifyItem("StartTime", startTime);
                else
                    myaHelper.AddItem("StartTime", startTime);

                if (myaHelper.ExistItem("EndTime"))
                    myaHelper.ModifyItem("EndTime", endTime);
                else
                    myaHelper.AddItem("EndTime", endTime);

                Application.Restart();
            }
        }

        /// <summary>
        /// Both pickers run the same check on each change, so editing either side re-evaluates the
        /// pair.
        /// </summary>
        private void DTPickerUCSettingStartTime_ValueChanged(object sender, EventArgs e)
        {
            TimeCompare(dTPickerUCSettingStartTime.Text, dTPickerUCSettingEndTime.Text);
        }

        private void DTPickerUCSettingEndTime_ValueChanged(object sender, EventArgs e)
        {
            TimeCompare(dTPickerUCSettingStartTime.Text, dTPickerUCSettingEndTime.Text);
        }

        /// <summary>
        /// Parses both picker texts as times on the same day and compares them. Equal times count
        /// as valid. Example: start 08:00:00 and end 07:59:59 compare as greater than zero, so the
        /// red notice shows and save is disabled. If either text is empty, the current state is
        /// left as is.
        /// </summary>
        private void TimeCompare(string sTime, string eTime)
        {
            if (sTime.Length > 0 && eTime.Length > 0)
            {
                var timeStart = Convert.ToDateTime(sTime);
                var timeEnd = Convert.ToDateTime(eTime);
                int result = DateTime.Compare(timeStart, timeEnd);
                if (result <= 0)
                {
                    lblParaTimeStartEndNotice.Visible = false;
                    btnParameterSave.Enabled = true;
                }
                else
                {
                    lblParaTimeStartEndNotice.Visible = true;
                    btnParameterSave.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Disposes the designer container only on an explicit dispose, then lets the base class
        /// release the control's handle.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the five tab pages and their panels. ApplyResources loads localized text,
        /// position and size from the control's resource file, and the combo box items also come
        /// from resources (one interface, three methods, two age starts). Radio buttons are wired
        /// to Click rather than CheckedChanged, so setting Checked in code does not trigger a
        /// language change.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCSetting));
            this.tcUcSetting = new System.Windows.Forms.TabControl();
            this.tPBreed = new System.Windows.Forms.TabPage();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.btnfrmSettingBreedDelete = new System.Windows.Forms.Button();
            this.btnfrmSettingBreedAdd = new System.Windows.Forms.Button();
            this.lbfrmSettingBreed = new System.Windows.Forms.ListBox();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.tParameter = new System.Windows.Forms.TabPage();
            this.panel4 = new System.Windows.Forms.Panel();
            this.dTPickerUCSettingEndTime = new System.Windows.Forms.DateTimePicker();
            this.dTPickerUCSettingStartTime = new System.Windows.Forms.DateTimePicker();
            this.lblParaTimeStartEndNotice = new System.Windows.Forms.Label();
            this.btnParameterSave = new System.Windows.Forms.Button();
            this.label19 = new System.Windows.Forms.Label();
            this.cmbAgeStart = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtBoxMinValidNum = new System.Windows.Forms.TextBox();
            this.cmbMethod = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.cmbInterface = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.label16 = new System.Windows.Forms.Label();
            this.tPLanguage = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.rdbtnUcEN_US = new System.Windows.Forms.RadioButton();
            this.rdbtnUcZH_TW = new System.Windows.Forms.RadioButton();
            this.rdbtnUcZH_CN = new System.Windows.Forms.RadioButton();
            this.label11 = new System.Windows.Forms.Label();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.tPUpdate = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.tPAbout = new System.Windows.Forms.TabPage();
            this.label17 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tcUcSetting.SuspendLayout();
            this.tPBreed.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            this.tParameter.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            this.tPLanguage.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.tPUpdate.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            this.tPAbout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // tcUcSetting
            // 
            this.tcUcSetting.Controls.Add(this.tPBreed);
            this.tcUcSetting.Controls.Add(this.tParameter);
            this.tcUcSetting.Controls.Add(this.tPLanguage);
            this.tcUcSetting.Controls.Add(this.tPUpdate);
            this.tcUcSetting.Controls.Add(this.tPAbout);
            resources.ApplyResources(this.tcUcSetting, "tcUcSetting");
            this.tcUcSetting.Name = "tcUcSetting";
            this.tcUcSetting.SelectedIndex = 0;
            this.tcUcSetting.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            // 
            // tPBreed
            // 
            resources.ApplyResources(this.tPBreed, "tPBreed");
            this.tPBreed.Controls.Add(this.panel3);
            this.tPBreed.Name = "tPBreed";
            this.tPBreed.UseVisualStyleBackColor = true;
            // 
            // panel3
            // 
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Controls.Add(this.label1);
            this.panel3.Controls.Add(this.btnfrmSettingBreedDelete);
            this.panel3.Controls.Add(this.btnfrmSettingBreedAdd);
            this.panel3.Controls.Add(this.lbfrmSettingBreed);
            this.panel3.Controls.Add(this.pictureBox7);
            this.panel3.Name = "panel3";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label1.Name = "label1";
            // 
            // btnfrmSettingBreedDelete
            // 
            resources.ApplyResources(this.btnfrmSettingBreedDelete, "btnfrmSettingBreedDelete");
            this.btnfrmSettingBreedDelete.ForeColor = System.Drawing.Color.Red;
            this.btnfrmSettingBreedDelete.Name = "btnfrmSettingBreedDelete";
            this.btnfrmSettingBreedDelete.UseVisualStyleBackColor = true;
            this.btnfrmSettingBreedDelete.Click += new System.EventHandler(this.BtnfrmSettingBreedDelete_Click);
            // 
            // btnfrmSettingBreedAdd
            // 
            resources.ApplyResources(this.btnfrmSettingBreedAdd, "btnfrmSettingBreedAdd");
            this.btnfrmSettingBreedAdd.ForeColor = System.Drawing.Color.DodgerBlue;
            this.btnfrmSettingBreedAdd.Name = "btnfrmSettingBreedAdd";
            this.btnfrmSettingBreedAdd.UseVisualStyleBackColor = true;
            this.btnfrmSettingBreedAdd.Click += new System.EventHandler(this.BtnfrmSettingBreedAdd_Click);
            // 
            // lbfrmSettingBreed
            // 
            this.lbfrmSettingBreed.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.lbfrmSettingBreed, "lbfrmSettingBreed");
            this.lbfrmSettingBreed.FormattingEnabled = true;
            this.lbfrmSettingBreed.MultiColumn = true;
            this.lbfrmSettingBreed.Name = "lbfrmSettingBreed";
            // 
            // pictureBox7
            // 
            this.pictureBox7.Image = global::Weight.Properties.Resources.list1;
            resources.ApplyResources(this.pictureBox7, "pictureBox7");
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.TabStop = false;
            // 
            // tParameter
            // 
            this.tParameter.Controls.Add(this.panel4);
            resources.ApplyResources(this.tParameter, "tParameter");
            this.tParameter.Name = "tParameter";
            this.tParameter.UseVisualStyleBackColor = true;
            // 
            // panel4
            // 
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Controls.Add(this.dTPickerUCSettingEndTime);
            this.panel4.Controls.Add(this.dTPickerUCSettingStartTime);
            this.panel4.Controls.Add(this.lblParaTimeStartEndNotice);
            this.panel4.Controls.Add(this.btnParameterSave);
            this.panel4.Controls.Add(this.label19);
            this.panel4.Controls.Add(this.cmbAgeStart);
            this.panel4.Controls.Add(this.label12);
            this.panel4.Controls.Add(this.txtBoxMinValidNum);
            this.panel4.Controls.Add(this.cmbMethod);
            this.panel4.Controls.Add(this.label13);
            this.panel4.Controls.Add(this.label14);
            this.panel4.Controls.Add(this.cmbInterface);
            this.panel4.Controls.Add(this.label15);
            this.panel4.Controls.Add(this.pictureBox6);
            this.panel4.Controls.Add(this.label16);
            this.panel4.Name = "panel4";
            // 
            // dTPickerUCSettingEndTime
            // 
            resources.ApplyResources(this.dTPickerUCSettingEndTime, "dTPickerUCSettingEndTime");
            this.dTPickerUCSettingEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dTPickerUCSettingEndTime.Name = "dTPickerUCSettingEndTime";
            this.dTPickerUCSettingEndTime.ShowUpDown = true;
            this.dTPickerUCSettingEndTime.ValueChanged += new System.EventHandler(this.DTPickerUCSettingEndTime_ValueChanged);
            // 
            // dTPickerUCSettingStartTime
            // 
            this.dTPickerUCSettingStartTime.CalendarForeColor = System.Drawing.Color.DodgerBlue;
            this.dTPickerUCSettingStartTime.CalendarTitleForeColor = System.Drawing.Color.DodgerBlue;
            resources.ApplyResources(this.dTPickerUCSettingStartTime, "dTPickerUCSettingStartTime");
            this.dTPickerUCSettingStartTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dTPickerUCSettingStartTime.Name = "dTPickerUCSettingStartTime";
            this.dTPickerUCSettingStartTime.ShowUpDown = true;
            this.dTPickerUCSettingStartTime.ValueChanged += new System.EventHandler(this.DTPickerUCSettingStartTime_ValueChanged);
            // 
            // lblParaTimeStartEndNotice
            // 
            resources.ApplyResources(this.lblParaTimeStartEndNotice, "lblParaTimeStartEndNotice");
            this.lblParaTimeStartEndNotice.ForeColor = System.Drawing.Color.Red;
            this.lblParaTimeStartEndNotice.Name = "lblParaTimeStartEndNotice";
            // 
            // btnParameterSave
            // 
            resources.ApplyResources(this.btnParameterSave, "btnParameterSave");
            this.btnParameterSave.ForeColor = System.Drawing.Color.DodgerBlue;
            this.btnParameterSave.Name = "btnParameterSave";
            this.btnParameterSave.UseVisualStyleBackColor = true;
            this.btnParameterSave.Click += new System.EventHandler(this.BtnParameterSave_Click);
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // cmbAgeStart
            // 
            this.cmbAgeStart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbAgeStart, "cmbAgeStart");
            this.cmbAgeStart.ForeColor = System.Drawing.Color.DodgerBlue;
            this.cmbAgeStart.FormattingEnabled = true;
            this.cmbAgeStart.Items.AddRange(new object[] {
            resources.GetString("cmbAgeStart.Items"),
            resources.GetString("cmbAgeStart.Items1")});
            this.cmbAgeStart.Name = "cmbAgeStart";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // txtBoxMinValidNum
            // 
            this.txtBoxMinValidNum.ForeColor = System.Drawing.Color.DodgerBlue;
            resources.ApplyResources(this.txtBoxMinValidNum, "txtBoxMinValidNum");
            this.txtBoxMinValidNum.Name = "txtBoxMinValidNum";
            // 
            // cmbMethod
            // 
            this.cmbMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbMethod, "cmbMethod");
            this.cmbMethod.ForeColor = System.Drawing.Color.DodgerBlue;
            this.cmbMethod.FormattingEnabled = true;
            this.cmbMethod.Items.AddRange(new object[] {
            resources.GetString("cmbMethod.Items"),
            resources.GetString("cmbMethod.Items1"),
            resources.GetString("cmbMethod.Items2")});
            this.cmbMethod.Name = "cmbMethod";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // cmbInterface
            // 
            this.cmbInterface.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbInterface, "cmbInterface");
            this.cmbInterface.ForeColor = System.Drawing.Color.DodgerBlue;
            this.cmbInterface.FormattingEnabled = true;
            this.cmbInterface.Items.AddRange(new object[] {
            resources.GetString("cmbInterface.Items")});
            this.cmbInterface.Name = "cmbInterface";
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // pictureBox6
            // 
            this.pictureBox6.Image = global::Weight.Properties.Resources.paraConfig;
            resources.ApplyResources(this.pictureBox6, "pictureBox6");
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.TabStop = false;
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // tPLanguage
            // 
            this.tPLanguage.Controls.Add(this.panel2);
            this.tPLanguage.Controls.Add(this.pictureBox3);
            resources.ApplyResources(this.tPLanguage, "tPLanguage");
            this.tPLanguage.Name = "tPLanguage";
            this.tPLanguage.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Controls.Add(this.rdbtnUcEN_US);
            this.panel2.Controls.Add(this.rdbtnUcZH_TW);
            this.panel2.Controls.Add(this.rdbtnUcZH_CN);
            this.panel2.Controls.Add(this.label11);
            this.panel2.Name = "panel2";
            // 
            // rdbtnUcEN_US
            // 
            resources.ApplyResources(this.rdbtnUcEN_US, "rdbtnUcEN_US");
            this.rdbtnUcEN_US.Name = "rdbtnUcEN_US";
            this.rdbtnUcEN_US.UseVisualStyleBackColor = true;
            this.rdbtnUcEN_US.Click += new System.EventHandler(this.RdbtnUcEN_US_Click);
            // 
            // rdbtnUcZH_TW
            // 
            resources.ApplyResources(this.rdbtnUcZH_TW, "rdbtnUcZH_TW");
            this.rdbtnUcZH_TW.Name = "rdbtnUcZH_TW";
            this.rdbtnUcZH_TW.UseVisualStyleBackColor = true;
            this.rdbtnUcZH_TW.Click += new System.EventHandler(this.RdbtnUcZH_TW_Click);
            // 
            // rdbtnUcZH_CN
            // 
            resources.ApplyResources(this.rdbtnUcZH_CN, "rdbtnUcZH_CN");
            this.rdbtnUcZH_CN.Name = "rdbtnUcZH_CN";
            this.rdbtnUcZH_CN.UseVisualStyleBackColor = true;
            this.rdbtnUcZH_CN.Click += new System.EventHandler(this.RdbtnUcZH_CN_Click);
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // pictureBox3
            // 
            resources.ApplyResources(this.pictureBox3, "pictureBox3");
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.TabStop = false;
            // 
            // tPUpdate
            // 
            this.tPUpdate.Controls.Add(this.panel1);
            this.tPUpdate.Controls.Add(this.pictureBox5);
            resources.ApplyResources(this.tPUpdate, "tPUpdate");
            this.tPUpdate.Name = "tPUpdate";
            this.tPUpdate.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.button1);
            this.panel1.Name = "panel1";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label10.Name = "label10";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label9.Name = "label9";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // pictureBox5
            // 
            resources.ApplyResources(this.pictureBox5, "pictureBox5");
            this.pictureBox5.Image = global::Weight.Properties.Resources.update;
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.TabStop = false;
            // 
            // tPAbout
            // 
            this.tPAbout.Controls.Add(this.label17);
            this.tPAbout.Controls.Add(this.pictureBox1);
            this.tPAbout.Controls.Add(this.pictureBox4);
            this.tPAbout.Controls.Add(this.pictureBox2);
            this.tPAbout.Controls.Add(this.label6);
            this.tPAbout.Controls.Add(this.label5);
            this.tPAbout.Controls.Add(this.label4);
            this.tPAbout.Controls.Add(this.label3);
            this.tPAbout.Controls.Add(this.label2);
            resources.ApplyResources(this.tPAbout, "tPAbout");
            this.tPAbout.Name = "tPAbout";
            this.tPAbout.UseVisualStyleBackColor = true;
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::Weight.Properties.Resources.logo;
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = global::Weight.Properties.Resources.Mail;
            resources.ApplyResources(this.pictureBox4, "pictureBox4");
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::Weight.Properties.Resources.Tel;
            resources.ApplyResources(this.pictureBox2, "pictureBox2");
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.TabStop = false;
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label2.Name = "label2";
            // 
            // UCSetting
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.tcUcSetting);
            this.Name = "UCSetting";
            this.Load += new System.EventHandler(this.UCSetting_Load);
            this.tcUcSetting.ResumeLayout(false);
            this.tPBreed.ResumeLayout(false);
            this.tPBreed.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            this.tParameter.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            this.tPLanguage.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.tPUpdate.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            this.tPAbout.ResumeLayout(false);
            this.tPAbout.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);

        }
    }
}

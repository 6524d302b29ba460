namespace SytaZo.FIREWALLstaff.FIREWALLstaff
{
	partial class UCReportGeneral
	{
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		#region コンポーネント デザイナで生成されたコード
		
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCReportGeneral));
            this.buttonFolderDialog = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label35 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.labelYearly = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.comboBoxNYDay = new System.Windows.Forms.ComboBox();
            this.label27 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.comboBoxNYTime = new System.Windows.Forms.ComboBox();
            this.label25 = new System.Windows.Forms.Label();
            this.comboBoxStartMonth = new System.Windows.Forms.ComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.checkBoxYearlyHtml = new System.Windows.Forms.CheckBox();
            this.checkBoxYearlyWord = new System.Windows.Forms.CheckBox();
            this.checkBoxYearly = new System.Windows.Forms.CheckBox();
            this.label21 = new System.Windows.Forms.Label();
            this.checkBoxMonthlyHtml = new System.Windows.Forms.CheckBox();
            this.checkBoxMonthlyWord = new System.Windows.Forms.CheckBox();
            this.label20 = new System.Windows.Forms.Label();
            this.checkBoxWeeklyHtml = new System.Windows.Forms.CheckBox();
            this.checkBoxWeeklyWord = new System.Windows.Forms.CheckBox();
            this.label19 = new System.Windows.Forms.Label();
            this.checkBoxDailyHtml = new System.Windows.Forms.CheckBox();
            this.checkBoxDailyWord = new System.Windows.Forms.CheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label15 = new System.Windows.Forms.Label();
            this.radioButtonStartSun = new System.Windows.Forms.RadioButton();
            this.label14 = new System.Windows.Forms.Label();
            this.radioButtonStartMon = new System.Windows.Forms.RadioButton();
            this.comboBoxNDTime = new System.Windows.Forms.ComboBox();
            this.comboBoxNWTime = new System.Windows.Forms.ComboBox();
            this.comboBoxNMTime = new System.Windows.Forms.ComboBox();
            this.comboBoxNMDay = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.comboBoxNWWeek = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.checkBoxMonthly = new System.Windows.Forms.CheckBox();
            this.checkBoxWeekly = new System.Windows.Forms.CheckBox();
            this.checkBoxDaily = new System.Windows.Forms.CheckBox();
            this.textBoxSaveFolder = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.buttonTitleCover = new System.Windows.Forms.Button();
            this.label22 = new System.Windows.Forms.Label();
            this.textBoxSaveFolderHtml = new System.Windows.Forms.TextBox();
            this.buttonFolderDialogHtml = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.checkBoxAppOcrRep = new System.Windows.Forms.CheckBox();
            this.checkBoxTraRep = new System.Windows.Forms.CheckBox();
            this.checkBoxAppEscRep = new System.Windows.Forms.CheckBox();
            this.checkBoxAppPasRep = new System.Windows.Forms.CheckBox();
            this.buttonHtmlSettings = new System.Windows.Forms.Button();
            this.checkBoxSecRep = new System.Windows.Forms.CheckBox();
            this.buttonHeadFootImage = new System.Windows.Forms.Button();
            this.checkBoxNorRep = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.checkBoxKeywordFilter = new System.Windows.Forms.CheckBox();
            this.buttonKeyWordSet = new System.Windows.Forms.Button();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.checkBoxDoDns = new System.Windows.Forms.CheckBox();
            this.groupBoxFilterReport = new System.Windows.Forms.GroupBox();
            this.checkBoxFilterReport = new System.Windows.Forms.CheckBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.radioButtonFilterReportFilterOnly = new System.Windows.Forms.RadioButton();
            this.radioButtonFilterReportBoth = new System.Windows.Forms.RadioButton();
            this.buttonReportMail = new System.Windows.Forms.Button();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.checkBoxReportMail2 = new System.Windows.Forms.CheckBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBoxFilterReport.SuspendLayout();
            this.panel4.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonFolderDialog
            // 
            resources.ApplyResources(this.buttonFolderDialog, "buttonFolderDialog");
            this.buttonFolderDialog.Name = "buttonFolderDialog";
            this.buttonFolderDialog.UseVisualStyleBackColor = true;
            this.buttonFolderDialog.Click += new System.EventHandler(this.buttonFolderDialog_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label35);
            this.groupBox1.Controls.Add(this.label34);
            this.groupBox1.Controls.Add(this.label33);
            this.groupBox1.Controls.Add(this.label24);
            this.groupBox1.Controls.Add(this.labelYearly);
            this.groupBox1.Controls.Add(this.label30);
            this.groupBox1.Controls.Add(this.comboBoxNYDay);
            this.groupBox1.Controls.Add(this.label27);
            this.groupBox1.Controls.Add(this.label26);
            this.groupBox1.Controls.Add(this.comboBoxNYTime);
            this.groupBox1.Controls.Add(this.label25);
            this.groupBox1.Controls.Add(this.comboBoxStartMonth);
            this.groupBox1.Controls.Add(this.label23);
            this.groupBox1.Controls.Add(this.checkBoxYearlyHtml);
            this.groupBox1.Controls.Add(this.checkBoxYearlyWord);
            this.groupBox1.Controls.Add(this.checkBoxYearly);
            this.groupBox1.Controls.Add(this.label21);
            this.groupBox1.Controls.Add(this.checkBoxMonthlyHtml);
            this.groupBox1.Controls.Add(this.checkBoxMonthlyWord);
            this.groupBox1.Controls.Add(this.label20);
            this.groupBox1.Controls.Add(this.checkBoxWeeklyHtml);
            this.groupBox1.Controls.Add(this.checkBoxWeeklyWord);
            this.groupBox1.Controls.Add(this.label19);
            this.groupBox1.Controls.Add(this.checkBoxDailyHtml);
            this.groupBox1.Controls.Add(this.checkBoxDailyWord);
            this.groupBox1.Controls.Add(this.panel1);
            this.groupBox1.Controls.Add(this.comboBoxNDTime);
            this.groupBox1.Controls.Add(this.comboBoxNWTime);
            this.groupBox1.Controls.Add(this.comboBoxNMTime);
            this.groupBox1.Controls.Add(this.comboBoxNMDay);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.comboBoxNWWeek);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.checkBoxMonthly);
            this.groupBox1.Controls.Add(this.checkBoxWeekly);
            this.groupBox1.Controls.Add(this.checkBoxDaily);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // label35
            // 
            resources.ApplyResources(this.label35, "label35");
            this.label35.Name = "label35";
            // 
            // label34
            // 
            resources.ApplyResources(this.label34, "label34");
            this.label34.Name = "label34";
            // 
            // label33
            // 
            resources.ApplyResources(this.label33, "label33");
            this.label33.Name = "label33";
            // 
            // label24
            // 
            resources.ApplyResources(this.label24, "label24");
            this.label24.Name = "label24";
            // 
            // labelYearly
            // 
            resources.ApplyResources(this.labelYearly, "labelYearly");
            this.labelYearly.Name = "labelYearly";
            // 
            // label30
            // 
            resources.ApplyResources(this.label30, "label30");
            this.label30.Name = "label30";
            // 
            // comboBoxNYDay
            // 
            this.comboBoxNYDay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxNYDay.FormattingEnabled = true;
            this.comboBoxNYDay.Items.AddRange(new object[] {
            resources.GetString("comboBoxNYDay.Items"),
            resources.GetString("comboBoxNYDay.Items1"),
            resources.GetString("comboBoxNYDay.Items2"),
            resources.GetString("comboBoxNYDay.Items3"),
            resources.GetString("comboBoxNYDay.Items4"),
            resources.GetString("comboBoxNYDay.Items5"),
            resources.GetString("comboBoxNYDay.Items6"),
            resources.GetString("comboBoxNYDay.Items7"),
            resources.GetString("comboBoxNYDay.Items8"),
            resources.GetString("comboBoxNYDay.Items9"),
            resources.GetString("comboBoxNYDay.Items10"),
            resources.GetString("comboBoxNYDay.Items11"),
            resources.GetString("comboBoxNYDay.Items12"),
            resources.GetString("comboBoxNYDay.Items13"),
            resources.GetString("comboBoxNYDay.Items14"),
            resources.GetString("comboBoxNYDay.Items15"),
            resources.GetString("comboBoxNYDay.Items16"),
            resources.GetString("comboBoxNYDay.Items17"),
            resources.GetString("comboBoxNYDay.Items18"),
            resources.GetString("comboBoxNYDay.Items19"),
            resources.GetString("comboBoxNYDay.Items20"),
            resources.GetString("comboBoxNYDay.Items21"),
            resources.GetString("comboBoxNYDay.Items22"),
            resources.GetString("comboBoxNYDay.Items23"),
            resources.GetString("comboBoxNYDay.Items24"),
            resources.GetString("comboBoxNYDay.Items25"),
            resources.GetString("comboBoxNYDay.Items26"),
            resources.GetString("comboBoxNYDay.Items27")});
            resources.ApplyResources(this.comboBoxNYDay, "comboBoxNYDay");
            this.comboBoxNYDay.Name = "comboBoxNYDay";
            // 
            // label27
            // 
            resources.ApplyResources(this.label27, "label27");
            this.label27.Name = "label27";
            // 
            // label26
            // 
            resources.ApplyResources(this.label26, "label26");
            this.label26.Name = "label26";
            // 
            // comboBoxNYTime
            // 
            this.comboBoxNYTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxNYTime.FormattingEnabled = true;
            this.comboBoxNYTime.Items.AddRange(new object[] {
            resources.GetString("comboBoxNYTime.Items"),
            resources.GetString("comboBoxNYTime.Items1"),
            resources.GetString("comboBoxNYTime.Items2"),
            resources.GetString("comboBoxNYTime.Items3"),
            resources.GetString("comboBoxNYTime.Items4"),
            resources.GetString("comboBoxNYTime.Items5"),
            resources.GetString("comboBoxNYTime.Items6"),
            resources.GetString("comboBoxNYTime.Items7"),
            resources.GetString("comboBoxNYTime.Items8"),
            resources.GetString("comboBoxNYTime.Items9"),
            resources.GetString("comboBoxNYTime.Items10"),
            resources.GetString("comboBoxNYTime.Items11"),
            resources.GetString("comboBoxNYTime.Items12"),
            resources.GetString("comboBoxNYTime.Items13"),
            resources.GetString("comboBoxNYTime.Items14"),
            resources.GetString("comboBoxNYTime.Items15"),
            resources.GetString("comboBoxNYTime.Items16"),
            resources.GetString("comboBoxNYTime.Items17"),
            resources.GetString("comboBoxNYTime.Items18"),
            resources.GetString("comboBoxNYTime.Items19"),
            resources.GetString("comboBoxNYTime.Items20"),
            resources.GetString("comboBoxNYTime.Items21"),
            resources.GetString("comboBoxNYTime.Items22"),
            resources.GetString("comboBoxNYTime.Items23")});
            resources.ApplyResources(this.comboBoxNYTime, "comboBoxNYTime");
            this.comboBoxNYTime.Name = "comboBoxNYTime";
            // 
            // label25
            // 
            resources.ApplyResources(this.label25, "label25");
            this.label25.Name = "label25";
            // 
            // comboBoxStartMonth
            // 
            this.comboBoxStartMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxStartMonth.FormattingEnabled = true;
            this.comboBoxStartMonth.Items.AddRange(new object[] {
            resources.GetString("comboBoxStartMonth.Items"),
            resources.GetString("comboBoxStartMonth.Items1"),
            resources.GetString("comboBoxStartMonth.Items2"),
            resources.GetString("comboBoxStartMonth.Items3"),
            resources.GetString("comboBoxStartMonth.Items4"),
            resources.GetString("comboBoxStartMonth.Items5"),
            resources.GetString("comboBoxStartMonth.Items6"),
            resources.GetString("comboBoxStartMonth.Items7"),
            resources.GetString("comboBoxStartMonth.Items8"),
            resources.GetString("comboBoxStartMonth.Items9"),
            resources.GetString("comboBoxStartMonth.Items10"),
            resources.GetString("comboBoxStartMonth.Items11")});
            resources.ApplyResources(this.comboBoxStartMonth, "comboBoxStartMonth");
            this.comboBoxStartMonth.Name = "comboBoxStartMonth";
            this.comboBoxStartMonth.SelectedIndexChanged += new System.EventHandler(this.comboBoxStartMonth_SelectedIndexChanged);
            // 
            // label23
            // 
            resources.ApplyResources(this.label23, "label23");
            this.label23.Name = "label23";
            // 
            // checkBoxYearlyHtml
            // 
            resources.ApplyResources(this.checkBoxYearlyHtml, "checkBoxYearlyHtml");
            this.checkBoxYearlyHtml.Name = "checkBoxYearlyHtml";
            this.checkBoxYearlyHtml.UseVisualStyleBackColor = true;
            // 
            // checkBoxYearlyWord
            // 
            resources.ApplyResources(this.checkBoxYearlyWord, "checkBoxYearlyWord");
            this.checkBoxYearlyWord.Name = "checkBoxYearlyWord";
            this.checkBoxYearlyWord.UseVisualStyleBackColor = true;
            // 
            // checkBoxYearly
            // 
            resources.ApplyResources(this.checkBoxYearly, "checkBoxYearly");
            this.checkBoxYearly.Name = "checkBoxYearly";
            this.checkBoxYearly.UseVisualStyleBackColor = true;
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            // 
            // checkBoxMonthlyHtml
            // 
            resources.ApplyResources(this.checkBoxMonthlyHtml, "checkBoxMonthlyHtml");
            this.checkBoxMonthlyHtml.Name = "checkBoxMonthlyHtml";
            this.checkBoxMonthlyHtml.UseVisualStyleBackColor = true;
            // 
            // checkBoxMonthlyWord
            // 
            resources.ApplyResources(this.checkBoxMonthlyWord, "checkBoxMonthlyWord");
            this.checkBoxMonthlyWord.Name = "checkBoxMonthlyWord";
            this.checkBoxMonthlyWord.UseVisualStyleBackColor = true;
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // checkBoxWeeklyHtml
            // 
            resources.ApplyResources(this.checkBoxWeeklyHtml, "checkBoxWeeklyHtml");
            this.checkBoxWeeklyHtml.Name = "checkBoxWeeklyHtml";
            this.checkBoxWeeklyHtml.UseVisualStyleBackColor = true;
            // 
            // checkBoxWeeklyWord
            // 
            resources.ApplyResources(this.checkBoxWeeklyWord, "checkBoxWeeklyWord");
            this.checkBoxWeeklyWord.Name = "checkBoxWeeklyWord";
            this.checkBoxWeeklyWord.UseVisualStyleBackColor = true;
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // checkBoxDailyHtml
            // 
            resources.ApplyResources(this.checkBoxDailyHtml, "checkBoxDailyHtml");
            this.checkBoxDailyHtml.Name = "checkBoxDailyHtml";
            this.checkBoxDailyHtml.UseVisualStyleBackColor = true;
            // 
            // checkBoxDailyWord
            // 
            resources.ApplyResources(this.checkBoxDailyWord, "checkBoxDailyWord");
            this.checkBoxDailyWord.Name = "checkBoxDailyWord";
            this.checkBoxDailyWord.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label15);
            this.panel1.Controls.Add(this.radioButtonStartSun);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.radioButtonStartMon);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // radioButtonStartSun
            // 
            resources.ApplyResources(this.radioButtonStartSun, "radioButtonStartSun");
            this.radioButtonStartSun.Name = "radioButtonStartSun";
            this.radioButtonStartSun.UseVisualStyleBackColor = true;
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // radioButtonStartMon
            // 
            resources.ApplyResources(this.radioButtonStartMon, "radioButtonStartMon");
            this.radioButtonStartMon.Checked = true;
            this.radioButtonStartMon.Name = "radioButtonStartMon";
            this.radioButtonStartMon.TabStop = true;
            this.radioButtonStartMon.UseVisualStyleBackColor = true;
            // 
            // comboBoxNDTime
            // 
            this.comboBoxNDTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxNDTime.Items.AddRange(new object[] {
            resources.GetString("comboBoxNDTime.Items"),
            resources.GetString("comboBoxNDTime.Items1"),
            resources.GetString("comboBoxNDTime.Items2"),
            resources.GetString("comboBoxNDTime.Items3"),
            resources.GetString("comboBoxNDTime.Items4"),
            resources.GetString("comboBoxNDTime.Items5"),
            resources.GetString("comboBoxNDTime.Items6"),
            resources.GetString("comboBoxNDTime.Items7"),
            resources.GetString("comboBoxNDTime.Items8"),
            resources.GetString("comboBoxNDTime.Items9"),
            resources.GetString("comboBoxNDTime.Items10"),
            resources.GetString("comboBoxNDTime.Items11"),
            resources.GetString("comboBoxNDTime.Items12"),
            resources.GetString("comboBoxNDTime.Items13"),
            resources.GetString("comboBoxNDTime.Items14"),
            resources.GetString("comboBoxNDTime.Items15"),
            resources.GetString("comboBoxNDTime.Items16"),
            resources.GetString("comboBoxNDTime.Items17"),
            resources.GetString("comboBoxNDTime.Items18"),
            resources.GetString("comboBoxNDTime.Items19"),
            resources.GetString("comboBoxNDTime.Items20"),
            resources.GetString("comboBoxNDTime.Items21"),
            resources.GetString("comboBoxNDTime.Items22"),
            resources.GetString("comboBoxNDTime.Items23")});
            resources.ApplyResources(this.comboBoxNDTime, "comboBoxNDTime");
            this.comboBoxNDTime.Name = "comboBoxNDTime";
            // 
            // comboBoxNWTime
            // 
            this.comboBoxNWTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxNWTime.FormattingEnabled = true;
            this.comboBoxNWTime.Items.AddRange(new object[] {
            resources.GetString("comboBoxNWTime.Items"),
            resources.GetString("comboBoxNWTime.Items1"),
            resources.GetString("comboBoxNWTime.Items2"),
            resources.GetString("comboBoxNWTime.Items3"),
            resources.GetString("comboBoxNWTime.Items4"),
            resources.GetString("comboBoxNWTime.Items5"),
            resources.GetString("comboBoxNWTime.Items6"),
            resources.GetString("comboBoxNWTime.Items7"),
            resources.GetString("comboBoxNWTime.Items8"),
            resources.GetString("comboBoxNWTime.Items9"),
            resources.GetString("comboBoxNWTime.Items10"),
            resources.GetString("comboBoxNWTime.Items11"),
            resources.GetString("comboBoxNWTime.Items12"),
            resources.GetString("comboBoxNWTime.Items13"),
            resources.GetString("comboBoxNWTime.Items14"),
            resources.GetString("comboBoxNWTime.Items15"),
            resources.GetString("comboBoxNWTime.Items16"),
            resources.GetString("comboBoxNWTime.Items17"),
            resources.GetString("comboBoxNWTime.Items18"),
            resources.GetString("comboBoxNWTime.Items19"),
            resources.GetString("comboBoxNWTime.Items20"),
            resources.GetString("comboBoxNWTime.Items21"),
            resources.GetString("comboBoxNWTime.Items22"),
            resources.GetString("comboBoxNWTime.Items23")});
            resources.ApplyResources(this.comboBoxNWTime, "comboBoxNWTime");
            this.comboBoxNWTime.Name = "comboBoxNWTime";
            // 
            // comboBoxNMTime
            // 
            this.comboBoxNMTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxNMTime.FormattingEnabled = true;
            this.comboBoxNMTime.Items.AddRange(new object[] {
            resources.GetString("comboBoxNMTime.Items"),
            resources.GetString("comboBoxNMTime.Items1"),
            resources.GetString("comboBoxNMTime.Items2"),
            resources.GetString("comboBoxNMTime.Items3"),
            resources.GetString("comboBoxNMTime.Items4"),
            resources.GetString("comboBoxNMTime.Items5"),
            resources.GetString("comboBoxNMTime.Items6"),
            resources.GetString("comboBoxNMTime.Items7"),
            resources.GetString("comboBoxNMTime.Items8"),
            resources.GetString("comboBoxNMTime.Items9"),
            resources.GetString("comboBoxNMTime.Items10"),
            resources.GetString("comboBoxNMTime.Items11"),
            resources.GetString("comboBoxNMTime.Items12"),
            resources.GetString("comboBoxNMTime.Items13"),
            resources.GetString("comboBoxNMTime.Items14"),
            resources.GetString("comboBoxNMTime.Items15"),
            resources.GetString("comboBoxNMTime.Items16"),
            resources.GetString("comboBoxNMTime.Items17"),
            resources.GetString("comboBoxNMTime.Items18"),
            resources.GetString("comboBoxNMTime.Items19"),
            resources.GetString("comboBoxNMTime.Items20"),
            resources.GetString("comboBoxNMTime.Items21"),
            resources.GetString("comboBoxNMTime.Items22"),
            resources.GetString("comboBoxNMTime.Items23")});
            resources.ApplyResources(this.comboBoxNMTime, "comboBoxNMTime");
            this.comboBoxNMTime.Name = "comboBoxNMTime";
            // 
            // comboBoxNMDay
            // 
            this.comboBoxNMDay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxNMDay.FormattingEnabled = true;
            this.comboBoxNMDay.Items.AddRange(new object[] {
            resources.GetString("comboBoxNMDay.Items"),
            resources.GetString("comboBoxNMDay.Items1"),
            resources.GetString("comboBoxNMDay.Items2"),
            resources.GetString("comboBoxNMDay.Items3"),
            resources.GetString("comboBoxNMDay.Items4"),
            resources.GetString("comboBoxNMDay.Items5"),
            resources.GetString("comboBoxNMDay.Items6"),
            resources.GetString("comboBoxNMDay.Items7"),
            resources.GetString("comboBoxNMDay.Items8"),
            resources.GetString("comboBoxNMDay.Items9"),
            resources.GetString("comboBoxNMDay.Items10"),
            resources.GetString("comboBoxNMDay.Items11"),
            resources.GetString("comboBoxNMDay.Items12"),
            resources.GetString("comboBoxNMDay.Items13"),
            resources.GetString("comboBoxNMDay.Items14"),
            resources.GetString("comboBoxNMDay.Items15"),
            resources.GetString("comboBoxNMDay.Items16"),
            resources.GetString("comboBoxNMDay.Items17"),
            resources.GetString("comboBoxNMDay.Items18"),
            resources.GetString("comboBoxNMDay.Items19"),
            resources.GetString("comboBoxNMDay.Items20"),
            resources.GetString("comboBoxNMDay.Items21"),
            resources.GetString("comboBoxNMDay.Items22"),
            resources.GetString("comboBoxNMDay.Items23"),
            resources.GetString("comboBoxNMDay.Items24"),
            resources.GetString("comboBoxNMDay.Items25"),
            resources.GetString("comboBoxNMDay.Items26"),
            resources.GetString("comboBoxNMDay.Items27")});
            resources.ApplyResources(this.comboBoxNMDay, "comboBoxNMDay");
            this.comboBoxNMDay.Name = "comboBoxNMDay";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // comboBoxNWWeek
            // 
            this.comboBoxNWWeek.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxNWWeek.FormattingEnabled = true;
            this.comboBoxNWWeek.Items.AddRange(new object[] {
            resources.GetString("comboBoxNWWeek.Items"),
            resources.GetString("comboBoxNWWeek.Items1"),
            resources.GetString("comboBoxNWWeek.Items2"),
            resources.GetString("comboBoxNWWeek.Items3"),
            resources.GetString("comboBoxNWWeek.Items4"),
            resources.GetString("comboBoxNWWeek.Items5"),
            resources.GetString("comboBoxNWWeek.Items6")});
            resources.ApplyResources(this.comboBoxNWWeek, "comboBoxNWWeek");
            this.comboBoxNWWeek.Name = "comboBoxNWWeek";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // checkBoxMonthly
            // 
            resources.ApplyResources(this.checkBoxMonthly, "checkBoxMonthly");
            this.checkBoxMonthly.Name = "checkBoxMonthly";
            this.checkBoxMonthly.UseVisualStyleBackColor = true;
            // 
            // checkBoxWeekly
            // 
            resources.ApplyResources(this.checkBoxWeekly, "checkBoxWeekly");
            this.checkBoxWeekly.Name = "checkBoxWeekly";
            this.checkBoxWeekly.UseVisualStyleBackColor = true;
            // 
            // checkBoxDaily
            // 
            resources.ApplyResources(this.checkBoxDaily, "checkBoxDaily");
            this.checkBoxDaily.Name = "checkBoxDaily";
            this.checkBoxDaily.UseVisualStyleBackColor = true;
            // 
            // textBoxSaveFolder
            // 
            resources.ApplyResources(this.textBoxSaveFolder, "textBoxSaveFolder");
            this.textBoxSaveFolder.Name = "textBoxSaveFolder";
            this.textBoxSaveFolder.ReadOnly = true;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // buttonTitleCover
            // 
            resources.ApplyResources(this.buttonTitleCover, "buttonTitleCover");
            this.buttonTitleCover.Name = "buttonTitleCover";
            this.buttonTitleCover.UseVisualStyleBackColor = true;
            this.buttonTitleCover.Click += new System.EventHandler(this.buttonTitleCover_Click);
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            // 
            // textBoxSaveFolderHtml
            // 
            resources.ApplyResources(this.textBoxSaveFolderHtml, "textBoxSaveFolderHtml");
            this.textBoxSaveFolderHtml.Name = "textBoxSaveFolderHtml";
            this.textBoxSaveFolderHtml.ReadOnly = true;
            // 
            // buttonFolderDialogHtml
            // 
            resources.ApplyResources(this.buttonFolderDialogHtml, "buttonFolderDialogHtml");
            this.buttonFolderDialogHtml.Name = "buttonFolderDialogHtml";
            this.buttonFolderDialogHtml.UseVisualStyleBackColor = true;
            this.buttonFolderDialogHtml.Click += new System.EventHandler(this.buttonFolderDialogHtml_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.checkBoxAppOcrRep);
            this.groupBox2.Controls.Add(this.checkBoxTraRep);
            this.groupBox2.Controls.Add(this.checkBoxAppEscRep);
            this.groupBox2.Controls.Add(this.checkBoxAppPasRep);
            this.groupBox2.Controls.Add(this.buttonHtmlSettings);
            this.groupBox2.Controls.Add(this.checkBoxSecRep);
            this.groupBox2.Controls.Add(this.buttonHeadFootImage);
            this.groupBox2.Controls.Add(this.checkBoxNorRep);
            this.groupBox2.Controls.Add(this.buttonTitleCover);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // checkBoxAppOcrRep
            // 
            resources.ApplyResources(this.checkBoxAppOcrRep, "checkBoxAppOcrRep");
            this.checkBoxAppOcrRep.Name = "checkBoxAppOcrRep";
            this.checkBoxAppOcrRep.UseVisualStyleBackColor = true;
            // 
            // checkBoxTraRep
            // 
            resources.ApplyResources(this.checkBoxTraRep, "checkBoxTraRep");
            this.checkBoxTraRep.Name = "checkBoxTraRep";
            this.checkBoxTraRep.UseVisualStyleBackColor = true;
            // 
            // checkBoxAppEscRep
            // 
            resources.ApplyResources(this.checkBoxAppEscRep, "checkBoxAppEscRep");
            this.checkBoxAppEscRep.Name = "checkBoxAppEscRep";
            this.checkBoxAppEscRep.UseVisualStyleBackColor = true;
            // 
            // checkBoxAppPasRep
            // 
            resources.ApplyResources(this.checkBoxAppPasRep, "checkBoxAppPasRep");
            this.checkBoxAppPasRep.Name = "checkBoxAppPasRep";
            this.checkBoxAppPasRep.UseVisualStyleBackColor = true;
            // 
            // buttonHtmlSettings
            // 
            resources.ApplyResources(this.buttonHtmlSettings, "buttonHtmlSettings");
            this.buttonHtmlSettings.Name = "buttonHtmlSettings";
            this.buttonHtmlSettings.UseVisualStyleBackColor = true;
            this.buttonHtmlSettings.Click += new System.EventHandler(this.buttonHtmlSettings_Click);
            // 
            // checkBoxSecRep
            // 
            resources.ApplyResources(this.checkBoxSecRep, "checkBoxSecRep");
            this.checkBoxSecRep.Name = "checkBoxSecRep";
            this.checkBoxSecRep.UseVisualStyleBackColor = true;
            // 
            // buttonHeadFootImage
            // 
            resources.ApplyResources(this.buttonHeadFootImage, "buttonHeadFootImage");
            this.buttonHeadFootImage.Name = "buttonHeadFootImage";
            this.buttonHeadFootImage.UseVisualStyleBackColor = true;
            this.buttonHeadFootImage.Click += new System.EventHandler(this.buttonHeadFootImage_Click);
            // 
            // checkBoxNorRep
            // 
            resources.ApplyResources(this.checkBoxNorRep, "checkBoxNorRep");
            this.checkBoxNorRep.Name = "checkBoxNorRep";
            this.checkBoxNorRep.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.checkBoxKeywordFilter);
            this.groupBox3.Controls.Add(this.buttonKeyWordSet);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // checkBoxKeywordFilter
            // 
            resources.ApplyResources(this.checkBoxKeywordFilter, "checkBoxKeywordFilter");
            this.checkBoxKeywordFilter.Name = "checkBoxKeywordFilter";
            this.checkBoxKeywordFilter.UseVisualStyleBackColor = true;
            this.checkBoxKeywordFilter.CheckedChanged += new System.EventHandler(this.checkBoxKeywordFilter_CheckedChanged);
            // 
            // buttonKeyWordSet
            // 
            resources.ApplyResources(this.buttonKeyWordSet, "buttonKeyWordSet");
            this.buttonKeyWordSet.Name = "buttonKeyWordSet";
            this.buttonKeyWordSet.UseVisualStyleBackColor = true;
            this.buttonKeyWordSet.Click += new System.EventHandler(this.buttonKeyWordSet_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.checkBoxDoDns);
            resources.ApplyResources(this.groupBox5, "groupBox5");
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.TabStop = false;
            // 
            // checkBoxDoDns
            // 
            resources.ApplyResources(this.checkBoxDoDns, "checkBoxDoDns");
            this.checkBoxDoDns.Name = "checkBoxDoDns";
            this.checkBoxDoDns.UseVisualStyleBackColor = true;
            // 
            // groupBoxFilterReport
            // 
            this.groupBoxFilterReport.Controls.Add(this.checkBoxFilterReport);
            this.groupBoxFilterReport.Controls.Add(this.panel4);
            resources.ApplyResources(this.groupBoxFilterReport, "groupBoxFilterReport");
            this.groupBoxFilterReport.Name = "groupBoxFilterReport";
            this.groupBoxFilterReport.TabStop = false;
            // 
            // checkBoxFilterReport
            // 
            resources.ApplyResources(this.checkBoxFilterReport, "checkBoxFilterReport");
            this.checkBoxFilterReport.Name = "checkBoxFilterReport";
            this.checkBoxFilterReport.UseVisualStyleBackColor = true;
            this.checkBoxFilterReport.CheckedChanged += new System.EventHandler(this.checkBoxFilterReport_CheckedChanged);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.radioButtonFilterReportFilterOnly);
            this.panel4.Controls.Add(this.radioButtonFilterReportBoth);
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Name = "panel4";
            // 
            // radioButtonFilterReportFilterOnly
            // 
            resources.ApplyResources(this.radioButtonFilterReportFilterOnly, "radioButtonFilterReportFilterOnly");
            this.radioButtonFilterReportFilterOnly.Name = "radioButtonFilterReportFilterOnly";
            this.radioButtonFilterReportFilterOnly.TabStop = true;
            this.radioButtonFilterReportFilterOnly.UseVisualStyleBackColor = true;
            // 
            // radioButtonFilterReportBoth
            // 
            resources.ApplyResources(this.radioButtonFilterReportBoth, "radioButtonFilterReportBoth");
            this.radioButtonFilterReportBoth.Name = "radioButtonFilterReportBoth";
            this.radioButtonFilterReportBoth.TabStop = true;
            this.radioButtonFilterReportBoth.UseVisualStyleBackColor = true;
            // 
            // buttonReportMail
            // 
            resources.ApplyResources(this.buttonReportMail, "buttonReportMail");
            this.buttonReportMail.Name = "buttonReportMail";
            this.buttonReportMail.UseVisualStyleBackColor = true;
            this.buttonReportMail.Click += new System.EventHandler(this.buttonReportMail_Click);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.checkBoxReportMail2);
            this.groupBox6.Controls.Add(this.buttonReportMail);
            resources.ApplyResources(this.groupBox6, "groupBox6");
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.TabStop = false;
            // 
            // checkBoxReportMail2
            // 
            resources.ApplyResources(this.checkBoxReportMail2, "checkBoxReportMail2");
            this.checkBoxReportMail2.Name = "checkBoxReportMail2";
            this.checkBoxReportMail2.UseVisualStyleBackColor = true;
            this.checkBoxReportMail2.CheckedChanged += new System.EventHandler(this.checkBoxReportMail2_CheckedChanged);
            // 
            // groupBox4
            // 
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            // 
            // UCReportGeneral
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.groupBoxFilterReport);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.buttonFolderDialogHtml);
            this.Controls.Add(this.textBoxSaveFolderHtml);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.buttonFolderDialog);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.textBoxSaveFolder);
            this.Controls.Add(this.label1);
            this.Name = "UCReportGeneral";
            this.Load += new System.EventHandler(this.UCGeneralReport_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBoxFilterReport.ResumeLayout(false);
            this.groupBoxFilterReport.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
        public SytaZo.FIREWALLstaff.fstaff_util.FstaffDataMain fstaffDataMain;
        private System.Windows.Forms.CheckBox checkBoxReportMail2;
        private System.Windows.Forms.GroupBox groupBox4;
        #endregion
        public SytaZo.FIREWALLstaff.fstaff_util.FirewallData firewallData;
		private System.Windows.Forms.Button buttonFolderDialog;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.RadioButton radioButtonStartSun;
		private System.Windows.Forms.RadioButton radioButtonStartMon;
		private System.Windows.Forms.ComboBox comboBoxNDTime;
		private System.Windows.Forms.ComboBox comboBoxNWTime;
		private System.Windows.Forms.ComboBox comboBoxNMTime;
		private System.Windows.Forms.ComboBox comboBoxNMDay;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.ComboBox comboBoxNWWeek;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.CheckBox checkBoxMonthly;
		private System.Windows.Forms.CheckBox checkBoxWeekly;
		private System.Windows.Forms.CheckBox checkBoxDaily;
		private System.Windows.Forms.TextBox textBoxSaveFolder;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label label21;
        private System.Windows.Forms.CheckBox checkBoxMonthlyHtml;
		private System.Windows.Forms.CheckBox checkBoxMonthlyWord;
		private System.Windows.Forms.Label label20;
        private System.Windows.Forms.CheckBox checkBoxWeeklyHtml;
		private System.Windows.Forms.CheckBox checkBoxWeeklyWord;
		private System.Windows.Forms.Label label19;
        private System.Windows.Forms.CheckBox checkBoxDailyHtml;
		private System.Windows.Forms.CheckBox checkBoxDailyWord;
		private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox textBoxSaveFolderHtml;
        private System.Windows.Forms.Button buttonFolderDialogHtml;
        private System.Windows.Forms.CheckBox checkBoxYearly;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.CheckBox checkBoxYearlyHtml;
        private System.Windows.Forms.CheckBox checkBoxYearlyWord;
        private System.Windows.Forms.ComboBox comboBoxNYTime;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.ComboBox comboBoxStartMonth;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.ComboBox comboBoxNYDay;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox checkBoxAppEscRep;
        private System.Windows.Forms.CheckBox checkBoxAppPasRep;
        private System.Windows.Forms.CheckBox checkBoxSecRep;
        private System.Windows.Forms.CheckBox checkBoxNorRep;
        private System.Windows.Forms.Button buttonTitleCover;
        private System.Windows.Forms.Button buttonHeadFootImage;
        private System.Windows.Forms.Button buttonHtmlSettings;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button buttonKeyWordSet;
        private System.Windows.Forms.CheckBox checkBoxTraRep;
        private System.Windows.Forms.CheckBox checkBoxAppOcrRep;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.CheckBox checkBoxDoDns;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label labelYearly;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.GroupBox groupBoxFilterReport;
        private System.Windows.Forms.RadioButton radioButtonFilterReportFilterOnly;
        private System.Windows.Forms.RadioButton radioButtonFilterReportBoth;
        private System.Windows.Forms.CheckBox checkBoxFilterReport;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Button buttonReportMail;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.CheckBox checkBoxKeywordFilter;
	}
}

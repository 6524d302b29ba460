namespace SytaZo.FIREWALLstaff.FIREWALLstaff
{
    partial class UCReportItemNormalApp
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

        #region コンポーネント デザイナーで生成されたコード

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCReportItemNormalApp));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.buttonSetAll = new System.Windows.Forms.Button();
            this.checkBoxDmz = new System.Windows.Forms.CheckBox();
            this.checkBoxAll = new System.Windows.Forms.CheckBox();
            this.numericUpDownTopAll = new System.Windows.Forms.NumericUpDown();
            this.listViewDailyNormalApp = new System.Windows.Forms.ListView();
            this.columnHeader20 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader21 = new System.Windows.Forms.ColumnHeader();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.buttonSetTop = new System.Windows.Forms.Button();
            this.numericUpDownTopOne = new System.Windows.Forms.NumericUpDown();
            this.buttonDefault = new System.Windows.Forms.Button();
            this.groupBox22 = new System.Windows.Forms.GroupBox();
            this.panelRisk = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.labelRisk = new System.Windows.Forms.Label();
            this.numericUpDownRisk = new System.Windows.Forms.NumericUpDown();
            this.buttonGraphSet = new System.Windows.Forms.Button();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.panelPort = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.cbApp_PortBnd = new System.Windows.Forms.CheckBox();
            this.cbApp_PortCnt = new System.Windows.Forms.CheckBox();
            this.cbApp_Port = new System.Windows.Forms.CheckBox();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.textBox2Rep = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.textBox2Prt = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.textBox1Prt = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBox1Rep = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.buttonOtherConnection = new System.Windows.Forms.Button();
            this.comboBoxApp_AppPort = new System.Windows.Forms.ComboBox();
            this.cbApp_App = new System.Windows.Forms.CheckBox();
            this.cbApp_PortApp = new System.Windows.Forms.CheckBox();
            this.cbApp_AppSrc = new System.Windows.Forms.CheckBox();
            this.cbApp_AppPort = new System.Windows.Forms.CheckBox();
            this.cbApp_CateApp = new System.Windows.Forms.CheckBox();
            this.panelPortApp = new System.Windows.Forms.Panel();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.cbApp_PortAppCnt = new System.Windows.Forms.CheckBox();
            this.cbApp_PortAppBnd = new System.Windows.Forms.CheckBox();
            this.cbApp_AppSrcNum = new System.Windows.Forms.CheckBox();
            this.panelCate = new System.Windows.Forms.Panel();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.cbApp_CateBnd = new System.Windows.Forms.CheckBox();
            this.cbApp_CateCnt = new System.Windows.Forms.CheckBox();
            this.cbApp_CateSrcNum = new System.Windows.Forms.CheckBox();
            this.panelApp = new System.Windows.Forms.Panel();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.cbApp_AppBnd = new System.Windows.Forms.CheckBox();
            this.cbApp_AppCnt = new System.Windows.Forms.CheckBox();
            this.cbApp_CateSrc = new System.Windows.Forms.CheckBox();
            this.cbApp_Cate = new System.Windows.Forms.CheckBox();
            this.cbApp_SrcAppNum = new System.Windows.Forms.CheckBox();
            this.cbApp_SrcApp = new System.Windows.Forms.CheckBox();
            this.panelSrcAppNum = new System.Windows.Forms.Panel();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.cbApp_SrcAppNumBnd = new System.Windows.Forms.CheckBox();
            this.cbApp_SrcAppNumCnt = new System.Windows.Forms.CheckBox();
            this.panelAppSrc = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.cbApp_AppSrcCnt = new System.Windows.Forms.CheckBox();
            this.cbApp_AppSrcBnd = new System.Windows.Forms.CheckBox();
            this.panelSrcApp = new System.Windows.Forms.Panel();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.cbApp_SrcAppCnt = new System.Windows.Forms.CheckBox();
            this.cbApp_SrcAppBnd = new System.Windows.Forms.CheckBox();
            this.comboBoxApp_AppSrcNum = new System.Windows.Forms.ComboBox();
            this.panelCateSrcNum = new System.Windows.Forms.Panel();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.cbApp_CateSrcNumCnt = new System.Windows.Forms.CheckBox();
            this.cbApp_CateSrcNumBnd = new System.Windows.Forms.CheckBox();
            this.cbApp_CateSrcNumAbc = new System.Windows.Forms.CheckBox();
            this.panelCateSrc = new System.Windows.Forms.Panel();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.cbApp_CateSrcCnt = new System.Windows.Forms.CheckBox();
            this.cbApp_CateSrcBnd = new System.Windows.Forms.CheckBox();
            this.panelCateApp = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.cbApp_CateAppCnt = new System.Windows.Forms.CheckBox();
            this.cbApp_CateAppBnd = new System.Windows.Forms.CheckBox();
            this.buttonSumSet = new System.Windows.Forms.Button();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTopAll)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTopOne)).BeginInit();
            this.groupBox22.SuspendLayout();
            this.panelRisk.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRisk)).BeginInit();
            this.groupBox5.SuspendLayout();
            this.panelPort.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.panelPortApp.SuspendLayout();
            this.panelCate.SuspendLayout();
            this.panelApp.SuspendLayout();
            this.panelSrcAppNum.SuspendLayout();
            this.panelAppSrc.SuspendLayout();
            this.panelSrcApp.SuspendLayout();
            this.panelCateSrcNum.SuspendLayout();
            this.panelCateSrc.SuspendLayout();
            this.panelCateApp.SuspendLayout();
            this.groupBox15.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.groupBox3);
            this.groupBox1.Controls.Add(this.listViewDailyNormalApp);
            this.groupBox1.Controls.Add(this.groupBox2);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.buttonSetAll);
            this.groupBox3.Controls.Add(this.checkBoxDmz);
            this.groupBox3.Controls.Add(this.checkBoxAll);
            this.groupBox3.Controls.Add(this.numericUpDownTopAll);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // buttonSetAll
            // 
            resources.ApplyResources(this.buttonSetAll, "buttonSetAll");
            this.buttonSetAll.Name = "buttonSetAll";
            this.buttonSetAll.UseVisualStyleBackColor = true;
            this.buttonSetAll.Click += new System.EventHandler(this.buttonSetAll_Click);
            // 
            // checkBoxDmz
            // 
            resources.ApplyResources(this.checkBoxDmz, "checkBoxDmz");
            this.checkBoxDmz.Name = "checkBoxDmz";
            this.checkBoxDmz.UseVisualStyleBackColor = true;
            this.checkBoxDmz.CheckedChanged += new System.EventHandler(this.checkBoxDmz_CheckedChanged);
            // 
            // checkBoxAll
            // 
            resources.ApplyResources(this.checkBoxAll, "checkBoxAll");
            this.checkBoxAll.Name = "checkBoxAll";
            this.checkBoxAll.UseVisualStyleBackColor = true;
            this.checkBoxAll.CheckedChanged += new System.EventHandler(this.checkBoxAll_CheckedChanged);
            // 
            // numericUpDownTopAll
            // 
            resources.ApplyResources(this.numericUpDownTopAll, "numericUpDownTopAll");
            this.numericUpDownTopAll.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownTopAll.Name = "numericUpDownTopAll";
            this.numericUpDownTopAll.Value = new decimal(new int[] { 10, 0, 0, 0 });
            // 
            // listViewDailyNormalApp
            // 
            this.listViewDailyNormalApp.CheckBoxes = true;
            this.listViewDailyNormalApp.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader20,
            this.columnHeader21});
            this.listViewDailyNormalApp.FullRowSelect = true;
            this.listViewDailyNormalApp.HideSelection = false;
            resources.ApplyResources(this.listViewDailyNormalApp, "listViewDailyNormalApp");
            this.listViewDailyNormalApp.MultiSelect = false;
            this.listViewDailyNormalApp.Name = "listViewDailyNormalApp";
            this.listViewDailyNormalApp.UseCompatibleStateImageBehavior = false;
            this.listViewDailyNormalApp.View = System.Windows.Forms.View.Details;
            this.listViewDailyNormalApp.SelectedIndexChanged += new System.EventHandler(this.listViewDailyNormal_SelectedIndexChanged);
            // 
            // columnHeader20
            // 
            resources.ApplyResources(this.columnHeader20, "columnHeader20");
            // 
            // columnHeader21
            // 
            resources.ApplyResources(this.columnHeader21, "columnHeader21");
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.buttonSetTop);
            this.groupBox2.Controls.Add(this.numericUpDownTopOne);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // buttonSetTop
            // 
            resources.ApplyResources(this.buttonSetTop, "buttonSetTop");
            this.buttonSetTop.Name = "buttonSetTop";
            this.buttonSetTop.UseVisualStyleBackColor = true;
            this.buttonSetTop.Click += new System.EventHandler(this.buttonSetTop_Click);
            // 
            // numericUpDownTopOne
            // 
            resources.ApplyResources(this.numericUpDownTopOne, "numericUpDownTopOne");
            this.numericUpDownTopOne.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownTopOne.Name = "numericUpDownTopOne";
            this.numericUpDownTopOne.Value = new decimal(new int[] { 10, 0, 0, 0 });
            // 
            // buttonDefault
            // 
            resources.ApplyResources(this.buttonDefault, "buttonDefault");
            this.buttonDefault.Name = "buttonDefault";
            this.buttonDefault.UseVisualStyleBackColor = true;
            this.buttonDefault.Click += new System.EventHandler(this.buttonDefault_Click);
            // 
            // groupBox22
            // 
            this.groupBox22.Controls.Add(this.panelRisk);
            this.groupBox22.Controls.Add(this.buttonGraphSet);
            this.groupBox22.Controls.Add(this.groupBox5);
            this.groupBox22.Controls.Add(this.buttonSumSet);
            resources.ApplyResources(this.groupBox22, "groupBox22");
            this.groupBox22.Name = "groupBox22";
            this.groupBox22.TabStop = false;
            // 
            // panelRisk
            // 
            this.panelRisk.Controls.Add(this.label2);
            this.panelRisk.Controls.Add(this.labelRisk);
            this.panelRisk.Controls.Add(this.numericUpDownRisk);
            resources.ApplyResources(this.panelRisk, "panelRisk");
            this.panelRisk.Name = "panelRisk";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // labelRisk
            // 
            resources.ApplyResources(this.labelRisk, "labelRisk");
            this.labelRisk.Name = "labelRisk";
            // 
            // numericUpDownRisk
            // 
            resources.ApplyResources(this.numericUpDownRisk, "numericUpDownRisk");
            this.numericUpDownRisk.Maximum = new decimal(new int[] { 5, 0, 0, 0 });
            this.numericUpDownRisk.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownRisk.Name = "numericUpDownRisk";
            this.numericUpDownRisk.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // buttonGraphSet
            // 
            resources.ApplyResources(this.buttonGraphSet, "buttonGraphSet");
            this.buttonGraphSet.Name = "buttonGraphSet";
            this.buttonGraphSet.UseVisualStyleBackColor = true;
            this.buttonGraphSet.Click += new System.EventHandler(this.buttonGraphSet_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.panelPort);
            this.groupBox5.Controls.Add(this.cbApp_Port);
            this.groupBox5.Controls.Add(this.groupBox11);
            this.groupBox5.Controls.Add(this.comboBoxApp_AppPort);
            this.groupBox5.Controls.Add(this.cbApp_App);
            this.groupBox5.Controls.Add(this.cbApp_PortApp);
            this.groupBox5.Controls.Add(this.cbApp_AppSrc);
            this.groupBox5.Controls.Add(this.cbApp_AppPort);
            this.groupBox5.Controls.Add(this.cbApp_CateApp);
            this.groupBox5.Controls.Add(this.panelPortApp);
            this.groupBox5.Controls.Add(this.cbApp_AppSrcNum);
            this.groupBox5.Controls.Add(this.panelCate);
            this.groupBox5.Controls.Add(this.cbApp_CateSrcNum);
            this.groupBox5.Controls.Add(this.panelApp);
            this.groupBox5.Controls.Add(this.cbApp_CateSrc);
            this.groupBox5.Controls.Add(this.cbApp_Cate);
            this.groupBox5.Controls.Add(this.cbApp_SrcAppNum);
            this.groupBox5.Controls.Add(this.cbApp_SrcApp);
            this.groupBox5.Controls.Add(this.panelSrcAppNum);
            this.groupBox5.Controls.Add(this.panelAppSrc);
            this.groupBox5.Controls.Add(this.panelSrcApp);
            this.groupBox5.Controls.Add(this.comboBoxApp_AppSrcNum);
            this.groupBox5.Controls.Add(this.panelCateSrcNum);
            this.groupBox5.Controls.Add(this.panelCateSrc);
            this.groupBox5.Controls.Add(this.panelCateApp);
            resources.ApplyResources(this.groupBox5, "groupBox5");
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.TabStop = false;
            // 
            // panelPort
            // 
            this.panelPort.AccessibleRole = System.Windows.Forms.AccessibleRole.Separator;
            this.panelPort.Controls.Add(this.label1);
            this.panelPort.Controls.Add(this.label23);
            this.panelPort.Controls.Add(this.cbApp_PortBnd);
            this.panelPort.Controls.Add(this.cbApp_PortCnt);
            resources.ApplyResources(this.panelPort, "panelPort");
            this.panelPort.Name = "panelPort";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label23
            // 
            resources.ApplyResources(this.label23, "label23");
            this.label23.Name = "label23";
            // 
            // cbApp_PortBnd
            // 
            resources.ApplyResources(this.cbApp_PortBnd, "cbApp_PortBnd");
            this.cbApp_PortBnd.Name = "cbApp_PortBnd";
            this.cbApp_PortBnd.UseVisualStyleBackColor = true;
            // 
            // cbApp_PortCnt
            // 
            resources.ApplyResources(this.cbApp_PortCnt, "cbApp_PortCnt");
            this.cbApp_PortCnt.Checked = true;
            this.cbApp_PortCnt.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbApp_PortCnt.Name = "cbApp_PortCnt";
            this.cbApp_PortCnt.UseVisualStyleBackColor = true;
            // 
            // cbApp_Port
            // 
            resources.ApplyResources(this.cbApp_Port, "cbApp_Port");
            this.cbApp_Port.Name = "cbApp_Port";
            this.cbApp_Port.UseVisualStyleBackColor = true;
            this.cbApp_Port.CheckedChanged += new System.EventHandler(this.cbApp_Port_CheckedChanged);
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.groupBox14);
            this.groupBox11.Controls.Add(this.groupBox12);
            this.groupBox11.Controls.Add(this.buttonOtherConnection);
            resources.ApplyResources(this.groupBox11, "groupBox11");
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.TabStop = false;
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.textBox2Rep);
            this.groupBox14.Controls.Add(this.label6);
            this.groupBox14.Controls.Add(this.textBox2Prt);
            this.groupBox14.Controls.Add(this.label4);
            resources.ApplyResources(this.groupBox14, "groupBox14");
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.TabStop = false;
            // 
            // textBox2Rep
            // 
            resources.ApplyResources(this.textBox2Rep, "textBox2Rep");
            this.textBox2Rep.Name = "textBox2Rep";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // textBox2Prt
            // 
            resources.ApplyResources(this.textBox2Prt, "textBox2Prt");
            this.textBox2Prt.Name = "textBox2Prt";
            this.textBox2Prt.TextChanged += new System.EventHandler(this.textBox2Prt_TextChanged);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.textBox1Prt);
            this.groupBox12.Controls.Add(this.label5);
            this.groupBox12.Controls.Add(this.textBox1Rep);
            this.groupBox12.Controls.Add(this.label3);
            resources.ApplyResources(this.groupBox12, "groupBox12");
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.TabStop = false;
            // 
            // textBox1Prt
            // 
            resources.ApplyResources(this.textBox1Prt, "textBox1Prt");
            this.textBox1Prt.Name = "textBox1Prt";
            this.textBox1Prt.TextChanged += new System.EventHandler(this.textBox1Prt_TextChanged);
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // textBox1Rep
            // 
            resources.ApplyResources(this.textBox1Rep, "textBox1Rep");
            this.textBox1Rep.Name = "textBox1Rep";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // buttonOtherConnection
            // 
            resources.ApplyResources(this.buttonOtherConnection, "buttonOtherConnection");
            this.buttonOtherConnection.Name = "buttonOtherConnection";
            this.buttonOtherConnection.UseVisualStyleBackColor = true;
            this.buttonOtherConnection.Click += new System.EventHandler(this.buttonOtherConnection_Click);
            // 
            // comboBoxApp_AppPort
            // 
            this.comboBoxApp_AppPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxApp_AppPort.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxApp_AppPort, "comboBoxApp_AppPort");
            this.comboBoxApp_AppPort.Name = "comboBoxApp_AppPort";
            // 
            // cbApp_App
            // 
            resources.ApplyResources(this.cbApp_App, "cbApp_App");
            this.cbApp_App.Name = "cbApp_App";
            this.cbApp_App.UseVisualStyleBackColor = true;
            this.cbApp_App.CheckedChanged += new System.EventHandler(this.cbApp_App_CheckedChanged);
            // 
            // cbApp_PortApp
            // 
            resources.ApplyResources(this.cbApp_PortApp, "cbApp_PortApp");
            this.cbApp_PortApp.Name = "cbApp_PortApp";
            this.cbApp_PortApp.UseVisualStyleBackColor = true;
            this.cbApp_PortApp.CheckedChanged += new System.EventHandler(this.cbApp_PortApp_CheckedChanged);
            // 
            // cbApp_AppSrc
            // 
            resources.ApplyResources(this.cbApp_AppSrc, "cbApp_AppSrc");
            this.cbApp_AppSrc.Name = "cbApp_AppSrc";
            this.cbApp_AppSrc.UseVisualStyleBackColor = true;
            this.cbApp_AppSrc.CheckedChanged += new System.EventHandler(this.cbApp_AppSrc_CheckedChanged);
            // 
            // cbApp_AppPort
            // 
            resources.ApplyResources(this.cbApp_AppPort, "cbApp_AppPort");
            this.cbApp_AppPort.Name = "cbApp_AppPort";
            this.cbApp_AppPort.UseVisualStyleBackColor = true;
            this.cbApp_AppPort.CheckedChanged += new System.EventHandler(this.cbApp_AppPort_CheckedChanged);
            // 
            // cbApp_CateApp
            // 
            resources.ApplyResources(this.cbApp_CateApp, "cbApp_CateApp");
            this.cbApp_CateApp.Name = "cbApp_CateApp";
            this.cbApp_CateApp.UseVisualStyleBackColor = true;
            this.cbApp_CateApp.CheckedChanged += new System.EventHandler(this.cbApp_CateApp_CheckedChanged);
            // 
            // panelPortApp
            // 
            this.panelPortApp.Controls.Add(this.label25);
            this.panelPortApp.Controls.Add(this.label26);
            this.panelPortApp.Controls.Add(this.cbApp_PortAppCnt);
            this.panelPortApp.Controls.Add(this.cbApp_PortAppBnd);
            resources.ApplyResources(this.panelPortApp, "panelPortApp");
            this.panelPortApp.Name = "panelPortApp";
            // 
            // label25
            // 
            resources.ApplyResources(this.label25, "label25");
            this.label25.Name = "label25";
            // 
            // label26
            // 
            resources.ApplyResources(this.label26, "label26");
            this.label26.Name = "label26";
            // 
            // cbApp_PortAppCnt
            // 
            resources.ApplyResources(this.cbApp_PortAppCnt, "cbApp_PortAppCnt");
            this.cbApp_PortAppCnt.Checked = true;
            this.cbApp_PortAppCnt.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbApp_PortAppCnt.Name = "cbApp_PortAppCnt";
            this.cbApp_PortAppCnt.UseVisualStyleBackColor = true;
            // 
            // cbApp_PortAppBnd
            // 
            resources.ApplyResources(this.cbApp_PortAppBnd, "cbApp_PortAppBnd");
            this.cbApp_PortAppBnd.Name = "cbApp_PortAppBnd";
            this.cbApp_PortAppBnd.UseVisualStyleBackColor = true;
            // 
            // cbApp_AppSrcNum
            // 
            resources.ApplyResources(this.cbApp_AppSrcNum, "cbApp_AppSrcNum");
            this.cbApp_AppSrcNum.Name = "cbApp_AppSrcNum";
            this.cbApp_AppSrcNum.UseVisualStyleBackColor = true;
            this.cbApp_AppSrcNum.CheckedChanged += new System.EventHandler(this.cbApp_AppSrcNum_CheckedChanged);
            // 
            // panelCate
            // 
            this.panelCate.AccessibleRole = System.Windows.Forms.AccessibleRole.Separator;
            this.panelCate.Controls.Add(this.label21);
            this.panelCate.Controls.Add(this.label22);
            this.panelCate.Controls.Add(this.cbApp_CateBnd);
            this.panelCate.Controls.Add(this.cbApp_CateCnt);
            resources.ApplyResources(this.panelCate, "panelCate");
            this.panelCate.Name = "panelCate";
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            // 
            // cbApp_CateBnd
            // 
            resources.ApplyResources(this.cbApp_CateBnd, "cbApp_CateBnd");
            this.cbApp_CateBnd.Name = "cbApp_CateBnd";
            this.cbApp_CateBnd.UseVisualStyleBackColor = true;
            // 
            // cbApp_CateCnt
            // 
            resources.ApplyResources(this.cbApp_CateCnt, "cbApp_CateCnt");
            this.cbApp_CateCnt.Checked = true;
            this.cbApp_CateCnt.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbApp_CateCnt.Name = "cbApp_CateCnt";
            this.cbApp_CateCnt.UseVisualStyleBackColor = true;
            // 
            // cbApp_CateSrcNum
            // 
            resources.ApplyResources(this.cbApp_CateSrcNum, "cbApp_CateSrcNum");
            this.cbApp_CateSrcNum.Name = "cbApp_CateSrcNum";
            this.cbApp_CateSrcNum.UseVisualStyleBackColor = true;
            this.cbApp_CateSrcNum.CheckedChanged += new System.EventHandler(this.cbApp_CateSrcNum_CheckedChanged);
            // 
            // panelApp
            // 
            this.panelApp.AccessibleRole = System.Windows.Forms.AccessibleRole.Separator;
            this.panelApp.Controls.Add(this.label13);
            this.panelApp.Controls.Add(this.label14);
            this.panelApp.Controls.Add(this.cbApp_AppBnd);
            this.panelApp.Controls.Add(this.cbApp_AppCnt);
            resources.ApplyResources(this.panelApp, "panelApp");
            this.panelApp.Name = "panelApp";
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
            // cbApp_AppBnd
            // 
            resources.ApplyResources(this.cbApp_AppBnd, "cbApp_AppBnd");
            this.cbApp_AppBnd.Name = "cbApp_AppBnd";
            this.cbApp_AppBnd.UseVisualStyleBackColor = true;
            // 
            // cbApp_AppCnt
            // 
            resources.ApplyResources(this.cbApp_AppCnt, "cbApp_AppCnt");
            this.cbApp_AppCnt.Checked = true;
            this.cbApp_AppCnt.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbApp_AppCnt.Name = "cbApp_AppCnt";
            this.cbApp_AppCnt.UseVisualStyleBackColor = true;
            // 
            // cbApp_CateSrc
            // 
            resources.ApplyResources(this.cbApp_CateSrc, "cbApp_CateSrc");
            this.cbApp_CateSrc.Name = "cbApp_CateSrc";
            this.cbApp_CateSrc.UseVisualStyleBackColor = true;
            this.cbApp_CateSrc.CheckedChanged += new System.EventHandler(this.cbApp_CateSrc_CheckedChanged);
            // 
            // cbApp_Cate
            // 
            resources.ApplyResources(this.cbApp_Cate, "cbApp_Cate");
            this.cbApp_Cate.Name = "cbApp_Cate";
            this.cbApp_Cate.UseVisualStyleBackColor = true;
            this.cbApp_Cate.CheckedChanged += new System.EventHandler(this.cbApp_Cate_CheckedChanged);
            // 
            // cbApp_SrcAppNum
            // 
            resources.ApplyResources(this.cbApp_SrcAppNum, "cbApp_SrcAppNum");
            this.cbApp_SrcAppNum.Name = "cbApp_SrcAppNum";
            this.cbApp_SrcAppNum.UseVisualStyleBackColor = true;
            this.cbApp_SrcAppNum.CheckedChanged += new System.EventHandler(this.cbApp_SrcAppNum_CheckedChanged);
            // 
            // cbApp_SrcApp
            // 
            resources.ApplyResources(this.cbApp_SrcApp, "cbApp_SrcApp");
            this.cbApp_SrcApp.Name = "cbApp_SrcApp";
            this.cbApp_SrcApp.UseVisualStyleBackColor = true;
            this.cbApp_SrcApp.CheckedChanged += new System.EventHandler(this.cbApp_SrcApp_CheckedChanged);
            // 
            // panelSrcAppNum
            // 
            this.panelSrcAppNum.Controls.Add(this.label15);
            this.panelSrcAppNum.Controls.Add(this.label16);
            this.panelSrcAppNum.Controls.Add(this.cbApp_SrcAppNumBnd);
            this.panelSrcAppNum.Controls.Add(this.cbApp_SrcAppNumCnt);
            resources.ApplyResources(this.panelSrcAppNum, "panelSrcAppNum");
            this.panelSrcAppNum.Name = "panelSrcAppNum";
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // cbApp_SrcAppNumBnd
            // 
            resources.ApplyResources(this.cbApp_SrcAppNumBnd, "cbApp_SrcAppNumBnd");
            this.cbApp_SrcAppNumBnd.Name = "cbApp_SrcAppNumBnd";
            this.cbApp_SrcAppNumBnd.UseVisualStyleBackColor = true;
            // 
            // cbApp_SrcAppNumCnt
            // 
            resources.ApplyResources(this.cbApp_SrcAppNumCnt, "cbApp_SrcAppNumCnt");
            this.cbApp_SrcAppNumCnt.Checked = true;
            this.cbApp_SrcAppNumCnt.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbApp_SrcAppNumCnt.Name = "cbApp_SrcAppNumCnt";
            this.cbApp_SrcAppNumCnt.UseVisualStyleBackColor = true;
            // 
            // panelAppSrc
            // 
            this.panelAppSrc.Controls.Add(this.label8);
            this.panelAppSrc.Controls.Add(this.label7);
            this.panelAppSrc.Controls.Add(this.cbApp_AppSrcCnt);
            this.panelAppSrc.Controls.Add(this.cbApp_AppSrcBnd);
            resources.ApplyResources(this.panelAppSrc, "panelAppSrc");
            this.panelAppSrc.Name = "panelAppSrc";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // cbApp_AppSrcCnt
            // 
            resources.ApplyResources(this.cbApp_AppSrcCnt, "cbApp_AppSrcCnt");
            this.cbApp_AppSrcCnt.Checked = true;
            this.cbApp_AppSrcCnt.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbApp_AppSrcCnt.Name = "cbApp_AppSrcCnt";
            this.cbApp_AppSrcCnt.UseVisualStyleBackColor = true;
            // 
            // cbApp_AppSrcBnd
            // 
            resources.ApplyResources(this.cbApp_AppSrcBnd, "cbApp_AppSrcBnd");
            this.cbApp_AppSrcBnd.Name = "cbApp_AppSrcBnd";
            this.cbApp_AppSrcBnd.UseVisualStyleBackColor = true;
            // 
            // panelSrcApp
            // 
            this.panelSrcApp.Controls.Add(this.label19);
            this.panelSrcApp.Controls.Add(this.label20);
            this.panelSrcApp.Controls.Add(this.cbApp_SrcAppCnt);
            this.panelSrcApp.Controls.Add(this.cbApp_SrcAppBnd);
            resources.ApplyResources(this.panelSrcApp, "panelSrcApp");
            this.panelSrcApp.Name = "panelSrcApp";
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // cbApp_SrcAppCnt
            // 
            resources.ApplyResources(this.cbApp_SrcAppCnt, "cbApp_SrcAppCnt");
            this.cbApp_SrcAppCnt.Checked = true;
            this.cbApp_SrcAppCnt.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbApp_SrcAppCnt.Name = "cbApp_SrcAppCnt";
            this.cbApp_SrcAppCnt.UseVisualStyleBackColor = true;
            // 
            // cbApp_SrcAppBnd
            // 
            resources.ApplyResources(this.cbApp_SrcAppBnd, "cbApp_SrcAppBnd");
            this.cbApp_SrcAppBnd.Name = "cbApp_SrcAppBnd";
            this.cbApp_SrcAppBnd.UseVisualStyleBackColor = true;
            // 
            // comboBoxApp_AppSrcNum
            // 
            this.comboBoxApp_AppSrcNum.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxApp_AppSrcNum.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxApp_AppSrcNum, "comboBoxApp_AppSrcNum");
            this.comboBoxApp_AppSrcNum.Name = "comboBoxApp_AppSrcNum";
            this.comboBoxApp_AppSrcNum.SelectedIndexChanged += new System.EventHandler(this.comboBoxApp_AppSrcNum_SelectedIndexChanged);
            // 
            // panelCateSrcNum
            // 
            this.panelCateSrcNum.Controls.Add(this.label17);
            this.panelCateSrcNum.Controls.Add(this.label18);
            this.panelCateSrcNum.Controls.Add(this.cbApp_CateSrcNumCnt);
            this.panelCateSrcNum.Controls.Add(this.cbApp_CateSrcNumBnd);
            this.panelCateSrcNum.Controls.Add(this.cbApp_CateSrcNumAbc);
            resources.ApplyResources(this.panelCateSrcNum, "panelCateSrcNum");
            this.panelCateSrcNum.Name = "panelCateSrcNum";
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // cbApp_CateSrcNumCnt
            // 
            resources.ApplyResources(this.cbApp_CateSrcNumCnt, "cbApp_CateSrcNumCnt");
            this.cbApp_CateSrcNumCnt.Checked = true;
            this.cbApp_CateSrcNumCnt.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbApp_CateSrcNumCnt.Name = "cbApp_CateSrcNumCnt";
            this.cbApp_CateSrcNumCnt.UseVisualStyleBackColor = true;
            // 
            // cbApp_CateSrcNumBnd
            // 
            resources.ApplyResources(this.cbApp_CateSrcNumBnd, "cbApp_CateSrcNumBnd");
            this.cbApp_CateSrcNumBnd.Name = "cbApp_CateSrcNumBnd";
            this.cbApp_CateSrcNumBnd.UseVisualStyleBackColor = true;
            // 
            // cbApp_CateSrcNumAbc
            // 
            resources.ApplyResources(this.cbApp_CateSrcNumAbc, "cbApp_CateSrcNumAbc");
            this.cbApp_CateSrcNumAbc.Name = "cbApp_CateSrcNumAbc";
            this.cbApp_CateSrcNumAbc.UseVisualStyleBackColor = true;
            // 
            // panelCateSrc
            // 
            this.panelCateSrc.Controls.Add(this.label11);
            this.panelCateSrc.Controls.Add(this.label12);
            this.panelCateSrc.Controls.Add(this.cbApp_CateSrcCnt);
            this.panelCateSrc.Controls.Add(this.cbApp_CateSrcBnd);
            resources.ApplyResources(this.panelCateSrc, "panelCateSrc");
            this.panelCateSrc.Name = "panelCateSrc";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // cbApp_CateSrcCnt
            // 
            resources.ApplyResources(this.cbApp_CateSrcCnt, "cbApp_CateSrcCnt");
            this.cbApp_CateSrcCnt.Checked = true;
            this.cbApp_CateSrcCnt.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbApp_CateSrcCnt.Name = "cbApp_CateSrcCnt";
            this.cbApp_CateSrcCnt.UseVisualStyleBackColor = true;
            // 
            // cbApp_CateSrcBnd
            // 
            resources.ApplyResources(this.cbApp_CateSrcBnd, "cbApp_CateSrcBnd");
            this.cbApp_CateSrcBnd.Name = "cbApp_CateSrcBnd";
            this.cbApp_CateSrcBnd.UseVisualStyleBackColor = true;
            // 
            // panelCateApp
            // 
            this.panelCateApp.Controls.Add(this.label9);
            this.panelCateApp.Controls.Add(this.label10);
            this.panelCateApp.Controls.Add(this.cbApp_CateAppCnt);
            this.panelCateApp.Controls.Add(this.cbApp_CateAppBnd);
            resources.ApplyResources(this.panelCateApp, "panelCateApp");
            this.panelCateApp.Name = "panelCateApp";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // cbApp_CateAppCnt
            // 
            resources.ApplyResources(this.cbApp_CateAppCnt, "cbApp_CateAppCnt");
            this.cbApp_CateAppCnt.Checked = true;
            this.cbApp_CateAppCnt.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbApp_CateAppCnt.Name = "cbApp_CateAppCnt";
            this.cbApp_CateAppCnt.UseVisualStyleBackColor = true;
            // 
            // cbApp_CateAppBnd
            // 
            resources.ApplyResources(this.cbApp_CateAppBnd, "cbApp_CateAppBnd");
            this.cbApp_CateAppBnd.Name = "cbApp_CateAppBnd";
            this.cbApp_CateAppBnd.UseVisualStyleBackColor = true;
            // 
            // buttonSumSet
            // 
            resources.ApplyResources(this.buttonSumSet, "buttonSumSet");
            this.buttonSumSet.Name = "buttonSumSet";
            this.buttonSumSet.UseVisualStyleBackColor = true;
            this.buttonSumSet.Click += new System.EventHandler(this.buttonSumSet_Click);
            // 
            // groupBox15
            // 
            this.groupBox15.Controls.Add(this.buttonDefault);
            this.groupBox15.Controls.Add(this.groupBox1);
            this.groupBox15.Controls.Add(this.groupBox22);
            resources.ApplyResources(this.groupBox15, "groupBox15");
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.TabStop = false;
            // 
            // UCReportItemNormalApp
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox15);
            this.Name = "UCReportItemNormalApp";
            this.Load += new System.EventHandler(this.UCReportItemNormal_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTopAll)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTopOne)).EndInit();
            this.groupBox22.ResumeLayout(false);
            this.panelRisk.ResumeLayout(false);
            this.panelRisk.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRisk)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.panelPort.ResumeLayout(false);
            this.panelPort.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.panelPortApp.ResumeLayout(false);
            this.panelPortApp.PerformLayout();
            this.panelCate.ResumeLayout(false);
            this.panelCate.PerformLayout();
            this.panelApp.ResumeLayout(false);
            this.panelApp.PerformLayout();
            this.panelSrcAppNum.ResumeLayout(false);
            this.panelSrcAppNum.PerformLayout();
            this.panelAppSrc.ResumeLayout(false);
            this.panelAppSrc.PerformLayout();
            this.panelSrcApp.ResumeLayout(false);
            this.panelSrcApp.PerformLayout();
            this.panelCateSrcNum.ResumeLayout(false);
            this.panelCateSrcNum.PerformLayout();
            this.panelCateSrc.ResumeLayout(false);
            this.panelCateSrc.PerformLayout();
            this.panelCateApp.ResumeLayout(false);
            this.panelCateApp.PerformLayout();
            this.groupBox15.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button buttonDefault;
        private System.Windows.Forms.Button buttonSetAll;
        private System.Windows.Forms.CheckBox checkBoxDmz;
        private System.Windows.Forms.CheckBox checkBoxAll;
        private System.Windows.Forms.NumericUpDown numericUpDownTopAll;
        private System.Windows.Forms.ListView listViewDailyNormalApp;
        private System.Windows.Forms.ColumnHeader columnHeader20;
        private System.Windows.Forms.ColumnHeader columnHeader21;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button buttonSetTop;
        private System.Windows.Forms.NumericUpDown numericUpDownTopOne;
        private System.Windows.Forms.GroupBox groupBox22;
        private System.Windows.Forms.CheckBox cbApp_CateSrcNum;
        private System.Windows.Forms.CheckBox cbApp_AppSrcNum;
        private System.Windows.Forms.CheckBox cbApp_CateApp;
        private System.Windows.Forms.CheckBox cbApp_AppSrc;
        private System.Windows.Forms.Button buttonOtherConnection;
        private System.Windows.Forms.GroupBox groupBox15;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Button buttonSumSet;
        private System.Windows.Forms.CheckBox cbApp_CateSrcNumAbc;
        private System.Windows.Forms.CheckBox cbApp_SrcAppNum;
        private System.Windows.Forms.CheckBox cbApp_CateSrc;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.GroupBox groupBox14;
        private System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBox1Rep;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBox2Rep;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textBox2Prt;
        private System.Windows.Forms.TextBox textBox1Prt;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.CheckBox cbApp_SrcApp;
        private System.Windows.Forms.NumericUpDown numericUpDownRisk;
        private System.Windows.Forms.Label labelRisk;
        private System.Windows.Forms.CheckBox cbApp_CateSrcBnd;
        private System.Windows.Forms.CheckBox cbApp_CateSrcCnt;
        private System.Windows.Forms.CheckBox cbApp_CateSrcNumBnd;
        private System.Windows.Forms.CheckBox cbApp_CateSrcNumCnt;
        private System.Windows.Forms.CheckBox cbApp_CateAppBnd;
        private System.Windows.Forms.CheckBox cbApp_CateAppCnt;
        private System.Windows.Forms.CheckBox cbApp_AppSrcBnd;
        private System.Windows.Forms.CheckBox cbApp_AppSrcCnt;
        private System.Windows.Forms.CheckBox cbApp_SrcAppBnd;
        private System.Windows.Forms.CheckBox cbApp_SrcAppCnt;
        private System.Windows.Forms.CheckBox cbApp_SrcAppNumBnd;
        private System.Windows.Forms.CheckBox cbApp_SrcAppNumCnt;
        private System.Windows.Forms.ComboBox comboBoxApp_AppSrcNum;
        private System.Windows.Forms.Panel panelCateApp;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Panel panelAppSrc;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Panel panelSrcAppNum;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Panel panelCateSrcNum;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Panel panelCateSrc;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Panel panelSrcApp;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Panel panelCate;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.CheckBox cbApp_CateBnd;
        private System.Windows.Forms.CheckBox cbApp_CateCnt;
        private System.Windows.Forms.Panel panelApp;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.CheckBox cbApp_AppBnd;
        private System.Windows.Forms.CheckBox cbApp_AppCnt;
        private System.Windows.Forms.CheckBox cbApp_Cate;
        private System.Windows.Forms.CheckBox cbApp_App;
        private System.Windows.Forms.Panel panelPortApp;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.CheckBox cbApp_PortAppCnt;
        private System.Windows.Forms.CheckBox cbApp_PortAppBnd;
        private System.Windows.Forms.CheckBox cbApp_PortApp;
        private System.Windows.Forms.CheckBox cbApp_AppPort;
        private System.Windows.Forms.ComboBox comboBoxApp_AppPort;
        private System.Windows.Forms.Button buttonGraphSet;
        private System.Windows.Forms.CheckBox cbApp_Port;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panelRisk;
        private System.Windows.Forms.Panel panelPort;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.CheckBox cbApp_PortBnd;
        private System.Windows.Forms.CheckBox cbApp_PortCnt;
    }
}

namespace SytaZo.FIREWALLstaff.FIREWALLstaff
{
    partial class UCReportItemSecurityApp
    {
        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCReportItemSecurityApp));
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.buttonDefault = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.buttonSetAll = new System.Windows.Forms.Button();
            this.checkBoxDmz = new System.Windows.Forms.CheckBox();
            this.checkBoxAll = new System.Windows.Forms.CheckBox();
            this.numericUpDownTopAll = new System.Windows.Forms.NumericUpDown();
            this.listViewDailySecurityApp = new System.Windows.Forms.ListView();
            this.columnHeader20 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader21 = new System.Windows.Forms.ColumnHeader();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.buttonSetTop = new System.Windows.Forms.Button();
            this.numericUpDownTopOne = new System.Windows.Forms.NumericUpDown();
            this.groupBox22 = new System.Windows.Forms.GroupBox();
            this.panelRisk = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.numericUpDownRisk = new System.Windows.Forms.NumericUpDown();
            this.buttonGraphSet = new System.Windows.Forms.Button();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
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
            this.cbApp_AppPort = new System.Windows.Forms.CheckBox();
            this.cbApp_App = new System.Windows.Forms.CheckBox();
            this.cbApp_PortApp = new System.Windows.Forms.CheckBox();
            this.cbApp_AppSrc = new System.Windows.Forms.CheckBox();
            this.cbApp_Cate = new System.Windows.Forms.CheckBox();
            this.cbApp_CateApp = new System.Windows.Forms.CheckBox();
            this.cbApp_AppSrcNum = new System.Windows.Forms.CheckBox();
            this.panelCateSrcNum = new System.Windows.Forms.Panel();
            this.cbApp_CateSrcNumCnt = new System.Windows.Forms.CheckBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.cbApp_CateSrcNumAbc = new System.Windows.Forms.CheckBox();
            this.cbApp_CateSrcNum = new System.Windows.Forms.CheckBox();
            this.comboBoxApp_AppSrcNum = new System.Windows.Forms.ComboBox();
            this.cbApp_CateSrc = new System.Windows.Forms.CheckBox();
            this.cbApp_SrcApp = new System.Windows.Forms.CheckBox();
            this.cbApp_SrcAppNum = new System.Windows.Forms.CheckBox();
            this.buttonSumSet = new System.Windows.Forms.Button();
            this.groupBox15.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTopAll)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTopOne)).BeginInit();
            this.groupBox22.SuspendLayout();
            this.panelRisk.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRisk)).BeginInit();
            this.groupBox5.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.panelCateSrcNum.SuspendLayout();
            this.SuspendLayout();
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
            // buttonDefault
            // 
            resources.ApplyResources(this.buttonDefault, "buttonDefault");
            this.buttonDefault.Name = "buttonDefault";
            this.buttonDefault.UseVisualStyleBackColor = true;
            this.buttonDefault.Click += new System.EventHandler(this.buttonDefault_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.groupBox3);
            this.groupBox1.Controls.Add(this.listViewDailySecurityApp);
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
            this.numericUpDownTopAll.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownTopAll.Name = "numericUpDownTopAll";
            this.numericUpDownTopAll.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // listViewDailySecurityApp
            // 
            this.listViewDailySecurityApp.CheckBoxes = true;
            this.listViewDailySecurityApp.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader20,
            this.columnHeader21});
            this.listViewDailySecurityApp.FullRowSelect = true;
            this.listViewDailySecurityApp.HideSelection = false;
            resources.ApplyResources(this.listViewDailySecurityApp, "listViewDailySecurityApp");
            this.listViewDailySecurityApp.MultiSelect = false;
            this.listViewDailySecurityApp.Name = "listViewDailySecurityApp";
            this.listViewDailySecurityApp.UseCompatibleStateImageBehavior = false;
            this.listViewDailySecurityApp.View = System.Windows.Forms.View.Details;
            this.listViewDailySecurityApp.SelectedIndexChanged += new System.EventHandler(this.listViewDailyNormal_SelectedIndexChanged);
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
            this.numericUpDownTopOne.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownTopOne.Name = "numericUpDownTopOne";
            this.numericUpDownTopOne.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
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
            this.panelRisk.Controls.Add(this.label1);
            this.panelRisk.Controls.Add(this.numericUpDownRisk);
            resources.ApplyResources(this.panelRisk, "panelRisk");
            this.panelRisk.Name = "panelRisk";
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
            // numericUpDownRisk
            // 
            resources.ApplyResources(this.numericUpDownRisk, "numericUpDownRisk");
            this.numericUpDownRisk.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numericUpDownRisk.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownRisk.Name = "numericUpDownRisk";
            this.numericUpDownRisk.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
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
            this.groupBox5.Controls.Add(this.cbApp_Port);
            this.groupBox5.Controls.Add(this.groupBox11);
            this.groupBox5.Controls.Add(this.comboBoxApp_AppPort);
            this.groupBox5.Controls.Add(this.cbApp_AppPort);
            this.groupBox5.Controls.Add(this.cbApp_App);
            this.groupBox5.Controls.Add(this.cbApp_PortApp);
            this.groupBox5.Controls.Add(this.cbApp_AppSrc);
            this.groupBox5.Controls.Add(this.cbApp_Cate);
            this.groupBox5.Controls.Add(this.cbApp_CateApp);
            this.groupBox5.Controls.Add(this.cbApp_AppSrcNum);
            this.groupBox5.Controls.Add(this.panelCateSrcNum);
            this.groupBox5.Controls.Add(this.cbApp_CateSrcNum);
            this.groupBox5.Controls.Add(this.comboBoxApp_AppSrcNum);
            this.groupBox5.Controls.Add(this.cbApp_CateSrc);
            this.groupBox5.Controls.Add(this.cbApp_SrcApp);
            this.groupBox5.Controls.Add(this.cbApp_SrcAppNum);
            resources.ApplyResources(this.groupBox5, "groupBox5");
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.TabStop = false;
            // 
            // cbApp_Port
            // 
            resources.ApplyResources(this.cbApp_Port, "cbApp_Port");
            this.cbApp_Port.Name = "cbApp_Port";
            this.cbApp_Port.UseVisualStyleBackColor = true;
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
            // cbApp_AppPort
            // 
            resources.ApplyResources(this.cbApp_AppPort, "cbApp_AppPort");
            this.cbApp_AppPort.Name = "cbApp_AppPort";
            this.cbApp_AppPort.UseVisualStyleBackColor = true;
            this.cbApp_AppPort.CheckedChanged += new System.EventHandler(this.cbApp_AppPort_CheckedChanged);
            // 
            // cbApp_App
            // 
            resources.ApplyResources(this.cbApp_App, "cbApp_App");
            this.cbApp_App.Name = "cbApp_App";
            this.cbApp_App.UseVisualStyleBackColor = true;
            // 
            // cbApp_PortApp
            // 
            resources.ApplyResources(this.cbApp_PortApp, "cbApp_PortApp");
            this.cbApp_PortApp.Name = "cbApp_PortApp";
            this.cbApp_PortApp.UseVisualStyleBackColor = true;
            // 
            // cbApp_AppSrc
            // 
            resources.ApplyResources(this.cbApp_AppSrc, "cbApp_AppSrc");
            this.cbApp_AppSrc.Name = "cbApp_AppSrc";
            this.cbApp_AppSrc.UseVisualStyleBackColor = true;
            this.cbApp_AppSrc.CheckedChanged += new System.EventHandler(this.cbApp_AppSrc_CheckedChanged);
            // 
            // cbApp_Cate
            // 
            resources.ApplyResources(this.cbApp_Cate, "cbApp_Cate");
            this.cbApp_Cate.Name = "cbApp_Cate";
            this.cbApp_Cate.UseVisualStyleBackColor = true;
            // 
            // cbApp_CateApp
            // 
            resources.ApplyResources(this.cbApp_CateApp, "cbApp_CateApp");
            this.cbApp_CateApp.Name = "cbApp_CateApp";
            this.cbApp_CateApp.UseVisualStyleBackColor = true;
            this.cbApp_CateApp.CheckedChanged += new System.EventHandler(this.cbApp_CateApp_CheckedChanged);
            // 
            // cbApp_AppSrcNum
            // 
            resources.ApplyResources(this.cbApp_AppSrcNum, "cbApp_AppSrcNum");
            this.cbApp_AppSrcNum.Name = "cbApp_AppSrcNum";
            this.cbApp_AppSrcNum.UseVisualStyleBackColor = true;
            this.cbApp_AppSrcNum.CheckedChanged += new System.EventHandler(this.cbApp_AppSrcNum_CheckedChanged);
            // 
            // panelCateSrcNum
            // 
            this.panelCateSrcNum.Controls.Add(this.cbApp_CateSrcNumCnt);
            this.panelCateSrcNum.Controls.Add(this.label17);
            this.panelCateSrcNum.Controls.Add(this.label18);
            this.panelCateSrcNum.Controls.Add(this.cbApp_CateSrcNumAbc);
            resources.ApplyResources(this.panelCateSrcNum, "panelCateSrcNum");
            this.panelCateSrcNum.Name = "panelCateSrcNum";
            this.panelCateSrcNum.Paint += new System.Windows.Forms.PaintEventHandler(this.panelCateSrcNum_Paint);
            // 
            // cbApp_CateSrcNumCnt
            // 
            resources.ApplyResources(this.cbApp_CateSrcNumCnt, "cbApp_CateSrcNumCnt");
            this.cbApp_CateSrcNumCnt.Checked = true;
            this.cbApp_CateSrcNumCnt.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbApp_CateSrcNumCnt.Name = "cbApp_CateSrcNumCnt";
            this.cbApp_CateSrcNumCnt.UseVisualStyleBackColor = true;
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
            // cbApp_CateSrcNumAbc
            // 
            resources.ApplyResources(this.cbApp_CateSrcNumAbc, "cbApp_CateSrcNumAbc");
            this.cbApp_CateSrcNumAbc.Name = "cbApp_CateSrcNumAbc";
            this.cbApp_CateSrcNumAbc.UseVisualStyleBackColor = true;
            // 
            // cbApp_CateSrcNum
            // 
            resources.ApplyResources(this.cbApp_CateSrcNum, "cbApp_CateSrcNum");
            this.cbApp_CateSrcNum.Name = "cbApp_CateSrcNum";
            this.cbApp_CateSrcNum.UseVisualStyleBackColor = true;
            this.cbApp_CateSrcNum.CheckedChanged += new System.EventHandler(this.cbApp_CateSrcNum_CheckedChanged);
            // 
            // comboBoxApp_AppSrcNum
            // 
            this.comboBoxApp_AppSrcNum.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxApp_AppSrcNum.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxApp_AppSrcNum, "comboBoxApp_AppSrcNum");
            this.comboBoxApp_AppSrcNum.Name = "comboBoxApp_AppSrcNum";
            this.comboBoxApp_AppSrcNum.SelectedIndexChanged += new System.EventHandler(this.comboBoxApp_AppSrcNum_SelectedIndexChanged);
            // 
            // cbApp_CateSrc
            // 
            resources.ApplyResources(this.cbApp_CateSrc, "cbApp_CateSrc");
            this.cbApp_CateSrc.Name = "cbApp_CateSrc";
            this.cbApp_CateSrc.UseVisualStyleBackColor = true;
            this.cbApp_CateSrc.CheckedChanged += new System.EventHandler(this.cbApp_CateSrc_CheckedChanged);
            // 
            // cbApp_SrcApp
            // 
            resources.ApplyResources(this.cbApp_SrcApp, "cbApp_SrcApp");
            this.cbApp_SrcApp.Name = "cbApp_SrcApp";
            this.cbApp_SrcApp.UseVisualStyleBackColor = true;
            this.cbApp_SrcApp.CheckedChanged += new System.EventHandler(this.cbApp_SrcApp_CheckedChanged);
            // 
            // cbApp_SrcAppNum
            // 
            resources.ApplyResources(this.cbApp_SrcAppNum, "cbApp_SrcAppNum");
            this.cbApp_SrcAppNum.Name = "cbApp_SrcAppNum";
            this.cbApp_SrcAppNum.UseVisualStyleBackColor = true;
            this.cbApp_SrcAppNum.CheckedChanged += new System.EventHandler(this.cbApp_SrcAppNum_CheckedChanged);
            // 
            // buttonSumSet
            // 
            resources.ApplyResources(this.buttonSumSet, "buttonSumSet");
            this.buttonSumSet.Name = "buttonSumSet";
            this.buttonSumSet.UseVisualStyleBackColor = true;
            this.buttonSumSet.Click += new System.EventHandler(this.buttonSumSet_Click);
            // 
            // UCReportItemSecurityApp
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox15);
            this.Name = "UCReportItemSecurityApp";
            this.Load += new System.EventHandler(this.UCReportItemSecurityApp_Load);
            this.groupBox15.ResumeLayout(false);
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
            this.groupBox11.ResumeLayout(false);
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.panelCateSrcNum.ResumeLayout(false);
            this.panelCateSrcNum.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox15;
        private System.Windows.Forms.Button buttonDefault;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button buttonSetAll;
        private System.Windows.Forms.CheckBox checkBoxDmz;
        private System.Windows.Forms.CheckBox checkBoxAll;
        private System.Windows.Forms.NumericUpDown numericUpDownTopAll;
        private System.Windows.Forms.ListView listViewDailySecurityApp;
        private System.Windows.Forms.ColumnHeader columnHeader20;
        private System.Windows.Forms.ColumnHeader columnHeader21;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button buttonSetTop;
        private System.Windows.Forms.NumericUpDown numericUpDownTopOne;
        private System.Windows.Forms.GroupBox groupBox22;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.GroupBox groupBox14;
        private System.Windows.Forms.TextBox textBox2Rep;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textBox2Prt;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.TextBox textBox1Prt;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBox1Rep;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button buttonOtherConnection;
        private System.Windows.Forms.CheckBox cbApp_SrcApp;
        private System.Windows.Forms.CheckBox cbApp_SrcAppNum;
        private System.Windows.Forms.CheckBox cbApp_CateSrc;
        private System.Windows.Forms.CheckBox cbApp_CateSrcNum;
        private System.Windows.Forms.CheckBox cbApp_AppSrcNum;
        private System.Windows.Forms.CheckBox cbApp_CateApp;
        private System.Windows.Forms.CheckBox cbApp_AppSrc;
        private System.Windows.Forms.Button buttonSumSet;
        private System.Windows.Forms.ComboBox comboBoxApp_AppSrcNum;
        private System.Windows.Forms.Panel panelCateSrcNum;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.CheckBox cbApp_CateSrcNumAbc;
        private System.Windows.Forms.CheckBox cbApp_CateSrcNumCnt;
        private System.Windows.Forms.CheckBox cbApp_Cate;
        private System.Windows.Forms.CheckBox cbApp_App;
        private System.Windows.Forms.CheckBox cbApp_PortApp;
        private System.Windows.Forms.CheckBox cbApp_AppPort;
        private System.Windows.Forms.ComboBox comboBoxApp_AppPort;
        private System.Windows.Forms.Button buttonGraphSet;
        private System.Windows.Forms.CheckBox cbApp_Port;
        private System.Windows.Forms.Panel panelRisk;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown numericUpDownRisk;
    }
}

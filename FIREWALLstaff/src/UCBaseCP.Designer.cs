namespace SytaZo.FIREWALLstaff.FIREWALLstaff
{
	partial class UCBaseCP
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCBaseCP));
			this.textBoxDMZ = new System.Windows.Forms.TextBox();
			this.groupBoxGW2 = new System.Windows.Forms.GroupBox();
			this.buttonTryCon2 = new System.Windows.Forms.Button();
			this.panel2 = new System.Windows.Forms.Panel();
			this.textBoxPortStr2 = new System.Windows.Forms.TextBox();
			this.labelSrvSicNm2 = new System.Windows.Forms.Label();
			this.labelPortStr2 = new System.Windows.Forms.Label();
			this.textBoxSrvSicNm2 = new System.Windows.Forms.TextBox();
			this.textBoxLeaSicNm2 = new System.Windows.Forms.TextBox();
			this.labelLeaSicNm2 = new System.Windows.Forms.Label();
			this.textBoxManageIPAddr2 = new System.Windows.Forms.TextBox();
			this.textBoxIPAddr2 = new System.Windows.Forms.TextBox();
			this.labelManageIpAddr2 = new System.Windows.Forms.Label();
			this.labelIpAddr2 = new System.Windows.Forms.Label();
			this.groupBoxGW1 = new System.Windows.Forms.GroupBox();
			this.buttonTryCon1 = new System.Windows.Forms.Button();
			this.panel1 = new System.Windows.Forms.Panel();
			this.textBoxPortStr1 = new System.Windows.Forms.TextBox();
			this.labelSrvSicNm1 = new System.Windows.Forms.Label();
			this.labelPortStr1 = new System.Windows.Forms.Label();
			this.textBoxSrvSicNm1 = new System.Windows.Forms.TextBox();
			this.textBoxLeaSicNm1 = new System.Windows.Forms.TextBox();
			this.labelLeaSicNm1 = new System.Windows.Forms.Label();
			this.textBoxManageIPAddr1 = new System.Windows.Forms.TextBox();
			this.textBoxIPAddr1 = new System.Windows.Forms.TextBox();
			this.labelManageIpAddr1 = new System.Windows.Forms.Label();
			this.labelIpAddr1 = new System.Windows.Forms.Label();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.labelsubscriptionStatusMsg = new System.Windows.Forms.Label();
			this.buttonInstall = new System.Windows.Forms.Button();
			this.labelSubscription = new System.Windows.Forms.Label();
			this.textBoxSubscription = new System.Windows.Forms.TextBox();
			this.labelFwName = new System.Windows.Forms.Label();
			this.textBoxFWName = new System.Windows.Forms.TextBox();
			this.groupBoxIntf = new System.Windows.Forms.GroupBox();
			this.groupBox7 = new System.Windows.Forms.GroupBox();
			this.tbExtTitle = new System.Windows.Forms.TextBox();
			this.lbExtTitle = new System.Windows.Forms.Label();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.lbDmzTitle = new System.Windows.Forms.Label();
			this.tbDmzTitle = new System.Windows.Forms.TextBox();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.textBoxInternal = new System.Windows.Forms.TextBox();
			this.lbIntTitle = new System.Windows.Forms.Label();
			this.tbIntTitle = new System.Windows.Forms.TextBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.panel3 = new System.Windows.Forms.Panel();
			this.panelDel = new System.Windows.Forms.Panel();
			this.label6 = new System.Windows.Forms.Label();
			this.numericUpDownDelDays = new System.Windows.Forms.NumericUpDown();
			this.label5 = new System.Windows.Forms.Label();
			this.panelComp = new System.Windows.Forms.Panel();
			this.label1 = new System.Windows.Forms.Label();
			this.numericUpDownCompDays = new System.Windows.Forms.NumericUpDown();
			this.label2 = new System.Windows.Forms.Label();
			this.checkBoxActDel = new System.Windows.Forms.CheckBox();
			this.checkBoxActComp = new System.Windows.Forms.CheckBox();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.panel4 = new System.Windows.Forms.Panel();
			this.panelSIWDelete = new System.Windows.Forms.Panel();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.numericUpDownSIWCompDelDays = new System.Windows.Forms.NumericUpDown();
			this.checkBoxSIWDelete = new System.Windows.Forms.CheckBox();
			this.buttonLicenseUpdate = new System.Windows.Forms.Button();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.panel6 = new System.Windows.Forms.Panel();
			this.radioButtonLocalCPExport = new System.Windows.Forms.RadioButton();
			this.radioButtonLea = new System.Windows.Forms.RadioButton();
			this.radioButtonLocalCPLea = new System.Windows.Forms.RadioButton();
			this.panelFtpLocal = new System.Windows.Forms.Panel();
			this.buttonFolderDialogSaveFolderLocal = new System.Windows.Forms.Button();
			this.textBoxDstFolder = new System.Windows.Forms.TextBox();
			this.textBoxReadFileFormat = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.groupBoxDelimLine = new System.Windows.Forms.GroupBox();
			this.groupBoxTakeOver = new System.Windows.Forms.GroupBox();
			this.buttonTakeOver = new System.Windows.Forms.Button();
			this.combBoxTakeOverFwName = new System.Windows.Forms.ComboBox();
			this.lbTakeOverFwName = new System.Windows.Forms.Label();
			this.groupBoxGW2.SuspendLayout();
			this.panel2.SuspendLayout();
			this.groupBoxGW1.SuspendLayout();
			this.panel1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBoxIntf.SuspendLayout();
			this.groupBox7.SuspendLayout();
			this.groupBox6.SuspendLayout();
			this.groupBox5.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.panel3.SuspendLayout();
			this.panelDel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownDelDays)).BeginInit();
			this.panelComp.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownCompDays)).BeginInit();
			this.groupBox3.SuspendLayout();
			this.panel4.SuspendLayout();
			this.panelSIWDelete.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownSIWCompDelDays)).BeginInit();
			this.groupBox4.SuspendLayout();
			this.panel6.SuspendLayout();
			this.panelFtpLocal.SuspendLayout();
			this.groupBoxTakeOver.SuspendLayout();
			this.SuspendLayout();
			// 
			// textBoxDMZ
			// 
			resources.ApplyResources(this.textBoxDMZ, "textBoxDMZ");
			this.textBoxDMZ.Name = "textBoxDMZ";
			this.textBoxDMZ.TextChanged += new System.EventHandler(this.textBoxDMZ_TextChanged);
			// 
			// groupBoxGW2
			// 
			this.groupBoxGW2.Controls.Add(this.buttonTryCon2);
			this.groupBoxGW2.Controls.Add(this.panel2);
			this.groupBoxGW2.Controls.Add(this.textBoxManageIPAddr2);
			this.groupBoxGW2.Controls.Add(this.textBoxIPAddr2);
			this.groupBoxGW2.Controls.Add(this.labelManageIpAddr2);
			this.groupBoxGW2.Controls.Add(this.labelIpAddr2);
			resources.ApplyResources(this.groupBoxGW2, "groupBoxGW2");
			this.groupBoxGW2.Name = "groupBoxGW2";
			this.groupBoxGW2.TabStop = false;
			// 
			// buttonTryCon2
			// 
			resources.ApplyResources(this.buttonTryCon2, "buttonTryCon2");
			this.buttonTryCon2.Name = "buttonTryCon2";
			this.buttonTryCon2.UseVisualStyleBackColor = true;
			this.buttonTryCon2.Click += new System.EventHandler(this.buttonTryCon2_Click);
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.textBoxPortStr2);
			this.panel2.Controls.Add(this.labelSrvSicNm2);
			this.panel2.Controls.Add(this.labelPortStr2);
			this.panel2.Controls.Add(this.textBoxSrvSicNm2);
			this.panel2.Controls.Add(this.textBoxLeaSicNm2);
			this.panel2.Controls.Add(this.labelLeaSicNm2);
			resources.ApplyResources(this.panel2, "panel2");
			this.panel2.Name = "panel2";
			// 
			// textBoxPortStr2
			// 
			resources.ApplyResources(this.textBoxPortStr2, "textBoxPortStr2");
			this.textBoxPortStr2.Name = "textBoxPortStr2";
			// 
			// labelSrvSicNm2
			// 
			resources.ApplyResources(this.labelSrvSicNm2, "labelSrvSicNm2");
			this.labelSrvSicNm2.Name = "labelSrvSicNm2";
			// 
			// labelPortStr2
			// 
			resources.ApplyResources(this.labelPortStr2, "labelPortStr2");
			this.labelPortStr2.Name = "labelPortStr2";
			// 
			// textBoxSrvSicNm2
			// 
			resources.ApplyResources(this.textBoxSrvSicNm2, "textBoxSrvSicNm2");
			this.textBoxSrvSicNm2.Name = "textBoxSrvSicNm2";
			// 
			// textBoxLeaSicNm2
			// 
			resources.ApplyResources(this.textBoxLeaSicNm2, "textBoxLeaSicNm2");
			this.textBoxLeaSicNm2.Name = "textBoxLeaSicNm2";
			// 
			// labelLeaSicNm2
			// 
			resources.ApplyResources(this.labelLeaSicNm2, "labelLeaSicNm2");
			this.labelLeaSicNm2.Name = "labelLeaSicNm2";
			// 
			// textBoxManageIPAddr2
			// 
			resources.ApplyResources(this.textBoxManageIPAddr2, "textBoxManageIPAddr2");
			this.textBoxManageIPAddr2.Name = "textBoxManageIPAddr2";
			// 
			// textBoxIPAddr2
			// 
			resources.ApplyResources(this.textBoxIPAddr2, "textBoxIPAddr2");
			this.textBoxIPAddr2.Name = "textBoxIPAddr2";
			// 
			// labelManageIpAddr2
			// 
			resources.ApplyResources(this.labelManageIpAddr2, "labelManageIpAddr2");
			this.labelManageIpAddr2.Name = "labelManageIpAddr2";
			// 
			// labelIpAddr2
			// 
			resources.ApplyResources(this.labelIpAddr2, "labelIpAddr2");
			this.labelIpAddr2.Name = "labelIpAddr2";
			// 
			// groupBoxGW1
			// 
			this.groupBoxGW1.Controls.Add(this.buttonTryCon1);
			this.groupBoxGW1.Controls.Add(this.panel1);
			this.groupBoxGW1.Controls.Add(this.textBoxManageIPAddr1);
			this.groupBoxGW1.Controls.Add(this.textBoxIPAddr1);
			this.groupBoxGW1.Controls.Add(this.labelManageIpAddr1);
			this.groupBoxGW1.Controls.Add(this.labelIpAddr1);
			resources.ApplyResources(this.groupBoxGW1, "groupBoxGW1");
			this.groupBoxGW1.Name = "groupBoxGW1";
			this.groupBoxGW1.TabStop = false;
			// 
			// buttonTryCon1
			// 
			resources.ApplyResources(this.buttonTryCon1, "buttonTryCon1");
			this.buttonTryCon1.Name = "buttonTryCon1";
			this.buttonTryCon1.UseVisualStyleBackColor = true;
			this.buttonTryCon1.Click += new System.EventHandler(this.buttonTryCon1_Click);
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.textBoxPortStr1);
			this.panel1.Controls.Add(this.labelSrvSicNm1);
			this.panel1.Controls.Add(this.labelPortStr1);
			this.panel1.Controls.Add(this.textBoxSrvSicNm1);
			this.panel1.Controls.Add(this.textBoxLeaSicNm1);
			this.panel1.Controls.Add(this.labelLeaSicNm1);
			resources.ApplyResources(this.panel1, "panel1");
			this.panel1.Name = "panel1";
			// 
			// textBoxPortStr1
			// 
			resources.ApplyResources(this.textBoxPortStr1, "textBoxPortStr1");
			this.textBoxPortStr1.Name = "textBoxPortStr1";
			// 
			// labelSrvSicNm1
			// 
			resources.ApplyResources(this.labelSrvSicNm1, "labelSrvSicNm1");
			this.labelSrvSicNm1.Name = "labelSrvSicNm1";
			// 
			// labelPortStr1
			// 
			resources.ApplyResources(this.labelPortStr1, "labelPortStr1");
			this.labelPortStr1.Name = "labelPortStr1";
			// 
			// textBoxSrvSicNm1
			// 
			resources.ApplyResources(this.textBoxSrvSicNm1, "textBoxSrvSicNm1");
			this.textBoxSrvSicNm1.Name = "textBoxSrvSicNm1";
			// 
			// textBoxLeaSicNm1
			// 
			resources.ApplyResources(this.textBoxLeaSicNm1, "textBoxLeaSicNm1");
			this.textBoxLeaSicNm1.Name = "textBoxLeaSicNm1";
			// 
			// labelLeaSicNm1
			// 
			resources.ApplyResources(this.labelLeaSicNm1, "labelLeaSicNm1");
			this.labelLeaSicNm1.Name = "labelLeaSicNm1";
			// 
			// textBoxManageIPAddr1
			// 
			resources.ApplyResources(this.textBoxManageIPAddr1, "textBoxManageIPAddr1");
			this.textBoxManageIPAddr1.Name = "textBoxManageIPAddr1";
			// 
			// textBoxIPAddr1
			// 
			resources.ApplyResources(this.textBoxIPAddr1, "textBoxIPAddr1");
			this.textBoxIPAddr1.Name = "textBoxIPAddr1";
			// 
			// labelManageIpAddr1
			// 
			resources.ApplyResources(this.labelManageIpAddr1, "labelManageIpAddr1");
			this.labelManageIpAddr1.Name = "labelManageIpAddr1";
			// 
			// labelIpAddr1
			// 
			resources.ApplyResources(this.labelIpAddr1, "labelIpAddr1");
			this.labelIpAddr1.Name = "labelIpAddr1";
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.labelsubscriptionStatusMsg);
			this.groupBox2.Controls.Add(this.buttonInstall);
			this.groupBox2.Controls.Add(this.labelSubscription);
			this.groupBox2.Controls.Add(this.textBoxSubscription);
			resources.ApplyResources(this.groupBox2, "groupBox2");
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.TabStop = false;
			// 
			// labelsubscriptionStatusMsg
			// 
			resources.ApplyResources(this.labelsubscriptionStatusMsg, "labelsubscriptionStatusMsg");
			this.labelsubscriptionStatusMsg.Name = "labelsubscriptionStatusMsg";
			// 
			// buttonInstall
			// 
			resources.ApplyResources(this.buttonInstall, "buttonInstall");
			this.buttonInstall.Name = "buttonInstall";
			this.buttonInstall.UseVisualStyleBackColor = true;
			this.buttonInstall.Click += new System.EventHandler(this.buttonInstall_Click);
			// 
			// labelSubscription
			// 
			resources.ApplyResources(this.labelSubscription, "labelSubscription");
			this.labelSubscription.Name = "labelSubscription";
			// 
			// textBoxSubscription
			// 
			resources.ApplyResources(this.textBoxSubscription, "textBoxSubscription");
			this.textBoxSubscription.Name = "textBoxSubscription";
			// 
			// labelFwName
			// 
			resources.ApplyResources(this.labelFwName, "labelFwName");
			this.labelFwName.Name = "labelFwName";
			// 
			// textBoxFWName
			// 
			resources.ApplyResources(this.textBoxFWName, "textBoxFWName");
			this.textBoxFWName.Name = "textBoxFWName";
			// 
			// groupBoxIntf
			// 
			this.groupBoxIntf.Controls.Add(this.groupBox7);
			this.groupBoxIntf.Controls.Add(this.groupBox6);
			this.groupBoxIntf.Controls.Add(this.groupBox5);
			resources.ApplyResources(this.groupBoxIntf, "groupBoxIntf");
			this.groupBoxIntf.Name = "groupBoxIntf";
			this.groupBoxIntf.TabStop = false;
			// 
			// groupBox7
			// 
			this.groupBox7.Controls.Add(this.tbExtTitle);
			this.groupBox7.Controls.Add(this.lbExtTitle);
			resources.ApplyResources(this.groupBox7, "groupBox7");
			this.groupBox7.Name = "groupBox7";
			this.groupBox7.TabStop = false;
			// 
			// tbExtTitle
			// 
			resources.ApplyResources(this.tbExtTitle, "tbExtTitle");
			this.tbExtTitle.Name = "tbExtTitle";
			// 
			// lbExtTitle
			// 
			resources.ApplyResources(this.lbExtTitle, "lbExtTitle");
			this.lbExtTitle.Name = "lbExtTitle";
			// 
			// groupBox6
			// 
			this.groupBox6.Controls.Add(this.textBoxDMZ);
			this.groupBox6.Controls.Add(this.lbDmzTitle);
			this.groupBox6.Controls.Add(this.tbDmzTitle);
			resources.ApplyResources(this.groupBox6, "groupBox6");
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.TabStop = false;
			// 
			// lbDmzTitle
			// 
			resources.ApplyResources(this.lbDmzTitle, "lbDmzTitle");
			this.lbDmzTitle.Name = "lbDmzTitle";
			// 
			// tbDmzTitle
			// 
			resources.ApplyResources(this.tbDmzTitle, "tbDmzTitle");
			this.tbDmzTitle.Name = "tbDmzTitle";
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.textBoxInternal);
			this.groupBox5.Controls.Add(this.lbIntTitle);
			this.groupBox5.Controls.Add(this.tbIntTitle);
			resources.ApplyResources(this.groupBox5, "groupBox5");
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.TabStop = false;
			// 
			// textBoxInternal
			// 
			resources.ApplyResources(this.textBoxInternal, "textBoxInternal");
			this.textBoxInternal.Name = "textBoxInternal";
			this.textBoxInternal.TextChanged += new System.EventHandler(this.textBoxInternal_TextChanged);
			// 
			// lbIntTitle
			// 
			resources.ApplyResources(this.lbIntTitle, "lbIntTitle");
			this.lbIntTitle.Name = "lbIntTitle";
			// 
			// tbIntTitle
			// 
			resources.ApplyResources(this.tbIntTitle, "tbIntTitle");
			this.tbIntTitle.Name = "tbIntTitle";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.panel3);
			resources.ApplyResources(this.groupBox1, "groupBox1");
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.TabStop = false;
			// 
			// panel3
			// 
			this.panel3.Controls.Add(this.panelDel);
			this.panel3.Controls.Add(this.panelComp);
			this.panel3.Controls.Add(this.checkBoxActDel);
			this.panel3.Controls.Add(this.checkBoxActComp);
			resources.ApplyResources(this.panel3, "panel3");
			this.panel3.Name = "panel3";
			// 
			// panelDel
			// 
			this.panelDel.Controls.Add(this.label6);
			this.panelDel.Controls.Add(this.numericUpDownDelDays);
			this.panelDel.Controls.Add(this.label5);
			resources.ApplyResources(this.panelDel, "panelDel");
			this.panelDel.Name = "panelDel";
			// 
			// label6
			// 
			resources.ApplyResources(this.label6, "label6");
			this.label6.Name = "label6";
			// 
			// numericUpDownDelDays
			// 
			resources.ApplyResources(this.numericUpDownDelDays, "numericUpDownDelDays");
			this.numericUpDownDelDays.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
			this.numericUpDownDelDays.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numericUpDownDelDays.Name = "numericUpDownDelDays";
			this.numericUpDownDelDays.Value = new decimal(new int[] {
            70,
            0,
            0,
            0});
			// 
			// label5
			// 
			resources.ApplyResources(this.label5, "label5");
			this.label5.Name = "label5";
			// 
			// panelComp
			// 
			this.panelComp.Controls.Add(this.label1);
			this.panelComp.Controls.Add(this.numericUpDownCompDays);
			this.panelComp.Controls.Add(this.label2);
			resources.ApplyResources(this.panelComp, "panelComp");
			this.panelComp.Name = "panelComp";
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// numericUpDownCompDays
			// 
			resources.ApplyResources(this.numericUpDownCompDays, "numericUpDownCompDays");
			this.numericUpDownCompDays.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
			this.numericUpDownCompDays.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numericUpDownCompDays.Name = "numericUpDownCompDays";
			this.numericUpDownCompDays.Value = new decimal(new int[] {
            70,
            0,
            0,
            0});
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			// 
			// checkBoxActDel
			// 
			resources.ApplyResources(this.checkBoxActDel, "checkBoxActDel");
			this.checkBoxActDel.Name = "checkBoxActDel";
			this.checkBoxActDel.UseVisualStyleBackColor = true;
			this.checkBoxActDel.CheckedChanged += new System.EventHandler(this.checkBoxActDel_CheckedChanged);
			// 
			// checkBoxActComp
			// 
			resources.ApplyResources(this.checkBoxActComp, "checkBoxActComp");
			this.checkBoxActComp.Name = "checkBoxActComp";
			this.checkBoxActComp.UseVisualStyleBackColor = true;
			this.checkBoxActComp.CheckedChanged += new System.EventHandler(this.checkBoxActComp_CheckedChanged);
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.panel4);
			resources.ApplyResources(this.groupBox3, "groupBox3");
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.TabStop = false;
			// 
			// panel4
			// 
			this.panel4.Controls.Add(this.panelSIWDelete);
			this.panel4.Controls.Add(this.checkBoxSIWDelete);
			resources.ApplyResources(this.panel4, "panel4");
			this.panel4.Name = "panel4";
			// 
			// panelSIWDelete
			// 
			this.panelSIWDelete.Controls.Add(this.label4);
			this.panelSIWDelete.Controls.Add(this.label3);
			this.panelSIWDelete.Controls.Add(this.numericUpDownSIWCompDelDays);
			resources.ApplyResources(this.panelSIWDelete, "panelSIWDelete");
			this.panelSIWDelete.Name = "panelSIWDelete";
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
			// numericUpDownSIWCompDelDays
			// 
			resources.ApplyResources(this.numericUpDownSIWCompDelDays, "numericUpDownSIWCompDelDays");
			this.numericUpDownSIWCompDelDays.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
			this.numericUpDownSIWCompDelDays.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numericUpDownSIWCompDelDays.Name = "numericUpDownSIWCompDelDays";
			this.numericUpDownSIWCompDelDays.Value = new decimal(new int[] {
            70,
            0,
            0,
            0});
			// 
			// checkBoxSIWDelete
			// 
			resources.ApplyResources(this.checkBoxSIWDelete, "checkBoxSIWDelete");
			this.checkBoxSIWDelete.Name = "checkBoxSIWDelete";
			this.checkBoxSIWDelete.UseVisualStyleBackColor = true;
			this.checkBoxSIWDelete.CheckedChanged += new System.EventHandler(this.checkBoxSIWDelete_CheckedChanged);
			// 
			// buttonLicenseUpdate
			// 
			resources.ApplyResources(this.buttonLicenseUpdate, "buttonLicenseUpdate");
			this.buttonLicenseUpdate.Name = "buttonLicenseUpdate";
			this.buttonLicenseUpdate.UseVisualStyleBackColor = true;
			this.buttonLicenseUpdate.Click += new System.EventHandler(this.buttonLicenseUpdate_Click);
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.panel6);
			resources.ApplyResources(this.groupBox4, "groupBox4");
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.TabStop = false;
			// 
			// panel6
			// 
			this.panel6.Controls.Add(this.radioButtonLocalCPExport);
			this.panel6.Controls.Add(this.radioButtonLea);
			this.panel6.Controls.Add(this.radioButtonLocalCPLea);
			resources.ApplyResources(this.panel6, "panel6");
			this.panel6.Name = "panel6";
			// 
			// radioButtonLocalCPExport
			// 
			resources.ApplyResources(this.radioButtonLocalCPExport, "radioButtonLocalCPExport");
			this.radioButtonLocalCPExport.Name = "radioButtonLocalCPExport";
			this.radioButtonLocalCPExport.TabStop = true;
			this.radioButtonLocalCPExport.UseVisualStyleBackColor = true;
			this.radioButtonLocalCPExport.CheckedChanged += new System.EventHandler(this.radioButtonLocalCPExport_CheckedChanged);
			// 
			// radioButtonLea
			// 
			resources.ApplyResources(this.radioButtonLea, "radioButtonLea");
			this.radioButtonLea.Name = "radioButtonLea";
			this.radioButtonLea.UseVisualStyleBackColor = true;
			this.radioButtonLea.CheckedChanged += new System.EventHandler(this.radioButtonLea_CheckedChanged);
			// 
			// radioButtonLocalCPLea
			// 
			resources.ApplyResources(this.radioButtonLocalCPLea, "radioButtonLocalCPLea");
			this.radioButtonLocalCPLea.Name = "radioButtonLocalCPLea";
			this.radioButtonLocalCPLea.UseVisualStyleBackColor = true;
			this.radioButtonLocalCPLea.CheckedChanged += new System.EventHandler(this.radioButtonLocal_CheckedChanged);
			// 
			// panelFtpLocal
			// 
			this.panelFtpLocal.Controls.Add(this.buttonFolderDialogSaveFolderLocal);
			this.panelFtpLocal.Controls.Add(this.textBoxDstFolder);
			this.panelFtpLocal.Controls.Add(this.textBoxReadFileFormat);
			this.panelFtpLocal.Controls.Add(this.label7);
			this.panelFtpLocal.Controls.Add(this.label8);
			resources.ApplyResources(this.panelFtpLocal, "panelFtpLocal");
			this.panelFtpLocal.Name = "panelFtpLocal";
			// 
			// buttonFolderDialogSaveFolderLocal
			// 
			resources.ApplyResources(this.buttonFolderDialogSaveFolderLocal, "buttonFolderDialogSaveFolderLocal");
			this.buttonFolderDialogSaveFolderLocal.Name = "buttonFolderDialogSaveFolderLocal";
			this.buttonFolderDialogSaveFolderLocal.UseVisualStyleBackColor = true;
			this.buttonFolderDialogSaveFolderLocal.Click += new System.EventHandler(this.buttonFolderDialogSaveFolderLocal_Click);
			// 
			// textBoxDstFolder
			// 
			resources.ApplyResources(this.textBoxDstFolder, "textBoxDstFolder");
			this.textBoxDstFolder.Name = "textBoxDstFolder";
			// 
			// textBoxReadFileFormat
			// 
			resources.ApplyResources(this.textBoxReadFileFormat, "textBoxReadFileFormat");
			this.textBoxReadFileFormat.Name = "textBoxReadFileFormat";
			// 
			// label7
			// 
			resources.ApplyResources(this.label7, "label7");
			this.label7.Name = "label7";
			// 
			// label8
			// 
			resources.ApplyResources(this.label8, "label8");
			this.label8.Name = "label8";
			// 
			// groupBoxDelimLine
			// 
			resources.ApplyResources(this.groupBoxDelimLine, "groupBoxDelimLine");
			this.groupBoxDelimLine.Name = "groupBoxDelimLine";
			this.groupBoxDelimLine.TabStop = false;
			// 
			// groupBoxTakeOver
			// 
			this.groupBoxTakeOver.Controls.Add(this.buttonTakeOver);
			this.groupBoxTakeOver.Controls.Add(this.combBoxTakeOverFwName);
			this.groupBoxTakeOver.Controls.Add(this.lbTakeOverFwName);
			resources.ApplyResources(this.groupBoxTakeOver, "groupBoxTakeOver");
			this.groupBoxTakeOver.Name = "groupBoxTakeOver";
			this.groupBoxTakeOver.TabStop = false;
			// 
			// buttonTakeOver
			// 
			resources.ApplyResources(this.buttonTakeOver, "buttonTakeOver");
			this.buttonTakeOver.Name = "buttonTakeOver";
			this.buttonTakeOver.UseVisualStyleBackColor = true;
			this.buttonTakeOver.Click += new System.EventHandler(this.buttonTakeOver_Click);
			// 
			// combBoxTakeOverFwName
			// 
			this.combBoxTakeOverFwName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.combBoxTakeOverFwName.FormattingEnabled = true;
			resources.ApplyResources(this.combBoxTakeOverFwName, "combBoxTakeOverFwName");
			this.combBoxTakeOverFwName.Name = "combBoxTakeOverFwName";
			// 
			// lbTakeOverFwName
			// 
			resources.ApplyResources(this.lbTakeOverFwName, "lbTakeOverFwName");
			this.lbTakeOverFwName.Name = "lbTakeOverFwName";
			// 
			// UCBaseCP
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.groupBoxTakeOver);
			this.Controls.Add(this.groupBoxDelimLine);
			this.Controls.Add(this.panelFtpLocal);
			this.Controls.Add(this.groupBox4);
			this.Controls.Add(this.buttonLicenseUpdate);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.groupBoxGW2);
			this.Controls.Add(this.groupBoxIntf);
			this.Controls.Add(this.groupBoxGW1);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.labelFwName);
			this.Controls.Add(this.textBoxFWName);
			this.Name = "UCBaseCP";
			this.Load += new System.EventHandler(this.UCBaseCP_Load);
			this.groupBoxGW2.ResumeLayout(false);
			this.groupBoxGW2.PerformLayout();
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.groupBoxGW1.ResumeLayout(false);
			this.groupBoxGW1.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBoxIntf.ResumeLayout(false);
			this.groupBox7.ResumeLayout(false);
			this.groupBox7.PerformLayout();
			this.groupBox6.ResumeLayout(false);
			this.groupBox6.PerformLayout();
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			this.panel3.PerformLayout();
			this.panelDel.ResumeLayout(false);
			this.panelDel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownDelDays)).EndInit();
			this.panelComp.ResumeLayout(false);
			this.panelComp.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownCompDays)).EndInit();
			this.groupBox3.ResumeLayout(false);
			this.panel4.ResumeLayout(false);
			this.panel4.PerformLayout();
			this.panelSIWDelete.ResumeLayout(false);
			this.panelSIWDelete.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownSIWCompDelDays)).EndInit();
			this.groupBox4.ResumeLayout(false);
			this.panel6.ResumeLayout(false);
			this.panel6.PerformLayout();
			this.panelFtpLocal.ResumeLayout(false);
			this.panelFtpLocal.PerformLayout();
			this.groupBoxTakeOver.ResumeLayout(false);
			this.groupBoxTakeOver.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.TextBox textBoxDMZ;
		private System.Windows.Forms.GroupBox groupBoxGW2;
		private System.Windows.Forms.Label labelManageIpAddr2;
		private System.Windows.Forms.Label labelIpAddr2;
		private System.Windows.Forms.GroupBox groupBoxGW1;
		private System.Windows.Forms.Label labelManageIpAddr1;
		private System.Windows.Forms.Label labelIpAddr1;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Label labelsubscriptionStatusMsg;
		private System.Windows.Forms.Button buttonInstall;
		private System.Windows.Forms.Label labelSubscription;
		private System.Windows.Forms.TextBox textBoxSubscription;
		private System.Windows.Forms.Label labelFwName;
		private System.Windows.Forms.TextBox textBoxFWName;
		private System.Windows.Forms.TextBox textBoxManageIPAddr1;
		private System.Windows.Forms.TextBox textBoxIPAddr1;
		private System.Windows.Forms.TextBox textBoxManageIPAddr2;
		private System.Windows.Forms.TextBox textBoxIPAddr2;
		private System.Windows.Forms.GroupBox groupBoxIntf;
		private System.Windows.Forms.TextBox textBoxInternal;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.TextBox textBoxSrvSicNm1;
		private System.Windows.Forms.Label labelSrvSicNm1;
		private System.Windows.Forms.TextBox textBoxLeaSicNm1;
		private System.Windows.Forms.Label labelLeaSicNm1;
		private System.Windows.Forms.Label labelPortStr1;
		private System.Windows.Forms.TextBox textBoxPortStr1;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.TextBox textBoxPortStr2;
		private System.Windows.Forms.Label labelSrvSicNm2;
		private System.Windows.Forms.Label labelPortStr2;
		private System.Windows.Forms.TextBox textBoxSrvSicNm2;
		private System.Windows.Forms.TextBox textBoxLeaSicNm2;
		private System.Windows.Forms.Label labelLeaSicNm2;
		private System.Windows.Forms.Button buttonTryCon1;
		private System.Windows.Forms.Button buttonTryCon2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.NumericUpDown numericUpDownCompDays;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.NumericUpDown numericUpDownSIWCompDelDays;
		private System.Windows.Forms.Button buttonLicenseUpdate;
		private System.Windows.Forms.Label lbIntTitle;
		private System.Windows.Forms.TextBox tbIntTitle;
		private System.Windows.Forms.TextBox tbDmzTitle;
		private System.Windows.Forms.Label lbDmzTitle;
		private System.Windows.Forms.TextBox tbExtTitle;
		private System.Windows.Forms.Label lbExtTitle;
		private System.Windows.Forms.CheckBox checkBoxActDel;
		private System.Windows.Forms.CheckBox checkBoxActComp;
		private System.Windows.Forms.Panel panelComp;
		private System.Windows.Forms.Panel panelDel;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.NumericUpDown numericUpDownDelDays;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.Panel panel6;
		private System.Windows.Forms.RadioButton radioButtonLea;
		private System.Windows.Forms.RadioButton radioButtonLocalCPLea;
		private System.Windows.Forms.Panel panelFtpLocal;
		private System.Windows.Forms.Button buttonFolderDialogSaveFolderLocal;
		private System.Windows.Forms.TextBox textBoxDstFolder;
		private System.Windows.Forms.TextBox textBoxReadFileFormat;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.GroupBox groupBox7;
		private System.Windows.Forms.GroupBox groupBox6;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.Panel panelSIWDelete;
		private System.Windows.Forms.CheckBox checkBoxSIWDelete;
        private System.Windows.Forms.GroupBox groupBoxDelimLine;
        private System.Windows.Forms.GroupBox groupBoxTakeOver;
        private System.Windows.Forms.Button buttonTakeOver;
        private System.Windows.Forms.ComboBox combBoxTakeOverFwName;
        private System.Windows.Forms.Label lbTakeOverFwName;
        private System.Windows.Forms.RadioButton radioButtonLocalCPExport;

	}
}

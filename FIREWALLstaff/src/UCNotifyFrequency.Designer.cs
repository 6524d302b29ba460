namespace SytaZo.FIREWALLstaff.FIREWALLstaff
{
	partial class UCNotifyFrequency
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

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCNotifyFrequency));
			this.groupBoxCommon = new System.Windows.Forms.GroupBox();
			this.groupBoxDnyCon = new System.Windows.Forms.GroupBox();
			this.panelDnyCon = new System.Windows.Forms.Panel();
			this.rbDenyConSrc = new System.Windows.Forms.RadioButton();
			this.rbDenyConAll = new System.Windows.Forms.RadioButton();
			this.rbDenyConSrcAndName = new System.Windows.Forms.RadioButton();
			this.groupBoxApp = new System.Windows.Forms.GroupBox();
			this.panelApp = new System.Windows.Forms.Panel();
			this.rbAppSrc = new System.Windows.Forms.RadioButton();
			this.rbAppAll = new System.Windows.Forms.RadioButton();
			this.rbAppSrcAndName = new System.Windows.Forms.RadioButton();
			this.panelCommon = new System.Windows.Forms.Panel();
			this.label11 = new System.Windows.Forms.Label();
			this.numericUpDownTraffic = new System.Windows.Forms.NumericUpDown();
			this.rbCommonAll = new System.Windows.Forms.RadioButton();
			this.rbCommonSetTime = new System.Windows.Forms.RadioButton();
			this.groupBoxStatus = new System.Windows.Forms.GroupBox();
			this.panelStatus = new System.Windows.Forms.Panel();
			this.rbStateAll = new System.Windows.Forms.RadioButton();
			this.rbStateSetTime = new System.Windows.Forms.RadioButton();
			this.groupBoxAttack = new System.Windows.Forms.GroupBox();
			this.panelAttack = new System.Windows.Forms.Panel();
			this.rbAttackSrc = new System.Windows.Forms.RadioButton();
			this.rbAttackAll = new System.Windows.Forms.RadioButton();
			this.rbAttackSrcAndName = new System.Windows.Forms.RadioButton();
			this.groupBoxVirus = new System.Windows.Forms.GroupBox();
			this.panelVirus = new System.Windows.Forms.Panel();
			this.rbVirusSrc = new System.Windows.Forms.RadioButton();
			this.rbVirusAll = new System.Windows.Forms.RadioButton();
			this.rbVirusSrcAndName = new System.Windows.Forms.RadioButton();
			this.groupBoxCommon.SuspendLayout();
			this.groupBoxDnyCon.SuspendLayout();
			this.panelDnyCon.SuspendLayout();
			this.groupBoxApp.SuspendLayout();
			this.panelApp.SuspendLayout();
			this.panelCommon.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownTraffic)).BeginInit();
			this.groupBoxStatus.SuspendLayout();
			this.panelStatus.SuspendLayout();
			this.groupBoxAttack.SuspendLayout();
			this.panelAttack.SuspendLayout();
			this.groupBoxVirus.SuspendLayout();
			this.panelVirus.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBoxCommon
			// 
			this.groupBoxCommon.Controls.Add(this.groupBoxDnyCon);
			this.groupBoxCommon.Controls.Add(this.groupBoxApp);
			this.groupBoxCommon.Controls.Add(this.panelCommon);
			this.groupBoxCommon.Controls.Add(this.groupBoxStatus);
			this.groupBoxCommon.Controls.Add(this.groupBoxAttack);
			this.groupBoxCommon.Controls.Add(this.groupBoxVirus);
			resources.ApplyResources(this.groupBoxCommon, "groupBoxCommon");
			this.groupBoxCommon.Name = "groupBoxCommon";
			this.groupBoxCommon.TabStop = false;
			// 
			// groupBoxDnyCon
			// 
			this.groupBoxDnyCon.Controls.Add(this.panelDnyCon);
			resources.ApplyResources(this.groupBoxDnyCon, "groupBoxDnyCon");
			this.groupBoxDnyCon.Name = "groupBoxDnyCon";
			this.groupBoxDnyCon.TabStop = false;
			// 
			// panelDnyCon
			// 
			this.panelDnyCon.Controls.Add(this.rbDenyConSrc);
			this.panelDnyCon.Controls.Add(this.rbDenyConAll);
			this.panelDnyCon.Controls.Add(this.rbDenyConSrcAndName);
			resources.ApplyResources(this.panelDnyCon, "panelDnyCon");
			this.panelDnyCon.Name = "panelDnyCon";
			// 
			// rbDenyConSrc
			// 
			resources.ApplyResources(this.rbDenyConSrc, "rbDenyConSrc");
			this.rbDenyConSrc.Name = "rbDenyConSrc";
			this.rbDenyConSrc.UseVisualStyleBackColor = true;
			// 
			// rbDenyConAll
			// 
			resources.ApplyResources(this.rbDenyConAll, "rbDenyConAll");
			this.rbDenyConAll.Name = "rbDenyConAll";
			this.rbDenyConAll.UseVisualStyleBackColor = true;
			// 
			// rbDenyConSrcAndName
			// 
			resources.ApplyResources(this.rbDenyConSrcAndName, "rbDenyConSrcAndName");
			this.rbDenyConSrcAndName.Checked = true;
			this.rbDenyConSrcAndName.Name = "rbDenyConSrcAndName";
			this.rbDenyConSrcAndName.TabStop = true;
			this.rbDenyConSrcAndName.UseVisualStyleBackColor = true;
			// 
			// groupBoxApp
			// 
			this.groupBoxApp.Controls.Add(this.panelApp);
			resources.ApplyResources(this.groupBoxApp, "groupBoxApp");
			this.groupBoxApp.Name = "groupBoxApp";
			this.groupBoxApp.TabStop = false;
			// 
			// panelApp
			// 
			this.panelApp.Controls.Add(this.rbAppSrc);
			this.panelApp.Controls.Add(this.rbAppAll);
			this.panelApp.Controls.Add(this.rbAppSrcAndName);
			resources.ApplyResources(this.panelApp, "panelApp");
			this.panelApp.Name = "panelApp";
			// 
			// rbAppSrc
			// 
			resources.ApplyResources(this.rbAppSrc, "rbAppSrc");
			this.rbAppSrc.Name = "rbAppSrc";
			this.rbAppSrc.UseVisualStyleBackColor = true;
			// 
			// rbAppAll
			// 
			resources.ApplyResources(this.rbAppAll, "rbAppAll");
			this.rbAppAll.Name = "rbAppAll";
			this.rbAppAll.UseVisualStyleBackColor = true;
			// 
			// rbAppSrcAndName
			// 
			resources.ApplyResources(this.rbAppSrcAndName, "rbAppSrcAndName");
			this.rbAppSrcAndName.Checked = true;
			this.rbAppSrcAndName.Name = "rbAppSrcAndName";
			this.rbAppSrcAndName.TabStop = true;
			this.rbAppSrcAndName.UseVisualStyleBackColor = true;
			// 
			// panelCommon
			// 
			this.panelCommon.Controls.Add(this.label11);
			this.panelCommon.Controls.Add(this.numericUpDownTraffic);
			this.panelCommon.Controls.Add(this.rbCommonAll);
			this.panelCommon.Controls.Add(this.rbCommonSetTime);
			resources.ApplyResources(this.panelCommon, "panelCommon");
			this.panelCommon.Name = "panelCommon";
			// 
			// label11
			// 
			resources.ApplyResources(this.label11, "label11");
			this.label11.Name = "label11";
			// 
			// numericUpDownTraffic
			// 
			resources.ApplyResources(this.numericUpDownTraffic, "numericUpDownTraffic");
			this.numericUpDownTraffic.Maximum = new decimal(new int[] {
			1000,
			0,
			0,
			0});
			this.numericUpDownTraffic.Minimum = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.numericUpDownTraffic.Name = "numericUpDownTraffic";
			this.numericUpDownTraffic.Value = new decimal(new int[] {
			10,
			0,
			0,
			0});
			// 
			// rbCommonAll
			// 
			resources.ApplyResources(this.rbCommonAll, "rbCommonAll");
			this.rbCommonAll.Name = "rbCommonAll";
			this.rbCommonAll.UseVisualStyleBackColor = true;
			// 
			// rbCommonSetTime
			// 
			resources.ApplyResources(this.rbCommonSetTime, "rbCommonSetTime");
			this.rbCommonSetTime.Checked = true;
			this.rbCommonSetTime.Name = "rbCommonSetTime";
			this.rbCommonSetTime.TabStop = true;
			this.rbCommonSetTime.UseVisualStyleBackColor = true;
			// 
			// groupBoxStatus
			// 
			this.groupBoxStatus.Controls.Add(this.panelStatus);
			resources.ApplyResources(this.groupBoxStatus, "groupBoxStatus");
			this.groupBoxStatus.Name = "groupBoxStatus";
			this.groupBoxStatus.TabStop = false;
			// 
			// panelStatus
			// 
			this.panelStatus.Controls.Add(this.rbStateAll);
			this.panelStatus.Controls.Add(this.rbStateSetTime);
			resources.ApplyResources(this.panelStatus, "panelStatus");
			this.panelStatus.Name = "panelStatus";
			// 
			// rbStateAll
			// 
			resources.ApplyResources(this.rbStateAll, "rbStateAll");
			this.rbStateAll.Name = "rbStateAll";
			this.rbStateAll.UseVisualStyleBackColor = true;
			// 
			// rbStateSetTime
			// 
			resources.ApplyResources(this.rbStateSetTime, "rbStateSetTime");
			this.rbStateSetTime.Checked = true;
			this.rbStateSetTime.Name = "rbStateSetTime";
			this.rbStateSetTime.TabStop = true;
			this.rbStateSetTime.UseVisualStyleBackColor = true;
			// 
			// groupBoxAttack
			// 
			this.groupBoxAttack.Controls.Add(this.panelAttack);
			resources.ApplyResources(this.groupBoxAttack, "groupBoxAttack");
			this.groupBoxAttack.Name = "groupBoxAttack";
			this.groupBoxAttack.TabStop = false;
			// 
			// panelAttack
			// 
			this.panelAttack.Controls.Add(this.rbAttackSrc);
			this.panelAttack.Controls.Add(this.rbAttackAll);
			this.panelAttack.Controls.Add(this.rbAttackSrcAndName);
			resources.ApplyResources(this.panelAttack, "panelAttack");
			this.panelAttack.Name = "panelAttack";
			// 
			// rbAttackSrc
			// 
			resources.ApplyResources(this.rbAttackSrc, "rbAttackSrc");
			this.rbAttackSrc.Name = "rbAttackSrc";
			this.rbAttackSrc.UseVisualStyleBackColor = true;
			// 
			// rbAttackAll
			// 
			resources.ApplyResources(this.rbAttackAll, "rbAttackAll");
			this.rbAttackAll.Name = "rbAttackAll";
			this.rbAttackAll.UseVisualStyleBackColor = true;
			// 
			// rbAttackSrcAndName
			// 
			resources.ApplyResources(this.rbAttackSrcAndName, "rbAttackSrcAndName");
			this.rbAttackSrcAndName.Checked = true;
			this.rbAttackSrcAndName.Name = "rbAttackSrcAndName";
			this.rbAttackSrcAndName.TabStop = true;
			this.rbAttackSrcAndName.UseVisualStyleBackColor = true;
			// 
			// groupBoxVirus
			// 
			this.groupBoxVirus.Controls.Add(this.panelVirus);
			resources.ApplyResources(this.groupBoxVirus, "groupBoxVirus");
			this.groupBoxVirus.Name = "groupBoxVirus";
			this.groupBoxVirus.TabStop = false;
			// 
			// panelVirus
			// 
			this.panelVirus.Controls.Add(this.rbVirusSrc);
			this.panelVirus.Controls.Add(this.rbVirusAll);
			this.panelVirus.Controls.Add(this.rbVirusSrcAndName);
			resources.ApplyResources(this.panelVirus, "panelVirus");
			this.panelVirus.Name = "panelVirus";
			// 
			// rbVirusSrc
			// 
			resources.ApplyResources(this.rbVirusSrc, "rbVirusSrc");
			this.rbVirusSrc.Name = "rbVirusSrc";
			this.rbVirusSrc.UseVisualStyleBackColor = true;
			// 
			// rbVirusAll
			// 
			resources.ApplyResources(this.rbVirusAll, "rbVirusAll");
			this.rbVirusAll.Name = "rbVirusAll";
			this.rbVirusAll.UseVisualStyleBackColor = true;
			// 
			// rbVirusSrcAndName
			// 
			resources.ApplyResources(this.rbVirusSrcAndName, "rbVirusSrcAndName");
			this.rbVirusSrcAndName.Checked = true;
			this.rbVirusSrcAndName.Name = "rbVirusSrcAndName";
			this.rbVirusSrcAndName.TabStop = true;
			this.rbVirusSrcAndName.UseVisualStyleBackColor = true;
			// 
			// UCNotifyFrequency
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.groupBoxCommon);
			this.Name = "UCNotifyFrequency";
			this.Load += new System.EventHandler(this.UCNoticeFrequency_Load);
			this.groupBoxCommon.ResumeLayout(false);
			this.groupBoxDnyCon.ResumeLayout(false);
			this.panelDnyCon.ResumeLayout(false);
			this.panelDnyCon.PerformLayout();
			this.groupBoxApp.ResumeLayout(false);
			this.panelApp.ResumeLayout(false);
			this.panelApp.PerformLayout();
			this.panelCommon.ResumeLayout(false);
			this.panelCommon.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownTraffic)).EndInit();
			this.groupBoxStatus.ResumeLayout(false);
			this.panelStatus.ResumeLayout(false);
			this.panelStatus.PerformLayout();
			this.groupBoxAttack.ResumeLayout(false);
			this.panelAttack.ResumeLayout(false);
			this.panelAttack.PerformLayout();
			this.groupBoxVirus.ResumeLayout(false);
			this.panelVirus.ResumeLayout(false);
			this.panelVirus.PerformLayout();
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.GroupBox groupBoxCommon;
		private System.Windows.Forms.Panel panelCommon;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.NumericUpDown numericUpDownTraffic;
		private System.Windows.Forms.RadioButton rbCommonAll;
		private System.Windows.Forms.RadioButton rbCommonSetTime;
		private System.Windows.Forms.GroupBox groupBoxStatus;
		private System.Windows.Forms.Panel panelStatus;
		private System.Windows.Forms.RadioButton rbStateAll;
		private System.Windows.Forms.RadioButton rbStateSetTime;
		private System.Windows.Forms.GroupBox groupBoxVirus;
		private System.Windows.Forms.Panel panelVirus;
		private System.Windows.Forms.RadioButton rbVirusSrc;
		private System.Windows.Forms.RadioButton rbVirusAll;
		private System.Windows.Forms.RadioButton rbVirusSrcAndName;
		private System.Windows.Forms.GroupBox groupBoxAttack;
		private System.Windows.Forms.Panel panelAttack;
		private System.Windows.Forms.RadioButton rbAttackSrc;
		private System.Windows.Forms.RadioButton rbAttackAll;
		private System.Windows.Forms.RadioButton rbAttackSrcAndName;
		private System.Windows.Forms.GroupBox groupBoxApp;
		private System.Windows.Forms.Panel panelApp;
		private System.Windows.Forms.RadioButton rbAppSrc;
		private System.Windows.Forms.RadioButton rbAppAll;
		private System.Windows.Forms.RadioButton rbAppSrcAndName;
		private System.Windows.Forms.GroupBox groupBoxDnyCon;
		private System.Windows.Forms.Panel panelDnyCon;
		private System.Windows.Forms.RadioButton rbDenyConSrc;
		private System.Windows.Forms.RadioButton rbDenyConAll;
		private System.Windows.Forms.RadioButton rbDenyConSrcAndName;
	}
}

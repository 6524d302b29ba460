namespace SytaZo.FIREWALLstaff.FIREWALLstaff
{
    partial class UCWatchState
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCWatchState));
            this.groupBoxResource = new System.Windows.Forms.GroupBox();
            this.panelThreshold = new System.Windows.Forms.Panel();
            this.numericUpDownSes = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.numericUpDownMem = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownCpu = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.checkBoxSession = new System.Windows.Forms.CheckBox();
            this.checkBoxCpu = new System.Windows.Forms.CheckBox();
            this.checkBoxMemory = new System.Windows.Forms.CheckBox();
            this.checkBoxLoginFaile = new System.Windows.Forms.CheckBox();
            this.checkBoxVpnSessionDown = new System.Windows.Forms.CheckBox();
            this.checkBoxHaDown = new System.Windows.Forms.CheckBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.panelVpnName = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.textBoxTunnel = new System.Windows.Forms.TextBox();
            this.panelVpn = new System.Windows.Forms.Panel();
            this.groupBoxLinkDown = new System.Windows.Forms.GroupBox();
            this.panelLinkDown = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.textBoxLinkDownNmLst = new System.Windows.Forms.TextBox();
            this.checkBoxLinkDown = new System.Windows.Forms.CheckBox();
            this.groupBoxLogin = new System.Windows.Forms.GroupBox();
            this.panelLoginSuccess = new System.Windows.Forms.Panel();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.numericUpDownLoginSuccessUnitCnt = new System.Windows.Forms.NumericUpDown();
            this.checkBoxLoginSuccess = new System.Windows.Forms.CheckBox();
            this.groupBoxResource.SuspendLayout();
            this.panelThreshold.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCpu)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.panelVpnName.SuspendLayout();
            this.panelVpn.SuspendLayout();
            this.groupBoxLinkDown.SuspendLayout();
            this.panelLinkDown.SuspendLayout();
            this.groupBoxLogin.SuspendLayout();
            this.panelLoginSuccess.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLoginSuccessUnitCnt)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxResource
            // 
            this.groupBoxResource.Controls.Add(this.panelThreshold);
            this.groupBoxResource.Controls.Add(this.label7);
            this.groupBoxResource.Controls.Add(this.checkBoxSession);
            this.groupBoxResource.Controls.Add(this.checkBoxCpu);
            this.groupBoxResource.Controls.Add(this.checkBoxMemory);
            resources.ApplyResources(this.groupBoxResource, "groupBoxResource");
            this.groupBoxResource.Name = "groupBoxResource";
            this.groupBoxResource.TabStop = false;
            // 
            // panelThreshold
            // 
            this.panelThreshold.Controls.Add(this.numericUpDownSes);
            this.panelThreshold.Controls.Add(this.label1);
            this.panelThreshold.Controls.Add(this.numericUpDownMem);
            this.panelThreshold.Controls.Add(this.numericUpDownCpu);
            this.panelThreshold.Controls.Add(this.label4);
            this.panelThreshold.Controls.Add(this.label5);
            this.panelThreshold.Controls.Add(this.label6);
            this.panelThreshold.Controls.Add(this.label2);
            this.panelThreshold.Controls.Add(this.label3);
            resources.ApplyResources(this.panelThreshold, "panelThreshold");
            this.panelThreshold.Name = "panelThreshold";
            // 
            // numericUpDownSes
            // 
            resources.ApplyResources(this.numericUpDownSes, "numericUpDownSes");
            this.numericUpDownSes.Maximum = new decimal(new int[] {
            1410065407,
            2,
            0,
            0});
            this.numericUpDownSes.Name = "numericUpDownSes";
            this.numericUpDownSes.Value = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // numericUpDownMem
            // 
            resources.ApplyResources(this.numericUpDownMem, "numericUpDownMem");
            this.numericUpDownMem.Name = "numericUpDownMem";
            this.numericUpDownMem.Value = new decimal(new int[] {
            90,
            0,
            0,
            0});
            // 
            // numericUpDownCpu
            // 
            resources.ApplyResources(this.numericUpDownCpu, "numericUpDownCpu");
            this.numericUpDownCpu.Name = "numericUpDownCpu";
            this.numericUpDownCpu.Value = new decimal(new int[] {
            90,
            0,
            0,
            0});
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
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // checkBoxSession
            // 
            resources.ApplyResources(this.checkBoxSession, "checkBoxSession");
            this.checkBoxSession.Name = "checkBoxSession";
            this.checkBoxSession.UseVisualStyleBackColor = true;
            // 
            // checkBoxCpu
            // 
            resources.ApplyResources(this.checkBoxCpu, "checkBoxCpu");
            this.checkBoxCpu.Name = "checkBoxCpu";
            this.checkBoxCpu.UseVisualStyleBackColor = true;
            // 
            // checkBoxMemory
            // 
            resources.ApplyResources(this.checkBoxMemory, "checkBoxMemory");
            this.checkBoxMemory.Name = "checkBoxMemory";
            this.checkBoxMemory.UseVisualStyleBackColor = true;
            // 
            // checkBoxLoginFaile
            // 
            resources.ApplyResources(this.checkBoxLoginFaile, "checkBoxLoginFaile");
            this.checkBoxLoginFaile.Name = "checkBoxLoginFaile";
            this.checkBoxLoginFaile.UseVisualStyleBackColor = true;
            // 
            // checkBoxVpnSessionDown
            // 
            resources.ApplyResources(this.checkBoxVpnSessionDown, "checkBoxVpnSessionDown");
            this.checkBoxVpnSessionDown.Name = "checkBoxVpnSessionDown";
            this.checkBoxVpnSessionDown.UseVisualStyleBackColor = true;
            // 
            // checkBoxHaDown
            // 
            resources.ApplyResources(this.checkBoxHaDown, "checkBoxHaDown");
            this.checkBoxHaDown.Name = "checkBoxHaDown";
            this.checkBoxHaDown.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.panelVpnName);
            this.groupBox4.Controls.Add(this.checkBoxVpnSessionDown);
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            // 
            // panelVpnName
            // 
            this.panelVpnName.Controls.Add(this.label8);
            this.panelVpnName.Controls.Add(this.textBoxTunnel);
            resources.ApplyResources(this.panelVpnName, "panelVpnName");
            this.panelVpnName.Name = "panelVpnName";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // textBoxTunnel
            // 
            resources.ApplyResources(this.textBoxTunnel, "textBoxTunnel");
            this.textBoxTunnel.Name = "textBoxTunnel";
            this.textBoxTunnel.TextChanged += new System.EventHandler(this.textBoxTunnel_TextChanged);
            // 
            // panelVpn
            // 
            this.panelVpn.Controls.Add(this.groupBox4);
            resources.ApplyResources(this.panelVpn, "panelVpn");
            this.panelVpn.Name = "panelVpn";
            // 
            // groupBoxLinkDown
            // 
            this.groupBoxLinkDown.Controls.Add(this.panelLinkDown);
            this.groupBoxLinkDown.Controls.Add(this.checkBoxLinkDown);
            resources.ApplyResources(this.groupBoxLinkDown, "groupBoxLinkDown");
            this.groupBoxLinkDown.Name = "groupBoxLinkDown";
            this.groupBoxLinkDown.TabStop = false;
            // 
            // panelLinkDown
            // 
            this.panelLinkDown.Controls.Add(this.label9);
            this.panelLinkDown.Controls.Add(this.textBoxLinkDownNmLst);
            resources.ApplyResources(this.panelLinkDown, "panelLinkDown");
            this.panelLinkDown.Name = "panelLinkDown";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // textBoxLinkDownNmLst
            // 
            resources.ApplyResources(this.textBoxLinkDownNmLst, "textBoxLinkDownNmLst");
            this.textBoxLinkDownNmLst.Name = "textBoxLinkDownNmLst";
            this.textBoxLinkDownNmLst.TextChanged += new System.EventHandler(this.textBoxLinkDownNmLst_TextChanged);
            // 
            // checkBoxLinkDown
            // 
            resources.ApplyResources(this.checkBoxLinkDown, "checkBoxLinkDown");
            this.checkBoxLinkDown.Name = "checkBoxLinkDown";
            this.checkBoxLinkDown.UseVisualStyleBackColor = true;
            this.checkBoxLinkDown.CheckedChanged += new System.EventHandler(this.checkBoxLinkDown_CheckedChanged);
            // 
            // groupBoxLogin
            // 
            this.groupBoxLogin.Controls.Add(this.panelLoginSuccess);
            this.groupBoxLogin.Controls.Add(this.checkBoxLoginSuccess);
            this.groupBoxLogin.Controls.Add(this.checkBoxLoginFaile);
            resources.ApplyResources(this.groupBoxLogin, "groupBoxLogin");
            this.groupBoxLogin.Name = "groupBoxLogin";
            this.groupBoxLogin.TabStop = false;
            // 
            // panelLoginSuccess
            // 
            this.panelLoginSuccess.Controls.Add(this.label11);
            this.panelLoginSuccess.Controls.Add(this.label10);
            this.panelLoginSuccess.Controls.Add(this.numericUpDownLoginSuccessUnitCnt);
            resources.ApplyResources(this.panelLoginSuccess, "panelLoginSuccess");
            this.panelLoginSuccess.Name = "panelLoginSuccess";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // numericUpDownLoginSuccessUnitCnt
            // 
            resources.ApplyResources(this.numericUpDownLoginSuccessUnitCnt, "numericUpDownLoginSuccessUnitCnt");
            this.numericUpDownLoginSuccessUnitCnt.Name = "numericUpDownLoginSuccessUnitCnt";
            // 
            // checkBoxLoginSuccess
            // 
            resources.ApplyResources(this.checkBoxLoginSuccess, "checkBoxLoginSuccess");
            this.checkBoxLoginSuccess.Name = "checkBoxLoginSuccess";
            this.checkBoxLoginSuccess.UseVisualStyleBackColor = true;
            this.checkBoxLoginSuccess.CheckedChanged += new System.EventHandler(this.checkBoxLoginSuccess_CheckedChanged);
            // 
            // UCWatchState
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxLogin);
            this.Controls.Add(this.groupBoxLinkDown);
            this.Controls.Add(this.panelVpn);
            this.Controls.Add(this.checkBoxHaDown);
            this.Controls.Add(this.groupBoxResource);
            this.Name = "UCWatchState";
            this.Load += new System.EventHandler(this.UCWatchState_Load);
            this.groupBoxResource.ResumeLayout(false);
            this.groupBoxResource.PerformLayout();
            this.panelThreshold.ResumeLayout(false);
            this.panelThreshold.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCpu)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.panelVpnName.ResumeLayout(false);
            this.panelVpnName.PerformLayout();
            this.panelVpn.ResumeLayout(false);
            this.groupBoxLinkDown.ResumeLayout(false);
            this.groupBoxLinkDown.PerformLayout();
            this.panelLinkDown.ResumeLayout(false);
            this.panelLinkDown.PerformLayout();
            this.groupBoxLogin.ResumeLayout(false);
            this.groupBoxLogin.PerformLayout();
            this.panelLoginSuccess.ResumeLayout(false);
            this.panelLoginSuccess.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLoginSuccessUnitCnt)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.GroupBox groupBoxResource;
        private System.Windows.Forms.Panel panelThreshold;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.CheckBox checkBoxSession;
        private System.Windows.Forms.CheckBox checkBoxCpu;
        private System.Windows.Forms.CheckBox checkBoxMemory;
        private System.Windows.Forms.CheckBox checkBoxLoginFaile;
        private System.Windows.Forms.CheckBox checkBoxVpnSessionDown;
        private System.Windows.Forms.CheckBox checkBoxHaDown;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox textBoxTunnel;
        private System.Windows.Forms.NumericUpDown numericUpDownCpu;
        private System.Windows.Forms.NumericUpDown numericUpDownMem;
        private System.Windows.Forms.NumericUpDown numericUpDownSes;
        private System.Windows.Forms.Panel panelVpnName;
        private System.Windows.Forms.Panel panelVpn;
        private System.Windows.Forms.GroupBox groupBoxLinkDown;
        private System.Windows.Forms.Panel panelLinkDown;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox textBoxLinkDownNmLst;
        private System.Windows.Forms.CheckBox checkBoxLinkDown;
        private System.Windows.Forms.GroupBox groupBoxLogin;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.CheckBox checkBoxLoginSuccess;
        private System.Windows.Forms.Panel panelLoginSuccess;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.NumericUpDown numericUpDownLoginSuccessUnitCnt;
    }
}

namespace SytaZo.FIREWALLstaff.FIREWALLstaff
{
    partial class UCReportItemDetail04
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCReportItemDetail04));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBoxOther = new System.Windows.Forms.GroupBox();
            this.cbOtherHa = new System.Windows.Forms.CheckBox();
            this.cbOtherLogin = new System.Windows.Forms.CheckBox();
            this.cbOtherPing = new System.Windows.Forms.CheckBox();
            this.groupBoxDnyCon = new System.Windows.Forms.GroupBox();
            this.cbDnyConDmzDmz = new System.Windows.Forms.CheckBox();
            this.cbDnyConIntInt = new System.Windows.Forms.CheckBox();
            this.cbDnyConExtExt = new System.Windows.Forms.CheckBox();
            this.cbDnyConVpn = new System.Windows.Forms.CheckBox();
            this.cbDnyConExtInt = new System.Windows.Forms.CheckBox();
            this.cbDnyConExtDmz = new System.Windows.Forms.CheckBox();
            this.cbDnyConIntDmz = new System.Windows.Forms.CheckBox();
            this.cbDnyConIntExt = new System.Windows.Forms.CheckBox();
            this.cbDnyConDmzExt = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.numericUpDownDnyCon = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.cbDnyConDmzInt = new System.Windows.Forms.CheckBox();
            this.groupBoxVirus = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.numericUpDownVirus = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.cbVirusFromExt = new System.Windows.Forms.CheckBox();
            this.cbVirusFromInt = new System.Windows.Forms.CheckBox();
            this.cbVirusFromDmz = new System.Windows.Forms.CheckBox();
            this.groupBoxAttack = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.numericUpDownAttack = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.cbAttackFromExt = new System.Windows.Forms.CheckBox();
            this.cbAttackFromInt = new System.Windows.Forms.CheckBox();
            this.cbAttackFromDmz = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            this.groupBoxOther.SuspendLayout();
            this.groupBoxDnyCon.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDnyCon)).BeginInit();
            this.groupBoxVirus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownVirus)).BeginInit();
            this.groupBoxAttack.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAttack)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.groupBoxOther);
            this.groupBox1.Controls.Add(this.groupBoxDnyCon);
            this.groupBox1.Controls.Add(this.groupBoxVirus);
            this.groupBox1.Controls.Add(this.groupBoxAttack);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // groupBoxOther
            // 
            this.groupBoxOther.Controls.Add(this.cbOtherHa);
            this.groupBoxOther.Controls.Add(this.cbOtherLogin);
            this.groupBoxOther.Controls.Add(this.cbOtherPing);
            resources.ApplyResources(this.groupBoxOther, "groupBoxOther");
            this.groupBoxOther.Name = "groupBoxOther";
            this.groupBoxOther.TabStop = false;
            // 
            // cbOtherHa
            // 
            resources.ApplyResources(this.cbOtherHa, "cbOtherHa");
            this.cbOtherHa.Checked = true;
            this.cbOtherHa.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbOtherHa.Name = "cbOtherHa";
            this.cbOtherHa.UseVisualStyleBackColor = true;
            // 
            // cbOtherLogin
            // 
            resources.ApplyResources(this.cbOtherLogin, "cbOtherLogin");
            this.cbOtherLogin.Checked = true;
            this.cbOtherLogin.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbOtherLogin.Name = "cbOtherLogin";
            this.cbOtherLogin.UseVisualStyleBackColor = true;
            // 
            // cbOtherPing
            // 
            resources.ApplyResources(this.cbOtherPing, "cbOtherPing");
            this.cbOtherPing.Checked = true;
            this.cbOtherPing.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbOtherPing.Name = "cbOtherPing";
            this.cbOtherPing.UseVisualStyleBackColor = true;
            // 
            // groupBoxDnyCon
            // 
            this.groupBoxDnyCon.Controls.Add(this.cbDnyConDmzDmz);
            this.groupBoxDnyCon.Controls.Add(this.cbDnyConIntInt);
            this.groupBoxDnyCon.Controls.Add(this.cbDnyConExtExt);
            this.groupBoxDnyCon.Controls.Add(this.cbDnyConVpn);
            this.groupBoxDnyCon.Controls.Add(this.cbDnyConExtInt);
            this.groupBoxDnyCon.Controls.Add(this.cbDnyConExtDmz);
            this.groupBoxDnyCon.Controls.Add(this.cbDnyConIntDmz);
            this.groupBoxDnyCon.Controls.Add(this.cbDnyConIntExt);
            this.groupBoxDnyCon.Controls.Add(this.cbDnyConDmzExt);
            this.groupBoxDnyCon.Controls.Add(this.label5);
            this.groupBoxDnyCon.Controls.Add(this.numericUpDownDnyCon);
            this.groupBoxDnyCon.Controls.Add(this.label6);
            this.groupBoxDnyCon.Controls.Add(this.cbDnyConDmzInt);
            resources.ApplyResources(this.groupBoxDnyCon, "groupBoxDnyCon");
            this.groupBoxDnyCon.Name = "groupBoxDnyCon";
            this.groupBoxDnyCon.TabStop = false;
            // 
            // cbDnyConDmzDmz
            // 
            resources.ApplyResources(this.cbDnyConDmzDmz, "cbDnyConDmzDmz");
            this.cbDnyConDmzDmz.Checked = true;
            this.cbDnyConDmzDmz.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbDnyConDmzDmz.Name = "cbDnyConDmzDmz";
            this.cbDnyConDmzDmz.UseVisualStyleBackColor = true;
            // 
            // cbDnyConIntInt
            // 
            resources.ApplyResources(this.cbDnyConIntInt, "cbDnyConIntInt");
            this.cbDnyConIntInt.Checked = true;
            this.cbDnyConIntInt.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbDnyConIntInt.Name = "cbDnyConIntInt";
            this.cbDnyConIntInt.UseVisualStyleBackColor = true;
            // 
            // cbDnyConExtExt
            // 
            resources.ApplyResources(this.cbDnyConExtExt, "cbDnyConExtExt");
            this.cbDnyConExtExt.Name = "cbDnyConExtExt";
            this.cbDnyConExtExt.UseVisualStyleBackColor = true;
            // 
            // cbDnyConVpn
            // 
            resources.ApplyResources(this.cbDnyConVpn, "cbDnyConVpn");
            this.cbDnyConVpn.Checked = true;
            this.cbDnyConVpn.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbDnyConVpn.Name = "cbDnyConVpn";
            this.cbDnyConVpn.UseVisualStyleBackColor = true;
            // 
            // cbDnyConExtInt
            // 
            resources.ApplyResources(this.cbDnyConExtInt, "cbDnyConExtInt");
            this.cbDnyConExtInt.Name = "cbDnyConExtInt";
            this.cbDnyConExtInt.UseVisualStyleBackColor = true;
            // 
            // cbDnyConExtDmz
            // 
            resources.ApplyResources(this.cbDnyConExtDmz, "cbDnyConExtDmz");
            this.cbDnyConExtDmz.Name = "cbDnyConExtDmz";
            this.cbDnyConExtDmz.UseVisualStyleBackColor = true;
            // 
            // cbDnyConIntDmz
            // 
            resources.ApplyResources(this.cbDnyConIntDmz, "cbDnyConIntDmz");
            this.cbDnyConIntDmz.Checked = true;
            this.cbDnyConIntDmz.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbDnyConIntDmz.Name = "cbDnyConIntDmz";
            this.cbDnyConIntDmz.UseVisualStyleBackColor = true;
            // 
            // cbDnyConIntExt
            // 
            resources.ApplyResources(this.cbDnyConIntExt, "cbDnyConIntExt");
            this.cbDnyConIntExt.Checked = true;
            this.cbDnyConIntExt.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbDnyConIntExt.Name = "cbDnyConIntExt";
            this.cbDnyConIntExt.UseVisualStyleBackColor = true;
            // 
            // cbDnyConDmzExt
            // 
            resources.ApplyResources(this.cbDnyConDmzExt, "cbDnyConDmzExt");
            this.cbDnyConDmzExt.Checked = true;
            this.cbDnyConDmzExt.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbDnyConDmzExt.Name = "cbDnyConDmzExt";
            this.cbDnyConDmzExt.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // numericUpDownDnyCon
            // 
            resources.ApplyResources(this.numericUpDownDnyCon, "numericUpDownDnyCon");
            this.numericUpDownDnyCon.Maximum = new decimal(new int[] { 5, 0, 0, 0 });
            this.numericUpDownDnyCon.Minimum = new decimal(new int[] { 3, 0, 0, 0 });
            this.numericUpDownDnyCon.Name = "numericUpDownDnyCon";
            this.numericUpDownDnyCon.Value = new decimal(new int[] { 3, 0, 0, 0 });
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // cbDnyConDmzInt
            // 
            resources.ApplyResources(this.cbDnyConDmzInt, "cbDnyConDmzInt");
            this.cbDnyConDmzInt.Checked = true;
            this.cbDnyConDmzInt.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbDnyConDmzInt.Name = "cbDnyConDmzInt";
            this.cbDnyConDmzInt.UseVisualStyleBackColor = true;
            // 
            // groupBoxVirus
            // 
            this.groupBoxVirus.Controls.Add(this.label3);
            this.groupBoxVirus.Controls.Add(this.numericUpDownVirus);
            this.groupBoxVirus.Controls.Add(this.label4);
            this.groupBoxVirus.Controls.Add(this.cbVirusFromExt);
            this.groupBoxVirus.Controls.Add(this.cbVirusFromInt);
            this.groupBoxVirus.Controls.Add(this.cbVirusFromDmz);
            resources.ApplyResources(this.groupBoxVirus, "groupBoxVirus");
            this.groupBoxVirus.Name = "groupBoxVirus";
            this.groupBoxVirus.TabStop = false;
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // numericUpDownVirus
            // 
            resources.ApplyResources(this.numericUpDownVirus, "numericUpDownVirus");
            this.numericUpDownVirus.Maximum = new decimal(new int[] { 5, 0, 0, 0 });
            this.numericUpDownVirus.Minimum = new decimal(new int[] { 3, 0, 0, 0 });
            this.numericUpDownVirus.Name = "numericUpDownVirus";
            this.numericUpDownVirus.Value = new decimal(new int[] { 3, 0, 0, 0 });
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // cbVirusFromExt
            // 
            resources.ApplyResources(this.cbVirusFromExt, "cbVirusFromExt");
            this.cbVirusFromExt.Name = "cbVirusFromExt";
            this.cbVirusFromExt.UseVisualStyleBackColor = true;
            // 
            // cbVirusFromInt
            // 
            resources.ApplyResources(this.cbVirusFromInt, "cbVirusFromInt");
            this.cbVirusFromInt.Checked = true;
            this.cbVirusFromInt.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbVirusFromInt.Name = "cbVirusFromInt";
            this.cbVirusFromInt.UseVisualStyleBackColor = true;
            // 
            // cbVirusFromDmz
            // 
            resources.ApplyResources(this.cbVirusFromDmz, "cbVirusFromDmz");
            this.cbVirusFromDmz.Checked = true;
            this.cbVirusFromDmz.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbVirusFromDmz.Name = "cbVirusFromDmz";
            this.cbVirusFromDmz.UseVisualStyleBackColor = true;
            // 
            // groupBoxAttack
            // 
            this.groupBoxAttack.Controls.Add(this.label2);
            this.groupBoxAttack.Controls.Add(this.numericUpDownAttack);
            this.groupBoxAttack.Controls.Add(this.label1);
            this.groupBoxAttack.Controls.Add(this.cbAttackFromExt);
            this.groupBoxAttack.Controls.Add(this.cbAttackFromInt);
            this.groupBoxAttack.Controls.Add(this.cbAttackFromDmz);
            resources.ApplyResources(this.groupBoxAttack, "groupBoxAttack");
            this.groupBoxAttack.Name = "groupBoxAttack";
            this.groupBoxAttack.TabStop = false;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // numericUpDownAttack
            // 
            resources.ApplyResources(this.numericUpDownAttack, "numericUpDownAttack");
            this.numericUpDownAttack.Maximum = new decimal(new int[] { 5, 0, 0, 0 });
            this.numericUpDownAttack.Minimum = new decimal(new int[] { 3, 0, 0, 0 });
            this.numericUpDownAttack.Name = "numericUpDownAttack";
            this.numericUpDownAttack.Value = new decimal(new int[] { 3, 0, 0, 0 });
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // cbAttackFromExt
            // 
            resources.ApplyResources(this.cbAttackFromExt, "cbAttackFromExt");
            this.cbAttackFromExt.Name = "cbAttackFromExt";
            this.cbAttackFromExt.UseVisualStyleBackColor = true;
            // 
            // cbAttackFromInt
            // 
            resources.ApplyResources(this.cbAttackFromInt, "cbAttackFromInt");
            this.cbAttackFromInt.Checked = true;
            this.cbAttackFromInt.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbAttackFromInt.Name = "cbAttackFromInt";
            this.cbAttackFromInt.UseVisualStyleBackColor = true;
            // 
            // cbAttackFromDmz
            // 
            resources.ApplyResources(this.cbAttackFromDmz, "cbAttackFromDmz");
            this.cbAttackFromDmz.Checked = true;
            this.cbAttackFromDmz.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbAttackFromDmz.Name = "cbAttackFromDmz";
            this.cbAttackFromDmz.UseVisualStyleBackColor = true;
            // 
            // UCReportItemDetail04
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Name = "UCReportItemDetail04";
            this.Load += new System.EventHandler(this.UCReportItemDetail04_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBoxOther.ResumeLayout(false);
            this.groupBoxOther.PerformLayout();
            this.groupBoxDnyCon.ResumeLayout(false);
            this.groupBoxDnyCon.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDnyCon)).EndInit();
            this.groupBoxVirus.ResumeLayout(false);
            this.groupBoxVirus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownVirus)).EndInit();
            this.groupBoxAttack.ResumeLayout(false);
            this.groupBoxAttack.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAttack)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBoxOther;
        private System.Windows.Forms.CheckBox cbOtherHa;
        private System.Windows.Forms.CheckBox cbOtherLogin;
        private System.Windows.Forms.CheckBox cbOtherPing;
        private System.Windows.Forms.GroupBox groupBoxDnyCon;
        private System.Windows.Forms.CheckBox cbDnyConVpn;
        private System.Windows.Forms.CheckBox cbDnyConExtInt;
        private System.Windows.Forms.CheckBox cbDnyConExtDmz;
        private System.Windows.Forms.CheckBox cbDnyConIntDmz;
        private System.Windows.Forms.CheckBox cbDnyConIntExt;
        private System.Windows.Forms.CheckBox cbDnyConDmzExt;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown numericUpDownDnyCon;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.CheckBox cbDnyConDmzInt;
        private System.Windows.Forms.GroupBox groupBoxVirus;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown numericUpDownVirus;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox cbVirusFromExt;
        private System.Windows.Forms.CheckBox cbVirusFromInt;
        private System.Windows.Forms.CheckBox cbVirusFromDmz;
        private System.Windows.Forms.GroupBox groupBoxAttack;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown numericUpDownAttack;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox cbAttackFromExt;
        private System.Windows.Forms.CheckBox cbAttackFromInt;
        private System.Windows.Forms.CheckBox cbAttackFromDmz;
        private System.Windows.Forms.CheckBox cbDnyConDmzDmz;
        private System.Windows.Forms.CheckBox cbDnyConIntInt;
        private System.Windows.Forms.CheckBox cbDnyConExtExt;
    }
}

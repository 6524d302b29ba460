namespace SytaZo.FIREWALLstaff.FIREWALLstaff
{
    partial class FormSummarySetTra
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSummarySetTra));
            this.buttonNo = new System.Windows.Forms.Button();
            this.buttonYes = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.cbCompItemBnd = new System.Windows.Forms.CheckBox();
            this.cbCompItemCnt = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cbCompItemUpDown = new System.Windows.Forms.CheckBox();
            this.cbCompItemBefore = new System.Windows.Forms.CheckBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.cbAlwCon5 = new System.Windows.Forms.CheckBox();
            this.cbAlwCon6 = new System.Windows.Forms.CheckBox();
            this.cbAlwConAll = new System.Windows.Forms.CheckBox();
            this.cbAlwCon1 = new System.Windows.Forms.CheckBox();
            this.cbAlwCon2 = new System.Windows.Forms.CheckBox();
            this.cbAlwCon4 = new System.Windows.Forms.CheckBox();
            this.cbAlwCon3 = new System.Windows.Forms.CheckBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.cbFromInt = new System.Windows.Forms.CheckBox();
            this.cbFromDmz = new System.Windows.Forms.CheckBox();
            this.cbFromExt = new System.Windows.Forms.CheckBox();
            this.cbAllDir = new System.Windows.Forms.CheckBox();
            this.cbDmzDmz = new System.Windows.Forms.CheckBox();
            this.cbVpn = new System.Windows.Forms.CheckBox();
            this.cbIntExt = new System.Windows.Forms.CheckBox();
            this.cbIntInt = new System.Windows.Forms.CheckBox();
            this.cbDmzInt = new System.Windows.Forms.CheckBox();
            this.cbExtDmz = new System.Windows.Forms.CheckBox();
            this.cbDmzExt = new System.Windows.Forms.CheckBox();
            this.cbExtInt = new System.Windows.Forms.CheckBox();
            this.cbExtExt = new System.Windows.Forms.CheckBox();
            this.cbIntDmz = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonNo
            // 
            resources.ApplyResources(this.buttonNo, "buttonNo");
            this.buttonNo.Name = "buttonNo";
            this.buttonNo.UseVisualStyleBackColor = true;
            this.buttonNo.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonYes
            // 
            resources.ApplyResources(this.buttonYes, "buttonYes");
            this.buttonYes.Name = "buttonYes";
            this.buttonYes.UseVisualStyleBackColor = true;
            this.buttonYes.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.groupBox3);
            this.groupBox1.Controls.Add(this.groupBox2);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.cbCompItemBnd);
            this.groupBox3.Controls.Add(this.cbCompItemCnt);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // cbCompItemBnd
            // 
            resources.ApplyResources(this.cbCompItemBnd, "cbCompItemBnd");
            this.cbCompItemBnd.Name = "cbCompItemBnd";
            this.cbCompItemBnd.UseVisualStyleBackColor = true;
            // 
            // cbCompItemCnt
            // 
            resources.ApplyResources(this.cbCompItemCnt, "cbCompItemCnt");
            this.cbCompItemCnt.Name = "cbCompItemCnt";
            this.cbCompItemCnt.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cbCompItemUpDown);
            this.groupBox2.Controls.Add(this.cbCompItemBefore);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // cbCompItemUpDown
            // 
            resources.ApplyResources(this.cbCompItemUpDown, "cbCompItemUpDown");
            this.cbCompItemUpDown.Name = "cbCompItemUpDown";
            this.cbCompItemUpDown.UseVisualStyleBackColor = true;
            // 
            // cbCompItemBefore
            // 
            resources.ApplyResources(this.cbCompItemBefore, "cbCompItemBefore");
            this.cbCompItemBefore.Name = "cbCompItemBefore";
            this.cbCompItemBefore.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.cbAlwCon5);
            this.groupBox4.Controls.Add(this.cbAlwCon6);
            this.groupBox4.Controls.Add(this.cbAlwConAll);
            this.groupBox4.Controls.Add(this.cbAlwCon1);
            this.groupBox4.Controls.Add(this.cbAlwCon2);
            this.groupBox4.Controls.Add(this.cbAlwCon4);
            this.groupBox4.Controls.Add(this.cbAlwCon3);
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            // 
            // cbAlwCon5
            // 
            resources.ApplyResources(this.cbAlwCon5, "cbAlwCon5");
            this.cbAlwCon5.Name = "cbAlwCon5";
            this.cbAlwCon5.UseVisualStyleBackColor = true;
            // 
            // cbAlwCon6
            // 
            resources.ApplyResources(this.cbAlwCon6, "cbAlwCon6");
            this.cbAlwCon6.Name = "cbAlwCon6";
            this.cbAlwCon6.UseVisualStyleBackColor = true;
            // 
            // cbAlwConAll
            // 
            resources.ApplyResources(this.cbAlwConAll, "cbAlwConAll");
            this.cbAlwConAll.Name = "cbAlwConAll";
            this.cbAlwConAll.UseVisualStyleBackColor = true;
            // 
            // cbAlwCon1
            // 
            resources.ApplyResources(this.cbAlwCon1, "cbAlwCon1");
            this.cbAlwCon1.Name = "cbAlwCon1";
            this.cbAlwCon1.UseVisualStyleBackColor = true;
            // 
            // cbAlwCon2
            // 
            resources.ApplyResources(this.cbAlwCon2, "cbAlwCon2");
            this.cbAlwCon2.Name = "cbAlwCon2";
            this.cbAlwCon2.UseVisualStyleBackColor = true;
            // 
            // cbAlwCon4
            // 
            resources.ApplyResources(this.cbAlwCon4, "cbAlwCon4");
            this.cbAlwCon4.Name = "cbAlwCon4";
            this.cbAlwCon4.UseVisualStyleBackColor = true;
            // 
            // cbAlwCon3
            // 
            resources.ApplyResources(this.cbAlwCon3, "cbAlwCon3");
            this.cbAlwCon3.Name = "cbAlwCon3";
            this.cbAlwCon3.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.cbFromInt);
            this.groupBox5.Controls.Add(this.cbFromDmz);
            this.groupBox5.Controls.Add(this.cbFromExt);
            this.groupBox5.Controls.Add(this.cbAllDir);
            this.groupBox5.Controls.Add(this.cbDmzDmz);
            this.groupBox5.Controls.Add(this.cbVpn);
            this.groupBox5.Controls.Add(this.cbIntExt);
            this.groupBox5.Controls.Add(this.cbIntInt);
            this.groupBox5.Controls.Add(this.cbDmzInt);
            this.groupBox5.Controls.Add(this.cbExtDmz);
            this.groupBox5.Controls.Add(this.cbDmzExt);
            this.groupBox5.Controls.Add(this.cbExtInt);
            this.groupBox5.Controls.Add(this.cbExtExt);
            this.groupBox5.Controls.Add(this.cbIntDmz);
            resources.ApplyResources(this.groupBox5, "groupBox5");
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.TabStop = false;
            // 
            // cbFromInt
            // 
            resources.ApplyResources(this.cbFromInt, "cbFromInt");
            this.cbFromInt.Name = "cbFromInt";
            this.cbFromInt.UseVisualStyleBackColor = true;
            // 
            // cbFromDmz
            // 
            resources.ApplyResources(this.cbFromDmz, "cbFromDmz");
            this.cbFromDmz.Name = "cbFromDmz";
            this.cbFromDmz.UseVisualStyleBackColor = true;
            // 
            // cbFromExt
            // 
            resources.ApplyResources(this.cbFromExt, "cbFromExt");
            this.cbFromExt.Name = "cbFromExt";
            this.cbFromExt.UseVisualStyleBackColor = true;
            // 
            // cbAllDir
            // 
            resources.ApplyResources(this.cbAllDir, "cbAllDir");
            this.cbAllDir.Name = "cbAllDir";
            this.cbAllDir.UseVisualStyleBackColor = true;
            // 
            // cbDmzDmz
            // 
            resources.ApplyResources(this.cbDmzDmz, "cbDmzDmz");
            this.cbDmzDmz.Name = "cbDmzDmz";
            this.cbDmzDmz.UseVisualStyleBackColor = true;
            // 
            // cbVpn
            // 
            resources.ApplyResources(this.cbVpn, "cbVpn");
            this.cbVpn.Name = "cbVpn";
            this.cbVpn.UseVisualStyleBackColor = true;
            // 
            // cbIntExt
            // 
            resources.ApplyResources(this.cbIntExt, "cbIntExt");
            this.cbIntExt.Name = "cbIntExt";
            this.cbIntExt.UseVisualStyleBackColor = true;
            // 
            // cbIntInt
            // 
            resources.ApplyResources(this.cbIntInt, "cbIntInt");
            this.cbIntInt.Name = "cbIntInt";
            this.cbIntInt.UseVisualStyleBackColor = true;
            // 
            // cbDmzInt
            // 
            resources.ApplyResources(this.cbDmzInt, "cbDmzInt");
            this.cbDmzInt.Name = "cbDmzInt";
            this.cbDmzInt.UseVisualStyleBackColor = true;
            // 
            // cbExtDmz
            // 
            resources.ApplyResources(this.cbExtDmz, "cbExtDmz");
            this.cbExtDmz.Name = "cbExtDmz";
            this.cbExtDmz.UseVisualStyleBackColor = true;
            // 
            // cbDmzExt
            // 
            resources.ApplyResources(this.cbDmzExt, "cbDmzExt");
            this.cbDmzExt.Name = "cbDmzExt";
            this.cbDmzExt.UseVisualStyleBackColor = true;
            // 
            // cbExtInt
            // 
            resources.ApplyResources(this.cbExtInt, "cbExtInt");
            this.cbExtInt.Name = "cbExtInt";
            this.cbExtInt.UseVisualStyleBackColor = true;
            // 
            // cbExtExt
            // 
            resources.ApplyResources(this.cbExtExt, "cbExtExt");
            this.cbExtExt.Name = "cbExtExt";
            this.cbExtExt.UseVisualStyleBackColor = true;
            // 
            // cbIntDmz
            // 
            resources.ApplyResources(this.cbIntDmz, "cbIntDmz");
            this.cbIntDmz.Name = "cbIntDmz";
            this.cbIntDmz.UseVisualStyleBackColor = true;
            // 
            // FormSummarySetTra
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.buttonYes);
            this.Controls.Add(this.buttonNo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSummarySetTra";
            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.groupBox1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button buttonNo;
        private System.Windows.Forms.Button buttonYes;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.CheckBox cbCompItemCnt;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox cbCompItemUpDown;
        private System.Windows.Forms.CheckBox cbCompItemBefore;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.CheckBox cbAlwCon5;
        private System.Windows.Forms.CheckBox cbAlwCon6;
        private System.Windows.Forms.CheckBox cbAlwConAll;
        private System.Windows.Forms.CheckBox cbAlwCon1;
        private System.Windows.Forms.CheckBox cbAlwCon2;
        private System.Windows.Forms.CheckBox cbAlwCon4;
        private System.Windows.Forms.CheckBox cbAlwCon3;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.CheckBox cbFromInt;
        private System.Windows.Forms.CheckBox cbFromDmz;
        private System.Windows.Forms.CheckBox cbFromExt;
        private System.Windows.Forms.CheckBox cbAllDir;
        private System.Windows.Forms.CheckBox cbDmzDmz;
        private System.Windows.Forms.CheckBox cbVpn;
        private System.Windows.Forms.CheckBox cbIntExt;
        private System.Windows.Forms.CheckBox cbIntInt;
        private System.Windows.Forms.CheckBox cbDmzInt;
        private System.Windows.Forms.CheckBox cbExtDmz;
        private System.Windows.Forms.CheckBox cbDmzExt;
        private System.Windows.Forms.CheckBox cbExtInt;
        private System.Windows.Forms.CheckBox cbExtExt;
        private System.Windows.Forms.CheckBox cbIntDmz;
        private System.Windows.Forms.CheckBox cbCompItemBnd;
    }
}

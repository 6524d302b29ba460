namespace SytaZo.FIREWALLstaff.FIREWALLstaff
{
    partial class FormSummarySetAppPas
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSummarySetAppPas));
            this.buttonNo = new System.Windows.Forms.Button();
            this.buttonYes = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBoxCntBnd = new System.Windows.Forms.GroupBox();
            this.cbCompItemBnd = new System.Windows.Forms.CheckBox();
            this.cbCompItemCnt = new System.Windows.Forms.CheckBox();
            this.groupBoxComp = new System.Windows.Forms.GroupBox();
            this.cbCompItemUpDown = new System.Windows.Forms.CheckBox();
            this.cbCompItemBefore = new System.Windows.Forms.CheckBox();
            this.groupBoxAppPas = new System.Windows.Forms.GroupBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cbHighAppPas6 = new System.Windows.Forms.CheckBox();
            this.cbHighAppPas5 = new System.Windows.Forms.CheckBox();
            this.cbHighAppPas4 = new System.Windows.Forms.CheckBox();
            this.cbHighAppPas3 = new System.Windows.Forms.CheckBox();
            this.cbHighAppPas2 = new System.Windows.Forms.CheckBox();
            this.cbHighAppPas1 = new System.Windows.Forms.CheckBox();
            this.cbHighAppPasAll = new System.Windows.Forms.CheckBox();
            this.cbAppPas5 = new System.Windows.Forms.CheckBox();
            this.cbAppPas6 = new System.Windows.Forms.CheckBox();
            this.cbAppPas1 = new System.Windows.Forms.CheckBox();
            this.cbAppPas2 = new System.Windows.Forms.CheckBox();
            this.cbAppPas4 = new System.Windows.Forms.CheckBox();
            this.cbAppPas3 = new System.Windows.Forms.CheckBox();
            this.cbAppPasAll = new System.Windows.Forms.CheckBox();
            this.groupBoxDir = new System.Windows.Forms.GroupBox();
            this.cbFromInt = new System.Windows.Forms.CheckBox();
            this.cbFromDmz = new System.Windows.Forms.CheckBox();
            this.cbFromExt = new System.Windows.Forms.CheckBox();
            this.cbAllDir = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            this.groupBoxCntBnd.SuspendLayout();
            this.groupBoxComp.SuspendLayout();
            this.groupBoxAppPas.SuspendLayout();
            this.groupBoxDir.SuspendLayout();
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
            this.groupBox1.Controls.Add(this.groupBoxCntBnd);
            this.groupBox1.Controls.Add(this.groupBoxComp);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // groupBoxCntBnd
            // 
            this.groupBoxCntBnd.Controls.Add(this.cbCompItemBnd);
            this.groupBoxCntBnd.Controls.Add(this.cbCompItemCnt);
            resources.ApplyResources(this.groupBoxCntBnd, "groupBoxCntBnd");
            this.groupBoxCntBnd.Name = "groupBoxCntBnd";
            this.groupBoxCntBnd.TabStop = false;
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
            // groupBoxComp
            // 
            this.groupBoxComp.Controls.Add(this.cbCompItemUpDown);
            this.groupBoxComp.Controls.Add(this.cbCompItemBefore);
            resources.ApplyResources(this.groupBoxComp, "groupBoxComp");
            this.groupBoxComp.Name = "groupBoxComp";
            this.groupBoxComp.TabStop = false;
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
            // groupBoxAppPas
            // 
            this.groupBoxAppPas.Controls.Add(this.label14);
            this.groupBoxAppPas.Controls.Add(this.label13);
            this.groupBoxAppPas.Controls.Add(this.label12);
            this.groupBoxAppPas.Controls.Add(this.label11);
            this.groupBoxAppPas.Controls.Add(this.label10);
            this.groupBoxAppPas.Controls.Add(this.label9);
            this.groupBoxAppPas.Controls.Add(this.label8);
            this.groupBoxAppPas.Controls.Add(this.label7);
            this.groupBoxAppPas.Controls.Add(this.label6);
            this.groupBoxAppPas.Controls.Add(this.label5);
            this.groupBoxAppPas.Controls.Add(this.label4);
            this.groupBoxAppPas.Controls.Add(this.label3);
            this.groupBoxAppPas.Controls.Add(this.label2);
            this.groupBoxAppPas.Controls.Add(this.label1);
            this.groupBoxAppPas.Controls.Add(this.cbHighAppPas6);
            this.groupBoxAppPas.Controls.Add(this.cbHighAppPas5);
            this.groupBoxAppPas.Controls.Add(this.cbHighAppPas4);
            this.groupBoxAppPas.Controls.Add(this.cbHighAppPas3);
            this.groupBoxAppPas.Controls.Add(this.cbHighAppPas2);
            this.groupBoxAppPas.Controls.Add(this.cbHighAppPas1);
            this.groupBoxAppPas.Controls.Add(this.cbHighAppPasAll);
            this.groupBoxAppPas.Controls.Add(this.cbAppPas5);
            this.groupBoxAppPas.Controls.Add(this.cbAppPas6);
            this.groupBoxAppPas.Controls.Add(this.cbAppPas1);
            this.groupBoxAppPas.Controls.Add(this.cbAppPas2);
            this.groupBoxAppPas.Controls.Add(this.cbAppPas4);
            this.groupBoxAppPas.Controls.Add(this.cbAppPas3);
            this.groupBoxAppPas.Controls.Add(this.cbAppPasAll);
            resources.ApplyResources(this.groupBoxAppPas, "groupBoxAppPas");
            this.groupBoxAppPas.Name = "groupBoxAppPas";
            this.groupBoxAppPas.TabStop = false;
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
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
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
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
            this.label2.Name = "label2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // cbHighAppPas6
            // 
            resources.ApplyResources(this.cbHighAppPas6, "cbHighAppPas6");
            this.cbHighAppPas6.Name = "cbHighAppPas6";
            this.cbHighAppPas6.UseVisualStyleBackColor = true;
            // 
            // cbHighAppPas5
            // 
            resources.ApplyResources(this.cbHighAppPas5, "cbHighAppPas5");
            this.cbHighAppPas5.Name = "cbHighAppPas5";
            this.cbHighAppPas5.UseVisualStyleBackColor = true;
            // 
            // cbHighAppPas4
            // 
            resources.ApplyResources(this.cbHighAppPas4, "cbHighAppPas4");
            this.cbHighAppPas4.Name = "cbHighAppPas4";
            this.cbHighAppPas4.UseVisualStyleBackColor = true;
            // 
            // cbHighAppPas3
            // 
            resources.ApplyResources(this.cbHighAppPas3, "cbHighAppPas3");
            this.cbHighAppPas3.Name = "cbHighAppPas3";
            this.cbHighAppPas3.UseVisualStyleBackColor = true;
            // 
            // cbHighAppPas2
            // 
            resources.ApplyResources(this.cbHighAppPas2, "cbHighAppPas2");
            this.cbHighAppPas2.Name = "cbHighAppPas2";
            this.cbHighAppPas2.UseVisualStyleBackColor = true;
            // 
            // cbHighAppPas1
            // 
            resources.ApplyResources(this.cbHighAppPas1, "cbHighAppPas1");
            this.cbHighAppPas1.Name = "cbHighAppPas1";
            this.cbHighAppPas1.UseVisualStyleBackColor = true;
            // 
            // cbHighAppPasAll
            // 
            resources.ApplyResources(this.cbHighAppPasAll, "cbHighAppPasAll");
            this.cbHighAppPasAll.Name = "cbHighAppPasAll";
            this.cbHighAppPasAll.UseVisualStyleBackColor = true;
            // 
            // cbAppPas5
            // 
            resources.ApplyResources(this.cbAppPas5, "cbAppPas5");
            this.cbAppPas5.Name = "cbAppPas5";
            this.cbAppPas5.UseVisualStyleBackColor = true;
            // 
            // cbAppPas6
            // 
            resources.ApplyResources(this.cbAppPas6, "cbAppPas6");
            this.cbAppPas6.Name = "cbAppPas6";
            this.cbAppPas6.UseVisualStyleBackColor = true;
            // 
            // cbAppPas1
            // 
            resources.ApplyResources(this.cbAppPas1, "cbAppPas1");
            this.cbAppPas1.Name = "cbAppPas1";
            this.cbAppPas1.UseVisualStyleBackColor = true;
            // 
            // cbAppPas2
            // 
            resources.ApplyResources(this.cbAppPas2, "cbAppPas2");
            this.cbAppPas2.Name = "cbAppPas2";
            this.cbAppPas2.UseVisualStyleBackColor = true;
            // 
            // cbAppPas4
            // 
            resources.ApplyResources(this.cbAppPas4, "cbAppPas4");
            this.cbAppPas4.Name = "cbAppPas4";
            this.cbAppPas4.UseVisualStyleBackColor = true;
            // 
            // cbAppPas3
            // 
            resources.ApplyResources(this.cbAppPas3, "cbAppPas3");
            this.cbAppPas3.Name = "cbAppPas3";
            this.cbAppPas3.UseVisualStyleBackColor = true;
            // 
            // cbAppPasAll
            // 
            resources.ApplyResources(this.cbAppPasAll, "cbAppPasAll");
            this.cbAppPasAll.Name = "cbAppPasAll";
            this.cbAppPasAll.UseVisualStyleBackColor = true;
            // 
            // groupBoxDir
            // 
            this.groupBoxDir.Controls.Add(this.cbFromInt);
            this.groupBoxDir.Controls.Add(this.cbFromDmz);
            this.groupBoxDir.Controls.Add(this.cbFromExt);
            this.groupBoxDir.Controls.Add(this.cbAllDir);
            resources.ApplyResources(this.groupBoxDir, "groupBoxDir");
            this.groupBoxDir.Name = "groupBoxDir";
            this.groupBoxDir.TabStop = false;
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
            // FormSummarySetAppPas
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxDir);
            this.Controls.Add(this.groupBoxAppPas);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.buttonYes);
            this.Controls.Add(this.buttonNo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSummarySetAppPas";
            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.groupBox1.ResumeLayout(false);
            this.groupBoxCntBnd.ResumeLayout(false);
            this.groupBoxCntBnd.PerformLayout();
            this.groupBoxComp.ResumeLayout(false);
            this.groupBoxComp.PerformLayout();
            this.groupBoxAppPas.ResumeLayout(false);
            this.groupBoxAppPas.PerformLayout();
            this.groupBoxDir.ResumeLayout(false);
            this.groupBoxDir.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button buttonNo;
        private System.Windows.Forms.Button buttonYes;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBoxCntBnd;
        private System.Windows.Forms.CheckBox cbCompItemBnd;
        private System.Windows.Forms.CheckBox cbCompItemCnt;
        private System.Windows.Forms.GroupBox groupBoxComp;
        private System.Windows.Forms.CheckBox cbCompItemUpDown;
        private System.Windows.Forms.CheckBox cbCompItemBefore;
        private System.Windows.Forms.GroupBox groupBoxAppPas;
        private System.Windows.Forms.CheckBox cbAppPasAll;
        private System.Windows.Forms.CheckBox cbAppPas5;
        private System.Windows.Forms.CheckBox cbAppPas6;
        private System.Windows.Forms.CheckBox cbAppPas1;
        private System.Windows.Forms.CheckBox cbAppPas2;
        private System.Windows.Forms.CheckBox cbAppPas4;
        private System.Windows.Forms.CheckBox cbAppPas3;
        private System.Windows.Forms.GroupBox groupBoxDir;
        private System.Windows.Forms.CheckBox cbFromInt;
        private System.Windows.Forms.CheckBox cbFromDmz;
        private System.Windows.Forms.CheckBox cbFromExt;
        private System.Windows.Forms.CheckBox cbAllDir;
        private System.Windows.Forms.CheckBox cbHighAppPas2;
        private System.Windows.Forms.CheckBox cbHighAppPas1;
        private System.Windows.Forms.CheckBox cbHighAppPasAll;
        private System.Windows.Forms.CheckBox cbHighAppPas6;
        private System.Windows.Forms.CheckBox cbHighAppPas5;
        private System.Windows.Forms.CheckBox cbHighAppPas4;
        private System.Windows.Forms.CheckBox cbHighAppPas3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
    }
}

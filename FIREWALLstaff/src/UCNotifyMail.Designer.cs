namespace SytaZo.FIREWALLstaff.FIREWALLstaff {
    partial class UCNotifyMail {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCNotifyMail));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.textBoxNightHolidayNotifyAddrs = new System.Windows.Forms.TextBox();
            this.textBoxWeekdayNotifyAddrs = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.groupBoxNotifyMail = new System.Windows.Forms.GroupBox();
            this.listBoxNotify = new System.Windows.Forms.ListBox();
            this.textBoxMailBody = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBoxSubject = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.groupBoxNotifyMail.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.AccessibleDescription = null;
            this.groupBox1.AccessibleName = null;
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.BackgroundImage = null;
            this.groupBox1.Controls.Add(this.textBoxNightHolidayNotifyAddrs);
            this.groupBox1.Controls.Add(this.textBoxWeekdayNotifyAddrs);
            this.groupBox1.Controls.Add(this.label22);
            this.groupBox1.Controls.Add(this.label21);
            this.groupBox1.Font = null;
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // textBoxNightHolidayNotifyAddrs
            // 
            this.textBoxNightHolidayNotifyAddrs.AccessibleDescription = null;
            this.textBoxNightHolidayNotifyAddrs.AccessibleName = null;
            resources.ApplyResources(this.textBoxNightHolidayNotifyAddrs, "textBoxNightHolidayNotifyAddrs");
            this.textBoxNightHolidayNotifyAddrs.BackgroundImage = null;
            this.textBoxNightHolidayNotifyAddrs.Font = null;
            this.textBoxNightHolidayNotifyAddrs.Name = "textBoxNightHolidayNotifyAddrs";
            // 
            // textBoxWeekdayNotifyAddrs
            // 
            this.textBoxWeekdayNotifyAddrs.AccessibleDescription = null;
            this.textBoxWeekdayNotifyAddrs.AccessibleName = null;
            resources.ApplyResources(this.textBoxWeekdayNotifyAddrs, "textBoxWeekdayNotifyAddrs");
            this.textBoxWeekdayNotifyAddrs.BackgroundImage = null;
            this.textBoxWeekdayNotifyAddrs.Font = null;
            this.textBoxWeekdayNotifyAddrs.Name = "textBoxWeekdayNotifyAddrs";
            // 
            // label22
            // 
            this.label22.AccessibleDescription = null;
            this.label22.AccessibleName = null;
            resources.ApplyResources(this.label22, "label22");
            this.label22.Font = null;
            this.label22.Name = "label22";
            // 
            // label21
            // 
            this.label21.AccessibleDescription = null;
            this.label21.AccessibleName = null;
            resources.ApplyResources(this.label21, "label21");
            this.label21.Font = null;
            this.label21.Name = "label21";
            // 
            // groupBoxNotifyMail
            // 
            this.groupBoxNotifyMail.AccessibleDescription = null;
            this.groupBoxNotifyMail.AccessibleName = null;
            resources.ApplyResources(this.groupBoxNotifyMail, "groupBoxNotifyMail");
            this.groupBoxNotifyMail.BackgroundImage = null;
            this.groupBoxNotifyMail.Controls.Add(this.listBoxNotify);
            this.groupBoxNotifyMail.Controls.Add(this.textBoxMailBody);
            this.groupBoxNotifyMail.Controls.Add(this.label4);
            this.groupBoxNotifyMail.Controls.Add(this.textBoxSubject);
            this.groupBoxNotifyMail.Controls.Add(this.label3);
            this.groupBoxNotifyMail.Font = null;
            this.groupBoxNotifyMail.Name = "groupBoxNotifyMail";
            this.groupBoxNotifyMail.TabStop = false;
            // 
            // listBoxNotify
            // 
            this.listBoxNotify.AccessibleDescription = null;
            this.listBoxNotify.AccessibleName = null;
            resources.ApplyResources(this.listBoxNotify, "listBoxNotify");
            this.listBoxNotify.BackgroundImage = null;
            this.listBoxNotify.Font = null;
            this.listBoxNotify.FormattingEnabled = true;
            this.listBoxNotify.Name = "listBoxNotify";
            this.listBoxNotify.SelectedIndexChanged += new System.EventHandler(this.listBoxNotify_SelectedIndexChanged);
            // 
            // textBoxMailBody
            // 
            this.textBoxMailBody.AccessibleDescription = null;
            this.textBoxMailBody.AccessibleName = null;
            resources.ApplyResources(this.textBoxMailBody, "textBoxMailBody");
            this.textBoxMailBody.BackgroundImage = null;
            this.textBoxMailBody.Name = "textBoxMailBody";
            this.textBoxMailBody.TextChanged += new System.EventHandler(this.textBoxMailBody_TextChanged);
            // 
            // label4
            // 
            this.label4.AccessibleDescription = null;
            this.label4.AccessibleName = null;
            resources.ApplyResources(this.label4, "label4");
            this.label4.Font = null;
            this.label4.Name = "label4";
            // 
            // textBoxSubject
            // 
            this.textBoxSubject.AccessibleDescription = null;
            this.textBoxSubject.AccessibleName = null;
            resources.ApplyResources(this.textBoxSubject, "textBoxSubject");
            this.textBoxSubject.BackgroundImage = null;
            this.textBoxSubject.Name = "textBoxSubject";
            // 
            // label3
            // 
            this.label3.AccessibleDescription = null;
            this.label3.AccessibleName = null;
            resources.ApplyResources(this.label3, "label3");
            this.label3.Font = null;
            this.label3.Name = "label3";
            // 
            // UCNotifyMail
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.groupBoxNotifyMail);
            this.Controls.Add(this.groupBox1);
            this.Font = null;
            this.Name = "UCNotifyMail";
            this.Load += new System.EventHandler(this.UCNotifyMail_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBoxNotifyMail.ResumeLayout(false);
            this.groupBoxNotifyMail.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox textBoxNightHolidayNotifyAddrs;
        private System.Windows.Forms.TextBox textBoxWeekdayNotifyAddrs;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.GroupBox groupBoxNotifyMail;
        private System.Windows.Forms.TextBox textBoxMailBody;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBoxSubject;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ListBox listBoxNotify;
    }
}

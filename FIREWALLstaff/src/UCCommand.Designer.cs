namespace SytaZo.FIREWALLstaff.FIREWALLstaff
{
    partial class UCCommand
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCCommand));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.textBoxBasePathJP1 = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.radioButtonPathSpecify = new System.Windows.Forms.RadioButton();
            this.radioButtonPathRegistry = new System.Windows.Forms.RadioButton();
            this.buttonFileDialog = new System.Windows.Forms.Button();
            this.textBoxBasePath = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.textBoxJP1EventId = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.radioButtonJP1SeverityDebug = new System.Windows.Forms.RadioButton();
            this.radioButtonJP1SeverityInformation = new System.Windows.Forms.RadioButton();
            this.radioButtonJP1SeverityNotice = new System.Windows.Forms.RadioButton();
            this.radioButtonJP1SeverityWarning = new System.Windows.Forms.RadioButton();
            this.radioButtonJP1SeverityError = new System.Windows.Forms.RadioButton();
            this.radioButtonJP1SeverityCritical = new System.Windows.Forms.RadioButton();
            this.radioButtonJP1SeverityAlert = new System.Windows.Forms.RadioButton();
            this.radioButtonJP1SeverityEmergency = new System.Windows.Forms.RadioButton();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.panel3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.textBoxBasePathJP1);
            this.groupBox1.Controls.Add(this.panel1);
            this.groupBox1.Controls.Add(this.buttonFileDialog);
            this.groupBox1.Controls.Add(this.textBoxBasePath);
            this.groupBox1.Controls.Add(this.label1);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // textBoxBasePathJP1
            // 
            resources.ApplyResources(this.textBoxBasePathJP1, "textBoxBasePathJP1");
            this.textBoxBasePathJP1.Name = "textBoxBasePathJP1";
            this.textBoxBasePathJP1.ReadOnly = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.radioButtonPathSpecify);
            this.panel1.Controls.Add(this.radioButtonPathRegistry);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // radioButtonPathSpecify
            // 
            resources.ApplyResources(this.radioButtonPathSpecify, "radioButtonPathSpecify");
            this.radioButtonPathSpecify.Name = "radioButtonPathSpecify";
            this.radioButtonPathSpecify.UseVisualStyleBackColor = true;
            this.radioButtonPathSpecify.CheckedChanged += new System.EventHandler(this.radioButtonPathSpecify_CheckedChanged);
            // 
            // radioButtonPathRegistry
            // 
            resources.ApplyResources(this.radioButtonPathRegistry, "radioButtonPathRegistry");
            this.radioButtonPathRegistry.Checked = true;
            this.radioButtonPathRegistry.Name = "radioButtonPathRegistry";
            this.radioButtonPathRegistry.TabStop = true;
            this.radioButtonPathRegistry.UseVisualStyleBackColor = true;
            this.radioButtonPathRegistry.CheckedChanged += new System.EventHandler(this.radioButtonPathRegistry_CheckedChanged);
            // 
            // buttonFileDialog
            // 
            resources.ApplyResources(this.buttonFileDialog, "buttonFileDialog");
            this.buttonFileDialog.Name = "buttonFileDialog";
            this.buttonFileDialog.UseVisualStyleBackColor = true;
            this.buttonFileDialog.Click += new System.EventHandler(this.buttonFileDialog_Click);
            // 
            // textBoxBasePath
            // 
            resources.ApplyResources(this.textBoxBasePath, "textBoxBasePath");
            this.textBoxBasePath.Name = "textBoxBasePath";
            this.textBoxBasePath.ReadOnly = true;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.textBoxJP1EventId);
            this.groupBox2.Controls.Add(this.label2);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // textBoxJP1EventId
            // 
            resources.ApplyResources(this.textBoxJP1EventId, "textBoxJP1EventId");
            this.textBoxJP1EventId.Name = "textBoxJP1EventId";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.panel3);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.radioButtonJP1SeverityDebug);
            this.panel3.Controls.Add(this.radioButtonJP1SeverityInformation);
            this.panel3.Controls.Add(this.radioButtonJP1SeverityNotice);
            this.panel3.Controls.Add(this.radioButtonJP1SeverityWarning);
            this.panel3.Controls.Add(this.radioButtonJP1SeverityError);
            this.panel3.Controls.Add(this.radioButtonJP1SeverityCritical);
            this.panel3.Controls.Add(this.radioButtonJP1SeverityAlert);
            this.panel3.Controls.Add(this.radioButtonJP1SeverityEmergency);
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";
            // 
            // radioButtonJP1SeverityDebug
            // 
            resources.ApplyResources(this.radioButtonJP1SeverityDebug, "radioButtonJP1SeverityDebug");
            this.radioButtonJP1SeverityDebug.Name = "radioButtonJP1SeverityDebug";
            this.radioButtonJP1SeverityDebug.UseVisualStyleBackColor = true;
            // 
            // radioButtonJP1SeverityInformation
            // 
            resources.ApplyResources(this.radioButtonJP1SeverityInformation, "radioButtonJP1SeverityInformation");
            this.radioButtonJP1SeverityInformation.Name = "radioButtonJP1SeverityInformation";
            this.radioButtonJP1SeverityInformation.UseVisualStyleBackColor = true;
            // 
            // radioButtonJP1SeverityNotice
            // 
            resources.ApplyResources(this.radioButtonJP1SeverityNotice, "radioButtonJP1SeverityNotice");
            this.radioButtonJP1SeverityNotice.Name = "radioButtonJP1SeverityNotice";
            this.radioButtonJP1SeverityNotice.UseVisualStyleBackColor = true;
            // 
            // radioButtonJP1SeverityWarning
            // 
            resources.ApplyResources(this.radioButtonJP1SeverityWarning, "radioButtonJP1SeverityWarning");
            this.radioButtonJP1SeverityWarning.Checked = true;
            this.radioButtonJP1SeverityWarning.Name = "radioButtonJP1SeverityWarning";
            this.radioButtonJP1SeverityWarning.TabStop = true;
            this.radioButtonJP1SeverityWarning.UseVisualStyleBackColor = true;
            // 
            // radioButtonJP1SeverityError
            // 
            resources.ApplyResources(this.radioButtonJP1SeverityError, "radioButtonJP1SeverityError");
            this.radioButtonJP1SeverityError.Name = "radioButtonJP1SeverityError";
            this.radioButtonJP1SeverityError.UseVisualStyleBackColor = true;
            // 
            // radioButtonJP1SeverityCritical
            // 
            resources.ApplyResources(this.radioButtonJP1SeverityCritical, "radioButtonJP1SeverityCritical");
            this.radioButtonJP1SeverityCritical.Name = "radioButtonJP1SeverityCritical";
            this.radioButtonJP1SeverityCritical.UseVisualStyleBackColor = true;
            // 
            // radioButtonJP1SeverityAlert
            // 
            resources.ApplyResources(this.radioButtonJP1SeverityAlert, "radioButtonJP1SeverityAlert");
            this.radioButtonJP1SeverityAlert.Name = "radioButtonJP1SeverityAlert";
            this.radioButtonJP1SeverityAlert.UseVisualStyleBackColor = true;
            // 
            // radioButtonJP1SeverityEmergency
            // 
            resources.ApplyResources(this.radioButtonJP1SeverityEmergency, "radioButtonJP1SeverityEmergency");
            this.radioButtonJP1SeverityEmergency.Name = "radioButtonJP1SeverityEmergency";
            this.radioButtonJP1SeverityEmergency.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.groupBox3);
            this.groupBox4.Controls.Add(this.groupBox2);
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // UCCommand
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label3);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox1);
            this.Name = "UCCommand";
            this.Load += new System.EventHandler(this.UCJP1_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button buttonFileDialog;
        private System.Windows.Forms.TextBox textBoxBasePath;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox textBoxJP1EventId;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.RadioButton radioButtonJP1SeverityEmergency;
        private System.Windows.Forms.RadioButton radioButtonJP1SeverityDebug;
        private System.Windows.Forms.RadioButton radioButtonJP1SeverityInformation;
        private System.Windows.Forms.RadioButton radioButtonJP1SeverityNotice;
        private System.Windows.Forms.RadioButton radioButtonJP1SeverityWarning;
        private System.Windows.Forms.RadioButton radioButtonJP1SeverityError;
        private System.Windows.Forms.RadioButton radioButtonJP1SeverityCritical;
        private System.Windows.Forms.RadioButton radioButtonJP1SeverityAlert;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton radioButtonPathSpecify;
        private System.Windows.Forms.RadioButton radioButtonPathRegistry;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.TextBox textBoxBasePathJP1;
        private System.Windows.Forms.Label label3;
    }
}

namespace SytaZo.FIREWALLstaff.FIREWALLstaff
{
    partial class UCProxy
    {
        /// <summary> 
        /// 必要なデザイナー変数です。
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

        #region コンポーネント デザイナーで生成されたコード

        /// <summary> 
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCProxy));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.panelProxySettings = new System.Windows.Forms.Panel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.panelProxyAuth = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.textBoxUser = new System.Windows.Forms.TextBox();
            this.textBoxPassword = new System.Windows.Forms.TextBox();
            this.checkBoxProxyAuth = new System.Windows.Forms.CheckBox();
            this.textBoxPort = new System.Windows.Forms.TextBox();
            this.textBoxProxyServer = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.radioButtonProxyNotUse = new System.Windows.Forms.RadioButton();
            this.radioButtonProxyUse = new System.Windows.Forms.RadioButton();
            this.radioButtonProxyNone = new System.Windows.Forms.RadioButton();
            this.groupBox1.SuspendLayout();
            this.panelProxySettings.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.panelProxyAuth.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.panelProxySettings);
            this.groupBox1.Controls.Add(this.panel2);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // panelProxySettings
            // 
            this.panelProxySettings.Controls.Add(this.groupBox3);
            this.panelProxySettings.Controls.Add(this.textBoxPort);
            this.panelProxySettings.Controls.Add(this.textBoxProxyServer);
            this.panelProxySettings.Controls.Add(this.label2);
            this.panelProxySettings.Controls.Add(this.label1);
            resources.ApplyResources(this.panelProxySettings, "panelProxySettings");
            this.panelProxySettings.Name = "panelProxySettings";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.panelProxyAuth);
            this.groupBox3.Controls.Add(this.checkBoxProxyAuth);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // panelProxyAuth
            // 
            this.panelProxyAuth.Controls.Add(this.label3);
            this.panelProxyAuth.Controls.Add(this.label4);
            this.panelProxyAuth.Controls.Add(this.textBoxUser);
            this.panelProxyAuth.Controls.Add(this.textBoxPassword);
            resources.ApplyResources(this.panelProxyAuth, "panelProxyAuth");
            this.panelProxyAuth.Name = "panelProxyAuth";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // textBoxUser
            // 
            resources.ApplyResources(this.textBoxUser, "textBoxUser");
            this.textBoxUser.Name = "textBoxUser";
            // 
            // textBoxPassword
            // 
            resources.ApplyResources(this.textBoxPassword, "textBoxPassword");
            this.textBoxPassword.Name = "textBoxPassword";
            // 
            // checkBoxProxyAuth
            // 
            resources.ApplyResources(this.checkBoxProxyAuth, "checkBoxProxyAuth");
            this.checkBoxProxyAuth.Name = "checkBoxProxyAuth";
            this.checkBoxProxyAuth.UseVisualStyleBackColor = true;
            this.checkBoxProxyAuth.CheckedChanged += new System.EventHandler(this.checkBoxProxyAuth_CheckedChanged);
            // 
            // textBoxPort
            // 
            resources.ApplyResources(this.textBoxPort, "textBoxPort");
            this.textBoxPort.Name = "textBoxPort";
            // 
            // textBoxProxyServer
            // 
            resources.ApplyResources(this.textBoxProxyServer, "textBoxProxyServer");
            this.textBoxProxyServer.Name = "textBoxProxyServer";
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
            // panel2
            // 
            this.panel2.Controls.Add(this.radioButtonProxyNotUse);
            this.panel2.Controls.Add(this.radioButtonProxyUse);
            this.panel2.Controls.Add(this.radioButtonProxyNone);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // radioButtonProxyNotUse
            // 
            resources.ApplyResources(this.radioButtonProxyNotUse, "radioButtonProxyNotUse");
            this.radioButtonProxyNotUse.Name = "radioButtonProxyNotUse";
            this.radioButtonProxyNotUse.UseVisualStyleBackColor = true;
            this.radioButtonProxyNotUse.CheckedChanged += new System.EventHandler(this.radioButtonProxyNotUse_CheckedChanged);
            // 
            // radioButtonProxyUse
            // 
            resources.ApplyResources(this.radioButtonProxyUse, "radioButtonProxyUse");
            this.radioButtonProxyUse.Name = "radioButtonProxyUse";
            this.radioButtonProxyUse.UseVisualStyleBackColor = true;
            this.radioButtonProxyUse.CheckedChanged += new System.EventHandler(this.radioButtonProxyUse_CheckedChanged);
            // 
            // radioButtonProxyNone
            // 
            resources.ApplyResources(this.radioButtonProxyNone, "radioButtonProxyNone");
            this.radioButtonProxyNone.Checked = true;
            this.radioButtonProxyNone.Name = "radioButtonProxyNone";
            this.radioButtonProxyNone.TabStop = true;
            this.radioButtonProxyNone.UseVisualStyleBackColor = true;
            this.radioButtonProxyNone.CheckedChanged += new System.EventHandler(this.radioButtonProxyNone_CheckedChanged);
            // 
            // UCProxy
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Name = "UCProxy";
            this.Load += new System.EventHandler(this.UCProxy_Load);
            this.groupBox1.ResumeLayout(false);
            this.panelProxySettings.ResumeLayout(false);
            this.panelProxySettings.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.panelProxyAuth.ResumeLayout(false);
            this.panelProxyAuth.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Panel panelProxyAuth;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBoxUser;
        private System.Windows.Forms.TextBox textBoxPassword;
        private System.Windows.Forms.CheckBox checkBoxProxyAuth;
        private System.Windows.Forms.TextBox textBoxPort;
        private System.Windows.Forms.TextBox textBoxProxyServer;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton radioButtonProxyNotUse;
        private System.Windows.Forms.RadioButton radioButtonProxyUse;
        private System.Windows.Forms.RadioButton radioButtonProxyNone;
        public fstaff_util.OptionData optionData;
        private System.Windows.Forms.Panel panelProxySettings;
        private System.Windows.Forms.Panel panel2;







    }
}

namespace SytaZo.FIREWALLstaff.FIREWALLstaff
{
    using System;
    using SytaZo.FIREWALLstaff.fstaff_util;

    partial class FormOption {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.TreeView treeView1;

        #region メニュー文言
        private string TV_SYSLOG = "Syslog" + FstaffMLStatic.MW.WORD_SETTING;
        private string TV_CONNECTION = FstaffMLStatic.MW.WORD_CONNECTION_JP + FstaffMLStatic.MW.WORD_WATCH + FstaffMLStatic.MW.WORD_SETTING;
        private string TV_MAILSERVER = FstaffMLStatic.MW.WORD_MAIL_SERVER + FstaffMLStatic.MW.WORD_SETTING;
        private string TV_CLIENT = FstaffMLStatic.MW.WORD_CLIENT + FstaffMLStatic.MW.WORD_NOTIFY;
        private string TV_COMMON = FstaffMLStatic.MW.WORD_COMMON + FstaffMLStatic.MW.WORD_SETTING;
        private string TV_REPORT = FstaffMLStatic.MW.WORD_REPORT + FstaffMLStatic.MW.WORD_SETTING;
        private string TV_LOG_CON = FstaffMLStatic.MW.WORD_MONITOR_LOG_CONNECTION;
        private string TV_EXT_NOTICE = FstaffMLStatic.MW.WORD_EXTENSION_FUNCTION + "-" + FstaffMLStatic.MW.WORD_NOTIFY;
        private string TV_EXT_FILTER = FstaffMLStatic.MW.WORD_EXTENSION_FUNCTION + "-" + FstaffMLStatic.MW.WORD_FILTER;
        private string TV_EXT_ANALYZE = FstaffMLStatic.MW.WORD_EXTENSION_FUNCTION + "-" + FstaffMLStatic.MW.WORD_ANALYZE_RESULT;
        private string TV_EXT_ZONE_BETWEEN = FstaffMLStatic.MW.WORD_EXTENSION_FUNCTION + "-" + FstaffMLStatic.MW.WORD_ZONE_BETWEEN;
        private string TV_COMMON_NOTIFY = FstaffMLStatic.MW.WORD_COMMON + FstaffMLStatic.MW.WORD_NOTIFY + FstaffMLStatic.MW.WORD_SETTING;
        private string TV_DISK = FstaffMLStatic.MW.WORD_SYSTEM_OBSTACLE + FstaffMLStatic.MW.WORD_NOTIFY;
        private string TV_COMMAND = FstaffMLStatic.MW.WORD_COMMAND + FstaffMLStatic.MW.WORD_NOTIFY;
        private string TV_REPORT_FILE = FstaffMLStatic.MW.WORD_CREATE_REPORT_FILE + FstaffMLStatic.MW.WORD_SETTING;
        private string TV_PROXY = FstaffMLStatic.MW.WORD_PROXY_SETTING;
        #endregion

        
        #region Windows フォーム デザイナで生成されたコード 

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() 
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormOption));
            this.panel1 = new System.Windows.Forms.Panel();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonOk = new System.Windows.Forms.Button();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.SuspendLayout();
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // buttonCancel
            // 
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonOk
            // 
            resources.ApplyResources(this.buttonOk, "buttonOk");
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // treeView1
            // 
            this.treeView1.HideSelection = false;
            resources.ApplyResources(this.treeView1, "treeView1");
            this.treeView1.Name = "treeView1";
            this.treeView1.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.treeView1_BeforeSelect);
            // 
            // FormOption
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.treeView1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormOption";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.FormOption_Load);
            this.ResumeLayout(false);
        }
        #endregion
    }
}

namespace SytaZo.FIREWALLstaff.FIREWALLstaff
{
    partial class FormDetail
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDetail));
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
            // FormDetail
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.treeView1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormDetail";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.FormDetail_Load);
            this.ResumeLayout(false);

        }

        #endregion

        public SytaZo.FIREWALLstaff.fstaff_util.FirewallData firewallData;
        public SytaZo.FIREWALLstaff.fstaff_util.OptionData optionData;
        public FormTop parent;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.TreeView treeView1;

        private string TV_BASE = SytaZo.FIREWALLstaff.fstaff_util.FstaffMLStatic.MW.WORD_FIREWALL + SytaZo.FIREWALLstaff.fstaff_util.FstaffMLStatic.MW.JP_NO + SytaZo.FIREWALLstaff.fstaff_util.FstaffMLStatic.MW.WORD_SETTING;
        private string TV_WATCH = SytaZo.FIREWALLstaff.fstaff_util.FstaffMLStatic.MW.WORD_NOTIFY + SytaZo.FIREWALLstaff.fstaff_util.FstaffMLStatic.MW.WORD_ITEM + SytaZo.FIREWALLstaff.fstaff_util.FstaffMLStatic.MW.JP_NO + SytaZo.FIREWALLstaff.fstaff_util.FstaffMLStatic.MW.WORD_SETTING;
        private string TV_WATCH_STATE = SytaZo.FIREWALLstaff.fstaff_util.FstaffMLStatic.MW.WORD_STATE;
        private string TV_WATCH_STATE_LOG = SytaZo.FIREWALLstaff.fstaff_util.FstaffMLStatic.MW.WORD_LOG + SytaZo.FIREWALLstaff.fstaff_util.FstaffMLStatic.MW.JP_NIYORU + SytaZo.FIREWALLstaff.fstaff_util.FstaffMLStatic.MW.WORD_WATCH;
        private string TV_WATCH_STATE_CONNECT = SytaZo.FIREWALLstaff.fstaff_util.FstaffMLStatic.MW.WORD_CONNECTION_JP + SytaZo.FIREWALLstaff.fstaff_util.FstaffMLStatic.MW.JP_NIYORU + SytaZo.FIREWALLstaff.fstaff_util.FstaffMLStatic.MW.WORD_WATCH;
        private string TV_WATCH_ATTACK = SytaZo.FIREWALLstaff.fstaff_util.FstaffMLStatic.MW.WORD_ATTACK;
        private string TV_WATCH_VIRUS = SytaZo.FIREWALLstaff.fstaff_util.FstaffMLStatic.MW.WORD_VIRUS;
        private string TV_WATCH_DENY_CON = SytaZo.FIREWALLstaff.fstaff_util.FstaffMLStatic.MW.WORD_DENY_COMMUNICATION;
        private string TV_WATCH_APPLICATION = SytaZo.FIREWALLstaff.fstaff_util.FstaffMLStatic.MW.WORD_APPLICATION;
        public bool isFirst = true;
    }
}

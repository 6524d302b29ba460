/*
 * Builds the watch-settings panel: five group boxes, each holding five check boxes for the same
 * five targets (Client, ME, TELstaff, JP1, Mail). Text, position and size come from the control's
 * resources rather than being set in code. Layout is suspended on every box and on the control
 * while children are added, then resumed, so the resource-driven bounds are worked out once. The
 * Load event is the only event wired here; UCWatch_Load uses it to fill in the check states.
 */
namespace SytaZo.FIREWALLstaff.FIREWALLstaff {
    partial class UCWatch {
        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing) {
            // Releases the designer container only when called through Dispose() rather than a
            // finalizer; InitializeComponent never assigns components, so this stays null here.
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            // The base call runs on both paths, so the child controls added to Controls are
            // released along with this control.
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCWatch));
            this.groupBoxVirus = new System.Windows.Forms.GroupBox();
            this.checkBoxVirusClient = new System.Windows.Forms.CheckBox();
            this.checkBoxVirusME = new System.Windows.Forms.CheckBox();
            this.checkBoxVirusTELstaff = new System.Windows.Forms.CheckBox();
            this.checkBoxVirusJP1 = new System.Windows.Forms.CheckBox();
            this.checkBoxVirusMail = new System.Windows.Forms.CheckBox();
            this.groupBoxAttack = new System.Windows.Forms.GroupBox();
            this.checkBoxAttackClient = new System.Windows.Forms.CheckBox();
            this.checkBoxAttackME = new System.Windows.Forms.CheckBox();
            this.checkBoxAttackTELstaff = new System.Windows.Forms.CheckBox();
            this.checkBoxAttackJP1 = new System.Windows.Forms.CheckBox();
            this.checkBoxAttackMail = new System.Windows.Forms.CheckBox();
            this.groupBoxLifeDeath = new System.Windows.Forms.GroupBox();
            this.checkBoxResourceME = new System.Windows.Forms.CheckBox();
            this.checkBoxResourceTELstaff = new System.Windows.Forms.CheckBox();
            this.checkBoxResourceClient = new System.Windows.Forms.CheckBox();
            this.checkBoxResourceJP1 = new System.Windows.Forms.CheckBox();
            this.checkBoxResourceMail = new System.Windows.Forms.CheckBox();
            this.groupBoxApp = new System.Windows.Forms.GroupBox();
            this.checkBoxAppClient = new System.Windows.Forms.CheckBox();
            this.checkBoxAppME = new System.Windows.Forms.CheckBox();
            this.checkBoxAppTELstaff = new System.Windows.Forms.CheckBox();
            this.checkBoxAppJP1 = new System.Windows.Forms.CheckBox();
            this.checkBoxAppMail = new System.Windows.Forms.CheckBox();
            this.groupBoxDenyCon = new System.Windows.Forms.GroupBox();
            this.checkBoxDenyConClient = new System.Windows.Forms.CheckBox();
            this.checkBoxDenyConME = new System.Windows.Forms.CheckBox();
            this.checkBoxDenyConTELstaff = new System.Windows.Forms.CheckBox();
            this.checkBoxDenyConJP1 = new System.Windows.Forms.CheckBox();
            this.checkBoxDenyConMail = new System.Windows.Forms.CheckBox();
            this.groupBoxVirus.SuspendLayout();
            this.groupBoxAttack.SuspendLayout();
            this.groupBoxLifeDeath.SuspendLayout();
            this.groupBoxApp.SuspendLayout();
            this.groupBoxDenyCon.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxVirus
            // 
            this.groupBoxVirus.Controls.Add(this.checkBoxVirusClient);
            this.groupBoxVirus.Controls.Add(this.checkBoxVirusME);
            this.groupBoxVirus.Controls.Add(this.checkBoxVirusTELstaff);
            this.groupBoxVirus.Controls.Add(this.checkBoxVirusJP1);
            this.groupBoxVirus.Controls.Add(this.checkBoxVirusMail);
            resources.ApplyResources(this.groupBoxVirus, "groupBoxVirus");
            this.groupBoxVirus.Name = "groupBoxVirus";
            this.groupBoxVirus.TabStop = false;
            // 
            // checkBoxVirusClient
            // 
            resources.ApplyResources(this.checkBoxVirusClient, "checkBoxVirusClient");
            this.checkBoxVirusClient.Name = "checkBoxVirusClient";
            this.checkBoxVirusClient.UseVisualStyleBackColor = true;
            // 
            // checkBoxVirusME
            // 
            resources.ApplyResources(this.checkBoxVirusME, "checkBoxVirusME");
            this.checkBoxVirusME.Name = "checkBoxVirusME";
            this.checkBoxVirusME.UseVisualStyleBackColor = true;
            // 
            // checkBoxVirusTELstaff
            // 
            resources.ApplyResources(this.checkBoxVirusTELstaff, "checkBoxVirusTELstaff");
            this.checkBoxVirusTELstaff.Name = "checkBoxVirusTELstaff";
            this.checkBoxVirusTELstaff.UseVisualStyleBackColor = true;
            // 
            // checkBoxVirusJP1
            // 
            resources.ApplyResources(this.checkBoxVirusJP1, "checkBoxVirusJP1");
            this.checkBoxVirusJP1.Name = "checkBoxVirusJP1";
            this.checkBoxVirusJP1.UseVisualStyleBackColor = true;
            // 
            // checkBoxVirusMail
            // 
            resources.ApplyResources(this.checkBoxVirusMail, "checkBoxVirusMail");
            this.checkBoxVirusMail.Name = "checkBoxVirusMail";
            this.checkBoxVirusMail.UseVisualStyleBackColor = true;
            // 
            // groupBoxAttack
            // 
            this.groupBoxAttack.Controls.Add(this.checkBoxAttackClient);
            this.groupBoxAttack.Controls.Add(this.checkBoxAttackME);
            this.groupBoxAttack.Controls.Add(this.checkBoxAttackTELstaff);
            this.groupBoxAttack.Controls.Add(this.checkBoxAttackJP1);
            this.groupBoxAttack.Controls.Add(this.checkBoxAttackMail);
            resources.ApplyResources(this.groupBoxAttack, "groupBoxAttack");
            this.groupBoxAttack.Name = "groupBoxAttack";
            this.groupBoxAttack.TabStop = false;
            // 
            // checkBoxAttackClient
            // 
            resources.ApplyResources(this.checkBoxAttackClient, "checkBoxAttackClient");
            this.checkBoxAttackClient.Name = "checkBoxAttackClient";
            this.checkBoxAttackClient.UseVisualStyleBackColor = true;
            // 
            // checkBoxAttackME
            // 
            resources.ApplyResources(this.checkBoxAttackME, "checkBoxAttackME");
            this.checkBoxAttackME.Name = "checkBoxAttackME";
            this.checkBoxAttackME.UseVisualStyleBackColor = true;
            // 
            // checkBoxAttackTELstaff
            // 
            resources.ApplyResources(this.checkBoxAttackTELstaff, "checkBoxAttackTELstaff");
            this.checkBoxAttackTELstaff.Name = "checkBoxAttackTELstaff";
            this.checkBoxAttackTELstaff.UseVisualStyleBackColor = true;
            // 
            // checkBoxAttackJP1
            // 
            resources.ApplyResources(this.checkBoxAttackJP1, "checkBoxAttackJP1");
            this.checkBoxAttackJP1.Name = "checkBoxAttackJP1";
            this.checkBoxAttackJP1.UseVisualStyleBackColor = true;
            // 
            // checkBoxAttackMail
            // 
            resources.ApplyResources(this.checkBoxAttackMail, "checkBoxAttackMail");
            this.checkBoxAttackMail.Name = "checkBoxAttackMail";
            this.checkBoxAttackMail.UseVisualStyleBackColor = true;
            // 
            // groupBoxLifeDeath
            // 
            this.groupBoxLifeDeath.Controls.Add(this.checkBoxResourceME);
            this.groupBoxLifeDeath.Controls.Add(this.checkBoxResourceTELstaff);
            this.groupBoxLifeDeath.Controls.Add(this.checkBoxResourceClient);
            this.groupBoxLifeDeath.Controls.Add(this.checkBoxResourceJP1);
            this.groupBoxLifeDeath.Controls.Add(this.checkBoxResourceMail);
            resources.ApplyResources(this.groupBoxLifeDeath, "groupBoxLifeDeath");
            this.groupBoxLifeDeath.Name = "groupBoxLifeDeath";
            this.groupBoxLifeDeath.TabStop = false;
            // 
            // checkBoxResourceME
            // 
            resources.ApplyResources(this.checkBoxResourceME, "checkBoxResourceME");
            this.checkBoxResourceME.Name = "checkBoxResourceME";
            this.checkBoxResourceME.UseVisualStyleBackColor = true;
            // 
            // checkBoxResourceTELstaff
            // 
            resources.ApplyResources(this.checkBoxResourceTELstaff, "checkBoxResourceTELstaff");
            this.checkBoxResourceTELstaff.Name = "checkBoxResourceTELstaff";
            this.checkBoxResourceTELstaff.UseVisualStyleBackColor = true;
            // 
            // checkBoxResourceClient
            // 
            resources.ApplyResources(this.checkBoxResourceClient, "checkBoxResourceClient");
            this.checkBoxResourceClient.Name = "checkBoxResourceClient";
            this.checkBoxResourceClient.UseVisualStyleBackColor = true;
            // 
            // checkBoxResourceJP1
            // 
            resources.ApplyResources(this.checkBoxResourceJP1, "checkBoxResourceJP1");
            this.checkBoxResourceJP1.Name = "checkBoxResourceJP1";
            this.checkBoxResourceJP1.UseVisualStyleBackColor = true;
            // 
            // checkBoxResourceMail
            // 
            resources.ApplyResources(this.checkBoxResourceMail, "checkBoxResourceMail");
            this.checkBoxResourceMail.Name = "checkBoxResourceMail";
            this.checkBoxResourceMail.UseVisualStyleBackColor = true;
            // 
            // groupBoxApp
            // 
            this.groupBoxApp.Controls.Add(this.checkBoxAppClient);
            this.groupBoxApp.Controls.Add(this.checkBoxAppME);
            this.groupBoxApp.Controls.Add(this.checkBoxAppTELstaff);
            this.groupBoxApp.Controls.Add(this.checkBoxAppJP1);
            this.groupBoxApp.Controls.Add(this.checkBoxAppMail);
            resources.ApplyResources(this.groupBoxApp, "groupBoxApp");
            this.groupBoxApp.Name = "groupBoxApp";
            this.groupBoxApp.TabStop = false;
            // 
            // checkBoxAppClient
            // 
            resources.ApplyResources(this.checkBoxAppClient, "checkBoxAppClient");
            this.checkBoxAppClient.Name = "checkBoxAppClient";
            this.checkBoxAppClient.UseVisualStyleBackColor = true;
            // 
            // checkBoxAppME
            // 
            resources.ApplyResources(this.checkBoxAppME, "checkBoxAppME");
            this.checkBoxAppME.Name = "checkBoxAppME";
            this.checkBoxAppME.UseVisualStyleBackColor = true;
            // 
            // checkBoxAppTELstaff
            // 
            resources.ApplyResources(this.checkBoxAppTELstaff, "checkBoxAppTELstaff");
            this.checkBoxAppTELstaff.Name = "checkBoxAppTELstaff";
            this.checkBoxAppTELstaff.UseVisualStyleBackColor = true;
            // 
            // checkBoxAppJP1
            // 
            resources.ApplyResources(this.checkBoxAppJP1, "checkBoxAppJP1");
            this.checkBoxAppJP1.Name = "checkBoxAppJP1";
            this.checkBoxAppJP1.UseVisualStyleBackColor = true;
            // 
            // checkBoxAppMail
            // 
            resources.ApplyResources(this.checkBoxAppMail, "checkBoxAppMail");
            this.checkBoxAppMail.Name = "checkBoxAppMail";
            this.checkBoxAppMail.UseVisualStyleBackColor = true;
            // 
            // groupBoxDenyCon
            // 
            this.groupBoxDenyCon.Controls.Add(this.checkBoxDenyConClient);
            this.groupBoxDenyCon.Controls.Add(this.checkBoxDenyConME);
            this.groupBoxDenyCon.Controls.Add(this.checkBoxDenyConTELstaff);
            this.groupBoxDenyCon.Controls.Add(this.checkBoxDenyConJP1);
            this.groupBoxDenyCon.Controls.Add(this.checkBoxDenyConMail);
            resources.ApplyResources(this.groupBoxDenyCon, "groupBoxDenyCon");
            this.groupBoxDenyCon.Name = "groupBoxDenyCon";
            this.groupBoxDenyCon.TabStop = false;
            // 
            // checkBoxDenyConClient
            // 
            resources.ApplyResources(this.checkBoxDenyConClient, "checkBoxDenyConClient");
            this.checkBoxDenyConClient.Name = "checkBoxDenyConClient";
            this.checkBoxDenyConClient.UseVisualStyleBackColor = true;
            // 
            // checkBoxDenyConME
            // 
            resources.ApplyResources(this.checkBoxDenyConME, "checkBoxDenyConME");
            this.checkBoxDenyConME.Name = "checkBoxDenyConME";
            this.checkBoxDenyConME.UseVisualStyleBackColor = true;
            // 
            // checkBoxDenyConTELstaff
            // 
            resources.ApplyResources(this.checkBoxDenyConTELstaff, "checkBoxDenyConTELstaff");
            this.checkBoxDenyConTELstaff.Name = "checkBoxDenyConTELstaff";
            this.checkBoxDenyConTELstaff.UseVisualStyleBackColor = true;
            // 
            // checkBoxDenyConJP1
            // 
            resources.ApplyResources(this.checkBoxDenyConJP1, "checkBoxDenyConJP1");
            this.checkBoxDenyConJP1.Name = "checkBoxDenyConJP1";
            this.checkBoxDenyConJP1.UseVisualStyleBackColor = true;
            // 
            // checkBoxDenyConMail
            // 
            resources.ApplyResources(this.checkBoxDenyConMail, "checkBoxDenyConMail");
            this.checkBoxDenyConMail.Name = "checkBoxDenyConMail";
            this.checkBoxDenyConMail.UseVisualStyleBackColor = true;
            // 
            // UCWatch
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxDenyCon);
            this.Controls.Add(this.groupBoxApp);
            this.Controls.Add(this.groupBoxVirus);
            this.Controls.Add(this.groupBoxAttack);
            this.Controls.Add(this.groupBoxLifeDeath);
            this.Name = "UCWatch";
            this.Load += new System.EventHandler(this.UCWatch_Load);
            this.groupBoxVirus.ResumeLayout(false);
            this.groupBoxVirus.PerformLayout();
            this.groupBoxAttack.ResumeLayout(false);
            this.groupBoxAttack.PerformLayout();
            this.groupBoxLifeDeath.ResumeLayout(false);
            this.groupBoxLifeDeath.PerformLayout();
            this.groupBoxApp.ResumeLayout(false);
            this.groupBoxApp.PerformLayout();
            this.groupBoxDenyCon.ResumeLayout(false);
            this.groupBoxDenyCon.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxVirus;
        private System.Windows.Forms.CheckBox checkBoxVirusClient;
        private System.Windows.Forms.CheckBox checkBoxVirusME;
        private System.Windows.Forms.CheckBox checkBoxVirusTELstaff;
        private System.Windows.Forms.CheckBox checkBoxVirusJP1;
        private System.Windows.Forms.CheckBox checkBoxVirusMail;
        private System.Windows.Forms.GroupBox groupBoxAttack;
        private System.Windows.Forms.CheckBox checkBoxAttackClient;
        private System.Windows.Forms.CheckBox checkBoxAttackME;
        private System.Windows.Forms.CheckBox checkBoxAttackTELstaff;
        private System.Windows.Forms.CheckBox checkBoxAttackJP1;
        private System.Windows.Forms.CheckBox checkBoxAttackMail;
        /// <summary>
        /// Despite its name, this box holds the checkBoxResource* controls, whose values are saved
        /// as the state* fields of ucWatchData.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBoxLifeDeath;
        private System.Windows.Forms.CheckBox checkBoxResourceME;
        private System.Windows.Forms.CheckBox checkBoxResourceTELstaff;
        private System.Windows.Forms.CheckBox checkBoxResourceClient;
        private System.Windows.Forms.CheckBox checkBoxResourceJP1;
        private System.Windows.Forms.CheckBox checkBoxResourceMail;
        private System.Windows.Forms.GroupBox groupBoxApp;
        private System.Windows.Forms.CheckBox checkBoxAppClient;
        private System.Windows.Forms.CheckBox checkBoxAppME;
        private System.Windows.Forms.CheckBox checkBoxAppTELstaff;
        private System.Windows.Forms.CheckBox checkBoxAppJP1;
        private System.Windows.Forms.CheckBox checkBoxAppMail;
        private System.Windows.Forms.GroupBox groupBoxDenyCon;
        private System.Windows.Forms.CheckBox checkBoxDenyConClient;
        private System.Windows.Forms.CheckBox checkBoxDenyConME;
        private System.Windows.Forms.CheckBox checkBoxDenyConTELstaff;
        private System.Windows.Forms.CheckBox checkBoxDenyConJP1;
        private System.Windows.Forms.CheckBox checkBoxDenyConMail;

    }
}

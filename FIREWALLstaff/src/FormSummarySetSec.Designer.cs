namespace SytaZo.FIREWALLstaff.FIREWALLstaff
{
    partial class FormSummarySetSec
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージリソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSummarySetSec));
            this.buttonNo = new System.Windows.Forms.Button();
            this.buttonYes = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cbCompItemUpDown = new System.Windows.Forms.CheckBox();
            this.cbCompItemBefore = new System.Windows.Forms.CheckBox();
            this.groupBoxItems = new System.Windows.Forms.GroupBox();
            this.panelDeny = new System.Windows.Forms.Panel();
            this.cbDnyCon1 = new System.Windows.Forms.CheckBox();
            this.cbDnyConAll = new System.Windows.Forms.CheckBox();
            this.cbDnyCon3 = new System.Windows.Forms.CheckBox();
            this.cbDnyCon5 = new System.Windows.Forms.CheckBox();
            this.cbDnyCon4 = new System.Windows.Forms.CheckBox();
            this.cbDnyCon6 = new System.Windows.Forms.CheckBox();
            this.cbDnyCon2 = new System.Windows.Forms.CheckBox();
            this.panelUtm = new System.Windows.Forms.Panel();
            this.cbWebFilPass = new System.Windows.Forms.CheckBox();
            this.cbSpmMail = new System.Windows.Forms.CheckBox();
            this.cbWebFil = new System.Windows.Forms.CheckBox();
            this.panelOther = new System.Windows.Forms.Panel();
            this.cbLinkDown = new System.Windows.Forms.CheckBox();
            this.cbConWat = new System.Windows.Forms.CheckBox();
            this.cbHaChg = new System.Windows.Forms.CheckBox();
            this.cbLogFai = new System.Windows.Forms.CheckBox();
            this.cbPing = new System.Windows.Forms.CheckBox();
            this.cbRes = new System.Windows.Forms.CheckBox();
            this.cbVirusIps = new System.Windows.Forms.CheckBox();
            this.cbVirusIds = new System.Windows.Forms.CheckBox();
            this.cbVirus = new System.Windows.Forms.CheckBox();
            this.cbAttackWaf = new System.Windows.Forms.CheckBox();
            this.cbAttackInvIps = new System.Windows.Forms.CheckBox();
            this.cbAttackInvIds = new System.Windows.Forms.CheckBox();
            this.cbAttackIdpd = new System.Windows.Forms.CheckBox();
            this.cbAttackIdpp = new System.Windows.Forms.CheckBox();
            this.cbAttack = new System.Windows.Forms.CheckBox();
            this.cbAttackIds = new System.Windows.Forms.CheckBox();
            this.cbAttackIdsd = new System.Windows.Forms.CheckBox();
            this.cbAttackIps = new System.Windows.Forms.CheckBox();
            this.cbAttackScr = new System.Windows.Forms.CheckBox();
            this.cbAttackDep = new System.Windows.Forms.CheckBox();
            this.groupBoxDirecs = new System.Windows.Forms.GroupBox();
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
            this.groupBox2.SuspendLayout();
            this.groupBoxItems.SuspendLayout();
            this.panelDeny.SuspendLayout();
            this.panelUtm.SuspendLayout();
            this.panelOther.SuspendLayout();
            this.groupBoxDirecs.SuspendLayout();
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
            this.groupBox1.Controls.Add(this.groupBox2);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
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
            // groupBoxItems
            // 
            this.groupBoxItems.Controls.Add(this.panelDeny);
            this.groupBoxItems.Controls.Add(this.panelUtm);
            this.groupBoxItems.Controls.Add(this.panelOther);
            this.groupBoxItems.Controls.Add(this.cbVirusIps);
            this.groupBoxItems.Controls.Add(this.cbVirusIds);
            this.groupBoxItems.Controls.Add(this.cbVirus);
            this.groupBoxItems.Controls.Add(this.cbAttackWaf);
            this.groupBoxItems.Controls.Add(this.cbAttackInvIps);
            this.groupBoxItems.Controls.Add(this.cbAttackInvIds);
            this.groupBoxItems.Controls.Add(this.cbAttackIdpd);
            this.groupBoxItems.Controls.Add(this.cbAttackIdpp);
            this.groupBoxItems.Controls.Add(this.cbAttack);
            this.groupBoxItems.Controls.Add(this.cbAttackIds);
            this.groupBoxItems.Controls.Add(this.cbAttackIdsd);
            this.groupBoxItems.Controls.Add(this.cbAttackIps);
            this.groupBoxItems.Controls.Add(this.cbAttackScr);
            this.groupBoxItems.Controls.Add(this.cbAttackDep);
            resources.ApplyResources(this.groupBoxItems, "groupBoxItems");
            this.groupBoxItems.Name = "groupBoxItems";
            this.groupBoxItems.TabStop = false;
            // 
            // panelDeny
            // 
            this.panelDeny.Controls.Add(this.cbDnyCon1);
            this.panelDeny.Controls.Add(this.cbDnyConAll);
            this.panelDeny.Controls.Add(this.cbDnyCon3);
            this.panelDeny.Controls.Add(this.cbDnyCon5);
            this.panelDeny.Controls.Add(this.cbDnyCon4);
            this.panelDeny.Controls.Add(this.cbDnyCon6);
            this.panelDeny.Controls.Add(this.cbDnyCon2);
            resources.ApplyResources(this.panelDeny, "panelDeny");
            this.panelDeny.Name = "panelDeny";
            // 
            // cbDnyCon1
            // 
            resources.ApplyResources(this.cbDnyCon1, "cbDnyCon1");
            this.cbDnyCon1.Name = "cbDnyCon1";
            this.cbDnyCon1.UseVisualStyleBackColor = true;
            // 
            // cbDnyConAll
            // 
            resources.ApplyResources(this.cbDnyConAll, "cbDnyConAll");
            this.cbDnyConAll.Name = "cbDnyConAll";
            this.cbDnyConAll.UseVisualStyleBackColor = true;
            // 
            // cbDnyCon3
            // 
            resources.ApplyResources(this.cbDnyCon3, "cbDnyCon3");
            this.cbDnyCon3.Name = "cbDnyCon3";
            this.cbDnyCon3.UseVisualStyleBackColor = true;
            // 
            // cbDnyCon5
            // 
            resources.ApplyResources(this.cbDnyCon5, "cbDnyCon5");
            this.cbDnyCon5.Name = "cbDnyCon5";
            this.cbDnyCon5.UseVisualStyleBackColor = true;
            // 
            // cbDnyCon4
            // 
            resources.ApplyResources(this.cbDnyCon4, "cbDnyCon4");
            this.cbDnyCon4.Name = "cbDnyCon4";
            this.cbDnyCon4.UseVisualStyleBackColor = true;
            // 
            // cbDnyCon6
            // 
            resources.ApplyResources(this.cbDnyCon6, "cbDnyCon6");
            this.cbDnyCon6.Name = "cbDnyCon6";
            this.cbDnyCon6.UseVisualStyleBackColor = true;
            // 
            // cbDnyCon2
            // 
            resources.ApplyResources(this.cbDnyCon2, "cbDnyCon2");
            this.cbDnyCon2.Name = "cbDnyCon2";
            this.cbDnyCon2.UseVisualStyleBackColor = true;
            // 
            // panelUtm
            // 
            this.panelUtm.Controls.Add(this.cbWebFilPass);
            this.panelUtm.Controls.Add(this.cbSpmMail);
            this.panelUtm.Controls.Add(this.cbWebFil);
            resources.ApplyResources(this.panelUtm, "panelUtm");
            this.panelUtm.Name = "panelUtm";
            // 
            // cbWebFilPass
            // 
            resources.ApplyResources(this.cbWebFilPass, "cbWebFilPass");
            this.cbWebFilPass.Name = "cbWebFilPass";
            this.cbWebFilPass.UseVisualStyleBackColor = true;
            // 
            // cbSpmMail
            // 
            resources.ApplyResources(this.cbSpmMail, "cbSpmMail");
            this.cbSpmMail.Name = "cbSpmMail";
            this.cbSpmMail.UseVisualStyleBackColor = true;
            // 
            // cbWebFil
            // 
            resources.ApplyResources(this.cbWebFil, "cbWebFil");
            this.cbWebFil.Name = "cbWebFil";
            this.cbWebFil.UseVisualStyleBackColor = true;
            // 
            // panelOther
            // 
            this.panelOther.Controls.Add(this.cbLinkDown);
            this.panelOther.Controls.Add(this.cbConWat);
            this.panelOther.Controls.Add(this.cbHaChg);
            this.panelOther.Controls.Add(this.cbLogFai);
            this.panelOther.Controls.Add(this.cbPing);
            this.panelOther.Controls.Add(this.cbRes);
            resources.ApplyResources(this.panelOther, "panelOther");
            this.panelOther.Name = "panelOther";
            // 
            // cbLinkDown
            // 
            resources.ApplyResources(this.cbLinkDown, "cbLinkDown");
            this.cbLinkDown.Name = "cbLinkDown";
            this.cbLinkDown.UseVisualStyleBackColor = true;
            // 
            // cbConWat
            // 
            resources.ApplyResources(this.cbConWat, "cbConWat");
            this.cbConWat.Name = "cbConWat";
            this.cbConWat.UseVisualStyleBackColor = true;
            // 
            // cbHaChg
            // 
            resources.ApplyResources(this.cbHaChg, "cbHaChg");
            this.cbHaChg.Name = "cbHaChg";
            this.cbHaChg.UseVisualStyleBackColor = true;
            // 
            // cbLogFai
            // 
            resources.ApplyResources(this.cbLogFai, "cbLogFai");
            this.cbLogFai.Name = "cbLogFai";
            this.cbLogFai.UseVisualStyleBackColor = true;
            // 
            // cbPing
            // 
            resources.ApplyResources(this.cbPing, "cbPing");
            this.cbPing.Name = "cbPing";
            this.cbPing.UseVisualStyleBackColor = true;
            // 
            // cbRes
            // 
            resources.ApplyResources(this.cbRes, "cbRes");
            this.cbRes.Name = "cbRes";
            this.cbRes.UseVisualStyleBackColor = true;
            // 
            // cbVirusIps
            // 
            resources.ApplyResources(this.cbVirusIps, "cbVirusIps");
            this.cbVirusIps.Name = "cbVirusIps";
            this.cbVirusIps.UseVisualStyleBackColor = true;
            // 
            // cbVirusIds
            // 
            resources.ApplyResources(this.cbVirusIds, "cbVirusIds");
            this.cbVirusIds.Name = "cbVirusIds";
            this.cbVirusIds.UseVisualStyleBackColor = true;
            // 
            // cbVirus
            // 
            resources.ApplyResources(this.cbVirus, "cbVirus");
            this.cbVirus.Name = "cbVirus";
            this.cbVirus.UseVisualStyleBackColor = true;
            // 
            // cbAttackWaf
            // 
            resources.ApplyResources(this.cbAttackWaf, "cbAttackWaf");
            this.cbAttackWaf.Name = "cbAttackWaf";
            this.cbAttackWaf.UseVisualStyleBackColor = true;
            // 
            // cbAttackInvIps
            // 
            resources.ApplyResources(this.cbAttackInvIps, "cbAttackInvIps");
            this.cbAttackInvIps.Name = "cbAttackInvIps";
            this.cbAttackInvIps.UseVisualStyleBackColor = true;
            // 
            // cbAttackInvIds
            // 
            resources.ApplyResources(this.cbAttackInvIds, "cbAttackInvIds");
            this.cbAttackInvIds.Name = "cbAttackInvIds";
            this.cbAttackInvIds.UseVisualStyleBackColor = true;
            // 
            // cbAttackIdpd
            // 
            resources.ApplyResources(this.cbAttackIdpd, "cbAttackIdpd");
            this.cbAttackIdpd.Name = "cbAttackIdpd";
            this.cbAttackIdpd.UseVisualStyleBackColor = true;
            // 
            // cbAttackIdpp
            // 
            resources.ApplyResources(this.cbAttackIdpp, "cbAttackIdpp");
            this.cbAttackIdpp.Name = "cbAttackIdpp";
            this.cbAttackIdpp.UseVisualStyleBackColor = true;
            // 
            // cbAttack
            // 
            resources.ApplyResources(this.cbAttack, "cbAttack");
            this.cbAttack.Name = "cbAttack";
            this.cbAttack.UseVisualStyleBackColor = true;
            // 
            // cbAttackIds
            // 
            resources.ApplyResources(this.cbAttackIds, "cbAttackIds");
            this.cbAttackIds.Name = "cbAttackIds";
            this.cbAttackIds.UseVisualStyleBackColor = true;
            // 
            // cbAttackIdsd
            // 
            resources.ApplyResources(this.cbAttackIdsd, "cbAttackIdsd");
            this.cbAttackIdsd.Name = "cbAttackIdsd";
            this.cbAttackIdsd.UseVisualStyleBackColor = true;
            // 
            // cbAttackIps
            // 
            resources.ApplyResources(this.cbAttackIps, "cbAttackIps");
            this.cbAttackIps.Name = "cbAttackIps";
            this.cbAttackIps.UseVisualStyleBackColor = true;
            // 
            // cbAttackScr
            // 
            resources.ApplyResources(this.cbAttackScr, "cbAttackScr");
            this.cbAttackScr.Name = "cbAttackScr";
            this.cbAttackScr.UseVisualStyleBackColor = true;
            // 
            // cbAttackDep
            // 
            resources.ApplyResources(this.cbAttackDep, "cbAttackDep");
            this.cbAttackDep.Name = "cbAttackDep";
            this.cbAttackDep.UseVisualStyleBackColor = true;
            // 
            // groupBoxDirecs
            // 
            this.groupBoxDirecs.Controls.Add(this.cbFromInt);
            this.groupBoxDirecs.Controls.Add(this.cbFromDmz);
            this.groupBoxDirecs.Controls.Add(this.cbFromExt);
            this.groupBoxDirecs.Controls.Add(this.cbAllDir);
            this.groupBoxDirecs.Controls.Add(this.cbDmzDmz);
            this.groupBoxDirecs.Controls.Add(this.cbVpn);
            this.groupBoxDirecs.Controls.Add(this.cbIntExt);
            this.groupBoxDirecs.Controls.Add(this.cbIntInt);
            this.groupBoxDirecs.Controls.Add(this.cbDmzInt);
            this.groupBoxDirecs.Controls.Add(this.cbExtDmz);
            this.groupBoxDirecs.Controls.Add(this.cbDmzExt);
            this.groupBoxDirecs.Controls.Add(this.cbExtInt);
            this.groupBoxDirecs.Controls.Add(this.cbExtExt);
            this.groupBoxDirecs.Controls.Add(this.cbIntDmz);
            resources.ApplyResources(this.groupBoxDirecs, "groupBoxDirecs");
            this.groupBoxDirecs.Name = "groupBoxDirecs";
            this.groupBoxDirecs.TabStop = false;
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
            // FormSummarySetSec
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxDirecs);
            this.Controls.Add(this.groupBoxItems);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.buttonYes);
            this.Controls.Add(this.buttonNo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSummarySetSec";
            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBoxItems.ResumeLayout(false);
            this.groupBoxItems.PerformLayout();
            this.panelDeny.ResumeLayout(false);
            this.panelDeny.PerformLayout();
            this.panelUtm.ResumeLayout(false);
            this.panelUtm.PerformLayout();
            this.panelOther.ResumeLayout(false);
            this.panelOther.PerformLayout();
            this.groupBoxDirecs.ResumeLayout(false);
            this.groupBoxDirecs.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button buttonNo;
        private System.Windows.Forms.Button buttonYes;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox cbCompItemUpDown;
        private System.Windows.Forms.CheckBox cbCompItemBefore;
        private System.Windows.Forms.GroupBox groupBoxItems;
        private System.Windows.Forms.CheckBox cbAttack;
        private System.Windows.Forms.CheckBox cbAttackIds;
        private System.Windows.Forms.CheckBox cbAttackIdsd;
        private System.Windows.Forms.CheckBox cbAttackIps;
        private System.Windows.Forms.CheckBox cbDnyCon5;
        private System.Windows.Forms.CheckBox cbDnyCon6;
        private System.Windows.Forms.CheckBox cbDnyConAll;
        private System.Windows.Forms.CheckBox cbDnyCon1;
        private System.Windows.Forms.CheckBox cbDnyCon2;
        private System.Windows.Forms.CheckBox cbDnyCon4;
        private System.Windows.Forms.CheckBox cbDnyCon3;
        private System.Windows.Forms.GroupBox groupBoxDirecs;
        private System.Windows.Forms.CheckBox cbLinkDown;
        private System.Windows.Forms.CheckBox cbConWat;
        private System.Windows.Forms.CheckBox cbHaChg;
        private System.Windows.Forms.CheckBox cbLogFai;
        private System.Windows.Forms.CheckBox cbSpmMail;
        private System.Windows.Forms.CheckBox cbWebFil;
        private System.Windows.Forms.CheckBox cbPing;
        private System.Windows.Forms.CheckBox cbRes;
        private System.Windows.Forms.CheckBox cbAttackIdpd;
        private System.Windows.Forms.CheckBox cbAttackIdpp;
        private System.Windows.Forms.CheckBox cbVirusIps;
        private System.Windows.Forms.CheckBox cbVirusIds;
        private System.Windows.Forms.CheckBox cbVirus;
        private System.Windows.Forms.CheckBox cbAttackWaf;
        private System.Windows.Forms.CheckBox cbAttackInvIps;
        private System.Windows.Forms.CheckBox cbAttackInvIds;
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
        private System.Windows.Forms.Panel panelOther;
        private System.Windows.Forms.Panel panelUtm;
        private System.Windows.Forms.Panel panelDeny;
        private System.Windows.Forms.CheckBox cbWebFilPass;
        private System.Windows.Forms.CheckBox cbAttackScr;
        private System.Windows.Forms.CheckBox cbAttackDep;

    }
}

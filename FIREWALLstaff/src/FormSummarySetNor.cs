/*
 * Shows a dialog whose checkboxes mirror the boolean flags in firewallData.ucSummaryOpeData. The
 * constructor copies each flag into its checkbox. The OK handler copies every checkbox back and
 * sets DialogResult.OK, while cancel leaves the flags untouched. The nine zone-pair checkboxes are
 * hidden when the option data read from the fstaff data file has isExtZone off, and the VPN
 * checkbox is hidden when the passed-in optionData has isVpn off. The form edits the caller's
 * ucSummaryOpeData object in place rather than returning a copy. Texts, positions and sizes come
 * from the form's resources in InitializeComponent.
 */
namespace SytaZo.FIREWALLstaff.FIREWALLstaff {
    using Microsoft.Win32;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using System.ServiceProcess;
    using System.Resources;
    using SytaZo.FIREWALLstaff.fstaff_util;

    // 2008.09.18 非標準色対応
    /// <summary>
    /// '表示' の非標準(通常)ダイアログウィンドウ の ウィンドウ定義コード
    /// </summary>
    public class FormSummarySetNor : Form
    {
        /// <summary>
        /// Held by reference from the caller, so writes to its ucSummaryOpeData in buttonOkClick
        /// land in the caller's object.
        /// </summary>
        public FirewallData firewallData;
        /// <summary>
        /// Used only for its isVpn flag; zone visibility comes from a separately loaded
        /// FstaffDataMain instead.
        /// </summary>
        public OptionData optionData;

        /// <summary>
        /// firewallData and its ucSummaryOpeData must be non-null, since every checkbox is read
        /// from them. optionData must be non-null because isVpn is read from it.
        /// </summary>
        public FormSummarySetNor(FirewallData firewallData, OptionData optionData)
        {
            // Must run before anything else here, because the checkbox fields are created inside
            // it and are null until then.
            InitializeComponent();

            // 標準色以外の場合色変更（2008.09.18）
            if (FstaffCommonStatic.isFormColorChange)
            {
                // Replaces the designer's background colour only when the shared flag asks for a
                // non-standard colour; otherwise the resource value stays.
                this.BackColor = FstaffCommonStatic.formBackColorRGB;
            }

            // Starts with focus on the cancel button, so a keyboard press on opening takes the
            // path that changes nothing.
            this.ActiveControl = buttonNo;
            this.firewallData = firewallData;
            this.optionData = optionData;
            // Each checkbox is loaded from the flag of the same name, one to one; buttonOkClick
            // writes the same pairs back in the same way.
            cbCompItemBefore.Checked = this.firewallData.ucSummaryOpeData.cbCompItemBefore;
            cbCompItemUpDown.Checked = this.firewallData.ucSummaryOpeData.cbCompItemUpDown;
            cbCompItemCnt.Checked = this.firewallData.ucSummaryOpeData.cbCompItemCnt;
            cbCompItemBnd.Checked = this.firewallData.ucSummaryOpeData.cbCompItemBnd;
            cbWeb.Checked = this.firewallData.ucSummaryOpeData.cbWeb;
            cbFtp.Checked = this.firewallData.ucSummaryOpeData.cbFtp;
            cbMail.Checked = this.firewallData.ucSummaryOpeData.cbMail;
            cbTelnet.Checked = this.firewallData.ucSummaryOpeData.cbTelnet;
            cbAlwCon1.Checked = this.firewallData.ucSummaryOpeData.cbAlwCon1;
            cbAlwCon2.Checked = this.firewallData.ucSummaryOpeData.cbAlwCon2;
            cbAlwCon3.Checked = this.firewallData.ucSummaryOpeData.cbAlwCon3;
            cbAlwCon4.Checked = this.firewallData.ucSummaryOpeData.cbAlwCon4;
            cbAlwCon5.Checked = this.firewallData.ucSummaryOpeData.cbAlwCon5;
            cbAlwCon6.Checked = this.firewallData.ucSummaryOpeData.cbAlwCon6;
            cbAlwConAll.Checked = this.firewallData.ucSummaryOpeData.cbAlwConAll;
            cbAllDir.Checked = this.firewallData.ucSummaryOpeData.cbAllDir;
            cbExtExt.Checked = this.firewallData.ucSummaryOpeData.cbExtExt;
            cbExtDmz.Checked = this.firewallData.ucSummaryOpeData.cbExtDmz;
            cbExtInt.Checked = this.firewallData.ucSummaryOpeData.cbExtInt;
            cbDmzExt.Checked = this.firewallData.ucSummaryOpeData.cbDmzExt;
            cbDmzDmz.Checked = this.firewallData.ucSummaryOpeData.cbDmzDmz;
            cbDmzInt.Checked = this.firewallData.ucSummaryOpeData.cbDmzInt;
            cbIntExt.Checked = this.firewallData.ucSummaryOpeData.cbIntExt;
            cbIntDmz.Checked = this.firewallData.ucSummaryOpeData.cbIntDmz;
            cbIntInt.Checked = this.firewallData.ucSummaryOpeData.cbIntInt;
            cbVpn.Checked = this.firewallData.ucSummaryOpeData.cbVpn;
            cbFromExt.Checked = this.firewallData.ucSummaryOpeData.cbFromExt;
            cbFromDmz.Checked = this.firewallData.ucSummaryOpeData.cbFromDmz;
            cbFromInt.Checked = this.firewallData.ucSummaryOpeData.cbFromInt;

            // Rereads the fstaff data file on every construction, so the zone setting reflects the
            // file at the time the dialog opens.
            FstaffData fstaffData = FstaffDataReaderWriter.readFstaffData(FstaffUtil.getFstaffDataFilePath());
            // A null result from the reader falls back to a new FstaffData, so the dialog still
            // opens when nothing can be read. The zone visibility then depends on that object's
            // isExtZone.
            if (fstaffData == null) {
                fstaffData = new FstaffData();
            }
            FstaffDataMain fstaffMain = new FstaffDataMain(fstaffData);

            // Hiding does not clear the boxes. A hidden box keeps the value loaded above, and OK
            // writes that value back unchanged.
            if (!fstaffMain.optionData.isExtZone) {
                cbExtExt.Visible = false;
                cbExtDmz.Visible = false;
                cbExtInt.Visible = false;
                cbDmzExt.Visible = false;
                cbDmzDmz.Visible = false;
                cbDmzInt.Visible = false;
                cbIntExt.Visible = false;
                cbIntDmz.Visible = false;
                cbIntInt.Visible = false;
            }
            // As with the zone boxes, a hidden cbVpn still carries its loaded value back through
            // OK.
            if (!this.optionData.isVpn) {
                cbVpn.Visible = false;
            }
        }

        /// <summary>
        /// Copies all checkbox states, including hidden ones, into ucSummaryOpeData, then reports
        /// OK. Nothing is validated, so any combination of ticks is stored as is.
        /// </summary>
        private void buttonOkClick()
        {
            firewallData.ucSummaryOpeData.cbCompItemBefore = cbCompItemBefore.Checked;
            firewallData.ucSummaryOpeData.cbCompItemUpDown = cbCompItemUpDown.Checked;
            firewallData.ucSummaryOpeData.cbCompItemCnt = cbCompItemCnt.Checked;
            firewallData.ucSummaryOpeData.cbCompItemBnd = cbCompItemBnd.Checked;
            firewallData.ucSummaryOpeData.cbWeb = cbWeb.Checked;
            firewallData.ucSummaryOpeData.cbFtp = cbFtp.Checked;
            firewallData.ucSummaryOpeData.cbMail = cbMail.Checked;
            firewallData.ucSummaryOpeData.cbTelnet = cbTelnet.Checked;
            firewallData.ucSummaryOpeData.cbAlwCon1 = cbAlwCon1.Checked;
            firewallData.ucSummaryOpeData.cbAlwCon2 = cbAlwCon2.Checked;
            firewallData.ucSummaryOpeData.cbAlwCon3 = cbAlwCon3.Checked;
            firewallData.ucSummaryOpeData.cbAlwCon4 = cbAlwCon4.Checked;
            firewallData.ucSummaryOpeData.cbAlwCon5 = cbAlwCon5.Checked;
            firewallData.ucSummaryOpeData.cbAlwCon6 = cbAlwCon6.Checked;
            firewallData.ucSummaryOpeData.cbAlwConAll = cbAlwConAll.Checked;
            firewallData.ucSummaryOpeData.cbAllDir = cbAllDir.Checked;
            firewallData.ucSummaryOpeData.cbExtExt = cbExtExt.Checked;
            firewallData.ucSummaryOpeData.cbExtDmz = cbExtDmz.Checked;
            firewallData.ucSummaryOpeData.cbExtInt = cbExtInt.Checked;
            firewallData.ucSummaryOpeData.cbDmzExt = cbDmzExt.Checked;
            firewallData.ucSummaryOpeData.cbDmzDmz = cbDmzDmz.Checked;
            firewallData.ucSummaryOpeData.cbDmzInt = cbDmzInt.Checked;
            firewallData.ucSummaryOpeData.cbIntExt = cbIntExt.Checked;
            firewallData.ucSummaryOpeData.cbIntDmz = cbIntDmz.Checked;
            firewallData.ucSummaryOpeData.cbIntInt = cbIntInt.Checked;
            firewallData.ucSummaryOpeData.cbVpn = cbVpn.Checked;
            firewallData.ucSummaryOpeData.cbFromExt = cbFromExt.Checked;
            firewallData.ucSummaryOpeData.cbFromDmz = cbFromDmz.Checked;
            firewallData.ucSummaryOpeData.cbFromInt = cbFromInt.Checked;
            // The result is set before Close so the caller reading DialogResult after the dialog
            // ends sees OK.
            this.DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Leaves ucSummaryOpeData as it was, so edits made in the dialog are discarded.
        /// </summary>
        private void buttonCancelClick()
        {
            this.DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Wired to buttonYes in InitializeComponent; it only forwards to buttonOkClick.
        /// </summary>
        private void buttonOk_Click(object sender, EventArgs e) {
            this.buttonOkClick();
        }

        /// <summary>
        /// Wired to buttonNo in InitializeComponent; it only forwards to buttonCancelClick.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e) {
            this.buttonCancelClick();
        }

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Managed components are released only on an explicit dispose, not when called from a
            // finalizer.
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            // Always reached, so the base Form releases its own resources whichever branch ran.
            base.Dispose( disposing );
        }

        #region Windows フォーム デザイナで生成されたコード
        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormSummarySetNor));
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
            this.cbWeb = new System.Windows.Forms.CheckBox();
            this.cbFtp = new System.Windows.Forms.CheckBox();
            this.cbTelnet = new System.Windows.Forms.CheckBox();
            this.cbMail = new System.Windows.Forms.CheckBox();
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
            this.groupBox4.Controls.Add(this.cbWeb);
            this.groupBox4.Controls.Add(this.cbFtp);
            this.groupBox4.Controls.Add(this.cbTelnet);
            this.groupBox4.Controls.Add(this.cbMail);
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
            // cbWeb
            // 
            resources.ApplyResources(this.cbWeb, "cbWeb");
            this.cbWeb.Name = "cbWeb";
            this.cbWeb.UseVisualStyleBackColor = true;
            // 
            // cbFtp
            // 
            resources.ApplyResources(this.cbFtp, "cbFtp");
            this.cbFtp.Name = "cbFtp";
            this.cbFtp.UseVisualStyleBackColor = true;
            // 
            // cbTelnet
            // 
            resources.ApplyResources(this.cbTelnet, "cbTelnet");
            this.cbTelnet.Name = "cbTelnet";
            this.cbTelnet.UseVisualStyleBackColor = true;
            // 
            // cbMail
            // 
            resources.ApplyResources(this.cbMail, "cbMail");
            this.cbMail.Name = "cbMail";
            this.cbMail.UseVisualStyleBackColor = true;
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
            // FormSummarySetNor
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
            this.Name = "FormSummarySetNor";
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
        /// <summary>
        /// Checked for null in Dispose before use; InitializeComponent here does not assign it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button buttonNo;
        private System.Windows.Forms.Button buttonYes;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.CheckBox cbCompItemCnt;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox cbCompItemUpDown;
        private System.Windows.Forms.CheckBox cbCompItemBefore;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.CheckBox cbWeb;
        private System.Windows.Forms.CheckBox cbFtp;
        private System.Windows.Forms.CheckBox cbTelnet;
        private System.Windows.Forms.CheckBox cbMail;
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
        /// <summary>
        /// Lives in groupBox3 next to cbCompItemCnt, and both are loaded and saved like every other
        /// checkbox.
        /// </summary>
        private System.Windows.Forms.CheckBox cbCompItemBnd;
    }
}

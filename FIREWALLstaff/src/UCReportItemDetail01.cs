/*
 * Lets the user edit two address lists held in the firewall data, filling them in on Load and
 * writing them back on save. Load calls setDefault, which joins each stored list into one line per
 * entry. saveData validates both boxes with DataCheck and shows FormError on failure. Otherwise,
 * for NetScreen data, it rebuilds both lists from the non-blank trimmed lines. The firewallData
 * field decides the type check in both methods, while saveData writes into the object it is given.
 */
using SytaZo.FIREWALLstaff.fstaff_util;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SytaZo.FIREWALLstaff.FIREWALLstaff
{
    /// <summary>
    /// Panel for the internal and DMZ address lists, one address per line. Only Juniper firewall
    /// data is loaded or saved here.
    /// </summary>
    public class UCReportItemDetail01 : UserControl
    {

        #region 変数定義
        /// <summary>
        /// Given by the constructor or assigned by the caller before Load.
        /// </summary>
        public FirewallData firewallData;
        #endregion

        #region デリゲートメソッド
        /// <summary>
        /// Fills the boxes from the saved lists, one entry per line. For other firewall types the
        /// boxes keep their designer contents.
        /// </summary>
        private void setDefault()
        {
            if (firewallData.fwType == FstaffCommon.FW_TYPE.NetScreen)
            {
                textBoxInternal.Text = FstaffUtil.listToString(firewallData.ucReportItemDetail01Data.intIpAddr, "\r\n");
                textBoxDMZ.Text = FstaffUtil.listToString(firewallData.ucReportItemDetail01Data.dmzIpAddr, "\r\n");
            }
    }

        /// <summary>
        /// Validation runs for every firewall type, but the lists are written only when
        /// firewallData is NetScreen. For other types, valid input returns true and leaves fd
        /// unchanged.
        /// </summary>
        public bool saveData(FirewallData fd)
        {
            bool ret = true;
            DataCheck dataCheck = new DataCheck();
            // Uses &= rather than && so both boxes are checked and all their errors appear
            // together in one dialog.
            ret &= dataCheck.checkWildCidrIpAddr(textBoxInternal, FstaffMLStatic.MW.WORD_INTERNAL + FstaffMLStatic.MW.WORD_IP_ADDR);
            ret &= dataCheck.checkWildCidrIpAddr(textBoxDMZ, FstaffMLStatic.MW.WORD_DMZ + FstaffMLStatic.MW.WORD_IP_ADDR);
            if (!ret)
            {
                // NG処理
                FormError fe = new FormError(dataCheck.getErrMsgList());
                fe.ShowDialog();
                // On failure fd is left untouched.
                return false;
            }
            // OK処理
            if (firewallData.fwType == FstaffCommon.FW_TYPE.NetScreen)
            {
                // The list is cleared and rebuilt, so saving replaces earlier entries rather than
                // appending to them.
                fd.ucReportItemDetail01Data.intIpAddr.Clear();
                for (int i = 0; i < textBoxInternal.Lines.Length; i++)
                {
                    string work = textBoxInternal.Lines[i].Trim();
                    if (work != null && work.Length != 0) fd.ucReportItemDetail01Data.intIpAddr.Add(work);
                }
                fd.ucReportItemDetail01Data.dmzIpAddr.Clear();
                for (int i = 0; i < textBoxDMZ.Lines.Length; i++)
                {
                    string work = textBoxDMZ.Lines[i].Trim();
                    if (work != null && work.Length != 0) fd.ucReportItemDetail01Data.dmzIpAddr.Add(work);
                }
            }
            return ret;
        }

        #region イベントメソッド
        #endregion

        #endregion

        #region 標準メソッド

        /// <summary>
        /// The data must be given here or set before Load, because setDefault reads it without a
        /// null check.
        /// </summary>
        public UCReportItemDetail01(FirewallData firewallData)
        {
            this.firewallData = firewallData;
            InitializeComponent();
        }

        /// <summary>
        /// Leaves firewallData null, so the field must be assigned before the control loads.
        /// </summary>
        public UCReportItemDetail01()
        {
            InitializeComponent();
        }
        private void UCReportItemDetail01_Load(object sender, EventArgs e)
        {
            setDefault();
        }
        private void textBoxInternal_TextChanged(object sender, EventArgs e)
        {
            // Runs on every change, including the one setDefault makes. The box is passed by ref,
            // so convertCRLF can work on the field itself.
            FstaffUtil.convertCRLF(ref textBoxInternal);
        }
        private void textBoxDMZ_TextChanged(object sender, EventArgs e)
        {
            FstaffUtil.convertCRLF(ref textBoxDMZ);
        }
        #endregion

        #region コンポーネント デザイナーで生成されたコード

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBoxNs;
        private System.Windows.Forms.TextBox textBoxInternal;
        private System.Windows.Forms.Label labelInt;
        private System.Windows.Forms.TextBox textBoxDMZ;
        private System.Windows.Forms.Label labelDmz;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout, text and sizes come from the resource file through ApplyResources. The only
        /// handlers wired here are Load and the two TextChanged events.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCReportItemDetail01));
            this.groupBoxNs = new System.Windows.Forms.GroupBox();
            this.textBoxInternal = new System.Windows.Forms.TextBox();
            this.labelInt = new System.Windows.Forms.Label();
            this.textBoxDMZ = new System.Windows.Forms.TextBox();
            this.labelDmz = new System.Windows.Forms.Label();
            this.groupBoxNs.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxNs
            // 
            resources.ApplyResources(this.groupBoxNs, "groupBoxNs");
            this.groupBoxNs.Controls.Add(this.textBoxInternal);
            this.groupBoxNs.Controls.Add(this.labelInt);
            this.groupBoxNs.Controls.Add(this.textBoxDMZ);
            this.groupBoxNs.Controls.Add(this.labelDmz);
            this.groupBoxNs.Name = "groupBoxNs";
            this.groupBoxNs.TabStop = false;
            // 
            // textBoxInternal
            // 
            resources.ApplyResources(this.textBoxInternal, "textBoxInternal");
            this.textBoxInternal.Name = "textBoxInternal";
            this.textBoxInternal.TextChanged += new System.EventHandler(this.textBoxInternal_TextChanged);
            // 
            // labelInt
            // 
            resources.ApplyResources(this.labelInt, "labelInt");
            this.labelInt.Name = "labelInt";
            // 
            // textBoxDMZ
            // 
            resources.ApplyResources(this.textBoxDMZ, "textBoxDMZ");
            this.textBoxDMZ.Name = "textBoxDMZ";
            this.textBoxDMZ.TextChanged += new System.EventHandler(this.textBoxDMZ_TextChanged);
            // 
            // labelDmz
            // 
            resources.ApplyResources(this.labelDmz, "labelDmz");
            this.labelDmz.Name = "labelDmz";
            // 
            // UCReportItemDetail01
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxNs);
            this.Name = "UCReportItemDetail01";
            this.Load += new System.EventHandler(this.UCReportItemDetail01_Load);
            this.groupBoxNs.ResumeLayout(false);
            this.groupBoxNs.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

    }
}

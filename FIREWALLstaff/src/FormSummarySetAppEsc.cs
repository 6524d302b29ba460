/*
 * Edits the summary settings for blocked applications of one firewall through a modal dialog. The
 * constructor copies the flags of firewallData.ucSummaryAppEscData into check boxes. OK copies
 * them back and closes with DialogResult.OK, and Cancel closes with DialogResult.Cancel without
 * writing anything. The high-risk column is loaded and saved only when isHighAppType is true, and
 * the same test guards both directions. InitializeComponent has to run before anything else
 * touches a check box, because it creates every box through newCheckBox.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SytaZo.FIREWALLstaff.fstaff_util;
using static SytaZo.FIREWALLstaff.FIREWALLstaff.LayoutUtil;

namespace SytaZo.FIREWALLstaff.FIREWALLstaff
{
    /// <summary>
    /// 遮断したアプリケーションのサマリ設定画面。firewallData.ucSummaryAppEscData を編集する。
    /// </summary>
    public class FormSummarySetAppEsc : Form
    {
        /// <summary>
        /// Kept so that buttonOkClick can reach ucSummaryAppEscData and fwType again after the
        /// constructor has returned.
        /// </summary>
        public FirewallData firewallData;
        public OptionData optionData;

        private System.ComponentModel.IContainer components = null;
        private GroupBox groupBoxCompItem;
        private CheckBox cbCompItemBefore;
        private CheckBox cbCompItemUpDown;
        private GroupBox groupBoxApp;
        private CheckBox cbAppEscAll;
        /// <summary>
        /// Index i holds flag number i+1, so cbAppEsc[0] pairs with cbAppEsc1. The eight elements
        /// stay null until the loop in InitializeComponent fills them.
        /// </summary>
        private CheckBox[] cbAppEsc = new CheckBox[8];
        private CheckBox cbHighAppEscAll;
        private CheckBox[] cbHighAppEsc = new CheckBox[8];
        private GroupBox groupBoxDir;
        private CheckBox cbAllDir;
        private CheckBox cbFromExt;
        private CheckBox cbFromDmz;
        private CheckBox cbFromInt;
        private Button buttonYes;
        private Button buttonNo;

        /// <summary>
        /// Loads the stored summary choices into the check boxes. firewallData and its
        /// ucSummaryAppEscData must not be null.
        /// </summary>
        public FormSummarySetAppEsc(FirewallData firewallData, OptionData optionData)
        {
            // Must come first: the check box fields are null until InitializeComponent assigns
            // them, and the loading below would fail on null.
            InitializeComponent();

            if (FstaffCommonStatic.isFormColorChange)
            {
                this.BackColor = FstaffCommonStatic.formBackColorRGB;
            }

            // Focus starts on Cancel, so a key press before any choice is made closes the dialog
            // without writing.
            this.ActiveControl = this.buttonNo;

            this.firewallData = firewallData;
            this.optionData = optionData;

            UCSummaryAppEscData data = firewallData.ucSummaryAppEscData;

            // work to list on form
            this.cbCompItemBefore.Checked = data.cbCompItemBefore;
            this.cbCompItemUpDown.Checked = data.cbCompItemUpDown;

            this.cbAppEscAll.Checked = data.cbAppEscAll;
            this.cbAppEsc[0].Checked = data.cbAppEsc1;
            this.cbAppEsc[1].Checked = data.cbAppEsc2;
            this.cbAppEsc[2].Checked = data.cbAppEsc3;
            this.cbAppEsc[3].Checked = data.cbAppEsc4;
            this.cbAppEsc[4].Checked = data.cbAppEsc5;
            this.cbAppEsc[5].Checked = data.cbAppEsc6;
            this.cbAppEsc[6].Checked = data.cbAppEsc7;
            this.cbAppEsc[7].Checked = data.cbAppEsc8;

            this.cbAllDir.Checked = data.cbAllDir;
            this.cbFromExt.Checked = data.cbFromExt;
            this.cbFromDmz.Checked = data.cbFromDmz;
            this.cbFromInt.Checked = data.cbFromInt;

            // The same type list as in FormSummarySetAppPas and in buttonOkClick decides whether
            // the high-risk block is shown, loaded and saved.
            if (this.isHighAppType())
            {
                this.cbHighAppEscAll.Checked = data.cbHighAppEscAll;
                this.cbHighAppEsc[0].Checked = data.cbHighAppEsc1;
                this.cbHighAppEsc[1].Checked = data.cbHighAppEsc2;
                this.cbHighAppEsc[2].Checked = data.cbHighAppEsc3;
                this.cbHighAppEsc[3].Checked = data.cbHighAppEsc4;
                this.cbHighAppEsc[4].Checked = data.cbHighAppEsc5;
                this.cbHighAppEsc[5].Checked = data.cbHighAppEsc6;
                this.cbHighAppEsc[6].Checked = data.cbHighAppEsc7;
                this.cbHighAppEsc[7].Checked = data.cbHighAppEsc8;
            }
            else
            {
                // For other types the high-risk boxes are hidden. Their stored values are neither
                // loaded nor overwritten.
                this.cbHighAppEscAll.Visible = false;
                // Hides each of the eight high-risk boxes, so the whole right-hand column
                // disappears.
                for (int i = 0; i < this.cbHighAppEsc.Length; i++)
                {
                    this.cbHighAppEsc[i].Visible = false;
                }
            }
        }

        /// <summary>
        /// ハイリスクアプリケーションの項目を持つ機種か
        /// </summary>
        private bool isHighAppType()
        {
            // Only these three fwType values count. The constructor and buttonOkClick read the
            // same fwType, so what is shown and what is saved stay in step.
            return firewallData.fwType == FstaffCommon.FW_TYPE.PaloAlto ||
                firewallData.fwType == FstaffCommon.FW_TYPE.CheckPoint ||
                firewallData.fwType == FstaffCommon.FW_TYPE.FortiGate;
        }

        /// <summary>
        /// Writes straight into the caller's ucSummaryAppEscData. Cancel leaves it as it was.
        /// </summary>
        private void buttonOkClick()
        {
            UCSummaryAppEscData data = firewallData.ucSummaryAppEscData;

            data.cbCompItemBefore = this.cbCompItemBefore.Checked;
            data.cbCompItemUpDown = this.cbCompItemUpDown.Checked;

            data.cbAppEscAll = this.cbAppEscAll.Checked;
            data.cbAppEsc1 = this.cbAppEsc[0].Checked;
            data.cbAppEsc2 = this.cbAppEsc[1].Checked;
            data.cbAppEsc3 = this.cbAppEsc[2].Checked;
            data.cbAppEsc4 = this.cbAppEsc[3].Checked;
            data.cbAppEsc5 = this.cbAppEsc[4].Checked;
            data.cbAppEsc6 = this.cbAppEsc[5].Checked;
            data.cbAppEsc7 = this.cbAppEsc[6].Checked;
            data.cbAppEsc8 = this.cbAppEsc[7].Checked;

            if (this.isHighAppType())
            {
                data.cbHighAppEscAll = this.cbHighAppEscAll.Checked;
                data.cbHighAppEsc1 = this.cbHighAppEsc[0].Checked;
                data.cbHighAppEsc2 = this.cbHighAppEsc[1].Checked;
                data.cbHighAppEsc3 = this.cbHighAppEsc[2].Checked;
                data.cbHighAppEsc4 = this.cbHighAppEsc[3].Checked;
                data.cbHighAppEsc5 = this.cbHighAppEsc[4].Checked;
                data.cbHighAppEsc6 = this.cbHighAppEsc[5].Checked;
                data.cbHighAppEsc7 = this.cbHighAppEsc[6].Checked;
                data.cbHighAppEsc8 = this.cbHighAppEsc[7].Checked;
            }

            data.cbAllDir = this.cbAllDir.Checked;
            data.cbFromExt = this.cbFromExt.Checked;
            data.cbFromDmz = this.cbFromDmz.Checked;
            data.cbFromInt = this.cbFromInt.Checked;

            // The caller reads this value from ShowDialog to tell OK from Cancel.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void buttonCancelClick()
        {
            // Nothing is copied back, so the stored flags keep the values they had when the dialog
            // opened.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            this.buttonOkClick();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.buttonCancelClick();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds three group boxes, then places the check boxes inside them with newCheckBox. In
        /// the application group, row i sits at y = 40 + i*22, so the eighth row is at 194, which
        /// fits inside the group's height of 222. The numbered boxes at x 28 and 248 are indented
        /// 16 pixels under their "all" boxes at 12 and 232.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBoxCompItem = new GroupBox();
            this.groupBoxApp = new GroupBox();
            this.groupBoxDir = new GroupBox();
            this.buttonYes = new Button();
            this.buttonNo = new Button();
            this.SuspendLayout();
            // 
            // groupBoxCompItem
            // 
            this.groupBoxCompItem.Location = new Point(12, 12);
            this.groupBoxCompItem.Name = "groupBoxCompItem";
            this.groupBoxCompItem.Size = new Size(460, 44);
            this.groupBoxCompItem.TabIndex = 0;
            this.groupBoxCompItem.TabStop = false;
            this.groupBoxCompItem.Text = "比較項目";
            this.cbCompItemBefore = newCheckBox(this.groupBoxCompItem, "cbCompItemBefore", "比較前", 12, 18);
            this.cbCompItemUpDown = newCheckBox(this.groupBoxCompItem, "cbCompItemUpDown", FstaffMLStatic.MW.WORD_INC_AND_DEC, 120, 18);
            // 
            // groupBoxApp : 左列がアプリケーション、右列がハイリスクアプリケーション
            // 
            this.groupBoxApp.Location = new Point(12, 62);
            this.groupBoxApp.Name = "groupBoxApp";
            this.groupBoxApp.Size = new Size(460, 222);
            this.groupBoxApp.TabIndex = 1;
            this.groupBoxApp.TabStop = false;
            this.groupBoxApp.Text = "監視情報";
            this.cbAppEscAll = newCheckBox(this.groupBoxApp, "cbAppEscAll", FstaffMLStatic.MW.WORD_APPLICATION + " " + FstaffMLStatic.MW.WORD_ALL, 12, 18);
            this.cbHighAppEscAll = newCheckBox(this.groupBoxApp, "cbHighAppEscAll", FstaffMLStatic.MW.WORD_HI_RISK_APP + " " + FstaffMLStatic.MW.WORD_ALL, 232, 18);
            for (int i = 0; i < 8; i++)
            {
                this.cbAppEsc[i] = newCheckBox(this.groupBoxApp, "cbAppEsc" + (i + 1), FstaffMLStatic.MW.WORD_APPLICATION + (i + 1), 28, 40 + i * 22);
                this.cbHighAppEsc[i] = newCheckBox(this.groupBoxApp, "cbHighAppEsc" + (i + 1), FstaffMLStatic.MW.WORD_HI_RISK_APP + (i + 1), 248, 40 + i * 22);
            }
            // 
            // groupBoxDir
            // 
            this.groupBoxDir.Location = new Point(12, 290);
            this.groupBoxDir.Name = "groupBoxDir";
            this.groupBoxDir.Size = new Size(460, 44);
            this.groupBoxDir.TabIndex = 2;
            this.groupBoxDir.TabStop = false;
            this.groupBoxDir.Text = "対象方向";
            this.cbAllDir = newCheckBox(this.groupBoxDir, "cbAllDir", FstaffMLStatic.MW.WORD_ALL, 12, 18);
            this.cbFromExt = newCheckBox(this.groupBoxDir, "cbFromExt", FstaffMLStatic.MW.WORD_EXTERNAL, 120, 18);
            this.cbFromDmz = newCheckBox(this.groupBoxDir, "cbFromDmz", FstaffMLStatic.MW.WORD_DMZ, 228, 18);
            this.cbFromInt = newCheckBox(this.groupBoxDir, "cbFromInt", FstaffMLStatic.MW.WORD_INTERNAL, 336, 18);
            // 
            // buttonYes
            // 
            this.buttonYes.Location = new Point(316, 344);
            this.buttonYes.Name = "buttonYes";
            this.buttonYes.Size = new Size(75, 23);
            this.buttonYes.TabIndex = 3;
            this.buttonYes.Text = "OK";
            this.buttonYes.UseVisualStyleBackColor = true;
            this.buttonYes.Click += new EventHandler(this.buttonOk_Click);
            // 
            // buttonNo
            // 
            this.buttonNo.Location = new Point(397, 344);
            this.buttonNo.Name = "buttonNo";
            this.buttonNo.Size = new Size(75, 23);
            this.buttonNo.TabIndex = 4;
            this.buttonNo.Text = FstaffMLStatic.MW.WORD_CANCEL;
            this.buttonNo.UseVisualStyleBackColor = true;
            this.buttonNo.Click += new EventHandler(this.buttonCancel_Click);
            // 
            // FormSummarySetAppEsc
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(484, 379);
            this.Controls.Add(this.groupBoxCompItem);
            this.Controls.Add(this.groupBoxApp);
            this.Controls.Add(this.groupBoxDir);
            this.Controls.Add(this.buttonYes);
            this.Controls.Add(this.buttonNo);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSummarySetAppEsc";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = FstaffMLStatic.MW.WORD_REPORT_IDENTIFY_APPESC;
            this.ResumeLayout(false);
        }
    }
}

/*
 * A WinForms options page that edits disk-space notification: an on/off check box, a free-space
 * threshold in GB (1..999) and one or more recipient mail addresses. On Load, setDefault fills the
 * controls from optionData.ucDiskData and sets the threshold panel's enabled state. saveData
 * validates the address text and shows any errors in a FormError dialog. Only when everything
 * passes does it write the flag, the threshold and the reformatted addresses into the OptionData
 * it is given. The check box enables or disables only the threshold panel, and the address box
 * stays editable either way.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using SytaZo.FIREWALLstaff.fstaff_util;

namespace SytaZo.FIREWALLstaff.FIREWALLstaff
{
    /// <summary>
    /// オプション：ディスク残容量通知。データフォルダのドライブの空き容量が diskSize GB を下回ったときに
    /// 送るメールの設定(optionData.ucDiskData)を編集する。送信先はシステム障害通知にも使われる。
    /// </summary>
    public class UCDisk : UserControl
    {
        /// <summary>
        /// The controls are filled from this field once, at Load. saveData writes to its argument,
        /// which may be a different object.
        /// </summary>
        public OptionData optionData;

        private IContainer components = null;
        private GroupBox groupBox1;
        private CheckBox checkBoxNotify;
        private Panel panelDisk;
        private Label labelDiskSize1;
        private NumericUpDown numericUpDownDiskSize;
        private Label labelDiskSize2;
        private Label labelRcptTo;
        private TextBox textBoxRcptTo;

        private void setDefault()
        {
            // optionData must be set before Load. Without it, the controls keep the designer
            // defaults.
            if (null == this.optionData)
            {
                return;
            }

            UCDiskData data = optionData.ucDiskData;

            this.checkBoxNotify.Checked = data.notify;
            // A stored size outside 1..999 throws ArgumentOutOfRangeException, as in the other
            // pages that load numbers into a NumericUpDown.
            this.numericUpDownDiskSize.Value = data.diskSize;
            this.textBoxRcptTo.Text = data.rcptTo;

            // CheckedChanged fires only when the value changes, so a stored false raises no event;
            // this sets the panel's enabled state anyway.
            checkBoxNotifyChanged();
        }

        /// <summary>
        /// Both checks below run even after the first one fails, so one dialog can list the
        /// empty-address error together with any errors from the address check.
        /// </summary>
        public bool saveData(OptionData od)
        {
            bool isSavable = true;

            DataCheck check = new DataCheck();

            // A notice needs somewhere to go, so the address is required while notifying.
            if (checkBoxNotify.Checked && (textBoxRcptTo.Text.Trim().Length == 0))
            {
                ErrorMessage error = new ErrorMessage();

                error.name = FstaffMLStatic.MW.WORD_TRANS_DST_MAIL_ADDR;
                error.value = "";
                error.detail = FstaffMLStatic.MW.WORD_NOT_SET_TRANS_DST_MAIL_ADDR;
                // The detail joins two messages: the address is not set, and spaces alone are not
                // accepted.
                error.detail += FstaffMLStatic.MW.WORD_CANT_SET_SPACE_ONLY;

                check.setErrorMsg(error);

                isSavable = false;
            }

            isSavable &= check.checkMailAddrMulti(textBoxRcptTo.Text, FstaffMLStatic.MW.WORD_TRANS_DST_MAIL_ADDR);

            if (!isSavable)
            {
                FormError formError = new FormError(check.getErrMsgList());
                formError.ShowDialog();
                return false;
            }

            // Reached only when every check passed, so a failed save changes nothing in od.
            od.ucDiskData.notify = checkBoxNotify.Checked;
            // The cast drops any fraction. Within the designer range, a value of 10 is stored as
            // 10.
            od.ucDiskData.diskSize = (int)numericUpDownDiskSize.Value;
            // Stored as "a@x,b@y", the form NotifyExec passes on to the mail sender.
            od.ucDiskData.rcptTo = check.reformMailAddrMulti(textBoxRcptTo.Text);

            return isSavable;
        }

        /// <summary>
        /// Disabling the panel keeps the threshold value. saveData still stores it when
        /// notification is off.
        /// </summary>
        private void checkBoxNotifyChanged()
        {
            if (checkBoxNotify.Checked)
            {
                panelDisk.Enabled = true;
            }
            else
            {
                panelDisk.Enabled = false;
            }
        }

        public UCDisk()
        {
            InitializeComponent();

            if (FstaffCommonStatic.isFormColorChange)
            {
                this.BackColor = FstaffCommonStatic.formBackColorRGB;
            }
        }

        private void UCDisk_Load(object sender, EventArgs e)
        {
            setDefault();
        }

        /// <summary>
        /// Raised by user clicks and by the assignment in setDefault when the stored flag differs
        /// from the current state.
        /// </summary>
        private void checkBoxNotify_CheckedChanged(object sender, EventArgs e)
        {
            checkBoxNotifyChanged();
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
        /// BeginInit and EndInit bracket the NumericUpDown setup so that Minimum, Maximum and the
        /// default Value of 10 take effect together. The group title is built from the
        /// system-obstacle and notify words.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new GroupBox();
            this.checkBoxNotify = new CheckBox();
            this.panelDisk = new Panel();
            this.labelDiskSize1 = new Label();
            this.numericUpDownDiskSize = new NumericUpDown();
            this.labelDiskSize2 = new Label();
            this.labelRcptTo = new Label();
            this.textBoxRcptTo = new TextBox();
            this.groupBox1.SuspendLayout();
            this.panelDisk.SuspendLayout();
            ((ISupportInitialize)(this.numericUpDownDiskSize)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.checkBoxNotify);
            this.groupBox1.Controls.Add(this.panelDisk);
            this.groupBox1.Controls.Add(this.labelRcptTo);
            this.groupBox1.Controls.Add(this.textBoxRcptTo);
            this.groupBox1.Location = new Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(540, 110);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = FstaffMLStatic.MW.WORD_SYSTEM_OBSTACLE + FstaffMLStatic.MW.WORD_NOTIFY;
            // 
            // checkBoxNotify
            // 
            this.checkBoxNotify.AutoSize = true;
            this.checkBoxNotify.Location = new Point(14, 20);
            this.checkBoxNotify.Name = "checkBoxNotify";
            this.checkBoxNotify.TabIndex = 0;
            this.checkBoxNotify.Text = "ディスク容量残量の通知を行う";
            this.checkBoxNotify.UseVisualStyleBackColor = true;
            this.checkBoxNotify.CheckedChanged += new EventHandler(this.checkBoxNotify_CheckedChanged);
            // 
            // panelDisk
            // 
            this.panelDisk.Controls.Add(this.labelDiskSize1);
            this.panelDisk.Controls.Add(this.numericUpDownDiskSize);
            this.panelDisk.Controls.Add(this.labelDiskSize2);
            this.panelDisk.Location = new Point(26, 40);
            this.panelDisk.Name = "panelDisk";
            this.panelDisk.Size = new Size(500, 26);
            this.panelDisk.TabIndex = 1;
            // 
            // labelDiskSize1
            // 
            this.labelDiskSize1.AutoSize = true;
            this.labelDiskSize1.Location = new Point(3, 7);
            this.labelDiskSize1.Name = "labelDiskSize1";
            this.labelDiskSize1.TabIndex = 0;
            this.labelDiskSize1.Text = "空き容量が";
            // 
            // numericUpDownDiskSize
            // 
            this.numericUpDownDiskSize.Location = new Point(70, 3);
            this.numericUpDownDiskSize.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.numericUpDownDiskSize.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownDiskSize.Name = "numericUpDownDiskSize";
            this.numericUpDownDiskSize.Size = new Size(50, 19);
            this.numericUpDownDiskSize.TabIndex = 1;
            this.numericUpDownDiskSize.Value = new decimal(new int[] { 10, 0, 0, 0 });
            // 
            // labelDiskSize2
            // 
            this.labelDiskSize2.AutoSize = true;
            this.labelDiskSize2.Location = new Point(126, 7);
            this.labelDiskSize2.Name = "labelDiskSize2";
            this.labelDiskSize2.TabIndex = 2;
            this.labelDiskSize2.Text = "GB未満になったら通知する";
            // 
            // labelRcptTo
            // 
            this.labelRcptTo.AutoSize = true;
            this.labelRcptTo.Location = new Point(12, 78);
            this.labelRcptTo.Name = "labelRcptTo";
            this.labelRcptTo.TabIndex = 2;
            this.labelRcptTo.Text = FstaffMLStatic.MW.WORD_TRANS_DST_MAIL_ADDR + " :";
            // 
            // textBoxRcptTo
            // 
            this.textBoxRcptTo.ImeMode = ImeMode.Disable;
            this.textBoxRcptTo.Location = new Point(150, 75);
            this.textBoxRcptTo.Name = "textBoxRcptTo";
            this.textBoxRcptTo.Size = new Size(376, 19);
            this.textBoxRcptTo.TabIndex = 3;
            // 
            // UCDisk
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Name = "UCDisk";
            this.Size = new Size(560, 440);
            this.Load += new EventHandler(this.UCDisk_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panelDisk.ResumeLayout(false);
            this.panelDisk.PerformLayout();
            ((ISupportInitialize)(this.numericUpDownDiskSize)).EndInit();
            this.ResumeLayout(false);
        }
    }
}

/*
 * Shows the support-expiry notice settings from an OptionData as three month checkboxes and a
 * recipient text box, and writes them back after validation. The caller assigns optionData after
 * construction. The Load handler then copies ucSubscriptionData into the controls. saveData
 * validates the controls through one DataCheck and either shows the collected errors in a
 * FormError dialog and returns false, or copies the values into the OptionData passed to it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using SytaZo.FIREWALLstaff.fstaff_util;

namespace SytaZo.FIREWALLstaff.FIREWALLstaff
{
    /// <summary>
    /// オプション：サポート期限切れ通知。年間ライセンスの期限前に送るメールの時期と送信先
    /// (optionData.ucSubscriptionData)を編集する。
    /// </summary>
    public class UCSubscription : UserControl
    {
        /// <summary>
        /// Source of the initial control values. It is read only by setDefault and is never written
        /// in this control.
        /// </summary>
        public OptionData optionData;

        private IContainer components = null;
        private GroupBox groupBox1;
        private CheckBox checkBox3MonthAgo;
        private CheckBox checkBox2MonthAgo;
        private CheckBox checkBox1MonthAgo;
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

            UCSubscriptionData data = optionData.ucSubscriptionData;

            this.checkBox3MonthAgo.Checked = data.notify3MonthAgo;
            this.checkBox2MonthAgo.Checked = data.notify2MonthAgo;
            this.checkBox1MonthAgo.Checked = data.notify1MonthAgo;
            this.textBoxRcptTo.Text = data.rcptTo;
        }

        /// <summary>
        /// Leaves od unchanged unless every check passes. The return value tells the caller whether
        /// to go on saving.
        /// </summary>
        public bool saveData(OptionData od)
        {
            bool isSavable = true;

            DataCheck check = new DataCheck();

            // The address is required as soon as any notice is switched on.
            if ((checkBox3MonthAgo.Checked || checkBox2MonthAgo.Checked || checkBox1MonthAgo.Checked)
                && (textBoxRcptTo.Text.Trim().Length == 0))
            {
                ErrorMessage error = new ErrorMessage();

                error.name = FstaffMLStatic.MW.WORD_TRANS_DST_MAIL_ADDR;
                error.value = "";
                error.detail = FstaffMLStatic.MW.WORD_NOT_SET_TRANS_DST_MAIL_ADDR;
                error.detail += FstaffMLStatic.MW.WORD_CANT_SET_SPACE_ONLY;

                check.setErrorMsg(error);

                isSavable = false;
            }

            // The required check and checkMailAddrMulti both run before the dialog. Any errors
            // either of them records go to the one DataCheck and appear together. The &= keeps a
            // false from the required check even if this call returns true.
            isSavable &= check.checkMailAddrMulti(textBoxRcptTo.Text, FstaffMLStatic.MW.WORD_TRANS_DST_MAIL_ADDR);

            if (!isSavable)
            {
                FormError formError = new FormError(check.getErrMsgList());
                formError.ShowDialog();
                return false;
            }

            od.ucSubscriptionData.notify3MonthAgo = checkBox3MonthAgo.Checked;
            od.ucSubscriptionData.notify2MonthAgo = checkBox2MonthAgo.Checked;
            od.ucSubscriptionData.notify1MonthAgo = checkBox1MonthAgo.Checked;
            // Stores the text as reformed by DataCheck, not the raw text box contents.
            od.ucSubscriptionData.rcptTo = check.reformMailAddrMulti(textBoxRcptTo.Text);

            // Always true here, because the false path returns earlier.
            return isSavable;
        }

        public UCSubscription()
        {
            InitializeComponent();

            // The colour is set after InitializeComponent so the designer's background does not
            // replace it.
            if (FstaffCommonStatic.isFormColorChange)
            {
                this.BackColor = FstaffCommonStatic.formBackColorRGB;
            }
        }

        /// <summary>
        /// Load runs before the control is first shown, so an optionData assigned after
        /// construction is still applied.
        /// </summary>
        private void UCSubscription_Load(object sender, EventArgs e)
        {
            setDefault();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.groupBox1 = new GroupBox();
            this.checkBox3MonthAgo = new CheckBox();
            this.checkBox2MonthAgo = new CheckBox();
            this.checkBox1MonthAgo = new CheckBox();
            this.labelRcptTo = new Label();
            this.textBoxRcptTo = new TextBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.checkBox3MonthAgo);
            this.groupBox1.Controls.Add(this.checkBox2MonthAgo);
            this.groupBox1.Controls.Add(this.checkBox1MonthAgo);
            this.groupBox1.Controls.Add(this.labelRcptTo);
            this.groupBox1.Controls.Add(this.textBoxRcptTo);
            this.groupBox1.Location = new Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(540, 80);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = FstaffMLStatic.MW.WORD_NOTICE_SUPPORT_EXPIRATION;
            // 
            // checkBox3MonthAgo
            // 
            this.checkBox3MonthAgo.AutoSize = true;
            this.checkBox3MonthAgo.Location = new Point(14, 20);
            this.checkBox3MonthAgo.Name = "checkBox3MonthAgo";
            this.checkBox3MonthAgo.TabIndex = 0;
            this.checkBox3MonthAgo.Text = "3ヶ月前";
            this.checkBox3MonthAgo.UseVisualStyleBackColor = true;
            // 
            // checkBox2MonthAgo
            // 
            this.checkBox2MonthAgo.AutoSize = true;
            this.checkBox2MonthAgo.Location = new Point(134, 20);
            this.checkBox2MonthAgo.Name = "checkBox2MonthAgo";
            this.checkBox2MonthAgo.TabIndex = 1;
            this.checkBox2MonthAgo.Text = "2ヶ月前";
            this.checkBox2MonthAgo.UseVisualStyleBackColor = true;
            // 
            // checkBox1MonthAgo
            // 
            this.checkBox1MonthAgo.AutoSize = true;
            this.checkBox1MonthAgo.Location = new Point(254, 20);
            this.checkBox1MonthAgo.Name = "checkBox1MonthAgo";
            this.checkBox1MonthAgo.TabIndex = 2;
            this.checkBox1MonthAgo.Text = "1ヶ月前";
            this.checkBox1MonthAgo.UseVisualStyleBackColor = true;
            // 
            // labelRcptTo
            // 
            this.labelRcptTo.AutoSize = true;
            this.labelRcptTo.Location = new Point(12, 50);
            this.labelRcptTo.Name = "labelRcptTo";
            this.labelRcptTo.TabIndex = 3;
            this.labelRcptTo.Text = FstaffMLStatic.MW.WORD_TRANS_DST_MAIL_ADDR + " :";
            // 
            // textBoxRcptTo
            // 
            this.textBoxRcptTo.ImeMode = ImeMode.Disable;
            this.textBoxRcptTo.Location = new Point(150, 47);
            this.textBoxRcptTo.Name = "textBoxRcptTo";
            this.textBoxRcptTo.Size = new Size(376, 19);
            this.textBoxRcptTo.TabIndex = 4;
            // 
            // UCSubscription
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Name = "UCSubscription";
            this.Size = new Size(560, 440);
            this.Load += new EventHandler(this.UCSubscription_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}

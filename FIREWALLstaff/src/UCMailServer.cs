/*
 * Edits the SMTP server, port, optional authentication account and sender addresses used for
 * notification mail, on top of optionData.ucMailServerData. On Load, setDefault copies the stored
 * values into the text boxes, so optionData must be assigned between construction and first
 * display. saveData runs every field through one DataCheck. If any check fails, it shows a single
 * FormError and writes nothing. Otherwise it writes the values into the OptionData it is given.
 * The auth checkbox decides whether the account panel is enabled.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using SytaZo.FIREWALLstaff.fstaff_util;

namespace SytaZo.FIREWALLstaff.FIREWALLstaff
{
    /// <summary>
    /// オプション：メールサーバ設定。通知メールの送信に使うSMTPサーバと送信元
    /// (optionData.ucMailServerData)を編集する。
    /// </summary>
    public class UCMailServer : UserControl
    {
        /// <summary>
        /// Only setDefault reads this field. saveData writes into its own argument instead, which
        /// need not be this object.
        /// </summary>
        public OptionData optionData;

        private IContainer components = null;
        private GroupBox groupBoxServer;
        private Label labelSmtp;
        private TextBox textBoxSmtp;
        private Label labelPort;
        private TextBox textBoxPort;
        private CheckBox checkBoxSmtpAuth;
        private Panel panelSmtpAuth;
        private Label labelUser;
        private TextBox textBoxUser;
        private Label labelPassword;
        private TextBox textBoxPassword;
        private GroupBox groupBoxSender;
        private Label labelMailFrom;
        private TextBox textBoxMailFrom;
        private Label labelNickname;
        private TextBox textBoxNickname;
        private Label labelReplyTo;
        private TextBox textBoxReplyTo;

        private void setDefault()
        {
            // optionData must be set before Load. Without it, the controls keep their empty
            // defaults.
            if (null == this.optionData)
            {
                return;
            }

            UCMailServerData data = optionData.ucMailServerData;

            this.textBoxSmtp.Text = data.smtp;
            // The stored int is shown as decimal text, and saveData parses it back with int.Parse.
            this.textBoxPort.Text = data.port.ToString();
            this.checkBoxSmtpAuth.Checked = data.smtpAuth;
            this.textBoxUser.Text = data.user;
            // The password goes through getPassword here and back through setPassword in saveData,
            // never as a plain field.
            this.textBoxPassword.Text = data.getPassword();
            this.textBoxMailFrom.Text = data.mailFrom;
            this.textBoxNickname.Text = data.nickname;
            this.textBoxReplyTo.Text = data.replyTo;

            // CheckedChanged fires only when the value changes, so an unchecked auth box raises
            // no event; this sets the panel's enabled state anyway.
            checkBoxSmtpAuthChanged();
        }

        /// <summary>
        /// Returns false and leaves od untouched when any check fails; otherwise writes every field
        /// and returns true. The server, port, sender and reply-to values are trimmed; the account,
        /// password and nickname are kept exactly as typed.
        /// </summary>
        public bool saveData(OptionData od)
        {
            bool isSavable = true;

            // One DataCheck gathers the error messages from all the calls below, and getErrMsgList
            // hands them to FormError.
            DataCheck check = new DataCheck();

            // The &= keeps every check running, so all errors go into one dialog.
            isSavable &= check.checkAsciiMax(textBoxSmtp.Text.Trim(), FstaffMLStatic.MW.WORD_SMTP_SERVER, 255);
            isSavable &= check.checkPort(textBoxPort.Text.Trim(), FstaffMLStatic.MW.WORD_PORT_NUMBER);

            // The account is required only when SMTP authentication is used.
            if (checkBoxSmtpAuth.Checked)
            {
                // Unlike the server name, the account is checked untrimmed, so leading or trailing
                // spaces count toward the 255 limit.
                isSavable &= check.checkSmtpUserMax(textBoxUser.Text, FstaffMLStatic.MW.WORD_ACCOUNT_NAME, 255);
                isSavable &= check.checkMaxStrings(textBoxPassword.Text, FstaffMLStatic.MW.WORD_PASSWORD, 255);
            }

            isSavable &= check.checkMailAddr(textBoxMailFrom.Text.Trim(), FstaffMLStatic.MW.WORD_TRANS_SRC_MAIL_ADDR);
            isSavable &= check.checkMaxStrings(textBoxNickname.Text, FstaffMLStatic.MW.WORD_TRANS_SRC_NICKNAME, 255);
            isSavable &= check.checkMailAddr(textBoxReplyTo.Text.Trim(), FstaffMLStatic.MW.WORD_REPLY_ADDR);

            if (!isSavable)
            {
                FormError formError = new FormError(check.getErrMsgList());
                formError.ShowDialog();
                return false;
            }

            od.ucMailServerData.smtp = textBoxSmtp.Text.Trim();
            // checkPort has passed, so the value parses as 0..65535.
            od.ucMailServerData.port = int.Parse(textBoxPort.Text.Trim());
            od.ucMailServerData.smtpAuth = checkBoxSmtpAuth.Checked;
            // The account and password are stored even when authentication is off, so they come
            // back if it is turned on again.
            od.ucMailServerData.user = textBoxUser.Text;
            od.ucMailServerData.setPassword(textBoxPassword.Text);
            od.ucMailServerData.mailFrom = textBoxMailFrom.Text.Trim();
            od.ucMailServerData.nickname = textBoxNickname.Text;
            od.ucMailServerData.replyTo = textBoxReplyTo.Text.Trim();

            // Every failure returned above, so this is always true here.
            return isSavable;
        }

        /// <summary>
        /// Disabling the panel also disables the account and password boxes inside it, but their
        /// text stays and is still saved.
        /// </summary>
        private void checkBoxSmtpAuthChanged()
        {
            if (checkBoxSmtpAuth.Checked)
            {
                panelSmtpAuth.Enabled = true;
            }
            else
            {
                panelSmtpAuth.Enabled = false;
            }
        }

        public UCMailServer()
        {
            InitializeComponent();

            if (FstaffCommonStatic.isFormColorChange)
            {
                this.BackColor = FstaffCommonStatic.formBackColorRGB;
            }
        }

        private void UCMailServer_Load(object sender, EventArgs e)
        {
            setDefault();
        }

        private void checkBoxSmtpAuth_CheckedChanged(object sender, EventArgs e)
        {
            checkBoxSmtpAuthChanged();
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
        /// ImeMode.Disable is set on every text box except the nickname, which is the only field
        /// that accepts IME input. The password box masks its text with '*'.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBoxServer = new GroupBox();
            this.labelSmtp = new Label();
            this.textBoxSmtp = new TextBox();
            this.labelPort = new Label();
            this.textBoxPort = new TextBox();
            this.checkBoxSmtpAuth = new CheckBox();
            this.panelSmtpAuth = new Panel();
            this.labelUser = new Label();
            this.textBoxUser = new TextBox();
            this.labelPassword = new Label();
            this.textBoxPassword = new TextBox();
            this.groupBoxSender = new GroupBox();
            this.labelMailFrom = new Label();
            this.textBoxMailFrom = new TextBox();
            this.labelNickname = new Label();
            this.textBoxNickname = new TextBox();
            this.labelReplyTo = new Label();
            this.textBoxReplyTo = new TextBox();
            this.groupBoxServer.SuspendLayout();
            this.panelSmtpAuth.SuspendLayout();
            this.groupBoxSender.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxServer
            // 
            this.groupBoxServer.Controls.Add(this.labelSmtp);
            this.groupBoxServer.Controls.Add(this.textBoxSmtp);
            this.groupBoxServer.Controls.Add(this.labelPort);
            this.groupBoxServer.Controls.Add(this.textBoxPort);
            this.groupBoxServer.Controls.Add(this.checkBoxSmtpAuth);
            this.groupBoxServer.Controls.Add(this.panelSmtpAuth);
            this.groupBoxServer.Location = new Point(3, 3);
            this.groupBoxServer.Name = "groupBoxServer";
            this.groupBoxServer.Size = new Size(540, 148);
            this.groupBoxServer.TabIndex = 0;
            this.groupBoxServer.TabStop = false;
            this.groupBoxServer.Text = FstaffMLStatic.MW.WORD_MAIL_SERVER;
            // 
            // labelSmtp
            // 
            this.labelSmtp.AutoSize = true;
            this.labelSmtp.Location = new Point(12, 22);
            this.labelSmtp.Name = "labelSmtp";
            this.labelSmtp.TabIndex = 0;
            this.labelSmtp.Text = FstaffMLStatic.MW.WORD_SMTP_SERVER + " :";
            // 
            // textBoxSmtp
            // 
            this.textBoxSmtp.ImeMode = ImeMode.Disable;
            this.textBoxSmtp.Location = new Point(150, 19);
            this.textBoxSmtp.Name = "textBoxSmtp";
            this.textBoxSmtp.Size = new Size(300, 19);
            this.textBoxSmtp.TabIndex = 1;
            // 
            // labelPort
            // 
            this.labelPort.AutoSize = true;
            this.labelPort.Location = new Point(12, 49);
            this.labelPort.Name = "labelPort";
            this.labelPort.TabIndex = 2;
            this.labelPort.Text = FstaffMLStatic.MW.WORD_PORT_NUMBER + " :";
            // 
            // textBoxPort
            // 
            this.textBoxPort.ImeMode = ImeMode.Disable;
            this.textBoxPort.Location = new Point(150, 46);
            this.textBoxPort.Name = "textBoxPort";
            this.textBoxPort.Size = new Size(60, 19);
            this.textBoxPort.TabIndex = 3;
            // 
            // checkBoxSmtpAuth
            // 
            this.checkBoxSmtpAuth.AutoSize = true;
            this.checkBoxSmtpAuth.Location = new Point(14, 74);
            this.checkBoxSmtpAuth.Name = "checkBoxSmtpAuth";
            this.checkBoxSmtpAuth.TabIndex = 4;
            this.checkBoxSmtpAuth.Text = "SMTP認証を使用する";
            this.checkBoxSmtpAuth.UseVisualStyleBackColor = true;
            this.checkBoxSmtpAuth.CheckedChanged += new EventHandler(this.checkBoxSmtpAuth_CheckedChanged);
            // 
            // panelSmtpAuth
            // 
            this.panelSmtpAuth.Controls.Add(this.labelUser);
            this.panelSmtpAuth.Controls.Add(this.textBoxUser);
            this.panelSmtpAuth.Controls.Add(this.labelPassword);
            this.panelSmtpAuth.Controls.Add(this.textBoxPassword);
            this.panelSmtpAuth.Location = new Point(26, 94);
            this.panelSmtpAuth.Name = "panelSmtpAuth";
            this.panelSmtpAuth.Size = new Size(500, 48);
            this.panelSmtpAuth.TabIndex = 5;
            // 
            // labelUser
            // 
            this.labelUser.AutoSize = true;
            this.labelUser.Location = new Point(3, 6);
            this.labelUser.Name = "labelUser";
            this.labelUser.TabIndex = 0;
            this.labelUser.Text = FstaffMLStatic.MW.WORD_ACCOUNT_NAME + " :";
            // 
            // textBoxUser
            // 
            this.textBoxUser.ImeMode = ImeMode.Disable;
            this.textBoxUser.Location = new Point(124, 3);
            this.textBoxUser.Name = "textBoxUser";
            this.textBoxUser.Size = new Size(200, 19);
            this.textBoxUser.TabIndex = 1;
            // 
            // labelPassword
            // 
            this.labelPassword.AutoSize = true;
            this.labelPassword.Location = new Point(3, 29);
            this.labelPassword.Name = "labelPassword";
            this.labelPassword.TabIndex = 2;
            this.labelPassword.Text = FstaffMLStatic.MW.WORD_PASSWORD + " :";
            // 
            // textBoxPassword
            // 
            this.textBoxPassword.ImeMode = ImeMode.Disable;
            this.textBoxPassword.Location = new Point(124, 26);
            this.textBoxPassword.Name = "textBoxPassword";
            this.textBoxPassword.PasswordChar = '*';
            this.textBoxPassword.Size = new Size(200, 19);
            this.textBoxPassword.TabIndex = 3;
            // 
            // groupBoxSender
            // 
            this.groupBoxSender.Controls.Add(this.labelMailFrom);
            this.groupBoxSender.Controls.Add(this.textBoxMailFrom);
            this.groupBoxSender.Controls.Add(this.labelNickname);
            this.groupBoxSender.Controls.Add(this.textBoxNickname);
            this.groupBoxSender.Controls.Add(this.labelReplyTo);
            this.groupBoxSender.Controls.Add(this.textBoxReplyTo);
            this.groupBoxSender.Location = new Point(3, 157);
            this.groupBoxSender.Name = "groupBoxSender";
            this.groupBoxSender.Size = new Size(540, 102);
            this.groupBoxSender.TabIndex = 1;
            this.groupBoxSender.TabStop = false;
            this.groupBoxSender.Text = FstaffMLStatic.MW.WORD_TRANS_SRC_ADDR;
            // 
            // labelMailFrom
            // 
            this.labelMailFrom.AutoSize = true;
            this.labelMailFrom.Location = new Point(12, 22);
            this.labelMailFrom.Name = "labelMailFrom";
            this.labelMailFrom.TabIndex = 0;
            this.labelMailFrom.Text = FstaffMLStatic.MW.WORD_TRANS_SRC_MAIL_ADDR + " :";
            // 
            // textBoxMailFrom
            // 
            this.textBoxMailFrom.ImeMode = ImeMode.Disable;
            this.textBoxMailFrom.Location = new Point(150, 19);
            this.textBoxMailFrom.Name = "textBoxMailFrom";
            this.textBoxMailFrom.Size = new Size(300, 19);
            this.textBoxMailFrom.TabIndex = 1;
            // 
            // labelNickname
            // 
            this.labelNickname.AutoSize = true;
            this.labelNickname.Location = new Point(12, 49);
            this.labelNickname.Name = "labelNickname";
            this.labelNickname.TabIndex = 2;
            this.labelNickname.Text = FstaffMLStatic.MW.WORD_TRANS_SRC_NICKNAME + " :";
            // 
            // textBoxNickname
            // 
            this.textBoxNickname.Location = new Point(150, 46);
            this.textBoxNickname.Name = "textBoxNickname";
            this.textBoxNickname.Size = new Size(300, 19);
            this.textBoxNickname.TabIndex = 3;
            // 
            // labelReplyTo
            // 
            this.labelReplyTo.AutoSize = true;
            this.labelReplyTo.Location = new Point(12, 76);
            this.labelReplyTo.Name = "labelReplyTo";
            this.labelReplyTo.TabIndex = 4;
            this.labelReplyTo.Text = FstaffMLStatic.MW.WORD_REPLY_ADDR + " :";
            // 
            // textBoxReplyTo
            // 
            this.textBoxReplyTo.ImeMode = ImeMode.Disable;
            this.textBoxReplyTo.Location = new Point(150, 73);
            this.textBoxReplyTo.Name = "textBoxReplyTo";
            this.textBoxReplyTo.Size = new Size(300, 19);
            this.textBoxReplyTo.TabIndex = 5;
            // 
            // UCMailServer
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxServer);
            this.Controls.Add(this.groupBoxSender);
            this.Name = "UCMailServer";
            this.Size = new Size(560, 440);
            this.Load += new EventHandler(this.UCMailServer_Load);
            this.groupBoxServer.ResumeLayout(false);
            this.groupBoxServer.PerformLayout();
            this.panelSmtpAuth.ResumeLayout(false);
            this.panelSmtpAuth.PerformLayout();
            this.groupBoxSender.ResumeLayout(false);
            this.groupBoxSender.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}

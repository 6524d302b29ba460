/*
 * Lets the user edit the UDP and TCP ports on which syslog messages are received. The caller must
 * assign optionData before the control loads, because the Load handler copies its two port numbers
 * into the text boxes. saveData checks both boxes and shows every error in one FormError dialog,
 * returning false; otherwise it parses them into the given OptionData and returns true.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using SytaZo.FIREWALLstaff.fstaff_util;

namespace SytaZo.FIREWALLstaff.FIREWALLstaff
{
    /// <summary>
    /// オプション：Syslog設定。Syslogを受信するUDP/TCPのポート番号(optionData.ucSyslogData)を編集する。
    /// </summary>
    public class UCSyslog : UserControl
    {
        /// <summary>
        /// Only the values shown on Load come from here; setDefault reads it and nothing in this
        /// control writes to it.
        /// </summary>
        public OptionData optionData;

        private IContainer components = null;
        private GroupBox groupBox1;
        private Label labelUdpPort;
        private TextBox textBoxUdpPort;
        private Label labelTcpPort;
        private TextBox textBoxTcpPort;

        private void setDefault()
        {
            // optionData must be set before Load. Without it, the boxes stay empty.
            if (null == this.optionData)
            {
                return;
            }

            this.textBoxUdpPort.Text = optionData.ucSyslogData.port.ToString();
            this.textBoxTcpPort.Text = optionData.ucSyslogData.tcpPort.ToString();
        }

        /// <summary>
        /// Writes into od rather than optionData, so the caller chooses which object receives the
        /// edits. If either check fails, od is not touched at all.
        /// </summary>
        public bool saveData(OptionData od)
        {
            bool isSavable = true;

            DataCheck check = new DataCheck();

            // The &= keeps every check running, so both errors go into one dialog.
            isSavable &= check.checkPort(textBoxUdpPort.Text.Trim(), "UDP - " + FstaffMLStatic.MW.WORD_PORT_NUMBER);
            isSavable &= check.checkPort(textBoxTcpPort.Text.Trim(), "TCP - " + FstaffMLStatic.MW.WORD_PORT_NUMBER);

            if (!isSavable)
            {
                FormError formError = new FormError(check.getErrMsgList());
                formError.ShowDialog();
                return false;
            }

            // checkPort has passed, so both values parse as 0..65535.
            od.ucSyslogData.port = int.Parse(textBoxUdpPort.Text.Trim());
            od.ucSyslogData.tcpPort = int.Parse(textBoxTcpPort.Text.Trim());

            return isSavable;
        }

        public UCSyslog()
        {
            InitializeComponent();

            // The back colour is changed only when the shared colour switch is on; otherwise the
            // UserControl default stays.
            if (FstaffCommonStatic.isFormColorChange)
            {
                this.BackColor = FstaffCommonStatic.formBackColorRGB;
            }
        }

        private void UCSyslog_Load(object sender, EventArgs e)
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

        /// <summary>
        /// Both port boxes disable the IME, so the digits go straight into the box without an
        /// input-method composition step.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new GroupBox();
            this.labelUdpPort = new Label();
            this.textBoxUdpPort = new TextBox();
            this.labelTcpPort = new Label();
            this.textBoxTcpPort = new TextBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelUdpPort);
            this.groupBox1.Controls.Add(this.textBoxUdpPort);
            this.groupBox1.Controls.Add(this.labelTcpPort);
            this.groupBox1.Controls.Add(this.textBoxTcpPort);
            this.groupBox1.Location = new Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(400, 76);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Syslog受信" + FstaffMLStatic.MW.WORD_PORT_NUMBER;
            // 
            // labelUdpPort
            // 
            this.labelUdpPort.AutoSize = true;
            this.labelUdpPort.Location = new Point(12, 22);
            this.labelUdpPort.Name = "labelUdpPort";
            this.labelUdpPort.Size = new Size(40, 12);
            this.labelUdpPort.TabIndex = 0;
            this.labelUdpPort.Text = "UDP :";
            // 
            // textBoxUdpPort
            // 
            this.textBoxUdpPort.ImeMode = ImeMode.Disable;
            this.textBoxUdpPort.Location = new Point(80, 19);
            this.textBoxUdpPort.Name = "textBoxUdpPort";
            this.textBoxUdpPort.Size = new Size(60, 19);
            this.textBoxUdpPort.TabIndex = 1;
            // 
            // labelTcpPort
            // 
            this.labelTcpPort.AutoSize = true;
            this.labelTcpPort.Location = new Point(12, 49);
            this.labelTcpPort.Name = "labelTcpPort";
            this.labelTcpPort.Size = new Size(40, 12);
            this.labelTcpPort.TabIndex = 2;
            this.labelTcpPort.Text = "TCP :";
            // 
            // textBoxTcpPort
            // 
            this.textBoxTcpPort.ImeMode = ImeMode.Disable;
            this.textBoxTcpPort.Location = new Point(80, 46);
            this.textBoxTcpPort.Name = "textBoxTcpPort";
            this.textBoxTcpPort.Size = new Size(60, 19);
            this.textBoxTcpPort.TabIndex = 3;
            // 
            // UCSyslog
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Name = "UCSyslog";
            this.Size = new Size(560, 440);
            this.Load += new EventHandler(this.UCSyslog_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}

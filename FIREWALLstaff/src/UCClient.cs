/*
 * A WinForms options page that shows and edits one TCP port number for client notification. On
 * Load, setDefault copies the stored port from optionData into a single text box. When the host
 * calls saveData with the OptionData to fill, it checks the trimmed text and writes the parsed
 * port only if the check passes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using SytaZo.FIREWALLstaff.fstaff_util;

namespace SytaZo.FIREWALLstaff.FIREWALLstaff
{
    /// <summary>
    /// オプション：クライアント通知。通知を受けるクライアントへ接続するTCPポート番号
    /// (optionData.ucClientData)を編集する。
    /// </summary>
    public class UCClient : UserControl
    {
        /// <summary>
        /// The port is read from this field once, at Load. saveData writes to its argument instead,
        /// so the two may be different objects.
        /// </summary>
        public OptionData optionData;

        private IContainer components = null;
        private GroupBox groupBox1;
        private Label labelPort;
        private TextBox textBoxPort;

        private void setDefault()
        {
            // optionData must be set before Load. Without it, the box stays empty.
            if (null == this.optionData)
            {
                return;
            }

            this.textBoxPort.Text = optionData.ucClientData.port.ToString();
        }

        /// <summary>
        /// Returns false and leaves od unchanged when the port text fails the check, after showing
        /// check's error list in a FormError dialog.
        /// </summary>
        public bool saveData(OptionData od)
        {
            bool isSavable = true;

            DataCheck check = new DataCheck();

            // The second argument names the field in any error message, built from the client and
            // port-number words joined by " - ".
            isSavable &= check.checkPort(textBoxPort.Text.Trim(), FstaffMLStatic.MW.WORD_CLIENT + " - " + FstaffMLStatic.MW.WORD_PORT_NUMBER);

            if (!isSavable)
            {
                FormError formError = new FormError(check.getErrMsgList());
                formError.ShowDialog();
                return false;
            }

            // checkPort has passed, so the value parses as 0..65535.
            od.ucClientData.port = int.Parse(textBoxPort.Text.Trim());

            return isSavable;
        }

        public UCClient()
        {
            InitializeComponent();

            // Applied after InitializeComponent. With the shared setting off, the control keeps
            // its default back colour.
            if (FstaffCommonStatic.isFormColorChange)
            {
                this.BackColor = FstaffCommonStatic.formBackColorRGB;
            }
        }

        private void UCClient_Load(object sender, EventArgs e)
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
        /// Group box and label texts are read from FstaffMLStatic.MW once, while the control is
        /// constructed.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new GroupBox();
            this.labelPort = new Label();
            this.textBoxPort = new TextBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelPort);
            this.groupBox1.Controls.Add(this.textBoxPort);
            this.groupBox1.Location = new Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(400, 50);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = FstaffMLStatic.MW.WORD_CLIENT + FstaffMLStatic.MW.WORD_NOTIFY;
            // 
            // labelPort
            // 
            this.labelPort.AutoSize = true;
            this.labelPort.Location = new Point(12, 22);
            this.labelPort.Name = "labelPort";
            this.labelPort.TabIndex = 0;
            this.labelPort.Text = "TCP " + FstaffMLStatic.MW.WORD_PORT_NUMBER + " :";
            // 
            // textBoxPort
            // 
            this.textBoxPort.ImeMode = ImeMode.Disable;
            this.textBoxPort.Location = new Point(120, 19);
            this.textBoxPort.Name = "textBoxPort";
            this.textBoxPort.Size = new Size(60, 19);
            this.textBoxPort.TabIndex = 1;
            // 
            // UCClient
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Name = "UCClient";
            this.Size = new Size(560, 440);
            this.Load += new EventHandler(this.UCClient_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}

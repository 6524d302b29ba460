/*
 * Shows a message and closes with either a single OK button or a はい／いいえ pair, chosen by the
 * constructor flag. The OK button sits on the same spot as いいえ, and the constructor makes only one
 * of the two sets visible, so they never overlap on screen. Each button sets its own DialogResult
 * and closes the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SytaZo.FIREWALLstaff.fstaff_util;

namespace SytaZo.FIREWALLstaff.FIREWALLstaff
{
    /// <summary>
    /// 汎用の確認画面。メッセージを表示し、OKボタンのみ、または はい／いいえ で閉じる。
    /// </summary>
    public class FormConfirmGeneral : Form
    {
        private IContainer components = null;
        private Label labelMessage;
        private Button buttonYes;
        private Button buttonNo;
        private Button buttonOk;

        /// <summary>
        /// isOkOnly が true のときは OK ボタンだけを出し、OK を返す。
        /// false のときは はい(Yes)／いいえ(No) を出す。
        /// </summary>
        public FormConfirmGeneral(string message, bool isOkOnly)
        {
            this.InitializeComponent();

            //フォームの色変更
            if (FstaffCommonStatic.isFormColorChange)
            {
                this.BackColor = FstaffCommonStatic.formBackColorRGB;
            }

            this.Text = FstaffMLStatic.MW.WORD_CONFIRM;
            this.labelMessage.Text = message;

            this.buttonOk.Visible = isOkOnly;
            this.buttonYes.Visible = !isOkOnly;
            this.buttonNo.Visible = !isOkOnly;
            if (isOkOnly)
            {
                // Only this mode sets an AcceptButton. In the はい／いいえ mode, Enter presses whichever
                // button has focus, which starts on いいえ.
                this.AcceptButton = this.buttonOk;
                this.ActiveControl = this.buttonOk;
            }
            else
            {
                // FormConfirm と同じく、いいえ に最初のフォーカスを置く
                this.ActiveControl = this.buttonNo;
            }
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void buttonYes_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Yes;
            this.Close();
        }

        private void buttonNo_Click(object sender, EventArgs e)
        {
            // The form has no FormClosing handler, so closing it from the title bar returns Cancel
            // rather than No.
            this.DialogResult = DialogResult.No;
            this.Close();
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
            this.labelMessage = new Label();
            this.buttonYes = new Button();
            this.buttonNo = new Button();
            this.buttonOk = new Button();
            this.SuspendLayout();
            // 
            // labelMessage
            // 
            this.labelMessage.Location = new Point(12, 12);
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.Size = new Size(400, 60);
            this.labelMessage.TabIndex = 0;
            this.labelMessage.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // buttonYes
            // 
            this.buttonYes.Location = new Point(256, 80);
            this.buttonYes.Name = "buttonYes";
            this.buttonYes.Size = new Size(75, 23);
            this.buttonYes.TabIndex = 1;
            this.buttonYes.Text = "はい";
            this.buttonYes.UseVisualStyleBackColor = true;
            this.buttonYes.Click += new EventHandler(this.buttonYes_Click);
            // 
            // buttonNo
            // 
            this.buttonNo.Location = new Point(337, 80);
            this.buttonNo.Name = "buttonNo";
            this.buttonNo.Size = new Size(75, 23);
            this.buttonNo.TabIndex = 2;
            this.buttonNo.Text = "いいえ";
            this.buttonNo.UseVisualStyleBackColor = true;
            this.buttonNo.Click += new EventHandler(this.buttonNo_Click);
            // 
            // buttonOk
            // 
            this.buttonOk.Location = new Point(337, 80);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new Size(75, 23);
            this.buttonOk.TabIndex = 3;
            this.buttonOk.Text = "OK";
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new EventHandler(this.buttonOk_Click);
            // 
            // FormConfirmGeneral
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(424, 115);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.buttonNo);
            this.Controls.Add(this.buttonYes);
            this.Controls.Add(this.labelMessage);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormConfirmGeneral";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
    }
}

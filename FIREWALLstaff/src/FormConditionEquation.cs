/*
 * Asks whether an automatically built condition expression may replace the current one, and shows
 * the given lines as the message. The result suits a caller that replaces only when the result is
 * not OK. はい closes with Yes. いいえ and every other way of closing end as OK, and the FormClosing
 * handler forces that for the other ways.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SytaZo.FIREWALLstaff.fstaff_util;

namespace SytaZo.FIREWALLstaff.FIREWALLstaff
{
    /// <summary>
    /// 条件式自動作成の確認画面。作成した条件式で置き換えてよいかを はい／いいえ で問う。
    /// 呼び出し元(UCReportFilter)は結果が OK 以外のときに置き換えるので、
    /// はい は Yes を返し、いいえ と閉じるボタンは OK を返す。
    /// </summary>
    public class FormConditionEquation : Form
    {
        private IContainer components = null;
        private Label labelMessage;
        private Button buttonYes;
        private Button buttonNo;

        /// <summary>
        /// lines の各文言を一行ずつ表示する
        /// </summary>
        public FormConditionEquation(List<string> lines)
        {
            this.InitializeComponent();

            //フォームの色変更
            if (FstaffCommonStatic.isFormColorChange)
            {
                this.BackColor = FstaffCommonStatic.formBackColorRGB;
            }

            this.Text = FstaffMLStatic.MW.WORD_CONFIRM;
            // lines must not be null. Each entry becomes one line of the label, so { "a", "b" }
            // shows a on the first line and b on the second.
            this.labelMessage.Text = string.Join("\r\n", lines.ToArray());
            // いいえ に最初のフォーカスを置く
            this.ActiveControl = this.buttonNo;
        }

        private void buttonYes_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Yes;
            this.Close();
        }

        private void buttonNo_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// タイトルバーで閉じた場合も置き換えない結果(OK)にする
        /// </summary>
        private void FormConditionEquation_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Yes from はい is left as it is. Every other result, such as the Cancel set by the
            // title-bar close, becomes OK.
            if (this.DialogResult != DialogResult.Yes)
            {
                this.DialogResult = DialogResult.OK;
            }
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
            this.SuspendLayout();
            // 
            // labelMessage
            // 
            this.labelMessage.Location = new Point(12, 12);
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.Size = new Size(460, 60);
            this.labelMessage.TabIndex = 0;
            this.labelMessage.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // buttonYes
            // 
            this.buttonYes.Location = new Point(316, 80);
            this.buttonYes.Name = "buttonYes";
            this.buttonYes.Size = new Size(75, 23);
            this.buttonYes.TabIndex = 1;
            this.buttonYes.Text = "はい";
            this.buttonYes.UseVisualStyleBackColor = true;
            this.buttonYes.Click += new EventHandler(this.buttonYes_Click);
            // 
            // buttonNo
            // 
            this.buttonNo.Location = new Point(397, 80);
            this.buttonNo.Name = "buttonNo";
            this.buttonNo.Size = new Size(75, 23);
            this.buttonNo.TabIndex = 2;
            this.buttonNo.Text = "いいえ";
            this.buttonNo.UseVisualStyleBackColor = true;
            this.buttonNo.Click += new EventHandler(this.buttonNo_Click);
            // 
            // FormConditionEquation
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(484, 115);
            this.Controls.Add(this.buttonNo);
            this.Controls.Add(this.buttonYes);
            this.Controls.Add(this.labelMessage);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormConditionEquation";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.FormClosing += new FormClosingEventHandler(this.FormConditionEquation_FormClosing);
            this.ResumeLayout(false);
        }
    }
}

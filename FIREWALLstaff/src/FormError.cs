/*
 * Lists error entries in a three-column list view (item, value, detail) and closes with OK. Every
 * constructor ends in the (list, title) one, which stores the list and then fills the controls.
 * The string-based constructors first pack their strings into a single entry through toErrMsgList.
 * InitializeComponent must run before InitializeComponent2, because the second writes into the
 * controls the first creates.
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
    /// エラー表示画面。入力チェックで集めたエラーメッセージ（項目名・値・内容）を一覧で表示する。
    /// OKボタンで閉じる。
    /// </summary>
    public class FormError : Form
    {
        /// <summary>
        /// 表示するエラーメッセージのリスト
        /// </summary>
        public List<ErrorMessage> errMsgList;

        private IContainer components = null;
        private ListView listViewError;
        private ColumnHeader columnHeaderName;
        private ColumnHeader columnHeaderValue;
        private ColumnHeader columnHeaderDetail;
        private Button buttonOk;

        /// <summary>
        /// DataCheckが集めたエラーの一覧を表示する。タイトルは「エラー」。
        /// </summary>
        public FormError(List<ErrorMessage> errMsgList)
            : this(errMsgList, FstaffMLStatic.MW.WORD_ERROR)
        {
        }

        /// <summary>
        /// タイトルを指定して一覧を表示する（接続確認結果など）。
        /// </summary>
        public FormError(List<ErrorMessage> errMsgList, string title)
        {
            this.errMsgList = errMsgList;
            this.InitializeComponent();
            this.InitializeComponent2(title);
        }

        /// <summary>
        /// 文言の配列を表示する。先頭が項目名、残りが内容になる。
        /// 例: { ERR_MSG_WRITE_FAILED, ex.Message }
        /// </summary>
        public FormError(string[] messages)
            : this(toErrMsgList(messages), FstaffMLStatic.MW.WORD_ERROR)
        {
        }

        /// <summary>
        /// メッセージと詳細の一行を表示する。
        /// </summary>
        public FormError(string message, string detail)
            : this(new string[] { message, detail })
        {
        }

        /// <summary>
        /// 文言の配列を一件のエラーメッセージにまとめる
        /// </summary>
        private static List<ErrorMessage> toErrMsgList(string[] messages)
        {
            List<ErrorMessage> list = new List<ErrorMessage>();
            ErrorMessage em = new ErrorMessage();
            if (messages != null && messages.Length > 0)
            {
                em.name = messages[0];
                // Everything after the first string is joined with spaces. For { "Write failed",
                // "Access denied", "(5)" }, the name is "Write failed" and the detail is "Access
                // denied (5)". With a single string the count is zero, so the detail is empty.
                em.detail = string.Join(" ", messages, 1, messages.Length - 1);
            }
            // A null or empty array still yields one entry, which keeps ErrorMessage's default
            // field values.
            list.Add(em);
            return list;
        }

        /// <summary>
        /// 一覧に各エラーを一行ずつ表示する
        /// </summary>
        private void InitializeComponent2(string title)
        {
            //フォームの色変更
            if (FstaffCommonStatic.isFormColorChange)
            {
                this.BackColor = FstaffCommonStatic.formBackColorRGB;
            }

            this.Text = title;
            this.columnHeaderName.Text = FstaffMLStatic.MW.WORD_ITEM;
            this.columnHeaderValue.Text = FstaffMLStatic.MW.WORD_VALUE;
            this.columnHeaderDetail.Text = FstaffMLStatic.MW.WORD_CONTENTS;

            // A null list leaves the view empty, but the form still shows.
            if (this.errMsgList != null)
            {
                foreach (ErrorMessage em in this.errMsgList)
                {
                    // The list makes one row per entry, in list order. The value column holds
                    // whatever the caller set, and the string-based constructors never fill it.
                    ListViewItem lvi = new ListViewItem(em.name);
                    lvi.SubItems.Add(em.value);
                    lvi.SubItems.Add(em.detail);
                    // 長い内容はツールチップで全文を読めるようにする
                    lvi.ToolTipText = em.detail;
                    this.listViewError.Items.Add(lvi);
                }
            }
            // OKにフォーカスを置き、Enterで閉じられるようにする
            this.ActiveControl = this.buttonOk;
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            // Pressing Enter also reaches this handler, because buttonOk is the AcceptButton.
            this.DialogResult = DialogResult.OK;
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
            this.listViewError = new ListView();
            this.columnHeaderName = new ColumnHeader();
            this.columnHeaderValue = new ColumnHeader();
            this.columnHeaderDetail = new ColumnHeader();
            this.buttonOk = new Button();
            this.SuspendLayout();
            // 
            // listViewError
            // 
            this.listViewError.Columns.AddRange(new ColumnHeader[] {
            this.columnHeaderName,
            this.columnHeaderValue,
            this.columnHeaderDetail});
            this.listViewError.FullRowSelect = true;
            this.listViewError.GridLines = true;
            this.listViewError.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            this.listViewError.Location = new Point(12, 12);
            this.listViewError.MultiSelect = false;
            this.listViewError.Name = "listViewError";
            this.listViewError.ShowItemToolTips = true;
            this.listViewError.Size = new Size(600, 180);
            this.listViewError.TabIndex = 0;
            this.listViewError.UseCompatibleStateImageBehavior = false;
            this.listViewError.View = View.Details;
            // 
            // columnHeaderName
            // 
            this.columnHeaderName.Width = 160;
            // 
            // columnHeaderValue
            // 
            this.columnHeaderValue.Width = 120;
            // 
            // columnHeaderDetail
            // 
            this.columnHeaderDetail.Width = 316;
            // 
            // buttonOk
            // 
            this.buttonOk.Location = new Point(537, 202);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new Size(75, 23);
            this.buttonOk.TabIndex = 1;
            this.buttonOk.Text = "OK";
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new EventHandler(this.buttonOk_Click);
            // 
            // FormError
            // 
            this.AcceptButton = this.buttonOk;
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(624, 237);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.listViewError);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormError";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
    }
}

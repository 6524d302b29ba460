/*
 * Shows a settings dialog: a tree of option categories on the left and, for the selected category,
 * one editor user control hosted in panel1. Every editor is bound to the same optionData object.
 * Before the selection moves, the visible editor's saveData copies its fields into optionData, and
 * a false result cancels the move. optionData is loaded from the data file on Load. OK saves the
 * current editor, hands optionData to parent.fstaffDataMain and writes the whole data file. Cancel
 * closes without writing anything.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SytaZo.FIREWALLstaff.fstaff_util;

namespace SytaZo.FIREWALLstaff.FIREWALLstaff
{
    /// <summary>
    /// Option画面
    /// </summary>
    public partial class FormOption : Form
    {
        /// <summary>
        /// Working set of options, replaced by setDefault on Load; each editor gets this same
        /// reference, so changes from successive editors build up in one object.
        /// </summary>
        public OptionData optionData;

        /// <summary>
        /// Owner form; buttonOkClick dereferences it, so the caller must set it before OK can be
        /// pressed.
        /// </summary>
        public FormTop parent;

        public FormOption()
        {
            // This call is required by the Windows Form Designer.
            this.InitializeComponent();

            // The tree is built here, before Load, while optionData is still null, so
            // InitializeComponent2 reads the data file itself to decide which branches to show.
            this.InitializeComponent2();
        }

        /// <summary>
        /// フォームのカスタマイズ
        /// </summary>
        private void InitializeComponent2()
        {
            //フォーム背景色変更
            if (FstaffCommonStatic.isFormColorChange == true)
            {
                this.BackColor = FstaffCommonStatic.formBackColorRGB;
            }

            // TreeViewの設定
            this.treeView1.Nodes.Clear();

            // A null read result falls back to a new FstaffData, so the tree is still built, using
            // that object's options.
            FstaffData fstaffData = FstaffDataReaderWriter.readFstaffData(FstaffUtil.getFstaffDataFilePath());
            if (fstaffData == null)
            {
                fstaffData = new FstaffData();
            }
            FstaffDataMain fstaffDataMain = new FstaffDataMain(fstaffData);

            List<TreeNode> nodeList = new List<TreeNode>();

            //■共通
            List<TreeNode> commonNodeList = new List<TreeNode>();
            commonNodeList.Add(new TreeNode(TV_SYSLOG));
            commonNodeList.Add(new TreeNode(TV_MAILSERVER));
            commonNodeList.Add(new TreeNode(TV_DISK));
            // Children are passed as an array; because FullPath is matched by text later, labels
            // under one parent must stay distinct.
            nodeList.Add(new TreeNode(TV_COMMON, commonNodeList.ToArray()));
            
            //■レポート
            List<TreeNode> reportNodeList = new List<TreeNode>();
            reportNodeList.Add(new TreeNode(TV_REPORT_FILE));
            reportNodeList.Add(new TreeNode(TV_PROXY));
            nodeList.Add(new TreeNode(TV_REPORT, reportNodeList.ToArray()));

            //■ログ監視・通知
            if (NotifyUtil.isExecuteNotify(fstaffDataMain.optionData) == true)
            {
                // When notification is not enabled the whole log branch is left out, so its
                // editors cannot be reached. With the old notify type the branch holds connection,
                // client and command; otherwise it holds only command.
                List<TreeNode> logConNodeList = new List<TreeNode>();
                //クライアントと監視対象通信
                if (NotifyUtil.judgeNotifyType(fstaffDataMain.optionData) == NotifyUtil.NOTIFY_TYPE.OldNotify)
                {
                    logConNodeList.Add(new TreeNode(TV_CONNECTION));
                    logConNodeList.Add(new TreeNode(TV_CLIENT));
                }
                logConNodeList.Add(new TreeNode(TV_COMMAND));
                nodeList.Add(new TreeNode(TV_LOG_CON, logConNodeList.ToArray()));
            }

            this.treeView1.Nodes.AddRange(nodeList.ToArray());

            this.treeView1.ExpandAll();
        }

        /// <summary>
        /// TreeViewの選択イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void treeView1BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            // Passing false makes saveOptionData dispose the current editor on success, since
            // panel1 is cleared just below.
            bool result = this.saveOptionData(false);

            // Cancelling keeps the old node selected, so the user stays on the editor whose input
            // failed to save.
            if (result == false)
            {
                //エラーがあった場合
                e.Cancel = true;
                return;
            }

            // Removes the previous editor; it was already disposed in saveOptionData when the save
            // succeeded.
            this.panel1.Controls.Clear();

            // FullPath joins labels with the tree's PathSeparator, so the paths below are built
            // with the same separator. Labels must therefore be unique under one parent.
            // Selecting a parent node opens the panel of its first child.
            if (
                (e.Node.FullPath == this.TV_COMMON) ||
                (e.Node.FullPath == this.TV_COMMON + this.treeView1.PathSeparator + this.TV_SYSLOG)
                )
            {
                //Syslog
                UCSyslog ucSyslog = new UCSyslog();
                ucSyslog.optionData = this.optionData;
                this.panel1.Controls.Add(ucSyslog);
            }
            else if (e.Node.FullPath == this.TV_COMMON + this.treeView1.PathSeparator + this.TV_MAILSERVER)
            {
                //メールサーバ
                UCMailServer uc = new UCMailServer();
                uc.optionData = this.optionData;
                this.panel1.Controls.Add(uc);
            }
            else if (e.Node.FullPath == this.TV_COMMON + this.treeView1.PathSeparator + this.TV_DISK)
            {
                //システム障害通知実行条件
                UCDisk uc = new UCDisk();
                uc.optionData = this.optionData;
                this.panel1.Controls.Add(uc);
            }
            else if (
                (e.Node.FullPath == this.TV_REPORT) ||
                (e.Node.FullPath == this.TV_REPORT + this.treeView1.PathSeparator + this.TV_REPORT_FILE)
                )
            {
                //レポートファイル
                UCReportFile uc = new UCReportFile();
                uc.optionData = this.optionData;
                this.panel1.Controls.Add(uc);
            }
            else if (e.Node.FullPath == this.TV_REPORT + this.treeView1.PathSeparator + this.TV_PROXY)
            {
                //プロキシ
                UCProxy uc = new UCProxy();
                uc.optionData = this.optionData;
                this.panel1.Controls.Add(uc);
            }
            else if (
                (e.Node.FullPath == this.TV_LOG_CON) ||
                (e.Node.FullPath == this.TV_LOG_CON + this.treeView1.PathSeparator + this.TV_CONNECTION)
                )
            {
                //接続
                switch (NotifyUtil.judgeNotifyType(this.optionData))
                {
                    // Selecting the TV_LOG_CON parent also lands in this branch; under the new
                    // type TV_CONNECTION is never in the tree, so the parent opens the command
                    // editor instead. A type matching neither case leaves panel1 empty.
                    case NotifyUtil.NOTIFY_TYPE.OldNotify:
                        {
                            UCConnectionSettings uc = new UCConnectionSettings();
                            uc.optionData = this.optionData;
                            this.panel1.Controls.Add(uc);
                            break;
                        }
                    case NotifyUtil.NOTIFY_TYPE.NewNotify:
                        {
                            UCCommand uc = new UCCommand();
                            uc.optionData = this.optionData;
                            this.panel1.Controls.Add(uc);
                            break;
                        }
                }
            }
            else if (e.Node.FullPath == this.TV_LOG_CON + this.treeView1.PathSeparator + this.TV_CLIENT)
            {
                //クライアント
                UCClient uc = new UCClient();
                uc.optionData = this.optionData;
                this.panel1.Controls.Add(uc);
            }
            else if (e.Node.FullPath == this.TV_LOG_CON + this.treeView1.PathSeparator + this.TV_COMMAND)
            {
                //コマンド
                UCCommand uc = new UCCommand();
                uc.optionData = this.optionData;
                this.panel1.Controls.Add(uc);
            }
            // From now on each selection change runs saveData on the editor being left.
            this.isFirst = false;
        }

        /// <summary>
        /// 編集画面開く/キャンセルフラグ
        /// </summary>
        public bool isFirst = true;

        /// <summary>
        /// 編集画面からデータを保存する
        /// </summary>
        private bool saveOptionData(bool isOKButton)
        {
            //編集画面開く/キャンセルの場合
            if (this.isFirst == true)
            {
                // No editor has been shown yet, so there is nothing to validate; OK pressed at
                // this point writes optionData as loaded.
                return true;
            }

            // Starts false: if panel1 holds no control, or a control of a type not listed below,
            // the method reports failure and the caller blocks navigation or OK.
            bool result = false;

            if (this.panel1.Controls.Count > 0)
            {
                // The selection handler adds exactly one editor after clearing panel1, so index 0
                // is the active one.
                Control uc = this.panel1.Controls[0];

                if (uc is UCSyslog)
                {
                    result = ((UCSyslog)uc).saveData(this.optionData);
                }
                else if (uc is UCConnectionSettings)
                {
                    result = ((UCConnectionSettings)uc).saveData(this.optionData);
                }
                else if (uc is UCMailServer)
                {
                    result = ((UCMailServer)uc).saveData(this.optionData);
                }
                else if (uc is UCClient)
                {
                    result = ((UCClient)uc).saveData(this.optionData);
                }
                else if (uc is UCCommand)
                {
                    result = ((UCCommand)uc).saveData(this.optionData);
                }
                else if (uc is UCProxy)
                {
                    result = ((UCProxy)uc).saveData(this.optionData);
                }
                else if (uc is UCReportFile)
                {
                    result = ((UCReportFile)uc).saveData(this.optionData);
                }
                else if (uc is UCDisk)
                {
                    result = ((UCDisk)uc).saveData(this.optionData);
                }
                else if (uc is UCSubscription)
                {
                    result = ((UCSubscription)uc).saveData(this.optionData);
                }

                // On OK the editor is kept, because after a write error the form stays open on it;
                // on navigation it is disposed before panel1 is cleared.
                if ((result == true) && (isOKButton == false))
                {
                    uc.Dispose();
                    GC.Collect();
                }
            }

            return result;
        }

        /// <summary>
        /// データのdefault値を表示する。
        /// </summary>
        private void setDefault()
        {
            // Same read and null fallback as the tree build, so each Load starts from the file
            // contents rather than from the parent's in-memory options.
            FstaffData fstaffData = FstaffDataReaderWriter.readFstaffData(FstaffUtil.getFstaffDataFilePath());
            if (fstaffData == null)
            {
                fstaffData = new FstaffData();
            }
            FstaffDataMain fstaffDataMain = new FstaffDataMain(fstaffData);

            // Every editor opened later receives this object.
            this.optionData = fstaffDataMain.optionData;
        }

        /// <summary>
        /// OKボタン押下処理
        /// </summary>
        private void buttonOkClick()
        {
            // Saves the visible editor without disposing it; a false result leaves the dialog open
            // so the user can correct the input.
            bool result = this.saveOptionData(true);

            if (result == false)
            {
                //エラーがあった場合
                return;
            }

            try
            {
                // The edited object replaces the parent's options first, then the parent's full
                // data is written to the data file path.
                this.parent.fstaffDataMain.optionData = this.optionData;

                FstaffDataReaderWriter.writeFstaffData(parent.fstaffDataMain.getFstaffData(), FstaffUtil.getFstaffDataFilePath());
            }
            catch (Exception ex)
            {
                // On a write failure the exception is logged and shown, and the form stays open;
                // the parent already holds the new optionData at this point.
                SystemLogFstaff.etc.writeLog(ex);

                DataCheck check = new DataCheck();

                FormError frmError = new FormError(new string[] {
                    FstaffMLStatic.MW.ERR_MSG_WRITE_FAILED,
                    ex.Message.ToString() });

                frmError.ShowDialog();
                return;
            }
            // Closing happens only after a successful write.
            this.Close();

            return;
        }

        /// <summary>
        /// キャンセルボタン押下処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonCancel_Click(object sender, System.EventArgs e)
        {
            // Writes nothing to the file; edits held in this form's optionData are not handed to
            // the parent.
            this.Close();
        }

        /// <summary>
        /// frmOption画面のload時処理
        /// </summary>
        private void FormOption_Load(object sender, EventArgs e)
        {
            // Load runs after the constructor, so optionData is set before any user selection can
            // open an editor.
            this.setDefault();
        }

        /// <summary>
        /// OKボタン押下処理
        /// </summary>
        private void buttonOk_Click(object sender, EventArgs e)
        {
            this.buttonOkClick();
        }

        /// <summary>
        /// TreeView選択処理
        /// </summary>
        private void treeView1_BeforeSelect(object sender, System.Windows.Forms.TreeViewCancelEventArgs e)
        {
            this.treeView1BeforeSelect(sender, e);
        }

        /// <summary>
        /// treeViewを再度生成する
        /// </summary>
        public void resetTree(OptionData optinData)
        {
            //フォーム背景色変更
            if (FstaffCommonStatic.isFormColorChange == true)
            {
                // Same colour and tree layout as InitializeComponent2, but the log branch is
                // decided from this.optionData instead of rereading the file.
                this.BackColor = FstaffCommonStatic.formBackColorRGB;
            }

            // TreeViewの設定
            this.treeView1.Nodes.Clear();

            List<TreeNode> nodeList = new List<TreeNode>();

            //■共通
            List<TreeNode> commonNodeList = new List<TreeNode>();
            commonNodeList.Add(new TreeNode(TV_SYSLOG));
            commonNodeList.Add(new TreeNode(TV_MAILSERVER));
            commonNodeList.Add(new TreeNode(TV_DISK));

            TreeNode tvCommon = new TreeNode(TV_COMMON, commonNodeList.ToArray());
            // The key lets the loop below find this node by Name instead of by its display text.
            tvCommon.Name = "Common";//キーを指定する。

            nodeList.Add(tvCommon);

            //■レポート
            List<TreeNode> reportNodeList = new List<TreeNode>();
            reportNodeList.Add(new TreeNode(TV_REPORT_FILE));
            reportNodeList.Add(new TreeNode(TV_PROXY));
            nodeList.Add(new TreeNode(TV_REPORT, reportNodeList.ToArray()));

            //■ログ監視・通知
            if (NotifyUtil.isExecuteNotify(this.optionData) == true)
            {
                List<TreeNode> logConNodeList = new List<TreeNode>();
                //接続(設定)
                if (NotifyUtil.judgeNotifyType(this.optionData) == NotifyUtil.NOTIFY_TYPE.OldNotify)
                {
                    logConNodeList.Add(new TreeNode(TV_CONNECTION));
                    logConNodeList.Add(new TreeNode(TV_CLIENT));
                }
                logConNodeList.Add(new TreeNode(TV_COMMAND));
                nodeList.Add(new TreeNode(TV_LOG_CON, logConNodeList.ToArray()));
            }

            this.treeView1.Nodes.AddRange(nodeList.ToArray());

            // Expands every branch so all leaf categories are visible without clicking.
            this.treeView1.ExpandAll();

            //共通 > 通知を選択状態にする。
            foreach (TreeNode treeNodeCommon in this.treeView1.Nodes)
            {
                if (treeNodeCommon.Name == "Common")
                {
                    // Only direct children of the Common node are checked, matched by Name.
                    foreach (TreeNode treeNode in treeNodeCommon.Nodes)
                    {
                        if (treeNode.Name == "Notice")
                        {
                            // Setting SelectedNode raises BeforeSelect, so the current editor is
                            // saved and the matching editor opened, as for a user click.
                            this.treeView1.SelectedNode = treeNode;
                            // Moves focus to the panel that holds the newly opened editor.
                            this.panel1.Focus();
                        }
                    }
                }
            }
        }
    }
}

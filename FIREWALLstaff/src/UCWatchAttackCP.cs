/*
 * Edits one attack-detection pattern as a grid of filter rows (source, destination, attack name,
 * notify) plus ten IDS/IPS severity check boxes. The main constructor takes the shared
 * FirewallData, picks slot 0–4 of ucWatchAttackDataCPLst for pattern P1–P5, and copies that slot's
 * rows and flags into the controls. saveData later builds a new UCWatchAttackDataCP from the
 * controls and writes it into the same slot of the FirewallData passed to it. Between those two
 * steps the add, delete and up/down buttons edit the grid in place, cell validation checks typed
 * values, and RowEnter keeps the up/down buttons in step with the selected row.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;

using SytaZo.FIREWALLstaff.fstaff_util;

namespace SytaZo.FIREWALLstaff.FIREWALLstaff
{
    /// <summary>
    /// 管理対象画面
    /// </summary>
    public class UCWatchAttackCP : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// FWデータ
        /// </summary>
        public FirewallData firewallData;

        /// <summary>
        /// 攻撃検知パターン
        /// </summary>
        FstaffGui.ATTACK_PATTERN pattern;

        /// <summary>
        /// オプションデータ
        /// </summary>
        public OptionData optionData;

        /// <summary>アイテムを追加するコントロール</summary>
        private System.Windows.Forms.ComboBox comboBoxAddPosition;
        /// <summary>追加ボタン</summary>
        private System.Windows.Forms.Button buttonAdd;
        /// <summary>攻撃名グループボックス</summary>
        private System.Windows.Forms.GroupBox groupBoxFilter;
        /// <summary>上に移動ボタン</summary>
        private System.Windows.Forms.Button buttonUp;
        /// <summary>下に移動ボタン</summary>
        private System.Windows.Forms.Button buttonDown;
        /// <summary>手順一覧</summary>
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Label label2;
        /// <summary>削除ボタン</summary>
        private System.Windows.Forms.Button buttonDelete;
        /// <summary>
        /// Hidden by InitializeComponent2, so its CSV export is only reachable if Visible is set
        /// back to true.
        /// </summary>
        private System.Windows.Forms.Button buttonCSV;
        /// <summary>
        /// Designer text columns in grid order 0–3; the code reads and writes cells by these column
        /// positions, not by name.
        /// </summary>
        private DataGridViewTextBoxColumn ColumnSrc;
        private DataGridViewTextBoxColumn ColumnDst;
        private DataGridViewTextBoxColumn ColumnAttack;
        /// <summary>
        /// Replaced at run time by a combo box column at the same position, so after
        /// InitializeComponent2 this field no longer belongs to the grid.
        /// </summary>
        private DataGridViewTextBoxColumn ColumnNotify;
        /// <summary>必要な設計変数です。</summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Holds the five IDS severity check boxes.
        /// </summary>
        private GroupBox groupBox1;
        /// <summary>
        /// Holds the five IPS severity check boxes.
        /// </summary>
        private GroupBox groupBox2;
        /// <summary>
        /// Each of the ten check boxes is copied to and from the same-named bool on
        /// UCWatchAttackDataCP in UCAttackWatchCPLoad and saveData.
        /// </summary>
        private CheckBox checkBoxIpsCritical;
        private CheckBox checkBoxIdsInfo;
        private CheckBox checkBoxIdsLow;
        private CheckBox checkBoxIpsInfo;
        private CheckBox checkBoxIpsLow;
        private CheckBox checkBoxIpsMedium;
        private CheckBox checkBoxIdsMedium;
        private CheckBox checkBoxIdsCritical;
        private CheckBox checkBoxIpsHigh;
        private CheckBox checkBoxIdsHigh;
        /// <summary>
        /// Holds groupBox1 and groupBox2, so hiding it hides all ten severity check boxes.
        /// </summary>
        private GroupBox groupBox3;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public UCWatchAttackCP(FirewallData firewallData, OptionData optionData, FstaffGui.ATTACK_PATTERN pattern)
        {
            // The fields are set before InitializeComponent2 runs because it reads optionData, and
            // before the load step because that reads firewallData and pattern.
            this.firewallData = firewallData;
            this.optionData = optionData;
            this.pattern = pattern;

            InitializeComponent();
            // Must follow InitializeComponent, since it changes controls and grid columns that the
            // designer code creates.
            InitializeComponent2();

            //初回読み込み
            UCAttackWatchCPLoad();
        }
        /// <summary>
        /// Leaves firewallData, optionData and pattern at their defaults and loads no rows or
        /// flags.
        /// </summary>
        public UCWatchAttackCP()
        {
            InitializeComponent();
            InitializeComponent2();
        }

        /// <summary>
        /// UCの動的作成部
        /// </summary>
        private void InitializeComponent2()
        {
            // The CSV button is hidden whatever the designer resources set.
            buttonCSV.Visible = false;

            // With the newer notify type the severity check boxes are hidden, but saveData still
            // reads their current Checked values.
            if (NotifyUtil.judgeNotifyType(optionData) == NotifyUtil.NOTIFY_TYPE.NewNotify)
            {
                this.groupBox3.Visible = false;

            }

            // Show the "first"
            this.comboBoxAddPosition.SelectedIndex = 0;
            // Add a row numbers
            this.dataGridView1.CellPainting += new DataGridViewCellPaintingEventHandler(dataGridView1_CellPainting);
            // Prohibition of the column header click sort
            foreach (DataGridViewColumn column in dataGridView1.Columns)
            {
                // Sorting stays off because row order is meaningful; the up/down buttons and the
                // add position set it.
                column.SortMode = DataGridViewColumnSortMode.NotSortable;
            }

            // "Notification processing" Details ComboBoxColumn
            DataGridViewComboBoxColumn cmbboxCol = new DataGridViewComboBoxColumn();
            // The two combo items are the only notify values that saveData turns into "Do"; any
            // other text is saved as "Donot".
            cmbboxCol.Items.Add(FstaffMLStatic.MW.JP_SURU);
            cmbboxCol.Items.Add(FstaffMLStatic.MW.JP_SHINAI);
            cmbboxCol.DataPropertyName = "ColumnNotify";
            // The columns start as Src, Dst, Attack, Notify, so columnIndex is 3. After the insert
            // the Notify text column moves to 4 and is removed, which leaves the combo at index 3,
            // where the load and save code expects it.
            int columnIndex = dataGridView1.Columns["ColumnNotify"].Index;
            // Insert the new column next to 'Notification "or TextBoxColumn column
            this.dataGridView1.Columns.Insert(columnIndex, cmbboxCol);
            // ColumnDelete an "Notification" by the DataGridViewTextBoxColumn
            this.dataGridView1.Columns.Remove("ColumnNotify");

            // Setting Name afterwards renames the column, so later lookups by "ColumnNotify" would
            // no longer find it.
            cmbboxCol.Name = FstaffMLStatic.MW.WORD_NOTIFY;
        }
        //DataGridViewの行データの表示ラインを表示
        private void dataGridView1_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // A negative column index means the row header cell, and only data rows (index 0 and
            // up) get numbered.
            if (e.ColumnIndex < 0 && e.RowIndex >= 0)
            {
                // Paints the normal header first so that the number is drawn over the standard
                // background and border.
                e.Paint(e.ClipBounds, DataGridViewPaintParts.All);

                // Shrink the cell rectangle slightly
                Rectangle rect = e.CellBounds;
                // Inflating by -2 moves each edge 2 pixels inward, so the number does not touch
                // the header border.
                rect.Inflate(-2, -2);

                // Row numbers are 1-based: the row at index 0 shows "1".
                TextRenderer.DrawText(
                    e.Graphics,
                    (e.RowIndex + 1).ToString(),
                    e.CellStyle.Font, rect,
                    e.CellStyle.ForeColor,
                    TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
                // Marks the cell as painted so that the grid does not draw its default header over
                // the number.
                e.Handled = true;
            }

        }

        /// <summary>
        /// 保存するデータの反映
        /// </summary>
        /// <param name="fd"></param>
        /// <param name="ctl"></param>
        /// <returns></returns>
        public bool saveData(FirewallData fd, Control ctl)
        {
            // The grid values are read from ctl cast to this control type, so ctl must be a
            // UCWatchAttackCP or the cast throws.
            UCWatchAttackCP uC = (UCWatchAttackCP)ctl;

            // Stays true because nothing in this method sets it to false.
            bool b = true;

            List<FilterData> resultList = new List<FilterData>();

            string[] row = new string[uC.dataGridView1.ColumnCount];
            // 行データを保存する
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                // A null cell leaves the matching FilterData field at its default rather than an
                // empty string.
                FilterData fd2 = new FilterData();
                if (uC.dataGridView1[0, i].Value != null)
                {
                    fd2.src = uC.dataGridView1[0, i].Value.ToString();
                }
                if (uC.dataGridView1[1, i].Value != null)
                {
                    fd2.dst = uC.dataGridView1[1, i].Value.ToString();
                }
                if (uC.dataGridView1[2, i].Value != null)
                {
                    fd2.name = uC.dataGridView1[2, i].Value.ToString();
                }
                if (uC.dataGridView1[3, i].Value != null)
                {
                    // Compares the displayed text, so only the JP_SURU word maps to "Do";
                    // JP_SHINAI or any other non-null text maps to "Donot".
                    if (uC.dataGridView1[3, i].Value.ToString() == FstaffMLStatic.MW.JP_SURU)
                    {
                        fd2.active = "Do";
                    }
                    else
                    {
                        fd2.active = "Donot";
                    }
                }
                resultList.Add(fd2);
            }

            // A new object replaces the slot's old one, so rows deleted in the grid drop out of
            // the saved data.
            UCWatchAttackDataCP ucWatchAttackDataCP = new UCWatchAttackDataCP();
            ucWatchAttackDataCP.filterList = resultList;

            ucWatchAttackDataCP.idsCritical = checkBoxIdsCritical.Checked;
            ucWatchAttackDataCP.idsHigh = checkBoxIdsHigh.Checked;
            ucWatchAttackDataCP.idsMedium = checkBoxIdsMedium.Checked;
            ucWatchAttackDataCP.idsLow = checkBoxIdsLow.Checked;
            ucWatchAttackDataCP.idsInfo = checkBoxIdsInfo.Checked;

            ucWatchAttackDataCP.ipsCritical = checkBoxIpsCritical.Checked;
            ucWatchAttackDataCP.ipsHigh = checkBoxIpsHigh.Checked;
            ucWatchAttackDataCP.ipsMedium = checkBoxIpsMedium.Checked;
            ucWatchAttackDataCP.ipsLow = checkBoxIpsLow.Checked;
            ucWatchAttackDataCP.ipsInfo = checkBoxIpsInfo.Checked;

            // Pattern P1–P5 selects list index 0–4; any other pattern value writes nothing and
            // leaves fd unchanged.
            switch (pattern)
            {
                case FstaffGui.ATTACK_PATTERN.P1:
                    fd.ucWatchAttackDataCPLst[0] = ucWatchAttackDataCP;
                    break;
                case FstaffGui.ATTACK_PATTERN.P2:
                    fd.ucWatchAttackDataCPLst[1] = ucWatchAttackDataCP;
                    break;
                case FstaffGui.ATTACK_PATTERN.P3:
                    fd.ucWatchAttackDataCPLst[2] = ucWatchAttackDataCP;
                    break;
                case FstaffGui.ATTACK_PATTERN.P4:
                    fd.ucWatchAttackDataCPLst[3] = ucWatchAttackDataCP;
                    break;
                case FstaffGui.ATTACK_PATTERN.P5:
                    fd.ucWatchAttackDataCPLst[4] = ucWatchAttackDataCP;
                    break;
            }


            return b;
        }

        /// <summary>
        /// 攻撃検知パターン選択用UC表示処理
        /// </summary>
        private void UCAttackWatchCPLoad()
        {
            // Uses the same P1–P5 to index 0–4 mapping as saveData, so the control loads from the
            // slot it later saves to.
            UCWatchAttackDataCP data = null;
            switch (pattern)
            {
                case FstaffGui.ATTACK_PATTERN.P1:
                    data = firewallData.ucWatchAttackDataCPLst[0];
                    break;
                case FstaffGui.ATTACK_PATTERN.P2:
                    data = firewallData.ucWatchAttackDataCPLst[1];
                    break;
                case FstaffGui.ATTACK_PATTERN.P3:
                    data = firewallData.ucWatchAttackDataCPLst[2];
                    break;
                case FstaffGui.ATTACK_PATTERN.P4:
                    data = firewallData.ucWatchAttackDataCPLst[3];
                    break;
                case FstaffGui.ATTACK_PATTERN.P5:
                    data = firewallData.ucWatchAttackDataCPLst[4];
                    break;
            }
            // With no stored data, or a pattern outside P1–P5, the grid stays empty and the check
            // boxes keep their designer states.
            if (data == null)
            {
                return;
            }

            List<FilterData> list = data.filterList;

            // An empty list leaves the grid empty, so up, down and delete are all disabled.
            if (list.Count == 0)
            {
                buttonUp.Enabled = false;
                buttonDown.Enabled = false;
                buttonDelete.Enabled = false;
            }
            else
            {
                for (int i = 0; i < list.Count; ++i)
                {
                    // Rows.Add returns the new row's index, which is used to address that row's
                    // cells.
                    int rowIndex = dataGridView1.Rows.Add();

                    this.dataGridView1[0, rowIndex].Value = list[i].src;
                    this.dataGridView1[1, rowIndex].Value = list[i].dst;
                    this.dataGridView1[2, rowIndex].Value = list[i].name;
                    // Any value other than "Do", including null, is shown as JP_SHINAI.
                    if (list[i].active == "Do")
                    {
                        this.dataGridView1[3, rowIndex].Value = FstaffMLStatic.MW.JP_SURU;
                    }
                    else
                    {
                        this.dataGridView1[3, rowIndex].Value = FstaffMLStatic.MW.JP_SHINAI;
                    }
                }

                // The first row is treated as selected. With one row, 0 equals RowCount-1, so both
                // up and down are disabled.
                changeUpDownButtonStatus(0);
                // Delete also stays disabled when only one row was loaded.
                changeDeleteButtonStatus();
            }

            // The flags are applied even when the list is empty, as long as a data object exists.
            this.checkBoxIdsCritical.Checked = data.idsCritical;
            this.checkBoxIdsHigh.Checked = data.idsHigh;
            this.checkBoxIdsMedium.Checked = data.idsMedium;
            this.checkBoxIdsLow.Checked = data.idsLow;
            this.checkBoxIdsInfo.Checked = data.idsInfo;

            this.checkBoxIpsCritical.Checked = data.ipsCritical;
            this.checkBoxIpsHigh.Checked = data.ipsHigh;
            this.checkBoxIpsMedium.Checked = data.ipsMedium;
            this.checkBoxIpsLow.Checked = data.ipsLow;
            this.checkBoxIpsInfo.Checked = data.ipsInfo;

        }

        /// 追加ボタン押下時
        private void buttonAddClick()
        {
            // 選択位置
            int index = comboBoxAddPosition.SelectedIndex;

            // Without a current cell, positions 2 and 3 have no row to insert next to, so only the
            // first two positions are handled in the else branch.
            if (dataGridView1.CurrentCell != null)
            {
                int currentIndex = dataGridView1.CurrentCell.RowIndex;
                // indexの値により追加位置が異なる
                switch (index)
                {
                    // Each new row is a wildcard "*" in the three text columns with notify set to
                    // JP_SHINAI, and it becomes the current cell, which raises RowEnter so up/down
                    // update.
                    case 0: // 先頭へ追加
                        dataGridView1.Rows.Insert(0, 1);
                        dataGridView1[0, 0].Value = "*";
                        dataGridView1[1, 0].Value = "*";
                        dataGridView1[2, 0].Value = "*";
                        dataGridView1[3, 0].Value = FstaffMLStatic.MW.JP_SHINAI;
                        dataGridView1.CurrentCell = dataGridView1[0, 0];
                        break;
                    case 1: // 最終へ追加
                        dataGridView1.Rows.Add();
                        dataGridView1[0, dataGridView1.Rows.Count - 1].Value = "*";
                        dataGridView1[1, dataGridView1.Rows.Count - 1].Value = "*";
                        dataGridView1[2, dataGridView1.Rows.Count - 1].Value = "*";
                        dataGridView1[3, dataGridView1.Rows.Count - 1].Value = FstaffMLStatic.MW.JP_SHINAI;
                        dataGridView1.CurrentCell = dataGridView1[0, dataGridView1.Rows.Count - 1];
                        break;
                    // Inserts at the selected row's index and pushes that row down. For example,
                    // with row 2 selected the new row becomes row 2 and the old one moves to row
                    // 3.
                    case 2: // 選択行へ挿入(選択行と同様の行を生成)
                        dataGridView1.Rows.Insert(currentIndex, 1);
                        dataGridView1[0, currentIndex].Value = "*";
                        dataGridView1[1, currentIndex].Value = "*";
                        dataGridView1[2, currentIndex].Value = "*";
                        dataGridView1[3, currentIndex].Value = FstaffMLStatic.MW.JP_SHINAI;
                        dataGridView1.CurrentCell = dataGridView1[0, currentIndex];
                        break;
                    // Inserts after the selected row. With row 2 selected the new row is row 3;
                    // with the last row selected this equals appending.
                    case 3: // 選択行の次行へ挿入(選択行と同様の行を生成)
                        dataGridView1.Rows.Insert(currentIndex + 1, 1);
                        dataGridView1[0, currentIndex + 1].Value = "*";
                        dataGridView1[1, currentIndex + 1].Value = "*";
                        dataGridView1[2, currentIndex + 1].Value = "*";
                        dataGridView1[3, currentIndex + 1].Value = FstaffMLStatic.MW.JP_SHINAI;
                        dataGridView1.CurrentCell = dataGridView1[0, currentIndex + 1];
                        break;
                    default:
                        break;
                }
            }
            else
            {
                // indexの値により追加位置が異なる
                switch (index)
                {
                    case 0: // 先頭へ追加
                        dataGridView1.Rows.Insert(0, 1);
                        dataGridView1[0, 0].Value = "*";
                        dataGridView1[1, 0].Value = "*";
                        dataGridView1[2, 0].Value = "*";
                        dataGridView1[3, 0].Value = FstaffMLStatic.MW.JP_SHINAI;
                        dataGridView1.CurrentCell = dataGridView1[0, 0];
                        break;
                    case 1: // 最終へ追加
                        dataGridView1.Rows.Add();
                        dataGridView1[0, dataGridView1.Rows.Count - 1].Value = "*";
                        dataGridView1[1, dataGridView1.Rows.Count - 1].Value = "*";
                        dataGridView1[2, dataGridView1.Rows.Count - 1].Value = "*";
                        dataGridView1[3, dataGridView1.Rows.Count - 1].Value = FstaffMLStatic.MW.JP_SHINAI;
                        dataGridView1.CurrentCell = dataGridView1[0, dataGridView1.Rows.Count - 1];
                        break;
                    default:
                        // The error title joins the filter-pattern label with the numeric value of
                        // pattern, then the method returns without adding a row.
                        ErrorMessage em2 = new ErrorMessage();
                        em2.name = FstaffMLStatic.MW.WORD_ATTACK_SRC_DST_FILTER_PATERN + ((int)pattern).ToString();
                        em2.value = FstaffMLStatic.MW.WORD_NO_CHOICE_LINE;
                        em2.detail = FstaffMLStatic.MW.WORD_CHOICE_LINE;
                        List<ErrorMessage> strErrMsgLst2 = new List<ErrorMessage>();
                        strErrMsgLst2.Add(em2);
                        FormError formError2 = new FormError(strErrMsgLst2);
                        formError2.ShowDialog();
                        return;
                }
            }

            // Opens and at once ends editing on the new current cell, so the grid's validate and
            // end-edit handlers run on it.
            this.dataGridView1.BeginEdit(true);
            this.dataGridView1.EndEdit();
            // Up/down state changes through RowEnter when the current cell moves, so only delete
            // needs updating here.
            changeDeleteButtonStatus();
        }

        /// 削除ボタンの有効化、無効化状態を変更
        private void changeDeleteButtonStatus()
        {
            int rowCount = dataGridView1.Rows.Count;
            // Delete is enabled only with two or more rows, so this button can never remove the
            // last remaining row.
            if (rowCount == 0 || rowCount == 1)
            {
                buttonDelete.Enabled = false;
            }
            else
            {
                buttonDelete.Enabled = true;
            }
        }

        private void buttonCSVClick()
        {
            string fwId = this.firewallData.fwId;
            string baseDir = FstaffUtil.getCsvBaseDirPath();

            // Exports go to a per-firewall subfolder named by fwId under the CSV base directory.
            string targetDir = baseDir + Path.DirectorySeparatorChar + fwId;

            // 初回は該当ディレクトリがないため作成
            if (!System.IO.Directory.Exists(targetDir))
            {
                System.IO.Directory.CreateDirectory(targetDir);
            }

            // The save dialog comes from FstaffUtil and is built for targetDir.
            SaveFileDialog sfd = FstaffUtil.SaveFileDialog(targetDir);

            //[保存]ボタンがクリックされたとき
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                StreamWriter fs = new StreamWriter(@sfd.FileName, false, System.Text.Encoding.GetEncoding("UTF-8"));

                // No header line is written; each grid row becomes one line ending in CRLF.
                for (int i = 0; i <= dataGridView1.Rows.Count - 1; i++)
                {
                    for (int j = 0; j <= dataGridView1.Columns.Count - 1; j++)
                    {
                        StringBuilder sb = new StringBuilder();

                        // Every cell is wrapped in double quotes, and a null cell becomes "". For
                        // example, a new row writes "*","*","*", then the JP_SHINAI text in
                        // quotes.
                        sb.Append("\"");
                        if (dataGridView1.Rows[i].Cells[j].Value != null)
                        {
                            sb.Append(dataGridView1.Rows[i].Cells[j].Value.ToString());
                        }
                        sb.Append("\"");
                        // A comma goes between cells only, so no line has a trailing comma.
                        if (j < dataGridView1.Columns.Count - 1)
                        {
                            sb.Append(",");
                        }
                        fs.Write(sb.ToString());
                    }
                    fs.Write("\r\n");
                }

                fs.Close();
            }
        }

        /// <summary>
        /// 上に移動ボタン押下時
        /// 1つ前の行の位置を現在行と入れ替える
        /// </summary>
        private void buttonUpClick()
        {
            // 現在位置
            int nowPos = dataGridView1.CurrentCell.RowIndex;

            // 現在行の保持
            string[] row = new string[dataGridView1.ColumnCount];
            // Copies the current row as strings before overwriting it; a null cell here would
            // throw on ToString.
            for (int i = 0; i < dataGridView1.ColumnCount; i++)
            {
                row[i] = dataGridView1[i, nowPos].Value.ToString();
            }

            // 移動する行（現在位置の行）を上の行を同じ行にする
            for (int i = 0; i < dataGridView1.ColumnCount; i++)
            {
                // Only cell values are swapped, not row objects. nowPos-1 must be 0 or more, which
                // holds because the up button is disabled on row 0.
                dataGridView1[i, nowPos].Value = dataGridView1[i, nowPos - 1].Value;
            }

            // 現在位置の行を上の行に変更
            for (int i = 0; i < dataGridView1.ColumnCount; i++)
            {
                dataGridView1[i, nowPos - 1].Value = row[i];
            }

            // カレントセルの移動
            dataGridView1.CurrentCell = dataGridView1[0, nowPos - 1];
        }

        /// <summary>
        /// 下に移動ボタン押下時
        /// 1つ後ろの行の位置を現在行と入れ替える
        /// </summary>
        private void buttonDownClick()
        {
            // 現在位置
            int nowPos = dataGridView1.CurrentCell.RowIndex;

            // 現在行の保持
            string[] row = new string[dataGridView1.ColumnCount];
            // Copies the current row as strings before the row below is copied over it.
            for (int i = 0; i < dataGridView1.ColumnCount; i++)
            {
                row[i] = dataGridView1[i, nowPos].Value.ToString();
            }

            // 移動する行（現在位置の行）を下の行を同じ行にする
            for (int i = 0; i < dataGridView1.ColumnCount; i++)
            {
                // nowPos+1 must be a valid row, which holds because the down button is disabled on
                // the last row.
                dataGridView1[i, nowPos].Value = dataGridView1[i, nowPos + 1].Value;
            }

            // 現在位置の行に下の行の値を代入
            for (int i = 0; i < dataGridView1.ColumnCount; i++)
            {
                dataGridView1[i, nowPos + 1].Value = row[i];
            }

            // カレントセルの移動
            dataGridView1.CurrentCell = dataGridView1[0, nowPos + 1];
        }

        /// <summary>
        /// 上下ボタンの有効化無効化を行う
        /// </summary>
        /// <param name="rowIndex">選択行位置</param>
        private void changeUpDownButtonStatus(int rowIndex)
        {
            // Example with 3 rows: index 0 disables up only, index 2 disables down only, and index
            // 1 enables both.
            int rowPosition = rowIndex;

            // 先頭だったら上移動不可
            if (rowIndex == 0)
            {
                buttonUp.Enabled = false;
            }
            else
            {
                buttonUp.Enabled = true;
            }
            // 最終だったら下移動不可
            if (rowPosition == dataGridView1.RowCount - 1)
            {
                buttonDown.Enabled = false;
            }
            else
            {
                buttonDown.Enabled = true;
            }
        }

        /// <summary>
        /// 削除ボタンのクリックイベント
        /// </summary>
        private void buttonDeleteClick()
        {
            // Removes the current row. The delete button is disabled below two rows, so this path
            // always leaves at least one row.
            dataGridView1.Rows.RemoveAt(dataGridView1.CurrentCell.RowIndex);
            changeDeleteButtonStatus();
        }

        /// <summary>
        /// dataGridView1 CellEndEdit
        /// </summary>
        /// <param name="e"></param>
        private void dataGridView1CellEndEdit(DataGridViewCellEventArgs e)
        {
            // After any edit, a cell left null or holding only whitespace becomes the wildcard
            // "*", so saved rows never carry blanks from editing.
            if (dataGridView1[e.ColumnIndex, e.RowIndex].Value == null)
            {
                dataGridView1[e.ColumnIndex, e.RowIndex].Value = "*";
            }
            else
            {
                if (dataGridView1[e.ColumnIndex, e.RowIndex].Value.ToString().Trim().Length == 0)
                {
                    dataGridView1[e.ColumnIndex, e.RowIndex].Value = "*";
                }
            }
        }

        /// <summary>
        /// dataGridView1 CellValidating
        /// </summary>
        /// <param name="e"></param>
        private void dataGridView1CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // Runs before CellEndEdit, so it checks the value as typed, before a blank is turned
            // into "*".
            bool b = true;
            DataCheck dataCheck = new DataCheck();

            switch (e.ColumnIndex)
            {
                // Source and destination must pass the wildcard/CIDR address check; the label
                // names the field in any error message.
                case 0:
                    b &= dataCheck.checkWildCidrIpAddr(e.FormattedValue.ToString(), FstaffMLStatic.MW.WORD_ATTACK_SRC);
                    break;
                case 1:
                    b &= dataCheck.checkWildCidrIpAddr(e.FormattedValue.ToString(), FstaffMLStatic.MW.WORD_ATTACK_DST);
                    break;
                case 2:
                    // The attack name is limited by checkMaxStrings to 255; the notify column is
                    // not checked.
                    b &= dataCheck.checkMaxStrings(e.FormattedValue.ToString(), FstaffMLStatic.MW.WORD_ATTACK_NAME, 255);
                    break;
                default:
                    break;
            }

            if (b == false)
            {
                // Shows the messages that DataCheck collected for the failed check.
                FormError formError = new FormError(dataCheck.getErrMsgList());
                formError.ShowDialog();
                // CancelEdit restores the cell's previous value, and e.Cancel keeps focus in the
                // cell.
                dataGridView1.CancelEdit();
                e.Cancel = true;
                return;
            }
        }

        #region EVENT

        /// <summary>
        /// Left empty because loading happens in the constructor, not on the Load event.
        /// </summary>
        private void UCAttackWatchCP_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The event handlers below only forward to the matching private methods above.
        /// </summary>
        private void buttonAdd_Click(object sender, EventArgs e)
        {
            buttonAddClick();
        }

        private void buttonCSV_Click(object sender, EventArgs e)
        {
            buttonCSVClick();
        }

        private void buttonUp_Click(object sender, EventArgs e)
        {
            buttonUpClick();
        }

        private void buttonDown_Click(object sender, EventArgs e)
        {
            buttonDownClick();
        }

        private void buttonDel_Click(object sender, EventArgs e)
        {
            buttonDeleteClick();
        }

        private void dataGridView1_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Passes the index of the row being entered so that up/down reflect the new position
            // before the selection finishes changing.
            this.changeUpDownButtonStatus(e.RowIndex);
        }

        private void dataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            dataGridView1CellEndEdit(e);
        }

        private void dataGridView1_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            dataGridView1CellValidating(sender, e);
        }

        #endregion

        /// <summary>
        /// 使用されているすべてのリソースをクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer component container only when called from Dispose rather than
            // a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCWatchAttackCP));
            this.groupBoxFilter = new System.Windows.Forms.GroupBox();
            this.buttonCSV = new System.Windows.Forms.Button();
            this.buttonDown = new System.Windows.Forms.Button();
            this.buttonUp = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBoxAddPosition = new System.Windows.Forms.ComboBox();
            this.buttonDelete = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.ColumnSrc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnDst = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnAttack = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnNotify = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buttonAdd = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.checkBoxIdsInfo = new System.Windows.Forms.CheckBox();
            this.checkBoxIdsLow = new System.Windows.Forms.CheckBox();
            this.checkBoxIdsMedium = new System.Windows.Forms.CheckBox();
            this.checkBoxIdsCritical = new System.Windows.Forms.CheckBox();
            this.checkBoxIdsHigh = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.checkBoxIpsInfo = new System.Windows.Forms.CheckBox();
            this.checkBoxIpsLow = new System.Windows.Forms.CheckBox();
            this.checkBoxIpsMedium = new System.Windows.Forms.CheckBox();
            this.checkBoxIpsHigh = new System.Windows.Forms.CheckBox();
            this.checkBoxIpsCritical = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.groupBoxFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxFilter
            // 
            resources.ApplyResources(this.groupBoxFilter, "groupBoxFilter");
            this.groupBoxFilter.Controls.Add(this.buttonCSV);
            this.groupBoxFilter.Controls.Add(this.buttonDown);
            this.groupBoxFilter.Controls.Add(this.buttonUp);
            this.groupBoxFilter.Controls.Add(this.label2);
            this.groupBoxFilter.Controls.Add(this.comboBoxAddPosition);
            this.groupBoxFilter.Controls.Add(this.buttonDelete);
            this.groupBoxFilter.Controls.Add(this.dataGridView1);
            this.groupBoxFilter.Controls.Add(this.buttonAdd);
            this.groupBoxFilter.Name = "groupBoxFilter";
            this.groupBoxFilter.TabStop = false;
            // 
            // buttonCSV
            // 
            resources.ApplyResources(this.buttonCSV, "buttonCSV");
            this.buttonCSV.Name = "buttonCSV";
            this.buttonCSV.UseVisualStyleBackColor = true;
            this.buttonCSV.Click += new System.EventHandler(this.buttonCSV_Click);
            // 
            // buttonDown
            // 
            resources.ApplyResources(this.buttonDown, "buttonDown");
            this.buttonDown.Name = "buttonDown";
            this.buttonDown.UseVisualStyleBackColor = true;
            this.buttonDown.Click += new System.EventHandler(this.buttonDown_Click);
            // 
            // buttonUp
            // 
            resources.ApplyResources(this.buttonUp, "buttonUp");
            this.buttonUp.Name = "buttonUp";
            this.buttonUp.UseVisualStyleBackColor = true;
            this.buttonUp.Click += new System.EventHandler(this.buttonUp_Click);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // comboBoxAddPosition
            // 
            resources.ApplyResources(this.comboBoxAddPosition, "comboBoxAddPosition");
            this.comboBoxAddPosition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAddPosition.FormattingEnabled = true;
            this.comboBoxAddPosition.Items.AddRange(new object[] {
            resources.GetString("comboBoxAddPosition.Items"),
            resources.GetString("comboBoxAddPosition.Items1"),
            resources.GetString("comboBoxAddPosition.Items2"),
            resources.GetString("comboBoxAddPosition.Items3")});
            this.comboBoxAddPosition.Name = "comboBoxAddPosition";
            // 
            // buttonDelete
            // 
            resources.ApplyResources(this.buttonDelete, "buttonDelete");
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.UseVisualStyleBackColor = true;
            this.buttonDelete.Click += new System.EventHandler(this.buttonDel_Click);
            // 
            // dataGridView1
            // 
            resources.ApplyResources(this.dataGridView1, "dataGridView1");
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnSrc,
            this.ColumnDst,
            this.ColumnAttack,
            this.ColumnNotify});
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowTemplate.Height = 21;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellEndEdit);
            this.dataGridView1.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dataGridView1_CellValidating);
            this.dataGridView1.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_RowEnter);
            // 
            // ColumnSrc
            // 
            resources.ApplyResources(this.ColumnSrc, "ColumnSrc");
            this.ColumnSrc.Name = "ColumnSrc";
            // 
            // ColumnDst
            // 
            resources.ApplyResources(this.ColumnDst, "ColumnDst");
            this.ColumnDst.Name = "ColumnDst";
            // 
            // ColumnAttack
            // 
            resources.ApplyResources(this.ColumnAttack, "ColumnAttack");
            this.ColumnAttack.Name = "ColumnAttack";
            // 
            // ColumnNotify
            // 
            resources.ApplyResources(this.ColumnNotify, "ColumnNotify");
            this.ColumnNotify.Name = "ColumnNotify";
            // 
            // buttonAdd
            // 
            resources.ApplyResources(this.buttonAdd, "buttonAdd");
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.UseVisualStyleBackColor = true;
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.checkBoxIdsInfo);
            this.groupBox1.Controls.Add(this.checkBoxIdsLow);
            this.groupBox1.Controls.Add(this.checkBoxIdsMedium);
            this.groupBox1.Controls.Add(this.checkBoxIdsCritical);
            this.groupBox1.Controls.Add(this.checkBoxIdsHigh);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // checkBoxIdsInfo
            // 
            resources.ApplyResources(this.checkBoxIdsInfo, "checkBoxIdsInfo");
            this.checkBoxIdsInfo.Name = "checkBoxIdsInfo";
            this.checkBoxIdsInfo.UseVisualStyleBackColor = true;
            // 
            // checkBoxIdsLow
            // 
            resources.ApplyResources(this.checkBoxIdsLow, "checkBoxIdsLow");
            this.checkBoxIdsLow.Name = "checkBoxIdsLow";
            this.checkBoxIdsLow.UseVisualStyleBackColor = true;
            // 
            // checkBoxIdsMedium
            // 
            resources.ApplyResources(this.checkBoxIdsMedium, "checkBoxIdsMedium");
            this.checkBoxIdsMedium.Name = "checkBoxIdsMedium";
            this.checkBoxIdsMedium.UseVisualStyleBackColor = true;
            // 
            // checkBoxIdsCritical
            // 
            resources.ApplyResources(this.checkBoxIdsCritical, "checkBoxIdsCritical");
            this.checkBoxIdsCritical.Name = "checkBoxIdsCritical";
            this.checkBoxIdsCritical.UseVisualStyleBackColor = true;
            // 
            // checkBoxIdsHigh
            // 
            resources.ApplyResources(this.checkBoxIdsHigh, "checkBoxIdsHigh");
            this.checkBoxIdsHigh.Name = "checkBoxIdsHigh";
            this.checkBoxIdsHigh.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Controls.Add(this.checkBoxIpsInfo);
            this.groupBox2.Controls.Add(this.checkBoxIpsLow);
            this.groupBox2.Controls.Add(this.checkBoxIpsMedium);
            this.groupBox2.Controls.Add(this.checkBoxIpsHigh);
            this.groupBox2.Controls.Add(this.checkBoxIpsCritical);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // checkBoxIpsInfo
            // 
            resources.ApplyResources(this.checkBoxIpsInfo, "checkBoxIpsInfo");
            this.checkBoxIpsInfo.Name = "checkBoxIpsInfo";
            this.checkBoxIpsInfo.UseVisualStyleBackColor = true;
            // 
            // checkBoxIpsLow
            // 
            resources.ApplyResources(this.checkBoxIpsLow, "checkBoxIpsLow");
            this.checkBoxIpsLow.Name = "checkBoxIpsLow";
            this.checkBoxIpsLow.UseVisualStyleBackColor = true;
            // 
            // checkBoxIpsMedium
            // 
            resources.ApplyResources(this.checkBoxIpsMedium, "checkBoxIpsMedium");
            this.checkBoxIpsMedium.Name = "checkBoxIpsMedium";
            this.checkBoxIpsMedium.UseVisualStyleBackColor = true;
            // 
            // checkBoxIpsHigh
            // 
            resources.ApplyResources(this.checkBoxIpsHigh, "checkBoxIpsHigh");
            this.checkBoxIpsHigh.Name = "checkBoxIpsHigh";
            this.checkBoxIpsHigh.UseVisualStyleBackColor = true;
            // 
            // checkBoxIpsCritical
            // 
            resources.ApplyResources(this.checkBoxIpsCritical, "checkBoxIpsCritical");
            this.checkBoxIpsCritical.Name = "checkBoxIpsCritical";
            this.checkBoxIpsCritical.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Controls.Add(this.groupBox2);
            this.groupBox3.Controls.Add(this.groupBox1);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // UCWatchAttackCP
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBoxFilter);
            this.Name = "UCWatchAttackCP";
            this.Load += new System.EventHandler(this.UCAttackWatchCP_Load);
            this.groupBoxFilter.ResumeLayout(false);
            this.groupBoxFilter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

    }
}

/*
 * Shows and edits one attack-pattern slot of virus-watch settings: a grid of source, destination,
 * virus-name and notify rows plus severity or detection/prevention check boxes, depending on the
 * firewall type. The constructor stores the shared FirewallData, OptionData and pattern, replaces
 * the notify text column with a two-choice combo column, then fills the grid from the slot that
 * the pattern selects. Buttons add, delete, reorder and export rows, and their enabled states are
 * re-evaluated after each row change or row entry. saveData reads the grid and check boxes back
 * into a fresh UCWatchVirusData and writes it into the same slot of a FirewallData.
 */
using SytaZo.FIREWALLstaff.fstaff_util;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace SytaZo.FIREWALLstaff.FIREWALLstaff
{
    public partial class UCWatchVirus : UserControl
    {
        /// <summary>
        /// Shared settings object; fwType picks which option group is shown and saved, and
        /// ucWatchVirusDataLst holds the per-pattern data that is loaded and saved.
        /// </summary>
        public FirewallData firewallData;
        /// <summary>
        /// Selects the slot in ucWatchVirusDataLst: P1 to P5 map to indices 0 to 4 in both loading
        /// and saving; any other value loads nothing and saves nothing.
        /// </summary>
        private FstaffGui.ATTACK_PATTERN pattern;
        /// <summary>
        /// Passed to NotifyUtil.judgeNotifyType, which decides whether the option groups are
        /// hidden.
        /// </summary>
        public OptionData optionData;

        /// <summary>
        /// The fields are assigned before InitializeComponent2 because it reads optionData and
        /// firewallData.fwType; the load runs last so that the combo column already sits at grid
        /// position 3 when saved values are written into it.
        /// </summary>
        public UCWatchVirus(FirewallData firewallData, OptionData optionData, FstaffGui.ATTACK_PATTERN pattern)
        {
            this.firewallData = firewallData;
            this.pattern = pattern;
            this.optionData = optionData;

            InitializeComponent();
            this.InitializeComponent2();
            this.UCWatchVirusLoad();
        }

        /// <summary>
        /// Builds the grid and panels without loading any saved slot; pattern and optionData keep
        /// their default values, and optionData is still handed to judgeNotifyType during
        /// InitializeComponent2.
        /// </summary>
        public UCWatchVirus(FirewallData firewallData)
        {
            this.firewallData = firewallData;

            InitializeComponent();
            this.InitializeComponent2();
        }

        /// <summary>
        /// Runs after the designer code and adjusts controls that depend on the constructor
        /// arguments. The CSV button is hidden here, but buttonCSVClick stays public and callable
        /// directly.
        /// </summary>
        private void InitializeComponent2()
        {
            this.buttonCSV.Visible = false;
            // Index 0 of the position list means "insert at top" in buttonAddClick.
            this.comboBoxAddPosition.SelectedIndex = 0;
            // Hooked here rather than in the designer so that row headers show 1-based row
            // numbers.
            this.dataGridView1.CellPainting += new DataGridViewCellPaintingEventHandler(dataGridView1_CellPainting);

            foreach (DataGridViewColumn col in dataGridView1.Columns)
            {
                // Sorting is turned off so that the row order the user builds with Up/Down and the
                // position choice is the order that is saved.
                col.SortMode = DataGridViewColumnSortMode.NotSortable;
            }

            // The notify column becomes a drop-down limited to the two values that saveData and
            // UCWatchVirusLoad translate to "Do" and "Donot".
            DataGridViewComboBoxColumn dataGridViewComboBoxColumn1 = new DataGridViewComboBoxColumn();
            dataGridViewComboBoxColumn1.Items.Add(FstaffMLStatic.MW.JP_SURU);
            dataGridViewComboBoxColumn1.Items.Add(FstaffMLStatic.MW.JP_SHINAI);
            dataGridViewComboBoxColumn1.DataPropertyName = "ColumnNotify";
            // The combo column is inserted at the text column's index before the text column is
            // removed, so it ends up at index 3, which saveData, UCWatchVirusLoad and
            // buttonAddClick address by number.
            this.dataGridView1.Columns.Insert(this.dataGridView1.Columns["ColumnNotify"].Index, dataGridViewComboBoxColumn1);
            this.dataGridView1.Columns.Remove("ColumnNotify");
            // The name is set after the old column is removed; it is a display word, so the column
            // can no longer be found by the name "ColumnNotify".
            dataGridViewComboBoxColumn1.Name = FstaffMLStatic.MW.WORD_NOTIFY;

            // With the new notification type both option groups are hidden and the firewall-type
            // layout below is skipped.
            if (NotifyUtil.judgeNotifyType(this.optionData) == NotifyUtil.NOTIFY_TYPE.NewNotify)
            {
                this.groupBoxImportant.Visible = false;
                this.groupBoxDetPre.Visible = false;
                return;
            }

            switch (firewallData.fwType)
            {
                case FstaffCommon.FW_TYPE.PaloAlto:
                    this.groupBoxImportant.Visible = true;
                    this.groupBoxDetPre.Visible = false;
                    break;
                case FstaffCommon.FW_TYPE.CheckPoint:
                case FstaffCommon.FW_TYPE.IPCOM:
                    this.groupBoxImportant.Visible = false;
                    this.groupBoxDetPre.Visible = true;
                    // With groupBoxImportant hidden, the detection/prevention group is moved to
                    // this fixed position in place of its designer location.
                    this.groupBoxDetPre.Location = new Point(0, 182);
                    break;
                default:
                    this.groupBoxImportant.Visible = false;
                    this.groupBoxDetPre.Visible = false;
                    break;
            }
        }

        /// <summary>
        /// データグリッドビューにセル描画イベント
        /// ヘッダ部分も番号を描画するため、上書きして、
        /// 行の番号を描くようにする
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView1_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // 行ヘッダ部分の描画
            if (e.ColumnIndex < 0 && e.RowIndex >= 0)
            {
                // Paints the normal header first, so the number drawn next sits on top of the
                // standard background and border.
                e.Paint(e.ClipBounds, DataGridViewPaintParts.All);

                Rectangle indexRect = e.CellBounds;
                // Shrinks the rectangle by 2 pixels on each side so the text does not touch the
                // header border.
                indexRect.Inflate(-2, -2);

                // Draws RowIndex + 1, so row index 0 shows "1" and row index 4 shows "5",
                // right-aligned and vertically centred.
                TextRenderer.DrawText(
                   e.Graphics,
                   (e.RowIndex + 1).ToString(),
                   e.CellStyle.Font,
                   indexRect,
                   e.CellStyle.ForeColor,
                   TextFormatFlags.Right | TextFormatFlags.VerticalCenter
                   );

                // Marks the cell as handled so the grid does not paint over the drawn number with
                // its default header.
                e.Handled = true;
            }
        }

        /// <summary>
        /// Saveリスト保存
        /// </summary>
        public bool saveData(FirewallData fd, Control ctl)
        {
            // The cells are read from the control passed in, while the loop bound comes from this
            // instance's grid; callers pass this control itself.
            UCWatchVirus ctlthis = (UCWatchVirus)ctl;
            // Never changes below, so the method returns true whenever it completes.
            bool checkResult = true;
            List<FilterData> saveList = new List<FilterData>();

            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                // A cell holding null leaves the matching FilterData field at its default value.
                FilterData fd2 = new FilterData();
                if (ctlthis.dataGridView1[0, i].Value != null)
                {
                    // SRC
                    fd2.src = ctlthis.dataGridView1[0, i].Value.ToString();
                }
                if (ctlthis.dataGridView1[1, i].Value != null)
                {
                    // DST
                    fd2.dst = ctlthis.dataGridView1[1, i].Value.ToString();
                }
                if (ctlthis.dataGridView1[2, i].Value != null)
                {
                    // VIRUS
                    fd2.name = ctlthis.dataGridView1[2, i].Value.ToString();
                }
                if (ctlthis.dataGridView1[3, i].Value != null)
                {
                    // NOTIFY
                    if (ctlthis.dataGridView1[3, i].Value.ToString() == FstaffMLStatic.MW.JP_SURU)
                    {
                        // The notify column stores display words; only the JP_SURU word maps to
                        // "Do", and every other non-null value maps to "Donot".
                        fd2.active = "Do";
                    }
                    else
                    {
                        fd2.active = "Donot";
                    }
                }
                // Each grid row is added in display order, including rows whose cells are all "*".
                saveList.Add(fd2);
            }

            UCWatchVirusData data = new UCWatchVirusData();
            data.filterList = saveList;
            // Only the option group that fits the firewall type is copied; for other types the
            // flags keep their defaults in the new object.
            switch (firewallData.fwType)
            {
                case FstaffCommon.FW_TYPE.PaloAlto:
                    data.idsCritical = checkBoxIdsCritical.Checked;
                    data.idsHigh = checkBoxIdsHigh.Checked;
                    data.idsMedium = checkBoxIdsMedium.Checked;
                    data.idsLow = checkBoxIdsLow.Checked;
                    data.idsInfo = checkBoxIdsInfo.Checked;
                    data.ipsCritical = checkBoxIpsCritical.Checked;
                    data.ipsHigh = checkBoxIpsHigh.Checked;
                    data.ipsMedium = checkBoxIpsMedium.Checked;
                    data.ipsLow = checkBoxIpsLow.Checked;
                    data.ipsInfo = checkBoxIpsInfo.Checked;
                    break;
                case FstaffCommon.FW_TYPE.CheckPoint:
                case FstaffCommon.FW_TYPE.IPCOM:
                    data.isDetection = checkBoxDetection.Checked;
                    data.isPrevention = checkBoxPrevention.Checked;
                    break;
            }

            // The whole slot is replaced with the new object, so values not read from the controls
            // above are not carried over from the old data.
            switch (pattern)
            {
                case FstaffGui.ATTACK_PATTERN.P1:
                    fd.ucWatchVirusDataLst[0] = data;
                    break;
                case FstaffGui.ATTACK_PATTERN.P2:
                    fd.ucWatchVirusDataLst[1] = data;
                    break;
                case FstaffGui.ATTACK_PATTERN.P3:
                    fd.ucWatchVirusDataLst[2] = data;
                    break;
                case FstaffGui.ATTACK_PATTERN.P4:
                    fd.ucWatchVirusDataLst[3] = data;
                    break;
                case FstaffGui.ATTACK_PATTERN.P5:
                    fd.ucWatchVirusDataLst[4] = data;
                    break;
            }

            return checkResult;
        }

        /// <summary>
        /// ucWatchVirusDataから、ピックアップファイルの値を表示する。
        /// </summary>
        private void UCWatchVirusLoad()
        {
            // Stays null for a pattern outside P1 to P5, which ends the load below with an empty
            // grid.
            UCWatchVirusData data = null;
            switch (pattern)
            {
                case FstaffGui.ATTACK_PATTERN.P1:
                    data = firewallData.ucWatchVirusDataLst[0];
                    break;
                case FstaffGui.ATTACK_PATTERN.P2:
                    data = firewallData.ucWatchVirusDataLst[1];
                    break;
                case FstaffGui.ATTACK_PATTERN.P3:
                    data = firewallData.ucWatchVirusDataLst[2];
                    break;
                case FstaffGui.ATTACK_PATTERN.P4:
                    data = firewallData.ucWatchVirusDataLst[3];
                    break;
                case FstaffGui.ATTACK_PATTERN.P5:
                    data = firewallData.ucWatchVirusDataLst[4];
                    break;
            }
            // With no saved slot the grid stays empty and the check boxes keep their designer
            // state.
            if (data == null)
            {
                return;
            }
            List<FilterData> filterDatas = data.filterList;
            // With no rows there is nothing to move or delete, so all three buttons are switched
            // off; the check boxes are still restored below.
            if (filterDatas.Count == 0)
            {
                this.buttonUp.Enabled = false;
                this.buttonDown.Enabled = false;
                this.buttonDelete.Enabled = false;
            }
            else
            {
                for (int i = 0; i < filterDatas.Count; i++)
                {
                    int rowIndex = this.dataGridView1.Rows.Add();
                    this.dataGridView1[0, rowIndex].Value = filterDatas[i].src;
                    this.dataGridView1[1, rowIndex].Value = filterDatas[i].dst;
                    this.dataGridView1[2, rowIndex].Value = filterDatas[i].name;
                    // Any value other than "Do", including null, is shown as the JP_SHINAI word.
                    if (filterDatas[i].active == "Do")
                    {
                        this.dataGridView1[3, rowIndex].Value = FstaffMLStatic.MW.JP_SURU;
                    }
                    else
                    {
                        this.dataGridView1[3, rowIndex].Value = FstaffMLStatic.MW.JP_SHINAI;
                    }
                }
                // Sets the Up/Down buttons as if the first row were selected: Up is disabled, and
                // Down is disabled too when there is only one row.
                this.changeUpDownButtonStatus(0);
                this.changeDeleteButtonStatus();
            }

            // Restores the same fields that saveData writes for this firewall type.
            switch (firewallData.fwType)
            {
                case FstaffCommon.FW_TYPE.PaloAlto:
                    checkBoxIdsCritical.Checked = data.idsCritical;
                    checkBoxIdsHigh.Checked = data.idsHigh;
                    checkBoxIdsMedium.Checked = data.idsMedium;
                    checkBoxIdsLow.Checked = data.idsLow;
                    checkBoxIdsInfo.Checked = data.idsInfo;
                    checkBoxIpsCritical.Checked = data.ipsCritical;
                    checkBoxIpsHigh.Checked = data.ipsHigh;
                    checkBoxIpsMedium.Checked = data.ipsMedium;
                    checkBoxIpsLow.Checked = data.ipsLow;
                    checkBoxIpsInfo.Checked = data.ipsInfo;
                    break;
                case FstaffCommon.FW_TYPE.CheckPoint:
                case FstaffCommon.FW_TYPE.IPCOM:
                    checkBoxDetection.Checked = data.isDetection;
                    checkBoxPrevention.Checked = data.isPrevention;
                    break;
            }
        }

        /// <summary>
        /// 行追加ボタンクリック
        /// </summary>
        private void buttonAddClick()
        {
            // Position index: 0 = top, 1 = bottom, 2 = above the current row, 3 = below the
            // current row.
            int idx = this.comboBoxAddPosition.SelectedIndex;
            if (this.dataGridView1.CurrentCell != null)
            {
                // Index of the current row; used by positions 2 and 3. For example, with the
                // cursor on row 2, position 2 inserts at index 2 and pushes the old row down,
                // while position 3 inserts at index 3.
                int nowSelectIndex = dataGridView1.CurrentCell.RowIndex;

                switch (idx)
                {
                    case 0:
                        // Each new row is filled with "*" in the three text columns and JP_SHINAI
                        // for notify, and its first cell becomes current, which raises RowEnter
                        // and updates the Up/Down buttons.
                        this.dataGridView1.Rows.Insert(0, 1);
                        this.dataGridView1[0, 0].Value = "*";
                        this.dataGridView1[1, 0].Value = "*";
                        this.dataGridView1[2, 0].Value = "*";
                        this.dataGridView1[3, 0].Value = FstaffMLStatic.MW.JP_SHINAI;
                        this.dataGridView1.CurrentCell = this.dataGridView1[0, 0];
                        break;

                    case 1:
                        this.dataGridView1.Rows.Add();
                        this.dataGridView1[0, this.dataGridView1.Rows.Count - 1].Value = "*";
                        this.dataGridView1[1, this.dataGridView1.Rows.Count - 1].Value = "*";
                        this.dataGridView1[2, this.dataGridView1.Rows.Count - 1].Value = "*";
                        this.dataGridView1[3, this.dataGridView1.Rows.Count - 1].Value = FstaffMLStatic.MW.JP_SHINAI;
                        this.dataGridView1.CurrentCell = this.dataGridView1[0, this.dataGridView1.Rows.Count - 1];
                        break;

                    case 2:
                        this.dataGridView1.Rows.Insert(nowSelectIndex, 1);
                        this.dataGridView1[0, nowSelectIndex].Value = "*";
                        this.dataGridView1[1, nowSelectIndex].Value = "*";
                        this.dataGridView1[2, nowSelectIndex].Value = "*";
                        this.dataGridView1[3, nowSelectIndex].Value = FstaffMLStatic.MW.JP_SHINAI;
                        this.dataGridView1.CurrentCell = this.dataGridView1[0, nowSelectIndex];
                        break;

                    case 3:
                        this.dataGridView1.Rows.Insert(nowSelectIndex + 1, 1);
                        this.dataGridView1[0, nowSelectIndex + 1].Value = "*";
                        this.dataGridView1[1, nowSelectIndex + 1].Value = "*";
                        this.dataGridView1[2, nowSelectIndex + 1].Value = "*";
                        this.dataGridView1[3, nowSelectIndex + 1].Value = FstaffMLStatic.MW.JP_SHINAI;
                        this.dataGridView1.CurrentCell = this.dataGridView1[0, nowSelectIndex + 1];
                        break;
                }
            }
            else
            {
                // With no current cell, only top and bottom can be resolved; the relative
                // positions show an error and add nothing.
                switch (idx)
                {
                    case 0:
                        this.dataGridView1.Rows.Insert(0, 1);
                        this.dataGridView1[0, 0].Value = "*";
                        this.dataGridView1[1, 0].Value = "*";
                        this.dataGridView1[2, 0].Value = "*";
                        this.dataGridView1[3, 0].Value = FstaffMLStatic.MW.JP_SHINAI;
                        this.dataGridView1.CurrentCell = this.dataGridView1[0, 0];
                        break;

                    case 1:
                        this.dataGridView1.Rows.Add();
                        this.dataGridView1[0, this.dataGridView1.Rows.Count - 1].Value = "*";
                        this.dataGridView1[1, this.dataGridView1.Rows.Count - 1].Value = "*";
                        this.dataGridView1[2, this.dataGridView1.Rows.Count - 1].Value = "*";
                        this.dataGridView1[3, this.dataGridView1.Rows.Count - 1].Value = FstaffMLStatic.MW.JP_SHINAI;
                        this.dataGridView1.CurrentCell = this.dataGridView1[0, this.dataGridView1.Rows.Count - 1];
                        break;

                    default:
                        ErrorMessage em = new ErrorMessage();
                        // The pattern's numeric value is appended to the label so the message
                        // names the pattern being edited.
                        em.name = FstaffMLStatic.MW.WORD_CONNE_SRC_DST_FILTER_PATERN + (int)pattern;
                        em.value = FstaffMLStatic.MW.WORD_NO_CHOICE_LINE;
                        em.detail = FstaffMLStatic.MW.WORD_CHOICE_LINE;

                        List<ErrorMessage> errMsgList = new List<ErrorMessage>();
                        errMsgList.Add(em);

                        FormError fe = new FormError(errMsgList);
                        fe.ShowDialog();
                        // Returns before the edit cycle and the button update, because no row was
                        // added.
                        return;
                }
            }

            // Starts and immediately ends an edit on the newly selected first cell of the new row.
            dataGridView1.BeginEdit(true);
            dataGridView1.EndEdit();

            // 削除ボタン状態切り替え
            this.changeDeleteButtonStatus();
        }

        /// <summary>
        /// 削除ボタン状態切り替え
        /// </summary>
        private void changeDeleteButtonStatus()
        {
            // Delete is enabled only for two or more rows, so this button cannot take the list
            // below one row; for example, 2 rows enables it, and after one deletion 1 row disables
            // it again.
            int rowCount = this.dataGridView1.Rows.Count;
            if (rowCount == 0 || rowCount == 1)
            {
                this.buttonDelete.Enabled = false;
            }
            else
            {
                this.buttonDelete.Enabled = true;
            }
        }

        /// <summary>
        /// CSVファイルを出力
        /// </summary>
        public void buttonCSVClick()
        {
            /* CSVファイル存在チェック用 */
            String fwId = firewallData.fwId;

            // The export folder is the CSV base directory plus a sub-folder named after the
            // firewall ID.
            String dir = FstaffUtil.getCsvBaseDirPath();

            String fwDir = dir + System.IO.Path.DirectorySeparatorChar + fwId;

            /* cvs格納パスに機器IDディレクトリが無い場合は作成する */
            if (!System.IO.Directory.Exists(fwDir))
            {
                // Created on demand so the save dialog can open inside it.
                System.IO.Directory.CreateDirectory(fwDir);
            }

            SaveFileDialog sfd = FstaffUtil.SaveFileDialog(fwDir);

            if (sfd.ShowDialog() == DialogResult.OK)
            {
                // Overwrites the chosen file (append is false).
                System.IO.StreamWriter sw = new System.IO.StreamWriter(sfd.FileName, false, Encoding.GetEncoding("UTF-8"));

                // Writes one line per grid row and no header line; each cell is wrapped in double
                // quotes, with null written as an empty pair.
                for (int i = 0; i <= this.dataGridView1.Rows.Count - 1; i++)
                {
                    for (int j = 0; j <= this.dataGridView1.Columns.Count - 1; j++)
                    {
                        StringBuilder sb = new StringBuilder();
                        sb.Append("\"");

                        if (this.dataGridView1.Rows[i].Cells[j].Value != null)
                        {
                            sb.Append(this.dataGridView1.Rows[i].Cells[j].Value.ToString());
                        }

                        sb.Append("\"");

                        // A comma follows every cell but the last, so a row of "*", "*", "*" and
                        // the notify word becomes four quoted fields separated by three commas.
                        if (j < this.dataGridView1.Columns.Count - 1)
                        {
                            sb.Append(",");
                        }

                        // StreamWriterに出力
                        sw.Write(sb.ToString());
                    }
                    // Lines end with CR LF on every platform.
                    sw.Write("\r\n");
                }
                sw.Close();
            }
        }

        /// <summary>
        /// 上へボタン
        /// </summary>
        private void upSaveList()
        {
            // Up is enabled only when the current row is not the first (see
            // changeUpDownButtonStatus), so the row above exists.
            int selectRowIndex = dataGridView1.CurrentCell.RowIndex;
            // The current row's cells are copied as strings before being overwritten, then written
            // into the row above; this swaps the two rows cell by cell instead of moving grid
            // rows.
            string[] wkStr = new string[dataGridView1.ColumnCount];

            for (int c = 0; c < dataGridView1.ColumnCount; c++)
            {
                wkStr[c] = dataGridView1[c, selectRowIndex].Value.ToString();
            }

            for (int c = 0; c < dataGridView1.ColumnCount; c++)
            {
                dataGridView1[c, selectRowIndex].Value = dataGridView1[c, selectRowIndex - 1].Value;
            }

            for (int c = 0; c < dataGridView1.ColumnCount; c++)
            {
                dataGridView1[c, selectRowIndex - 1].Value = wkStr[c];
            }

            // アップボタン・ダウンボタンを押したら強制的に移動後の行開始の1セル目を選択状態にする
            dataGridView1.CurrentCell = dataGridView1[0, selectRowIndex - 1];
        }

        /// <summary>
        /// 下へボタン
        /// </summary>
        private void downSaveList()
        {
            // Down is enabled only when the current row is not the last, so the row below exists.
            int selectRowIndex = dataGridView1.CurrentCell.RowIndex;
            string[] wkStr = new string[dataGridView1.ColumnCount];

            for (int c = 0; c < dataGridView1.ColumnCount; c++)
            {
                wkStr[c] = dataGridView1[c, selectRowIndex].Value.ToString();
            }

            for (int c = 0; c < dataGridView1.ColumnCount; c++)
            {
                // Same three-step swap as upSaveList, but with the next row.
                dataGridView1[c, selectRowIndex].Value = dataGridView1[c, selectRowIndex + 1].Value;
            }

            for (int c = 0; c < dataGridView1.ColumnCount; c++)
            {
                dataGridView1[c, selectRowIndex + 1].Value = wkStr[c];
            }

            // アップボタン・ダウンボタンを押したら強制的に移動後の行開始の1セル目を選択状態にする
            dataGridView1.CurrentCell = dataGridView1[0, selectRowIndex + 1];
        }

        /// <summary>
        /// 削除ボタン
        /// </summary>
        private void buttonDeleteClick()
        {
            // Removes the current row; Delete is enabled only when at least two rows exist.
            dataGridView1.Rows.RemoveAt(dataGridView1.CurrentCell.RowIndex);

            // 削除ボタン切る替え
            this.changeDeleteButtonStatus();
        }

        /// <summary>
        /// 上・下ボタンの状態変更
        /// </summary>
        /// <param name="rowIndex">選択行index</param>
        private void changeUpDownButtonStatus(int rowIndex)
        {
            // Example with three rows: index 0 disables Up and enables Down, index 1 enables both,
            // index 2 enables Up and disables Down; with one row both are disabled.
            int selectIndex = rowIndex;

            if (rowIndex == 0)
            {
                this.buttonUp.Enabled = false;
            }
            else
            {
                this.buttonUp.Enabled = true;
            }

            if (selectIndex == dataGridView1.RowCount - 1)
            {
                this.buttonDown.Enabled = false;
            }
            else
            {
                this.buttonDown.Enabled = true;
            }
        }

        /// <summary>
        /// 行編集終了時のチェック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView1CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            bool validateResult = true;
            // Collects the messages of failed checks; getErrMsgList supplies them to the error
            // dialog.
            DataCheck dataCheck = new DataCheck();

            switch (e.ColumnIndex)
            {
                // Source and destination columns must pass the wildcard/CIDR address check; the
                // virus name is limited to 255 characters by checkMaxStrings; the notify column is
                // not checked.
                case 0:
                    validateResult &= dataCheck.checkWildCidrIpAddr(e.FormattedValue.ToString(),
                                                                    FstaffMLStatic.MW.WORD_CONNE_SRC);
                    break;
                case 1:
                    validateResult &= dataCheck.checkWildCidrIpAddr(e.FormattedValue.ToString(),
                                                                    FstaffMLStatic.MW.WORD_CONNE_DST);
                    break;
                case 2:
                    validateResult &= dataCheck.checkMaxStrings(e.FormattedValue.ToString(),
                                                                FstaffMLStatic.MW.WORD_VIRUS_NAME, 255);
                    break;
            }

            // エラーチェック結果による制御
            if (!validateResult)
            {
                // The dialog is modal, so the user closes it before the grid continues.
                FormError err = new FormError(dataCheck.getErrMsgList());
                err.ShowDialog();

                // CancelEdit restores the cell's value from before the edit, and e.Cancel keeps
                // the focus in the cell so it cannot be left with a failed value.
                dataGridView1.CancelEdit();
                e.Cancel = true;
            }
        }

        /// <summary>
        /// 行編集完了
        /// </summary>
        /// <param name="e"></param>
        private void dataGridView1CellEndEdit(DataGridViewCellEventArgs e)
        {
            // 入力されていない場合は、"*"で補完する
            if (dataGridView1[e.ColumnIndex, e.RowIndex].Value == null)
            {
                // Empty or whitespace-only cells become "*", so for example a cleared source cell
                // or one holding only spaces is stored as "*".
                dataGridView1[e.ColumnIndex, e.RowIndex].Value = "*";
            }
            else if (dataGridView1[e.ColumnIndex, e.RowIndex].Value.ToString().Trim().Length == 0)
            {
                dataGridView1[e.ColumnIndex, e.RowIndex].Value = "*";
            }
        }

        #region イベント

        /// <summary>
        /// 画面読みこみイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UCWatchVirus_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// ＋ボタン押下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonAdd_Click(object sender, EventArgs e)
        {
            this.buttonAddClick();
        }

        /// <summary>
        /// CSV出力
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonCSV_Click(object sender, EventArgs e)
        {
            this.buttonCSVClick();
        }

        /// <summary>
        /// 上へボタン押下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonUp_Click(object sender, EventArgs e)
        {
            this.upSaveList();
        }

        /// <summary>
        /// 下へボタン押下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonDown_Click(object sender, EventArgs e)
        {
            this.downSaveList();
        }

        /// <summary>
        /// 削除ボタン押下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonDelete_Click(object sender, EventArgs e)
        {
            this.buttonDeleteClick();
        }

        /// <summary>
        /// （データグリッドビューの）行Enterで
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView1_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Each time a row becomes current, the Up/Down buttons are set for that row's
            // position.
            this.changeUpDownButtonStatus(e.RowIndex);
        }

        /// <summary>
        /// 行編集終了時チェック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView1_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            this.dataGridView1CellValidating(sender, e);
        }

        /// <summary>
        /// 行編集完了
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            this.dataGridView1CellEndEdit(e);
        }
        #endregion
    }
}

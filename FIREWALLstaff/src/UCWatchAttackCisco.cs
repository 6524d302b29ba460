/*
 * Edits one list of attack-watch filter rules (source, destination, attack name, notify flag) in a
 * grid and moves it between the grid and one of five slots of
 * FirewallData.ucWatchAttackDataCiscoLst, chosen by the attack pattern passed in. The data
 * constructor fills the grid from that slot. saveData builds a fresh rule list from the grid's
 * rows and writes it back to the same slot. Add, up, down and delete buttons edit rows in place,
 * and cell events validate input and turn blank cells into "*". The enabled state of the buttons
 * is kept in step with the row count and the selected row, and the move and delete code relies on
 * it.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using SytaZo.FIREWALLstaff.fstaff_util;
using System;
using System.Drawing;

namespace SytaZo.FIREWALLstaff.FIREWALLstaff
{
    public partial class UCWatchAttackCisco : UserControl
    {

        /// <summary>
        /// Source of the rules shown when the control is built with data; saveData writes to the
        /// FirewallData passed to it instead.
        /// </summary>
        public FirewallData firewallData;
        /// <summary>
        /// Picks which of the five list slots (P1 to P5 map to indexes 0 to 4) this control loads
        /// and saves.
        /// </summary>
        private FstaffGui.ATTACK_PATTERN pattern;


        /// <summary>
        /// Order matters: the fields must be set before loading, and InitializeComponent2 must swap
        /// in the notify combo column before UCAttackWatchCiscoLoad writes the notify values into
        /// column 3.
        /// </summary>
        public UCWatchAttackCisco(FirewallData firewallData, FstaffGui.ATTACK_PATTERN pattern)
        {
            this.firewallData = firewallData;
            this.pattern = pattern;
            InitializeComponent();
            InitializeComponent2();


            UCAttackWatchCiscoLoad();
        }

        /// <summary>
        /// Runs only the designer setup, so firewallData stays null, no combo column is swapped in
        /// and no rows are loaded.
        /// </summary>
        public UCWatchAttackCisco()
        {
            InitializeComponent();
        }

        #region 初期化処理

        /// <summary>
        /// 初期化処理
        /// </summary>
        private void InitializeComponent2()
        {
            //追加位置の初期設定は、リストの先頭に挿入に設定する。
            comboBoxAddPosition.SelectedIndex = 0;
            // Added here rather than in the designer, so row numbers in the header appear only
            // when the data constructor is used.
            this.dataGridView1.CellPainting += new DataGridViewCellPaintingEventHandler(dataGridView1_CellPainting);
            //タイトル列のソートを停止
            foreach (DataGridViewColumn column in dataGridView1.Columns)
            {
                // Row order is the rule order that saveData stores, so header clicks must not
                // re-sort it; only the up and down buttons change it.
                column.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            //通知
            DataGridViewComboBoxColumn column0 = new DataGridViewComboBoxColumn();
            // The combo offers only these two entries, and the load and save code maps them to and
            // from the strings "Do" and "Donot".
            column0.Items.Add(FstaffMLStatic.MW.JP_SURU);
            column0.Items.Add(FstaffMLStatic.MW.JP_SHINAI);
            column0.DataPropertyName = "ColumnNotify";
            // Inserting at the text column's index and then removing the text column leaves the
            // combo at index 3, which every [3, row] access in this class relies on.
            dataGridView1.Columns.Insert(dataGridView1.Columns["ColumnNotify"].Index, column0);
            dataGridView1.Columns.Remove("ColumnNotify");
            // Renamed after the Remove, so from here on the column cannot be looked up as
            // "ColumnNotify".
            column0.Name = FstaffMLStatic.MW.WORD_NOTIFY;

        }

        /// <summary>
        /// DataGridViewの行ヘッダー部分にカウントを表示させるための処理
        /// http://stackoverflow.com/questions/3927508/how-to-insert-row-numbers-in-a-datagridview-automatically/7000200#7000200
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView1_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Only row header cells pass this test: their column index is -1 and their row index
            // is 0 or more. The column header corner (-1, -1) and the data cells paint as usual.
            if (e.ColumnIndex < 0 && e.RowIndex >= 0)
            {
                // Draws the normal header background and border first, so the number is drawn on
                // top of it.
                e.Paint(e.ClipBounds, DataGridViewPaintParts.All);
                Rectangle indexRect = e.CellBounds;
                // Shrinks the box by 2 pixels on every side so the right-aligned number does not
                // touch the border.
                indexRect.Inflate(-2, -2);
                // Shows a 1-based number: row index 0 gets "1", and row index 4 gets "5".
                TextRenderer.DrawText(e.Graphics,
                    (e.RowIndex + 1).ToString(),
                    e.CellStyle.Font,
                    indexRect,
                    e.CellStyle.ForeColor,
                    TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
                // Stops the grid from painting the header again over the number.
                e.Handled = true;
            }
        }
        #endregion

        #region DataSave処理(FireWallDataへの保存処理)

        /// <summary>
        /// UserControlに入力されている値をFirewallDataクラスに格納する処理
        /// </summary>
        /// <param name="fd">フィルターオブジェクト</param>
        /// <param name="ctl">データを取得するためのフォーム</param>
        public bool saveData(FirewallData fd, Control ctl)
        {
            //fdは操作後
            UCWatchAttackCisco uc = (UCWatchAttackCisco)ctl;
            // Never set to false below, so the method always returns true.
            bool ret = true;

            List<FilterData> filterList = new List<FilterData>();

            // The loop count comes from this control's grid, while the cell values come from uc.
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                FilterData fltData = new FilterData();
                // An empty cell leaves the matching FilterData field at whatever FilterData sets
                // by default.
                if (uc.dataGridView1[0, i].Value != null)
                {
                    fltData.src = uc.dataGridView1[0, i].Value.ToString();
                }

                if (uc.dataGridView1[1, i].Value != null)
                {
                    fltData.dst = uc.dataGridView1[1, i].Value.ToString();
                }

                if (uc.dataGridView1[2, i].Value != null)
                {
                    fltData.name = uc.dataGridView1[2, i].Value.ToString();
                }

                if (uc.dataGridView1[3, i].Value != null)
                {
                    // Only the JP_SURU text becomes "Do"; any other non-null value becomes
                    // "Donot".
                    if (uc.dataGridView1[3, i].Value.ToString() == FstaffMLStatic.MW.JP_SURU)
                    {
                        fltData.active = "Do";
                    }
                    else
                    {
                        fltData.active = "Donot";
                    }
                }
                filterList.Add(fltData);
            }
            // A new object with a new list replaces the slot as a whole, so rows deleted in the
            // grid do not survive in the saved data.
            UCWatchAttackDataCisco ucWatchAttackDataCisco = new UCWatchAttackDataCisco();
            ucWatchAttackDataCisco.filterList = filterList;
            // A pattern value outside P1 to P5 matches no case, so nothing is stored and true is
            // still returned.
            switch (this.pattern)
            {
                case FstaffGui.ATTACK_PATTERN.P1:
                    fd.ucWatchAttackDataCiscoLst[0] = ucWatchAttackDataCisco;
                    break;

                case FstaffGui.ATTACK_PATTERN.P2:
                    fd.ucWatchAttackDataCiscoLst[1] = ucWatchAttackDataCisco;
                    break;

                case FstaffGui.ATTACK_PATTERN.P3:
                    fd.ucWatchAttackDataCiscoLst[2] = ucWatchAttackDataCisco;
                    break;

                case FstaffGui.ATTACK_PATTERN.P4:
                    fd.ucWatchAttackDataCiscoLst[3] = ucWatchAttackDataCisco;
                    break;

                case FstaffGui.ATTACK_PATTERN.P5:
                    fd.ucWatchAttackDataCiscoLst[4] = ucWatchAttackDataCisco;
                    break;
            }
            return ret;
        }

        #endregion

        #region 画面ロード処理 画面に対してFirewallDataの値を格納していく処理(反対方向)

        /// <summary>
        /// 画面ロード時に行う処理
        /// 画面に保持データを設定する処理
        /// </summary>
        private void UCAttackWatchCiscoLoad()
        {
            UCWatchAttackDataCisco ucWatchAttackDataCisco = null;
            // Same pattern-to-index mapping as saveData, so a control loads the slot it later
            // saves to.
            switch (pattern)
            {
                case FstaffGui.ATTACK_PATTERN.P1:
                    ucWatchAttackDataCisco = firewallData.ucWatchAttackDataCiscoLst[0];
                    break;

                case FstaffGui.ATTACK_PATTERN.P2:
                    ucWatchAttackDataCisco = firewallData.ucWatchAttackDataCiscoLst[1];
                    break;

                case FstaffGui.ATTACK_PATTERN.P3:
                    ucWatchAttackDataCisco = firewallData.ucWatchAttackDataCiscoLst[2];
                    break;

                case FstaffGui.ATTACK_PATTERN.P4:
                    ucWatchAttackDataCisco = firewallData.ucWatchAttackDataCiscoLst[3];
                    break;

                case FstaffGui.ATTACK_PATTERN.P5:
                    ucWatchAttackDataCisco = firewallData.ucWatchAttackDataCiscoLst[4];
                    break;
            }

            // An empty slot returns before any button handling, so the buttons keep their designer
            // state.
            if (ucWatchAttackDataCisco == null) 
            {
                return;
            }

            // filterList is used with no null check; a slot object whose list is null would throw
            // here.
            List<FilterData> filterList = ucWatchAttackDataCisco.filterList;
            // フィルタリストが0件の場合はボタンON・OFF制御を行っていないため、Enabled=falseにする。
            if (filterList.Count == 0)
            {
                // With no rows there is no current row to move or delete, so all three buttons
                // start disabled until rows exist.
                this.buttonUp.Enabled = false;
                this.buttonDown.Enabled = false;
                this.buttonDelete.Enabled = false;
                return;
            }
            else
            {
                //各カラムの値を挿入
                for (int j = 0; j < filterList.Count; j++)
                {
                    // Rows.Add() returns the new row's index, which is then used to fill its four
                    // cells.
                    int index = dataGridView1.Rows.Add();
                    this.dataGridView1[0, index].Value = filterList[j].src;
                    this.dataGridView1[1, index].Value = filterList[j].dst;
                    this.dataGridView1[2, index].Value = filterList[j].name;
                    // Any active value other than "Do", including null, shows as JP_SHINAI, and
                    // saveData then stores it as "Donot".
                    if (filterList[j].active == "Do")
                    {
                        this.dataGridView1[3, index].Value = FstaffMLStatic.MW.JP_SURU;
                    }
                    else
                    {
                        this.dataGridView1[3, index].Value = FstaffMLStatic.MW.JP_SHINAI;
                    }
                }

                // 上下ボタンの活性・非活性の制御
                changeUpDownButtonStatus(0);
                //DeleteButtonの状態を変える
                changeDeleteButtonStatus();
                // Called with 0 because the first row is treated as selected right after loading;
                // with one loaded row, both move buttons end up disabled.
                return;
            }
        }

        #endregion

        #region 追加ボタンのクリックイベント

        /// <summary>
        /// 追加ボタンのクリックイベント
        /// </summary>
        private void buttonAddClick()
        {
            // 0 inserts at the top, 1 appends at the bottom, 2 inserts before the current row, and
            // 3 inserts after it.
            int position = this.comboBoxAddPosition.SelectedIndex;
            if (dataGridView1.CurrentCell != null)
            {
                // Example: with current row 2, case 2 inserts at index 2 and pushes the old row 2
                // down to 3, while case 3 inserts at index 3 below it.
                int current = this.dataGridView1.CurrentCell.RowIndex;
                switch (position)
                {
                    case 0:
                        // A new rule starts with "*" in source, destination and name and JP_SHINAI
                        // as its notify value.
                        dataGridView1.Rows.Insert(0, 1);
                        dataGridView1[0, 0].Value = "*";
                        dataGridView1[1, 0].Value = "*";
                        dataGridView1[2, 0].Value = "*";
                        dataGridView1[3, 0].Value = FstaffMLStatic.MW.JP_SHINAI;
                        // Moving the current cell raises RowEnter, which refreshes the up and down
                        // buttons for the new row.
                        dataGridView1.CurrentCell = dataGridView1[0, 0];
                        break;
                    case 1:
                        dataGridView1.Rows.Add();
                        dataGridView1[0, dataGridView1.Rows.Count - 1].Value = "*";
                        dataGridView1[1, dataGridView1.Rows.Count - 1].Value = "*";
                        dataGridView1[2, dataGridView1.Rows.Count - 1].Value = "*";
                        dataGridView1[3, dataGridView1.Rows.Count - 1].Value = FstaffMLStatic.MW.JP_SHINAI;
                        dataGridView1.CurrentCell = dataGridView1[0, dataGridView1.Rows.Count - 1];
                        break;
                    case 2:
                        dataGridView1.Rows.Insert(current, 1);
                        dataGridView1[0, current].Value = "*";
                        dataGridView1[1, current].Value = "*";
                        dataGridView1[2, current].Value = "*";
                        dataGridView1[3, current].Value = FstaffMLStatic.MW.JP_SHINAI;
                        dataGridView1.CurrentCell = dataGridView1[0, current];
                        break;
                    case 3:
                        dataGridView1.Rows.Insert(current + 1, 1);
                        dataGridView1[0, current + 1].Value = "*";
                        dataGridView1[1, current + 1].Value = "*";
                        dataGridView1[2, current + 1].Value = "*";
                        dataGridView1[3, current + 1].Value = FstaffMLStatic.MW.JP_SHINAI;
                        dataGridView1.CurrentCell = dataGridView1[0, current + 1];
                        break;
                }
            }
            else
            {
                // With no current cell only top and bottom make sense, because cases 2 and 3 need
                // a current row index.
                switch (position)
                {
                    case 0:
                        dataGridView1.Rows.Insert(0, 1);
                        dataGridView1[0, 0].Value = "*";
                        dataGridView1[1, 0].Value = "*";
                        dataGridView1[2, 0].Value = "*";
                        dataGridView1[3, 0].Value = FstaffMLStatic.MW.JP_SHINAI;
                        dataGridView1.CurrentCell = dataGridView1[0, 0];
                        break;
                    case 1:
                        dataGridView1.Rows.Add();
                        dataGridView1[0, dataGridView1.Rows.Count - 1].Value = "*";
                        dataGridView1[1, dataGridView1.Rows.Count - 1].Value = "*";
                        dataGridView1[2, dataGridView1.Rows.Count - 1].Value = "*";
                        dataGridView1[3, dataGridView1.Rows.Count - 1].Value = FstaffMLStatic.MW.JP_SHINAI;
                        dataGridView1.CurrentCell = dataGridView1[0, dataGridView1.Rows.Count - 1];
                        break;
                    //何も行を選択していなかった時はエラーを出力する。
                    default:
                        // The dialog title is this label followed by the pattern's integer value.
                        var name = FstaffMLStatic.MW.WORD_ATTACK_SRC_DST_FILTER_PATERN + ((int)this.pattern).ToString(); //名前
                        var value = FstaffMLStatic.MW.WORD_NO_CHOICE_LINE; //値
                        var detail = FstaffMLStatic.MW.WORD_CHOICE_LINE; //詳細
                        var errmsg = new ErrorMessage() { name = name, value = value, detail = detail };
                        var list = new List<ErrorMessage>() { errmsg };
                        FormError error = new FormError(list);
                        error.ShowDialog();
                        // Returns before the edit and button refresh below, so the grid is left
                        // unchanged.
                        return;
                }
            }
            // Opens the new current cell for editing with its text selected, then commits it at
            // once.
            dataGridView1.BeginEdit(true);
            dataGridView1.EndEdit();
            // Only the delete button is refreshed here; the move buttons were already refreshed
            // when the current cell moved.
            changeDeleteButtonStatus();
            return;
        }

        #endregion

        #region 行のDelete状態を変えるメソッド

        /// <summary>
        /// 行のDelete状態を変えるメソッド
        /// </summary>
        private void changeDeleteButtonStatus()
        {
            int rowCount = this.dataGridView1.Rows.Count;
            // At least one row must remain: with 2 rows delete is enabled, and after one is
            // deleted it becomes disabled.
            if (rowCount == 0 || rowCount == 1)
            {
                this.buttonDelete.Enabled = false;
            }
            else
            {
                this.buttonDelete.Enabled = true;
            }
        }

        #endregion

        #region 上ボタンのクリックイベント

        /// <summary>
        /// 上ボタンのクリックイベント
        /// </summary>
        private void buttonUpClick()
        {
            // DataGridView1のカレントセルの行番号を取得
            int index = this.dataGridView1.CurrentCell.RowIndex;

            /*
              * 退避用の文字列配列の定義
              * DataGridView1のカラム数だけ定義
              */
            string[] wk = new string[this.dataGridView1.ColumnCount];

            // DataGridView1のカラムデータを退避用の文字列配列へコピー
            for (int i = 0; i < this.dataGridView1.ColumnCount; i++)
            {
                // Cell values are copied as strings, so after the swap both rows hold string
                // values.
                wk[i] = this.dataGridView1[i, index].Value.ToString();
            }

            // DataGridView1の下の列のカラムデータを上の列へコピー
            for (int i = 0; i < this.dataGridView1.ColumnCount; i++)
            {
                // index - 1 is only valid because buttonUp is disabled on row 0.
                this.dataGridView1[i, index].Value = this.dataGridView1[i, index - 1].Value;
            }

            // DataGridView1の上の列のカラムデータを下の列へコピー
            for (int i = 0; i < this.dataGridView1.ColumnCount; i++)
            {
                // Only cell values are swapped; the row objects stay where they are.
                this.dataGridView1[i, index - 1].Value = wk[i];
            }

            // Keeps the moved rule selected; the RowEnter this raises re-enables or disables the
            // up and down buttons for its new position.
            dataGridView1.CurrentCell = dataGridView1[0, index - 1];
        }

        #endregion

        #region 下ボタンのクリックイベント

        /// <summary>
        /// 下ボタンのクリックイベント
        /// </summary>
        private void buttonDownClick()
        {
            // DataGridView1のカレントセルの行番号を取得
            int index = this.dataGridView1.CurrentCell.RowIndex;

            /*
              * 退避用の文字列配列の定義
              * DataGridView1のカラム数だけ定義
              */
            string[] wk = new string[this.dataGridView1.ColumnCount];

            // DataGridView1のカラムデータを退避用の文字列配列へコピー
            for (int i = 0; i < this.dataGridView1.ColumnCount; i++)
            {
                // Same value-swap method as the up button, but with the row below.
                wk[i] = this.dataGridView1[i, index].Value.ToString();
            }

            // DataGridView1を下へ移動
            for (int i = 0; i < this.dataGridView1.ColumnCount; i++)
            {
                // index + 1 is only valid because buttonDown is disabled on the last row.
                this.dataGridView1[i, index].Value = this.dataGridView1[i, index + 1].Value;
            }

            // DataGridView1を下へ移動
            for (int i = 0; i < this.dataGridView1.ColumnCount; i++)
            {
                this.dataGridView1[i, index + 1].Value = wk[i];
            }

            // The selection follows the moved rule, and RowEnter refreshes the up and down
            // buttons.
            dataGridView1.CurrentCell = dataGridView1[0, index + 1];
        }

        #endregion

        #region 削除ボタンのクリックイベント

        /// <summary>
        /// 削除ボタンのクリックイベント
        /// </summary>
        private void buttonDeleteClick()
        {
            //カレントセルをもとに削除する行番号を取得
            this.dataGridView1.Rows.RemoveAt(this.dataGridView1.CurrentCell.RowIndex);

            //DeleteButtonの活性・非活性を制御する
            changeDeleteButtonStatus();
        }

        #endregion

        #region 上下ボタン活性非活性を制御するメソッド

        /// <summary>
        /// 上下ボタン活性非活性を制御するメソッド
        /// </summary>
        /// <param name="rowIndex"></param>
        private void changeUpDownButtonStatus(int rowIndex)
        {
            // パラメータの行番号を取得
            int selectedIndex = rowIndex;

            // 選択行が先頭行か判定(任意の行のCellにフォーカスを当てないとEnterイベントが発生しないため調整)
            if (rowIndex == 0)
            {
                this.buttonUp.Enabled = false;
            }
            else
            {
                this.buttonUp.Enabled = true;
            }

            // 選択行が末尾行か判定
            if (selectedIndex == this.dataGridView1.RowCount - 1)
            {
                this.buttonDown.Enabled = false;
            }
            else
            {
                this.buttonDown.Enabled = true;
            }
        }

        #endregion

        #region GridView Evnet 

        /// <summary>
        /// GridView Evnetの処理
        /// </summary>
        /// <param name="e"></param>
        private void dataGridView1CellEndEdit(DataGridViewCellEventArgs e)
        {
            //セルの値がnullか空だった場合
            if (dataGridView1[e.ColumnIndex, e.RowIndex].Value == null)
            {
                // An empty cell is stored as the wildcard "*", so saveData never gets a blank src,
                // dst or name from a cell that was edited.
                dataGridView1[e.ColumnIndex, e.RowIndex].Value = "*";
            }
            else if (dataGridView1[e.ColumnIndex, e.RowIndex].Value.ToString().Trim().Length == 0)
            {
                // Whitespace-only text is treated as empty too: "  " becomes "*".
                dataGridView1[e.ColumnIndex, e.RowIndex].Value = "*";
            }
        }
        #endregion

        #region 入力値チェック
        /// <summary>
        /// 入力値チェック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView1CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            //入力値チェックの基となるフラグ
            Boolean checkFlg = true;

            //入力値チェッククラスをインスタンス化
            DataCheck dc = new DataCheck();

            //dataGridView1のカラムインデックスで判定
            switch (e.ColumnIndex)
            {
                //送信元ネットワーク
                case 0:
                    // FormattedValue is the text being committed; the second argument is the field
                    // label passed along with it.
                    checkFlg &= dc.checkWildCidrIpAddr(e.FormattedValue.ToString(), FstaffMLStatic.MW.WORD_ATTACK_SRC);

                    break;

                //送信先ネットワーク
                case 1:
                    checkFlg &= dc.checkWildCidrIpAddr(e.FormattedValue.ToString(), FstaffMLStatic.MW.WORD_ATTACK_DST);

                    break;

                //攻撃名
                case 2:
                    // Attack names are limited to 255 characters.
                    checkFlg &= dc.checkMaxStrings(e.FormattedValue.ToString(), FstaffMLStatic.MW.WORD_ATTACK_NAME, 255);
                    break;
            }

            // Column 3 and any other column match no case, so checkFlg stays true and they are
            // never rejected.
            if (!checkFlg)
            {
                // The messages are those collected by the dc instance above.
                FormError error = new FormError(dc.getErrMsgList());
                error.ShowDialog();
                // CancelEdit puts back the cell's previous value, and e.Cancel keeps the focus on
                // the cell so the bad value is never committed.
                dataGridView1.CancelEdit();
                e.Cancel = true;
                return;
            }
        }
        #endregion

        #region ボタンのクリックイベント連携

        /// <summary>
        /// 追加ボタンのクリックイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonAdd_Click(object sender, EventArgs e)
        {
            // Each button handler only passes the click on to the matching method that holds the
            // logic.
            buttonAddClick();
        }

        /// <summary>
        /// 上ボタンのクリックイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonUp_Click(object sender, EventArgs e)
        {
            buttonUpClick();
        }

        /// <summary>
        /// 下ボタンのクリックイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonDown_Click(object sender, EventArgs e)
        {
            buttonDownClick();
        }

        /// <summary>
        /// 削除ボタンのクリックイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonDelete_Click(object sender, EventArgs e)
        {
            buttonDeleteClick();
        }
        #endregion

        #region GriverView リストコントロールのイベント連携

        /// <summary>
        /// 行選択時のイベントハンドラ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView1_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // e.RowIndex is the row being entered, so the move buttons match the new selection
            // after a click, an insert, a move or a delete.
            changeUpDownButtonStatus(e.RowIndex);
        }

        /// <summary>
        /// GridView Evnet 連携
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Runs after a cell's edit is committed, so the blank-to-"*" rule applies only to
            // values that passed validation.
            dataGridView1CellEndEdit(e);
        }

        /// <summary>
        /// GridView入力値チェック連携
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView1_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // The designer wires this handler, which runs before an edit is committed and can
            // refuse it by setting e.Cancel.
            dataGridView1CellValidating(sender, e);
        }
        #endregion
    }
}

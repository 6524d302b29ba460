/*
 * Edits one of five attack-detection settings held in a FirewallData: a grid of source,
 * destination and attack-name filters with a notify choice for each row, plus anomaly and
 * signature-level checkboxes. The data constructor stores its arguments, builds the controls, then
 * loads the slot chosen by pattern into the grid and the checkboxes. saveData later reads them
 * back into a new UCWatchAttackDataIPCOM and stores it in the same slot. Between those two calls
 * the grid is the only working copy: the add, delete, up and down handlers change its rows
 * directly, and the button-status helpers enable moves only where a neighbouring row exists and
 * delete only while more than one row remains. Cell validation checks addresses and names as they
 * are edited, and a cell that is emptied is reset to "*".
 */
using SytaZo.FIREWALLstaff.fstaff_util;
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using static SytaZo.FIREWALLstaff.fstaff_util.FstaffGui;

namespace SytaZo.FIREWALLstaff.FIREWALLstaff
{
    /// <summary>
    /// 個別機能管理＞IPCOM攻撃検知設定のユーザーコントロール
    /// </summary>
    public partial class UCWatchAttackIPCOM : UserControl
    {
        /// <summary>
        /// 設定情報
        /// </summary>
        public FirewallData firewallData;
        /// <summary>
        /// パターン
        /// </summary>
        private ATTACK_PATTERN pattern;
        /// <summary>
        /// オプション情報
        /// </summary>
        public OptionData optionData;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <returns></returns>
        public UCWatchAttackIPCOM(FirewallData firewallData, OptionData optionData, ATTACK_PATTERN pattern)
        {
            // These fields must be set before InitializeComponent2, which passes optionData to
            // NotifyUtil.judgeNotifyType, and before UCAttackWatchIPCOMLoad, which reads
            // firewallData and pattern.
            this.firewallData = firewallData;
            this.pattern = pattern;
            this.optionData = optionData;
            InitializeComponent();
            // Must run after InitializeComponent, because it replaces a designer column and so
            // needs the grid and the group boxes to exist already.
            InitializeComponent2();
            // Loading comes last, so the combo-box notify column is already in place when its
            // cells receive JP_SURU or JP_SHINAI.
            UCAttackWatchIPCOMLoad();

        }

        /// <summary>
        /// テスト用コンストラクタ
        /// </summary>
        /// <returns></returns>
        public UCWatchAttackIPCOM()
        {
            // firewallData, optionData and pattern keep their default values here, so
            // InitializeComponent2 receives a null optionData and no settings are loaded into the
            // grid or the checkboxes.
            InitializeComponent();
            InitializeComponent2();
        }

        /// <summary>
        /// 初期化(補足)
        /// </summary>
        /// <returns></returns>
        private void InitializeComponent2()
        {
            // 実行形態が ファイアウォール操作 の場合は、「通知」項目を表示しない。
            if(NotifyUtil.judgeNotifyType(optionData) == NotifyUtil.NOTIFY_TYPE.NewNotify)
            {
                // groupBox6 holds both the anomaly group and the signature-level group, so every
                // checkbox is hidden. saveData still reads their Checked states, which keep
                // whatever the load set.
                groupBox6.Visible = false;
            }
            //新規追加位置
            this.comboBoxAddPosition.SelectedIndex = 0;

            //行番号を描画するイベントメソッドを追加する
            this.dataGridView1.CellPainting += new DataGridViewCellPaintingEventHandler(dataGridView1_CellPainting);

            // Sorting is turned off on the designer columns, so the grid order stays the order
            // built with add, up and down. saveData writes the filter list in that same order.
            foreach (DataGridViewColumn cln in this.dataGridView1.Columns)
            {
                cln.SortMode = DataGridViewColumnSortMode.NotSortable;
            }

            // ComboBoxの設定
            DataGridViewComboBoxColumn comboBoxColumn = new DataGridViewComboBoxColumn();
            // These two entries are the only values the notify cell offers. saveData maps JP_SURU
            // to "Do" and anything else to "Donot", and the load maps them back the other way.
            comboBoxColumn.Items.Add(FstaffMLStatic.MW.JP_SURU);
            comboBoxColumn.Items.Add(FstaffMLStatic.MW.JP_SHINAI);
            comboBoxColumn.DataPropertyName = "ColumnNotify";

            // 列の差し替え
            this.dataGridView1.Columns.Insert(this.dataGridView1.Columns["ColumnNotify"].Index, comboBoxColumn);
            // Inserting at the old column's index before removing it keeps the notify column at
            // index 3, which saveData, the load and buttonAddClick all address by number. The new
            // column's Name is still empty at this point, so removing by "ColumnNotify" takes out
            // only the designer text column.
            this.dataGridView1.Columns.Remove("ColumnNotify");

            // ヘッダ設定
            comboBoxColumn.Name = FstaffMLStatic.MW.WORD_NOTIFY;
        }


        /// <summary>
        /// 書式の定義
        /// </summary>
        /// <returns></returns>
        void dataGridView1_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            //行ヘッダのセルのみ処理する
            if (e.ColumnIndex < 0 && e.RowIndex >= 0)
            {
                //セルの描画をいったん現在のスタイルで行う
                e.Paint(e.ClipBounds, DataGridViewPaintParts.All);

                //行番号を描画するのに使用する矩形を作成する
                Rectangle indexRect = e.CellBounds;
                // Shrinking the cell by 2 pixels on each side keeps the number off the header
                // border, and the Right flag puts it against the right edge. Row index 0 is drawn
                // as 1.
                indexRect.Inflate(-2, -2);
                //TextRendererを使用して、行番号を描画する
                TextRenderer.DrawText(e.Graphics,
                    (e.RowIndex + 1).ToString(),
                    e.CellStyle.Font,
                    indexRect,
                    e.CellStyle.ForeColor,
                    TextFormatFlags.Right | TextFormatFlags.VerticalCenter);

                //描画が完了したことを知らせる
                e.Handled = true;
            }
        }

        /// <summary>
        /// データの登録
        /// </summary>
        /// <param name="fd">設定情報</param>
        /// <param name="ctl">親コントロール</param>
        /// <returns>エラーの場合、False</returns>
        public bool saveData(FirewallData fd, Control ctl)
        {
            // rtnSts is never set to false in this method, so saveData always reports success.
            bool rtnSts = true;
            // Cell values come from ctl cast to this type, which throws InvalidCastException for
            // any other control. The row count and the checkboxes come from this instance.
            UCWatchAttackIPCOM uCWatchAttackIPCOM = (UCWatchAttackIPCOM)ctl;

            // 攻撃情報EX
            List<FilterData> filterList = new List<FilterData>();

            //各行の各セルの値をフィルタ情報に設定する
            for (int i = 0; i < this.dataGridView1.Rows.Count; i++)
            {
                // フィルタ情報
                FilterData scData = new FilterData();
                
                // Each null check leaves that FilterData field at its default instead of calling
                // ToString on null. A cell emptied by editing has already been reset to "*" by
                // dataGridView1CellEndEdit.
                if (uCWatchAttackIPCOM.dataGridView1[0, i].Value != null)
                {
                    scData.src = uCWatchAttackIPCOM.dataGridView1[0, i].Value.ToString();
                }
                if (uCWatchAttackIPCOM.dataGridView1[1, i].Value != null)
                {
                    scData.dst = uCWatchAttackIPCOM.dataGridView1[1, i].Value.ToString();
                }
                if (uCWatchAttackIPCOM.dataGridView1[2, i].Value != null)
                {
                    scData.name = uCWatchAttackIPCOM.dataGridView1[2, i].Value.ToString();
                }
                if (uCWatchAttackIPCOM.dataGridView1[3, i].Value != null)
                {
                    // Only the exact JP_SURU text becomes "Do"; JP_SHINAI or any other text
                    // becomes "Donot", and a null notify cell leaves active unset.
                    if(uCWatchAttackIPCOM.dataGridView1[3, i].Value.ToString() == FstaffMLStatic.MW.JP_SURU)
                    {
                        scData.active = "Do";
                    }
                    else
                    {
                        scData.active = "Donot";
                    }
                }
                // Rows are added in grid order, so the displayed order, as changed by add, up and
                // down, becomes the list order.
                filterList.Add(scData);
            }

            // 画面毎の攻撃情報
            UCWatchAttackDataIPCOM ucWatchAttackDataIPCOM = new UCWatchAttackDataIPCOM();
            // フィルタ情報
            ucWatchAttackDataIPCOM.filterList = filterList;

            // チェック情報
            ucWatchAttackDataIPCOM.isAno_TCP_port_scanning = cbAno_TCP_port_scanning.Checked;
            ucWatchAttackDataIPCOM.isAno_UDP_port_scanning = cbAno_UDP_port_scanning.Checked;
            ucWatchAttackDataIPCOM.isAno_Host_scanning = cbAno_Host_scanning.Checked;
            ucWatchAttackDataIPCOM.isAno_SYN_Flood_attack = cbAno_SYN_Flood_attack.Checked;
            ucWatchAttackDataIPCOM.isAno_ICMP_Flood_attack = cbAno_ICMP_Flood_attack.Checked;
            ucWatchAttackDataIPCOM.isAno_UDP_Flood_attack = cbAno_UDP_Flood_attack.Checked;
            ucWatchAttackDataIPCOM.isAno_UDP_Bomb_attack = cbAno_UDP_Bomb_attack.Checked;
            ucWatchAttackDataIPCOM.isAno_Very_Small_IP_Fragment_attack = cbAno_Very_Small_IP_Fragment_attack.Checked;
            ucWatchAttackDataIPCOM.isAno_Too_Many_IP_Fragment_attack = cbAno_Too_Many_IP_Fragment_attack.Checked;
            ucWatchAttackDataIPCOM.isAno_Fragmented_ICMP_attack = cbAno_Fragmented_ICMP_attack.Checked;
            ucWatchAttackDataIPCOM.isAno_Fragmented_IGMP_attack = cbAno_Fragmented_IGMP_attack.Checked;
            ucWatchAttackDataIPCOM.isAno_Empty_Fragment_attack = cbAno_Empty_Fragment_attack.Checked;
            ucWatchAttackDataIPCOM.isAno_Overlapped_Fragment_attack = cbAno_Overlapped_Fragment_attack.Checked;
            ucWatchAttackDataIPCOM.isAno_Large_ICMP_attack = cbAno_Large_ICMP_attack.Checked;
            ucWatchAttackDataIPCOM.isAno_Ping_of_Death_attack = cbAno_Ping_of_Death_attack.Checked;
            ucWatchAttackDataIPCOM.isAno_IP_Spoofing_attack = cbAno_IP_Spoofing_attack.Checked;
            ucWatchAttackDataIPCOM.isAno_Land_attack = cbAno_Land_attack.Checked;
            ucWatchAttackDataIPCOM.isAno_Smurf_attack = cbAno_Smurf_attack.Checked;
            ucWatchAttackDataIPCOM.isAno_Unrequested_ICMP_Echo_Reply_attack = cbAno_Unrequested_ICMP_Echo_Reply_attack.Checked;
            ucWatchAttackDataIPCOM.isAno_Fraggle_attack = cbAno_Fraggle_attack.Checked;
            ucWatchAttackDataIPCOM.isAno_FTP_Bounce_attack = cbAno_FTP_Bounce_attack.Checked;
            ucWatchAttackDataIPCOM.isAno_Snork_attack = cbAno_Snork_attack.Checked;
            ucWatchAttackDataIPCOM.isAno_Winnuke_attack = cbAno_Winnuke_attack.Checked;
            ucWatchAttackDataIPCOM.isAno_URL_Overflow_attack = cbAno_URL_Overflow_attack.Checked;
            ucWatchAttackDataIPCOM.isAno_SPAM_mail_attack = cbAno_SPAM_mail_attack.Checked;
            ucWatchAttackDataIPCOM.isAno_MIME_Overflow_attack = cbAno_MIME_Overflow_attack.Checked;
            ucWatchAttackDataIPCOM.isAno_Very_Small_TCP_Segment_attack = cbAno_Very_Small_TCP_Segment_attack.Checked;
            ucWatchAttackDataIPCOM.isSigHigh = cbSigHigh.Checked;
            ucWatchAttackDataIPCOM.isSigMedium = cbSigMedium.Checked;
            ucWatchAttackDataIPCOM.isSigLow = cbSigLow.Checked;
            // The four signature-level flags are separate checkboxes, so any combination of them,
            // including none, is stored as it stands.
            ucWatchAttackDataIPCOM.isSigNone = cbSigNone.Checked;

            // 件数分の設定
            switch (pattern)
            {
                // P1 to P5 select slots 0 to 4 of fd.ucWatchAttackDataIPCOMLst, the same mapping
                // UCAttackWatchIPCOMLoad reads from; any other pattern leaves the list unchanged.
                // The slot receives a new object rather than an update, so references to the old
                // entry keep the old values.
                case ATTACK_PATTERN.P1:
                    fd.ucWatchAttackDataIPCOMLst[0] = ucWatchAttackDataIPCOM;
                    break;
                case ATTACK_PATTERN.P2:
                    fd.ucWatchAttackDataIPCOMLst[1] = ucWatchAttackDataIPCOM;
                    break;
                case ATTACK_PATTERN.P3:
                    fd.ucWatchAttackDataIPCOMLst[2] = ucWatchAttackDataIPCOM;
                    break;
                case ATTACK_PATTERN.P4:
                    fd.ucWatchAttackDataIPCOMLst[3] = ucWatchAttackDataIPCOM;
                    break;
                case ATTACK_PATTERN.P5:
                    fd.ucWatchAttackDataIPCOMLst[4] = ucWatchAttackDataIPCOM;
                    break;
            }
            return rtnSts;
        }

        /// <summary>
        /// ロード
        /// </summary>
        private void UCAttackWatchIPCOMLoad()
        {
            // Stays null when pattern is not P1 to P5, which leads to the early return below.
            UCWatchAttackDataIPCOM ucWatchAttackDataIPCOM = null;
            switch (pattern)
            {
                case ATTACK_PATTERN.P1:
                    ucWatchAttackDataIPCOM = this.firewallData.ucWatchAttackDataIPCOMLst[0];
                    break;
                case ATTACK_PATTERN.P2:
                    ucWatchAttackDataIPCOM = this.firewallData.ucWatchAttackDataIPCOMLst[1];
                    break;
                case ATTACK_PATTERN.P3:
                    ucWatchAttackDataIPCOM = this.firewallData.ucWatchAttackDataIPCOMLst[2];
                    break;
                case ATTACK_PATTERN.P4:
                    ucWatchAttackDataIPCOM = this.firewallData.ucWatchAttackDataIPCOMLst[3];
                    break;
                case ATTACK_PATTERN.P5:
                    ucWatchAttackDataIPCOM = this.firewallData.ucWatchAttackDataIPCOMLst[4];
                    break;
            }


            // With no stored entry the grid stays empty, and every checkbox and row button keeps
            // its designer state.
            if (ucWatchAttackDataIPCOM == null) return;


            // filterList must not be null, because reading Count below would throw
            // NullReferenceException.
            List<FilterData> filterList = ucWatchAttackDataIPCOM.filterList;

            if (filterList.Count == 0)
            {
                // With no rows there is nothing to move or delete, so all three row buttons are
                // disabled; buttonAdd stays usable.
                buttonUp.Enabled = false;
                buttonDown.Enabled = false;
                buttonDelete.Enabled = false;
            }
            //フィルタ情報を表示する
            else
            {
                for (int i = 0; i < filterList.Count; i++)
                {
                    // Rows.Add returns the new row's index. Because the grid starts empty and
                    // AllowUserToAddRows is false, w equals i on each pass.
                    int w = this.dataGridView1.Rows.Add();
                    this.dataGridView1[0, w].Value = filterList[i].src;
                    this.dataGridView1[1, w].Value = filterList[i].dst;
                    this.dataGridView1[2, w].Value = filterList[i].name;


                    // Any active value other than "Do", including "Donot" and null, is shown as
                    // JP_SHINAI.
                    if (filterList[i].active == "Do")
                    {
                        this.dataGridView1[3, w].Value = FstaffMLStatic.MW.JP_SURU;
                    }
                    else
                    {
                        this.dataGridView1[3, w].Value = FstaffMLStatic.MW.JP_SHINAI;
                    }
                }
                // Button state is set for row 0. With one row both up and down end disabled; with
                // two or more rows only down is enabled.
                changeUpDownButtonStatus(0);
                // Delete is enabled only when at least two rows were loaded.
                changeDeleteButtonStatus();
            }

            // The checkbox states are restored even when groupBox6 is hidden, so they come through
            // a load and save unchanged.
            cbAno_TCP_port_scanning.Checked = ucWatchAttackDataIPCOM.isAno_TCP_port_scanning;
            cbAno_UDP_port_scanning.Checked = ucWatchAttackDataIPCOM.isAno_UDP_port_scanning;
            cbAno_Host_scanning.Checked = ucWatchAttackDataIPCOM.isAno_Host_scanning;
            cbAno_SYN_Flood_attack.Checked = ucWatchAttackDataIPCOM.isAno_SYN_Flood_attack;
            cbAno_ICMP_Flood_attack.Checked = ucWatchAttackDataIPCOM.isAno_ICMP_Flood_attack;
            cbAno_UDP_Flood_attack.Checked = ucWatchAttackDataIPCOM.isAno_UDP_Flood_attack;
            cbAno_UDP_Bomb_attack.Checked = ucWatchAttackDataIPCOM.isAno_UDP_Bomb_attack;
            cbAno_Very_Small_IP_Fragment_attack.Checked = ucWatchAttackDataIPCOM.isAno_Very_Small_IP_Fragment_attack;
            cbAno_Too_Many_IP_Fragment_attack.Checked = ucWatchAttackDataIPCOM.isAno_Too_Many_IP_Fragment_attack;
            cbAno_Fragmented_ICMP_attack.Checked = ucWatchAttackDataIPCOM.isAno_Fragmented_ICMP_attack;
            cbAno_Fragmented_IGMP_attack.Checked = ucWatchAttackDataIPCOM.isAno_Fragmented_IGMP_attack;
            cbAno_Empty_Fragment_attack.Checked = ucWatchAttackDataIPCOM.isAno_Empty_Fragment_attack;
            cbAno_Overlapped_Fragment_attack.Checked = ucWatchAttackDataIPCOM.isAno_Overlapped_Fragment_attack;
            cbAno_Large_ICMP_attack.Checked = ucWatchAttackDataIPCOM.isAno_Large_ICMP_attack;
            cbAno_Ping_of_Death_attack.Checked = ucWatchAttackDataIPCOM.isAno_Ping_of_Death_attack;
            cbAno_IP_Spoofing_attack.Checked = ucWatchAttackDataIPCOM.isAno_IP_Spoofing_attack;
            cbAno_Land_attack.Checked = ucWatchAttackDataIPCOM.isAno_Land_attack;
            cbAno_Smurf_attack.Checked = ucWatchAttackDataIPCOM.isAno_Smurf_attack;
            cbAno_Unrequested_ICMP_Echo_Reply_attack.Checked = ucWatchAttackDataIPCOM.isAno_Unrequested_ICMP_Echo_Reply_attack;
            cbAno_Fraggle_attack.Checked = ucWatchAttackDataIPCOM.isAno_Fraggle_attack;
            cbAno_FTP_Bounce_attack.Checked = ucWatchAttackDataIPCOM.isAno_FTP_Bounce_attack;
            cbAno_Snork_attack.Checked = ucWatchAttackDataIPCOM.isAno_Snork_attack;
            cbAno_Winnuke_attack.Checked = ucWatchAttackDataIPCOM.isAno_Winnuke_attack;
            cbAno_URL_Overflow_attack.Checked = ucWatchAttackDataIPCOM.isAno_URL_Overflow_attack;
            cbAno_SPAM_mail_attack.Checked = ucWatchAttackDataIPCOM.isAno_SPAM_mail_attack;
            cbAno_MIME_Overflow_attack.Checked = ucWatchAttackDataIPCOM.isAno_MIME_Overflow_attack;
            cbAno_Very_Small_TCP_Segment_attack.Checked = ucWatchAttackDataIPCOM.isAno_Very_Small_TCP_Segment_attack;
            cbSigHigh.Checked = ucWatchAttackDataIPCOM.isSigHigh;
            cbSigMedium.Checked = ucWatchAttackDataIPCOM.isSigMedium;
            cbSigLow.Checked = ucWatchAttackDataIPCOM.isSigLow;
            cbSigNone.Checked = ucWatchAttackDataIPCOM.isSigNone;



        }



        /// <summary>
        /// 追加ボタンクリック
        /// </summary>
        private void buttonAddClick()
        {
            // Index 0 adds at the top, 1 at the bottom, 2 before the current row and 3 after it,
            // matching the four resource strings loaded into comboBoxAddPosition.
            int selectedAddPosition = comboBoxAddPosition.SelectedIndex;

            // Without a current cell, as when the grid is empty, only top and bottom can be used.
            // Before and after have no row to refer to and fall to the error dialog in the else
            // branch.
            if (dataGridView1.CurrentCell != null)
            {
                int currentPos = dataGridView1.CurrentCell.RowIndex;

                switch (selectedAddPosition)
                {
                    //先頭
                    case 0:
                        this.dataGridView1.Rows.Insert(0, 1);

                        // Each new row starts as a match-all filter: "*" for source, destination
                        // and attack name, with notify set to JP_SHINAI.
                        this.dataGridView1[0, 0].Value = string.Copy("*");
                        this.dataGridView1[1, 0].Value = string.Copy("*");
                        this.dataGridView1[2, 0].Value = string.Copy("*");
                        this.dataGridView1[3, 0].Value = string.Copy(FstaffMLStatic.MW.JP_SHINAI);

                        // Setting CurrentCell to the new row lets the RowEnter handler recompute
                        // the up and down buttons for that row.
                        this.dataGridView1.CurrentCell = this.dataGridView1[0, 0];
                        break;

                    //末尾
                    case 1:
                        this.dataGridView1.Rows.Add();

                        this.dataGridView1[0, this.dataGridView1.Rows.Count - 1].Value = string.Copy("*");
                        this.dataGridView1[1, this.dataGridView1.Rows.Count - 1].Value = string.Copy("*");
                        this.dataGridView1[2, this.dataGridView1.Rows.Count - 1].Value = string.Copy("*");
                        this.dataGridView1[3, this.dataGridView1.Rows.Count - 1].Value = string.Copy(FstaffMLStatic.MW.JP_SHINAI);


                        // Rows.Count - 1 is the index of the row Rows.Add just appended, since
                        // AllowUserToAddRows is false and there is no trailing placeholder row.
                        this.dataGridView1.CurrentCell = this.dataGridView1[0, this.dataGridView1.Rows.Count - 1];
                        break;

                    //選択行の前
                    case 2:
                        // Inserting at the current index pushes the selected row down one place,
                        // so the new row takes its position.
                        this.dataGridView1.Rows.Insert(currentPos, 1);

                        this.dataGridView1[0, currentPos].Value = string.Copy("*");
                        this.dataGridView1[1, currentPos].Value = string.Copy("*");
                        this.dataGridView1[2, currentPos].Value = string.Copy("*");
                        this.dataGridView1[3, currentPos].Value = string.Copy(FstaffMLStatic.MW.JP_SHINAI);


                        this.dataGridView1.CurrentCell = this.dataGridView1[0, currentPos];
                        break;


                    //選択行の後
                    case 3:
                        // Example: with current row 2, the new row is inserted at index 3, filled
                        // and made current, and the old rows 3 onward each shift down by one.
                        this.dataGridView1.Rows.Insert(currentPos + 1, 1);

                        this.dataGridView1[0, (currentPos + 1)].Value = string.Copy("*");
                        this.dataGridView1[1, (currentPos + 1)].Value = string.Copy("*");
                        this.dataGridView1[2, (currentPos + 1)].Value = string.Copy("*");
                        this.dataGridView1[3, (currentPos + 1)].Value = string.Copy(FstaffMLStatic.MW.JP_SHINAI);


                        this.dataGridView1.CurrentCell = this.dataGridView1[0, (currentPos + 1)];
                        break;


                }

            }
            else
            {
                switch (selectedAddPosition)
                {
                    //先頭
                    case 0:
                        this.dataGridView1.Rows.Insert(0, 1);

                        this.dataGridView1[0, 0].Value = string.Copy("*");
                        this.dataGridView1[1, 0].Value = string.Copy("*");
                        this.dataGridView1[2, 0].Value = string.Copy("*");
                        this.dataGridView1[3, 0].Value = string.Copy(FstaffMLStatic.MW.JP_SHINAI);


                        this.dataGridView1.CurrentCell = this.dataGridView1[0, 0];
                        break;

                    //末尾
                    case 1:
                        this.dataGridView1.Rows.Add();

                        this.dataGridView1[0, this.dataGridView1.Rows.Count - 1].Value = string.Copy("*");
                        this.dataGridView1[1, this.dataGridView1.Rows.Count - 1].Value = string.Copy("*");
                        this.dataGridView1[2, this.dataGridView1.Rows.Count - 1].Value = string.Copy("*");
                        this.dataGridView1[3, this.dataGridView1.Rows.Count - 1].Value = string.Copy(FstaffMLStatic.MW.JP_SHINAI);


                        this.dataGridView1.CurrentCell = this.dataGridView1[0, this.dataGridView1.Rows.Count - 1];
                        break;
                    default:

                        // Reached only when no cell is current and position 2 or 3 is chosen. The
                        // title joins the filter-pattern word with the numeric value of pattern,
                        // and the method returns before any row is added.
                        ErrorMessage errMsg = new ErrorMessage();
                        errMsg.name = FstaffMLStatic.MW.WORD_ATTACK_SRC_DST_FILTER_PATERN + ((int)pattern).ToString();
                        errMsg.value = FstaffMLStatic.MW.WORD_NO_CHOICE_LINE;
                        errMsg.detail = FstaffMLStatic.MW.WORD_CHOICE_LINE;

                        FormError fError = new FormError(new List<ErrorMessage>{errMsg});
                        fError.ShowDialog();
                        return;
                }
            }

            //追加直後に編集不可になる対策
            this.dataGridView1.BeginEdit(true);
            // Starts an edit on the new current cell and ends it at once. Neither call runs on the
            // error path, which has already returned.
            this.dataGridView1.EndEdit();

            // Only the delete button is recomputed here; up and down follow from the RowEnter
            // raised for the new current cell.
            changeDeleteButtonStatus();


        }

        /// <summary>
        /// 削除ボタンの有効/無効設定
        /// </summary>
        private void changeDeleteButtonStatus()
        {
            int count = dataGridView1.Rows.Count;
            //行が1行以下の場合は、無効にする
            if (count == 0 || count == 1)
            {
                // Example: with two rows delete is enabled. Deleting one leaves a single row and
                // disables it again, so this button never removes the last row.
                this.buttonDelete.Enabled = false;
            }
            //行があれば、有効にする
            else
            {
                this.buttonDelete.Enabled = true;
            }

        }

        /// <summary>
        /// CSVボタンクリック
        /// </summary>
        private void buttonCSVClick()
        {
            // CSVファイル格納ディレクトリをCSVベースディレクトリ配下のファイアウォールIDのディレクトリとする
            string fwId = this.firewallData.fwId;
            // The file goes under a folder for each firewall, made of baseDirPath, the platform
            // separator and fwId. The folder is created on first use, so the save dialog can open
            // in it.
            string baseDirPath = FstaffUtil.getCsvBaseDirPath();
            string dirPath = baseDirPath + Path.DirectorySeparatorChar + fwId;

            //格納ディレクトリが無ければ作成しておく。
            if (!(System.IO.Directory.Exists(dirPath)))
            {
                System.IO.Directory.CreateDirectory(dirPath);
            }


            //保存を行うファイルの初期ディレクトリを指定して、保存ダイアログを表示する
            SaveFileDialog sfd = FstaffUtil.SaveFileDialog(dirPath);

            //ダイアログが「OK」ボタンで閉じられたら、書込み処理を行う。
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                // Passing false overwrites an existing file instead of appending to it.
                System.IO.StreamWriter sw = new System.IO.StreamWriter(sfd.FileName, false, System.Text.Encoding.GetEncoding("UTF-8"));

                //各行の各セルの値をファイルに書き込む
                for (int i = 0; i <= this.dataGridView1.Rows.Count - 1; i++)
                {
                    for (int j = 0; j <= this.dataGridView1.Columns.Count - 1; j++)
                    {
                        //StringBuilderクラス
                        StringBuilder line = new StringBuilder();

                        //文字列をダブルクォートで囲む
                        line.Append("\"");
                        // A null cell is written as an empty pair of quotes.
                        if (this.dataGridView1.Rows[i].Cells[j].Value != null)
                        {
                            line.Append(this.dataGridView1.Rows[i].Cells[j].Value.ToString());
                        }
                        line.Append("\"");

                        //文字列の末尾以外には,も追加する
                        if (j < this.dataGridView1.Columns.Count - 1)
                        {
                            line.Append(",");
                        }

                        //CSVファイルに書き込む
                        sw.Write(line.ToString());
                    }

                    //改行
                    sw.Write("\r\n");

                }

                //閉じる
                sw.Close();
            }
        }

        /// <summary>
        /// 上へボタンクリック
        /// </summary>
        private void buttonUpClick()
        {
            // Needs a current cell that is not on row 0, where currentPos - 1 would be -1;
            // changeUpDownButtonStatus disables the up button on row 0.
            int currentPos = dataGridView1.CurrentCell.RowIndex;
            int columnCnt = dataGridView1.ColumnCount;


            //選択行の各セルの値をストックする。
            String[] costFiltertext = new String[columnCnt];
            for (int i = 0; i < columnCnt; i++)
            {
                // ToString needs every cell of the row to be non-null. Rows made by add are filled
                // in all four cells, and an emptied cell is reset to "*" at end of edit.
                costFiltertext[i] = dataGridView1[i, currentPos].Value.ToString();
            }
            //選択行は、前の行の値を設定する。
            for (int i = 0; i < columnCnt; i++)
            {
                // The three passes swap the two rows cell by cell through the string copy.
                // Example: with current row 3, rows 3 and 2 exchange values and row 2 becomes
                // current, so repeated clicks carry the same entry upward.
                dataGridView1[i, currentPos].Value = dataGridView1[i, currentPos - 1].Value;
            }
            //前の行は、選択して場で保持していた値を設定する。
            for (int i = 0; i < columnCnt; i++)
            {
                dataGridView1[i, currentPos - 1].Value = costFiltertext[i];
            }

            // Moving the current cell raises RowEnter, which disables up once the entry reaches
            // row 0.
            dataGridView1.CurrentCell = dataGridView1[0, currentPos - 1];
        }

        /// <summary>
        /// 下へボタンクリック
        /// </summary>
        private void buttonDownClick()
        {
            // Mirror of buttonUpClick. The down button is disabled on the last row, where
            // currentPos + 1 would be past the end.
            int currentPos = dataGridView1.CurrentCell.RowIndex;
            int columnCnt = dataGridView1.ColumnCount;


            //選択行の各セルの値をストックする。
            String[] costFiltertext = new String[columnCnt];
            for (int i = 0; i < columnCnt; i++)
            {
                costFiltertext[i] = dataGridView1[i, currentPos].Value.ToString();
            }
            //選択行は、後の行の値を設定する。
            for (int i = 0; i < columnCnt; i++)
            {
                dataGridView1[i, currentPos].Value = dataGridView1[i, currentPos + 1].Value;
            }
            //後の行は、選択して場で保持していた値を設定する。
            for (int i = 0; i < columnCnt; i++)
            {
                dataGridView1[i, currentPos + 1].Value = costFiltertext[i];
            }

            // Selection follows the moved entry, so RowEnter disables down once it reaches the
            // last row.
            dataGridView1.CurrentCell = dataGridView1[0, currentPos + 1];
        }

        /// <summary>
        /// 削除ボタンクリック
        /// </summary>
        private void buttonDelClick()
        {
            // Needs a current cell. Delete is enabled only while two or more rows exist, so at
            // least one row remains after this removal.
            int currentPos = this.dataGridView1.CurrentCell.RowIndex;

            dataGridView1.Rows.RemoveAt(currentPos);

            // Only the delete button is recomputed here.
            changeDeleteButtonStatus();

        }


        /// <summary>
        /// 上へ/下へ」ボタンの有効/無効設定
        /// </summary>
        /// <param name="rowIndex"></param>
        private void changeUpDownButtonStatus(int rowIndex)
        {
            int rowNum = rowIndex;

            // Example with three rows: index 0 disables up and enables down, 1 enables both, and 2
            // enables up and disables down. With one row both are disabled.
            if (rowIndex == 0)
            {
                this.buttonUp.Enabled = false;
            }
            else
            {
                this.buttonUp.Enabled = true;
            }

            if (rowNum == this.dataGridView1.RowCount - 1)
            {
                this.buttonDown.Enabled = false;
            }
            else
            {
                this.buttonDown.Enabled = true;
            }
        }

        /// <summary>
        /// セルが検証中
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView1CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            bool result = true;
            DataCheck dataCheck = new DataCheck();

            // Columns 0 and 1 must pass checkWildCidrIpAddr, and column 2 may hold at most 255
            // characters under checkMaxStrings. The notify column, index 3, matches no case, so
            // result stays true.
            switch (e.ColumnIndex)
            {
                case 0:
                    result &= dataCheck.checkWildCidrIpAddr(e.FormattedValue.ToString(), FstaffMLStatic.MW.WORD_ATTACK_SRC);
                    break;
                case 1:
                    result &= dataCheck.checkWildCidrIpAddr(e.FormattedValue.ToString(), FstaffMLStatic.MW.WORD_ATTACK_DST);
                    break;
                case 2:
                    result &= dataCheck.checkMaxStrings(e.FormattedValue.ToString(), FstaffMLStatic.MW.WORD_ATTACK_NAME, 255);
                    break;
            }

            if (result == false)
            {
                // The messages come from the DataCheck instance created for this cell, so only
                // this cell's failure is listed.
                FormError err = new FormError(dataCheck.getErrMsgList());
                err.ShowDialog();

                //編集をキャンセルする
                this.dataGridView1.CancelEdit();
                // CancelEdit restores the value the cell had before editing, and e.Cancel keeps
                // this cell current, so focus cannot leave it until a value passes.
                e.Cancel = true; // 検証終了
            }
        }

        /// <summary>
        /// セル終了中
        /// </summary>
        /// <param name="e"></param>
        private void dataGridView1CellEndEdit(DataGridViewCellEventArgs e)
        {
            // Null or whitespace-only content, for example "   ", becomes "*", so an edited cell
            // never stays empty.
            if ((this.dataGridView1[e.ColumnIndex, e.RowIndex].Value == null) || (this.dataGridView1[e.ColumnIndex, e.RowIndex].Value.ToString().Trim().Length == 0))
            {
                this.dataGridView1[e.ColumnIndex, e.RowIndex].Value = "*";
            }

        }

        /**
         * イベントメソッド
         */

        // 追加
        private void buttonAdd_Click(object sender, EventArgs e)
        {
            buttonAddClick();
        }

        // CSVボタン
        private void buttonCSV_Click(object sender, EventArgs e)
        {
            buttonCSVClick();
        }

        // 上へボタン
        private void buttonUp_Click(object sender, EventArgs e)
        {
            buttonUpClick();
        }

        // 下へボタン
        private void buttonDown_Click(object sender, EventArgs e)
        {
            buttonDownClick();
        }

        // 削除ボタン
        private void buttonDel_Click(object sender, EventArgs e)
        {
            buttonDelClick();
        }

        // 行を入力する
        private void dataGridView1_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // e.RowIndex is the row being entered, so the up and down buttons follow the new
            // selection.
            changeUpDownButtonStatus(e.RowIndex);
        }
        // セル目が判定中
        private void dataGridView1_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // All checking and error display happen in dataGridView1CellValidating.
            dataGridView1CellValidating(sender, e);

                
        }
        // セルが終了中
        private void dataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Raised when an edit ends; the helper then fills an emptied cell with "*".
            dataGridView1CellEndEdit(e);
        }
    }
}

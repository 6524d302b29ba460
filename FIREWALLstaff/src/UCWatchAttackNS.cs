/*
 * Edits one attack-watch pattern slot: a grid of source, destination, attack-name and notify rows,
 * plus four arrays of check boxes for screening attacks and Deep Inspection severities. The
 * constructor stores the data and pattern, builds the controls, adjusts them in
 * InitializeComponent2, and then UCAttackWatchNSLoad copies slot getPatternIndex() of
 * firewallData.ucWatchAttackDataNSLst into them. The user adds rows at a position picked in the
 * combo box, deletes rows, or swaps rows up and down. Each cell is checked when the user leaves
 * it, and a cell left blank becomes "*". saveData builds a new data object from the grid and check
 * boxes and puts it in that same slot.
 */
#pragma warning disable 1591

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SytaZo.FIREWALLstaff.fstaff_util;
using static SytaZo.FIREWALLstaff.FIREWALLstaff.LayoutUtil;

namespace SytaZo.FIREWALLstaff.FIREWALLstaff
{
    /// <summary>
    /// 攻撃監視の設定（NetScreen/SSG など、専用の画面を持たない機種）。1パターン分の
    /// 攻撃元・攻撃先フィルタと、通知するスクリーニング攻撃・Deep Inspection の深刻度を
    /// firewallData.ucWatchAttackDataNSLst[パターン] に保存する。
    /// </summary>
    public class UCWatchAttackNS : UserControl
    {
        /// <summary>
        /// Read once, at construction, to load the slot. saveData writes to its fd argument
        /// instead.
        /// </summary>
        public FirewallData firewallData;
        /// <summary>
        /// Picks the list slot through getPatternIndex. Its numeric value also appears in the title
        /// of the add-row error.
        /// </summary>
        private FstaffGui.ATTACK_PATTERN pattern;
        public OptionData optionData;

        /// <summary>
        /// Builds the panel for one pattern slot and loads that slot's saved filters and flags.
        /// </summary>
        public UCWatchAttackNS(FirewallData firewallData, OptionData optionData, FstaffGui.ATTACK_PATTERN pattern)
        {
            this.firewallData = firewallData;
            this.pattern = pattern;
            this.optionData = optionData;
            this.InitializeComponent();
            InitializeComponent2();
            // Loading runs last, because it needs fields already set and every grid, button and
            // check box already built.
            UCAttackWatchNSLoad();
        }

        /// <summary>
        /// Runs after InitializeComponent because it changes the designer's controls.
        /// </summary>
        private void InitializeComponent2()
        {
            if (FstaffCommonStatic.isFormColorChange)
            {
                this.BackColor = FstaffCommonStatic.formBackColorRGB;
            }

            // Index 0 is the top position, so Add inserts at the top until the user picks another
            // position.
            comboBoxAddPosition.SelectedIndex = 0;
            dataGridView1.CellPainting += dataGridView1_CellPainting;

            // Header-click sorting is turned off because the grid's row order is the saved filter
            // order. Sorting would silently reorder the filters.
            foreach (DataGridViewColumn col in dataGridView1.Columns)
            {
                col.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
        }

        /// <summary>
        /// Draws a 1-based number in the row header (column index -1), so the numbers follow the
        /// filter order. Handled stops the default header painting.
        /// </summary>
        private void dataGridView1_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Row-header cells have ColumnIndex -1, and the column-header row has RowIndex -1.
            // Requiring RowIndex >= 0 leaves the column headers to the default painting.
            if (e.ColumnIndex < 0 && e.RowIndex >= 0)
            {
                // The background and border are drawn first, so the number appears on top of them.
                e.Paint(e.ClipBounds, DataGridViewPaintParts.All);
                Rectangle rc = e.CellBounds;
                // Shrinks the box by 2 pixels on each side. For example, a 40x21 header becomes
                // 36x17, which keeps the text off the border.
                rc.Inflate(-2, -2);
                // RowIndex 0 draws "1", so after a move or insert the numbers still run 1..n from
                // the top.
                TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(), e.CellStyle.Font, rc, e.CellStyle.ForeColor, TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
                e.Handled = true;
            }
        }

        /// <summary>
        /// 1～5のパターンを ucWatchAttackDataNSLst の添字 0～4 にする。それ以外は -1。
        /// </summary>
        private int getPatternIndex()
        {
            switch (pattern)
            {
                case FstaffGui.ATTACK_PATTERN.P1:
                    return 0;
                case FstaffGui.ATTACK_PATTERN.P2:
                    return 1;
                case FstaffGui.ATTACK_PATTERN.P3:
                    return 2;
                case FstaffGui.ATTACK_PATTERN.P4:
                    return 3;
                case FstaffGui.ATTACK_PATTERN.P5:
                    return 4;
            }
            // -1 tells both the loader and saveData to skip the list entirely.
            return -1;
        }

        /// <summary>
        /// Reads the rows from the grid of ctl and the flags from this control's check boxes. A
        /// null cell leaves that FilterData field at its default. The grid cells are checked as
        /// they are edited, so this returns true on every path.
        /// </summary>
        public bool saveData(FirewallData fd, Control ctl)
        {
            // The rows come from ctl, but the flags come from this control. The cast throws if ctl
            // is not a UCWatchAttackNS.
            UCWatchAttackNS u = (UCWatchAttackNS)ctl;
            bool dataSaveFlag = true;

            List<FilterData> filterList = new List<FilterData>();
            for (int loop = 0; loop < u.dataGridView1.Rows.Count; loop++)
            {
                FilterData data = new FilterData();
                if (u.dataGridView1[0, loop].Value != null)
                {
                    data.src = u.dataGridView1[0, loop].Value.ToString();
                }

                if (u.dataGridView1[1, loop].Value != null)
                {
                    data.dst = u.dataGridView1[1, loop].Value.ToString();
                }

                if (u.dataGridView1[2, loop].Value != null)
                {
                    data.name = u.dataGridView1[2, loop].Value.ToString();
                }

                // Only the exact JP_SURU text becomes "Do". JP_SHINAI or any other text becomes
                // "Donot", and a null cell leaves active at its default.
                if (u.dataGridView1[3, loop].Value != null)
                {
                    if (u.dataGridView1[3, loop].Value.ToString() == FstaffMLStatic.MW.JP_SURU)
                    {
                        data.active = "Do";
                    }
                    else
                    {
                        data.active = "Donot";
                    }
                }

                // The list order is the grid's row order, top to bottom, whatever row numbers the
                // headers show.
                filterList.Add(data);
            }

            // A new object is created on every save, so any field not assigned below keeps the
            // type's default instead of the earlier slot value.
            UCWatchAttackDataNS d = new UCWatchAttackDataNS();
            d.filterList = filterList;

            // Each index must match the label order given to addCheckBoxes and the order used in
            // UCAttackWatchNSLoad. For example, checkBoxAlert[6] is labelled "Port Scanning" and
            // maps to saPortScan.
            d.seSynFlood = this.checkBoxEmergency[0].Checked;
            d.seTeardropAttack = this.checkBoxEmergency[1].Checked;
            d.sePingOfDeath = this.checkBoxEmergency[2].Checked;

            d.saWinNukeAttack = this.checkBoxAlert[0].Checked;
            d.saIpSpoofing = this.checkBoxAlert[1].Checked;
            d.saSourceRouteIpOption = this.checkBoxAlert[2].Checked;
            d.saLandAttack = this.checkBoxAlert[3].Checked;
            d.saIcmpFlood = this.checkBoxAlert[4].Checked;
            d.saUdpFlood = this.checkBoxAlert[5].Checked;
            d.saPortScan = this.checkBoxAlert[6].Checked;
            d.saAddressSweep = this.checkBoxAlert[7].Checked;

            d.scMaliciousUrl = this.checkBoxCritical[0].Checked;
            d.scSrcIpSessionLimit = this.checkBoxCritical[1].Checked;
            d.scSynFragment = this.checkBoxCritical[2].Checked;
            d.scNoTcpFlag = this.checkBoxCritical[3].Checked;
            d.scUnKnownProtocol = this.checkBoxCritical[4].Checked;
            d.scBadIpOption = this.checkBoxCritical[5].Checked;
            d.scDstIpSessionLimit = this.checkBoxCritical[6].Checked;
            d.scZipFileBlocked = this.checkBoxCritical[7].Checked;
            d.scJavaAppletBlocked = this.checkBoxCritical[8].Checked;
            d.scExeFileBlocked = this.checkBoxCritical[9].Checked;
            d.scActivexControlBlocked = this.checkBoxCritical[10].Checked;
            d.scIcmpFragment = this.checkBoxCritical[11].Checked;
            d.scLargeIcmpPacket = this.checkBoxCritical[12].Checked;
            d.scSynAndFinBits = this.checkBoxCritical[13].Checked;
            d.scFinButNoAckBit = this.checkBoxCritical[14].Checked;
            d.scSynAckAckProxyDos = this.checkBoxCritical[15].Checked;
            d.scFragmentedTraffic = this.checkBoxCritical[16].Checked;

            // Severity indices run from 0 (Critical) to 4 (Info), in the order of the Deep
            // Inspection labels.
            d.depCritical = this.checkBoxDeepInspection[0].Checked;
            d.depHigh = this.checkBoxDeepInspection[1].Checked;
            d.depMedium = this.checkBoxDeepInspection[2].Checked;
            d.depLow = this.checkBoxDeepInspection[3].Checked;
            d.depInfo = this.checkBoxDeepInspection[4].Checked;

            // Patterns 1 to 5 map to slots 0 to 4, and the slot is replaced by a new object. Any
            // other pattern value leaves fd unchanged.
            int idx = getPatternIndex();
            if (idx >= 0)
            {
                fd.ucWatchAttackDataNSLst[idx] = d;
            }

            return dataSaveFlag;
        }

        private void UCAttackWatchNSLoad()
        {
            // For a pattern outside 1..5, filter stays null and the method returns early.
            UCWatchAttackDataNS filter = null;
            int idx = getPatternIndex();
            if (idx >= 0)
            {
                filter = firewallData.ucWatchAttackDataNSLst[idx];
            }

            // With no saved data for this slot, the grid stays empty and every check box stays
            // unchecked.
            if (filter == null)
            {
                return;
            }

            List<FilterData> filterList = filter.filterList;
            // An empty saved list disables Up, Down and Delete, since there is no row to act on.
            if (filterList.Count == 0)
            {
                buttonUp.Enabled = false;
                buttonDown.Enabled = false;
                buttonDelete.Enabled = false;
            }
            else
            {
                for (int loop = 0; loop < filterList.Count; loop++)
                {
                    // Rows.Add returns the index of the appended row, and each cell is set through
                    // that index.
                    int buffer = dataGridView1.Rows.Add();
                    dataGridView1[0, buffer].Value = filterList[loop].src;
                    dataGridView1[1, buffer].Value = filterList[loop].dst;
                    dataGridView1[2, buffer].Value = filterList[loop].name;
                    // Any value other than "Do", null included, shows as JP_SHINAI. Saving that
                    // row again then stores "Donot".
                    if (filterList[loop].active == "Do")
                    {
                        dataGridView1[3, buffer].Value = FstaffMLStatic.MW.JP_SURU;
                    }
                    else
                    {
                        dataGridView1[3, buffer].Value = FstaffMLStatic.MW.JP_SHINAI;
                    }
                }

                // Assumes the first row is current. With three rows, Up is disabled and Down is
                // enabled; with one row, both are disabled.
                changeUpDownButtonStatus(0);
                changeDeleteButtonStatus();
            }

            // The check boxes are restored with the same index mapping that saveData reads back.
            this.checkBoxEmergency[0].Checked = filter.seSynFlood;
            this.checkBoxEmergency[1].Checked = filter.seTeardropAttack;
            this.checkBoxEmergency[2].Checked = filter.sePingOfDeath;

            this.checkBoxAlert[0].Checked = filter.saWinNukeAttack;
            this.checkBoxAlert[1].Checked = filter.saIpSpoofing;
            this.checkBoxAlert[2].Checked = filter.saSourceRouteIpOption;
            this.checkBoxAlert[3].Checked = filter.saLandAttack;
            this.checkBoxAlert[4].Checked = filter.saIcmpFlood;
            this.checkBoxAlert[5].Checked = filter.saUdpFlood;
            this.checkBoxAlert[6].Checked = filter.saPortScan;
            this.checkBoxAlert[7].Checked = filter.saAddressSweep;

            this.checkBoxCritical[0].Checked = filter.scMaliciousUrl;
            this.checkBoxCritical[1].Checked = filter.scSrcIpSessionLimit;
            this.checkBoxCritical[2].Checked = filter.scSynFragment;
            this.checkBoxCritical[3].Checked = filter.scNoTcpFlag;
            this.checkBoxCritical[4].Checked = filter.scUnKnownProtocol;
            this.checkBoxCritical[5].Checked = filter.scBadIpOption;
            this.checkBoxCritical[6].Checked = filter.scDstIpSessionLimit;
            this.checkBoxCritical[7].Checked = filter.scZipFileBlocked;
            this.checkBoxCritical[8].Checked = filter.scJavaAppletBlocked;
            this.checkBoxCritical[9].Checked = filter.scExeFileBlocked;
            this.checkBoxCritical[10].Checked = filter.scActivexControlBlocked;
            this.checkBoxCritical[11].Checked = filter.scIcmpFragment;
            this.checkBoxCritical[12].Checked = filter.scLargeIcmpPacket;
            this.checkBoxCritical[13].Checked = filter.scSynAndFinBits;
            this.checkBoxCritical[14].Checked = filter.scFinButNoAckBit;
            this.checkBoxCritical[15].Checked = filter.scSynAckAckProxyDos;
            this.checkBoxCritical[16].Checked = filter.scFragmentedTraffic;

            this.checkBoxDeepInspection[0].Checked = filter.depCritical;
            this.checkBoxDeepInspection[1].Checked = filter.depHigh;
            this.checkBoxDeepInspection[2].Checked = filter.depMedium;
            this.checkBoxDeepInspection[3].Checked = filter.depLow;
            this.checkBoxDeepInspection[4].Checked = filter.depInfo;
        }

        private void buttonAddClick()
        {
            // Combo index 0 inserts at the top and 1 at the end. Index 2 inserts before the
            // current row and 3 after it. For example, with row 2 current, choice 2 inserts at 2
            // and choice 3 inserts at 3.
            int selectIndex = comboBoxAddPosition.SelectedIndex;
            int index;
            if (selectIndex == 0)
            {
                index = 0;
            }
            else if (selectIndex == 1)
            {
                // Inserting at an index equal to Rows.Count appends the row.
                index = dataGridView1.Rows.Count;
            }
            else if (this.dataGridView1.CurrentCell != null)
            {
                index = dataGridView1.CurrentCell.RowIndex + (selectIndex == 3 ? 1 : 0);
            }
            else
            {
                // "Before" or "after" with no current row shows an error titled with the pattern
                // number, and no row is added.
                ErrorMessage error = new ErrorMessage();
                error.name = FstaffMLStatic.MW.WORD_ATTACK_SRC_DST_FILTER_PATERN + (int)(pattern);
                error.value = FstaffMLStatic.MW.WORD_NO_CHOICE_LINE;
                error.detail = FstaffMLStatic.MW.WORD_CHOICE_LINE;
                List<ErrorMessage> errorList = new List<ErrorMessage>() { error };
                FormError formError = new FormError(errorList);
                formError.ShowDialog();
                return;
            }

            dataGridView1.Rows.Insert(index, 1);
            // A new row matches anything ("*") and does not notify, until the user edits it.
            dataGridView1[0, index].Value = "*";
            dataGridView1[1, index].Value = "*";
            dataGridView1[2, index].Value = "*";
            dataGridView1[3, index].Value = FstaffMLStatic.MW.JP_SHINAI;
            // Making the new row current means the next delete, move, or before/after insert
            // refers to it.
            dataGridView1.CurrentCell = dataGridView1[0, index];

            this.dataGridView1.BeginEdit(true);
            this.dataGridView1.EndEdit();

            changeDeleteButtonStatus();
        }

        private void changeDeleteButtonStatus()
        {
            // Delete is disabled at zero or one row, so the grid cannot be emptied from the UI.
            // For example, with 2 rows, deleting one leaves 1 row and disables Delete.
            int rows = dataGridView1.Rows.Count;
            if (rows == 0 || rows == 1)
            {
                buttonDelete.Enabled = false;
            }
            else
            {
                buttonDelete.Enabled = true;
            }
        }

        /// <summary>
        /// Swaps every cell of the current row with the row above (offset -1) or below (+1).
        /// The up and down buttons are enabled only where that row exists.
        /// </summary>
        private void moveRow(int offset)
        {
            // Needs a current cell, and a neighbour row at index + offset; the Up and Down enable
            // states keep that row in range.
            int index = this.dataGridView1.CurrentCell.RowIndex;
            // All columns of the current row are saved first, so they survive being overwritten by
            // the neighbour's values.
            object[] tmp = new object[dataGridView1.ColumnCount];
            for (int loop = 0; loop < dataGridView1.ColumnCount; loop++)
                tmp[loop] = dataGridView1[loop, index].Value;

            for (int loop = 0; loop < dataGridView1.ColumnCount; loop++)
                dataGridView1[loop, index].Value = dataGridView1[loop, index + offset].Value;

            for (int loop = 0; loop < dataGridView1.ColumnCount; loop++)
                dataGridView1[loop, index + offset].Value = tmp[loop];

            // The selection follows the moved row. For example, moving row 1 down in a three-row
            // grid swaps it with row 2 and makes row 2 current.
            this.dataGridView1.CurrentCell = dataGridView1[0, index + offset];
        }

        private void changeUpDownButtonStatus(int rowIndex)
        {
            // With three rows, row 0 allows only Down and row 2 allows only Up. A single row
            // disables both.
            buttonUp.Enabled = (rowIndex != 0);
            buttonDown.Enabled = (rowIndex != dataGridView1.RowCount - 1);
        }

        private void buttonDeleteClick()
        {
            // Removes the current row. Delete is enabled only while two or more rows exist.
            this.dataGridView1.Rows.RemoveAt(dataGridView1.CurrentCell.RowIndex);
            changeDeleteButtonStatus();
        }

        /// <summary>
        /// A cell left null or holding only whitespace becomes "*".
        /// </summary>
        private void dataGridView1CellEndEdit(DataGridViewCellEventArgs e)
        {
            // Runs after the edit is committed. A cleared cell is stored as "*" rather than left
            // empty.
            object value = dataGridView1[e.ColumnIndex, e.RowIndex].Value;
            if (value == null || value.ToString().Trim().Length == 0)
            {
                dataGridView1[e.ColumnIndex, e.RowIndex].Value = "*";
            }
        }

        /// <summary>
        /// Source and destination must pass the wildcard/CIDR address check, and the attack name is
        /// limited to 255 characters. The notify column holds only the drop-down values.
        /// </summary>
        private void dataGridView1CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            bool dataCheckResult = true;
            DataCheck dataCheck = new DataCheck();

            // Column 3 (notify) falls through to default, because its combo box allows only its
            // two listed values.
            switch (e.ColumnIndex)
            {
                case 0:
                    // FormattedValue is the text being committed, before it is stored in Value.
                    dataCheckResult &= dataCheck.checkWildCidrIpAddr(e.FormattedValue.ToString(), FstaffMLStatic.MW.WORD_ATTACK_SRC);
                    break;
                case 1:
                    dataCheckResult &= dataCheck.checkWildCidrIpAddr(e.FormattedValue.ToString(), FstaffMLStatic.MW.WORD_ATTACK_DST);
                    break;
                case 2:
                    dataCheckResult &= dataCheck.checkMaxStrings(e.FormattedValue.ToString(), FstaffMLStatic.MW.WORD_ATTACK_NAME, 255);
                    break;
                default:
                    break;
            }

            // On failure the dialog lists the error, CancelEdit restores the previous value, and
            // e.Cancel keeps the user in the cell.
            if (!dataCheckResult)
            {
                FormError formError1 = new FormError(dataCheck.getErrMsgList());
                formError1.ShowDialog();
                dataGridView1.CancelEdit();
                e.Cancel = true;
            }
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            buttonAddClick();
        }

        private void buttonUp_Click(object sender, EventArgs e)
        {
            moveRow(-1);
        }

        private void buttonDown_Click(object sender, EventArgs e)
        {
            moveRow(1);
        }

        private void buttonDel_Click(object sender, EventArgs e)
        {
            buttonDeleteClick();
        }

        /// <summary>
        /// e.RowIndex is the row being entered, so the arrows follow every change of current row.
        /// </summary>
        private void dataGridView1_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            changeUpDownButtonStatus(e.RowIndex);
        }

        private void dataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            dataGridView1CellEndEdit(e);
        }

        private void dataGridView1_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            dataGridView1CellValidating(sender, e);
        }

        #region コンポーネント デザイナで生成されたコード

        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The four check-box groups are filled by addCheckBoxes. Each group is then placed 6
        /// pixels below the Bottom of the group above it, so the groups' heights set the control's
        /// total height.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBoxFilter = new GroupBox();
            this.dataGridView1 = new DataGridView();
            this.ColumnSrc = new DataGridViewTextBoxColumn();
            this.ColumnDst = new DataGridViewTextBoxColumn();
            this.ColumnAttack = new DataGridViewTextBoxColumn();
            this.ColumnNotify = new DataGridViewComboBoxColumn();
            this.label2 = new Label();
            this.comboBoxAddPosition = new ComboBox();
            this.buttonAdd = new Button();
            this.buttonDelete = new Button();
            this.buttonUp = new Button();
            this.buttonDown = new Button();
            this.groupBoxEmergency = new GroupBox();
            this.groupBoxAlert = new GroupBox();
            this.groupBoxCritical = new GroupBox();
            this.groupBoxDeepInspection = new GroupBox();
            this.groupBoxFilter.SuspendLayout();
            ((ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxFilter
            // 
            this.groupBoxFilter.Controls.Add(this.dataGridView1);
            this.groupBoxFilter.Controls.Add(this.label2);
            this.groupBoxFilter.Controls.Add(this.comboBoxAddPosition);
            this.groupBoxFilter.Controls.Add(this.buttonAdd);
            this.groupBoxFilter.Controls.Add(this.buttonDelete);
            this.groupBoxFilter.Controls.Add(this.buttonUp);
            this.groupBoxFilter.Controls.Add(this.buttonDown);
            this.groupBoxFilter.Location = new Point(3, 3);
            this.groupBoxFilter.Name = "groupBoxFilter";
            this.groupBoxFilter.Size = new Size(720, 180);
            this.groupBoxFilter.TabIndex = 0;
            this.groupBoxFilter.TabStop = false;
            this.groupBoxFilter.Text = FstaffMLStatic.MW.WORD_ATTACK_SRC_DST_FILTER_PATERN;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] {
            this.ColumnSrc,
            this.ColumnDst,
            this.ColumnAttack,
            this.ColumnNotify});
            this.dataGridView1.Location = new Point(8, 18);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowTemplate.Height = 21;
            this.dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new Size(594, 124);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.CellEndEdit += new DataGridViewCellEventHandler(this.dataGridView1_CellEndEdit);
            this.dataGridView1.CellValidating += new DataGridViewCellValidatingEventHandler(this.dataGridView1_CellValidating);
            this.dataGridView1.RowEnter += new DataGridViewCellEventHandler(this.dataGridView1_RowEnter);
            // 
            // ColumnSrc / ColumnDst / ColumnAttack / ColumnNotify
            // 
            this.ColumnSrc.HeaderText = FstaffMLStatic.MW.WORD_ATTACK_SRC;
            this.ColumnSrc.Name = "ColumnSrc";
            this.ColumnSrc.Width = 150;
            this.ColumnDst.HeaderText = FstaffMLStatic.MW.WORD_ATTACK_DST;
            this.ColumnDst.Name = "ColumnDst";
            this.ColumnDst.Width = 150;
            this.ColumnAttack.HeaderText = FstaffMLStatic.MW.WORD_ATTACK_NAME;
            this.ColumnAttack.Name = "ColumnAttack";
            this.ColumnAttack.Width = 160;
            // The notify cell may hold only these two words; saveData stores JP_SURU as "Do" and
            // anything else as "Donot".
            this.ColumnNotify.HeaderText = FstaffMLStatic.MW.WORD_NOTIFY;
            this.ColumnNotify.Items.AddRange(new object[] {
            FstaffMLStatic.MW.JP_SURU,
            FstaffMLStatic.MW.JP_SHINAI});
            this.ColumnNotify.Name = FstaffMLStatic.MW.WORD_NOTIFY;
            this.ColumnNotify.Width = 80;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(8, 153);
            this.label2.Name = "label2";
            this.label2.Text = "追加位置 :";
            // 
            // comboBoxAddPosition
            // 
            this.comboBoxAddPosition.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxAddPosition.FormattingEnabled = true;
            // The index follows the order: 0 top, 1 end, 2 before the current row, 3 after it.
            this.comboBoxAddPosition.Items.AddRange(new object[] {
            "先頭",
            "末尾",
            "選択行の前",
            "選択行の後"});
            this.comboBoxAddPosition.Location = new Point(104, 149);
            this.comboBoxAddPosition.Name = "comboBoxAddPosition";
            this.comboBoxAddPosition.Size = new Size(96, 20);
            this.comboBoxAddPosition.TabIndex = 1;
            // 
            // buttonAdd / buttonDelete / buttonUp / buttonDown
            // 
            this.buttonAdd.Location = new Point(206, 148);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new Size(96, 23);
            this.buttonAdd.TabIndex = 2;
            this.buttonAdd.Text = FstaffMLStatic.MW.WORD_ADD;
            this.buttonAdd.UseVisualStyleBackColor = true;
            this.buttonAdd.Click += new EventHandler(this.buttonAdd_Click);
            this.buttonDelete.Location = new Point(308, 148);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new Size(96, 23);
            this.buttonDelete.TabIndex = 3;
            this.buttonDelete.Text = FstaffMLStatic.MW.WORD_DELETE;
            this.buttonDelete.UseVisualStyleBackColor = true;
            this.buttonDelete.Click += new EventHandler(this.buttonDel_Click);
            this.buttonUp.Location = new Point(410, 148);
            this.buttonUp.Name = "buttonUp";
            this.buttonUp.Size = new Size(46, 23);
            this.buttonUp.TabIndex = 4;
            this.buttonUp.Text = "↑";
            this.buttonUp.UseVisualStyleBackColor = true;
            this.buttonUp.Click += new EventHandler(this.buttonUp_Click);
            this.buttonDown.Location = new Point(460, 148);
            this.buttonDown.Name = "buttonDown";
            this.buttonDown.Size = new Size(46, 23);
            this.buttonDown.TabIndex = 5;
            this.buttonDown.Text = "↓";
            this.buttonDown.UseVisualStyleBackColor = true;
            this.buttonDown.Click += new EventHandler(this.buttonDown_Click);
            // 
            // groupBoxEmergency / Alert / Critical : screening attacks by log level
            // 
            this.checkBoxEmergency = addCheckBoxes(this.groupBoxEmergency, "checkBoxEmergency", new string[] {
                "TCP SYNフラッディング", "Teardrop攻撃", "Ping of Death攻撃" });
            this.groupBoxEmergency.Location = new Point(3, 189);
            this.groupBoxEmergency.Name = "groupBoxEmergency";
            this.groupBoxEmergency.Width = 720;
            this.groupBoxEmergency.TabIndex = 1;
            this.groupBoxEmergency.TabStop = false;
            this.groupBoxEmergency.Text = "スクリーニング (Emergency)";
            this.checkBoxAlert = addCheckBoxes(this.groupBoxAlert, "checkBoxAlert", new string[] {
                "Win Nuke攻撃", "IPスプーフィング", "送信元ルーティング(IPオプション)", "Land攻撃",
                "ICMPフラッディング", "UDPフラッディング", "Port Scanning", "Address Sweep" });
            this.groupBoxAlert.Location = new Point(3, this.groupBoxEmergency.Bottom + 6);
            this.groupBoxAlert.Name = "groupBoxAlert";
            this.groupBoxAlert.Width = 720;
            this.groupBoxAlert.TabIndex = 2;
            this.groupBoxAlert.TabStop = false;
            this.groupBoxAlert.Text = "スクリーニング (Alert)";
            this.checkBoxCritical = addCheckBoxes(this.groupBoxCritical, "checkBoxCritical", new string[] {
                "危険なサイトへのアクセス", "送信元IP 同時セッション数の制限", "TCP SYN パケットの断片化",
                "TCPフラグなしの不正なパケットのブロック", "未知のプロトコルのブロック", "IPヘッダの不正なオプション項目のブロック",
                "宛先IP 同時セッション数の制限", "ZIPファイルのダウンロード制限", "Javaアプレットのブロック",
                "EXEファイルのダウンロード制限", "ActiveXコントロールのブロック", "ICMP Fragment",
                "Large ICMP Packet", "SYN and FIN bits", "FIN but no ACK bit",
                "SYN-ACK-ACK Proxy DoS", "Fragmented Traffic" });
            this.groupBoxCritical.Location = new Point(3, this.groupBoxAlert.Bottom + 6);
            this.groupBoxCritical.Name = "groupBoxCritical";
            this.groupBoxCritical.Width = 720;
            this.groupBoxCritical.TabIndex = 3;
            this.groupBoxCritical.TabStop = false;
            this.groupBoxCritical.Text = "スクリーニング (Critical)";
            // 
            // groupBoxDeepInspection : matched by severity
            // 
            this.checkBoxDeepInspection = addCheckBoxes(this.groupBoxDeepInspection, "checkBoxDeepInspection", new string[] {
                "緊急 (Critical)", "高 (High)", "中 (Medium)", "低 (Low)", "情報 (Info)" });
            this.groupBoxDeepInspection.Location = new Point(3, this.groupBoxCritical.Bottom + 6);
            this.groupBoxDeepInspection.Name = "groupBoxDeepInspection";
            this.groupBoxDeepInspection.Width = 720;
            this.groupBoxDeepInspection.TabIndex = 4;
            this.groupBoxDeepInspection.TabStop = false;
            this.groupBoxDeepInspection.Text = "Deep Inspection";
            // 
            // UCWatchAttackNS
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxFilter);
            this.Controls.Add(this.groupBoxEmergency);
            this.Controls.Add(this.groupBoxAlert);
            this.Controls.Add(this.groupBoxCritical);
            this.Controls.Add(this.groupBoxDeepInspection);
            this.Name = "UCWatchAttackNS";
            this.Size = new Size(730, this.groupBoxDeepInspection.Bottom + 6);
            this.groupBoxFilter.ResumeLayout(false);
            this.groupBoxFilter.PerformLayout();
            ((ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
        }

        private GroupBox groupBoxFilter;
        /// <summary>
        /// Column indices follow the AddRange order: 0 source, 1 destination, 2 attack name, 3
        /// notify. The loader, saveData and the validator all address cells by these numbers.
        /// </summary>
        private DataGridView dataGridView1;
        private DataGridViewTextBoxColumn ColumnSrc;
        private DataGridViewTextBoxColumn ColumnDst;
        private DataGridViewTextBoxColumn ColumnAttack;
        private DataGridViewComboBoxColumn ColumnNotify;
        private Label label2;
        private ComboBox comboBoxAddPosition;
        private Button buttonAdd;
        private Button buttonDelete;
        private Button buttonUp;
        private Button buttonDown;
        private GroupBox groupBoxEmergency;
        private GroupBox groupBoxAlert;
        private GroupBox groupBoxCritical;
        private GroupBox groupBoxDeepInspection;
        /// <summary>
        /// Each array's index order is the label order passed to addCheckBoxes. Changing a label
        /// list means changing the index mapping in both saveData and UCAttackWatchNSLoad.
        /// </summary>
        private CheckBox[] checkBoxEmergency;
        private CheckBox[] checkBoxAlert;
        private CheckBox[] checkBoxCritical;
        private CheckBox[] checkBoxDeepInspection;

        #endregion
    }
}

#pragma warning restore 1591

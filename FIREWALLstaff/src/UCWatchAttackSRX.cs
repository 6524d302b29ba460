/*
 * Edits one pattern's attack-watch settings as a filter grid plus three banks of check boxes, and
 * moves them between the screen and a UCWatchAttackDataSRX. The constructor builds the controls,
 * then UCAttackWatchSRXLoad copies the object in the pattern's slot of
 * firewallData.ucWatchAttackDataSRXLst into the grid rows and check boxes. saveData does the
 * reverse: it builds a fresh object and stores it in that slot. In between, the add, delete, up
 * and down buttons reshape the grid, CellValidating rejects bad addresses and over-long names, and
 * the up, down and delete buttons are enabled from the current row and the row count.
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
    /// 攻撃監視の設定（Juniper SRX）。1パターン分の攻撃元・攻撃先フィルタと、通知する
    /// スクリーン(IDS)攻撃・IDP 検知／防御の深刻度を firewallData.ucWatchAttackDataSRXLst[パターン] に保存する。
    /// </summary>
    public class UCWatchAttackSRX : UserControl
    {
        /// <summary>
        /// Read by UCAttackWatchSRXLoad to find the saved settings for this pattern.
        /// </summary>
        public FirewallData firewallData;
        /// <summary>
        /// Chooses the slot through getPatternIndex, and its integer value is appended to the
        /// caption of the "no row chosen" error in buttonAddClick.
        /// </summary>
        private FstaffGui.ATTACK_PATTERN pattern;
        public OptionData optionData;

        /// <summary>
        /// Builds the panel for one pattern slot and loads that slot's saved filters and flags.
        /// </summary>
        public UCWatchAttackSRX(FirewallData firewallData, OptionData optionData, FstaffGui.ATTACK_PATTERN pattern)
        {
            // The fields are set before the controls are built because the load step at the end
            // reads firewallData and pattern.
            this.firewallData = firewallData;
            this.pattern = pattern;
            this.optionData = optionData;
            // Order matters: InitializeComponent creates the controls, InitializeComponent2
            // adjusts them, and only then can the load write rows and check states into them.
            this.InitializeComponent();
            InitializeComponent2();
            UCAttackWatchSRXLoad();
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

            // Index 0 is the first add position, so a new row goes to the top until the user picks
            // another position.
            comboBoxAddPosition.SelectedIndex = 0;
            // Hooked here rather than in the designer code so that row numbers are drawn by
            // dataGridView1_CellPainting.
            dataGridView1.CellPainting += dataGridView1_CellPainting;

            foreach (DataGridViewColumn col in dataGridView1.Columns)
            {
                // saveData keeps rows in display order, so a header-click sort would silently
                // change the saved filter order.
                col.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
        }

        /// <summary>
        /// Draws a 1-based number in the row header (column index -1), so the numbers follow the
        /// filter order. Handled stops the default header painting.
        /// </summary>
        private void dataGridView1_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.ColumnIndex < 0 && e.RowIndex >= 0)
            {
                // Paints the header's normal background and border first, so the number is drawn
                // on top of them.
                e.Paint(e.ClipBounds, DataGridViewPaintParts.All);
                Rectangle rc = e.CellBounds;
                // Shrinking the rectangle by 2 px on each side keeps the right-aligned number off
                // the header border.
                rc.Inflate(-2, -2);
                TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(), e.CellStyle.Font, rc, e.CellStyle.ForeColor, TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
                e.Handled = true;
            }
        }

        /// <summary>
        /// 1～5のパターンを ucWatchAttackDataSRXLst の添字 0～4 にする。それ以外は -1。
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
            // With no matching case, saveData leaves the list untouched and the load finds no
            // data.
            return -1;
        }

        /// <summary>
        /// Reads the rows from the grid of ctl and the flags from this control's check boxes. A
        /// null cell leaves that FilterData field at its default. The grid cells are checked as
        /// they are edited, so this returns true on every path.
        /// </summary>
        public bool saveData(FirewallData fd, Control ctl)
        {
            // A ctl that is not a UCWatchAttackSRX makes this cast throw InvalidCastException.
            UCWatchAttackSRX u = (UCWatchAttackSRX)ctl;
            bool dataSaveFlag = true;

            List<FilterData> filterList = new List<FilterData>();
            // Rows are read top to bottom, so grid row 1 becomes filterList[0] and the order on
            // screen is the stored order.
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

                if (u.dataGridView1[3, loop].Value != null)
                {
                    // Only the exact JP_SURU text maps to "Do". The load maps "Do" back to JP_SURU
                    // and any other value to JP_SHINAI, so the notify choice survives a save and
                    // load.
                    if (u.dataGridView1[3, loop].Value.ToString() == FstaffMLStatic.MW.JP_SURU)
                    {
                        data.active = "Do";
                    }
                    else
                    {
                        data.active = "Donot";
                    }
                }

                filterList.Add(data);
            }

            UCWatchAttackDataSRX d = new UCWatchAttackDataSRX();
            d.filterList = filterList;

            // The index-to-field mapping here must match UCAttackWatchSRXLoad one for one. Check
            // box n is saved into the same field that the load puts back into check box n.
            d.ipAddressSpoof = this.checkBoxIds[0].Checked;
            d.ipAddressSweep = this.checkBoxIds[1].Checked;
            d.portScan = this.checkBoxIds[2].Checked;
            d.winNukeAttack = this.checkBoxIds[3].Checked;
            d.landAttack = this.checkBoxIds[4].Checked;
            d.teardropAttack = this.checkBoxIds[5].Checked;
            d.icmpFragment = this.checkBoxIds[6].Checked;
            d.pingOfDeathAttack = this.checkBoxIds[7].Checked;
            d.largeSizeIcmpPacket = this.checkBoxIds[8].Checked;
            d.blockFragmentTraffic = this.checkBoxIds[9].Checked;
            d.srcIpBasedSesLimit = this.checkBoxIds[10].Checked;
            d.dstIpBasedSesLimit = this.checkBoxIds[11].Checked;
            d.synAckAckProxy = this.checkBoxIds[12].Checked;
            d.badIpOption = this.checkBoxIds[13].Checked;
            d.recordRouteOption = this.checkBoxIds[14].Checked;
            d.timestampOption = this.checkBoxIds[15].Checked;
            d.securityOption = this.checkBoxIds[16].Checked;
            d.streamOption = this.checkBoxIds[17].Checked;
            d.looseSourceRouteOption = this.checkBoxIds[18].Checked;
            d.strictSourceRouteOption = this.checkBoxIds[19].Checked;
            d.sourceRouteOption = this.checkBoxIds[20].Checked;
            d.synFragmentPacket = this.checkBoxIds[21].Checked;
            d.synAndFinFlagsSetPacket = this.checkBoxIds[22].Checked;
            d.finFlagWithoutAckFlagSet = this.checkBoxIds[23].Checked;
            d.tcpPacketWithoutFlagSet = this.checkBoxIds[24].Checked;
            d.unknownProtocol = this.checkBoxIds[25].Checked;
            d.icmpFlood = this.checkBoxIds[26].Checked;
            d.udpFlood = this.checkBoxIds[27].Checked;
            d.synFlood = this.checkBoxIds[28].Checked;

            // Detect and prevent each have five severities at indexes 0 to 4, Critical down to
            // Info, in the same order as their labels.
            d.idpdCritical = this.checkBoxIdpDetect[0].Checked;
            d.idpdMajor = this.checkBoxIdpDetect[1].Checked;
            d.idpdMinor = this.checkBoxIdpDetect[2].Checked;
            d.idpdWarning = this.checkBoxIdpDetect[3].Checked;
            d.idpdInfo = this.checkBoxIdpDetect[4].Checked;

            d.idppCritical = this.checkBoxIdpPrevent[0].Checked;
            d.idppMajor = this.checkBoxIdpPrevent[1].Checked;
            d.idppMinor = this.checkBoxIdpPrevent[2].Checked;
            d.idppWarning = this.checkBoxIdpPrevent[3].Checked;
            d.idppInfo = this.checkBoxIdpPrevent[4].Checked;

            // Patterns 1 to 5 map to slots 0 to 4, and the slot is replaced by a new object. Any
            // other pattern value leaves fd unchanged.
            int idx = getPatternIndex();
            if (idx >= 0)
            {
                fd.ucWatchAttackDataSRXLst[idx] = d;
            }

            return dataSaveFlag;
        }

        private void UCAttackWatchSRXLoad()
        {
            // filter stays null for an out-of-range pattern, and then the early return below is
            // taken.
            UCWatchAttackDataSRX filter = null;
            int idx = getPatternIndex();
            if (idx >= 0)
            {
                filter = firewallData.ucWatchAttackDataSRXLst[idx];
            }

            // With no saved data for this slot, the grid stays empty and every check box stays
            // unchecked.
            if (filter == null)
            {
                return;
            }

            List<FilterData> filterList = filter.filterList;
            // An empty list leaves the grid empty, so move and delete are switched off because
            // they need a current row.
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
                    // Rows.Add returns the new row's index, and the cells are then filled through
                    // that index.
                    int buffer = dataGridView1.Rows.Add();
                    dataGridView1[0, buffer].Value = filterList[loop].src;
                    dataGridView1[1, buffer].Value = filterList[loop].dst;
                    dataGridView1[2, buffer].Value = filterList[loop].name;
                    // A null or unknown active value shows as JP_SHINAI.
                    if (filterList[loop].active == "Do")
                    {
                        dataGridView1[3, buffer].Value = FstaffMLStatic.MW.JP_SURU;
                    }
                    else
                    {
                        dataGridView1[3, buffer].Value = FstaffMLStatic.MW.JP_SHINAI;
                    }
                }

                // Sets the buttons as if row 0 is current: up is off, and down is on only when
                // there is more than one row.
                changeUpDownButtonStatus(0);
                changeDeleteButtonStatus();
            }

            // Check states are restored even when the filter list was empty, because they are
            // independent of the grid.
            this.checkBoxIds[0].Checked = filter.ipAddressSpoof;
            this.checkBoxIds[1].Checked = filter.ipAddressSweep;
            this.checkBoxIds[2].Checked = filter.portScan;
            this.checkBoxIds[3].Checked = filter.winNukeAttack;
            this.checkBoxIds[4].Checked = filter.landAttack;
            this.checkBoxIds[5].Checked = filter.teardropAttack;
            this.checkBoxIds[6].Checked = filter.icmpFragment;
            this.checkBoxIds[7].Checked = filter.pingOfDeathAttack;
            this.checkBoxIds[8].Checked = filter.largeSizeIcmpPacket;
            this.checkBoxIds[9].Checked = filter.blockFragmentTraffic;
            this.checkBoxIds[10].Checked = filter.srcIpBasedSesLimit;
            this.checkBoxIds[11].Checked = filter.dstIpBasedSesLimit;
            this.checkBoxIds[12].Checked = filter.synAckAckProxy;
            this.checkBoxIds[13].Checked = filter.badIpOption;
            this.checkBoxIds[14].Checked = filter.recordRouteOption;
            this.checkBoxIds[15].Checked = filter.timestampOption;
            this.checkBoxIds[16].Checked = filter.securityOption;
            this.checkBoxIds[17].Checked = filter.streamOption;
            this.checkBoxIds[18].Checked = filter.looseSourceRouteOption;
            this.checkBoxIds[19].Checked = filter.strictSourceRouteOption;
            this.checkBoxIds[20].Checked = filter.sourceRouteOption;
            this.checkBoxIds[21].Checked = filter.synFragmentPacket;
            this.checkBoxIds[22].Checked = filter.synAndFinFlagsSetPacket;
            this.checkBoxIds[23].Checked = filter.finFlagWithoutAckFlagSet;
            this.checkBoxIds[24].Checked = filter.tcpPacketWithoutFlagSet;
            this.checkBoxIds[25].Checked = filter.unknownProtocol;
            this.checkBoxIds[26].Checked = filter.icmpFlood;
            this.checkBoxIds[27].Checked = filter.udpFlood;
            this.checkBoxIds[28].Checked = filter.synFlood;

            this.checkBoxIdpDetect[0].Checked = filter.idpdCritical;
            this.checkBoxIdpDetect[1].Checked = filter.idpdMajor;
            this.checkBoxIdpDetect[2].Checked = filter.idpdMinor;
            this.checkBoxIdpDetect[3].Checked = filter.idpdWarning;
            this.checkBoxIdpDetect[4].Checked = filter.idpdInfo;

            this.checkBoxIdpPrevent[0].Checked = filter.idppCritical;
            this.checkBoxIdpPrevent[1].Checked = filter.idppMajor;
            this.checkBoxIdpPrevent[2].Checked = filter.idppMinor;
            this.checkBoxIdpPrevent[3].Checked = filter.idppWarning;
            this.checkBoxIdpPrevent[4].Checked = filter.idppInfo;
        }

        private void buttonAddClick()
        {
            // Position indexes: 0 inserts at the top, 1 after the last row, 2 at the current row
            // (pushing it down), 3 just after it. For example, with 4 rows and current row 1,
            // choice 3 gives index 2 and choice 2 gives index 1.
            int selectIndex = comboBoxAddPosition.SelectedIndex;
            int index;
            if (selectIndex == 0)
            {
                index = 0;
            }
            else if (selectIndex == 1)
            {
                index = dataGridView1.Rows.Count;
            }
            else if (this.dataGridView1.CurrentCell != null)
            {
                index = dataGridView1.CurrentCell.RowIndex + (selectIndex == 3 ? 1 : 0);
            }
            else
            {
                // Choices 2 and 3 need a current row, so with none a one-entry error dialog is
                // shown and no row is added.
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
            // A new row starts as a wildcard filter for every address and attack, with
            // notification off.
            dataGridView1[0, index].Value = "*";
            dataGridView1[1, index].Value = "*";
            dataGridView1[2, index].Value = "*";
            dataGridView1[3, index].Value = FstaffMLStatic.MW.JP_SHINAI;
            // Making the new row current moves the selection to it, which raises RowEnter and so
            // updates the up and down buttons.
            dataGridView1.CurrentCell = dataGridView1[0, index];

            // Starting and then ending an edit on the new cell commits it through the grid's
            // normal edit path.
            this.dataGridView1.BeginEdit(true);
            this.dataGridView1.EndEdit();

            changeDeleteButtonStatus();
        }

        private void changeDeleteButtonStatus()
        {
            int rows = dataGridView1.Rows.Count;
            // Delete is off at one row or fewer, so the button can never remove the last row.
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
            // Needs a current row, and needs index + offset inside the grid; the enabled state of
            // the up and down buttons ensures that.
            int index = this.dataGridView1.CurrentCell.RowIndex;
            object[] tmp = new object[dataGridView1.ColumnCount];
            // The current row's values are copied out first because the next loop overwrites them.
            for (int loop = 0; loop < dataGridView1.ColumnCount; loop++)
                tmp[loop] = dataGridView1[loop, index].Value;

            for (int loop = 0; loop < dataGridView1.ColumnCount; loop++)
                dataGridView1[loop, index].Value = dataGridView1[loop, index + offset].Value;

            for (int loop = 0; loop < dataGridView1.ColumnCount; loop++)
                dataGridView1[loop, index + offset].Value = tmp[loop];

            // Example: current row 2 with offset -1 swaps rows 2 and 1, then row 1 becomes
            // current. Its RowEnter refreshes the buttons, so repeated clicks keep moving the same
            // filter.
            this.dataGridView1.CurrentCell = dataGridView1[0, index + offset];
        }

        private void changeUpDownButtonStatus(int rowIndex)
        {
            // Up is off on the first row and down is off on the last. With a single row (RowCount
            // - 1 = 0), both are off.
            buttonUp.Enabled = (rowIndex != 0);
            buttonDown.Enabled = (rowIndex != dataGridView1.RowCount - 1);
        }

        private void buttonDeleteClick()
        {
            // Removes whichever row holds the current cell; the delete button is enabled only when
            // more than one row exists.
            this.dataGridView1.Rows.RemoveAt(dataGridView1.CurrentCell.RowIndex);
            changeDeleteButtonStatus();
        }

        /// <summary>
        /// A cell left null or holding only whitespace becomes "*".
        /// </summary>
        private void dataGridView1CellEndEdit(DataGridViewCellEventArgs e)
        {
            object value = dataGridView1[e.ColumnIndex, e.RowIndex].Value;
            if (value == null || value.ToString().Trim().Length == 0)
            {
                // Setting Value in code does not raise CellValidating, so this "*" is stored
                // without going through the address check.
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

            switch (e.ColumnIndex)
            {
                case 0:
                    // FormattedValue is the text being committed, so it is checked before the
                    // cell's Value changes.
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

            // On failure the errors are shown, CancelEdit puts back the cell's previous value, and
            // e.Cancel keeps the current cell from changing.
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

        /// <summary>
        /// Holds any designer components so that Dispose can release them.
        /// </summary>
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            // Releases managed components only when called from Dispose(), not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended, and the grid is put into BeginInit, while controls are added.
        /// ResumeLayout and EndInit at the end apply the layout once. The lower group boxes are
        /// placed from the Bottom of the box above them, so each box must get its Location and size
        /// before the next one is placed.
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
            this.groupBoxIds = new GroupBox();
            this.groupBoxIdpDetect = new GroupBox();
            this.groupBoxIdpPrevent = new GroupBox();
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
            // groupBoxIds : screen attacks, matched by name
            // 
            this.checkBoxIds = addCheckBoxes(this.groupBoxIds, "checkBoxIds", new string[] {
                "IP address spoofing",
                "IP address sweep",
                "Port scan",
                "WinNuke attack",
                "Land attack",
                "Teardrop attack",
                "ICMP fragment",
                "Ping of death attack",
                "Large size ICMP packet",
                "Block fragment traffic",
                "Source IP based session limit",
                "Destination IP based session limit",
                "SYN-ACK-ACK proxy attack",
                "IP option: Bad",
                "IP option: Record route",
                "IP option: Timestamp",
                "IP option: Security",
                "IP option: Stream",
                "IP option: Loose source route",
                "IP option: Strict source route",
                "IP option: Source route",
                "SYN fragment packet",
                "SYN and FIN flags set",
                "FIN flag without ACK flag set",
                "TCP packet without flag set",
                "Unknown protocol",
                "ICMP flood attack",
                "UDP flood attack",
                "SYN flood attack" });
            this.groupBoxIds.Location = new Point(3, 189);
            this.groupBoxIds.Name = "groupBoxIds";
            this.groupBoxIds.Width = 720;
            this.groupBoxIds.TabIndex = 1;
            this.groupBoxIds.TabStop = false;
            this.groupBoxIds.Text = "Screen (IDS)";
            // 
            // groupBoxIdpDetect / groupBoxIdpPrevent : IDP records, matched by severity
            // 
            this.checkBoxIdpDetect = addCheckBoxes(this.groupBoxIdpDetect, "checkBoxIdpDetect", new string[] {
                "Critical", "Major", "Minor", "Warning", "Info" });
            this.groupBoxIdpDetect.Location = new Point(3, this.groupBoxIds.Bottom + 6);
            this.groupBoxIdpDetect.Name = "groupBoxIdpDetect";
            this.groupBoxIdpDetect.Width = 720;
            this.groupBoxIdpDetect.TabIndex = 2;
            this.groupBoxIdpDetect.TabStop = false;
            this.groupBoxIdpDetect.Text = "IDP (検知)";
            this.checkBoxIdpPrevent = addCheckBoxes(this.groupBoxIdpPrevent, "checkBoxIdpPrevent", new string[] {
                "Critical", "Major", "Minor", "Warning", "Info" });
            this.groupBoxIdpPrevent.Location = new Point(3, this.groupBoxIdpDetect.Bottom + 6);
            this.groupBoxIdpPrevent.Name = "groupBoxIdpPrevent";
            this.groupBoxIdpPrevent.Width = 720;
            this.groupBoxIdpPrevent.TabIndex = 3;
            this.groupBoxIdpPrevent.TabStop = false;
            this.groupBoxIdpPrevent.Text = "IDP (防御)";
            // 
            // UCWatchAttackSRX
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxFilter);
            this.Controls.Add(this.groupBoxIds);
            this.Controls.Add(this.groupBoxIdpDetect);
            this.Controls.Add(this.groupBoxIdpPrevent);
            this.Name = "UCWatchAttackSRX";
            this.Size = new Size(730, this.groupBoxIdpPrevent.Bottom + 6);
            this.groupBoxFilter.ResumeLayout(false);
            this.groupBoxFilter.PerformLayout();
            ((ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
        }

        private GroupBox groupBoxFilter;
        private DataGridView dataGridView1;
        private DataGridViewTextBoxColumn ColumnSrc;
        private DataGridViewTextBoxColumn ColumnDst;
        private DataGridViewTextBoxColumn ColumnAttack;
        /// <summary>
        /// Its drop-down offers only JP_SURU and JP_SHINAI, which are the two notify values
        /// saveData maps.
        /// </summary>
        private DataGridViewComboBoxColumn ColumnNotify;
        private Label label2;
        /// <summary>
        /// Its selected index picks the insert position in buttonAddClick.
        /// </summary>
        private ComboBox comboBoxAddPosition;
        private Button buttonAdd;
        private Button buttonDelete;
        private Button buttonUp;
        private Button buttonDown;
        private GroupBox groupBoxIds;
        private GroupBox groupBoxIdpDetect;
        private GroupBox groupBoxIdpPrevent;
        /// <summary>
        /// Created by addCheckBoxes. Index n here is tied to field n in saveData and
        /// UCAttackWatchSRXLoad, so the label order and both mappings must change together.
        /// </summary>
        private CheckBox[] checkBoxIds;
        /// <summary>
        /// Five entries at indexes 0 to 4, Critical down to Info, saved as the idpd fields.
        /// </summary>
        private CheckBox[] checkBoxIdpDetect;
        /// <summary>
        /// Five entries at indexes 0 to 4, Critical down to Info, saved as the idpp fields.
        /// </summary>
        private CheckBox[] checkBoxIdpPrevent;

        #endregion
    }
}

#pragma warning restore 1591

/*
 * Edits one pattern slot of a firewall's watch filters. The grid holds rows of source,
 * destination, attack name and a notify choice, and two groups of check boxes hold IDS and IPS
 * severities. The constructor stores the shared FirewallData and OptionData, builds the designer
 * controls, adjusts them in InitializeComponent2, and then copies the slot chosen by pattern into
 * the grid and check boxes. Button and grid handlers edit rows in place and keep the up, down and
 * delete buttons enabled to match the row count and the current row. saveData reads everything
 * back into a new UCWatchAttackDataPA and writes it to the same slot of the given FirewallData.
 */
#pragma warning disable 1591

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Text;
using SytaZo.FIREWALLstaff.fstaff_util;

namespace SytaZo.FIREWALLstaff.FIREWALLstaff
{
    public partial class UCWatchAttackPA : UserControl
    {
        /// <summary>
        /// Shared configuration: UCAttackWatchPALoad reads this pattern's slot from
        /// ucWatchAttackDataPALst, and buttonCSVClick uses its fwId as the export folder name.
        /// </summary>
        public FirewallData firewallData;
        /// <summary>
        /// Picks the slot this control loads and saves, with P1 to P5 mapping to list indexes 0 to
        /// 4; buttonAddClick also appends its int value to an error title.
        /// </summary>
        private FstaffGui.ATTACK_PATTERN pattern;
        /// <summary>
        /// Read by InitializeComponent2 through NotifyUtil.judgeNotifyType to decide whether the
        /// severity check boxes are shown.
        /// </summary>
        public OptionData optionData;

        /// <summary>
        /// The order matters: the fields are set first because InitializeComponent2 reads
        /// optionData, and loading runs last because it writes into the notify combo column that
        /// InitializeComponent2 creates.
        /// </summary>
        public UCWatchAttackPA(FirewallData firewallData, OptionData optionData, FstaffGui.ATTACK_PATTERN pattern)
        {
            this.firewallData = firewallData;
            this.pattern = pattern;
            this.optionData = optionData;
            this.InitializeComponent();
            InitializeComponent2();
            UCAttackWatchPALoad();
        }

        /// <summary>
        /// Builds the controls without loading any stored data, so firewallData and optionData stay
        /// null and pattern keeps its default value.
        /// </summary>
        public UCWatchAttackPA()
        {
            InitializeComponent();
            InitializeComponent2();
        }
        
        /// <summary>
        /// Adjusts the designer layout: it hides controls, adds row-number painting, turns off
        /// sorting and swaps the notify column for a drop-down.
        /// </summary>
        private void InitializeComponent2()
        {
            // The export button starts hidden, so the CSV export is not offered unless the button
            // is shown again.
            buttonCSV.Visible = false;

            // For NewNotify the whole severity area (groupBox3, which holds both check box groups)
            // is hidden; saveData still stores the check box states.
            if (NotifyUtil.judgeNotifyType(optionData) == NotifyUtil.NOTIFY_TYPE.NewNotify)
            {
                groupBox3.Visible = false;
            }

            // Item 0 is the add position that buttonAddClick treats as inserting at the top.
            comboBoxAddPosition.SelectedIndex = 0;
            dataGridView1.CellPainting += dataGridView1_CellPainting;

            // With sorting off, the display order stays the stored filter order, which saveData
            // writes row by row and the up and down buttons rearrange.
            foreach (DataGridViewColumn col in dataGridView1.Columns)
            {
                col.SortMode = DataGridViewColumnSortMode.NotSortable;
            }

            // Limits the notify column to the two values JP_SURU and JP_SHINAI, the only texts
            // that load and save map to "Do" and "Donot".
            DataGridViewComboBoxColumn c = new DataGridViewComboBoxColumn();

            c.Items.Add(FstaffMLStatic.MW.JP_SURU);
            c.Items.Add(FstaffMLStatic.MW.JP_SHINAI);

            c.DataPropertyName = "ColumnNotify";

            // Inserting at the old column's index before removing that column keeps the drop-down
            // at column 3, and the rest of the code addresses this column by the number 3.
            dataGridView1.Columns.Insert(dataGridView1.Columns["ColumnNotify"].Index, c);
            dataGridView1.Columns.Remove("ColumnNotify");

            // The old column name is gone after this, so looking up
            // dataGridView1.Columns["ColumnNotify"] no longer finds the column.
            c.Name = FstaffMLStatic.MW.WORD_NOTIFY;
        }

        /// <summary>
        /// Paints 1-based row numbers in the row header: only header cells (ColumnIndex -1) of data
        /// rows qualify, so row index 4 shows "5". The default parts are painted first, then the
        /// text goes into a rectangle shrunk by 2 px on each side, and Handled stops the grid from
        /// painting over it.
        /// </summary>
        private void dataGridView1_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.ColumnIndex < 0 && e.RowIndex >= 0)
            {
                e.Paint(e.ClipBounds, DataGridViewPaintParts.All);
                Rectangle rc = e.CellBounds;
                rc.Inflate(-2, -2);
                TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(), e.CellStyle.Font, rc, e.CellStyle.ForeColor, TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Always returns true. Cell values come from the grid of ctl, cast to UCWatchAttackPA,
        /// while the row count, the check boxes and pattern come from this instance.
        /// </summary>
        public bool saveData(FirewallData fd, Control ctl)
        {
            UCWatchAttackPA u = (UCWatchAttackPA)ctl;
            bool dataSaveFlag = true;

            List<FilterData> filterList = new List<FilterData>();
            string[] fila = new string[u.dataGridView1.ColumnCount];
            for (int loop = 0; loop < dataGridView1.Rows.Count; loop++)
            {
                // A null cell leaves the matching FilterData field at its default.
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

                // The JP_SURU text becomes "Do", any other value becomes "Donot", and a null cell
                // leaves active unset. Loading reverses this: "Do" shows JP_SURU and anything
                // else, including an unset value, shows JP_SHINAI.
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

                filterList.Add(data);
            }

            UCWatchAttackDataPA uCWatchAttackDataPA = new UCWatchAttackDataPA();
            uCWatchAttackDataPA.filterList = filterList;
            uCWatchAttackDataPA.idsCritical = this.checkBoxIdsCritical.Checked;
            uCWatchAttackDataPA.idsHigh = this.checkBoxIdsHigh.Checked;
            uCWatchAttackDataPA.idsMedium = this.checkBoxIdsMedium.Checked;
            uCWatchAttackDataPA.idsLow = this.checkBoxIdsLow.Checked;
            uCWatchAttackDataPA.idsInfo = this.checkBoxIdsInfo.Checked;
            uCWatchAttackDataPA.ipsCritical = this.checkBoxIpsCritical.Checked;
            uCWatchAttackDataPA.ipsHigh = this.checkBoxIpsHigh.Checked;
            uCWatchAttackDataPA.ipsMedium = this.checkBoxIpsMedium.Checked;
            uCWatchAttackDataPA.ipsLow = this.checkBoxIpsLow.Checked;
            uCWatchAttackDataPA.ipsInfo = this.checkBoxIpsInfo.Checked;

            // A pattern outside P1 to P5 stores nothing, but the method still returns true.
            switch (pattern)
            {
                case FstaffGui.ATTACK_PATTERN.P1:
                    fd.ucWatchAttackDataPALst[0] = uCWatchAttackDataPA;
                    break;
                case FstaffGui.ATTACK_PATTERN.P2:
                    fd.ucWatchAttackDataPALst[1] = uCWatchAttackDataPA;
                    break;
                case FstaffGui.ATTACK_PATTERN.P3:
                    fd.ucWatchAttackDataPALst[2] = uCWatchAttackDataPA;
                    break;
                case FstaffGui.ATTACK_PATTERN.P4:
                    fd.ucWatchAttackDataPALst[3] = uCWatchAttackDataPA;
                    break;
                case FstaffGui.ATTACK_PATTERN.P5:
                    fd.ucWatchAttackDataPALst[4] = uCWatchAttackDataPA;
                    break;
            }

            return dataSaveFlag;
        }

        /// <summary>
        /// Fills the controls from the stored slot. A null slot returns early, leaving the grid
        /// empty and the check boxes and buttons at their designer state.
        /// </summary>
        private void UCAttackWatchPALoad()
        {
            UCWatchAttackDataPA filter = null;

            switch (pattern)
            {
                case FstaffGui.ATTACK_PATTERN.P1:
                    filter = firewallData.ucWatchAttackDataPALst[0];
                    break;
                case FstaffGui.ATTACK_PATTERN.P2:
                    filter = firewallData.ucWatchAttackDataPALst[1];
                    break;
                case FstaffGui.ATTACK_PATTERN.P3:
                    filter = firewallData.ucWatchAttackDataPALst[2];
                    break;
                case FstaffGui.ATTACK_PATTERN.P4:
                    filter = firewallData.ucWatchAttackDataPALst[3];
                    break;
                case FstaffGui.ATTACK_PATTERN.P5:
                    filter = firewallData.ucWatchAttackDataPALst[4];
                    break;
            }

            if (filter == null)
            {
                return;
            }

            List<FilterData> filterList = filter.filterList;
            // With no rows there is no current cell for up, down or delete to act on, so all three
            // are switched off.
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
                    // Rows.Add returns the new row's index, which then addresses columns 0 to 3 of
                    // that row.
                    int buffer = dataGridView1.Rows.Add();
                    dataGridView1[0, buffer].Value = filterList[loop].src;
                    dataGridView1[1, buffer].Value = filterList[loop].dst;
                    dataGridView1[2, buffer].Value = filterList[loop].name;
                    if (filterList[loop].active == "Do")
                    {
                        dataGridView1[3, buffer].Value = FstaffMLStatic.MW.JP_SURU;
                    }
                    else
                    {
                        dataGridView1[3, buffer].Value = FstaffMLStatic.MW.JP_SHINAI;
                    }
                }

                // Sets the buttons as if the first row were selected: Up is off, and Down is off
                // only when there is a single row; delete needs at least two rows.
                changeUpDownButtonStatus(0);
                changeDeleteButtonStatus();
            }

            // The check boxes are restored whether or not the filter list is empty.
            checkBoxIdsCritical.Checked = filter.idsCritical;
            checkBoxIdsHigh.Checked = filter.idsHigh;
            checkBoxIdsMedium.Checked = filter.idsMedium;
            checkBoxIdsLow.Checked = filter.idsLow;
            checkBoxIdsInfo.Checked = filter.idsInfo;
            checkBoxIpsCritical.Checked = filter.ipsCritical;
            checkBoxIpsHigh.Checked = filter.ipsHigh;
            checkBoxIpsMedium.Checked = filter.ipsMedium;
            checkBoxIpsLow.Checked = filter.ipsLow;
            checkBoxIpsInfo.Checked = filter.ipsInfo;
        }

        /// <summary>
        /// Adds a row with "*" in the first three columns and JP_SHINAI for notify, placed by the
        /// combo index: 0 at the top, 1 at the bottom, 2 before the current row, 3 after it. For
        /// example, with current row 2, choice 3 inserts at index 3 and selects it, while choice 2
        /// inserts at index 2 and pushes the old row to 3.
        /// </summary>
        private void buttonAddClick()
        {
            int selectIndex = comboBoxAddPosition.SelectedIndex;
            if (this.dataGridView1.CurrentCell != null)
            {
                int currentIndex = dataGridView1.CurrentCell.RowIndex;

                switch (selectIndex)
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
                    case 2:
                        dataGridView1.Rows.Insert(currentIndex, 1);
                        dataGridView1[0, currentIndex].Value = "*";
                        dataGridView1[1, currentIndex].Value = "*";
                        dataGridView1[2, currentIndex].Value = "*";
                        dataGridView1[3, currentIndex].Value = FstaffMLStatic.MW.JP_SHINAI;
                        dataGridView1.CurrentCell = dataGridView1[0, currentIndex];
                        break;
                    case 3:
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
                // Without a current cell only the top and bottom positions can be placed; the
                // relative choices show a FormError and return without adding a row.
                switch (selectIndex)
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
                    default:
                        ErrorMessage error = new ErrorMessage();
                        error.name = FstaffMLStatic.MW.WORD_ATTACK_SRC_DST_FILTER_PATERN + (int)(pattern);
                        error.value = FstaffMLStatic.MW.WORD_NO_CHOICE_LINE;
                        error.detail = FstaffMLStatic.MW.WORD_CHOICE_LINE;
                        List<ErrorMessage> errorList = new List<ErrorMessage>() { error };
                        FormError formError = new FormError(errorList);
                        formError.ShowDialog();
                        return;
                }
            }

            // Opens and then commits an edit on the newly selected cell, so the new row passes
            // through the grid's validating and end-edit handlers.
            this.dataGridView1.BeginEdit(true);
            this.dataGridView1.EndEdit();

            // Only the delete state is recomputed here; up and down follow from RowEnter when
            // CurrentCell moves.
            changeDeleteButtonStatus();
        }

        /// <summary>
        /// Delete is enabled only with two or more rows, so the delete button cannot remove the
        /// last remaining row; for example 2 rows enables it and 1 row disables it.
        /// </summary>
        private void changeDeleteButtonStatus()
        {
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
        /// Creates a folder named by fwId under the CSV base directory if needed, then asks for a
        /// file name. Each row is written as double-quoted values joined by commas and ended with
        /// CRLF, in UTF-8; a null cell becomes "". Cancelling the dialog writes nothing.
        /// </summary>
        private void buttonCSVClick()
        {
            String fwId = firewallData.fwId;
            String baseCsvDir = FstaffUtil.getCsvBaseDirPath();
            string fwCsvDir = baseCsvDir + Path.DirectorySeparatorChar + fwId;

            if (!Directory.Exists(fwCsvDir))
            {
                Directory.CreateDirectory(fwCsvDir);
            }

            SaveFileDialog saveFileDialog = FstaffUtil.SaveFileDialog(fwCsvDir);

            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                StreamWriter cr = new StreamWriter(saveFileDialog.FileName, false, System.Text.Encoding.GetEncoding("UTF-8"));

                for (int i = 0; i <= dataGridView1.Rows.Count - 1; i++)
                {
                    for (int j = 0; j <= dataGridView1.Columns.Count - 1; j++)
                    {

                        StringBuilder stb = new StringBuilder();
                        stb.Append("\"");

                        if (dataGridView1.Rows[i].Cells[j].Value != null)
                        {
                            stb.Append(dataGridView1.Rows[i].Cells[j].Value.ToString());
                        }

                        stb.Append("\"");
                        if (j < dataGridView1.Columns.Count - 1)
                        {
                            stb.Append(",");
                        }
                        cr.Write(stb.ToString());
                    }
                    cr.Write("\r\n");
                }
                cr.Close();
            }
        }

        /// <summary>
        /// Swaps every column of the current row with the row above, through string copies, then
        /// selects the upper row so RowEnter updates the buttons. It depends on Up being disabled
        /// on row 0, and every cell of the current row must hold a value because each is read with
        /// ToString.
        /// </summary>
        private void buttonUpClick()
        {
            int index = this.dataGridView1.CurrentCell.RowIndex;
            string[] tmp = new string[dataGridView1.ColumnCount];
            for (int loop = 0; loop < dataGridView1.ColumnCount; loop++)
                tmp[loop] = dataGridView1[loop, index].Value.ToString();

            for (int loop = 0; loop < dataGridView1.ColumnCount; loop++)
                dataGridView1[loop, index].Value = dataGridView1[loop, index - 1].Value;

            for (int loop = 0; loop < dataGridView1.ColumnCount; loop++)
                dataGridView1[loop, index - 1].Value = tmp[loop];

            this.dataGridView1.CurrentCell = dataGridView1[0, index - 1];
        }

        /// <summary>
        /// Mirror of the up move: it swaps with the row below and relies on Down being disabled on
        /// the last row.
        /// </summary>
        private void buttonDownClick()
        {
            int index = this.dataGridView1.CurrentCell.RowIndex;
            string[] tmp = new string[dataGridView1.ColumnCount];
            for (int loop = 0; loop < dataGridView1.ColumnCount; loop++)
                tmp[loop] = dataGridView1[loop, index].Value.ToString();

            for (int loop = 0; loop < dataGridView1.ColumnCount; loop++)
                dataGridView1[loop, index].Value = dataGridView1[loop, index + 1].Value;

            for (int loop = 0; loop < dataGridView1.ColumnCount; loop++)
                dataGridView1[loop, index + 1].Value = tmp[loop];

            this.dataGridView1.CurrentCell = dataGridView1[0, index + 1];
        }

        /// <summary>
        /// With 3 rows: index 0 turns Up off and Down on, index 1 turns both on, and index 2 turns
        /// Up on and Down off; with a single row both are off.
        /// </summary>
        private void changeUpDownButtonStatus(int rowIndex)
        {
            int index = rowIndex;
            if (rowIndex == 0)
            {
                buttonUp.Enabled = false;
            }
            else
            {
                buttonUp.Enabled = true;
            }

            if (index == dataGridView1.RowCount - 1)
            {
                buttonDown.Enabled = false;
            }
            else
            {
                buttonDown.Enabled = true;
            }
        }

        /// <summary>
        /// Removes the current row, so a current cell must exist; the delete state is then
        /// recomputed from the new row count.
        /// </summary>
        private void buttonDeleteClick()
        {
            this.dataGridView1.Rows.RemoveAt(dataGridView1.CurrentCell.RowIndex);
            changeDeleteButtonStatus();
        }

        /// <summary>
        /// A cell left null or blank after editing, in any column, is set to "*", so a cleared
        /// source, destination or name is stored as "*".
        /// </summary>
        private void dataGridView1CellEndEdit(DataGridViewCellEventArgs e)
        {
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
        /// Checks by column: 0 and 1 must pass the wildcard or CIDR address check, 2 is limited to
        /// 255 characters, and the notify column is not checked. On failure it shows the collected
        /// messages, restores the previous value with CancelEdit, and sets Cancel to keep the user
        /// in the cell.
        /// </summary>
        private void dataGridView1CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            bool dataCheckResult = true;
            DataCheck dataCheck = new DataCheck();

            switch (e.ColumnIndex)
            {
                case 0:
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

            if (!dataCheckResult)
            {
                FormError formError1 = new FormError(dataCheck.getErrMsgList());
                formError1.ShowDialog();
                dataGridView1.CancelEdit();
                e.Cancel = true;
                return;
            }
        }

        /// <summary>
        /// Wired to Load by the designer but empty; stored data is loaded from the constructor
        /// instead.
        /// </summary>
        private void UCAttackWatchPA_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The designer-wired handlers below forward to the private methods above.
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

        /// <summary>
        /// Runs whenever the current row changes, including after add, move and delete, so the up
        /// and down buttons follow the selected row's position.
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
    }
}

#pragma warning restore 1591

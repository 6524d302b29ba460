/*
 * Shows a list of connection filters as grid rows, each with a source, destination, name, action
 * and notify flag, which the user can add, reorder, delete and edit. The constructor stores the
 * shared FirewallData, Load copies its filter list into the grid, and saveData reads the grid back
 * into that same object's list. Cell edits pass through CellValidating, which checks addresses and
 * name length, and then CellEndEdit, which turns blank cells into "*". The Up, Down and Delete
 * buttons are enabled or disabled from the row count and the row entered. An optional CSV export
 * writes the grid to a file.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using SytaZo.FIREWALLstaff.fstaff_util;
using System.IO;

namespace SytaZo.FIREWALLstaff.FIREWALLstaff
{
    public partial class UCWatchDenyCon : UserControl
    {
        /// <summary>
        /// Read by Load and written by saveData; its fwId also names the CSV export folder.
        /// </summary>
        public FirewallData firewallData;

        /// <summary>
        /// The field is set before the designer code runs, so it is in place before the Load event
        /// reads it.
        /// </summary>
        public UCWatchDenyCon(FirewallData firewallData)
        {
            this.firewallData = firewallData;
            InitializeComponent();
            InitializeComponent2();
        }

        /// <summary>
        /// Must run after InitializeComponent because it reworks the controls the designer built.
        /// It hides the CSV button, selects the first add position, numbers the row headers and
        /// swaps the Action and Notify text columns for drop-down columns.
        /// </summary>
        private void InitializeComponent2()
        {
            buttonCSV.Visible = false;
            comboBoxAddPosition.SelectedIndex = 0;

            dataGridView1.CellPainting += new DataGridViewCellPaintingEventHandler(dataGridView1_CellPainting);

            // saveData stores rows in grid order, so sorting is turned off to keep the on-screen
            // order as the filter order.
            foreach (DataGridViewColumn dgvc in dataGridView1.Columns)
            {
                dgvc.SortMode = DataGridViewColumnSortMode.NotSortable;
            }

            // Inserting the combo column at the text column's index and then removing the text
            // column keeps Notify at column index 4, which saveData, Load and buttonAddClick use
            // by number. Example: the insert pushes the old Notify column from 4 to 5, and
            // removing it leaves the combo column at 4.
            DataGridViewComboBoxColumn comboBoxColumn_notify = new DataGridViewComboBoxColumn();
            // Notify offers two values; saveData maps JP_SURU to "Do" and any other value to
            // "Donot".
            comboBoxColumn_notify.Items.Add(FstaffMLStatic.MW.JP_SURU);
            comboBoxColumn_notify.Items.Add(FstaffMLStatic.MW.JP_SHINAI);
            comboBoxColumn_notify.DataPropertyName = "ColumnNotify";
            dataGridView1.Columns.Insert(dataGridView1.Columns["ColumnNotify"].Index, comboBoxColumn_notify);
            dataGridView1.Columns.Remove("ColumnNotify");
            comboBoxColumn_notify.Name = FstaffMLStatic.MW.WORD_NOTIFY;
            if (FstaffUtil.isJapan()) {
                comboBoxColumn_notify.Width = 60;
            }

            // The Action drop-down offers the single item WORD_ESCAPE.
            DataGridViewComboBoxColumn comboBoxColumn_action = new DataGridViewComboBoxColumn();
            comboBoxColumn_action.Items.Add(FstaffMLStatic.MW.WORD_ESCAPE);
            comboBoxColumn_notify.DataPropertyName = "ColumnAction";
            dataGridView1.Columns.Insert(dataGridView1.Columns["ColumnAction"].Index, comboBoxColumn_action);
            dataGridView1.Columns.Remove("ColumnAction");
            comboBoxColumn_action.Name = FstaffMLStatic.MW.WORD_MOVE;
            comboBoxColumn_action.Width = 60;
        }

        /// <summary>
        /// Paints 1-based row numbers in the row header, which has column index -1. Default
        /// painting runs first, then the number is drawn right-aligned in a rectangle shrunk by 2
        /// pixels on each side. Handled stops the grid from painting the header over it. Example:
        /// row index 0 shows "1".
        /// </summary>
        private void dataGridView1_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.ColumnIndex < 0 && e.RowIndex >= 0)
            {
                e.Paint(e.ClipBounds, DataGridViewPaintParts.All);
                Rectangle rect = e.CellBounds;
                rect.Inflate(-2, -2);
                TextRenderer.DrawText(e.Graphics,
                    (e.RowIndex + 1).ToString(),
                    e.CellStyle.Font,
                    rect,
                    e.CellStyle.ForeColor,
                    TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Requires at least one row: with an empty grid it shows an error dialog, returns false
        /// and leaves the stored list unchanged. Otherwise each row becomes one FilterData in grid
        /// order, and the new list replaces firewallData.ucWatchDenyConData.filterList.
        /// </summary>
        public bool saveData(FirewallData fd)
        {
            bool success = true;
            List<FilterData> flist = new List<FilterData>();

            if (dataGridView1.Rows.Count == 0)
            {
                ErrorMessage em = new ErrorMessage();
                em.name = FstaffMLStatic.MW.WORD_CONNE_SRC_DST_FILTER;
                em.value = FstaffMLStatic.MW.WORD_ZERO_CASE;
                em.detail = FstaffMLStatic.MW.WORD_NECESSARY_ONE_FILTER;
                List<ErrorMessage> elist = new List<ErrorMessage>();
                elist.Add(em);
                FormError f = new FormError(elist);
                f.ShowDialog();
                return false;
            }
            else
            {
                for (int row = 0; row < dataGridView1.Rows.Count; row++)
                {
                    FilterData fdata = new FilterData();
                    // A null cell leaves the matching FilterData field at its default.
                    if (dataGridView1[0, row].Value != null)
                    {
                        fdata.src = dataGridView1[0, row].Value.ToString();
                    }

                    if (dataGridView1[1, row].Value != null)
                    {
                        fdata.dst = dataGridView1[1, row].Value.ToString();
                    }

                    if (dataGridView1[2, row].Value != null)
                    {
                        fdata.name = dataGridView1[2, row].Value.ToString();
                    }

                    // The cell's text is not read; any non-null value is saved as "Deny".
                    if (dataGridView1[3, row].Value != null)
                    {
                        fdata.action = "Deny";
                    }

                    if (dataGridView1[4, row].Value != null)
                    {
                        // The comparison is against the displayed word, so only JP_SURU saves as
                        // "Do" and any other non-null text saves as "Donot".
                        if (dataGridView1[4, row].Value.ToString() == FstaffMLStatic.MW.JP_SURU)
                        {
                            fdata.active = "Do";
                        }
                        else
                        {
                            fdata.active = "Donot";
                        }
                    }

                    flist.Add(fdata);
                }
            }

            firewallData.ucWatchDenyConData.filterList = flist;

            return success;
        }

        /// <summary>
        /// Fills the grid from the stored list, one row per filter in list order. An empty list
        /// disables Up, Down and Delete. Otherwise Up and Down are set as if the first row were
        /// current, and Delete follows the row count.
        /// </summary>
        private void UCWatchDenyConLoad()
        {
            List<FilterData> flist = firewallData.ucWatchDenyConData.filterList;
            if (flist.Count==0) {
                buttonUp.Enabled = false;
                buttonDown.Enabled = false;
                buttonDelete.Enabled = false;
            } else {
                for (int i = 0; i < flist.Count; i++) {
                    int newRow = dataGridView1.Rows.Add();
                    dataGridView1[0, newRow].Value = flist[i].src;
                    dataGridView1[1, newRow].Value = flist[i].dst;
                    dataGridView1[2, newRow].Value = flist[i].name;
                    // Action always shows WORD_ESCAPE, whatever the stored action is, to match the
                    // single item in the Action drop-down.
                    dataGridView1[3, newRow].Value = FstaffMLStatic.MW.WORD_ESCAPE;
                    // Any active value other than "Do", including null, displays as JP_SHINAI.
                    if (flist[i].active == "Do")
                    {
                        dataGridView1[4, newRow].Value = FstaffMLStatic.MW.JP_SURU;
                    }
                    else
                    {
                        dataGridView1[4, newRow].Value = FstaffMLStatic.MW.JP_SHINAI;
                    }
                }
                changeUpDownButtonStatus(0);
                changeDeleteButtonStatus();
            }
        }

        /// <summary>
        /// Adds one row whose address and name cells hold the wildcard "*", with Action set to
        /// WORD_ESCAPE and Notify to JP_SHINAI, then makes that row current. The combo index
        /// chooses the position: 0 is the top, 1 the bottom, 2 above the current row and 3 below
        /// it. Example: with row 2 current and index 3, the row is inserted at 3 and the current
        /// cell moves to column 0 of row 3.
        /// </summary>
        private void buttonAddClick()
        {
            int createPosition = comboBoxAddPosition.SelectedIndex;

            if (dataGridView1.CurrentCell != null)
            {
                int currentRowIndex = dataGridView1.CurrentCell.RowIndex;

                switch (createPosition){
                    case 0:
                        dataGridView1.Rows.Insert(0, 1);
                        dataGridView1[0, 0].Value = "*";
                        dataGridView1[1, 0].Value = "*";
                        dataGridView1[2, 0].Value = "*";
                        dataGridView1[3, 0].Value = FstaffMLStatic.MW.WORD_ESCAPE;
                        dataGridView1[4, 0].Value = FstaffMLStatic.MW.JP_SHINAI;
                        dataGridView1.CurrentCell = dataGridView1[0, 0];
                        break;
                    case 1:
                        dataGridView1.Rows.Add();
                        dataGridView1[0, dataGridView1.Rows.Count - 1].Value = "*";
                        dataGridView1[1, dataGridView1.Rows.Count - 1].Value = "*";
                        dataGridView1[2, dataGridView1.Rows.Count - 1].Value = "*";
                        dataGridView1[3, dataGridView1.Rows.Count - 1].Value = FstaffMLStatic.MW.WORD_ESCAPE;
                        dataGridView1[4, dataGridView1.Rows.Count - 1].Value = FstaffMLStatic.MW.JP_SHINAI;
                        dataGridView1.CurrentCell = dataGridView1[0, dataGridView1.Rows.Count - 1];
                        break;
                    case 2:
                        dataGridView1.Rows.Insert(currentRowIndex, 1);
                        dataGridView1[0, currentRowIndex].Value = "*";
                        dataGridView1[1, currentRowIndex].Value = "*";
                        dataGridView1[2, currentRowIndex].Value = "*";
                        dataGridView1[3, currentRowIndex].Value = FstaffMLStatic.MW.WORD_ESCAPE;
                        dataGridView1[4, currentRowIndex].Value = FstaffMLStatic.MW.JP_SHINAI;
                        dataGridView1.CurrentCell = dataGridView1[0, currentRowIndex];
                        break;
                    case 3:
                        dataGridView1.Rows.Insert(currentRowIndex + 1, 1);
                        dataGridView1[0, currentRowIndex + 1].Value = "*";
                        dataGridView1[1, currentRowIndex + 1].Value = "*";
                        dataGridView1[2, currentRowIndex + 1].Value = "*";
                        dataGridView1[3, currentRowIndex + 1].Value = FstaffMLStatic.MW.WORD_ESCAPE;
                        dataGridView1[4, currentRowIndex + 1].Value = FstaffMLStatic.MW.JP_SHINAI;
                        dataGridView1.CurrentCell = dataGridView1[0, currentRowIndex + 1];
                        break;
                    default:
                        break;
                }

            }
            else
            {
                //選択行がない場合
                switch (createPosition)
                {
                    case 0:
                        dataGridView1.Rows.Insert(0, 1);
                        dataGridView1[0, 0].Value = "*";
                        dataGridView1[1, 0].Value = "*";
                        dataGridView1[2, 0].Value = "*";
                        dataGridView1[3, 0].Value = FstaffMLStatic.MW.WORD_ESCAPE;
                        dataGridView1[4, 0].Value = FstaffMLStatic.MW.JP_SHINAI;
                        dataGridView1.CurrentCell = dataGridView1[0, 0];
                        break;
                    case 1:
                        dataGridView1.Rows.Add();
                        dataGridView1[0, dataGridView1.Rows.Count - 1].Value = "*";
                        dataGridView1[1, dataGridView1.Rows.Count - 1].Value = "*";
                        dataGridView1[2, dataGridView1.Rows.Count - 1].Value = "*";
                        dataGridView1[3, dataGridView1.Rows.Count - 1].Value = FstaffMLStatic.MW.WORD_ESCAPE;
                        dataGridView1[4, dataGridView1.Rows.Count - 1].Value = FstaffMLStatic.MW.JP_SHINAI;
                        dataGridView1.CurrentCell = dataGridView1[0, dataGridView1.Rows.Count - 1];
                        break;
                    // Positions 2 and 3 need a current row, so without one an error dialog is
                    // shown and no row is added.
                    default:
                        ErrorMessage em = new ErrorMessage();
                        em.name = FstaffMLStatic.MW.WORD_CONNE_SRC_DST_FILTER;
                        em.value = FstaffMLStatic.MW.WORD_NO_CHOICE_LINE;
                        em.detail = FstaffMLStatic.MW.WORD_CHOICE_LINE;
                        List<ErrorMessage> elist = new List<ErrorMessage>();
                        elist.Add(em);
                        FormError f = new FormError(elist);
                        f.ShowDialog();
                        return;
                }

            }

            // Starting and at once ending an edit on the new current cell commits it before the
            // Delete button state is recalculated.
            dataGridView1.BeginEdit(true);
            dataGridView1.EndEdit();
            changeDeleteButtonStatus();
        }

        /// <summary>
        /// Delete is enabled only when there are two or more rows, so the last remaining row cannot
        /// be deleted; this matches saveData's need for at least one row.
        /// </summary>
        private void changeDeleteButtonStatus()
        {
            int rowCount = dataGridView1.Rows.Count;

            if (rowCount == 0 || rowCount == 1)
            {
                buttonDelete.Enabled = false;
            }
            else
            {
                buttonDelete.Enabled = true;
            }

            return;
        }

        /// <summary>
        /// Exports the grid as CSV to a file chosen in a dialog. The dialog starts in a folder
        /// named by fwId under the CSV base directory, which is created if it is missing. Each cell
        /// is wrapped in double quotes (a null cell becomes ""), cells are separated by commas and
        /// each row ends with CRLF. An existing file is overwritten. Example: a new default row
        /// begins "*","*","*",.
        /// </summary>
        public void buttonCSVClick()
        {
            string fwid = firewallData.fwId;
            String baseDir = FstaffUtil.getCsvBaseDirPath();
            String convertcsvpath = baseDir + Path.DirectorySeparatorChar.ToString() + fwid;
            if (!Directory.Exists(convertcsvpath)) Directory.CreateDirectory(convertcsvpath);
            SaveFileDialog sfd = FstaffUtil.SaveFileDialog(convertcsvpath);
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                StreamWriter sw = new StreamWriter(sfd.FileName, false, System.Text.Encoding.GetEncoding("UTF-8"));

                for (int i = 0; i <= dataGridView1.Rows.Count - 1; i++)
                {
                    for (int j = 0; j <= dataGridView1.Columns.Count - 1; j++)
                    {
                        //出力文字列
                        StringBuilder stbl = new StringBuilder();
                        //1つのセルをダブルクォートで囲む
                        stbl.Append("\"");
                        if (dataGridView1.Rows[i].Cells[j].Value != null)
                        {
                            //セルの値をstbに追加
                            stbl.Append(dataGridView1.Rows[i].Cells[j].Value.ToString());
                        }
                        stbl.Append("\"");

                        if (j < dataGridView1.Columns.Count - 1)
                        {
                            //最後の列以外にはコンマをつける
                            stbl.Append(",");
                        }
                        sw.Write(stbl.ToString());
                    }
                    //行の最後には改行をつける
                    sw.Write("\r\n");
                }
                sw.Close();
            }
        }

        /// <summary>
        /// Swaps the current row with the row above. It copies the current row's cells into a
        /// string array, copies the upper row down, then writes the array into the upper row. The
        /// current cell then follows the moved row. Example: with row 3 current, rows 3 and 2
        /// exchange contents and row 2 becomes current. Up is disabled on row 0, which has no row
        /// above it.
        /// </summary>
        private void upSaveList()
        {
            int currentRowIndex = dataGridView1.CurrentCell.RowIndex;

            string str;
            string[] currentArray = new string[dataGridView1.ColumnCount];
            for (int i = 0; i < dataGridView1.ColumnCount; i++)
            {
                str = dataGridView1[i, currentRowIndex].Value.ToString();
                currentArray[i] = str;
            }

            for (int i = 0; i < dataGridView1.ColumnCount; i++)
            {
                dataGridView1[i, currentRowIndex].Value = dataGridView1[i, currentRowIndex - 1].Value;
            }

            for (int i = 0; i < dataGridView1.ColumnCount; i++)
            {
                dataGridView1[i, currentRowIndex - 1].Value = currentArray[i];
            }

            dataGridView1.CurrentCell = dataGridView1[0, currentRowIndex - 1];
        }

        /// <summary>
        /// Mirrors upSaveList for the row below. Down is disabled on the last row, which has no row
        /// after it.
        /// </summary>
        private void downSaveList()
        {
            int currentRowIndex = dataGridView1.CurrentCell.RowIndex;

            string str;
            string[] currentArray = new string[dataGridView1.ColumnCount];
            for (int i = 0; i < dataGridView1.ColumnCount; i++)
            {
                str = dataGridView1[i, currentRowIndex].Value.ToString();
                currentArray[i] = str;
            }

            for (int i = 0; i < dataGridView1.ColumnCount; i++)
            {
                dataGridView1[i, currentRowIndex].Value = dataGridView1[i, currentRowIndex + 1].Value;
            }

            for (int i = 0; i < dataGridView1.ColumnCount; i++)
            {
                dataGridView1[i, currentRowIndex + 1].Value = currentArray[i];
            }

            dataGridView1.CurrentCell = dataGridView1[0, currentRowIndex + 1];
        }

        /// <summary>
        /// Removes the current row. Delete is enabled only with two or more rows, so this runs only
        /// when a row will remain.
        /// </summary>
        private void buttonDeleteClick()
        {
            int currentRowIndex = dataGridView1.CurrentCell.RowIndex;
            dataGridView1.Rows.RemoveAt(currentRowIndex);
            changeDeleteButtonStatus();
            return;
        }

        /// <summary>
        /// Turns Up off on the first row and Down off on the last row; with a single row both are
        /// off. It is called from RowEnter with the entered row and from Load with 0.
        /// </summary>
        private void changeUpDownButtonStatus(int rowIndex)
        {
            int currentRowIndex = rowIndex;

            if (rowIndex == 0)
            {
                buttonUp.Enabled = false;
            }
            else
            {
                buttonUp.Enabled = true;
            }

            if (currentRowIndex == dataGridView1.RowCount - 1)
            {
                buttonDown.Enabled = false;
            }
            else
            {
                buttonDown.Enabled = true;
            }

            return;
        }

        /// <summary>
        /// Checks typed text before it is committed. Source and destination (columns 0 and 1) go
        /// through checkWildCidrIpAddr, the name (column 2) is limited to 255 characters, and the
        /// drop-down columns are not checked. On failure it shows the messages DataCheck collected,
        /// CancelEdit drops the typed text and e.Cancel keeps the user in the cell.
        /// </summary>
        private void dataGridView1CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            bool success = true;
            DataCheck dataCheck = new DataCheck();

            switch (e.ColumnIndex)
            {
                case 0:
                    success &= dataCheck.checkWildCidrIpAddr(
                        e.FormattedValue.ToString(), FstaffMLStatic.MW.WORD_CONNE_SRC);
                    break;
                case 1:
                    success &= dataCheck.checkWildCidrIpAddr(
                        e.FormattedValue.ToString(), FstaffMLStatic.MW.WORD_CONNE_DST);
                    break;
                case 2:
                    success &= dataCheck.checkMaxStrings(
                        e.FormattedValue.ToString(), FstaffMLStatic.MW.WORD_PROTOCOL_NAME, 255);
                    break;
                default:
                    break;
            }

            if (!success)
            {
                List<ErrorMessage> emlst = dataCheck.getErrMsgList();
                FormError error = new FormError(emlst);
                error.ShowDialog();
                dataGridView1.CancelEdit();
                e.Cancel = true;
            }
            return;
        }

        /// <summary>
        /// Runs after an edit is committed. A null or whitespace-only cell in any column is reset
        /// to "*", so a blank field never stays empty. Example: "  " becomes "*".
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
            return;
        }

        /// <summary>
        /// The handlers below only pass designer-wired events on to the methods above.
        /// </summary>
        private void UCWatchDenyCon_Load(object sender, EventArgs e)
        {
            this.UCWatchDenyConLoad();
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            this.buttonAddClick();
        }

        private void buttonCSV_Click(object sender, EventArgs e)
        {
            this.buttonCSVClick();
        }

        private void buttonUp_Click(object sender, EventArgs e)
        {
            this.upSaveList();
        }

        private void buttonDown_Click(object sender, EventArgs e)
        {
            this.downSaveList();
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            this.buttonDeleteClick();
        }

        /// <summary>
        /// Keeps Up and Down in step with whichever row is entered, whether by the user or by code
        /// that sets CurrentCell.
        /// </summary>
        private void dataGridView1_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            this.changeUpDownButtonStatus(e.RowIndex);
        }

        private void dataGridView1_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            this.dataGridView1CellValidating(sender, e);
        }

        private void dataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            this.dataGridView1CellEndEdit(e);
        }
    }
}

/*
 * Edits an ordered list of filter rules (source, destination, application, action, notification)
 * in a grid that is filled from firewallData when the control loads and written back to it by
 * saveData. The constructor stores the data and builds the grid, replacing the designer's Action
 * and Notify text columns with drop-down columns. Loading turns the stored keywords
 * "Allow"/"Deny"/"*" and "Do"/"Donot" into localized display words, and saving turns them back,
 * reading cells by column index. The buttons add a row at a chosen position, delete a row, swap a
 * row with its neighbour or export the grid as CSV. Cell validation and end-of-edit handlers keep
 * the cells in an accepted form, and the button enable states are recomputed on row entry and
 * after adds and deletes.
 */
using SytaZo.FIREWALLstaff.fstaff_util;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace SytaZo.FIREWALLstaff.FIREWALLstaff
{
    /// <summary>
    /// Operations Recheck
    /// </summary>
    public partial class UCWatchApp : UserControl
    {
        /// <summary>
        /// Filter content for the Firewall
        /// </summary>
        public FirewallData firewallData;
        /// <summary>
        /// Operations Recheck
        /// </summary>
        /// <param name="firewallData">Firewall content record information</param>
        public UCWatchApp(FirewallData firewallData)
        {
            // Stored before the grid is built; the Load handler reads the filter list from this
            // field, and saveData replaces that list.
            this.firewallData = firewallData;

            InitializeComponent();
            // Must follow InitializeComponent, because it changes the designer-created grid and
            // controls.
            InitializeComponent2();
        }

        private void InitializeComponent2()
        {
            // The CSV button is hidden, so buttonCSVClick is only reachable through its public
            // method.
            buttonCSV.Visible = false;

            // Index 0 is the first position option, which inserts new rows at the top of the grid.
            comboBoxAddPosition.SelectedIndex = 0;

            // Subscribed here rather than in the designer; this draws row numbers in the row
            // headers.
            dataGridView1.CellPainting += dataGridView1_CellPainting;

            foreach (DataGridViewColumn i in dataGridView1.Columns)
            {
                // Sorting is turned off so the displayed row order stays the order that the
                // Up/Down buttons manage and that saveData writes out.
                i.SortMode = DataGridViewColumnSortMode.NotSortable;
            }

            DataGridViewComboBoxColumn comboBoxColumn1 = new DataGridViewComboBoxColumn();
            comboBoxColumn1.Items.Add(FstaffMLStatic.MW.JP_SURU);
            comboBoxColumn1.Items.Add(FstaffMLStatic.MW.JP_SHINAI);
            comboBoxColumn1.DataPropertyName = "ColumnNotify";
            // The drop-down column is inserted at the index of the designer column before that
            // column is removed, so it takes the same position and the numeric indexes 0 to 4 used
            // elsewhere stay valid.
            this.dataGridView1.Columns.Insert(this.dataGridView1.Columns["ColumnNotify"].Index, comboBoxColumn1);
            this.dataGridView1.Columns.Remove("ColumnNotify");
            // After this rename the column can no longer be found by the name "ColumnNotify"; the
            // rest of the code addresses columns by index.
            comboBoxColumn1.Name = FstaffMLStatic.MW.WORD_NOTIFY;
            if (FstaffUtil.isJapan())
            {
                // The notification column is narrowed to 60 only when FstaffUtil.isJapan() is
                // true; otherwise it keeps its default width.
                comboBoxColumn1.Width = 60;
            }

            DataGridViewComboBoxColumn comboBoxColumn2 = new DataGridViewComboBoxColumn();
            comboBoxColumn2.Items.Add("*");
            comboBoxColumn2.Items.Add(FstaffMLStatic.MW.WORD_ALLOW);
            comboBoxColumn2.Items.Add(FstaffMLStatic.MW.WORD_ESCAPE);
            comboBoxColumn1.DataPropertyName = "ColumnAction";
            // Same insert-then-remove step as above, keeping the action column at index 3.
            this.dataGridView1.Columns.Insert(this.dataGridView1.Columns["ColumnAction"].Index, comboBoxColumn2);
            this.dataGridView1.Columns.Remove("ColumnAction");
            comboBoxColumn2.Name = FstaffMLStatic.MW.WORD_MOVE;
            comboBoxColumn2.Width = 60;
        }

        private void dataGridView1_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // A negative column index means the row header, and a negative row index would be the
            // column header row or the top-left corner, so only real row headers are custom
            // painted.
            if (e.ColumnIndex < 0 && e.RowIndex >= 0)
            {
                // The default header background and borders are painted first, and the row number
                // is drawn on top.
                e.Paint(e.ClipBounds, DataGridViewPaintParts.All);

                Rectangle indexRect = e.CellBounds;
                // Shrinks the text area by 2 pixels on every side so the number does not touch the
                // header border.
                indexRect.Inflate(-2, -2);
                TextRenderer.DrawText(e.Graphics,
                                        (e.RowIndex + 1).ToString(),
                                        e.CellStyle.Font,
                                        indexRect,
                                        e.CellStyle.ForeColor,
                                        TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
                // Marks the cell as painted so the grid does not draw its default header content
                // over the number.
                e.Handled = true;
            }
        }
        /// <summary>
        /// Save filter list.
        /// </summary>
        /// <param name="fd">Firewall content record information</param>
        /// <returns>true: Success False: failure</returns>
        public bool saveData(FirewallData fd)
        {
            // Stays true; the only false return is the empty-grid case below.
            bool ret = true;

            // Save filter list
            List<FilterData> saveFilterList = new List<FilterData>();

            // Exists at least one filter list
            if (dataGridView1.Rows.Count == 0)
            {
                // An empty grid is refused with an error dialog and nothing is written, so at
                // least one rule is always saved.
                ErrorMessage m = new ErrorMessage();
                m.name = FstaffMLStatic.MW.WORD_CONNE_SRC_DST_FILTER;
                m.value = FstaffMLStatic.MW.WORD_ZERO_CASE;
                m.detail = FstaffMLStatic.MW.WORD_NECESSARY_ONE_FILTER;
                FormError formError = new FormError(new List<ErrorMessage>() { m });
                formError.ShowDialog();
                return false;
            }

            // Rows are read top to bottom, so the saved list keeps the grid order. Columns 0 to 4
            // are source, destination, application, action and notification.
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                // A null cell leaves the matching FilterData field at whatever value a new
                // FilterData holds.
                FilterData fileData = new FilterData();

                // Connection source
                if (dataGridView1[0, i].Value != null)
                {
                    fileData.src = dataGridView1[0, i].Value.ToString();
                }

                // Destination
                if (dataGridView1[1, i].Value != null)
                {
                    fileData.dst = dataGridView1[1, i].Value.ToString();
                }

                // Software name
                if (dataGridView1[2, i].Value != null)
                {
                    fileData.name = dataGridView1[2, i].Value.ToString();
                }

                // operation
                if (dataGridView1[3, i].Value != null)
                {
                    // The localized display word is converted back into a stored keyword. For
                    // example, a cell showing WORD_ESCAPE is saved as "Deny".
                    if (dataGridView1[3, i].Value.ToString() == FstaffMLStatic.MW.WORD_ALLOW)
                    {
                        fileData.action = "Allow";
                    }
                    else if (dataGridView1[3, i].Value.ToString() == FstaffMLStatic.MW.WORD_ESCAPE)
                    {
                        fileData.action = "Deny";
                    }
                    else
                    {
                        // "*" and any other text fall back to the wildcard action.
                        fileData.action = "*";
                    }
                }

                // Application notification
                if (dataGridView1[4, i].Value != null)
                {
                    // Only the JP_SURU word maps to "Do"; every other non-null value, including
                    // JP_SHINAI, is saved as "Donot".
                    if (dataGridView1[4, i].Value.ToString() == FstaffMLStatic.MW.JP_SURU)
                    {
                        fileData.active = "Do";
                    }
                    else
                    {
                        fileData.active = "Donot";
                    }
                }

                saveFilterList.Add(fileData);
            }

            // Replaces the whole list held by the firewallData field instead of merging into it.
            firewallData.ucWatchAppData.filterList = saveFilterList;

            return ret;
        }
        /// <summary>
        /// Displays the setting data.
        /// </summary>
        private void UCWatchAppLoad()
        {
            // Filter List Update
            List<FilterData> lf = firewallData.ucWatchAppData.filterList;

            // With no stored rules the grid stays empty and the Up, Down and Delete buttons are
            // disabled; Add is then the only way to create a row.
            if (lf.Count == 0)
            {
                // No Filter List
                buttonUp.Enabled = false;
                buttonDown.Enabled = false;
                buttonDelete.Enabled = false;

                return;
            }

            for (int i = 0; i < lf.Count; i++)
            {
                // Rows.Add returns the new row's index, which is used for every cell of this rule.
                int rn = dataGridView1.Rows.Add();
                dataGridView1[0, rn].Value = lf[i].src;
                dataGridView1[1, rn].Value = lf[i].dst;
                dataGridView1[2, rn].Value = lf[i].name;
                // The reverse of the mapping in saveData. Any action other than "Allow" or "Deny"
                // is shown as "*".
                if (lf[i].action == "Allow")
                {
                    dataGridView1[3, rn].Value = FstaffMLStatic.MW.WORD_ALLOW;
                }
                else if (lf[i].action == "Deny")
                {
                    dataGridView1[3, rn].Value = FstaffMLStatic.MW.WORD_ESCAPE;
                }
                else
                {
                    dataGridView1[3, rn].Value = "*";
                }

                // Any active value other than "Do" is shown as the "not notify" word, so unknown
                // values are saved back as "Donot".
                if (lf[i].active == "Do")
                {
                    dataGridView1[4, rn].Value = FstaffMLStatic.MW.JP_SURU;
                }
                else
                {
                    dataGridView1[4, rn].Value = FstaffMLStatic.MW.JP_SHINAI;
                }
            }

            // Change the activation/inactivation of the Up/Down button
            changeUpDownButtonStatus(0);

            // Change the enable/disable of the Delete button
            changeDeleteButtonStatus();
        }

        /// <summary>
        /// Add operation.
        /// </summary>
        private void buttonAddClick()
        {
            // Position options: 0 inserts at the top, 1 appends at the bottom, 2 inserts above the
            // current row and 3 inserts below it.
            int comboPositionIndex = comboBoxAddPosition.SelectedIndex;

            if (dataGridView1.CurrentCell != null)
            {
                // Captured before any insert. For example, with current row 2 and option 3, the
                // new row goes to index 3 and becomes the current row.
                int currentRowIndex = dataGridView1.CurrentCell.RowIndex;

                switch (comboPositionIndex)
                {
                    case 0:
                        // At the top of the selected line
                        dataGridView1.Rows.Insert(0, 1);
                        // Every new row starts with wildcards and notification off, which matches
                        // the values that saveData and the Up/Down swaps expect to find in
                        // non-null cells.
                        dataGridView1[0, 0].Value = "*";
                        dataGridView1[1, 0].Value = "*";
                        dataGridView1[2, 0].Value = "*";
                        dataGridView1[3, 0].Value = "*";
                        dataGridView1[4, 0].Value = FstaffMLStatic.MW.JP_SHINAI;
                        dataGridView1.CurrentCell = dataGridView1[0, 0];
                        break;
                    case 1:
                        // Bottom of selected line
                        dataGridView1.Rows.Add();
                        dataGridView1[0, (dataGridView1.Rows.Count - 1)].Value = "*";
                        dataGridView1[1, (dataGridView1.Rows.Count - 1)].Value = "*";
                        dataGridView1[2, (dataGridView1.Rows.Count - 1)].Value = "*";
                        dataGridView1[3, (dataGridView1.Rows.Count - 1)].Value = "*";
                        dataGridView1[4, (dataGridView1.Rows.Count - 1)].Value = FstaffMLStatic.MW.JP_SHINAI;
                        dataGridView1.CurrentCell = dataGridView1[0, dataGridView1.Rows.Count - 1];
                        break;
                    case 2:
                        // Above the selected line
                        dataGridView1.Rows.Insert(currentRowIndex, 1);
                        dataGridView1[0, (currentRowIndex)].Value = "*";
                        dataGridView1[1, (currentRowIndex)].Value = "*";
                        dataGridView1[2, (currentRowIndex)].Value = "*";
                        dataGridView1[3, (currentRowIndex)].Value = "*";
                        dataGridView1[4, (currentRowIndex)].Value = FstaffMLStatic.MW.JP_SHINAI;
                        dataGridView1.CurrentCell = dataGridView1[0, (currentRowIndex)];
                        break;
                    case 3:
                        // The following is the selected line
                        dataGridView1.Rows.Insert(currentRowIndex + 1, 1);
                        dataGridView1[0, (currentRowIndex + 1)].Value = "*";
                        dataGridView1[1, (currentRowIndex + 1)].Value = "*";
                        dataGridView1[2, (currentRowIndex + 1)].Value = "*";
                        dataGridView1[3, (currentRowIndex + 1)].Value = "*";
                        dataGridView1[4, (currentRowIndex + 1)].Value = FstaffMLStatic.MW.JP_SHINAI;
                        dataGridView1.CurrentCell = dataGridView1[0, currentRowIndex + 1];
                        break;

                    default:
                        break;
                }
            }
            else
            {
                // Without a current cell there is no reference row, so only the top and bottom
                // options can work.
                switch (comboPositionIndex)
                {
                    case 0:
                        // At the top of the selected line
                        dataGridView1.Rows.Insert(0, 1);
                        dataGridView1[0, 0].Value = "*";
                        dataGridView1[1, 0].Value = "*";
                        dataGridView1[2, 0].Value = "*";
                        dataGridView1[3, 0].Value = "*";
                        dataGridView1[4, 0].Value = FstaffMLStatic.MW.JP_SHINAI;
                        dataGridView1.CurrentCell = dataGridView1[0, 0];
                        break;
                    case 1:
                        // Bottom of selected line
                        dataGridView1.Rows.Add();
                        dataGridView1[0, (dataGridView1.Rows.Count - 1)].Value = "*";
                        dataGridView1[1, (dataGridView1.Rows.Count - 1)].Value = "*";
                        dataGridView1[2, (dataGridView1.Rows.Count - 1)].Value = "*";
                        dataGridView1[3, (dataGridView1.Rows.Count - 1)].Value = "*";
                        dataGridView1[4, (dataGridView1.Rows.Count - 1)].Value = FstaffMLStatic.MW.JP_SHINAI;
                        dataGridView1.CurrentCell = dataGridView1[0, dataGridView1.Rows.Count - 1];
                        break;

                    // Options 2 and 3 need a selected row, so an error is shown and nothing is
                    // added.
                    default:
                        ErrorMessage m = new ErrorMessage();
                        m.name = FstaffMLStatic.MW.WORD_CONNE_SRC_DST_FILTER;
                        m.value = FstaffMLStatic.MW.WORD_NO_CHOICE_LINE;
                        m.detail = FstaffMLStatic.MW.WORD_CHOICE_LINE;
                        FormError formError = new FormError(new List<ErrorMessage>() { m });
                        formError.ShowDialog();
                        return;
                }
            }

            // Opens and then commits an edit on the newly selected cell before the Delete button
            // state is refreshed.
            dataGridView1.BeginEdit(true);
            dataGridView1.EndEdit();
            this.changeDeleteButtonStatus();
        }

        /// <summary>
        /// Change the enable/disable of the Delete button.
        /// </summary>
        private void changeDeleteButtonStatus()
        {
            int rowCnt = dataGridView1.Rows.Count;

            // Determine the number of rows
            if ((rowCnt == 0) || (rowCnt == 1))
            {
                buttonDelete.Enabled = false;
            }
            else
            {
                buttonDelete.Enabled = true;
            }
        }

        /// <summary>
        /// CSV output operation.
        /// </summary>
        public void buttonCSVClick()
        {
            // The export goes under the CSV base directory in a subfolder named after the firewall
            // ID, which is created if it is missing.
            string ownerPath;

            // DL destination creation
            string fwId = firewallData.fwId;

            // Get CSV output folder
            string csvDir = FstaffUtil.getCsvBaseDirPath();
            ownerPath = csvDir + System.IO.Path.DirectorySeparatorChar + fwId;
            if (!Directory.Exists(ownerPath))
            {
                Directory.CreateDirectory(ownerPath);
            }

            SaveFileDialog saveDialog = FstaffUtil.SaveFileDialog(ownerPath);

            if (saveDialog.ShowDialog() == DialogResult.OK)
            {
                // Passing false for append means an existing file is overwritten.
                StreamWriter sw = new StreamWriter(saveDialog.FileName, false, Encoding.GetEncoding("UTF-8"));
                for (int i = 0; i <= dataGridView1.Rows.Count - 1; i++)
                {
                    // Line loop
                    for (int j = 0; j <= dataGridView1.Columns.Count - 1; j++)
                    {
                        // Column loop
                        // Create CSV data
                        StringBuilder value = new StringBuilder();
                        // Each cell is wrapped in double quotes, and a null cell becomes "". The
                        // values are written exactly as displayed, so actions and notifications
                        // appear as localized words, not as stored keywords.
                        value.Append("\"");
                        if (dataGridView1.Rows[i].Cells[j].Value != null)
                        {
                            value.Append(dataGridView1.Rows[i].Cells[j].Value.ToString());
                        }
                        value.Append("\"");

                        // Separate with comma
                        if (j < dataGridView1.Columns.Count - 1)
                        {
                            // Commas go between cells only, so no line ends with a trailing comma.
                            value.Append(",");
                        }

                        // Write in line
                        sw.Write(value.ToString());
                    }

                    // [New line] when the line ends
                    sw.Write("\r\n");
                }
                // Lines end in CRLF. The writer is closed only after all rows are written.
                sw.Close();
            }
        }

        /// <summary>
        /// Move up one filter list line.
        /// </summary>
        private void upSaveList()
        {
            // Requires a current row above the first row; the Up button is disabled on row 0,
            // where i - 1 would be out of range.
            int i = dataGridView1.CurrentCell.RowIndex;

            // Temporary save
            string[] array = new string[dataGridView1.ColumnCount];
            for (int j = 0; j < dataGridView1.ColumnCount; j++)
            {
                // The row is copied into strings first, so every cell in the current row must be
                // non-null.
                array[j] = dataGridView1[j, i].Value.ToString();
            }

            // Move forward
            for (int j = 0; j < dataGridView1.ColumnCount; j++)
            {
                // Swaps the current row with the row above by copying values cell by cell, rather
                // than moving the grid rows themselves.
                dataGridView1[j, i].Value = dataGridView1[j, i - 1].Value;
            }

            // Restore from temporary saves
            for (int j = 0; j < dataGridView1.ColumnCount; j++)
            {
                dataGridView1[j, i - 1].Value = array[j];
            }

            // Moving the current cell raises RowEnter, which recomputes the Up/Down states for the
            // new position. For example, with 3 rows, moving row 1 up selects row 0 and disables
            // Up.
            dataGridView1.CurrentCell = dataGridView1[0, (i - 1)];
        }

        /// <summary>
        /// Move down one filter list line.
        /// </summary>
        private void downSaveList()
        {
            // The mirror of upSaveList. It requires a row below the current one; Down is disabled
            // on the last row.
            int i = dataGridView1.CurrentCell.RowIndex;

            // Temporary save
            string[] array = new string[dataGridView1.ColumnCount];
            for (int j = 0; j < dataGridView1.ColumnCount; j++)
            {
                array[j] = dataGridView1[j, i].Value.ToString();
            }

            // Bring down
            for (int j = 0; j < dataGridView1.ColumnCount; j++)
            {
                dataGridView1[j, i].Value = dataGridView1[j, i + 1].Value;
            }

            // Restore from temporary saves
            for (int j = 0; j < dataGridView1.ColumnCount; j++)
            {
                dataGridView1[j, i + 1].Value = array[j];
            }

            dataGridView1.CurrentCell = dataGridView1[0, (i + 1)];
        }

        /// <summary>
        /// Delete operation.
        /// </summary>
        private void buttonDeleteClick()
        {
            // Requires a current cell, and Delete is only enabled when at least two rows exist.
            // The state is refreshed afterwards, so deleting down to one row disables Delete
            // again.
            dataGridView1.Rows.RemoveAt(dataGridView1.CurrentCell.RowIndex);
            this.changeDeleteButtonStatus();
        }

        /// <summary>
        /// Change the Up / Down button activation and deactivation.
        /// </summary>
        /// <param name="rowIndex">Selected line number</param>
        private void changeUpDownButtonStatus(Int32 rowIndex)
        {
            int nowRowIndex = rowIndex;

            // Top line check
            if (rowIndex == 0)
            {
                // Row 0 cannot move up.
                buttonUp.Enabled = false;
            }
            else
            {
                buttonUp.Enabled = true;
            }

            // Check if the bottom
            if (nowRowIndex == (dataGridView1.RowCount - 1))
            {
                // The last row cannot move down. With a single row both buttons are disabled. For
                // example, with 3 rows, index 2 enables Up and disables Down.
                buttonDown.Enabled = false;
            }
            else
            {
                buttonDown.Enabled = true;
            }
        }

        /// <summary>
        /// cell verification
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView1CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            bool flg = true;

            // The DataCheck instance collects error messages that are shown if a check fails.
            DataCheck dc = new DataCheck();

            // Source check
            switch (e.ColumnIndex)
            {
                // Connection source
                case 0:
                    // Check for wildcards and CIDR notation
                    flg &= dc.checkWildCidrIpAddr(e.FormattedValue.ToString(), FstaffMLStatic.MW.WORD_CONNE_SRC);
                    // The source column accepts wildcards or an IP address in CIDR form, as judged
                    // by checkWildCidrIpAddr.
                    break;

                // Destination
                case 1:
                    // Check for wildcards and CIDR notation
                    flg &= dc.checkWildCidrIpAddr(e.FormattedValue.ToString(), FstaffMLStatic.MW.WORD_CONNE_DST);
                    break;

                // Application
                case 2:
                    // The application name may be at most 255 characters. The action and
                    // notification drop-down columns are not checked here.
                    flg &= dc.checkMaxStrings(e.FormattedValue.ToString(),FstaffMLStatic.MW.WORD_APP_NAME, 255);
                    break;

                default:
                    break;
            }

            if (!flg)
            {
                // Shows the collected messages, restores the cell's previous value with
                // CancelEdit, and sets e.Cancel so focus stays in the cell.
                FormError formError = new FormError(dc.getErrMsgList());
                formError.ShowDialog();
                dataGridView1.CancelEdit();
                e.Cancel = true;
                return;
            }
        }

        /// <summary>
        /// Cell editing end process
        /// </summary>
        /// <param name="e"></param>
        private void dataGridView1CellEndEdit(DataGridViewCellEventArgs e)
        {
            // A null cell becomes the wildcard. The early return skips the trim check, which would
            // fail on a null value.
            if (dataGridView1[e.ColumnIndex, e.RowIndex].Value == null)
            {
                dataGridView1[e.ColumnIndex, e.RowIndex].Value = "*";
                return;
            }

            // Move away if it is a no character string
            if (dataGridView1[e.ColumnIndex, e.RowIndex].Value.ToString().Trim().Length == 0)
            {
                // Text that is empty or only whitespace also becomes "*". For example, "   " is
                // stored as "*", so no cell is ever left blank.
                dataGridView1[e.ColumnIndex, e.RowIndex].Value = "*";
            }
        }

        #region Event handler

        /// <summary>
        /// The handlers below only forward the designer-wired events to the methods above.
        /// </summary>
        void UCWatchApp_Load(object sender, EventArgs e)
        {
            this.UCWatchAppLoad();
        }

        void buttonAdd_Click(object sender, EventArgs e)
        {
            this.buttonAddClick();
        }

        void buttonCSV_Click(object sender, EventArgs e)
        {
            this.buttonCSVClick();
        }

        void buttonUp_Click(object sender, EventArgs e)
        {
            this.upSaveList();
        }

        void buttonDown_Click(object sender, EventArgs e)
        {
            this.downSaveList();
        }

        void buttonDelete_Click(object sender, EventArgs e)
        {
            this.buttonDeleteClick();
        }

        void dataGridView1_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Runs whenever the current row changes, including after the Up/Down swaps and after
            // Add changes the selection, so the button states follow the selection.
            this.changeUpDownButtonStatus(e.RowIndex);
        }

        void dataGridView1_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            dataGridView1CellValidating(sender, e);
        }

        void dataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            dataGridView1CellEndEdit(e);
        }

        #endregion
    }
}

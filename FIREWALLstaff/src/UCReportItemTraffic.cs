/*
 * Edits the daily traffic report settings of one firewall: three groups of checkboxes and a
 * checkable list of report titles, some of which carry a top count. The load step copies the
 * checkbox flags out of firewallData and fills the list from the DailyTraffic report items, while
 * dailyTrafficIndexList records which title each row stands for. Selecting a row, Set Top, Set All
 * and the two filter checkboxes change only the list on screen, and saveData later writes the
 * checkboxes and every row into a FirewallData. Use the two-argument constructor, because the
 * setup and load steps read firewallData and optionData.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using SytaZo.FIREWALLstaff.fstaff_util;

namespace SytaZo.FIREWALLstaff.FIREWALLstaff
{
    public partial class UCReportItemTraffic : UserControl
    {
        /// <summary>
        /// Always the daily traffic list once a row event has run; null before the first selection
        /// change.
        /// </summary>
        private ListView currentListView;

        /// <summary>
        /// Row index of the last selected item; it is kept when the selection is cleared.
        /// </summary>
        private int currentListViewSelectedIndex;

        /// <summary>
        /// Stored data of the last selected title, used to tell whether that row has a top column;
        /// null until a row is selected.
        /// </summary>
        private ReportStateData currentReportStateData;

        public FirewallData firewallData;

        public OptionData optionData;
        /// <summary>
        /// Parallel to the list rows: entry i is the title key of row i, so it must be cleared and
        /// filled together with the list.
        /// </summary>
        private List<FstaffGui.REPORT_TITLE_OMIT> dailyTrafficIndexList = new List<FstaffGui.REPORT_TITLE_OMIT>();

        public UCReportItemTraffic()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Both fields are set before InitializeComponent2, which reads fwType and reportItemCount.
        /// </summary>
        public UCReportItemTraffic(FirewallData firewallData, OptionData optionData)
        {
            this.firewallData = firewallData;
            this.optionData = optionData;
            InitializeComponent();
            InitializeComponent2();
        }

        private void InitializeComponent2()
        {
            // SonicWALL and Cisco hide the rule group and shrink the display box to 467 by 172;
            // FortiGate and any other type keep the designer layout.
            switch (firewallData.fwType)
            {
                case FstaffCommon.FW_TYPE.SonicWALL:
                case FstaffCommon.FW_TYPE.Cisco:
                    groupBoxRule.Visible = false;
                    groupBoxDispItem.Size = new Size(467, 172);
                    break;
                case FstaffCommon.FW_TYPE.FortiGate:
                    break;
            }
            // Both spinners allow 1 up to the configured item count.
            numericUpDownTopOne.Maximum = optionData.reportItemCount;
            numericUpDownTopAll.Maximum = optionData.reportItemCount;
        }

        /// <summary>
        /// Reads each title's stored state from this control's firewallData, applies the row's
        /// check and top text, and stores the result in fd, then rebuilds fd's item list. It
        /// returns true on every path.
        /// </summary>
        internal bool saveData(FirewallData fd)
        {
            bool result = true;
            fd.ucReportItemTrafficData.cbAlwCon_Ratio = cbAlwCon_Ratio.Checked;
            fd.ucReportItemTrafficData.cbAlwCon_Src = cbAlwCon_Src.Checked;
            fd.ucReportItemTrafficData.cbAlwCon_SrcDst = cbAlwCon_SrcDst.Checked;
            fd.ucReportItemTrafficData.cbAlwCon_Dst = cbAlwCon_Dst.Checked;
            fd.ucReportItemTrafficData.cbAlwCon_DstSrc = cbAlwCon_DstSrc.Checked;
            fd.ucReportItemTrafficData.cbAlwPrt_Ratio = cbAlwPrt_Ratio.Checked;
            fd.ucReportItemTrafficData.cbAlwPrt_Prt = cbAlwPrt_Prt.Checked;
            fd.ucReportItemTrafficData.cbAlwPrt_PrtSrc = cbAlwPrt_PrtSrc.Checked;
            fd.ucReportItemTrafficData.cbAlwPrt_SrcPrt = cbAlwPrt_SrcPrt.Checked;
            fd.ucReportItemTrafficData.cbAlwPrt_PrtDst = cbAlwPrt_PrtDst.Checked;
            fd.ucReportItemTrafficData.cbAlwPrt_DstPrt = cbAlwPrt_DstPrt.Checked;
            fd.ucReportItemTrafficData.cbAlwRule_Rule = cbAlwRule_Rule.Checked;
            fd.ucReportItemTrafficData.cbAlwRule_RuleSrc = cbAlwRule_RuleSrc.Checked;
            fd.ucReportItemTrafficData.cbAlwRule_RuleDst = cbAlwRule_RuleDst.Checked;
            for (int i = 0; i < listViewDailyTraffic.Items.Count; i++)
            {
                ListViewItem listViewItem = listViewDailyTraffic.Items[i];
                FstaffGui.REPORT_TITLE_OMIT key = dailyTrafficIndexList[i];
                ReportStateData reportItemData = firewallData.ucReportItemData.getReportItemData(key);
                reportItemData.isValid = listViewItem.Checked;
                // Only rows whose stored top is non-zero were given a second column at load, so
                // other rows skip SubItems[1] and keep top 0.
                if (reportItemData.top != 0)
                {
                    int result2 = 0;
                    // If the text does not parse, TryParse leaves result2 at 0, which is then
                    // saved as the top.
                    int.TryParse(listViewItem.SubItems[1].Text, out result2);
                    reportItemData.top = result2;
                }
                fd.ucReportItemData.setReportItemData(key, reportItemData);
            }
            // Runs after every row has been written so the rebuilt list sees all new states.
            fd.ucReportItemData.setReportItemList(fd);
            return result;
        }

        /// <summary>
        /// Appends to the list without clearing it, so calling it again needs the list and
        /// dailyTrafficIndexList emptied first, as the default button does.
        /// </summary>
        private void UCReportItemTrafficLoad()
        {
            cbAlwCon_Ratio.Checked = firewallData.ucReportItemTrafficData.cbAlwCon_Ratio;
            cbAlwCon_Src.Checked = firewallData.ucReportItemTrafficData.cbAlwCon_Src;
            cbAlwCon_SrcDst.Checked = firewallData.ucReportItemTrafficData.cbAlwCon_SrcDst;
            cbAlwCon_Dst.Checked = firewallData.ucReportItemTrafficData.cbAlwCon_Dst;
            cbAlwCon_DstSrc.Checked = firewallData.ucReportItemTrafficData.cbAlwCon_DstSrc;
            cbAlwPrt_Ratio.Checked = firewallData.ucReportItemTrafficData.cbAlwPrt_Ratio;
            cbAlwPrt_Prt.Checked = firewallData.ucReportItemTrafficData.cbAlwPrt_Prt;
            cbAlwPrt_PrtSrc.Checked = firewallData.ucReportItemTrafficData.cbAlwPrt_PrtSrc;
            cbAlwPrt_SrcPrt.Checked = firewallData.ucReportItemTrafficData.cbAlwPrt_SrcPrt;
            cbAlwPrt_PrtDst.Checked = firewallData.ucReportItemTrafficData.cbAlwPrt_PrtDst;
            cbAlwPrt_DstPrt.Checked = firewallData.ucReportItemTrafficData.cbAlwPrt_DstPrt;
            cbAlwRule_Rule.Checked = firewallData.ucReportItemTrafficData.cbAlwRule_Rule;
            cbAlwRule_RuleSrc.Checked = firewallData.ucReportItemTrafficData.cbAlwRule_RuleSrc;
            cbAlwRule_RuleDst.Checked = firewallData.ucReportItemTrafficData.cbAlwRule_RuleDst;
            // The item dictionary is rebuilt for the firewall type before the DailyTraffic list is
            // read from it.
            firewallData.ucReportItemData.makeReportItemDict(firewallData.fwType);
            bool isSysZoneBetFlag = FstaffCommon.getSysZoneBetFlag();
            List<ReportStateData> reportItemList = firewallData.ucReportItemData.getReportItemList(FstaffGui.REPORT_TYPE.DailyTraffic);
            for (int i = 0; i < reportItemList.Count; i++)
            {
                ReportStateData reportStateData = reportItemList[i];
                // Zone-pair titles such as ExtDmz are left out when the system zone flag is off,
                // and Vpn titles when VPN is off in the options; skipped titles get no row and no
                // index entry, so rows and keys stay aligned.
                if (!isSysZoneBetFlag && FstaffCommon.isMatchMulti(Enum.GetName(typeof(FstaffGui.REPORT_TITLE_OMIT), reportStateData.title), 0, "ExtExt|ExtDmz|ExtInt|DmzExt|DmzDmz|DmzInt|IntExt|IntDmz|IntInt") || !optionData.isVpn && FstaffCommon.isMatchMulti(Enum.GetName(typeof(FstaffGui.REPORT_TITLE_OMIT), reportStateData.title), 0, "Vpn"))
                {
                    continue;
                }
                // The shown text is looked up by the title's enum value and passed through
                // removeReplaceParts; rows are later matched by this text in the DMZ filter.
                ListViewItem listViewItem = new ListViewItem(FstaffUtil.removeReplaceParts(FstaffMLStatic.MW.REPORT_TITLE_DATA[(int)reportStateData.title]), 0);
                listViewItem.Checked = reportStateData.isValid;
                // A title with top 0 gets no second column, which is why every later access to
                // SubItems[1] first checks the stored top.
                if (reportStateData.top != 0)
                {
                    listViewItem.SubItems.Add(reportStateData.top.ToString());
                }
                listViewDailyTraffic.Items.Add(listViewItem);
                dailyTrafficIndexList.Add(reportStateData.title);
            }
        }

        private void listviewChanged()
        {
            currentListView = listViewDailyTraffic;
            ListView.SelectedListViewItemCollection selectedItems = currentListView.SelectedItems;
            // With single selection, clearing the selection also raises the event; returning here
            // keeps the previous row as the Set Top target.
            if (selectedItems.Count == 0)
            {
                return;
            }
            ListViewItem listViewItem = selectedItems[0];
            currentListViewSelectedIndex = listViewItem.Index;
            if (currentListView.Equals(listViewDailyTraffic))
            {
                currentReportStateData = firewallData.ucReportItemData.getReportItemData(dailyTrafficIndexList[currentListViewSelectedIndex]);
            }
        }

        private void buttonSetTopClick()
        {
            int top = (int)numericUpDownTopOne.Value;
            // No change before any row is selected or when the selected title has no top column;
            // for example, a selected row with top 10 and the spinner at 25 shows 25, which
            // saveData stores.
            if (currentReportStateData != null && currentReportStateData.top != 0)
            {
                currentListView.Items[currentListViewSelectedIndex].SubItems[1].Text = top.ToString();
            }
        }

        /// <summary>
        /// Writes the spinner value into every row whose stored top is non-zero; rows without a top
        /// column are left alone.
        /// </summary>
        private void buttonSetAllClick()
        {
            int top = (int)numericUpDownTopAll.Value;
            for (int i = 0; i < listViewDailyTraffic.Items.Count; i++)
            {
                ListViewItem listViewItem = listViewDailyTraffic.Items[i];
                ReportStateData reportItemData = firewallData.ucReportItemData.getReportItemData(dailyTrafficIndexList[i]);
                if (reportItemData.top != 0)
                {
                    listViewItem.SubItems[1].Text = top.ToString();
                }
            }
        }

        /// <summary>
        /// After a Yes in the confirm dialog, builds a fresh default item set for this firewall
        /// type, copies its DailyTraffic entries into firewallData, resets the checkbox flags and
        /// reloads the view; any unsaved row edits are lost.
        /// </summary>
        private void buttonDefaultClick()
        {
            FormConfirm formConfirm = new FormConfirm();
            DialogResult dialogResult = formConfirm.ShowDialog();
            if (dialogResult != DialogResult.Yes)
            {
                return;
            }
            UCReportItemData uCReportItemData = new UCReportItemData();
            uCReportItemData.setDefaultReportItemList(firewallData.fwType);
            uCReportItemData.makeReportItemDict(firewallData.fwType);
            uCReportItemData.setReportItemList(firewallData);
            List<ReportStateData> reportItemList = uCReportItemData.getReportItemList(FstaffGui.REPORT_TYPE.DailyTraffic);
            for (int i = 0; i < reportItemList.Count; i++)
            {
                ReportStateData reportStateData = reportItemList[i];
                firewallData.ucReportItemData.setReportItemData(reportStateData.title, reportStateData);
            }
            // Both the rows and the index list are emptied here because the reload appends to
            // them.
            listViewDailyTraffic.Items.Clear();
            dailyTrafficIndexList.Clear();
            firewallData.ucReportItemData.setReportItemList(firewallData);
            firewallData.ucReportItemTrafficData.setDefaultCheckBoxOnly();
            UCReportItemTrafficLoad();
        }

        /// <summary>
        /// The dialog gets the same firewallData and optionData, so any edits it makes go to those
        /// shared objects.
        /// </summary>
        private void buttonSumSetClick()
        {
            FormSummarySetTra formSummarySetTra = new FormSummarySetTra(firewallData, optionData);
            formSummarySetTra.ShowDialog();
        }

        private void buttonChartSetClick()
        {
            FormSetReportChartTypeTraffic formSetReportChartTypeTraffic = new FormSetReportChartTypeTraffic(firewallData, optionData);
            formSetReportChartTypeTraffic.ShowDialog();
        }

        private void buttonOtherConnectionClick()
        {
        }

        private void checkBoxDmzCheckedChanged(bool p)
        {
            // Starts at row 1, so the first row is never changed by this checkbox; rows whose
            // shown text isDmz accepts take the new check state.
            for (int i = 1; i < listViewDailyTraffic.Items.Count; i++)
            {
                ReportStateData reportItemData = firewallData.ucReportItemData.getReportItemData(dailyTrafficIndexList[i]);
                ListViewItem listViewItem = listViewDailyTraffic.Items[i];
                if (FstaffGui.isDmz(listViewItem.Text))
                {
                    listViewItem.Checked = p;
                }
            }
        }

        /// <summary>
        /// Sets every row's check mark; like the other list edits, it is stored only when saveData
        /// runs.
        /// </summary>
        private void checkBoxAllCheckedChanged(bool p)
        {
            for (int i = 0; i < listViewDailyTraffic.Items.Count; i++)
            {
                ListViewItem listViewItem = listViewDailyTraffic.Items[i];
                listViewItem.Checked = p;
            }
        }

        /// <summary>
        /// Fills the controls when the control first loads, after the constructor has set
        /// firewallData.
        /// </summary>
        private void UCReportItemTraffic_Load(object sender, EventArgs e)
        {
            UCReportItemTrafficLoad();
        }

        private void buttonSetAll_Click(object sender, EventArgs e)
        {
            buttonSetAllClick();
        }

        private void buttonSetTop_Click(object sender, EventArgs e)
        {
            buttonSetTopClick();
        }

        private void buttonDefault_Click(object sender, EventArgs e)
        {
            buttonDefaultClick();
        }

        private void buttonSumSet_Click(object sender, EventArgs e)
        {
            buttonSumSetClick();
        }

        private void buttonChartSet_Click(object sender, EventArgs e)
        {
            buttonChartSetClick();
        }

        private void buttonOtherConnection_Click(object sender, EventArgs e)
        {
            buttonOtherConnectionClick();
        }

        private void listViewDailyTraffic_SelectedIndexChanged(object sender, EventArgs e)
        {
            listviewChanged();
        }

        private void checkBoxAll_CheckedChanged(object sender, EventArgs e)
        {
            checkBoxAllCheckedChanged(checkBoxAll.Checked);
        }

        private void checkBoxDmz_CheckedChanged(object sender, EventArgs e)
        {
            checkBoxDmzCheckedChanged(checkBoxDmz.Checked);
        }
    }
}

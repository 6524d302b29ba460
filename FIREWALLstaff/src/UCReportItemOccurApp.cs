/*
 * Edits the application report settings held in firewallData: the totals flags, the report item
 * list with its per-item TOP counts, the risk level and two application groups. The constructor
 * builds the controls and fills the combo items and numeric limits; the Load handler then copies
 * firewallData into them. It rebuilds the list view and occurIndexList together, so row i and
 * entry i always name the same report title. TOP edits change only the text of a row's second
 * column until saveData parses it back into ReportStateData. The default button rewrites
 * firewallData and reloads with isCallFromDefault true, so the group text boxes keep what was
 * typed.
 */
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
    /// アプリケーションのレポートの設定画面。集計項目(ucReportItemAppDataOcr)、レポート項目
    /// (ucReportItemData の OC_App 項目)、アプリケーショングループ(appConLst1)を編集する。
    /// </summary>
    public class UCReportItemOccurApp : UserControl
    {
        /// <summary>
        /// Which row and report item the single-row "set top" button acts on. They are set by
        /// listviewChanged and stay null or 0 until a row has been selected.
        /// </summary>
        private int currentListViewSelectedIndex = 0;
        /// <summary>
        /// Comes from firewallData when a row is selected, so its top is the saved value, not the
        /// edited text.
        /// </summary>
        private ReportStateData currentReportStateData = null;

        public FirewallData firewallData = null;
        /// <summary>
        /// Read only in InitializeComponent2, for the TOP limits.
        /// </summary>
        public OptionData optionData = null;
        /// <summary>
        /// Parallel to the rows of listViewOccurApp: entry i is the report title of row i.
        /// </summary>
        private List<FstaffGui.REPORT_TITLE_OMIT> occurIndexList = new List<FstaffGui.REPORT_TITLE_OMIT>();

        /// <summary>
        /// Both arguments must be non-null, because InitializeComponent2 reads firewallData.fwType
        /// and optionData.reportItemCount.
        /// </summary>
        public UCReportItemOccurApp(FirewallData firewallData, OptionData optionData)
        {
            this.firewallData = firewallData;
            this.optionData = optionData;

            InitializeComponent();

            InitializeComponent2();
        }

        private void InitializeComponent2()
        {
            if (FstaffCommonStatic.isFormColorChange)
            {
                this.BackColor = FstaffCommonStatic.formBackColorRGB;
            }

            // The risk panel is shown for the same types as on the blocked-application page.
            switch (firewallData.fwType)
            {
                case FstaffCommon.FW_TYPE.PaloAlto:
                case FstaffCommon.FW_TYPE.FortiGate:
                case FstaffCommon.FW_TYPE.CheckPoint:
                    panelRisk.Visible = true;
                    break;

                // With the panel hidden, the risk value is still loaded and saved.
                default:
                    panelRisk.Visible = false;
                    break;
            }

            //トップ番号の指定は、項目数を超える訳がない。
            numericUpDownTopOne.Maximum = optionData.reportItemCount;
            // If reportItemCount is below the preset value of 10, setting Maximum lowers each
            // Value to that maximum.
            numericUpDownTopAll.Maximum = optionData.reportItemCount;

            // The item order must match the index mapping in saveData and the load switch: 0
            // count-top, 1 count-all, 2 abc-all, 3 abc-all-by-category.
            comboBoxApp_AppSrcNum.Items.Add(FstaffMLStatic.MW.WORD_CntTop);
            comboBoxApp_AppSrcNum.Items.Add(FstaffMLStatic.MW.WORD_CntAll);
            comboBoxApp_AppSrcNum.Items.Add(FstaffMLStatic.MW.WORD_AbcAll);
            comboBoxApp_AppSrcNum.Items.Add(FstaffMLStatic.MW.WORD_AbcAllCate);

            // Same four items and the same index mapping as the source-count combo box.
            comboBoxApp_AppPort.Items.Add(FstaffMLStatic.MW.WORD_CntTop);
            comboBoxApp_AppPort.Items.Add(FstaffMLStatic.MW.WORD_CntAll);
            comboBoxApp_AppPort.Items.Add(FstaffMLStatic.MW.WORD_AbcAll);
            comboBoxApp_AppPort.Items.Add(FstaffMLStatic.MW.WORD_AbcAllCate);
        }

        /// <summary>
        /// Validates the two group report names and, only if both pass, copies every control into
        /// fd. On failure the error dialog is shown and nothing is written.
        /// </summary>
        public bool saveData(FirewallData fd)
        {
            // Only the group report names are validated; every other control is limited by its own
            // type and range.
            bool r = true;

            DataCheck dc = new DataCheck();

            // The bounds 1 and 25 are passed, and the field label carries the group number 1 or 2.
            r &= dc.checkMinMaxStrings(textBox1Rep.Text, FstaffMLStatic.MW.WORD_APPLICATION + 1 + " -  " + FstaffMLStatic.MW.WORD_REPORT_INDICATION, 1, 25);
            r &= dc.checkMinMaxStrings(textBox2Rep.Text, FstaffMLStatic.MW.WORD_APPLICATION + 2 + " -  " + FstaffMLStatic.MW.WORD_REPORT_INDICATION, 1, 25);

            if (!r)
            {
                FormError f2 = new FormError(dc.getErrMsgList());
                f2.ShowDialog();
                return r;
            }

            UCReportItemAppData data = fd.ucReportItemAppDataOcr;

            data.cbApp_App = cbApp_App.Checked;
            data.cbApp_Cat = cbApp_Cate.Checked;
            data.cbApp_Port = cbApp_Port.Checked;

            data.cbApp_AppSrcNum = cbApp_AppSrcNum.Checked;
            // A SelectedIndex of -1 falls to the default case and is stored as AbcAll.
            data.appSrcNumType = toAppSrcNumType(comboBoxApp_AppSrcNum.SelectedIndex);
            data.cbApp_AppSrc = cbApp_AppSrc.Checked;

            data.cbApp_AppPort = cbApp_AppPort.Checked;
            data.appPortType = toAppSrcNumType(comboBoxApp_AppPort.SelectedIndex);

            data.cbApp_CateApp = cbApp_CateApp.Checked;
            data.cbApp_CateSrcNum = cbApp_CateSrcNum.Checked;
            data.cbApp_CateSrcNumCnt = cbApp_CateSrcNumCnt.Checked;
            data.cbApp_CateSrcNumAbc = cbApp_CateSrcNumAbc.Checked;
            data.cbApp_CateSrc = cbApp_CateSrc.Checked;

            data.cbApp_SrcAppNum = cbApp_SrcAppNum.Checked;
            data.cbApp_SrcApp = cbApp_SrcApp.Checked;
            data.cbApp_PortApp = cbApp_PortApp.Checked;

            // With bounds 1 to 5 and no decimal places, this stores text "1" to "5", which
            // decimal.Parse reads back on load.
            data.risk = "" + numericUpDownRisk.Value;

            // Relies on occurIndexList having one entry per row, as the load loop builds it.
            for (int i = 0; i < listViewOccurApp.Items.Count; i++)
            {
                ListViewItem lvi = listViewOccurApp.Items[i];
                // Row i and occurIndexList[i] must refer to the same report title.
                FstaffGui.REPORT_TITLE_OMIT title = occurIndexList[i];

                ReportStateData rtd = fd.ucReportItemData.getReportItemData(title);
                rtd.isValid = lvi.Checked;

                // top == 0 marks an item with no top-N count. Only such rows lack SubItems[1].
                if (0 != rtd.top)
                {
                    int temp = 0;
                    // Text that does not parse gives 0. Top then becomes 0, and the row loses its
                    // TOP column on the next load.
                    int.TryParse(lvi.SubItems[1].Text, out temp);
                    rtd.top = temp;
                }

                fd.ucReportItemData.setReportItemData(title, rtd);
            }

            // Called once, after every row has been written back.
            fd.ucReportItemData.setReportItemList(fd);

            // The group list is rebuilt on every save with exactly two entries, numbered 1 and 2.
            List<OtherConnection> low = new List<OtherConnection>();
            low.Add(makeAppGroup(1, textBox1Prt, textBox1Rep));
            low.Add(makeAppGroup(2, textBox2Prt, textBox2Rep));
            data.appConLst1 = low;

            return r;
        }

        /// <summary>
        /// Index 0 count-top, 1 count-all, 2 abc-all, 3 abc-all-by-category. Nothing selected
        /// (-1) and any unknown index give abc-all, as on the blocked-application page.
        /// </summary>
        private static FstaffGui.APP_SRC_NUM_TYPE toAppSrcNumType(int index)
        {
            // Round trip with toComboIndex: CntAll → 1 → CntAll. An empty selection goes to
            // AbcAll, which shows as index 2.
            switch (index)
            {
                case 0:
                    return FstaffGui.APP_SRC_NUM_TYPE.CntTop;
                case 1:
                    return FstaffGui.APP_SRC_NUM_TYPE.CntAll;
                case 3:
                    return FstaffGui.APP_SRC_NUM_TYPE.AbcAllCate;
                default:
                    return FstaffGui.APP_SRC_NUM_TYPE.AbcAll;
            }
        }

        /// <summary>
        /// The inverse of toAppSrcNumType; any other type selects index 2.
        /// </summary>
        private static int toComboIndex(FstaffGui.APP_SRC_NUM_TYPE type)
        {
            switch (type)
            {
                case FstaffGui.APP_SRC_NUM_TYPE.CntTop:
                    return 0;
                case FstaffGui.APP_SRC_NUM_TYPE.CntAll:
                    return 1;
                case FstaffGui.APP_SRC_NUM_TYPE.AbcAllCate:
                    return 3;
                default:
                    return 2;
            }
        }

        /// <summary>
        /// One application group. Each line is trimmed and blank lines are dropped.
        /// </summary>
        private static OtherConnection makeAppGroup(int num, TextBox prt, TextBox rep)
        {
            OtherConnection oc = new OtherConnection();
            // Both groups are always saved as checked.
            oc.isCheck = true;
            oc.num = num;
            List<string> strLst = new List<string>();
            // For example, lines " http ", "" and "dns" give ["http", "dns"].
            for (int i = 0; i < prt.Lines.Length; i++)
            {
                string tmp = prt.Lines[i].Trim();
                if (!string.IsNullOrEmpty(tmp))
                {
                    strLst.Add(tmp);
                }
            }
            oc.prtLst = strLst;
            // The report name is stored untrimmed, exactly as checkMinMaxStrings saw it.
            oc.repName = rep.Text;
            return oc;
        }

        /// <summary>
        /// isCallFromDefault == true keeps the current application group text boxes and fills
        /// every other control from firewallData.
        /// </summary>
        private void UCReportItemOccurAppLoad(bool isCallFromDefault)
        {
            // On first load isCallFromDefault is false.
            UCReportItemAppData data = firewallData.ucReportItemAppDataOcr;

            cbApp_App.Checked = data.cbApp_App;
            cbApp_Cate.Checked = data.cbApp_Cat;
            cbApp_Port.Checked = data.cbApp_Port;

            cbApp_AppSrcNum.Checked = data.cbApp_AppSrcNum;
            comboBoxApp_AppSrcNum.SelectedIndex = toComboIndex(data.appSrcNumType);
            cbApp_AppSrc.Checked = data.cbApp_AppSrc;

            cbApp_AppPort.Checked = data.cbApp_AppPort;
            comboBoxApp_AppPort.SelectedIndex = toComboIndex(data.appPortType);

            cbApp_CateApp.Checked = data.cbApp_CateApp;
            cbApp_CateSrcNum.Checked = data.cbApp_CateSrcNum;
            cbApp_CateSrcNumCnt.Checked = data.cbApp_CateSrcNumCnt;
            cbApp_CateSrcNumAbc.Checked = data.cbApp_CateSrcNumAbc;
            cbApp_CateSrc.Checked = data.cbApp_CateSrc;

            cbApp_SrcAppNum.Checked = data.cbApp_SrcAppNum;
            cbApp_SrcApp.Checked = data.cbApp_SrcApp;
            cbApp_PortApp.Checked = data.cbApp_PortApp;

            // Throws if risk is not numeric or lies outside 1 to 5, as on the blocked-application
            // page.
            numericUpDownRisk.Value = decimal.Parse(data.risk);

            // CheckedChanged does not fire for an unchanged state, so these set each combo box
            // and panel's Enabled to match its checkbox.
            cbAppAppSrcNumCheckedChanged();
            cbAppAppPortCheckedChanged();
            cbAppCateSrcNumCheckedChanged();

            // The dictionary is built for the current fwType before the item list is read from it.
            firewallData.ucReportItemData.makeReportItemDict(firewallData.fwType);

            listViewOccurApp.Items.Clear();
            occurIndexList.Clear();
            // Rows are added in the order of the DoForAppOcrGui list, and occurIndexList gets the
            // matching title for each row.
            List<ReportStateData> lrsd = firewallData.ucReportItemData.getReportItemList(FstaffGui.REPORT_TYPE.DoForAppOcrGui);
            for (int i = 0; i < lrsd.Count; i++)
            {
                ReportStateData rsd = lrsd[i];
                // REPORT_TITLE_DATA is indexed by the title's enum value, and the display text
                // goes through removeReplaceParts.
                ListViewItem lvi = new ListViewItem(
                    FstaffUtil.removeReplaceParts(FstaffMLStatic.MW.REPORT_TITLE_DATA[(int)rsd.title]),
                    0);
                lvi.Checked = rsd.isValid;
                // A second column is added only for items with a nonzero top.
                if (0 != rsd.top) lvi.SubItems.Add("" + rsd.top);
                listViewOccurApp.Items.Add(lvi);
                occurIndexList.Add(rsd.title);
            }

            // Only group numbers 1 and 2 are read. A group missing from appConLst1 leaves its text
            // boxes unchanged.
            if (!isCallFromDefault)
            {
                foreach (OtherConnection oc in data.appConLst1)
                {
                    switch (oc.num)
                    {
                        case 1:
                            textBox1Prt.Text = FstaffUtil.listToString(oc.prtLst, "\r\n");
                            textBox1Rep.Text = oc.repName;
                            break;

                        case 2:
                            textBox2Prt.Text = FstaffUtil.listToString(oc.prtLst, "\r\n");
                            textBox2Rep.Text = oc.repName;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// With MultiSelect off, only the first selected item matters.
        /// </summary>
        private void listviewChanged()
        {
            ListView.SelectedListViewItemCollection slvi = listViewOccurApp.SelectedItems;
            if (0 == slvi.Count)
            {
                return;
            }
            // This index also selects the title in occurIndexList.
            currentListViewSelectedIndex = slvi[0].Index;
            currentReportStateData = firewallData.ucReportItemData.getReportItemData(
                occurIndexList[currentListViewSelectedIndex]);
        }

        private void buttonSetTopClick()
        {
            // The value stays between 1 and reportItemCount, set in InitializeComponent2.
            int top = (int)numericUpDownTopOne.Value;

            // Rows whose item has top == 0 have no second column, so nothing is written for them.
            // Only the displayed text changes; saveData parses it into ReportStateData.
            if (null != currentReportStateData && 0 != currentReportStateData.top)
            {
                listViewOccurApp.Items[currentListViewSelectedIndex].SubItems[1].Text = "" + top;
            }
        }

        private void buttonSetAllClick()
        {
            int top = (int)numericUpDownTopAll.Value;

            for (int i = 0; i < listViewOccurApp.Items.Count; i++)
            {
                ReportStateData rsd = firewallData.ucReportItemData.getReportItemData(occurIndexList[i]);
                // Uses the saved top from firewallData to decide whether row i has a second column
                // to write.
                if (0 != rsd.top)
                {
                    listViewOccurApp.Items[i].SubItems[1].Text = "" + top;
                }
            }
        }

        /// <summary>
        /// Matches each row's displayed title with isDmz and changes only those rows' checks.
        /// </summary>
        private void checkBoxDmzCheckedChanged(bool p)
        {
            for (int i = 0; i < listViewOccurApp.Items.Count; i++)
            {
                ListViewItem lvi = listViewOccurApp.Items[i];
                if (FstaffGui.isDmz(lvi.Text))
                {
                    lvi.Checked = p;
                }
            }
        }

        /// <summary>
        /// Runs only when the box's state changes, so ticking it again after unticking single rows
        /// re-checks them all.
        /// </summary>
        private void checkBoxAllCheckedChanged(bool p)
        {
            for (int i = 0; i < listViewOccurApp.Items.Count; i++)
            {
                listViewOccurApp.Items[i].Checked = p;
            }
        }

        /// <summary>
        /// After confirmation, copies the default OC_App report items into firewallData, resets
        /// the application flags and reloads the controls, keeping the two groups as typed.
        /// </summary>
        private void buttonDefaultClick()
        {
            FormConfirm fc = new FormConfirm();
            // Any dialog result other than Yes cancels without changing anything.
            if (DialogResult.Yes != fc.ShowDialog())
            {
                return;
            }

            //デフォルト画面を作る
            UCReportItemData ucReportItemData = new UCReportItemData();
            ucReportItemData.setDefaultReportItemList(firewallData.fwType);
            ucReportItemData.makeReportItemDict(firewallData.fwType);
            ucReportItemData.setReportItemList(firewallData);

            List<ReportStateData> lrsd2 = ucReportItemData.getReportItemList(FstaffGui.REPORT_TYPE.DoForAppOcrGui);
            for (int i = 0; i < lrsd2.Count; i++)
            {
                ReportStateData rsd = lrsd2[i];
                firewallData.ucReportItemData.setReportItemData(rsd.title, rsd);
            }
            firewallData.ucReportItemData.setReportItemList(firewallData);

            // Resets the application flags for this fwType before the reload reads them.
            firewallData.ucReportItemAppDataOcr.setDefaultApp(firewallData.fwType);

            UCReportItemOccurAppLoad(true);
        }

        private void buttonOtherConnectionClick()
        {
            // The dialog edits firewallData directly with the AppOcr connection type.
            FormOtherConnectionApp f2 = new FormOtherConnectionApp(firewallData,
                FstaffGui.OTHER_CONNECTION_TYPE.AppOcr);
            f2.ShowDialog();
        }

        private void buttonGraphSetClick()
        {
            // The chart settings dialog also works directly on firewallData, using AppAll.
            FormSetReportChartTypeAppPas f2 = new FormSetReportChartTypeAppPas(
                firewallData, FstaffCommon.APP_REPORT_TYPE.AppAll);
            f2.ShowDialog();
        }

        private void cbAppCateSrcNumCheckedChanged()
        {
            panelCateSrcNum.Enabled = cbApp_CateSrcNum.Checked;
        }

        private void cbAppAppSrcNumCheckedChanged()
        {
            comboBoxApp_AppSrcNum.Enabled = cbApp_AppSrcNum.Checked;
        }

        private void cbAppAppPortCheckedChanged()
        {
            comboBoxApp_AppPort.Enabled = cbApp_AppPort.Checked;
        }

        private void UCReportItemOccurApp_Load(object sender, EventArgs e)
        {
            UCReportItemOccurAppLoad(false);
        }

        private void listViewOccurApp_SelectedIndexChanged(object sender, EventArgs e)
        {
            listviewChanged();
        }

        private void buttonSetTop_Click(object sender, EventArgs e)
        {
            buttonSetTopClick();
        }

        private void buttonSetAll_Click(object sender, EventArgs e)
        {
            buttonSetAllClick();
        }

        private void checkBoxDmz_CheckedChanged(object sender, EventArgs e)
        {
            checkBoxDmzCheckedChanged(checkBoxDmz.Checked);
        }

        private void checkBoxAll_CheckedChanged(object sender, EventArgs e)
        {
            checkBoxAllCheckedChanged(checkBoxAll.Checked);
        }

        private void buttonDefault_Click(object sender, EventArgs e)
        {
            buttonDefaultClick();
        }

        private void buttonOtherConnection_Click(object sender, EventArgs e)
        {
            buttonOtherConnectionClick();
        }

        private void buttonGraphSet_Click(object sender, EventArgs e)
        {
            buttonGraphSetClick();
        }

        private void textBox1Prt_TextChanged(object sender, EventArgs e)
        {
            // Runs on every text change and passes the text box by ref to convertCRLF.
            FstaffUtil.convertCRLF(ref textBox1Prt);
        }

        private void textBox2Prt_TextChanged(object sender, EventArgs e)
        {
            FstaffUtil.convertCRLF(ref textBox2Prt);
        }

        private void cbApp_AppSrcNum_CheckedChanged(object sender, EventArgs e)
        {
            cbAppAppSrcNumCheckedChanged();
        }

        private void cbApp_AppPort_CheckedChanged(object sender, EventArgs e)
        {
            cbAppAppPortCheckedChanged();
        }

        private void cbApp_CateSrcNum_CheckedChanged(object sender, EventArgs e)
        {
            cbAppCateSrcNumCheckedChanged();
        }

        #region コンポーネント デザイナーで生成されたコード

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
        /// Sets the TabIndex to the owner's current child count, so creation order sets tab order.
        /// Maximum stays at its default until InitializeComponent2 replaces it with
        /// reportItemCount.
        /// </summary>
        private static NumericUpDown newTopUpDown(Control owner, string name, int x, int y)
        {
            NumericUpDown n = new NumericUpDown();
            n.Location = new Point(x, y);
            n.Minimum = 1;
            n.Name = name;
            n.Size = new Size(50, 19);
            n.TabIndex = owner.Controls.Count;
            n.Value = 10;
            owner.Controls.Add(n);
            return n;
        }

        /// <summary>
        /// Most checkboxes, labels and buttons come from the statically imported LayoutUtil
        /// helpers. Controls that need their own settings are created at the top. The two group
        /// columns are laid out in a loop at x = 8 and x = 368. The risk range 1 to 5 here must
        /// cover every stored risk text, because Load parses it straight into Value.
        /// </summary>
        private void InitializeComponent()
        {
            string app = FstaffMLStatic.MW.WORD_APPLICATION;
            string cate = FstaffMLStatic.MW.WORD_CATEGORY;
            string src = FstaffMLStatic.MW.WORD_TRANS_SRC;
            string port = FstaffMLStatic.MW.WORD_PORT;

            this.groupBoxItem = new GroupBox();
            this.listViewOccurApp = new ListView();
            this.groupBoxApp = new GroupBox();
            this.panelCateSrcNum = new Panel();
            this.comboBoxApp_AppSrcNum = new ComboBox();
            this.comboBoxApp_AppPort = new ComboBox();
            this.groupBoxGroup = new GroupBox();
            this.textBox1Prt = new TextBox();
            this.textBox1Rep = new TextBox();
            this.textBox2Prt = new TextBox();
            this.textBox2Rep = new TextBox();
            this.panelRisk = new Panel();
            this.numericUpDownRisk = new NumericUpDown();
            this.SuspendLayout();
            // 
            // groupBoxItem : report items of the application report
            // 
            this.groupBoxItem.Location = new Point(3, 3);
            this.groupBoxItem.Name = "groupBoxItem";
            this.groupBoxItem.Size = new Size(360, 420);
            this.groupBoxItem.TabIndex = 0;
            this.groupBoxItem.TabStop = false;
            this.groupBoxItem.Text = FstaffMLStatic.MW.WORD_REPORT + FstaffMLStatic.MW.WORD_ITEM;
            this.listViewOccurApp.CheckBoxes = true;
            this.listViewOccurApp.Columns.Add(FstaffMLStatic.MW.WORD_ITEM, 260);
            this.listViewOccurApp.Columns.Add("TOP", 60);
            this.listViewOccurApp.FullRowSelect = true;
            this.listViewOccurApp.HideSelection = false;
            this.listViewOccurApp.Location = new Point(8, 18);
            this.listViewOccurApp.MultiSelect = false;
            this.listViewOccurApp.Name = "listViewOccurApp";
            this.listViewOccurApp.Size = new Size(344, 300);
            this.listViewOccurApp.TabIndex = 0;
            this.listViewOccurApp.UseCompatibleStateImageBehavior = false;
            this.listViewOccurApp.View = View.Details;
            this.listViewOccurApp.SelectedIndexChanged += new EventHandler(this.listViewOccurApp_SelectedIndexChanged);
            this.groupBoxItem.Controls.Add(this.listViewOccurApp);
            this.checkBoxAll = newCheckBox(this.groupBoxItem, "checkBoxAll", "すべて選択", 8, 326);
            this.checkBoxAll.CheckedChanged += new EventHandler(this.checkBoxAll_CheckedChanged);
            this.checkBoxDmz = newCheckBox(this.groupBoxItem, "checkBoxDmz", FstaffMLStatic.MW.WORD_DMZ + "の項目を選択", 120, 326);
            this.checkBoxDmz.CheckedChanged += new EventHandler(this.checkBoxDmz_CheckedChanged);
            this.numericUpDownTopOne = newTopUpDown(this.groupBoxItem, "numericUpDownTopOne", 8, 354);
            this.buttonSetTop = newButton(this.groupBoxItem, "buttonSetTop", "選択項目に設定", 62, 352, 110, new EventHandler(this.buttonSetTop_Click));
            this.numericUpDownTopAll = newTopUpDown(this.groupBoxItem, "numericUpDownTopAll", 186, 354);
            this.buttonSetAll = newButton(this.groupBoxItem, "buttonSetAll", "すべてに適用", 240, 352, 110, new EventHandler(this.buttonSetAll_Click));
            this.buttonDefault = newButton(this.groupBoxItem, "buttonDefault", "初期化", 8, 386, 110, new EventHandler(this.buttonDefault_Click));
            // 
            // groupBoxApp : totals of the application report
            // 
            this.groupBoxApp.Location = new Point(367, 3);
            this.groupBoxApp.Name = "groupBoxApp";
            this.groupBoxApp.Size = new Size(360, 300);
            this.groupBoxApp.TabIndex = 1;
            this.groupBoxApp.TabStop = false;
            this.groupBoxApp.Text = "集計項目";
            this.cbApp_App = newCheckBox(this.groupBoxApp, "cbApp_App", app, 8, 18);
            this.cbApp_Cate = newCheckBox(this.groupBoxApp, "cbApp_Cate", cate, 120, 18);
            this.cbApp_Port = newCheckBox(this.groupBoxApp, "cbApp_Port", port, 232, 18);
            this.cbApp_AppSrcNum = newCheckBox(this.groupBoxApp, "cbApp_AppSrcNum", app + " - " + src + "数", 8, 42);
            this.cbApp_AppSrcNum.CheckedChanged += new EventHandler(this.cbApp_AppSrcNum_CheckedChanged);
            this.comboBoxApp_AppSrcNum.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxApp_AppSrcNum.Location = new Point(170, 40);
            this.comboBoxApp_AppSrcNum.Name = "comboBoxApp_AppSrcNum";
            this.comboBoxApp_AppSrcNum.Size = new Size(180, 20);
            this.groupBoxApp.Controls.Add(this.comboBoxApp_AppSrcNum);
            this.cbApp_AppSrc = newCheckBox(this.groupBoxApp, "cbApp_AppSrc", app + " - " + src, 8, 66);
            this.cbApp_AppPort = newCheckBox(this.groupBoxApp, "cbApp_AppPort", app + " - " + port, 8, 90);
            this.cbApp_AppPort.CheckedChanged += new EventHandler(this.cbApp_AppPort_CheckedChanged);
            this.comboBoxApp_AppPort.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxApp_AppPort.Location = new Point(170, 88);
            this.comboBoxApp_AppPort.Name = "comboBoxApp_AppPort";
            this.comboBoxApp_AppPort.Size = new Size(180, 20);
            this.groupBoxApp.Controls.Add(this.comboBoxApp_AppPort);
            this.cbApp_CateApp = newCheckBox(this.groupBoxApp, "cbApp_CateApp", cate + " - " + app, 8, 114);
            this.cbApp_CateSrcNum = newCheckBox(this.groupBoxApp, "cbApp_CateSrcNum", cate + " - " + src + "数", 8, 138);
            this.cbApp_CateSrcNum.CheckedChanged += new EventHandler(this.cbApp_CateSrcNum_CheckedChanged);
            this.panelCateSrcNum.Location = new Point(24, 158);
            this.panelCateSrcNum.Name = "panelCateSrcNum";
            this.panelCateSrcNum.Size = new Size(326, 22);
            this.groupBoxApp.Controls.Add(this.panelCateSrcNum);
            this.cbApp_CateSrcNumCnt = newCheckBox(this.panelCateSrcNum, "cbApp_CateSrcNumCnt", FstaffMLStatic.MW.WORD_CntTop, 0, 2);
            this.cbApp_CateSrcNumAbc = newCheckBox(this.panelCateSrcNum, "cbApp_CateSrcNumAbc", FstaffMLStatic.MW.WORD_AbcAll, 170, 2);
            this.cbApp_CateSrc = newCheckBox(this.groupBoxApp, "cbApp_CateSrc", cate + " - " + src, 8, 184);
            this.cbApp_SrcAppNum = newCheckBox(this.groupBoxApp, "cbApp_SrcAppNum", src + " - " + app + "数", 8, 208);
            this.cbApp_SrcApp = newCheckBox(this.groupBoxApp, "cbApp_SrcApp", src + " - " + app, 8, 232);
            this.cbApp_PortApp = newCheckBox(this.groupBoxApp, "cbApp_PortApp", port + " - " + app, 8, 256);
            // 
            // panelRisk
            // 
            this.panelRisk.Location = new Point(367, 306);
            this.panelRisk.Name = "panelRisk";
            this.panelRisk.Size = new Size(360, 26);
            this.panelRisk.TabIndex = 2;
            newLabel(this.panelRisk, FstaffMLStatic.MW.WORD_RISK + " :", 8, 7);
            ((ISupportInitialize)(this.numericUpDownRisk)).BeginInit();
            this.numericUpDownRisk.Location = new Point(80, 3);
            this.numericUpDownRisk.Maximum = 5;
            this.numericUpDownRisk.Minimum = 1;
            this.numericUpDownRisk.Name = "numericUpDownRisk";
            this.numericUpDownRisk.Size = new Size(50, 19);
            this.numericUpDownRisk.Value = 1;
            ((ISupportInitialize)(this.numericUpDownRisk)).EndInit();
            this.panelRisk.Controls.Add(this.numericUpDownRisk);
            // 
            // groupBoxGroup : the two application groups (appConLst1)
            // 
            this.groupBoxGroup.Location = new Point(3, 429);
            this.groupBoxGroup.Name = "groupBoxGroup";
            this.groupBoxGroup.Size = new Size(724, 130);
            this.groupBoxGroup.TabIndex = 3;
            this.groupBoxGroup.TabStop = false;
            this.groupBoxGroup.Text = app + "グループ";
            TextBox[] prts = new TextBox[] { this.textBox1Prt, this.textBox2Prt };
            TextBox[] reps = new TextBox[] { this.textBox1Rep, this.textBox2Rep };
            for (int i = 0; i < 2; i++)
            {
                int x = 8 + i * 360;
                newLabel(this.groupBoxGroup, app + (i + 1) + " :", x, 20);
                prts[i].Location = new Point(x + 110, 18);
                prts[i].Multiline = true;
                prts[i].Name = "textBox" + (i + 1) + "Prt";
                prts[i].ScrollBars = ScrollBars.Vertical;
                prts[i].Size = new Size(230, 70);
                this.groupBoxGroup.Controls.Add(prts[i]);
                newLabel(this.groupBoxGroup, FstaffMLStatic.MW.WORD_REPORT_INDICATION + " :", x, 99);
                reps[i].Location = new Point(x + 110, 96);
                reps[i].Name = "textBox" + (i + 1) + "Rep";
                reps[i].Size = new Size(230, 19);
                this.groupBoxGroup.Controls.Add(reps[i]);
            }
            this.textBox1Prt.TextChanged += new EventHandler(this.textBox1Prt_TextChanged);
            this.textBox2Prt.TextChanged += new EventHandler(this.textBox2Prt_TextChanged);
            // 
            // buttonOtherConnection / buttonGraphSet
            // 
            this.buttonOtherConnection = newButton(this, "buttonOtherConnection", FstaffMLStatic.MW.WORD_OTHER + FstaffMLStatic.MW.JP_NO + app, 367, 340, 180, new EventHandler(this.buttonOtherConnection_Click));
            this.buttonGraphSet = newButton(this, "buttonGraphSet", "グラフの設定", 367, 370, 180, new EventHandler(this.buttonGraphSet_Click));
            // 
            // UCReportItemOccurApp
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxItem);
            this.Controls.Add(this.groupBoxApp);
            this.Controls.Add(this.panelRisk);
            this.Controls.Add(this.groupBoxGroup);
            this.Name = "UCReportItemOccurApp";
            this.Size = new Size(730, 565);
            this.Load += new EventHandler(this.UCReportItemOccurApp_Load);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Declared here but created in InitializeComponent, partly through the LayoutUtil helpers.
        /// </summary>
        private GroupBox groupBoxItem;
        private ListView listViewOccurApp;
        private CheckBox checkBoxAll;
        private CheckBox checkBoxDmz;
        private NumericUpDown numericUpDownTopOne;
        private Button buttonSetTop;
        private NumericUpDown numericUpDownTopAll;
        private Button buttonSetAll;
        private Button buttonDefault;
        private GroupBox groupBoxApp;
        private CheckBox cbApp_App;
        private CheckBox cbApp_Cate;
        private CheckBox cbApp_Port;
        private CheckBox cbApp_AppSrcNum;
        private ComboBox comboBoxApp_AppSrcNum;
        private CheckBox cbApp_AppSrc;
        private CheckBox cbApp_AppPort;
        private ComboBox comboBoxApp_AppPort;
        private CheckBox cbApp_CateApp;
        private CheckBox cbApp_CateSrcNum;
        private Panel panelCateSrcNum;
        private CheckBox cbApp_CateSrcNumCnt;
        private CheckBox cbApp_CateSrcNumAbc;
        private CheckBox cbApp_CateSrc;
        private CheckBox cbApp_SrcAppNum;
        private CheckBox cbApp_SrcApp;
        private CheckBox cbApp_PortApp;
        private Panel panelRisk;
        private NumericUpDown numericUpDownRisk;
        private GroupBox groupBoxGroup;
        private TextBox textBox1Prt;
        private TextBox textBox1Rep;
        private TextBox textBox2Prt;
        private TextBox textBox2Rep;
        private Button buttonOtherConnection;
        private Button buttonGraphSet;

        #endregion
    }
}

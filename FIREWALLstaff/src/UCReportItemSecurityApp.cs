/*
 * Edits the application-security report settings held in a shared FirewallData and shows them as a
 * user control. The constructor stores the shared data, and InitializeComponent2 then adjusts the
 * controls to the firewall type. The Load event copies the stored settings into the check boxes,
 * combo boxes, risk spinner, report list view and the two name and line-list text box pairs.
 * saveData checks the two report names and writes the controls back. dailyNormalIndexList pairs
 * each list view row with its report title by position, and selection, Set Top, Set All, saveData
 * and the default reset all depend on that pairing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using SytaZo.FIREWALLstaff.fstaff_util;

namespace SytaZo.FIREWALLstaff.FIREWALLstaff
{
    public partial class UCReportItemSecurityApp : UserControl
    {
        /// <summary>
        /// The list view whose row was last selected. It is set in listviewChanged and stays null
        /// until a row is first selected.
        /// </summary>
        private ListView currentListView = null;
        /// <summary>
        /// Row index of the last selection. It only means something once currentReportStateData is
        /// set.
        /// </summary>
        private int currentListViewSelectedIndex = 0;
        /// <summary>
        /// Report state for the last selected row. buttonSetTopClick does nothing while this is
        /// still null.
        /// </summary>
        private ReportStateData currentReportStateData = null;


        /// <summary>
        /// Shared settings object. Most reads and writes in this control go through it.
        /// </summary>
        public FirewallData firewallData = null;
        public OptionData optionData = null;
        /// <summary>
        /// Report title for each list view row, in the same order as the rows. Index i here must
        /// describe row i of listViewDailySecurityApp.
        /// </summary>
        private List<FstaffGui.REPORT_TITLE_OMIT> dailyNormalIndexList = new List<FstaffGui.REPORT_TITLE_OMIT>();
        /// <summary>
        /// The fields are assigned first because InitializeComponent2 reads fwType and
        /// reportItemCount. InitializeComponent must run before InitializeComponent2, because it
        /// creates the controls that InitializeComponent2 changes.
        /// </summary>
        public UCReportItemSecurityApp(FirewallData firewallData, OptionData optionData)
        {
            this.firewallData = firewallData;
            this.optionData = optionData;


            InitializeComponent();

            InitializeComponent2();
        }

        private void InitializeComponent2()
        {
            // The risk panel is shown only for PaloAlto, FortiGate and CheckPoint. Every other
            // firewall type hides it.
            switch (firewallData.fwType)
            {
                case FstaffCommon.FW_TYPE.PaloAlto:
                case FstaffCommon.FW_TYPE.FortiGate:

                case FstaffCommon.FW_TYPE.CheckPoint:
                    panelRisk.Visible = true;
                    break;

                default:
                    panelRisk.Visible = false;
                    break;
            }

            //ドロプの時、0未満はエラー!
            if (FstaffCommon.FW_TYPE.CheckPoint == firewallData.fwType)
            {
                // Lowers the designer minimum of 1 to 0 for CheckPoint only. The designer maximum
                // of 5 stays.
                numericUpDownRisk.Minimum = 0;
            }


            //トップ番号の指定は、項目数を超える訳がない。
            //同じ項目で、一時マイナスを計算することがある
            numericUpDownTopOne.Maximum = optionData.reportItemCount;
            // The designer sets both spinners to minimum 1 and value 10. NumericUpDown pulls Value
            // down when Maximum drops below it, so a reportItemCount of 6 makes both show 6.
            numericUpDownTopAll.Maximum = optionData.reportItemCount;


            //ラジオボックスが0はバグ
            cbAppAppSrcNumCheckedChanged();
            cbAppAppPortCheckedChanged();
            cbAppCateSrcNumCheckedChanged();


            // The order of items fixes the index mapping used by saveData and the load: 0 CntTop,
            // 1 CntAll, 2 AbcAll, 3 AbcAllCate.
            comboBoxApp_AppSrcNum.Items.Add(FstaffMLStatic.MW.WORD_CntTop);
            comboBoxApp_AppSrcNum.Items.Add(FstaffMLStatic.MW.WORD_CntAll);
            comboBoxApp_AppSrcNum.Items.Add(FstaffMLStatic.MW.WORD_AbcAll);
            // For SRX the combo box holds only three items, so index 3 does not exist.
            if (!FstaffCommon.FW_TYPE.SRX.Equals(firewallData.fwType))
            {
                comboBoxApp_AppSrcNum.Items.Add(FstaffMLStatic.MW.WORD_AbcAllCate);
            }

            comboBoxApp_AppPort.Items.Add(FstaffMLStatic.MW.WORD_CntTop);
            comboBoxApp_AppPort.Items.Add(FstaffMLStatic.MW.WORD_CntAll);
            comboBoxApp_AppPort.Items.Add(FstaffMLStatic.MW.WORD_AbcAll);
            if (!FstaffCommon.FW_TYPE.SRX.Equals(firewallData.fwType))
            {
                comboBoxApp_AppPort.Items.Add(FstaffMLStatic.MW.WORD_AbcAllCate);
            }


            // These category options are also cleared in the stored data by buttonDefaultClick for
            // SRX.
            if (FstaffCommon.FW_TYPE.SRX.Equals(firewallData.fwType))
            {
                cbApp_Cate.Enabled = false;
                cbApp_CateApp.Enabled = false;
                cbApp_CateSrcNum.Enabled = false;
                cbApp_CateSrc.Enabled = false;
            }

        }


        /// <summary>
        /// Checks both report names, shows any errors, then copies every control into fd. Copying
        /// continues even when a check fails, and the caller gets false in that case.
        /// </summary>
        public bool saveData(FirewallData fd)
        {

            bool r = true;


            DataCheck dc = new DataCheck();

            string errStrPrev = "";

            String Prev = FstaffMLStatic.MW.WORD_APPLICATION;
            int testNum = 1;
            // The error prefix joins the application word, the row number, a separator and the
            // report-name word. It is built for row 1 here and for row 2 below.
            errStrPrev = Prev + testNum + " -  " + FstaffMLStatic.MW.WORD_REPORT_INDICATION;
            // Combined with &=, so the second check still runs and both messages collect in dc.
            // Example: an empty first name and a valid second name give r false with one message.
            // The bounds passed are 1 and 25.
            r &= dc.checkMinMaxStrings(textBox1Rep.Text, errStrPrev, 1, 25);

            Prev = FstaffMLStatic.MW.WORD_APPLICATION;
            testNum = 2;
            errStrPrev = Prev + testNum + " -  " + FstaffMLStatic.MW.WORD_REPORT_INDICATION;
            r &= dc.checkMinMaxStrings(textBox2Rep.Text, errStrPrev, 1, 25);


            // The dialog lists every message gathered by dc in one window.
            if (!r)
            {
                FormError f2 = new FormError(dc.getErrMsgList());
                f2.ShowDialog();
            }




            {
                fd.ucReportItemAppDataEsc.cbApp_App = cbApp_App.Checked;
                fd.ucReportItemAppDataEsc.cbApp_Cat = cbApp_Cate.Checked;
                fd.ucReportItemAppDataEsc.cbApp_Port = cbApp_Port.Checked;

                fd.ucReportItemAppDataEsc.cbApp_AppSrcNum = cbApp_AppSrcNum.Checked;

				fd.ucReportItemAppDataEsc.appSrcNumType = (FstaffGui.APP_SRC_NUM_TYPE)comboBoxApp_AppSrcNum.SelectedIndex;
                // Turns the combo index into the enum explicitly. An index of -1, meaning nothing
                // is selected, falls to the default branch and becomes AbcAll.
                switch (comboBoxApp_AppSrcNum.SelectedIndex)
				{
                	case 0:
                		fd.ucReportItemAppDataEsc.appSrcNumType = FstaffGui.APP_SRC_NUM_TYPE.CntTop;
                		break;
               		case 1:
                		fd.ucReportItemAppDataEsc.appSrcNumType = FstaffGui.APP_SRC_NUM_TYPE.CntAll;
                		break;
               		case 2:
                		fd.ucReportItemAppDataEsc.appSrcNumType = FstaffGui.APP_SRC_NUM_TYPE.AbcAll;
                		break;
                	case 3:
                		fd.ucReportItemAppDataEsc.appSrcNumType = FstaffGui.APP_SRC_NUM_TYPE.AbcAllCate;
                		break;
                	default:
                		fd.ucReportItemAppDataEsc.appSrcNumType = FstaffGui.APP_SRC_NUM_TYPE.AbcAll;
                		break;
				}
                fd.ucReportItemAppDataEsc.cbApp_AppSrc = cbApp_AppSrc.Checked;


                fd.ucReportItemAppDataEsc.cbApp_AppPort = cbApp_AppPort.Checked;

				fd.ucReportItemAppDataEsc.appPortType = (FstaffGui.APP_SRC_NUM_TYPE)comboBoxApp_AppPort.SelectedIndex;
                // Same mapping as above for the port combo box, with -1 again stored as AbcAll.
                switch (comboBoxApp_AppPort.SelectedIndex)
				{
                	case 0:
                		fd.ucReportItemAppDataEsc.appPortType = FstaffGui.APP_SRC_NUM_TYPE.CntTop;
                		break;
               		case 1:
                		fd.ucReportItemAppDataEsc.appPortType = FstaffGui.APP_SRC_NUM_TYPE.CntAll;
                		break;
               		case 2:
                		fd.ucReportItemAppDataEsc.appPortType = FstaffGui.APP_SRC_NUM_TYPE.AbcAll;
                		break;
                	case 3:
                		fd.ucReportItemAppDataEsc.appPortType = FstaffGui.APP_SRC_NUM_TYPE.AbcAllCate;
                		break;
                	default:
                		fd.ucReportItemAppDataEsc.appPortType = FstaffGui.APP_SRC_NUM_TYPE.AbcAll;
                		break;
				}


                fd.ucReportItemAppDataEsc.cbApp_CateApp = cbApp_CateApp.Checked;

                fd.ucReportItemAppDataEsc.cbApp_CateSrcNum = cbApp_CateSrcNum.Checked;


                fd.ucReportItemAppDataEsc.cbApp_CateSrcNumCnt = cbApp_CateSrcNumCnt.Checked;
                fd.ucReportItemAppDataEsc.cbApp_CateSrcNumAbc = cbApp_CateSrcNumAbc.Checked;

                fd.ucReportItemAppDataEsc.cbApp_CateSrc = cbApp_CateSrc.Checked;


                fd.ucReportItemAppDataEsc.cbApp_SrcAppNum = cbApp_SrcAppNum.Checked;

                fd.ucReportItemAppDataEsc.cbApp_SrcApp = cbApp_SrcApp.Checked;

                fd.ucReportItemAppDataEsc.cbApp_PortApp = cbApp_PortApp.Checked;




                // The risk is stored as decimal text, for example 3 becomes "3". The load reads it
                // back with decimal.Parse.
                fd.ucReportItemAppDataEsc.risk = "" + numericUpDownRisk.Value;
            }





            // Walks the rows and dailyNormalIndexList by the same index, so both must have the
            // same length.
            for (int i = 0; i < listViewDailySecurityApp.Items.Count; i++)
            {
                ListViewItem lvi = listViewDailySecurityApp.Items[i];
                FstaffGui.REPORT_TITLE_OMIT title = dailyNormalIndexList[i];

                // The state is read from this control's firewallData and written into fd.
                ReportStateData rtd = firewallData.ucReportItemData.getReportItemData(title);
                rtd.isValid = lvi.Checked;

                // Only states with a nonzero top have a second column, because the load adds it
                // only then, so SubItems[1] exists here. Example: the text "15" stores 15. Text
                // that does not parse stores 0, and that row then gets no top column on the next
                // load.
                if (0 != rtd.top)
                {
                    int temp = 0;
                    int.TryParse(lvi.SubItems[1].Text, out temp);
                    rtd.top = temp;
                }

                fd.ucReportItemData.setReportItemData(title, rtd);
            }

            // Runs after every row has been stored, so it sees the complete set.
            fd.ucReportItemData.setReportItemList(fd);







            {


                // Builds two OtherConnection entries, numbered 1 and 2. Each one comes from one
                // line-list text box and one report-name text box.
                List<OtherConnection> low = new List<OtherConnection>();


                OtherConnection oc;
                List<string> strLst;

                oc = new OtherConnection();
                oc.isCheck = true;
                oc.num = 1;

                strLst = new List<string>();
                // Each line is trimmed and blank lines are dropped. Example: " 80", "", "443 "
                // gives ["80", "443"].
                for (int i = 0; i < textBox1Prt.Lines.Length; i++)
                {

                    string tmp = textBox1Prt.Lines[i].Trim();

                    if (string.IsNullOrEmpty(tmp))
                    {

                    }
                    else
                    {
                        strLst.Add(tmp);
                    }

                }

                oc.prtLst = strLst;

                oc.repName = textBox1Rep.Text;

                low.Add(oc);






                oc = new OtherConnection();
                oc.isCheck = true;
                oc.num = 2;

                strLst = new List<string>();
                for (int i = 0; i < textBox2Prt.Lines.Length; i++)
                {

                    string tmp = textBox2Prt.Lines[i].Trim();

                    if (string.IsNullOrEmpty(tmp))
                    {

                    }
                    else
                    {
                        strLst.Add(tmp);
                    }

                }

                oc.prtLst = strLst;

                oc.repName = textBox2Rep.Text;
                low.Add(oc);







                // Stored on this control's firewallData, not on fd. The two are the same object
                // only if the caller passed that same instance.
                firewallData.ucReportItemAppDataEsc.appConLst1 = low;
            }

            return r;
        }




        /// <summary>
        /// The overload used by the Load event. It also fills the connection text boxes.
        /// </summary>
        private void UCReportItemSecurityAppLoad()
        {
            UCReportItemSecurityAppLoad(false);
        }

        /// <summary>
        /// When isCallFromDefault is true, the connection text boxes keep what the user typed.
        /// Everything else is reloaded from firewallData.
        /// </summary>
        private void UCReportItemSecurityAppLoad(bool isCallFromDefault)
        {
            cbApp_App.Checked = firewallData.ucReportItemAppDataEsc.cbApp_App;
            cbApp_Cate.Checked = firewallData.ucReportItemAppDataEsc.cbApp_Cat;
            cbApp_Port.Checked = firewallData.ucReportItemAppDataEsc.cbApp_Port;

            cbApp_AppSrcNum.Checked = firewallData.ucReportItemAppDataEsc.cbApp_AppSrcNum;


			// The inverse of the mapping in saveData. An unknown value selects index 2, which is
			// AbcAll.
			switch (firewallData.ucReportItemAppDataEsc.appSrcNumType)
			{
            case FstaffGui.APP_SRC_NUM_TYPE.CntTop:
				comboBoxApp_AppSrcNum.SelectedIndex = 0;
				break;
            case FstaffGui.APP_SRC_NUM_TYPE.CntAll:
				comboBoxApp_AppSrcNum.SelectedIndex = 1;
				break;
            case FstaffGui.APP_SRC_NUM_TYPE.AbcAll:
				comboBoxApp_AppSrcNum.SelectedIndex = 2;
				break;
            // For SRX only three items exist, so a stored AbcAllCate would point past the end of
            // the list.
            case FstaffGui.APP_SRC_NUM_TYPE.AbcAllCate:
				comboBoxApp_AppSrcNum.SelectedIndex = 3;
				break;
            default:
				comboBoxApp_AppSrcNum.SelectedIndex = 2;
				break;
			}


            cbApp_AppSrc.Checked = firewallData.ucReportItemAppDataEsc.cbApp_AppSrc;




            cbApp_AppPort.Checked = firewallData.ucReportItemAppDataEsc.cbApp_AppPort;

			switch (firewallData.ucReportItemAppDataEsc.appPortType)
			{
            case FstaffGui.APP_SRC_NUM_TYPE.CntTop:
				comboBoxApp_AppPort.SelectedIndex = 0;
				break;
            case FstaffGui.APP_SRC_NUM_TYPE.CntAll:
				comboBoxApp_AppPort.SelectedIndex = 1;
				break;
            case FstaffGui.APP_SRC_NUM_TYPE.AbcAll:
				comboBoxApp_AppPort.SelectedIndex = 2;
				break;
            case FstaffGui.APP_SRC_NUM_TYPE.AbcAllCate:
				comboBoxApp_AppPort.SelectedIndex = 3;
				break;
            default:
				comboBoxApp_AppPort.SelectedIndex = 2;
				break;
			}


            cbApp_CateApp.Checked = firewallData.ucReportItemAppDataEsc.cbApp_CateApp;



            cbApp_CateSrcNum.Checked = firewallData.ucReportItemAppDataEsc.cbApp_CateSrcNum;

            cbApp_CateSrcNumCnt.Checked = firewallData.ucReportItemAppDataEsc.cbApp_CateSrcNumCnt;
            cbApp_CateSrcNumAbc.Checked = firewallData.ucReportItemAppDataEsc.cbApp_CateSrcNumAbc;


            cbApp_CateSrc.Checked = firewallData.ucReportItemAppDataEsc.cbApp_CateSrc;





            cbApp_SrcAppNum.Checked = firewallData.ucReportItemAppDataEsc.cbApp_SrcAppNum;

            cbApp_SrcApp.Checked = firewallData.ucReportItemAppDataEsc.cbApp_SrcApp;



            cbApp_PortApp.Checked = firewallData.ucReportItemAppDataEsc.cbApp_PortApp;




            // decimal.Parse throws if the stored text is not a number. Setting Value throws if the
            // number is outside the spinner's Minimum and Maximum.
            numericUpDownRisk.Value = decimal.Parse(firewallData.ucReportItemAppDataEsc.risk);






            // Rebuilds the dictionary for the firewall type before the list of rows is read.
            firewallData.ucReportItemData.makeReportItemDict(firewallData.fwType);

            List<ReportStateData> lrsd = firewallData.ucReportItemData.getReportItemList(FstaffGui.REPORT_TYPE.DoForAppEscGui);
            for (int i = 0; i < lrsd.Count; i++)
            {
                ReportStateData rsd = lrsd[i];
                // The row title comes from REPORT_TITLE_DATA at the enum's integer value, with
                // parts removed by removeReplaceParts.
                ListViewItem lvi = new ListViewItem(
                    FstaffUtil.removeReplaceParts(FstaffMLStatic.MW.REPORT_TITLE_DATA[(int)rsd.title]),
                    0);
                lvi.Checked = rsd.isValid;
                // The second column is added only when top is nonzero. Set Top, Set All and
                // saveData use this to decide whether the row has a top value.
                if (0 != rsd.top) lvi.SubItems.Add(""+rsd.top);
                listViewDailySecurityApp.Items.Add(lvi);

                // Appended in the same order as the rows and never cleared here. A second load
                // must clear both lists first, as buttonDefaultClick does.
                dailyNormalIndexList.Add(rsd.title);
            }





            List<OtherConnection> loc = firewallData.ucReportItemAppDataEsc.appConLst1;

            if (!isCallFromDefault)
            {
                foreach (OtherConnection oc in loc)
                {
                    // Entries numbered anything other than 1 or 2 are ignored.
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
            // Only the first selected item is used. When the selection becomes empty the method
            // returns early, so the previous row stays current for Set Top.
            currentListView = listViewDailySecurityApp;
            ListView.SelectedListViewItemCollection slvi = currentListView.SelectedItems;
            if (0 == slvi.Count)
            {
                return;
            }
            ListViewItem lvi = slvi[0];
            currentListViewSelectedIndex = lvi.Index;
            if (currentListView.Equals(listViewDailySecurityApp))
            {
                currentReportStateData = firewallData.ucReportItemData.getReportItemData(
                    dailyNormalIndexList[currentListViewSelectedIndex]);
            }
        }


        /// <summary>
        /// Changes only the text shown in the list view. The new number reaches the stored data
        /// when saveData parses it.
        /// </summary>
        private void buttonSetTopClick()
        {
            int top = (int)numericUpDownTopOne.Value;

            // Rows whose state has top 0 have no second column, so they are skipped.
            if (null != currentReportStateData && 0 != currentReportStateData.top)
            {
                currentListView.Items[currentListViewSelectedIndex].SubItems[1].Text = "" + top;
            }


        }



        /// <summary>
        /// Writes the spinner value into every row that has a top column. It reads each row's state
        /// through dailyNormalIndexList.
        /// </summary>
        private void buttonSetAllClick()
        {
            int top = (int)numericUpDownTopAll.Value;

            for (int i = 0; i < listViewDailySecurityApp.Items.Count; i++)
            {
                ListViewItem lvi = listViewDailySecurityApp.Items[i];
                ReportStateData rsd = firewallData.ucReportItemData.getReportItemData(
                    dailyNormalIndexList[i]);


                if (0 != rsd.top)
                {
                    lvi.SubItems[1].Text = "" + top;
                }
            }

        }




        /*
         * DMZとNAT/NAPT
         */
        private void checkBoxDmzCheckedChanged(bool p)
        {
            // Starts at 1, so the first row is never touched. Rows are chosen by testing their
            // displayed text with isDmz.
            for (int i = 1; i < listViewDailySecurityApp.Items.Count; i++)
            {
                firewallData.ucReportItemData.getReportItemData(dailyNormalIndexList[i]);
                ListViewItem lvi = listViewDailySecurityApp.Items[i];
                if (FstaffGui.isDmz(lvi.Text))
                {
                    lvi.Checked = p;
                }
            }
        }



        /// <summary>
        /// Sets the check mark on every row. The change reaches the stored data through saveData.
        /// </summary>
        private void checkBoxAllCheckedChanged(bool p)
        {
            for (int i = 0; i < listViewDailySecurityApp.Items.Count; i++)
            {
                listViewDailySecurityApp.Items[i].Checked = p;
            }
        }




        /// <summary>
        /// Resets the report rows and application options to defaults after a confirmation. Only a
        /// Yes answer goes ahead.
        /// </summary>
        private void buttonDefaultClick()
        {

            FormConfirm fc = new FormConfirm();
            DialogResult rs = fc.ShowDialog();

            if (DialogResult.Yes != rs)
            {
                return;
            }


            //デフォルト画面を作る
            UCReportItemData ucReportItemData = new UCReportItemData();
            // Builds a separate default UCReportItemData for this firewall type. Only its
            // DoForAppEscGui entries are copied into firewallData below.
            ucReportItemData.setDefaultReportItemList(firewallData.fwType);
            ucReportItemData.makeReportItemDict(firewallData.fwType);



            ucReportItemData.setReportItemList(firewallData);


            List<ReportStateData> lrsd2 = ucReportItemData.getReportItemList(FstaffGui.REPORT_TYPE.DoForAppEscGui);

            for (int i = 0; i < lrsd2.Count; i++)
            {
                ReportStateData rsd = lrsd2[i];
                firewallData.ucReportItemData.setReportItemData(rsd.title, rsd);
            }



            // Rows and titles are cleared together, so the reload below appends to both in step.
            listViewDailySecurityApp.Items.Clear();
            dailyNormalIndexList.Clear();


            firewallData.ucReportItemData.setReportItemList(firewallData);

            // Resets the application options. For SRX the category flags that InitializeComponent2
            // disabled are then forced off.
            firewallData.ucReportItemAppDataEsc.setDefaultApp(firewallData.fwType);

            if (FstaffCommon.FW_TYPE.SRX.Equals(firewallData.fwType))
            {
                firewallData.ucReportItemAppDataEsc.cbApp_ChartCate = false;

                firewallData.ucReportItemAppDataEsc.cbApp_Cat = false;
                firewallData.ucReportItemAppDataEsc.cbApp_CatCnt = false;

                firewallData.ucReportItemAppDataEsc.cbApp_CateApp = false;
                firewallData.ucReportItemAppDataEsc.cbApp_CateAppCnt = false;
                firewallData.ucReportItemAppDataEsc.cbApp_CateSrcNum = false;
                firewallData.ucReportItemAppDataEsc.cbApp_CateSrcNumCnt = false;
                firewallData.ucReportItemAppDataEsc.cbApp_CateSrc = false;
                firewallData.ucReportItemAppDataEsc.cbApp_CateSrcCnt = false;
            }

            // Reloads the controls but keeps the text the user has typed in the connection text
            // boxes.
            UCReportItemSecurityAppLoad(true);
        }



        /// <summary>
        /// Opens a modal dialog that edits firewallData directly, in AppEsc mode.
        /// </summary>
        private void buttonOtherConnectionClick()
        {

            FormOtherConnectionApp f2 = new FormOtherConnectionApp(firewallData,
                FstaffGui.OTHER_CONNECTION_TYPE.AppEsc);
            f2.ShowDialog();

        }



        /// <summary>
        /// Opens a modal summary dialog that receives both shared objects.
        /// </summary>
        private void buttonSumSetClick()
        {
            FormSummarySetAppEsc f2 = new FormSummarySetAppEsc(firewallData, optionData);
            f2.ShowDialog();
        }

        /// <summary>
        /// Opens a modal chart dialog for the AppBlock report type.
        /// </summary>
        private void buttonGraphSetClick()
        {
            FormSetReportChartTypeAppPas f2 = new FormSetReportChartTypeAppPas(
                firewallData, FstaffCommon.APP_REPORT_TYPE.AppBlock);
            f2.ShowDialog();
        }






        /// <summary>
        /// The panel of count and name check boxes can be used only while cbApp_CateSrcNum is
        /// checked.
        /// </summary>
        private void cbAppCateSrcNumCheckedChanged()
        {
            if (cbApp_CateSrcNum.Checked)
            {
                panelCateSrcNum.Enabled = true;
            }
            else
            {
                panelCateSrcNum.Enabled = false;
            }
        }


        /// <summary>
        /// The type combo box is enabled only while cbApp_AppSrcNum is checked. When it is
        /// disabled, the stored index still comes from its current selection.
        /// </summary>
        private void cbAppAppSrcNumCheckedChanged()
        {
            if (cbApp_AppSrcNum.Checked)
            {
                comboBoxApp_AppSrcNum.Enabled = true;
            }
            else
            {
                comboBoxApp_AppSrcNum.Enabled = false;
            }
        }




        /// <summary>
        /// Same rule as above for the port type combo box.
        /// </summary>
        private void cbAppAppPortCheckedChanged()
        {
            if (cbApp_AppPort.Checked)
            {
                comboBoxApp_AppPort.Enabled = true;
            }
            else
            {
                comboBoxApp_AppPort.Enabled = false;
            }
        }

        /// <summary>
        /// Fills the controls from firewallData when the control first loads, which is after the
        /// constructor has run.
        /// </summary>
        private void UCReportItemSecurityApp_Load(object sender, EventArgs e)
        {
            UCReportItemSecurityAppLoad();
        }

        /// <summary>
        /// Records the selected row and its report state for the Set Top button.
        /// </summary>
        private void listViewDailyNormal_SelectedIndexChanged(object sender, EventArgs e)
        {
            listviewChanged();
        }

        private void buttonSetTop_Click(object sender, EventArgs e)
        {
            buttonSetTopClick();
        }

        private void checkBoxDmz_CheckedChanged(object sender, EventArgs e)
        {
            checkBoxDmzCheckedChanged(checkBoxDmz.Checked);
        }

        private void checkBoxAll_CheckedChanged(object sender, EventArgs e)
        {
            checkBoxAllCheckedChanged(checkBoxAll.Checked);
        }

        private void buttonSetAll_Click(object sender, EventArgs e)
        {
            buttonSetAllClick();
        }

        private void buttonDefault_Click(object sender, EventArgs e)
        {
            buttonDefaultClick();
        }

        private void buttonOtherConnection_Click(object sender, EventArgs e)
        {
            buttonOtherConnectionClick();
        }

        private void buttonSumSet_Click(object sender, EventArgs e)
        {
            buttonSumSetClick();
        }

        /// <summary>
        /// Passes the text box by ref to convertCRLF each time its text changes.
        /// </summary>
        private void textBox1Prt_TextChanged(object sender, EventArgs e)
        {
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

        private void cbApp_CateSrcNum_CheckedChanged(object sender, EventArgs e)
        {
            cbAppCateSrcNumCheckedChanged();
        }

        private void panelCateSrcNum_Paint(object sender, PaintEventArgs e)
        {

        }

        private void comboBoxApp_AppSrcNum_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void cbApp_SrcApp_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void cbApp_SrcAppNum_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void cbApp_CateSrc_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void cbApp_CateApp_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void cbApp_AppSrc_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void cbApp_AppPort_CheckedChanged(object sender, EventArgs e)
        {
            cbAppAppPortCheckedChanged();
        }

        private void groupBoxRisk_Enter(object sender, EventArgs e)
        {

        }

        private void buttonGraphSet_Click(object sender, EventArgs e)
        {
            buttonGraphSetClick();
        }






    }
}

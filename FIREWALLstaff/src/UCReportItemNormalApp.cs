/*
 * Edits the application report settings held in a FirewallData: the load copies flags, combo
 * choices, the risk value, the report item list and two port/report-name pairs from firewallData
 * into the controls, and saveData copies them back. InitializeComponent2 must run after
 * InitializeComponent and after both fields are set, because it adapts the controls to
 * firewallData.fwType. It shows the risk panel for three types, fills both combo boxes with a
 * type-dependent item list, and disables the blocked-count or category checkboxes. The list view
 * rows and dailyNormalIndexList are built in the same step and share indexes, and every list
 * method relies on that pairing. Each parent checkbox enables or disables its child panel or combo
 * box through a small helper, which runs at construction and again from CheckedChanged.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SytaZo.FIREWALLstaff.fstaff_util;

namespace SytaZo.FIREWALLstaff.FIREWALLstaff
{
    public partial class UCReportItemNormalApp : UserControl
    {
        /// <summary>
        /// Title of each list view row, at the same index as the row. Filled during the load, and
        /// used to look up a row's ReportStateData in saveData, listviewChanged, buttonSetAllClick
        /// and checkBoxDmzCheckedChanged.
        /// </summary>
        private List<FstaffGui.REPORT_TITLE_OMIT> dailyNormalIndexList = new List<FstaffGui.REPORT_TITLE_OMIT>();
        /// <summary>
        /// Set only in listviewChanged, and there always to listViewDailyNormalApp.
        /// buttonSetTopClick writes through it after a row has been selected.
        /// </summary>
        private ListView currentListView;
        /// <summary>
        /// Row index of the last selected item; it keeps its old value when the selection is
        /// cleared.
        /// </summary>
        private int currentListViewSelectedIndex = 0;
        /// <summary>
        /// State of the last selected row, read from firewallData. It is null until a row is
        /// selected, and buttonSetTopClick does nothing while it is null.
        /// </summary>
        private ReportStateData currentReportStateData = null;
        /// <summary>
        /// Settings object that the load reads from and the default button rewrites in part; the
        /// dialogs opened by the buttons receive it too.
        /// </summary>
        public FirewallData firewallData;
        /// <summary>
        /// Supplies reportItemCount, the upper bound of both top-count spinners, and is passed on
        /// to the summary dialog.
        /// </summary>
        public OptionData optionData;

        /// <summary>
        /// Both fields are stored before InitializeComponent2 runs, because that method reads
        /// firewallData.fwType and optionData.reportItemCount. InitializeComponent must come first,
        /// because InitializeComponent2 changes the controls it creates.
        /// </summary>
        public UCReportItemNormalApp(FirewallData firewallData, OptionData optionData)
        {
            this.firewallData = firewallData;
            this.optionData = optionData;

            InitializeComponent();
            InitializeComponent2();


        }
        private void InitializeComponent2()
        {
            // The risk panel is shown only for PaloAlto, FortiGate and SRX. For any other type it
            // is hidden, but numericUpDownRisk still holds a value that saveData writes.
            switch (firewallData.fwType)
            {
                case FstaffCommon.FW_TYPE.PaloAlto:
                case FstaffCommon.FW_TYPE.FortiGate:
                case FstaffCommon.FW_TYPE.SRX:
                    {
                        this.panelRisk.Visible = true;
                        break;
                    }
                default:
                    {
                        this.panelRisk.Visible = false;
                        break;
                    }
            }
            // InitializeComponent gives the risk spinner a range of 1 to 5; for SRX the lower
            // bound drops to 0, so 0 to 5 are allowed.
            if (firewallData.fwType == FstaffCommon.FW_TYPE.SRX)
            {
                numericUpDownRisk.Minimum = 0;
            }


            // InitializeComponent sets a minimum of 1 and a start value of 10 on both spinners.
            // NumericUpDown keeps Value inside its range, so a reportItemCount of 5 would also
            // pull both values down to 5.
            numericUpDownTopOne.Maximum = optionData.reportItemCount;
            numericUpDownTopAll.Maximum = optionData.reportItemCount;

            // These sync nine child panels and combo boxes to their parent checkboxes. Those
            // checkboxes start unchecked in InitializeComponent, so each child starts disabled.
            // The load later sets Checked, and the CheckedChanged handlers update the children
            // whenever the value actually changes.
            this.cbAppAppSrcNumCheckedChanged();
            this.cbAppAppSrcCheckedChanged();
            this.cbAppAppPortCheckedChanged();
            this.cbAppCateAppCheckedChanged();
            this.cbAppCateSrcNumCheckedChanged();
            this.cbAppCateSrcCheckedChanged();
            this.cbAppSrcAppNumCheckedChanged();
            this.cbAppSrcAppCheckedChanged();
            this.cbAppPortAppCheckedChanged();

            //アプリケーションの 宛先　or 通信数　の方を設定
            //最上位
            comboBoxApp_AppSrcNum.Items.Add(FstaffMLStatic.MW.WORD_CntTop);
            //全て
            comboBoxApp_AppSrcNum.Items.Add(FstaffMLStatic.MW.WORD_CntAll);
            // SonicWALL gets no blocked-count entries, so its combo holds four items: count top,
            // count all, ABC all and category ABC all. SRX gets no category ABC entry, which gives
            // five items; every other type gets six.
            if (firewallData.fwType != FstaffCommon.FW_TYPE.SonicWALL)
            {
                //遮断数上位
                comboBoxApp_AppSrcNum.Items.Add(FstaffMLStatic.MW.WORD_BndTop);
                //遮断数全て
                comboBoxApp_AppSrcNum.Items.Add(FstaffMLStatic.MW.WORD_BndAll);
            }
            //2次元ABC分析 全て  
            comboBoxApp_AppSrcNum.Items.Add(FstaffMLStatic.MW.WORD_AbcAll);
            if (firewallData.fwType != FstaffCommon.FW_TYPE.SRX)
            {
                //カテゴリ内2次元ABC分析 全て
                comboBoxApp_AppSrcNum.Items.Add(FstaffMLStatic.MW.WORD_AbcAllCate);
            }


            //アプリケーションの ポート　or 通信数　の方を設定
            //最上位
            comboBoxApp_AppPort.Items.Add(FstaffMLStatic.MW.WORD_CntTop);
            //全て
            comboBoxApp_AppPort.Items.Add(FstaffMLStatic.MW.WORD_CntAll);
            // Same item list as comboBoxApp_AppSrcNum, so the index handling in saveData and in
            // the load is the same for both combo boxes.
            if (firewallData.fwType != FstaffCommon.FW_TYPE.SonicWALL)
            {
                //遮断数上位
                comboBoxApp_AppPort.Items.Add(FstaffMLStatic.MW.WORD_BndTop);
                //遮断数全て
                comboBoxApp_AppPort.Items.Add(FstaffMLStatic.MW.WORD_BndAll);
            }
            //2次元ABC分析 全て  
            comboBoxApp_AppPort.Items.Add(FstaffMLStatic.MW.WORD_AbcAll);
            if (firewallData.fwType != FstaffCommon.FW_TYPE.SRX)
            {
                //カテゴリ内2次元ABC分析 全て
                comboBoxApp_AppPort.Items.Add(FstaffMLStatic.MW.WORD_AbcAllCate);
            }


            //MACHINETYPEの時
            if (firewallData.fwType == FstaffCommon.FW_TYPE.SonicWALL)
            {
                // For SonicWALL the blocked-count option of every panel is disabled, matching the
                // missing blocked-count combo entries. Enabled false leaves the Checked value as
                // it is, and saveData still saves it.
                cbApp_AppBnd.Enabled = false;
                cbApp_CateBnd.Enabled = false;
                cbApp_PortBnd.Enabled = false;
                cbApp_AppSrcBnd.Enabled = false;
                cbApp_CateAppBnd.Enabled = false;
                cbApp_CateSrcNumBnd.Enabled = false;
                cbApp_CateSrcBnd.Enabled = false;
                cbApp_SrcAppNumBnd.Enabled = false;
                cbApp_SrcAppBnd.Enabled = false;

                //new2.8
                cbApp_PortAppBnd.Enabled = false;

            }
            //MERCURYの時
            if (firewallData.fwType == FstaffCommon.FW_TYPE.SRX)
            {
                // For SRX the four category reports are disabled; the default button also clears
                // their flags for this type.
                cbApp_Cate.Enabled = false;
                cbApp_CateApp.Enabled = false;
                cbApp_CateSrcNum.Enabled = false;
                cbApp_CateSrc.Enabled = false;
            }

        }



        /// <summary>
        /// Copies the control state into fd and returns false when a report-name check fails. Both
        /// checks use &amp;=, so each one runs and its messages are collected even after the first
        /// has failed. The error dialog is shown, but the copying below happens in either case: an
        /// empty textBox1Rep leaves ret false, and every value is still saved.
        /// </summary>
        public bool saveData(FirewallData fd)
        {
            List<OtherConnection> otLst = new List<OtherConnection>();
            OtherConnection ot = null;
            List<string> tmpLst = null;

            bool ret = true;
            DataCheck dateCheck = new DataCheck();

            //チェック項目
            //アプリケーションのレポート
            string repTitle = "";
            repTitle = FstaffMLStatic.MW.WORD_APPLICATION + 1 + " -  " + FstaffMLStatic.MW.WORD_REPORT_INDICATION;
            // Each report name is checked against the bounds 1 and 25. The title for the message
            // is built from the application word, the entry number and the report-indication word.
            ret &= dateCheck.checkMinMaxStrings(textBox1Rep.Text, repTitle, 1, 25);
            repTitle = FstaffMLStatic.MW.WORD_APPLICATION + 2 + " -  " + FstaffMLStatic.MW.WORD_REPORT_INDICATION;
            ret &= dateCheck.checkMinMaxStrings(textBox2Rep.Text, repTitle, 1, 25);

            if (!ret)
            {
                //エラーフォームの表示
                FormError form2 = new FormError(dateCheck.getErrMsgList());
                //Form2を表示する
                form2.ShowDialog();
            }


            fd.ucReportItemAppDataPas.cbApp_App = this.cbApp_App.Checked;
            fd.ucReportItemAppDataPas.cbApp_AppCnt = this.cbApp_AppCnt.Checked;
            fd.ucReportItemAppDataPas.cbApp_AppBnd = this.cbApp_AppBnd.Checked;
            fd.ucReportItemAppDataPas.cbApp_Cat = this.cbApp_Cate.Checked;
            fd.ucReportItemAppDataPas.cbApp_CatCnt = this.cbApp_CateCnt.Checked;
            fd.ucReportItemAppDataPas.cbApp_CatBnd = this.cbApp_CateBnd.Checked;
            fd.ucReportItemAppDataPas.cbApp_Port = this.cbApp_Port.Checked;
            fd.ucReportItemAppDataPas.cbApp_PortCnt = this.cbApp_PortCnt.Checked;
            fd.ucReportItemAppDataPas.cbApp_PortBnd = this.cbApp_PortBnd.Checked;
            fd.ucReportItemAppDataPas.cbApp_AppSrcNum = this.cbApp_AppSrcNum.Checked;
            fd.ucReportItemAppDataPas.cbApp_AppPort = this.cbApp_AppPort.Checked;

            // On SonicWALL the combo lacks the two blocked-count items, so an index no longer
            // equals the enum value and is mapped case by case: 2 means AbcAll and 3 means
            // AbcAllCate. An index outside 0 to 3, such as -1 when nothing is selected, falls back
            // to AbcAll.
            if (firewallData.fwType == FstaffCommon.FW_TYPE.SonicWALL)
            {
                int si = comboBoxApp_AppSrcNum.SelectedIndex;
                switch (si)
                {
                    //最上位
                    case 0:
                        {
                            fd.ucReportItemAppDataPas.appSrcNumType = FstaffGui.APP_SRC_NUM_TYPE.CntTop;
                            break;
                        }
                    //全て
                    case 1:
                        {
                            fd.ucReportItemAppDataPas.appSrcNumType = FstaffGui.APP_SRC_NUM_TYPE.CntAll;
                            break;
                        }
                    //2次元ABC分析 ()はCNTで
                    case 2:
                        {
                            fd.ucReportItemAppDataPas.appSrcNumType = FstaffGui.APP_SRC_NUM_TYPE.AbcAll;
                            break;
                        }
                    //カテゴリ内2次元ABC分析 ()はCNTで
                    case 3:
                        {
                            fd.ucReportItemAppDataPas.appSrcNumType = FstaffGui.APP_SRC_NUM_TYPE.AbcAllCate;
                            break;
                        }
                    //デフォルト
                    default:
                        {
                            fd.ucReportItemAppDataPas.appSrcNumType = FstaffGui.APP_SRC_NUM_TYPE.AbcAll;
                            break;
                        }
                }

                //new2.8
                int si2 = comboBoxApp_AppPort.SelectedIndex;
                // Same mapping as above, applied to the port combo box.
                switch (si2)
                {
                    //最上位
                    case 0:
                        {
                            fd.ucReportItemAppDataPas.appPortType = FstaffGui.APP_SRC_NUM_TYPE.CntTop;
                            break;
                        }
                    //全て
                    case 1:
                        {
                            fd.ucReportItemAppDataPas.appPortType = FstaffGui.APP_SRC_NUM_TYPE.CntAll;
                            break;
                        }
                    //2次元ABC分析 ()はCNTで
                    case 2:
                        {
                            fd.ucReportItemAppDataPas.appPortType = FstaffGui.APP_SRC_NUM_TYPE.AbcAll;
                            break;
                        }
                    //カテゴリ内2次元ABC分析 ()はCNTで
                    case 3:
                        {
                            fd.ucReportItemAppDataPas.appPortType = FstaffGui.APP_SRC_NUM_TYPE.AbcAllCate;
                            break;
                        }
                    //デフォルト
                    default:
                        {
                            fd.ucReportItemAppDataPas.appPortType = FstaffGui.APP_SRC_NUM_TYPE.AbcAll;
                            break;
                        }
                }
            }
            else
            {
                // Other types cast the index straight to the enum, which relies on the enum's
                // values following the item order added in InitializeComponent2. On SRX the last
                // item is AbcAll, because the category item is not added.
                fd.ucReportItemAppDataPas.appSrcNumType = (FstaffGui.APP_SRC_NUM_TYPE)this.comboBoxApp_AppSrcNum.SelectedIndex;

                //newver2.8
                fd.ucReportItemAppDataPas.appPortType = (FstaffGui.APP_SRC_NUM_TYPE)this.comboBoxApp_AppPort.SelectedIndex;
            }





            fd.ucReportItemAppDataPas.cbApp_AppSrc = this.cbApp_AppSrc.Checked;
            fd.ucReportItemAppDataPas.cbApp_AppSrcCnt = this.cbApp_AppSrcCnt.Checked;
            fd.ucReportItemAppDataPas.cbApp_AppSrcBnd = this.cbApp_AppSrcBnd.Checked;
            fd.ucReportItemAppDataPas.cbApp_CateApp = this.cbApp_CateApp.Checked;
            fd.ucReportItemAppDataPas.cbApp_CateAppCnt = this.cbApp_CateAppCnt.Checked;
            fd.ucReportItemAppDataPas.cbApp_CateAppBnd = this.cbApp_CateAppBnd.Checked;
            fd.ucReportItemAppDataPas.cbApp_CateSrcNum = this.cbApp_CateSrcNum.Checked;
            fd.ucReportItemAppDataPas.cbApp_CateSrcNumCnt = this.cbApp_CateSrcNumCnt.Checked;
            fd.ucReportItemAppDataPas.cbApp_CateSrcNumBnd = this.cbApp_CateSrcNumBnd.Checked;
            fd.ucReportItemAppDataPas.cbApp_CateSrcNumAbc = this.cbApp_CateSrcNumAbc.Checked;
            fd.ucReportItemAppDataPas.cbApp_CateSrc = this.cbApp_CateSrc.Checked;
            fd.ucReportItemAppDataPas.cbApp_CateSrcCnt = this.cbApp_CateSrcCnt.Checked;
            fd.ucReportItemAppDataPas.cbApp_CateSrcBnd = this.cbApp_CateSrcBnd.Checked;
            fd.ucReportItemAppDataPas.cbApp_SrcAppNum = this.cbApp_SrcAppNum.Checked;
            fd.ucReportItemAppDataPas.cbApp_SrcAppNumCnt = this.cbApp_SrcAppNumCnt.Checked;
            fd.ucReportItemAppDataPas.cbApp_SrcAppNumBnd = this.cbApp_SrcAppNumBnd.Checked;
            fd.ucReportItemAppDataPas.cbApp_SrcApp = this.cbApp_SrcApp.Checked;
            fd.ucReportItemAppDataPas.cbApp_SrcAppCnt = this.cbApp_SrcAppCnt.Checked;
            fd.ucReportItemAppDataPas.cbApp_SrcAppBnd = this.cbApp_SrcAppBnd.Checked;
            //new2.8
            fd.ucReportItemAppDataPas.cbApp_PortApp = this.cbApp_PortApp.Checked;
            fd.ucReportItemAppDataPas.cbApp_PortAppCnt = this.cbApp_PortAppCnt.Checked;
            fd.ucReportItemAppDataPas.cbApp_PortAppBnd = this.cbApp_PortAppBnd.Checked;


            // Stored as text; the load reads it back with decimal.Parse.
            fd.ucReportItemAppDataPas.risk = this.numericUpDownRisk.Value.ToString();



            // Rows and dailyNormalIndexList share indexes, so row i is paired with title i. Each
            // state is read from this control's firewallData, updated from the row, and written
            // into fd.
            for (int i = 0; i < listViewDailyNormalApp.Items.Count; i++)
            {
                ListViewItem lvi = listViewDailyNormalApp.Items[i];
                FstaffGui.REPORT_TITLE_OMIT rto = dailyNormalIndexList[i];
                ReportStateData reportStateData = firewallData.ucReportItemData.getReportItemData(rto);

                // The row's checkbox decides whether the report is valid.
                reportStateData.isValid = lvi.Checked;

                // 上位項目
                if (reportStateData.top != 0)
                {
                    int intV = 0;
                    // Only rows whose stored top is non-zero have a second column to read. A
                    // column showing 15 sets top to 15; text that does not parse leaves intV at 0,
                    // so top becomes 0.
                    int.TryParse(lvi.SubItems[1].Text, out intV);
                    reportStateData.top = intV;
                }

                fd.ucReportItemData.setReportItemData(rto, reportStateData);

            }
            // Called once, after every row has been written back into fd.
            fd.ucReportItemData.setReportItemList(fd);




            // Two entries are built, numbered 1 and 2. Each is marked checked and holds the
            // trimmed, non-blank lines of its port box and the text of its report-name box. For
            // example, the lines "80", "  " and " 443 " give the list 80, 443.
            ot = new OtherConnection();
            ot.isCheck = true;
            ot.num = 1;
            tmpLst = new List<string>();
            for (int i = 0; i < textBox1Prt.Lines.Length; i++)
            {
                string str = textBox1Prt.Lines[i].Trim();
                if (str == null || str.Length == 0)
                {
                    continue;
                }
                tmpLst.Add(str);
            }
            ot.prtLst = tmpLst;
            ot.repName = this.textBox1Rep.Text;
            otLst.Add(ot);
            ot = new OtherConnection();
            ot.isCheck = true;
            ot.num = 2;
            tmpLst = new List<string>();
            for (int i = 0; i < textBox2Prt.Lines.Length; i++)
            {
                string str = textBox2Prt.Lines[i].Trim();
                if (str == null || str.Length == 0)
                {
                    continue;
                }
                tmpLst.Add(str);
            }
            ot.prtLst = tmpLst;
            ot.repName = this.textBox2Rep.Text;
            otLst.Add(ot);
            // The pair is stored on this control's firewallData, which the load reads when it
            // fills the port and report-name boxes.
            firewallData.ucReportItemAppDataPas.appConLst1 = otLst;

            // Returns only the report-name result; the other settings were copied regardless.
            return ret;
        }
        /// <summary>
        /// Path used by the Load event; unlike the default-button path, it also fills the port and
        /// report-name boxes.
        /// </summary>
        private void UCReportItemNormalLoad()
        {
            this.UCReportItemNormalLoad(false);
        }
        /// <summary>
        /// Copies firewallData into the controls. Setting Checked raises CheckedChanged only when
        /// the value changes, and those handlers enable or disable the matching panels.
        /// isCallFromDefault is true when called from the default button; the two port boxes and
        /// report names are then left as the user typed them.
        /// </summary>
        private void UCReportItemNormalLoad(bool isCallFromDefault)
        {


            this.cbApp_App.Checked = firewallData.ucReportItemAppDataPas.cbApp_App;
            this.cbApp_AppCnt.Checked = firewallData.ucReportItemAppDataPas.cbApp_AppCnt;
            this.cbApp_AppBnd.Checked = firewallData.ucReportItemAppDataPas.cbApp_AppBnd;
            this.cbApp_Cate.Checked = firewallData.ucReportItemAppDataPas.cbApp_Cat;
            this.cbApp_CateCnt.Checked = firewallData.ucReportItemAppDataPas.cbApp_CatCnt;
            this.cbApp_CateBnd.Checked = firewallData.ucReportItemAppDataPas.cbApp_CatBnd;
            this.cbApp_Port.Checked = firewallData.ucReportItemAppDataPas.cbApp_Port;
            this.cbApp_PortCnt.Checked = firewallData.ucReportItemAppDataPas.cbApp_PortCnt;
            this.cbApp_PortBnd.Checked = firewallData.ucReportItemAppDataPas.cbApp_PortBnd;
            this.cbApp_AppSrcNum.Checked = firewallData.ucReportItemAppDataPas.cbApp_AppSrcNum;
            this.cbApp_AppPort.Checked = firewallData.ucReportItemAppDataPas.cbApp_AppPort;
            // Reverse of the SonicWALL mapping in saveData: AbcAll goes to index 2 and AbcAllCate
            // to 3. Any other stored type, blocked counts included, falls back to index 2.
            if (firewallData.fwType == FstaffCommon.FW_TYPE.SonicWALL)
            {
                switch (firewallData.ucReportItemAppDataPas.appSrcNumType)
                {
                    //最上位
                    case FstaffGui.APP_SRC_NUM_TYPE.CntTop:
                        {
                            this.comboBoxApp_AppSrcNum.SelectedIndex = 0;
                            break;
                        }
                    //全て
                    case FstaffGui.APP_SRC_NUM_TYPE.CntAll:
                        {
                            this.comboBoxApp_AppSrcNum.SelectedIndex = 1;
                            break;
                        }
                    //2次元ABC分析 ()はCNTで
                    case FstaffGui.APP_SRC_NUM_TYPE.AbcAll:
                        {
                            this.comboBoxApp_AppSrcNum.SelectedIndex = 2;
                            break;
                        }
                    //カテゴリ内2次元ABC分析 ()はCNTで
                    case FstaffGui.APP_SRC_NUM_TYPE.AbcAllCate:
                        {
                            this.comboBoxApp_AppSrcNum.SelectedIndex = 3;
                            break;
                        }
                    //デフォルト
                    default:
                        {
                            this.comboBoxApp_AppSrcNum.SelectedIndex = 2;
                            break;
                        }
                }

                //new2.8
                switch (firewallData.ucReportItemAppDataPas.appPortType)
                {
                    //最上位
                    case FstaffGui.APP_SRC_NUM_TYPE.CntTop:
                        {
                            this.comboBoxApp_AppPort.SelectedIndex = 0;
                            break;
                        }
                    //全て
                    case FstaffGui.APP_SRC_NUM_TYPE.CntAll:
                        {
                            this.comboBoxApp_AppPort.SelectedIndex = 1;
                            break;
                        }
                    //2次元ABC分析 ()はCNTで
                    case FstaffGui.APP_SRC_NUM_TYPE.AbcAll:
                        {
                            this.comboBoxApp_AppPort.SelectedIndex = 2;
                            break;
                        }
                    //カテゴリ内2次元ABC分析 ()はCNTで
                    case FstaffGui.APP_SRC_NUM_TYPE.AbcAllCate:
                        {
                            this.comboBoxApp_AppPort.SelectedIndex = 3;
                            break;
                        }
                    //デフォルト
                    default:
                        {
                            this.comboBoxApp_AppPort.SelectedIndex = 2;
                            break;
                        }
                }
            }
            else
            {
                // The stored value is used directly as an index. It must fall inside the items
                // added for this firewall type, or setting SelectedIndex throws.
                this.comboBoxApp_AppSrcNum.SelectedIndex = (int)firewallData.ucReportItemAppDataPas.appSrcNumType;

                //new2.8
                this.comboBoxApp_AppPort.SelectedIndex = (int)firewallData.ucReportItemAppDataPas.appPortType;
            }

            this.cbApp_AppSrc.Checked = firewallData.ucReportItemAppDataPas.cbApp_AppSrc;
            this.cbApp_AppSrcCnt.Checked = firewallData.ucReportItemAppDataPas.cbApp_AppSrcCnt;
            this.cbApp_AppSrcBnd.Checked = firewallData.ucReportItemAppDataPas.cbApp_AppSrcBnd;
            this.cbApp_CateApp.Checked = firewallData.ucReportItemAppDataPas.cbApp_CateApp;
            this.cbApp_CateAppCnt.Checked = firewallData.ucReportItemAppDataPas.cbApp_CateAppCnt;
            this.cbApp_CateAppBnd.Checked = firewallData.ucReportItemAppDataPas.cbApp_CateAppBnd;
            this.cbApp_CateSrcNum.Checked = firewallData.ucReportItemAppDataPas.cbApp_CateSrcNum;
            this.cbApp_CateSrcNumCnt.Checked = firewallData.ucReportItemAppDataPas.cbApp_CateSrcNumCnt;
            this.cbApp_CateSrcNumBnd.Checked = firewallData.ucReportItemAppDataPas.cbApp_CateSrcNumBnd;
            this.cbApp_CateSrcNumAbc.Checked = firewallData.ucReportItemAppDataPas.cbApp_CateSrcNumAbc;
            this.cbApp_CateSrc.Checked = firewallData.ucReportItemAppDataPas.cbApp_CateSrc;
            this.cbApp_CateSrcCnt.Checked = firewallData.ucReportItemAppDataPas.cbApp_CateSrcCnt;
            this.cbApp_CateSrcBnd.Checked = firewallData.ucReportItemAppDataPas.cbApp_CateSrcBnd;
            this.cbApp_SrcAppNum.Checked = firewallData.ucReportItemAppDataPas.cbApp_SrcAppNum;
            this.cbApp_SrcAppNumCnt.Checked = firewallData.ucReportItemAppDataPas.cbApp_SrcAppNumCnt;
            this.cbApp_SrcAppNumBnd.Checked = firewallData.ucReportItemAppDataPas.cbApp_SrcAppNumBnd;
            this.cbApp_SrcApp.Checked = firewallData.ucReportItemAppDataPas.cbApp_SrcApp;
            this.cbApp_SrcAppCnt.Checked = firewallData.ucReportItemAppDataPas.cbApp_SrcAppCnt;
            this.cbApp_SrcAppBnd.Checked = firewallData.ucReportItemAppDataPas.cbApp_SrcAppBnd;
            //new2.8
            this.cbApp_PortApp.Checked = firewallData.ucReportItemAppDataPas.cbApp_PortApp;
            this.cbApp_PortAppCnt.Checked = firewallData.ucReportItemAppDataPas.cbApp_PortAppCnt;
            this.cbApp_PortAppBnd.Checked = firewallData.ucReportItemAppDataPas.cbApp_PortAppBnd;


            // decimal.Parse needs a numeric string. NumericUpDown also rejects a value outside the
            // spinner's range, which is 1 to 5, or 0 to 5 on SRX.
            this.numericUpDownRisk.Value = decimal.Parse(firewallData.ucReportItemAppDataPas.risk);




            // The dictionary is built for the firewall type before the application-report items
            // are fetched from it.
            firewallData.ucReportItemData.makeReportItemDict(firewallData.fwType);
            List<ReportStateData> rsdList = firewallData.ucReportItemData.getReportItemList(FstaffGui.REPORT_TYPE.DoForAppPasGui);
            // Rows are appended, not replaced, so a second call needs the list view and
            // dailyNormalIndexList cleared first, as the default button does.
            for (int i = 0; i < rsdList.Count; i++)
            {
                ReportStateData rsd = rsdList[i];
                // The row title is the localized report title indexed by the enum value, passed
                // through removeReplaceParts; the image index is 0.
                ListViewItem lvi = new ListViewItem(FstaffUtil.removeReplaceParts(FstaffMLStatic.MW.REPORT_TITLE_DATA[(int)(rsd.title)]), 0);
                lvi.Checked = rsd.isValid;
                // Only reports with a non-zero top get a second column. buttonSetTopClick,
                // buttonSetAllClick and saveData rely on this before they touch SubItems[1].
                if (rsd.top != 0)
                {
                    lvi.SubItems.Add(rsd.top.ToString());
                }
                this.listViewDailyNormalApp.Items.Add(lvi);
                // Added in the same step as the row, so both lists stay index-aligned.
                this.dailyNormalIndexList.Add(rsd.title);
            }
            List<OtherConnection> otList = firewallData.ucReportItemAppDataPas.appConLst1;
            if (!isCallFromDefault)
            {
                // Entry 1 fills the first port and report-name boxes and entry 2 fills the second;
                // any other number is ignored. Port lists are joined with CRLF, so each port shows
                // on its own line.
                foreach (OtherConnection ot in otList)
                {
                    switch (ot.num)
                    {
                        case 1:
                            {
                                textBox1Prt.Text = FstaffUtil.listToString(ot.prtLst, "\r\n");
                                textBox1Rep.Text = ot.repName;
                                break;
                            }
                        case 2:
                            {
                                textBox2Prt.Text = FstaffUtil.listToString(ot.prtLst, "\r\n");
                                textBox2Rep.Text = ot.repName;
                                break;
                            }
                    }
                }
            }
        }
        /// <summary>
        /// Records the selected row and its state for buttonSetTopClick. MultiSelect is off, so at
        /// most one item is selected. When the selection is cleared, the method returns and the
        /// previous row and state stay recorded.
        /// </summary>
        private void listviewChanged()
        {
            currentListView = listViewDailyNormalApp;

            ListView.SelectedListViewItemCollection selectedListViewItemCollection = currentListView.SelectedItems;
            if (selectedListViewItemCollection.Count == 0)
            {
                return;
            }

            ListViewItem item = selectedListViewItemCollection[0];
            currentListViewSelectedIndex = item.Index;
            if (currentListView.Equals(listViewDailyNormalApp))
            {
                currentReportStateData = firewallData.ucReportItemData.getReportItemData(dailyNormalIndexList[currentListViewSelectedIndex]);
            }
        }
        /// <summary>
        /// Writes the top value only into the selected row's second column; the state itself
        /// changes when saveData parses that text. The top != 0 test skips rows that have no second
        /// column.
        /// </summary>
        private void buttonSetTopClick()
        {
            // TOP指定
            int top = (int)numericUpDownTopOne.Value;
            // 対象レコードの上位行を設定
            if (currentReportStateData != null && currentReportStateData.top != 0)
            {
                currentListView.Items[currentListViewSelectedIndex].SubItems[1].Text = top.ToString();
            }
        }
        /// <summary>
        /// Does the same as buttonSetTopClick for every row, using numericUpDownTopAll. Each row's
        /// stored top, found through dailyNormalIndexList, decides whether the row has a column to
        /// overwrite. With the spinner at 20, every row that shows a top value then shows 20.
        /// </summary>
        private void buttonSetAllClick()
        {
            // TOP指定
            int top = (int)numericUpDownTopAll.Value;
            // 対象レコードの上位行を全て設定
            for (int i = 0; i < listViewDailyNormalApp.Items.Count; i++)
            {
                ListViewItem item = listViewDailyNormalApp.Items[i];
                // 上位値0であれば対象外
                if (firewallData.ucReportItemData.getReportItemData(dailyNormalIndexList[i]).top != 0)
                {
                    item.SubItems[1].Text = top.ToString();
                }
            }
        }

        /// <summary>
        /// Sets the checkbox of each row whose displayed title FstaffGui.isDmz accepts. The loop
        /// starts at 1, so the first row is never changed here.
        /// </summary>
        private void checkBoxDmzCheckedChanged(bool p)
        {
            for (int i = 1; i < listViewDailyNormalApp.Items.Count; i++)
            {
                ReportStateData rsd = firewallData.ucReportItemData.getReportItemData(dailyNormalIndexList[i]);
                ListViewItem item = listViewDailyNormalApp.Items[i];
                if (FstaffGui.isDmz(item.Text))
                {
                    item.Checked = p;
                }
            }
        }
        /// <summary>
        /// Checks or unchecks every row; saveData later copies these checkboxes into isValid.
        /// </summary>
        private void checkBoxAllCheckedChanged(bool p)
        {
            for (int i = 0; i < listViewDailyNormalApp.Items.Count; i++)
            {
                ListViewItem item = listViewDailyNormalApp.Items[i];
                item.Checked = p;
            }
        }
        /// <summary>
        /// Resets the application report settings after the user answers Yes in the confirm dialog;
        /// any other answer leaves everything unchanged.
        /// </summary>
        private void buttonDefaultClick()
        {
            FormConfirm f2 = new FormConfirm();
            DialogResult dr = f2.ShowDialog();
            if (dr != DialogResult.Yes)
            {
                return;
            }

            // A fresh UCReportItemData gets the default list for the firewall type. Its
            // application-report items are then copied into firewallData one by one, keyed by
            // title.
            UCReportItemData tmp = new UCReportItemData();
            tmp.setDefaultReportItemList(firewallData.fwType);
            tmp.makeReportItemDict(firewallData.fwType);
            tmp.setReportItemList(firewallData);
            List<ReportStateData> rsdList = tmp.getReportItemList(FstaffGui.REPORT_TYPE.DoForAppPasGui);
            for (int i = 0; i < rsdList.Count; i++)
            {
                ReportStateData rsd = rsdList[i];
                firewallData.ucReportItemData.setReportItemData(rsd.title, rsd);
            }

            // Both lists are cleared together, because UCReportItemNormalLoad appends to them.
            this.listViewDailyNormalApp.Items.Clear();
            this.dailyNormalIndexList.Clear();
            firewallData.ucReportItemData.setReportItemList(firewallData);
            // The flags and combo choices are reset to the type's defaults before the reload
            // copies them into the controls.
            firewallData.ucReportItemAppDataPas.setDefaultApp(firewallData.fwType);

            //アプリケーションアニロがOFFの場合はチャートのみ
            if (firewallData.fwType == FstaffCommon.FW_TYPE.SRX)
            {
                // For SRX the category chart and the category reports are switched off, matching
                // the checkboxes disabled in InitializeComponent2.
                firewallData.ucReportItemAppDataPas.cbApp_ChartCate = false;

                firewallData.ucReportItemAppDataPas.cbApp_Cat = false;
                firewallData.ucReportItemAppDataPas.cbApp_CatCnt = false;
                firewallData.ucReportItemAppDataPas.cbApp_CateApp = false;
                firewallData.ucReportItemAppDataPas.cbApp_CateAppCnt = false;
                firewallData.ucReportItemAppDataPas.cbApp_CateSrcNum = false;
                firewallData.ucReportItemAppDataPas.cbApp_CateSrcNumCnt = false;
                firewallData.ucReportItemAppDataPas.cbApp_CateSrc = false;
                firewallData.ucReportItemAppDataPas.cbApp_CateSrcCnt = false;
            }

            // Passing true keeps the port and report-name boxes as they are.
            UCReportItemNormalLoad(true);
        }
        private void buttonOtherConnectionClick()
        {
            // Opens a modal dialog for the application pass report type, working on the same
            // firewallData.
            FormOtherConnectionApp f = new FormOtherConnectionApp(firewallData, FstaffGui.OTHER_CONNECTION_TYPE.AppPas);
            f.ShowDialog();
        }
        private void buttonSumSetClick()
        {
            // Opens a modal dialog with both shared settings objects.
            FormSummarySetAppPas f2 = new FormSummarySetAppPas(firewallData, optionData);
            f2.ShowDialog();
        }
        private void buttonGraphSetClick()
        {
            // Opens a modal dialog with the application pass report type, working on the same
            // firewallData.
            FormSetReportChartTypeAppPas f2 = new FormSetReportChartTypeAppPas(firewallData, FstaffCommon.APP_REPORT_TYPE.AppPass);
            f2.ShowDialog();
        }

        /// <summary>
        /// 選択項目によってパネルを有効状態／無効状態にする
        /// </summary>
        private void cbAppAppCheckedChanged()
        {
            // Enabling or disabling the panel also enables or disables the count and blocked
            // checkboxes inside it. Their Checked values are kept, and saveData still saves them.
            if (this.cbApp_App.Checked)
            {
                this.panelApp.Enabled = true;
            }
            else
            {
                this.panelApp.Enabled = false;
            }
        }

        /// <summary>
        /// 選択項目によってパネルを有効状態／無効状態にする
        /// </summary>
        private void cbAppCateCheckedChanged()
        {
            if (this.cbApp_Cate.Checked)
            {
                this.panelCate.Enabled = true;
            }
            else
            {
                this.panelCate.Enabled = false;
            }
        }

        /// <summary>
        /// 選択項目によってパネルを有効状態／無効状態にする
        /// </summary>
        private void cbAppPortCheckedChanged()
        {
            if (this.cbApp_Port.Checked)
            {
                this.panelPort.Enabled = true;
            }
            else
            {
                this.panelPort.Enabled = false;
            }
        }

        /// <summary>
        /// 選択項目によってコンボボックスを有効状態／無効状態にする
        /// </summary>
        private void cbAppAppSrcNumCheckedChanged()
        {
            // The combo box keeps its selection while disabled, and saveData stores that selection
            // either way.
            if (this.cbApp_AppSrcNum.Checked)
            {
                this.comboBoxApp_AppSrcNum.Enabled = true;
            }
            else
            {
                this.comboBoxApp_AppSrcNum.Enabled = false;
            }
        }

        /// <summary>
        /// 選択項目によってコンボボックスを有効状態／無効状態にする
        /// </summary>
        private void cbAppAppPortCheckedChanged()
        {
            if (this.cbApp_AppPort.Checked)
            {
                this.comboBoxApp_AppPort.Enabled = true;
            }
            else
            {
                this.comboBoxApp_AppPort.Enabled = false;
            }
        }

        /// <summary>
        /// 選択状態により伴うパネルを有効状態／無効状態にする
        /// </summary>
        private void cbAppAppSrcCheckedChanged()
        {
            if (this.cbApp_AppSrc.Checked)
            {
                this.panelAppSrc.Enabled = true;
            }
            else
            {
                this.panelAppSrc.Enabled = false;
            }
        }

        /// <summary>
        /// 選択状態により伴うパネルを有効状態／無効状態にする
        /// </summary>
        private void cbAppCateAppCheckedChanged()
        {
            if (this.cbApp_CateApp.Checked)
            {
                this.panelCateApp.Enabled = true;
            }
            else
            {
                this.panelCateApp.Enabled = false;
            }
        }

        /// <summary>
        /// カテゴリ宛先チェック
        /// </summary>
        private void cbAppCateSrcNumCheckedChanged()
        {
            if (this.cbApp_CateSrcNum.Checked)
            {
                this.panelCateSrcNum.Enabled = true;
            }
            else
            {
                this.panelCateSrcNum.Enabled = false;
            }

        }

        /// <summary>
        /// 選択状態により伴うパネルを有効状態／無効状態にする
        /// </summary>
        private void cbAppCateSrcCheckedChanged()
        {
            if (this.cbApp_CateSrc.Checked)
            {
                this.panelCateSrc.Enabled = true;
            }
            else
            {
                this.panelCateSrc.Enabled = false;
            }
        }

        /// <summary>
        /// 選択状態により伴うパネルを有効状態／無効状態にする
        /// </summary>
        private void cbAppSrcAppNumCheckedChanged()
        {
            if (this.cbApp_SrcAppNum.Checked)
            {
                this.panelSrcAppNum.Enabled = true;
            }
            else
            {
                this.panelSrcAppNum.Enabled = false;
            }
        }

        /// <summary>
        /// 選択状態により伴うパネルを有効状態／無効状態にする
        /// </summary>
        private void cbAppSrcAppCheckedChanged()
        {
            if (this.cbApp_SrcApp.Checked)
            {
                this.panelSrcApp.Enabled = true;
            }
            else
            {
                this.panelSrcApp.Enabled = false;
            }
        }




        /// <summary>
        /// 選択状態により伴うパネルを有効状態／無効状態にする
        /// </summary>
        private void cbAppPortAppCheckedChanged()
        {
            if (this.cbApp_PortApp.Checked)
            {
                this.panelPortApp.Enabled = true;
            }
            else
            {
                this.panelPortApp.Enabled = false;
            }
        }




        #region "イベント駆動分"
        /// <summary>
        /// フォームロード時のイベント駆動部
        /// </summary>
        private void UCReportItemNormal_Load(object sender, EventArgs e)
        {
            // Runs after the constructor has added the combo items, so the stored indexes can be
            // selected.
            this.UCReportItemNormalLoad();
        }

        /// <summary>
        /// デイリーリスト選択イベント
        /// </summary>
        private void listViewDailyNormal_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Also fires when the selection is cleared; listviewChanged returns early in that
            // case.
            this.listviewChanged();
        }

        /// <summary>
        /// 上位設定ボタン押下イベント
        /// </summary>
        private void buttonSetTop_Click(object sender, EventArgs e)
        {
            this.buttonSetTopClick();
        }

        /// <summary>
        /// DMZチェックボックス選択状態変更（デイリー）
        /// </summary>
        private void checkBoxDmz_CheckedChanged(object sender, EventArgs e)
        {
            // Passes the new state, so unchecking DMZ also unchecks the matching rows.
            this.checkBoxDmzCheckedChanged(this.checkBoxDmz.Checked);
        }

        /// <summary>
        /// 選択チェックボックス選択状態変更（デイリー）
        /// </summary>
        private void checkBoxAll_CheckedChanged(object sender, EventArgs e)
        {
            this.checkBoxAllCheckedChanged(this.checkBoxAll.Checked);
        }

        /// <summary>
        /// 全て設定ボタン（デイリー）ボタン押下イベント
        /// </summary>
        private void buttonSetAll_Click(object sender, EventArgs e)
        {
            this.buttonSetAllClick();
        }

        /// <summary>
        /// デフォルトボタン押下イベント
        /// </summary>
        private void buttonDefault_Click(object sender, EventArgs e)
        {
            this.buttonDefaultClick();
        }

        /// <summary>
        /// その他接続情報ボタン押下イベント
        /// </summary>
        private void buttonOtherConnection_Click(object sender, EventArgs e)
        {
            this.buttonOtherConnectionClick();
        }

        /// <summary>
        /// 集計設定ボタンクリック
        /// </summary>
        private void buttonSumSet_Click(object sender, EventArgs e)
        {
            this.buttonSumSetClick();
        }

        /// <summary>
        /// ポート番号１改行入力
        /// </summary>
        private void textBox1Prt_TextChanged(object sender, EventArgs e)
        {
            // Passes the text box by reference to FstaffUtil.convertCRLF each time its text
            // changes.
            FstaffUtil.convertCRLF(ref this.textBox1Prt);
        }

        /// <summary>
        /// ポート番号２改行入力
        /// </summary>
        private void textBox2Prt_TextChanged(object sender, EventArgs e)
        {
            FstaffUtil.convertCRLF(ref this.textBox2Prt);
        }

        /// <summary>
        /// アプリケーション宛先チェック
        /// </summary>
        private void cbApp_AppSrcNum_CheckedChanged(object sender, EventArgs e)
        {
            this.cbAppAppSrcNumCheckedChanged();
        }

        /// <summary>
        /// アプリケーション宛先チェック
        /// </summary>
        private void cbApp_AppSrc_CheckedChanged(object sender, EventArgs e)
        {
            this.cbAppAppSrcCheckedChanged();
        }

        /// <summary>
        /// カテゴリアプリケーション
        /// </summary>
        private void cbApp_CateApp_CheckedChanged(object sender, EventArgs e)
        {
            this.cbAppCateAppCheckedChanged();
        }

        /// <summary>
        /// カテゴリ宛先チェック
        /// </summary>
        private void cbApp_CateSrcNum_CheckedChanged(object sender, EventArgs e)
        {
            this.cbAppCateSrcNumCheckedChanged();
        }

        /// <summary>
        /// カテゴリ宛先チェック
        /// </summary>
        private void cbApp_CateSrc_CheckedChanged(object sender, EventArgs e)
        {
            this.cbAppCateSrcCheckedChanged();
        }

        /// <summary>
        /// 宛先アプリケーション数チェック
        /// </summary>
        private void cbApp_SrcAppNum_CheckedChanged(object sender, EventArgs e)
        {
            this.cbAppSrcAppNumCheckedChanged();
        }

        /// <summary>
        /// 宛先アプリケーション数
        /// </summary>
        private void cbApp_SrcApp_CheckedChanged(object sender, EventArgs e)
        {
            this.cbAppSrcAppCheckedChanged();
        }

        /// <summary>
        /// アプリケーション宛先選択イベント
        /// </summary>
        private void comboBoxApp_AppSrcNum_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// アプリケーションチェック
        /// </summary>
        private void cbApp_App_CheckedChanged(object sender, EventArgs e)
        {
            this.cbAppAppCheckedChanged();
        }

        /// <summary>
        /// カテゴリチェック
        /// </summary>
        private void cbApp_Cate_CheckedChanged(object sender, EventArgs e)
        {
            this.cbAppCateCheckedChanged();
        }

        /// <summary>
        /// アプリケーションポート
        /// </summary>
        private void cbApp_AppPort_CheckedChanged(object sender, EventArgs e)
        {
            this.cbAppAppPortCheckedChanged();
        }

        /// <summary>
        /// アプリケーションポート
        /// </summary>
        private void cbApp_PortApp_CheckedChanged(object sender, EventArgs e)
        {
            this.cbAppPortAppCheckedChanged();
        }

        /// <summary>
        /// グラフ設定ボタンクリック
        /// </summary>
        private void buttonGraphSet_Click(object sender, EventArgs e)
        {
            this.buttonGraphSetClick();
        }

        /// <summary>
        /// ポートチェック
        /// </summary>
        private void cbApp_Port_CheckedChanged(object sender, EventArgs e)
        {
            this.cbAppPortCheckedChanged();
        }

        #endregion


    }
}

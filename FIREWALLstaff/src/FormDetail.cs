/*
 * Edits one firewall's settings in a dialog: a tree on the left picks a settings page, and the
 * matching page control is shown in panel1. The tree's nodes depend on the firewall type, the
 * notification mode and the extended-filter option, and each node's FullPath maps to one page
 * class. Before the selection moves, the current page saves its values into firewallData, and a
 * failed save keeps the old node selected. OK saves the current page, updates the scheduler file,
 * writes fstaff.dat and, for CheckPoint only, rewrites any lea.conf whose contents changed. The
 * parent field must be set before the form loads, because Load, page creation and saving all read
 * the parent's data.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using SytaZo.FIREWALLstaff.fstaff_util;

namespace SytaZo.FIREWALLstaff.FIREWALLstaff
{
    public partial class FormDetail : Form
    {
        /// <summary>
        /// The fields are assigned before InitializeComponent2 runs, because that method reads
        /// firewallData.fwType and optionData to decide which tree nodes exist.
        /// </summary>
        public FormDetail(FirewallData firewallData, OptionData optionData)
        {
            this.firewallData = firewallData;
            this.optionData = optionData;

            this.InitializeComponent();

            // Runs after the designer code, so treeView1 already exists; the tree is built from
            // the constructor's firewallData, while Load later replaces the field with the entry
            // from the parent's dictionary.
            this.InitializeComponent2();
        }

        /// <summary>
        /// Builds the whole settings tree. Root order is base, then watch, then notify (both only
        /// when notification is enabled), then report. Each node's text is a resource word, and
        /// treeView1BeforeSelect matches the same words joined by backslashes. Renaming or
        /// reordering a word here must therefore be matched there.
        /// </summary>
        private void InitializeComponent2()
        {
            // Applies the shared custom background colour only when the shared flag asks for it;
            // otherwise the designer colour stays.
            if (FstaffCommonStatic.isFormColorChange)
            {
                this.BackColor = FstaffCommonStatic.formBackColorRGB;
            }

            // Clearing first means calling this again cannot duplicate nodes.
            this.treeView1.Nodes.Clear();
            List<TreeNode> rootNodes = new List<TreeNode>();
            rootNodes.Add(new TreeNode(this.TV_BASE));
            // A Syslog firewall gets only the base settings node; the watch, notify and report
            // branches are all skipped.
            if (firewallData.fwType != FstaffCommon.FW_TYPE.Syslog)
            {
                // The watch and notify branches exist only when notification is enabled for the
                // current options; the report branch below does not depend on this.
                if (NotifyUtil.isExecuteNotify(optionData))
                {
                    List<TreeNode> watchNodes = new List<TreeNode>();
                    // Only the old notify mode has the state subtree with its two children, log
                    // and connection. Under the new mode, the watch node's own page is
                    // UCWatchAttackBase instead.
                    if (NotifyUtil.judgeNotifyType(optionData) == NotifyUtil.NOTIFY_TYPE.OldNotify)
                    {
                        List<TreeNode> watchStateNodes = new List<TreeNode>();
                        watchStateNodes.Add(new TreeNode(this.TV_WATCH_STATE_LOG));
                        watchStateNodes.Add(new TreeNode(this.TV_WATCH_STATE_CONNECT));
                        watchNodes.Add(new TreeNode(this.TV_WATCH_STATE, watchStateNodes.ToArray()));
                    }
                    // Attack and deny-connection nodes are added for every non-Syslog type; the
                    // virus node sits between them and is left out for Cisco.
                    watchNodes.Add(new TreeNode(this.TV_WATCH_ATTACK));
                    if (firewallData.fwType != FstaffCommon.FW_TYPE.Cisco)
                    {
                        watchNodes.Add(new TreeNode(this.TV_WATCH_VIRUS));
                    }
                    watchNodes.Add(new TreeNode(this.TV_WATCH_DENY_CON));
                    // The application watch node is added for exactly these five types, the same
                    // list that adds the three application report items further down.
                    switch (firewallData.fwType)
                    {
                        case FstaffCommon.FW_TYPE.FortiGate:
                        case FstaffCommon.FW_TYPE.PaloAlto:
                        case FstaffCommon.FW_TYPE.CheckPoint:
                        case FstaffCommon.FW_TYPE.SRX:
                        case FstaffCommon.FW_TYPE.IPCOM:
                            watchNodes.Add(new TreeNode(this.TV_WATCH_APPLICATION));
                            break;
                    }
                    rootNodes.Add(new TreeNode(this.TV_WATCH, watchNodes.ToArray()));
                    // The setup, mail and client notify items appear only in the old notify mode.
                    // Command, frequency and midnight/holiday appear in both modes. For example,
                    // the new mode gives three notify children and the old mode gives six.
                    List<TreeNode> notifyNodes = new List<TreeNode>();
                    if (NotifyUtil.judgeNotifyType(optionData) == NotifyUtil.NOTIFY_TYPE.OldNotify)
                    {
                        notifyNodes.Add(new TreeNode(FstaffMLStatic.MW.TV_NOTIFY_SETUP));
                        notifyNodes.Add(new TreeNode(FstaffMLStatic.MW.TV_NOTIFY_MAIL));
                        notifyNodes.Add(new TreeNode(FstaffMLStatic.MW.TV_NOTIFY_CLIENT));
                    }
                    notifyNodes.Add(new TreeNode(FstaffMLStatic.MW.TV_NOTIFY_COMMAND));
                    notifyNodes.Add(new TreeNode(FstaffMLStatic.MW.TV_NOTIFY_FREQUENCY));
                    notifyNodes.Add(new TreeNode(FstaffMLStatic.MW.TV_NOTIFY_MIDNIGHT_HOLIDAY));
                    rootNodes.Add(new TreeNode(FstaffMLStatic.MW.TV_NOTIFY, notifyNodes.ToArray()));
                }
                // Four report items are always present, in the order general, traffic, normal,
                // security.
                List<TreeNode> reportNodes = new List<TreeNode>();
                reportNodes.Add(new TreeNode(FstaffMLStatic.MW.TV_REPORT_GENERAL));
                reportNodes.Add(new TreeNode(FstaffMLStatic.MW.TV_REPORT_ITEM_TRA));
                reportNodes.Add(new TreeNode(FstaffMLStatic.MW.TV_REPORT_ITEM_NOR));
                reportNodes.Add(new TreeNode(FstaffMLStatic.MW.TV_REPORT_ITEM_SEC));
                // The three application report items are appended only for the five
                // application-capable types, giving seven report children before the optional
                // filter.
                switch (firewallData.fwType)
                {
                    case FstaffCommon.FW_TYPE.FortiGate:
                    case FstaffCommon.FW_TYPE.PaloAlto:
                    case FstaffCommon.FW_TYPE.CheckPoint:
                    case FstaffCommon.FW_TYPE.SRX:
                    case FstaffCommon.FW_TYPE.IPCOM:
                        reportNodes.Add(new TreeNode(FstaffMLStatic.MW.TV_REPORT_ITEM_APP_OCR));
                        reportNodes.Add(new TreeNode(FstaffMLStatic.MW.TV_REPORT_ITEM_APP_PAS));
                        reportNodes.Add(new TreeNode(FstaffMLStatic.MW.TV_REPORT_ITEM_APP_ESC));
                        break;
                }
                // The second filter page is offered only when the extended filter option is on.
                if (optionData.isExtFilter)
                {
                    reportNodes.Add(new TreeNode(FstaffMLStatic.MW.TV_REPORT_FILTER2));
                }
                rootNodes.Add(new TreeNode(FstaffMLStatic.MW.TV_REPORT, reportNodes.ToArray()));
            }
            this.treeView1.Nodes.AddRange(rootNodes.ToArray());
            // Every branch is shown expanded, so the user can pick any page without opening nodes.
            this.treeView1.ExpandAll();
        }

        #region メソッド
        /// <summary>
        /// Asks the page currently in panel1 to validate and store its values into firewallData. It
        /// returns the page's own saveData result, or true before the first selection. With an
        /// empty panel it returns false. When isOKButton is false (the selection is moving), a
        /// saved page is disposed, because a fresh page is built for the next node.
        /// </summary>
        private bool saveFirewallData(bool isOKButton)
        {
            // Until the first BeforeSelect has finished, no page has been loaded by a selection,
            // so there is nothing to save and the move or OK is allowed.
            if (this.isFirst)
            {
                return true;
            }
            bool isSaved = false;
            // Pages are only ever added after the panel is cleared, so the panel holds at most one
            // control and index 0 is the current page.
            if (this.panel1.Controls.Count > 0)
            {
                // The first type test that matches decides which saveData runs. Changing the order
                // of these tests can change the result for a control that matches more than one
                // type. A control matching none leaves isSaved false, which blocks both the move
                // and OK.
                Control control = this.panel1.Controls[0];
                if (control is UCBase)
                {
                    isSaved = (control as UCBase).saveData(this.firewallData);
                }
                else if (control is UCBaseCP)
                {
                    // The CheckPoint base page takes an extra false argument that the other pages
                    // do not have.
                    isSaved = (control as UCBaseCP).saveData(this.firewallData, false);
                }
                else if (control is UCBaseSyslog)
                {
                    isSaved = (control as UCBaseSyslog).saveData(this.firewallData);
                }
                else if (control is UCWatchAttackBase)
                {
                    isSaved = (control as UCWatchAttackBase).saveData(this.firewallData);
                }
                else if (control is UCReportGeneral)
                {
                    isSaved = (control as UCReportGeneral).saveData(this.firewallData);
                }
                else if (control is UCWatchState)
                {
                    isSaved = (control as UCWatchState).saveData(this.firewallData);
                }
                else if (control is UCWatchStateConnect)
                {
                    isSaved = (control as UCWatchStateConnect).saveData(this.firewallData);
                }
                else if (control is UCNotifyClient)
                {
                    isSaved = (control as UCNotifyClient).saveData(this.firewallData);
                }
                else if (control is UCNotifyCommand)
                {
                    isSaved = (control as UCNotifyCommand).saveData(this.firewallData);
                }
                else if (control is UCNotifyFrequency)
                {
                    isSaved = (control as UCNotifyFrequency).saveData(this.firewallData);
                }
                else if (control is UCNotifyMail)
                {
                    isSaved = (control as UCNotifyMail).saveData(this.firewallData);
                }
                else if (control is UCOtherSetup)
                {
                    isSaved = (control as UCOtherSetup).saveData(this.firewallData);
                }
                else if (control is UCReportItemNormal)
                {
                    isSaved = (control as UCReportItemNormal).saveData(this.firewallData);
                }
                else if (control is UCReportItemSecurity)
                {
                    isSaved = (control as UCReportItemSecurity).saveData(this.firewallData);
                }
                else if (control is UCReportItemTraffic)
                {
                    isSaved = (control as UCReportItemTraffic).saveData(this.firewallData);
                }
                else if (control is UCReportItemNormalApp)
                {
                    isSaved = (control as UCReportItemNormalApp).saveData(this.firewallData);
                }
                else if (control is UCReportItemSecurityApp)
                {
                    isSaved = (control as UCReportItemSecurityApp).saveData(this.firewallData);
                }
                else if (control is UCReportItemOccurApp)
                {
                    isSaved = (control as UCReportItemOccurApp).saveData(this.firewallData);
                }
                else if (control is UCReportFilterBase)
                {
                    isSaved = (control as UCReportFilterBase).saveData(this.firewallData);
                }
                else if (control is UCReportFilterBase2)
                {
                    isSaved = (control as UCReportFilterBase2).saveData(this.firewallData);
                }
                else if (control is UCWatchVirusBase)
                {
                    isSaved = (control as UCWatchVirusBase).saveData(this.firewallData);
                }
                else if (control is UCWatch)
                {
                    isSaved = (control as UCWatch).saveData(this.firewallData);
                }
                else if (control is UCReportItemDetail01)
                {
                    isSaved = (control as UCReportItemDetail01).saveData(this.firewallData);
                }
                else if (control is UCWatchApp)
                {
                    isSaved = (control as UCWatchApp).saveData(this.firewallData);
                }
                else if (control is UCWatchDenyCon)
                {
                    isSaved = (control as UCWatchDenyCon).saveData(this.firewallData);
                }
                else if (control is UCReportItemDetail04)
                {
                    isSaved = (control as UCReportItemDetail04).saveData(this.firewallData);
                }
                // On OK the control is not disposed, because the form closes next. On a failed
                // save it is kept so that the user can correct the input.
                if (isSaved && !isOKButton)
                {
                    control.Dispose();
                    GC.Collect();
                }
            }
            return isSaved;
        }

        /// <summary>
        /// The order is fixed: save the page, then update the scheduler, then write fstaff.dat,
        /// then the lea.conf files. The scheduler step compares against fstaff.dat as it is still
        /// stored on disk, so it must run before that file is rewritten.
        /// </summary>
        private void buttonOkClick()
        {
            try
            {
                // A false result means the page refused its input; returning here keeps the dialog
                // open and nothing is written.
                if (!this.saveFirewallData(true))
                {
                    return;
                }

                // 予約管理情報更新
                checkAndUpdateSchedulerManagementData();

                // fstaff.dat更新
                FstaffDataReaderWriter.writeFstaffData(this.parent.fstaffDataMain.getFstaffData(), FstaffUtil.getFstaffDataFilePath());

                // [LEAフォルダ]/[FW-ID]/FW1 / FW2 の lea.conf 更新
                this.checkAndUpdateLeaConf();
            }
            catch (Exception ex)
            {
                // Any exception in the save or write steps is logged and shown, and the dialog
                // stays open. Steps that finished before the exception keep their effect.
                SystemLogFstaff.etc.writeLog(ex);
                new DataCheck();
                FormError formError = new FormError(
                                                FstaffMLStatic.MW.ERR_MSG_WRITE_FAILED,
                                                ex.Message.ToString()
                                                );
                formError.ShowDialog();
                return;
            }
            // Reached only when every step succeeded.
            this.Close();
        }

        /// <summary>
        /// Only CheckPoint firewalls have lea.conf files. Each file's settings are rebuilt from the
        /// base data and written only if they differ from the file's current contents. FW1 is
        /// always checked, and FW2 only for a redundant composition.
        /// </summary>
        private void checkAndUpdateLeaConf()
        {
            if (this.firewallData.fwType != FstaffCommon.FW_TYPE.CheckPoint)
            {
                return;
            }

            UCBaseData data = this.firewallData.ucBaseData;

            char dsChar = Path.DirectorySeparatorChar;
            // For example, with an fwId of 7 on Windows, the FW1 files are getLeaBaseDirPath() +
            // "\7\FW1\lea.conf" and "\7\FW1\opsec.p12".
            string leaFileRootDirPath = FstaffUtil.getLeaBaseDirPath() + dsChar + this.firewallData.fwId;


            // FW1 checkAndUpdateLeaConf
            LeaConfData leaConfDataNew = new LeaConfData();
            leaConfDataNew.opsecSicName = data.leaSicNm1;
            leaConfDataNew.opsecEntitySicName = data.srvSicNm1;
            leaConfDataNew.authPort = data.portStr1;
            leaConfDataNew.host = data.manageIPAddr1;
            // The certificate path is derived from the same folder, so it is always compared and
            // written as an absolute path under this firewall's FW1 folder.
            leaConfDataNew.opsecSslcaFile = leaFileRootDirPath + dsChar + "FW1" + dsChar + "opsec.p12";

            string confFilePath = leaFileRootDirPath + dsChar + "FW1" + dsChar + "lea.conf";
            // This constructor loads the existing file's values, which are used only for the
            // comparison below.
            LeaConfData leaConfData1 = new LeaConfData(confFilePath);
            // Skipping the write when nothing changed leaves the file untouched.
            if (!this.isEqual(leaConfDataNew, leaConfData1))
            {
                leaConfDataNew.writeToFile(confFilePath);
            }

            // FW2 checkAndUpdateLeaConf
            if (this.firewallData.fwComposition == FstaffCommon.FW_COMPOSITION.redundant)
            {

                // Same as FW1, but from the second set of base fields and the FW2 folder.
                LeaConfData leaConfDataNew2 = new LeaConfData();
                leaConfDataNew2.opsecSicName = data.leaSicNm2;
                leaConfDataNew2.opsecEntitySicName = data.srvSicNm2;
                leaConfDataNew2.authPort = data.portStr2;
                leaConfDataNew2.host = data.manageIPAddr2;
                leaConfDataNew2.opsecSslcaFile = leaFileRootDirPath + dsChar + "FW2" + dsChar + "opsec.p12";
                
                string confFilePath2 = leaFileRootDirPath + dsChar + "FW2" + dsChar + "lea.conf";
                LeaConfData leaConfData2 = new LeaConfData(confFilePath2);
                if (!this.isEqual(leaConfDataNew2, leaConfData2))
                {
                    leaConfDataNew2.writeToFile(confFilePath2);
                }
            }
        }

        /// <summary>
        /// Compares seven fields by value, and the first mismatch returns false. authType and
        /// leaName are never set on the newly built object, so they keep whatever LeaConfData's
        /// parameterless constructor gives, and any difference in them from the file also forces a
        /// rewrite.
        /// </summary>
        private bool isEqual(LeaConfData data1, LeaConfData data2)
        {
            if (data1.opsecSicName != data2.opsecSicName)
            {
                return false;
            }
            if (data1.opsecEntitySicName != data2.opsecEntitySicName)
            {
                return false;
            }
            if (data1.authPort != data2.authPort)
            {
                return false;
            }
            if (data1.authType != data2.authType)
            {
                return false;
            }
            if (data1.host != data2.host)
            {
                return false;
            }
            if (data1.opsecSslcaFile != data2.opsecSslcaFile)
            {
                return false;
            }
            if (data1.leaName != data2.leaName)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Keeps the scheduler file in step with this firewall. A firewall not yet known to the
        /// scheduler gets a new entry. For a known one, each report period whose schedule fields
        /// changed gets its own update.
        /// </summary>
        private void checkAndUpdateSchedulerManagementData()
        {
            // The id comes from the parent's selection, the same key setDefault used to fetch
            // firewallData.
            string fwId = this.parent.selectedFwId;

            SchedulerManagementData schedulerManagementData = SchedulerManagementDataReaderWriter.readData(FstaffUtil.getSchedulerFilePath());
            SchedulerManagementDataMain schedulerManagementDataMain = new SchedulerManagementDataMain(schedulerManagementData);

            // No entry yet: a one-entry record is built from the edited firewall and the parent's
            // options.
            if (!schedulerManagementDataMain.schedulerFWDataDict.ContainsKey(fwId))
            {
                SchedulerFWData schedulerFWData = new SchedulerFWData();
                schedulerFWData.init(this.firewallData, this.parent.fstaffDataMain.optionData);

                SchedulerManagementData schedulerManagementNewData = new SchedulerManagementData();
                schedulerManagementNewData.schedulerFWDataList.Add(schedulerFWData);

                // If the file exists, the entry is added through an update; otherwise the file is
                // created holding just this entry.
                if (File.Exists(FstaffUtil.getSchedulerFilePath()))
                {
                    SchedulerManagementDataReaderWriter.update(new SchedulerOption(SchedulerOption.TYPE.newDataAddUpdate, schedulerManagementNewData));
                }
                else
                {
                    SchedulerManagementDataReaderWriter.writeData(schedulerManagementNewData, FstaffUtil.getSchedulerFilePath());
                }
            }
            else
            {
                // Firewall編集を実施し、スケジューラのReportGeneralデータを変更に対応する

                FstaffData fstaffData = FstaffDataReaderWriter.readFstaffData(FstaffUtil.getFstaffDataFilePath());
                // Reads fstaff.dat as it is still stored on disk, which holds the values from
                // before this edit, because buttonOkClick writes the file only after this method
                // returns.
                FstaffDataMain fstaffDataMain = new FstaffDataMain(fstaffData);

                FirewallData firewallDataOld = fstaffDataMain.fwDataDict[fwId];
                UCReportGeneralData ucReportGeneralDataOld = firewallDataOld.ucReportGeneralData;
                // The new values come from the in-memory firewallData, which the pages have just
                // changed.
                UCReportGeneralData ucReportGeneralDataNew = this.firewallData.ucReportGeneralData;

                // Each period is checked on its own fields and sends at most one update. For
                // example, changing only the weekly time sends only the weekly update, and
                // changing daily and monthly flags sends two.
                if (ucReportGeneralDataOld.daily != ucReportGeneralDataNew.daily
                    || ucReportGeneralDataOld.nextDailyTime != ucReportGeneralDataNew.nextDailyTime)
                {
                    SchedulerManagementDataReaderWriter.update(new SchedulerOption(SchedulerOption.TYPE.dailyReportNextDateUpdate, fwId, this.firewallData, firewallDataOld));
                }
                // The weekly check also covers the weekday and the weekly start field.
                if (ucReportGeneralDataOld.weekly != ucReportGeneralDataNew.weekly
                    || ucReportGeneralDataOld.nextWeeklyTime != ucReportGeneralDataNew.nextWeeklyTime
                    || ucReportGeneralDataOld.nextWeeklyWeek != ucReportGeneralDataNew.nextWeeklyWeek
                    || ucReportGeneralDataOld.startWeekly != ucReportGeneralDataNew.startWeekly)
                {
                    SchedulerManagementDataReaderWriter.update(new SchedulerOption(SchedulerOption.TYPE.weeklyReportNextDateUpdate, fwId, this.firewallData, firewallDataOld));
                }
                if (ucReportGeneralDataOld.monthly != ucReportGeneralDataNew.monthly
                    || ucReportGeneralDataOld.nextMonthlyTime != ucReportGeneralDataNew.nextMonthlyTime
                    || ucReportGeneralDataOld.nextMonthlyDay != ucReportGeneralDataNew.nextMonthlyDay)
                {
                    SchedulerManagementDataReaderWriter.update(new SchedulerOption(SchedulerOption.TYPE.monthlyReportNextDateUpdate, fwId, this.firewallData, firewallDataOld));
                }
                // The yearly check also covers the day and the starting month.
                if (ucReportGeneralDataOld.yearly != ucReportGeneralDataNew.yearly
                    || ucReportGeneralDataOld.nextYearlyTime != ucReportGeneralDataNew.nextYearlyTime
                    || ucReportGeneralDataOld.nextYearlyDay != ucReportGeneralDataNew.nextYearlyDay
                    || ucReportGeneralDataOld.startYearlyMonth != ucReportGeneralDataNew.startYearlyMonth)
                {
                    SchedulerManagementDataReaderWriter.update(new SchedulerOption(SchedulerOption.TYPE.yearlyReportNextDateUpdate, fwId, this.firewallData, firewallDataOld));
                }
            }
        }
        #endregion

        #region イベント
        /// <summary>
        /// setDefault reads parent, so the caller must set the parent field before the form is
        /// shown.
        /// </summary>
        private void FormDetail_Load(object sender, EventArgs e)
        {
            this.setDefault();
        }
        /// <summary>
        /// Points firewallData at the parent's stored entry for the selected id, and builds the
        /// window title from it.
        /// </summary>
        private void setDefault()
        {
            // From here on, every page edits the parent's own FirewallData object, so saved pages
            // change the parent's in-memory data even before OK writes it.
            this.firewallData = this.parent.fstaffDataMain.fwDataDict[this.parent.selectedFwId];
            string fwTypeCompositionStr = string.Empty;
            string limitStr = string.Empty;
            if (this.firewallData.fwType != FstaffCommon.FW_TYPE.Syslog)
            {
                // The composition name is looked up by the enum's integer value, so FW_COMPSITION
                // must list names in the enum's order.
                fwTypeCompositionStr = "   " + FstaffMLStatic.MW.JP_PARENTHESES_STR + FstaffMLStatic.MW.WORD_TARGET_FW + " : " + FstaffCommon.getFwTypeName(this.firewallData.fwType) + "     " +
                        FstaffMLStatic.MW.WORD_COMPOSITION + " : " + FstaffMLStatic.MW.FW_COMPSITION[(int)this.firewallData.fwComposition] + FstaffMLStatic.MW.JP_PARENTHESES_END;
            }
            // The limit part is added only for a limited license. It shows the expiry date from
            // the key list, plus an expired marker when the limit is no longer valid.
            if (this.firewallData.fwLicenseType == FstaffCommon.FW_LICENSE_TYPE.Limit)
            {
                limitStr = "   " + FstaffMLStatic.MW.JP_PARENTHESES_STR + FstaffMLStatic.MW.WORD_LIMIT_STR + " : ";
                DateTime dt = LicenseUtil.getValidLimitDate(this.firewallData.licenseKeyList);
                if (!LicenseUtil.isLicenseLimitValid(this.firewallData.licenseKeyList))
                {
                    limitStr = limitStr + dt.ToString(FstaffMLStatic.MW.DATE_FORMAT_YYYY_MM_DD_JP_UNTIL) + "  [" + FstaffMLStatic.MW.WORD_TIME_LIMIT_EXPIRES + "]";
                }
                else
                {
                    limitStr += dt.ToString(FstaffMLStatic.MW.DATE_FORMAT_YYYY_MM_DD_JP_UNTIL);
                }
                limitStr += FstaffMLStatic.MW.JP_PARENTHESES_END;
            }
            // Title order: firewall name, identifier group, then the type/composition group (empty
            // for Syslog), then the limit group (empty unless the license is limited).
            this.Text = string.Concat(new object[] { this.firewallData.ucBaseData.firewallName, "   ", FstaffMLStatic.MW.JP_PARENTHESES_STR, FstaffMLStatic.MW.WORD_IDENTIFIER, " : ", this.firewallData.fwId, FstaffMLStatic.MW.JP_PARENTHESES_END, fwTypeCompositionStr, limitStr });
        }

        /// <summary>
        /// Closes without saving; page values already saved into firewallData stay in the parent's
        /// memory, but no file is written here.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            this.buttonOkClick();
        }

        /// <summary>
        /// Saves the current page, then replaces it with the page for the node about to be
        /// selected. The page is picked by comparing e.Node.FullPath with the node words joined by
        /// the TreeView's default backslash separator. For example, the connection node's path is
        /// TV_WATCH, TV_WATCH_STATE and TV_WATCH_STATE_CONNECT joined by "\".
        /// </summary>
        private void treeView1BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            try
            {
                // Setting Cancel keeps the current node and page, so the user must fix the input
                // before leaving.
                if (!this.saveFirewallData(false))
                {
                    e.Cancel = true;
                    return;
                }
            }
            catch (Exception ex)
            {
                // On an exception the error is shown and the method returns before the panel is
                // cleared; e.Cancel is left unset.
                SystemLogFstaff.etc.writeLog(ex);
                new DataCheck();
                FormError formError = new FormError(
                                                FstaffMLStatic.MW.ERR_MSG_WRITE_FAILED,
                                                ex.Message.ToString()
                                                );
                formError.ShowDialog();
                return;
            }
            // At most one page is in the panel after this, which saveFirewallData relies on.
            this.panel1.Controls.Clear();
            if (e.Node.FullPath == this.TV_BASE)
            {
                // The base page depends on the type: CheckPoint and Syslog have their own pages,
                // and every other type uses UCBase. The CheckPoint and general pages also get this
                // form.
                switch (this.firewallData.fwType)
                {
                    case FstaffCommon.FW_TYPE.CheckPoint:
                        UCBaseCP ucBaseCP;
                        ucBaseCP = new UCBaseCP(this.firewallData, this.parent.fstaffDataMain, this);
                        ucBaseCP.firewallData = this.firewallData;
                        this.panel1.Controls.Add(ucBaseCP);
                        break;
                    case FstaffCommon.FW_TYPE.Syslog:
                        UCBaseSyslog ucBaseSyslog;
                        ucBaseSyslog = new UCBaseSyslog(this.firewallData, this.parent.fstaffDataMain);
                        ucBaseSyslog.firewallData = this.firewallData;
                        this.panel1.Controls.Add(ucBaseSyslog);
                        break;
                    default:
                        UCBase ucBase;
                        ucBase = new UCBase(this.firewallData, this.parent.fstaffDataMain, this);
                        ucBase.firewallData = this.firewallData;
                        this.panel1.Controls.Add(ucBase);
                        break;
                }
            }
            else if ((e.Node.FullPath == this.TV_WATCH) ||
                   (e.Node.FullPath == (this.TV_WATCH + "\\" + this.TV_WATCH_STATE)) ||
                   (e.Node.FullPath == (this.TV_WATCH + "\\" + this.TV_WATCH_STATE + "\\" + this.TV_WATCH_STATE_LOG)))
            {
                // The watch root, the state node and the log child all open the same page. The old
                // mode shows the state page; the new mode shows the attack page, the same one the
                // attack node opens.
                switch (NotifyUtil.judgeNotifyType(this.optionData))
                {
                    case NotifyUtil.NOTIFY_TYPE.OldNotify:
                        UCWatchState ucWatchState;
                        ucWatchState = new UCWatchState(this.firewallData);
                        ucWatchState.firewallData = this.firewallData;
                        this.panel1.Controls.Add(ucWatchState);
                        break;
                    case NotifyUtil.NOTIFY_TYPE.NewNotify:
                        UCWatchAttackBase ucWatchAttackBase;
                        ucWatchAttackBase = new UCWatchAttackBase(this.firewallData, this.optionData);
                        this.panel1.Controls.Add(ucWatchAttackBase);
                        break;
                }
            }
            else if (e.Node.FullPath == (this.TV_WATCH + "\\" + this.TV_WATCH_STATE + "\\" + this.TV_WATCH_STATE_CONNECT))
            {
                // Only the old notify mode creates this node, as the second child of the state
                // node.
                UCWatchStateConnect ucWatchStateConnect;
                ucWatchStateConnect = new UCWatchStateConnect(this.firewallData);
                ucWatchStateConnect.firewallData = this.firewallData;
                this.panel1.Controls.Add(ucWatchStateConnect);
            }
            else if (e.Node.FullPath == (this.TV_WATCH + "\\" + this.TV_WATCH_ATTACK))
            {
                // The attack and virus pages receive the options through their constructor, and
                // firewallData is not assigned again afterwards.
                UCWatchAttackBase ucWatchAttackBase;
                ucWatchAttackBase = new UCWatchAttackBase(this.firewallData, this.optionData);
                this.panel1.Controls.Add(ucWatchAttackBase);
            }
            else if (e.Node.FullPath == (this.TV_WATCH + "\\" + this.TV_WATCH_VIRUS))
            {
                UCWatchVirusBase ucWatchVirusBase;
                ucWatchVirusBase = new UCWatchVirusBase(this.firewallData, this.optionData);
                this.panel1.Controls.Add(ucWatchVirusBase);
            }
            else if (e.Node.FullPath == (this.TV_WATCH + "\\" + this.TV_WATCH_DENY_CON))
            {
                // Deny-connection and application pages take only the firewall data.
                UCWatchDenyCon ucWatchDenyCon;
                ucWatchDenyCon = new UCWatchDenyCon(this.firewallData);
                ucWatchDenyCon.firewallData = this.firewallData;
                this.panel1.Controls.Add(ucWatchDenyCon);
            }
            else if (e.Node.FullPath == (this.TV_WATCH + "\\" + this.TV_WATCH_APPLICATION))
            {
                UCWatchApp ucWatchApp;
                ucWatchApp = new UCWatchApp(this.firewallData);
                ucWatchApp.firewallData = this.firewallData;
                this.panel1.Controls.Add(ucWatchApp);                
            }
            else if ((e.Node.FullPath == FstaffMLStatic.MW.TV_NOTIFY) ||
                   (e.Node.FullPath == (FstaffMLStatic.MW.TV_NOTIFY + "\\" + FstaffMLStatic.MW.TV_NOTIFY_SETUP)))
            {                
                // The notify root and its setup child share one page: UCWatch in the old mode, and
                // in the new mode the command page, which the command node also opens.
                switch (NotifyUtil.judgeNotifyType(this.optionData))
                {
                    case NotifyUtil.NOTIFY_TYPE.OldNotify:
                        UCWatch ucWatch;
                        // Notify pages get their options from the parent's fstaffDataMain, not
                        // from the optionData passed to this form.
                        ucWatch = new UCWatch(this.firewallData, this.parent.fstaffDataMain.optionData);
                        ucWatch.firewallData = this.firewallData;
                        this.panel1.Controls.Add(ucWatch);
                        break;
                    case NotifyUtil.NOTIFY_TYPE.NewNotify:
                        UCNotifyCommand ucNotifyCommand;
                        ucNotifyCommand = new UCNotifyCommand(this.firewallData, this.parent.fstaffDataMain.optionData);
                        ucNotifyCommand.firewallData = this.firewallData;
                        this.panel1.Controls.Add(ucNotifyCommand);
                        break;
                }
            }
            else if (e.Node.FullPath == (FstaffMLStatic.MW.TV_NOTIFY + "\\" + FstaffMLStatic.MW.TV_NOTIFY_MAIL))
            {
                UCNotifyMail ucNotifyMail;
                ucNotifyMail = new UCNotifyMail(this.firewallData, this.parent.fstaffDataMain.optionData);
                ucNotifyMail.firewallData = this.firewallData;
                this.panel1.Controls.Add(ucNotifyMail);
            }
            else if (e.Node.FullPath == (FstaffMLStatic.MW.TV_NOTIFY + "\\" + FstaffMLStatic.MW.TV_NOTIFY_CLIENT))
            {
                UCNotifyClient ucNotifyClient;
                ucNotifyClient = new UCNotifyClient(this.firewallData, this.parent.fstaffDataMain.optionData);
                ucNotifyClient.firewallData = this.firewallData;
                this.panel1.Controls.Add(ucNotifyClient);
            }
            else if (e.Node.FullPath == (FstaffMLStatic.MW.TV_NOTIFY + "\\" + FstaffMLStatic.MW.TV_NOTIFY_COMMAND))
            {
                UCNotifyCommand ucNotifyCommand;
                ucNotifyCommand = new UCNotifyCommand(this.firewallData, this.parent.fstaffDataMain.optionData);
                ucNotifyCommand.firewallData = this.firewallData;
                this.panel1.Controls.Add(ucNotifyCommand);
            }
            else if (e.Node.FullPath == (FstaffMLStatic.MW.TV_NOTIFY + "\\" + FstaffMLStatic.MW.TV_NOTIFY_FREQUENCY))
            {
                UCNotifyFrequency ucNotifyFrequency;
                ucNotifyFrequency = new UCNotifyFrequency(this.firewallData, this.parent.fstaffDataMain.optionData);
                ucNotifyFrequency.firewallData = this.firewallData;
                this.panel1.Controls.Add(ucNotifyFrequency);
            }
            else if (e.Node.FullPath == (FstaffMLStatic.MW.TV_NOTIFY + "\\" + FstaffMLStatic.MW.TV_NOTIFY_MIDNIGHT_HOLIDAY))
            {
                // The midnight/holiday page is the one notify page built with this form's own
                // optionData.
                UCOtherSetup ucOtherSetup;
                ucOtherSetup = new UCOtherSetup(this.firewallData, this.optionData);
                ucOtherSetup.firewallData = this.firewallData;
                this.panel1.Controls.Add(ucOtherSetup);
            }
            else if ((e.Node.FullPath == FstaffMLStatic.MW.TV_REPORT) ||
                   (e.Node.FullPath == (FstaffMLStatic.MW.TV_REPORT + "\\" + FstaffMLStatic.MW.TV_REPORT_GENERAL)))
            {
                // The report root and the general child both open the general report page, which
                // also gets the parent's full data holder.
                UCReportGeneral ucReportGeneral;
                ucReportGeneral = new UCReportGeneral(this.firewallData, this.parent.fstaffDataMain);
                ucReportGeneral.firewallData = this.firewallData;
                this.panel1.Controls.Add(ucReportGeneral);
            }
            else if (e.Node.FullPath == (FstaffMLStatic.MW.TV_REPORT + "\\" + FstaffMLStatic.MW.TV_REPORT_ITEM_NOR))
            {
                UCReportItemNormal ucReportItemNormal;
                ucReportItemNormal = new UCReportItemNormal(this.firewallData, this.parent.fstaffDataMain.optionData);
                ucReportItemNormal.firewallData = this.firewallData;
                this.panel1.Controls.Add(ucReportItemNormal);
            }
            else if (e.Node.FullPath == (FstaffMLStatic.MW.TV_REPORT + "\\" + FstaffMLStatic.MW.TV_REPORT_ITEM_SEC))
            {
                UCReportItemSecurity ucReportItemSecurity;
                ucReportItemSecurity = new UCReportItemSecurity(this.firewallData, this.parent.fstaffDataMain.optionData);
                ucReportItemSecurity.firewallData = this.firewallData;
                this.panel1.Controls.Add(ucReportItemSecurity);
            }
            else if (e.Node.FullPath == (FstaffMLStatic.MW.TV_REPORT + "\\" + FstaffMLStatic.MW.TV_REPORT_ITEM_TRA))
            {
                UCReportItemTraffic ucReportItemTraffic;
                ucReportItemTraffic = new UCReportItemTraffic(this.firewallData, this.parent.fstaffDataMain.optionData);
                ucReportItemTraffic.firewallData = this.firewallData;
                this.panel1.Controls.Add(ucReportItemTraffic);
            }
            else if (e.Node.FullPath == (FstaffMLStatic.MW.TV_REPORT + "\\" + FstaffMLStatic.MW.TV_REPORT_ITEM_APP_PAS))
            {
                UCReportItemNormalApp ucReportItemNormalApp;
                ucReportItemNormalApp = new UCReportItemNormalApp(this.firewallData, this.parent.fstaffDataMain.optionData);
                ucReportItemNormalApp.firewallData = this.firewallData;
                this.panel1.Controls.Add(ucReportItemNormalApp);
            }
            else if (e.Node.FullPath == (FstaffMLStatic.MW.TV_REPORT + "\\" + FstaffMLStatic.MW.TV_REPORT_ITEM_APP_ESC))
            {
                UCReportItemSecurityApp ucReportItemSecurityApp;
                ucReportItemSecurityApp = new UCReportItemSecurityApp(this.firewallData, this.parent.fstaffDataMain.optionData);
                ucReportItemSecurityApp.firewallData = this.firewallData;
                this.panel1.Controls.Add(ucReportItemSecurityApp);
            }
            else if (e.Node.FullPath == (FstaffMLStatic.MW.TV_REPORT + "\\" + FstaffMLStatic.MW.TV_REPORT_ITEM_APP_OCR))
            {
                UCReportItemOccurApp ucReportItemOccurApp;
                ucReportItemOccurApp = new UCReportItemOccurApp(this.firewallData, this.parent.fstaffDataMain.optionData);
                ucReportItemOccurApp.firewallData = this.firewallData;
                this.panel1.Controls.Add(ucReportItemOccurApp);
            }
            else if (e.Node.FullPath == (FstaffMLStatic.MW.TV_REPORT + "\\" + FstaffMLStatic.MW.TV_REPORT_FILTER))
            {
                // The filter and detail pages take only the firewall data; only a node whose path
                // matches one of these branches creates them.
                UCReportFilterBase ucReportFilterBase;
                ucReportFilterBase = new UCReportFilterBase(this.firewallData);
                this.panel1.Controls.Add(ucReportFilterBase);
            }
            else if (e.Node.FullPath == (FstaffMLStatic.MW.TV_REPORT + "\\" + FstaffMLStatic.MW.TV_REPORT_FILTER2))
            {
                UCReportFilterBase2 ucReportFilterBase2;
                ucReportFilterBase2 = new UCReportFilterBase2(this.firewallData);
                this.panel1.Controls.Add(ucReportFilterBase2);
            }
            else if (e.Node.FullPath == (FstaffMLStatic.MW.TV_REPORT + "\\" + FstaffMLStatic.MW.TV_REPORT_ITEM_DETAIL_ANALYSIS))
            {
                UCReportItemDetail04 ucReportItemDetail04;
                ucReportItemDetail04 = new UCReportItemDetail04(this.firewallData);
                ucReportItemDetail04.firewallData = this.firewallData;
                this.panel1.Controls.Add(ucReportItemDetail04);
            }
            else if (e.Node.FullPath == (FstaffMLStatic.MW.TV_REPORT + "\\" + FstaffMLStatic.MW.TV_REPORT_ITEM_DETAIL))
            {
                UCReportItemDetail01 ucReportItemDetail01;
                ucReportItemDetail01 = new UCReportItemDetail01(this.firewallData);
                ucReportItemDetail01.firewallData = this.firewallData;
                this.panel1.Controls.Add(ucReportItemDetail01);
            }
            // Cleared only after a selection has gone through, so later moves and OK really save
            // the shown page.
            this.isFirst = false;
        }
        #endregion

        /// <summary>
        /// The designer wires BeforeSelect to this handler, which only forwards to
        /// treeView1BeforeSelect.
        /// </summary>
        private void treeView1_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            this.treeView1BeforeSelect(sender, e);
        }
    }
}

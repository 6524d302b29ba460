/*
 * Builds the daily operation and security reports for one firewall data set, as a Word (docx)
 * document or as HTML pages. Each daily method creates one writer object (ReportCreateDocx or
 * ReportCreateHtml) and runs it through three steps: prepare it, read every data list from the
 * writer's temporary output path, then walk the enabled report items in list order. Each item is
 * filtered by option checks and then sent to a page-building call picked by its group and the file
 * type. reportFlagOpe and reportFlagSec record whether any item was written. The table-of-contents
 * methods read these flags, so they do nothing unless the matching daily method has already set
 * the flag.
 */
using System;
using System.Collections.Generic;

using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;

using Drawing = DocumentFormat.OpenXml.Drawing;
using SytaZo.FIREWALLstaff;
using SytaZo.FIREWALLstaff.fstaff_util;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    /// <summary>
    /// Drives report creation. It holds the firewall data and log options that are passed to every
    /// writer it creates, plus one result flag per report kind.
    /// </summary>
    public class CreateReport
    {
        /// <summary>
        /// Firewall data passed to each writer. It also supplies the report item lists, the
        /// connection and application check lists, and the count/bandwidth check boxes that the
        /// daily methods read.
        /// </summary>
        public FirewallData firewallData { get; set; }
        /// <summary>
        /// Log analysis options. isTraffic picks between the traffic and normal settings, and
        /// optionData holds the VPN, extended-analysis and IP-address page switches that filter
        /// items.
        /// </summary>
        public LogAnalyzeOption logOption { get; set; }
        /// <summary>operationフラグ</summary>
        public bool reportFlagOpe { get; set; }
        /// <summary>securityフラグ</summary>
        public bool reportFlagSec { get; set; }

        /// <summary>画像タイプ</summary>
        public FstaffGui.IMAGE_TYPE chartImgType { get; set; }
        /// <summary>
        /// レポート作成処理のインスタンスを生成する
        /// </summary>
        /// <param name="firewallData">FirewallData</param>
        /// <param name="logOption">LogAnalyzeOption</param>
        public CreateReport(FirewallData firewallData, LogAnalyzeOption logOption)
        {
            // Both arguments are stored as given and shared with every writer created later.
            // firewallData is used on the next steps, so it must not be null.
            this.firewallData = firewallData;
            this.logOption = logOption;
            // Both flags start false, so a TOC method called before any daily run returns without
            // doing anything.
            this.reportFlagOpe = false;
            this.reportFlagSec = false;
            // Default chart image type. A caller can replace it through the public setter after
            // construction.
            this.chartImgType = FstaffGui.IMAGE_TYPE.gif;

            // カテゴリ内のレポートを表示するしないを決める集合をつくる
            this.firewallData.ucReportItemData.makeReportItemDict(firewallData.fwType);
        }

        /// <summary>
        /// [運用]デイリーレポート(docx)を作成する
        /// </summary>
        public void createReportOperationDaily()
        {
            // Shortcut for the docx output, which then falls through to the OperationDaily report
            // type.
            createReportOperationDaily(ReportUtil.FILE_TYPE.docx);
        }

        /// <summary>
        /// [運用]デイリーレポート目次を作成する
        /// </summary>
        public void createReportTocOperationDaily(ReportUtil.CREATE_REPORT_TYPE reportCreateType)
        {
            // The flag is set only by createReportOperationDaily when at least one item produced a
            // page. Call this after that method, or the TOC is skipped.
            if (!reportFlagOpe)
            {
                return;
            }
            // Forces a full garbage collection before a new writer is opened. The previous
            // report's writer objects can be reclaimed first this way.
            System.GC.Collect();
            ReportCreateDocx reportCreate;

            // A new docx writer is used here, not the one from the daily run.
            // prepareBeforeCreateReportValiable sets it up for the given report type before
            // setParagraphAndToc builds the paragraphs and the TOC.
            reportCreate = new ReportCreateDocx(firewallData, logOption);
            reportCreate.prepareBeforeCreateReportValiable(reportCreateType);
            if (FstaffCommonStatic.isDebug)
            {
                SystemLogScheduler.log.writeLog("10-0000", "TOC_BEFORE");
            }
            // The TOC_BEFORE and TOC_AFTER entries are written only in debug mode and bracket this
            // call, so the log shows how long it took.
            reportCreate.setParagraphAndToc();
            if (FstaffCommonStatic.isDebug)
            {
                SystemLogScheduler.log.writeLog("10-0000", "TOC_AFTER");
            }
        }

        /// <summary>
        /// [監視]デイリーレポート目次を作成する
        /// </summary>
        public void createReportTocSecurityDaily(ReportUtil.CREATE_REPORT_TYPE reportCreateType)
        {
            // Same gate as the operation TOC, but it reads reportFlagSec.
            // createReportSecurityDaily must have produced at least one page first.
            if (!reportFlagSec)
            {
                return;
            }
            System.GC.Collect();
            ReportCreateDocx reportCreate;

            // Like the operation TOC, this opens its own docx writer and prepares it for
            // reportType before building the TOC.
            reportCreate = new ReportCreateDocx(firewallData, logOption);
            reportCreate.prepareBeforeCreateReportValiable(reportCreateType);
            if (FstaffCommonStatic.isDebug)
            {
                SystemLogScheduler.log.writeLog("10-0000", "TOC_BEFORE");
            }
            reportCreate.setParagraphAndToc();
            if (FstaffCommonStatic.isDebug)
            {
                SystemLogScheduler.log.writeLog("10-0000", "TOC_AFTER");
            }
        }

        /// <summary>
        /// [運用]デイリーレポートを作成する
        /// </summary>
        /// <param name="fileType">出力ファイルの種類</param>
        public void createReportOperationDaily(ReportUtil.FILE_TYPE fileType)
        {
            // Passing only a file type gives the plain OperationDaily report. Traffic and
            // application variants must call the three-argument overload.
            createReportOperationDaily(fileType, ReportUtil.CREATE_REPORT_TYPE.OperationDaily);
        }

        /// <summary>
        /// [運用]デイリーレポートを作成する
        /// </summary>
        /// <param name="fileType">出力ファイルの種類</param>
        public void createReportOperationDaily(ReportUtil.FILE_TYPE fileType, ReportUtil.CREATE_REPORT_TYPE reportType)
        {
            // The screen DPI values go to the system log in debug mode only. Nothing in this
            // method depends on them.
            if (FstaffCommonStatic.isDebug)
            {
                SystemLogScheduler.log.writeLog("10-0000", "DPI_WIDTH = " + ReportCreateUtil.getDpiWidth());
            }
            if (FstaffCommonStatic.isDebug)
            {
                SystemLogScheduler.log.writeLog("10-0000", "DPI_HEIGHT = " + ReportCreateUtil.getDpiHeight());
            }
            
            // Only the docx and html cases below assign the writer. Every later step calls it
            // through getOutputTmpPath and the casts, and the casts assume the type matches
            // fileType.
            ReportCreate reportCreate = null;
            // Reset on each run so that a previous run's result does not leak into this one. The
            // flag turns true again only when an item passes every filter below.
            reportFlagOpe = false;

            switch (fileType)
            {
                case ReportUtil.FILE_TYPE.docx:
                    // In the docx branch the writer is prepared for the report type, and then its
                    // header text and header image are changed.
                    reportCreate = new ReportCreateDocx(firewallData, logOption);
                    ((ReportCreateDocx)reportCreate).prepareBeforeCreateReport(reportType);
                    ((ReportCreateDocx)reportCreate).changeReportHeader(reportType);
                    ((ReportCreateDocx)reportCreate).changeReportHeaderImage(reportType);
                    break;
                case ReportUtil.FILE_TYPE.html:
                    // The html branch does the same preparation and header change but has no
                    // header image step.
                    reportCreate = new ReportCreateHtml(firewallData, logOption);
                    ((ReportCreateHtml)reportCreate).prepareBeforeCreateReport(reportType);
                    ((ReportCreateHtml)reportCreate).changeReportHeader(reportType);
                    break;
            }

            // [START] {{{Do-001: Operation}}} 運用Daily
            ReportCollectData collectData = new ReportCollectData();
            // All data lists are read once, from the writer's temporary output path, before the
            // item loop. Every item then reuses the same lists, and only the application lists are
            // read per item.
            List<ReportGraphCD> graphDataLst = collectData.execLinqReportGraph(reportCreate.getOutputTmpPath());
            List<NormalPrtGrpReportCD2> prtGrpLst = collectData.execLinqNormalDailyPrtGrp(reportCreate.getOutputTmpPath());
            List<NormalPrtGrpReportCD2> protocolLst = collectData.execLinqNormalDailyProtocol(reportCreate.getOutputTmpPath());
            List<ReportRuleCD> ruleLst = collectData.execLinqNormalDailyRule(reportCreate.getOutputTmpPath());
            List<NormalReportCDSM> atkLst = collectData.execLinqNormalCDSM(reportCreate.getOutputTmpPath());
            List<SecurityReportCDSM> secLst = collectData.execLinqSecurityDailyCDSM(reportCreate.getOutputTmpPath());
            List<ReportLineGraphCD> lineGraphLst2 = collectData.execLinqNorReportLineGraph(reportCreate.getOutputTmpPath());

            List<ReportStateData> flgLst;
            // Picks which report item list to walk: traffic, application-pass and
            // application-occur types each have their own list. Any other report type, including
            // OperationDaily, uses the normal list.
            if (reportType == ReportUtil.CREATE_REPORT_TYPE.TrafficDaily)
            {
                flgLst = firewallData.ucReportItemData.getReportItemList(FstaffGui.REPORT_TYPE.DoForTraReport);
            }
            else if (reportType == ReportUtil.CREATE_REPORT_TYPE.ApplicationPass)
            {
                flgLst = firewallData.ucReportItemData.getReportItemList(FstaffGui.REPORT_TYPE.DoForAppPasReport);
            }
            else if (reportType == ReportUtil.CREATE_REPORT_TYPE.ApplicationOccur)
            {
                flgLst = firewallData.ucReportItemData.getReportItemList(FstaffGui.REPORT_TYPE.DoForAppOcrReport);
            }
            else
            {
                flgLst = firewallData.ucReportItemData.getReportItemList(FstaffGui.REPORT_TYPE.DoForNorReport);
            }

            // State carried across loop passes. isDisplayIPAddr makes the IP address page appear
            // at most once. isAppRisk is set again by each application item before it is passed
            // on.
            bool isDisplayIPAddr = false;
            bool isAppRisk = false;
            // Starts at Other, so the first valid item always counts as a group change, but no
            // save happens because the previous group is Other.
            ReportCreateUtil.OPE_GRPOP before_opeGroup = ReportCreateUtil.OPE_GRPOP.Other;
            for (int loop = 0; loop < flgLst.Count; loop++)
            {
                ReportStateData flg = flgLst[loop];
                FstaffGui.REPORT_TITLE_OMIT rlt = flg.title;
                if (FstaffCommonStatic.isDebug)
                {
                    SystemLogScheduler.log.writeLog("10-0000", "createReportOperationDaily: type=" + flg.title);
                }
                // A nonzero number ties the item to an entry in otherConLst. The item is kept only
                // if an entry with that num has isCheck true, and a zero number skips this check.
                int otherConnectionNum = FstaffGui.getOtherConNum(rlt);
                if (otherConnectionNum != 0)
                {
                    bool tmpFlag = false;
                    // Stops at the first match. Duplicate nums are fine, because any checked entry
                    // with the number keeps the item.
                    foreach (OtherConnection con in firewallData.ucReportItemNormalData.otherConLst)
                    {
                        if (otherConnectionNum == con.num && con.isCheck == true)
                        {
                            tmpFlag = true;
                            break;
                        }
                    }
                    if (!tmpFlag)
                    {
                        continue;
                    }
                }

                // appConNum stays 0 for items that are not applications of the active kind, and
                // that is the case the normal_app.txt and normal_appRisk.txt files below are read
                // for.
                int appConNum = 0;
                // The traffic option picks the application kind: AppOcr lists for traffic, AppPas
                // for normal logs. Each has its own check list in firewallData.
                if (logOption.isTraffic)
                {
                    // 運用　流量、アプリ生起
                    if (ReportCreateUtil.isApp(rlt, FstaffGui.OTHER_CONNECTION_TYPE.AppOcr))
                    {
                        appConNum = FstaffGui.getAppConNum(rlt, FstaffGui.OTHER_CONNECTION_TYPE.AppOcr, ReportCreateUtil.isAppRisk(rlt));
                        // Numbers 0 to 2 are always kept. Higher numbers are kept only when
                        // getOtherConCheckBoxForAppLst2 reports the box checked in appConLst2. For
                        // example, appConNum 5 with its box unchecked skips the item.
                        if (appConNum > 2 && (ReportCreateUtil.getOtherConCheckBoxForAppLst2(appConNum, firewallData.ucReportItemAppDataOcr.appConLst2)) == false)
                        {
                            continue;
                        }
                    }
                }
                else
                {
                    // 運用　ノーマル、通過アプリ
                    if (ReportCreateUtil.isApp(rlt, FstaffGui.OTHER_CONNECTION_TYPE.AppPas))
                    {
                        appConNum = FstaffGui.getAppConNum(rlt, FstaffGui.OTHER_CONNECTION_TYPE.AppPas, ReportCreateUtil.isAppRisk(rlt));
                        if (appConNum > 2 && (ReportCreateUtil.getOtherConCheckBoxForAppLst2(appConNum, firewallData.ucReportItemAppDataPas.appConLst2)) == false)
                        {
                            continue;
                        }
                    }
                }

                // Items not marked valid are skipped silently and do not change reportFlagOpe, the
                // group tracking or the IP address page.
                if (flg.isValid)
                {
                    // With VPN analysis off, any item whose REPORT_TITLE_OMIT enum name matches
                    // "Vpn" through isMatchMulti is dropped before it can set the flag.
                    if (logOption.optionData.isVpn == false && FstaffCommon.isMatchMulti(System.Enum.GetName(typeof(FstaffGui.REPORT_TITLE_OMIT), flg.title), 0, "Vpn"))
                        continue;

                    // At this point the item will produce content, so the report counts as
                    // non-empty and gets saved at the end.
                    reportFlagOpe = true;
                    ReportCreateUtil.OPE_GRPOP opeGroup = ReportCreateUtil.getOpeGroup(rlt);
                    // For docx, the document is saved each time the group changes after the first
                    // one. For example, items grouped Sum, Sum, Pro, Rule cause two saves, at Pro
                    // and at Rule, plus the final save.
                    if (before_opeGroup != opeGroup)
                    {
                        if (fileType == ReportUtil.FILE_TYPE.docx && before_opeGroup != ReportCreateUtil.OPE_GRPOP.Other)
                        {
                            ((ReportCreateDocx)reportCreate).save();
                        }
                        before_opeGroup = opeGroup;
                    }
                    // The IP address page comes before the first page that is written, and only if
                    // the option is on.
                    if (!isDisplayIPAddr)
                    {
                        if (logOption.optionData.ucReportFileData.isDisplayIPAddr)
                        {
                            switch (fileType)
                            {
                                case ReportUtil.FILE_TYPE.docx:
                                    ((ReportCreateDocx)reportCreate).createPageIPaddr();
                                    break;

                                case ReportUtil.FILE_TYPE.html:
                                    ((ReportCreateHtml)reportCreate).createPageIPaddr();
                                    break;
                            }

                        }
                        // This is set even when the option is off, so the option is checked only
                        // once per run.
                        isDisplayIPAddr = true;
                    }

                    // Each group maps to one page-building call, with a docx and an html variant.
                    // Groups not listed here set the flag but add no page.
                    switch (opeGroup)
                    {
                        case ReportCreateUtil.OPE_GRPOP.Sum:
                            switch (fileType)
                            {
                                case ReportUtil.FILE_TYPE.docx:
                                    ((ReportCreateDocx)reportCreate).createPageDO_summary(flg);
                                    break;

                                case ReportUtil.FILE_TYPE.html:
                                    ((ReportCreateHtml)reportCreate).createPageDO_summary(flg);
                                    break;
                            }
                            break;
                        case ReportCreateUtil.OPE_GRPOP.Pro:
                            switch (fileType)
                            {
                                case ReportUtil.FILE_TYPE.docx:
                                    // In traffic mode the protocol count and bandwidth switches
                                    // come from the traffic settings, otherwise from the normal
                                    // settings.
                                    bool protoCnt;
                                    bool protoBnd;
                                    if (logOption.isTraffic)
                                    {
                                        protoCnt = firewallData.ucReportItemTrafficData.cbAlwPrt_Cnt;
                                        protoBnd = firewallData.ucReportItemTrafficData.cbAlwPrt_Bnd;
                                    }
                                    else
                                    {
                                        protoCnt = firewallData.ucReportItemNormalData.cbAlwPrt_Cnt;
                                        protoBnd = firewallData.ucReportItemNormalData.cbAlwPrt_Bnd;
                                    }
                                    // Only the first protocol page gets the title. With both
                                    // switches on, mode 1 is written with the title and mode 2
                                    // without it. With only bandwidth on, mode 2 gets the title.
                                    // With neither on, one mode-0 page is written with the title.
                                    bool tmpProt4Title = true;
                                    if (protoCnt || protoBnd)
                                    {
                                        if (protoCnt)
                                        {
                                            ((ReportCreateDocx)reportCreate).createPageDO_protocol(flg, protocolLst, opeGroup, graphDataLst, 1, tmpProt4Title, atkLst, secLst, lineGraphLst2);
                                            tmpProt4Title = false;
                                        }
                                        if (protoBnd)
                                        {
                                            ((ReportCreateDocx)reportCreate).createPageDO_protocol(flg, protocolLst, opeGroup, graphDataLst, 2, tmpProt4Title, atkLst, secLst, lineGraphLst2);
                                        }
                                    }
                                    else
                                    {
                                        ((ReportCreateDocx)reportCreate).createPageDO_protocol(flg, protocolLst, opeGroup, graphDataLst, 0, tmpProt4Title, atkLst, secLst, lineGraphLst2);
                                    }
                                    break;

                                case ReportUtil.FILE_TYPE.html:
                                    ((ReportCreateHtml)reportCreate).createPageDO_protocol(flg, protocolLst, opeGroup, graphDataLst, atkLst, secLst, lineGraphLst2);
                                    break;
                            }
                            break;
                        case ReportCreateUtil.OPE_GRPOP.App:
                        case ReportCreateUtil.OPE_GRPOP.App1:
                        case ReportCreateUtil.OPE_GRPOP.App2:
                        case ReportCreateUtil.OPE_GRPOP.App3:
                        case ReportCreateUtil.OPE_GRPOP.App4:
                        case ReportCreateUtil.OPE_GRPOP.App5:
                        case ReportCreateUtil.OPE_GRPOP.App6:
                        case ReportCreateUtil.OPE_GRPOP.App7:
                        case ReportCreateUtil.OPE_GRPOP.App8:
                        case ReportCreateUtil.OPE_GRPOP.AppRisk:
                        case ReportCreateUtil.OPE_GRPOP.AppRisk1:
                        case ReportCreateUtil.OPE_GRPOP.AppRisk2:
                        case ReportCreateUtil.OPE_GRPOP.AppRisk3:
                        case ReportCreateUtil.OPE_GRPOP.AppRisk4:
                        case ReportCreateUtil.OPE_GRPOP.AppRisk5:
                        case ReportCreateUtil.OPE_GRPOP.AppRisk6:
                        case ReportCreateUtil.OPE_GRPOP.AppRisk7:
                        case ReportCreateUtil.OPE_GRPOP.AppRisk8:
                            // Both the risk and the plain variants read a per-item list. For
                            // appConNum 0 to 8 the file name is the base name plus the number,
                            // with no number for 0. Any other value leaves appLst null, and null
                            // is what gets passed on.
                            List<ApplicationReportCD> appLst = null;
                            if (ReportCreateUtil.isAppRisk(rlt))
                            {
                                isAppRisk = true;
                                // For example, appConNum 3 reads normal_appRisk3.txt from the
                                // writer's temporary path.
                                switch (appConNum)
                                {
                                    case 0:
                                        appLst = collectData.execLinqNormalDailyAppRisk(reportCreate.getOutputTmpPath(), "normal_appRisk.txt");
                                        break;
                                    case 1:
                                        appLst = collectData.execLinqNormalDailyAppRisk(reportCreate.getOutputTmpPath(), "normal_appRisk1.txt");
                                        break;
                                    case 2:
                                        appLst = collectData.execLinqNormalDailyAppRisk(reportCreate.getOutputTmpPath(), "normal_appRisk2.txt");
                                        break;
                                    case 3:
                                        appLst = collectData.execLinqNormalDailyAppRisk(reportCreate.getOutputTmpPath(), "normal_appRisk3.txt");
                                        break;
                                    case 4:
                                        appLst = collectData.execLinqNormalDailyAppRisk(reportCreate.getOutputTmpPath(), "normal_appRisk4.txt");
                                        break;
                                    case 5:
                                        appLst = collectData.execLinqNormalDailyAppRisk(reportCreate.getOutputTmpPath(), "normal_appRisk5.txt");
                                        break;
                                    case 6:
                                        appLst = collectData.execLinqNormalDailyAppRisk(reportCreate.getOutputTmpPath(), "normal_appRisk6.txt");
                                        break;
                                    case 7:
                                        appLst = collectData.execLinqNormalDailyAppRisk(reportCreate.getOutputTmpPath(), "normal_appRisk7.txt");
                                        break;
                                    case 8:
                                        appLst = collectData.execLinqNormalDailyAppRisk(reportCreate.getOutputTmpPath(), "normal_appRisk8.txt");
                                        break;

                                }
                            }
                            else
                            {
                                isAppRisk = false;
                                // Same number-to-file mapping as the risk branch, but using the
                                // normal_app base name. For example, 0 reads normal_app.txt and 8
                                // reads normal_app8.txt.
                                switch (appConNum)
                                {
                                    case 0:
                                        appLst = collectData.execLinqNormalDailyApp(reportCreate.getOutputTmpPath(), "normal_app.txt");
                                        break;
                                    case 1:
                                        appLst = collectData.execLinqNormalDailyApp(reportCreate.getOutputTmpPath(), "normal_app1.txt");
                                        break;
                                    case 2:
                                        appLst = collectData.execLinqNormalDailyApp(reportCreate.getOutputTmpPath(), "normal_app2.txt");
                                        break;
                                    case 3:
                                        appLst = collectData.execLinqNormalDailyApp(reportCreate.getOutputTmpPath(), "normal_app3.txt");
                                        break; 
                                    case 4:
                                        appLst = collectData.execLinqNormalDailyApp(reportCreate.getOutputTmpPath(), "normal_app4.txt");
                                        break;
                                    case 5:
                                        appLst = collectData.execLinqNormalDailyApp(reportCreate.getOutputTmpPath(), "normal_app5.txt");
                                        break;
                                    case 6:
                                        appLst = collectData.execLinqNormalDailyApp(reportCreate.getOutputTmpPath(), "normal_app6.txt");
                                        break;
                                    case 7:
                                        appLst = collectData.execLinqNormalDailyApp(reportCreate.getOutputTmpPath(), "normal_app7.txt");
                                        break;
                                    case 8:
                                        appLst = collectData.execLinqNormalDailyApp(reportCreate.getOutputTmpPath(), "normal_app8.txt");
                                        break;
                                }
                            }

                            // The page call is told which application kind it renders: AppOcr in
                            // traffic mode, AppPas otherwise. This matches the check list used by
                            // the filter above.
                            FstaffGui.OTHER_CONNECTION_TYPE appType = FstaffGui.OTHER_CONNECTION_TYPE.AppPas;
                            // 運用　流量、アプリ生起
                            if (logOption.isTraffic)
                            {
                                appType = FstaffGui.OTHER_CONNECTION_TYPE.AppOcr;
                            }
                            switch (fileType)
                            {
                                case ReportUtil.FILE_TYPE.docx:
                                    // Application pages in docx always get their title. Unlike
                                    // protocol pages, there is no count/bandwidth split here.
                                    bool title = true;
                                    ((ReportCreateDocx)reportCreate).createPageDO_application(flg, appLst, graphDataLst, appType, isAppRisk, title, lineGraphLst2);
                                    break;

                                case ReportUtil.FILE_TYPE.html:
                                    ((ReportCreateHtml)reportCreate).createPageDO_application(flg, appLst, graphDataLst, appType, isAppRisk, lineGraphLst2);
                                    break;
                            }
                            break;
                        case ReportCreateUtil.OPE_GRPOP.Rule:
                            switch (fileType)
                            {
                                case ReportUtil.FILE_TYPE.docx:
                                    ((ReportCreateDocx)reportCreate).createPageDO_rule(flg, ruleLst, opeGroup, lineGraphLst2);
                                    break;

                                case ReportUtil.FILE_TYPE.html:
                                    ((ReportCreateHtml)reportCreate).createPageDO_rule(flg, ruleLst, opeGroup, lineGraphLst2);
                                    break;
                            }
                            break;
                        // The All group uses the same count/bandwidth rule as protocols, but with
                        // the connection switches in traffic mode and the program switches
                        // otherwise.
                        case ReportCreateUtil.OPE_GRPOP.All:
                            switch (fileType)
                            {
                                case ReportUtil.FILE_TYPE.docx:

                                    bool prgrmCnt;
                                    bool prgrmBnd;
                                    if (logOption.isTraffic)
                                    {
                                        prgrmCnt = firewallData.ucReportItemTrafficData.cbAlwCon_Cnt;
                                        prgrmBnd = firewallData.ucReportItemTrafficData.cbAlwCon_Bnd;
                                    }
                                    else
                                    {
                                        prgrmCnt = firewallData.ucReportItemNormalData.cbPrg_Cnt;
                                        prgrmBnd = firewallData.ucReportItemNormalData.cbPrg_Bnd;
                                    }
                                    // Title rule as above: the first page written gets the title,
                                    // and mode 0 is used when neither switch is on.
                                    bool tmpSrcAdr4Title = true;
                                    if (prgrmCnt || prgrmBnd)
                                    {
                                        if (prgrmCnt)
                                        {
                                            ((ReportCreateDocx)reportCreate).createPageDO_protocolGroup(flg, prtGrpLst, opeGroup, graphDataLst, 1, tmpSrcAdr4Title, atkLst, secLst, lineGraphLst2);
                                            tmpSrcAdr4Title = false;
                                        }
                                        if (prgrmBnd)
                                        {
                                            ((ReportCreateDocx)reportCreate).createPageDO_protocolGroup(flg, prtGrpLst, opeGroup, graphDataLst, 2, tmpSrcAdr4Title, atkLst, secLst, lineGraphLst2);
                                        }
                                    }
                                    else
                                    {
                                        ((ReportCreateDocx)reportCreate).createPageDO_protocolGroup(flg, prtGrpLst, opeGroup, graphDataLst, 0, tmpSrcAdr4Title, atkLst, secLst, lineGraphLst2);
                                    }
                                    break;

                                case ReportUtil.FILE_TYPE.html:
                                    ((ReportCreateHtml)reportCreate).createPageDO_protocolGroup(flg, prtGrpLst, opeGroup, graphDataLst, atkLst, secLst, lineGraphLst2);
                                    break;
                            }
                            break;
                        case ReportCreateUtil.OPE_GRPOP.Web:
                        case ReportCreateUtil.OPE_GRPOP.Ftp:
                        case ReportCreateUtil.OPE_GRPOP.Mail:
                        case ReportCreateUtil.OPE_GRPOP.Tel:
                        case ReportCreateUtil.OPE_GRPOP.Con1:
                        case ReportCreateUtil.OPE_GRPOP.Con2:
                        case ReportCreateUtil.OPE_GRPOP.Con3:
                        case ReportCreateUtil.OPE_GRPOP.Con4:
                        case ReportCreateUtil.OPE_GRPOP.Con5:
                        case ReportCreateUtil.OPE_GRPOP.Con6:
                            switch (fileType)
                            {
                                case ReportUtil.FILE_TYPE.docx:
                                    // These groups always read the normal program switches, even
                                    // in traffic mode. Apart from that, they share the All group's
                                    // page call, mode rule and protocol-group list.
                                    bool prgrmCnt = firewallData.ucReportItemNormalData.cbPrg_Cnt;
                                    bool prgrmBnd = firewallData.ucReportItemNormalData.cbPrg_Bnd;
                                    bool tmpSrcAdr4Title = true;
                                    if (prgrmCnt || prgrmBnd)
                                    {
                                        if (prgrmCnt)
                                        {
                                            ((ReportCreateDocx)reportCreate).createPageDO_protocolGroup(flg, prtGrpLst, opeGroup, graphDataLst, 1, tmpSrcAdr4Title, atkLst, secLst, lineGraphLst2);
                                            tmpSrcAdr4Title = false;
                                        }
                                        if (prgrmBnd)
                                        {
                                            ((ReportCreateDocx)reportCreate).createPageDO_protocolGroup(flg, prtGrpLst, opeGroup, graphDataLst, 2, tmpSrcAdr4Title, atkLst, secLst, lineGraphLst2);
                                        }
                                    }
                                    else
                                    {
                                        ((ReportCreateDocx)reportCreate).createPageDO_protocolGroup(flg, prtGrpLst, opeGroup, graphDataLst, 0, tmpSrcAdr4Title, atkLst, secLst, lineGraphLst2);
                                    }
                                    break;

                                case ReportUtil.FILE_TYPE.html:
                                    ((ReportCreateHtml)reportCreate).createPageDO_protocolGroup(flg, prtGrpLst, opeGroup, graphDataLst, atkLst, secLst, lineGraphLst2);
                                    break;
                            }
                            break;
                    }
                }
            }
            // Finishes the output. A docx file is saved and closed only if some item was written,
            // and an HTML report gets its navigation and copy only in that case.
            switch (fileType)
            {
                case ReportUtil.FILE_TYPE.docx:
                    // When nothing was written, the document is closed without the section cleanup
                    // or a save, and the method returns before the debug save entries.
                    if (!reportFlagOpe)
                    {
                        ((ReportCreateDocx)reportCreate).close();
                        return;
                    }
                    ((ReportCreateDocx)reportCreate).removeSectPr();
                    // The debug entries bracket the final save and the close, so that their times
                    // can be read from the log.
                    if (FstaffCommonStatic.isDebug)
                    {
                        SystemLogScheduler.log.writeLog("10-0000", "SAVE_BEFORE");
                    }
                    ((ReportCreateDocx)reportCreate).save();
                    if (FstaffCommonStatic.isDebug)
                    {
                        SystemLogScheduler.log.writeLog("10-0000", "SAVE_AFTER");
                    }

                    if (FstaffCommonStatic.isDebug)
                    {
                        SystemLogScheduler.log.writeLog("10-0000", "CLOSE_BEFORE");
                    }
                    ((ReportCreateDocx)reportCreate).close();
                    if (FstaffCommonStatic.isDebug)
                    {
                        SystemLogScheduler.log.writeLog("10-0000", "COLSE_AFTER");
                    }
                    break;

                case ReportUtil.FILE_TYPE.html:
                    // An empty HTML run creates no left pane, no index page and no copy, so no
                    // HTML report is produced.
                    if (reportFlagOpe)
                    {
                        ((ReportCreateHtml)reportCreate).createleLeftPain(FstaffGui.REPORT_TYPE.DailyOperation, reportType);
                        ((ReportCreateHtml)reportCreate).createIndexHtml(reportType);
                        ((ReportCreateHtml)reportCreate).htmlReportCopy();
                    }
                    break;
            }
            // [END] ============================================
        }

        /// <summary>
        /// [監視]デイリーレポート(docx)を作成する
        /// </summary>
        public void createReportSecurityDaily()
        {
            // Shortcut for docx output of the plain SecurityDaily report type.
            createReportSecurityDaily(ReportUtil.FILE_TYPE.docx);
        }

        /// <summary>
        /// [監視]デイリーレポートを作成する
        /// </summary>
        /// <param name="fileType">出力ファイルの種類</param>
        public void createReportSecurityDaily(ReportUtil.FILE_TYPE fileType)
        {
            // Application-escape reports need the three-argument overload, because that is the
            // only other type that changes the item list.
            createReportSecurityDaily(fileType, ReportUtil.CREATE_REPORT_TYPE.SecurityDaily);
        }

        /// <summary>
        /// [監視]デイリーレポートを作成する
        /// </summary>
        /// <param name="fileType">出力ファイルの種類</param>
        public void createReportSecurityDaily(ReportUtil.FILE_TYPE fileType, ReportUtil.CREATE_REPORT_TYPE reportType)
        {
            if (FstaffCommonStatic.isDebug)
            {
                SystemLogScheduler.log.writeLog("10-0000", "DPI_WIDTH = " + ReportCreateUtil.getDpiWidth());
            }
            if (FstaffCommonStatic.isDebug)
            {
                SystemLogScheduler.log.writeLog("10-0000", "DPI_HEIGHT = " + ReportCreateUtil.getDpiHeight());
            }

            ReportCreate reportCreate = null;
            // Reset for this run, like reportFlagOpe in the operation method. Only items that pass
            // every filter set it again.
            reportFlagSec = false;

            switch (fileType)
            {
                case ReportUtil.FILE_TYPE.docx:
                    // Writer setup matches the operation report: docx also changes the header
                    // image, html does not.
                    reportCreate = new ReportCreateDocx(firewallData, logOption);
                    ((ReportCreateDocx)reportCreate).prepareBeforeCreateReport(reportType);
                    ((ReportCreateDocx)reportCreate).changeReportHeader(reportType);
                    ((ReportCreateDocx)reportCreate).changeReportHeaderImage(reportType);
                    break;
                case ReportUtil.FILE_TYPE.html:
                    reportCreate = new ReportCreateHtml(firewallData, logOption);
                    ((ReportCreateHtml)reportCreate).prepareBeforeCreateReport(reportType);
                    ((ReportCreateHtml)reportCreate).changeReportHeader(reportType);
                    break;
            }

            // [START] {{{Ds-001: Security}}} 監視Daily
            ReportCollectData collectData = new ReportCollectData();
            // Every list is read up front from the temporary path and shared by all items. The Fil
            // pages choose between two filter lists, and NetScreen attack items may swap in the
            // screen or deep-inspection lists.
            List<ReportGraphCD> graphLst = collectData.execLinqSecurityGraph(reportCreate.getOutputTmpPath());
            List<NormalPrtGrpReportCD2> denyConLst = collectData.execLinqSecurityDailyDnyCon(reportCreate.getOutputTmpPath());
            List<NormalPrtGrpReportCD2> proLst = collectData.execLinqSecurityDailyPro(reportCreate.getOutputTmpPath());
            List<ReportRuleCD> denyRuleLst = collectData.execLinqSecurityDailyDnyRule(reportCreate.getOutputTmpPath());
            List<SecurityAtkVirReportCD> atkLst = collectData.execLinqSecurityDailyAtk(reportCreate.getOutputTmpPath());
            List<SecurityAtkVirReportCD> virLst = collectData.execLinqSecurityDailyVir(reportCreate.getOutputTmpPath());
            List<SecurityDailySingleReportCD> singleLst = collectData.execLinqSecurityDailySingle(reportCreate.getOutputTmpPath());
            List<SecurityDailySpmCD> spmLst = collectData.execLinqSecurityDailySpm(reportCreate.getOutputTmpPath());
            List<SecurityDailyFilCD> filLst = collectData.execLinqSecurityDailyFil(reportCreate.getOutputTmpPath());
            List<SecurityDailyFilCD> filLst2 = collectData.execLinqSecurityDailyFilPass(reportCreate.getOutputTmpPath());
            List<SecurityAtkVirReportCD> dlpFileLst = collectData.execLinqSecurityDailyDlpFile(reportCreate.getOutputTmpPath());
            List<SecurityAtkVirReportCD> dlpDataLst = collectData.execLinqSecurityDailyDlpData(reportCreate.getOutputTmpPath());
            List<SecurityDailySpmCD> conFilLst = collectData.execLinqSecurityDailyConFil(reportCreate.getOutputTmpPath());
            List<SecurityAtkVirReportCD> atkScrLst = collectData.execLinqSecurityDailyAtkScr(reportCreate.getOutputTmpPath());
            List<SecurityAtkVirReportCD> atkDepLst = collectData.execLinqSecurityDailyAtkDep(reportCreate.getOutputTmpPath());
            List<ReportLineGraphCD> lineGraphLst2 = collectData.execLinqSecReportLineGraph(reportCreate.getOutputTmpPath());

            List<ReportStateData> flgLst;
            // Application-escape reports have their own item list. Every other type uses the
            // security list.
            if (reportType == ReportUtil.CREATE_REPORT_TYPE.ApplicationEscape)
            {
                flgLst = firewallData.ucReportItemData.getReportItemList(FstaffGui.REPORT_TYPE.DoForAppEscReport);
            }
            else
            {
                flgLst = firewallData.ucReportItemData.getReportItemList(FstaffGui.REPORT_TYPE.DoForSecReport);
            }

            bool isDisplayIPAddr = false;
            bool isAppRisk = false;
            // Starts at Other, so the first valid item never causes a save, just as in the
            // operation method.
            ReportCreateUtil.SEC_GRPOP before_opeGroup = ReportCreateUtil.SEC_GRPOP.Other;
            for (int loop = 0; loop < flgLst.Count; loop++)
            {
                ReportStateData flg = flgLst[loop];
                if (FstaffCommonStatic.isDebug)
                {
                    SystemLogScheduler.log.writeLog("10-0000", "createReportSecurityDaily: type=" + flg.title);
                }
                FstaffGui.REPORT_TITLE_OMIT rlt = flg.title;
                // Connection filtering here uses the deny-connection type and the security
                // otherDnyLst. An item with a nonzero number is kept only if a matching entry is
                // checked.
                int otherConnectionNum = FstaffGui.getOtherConNum(rlt, FstaffGui.OTHER_CONNECTION_TYPE.DnyCon);
                if (otherConnectionNum != 0)
                {
                    bool tmpFlag = false;
                    foreach (OtherConnection con in firewallData.ucReportItemSecurityData.otherDnyLst)
                    {
                        if (otherConnectionNum == con.num && con.isCheck == true)
                        {
                            tmpFlag = true;
                            break;
                        }
                    }
                    if (!tmpFlag)
                    {
                        continue;
                    }
                }

                int appConNum = 0;
                // Security reports check only escape applications, whatever the traffic option is.
                // Numbers above 2 need their box checked in the escape appConLst2.
                if (ReportCreateUtil.isApp(rlt, FstaffGui.OTHER_CONNECTION_TYPE.AppEsc))
                {
                    appConNum = FstaffGui.getAppConNum(rlt, FstaffGui.OTHER_CONNECTION_TYPE.AppEsc, ReportCreateUtil.isAppRisk(rlt));
                    if (appConNum > 2 && (ReportCreateUtil.getOtherConCheckBoxForAppLst2(appConNum, firewallData.ucReportItemAppDataEsc.appConLst2)) == false)
                    {
                        continue;
                    }
                }

                // Each filter below drops one valid item by title when the feature it reports on
                // is turned off. Dropped items do not set reportFlagSec.
                if (flg.isValid)
                {
                    // The HA change item is kept only when the HA flag is on and the firewall is
                    // set up as redundant. If either is missing, it is skipped.
                    if ((rlt == FstaffGui.REPORT_TITLE_OMIT.DS_HaChg) &&
                        !((FstaffCommonStatic.isHaFlag == true) && (firewallData.fwComposition == FstaffCommon.FW_COMPOSITION.redundant)))
                        continue;

                    // Each of these four filters ties one title, or two for the ping and
                    // connection-watch pair, to its extended-analysis option.
                    if ((rlt == FstaffGui.REPORT_TITLE_OMIT.DS_SumSecCmt) && (logOption.optionData.isExtAnalyze == false))
                        continue;

                    if (((rlt == FstaffGui.REPORT_TITLE_OMIT.DS_Ping) || (rlt == FstaffGui.REPORT_TITLE_OMIT.DS_ConWat)) && (logOption.optionData.isExtNotice == false))
                        continue;

                    if ((rlt == FstaffGui.REPORT_TITLE_OMIT.DS_ResSts) && (logOption.optionData.isExtResource == false))
                        continue;

                    if ((rlt == FstaffGui.REPORT_TITLE_OMIT.DS_LinkDown) && (logOption.optionData.isExtLinkDown == false))
                        continue;

                    if ((rlt == FstaffGui.REPORT_TITLE_OMIT.DS_LogFai) && (logOption.optionData.isExtLoginFail == false))
                        continue;

                    // The same VPN rule as in the operation report: titles whose enum name matches
                    // "Vpn" are dropped when VPN analysis is off.
                    if (logOption.optionData.isVpn == false && FstaffCommon.isMatchMulti(System.Enum.GetName(typeof(FstaffGui.REPORT_TITLE_OMIT), flg.title), 0, "Vpn"))
                        continue;

                    // The flag is set before the group dispatch, so an item skipped inside the Sum
                    // case below still counts as written.
                    reportFlagSec = true;
                    ReportCreateUtil.SEC_GRPOP opeGroup = ReportCreateUtil.getSecGroup(rlt);
                    // Same save-on-group-change rule as the operation report: save when the group
                    // changes, except when leaving the starting Other group.
                    if (before_opeGroup != opeGroup)
                    {
                        if (fileType == ReportUtil.FILE_TYPE.docx && before_opeGroup != ReportCreateUtil.SEC_GRPOP.Other)
                        {
                            ((ReportCreateDocx)reportCreate).save();
                        }
                        before_opeGroup = opeGroup;
                    }
                    // The IP address page is written at most once, before the first item's page,
                    // and only when the option asks for it.
                    if (!isDisplayIPAddr)
                    {
                        if (logOption.optionData.ucReportFileData.isDisplayIPAddr)
                        {
                            switch (fileType)
                            {
                                case ReportUtil.FILE_TYPE.docx:
                                    ((ReportCreateDocx)reportCreate).createPageIPaddr();
                                    break;

                                case ReportUtil.FILE_TYPE.html:
                                    ((ReportCreateHtml)reportCreate).createPageIPaddr();
                                    break;
                            }
                        }
                        isDisplayIPAddr = true;
                    }

                    switch (opeGroup)
                    {
                        case ReportCreateUtil.SEC_GRPOP.Sum:
                            // Inside the switch, continue goes on to the next loop item. Outside
                            // Japan the security comment summary is left out, even though it
                            // passed the option check above.
                            if (!(FstaffUtil.isJapan()) && (rlt == FstaffGui.REPORT_TITLE_OMIT.DS_SumSecCmt))
                                continue;
                            switch (fileType)
                            {
                                case ReportUtil.FILE_TYPE.docx:
                                    ((ReportCreateDocx)reportCreate).createPageDS_summary(flg, singleLst, atkLst, virLst, proLst);
                                    break;

                                case ReportUtil.FILE_TYPE.html:
                                    ((ReportCreateHtml)reportCreate).createPageDS_summary(flg, singleLst, atkLst, virLst, proLst);
                                    break;
                            }
                            break;
                        // The single-event list feeds both this page and the summary page.
                        case ReportCreateUtil.SEC_GRPOP.Res:
                            switch (fileType)
                            {
                                case ReportUtil.FILE_TYPE.docx:
                                    ((ReportCreateDocx)reportCreate).createPageDS_single(flg, singleLst);
                                    break;

                                case ReportUtil.FILE_TYPE.html:
                                    ((ReportCreateHtml)reportCreate).createPageDS_single(flg, singleLst);
                                    break;
                            }
                            break;
                        // All deny-connection groups share one page call and the deny-connection
                        // list. The group value tells the call which part to render.
                        case ReportCreateUtil.SEC_GRPOP.Dny:
                        case ReportCreateUtil.SEC_GRPOP.Dny1:
                        case ReportCreateUtil.SEC_GRPOP.Dny2:
                        case ReportCreateUtil.SEC_GRPOP.Dny3:
                        case ReportCreateUtil.SEC_GRPOP.Dny4:
                        case ReportCreateUtil.SEC_GRPOP.Dny5:
                        case ReportCreateUtil.SEC_GRPOP.Dny6:
                            switch (fileType)
                            {
                                case ReportUtil.FILE_TYPE.docx:
                                    ((ReportCreateDocx)reportCreate).createPageDS_denyConProApp(flg, denyConLst, opeGroup, graphLst, lineGraphLst2);
                                    break;

                                case ReportUtil.FILE_TYPE.html:
                                    ((ReportCreateHtml)reportCreate).createPageDS_denyConProApp(flg, denyConLst, opeGroup, graphLst, lineGraphLst2);
                                    break;
                            }
                            break;
                        // Protocol pages reuse the same call as deny connections, but with the
                        // protocol list, which is also passed to the summary.
                        case ReportCreateUtil.SEC_GRPOP.Pro:
                            switch (fileType)
                            {
                                case ReportUtil.FILE_TYPE.docx:
                                    ((ReportCreateDocx)reportCreate).createPageDS_denyConProApp(flg, proLst, opeGroup, graphLst, lineGraphLst2);
                                    break;

                                case ReportUtil.FILE_TYPE.html:
                                    ((ReportCreateHtml)reportCreate).createPageDS_denyConProApp(flg, proLst, opeGroup, graphLst, lineGraphLst2);
                                    break;
                            }
                            break;
                        // Deny rule pages get the rule list together with the line graph data.
                        case ReportCreateUtil.SEC_GRPOP.Rule:
                            switch (fileType)
                            {
                                case ReportUtil.FILE_TYPE.docx:
                                    ((ReportCreateDocx)reportCreate).createPageDS_denyConnectionRule(flg, denyRuleLst, opeGroup, lineGraphLst2);
                                    break;

                                case ReportUtil.FILE_TYPE.html:
                                    ((ReportCreateHtml)reportCreate).createPageDS_denyConnectionRule(flg, denyRuleLst, opeGroup, lineGraphLst2);
                                    break;
                            }
                            break;
                        case ReportCreateUtil.SEC_GRPOP.App:
                        case ReportCreateUtil.SEC_GRPOP.App1:
                        case ReportCreateUtil.SEC_GRPOP.App2:
                        case ReportCreateUtil.SEC_GRPOP.App3:
                        case ReportCreateUtil.SEC_GRPOP.App4:
                        case ReportCreateUtil.SEC_GRPOP.App5:
                        case ReportCreateUtil.SEC_GRPOP.App6:
                        case ReportCreateUtil.SEC_GRPOP.App7:
                        case ReportCreateUtil.SEC_GRPOP.App8:
                        case ReportCreateUtil.SEC_GRPOP.AppRisk:
                        case ReportCreateUtil.SEC_GRPOP.AppRisk1:
                        case ReportCreateUtil.SEC_GRPOP.AppRisk2:
                        case ReportCreateUtil.SEC_GRPOP.AppRisk3:
                        case ReportCreateUtil.SEC_GRPOP.AppRisk4:
                        case ReportCreateUtil.SEC_GRPOP.AppRisk5:
                        case ReportCreateUtil.SEC_GRPOP.AppRisk6:
                        case ReportCreateUtil.SEC_GRPOP.AppRisk7:
                        case ReportCreateUtil.SEC_GRPOP.AppRisk8:
                            List<ApplicationReportCD> appLst = null;
                            // Per-item application list. Numbers 0 to 8 map to security_appRisk or
                            // security_app plus the number, with no number for 0. Other values
                            // leave appLst null.
                            if (ReportCreateUtil.isAppRisk(rlt))
                            {
                                isAppRisk = true;
                                switch (appConNum)
                                {
                                    case 0:
                                        appLst = collectData.execLinqSecurityDailyAppRisk(reportCreate.getOutputTmpPath(), "security_appRisk.txt");
                                        break;
                                    case 1:
                                        appLst = collectData.execLinqSecurityDailyAppRisk(reportCreate.getOutputTmpPath(), "security_appRisk1.txt");
                                        break;
                                    case 2:
                                        appLst = collectData.execLinqSecurityDailyAppRisk(reportCreate.getOutputTmpPath(), "security_appRisk2.txt");
                                        break;
                                    case 3:
                                        appLst = collectData.execLinqSecurityDailyAppRisk(reportCreate.getOutputTmpPath(), "security_appRisk3.txt");
                                        break;
                                    case 4:
                                        appLst = collectData.execLinqSecurityDailyAppRisk(reportCreate.getOutputTmpPath(), "security_appRisk4.txt");
                                        break;
                                    case 5:
                                        appLst = collectData.execLinqSecurityDailyAppRisk(reportCreate.getOutputTmpPath(), "security_appRisk5.txt");
                                        break;
                                    case 6:
                                        appLst = collectData.execLinqSecurityDailyAppRisk(reportCreate.getOutputTmpPath(), "security_appRisk6.txt");
                                        break;
                                    case 7:
                                        appLst = collectData.execLinqSecurityDailyAppRisk(reportCreate.getOutputTmpPath(), "security_appRisk7.txt");
                                        break;
                                    case 8:
                                        appLst = collectData.execLinqSecurityDailyAppRisk(reportCreate.getOutputTmpPath(), "security_appRisk8.txt");
                                        break;
                                }
                            }
                            else
                            {
                                isAppRisk = false;
                                switch (appConNum)
                                {
                                    case 0:
                                        appLst = collectData.execLinqSecurityDailyApp(reportCreate.getOutputTmpPath(), "security_app.txt");
                                        break;
                                    case 1:
                                        appLst = collectData.execLinqSecurityDailyApp(reportCreate.getOutputTmpPath(), "security_app1.txt");
                                        break;
                                    case 2:
                                        appLst = collectData.execLinqSecurityDailyApp(reportCreate.getOutputTmpPath(), "security_app2.txt");
                                        break;
                                    case 3:
                                        appLst = collectData.execLinqSecurityDailyApp(reportCreate.getOutputTmpPath(), "security_app3.txt");
                                        break;
                                    case 4:
                                        appLst = collectData.execLinqSecurityDailyApp(reportCreate.getOutputTmpPath(), "security_app4.txt");
                                        break;
                                    case 5:
                                        appLst = collectData.execLinqSecurityDailyApp(reportCreate.getOutputTmpPath(), "security_app5.txt");
                                        break;
                                    case 6:
                                        appLst = collectData.execLinqSecurityDailyApp(reportCreate.getOutputTmpPath(), "security_app6.txt");
                                        break;
                                    case 7:
                                        appLst = collectData.execLinqSecurityDailyApp(reportCreate.getOutputTmpPath(), "security_app7.txt");
                                        break;
                                    case 8:
                                        appLst = collectData.execLinqSecurityDailyApp(reportCreate.getOutputTmpPath(), "security_app8.txt");
                                        break;
                                }
                            }

                            // Escape application pages reuse the operation application page call,
                            // with the AppEsc kind. The docx version always has a title.
                            switch (fileType)
                            {
                                case ReportUtil.FILE_TYPE.docx:
                                    bool title = true;
                                    ((ReportCreateDocx)reportCreate).createPageDO_application(flg, appLst, graphLst, FstaffGui.OTHER_CONNECTION_TYPE.AppEsc, isAppRisk, title, lineGraphLst2);
                                    break;

                                case ReportUtil.FILE_TYPE.html:
                                    ((ReportCreateHtml)reportCreate).createPageDO_application(flg, appLst, graphLst, FstaffGui.OTHER_CONNECTION_TYPE.AppEsc, isAppRisk, lineGraphLst2);
                                    break;
                            }
                            break;
                        // Spam mail pages get the spam list and both kinds of graph data.
                        case ReportCreateUtil.SEC_GRPOP.Spm:
                            switch (fileType)
                            {
                                case ReportUtil.FILE_TYPE.docx:
                                    ((ReportCreateDocx)reportCreate).createPageDS_SpamMail(flg, spmLst, opeGroup, graphLst, lineGraphLst2);
                                    break;

                                case ReportUtil.FILE_TYPE.html:
                                    ((ReportCreateHtml)reportCreate).createPageDS_SpamMail(flg, spmLst, opeGroup, graphLst, lineGraphLst2);
                                    break;
                            }
                            break;

                        case ReportCreateUtil.SEC_GRPOP.Fil:
                            // Only the DS_WebFil title uses the first filter list. Every other Fil
                            // title uses the list from execLinqSecurityDailyFilPass.
                            List<SecurityDailyFilCD> filLst_tmp;
                            if (rlt == FstaffGui.REPORT_TITLE_OMIT.DS_WebFil)
                            {
                                filLst_tmp = filLst;
                            }
                            else
                            {
                                filLst_tmp = filLst2;
                            }
                            switch (fileType)
                            {
                                case ReportUtil.FILE_TYPE.docx:
                                    ((ReportCreateDocx)reportCreate).createPageDS_WebFiltering(flg, filLst_tmp, opeGroup, graphLst, lineGraphLst2);
                                    break;

                                case ReportUtil.FILE_TYPE.html:
                                    ((ReportCreateHtml)reportCreate).createPageDS_WebFiltering(flg, filLst_tmp, opeGroup, graphLst, lineGraphLst2);
                                    break;
                            }
                            break;

                        case ReportCreateUtil.SEC_GRPOP.Atk:
                        case ReportCreateUtil.SEC_GRPOP.Waf:
                            // Attack and WAF items use the general attack list. On NetScreen
                            // firewalls, screen-type titles switch to atkScrLst and
                            // deep-inspection titles to atkDepLst. Other titles keep atkLst.
                            List<SecurityAtkVirReportCD> atkList_tmp = atkLst;
                            if (firewallData.fwType == FstaffCommon.FW_TYPE.NetScreen)
                            {
                                if (ReportCollectData.isTypeAtkScr(rlt))
                                {
                                    atkList_tmp = atkScrLst;
                                }
                                else if (ReportCollectData.isTypeAtkDep(rlt))
                                {
                                    atkList_tmp = atkDepLst;
                                }
                            }
                            switch (fileType)
                            {
                                case ReportUtil.FILE_TYPE.docx:
                                    ((ReportCreateDocx)reportCreate).createPageDS_attackVirus(flg, atkList_tmp, opeGroup, graphLst, lineGraphLst2);
                                    break;

                                case ReportUtil.FILE_TYPE.html:
                                    ((ReportCreateHtml)reportCreate).createPageDS_attackVirus(flg, atkList_tmp, opeGroup, graphLst, lineGraphLst2);
                                    break;
                            }
                            break;

                        // Virus pages share the attack/virus page call, with the virus list.
                        case ReportCreateUtil.SEC_GRPOP.Vir:
                            switch (fileType)
                            {
                                case ReportUtil.FILE_TYPE.docx:
                                    ((ReportCreateDocx)reportCreate).createPageDS_attackVirus(flg, virLst, opeGroup, graphLst, lineGraphLst2);
                                    break;

                                case ReportUtil.FILE_TYPE.html:
                                    ((ReportCreateHtml)reportCreate).createPageDS_attackVirus(flg, virLst, opeGroup, graphLst, lineGraphLst2);
                                    break;
                            }
                            break;

                        // DLP file and DLP data pages share one call and differ only in the list
                        // passed. Neither gets line graph data.
                        case ReportCreateUtil.SEC_GRPOP.DlpFile:
                            switch (fileType)
                            {
                                case ReportUtil.FILE_TYPE.docx:
                                    ((ReportCreateDocx)reportCreate).createPageDS_Dlp(flg, dlpFileLst, opeGroup, graphLst);
                                    break;

                                case ReportUtil.FILE_TYPE.html:
                                    ((ReportCreateHtml)reportCreate).createPageDS_Dlp(flg, dlpFileLst, opeGroup, graphLst);
                                    break;
                            }
                            break;

                        case ReportCreateUtil.SEC_GRPOP.DlpData:
                            switch (fileType)
                            {
                                case ReportUtil.FILE_TYPE.docx:
                                    ((ReportCreateDocx)reportCreate).createPageDS_Dlp(flg, dlpDataLst, opeGroup, graphLst);
                                    break;

                                case ReportUtil.FILE_TYPE.html:
                                    ((ReportCreateHtml)reportCreate).createPageDS_Dlp(flg, dlpDataLst, opeGroup, graphLst);
                                    break;
                            }
                            break;

                        // Content filtering pages take the content filter list, which has the same
                        // record type as the spam list, and no line graph data.
                        case ReportCreateUtil.SEC_GRPOP.ConFil:
                            switch (fileType)
                            {
                                case ReportUtil.FILE_TYPE.docx:
                                    ((ReportCreateDocx)reportCreate).createPageDS_ContentFiltering(flg, conFilLst, opeGroup, graphLst);
                                    break;

                                case ReportUtil.FILE_TYPE.html:
                                    ((ReportCreateHtml)reportCreate).createPageDS_ContentFiltering(flg, conFilLst, opeGroup, graphLst);
                                    break;
                            }
                            break;
                    }
                }
            }
            // Same ending as the operation report: an empty docx is closed without saving, and an
            // empty HTML report gets no pages, index or copy.
            switch (fileType)
            {
                case ReportUtil.FILE_TYPE.docx:
                    if (!reportFlagSec)
                    {
                        ((ReportCreateDocx)reportCreate).close();
                        return;
                    }
                    ((ReportCreateDocx)reportCreate).removeSectPr();
                    if (FstaffCommonStatic.isDebug)
                    {
                        SystemLogScheduler.log.writeLog("10-0000", "SAVE_BEFORE");
                    }
                    ((ReportCreateDocx)reportCreate).save();
                    if (FstaffCommonStatic.isDebug)
                    {
                        SystemLogScheduler.log.writeLog("10-0000", "SAVE_AFTER");
                    }

                    if (FstaffCommonStatic.isDebug)
                    {
                        SystemLogScheduler.log.writeLog("10-0000", "CLOSE_BEFORE");
                    }
                    ((ReportCreateDocx)reportCreate).close();
                    if (FstaffCommonStatic.isDebug)
                    {
                        SystemLogScheduler.log.writeLog("10-0000", "COLSE_AFTER");
                    }
                    break;
                case ReportUtil.FILE_TYPE.html:
                    // The left pane is built for the daily security report type before the index
                    // page, and the whole report is copied only after both exist.
                    if (reportFlagSec)
                    {
                        ((ReportCreateHtml)reportCreate).createleLeftPain(FstaffGui.REPORT_TYPE.DailySecurity, reportType);
                        ((ReportCreateHtml)reportCreate).createIndexHtml(reportType);
                        ((ReportCreateHtml)reportCreate).htmlReportCopy();
                    }
                    break;
            }
            // [END] ============================================
        }
    }
}

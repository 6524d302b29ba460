/*
 * Builds the pages of a Word report with the Open XML SDK and manages the document through save
 * and close. createPageDS_denyConProApp turns one report title into one page: it derives protocol
 * and direction from the title, returns early when the direction is hidden or an extra deny entry
 * is unchecked, copies the group's settings into local flags, composes the title, and then writes
 * a page break, the title and each enabled section. Each section writes its explanation, runs a
 * query through reportCD, resolves addresses through logOption.reportDNS, renders a chart image to
 * a file and inserts it, and then inserts its table. Every insert goes through getWordDoc(), and
 * currentReportTitle is instance state that each page overwrites. save and close work on the
 * wordDoc field and do nothing while it is null.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Drawing;
using DocumentFormat.OpenXml.Packaging;

using W = DocumentFormat.OpenXml.Wordprocessing;
using A = DocumentFormat.OpenXml.Drawing;
using X = DocumentFormat.OpenXml.Drawing.Charts;
using P = DocumentFormat.OpenXml.Presentation;
using System.Drawing.Imaging;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    public partial class ReportCreateDocx : ReportCreate
    {
        /// <summary>
        /// Writes the in-memory DOM of the main document part back into the package. If no document
        /// has been opened yet, wordDoc is null and the call has no effect.
        /// </summary>
        public void save()
        {
            if (wordDoc != null)
            {
                wordDoc.MainDocumentPart.Document.Save();
            }
        }
        /// <summary>
        /// Flushes the package before closing it, so pending part changes are written out first. A
        /// null wordDoc means nothing was opened, and then neither call is made.
        /// </summary>
        public void close()
        {
            if (wordDoc != null)
            {
                wordDoc.Package.Flush();
                wordDoc.Close();
            }
        }
        public void breakPage()
        {

        }
        public void breakLine()
        {

        }

        public void printString(List<string> strs)
        {

        }

        public void printTitle(string title)
        {

        }

        public void printExplanation(List<string> strs)
        {

        }

        public void printTable(ulong[,] dataUlong)
        {

        }

        public void printTable(string[,] dataString)
        {

        }

        public void printChart(ulong[,] dataUlong)
        {

        }
        public void printChart(string[,] dataString)
        {

        }
        /// <summary>
        /// Returns the stored outputTmpPath field as it is; the path is not built or checked here.
        /// </summary>
        public string getOutputTmpPath()
        {
            return this.outputTmpPath;
        }

        /// <summary>
        /// Builds one report page for a denied-connection, protocol or application group. Which
        /// charts and tables appear depends on the user's report settings for that group, and the
        /// page is skipped entirely when its direction is hidden or its extra deny entry is
        /// unchecked.
        /// </summary>
        internal void createPageDS_denyConProApp(ReportStateData rsd, List<NormalPrtGrpReportCD2> dataDnyCon, ReportCreateUtil.SEC_GRPOP secGroup, List<ReportGraphCD> dataGraph, List<ReportLineGraphCD> dataLineGraph)
        {
            // The title enum drives the whole page. It indexes the title and explanation string
            // tables, and it is the source of the protocol and direction that every query below
            // receives.
            FstaffGui.REPORT_TITLE_OMIT omit1 = rsd.title;

            LogBaseData.PROTOCOL protocol1 = ReportCreateUtil.getPrtGrp2(omit1);
            LogBaseData.DIRECTION direct1 = ReportCreateUtil.getOmit2Direction(omit1);
            ReportCreateUtil.getSrcDst(omit1);

            // currentReportTitle first takes the table value for this title. The composed title
            // replaces it further down, before anything is written to the document.
            this.currentReportTitle = FstaffMLStatic.MW.REPORT_TITLE_DATA[(int)omit1];
            string explanationStr = FstaffMLStatic.MW.REPORT_EXPLANATION_DATA[(int)omit1];
            string wordStrExplanation = "";

            // explanation stays empty for the Dny, Pro and App groups and only gets a name for the
            // extra deny groups. It is passed to the source and destination explanations, while
            // logType feeds the protocol and application ones.
            string explanation = "";

            // The return must come before any break page or title is written, so that a hidden
            // direction leaves no empty page in the document.
            if (!ReportCreateUtil.display9Direc(omit1, direct1, this.logOption.optionData.isExtZone))
            {
                return;
            }

            // Extra deny entries only print when the matching item in otherDnyLst is both present
            // and checked. A missing entry counts as unchecked, so the page is dropped.
            if (ReportCreateUtil.isOmitInDny(omit1))
            {
                // The page is allowed only by an entry that has the matching number and isCheck
                // set. A matching but unchecked entry does not end the search, so a later
                // duplicate with the same number that is checked still lets the page print.
                bool checkFlag = false;
                int otherDeni = FstaffGui.getOtherConNum(omit1, FstaffGui.OTHER_CONNECTION_TYPE.DnyCon);
                foreach (var other in this.firewallData.ucReportItemSecurityData.otherDnyLst)
                {
                    if (other.num == otherDeni && other.isCheck)
                    {
                        checkFlag = true;
                        break;
                    }
                }
                if (!checkFlag)
                {
                    return;
                }
            }

            // dataUlong is reused by the source, destination and target sections. Each section
            // reloads it before its chart reads it, so the order of queries and charts within a
            // section matters.
            string[,] dataUlong = null;
            // dataString is shared by the summary chart and the pair tables in the same way as
            // dataUlong. Each use assigns it immediately before it is read.
            List<string[]> dataString = new List<string[]>();

            string wordDs = "";

            // These flags map onto sections. The Tar flags control the protocol or application
            // ranking and its pair tables. The Sep flags control the summary-page zone charts.
            // Src, SrcDst, Dst and Dsts2 control the address sections. For each ranking block
            // there is a table flag, a chart flag and a line-chart flag.
            bool wordWatchPortType2 = false;
            bool wordWatchTar = false;
            bool watchChartQlGraphCDd5 = false;
            bool tmpWordWatchSep3 = false;
            // The chart-type defaults are read only when the matching chart flag is true. Every
            // group that sets a chart flag also sets its type, so the Circle default is never what
            // decides the chart.
            FstaffCommon.CHART_TYPE wordWatchTarType = FstaffCommon.CHART_TYPE.Circle;
            bool wordWatchTarSrc = false;
            bool wordWatchDstsrc = false;
            bool wordWatchTarDst = false;
            bool wordWatchDstTar = false;

            bool wordWatchSep = false;
            bool wordWatchSepChart = false;
            bool wordWatchSepSrc = false;
            bool wordWatchSepDst = false;
            bool wordWatchSepSum = false;

            bool wordWatchSepSrc2 = false;
            bool watchChartQlGraphADd5 = false;
            bool tmpWordWatchSep2 = false;
            FstaffCommon.CHART_TYPE wordWatchSrcType = FstaffCommon.CHART_TYPE.Circle;

            // wordWatchSrcDst and wordWatchDsts2 enable the two address pair tables, source to
            // destination and destination to source. They have no chart.
            bool wordWatchSrcDst = false;

            bool wordWatchDst = false;
            bool watchChartQlGraphBDd5 = false;
            bool tmpWordWatchDst = false;
            FstaffCommon.CHART_TYPE wordWatchDstType = FstaffCommon.CHART_TYPE.Circle;

            bool wordWatchDsts2 = false;

            bool isOmitDnyAll = false;

            // directionStr goes into every section explanation. The bracketed direction in the
            // title uses getDirectionStringForRep instead.
            string directionStr = FstaffGui.getDirectionStringForRepNonC(direct1, firewallData);

            List<ReportCreateUtil.DATA_UNIT> wordWatchTypeLst = new List<ReportCreateUtil.DATA_UNIT>();
            string logType = "";
            // isOmitInSum chooses between the summary path, with zone charts over many directions,
            // and the per-direction sections. isOmitInAll only leaves the direction out of the
            // title and is passed on to each explanation builder.
            bool isOmitInSum = ReportCreateUtil.isOmitInSum(omit1);
            bool isOmitInAll = ReportCreateUtil.isOmitInAll(omit1);
            // Each group only sets the flags its settings page has. Flags left false here switch
            // off the sections of the other groups, so a protocol page never prints source tables
            // and an application page never draws charts.
            switch (secGroup)
            {
                case ReportCreateUtil.SEC_GRPOP.Dny:
                case ReportCreateUtil.SEC_GRPOP.Dny1:
                case ReportCreateUtil.SEC_GRPOP.Dny2:
                case ReportCreateUtil.SEC_GRPOP.Dny3:
                case ReportCreateUtil.SEC_GRPOP.Dny4:
                case ReportCreateUtil.SEC_GRPOP.Dny5:
                case ReportCreateUtil.SEC_GRPOP.Dny6:
                    // All seven Dny variants read the same cbDnyCon settings, so the extra deny
                    // pages follow the same choices as the main deny page.
                    wordWatchSep = this.firewallData.ucReportItemSecurityData.cbDnyCon_ZonSep;
                    wordWatchSepChart = this.firewallData.ucReportItemSecurityData.cbDnyCon_ZonBet;
                    wordWatchSepSrc = this.firewallData.ucReportItemSecurityData.cbDnyCon_NotDmz;
                    // Without VPN the VPN-exclusion flag is forced true, so VPN directions are
                    // always left out of the zone-between list.
                    wordWatchSepDst = this.logOption.optionData.isVpn ? this.firewallData.ucReportItemSecurityData.cbDnyCon_NotVpn : true;
                    // wordWatchSepSum, when true, drops same-zone directions from the zone-between
                    // list on summary pages.
                    wordWatchSepSum = this.firewallData.ucReportItemSecurityData.cbDnyCon_NotZon;
                    // wordWatchPortType2 enables the single-direction summary chart, which is the
                    // first section written in the per-direction loop.
                    wordWatchPortType2 = this.firewallData.ucReportItemSecurityData.cbDnyCon_Chart;
                    wordWatchSepSrc2 = this.firewallData.ucReportItemSecurityData.cbDnyCon_Src;
                    watchChartQlGraphADd5 = this.firewallData.ucReportItemSecurityData.cbDnyCon_Line5ChartSrc;
                    tmpWordWatchSep2 = this.firewallData.ucReportItemSecurityData.cbDnyCon_ChartSrc;
                    wordWatchSrcType = this.firewallData.ucReportItemSecurityData.rbDnyCon_ChartSrcType;
                    wordWatchSrcDst = this.firewallData.ucReportItemSecurityData.cbDnyCon_SrcDst;
                    wordWatchDst = this.firewallData.ucReportItemSecurityData.cbDnyCon_Dst;
                    watchChartQlGraphBDd5 = this.firewallData.ucReportItemSecurityData.cbDnyCon_Line5ChartDst;
                    tmpWordWatchDst = this.firewallData.ucReportItemSecurityData.cbDnyCon_ChartDst;
                    wordWatchDstType = this.firewallData.ucReportItemSecurityData.rbDnyCon_ChartDstType;
                    wordWatchDsts2 = this.firewallData.ucReportItemSecurityData.cbDnyCon_DstSrc;
                    // Every group adds exactly one unit, Count, so the section loop further down
                    // runs once per page.
                    wordWatchTypeLst.Add(ReportCreateUtil.DATA_UNIT.Count);
                    // logType is the word used in the protocol and application explanations. For
                    // the extra deny groups the second switch replaces it.
                    logType = FstaffMLStatic.MW.WORD_DENY_COMMUNICATION;
                    break;
                case ReportCreateUtil.SEC_GRPOP.Pro:
                    // Protocol pages set the summary chart flag and the ranking and pair-table
                    // flags, but none of the address section flags.
                    wordWatchPortType2 = this.firewallData.ucReportItemSecurityData.cbDnyPrt_Chart;
                    wordWatchTar = this.firewallData.ucReportItemSecurityData.cbDnyPrt_Prt;
                    // The chart flag and chart type are assigned twice with the same values, so
                    // removing the second pair changes nothing.
                    tmpWordWatchSep3 = this.firewallData.ucReportItemSecurityData.cbDnyPrt_ChartPrt;
                    wordWatchTarType = this.firewallData.ucReportItemSecurityData.rbDnyPrt_ChartPrtType;
                    watchChartQlGraphCDd5 = this.firewallData.ucReportItemSecurityData.cbDnyPrt_Line5ChartPrt;
                    tmpWordWatchSep3 = this.firewallData.ucReportItemSecurityData.cbDnyPrt_ChartPrt;
                    wordWatchTarType = this.firewallData.ucReportItemSecurityData.rbDnyPrt_ChartPrtType;
                    wordWatchTarSrc = this.firewallData.ucReportItemSecurityData.cbDnyPrt_PrtSrc;
                    wordWatchDstsrc = this.firewallData.ucReportItemSecurityData.cbDnyPrt_SrcPrt;
                    wordWatchTarDst = this.firewallData.ucReportItemSecurityData.cbDnyPrt_PrtDst;
                    wordWatchDstTar = this.firewallData.ucReportItemSecurityData.cbDnyPrt_DstPrt;
                    wordWatchTypeLst.Add(ReportCreateUtil.DATA_UNIT.Count);
                    logType = FstaffMLStatic.MW.WORD_PROTOCOL;
                    break;
                case ReportCreateUtil.SEC_GRPOP.App:
                    // Applications get only table flags. tmpWordWatchSep3 and
                    // watchChartQlGraphCDd5 stay false, so the ranking section prints its
                    // explanation and table only.
                    wordWatchTar = this.firewallData.ucReportItemSecurityData.cbDnyApp_App;
                    wordWatchTarSrc = this.firewallData.ucReportItemSecurityData.cbDnyApp_AppSrc;
                    wordWatchDstsrc = this.firewallData.ucReportItemSecurityData.cbDnyApp_SrcApp;
                    wordWatchTarDst = this.firewallData.ucReportItemSecurityData.cbDnyApp_AppDst;
                    wordWatchDstTar = this.firewallData.ucReportItemSecurityData.cbDnyApp_DstApp;
                    wordWatchTypeLst.Add(ReportCreateUtil.DATA_UNIT.Count);
                    logType = FstaffMLStatic.MW.WORD_APPLICATION;
                    break;
                // An unknown group leaves every flag false and logType empty, so only the title is
                // written.
                default:
                    break;
            }

            /* 「日次詳細統計」と「日次フィルター詳細統計」を区別する */
            if (ReportCreateUtil.notDisplyDailyFilterReportChart(logOption))
            {
                // This override runs after the switch, so it beats the user settings. It clears
                // only the zone-separated, zone-between and summary chart flags. The per-address
                // charts, the ranking chart and the line charts keep their settings.
                wordWatchSep = false;
                wordWatchSepChart = false;
                wordWatchPortType2 = false;
            }

            // The Dny, Pro and App explanations are left empty. Only the extra deny groups pick up
            // a name, taken from the otherDnyLst entry whose number matches this title.
            switch (secGroup)
            {
                case ReportCreateUtil.SEC_GRPOP.Dny:
                    // For the main deny page the title text comes from WORD_ESCAPE_COMMUNICATION,
                    // while logType keeps WORD_DENY_COMMUNICATION. The title and the ranking
                    // explanations therefore use different words.
                    wordStrExplanation = FstaffMLStatic.MW.WORD_ESCAPE_COMMUNICATION;
                    explanation = "";
                    break;
                case ReportCreateUtil.SEC_GRPOP.Pro:
                    wordStrExplanation = FstaffMLStatic.MW.WORD_PROTOCOL;
                    explanation = "";
                    break;
                case ReportCreateUtil.SEC_GRPOP.App:
                    wordStrExplanation = FstaffMLStatic.MW.WORD_APPLICATION;
                    explanation = "";
                    break;
                case ReportCreateUtil.SEC_GRPOP.Dny1:
                case ReportCreateUtil.SEC_GRPOP.Dny2:
                case ReportCreateUtil.SEC_GRPOP.Dny3:
                case ReportCreateUtil.SEC_GRPOP.Dny4:
                case ReportCreateUtil.SEC_GRPOP.Dny5:
                case ReportCreateUtil.SEC_GRPOP.Dny6:
                    {
                        // If no entry matches, wordStrExplanation stays empty, so the title is
                        // just the summary suffix or the bracketed direction. logType then keeps
                        // the generic deny word from the first switch.
                        int deninum = FstaffGui.getOtherConNum(omit1, FstaffGui.OTHER_CONNECTION_TYPE.DnyCon);
                        for (int si = 0; si < this.firewallData.ucReportItemSecurityData.otherDnyLst.Count; ++si)
                        {
                            OtherConnection one = this.firewallData.ucReportItemSecurityData.otherDnyLst[si];
                            if (one.num == deninum)
                            {
                                wordStrExplanation = one.repName;
                                explanation = one.repName;
                                // logType is rebuilt as WORD_DENIED followed by the entry name,
                                // replacing the value set in the first switch.
                                logType = FstaffMLStatic.MW.WORD_DENIED + explanation;
                                // isOmitDnyAll is set here and is not read later in this method.
                                isOmitDnyAll = true;
                                break;
                            }
                        }
                        break;
                    }
            }

            // A summary title gets the summary suffix and no direction. Other titles get the
            // direction in brackets unless the title covers all directions.
            if (isOmitInSum)
            {
                // For example, an extra deny entry named N on a summary title gives a title of N
                // followed by WORD_SUMMARY, with no direction.
                this.currentReportTitle = wordStrExplanation + FstaffMLStatic.MW.WORD_SUMMARY;
            }
            else
            {
                directionStr = FstaffGui.getDirectionStringForRepNonC(direct1, firewallData);
                this.currentReportTitle = wordStrExplanation;
                if (!isOmitInAll)
                {
                    this.currentReportTitle += ReportCreateUtil.plusKakko(FstaffGui.getDirectionStringForRep(direct1, firewallData));
                }
            }
            // The page break comes before the title, so that every page, including the first one
            // written by this method, starts on a new page.
            insertBreakPageDaily(this.getWordDoc());
            getFirstAndSecondParagraph(false);
            insertReportTitleDaily(this.getWordDoc(), this.currentReportTitle);

            // gtp1 is the graph type for the group. Its enum name becomes calType, the key for the
            // all-directions chart query, and its numeric value selects the line-graph data.
            SecurityReportData.SEC_GRAPH_TYPE gtp1 = ReportCreateUtil.getSecGraphType(secGroup);
            string calType = Enum.GetName(typeof(SecurityReportData.SEC_GRAPH_TYPE), gtp1);

            LogBaseData.DIRECTION[] dirtypes = null;

            // The set of directions depends on the firewall type and not on the VPN option. The
            // VPN option only affects the exclusion flag set earlier.
            if (FstaffGui.isDnyConVpn(firewallData.fwType))
            {
                dirtypes = ReportCreateUtil.idxDirectionWithVpn;
            }
            else
            {
                dirtypes = ReportCreateUtil.idxDirectionNonVpn;
            }

            // Only one side is filled. On summary pages dirLstSum stays empty; on other pages
            // dirLstSep and dirLstBet stay empty. Each list is only passed to the path that filled
            // it.
            List<LogBaseData.DIRECTION> dirLstSum = new List<LogBaseData.DIRECTION>();
            List<LogBaseData.DIRECTION> dirLstSep = new List<LogBaseData.DIRECTION>();
            List<LogBaseData.DIRECTION> dirLstBet = new List<LogBaseData.DIRECTION>();

            // Summary titles chart across several directions. dirLstBet keeps the directions that
            // survive the DMZ, VPN and same-zone exclusions. Other titles use only their own
            // direction.
            if (isOmitInSum)
            {
                // dirLstSep comes from a helper that receives only the DMZ flag, so the VPN and
                // same-zone exclusions do not shape the zone-separated chart.
                dirLstSep = ReportCreateUtil.getZoneSepDirection(wordWatchSepSrc);
                foreach (LogBaseData.DIRECTION dir in dirtypes)
                {
                    // A direction is dropped by the first exclusion that matches it. With both the
                    // DMZ and VPN flags on, a DMZ VPN direction is removed either way, so the
                    // order of these tests does not change the result.
                    if (wordWatchSepSrc && FstaffGui.isDmzDirection(dir))
                    {
                        continue;
                    }

                    if (wordWatchSepDst && FstaffGui.isVpnDirection(dir))
                    {
                        continue;
                    }

                    if (wordWatchSepSum && FstaffGui.isSameDirection(dir))
                    {
                        continue;
                    }

                    dirLstBet.Add(dir);
                }
            }
            else
            {
                dirLstSum.Add(direct1);
            }

            // intervalLst is built from the report interval. It is the time axis passed to every
            // chart and line-graph query on this page.
            List<string> intervalLst = FstaffGui.getIntervalLst(logOption.reportInterval, logOption);

            if (isOmitInSum)
            {
                if (wordWatchSep)
                {
                    // The summary explanations receive explanation, so an extra deny name appears
                    // in them and the main groups get the default wording.
                    wordDs = ReportCreateUtil.getReportWordDsZoneSep(explanation);
                    insertExplanationDaily(this.getWordDoc(), wordDs);

                    // The summary path queries with DATA_UNIT.Count directly and does not iterate
                    // wordWatchTypeLst.
                    List<string[]> gegs = this.reportCD.execSQLAlllChart(dataGraph, calType, dirLstSep, intervalLst, logOption, ReportCreateUtil.DATA_UNIT.Count);
                    // The chart key "ZS" passed here must match the key given to
                    // insertChartReport, or the wrong chart image, or none, is inserted.
                    this.reportCD.makeChart2(omit1, gegs, ReportCreateUtil.DATA_UNIT.Count, dirLstSep, true, true, "ZS", wordWatchSepSrc, wordWatchSepDst, logOption, createReportType, logOption.summaryFolderPath, isHtml, _chartData, firewallData);

                    insertChartReport(this.getWordDoc(), omit1, ReportCreateUtil.DATA_UNIT.Count, "ZS");
                    insertCRLFDaily(this.getWordDoc());

                    // The table is built from the same gegs rows the chart used, so its numbers
                    // match the chart.
                    List<string[]> geger = ReportCreateUtil.makeTableForGraph(dirLstSep, gegs, null, true, firewallData);
                    // Table number 1 belongs to the zone-separated block and number 2 to the
                    // zone-between block. The DMZ and VPN flags are also passed so the table can
                    // match the chart's column set.
                    insertTableDailyReport_BK5(this.getWordDoc(), geger, FstaffGui.getDirection2ListString2(dirLstSep), (int)omit1, 1, true, wordWatchSepSrc, wordWatchSepDst);
                    insertCRLFDaily(this.getWordDoc());
                }


                // The zone-between chart also needs the system-wide zone-between flag. It only
                // starts a new page when the zone-separated block already took space on this one.
                if (wordWatchSepChart && FstaffCommon.getSysZoneBetFlag())
                {
                    if (wordWatchSep)
                    {
                        insertBreakPageDaily(this.getWordDoc());
                    }

                    wordDs = ReportCreateUtil.getReportWordDsZoneBet(explanation);
                    insertExplanationDaily(this.getWordDoc(), wordDs);

                    // dirLstBet can be empty when every direction was excluded. The query, chart
                    // and table calls are still made with that empty list.
                    List<string[]> gegs = this.reportCD.execSQLAlllChart(dataGraph, calType, dirLstBet, intervalLst, logOption, ReportCreateUtil.DATA_UNIT.Count);
                    this.reportCD.makeChart2(omit1, gegs, ReportCreateUtil.DATA_UNIT.Count, dirLstBet, false, true, "ZB", wordWatchSepSrc, wordWatchSepDst, logOption, createReportType, logOption.summaryFolderPath, isHtml, _chartData, firewallData);
                    insertChartReport(this.getWordDoc(), omit1, ReportCreateUtil.DATA_UNIT.Count, "ZB");
                    insertCRLFDaily(this.getWordDoc());

                    // Here the zone-between block passes false, matching the false given to
                    // makeChart2 for the ZB chart.
                    List<string[]> geger = ReportCreateUtil.makeTableForGraph(dirLstBet, gegs, null, false, firewallData);
                    insertTableDailyReport_BK5(this.getWordDoc(), geger, FstaffGui.getDirection2ListString2(dirLstBet), (int)omit1, 2, false, wordWatchSepSrc, wordWatchSepDst);
                    insertCRLFDaily(this.getWordDoc());
                }
            }
            else
            {
                foreach (ReportCreateUtil.DATA_UNIT wordWatchTypePack2 in wordWatchTypeLst)
                {
                    // sortType is cast to uint only for the pair-table queries. The single-column
                    // queries pass a literal 2 in that position.
                    ReportDataUtil.SORT_TYPE sortType = ReportDataUtil.SORT_TYPE.Count;

                    // sortType stays Count for every table query on this page.
                    if (wordWatchPortType2)
                    {
                        // This summary chart covers only dirLstSum, the page's own direction, and
                        // pairs makeChart with an empty key. The summary path uses makeChart2 with
                        // ZS or ZB instead.
                        wordDs = ReportCreateUtil.getReportWordDsSum(directionStr, explanation, isOmitInAll, direct1);
                        insertExplanationDaily(this.getWordDoc(), wordDs);

                        dataString = this.reportCD.execSQLAlllChart(dataGraph, calType, dirLstSum, intervalLst, logOption, wordWatchTypePack2);
                        this.reportCD.makeChart(omit1, dataString, wordWatchTypePack2, logOption, createReportType, logOption.summaryFolderPath, isHtml, _chartData);
                        insertChartReport(this.getWordDoc(), omit1, wordWatchTypePack2, "");
                        insertCRLFDaily(this.getWordDoc());
                    }

                    // The source block opens when any of its three outputs is wanted. Inside, each
                    // output checks its own flag again.
                    if (wordWatchSepSrc2 || tmpWordWatchSep2 || watchChartQlGraphADd5)
                    {
                        wordDs = ReportCreateUtil.getReportWordDsSrc(directionStr, explanation, isOmitInAll, direct1);
                        insertExplanationDaily(this.getWordDoc(), wordDs);

                        // The IP column (index 1) is collected and resolved through reportDNS
                        // before any chart or table is drawn, so that host names are available
                        // when they print.
                        dataUlong = this.reportCD.execSQLProtocolGroup1(dataDnyCon, 2, 0, ((uint)protocol1).ToString(), (uint)direct1, ReportCreateUtil.SRC_DST.src, wordWatchTypePack2, rsd.top);

                        List<string> ipLst = new List<string>();
                        // ipLst is passed by ref so changeData2 can add to it. Each block creates
                        // a fresh list, so each DNS lookup covers only that block's addresses.
                        this.reportCD.changeData2(dataUlong, 1, ref ipLst);
                        logOption.reportDNS.getIpHostDict(ipLst);

                        // Time-series line charts need a report interval other than 0 and a
                        // non-empty key list. Otherwise the section prints only its bar or pie
                        // chart and its table. The & here evaluates both operands, but neither has
                        // side effects.
                        if ((int)logOption.reportInterval != 0 & watchChartQlGraphADd5)
                        {
                            // Key1 selects the source-side line-graph keys. The destination block
                            // uses Key2, and the ranking block reuses Key1.
                            List<string> _keyLst = this.reportCD.execSQLKeyLst(dataLineGraph, (uint)gtp1, ReportDataUtil.CNT_TYPE_LINE_GRAPH.Key1, direct1, intervalLst, logOption, wordWatchTypePack2);

                            if (_keyLst.Count > 0)
                            {
                                /** 時系列折れ線グラフ 最大5項目 上位5項目 **/
                                List<string[]> alllchart = this.reportCD.execSQLAlllChart2(dataLineGraph, (uint)gtp1, _keyLst, ReportDataUtil.CNT_TYPE_LINE_GRAPH.Key1, direct1, intervalLst, logOption, wordWatchTypePack2);
                                // wordDs changes here from explanation text to an image path. The
                                // explanation was already written, so the reuse loses nothing;
                                // insertImage3 then reads the file at that path.
                                wordDs = this.reportCD.makeChartLine(omit1, alllchart, wordWatchTypePack2, _keyLst, false, "ChartLine" + ReportDataUtil.CNT_TYPE_LINE_GRAPH.Key1.ToString(), false, logOption, createReportType, isHtml, "", _chartData);
                                insertImage3(this.getWordDoc(), wordDs, makeImageType, isHtml);
                                insertCRLFDaily(this.getWordDoc());
                            }
                        }

                        // A chart type of 0 selects a bar chart; anything else selects a pie
                        // chart. The image is only inserted when the chart builder reports
                        // success, so an empty result gives neither an image nor a blank line.
                        if (tmpWordWatchSep2)
                        {
                            // The image path is built from the summary folder, the title, the
                            // ChartSrc key and the unit. The chart builder writes to that path,
                            // and insertImage3 reads from the same path.
                            wordDs = getImageFileName(logOption.summaryFolderPath, omit1, "ChartSrc", wordWatchTypePack2);
                            bool makeChartBar = false;

                            if ((int)wordWatchSrcType == 0)
                            {
                                // The bar chart also receives its axis label and rsd.top. The pie
                                // chart receives only the KB unit flag from _chartData.
                                makeChartBar = ReportCreateUtil.makeChartBar(omit1, dataUlong, wordWatchTypePack2, createReportType, logOption, wordDs, FstaffMLStatic.MW.WORD_CONNE_SRC, isHtml, rsd.top, _chartData);
                            }
                            else
                            {
                                makeChartBar = ReportCreateUtil.makeChartCircle(omit1, dataUlong, wordWatchTypePack2, createReportType, logOption, wordDs, isHtml, _chartData.isUnitKB);
                            }
                            if (makeChartBar)
                            {
                                insertImage3(this.getWordDoc(), wordDs, makeImageType, isHtml);
                                insertCRLFDaily(this.getWordDoc());
                            }
                        }
                        // The table only appears when its own flag is set. The explanation and
                        // data query still run when only a chart flag is on.
                        if (wordWatchSepSrc2)
                        {
                            // Table number 1 is shared with the ranking table, but no group sets
                            // both wordWatchSepSrc2 and wordWatchTar, so a page never contains
                            // both.
                            insertTableDailyReport(this.getWordDoc(), dataUlong, (int)omit1, true, 1, wordWatchTypePack2, false);
                            insertCRLFDaily(this.getWordDoc());
                        }
                    }

                    if (wordWatchSrcDst)
                    {
                        wordDs = ReportCreateUtil.getReportWordDsSrcDst(directionStr, explanation, isOmitInAll, direct1);
                        insertExplanationDaily(this.getWordDoc(), wordDs);

                        // Pair tables resolve both IP columns, 1 and 2, into one list before the
                        // single DNS lookup.
                        dataString = this.reportCD.execSQLProtocolGroup2(dataDnyCon, (uint)sortType, 1, ((uint)protocol1).ToString(), (uint)direct1, wordWatchTypePack2, rsd.top);

                        List<string> ipLst = new List<string>();
                        this.reportCD.changeData2(dataString, 1, ref ipLst);
                        this.reportCD.changeData2(dataString, 2, ref ipLst);
                        logOption.reportDNS.getIpHostDict(ipLst);

                        // Pair table numbers run upward across the page: 2 here, 4 for the
                        // destination-to-source table.
                        insertTableDailyReport_BK4(this.getWordDoc(), dataString, (int)omit1, true, 2, wordWatchTypePack2);
                        insertCRLFDaily(this.getWordDoc());
                    }
                    if (wordWatchDst || tmpWordWatchDst || watchChartQlGraphBDd5)
                    {
                        wordDs = ReportCreateUtil.getReportWordDsDst(directionStr, explanation, isOmitInAll, direct1);
                        insertExplanationDaily(this.getWordDoc(), wordDs);

                        // Mode 2 together with dst selects destinations. This query replaces the
                        // source data, so destination charts never show source data.
                        dataUlong = this.reportCD.execSQLProtocolGroup1(dataDnyCon, 2, 2, ((uint)protocol1).ToString(), (uint)direct1, ReportCreateUtil.SRC_DST.dst, wordWatchTypePack2, rsd.top);

                        List<string> ipLst = new List<string>();
                        this.reportCD.changeData2(dataUlong, 1, ref ipLst);
                        logOption.reportDNS.getIpHostDict(ipLst);

                        // The same interval and flag test as the source block. Here Key2 selects
                        // the destination-side keys.
                        if ((int)logOption.reportInterval != 0 & watchChartQlGraphBDd5)
                        {
                            List<string> _keyLst = this.reportCD.execSQLKeyLst(dataLineGraph, (uint)gtp1, ReportDataUtil.CNT_TYPE_LINE_GRAPH.Key2, direct1, intervalLst, logOption, wordWatchTypePack2);

                            if (_keyLst.Count > 0)
                            {
                                /** 時系列折れ線グラフ 最大5項目 上位5項目 **/
                                List<string[]> alllchart = this.reportCD.execSQLAlllChart2(dataLineGraph, (uint)gtp1, _keyLst, ReportDataUtil.CNT_TYPE_LINE_GRAPH.Key2, direct1, intervalLst, logOption, wordWatchTypePack2);
                                wordDs = this.reportCD.makeChartLine(omit1, alllchart, wordWatchTypePack2, _keyLst, false, "ChartLine" + ReportDataUtil.CNT_TYPE_LINE_GRAPH.Key2.ToString(), false, logOption, createReportType, isHtml, "", _chartData);
                                insertImage3(this.getWordDoc(), wordDs, makeImageType, isHtml);
                                insertCRLFDaily(this.getWordDoc());
                            }
                        }

                        if (tmpWordWatchDst)
                        {
                            // ChartDst keeps the destination image file separate from the ChartSrc
                            // file, so both can exist for one title and unit.
                            wordDs = getImageFileName(logOption.summaryFolderPath, omit1, "ChartDst", wordWatchTypePack2);
                            bool makeChartBar = false;
                            if ((int)wordWatchDstType == 0)
                            {
                                // The bar label is WORD_CONNE_SRC for the source chart and
                                // WORD_CONNE_DST here. Otherwise the call matches the source
                                // block.
                                makeChartBar = ReportCreateUtil.makeChartBar(omit1, dataUlong, wordWatchTypePack2, createReportType, logOption, wordDs, FstaffMLStatic.MW.WORD_CONNE_DST, isHtml, rsd.top, _chartData);
                            }
                            else
                            {
                                makeChartBar = ReportCreateUtil.makeChartCircle(omit1, dataUlong, wordWatchTypePack2, createReportType, logOption, wordDs, isHtml, _chartData.isUnitKB);
                            }
                            if (makeChartBar)
                            {
                                insertImage3(this.getWordDoc(), wordDs, makeImageType, isHtml);
                                insertCRLFDaily(this.getWordDoc());
                            }
                        }
                        if (wordWatchDst)
                        {
                            // The destination table uses number 3, after the source-to-destination
                            // pair table's number 2.
                            insertTableDailyReport(this.getWordDoc(), dataUlong, (int)omit1, true, 3, wordWatchTypePack2, false);
                            insertCRLFDaily(this.getWordDoc());
                        }
                    }

                    if (wordWatchDsts2)
                    {
                        wordDs = ReportCreateUtil.getReportWordDsDstSrc(directionStr, explanation, isOmitInAll, direct1);
                        insertExplanationDaily(this.getWordDoc(), wordDs);

                        // Mode 3 with the same sort type gives destination-to-source pairs. Both
                        // IP columns are resolved below, as for mode 1.
                        dataString = this.reportCD.execSQLProtocolGroup2(dataDnyCon, (uint)sortType, 3, ((uint)protocol1).ToString(), (uint)direct1, wordWatchTypePack2, rsd.top);

                        List<string> ipLst = new List<string>();
                        this.reportCD.changeData2(dataString, 1, ref ipLst);
                        this.reportCD.changeData2(dataString, 2, ref ipLst);
                        logOption.reportDNS.getIpHostDict(ipLst);

                        insertTableDailyReport_BK4(this.getWordDoc(), dataString, (int)omit1, true, 4, wordWatchTypePack2);
                        insertCRLFDaily(this.getWordDoc());
                    }

                    // Protocol and application ranking uses logType in its explanation, not
                    // explanation, so extra deny names do not appear here.
                    if (wordWatchTar || tmpWordWatchSep3 || watchChartQlGraphCDd5)
                    {
                        // getwordReportAppPro receives logType, which holds the protocol or
                        // application word, or the denied name for the extra deny groups.
                        wordDs = ReportCreateUtil.getwordReportAppPro(directionStr, logType, isOmitInAll, direct1);
                        insertExplanationDaily(this.getWordDoc(), wordDs);

                        // There is no IP resolution here because the ranked key is a protocol or
                        // application, not an address.
                        dataUlong = this.reportCD.execSQLProtocolApplication1(dataDnyCon, 2, 0, (uint)direct1, ReportCreateUtil.SRC_DST.src, wordWatchTypePack2, rsd.top);

                        if ((int)logOption.reportInterval != 0 & watchChartQlGraphCDd5)
                        {
                            List<string> _keyLst = this.reportCD.execSQLKeyLst(dataLineGraph, (uint)gtp1, ReportDataUtil.CNT_TYPE_LINE_GRAPH.Key1, direct1, intervalLst, logOption, wordWatchTypePack2);

                            if (_keyLst.Count > 0)
                            {
                                /** 時系列折れ線グラフ 最大5項目 上位5項目 **/
                                List<string[]> alllchart = this.reportCD.execSQLAlllChart2(dataLineGraph, (uint)gtp1, _keyLst, ReportDataUtil.CNT_TYPE_LINE_GRAPH.Key1, direct1, intervalLst, logOption, wordWatchTypePack2);
                                wordDs = this.reportCD.makeChartLine(omit1, alllchart, wordWatchTypePack2, _keyLst, false, "ChartLine" + ReportDataUtil.CNT_TYPE_LINE_GRAPH.Key1.ToString(), false, logOption, createReportType, isHtml, "", _chartData);
                                insertImage3(this.getWordDoc(), wordDs, makeImageType, isHtml);
                                insertCRLFDaily(this.getWordDoc());
                            }
                        }

                        if (tmpWordWatchSep3)
                        {
                            // Only protocol pages can reach this chart, because only the Pro group
                            // sets tmpWordWatchSep3. That is why the bar label is WORD_PROTOCOL.
                            wordDs = getImageFileName(logOption.summaryFolderPath, omit1, "ChartTar", wordWatchTypePack2);
                            bool makeChartBar = false;

                            if ((int)wordWatchTarType == 0)
                            {
                                makeChartBar = ReportCreateUtil.makeChartBar(omit1, dataUlong, wordWatchTypePack2, createReportType, logOption, wordDs, FstaffMLStatic.MW.WORD_PROTOCOL, isHtml, rsd.top, _chartData);
                            }
                            else
                            {
                                makeChartBar = ReportCreateUtil.makeChartCircle(omit1, dataUlong, wordWatchTypePack2, createReportType, logOption, wordDs, isHtml, _chartData.isUnitKB);
                            }
                            if (makeChartBar)
                            {
                                insertImage3(this.getWordDoc(), wordDs, makeImageType, isHtml);
                                insertCRLFDaily(this.getWordDoc());
                            }
                        }

                        if (wordWatchTar)
                        {
                            // This is the ranking table, drawn from the dataUlong rows loaded at
                            // the start of this block.
                            insertTableDailyReport(this.getWordDoc(), dataUlong, (int)omit1, true, 1, wordWatchTypePack2, false);
                            insertCRLFDaily(this.getWordDoc());
                        }
                    }

                    if (wordWatchTarSrc)
                    {
                        wordDs = ReportCreateUtil.getReportWordDsTarSrc(directionStr, logType, isOmitInAll, direct1);
                        insertExplanationDaily(this.getWordDoc(), wordDs);

                        // Pair tables that have a protocol or application in one column resolve
                        // only the IP column: 2 when the target comes first, 1 when the address
                        // comes first.
                        dataString = this.reportCD.execSQLProtocolApplication2(dataDnyCon, (uint)sortType, 1, (uint)direct1, wordWatchTypePack2, rsd.top);

                        List<string> ipLst = new List<string>();
                        this.reportCD.changeData2(dataString, 2, ref ipLst);
                        logOption.reportDNS.getIpHostDict(ipLst);

                        insertTableDailyReport_BK4(this.getWordDoc(), dataString, (int)omit1, true, 2, wordWatchTypePack2);
                        insertCRLFDaily(this.getWordDoc());
                    }
                    if (wordWatchDstsrc)
                    {
                        wordDs = ReportCreateUtil.getReportWordDsSrcTar(directionStr, logType, isOmitInAll, direct1);
                        insertExplanationDaily(this.getWordDoc(), wordDs);

                        // Mode 2 puts the address first, so only column 1 is resolved below.
                        dataString = this.reportCD.execSQLProtocolApplication2(dataDnyCon, (uint)sortType, 2, (uint)direct1, wordWatchTypePack2, rsd.top);

                        List<string> ipLst = new List<string>();
                        this.reportCD.changeData2(dataString, 1, ref ipLst);
                        logOption.reportDNS.getIpHostDict(ipLst);

                        insertTableDailyReport_BK4(this.getWordDoc(), dataString, (int)omit1, true, 3, wordWatchTypePack2);
                        insertCRLFDaily(this.getWordDoc());
                    }
                    if (wordWatchTarDst)
                    {
                        wordDs = ReportCreateUtil.getReportWordDsTarDst(directionStr, logType, isOmitInAll, direct1);
                        insertExplanationDaily(this.getWordDoc(), wordDs);

                        // Mode 3 pairs the target with the destination. Column 2 holds the address
                        // and is the only one resolved.
                        dataString = this.reportCD.execSQLProtocolApplication2(dataDnyCon, (uint)sortType, 3, (uint)direct1, wordWatchTypePack2, rsd.top);

                        List<string> ipLst = new List<string>();
                        this.reportCD.changeData2(dataString, 2, ref ipLst);
                        logOption.reportDNS.getIpHostDict(ipLst);

                        insertTableDailyReport_BK4(this.getWordDoc(), dataString, (int)omit1, true, 4, wordWatchTypePack2);
                        insertCRLFDaily(this.getWordDoc());
                    }
                    if (wordWatchDstTar)
                    {
                        wordDs = ReportCreateUtil.getReportWordDsDstTar(directionStr, logType, isOmitInAll, direct1);
                        insertExplanationDaily(this.getWordDoc(), wordDs);

                        // Mode 4 puts the destination address first, so column 1 is resolved. The
                        // result becomes table 5, the last table on the page.
                        dataString = this.reportCD.execSQLProtocolApplication2(dataDnyCon, (uint)sortType, 4, (uint)direct1, wordWatchTypePack2, rsd.top);

                        List<string> ipLst = new List<string>();
                        this.reportCD.changeData2(dataString, 1, ref ipLst);
                        logOption.reportDNS.getIpHostDict(ipLst);

                        insertTableDailyReport_BK4(this.getWordDoc(), dataString, (int)omit1, true, 5, wordWatchTypePack2);
                        insertCRLFDaily(this.getWordDoc());
                    }
                }
            }
        }
    }
}

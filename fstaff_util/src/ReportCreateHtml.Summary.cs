/*
 * Builds the summary pages of the HTML report: one builder works from normal-log CDSM rows, and
 * the other from security rows or from analysis comments. Each builder chooses the app or non-app
 * variant and the daily or comparison data path from logOption and firewallData. It loads the
 * current period's CDSM rows from outputTmpPath, plus the previous period's rows for non-daily
 * intervals, and has reportCD reduce them to a list of string rows. The page is then opened with
 * open2, which stores the writer in the shared htmlWriter field; the title, explanation and table
 * or comments are written, and close2 finishes the page. insertTableSummaryOpe turns the rows into
 * a table whose visible columns depend on four settings flags, with skipDisp filtering the second
 * header row.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web.UI;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    /// <summary>
    /// Html report generation class.
    /// </summary>
    public partial class ReportCreateHtml : ReportCreate
    {

        #region main

        /// <summary>
        /// Produces one normal summary page for the title in rsd. The order matters: renameTable is
        /// built first because every summary query receives it, and cntDataLst is filled before the
        /// page is opened. The table is written only if checkRepSum passes; otherwise the page
        /// holds just the title.
        /// </summary>
        public void createPageDO_summary(ReportStateData rsd)
        {
            FstaffGui.REPORT_TITLE_OMIT title = rsd.title;
            // The connection type passed to isApp follows the traffic mode: AppOcr for traffic
            // logs, AppPas otherwise. The result decides, in every branch below, whether the
            // app-connection lists or the other-connection lists are used.
            bool isApp = ReportCreateUtil.isApp(title, (logOption.isTraffic) ? FstaffGui.OTHER_CONNECTION_TYPE.AppOcr : FstaffGui.OTHER_CONNECTION_TYPE.AppPas);
            // Daily and period intervals share the single-period layout with no comparison.
            // Weekly, monthly and any other interval take the comparison path, which also loads
            // previous-period rows.
            bool isDaily = false;
            if (logOption.reportInterval == LogAnalyzeOption.ReportInterval.daily ||
                logOption.reportInterval == LogAnalyzeOption.ReportInterval.period)
            {
                isDaily = true;
            }
            // isFile is consumed only by the week/month queries further down.
            bool isFile = logOption.getIsFile();
            // The localized title is looked up by the enum's integer value, so the enum order and
            // the REPORT_TITLE_DATA order must match.
            currentReportTitle = FstaffMLStatic.MW.REPORT_TITLE_DATA[(int)title];
            string exp = "";
            // Both CDSM lists stay null until an interval branch fills them; the Sw list is loaded
            // only on the non-daily path and stays null for daily reports.
            List<NormalReportCDSM> getPreCDSMData = null;
            List<NormalReportCDSM> getPreCDSMDataSw = null;
            List<string[]> cntDataLst = null;
            // Maps summary row types to display names and is passed into every query below.
            Dictionary<ReportDataUtil.OPE_REPORT_TYPE_SUMMARY, string> renameTable = null;

            if (isApp == true)
            {
                // Traffic app reports read their two connection lists from the Ocr item settings
                // and non-traffic ones from the Pas settings; getAppConFlag further down repeats
                // the same pairing.
                if (logOption.isTraffic == true)
                {
                    // The risk flag from isRiskContainFW is part of the app rename dictionary.
                    renameTable = ReportCreateUtil.getAppPasRenameDict(firewallData.ucReportItemAppDataOcr.appConLst1, firewallData.ucReportItemAppDataOcr.appConLst2, FstaffGui.isRiskContainFW(firewallData.fwType, logOption.optionData), logOption.isTraffic);
                }
                else
                {
                    renameTable = ReportCreateUtil.getAppPasRenameDict(firewallData.ucReportItemAppDataPas.appConLst1, firewallData.ucReportItemAppDataPas.appConLst2, FstaffGui.isRiskContainFW(firewallData.fwType, logOption.optionData), logOption.isTraffic);
                }
            }
            else
            {
                if (logOption.isTraffic == true)
                {
                    // Non-app reports combine the general settings with the traffic or normal
                    // other-connection list.
                    renameTable = ReportCreateUtil.getProGrpRenameDict(firewallData.ucReportGeneralData, firewallData.ucReportItemTrafficData.otherConLst, logOption.isTraffic);
                }
                else
                {
                    renameTable = ReportCreateUtil.getProGrpRenameDict(firewallData.ucReportGeneralData, firewallData.ucReportItemNormalData.otherConLst, logOption.isTraffic);
                }
            }

            // Daily path: only the current CDSM rows are queried.
            if (isDaily == true)
            {
                //get CDSM from LinqtoCSV
                getPreCDSMData = reportCD.execLinqNormalCDSM(outputTmpPath);

                if (isApp == true)
                {
                    // comdata gathers the app summary settings for the current traffic mode and is
                    // passed to the query in place of a ucSummary object.
                    UCComSummaryAppData comdata = ReportCreateUtil.setComSumData(firewallData, logOption.isTraffic);
                    //get result from CDSM
                    if (logOption.isTraffic == true)
                    {
                        cntDataLst = reportCD.execSQLSummaryAppPasDaily(getPreCDSMData, firewallData.fwType, comdata,
                            ReportCreateUtil.getAppConFlag(firewallData.ucReportItemAppDataOcr.appConLst1, firewallData.ucReportItemAppDataOcr.appConLst2), renameTable, firewallData);
                    }
                    else
                    {
                        cntDataLst = reportCD.execSQLSummaryAppPasDaily(getPreCDSMData, firewallData.fwType, comdata,
                            ReportCreateUtil.getAppConFlag(firewallData.ucReportItemAppDataPas.appConLst1, firewallData.ucReportItemAppDataPas.appConLst2), renameTable, firewallData);
                    }
                }
                else
                {
                    if (logOption.isTraffic == true)
                    {
                        // Non-app queries receive ucSummaryTraData or ucSummaryOpeData, which are
                        // the same objects insertTableSummaryOpe reads its column flags from.
                        cntDataLst = reportCD.execSQLSummaryOpeDaily(getPreCDSMData, firewallData.fwType, firewallData.ucSummaryTraData,
                            ReportCreateUtil.getOtherConFlag(firewallData.ucReportItemTrafficData.otherConLst), renameTable, firewallData, logOption);
                    }
                    else
                    {
                        cntDataLst = reportCD.execSQLSummaryOpeDaily(getPreCDSMData, firewallData.fwType, firewallData.ucSummaryOpeData,
                            ReportCreateUtil.getOtherConFlag(firewallData.ucReportItemNormalData.otherConLst), renameTable, firewallData, logOption);
                    }
                }
            }
            else
            {
                //get CDSM from LinqtoCSV
                getPreCDSMData = reportCD.execLinqNormalCDSM(outputTmpPath);
                // Previous-period rows for the comparison columns are fetched from logOption by
                // createReportType rather than read from the temporary CSV.
                getPreCDSMDataSw = logOption.getPreSummaryDataNor(createReportType);

                if (isApp == true)
                {
                    // The same app settings bundle as on the daily path.
                    UCComSummaryAppData comdata = ReportCreateUtil.setComSumData(firewallData, logOption.isTraffic);
                    //get result from CDSM
                    if (logOption.isTraffic == true)
                    {
                        // Week/month queries also receive the previous rows, the interval, isFile
                        // and the KB unit flag from _chartData.
                        cntDataLst = reportCD.execSQLSummaryAppPasWeekMonthly(getPreCDSMData, getPreCDSMDataSw, firewallData.fwType, logOption.reportInterval, isFile, comdata,
                        ReportCreateUtil.getAppConFlag(firewallData.ucReportItemAppDataOcr.appConLst1, firewallData.ucReportItemAppDataOcr.appConLst2), renameTable, _chartData.isUnitKB, firewallData);
                    }
                    else
                    {
                        cntDataLst = reportCD.execSQLSummaryAppPasWeekMonthly(getPreCDSMData, getPreCDSMDataSw, firewallData.fwType, logOption.reportInterval, isFile, comdata,
                        ReportCreateUtil.getAppConFlag(firewallData.ucReportItemAppDataPas.appConLst1, firewallData.ucReportItemAppDataPas.appConLst2), renameTable, _chartData.isUnitKB, firewallData);
                    }
                }
                else
                {
                    if (logOption.isTraffic == true)
                    {
                        // The non-app comparison queries additionally get the traffic flag, the
                        // zone from getExtZone and the whole logOption.
                        cntDataLst = reportCD.execSQLSummaryOpeWeekMonthly(getPreCDSMData, getPreCDSMDataSw, firewallData.fwType, firewallData.ucSummaryTraData,
                            logOption.reportInterval, isFile, ReportCreateUtil.getOtherConFlag(firewallData.ucReportItemTrafficData.otherConLst), renameTable, firewallData, logOption.isTraffic, ReportCreateUtil.getExtZone(logOption), _chartData.isUnitKB, logOption);
                    }
                    else
                    {
                        cntDataLst = reportCD.execSQLSummaryOpeWeekMonthly(getPreCDSMData, getPreCDSMDataSw, firewallData.fwType, firewallData.ucSummaryOpeData,
                            logOption.reportInterval, isFile, ReportCreateUtil.getOtherConFlag(firewallData.ucReportItemNormalData.otherConLst), renameTable, firewallData, logOption.isTraffic, ReportCreateUtil.getExtZone(logOption), _chartData.isUnitKB, logOption);
                    }
                }
            }

            // The page file is named after the title's enum member, placed inside the template
            // item directory and joined with the platform separator.
            string filePath = templateHtmlReportItemRepsPath + Path.DirectorySeparatorChar + "" + Enum.GetName(typeof(FstaffGui.REPORT_TITLE_OMIT), title) + ".html";
            // open2 can return null; in that case nothing is written and close2 is not reached on
            // this path.
            htmlWriter = open2(filePath);
            if (htmlWriter != null)
            {
                insertReportTitleDaily(htmlWriter, currentReportTitle);
                // The explanation text is fetched on every run but written only when checkRepSum
                // passes.
                exp = ReportCreateUtil.getSummaryExplanation();
                // This check passes AppPas for every app report and NorCon otherwise; when it
                // fails, the page keeps only its title.
                if (ReportCreateUtil.checkRepSum(firewallData, (isApp) ? FstaffGui.OTHER_CONNECTION_TYPE.AppPas : FstaffGui.OTHER_CONNECTION_TYPE.NorCon, logOption))
                {
                    insertExplanationDaily(htmlWriter, exp);
                    insertTableSummaryOpe(htmlWriter, cntDataLst, title, isApp, isDaily);
                }

                // Because close2 sits inside the null check, it only receives an opened writer.
                close2(htmlWriter);
            }
        }

        /// <summary>
        /// Writes the rows as one HTML table: a one-row header for daily layouts, a two-row header
        /// (period names, then units) otherwise, then one tr per row. Column slots are fixed by
        /// index: 0 group, 1 item, 2/3 previous count/bandwidth, 4/5 current count/bandwidth, 6/7
        /// count/bandwidth change. In the daily layout, slots 2 and 3 hold the only count and
        /// bandwidth.
        /// </summary>
        private void insertTableSummaryOpe(HtmlTextWriter htmlWriter, List<string[]> cntDataLst,
        FstaffGui.REPORT_TITLE_OMIT type, bool isApp, bool isDaily)
        {
            // An empty list writes nothing at all, not even an empty table, because the table tag
            // is opened only after this check.
            int length = cntDataLst.Count();
            if (length == 0)
            {
                return;
            }

            // The first row's width bounds the cell loop for every row, so each row needs at least
            // this many cells for data[k][h] to stay in range.
            int listLength = cntDataLst[0].Length;

            string[][] data = cntDataLst.ToArray();

            String[] titleWidth;
            String[] titleStr;

            // isCnt shows the count columns, isBnd the bandwidth columns, isBef the
            // previous-period columns and isCmp the change columns.
            bool isCnt = false;
            bool isBnd = false;
            bool isBef = false;
            bool isCmp = false;

            string itemStr = "";
            if (isApp == true)
            {
                if (logOption.isTraffic == true)
                {
                    // Traffic app summaries always show counts and never bandwidth; only the
                    // previous-period and change choices come from ucSummaryAppOcrData.
                    isCnt = true;
                    isBnd = false;
                    isBef = firewallData.ucSummaryAppOcrData.cbCompItemBefore;
                    isCmp = firewallData.ucSummaryAppOcrData.cbCompItemUpDown;
                }
                else
                {
                    isCnt = firewallData.ucSummaryAppPasData.cbCompItemCnt;
                    isBnd = firewallData.ucSummaryAppPasData.cbCompItemBnd;
                    isBef = firewallData.ucSummaryAppPasData.cbCompItemBefore;
                    isCmp = firewallData.ucSummaryAppPasData.cbCompItemUpDown;
                }
                // App tables label the count column with WORD_COUNT; other tables use
                // CONNECTION_COUNT.
                itemStr = FstaffMLStatic.MW.WORD_COUNT;
            }
            else
            {
                if (logOption.isTraffic == true)
                {
                    isCnt = firewallData.ucSummaryTraData.cbCompItemCnt;
                    isBnd = false;
                    isBef = firewallData.ucSummaryTraData.cbCompItemBefore;
                    isCmp = firewallData.ucSummaryTraData.cbCompItemUpDown;
                }
                else
                {
                    isCnt = firewallData.ucSummaryOpeData.cbCompItemCnt;
                    isBnd = firewallData.ucSummaryOpeData.cbCompItemBnd;
                    isBef = firewallData.ucSummaryOpeData.cbCompItemBefore;
                    isCmp = firewallData.ucSummaryOpeData.cbCompItemUpDown;
                }
                itemStr = FstaffMLStatic.MW.CONNECTION_COUNT;
            }

            // Without counts the header takes the bandwidth-only layout, whose cells need the bandwidth flag.
            if (!isCnt)
            {
                // So a table never loses both measures: isCnt false with isBnd false still yields
                // the bandwidth columns.
                isBnd = true;
            }

            // table head define
            if (isDaily == true)
            {
                // Daily header slots are 0 item, 1 unused, 2 count and 3 bandwidth. With both
                // measures the item gets 60% and each value 20%; with one measure the item gets
                // 80%.
                if (isCnt && isBnd)
                {
                    titleStr = new string[] { FstaffMLStatic.MW.WORD_ITEM, "", itemStr, FstaffMLStatic.MW.CONNECTION_BAND_UNIT };
                    titleWidth = new string[] { "60%", "", "20%", "20%" };
                }
                else if (isCnt)
                {
                    titleStr = new string[] { FstaffMLStatic.MW.WORD_ITEM, "", itemStr, "" };
                    titleWidth = new string[] { "80%", "", "20%", "" };
                }
                else
                {
                    titleStr = new string[] { FstaffMLStatic.MW.WORD_ITEM, "", "", FstaffMLStatic.MW.CONNECTION_BAND_UNIT };
                    titleWidth = new string[] { "80%", "", "", "20%" };
                }

                // The table and tr openers are balanced by Indent-- and end tags later on; the
                // table itself is closed after the data rows, which both header layouts share.
                htmlWriter.WriteBeginTag("table");
                htmlWriter.WriteAttribute("border", "1");
                htmlWriter.WriteAttribute("cellspacing", "0");
                htmlWriter.Write(HtmlTextWriter.TagRightChar);
                htmlWriter.WriteLine();
                htmlWriter.Indent++;

                htmlWriter.WriteFullBeginTag("tr");
                htmlWriter.WriteLine();
                htmlWriter.Indent++;

                for (int i = 0; i < titleStr.Length; i++)
                {
                    // Empty titles mark unused slots; together with the flag checks below, each
                    // visible header lines up with a data cell written under the same flags.
                    if (titleStr[i] == "")
                    {
                        continue;
                    }

                    if (i == 2 && isCnt == false)
                    {
                        continue;
                    }

                    if (i == 3 && isBnd == false)
                    {
                        continue;
                    }

                    htmlWriter.WriteBeginTag("th");
                    htmlWriter.WriteAttribute("valign", "middle");
                    htmlWriter.WriteAttribute("width", titleWidth[i]);
                    // The item header spans two columns because each data row has a group cell
                    // followed by an item cell.
                    if (i == 0)
                    {
                        htmlWriter.WriteAttribute("colspan", "2");
                    }
                    htmlWriter.Write(HtmlTextWriter.TagRightChar);

                    htmlWriter.Write(titleStr[i]);
                    htmlWriter.WriteEndTag("th");
                    htmlWriter.WriteLine();
                }

                htmlWriter.Indent--;
                htmlWriter.WriteEndTag("tr");
                htmlWriter.WriteLine();
            }
            else
            {
                // Period words follow the interval. Any interval other than weekly or monthly that
                // reaches this path gets the year words.
                switch (logOption.reportInterval)
                {
                    case LogAnalyzeOption.ReportInterval.weekly: titleStr = new string[] { FstaffMLStatic.MW.WORD_ITEM, "", FstaffMLStatic.MW.WORD_LAST_WEEK, "", FstaffMLStatic.MW.WORD_THIS_WEEK, "", FstaffMLStatic.MW.WORD_INC_AND_DEC, "" };
                        break;
                    case LogAnalyzeOption.ReportInterval.monthly: titleStr = new string[] { FstaffMLStatic.MW.WORD_ITEM, "", FstaffMLStatic.MW.WORD_LAST_MONTH, "", FstaffMLStatic.MW.WORD_THIS_MONTH, "", FstaffMLStatic.MW.WORD_INC_AND_DEC, "" };
                        break;
                    default: titleStr = new string[] { FstaffMLStatic.MW.WORD_ITEM, "", FstaffMLStatic.MW.WORD_LAST_YEAR, "", FstaffMLStatic.MW.WORD_THIS_YEAR, "", FstaffMLStatic.MW.WORD_INC_AND_DEC, "" };
                        break;
                }
                // These widths apply to the first header row: 40% for the item and 20% for each of
                // previous, current and change.
                titleWidth = new string[] { "40%", "", "20%", "", "20%", "", "20%", "" };

                // The second header row labels the units under each period. For each combination
                // of isBef and isCmp, the previous (2,3) and change (6,7) slots are filled or left
                // empty, while the current slots (4,5) are always filled. Example: counts only,
                // isBef true, isCmp false puts itemStr at slots 2 and 4.
                string[] titleStr2 = null;
                // With both measures, each period has a count label at an even slot and a
                // bandwidth label at the next odd slot; with one measure, only the even slots
                // carry a label.
                if (isCnt & isBnd)
                {
                    if (isBef && isCmp)
                    {
                        titleStr2 = new string[] { "", "", itemStr, FstaffMLStatic.MW.CONNECTION_BAND_UNIT, itemStr, FstaffMLStatic.MW.CONNECTION_BAND_UNIT, itemStr, FstaffMLStatic.MW.CONNECTION_BAND_UNIT };
                    }
                    else if (!isBef && !isCmp)
                    {
                        titleStr2 = new string[] { "", "", "", "", itemStr, FstaffMLStatic.MW.CONNECTION_BAND_UNIT, "", "" };
                    }
                    else if (isBef)
                    {
                        titleStr2 = new string[] { "", "", itemStr, FstaffMLStatic.MW.CONNECTION_BAND_UNIT, itemStr, FstaffMLStatic.MW.CONNECTION_BAND_UNIT, "", "" };
                    }
                    else
                    {
                        titleStr2 = new string[] { "", "", "", "", itemStr, FstaffMLStatic.MW.CONNECTION_BAND_UNIT, itemStr, FstaffMLStatic.MW.CONNECTION_BAND_UNIT };
                    }
                }
                else if (isCnt)
                {
                    if (isBef && isCmp)
                    {
                        titleStr2 = new string[] { "", "", itemStr, "", itemStr, "", itemStr, "" };
                    }
                    else if (!isBef && !isCmp)
                    {
                        titleStr2 = new string[] { "", "", "", "", itemStr, "", "", "" };
                    }
                    else if (isBef)
                    {
                        titleStr2 = new string[] { "", "", itemStr, "", itemStr, "", "", "" };
                    }
                    else
                    {
                        titleStr2 = new string[] { "", "", "", "", itemStr, "", itemStr, "" };
                    }
                }
                else
                {
                    if (isBef && isCmp)
                    {
                        titleStr2 = new string[] { "", "", FstaffMLStatic.MW.CONNECTION_BAND_UNIT, "", FstaffMLStatic.MW.CONNECTION_BAND_UNIT, "", FstaffMLStatic.MW.CONNECTION_BAND_UNIT, "" };
                    }
                    else if (!isBef && !isCmp)
                    {
                        titleStr2 = new string[] { "", "", "", "", FstaffMLStatic.MW.CONNECTION_BAND_UNIT, "", "", "" };
                    }
                    else if (isBef)
                    {
                        titleStr2 = new string[] { "", "", FstaffMLStatic.MW.CONNECTION_BAND_UNIT, "", FstaffMLStatic.MW.CONNECTION_BAND_UNIT, "", "", "" };
                    }
                    else
                    {
                        titleStr2 = new string[] { "", "", "", "", FstaffMLStatic.MW.CONNECTION_BAND_UNIT, "", FstaffMLStatic.MW.CONNECTION_BAND_UNIT, "" };
                    }
                }

                htmlWriter.WriteBeginTag("table");
                htmlWriter.WriteAttribute("border", "1");
                htmlWriter.WriteAttribute("cellspacing", "0");
                htmlWriter.Write(HtmlTextWriter.TagRightChar);
                htmlWriter.WriteLine();
                htmlWriter.Indent++;

                htmlWriter.WriteFullBeginTag("tr");
                htmlWriter.WriteLine();
                htmlWriter.Indent++;

                for (int i = 0; i < titleStr.Length; i++)
                {
                    if (titleStr[i] == "")
                    {
                        continue;
                    }

                    // Previous and change headers are dropped when not selected; slot 4, the
                    // current period, always appears.
                    if (i == 2 && isBef == false)
                    {
                        continue;
                    }

                    if (i == 6 && isCmp == false)
                    {
                        continue;
                    }

                    htmlWriter.WriteBeginTag("th");
                    htmlWriter.WriteAttribute("valign", "middle");
                    htmlWriter.WriteAttribute("width", titleWidth[i]);
                    // The item header covers both header rows as well as the group and item
                    // columns.
                    if (i == 0)
                    {
                        htmlWriter.WriteAttribute("rowspan", "2");
                        htmlWriter.WriteAttribute("colspan", "2");
                    }
                    else if (isCnt & isBnd)
                    {
                        htmlWriter.WriteAttribute("colspan", "2");
                    }
                    htmlWriter.Write(HtmlTextWriter.TagRightChar);
                    htmlWriter.Write(titleStr[i]);
                    htmlWriter.WriteEndTag("th");
                    htmlWriter.WriteLine();
                }
                htmlWriter.Indent--;
                htmlWriter.WriteEndTag("tr");
                htmlWriter.WriteLine();

                htmlWriter.WriteFullBeginTag("tr");
                htmlWriter.WriteLine();
                htmlWriter.Indent++;

                for (int i = 0; i < titleStr2.Length; i++)
                {
                    if (titleStr2[i] == "")
                    {
                        continue;
                    }

                    // skipDisp hides unit labels for periods that are not selected and for odd
                    // bandwidth slots unless both measures are on.
                    if (skipDisp(i, isBef, isCmp, isCnt, isBnd))
                    {
                        continue;
                    }

                    htmlWriter.WriteBeginTag("th");
                    htmlWriter.WriteAttribute("valign", "middle");
                    if (i == 0)
                    {
                        htmlWriter.WriteAttribute("colspan", "2");
                    }
                    htmlWriter.Write(HtmlTextWriter.TagRightChar);

                    htmlWriter.Write(titleStr2[i]);
                    htmlWriter.WriteEndTag("th");
                    htmlWriter.WriteLine();
                }

                htmlWriter.Indent--;
                htmlWriter.WriteEndTag("tr");
                htmlWriter.WriteLine();
            }

            // table contents
            for (int k = 0; k < length; k++)
            {
                // Each slot below is written or skipped with the same flag tests as the headers,
                // so the columns stay aligned. A continue inside the switch moves on to the next h
                // of the for loop rather than leaving only the switch.
                htmlWriter.WriteFullBeginTag("tr");
                htmlWriter.WriteLine();
                htmlWriter.Indent++;

                // Only listLength slots are visited, so cases 4 to 7 are reached only when rows
                // have that many cells.
                for (int h = 0; h < listLength; h++)
                {
                    switch (h)
                    {
                        case 0:
                            // An empty group cell belongs to the rowspan of the nearest non-empty
                            // group above it, so it gets no td.
                            if (data[k][h] == "")
                            {
                                continue;
                            }

                            htmlWriter.WriteBeginTag("td");
                            htmlWriter.WriteAttribute("valign", "top");
                            htmlWriter.WriteAttribute("align", "left");
                            if (data[k][h] != "")
                            {
                                // Counts the following rows whose group cell is empty. Example:
                                // group cells A, "", "", B give A a spanCount of 2 and rowspan 3,
                                // while B, with no rows after it, gets no rowspan attribute.
                                int spanCount = 0;
                                for (int i = 1; (k + i) < length; i++)
                                {
                                    if (data[k + i][0] != "")
                                    {
                                        break;
                                    }
                                    spanCount++;
                                }

                                if (spanCount != 0)
                                {
                                    htmlWriter.WriteAttribute("rowspan", (spanCount + 1) + "");
                                }
                            }
                            htmlWriter.Write(HtmlTextWriter.TagRightChar);
                            htmlWriter.Write(FstaffGui.htmlEscape(data[k][h]));
                            htmlWriter.WriteEndTag("td");
                            htmlWriter.WriteLine();
                            break;
                        case 1:
                            string writeStr = "";
                            string align = "";

                            // The total marker is replaced by the localized total word and
                            // centered; any other item name is escaped and left-aligned.
                            if (data[k][h] == "%Fstaff_Total%")
                            {
                                writeStr = FstaffMLStatic.MW.WORD_TOTAL;
                                align = "center";
                            }
                            else
                            {
                                writeStr = data[k][h];
                                align = "left";
                            }

                            htmlWriter.WriteBeginTag("td");
                            htmlWriter.WriteAttribute("valign", "middle");
                            htmlWriter.WriteAttribute("align", align);
                            htmlWriter.Write(HtmlTextWriter.TagRightChar);
                            htmlWriter.Write(FstaffGui.htmlEscape(writeStr));
                            htmlWriter.WriteEndTag("td");
                            htmlWriter.WriteLine();
                            break;
                        case 2:
                            // In the daily layout slot 2 is the count and needs only isCnt; in the
                            // comparison layout it is the previous count and also needs isBef.
                            if ((isDaily == true && isCnt == false) ||
                                (isDaily == false && (isCnt == false || isBef == false)))
                            {
                                continue;
                            }

                            htmlWriter.WriteBeginTag("td");
                            htmlWriter.WriteAttribute("valign", "middle");
                            htmlWriter.WriteAttribute("align", "right");
                            htmlWriter.Write(HtmlTextWriter.TagRightChar);
                            htmlWriter.Write(FstaffUtil.numAddComma(data[k][h]));
                            htmlWriter.WriteEndTag("td");
                            htmlWriter.WriteLine();
                            break;

                        case 3:
                            // Slot 3 mirrors slot 2 for bandwidth: daily needs isBnd, and
                            // comparison also needs isBef.
                            if ((isDaily == true && isBnd == false) ||
                                (isDaily == false && (isBnd == false || isBef == false)))
                            {
                                continue;
                            }

                            htmlWriter.WriteBeginTag("td");
                            htmlWriter.WriteAttribute("valign", "middle");
                            htmlWriter.WriteAttribute("align", "right");
                            htmlWriter.Write(HtmlTextWriter.TagRightChar);
                            // Bandwidth values are converted and comma-formatted according to
                            // _chartData.isUnitKB.
                            htmlWriter.Write(FstaffUtil.changeKbAddComma(data[k][h], _chartData.isUnitKB));

                            htmlWriter.WriteEndTag("td");
                            htmlWriter.WriteLine();
                            break;
                        case 4:
                            // Current-period cells depend only on the measure flags, because this
                            // period is always shown.
                            if (isCnt == false)
                            {
                                continue;
                            }

                            htmlWriter.WriteBeginTag("td");
                            htmlWriter.WriteAttribute("valign", "middle");
                            htmlWriter.WriteAttribute("align", "right");
                            htmlWriter.Write(HtmlTextWriter.TagRightChar);
                            htmlWriter.Write(FstaffUtil.numAddComma(data[k][h]));
                            htmlWriter.WriteEndTag("td");
                            htmlWriter.WriteLine();
                            break;
                        case 5:
                            if (isBnd == false)
                            {
                                continue;
                            }

                            htmlWriter.WriteBeginTag("td");
                            htmlWriter.WriteAttribute("valign", "middle");
                            htmlWriter.WriteAttribute("align", "right");
                            htmlWriter.Write(HtmlTextWriter.TagRightChar);
                            htmlWriter.Write(FstaffUtil.changeKbAddComma(data[k][h], _chartData.isUnitKB));
                            htmlWriter.WriteEndTag("td");
                            htmlWriter.WriteLine();
                            break;
                        case 6:
                            // The count change cell needs both counts and comparison enabled and
                            // is formatted by numAddCommaIncAndDec.
                            if (isCnt == false || isCmp == false)
                            {
                                continue;
                            }

                            htmlWriter.WriteBeginTag("td");
                            htmlWriter.WriteAttribute("valign", "middle");
                            htmlWriter.WriteAttribute("align", "right");
                            htmlWriter.Write(HtmlTextWriter.TagRightChar);
                            htmlWriter.Write(FstaffUtil.numAddCommaIncAndDec(data[k][h]));
                            htmlWriter.WriteEndTag("td");
                            htmlWriter.WriteLine();
                            break;
                        case 7:
                            // The bandwidth change cell is skipped without bandwidth, and is
                            // written only when comparison is on, formatted by
                            // numAddCommaIncAndDec.
                            if (isBnd == false)
                            {
                                continue;
                            }

                            if (isCmp == true)
                            {
                                htmlWriter.WriteBeginTag("td");
                                htmlWriter.WriteAttribute("valign", "middle");
                                htmlWriter.WriteAttribute("align", "right");
                                htmlWriter.Write(HtmlTextWriter.TagRightChar);
                                htmlWriter.Write(FstaffUtil.numAddCommaIncAndDec(data[k][h]));
                                htmlWriter.WriteEndTag("td");
                                htmlWriter.WriteLine();
                            }
                            break;
                    }
                }
                htmlWriter.Indent--;
                htmlWriter.WriteEndTag("tr");
                htmlWriter.WriteLine();
            }
            // Closes the table opened by either header branch and flushes the writer so the
            // content is written out before close2.
            htmlWriter.Indent--;
            htmlWriter.WriteEndTag("table");
            htmlWriter.WriteLine();
            htmlWriter.Flush();
        }

        /// <summary>
        /// Decides which second-row header slots to hide: 2 and 3 without a previous period, 6 and
        /// 7 without comparison, and the odd bandwidth slots 3, 5 and 7 unless both counts and
        /// bandwidth are shown. Example: isCnt false, isBnd true, isBef true, isCmp true keeps
        /// slots 2, 4 and 6, which is where the bandwidth-only arrays put their labels.
        /// </summary>
        private bool skipDisp(int i, bool isBef, bool isCmp, bool isCnt, bool isBnd)
        {
            if (isBef == false && (i == 2 || i == 3))
            {
                return true;
            }
            if (isCmp == false && (i == 6 || i == 7))
            {
                return true;
            }
            if (isCnt == false || isBnd == false)
            {
                if (i == 3 || i == 5 || i == 7)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Produces the security summary page for two titles and an analysis-comment page for every
        /// other title. The table path works only from the temporary CSV and previous-period data;
        /// dataSng, dataAtk, dataVir and dataPro are read only by the comment path.
        /// </summary>
        public void createPageDS_summary(ReportStateData rsd, List<SecurityDailySingleReportCD> dataSng,
            List<SecurityAtkVirReportCD> dataAtk, List<SecurityAtkVirReportCD> dataVir,
            List<NormalPrtGrpReportCD2> dataPro)
        {
            FstaffGui.REPORT_TITLE_OMIT title = rsd.title;
            // Security app reports use the AppEsc connection type.
            bool isApp = ReportCreateUtil.isApp(title, FstaffGui.OTHER_CONNECTION_TYPE.AppEsc);
            List<string[]> cntDataLst = null;
            ReportCreateUtil.getSecGroup(title);
            bool isDaily = false;
            if (logOption.reportInterval == LogAnalyzeOption.ReportInterval.daily ||
                logOption.reportInterval == LogAnalyzeOption.ReportInterval.period)
            {
                isDaily = true;
            }
            currentReportTitle = FstaffMLStatic.MW.REPORT_TITLE_DATA[(int)title];

            // The page is opened before the branch, so the table path and the comment path both
            // write through the writer held in htmlWriter.
            String filePath = templateHtmlReportItemRepsPath + Path.DirectorySeparatorChar + "" + Enum.GetName(typeof(FstaffGui.REPORT_TITLE_OMIT), title) + ".html";
            htmlWriter = open2(filePath);
            if (htmlWriter != null)
            {
                // Only these two titles produce a summary table; all other titles fall through to
                // the comment branch.
                if (title == FstaffGui.REPORT_TITLE_OMIT.DS_SumSec ||
                    title == FstaffGui.REPORT_TITLE_OMIT.DS_AppSumEsc)
                {
                    //get CDSM from LinqtoCSV
                    List<SecurityReportCDSM> getPreCDSMData = reportCD.execLinqSecurityDailyCDSM(outputTmpPath);
                    // Previous-period security rows come from logOption by createReportType, as in
                    // the normal summary.
                    List<SecurityReportCDSM> getPreCDSMDataSw = logOption.getPreSummaryDataSec(createReportType);
                    bool isFile = logOption.getIsFile();

                    // Here the rename keys are security summary types, built from the app escape
                    // lists with the risk flag or from the deny-connection list.
                    Dictionary<ReportDataUtil.SEC_REPORT_TYPE_SUMMARY, string> renameTable = null;
                    if (isApp == true)
                    {
                        renameTable = ReportCreateUtil.getAppEscRenameDict(firewallData.ucReportItemAppDataEsc.appConLst1, firewallData.ucReportItemAppDataEsc.appConLst2, FstaffGui.isRiskContainFW(firewallData.fwType, logOption.optionData));
                    }
                    else
                    {
                        renameTable = ReportCreateUtil.getDnyConRenameDict(firewallData.ucReportItemSecurityData.otherDnyLst);
                    }

                    if (isApp == true)
                    {
                        if (isDaily == true)
                        {
                            cntDataLst = reportCD.execSQLSummaryAppEscDaily(getPreCDSMData, firewallData.fwType, firewallData.ucSummaryAppEscData,
                                ReportCreateUtil.getAppConFlag(firewallData.ucReportItemAppDataEsc.appConLst1, firewallData.ucReportItemAppDataEsc.appConLst2), renameTable, firewallData);
                        }
                        else
                        {
                            cntDataLst = reportCD.execSQLSummaryAppEscWeekMonthly(getPreCDSMData, getPreCDSMDataSw, firewallData.fwType, logOption.reportInterval, isFile, firewallData.ucSummaryAppEscData,
                                ReportCreateUtil.getAppConFlag(firewallData.ucReportItemAppDataEsc.appConLst1, firewallData.ucReportItemAppDataEsc.appConLst2), renameTable, firewallData);
                        }
                    }
                    else
                    {
                        // The non-app query handles daily and longer intervals in one call and
                        // receives isDaily itself, so no interval branch is needed here.
                        cntDataLst = reportCD.execSQLSummarySecDWM(getPreCDSMData, getPreCDSMDataSw, firewallData.fwType, firewallData.ucSummarySecData,
                            ReportCreateUtil.getOtherConFlag(firewallData.ucReportItemSecurityData.otherDnyLst), logOption.reportInterval, isFile, renameTable, isDaily, logOption.optionData, firewallData);
                    }

                    insertReportTitleDaily(htmlWriter, currentReportTitle);
                    String exp = "";

                    exp = ReportCreateUtil.getSummaryExplanation();

                    // The check uses AppEsc or DnyCon; when it fails, only the title is written.
                    if (ReportCreateUtil.checkRepSum(firewallData, (isApp) ? FstaffGui.OTHER_CONNECTION_TYPE.AppEsc : FstaffGui.OTHER_CONNECTION_TYPE.DnyCon, logOption))
                    {

                        insertExplanationDaily(htmlWriter, exp);
                        // The title is passed as its integer value.
                        insertTableSummarySecDaily(htmlWriter, cntDataLst, (int)title, isApp, isDaily);
                    }
                }
                else
                {
                    insertReportTitleDaily(htmlWriter, currentReportTitle);

                    // Each anaRep call adds its findings to the same AnalysisResultData, using
                    // attackHigher, virusHigher or dnyConHigher from ucReportItemDetail04Data;
                    // createComment then reads all of them together.
                    AnalysisResultData analysisResultData = new AnalysisResultData();
                    reportCD.anaRepAttackDaily(dataAtk, analysisResultData, firewallData.fwType, firewallData.ucReportItemDetail04Data.attackHigher, logOption);
                    reportCD.anaRepVirusDaily(dataVir, analysisResultData, firewallData.fwType, firewallData.ucReportItemDetail04Data.virusHigher, logOption);
                    reportCD.anaRepDnyConDaily(dataPro, analysisResultData, firewallData.fwType, firewallData.ucReportItemDetail04Data.dnyConHigher, logOption);
                    reportCD.anaRepOtherDaily(dataSng, analysisResultData);

                    // Guideline text is included only when isExtNotice is set.
                    bool isGuideLine = true;
                    if (!logOption.optionData.isExtNotice)
                    {
                        isGuideLine = false;
                    }
                    List<AnalyzeResult> resultStr = ReportCreateUtil.createComment(firewallData.ucReportItemDetail04Data, analysisResultData, firewallData.fwType, firewallData.fwComposition, isGuideLine, firewallData, logOption);
                    // writeCommentHtml writes through the htmlWriter field that open2 set above.
                    writeCommentHtml(resultStr);
                }
            }
            // Closes the page after whichever branch ran.
            close2(htmlWriter);
        }

        // comment write
        private void writeCommentHtml(List<AnalyzeResult> strList)
        {
            // Writes each result's index line followed by its text lines. It uses the htmlWriter
            // field, so it must run between open2 and close2.
            foreach (AnalyzeResult dataResult in strList)
            {
                insertExplanationDaily24(htmlWriter, dataResult.index);
                foreach (string result in dataResult.strLst)
                {
                    // The FSTAFF_BLANK_LINE marker becomes a line break instead of text, so the
                    // marker itself never appears in the page.
                    if (result == ReportCreateUtil.FSTAFF_BLANK_LINE)
                    {
                        insertCRLFDaily(htmlWriter);
                    }
                    else
                    {
                        insertExplanationDaily(htmlWriter, result);
                    }
                }
            }
        }
        #endregion
    }
}

/*
 * Works out report statistics periods for daily, weekly, monthly and yearly reports, along with
 * the previous period, the time at which a finished period's report is due, the graph granularity,
 * and a map from each day to its weekly heading. It also picks the output formats and builds Word
 * file names and HTML folder names by filling placeholders in format strings. Finally, it supplies
 * title lines, disables chosen report items, and lists devices by name. getRange gets the start
 * from getPeriodStart and the end from addPeriod, and getPreviousRange and getNextDate both work
 * from a range it produced. Every name getter funnels into replaceReportFileName.
 */
using System;
using System.Collections.Generic;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    /// <summary>
    /// 共通ユーティリティ（統計期間・レポートのファイル名とタイトル）
    /// </summary>
    public static partial class FstaffUtil
    {
        #region 統計期間

        /// <summary>
        /// 基準日を含む統計期間（開始日 00:00:00 ～ 終了日 23:59:59）
        /// 日報: その日、週報: その週（週の始まりは月曜か日曜）、月報: その月、年報: その日を含む開始月からの12か月
        /// </summary>
        public static ReportRangeData getRange(FstaffCommon.SCHEDULER_REPORT_KIND reportKind, FirewallData firewallData, DateTime baseDate)
        {
            // Passing baseDate.Date drops the time of day, so every period begins at midnight; for
            // Daily and unlisted kinds getPeriodStart returns this midnight unchanged.
            DateTime periodStart = getPeriodStart(reportKind, firewallData, baseDate.Date);
            ReportRangeData data = new ReportRangeData();
            data.specifiedDate = baseDate;
            data.rangeStartDate = periodStart;
            // The end is one second before the next period starts, e.g. a monthly start on the 1st
            // of a 30-day month ends on the 30th at 23:59:59.
            data.rangeStopDate = addPeriod(reportKind, periodStart, 1).AddSeconds(-1);
            return data;
        }

        /// <summary>
        /// 一つ前の統計期間
        /// </summary>
        public static ReportRangeData getPreviousRange(FstaffCommon.SCHEDULER_REPORT_KIND reportKind, ReportRangeData reportRangeData)
        {
            ReportRangeData data = new ReportRangeData();
            // specifiedDate is shifted by one whole period; for Monthly, AddMonths clamps to month
            // end, so a base day of 31 becomes the 30th in a 30-day month.
            data.specifiedDate = addPeriod(reportKind, reportRangeData.specifiedDate, -1);
            data.rangeStartDate = addPeriod(reportKind, reportRangeData.rangeStartDate, -1);
            // Ending one second before the current start keeps consecutive ranges contiguous and
            // non-overlapping, whatever the period length.
            data.rangeStopDate = reportRangeData.rangeStartDate.AddSeconds(-1);
            return data;
        }

        /// <summary>
        /// 統計期間のレポートを作成する日時（期間の翌日以降の、設定した曜日・日・時）
        /// </summary>
        public static DateTime getNextDate(FstaffCommon.SCHEDULER_REPORT_KIND reportKind, FirewallData firewallData, ReportRangeData reportRangeData)
        {
            UCReportGeneralData general = firewallData.ucReportGeneralData;
            // Reports are due no earlier than midnight of the day after the period ends.
            DateTime nextDay = reportRangeData.rangeStopDate.Date.AddDays(1);
            switch (reportKind)
            {
                case FstaffCommon.SCHEDULER_REPORT_KIND.Daily:
                    // The configured hour goes through parseInt, so an unreadable value gives 0
                    // (midnight); it is not range-checked, so 25 would roll into the following
                    // day.
                    return nextDay.AddHours(parseInt(general.nextDailyTime));
                case FstaffCommon.SCHEDULER_REPORT_KIND.WeeklyMon:
                case FstaffCommon.SCHEDULER_REPORT_KIND.WeeklySun:
                    // Advances at most six days to the configured weekday, e.g. a Monday-start
                    // week ends Sunday, so nextDay is Monday and a Wednesday setting moves it two
                    // days on; if it already matches, no day is added.
                    while (nextDay.DayOfWeek != general.nextWeeklyWeek)
                    {
                        nextDay = nextDay.AddDays(1);
                    }
                    return nextDay.AddHours(parseInt(general.nextWeeklyTime));
                case FstaffCommon.SCHEDULER_REPORT_KIND.Monthly:
                    // For Monthly, nextDay is the 1st of the following month, so the configured
                    // day is taken in that month and clamped to its last day.
                    return getDayOfMonth(nextDay, general.nextMonthlyDay).AddHours(parseInt(general.nextMonthlyTime));
                case FstaffCommon.SCHEDULER_REPORT_KIND.Yearly:
                    // For Yearly, nextDay is the first day of the next yearly cycle, so the
                    // configured day falls in that cycle's first month.
                    return getDayOfMonth(nextDay, general.nextYearlyDay).AddHours(parseInt(general.nextYearlyTime));
            }
            // Any other kind yields REMOTE_FUTURE instead of a real time.
            return FstaffCommon.REMOTE_FUTURE;
        }

        /// <summary>
        /// 基準日を含む統計期間の開始日
        /// </summary>
        private static DateTime getPeriodStart(FstaffCommon.SCHEDULER_REPORT_KIND reportKind, FirewallData firewallData, DateTime date)
        {
            switch (reportKind)
            {
                case FstaffCommon.SCHEDULER_REPORT_KIND.WeeklyMon:
                    return getWeekStart(date, DayOfWeek.Monday);
                case FstaffCommon.SCHEDULER_REPORT_KIND.WeeklySun:
                    return getWeekStart(date, DayOfWeek.Sunday);
                case FstaffCommon.SCHEDULER_REPORT_KIND.Monthly:
                    return new DateTime(date.Year, date.Month, 1);
                case FstaffCommon.SCHEDULER_REPORT_KIND.Yearly:
                    // The setting is parsed and clamped to 1..12, so an unreadable value (parsed
                    // as 0) means January and 15 means December.
                    int startMonth = Math.Max(1, Math.Min(12, parseInt(firewallData.ucReportGeneralData.startYearlyMonth)));
                    DateTime start = new DateTime(date.Year, startMonth, 1);
                    // A date before this year's start month belongs to the cycle that began last
                    // year, e.g. start month 4 and a date in February give April of the previous
                    // year.
                    return (date < start) ? start.AddYears(-1) : start;
            }
            // Daily and any unlisted kind treat the date itself as the start.
            return date;
        }

        /// <summary>
        /// Moves a date by count whole periods (negative goes back); Daily and unlisted kinds move
        /// by days.
        /// </summary>
        private static DateTime addPeriod(FstaffCommon.SCHEDULER_REPORT_KIND reportKind, DateTime date, int count)
        {
            switch (reportKind)
            {
                case FstaffCommon.SCHEDULER_REPORT_KIND.WeeklyMon:
                case FstaffCommon.SCHEDULER_REPORT_KIND.WeeklySun:
                    return date.AddDays(7 * count);
                case FstaffCommon.SCHEDULER_REPORT_KIND.Monthly:
                    // AddMonths keeps the day where possible and clamps to month end otherwise;
                    // period starts are always the 1st, so they stay exact.
                    return date.AddMonths(count);
                case FstaffCommon.SCHEDULER_REPORT_KIND.Yearly:
                    return date.AddYears(count);
            }
            return date.AddDays(count);
        }

        /// <summary>
        /// Goes back to the most recent startDayOfWeek; adding 7 keeps the operand non-negative
        /// before % 7, e.g. Wednesday(3) with Monday(1) start gives 2 days back, Sunday(0) with
        /// Monday start gives 6, and a date already on the start day gives 0. Time of day is kept.
        /// </summary>
        private static DateTime getWeekStart(DateTime date, DayOfWeek startDayOfWeek)
        {
            return date.AddDays(-(((int)date.DayOfWeek - (int)startDayOfWeek + 7) % 7));
        }

        /// <summary>
        /// 月の指定日（月末を超える場合は月末）
        /// </summary>
        private static DateTime getDayOfMonth(DateTime date, string dayStr)
        {
            // The day is clamped to 1..days in that month, so 31 in February gives its last day
            // and an unreadable 0 gives the 1st.
            int day = Math.Max(1, Math.Min(DateTime.DaysInMonth(date.Year, date.Month), parseInt(dayStr)));
            return new DateTime(date.Year, date.Month, day);
        }

        /// <summary>
        /// TryParse leaves ret at 0 on null, empty or non-numeric input, so every caller must treat
        /// 0 as "not set".
        /// </summary>
        private static int parseInt(string str)
        {
            int ret;
            int.TryParse(str, out ret);
            return ret;
        }

        /// <summary>
        /// Equality rests only on the start and stop times; specifiedDate is ignored. Two nulls are
        /// equal, and one null never equals a non-null.
        /// </summary>
        public static bool isReportRangeDataEquals(ReportRangeData data1, ReportRangeData data2)
        {
            if (data1 == null || data2 == null)
            {
                return data1 == data2;
            }
            return data1.rangeStartDate == data2.rangeStartDate && data1.rangeStopDate == data2.rangeStopDate;
        }

        /// <summary>
        /// 期間指定レポートのグラフの単位（31日まで日、93日まで週、それ以上は月）
        /// </summary>
        public static LogAnalyzeOption.PeriodType getPeriodType(ReportRangeData reportRangeData)
        {
            // Counts calendar days inclusively from the dates alone, e.g. start on the 1st at
            // 00:00:00 and stop on the 31st at 23:59:59 give 30 + 1 = 31 days.
            int days = (reportRangeData.rangeStopDate.Date - reportRangeData.rangeStartDate.Date).Days + 1;
            // Up to 31 days are drawn by day, up to 93 (three 31-day months) by week, and anything
            // longer by month.
            if (days <= 31)
            {
                return LogAnalyzeOption.PeriodType.Short;
            }
            if (days <= 93)
            {
                return LogAnalyzeOption.PeriodType.Middle;
            }
            return LogAnalyzeOption.PeriodType.Long;
        }

        /// <summary>
        /// 期間内の日（yyyy/MM/dd）から、その日を含む週の見出し（週の始まりの日、期間の開始日より前なら開始日）への辞書
        /// </summary>
        public static Dictionary<string, string> getPeriodMiddeleDict(ReportRangeData reportRangeData, FirewallData firewallData)
        {
            Dictionary<string, string> dict = new Dictionary<string, string>();
            // Any startWeekly setting other than startSunday makes weeks begin on Monday.
            DayOfWeek startDayOfWeek = (firewallData.ucReportGeneralData.startWeekly == FstaffCommon.AUTO_SAVE_START_WEEKLY.startSunday) ? DayOfWeek.Sunday : DayOfWeek.Monday;
            DateTime first = reportRangeData.rangeStartDate.Date;
            // Visits every calendar day from start to stop inclusive; if the stop date is before
            // the start date, the dictionary is empty.
            for (DateTime date = first; date <= reportRangeData.rangeStopDate.Date; date = date.AddDays(1))
            {
                DateTime weekStart = getWeekStart(date, startDayOfWeek);
                // The first, partial week is labelled with the range's own start day, not a day
                // outside the range.
                if (weekStart < first)
                {
                    weekStart = first;
                }
                // Both key and value use yyyy/MM/dd; keys are distinct days, so Add never sees a
                // duplicate here.
                dict.Add(getCommonDateTime(date, "yyyy/MM/dd"), getCommonDateTime(weekStart, "yyyy/MM/dd"));
            }
            return dict;
        }

        /// <summary>
        /// 統計期間の表示文字列
        /// </summary>
        public static string getReportRangeStringForReport(SchedulerReportData schedulerReportData)
        {
            ReportRangeData range = schedulerReportData.reportRangeData;
            // Without a range, the display string is empty instead of throwing.
            if (range == null)
            {
                return string.Empty;
            }
            return getCommonDateTime(range.rangeStartDate, FstaffCommon.DATE_FORMAT_YYYY_MM_DD_HH_MM_SS) + " - " + getCommonDateTime(range.rangeStopDate, FstaffCommon.DATE_FORMAT_YYYY_MM_DD_HH_MM_SS);
        }

        #endregion

        #region レポート形式

        /// <summary>
        /// 作成するレポート形式（指定があればその形式、なければ機器の種別ごとのWord/HTML設定）
        /// </summary>
        private static List<FstaffCommon.SCHEDULER_REPORT_FORMAT> getReportFormatList(SchedulerReportData schedulerReportData, FirewallData firewallData)
        {
            // A non-empty explicit format list overrides the per-kind settings and is returned as
            // is.
            if (schedulerReportData.reportFormatList != null && schedulerReportData.reportFormatList.Count > 0)
            {
                return schedulerReportData.reportFormatList;
            }
            UCReportGeneralData general = firewallData.ucReportGeneralData;
            bool isWord = false;
            bool isHtml = false;
            // Both weekly kinds share one setting pair; an unlisted kind leaves both flags false,
            // giving an empty list.
            switch (schedulerReportData.reportKind)
            {
                case FstaffCommon.SCHEDULER_REPORT_KIND.Daily:
                    isWord = general.dailyWord;
                    isHtml = general.dailyHtml;
                    break;
                case FstaffCommon.SCHEDULER_REPORT_KIND.WeeklyMon:
                case FstaffCommon.SCHEDULER_REPORT_KIND.WeeklySun:
                    isWord = general.weeklyWord;
                    isHtml = general.weeklyHtml;
                    break;
                case FstaffCommon.SCHEDULER_REPORT_KIND.Monthly:
                    isWord = general.monthlyWord;
                    isHtml = general.monthlyHtml;
                    break;
                case FstaffCommon.SCHEDULER_REPORT_KIND.Yearly:
                    isWord = general.yearlyWord;
                    isHtml = general.yearlyHtml;
                    break;
            }
            List<FstaffCommon.SCHEDULER_REPORT_FORMAT> list = new List<FstaffCommon.SCHEDULER_REPORT_FORMAT>();
            // Word is added before Html, so getReportFormatStr lists Word first.
            if (isWord)
            {
                list.Add(FstaffCommon.SCHEDULER_REPORT_FORMAT.Word);
            }
            if (isHtml)
            {
                list.Add(FstaffCommon.SCHEDULER_REPORT_FORMAT.Html);
            }
            return list;
        }

        public static void checkReportFileFormat(SchedulerReportData schedulerReportData, FirewallData firewallData, ref bool isWordReport, ref bool isHtmlReport)
        {
            List<FstaffCommon.SCHEDULER_REPORT_FORMAT> list = getReportFormatList(schedulerReportData, firewallData);
            // Both flags end false when no format is configured.
            isWordReport = list.Contains(FstaffCommon.SCHEDULER_REPORT_FORMAT.Word);
            isHtmlReport = list.Contains(FstaffCommon.SCHEDULER_REPORT_FORMAT.Html);
        }

        /// <summary>
        /// 作成するレポート形式の表示文字列（例: Word,Html）
        /// </summary>
        public static string getReportFormatStr(SchedulerReportData schedulerReportData, FirewallData firewallData)
        {
            List<string> names = new List<string>();
            foreach (FstaffCommon.SCHEDULER_REPORT_FORMAT format in getReportFormatList(schedulerReportData, firewallData))
            {
                // Enum ToString yields member names, so both formats give "Word,Html".
                names.Add(format.ToString());
            }
            return listToString(names, ",");
        }

        #endregion

        #region レポートのファイル名

        /// <summary>
        /// 集計途中ファイル名（統計期間・生成タイプ・レポート種別の接尾辞）
        /// </summary>
        public static string getPreSummaryFileFromRange(LogAnalyzeOption logOption, SchedulerReportData schedulerReportData, string postfix, FirewallData firewallData)
        {
            // Unlike the display string, this requires a non-null range. The result is start,
            // delimiter, stop, delimiter, the numeric value of reportGenType, then postfix.
            ReportRangeData range = schedulerReportData.reportRangeData;
            return getCommonDateTime(range.rangeStartDate, FstaffCommon.DATE_FORMAT_YYYY_MM_DD_HH_MM_SS3) + FstaffCommon.SIW_FILE_DELIM_CHAR
                + getCommonDateTime(range.rangeStopDate, FstaffCommon.DATE_FORMAT_YYYY_MM_DD_HH_MM_SS3) + FstaffCommon.SIW_FILE_DELIM_CHAR
                + (int)logOption.reportGenType + postfix;
        }

        /// <summary>
        /// Each Word getter here differs only in which report-type string from the file settings it
        /// substitutes into the shared Word format.
        /// </summary>
        public static string getOperationReportFileName(LogAnalyzeOption logOption)
        {
            return getWordReportFileName(logOption, logOption.optionData.ucReportFileData.wordTypeNor);
        }

        public static string getSecurityReportFileName(LogAnalyzeOption logOption)
        {
            return getWordReportFileName(logOption, logOption.optionData.ucReportFileData.wordTypeSec);
        }

        public static string getTrafficReportFileName(LogAnalyzeOption logOption)
        {
            return getWordReportFileName(logOption, logOption.optionData.ucReportFileData.wordTypeTra);
        }

        public static string getAppPasReportFileName(LogAnalyzeOption logOption)
        {
            return getWordReportFileName(logOption, logOption.optionData.ucReportFileData.wordTypeAppPas);
        }

        public static string getAppEscReportFileName(LogAnalyzeOption logOption)
        {
            return getWordReportFileName(logOption, logOption.optionData.ucReportFileData.wordTypeAppEsc);
        }

        public static string getAppOcrReportFileName(LogAnalyzeOption logOption)
        {
            return getWordReportFileName(logOption, logOption.optionData.ucReportFileData.wordTypeAppOcr);
        }

        /// <summary>
        /// The HTML getters mirror the Word ones, taking the HTML type strings and producing a
        /// folder name with no extension.
        /// </summary>
        public static string getHtmlOperationReportFolderName(LogAnalyzeOption logOption)
        {
            return getHtmlReportFolderName(logOption, logOption.optionData.ucReportFileData.htmlTypeNor);
        }

        public static string getHtmlSecurityReportFolderName(LogAnalyzeOption logOption)
        {
            return getHtmlReportFolderName(logOption, logOption.optionData.ucReportFileData.htmlTypeSec);
        }

        public static string getHtmlTrafficReportFolderName(LogAnalyzeOption logOption)
        {
            return getHtmlReportFolderName(logOption, logOption.optionData.ucReportFileData.htmlTypeTra);
        }

        public static string getHtmlApplicationPassReportFolderName(LogAnalyzeOption logOption)
        {
            return getHtmlReportFolderName(logOption, logOption.optionData.ucReportFileData.htmlTypeAppPas);
        }

        public static string getHtmlApplicationEscapeReportFolderName(LogAnalyzeOption logOption)
        {
            return getHtmlReportFolderName(logOption, logOption.optionData.ucReportFileData.htmlTypeAppEsc);
        }

        public static string getHtmlApplicationOccurReportFolderName(LogAnalyzeOption logOption)
        {
            return getHtmlReportFolderName(logOption, logOption.optionData.ucReportFileData.htmlTypeAppOcr);
        }

        /// <summary>
        /// Wordレポートのファイル名（UCReportFileDataの書式の置換文字列を置き換え、.docxを付ける）
        /// </summary>
        private static string getWordReportFileName(LogAnalyzeOption logOption, string typeStr)
        {
            UCReportFileData fileData = logOption.optionData.ucReportFileData;
            // Filter versus normal report and period versus fixed interval together select one of
            // four format strings.
            bool isPeriod = logOption.reportInterval == LogAnalyzeOption.ReportInterval.period;
            string format;
            if (logOption.isFilterReport)
            {
                format = isPeriod ? fileData.wordFNameFilterPeriod : fileData.wordFNameFilter;
            }
            else
            {
                format = isPeriod ? fileData.wordFNamePeriod : fileData.wordFName;
            }
            string interval = getIntervalStr(logOption.reportInterval, fileData.wordIntervalDay, fileData.wordIntervalWeek, fileData.wordIntervalMonth, fileData.wordIntervalYear, fileData.wordIntervalPeriod);
            // true makes getFilterStr prefer the filter's specified Word file name.
            string filterWord = getFilterStr(logOption, true);
            // The extension is appended after replacement, so the character stripping never
            // touches it.
            return replaceReportFileName(format, logOption, typeStr, interval, filterWord) + FstaffCommon.EXTENSION_DOCX;
        }

        /// <summary>
        /// HTMLレポートのフォルダ名（UCReportFileDataの書式の置換文字列を置き換える）
        /// </summary>
        private static string getHtmlReportFolderName(LogAnalyzeOption logOption, string typeStr)
        {
            UCReportFileData fileData = logOption.optionData.ucReportFileData;
            bool isPeriod = logOption.reportInterval == LogAnalyzeOption.ReportInterval.period;
            string format;
            if (logOption.isFilterReport)
            {
                format = isPeriod ? fileData.htmlFolderFilterPeriod : fileData.htmlFolderFilter;
            }
            else
            {
                format = isPeriod ? fileData.htmlFolderPeriod : fileData.htmlFolder;
            }
            string interval = getIntervalStr(logOption.reportInterval, fileData.htmlIntervalDay, fileData.htmlIntervalWeek, fileData.htmlIntervalMonth, fileData.htmlIntervalYear, fileData.htmlIntervalPeriod);
            // false makes getFilterStr prefer the filter's specified HTML folder name.
            string filterWord = getFilterStr(logOption, false);
            return replaceReportFileName(format, logOption, typeStr, interval, filterWord);
        }

        private static string replaceReportFileName(string format, LogAnalyzeOption logOption, string typeStr, string interval, string filterWord)
        {
            string str = format;
            // The first placeholder set takes the range start and the second set the range stop,
            // each at several year, month and day widths.
            str = replaceDateStr(str, logOption.rangeStart, FstaffCommon.REPLACE_WORD_DATE_YYYY1, FstaffCommon.REPLACE_WORD_DATE_YY1, FstaffCommon.REPLACE_WORD_DATE_MM1,
                FstaffCommon.REPLACE_WORD_DATE_M1, FstaffCommon.REPLACE_WORD_DATE_DD1, FstaffCommon.REPLACE_WORD_DATE_D1);
            str = replaceDateStr(str, logOption.rangeStop, FstaffCommon.REPLACE_WORD_DATE_YYYY2, FstaffCommon.REPLACE_WORD_DATE_YY2, FstaffCommon.REPLACE_WORD_DATE_MM2,
                FstaffCommon.REPLACE_WORD_DATE_M2, FstaffCommon.REPLACE_WORD_DATE_DD2, FstaffCommon.REPLACE_WORD_DATE_D2);
            // This runs after both numbered sets, so those placeholders are already filled when
            // the start-date-only overload runs.
            str = replaceDateStr(str, logOption.rangeStart);
            str = str.Replace(FstaffCommon.REPLACE_WORD_REPORT_INTERVAL, interval);
            str = str.Replace(FstaffCommon.REPLACE_WORD_REPORT_TYPE2, typeStr);
            // Both filter placeholders receive the same text; for non-filter reports it is empty,
            // so they simply disappear.
            str = str.Replace(FstaffCommon.REPLACE_WORD_FILTER_WORD, filterWord);
            str = str.Replace(FstaffCommon.REPLACE_WORD_FILTER_HTML, filterWord);
            // ファイル名に使えない文字を除く
            foreach (char c in System.IO.Path.GetInvalidFileNameChars())
            {
                str = str.Replace(c.ToString(), "");
            }
            return str;
        }

        private static string getIntervalStr(LogAnalyzeOption.ReportInterval reportInterval, string day, string week, string month, string year, string period)
        {
            // Each fixed interval picks its own label; period and any unlisted value fall through
            // to the period label.
            switch (reportInterval)
            {
                case LogAnalyzeOption.ReportInterval.daily:
                    return day;
                case LogAnalyzeOption.ReportInterval.weekly:
                    return week;
                case LogAnalyzeOption.ReportInterval.monthly:
                    return month;
                case LogAnalyzeOption.ReportInterval.yearly:
                    return year;
            }
            return period;
        }

        /// <summary>
        /// フィルターレポートの名前（ファイル・フォルダ名の指定があればその名前、なければフィルター名）
        /// </summary>
        private static string getFilterStr(LogAnalyzeOption logOption, bool isWord)
        {
            UCReportFilterData filterData = logOption.ucReportFilterData;
            // Normal reports and filter reports without filter data contribute no filter text.
            if (!logOption.isFilterReport || filterData == null)
            {
                return string.Empty;
            }
            // A specified file or folder name is used only when it is non-empty; otherwise the
            // filter's own name is used.
            if (filterData.isFileFolderSpecify)
            {
                string name = isWord ? filterData.wordFile : filterData.htmlFolder;
                if (name != null && name.Length > 0)
                {
                    return name;
                }
            }
            return filterData.filterName;
        }

        #endregion

        #region レポートのタイトル・項目

        /// <summary>
        /// レポート種別の表示名
        /// </summary>
        public static string getReportIdentifyName(FstaffCommon.REPORT_IDENTIFY_TYPE repType)
        {
            // An unlisted type gets an empty display name.
            switch (repType)
            {
                case FstaffCommon.REPORT_IDENTIFY_TYPE.Nor:
                    return FstaffMLStatic.MW.WORD_PERMIT_COMMUNI;
                case FstaffCommon.REPORT_IDENTIFY_TYPE.Sec:
                    return FstaffMLStatic.MW.WORD_BLOCK_COMMUNI;
                case FstaffCommon.REPORT_IDENTIFY_TYPE.Tra:
                    return FstaffMLStatic.MW.WORD_COMMUNI;
                case FstaffCommon.REPORT_IDENTIFY_TYPE.AppPas:
                    return FstaffMLStatic.MW.WORD_APP_PAS;
                case FstaffCommon.REPORT_IDENTIFY_TYPE.AppEsc:
                    return FstaffMLStatic.MW.WORD_APP_ESC;
                case FstaffCommon.REPORT_IDENTIFY_TYPE.AppOcr:
                    return FstaffMLStatic.MW.WORD_APPLI;
            }
            return string.Empty;
        }

        /// <summary>
        /// レポートのタイトル行（フィルターレポートはフィルターのタイトル、それ以外は表紙のタイトル）。空の場合も1行返す
        /// </summary>
        public static List<string> getReportTitle(FirewallData firewallData, GraphData2.REPORT_GEN_TYPE genType, FstaffCommon.REPORT_IDENTIFY_TYPE repType)
        {
            List<string> ret = new List<string>();
            // The filter index is genType's offset from FilterReport1, so FilterReport1 maps to
            // entry 0 of the filter list.
            int filterIdx = (int)genType - (int)GraphData2.REPORT_GEN_TYPE.FilterReport1;
            // DefaultReport, or an index past the end of the filter list, falls back to the cover
            // title for repType.
            if (genType != GraphData2.REPORT_GEN_TYPE.DefaultReport && filterIdx < firewallData.ucReportFilterDataLst.Count)
            {
                string title = firewallData.ucReportFilterDataLst[filterIdx].reportTitle;
                if (title != null && title.Length > 0)
                {
                    // A multi-line filter title becomes one entry per CRLF-separated line, with
                    // empty lines kept.
                    ret.AddRange(title.Split(new string[] { FstaffCommon.CRLF }, StringSplitOptions.None));
                }
            }
            else
            {
                ReportCoverData cover = null;
                UCReportGeneralData general = firewallData.ucReportGeneralData;
                switch (repType)
                {
                    case FstaffCommon.REPORT_IDENTIFY_TYPE.Nor:
                        cover = general.reportCoverOpe;
                        break;
                    case FstaffCommon.REPORT_IDENTIFY_TYPE.Sec:
                        cover = general.reportCoverSec;
                        break;
                    case FstaffCommon.REPORT_IDENTIFY_TYPE.Tra:
                        cover = general.reportCoverTra;
                        break;
                    case FstaffCommon.REPORT_IDENTIFY_TYPE.AppPas:
                        cover = general.reportCoverAppPas;
                        break;
                    case FstaffCommon.REPORT_IDENTIFY_TYPE.AppEsc:
                        cover = general.reportCoverAppEsc;
                        break;
                    case FstaffCommon.REPORT_IDENTIFY_TYPE.AppOcr:
                        cover = general.reportCoverAppOcr;
                        break;
                }
                // A missing cover or title simply leaves the list empty here.
                if (cover != null && cover.title != null)
                {
                    ret.AddRange(cover.title);
                }
            }
            // At least one (possibly empty) line is always returned, so callers can read the first
            // entry without a count check.
            if (ret.Count == 0)
            {
                ret.Add(string.Empty);
            }
            return ret;
        }

        /// <summary>
        /// レポート項目を出力しない設定にする
        /// </summary>
        public static void setOffItems(FirewallData firewallData, FstaffGui.REPORT_TITLE_OMIT[] titles)
        {
            UCReportItemData itemData = firewallData.ucReportItemData;
            if (itemData == null)
            {
                return;
            }
            List<FstaffGui.REPORT_TITLE_OMIT> titleList = new List<FstaffGui.REPORT_TITLE_OMIT>(titles);
            // The first pass clears every item in reportItemList whose title is among those given.
            foreach (ReportStateData rsd in itemData.reportItemList)
            {
                if (titleList.Contains(rsd.title))
                {
                    rsd.isValid = false;
                }
            }
            // The second pass also clears any item getReportItemData returns for each title;
            // clearing one already cleared changes nothing.
            foreach (FstaffGui.REPORT_TITLE_OMIT title in titles)
            {
                ReportStateData rsd = itemData.getReportItemData(title);
                if (rsd != null)
                {
                    rsd.isValid = false;
                }
            }
        }

        /// <summary>
        /// ライセンスが無効な機器の一覧（機器名[FWID]をカンマ区切り）
        /// </summary>
        public static string getInvalidLicenseFwString(List<FirewallData> firewallDataList)
        {
            // Every device passed in is listed without any license check, so callers must pass
            // only the devices to report; a null list gives the listToString result for no names.
            List<string> names = new List<string>();
            if (firewallDataList != null)
            {
                foreach (FirewallData fd in firewallDataList)
                {
                    names.Add(fd.ucBaseData.firewallName + "[" + fd.fwId + "]");
                }
            }
            // Entries look like name[FWID], joined by MAIL_ADDR_DELIM followed by a space.
            return listToString(names, FstaffCommon.MAIL_ADDR_DELIM + " ");
        }

        #endregion
    }
}

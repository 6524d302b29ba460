/*
 * Holds the scheduler's saved state for several firewall devices and applies changes to it.
 * SchedulerManagementData is the list-based form, and SchedulerManagementDataMain is the same data
 * keyed by device ID in a dictionary; each converts into the other. Each SchedulerFWData groups a
 * device's daily, weekly, monthly, yearly and immediate report records, its support-limit entries
 * and its archive timing. SchedulerReportData works out report ranges through FstaffUtil from the
 * device settings. SchedulerOption carries one requested change, chosen by its TYPE value,
 * together with the data it needs, and writes that change into a SchedulerManagementDataMain.
 */
using System;
using System.Collections.Generic;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    /// <summary>
    /// スケジューラファイル管理データクラス
    /// </summary>
    public class SchedulerManagementData
    {
        /// <summary>
        /// ハードディスク消耗度次回管理データ
        /// </summary>
        public NextMgmgData hddRemainNextData { get; set; }
        /// <summary>
        /// 個別処理設定チェック次回管理データ
        /// </summary>
        public NextMgmgData dailyExecNextData { get; set; }
        /// <summary>
        /// サポート期間次回管理データ
        /// </summary>
        public NextMgmgData supportLimitNextData { get; set; }
        /// <summary>
        /// 一機器分スケジューラデータリスト
        /// </summary>
        public List<SchedulerFWData> schedulerFWDataList { get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SchedulerManagementData()
        {
            // Every member gets a fresh object, so a newly built instance can be filled and read
            // at once. SchedulerManagementDataMain's constructor copies these references and reads
            // the list's Count, so they need to be non-null there.
            hddRemainNextData = new NextMgmgData();
            dailyExecNextData = new NextMgmgData();
            supportLimitNextData = new NextMgmgData();
            schedulerFWDataList = new List<SchedulerFWData>();
        }
    }

    /// <summary>
    /// スケジューラー(Form)で保持するデータクラス(Hash)
    /// </summary>
    public class SchedulerManagementDataMain
    {
        /// <summary>
        /// ハードディスク消耗度次回管理データ
        /// </summary>
        public NextMgmgData hddRemainNextData { get; set; }
        /// <summary>
        /// 個別処理設定チェック次回管理データ
        /// </summary>
        public NextMgmgData dailyExecNextData { get; set; }
        /// <summary>
        /// サポート期間次回管理データ
        /// </summary>
        public NextMgmgData supportLimitNextData { get; set; }
        /// <summary>
        /// 一機器分スケジューラデータリスト
        /// </summary>
        public Dictionary<string, SchedulerFWData> schedulerFWDataDict { get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SchedulerManagementDataMain(SchedulerManagementData schedulerManagementData)
        {
            // Everything is built in initDefault. With a null argument the result is an empty
            // dictionary, and the three next-management properties stay null.
            initDefault(schedulerManagementData);
        }

        /// <summary>
        /// 初期化
        /// </summary>
        /// <param name="schedulerManagementData">スケジューラファイル管理データ</param>
        private void initDefault(SchedulerManagementData schedulerManagementData)
        {
            // The dictionary is created before the null check. Even a null source therefore leaves
            // a non-null, empty dictionary for isContainsKey, removeData and the SchedulerOption
            // methods to use.
            schedulerFWDataDict = new Dictionary<string, SchedulerFWData>();

            if (schedulerManagementData == null)
            {
                return;
            }

            // These are reference assignments of class instances. An executed-date update made
            // through this object also changes the NextMgmgData held by the source
            // SchedulerManagementData, and the reverse is true as well.
            hddRemainNextData = schedulerManagementData.hddRemainNextData;
            dailyExecNextData = schedulerManagementData.dailyExecNextData;
            supportLimitNextData = schedulerManagementData.supportLimitNextData;

            // Each list entry goes in under its fwId. The SchedulerFWData objects are the same
            // instances as in the list, not copies.
            for (int i = 0; i < schedulerManagementData.schedulerFWDataList.Count; i++)
            {
                SchedulerFWData schedulerFWData = schedulerManagementData.schedulerFWDataList[i];
                string fwId = schedulerFWData.fwId;

                // When IDs repeat, the first entry wins. For a list [A with fwId "x", B with fwId
                // "x"], only A is stored, and B does not come back from
                // getSchedulerManagementData. A null fwId would make ContainsKey throw
                // ArgumentNullException.
                if (!schedulerFWDataDict.ContainsKey(fwId))
                {
                    schedulerFWDataDict.Add(fwId, schedulerFWData);
                }
            }
        }

        /// <summary>
        /// スケジューラファイル管理データ式のデータを返す
        /// </summary>
        /// <returns></returns>
        public SchedulerManagementData getSchedulerManagementData()
        {
            // Builds the list form back from the dictionary. The constructor's own NextMgmgData
            // objects are replaced at once by this instance's references.
            SchedulerManagementData schedulerManagementData = new SchedulerManagementData();
            // This shares references again, so the returned object and this one point at the same
            // next-management data.
            schedulerManagementData.hddRemainNextData = hddRemainNextData;
            schedulerManagementData.dailyExecNextData = dailyExecNextData;
            schedulerManagementData.supportLimitNextData = supportLimitNextData;

            // Each dictionary value is appended once, in the dictionary's enumeration order. IDs
            // that were dropped as duplicates on the way in cannot reappear.
            foreach (KeyValuePair<string, SchedulerFWData> kvp in schedulerFWDataDict)
            {
                schedulerManagementData.schedulerFWDataList.Add(kvp.Value);
            }

            return schedulerManagementData;
        }

        /// <summary>
        /// 指定されたキーがFW管理情報に存在するかを存在する場合はtrueを、存在しない場合はfalseを返す。
        /// </summary>
        /// <param name="fwId">機器のFWID</param>
        /// <returns>指定されたキーがFW管理情報に存在する場合はtrueを、存在しない場合はfalseを返します。</returns>
        public bool isContainsKey(string fwId)
        {
            // The null test comes first because Dictionary.ContainsKey throws
            // ArgumentNullException for a null key. A null fwId therefore gives false.
            if (fwId != null && schedulerFWDataDict.ContainsKey(fwId))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Deletes the device entry for fwId. A null or absent ID leaves the dictionary unchanged.
        /// </summary>
        public void removeData(string fwId)
        {
            // This uses the same null guard as isContainsKey, so a null ID never reaches the
            // dictionary.
            if (fwId != null && schedulerFWDataDict.ContainsKey(fwId))
            {
                schedulerFWDataDict.Remove(fwId);
            }
        }

        /// <summary>
        /// Stamps the current local time into the NextMgmgData object. That object is shared with
        /// the source SchedulerManagementData, so that object sees the same time.
        /// </summary>
        public void updateHddRemainExecutedDate()
        {
            hddRemainNextData.executedDate = DateTime.Now;
        }

        /// <summary>
        /// Same as updateHddRemainExecutedDate, but for the daily-exec next-management data.
        /// </summary>
        public void updateDailyExecExecutedDate()
        {
            dailyExecNextData.executedDate = DateTime.Now;
        }

        /// <summary>
        /// Same as updateHddRemainExecutedDate, but for the support-limit next-management data.
        /// </summary>
        public void updateSupportLimitExecutedDate()
        {
            supportLimitNextData.executedDate = DateTime.Now;
        }
    }

    /// <summary>
    /// 一機器分のスケジューラファイル管理データクラス
    /// </summary>
    public class SchedulerFWData
    {
        /// <summary>
        /// FWID
        /// </summary>
        public string fwId { get; set; }
        /// <summary>
        /// 日時統計レポート
        /// </summary>
        public SchedulerReportData dailySchedulerReportData { get; set; }
        /// <summary>
        /// 週間統計レポート
        /// </summary>
        public SchedulerReportData weeklySchedulerReportData { get; set; }
        /// <summary>
        /// 月間統計レポート
        /// </summary>
        public SchedulerReportData monthlySchedulerReportData { get; set; }
        /// <summary>
        /// 年間統計レポート
        /// </summary>
        public SchedulerReportData yearlySchedulerReportData { get; set; }
        /// <summary>
        /// 即時統計レポートリスト
        /// </summary>
        public List<SchedulerReportData> immediateSchedulerReportDataList { get; set; }
        /// <summary>
        /// サポート期間リスト
        /// </summary>
        public List<SupportLimitData> supportLimitDataList { get; set; }
        /// <summary>
        /// 自動アーカイブ次回管理データ
        /// </summary>
        public NextMgmgData syslogBackupNextData { get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SchedulerFWData()
        {
            // Only the two lists and the archive timing are created here. The four periodic report
            // properties stay null until init runs.
            immediateSchedulerReportDataList = new List<SchedulerReportData>();
            supportLimitDataList = new List<SupportLimitData>();
            syslogBackupNextData = new NextMgmgData();
        }

        /// <summary>
        /// Sets the device ID from firewallData and builds the four periodic report records in Auto
        /// mode. The immediate-report list and the support-limit list are left as the constructor
        /// made them.
        /// </summary>
        public void init(FirewallData firewallData, OptionData optionData)
        {
            fwId = firewallData.fwId;

            // Each report is created and then given its kind through init. That order matters
            // because init computes the range from reportKind.
            dailySchedulerReportData = new SchedulerReportData();
            dailySchedulerReportData.init(FstaffCommon.SCHEDULER_REPORT_KIND.Daily, firewallData);
            weeklySchedulerReportData = new SchedulerReportData();

            // The weekly kind follows the week-start setting. If that setting is neither
            // startMonday nor startSunday, the weekly object exists but init is never called, so
            // its reportRangeData stays null and retry stays 0.
            if (firewallData.ucReportGeneralData.startWeekly == FstaffCommon.AUTO_SAVE_START_WEEKLY.startMonday)
            {
                weeklySchedulerReportData.init(FstaffCommon.SCHEDULER_REPORT_KIND.WeeklyMon, firewallData);
            }
            else if (firewallData.ucReportGeneralData.startWeekly == FstaffCommon.AUTO_SAVE_START_WEEKLY.startSunday)
            {
                weeklySchedulerReportData.init(FstaffCommon.SCHEDULER_REPORT_KIND.WeeklySun, firewallData);
            }

            // Monthly and yearly records are always built, whatever the week-start setting.
            monthlySchedulerReportData = new SchedulerReportData();
            monthlySchedulerReportData.init(FstaffCommon.SCHEDULER_REPORT_KIND.Monthly, firewallData);
            yearlySchedulerReportData = new SchedulerReportData();
            yearlySchedulerReportData.init(FstaffCommon.SCHEDULER_REPORT_KIND.Yearly, firewallData);
        }

        /// <summary>
        /// 自動アーカイブ次回管理データ実行日更新
        /// </summary>
        public void updateSyslogBackupExecutedDate()
        {
            syslogBackupNextData.executedDate = DateTime.Now;
        }
    }

    /// <summary>
    /// 統計レポート情報を保持するデータクラス
    /// </summary>
    public class SchedulerReportData
    {
        /// <summary>
        /// 統計レポートの種別
        /// </summary>
        public FstaffCommon.SCHEDULER_REPORT_KIND reportKind { get; set; }
        /// <summary>
        /// 統計レポートの生成方法
        /// </summary>
        public FstaffCommon.SCHEDULER_REPORT_TYPE generateType { get; set; }
        /// <summary>
        /// 統計レポートの状態
        /// </summary>
        public FstaffCommon.SCHEDULER_REPORT_STATUS reportStatus { get; set; }
        /// <summary>
        /// 統計期間情報
        /// </summary>
        public ReportRangeData reportRangeData { get; set; }
        /// <summary>
        /// 統計レポートの実行開始日時
        /// </summary>
        public DateTime startDate { get; set; }
        /// <summary>
        /// 統計レポートの実行終了日時
        /// </summary>
        public DateTime endDate { get; set; }
        /// <summary>
        /// 次回の統計レポートの実行日時
        /// </summary>
        public DateTime nextDate { get; set; }
        /// <summary>
        /// リトライ回数
        /// </summary>
        public int retry { get; set; }
        /// <summary>
        /// レポートフォーマットリスト
        /// </summary>
        public List<FstaffCommon.SCHEDULER_REPORT_FORMAT> reportFormatList { get; set; }

        /// <summary>
        /// 初期化
        /// </summary>
        /// <param name="kind">統計レポートの種別</param>
        /// <param name="firewallData">一機器分の機器情報データ</param>
        public void init(FstaffCommon.SCHEDULER_REPORT_KIND kind, FirewallData firewallData)
        {
            // reportKind must be set before updateReportRangeAndNextDate, because that method
            // decides from reportKind whether to compute a range at all.
            reportKind = kind;
            generateType = FstaffCommon.SCHEDULER_REPORT_TYPE.Auto;
            reportStatus = FstaffCommon.SCHEDULER_REPORT_STATUS.Wait;
            // Computes reportRangeData and nextDate, and also resets retry to 2 itself. The
            // assignment on the next line repeats that value.
            updateReportRangeAndNextDate(firewallData);
            retry = 2;
        }

        /// <summary>
        /// 初期化
        /// </summary>
        /// <param name="kind">統計レポートの種別</param>
        /// <param name="firewallData">機器情報データ</param>
        /// <param name="baseDate">基準日</param>
        /// <param name="reportFormatList">レポートフォーマットリスト</param>
        public void init(FstaffCommon.SCHEDULER_REPORT_KIND kind, FirewallData firewallData, DateTime baseDate, List<FstaffCommon.SCHEDULER_REPORT_FORMAT> reportFormatList)
        {
            // Manual setup for a report built for a chosen base date instead of the current time.
            // The caller supplies the formats.
            reportKind = kind;
            generateType = FstaffCommon.SCHEDULER_REPORT_TYPE.Manual;
            reportStatus = FstaffCommon.SCHEDULER_REPORT_STATUS.Wait;
            // The range comes from getRange using the caller's baseDate. For example, a Monthly
            // kind with a base date inside a given month gets whatever range getRange returns for
            // that date.
            reportRangeData = FstaffUtil.getRange(reportKind, firewallData, baseDate);
            // nextDate is set to the REMOTE_FUTURE constant here rather than to a computed run
            // time.
            nextDate = FstaffCommon.REMOTE_FUTURE;
            retry = 2;
            // The caller's list reference is stored, not a copy, so later changes to that list
            // show up here.
            this.reportFormatList = reportFormatList;
        }

        /// <summary>
        /// 初期化
        /// </summary>
        /// <param name="firewallData">機器情報データ</param>
        /// <param name="data">統計期間情報</param>
        /// <param name="reportFormatList">レポートフォーマットリスト</param>
        public void initForPeriod(FirewallData firewallData, ReportRangeData data, List<FstaffCommon.SCHEDULER_REPORT_FORMAT> reportFormatList)
        {
            // The Period kind matches none of the cases tested in updateReportRangeAndNextDate. A
            // later call there leaves this supplied range untouched and only resets nextDate and
            // retry.
            reportKind = FstaffCommon.SCHEDULER_REPORT_KIND.Period;
            generateType = FstaffCommon.SCHEDULER_REPORT_TYPE.Manual;
            reportStatus = FstaffCommon.SCHEDULER_REPORT_STATUS.Wait;
            reportRangeData = data;
            nextDate = FstaffCommon.REMOTE_FUTURE;
            retry = 2;
            this.reportFormatList = reportFormatList;
        }

        /// <summary>
        /// 次の統計レポートの実行日を更新する
        /// </summary>
        /// <param name="firewallData">機器情報データ</param>
        public void updateReportRangeAndNextDate(FirewallData firewallData)
        {
            // Non-GUI path: there is no previous-range check and no old device data.
            updateReportRangeAndNextDate(firewallData, false);
        }

        /// <summary>
        /// 次の統計レポートの実行日を更新する
        /// </summary>
        /// <param name="firewallData">機器情報データ</param>
        /// <param name="isChangeFromGUI">GUIから変更されたかどうか</param>
        public void updateReportRangeAndNextDate(FirewallData firewallData, bool isChangeFromGUI)
        {
            // Passes null as the old device data, which getBaseDate replaces with firewallData
            // when it needs one.
            updateReportRangeAndNextDate(firewallData, null, isChangeFromGUI);
        }

        /// <summary>
        /// 次の統計レポートの実行日を更新する
        /// </summary>
        /// <param name="firewallData">機器情報データ</param>
        /// <param name="isChangeFromGUI">GUIから変更されたかどうか</param>
        public void updateReportRangeAndNextDate(FirewallData firewallData, FirewallData oldFirewallData, bool isChangeFromGUI)
        {
            // A range is computed only when the record's kind is switched on in the device
            // settings. Either weekly kind follows the weekly flag. For example, a Monthly record
            // with monthly false goes to the else branch, keeps its old range, and still gets
            // nextDate and retry reset.
            if ((reportKind == FstaffCommon.SCHEDULER_REPORT_KIND.Daily && firewallData.ucReportGeneralData.daily == true) ||
                 ((reportKind == FstaffCommon.SCHEDULER_REPORT_KIND.WeeklySun || reportKind == FstaffCommon.SCHEDULER_REPORT_KIND.WeeklyMon) && firewallData.ucReportGeneralData.weekly == true) ||
                 ((reportKind == FstaffCommon.SCHEDULER_REPORT_KIND.Monthly && firewallData.ucReportGeneralData.monthly == true) ||
                 (reportKind == FstaffCommon.SCHEDULER_REPORT_KIND.Yearly && firewallData.ucReportGeneralData.yearly == true)))
            {
                // This is called with false, so it returns DateTime.Now. For weekly records it can
                // first rewrite reportKind to match the current week-start setting, so it must run
                // before getRange.
                DateTime baseDate = getBaseDate(firewallData, oldFirewallData, false);
                // This uses the possibly rewritten kind. A WeeklyMon record whose device now
                // starts weeks on Sunday becomes WeeklySun, and its range is computed for
                // Sunday-start weeks.
                reportRangeData = FstaffUtil.getRange(reportKind, firewallData, baseDate);

                // GUI changes also check the previous range. The one just computed may already be
                // past a range that has not run yet.
                if (isChangeFromGUI)
                {
                    // 値はすでにセット済のため、再度getNextDateした場合取得できない値となる。
                    // 統計スケジューラの設定変更中統計レポートが実行された場合、期間誤り、タイムスタンプ誤りのレポートが作成されることがある。
                    // 起動直後からスケジューラー初期設定までの間の初回統計レポート行われた際発生
                    // 現状は対応しない為、統計レポート実行誤差を解消するため特殊な設定
                    ReportRangeData prevReportRangeData = FstaffUtil.getPreviousRange(reportKind, reportRangeData);
                    // This is the run time getNextDate gives for the previous range. It is held in
                    // a local that exists only inside this block.
                    DateTime nextDate = FstaffUtil.getNextDate(reportKind, firewallData, prevReportRangeData);
                    // If that run time is still ahead, the previous range is put back. For
                    // example, if getNextDate returns 00:10 for yesterday's daily range and it is
                    // now 00:05, yesterday's range is kept rather than today's.
                    if (DateTime.Now.CompareTo(nextDate) < 0)
                    {
                        reportRangeData = prevReportRangeData;
                    }
                }
                // Whether or not the range changed, the nextDate property is set to the
                // REMOTE_FUTURE constant.
                nextDate = FstaffCommon.REMOTE_FUTURE;
            }
            else
            {
                // Disabled kinds, Period records and any other kind keep their current
                // reportRangeData.
                nextDate = FstaffCommon.REMOTE_FUTURE;
            }
            // Every call resets retry to 2. This applies to both branches and to all callers.
            retry = 2;
        }

        /// <summary>
        /// 統計期間情報が設定変更で変更された場合を考慮した期間判断
        /// </summary>
        /// <param name="firewallData"></param>
        /// <param name="baseDate"></param>
        /// <returns></returns>
        public bool isSpecialRange(FirewallData firewallData, DateTime baseDate)
        {
            // 統計期間が取得できていない場合は、対象外のためfalseを返却
            if (reportRangeData == null)
            {
                // Without a range there is no window to test. getBaseDate then falls back to the
                // current time.
                return false;
            }
            bool flg = false;

            // This is the next run time for the current range and is the exclusive upper bound of
            // the window.
            DateTime nextDate = FstaffUtil.getNextDate(reportKind, firewallData, reportRangeData);
            DateTime stopDate = reportRangeData.rangeStopDate;
            // The window opens one second after the range's stop time. A range stopping at
            // 23:59:59 gives a window that opens at 00:00:00 the next day.
            stopDate = stopDate.AddSeconds(1); // +1秒

            // Half-open test, stopDate <= baseDate < nextDate. With a stop of 23:59:59 and a next
            // time of 00:10, a base date of 00:05 is inside the window, and exactly 00:10 is not.
            if ((0 <= baseDate.CompareTo(stopDate)) && baseDate.CompareTo(nextDate) < 0)
            {
                flg = true;
            }
            return flg;
        }

        /// <summary>
        ///基準日取得
        /// </summary>
        /// <param name="firewallData">機器情報データ</param>
        /// <param name="isChangeFromGUI">GUIから変更されたかどうか</param>
        private DateTime getBaseDate(FirewallData firewallData, bool isChangeFromGUI)
        {
            // Two-argument form with no old device data.
            return getBaseDate(firewallData, null, isChangeFromGUI);
        }

        /// <summary>
        ///基準日取得
        /// </summary>
        /// <param name="firewallData">機器情報データ</param>
        /// <param name="isChangeFromGUI">GUIから変更されたかどうか</param>
        private DateTime getBaseDate(FirewallData firewallData, FirewallData oldFirewallData, bool isChangeFromGUI)
        {
            // Becomes true only when a Monday-start weekly record meets a Sunday-start setting. It
            // then picks the range start rather than its end.
            bool isReversal = false; // 月曜開始ー＞日曜開始

            // Only weekly records enter here. reportKind is tested for reversal first and then
            // rewritten, so the flag reflects the kind from before the rewrite.
            if (reportKind == FstaffCommon.SCHEDULER_REPORT_KIND.WeeklyMon || reportKind == FstaffCommon.SCHEDULER_REPORT_KIND.WeeklySun)
            {
                if (reportKind == FstaffCommon.SCHEDULER_REPORT_KIND.WeeklyMon && firewallData.ucReportGeneralData.startWeekly == FstaffCommon.AUTO_SAVE_START_WEEKLY.startSunday)
                {
                    isReversal = true;
                }

                // This change to reportKind lasts on the object, so the caller and later calls see
                // the new weekly kind.
                if (firewallData.ucReportGeneralData.startWeekly == FstaffCommon.AUTO_SAVE_START_WEEKLY.startMonday)
                {
                    reportKind = FstaffCommon.SCHEDULER_REPORT_KIND.WeeklyMon;
                }
                else if (firewallData.ucReportGeneralData.startWeekly == FstaffCommon.AUTO_SAVE_START_WEEKLY.startSunday)
                {
                    reportKind = FstaffCommon.SCHEDULER_REPORT_KIND.WeeklySun;
                }
            }

            // 共通
            DateTime sysDate = DateTime.Now;

            // Only this path can return something other than the current time. Every call shown in
            // the file passes false here.
            if (isChangeFromGUI) // 統計スケジューラの設定変更
            {
                // Without a stored range there is nothing to shift, so the current time is used.
                if (reportRangeData == null)
                {
                    return sysDate;
                }

                // When old device data is given, the window check uses the settings from before
                // the change, so the current range is judged under the rules that produced it.
                FirewallData wkFirewallData = firewallData;
                if (oldFirewallData != null)
                {
                    wkFirewallData = oldFirewallData;
                }

                // 統計期間情報が設定変更で変更された場合考慮した期間時の統計ファイルのタイムスタンプ対応
                if (!isSpecialRange(wkFirewallData, sysDate))
                {
                    // Outside the gap between the range end and its next run, the current time
                    // serves as the base date.
                    return sysDate;
                }

                // Inside the gap, the base date is moved back into the current range. A reversed
                // weekly record uses its start date and any other kind uses its stop date, so
                // getRange returns that same period again.
                if (isReversal)
                {
                    return reportRangeData.rangeStartDate;
                }
                return reportRangeData.rangeStopDate;
            }

            return sysDate;
        }
    }

    /// <summary>
    /// サポート期間情報を保持するデータクラス
    /// </summary>
    public class SupportLimitData
    {
        /// <summary>
        /// 間隔種別
        /// </summary>
        public LIMIT_KIND limitKind { get; set; }
        /// <summary>
        /// 次回日時
        /// </summary>
        public DateTime nextDate { get; set; }

        /// <summary>
        /// 間隔種別
        /// </summary>
        public enum LIMIT_KIND
        {
            /// <summary>
            /// 契約満了日の３ヶ月前
            /// </summary>
            ThreeMonth,
            /// <summary>
            /// 契約満了日の２ヶ月前
            /// </summary>
            TwoMonth,
            /// <summary>
            /// 契約満了日の１ヶ月前
            /// </summary>
            OneMonth
        }
    }

    /// <summary>
    /// 統計期間情報を保持するデータクラス
    /// </summary>
    public class ReportRangeData
    {
        /// <summary>
        /// 指定日時
        /// </summary>
        public DateTime specifiedDate { get; set; }
        /// <summary>
        /// 統計開始日
        /// </summary>
        public DateTime rangeStartDate { get; set; }
        /// <summary>
        /// 統計終了日
        /// </summary>
        public DateTime rangeStopDate { get; set; }
    }

    /// <summary>
    /// 次回管理データ
    /// </summary>
    public class NextMgmgData
    {
        /// <summary>
        /// 対象日
        /// </summary>
        public DateTime startDate { get; set; }
        /// <summary>
        /// 実行日
        /// </summary>
        public DateTime executedDate { get; set; }
    }

    /// <summary>
    /// スケジューラー設定で使用する設定値データクラス
    /// </summary>
    public class SchedulerOption
    {
        /// <summary>
        /// 種別
        /// </summary>
        public TYPE type
        {
            get;
            set;
        }

        /// <summary>
        /// Firewall情報
        /// </summary>
		public FirewallData firewallData
        {
            // Device settings passed to updateReportRangeAndNextDate by updateReportData's daily,
            // weekly, monthly and yearly branches.
            get;
            set;
        }

        /// <summary>
        /// 全体設定情報
        /// </summary>
        public OptionData optionData
        {
            get;
            set;
        }

        /// <summary>
        /// スケジューラー情報
        /// </summary>
        public Dictionary<string, SchedulerFWData> schedulerFWDataDict
        {
            get;
            set;
        }

        /// <summary>
        /// GUIから変更された場合、一とき的に保持した変更前のFirewall情報
        /// </summary>
        public FirewallData oldFirewallData
        {
            // Passed along only in the ...ReportNextDateUpdate branches of updateReportData.
            get;
            set;
        }

        /// <summary>
        /// ファイアウォールID
        /// </summary>
        public string fwId
        {
            get;
            set;
        }

        /// <summary>
        /// 統計情報
        /// </summary>
        public SchedulerReportData immediateSchedulerReportData
        {
            // Holds the immediate report to add or remove. Its reportRangeData is the key that
            // updateReportData uses to find the matching list entry.
            get;
            set;
        }

        /// <summary>
        /// スケジューラファイル管理データ
        /// </summary>
        public SchedulerManagementData schedulerManagementData
        {
            get;
            set;
        }

        /// <summary>
        /// 統計レポートの状態
        /// </summary>
        public FstaffCommon.SCHEDULER_REPORT_STATUS status
        {
            get;
            // Written to reportStatus by the ...EndNextDateSuccessUpdate branches. Each Fail
            // branch uses SCHEDULER_REPORT_STATUS.Fail instead.
            set;
        }

        /// <summary>
        /// Selects the change that a SchedulerOption stands for. updateReportData branches on the
        /// immediate, daily, weekly, monthly and yearly values, and leaves the dictionary contents
        /// unchanged for any other value. updateSupportLimit, updateSyslogBackupNextData,
        /// addAndUpdateNewData and deleteData do not read type.
        /// </summary>
        public enum TYPE
        {
            /// <summary>
            /// 日時統計レポート-最終実行日
            /// </summary>
            dailyExecExecutedDateUpdate,
            /// <summary>
            /// HDD使用量情報の取得-最終実行日
            /// </summary>
            hddRemainExecutedDateUpdate,
            /// <summary>
            /// サポート期間の翌月警告-最終実行日
            /// </summary>
            supportLimitExecutedDateUpdate,
            /// <summary>
            /// サポート期間の翌月警告-警告日
            /// </summary>
            supportLimitUpdate,
            /// <summary>
            /// 自動アーカイブ-次回実行日
            /// </summary>
            syslogBackupNextDateUpdate,
            /// <summary>
            /// 即時統計レポート-開始日
            /// </summary>
            immediateStartDateUpdate,
            /// <summary>
            /// 即時統計レポート-終了日、次回実行日（リトライ回数を２）、「完了」
            /// </summary>
            immediateEndNextDateSuccessUpdate,
            /// <summary>
            /// 即時統計レポート-終了日、リトライ回数マイナス１、「エラー」
            /// </summary>
            immediateEndNextDateFailUpdate,
            /// <summary>
            /// 即時統計レポートリスト-開始日時、終了日時、レポート種類、状態、レポートフォーマットを追加する
            /// </summary>
            immediateReportDataAdd,
            /// <summary>
            /// 即時統計レポートリスト-開始日時、終了日時、レポート種類、状態、レポートフォーマットを削除する
            /// </summary>
            immediateReportDataDelete,
            /// <summary>
            /// 日時統計レポート-開始日時
            /// </summary>
            dailyReportStartDateUpdate,
            /// <summary>
            /// 日時統計レポート-次回実行日
            /// </summary>
            dailyReportNextDateUpdate,
            /// <summary>
            /// 日時統計レポート-終了日、次回実行日（リトライ回数を２）、「完了」
            /// </summary>
            dailyReportEndNextDateSuccessUpdate,
            /// <summary>
            /// 日時統計レポート-終了日、リトライ回数マイナス１、「エラー」
            /// </summary>
            dailyReportEndNextDateFailUpdate,
            /// <summary>
            /// 日時統計レポート-統計期間
            /// </summary>
            dailyReportRangeUpdate,
            /// <summary>
            /// 週間統計レポート-開始日時
            /// </summary>
            weeklyReportStartDateUpdate,
            /// <summary>
            /// 週間統計レポート-次回実行日
            /// </summary>
            weeklyReportNextDateUpdate,
            /// <summary>
            /// 週間統計レポート-終了日、次回実行日（リトライ回数を２）、「完了」
            /// </summary>
            weeklyReportEndNextDateSuccessUpdate,
            /// <summary>
            /// 週間統計レポート-終了日、リトライ回数マイナス１、「エラー」
            /// </summary>
            weeklyReportEndNextDateFailUpdate,
            /// <summary>
            /// 週間統計レポート-統計期間
            /// </summary>
            weeklyReportRangeUpdate,
            /// <summary>
            /// 月間統計レポート-開始日時
            /// </summary>
            monthlyReportStartDateUpdate,
            /// <summary>
            /// 月間統計レポート-次回実行日
            /// </summary>
            monthlyReportNextDateUpdate,
            /// <summary>
            /// 月間統計レポート-終了日、次回実行日（リトライ回数を２）、「完了」
            /// </summary>
            monthlyReportEndNextDateSuccessUpdate,
            /// <summary>
            /// 月間統計レポート-終了日、リトライ回数マイナス１、「エラー」
            /// </summary>
            monthlyReportEndNextDateFailUpdate,
            /// <summary>
            /// 月間統計レポート-統計期間
            /// </summary>
            monthlyReportRangeUpdate,
            /// <summary>
            /// 年間統計レポート-開始日時
            /// </summary>
            yearlyReportStartDateUpdate,
            /// <summary>
            /// 年間統計レポート-次回実行日
            /// </summary>
            yearlyReportNextDateUpdate,
            /// <summary>
            /// 年間統計レポート-終了日、次回実行日（リトライ回数を２）、「完了」
            /// </summary>
            yearlyReportEndNextDateSuccessUpdate,
            /// <summary>
            /// 年間統計レポート-終了日、リトライ回数マイナス１、「エラー」
            /// </summary>
            yearlyReportEndNextDateFailUpdate,
            /// <summary>
            /// 年間統計レポート-統計期間
            /// </summary>
            yearlyReportRangeUpdate,
            /// <summary>
            /// FW情報、GSM情報の取得-追加更新
            /// </summary>
            newDataAddUpdate,
            /// <summary>
            /// FW情報、GSM情報の取得-削除
            /// </summary>
            dataDelete
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SchedulerOption(TYPE type)
        {
            // Only type is set here; every other property keeps its default value.
            this.type = type;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SchedulerOption(TYPE type, Dictionary<string, SchedulerFWData> schedulerFWDataDict)
        {
            // The dictionary supplies the source values that updateSupportLimit and
            // updateSyslogBackupNextData copy in by device ID.
            this.type = type;
            this.schedulerFWDataDict = schedulerFWDataDict;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SchedulerOption(TYPE type, string fwId, FirewallData firewallData)
        {
            this.type = type;
            this.fwId = fwId;
            this.firewallData = firewallData;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SchedulerOption(TYPE type, string fwId, FirewallData firewallData, FstaffCommon.SCHEDULER_REPORT_STATUS status)
        {
            // This form adds the result status that the success branches of updateReportData
            // write.
            this.type = type;
            this.fwId = fwId;
            this.firewallData = firewallData;
            this.status = status;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SchedulerOption(TYPE type, string fwId, FirewallData firewallData, FirewallData oldFirewallData)
        {
            // Used for the ...ReportNextDateUpdate branches, which receive both the new and the
            // old device data.
            this.type = type;
            this.fwId = fwId;
            this.firewallData = firewallData;
            this.oldFirewallData = oldFirewallData;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SchedulerOption(TYPE type, string fwId, SchedulerReportData schedulerReportData)
        {
            // This form is for adding or deleting an immediate report, matched by its range.
            this.type = type;
            this.fwId = fwId;
            this.immediateSchedulerReportData = schedulerReportData;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SchedulerOption(TYPE type, string fwId, SchedulerReportData schedulerReportData, FstaffCommon.SCHEDULER_REPORT_STATUS status)
        {
            // This form is for finishing an immediate report, where status becomes the stored
            // reportStatus.
            this.type = type;
            this.fwId = fwId;
            this.immediateSchedulerReportData = schedulerReportData;
            this.status = status;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SchedulerOption(TYPE type, SchedulerManagementData schedulerManagementData)
        {
            // The given data is the source list that addAndUpdateNewData merges in.
            this.type = type;
            this.schedulerManagementData = schedulerManagementData;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SchedulerOption(TYPE type, string fwId)
        {
            // This form is for deleteData, which needs only the device ID.
            this.type = type;
            this.fwId = fwId;
        }

        /// <summary>
        /// サポート期間の翌月警告-警告日
        /// </summary>
        /// <param name="schedulerManagementDataMain">変更を行うHashのスケジューラファイル管理データ</param>
        public void updateSupportLimit(ref SchedulerManagementDataMain schedulerManagementDataMain)
        {
            //Form上でValueのクラスを参照しない限り新規に作成する必要なし
            Dictionary<string, SchedulerFWData> schedulerFWDataDict = new Dictionary<string, SchedulerFWData>();

            // Rebuilds the dictionary with the same keys and the same SchedulerFWData instances.
            // Only each entry's support-limit list may change.
            foreach (KeyValuePair<string, SchedulerFWData> kvp in schedulerManagementDataMain.schedulerFWDataDict)
            {
                SchedulerFWData updateSchedulerFWData = kvp.Value;

                // Keys found only in this option's dictionary are ignored. Keys missing from it
                // keep their current list.
                if (this.schedulerFWDataDict.ContainsKey(kvp.Key))
                {
                    // The list reference is taken over, not copied, so this option's dictionary
                    // and the target now share the list.
                    updateSchedulerFWData.supportLimitDataList = this.schedulerFWDataDict[kvp.Key].supportLimitDataList;
                }
                schedulerFWDataDict.Add(kvp.Key, updateSchedulerFWData);
            }

            // The target's dictionary is replaced by the rebuilt one. Because its values are the
            // same instances, anything holding the old dictionary's values sees the changes too.
            schedulerManagementDataMain.schedulerFWDataDict = schedulerFWDataDict;
        }

        /// <summary>
        /// 自動アーカイブ-次回実行日
        /// </summary>
        /// <param name="schedulerManagementDataMain">変更を行うHashのスケジューラファイル管理データ</param>
        public void updateSyslogBackupNextData(ref SchedulerManagementDataMain schedulerManagementDataMain)
        {
            //Form上でValueのクラスを参照しない限り新規に作成する必要なし
            Dictionary<string, SchedulerFWData> schedulerFWDataDict = new Dictionary<string, SchedulerFWData>();

            // Works the same way as updateSupportLimit, but copies syslogBackupNextData for each
            // matching device ID.
            foreach (KeyValuePair<string, SchedulerFWData> kvp in schedulerManagementDataMain.schedulerFWDataDict)
            {
                SchedulerFWData updateSchedulerFWData = kvp.Value;

                if (this.schedulerFWDataDict.ContainsKey(kvp.Key))
                {
                    // The NextMgmgData reference is shared afterwards, so a later
                    // updateSyslogBackupExecutedDate on either side changes both.
                    updateSchedulerFWData.syslogBackupNextData = this.schedulerFWDataDict[kvp.Key].syslogBackupNextData;
                }
                schedulerFWDataDict.Add(kvp.Key, updateSchedulerFWData);
            }

            schedulerManagementDataMain.schedulerFWDataDict = schedulerFWDataDict;
        }

        /// <summary>
        /// 統計情報に関わる変更を行う
        /// </summary>
        /// <param name="schedulerManagementDataMain">変更を行うHashのスケジューラファイル管理データ</param>
        public void updateReportData(ref SchedulerManagementDataMain schedulerManagementDataMain)
        {
            //Form上でValueのクラスを参照しない限り新規に作成する必要なし
            Dictionary<string, SchedulerFWData> schedulerFWDataDict = new Dictionary<string, SchedulerFWData>();

            // Every entry is carried into a new dictionary, and only the one whose key equals fwId
            // is changed along the way.
            foreach (KeyValuePair<string, SchedulerFWData> kvp in schedulerManagementDataMain.schedulerFWDataDict)
            {
                SchedulerFWData updateSchedulerFWData = kvp.Value;

                // Exactly one device can match, because keys are unique. A null fwId matches
                // nothing, since dictionary keys are never null.
                if (kvp.Key == this.fwId)
                {
                    // Marks the first immediate report whose range matches as running. If no range
                    // matches, the list stays unchanged.
                    if (type == TYPE.immediateStartDateUpdate)
                    {
                        for (int i = 0; i < updateSchedulerFWData.immediateSchedulerReportDataList.Count; i++)
                        {
                            SchedulerReportData schedulerReportData = updateSchedulerFWData.immediateSchedulerReportDataList[i];
                            if (FstaffUtil.isReportRangeDataEquals(this.immediateSchedulerReportData.reportRangeData, schedulerReportData.reportRangeData))
                            {
                                schedulerReportData.startDate = DateTime.Now;
                                // Resetting endDate to MinValue marks the run as not yet finished.
                                schedulerReportData.endDate = DateTime.MinValue;
                                schedulerReportData.reportStatus = FstaffCommon.SCHEDULER_REPORT_STATUS.Running;
                                updateSchedulerFWData.immediateSchedulerReportDataList[i] = schedulerReportData;
                                break;
                            }
                        }
                    }
                    else if (type == TYPE.immediateEndNextDateSuccessUpdate)
                    {
                        for (int i = 0; i < updateSchedulerFWData.immediateSchedulerReportDataList.Count; i++)
                        {
                            SchedulerReportData schedulerReportData = updateSchedulerFWData.immediateSchedulerReportDataList[i];
                            if (FstaffUtil.isReportRangeDataEquals(this.immediateSchedulerReportData.reportRangeData, schedulerReportData.reportRangeData))
                            {
                                // On success the end time is recorded, nextDate is set to the
                                // REMOTE_FUTURE constant, and the caller's status is stored. retry
                                // is left as it was.
                                schedulerReportData.endDate = DateTime.Now;
                                schedulerReportData.nextDate = FstaffCommon.REMOTE_FUTURE;
                                schedulerReportData.reportStatus = this.status;
                                updateSchedulerFWData.immediateSchedulerReportDataList[i] = schedulerReportData;
                                break;
                            }
                        }
                    }
                    else if (type == TYPE.immediateEndNextDateFailUpdate)
                    {
                        for (int i = 0; i < updateSchedulerFWData.immediateSchedulerReportDataList.Count; i++)
                        {
                            SchedulerReportData schedulerReportData = updateSchedulerFWData.immediateSchedulerReportDataList[i];
                            if (FstaffUtil.isReportRangeDataEquals(this.immediateSchedulerReportData.reportRangeData, schedulerReportData.reportRangeData))
                            {
                                // Failure records the end time and Fail status and lowers retry by
                                // one. Unlike the periodic reports, this branch has no reset at
                                // zero.
                                schedulerReportData.endDate = DateTime.Now;
                                schedulerReportData.reportStatus = FstaffCommon.SCHEDULER_REPORT_STATUS.Fail;
                                schedulerReportData.retry--;
                                updateSchedulerFWData.immediateSchedulerReportDataList[i] = schedulerReportData;
                                break;
                            }
                        }
                    }
                    else if (type == TYPE.immediateReportDataAdd)
                    {
                        // The old entries are copied into a new list and the new report is
                        // appended. No duplicate range check is made, so adding the same range
                        // twice leaves two entries.
                        List<SchedulerReportData> reportDataList = new List<SchedulerReportData>();

                        for (int i = 0; i < updateSchedulerFWData.immediateSchedulerReportDataList.Count; i++)
                        {
                            SchedulerReportData schedulerReportData = updateSchedulerFWData.immediateSchedulerReportDataList[i];
                            reportDataList.Add(schedulerReportData);
                        }
                        reportDataList.Add(this.immediateSchedulerReportData);
                        updateSchedulerFWData.immediateSchedulerReportDataList = reportDataList;
                    }
                    else if (type == TYPE.immediateReportDataDelete)
                    {
                        // Keeps only the entries whose range differs. Unlike the update branches,
                        // which stop at the first match, this removes every matching entry.
                        List<SchedulerReportData> reportDataList = new List<SchedulerReportData>();

                        for (int i = 0; i < updateSchedulerFWData.immediateSchedulerReportDataList.Count; i++)
                        {
                            SchedulerReportData schedulerReportData = updateSchedulerFWData.immediateSchedulerReportDataList[i];
                            if (!FstaffUtil.isReportRangeDataEquals(this.immediateSchedulerReportData.reportRangeData, schedulerReportData.reportRangeData))
                            {
                                reportDataList.Add(schedulerReportData);
                            }
                        }
                        updateSchedulerFWData.immediateSchedulerReportDataList = reportDataList;
                    }
                    else if (type == TYPE.dailyReportStartDateUpdate)
                    {
                        // Marks the daily report as running from now and clears its end time.
                        updateSchedulerFWData.dailySchedulerReportData.startDate = DateTime.Now;
                        updateSchedulerFWData.dailySchedulerReportData.endDate = DateTime.MinValue;
                        updateSchedulerFWData.dailySchedulerReportData.reportStatus = FstaffCommon.SCHEDULER_REPORT_STATUS.Running;
                    }
                    else if (type == TYPE.dailyReportNextDateUpdate)
                    {
                        // GUI-change path: the range is recomputed with the previous-range check,
                        // using the new and old device data.
                        updateSchedulerFWData.dailySchedulerReportData.updateReportRangeAndNextDate(this.firewallData, this.oldFirewallData, true);
                    }
                    else if (type == TYPE.dailyReportEndNextDateSuccessUpdate)
                    {
                        // The end time is set first, then the range and next date are moved on,
                        // then the caller's status is applied. The update call also resets retry
                        // to 2.
                        updateSchedulerFWData.dailySchedulerReportData.endDate = DateTime.Now;
                        updateSchedulerFWData.dailySchedulerReportData.updateReportRangeAndNextDate(this.firewallData);
                        updateSchedulerFWData.dailySchedulerReportData.reportStatus = this.status;
                    }
                    else if (type == TYPE.dailyReportEndNextDateFailUpdate)
                    {
                        // Each failure lowers retry. Starting at 2, the first failure leaves 1 and
                        // keeps the same range so the period can run again. The second failure
                        // reaches 0, restores 2 and moves the range on.
                        updateSchedulerFWData.dailySchedulerReportData.endDate = DateTime.Now;
                        updateSchedulerFWData.dailySchedulerReportData.reportStatus = FstaffCommon.SCHEDULER_REPORT_STATUS.Fail;
                        updateSchedulerFWData.dailySchedulerReportData.retry--;
                        // The range advances only after all tries are used up.
                        if (updateSchedulerFWData.dailySchedulerReportData.retry == 0)
                        {
                            updateSchedulerFWData.dailySchedulerReportData.retry = 2;
                            updateSchedulerFWData.dailySchedulerReportData.updateReportRangeAndNextDate(this.firewallData);
                        }
                    }
                    else if (type == TYPE.dailyReportRangeUpdate)
                    {
                        // Recomputes the range from the current settings without the GUI
                        // previous-range check.
                        updateSchedulerFWData.dailySchedulerReportData.updateReportRangeAndNextDate(this.firewallData);
                    }
                    else if (type == TYPE.weeklyReportStartDateUpdate)
                    {
                        // The weekly branches mirror the daily ones but act on
                        // weeklySchedulerReportData. Recomputing a weekly range can also switch it
                        // between WeeklyMon and WeeklySun.
                        updateSchedulerFWData.weeklySchedulerReportData.startDate = DateTime.Now;
                        updateSchedulerFWData.weeklySchedulerReportData.endDate = DateTime.MinValue;
                        updateSchedulerFWData.weeklySchedulerReportData.reportStatus = FstaffCommon.SCHEDULER_REPORT_STATUS.Running;
                    }
                    else if (type == TYPE.weeklyReportNextDateUpdate)
                    {
                        updateSchedulerFWData.weeklySchedulerReportData.updateReportRangeAndNextDate(this.firewallData, this.oldFirewallData, true);
                    }
                    else if (type == TYPE.weeklyReportEndNextDateSuccessUpdate)
                    {
                        updateSchedulerFWData.weeklySchedulerReportData.endDate = DateTime.Now;
                        updateSchedulerFWData.weeklySchedulerReportData.updateReportRangeAndNextDate(this.firewallData);
                        updateSchedulerFWData.weeklySchedulerReportData.reportStatus = this.status;
                    }
                    else if (type == TYPE.weeklyReportEndNextDateFailUpdate)
                    {
                        updateSchedulerFWData.weeklySchedulerReportData.endDate = DateTime.Now;
                        updateSchedulerFWData.weeklySchedulerReportData.reportStatus = FstaffCommon.SCHEDULER_REPORT_STATUS.Fail;
                        // Same two-try cycle as daily: 2 becomes 1 with the range kept, then 0,
                        // which restores 2 and moves the range on.
                        updateSchedulerFWData.weeklySchedulerReportData.retry--;
                        if (updateSchedulerFWData.weeklySchedulerReportData.retry == 0)
                        {
                            updateSchedulerFWData.weeklySchedulerReportData.retry = 2;
                            updateSchedulerFWData.weeklySchedulerReportData.updateReportRangeAndNextDate(this.firewallData);
                        }
                    }
                    else if (type == TYPE.weeklyReportRangeUpdate)
                    {
                        updateSchedulerFWData.weeklySchedulerReportData.updateReportRangeAndNextDate(this.firewallData);
                    }
                    else if (type == TYPE.monthlyReportStartDateUpdate)
                    {
                        // The monthly branches mirror the daily ones but act on
                        // monthlySchedulerReportData.
                        updateSchedulerFWData.monthlySchedulerReportData.startDate = DateTime.Now;
                        updateSchedulerFWData.monthlySchedulerReportData.endDate = DateTime.MinValue;
                        updateSchedulerFWData.monthlySchedulerReportData.reportStatus = FstaffCommon.SCHEDULER_REPORT_STATUS.Running;
                    }
                    else if (type == TYPE.monthlyReportNextDateUpdate)
                    {
                        updateSchedulerFWData.monthlySchedulerReportData.updateReportRangeAndNextDate(this.firewallData, this.oldFirewallData, true);
                    }
                    else if (type == TYPE.monthlyReportEndNextDateSuccessUpdate)
                    {
                        updateSchedulerFWData.monthlySchedulerReportData.endDate = DateTime.Now;
                        updateSchedulerFWData.monthlySchedulerReportData.updateReportRangeAndNextDate(this.firewallData);
                        updateSchedulerFWData.monthlySchedulerReportData.reportStatus = this.status;
                    }
                    else if (type == TYPE.monthlyReportEndNextDateFailUpdate)
                    {
                        updateSchedulerFWData.monthlySchedulerReportData.endDate = DateTime.Now;
                        updateSchedulerFWData.monthlySchedulerReportData.reportStatus = FstaffCommon.SCHEDULER_REPORT_STATUS.Fail;
                        // Same two-try cycle as daily, applied to the monthly report.
                        updateSchedulerFWData.monthlySchedulerReportData.retry--;
                        if (updateSchedulerFWData.monthlySchedulerReportData.retry == 0)
                        {
                            updateSchedulerFWData.monthlySchedulerReportData.retry = 2;
                            updateSchedulerFWData.monthlySchedulerReportData.updateReportRangeAndNextDate(this.firewallData);
                        }
                    }
                    else if (type == TYPE.monthlyReportRangeUpdate)
                    {
                        updateSchedulerFWData.monthlySchedulerReportData.updateReportRangeAndNextDate(this.firewallData);
                    }
                    else if (type == TYPE.yearlyReportStartDateUpdate)
                    {
                        // The yearly branches mirror the daily ones but act on
                        // yearlySchedulerReportData.
                        updateSchedulerFWData.yearlySchedulerReportData.startDate = DateTime.Now;
                        updateSchedulerFWData.yearlySchedulerReportData.endDate = DateTime.MinValue;
                        updateSchedulerFWData.yearlySchedulerReportData.reportStatus = FstaffCommon.SCHEDULER_REPORT_STATUS.Running;
                    }
                    else if (type == TYPE.yearlyReportNextDateUpdate)
                    {
                        updateSchedulerFWData.yearlySchedulerReportData.updateReportRangeAndNextDate(this.firewallData, this.oldFirewallData, true);
                    }
                    else if (type == TYPE.yearlyReportEndNextDateSuccessUpdate)
                    {
                        updateSchedulerFWData.yearlySchedulerReportData.endDate = DateTime.Now;
                        updateSchedulerFWData.yearlySchedulerReportData.updateReportRangeAndNextDate(this.firewallData);
                        updateSchedulerFWData.yearlySchedulerReportData.reportStatus = this.status;
                    }
                    else if (type == TYPE.yearlyReportEndNextDateFailUpdate)
                    {
                        updateSchedulerFWData.yearlySchedulerReportData.endDate = DateTime.Now;
                        updateSchedulerFWData.yearlySchedulerReportData.reportStatus = FstaffCommon.SCHEDULER_REPORT_STATUS.Fail;
                        // Same two-try cycle as daily, applied to the yearly report.
                        updateSchedulerFWData.yearlySchedulerReportData.retry--;
                        if (updateSchedulerFWData.yearlySchedulerReportData.retry == 0)
                        {
                            updateSchedulerFWData.yearlySchedulerReportData.retry = 2;
                            updateSchedulerFWData.yearlySchedulerReportData.updateReportRangeAndNextDate(this.firewallData);
                        }
                    }
                    else if (type == TYPE.yearlyReportRangeUpdate)
                    {
                        updateSchedulerFWData.yearlySchedulerReportData.updateReportRangeAndNextDate(this.firewallData);
                    }
                }

                // Every entry is added, changed or not, so the new dictionary has exactly the old
                // keys.
                schedulerFWDataDict.Add(kvp.Key, updateSchedulerFWData);
            }

            // Replaces the target's dictionary. Its values are the same, possibly changed,
            // SchedulerFWData instances.
            schedulerManagementDataMain.schedulerFWDataDict = schedulerFWDataDict;
        }

        /// <summary>
        /// FW情報、GSM情報の取得-追加更新
        /// </summary>
        /// <param name="schedulerManagementDataMain">変更を行うHashのスケジューラファイル管理データ</param>
        public void addAndUpdateNewData(ref SchedulerManagementDataMain schedulerManagementDataMain)
        {
            // Merges devices from the list form into the dictionary in place, without rebuilding
            // it.
            for (int i = 0; i < this.schedulerManagementData.schedulerFWDataList.Count; i++)
            {
                SchedulerFWData schedulerFWData = this.schedulerManagementData.schedulerFWDataList[i];
                // Only new IDs are added, and an existing entry is kept as it is even if the
                // incoming data differs. When the list repeats an ID, the first occurrence wins.
                if (!schedulerManagementDataMain.schedulerFWDataDict.ContainsKey(schedulerFWData.fwId))
                {
                    schedulerManagementDataMain.schedulerFWDataDict.Add(schedulerFWData.fwId, schedulerFWData);
                }
            }
        }

        /// <summary>
        /// FW情報、GSM情報の取得-削除
        /// </summary>
        /// <param name="schedulerManagementDataMain">変更を行うHashのスケジューラファイル管理データ</param>
        public void deleteData(ref SchedulerManagementDataMain schedulerManagementDataMain)
        {
            // fwId must be non-null here, because Dictionary.ContainsKey throws
            // ArgumentNullException for a null key. An absent ID leaves the dictionary unchanged.
            if (schedulerManagementDataMain.schedulerFWDataDict.ContainsKey(this.fwId))
            {
                schedulerManagementDataMain.schedulerFWDataDict.Remove(this.fwId);
            }
        }

    }
}

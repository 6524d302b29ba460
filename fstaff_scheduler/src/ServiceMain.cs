/*
 * Runs as a Windows service that drives scheduled firewall report generation and daily
 * housekeeping from two ten-second timers. On start, user data and scheduler settings are loaded
 * once through SchedulerServiceData. After that, one timer refreshes scheduler settings and
 * launches report generation, disk-space check, support-limit check, daily processing and syslog
 * backup, each on its own background thread. The other timer rereads user data when the data
 * file's modification time changes. A job's thread is replaced only when the field holding it is
 * null or the thread has ended, and progress is persisted through
 * SchedulerManagementDataReaderWriter.update. Stopping the service stops both timers and aborts
 * live workers, each of which catches and ignores ThreadAbortException.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ServiceProcess;
using System.Threading;
using System.Timers;
using System.IO;
using SytaZo.FIREWALLstaff.fstaff_util;

namespace SytaZo.FIREWALLstaff.fstaff_scheduler
{
    public class ServiceMain : ServiceBase
    {
        /// <summary>
        /// Drives regularExecEnter every waitSecond seconds. It is created in serviceStart and
        /// stopped in serviceStop without a null check, so serviceStop relies on serviceStart
        /// having run first.
        /// </summary>
        private System.Timers.Timer myTimer = null;
        private System.Timers.Timer readSettingsTimer = null;
        /// <summary>
        /// Interval in seconds, converted to milliseconds when the timer is built: 10 gives an
        /// Interval of 10000 ms.
        /// </summary>
        private int waitSecond = 10;
        /// <summary>
        /// Same unit as waitSecond. Both values are read only in serviceStart, so changing them
        /// afterwards does not affect timers that are already running.
        /// </summary>
        private int readSettingsWaitSecond = 10;
        
        /// <summary>
        /// Shared cache of user data, scheduler settings and firewall data, read and refreshed both
        /// by the timer threads and by every worker thread.
        /// </summary>
        private SchedulerServiceData schedulerServiceData = new SchedulerServiceData();

        // 最終のユーザデータファイル取得時間。
        private DateTime userDataLastUpdate;
        
        /// <summary>
        /// One field per periodic job holds the job's last started thread. regularExecEnter starts
        /// a replacement only when the field is null or the thread is no longer alive, and
        /// serviceStop aborts the thread if it is still running.
        /// </summary>
        private Thread generateReportThread = null;
        private Thread checkHddRemainThread = null;
        private Thread checkSupportLimitThread = null;
        private Thread execDailyThread = null;
        
        private Thread backupSyslogThread = null;
        
        /// <summary>
        /// Thread for readUserSettings, started by updateTimerElapsedForReadSettings under the same
        /// null-or-not-alive check.
        /// </summary>
        private Thread readSettingsThread = null;

        // レポート生成スレッドの開始時間
        private System.DateTime generateReportThreadStartDate;
        
        // レポートを生成中 true
        private bool isGeneratingReport = false;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only sets service properties here; settings loading and the timers wait until OnStart.
        /// </summary>
        public ServiceMain()
        {
            InitializeComponent();
        }
        
        /// <summary>
        /// Logs the start message, then loads settings and starts both timers. Settings load
        /// failures are logged inside readAllSettings, so the timers still start.
        /// </summary>
        protected override void OnStart(string[] args)
        {
            SystemLogScheduler.log.writeLog("10-0002",FstaffMLStatic.MW.WORD_FIREWALL_STAFF);
            serviceStart(args);
        }

        /// <summary>
        /// Work is stopped before logging, so the stop message is written after the live workers
        /// have been aborted.
        /// </summary>
        protected override void OnStop()
        {
            serviceStop();
            SystemLogScheduler.log.writeLog("10-0003", FstaffMLStatic.MW.WORD_FIREWALL_STAFF);
        }
        
        /// <summary>
        /// Called on system shutdown only because InitializeComponent sets CanShutdown. It performs
        /// the same teardown as OnStop but logs a different message code.
        /// </summary>
        protected override void OnShutdown()
        {
            serviceStop();
            SystemLogScheduler.log.writeLog("10-0004", FstaffMLStatic.MW.WORD_FIREWALL_STAFF);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// ServiceName has to match the name the service is installed under. CanShutdown = true is
        /// what makes OnShutdown get called.
        /// </summary>
        private void InitializeComponent()
        {
            this.CanShutdown = true;
            this.ServiceName = "fstaff_scheduler";
        }

        /// <summary>
        /// サービス開始
        /// </summary>
        /// <param name="args"></param>
        private void serviceStart(string[] args){

            // 設定ファイルの最終取得日を未取得にする
            userDataLastUpdate = System.DateTime.MinValue;
            
            // サービス起動時に、ユーザーデータ、スケジューラ設定を読み込む。
            readAllSettings();
            
            // 定期処理用タイマー
            myTimer = new System.Timers.Timer();
            // System.Timers.Timer raises Elapsed on a thread-pool thread, so regularExecEnter runs
            // off the service control thread. AutoReset keeps it firing every interval.
            myTimer.Elapsed +=new System.Timers.ElapsedEventHandler(updateTimerElapsed);   
            myTimer.Interval = 1000 * waitSecond;
            myTimer.AutoReset = true;
            myTimer.Start();
            
            // スケジューラ設定とユーザデータの読み込み処理用タイマー
            readSettingsTimer = new System.Timers.Timer();
            // This timer's handler only starts readUserSettings, so user-data changes are picked
            // up on its own schedule regardless of what the job threads are doing.
            readSettingsTimer.Elapsed +=new System.Timers.ElapsedEventHandler(updateTimerElapsedForReadSettings);   
            readSettingsTimer.Interval = 1000 * readSettingsWaitSecond;
            readSettingsTimer.AutoReset = true;
            readSettingsTimer.Start();
        }
        
        /// <summary>
        /// Each timer is stopped before the threads it launches are aborted, so ticks stop spawning
        /// workers before the live ones are torn down. Abort raises ThreadAbortException in the
        /// worker, which every worker catches silently. Fields that are still null, or threads that
        /// have already ended, are skipped by the IsAlive checks.
        /// </summary>
        private void serviceStop()
        {
            readSettingsTimer.Stop();
            if ((readSettingsThread != null) && (readSettingsThread.IsAlive))
            {
                readSettingsThread.Abort();
            }
            
            myTimer.Stop();
            if ((generateReportThread != null) && (generateReportThread.IsAlive))
            {
                generateReportThread.Abort();
            }
            if ((checkHddRemainThread != null) && (checkHddRemainThread.IsAlive))
            {
                checkHddRemainThread.Abort();
            }
            if ((checkSupportLimitThread != null) && (checkSupportLimitThread.IsAlive))
            {
                checkSupportLimitThread.Abort();
            }
            if ((execDailyThread != null) && (execDailyThread.IsAlive))
            {
                execDailyThread.Abort();
            }

            if((backupSyslogThread != null) && (backupSyslogThread.IsAlive))
            {
                backupSyslogThread.Abort();
            }
        }
        
        /// <summary>
        /// 設定ファイルのタイマー処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void updateTimerElapsedForReadSettings(Object sender, ElapsedEventArgs e) 
        {
            // A new read thread is started only when none exists or the last one has ended.
            // Otherwise this tick is dropped, not queued.
            if((readSettingsThread == null) || (!readSettingsThread.IsAlive))
            {
                readSettingsThread = new System.Threading.Thread(new System.Threading.ThreadStart(readUserSettings));
                // Background threads do not keep the process alive when the service exits.
                readSettingsThread.IsBackground = true;
                readSettingsThread.Start();
            }
        }
        
        
        /// <summary>
        /// ユーザデータの定期読込処理
        /// </summary>
        private void readUserSettings() {
            // Rereads user data only when the data file's modification time differs from the one
            // recorded after the last read. For example, on the first tick after start
            // userDataLastUpdate is still MinValue, so the file is read again even though
            // serviceStart already loaded it. Later ticks with an unchanged file time return at
            // the equality check.
            try {
                // ユーザデータファイルの更新日を取得
                System.DateTime userDataFileLastUpdate = FstaffUtil.getFstaffDataFileLastUpdate();
                
                // MinValue from getFstaffDataFileLastUpdate is treated as "time unavailable": the
                // tick is skipped and the recorded time is left untouched.
                if (userDataFileLastUpdate.CompareTo(System.DateTime.MinValue) == 0) {
                    // データファイル更新日が取得できなとき。
                    return ;
                }
                
                bool isRead = false;
                if (userDataLastUpdate.CompareTo(System.DateTime.MinValue) == 0) {
                    // 最終更新日が記録されていないとき。
                    isRead = true;
                } else{
                    // Any difference, older or newer, triggers a reread; only exact equality skips
                    // it.
                    if ( userDataLastUpdate.CompareTo(userDataFileLastUpdate) == 0) {
                        // 最終更新日と変わってないとき
                        return;
                    } else {
                        // 最終更新日と違うとき
                        isRead = true;
                    }
                }
                
                // ファイルを読み込む。
                schedulerServiceData.updateUserSettings();
                
                if (FstaffCommonStatic.isDebug) {
                    SystemLogScheduler.log.writeLog("10-0000", "user_data.xml updated.");
                }
                
                // 読み込んだとき、最終更新日を設定する。
                if (isRead)
                {
                    // The time is recorded only after updateUserSettings returns. If the read
                    // throws, the old time stays and the next tick retries.
                    userDataLastUpdate = userDataFileLastUpdate;
                }
            
            } catch (ThreadAbortException) {
            } catch (Exception e) {
                // Other failures are logged and this thread ends; the next timer tick starts a new
                // attempt.
                SystemLogScheduler.etc.writeLog(e);
            } 
        }
        
        /// <summary>
        /// 定期処理のタイマー処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void updateTimerElapsed(Object sender, ElapsedEventArgs e)
        {
            regularExecEnter();
        }

        /// <summary>
        /// 定期処理呼出部分
        /// </summary>
        private void regularExecEnter()
        {
            // スケジューラの設定を取得。
            // スケジューラ設定が更新されていた場合は、反映する
            readSettings();
            
            // Scheduler settings were refreshed synchronously just above, before any job thread
            // starts. Every job below follows the same pattern: a new background thread starts
            // only if none was started yet or the previous one has finished. A long job such as
            // report generation therefore skips ticks until it ends.
            if ( (generateReportThread == null) || (! generateReportThread.IsAlive) ) { 
                // レポート生成処理
                generateReportThread = new System.Threading.Thread(new System.Threading.ThreadStart(generateReport));
                generateReportThread.IsBackground = true;
                generateReportThread.Start();
            }
            
            if ((checkHddRemainThread == null) || (!checkHddRemainThread.IsAlive))
            {
                // HDD容量確保の確認処理
                checkHddRemainThread = new System.Threading.Thread(new System.Threading.ThreadStart(checkHddRemain));
                checkHddRemainThread.IsBackground = true;
                checkHddRemainThread.Start();
            }

            if ((checkSupportLimitThread == null) || (!checkSupportLimitThread.IsAlive)) 
            {
                // 保守サポート契約期限の確認処理
                checkSupportLimitThread = new System.Threading.Thread(new System.Threading.ThreadStart(checkSupportLimit));
                checkSupportLimitThread.IsBackground = true;
                checkSupportLimitThread.Start();
            }
            
            // Per its body, execDaily only checks that the scheduler log file exists and records
            // the executed date; it is gated on the SchedulerDaily license.
            if ((execDailyThread == null) || (!execDailyThread.IsAlive)) 
            {
                // ログローテート
                execDailyThread = new System.Threading.Thread(new System.Threading.ThreadStart(execDaily));
                execDailyThread.IsBackground = true;
                execDailyThread.Start();
            }
            
            if((backupSyslogThread == null) || (!backupSyslogThread.IsAlive))
            {
                // Syslog backup
                backupSyslogThread = new System.Threading.Thread(new System.Threading.ThreadStart(backupSyslog));
                backupSyslogThread.IsBackground = true;
                backupSyslogThread.Start();
            }
        }

        /// <summary>
        /// ユーザデータファイル、スケジューラ設定ファイルから読み込む。
        /// </summary>
        /// <remarks>サービス起動時、レポート生成前に呼び出す</remarks>
        private void readAllSettings() {
            // User settings are loaded before scheduler settings, and an exception in the first
            // skips the second. Exceptions are logged rather than rethrown, so serviceStart goes
            // on to start the timers even when loading fails. userDataLastUpdate is not changed
            // here.
            try {
                schedulerServiceData.updateUserSettings();
                schedulerServiceData.updateSchedulerSettings();
                
            } catch (ThreadAbortException) {
            } catch (Exception e) {
                SystemLogScheduler.etc.writeLog(e);
            } 
        }
        
        
        /// <summary>
        /// スケジューラ設定ファイルから読み込む。
        /// </summary>
        /// <remarks>定期処理で呼び出す</remarks>
        private void readSettings() {
            // Called on every job-timer tick. Failures are logged, and the tick still launches the
            // workers afterwards.
            try {
                schedulerServiceData.updateSchedulerSettings();
                
            } catch (ThreadAbortException) {
            } catch (Exception e) {
                SystemLogScheduler.etc.writeLog(e);
            } 
        }
        

        /// <summary>
        /// レポートの生成処理
        /// </summary>
        private void generateReport()
        {
            // Makes one pass over every firewall's scheduler data: first the immediate reports,
            // handled by status, then the four automatic kinds gated by isCreateAutoReport.
            // Reports are generated one after another on this thread. Because regularExecEnter
            // starts no new pass while this thread is alive, a long generation delays later
            // passes.
            try
            {
                // user_data.xml が更新されていた場合は反映する。
                if (userDataLastUpdate.CompareTo(FstaffUtil.getFstaffDataFileLastUpdate()) != 0) {
                    if (FstaffCommonStatic.isDebug) {
                        SystemLogScheduler.log.writeLog("10-0000", "generateReport: user_data.xml updated.");
                    }
                    readAllSettings();
                }

                generateReportThreadStartDate = DateTime.Now;

                // The dictionary key is the firewall ID, used both to look up FirewallData and to
                // address the persisted updates.
                foreach (KeyValuePair<string, SchedulerFWData> pair in schedulerServiceData.getSchedulerFWDataDict())
                {
                    SchedulerFWData schedulerFWData = pair.Value;
                    
                    // 即時作成の処理
                    for (int ii = 0; ii < schedulerFWData.immediateSchedulerReportDataList.Count; ii++)
                    {
                        SchedulerReportData immediateSchedulerReportData = schedulerFWData.immediateSchedulerReportDataList[ii];
                        
                        // Wait reports are always generated. isGeneratingReport is set first and
                        // cleared inside generateReportLocal once SchedulerUtil.generateReport
                        // returns.
                        if (immediateSchedulerReportData.reportStatus == FstaffCommon.SCHEDULER_REPORT_STATUS.Wait)
                        {
                            isGeneratingReport = true;
                            generateReportLocal(immediateSchedulerReportData, pair.Key);
                        }
                        else if (immediateSchedulerReportData.reportStatus == FstaffCommon.SCHEDULER_REPORT_STATUS.Running)
                        {
                            // A report already in Running state is generated again only while
                            // isGeneratingReport is false.
                            if (!isGeneratingReport)
                            {
                                isGeneratingReport = true;
                                generateReportLocal(immediateSchedulerReportData, pair.Key);
                            }
                        }
                        else if (immediateSchedulerReportData.reportStatus == FstaffCommon.SCHEDULER_REPORT_STATUS.Fail)
                        {
                            // リトライ回数が0回ならレポート生成しない
                            if (immediateSchedulerReportData.nextDate == FstaffCommon.REMOTE_FUTURE)
                            {
                                // A nextDate of REMOTE_FUTURE means no retry time is set. In that
                                // case the report is retried on every pass while retry is above
                                // zero; otherwise it waits until nextDate has passed.
                                if (0 < immediateSchedulerReportData.retry)
                                {
                                    isGeneratingReport = true;
                                    generateReportLocal(immediateSchedulerReportData, pair.Key);
                                }
                            }
                            else
                            {
                                DateTime nowTime = DateTime.Now;
                                // Now must be strictly later than nextDate, so at exactly nextDate
                                // nothing happens until a later pass.
                                if (nowTime.CompareTo(immediateSchedulerReportData.nextDate) > 0) 
                                {
                                    // リトライ回数が0回でないなら、生成
                                    isGeneratingReport = true;
                                    generateReportLocal(immediateSchedulerReportData, pair.Key);
                                }
                            }
                            
                            // 即時作成の終了日が設定されていて、終了日がすぎていたら、削除する。
                            if (immediateSchedulerReportData.endDate != DateTime.MinValue) {
                                DateTime nowTime = DateTime.Now;
                                // Deletion waits a full day past endDate. With endDate on the 10th
                                // at 00:00, the entry is removed on the first pass after the 11th
                                // at 00:00. An endDate of DateTime.MinValue means no end date, so
                                // the entry is never removed here.
                                if (nowTime.CompareTo(immediateSchedulerReportData.endDate.AddDays(1)) > 0) 
                                {
                                    SchedulerManagementDataReaderWriter.update(new SchedulerOption(SchedulerOption.TYPE.immediateReportDataDelete, pair.Key, immediateSchedulerReportData));
                                }
                            }
                        }
                        else if (immediateSchedulerReportData.reportStatus == FstaffCommon.SCHEDULER_REPORT_STATUS.Success ||
                                 immediateSchedulerReportData.reportStatus == FstaffCommon.SCHEDULER_REPORT_STATUS.Nodata) 
                        {
                            // 即時作成の終了日が設定されていて、終了日がすぎていたら、削除する。
                            if (immediateSchedulerReportData.endDate != DateTime.MinValue) {
                                DateTime nowTime = DateTime.Now;
                                // Same one-day grace as the Fail branch. Wait and Running entries
                                // are never removed in this loop.
                                if (nowTime.CompareTo(immediateSchedulerReportData.endDate.AddDays(1)) > 0) 
                                {
                                    SchedulerManagementDataReaderWriter.update(new SchedulerOption(SchedulerOption.TYPE.immediateReportDataDelete, pair.Key, immediateSchedulerReportData));
                                }
                            } 
                        }
                    }
                    
                    // 自動作成の処理
                    if (isCreateAutoReport(schedulerFWData.dailySchedulerReportData, pair.Key)){
                        // Automatic reports do not set isGeneratingReport, but generateReportLocal
                        // still clears it once generation returns.
                        generateReportLocal(schedulerFWData.dailySchedulerReportData, pair.Key);
                    }
                    if (isCreateAutoReport(schedulerFWData.weeklySchedulerReportData, pair.Key)){
                        generateReportLocal(schedulerFWData.weeklySchedulerReportData, pair.Key);
                    }
                    if (isCreateAutoReport(schedulerFWData.monthlySchedulerReportData, pair.Key)){
                        generateReportLocal(schedulerFWData.monthlySchedulerReportData, pair.Key);
                    }
                    if (isCreateAutoReport(schedulerFWData.yearlySchedulerReportData, pair.Key)){
                        generateReportLocal(schedulerFWData.yearlySchedulerReportData, pair.Key);
                    }
                }
            }
            catch (ThreadAbortException)
            {}
            catch (Exception e)
            {
                // Any exception ends the whole pass, including the firewalls not yet visited; the
                // next tick starts a fresh pass. The finally block deletes temporary files even
                // after an abort or an error.
                SystemLogScheduler.etc.writeLog(e);
            }
            finally
            {
                // サービスが強制終了した時に、一時ファイルが残ることがあるため、消す
                SchedulerUtil.deleteTmpFiles();
            }
        }

        /// <summary>
        /// Decides whether an automatic report is due now. It returns false when the firewall ID is
        /// unknown, when the matching ucReportGeneralData switch is off, or when the kind is not
        /// one of the listed ones. With a real nextDate, the result is simply whether now is past
        /// it. With REMOTE_FUTURE, the next date is computed from the stored range; if that date
        /// has not passed, a changed range may be persisted instead, and the method still returns
        /// false for this pass.
        /// </summary>
        private bool isCreateAutoReport(SchedulerReportData schedulerReportData, string fwId) {
            
            bool ret = false;
            
            FirewallData fwData = getFilewallData(fwId);
            if (fwData == null){
                return ret;
            }
            
            // WeeklyMon and WeeklySun share the weekly switch; every other kind is rejected by the
            // default case.
            switch (schedulerReportData.reportKind) {
                case FstaffCommon.SCHEDULER_REPORT_KIND.Daily:    // UC日報 PCI DSS
                    //この機能がoffだったら生成しない
                    if (!fwData.ucReportGeneralData.daily){
                        return ret;
                    }
                    break;
                case FstaffCommon.SCHEDULER_REPORT_KIND.WeeklyMon:   // UC週報 PCI DSS
                case FstaffCommon.SCHEDULER_REPORT_KIND.WeeklySun:  // UC月報1,2 Monthly
                    //この機能がoffだったら生成しない
                    if (!fwData.ucReportGeneralData.weekly){
                        return ret;
                    }
                    break;
                case FstaffCommon.SCHEDULER_REPORT_KIND.Monthly:    // UC月報3 Error
                    //この機能がoffだったら生成しない
                    if (!fwData.ucReportGeneralData.monthly){
                        return ret;
                    }
                    break;
                case FstaffCommon.SCHEDULER_REPORT_KIND.Yearly:   // UC月報4
                    //この機能がoffだったら生成しない
                    if (!fwData.ucReportGeneralData.yearly){
                        return ret;
                    }
                    break;
                default:
                    return ret;
            }
            
            if (schedulerReportData.nextDate == FstaffCommon.REMOTE_FUTURE){
                // 次回作成日が未来の時。連日作成の見落としを避ける。
                
                DateTime nextDate = FstaffUtil.getNextDate(schedulerReportData.reportKind, fwData, schedulerReportData.reportRangeData);
                
                // Strictly later than the computed date makes the report due. If getNextDate gives
                // the 5th at 00:00, a pass at 00:00:05 on the 5th returns true, while one at
                // exactly 00:00 does not.
                if ((DateTime.Now.CompareTo(nextDate) > 0)) {
                    // 現在時刻が、次回作成対象の日より過去になったら
                    ret = true;

                } else {
                    // For a special range nothing is persisted and false is returned, so the
                    // report waits for the computed date.
                    if (schedulerReportData.isSpecialRange(fwData, DateTime.Now)){
                        // 特定はレンジを使うので、週の始まり以外を変更しても
                        // レンジが確定されていない場合(再取得か直接入力)は
                        // レポート生成する
                        // ここに来るのは、直接入力で、期間を変更した場合
                        
                        // 処理なし
                        
                    } else {
                        // 設定が変わったら対象日付を再度取得する
                        ReportRangeData range = FstaffUtil.getRange(schedulerReportData.reportKind, fwData, DateTime.Now);
                        // Only a range that differs from the stored one is persisted. This method
                        // returns false either way, so a changed range can become due on a later
                        // pass at the earliest.
                        if (range.rangeStartDate == schedulerReportData.reportRangeData.rangeStartDate &&
                            range.rangeStopDate  == schedulerReportData.reportRangeData.rangeStopDate) {
                            // 設定値を変えたのに、同じ日付を取得するとき、
                            // 同じレポートの作成になってしまうので、
                            // 処理しない。
                            // ここに来るのは、以下の場合のとき。
                            // ・曜日スケジュール比較          回数から日付を取得する場合
                            // ・レポート月報（４種）比較      対象回数が固定で、月の始まりは、常に１だから
                            // ・インシデントサマリレポート    回数から日付を取得する関数と同じ関数で入力の設定値が決まるから、連日で表示するには、設定値を変えるしかないから。
                            
                        } else {
                            // There is no default case here, because any kind outside these four
                            // has already returned false above.
                            switch (schedulerReportData.reportKind) {
                                case FstaffCommon.SCHEDULER_REPORT_KIND.Daily:    // UC日報 PCI DSS
                                    // 回数が隣合わせ以外を変更したら更新する。
                                    SchedulerManagementDataReaderWriter.update(new SchedulerOption(SchedulerOption.TYPE.dailyReportRangeUpdate, fwId, fwData));
                                    break;

                                case FstaffCommon.SCHEDULER_REPORT_KIND.WeeklyMon:   // UC週報 PCI DSS
                                case FstaffCommon.SCHEDULER_REPORT_KIND.WeeklySun:  // UC月報1,2 Monthly
                                    // 回数以上を変更したら更新する。
                                    // ただし、回数から日付を取得する場合のとき、取得できる日付は連日にならないので、
                                    // 通常はここに来ない
                                    SchedulerManagementDataReaderWriter.update(new SchedulerOption(SchedulerOption.TYPE.weeklyReportRangeUpdate, fwId, fwData));
                                    break;

                                case FstaffCommon.SCHEDULER_REPORT_KIND.Monthly:    // UC月報3 Error
                                    // 回数以上を変更したら更新する。
                                    // ただし、回数から日付を取得する場合のとき、取得できる日付は連日にならないので、
                                    // 通常はここに来ない
                                    SchedulerManagementDataReaderWriter.update(new SchedulerOption(SchedulerOption.TYPE.monthlyReportRangeUpdate, fwId, fwData));
                                    break;
                                    
                                case FstaffCommon.SCHEDULER_REPORT_KIND.Yearly:   // UC年報 
                                    SchedulerManagementDataReaderWriter.update(new SchedulerOption(SchedulerOption.TYPE.yearlyReportRangeUpdate, fwId, fwData));
                                    break;
                            }
                        }
                    }
                }
                
            } else {
                // 次回作成日が分かっている時
                if (DateTime.Now.CompareTo(schedulerReportData.nextDate) > 0) {
                    // 現在時刻が、次回作成対象の日より過去になったら
                    ret = true;
                }
            }
            
            return ret;
        }

        /// <summary>
        /// レポートを生成する。
        /// </summary>
        /// <param name="schedulerReportData">レポート生成情報</param>
        /// <param name="fwId">ファイアウォールID</param>
        private void generateReportLocal(SchedulerReportData schedulerReportData, string fwId) {
            // Runs in this order: reload settings, check the firewall and license, persist the
            // start, generate, clear isGeneratingReport, reload again, persist the result. User
            // settings are reloaded right before generation, so the option data, judge words and
            // vendor data passed to SchedulerUtil.generateReport reflect this reload.
            schedulerServiceData.updateUserSettings();
            OptionData optionData = schedulerServiceData.getOptionData();
            LogJudgeWords logJudgeWords = schedulerServiceData.getLogJudgeWords();
            PaloAltoDataMain paloAltoDataMain = schedulerServiceData.getPaloAltoDataMain();
            CheckPointDataMain checkPointDataMain = schedulerServiceData.getCheckPointDataMain();

            // An ID that is no longer present in the reloaded firewall data ends the call
            // silently.
            FirewallData fwData = getFilewallData(fwId);
            if (fwData == null) {
                return;
            }
            // When the firewall is missing or SchedulerReport is not licensed for this range,
            // the method returns before any status is written. The report keeps its current
            // status, and isGeneratingReport is not cleared.
            if (!fwData.getLicenseJudgeData().isValidByFunction(LicenseJudgeData.FUNCTION_TYPE.SchedulerReport, schedulerReportData.reportRangeData)){
                return ;
            }
            
            // The Running status is written before generation starts. Immediate reports are keyed
            // by their report data. Scheduled ones are keyed by firewall data, with the same
            // kind-to-type mapping as below: UC_WEEKLY and UC_MONTHLY share the week type.
            if (schedulerReportData.generateType == FstaffCommon.SCHEDULER_REPORT_TYPE.Manual){
                SchedulerManagementDataReaderWriter.update(new SchedulerOption(SchedulerOption.TYPE.immediateStartDateUpdate, fwId, schedulerReportData));
            } else {
                switch (schedulerReportData.reportKind) {
                    case FstaffCommon.SCHEDULER_REPORT_KIND.Daily:    // UC日報 PCI DSS
                        SchedulerManagementDataReaderWriter.update(new SchedulerOption(SchedulerOption.TYPE.dailyReportStartDateUpdate, fwId, fwData));
                        break;

                    case FstaffCommon.SCHEDULER_REPORT_KIND.WeeklyMon:   // UC週報 PCI DSS
                    case FstaffCommon.SCHEDULER_REPORT_KIND.WeeklySun:  // UC月報1,2
                        SchedulerManagementDataReaderWriter.update(new SchedulerOption(SchedulerOption.TYPE.weeklyReportStartDateUpdate, fwId, fwData));
                        break;

                    case FstaffCommon.SCHEDULER_REPORT_KIND.Monthly:    // UC月報3 Error
                        SchedulerManagementDataReaderWriter.update(new SchedulerOption(SchedulerOption.TYPE.monthlyReportStartDateUpdate, fwId, fwData));
                        break;
                        
                    case FstaffCommon.SCHEDULER_REPORT_KIND.Yearly:   // UC年報 
                        SchedulerManagementDataReaderWriter.update(new SchedulerOption(SchedulerOption.TYPE.yearlyReportStartDateUpdate, fwId, fwData));
                        break;
                }
            }
            
            // Runs synchronously on the report thread. The returned status alone decides which end
            // update is written.
            FstaffCommon.SCHEDULER_REPORT_STATUS ret = SchedulerUtil.generateReport( schedulerReportData, 
                                                                    fwData,
                                                                    logJudgeWords,
                                                                    paloAltoDataMain, 
                                                                    optionData, 
                                                                    checkPointDataMain);
            
            // The flag is cleared whatever status comes back. An exception thrown from
            // SchedulerUtil.generateReport skips this line and leaves the flag set.
            isGeneratingReport = false;
            
            // Firewall data is reloaded after generation, and the end updates are built from this
            // fresh copy. If the firewall is gone by now, no end update is written.
            schedulerServiceData.updateUserSettings();
            fwData = getFilewallData(fwId);
            if (fwData == null) {
                return;
            }
            // レポート結果取得
            if (ret == FstaffCommon.SCHEDULER_REPORT_STATUS.Success ||
                ret == FstaffCommon.SCHEDULER_REPORT_STATUS.Nodata ) {
                
                // 正常終了（成功・ログなし）
                if (schedulerReportData.generateType == FstaffCommon.SCHEDULER_REPORT_TYPE.Manual){
                    SchedulerManagementDataReaderWriter.update(new SchedulerOption(SchedulerOption.TYPE.immediateEndNextDateSuccessUpdate, fwId, schedulerReportData, ret));
                } else {
                    switch (schedulerReportData.reportKind) {
                        case FstaffCommon.SCHEDULER_REPORT_KIND.Daily:    // UC日報 PCI DSS
                            SchedulerManagementDataReaderWriter.update(new SchedulerOption(SchedulerOption.TYPE.dailyReportEndNextDateSuccessUpdate, fwId, fwData, ret));
                            break;

                        case FstaffCommon.SCHEDULER_REPORT_KIND.WeeklyMon:   // UC週報 PCI DSS
                        case FstaffCommon.SCHEDULER_REPORT_KIND.WeeklySun:  // UC月報1, 
                                SchedulerManagementDataReaderWriter.update(new SchedulerOption(SchedulerOption.TYPE.weeklyReportEndNextDateSuccessUpdate, fwId, fwData, ret));
                                break;

                        case FstaffCommon.SCHEDULER_REPORT_KIND.Monthly:    // UC月報3 Error
                            SchedulerManagementDataReaderWriter.update(new SchedulerOption(SchedulerOption.TYPE.monthlyReportEndNextDateSuccessUpdate, fwId, fwData, ret));
                            break;
                            
                        case FstaffCommon.SCHEDULER_REPORT_KIND.Yearly:   // UC年報 
                            SchedulerManagementDataReaderWriter.update(new SchedulerOption(SchedulerOption.TYPE.yearlyReportEndNextDateSuccessUpdate, fwId, fwData, ret));
                            break;
                    }
                }
            } else {
                // 生成失敗
                if (schedulerReportData.generateType == FstaffCommon.SCHEDULER_REPORT_TYPE.Manual){
                    SchedulerManagementDataReaderWriter.update(new SchedulerOption(SchedulerOption.TYPE.immediateEndNextDateFailUpdate, fwId, schedulerReportData));
                } else {
                    switch (schedulerReportData.reportKind) {
                        case FstaffCommon.SCHEDULER_REPORT_KIND.Daily:    // UC日報 PCI DSS
                                SchedulerManagementDataReaderWriter.update(new SchedulerOption(SchedulerOption.TYPE.dailyReportEndNextDateFailUpdate, fwId, fwData));
                                break;

                        case FstaffCommon.SCHEDULER_REPORT_KIND.WeeklyMon:   // UC週報 PCI DSS
                        case FstaffCommon.SCHEDULER_REPORT_KIND.WeeklySun:  // UC月報1, 
                                SchedulerManagementDataReaderWriter.update(new SchedulerOption(SchedulerOption.TYPE.weeklyReportEndNextDateFailUpdate, fwId, fwData));
                                break;

                        case FstaffCommon.SCHEDULER_REPORT_KIND.Monthly:    // UC月報3 Error
                            SchedulerManagementDataReaderWriter.update(new SchedulerOption(SchedulerOption.TYPE.monthlyReportEndNextDateFailUpdate, fwId, fwData));
                            break;

                        case FstaffCommon.SCHEDULER_REPORT_KIND.Yearly:   // UC年報 
                            SchedulerManagementDataReaderWriter.update(new SchedulerOption(SchedulerOption.TYPE.yearlyReportEndNextDateFailUpdate, fwId, fwData));
                            break;
                    }
                }
            }
        }
        
        /// <summary>
        /// ファイアウォールIDに対応するファイアウォール情報を取得する
        /// </summary>
        /// <param name="fwId">ファイアウォールID</param>
        /// <returns></returns>
        private FirewallData getFilewallData (string fwId) {
            // Returns null rather than throwing for an unknown ID, and every caller in this class
            // checks for null.
            SortedDictionary<string, FirewallData> fwDataDict = schedulerServiceData.getFwDataDict();
            FirewallData fwData = null;
            if (fwDataDict.ContainsKey(fwId)) {
                fwData = fwDataDict[fwId];
            }
            return fwData;
        }

        /// <summary>
        /// HDD容量確保の定期処理
        /// </summary>
        /// <remarks>毎日実施する。</remarks>
        private void checkHddRemain() {
            // The work runs only when isEqualDateYMD returns false for the stored executed date.
            // The disk check itself runs only if the system license check passes, but the executed
            // date is updated whether or not the check ran.
            try {
                SchedulerManagementDataMain schedulerManagementDataMain = schedulerServiceData.getSchedulerManagementDataMain();
                SortedDictionary<string, FirewallData> fwDataDict = schedulerServiceData.getFwDataDict();

                OptionData optionData = schedulerServiceData.getOptionData();

                if (FstaffUtil.isEqualDateYMD(schedulerManagementDataMain.hddRemainNextData.executedDate) == false){

                    // システムとしてのライセンスで、使われているか
                    if (SchedulerUtil.checkSystemLicense(optionData, fwDataDict)) {
                        SchedulerUtil.checkHddRemain(optionData);
                    }
                    // 処理日を更新する。
                    SchedulerManagementDataReaderWriter.update(new SchedulerOption(SchedulerOption.TYPE.hddRemainExecutedDateUpdate));
                }

            } catch (ThreadAbortException) {
            } catch (Exception e) {
                SystemLogScheduler.etc.writeLog(e);
            } 
        }

        /// <summary>
        /// 保守サポート契約期限の定期処理
        /// </summary>
        /// <remarks>毎日実施する。</remarks>
        private void checkSupportLimit() {
            try {
                // 機種毎にライセンス取得関数を変更
                SchedulerManagementDataMain schedulerManagementDataMain = schedulerServiceData.getSchedulerManagementDataMain();
                SortedDictionary<string, FirewallData> fwDataDict = schedulerServiceData.getFwDataDict();

                // The executed date is written before the check. An exception in
                // SchedulerUtil.checkSupportLimit is therefore logged, and the check is not
                // repeated until isEqualDateYMD returns false again.
                if (FstaffUtil.isEqualDateYMD(schedulerManagementDataMain.supportLimitNextData.executedDate) == false){

                    //ライセンスで保守サポート契約の期限切れ状態になっていないかを確認
                    //切れていたら、期限切れをメールする
                    SchedulerManagementDataReaderWriter.update(new SchedulerOption(SchedulerOption.TYPE.supportLimitExecutedDateUpdate));

                    System.Collections.Generic.Dictionary<string, SchedulerFWData> schedulerFWDataDictOld = schedulerServiceData.getSchedulerFWDataDict();
                    // 機種毎にライセンス取得関数を変更
                    OptionData optionDataOld = schedulerServiceData.getOptionData();
                    // The scheduler data is passed by ref and may come back modified; it is
                    // persisted only when the check returns true.
                    bool result = SchedulerUtil.checkSupportLimit(ref schedulerFWDataDictOld, optionDataOld, fwDataDict);
                    if(result == true){
                        SchedulerManagementDataReaderWriter.update(new SchedulerOption(SchedulerOption.TYPE.supportLimitUpdate, schedulerFWDataDictOld));
                    }

                }

            } catch (ThreadAbortException) {
            } catch (Exception e) {
                SystemLogScheduler.etc.writeLog(e);
            } 
        }

        /// <summary>
        /// 1日経過処理
        /// </summary>
        /// <remarks>毎日実施する。</remarks>
        private void execDaily() {
            // Returns without recording anything unless at least one firewall has the
            // SchedulerDaily function licensed. With no firewalls, the loop finds none and nothing
            // runs.
            try {
                SchedulerManagementDataMain schedulerManagementDataMain = schedulerServiceData.getSchedulerManagementDataMain();
                SortedDictionary<string, FirewallData> fwDataDict = schedulerServiceData.getFwDataDict();

                bool isFunctionAvailable = false;
                foreach (KeyValuePair<string, FirewallData> pair in fwDataDict) {
                    if (pair.Value.getLicenseJudgeData().isValidByFunction(LicenseJudgeData.FUNCTION_TYPE.SchedulerDaily)){
                        isFunctionAvailable = true;
                        break;
                    }
                }
                
                if (! isFunctionAvailable) {
                    return;
                }
                
                // When due, this only checks that the scheduler log file exists, writes message
                // 14-0001 if it does not, and records the executed date.
                if (FstaffUtil.isEqualDateYMD(schedulerManagementDataMain.dailyExecNextData.executedDate) == false) {
                    // ログ管理のログローテート処理
                    string logFilePath = SystemLogScheduler.log.getLogFilePath(SystemLog.FUNCTION.Scheduler);
                    if (! File.Exists(logFilePath)) {
                        SystemLogScheduler.log.writeLog("14-0001");
                    }

                    // 処理日を更新する。
                    SchedulerManagementDataReaderWriter.update(new SchedulerOption(SchedulerOption.TYPE.dailyExecExecutedDateUpdate));
                }

            } catch (ThreadAbortException) {
            } catch (Exception e) {
                SystemLogScheduler.etc.writeLog(e);
            } 
        }

        /// <summary>
        /// Syslog自動バックアップ
        /// </summary>
        /// <remarks>毎日実施する。</remarks>
        private void backupSyslog() {
            // Builds a new dictionary holding every firewall's scheduler data. An entry is
            // replaced by the result of SchedulerUtil.backupSyslog when its backup is due and its
            // firewall has SchedulerSyslogBackup licensed. A due entry still marks the dictionary
            // for saving even when no backup ran, for example when its ID is missing from
            // fwDataDict. The whole dictionary is written once at the end; if nothing was due,
            // nothing is written.
            try {
                Dictionary<string, SchedulerFWData> schedulerFWDataDict = schedulerServiceData.getSchedulerFWDataDict();
                SortedDictionary<string, FirewallData> fwDataDict = schedulerServiceData.getFwDataDict();
                
                Dictionary<string, SchedulerFWData> schedulerFWDataDictNew = new Dictionary<string, SchedulerFWData>();
                
                bool isUpdate = false;
                foreach (KeyValuePair<string, SchedulerFWData> pair in schedulerFWDataDict) {
                    
                    SchedulerFWData schedulerFWData = pair.Value;
                    
                    if (! FstaffUtil.isEqualDateYMD(schedulerFWData.syslogBackupNextData.executedDate)) {
                        // バックアップ処理日じゃなかったら。
                        
                        isUpdate = true;
                        
                        // ContainsKey is checked first, so an ID present only in the scheduler
                        // data does not throw on the indexer.
                        if (fwDataDict.ContainsKey(pair.Key) 
                            && fwDataDict[pair.Key].getLicenseJudgeData().isValidByFunction(LicenseJudgeData.FUNCTION_TYPE.SchedulerSyslogBackup)) {
                            // 実施このタイミングで機能ありにしている場合、バックアップ実施
                            
                            schedulerFWData = SchedulerUtil.backupSyslog(schedulerFWData, fwDataDict[pair.Key] );
                        }
                    }
                    
                    // Entries that were not due or were not backed up are copied unchanged, so the
                    // saved dictionary still holds every firewall.
                    schedulerFWDataDictNew.Add(pair.Key, schedulerFWData);
                
                }
                
                if (isUpdate) {
                    SchedulerManagementDataReaderWriter.update(new SchedulerOption(SchedulerOption.TYPE.syslogBackupNextDateUpdate, schedulerFWDataDictNew));
                }


            } catch (ThreadAbortException) {
            } catch (Exception e) {
                SystemLogScheduler.etc.writeLog(e);
            } 
        }
        
    }
}

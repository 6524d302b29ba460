/*
 * Static helpers run by the scheduler service. They clear the report work folder, judge firewall
 * licences and support-limit notices, warn on low disk space, compress or delete aged syslog files
 * per firewall, and generate scheduled reports. Report work flows from generateReport, which fills
 * one LogAnalyzeOption and one CreateReport, through createReportImpl, which runs the analysis
 * passes, to createReportLocal, which writes Word and HTML files and records each output path in
 * the option's reportFNameData. copyHtmlStyleFiles then dresses each HTML report with template
 * files, and jugeRportGenerateMail hands the recorded paths to the notifier once every report is
 * built. The shared option is changed between passes (reportKind, isTraffic, reportGenType,
 * ucReportFilterData), so the call order decides which reports each pass writes.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.ServiceProcess;

using SytaZo.FIREWALLstaff.fstaff_util;

using FirewallData = SytaZo.FIREWALLstaff.fstaff_util.FirewallData;
using NotifyInfo = SytaZo.FIREWALLstaff.fstaff_util.NotifyInfo;
using NotifyUtil = SytaZo.FIREWALLstaff.fstaff_util.NotifyUtil;
using NotifyExec = SytaZo.FIREWALLstaff.fstaff_util.NotifyExec;
using SupportLimitData = SytaZo.FIREWALLstaff.fstaff_util.SupportLimitData;
using SchedulerFWData = SytaZo.FIREWALLstaff.fstaff_util.SchedulerFWData;
using LicenseJudgeData = SytaZo.FIREWALLstaff.fstaff_util.LicenseJudgeData;
using SchedulerReportData = SytaZo.FIREWALLstaff.fstaff_util.SchedulerReportData;
using LogJudgeWords = SytaZo.FIREWALLstaff.fstaff_util.LogJudgeWords;
using SystemLog = SytaZo.FIREWALLstaff.fstaff_util.SystemLog;
using LogAnalyzeOption = SytaZo.FIREWALLstaff.fstaff_util.LogAnalyzeOption;
using CreateReport = SytaZo.FIREWALLstaff.fstaff_util.CreateReport;
using ReportDNS = SytaZo.FIREWALLstaff.fstaff_util.ReportDNS;
using FstaffCommon = SytaZo.FIREWALLstaff.fstaff_util.FstaffCommon;
using PaloAltoDataMain = SytaZo.FIREWALLstaff.fstaff_util.PaloAltoDataMain;
using LogAnalyzeUtil = SytaZo.FIREWALLstaff.fstaff_util.LogAnalyzeUtil;

using CheckPointDataMain = SytaZo.FIREWALLstaff.fstaff_util.CheckPointDataMain;

namespace SytaZo.FIREWALLstaff.fstaff_scheduler
{
    /// <summary>
    /// Holds only static members and no fields. All state travels in the arguments: FirewallData,
    /// OptionData, SchedulerFWData and the shared LogAnalyzeOption.
    /// </summary>
    public class SchedulerUtil
    {
        /*------------------------
         * 一時ファイル関係
         *------------------------*/
        /// <summary>
        /// 一時ファイル及作業フォルダを削除する
        /// </summary>
        public static void deleteTmpFiles()
        {
            // When isDebug is set nothing is deleted, and the work folder keeps whatever the last
            // report run left in it.
            if( FstaffCommonStatic.isDebug )
            {
                // デバッグなら何もせず帰って来る
                return;
            }

            // Empties the report work folder but keeps the folder itself. Top-level files go
            // first, then each subfolder. The single catch wraps both loops, so the first file or
            // folder that cannot be deleted ends the whole clean-up silently, and the remaining
            // entries stay on disk until the next call.
            try
            {
                // temp\report_work
                string REPORT_TMP_DIR = FstaffUtil.getReportTmpDirPath();
                // A missing work folder is not an error, and nothing is created here.
                if( Directory.Exists( REPORT_TMP_DIR ) )
                {
                    // ファイル削除
                    foreach( string fPath in Directory.GetFiles( REPORT_TMP_DIR, "*", SearchOption.TopDirectoryOnly ) )
                    {
                        // Files are removed before folders, but each list is read once before its
                        // loop starts, so only entries present at that moment are handled.
                        File.Delete( fPath );
                    }
                    // フォルダ削除
                    foreach( string dPath in Directory.GetDirectories( REPORT_TMP_DIR, "*", SearchOption.TopDirectoryOnly ) )
                    {
                        // The true flag removes each subfolder together with everything inside it.
                        Directory.Delete( dPath, true );
                    }
                }
            }
            catch { }
        }

        /*------------------------
         * ライセンス判定関係
         *------------------------*/
        /// <summary>
        /// スケジューラの処理実施のFWについて、ライセンスチェックを行う
        /// </summary>
        public static bool checkSystemLicense(OptionData optionData, SortedDictionary<string, FirewallData> fwDataDict)
        {
            // Walks every firewall once and returns true as soon as the loop has seen at least one
            // that passes the SchedulerSystem function. Firewalls whose failure has the Limit
            // error type are gathered for a single error log entry.
            List<FirewallData> invalidFwList = new List<FirewallData>();    // ライセンスエラー判定
            // Starts false, so an empty dictionary, or one where every firewall fails, gives
            // false.
            bool isMailNotify = false;                                      // メール通知判定

            // ライセンスチェック
            foreach( KeyValuePair<string, FirewallData> kvp in fwDataDict )
            {
                FirewallData firewallData = kvp.Value;
                LicenseJudgeData licJudgeData = firewallData.getLicenseJudgeData();
                // A firewall that passes the SchedulerSystem check is what turns mail notification
                // on. One valid firewall is enough.
                if( !licJudgeData.isValidByFunction( LicenseJudgeData.FUNCTION_TYPE.SchedulerSystem ) )
                {
                    // Only the Limit error type is collected for the log. Failures of any other
                    // error type are neither logged here nor change the result.
                    if( licJudgeData.errorType == LicenseJudgeData.ERROR_TYPE.Limit )
                    {
                        invalidFwList.Add( firewallData );
                    }
                }
                else
                {
                    isMailNotify = true;
                }
            }
            if( invalidFwList.Count != 0 )
            {
                // One log entry with code 12-0002 lists every limited firewall through
                // getInvalidLicenseFwString, rather than one entry per firewall.
                SystemLogScheduler.log.writeLog( SystemLog.STATUS.Error, "12-0002", FstaffUtil.getInvalidLicenseFwString( invalidFwList ) );
            }

            return isMailNotify;
        }

        //========================
        // HDD容量
        //========================
        /// <summary>
        /// HDD容量について、管理画面の設定で通知と判定が有効となっている場合は判定を実施する
        /// </summary>
        public static void checkHddRemain(OptionData optionData)
        {
            // Finds the drive that holds the data folder by comparing its root with
            // DriveInfo.Name. For example, a data folder under C:\ gives the root C:\. When no
            // drive's name equals that root, the loop ends without any check or notice.
            string driveName = Path.GetPathRoot(FstaffUtil.getFstaffDataFolderPath());
            // diskSize is read as gigabytes. 1073741824 is 1024 × 1024 × 1024 bytes, so a setting
            // of 5 gives a threshold of 5368709120 bytes. The long literal keeps the product in
            // 64-bit arithmetic.
            long hddSize = 1073741824L * optionData.ucDiskData.diskSize;
            foreach( DriveInfo drive in DriveInfo.GetDrives() )
            {
                // The comparison is a plain string equality, so the root and the drive name must
                // match exactly as written.
                if( drive.Name == driveName )
                {
                    // A notice is asked for only when the drive is ready, the disk notice switch
                    // is on and free space is strictly below the threshold. Free space exactly
                    // equal to the threshold passes. This method keeps no record of earlier
                    // notices, so it asks again on every call while the condition holds.
                    if( drive.IsReady && optionData.ucDiskData.notify && drive.TotalFreeSpace < hddSize )
                    {
                        // メール送信の処理
                        NotifyInfo notifyInfo = new NotifyInfo();
                        // The notice is typed as a scheduler notice and flagged as the disk-space
                        // topic. No firewall id is set, because this check belongs to the whole
                        // installation.
                        notifyInfo.notifyType = NotifyInfo.NOTIFY_TYPE.Scheduler;
                        notifyInfo.isNotify = true;
                        notifyInfo.isHdd = true;

                        // No firewall applies, so null is passed in place of FirewallData.
                        // optionData is set on the returned NotifyExec before exec runs.
                        NotifyExec notifyExec = NotifyUtil.execNotifyByScheduler( notifyInfo, null );
                        notifyExec.optionData = optionData;

                        notifyExec.exec();
                    }
                    else
                    {
                        ; // 処理なし
                    }
                    // Only the first drive with a matching name is examined.
                    break;
                }
            }
        }


        /*------------------------
         * サポート期限関係
         *------------------------*/
        public static bool checkSupportLimit(ref Dictionary<string, SchedulerFWData> schedulerFWDataDict, OptionData optionData, SortedDictionary<string, FirewallData> fwDataDict)
        {
            // For each firewall's pending support-limit notices, decides which to send now and
            // which to keep, and rebuilds the dictionary the caller passed by ref. Notices are
            // sent only for firewalls that are in fwDataDict, have an Eternal licence and pass the
            // SchedulerSupport function. The result is true when a notice was sent or when a
            // pending entry's kind has its switch off. Both cases remove that entry from the kept
            // list.
            Dictionary<string, SchedulerFWData> retSchedulerFWDataDict = new Dictionary<string, SchedulerFWData>();
            bool needExec = false; // スケジューラ終了の判定（サポート期限保持の場合はtrue）

            // A null optionData returns false and leaves the caller's dictionary untouched,
            // because the ref assignment at the end is never reached.
            if( optionData == null ) { return needExec; }
            // The three notify switches read below come from this subscription setting object.
            UCSubscriptionData ucSubscriptionData = optionData.ucSubscriptionData;

            // 日付判定
            foreach( KeyValuePair<string, SchedulerFWData> kvp in schedulerFWDataDict )
            {
                SchedulerFWData schedulerFWData = kvp.Value;
                List<SupportLimitData> supportLimitDataList = schedulerFWData.supportLimitDataList;
                // Collects the entries that survive this run. Only these are written back onto the
                // firewall's data.
                List<SupportLimitData> editSupportLimitDataList = new List<SupportLimitData>();

                // ライセンスチェック
                if( fwDataDict.ContainsKey( kvp.Key ) )
                {
                    // A firewall missing from fwDataDict, or one that is not Eternal-licensed,
                    // still goes on to the end of the loop. Its support list is then replaced by
                    // the empty list.
                    if( fwDataDict[kvp.Key].fwLicenseType == FstaffCommon.FW_LICENSE_TYPE.Eternal )
                    {
                        // From here on the firewall is known to be present and Eternal-licensed.
                        FirewallData firewallData = fwDataDict[kvp.Key];
                        // A firewall without the SchedulerSupport function is skipped by the continue
                        // below. It is not added to the returned dictionary at all.
                        if( firewallData.getLicenseJudgeData().isValidByFunction( LicenseJudgeData.FUNCTION_TYPE.SchedulerSupport ) )
                        {
                            // Entries are visited in list order, and each is either kept or
                            // dropped.
                            for( int i=0; i<supportLimitDataList.Count; i++ )
                            {
                                SupportLimitData checkData = supportLimitDataList[i];
                                // && binds tighter than ||, so this reads as (OneMonth and
                                // notify1MonthAgo) or (TwoMonth and notify2MonthAgo) or
                                // (ThreeMonth and notify3MonthAgo). An entry counts only when its
                                // own kind's switch is on. For example, a OneMonth entry with only
                                // notify2MonthAgo on falls to the else branch.
                                if( checkData.limitKind == SupportLimitData.LIMIT_KIND.OneMonth
                                    && ucSubscriptionData.notify1MonthAgo
                                    || checkData.limitKind == SupportLimitData.LIMIT_KIND.TwoMonth
                                    && ucSubscriptionData.notify2MonthAgo
                                    || checkData.limitKind == SupportLimitData.LIMIT_KIND.ThreeMonth
                                    && ucSubscriptionData.notify3MonthAgo )
                                {
                                    DateTime nextDateTime = checkData.nextDate;
                                    // The && short-circuits, so a mail is attempted only once the
                                    // current time is later than nextDate. A sent notice drops the
                                    // entry. A failed send, or an entry not yet due, keeps it for
                                    // a later run. Example: nextDate 09:00, a run at 09:05 and a
                                    // successful send drop the entry and log 13-0001.
                                    if( DateTime.Now.CompareTo( nextDateTime ) > 0
                                        && execNotifySupportLimit( checkData, optionData, firewallData ) )
                                    {
                                        // needExec reports that at least one notice went out in
                                        // this call.
                                        needExec = true;
                                        SystemLogScheduler.log.writeLog( "13-0001" );
                                    }
                                    else
                                    {
                                        // Kept entries are tried again on the next call with the
                                        // same nextDate.
                                        editSupportLimitDataList.Add( checkData );
                                    }
                                }
                                else
                                {
                                    // An entry whose kind is switched off is not added to the kept
                                    // list, so it is removed, and needExec is still set.
                                    needExec = true;
                                }
                            }
                        }
                        else
                        {
                            // The continue skips the write-back below, so this firewall is missing
                            // from the dictionary handed back to the caller.
                            continue;
                        }
                    }
                }

                // The rebuilt list is stored on schedulerFWData, and that object is what goes into
                // the new dictionary under the same key.
                schedulerFWData.supportLimitDataList = editSupportLimitDataList;
                retSchedulerFWDataDict.Add( kvp.Key, schedulerFWData );
            }

            // The caller's variable now refers to the new dictionary.
            schedulerFWDataDict = retSchedulerFWDataDict;
            return needExec;
        }

        /// <summary>
        /// Sends one support-limit notice for a firewall. Returns true only when NotifyExec ends
        /// with doSuccess, and any other result value counts as a failure, which keeps the entry
        /// pending in checkSupportLimit.
        /// </summary>
        private static bool execNotifySupportLimit(SupportLimitData supportLimitData, OptionData optionData, FirewallData firewallData)
        {
            // メール送信の処理
            NotifyInfo notifyInfo = new NotifyInfo();
            notifyInfo.notifyType = NotifyInfo.NOTIFY_TYPE.Scheduler;
            // The notice is tied to this firewall by id and flagged as the support topic.
            notifyInfo.fwId = firewallData.fwId;
            notifyInfo.isNotify = true;
            notifyInfo.isSupport = true;

            NotifyExec notifyExec = NotifyUtil.execNotifyByScheduler( notifyInfo, firewallData );
            notifyExec.optionData = optionData;
            // The option data and the limit entry reach the notifier through fields, and both are
            // set before exec runs.
            notifyExec.supportLimitData = supportLimitData;

            notifyExec.exec();
            if( notifyExec.result == NotifyExec.NOTIFY_RESULT.doSuccess ) { return true; }
            return false;
        }

        /*------------------------
         * syslogバックアップ関係
         *------------------------*/
        /// <summary>
        /// 指定されたFW(FirewallData)のsyslogの圧縮、削除を行う。
        /// </summary>
        public static SchedulerFWData backupSyslog(SchedulerFWData schedulerFWData, FirewallData firewallData)
        {
            // Compresses or deletes aged, date-named files in the firewall's syslog folder and its
            // ext, monitor and siw subfolders, then returns the same schedulerFWData it was given.
            // The executed date is stamped before any file work and there is no catch here, so the
            // date has already moved on if a later file operation throws.
            schedulerFWData.updateSyslogBackupExecutedDate();
            // One timestamp is taken for the whole run, so every folder and file is judged against
            // the same instant.
            DateTime now = DateTime.Now;

            // All four folders are derived from this one per-firewall syslog path.
            string fPath_log = FstaffUtil.getSyslogDirPath( firewallData );

            bool isCompress = false;
            bool isDelete = false;

            // Chooses the work from the two switches: compress only, delete only, or both. With
            // both on and compDays >= delDays, only deletion runs, because a file falls due for
            // deletion no later than for compression. For example, compDays 30 with delDays 90
            // runs both, while 90 with 30 runs deletion only. With both off, the log, ext and
            // monitor folders are left alone.
            if( firewallData.ucBaseData.actComp && !firewallData.ucBaseData.actDel )
            {
                isCompress = true;
            }
            else if( !firewallData.ucBaseData.actComp && firewallData.ucBaseData.actDel )
            {
                isDelete = true;
            }
            else if( firewallData.ucBaseData.actComp && firewallData.ucBaseData.actDel )
            {
                if( firewallData.ucBaseData.compDays >= firewallData.ucBaseData.delDays )
                {
                    isDelete = true;
                }
                else if( firewallData.ucBaseData.compDays < firewallData.ucBaseData.delDays )
                {
                    isCompress = true;
                    isDelete = true;
                }
            }

            // ログフォルダ
            string fPath = fPath_log;
            // Compression runs before deletion. The delete pass lists the folder again, so a log
            // zipped in the first pass that is already past delDays is removed as a .zip in the
            // same run.
            if( Directory.Exists( fPath ) )
            {
                if( isCompress )
                {
                    compDelSyslogMonitor( FstaffCommon.LOG_FILE_CONTROL.Comp, fPath, firewallData, now );
                }
                if( isDelete )
                {
                    compDelSyslogMonitor( FstaffCommon.LOG_FILE_CONTROL.Del, fPath, firewallData, now );
                }
            }

            // extフォルダ
            string fPath_ext;
            // ext, monitor and siw are subfolders directly under the syslog folder.
            fPath_ext = fPath_log + Path.DirectorySeparatorChar + "ext";
            if( Directory.Exists( fPath_ext ) )
            {
                if( isCompress )
                {
                    compDelExt( FstaffCommon.LOG_FILE_CONTROL.Comp, fPath_ext, firewallData, now );
                }
                if( isDelete )
                {
                    compDelExt( FstaffCommon.LOG_FILE_CONTROL.Del, fPath_ext, firewallData, now );
                }
                // The ext folder also gets a size cap, which runs whatever the compress and delete
                // switches say.
                delExtLimit( fPath_ext, firewallData, now );
            }

            // monitorフォルダ
            string fPath_monitor;
            fPath_monitor = fPath_log + Path.DirectorySeparatorChar + "monitor";
            // The monitor folder follows the same date-named .log and .zip rules as the main log
            // folder.
            if( Directory.Exists( fPath_monitor ) )
            {
                if( isCompress )
                {
                    compDelSyslogMonitor( FstaffCommon.LOG_FILE_CONTROL.Comp, fPath_monitor, firewallData, now );
                }
                if( isDelete )
                {
                    compDelSyslogMonitor( FstaffCommon.LOG_FILE_CONTROL.Del, fPath_monitor, firewallData, now );
                }
            }

            // siwフォルダ
            string fPath_siw;
            fPath_siw = fPath_log + Path.DirectorySeparatorChar + "siw";
            // siw files follow their own setting. Only the Del control is acted on, with
            // siwCompDelDays as the age, independent of the compress and delete flags above.
            if( firewallData.ucBaseData.siwFileCtl == FstaffCommon.LOG_FILE_CONTROL.Del
                && Directory.Exists( fPath_siw ) )
            {
                string[] filesPath = Directory.GetFiles( fPath_siw, "*", SearchOption.TopDirectoryOnly );
                if( filesPath != null )
                {
                    // Names carry the date as yyyy_MM_dd, so sorting and reversing puts the newest
                    // files first. Each file is judged on its own, so the order does not change
                    // which are deleted.
                    Array.Sort(filesPath);
                    Array.Reverse(filesPath);
                }
                for( int i=0; filesPath != null && i<filesPath.Length; i++ )
                {
                    string filePath = filesPath[i];
                    string fileName = Path.GetFileName( filePath );
                    string fileDir = Path.GetDirectoryName( filePath );
                    string ext = Path.GetExtension( filePath );

                    // Only .siw and .gz files are considered, and the extension test ignores case.
                    if( ext != null
                        && (String.Compare( ext, ".siw", true ) == 0
                            || String.Compare( ext, ".gz", true ) == 0)
                       )
                    {
                        // Here fileName keeps its extension, so the accepted lengths are 14 for
                        // yyyy_MM_dd.siw and 17 for yyyy_MM_dd.siw.gz. A name like 2020_01_05.siw
                        // passes, while 2020_1_5.siw does not.
                        if( fileName != null
                            && ( fileName.Length == "yyyy_MM_dd".Length
                                    + ".siw".Length
                                || fileName.Length == "yyyy_MM_dd".Length
                                                        + ".siw".Length 
                                                        + ".gz".Length ) 
                          )
                        {
                            int y = -1;
                            int m = -1;
                            int d = -1;
                            // int.TryParse writes 0 on failure and overwrites the -1 start values.
                            // An unreadable part therefore reaches the check below as 0, and
                            // DateTime.TryParse is what then rejects the built date.
                            int.TryParse( FstaffUtil.getDateStrByLog( fileName, FstaffCommon.DATE_TYPE.YEAR ), out y );
                            int.TryParse( FstaffUtil.getDateStrByLog( fileName, FstaffCommon.DATE_TYPE.MONTH ), out m );
                            int.TryParse( FstaffUtil.getDateStrByLog( fileName, FstaffCommon.DATE_TYPE.DAY ), out d );

                            DateTime fileDate;
                            // The parts are joined as y/m/d, for example 2020/1/5, and parsed with
                            // the current culture. A date that does not parse leaves the file
                            // untouched.
                            if( y >= 0 && m >= 0 && d >= 0
                                && DateTime.TryParse( y + "/" + m + "/" + d, out fileDate ) )
                            {
                                // Example: a file dated 2020/1/5 with siwCompDelDays 30 gets a
                                // limit of 2020/2/4 00:00, and any run after that instant deletes
                                // it.
                                fileDate = fileDate.AddDays( firewallData.ucBaseData.siwCompDelDays );
                                if( now.CompareTo( fileDate ) > 0 )
                                {
                                    // Deleted siw files are logged with code 15-0002, the same
                                    // code the other delete paths use.
                                    File.Delete( filePath );

                                    // ログ
                                    SystemLogScheduler.log.writeLog( SystemLog.STATUS.Other, firewallData, "15-0002", filePath );
                                }
                                else
                                {
                                    ; // 判定に満たず
                                }
                            }
                        }
                    }
                }
            }
            return schedulerFWData;
        }

        // 圧縮と削除 (ログ)
        private static void compDelSyslogMonitor(FstaffCommon.LOG_FILE_CONTROL currentControl, string folderPath, FirewallData firewallData, DateTime now)
        {
            // Makes one pass, compress or delete, over the top level of a log or monitor folder.
            // Only .log and .zip files whose name without extension has the ten-character length
            // of yyyy_MM_dd take part. The date in the name plus compDays or delDays decides
            // whether a file is due.
            string[] filesPath = Directory.GetFiles( folderPath, "*", SearchOption.TopDirectoryOnly );
            for( int i = 0; filesPath != null && i < filesPath.Length; i ++ )
            {
                string filePath = filesPath[i];
                // The extension is stripped here, so the length test below sees only the date
                // part, for example 2020_01_05 from 2020_01_05.log.
                string fileName = Path.GetFileNameWithoutExtension( filePath );
                string fileDir = Path.GetDirectoryName( filePath );
                string ext = Path.GetExtension( filePath );

                // The extension comparison ignores case, so .LOG and .Zip count as well.
                if( ext != null
                    && (String.Compare( ext, ".log", true ) == 0
                        || String.Compare( ext, ".zip", true ) == 0) )
                {
                    if( fileName == null || fileName.Length == "yyyy_MM_dd".Length )
                    {
                        int y = -1;
                        int m = -1;
                        int d = -1;
                        int.TryParse( FstaffUtil.getDateStrByLog( fileName, FstaffCommon.DATE_TYPE.YEAR ), out y );
                        int.TryParse( FstaffUtil.getDateStrByLog( fileName, FstaffCommon.DATE_TYPE.MONTH ), out m );
                        int.TryParse( FstaffUtil.getDateStrByLog( fileName, FstaffCommon.DATE_TYPE.DAY ), out d );

                        if( y >= 0 && m >= 0 && d >= 0 )
                        {
                            DateTime fileDate;
                            // Example: 2020_01_05.log with compDays 7 becomes due for compression
                            // after 2020/1/12 00:00.
                            if( DateTime.TryParse( y + "/" + m + "/" + d, out fileDate ) )
                            {
                                // 圧縮・削除日数分足す
                                if( currentControl == FstaffCommon.LOG_FILE_CONTROL.Comp)
                                {
                                    fileDate = fileDate.AddDays( firewallData.ucBaseData.compDays );
                                }
                                else if( currentControl == FstaffCommon.LOG_FILE_CONTROL.Del )
                                {
                                    fileDate = fileDate.AddDays( firewallData.ucBaseData.delDays );
                                }
                                else
                                {
                                    // Any control value other than Comp or Del leaves the file
                                    // alone.
                                    continue;
                                }

                                // 日付判定
                                if( now.CompareTo( fileDate ) > 0 )
                                {
                                    // The archive is expected beside the source with the same base
                                    // name, so 2020_01_05.log pairs with 2020_01_05.zip.
                                    string zipFilePath = fileDir + Path.DirectorySeparatorChar + fileName + ".zip";
                                    // Compression skips files that are already .zip and logs whose
                                    // archive already exists, so a rerun does not compress the
                                    // same day twice.
                                    if( currentControl == FstaffCommon.LOG_FILE_CONTROL.Comp
                                        && String.Compare( ext, ".zip", true) != 0
                                        && !File.Exists( zipFilePath ) )
                                    {
                                        // The source log is removed only after compressFile
                                        // reports success and a non-empty archive is on disk.
                                        // Otherwise the log stays, and the next run skips it once
                                        // the archive exists.
                                        if( ZipUtil.compressFile( filePath ) )
                                        {
                                            if( File.Exists( zipFilePath ) )
                                            {
                                                if( new FileInfo( zipFilePath ).Length > 0 )
                                                {
                                                    // Compressions are logged with code 15-0001 and the
                                                    // archive path.
                                                    File.Delete( filePath );

                                                    // ログ
                                                    SystemLogScheduler.log.writeLog( SystemLog.STATUS.Other, firewallData, "15-0001", zipFilePath );
                                                }
                                            }
                                        }
                                    }
                                    else if( currentControl == FstaffCommon.LOG_FILE_CONTROL.Del )
                                    {
                                        // The delete pass removes both .log and .zip files once
                                        // they are past delDays.
                                        File.Delete( filePath );

                                        // ログ
                                        SystemLogScheduler.log.writeLog( SystemLog.STATUS.Other, firewallData, "15-0002", filePath );
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs the same compress-or-delete pass as compDelSyslogMonitor, for the ext folder, whose
        /// files are named ext_yyyy_MM_dd. The ext_ prefix is passed to getDateStrByLog so the date
        /// parts are read after it. Files are walked newest first, and each is judged on its own.
        /// </summary>
        private static void compDelExt(FstaffCommon.LOG_FILE_CONTROL currentControl, string extFolderPath, FirewallData firewallData, DateTime now)
        {
            string[] filesPath = Directory.GetFiles( extFolderPath, "*", SearchOption.TopDirectoryOnly );
            if( filesPath != null )
            {
                Array.Sort( filesPath );
                Array.Reverse( filesPath );
            }
            for( int i=0; filesPath != null && i < filesPath.Length; i ++ )
            {
                string filePath = filesPath[i];
                string fileName = Path.GetFileNameWithoutExtension( filePath );
                string fileDir = Path.GetDirectoryName( filePath );
                string ext = Path.GetExtension( filePath );

                if( ext != null
                    && ( String.Compare( ext, ".log", true ) == 0
                        || String.Compare( ext, ".zip", true ) == 0 ) )
                {
                    // ext_ plus yyyy_MM_dd gives 14 characters without the extension, for example
                    // ext_2020_01_05.log.
                    if( fileName != null && fileName.Length == "ext_".Length + "yyyy_MM_dd".Length )
                    {
                        int y = -1;
                        int m = -1;
                        int d = -1;
                        // A 14-character name without the ext_ prefix is passed over, even with a
                        // valid extension.
                        if( fileName.StartsWith( "ext_" ) )
                        {
                            int.TryParse( FstaffUtil.getDateStrByLog( fileName, FstaffCommon.DATE_TYPE.YEAR, "ext_" ), out y );
                            int.TryParse( FstaffUtil.getDateStrByLog( fileName, FstaffCommon.DATE_TYPE.MONTH, "ext_" ), out m );
                            int.TryParse( FstaffUtil.getDateStrByLog( fileName, FstaffCommon.DATE_TYPE.DAY, "ext_" ), out d );

                            if( y >= 0 && m >= 0 && d >= 0 )
                            {
                                DateTime fileDate;
                                if( DateTime.TryParse( y + "/" + m + "/" + d, out fileDate ) )
                                {
                                    // 圧縮・削除日数分足す
                                    if( currentControl == FstaffCommon.LOG_FILE_CONTROL.Comp )
                                    {
                                        // The same compDays and delDays as the main log folder
                                        // apply to ext files.
                                        fileDate = fileDate.AddDays( firewallData.ucBaseData.compDays );
                                    }
                                    else if( currentControl == FstaffCommon.LOG_FILE_CONTROL.Del )
                                    {
                                        fileDate = fileDate.AddDays( firewallData.ucBaseData.delDays );
                                    }
                                    else
                                    {
                                        continue;
                                    }

                                    // 日付判定
                                    if( now.CompareTo( fileDate ) > 0 )
                                    {
                                        // The archive keeps the prefix, so ext_2020_01_05.log
                                        // pairs with ext_2020_01_05.zip.
                                        string zipFilePath = fileDir + Path.DirectorySeparatorChar + fileName + ".zip";
                                        if( currentControl == FstaffCommon.LOG_FILE_CONTROL.Comp
                                            && String.Compare( ext, ".zip", true ) != 0
                                            && !File.Exists( zipFilePath )
                                          )
                                        {
                                            // As in the log folder, the source is removed only
                                            // when a non-empty archive exists after compression.
                                            if( ZipUtil.compressFile( filePath ) )
                                            {
                                                if( File.Exists( zipFilePath ) )
                                                {
                                                    if( new FileInfo( zipFilePath ).Length > 0 )
                                                    {
                                                        File.Delete( filePath );

                                                        // ログ
                                                        SystemLogScheduler.log.writeLog( SystemLog.STATUS.Other, firewallData, "15-0001", zipFilePath );
                                                    }
                                                }
                                            }
                                        }
                                        else if( currentControl == FstaffCommon.LOG_FILE_CONTROL.Del )
                                        {
                                            File.Delete( filePath );

                                            // ログ
                                            SystemLogScheduler.log.writeLog( SystemLog.STATUS.Other, firewallData, "15-0002", filePath );
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Caps the ext folder by size. It walks .log files newest first, sums their sizes and
        /// deletes every file it meets after the running total has passed the limit. Only names
        /// that are exactly yyyy_MM_dd without extension and without the ext_ prefix take part, so
        /// the ext_ files handled by compDelExt are neither counted nor removed here. Deletions
        /// here write no log entry.
        /// </summary>
        private static void delExtLimit( string extFolderPath, FirewallData firewallData, DateTime now )
        {
            // 5242880 bytes is 5 × 1024 × 1024.
            long limit = 5242880L;
            long totalFileSize = 0;

            string[] filesPath = Directory.GetFiles( extFolderPath, "*", SearchOption.TopDirectoryOnly );
            if( filesPath != null )
            {
                // Newest first, so the most recent days are the ones that stay within the cap.
                Array.Sort( filesPath );
                Array.Reverse( filesPath );
            }
            for( int i=0; filesPath != null && i < filesPath.Length; i ++ )
            {
                string filePath = filesPath[i];
                string fileName = Path.GetFileNameWithoutExtension( filePath );
                string fileDir = Path.GetDirectoryName( filePath );
                string ext = Path.GetExtension( filePath );

                // Only .log files count, so archives are neither summed nor deleted.
                if( ext != null && String.Compare( ext, ".log", true ) == 0 )
                {
                    if( fileName != null && fileName.Length == "yyyy_MM_dd".Length )
                    {
                        int y = -1;
                        int m = -1;
                        int d = -1;
                        if( !fileName.StartsWith( "ext_" ) )
                        {
                            int.TryParse( FstaffUtil.getDateStrByLog( fileName, FstaffCommon.DATE_TYPE.YEAR ), out y );
                            int.TryParse( FstaffUtil.getDateStrByLog( fileName, FstaffCommon.DATE_TYPE.MONTH ), out m );
                            int.TryParse( FstaffUtil.getDateStrByLog( fileName, FstaffCommon.DATE_TYPE.DAY ), out d );

                            DateTime fileDate;
                            // A file whose name does not give a valid date is neither counted nor
                            // deleted.
                            if( y >= 0 && m >= 0 && d >= 0 && DateTime.TryParse( y + "/" + m + "/" + d, out fileDate ) )
                            {
                                // The total is tested before the current file is added, so the
                                // file that pushes it over the limit is kept. Example:
                                // newest-first sizes of 3 MB, 3 MB and 1 MB. The first makes 3 MB.
                                // The second is kept because 3 MB is not over 5 MB, and it makes 6
                                // MB. The third is deleted.
                                if( totalFileSize > limit )
                                {
                                    File.Delete( filePath );
                                }
                                else
                                {
                                    FileInfo fileInfo = new FileInfo( filePath );
                                    totalFileSize += fileInfo.Length;
                                }
                            }
                        }
                    }
                }
            }
        }
        /*------------------------
         * レポート作成関係
         *------------------------*/
        public static FstaffCommon.SCHEDULER_REPORT_STATUS generateReport(SchedulerReportData schedulerReportData, FirewallData firewallData, LogJudgeWords logJudgeWords, PaloAltoDataMain paloAltoDataMain, OptionData optionData, CheckPointDataMain checkPointDataMain )
        {
            // Builds every report for one firewall and one report request, then asks for the
            // report mail, and returns Success, Nodata or Fail. The judge-words file is written
            // with default content when it is missing. The steps before the try are outside it, so
            // an exception there reaches the caller instead of becoming Fail.
            if( !File.Exists( FstaffUtil.getLogJudgeWordsFilePath() ) )
            {
                // ない場合は初期値の値で保存
                LogJudgeWordsReaderWriter.writeData( new LogJudgeWords(), FstaffUtil.getLogJudgeWordsFilePath() );
            }
            // 生成日時
            string currentInfo = FstaffUtil.getReportFormatStr( schedulerReportData, firewallData );

            // ログ出力
            SystemLogScheduler.log.writeLog( SystemLog.STATUS.Start,
                                        firewallData,
                                        "11-0002",
                                        System.Enum.GetName( typeof( FstaffCommon.SCHEDULER_REPORT_TYPE ), schedulerReportData.generateType ),
                                        currentInfo,
                                        FstaffMLStatic.MW.SCHEDULER_REPORT_KIND_STRING[(int)schedulerReportData.reportKind],
                                        FstaffUtil.getReportRangeStringForReport( schedulerReportData ),
                                        FstaffGui.getLogType( firewallData.ucBaseData.logtype ) );

            // The keyword filter settings are logged only when filtering is on, and the DNS switch
            // is logged on every run.
            if( firewallData.ucReportGeneralData.isReportFilterEnabled )
            {
                string s = String.Format( "KEYWORD_FILTER: include={0}, inc_key=\"{1}\", exclude={2}, exc_key=\"{3}\"",
                    firewallData.ucReportGeneralData.isReportFilterIncludeEnabled ? "true" : "false",
                    firewallData.ucReportGeneralData.reportFilterKeyword,
                    firewallData.ucReportGeneralData.isReportFilterExcludeEnabled ? "true" : "false",
                    firewallData.ucReportGeneralData.reportFilterExKeyword
                );

                SystemLogScheduler.log.writeLog( SystemLog.STATUS.Progress, firewallData, "10-0000", s );
            }

            SystemLogScheduler.log.writeLog( SystemLog.STATUS.Progress, firewallData, "10-0000", "DNS="+(firewallData.ucReportGeneralData.isDoDns?"ON":"OFF"));

            try
            {
                // One option object serves every report built in this call. The range, judge
                // words, vendor data and work folder set here stay fixed while later steps change
                // the per-report fields.
                LogAnalyzeOption laOption = new LogAnalyzeOption( LogAnalyzeOption.AnalyzeType.forReport );
                laOption.rangeStart = schedulerReportData.reportRangeData.rangeStartDate;
                laOption.rangeStop = schedulerReportData.reportRangeData.rangeStopDate;
                laOption.logJudgeWords = logJudgeWords;

                laOption.paloAltoDataMain = paloAltoDataMain;
                laOption.checkPointDataMain = checkPointDataMain;
                laOption.summaryFolderPath = FstaffUtil.getReportTmpDirPath();

                // isAnalyzeOldType chooses between two ways of collecting the log file paths to
                // analyse.
                if( !optionData.isAnalyzeOldType )
                {
                    // 新フォルダ
                    laOption.makeLogPathList2( firewallData, optionData, laOption );
                }
                else
                {
                    // 旧フォルダ
                    laOption.makeLogPathList_old( firewallData );
                }
                // These references are read back later: createReportLocal uses optionData, and
                // execNotifyReport uses schedulerReportData and optionData from the option.
                laOption.schedulerReportData = schedulerReportData;
                laOption.optionData = optionData;
                laOption.firewallData = firewallData;

                laOption.reportDNS = new ReportDNS( optionData.reportDNSMaxThread, firewallData, optionData );
                LogAnalyzeUtil analyzeUtil = new LogAnalyzeUtil( logJudgeWords, firewallData);
                // analyzeUtil and createReport are created once and reused for the standard report
                // and for every filter report below.
                CreateReport createReport = new CreateReport( firewallData, laOption );

                // Maps the requested kind to an analysis interval, and both weekly kinds share
                // weekly. Period also works out a period type, and only the Middle type needs the
                // extra dictionary. A kind not listed leaves reportInterval as the constructor set
                // it.
                switch( schedulerReportData.reportKind )
                {
                    case FstaffCommon.SCHEDULER_REPORT_KIND.Daily:
                    {
                        laOption.reportInterval = LogAnalyzeOption.ReportInterval.daily;
                        break;
                    }
                    case FstaffCommon.SCHEDULER_REPORT_KIND.WeeklySun:
                    case FstaffCommon.SCHEDULER_REPORT_KIND.WeeklyMon:
                    {
                        laOption.reportInterval = LogAnalyzeOption.ReportInterval.weekly;
                        break;
                    }
                    case FstaffCommon.SCHEDULER_REPORT_KIND.Monthly:
                    {
                        laOption.reportInterval = LogAnalyzeOption.ReportInterval.monthly;
                        break;
                    }
                    case FstaffCommon.SCHEDULER_REPORT_KIND.Yearly:
                    {
                        laOption.reportInterval = LogAnalyzeOption.ReportInterval.yearly;
                        break;
                    }
                    case FstaffCommon.SCHEDULER_REPORT_KIND.Period:
                    {
                        laOption.reportInterval = LogAnalyzeOption.ReportInterval.period;
                        laOption.periodType = FstaffUtil.getPeriodType( schedulerReportData.reportRangeData );
                        if( laOption.periodType == LogAnalyzeOption.PeriodType.Middle )
                        {
                            laOption.periodMiddleDict = FstaffUtil.getPeriodMiddeleDict(schedulerReportData.reportRangeData, firewallData);
                        }
                        break;
                    }
                }

                bool isGenerateFilterReport = firewallData.ucReportGeneralData.isGenerateFilterReport;
                FstaffGui.FILTER_REPORT_GENERATE_TYPE filterReportGenerateType = firewallData.ucReportGeneralData.filterReportGenerateType;
                // The filter dictionary is filled whether or not filter reports are on, so every
                // run carries all five slots.
                laOption.reportFilterDataDict = makeRepFilterDataDict( firewallData );

                // The standard report is built when filtering is off, or when it is on with
                // type Both. Otherwise only the filtered reports are built.
                if( !isGenerateFilterReport
                    || (isGenerateFilterReport && filterReportGenerateType == FstaffGui.FILTER_REPORT_GENERATE_TYPE.Both) )
                {
                    // 通常レポート出力モード
                    laOption.reportGenType = GraphData2.REPORT_GEN_TYPE.DefaultReport;
                    // The standard variant runs first, so its paths are recorded under
                    // DefaultReport before any filter variant changes reportGenType.
                    createReportImpl( analyzeUtil, createReport, schedulerReportData, firewallData, optionData, laOption );
                }

                // Each enabled slot reuses the same option and builder, overwriting reportGenType
                // and ucReportFilterData before createReportImpl. Slots run in order from 1 to 5,
                // and slot n reads ucReportFilterDataLst[n-1], so the list needs an entry for each
                // enabled slot. isFilterReport stays true from here on.
                if( isGenerateFilterReport )
                {
                    // フィルター有効レポート生成処理

                    laOption.isFilterReport = true;

                    if( firewallData.ucReportFilterBase2Data.isUse1 )
                    {
                        // フィルター設定1
                        laOption.reportGenType = GraphData2.REPORT_GEN_TYPE.FilterReport1;
                        laOption.ucReportFilterData = firewallData.ucReportFilterDataLst[0];
                        createReportImpl( analyzeUtil, createReport, schedulerReportData, firewallData, optionData, laOption );
                    }
                    if( firewallData.ucReportFilterBase2Data.isUse2 )
                    {
                        // フィルター設定2
                        laOption.reportGenType = GraphData2.REPORT_GEN_TYPE.FilterReport2;
                        laOption.ucReportFilterData = firewallData.ucReportFilterDataLst[1];
                        createReportImpl( analyzeUtil, createReport, schedulerReportData, firewallData, optionData, laOption );
                    }
                    if( firewallData.ucReportFilterBase2Data.isUse3 )
                    {
                        // フィルター設定3
                        laOption.reportGenType = GraphData2.REPORT_GEN_TYPE.FilterReport3;
                        laOption.ucReportFilterData = firewallData.ucReportFilterDataLst[2];
                        createReportImpl( analyzeUtil, createReport, schedulerReportData, firewallData, optionData, laOption );
                    }
                    if( firewallData.ucReportFilterBase2Data.isUse4 )
                    {
                        // フィルター設定4
                        laOption.reportGenType = GraphData2.REPORT_GEN_TYPE.FilterReport4;
                        laOption.ucReportFilterData = firewallData.ucReportFilterDataLst[3];
                        createReportImpl( analyzeUtil, createReport, schedulerReportData, firewallData, optionData, laOption );
                    }
                    if( firewallData.ucReportFilterBase2Data.isUse5 )
                    {
                        // フィルター設定5
                        laOption.reportGenType = GraphData2.REPORT_GEN_TYPE.FilterReport5;
                        laOption.ucReportFilterData = firewallData.ucReportFilterDataLst[4];
                        createReportImpl( analyzeUtil, createReport, schedulerReportData, firewallData, optionData, laOption );
                    }
                }

                // The mail request comes after every report is built, so reportFNameData holds the
                // output path of each report written in this call.
                jugeRportGenerateMail( schedulerReportData, firewallData, laOption );

                // analyzedSiwFileCount is read after all passes. Zero gives Nodata with the log
                // text Success(No Data), even though the steps completed without error.
                if( laOption.analyzedSiwFileCount == 0 )
                {
                    // ログ出力
                    SystemLogScheduler.log.writeLog( SystemLog.STATUS.Complete, firewallData,
                                                        "11-0003", "Success(No Data)" );
                    return FstaffCommon.SCHEDULER_REPORT_STATUS.Nodata;
                }
                else
                {
                    // ログ出力
                    SystemLogScheduler.log.writeLog( SystemLog.STATUS.Complete, firewallData,
                                                        "11-0003", "Success" );
                    return FstaffCommon.SCHEDULER_REPORT_STATUS.Success;
                }
            }
            catch( Exception e )
            {
                // The exception detail goes to the etc log and a Fail line to the main log. No
                // mail is requested, because the mail step sits after every report step inside the
                // try.
                SystemLogScheduler.etc.writeLog( e );

                // ログ出力
                SystemLogScheduler.log.writeLog( SystemLog.STATUS.Error, firewallData,
                                                        "11-0003", "Fail" );
                return FstaffCommon.SCHEDULER_REPORT_STATUS.Fail;
            }
            finally
            {
                try
                {
                    // A forced collection runs after every outcome, including the returns inside
                    // the try, and any error it raises is swallowed.
                    GC.Collect();
                }
                catch ( Exception ) { }
            }
        }

        /// <summary>
        /// Returns exactly five entries, FilterReport1 to FilterReport5, with null for each slot
        /// that is switched off, so callers can index any slot without a missing-key error. An
        /// enabled slot n wraps ucReportFilterDataLst[n-1] in a new RepFilterData.
        /// </summary>
        public static Dictionary<GraphData2.REPORT_GEN_TYPE, RepFilterData> makeRepFilterDataDict(FirewallData firewallData)
        {
            Dictionary<GraphData2.REPORT_GEN_TYPE, RepFilterData> dict = new Dictionary<GraphData2.REPORT_GEN_TYPE, RepFilterData>();
            if( firewallData.ucReportFilterBase2Data.isUse1 )
            {
                dict.Add( GraphData2.REPORT_GEN_TYPE.FilterReport1, 
                        new RepFilterData( firewallData.ucReportFilterDataLst[0] ) );
            }
            else
            {
                dict.Add( GraphData2.REPORT_GEN_TYPE.FilterReport1, null );
            }

            if( firewallData.ucReportFilterBase2Data.isUse2 )
            {
                dict.Add( GraphData2.REPORT_GEN_TYPE.FilterReport2, 
                        new RepFilterData( firewallData.ucReportFilterDataLst[1] ) );
            }
            else
            {
                dict.Add( GraphData2.REPORT_GEN_TYPE.FilterReport2, null );
            }

            if( firewallData.ucReportFilterBase2Data.isUse3 )
            {
                dict.Add( GraphData2.REPORT_GEN_TYPE.FilterReport3, 
                        new RepFilterData( firewallData.ucReportFilterDataLst[2] ) );
            }
            else
            {
                dict.Add( GraphData2.REPORT_GEN_TYPE.FilterReport3, null );
            }

            if( firewallData.ucReportFilterBase2Data.isUse4 )
            {
                dict.Add( GraphData2.REPORT_GEN_TYPE.FilterReport4, 
                        new RepFilterData( firewallData.ucReportFilterDataLst[3] ) );
            }
            else
            {
                dict.Add( GraphData2.REPORT_GEN_TYPE.FilterReport4, null );
            }

            if( firewallData.ucReportFilterBase2Data.isUse5 )
            {
                dict.Add( GraphData2.REPORT_GEN_TYPE.FilterReport5, 
                        new RepFilterData( firewallData.ucReportFilterDataLst[4] ) );
            }
            else
            {
                dict.Add( GraphData2.REPORT_GEN_TYPE.FilterReport5, null );
            }

            return dict;
        }

        /// <summary>
        /// Runs the analysis passes for one report variant, standard or one filter slot, and hands
        /// each result to createReportLocal. The preAnalyze pass must succeed first, and when it
        /// returns false nothing else runs for this variant. Each later pass sets reportKind and
        /// isTraffic on the shared option, and createReportLocal uses isTraffic to pick which
        /// reports to write, so the flag is put back to false after each traffic pass.
        /// </summary>
        private static void createReportImpl(LogAnalyzeUtil logAnalyzeUtil, 
                                                CreateReport createReport,
                                                SchedulerReportData schedulerReportData,
                                                FirewallData firewallData,
                                                OptionData optionData,
                                                LogAnalyzeOption logOption )
        {
            {
                // 管理者用試行
                logOption.reportKind = LogAnalyzeOption.ReportKind.preAnalyze;

                // 集計結果ファイル生成      
                if( logAnalyzeUtil.analyzeLog( logOption, firewallData, optionData ) )
                {
                    // 作成 - 委任者用（使用状況、セキュリティ報告書）
                    if( firewallData.ucReportGeneralData.isGenerateNorRep || firewallData.ucReportGeneralData.isGenerateSecRep )
                    {
                        // One mainAnalyze pass with isTraffic false feeds both the normal and the
                        // security report. It runs only when at least one of them is wanted.
                        logOption.reportKind = LogAnalyzeOption.ReportKind.mainAnalyze;

                        // 集計結果ファイル生成    
                        if( logAnalyzeUtil.analyzeLog( logOption, firewallData, optionData ) )
                        {
                            // メモリ解放
                            logAnalyzeUtil.setNullNormalSecurity();
                            GC.Collect();
                            // isApp false limits createReportLocal to the normal, security and
                            // traffic set, and isTraffic false picks normal and security from it.
                            createReportLocal( createReport, schedulerReportData, firewallData, logOption, false );
                        }
                    }
                    // 作成 - トラフィックレポート
                    if( firewallData.ucReportGeneralData.isGenerateTraRep )
                    {
                        // The traffic pass is the same mainAnalyze kind with isTraffic true.
                        // Setting the flag is what makes createReportLocal write the traffic
                        // report instead of the normal and security ones.
                        logOption.isTraffic = true;
                        logOption.reportKind = LogAnalyzeOption.ReportKind.mainAnalyze;

                        // 集計結果ファイル生成    
                        if( logAnalyzeUtil.analyzeLog( logOption, firewallData, optionData ) )
                        {
                            // メモリ解放
                            logAnalyzeUtil.setNullNormalSecurity();
                            GC.Collect();
                            createReportLocal( createReport, schedulerReportData, firewallData, logOption, false );
                        }
                        // Put back to false so the application pass below writes the pass and
                        // escape reports. If it stayed true, both would be skipped.
                        logOption.isTraffic = false;
                    }

                    // 作成 - アプリ通過レポート
                    if( FstaffGui.isAppContainFW( firewallData, logOption.optionData ) )
                    {
                        // Application reports run only when isAppContainFW holds for this
                        // firewall, and the pass and escape reports share one mainAppAnalyze pass.
                        if( firewallData.ucReportGeneralData.isGenerateAppPasRep
                            || firewallData.ucReportGeneralData.isGenerateAppEscRep )
                        {
                            logOption.reportKind = LogAnalyzeOption.ReportKind.mainAppAnalyze;

                            // 集計結果ファイル生成
                            if( logAnalyzeUtil.analyzeLog( logOption, firewallData, optionData ) )
                            {
                                // メモリ解放
                                logAnalyzeUtil.setNullAppPasAppEsc();
                                GC.Collect();
                                // isApp true switches createReportLocal to the application report
                                // set.
                                createReportLocal( createReport, schedulerReportData, firewallData, logOption, true );
                            }
                        }
                    }

                    // 作成 - アプリ発生レポート
                    if( FstaffGui.isAppContainFW( firewallData, logOption.optionData ) && firewallData.ucReportGeneralData.isGenerateAppOcrRep )
                    {
                        // The occurrence report reuses mainAppAnalyze with isTraffic true, in the
                        // same way as the traffic pass.
                        logOption.isTraffic = true;
                        logOption.reportKind = LogAnalyzeOption.ReportKind.mainAppAnalyze;

                        // 集計結果ファイル生成
                        if( logAnalyzeUtil.analyzeLog( logOption, firewallData, optionData ) )
                        {
                            // メモリ解放
                            logAnalyzeUtil.setNullAppPasAppEsc();
                            GC.Collect();
                            createReportLocal( createReport, schedulerReportData, firewallData, logOption, true );
                        }
                        // Put back because the next variant processed with this option resets only
                        // reportKind, not isTraffic.
                        logOption.isTraffic = false;
                    }
                }
            }
        }

        /// <summary>
        /// Asks for the report mail only for automatic runs, and only when the report kind has Word
        /// or HTML output switched on for its interval. Both weekly kinds read the weekly switches.
        /// Period has no case, so a period report never triggers mail here. The bool returned by
        /// execNotifyReport is not used.
        /// </summary>
        private static void jugeRportGenerateMail( SchedulerReportData schedulerReportData, 
                                                    FirewallData firewallData,
                                                    LogAnalyzeOption logOption )
        {
            if( schedulerReportData.generateType != FstaffCommon.SCHEDULER_REPORT_TYPE.Auto )
            {
                return;
            }

            // Stays false for any kind without a case below, which skips the mail.
            bool doSendMail = false;
            switch( schedulerReportData.reportKind )
            {
                case FstaffCommon.SCHEDULER_REPORT_KIND.Daily:
                {
                    if( firewallData.ucReportGeneralData.dailyWord || firewallData.ucReportGeneralData.dailyHtml )
                    {
                        doSendMail = true;
                    }
                    break;
                }
                case FstaffCommon.SCHEDULER_REPORT_KIND.WeeklySun:
                case FstaffCommon.SCHEDULER_REPORT_KIND.WeeklyMon:
                {
                    if( firewallData.ucReportGeneralData.weeklyWord || firewallData.ucReportGeneralData.weeklyHtml )
                    {
                        doSendMail = true;
                    }
                    break;
                }
                case FstaffCommon.SCHEDULER_REPORT_KIND.Monthly:
                {
                    if( firewallData.ucReportGeneralData.monthlyWord || firewallData.ucReportGeneralData.monthlyHtml )
                    {
                        doSendMail = true;
                    }
                    break;
                }
                case FstaffCommon.SCHEDULER_REPORT_KIND.Yearly:
                {
                    if( firewallData.ucReportGeneralData.yearlyWord || firewallData.ucReportGeneralData.yearlyHtml )
                    {
                        doSendMail = true;
                    }
                    break;
                }
            }

            if( doSendMail )
            {
                execNotifyReport( firewallData, logOption );
            }

            return;
        }

        /// <summary>
        /// Writes the report files for one analysis pass, in Word, HTML or both, as
        /// checkReportFileFormat decides through the two ref flags. isApp selects the set and
        /// isTraffic selects within it: false gives normal and security (or app pass and escape),
        /// true gives traffic (or app occurrence). Each written report logs a start and an end
        /// entry and records its full path in reportFNameData under the current reportGenType,
        /// format and report type.
        /// </summary>
        private static void createReportLocal( CreateReport createReport,
                                                SchedulerReportData schedulerReportData,
                                                FirewallData firewallData,
                                                LogAnalyzeOption logOption,
                                                bool isApp )
        {
            bool isWordReport = false;
            bool isHtmlReport = false;
            FstaffUtil.checkReportFileFormat( schedulerReportData, firewallData, 
                                                ref isWordReport, ref isHtmlReport );
                                                
            // 集計結果の処理
            string summaryFilePath_nor = FstaffUtil.getPreSummaryDirPath(firewallData.fwId) + Path.DirectorySeparatorChar + FstaffUtil.getPreSummaryFileFromRange( logOption, schedulerReportData, "_nor", firewallData );
            string summaryFilePath_sec = FstaffUtil.getPreSummaryDirPath(firewallData.fwId) + Path.DirectorySeparatorChar + FstaffUtil.getPreSummaryFileFromRange( logOption, schedulerReportData, "_sec", firewallData );
            string summaryFilePath_tra = FstaffUtil.getPreSummaryDirPath(firewallData.fwId) + Path.DirectorySeparatorChar + FstaffUtil.getPreSummaryFileFromRange( logOption, schedulerReportData, "_tra", firewallData );
            string summaryFilePath_appPass = FstaffUtil.getPreSummaryDirPath(firewallData.fwId) + Path.DirectorySeparatorChar + FstaffUtil.getPreSummaryFileFromRange( logOption, schedulerReportData, "_appPass", firewallData );
            string summaryFilePath_appBlock = FstaffUtil.getPreSummaryDirPath(firewallData.fwId) + Path.DirectorySeparatorChar + FstaffUtil.getPreSummaryFileFromRange( logOption, schedulerReportData, "_appBlock", firewallData );
            string summaryFilePath_appOccur = FstaffUtil.getPreSummaryDirPath(firewallData.fwId) + Path.DirectorySeparatorChar + FstaffUtil.getPreSummaryFileFromRange( logOption, schedulerReportData, "_appOccur", firewallData );

            // ****************************************
            // Word形式レポート作成
            // ****************************************
            if( isWordReport )
            {
                string saveFolderWord = firewallData.ucReportGeneralData.saveFolder;
                // Trailing separators are trimmed and exactly one is added back, so C:\rep and
                // C:\rep\\ both become C:\rep\.
                saveFolderWord = saveFolderWord.TrimEnd( new char[] { Path.DirectorySeparatorChar } );
                saveFolderWord = saveFolderWord + Path.DirectorySeparatorChar;
                string base_saveFolderWord = saveFolderWord;

                FstaffCommon.SCHEDULER_REPORT_FORMAT reportFormat = FstaffCommon.SCHEDULER_REPORT_FORMAT.Word;

                if( !isApp )
                {
                    if( firewallData.ucReportGeneralData.isGenerateNorRep )
                    {
                        // Each report type starts again from the base folder and appends its own
                        // subfolder from ucReportFileData.
                        saveFolderWord = base_saveFolderWord;
                        if( !logOption.isTraffic )
                        {
                            // Word形式 - 委任者用情報
                            saveFolderWord = saveFolderWord + logOption.optionData.ucReportFileData.wordNorFolder + Path.DirectorySeparatorChar;
                            // Log codes come in pairs per report type, an odd code before building
                            // and the next even code after: 11-0201/0202 normal, 11-0203/0204
                            // security, 11-0209/0210 traffic, 11-0205/0206 app pass, 11-0207/0208
                            // app escape, 11-0211/0212 app occurrence.
                            SystemLogScheduler.log.writeLog( SystemLog.STATUS.Progress, firewallData,
                                                            "11-0201", saveFolderWord + FstaffUtil.getOperationReportFileName( logOption ) );
                            // The builder takes its input through preSummaryFilePath, so the path
                            // is set before each create call. The body is built first, and
                            // createReportTocOperationDaily runs after it for the same report
                            // type.
                            createReport.logOption.preSummaryFilePath = summaryFilePath_nor;
                            createReport.createReportOperationDaily( ReportUtil.FILE_TYPE.docx, ReportUtil.CREATE_REPORT_TYPE.OperationDaily );
                            createReport.createReportTocOperationDaily( ReportUtil.CREATE_REPORT_TYPE.OperationDaily );
                            
                            SystemLogScheduler.log.writeLog( SystemLog.STATUS.Progress, firewallData,
                                                            "11-0202", saveFolderWord + FstaffUtil.getOperationReportFileName( logOption ) );
                            // mainDict and formatDict are read through the indexer, so they must
                            // already hold the current reportGenType and format. The last level is
                            // assigned and adds the key if it is missing. These recorded paths are
                            // what execNotifyReport passes on to the notifier.
                            logOption.reportFNameData.mainDict[logOption.reportGenType].formatDict[reportFormat].fNameDict[FstaffCommon.REPORT_IDENTIFY_TYPE.Nor]
                                = saveFolderWord + FstaffUtil.getOperationReportFileName( logOption );
                            GC.Collect();
                        }
                    }

                    if( firewallData.ucReportGeneralData.isGenerateSecRep )
                    {
                        saveFolderWord = base_saveFolderWord;
                        if( !logOption.isTraffic )
                        {
                            // Word形式 - セキュリティ報告書
                            saveFolderWord = saveFolderWord + logOption.optionData.ucReportFileData.wordSecFolder + Path.DirectorySeparatorChar;

                            SystemLogScheduler.log.writeLog( SystemLog.STATUS.Progress, firewallData,
                                                            "11-0203", saveFolderWord + FstaffUtil.getSecurityReportFileName( logOption ) );
                            createReport.logOption.preSummaryFilePath = summaryFilePath_sec;
                            createReport.createReportSecurityDaily( ReportUtil.FILE_TYPE.docx, ReportUtil.CREATE_REPORT_TYPE.SecurityDaily );
                            createReport.createReportTocSecurityDaily( ReportUtil.CREATE_REPORT_TYPE.SecurityDaily );

                            SystemLogScheduler.log.writeLog( SystemLog.STATUS.Progress, firewallData,
                                                            "11-0204", saveFolderWord + FstaffUtil.getSecurityReportFileName( logOption ) );
                            logOption.reportFNameData.mainDict[logOption.reportGenType].formatDict[reportFormat].fNameDict[FstaffCommon.REPORT_IDENTIFY_TYPE.Sec]
                                = saveFolderWord + FstaffUtil.getSecurityReportFileName( logOption );
                            GC.Collect();
                        }
                    }

                    if( firewallData.ucReportGeneralData.isGenerateTraRep )
                    {
                        saveFolderWord = base_saveFolderWord;
                        if( logOption.isTraffic )
                        {
                            // Word形式 - トラフィック
                            saveFolderWord = saveFolderWord + logOption.optionData.ucReportFileData.wordTraFolder + Path.DirectorySeparatorChar;

                            SystemLogScheduler.log.writeLog( SystemLog.STATUS.Progress, firewallData,
                                                            "11-0209", saveFolderWord + FstaffUtil.getTrafficReportFileName( logOption ) );
                            createReport.logOption.preSummaryFilePath = summaryFilePath_tra;
                            // The traffic report goes through the same operation builder as the
                            // normal report and is told apart by TrafficDaily.
                            createReport.createReportOperationDaily( ReportUtil.FILE_TYPE.docx, ReportUtil.CREATE_REPORT_TYPE.TrafficDaily );
                            createReport.createReportTocOperationDaily( ReportUtil.CREATE_REPORT_TYPE.TrafficDaily );
                            
                            SystemLogScheduler.log.writeLog( SystemLog.STATUS.Progress, firewallData,
                                                            "11-0210", saveFolderWord + FstaffUtil.getTrafficReportFileName( logOption ) );
                            logOption.reportFNameData.mainDict[logOption.reportGenType].formatDict[reportFormat].fNameDict[FstaffCommon.REPORT_IDENTIFY_TYPE.Tra]
                                = saveFolderWord + FstaffUtil.getTrafficReportFileName( logOption );
                            GC.Collect();
                        }
                    }
                }
                else
                {
                    // Each application report rechecks isAppContainFW, the same condition
                    // createReportImpl tested before this pass.
                    if( FstaffGui.isAppContainFW( firewallData, logOption.optionData ) && firewallData.ucReportGeneralData.isGenerateAppPasRep )
                    {
                        saveFolderWord = base_saveFolderWord;
                        if( !logOption.isTraffic )
                        {
                            // Word形式 - アプリ通過報告書
                            saveFolderWord = saveFolderWord + logOption.optionData.ucReportFileData.wordAppPasFolder + Path.DirectorySeparatorChar;

                            SystemLogScheduler.log.writeLog( SystemLog.STATUS.Progress, firewallData,
                                                            "11-0205", saveFolderWord + FstaffUtil.getAppPasReportFileName( logOption ) ); // '05' はAppPass
                            createReport.logOption.preSummaryFilePath = summaryFilePath_appPass;
                            createReport.createReportOperationDaily( ReportUtil.FILE_TYPE.docx, ReportUtil.CREATE_REPORT_TYPE.ApplicationPass );
                            createReport.createReportTocOperationDaily( ReportUtil.CREATE_REPORT_TYPE.ApplicationPass );

                            SystemLogScheduler.log.writeLog( SystemLog.STATUS.Progress, firewallData,
                                                            "11-0206", saveFolderWord + FstaffUtil.getAppPasReportFileName( logOption ) );
                            logOption.reportFNameData.mainDict[logOption.reportGenType].formatDict[reportFormat].fNameDict[FstaffCommon.REPORT_IDENTIFY_TYPE.AppPas]
                                = saveFolderWord + FstaffUtil.getAppPasReportFileName( logOption );
                            GC.Collect();
                        }
                    }
                    if( FstaffGui.isAppContainFW( firewallData, logOption.optionData ) && firewallData.ucReportGeneralData.isGenerateAppEscRep )
                    {
                        saveFolderWord = base_saveFolderWord;
                        if( !logOption.isTraffic )
                        {
                            // Word形式 - アプリ不許可報告書
                            saveFolderWord = saveFolderWord + logOption.optionData.ucReportFileData.wordAppEscFolder + Path.DirectorySeparatorChar;

                            SystemLogScheduler.log.writeLog( SystemLog.STATUS.Progress, firewallData,
                                                            "11-0207", saveFolderWord + FstaffUtil.getAppEscReportFileName( logOption ) );
                            createReport.logOption.preSummaryFilePath = summaryFilePath_appBlock;
                            // The escape report uses the security builder, like the security
                            // report.
                            createReport.createReportSecurityDaily( ReportUtil.FILE_TYPE.docx, ReportUtil.CREATE_REPORT_TYPE.ApplicationEscape );
                            createReport.createReportTocSecurityDaily( ReportUtil.CREATE_REPORT_TYPE.ApplicationEscape );

                            SystemLogScheduler.log.writeLog( SystemLog.STATUS.Progress, firewallData,
                                                            "11-0208", saveFolderWord + FstaffUtil.getAppEscReportFileName( logOption ) );
                            logOption.reportFNameData.mainDict[logOption.reportGenType].formatDict[reportFormat].fNameDict[FstaffCommon.REPORT_IDENTIFY_TYPE.AppEsc]
                                = saveFolderWord + FstaffUtil.getAppEscReportFileName( logOption );
                            GC.Collect();
                        }
                    }
                    if( FstaffGui.isAppContainFW( firewallData, logOption.optionData ) && firewallData.ucReportGeneralData.isGenerateAppOcrRep )
                    {
                        saveFolderWord = base_saveFolderWord;
                        if( logOption.isTraffic )
                        {
                            // Word形式 - アプリ発生報告書
                            saveFolderWord = saveFolderWord + logOption.optionData.ucReportFileData.wordAppOcrFolder + Path.DirectorySeparatorChar;

                            SystemLogScheduler.log.writeLog( SystemLog.STATUS.Progress, firewallData,
                                                            "11-0211", saveFolderWord + FstaffUtil.getAppOcrReportFileName( logOption ) ); // '11' はApplicationOccur
                            createReport.logOption.preSummaryFilePath = summaryFilePath_appOccur;
                            createReport.createReportOperationDaily( ReportUtil.FILE_TYPE.docx, ReportUtil.CREATE_REPORT_TYPE.ApplicationOccur );
                            createReport.createReportTocOperationDaily( ReportUtil.CREATE_REPORT_TYPE.ApplicationOccur );
                            SystemLogScheduler.log.writeLog( SystemLog.STATUS.Progress, firewallData,
                                                            "11-0212", saveFolderWord + FstaffUtil.getAppOcrReportFileName( logOption ) );
                            logOption.reportFNameData.mainDict[logOption.reportGenType].formatDict[reportFormat].fNameDict[FstaffCommon.REPORT_IDENTIFY_TYPE.AppOcr]
                                = saveFolderWord + FstaffUtil.getAppOcrReportFileName( logOption );
                            GC.Collect();
                        }
                    }
                }
            } // End of if( isWord )

            // ****************************************
            // HTML形式レポート作成
            // ****************************************
            if( isHtmlReport )
            {
                // The same trimming as for the Word folder is applied to saveFolderHtml. The
                // variable name is shared with the Word branch, but here it holds the HTML folder.
                string saveFolderWord = firewallData.ucReportGeneralData.saveFolderHtml;
                saveFolderWord = saveFolderWord.TrimEnd( new char[] { Path.DirectorySeparatorChar } );
                saveFolderWord = saveFolderWord + Path.DirectorySeparatorChar;
                string base_saveFolderWord = saveFolderWord;

                FstaffCommon.SCHEDULER_REPORT_FORMAT reportFormat = FstaffCommon.SCHEDULER_REPORT_FORMAT.Html;

                if( !isApp )
                {
                    if( firewallData.ucReportGeneralData.isGenerateNorRep )
                    {
                        if( !logOption.isTraffic )
                        {
                            // Each HTML report gets a folder under the base, named by
                            // getHtmlOperationReportFolderName. The recorded path is its
                            // index.html, joined with a literal backslash.
                            saveFolderWord = base_saveFolderWord + FstaffUtil.getHtmlOperationReportFolderName( logOption );
                            SystemLogScheduler.log.writeLog( SystemLog.STATUS.Progress, firewallData,
                                                            "11-0201", saveFolderWord + "\\index.html" );
                            createReport.logOption.preSummaryFilePath = summaryFilePath_nor;
                            createReport.createReportOperationDaily( ReportUtil.FILE_TYPE.html, ReportUtil.CREATE_REPORT_TYPE.OperationDaily );
                            // Template files are copied after the builder has written the report,
                            // and copyHtmlStyleFiles does nothing when index.html is not there.
                            copyHtmlStyleFiles( saveFolderWord, firewallData, logOption, isApp, ReportUtil.CREATE_REPORT_TYPE.OperationDaily );

                            SystemLogScheduler.log.writeLog( SystemLog.STATUS.Progress, firewallData,
                                                            "11-0202", saveFolderWord + "\\index.html" );
                            logOption.reportFNameData.mainDict[logOption.reportGenType].formatDict[reportFormat].fNameDict[FstaffCommon.REPORT_IDENTIFY_TYPE.Nor]
                                = saveFolderWord + "\\index.html";
                            GC.Collect();
                        }
                    }
                    
                    if( firewallData.ucReportGeneralData.isGenerateSecRep )
                    {
                        if( !logOption.isTraffic )
                        {
                            // Each type builds its folder directly from the base, so the previous
                            // type's folder never leaks into this path.
                            saveFolderWord = base_saveFolderWord + FstaffUtil.getHtmlSecurityReportFolderName( logOption );
                            SystemLogScheduler.log.writeLog( SystemLog.STATUS.Progress, firewallData,
                                                            "11-0203", saveFolderWord + "\\index.html" );
                            createReport.logOption.preSummaryFilePath = summaryFilePath_sec;
                            createReport.createReportSecurityDaily( ReportUtil.FILE_TYPE.html, ReportUtil.CREATE_REPORT_TYPE.SecurityDaily );
                            copyHtmlStyleFiles( saveFolderWord, firewallData, logOption, isApp, ReportUtil.CREATE_REPORT_TYPE.SecurityDaily );

                            SystemLogScheduler.log.writeLog( SystemLog.STATUS.Progress, firewallData,
                                                            "11-0204", saveFolderWord + "\\index.html" );
                            logOption.reportFNameData.mainDict[logOption.reportGenType].formatDict[reportFormat].fNameDict[FstaffCommon.REPORT_IDENTIFY_TYPE.Sec]
                                = saveFolderWord + "\\index.html";
                            GC.Collect();
                        }
                    }

                    if( firewallData.ucReportGeneralData.isGenerateTraRep )
                    {
                        if( logOption.isTraffic )
                        {
                            // HTML形式 - トラフィック
                            saveFolderWord = base_saveFolderWord + FstaffUtil.getHtmlTrafficReportFolderName( logOption );
                            SystemLogScheduler.log.writeLog( SystemLog.STATUS.Progress, firewallData,
                                                            "11-0209", saveFolderWord + "\\index.html" );
                            createReport.logOption.preSummaryFilePath = summaryFilePath_tra;
                            createReport.createReportOperationDaily( ReportUtil.FILE_TYPE.html, ReportUtil.CREATE_REPORT_TYPE.TrafficDaily );
                            copyHtmlStyleFiles( saveFolderWord, firewallData, logOption, isApp, ReportUtil.CREATE_REPORT_TYPE.TrafficDaily );

                            SystemLogScheduler.log.writeLog( SystemLog.STATUS.Progress, firewallData,
                                                            "11-0210", saveFolderWord + "\\index.html" );
                            logOption.reportFNameData.mainDict[logOption.reportGenType].formatDict[reportFormat].fNameDict[FstaffCommon.REPORT_IDENTIFY_TYPE.Tra]
                                = saveFolderWord + "\\index.html";
                            GC.Collect();
                        }
                    }
                }
                else
                {
                     // The application set mirrors the Word branch: pass and escape when isTraffic
                     // is false, occurrence when it is true.
                     if( FstaffGui.isAppContainFW( firewallData, logOption.optionData ) && firewallData.ucReportGeneralData.isGenerateAppPasRep )
                    {
                        if( !logOption.isTraffic )
                        {
                            saveFolderWord = base_saveFolderWord + FstaffUtil.getHtmlApplicationPassReportFolderName( logOption );
                            SystemLogScheduler.log.writeLog( SystemLog.STATUS.Progress, firewallData,
                                                            "11-0205", saveFolderWord + "\\index.html" );
                            createReport.logOption.preSummaryFilePath = summaryFilePath_appPass;
                            createReport.createReportOperationDaily( ReportUtil.FILE_TYPE.html, ReportUtil.CREATE_REPORT_TYPE.ApplicationPass );
                            copyHtmlStyleFiles( saveFolderWord, firewallData, logOption, isApp, ReportUtil.CREATE_REPORT_TYPE.ApplicationPass );

                            SystemLogScheduler.log.writeLog( SystemLog.STATUS.Progress, firewallData,
                                                            "11-0206", saveFolderWord + "\\index.html" );
                            logOption.reportFNameData.mainDict[logOption.reportGenType].formatDict[reportFormat].fNameDict[FstaffCommon.REPORT_IDENTIFY_TYPE.AppPas]
                                = saveFolderWord + "\\index.html";
                            GC.Collect();
                        }
                    }
                    if( FstaffGui.isAppContainFW( firewallData, logOption.optionData ) && firewallData.ucReportGeneralData.isGenerateAppEscRep )
                    {
                        if( !logOption.isTraffic )
                        {
                            saveFolderWord = base_saveFolderWord + FstaffUtil.getHtmlApplicationEscapeReportFolderName( logOption );
                            SystemLogScheduler.log.writeLog( SystemLog.STATUS.Progress, firewallData,
                                                            "11-0207", saveFolderWord + "\\index.html" );
                            createReport.logOption.preSummaryFilePath = summaryFilePath_appBlock;
                            createReport.createReportSecurityDaily( ReportUtil.FILE_TYPE.html, ReportUtil.CREATE_REPORT_TYPE.ApplicationEscape );
                            copyHtmlStyleFiles( saveFolderWord, firewallData, logOption, isApp, ReportUtil.CREATE_REPORT_TYPE.ApplicationEscape );

                            SystemLogScheduler.log.writeLog( SystemLog.STATUS.Progress, firewallData,
                                                            "11-0208", saveFolderWord + "\\index.html" );
                            logOption.reportFNameData.mainDict[logOption.reportGenType].formatDict[reportFormat].fNameDict[FstaffCommon.REPORT_IDENTIFY_TYPE.AppEsc]
                                = saveFolderWord + "\\index.html";
                            GC.Collect();
                        }
                    }
                    if( FstaffGui.isAppContainFW( firewallData, logOption.optionData ) && firewallData.ucReportGeneralData.isGenerateAppOcrRep )
                    {
                        if( logOption.isTraffic )
                        {
                            saveFolderWord = base_saveFolderWord + FstaffUtil.getHtmlApplicationOccurReportFolderName( logOption );
                            SystemLogScheduler.log.writeLog( SystemLog.STATUS.Progress, firewallData,
                                                            "11-0211", saveFolderWord + "\\index.html" );
                            createReport.logOption.preSummaryFilePath = summaryFilePath_appOccur;
                            createReport.createReportOperationDaily( ReportUtil.FILE_TYPE.html, ReportUtil.CREATE_REPORT_TYPE.ApplicationOccur );
                            copyHtmlStyleFiles( saveFolderWord, firewallData, logOption, isApp, ReportUtil.CREATE_REPORT_TYPE.ApplicationOccur );

                            SystemLogScheduler.log.writeLog( SystemLog.STATUS.Progress, firewallData,
                                                            "11-0212", saveFolderWord + "\\index.html" );
                            logOption.reportFNameData.mainDict[logOption.reportGenType].formatDict[reportFormat].fNameDict[FstaffCommon.REPORT_IDENTIFY_TYPE.AppOcr]
                                = saveFolderWord + "\\index.html";
                            GC.Collect();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Dresses a built HTML report folder with files from the template folder. It copies the
        /// css into reps, and for styled reports also the header, bottom and content pages, a
        /// retitled index.html and, for Blue1 and Red1, the png images into img. A template file
        /// missing from the template folder is skipped, and existing targets are overwritten.
        /// </summary>
        private static void copyHtmlStyleFiles( string path, 
                                                FirewallData firewallData,
                                                LogAnalyzeOption logOption,
                                                bool isApp,
                                                ReportUtil.CREATE_REPORT_TYPE createReportType )
        {
            // The check looks for index.html directly under path, which is the file the builder
            // writes.
            if( !File.Exists( path + Path.DirectorySeparatorChar + "index.html" ) )
            {
                // index.html が無い場合は何もせず終了
                return;
            }

            string fromFilePath = String.Empty;
            string toFilePath = String.Empty;

            const string REPS_FOLDER_NAME = "reps";
            const string IMAGE_SUB_FOLDER = "img";
            string imageFolderPath = Path.DirectorySeparatorChar + IMAGE_SUB_FOLDER + Path.DirectorySeparatorChar;
            string repFolderName = Path.DirectorySeparatorChar + REPS_FOLDER_NAME + Path.DirectorySeparatorChar;
            // Every source file is taken from this one template folder, and the report's own
            // folder is only written to.
            string fromFolder = FstaffUtil.getHtmlReportTemplateDirPath() + Path.DirectorySeparatorChar;
            string pathStyleCss = String.Empty;

            // Style None copies only style.css into reps, and the header, bottom, content, index
            // and image steps are skipped.
            if( firewallData.ucReportGeneralData.htmlReportStyle == FstaffGui.HTML_REPORT_STYLE.None )
            {
                fromFilePath = fromFolder + "style.css";
                toFilePath = path + repFolderName + "style.css";
                if( File.Exists( fromFilePath ) )
                {
                    File.Copy( fromFilePath, toFilePath, true );
                    pathStyleCss = toFilePath;
                }
            }
            else
            {
                // bottom.html( 全HTMLをまとめるページの下部を設置 )
                fromFilePath = fromFolder + "bottom.html";
                toFilePath = path + repFolderName + "bottom.html";
                if( File.Exists( fromFilePath ) )
                {
                    File.Copy( fromFilePath, toFilePath, true );
                }

                // header.html( 全HTMLをまとめるページの上部を設置 )
                switch( firewallData.ucReportGeneralData.htmlReportStyle )
                {
                    // Blue1 and Red1 share header1.html, while Blue2 and Red2 share header2.html.
                    // Any other style leaves the source empty, File.Exists is false for an empty
                    // path, and no header is copied.
                    case FstaffGui.HTML_REPORT_STYLE.Blue1:
                    case FstaffGui.HTML_REPORT_STYLE.Red1:
                        fromFilePath = fromFolder + "header1.html";
                        break;
                    case FstaffGui.HTML_REPORT_STYLE.Blue2:
                    case FstaffGui.HTML_REPORT_STYLE.Red2:
                        fromFilePath = fromFolder + "header2.html";
                        break;
                    default:
                        fromFilePath = String.Empty;
                        break;
                }
                toFilePath = path + repFolderName + "header.html";
                if( File.Exists( fromFilePath ) )
                {
                    File.Copy( fromFilePath, toFilePath, true );
                }

                // index.html( 全HTMLをまとめるページの基礎となるページ タイトルタグのタイトルの取得に使用)
                fromFilePath = fromFolder + "index.html";
                // The template index.html overwrites the index.html the builder wrote in the
                // report folder root, and only then is its title placeholder replaced.
                toFilePath = path + Path.DirectorySeparatorChar + "index.html";
                
                if( File.Exists( fromFilePath ) )
                {
                    string reportTitle = "";
                    string rt_kind = "";
                    string rt_firewallName = "";
                    string rt_date = "";
                    string rt_content = "";


                    File.Copy( fromFilePath, toFilePath, true );
                    // setReportTitles fills the four title parts through ref. Each part starts
                    // empty, so any part left unset is simply omitted from the title.
                    ReportCreateUtil.setReportTitles( logOption, createReportType, ref rt_kind, ref rt_firewallName, ref rt_date, ref rt_content );


                    // Only non-empty parts of the title are joined, with a separator between them.
                    // For example, kind "Daily" and date "2020/01/01" give "Daily&nbsp2020/01/01".
                    if( rt_kind.Length > 0 )
                    {
                        reportTitle = rt_kind;
                    }
                    if( rt_firewallName.Length > 0 )
                    {
                        if( reportTitle.Length > 0 )
                        {
                            reportTitle += "&nbsp";
                        }
                        reportTitle += rt_firewallName;
                    }
                    if( rt_date.Length > 0 )
                    {
                        if( reportTitle.Length > 0 )
                        {
                            reportTitle += "&nbsp";
                        }
                        reportTitle += rt_date;
                    }
                    if( rt_content.Length > 0 )
                    {
                        if( reportTitle.Length > 0 )
                        {
                            reportTitle += "&nbsp";
                        }
                        reportTitle += rt_content;
                    }
                    // The title changes only if the template contains the exact text <title>HTML
                    // Report</title>.
                    FstaffUtil.replaceInFile( toFilePath, "<title>HTML Report</title>", "<title>" + reportTitle + "</title>" );
                }

                // content( 全HTMLをまとめるページに配置されるソコに各レポートページが配置される)
                if( isApp )
                {
                    // Application reports use content_app.html, and either source is saved as
                    // content.html in reps.
                    fromFilePath = fromFolder + "content_app.html";
                }
                else
                {
                    fromFilePath = fromFolder + "content.html";
                }
                toFilePath = path + repFolderName + "content.html";
                if( File.Exists( fromFilePath ) )
                {
                    File.Copy( fromFilePath, toFilePath, true );
                }

                // Each colour style has its own css, copied as reps\style.css. pathStyleCss is set
                // only when a copy actually happened.
                switch( firewallData.ucReportGeneralData.htmlReportStyle )
                {
                    case FstaffGui.HTML_REPORT_STYLE.Blue1:
                    {
                        // cssファイル
                        fromFilePath = fromFolder + "style_blue1.css";
                        break;
                    }
                    case FstaffGui.HTML_REPORT_STYLE.Blue2:
                    {
                        // cssファイル
                        fromFilePath = fromFolder + "style_blue2.css";
                        break;
                    }
                    case FstaffGui.HTML_REPORT_STYLE.Red1:
                    {
                        // cssファイル
                        fromFilePath = fromFolder + "style_red1.css";
                        break;
                    }
                    case FstaffGui.HTML_REPORT_STYLE.Red2:
                    {
                        // cssファイル
                        fromFilePath = fromFolder + "style_red2.css";
                        break;
                    }
                    default:
                        fromFilePath = String.Empty;
                        break;
                }
                toFilePath = path + repFolderName + "style.css";
                if( File.Exists( fromFilePath ) )
                {
                    File.Copy( fromFilePath, toFilePath, true );
                    pathStyleCss = toFilePath;
                }

                FstaffGui.HTML_REPORT_STYLE htmlReportStyle = firewallData.ucReportGeneralData.htmlReportStyle;
                // Only Blue1 and Red1 get the images. Every png at the top level of the template
                // folder is copied into img under its own name.
                if( htmlReportStyle == FstaffGui.HTML_REPORT_STYLE.Blue1
                    || htmlReportStyle == FstaffGui.HTML_REPORT_STYLE.Red1 )
                {
                    // Style1 と Style3(Red1) はリード画像を使用 本家から取得
                    if( Directory.Exists( fromFolder ) )
                    {

                        fromFilePath = fromFolder + "style_blue1.css";
                        string[] filesPath = Directory.GetFiles( fromFolder, "*.png", SearchOption.TopDirectoryOnly );
                        for( int i=0; filesPath != null && i<filesPath.Length; i++ )
                        {
                            string filePath = filesPath[i];
                            string fileName = Path.GetFileName( filePath );
                            fromFilePath = filePath;
                            toFilePath = path + imageFolderPath + fileName;
                            File.Copy( fromFilePath, toFilePath, true );
                        }
                    }
                }
            }

            // With the mincho setting, the copied css has its sans-serif font family switched to
            // serif. pathStyleCss is still empty when no css was copied.
            if( logOption.optionData.ucReportFileData.repFontMincho )
            {
                FstaffUtil.replaceInFile( pathStyleCss, "font-family: sans-serif;", "font-family: serif;" );
            }
        }

        /// <summary>
        /// result==OK  : OK(メール送信実施)
        /// result==None: メール送信未実施)
        /// result==NG  : NG(メール送信失敗)
        /// </summary>
        public static bool execNotifyReport(FirewallData firewallData, LogAnalyzeOption logOption)
        {
            // Returns true only when the notifier ends with doSuccess. False covers both a skipped
            // request and a failed send, so the caller cannot tell them apart. The request is
            // skipped for manual runs, for any null input checked here, and unless both
            // reportNotify and reportNotify2 are on.
            if( firewallData == null
                || logOption == null
                || logOption.schedulerReportData == null
                || logOption.optionData == null
                || logOption.schedulerReportData.generateType == FstaffCommon.SCHEDULER_REPORT_TYPE.Manual
                || !firewallData.ucReportGeneralData.reportNotify
                || !firewallData.ucReportGeneralData.reportNotify2 )
            {
                return false;
            }
            
            // The notice is tied to this firewall by id and flagged as the report topic.
            NotifyInfo notifyInfo = new NotifyInfo();
            notifyInfo.notifyType = NotifyInfo.NOTIFY_TYPE.Scheduler;
            notifyInfo.fwId = firewallData.fwId;
            notifyInfo.isNotify = true;
            notifyInfo.isReport = true;

            NotifyExec notifyExec = NotifyUtil.execNotifyByScheduler( notifyInfo, firewallData );
            notifyExec.optionData = logOption.optionData;

            // The report request and the recorded output paths travel with the notice and are set
            // on the NotifyExec before exec.
            notifyExec.schedulerReportData = logOption.schedulerReportData;
            notifyExec.reportFNameData = logOption.reportFNameData;
            notifyExec.exec();

            if( notifyExec.result == NotifyExec.NOTIFY_RESULT.doSuccess )
            {
                return true;
            }
            return false;
        }
    }
}

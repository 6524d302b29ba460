/*
 * Turns received syslog records into notification decisions and extraction-log entries. Both
 * judgeNotify overloads build one LogAnalyzeUtil and set the day's log file name on logOption.
 * They then pass each record's date text, sender address and message to judgeNotifyMain; the
 * string overload first splits raw text into those three parts, while the SyslogData overload
 * skips records whose isJudgeNotify flag is off. judgeNotifyMain filters by registered device,
 * license and analysis result and asks NotifyUtil for a decision. It logs non-notified records to
 * the extraction log, and for notified ones it updates the notification management file, runs each
 * returned NotifyExec and logs it. The two private helpers build device-type-specific syslog
 * messages for an HA failure or a resource overrun and pass them to FstaffUtil.writeSyslog.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using SytaZo.FIREWALLstaff.fstaff_util;

namespace SytaZo.FIREWALLstaff.fstaff_syslog
{
    /// <summary>
    /// Syslog機能のユーティリティ
    /// </summary>
    public class SyslogUtil
    {
        /// <summary>
        /// 通知判定を行うメソッド
        /// </summary>
        /// <param name="strArray">記録された受信文字列配列</param>
        /// <param name="fwDataDict">現在のファイヤウォールデータ</param>
        /// <param name="logOption">ログ解析用データ</param>
        /// <param name="optionData">オプションデータ</param>
        /// <param name="haDisconnectTimeDict">各機器の、HA切断の起こった時刻(通知ごとに初期化する、をキーにして)</param>
        public static void judgeNotify(string[] strArray, SortedDictionary<string, FirewallData> fwDataDict, LogAnalyzeOption logOption, OptionData optionData, ref Dictionary<string, DateTime> haDisconnectTimeDict)
        {
            // One analyzer is built per batch from the current judge words and device table, and
            // every record in the batch shares it.
            LogAnalyzeUtil logAnalyzeUtil = new LogAnalyzeUtil(logOption.logJudgeWords, fwDataDict);
            // The extraction log name is the current date in yyyy_MM_dd form plus .log and is set
            // once per batch, so all records of a batch that runs past midnight go to the file of
            // the day it started.
            logOption.currentLogFile = FstaffUtil.getCommonDateTimeNow("yyyy_MM_dd") + ".log";
            // Each record must start with a fixed-width timestamp as long as this pattern, 19
            // characters, followed by a tab, the sender address, a tab and the message.
            int dateStrLen = "yyyy/MM/dd HH:mm:ss".Length;

            foreach (string allStr in strArray)
            {
                // One received string can hold several records separated by CRLF; empty pieces,
                // such as the one after a trailing CRLF, fail the length check below and are
                // skipped.
                string[] recordStrArray = allStr.Split(new string[] { "\r\n" }, StringSplitOptions.None);
                if (recordStrArray == null)
                {
                    continue;
                }
                foreach (string targetStr in recordStrArray)
                {
                    string dateStr = string.Empty;
                    string ipAddr = string.Empty;
                    string message = string.Empty;

                    int idx = dateStrLen;
                    // A record of 19 characters or fewer has nothing after the timestamp and is
                    // skipped.
                    if (targetStr.Length <= idx)
                    {
                        continue;
                    }
                    dateStr = targetStr.Substring(0, idx);
                    // Leading tabs are stripped, so one or more tabs between timestamp and address
                    // are accepted.
                    string targetStr2 = targetStr.Substring(idx).TrimStart('\t');

                    idx = targetStr2.IndexOf('\t');
                    // IndexOf gives -1 when no tab follows the address, so a record without a
                    // message part is skipped.
                    if (idx <= 0)
                    {
                        continue;
                    }
                    ipAddr = targetStr2.Substring(0, idx);
                    // The message is everything after the first tab that follows the address, with
                    // leading tabs removed; tabs inside the message are kept.
                    message = targetStr2.Substring(idx).TrimStart('\t');

                    //通知判定メインを実施
                    judgeNotifyMain(dateStr, ipAddr, message, logAnalyzeUtil, fwDataDict, logOption, optionData, ref haDisconnectTimeDict);
                }
            }
        }

        /// <summary>
        /// 通知判定を行うメソッド
        /// </summary>
        /// <param name="syslogDataArray">記録された受信データ配列</param>
        /// <param name="fwDataDict">現在のファイヤウォールデータ</param>
        /// <param name="logOption">ログ解析用データ</param>
        /// <param name="optionData">オプションデータ</param>
        /// <param name="haDisconnectTimeDict">各機器の、HA切断の起こった時刻(通知ごとに初期化する、をキーにして)</param>
        public static void judgeNotify(SyslogData[] syslogDataArray, SortedDictionary<string, FirewallData> fwDataDict, LogAnalyzeOption logOption, OptionData optionData, ref Dictionary<string, DateTime> haDisconnectTimeDict)
        {
            LogAnalyzeUtil logAnalyzeUtil = new LogAnalyzeUtil(logOption.logJudgeWords, fwDataDict);
            logOption.currentLogFile = FstaffUtil.getCommonDateTimeNow("yyyy_MM_dd") + ".log";

            for (int i = 0; i < syslogDataArray.Length; i++)
            {
                SyslogData data = syslogDataArray[i];
                // A record flagged as not to be judged is skipped completely and gets no
                // extraction-log entry either.
                if (!data.isJudgeNotify)
                {
                    continue;
                }

                //通知判定メインを実施
                judgeNotifyMain(data.dateStr, data.ipAddr, data.message, logAnalyzeUtil, fwDataDict, logOption, optionData, ref haDisconnectTimeDict);
            }
        }

        /// <summary>
        /// Decides for one record whether to notify and writes the outcome. The record is dropped
        /// with nothing logged when the address is not a registered device key, the message is null
        /// or empty, the device's license lacks the syslog notify function, analysis returns null,
        /// or NotifyUtil.isExecuteNotify returns false. Only after these checks is the old or new
        /// notification scheme chosen from optionData.
        /// </summary>
        public static void judgeNotifyMain(string dateStr, string ipAddr, string message, LogAnalyzeUtil logAnalyzeUtil, SortedDictionary<string, FirewallData> fwDataDict, LogAnalyzeOption logOption, OptionData optionData, ref Dictionary<string, DateTime> haDisconnectTimeDict)
        {
            //fstaffに登録された機器かどうかを確認する
            if (fwDataDict.ContainsKey(ipAddr))
            {
                if (message == null || message.Length == 0)
                {
                    return;
                }
                FirewallData fwData = fwDataDict[ipAddr];

                //ライセンス判定
                if (!fwData.getLicenseJudgeData().isValidByFunction(LicenseJudgeData.FUNCTION_TYPE.SyslogNotify))
                {
                    return;
                }

                LogBaseData logBaseData = logAnalyzeUtil.analyzeRecord(message, logOption, fwData);
                if (logBaseData == null)
                {
                    //frstaff(表)の機能で「ログ抽出」、「リソース通知」、「ログイン失敗回数通知」のいずれも無効な場合、処理を抜ける
                    return;
                }

                //通知判定を実施する、かどうかを判定
                if (!NotifyUtil.isExecuteNotify(optionData))
                {
                    return;
                }

                // If judgeNotifyType returns neither listed type, this default NotifyInfo is what
                // the checks below use.
                NotifyInfo newNotifyInfo = new NotifyInfo();

                //通知判定(ログ抽出,リソース)
                switch (NotifyUtil.judgeNotifyType(optionData))
                {
                    case NotifyUtil.NOTIFY_TYPE.OldNotify:
                        newNotifyInfo = NotifyUtil.judgeNotifyByLog(logBaseData, logOption.logJudgeWords, fwData);
                        break;
                    case NotifyUtil.NOTIFY_TYPE.NewNotify:
                        newNotifyInfo = NotifyUtil.judgeNewNotifyByLog(logBaseData, logOption.logJudgeWords, fwData);
                        break;
                }

                //通知しない、と判定された場合は判定作業を行わない。
                //また、受信したデータからの通知判定を行いたいため、受信データを格納するようにする
                if (!newNotifyInfo.isNotify)
                {
                    //受信メッセージは、通知不要の場合でも、無条件で残す
                    switch (NotifyUtil.judgeNotifyType(optionData))
                    {
                        case NotifyUtil.NOTIFY_TYPE.OldNotify:
                            // For a record that is not notified, each no-exec entry built for it
                            // is written to the extraction log with the doNotByGui result, paired
                            // with a new SyslogData made from the same three parts.
                            List<NotifyExec> notifyExecListNoExec = NotifyUtil.makeNoExecNotifyByLog(
                                    newNotifyInfo, fwData, NotifyExec.NOTIFY_RESULT.doNotByGui);
                            for (int i = 0; notifyExecListNoExec != null && i < notifyExecListNoExec.Count; i++)
                            {
                                FstaffUtil.writeExtractLog(notifyExecListNoExec[i], new SyslogData(ipAddr, dateStr, message));
                            }
                            break;
                        case NotifyUtil.NOTIFY_TYPE.NewNotify:
                            // Same as the old scheme, using the builder of the new scheme.
                            List<NotifyExec> notifyExecListNoExecNew = NotifyUtil.makeNoExecNewNotifyByLog(
                                    newNotifyInfo, fwData, NotifyExec.NOTIFY_RESULT.doNotByGui);
                            for (int i = 0; notifyExecListNoExecNew != null && i < notifyExecListNoExecNew.Count; i++)
                            {
                                FstaffUtil.writeExtractLog(notifyExecListNoExecNew[i], new SyslogData(ipAddr, dateStr, message));
                            }
                            break;
                    }
                    // A standby-on record is not notified, but for OldNotify it is still written to
                    // the notification management file as a login-fail state. This happens after
                    // the extraction log has been written.
                    if (logBaseData.securityType == LogBaseData.SECURITY.LoginFail && NotifyUtil.judgeNotifyType(optionData) == NotifyUtil.NOTIFY_TYPE.OldNotify)
                    {
                        //ファイヤウォール再起動を受信した場合は
                        //FWstaffの以下データに書き込む
                        //機器一覧:ログイン失敗情報:ログイン失敗回数
                        //機器一覧:ログイン失敗情報:ログイン失敗回数記録時刻
                        NotifyInfo newNotifyInfoLogin = new NotifyInfo();
                        newNotifyInfoLogin.notifyType = NotifyInfo.NOTIFY_TYPE.Syslog;
                        newNotifyInfoLogin.fwId = fwData.fwId;
                        newNotifyInfoLogin.logBaseData = logBaseData;
                        newNotifyInfoLogin.isStateLoginFail = true;
                        newNotifyInfoLogin.isNotify = false;//通知はしない⇒リソース通知管理データへの記録は不要

                        //通知判断を行わない為、通知判断前情報から取得する
                        int judgeNextPastTime = 30;
                        // judgeNextPastTime goes in by reference as 30, and neither its value
                        // afterwards nor the returned list is used, so nothing is executed for
                        // this record.
                        NotifyManagementDataReaderWriter.update(newNotifyInfoLogin, fwData, FstaffUtil.getNotifyManagementFilePath(), ref judgeNextPastTime);
                    }
                    // Non-notified records end here in every case.
                    return;
                }

                //通知処理
                SyslogData syslogData = new SyslogData(ipAddr, dateStr, message);
                // The same SyslogData object is attached to the notify info and used for every
                // extraction-log entry of this record.
                newNotifyInfo.syslogData = syslogData;
                int notifyNextPastTime = 30;
                // The management file update returns the NotifyExec entries to run for this
                // record; notifyNextPastTime starts at 30 and is not read afterwards.
                List<NotifyExec> notifyExecList = NotifyManagementDataReaderWriter.update(
                        newNotifyInfo, fwData, FstaffUtil.getNotifyManagementFilePath(), ref notifyNextPastTime);
                for (int i = 0; notifyExecList != null && i < notifyExecList.Count; i++)
                {
                    NotifyExec notifyExec = notifyExecList[i];
                    // Each entry gets the current optionData, and exec runs before the extraction
                    // log is written for that entry.
                    notifyExec.optionData = optionData;

                    notifyExec.exec();

                    FstaffUtil.writeExtractLog(notifyExec, syslogData);

                    // With two or more entries the thread sleeps one second after each exec, the
                    // last included, so three entries add about three seconds to this record; a
                    // single entry adds no delay.
                    if (1 < notifyExecList.Count)
                    {
                        //複数メール同時送信エラー対策
                        System.Threading.Thread.Sleep(1000);
                    }
                }
                // When the management update returns no entries, the no-exec entries of the chosen
                // scheme are logged in their place and processing of the record ends.
                if (notifyExecList.Count == 0)
                {
                    //通知有効設定で、全ての通知が無効の場合、リソース通知たけでなく、ログ抽出も通知しない、と扱う
                    switch (NotifyUtil.judgeNotifyType(optionData))
                    {
                        case NotifyUtil.NOTIFY_TYPE.OldNotify:
                            notifyExecList = NotifyUtil.makeNoExecNotifyByLog(newNotifyInfo, fwData, NotifyExec.NOTIFY_RESULT.doNotByGui);
                            break;
                        case NotifyUtil.NOTIFY_TYPE.NewNotify:
                            notifyExecList = NotifyUtil.makeNoExecNewNotifyByLog(newNotifyInfo, fwData, NotifyExec.NOTIFY_RESULT.doNotByGui);
                            break;
                    }
                    for (int i = 0; notifyExecList != null && i < notifyExecList.Count; i++)
                    {
                        //リソース通知
                        FstaffUtil.writeExtractLog(notifyExecList[i], syslogData);
                    }
                    return;
                }
                else if (NotifyUtil.judgeNotifyType(optionData) == NotifyUtil.NOTIFY_TYPE.OldNotify)
                {
                    //リソース通知が有効の場合は、有効なリソース通知を行わないリソース通知結果もつくる
                    //リソース通知を行っていない項目が対象
                    if (logBaseData.securityType == LogBaseData.SECURITY.Resource)
                    {
                        // Under the old scheme, a resource record that did get notifications also
                        // logs no-exec entries; entries whose kind matches a set isStateResource
                        // flag on newNotifyInfo are skipped. For example, with only
                        // isStateResourceCpu set, the CPU entry is skipped and any memory and
                        // session entries are logged.
                        notifyExecList = NotifyUtil.makeNoExecNotifyByLog(newNotifyInfo, fwData, NotifyExec.NOTIFY_RESULT.doNotByGui);
                        for (int i = 0; notifyExecList != null && i < notifyExecList.Count; i++)
                        {
                            NotifyExec notifyExec = notifyExecList[i];
                            if (notifyExec.kind == NotifyExec.NOTIFY_KIND.ResourceCpu && newNotifyInfo.isStateResourceCpu)
                            {
                                continue;
                            }
                            if (notifyExec.kind == NotifyExec.NOTIFY_KIND.ResourceMem && newNotifyInfo.isStateResourceMem)
                            {
                                continue;
                            }
                            if (notifyExec.kind == NotifyExec.NOTIFY_KIND.ResourceSes && newNotifyInfo.isStateResourceSes)
                            {
                                continue;
                            }

                            FstaffUtil.writeExtractLog(notifyExec, syslogData);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// ファイアーウォールのSyslogにHA切断を記録するメソッド
        /// </summary>
        /// <param name="syslogData">SyslogUtil.write送付用データ</param>
        /// <param name="firewallData">通知データ</param>
        /// <param name="logBaseData">ログ解析結果</param>
        private static void writeSyslogByHaFail(SyslogData syslogData, FirewallData firewallData, LogBaseData logBaseData, SortedDictionary<string, FirewallData> fwDataDict)
        {
            // Builds one message in the format of the device type and sends it as a one-element
            // array; for types other than the three handled, the message passed in is sent
            // unchanged, and for the three handled the caller's syslogData object is changed in
            // place.
            List<SyslogData> syslogDataList = new List<SyslogData>();
            if (firewallData.fwType == FstaffCommon.FW_TYPE.NetScreen)
            {
                syslogData.message = "NetScreen device_id=0000000000000000 [Root]system-critical-00000: FIREWALLstaff_HAFail (" + logBaseData.date.ToString("yyyy-MM-dd HH:mm:ss") + ")";
            }
            else if (firewallData.fwType == FstaffCommon.FW_TYPE.FortiGate)
            {
                // The device_id value comes from the device's ipAddr2 field.
                syslogData.message = "date=" + logBaseData.date.ToString("yyyy-MM-dd") + " time=" + logBaseData.date.ToString("HH:mm:ss") + " device_id=" + firewallData.ucBaseData.ipAddr2 + " type=FIREWALLstaff_HAFail";
            }
            else if (firewallData.fwType == FstaffCommon.FW_TYPE.SRX)
            {
                // The en-US culture keeps the month abbreviation in English whatever the machine's
                // culture, so the first month always prints as Jan.
                syslogData.message = logBaseData.date.ToString("MMM d HH:mm:ss", new System.Globalization.CultureInfo("en-US")) + " FIREWALLstaff_HAFail: ";
            }
            syslogDataList.Add(syslogData);

            FstaffUtil.writeSyslog(syslogDataList.ToArray(), fwDataDict);
        }

        /// <summary>
        /// ファイアーウォールのSyslogにリソース通知を記録するメソッド
        /// </summary>
        /// <param name="syslogData">SyslogUtil.write送付用データ</param>
        /// <param name="firewallData">通知データ</param>
        /// <param name="logBaseData">ログ解析結果</param>
        private static void writeSyslogByResource(SyslogData syslogData, FirewallData firewallData, LogBaseData logBaseData, SortedDictionary<string, FirewallData> fwDataDict)
        {
            // Only FortiGate produces entries; for every other type an empty array is passed on.
            // Each resource that is over its limit adds one line with the same base text.
            List<SyslogData> syslogDataList = new List<SyslogData>();
            // The base text is shared by all lines; for example, with CPU and session both over,
            // two new SyslogData entries are sent with the caller's address and date text, ending
            // in ResourceCPU and ResourceSes, and the caller's syslogData is left unchanged.
            if (firewallData.fwType == FstaffCommon.FW_TYPE.FortiGate)
            {
                string syslogBaseText = "date=" + logBaseData.date.ToString("yyyy-MM-dd") + " time=" + logBaseData.date.ToString("HH:mm:ss") + " device_id=" + firewallData.ucBaseData.ipAddr2 + " ";
                string syslogTextTemp = "";
                if (logBaseData.isResourceCpuOver)
                {
                    //CPU
                    syslogTextTemp = syslogBaseText + "type=FIREWALLstaff_ResourceCPU";
                    syslogDataList.Add(new SyslogData(syslogData.ipAddr, syslogData.dateStr, syslogTextTemp));
                }
                if (logBaseData.isResourceMemOver)
                {
                    //メモリ
                    syslogTextTemp = syslogBaseText + "type=FIREWALLstaff_ResourceMem";
                    syslogDataList.Add(new SyslogData(syslogData.ipAddr, syslogData.dateStr, syslogTextTemp));
                }
                if (logBaseData.isResourceSesOver)
                {
                    //セッション
                    syslogTextTemp = syslogBaseText + "type=FIREWALLstaff_ResourceSes";
                    syslogDataList.Add(new SyslogData(syslogData.ipAddr, syslogData.dateStr, syslogTextTemp));
                }
            }

            // This call is also reached with an empty array when a FortiGate record shows no
            // resource over its limit.
            FstaffUtil.writeSyslog(syslogDataList.ToArray(), fwDataDict);
        }
    }
}

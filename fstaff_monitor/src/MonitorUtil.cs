/*
 * Runs ping and TCP/UDP connection checks against every registered firewall, and reports each
 * failure through a syslog entry, a system log entry and a notification. startPing and
 * startConnection each walk fwDataDict, store a fresh license judgement on each firewall, and skip
 * firewalls whose MonitorMain license function or watch flag is off. Ping checks try each address
 * up to four times. A connection group counts as up when any valid destination in it answers. On
 * failure the code saves a FirewallSubData on the firewall, builds a vendor-shaped message for
 * FstaffUtil.writeSyslog, and runs notifications only when NotifyUtil.judgeNotifyType returns
 * OldNotify. An exception is logged per firewall and the loop goes on, except for
 * ThreadAbortException, which ends the whole pass.
 */
using SytaZo.FIREWALLstaff.fstaff_util;
using System;
using System.Collections.Generic;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Threading;
using System.Globalization;
using System.Net;

namespace SytaZo.FIREWALLstaff.fstaff_monitor {
    /// <summary>
    /// ユーティリティ
    /// </summary>
    public class MonitorUtil {
        /// <summary>
        /// ping監視を開始する。
        /// </summary>
        /// <param name="fstaffDataMain">FIREWALLstaff本体</param>
        public static void startPing(FstaffDataMain fstaffDataMain) {
            // The license judgement is recomputed and stored on each firewall on every pass, so
            // the MonitorMain check below always reads this pass's result.
            foreach (KeyValuePair<string, FirewallData> pair in fstaffDataMain.fwDataDict) {
                // One try per firewall: an ordinary exception only skips that firewall, but a
                // ThreadAbortException returns and leaves every later firewall in the dictionary
                // unchecked for this pass.
                try {
                    // 各FWで実行
                    FirewallData firewallData = pair.Value;
                    // ライセンスチェック
                    firewallData.setLicenseJudgeData(SytaZo.FIREWALLstaff.fstaff_util.LicenseUtil.isLicenseValid(firewallData, fstaffDataMain.getFstaffData()));
                    // ping監視が有効でない場合は処理を実行しない
                    if (firewallData.getLicenseJudgeData().isValidByFunction(LicenseJudgeData.FUNCTION_TYPE.MonitorMain) == false || firewallData.ucWatchStateData.pingNotReply == false) {
                        // A skipped firewall writes no system log at all, either for the license
                        // or for the disabled ping watch.
                        continue;
                    } else {
                        // 無しの場合
                        if (firewallData.fwComposition == FstaffCommon.FW_COMPOSITION.single) {
                            // A single firewall pings only ipAddr1; ipAddr2 is not used for
                            // reachability in this branch.
                            checkPingForSingle(firewallData, fstaffDataMain.optionData);
                        } else if (firewallData.fwComposition == FstaffCommon.FW_COMPOSITION.redundant) {
                            // A composition other than single or redundant matches neither branch,
                            // so that firewall is not pinged and nothing is logged.
                            checkPingForRedundant(firewallData, fstaffDataMain.optionData);
                        }
                    }
                } catch (ThreadAbortException) {
                    // スレッド終了は継続する
                    return;
                } catch (Exception e) {
                    // The exception goes to the etc log rather than the monitor log, and the
                    // foreach continues with the next firewall.
                    SystemLogMonitor.etc.writeLog(e);
                }
            }
        }
        /// <summary>
        /// 単独構成の場合のping時の処理を行う。
        /// </summary>
        /// <param name="firewallData">FW情報</param>
        /// <param name="optionData">オプション設定情報</param>
        private static void checkPingForSingle(FirewallData firewallData, OptionData optionData) {
            // isOk starts false, and the retry loop below calls execPing only while it is still
            // false. For example, fail, fail, success makes three pings and gives true, while four
            // failures make four pings and give false.
            bool isOk = false;
            // An empty or null ipAddr1 skips pinging and counts as success, so a single firewall
            // with no address never reports a ping failure.
            string ip1 = firewallData.ucBaseData.ipAddr1;
            // IPが未設定の場合
            if(ip1 == null || ip1.Length == 0) {
                // 成功に設定
                isOk = true;
            } else {
                // 4回繰り返し判定を行う。
                for (int i = 0; i < 4; i++) {
                    // 成功でない場合
                    if (!isOk) {
                        // ping実行
                        isOk = execPing(ip1);
                    }
                }
            }
            // ping不透失敗の場合
            if (!isOk) {
                // 失敗状態のため、syslog送信を行う
                writeSyslogByPing(firewallData, ip1, false, "", false);
                // 親IF用の値を保存
                FirewallSubData fwSubData = new FirewallSubData();
                // The syslog call above passed an empty second address with a false result, so
                // formats that print ip2 show ip2="" and ip2_result="False" for a single firewall.
                fwSubData.pingIps = string.Format("{0}", ip1);
                // Sub data is saved only on failure here, so a successful single check leaves
                // whatever sub data the firewall already held.
                firewallData.setFirewallSubData(fwSubData);
                // システムログを出力
                SystemLogMonitor.log.writeLog(SystemLog.STATUS.Other, firewallData, "30-1001", new Object[] { "Fail", ip1});
                // 通知を実行
                execPingNotify(firewallData, optionData);
            } else {
                // システムログを出力
                SystemLogMonitor.log.writeLog(SystemLog.STATUS.Other, firewallData, "30-1001", new Object[] { "Success", ip1 });
            }
        }
        /// <summary>
        /// 冗長化構成の場合のping時の処理を行う。
        /// </summary>
        /// <param name="firewallData">FW情報</param>
        /// <param name="optionData">オプション設定情報</param>
        private static void checkPingForRedundant(FirewallData firewallData, OptionData optionData) {
            // Each address has its own loop of up to four attempts, so one redundant pair can cost
            // up to eight pings per pass.
            bool isOk1 = false;
            bool isOk2 = false;
            // Both addresses come from ucBaseData; ipAddr2 is also the FortiGate device_id source
            // in the syslog builders below.
            string ip1 = firewallData.ucBaseData.ipAddr1;
            string ip2 = firewallData.ucBaseData.ipAddr2;
            FirewallSubData fwSubData;
            // Each address is checked on its own, so an empty address counts as reachable and can
            // only make the pair look healthier.
            if (ip1 == null || ip1.Length == 0) {
                isOk1 = true;
            } else {
                // 4回繰り返し判定を行う。
                for (int i = 0; i < 4; i++)
                {
                    // 成功でない場合
                    if (!isOk1)
                    {
                        // ping実行
                        isOk1 = execPing(ip1);
                    }
                }
            }
            // With both addresses empty, both flags are true and every notify method ends in a
            // Success log.
            if (ip2 == null || ip2.Length == 0) {
                isOk2 = true;
            } else {
                // 4回繰り返し判定を行う。
                for (int i = 0; i < 4; i++) {
                    // 成功でない場合
                    if (!isOk2) {
                        // ping実行
                        isOk2 = execPing(ip2);
                    }
                }
            }
            // 親IF用の値を保存
            fwSubData = new FirewallSubData();
            // The failed addresses saved for the parent interface are always recorded, even when
            // the notify setting below does not treat the result as a failure. When both addresses
            // pass, an empty string is saved.
            if (!isOk1 && !isOk2) {
                // For example, ip1 "A" and ip2 "B" with both failing gives "A, B"; a single
                // failure stores just that address.
                fwSubData.pingIps = string.Format("{0}, {1}", ip1, ip2);
            } else if (!isOk1) {
                fwSubData.pingIps = string.Format("{0}", ip1);
            } else if (!isOk2) {
                fwSubData.pingIps = string.Format("{0}", ip2);
            } else {
                fwSubData.pingIps = "";
            }
            // Unlike the single case, sub data is replaced on every redundant check, including
            // full success with an empty pingIps.
            firewallData.setFirewallSubData(fwSubData);
            // どちらか片方の失敗で通知する設定の場合
            if (firewallData.ucWatchStateData.notifyMethodRedundant == FstaffCommon.LIFE_DEATH_REDUNDANT_NOTIFY.either) {
                // どちらかが失敗の場合
                if (!isOk1 || !isOk2) {
                    // In either mode one failed address is enough. For example, isOk1 true and
                    // isOk2 false sends the syslog, logs Fail and runs the notification.
                    writeSyslogByPing(firewallData, ip1, isOk1, ip2, isOk2);
                    // The log arguments are the result word, the mode name from Enum.GetName, then
                    // each address followed by its own result.
                    SystemLogMonitor.log.writeLog(SystemLog.STATUS.Other, firewallData, "30-1002", new Object[] { "Fail", Enum.GetName(typeof(FstaffCommon.LIFE_DEATH_REDUNDANT_NOTIFY), firewallData.ucWatchStateData.notifyMethodRedundant), ip1, isOk1, ip2, isOk2 });
                    execPingNotify(firewallData, optionData);
                    // 失敗状態
                } else {
                    // 成功状態
                    SystemLogMonitor.log.writeLog(SystemLog.STATUS.Other, firewallData, "30-1002", new Object[] { "Success", Enum.GetName(typeof(FstaffCommon.LIFE_DEATH_REDUNDANT_NOTIFY), firewallData.ucWatchStateData.notifyMethodRedundant), ip1, isOk1, ip2, isOk2 });
                }
                // 両方の失敗で通知する設定の場合
            } else if (firewallData.ucWatchStateData.notifyMethodRedundant == FstaffCommon.LIFE_DEATH_REDUNDANT_NOTIFY.both) {
                // 両方とも失敗の場合場合
                if (!isOk1 && !isOk2) {
                    // In both mode a single failure is logged as Success, even though pingIps
                    // already holds the failed address. A notify method other than either or both
                    // falls to the last branch, which logs Success whatever the results.
                    writeSyslogByPing(firewallData, ip1, isOk1, ip2, isOk2);
                    SystemLogMonitor.log.writeLog(SystemLog.STATUS.Other, firewallData, "30-1002", new Object[] { "Fail", Enum.GetName(typeof(FstaffCommon.LIFE_DEATH_REDUNDANT_NOTIFY), firewallData.ucWatchStateData.notifyMethodRedundant), ip1, isOk1, ip2, isOk2 });
                    execPingNotify(firewallData, optionData);
                    // 失敗状態
                } else {
                    // 成功状態
                    SystemLogMonitor.log.writeLog(SystemLog.STATUS.Other, firewallData, "30-1002", new Object[] { "Success", Enum.GetName(typeof(FstaffCommon.LIFE_DEATH_REDUNDANT_NOTIFY), firewallData.ucWatchStateData.notifyMethodRedundant), ip1, isOk1, ip2, isOk2 });
                }
            } else {
                // 成功状態
                SystemLogMonitor.log.writeLog(SystemLog.STATUS.Other, firewallData, "30-1002", new Object[] { "Success", Enum.GetName(typeof(FstaffCommon.LIFE_DEATH_REDUNDANT_NOTIFY), firewallData.ucWatchStateData.notifyMethodRedundant), ip1, isOk1, ip2, isOk2 });
            }
        }
        /// <summary>
        /// syslog設定を元に、syslog送信処理を行う。
        /// </summary>
        /// <param name="firewallData">FW情報</param>
        /// <param name="ip1">メインIP</param>
        /// <param name="isOk1">メインIPping結果</param>
        /// <param name="ip2">サブIP</param>
        /// <param name="isOk2">サブIPping結果</param>
        private static void writeSyslogByPing(FirewallData firewallData, string ip1, bool isOk1, string ip2, bool isOk2) {
            // Builds exactly one SyslogData and sends it as a one-element array.
            List<SyslogData> syslogs = new List<SyslogData>();
            SortedDictionary<string, FirewallData> fwDataDict = new SortedDictionary<string, FirewallData>();
            // Each field is set after construction; isFromMonitor is true on every entry built
            // here.
            SyslogData pingData = new SyslogData("", "", "");
            pingData.isFromMonitor = true;
            DateTime dateTimeNow = DateTime.Now;
            // The management address is both the dictionary key and the syslog source address. The
            // dictionary holds only this firewall, so the write goes through this firewall's
            // syslog settings alone.
            fwDataDict.Add(firewallData.ucBaseData.manageIPAddr1, firewallData);
            // A null manageIPAddr1 makes the SortedDictionary.Add above throw
            // ArgumentNullException, which reaches the per-firewall catch in startPing.
            pingData.ipAddr = firewallData.ucBaseData.manageIPAddr1;
            // dateStr and the timestamp inside the message both come from the same DateTime.Now
            // reading, so they always match.
            pingData.dateStr = FstaffUtil.getCommonDateTime(dateTimeNow, "yyyy/MM/dd HH:mm:ss");
            // The firewall type chooses the message layout; every listed type puts the tag
            // FIREWALLstaff_ping in the text together with the composition name.
            switch (firewallData.fwType) {
                case FstaffCommon.FW_TYPE.NetScreen:
                    // In this verbatim string, a doubled quote yields one quote, so ip1 "A" that
                    // passed appears as ip1="A" ip1_result="True". The timestamp goes in
                    // parentheses at the end.
                    pingData.message = @"NetScreen device_id=0000000000000000 [Root]system-critical-00000: FIREWALLstaff_ping. ip1=""" + ip1 + @""" ip1_result=""" + isOk1.ToString() + @""" ip2=""" + ip2 + @""" ip2_result=""" + isOk2.ToString() + @""" composition=""" + Enum.GetName(typeof(FstaffCommon.FW_COMPOSITION), firewallData.fwComposition) + @""" (" + dateTimeNow.ToString("yyyy-MM-dd HH:mm:ss") + @")";
                    break;
                case FstaffCommon.FW_TYPE.FortiGate:
                    // For FortiGate, device_id is taken from ipAddr2. It falls back to
                    // manageIPAddr2 only when ipAddr2 is an empty string. A null value stays null.
                    string serialNo = firewallData.ucBaseData.ipAddr2;
                    if (serialNo != null && serialNo.Length == 0) {
                        serialNo = firewallData.ucBaseData.manageIPAddr2;
                    }
                    // This FortiGate line carries only the first address and its result.
                    pingData.message = "date=" + dateTimeNow.ToString("yyyy-MM-dd") + " time=" + dateTimeNow.ToString("HH:mm:ss") + " device_id=" + serialNo + " type=FIREWALLstaff_ping ip1=" + ip1 + " ip1_result=" + isOk1.ToString() + " composition=" + Enum.GetName(typeof(FstaffCommon.FW_COMPOSITION), firewallData.fwComposition);
                    // The FortiGate date and time are formatted as separate fields with the
                    // current culture, and the values are not quoted.
                    break;
                case FstaffCommon.FW_TYPE.PaloAlto:
                    // The Palo Alto line is a comma-separated record of fixed fields and holds no
                    // address or result.
                    pingData.message = "1," + FstaffUtil.getCommonDateTime(dateTimeNow, "yyyy/MM/dd HH:mm:ss") + ",3,FIREWALLstaff_ping,5,";
                    break;
                case FstaffCommon.FW_TYPE.SRX:
                    // The en-US culture keeps the month abbreviation in English whatever the
                    // server locale is.
                    pingData.message = dateTimeNow.ToString("MMM d HH:mm:ss", new CultureInfo("en-US")) + " FIREWALLstaff_ping: ip1=\"" + ip1 + @""" ip1_result=""" + isOk1.ToString() + @""" ip2=""" + ip2 + @""" ip2_result=""" + isOk2.ToString() + @""" composition=""" + Enum.GetName(typeof(FstaffCommon.FW_COMPOSITION), firewallData.fwComposition) + @"""";
                    break;
                case FstaffCommon.FW_TYPE.CheckPoint:
                    // The en-US pattern dMMMyyyy gives the day without a leading zero, the English
                    // month abbreviation and a four-digit year with no separators, then an hour
                    // without a leading zero. Addresses and results here are unquoted.
                    pingData.message = "datetime=\"" + dateTimeNow.ToString("dMMMyyyy H:mm:ss", new CultureInfo("en-US")) + @""" product=FIREWALLstaff_ping ip1=" + ip1 + " ip1_result=" + isOk1.ToString() + " ip2=" + ip2 + " ip2_result=" + isOk2.ToString() + " composition=" + Enum.GetName(typeof(FstaffCommon.FW_COMPOSITION), firewallData.fwComposition);
                    break;
                case FstaffCommon.FW_TYPE.IPCOM:
                    // The timestamp has the same layout as SRX; the text before FIREWALLstaff_ping
                    // is a fixed literal header.
                    pingData.message = dateTimeNow.ToString("MMM d HH:mm:ss", new CultureInfo("en-US")) + " ipcom IPCOMxxxxxx: firewall: ALERT[00000000]: FIREWALLstaff_ping: ip1=\"" + ip1 + @""" ip1_result=""" + isOk1.ToString() + @""" ip2=""" + ip2 + @""" ip2_result=""" + isOk2.ToString() + @""" composition=""" + Enum.GetName(typeof(FstaffCommon.FW_COMPOSITION), firewallData.fwComposition) + @"""";
                    break;
                case FstaffCommon.FW_TYPE.SonicWALL:
                    // The SonicWALL timestamp comes from FstaffUtil.getCommonDateTime rather than
                    // DateTime.ToString, and the message ends with a trailing space.
                    pingData.message = "time=\"" + FstaffUtil.getCommonDateTime(dateTimeNow, "yyyy-MM-dd HH:mm:ss") + "\" m=FIREWALLstaff_ping ip1=\"" + ip1 + "\" ip1_result=\"" + isOk1.ToString() + "\" ip2=\"" + ip2 + "\" ip2_result=\"" + isOk2.ToString() + "\" composition=\"" + Enum.GetName(typeof(FstaffCommon.FW_COMPOSITION), firewallData.fwComposition) + "\" ";
                    break;
                case FstaffCommon.FW_TYPE.Cisco:
                    // The Cisco timestamp includes the year and an hour without a leading zero,
                    // followed by a fixed ASA-style tag.
                    pingData.message = dateTimeNow.ToString("MMM d yyyy H:mm:ss", new CultureInfo("en-US")) + " %ASA-6-000000: FIREWALLstaff_ping ip1=\"" + ip1 + "\" ip1_result=\"" + isOk1.ToString() + "\" ip2=\"" + ip2 + "\" ip2_result=\"" + isOk2.ToString() + "\" composition=\"" + Enum.GetName(typeof(FstaffCommon.FW_COMPOSITION), firewallData.fwComposition) + "\" ";
                    break;
                // An unlisted firewall type still sends a syslog entry, with an empty message.
                default:
                    break;
            }
            syslogs.Add(pingData);
            // The dictionary holds one firewall, so only that firewall's syslog settings take part
            // in the write.
            FstaffUtil.writeSyslog(syslogs.ToArray(), fwDataDict);
        }
        /// <summary>
        /// syslog設定を元に、syslog送信処理を行う。
        /// </summary>
        /// <param name="firewallData">FW情報</param>
        /// <param name="conWatchData">死活監視情報（コネクション監視）</param>
        private static void writeSyslogByConnection(FirewallData firewallData, ConWatchData conWatchData, int groupIdx) {
            // Works like writeSyslogByPing, with the same dictionary, source address and dateStr
            // handling. The message carries groupIdx, the group name and getListValue() in place
            // of the addresses and results.
            List<SyslogData> syslogs = new List<SyslogData>();
            SortedDictionary<string, FirewallData> fwDataDict = new SortedDictionary<string, FirewallData>();
            SyslogData pingData = new SyslogData("", "", "");
            pingData.isFromMonitor = true;
            DateTime dateTimeNow = DateTime.Now;
            // As in the ping builder, the management address is both the key and the source
            // address, so a null value throws here and reaches startConnection's catch.
            fwDataDict.Add(firewallData.ucBaseData.manageIPAddr1, firewallData);
            pingData.ipAddr = firewallData.ucBaseData.manageIPAddr1;
            pingData.dateStr = FstaffUtil.getCommonDateTime(dateTimeNow, "yyyy/MM/dd HH:mm:ss");
            switch (firewallData.fwType) {
                case FstaffCommon.FW_TYPE.NetScreen:
                    // The tag here is FIREWALLstaff_connection, so connection entries can be told
                    // apart from ping entries by the text alone.
                    pingData.message = @"NetScreen device_id=0000000000000000 [Root]system-critical-00000: FIREWALLstaff_connection. Fstaff_conGroupIdx=""" + groupIdx.ToString() + @""" Fstaff_conGroupName=""" + conWatchData.groupName + @""" Fstaff_conDetail=""" + conWatchData.getListValue() + @""" (" + dateTimeNow.ToString("yyyy-MM-dd HH:mm:ss") + @")";
                    break;
                case FstaffCommon.FW_TYPE.FortiGate:
                    // The FortiGate device_id fallback is the same as for ping: ipAddr2, or
                    // manageIPAddr2 only when ipAddr2 is an empty string.
                    string serialNo = firewallData.ucBaseData.ipAddr2;
                    if (serialNo != null && serialNo.Length == 0) {
                        serialNo = firewallData.ucBaseData.manageIPAddr2;
                    }
                    // Unlike the ping FortiGate line, the group fields are quoted and the line
                    // ends with a space.
                    pingData.message = "date=" + dateTimeNow.ToString("yyyy-MM-dd") + " time=" + dateTimeNow.ToString("HH:mm:ss") + " device_id=" + serialNo + " type=FIREWALLstaff_connection Fstaff_conGroupIdx=\"" + groupIdx.ToString() + "\" Fstaff_conGroupName=\"" + conWatchData.groupName + "\" Fstaff_conDetail=\"" + conWatchData.getListValue() + "\" ";
                    break;
                case FstaffCommon.FW_TYPE.PaloAlto:
                    // Unlike the fixed ping record, this comma-separated record appends the group
                    // index, name and detail as its last three fields, without quotes.
                    pingData.message = "1," + FstaffUtil.getCommonDateTime(dateTimeNow, "yyyy/MM/dd HH:mm:ss") + ",3,FIREWALLstaff_connection," + groupIdx.ToString() + "," + conWatchData.groupName + "," + conWatchData.getListValue();
                    break;
                case FstaffCommon.FW_TYPE.SRX:
                    pingData.message = dateTimeNow.ToString("MMM d HH:mm:ss", new CultureInfo("en-US")) + " FIREWALLstaff_connection: Fstaff_conGroupIdx=\"" + groupIdx.ToString() + "\" Fstaff_conGroupName=\"" + conWatchData.groupName + "\" Fstaff_conDetail=\"" + conWatchData.getListValue() + "\" ";
                    break;
                case FstaffCommon.FW_TYPE.CheckPoint:
                    pingData.message = "datetime=\"" + dateTimeNow.ToString("dMMMyyyy H:mm:ss", new CultureInfo("en-US")) + "\" product=FIREWALLstaff_connection Fstaff_conGroupIdx=\"" + groupIdx.ToString() + "\" Fstaff_conGroupName=\"" + conWatchData.groupName + "\" Fstaff_conDetail=\"" + conWatchData.getListValue() + "\" ";
                    break;
                case FstaffCommon.FW_TYPE.IPCOM:
                    pingData.message = dateTimeNow.ToString("MMM d HH:mm:ss", new CultureInfo("en-US")) + " ipcom IPCOMxxxxxx: firewall: ALERT[00000000]: FIREWALLstaff_connection: Fstaff_conGroupIdx=\"" + groupIdx.ToString() + "\" Fstaff_conGroupName=\"" + conWatchData.groupName + "\" Fstaff_conDetail=\"" + conWatchData.getListValue() + "\" ";
                    break;
                case FstaffCommon.FW_TYPE.SonicWALL:
                    pingData.message = "time=\"" + FstaffUtil.getCommonDateTime(dateTimeNow, "yyyy-MM-dd HH:mm:ss") + "\" m=FIREWALLstaff_connection Fstaff_conGroupIdx=\"" + groupIdx.ToString() + "\" Fstaff_conGroupName=\"" + conWatchData.groupName + "\" Fstaff_conDetail=\"" + conWatchData.getListValue() + "\" ";
                    break;
                case FstaffCommon.FW_TYPE.Cisco:
                    pingData.message = dateTimeNow.ToString("MMM d yyyy H:mm:ss", new CultureInfo("en-US")) + " %ASA-6-000000: FIREWALLstaff_connection Fstaff_conGroupIdx=\"" + groupIdx.ToString() + "\" Fstaff_conGroupName=\"" + conWatchData.groupName + "\" Fstaff_conDetail=\"" + conWatchData.getListValue() + "\" ";
                    break;
                default:
                    // An unlisted type still sends the entry, with the message left as the
                    // constructor set it.
                    break;
            }
            syslogs.Add(pingData);
            FstaffUtil.writeSyslog(syslogs.ToArray(), fwDataDict);
        }
        /// <summary>
        /// ping通知を実行する。
        /// </summary>
        /// <param name="firewallData">FW情報</param>
        /// <param name="optionData">オプション設定情報</param>
        private static void execPingNotify(FirewallData firewallData, OptionData optionData) {
            // 通知対象チェック
            if (firewallData == null || optionData == null || NotifyUtil.judgeNotifyType(optionData) != NotifyUtil.NOTIFY_TYPE.OldNotify) {
                // Returns without writing an extract log when either argument is null or the
                // notify type is not OldNotify.
                return;
            }
            NotifyInfo notifyInfo = new NotifyInfo();
            notifyInfo.notifyType = NotifyInfo.NOTIFY_TYPE.Monitor;
            notifyInfo.fwId = firewallData.fwId;
            notifyInfo.isNotify = true;
            // isStateDeadOrAlive marks this as a ping event; execConnectionNotify sets
            // isStateConnection instead.
            notifyInfo.isStateDeadOrAlive = true;
            // ping不通の場合
            if (firewallData.ucWatchStateData.pingNotReply && firewallData.ucWatchData.isNotifyKindState()) {
                // errCode starts at 30 and is passed by ref to update; its value after the call is
                // not read in this method.
                int errCode = 30;
                // 通知管理ファイル更新
                List<NotifyExec> lstNotifyExec = NotifyManagementDataReaderWriter.update(notifyInfo, firewallData, FstaffUtil.getNotifyManagementFilePath(), ref errCode);
                // Each notification gets optionData before exec, and every exec is followed by its
                // own extract log entry.
                for (int i = 0; lstNotifyExec != null && i < lstNotifyExec.Count; i++) {
                    NotifyExec notifyExec = lstNotifyExec[i];
                    notifyExec.optionData = optionData;
                    // 通知実行
                    notifyExec.exec();
                    // 抽出ログ出力
                    FstaffUtil.writeExtractLog(notifyExec);
                }
                // 通知対象でない場合
                if (lstNotifyExec.Count == 0) {
                    // 通知なし
                    FstaffUtil.writeExtractLog(new NotifyExec(notifyInfo, firewallData, NotifyExec.NOTIFY_KIND.DeadOrAlive) {
                        result = NotifyExec.NOTIFY_RESULT.doNotByLimit
                    });
                }
            } else {
                // 通知対象外
                FstaffUtil.writeExtractLog(new NotifyExec(notifyInfo, firewallData, NotifyExec.NOTIFY_KIND.DeadOrAlive) {
                    result = NotifyExec.NOTIFY_RESULT.doNotByGui
                });
            }
        }
        /// <summary>
        /// 対象pingを実行し、結果を返却する。
        /// </summary>
        /// <param name="host">対象ホスト</param>
        /// <returns>ping実行結果（正常ならtrue、異常ならfalse）</returns>
        private static bool execPing(string host) {
            // Gives true only when Send reports IPStatus.Success. Statuses such as a timeout come
            // back as false without any exception.
            Ping pingSender = null;
            bool isSuccessPing = false;
            try {
                pingSender = new Ping();
                // ping実行し、正常終了の場合
                if (pingSender.Send(host).Status == IPStatus.Success) {
                    isSuccessPing = true;
                }
            } catch (PingException e) {
                // A PingException is written to the etc log and the method returns false, so the
                // caller's retry loop tries again.
                SystemLogMonitor.etc.writeLog(e);
            } catch (Exception) {
                // Any other exception propagates after the finally disposes the Ping, and ends the
                // check for this firewall at startPing's catch.
                throw;
            } finally {
                // Errors from Dispose are swallowed so they cannot replace the ping result or the
                // original exception.
                try {
                    if (pingSender != null) {
                        pingSender.Dispose();
                    }
                } catch (Exception) {
                    // Dispose時失敗のため何もしない
                }
            }
            // False covers both a non-success status and a logged PingException; the caller cannot
            // tell them apart.
            return isSuccessPing;
        }
        /// <summary>
        /// TCP通信が可能かどうか判定する。
        /// </summary>
        /// <param name="IP">通信切断対象のIP</param>
        /// <param name="port">通信切断対象のポート</param>
        /// <returns>通信切断結果（正常ならtrue、異常ならfalse）</returns>
        public static bool isTCPConnectSuccess(string IP, int port) {
            // Any failure, including an unparsable address string or a refused or timed-out
            // connect, gives false. A connection that is completed is closed at once.
            bool isSuccessTCP = true;
            // The client is created outside the try, so it is always non-null when the finally
            // runs.
            TcpClient topClientObj = new TcpClient();
            
            try {
                // Parse accepts only literal IPv4 or IPv6 addresses, so a host name here always
                // gives false.
                IPAddress ip = IPAddress.Parse(IP);
                // Connect blocks; this code sets no timeout, so an unanswered host holds the
                // monitoring thread until the socket's own connect attempt fails.
                topClientObj.Connect(ip, port);
            }
            catch(Exception) {
                isSuccessTCP = false;
            }
            finally{
                try {            
                    if(topClientObj != null) {
                        // Close releases the socket whether or not the connect succeeded.
                        topClientObj.Close();
                    }
                }
                catch(Exception) {
                    // Dispose時失敗のため何もしない
                }
            }
            return isSuccessTCP;
        }
        /// <summary>
        /// コネクション監視を開始する。
        /// </summary>
        /// <param name="fstaffDataMain">FIREWALLstaff本体</param>
        public static void startConnection(FstaffDataMain fstaffDataMain) {
            // Has the same structure as startPing: the license is refreshed per firewall, and each
            // firewall runs in its own try.
            foreach (KeyValuePair<string, FirewallData> pair in fstaffDataMain.fwDataDict) {
                try {
                    // 各FWで実行
                    FirewallData firewallData = pair.Value;
                    // ライセンスチェック
                    firewallData.setLicenseJudgeData(SytaZo.FIREWALLstaff.fstaff_util.LicenseUtil.isLicenseValid(firewallData, fstaffDataMain.getFstaffData()));
                    // 最終結果を確認し、ping監視が有効でない場合は処理を実行しない
                    if (firewallData.getLicenseJudgeData().isValidByFunction(LicenseJudgeData.FUNCTION_TYPE.MonitorMain) == false || firewallData.ucWatchStateData.conNotReply == false) {
                        // The flag tested here is conNotReply; a skipped firewall writes no system
                        // log.
                        continue;
                    } else {
                        // All groups of this firewall are checked in one call, so a failure in one
                        // group does not stop the others.
                        checkConnection(firewallData, fstaffDataMain.optionData);
                    }
                } catch (ThreadAbortException) {
                    // スレッド終了は継続する
                    return;
                } catch (Exception e) {
                    // The exception goes to the etc log, and the remaining firewalls are still
                    // checked.
                    SystemLogMonitor.etc.writeLog(e);
                }
            }
        }
        /// <summary>
        /// コネクション接続時の処理を行う。
        /// </summary>
        /// <param name="firewallData">FW情報</param>
        /// <param name="optionData">オプション設定情報</param>
        private static void checkConnection(FirewallData firewallData, OptionData optionData) {
            // isOk is reset for each group, so one group's success never carries over to the next.
            bool isOk = false;
            // The index i also serves as the group index in the syslog, so disabled groups still
            // use up index numbers.
            for (int i = 0; i < firewallData.ucWatchStateData.conWatchDataLst.Count; i++)
            {
                // コネクション接続情報
                ConWatchData connwatchData = firewallData.ucWatchStateData.conWatchDataLst[i];
                // Within a group, one reachable destination is enough for the group to count as
                // up.
                isOk = false;
                // Stays false when the group has no valid destination, and then nothing is logged
                // for that group.
                bool bIsGroupCheck = false;
                // ループの範囲：存在し且つ有効なグループの場合
                if (connwatchData.validity)
                {
                    // Every destination is visited; there is no early exit after a success.
                    for (int j = 0; j < connwatchData.conWatDstInfoDataLst.Count; j++)
                    {
                        // コネクション接続対象情報
                        ConWatDstInfoData conWatDstInfoData = connwatchData.conWatDstInfoDataLst[j];
                        // 有効かつ「ポート」が入力されている項目のみ
                        if (conWatDstInfoData.isValidData())
                        {
                            int port = 0;
                            // An unparsable port string leaves the port at 0, because TryParse
                            // sets its out value to zero on failure.
                            int.TryParse(conWatDstInfoData.portStr, out port);
                            // The same flag holds the UDP result, and it stays false for any other
                            // protocol value.
                            bool isTCPSuccess = false;

                            // TCPの場合
                            if (conWatDstInfoData.protocol == FstaffCommon.SYSLOG_PROTOCOL.tcp)
                            {
                                // The port from TryParse goes straight in, so a port string that
                                // fails to parse is tried as port 0.
                                isTCPSuccess = MonitorUtil.isTCPConnectSuccess(conWatDstInfoData.ipAddr, port);
                            }
                            // UDPの場合
                            else if (conWatDstInfoData.protocol == FstaffCommon.SYSLOG_PROTOCOL.udp)
                            {
                                UDPConnect objUDP = new UDPConnect();
                                // The UDP check uses a fresh UDPConnect instance for each
                                // destination.
                                isTCPSuccess = objUDP.isUDPConnectSuccess(conWatDstInfoData.ipAddr, port);
                            }
                            // This is set only when a destination was actually tested, so a group
                            // with no valid destinations writes no system log and sends no
                            // notification.
                            bIsGroupCheck = true;
                            // The result is stored on each destination, whether it is TCP or UDP.
                            // Any other protocol value is stored as a failure.
                            conWatDstInfoData.setIsSuccess(isTCPSuccess);
                            // Because the loop does not break, a later failing destination still
                            // gets its own stored result after an earlier success. For example, A
                            // succeeds and B fails: isOk is true, the group logs Success, and B
                            // keeps false.
                            if (isTCPSuccess)
                            {
                                isOk = true;
                            }
                        }
                    }
                    // 対象グループに項目が存在する場合
                    if (bIsGroupCheck)
                    {
                        // コネクション接続不通の場合
                        if (!isOk)
                        {
                            // The group index passed here is its position in conWatchDataLst,
                            // counted across all groups, including disabled ones.
                            writeSyslogByConnection(firewallData, connwatchData, i);
                            // 親IF用の値を保存
                            FirewallSubData fwSubData = new FirewallSubData();
                            // The detail comes from getListValue(), the same text used in the
                            // syslog and system log, so all three agree for this group.
                            fwSubData.conWatchGroup = connwatchData.groupName;
                            fwSubData.conWatchDetail = connwatchData.getListValue();
                            // Each failing group replaces the saved sub data, so after the loop
                            // only the last failing group remains for the parent interface.
                            firewallData.setFirewallSubData(fwSubData);
                            // システムログを出力
                            SystemLogMonitor.log.writeLog(SystemLog.STATUS.Other, firewallData, "30-2001", new Object[] { "Fail", connwatchData.groupName, connwatchData.getListValue()});
                            // 通知を実行
                            execConnectionNotify(firewallData, optionData, connwatchData);
                            // 成功状態
                        }
                        else
                        {
                            // システムログを出力
                            SystemLogMonitor.log.writeLog(SystemLog.STATUS.Other, firewallData, "30-2001", new Object[] { "Success", connwatchData.groupName, connwatchData.getListValue() });
                        }
                    }
                }
            }
        }
        /// <summary>
        /// コネクション監視状態に対する通知を実行する。
        /// </summary>
        /// <param name="firewallData">FW情報</param>
        /// <param name="optionData">オプション設定情報</param>
        /// <param name="conWatchData">コネクション監視情報</param>
        private static void execConnectionNotify(FirewallData firewallData, OptionData optionData, ConWatchData conWatchData) {
            // 通知対象チェック
            if (firewallData == null || optionData == null || NotifyUtil.judgeNotifyType(optionData) != NotifyUtil.NOTIFY_TYPE.OldNotify) {
                // Returns without writing an extract log on null arguments or a notify type other
                // than OldNotify.
                return;
            }
            NotifyInfo notifyInfo = new NotifyInfo();
            notifyInfo.notifyType = NotifyInfo.NOTIFY_TYPE.Monitor;
            notifyInfo.fwId = firewallData.fwId;
            notifyInfo.isNotify = true;
            // isStateConnection marks this as a connection event for the notification management
            // update.
            notifyInfo.isStateConnection = true;
            // コネクション接続不通の場合
            if (firewallData.ucWatchStateData.conNotReply && firewallData.ucWatchData.isNotifyKindState()) {
                int errCode = 30;
                // 通知管理ファイル更新
                List<NotifyExec> lstNotifyExec = NotifyManagementDataReaderWriter.update(notifyInfo, firewallData, FstaffUtil.getNotifyManagementFilePath(), ref errCode);
                // Each notification gets optionData and the failing group before exec, then an
                // extract log entry.
                for (int i = 0; lstNotifyExec != null && i < lstNotifyExec.Count; i++) {
                    NotifyExec notifyExec = lstNotifyExec[i];
                    notifyExec.optionData = optionData;
                    // The group is set before exec so the notification can include the group name
                    // and its destinations.
                    notifyExec.conWatchData = conWatchData;
                    // 通知実行
                    notifyExec.exec();
                    // 抽出ログ出力
                    FstaffUtil.writeExtractLog(notifyExec);
                }
                // 通知対象でない場合
                if (lstNotifyExec.Count == 0) {
                    // 通知なし
                    FstaffUtil.writeExtractLog(new NotifyExec(notifyInfo, firewallData, NotifyExec.NOTIFY_KIND.ConWatch) {
                        conWatchData = conWatchData, 
                        result = NotifyExec.NOTIFY_RESULT.doNotByLimit
                    });
                }
            } else {
                // 通知対象外
                FstaffUtil.writeExtractLog(new NotifyExec(notifyInfo, firewallData, NotifyExec.NOTIFY_KIND.ConWatch) {
                    conWatchData = conWatchData,
                    result = NotifyExec.NOTIFY_RESULT.doNotByGui
                });
            }
        }
    }
}

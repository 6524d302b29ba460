/*
 * Judges parsed firewall syslog records and scheduler events, and turns the results into
 * NotifyExec entries. judgeNotifyByLog or judgeNewNotifyByLog reads one LogBaseData record and the
 * device's watch settings, branches on FW_TYPE and security type, and sets flags on a fresh
 * NotifyInfo. User filters are applied through judgeByUserFilter, which rebuilds each filter as
 * regexes with convertJudgeWord, and enabled pattern slots are tried in priority order.
 * makeNotifyExecList reads those flags and uses per-device hourly counters in the caller's
 * NotifyManagementDataMain to decide what is sent. The makeNoExec methods and isHaFailRecord cover
 * held-back records and HA throttling.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Text.RegularExpressions;


namespace SytaZo.FIREWALLstaff.fstaff_util
{
	/// <summary>
	/// 通知実施クラス
	/// </summary>
	public class NotifyUtil
	{
        /// <summary>
        /// Result of judgeNotifyType. NewNotify is chosen whenever isExtNewNotify is set, OldNotify
        /// only when isExtNotice alone is set, and NoNotify when neither option is on.
        /// </summary>
        public enum NOTIFY_TYPE { OldNotify, NewNotify, NoNotify }

        #region 定期通知用メソッド
        /// <summary>
        /// Scheduled events map to exactly one kind, with the first set flag in this order winning:
        /// report, support, HDD, then data invalid. If none is set, the result is null, which
        /// callers have to handle.
        /// </summary>
        public static NotifyExec execNotifyByScheduler(NotifyInfo notifyInfo, FirewallData firewallData)
        {
            // Stays null unless one of the four flags below is set, so a NotifyInfo with none of
            // them yields a null result rather than an empty or unsent entry.
            NotifyExec notifyExec = null;

            // The checks form one else-if chain, so a NotifyInfo carrying both isReport and isHdd
            // yields only a Report entry. The HDD event is not queued separately by this call.
            if (notifyInfo.isReport)
            {
                notifyExec = new NotifyExec(notifyInfo, firewallData, NotifyExec.NOTIFY_KIND.Report);
                // Scheduler entries are marked for sending at once. No hourly counter, duplicate
                // list or frequency setting is consulted here, unlike the syslog path in
                // makeNotifyExecList.
                notifyExec.isExecNotify = true;
            }
            else if (notifyInfo.isSupport)
            {
                notifyExec = new NotifyExec(notifyInfo, firewallData, NotifyExec.NOTIFY_KIND.Support);
                notifyExec.isExecNotify = true;
            }
            else if (notifyInfo.isHdd)
            {
                notifyExec = new NotifyExec(notifyInfo, firewallData, NotifyExec.NOTIFY_KIND.HddRemains);
                notifyExec.isExecNotify = true;
            }

            #region 2012-08-29 add
            //装置間通信エラー通知
            else if (notifyInfo.isDataInvalid)
            {
                // The data-invalid flag is mapped to NOTIFY_KIND.System. NOTIFY_KIND has no member
                // of its own for this case in the code shown.
                notifyExec = new NotifyExec(notifyInfo, firewallData, NotifyExec.NOTIFY_KIND.System);
                notifyExec.isExecNotify = true;
            } 
            #endregion

            // At most one NotifyExec is returned, and it always has isExecNotify set when it is
            // not null.
            return notifyExec;
        }
        #endregion

        #region Syslog受信用メソッド
        /// <summary>
        /// Decides, for one judged record, which notifications go out. It updates the per-device
        /// hourly counters held in notifyManagementDataMain. Every raised kind produces one
        /// NotifyExec, either to send (isExecNotify) or marked with the reason it was held back.
        /// </summary>
        public static List<NotifyExec> makeNotifyExecList(NotifyInfo notifyInfo, FirewallData firewallData, ref NotifyManagementDataMain notifyManagementDataMain)
        {
            // リターン用
            List<NotifyExec> execNotifyDataList = new List<NotifyExec>();

            //---------------------------通知管理情報取得
            NotifyData notifyData;
            // The dictionary is keyed by the device id taken from notifyInfo.fwId. Each device
            // keeps its own counters, so limits on one device never suppress notifications from
            // another.
            if (notifyManagementDataMain.notifyDataDict.ContainsKey(notifyInfo.fwId))
            {
                // notifyData is the very object held in the dictionary, so the increments below
                // change the stored counters directly even before the write-back at the end of the
                // method.
                notifyData = notifyManagementDataMain.notifyDataDict[notifyInfo.fwId];
                // Counters only carry over while the stored hour string matches the current hour
                // string (format "yyyy/MM/dd HH"). When the hour changes, a fresh NotifyData is
                // used, so every limit and duplicate list starts again from zero.
                if (notifyData.managementDate == FstaffUtil.getCommonDateTimeNow("yyyy/MM/dd HH"))
                {
                    // The cap on total notifications per hour is applied only under this frequency
                    // setting. Under any other setting, allNotifyCount still grows but is never
                    // compared.
                    if (firewallData.ucNotifyGeneralData.ntfyFreqCommon == FstaffGui.NOTIFY_FREQUENCY_COMMON.setTimeTraffic)
                    {
                        // This is the hourly ceiling. With traffic 10 and allNotifyCount already
                        // 10, 10 < 11 holds and nothing at all is produced for this record. The
                        // return also skips the dictionary write at the end, so the stored
                        // counters stay as they were.
                        if (firewallData.ucNotifyGeneralData.traffic < notifyData.allNotifyCount + 1)
                        {
                            // The empty list means no NotifyExec is produced, not even a
                            // suppressed one. Callers therefore get no doNotByLimit trace for
                            // records dropped by the hourly ceiling.
                            return execNotifyDataList;
                        }
                    }
                }
                else
                {
                    // A fresh NotifyData is created whenever the hour has rolled over. The old
                    // entry in the dictionary is replaced by this object at the end of the method.
                    notifyData = new NotifyData();
                    // The device id is copied into the new record so that the object written back
                    // at the end still identifies its device.
                    notifyData.fwId = notifyInfo.fwId;
                }
            }
            else
            {
                // First record ever seen for this device. The hourly ceiling check above is
                // skipped on this path, so this record is never blocked by it, even with a traffic
                // limit of zero.
                notifyData = new NotifyData();
                notifyData.fwId = notifyInfo.fwId;
            }

            #region リソース状況
            // The blocks below run in a fixed order: resources, dead-or-alive, connection,
            // link-down, login success, login failure, HA, attack, virus, application, deny. The
            // returned list follows this order. Each block is independent, so one record can add
            // several entries.
            if (notifyInfo.isStateResourceCpu)
            {
                // The entry is created before the limit decision so that a suppressed occurrence
                // is still returned with its result set, instead of vanishing from the list.
                NotifyExec notifyExec = new NotifyExec(notifyInfo, firewallData, NotifyExec.NOTIFY_KIND.ResourceCpu);

                // Under setTime, each state kind is reported only on its first occurrence
                // within the hour. Later occurrences are still returned, but marked doNotByLimit
                // with isExecNotify left false. Any other setting reports every occurrence.
                if (firewallData.ucNotifyGeneralData.ntfyFreqState == FstaffGui.NOTIFY_FREQUENCY_STATE.setTime)
                {
                    // A zero count means this kind has not been reported yet in the current hour
                    // for this device. It is the only state that lets a setTime occurrence
                    // through.
                    if (notifyData.stateResourceCpu == 0)
                    {
                        // Both the per-kind counter and the hourly total grow. The total is what
                        // the setTimeTraffic ceiling at the top of the method compares against on
                        // the next record.
                        notifyData.stateResourceCpu++;
                        notifyData.allNotifyCount++;
                        notifyExec.isExecNotify = true;
                    }
                    else
                    {
                        // The entry keeps isExecNotify false, and no counter grows for it. A
                        // suppressed occurrence therefore does not count toward the hourly
                        // ceiling.
                        notifyExec.result = NotifyExec.NOTIFY_RESULT.doNotByLimit;
                    }
                }
                else
                {
                    // Outside setTime the per-kind counter still climbs on each occurrence. It is
                    // only ever tested for zero, and only under setTime, so its exact value
                    // matters only if the setting changes within the same hour.
                    notifyData.stateResourceCpu++;
                    notifyData.allNotifyCount++;
                    notifyExec.isExecNotify = true;
                }
                // Added whether it is sent or held back. Callers must check isExecNotify or result
                // rather than treat every entry in the list as a notification.
                execNotifyDataList.Add(notifyExec);
            }
            // Memory follows the same first-in-the-hour rule as CPU, with its own counter, so a
            // CPU report in this hour does not suppress the first memory report.
            if (notifyInfo.isStateResourceMem)
            {
                NotifyExec notifyExec = new NotifyExec(notifyInfo, firewallData, NotifyExec.NOTIFY_KIND.ResourceMem);

                if (firewallData.ucNotifyGeneralData.ntfyFreqState == FstaffGui.NOTIFY_FREQUENCY_STATE.setTime)
                {
                    if (notifyData.stateResourceMem == 0)
                    {
                        notifyData.stateResourceMem++;
                        notifyData.allNotifyCount++;
                        notifyExec.isExecNotify = true;
                    }
                    else
                    {
                        notifyExec.result = NotifyExec.NOTIFY_RESULT.doNotByLimit;
                    }
                }
                else
                {
                    notifyData.stateResourceMem++;
                    notifyData.allNotifyCount++;
                    notifyExec.isExecNotify = true;
                }
                execNotifyDataList.Add(notifyExec);
            }
            // Session resources keep a third independent counter. A single resource record that
            // sets all three flags yields three entries here and can add up to 3 to allNotifyCount
            // at once.
            if (notifyInfo.isStateResourceSes)
            {
                NotifyExec notifyExec = new NotifyExec(notifyInfo, firewallData, NotifyExec.NOTIFY_KIND.ResourceSes);

                if (firewallData.ucNotifyGeneralData.ntfyFreqState == FstaffGui.NOTIFY_FREQUENCY_STATE.setTime)
                {
                    if (notifyData.stateResourceSes == 0)
                    {
                        notifyData.stateResourceSes++;
                        notifyData.allNotifyCount++;
                        notifyExec.isExecNotify = true;
                    }
                    else
                    {
                        notifyExec.result = NotifyExec.NOTIFY_RESULT.doNotByLimit;
                    }
                }
                else
                {
                    notifyData.stateResourceSes++;
                    notifyData.allNotifyCount++;
                    notifyExec.isExecNotify = true;
                }
                execNotifyDataList.Add(notifyExec);
            }
            #endregion

            #region 機器死活監視状況
            // Neither judge method in this class sets isStateDeadOrAlive, so this block runs only
            // for a NotifyInfo whose flag was set by other code.
            if (notifyInfo.isStateDeadOrAlive)
            {
                NotifyExec notifyExec = new NotifyExec(notifyInfo, firewallData, NotifyExec.NOTIFY_KIND.DeadOrAlive);

                if (firewallData.ucNotifyGeneralData.ntfyFreqState == FstaffGui.NOTIFY_FREQUENCY_STATE.setTime)
                {
                    if (notifyData.stateDeadOrAlive == 0)
                    {
                        notifyData.stateDeadOrAlive++;
                        notifyData.allNotifyCount++;
                        notifyExec.isExecNotify = true;
                    }
                    else
                    {
                        notifyExec.result = NotifyExec.NOTIFY_RESULT.doNotByLimit;
                    }
                }
                else
                {
                    notifyData.stateDeadOrAlive++;
                    notifyData.allNotifyCount++;
                    notifyExec.isExecNotify = true;
                }
                execNotifyDataList.Add(notifyExec);
            }
            #endregion

            #region 装置間通信不通
            // As with dead-or-alive, neither judge method here sets isStateConnection. The flag
            // has to come from the NotifyInfo as the caller built it.
            if (notifyInfo.isStateConnection)
            {
                NotifyExec notifyExec = new NotifyExec(notifyInfo, firewallData, NotifyExec.NOTIFY_KIND.ConWatch);

                if (firewallData.ucNotifyGeneralData.ntfyFreqState == FstaffGui.NOTIFY_FREQUENCY_STATE.setTime)
                {
                    if (notifyData.stateConnection == 0)
                    {
                        notifyData.stateConnection++;
                        notifyData.allNotifyCount++;
                        notifyExec.isExecNotify = true;
                    }
                    else
                    {
                        notifyExec.result = NotifyExec.NOTIFY_RESULT.doNotByLimit;
                    }
                }
                else
                {
                    notifyData.stateConnection++;
                    notifyData.allNotifyCount++;
                    notifyExec.isExecNotify = true;
                }
                execNotifyDataList.Add(notifyExec);
            }
            #endregion

            #region リンクダウン
            // Link-down is limited per kind, not per interface. Under setTime, a second interface
            // going down within the same hour is held back even though its interface name differs.
            if (notifyInfo.isStateLinkDown)
            {
                NotifyExec notifyExec = new NotifyExec(notifyInfo, firewallData, NotifyExec.NOTIFY_KIND.LinkDown);

                if (firewallData.ucNotifyGeneralData.ntfyFreqState == FstaffGui.NOTIFY_FREQUENCY_STATE.setTime)
                {
                    if (notifyData.stateLinkDown == 0)
                    {
                        notifyData.stateLinkDown++;
                        notifyData.allNotifyCount++;
                        notifyExec.isExecNotify = true;
                    }
                    else
                    {
                        notifyExec.result = NotifyExec.NOTIFY_RESULT.doNotByLimit;
                    }
                }
                else
                {
                    notifyData.stateLinkDown++;
                    notifyData.allNotifyCount++;
                    notifyExec.isExecNotify = true;
                }
                execNotifyDataList.Add(notifyExec);
            }
            #endregion

            #region ログイン成功
            // Example: with fwLoginSuccessUnitCnt 3, a success is eligible only after three login
            // failures for this device in the current hour. The failure count is kept in
            // stateLoginFailCountForSuccess, which the login-failure block below raises.
            if (notifyInfo.isStateLoginSuccess)
            {
                // FIREWALL設定値ログイン成功回数==通知エリア表示回数を確認
                if (firewallData.ucWatchStateData.fwLoginSuccessUnitCnt <= notifyData.stateLoginFailCountForSuccess)
                {
                    // Once the threshold is met, the success is limited like the other state
                    // kinds. Under setTime only the first eligible success of the hour is sent.
                    NotifyExec notifyExec = new NotifyExec(notifyInfo, firewallData, NotifyExec.NOTIFY_KIND.LoginSuccess);

                    // The failure count is not reduced after a success is reported. Later
                    // successes in the same hour stay eligible and are then limited only by this
                    // setting.
                    if (firewallData.ucNotifyGeneralData.ntfyFreqState == FstaffGui.NOTIFY_FREQUENCY_STATE.setTime)
                    {
                        if (notifyData.stateLoginSuccess == 0)
                        {
                            notifyData.stateLoginSuccess++;
                            notifyData.allNotifyCount++;
                            notifyExec.isExecNotify = true;
                        }
                        else
                        {
                            notifyExec.result = NotifyExec.NOTIFY_RESULT.doNotByLimit;
                        }
                    }
                    else
                    {
                        notifyData.stateLoginSuccess++;
                        notifyData.allNotifyCount++;
                        notifyExec.isExecNotify = true;
                    }
                    // Whether sent or held back by setTime, the entry is added. Only the threshold
                    // branch below marks it doNotByGui instead.
                    execNotifyDataList.Add(notifyExec);
                }
                else
                {
                    // A success below the failure threshold is still returned, marked doNotByGui,
                    // so that the suppression is visible to the caller.
                    NotifyExec notifyExec = new NotifyExec(notifyInfo, firewallData, NotifyExec.NOTIFY_KIND.LoginSuccess);

                    // No counter changes on this path. A success seen before enough failures
                    // neither counts toward the hourly total nor uses up the once-per-hour slot.
                    notifyExec.result = NotifyExec.NOTIFY_RESULT.doNotByGui;
                    execNotifyDataList.Add(notifyExec);
                }
            }
            #endregion

            #region ログイン失敗
            if (notifyInfo.isStateLoginFail)
            {
                // This block runs after the login-success block. A record that carries both flags
                // is therefore judged for success against the failure count as it stood before
                // this record.
                NotifyExec notifyExec = new NotifyExec(notifyInfo, firewallData, NotifyExec.NOTIFY_KIND.LoginFail);

                // 表示通知対象の場合
                if (notifyInfo.isNotify)
                {
                    // The judge methods in this class set isStateLoginFail only together with
                    // isNotify. The doNotByGui branch below is reached only for a NotifyInfo built
                    // some other way.
                    if (firewallData.ucNotifyGeneralData.ntfyFreqState == FstaffGui.NOTIFY_FREQUENCY_STATE.setTime)
                    {
                        if (notifyData.stateLoginFail == 0)
                        {
                            notifyData.stateLoginFail++;
                            notifyData.allNotifyCount++;
                            notifyExec.isExecNotify = true;
                        }
                        else
                        {
                            notifyExec.result = NotifyExec.NOTIFY_RESULT.doNotByLimit;
                            // A login failure that is held back by the once-per-hour limit is
                            // still flagged for writing to file. Other kinds are not flagged this
                            // way.
                            notifyExec.isWriteToFile = true;
                        }
                    }
                    else
                    {
                        // Every occurrence is sent in this mode, and each one also raises the
                        // failure count that gates later login successes.
                        notifyData.stateLoginFail++;
                        notifyData.allNotifyCount++;
                        notifyExec.isExecNotify = true;
                    }
                }

                // GUIで読み飛ばす対象の場合
                else
                {
                    notifyExec.result = NotifyExec.NOTIFY_RESULT.doNotByGui;
                    // Failures that the GUI settings skip are also flagged for writing to file.
                    notifyExec.isWriteToFile = true;
                }

                // ログイン失敗回数を加算
                notifyData.stateLoginFailCountForSuccess++;

                // By this point stateLoginFailCountForSuccess has been raised on every path
                // through the block, whether the failure was sent, limited or skipped by the GUI.
                // Suppressed failures still count toward enabling success notifications.
                execNotifyDataList.Add(notifyExec);
            }
            #endregion

            #region HA障害
            if (notifyInfo.isStateHaFail)
            {
                // HA failures are limited here once per hour under setTime. This is separate from
                // the time-gap throttle in isHaFailRecord, which has its own per-device
                // dictionary.
                NotifyExec notifyExec = new NotifyExec(notifyInfo, firewallData, NotifyExec.NOTIFY_KIND.HaFail);

                if (firewallData.ucNotifyGeneralData.ntfyFreqState == FstaffGui.NOTIFY_FREQUENCY_STATE.setTime)
                {
                    if (notifyData.stateHaFail == 0)
                    {
                        notifyData.stateHaFail++;
                        notifyData.allNotifyCount++;
                        notifyExec.isExecNotify = true;
                    }
                    else
                    {
                        notifyExec.result = NotifyExec.NOTIFY_RESULT.doNotByLimit;
                    }
                }
                else
                {
                    notifyData.stateHaFail++;
                    notifyData.allNotifyCount++;
                    notifyExec.isExecNotify = true;
                }
                execNotifyDataList.Add(notifyExec);
            }
            #endregion

            #region 攻撃
            // Attack duplicates are tracked with keyed lists rather than a single counter, so
            // different attacks or sources within the hour can each be reported once.
            if (notifyInfo.isAttack)
            {
                NotifyExec notifyExec = new NotifyExec(notifyInfo, firewallData, NotifyExec.NOTIFY_KIND.Attack);

                // The attack frequency setting has three modes. sameSrcAndName reports each
                // attack-name-and-source pair once per hour. sameSrc reports each source once per
                // hour, whatever the attack. Anything else reports every occurrence.
                if (firewallData.ucNotifyGeneralData.ntfyFreqAttack == FstaffGui.NOTIFY_FREQUENCY_ATTACK.sameSrcAndName)
                {
                    string attackAndSrc = notifyInfo.logBaseData.attack + "|" + notifyInfo.logBaseData.src;
                    // List<string>.Contains uses ordinary string equality, so keys that differ
                    // only in letter case or surrounding spaces count as different pairs.
                    if (!notifyData.attackAndSrcList.Contains(attackAndSrc))
                    {
                        // The key list grows for the whole hour and is dropped only when the hour
                        // changes.
                        notifyData.attackAndSrcList.Add(attackAndSrc);
                        // attackAllCount grows only when an attack is sent. In both keyed modes a
                        // duplicate adds nothing to it or to the hourly total.
                        notifyData.attackAllCount++;
                        notifyData.allNotifyCount++;
                        notifyExec.isExecNotify = true;
                    }
                    else
                    {
                        notifyExec.result = NotifyExec.NOTIFY_RESULT.doNotByLimit;
                    }
                }
                else if (firewallData.ucNotifyGeneralData.ntfyFreqAttack == FstaffGui.NOTIFY_FREQUENCY_ATTACK.sameSrc)
                {
                    // In sameSrc mode only the source address is the key, so a second, different
                    // attack from the same source within the hour is suppressed.
                    string attackSrc = notifyInfo.logBaseData.src;
                    // The source list is separate from the attack-and-source list. Changing the
                    // frequency setting within an hour starts the new mode's duplicate tracking
                    // from an empty list.
                    if (!notifyData.attackSrcList.Contains(attackSrc))
                    {
                        notifyData.attackSrcList.Add(attackSrc);
                        notifyData.attackAllCount++;
                        notifyData.allNotifyCount++;
                        notifyExec.isExecNotify = true;
                    }
                    else
                    {
                        notifyExec.result = NotifyExec.NOTIFY_RESULT.doNotByLimit;
                    }
                }
                else
                {
                    // With no duplicate mode, every attack is sent and counted. Only the
                    // setTimeTraffic ceiling at the top can then stop them, and only on later
                    // records.
                    notifyData.attackAllCount++;
                    notifyData.allNotifyCount++;
                    notifyExec.isExecNotify = true;
                }
                execNotifyDataList.Add(notifyExec);
            }
            #endregion

            #region ウィルス
            if (notifyInfo.isVirus)
            {
                // The virus block mirrors the attack block, with its own three lists and counter,
                // so virus duplicates never suppress attack notifications and the reverse.
                NotifyExec notifyExec = new NotifyExec(notifyInfo, firewallData, NotifyExec.NOTIFY_KIND.Virus);

                if (firewallData.ucNotifyGeneralData.ntfyFreqVirus == FstaffGui.NOTIFY_FREQUENCY_VIRUS.sameSrcAndName)
                {
                    // Virus duplicates use the same scheme as attacks, keyed on virus name plus
                    // source.
                    string virusAndSrc = notifyInfo.logBaseData.virus + "|" + notifyInfo.logBaseData.src;
                    if (!notifyData.virusAndSrcList.Contains(virusAndSrc))
                    {
                        notifyData.virusAndSrcList.Add(virusAndSrc);
                        notifyData.virusAllCount++;
                        notifyData.allNotifyCount++;
                        notifyExec.isExecNotify = true;
                    }
                    else
                    {
                        notifyExec.result = NotifyExec.NOTIFY_RESULT.doNotByLimit;
                    }
                }
                else if (firewallData.ucNotifyGeneralData.ntfyFreqVirus == FstaffGui.NOTIFY_FREQUENCY_VIRUS.sameSrc)
                {
                    // Keyed on source alone, so any virus from an address already reported this
                    // hour is held back, even a different one.
                    string virusSrc = notifyInfo.logBaseData.src;
                    if (!notifyData.virusSrcList.Contains(virusSrc))
                    {
                        notifyData.virusSrcList.Add(virusSrc);
                        notifyData.virusAllCount++;
                        notifyData.allNotifyCount++;
                        notifyExec.isExecNotify = true;
                    }
                    else
                    {
                        notifyExec.result = NotifyExec.NOTIFY_RESULT.doNotByLimit;
                    }
                }
                else
                {
                    notifyData.virusAllCount++;
                    notifyData.allNotifyCount++;
                    notifyExec.isExecNotify = true;
                }
                execNotifyDataList.Add(notifyExec);
            }
            #endregion

            #region アプリケーション監視
            if (notifyInfo.isApp)
            {
                // Application entries follow the same three modes as attacks and viruses, with
                // separate lists and the appAllCount counter.
                NotifyExec notifyExec = new NotifyExec(notifyInfo, firewallData, NotifyExec.NOTIFY_KIND.Application);
            
                if (firewallData.ucNotifyGeneralData.ntfyFreqApp == FstaffGui.NOTIFY_FREQUENCY_APPLICATION.sameSrcAndName)
                {
                    // Application duplicates are keyed on application name plus source.
                    string appAndSrc = notifyInfo.logBaseData.appName + "|" + notifyInfo.logBaseData.src;
                    if (!notifyData.appAndSrcList.Contains(appAndSrc))
                    {
                        notifyData.appAndSrcList.Add(appAndSrc);
                        notifyData.appAllCount++;
                        notifyData.allNotifyCount++;
                        notifyExec.isExecNotify = true;
                    }
                    else
                    {
                        notifyExec.result = NotifyExec.NOTIFY_RESULT.doNotByLimit;
                    }
                }
                else if (firewallData.ucNotifyGeneralData.ntfyFreqApp == FstaffGui.NOTIFY_FREQUENCY_APPLICATION.sameSrc)
                {
                    // In sameSrc mode only the source address matters, so two different
                    // applications from one address count as duplicates within the hour.
                    string appSrc = notifyInfo.logBaseData.src;
                    if (!notifyData.appSrcList.Contains(appSrc))
                    {
                        notifyData.appSrcList.Add(appSrc);
                        notifyData.appAllCount++;
                        notifyData.allNotifyCount++;
                        notifyExec.isExecNotify = true;
                    }
                    else
                    {
                        notifyExec.result = NotifyExec.NOTIFY_RESULT.doNotByLimit;
                    }
                }
                else
                {
                    notifyData.appAllCount++;
                    notifyData.allNotifyCount++;
                    notifyExec.isExecNotify = true;
                }
                execNotifyDataList.Add(notifyExec);
            }
            #endregion

            #region 接続拒否
            if (notifyInfo.isDenyCon)
            {
                // Deny entries come last, so when one record raises both application and deny, the
                // application entry comes first in the returned list.
                NotifyExec notifyExec = new NotifyExec(notifyInfo, firewallData, NotifyExec.NOTIFY_KIND.DenyCon);

                if (firewallData.ucNotifyGeneralData.ntfyFreqDenyCon == FstaffGui.NOTIFY_FREQUENCY_DENY_CON.sameSrcAndName)
                {
                    // Denied-connection duplicates are keyed on protocol plus source.
                    string denyConAndSrc = notifyInfo.logBaseData.protocol + "|" + notifyInfo.logBaseData.src;
                    if (!notifyData.denyConAndSrcList.Contains(denyConAndSrc))
                    {
                        notifyData.denyConAndSrcList.Add(denyConAndSrc);
                        notifyData.denyConAllCount++;
                        notifyData.allNotifyCount++;
                        notifyExec.isExecNotify = true;
                    }
                    else
                    {
                        notifyExec.result = NotifyExec.NOTIFY_RESULT.doNotByLimit;
                    }
                }
                else if (firewallData.ucNotifyGeneralData.ntfyFreqDenyCon == FstaffGui.NOTIFY_FREQUENCY_DENY_CON.sameSrc)
                {
                    // Source-only deny tracking uses its own list, independent of the application
                    // and attack source lists, even when they hold the same addresses.
                    string denyConSrc = notifyInfo.logBaseData.src;
                    if (!notifyData.denyConSrcList.Contains(denyConSrc))
                    {
                        notifyData.denyConSrcList.Add(denyConSrc);
                        notifyData.denyConAllCount++;
                        notifyData.allNotifyCount++;
                        notifyExec.isExecNotify = true;
                    }
                    else
                    {
                        notifyExec.result = NotifyExec.NOTIFY_RESULT.doNotByLimit;
                    }
                }
                else
                {
                    notifyData.denyConAllCount++;
                    notifyData.allNotifyCount++;
                    notifyExec.isExecNotify = true;
                }
                execNotifyDataList.Add(notifyExec);
            }
            #endregion

            #region 通知管理データメインのdictを更新
            // The entry is always written back because notifyData may be a new object, created for
            // a new device or a new hour. Writing it back is what makes the counters persist into
            // the next record. The ref parameter is the caller's own store.
            if (notifyManagementDataMain.notifyDataDict.ContainsKey(notifyInfo.fwId))
            {
                // Replacing the entry is needed after an hour rollover, because notifyData is then
                // a new object and the old hour's counters must be dropped from the store.
                notifyManagementDataMain.notifyDataDict[notifyInfo.fwId] = notifyData;
            }
            else
            {
                // First record for this device. Adding it here is what lets the next record reach
                // the ceiling check at the top of the method.
                notifyManagementDataMain.notifyDataDict.Add(notifyInfo.fwId, notifyData);
            }
            #endregion

            // The list can be empty when none of the kind flags is set. The device entry is still
            // written back in that case.
            return execNotifyDataList;
        }

        /// <summary>
        /// This builds NotifyExec entries with a fixed result for a record that will not be
        /// notified. It touches no counters. A resource record can yield up to three entries (CPU,
        /// memory, sessions). Every other type yields at most one, and types not listed yield an
        /// empty list.
        /// </summary>
        public static List<NotifyExec> makeNoExecNotifyByLog(NotifyInfo notifyInfo, FirewallData firewallData, NotifyExec.NOTIFY_RESULT notifyResult)
        {
            // Unlike makeNotifyExecList, this method works from the record's securityType and
            // resource flags, not from NotifyInfo kind flags. It can therefore describe records
            // that the judge methods never flagged.
            LogBaseData logData = notifyInfo.logBaseData;

            // リターン用
            List<NotifyExec> execNotifyDataList = new List<NotifyExec>();

            #region セキュリティ - リソース情報
            // Resource membership here uses the ForNotify flags. The old-style NetScreen and SRX
            // judgement uses the plain isResource*Over flags instead, so the two can disagree for
            // the same record.
            if (logData.securityType == LogBaseData.SECURITY.Resource)
            {
                // The three resource tests are independent ifs. A record over CPU and session
                // limits yields two entries sharing the same notifyResult.
                if (logData.isResourceCpuOverForNotify)
                {
                    NotifyExec notifyExec = new NotifyExec(notifyInfo, firewallData, NotifyExec.NOTIFY_KIND.ResourceCpu);
                    notifyExec.result = notifyResult;
                    execNotifyDataList.Add(notifyExec);
                }
                if (logData.isResourceMemOverForNotify)
                {
                    NotifyExec notifyExec = new NotifyExec(notifyInfo, firewallData, NotifyExec.NOTIFY_KIND.ResourceMem);
                    notifyExec.result = notifyResult;
                    execNotifyDataList.Add(notifyExec);
                }
                if (logData.isResourceSesOverForNotify)
                {
                    NotifyExec notifyExec = new NotifyExec(notifyInfo, firewallData, NotifyExec.NOTIFY_KIND.ResourceSes);
                    notifyExec.result = notifyResult;
                    execNotifyDataList.Add(notifyExec);
                }
            }
            #endregion

            #region セキュリティ - リンクダウン
            else if (logData.securityType == LogBaseData.SECURITY.LinkDown)
            {
                // Link-down produces one entry without checking the interface list, unlike the
                // judge methods, which require isFoundLinkDownIF.
                NotifyExec notifyExec = new NotifyExec(notifyInfo, firewallData, NotifyExec.NOTIFY_KIND.LinkDown);
                notifyExec.result = notifyResult;
                execNotifyDataList.Add(notifyExec);
            }
            #endregion

            #region セキュリティ - ログイン成功
            else if (logData.securityType == LogBaseData.SECURITY.LoginSuccess)
            {
                // The entry carries the result passed in by the caller. No login-failure threshold
                // is applied, since no NotifyData is read here.
                NotifyExec notifyExec = new NotifyExec(notifyInfo, firewallData, NotifyExec.NOTIFY_KIND.LoginSuccess);
                notifyExec.result = notifyResult;
                execNotifyDataList.Add(notifyExec);
            }
            #endregion

            #region セキュリティ - ログイン失敗
            else if (logData.securityType == LogBaseData.SECURITY.LoginFail)
            {
                // Any login failure yields an entry. The isWriteToFile flag that
                // makeNotifyExecList sets for suppressed failures is not set on this path.
                NotifyExec notifyExec = new NotifyExec(notifyInfo, firewallData, NotifyExec.NOTIFY_KIND.LoginFail);
                notifyExec.result = notifyResult;
                execNotifyDataList.Add(notifyExec);
            }
            #endregion

            #region セキュリティ - HA障害
            else if (logData.securityType == LogBaseData.SECURITY.HAdisconnect)
            {
                // The HAdisconnect security type maps to NOTIFY_KIND.HaFail.
                NotifyExec notifyExec = new NotifyExec(notifyInfo, firewallData, NotifyExec.NOTIFY_KIND.HaFail);
                notifyExec.result = notifyResult;
                execNotifyDataList.Add(notifyExec);
            }
            #endregion

            #region セキュリティ - 攻撃
            else if (logData.securityType == LogBaseData.SECURITY.Attack)
            {
                // A single Attack entry is built regardless of brand or attack subtype, since no
                // watch settings are read here.
                NotifyExec notifyExec = new NotifyExec(notifyInfo, firewallData, NotifyExec.NOTIFY_KIND.Attack);
                notifyExec.result = notifyResult;
                execNotifyDataList.Add(notifyExec);
            }
            #endregion

            #region セキュリティ - ウィルス
            else if (logData.securityType == LogBaseData.SECURITY.Virus)
            {
                // Virus is the last type handled. Normal records, including those that
                // makeNotifyExecList would turn into deny, application or virus entries, and
                // AppControl records fall through and produce an empty list.
                NotifyExec notifyExec = new NotifyExec(notifyInfo, firewallData, NotifyExec.NOTIFY_KIND.Virus);
                notifyExec.result = notifyResult;
                execNotifyDataList.Add(notifyExec);
            }
            #endregion

            // 処理結果返す
            return execNotifyDataList;
        }

        /// <summary>
        /// This is the counterpart for the newer notify mode, which covers only attack and virus
        /// records. Any other security type returns an empty list.
        /// </summary>
        public static List<NotifyExec> makeNoExecNewNotifyByLog(NotifyInfo notifyInfo, FirewallData firewallData, NotifyExec.NOTIFY_RESULT notifyResult)
        {
            // Unlike makeNoExecNotifyByLog, this method covers no state, resource, deny or
            // application types at all, including the link-down that judgeNewNotifyByLog can
            // raise.
            LogBaseData logData = notifyInfo.logBaseData;

            // リターン用
            List<NotifyExec> execNotifyDataList = new List<NotifyExec>();

            #region セキュリティ - 攻撃
            // One entry with the caller's result. No filter or pattern check is repeated here.
            if (logData.securityType == LogBaseData.SECURITY.Attack)
            {
                NotifyExec notifyExec = new NotifyExec(notifyInfo, firewallData, NotifyExec.NOTIFY_KIND.Attack);
                notifyExec.result = notifyResult;
                execNotifyDataList.Add(notifyExec);
            }
            #endregion

            #region セキュリティ - ウィルス
            else if (logData.securityType == LogBaseData.SECURITY.Virus)
            {
                // Only records whose securityType is Virus get an entry. A virus found inside a
                // Normal record, as the FortiGate branch of the judge methods allows, yields
                // nothing.
                NotifyExec notifyExec = new NotifyExec(notifyInfo, firewallData, NotifyExec.NOTIFY_KIND.Virus);
                notifyExec.result = notifyResult;
                execNotifyDataList.Add(notifyExec);
            }
            #endregion

            // 処理結果返す
            return execNotifyDataList;
        }
        #endregion

        #region 共通メソッド
        /// <summary>
        /// Rate-limits HA-disconnect records per device. The first one seen for a device always
        /// counts. After that, a record counts only when FstaffUtil.isHaTimeOver accepts the gap
        /// from the last counted time. Records of other types always return false and leave the
        /// dictionary untouched.
        /// </summary>
        public static bool isHaFailRecord(LogBaseData logData, SyslogData syslogData, FirewallData firewallData, ref Dictionary<string, DateTime> haDisconnectTimeDict)
        {
            // Defaults to false, so any record that is not an HA disconnect reports no failure and
            // changes no state.
            bool isHaFail = false;

            // The dictionary key is the device id from firewallData, not from the log record, so
            // each configured device keeps its own last-accepted time.
            string fwId = firewallData.fwId;
            // DateTime.Parse runs only for HA records. It throws FormatException when dateStr is
            // not a recognisable date, and its result depends on the current culture.
            if (logData.securityType == LogBaseData.SECURITY.HAdisconnect)
            {
                // HAログ受信時刻を格納
                DateTime logTime = DateTime.Parse(syslogData.dateStr);

                // 最新HAログ受信時刻が格納済みか？
                if (haDisconnectTimeDict.ContainsKey(fwId))
                {
                    // HA通知のインターバル超過か？
                    if (FstaffUtil.isHaTimeOver(haDisconnectTimeDict[fwId], logTime) == true)
                    {
                        // The stored time moves forward only when a record is accepted. The
                        // interval is therefore measured from the last reported HA failure, not
                        // from the last one received.
                        haDisconnectTimeDict[fwId] = logTime;
                        // Example: with the stored time at 10:00, a record at 10:02 is rejected if
                        // isHaTimeOver declines it. The stored time stays at 10:00, so a later
                        // record is measured from 10:00 again.
                        isHaFail = true;
                    }
                } 
                else
                {
                    // The first HA record for a device is stored and accepted unconditionally,
                    // with no interval check.
                    haDisconnectTimeDict.Add(fwId, logTime);
                    isHaFail = true;
                }
            }

            // Because the dictionary is passed by ref and changed in place, callers must keep the
            // same dictionary across records for the throttle to work.
            return isHaFail;
        }
        
        /// <summary>
        /// Turns one parsed syslog record into NotifyInfo flags, following the device brand and the
        /// watch settings. Within each brand, the branches for the different security types are
        /// exclusive (else-if), except inside the Normal block, where deny, application and virus
        /// are judged independently. A record can therefore raise several flags at once. Unknown
        /// brands and unmatched types return a NotifyInfo with no flags set.
        /// </summary>
        public static NotifyInfo judgeNotifyByLog(LogBaseData logData, LogJudgeWords judge, FirewallData firewallData)
        {
            #region 初期処理
            // JUDGEの判定結果格納変数初期化
            NotifyInfo notifyInfo = new NotifyInfo();

            // 固定文字設定
            notifyInfo.notifyType = NotifyInfo.NOTIFY_TYPE.Syslog;		// 通知種別
            // fwId comes from the device settings, not from the log. makeNotifyExecList uses this
            // id as its dictionary key.
            notifyInfo.fwId = firewallData.fwId;			// 機器ID

            // 入力したログのログ情報を格納
            notifyInfo.logBaseData = logData;
            #endregion

            #region NetScreen通知判定
            // Each brand branch tests securityType with its own chain. The set of types handled
            // differs by brand, and types a brand does not list leave the NotifyInfo untouched.
            if (firewallData.fwType == FstaffCommon.FW_TYPE.NetScreen)
            {
                #region 拒否
                // 通知対象-拒否イベント
                if (firewallData.ucWatchData.isNotifyKindDenyCon() == true && logData.securityType == LogBaseData.SECURITY.Normal && logData.isDeny == true)
                {
                    // Passing true makes the filter compare its name against the protocol and
                    // ignore the action column.
                    if (judgeByUserFilter(firewallData.ucWatchDenyConData.filterList, logData, firewallData, true) == true)
                    {
                        // isNotify is raised together with each kind flag. When no branch matches,
                        // it stays at its initial value and makeNotifyExecList adds nothing for
                        // the record.
                        notifyInfo.isDenyCon = true;
                        notifyInfo.isNotify = true;
                    }
                }
                #endregion

                #region リソース
                // 監視状況-リソース
                else if (logData.securityType == LogBaseData.SECURITY.Resource && firewallData.ucWatchData.isNotifyKindState() == true)
                {
                    // CPU
                    if (logData.isResourceCpuOver == true && firewallData.ucWatchStateData.cpuFlag == true)
                    {
                        // The three resource tests are separate ifs, so one record can raise up to
                        // three resource flags. Each needs both the record's over flag and its own
                        // watch checkbox.
                        notifyInfo.isStateResourceCpu = true;
                        notifyInfo.isNotify = true;
                    }
                    // MEM
                    if (logData.isResourceMemOver == true && firewallData.ucWatchStateData.memFlag == true)
                    {
                        notifyInfo.isStateResourceMem = true;
                        notifyInfo.isNotify = true;
                    }
                    // SES
                    if (logData.isResourceSesOver == true && firewallData.ucWatchStateData.sesFlag == true)
                    {
                        notifyInfo.isStateResourceSes = true;
                        notifyInfo.isNotify = true;
                    }
                }
                #endregion

                #region リンクダウン
                // 監視状況-リンクダウンの監視 
                else if (logData.securityType == LogBaseData.SECURITY.LinkDown && firewallData.ucWatchData.isNotifyKindState() == true && firewallData.ucWatchStateData.linkDown == true)
                {
                    // A link-down record is reported only when its interface name is in the
                    // configured list.
                    if (firewallData.ucWatchStateData.isFoundLinkDownIF(logData.linkDownIFName) == true)
                    {
                        // The link-down interface test runs after the kind, type and linkDown
                        // checks, so an unlisted interface simply leaves the NotifyInfo without
                        // flags.
                        notifyInfo.isStateLinkDown = true;
                        notifyInfo.isNotify = true;
                    }
                }
                #endregion

                #region ログイン成功
                // セキュリティ - ログイン成功
                else if (logData.securityType == LogBaseData.SECURITY.LoginSuccess && firewallData.ucWatchData.isNotifyKindState() == true && firewallData.ucWatchStateData.fwLoginSuccess == true)
                {
                    // Only the setting flags are tested here. Whether a success is actually sent
                    // depends on the failure count checked later in makeNotifyExecList.
                    notifyInfo.isStateLoginSuccess = true;
                    notifyInfo.isNotify = true;
                }
                #endregion

                #region ログイン失敗
                // セキュリティ - ログイン失敗
                else if (logData.securityType == LogBaseData.SECURITY.LoginFail && firewallData.ucWatchData.isNotifyKindState() == true && firewallData.ucWatchStateData.fwLoginFaile == true)
                {
                    // The login-failure flag is raised with isNotify on every brand that handles
                    // it. This is what makes makeNotifyExecList take its counted path.
                    notifyInfo.isStateLoginFail = true;
                    notifyInfo.isNotify = true;
                }
                #endregion

                #region HA障害
                // セキュリティ - HA障害
                else if (logData.securityType == LogBaseData.SECURITY.HAdisconnect && firewallData.ucWatchData.isNotifyKindState() == true && firewallData.ucWatchStateData.haTrouble == true)
                {
                    // This flag depends only on settings. The separate HA time throttle in
                    // isHaFailRecord is not called from here.
                    notifyInfo.isStateHaFail = true;
                    notifyInfo.isNotify = true;
                }
                #endregion

                #region 攻撃
                // セキュリティ - 攻撃
                else if (logData.securityType == LogBaseData.SECURITY.Attack && firewallData.ucWatchData.isNotifyKindAttack() == true)
                {
                    // The pattern indexes come back in ascending order, 0 to 4, and include only
                    // enabled slots. If every slot is disabled, the loop does nothing and no
                    // attack is notified.
                    List<int> patternOrder = getAttackBasePatternIdx(firewallData.ucWatchAttackBaseData);

                    // 優先順の小さい順
                    bool found = false;
                    // Example: with slots 1 and 3 enabled, patternOrder is [0, 2]. Slot 0 is tried
                    // first, and slot 2 only if slot 0's filters matched nothing.
                    foreach (int idx in patternOrder)
                    {
                        // found is also passed by ref to judgeByUserFilter, which sets it for any
                        // matching filter, including one whose active value is not "Do". An
                        // excluding filter in a higher slot therefore ends the search, and lower
                        // slots are never tried.
                        if (found == true) break;

                        // The index comes from the enabled-slot flags, so ucWatchAttackDataNSLst
                        // must hold an entry for each enabled slot index.
                        UCWatchAttackDataNS attackDataNS = firewallData.ucWatchAttackDataNSLst[idx];

                        // ユーザフィルター条件を考慮の判定
                        if (judgeByUserFilter(attackDataNS.filterList, logData, firewallData, ref found) == true)
                        {
                            // Once a filter selects this pattern, the per-attack checkboxes below
                            // still decide the outcome. If none of them matches, no notification
                            // is made, and no later pattern is tried.
                            found = true;
                            // The NetScreen attack type decides between name-based and
                            // severity-based checks. A record of any other type selects the
                            // pattern but sets no attack flag.
                            if (logData.netScreenAttackType == LogBaseData.NETSCREEN_ATTACK_TYPE.Screening)
                            {
                                // This is an else-if chain, so only the first enabled checkbox
                                // whose pattern matches calls setAttack. Each test needs both the
                                // checkbox and a case-insensitive match on the attack name.
                                if (attackDataNS.seSynFlood == true && Regex.IsMatch(logData.attack, judge.NS.NETSCREEN_ATTACK_SC_NAME_SYN_FLOOD_ICMP_REG, RegexOptions.IgnoreCase) == true)
                                {
                                    // The attack flag is raised through notifyInfo.setAttack, not
                                    // by direct assignment. This is the same call that every
                                    // brand's attack branch uses.
                                    notifyInfo.setAttack();
                                }
                                else if (attackDataNS.seTeardropAttack == true && Regex.IsMatch(logData.attack, judge.NS.NETSCREEN_ATTACK_SC_NAME_TEARDROP_ATTACK_ICMP_REG, RegexOptions.IgnoreCase) == true)
                                {
                                    notifyInfo.setAttack();
                                }
                                else if (attackDataNS.sePingOfDeath == true && Regex.IsMatch(logData.attack, judge.NS.NETSCREEN_ATTACK_SC_NAME_PING_OF_DEATH_ICMP_REG, RegexOptions.IgnoreCase) == true)
                                {
                                    notifyInfo.setAttack();
                                }
                                else if (attackDataNS.saWinNukeAttack == true && Regex.IsMatch(logData.attack, judge.NS.NETSCREEN_ATTACK_SC_NAME_WINNUKE_ATTACK_ICMP_REG, RegexOptions.IgnoreCase) == true)
                                {
                                    notifyInfo.setAttack();
                                }
                                else if (attackDataNS.saIpSpoofing == true && Regex.IsMatch(logData.attack, judge.NS.NETSCREEN_ATTACK_SC_NAME_IP_SPOOFING_ICMP_REG, RegexOptions.IgnoreCase) == true)
                                {
                                    notifyInfo.setAttack();
                                }
                                else if (attackDataNS.saSourceRouteIpOption == true && Regex.IsMatch(logData.attack, judge.NS.NETSCREEN_ATTACK_SC_NAME_SOURCE_ROUTE_IP_OPTION_ICMP_REG, RegexOptions.IgnoreCase) == true)
                                {
                                    notifyInfo.setAttack();
                                }
                                else if (attackDataNS.saLandAttack == true && Regex.IsMatch(logData.attack, judge.NS.NETSCREEN_ATTACK_SC_NAME_LAND_ATTACK_ICMP_REG, RegexOptions.IgnoreCase) == true)
                                {
                                    notifyInfo.setAttack();
                                }
                                else if (attackDataNS.saIcmpFlood == true && Regex.IsMatch(logData.attack, judge.NS.NETSCREEN_ATTACK_SC_NAME_ICMP_FLOOD_ICMP_REG, RegexOptions.IgnoreCase) == true)
                                {
                                    notifyInfo.setAttack();
                                }
                                else if (attackDataNS.saUdpFlood == true && Regex.IsMatch(logData.attack, judge.NS.NETSCREEN_ATTACK_SC_NAME_UDP_FLOOD_ICMP_REG, RegexOptions.IgnoreCase) == true)
                                {
                                    notifyInfo.setAttack();
                                }
                                else if (attackDataNS.saPortScan == true && Regex.IsMatch(logData.attack, judge.NS.NETSCREEN_ATTACK_SC_NAME_PORT_SCAN_ICMP_REG, RegexOptions.IgnoreCase) == true)
                                {
                                    notifyInfo.setAttack();
                                }
                                else if (attackDataNS.saAddressSweep == true && Regex.IsMatch(logData.attack, judge.NS.NETSCREEN_ATTACK_SC_NAME_ADDRESS_SWEEP_ICMP_REG, RegexOptions.IgnoreCase) == true)
                                {
                                    notifyInfo.setAttack();
                                }
                                else if (attackDataNS.scMaliciousUrl == true && Regex.IsMatch(logData.attack, judge.NS.NETSCREEN_ATTACK_SC_NAME_MALICIOUS_URL_ICMP_REG, RegexOptions.IgnoreCase) == true)
                                {
                                    notifyInfo.setAttack();
                                }
                                else if (attackDataNS.scSrcIpSessionLimit == true && Regex.IsMatch(logData.attack, judge.NS.NETSCREEN_ATTACK_SC_NAME_SRC_IP_SESSION_LIMIT_ICMP_REG, RegexOptions.IgnoreCase) == true)
                                {
                                    notifyInfo.setAttack();
                                }
                                else if (attackDataNS.scSynFragment == true && Regex.IsMatch(logData.attack, judge.NS.NETSCREEN_ATTACK_SC_NAME_SYN_FRAGMENT_ICMP_REG, RegexOptions.IgnoreCase) == true)
                                {
                                    notifyInfo.setAttack();
                                }
                                else if (attackDataNS.scNoTcpFlag == true && Regex.IsMatch(logData.attack, judge.NS.NETSCREEN_ATTACK_SC_NAME_NO_TCP_FLAG_ICMP_REG, RegexOptions.IgnoreCase) == true)
                                {
                                    notifyInfo.setAttack();
                                }
                                else if (attackDataNS.scUnKnownProtocol == true && Regex.IsMatch(logData.attack, judge.NS.NETSCREEN_ATTACK_SC_NAME_UNKNOWN_PROTOCOL_ICMP_REG, RegexOptions.IgnoreCase) == true)
                                {
                                    notifyInfo.setAttack();
                                }
                                else if (attackDataNS.scBadIpOption == true && Regex.IsMatch(logData.attack, judge.NS.NETSCREEN_ATTACK_SC_NAME_BAD_IP_OPTION_ICMP_REG, RegexOptions.IgnoreCase) == true)
                                {
                                    notifyInfo.setAttack();
                                }
                                else if (attackDataNS.scDstIpSessionLimit == true && Regex.IsMatch(logData.attack, judge.NS.NETSCREEN_ATTACK_SC_NAME_DST_IP_SESSION_LIMIT_ICMP_REG, RegexOptions.IgnoreCase) == true)
                                {
                                    notifyInfo.setAttack();
                                }
                                else if (attackDataNS.scZipFileBlocked == true && Regex.IsMatch(logData.attack, judge.NS.NETSCREEN_ATTACK_SC_NAME_ZIP_FILE_BLOCKED_ICMP_REG, RegexOptions.IgnoreCase) == true)
                                {
                                    notifyInfo.setAttack();
                                }
                                else if (attackDataNS.scJavaAppletBlocked == true && Regex.IsMatch(logData.attack, judge.NS.NETSCREEN_ATTACK_SC_NAME_JAVA_APPLET_BLOCKED_ICMP_REG, RegexOptions.IgnoreCase) == true)
                                {
                                    notifyInfo.setAttack();
                                }
                                else if (attackDataNS.scExeFileBlocked == true && Regex.IsMatch(logData.attack, judge.NS.NETSCREEN_ATTACK_SC_NAME_EXE_FILE_BLOCKED_ICMP_REG, RegexOptions.IgnoreCase) == true)
                                {
                                    notifyInfo.setAttack();
                                }
                                else if (attackDataNS.scActivexControlBlocked == true && Regex.IsMatch(logData.attack, judge.NS.NETSCREEN_ATTACK_SC_NAME_ACTIVEX_CONTROL_BLOCKED_ICMP_REG, RegexOptions.IgnoreCase) == true)
                                {
                                    notifyInfo.setAttack();
                                }
                                else if (attackDataNS.scIcmpFragment == true && Regex.IsMatch(logData.attack, judge.NS.NETSCREEN_ATTACK_SC_NAME_ICMP_FRAGMENT_ICMP_REG, RegexOptions.IgnoreCase) == true)
                                {
                                    notifyInfo.setAttack();
                                }
                                else if (attackDataNS.scLargeIcmpPacket == true && Regex.IsMatch(logData.attack, judge.NS.NETSCREEN_ATTACK_SC_NAME_LARGE_ICMP_PACKET_ICMP_REG, RegexOptions.IgnoreCase) == true)
                                {
                                    notifyInfo.setAttack();
                                }
                                else if (attackDataNS.scSynAndFinBits == true && Regex.IsMatch(logData.attack, judge.NS.NETSCREEN_ATTACK_SC_NAME_SYN_AND_FIN_BITS_ICMP_REG, RegexOptions.IgnoreCase) == true)
                                {
                                    notifyInfo.setAttack();
                                }
                                else if (attackDataNS.scFinButNoAckBit == true && Regex.IsMatch(logData.attack, judge.NS.NETSCREEN_ATTACK_SC_NAME_FIN_BUT_NO_ACK_BIT_ICMP_REG, RegexOptions.IgnoreCase) == true)
                                {
                                    notifyInfo.setAttack();
                                }
                                else if (attackDataNS.scSynAckAckProxyDos == true && Regex.IsMatch(logData.attack, judge.NS.NETSCREEN_ATTACK_SC_NAME_SYN_ACK_ACK_PROXY_DOS_ICMP_REG, RegexOptions.IgnoreCase) == true)
                                {
                                    notifyInfo.setAttack();
                                }
                                else if (attackDataNS.scFragmentedTraffic == true && Regex.IsMatch(logData.attack, judge.NS.NETSCREEN_ATTACK_SC_NAME_FRAGMENTED_TRAFFIC_ICMP_REG, RegexOptions.IgnoreCase) == true)
                                {
                                    notifyInfo.setAttack();
                                }
                            }
                            else if (logData.netScreenAttackType == LogBaseData.NETSCREEN_ATTACK_TYPE.DeepInspection)
                            {
                                // Deep-inspection records are selected by severity, not by name.
                                // Each level has its own checkbox.
                                if (attackDataNS.depCritical == true && logData.severity == LogBaseData.SEVERITY.critical)
                                {
                                    // Each severity level has its own checkbox, and one level
                                    // cannot imply another. Example: depHigh on with depCritical
                                    // off leaves a critical record unnotified.
                                    notifyInfo.setAttack();
                                }
                                else if (attackDataNS.depHigh == true && logData.severity == LogBaseData.SEVERITY.high)
                                {
                                    notifyInfo.setAttack();
                                }
                                else if (attackDataNS.depMedium == true && logData.severity == LogBaseData.SEVERITY.medium)
                                {
                                    notifyInfo.setAttack();
                                }
                                else if (attackDataNS.depLow == true && logData.severity == LogBaseData.SEVERITY.low)
                                {
                                    notifyInfo.setAttack();
                                }
                                else if (attackDataNS.depInfo == true && logData.severity == LogBaseData.SEVERITY.info)
                                {
                                    notifyInfo.setAttack();
                                }
                            }
                        }
                    }
                }
                #endregion

                #region ウィルス
                // セキュリティ - ウィルス
                else if (logData.securityType == LogBaseData.SECURITY.Virus && firewallData.ucWatchData.isNotifyKindVirus() == true)
                {
                    // Virus slots use getVirusBasePatternIdx, so virus and attack priorities are
                    // configured independently even though both use five slots.
                    List<int> patternOrder = getVirusBasePatternIdx(firewallData.ucWatchVirusBaseData);

                    // 優先順の小さい順
                    bool found = false;
                    foreach (int idx in patternOrder)
                    {
                        // As with attacks, an excluding filter match in a higher slot sets found
                        // and stops the loop without raising isVirus.
                        if (found == true) break;

                        // ユーザフィルター条件を考慮の判定
                        if (judgeByUserFilter(firewallData.ucWatchVirusDataLst[idx].filterList, logData, firewallData, ref found) == true)
                        {
                            found = true;
                            // In this branch a virus record needs only a filter match on an
                            // enabled slot. No checkbox or severity is consulted.
                            notifyInfo.isVirus = true;
                            notifyInfo.isNotify = true;
                        }
                    }
                }
                #endregion
            }
            #endregion

            #region FortiGate通知判定
            else if (firewallData.fwType == FstaffCommon.FW_TYPE.FortiGate)
            {
                #region 通常
                // セキュリティ - 通常
                if (logData.securityType == LogBaseData.SECURITY.Normal)
                {
                    // 拒否
                    if (logData.isDeny == true && firewallData.ucWatchData.isNotifyKindDenyCon() == true)
                    {
                        // The true argument selects deny mode in judgeByUserFilter. Filter names
                        // are then matched against the protocol, and the action column is ignored.
                        if (judgeByUserFilter(firewallData.ucWatchDenyConData.filterList, logData, firewallData, true) == true)
                        {
                            notifyInfo.isDenyCon = true;
                            notifyInfo.isNotify = true;
                        }
                    }
                    // アプリケーション
                    if (logData.appName != string.Empty && firewallData.ucWatchData.isNotifyKindApp() == true)
                    {
                        // The three-argument overload runs the filter in non-deny mode. For a
                        // Normal record from this brand, the name column is compared with appName.
                        if (judgeByUserFilter(firewallData.ucWatchAppData.filterList, logData, firewallData) == true)
                        {
                            notifyInfo.isApp = true;
                            notifyInfo.isNotify = true;
                        }
                    }
                    // ウイルス
                    if (logData.isDeny == true && logData.virus != string.Empty && firewallData.ucWatchData.isNotifyKindVirus() == true)
                    {
                        // Virus detection inside a Normal record requires both a deny and a
                        // non-empty virus name. In judgeByUserFilter, however, a Normal record's
                        // filter name is compared with appName, not with the virus name.
                        List<int> patternOrder = getVirusBasePatternIdx(firewallData.ucWatchVirusBaseData);

                        // 優先順の小さい順
                        bool found = false;
                        foreach (int idx in patternOrder)
                        {
                            if (found == true) break;

                            // ユーザフィルター条件を考慮の判定
                            if (judgeByUserFilter(firewallData.ucWatchVirusDataLst[idx].filterList, logData, firewallData, ref found) == true)
                            {
                                found = true;
                                notifyInfo.isVirus = true;
                                notifyInfo.isNotify = true;
                            }
                        }
                    }
                }
                #endregion

                #region リソース
                // セキュリティ - リソース
                else if (logData.securityType == LogBaseData.SECURITY.Resource && firewallData.ucWatchData.isNotifyKindState() == true)
                {
                    // CPU
                    if (logData.isResourceCpuOverForNotify == true && firewallData.ucWatchStateData.cpuFlag == true)
                    {
                        // This brand reads the ForNotify variants of the resource flags. The
                        // NetScreen and SRX branches read the plain over flags.
                        notifyInfo.isStateResourceCpu = true;
                        notifyInfo.isNotify = true;
                    }
                    // MEM
                    if (logData.isResourceMemOverForNotify == true && firewallData.ucWatchStateData.memFlag == true)
                    {
                        notifyInfo.isStateResourceMem = true;
                        notifyInfo.isNotify = true;
                    }
                    // SES
                    if (logData.isResourceSesOverForNotify == true && firewallData.ucWatchStateData.sesFlag == true)
                    {
                        notifyInfo.isStateResourceSes = true;
                        notifyInfo.isNotify = true;
                    }
                }
                #endregion

                #region リンクダウン
                // 監視状況-リンクダウンの監視 
                else if (logData.securityType == LogBaseData.SECURITY.LinkDown && firewallData.ucWatchData.isNotifyKindState() == true && firewallData.ucWatchStateData.linkDown == true)
                {
                    // Only the interface name is matched here. Its exact form depends on how
                    // linkDownIFName was parsed.
                    if (firewallData.ucWatchStateData.isFoundLinkDownIF(logData.linkDownIFName) == true)
                    {
                        notifyInfo.isStateLinkDown = true;
                        notifyInfo.isNotify = true;
                    }
                }
                #endregion

                #region ログイン成功
                // セキュリティ - ログイン成功
                else if (logData.securityType == LogBaseData.SECURITY.LoginSuccess && firewallData.ucWatchData.isNotifyKindState() == true && firewallData.ucWatchStateData.fwLoginSuccess == true)
                {
                    notifyInfo.isStateLoginSuccess = true;
                    notifyInfo.isNotify = true;
                }
                #endregion

                #region ログイン失敗
                // セキュリティ - ログイン失敗
                else if (logData.securityType == LogBaseData.SECURITY.LoginFail && firewallData.ucWatchData.isNotifyKindState() == true && firewallData.ucWatchStateData.fwLoginFaile == true)
                {
                    notifyInfo.isStateLoginFail = true;
                    notifyInfo.isNotify = true;
                }
                #endregion

                #region HA障害
                // セキュリティ - HA障害
                else if (logData.securityType == LogBaseData.SECURITY.HAdisconnect && firewallData.ucWatchData.isNotifyKindState() == true && firewallData.ucWatchStateData.haTrouble == true)
                {
                    notifyInfo.isStateHaFail = true;
                    notifyInfo.isNotify = true;
                }
                #endregion

                #region 攻撃
                // セキュリティ - 攻撃
                else if (logData.securityType == LogBaseData.SECURITY.Attack && firewallData.ucWatchData.isNotifyKindAttack() == true)
                {
                    // getAttackBasePatternIdx reads the shared attack base settings. Only the
                    // per-brand data list, here ucWatchAttackDataFGLst, differs between brands.
                    List<int> patternOrder = getAttackBasePatternIdx(firewallData.ucWatchAttackBaseData);

                    // 優先順の小さい順
                    bool found = false;
                    foreach (int idx in patternOrder)
                    {
                        if (found == true) break;

						// Indexed by enabled slot number, so the list must reach the highest
						// enabled index.
						UCWatchAttackDataFG attackDataFG = firewallData.ucWatchAttackDataFGLst[idx];

                        // ユーザフィルター条件を考慮の判定
                        if (judgeByUserFilter(attackDataFG.filterList, logData, firewallData, ref found) == true)
                        {
                            // Setting found here ends the slot loop after this pattern, whether or
                            // not any checkbox below then raises the attack.
                            found = true;

                            #region DoS
                            // The combined pattern of all FortiGate DoS names splits the records
                            // in two. Names it matches go through the DoS checkboxes, and every
                            // other attack is treated as a signature hit and judged by severity.
                            if (Regex.IsMatch(logData.attack, judge.FG.getFortigateAllAttackNamesICmpReg(), RegexOptions.IgnoreCase) == true)
                            {
                                // Reached only when the combined DoS pattern matched. A DoS name
                                // whose own checkbox is off produces no attack, and it never falls
                                // through to the severity checks below.
                                if (attackDataFG.anoTcpSynFlood == true && Regex.IsMatch(logData.attack, judge.FG.FORTIGATE_ATTACK_NAME_TCP_SYN_FLOOD_ICMP_REG, RegexOptions.IgnoreCase) == true)
                                {
                                    notifyInfo.setAttack();
                                }
                                else if (attackDataFG.anoTcpPortScan == true && Regex.IsMatch(logData.attack, judge.FG.FORTIGATE_ATTACK_NAME_TCP_PORT_SCAN_ICMP_REG, RegexOptions.IgnoreCase) == true)
                                {
                                    notifyInfo.setAttack();
                                }
                                else if (attackDataFG.anoTcpSrcSession == true && Regex.IsMatch(logData.attack, judge.FG.FORTIGATE_ATTACK_NAME_TCP_SRC_SESSION_ICMP_REG, RegexOptions.IgnoreCase) == true)
                                {
                                    notifyInfo.setAttack();
                                }
                                else if (attackDataFG.anoTcpDstSession == true && Regex.IsMatch(logData.attack, judge.FG.FORTIGATE_ATTACK_NAME_TCP_DST_SESSION_ICMP_REG, RegexOptions.IgnoreCase) == true)
                                {
                                    notifyInfo.setAttack();
                                }
                                else if (attackDataFG.anoUdpFlood == true && Regex.IsMatch(logData.attack, judge.FG.FORTIGATE_ATTACK_NAME_UDP_FLOOD_ICMP_REG, RegexOptions.IgnoreCase) == true)
                                {
                                    notifyInfo.setAttack();
                                }
                                else if (attackDataFG.anoUdpScan == true && Regex.IsMatch(logData.attack, judge.FG.FORTIGATE_ATTACK_NAME_UDP_SCAN_ICMP_REG, RegexOptions.IgnoreCase) == true)
                                {
                                    notifyInfo.setAttack();
                                }
                                else if (attackDataFG.anoUdpSrcSession == true && Regex.IsMatch(logData.attack, judge.FG.FORTIGATE_ATTACK_NAME_UDP_SRC_SESSION_ICMP_REG, RegexOptions.IgnoreCase) == true)
                                {
                                    notifyInfo.setAttack();
                                }
                                else if (attackDataFG.anoUdpDstSession == true && Regex.IsMatch(logData.attack, judge.FG.FORTIGATE_ATTACK_NAME_UDP_DST_SESSION_ICMP_REG, RegexOptions.IgnoreCase) == true)
                                {
                                    notifyInfo.setAttack();
                                }
                                else if (attackDataFG.anoIcmpFlood == true && Regex.IsMatch(logData.attack, judge.FG.FORTIGATE_ATTACK_NAME_ICMP_FLOOD_ICMP_REG, RegexOptions.IgnoreCase) == true)
                                {
                                    notifyInfo.setAttack();
                                }
                                else if (attackDataFG.anoIcmpSweep == true && Regex.IsMatch(logData.attack, judge.FG.FORTIGATE_ATTACK_NAME_ICMP_SWEEP_ICMP_REG, RegexOptions.IgnoreCase) == true)
                                {
                                    notifyInfo.setAttack();
                                }
                                else if (attackDataFG.anoIcmpSrcSession == true && Regex.IsMatch(logData.attack, judge.FG.FORTIGATE_ATTACK_NAME_ICMP_SRC_SESSION_ICMP_REG, RegexOptions.IgnoreCase) == true)
                                {
                                    notifyInfo.setAttack();
                                }
                                else if (attackDataFG.anoIcmpDstSession == true && Regex.IsMatch(logData.attack, judge.FG.FORTIGATE_ATTACK_NAME_ICMP_DST_SESSION_ICMP_REG, RegexOptions.IgnoreCase) == true)
                                {
                                    notifyInfo.setAttack();
                                }
                            }
                            #endregion

                            #region IPS
                            else
                            {
                                // A FortiGate signature record is judged only by severity against
                                // the sig* checkboxes.
                                if (attackDataFG.sigCritical == true && logData.severity == LogBaseData.SEVERITY.critical)
                                {
                                    // Signature records rely only on severity. Example: sigHigh on
                                    // and a record of severity high raise the attack, whatever its
                                    // name.
                                    notifyInfo.setAttack();
                                }
                                else if (attackDataFG.sigHigh == true && logData.severity == LogBaseData.SEVERITY.high)
                                {
                                    notifyInfo.setAttack();
                                }
                                else if (attackDataFG.sigMedium == true && logData.severity == LogBaseData.SEVERITY.medium)
                                {
                                    notifyInfo.setAttack();
                                }
                                else if (attackDataFG.sigLow == true && logData.severity == LogBaseData.SEVERITY.low)
                                {
                                    notifyInfo.setAttack();
                                }
                                else if (attackDataFG.sigInfo == true && logData.severity == LogBaseData.SEVERITY.info)
                                {
                                    notifyInfo.setAttack();
                                }
                            }
                            #endregion
                        }
                    }
                }
				#endregion

                #region ウィルス
                // セキュリティ - ウィルス
                else if (logData.securityType == LogBaseData.SECURITY.Virus && firewallData.ucWatchData.isNotifyKindVirus() == true)
                {
                    List<int> patternOrder = getVirusBasePatternIdx(firewallData.ucWatchVirusBaseData);

                    // 優先順の小さい順
                    bool found = false;
                    foreach (int idx in patternOrder)
                    {
                        if (found == true) break;

                        // ユーザフィルター条件を考慮の判定
                        if (judgeByUserFilter(firewallData.ucWatchVirusDataLst[idx].filterList, logData, firewallData, ref found) == true)
                        {
                            found = true;
                            notifyInfo.isVirus = true;
                            notifyInfo.isNotify = true;
                        }
                    }
                }
                #endregion

                #region アプリケーション
                // セキュリティ - アプリケーション制御
                else if (logData.securityType == LogBaseData.SECURITY.AppControl && firewallData.ucWatchData.isNotifyKindApp() == true)
                {
                    if (judgeByUserFilter(firewallData.ucWatchAppData.filterList, logData, firewallData) == true)
                    {
                        notifyInfo.isApp = true;
                        notifyInfo.isNotify = true;
                    }
                }
                #endregion
            }
            #endregion

            #region PaloAlto通知判定
            else if (firewallData.fwType == FstaffCommon.FW_TYPE.PaloAlto)
            {
                #region 通常
                // セキュリティ - 通常
                if (logData.securityType == LogBaseData.SECURITY.Normal)
                {
                    // アプリケーション
                    if (firewallData.ucWatchData.isNotifyKindApp() == true)
                    {
                        // This branch has no empty-name test before the application filter, unlike
                        // the FortiGate, SRX and IPCOM branches. Every Normal record is therefore
                        // matched against the application filters.
                        if (judgeByUserFilter(firewallData.ucWatchAppData.filterList, logData, firewallData) == true)
                        {
                            notifyInfo.isApp = true;
                            notifyInfo.isNotify = true;
                        }
                    }
                    // 拒否
                    if (logData.isDeny == true && firewallData.ucWatchData.isNotifyKindDenyCon() == true)
                    {
                        // Application is judged before deny here, the reverse of the other brands.
                        // Both are independent ifs, so the order does not change which flags end
                        // up set.
                        if (judgeByUserFilter(firewallData.ucWatchDenyConData.filterList, logData, firewallData, true) == true)
                        {
                            notifyInfo.isDenyCon = true;
                            notifyInfo.isNotify = true;
                        }
                    }
                }
                #endregion

                #region リンクダウン
                // 監視状況-リンクダウンの監視 
                else if (logData.securityType == LogBaseData.SECURITY.LinkDown && firewallData.ucWatchData.isNotifyKindState() == true && firewallData.ucWatchStateData.linkDown == true)
                {
                    if (firewallData.ucWatchStateData.isFoundLinkDownIF(logData.linkDownIFName) == true)
                    {
                        notifyInfo.isStateLinkDown = true;
                        notifyInfo.isNotify = true;
                    }
                }
                #endregion

                #region ログイン成功
                // セキュリティ - ログイン成功
                else if (logData.securityType == LogBaseData.SECURITY.LoginSuccess && firewallData.ucWatchData.isNotifyKindState() == true && firewallData.ucWatchStateData.fwLoginSuccess == true)
                {
                    notifyInfo.isStateLoginSuccess = true;
                    notifyInfo.isNotify = true;
                }
                #endregion

                #region ログイン失敗
                // セキュリティ - ログイン失敗
                else if (logData.securityType == LogBaseData.SECURITY.LoginFail && firewallData.ucWatchData.isNotifyKindState() == true && firewallData.ucWatchStateData.fwLoginFaile == true)
                {
                    notifyInfo.isStateLoginFail = true;
                    notifyInfo.isNotify = true;
                }
                #endregion

                #region HA障害
                // セキュリティ - HA障害
                else if (logData.securityType == LogBaseData.SECURITY.HAdisconnect && firewallData.ucWatchData.isNotifyKindState() == true && firewallData.ucWatchStateData.haTrouble == true)
                {
                    notifyInfo.isStateHaFail = true;
                    notifyInfo.isNotify = true;
                }
                #endregion

                #region 攻撃
                // セキュリティ - 攻撃
                else if (logData.securityType == LogBaseData.SECURITY.Attack && firewallData.ucWatchData.isNotifyKindAttack() == true)
                {
                    // This brand has no resource branch, so resource records from it raise no
                    // flags.
                    List<int> patternOrder = getAttackBasePatternIdx(firewallData.ucWatchAttackBaseData);

                    // 優先順の小さい順
                    bool found = false;
                    foreach (int idx in patternOrder)
                    {
                        if (found == true) break;

                        // The slot data is read before filtering because the severity checkboxes
                        // below come from the same object.
                        UCWatchAttackDataPA attackDataPA = firewallData.ucWatchAttackDataPALst[idx];

                        // ユーザフィルター条件を考慮の判定
                        if (judgeByUserFilter(attackDataPA.filterList, logData, firewallData, ref found) == true)
                        {
                            found = true;

                            // Palo Alto attacks are judged by severity through separate IDS or IPS
                            // checkboxes, chosen by whether the record was detected or prevented.
                            // Any other status produces no notification.
                            if (logData.attackStatus == LogBaseData.ATTACK_STATUS.Detection)
                            {
                                #region IDS
                                // Detection records use the ids checkboxes. A critical record with
                                // only ipsCritical on is not notified while it is in detection
                                // status.
                                if (attackDataPA.idsCritical == true && logData.severity == LogBaseData.SEVERITY.critical)
                                {
                                    notifyInfo.setAttack();
                                }
                                else if (attackDataPA.idsHigh == true && logData.severity == LogBaseData.SEVERITY.high)
                                {
                                    notifyInfo.setAttack();
                                }
                                else if (attackDataPA.idsMedium == true && logData.severity == LogBaseData.SEVERITY.medium)
                                {
                                    notifyInfo.setAttack();
                                }
                                else if (attackDataPA.idsLow == true && logData.severity == LogBaseData.SEVERITY.low)
                                {
                                    notifyInfo.setAttack();
                                }
                                else if (attackDataPA.idsInfo == true && logData.severity == LogBaseData.SEVERITY.info)
                                {
                                    notifyInfo.setAttack();
                                }
                                #endregion
                            }
                            else if (logData.attackStatus == LogBaseData.ATTACK_STATUS.Prevention)
                            {
                                #region IPS
                                // Prevention records use the separate ips checkboxes. Example:
                                // ipsMedium on and a medium record in prevention status raise the
                                // attack.
                                if (attackDataPA.ipsCritical == true && logData.severity == LogBaseData.SEVERITY.critical)
                                {
                                    notifyInfo.setAttack();
                                }
                                else if (attackDataPA.ipsHigh == true && logData.severity == LogBaseData.SEVERITY.high)
                                {
                                    notifyInfo.setAttack();
                                }
                                else if (attackDataPA.ipsMedium == true && logData.severity == LogBaseData.SEVERITY.medium)
                                {
                                    notifyInfo.setAttack();
                                }
                                else if (attackDataPA.ipsLow == true && logData.severity == LogBaseData.SEVERITY.low)
                                {
                                    notifyInfo.setAttack();
                                }
                                else if (attackDataPA.ipsInfo == true && logData.severity == LogBaseData.SEVERITY.info)
                                {
                                    notifyInfo.setAttack();
                                }
                                #endregion
                            }
                        }
                    }
                }
                #endregion

                #region ウィルス
                // セキュリティ - ウィルス
                else if (logData.securityType == LogBaseData.SECURITY.Virus && firewallData.ucWatchData.isNotifyKindVirus() == true)
                {
                    // Unlike the other brands' virus branches, this one reads per-slot checkboxes
                    // after the filter match, so a filter hit alone is not enough.
                    List<int> patternOrder = getVirusBasePatternIdx(firewallData.ucWatchVirusBaseData);

                    // 優先順の小さい順
                    bool found = false;
                    foreach (int idx in patternOrder)
                    {
                        if (found == true) break;

                        // The virus slot object supplies both the filter list and the ids and ips
                        // severity flags used below.
                        UCWatchVirusData virusData = firewallData.ucWatchVirusDataLst[idx];

                        // ユーザフィルター条件を考慮の判定
                        if (judgeByUserFilter(virusData.filterList, logData, firewallData, ref found) == true)
                        {
                            found = true;


                            // For Palo Alto, virus records are also gated by severity and by
                            // detection or prevention, unlike the other brands where a filter
                            // match alone is enough.
                            if (logData.attackStatus == LogBaseData.ATTACK_STATUS.Detection)
                            {
                                #region IDS
                                // Virus hits are raised through setVirus here, while the
                                // NetScreen, FortiGate and SRX virus branches set isVirus and
                                // isNotify directly.
                                if (virusData.idsCritical == true && logData.severity == LogBaseData.SEVERITY.critical)
                                {
                                    notifyInfo.setVirus();
                                }
                                else if (virusData.idsHigh == true && logData.severity == LogBaseData.SEVERITY.high)
                                {
                                    notifyInfo.setVirus();
                                }
                                else if (virusData.idsMedium == true && logData.severity == LogBaseData.SEVERITY.medium)
                                {
                                    notifyInfo.setVirus();
                                }
                                else if (virusData.idsLow == true && logData.severity == LogBaseData.SEVERITY.low)
                                {
                                    notifyInfo.setVirus();
                                }
                                else if (virusData.idsInfo == true && logData.severity == LogBaseData.SEVERITY.info)
                                {
                                    notifyInfo.setVirus();
                                }
                                #endregion
                            }
                            else if (logData.attackStatus == LogBaseData.ATTACK_STATUS.Prevention)
                            {
                                #region IPS
                                // Prevention-status virus records are judged against the ips
                                // flags. A record with any other status selects the slot but
                                // raises nothing.
                                if (virusData.ipsCritical == true && logData.severity == LogBaseData.SEVERITY.critical)
                                {
                                    notifyInfo.setVirus();
                                }
                                else if (virusData.ipsHigh == true && logData.severity == LogBaseData.SEVERITY.high)
                                {
                                    notifyInfo.setVirus();
                                }
                                else if (virusData.ipsMedium == true && logData.severity == LogBaseData.SEVERITY.medium)
                                {
                                    notifyInfo.setVirus();
                                }
                                else if (virusData.ipsLow == true && logData.severity == LogBaseData.SEVERITY.low)
                                {
                                    notifyInfo.setVirus();
                                }
                                else if (virusData.ipsInfo == true && logData.severity == LogBaseData.SEVERITY.info)
                                {
                                    notifyInfo.setVirus();
                                }
                                #endregion
                            }
                        }
                    }
                }
                #endregion
            }
            #endregion

            #region SRX通知判定
            else if (firewallData.fwType == FstaffCommon.FW_TYPE.SRX)
            {
                #region 通常
                // セキュリティ - 通常
                if (logData.securityType == LogBaseData.SECURITY.Normal)
                {
                    // 拒否
                    if (logData.isDeny == true && firewallData.ucWatchData.isNotifyKindDenyCon() == true)
                    {
                        // Deny and application are separate ifs inside the Normal block, so one
                        // Normal record can raise both flags.
                        if (judgeByUserFilter(firewallData.ucWatchDenyConData.filterList, logData, firewallData, true) == true)
                        {
                            notifyInfo.isDenyCon = true;
                            notifyInfo.isNotify = true;
                        }
                    }
                    // アプリケーション
                    if (logData.appName != string.Empty && firewallData.ucWatchData.isNotifyKindApp() == true)
                    {
                        if (judgeByUserFilter(firewallData.ucWatchAppData.filterList, logData, firewallData) == true)
                        {
                            notifyInfo.isApp = true;
                            notifyInfo.isNotify = true;
                        }
                    }
                }
                #endregion

                #region リソース
                // セキュリティ - リソース
                else if (logData.securityType == LogBaseData.SECURITY.Resource && firewallData.ucWatchData.isNotifyKindState() == true)
                {
                    // CPU
                    if (logData.isResourceCpuOver == true && firewallData.ucWatchStateData.cpuFlag == true)
                    {
                        // Only CPU is checked for this brand. Memory and session over flags on the
                        // record are ignored, even when their checkboxes are on.
                        notifyInfo.isStateResourceCpu = true;
                        notifyInfo.isNotify = true;
                    }
                }
                #endregion

                #region リンクダウン
                // 監視状況-リンクダウンの監視 
                else if (logData.securityType == LogBaseData.SECURITY.LinkDown && firewallData.ucWatchData.isNotifyKindState() == true && firewallData.ucWatchStateData.linkDown == true)
                {
                    if (firewallData.ucWatchStateData.isFoundLinkDownIF(logData.linkDownIFName) == true)
                    {
                        notifyInfo.isStateLinkDown = true;
                        notifyInfo.isNotify = true;
                    }
                }
                #endregion

                #region ログイン成功
                // セキュリティ - ログイン成功
                else if (logData.securityType == LogBaseData.SECURITY.LoginSuccess && firewallData.ucWatchData.isNotifyKindState() == true && firewallData.ucWatchStateData.fwLoginSuccess == true)
                {
                    notifyInfo.isStateLoginSuccess = true;
                    notifyInfo.isNotify = true;
                }
                #endregion

                #region ログイン失敗
                // セキュリティ - ログイン失敗
                else if (logData.securityType == LogBaseData.SECURITY.LoginFail && firewallData.ucWatchData.isNotifyKindState() == true && firewallData.ucWatchStateData.fwLoginFaile == true)
                {
                    notifyInfo.isStateLoginFail = true;
                    notifyInfo.isNotify = true;
                }
                #endregion

                #region HA障害
                // セキュリティ - HA障害
                else if (logData.securityType == LogBaseData.SECURITY.HAdisconnect && firewallData.ucWatchData.isNotifyKindState() == true && firewallData.ucWatchStateData.haTrouble == true)
                {
                    notifyInfo.isStateHaFail = true;
                    notifyInfo.isNotify = true;
                }
                #endregion							

                #region 攻撃
                // セキュリティ - 攻撃
                else if (logData.securityType == LogBaseData.SECURITY.Attack && firewallData.ucWatchData.isNotifyKindAttack() == true)
                {
                    List<int> patternOrder = getAttackBasePatternIdx(firewallData.ucWatchAttackBaseData);

                    // 優先順の小さい順
                    bool found = false;
                    foreach (int idx in patternOrder)
                    {
                        if (found == true) break;

                        // The SRX slot object holds both the IDS name checkboxes and the IDP
                        // severity checkboxes.
                        UCWatchAttackDataSRX attackDataSRX = firewallData.ucWatchAttackDataSRXLst[idx];

                        // ユーザフィルター条件を考慮の判定
                        if (judgeByUserFilter(attackDataSRX.filterList, logData, firewallData, ref found) == true)
                        {
                            found = true;

                            // SRX records split into screen-type IDS records, matched by name, and
                            // IDP records, matched by severity and action.
                            if (logData.srxAttackType == LogBaseData.SRX_ATTACK_TYPE.IDS)
                            {
                                #region IDS
                                // IDS screen records are matched by attack name against the
                                // judge.SRX patterns, case-insensitively, and only for enabled
                                // checkboxes.
                                if (attackDataSRX.ipAddressSpoof == true && Regex.IsMatch(logData.attack, judge.SRX.SRX_ATTACK_IDS_NAME_IPAddressSpoof_ICMP_REG, RegexOptions.IgnoreCase) == true)
                                {
                                    notifyInfo.setAttack();
                                }
                                else if (attackDataSRX.ipAddressSweep == true && Regex.IsMatch(logData.attack, judge.SRX.SRX_ATTACK_IDS_NAME_IPAddressSweep_01_ICMP_REG, RegexOptions.IgnoreCase) == true && Regex.IsMatch(logData.attack, judge.SRX.SRX_ATTACK_IDS_NAME_IPAddressSweep_02_ICMP_REG, RegexOptions.IgnoreCase) == true)
                                {
                                    // For this name both the _01 and _02 patterns must match the
                                    // attack text. A record matching only one of them does not
                                    // raise this attack.
                                    notifyInfo.setAttack();
                                }
                                else if (attackDataSRX.portScan == true && Regex.IsMatch(logData.attack, judge.SRX.SRX_ATTACK_IDS_NAME_PortScan_01_ICMP_REG, RegexOptions.IgnoreCase) == true && Regex.IsMatch(logData.attack, judge.SRX.SRX_ATTACK_IDS_NAME_PortScan_02_ICMP_REG, RegexOptions.IgnoreCase) == true)
                                {
                                    notifyInfo.setAttack();
                                }
                                else if (attackDataSRX.winNukeAttack == true && Regex.IsMatch(logData.attack, judge.SRX.SRX_ATTACK_IDS_NAME_WinNukeAttack_01_ICMP_REG, RegexOptions.IgnoreCase) == true)
                                {
                                    notifyInfo.setAttack();
                                }
                                else if (attackDataSRX.landAttack == true && Regex.IsMatch(logData.attack, judge.SRX.SRX_ATTACK_IDS_NAME_LandAttack_ICMP_REG, RegexOptions.IgnoreCase) == true)
                                {
                                    notifyInfo.setAttack();
                                }
                                else if (attackDataSRX.teardropAttack == true && Regex.IsMatch(logData.attack, judge.SRX.SRX_ATTACK_IDS_NAME_TeardropAttack_ICMP_REG, RegexOptions.IgnoreCase) == true)
                                {
                                    notifyInfo.setAttack();
                                }
                                else if (attackDataSRX.icmpFragment == true && Regex.IsMatch(logData.attack, judge.SRX.SRX_ATTACK_IDS_NAME_ICMPFragment_ICMP_REG, RegexOptions.IgnoreCase) == true)
                                {
                                    notifyInfo.setAttack();
                                }
                                else if (attackDataSRX.pingOfDeathAttack == true && Regex.IsMatch(logData.attack, judge.SRX.SRX_ATTACK_IDS_NAME_PingofDeathAttack_01_ICMP_REG, RegexOptions.IgnoreCase) == true && Regex.IsMatch(logData.attack, judge.SRX.SRX_ATTACK_IDS_NAME_PingofDeathAttack_02_ICMP_REG, RegexOptions.IgnoreCase) == true)
                                {
                                    // Ping of death likewise needs both of its patterns to match.
                                    notifyInfo.setAttack();
                                }
                                else if (attackDataSRX.largeSizeIcmpPacket == true && Regex.IsMatch(logData.attack, judge.SRX.SRX_ATTACK_IDS_NAME_LargeSizeICMPPacket_ICMP_REG, RegexOptions.IgnoreCase) == true)
                                {
                                    notifyInfo.setAttack();
                                }
                                else if (attackDataSRX.blockFragmentTraffic == true && Regex.IsMatch(logData.attack, judge.SRX.SRX_ATTACK_IDS_NAME_BlockFragmentTraffic_ICMP_REG, RegexOptions.IgnoreCase) == true)
                                {
                                    notifyInfo.setAttack();
                                }
                                else if (attackDataSRX.srcIpBasedSesLimit == true && Regex.IsMatch(logData.attack, judge.SRX.SRX_ATTACK_IDS_NAME_SourceIPBasedSessionLimit_ICMP_REG, RegexOptions.IgnoreCase) == true)
                                {
                                    notifyInfo.setAttack();
                                }
                                else if (attackDataSRX.dstIpBasedSesLimit == true && Regex.IsMatch(logData.attack, judge.SRX.SRX_ATTACK_IDS_NAME_DestinationIPBasedSessionLimit_ICMP_REG, RegexOptions.IgnoreCase) == true)
                                {
                                    notifyInfo.setAttack();
                                }
                                else if (attackDataSRX.synAckAckProxy == true && Regex.IsMatch(logData.attack, judge.SRX.SRX_ATTACK_IDS_NAME_SYN_ACK_ACKProxy_01_ICMP_REG, RegexOptions.IgnoreCase) == true && Regex.IsMatch(logData.attack, judge.SRX.SRX_ATTACK_IDS_NAME_SYN_ACK_ACKProxy_02_ICMP_REG, RegexOptions.IgnoreCase) == true)
                                {
                                    // SYN-ACK-ACK proxy, bad IP option, security option and stream
                                    // option also use paired patterns that must both match.
                                    notifyInfo.setAttack();
                                }
                                else if (attackDataSRX.badIpOption == true && Regex.IsMatch(logData.attack, judge.SRX.SRX_ATTACK_IDS_NAME_BadIPOption_01_ICMP_REG, RegexOptions.IgnoreCase) == true && Regex.IsMatch(logData.attack, judge.SRX.SRX_ATTACK_IDS_NAME_BadIPOption_02_ICMP_REG, RegexOptions.IgnoreCase) == true)
                                {
                                    notifyInfo.setAttack();
                                }
                                else if (attackDataSRX.recordRouteOption == true && Regex.IsMatch(logData.attack, judge.SRX.SRX_ATTACK_IDS_NAME_RecordRouteOption_ICMP_REG, RegexOptions.IgnoreCase) == true)
                                {
                                    notifyInfo.setAttack();
                                }
                                else if (attackDataSRX.timestampOption == true && Regex.IsMatch(logData.attack, judge.SRX.SRX_ATTACK_IDS_NAME_TimestampOption_ICMP_REG, RegexOptions.IgnoreCase) == true)
                                {
                                    notifyInfo.setAttack();
                                }
                                else if (attackDataSRX.securityOption == true && Regex.IsMatch(logData.attack, judge.SRX.SRX_ATTACK_IDS_NAME_SecurityOption_01_ICMP_REG, RegexOptions.IgnoreCase) == true && Regex.IsMatch(logData.attack, judge.SRX.SRX_ATTACK_IDS_NAME_SecurityOption_02_ICMP_REG, RegexOptions.IgnoreCase) == true)
                                {
                                    notifyInfo.setAttack();
                                }
                                else if (attackDataSRX.streamOption == true && Regex.IsMatch(logData.attack, judge.SRX.SRX_ATTACK_IDS_NAME_StreamOption_01_ICMP_REG, RegexOptions.IgnoreCase) == true && Regex.IsMatch(logData.attack, judge.SRX.SRX_ATTACK_IDS_NAME_StreamOption_02_ICMP_REG, RegexOptions.IgnoreCase) == true)
                                {
                                    notifyInfo.setAttack();
                                }
                                else if (attackDataSRX.looseSourceRouteOption == true && Regex.IsMatch(logData.attack, judge.SRX.SRX_ATTACK_IDS_NAME_LooseSourceRouteOption_ICMP_REG, RegexOptions.IgnoreCase) == true)
                                {
                                    notifyInfo.setAttack();
                                }
                                else if (attackDataSRX.strictSourceRouteOption == true && Regex.IsMatch(logData.attack, judge.SRX.SRX_ATTACK_IDS_NAME_StrictSourceRouteOption_ICMP_REG, RegexOptions.IgnoreCase) == true)
                                {
                                    notifyInfo.setAttack();
                                }
                                else if (attackDataSRX.sourceRouteOption == true && Regex.IsMatch(logData.attack, judge.SRX.SRX_ATTACK_IDS_NAME_SourceRouteOption_ICMP_REG, RegexOptions.IgnoreCase) == true)
                                {
                                    notifyInfo.setAttack();
                                }
                                else if (attackDataSRX.synFragmentPacket == true && Regex.IsMatch(logData.attack, judge.SRX.SRX_ATTACK_IDS_NAME_SYNFragmentPacket_ICMP_REG, RegexOptions.IgnoreCase) == true)
                                {
                                    notifyInfo.setAttack();
                                }
                                else if (attackDataSRX.synAndFinFlagsSetPacket == true && Regex.IsMatch(logData.attack, judge.SRX.SRX_ATTACK_IDS_NAME_SYNandFINFlagsSetPacket_ICMP_REG, RegexOptions.IgnoreCase) == true)
                                {
                                    notifyInfo.setAttack();
                                }
                                else if (attackDataSRX.finFlagWithoutAckFlagSet == true && Regex.IsMatch(logData.attack, judge.SRX.SRX_ATTACK_IDS_NAME_FINFlagWithoutACKFlagSet_ICMP_REG, RegexOptions.IgnoreCase) == true)
                                {
                                    notifyInfo.setAttack();
                                }
                                else if (attackDataSRX.tcpPacketWithoutFlagSet == true && Regex.IsMatch(logData.attack, judge.SRX.SRX_ATTACK_IDS_NAME_TCPPacketWithoutFlagSet_ICMP_REG, RegexOptions.IgnoreCase) == true)
                                {
                                    notifyInfo.setAttack();
                                }
                                else if (attackDataSRX.unknownProtocol == true && Regex.IsMatch(logData.attack, judge.SRX.SRX_ATTACK_IDS_NAME_UnknownProtocol_ICMP_REG, RegexOptions.IgnoreCase) == true)
                                {
                                    notifyInfo.setAttack();
                                }
                                else if (attackDataSRX.icmpFlood == true && Regex.IsMatch(logData.attack, judge.SRX.SRX_ATTACK_IDS_NAME_ICMPFlood_ICMP_REG, RegexOptions.IgnoreCase) == true)
                                {
                                    notifyInfo.setAttack();
                                }
                                else if (attackDataSRX.udpFlood == true && Regex.IsMatch(logData.attack, judge.SRX.SRX_ATTACK_IDS_NAME_UDPFlood_ICMP_REG, RegexOptions.IgnoreCase) == true)
                                {
                                    notifyInfo.setAttack();
                                }
                                else if (attackDataSRX.synFlood == true && Regex.IsMatch(logData.attack, judge.SRX.SRX_ATTACK_IDS_NAME_SYNFlood_ICMP_REG, RegexOptions.IgnoreCase) == true)
                                {
                                    notifyInfo.setAttack();
                                }
                                #endregion
                            }
                            else if (logData.srxAttackType == LogBaseData.SRX_ATTACK_TYPE.IDP)
                            {
                                if (logData.attackStatus == LogBaseData.ATTACK_STATUS.Detection)
                                {
                                    #region IDP-D
                                    // IDP records are split by attack status first. Detection uses
                                    // the idpd checkboxes, and prevention uses the idpp
                                    // checkboxes.
                                    if (attackDataSRX.idpdCritical == true && logData.severity == LogBaseData.SEVERITY.critical)
                                    {
                                        notifyInfo.setAttack();
                                    }
                                    else if (attackDataSRX.idpdMajor == true && logData.severity == LogBaseData.SEVERITY.high)
                                    {
                                        // The SRX levels are mapped onto the shared SEVERITY
                                        // scale: Major to high, Minor to medium and Warning to
                                        // low. Critical and info keep their names.
                                        notifyInfo.setAttack();
                                    }
                                    else if (attackDataSRX.idpdMinor == true && logData.severity == LogBaseData.SEVERITY.medium)
                                    {
                                        notifyInfo.setAttack();
                                    }
                                    else if (attackDataSRX.idpdWarning == true && logData.severity == LogBaseData.SEVERITY.low)
                                    {
                                        notifyInfo.setAttack();
                                    }
                                    else if (attackDataSRX.idpdInfo == true && logData.severity == LogBaseData.SEVERITY.info)
                                    {
                                        notifyInfo.setAttack();
                                    }
                                    #endregion
                                }
                                else if (logData.attackStatus == LogBaseData.ATTACK_STATUS.Prevention)
                                {
                                    #region IDP-P
                                    // Prevention IDP records use the same level mapping with the
                                    // idpp checkboxes. A record with any other status raises
                                    // nothing.
                                    if (attackDataSRX.idppCritical == true && logData.severity == LogBaseData.SEVERITY.critical)
                                    {
                                        notifyInfo.setAttack();
                                    }
                                    else if (attackDataSRX.idppMajor == true && logData.severity == LogBaseData.SEVERITY.high)
                                    {
                                        notifyInfo.setAttack();
                                    }
                                    else if (attackDataSRX.idppMinor == true && logData.severity == LogBaseData.SEVERITY.medium)
                                    {
                                        notifyInfo.setAttack();
                                    }
                                    else if (attackDataSRX.idppWarning == true && logData.severity == LogBaseData.SEVERITY.low)
                                    {
                                        notifyInfo.setAttack();
                                    }
                                    else if (attackDataSRX.idppInfo == true && logData.severity == LogBaseData.SEVERITY.info)
                                    {
                                        notifyInfo.setAttack();
                                    }
                                    #endregion
                                }
                            }
                        }
                    }
                }
                #endregion

                #region ウィルス
                // セキュリティ - ウィルス
                else if (logData.securityType == LogBaseData.SECURITY.Virus && firewallData.ucWatchData.isNotifyKindVirus() == true)
                {
                    List<int> patternOrder = getVirusBasePatternIdx(firewallData.ucWatchVirusBaseData);

                    // 優先順の小さい順
                    bool found = false;
                    foreach (int idx in patternOrder)
                    {
                        if (found == true) break;

                        // ユーザフィルター条件を考慮の判定
                        if (judgeByUserFilter(firewallData.ucWatchVirusDataLst[idx].filterList, logData, firewallData, ref found) == true)
                        {
                            found = true;
                            notifyInfo.isVirus = true;
                            notifyInfo.isNotify = true;
                        }
                    }
                }
                #endregion
            }
            #endregion

            #region 他FIREWALL機器通知判定
            // CheckPoint通知判定
            else if (firewallData.fwType == FstaffCommon.FW_TYPE.CheckPoint)
            {
                #region 拒否
                // 通知対象-拒否イベント
                if (firewallData.ucWatchData.isNotifyKindDenyCon() == true && logData.securityType == LogBaseData.SECURITY.Normal && logData.isDeny == true)
                {
                    // This brand handles only deny, attack, virus and application. Resource,
                    // link-down, login and HA records raise no flags.
                    if (judgeByUserFilter(firewallData.ucWatchDenyConData.filterList, logData, firewallData, true) == true)
                    {
                        notifyInfo.isDenyCon = true;
                        notifyInfo.isNotify = true;
                    }
                }
                #endregion

                #region 攻撃
                // セキュリティ - 攻撃
                else if (logData.securityType == LogBaseData.SECURITY.Attack && firewallData.ucWatchData.isNotifyKindAttack() == true)
                {
                    // Attack slots for this brand are judged by status and severity only, with no
                    // name-based checks.
                    List<int> patternOrder = getAttackBasePatternIdx(firewallData.ucWatchAttackBaseData);

                    // 優先順の小さい順
                    bool found = false;
                    foreach (int idx in patternOrder)
                    {
                        if (found == true) break;

                        // The per-slot data supplies both the filter list and the ids and ips
                        // severity checkboxes.
                        UCWatchAttackDataCP attackDataCP = firewallData.ucWatchAttackDataCPLst[idx];

                        // ユーザフィルター条件を考慮の判定
                        if (judgeByUserFilter(attackDataCP.filterList, logData, firewallData, ref found) == true)
                        {
                            found = true;
                            if (logData.attackStatus == LogBaseData.ATTACK_STATUS.Detection)
                            {
                                #region IDS
                                // Detection status selects the ids checkboxes, and a record of
                                // severity other matches none of them.
                                if (attackDataCP.idsCritical == true && logData.severity == LogBaseData.SEVERITY.critical)
                                {
                                    notifyInfo.setAttack();
                                }
                                else if (attackDataCP.idsHigh == true && logData.severity == LogBaseData.SEVERITY.high)
                                {
                                    notifyInfo.setAttack();
                                }
                                else if (attackDataCP.idsMedium == true && logData.severity == LogBaseData.SEVERITY.medium)
                                {
                                    notifyInfo.setAttack();
                                }
                                else if (attackDataCP.idsLow == true && logData.severity == LogBaseData.SEVERITY.low)
                                {
                                    notifyInfo.setAttack();
                                }
                                else if (attackDataCP.idsInfo == true && logData.severity == LogBaseData.SEVERITY.info)
                                {
                                    notifyInfo.setAttack();
                                }
                                #endregion
                            }
                            else if (logData.attackStatus == LogBaseData.ATTACK_STATUS.Prevention)
                            {
                                #region IPS
                                if (attackDataCP.ipsCritical == true && logData.severity == LogBaseData.SEVERITY.critical)
                                {
                                    notifyInfo.setAttack();
                                }
                                else if (attackDataCP.ipsHigh == true && logData.severity == LogBaseData.SEVERITY.high)
                                {
                                    notifyInfo.setAttack();
                                }
                                else if (attackDataCP.ipsMedium == true && logData.severity == LogBaseData.SEVERITY.medium)
                                {
                                    notifyInfo.setAttack();
                                }
                                else if (attackDataCP.ipsLow == true && logData.severity == LogBaseData.SEVERITY.low)
                                {
                                    notifyInfo.setAttack();
                                }
                                else if (attackDataCP.ipsInfo == true && logData.severity == LogBaseData.SEVERITY.info)
                                {
                                    notifyInfo.setAttack();
                                }
                                #endregion
                            }
                        }
                    }
                }
                #endregion

                #region ウィルス
                // セキュリティ - ウィルス
                else if (logData.securityType == LogBaseData.SECURITY.Virus && firewallData.ucWatchData.isNotifyKindVirus() == true)
                {
                    List<int> patternOrder = getVirusBasePatternIdx(firewallData.ucWatchVirusBaseData);

                    // 優先順の小さい順
                    bool found = false;
                    foreach (int idx in patternOrder)
                    {
                        if (found == true) break;

                        // The virus slot data is reused for its isDetection and isPrevention flags
                        // below.
                        UCWatchVirusData virusData = firewallData.ucWatchVirusDataLst[idx];

                        // ユーザフィルター条件を考慮の判定
                        if (judgeByUserFilter(virusData.filterList, logData, firewallData, ref found) == true)
                        {
                            found = true;
                            // For Check Point and IPCOM virus records, the setting decides only
                            // between detection and prevention. Severity is not used.
                            if (logData.attackStatus == LogBaseData.ATTACK_STATUS.Detection)
                            {
                                #region IDS
                                // Detection-status virus records are notified only when the slot
                                // allows detection. The record's severity plays no part.
                                if (virusData.isDetection == true)
                                {
                                    notifyInfo.setVirus();
                                }
                                #endregion
                            }
                            else if (logData.attackStatus == LogBaseData.ATTACK_STATUS.Prevention)
                            {
                                #region IPS
                                if (virusData.isPrevention == true)
                                {
                                    notifyInfo.setVirus();
                                }
                                #endregion
                            }
                        }
                    }
                }
                #endregion

                #region アプリケーション
                // セキュリティ - アプリケーション制御
                else if (logData.securityType == LogBaseData.SECURITY.AppControl && firewallData.ucWatchData.isNotifyKindApp() == true)
                {
                    if (judgeByUserFilter(firewallData.ucWatchAppData.filterList, logData, firewallData) == true)
                    {
                        notifyInfo.isApp = true;
                        notifyInfo.isNotify = true;
                    }
                }
                #endregion
            }
            // IPCOM通知判定
            else if (firewallData.fwType == FstaffCommon.FW_TYPE.IPCOM)
            {
                #region 通常
                // セキュリティ - 通常
                if (logData.securityType == LogBaseData.SECURITY.Normal)
                {
                    // 拒否
                    if (logData.isDeny == true && firewallData.ucWatchData.isNotifyKindDenyCon() == true)
                    {
                        // This brand judges deny and application within Normal records, as the
                        // FortiGate and SRX branches do, but has no resource or HA branch.
                        if (judgeByUserFilter(firewallData.ucWatchDenyConData.filterList, logData, firewallData, true) == true)
                        {
                            notifyInfo.isDenyCon = true;
                            notifyInfo.isNotify = true;
                        }
                    }
                    // アプリケーション
                    if (logData.appName != string.Empty && firewallData.ucWatchData.isNotifyKindApp() == true)
                    {
                        if (judgeByUserFilter(firewallData.ucWatchAppData.filterList, logData, firewallData) == true)
                        {
                            notifyInfo.isApp = true;
                            notifyInfo.isNotify = true;
                        }
                    }
                }
                #endregion

                #region リンクダウン
                // 監視状況-リンクダウンの監視 
                else if (logData.securityType == LogBaseData.SECURITY.LinkDown && firewallData.ucWatchData.isNotifyKindState() == true && firewallData.ucWatchStateData.linkDown == true)
                {
                    if (firewallData.ucWatchStateData.isFoundLinkDownIF(logData.linkDownIFName) == true)
                    {
                        notifyInfo.isStateLinkDown = true;
                        notifyInfo.isNotify = true;
                    }
                }
                #endregion

                #region ログイン成功
                // セキュリティ - ログイン成功
                else if (logData.securityType == LogBaseData.SECURITY.LoginSuccess && firewallData.ucWatchData.isNotifyKindState() == true && firewallData.ucWatchStateData.fwLoginSuccess == true)
                {
                    notifyInfo.isStateLoginSuccess = true;
                    notifyInfo.isNotify = true;
                }
                #endregion

                #region ログイン失敗
                // セキュリティ - ログイン失敗
                else if (logData.securityType == LogBaseData.SECURITY.LoginFail && firewallData.ucWatchData.isNotifyKindState() == true && firewallData.ucWatchStateData.fwLoginFaile == true)
                {
                    notifyInfo.isStateLoginFail = true;
                    notifyInfo.isNotify = true;
                }
                #endregion

                #region 攻撃
                // セキュリティ - 攻撃
                else if (logData.securityType == LogBaseData.SECURITY.Attack && firewallData.ucWatchData.isNotifyKindAttack() == true)
                {
                    // Attack slots for this brand can be selected by msgId, by signature severity,
                    // or by status Other.
                    List<int> patternOrder = getAttackBasePatternIdx(firewallData.ucWatchAttackBaseData);

                    // 優先順の小さい順
                    bool found = false;
                    foreach (int idx in patternOrder)
                    {
                        if (found == true) break;

						// The slot object supplies the msgId checkboxes and the signature level
						// flags used below.
						UCWatchAttackDataIPCOM attackDataIPCOM = firewallData.ucWatchAttackDataIPCOMLst[idx];

                        // ユーザフィルター条件を考慮の判定
                        if (judgeByUserFilter(attackDataIPCOM.filterList, logData, firewallData, ref found) == true)
                        {
                            found = true;

                            // IPCOM anomaly records are matched on msgId, not on the attack name.
                            if (logData.ipcomAttackType == LogBaseData.IPCOM_ATTACK_TYPE.Anomary)
                            {
                                #region DoS
                                // Anomaly matching uses the record's msgId, so an anomaly record
                                // whose msgId is empty matches none of these checks.
                                if (attackDataIPCOM.isAno_TCP_port_scanning == true && Regex.IsMatch(logData.msgId, judge.IPCOM.IPCOM_ATK_ANO_MSGID_TCP_port_scanning_ICMP_REG, RegexOptions.IgnoreCase) == true)
                                {
                                    notifyInfo.setAttack();
                                }
                                else if (attackDataIPCOM.isAno_UDP_port_scanning == true && Regex.IsMatch(logData.msgId, judge.IPCOM.IPCOM_ATK_ANO_MSGID_UDP_port_scanning_ICMP_REG, RegexOptions.IgnoreCase) == true)
                                {
                                    notifyInfo.setAttack();
                                }
                                else if (attackDataIPCOM.isAno_Host_scanning == true && Regex.IsMatch(logData.msgId, judge.IPCOM.IPCOM_ATK_ANO_MSGID_Host_scanning_ICMP_REG, RegexOptions.IgnoreCase) == true)
                                {
                                    notifyInfo.setAttack();
                                }
                                else if (attackDataIPCOM.isAno_SYN_Flood_attack == true && Regex.IsMatch(logData.msgId, judge.IPCOM.IPCOM_ATK_ANO_MSGID_SYN_Flood_attack_ICMP_REG, RegexOptions.IgnoreCase) == true)
                                {
                                    notifyInfo.setAttack();
                                }
                                else if (attackDataIPCOM.isAno_ICMP_Flood_attack == true && Regex.IsMatch(logData.msgId, judge.IPCOM.IPCOM_ATK_ANO_MSGID_ICMP_Flood_attack_ICMP_REG, RegexOptions.IgnoreCase) == true)
                                {
                                    notifyInfo.setAttack();
                                }
                                else if (attackDataIPCOM.isAno_UDP_Flood_attack == true && Regex.IsMatch(logData.msgId, judge.IPCOM.IPCOM_ATK_ANO_MSGID_UDP_Flood_attack_ICMP_REG, RegexOptions.IgnoreCase) == true)
                                {
                                    notifyInfo.setAttack();
                                }
                                else if (attackDataIPCOM.isAno_UDP_Bomb_attack == true && Regex.IsMatch(logData.msgId, judge.IPCOM.IPCOM_ATK_ANO_MSGID_UDP_Bomb_attack_ICMP_REG, RegexOptions.IgnoreCase) == true)
                                {
                                    notifyInfo.setAttack();
                                }
                                else if (attackDataIPCOM.isAno_Very_Small_IP_Fragment_attack == true && Regex.IsMatch(logData.msgId, judge.IPCOM.IPCOM_ATK_ANO_MSGID_Very_Small_IP_Fragment_attack_ICMP_REG, RegexOptions.IgnoreCase) == true)
                                {
                                    notifyInfo.setAttack();
                                }
                                else if (attackDataIPCOM.isAno_Too_Many_IP_Fragment_attack == true && Regex.IsMatch(logData.msgId, judge.IPCOM.IPCOM_ATK_ANO_MSGID_Too_Many_IP_Fragment_attack_ICMP_REG, RegexOptions.IgnoreCase) == true)
                                {
                                    notifyInfo.setAttack();
                                }
                                else if (attackDataIPCOM.isAno_Fragmented_ICMP_attack == true && Regex.IsMatch(logData.msgId, judge.IPCOM.IPCOM_ATK_ANO_MSGID_Fragmented_ICMP_attack_ICMP_REG, RegexOptions.IgnoreCase) == true)
                                {
                                    notifyInfo.setAttack();
                                }
                                else if (attackDataIPCOM.isAno_Fragmented_IGMP_attack == true && Regex.IsMatch(logData.msgId, judge.IPCOM.IPCOM_ATK_ANO_MSGID_Fragmented_IGMP_attack_ICMP_REG, RegexOptions.IgnoreCase) == true)
                                {
                                    notifyInfo.setAttack();
                                }
                                else if (attackDataIPCOM.isAno_Empty_Fragment_attack == true && Regex.IsMatch(logData.msgId, judge.IPCOM.IPCOM_ATK_ANO_MSGID_Empty_Fragment_attack_ICMP_REG, RegexOptions.IgnoreCase) == true)
                                {
                                    notifyInfo.setAttack();
                                }
                                else if (attackDataIPCOM.isAno_Overlapped_Fragment_attack == true && Regex.IsMatch(logData.msgId, judge.IPCOM.IPCOM_ATK_ANO_MSGID_Overlapped_Fragment_attack_ICMP_REG, RegexOptions.IgnoreCase) == true)
                                {
                                    notifyInfo.setAttack();
                                }
                                else if (attackDataIPCOM.isAno_Large_ICMP_attack == true && Regex.IsMatch(logData.msgId, judge.IPCOM.IPCOM_ATK_ANO_MSGID_Large_ICMP_attack_ICMP_REG, RegexOptions.IgnoreCase) == true)
                                {
                                    notifyInfo.setAttack();
                                }
                                else if (attackDataIPCOM.isAno_Ping_of_Death_attack == true && Regex.IsMatch(logData.msgId, judge.IPCOM.IPCOM_ATK_ANO_MSGID_Ping_of_Death_attack_ICMP_REG, RegexOptions.IgnoreCase) == true)
                                {
                                    notifyInfo.setAttack();
                                }
                                else if (attackDataIPCOM.isAno_IP_Spoofing_attack == true && Regex.IsMatch(logData.msgId, judge.IPCOM.IPCOM_ATK_ANO_MSGID_IP_Spoofing_attack_ICMP_REG, RegexOptions.IgnoreCase) == true)
                                {
                                    notifyInfo.setAttack();
                                }
                                else if (attackDataIPCOM.isAno_Land_attack == true && Regex.IsMatch(logData.msgId, judge.IPCOM.IPCOM_ATK_ANO_MSGID_Land_attack_ICMP_REG, RegexOptions.IgnoreCase) == true)
                                {
                                    notifyInfo.setAttack();
                                }
                                else if (attackDataIPCOM.isAno_Smurf_attack == true && Regex.IsMatch(logData.msgId, judge.IPCOM.IPCOM_ATK_ANO_MSGID_Smurf_attack_ICMP_REG, RegexOptions.IgnoreCase) == true)
                                {
                                    notifyInfo.setAttack();
                                }
                                else if (attackDataIPCOM.isAno_Unrequested_ICMP_Echo_Reply_attack == true && Regex.IsMatch(logData.msgId, judge.IPCOM.IPCOM_ATK_ANO_MSGID_Unrequested_ICMP_Echo_Reply_attack_ICMP_REG, RegexOptions.IgnoreCase) == true)
                                {
                                    notifyInfo.setAttack();
                                }
                                else if (attackDataIPCOM.isAno_Fraggle_attack == true && Regex.IsMatch(logData.msgId, judge.IPCOM.IPCOM_ATK_ANO_MSGID_Fraggle_attack_ICMP_REG, RegexOptions.IgnoreCase) == true)
                                {
                                    notifyInfo.setAttack();
                                }
                                else if (attackDataIPCOM.isAno_FTP_Bounce_attack == true && Regex.IsMatch(logData.msgId, judge.IPCOM.IPCOM_ATK_ANO_MSGID_FTP_Bounce_attack_ICMP_REG, RegexOptions.IgnoreCase) == true)
                                {
                                    notifyInfo.setAttack();
                                }
                                else if (attackDataIPCOM.isAno_Snork_attack == true && Regex.IsMatch(logData.msgId, judge.IPCOM.IPCOM_ATK_ANO_MSGID_Snork_attack_ICMP_REG, RegexOptions.IgnoreCase) == true)
                                {
                                    notifyInfo.setAttack();
                                }
                                else if (attackDataIPCOM.isAno_Winnuke_attack == true && Regex.IsMatch(logData.msgId, judge.IPCOM.IPCOM_ATK_ANO_MSGID_Winnuke_attack_ICMP_REG, RegexOptions.IgnoreCase) == true)
                                {
                                    notifyInfo.setAttack();
                                }
                                else if (attackDataIPCOM.isAno_URL_Overflow_attack == true && Regex.IsMatch(logData.msgId, judge.IPCOM.IPCOM_ATK_ANO_MSGID_URL_Overflow_attack_ICMP_REG, RegexOptions.IgnoreCase) == true)
                                {
                                    notifyInfo.setAttack();
                                }
                                else if (attackDataIPCOM.isAno_SPAM_mail_attack == true && Regex.IsMatch(logData.msgId, judge.IPCOM.IPCOM_ATK_ANO_MSGID_SPAM_mail_attack_ICMP_REG, RegexOptions.IgnoreCase) == true)
                                {
                                    notifyInfo.setAttack();
                                }
                                else if (attackDataIPCOM.isAno_MIME_Overflow_attack == true && Regex.IsMatch(logData.msgId, judge.IPCOM.IPCOM_ATK_ANO_MSGID_MIME_Overflow_attack_ICMP_REG, RegexOptions.IgnoreCase) == true)
                                {
                                    notifyInfo.setAttack();
                                }
                                else if (attackDataIPCOM.isAno_Very_Small_TCP_Segment_attack == true && Regex.IsMatch(logData.msgId, judge.IPCOM.IPCOM_ATK_ANO_MSGID_Very_Small_TCP_Segment_attack_ICMP_REG, RegexOptions.IgnoreCase) == true)
                                {
                                    notifyInfo.setAttack();
                                }
                                #endregion
                            }
                            else if (logData.ipcomAttackType == LogBaseData.IPCOM_ATTACK_TYPE.Signature)
                            {
                                #region IPS
                                // The IPCOM signature levels cover high, medium, low and "other",
                                // with no critical level.
                                if (attackDataIPCOM.isSigHigh == true && logData.severity == LogBaseData.SEVERITY.high)
                                {
                                    // Signature records use the isSig flags. A critical record
                                    // matches none of them.
                                    notifyInfo.setAttack();
                                }
                                else if (attackDataIPCOM.isSigMedium == true && logData.severity == LogBaseData.SEVERITY.medium)
                                {
                                    notifyInfo.setAttack();
                                }
                                else if (attackDataIPCOM.isSigLow == true && logData.severity == LogBaseData.SEVERITY.low)
                                {
                                    notifyInfo.setAttack();
                                }
                                else if (attackDataIPCOM.isSigNone == true && logData.severity == LogBaseData.SEVERITY.other)
                                {
                                    notifyInfo.setAttack();
                                }
                                #endregion
                            }
                            else if (logData.attackStatus == LogBaseData.ATTACK_STATUS.Other)
                            {
                                // Reached when ipcomAttackType is neither Anomary nor Signature. A
                                // record whose attack status is Other is then notified with no
                                // checkbox, once a filter has selected the slot.
                                notifyInfo.setAttack();
                            }
                        }
                    }
                }
				#endregion

                #region ウィルス
                // セキュリティ - ウィルス
                else if (logData.securityType == LogBaseData.SECURITY.Virus && firewallData.ucWatchData.isNotifyKindVirus() == true)
                {
                    List<int> patternOrder = getVirusBasePatternIdx(firewallData.ucWatchVirusBaseData);

                    // 優先順の小さい順
                    bool found = false;
                    foreach (int idx in patternOrder)
                    {
                        if (found == true) break;

                        // Virus slot flags decide by status alone, as in the CheckPoint branch.
                        UCWatchVirusData virusData = firewallData.ucWatchVirusDataLst[idx];

                        // ユーザフィルター条件を考慮の判定
                        if (judgeByUserFilter(virusData.filterList, logData, firewallData, ref found) == true)
                        {
                            found = true;
                            if (logData.attackStatus == LogBaseData.ATTACK_STATUS.Detection)
                            {
                                #region (localVirusLog)
                                // Detection-status records need the slot's isDetection flag.
                                // Prevention-status records are checked against isPrevention
                                // below.
                                if (virusData.isDetection == true)
                                {
                                    notifyInfo.setVirus();
                                }
                                #endregion
                            }
                            else if (logData.attackStatus == LogBaseData.ATTACK_STATUS.Prevention)
                            {
                                #region (httpGatewayVirusLog)
                                if (virusData.isPrevention == true)
                                {
                                    notifyInfo.setVirus();
                                }
                                #endregion
                            }
                        }
                    }
                }
                #endregion
            }
            // SonicWALL
            else if (firewallData.fwType == FstaffCommon.FW_TYPE.SonicWALL)
            {
                #region 拒否
                // 通知対象-拒否イベント
                if (firewallData.ucWatchData.isNotifyKindDenyCon() == true && logData.securityType == LogBaseData.SECURITY.Normal && logData.isDeny == true)
                {
                    // This brand handles deny, link-down, attack, virus and application. Login,
                    // resource and HA records raise no flags.
                    if (judgeByUserFilter(firewallData.ucWatchDenyConData.filterList, logData, firewallData, true) == true)
                    {
                        notifyInfo.isDenyCon = true;
                        notifyInfo.isNotify = true;
                    }
                }
                #endregion

                #region リンクダウン
                // 監視状況-リンクダウンの監視 
                else if (logData.securityType == LogBaseData.SECURITY.LinkDown && firewallData.ucWatchData.isNotifyKindState() == true && firewallData.ucWatchStateData.linkDown == true)
                {
                    if (firewallData.ucWatchStateData.isFoundLinkDownIF(logData.linkDownIFName) == true)
                    {
                        notifyInfo.isStateLinkDown = true;
                        notifyInfo.isNotify = true;
                    }
                }
                #endregion

                #region Attack
                // セキュリティ - 攻撃
                else if (logData.securityType == LogBaseData.SECURITY.Attack && firewallData.ucWatchData.isNotifyKindAttack() == true)
                {
                    // Attack slots for this brand are split by attack status into DoS, IDS and IPS
                    // checks.
                    List<int> patternOrder = getAttackBasePatternIdx(firewallData.ucWatchAttackBaseData);

                    // 優先順の小さい順
                    bool found = false;
                    foreach (int idx in patternOrder)
                    {
                        if (found == true) break;

						// The per-slot data supplies the filter list and every checkbox tested
						// below.
						UCWatchAttackDataSW attackDataSW = firewallData.ucWatchAttackDataSWLst[idx];

                        // ユーザフィルター条件を考慮の判定
                        if (judgeByUserFilter(attackDataSW.filterList, logData, firewallData, ref found) == true)
                        {
                            found = true;

                            // SonicWALL DoS records are identified by their status being Other and
                            // are matched by message id through FstaffUtil.isEqualIcmp. The IDS
                            // and IPS branches offer only high, medium and low levels.
                            if (logData.attackStatus == LogBaseData.ATTACK_STATUS.Other)
                            {
                                #region Dos
                                // The DoS checks compare msgId through FstaffUtil.isEqualIcmp with
                                // the value held in judge.SW, instead of a regex on the attack
                                // name.
                                if (attackDataSW.cbBackOrificeAttac == true && FstaffUtil.isEqualIcmp(logData.msgId, 0, judge.SW.SONICWALL_M_ATTACK_Back_Orifice_Attack_OR) == true)
                                {
                                    notifyInfo.setAttack();
                                }
                                else if (attackDataSW.cbInKillerAttack == true && FstaffUtil.isEqualIcmp(logData.msgId, 0, judge.SW.SONICWALL_M_ATTACK_InKiller_Attack_OR) == true)
                                {
                                    notifyInfo.setAttack();
                                }
                                else if (attackDataSW.cbIPSpoof == true && FstaffUtil.isEqualIcmp(logData.msgId, 0, judge.SW.SONICWALL_M_ATTACK_IP_Spoof_OR) == true)
                                {
                                    notifyInfo.setAttack();
                                }
                                else if (attackDataSW.cbLandAttack == true && FstaffUtil.isEqualIcmp(logData.msgId, 0, judge.SW.SONICWALL_M_ATTACK_Land_Attack_OR) == true)
                                {
                                    notifyInfo.setAttack();
                                }
                                else if (attackDataSW.cbNetBusAttack == true && FstaffUtil.isEqualIcmp(logData.msgId, 0, judge.SW.SONICWALL_M_ATTACK_NetBus_Attack_OR) == true)
                                {
                                    notifyInfo.setAttack();
                                }
                                else if (attackDataSW.cbNetSpyAttack == true && FstaffUtil.isEqualIcmp(logData.msgId, 0, judge.SW.SONICWALL_M_ATTACK_NetSpy_Attack_OR) == true)
                                {
                                    notifyInfo.setAttack();
                                }
                                else if (attackDataSW.cbPingofDeath == true && FstaffUtil.isEqualIcmp(logData.msgId, 0, judge.SW.SONICWALL_M_ATTACK_Ping_of_Death_OR) == true)
                                {
                                    notifyInfo.setAttack();
                                }
                                else if (attackDataSW.cbPortScan == true && FstaffUtil.isEqualIcmp(logData.msgId, 0, judge.SW.SONICWALL_M_ATTACK_Port_Scan_OR) == true)
                                {
                                    notifyInfo.setAttack();
                                }
                                else if (attackDataSW.cbPriorityAttack == true && FstaffUtil.isEqualIcmp(logData.msgId, 0, judge.SW.SONICWALL_M_ATTACK_Priority_Attack_OR) == true)
                                {
                                    notifyInfo.setAttack();
                                }
                                else if (attackDataSW.cbRipperAttack == true && FstaffUtil.isEqualIcmp(logData.msgId, 0, judge.SW.SONICWALL_M_ATTACK_Ripper_Attack_OR) == true)
                                {
                                    notifyInfo.setAttack();
                                }
                                else if (attackDataSW.cbSennaSpyAttack == true && FstaffUtil.isEqualIcmp(logData.msgId, 0, judge.SW.SONICWALL_M_ATTACK_Senna_Spy_Attack_OR) == true)
                                {
                                    notifyInfo.setAttack();
                                }
                                else if (attackDataSW.cbSmurfAttack == true && FstaffUtil.isEqualIcmp(logData.msgId, 0, judge.SW.SONICWALL_M_ATTACK_Smurf_Attack_OR) == true)
                                {
                                    notifyInfo.setAttack();
                                }
                                else if (attackDataSW.cbSpankAttack == true && FstaffUtil.isEqualIcmp(logData.msgId, 0, judge.SW.SONICWALL_M_ATTACK_Spank_Attack_OR) == true)
                                {
                                    notifyInfo.setAttack();
                                }
                                else if (attackDataSW.cbStrikerAttack == true && FstaffUtil.isEqualIcmp(logData.msgId, 0, judge.SW.SONICWALL_M_ATTACK_Striker_Attack_OR) == true)
                                {
                                    notifyInfo.setAttack();
                                }
                                else if (attackDataSW.cbSubSevenAttack == true && FstaffUtil.isEqualIcmp(logData.msgId, 0, judge.SW.SONICWALL_M_ATTACK_SubSeven_Attack_OR) == true)
                                {
                                    notifyInfo.setAttack();
                                }
                                else if (attackDataSW.cbSYNFloodAttack == true && FstaffUtil.isEqualIcmp(logData.msgId, 0, judge.SW.SONICWALL_M_ATTACK_SYN_Flood_Attack_OR) == true)
                                {
                                    notifyInfo.setAttack();
                                }
                                else if (attackDataSW.cbTCPFINScan == true && FstaffUtil.isEqualIcmp(logData.msgId, 0, judge.SW.SONICWALL_M_ATTACK_TCP_FIN_Scan_OR) == true)
                                {
                                    notifyInfo.setAttack();
                                }
                                else if (attackDataSW.cbTCPNULLScan == true && FstaffUtil.isEqualIcmp(logData.msgId, 0, judge.SW.SONICWALL_M_ATTACK_TCP_NULL_Scan_OR) == true)
                                {
                                    notifyInfo.setAttack();
                                }
                                else if (attackDataSW.cbTCPXMASScan == true && FstaffUtil.isEqualIcmp(logData.msgId, 0, judge.SW.SONICWALL_M_ATTACK_TCP_XMAS_Scan_OR) == true)
                                {
                                    notifyInfo.setAttack();
                                }
                                else if (attackDataSW.cbEMailFragments == true && FstaffUtil.isEqualIcmp(logData.msgId, 0, judge.SW.SONICWALL_M_ATTACK_E_Mail_Fragments_OR) == true)
                                {
                                    notifyInfo.setAttack();
                                }
                                else if (attackDataSW.cbFTPPASVResponse == true && FstaffUtil.isEqualIcmp(logData.msgId, 0, judge.SW.SONICWALL_M_ATTACK_FTP_PASV_Response_OR) == true)
                                {
                                    notifyInfo.setAttack();
                                }
                                else if (attackDataSW.cbFTPPortBounceAttack == true && FstaffUtil.isEqualIcmp(logData.msgId, 0, judge.SW.SONICWALL_M_ATTACK_FTP_Port_Bounce_Attack_OR) == true)
                                {
                                    notifyInfo.setAttack();
                                }
                                #endregion
                            }
                            else if (logData.attackStatus == LogBaseData.ATTACK_STATUS.Detection)
                            {
                                #region IDS
                                // IDS levels stop at low. Records of severity critical or info
                                // match none of these checkboxes.
                                if (attackDataSW.cbInvasionIdsHigh == true && logData.severity == LogBaseData.SEVERITY.high)
                                {
                                    notifyInfo.setAttack();
                                }
                                else if (attackDataSW.cbInvasionIdsMid == true && logData.severity == LogBaseData.SEVERITY.medium)
                                {
                                    notifyInfo.setAttack();
                                }
                                else if (attackDataSW.cbInvasionIdsLow == true && logData.severity == LogBaseData.SEVERITY.low)
                                {
                                    notifyInfo.setAttack();
                                }
                                #endregion
                            }
                            else if (logData.attackStatus == LogBaseData.ATTACK_STATUS.Prevention)
                            {
                                #region IPS
                                // IPS uses separate high, mid and low checkboxes, so detection and
                                // prevention can be enabled per level independently.
                                if (attackDataSW.cbInvasionIpsHigh == true && logData.severity == LogBaseData.SEVERITY.high)
                                {
                                    notifyInfo.setAttack();
                                }
                                else if (attackDataSW.cbInvasionIpsMid == true && logData.severity == LogBaseData.SEVERITY.medium)
                                {
                                    notifyInfo.setAttack();
                                }
                                else if (attackDataSW.cbInvasionIpsLow == true && logData.severity == LogBaseData.SEVERITY.low)
                                {
                                    notifyInfo.setAttack();
                                }
                                #endregion
                            }
                        }
                    }
                }
                #endregion

                #region ウィルス
                // セキュリティ - ウィルス
                else if (logData.securityType == LogBaseData.SECURITY.Virus && firewallData.ucWatchData.isNotifyKindVirus() == true)
                {
                    // A virus record needs only a filter match on an enabled slot for this brand.
                    List<int> patternOrder = getVirusBasePatternIdx(firewallData.ucWatchVirusBaseData);

                    // 優先順の小さい順
                    bool found = false;
                    foreach (int idx in patternOrder)
                    {
                        if (found == true) break;

                        // ユーザフィルター条件を考慮の判定
                        if (judgeByUserFilter(firewallData.ucWatchVirusDataLst[idx].filterList, logData, firewallData, ref found) == true)
                        {
                            found = true;
                            notifyInfo.isVirus = true;
                            notifyInfo.isNotify = true;
                        }
                    }
                }
                #endregion

                #region AppControl
                // セキュリティ - アプリケーション
                else if (logData.securityType == LogBaseData.SECURITY.AppControl && firewallData.ucWatchData.isNotifyKindApp() == true)
                {
                    if (judgeByUserFilter(firewallData.ucWatchAppData.filterList, logData, firewallData) == true)
                    {
                        notifyInfo.isApp = true;
                        notifyInfo.isNotify = true;
                    }
                }
                #endregion
            }
            // Cisco
            else if (firewallData.fwType == FstaffCommon.FW_TYPE.Cisco)
            {
                #region 拒否
                // 通知対象-拒否イベント
                if (firewallData.ucWatchData.isNotifyKindDenyCon() == true && logData.securityType == LogBaseData.SECURITY.Normal && logData.isDeny == true)
                {
                    // This brand handles only deny and attack records. Every other security type
                    // leaves the NotifyInfo without flags.
                    if (judgeByUserFilter(firewallData.ucWatchDenyConData.filterList, logData, firewallData, true) == true)
                    {
                        notifyInfo.isDenyCon = true;
                        notifyInfo.isNotify = true;
                    }
                }
                #endregion

                #region 攻撃
                // セキュリティ - 攻撃
                else if (logData.securityType == LogBaseData.SECURITY.Attack && firewallData.ucWatchData.isNotifyKindAttack() == true)
                {
                    // Attack slots are still tried in priority order, and an excluding filter
                    // still ends the search through found.
                    List<int> patternOrder = getAttackBasePatternIdx(firewallData.ucWatchAttackBaseData);

                    // 優先順の小さい順
                    bool found = false;
                    foreach (int idx in patternOrder)
                    {
                        if (found == true) break;

                        // ユーザフィルター条件を考慮の判定
                        if (judgeByUserFilter(firewallData.ucWatchAttackDataCiscoLst[idx].filterList, logData, firewallData, ref found) == true)
                        {
                            // For Cisco, an attack is reported as soon as any enabled pattern's
                            // filter selects it. There are no per-attack checkboxes.
                            found = true;
                            // With no per-attack checkboxes, the filter list of the first matching
                            // slot alone decides. A "Do" match raises the attack, and any other
                            // match suppresses it.
                            notifyInfo.setAttack();
                        }
                    }
                }
                #endregion
            }
            #endregion

            // The same NotifyInfo instance is returned, holding the record reference, the device
            // id and whatever flags were raised.
            return notifyInfo;
        }

        /// <summary>
        /// The newer notify mode. Here attack and virus records need only a filter selecting a
        /// pattern, with no per-attack or severity checkboxes, and it covers only deny, attack,
        /// virus, application and, for SonicWALL, link-down. Unknown brands return a NotifyInfo
        /// with no flags.
        /// </summary>
        public static NotifyInfo judgeNewNotifyByLog(LogBaseData logData, LogJudgeWords judge, FirewallData firewallData)
        {
            #region 初期処理
            // JUDGEの判定結果格納変数初期化
            NotifyInfo notifyInfo = new NotifyInfo();

            // 固定文字設定
            notifyInfo.notifyType = NotifyInfo.NOTIFY_TYPE.Syslog;		// 通知種別
            // The header setup matches judgeNotifyByLog, so both judge methods feed
            // makeNotifyExecList the same way.
            notifyInfo.fwId = firewallData.fwId;			// 機器ID

            // 入力したログのログ情報を格納
            notifyInfo.logBaseData = logData;
            #endregion

            #region NetScreen通知判定
            // The kind checks in this method use the isNewNotifyKind settings, except the
            // SonicWALL link-down branch, which reads the state settings.
            if (firewallData.fwType == FstaffCommon.FW_TYPE.NetScreen)
            {
                #region 拒否
                // 通知対象-拒否イベント
                if (firewallData.ucWatchData.isNewNotifyKindDenyCon() == true && logData.securityType == LogBaseData.SECURITY.Normal && logData.isDeny == true)
                {
                    if (judgeByUserFilter(firewallData.ucWatchDenyConData.filterList, logData, firewallData, true) == true)
                    {
                        notifyInfo.isDenyCon = true;
                        notifyInfo.isNotify = true;
                    }
                }
                #endregion

                #region 攻撃
                // セキュリティ - 攻撃
                else if (logData.securityType == LogBaseData.SECURITY.Attack && firewallData.ucWatchData.isNewNotifyKindAttack() == true)
                {
                    // Slot order and the found early exit work as in judgeNotifyByLog. Only the
                    // checks after a filter match are dropped.
                    List<int> patternOrder = getAttackBasePatternIdx(firewallData.ucWatchAttackBaseData);

                    // 優先順の小さい順
                    bool found = false;
                    foreach (int idx in patternOrder)
                    {
                        if (found == true) break;

                        // ユーザフィルター条件を考慮の判定
                        if (judgeByUserFilter(firewallData.ucWatchAttackDataNSLst[idx].filterList, logData, firewallData, ref found) == true)
                        {
                            found = true;
                            // A "Do" filter match alone raises the attack here. The NetScreen
                            // attack type and severity are not read.
                            notifyInfo.setAttack();
                        }
                    }
                }
                #endregion

                #region ウィルス
                // セキュリティ - ウィルス
                else if (logData.securityType == LogBaseData.SECURITY.Virus && firewallData.ucWatchData.isNewNotifyKindVirus() == true)
                {
                    // Virus slots are judged by filter alone, as in the older mode for this brand.
                    List<int> patternOrder = getVirusBasePatternIdx(firewallData.ucWatchVirusBaseData);

                    // 優先順の小さい順
                    bool found = false;
                    foreach (int idx in patternOrder)
                    {
                        if (found == true) break;

                        // ユーザフィルター条件を考慮の判定
                        if (judgeByUserFilter(firewallData.ucWatchVirusDataLst[idx].filterList, logData, firewallData, ref found) == true)
                        {
                            found = true;
                            notifyInfo.isVirus = true;
                            notifyInfo.isNotify = true;
                        }
                    }
                }
                #endregion
            }
            #endregion

            #region FortiGate通知判定
            else if (firewallData.fwType == FstaffCommon.FW_TYPE.FortiGate)
            {
                #region 通常
                // セキュリティ - 通常
                if (logData.securityType == LogBaseData.SECURITY.Normal)
                {
                    // 拒否
                    if (logData.isDeny == true && firewallData.ucWatchData.isNewNotifyKindDenyCon() == true)
                    {
                        // The Normal block of this brand keeps deny, application and virus as
                        // independent ifs, as in the older mode.
                        if (judgeByUserFilter(firewallData.ucWatchDenyConData.filterList, logData, firewallData, true) == true)
                        {
                            notifyInfo.isDenyCon = true;
                            notifyInfo.isNotify = true;
                        }
                    }
                    // アプリケーション
                    if (logData.appName != string.Empty && firewallData.ucWatchData.isNewNotifyKindApp() == true)
                    {
                        if (judgeByUserFilter(firewallData.ucWatchAppData.filterList, logData, firewallData) == true)
                        {
                            notifyInfo.isApp = true;
                            notifyInfo.isNotify = true;
                        }
                    }
                    // ウイルス
                    if (logData.isDeny == true && logData.virus != string.Empty && firewallData.ucWatchData.isNewNotifyKindVirus() == true)
                    {
                        // A virus inside a Normal record still requires a deny and a non-empty
                        // virus name before the filters are tried.
                        List<int> patternOrder = getVirusBasePatternIdx(firewallData.ucWatchVirusBaseData);

                        // 優先順の小さい順
                        bool found = false;
                        foreach (int idx in patternOrder)
                        {
                            if (found == true) break;

                            // ユーザフィルター条件を考慮の判定
                            if (judgeByUserFilter(firewallData.ucWatchVirusDataLst[idx].filterList, logData, firewallData, ref found) == true)
                            {
                                found = true;
                                notifyInfo.isVirus = true;
                                notifyInfo.isNotify = true;
                            }
                        }
                    }
                }
                #endregion

                #region 攻撃
                // セキュリティ - 攻撃
                else if (logData.securityType == LogBaseData.SECURITY.Attack && firewallData.ucWatchData.isNewNotifyKindAttack() == true)
                {
                    // No DoS-name or signature split is made in this mode. Any attack selected by
                    // a "Do" filter is raised.
                    List<int> patternOrder = getAttackBasePatternIdx(firewallData.ucWatchAttackBaseData);

                    // 優先順の小さい順
                    bool found = false;
                    foreach (int idx in patternOrder)
                    {
                        if (found == true) break;

                        // ユーザフィルター条件を考慮の判定
                        if (judgeByUserFilter(firewallData.ucWatchAttackDataFGLst[idx].filterList, logData, firewallData, ref found) == true)
                        {
                            found = true;
                            notifyInfo.setAttack();
                        }
                    }
                }
                #endregion

                #region ウィルス
                // セキュリティ - ウィルス
                else if (logData.securityType == LogBaseData.SECURITY.Virus && firewallData.ucWatchData.isNewNotifyKindVirus() == true)
                {
                    List<int> patternOrder = getVirusBasePatternIdx(firewallData.ucWatchVirusBaseData);

                    // 優先順の小さい順
                    bool found = false;
                    foreach (int idx in patternOrder)
                    {
                        if (found == true) break;

                        // ユーザフィルター条件を考慮の判定
                        if (judgeByUserFilter(firewallData.ucWatchVirusDataLst[idx].filterList, logData, firewallData, ref found) == true)
                        {
                            found = true;
                            notifyInfo.isVirus = true;
                            notifyInfo.isNotify = true;
                        }
                    }
                }
                #endregion

                #region アプリケーション
                // セキュリティ - アプリケーション制御
                else if (logData.securityType == LogBaseData.SECURITY.AppControl && firewallData.ucWatchData.isNewNotifyKindApp() == true)
                {
                    if (judgeByUserFilter(firewallData.ucWatchAppData.filterList, logData, firewallData) == true)
                    {
                        notifyInfo.isApp = true;
                        notifyInfo.isNotify = true;
                    }
                }
                #endregion
            }
            #endregion

            #region PaloAlto通知判定
            else if (firewallData.fwType == FstaffCommon.FW_TYPE.PaloAlto)
            {
                #region 通常
                // セキュリティ - 通常
                if (logData.securityType == LogBaseData.SECURITY.Normal)
                {
                    // アプリケーション
                    if (firewallData.ucWatchData.isNewNotifyKindApp() == true)
                    {
                        // As in the older mode for this brand, no empty-name test precedes the
                        // application filter.
                        if (judgeByUserFilter(firewallData.ucWatchAppData.filterList, logData, firewallData) == true)
                        {
                            notifyInfo.isApp = true;
                            notifyInfo.isNotify = true;
                        }
                    }
                    // 拒否
                    if (logData.isDeny == true && firewallData.ucWatchData.isNewNotifyKindDenyCon() == true)
                    {
                        if (judgeByUserFilter(firewallData.ucWatchDenyConData.filterList, logData, firewallData, true) == true)
                        {
                            notifyInfo.isDenyCon = true;
                            notifyInfo.isNotify = true;
                        }
                    }
                }
                #endregion

                #region 攻撃
                // セキュリティ - 攻撃
                else if (logData.securityType == LogBaseData.SECURITY.Attack && firewallData.ucWatchData.isNewNotifyKindAttack() == true)
                {
                    List<int> patternOrder = getAttackBasePatternIdx(firewallData.ucWatchAttackBaseData);

                    // 優先順の小さい順
                    bool found = false;
                    foreach (int idx in patternOrder)
                    {
                        if (found == true) break;

                        // ユーザフィルター条件を考慮の判定
                        if (judgeByUserFilter(firewallData.ucWatchAttackDataPALst[idx].filterList, logData, firewallData, ref found) == true)
                        {
                            found = true;
                            // Neither attack status nor severity is consulted here, unlike the ids
                            // and ips checks in the older mode.
                            notifyInfo.setAttack();
                        }
                    }
                }
                #endregion

                #region ウィルス
                // セキュリティ - ウィルス
                else if (logData.securityType == LogBaseData.SECURITY.Virus && firewallData.ucWatchData.isNewNotifyKindVirus() == true)
                {
                    List<int> patternOrder = getVirusBasePatternIdx(firewallData.ucWatchVirusBaseData);

                    // 優先順の小さい順
                    bool found = false;
                    foreach (int idx in patternOrder)
                    {
                        if (found == true) break;

                        // ユーザフィルター条件を考慮の判定
                        if (judgeByUserFilter(firewallData.ucWatchVirusDataLst[idx].filterList, logData, firewallData, ref found) == true)
                        {
                            found = true;
                            // This brand raises virus hits through setVirus in both modes. The
                            // severity gate of the older mode is not applied.
                            notifyInfo.setVirus();
                        }
                    }
                }
                #endregion
            }
            #endregion

            #region SRX通知判定
            else if (firewallData.fwType == FstaffCommon.FW_TYPE.SRX)
            {
                #region 通常
                // セキュリティ - 通常
                if (logData.securityType == LogBaseData.SECURITY.Normal)
                {
                    // 拒否
                    if (logData.isDeny == true && firewallData.ucWatchData.isNewNotifyKindDenyCon() == true)
                    {
                        // This brand keeps its deny and application checks for Normal records but
                        // has no resource branch in this mode.
                        if (judgeByUserFilter(firewallData.ucWatchDenyConData.filterList, logData, firewallData, true) == true)
                        {
                            notifyInfo.isDenyCon = true;
                            notifyInfo.isNotify = true;
                        }
                    }
                    // アプリケーション
                    if (logData.appName != string.Empty && firewallData.ucWatchData.isNewNotifyKindApp() == true)
                    {
                        if (judgeByUserFilter(firewallData.ucWatchAppData.filterList, logData, firewallData) == true)
                        {
                            notifyInfo.isApp = true;
                            notifyInfo.isNotify = true;
                        }
                    }
                }
                #endregion

                #region 攻撃
                // セキュリティ - 攻撃
                else if (logData.securityType == LogBaseData.SECURITY.Attack && firewallData.ucWatchData.isNewNotifyKindAttack() == true)
                {
                    List<int> patternOrder = getAttackBasePatternIdx(firewallData.ucWatchAttackBaseData);

                    // 優先順の小さい順
                    bool found = false;
                    foreach (int idx in patternOrder)
                    {
                        if (found == true) break;

                        // ユーザフィルター条件を考慮の判定
                        if (judgeByUserFilter(firewallData.ucWatchAttackDataSRXLst[idx].filterList, logData, firewallData, ref found) == true)
                        {
                            found = true;
                            notifyInfo.setAttack();
                        }
                    }
                }
                #endregion

                #region ウィルス
                // セキュリティ - ウィルス
                else if (logData.securityType == LogBaseData.SECURITY.Virus && firewallData.ucWatchData.isNewNotifyKindVirus() == true)
                {
                    List<int> patternOrder = getVirusBasePatternIdx(firewallData.ucWatchVirusBaseData);

                    // 優先順の小さい順
                    bool found = false;
                    foreach (int idx in patternOrder)
                    {
                        if (found == true) break;

                        // ユーザフィルター条件を考慮の判定
                        if (judgeByUserFilter(firewallData.ucWatchVirusDataLst[idx].filterList, logData, firewallData, ref found) == true)
                        {
                            found = true;
                            notifyInfo.isVirus = true;
                            notifyInfo.isNotify = true;
                        }
                    }
                }
                #endregion
            }
            #endregion

            #region 他FIREWALL機器通知判定
            // CheckPoint通知判定
            else if (firewallData.fwType == FstaffCommon.FW_TYPE.CheckPoint)
            {
                #region 拒否
                // 通知対象-拒否イベント
                if (firewallData.ucWatchData.isNewNotifyKindDenyCon() == true && logData.securityType == LogBaseData.SECURITY.Normal && logData.isDeny == true)
                {
                    // Deny needs the new-mode deny kind, a Normal record and the deny flag,
                    // checked in that order, before the filter runs.
                    if (judgeByUserFilter(firewallData.ucWatchDenyConData.filterList, logData, firewallData, true) == true)
                    {
                        notifyInfo.isDenyCon = true;
                        notifyInfo.isNotify = true;
                    }
                }
                #endregion

                #region 攻撃
                // セキュリティ - 攻撃
                else if (logData.securityType == LogBaseData.SECURITY.Attack && firewallData.ucWatchData.isNewNotifyKindAttack() == true)
                {
                    List<int> patternOrder = getAttackBasePatternIdx(firewallData.ucWatchAttackBaseData);

                    // 優先順の小さい順
                    bool found = false;
                    foreach (int idx in patternOrder)
                    {
                        if (found == true) break;

                        // ユーザフィルター条件を考慮の判定
                        if (judgeByUserFilter(firewallData.ucWatchAttackDataCPLst[idx].filterList, logData, firewallData, ref found) == true)
                        {
                            found = true;
                            notifyInfo.setAttack();
                        }
                    }
                }
                #endregion

                #region ウィルス
                // セキュリティ - ウィルス
                else if (logData.securityType == LogBaseData.SECURITY.Virus && firewallData.ucWatchData.isNewNotifyKindVirus() == true)
                {
                    List<int> patternOrder = getVirusBasePatternIdx(firewallData.ucWatchVirusBaseData);

                    // 優先順の小さい順
                    bool found = false;
                    foreach (int idx in patternOrder)
                    {
                        if (found == true) break;

                        // ユーザフィルター条件を考慮の判定
                        if (judgeByUserFilter(firewallData.ucWatchVirusDataLst[idx].filterList, logData, firewallData, ref found) == true)
                        {
                            found = true;
                            // The detection and prevention flags of the older mode are not read. A
                            // "Do" filter match is enough.
                            notifyInfo.setVirus();
                        }
                    }
                }
                #endregion

                #region アプリケーション
                // セキュリティ - アプリケーション制御
                else if (logData.securityType == LogBaseData.SECURITY.AppControl && firewallData.ucWatchData.isNewNotifyKindApp() == true)
                {
                    if (judgeByUserFilter(firewallData.ucWatchAppData.filterList, logData, firewallData) == true)
                    {
                        notifyInfo.isApp = true;
                        notifyInfo.isNotify = true;
                    }
                }
                #endregion
            }
            // IPCOM通知判定
            else if (firewallData.fwType == FstaffCommon.FW_TYPE.IPCOM)
            {
                #region 通常
                // セキュリティ - 通常
                if (logData.securityType == LogBaseData.SECURITY.Normal)
                {
                    // 拒否
                    if (logData.isDeny == true && firewallData.ucWatchData.isNewNotifyKindDenyCon() == true)
                    {
                        // Deny and application remain independent within Normal records for this
                        // brand.
                        if (judgeByUserFilter(firewallData.ucWatchDenyConData.filterList, logData, firewallData, true) == true)
                        {
                            notifyInfo.isDenyCon = true;
                            notifyInfo.isNotify = true;
                        }
                    }
                    // アプリケーション
                    if (logData.appName != string.Empty && firewallData.ucWatchData.isNewNotifyKindApp() == true)
                    {
                        if (judgeByUserFilter(firewallData.ucWatchAppData.filterList, logData, firewallData) == true)
                        {
                            notifyInfo.isApp = true;
                            notifyInfo.isNotify = true;
                        }
                    }
                }
                #endregion

                #region 攻撃
                // セキュリティ - 攻撃
                else if (logData.securityType == LogBaseData.SECURITY.Attack && firewallData.ucWatchData.isNewNotifyKindAttack() == true)
                {
                    List<int> patternOrder = getAttackBasePatternIdx(firewallData.ucWatchAttackBaseData);

                    // 優先順の小さい順
                    bool found = false;
                    foreach (int idx in patternOrder)
                    {
                        if (found == true) break;

                        // ユーザフィルター条件を考慮の判定
                        if (judgeByUserFilter(firewallData.ucWatchAttackDataIPCOMLst[idx].filterList, logData, firewallData, ref found) == true)
                        {
                            found = true;
                            notifyInfo.setAttack();
                        }
                    }
                }
                #endregion

                #region ウィルス
                // セキュリティ - ウィルス
                else if (logData.securityType == LogBaseData.SECURITY.Virus && firewallData.ucWatchData.isNewNotifyKindVirus() == true)
                {
                    List<int> patternOrder = getVirusBasePatternIdx(firewallData.ucWatchVirusBaseData);

                    // 優先順の小さい順
                    bool found = false;
                    foreach (int idx in patternOrder)
                    {
                        if (found == true) break;

                        // ユーザフィルター条件を考慮の判定
                        if (judgeByUserFilter(firewallData.ucWatchVirusDataLst[idx].filterList, logData, firewallData, ref found) == true)
                        {
                            found = true;
                            notifyInfo.setVirus();
                        }
                    }
                }
                #endregion
            }
            // SonicWALL通知判定
            else if (firewallData.fwType == FstaffCommon.FW_TYPE.SonicWALL)
            {
                #region 拒否
                // 通知対象-拒否イベント
                if (firewallData.ucWatchData.isNewNotifyKindDenyCon() == true && logData.securityType == LogBaseData.SECURITY.Normal && logData.isDeny == true)
                {
                    // This branch handles deny, link-down, attack, virus and application.
                    if (judgeByUserFilter(firewallData.ucWatchDenyConData.filterList, logData, firewallData, true) == true)
                    {
                        notifyInfo.isDenyCon = true;
                        notifyInfo.isNotify = true;
                    }
                }
                #endregion

                #region リンクダウン
                // 監視状況-リンクダウンの監視 
                else if (logData.securityType == LogBaseData.SECURITY.LinkDown && firewallData.ucWatchData.isNotifyKindState() == true && firewallData.ucWatchStateData.linkDown == true)
                {
                    // This is the only state kind either brand branch in this method can raise.
                    // makeNoExecNewNotifyByLog has no link-down case.
                    if (firewallData.ucWatchStateData.isFoundLinkDownIF(logData.linkDownIFName) == true)
                    {
                        notifyInfo.isStateLinkDown = true;
                        notifyInfo.isNotify = true;
                    }
                }
                #endregion

                #region 攻撃
                // セキュリティ - 攻撃
                else if (logData.securityType == LogBaseData.SECURITY.Attack && firewallData.ucWatchData.isNewNotifyKindAttack() == true)
                {
                    List<int> patternOrder = getAttackBasePatternIdx(firewallData.ucWatchAttackBaseData);

                    // 優先順の小さい順
                    bool found = false;
                    foreach (int idx in patternOrder)
                    {
                        if (found == true) break;

                        // ユーザフィルター条件を考慮の判定
                        if (judgeByUserFilter(firewallData.ucWatchAttackDataSWLst[idx].filterList, logData, firewallData, ref found) == true)
                        {
                            found = true;
                            // The per-status DoS, IDS and IPS checkboxes of the older mode are not
                            // used here.
                            notifyInfo.setAttack();
                        }
                    }
                }
                #endregion

                #region ウィルス
                // セキュリティ - ウィルス
                else if (logData.securityType == LogBaseData.SECURITY.Virus && firewallData.ucWatchData.isNewNotifyKindVirus() == true)
                {
                    List<int> patternOrder = getVirusBasePatternIdx(firewallData.ucWatchVirusBaseData);

                    // 優先順の小さい順
                    bool found = false;
                    foreach (int idx in patternOrder)
                    {
                        if (found == true) break;

                        // ユーザフィルター条件を考慮の判定
                        if (judgeByUserFilter(firewallData.ucWatchVirusDataLst[idx].filterList, logData, firewallData, ref found) == true)
                        {
                            found = true;
                            notifyInfo.isVirus = true;
                            notifyInfo.isNotify = true;
                        }
                    }
                }
                #endregion

                #region AppControl
                // セキュリティ - アプリケーション
                else if (logData.securityType == LogBaseData.SECURITY.AppControl && firewallData.ucWatchData.isNewNotifyKindApp() == true)
                {
                    if (judgeByUserFilter(firewallData.ucWatchAppData.filterList, logData, firewallData) == true)
                    {
                        notifyInfo.isApp = true;
                        notifyInfo.isNotify = true;
                    }
                }
                #endregion
            }
            // Cisco
            else if (firewallData.fwType == FstaffCommon.FW_TYPE.Cisco)
            {
                #region 拒否
                // 通知対象-拒否イベント
                if (firewallData.ucWatchData.isNewNotifyKindDenyCon() == true && logData.securityType == LogBaseData.SECURITY.Normal && logData.isDeny == true)
                {
                    // This brand handles deny and attack only, as in the older mode.
                    if (judgeByUserFilter(firewallData.ucWatchDenyConData.filterList, logData, firewallData, true) == true)
                    {
                        notifyInfo.isDenyCon = true;
                        notifyInfo.isNotify = true;
                    }
                }
                #endregion

                #region 攻撃
                // セキュリティ - 攻撃
                else if (logData.securityType == LogBaseData.SECURITY.Attack && firewallData.ucWatchData.isNewNotifyKindAttack() == true)
                {
                    List<int> patternOrder = getAttackBasePatternIdx(firewallData.ucWatchAttackBaseData);

                    // 優先順の小さい順
                    bool found = false;
                    foreach (int idx in patternOrder)
                    {
                        if (found == true) break;

                        // ユーザフィルター条件を考慮の判定
                        if (judgeByUserFilter(firewallData.ucWatchAttackDataCiscoLst[idx].filterList, logData, firewallData, ref found) == true)
                        {
                            found = true;
                            // Same behaviour as the older mode for this brand, since that mode
                            // also had no per-attack checkboxes.
                            notifyInfo.setAttack();
                        }
                    }
                }
                #endregion
            }
            #endregion

            // Unknown FW_TYPE values fall through every branch and return the NotifyInfo with only
            // its header fields filled.
            return notifyInfo;
        }

        /// <summary>
        /// When both options are set, the new mode takes precedence over the old one.
        /// </summary>
        public static NOTIFY_TYPE judgeNotifyType(OptionData optionData)
        {
            // Checked first, so the new mode wins even when isExtNotice is also set.
            if (optionData.isExtNewNotify)
            {
                return NOTIFY_TYPE.NewNotify;
            }
            else if (optionData.isExtNotice)
            {
                // Reached only when the new-mode option is off.
                return NOTIFY_TYPE.OldNotify;
            }
            // Neither option is set.
            return NOTIFY_TYPE.NoNotify;
        }

        /// <summary>
        /// True when either notify option is on. The non-short-circuit | evaluates both flags,
        /// which makes no difference for two plain booleans.
        /// </summary>
        public static bool isExecuteNotify(OptionData optionData)
        {
            // Agrees with judgeNotifyType: this returns true exactly when judgeNotifyType would
            // return something other than NoNotify.
            if (optionData.isExtNotice | optionData.isExtNewNotify)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Maps the five use flags to the slot indexes 0 to 4, keeping the priority order. These
        /// indexes are read straight into the per-brand attack lists, so each list must have at
        /// least as many entries as the highest enabled slot plus one.
        /// </summary>
        private static List<int> getAttackBasePatternIdx(UCWatchAttackBaseData ucWatchAttackBaseData)
        {
            // Example: isUse1 false, isUse3 true and isUse5 true give [2, 4]. Slot 3 is then tried
            // before slot 5.
            List<int> temp = new List<int>();
            if (ucWatchAttackBaseData.isUse1)
            {
                // Slot numbers 1 to 5 in the settings become list indexes 0 to 4.
                temp.Add(0);
            }
            if (ucWatchAttackBaseData.isUse2)
            {
                temp.Add(1);
            }
            if (ucWatchAttackBaseData.isUse3)
            {
                temp.Add(2);
            }
            if (ucWatchAttackBaseData.isUse4)
            {
                temp.Add(3);
            }
            if (ucWatchAttackBaseData.isUse5)
            {
                temp.Add(4);
            }
            // An empty list means no attack slot is enabled, and every attack loop above then does
            // nothing.
            return temp;
        }

        /// <summary>
        /// Works the same way for virus slots, indexing into ucWatchVirusDataLst.
        /// </summary>
        private static List<int> getVirusBasePatternIdx(UCWatchVirusBaseData ucWatchVirusBaseData)
        {
            // Same mapping as for attacks, read from the separate virus base settings.
            List<int> temp = new List<int>();
            if (ucWatchVirusBaseData.isUse1)
            {
                temp.Add(0);
            }
            if (ucWatchVirusBaseData.isUse2)
            {
                temp.Add(1);
            }
            if (ucWatchVirusBaseData.isUse3)
            {
                temp.Add(2);
            }
            if (ucWatchVirusBaseData.isUse4)
            {
                temp.Add(3);
            }
            if (ucWatchVirusBaseData.isUse5)
            {
                temp.Add(4);
            }
            // An empty list means no virus slot is enabled, so no virus flag can be raised by the
            // loops.
            return temp;
        } 
        #endregion

        #region 各種判定メソッド
        /// <summary>
        /// Non-deny overload for callers that do not need to know whether a filter matched.
        /// </summary>
        public static bool judgeByUserFilter(List<FilterData> filterList, LogBaseData logData, FirewallData firewallData)
        {
            // A throwaway local, so a match on an excluding filter cannot stop any caller's slot
            // loop through this overload.
            bool isFound = false;
            // Passing false makes the name column compare against the record-type field chosen in
            // the main overload, and lets the action column take part.
            return judgeByUserFilter(filterList, logData, firewallData, ref isFound, false);
        }

        /// <summary>
        /// Deny-mode overload. The boolean selects protocol matching for the name and skips the
        /// action test when true.
        /// </summary>
        public static bool judgeByUserFilter(List<FilterData> filterList, LogBaseData logData,
                                             FirewallData firewallData, bool isDenyCon)
        {
            bool isFound = false;
            // The match flag is discarded here too. Only the Do-or-not result reaches the caller.
            return judgeByUserFilter(filterList, logData, firewallData, ref isFound, isDenyCon);
        }

        /// <summary>
        /// Overload used by the slot loops. It forwards found so that any matching filter, even an
        /// excluding one, ends the priority search.
        /// </summary>
        public static bool judgeByUserFilter(List<FilterData> filterList, LogBaseData logData, FirewallData firewallData, ref bool isFound)
        {
            // Slot loops only judge attack and virus records, so deny mode is always off on this
            // path.
            bool isDenyCon = false;
            return judgeByUserFilter(filterList, logData, firewallData, ref isFound, isDenyCon);
        }

        /// <summary>
        /// The filters are evaluated in list order, and the first filter whose conditions all hold
        /// decides the result. It returns true only if that filter's active value is "Do". A match
        /// on a filter with any other active value returns false, yet still sets isFound, which
        /// turns such a filter into an exclusion rule. If no filter matches, the result is false
        /// and isFound is left unchanged. A null list returns false.
        /// </summary>
        public static bool judgeByUserFilter(List<FilterData> filterList, LogBaseData logData, FirewallData firewallData,
                                             ref bool isFound, bool isDenyCon)
        {
            // Stays false unless a matching filter's active value is "Do".
            bool ret = false;

            // nullチェックを行う
            if (filterList == null)
            {
                // A null list is treated like a list with no matching filter, and isFound is left
                // as the caller set it.
                return ret;
            }

            // ユーザフィルタを適用する
            for (int i = 0; i < filterList.Count; i++)
            {
                // フィルタに入力してある一致判定文字列を正規表現に変換する
                FilterData data = convertJudgeWord(filterList[i]);

                // ------
                // ログの条件チェックを行う
                // ------
                bool bjudge = false;    // 条件判定結果
                // All four conditions must hold for a filter to match. Name, source, destination
                // and action are each evaluated separately.
                bool sjudge = false;    // 送信元判定結果
                // Destination uses the same rule as source: CIDR containment when the converted
                // value holds a slash after its first character, otherwise a regex match.
                bool djudge = false;    // 宛先判定結果
                // Defaults to false, but the final else below sets it to true whenever the action
                // column is not used.
                bool ajudge = false;    // 処理判定結果

                // 判定対象名称が入力されているかどうか
                if (isDenyCon)
                {
                    // In deny-connection mode the name column is compared against the protocol.
                    if (data.name == "*")
                    {
                        // ログが対象名称を含むなら
                        bjudge = true;
                    }
                    else if (Regex.IsMatch(logData.protocol, data.name, RegexOptions.None))
                    {
                        // ログが対象名称を含むなら
                        bjudge = true;
                    }
                }
                else
                {
                    // Outside deny mode, the field the name is compared with depends on the
                    // security type: attack name, virus name, then category or application name
                    // for AppControl. Other types leave bjudge false, so no filter can match them.
                    if (logData.securityType == LogBaseData.SECURITY.Attack)
                    {
                        // ログが対象名称を含むなら
                        if (Regex.IsMatch(logData.attack, data.name, RegexOptions.None))
                        {
                            // Names are anchored regexes after conversion, so the whole attack
                            // name has to match, not just part of it. An empty name column is left
                            // as an empty pattern, which matches any value.
                            bjudge = true;
                        }
                    }
                    else if (logData.securityType == LogBaseData.SECURITY.Virus)
                    {
                        // ログが対象名称を含むなら
                        if (Regex.IsMatch(logData.virus, data.name, RegexOptions.None))
                        {
                            bjudge = true;
                        }
                    }
                    else if (logData.securityType == LogBaseData.SECURITY.AppControl)
                    {
                        // ログが対象名称を含むなら
                        if (Regex.IsMatch(logData.appCategory, data.name, RegexOptions.None))
                        {
                            // AppControl records match when either the category or the application
                            // name matches the name column, and the category is tried first.
                            bjudge = true;
                        }
                        else if (Regex.IsMatch(logData.appName, data.name, RegexOptions.None))
                        {
                            // Tried only when the category did not match. The result is the same
                            // either way, since either match sets bjudge.
                            bjudge = true;
                        }
                    }
                    else if (logData.securityType == LogBaseData.SECURITY.Normal)
                    {
                        // For Normal records, only these four brands compare the name with
                        // appName. For the other brands, a Normal record can never match a
                        // non-deny filter.
                        if (firewallData.fwType == FstaffCommon.FW_TYPE.PaloAlto ||
                            firewallData.fwType == FstaffCommon.FW_TYPE.SRX ||
                            firewallData.fwType == FstaffCommon.FW_TYPE.IPCOM ||
                            firewallData.fwType == FstaffCommon.FW_TYPE.FortiGate)
                        {
                            // アプリケーション確認
                            if (Regex.IsMatch(logData.appName, data.name, RegexOptions.None))
                            {
                                // Only these four brands reach appName matching for Normal
                                // records. The application branches of the judge methods call the
                                // filter for these brands.
                                bjudge = true;
                            }
                        }
                    }
                }

                // フィルタ送信元IPが指定されているか？
                if (data.src.IndexOf('/') > 0)
                {
                    // IPとネットワークアドレスから所属可否を判定する
                    if (FstaffUtil.isIncludeNetworkByCIDR(logData.src, data.src))
                    {
                        // CIDR values are left unconverted by convertJudgeWord, so they reach this
                        // test in their original network/prefix form, such as a /24 network.
                        sjudge = true;
                    }
                }
                else
                {
                    // ログが対象IPを含むなら
                    if (Regex.IsMatch(logData.src, data.src, RegexOptions.None))
                    {
                        // Non-CIDR sources were converted into anchored regexes, so the full
                        // source address has to match.
                        sjudge = true;
                    }
                }

                // フィルタ宛先IPが指定されているか？
                if (data.dst.IndexOf('/') > 0)
                {
                    // IPとネットワークアドレスから所属可否を判定する
                    if (FstaffUtil.isIncludeNetworkByCIDR(logData.dst, data.dst))
                    {
                        // Destination containment is tested the same way as the source, with the
                        // record's dst address.
                        djudge = true;
                    }
                }
                else
                {
                    // ログが対象IPを含むなら
                    if (Regex.IsMatch(logData.dst, data.dst, RegexOptions.None))
                    {
                        // Anchored destination match on the converted value.
                        djudge = true;
                    }
                }

                // フィルタDenyの条件有効か？
                if (isDenyCon == false && data.action != null && data.action.Length > 0)
                {
                    // フィルタが「*」なら 設定値に関わらずマッチング OKとする
                    if (data.action == "*")
                    {
                        // An action of "*" accepts both allowed and denied records.
                        // convertJudgeWord copies the action unchanged, so this literal survives
                        // conversion.
                        ajudge = true;
                    }
                    else
                    {
                        // ログから所属条件文字列を構成する
                        string logAction = "";
                        // The record's allow or deny state is rendered as the text "Deny" or
                        // "Allow", so the action column has to match one of those words.
                        if (logData.isDeny)
                        {
                            // Deny records are rendered as "Deny", and every other record as
                            // "Allow". Only these two texts are ever matched against the action
                            // column.
                            logAction = "Deny";
                        }
                        else
                        {
                            logAction = "Allow";
                        }

                        // The action column is used as an unanchored pattern, so partial text such
                        // as "Den" also matches "Deny".
                        if (Regex.IsMatch(logAction, data.action, RegexOptions.None))
                        {
                            // Only reached in non-deny mode with a non-empty action. In every
                            // other case the action column is ignored.
                            ajudge = true;
                        }
                    }
                }
                else
                {
                    // 無視する場合・・・常に成功
                    ajudge = true;
                }

                // ユーザ評価結果判定
                if (bjudge && sjudge && djudge && ajudge)
                {
                    // フィルタルール「対象アイテム文字列」と条件Doの評価
                    if (data.active == "Do") // Do
                    {
                        // The comparison is exact and case-sensitive: "do" or "DO" would not count
                        // as a Do filter.
                        ret = true;
                    }

                    // 条件該当した
                    isFound = true;
                    // Stopping at the first match makes filter order significant: an earlier
                    // exclusion shadows a later "Do" filter for the same traffic.
                    break;
                }
            }
            return ret;
        }
        #endregion

        #region 共通判定メソッド
        /// <summary>
        /// Returns a new FilterData and does not modify the stored filter. Non-CIDR source and
        /// destination values, and any non-empty name, are turned into regexes anchored with ^ and
        /// $. A null source or destination and an empty name are passed through unchanged, and an
        /// empty or null action becomes "".
        /// </summary>
        public static FilterData convertJudgeWord(FilterData filterData)
        {
            // A fresh object, so each call to judgeByUserFilter rebuilds the regexes from the
            // stored filter without altering it.
            FilterData tempData = new FilterData();

            // ユーザフィルタ文字列(,で区切られた文字列)を正規表現に変換する
            if (filterData.src != null && filterData.src.IndexOf('/') < 0)
            {
                // A non-CIDR source becomes an anchored pattern, so a plain address matches only
                // the whole source field and not a longer address that contains it.
                tempData.src = "^" + FstaffUtil.convertIPToRegularExpression(filterData.src) + "$";
            }
            else
            {
                // Null sources and CIDR values pass through as they are. A CIDR value is later
                // tested by network containment instead of by regex.
                tempData.src = filterData.src;
            }
            if (filterData.dst != null && filterData.dst.IndexOf('/') < 0)
            {
                // Destination is converted by the same rule as the source.
                tempData.dst = "^" + FstaffUtil.convertIPToRegularExpression(filterData.dst) + "$";
            }
            else
            {
                // Null or CIDR destinations are kept unchanged for the containment test.
                tempData.dst = filterData.dst;
            }
            if (filterData.name != null && filterData.name.Length > 0)
            {
                // Names go through the same conversion as IP values, so the same comma-list and
                // wildcard syntax applies to names too.
                tempData.name = "^" + FstaffUtil.convertIPToRegularExpression(filterData.name) + "$";
            }
            else
            {
                // An empty or null name is kept as it is rather than anchored. An empty pattern
                // matches any text when used as a regex.
                tempData.name = filterData.name;
            }

            if (filterData.action != null && filterData.action.Length > 0)
            {
                // The action is copied without conversion, so its text is used directly as the
                // pattern against "Deny" or "Allow".
                tempData.action = filterData.action;
            }
            else
            {
                // Normalising a missing action to "" lets judgeByUserFilter treat it as "ignore
                // the action column".
                tempData.action = "";
            }
            // active is copied unchanged and later compared with "Do" exactly.
            tempData.active = filterData.active;

            // The caller gets a new FilterData with converted matching columns and the original
            // active value.
            return tempData;
        }
        #endregion
    }
}

/*
 * Turns one raw FortiGate log line into a LogFortigateData record and classifies it as normal
 * traffic, attack, virus, spam, web filter, DLP, application control, resource, link-down, login,
 * HA or similar types. The line is first indexed into a key-to-position dictionary by
 * makeIndexDict, and most field values are then read through getValueForFortigate with that
 * dictionary. After a date check, the presence of "devid=" past the start of the line picks one of
 * two detector chains, which read different key names (srcip/dstip/srcintf versus
 * src/dst/src_int). In each chain, securityType is set to Other, and each later detector runs only
 * while it is still Other, so the first detector that matches decides the type. Patterns come from
 * logOption.logJudgeWords.FG, and helpers such as fortigateImpl, extractString and getTimes fill
 * the remaining fields.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    /// <summary>
    /// Log解析処理を実装する
    /// </summary>
    public partial class LogAnalyzeUtil
    {
        /// <summary>
        /// Returns null when the date check fails. In the non-devid chain it also returns null when
        /// a traffic, attack, virus, spam, web filter, DLP or application control line lacks that
        /// detector's required values. In the devid chain, a line that no detector recognises comes
        /// back with securityType Other instead of null. One record is built in place and returned,
        /// so fields filled by an early step stay set when a later step reclassifies the line.
        /// </summary>
        public LogBaseData analyzeRecordFortigate(string line, LogAnalyzeOption logOption, FirewallData firewallData)
        {
            // 【処理概要】1行のログを読む
            //  Entry
            //    line：解析対象のログ
            //    logOption：解析オプション
            //    firewallData：ファイヤーウォール情報
            //  Exit
            //    解析結果のレコード
            //    null: 対象外またはエラーにより解析中断

            string date = "";
            string time = "";
            LogFortigateData nowRecord = new LogFortigateData();
            // nowRecord is the single record every step writes into. judge is taken from the
            // option's judge words, so all pattern lookups below read nowRecord.judge.FG.
            nowRecord.judge = logOption.logJudgeWords;
            nowRecord.record = line;
            // Only the attack and application-control paths overwrite times from a count field.
            // The virus and DLP paths of the non-devid chain set it back to 1 explicitly.
            nowRecord.times = 1;     // 件数(デフォは 1 の前提 #940)
            // attackStatus starts as Other. Attack and DLP detectors replace it with Detection or
            // Prevention, and the virus paths set it to Other again.
            nowRecord.attackStatus = LogBaseData.ATTACK_STATUS.Other;

            // 各項目のIndexを格納する辞書
            Dictionary<string, int> indexDict = new Dictionary<string, int>();
            // makeIndexDict receives indexDict by ref and is called once here, before any
            // getValueForFortigate call that reads from the dictionary.
            this.makeIndexDict(line, firewallData, ref indexDict);

            // type and subtype are read once here and shared by the detectors below. Some
            // detectors in the non-devid chain re-read subtype or status into these same
            // variables.
            string type = this.getValueForFortigate("type", line, indexDict);
            string subtype = this.getValueForFortigate("subtype", line, indexDict);
            // The raw IndexOf result, not the dictionary, decides the branch at the devid check.
            // It is -1 when the key is absent and 0 when the line starts with it, and both values
            // send the line to the else chain.
            int devidIdx = line.IndexOf("devid=");    // keyが「devid=」という仕様で決め打ちで記述
            // date and time are joined with a single space for isDateValid. If the check fails,
            // the line is discarded before any classification.
            date = this.getValueForFortigate("date", line, indexDict);
            time = this.getValueForFortigate("time", line, indexDict);

            // 日付整合チェック
            if (nowRecord.isDateValid(date + " " + time, true) == false)
            {
                // 日付整合エラー											
                return null;
            }

            // When the isDateOnly member is set, only the date screening is wanted. The record is
            // returned with the defaults set above and no securityType decision.
            if (isDateOnly == true)
            {
                // 日付のみ判定を行う
                return nowRecord;
            }

            // utmaction, status and action are read once for the devid chain. An empty utmaction
            // separates the plain traffic cases (first and third blocks) from the UTM cases
            // (second and fourth blocks).
            string utmaction = this.getValueForFortigate("utmaction", line, indexDict);
            string status = this.getValueForFortigate("status", line, indexDict);
            string action = this.getValueForFortigate("action", line, indexDict);

            // Detector chain for lines that contain devid= after position 0. The four breakFlag
            // blocks below all require the normal traffic type and the forward subtype, and they
            // differ in utmaction and status/action. Only the first one that matches runs, and
            // each ends with securityType Normal.
            if (devidIdx > 0)
            {
                // breakFlag is set by whichever of the four traffic blocks runs, so the later ones
                // are skipped. There is no loop; the flag only chains the if blocks.
                bool breakFlag = false;


                // Allowed plain traffic: type and subtype match, utmaction is empty, and the
                // nested test requires status or action to match the normal pattern. If the nested
                // test fails, the flag stays false and the third block tests the same line for a
                // deny status.
                if ((!breakFlag)
                    && (this.isMatchIcmp(type, 0, nowRecord.judge.FG.FORTIGATE_NORMAL_TYPE_REG))
                    && (this.isMatchIcmp(subtype, 0, nowRecord.judge.FG.FORTIGATE_SUBTYPE_FORWARD_ICMP_REG))
                    && (utmaction.Length == 0))
                {
                    if ((this.isMatchIcmp(status, 0, nowRecord.judge.FG.FORTIGATE_NORMAL_STATUS_VALUE_ICMP_REG))
                    || (this.isMatchIcmp(action, 0, nowRecord.judge.FG.FORTIGATE_NORMAL_STATUS_VALUE_ICMP_REG)))
                    {
                        // 標準判定Ⅰ(UTMは空で、status or action が標準のパターン)
                        nowRecord.isDeny = false;       // 標準は必ず許可
                        bool vpnflag = false;

                        // VPN使用時から通常に処理した
                        string vpn = this.getValueForFortigate("vpn", line, indexDict);
                        // vpnflag is true only when a vpn value is present and does not equal
                        // FORTIGATE_VPN_NA_ICMP_OR. An empty vpn field, or one equal to that word,
                        // gives false.
                        if (vpn.Length > 0 && (isEqualIcmp(vpn, 0, logOption.logJudgeWords.FG.FORTIGATE_VPN_NA_ICMP_OR) == false))
                        {
                            vpnflag = true;
                        }

                        // isDeny is assigned before this call in every traffic block, so the
                        // allow/deny value is already in place when fortigateImpl runs with the
                        // shared indexDict.
                        this.fortigateImpl(line, logOption, firewallData, indexDict,
        nowRecord, vpnflag);

                        // アプリケーション制御
                        nowRecord.appName = this.getValueForFortigate("app", line, indexDict);
                        nowRecord.appCategory = this.getValueForFortigate("appcat", line, indexDict);
                        // Application fields are kept only when both app and appcat are non-empty.
                        // In that case the group lists are computed from firewallData and
                        // logRegexData and the risk is converted. If either is empty, both are
                        // cleared to string.Empty, so a name is never kept without a category.
                        if ((nowRecord.appName.Length > 0) && (nowRecord.appCategory.Length > 0))
                        {
                            // getAppGroupList takes isDeny, so it must run after isDeny is set at
                            // the top of the block.
                            nowRecord.appGroupList = nowRecord.getAppGroupList(firewallData, nowRecord.isDeny, logRegexData);

                            nowRecord.appOcrGroupList = nowRecord.getAppOcrGroupList(firewallData, logRegexData);

                            // apprisk is read raw and then replaced in place by its converted
                            // form; convertFGAppRisk sees only the raw text.
                            nowRecord.appRisk = this.getValueForFortigate("apprisk", line, indexDict);                        //（#4388 対応）
                            nowRecord.appRisk = nowRecord.convertFGAppRisk(nowRecord.appRisk);
                        }
                        else
                        {
                            nowRecord.appName = string.Empty;
                            nowRecord.appCategory = string.Empty;
                        }

                        // 処理分類種別の決定
                        nowRecord.securityType = LogBaseData.SECURITY.Normal;

                        // ループ終了
                        breakFlag = true;
                    }
                }

                // 詳細判定Spam検討
                if ((!breakFlag)
                    && (this.isMatchIcmp(type, 0, nowRecord.judge.FG.FORTIGATE_NORMAL_TYPE_REG))
                    && (this.isMatchIcmp(subtype, 0, nowRecord.judge.FG.FORTIGATE_SUBTYPE_FORWARD_ICMP_REG))
                    && (this.isMatchIcmp(utmaction, 0, nowRecord.judge.FG.FORTIGATE_NORMAL_UTMACTION_VALUE_ICMP_REG)))
                {

                    // UTM-accepted traffic is reached only when the first block did not run and
                    // utmaction matches the normal UTM pattern. The record is always marked
                    // allowed here.
                    nowRecord.isDeny = false;       // 標準は必ず許可

                    bool vpnflag = false;

                    // VPN使用時から通常に処理した
                    string vpn = this.getValueForFortigate("vpn", line, indexDict);
                    if (vpn.Length > 0 && (isEqualIcmp(vpn, 0, logOption.logJudgeWords.FG.FORTIGATE_VPN_NA_ICMP_OR) == false))
                    {
                        vpnflag = true;
                    }

                    fortigateImpl(line, logOption, firewallData, indexDict,
                        nowRecord, vpnflag);


                    // アプリケーション制御
                    nowRecord.appName = this.getValueForFortigate("app", line, indexDict);
                    nowRecord.appCategory = this.getValueForFortigate("appcat", line, indexDict);
                    if ((nowRecord.appName.Length > 0) && (nowRecord.appCategory.Length > 0))
                    {
                        nowRecord.appGroupList = nowRecord.getAppGroupList(firewallData, nowRecord.isDeny, logRegexData);

                        nowRecord.appOcrGroupList = nowRecord.getAppOcrGroupList(firewallData, logRegexData);

                        nowRecord.appRisk = this.getValueForFortigate("apprisk", line, indexDict);                        //（#4388 対応）
                        nowRecord.appRisk = nowRecord.convertFGAppRisk(nowRecord.appRisk);
                    }
                    else
                    {
                        nowRecord.appName = string.Empty;
                        nowRecord.appCategory = string.Empty;
                    }

                    // #905 Spam判定
                    // 対象はtypeが traffic, subtype が forwardかつ、utmeventに/antispam/が含み、かつspamcountが1以上でsrcipが含まれている場合
                    string utmevent = this.getValueForFortigate("utmevent", line, indexDict);
                    string srcip = this.getValueForFortigate("srcip", line, indexDict);
                    // Spam details are added on top of the Normal classification when all four
                    // tests pass. utmevent must match the antispam pattern, spamcount must be at
                    // least 1 after getStringInt, srcip must be non-empty, and action must not
                    // match the excluded action pattern. For example, spamcount "0" or an empty
                    // srcip leaves spamFrom and spamMail untouched.
                    if ((this.isMatchIcmp(utmevent, 0, nowRecord.judge.FG.FORTIGATE_SPAM_UTMEVENT_ICMP_REG))
                    && (this.getStringInt(this.getValueForFortigate("spamcount", line, indexDict)) >= 1)
                        && (srcip.Length > 0)
                    && (this.isMatchIcmp(action, 0, nowRecord.judge.FG.FORTIGATE_SPAM_ACTION_NOT_ICMP_REG) == false))
                    {
                        // 追加情報
                        string service = this.getValueForFortigate("service", line, indexDict);                // 外を向いているデータチェックのために算出しておく(#515)
                        // The service pattern decides whose address is the spam origin: a match
                        // takes srcip, anything else takes dstip. An empty result becomes
                        // WORD_UNKNOWN.
                        if (this.isMatchIcmp(service, 0, nowRecord.judge.FG.FORTIGATE_SPAM_SERVICE_SRC_ICMP_REG))
                        {
                            // srcから
                            nowRecord.spamFrom = srcip;
                        }
                        else
                        {
                            nowRecord.spamFrom = this.getValueForFortigate("dstip", line, indexDict);
                        }

                        if ((nowRecord.spamFrom == null) || (nowRecord.spamFrom.Length == 0))
                        {
                            nowRecord.spamFrom = FstaffMLStatic.MW.WORD_UNKNOWN;
                        }

                        // The sender address prefers the from field and falls back to sender only
                        // when from is empty. If both are empty, WORD_UNKNOWN is stored.
                        nowRecord.spamMail = this.getValueForFortigate("from", line, indexDict);

                        if (nowRecord.spamMail.Length == 0)
                        {
                            nowRecord.spamMail = this.getValueForFortigate("sender", line, indexDict);
                        }

                        if ((nowRecord.spamMail == null) || (nowRecord.spamMail.Length == 0))
                        {
                            nowRecord.spamMail = FstaffMLStatic.MW.WORD_UNKNOWN;
                        }
                    }

                    // 処理分類種別の決定
                    nowRecord.securityType = LogBaseData.SECURITY.Normal;

                    // ループ終了
                    breakFlag = true;
                }

                // 詳細判定Unknown検討
                if ((!breakFlag)
                    && (this.isMatchIcmp(type, 0, nowRecord.judge.FG.FORTIGATE_NORMAL_TYPE_REG))
                    && (this.isMatchIcmp(subtype, 0, nowRecord.judge.FG.FORTIGATE_SUBTYPE_FORWARD_ICMP_REG))
                    && (utmaction.Length == 0))
                {
                    // Denied plain traffic: same preconditions as the first block, but status or
                    // action must match the deny pattern. fortigateImpl gets vpnflag false here.
                    if ((this.isMatchIcmp(status, 0, nowRecord.judge.FG.FORTIGATE_DENY_STATUS_VALUE_ICMP_REG))
                    || (this.isMatchIcmp(action, 0, nowRecord.judge.FG.FORTIGATE_DENY_STATUS_VALUE_ICMP_REG)))
                    {
                        // 標準判定II(UTMは空で、status or action が遮断のパターン)
                        nowRecord.isDeny = true;        // 遮断のため必ず拒否になる

                        this.fortigateImpl(line, logOption, firewallData, indexDict,
                            nowRecord, false);  //遮断時VPNの考慮なし（暫定）

                        // アプリケーション制御
                        nowRecord.appName = this.getValueForFortigate("app", line, indexDict);
                        nowRecord.appCategory = this.getValueForFortigate("appcat", line, indexDict);
                        if ((nowRecord.appName.Length > 0) && (nowRecord.appCategory.Length > 0))
                        {
                            nowRecord.appGroupList = nowRecord.getAppGroupList(firewallData, nowRecord.isDeny, logRegexData);

                            nowRecord.appOcrGroupList = nowRecord.getAppOcrGroupList(firewallData, logRegexData);

                            nowRecord.appRisk = this.getValueForFortigate("apprisk", line, indexDict);                        //（#4388 対応）
                            nowRecord.appRisk = nowRecord.convertFGAppRisk(nowRecord.appRisk);
                        }
                        else
                        {
                            nowRecord.appName = string.Empty;
                            nowRecord.appCategory = string.Empty;
                        }

                        // 処理分類種別の決定
                        nowRecord.securityType = LogBaseData.SECURITY.Normal;

                        // ループ終了
                        breakFlag = true;
                    }
                }

                // 詳細判定Unknown検討
                if ((!breakFlag)
                 && (this.isMatchIcmp(type, 0, nowRecord.judge.FG.FORTIGATE_NORMAL_TYPE_REG))
                 && (this.isMatchIcmp(subtype, 0, nowRecord.judge.FG.FORTIGATE_SUBTYPE_FORWARD_ICMP_REG))
                 && (this.isMatchIcmp(utmaction, 0, nowRecord.judge.FG.FORTIGATE_DENY_UTMACTION_VALUE_ICMP_REG)))
                {
                    // 標準判定II(utmactionでblockされている)
                    nowRecord.isDeny = true;        // 遮断のため必ず拒否になる

                    // UTM-blocked traffic: utmaction matches the deny pattern and the record is
                    // marked denied. After the common fields, the block also looks for spam and
                    // virus details, and securityType still ends as Normal.
                    this.fortigateImpl(line, logOption, firewallData, indexDict,
        nowRecord, false);  //遮断時VPNの考慮なし（暫定）

                    // アプリケーション制御
                    nowRecord.appName = this.getValueForFortigate("app", line, indexDict);
                    nowRecord.appCategory = this.getValueForFortigate("appcat", line, indexDict);
                    if ((nowRecord.appName.Length > 0) && (nowRecord.appCategory.Length > 0))
                    {
                        nowRecord.appGroupList = nowRecord.getAppGroupList(firewallData, nowRecord.isDeny, logRegexData);

                        nowRecord.appOcrGroupList = nowRecord.getAppOcrGroupList(firewallData, logRegexData);

                        nowRecord.appRisk = this.getValueForFortigate("apprisk", line, indexDict);                        //（#4388 対応）
                        nowRecord.appRisk = nowRecord.convertFGAppRisk(nowRecord.appRisk);
                    }
                    else
                    {
                        nowRecord.appName = string.Empty;
                        nowRecord.appCategory = string.Empty;
                    }

                    // #905 Spam判定
                    // 対象はtypeが traffic, subtype が forwardかつ、utmeventに/antispam/が含み、かつspamcountが1以上でsrcipが含まれている場合
                    string utmevent = this.getValueForFortigate("utmevent", line, indexDict);
                    string srcip = this.getValueForFortigate("srcip", line, indexDict);
                    // This spam test differs from the one in the UTM-accepted block. It enters
                    // when either the utmevent pattern matches or spamcount is at least 1, then
                    // separately requires a non-empty srcip and an action outside the excluded
                    // pattern. For example, a non-matching utmevent with spamcount "2" and srcip
                    // set still fills spamFrom and spamMail.
                    if (this.isMatchIcmp(utmevent, 0, nowRecord.judge.FG.FORTIGATE_SPAM_UTMEVENT_ICMP_REG)
                    || this.getStringInt(this.getValueForFortigate("spamcount", line, indexDict)) >= 1)
                    {
                        if (((srcip.Length > 0))
                        && (this.isMatchIcmp(action, 0, nowRecord.judge.FG.FORTIGATE_SPAM_ACTION_NOT_ICMP_REG) == false))
                        {
                            // 追加情報
                            string service = this.getValueForFortigate("service", line, indexDict);                // 外を向いているデータチェックのために算出しておく(#515)
                            if (this.isMatchIcmp(service, 0, nowRecord.judge.FG.FORTIGATE_SPAM_SERVICE_SRC_ICMP_REG))
                            {
                                // srcから
                                nowRecord.spamFrom = srcip;
                            }
                            else
                            {
                                nowRecord.spamFrom = this.getValueForFortigate("dstip", line, indexDict);
                            }

                            if ((nowRecord.spamFrom == null) || (nowRecord.spamFrom.Length == 0))
                            {
                                nowRecord.spamFrom = FstaffMLStatic.MW.WORD_UNKNOWN;
                            }

                            nowRecord.spamMail = this.getValueForFortigate("from", line, indexDict);

                            if (nowRecord.spamMail.Length == 0)
                            {
                                nowRecord.spamMail = this.getValueForFortigate("sender", line, indexDict);
                            }

                            if ((nowRecord.spamMail == null) || (nowRecord.spamMail.Length == 0))
                            {
                                nowRecord.spamMail = FstaffMLStatic.MW.WORD_UNKNOWN;
                            }
                        }
                    }

                    // ウィルス判定
                    // 対象はtypeが traffic, subtype が forwardかつ、utmeventに/antivirus/が含まれ、かつvirusが含まれている場合
                    string virus = this.getValueForFortigate("virus", line, indexDict);
                    // The virus name is recorded only when utmevent matches the virus pattern and
                    // the virus field is non-empty. attackStatus stays Other and securityType
                    // stays Normal, so such lines never reach the Virus detector further down.
                    if ((this.isMatchIcmp(utmevent, 0, nowRecord.judge.FG.FORTIGATE_VIRUS_UTMEVENT_ICMP_REG))
                    && (virus.Length > 0))
                    {
                        nowRecord.virus = virus;
                        nowRecord.attackStatus = LogBaseData.ATTACK_STATUS.Other;
                    }

                    // 処理分類種別の決定
                    nowRecord.securityType = LogBaseData.SECURITY.Normal;

                    // ループ終了
                    breakFlag = true;
                }

                // 処理分類種別の決定(FortiGateの場合は、14個ある各行でbreakできれば)
                if (nowRecord.securityType != LogBaseData.SECURITY.Normal)
                {
                    // Any line that none of the four traffic blocks claimed becomes Other here,
                    // whatever securityType it started with. Each detector below runs only while
                    // the type is still Other, so their order sets the priority: attack, virus,
                    // spam, web block, web pass, ping, connection, link down, resource, login
                    // success, login failure, application deny.
                    nowRecord.securityType = LogBaseData.SECURITY.Other;
                }

                // 攻撃検知判定
                if (nowRecord.securityType == LogBaseData.SECURITY.Other)
                {
                    // Two attack patterns are accepted, and both also need srcip and dstip. The
                    // first needs the P1 type and subtype plus either attackname or attack,
                    // preferring attackname. The second needs the P2 type and subtype and takes
                    // attack only. For example, a P1 line with empty attackname and a set attack
                    // field stores the attack value.
                    string attackname = this.getValueForFortigate("attackname", line, indexDict);                // attack名がない場合がある
                    string attack2 = this.getValueForFortigate("attack", line, indexDict);                // attack有り、attackname無しのパターンがあるため
                    string srcip = this.getValueForFortigate("srcip", line, indexDict);
                    string dstip = this.getValueForFortigate("dstip", line, indexDict);
                    bool getAttackInfo = false;
                    if ((this.isMatchIcmp(type, 0, nowRecord.judge.FG.FORTIGATE_ATTACK5X_TYPE_P1_ICMP_REG))
                        && (this.isMatchIcmp(subtype, 0, nowRecord.judge.FG.FORTIGATE_ATTACK5X_SUBTYPE_P1_ICMP_REG))
                        && ((attackname.Length > 0) || (attack2.Length > 0))
                        && (srcip.Length > 0)
                        && (dstip.Length > 0))
                    {
                        getAttackInfo = true;
                        nowRecord.attack = attackname;
                        if (nowRecord.attack.Length == 0)
                        {
                            nowRecord.attack = attack2;
                        }
                    }
                    else if ((this.isMatchIcmp(type, 0, nowRecord.judge.FG.FORTIGATE_ATTACK5X_TYPE_P2_ICMP_REG))
                        && (this.isMatchIcmp(subtype, 0, nowRecord.judge.FG.FORTIGATE_ATTACK5X_SUBTYPE_P2_ICMP_REG))
                        && (attack2.Length > 0)
                        && (srcip.Length > 0)
                        && (dstip.Length > 0))
                    {
                        getAttackInfo = true;
                        nowRecord.attack = attack2;
                    }

                    // Attack records get source and destination, severity text with its derived
                    // severity and severityNum (severityNum also uses firewallData.fwType), the
                    // attack direction, and the occurrence count.
                    if (getAttackInfo == true)
                    {
                        // 処理分類種別の決定
                        nowRecord.securityType = LogBaseData.SECURITY.Attack;

                        // 追加情報
                        nowRecord.src = srcip;
                        nowRecord.dst = dstip;

                        // 危険度
                        nowRecord.severityStr = this.getValueForFortigate("severity", line, indexDict);
                        // getSeverity takes no argument, so severityStr must be assigned on the
                        // line above first.
                        nowRecord.severity = nowRecord.getSeverity();
                        nowRecord.severityNum = nowRecord.getSeverityNum(firewallData.fwType, nowRecord.severityStr);

                        // direction
                        nowRecord.setDirection(LogBaseData.DIRECTION_TYPE.FOR_ATTACK, firewallData, false);

                        // 攻撃回数
                        string count = this.getValueForFortigate("count", line, indexDict);
                        // count is converted by getTimes and replaces the default of 1 set at the
                        // start.
                        nowRecord.times = this.getTimes(count);

                        // Prevention is chosen when status or action matches the prevention
                        // pattern. Every other attack line, including one with both fields empty,
                        // is recorded as Detection.
                        if ((this.isMatchIcmp(status, 0, nowRecord.judge.FG.FORTIGATE_ATTACK5X_PREVENTION_ICMP_REG))
                          || (this.isMatchIcmp(action, 0, nowRecord.judge.FG.FORTIGATE_ATTACK5X_PREVENTION_ICMP_REG)))
                        {
                            nowRecord.attackStatus = LogBaseData.ATTACK_STATUS.Prevention;
                        }
                        else
                        {
                            nowRecord.attackStatus = LogBaseData.ATTACK_STATUS.Detection;
                        }

                        // 動作設定
                        nowRecord.action = status;
                        // The displayed action prefers status, falls back to action, and ends at
                        // WORD_UNKNOWN. For example, an empty status with action set gives the
                        // action value.
                        if (nowRecord.action.Length == 0)
                        {
                            nowRecord.action = action;
                        }
                        if ((nowRecord.action == null) || (nowRecord.action.Length == 0))
                        {
                            nowRecord.action = FstaffMLStatic.MW.WORD_UNKNOWN;
                        }
                    }
                }

                // ウィルス検知判定
                if (nowRecord.securityType == LogBaseData.SECURITY.Other)
                {
                    // Virus log lines need the virus type and subtype and a non-empty virus field.
                    // A missing srcip or dstip does not reject the line; each becomes
                    // WORD_UNKNOWN.
                    string virus = this.getValueForFortigate("virus", line, indexDict);
                    if ((this.isMatchIcmp(type, 0, nowRecord.judge.FG.FORTIGATE_VIRUS5X_TYPE_ICMP_REG))
                    && (this.isMatchIcmp(subtype, 0, nowRecord.judge.FG.FORTIGATE_VIRUS5X_SUBTYPE_ICMP_REG))
                    && (virus.Length > 0))
                    {
                        // 処理分類種別の決定
                        nowRecord.securityType = LogBaseData.SECURITY.Virus;

                        // 追加情報
                        nowRecord.virus = virus;

                        nowRecord.src = this.getValueForFortigate("srcip", line, indexDict);
                        if ((nowRecord.src == null) || (nowRecord.src.Length == 0))
                        {
                            nowRecord.src = FstaffMLStatic.MW.WORD_UNKNOWN;
                        }

                        nowRecord.dst = this.getValueForFortigate("dstip", line, indexDict);
                        if ((nowRecord.dst == null) || (nowRecord.dst.Length == 0))
                        {
                            nowRecord.dst = FstaffMLStatic.MW.WORD_UNKNOWN;
                        }

                        // direction
                        nowRecord.setDirection(LogBaseData.DIRECTION_TYPE.FOR_ATTACK, firewallData, false);
                    }
                }

                // Spam検知判定
                if (nowRecord.securityType == LogBaseData.SECURITY.Other)
                {
                    // Spam log lines need the spam type and subtype, a non-empty srcip, and an
                    // action outside the excluded pattern. Origin and mail address are then
                    // resolved by the same service/from/sender rules as in the traffic blocks.
                    string srcip = this.getValueForFortigate("srcip", line, indexDict);
                    if ((this.isMatchIcmp(type, 0, nowRecord.judge.FG.FORTIGATE_SPAM5X_TYPE_ICMP_REG))
                    && (this.isMatchIcmp(subtype, 0, nowRecord.judge.FG.FORTIGATE_SPAM5X_SUBTYPE_ICMP_REG))
                    && (srcip.Length > 0)
                    && (this.isMatchIcmp(action, 0, nowRecord.judge.FG.FORTIGATE_SPAM_ACTION_NOT_ICMP_REG) == false))
                    {
                        // 処理分類種別の決定
                        nowRecord.securityType = LogBaseData.SECURITY.Spam;

                        // 追加情報
                        string service = this.getValueForFortigate("service", line, indexDict);                // 外を向いているデータチェックのために算出しておく(#515)
                        if (this.isMatchIcmp(service, 0, nowRecord.judge.FG.FORTIGATE_SPAM_SERVICE_SRC_ICMP_REG))
                        {
                            // srcから
                            nowRecord.spamFrom = srcip;
                        }
                        else
                        {
                            nowRecord.spamFrom = this.getValueForFortigate("dstip", line, indexDict);
                        }

                        if ((nowRecord.spamFrom == null) || (nowRecord.spamFrom.Length == 0))
                        {
                            nowRecord.spamFrom = FstaffMLStatic.MW.WORD_UNKNOWN;
                        }

                        nowRecord.spamMail = this.getValueForFortigate("from", line, indexDict);

                        if (nowRecord.spamMail.Length == 0)
                        {
                            nowRecord.spamMail = this.getValueForFortigate("sender", line, indexDict);
                        }

                        if ((nowRecord.spamMail == null) || (nowRecord.spamMail.Length == 0))
                        {
                            nowRecord.spamMail = FstaffMLStatic.MW.WORD_UNKNOWN;
                        }
                    }
                }

                // Webフィルタ検知判定
                if (nowRecord.securityType == LogBaseData.SECURITY.Other)
                {
                    // Blocked web access: type, subtype and eventtype must match the web filter
                    // block patterns, and either action or status must match the block action
                    // pattern. A line that passes the first three tests but fails the fourth stays
                    // Other and is tested next as a pass.
                    string eventtype = this.getValueForFortigate("eventtype", line, indexDict);
                    if ((this.isMatchIcmp(type, 0, nowRecord.judge.FG.FORTIGATE_WEBF5X_TYPE_ICMP_REG))
                    && (this.isMatchIcmp(subtype, 0, nowRecord.judge.FG.FORTIGATE_WEBF5X_SUBTYPE_ICMP_REG))
                    && (this.isMatchIcmp(eventtype, 0, nowRecord.judge.FG.FORTIGATE_WEBF5X_EVENTTYPE_BLOCK_ICMP_REG)))
                    {
                        if ((this.isMatchIcmp(action, 0, nowRecord.judge.FG.FORTIGATE_WEBF5X_ACTION_BLOCK_ICMP_REG))
                          || (this.isMatchIcmp(status, 0, nowRecord.judge.FG.FORTIGATE_WEBF5X_ACTION_BLOCK_ICMP_REG)))
                        {
                            // 接続拒否された
                            nowRecord.securityType = LogBaseData.SECURITY.WebFilter;

                            // 追加情報
                            nowRecord.webFrom = this.getValueForFortigate("srcip", line, indexDict);
                            if ((nowRecord.webFrom == null) || (nowRecord.webFrom.Length == 0))
                            {
                                nowRecord.webFrom = FstaffMLStatic.MW.WORD_UNKNOWN;
                            }
                            // getLogDataWebDomainFortiGate takes the record as well as the line
                            // and dictionary. Its result falls back to WORD_UNKNOWN when empty, as
                            // do webFrom and webCategory.
                            nowRecord.webDomain = this.getLogDataWebDomainFortiGate(line, indexDict, nowRecord);
                            if ((nowRecord.webDomain == null) || (nowRecord.webDomain.Length == 0))
                            {
                                nowRecord.webDomain = FstaffMLStatic.MW.WORD_UNKNOWN;
                            }
                            nowRecord.webCategory = this.getValueForFortigate("catdesc", line, indexDict);
                            if ((nowRecord.webCategory == null) || (nowRecord.webCategory.Length == 0))
                            {
                                nowRecord.webCategory = FstaffMLStatic.MW.WORD_UNKNOWN;
                            }
                        }
                    }
                }

                // Webフィルタ検知判定
                if (nowRecord.securityType == LogBaseData.SECURITY.Other)
                {
                    string eventtype = this.getValueForFortigate("eventtype", line, indexDict);

                    // webFilterPassFlag is set either by the PASS1 eventtype alone, or by the
                    // PASS2 eventtype when action or status also matches the PASS2 action pattern.
                    // For example, a PASS2 line whose action and status both fail the pattern
                    // stays Other.
                    bool webFilterPassFlag = false;

                    if ((this.isMatchIcmp(type, 0, nowRecord.judge.FG.FORTIGATE_WEBF5X_TYPE_ICMP_REG))
                         && (this.isMatchIcmp(subtype, 0, nowRecord.judge.FG.FORTIGATE_WEBF5X_SUBTYPE_ICMP_REG))
                        && (this.isMatchIcmp(eventtype, 0, nowRecord.judge.FG.FORTIGATE_WEBF5X_EVENTTYPE_PASS1_ICMP_REG)))
                    {
                        webFilterPassFlag = true;
                    }
                    else if ((this.isMatchIcmp(type, 0, nowRecord.judge.FG.FORTIGATE_WEBF5X_TYPE_ICMP_REG))
                         && (this.isMatchIcmp(subtype, 0, nowRecord.judge.FG.FORTIGATE_WEBF5X_SUBTYPE_ICMP_REG))
                        && (this.isMatchIcmp(eventtype, 0, nowRecord.judge.FG.FORTIGATE_WEBF5X_EVENTTYPE_PASS2_ICMP_REG)))
                    {
                        if ((this.isMatchIcmp(action, 0, nowRecord.judge.FG.FORTIGATE_WEBF5X_ACTION_PASS2_ICMP_REG))
                         || (this.isMatchIcmp(status, 0, nowRecord.judge.FG.FORTIGATE_WEBF5X_ACTION_PASS2_ICMP_REG)))
                        {
                            webFilterPassFlag = true;
                        }
                    }

                    // Pass records are filled with the same three fields as the block case, taking
                    // the category from catdesc.
                    if (webFilterPassFlag == true)
                    {
                        // 正常な接続だがWebフィルタで検知
                        nowRecord.securityType = LogBaseData.SECURITY.WebFilterPass;

                        // 追加情報
                        nowRecord.webFrom = this.getValueForFortigate("srcip", line, indexDict);
                        if ((nowRecord.webFrom == null) || (nowRecord.webFrom.Length == 0))
                        {
                            nowRecord.webFrom = FstaffMLStatic.MW.WORD_UNKNOWN;
                        }
                        nowRecord.webDomain = this.getLogDataWebDomainFortiGate(line, indexDict, nowRecord);
                        if ((nowRecord.webDomain == null) || (nowRecord.webDomain.Length == 0))
                        {
                            nowRecord.webDomain = FstaffMLStatic.MW.WORD_UNKNOWN;
                        }
                        nowRecord.webCategory = this.getValueForFortigate("catdesc", line, indexDict);
                        if ((nowRecord.webCategory == null) || (nowRecord.webCategory.Length == 0))
                        {
                            nowRecord.webCategory = FstaffMLStatic.MW.WORD_UNKNOWN;
                        }
                    }
                }

                // ping fail
                if ((nowRecord.securityType == LogBaseData.SECURITY.Other)
                    && (this.isMatchIcmp(type, 0, "FIREWALLstaff_ping")))
                {
                    // The literal type value FIREWALLstaff_ping marks a ping failure line; no
                    // other fields are extracted for it.
                    nowRecord.securityType = LogBaseData.SECURITY.PingFail;
                }

                // 接続拒否検知判定
                if ((nowRecord.securityType == LogBaseData.SECURITY.Other)
                    && (this.isMatchIcmp(type, 0, "FIREWALLstaff_connection")))
                {
                    // Lines of type FIREWALLstaff_connection are connection failures. The group
                    // name is read from the Fstaff_conGroupName key, with WORD_UNKNOWN when
                    // absent.
                    nowRecord.securityType = LogBaseData.SECURITY.ConnectionFail;

                    // 追加情報
                    nowRecord.conWatchGroup = this.getValueForFortigate("Fstaff_conGroupName", line, indexDict);
                    if ((nowRecord.conWatchGroup == null) || (nowRecord.conWatchGroup.Length == 0))
                    {
                        nowRecord.conWatchGroup = FstaffMLStatic.MW.WORD_UNKNOWN;
                    }
                }

                // リンクダウン判定
                if ((nowRecord.securityType == LogBaseData.SECURITY.Other)
                    && (this.isMatchIcmp(type, 0, nowRecord.judge.FG.FORTIGATE_RESOURCE_TYPE_REG))
                    && (this.isMatchIcmp(subtype, 0, nowRecord.judge.FG.FORTIGATE_SUBTYPE_SYSTEM_ICMP_REG)))
                {
                    // Link down needs the resource type and system subtype, then action and status
                    // matching the link-down patterns. The interface name is cut out of msg by
                    // extractString between the configured start and end markers.
                    string fgAction = this.getValueForFortigate("action", line, indexDict);
                    string fgStatus = this.getValueForFortigate("status", line, indexDict);

                    if ((this.isMatchIcmp(fgAction, 0, nowRecord.judge.FG.FORTIGATE_LINKDOWN_ACTION_REG))
                        && (this.isMatchIcmp(fgStatus, 0, nowRecord.judge.FG.FORTIGATE_LINKDOWN_STATUS_REG_ICMP)))
                    {
                        // リンクダウンOk
                        nowRecord.securityType = LogBaseData.SECURITY.LinkDown;

                        // 追加情報
                        string fgMsg = this.getValueForFortigate("msg", line, indexDict);
                        nowRecord.linkDownIFName = this.extractString(fgMsg, 0, nowRecord.judge.FG.FORTIGATE_LINKDOWN_IF_START_IDX_OR, nowRecord.judge.FG.FORTIGATE_LINKDOWN_IF_END_IDX_OR);
                        if ((nowRecord.linkDownIFName == null) || (nowRecord.linkDownIFName.Length == 0))
                        {
                            nowRecord.linkDownIFName = FstaffMLStatic.MW.WORD_UNKNOWN;
                        }
                    }
                }

                // リソース取得(汎用のリソース不足検知をするルールには関わらないので
                // fstaff_common.outに記載はない
                if ((nowRecord.securityType == LogBaseData.SECURITY.Other)
                    && (this.isMatchIcmp(type, 0, nowRecord.judge.FG.FORTIGATE_RESOURCE_TYPE_REG))
                    && (this.isMatchIcmp(subtype, 0, nowRecord.judge.FG.FORTIGATE_SUBTYPE_SYSTEM_ICMP_REG)))
                {
                    // This block tests the same type and subtype as the link-down check and runs
                    // only when that check did not match, so a link-down line never gets resource
                    // flags. The action must also match the resource pattern.
                    string fgAction = this.getValueForFortigate("action", line, indexDict);

                    if (this.isMatchIcmp(fgAction, 0, nowRecord.judge.FG.FORTIGATE_RESOURCE_ACTION_ICMP_REG))
                    {
                        string fgCpu = this.getValueForFortigate("cpu", line, indexDict);
                        string fgMem = this.getValueForFortigate("mem", line, indexDict);
                        string fgTotalSession = this.getValueForFortigate("totalsession", line, indexDict);

                        int resourceValue = 0;
                        // cpu, mem and totalsession are each compared against a notify threshold
                        // and a plain threshold from firewallData.ucWatchStateData, and each
                        // comparison sets its own flag. Comparisons are strictly greater-than, and
                        // a value that int.TryParse rejects sets nothing. For example, cpu "85"
                        // against a threshold of 80 sets the flag; cpu "80" does not.
                        if (int.TryParse(fgCpu, out resourceValue))
                        {
                            if (resourceValue > firewallData.ucWatchStateData.cpuThresholdForNotify)
                            {
                                nowRecord.isResourceCpuOverForNotify = true;
                            }
                        }

                        resourceValue = 0;
                        if (int.TryParse(fgMem, out resourceValue))
                        {
                            if (resourceValue > firewallData.ucWatchStateData.memThresholdForNotify)
                            {
                                nowRecord.isResourceMemOverForNotify = true;
                            }
                        }

                        resourceValue = 0;
                        if (int.TryParse(fgTotalSession, out resourceValue))
                        {
                            if (resourceValue > firewallData.ucWatchStateData.sesThresholdForNotify)
                            {
                                nowRecord.isResourceSesOverForNotify = true;
                            }
                        }

                        // #516 条件追加 
                        resourceValue = 0;
                        // The second set of comparisons repeats the same parses against the plain
                        // thresholds, so one value can set both its notify flag and its plain
                        // flag.
                        if (int.TryParse(fgCpu, out resourceValue))
                        {
                            if (resourceValue > firewallData.ucWatchStateData.cpuThreshold)
                            {
                                nowRecord.isResourceCpuOver = true;
                            }
                        }

                        resourceValue = 0;
                        if (int.TryParse(fgMem, out resourceValue))
                        {
                            if (resourceValue > firewallData.ucWatchStateData.memThreshold)
                            {
                                nowRecord.isResourceMemOver = true;
                            }
                        }

                        resourceValue = 0;
                        if (int.TryParse(fgTotalSession, out resourceValue))
                        {
                            if (resourceValue > firewallData.ucWatchStateData.sesThreshold)
                            {
                                nowRecord.isResourceSesOver = true;
                            }
                        }

                        // 追加情報
                        if (nowRecord.isResourceCpuOver
                            || nowRecord.isResourceMemOver
                            || nowRecord.isResourceSesOver
                            || nowRecord.isResourceCpuOverForNotify
                            || nowRecord.isResourceMemOverForNotify
                            || nowRecord.isResourceSesOverForNotify)
                        {
                            // Any one of the six flags classifies the line as Resource. When all
                            // stay false, the line remains Other and keeps the false flags.
                            nowRecord.securityType = LogBaseData.SECURITY.Resource;
                        }
                    }
                }

                if ((nowRecord.securityType == LogBaseData.SECURITY.Other)
                    && (this.isMatchIcmp(type, 0, nowRecord.judge.FG.FORTIGATE_TYPE_EVENT_ICMP_REG)))
                {
                    string fgSubtype = this.getValueForFortigate("subtype", line, indexDict);
                    string fgAction = this.getValueForFortigate("action", line, indexDict);
                    string fgStatus = this.getValueForFortigate("status", line, indexDict);

                    // Login success in this chain needs the event type, the system subtype, the
                    // login action and the success status. Login failure below uses the same type,
                    // subtype and action but tests reason instead of status.
                    if ((this.isMatchIcmp(fgSubtype, 0, nowRecord.judge.FG.FORTIGATE_SUBTYPE_SYSTEM_ICMP_REG))
                        && (this.isMatchIcmp(fgAction, 0, nowRecord.judge.FG.FORTIGATE_LOGIN_ACTION_REG))
                        && (this.isMatchIcmp(fgStatus, 0, nowRecord.judge.FG.FORTIGATE_LOGIN_SUCCESS_STATUS_REG)))
                    {
                        // ログイン成功
                        nowRecord.securityType = LogBaseData.SECURITY.LoginSuccess;

                        // 追加情報
                        string fgUI = this.getValueForFortigate("ui", line, indexDict);

                        // A ui value matching the console pattern is stored as the fixed text
                        // console. Otherwise the origin is cut out of ui by extractString between
                        // the configured markers, with WORD_UNKNOWN if nothing is found.
                        if (this.isMatchIcmp(fgUI, 0, nowRecord.judge.FG.FORTIGATE_LOGIN_UI_CONSOLE_REG))
                        {
                            nowRecord.loginFrom = "console";
                        }
                        else
                        {
                            nowRecord.loginFrom = this.extractString(fgUI,
                                         0,
                                         nowRecord.judge.FG.FORTIGATE_LOGIN_UI_START_IDX_OR,
                                         nowRecord.judge.FG.FORTIGATE_LOGIN_UI_END_IDX_OR);

                            if ((nowRecord.loginFrom == null) || (nowRecord.loginFrom.Length == 0))
                            {
                                nowRecord.loginFrom = FstaffMLStatic.MW.WORD_UNKNOWN;
                            }
                        }
                    }
                }

                if ((nowRecord.securityType == LogBaseData.SECURITY.Other)
                    && (this.isMatchIcmp(type, 0, nowRecord.judge.FG.FORTIGATE_TYPE_EVENT_ICMP_REG)))
                {
                    string fgSubtype = this.getValueForFortigate("subtype", line, indexDict);
                    string fgAction = this.getValueForFortigate("action", line, indexDict);
                    string fgReason = this.getValueForFortigate("reason", line, indexDict);

                    // Checked only when the success test did not match, so a line that meets both
                    // the success status and the failure reason is recorded as LoginSuccess.
                    if ((this.isMatchIcmp(fgSubtype, 0, nowRecord.judge.FG.FORTIGATE_SUBTYPE_SYSTEM_ICMP_REG))
                        && (this.isMatchIcmp(fgAction, 0, nowRecord.judge.FG.FORTIGATE_LOGIN_ACTION_REG))
                        && (this.isMatchIcmp(fgReason, 0, nowRecord.judge.FG.FORTIGATE_LOGIN_REASON_REG)))
                    {
                        // ログイン失敗
                        nowRecord.securityType = LogBaseData.SECURITY.LoginFail;

                        // 追加情報
                        string fgUI = this.getValueForFortigate("ui", line, indexDict);
                        if (this.isMatchIcmp(fgUI, 0, nowRecord.judge.FG.FORTIGATE_LOGIN_UI_CONSOLE_REG))
                        {
                            nowRecord.loginFrom = "console";
                        }
                        else
                        {
                            nowRecord.loginFrom = this.extractString(fgUI,
                                         0,
                                         nowRecord.judge.FG.FORTIGATE_LOGIN_UI_START_IDX_OR,
                                         nowRecord.judge.FG.FORTIGATE_LOGIN_UI_END_IDX_OR);

                            if ((nowRecord.loginFrom == null) || (nowRecord.loginFrom.Length == 0))
                            {
                                nowRecord.loginFrom = FstaffMLStatic.MW.WORD_UNKNOWN;
                            }
                        }
                    }
                }

                // Application-control deny lines are recognised only when the option flag
                // FORTIGATE56_IS_APP_DENY is on and type, subtype and action match its patterns.
                // The record is then filled like a denied traffic line, with protocol data from
                // service, dstport and proto.
                if ((nowRecord.securityType == LogBaseData.SECURITY.Other)
                                && (logOption.logJudgeWords.FG.FORTIGATE56_IS_APP_DENY)
                                && (this.isMatchIcmp(type, 0, nowRecord.judge.FG.FORTIGATE56_APP_DENY_TYPE_ICMP_REG))
                                && (this.isMatchIcmp(subtype, 0, nowRecord.judge.FG.FORTIGATE56_APP_DENY_SUBTYPE_ICMP_REG))
                             && (this.isMatchIcmp(action, 0, nowRecord.judge.FG.FORTIGATE56_APP_DENY_ACTION_ICMP_REG)))
                {
                    // FortiGate5.6以降のアプリケーション制御遮断ログ

                    // 処理分類種別の決定
                    nowRecord.securityType = LogBaseData.SECURITY.AppControl;

                    // 追加情報
                    nowRecord.src = this.getValueForFortigate("srcip", line, indexDict);
                    if ((nowRecord.src == null) || (nowRecord.src.Length == 0))
                    {
                        nowRecord.src = FstaffMLStatic.MW.WORD_UNKNOWN;
                    }

                    nowRecord.dst = this.getValueForFortigate("dstip", line, indexDict);
                    if ((nowRecord.dst == null) || (nowRecord.dst.Length == 0))
                    {
                        nowRecord.dst = FstaffMLStatic.MW.WORD_UNKNOWN;
                    }

                    // Zones come from srcintf and dstintf and get no WORD_UNKNOWN fallback, so
                    // they can stay empty.
                    nowRecord.srcZone = this.getValueForFortigate("srcintf", line, indexDict);
                    nowRecord.dstZone = this.getValueForFortigate("dstintf", line, indexDict);

                    // 通信種別
                    nowRecord.setDirection(LogBaseData.DIRECTION_TYPE.FOR_NORMAL, firewallData, false);

                    nowRecord.isDeny = true;        // 遮断のため必ず拒否になる

                    nowRecord.protocol = this.getValueForFortigate("service", line, indexDict);
                    nowRecord.dstPort = this.getValueForFortigate("dstport", line, indexDict);
                    nowRecord.protocolNumber = this.getValueForFortigate("proto", line, indexDict);
                    // tcpUdpType, protocol2 and protocol3 are derived from protocolNumber and
                    // dstPort, so those two must be assigned first. getProtocolGroupList also
                    // takes isDeny, which is set above.
                    nowRecord.tcpUdpType = nowRecord.getTcpUdpType(nowRecord.protocolNumber);
                    nowRecord.protocol2 = nowRecord.getProtocol2(nowRecord.dstPort, nowRecord.protocolNumber);
                    nowRecord.protocol3 = nowRecord.getProtocol3(nowRecord.dstPort, nowRecord.protocolNumber);

                    nowRecord.protocolGroupList = nowRecord.getProtocolGroupList(firewallData, nowRecord.isDeny, logRegexData);

                    // The WORD_UNKNOWN fallback for protocol runs after the group list is
                    // computed, so getProtocolGroupList sees the raw, possibly empty, service
                    // value.
                    if ((nowRecord.protocol == null) || (nowRecord.protocol.Length == 0))
                    {
                        nowRecord.protocol = FstaffMLStatic.MW.WORD_UNKNOWN;
                    }

                    // アプリケーション制御
                    nowRecord.appName = this.getValueForFortigate("app", line, indexDict);
                    nowRecord.appCategory = this.getValueForFortigate("appcat", line, indexDict);
                    if ((nowRecord.appName.Length > 0) && (nowRecord.appCategory.Length > 0))
                    {
                        nowRecord.appGroupList = nowRecord.getAppGroupList(firewallData, nowRecord.isDeny, logRegexData);

                        nowRecord.appOcrGroupList = nowRecord.getAppOcrGroupList(firewallData, logRegexData);

                        nowRecord.appRisk = this.getValueForFortigate("apprisk", line, indexDict);                        //（#4388 対応）
                        nowRecord.appRisk = nowRecord.convertFGAppRisk(nowRecord.appRisk);
                    }
                    else
                    {
                        nowRecord.appName = string.Empty;
                        nowRecord.appCategory = string.Empty;
                    }
                }
            }
            else
            {
                // VPN使用時の処理

                if ((this.isMatchIcmp(type, 0, nowRecord.judge.FG.FORTIGATE_NORMAL_TYPE_REG)))
                {
                    // vpn
                    int vpnIdx = -1;
                    // Else chain for lines without devid= after position 0; its first block
                    // handles normal traffic using the src, dst, src_int and dst_int keys. vpnIdx
                    // stays -1 only when vpn is neither a dictionary key nor present as the text
                    // vpn= in the line, and -1 counts as no VPN below.
                    if (indexDict.ContainsKey("vpn"))
                    {
                        vpnIdx = indexDict["vpn"];
                    }
                    else
                    {
                        vpnIdx = line.IndexOf("vpn=");    // keyが「vpn=」(VPN補足情報がないケース)という仕様で決め打ちで記述    
                    }

                    string vpnValue = this.getValueForFortigate("vpn", line, indexDict);

                    // 項目の値取得
                    nowRecord.action = this.getValueForFortigate("status", line, indexDict);

                    nowRecord.src = this.getValueForFortigate("src", line, indexDict);
                    if ((nowRecord.src == null) || (nowRecord.src.Length == 0))
                    {
                        nowRecord.src = FstaffMLStatic.MW.WORD_UNKNOWN;
                    }

                    nowRecord.dst = this.getValueForFortigate("dst", line, indexDict);
                    if ((nowRecord.dst == null) || (nowRecord.dst.Length == 0))
                    {
                        nowRecord.dst = FstaffMLStatic.MW.WORD_UNKNOWN;
                    }

                    nowRecord.srcZone = this.getValueForFortigate("src_int", line, indexDict);
                    nowRecord.dstZone = this.getValueForFortigate("dst_int", line, indexDict);

                    // 通信種別(ダミーのデータを設定)
                    nowRecord.setDirection(LogBaseData.DIRECTION_TYPE.FOR_NORMAL, firewallData, false);

                    // directionPure keeps the direction computed by setDirection. The VPN case
                    // below overwrites only direction, so directionPure still holds the
                    // address-based value.
                    nowRecord.directionPure = nowRecord.direction;

                    string fgSubtype = this.getValueForFortigate("subtype", line, indexDict);
                    // There are three outcomes, tested with Regex.IsMatch (IgnoreCase) on action,
                    // which holds the status field. Accept with the normal subtype and no VPN
                    // (vpnIdx -1, or a value equal to FORTIGATE_VPN_NA_ICMP_OR) is allowed. The
                    // deny subtype with a deny status and no VPN is denied. Accept with the normal
                    // subtype and any other VPN value is allowed with direction VPN. Any other
                    // combination returns null.
                    if ((Regex.IsMatch(nowRecord.action, nowRecord.judge.FG.FORTIGATE_STATUS_ACCEPT_REG, RegexOptions.IgnoreCase))
                    && (this.isMatchIcmp(fgSubtype, 0, nowRecord.judge.FG.FORTIGATE_NORMAL_SUBTYPE_ICMP_REG))
                    && ((vpnIdx < 0)
                        || (isEqualIcmp(vpnValue, 0, nowRecord.judge.FG.FORTIGATE_VPN_NA_ICMP_OR))))
                    {
                        nowRecord.isDeny = false;       // 標準は必ず許可
                    }
                    else if ((this.isMatchIcmp(fgSubtype, 0, nowRecord.judge.FG.FORTIGATE_DENY_SUBTYPE_ICMP_REG))
                    && (Regex.IsMatch(nowRecord.action, nowRecord.judge.FG.FORTIGATE_STATUS_DENY_REG, RegexOptions.IgnoreCase))
                    && ((vpnIdx < 0)
                        || (isEqualIcmp(vpnValue, 0, nowRecord.judge.FG.FORTIGATE_VPN_NA_ICMP_OR))))
                    {
                        nowRecord.isDeny = true;        // 遮断のため必ず拒否になる
                    }
                    else if ((Regex.IsMatch(nowRecord.action, nowRecord.judge.FG.FORTIGATE_STATUS_ACCEPT_REG, RegexOptions.IgnoreCase))
                    && (this.isMatchIcmp(fgSubtype, 0, nowRecord.judge.FG.FORTIGATE_NORMAL_SUBTYPE_ICMP_REG))
                    && (vpnIdx >= 0) && (isEqualIcmp(vpnValue, 0, nowRecord.judge.FG.FORTIGATE_VPN_NA_ICMP_OR) == false))
                    {
                        // vpn
                        nowRecord.isDeny = false;       // 標準は必ず許可
                        nowRecord.direction = LogBaseData.DIRECTION.VPN;
                    }
                    else
                    {
                        // それ以外は不使用　2016/08/01のVトレを見るとそもそも空はひとつもない（無視する）
                        return null;
                    }

                    // その他共通の項目
                    nowRecord.protocol = this.getValueForFortigate("service", line, indexDict);
                    // Common fields for all three traffic outcomes: protocol from service, port
                    // from dst_port and protocol number from proto. The derived protocol values
                    // and the group list follow, and the group list depends on the isDeny value
                    // chosen above.
                    nowRecord.dstPort = this.getValueForFortigate("dst_port", line, indexDict);
                    nowRecord.protocolNumber = this.getValueForFortigate("proto", line, indexDict);
                    nowRecord.tcpUdpType = nowRecord.getTcpUdpType(nowRecord.protocolNumber);
                    nowRecord.protocol2 = nowRecord.getProtocol2(nowRecord.dstPort, nowRecord.protocolNumber);
                    nowRecord.protocol3 = nowRecord.getProtocol3(nowRecord.dstPort, nowRecord.protocolNumber);

                    nowRecord.protocolGroupList = nowRecord.getProtocolGroupList(firewallData, nowRecord.isDeny, logRegexData);

                    if ((nowRecord.protocol == null) || (nowRecord.protocol.Length == 0))
                    {
                        nowRecord.protocol = FstaffMLStatic.MW.WORD_UNKNOWN;
                    }

                    // 項目の値取得
                    nowRecord.rule = this.getValueForFortigate("policyid", line, indexDict);
                    // policyid becomes the rule, with WORD_UNKNOWN when missing.
                    if ((nowRecord.rule == null) || (nowRecord.rule.Length == 0))
                    {
                        nowRecord.rule = FstaffMLStatic.MW.WORD_UNKNOWN;
                    }

                    // #557対応（FortiGate5.x以降のChまたはRの表記を回避）
                    date = this.getValueForFortigate("sent", line, indexDict);
                    // The date and time locals are reused to hold the sent and rcvd texts; the
                    // date check has already run, so this does not affect it. getBand converts
                    // each, and band is their sum: if getBand yields 100 and 250, band is 350.
                    time = this.getValueForFortigate("rcvd", line, indexDict);
                    nowRecord.sent = nowRecord.getBand(date);
                    nowRecord.rcvd = nowRecord.getBand(time);
                    nowRecord.band = nowRecord.sent + nowRecord.rcvd;

                    // 2016/07/05からFortiGate5.x以降とものすごく増えたので入れる
                    nowRecord.appName = string.Empty;
                    // Traffic records in this chain never carry application, virus or spam data.
                    // The app name and spam fields are emptied, the category is WORD_NONE, and the
                    // group list is a new empty list.
                    nowRecord.appCategory = FstaffMLStatic.MW.WORD_NONE;
                    nowRecord.appGroupList = new List<LogBaseData.APPLICATION>();
                    nowRecord.virus = string.Empty;								// ウィルス名
                    nowRecord.spamMail = string.Empty;							// スパムメール
                    nowRecord.spamFrom = string.Empty;							// スパム送信元

                    // 処理分類種別の決定
                    nowRecord.securityType = LogBaseData.SECURITY.Normal;
                }

                // 処理分類種別の決定
                if (nowRecord.securityType != LogBaseData.SECURITY.Normal)
                {
                    // The same first-match rule applies from here: anything not classified Normal
                    // becomes Other, and each detector below runs only while the type stays Other.
                    nowRecord.securityType = LogBaseData.SECURITY.Other;
                }

                // 攻撃検知判定
                if ((nowRecord.securityType == LogBaseData.SECURITY.Other)
                    && (this.isMatchIcmp(type, 0, nowRecord.judge.FG.FORTIGATE_ATTACK_TYPE_REG)))
                {
                    // attack_idがないものはVPN絡みでここに入ってくる（#543）
                    int attackIdIdx = line.IndexOf("attack_id=");
                    // Attack-type lines without attack_id= are rejected with null instead of
                    // falling through to later detectors.
                    if (attackIdIdx < 0)
                    {
                        return null;
                    }

                    // 処理分類種別の決定
                    nowRecord.securityType = LogBaseData.SECURITY.Attack;


                    // 追加情報
                    string value = this.getValueForFortigate("msg", line, indexDict);
                    // msg is wrapped in double quotes before extraction. The same quoted text is
                    // used for both the attack name and the times extraction further down.
                    value = "\"" + value + "\"";
                    nowRecord.attack = this.extractString(value, 0, nowRecord.judge.FG.FORTIGATE_ATTACK_NAME_START_IDX_OR, nowRecord.judge.FG.FORTIGATE_ATTACK_NAME_END_IDX_OR);
                    if ((nowRecord.attack == null) || (nowRecord.attack.Length == 0))
                    {
                        nowRecord.attack = FstaffMLStatic.MW.WORD_UNKNOWN;
                    }

                    nowRecord.src = this.getValueForFortigate("src", line, indexDict);
                    if ((nowRecord.src == null) || (nowRecord.src.Length == 0))
                    {
                        nowRecord.src = FstaffMLStatic.MW.WORD_UNKNOWN;
                    }

                    nowRecord.dst = this.getValueForFortigate("dst", line, indexDict);
                    if ((nowRecord.dst == null) || (nowRecord.dst.Length == 0))
                    {
                        nowRecord.dst = FstaffMLStatic.MW.WORD_UNKNOWN;
                    }

                    // 危険度
                    nowRecord.severityStr = this.getValueForFortigate("severity", line, indexDict);
                    // severity on this path comes only from getSeverity; severityNum is not
                    // assigned here.
                    nowRecord.severity = nowRecord.getSeverity();

                    nowRecord.srcZone = this.getValueForFortigate("src_int", line, indexDict);
                    nowRecord.dstZone = this.getValueForFortigate("dst_int", line, indexDict);

                    // 通信種別
                    nowRecord.setDirection(LogBaseData.DIRECTION_TYPE.FOR_ATTACK, firewallData, false);

                    // 攻撃回数
                    string times = this.extractString(value,
                                                                0,
                                                                nowRecord.judge.FG.FORTIGATE_ATTACK_TIMES_START_IDX_OR,
                                                                nowRecord.judge.FG.FORTIGATE_ATTACK_TIMES_END_IDX_OR);
                    // times is extracted from the quoted msg between the configured markers and
                    // converted by getTimes.
                    nowRecord.times = this.getTimes(times);

                    // 詳細情報
                    string fgStatus = this.getValueForFortigate("status", line, indexDict);
                    // Here the test is on the detection pattern: a status matching it gives
                    // Detection, and any other status, including an empty one, gives Prevention.
                    if (this.isMatchIcmp(fgStatus, 0, nowRecord.judge.FG.FORTIGATE_ATTACK_STATUS_DETECTION_REG))
                    {
                        nowRecord.attackStatus = LogBaseData.ATTACK_STATUS.Detection;
                    }
                    else
                    {
                        nowRecord.attackStatus = LogBaseData.ATTACK_STATUS.Prevention;
                    }

                    // action shows the raw status, with WORD_UNKNOWN when empty.
                    nowRecord.action = fgStatus;
                    if ((nowRecord.action == null) || (nowRecord.action.Length == 0))
                    {
                        nowRecord.action = FstaffMLStatic.MW.WORD_UNKNOWN;
                    }
                }

                // ウィルス検知判定
                if ((nowRecord.securityType == LogBaseData.SECURITY.Other)
                    && (this.isMatchIcmp(type, 0, nowRecord.judge.FG.FORTIGATE_VIRUS_TYPE_REG)))
                {
                    subtype = this.getValueForFortigate("subtype", line, indexDict);
                    int virusIdx = line.IndexOf("virus=");
                    string virus = this.getValueForFortigate("virus", line, indexDict);

                    // The line is rejected with null when the subtype does not match, when the raw
                    // text virus= is absent, or when the virus value equals
                    // FORTIGATE_VIRUS_VALUE_ICMP_OR. A virus key that is present but empty passes
                    // these tests and ends up as WORD_UNKNOWN.
                    if ((this.isMatchIcmp(subtype, 0, nowRecord.judge.FG.FORTIGATE_VIRUS_SUBTYPE_REG) == false)
                    || (virusIdx < 0)
                    || (isEqualIcmp(virus, 0, nowRecord.judge.FG.FORTIGATE_VIRUS_VALUE_ICMP_OR)))
                    {
                        return null;
                    }

                    // 処理分類種別の決定	
                    nowRecord.securityType = LogBaseData.SECURITY.Virus;

                    // 追加情報
                    nowRecord.virus = virus;
                    if ((nowRecord.virus == null) || (nowRecord.virus.Length == 0))
                    {
                        nowRecord.virus = FstaffMLStatic.MW.WORD_UNKNOWN;
                    }

                    nowRecord.src = this.getValueForFortigate("src", line, indexDict);
                    if ((nowRecord.src == null) || (nowRecord.src.Length == 0))
                    {
                        nowRecord.src = FstaffMLStatic.MW.WORD_UNKNOWN;
                    }

                    nowRecord.dst = this.getValueForFortigate("dst", line, indexDict);
                    if ((nowRecord.dst == null) || (nowRecord.dst.Length == 0))
                    {
                        nowRecord.dst = FstaffMLStatic.MW.WORD_UNKNOWN;
                    }
                    nowRecord.srcZone = this.getValueForFortigate("src_int", line, indexDict);
                    nowRecord.dstZone = this.getValueForFortigate("dst_int", line, indexDict);

                    // 通信種別
                    nowRecord.setDirection(LogBaseData.DIRECTION_TYPE.FOR_ATTACK, firewallData, false);

                    // 固定値
                    nowRecord.times = 1;        // 件数

                    // 詳細情報
                    nowRecord.attackStatus = LogBaseData.ATTACK_STATUS.Other;
                }

                // Spam検知判定
                if ((nowRecord.securityType == LogBaseData.SECURITY.Other)
                    && (this.isMatchIcmp(type, 0, nowRecord.judge.FG.FORTIGATE_SPAM_TYPE_REG)))
                {
                    string fgStatus = this.getValueForFortigate("status", line, indexDict);
                    string pri = this.getValueForFortigate("pri", line, indexDict);
                    subtype = this.getValueForFortigate("subtype", line, indexDict);

                    // Both status and pri must match their spam patterns, or the line is dropped
                    // with null.
                    if ((this.isMatchIcmp(fgStatus, 0, nowRecord.judge.FG.FORTIGATE_SPAM_STATUS_REG) == false)
                    || (this.isMatchIcmp(pri, 0, nowRecord.judge.FG.FORTIGATE_SPAM_PRI_ICMP_REG) == false))
                    {
                        return null;
                    }

                    // 処理分類種別の決定
                    nowRecord.securityType = LogBaseData.SECURITY.Spam;

                    // 追加情報
                    if (this.isMatchIcmp(subtype, 0, nowRecord.judge.FG.FORTIGATE_SPAM_SUBTYPE_SRC_REG))
                    {
                        // subtype decides the origin: the SRC pattern takes src and the DST
                        // pattern takes dst. If neither matches, spamFrom is not assigned here and
                        // gets WORD_UNKNOWN when it is null or empty.
                        nowRecord.spamFrom = this.getValueForFortigate("src", line, indexDict);
                    }
                    else if (this.isMatchIcmp(subtype, 0, nowRecord.judge.FG.FORTIGATE_SPAM_SUBTYPE_DST_REG))
                    {
                        nowRecord.spamFrom = this.getValueForFortigate("dst", line, indexDict);
                    }
                    if ((nowRecord.spamFrom == null) || (nowRecord.spamFrom.Length == 0))
                    {
                        nowRecord.spamFrom = FstaffMLStatic.MW.WORD_UNKNOWN;
                    }

                    // スパムメール(#671)
                    nowRecord.spamMail = this.getValueForFortigate("from", line, indexDict);
                    // Only the from field is used for the mail address on this path; there is no
                    // sender fallback.
                    if ((nowRecord.spamMail == null) || (nowRecord.spamMail.Length == 0))
                    {
                        nowRecord.spamMail = FstaffMLStatic.MW.WORD_UNKNOWN;
                    }
                }

                // Webフィルタ検知判定
                if ((nowRecord.securityType == LogBaseData.SECURITY.Other)
                    && (this.isMatchIcmp(type, 0, nowRecord.judge.FG.FORTIGATE_WEBF_TYPE_REG)))
                {
                    subtype = this.getValueForFortigate("subtype", line, indexDict);
                    status = this.getValueForFortigate("status", line, indexDict);

                    // The subtype is compared against the EVENTTYPE patterns. Block subtype with
                    // blocked status gives WebFilter. Allow subtype, or block subtype with
                    // passthrough status, gives WebFilterPass. Anything else returns null; for
                    // example, block subtype with a status matching neither pattern is dropped.
                    if ((this.isMatchIcmp(subtype, 0, nowRecord.judge.FG.FORTIGATE_WEBF_EVENTTYPE_BLOCK_ICMP_REG))
                    && (this.isMatchIcmp(status, 0, nowRecord.judge.FG.FORTIGATE_WEBF_STATUS_BLOCKED_ICMP_REG)))
                    {
                        // 正常(接続拒否)
                        nowRecord.securityType = LogBaseData.SECURITY.WebFilter;
                    }
                    else if ((this.isMatchIcmp(subtype, 0, nowRecord.judge.FG.FORTIGATE_WEBF_EVENTTYPE_ALLOW_ICMP_REG))
                         || ((this.isMatchIcmp(subtype, 0, nowRecord.judge.FG.FORTIGATE_WEBF_EVENTTYPE_BLOCK_ICMP_REG))
                            && (this.isMatchIcmp(status, 0, nowRecord.judge.FG.FORTIGATE_WEBF_STATUS_PASSTHROUGH_ICMP_REG))))
                    {
                        // 正常な接続でキャッシュからのフィルタ動作
                        nowRecord.securityType = LogBaseData.SECURITY.WebFilterPass;
                    }
                    else
                    {
                        return null;
                    }

                    // webDomain
                    nowRecord.webDomain = this.getLogDataWebDomainFortiGate(line, indexDict, nowRecord);
                    if ((nowRecord.webDomain == null) || (nowRecord.webDomain.Length == 0))
                    {
                        nowRecord.webDomain = FstaffMLStatic.MW.WORD_UNKNOWN;
                    }
                    // webFrom comes from src on this path, where the devid chain uses srcip.
                    nowRecord.webFrom = this.getValueForFortigate("src", line, indexDict);
                    if ((nowRecord.webFrom == null) || (nowRecord.webFrom.Length == 0))
                    {
                        nowRecord.webFrom = FstaffMLStatic.MW.WORD_UNKNOWN;
                    }
                    string category = this.getValueForFortigate("cat_desc", line, indexDict);
                    // cat_desc and class_desc are compared with n/a ignoring case and treated as
                    // empty when equal. The category prefers cat_desc, falls back to class_desc,
                    // and ends at WORD_UNKNOWN. For example, cat_desc N/A with class_desc set
                    // gives the class_desc value.
                    if (string.Equals("n/a", category, StringComparison.OrdinalIgnoreCase))
                    {
                        category = "";
                    }

                    string cls = this.getValueForFortigate("class_desc", line, indexDict);
                    if (string.Equals("n/a", cls, StringComparison.OrdinalIgnoreCase))
                    {
                        cls = "";
                    }

                    if ((category != null) && (category.Length > 0))
                    {
                        nowRecord.webCategory = category;
                    }
                    else if ((cls != null) && (cls.Length > 0))
                    {
                        nowRecord.webCategory = cls;
                    }

                    if ((nowRecord.webCategory == null) || (nowRecord.webCategory.Length == 0))
                    {
                        nowRecord.webCategory = FstaffMLStatic.MW.WORD_UNKNOWN;
                    }
                }

                // DLP

                // #1043:FortiGateでconfiguratione ->Securityprofile ->DataLossPreventionを使った場合に
                //        出力されるログが解析できていない(防御ポリシー違反は解析、イベントは解析できず)

                if ((nowRecord.securityType == LogBaseData.SECURITY.Other)
                    && (this.isMatchIcmp(type, 0, nowRecord.judge.FG.FORTIGATE_DLP_TYPE_ICMP_REG)))
                {
                    string fgStatus = this.getValueForFortigate("status", line, indexDict);
                    string fgSubtype = this.getValueForFortigate("subtype", line, indexDict);
                    int fgRuleNameIdx = line.IndexOf("rulename=");    // keyが「rulename=」という仕様で決め打ちで記述
                    string fgRuleName = this.getValueForFortigate("rulename", line, indexDict);

                    // DLP lines need the DLP subtype, the DLP status, and the raw text rulename=
                    // somewhere in the line; otherwise null is returned.
                    if ((this.isMatchIcmp(fgSubtype, 0, nowRecord.judge.FG.FORTIGATE_DLP_SUBTYPE_ICMP_REG) == false)
                        || (this.isMatchIcmp(fgStatus, 0, nowRecord.judge.FG.FORTIGATE_DLP_STATUS_ICMP_REG) == false)
                        || (fgRuleNameIdx < 0))
                    {
                        return null;
                    }

                    // ファイルか機密データかを判定(COMMON)
                    if (this.isMatchIcmp(fgRuleName, 0, nowRecord.judge.FG.FORTIGATE_DLP_NA_ICMP_REG))
                    {
                        // A rulename matching FORTIGATE_DLP_NA_ICMP_REG marks a file-based DLP
                        // event, and any other rulename a data-based one. The choice decides
                        // whether dlpWord comes from the file or from the rule name.
                        nowRecord.securityType = LogBaseData.SECURITY.DlpFile;
                    }
                    else
                    {
                        nowRecord.securityType = LogBaseData.SECURITY.DlpData;
                    }

                    // 対象(データ or ファイル)
                    if (nowRecord.securityType == LogBaseData.SECURITY.DlpFile)
                    {
                        string fgFileType = this.getValueForFortigate("filetype", line, indexDict);

                        // For file events whose filetype matches the DLP filetype pattern, the
                        // extension after the last dot of file is taken and lower-cased. For
                        // report.PDF the dot is at 6 and the length is 10, so Substring(7, 3)
                        // gives PDF and dlpWord becomes pdf. A name ending in a dot, or with no
                        // dot, assigns nothing here. Other filetype values are lower-cased and
                        // used directly.
                        if (this.isMatchIcmp(fgFileType, 0, nowRecord.judge.FG.FORTIGATE_DLP_FILETYPE_ICMP_REG))
                        {
                            // fileから拡張子のみ取得
                            string tmpFile = this.getValueForFortigate("file", line, indexDict);
                            if ((tmpFile != null) && (tmpFile.Length > 0))
                            {
                                string targetExt = "";
                                int dotIdx = -1;
                                dotIdx = tmpFile.LastIndexOf('.');
                                if ((dotIdx >= 0) && (tmpFile.Length > (dotIdx + 1)))
                                {
                                    dotIdx++;
                                    targetExt = tmpFile.Substring(dotIdx, (tmpFile.Length - dotIdx));
                                    nowRecord.dlpWord = targetExt.ToLower(); // 拡張子を小文字に統一
                                }
                            }
                        }
                        else
                        {
                            nowRecord.dlpWord = fgFileType.ToLower();           //filetype = MP3 などを 拡張子にしてみる（#658）
                        }
                    }
                    else
                    {
                        // Data events use the rule name itself as the DLP word.
                        nowRecord.dlpWord = this.getValueForFortigate("rulename", line, indexDict);
                    }
                    if ((nowRecord.dlpWord == null) || (nowRecord.dlpWord.Length == 0))
                    {
                        nowRecord.dlpWord = FstaffMLStatic.MW.WORD_UNKNOWN;
                    }

                    // 追加情報
                    nowRecord.src = this.getValueForFortigate("src", line, indexDict);
                    if ((nowRecord.src == null) || (nowRecord.src.Length == 0))
                    {
                        nowRecord.src = FstaffMLStatic.MW.WORD_UNKNOWN;
                    }

                    nowRecord.dst = this.getValueForFortigate("dst", line, indexDict);
                    if ((nowRecord.dst == null) || (nowRecord.dst.Length == 0))
                    {
                        nowRecord.dst = FstaffMLStatic.MW.WORD_UNKNOWN;
                    }

                    nowRecord.srcZone = this.getValueForFortigate("src_int", line, indexDict);
                    nowRecord.dstZone = this.getValueForFortigate("dst_int", line, indexDict);

                    // 通信種別
                    nowRecord.setDirection(LogBaseData.DIRECTION_TYPE.FOR_ATTACK, firewallData, false);

                    // 固定値
                    nowRecord.times = 1;        // 件数

                    // 詳細情報
                    string fgAction = this.getValueForFortigate("action", line, indexDict);
                    // A log-only action gives Detection and a block action gives Prevention. Any
                    // other action returns null, even though the DLP fields above were already
                    // filled.
                    if (this.isMatchIcmp(fgAction, 0, nowRecord.judge.FG.FORTIGATE_DLP_ACTION_LOGONLY_ICMP_REG))
                    {
                        nowRecord.attackStatus = LogBaseData.ATTACK_STATUS.Detection;
                    }
                    else if (this.isMatchIcmp(fgAction, 0, nowRecord.judge.FG.FORTIGATE_DLP_ACTION_BLOCK_ICMP_REG))
                    {
                        nowRecord.attackStatus = LogBaseData.ATTACK_STATUS.Prevention;
                    }
                    else
                    {
                        // それ以外は不使用
                        return null;
                    }
                    nowRecord.action = fgAction;
                    if ((nowRecord.action == null) || (nowRecord.action.Length == 0))
                    {
                        nowRecord.action = FstaffMLStatic.MW.WORD_UNKNOWN;
                    }
                }

                // アプリケーション制御検知判定
                if ((nowRecord.securityType == LogBaseData.SECURITY.Other)
                    && (this.isMatchIcmp(type, 0, nowRecord.judge.FG.FORTIGATE_APP_TYPE_REG)))
                {
                    // 処理分類種別の決定
                    nowRecord.securityType = LogBaseData.SECURITY.AppControl;

                    // 追加情報
                    nowRecord.appCategory = this.getValueForFortigate("app_type", line, indexDict);
                    // Application control in this chain takes its category from app_type,
                    // defaulting to WORD_NONE, and its name from app, defaulting to WORD_UNKNOWN.
                    if ((nowRecord.appCategory == null) || (nowRecord.appCategory.Length == 0))
                    {
                        nowRecord.appCategory = FstaffMLStatic.MW.WORD_NONE;
                    }

                    nowRecord.appName = this.getValueForFortigate("app", line, indexDict);
                    if ((nowRecord.appName == null) || (nowRecord.appName.Length == 0))
                    {
                        nowRecord.appName = FstaffMLStatic.MW.WORD_UNKNOWN;
                    }

                    nowRecord.src = this.getValueForFortigate("src", line, indexDict);
                    if ((nowRecord.src == null) || (nowRecord.src.Length == 0))
                    {
                        nowRecord.src = FstaffMLStatic.MW.WORD_UNKNOWN;
                    }

                    nowRecord.dst = this.getValueForFortigate("dst", line, indexDict);
                    if ((nowRecord.dst == null) || (nowRecord.dst.Length == 0))
                    {
                        nowRecord.dst = FstaffMLStatic.MW.WORD_UNKNOWN;
                    }

                    nowRecord.srcZone = this.getValueForFortigate("src_int", line, indexDict);
                    nowRecord.dstZone = this.getValueForFortigate("dst_int", line, indexDict);

                    // 通信種別
                    nowRecord.setDirection(LogBaseData.DIRECTION_TYPE.FOR_NORMAL, firewallData, false);

                    // 詳細情報
                    nowRecord.action = this.getValueForFortigate("action", line, indexDict);
                    // The pass action means allowed, the deny or reset action patterns mean
                    // denied, and any other action returns null. isDeny must be decided here,
                    // before the protocol and application group lists that take it.
                    if (this.isMatchIcmp(nowRecord.action, 0, nowRecord.judge.FG.FORTIGATE_APP_ACTION_PASS_REG))
                    {
                        nowRecord.isDeny = false;
                    }
                    else if ((this.isMatchIcmp(nowRecord.action, 0, nowRecord.judge.FG.FORTIGATE_APP_ACTION_REG))
                         || (this.isMatchIcmp(nowRecord.action, 0, nowRecord.judge.FG.FORTIGATE_APP_ACTION_RESET_REG)))
                    {
                        nowRecord.isDeny = true;
                    }
                    else
                    {
                        // それ以外は不使用
                        return null;
                    }

                    nowRecord.protocol = this.getValueForFortigate("service", line, indexDict);
                    nowRecord.dstPort = this.getValueForFortigate("dst_port", line, indexDict);
                    nowRecord.protocolNumber = this.getValueForFortigate("proto", line, indexDict);
                    nowRecord.tcpUdpType = nowRecord.getTcpUdpType(nowRecord.protocolNumber);
                    nowRecord.protocol2 = nowRecord.getProtocol2(nowRecord.dstPort, nowRecord.protocolNumber);
                    nowRecord.protocol3 = nowRecord.getProtocol3(nowRecord.dstPort, nowRecord.protocolNumber);

                    nowRecord.protocolGroupList = nowRecord.getProtocolGroupList(firewallData, nowRecord.isDeny, logRegexData);

                    if ((nowRecord.protocol == null) || (nowRecord.protocol.Length == 0))
                    {
                        nowRecord.protocol = FstaffMLStatic.MW.WORD_UNKNOWN;
                    }

                    nowRecord.appGroupList = nowRecord.getAppGroupList(firewallData, nowRecord.isDeny, logRegexData);

                    nowRecord.appOcrGroupList = nowRecord.getAppOcrGroupList(firewallData, logRegexData);

                    if ((nowRecord.protocol == null) || (nowRecord.protocol.Length == 0))
                    {
                        nowRecord.protocol = FstaffMLStatic.MW.WORD_UNKNOWN;
                    }

                    nowRecord.appRisk = "-";                  // appriskが存在しないので、ダミーを入れておく（#4388 対応）

                    // 攻撃回数
                    string count = this.getValueForFortigate("count", line, indexDict);
                    // count is converted by getTimes, as in the attack path.
                    nowRecord.times = this.getTimes(count);
                }

                // ping fail
                if ((nowRecord.securityType == LogBaseData.SECURITY.Other)
                    && (this.isMatchIcmp(type, 0, "FIREWALLstaff_ping")))
                {
                    nowRecord.securityType = LogBaseData.SECURITY.PingFail;
                }

                // 接続拒否検知判定
                if ((nowRecord.securityType == LogBaseData.SECURITY.Other)
                    && (this.isMatchIcmp(type, 0, "FIREWALLstaff_connection")))
                {
                    nowRecord.securityType = LogBaseData.SECURITY.ConnectionFail;

                    // 追加情報
                    nowRecord.conWatchGroup = this.getValueForFortigate("Fstaff_conGroupName", line, indexDict);
                    if ((nowRecord.conWatchGroup == null) || (nowRecord.conWatchGroup.Length == 0))
                    {
                        nowRecord.conWatchGroup = FstaffMLStatic.MW.WORD_UNKNOWN;
                    }
                }

                // リンクダウン判定
                if ((nowRecord.securityType == LogBaseData.SECURITY.Other)
                    && (this.isMatchIcmp(type, 0, nowRecord.judge.FG.FORTIGATE_RESOURCE_TYPE_REG)))
                {
                    // Link down in this chain checks only the resource type before testing action
                    // and status; the subtype is not compared.
                    string fgAction = this.getValueForFortigate("action", line, indexDict);
                    string fgStatus = this.getValueForFortigate("status", line, indexDict);

                    if ((this.isMatchIcmp(fgAction, 0, nowRecord.judge.FG.FORTIGATE_LINKDOWN_ACTION_REG))
                        && (this.isMatchIcmp(fgStatus, 0, nowRecord.judge.FG.FORTIGATE_LINKDOWN_STATUS_REG_ICMP)))
                    {
                        // リンクダウンOk
                        nowRecord.securityType = LogBaseData.SECURITY.LinkDown;

                        // 追加情報
                        string fgMsg = this.getValueForFortigate("msg", line, indexDict);
                        nowRecord.linkDownIFName = this.extractString(fgMsg, 0, nowRecord.judge.FG.FORTIGATE_LINKDOWN_IF_START_IDX_OR, nowRecord.judge.FG.FORTIGATE_LINKDOWN_IF_END_IDX_OR);
                        if ((nowRecord.linkDownIFName == null) || (nowRecord.linkDownIFName.Length == 0))
                        {
                            nowRecord.linkDownIFName = FstaffMLStatic.MW.WORD_UNKNOWN;
                        }
                    }
                }

                // リソース取得(汎用のリソース不足検知をするルールには関わらないので
                // fstaff_common.outに記載はない
                if ((nowRecord.securityType == LogBaseData.SECURITY.Other)
                    && (this.isMatchIcmp(type, 0, nowRecord.judge.FG.FORTIGATE_RESOURCE_TYPE_REG)))
                {
                    string fgSubtype = this.getValueForFortigate("subtype", line, indexDict);
                    // Resource checks here require the RESOURCE_SUBTYPE pattern and read the
                    // session count from total_session, where the devid chain uses totalsession.
                    // Thresholds and flag rules match the devid chain.
                    if (this.isMatchIcmp(fgSubtype, 0, nowRecord.judge.FG.FORTIGATE_RESOURCE_SUBTYPE_REG))
                    {
                        string fgCpu = this.getValueForFortigate("cpu", line, indexDict);
                        string fgMem = this.getValueForFortigate("mem", line, indexDict);
                        string fgTotalSession = this.getValueForFortigate("total_session", line, indexDict);

                        int resourceValue = 0;
                        if (int.TryParse(fgCpu, out resourceValue))
                        {
                            if (resourceValue > firewallData.ucWatchStateData.cpuThresholdForNotify)
                            {
                                nowRecord.isResourceCpuOverForNotify = true;
                            }
                        }

                        resourceValue = 0;
                        if (int.TryParse(fgMem, out resourceValue))
                        {
                            if (resourceValue > firewallData.ucWatchStateData.memThresholdForNotify)
                            {
                                nowRecord.isResourceMemOverForNotify = true;
                            }
                        }

                        resourceValue = 0;
                        if (int.TryParse(fgTotalSession, out resourceValue))
                        {
                            if (resourceValue > firewallData.ucWatchStateData.sesThresholdForNotify)
                            {
                                nowRecord.isResourceSesOverForNotify = true;
                            }
                        }

                        // #516 条件追加 
                        resourceValue = 0;
                        if (int.TryParse(fgCpu, out resourceValue))
                        {
                            if (resourceValue > firewallData.ucWatchStateData.cpuThreshold)
                            {
                                nowRecord.isResourceCpuOver = true;
                            }
                        }

                        resourceValue = 0;
                        if (int.TryParse(fgMem, out resourceValue))
                        {
                            if (resourceValue > firewallData.ucWatchStateData.memThreshold)
                            {
                                nowRecord.isResourceMemOver = true;
                            }
                        }

                        resourceValue = 0;
                        if (int.TryParse(fgTotalSession, out resourceValue))
                        {
                            if (resourceValue > firewallData.ucWatchStateData.sesThreshold)
                            {
                                nowRecord.isResourceSesOver = true;
                            }
                        }

                        // 追加情報
                        if (nowRecord.isResourceCpuOver
                            || nowRecord.isResourceMemOver
                            || nowRecord.isResourceSesOver
                            || nowRecord.isResourceCpuOverForNotify
                            || nowRecord.isResourceMemOverForNotify
                            || nowRecord.isResourceSesOverForNotify)
                        {
                            nowRecord.securityType = LogBaseData.SECURITY.Resource;
                        }
                    }
                }

                if (nowRecord.securityType == LogBaseData.SECURITY.Other)
                {
                    // Login detection in this chain tests no type or subtype. Any line still Other
                    // whose action matches the login action and whose status matches the success
                    // status is LoginSuccess; with a matching reason instead of status it is
                    // LoginFail.
                    string fgAction = this.getValueForFortigate("action", line, indexDict);
                    string fgStatus = this.getValueForFortigate("status", line, indexDict);

                    if ((this.isMatchIcmp(fgAction, 0, nowRecord.judge.FG.FORTIGATE_LOGIN_ACTION_REG))
                        && (this.isMatchIcmp(fgStatus, 0, nowRecord.judge.FG.FORTIGATE_LOGIN_SUCCESS_STATUS_REG)))
                    {
                        // ログイン成功
                        nowRecord.securityType = LogBaseData.SECURITY.LoginSuccess;

                        // 追加情報
                        string fgUI = this.getValueForFortigate("ui", line, indexDict);
                        if (this.isMatchIcmp(fgUI, 0, nowRecord.judge.FG.FORTIGATE_LOGIN_UI_CONSOLE_REG))
                        {
                            nowRecord.loginFrom = "console";
                        }
                        else
                        {
                            nowRecord.loginFrom = this.extractString(fgUI,
                                         0,
                                         nowRecord.judge.FG.FORTIGATE_LOGIN_UI_START_IDX_OR,
                                         nowRecord.judge.FG.FORTIGATE_LOGIN_UI_END_IDX_OR);

                            if ((nowRecord.loginFrom == null) || (nowRecord.loginFrom.Length == 0))
                            {
                                nowRecord.loginFrom = FstaffMLStatic.MW.WORD_UNKNOWN;
                            }
                        }
                    }
                }

                if (nowRecord.securityType == LogBaseData.SECURITY.Other)
                {
                    string fgAction = this.getValueForFortigate("action", line, indexDict);
                    // Runs only when the success test above did not match, so success takes
                    // priority when both would match.
                    string fgReason = this.getValueForFortigate("reason", line, indexDict);

                    if ((this.isMatchIcmp(fgAction, 0, nowRecord.judge.FG.FORTIGATE_LOGIN_ACTION_REG))
                        && (this.isMatchIcmp(fgReason, 0, nowRecord.judge.FG.FORTIGATE_LOGIN_REASON_REG)))
                    {
                        // ログイン失敗
                        nowRecord.securityType = LogBaseData.SECURITY.LoginFail;

                        // 追加情報
                        string fgUI = this.getValueForFortigate("ui", line, indexDict);
                        if (this.isMatchIcmp(fgUI, 0, nowRecord.judge.FG.FORTIGATE_LOGIN_UI_CONSOLE_REG))
                        {
                            nowRecord.loginFrom = "console";
                        }
                        else
                        {
                            nowRecord.loginFrom = this.extractString(fgUI,
                                         0,
                                         nowRecord.judge.FG.FORTIGATE_LOGIN_UI_START_IDX_OR,
                                         nowRecord.judge.FG.FORTIGATE_LOGIN_UI_END_IDX_OR);

                            if ((nowRecord.loginFrom == null) || (nowRecord.loginFrom.Length == 0))
                            {
                                nowRecord.loginFrom = FstaffMLStatic.MW.WORD_UNKNOWN;
                            }
                        }
                    }
                }

                // HA
                if ((nowRecord.securityType == LogBaseData.SECURITY.Other) && (this.isMatchIcmp(type, 0, nowRecord.judge.FG.FORTIGATE_HA_TYPE_REG)))
                {
                    string fgSubtype = this.getValueForFortigate("subtype", line, indexDict);
                    string fgMsg = this.getValueForFortigate("msg", line, indexDict);
                    string fgHbdnReason = this.getValueForFortigate("hbdn_reason", line, indexDict);

                    // HA disconnect needs the HA type and subtype plus one of three msg tests. msg
                    // can match both the start and end patterns, match the equal pattern, or match
                    // the hbdn-specific pattern while hbdn_reason matches its own pattern.
                    // Otherwise the line is returned as Other.
                    if (this.isMatchIcmp(fgSubtype, 0, nowRecord.judge.FG.FORTIGATE_HA_SUBTYPE_REG))
                    {
                        if ((this.isMatchIcmp(fgMsg, 0, nowRecord.judge.FG.FORTIGATE_HA_MSG_START_REG)
                              && this.isMatchIcmp(fgMsg, 0, nowRecord.judge.FG.FORTIGATE_HA_MSG_END_REG))
                            || this.isMatchIcmp(fgMsg, 0, nowRecord.judge.FG.FORTIGATE_HA_MSG_EQUAL_REG)
                            || (this.isMatchIcmp(fgMsg, 0, nowRecord.judge.FG.FORTIGATE_HA_MSG_EQUAL_FOR_HBDN_REASON_REG)
                                && this.isMatchIcmp(fgHbdnReason, 0, nowRecord.judge.FG.FORTIGATE_HA_HBDN_REASON_REG)))
                        {
                            // HA切り替わり
                            nowRecord.securityType = LogBaseData.SECURITY.HAdisconnect;
                        }
                    }
                }
            }

            // Every path that is not rejected returns the same record, including lines left as
            // Other in either chain.
            return nowRecord;
        }
    }
}

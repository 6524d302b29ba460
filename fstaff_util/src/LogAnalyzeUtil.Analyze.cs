/*
 * Turns single firewall log lines into typed log records for the analysis layer: NetScreen lines
 * are fully classified here, FortiGate traffic fields are filled in, and an SRX web-filter
 * destination is derived. For key=value logs, makeIndexDict first maps each key to the index where
 * its value starts. getValueForNetScreen then reads values through that map, and falls back to a
 * plain text search when a key is missing. analyzeRecordNetscreen runs the whole pass and returns
 * null for lines it rejects. It also reads the class-level isDateOnly flag to stop right after the
 * date check, and passes the shared logRegexData into protocol grouping, so both must be set
 * before a line is analyzed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Web;
using System.Windows.Forms;
using System.IO.Compression;


#pragma warning disable 0168,0219,1591,0618

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    public partial class LogAnalyzeUtil
    {
        /// <summary>
        /// Works out the destination to report for an SRX web-filter line. It starts from the text
        /// between the line's domain markers, then prefers a domain cut from the OBJ value when
        /// that value holds one of the two URL start markers. In every path the port is removed and
        /// whitespace trimmed.
        /// </summary>
        private string getLogDataWebDomainSRX(string line, Dictionary<string, int> indexDict, LogSRXData logData)
        {
            // Default result. It is kept when the OBJ value contains neither URL marker.
            string dstIP = extractString(line, 0, logData.judge.SRX.SRX_WEBF_DOMAIN_START_IDX_OR, logData.judge.SRX.SRX_WEBF_DOMAIN_END_IDX_OR);
            dstIP = removePort(dstIP).Trim();

            // OBJ に URL が含まれている場合は、そのドメイン部分を取り出す
            string result = getValueForFortigate("OBJ", line, indexDict);
            int firstPos = -1; int secondPos = -1;
            // Both marker searches ignore case and run over the OBJ value, not the whole line. The
            // positions decide which extraction rule applies below.
            firstPos = result.IndexOf(logData.judge.SRX.SRX_WEBF_DOMAIN1_START_IDX_OR, 0, StringComparison.OrdinalIgnoreCase);
            secondPos = result.IndexOf(logData.judge.SRX.SRX_WEBF_DOMAIN2_START_IDX_OR, 0, StringComparison.OrdinalIgnoreCase);
            // Only the first marker is present, so the domain is cut between the first marker
            // pair.
            if (firstPos != -1 && secondPos == -1)
            {
                string tmpUrl = extractString(result, 0, logData.judge.SRX.SRX_WEBF_DOMAIN1_START_IDX_OR, logData.judge.SRX.SRX_WEBF_DOMAIN1_END_IDX_OR);
                // When extractString returns an empty string, the domain runs to the end of the
                // OBJ value instead.
                if (tmpUrl.Length == 0) { tmpUrl = extractStringToEnd(result, logData.judge.SRX.SRX_WEBF_DOMAIN1_START_IDX_OR); }
                tmpUrl = removePort(tmpUrl).Trim();
                dstIP = tmpUrl;
            }
            else if (secondPos != -1 && firstPos == -1)
            {
                // Only the second marker is present, so its own start and end pair is used, with
                // the same run-to-end fallback.
                string tmpUrl = extractString(result, 0, logData.judge.SRX.SRX_WEBF_DOMAIN2_START_IDX_OR, logData.judge.SRX.SRX_WEBF_DOMAIN2_END_IDX_OR);
                if (tmpUrl.Length == 0) { tmpUrl = extractStringToEnd(result, logData.judge.SRX.SRX_WEBF_DOMAIN2_START_IDX_OR); }
                tmpUrl = removePort(tmpUrl).Trim();
                dstIP = tmpUrl;
            }
            else if (firstPos != -1 && secondPos != -1)
            {
                // Both markers are present and the one that appears earlier wins. For example,
                // firstPos 4 and secondPos 10 selects the first marker pair, while firstPos 12 and
                // secondPos 3 selects the second.
                if (firstPos < secondPos)
                {
                    string tmpUrl = extractString(result, 0, logData.judge.SRX.SRX_WEBF_DOMAIN1_START_IDX_OR, logData.judge.SRX.SRX_WEBF_DOMAIN1_END_IDX_OR);
                    if (tmpUrl.Length == 0) { tmpUrl = extractStringToEnd(result, logData.judge.SRX.SRX_WEBF_DOMAIN1_START_IDX_OR); }
                    tmpUrl = removePort(tmpUrl).Trim();
                    dstIP = tmpUrl;
                }
                else
                {
                    string tmpUrl = extractString(result, 0, logData.judge.SRX.SRX_WEBF_DOMAIN2_START_IDX_OR, logData.judge.SRX.SRX_WEBF_DOMAIN2_END_IDX_OR);
                    if (tmpUrl.Length == 0) { tmpUrl = extractStringToEnd(result, logData.judge.SRX.SRX_WEBF_DOMAIN2_START_IDX_OR); }
                    tmpUrl = removePort(tmpUrl).Trim();
                    dstIP = tmpUrl;
                }
            }

            // If the OBJ value had neither marker, this is still the value taken from the line
            // between the domain markers.
            return dstIP;
        }

        /// <summary>
        /// <para>NetScreen ログ専用</para>
        /// <para>networkログやglobalログを解析する。</para>
        /// </summary>
        public LogBaseData analyzeRecordNetscreen(string line, LogAnalyzeOption logOption, FirewallData firewallData)
        {
            // Parses one NetScreen line in one of two ways. A line that has a start_time key is
            // read as a traffic record through the key index. Any other line is read as an event,
            // with the date and header found by markers and the message body classified. It
            // returns null on a bad date, an unknown action or a missing header.
            string start_time_str = "";
            string band_str = "";
            string packet_str = "";

            string[] tmpArray;
            // Every record starts as a single occurrence with attack status Other. The branches
            // below overwrite only the fields that fit their own category.
            LogNetscreenData logData = new LogNetscreenData();
            logData.judge = logOption.logJudgeWords;
            logData.record = line;
            logData.times = 1; // デフォルトは1回
            logData.attackStatus = LogBaseData.ATTACK_STATUS.Other;
            Dictionary<string, int> indexDict = new Dictionary<string, int>();
            // The index must be built before any getValueForNetScreen call, because those calls
            // look up value start positions in it first.
            makeIndexDict(line, firewallData, ref indexDict);

            int startLen = 0;
            // The presence of the start_time key alone selects the traffic path over the event
            // path.
            if (indexDict.ContainsKey("start_time"))
            {
                // Read status info
                start_time_str = getValueForNetScreen("start_time", line, startLen, indexDict);
                // A date that fails validation drops the line. When only the date is wanted, the
                // record goes back with just the judge words, the raw line, times and date state
                // filled in.
                if (!logData.isDateValid(start_time_str, true)) {  return null; }
                if (isDateOnly) { return logData; } // 日付評価のみ呼ばれた場合（ログバックアップファイルをマージ可能な範囲か判定）はこの時点で値を返す
                // The result is the absolute offset 10 + 1 + 21 = 32. It is used only as the
                // starting point for a text search on keys that are not in indexDict.
                startLen += "start_time".Length + 1 + 21;
                logData.action = getValueForNetScreen("action", line, startLen, indexDict);
                logData.src = getValueForNetScreen("src", line, startLen, indexDict);
                // Empty or missing addresses are replaced with the shared unknown word, so later
                // grouping never sees an empty key.
                if (logData.src == null || logData.src.Length == 0) { logData.src = FstaffMLStatic.MW.WORD_UNKNOWN; }
                logData.dst = getValueForNetScreen("dst", line, startLen, indexDict);
                if (logData.dst == null || logData.dst.Length == 0) { logData.dst = FstaffMLStatic.MW.WORD_UNKNOWN; }
                logData.srcZone = getValueForNetScreen("src zone", line, startLen, indexDict);
                logData.dstZone = getValueForNetScreen("dst zone", line, startLen, indexDict);

                // Direction is first computed without VPN detection. directionPure keeps that
                // value because the VPN action rules below may overwrite direction.
                logData.setDirection(LogBaseData.DIRECTION_TYPE.FOR_NORMAL, firewallData, false);
                logData.directionPure = logData.direction;// VPNの判定で direction が上書きされる前の値を保持しておく


                // The action is tested against the permit, deny, VPN-permit and VPN-deny patterns
                // in that order, and the first match sets isDeny. The two VPN cases also force the
                // direction to VPN.
                if (Regex.IsMatch(logData.action, logData.judge.NS.NETSCREEN_ACTION_PERMIT_REG))
                {
                    logData.isDeny = false;
                }
                else if (Regex.IsMatch(logData.action, logData.judge.NS.NETSCREEN_ACTION_DENY_REG))
                {
                    logData.isDeny = true;
                }
                else if (Regex.IsMatch(logData.action, logData.judge.NS.NETSCREEN_ACTION_VPN_NORMAL_REG))
                {
                    logData.isDeny = false;
                    logData.direction = LogBaseData.DIRECTION.VPN;
                }
                else if (Regex.IsMatch(logData.action, logData.judge.NS.NETSCREEN_ACTION_VPN_DENY_REG))
                {
                    logData.isDeny = true;
                    logData.direction = LogBaseData.DIRECTION.VPN;
                }
                else
                {
                    // Actions that match none of the four patterns are not analyzed at all.
                    return null; // 対象外
                }
                logData.protocol = getValueForNetScreen("service", line, startLen, indexDict);
                string dstPort = getValueForNetScreen("dst_port", line, startLen, indexDict);
                string protocolNumber = getValueForNetScreen("proto", line, startLen, indexDict);
                // protocol2 and protocol3 come from the destination port and the protocol number,
                // not from the service name read above.
                logData.protocol2 = logData.getProtocol2(dstPort, protocolNumber);
                logData.protocol3 = logData.getProtocol3(dstPort, protocolNumber);
                // This call must stay after the action test, because it receives isDeny, which is
                // set only there.
                logData.protocolGroupList = logData.getProtocolGroupList(firewallData, logData.isDeny, logRegexData);
                if (logData.protocol == null || logData.protocol.Length == 0) { logData.protocol = FstaffMLStatic.MW.WORD_UNKNOWN; }
                logData.rule = getValueForNetScreen("policy_id", line, startLen, indexDict);
                if (logData.rule == null || logData.rule.Length == 0) { logData.rule = FstaffMLStatic.MW.WORD_UNKNOWN; }

                band_str = getValueForNetScreen("sent", line, startLen, indexDict);
                packet_str = getValueForNetScreen("rcvd", line, startLen, indexDict);

                // The sent and rcvd strings are converted by getBand, and band is their sum. For
                // example, values of 1200 and 300 give a band of 1500 once parsed.
                logData.sent = logData.getBand(band_str);
                logData.rcvd = logData.getBand(packet_str);
                logData.band = logData.sent + logData.rcvd;
                logData.securityType = LogBaseData.SECURITY.Normal;
            }
            else
            {
                // Event path. The date is found between the last occurrences of the two date
                // markers in the line.
                bool flagResult = false;

                // Search date from
                int firstSecPos = line.LastIndexOf(logData.judge.NS.NETSCREEN_SECURITY_DATE_START_IDX);
                // LastIndexOf is used so that marker characters earlier in the line do not start
                // the date. The end marker must come after the start marker, or the line is
                // rejected.
                int endSecPos = line.LastIndexOf(logData.judge.NS.NETSCREEN_SECURITY_DATE_END_IDX);
                if (0 <= firstSecPos && firstSecPos < endSecPos)
                {
                    // Moves one character past the start marker's position before the date is cut.
                    firstSecPos++; // 開始文字は日付文字列に含めない
                    start_time_str = line.Substring(firstSecPos, endSecPos - firstSecPos);
                    if (!logData.isDateValid(start_time_str, true)) { return null; }
                    if (isDateOnly) { return logData; } // 日付評価のみ呼ばれた場合（ログバックアップファイルをマージ可能な範囲か判定）はこの時点で値を返す
                    flagResult = true;
                }
                // No usable date means no record.
                if (!flagResult) { return null; } // ログ内容が取れなかったらnull

                int firstPos = -1;
                int nextHeaderStartPos = -1;
                // The header pattern must match. firstPos is where the matched header text is
                // first found, and nextHeaderStartPos is just past the header end marker, where
                // the message body begins. Every body test below searches from that body start.
                if (Regex.IsMatch(line, logData.judge.NS.NETSCREEN_HEADER_REG))
                {
                    Match m = Regex.Match(line, logData.judge.NS.NETSCREEN_HEADER_REG);
                    firstPos = line.IndexOf(m.ToString());
                    nextHeaderStartPos = line.IndexOf(logData.judge.NS.NETSCREEN_HEADER_END_IDX, firstPos);
                    // A header with no end marker after it is rejected, because there would be no
                    // message body to classify.
                    if (nextHeaderStartPos < 0) { return null; } //header情報の後に、必ずmessage部分がなければならない
                    else { nextHeaderStartPos += logData.judge.NS.NETSCREEN_HEADER_END_IDX.Length; }
                }
                else
                {
                    return null;
                }

                //セキュリティオブジェクト
                bool isAttackScreen = false;
                bool isAttackDi = false;
                // The categories below form a chain. Each block runs only while securityType is
                // still Other, so the first category that matches wins, and a line that matches
                // none is still returned as Other.
                logData.securityType = LogBaseData.SECURITY.Other;
                // Both attack tests are evaluated up front. Screening is checked first, so a line
                // matching both patterns becomes a screening attack.
                isAttackScreen = isMatch(line, nextHeaderStartPos, logData.judge.NS.NETSCREEN_ATTACK_SC_INCLUDE_REG); // attack screening
                isAttackDi = isMatch(line, nextHeaderStartPos, logData.judge.NS.NETSCREEN_ATTACK_DI_INCLUDE_REG);     // attack deep inspection

                // Screening attack. The name lies between the header end marker and the name end
                // marker. The source and destination follow in the body, each with its port
                // removed.
                if (isAttackScreen && logData.securityType == LogBaseData.SECURITY.Other)
                {
                    // Attackであり、なおかつ、SCでのATTACKであるとき
                    logData.attack = extractString(line, firstPos, logData.judge.NS.NETSCREEN_HEADER_END_IDX, logData.judge.NS.NETSCREEN_ATTACK_SC_NAME_END_IDX_OR);
                    // Screening lines whose name matches this pattern are discarded: the method
                    // returns null instead of a record.
                    if(isMatch(logData.attack , 0, logData.judge.NS.NETSCREEN_ATTACK_SC_NAME_INCLUDE_REG))
                    {
                        logData.attack = "Replay packet detected on IPSec tunnel";
                        return null;
                    }
                    // 攻撃名に除去対象の文字列が含まれている場合は取り除く
                    if (isMatch(logData.attack , 0, logData.judge.NS.NETSCREEN_ATTACK_SC_NAME_REMOVE_REG))
                    {
                        // The removable text is stripped from the name by the same regex that
                        // detected it. If nothing remains, the name becomes the unknown word.
                        logData.attack = Regex.Replace(logData.attack, logData.judge.NS.NETSCREEN_ATTACK_SC_NAME_REMOVE_REG, "").Trim();
                    }

                    if (logData.attack == null || logData.attack.Length == 0) { logData.attack = FstaffMLStatic.MW.WORD_UNKNOWN; }
                    logData.securityType = LogBaseData.SECURITY.Attack;
                    logData.src = extractString(line, nextHeaderStartPos, logData.judge.NS.NETSCREEN_ATTACK_SC_NAME_END_IDX_OR, logData.judge.NS.NETSCREEN_ATTACK_SC_SRC_END_IDX_OR);
                    logData.src = logData.removePort(logData.src).Trim();
                    if (logData.src == null || logData.src.Length == 0) { logData.src = FstaffMLStatic.MW.WORD_UNKNOWN; }
                    logData.dst = extractString(line, nextHeaderStartPos, logData.judge.NS.NETSCREEN_ATTACK_SC_SRC_END_IDX_OR, logData.judge.NS.NETSCREEN_ATTACK_SC_DST_END_IDX_OR);
                    logData.dst = logData.removePort(logData.dst).Trim();
                    if (logData.dst == null || logData.dst.Length == 0) { logData.dst = FstaffMLStatic.MW.WORD_UNKNOWN; }
                    //数字部分は[attack-critical-0003]のようになっている
                    tmpArray = line.Substring(firstPos, nextHeaderStartPos - firstPos).Split(new char[] { '-' });
                    // The header text is split on '-', and only a split into exactly three parts
                    // sets severityStr, taken from the middle part. With two or four hyphens,
                    // severityStr is left as it was.
                    if (tmpArray != null && tmpArray.Length == 3) { logData.severityStr = tmpArray[1].Trim(); } // screening category(the middle element)   
                    logData.severity = logData.getSeverity();
                    logData.setDirection(LogBaseData.DIRECTION_TYPE.FOR_ATTACK, firewallData,true);
                    // The repeat count comes from text between the times markers. getTimes turns
                    // it into the times value, replacing the default of 1.
                    string timesStr = extractString(line, nextHeaderStartPos, logData.judge.NS.NETSCREEN_ATTACK_SC_TIMES_START_IDX_OR, logData.judge.NS.NETSCREEN_ATTACK_SC_TIMES_END_IDX_OR);
                    logData.times = getTimes(timesStr);
                    logData.attackStatus = LogBaseData.ATTACK_STATUS.Other;
                    logData.netScreenAttackType = LogBaseData.NETSCREEN_ATTACK_TYPE.Screening;
                } else if (isAttackDi && logData.securityType == LogBaseData.SECURITY.Other)
                {
                    // Deep inspection attack. It is parsed like screening but with its own name,
                    // source and destination markers.
                    logData.securityType = LogBaseData.SECURITY.Attack;
                    logData.attack = extractString(line, firstPos, logData.judge.NS.NETSCREEN_HEADER_END_IDX, logData.judge.NS.NETSCREEN_ATTACK_DI_NAME_END_IDX_OR);
                    if (logData.attack == null || logData.attack.Length == 0) { logData.attack = FstaffMLStatic.MW.WORD_UNKNOWN; }
                    logData.src = extractString(line, nextHeaderStartPos, logData.judge.NS.NETSCREEN_ATTACK_DI_NAME_END_IDX_OR, logData.judge.NS.NETSCREEN_ATTACK_DI_SRC_END_IDX_OR);
                    logData.src = logData.removePort(logData.src).Trim();
                    if (logData.src == null || logData.src.Length == 0) { logData.src = FstaffMLStatic.MW.WORD_UNKNOWN; }
                    logData.dst = extractString(line, nextHeaderStartPos, logData.judge.NS.NETSCREEN_ATTACK_DI_SRC_END_IDX_OR, logData.judge.NS.NETSCREEN_ATTACK_DI_DST_END_IDX_OR);
                    logData.dst = logData.removePort(logData.dst).Trim();
                    if (logData.dst == null || logData.dst.Length == 0) { logData.dst = FstaffMLStatic.MW.WORD_UNKNOWN; }
                    //攻撃の度合い（数字部分は[attack-critical-00005]のようになっている）
                    tmpArray = line.Substring(firstPos, nextHeaderStartPos - firstPos).Split(new char[] { '-' });
                    if (tmpArray != null && tmpArray.Length == 3) { logData.severityStr = tmpArray[1].Trim(); } // screening category(the middle element)   
                    logData.severity = logData.getSeverity();
                    // Only deep inspection records get a numeric severity, and it depends on the
                    // firewall type.
                    logData.severityNum = logData.getSeverityNum(firewallData.fwType,logData.severityStr);
                    logData.setDirection(LogBaseData.DIRECTION_TYPE.FOR_ATTACK, firewallData,true);
                    // Unlike screening, the count bounds are regular expressions, so
                    // extractStringByReg is used.
                    string timesStr = extractStringByReg(line, nextHeaderStartPos, logData.judge.NS.NETSCREEN_ATTACK_DI_TIMES_START_REG, logData.judge.NS.NETSCREEN_ATTACK_DI_TIMES_END_REG);
                    logData.times = getTimes(timesStr);
                    logData.attackStatus = LogBaseData.ATTACK_STATUS.Other;
                    logData.netScreenAttackType = LogBaseData.NETSCREEN_ATTACK_TYPE.DeepInspection;
                }

                // virus スパム,　Web フィルター
                if (logData.securityType == LogBaseData.SECURITY.Other && isMatch(line, nextHeaderStartPos, logData.judge.NS.NETSCREEN_VIRUS_INCLUDE_REG))
                {
                    // Virus record. Name, source and destination are cut from the body by the
                    // virus markers, with ports removed from the addresses.
                    logData.securityType = LogBaseData.SECURITY.Virus;
                    logData.virus = extractString(line, nextHeaderStartPos, logData.judge.NS.NETSCREEN_VIRUS_NAME_START_IDX_OR, logData.judge.NS.NETSCREEN_VIRUS_NAME_END_IDX_OR);
                    if (logData.virus == null || logData.virus.Length == 0) { logData.virus = FstaffMLStatic.MW.WORD_UNKNOWN; }
                    logData.src = extractString(line, nextHeaderStartPos, logData.judge.NS.NETSCREEN_VIRUS_SRC_START_IDX_OR, logData.judge.NS.NETSCREEN_VIRUS_SRC_END_IDX_OR);
                    logData.src = logData.removePort(logData.src).Trim();
                    if (logData.src == null || logData.src.Length == 0) { logData.src = FstaffMLStatic.MW.WORD_UNKNOWN; }
                    logData.dst = extractString(line, nextHeaderStartPos, logData.judge.NS.NETSCREEN_VIRUS_SRC_END_IDX_OR, logData.judge.NS.NETSCREEN_VIRUS_DST_END_IDX_OR);
                    logData.dst = logData.removePort(logData.dst).Trim();
                    if (logData.dst == null || logData.dst.Length == 0) { logData.dst = FstaffMLStatic.MW.WORD_UNKNOWN; }
                    logData.setDirection(LogBaseData.DIRECTION_TYPE.FOR_ATTACK, firewallData,true);
                    logData.times = 1; // virusの記録はセッションが異なっても記録されうるので、１回のみのアタックとする
                    logData.attackStatus = LogBaseData.ATTACK_STATUS.Other;
                }

                // Spam record. The sender and mail values are cut from the body by the spam
                // markers.
                if (logData.securityType == LogBaseData.SECURITY.Other && isMatch(line, nextHeaderStartPos, logData.judge.NS.NETSCREEN_SPAM_INCLUDE_REG))
                {
                    logData.securityType = LogBaseData.SECURITY.Spam;
                    logData.spamFrom = extractString(line, nextHeaderStartPos, logData.judge.NS.NETSCREEN_SPAM_FROM_START_IDX_OR, logData.judge.NS.NETSCREEN_SPAM_FROM_END_IDX_OR);
                    // If the sender slot holds a valid date, the sender is treated as absent,
                    // cleared, and then turned into the unknown word on the next line.
                    if (logData.isDateValid(logData.spamFrom, false)) { logData.spamFrom = ""; } // SPAM判定の場合、送信者がない場合がある。その場合は日付文字列が入る可能性がある
                    if (logData.spamFrom == null || logData.spamFrom.Length == 0) { logData.spamFrom = FstaffMLStatic.MW.WORD_UNKNOWN; }
                    logData.spamMail = extractString(line, nextHeaderStartPos, logData.judge.NS.NETSCREEN_SPAM_MAIL_START_IDX_OR, logData.judge.NS.NETSCREEN_SPAM_MAIL_END_IDX_OR);
                    if (logData.spamMail == null || logData.spamMail.Length == 0) { logData.spamMail = FstaffMLStatic.MW.WORD_UNKNOWN; }
                }

                // Blocked web filter hit. The domain, source and category are cut from the body.
                if (logData.securityType == LogBaseData.SECURITY.Other && (isMatch(line, nextHeaderStartPos, logData.judge.NS.NETSCREEN_WEBF_INCLUDE_REG)))
                {
                    logData.securityType = LogBaseData.SECURITY.WebFilter;
                    logData.webDomain = extractString(line, nextHeaderStartPos, logData.judge.NS.NETSCREEN_WEBF_DOMAIN_START_IDX_OR, logData.judge.NS.NETSCREEN_WEBF_DOMAIN_END_IDX_OR);
                    // If the domain text contains the secondary start marker, everything up to the
                    // end of that marker is dropped. For example, a marker found at index 5 with
                    // length 3 leaves the text from index 8.
                    int startTxt2Pos = logData.webDomain.IndexOf(logData.judge.NS.NETSCREEN_WEBF_DOMAIN_START2_IDX);
                    if (startTxt2Pos >= 0)
                    {
                        startTxt2Pos += logData.judge.NS.NETSCREEN_WEBF_DOMAIN_START2_IDX.Length;
                        logData.webDomain = logData.webDomain.Substring(startTxt2Pos);
                    }
                    logData.webDomain = removePort(logData.webDomain).Trim();
                    if (logData.webDomain == null || logData.webDomain.Length == 0) { logData.webDomain = FstaffMLStatic.MW.WORD_UNKNOWN; }
                    logData.webFrom = extractString(line, nextHeaderStartPos, logData.judge.NS.NETSCREEN_WEBF_FROM_START_IDX_OR, logData.judge.NS.NETSCREEN_WEBF_FROM_END_IDX_OR);
                    logData.webFrom = logData.removePort(logData.webFrom).Trim();
                    if (logData.webFrom == null || logData.webFrom.Length == 0) { logData.webFrom = FstaffMLStatic.MW.WORD_UNKNOWN; }
                    logData.webCategory = extractString(line, nextHeaderStartPos, logData.judge.NS.NETSCREEN_WEBF_CAT_START_IDX_OR, logData.judge.NS.NETSCREEN_WEBF_CAT_END_IDX_OR);
                    if (logData.webCategory == null || logData.webCategory.Length == 0) { logData.webCategory = FstaffMLStatic.MW.WORD_UNKNOWN; }
                }

                // Permitted web filter hit. It uses the alternative domain markers and the
                // alternative source start marker, and the same category markers as the blocked
                // case.
                if (logData.securityType == LogBaseData.SECURITY.Other && (isMatch(line, nextHeaderStartPos, logData.judge.NS.NETSCREEN_WEBF_INCLUDE_PERMITTED_REG)))
                {
                    logData.securityType = LogBaseData.SECURITY.WebFilterPass;
                    logData.webDomain = extractString(line, nextHeaderStartPos, logData.judge.NS.NETSCREEN_WEBF_DOMAIN_START_IDX_OR2, logData.judge.NS.NETSCREEN_WEBF_DOMAIN_END_IDX_OR2);

                    int startTxt2Pos = logData.webDomain.IndexOf(logData.judge.NS.NETSCREEN_WEBF_DOMAIN_START2_IDX);
                    if (startTxt2Pos >= 0)
                    {
                        startTxt2Pos += logData.judge.NS.NETSCREEN_WEBF_DOMAIN_START2_IDX.Length;
                        logData.webDomain = logData.webDomain.Substring(startTxt2Pos);
                    }
                    logData.webDomain = removePort(logData.webDomain).Trim();
                    if (logData.webDomain == null || logData.webDomain.Length == 0) { logData.webDomain = FstaffMLStatic.MW.WORD_UNKNOWN; }
                    logData.webFrom = extractString(line, nextHeaderStartPos, logData.judge.NS.NETSCREEN_WEBF_FROM_START_IDX_OR2, logData.judge.NS.NETSCREEN_WEBF_FROM_END_IDX_OR);
                    logData.webFrom = logData.removePort(logData.webFrom).Trim();
                    if (logData.webFrom == null || logData.webFrom.Length == 0) { logData.webFrom = FstaffMLStatic.MW.WORD_UNKNOWN; }
                    logData.webCategory = extractString(line, nextHeaderStartPos, logData.judge.NS.NETSCREEN_WEBF_CAT_START_IDX_OR, logData.judge.NS.NETSCREEN_WEBF_CAT_END_IDX_OR);
                    if (logData.webCategory == null || logData.webCategory.Length == 0) { logData.webCategory = FstaffMLStatic.MW.WORD_UNKNOWN; }
                }

                // All three resource flags are stored whenever this block is reached, even when
                // they are false. Any one of them being true makes the record a Resource event.
                if(logData.securityType == LogBaseData.SECURITY.Other)
                {
                    logData.isResourceCpuOver = isMatch(line, nextHeaderStartPos, logData.judge.NS.NETSCREEN_RESOURCE_CPU_INCLUDE_REG);
                    logData.isResourceMemOver = isMatch(line, nextHeaderStartPos, logData.judge.NS.NETSCREEN_RESOURCE_MEM_INCLUDE_REG);
                    logData.isResourceSesOver = isMatch(line, nextHeaderStartPos, logData.judge.NS.NETSCREEN_RESOURCE_SES_INCLUDE_REG);
                    if(logData.isResourceCpuOver || logData.isResourceMemOver || logData.isResourceSesOver)
                    {
                        logData.securityType = LogBaseData.SECURITY.Resource;
                    }
                }

                // A successful login needs both success patterns to match. The origin is "console"
                // when the console pattern matches; otherwise it is the address after the from
                // marker, with the port removed.
                if (logData.securityType == LogBaseData.SECURITY.Other)
                {
                    bool loginSucc1 = isMatch(line, nextHeaderStartPos, logData.judge.NS.NETSCREEN_LOGIN_SUCCESS_INCLUDE1_REG);
                    bool loginSucc2 = isMatch(line, nextHeaderStartPos, logData.judge.NS.NETSCREEN_LOGIN_SUCCESS_INCLUDE2_REG);
                    if (loginSucc1 && loginSucc2)
                    {
                        logData.securityType = LogBaseData.SECURITY.LoginSuccess;
                        if (isMatchIcmp(line, nextHeaderStartPos, logData.judge.NS.NETSCREEN_LOGIN_SUCCESS_CONSOLE_ICMP_REG))
                        {
                            logData.loginFrom = "console";
                        }
                        else
                        {
                            logData.loginFrom = extractString(line, nextHeaderStartPos, logData.judge.NS.NETSCREEN_LOGIN_SUCCESS_FROM_START_IDX_OR, logData.judge.NS.NETSCREEN_LOGIN_SUCCESS_FROM_END_IDX_OR);
                            logData.loginFrom = logData.removePort(logData.loginFrom).Trim();
                            if (logData.loginFrom == null || logData.loginFrom.Length == 0) { logData.loginFrom = FstaffMLStatic.MW.WORD_UNKNOWN; }
                        }

                        if (logData.loginFrom == null || logData.loginFrom.Length == 0) { logData.loginFrom = FstaffMLStatic.MW.WORD_UNKNOWN; }
                    }
                }
                // A failed login is taken either from the login pattern or from the start-with
                // marker sitting exactly at the body start. A marker found later in the body does
                // not count.
                if (logData.securityType == LogBaseData.SECURITY.Other)
                {
                    bool flgLogin = isMatch(line, nextHeaderStartPos, logData.judge.NS.NETSCREEN_LOGIN_INCLUDE_REG);
                    int nextPos = line.IndexOf(logData.judge.NS.NETSCREEN_LOGIN_STARTWITH_IDX, nextHeaderStartPos);
                    // nextPos is -1 when the marker is absent, and it cannot equal the body start,
                    // which is at least the header end marker's length.
                    if (flgLogin || nextPos == nextHeaderStartPos)
                    {
                        logData.securityType = LogBaseData.SECURITY.LoginFail;
                        if (isMatch(line, nextHeaderStartPos, logData.judge.NS.NETSCREEN_LOGIN_FROM_REG))
                        {
                            logData.loginFrom = "console";
                        }
                        else
                        {
                            logData.loginFrom = extractString(line, nextHeaderStartPos, logData.judge.NS.NETSCREEN_LOGIN_FROM_START_IDX_OR, logData.judge.NS.NETSCREEN_LOGIN_FROM_END_IDX_OR);
                            logData.loginFrom = logData.removePort(logData.loginFrom).Trim();
                            if (logData.loginFrom == null || logData.loginFrom.Length == 0) { logData.loginFrom = FstaffMLStatic.MW.WORD_UNKNOWN; }
                        }
                    }
                }

                // HA切断の場合
                if (logData.securityType == LogBaseData.SECURITY.Other)
                {
                    // HA disconnect. A start marker exactly at the body start qualifies, and so
                    // does an end marker found after the body start.
                    int startHA = indexOfOr(line, logData.judge.NS.NETSCREEN_HA_START_IDX_OR, nextHeaderStartPos);
                    int endHA = indexOfOr(line, logData.judge.NS.NETSCREEN_HA_END_IDX_OR, nextHeaderStartPos);
                    if (startHA == nextHeaderStartPos || (0 < endHA && nextHeaderStartPos < endHA))
                    {
                        logData.securityType = LogBaseData.SECURITY.HAdisconnect;
                    }
                }

                // Link Downの場合
                if (logData.securityType == LogBaseData.SECURITY.Other)
                {
                    // Link down. It needs both interface markers, with the start marker before the
                    // end marker. The interface name is the text between them.
                    int startIFName = indexOfOr(line, logData.judge.NS.NETSCREEN_LINKDOWN_IF_START_IDX_OR, nextHeaderStartPos);
                    int endIFName = indexOfOr(line, logData.judge.NS.NETSCREEN_LINKDOWN_IF_END_IDX_OR, nextHeaderStartPos);
                    if (0 <= startIFName && startIFName < endIFName)
                    {
                        logData.securityType = LogBaseData.SECURITY.LinkDown;
                        logData.linkDownIFName = extractString(line, nextHeaderStartPos, logData.judge.NS.NETSCREEN_LINKDOWN_IF_START_IDX_OR, logData.judge.NS.NETSCREEN_LINKDOWN_IF_END_IDX_OR);
                        if (logData.linkDownIFName == null || logData.linkDownIFName.Length == 0) { logData.linkDownIFName = FstaffMLStatic.MW.WORD_UNKNOWN; }
                    }
                }

                //ping check fail
                if (logData.securityType == LogBaseData.SECURITY.Other && isMatch(line, nextHeaderStartPos, "FIREWALLstaff_ping"))
                {
                    // These ping and connection tokens are fixed literals in the message body.
                    // They are not taken from the judge configuration.
                    logData.securityType = LogBaseData.SECURITY.PingFail;
                }
                //connection check fail
                if (logData.securityType == LogBaseData.SECURITY.Other && isMatch(line, nextHeaderStartPos, "FIREWALLstaff_connection"))
                {
                    logData.securityType = LogBaseData.SECURITY.ConnectionFail;
                    // The connection-watch group name is taken from between the literal group-name
                    // and detail markers.
                    logData.conWatchGroup = extractString(line, nextHeaderStartPos, "Fstaff_conGroupName=\"", "\" Fstaff_conDetail");
                    if (logData.conWatchGroup == null || logData.conWatchGroup.Length == 0) { logData.conWatchGroup = FstaffMLStatic.MW.WORD_UNKNOWN; }
                }
            }

            // Event lines that matched no category get here with securityType Other and are
            // returned, not dropped.
            return logData;
        }//public LogBaseData analyzeRecordNetscreen(string line, LogAnalyzeOption logOption, FirewallData firewallData)

        // I.E.  key1=value1 key2=value2 key3=value3  のような文字列を
        //       {"key1",5},{"key2",17},{"key3",29}のような（キー、値の開始位置）データに変換する
        /// <summary>
        /// <para>NetScreen ログ専用：解析メソッド用キー抽出テーブル作成</para>
        /// <para>1つのログのメッセージに対し、キー･値を全部確認して抽出する。
        /// キーである文字の次に＝が来ているとき、
        /// そのキーと値の開始位置をindexDictに登録する。</para>
        /// </summary>
        public void makeIndexDict(string line, FirewallData firewallData, ref Dictionary<string, int> indexDict)
        {
            // Scans the line one character at a time. It tracks the last separator position in
            // spaceSepIdx. At each '=', the text from just after that separator up to the '='
            // becomes the key, and the index right after the '=' is recorded as the value start.
            // If a key appears twice, the later position replaces the earlier one.
            char cEqStrSep = '='; // =
            char cEqSpaceStrSep = ' '; // 半角スペース
            char cDoubleQuotation = '"'; // "
            char cTagEnd = '>';
            int eqStrSepIdx = -1;
            int spaceSepIdx = 0;

            bool isTagEnd = false;
            // The loop index is moved forward inside the loop when a quoted value is skipped, so
            // text inside quotes is never read as keys.
            for (int i = 0; i < line.Length; i++)
            {
                char c = line[i];
                // For FortiGate only, the first '>' acts as a separator so the first key starts
                // after it. Later '>' characters are ordinary text.
                if (!isTagEnd && firewallData.fwType == FstaffCommon.FW_TYPE.FortiGate && c == cTagEnd)
                {
                    spaceSepIdx = i; // タグ終了文字はキー文字列に含まれない
                    isTagEnd = true;
                    continue;
                }
                else if (c == cEqSpaceStrSep)
                {
                    spaceSepIdx = i;
                    continue;
                }
                else if (c == cEqStrSep)
                {
                    eqStrSepIdx = i;
                    // An '=' right after a separator, or a second '=' without a new separator, has
                    // no key text before it and is ignored.
                    if (!(spaceSepIdx < eqStrSepIdx)) { continue; } // キー文字列が無い部分の場合は何もしない

                    // 直前のキー文字列を登録する。
                    // 形式: key(=value)、""つき: key="value"
                    if(0 != spaceSepIdx) { spaceSepIdx++; } // スタート文字にスペースは含まれない
                    // For the line "a=1 b=2", the first '=' at index 1 gives key "a" at value
                    // start 2. The second '=' at index 5 has a separator at 3, so the key starts
                    // at 4, giving "b" at value start 6.
                    string key = line.Substring(spaceSepIdx, eqStrSepIdx - spaceSepIdx);

                    // NetScreen writes some keys with a space, such as "src zone". When the key is
                    // just "zone", the code walks back from the character before that space to the
                    // previous space. If the two words together form "src zone" or "dst zone",
                    // that becomes the key.
                    if (firewallData.fwType == FstaffCommon.FW_TYPE.NetScreen && key == "zone")
                    {
                        // "src zone" / "dst zone" のように、キーが空白を含む場合に対応する
                        int spacePos = spaceSepIdx - 2; // 直前の語の末尾から遡る
                        while (0 <= spacePos && line[spacePos] != cEqSpaceStrSep) { spacePos--; }
                        spacePos++;
                        string keyWord = line.Substring(spacePos, eqStrSepIdx - spacePos);
                        if (keyWord == "src zone" || keyWord == "dst zone")
                        { key = keyWord; }
                    }
                    // For CheckPoint, a key containing a quote is rebuilt from just after the
                    // previous double quote up to the '='. Trailing quotes are then trimmed, so a
                    // quoted key name loses its quotes.
                    if (firewallData.fwType == FstaffCommon.FW_TYPE.CheckPoint && key.IndexOf("\"") >= 0)
                    {
                        int spacePos = spaceSepIdx - 2; // 直前の語の末尾から遡る
                        while (0 <= spacePos && line[spacePos] != cDoubleQuotation) { spacePos--; }
                        spacePos++;
                        key = line.Substring(spacePos, eqStrSepIdx - spacePos).TrimEnd(new char[] { cDoubleQuotation });
                    }

                    // Dictinary に設定を反映し、eqStrSepIdx を超えた所までloopを進める
                    if (indexDict.ContainsKey(key)) { indexDict[key] = eqStrSepIdx + 1; }
                    else { indexDict.Add(key, eqStrSepIdx + 1); }

                    // The stored value start still points at the opening quote, which is how
                    // getValueForNetScreen detects a quoted value.
                    if (eqStrSepIdx + 1 < line.Length && line[eqStrSepIdx + 1] == cDoubleQuotation)
                    {
                        //次が"で始まっているのであれば、次の"まで読み飛ばす
                        eqStrSepIdx += 2;
                        // The scan moves to the closing quote, or to the end of the line if the
                        // quote is never closed. The next key then starts after that point.
                        while (eqStrSepIdx < line.Length && line[eqStrSepIdx] != cDoubleQuotation) { eqStrSepIdx++; }
                        spaceSepIdx = eqStrSepIdx + 1;
                        // Spaces inside the quoted value never reach the separator branch, so the
                        // key that follows is still read correctly.
                        i = spaceSepIdx;
                   }
                }
            }
        }

        // I.E.  word1 word2 word3  のような文字列を
        //       {"word1",6},{"word2",12},{"word3",18}のような（語、次の語の開始位置）データに変換する
        /// <summary>
        /// <para>Cisco ログ専用：</para>
        /// <para>インデックスディクショナリ作成</para>
        /// </summary>
        public void makeIndexDictForCisco(string line, int startIndex, ref Dictionary<string, int> indexDict)
        {
            // Maps each space-separated word to the index where the next word begins. A key is
            // registered only when a space ends it, so the last word of the line is not recorded
            // unless trailing space follows.
            char cEqSpaceStrSep = ' '; // 半角スペース

            // A start index at or past the line length leaves the dictionary unchanged.
            if (line.Length <= startIndex) { return; } // startIndexの指定が不正ならば、何もせず戻る
            int eqStrSepIdx = -1;
            int spaceSepIdx = startIndex;
            for (int i = startIndex; i < line.Length; i++)
            {
                if (line[i] == cEqSpaceStrSep)
                {
                    eqStrSepIdx = i;
                    // Each space closes the word that began at spaceSepIdx. A space directly after
                    // another space only moves the word start forward, so runs of spaces do not
                    // create empty keys.
                    if (spaceSepIdx < eqStrSepIdx)
                    {
                        // Dictinary に設定を反映し、次の語の開始位置を進める
                        string key = line.Substring(spaceSepIdx, eqStrSepIdx - spaceSepIdx).TrimStart();
                        if (indexDict.ContainsKey(key)) { indexDict[key] = eqStrSepIdx + 1; }
                        else { indexDict.Add(key, eqStrSepIdx + 1); }
                        // The next word starts just after this space.
                        spaceSepIdx = eqStrSepIdx + 1;
                    }
                    else if (spaceSepIdx == eqStrSepIdx)
                    {
                        // 連続する空白は読み飛ばす
                        spaceSepIdx = eqStrSepIdx + 1;
                    }
                }
            }
        }

        // key=value のような文字列から指定したkeyに合致する文字列を抽出する
        /// <summary>
        /// <para>NetScreen ログ専用：解析データから特定項目を解析</para>
        /// </summary>
        public string getValueForNetScreen(string fieldName, string line, int startIdx, Dictionary<string, int> indexDict)
        {
            // Returns the value for a key, or an empty string when the key is neither indexed nor
            // found as "fieldName=" after startIdx. A quoted value is returned without its quotes.
            // An unquoted value is cut at the first terminator registered for that key in
            // LogNetscreenData.keyMap, and then at any later "key=" text that is still inside it.
            string retStr = "";
            bool flagResult = false;
            int eqPlacedPos = -1;
            // Positions from makeIndexDict take priority. The text search is only a fallback for
            // keys the index did not register.
            if (indexDict.ContainsKey(fieldName)) { eqPlacedPos = indexDict[fieldName]; }
            else
            {
                eqPlacedPos = line.IndexOf(fieldName + "=", startIdx);
                if (eqPlacedPos < 0) { return retStr; }
                eqPlacedPos += fieldName.Length + 1;
            }

            // 値が""により括られている場合は、終わりの"までを返す
            if (eqPlacedPos < line.Length && line[eqPlacedPos] == '"')
            {
                // The opening quote is skipped. If there is no closing quote, the result stays
                // empty.
                eqPlacedPos++;
                int endQuotPos = line.IndexOf('"', eqPlacedPos);
                if (endQuotPos >= eqPlacedPos) { retStr = line.Substring(eqPlacedPos, endQuotPos - eqPlacedPos); }
                return retStr;
            }


            // Keys without a keyMap entry skip terminator handling and start from the rest of the
            // line.
            if (LogNetscreenData.keyMap.ContainsKey(fieldName))
            {
                List<string> keyListByCase = LogNetscreenData.keyMap[fieldName];
                if (keyListByCase.Count > 1)
                {
                    // 2つ以上の条件に対応する可能性がある場合は、現在のポジションからみて、
                    // それぞれの条件を満たす最小の位置を算出し、最小の位置までを設定する。

                    foreach (string keyExp_current in keyListByCase)
                    {
                        // The first terminator found in the line sets the value. Each later
                        // terminator can only shorten that value further. The loop stops once the
                        // value has no space left, since a single word needs no more cutting.
                        if (flagResult && retStr.IndexOf(' ') < 0) { break; }
                        if (flagResult)
                        {
                            int nextKeyExpCheckPos = retStr.IndexOf(keyExp_current);
                            if (nextKeyExpCheckPos >= 0) { flagResult = true; retStr = retStr.Substring(0, nextKeyExpCheckPos).Trim(); }
                            else { continue; }
                        }
                        else
                        {
                            // Searches start at the value start, so a terminator earlier in the
                            // line is never used.
                            int searchPos = line.IndexOf(keyExp_current, eqPlacedPos);
                            if (searchPos >= eqPlacedPos) { flagResult = true; retStr = line.Substring(eqPlacedPos, searchPos - eqPlacedPos).Trim(); }
                        }
                    }
                } // if (keyListByCase.Count > 1) {
                else
                {
                    // 1つしか条件が設定されていない場合は、1回の検索で済む

                    int searchPos = line.IndexOf(keyListByCase[0], eqPlacedPos);
                    if (searchPos >= eqPlacedPos) { flagResult = true; retStr = line.Substring(eqPlacedPos, searchPos - eqPlacedPos).Trim(); }
                }
            }
            // If no terminator applied, or one sat right at the value start, the value becomes the
            // rest of the line from the value start.
            if (retStr.Length == 0) { retStr = line.Substring(eqPlacedPos); }

            // 1)後続の区切りが見つからなかった場合、値が空白を含まない項目は空白の前までとする
            if (!flagResult)
            {
                // For these four keys the value cannot contain spaces, so when no terminator was
                // found it ends at the first space. For example, if "sent=1200 rcvd=300" found no
                // terminator for "sent", the value "1200 rcvd=300" is cut to "1200".
                if( fieldName == "dst" || fieldName == "sent" || fieldName == "rcvd"
                    || fieldName == "policy_id"
                  )
                {
                    string spaceChar = " ";
                    int spacePosCheck = retStr.IndexOf(spaceChar);
                    if (spacePosCheck >= 0) { flagResult = true; retStr = retStr.Substring(0, spacePosCheck); }
                }
            }

            // A value that still contains a space is cut before the first "key=" of any keyMap key
            // found inside it. The checks stop early once no space remains.
            if (retStr.IndexOf(' ') >= 0)
            {
                // 2)空白を含む場合は、後続のキー（key=）の前までとする
                foreach (string keyEx in LogNetscreenData.keyMap.Keys)
                {
                    if (retStr.IndexOf(' ') < 0) { break; } // 空白が無くなったらそれ以上調べなくてよい

                    int searchPos = retStr.IndexOf(keyEx + "=");
                    if (searchPos >= 0) { retStr = retStr.Substring(0, searchPos).Trim(); }
                }
            } // if (retStr.IndexOf(' ') >= 0)
            // The caller gets an empty string only when the key was not found at all or a quote
            // was left open. Otherwise it gets at least the rest of the line.
            return retStr;
        }//public string getValueForNetScreen(string fieldName, string line, int startIdx, Dictionary<string, int> indexDict)

        /// <summary>
        /// <para>Fortinet(Fortigate)ログ専用：該当fortiログ解析</para>
        /// </summary>
        public void fortigateImpl(string line,LogAnalyzeOption logOption,FirewallData firewallData ,Dictionary<string, int> indexDict,LogFortigateData logData, bool isVpn) {
            // Fills the traffic fields of a FortiGate record from the key index. It never sets
            // logData.isDeny, so the caller must set it first, because protocol grouping reads it
            // here.
            string band_str = "";
            string packet_str = "";

            // srcip=203.0.113.10 srcintf="port5" dstip=203.0.113.20 dstintf="port3" sessionid=1155179 status=deny policyid=21 ... service
            logData.src = getValueForFortigate("srcip", line, indexDict);
            // Missing addresses, services and policy ids become the shared unknown word, as in the
            // NetScreen path.
            if (logData.src == null || logData.src.Length == 0) { logData.src = FstaffMLStatic.MW.WORD_UNKNOWN; }
            logData.dst = getValueForFortigate("dstip", line, indexDict);
            if (logData.dst == null || logData.dst.Length == 0) { logData.dst = FstaffMLStatic.MW.WORD_UNKNOWN; }
            logData.srcZone = getValueForFortigate("srcintf", line, indexDict);
            logData.dstZone = getValueForFortigate("dstintf", line, indexDict);
            // Direction is computed without VPN detection. It is saved in directionPure before the
            // caller's isVpn flag overrides it with VPN.
            logData.setDirection(LogBaseData.DIRECTION_TYPE.FOR_NORMAL, firewallData,false); //positionがとれてない状態ではvpnは判定しない
            logData.directionPure = logData.direction;
            if(isVpn) { logData.direction = LogBaseData.DIRECTION.VPN; }
            logData.protocol = getValueForFortigate("service", line, indexDict);
            logData.dstPort = getValueForFortigate("dstport", line, indexDict);
            logData.protocolNumber = getValueForFortigate("proto", line, indexDict);
            // The raw port and protocol number are stored on the record, and the TCP/UDP type and
            // both protocol labels are derived from them.
            logData.tcpUdpType = logData.getTcpUdpType(logData.protocolNumber);
            logData.protocol2 = logData.getProtocol2(logData.dstPort, logData.protocolNumber);
            logData.protocol3 = logData.getProtocol3(logData.dstPort, logData.protocolNumber);
            // Grouping also uses the shared logRegexData and isDeny as it stands on entry.
            logData.protocolGroupList = logData.getProtocolGroupList(firewallData, logData.isDeny, logRegexData);
            if (logData.protocol == null || logData.protocol.Length == 0) { logData.protocol = FstaffMLStatic.MW.WORD_UNKNOWN; }
            logData.rule = getValueForFortigate("policyid", line, indexDict);
            if (logData.rule == null || logData.rule.Length == 0) { logData.rule = FstaffMLStatic.MW.WORD_UNKNOWN; }

            band_str = getValueForFortigate("sentbyte", line, indexDict);
            packet_str = getValueForFortigate("rcvdbyte", line, indexDict);
            logData.sent = logData.getBand(band_str);
            logData.rcvd = logData.getBand(packet_str);
            // The total band is the parsed sentbyte value plus the parsed rcvdbyte value.
            logData.band = logData.sent + logData.rcvd;

            // Application Control
            logData.appName = string.Empty;
            // The application, virus and spam fields are reset to empty values and new lists.
            // Later steps can then fill them without seeing values left over from earlier
            // processing.
            logData.appCategory = string.Empty;
            logData.appGroupList = new List<LogBaseData.APPLICATION>();
            logData.appOcrGroupList = new List<LogBaseData.APPLICATION>();
            // Virus
            logData.virus = string.Empty;
            // Spam
            logData.spamMail = string.Empty;
            logData.spamFrom = string.Empty;
        }
    }
}

/*
 * Parses firewall log lines into log-data records. analyzeRecordPaloAlto splits a Palo Alto CSV
 * record with makeFieldList, reads columns by the positions held in logOption.logJudgeWords, and
 * sorts the record into a security type. The sort is a chain of blocks that each act only while
 * securityType is still Other, so the first block that claims the record wins. The method also
 * reads the class member isDateOnly and uses logRegexData. The FortiGate helpers read key=value
 * fields from a line. The string helpers accept several markers joined by '|' and try them in the
 * order they are listed.
 */
using SytaZo.FIREWALLstaff;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
namespace SytaZo.FIREWALLstaff.fstaff_util
{
    /// <summary>
    /// ログ解析ユーティリティ
    /// </summary>
    public partial class LogAnalyzeUtil
    {
        /// <summary>
        /// FortiGateのログからWeb通信ドメインを抽出
        /// </summary>
        /// <param name="line"> 解析対象の行一つ </param>
        /// <param name="indexDict"> フィールド位置の辞書 </param>
        /// <param name="logData"> ログ情報 </param>
        /// <returns> Web通信ドメイン </returns>
        private string getLogDataWebDomainFortiGate(string line, Dictionary<string, int> indexDict, LogFortigateData logData)
        {
            // Four start markers for the domain inside the url field; judgeEnd holds the matching
            // end marker at the same index, so both arrays must stay the same length and order.
            string[] judge = new string[] { 
                logData.judge.FG.FORTIGATE_WEBF_DOMAIN1_START_IDX_OR,
                logData.judge.FG.FORTIGATE_WEBF_DOMAIN2_START_IDX_OR,
                logData.judge.FG.FORTIGATE_WEBF_DOMAIN3_START_IDX_OR,
                logData.judge.FG.FORTIGATE_WEBF_DOMAIN4_START_IDX_OR
            };
            string[] judgeEnd = new string[] { 
                logData.judge.FG.FORTIGATE_WEBF_DOMAIN1_END_IDX_OR,
                logData.judge.FG.FORTIGATE_WEBF_DOMAIN2_END_IDX_OR,
                logData.judge.FG.FORTIGATE_WEBF_DOMAIN3_END_IDX_OR,
                logData.judge.FG.FORTIGATE_WEBF_DOMAIN4_END_IDX_OR
            };
            // int.MaxValue marks that no start marker has been found yet; the check after the loop
            // depends on this value.
            int firstStartIdx = int.MaxValue;
            int tmpStartIdx = -1;
            int firstJudgeIdx = 0;
            string webf_domain = string.Empty;

            // The hostname field, with its port removed, is the default result, kept when the url
            // holds none of the markers.
            webf_domain = getValueForFortigate("hostname", line, indexDict);
            webf_domain = removePort(webf_domain).Trim();

            string url = getValueForFortigate("url", line, indexDict);
            // Chooses the marker that appears earliest in url, ignoring case. The comparison is
            // strict, so on a tie the lower index wins. For example, if marker 2 is found at
            // offset 8 and marker 4 at offset 3, marker 4 is chosen.
            for (int i = 0; i < judge.Count(); i++)
            {
                tmpStartIdx = url.IndexOf(judge[i], 0, StringComparison.OrdinalIgnoreCase);
                if (tmpStartIdx >= 0 && tmpStartIdx < firstStartIdx)
                {
                    firstStartIdx = tmpStartIdx;
                    firstJudgeIdx = i;
                }
            }

            // 特定キーワードがurlに見つかった場合はstringを抽出
            if (firstStartIdx != int.MaxValue)
            {
                // extractString searches case-sensitively from offset 0 and returns "" when the
                // end marker is missing or nothing lies between the markers; in either case the
                // code falls back to everything after the start marker.
                webf_domain = extractString(url, 0, judge[firstJudgeIdx], judgeEnd[firstJudgeIdx]);
                if (webf_domain.Length == 0)
                {
                    webf_domain = extractStringToEnd(url, judge[firstJudgeIdx]);
                }
                // The port is removed again because the text taken from the url can carry one,
                // just as the hostname could.
                webf_domain = removePort(webf_domain).Trim();
            }

            return webf_domain;
        }

        /// <summary>
        /// 文字列を整数に変換
        /// </summary>
        /// <param name="tmp"> 変換前 </param>
        /// <returns> 変換後 </returns>
        private uint getStringInt(string tmp)
        {
            // TryParse sets uitmp to 0 when parsing fails, so null, empty, negative or overflowing
            // text gives 0.
            uint uitmp = 0;
            bool isSuccess = uint.TryParse(tmp, out uitmp);
            return uitmp;
        }

        /// <summary>
        /// FortiGateのログ1行から指定のフィールド文字列を取得
        /// </summary>
        /// <param name="fieldName"> 指定のフィールド名 </param>
        /// <param name="line"> 対象のログ1行 </param>
        /// <returns> 指定のフィールド文字列 </returns>
        private string getValueForFortigate(string fieldName, string line, Dictionary<string, int> indexDict)
        {
            // An empty string is the result for a field that cannot be found.
            string val = "";
            int pos = -1;
            // A dictionary entry gives the offset where the value starts, with no searching. It
            // must lie inside line, or the Substring below throws.
            if (indexDict.ContainsKey(fieldName))
            {
                pos = indexDict[fieldName];
            }
            else
            {
                // Searches for "name=" anywhere in the line as a fallback when the dictionary has
                // no entry.
                pos = line.IndexOf(fieldName + "=");
                if (pos < 0)
                {
                    return val;
                }
                bool isSpaceBefore = false;
                // A match not preceded by a space is the tail of a longer key; for example, "ip="
                // is found inside "srcip=". The search is then repeated for " name=", starting
                // again from the beginning of the line.
                if (0 < pos && (line[pos - 1] != ' '))
                {
                    pos = line.IndexOf(" " + fieldName + "=");
                    if (pos < 0)
                    {
                        return val;
                    }
                    isSpaceBefore = true;
                }
                if (isSpaceBefore)
                {
                    // Skips the leading space, the name and '=' so that pos lands on the first
                    // character of the value.
                    pos += (fieldName.Length + 2);
                }
                else
                {
                    pos += (fieldName.Length + 1);
                }
            }

            // val first holds the rest of the line; it is cut down below according to whether it
            // starts with a quote.
            val = line.Substring(pos, line.Length - pos);
            if (val != null && val.StartsWith("\""))
            {
                // A lone quote at the end of the line, or an empty pair "", yields an empty value.
                if (val.Length == 1)
                {
                    val = "";
                }
                else if (val[1] == '"')
                {
                    val = "";
                }
                else
                {
                    // 先頭の「"」を除去
                    val = val.TrimStart(new char[] { '"' });
                    // A quoted value ends at its closing quote, so spaces inside it are kept. For
                    // example, url="/a b" c=1 gives /a b. With no closing quote the rest of the
                    // line is kept.
                    int findIdx = val.IndexOf('"');
                    if (findIdx >= 0)
                    {
                        val = val.Substring(0, findIdx);
                    }
                }

                return val;
            }
            const string TAB = " ";
            // An unquoted value ends at the first occurrence of TAB. For example, hostname=a.com
            // b=2 gives a.com.
            int endIdx = val.IndexOf(TAB);
            if (0 <= endIdx)
            {
                val = val.Substring(0, endIdx);
            }
            return val.Trim();
        }

        /// <summary>
        /// Palo Alto の csv形式ログ解析
        /// </summary>
        /// <param name="line"> ログ1レコード </param>
        /// <param name="logOption"> 解析の条件 </param>
        /// <param name="firewallData">  firewallData </param>
        /// <returns> ログ情報 </returns>
        public LogBaseData analyzeRecordPaloAlto(string line, LogAnalyzeOption logOption, FirewallData firewallData)
        {
            // receiveTime is later reused as scratch space for the bytes and repeat-count fields.
            string receiveTime = "";
            // times starts at 1 so that a record returned early still counts once.
            LogPaloAltoData ret = new LogPaloAltoData();
            ret.judge = logOption.logJudgeWords;
            ret.record = line;
            ret.times = 1;

            // Panoramaヘッダーあり
            //   1至20:タイムスタンプ yyyy-MM-dd HH:mm:ss
            //  20至:log-fwd-XX-XXXXXXXXXX
            //  ${logTS}:   ${logServer}:   ${logRecord}   から始まるヘッダが付いている時

            // Panoramaログの場合、ヘッダーを除去
            Match tsm = this.logRegexData.regPAHeader.Match(line);
            // Only the text before the match is dropped; the match itself stays, so regPAHeader
            // has to match where the CSV record begins.
            if (tsm.Success)
            {
                line = line.Substring(tsm.Index);
            }
            // The list is 1-based (entry 0 is a placeholder), so the PALOALTO_FIELD_* numbers
            // index it directly.
            List<string> fieldList = makeFieldList(line, ret.judge);
            // val is the log type column and content is the threat or content type column; every
            // classification block below tests one or both of them.
            string val = getValueForPaloAlto(ret.judge.PA.PALOALTO_FIELD_TYPE, fieldList);
            string content = getValueForPaloAlto(ret.judge.PA.PALOALTO_FIELD_THREAT_CONTENT_TYPE, fieldList);

            receiveTime = getValueForPaloAlto(ret.judge.PA.PALOALTO_FIELD_RECEIVE_TIME, fieldList);
            // A record whose receive time fails the check is dropped by returning null, so callers
            // must handle null.
            if (!ret.isDateValid(receiveTime, true))
            {
                return null;
            }

            // In date-only mode the record carries only judge, record and times.
            if (isDateOnly) return ret;
            /*
                val: traffic
             */
            if (isMatchIcmp(val, 0, ret.judge.PA.PALOALTO_TYPE_TRAFFIC_REG_ICMP))
            {
                ret.action = getValueForPaloAlto(ret.judge.PA.PALOALTO_FIELD_ACTION, fieldList);
                if (ret.action == null || ret.action.Length == 0)
                {
                    ret.action = FstaffMLStatic.MW.WORD_UNKNOWN;
                }

                ret.src = getValueForPaloAlto(ret.judge.PA.PALOALTO_FIELD_SOURCE_ADDRESS, fieldList);
                if (ret.src == null || ret.src.Length == 0)
                {
                    ret.src = FstaffMLStatic.MW.WORD_UNKNOWN;
                }

                ret.srcAD = getValueForPaloAlto(ret.judge.PA.PALOALTO_FIELD_SOURCE_USER, fieldList);
                if (ret.srcAD == null || ret.srcAD.Length == 0)
                {
                    ret.srcAD = FstaffMLStatic.MW.WORD_UNKNOWN;
                }

                ret.dst = getValueForPaloAlto(ret.judge.PA.PALOALTO_FIELD_DESTINATION_ADDRESS, fieldList);
                if (ret.dst == null || ret.dst.Length == 0)
                {
                    ret.dst = FstaffMLStatic.MW.WORD_UNKNOWN;
                }

                ret.srcZone = getValueForPaloAlto(ret.judge.PA.PALOALTO_FIELD_SOURCE_ZONE, fieldList);
                ret.dstZone = getValueForPaloAlto(ret.judge.PA.PALOALTO_FIELD_DESTINATION_ZONE, fieldList);

                // 方向の解析 
                ret.setDirection(LogBaseData.DIRECTION_TYPE.FOR_NORMAL, firewallData, false);
                ret.directionPure = ret.direction;

                bool isVPN = false;
                // A record counts as VPN traffic when its source interface column matches
                // firewallData.ucBaseData.vpnName under FstaffUtil.isEqualIcmp.
                if (FstaffUtil.isEqualIcmp(getValueForPaloAlto(ret.judge.PA.PALOALTO_FIELD_SOURCE_ETHERNET, fieldList), 0, firewallData.ucBaseData.vpnName))
                {
                    isVPN = true;
                }
                // Four cases cross allow or deny with non-VPN or VPN. A deny content type counts
                // only together with a deny action. Allow actions are tested first, so an action
                // matching both patterns counts as allowed. Any other combination drops the record
                // by returning null.
                if (isMatch(content, 0, ret.judge.PA.PALOALTO_NORMAL_CONTENT_TYPE_REG)
                    && (!isVPN)
                    && isMatch(ret.action, 0, ret.judge.PA.PALOALTO_NORMAL_ACTION_REG))
                {
                    ret.isDeny = false;
                }
                else if (((isMatch(content, 0, ret.judge.PA.PALOALTO_DENY_CONTENT_TYPE_REG) || isMatch(content, 0, ret.judge.PA.PALOALTO_NORMAL_CONTENT_TYPE_REG))
                        && (!isVPN)
                        && isMatch(ret.action, 0, ret.judge.PA.PALOALTO_DENY_ACTION_REG)))
                {
                    ret.isDeny = true;
                }
                else if (((isMatch(content, 0, ret.judge.PA.PALOALTO_NORMAL_CONTENT_TYPE_REG))
                        && isVPN
                        && isMatch(ret.action, 0, ret.judge.PA.PALOALTO_NORMAL_ACTION_REG)))
                {
                    ret.isDeny = false;
                    ret.direction = LogBaseData.DIRECTION.VPN;
                }
                else if (((isMatch(content, 0, ret.judge.PA.PALOALTO_DENY_CONTENT_TYPE_REG) || isMatch(content, 0, ret.judge.PA.PALOALTO_NORMAL_CONTENT_TYPE_REG))
                        && isVPN
                        && isMatch(ret.action, 0, ret.judge.PA.PALOALTO_DENY_ACTION_REG)))
                {
                    ret.isDeny = true;
                    ret.direction = LogBaseData.DIRECTION.VPN;
                }
                else
                {
                    return null;
                }

                // A traffic record always gets the Specified app type, even when the application
                // name is replaced with WORD_UNKNOWN.
                ret.appName = getValueForPaloAlto(ret.judge.PA.PALOALTO_FIELD_APPLICATION, fieldList);
                ret.paloAltoAppType = LogBaseData.PALOALTO_APP_TYPE.Specified;
                if (ret.appName == null || ret.appName.Length == 0)
                {
                    ret.appName = FstaffMLStatic.MW.WORD_UNKNOWN;
                }

                // protocol2 is the destination port column, not a second protocol value.
                string protocol = getValueForPaloAlto(ret.judge.PA.PALOALTO_FIELD_IP_PROTOCOL, fieldList);
                string protocol2 = getValueForPaloAlto(ret.judge.PA.PALOALTO_FIELD_DESTINATION_PORT, fieldList);
                // When the IP protocol matches the pattern, protocol becomes port/protocol and
                // protocol3 becomes protocol/port. For example, tcp and 443 give 443/tcp and
                // tcp/443. Otherwise protocol3 is left unset.
                if (isMatchIcmp(protocol, 0, ret.judge.PA.PALOALTO_IP_PROTOCOL_REG_ICMP))
                {
                    ret.protocol = protocol2 + "/" + protocol;
                    ret.protocol3 = protocol + "/" + protocol2;
                }
                else {
                    ret.protocol = protocol;
                }


                if (ret.protocol == null || ret.protocol.Length == 0)
                {
                    ret.protocol = FstaffMLStatic.MW.WORD_UNKNOWN;
                }
                // isDeny is passed in, so this call must come after the allow/deny decision above.
                ret.protocolGroupList = ret.getProtocolGroupList(firewallData, ret.isDeny, this.logRegexData);

                if (isMatchIcmp(protocol, 0, ret.judge.PA.PALOALTO_IP_PROTOCOL_TCP_REG_ICMP))
                {
                    // 6 and 17 are the IP protocol numbers of TCP and UDP; for any other protocol,
                    // protocolNumber is left unset.
                    ret.protocolNumber = "6";
                    ret.tcpUdpType = LogBaseData.TCP_UDP.TCP;
                }
                else if (isMatchIcmp(protocol, 0, ret.judge.PA.PALOALTO_IP_PROTOCOL_UDP_REG_ICMP))
                {
                    ret.protocolNumber = "17";
                    ret.tcpUdpType = LogBaseData.TCP_UDP.UDP;
                }
                else
                {
                    ret.tcpUdpType = LogBaseData.TCP_UDP.Other;
                }

                // Both group lookups run after appName has its final value, including the
                // WORD_UNKNOWN substitute.
                ret.appGroupList = ret.getAppGroupList(firewallData, ret.isDeny, this.logRegexData);
                ret.appOcrGroupList = ret.getAppOcrGroupList(firewallData, this.logRegexData);

                ret.dstPort = protocol2;
                ret.appCategory = string.Empty;
                if (logOption.paloAltoDataMain != null)
                {
                    // appRisk is left unset when no application data is supplied.
                    ret.appRisk = logOption.paloAltoDataMain.getRisk(ret.appName).ToString();
                }

                ret.rule = getValueForPaloAlto(ret.judge.PA.PALOALTO_FIELD_RULE, fieldList);
                if (ret.rule == null || ret.rule.Length == 0)
                {
                    ret.rule = FstaffMLStatic.MW.WORD_UNKNOWN;
                }

                receiveTime = getValueForPaloAlto(ret.judge.PA.PALOALTO_FIELD_BYTES, fieldList);
                // The bytes column is turned into band by ret.getBand.
                ret.band = ret.getBand(receiveTime);

                receiveTime = getValueForPaloAlto(ret.judge.PA.PALOALTO_FIELD_REPEAT_COUNT, fieldList);
                // A missing or unparsable repeat count counts as 1; see getTimes.
                ret.times = getTimes(receiveTime);

                ret.securityType = LogBaseData.SECURITY.Normal;
            }
            // Every record that is not traffic starts as Other, the state that each block below
            // requires, so only the first block that reclassifies it takes effect.
            if (ret.securityType != LogBaseData.SECURITY.Normal) ret.securityType = LogBaseData.SECURITY.Other;

            /* 
                val: threat
                content: spyware
             */
            if ((ret.securityType == LogBaseData.SECURITY.Other)
                && isMatchIcmp(val, 0, ret.judge.PA.PALOALTO_TYPE_THREAT_REG_ICMP)
                && isMatch(content, 0, ret.judge.PA.PALOALTO_ATTACK_CONTENT_TYPE_REG))
            {

                // Threat records with attack content. Of the threat blocks, only this one also
                // computes severityNum.
                ret.securityType = LogBaseData.SECURITY.Attack;

                ret.attack = getValueForPaloAlto(ret.judge.PA.PALOALTO_FIELD_THREAT_CONTENT_NAME, fieldList);
                if (ret.attack == null || ret.attack.Length == 0)
                {
                    ret.attack = FstaffMLStatic.MW.WORD_UNKNOWN;
                }

                ret.src = getValueForPaloAlto(ret.judge.PA.PALOALTO_FIELD_SOURCE_ADDRESS, fieldList);
                if (ret.src == null || ret.src.Length == 0)
                {
                    ret.src = FstaffMLStatic.MW.WORD_UNKNOWN;
                }

                ret.dst = getValueForPaloAlto(ret.judge.PA.PALOALTO_FIELD_DESTINATION_ADDRESS, fieldList);
                if (ret.dst == null || ret.dst.Length == 0)
                {
                    ret.dst = FstaffMLStatic.MW.WORD_UNKNOWN;
                }
                ret.severityStr = getValueForPaloAlto(ret.judge.PA.PALOALTO_FIELD_SEVERITY, fieldList);
                ret.severity = ret.getSeverity();
                ret.severityNum = ret.getSeverityNum(firewallData.fwType, ret.severityStr);
                ret.srcZone = getValueForPaloAlto(ret.judge.PA.PALOALTO_FIELD_SOURCE_ZONE, fieldList);
                ret.dstZone = getValueForPaloAlto(ret.judge.PA.PALOALTO_FIELD_DESTINATION_ZONE, fieldList);
                ret.setDirection(LogBaseData.DIRECTION_TYPE.FOR_ATTACK, firewallData, false);

                receiveTime = getValueForPaloAlto(ret.judge.PA.PALOALTO_FIELD_REPEAT_COUNT, fieldList);
                ret.times = getTimes(receiveTime);

                ret.action = getValueForPaloAlto(ret.judge.PA.PALOALTO_FIELD_ACTION, fieldList);
                // Any action that does not match the detection pattern counts as prevention. The
                // status is decided before the WORD_UNKNOWN substitution below, so the placeholder
                // never affects it.
                if (isMatch(ret.action, 0, ret.judge.PA.PALOALTO_ATTACK_ACTION_DETECTION_REG))
                {
                    ret.attackStatus = LogBaseData.ATTACK_STATUS.Detection;
                }
                else
                {
                    ret.attackStatus = LogBaseData.ATTACK_STATUS.Prevention;
                }

                if (ret.action == null || ret.action.Length == 0)
                {
                    ret.action = FstaffMLStatic.MW.WORD_UNKNOWN;
                }

            }

            /* 
                val: threat
                content: virus
             */
            if ((ret.securityType == LogBaseData.SECURITY.Other)
                && isMatchIcmp(val, 0, ret.judge.PA.PALOALTO_TYPE_THREAT_REG_ICMP)
                && isMatch(content, 0, ret.judge.PA.PALOALTO_VIRUS_CONTENT_TYPE_REG))
            {

                // Threat records with virus content. The fields are filled as in the attack block,
                // but without severityNum.
                ret.securityType = LogBaseData.SECURITY.Virus;

                ret.virus = getValueForPaloAlto(ret.judge.PA.PALOALTO_FIELD_THREAT_CONTENT_NAME, fieldList);
                if (ret.virus == null || ret.virus.Length == 0)
                {
                    ret.virus = FstaffMLStatic.MW.WORD_UNKNOWN;
                }

                ret.src = getValueForPaloAlto(ret.judge.PA.PALOALTO_FIELD_SOURCE_ADDRESS, fieldList);
                if (ret.src == null || ret.src.Length == 0)
                {
                    ret.src = FstaffMLStatic.MW.WORD_UNKNOWN;
                }

                ret.dst = getValueForPaloAlto(ret.judge.PA.PALOALTO_FIELD_DESTINATION_ADDRESS, fieldList);
                if (ret.dst == null || ret.dst.Length == 0)
                {
                    ret.dst = FstaffMLStatic.MW.WORD_UNKNOWN;
                }
                ret.severityStr = getValueForPaloAlto(ret.judge.PA.PALOALTO_FIELD_SEVERITY, fieldList);
                ret.severity = ret.getSeverity();
                ret.srcZone = getValueForPaloAlto(ret.judge.PA.PALOALTO_FIELD_SOURCE_ZONE, fieldList);
                ret.dstZone = getValueForPaloAlto(ret.judge.PA.PALOALTO_FIELD_DESTINATION_ZONE, fieldList);
                ret.setDirection(LogBaseData.DIRECTION_TYPE.FOR_ATTACK, firewallData, false);

                receiveTime = getValueForPaloAlto(ret.judge.PA.PALOALTO_FIELD_REPEAT_COUNT, fieldList);
                ret.times = getTimes(receiveTime);

                ret.action = getValueForPaloAlto(ret.judge.PA.PALOALTO_FIELD_ACTION, fieldList);
                // As in the attack block, any action that does not match the virus detection
                // pattern counts as prevention.
                if (isMatch(ret.action, 0, ret.judge.PA.PALOALTO_VIRUS_ACTION_DETECTION_REG))
                {
                    ret.attackStatus = LogBaseData.ATTACK_STATUS.Detection;
                }
                else
                {
                    ret.attackStatus = LogBaseData.ATTACK_STATUS.Prevention;
                }

                if (ret.action == null || ret.action.Length == 0)
                {
                    ret.action = FstaffMLStatic.MW.WORD_UNKNOWN;
                }
            }

            /* 
                val: threat
                content: web
             */
            if (
                (ret.securityType == LogBaseData.SECURITY.Other)
                && isMatchIcmp(val, 0, ret.judge.PA.PALOALTO_TYPE_THREAT_REG_ICMP)
                && isMatch(content, 0, ret.judge.PA.PALOALTO_WEBF_CONTENT_TYPE_REG)
            )
            {
                // The URL column is taken to begin with the host: surrounding quotes are removed,
                // then everything from the first '/' on is cut. For example, "a.com:8080/x" gives
                // a.com:8080, which then goes through removePort and Trim.
                string webDomain = getValueForPaloAlto(ret.judge.PA.PALOALTO_FIELD_URL, fieldList);
                webDomain = webDomain.Trim(new char[] { '"' });
                int idxPathStart = webDomain.IndexOf('/');
                if (0 <= idxPathStart)
                {
                    webDomain = webDomain.Substring(0, idxPathStart);
                }

                ret.webDomain = webDomain;
                ret.webDomain = removePort(ret.webDomain).Trim();
                if (ret.webDomain == null || ret.webDomain.Length == 0)
                {
                    ret.webDomain = FstaffMLStatic.MW.WORD_UNKNOWN;
                }

                ret.webFrom = getValueForPaloAlto(ret.judge.PA.PALOALTO_FIELD_SOURCE_ADDRESS, fieldList);
                if (ret.webFrom == null || ret.webFrom.Length == 0)
                {
                    ret.webFrom = FstaffMLStatic.MW.WORD_UNKNOWN;
                }

                ret.webCategory = getValueForPaloAlto(ret.judge.PA.PALOALTO_FIELD_CATEGORY, fieldList);
                if (ret.webCategory == null || ret.webCategory.Length == 0)
                {
                    ret.webCategory = FstaffMLStatic.MW.WORD_UNKNOWN;
                }

                ret.action = getValueForPaloAlto(ret.judge.PA.PALOALTO_FIELD_ACTION, fieldList);
                // Detection, prevention and pass map to WebFilter or WebFilterPass. An action
                // matching none of them resets the type to Other, which leaves the record open to
                // the later blocks.
                if (isMatch(ret.action, 0, ret.judge.PA.PALOALTO_WEBF_ACTION_DETECTION_REG))
                {
                    ret.attackStatus = LogBaseData.ATTACK_STATUS.Detection;
                    ret.securityType = LogBaseData.SECURITY.WebFilter;
                }
                else if (isMatch(ret.action, 0, ret.judge.PA.PALOALTO_WEBF_ACTION_PREVENTION_REG))
                {
                    ret.attackStatus = LogBaseData.ATTACK_STATUS.Prevention;
                    ret.securityType = LogBaseData.SECURITY.WebFilter;
                }
                else if (isMatch(ret.action, 0, ret.judge.PA.PALOALTO_WEBF_ACTION_PASS_REG))
                {
                    ret.attackStatus = LogBaseData.ATTACK_STATUS.Other;
                    ret.securityType = LogBaseData.SECURITY.WebFilterPass;
                }
                else
                {
                    ret.securityType = LogBaseData.SECURITY.Other;
                }
                if (ret.action == null || ret.action.Length == 0)
                {
                    ret.action = FstaffMLStatic.MW.WORD_UNKNOWN;
                }
            }

            /* 
                val: threat
                content: DataFiltering
             */
            if (
                (ret.securityType == LogBaseData.SECURITY.Other)
                && isMatchIcmp(val, 0, ret.judge.PA.PALOALTO_TYPE_THREAT_REG_ICMP)
                && isMatch(content, 0, ret.judge.PA.PALOALTO_DLP_CONTENT_TYPE_REG)
                )
            {
                // This reads the same column as content, and the test uses a narrower pattern to
                // tell file matches from data matches.
                string protocol = getValueForPaloAlto(ret.judge.PA.PALOALTO_FIELD_THREAT_CONTENT_TYPE, fieldList);
                if (isMatch(protocol, 0, ret.judge.PA.PALOALTO_DLP_CONTENT_TYPE_FILE_REG))
                {
                    ret.securityType = LogBaseData.SECURITY.DlpFile;
                }
                else
                {
                    ret.securityType = LogBaseData.SECURITY.DlpData;
                }

                if (ret.securityType == LogBaseData.SECURITY.DlpFile)
                {
                    ret.dlpWord = getValueForPaloAlto(ret.judge.PA.PALOALTO_FIELD_THREAT_CONTENT_NAME, fieldList);
                }
                else
                {
                    // Data matches carry no word, so the check below always turns their dlpWord
                    // into WORD_UNKNOWN.
                    ret.dlpWord = "";
                }
                if (ret.dlpWord == null || ret.dlpWord.Length == 0)
                {
                    ret.dlpWord = FstaffMLStatic.MW.WORD_UNKNOWN;
                }

                ret.src = getValueForPaloAlto(ret.judge.PA.PALOALTO_FIELD_SOURCE_ADDRESS, fieldList);
                if (ret.src == null || ret.src.Length == 0)
                {
                    ret.src = FstaffMLStatic.MW.WORD_UNKNOWN;
                }

                ret.dst = getValueForPaloAlto(ret.judge.PA.PALOALTO_FIELD_DESTINATION_ADDRESS, fieldList);
                if (ret.dst == null || ret.dst.Length == 0)
                {
                    ret.dst = FstaffMLStatic.MW.WORD_UNKNOWN;
                }
                ret.severityStr = getValueForPaloAlto(ret.judge.PA.PALOALTO_FIELD_SEVERITY, fieldList);
                ret.severity = ret.getSeverity();
                ret.srcZone = getValueForPaloAlto(ret.judge.PA.PALOALTO_FIELD_SOURCE_ZONE, fieldList);
                ret.dstZone = getValueForPaloAlto(ret.judge.PA.PALOALTO_FIELD_DESTINATION_ZONE, fieldList);
                ret.setDirection(LogBaseData.DIRECTION_TYPE.FOR_ATTACK, firewallData, false);

                receiveTime = getValueForPaloAlto(ret.judge.PA.PALOALTO_FIELD_REPEAT_COUNT, fieldList);
                ret.times = getTimes(receiveTime);

                ret.action = getValueForPaloAlto(ret.judge.PA.PALOALTO_FIELD_ACTION, fieldList);
                // For file matches, a deny action means prevention and anything else means
                // detection. For data matches, only reset-both or alert is accepted; any other
                // action resets the type to Other.
                if (ret.securityType == LogBaseData.SECURITY.DlpFile)
                {
                    if (isMatch(ret.action, 0, ret.judge.PA.PALOALTO_DLP_ACTION_DENY_REG))
                    {
                        ret.attackStatus = LogBaseData.ATTACK_STATUS.Prevention;
                    }
                    else
                    {
                        ret.attackStatus = LogBaseData.ATTACK_STATUS.Detection;
                    }
                }
                else
                {
                    if (isMatch(ret.action, 0, ret.judge.PA.PALOALTO_DLP_ACTION_RESETBOTH_REG))
                    {
                        ret.attackStatus = LogBaseData.ATTACK_STATUS.Prevention;
                    }
                    else if (isMatch(ret.action, 0, ret.judge.PA.PALOALTO_DLP_ACTION_ALERT_REG))
                    {
                        ret.attackStatus = LogBaseData.ATTACK_STATUS.Detection;
                    }
                    else
                    {
                        ret.securityType = LogBaseData.SECURITY.Other;
                    }
                }

                if (ret.action == null || ret.action.Length == 0)
                {
                    ret.action = FstaffMLStatic.MW.WORD_UNKNOWN;
                }
            }

            /* 
                val: FIREWALLstaff_ping
             */
            if ((ret.securityType == LogBaseData.SECURITY.Other)
                && isMatch(val, 0, "FIREWALLstaff_ping"))
            {
                // Records with the literal type FIREWALLstaff_ping need no other fields.
                ret.securityType = LogBaseData.SECURITY.PingFail;
            }
            /* 
                val: FIREWALLstaff_connection
             */
            if ((ret.securityType == LogBaseData.SECURITY.Other)
                && isMatch(val, 0, "FIREWALLstaff_connection"))
            {
                ret.securityType = LogBaseData.SECURITY.ConnectionFail;
                // The group name is read from fixed column 6 instead of a configured index.
                ret.conWatchGroup = getValueForPaloAlto(6, fieldList);
                if (ret.conWatchGroup == null || ret.conWatchGroup.Length == 0)
                {
                    ret.conWatchGroup = FstaffMLStatic.MW.WORD_UNKNOWN;
                }
            }

            /*
                val: system
                content: globalprotect
             */
            if ((ret.securityType == LogBaseData.SECURITY.Other)
                && isMatchIcmp(val, 0, ret.judge.PA.PALOALTO_TYPE_SYSTEM_REG_ICMP)
                && isMatch(content, 0, ret.judge.PA.PALOALTO_LOGIN_CONTENT_TYPE_REG))
            {

                // 1:認証成功
                string description = getValueForPaloAlto(ret.judge.PA.PALOALTO_FIELD_DESCRIPTION, fieldList);
                // A matching description marks a successful login. loginFrom is the text after the
                // first listed start marker that is present, up to the next space. For example, a
                // tail of "abc def" gives abc.
                if (isMatch(description, 0, ret.judge.PA.PALOALTO_LOGIN_SUCCESS_DESCRIPTION_REG))
                {
                    ret.securityType = LogBaseData.SECURITY.LoginSuccess;

                    int idxFrom = indexOfOr(description, ret.judge.PA.PALOALTO_LOGIN_FROM_START_IDX_OR);
                    if (0 <= idxFrom)
                    {
                        ret.loginFrom = extractStringToEnd(description, ret.judge.PA.PALOALTO_LOGIN_FROM_START_IDX_OR);
                        int idxEnd = ret.loginFrom.IndexOf(" ");
                        if (0 < idxEnd)
                        {
                            ret.loginFrom = ret.loginFrom.Substring(0, idxEnd);
                        }
                    }
                    if (ret.loginFrom == null || ret.loginFrom.Length == 0)
                    {
                        ret.loginFrom = FstaffMLStatic.MW.WORD_UNKNOWN;
                    }
                }
            }
            /*
                val: system
                content: globalprotect
             */
            if ((ret.securityType == LogBaseData.SECURITY.Other)
                && isMatchIcmp(val, 0, ret.judge.PA.PALOALTO_TYPE_SYSTEM_REG_ICMP)
                && isMatch(content, 0, ret.judge.PA.PALOALTO_LOGIN_CONTENT_TYPE_REG))
            {

                // 2:認証失敗
                string eventid = getValueForPaloAlto(ret.judge.PA.PALOALTO_FIELD_EVENTID, fieldList);
                // This runs only when the block above did not mark a login success, because it
                // also requires Other. A failed login always gets WORD_UNKNOWN as its origin.
                if (isMatch(eventid, 0, ret.judge.PA.PALOALTO_LOGIN_EVENTID_REG))
                {
                    ret.securityType = LogBaseData.SECURITY.LoginFail;

                    ret.loginFrom = FstaffMLStatic.MW.WORD_UNKNOWN;

                    if (ret.loginFrom == null || ret.loginFrom.Length == 0)
                    {
                        ret.loginFrom = FstaffMLStatic.MW.WORD_UNKNOWN;
                    }
                }
            }

            /*
                val: system
                content: ha
             */
            if ((ret.securityType == LogBaseData.SECURITY.Other)
                && isMatchIcmp(val, 0, ret.judge.PA.PALOALTO_TYPE_SYSTEM_REG_ICMP)
                && isMatch(content, 0, ret.judge.PA.PALOALTO_HA_CONTENT_TYPE_REG))
            {
                // HA system records count as a disconnection between firewalls only when the
                // description matches; otherwise they stay Other for the link-down check.
                string description = getValueForPaloAlto(ret.judge.PA.PALOALTO_FIELD_DESCRIPTION, fieldList);

                // FW間接続断
                if (isMatch(description, 0, ret.judge.PA.PALOALTO_HA_DESCRIPTION_REG))
                {
                    ret.securityType = LogBaseData.SECURITY.HAdisconnect;
                }

            }

            /*
                val: system
             */
            if ((ret.securityType == LogBaseData.SECURITY.Other)
                && isMatchIcmp(val, 0, ret.judge.PA.PALOALTO_TYPE_SYSTEM_REG_ICMP))
            {
                // The last check applies to any system record still unclassified, whatever its
                // content type.
                string description = getValueForPaloAlto(ret.judge.PA.PALOALTO_FIELD_DESCRIPTION, fieldList);

                // リンクダウン
                int findIdx = indexOfOr(description, ret.judge.PA.PALOALTO_LINKDOWN_IF_END_IDX_OR);
                if (0 <= findIdx)
                {
                    ret.securityType = LogBaseData.SECURITY.LinkDown;

                    // The interface name is the trimmed text before the first listed marker that
                    // is present. For example, with a marker M, "eth1 M ..." gives eth1.
                    ret.linkDownIFName = extractString(description, ret.judge.PA.PALOALTO_LINKDOWN_IF_END_IDX_OR);
                    if (ret.linkDownIFName == null || ret.linkDownIFName.Length == 0)
                    {
                        ret.linkDownIFName = FstaffMLStatic.MW.WORD_UNKNOWN;
                    }
                }
            }
            // A record no block claimed is still returned, with securityType Other, rather than
            // null.
            return ret;
        }

        /// <summary>
        /// PaloAltoのログをカンマ区切りで区切ったリストを返す処理
        /// </summary>
        /// <param name="line"> 対象のログ1行 </param>
        /// <param name="logJudgeWords"> キーワード群 </param>    
        /// <returns></returns>
        public List<string> makeFieldList(string line, LogJudgeWords logJudgeWords)
        {
            // Field numbers start at 1, matching the column numbers in LogJudgeWords, so a
            // placeholder is put at index 0.
            List<string> fieldList = new List<string>();
            fieldList.Add("");
            // An empty or null line gives just the placeholder, so every lookup then returns "".
            if (line == null || line.Length == 0) return fieldList;

            bool isTh = false;
            bool isWebf = false;

            int pre = 0;
            // idx is the number the current field will have, which equals its index in fieldList
            // once it is added.
            int idx = 1;
            int next = line.IndexOf(',');
            if (0 <= next)
            {
                while (0 <= next)
                {
                    // This is a plain comma split with no quote handling; the only exception is
                    // the URL repair below.
                    string field = line.Substring(pre, next - pre);

                    // フィールド判定用に値チェック
                    if (idx == logJudgeWords.PA.PALOALTO_FIELD_TYPE)
                    {
                        // The type and content-type flags are set as their columns pass and stay
                        // set for the rest of the line. The URL repair therefore needs both
                        // columns to come before the URL column.
                        if (field != null && Regex.IsMatch(field, logJudgeWords.PA.PALOALTO_TYPE_THREAT_REG_ICMP, RegexOptions.IgnoreCase))
                        {
                            isTh = true;
                            // typeがthreat
                        }
                    }
                    if (idx == logJudgeWords.PA.PALOALTO_FIELD_THREAT_CONTENT_TYPE)
                    {
                        if (field != null && Regex.IsMatch(field, logJudgeWords.PA.PALOALTO_WEBF_CONTENT_TYPE_REG, RegexOptions.None))
                        {
                            isWebf = true;
                            // content_typeがweb

                        }
                    }
                    // In threat web records the URL can contain commas. The URL is taken to run up
                    // to the first ",(digits)" in the rest of the line. For example,
                    // a.com/p,q,(9999),x yields the URL a.com/p,q, and the next field starts at
                    // (9999).
                    if (isTh && isWebf && idx == logJudgeWords.PA.PALOALTO_FIELD_URL)
                    {
                        // (数値)レスポンスページにてurlが切れるレスポンスの処理追加
                        Match hit = Regex.Match(line.Substring(pre), @",\(\d+\)");
                        if (hit.Success)
                        {
                            // next is moved to the comma of the match, so the split resumes there
                            // as if that were the URL's own delimiter.
                            int tmp = pre + line.Substring(pre).IndexOf(hit.ToString());
                            field = line.Substring(pre, tmp - pre);
                            next = tmp;
                        }
                    }

                    pre = next + 1;
                    next = line.IndexOf(',', pre);
                    fieldList.Add(field);
                    idx++;
                }
                // Adds the text after the last comma; a trailing comma yields a final "". For
                // example, "a,b," gives ["", "a", "b", ""].
                if (pre <= line.Length)
                    fieldList.Add(line.Substring(pre, line.Length - pre));
                else
                    fieldList.Add("");
            }
            else
            {
                // A line with no comma becomes one field at index 1.
                fieldList.Add(line);
            }
            return fieldList;
        }

        /// <summary>
        /// PaloAlltoのカンマ区切りの値を指定IDX番目から取得
        /// </summary>
        /// <param name="fieldIndex"></param>
        /// <param name="fieldList"></param>
        /// <returns></returns>
        public string getValueForPaloAlto(int fieldIndex, List<string> fieldList)
        {
            string ret = "";
            // A negative index or one past the end returns "" instead of throwing, so short
            // records just give empty fields.
            if (0 <= fieldIndex && fieldIndex < fieldList.Count)
                ret = fieldList[fieldIndex];
            return ret;
        }
        /// <summary>
        /// 日付か検証
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        private bool isDate(string str)
        {
            DateTime datetmp;
            // Parsing follows the current culture's date formats.
            return DateTime.TryParse(str, out datetmp);
        }
        /// <summary>
        /// 数値かどうか検証
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        private bool isNumeric(string str)
        {
            UInt64 uint64tmp;
            // Accepts only unsigned integers in the UInt64 range; "-1", "1.5" and "" all give
            // false.
            return UInt64.TryParse(str, out uint64tmp);
        }

        /// <summary>
        /// 文字列を数値に変換(パース失敗は1)
        /// </summary>
        /// <param name="times"></param> 
        private uint getTimes(string times)
        {
            // The result is never less than... a null or empty count counts as one occurrence.
            if (times == null || times.Length == 0) return 1;

            uint val = 1;
            // "0" parses and returns 0. Text that is not a number, is negative or overflows
            // returns 1; for example, "abc" gives 1 and "70000" gives 70000.
            if (uint.TryParse(times, out val))
            {
                return val;
            }
            else
            {
                return 1;
            }
        }

        /// <summary>
        /// indexOfOrを開始位置0で呼び出す
        /// </summary>
        /// <param name="baseStr"></param>
        /// <param name="indexStr"></param>
        /// <returns></returns>
        private int indexOfOr(string baseStr, string indexStr)
        {
            return indexOfOr(baseStr, indexStr, 0);
        }
        /// <summary>
        /// index[|index|index...]の形式で最初に見つかった位置を返す
        /// </summary>
        /// <param name="baseStr">調査する文字列</param>
        /// <param name="indexStr">[|]区切りの文字列</param>
        /// <param name="startIdx">開始位置</param>
        /// <returns></returns>
        private int indexOfOr(string baseStr, string indexStr, int startIdx)
        {
            // startIdx may equal the length, in which case IndexOf searches nothing and returns
            // -1.
            if (baseStr == null || baseStr.Length == 0)
                return -1;
            if (baseStr.Length < startIdx)
                return -1;
            if (indexStr == null)
                return -1;

            int ret = -1;
            // The alternatives are tried in the order they are listed, and the first one present
            // wins, even if another occurs earlier. For example, "x|y" in "y..x" returns the
            // position of x.
            if (0 <= indexStr.IndexOf('|'))
            {
                string[] indexArry = indexStr.Split('|');
                foreach (string index in indexArry)
                {
                    ret = baseStr.IndexOf(index, startIdx);
                    if (0 <= ret)
                        break;
                }
            }
            else
            {
                ret = baseStr.IndexOf(indexStr, startIdx);
            }
            return ret;
        }
        /// <summary>
        /// "|"区切りの区切り文字のうち、元の文字列に含まれる最初のもので文字列を分割して配列にて返す。
        /// 区切り文字が１つも見つからなかった場合は元の文字列のみの配列を返す。
        /// </summary>
        /// <param name="baseStr">対象文字列</param>
        /// <param name="delim">[|]区切り文字列</param>
        /// <returns></returns>
        private string[] splitOr(string baseStr, string delim)
        {
            // Returns null, not an empty array, when the text or the delimiter is empty, so
            // callers must check for null.
            if (baseStr == null || baseStr.Length == 0)
                return null;
            if (delim == null || delim.Length == 0)
                return null;

            // The text is split on the first listed delimiter that occurs in it; the other
            // delimiters are ignored, even if present.
            if (0 <= delim.IndexOf('|'))
            {
                string[] delimArry = delim.Split('|');
                foreach (string delm in delimArry)
                {
                    if (0 <= baseStr.IndexOf(delm))
                    {
                        return baseStr.Split(new string[] { delm }, StringSplitOptions.None);
                    }
                }
            }
            else
            {
                return baseStr.Split(new string[] { delim }, StringSplitOptions.None);
            }

            // No delimiter was found, so the result is the whole text as a single element.
            return new string[] { baseStr };
        }

        /// <summary>
        /// 文字列を特定の文字で挟まれている文字列を取得する(正規表現で指定する場合)
        /// </summary>
        /// <param name="baseStr"></param>
        /// <param name="startIdx"></param>
        /// <param name="startStr"></param>
        /// <param name="endStr"></param>
        /// <returns></returns>
        private string extractStringByReg(string baseStr, int startIdx, string startStr, string endStr)
        {
            string ret = "";
            // startIdx may equal the length, which leaves an empty string to search.
            if (baseStr == null || baseStr.Length == 0 || baseStr.Length < startIdx)
                return ret;
            if (startStr == null || startStr.Length == 0 || endStr == null || endStr.Length == 0)
                return ret;


            // startStr and endStr are regular-expression fragments, not literal text, so special
            // characters in them must be escaped.
            if (Regex.IsMatch(baseStr.Substring(startIdx), "(" + startStr + ")(.*)(" + endStr + ")"))
            {
                // The leading greedy .* picks the last start match and the greedy group runs to
                // the last end match. For example, x[a]y[b]z with start \[ and end \] gives b. '.'
                // does not match a newline, so the search works within a single line.
                ret = Regex.Replace(baseStr.Substring(startIdx), ".*(" + startStr + ")(.*)(" + endStr + ").*", "$2").Trim();
            }

            return ret;
        }

        /// <summary>
        /// 文字列を特定の文字で挟まれている文字列を取得
        /// '|'文字を複数組み込んだ場合はor条件で開始文字・終了文字とする
        /// </summary>
        /// <param name="baseStr"></param>
        /// <param name="startIdx"></param>
        /// <param name="startStr"></param>
        /// <param name="endStr"></param>
        /// <returns></returns>
        private string extractString(string baseStr, int startIdx, string startStr, string endStr)
        {
            // "" is returned for every failure, so callers cannot tell a missing marker from an
            // empty value between markers.
            string ret = "";
            if (baseStr == null || baseStr.Length == 0 || baseStr.Length < startIdx)
                return ret;
            if (startStr == null || startStr.Length == 0 || endStr == null || endStr.Length == 0)
                return ret;


            int start = -1;
            int end = -1;

            if (0 <= startStr.IndexOf('|'))
            {
                // The first listed start marker present wins, and start moves just past it.
                string[] startArry = startStr.Split('|');
                foreach (string st in startArry)
                {
                    start = baseStr.IndexOf(st, startIdx);
                    if (0 <= start)
                    {
                        start += st.Length;
                        break;
                    }
                }
            }
            else
            {
                start = baseStr.IndexOf(startStr, startIdx);
                if (0 <= start)
                    start += startStr.Length;
            }
            // If no start marker was found, start is -1 and the method stops here.
            if (start < startIdx) return ret;

            if (0 <= endStr.IndexOf('|'))
            {
                string[] endArry = endStr.Split('|');
                foreach (string ed in endArry)
                {
                    // The end marker is searched for from the end of the start marker, so an end
                    // marker earlier in the text is ignored.
                    end = baseStr.IndexOf(ed, start);
                    if (0 <= end)
                        break;
                }
            }
            else
            {
                end = baseStr.IndexOf(endStr, start);
            }
            if (end < start) return ret;

            // For example, "k=v;x" with start "k=" and end ";" gives start 2, end 3 and the result
            // v.
            ret = baseStr.Substring(start, end - start).Trim();
            return ret;
        }

        /// <summary>
        /// 文字列に含まれる(最初の)指定文字までの文字列を取得
        /// '|'文字を複数組み込んだ場合はor条件で指定文字とする
        /// </summary>
        /// <param name="baseStr"></param>
        /// <param name="endStr"></param>
        /// <returns></returns>
        private string extractString(string baseStr, string endStr)
        {
            string ret = "";
            if (baseStr == null || baseStr.Length == 0)
                return ret;
            if (endStr == null || endStr.Length == 0)
                return ret;


            int end = -1;

            // The first listed end marker present wins, even when another occurs earlier in the
            // text.
            if (0 <= endStr.IndexOf('|'))
            {
                string[] endArry = endStr.Split('|');
                foreach (string ed in endArry)
                {
                    end = baseStr.IndexOf(ed);
                    if (0 <= end)
                        break;
                }
            }
            else
            {
                end = baseStr.IndexOf(endStr);
            }
            if (end < 0) return ret;

            // The text before the end marker is trimmed; if no marker is found, "" is returned
            // instead.
            ret = baseStr.Substring(0, end).Trim();
            return ret;
        }
    }
}

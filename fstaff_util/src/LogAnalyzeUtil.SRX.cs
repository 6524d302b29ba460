/*
 * Turns one SRX firewall syslog line into a LogSRXData record, or returns null when the line is
 * dropped. The date is read, cut from the front of the line and checked against the option range.
 * Traffic lines (normal or deny keywords) are then split into space-separated columns that start
 * at the first IP address. Fields are read by column indices from logData.judge.SRX, moved by the
 * shifts posMod and srxOs15Indexer. A chain of checks follows, each run only while securityType is
 * still Other, so the first category that matches claims the record: IDS or IDP attacks, virus,
 * spam, web filter, DLP, login, HA, link down, ping and connection.
 */
using System;
using System.Text;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Linq;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    public partial class LogAnalyzeUtil
    {
        /// <summary>
        /// Returns null in four cases: the date fails both checks, a normal line matches
        /// SRX_NORMAL_EXCLUDE_REG, a traffic line has no IP address, or a permitted web-filter
        /// category matches SRX_WEBF_CAT_NA_ICMP_REG. The local line is cut down step by step, so
        /// each later block reads a shorter text than the caller passed in.
        /// </summary>
        public LogBaseData analyzeRecordSRX(string line, LogAnalyzeOption logOption, FirewallData firewallData)
        {
            // Only the normal-traffic branch fills these; they hold the byte strings before
            // getBand turns them into numbers.
            string bytesClient, bytesServer;
            bytesClient = bytesServer = "";
            // Shared by every branch that splits a source/destination pair; a result is used only
            // when the split gives exactly two parts.
            string[] srcDstArr;

            // These defaults matter: securityType Other is the marker every classification block
            // below tests, so a block runs only while no earlier block has claimed the record.
            LogSRXData logData = new LogSRXData();
            logData.judge = logOption.logJudgeWords;
            logData.record = line;
            logData.times = 1;
            logData.attackStatus = LogBaseData.ATTACK_STATUS.Other;
            logData.securityType = LogBaseData.SECURITY.Other;


            // Kept because line is reassigned below; its length tells whether the date judge
            // string covers the whole line.
            string originalLine = line;

            string fullDateStr = logData.getDateJudgeStr(line, logRegexData.regSRXDateJudge);
            string dateStr = LogBaseData.getDateStr(fullDateStr, regDate2);
            string lineDateStr = dateStr;
            // Example: "0:19:11.33 host" has the fraction from '.' to the next space, so ".33" is
            // removed and gives "0:19:11 host"; with no space after it, as in "0:19:11.33", the
            // fraction runs to the end and gives "0:19:11".
            if (dateStr.Contains('.'))
            {
                // Remove fractional part from seconds eg 0:19:11.33
                int fraction_start = dateStr.IndexOf('.');
                int fraction_end = dateStr.IndexOf(' ', fraction_start);
                if (fraction_end < 0)
                {
                    fraction_end = dateStr.Length;
                }
                dateStr = dateStr.Replace(dateStr.Substring(fraction_start, fraction_end - fraction_start), "");
            }

            // A judge string shorter than the line is taken as a prefix and cut off by its length;
            // a judge string as long as the line cannot be cut that way, so the date text itself
            // is searched for instead.
            if (fullDateStr.Length != originalLine.Length)
            {
                line = line.Substring(fullDateStr.Length);
            }
            else if (dateStr.Length > 0)
            {
                // Cuts after the last occurrence of the date text and trims the leading blanks, so
                // the message body starts at its first word.
                int idx = line.LastIndexOf(lineDateStr);
                idx += lineDateStr.Length;
                line = line.Substring(idx);
                line = line.TrimStart();
            }

            // Put date in context
            if (logData.isDateValidCustom(dateStr, "MMM d HH:mm:ss yyyy", true)) // try BSD variant first
            {
                // When isDateOnly is set the caller wants only the date check, so the record
                // returns with just its preset fields and no parsing of the rest.
                if (isDateOnly)
                {
                    return logData;
                }
            }
            else if (logData.isDateValid(logOption, dateStr, true))
            {
                // Same early return as above, reached when the date is accepted by the
                // option-based check instead of the BSD format.
                if (isDateOnly)
                {
                    return logData;
                }
            }
            else
            {
                // Reached when dateStr fits neither the BSD format nor the range in logOption.
                return null;    // It's out of range, so skip
            }

            bool isMatchNormal = isMatchMulti(line, 0, logData.judge.SRX.SRX_NORMAL_KEYWORD_REG);
            bool isMatchDeny = isMatchMulti(line, 0, logData.judge.SRX.SRX_DENY_KEYWORD_REG);
            if (isMatchNormal || isMatchDeny)
            {
                // Either 0 or 1: it becomes 1 when the service column starts with
                // SRX_OS15_CONN_TAG, and then shifts the columns that sit after that inserted tag.
                int srxOs15Indexer = 0;

                // The exclusion list applies only to normal matches; deny lines are never dropped
                // here.
                if (isMatchNormal && isMatch(line, 0, logData.judge.SRX.SRX_NORMAL_EXCLUDE_REG))
                {
                    return null;
                }

                //----------------------------------------------
                // Extract the IP address
                //----------------------------------------------
                Match matchIPaddr = logRegexData.regCommonIPaddr.Match(line);
                // The line is cut at the first IP address so that every configured column index
                // counts from that address; a traffic line with no address is dropped.
                if (matchIPaddr.Success)
                {
                    line = line.Substring(matchIPaddr.Index);
                }
                else
                {
                    return null;
                }

                // Splitting on single spaces means two blanks in a row give an empty column, and
                // that moves every later index by one.
                string[] colArr = line.Split(' ');
                if (colArr == null || colArr.Length == 0)
                {
                    return null; // Invalid format
                }

                // Normal traffic takes securityType Normal and isDeny false, and reads its columns
                // with both shifts.
                if (isMatchNormal)
                {
                    //----------------------------------------------
                    // Nomal communication
                    //----------------------------------------------
                    logData.securityType = LogBaseData.SECURITY.Normal;

                    // posMod moves the policy, zone, protocol, byte and app columns; the src/dst
                    // column is never moved and the service column moves only by srxOs15Indexer.
                    // It stays 0 when the configured byte columns are in range and both match
                    // regSRXBytePattern.
                    int posMod = 0;
                    // Fallback when the configured byte columns are missing or don't look like
                    // byte counts: the loop takes the first pair of adjacent byte-pattern columns
                    // as the client and server bytes.
                    if (logData.judge.SRX.SRX_FIELD_NORMAL_BYTES_CLIENT >= colArr.Length ||
                        logData.judge.SRX.SRX_FIELD_NORMAL_BYTES_SERVER >= colArr.Length ||
                        !regSRXBytePattern.IsMatch(colArr[logData.judge.SRX.SRX_FIELD_NORMAL_BYTES_CLIENT]) ||
                        !regSRXBytePattern.IsMatch(colArr[logData.judge.SRX.SRX_FIELD_NORMAL_BYTES_SERVER]))
                    {
                        for (int i = 0; i < colArr.Length; i++)
                        {
                            string col = colArr[i];
                            // Example: BYTES_CLIENT 10 and a pair found at i=12 give posMod 2. If
                            // the smallest listed index is 3 and a pair sits at i=5, then 3+5-10 =
                            // -2, so that pair is skipped and the scan goes on; when no pair
                            // qualifies, posMod stays 0.
                            if (regSRXBytePattern.IsMatch(col) && i + 1 < colArr.Length && regSRXBytePattern.IsMatch(colArr[i + 1]) &&
                                new int[] {
                                    logData.judge.SRX.SRX_FIELD_NORMAL_POLICY_NAME,
                                    logData.judge.SRX.SRX_FIELD_NORMAL_SRC_ZONE,
                                    logData.judge.SRX.SRX_FIELD_NORMAL_DST_ZONE,
                                    logData.judge.SRX.SRX_FIELD_NORMAL_PROTOCOL_ID,
                                    logData.judge.SRX.SRX_FIELD_NORMAL_BYTES_CLIENT,
                                    logData.judge.SRX.SRX_FIELD_NORMAL_BYTES_SERVER,
                                    logData.judge.SRX.SRX_FIELD_NORMAL_APP,
                                    logData.judge.SRX.SRX_FIELD_NORMAL_NESTED_APP }.Min() + i - logData.judge.SRX.SRX_FIELD_NORMAL_BYTES_CLIENT >= 0)
                            {
                                // posMod can be negative when the pair appears earlier than
                                // configured. A pair is only taken when every shifted index
                                // stays at zero or above.
                                posMod = i - logData.judge.SRX.SRX_FIELD_NORMAL_BYTES_CLIENT;
                                break;
                            }
                        }
                    }

                    // isDeny is passed to getProtocolGroupList and getAppGroupList below, so it is
                    // set before either is called.
                    logData.isDeny = false;

                    String policy = "";
                    if (logData.judge.SRX.SRX_FIELD_NORMAL_POLICY_NAME + posMod < colArr.Length)
                    {
                        policy = colArr[logData.judge.SRX.SRX_FIELD_NORMAL_POLICY_NAME + posMod];
                    }
                    if (logData.judge.SRX.SRX_FIELD_NORMAL_SRC_ZONE + posMod < colArr.Length &&
                        logData.judge.SRX.SRX_FIELD_NORMAL_DST_ZONE + posMod < colArr.Length)
                    {
                        logData.srcZone = colArr[logData.judge.SRX.SRX_FIELD_NORMAL_SRC_ZONE + posMod];
                        logData.dstZone = colArr[logData.judge.SRX.SRX_FIELD_NORMAL_DST_ZONE + posMod];
                    }
                    else
                    {
                        logData.direction = LogBaseData.DIRECTION.Other;
                    }

                    String port = "";
                    // The src/dst column uses its configured index without posMod. The port comes
                    // only from the destination part, and removePort strips it from both
                    // addresses.
                    if (logData.judge.SRX.SRX_FIELD_NORMAL_SRC_DST < colArr.Length)
                    {
                        srcDstArr = splitOr(colArr[logData.judge.SRX.SRX_FIELD_NORMAL_SRC_DST], logData.judge.SRX.SRX_SRC_DST_DELIM_OR);
                        if (srcDstArr.Length == 2)
                        {
                            logData.src = logData.removePort(srcDstArr[0]);
                            logData.dst = logData.removePort(srcDstArr[1]);
                            port = logData.getPort(srcDstArr[1]);
                        }
                    }
                    // Empty or missing addresses become WORD_UNKNOWN, so src and dst are never
                    // left empty on a traffic record.
                    if (logData.src == null || logData.src.Length == 0)
                    {
                        logData.src = FstaffMLStatic.MW.WORD_UNKNOWN;
                    }
                    if (logData.dst == null || logData.dst.Length == 0)
                    {
                        logData.dst = FstaffMLStatic.MW.WORD_UNKNOWN;
                    }
                    logData.dstPort = port;
                    // directionPure saves the computed direction before the VPN override below, so
                    // both values stay available on the record.
                    logData.setDirection(LogBaseData.DIRECTION_TYPE.FOR_NORMAL, firewallData, false);
                    logData.directionPure = logData.direction;

                    // A policy equal to firewallData.ucBaseData.vpnName under isEqualIcmp marks
                    // the connection as VPN in direction, while directionPure keeps the computed
                    // value.
                    if (FstaffUtil.isEqualIcmp(policy, 0, firewallData.ucBaseData.vpnName))
                    {
                        logData.direction = LogBaseData.DIRECTION.VPN;
                    }

                    /* 15.1なスタイル */
                    if (logData.judge.SRX.SRX_FIELD_NORMAL_SERVICE < colArr.Length &&
                        colArr[logData.judge.SRX.SRX_FIELD_NORMAL_SERVICE].StartsWith(logData.judge.SRX.SRX_OS15_CONN_TAG, StringComparison.OrdinalIgnoreCase))
                    {
                        // The 15.1 style puts a column that starts with SRX_OS15_CONN_TAG where
                        // the service would be. Example: SERVICE 6 and column 6 starts with the
                        // tag, so the service is read from column 7.
                        srxOs15Indexer++;
                    }

                    // Service and protocol ID use different shifts, srxOs15Indexer and posMod.
                    // Both must be in range, or none of the protocol fields is set and protocol
                    // falls back to WORD_UNKNOWN.
                    if (logData.judge.SRX.SRX_FIELD_NORMAL_SERVICE + srxOs15Indexer < colArr.Length &&
                        logData.judge.SRX.SRX_FIELD_NORMAL_PROTOCOL_ID + posMod < colArr.Length)
                    {
                        string service = colArr[logData.judge.SRX.SRX_FIELD_NORMAL_SERVICE + srxOs15Indexer];
                        string protocolId = colArr[logData.judge.SRX.SRX_FIELD_NORMAL_PROTOCOL_ID + posMod];

                        logData.tcpUdpType = logData.getTcpUdpType(protocolId);
                        logData.protocol = getSRXProtocol(service, protocolId, port, logData.judge.SRX.SRX_PROTOCOL_NONE_ICMP_OR);
                        logData.protocol2 = logData.getProtocol2(port, protocolId);
                        logData.protocol3 = logData.getProtocol3(port, protocolId);
                        // The group list is built last, after protocol, protocol2 and protocol3
                        // have been filled on logData.
                        logData.protocolGroupList = logData.getProtocolGroupList(firewallData, logData.isDeny, logRegexData);
                    }
                    if (logData.protocol == null || logData.protocol.Length == 0)
                    {
                        logData.protocol = FstaffMLStatic.MW.WORD_UNKNOWN;
                    }

                    // ruleを保存
                    logData.rule = policy;
                    if (logData.rule == null || logData.rule.Length == 0)
                    {
                        logData.rule = FstaffMLStatic.MW.WORD_UNKNOWN;
                    }

                    // byte を保存
                    if (logData.judge.SRX.SRX_FIELD_NORMAL_BYTES_CLIENT + posMod < colArr.Length && 
                        logData.judge.SRX.SRX_FIELD_NORMAL_BYTES_SERVER + posMod < colArr.Length)
                    {
                        // Both byte columns use posMod, so the pair found by the scan above is the
                        // pair read here. Example: sent 100 and rcvd 250 give band 350.
                        bytesClient = getSRXBytesStr(colArr[logData.judge.SRX.SRX_FIELD_NORMAL_BYTES_CLIENT + posMod]);
                        bytesServer = getSRXBytesStr(colArr[logData.judge.SRX.SRX_FIELD_NORMAL_BYTES_SERVER + posMod]);
                        logData.sent = logData.getBand(bytesClient);
                        logData.rcvd = logData.getBand(bytesServer);
                        logData.band = logData.sent + logData.rcvd;
                    }

                    /* Application種別を保存 */
                    if (logData.judge.SRX.SRX_FIELD_NORMAL_APP + posMod < colArr.Length && 
                        logData.judge.SRX.SRX_FIELD_NORMAL_NESTED_APP + posMod < colArr.Length)
                    {
                        string appl = colArr[logData.judge.SRX.SRX_FIELD_NORMAL_APP + posMod];
                        string appl2 = colArr[logData.judge.SRX.SRX_FIELD_NORMAL_NESTED_APP + posMod];

                        // An app column that matches SRX_NESTED_APP_ICMP_OR means no application:
                        // the name is empty and the group list is empty, and appOcrGroupList is
                        // not set.
                        if (isEqualIcmp(appl, 0, logData.judge.SRX.SRX_NESTED_APP_ICMP_OR))
                        {
                            logData.appName = string.Empty;
                            logData.appCategory = FstaffMLStatic.MW.WORD_NONE;
                            logData.appGroupList = new List<LogBaseData.APPLICATION>();
                        }
                        else
                        {
                            // When the nested app matches either nested-app list, only the main
                            // app is shown. Otherwise both are joined, so app "HTTP" with nested
                            // "FOO" gives "HTTP(FOO)".
                            if (isEqualIcmp(appl2, 0, logData.judge.SRX.SRX_NESTED_APP_ICMP_OR) ||
                                isEqualIcmp(appl2, 0, logData.judge.SRX.SRX_NESTED_APP2_ICMP_OR))
                            {
                                logData.appName = appl;
                            }
                            else
                            {
                                logData.appName = new StringBuilder().Append(appl).Append('(').Append(appl2).Append(')').ToString();
                            }
                            logData.appCategory = FstaffMLStatic.MW.WORD_NONE;
                            // The app group lists are built only on this path, after appName is
                            // set.
                            logData.appGroupList = logData.getAppGroupList(firewallData, logData.isDeny, logRegexData); 
                            logData.appOcrGroupList = logData.getAppOcrGroupList(firewallData, logRegexData); 
                        }
                    }
                    else
                    {
                        // Out-of-range app columns give the same empty application as the first
                        // case above.
                        logData.appName = string.Empty;
                        logData.appCategory = FstaffMLStatic.MW.WORD_NONE;
                        logData.appGroupList = new List<LogBaseData.APPLICATION>();
                    }

                }
                else if (isMatchDeny)
                {
                    //----------------------------------------------
                    // Dropped communication
                    //----------------------------------------------
                    logData.securityType = LogBaseData.SECURITY.Normal;
                    // Dropped traffic also gets securityType Normal; isDeny true is what tells it
                    // apart from permitted traffic.
                    logData.isDeny = true;

                    // Deny lines skip the byte scan: every deny column moves only by
                    // srxOs15Indexer, and posMod stays 0 here.
                    if (logData.judge.SRX.SRX_FIELD_DENY_SERVICE < colArr.Length &&
                        colArr[logData.judge.SRX.SRX_FIELD_DENY_SERVICE].StartsWith(logData.judge.SRX.SRX_OS15_CONN_TAG, StringComparison.OrdinalIgnoreCase))
                    {
                        srxOs15Indexer++;
                    }

                    if (logData.judge.SRX.SRX_FIELD_DENY_SRC_ZONE + srxOs15Indexer < colArr.Length &&
                        logData.judge.SRX.SRX_FIELD_DENY_DST_ZONE + srxOs15Indexer < colArr.Length)
                    {
                        logData.srcZone = colArr[logData.judge.SRX.SRX_FIELD_DENY_SRC_ZONE + srxOs15Indexer];
                        logData.dstZone = colArr[logData.judge.SRX.SRX_FIELD_DENY_DST_ZONE + srxOs15Indexer];
                    }
                    else
                    {
                        logData.direction = LogBaseData.DIRECTION.Other;
                    }

                    string port = "";
                    if (logData.judge.SRX.SRX_FIELD_DENY_SRC_DST < colArr.Length)
                    {
                        // Same src/dst parsing as the normal branch, read from the deny src/dst
                        // column without any shift.
                        srcDstArr = splitOr(colArr[logData.judge.SRX.SRX_FIELD_DENY_SRC_DST], logData.judge.SRX.SRX_SRC_DST_DELIM_OR);
                        if (srcDstArr.Length == 2)
                        {
                            logData.src = logData.removePort(srcDstArr[0]);
                            logData.dst = logData.removePort(srcDstArr[1]);
                            port = logData.getPort(srcDstArr[1]);
                        }
                    }
                    if (logData.src == null || logData.src.Length == 0)
                    {
                        logData.src = FstaffMLStatic.MW.WORD_UNKNOWN;
                    }
                    if (logData.dst == null || logData.dst.Length == 0)
                    {
                        logData.dst = FstaffMLStatic.MW.WORD_UNKNOWN;
                    }
                    logData.dstPort = port;
                    logData.setDirection(LogBaseData.DIRECTION_TYPE.FOR_NORMAL, firewallData, false);
                    logData.directionPure = logData.direction;

                    if (logData.judge.SRX.SRX_FIELD_DENY_SERVICE + srxOs15Indexer < colArr.Length &&
                        logData.judge.SRX.SRX_FIELD_DENY_PROTOCOL_ID + srxOs15Indexer < colArr.Length)
                    {
                        string service = colArr[logData.judge.SRX.SRX_FIELD_DENY_SERVICE + srxOs15Indexer];
                        string protocolId = colArr[logData.judge.SRX.SRX_FIELD_DENY_PROTOCOL_ID + srxOs15Indexer];
                        // When the protocol ID column holds one of the
                        // SRX_PROTOCOL_ID_DELIM_IDX_OR markers, extractString shortens it before
                        // any protocol field is derived from it.
                        int idxDelim = indexOfOr(protocolId, logData.judge.SRX.SRX_PROTOCOL_ID_DELIM_IDX_OR);
                        if (0 <= idxDelim)
                        {
                            protocolId = extractString(protocolId, logData.judge.SRX.SRX_PROTOCOL_ID_DELIM_IDX_OR);
                        }

                        logData.tcpUdpType = logData.getTcpUdpType(protocolId);
                        logData.protocol = getSRXProtocol(service, protocolId, port, logData.judge.SRX.SRX_PROTOCOL_NONE_ICMP_OR);
                        logData.protocol2 = logData.getProtocol2(port, protocolId);
                        logData.protocol3 = logData.getProtocol3(port, protocolId);
                        logData.protocolGroupList = logData.getProtocolGroupList(firewallData, logData.isDeny, logRegexData);
                    }
                    if (logData.protocol == null || logData.protocol.Length == 0)
                    {
                        logData.protocol = FstaffMLStatic.MW.WORD_UNKNOWN;
                    }

                    // The deny policy column uses the same shift as the other deny columns; if it
                    // is out of range, rule falls back to WORD_UNKNOWN.
                    if (logData.judge.SRX.SRX_FIELD_DENY_POLICY_NAME + srxOs15Indexer < colArr.Length)
                    {
                        logData.rule = colArr[logData.judge.SRX.SRX_FIELD_DENY_POLICY_NAME + srxOs15Indexer];
                    }
                    if (logData.rule == null || logData.rule.Length == 0)
                    {
                        logData.rule = FstaffMLStatic.MW.WORD_UNKNOWN;
                    }

                    // App handling matches the normal branch, with the deny column indices and the
                    // srxOs15Indexer shift.
                    if (logData.judge.SRX.SRX_FIELD_DENY_APP + srxOs15Indexer < colArr.Length &&
                        logData.judge.SRX.SRX_FIELD_DENY_NESTED_APP + srxOs15Indexer < colArr.Length)
                    {
                        string appl = colArr[logData.judge.SRX.SRX_FIELD_DENY_APP + srxOs15Indexer];
                        string appl2 = colArr[logData.judge.SRX.SRX_FIELD_DENY_NESTED_APP + srxOs15Indexer];

                        if (isEqualIcmp(appl, 0, logData.judge.SRX.SRX_NESTED_APP_ICMP_OR))
                        {
                            logData.appName = string.Empty;
                            logData.appCategory = FstaffMLStatic.MW.WORD_NONE;
                            logData.appGroupList = new List<LogBaseData.APPLICATION>();
                        }
                        else
                        {
                            if (isEqualIcmp(appl2, 0, logData.judge.SRX.SRX_NESTED_APP_ICMP_OR) ||
                                isEqualIcmp(appl2, 0, logData.judge.SRX.SRX_NESTED_APP2_ICMP_OR))
                            {
                                logData.appName = appl;
                            }
                            else
                            {
                                logData.appName = new StringBuilder().Append(appl).Append('(').Append(appl2).Append(')').ToString();
                            }
                            logData.appCategory = FstaffMLStatic.MW.WORD_NONE;
                            logData.appGroupList = logData.getAppGroupList(firewallData, logData.isDeny, logRegexData); 
                            logData.appOcrGroupList = logData.getAppOcrGroupList(firewallData, logRegexData); 
                        }
                    }
                    else
                    {
                        logData.appName = string.Empty;
                        logData.appCategory = FstaffMLStatic.MW.WORD_NONE;
                        logData.appGroupList = new List<LogBaseData.APPLICATION>();
                    }
                }
            }

            // 攻撃元(IDS)
            if (logRegexData.regSRXAtkIds.IsMatch(line) && logData.securityType == LogBaseData.SECURITY.Other)
            {
                // Reached only when no traffic branch ran. Here line is the date-stripped text,
                // not the text cut at the IP address.
                logData.securityType = LogBaseData.SECURITY.Attack;

                // Three independent matches: the IDS header, and the source and destination
                // markers; which of them succeed picks how the attack name is found.
                Match matchHeader = logRegexData.regSRXAtkIdsHeader.Match(line);
                Match matchHeaderSrc = logRegexData.regSRXAtkIdsHeaderSrc.Match(line);
                Match matchHeaderDst = logRegexData.regSRXAtkIdsHeaderDst.Match(line);
                Match matchAtkNameSrcDst = null;

                if (matchHeader.Success)
                {
                    // With neither marker present, the attack name is read just after the header.
                    // line is also cut there, so the src, dst and zone lookups below search only
                    // that tail.
                    if (!matchHeaderSrc.Success && !matchHeaderDst.Success)
                    {
                        line = line.Substring(matchHeader.Index + matchHeader.Length);
                        line = line.TrimStart();
                        logData.attack = extractString(line, logData.judge.SRX.SRX_ATTACK_IDS_NAME_END_IDX_OR);
                    }
                    else
                    {
                        // With both markers present the earlier one ends the header text, so the
                        // name is never taken from past the first address field.
                        if (matchHeaderSrc.Success && matchHeaderDst.Success)
                        {
                            // Get property with earliest occurrence
                            if (matchHeaderSrc.Index < matchHeaderDst.Index)
                            {
                                matchAtkNameSrcDst = matchHeaderSrc;
                            }
                            else
                            {
                                matchAtkNameSrcDst = matchHeaderDst;
                            }
                        }
                        else if (matchHeaderSrc.Success && !matchHeaderDst.Success)
                        {
                            matchAtkNameSrcDst = matchHeaderSrc;
                        }
                        else if (!matchHeaderSrc.Success && matchHeaderDst.Success)
                        {
                            matchAtkNameSrcDst = matchHeaderDst;
                        }

                        // The text between the end of the header and the chosen marker holds the
                        // attack name plus any leading prefixes.
                        string strProtHeader = line.Substring(matchHeader.Index + matchHeader.Length, matchAtkNameSrcDst.Index - (matchHeader.Index + matchHeader.Length));
                        strProtHeader = strProtHeader.TrimStart();

                        int lastIndex = -1;
                        // Removes leading prefixes until none is left. A text starting with '[' is
                        // cut after its last ']', so "[a] [b] NAME" becomes "NAME" in one pass. A
                        // text starting with SRX_ATTACK_IDS_LSYS is cut after its last ':'. The
                        // loop ends when neither case cuts anything.
                        do
                        {
                            lastIndex = -1;

                            if (strProtHeader.StartsWith("[", StringComparison.OrdinalIgnoreCase))
                            {
                                lastIndex = strProtHeader.LastIndexOf(']');
                                if (lastIndex != -1)
                                {
                                    strProtHeader = strProtHeader.Substring(lastIndex + 1);
                                    strProtHeader = strProtHeader.TrimStart();
                                }
                            }
                            else if (strProtHeader.StartsWith(logData.judge.SRX.SRX_ATTACK_IDS_LSYS, StringComparison.OrdinalIgnoreCase))
                            {
                                lastIndex = strProtHeader.LastIndexOf(':');
                                if (lastIndex != -1)
                                {
                                    strProtHeader = strProtHeader.Substring(lastIndex + 1);
                                    strProtHeader = strProtHeader.TrimStart();
                                }
                            }

                        } while (lastIndex != -1);

                        logData.attack = extractString(strProtHeader, logData.judge.SRX.SRX_ATTACK_IDS_NAME_END_IDX_OR);
                    }
                }
                else
                {
                    // Without a header, the name is read from the whole date-stripped line.
                    logData.attack = extractString(line, logData.judge.SRX.SRX_ATTACK_IDS_NAME_END_IDX_OR);
                }
                // Names that match SRX_ATTACK_IDS_NAME_SYNFlood_ICMP_REG are all stored as the
                // single label "SYN flood".
                if (isMatchIcmp(logData.attack, 0, logData.judge.SRX.SRX_ATTACK_IDS_NAME_SYNFlood_ICMP_REG))
                {
                    logData.attack = "SYN flood";
                }
                if (logData.attack == null || logData.attack.Length == 0)
                {
                    logData.attack = FstaffMLStatic.MW.WORD_UNKNOWN;
                }

                // Source and destination are searched in the whole current line, between their
                // start markers and SRX_ATTACK_END_DELIM_IDX_OR, then ports are removed and the
                // text trimmed.
                logData.src = extractString(line, 0, 
                    logData.judge.SRX.SRX_ATTACK_IDS_SRC_START_IDX_OR,
                    logData.judge.SRX.SRX_ATTACK_END_DELIM_IDX_OR);
                logData.src = logData.removePort(logData.src).Trim();
                if (logData.src == null || logData.src.Length == 0)
                {
                    logData.src = FstaffMLStatic.MW.WORD_UNKNOWN;
                }

                logData.dst = extractString(line, 0,
                    logData.judge.SRX.SRX_ATTACK_IDS_DST_START_IDX_OR,
                    logData.judge.SRX.SRX_ATTACK_END_DELIM_IDX_OR);
                logData.dst = logData.removePort(logData.dst).Trim();
                if (logData.dst == null || logData.dst.Length == 0)
                {
                    logData.dst = FstaffMLStatic.MW.WORD_UNKNOWN;
                }

                // IDS records carry no severity text, so severity is fixed at other and
                // severityNum is not set.
                logData.severity = LogBaseData.SEVERITY.other;

                // Only a zone after SRX_ATTACK_IDS_ZONE_NAME_START_IDX_OR is read. dstZone is
                // cleared before setDirection so it can't keep a value from earlier parsing.
                logData.srcZone = extractString(line, 0,
                    logData.judge.SRX.SRX_ATTACK_IDS_ZONE_NAME_START_IDX_OR,
                    logData.judge.SRX.SRX_ATTACK_END_DELIM_IDX_OR);
                logData.dstZone = "";
                logData.setDirection(LogBaseData.DIRECTION_TYPE.FOR_ATTACK, firewallData, false);

                logData.times = 1;
                logData.attackStatus = LogBaseData.ATTACK_STATUS.Other;
                // srxAttackType tells IDS records apart from IDP ones, since both share
                // securityType Attack.
                logData.srxAttackType = LogBaseData.SRX_ATTACK_TYPE.IDS;
            }

            // 攻撃元(IDP)
            else if (logRegexData.regSRXAtkIdp.IsMatch(line) && logData.securityType == LogBaseData.SECURITY.Other)
            {
                // IDP is tested only when the IDS pattern did not match, so a line matching both
                // is parsed as IDS.
                logData.securityType = LogBaseData.SECURITY.Attack;

                logData.attack = extractString(line, 0,
                    logData.judge.SRX.SRX_ATTACK_IDP_NAME_START_IDX_OR,
                    logData.judge.SRX.SRX_ATTACK_END_DELIM_IDX_OR);
                if (logData.attack == null || logData.attack.Length == 0)
                {
                    logData.attack = FstaffMLStatic.MW.WORD_UNKNOWN;
                }

                // The src/dst text may be wrapped in angle brackets; they are trimmed before the
                // split so the addresses don't carry them.
                string srcDst = extractString(line, 0,
                    logData.judge.SRX.SRX_ATTACK_IDP_SRC_DST_START_IDX_OR,
                    logData.judge.SRX.SRX_ATTACK_IDP_SRC_DST_END_IDX_OR);
                srcDst = srcDst.Trim(new char[] { '<', '>' });
                srcDstArr = splitOr(srcDst, logData.judge.SRX.SRX_SRC_DST_DELIM_OR);
                if (srcDstArr != null && srcDstArr.Length == 2)
                {
                    logData.src = logData.removePort(srcDstArr[0]);
                    logData.dst = logData.removePort(srcDstArr[1]);
                }
                if (logData.src == null || logData.src.Length == 0)
                {
                    logData.src = FstaffMLStatic.MW.WORD_UNKNOWN;
                }
                if (logData.dst == null || logData.dst.Length == 0)
                {
                    logData.dst = FstaffMLStatic.MW.WORD_UNKNOWN;
                }

                // severityStr is set before getSeverity is called; severityNum also depends on
                // firewallData.fwType.
                logData.severityStr = extractString(line, 0,
                    logData.judge.SRX.SRX_ATTACK_IDP_SEVERITY_START_IDX_OR,
                    logData.judge.SRX.SRX_ATTACK_END_DELIM_IDX_OR);
                logData.severity = logData.getSeverity();
                logData.severityNum = logData.getSeverityNum(firewallData.fwType, logData.severityStr);

                logData.srcZone = extractString(line, 0,
                    logData.judge.SRX.SRX_ATTACK_IDP_SRC_ZONE_START_IDX_OR,
                    logData.judge.SRX.SRX_ATTACK_IDP_SRC_ZONE_END_IDX_OR);
                logData.dstZone = "";
                logData.setDirection(LogBaseData.DIRECTION_TYPE.FOR_ATTACK, firewallData, false);

                logData.times = 1;

                // Action text in the detection list gives Detection and text in the prevention
                // list gives Prevention. Any other text, empty included, also gives Detection.
                // Only after that choice is an empty action replaced with WORD_UNKNOWN.
                logData.action = extractString(line, 0,
                    logData.judge.SRX.SRX_ATTACK_IDP_ACTION_START_IDX_OR,
                    logData.judge.SRX.SRX_ATTACK_END_DELIM_IDX_OR);
                if (isEqualIcmp(logData.action, 0, logData.judge.SRX.SRX_ATTACK_IDP_ACTION_DETECTION_ICMP_OR))
                {
                    logData.attackStatus = LogBaseData.ATTACK_STATUS.Detection;
                }
                else if (isEqualIcmp(logData.action, 0, logData.judge.SRX.SRX_ATTACK_IDP_ACTION_PREVENTION_ICMP_OR))
                {
                    logData.attackStatus = LogBaseData.ATTACK_STATUS.Prevention;
                }
                else
                {
                    logData.attackStatus = LogBaseData.ATTACK_STATUS.Detection;
                }
                if (logData.action == null || logData.action.Length == 0)
                {
                    logData.action = FstaffMLStatic.MW.WORD_UNKNOWN;
                }

                // Marks the record as IDP for code that reads srxAttackType.
                logData.srxAttackType = LogBaseData.SRX_ATTACK_TYPE.IDP;
            }

            // Virus
            if (logData.securityType == LogBaseData.SECURITY.Other && isMatch(line, 0, logData.judge.SRX.SRX_VIRUS_REG))
            {
                // The virus name is first read between the SRX_VIRUS_NAME markers. If that is
                // empty, it is looked up by the key "virus" in an index built by makeIndexDict.
                logData.securityType = LogBaseData.SECURITY.Virus;
                logData.virus = extractString(line, 0,
                    logData.judge.SRX.SRX_VIRUS_NAME_START_IDX_OR,
                    logData.judge.SRX.SRX_VIRUS_NAME_END_IDX_OR);
                if (logData.virus == null || logData.virus.Length == 0)
                {
                    Dictionary<string, int> indexDict = new Dictionary<string, int>();
                    makeIndexDict(line, firewallData, ref indexDict);
                    logData.virus = getValueForFortigate("virus", line, indexDict);
                    if (logData.virus == null || logData.virus.Length == 0)
                    {
                        logData.virus = FstaffMLStatic.MW.WORD_UNKNOWN;
                    }
                }

                // Despite its name, app holds the source/destination text that sits between the
                // virus src/dst markers.
                String app = extractString(line, 0,
                    logData.judge.SRX.SRX_VIRUS_SRC_DST_START_IDX_OR,
                    logData.judge.SRX.SRX_VIRUS_SRC_DST_END_IDX_OR);
                app = app.Trim();
                srcDstArr = splitOr(app, logData.judge.SRX.SRX_VIRUS_SRC_DST_DELIM_OR);
                if (srcDstArr != null && srcDstArr.Length == 2)
                {
                    logData.src = logData.removePort(srcDstArr[0]);
                    logData.dst = logData.removePort(srcDstArr[1]);
                }

                // When the marker-based read leaves src empty, the whole regSRXVirusIPAddr match
                // is split with the from/to delimiters instead, and both addresses are trimmed.
                if(logData.src == null || logData.src.Length == 0)
                {
                    if (logData.src == null || logData.dst.Length == 0)
                    {
                        Match matchFromTo = logRegexData.regSRXVirusIPAddr.Match(line);
                        if (matchFromTo.Success)
                        {
                            srcDstArr = splitOr(matchFromTo.ToString(), logData.judge.SRX.SRX_VIRUS_FROM_TO_DELIM_OR);
                            if (srcDstArr != null && srcDstArr.Length == 2)
                            {
                                logData.src = logData.removePort(srcDstArr[0]);
                                logData.dst = logData.removePort(srcDstArr[1]);
                                logData.src = logData.src.Trim();
                                logData.dst = logData.dst.Trim();
                            }
                        }
                    }
                }

                // A failed or missing address read still leaves WORD_UNKNOWN, so src and dst are
                // never empty on a virus record.
                if (logData.src == null || logData.src.Length == 0)
                {
                    logData.src = FstaffMLStatic.MW.WORD_UNKNOWN;
                }
                if (logData.dst == null || logData.dst.Length == 0)
                {
                    logData.dst = FstaffMLStatic.MW.WORD_UNKNOWN;
                }
                // Zone values may be quoted; the quotes are trimmed before setDirection uses the
                // zone.
                logData.srcZone = extractString(line, 0,
                    logData.judge.SRX.SRX_VIRUS_SRC_ZONE_START_IDX_OR,
                    logData.judge.SRX.SRX_VIRUS_SRC_ZONE_END_IDX_OR);
                logData.srcZone = logData.srcZone.Trim(new char[] { '"' });
                logData.dstZone = "";
                logData.setDirection(LogBaseData.DIRECTION_TYPE.FOR_ATTACK, firewallData, false);
                logData.times = 1;
                logData.attackStatus = LogBaseData.ATTACK_STATUS.Other;
            }
            // Spam メール
            if (logData.securityType == LogBaseData.SECURITY.Other && isMatch(line, 0, logData.judge.SRX.SRX_SPAM_REG))
            {
                // Sender and mail text are read between their start and end markers; either one
                // falls back to WORD_UNKNOWN when empty.
                logData.securityType = LogBaseData.SECURITY.Spam;
                logData.spamFrom = extractString(line, 0,
                    logData.judge.SRX.SRX_SPAM_FROM_START_IDX_OR,
                    logData.judge.SRX.SRX_SPAM_FROM_END_IDX_OR);
                if (logData.spamFrom == null || logData.spamFrom.Length == 0)
                {
                    logData.spamFrom = FstaffMLStatic.MW.WORD_UNKNOWN;
                }
                logData.spamMail = extractString(line, 0,
                    logData.judge.SRX.SRX_SPAM_MAIL_START_IDX_OR,
                    logData.judge.SRX.SRX_SPAM_MAIL_END_IDX_OR);
                if (logData.spamMail == null || logData.spamMail.Length == 0)
                {
                    logData.spamMail = FstaffMLStatic.MW.WORD_UNKNOWN;
                }
            }

            // Web認証
            if (logData.securityType == LogBaseData.SECURITY.Other && isMatch(line, 0, logData.judge.SRX.SRX_WEBF_REG))
            {
                // Blocked web access: the domain comes from getLogDataWebDomainSRX using the field
                // index built just above, and the requesting host is the first part of the
                // SRX_WEBF_FROM_TO_REG match, port removed.
                Dictionary<string, int> indexDict = new Dictionary<string, int>();
                makeIndexDict(line, firewallData, ref indexDict);
                logData.securityType = LogBaseData.SECURITY.WebFilter;
                logData.webDomain = getLogDataWebDomainSRX(line, indexDict, logData);
                if (logData.webDomain == null || logData.webDomain.Length == 0)
                {
                    logData.webDomain = FstaffMLStatic.MW.WORD_UNKNOWN;
                }
                // The pattern is a string from the judge settings, so Regex compiles it on each
                // call; webFrom stays unset here unless the match splits into exactly two parts.
                if (Regex.IsMatch(line, logData.judge.SRX.SRX_WEBF_FROM_TO_REG))
                {
                    Match matchFromTo = Regex.Match(line, logData.judge.SRX.SRX_WEBF_FROM_TO_REG);
                    srcDstArr = splitOr(matchFromTo.ToString(), logData.judge.SRX.SRX_WEBF_FROM_TO_DELIM_OR);
                    if (srcDstArr != null && srcDstArr.Length == 2)
                    {
                        logData.webFrom = logData.removePort(srcDstArr[0]).Trim();
                    }
                }
                if (logData.webFrom == null || logData.webFrom.Length == 0)
                {
                    logData.webFrom = FstaffMLStatic.MW.WORD_UNKNOWN;
                }
                logData.webCategory = extractString(line, 0,
                    logData.judge.SRX.SRX_WEBF_CAT_START_IDX_OR,
                    logData.judge.SRX.SRX_WEBF_CAT_END_IDX_OR);
                // Category text may be quoted, so the quotes are trimmed before the empty check.
                logData.webCategory = logData.webCategory.Trim(new char[] { '"' });
                if (logData.webCategory == null || logData.webCategory.Length == 0)
                {
                    logData.webCategory = FstaffMLStatic.MW.WORD_UNKNOWN;
                }
            }
            else if (logData.securityType == LogBaseData.SECURITY.Other && isMatch(line, 0, logData.judge.SRX.SRX_WEBF_REG_PERMITTED))
            {
                // Permitted web access is tested only when the blocked pattern did not match; here
                // the category is read first because it decides whether the record is kept at all.
                Dictionary<string, int> indexDict = new Dictionary<string, int>();
                makeIndexDict(line, firewallData, ref indexDict);
                logData.webCategory = logData.webCategory = extractString(line, 0, 
                    logData.judge.SRX.SRX_WEBF_CAT_START_IDX_OR,
                    logData.judge.SRX.SRX_WEBF_CAT_END_IDX_OR);
                logData.webCategory = logData.webCategory.Trim(new char[] { '"' });
                // A category that matches SRX_WEBF_CAT_NA_ICMP_REG drops the whole line, and
                // securityType is set only after this check.
                if (isMatchIcmp(logData.webCategory, 0, logData.judge.SRX.SRX_WEBF_CAT_NA_ICMP_REG))
                {
                    // FirewallとfwLogLatestの二重チェックを回避
                    return null;

                }
                if (logData.webCategory == null || logData.webCategory.Length == 0)
                {
                    logData.webCategory = FstaffMLStatic.MW.WORD_UNKNOWN;
                }

                // Permitted records get WebFilterPass, so they stay apart from blocked WebFilter
                // records, while the domain and sender are parsed the same way.
                logData.securityType = LogBaseData.SECURITY.WebFilterPass;
                logData.webDomain = getLogDataWebDomainSRX(line, indexDict, logData);
                if (logData.webDomain == null || logData.webDomain.Length == 0)
                {
                    logData.webDomain = FstaffMLStatic.MW.WORD_UNKNOWN;
                }
                if (Regex.IsMatch(line, logData.judge.SRX.SRX_WEBF_FROM_TO_REG))
                {
                    Match matchFromTo = Regex.Match(line, logData.judge.SRX.SRX_WEBF_FROM_TO_REG);
                    srcDstArr = splitOr(matchFromTo.ToString(), logData.judge.SRX.SRX_WEBF_FROM_TO_DELIM_OR);
                    if (srcDstArr != null && srcDstArr.Length == 2)
                    {
                        logData.webFrom = logData.removePort(srcDstArr[0]).Trim();
                    }
                }
                if (logData.webFrom == null || logData.webFrom.Length == 0)
                {
                    logData.webFrom = FstaffMLStatic.MW.WORD_UNKNOWN;
                }
            }

            // DLP
            if (logData.securityType == LogBaseData.SECURITY.Other && isMatch(line, 0, logData.judge.SRX.SRX_DLP_REG))
            {
                // DLP records reuse spamFrom for the sender and spamMail for the factor text, each
                // read between its DLP markers.
                logData.securityType = LogBaseData.SECURITY.DlpConFil;
                logData.spamFrom = extractString(line, 0,
                    logData.judge.SRX.SRX_DLP_FROM_START_IDX_OR,
                    logData.judge.SRX.SRX_DLP_FROM_END_IDX_OR);
                if (logData.spamFrom == null || logData.spamFrom.Length == 0)
                {
                    logData.spamFrom = FstaffMLStatic.MW.WORD_UNKNOWN;
                }
                logData.spamMail = extractString(line, 0,
                    logData.judge.SRX.SRX_DLP_FACTOR_START_IDX_OR,
                    logData.judge.SRX.SRX_DLP_FACTOR_END_IDX_OR);
                if (logData.spamMail == null || logData.spamMail.Length == 0)
                {
                    logData.spamMail = FstaffMLStatic.MW.WORD_UNKNOWN;
                }
            }

            // ログイン成功
            if (logData.securityType == LogBaseData.SECURITY.Other && isMatch(line, 0, logData.judge.SRX.SRX_LOGIN_SUCCESS_REG))
            {
                // Success is tested before failure, so a line matching both login patterns counts
                // as a success.
                logData.securityType = LogBaseData.SECURITY.LoginSuccess;
                if (0 <= indexOfOr(line, logData.judge.SRX.SRX_LOGIN_SUCCESS_FROM_START_IDX_OR))
                {
                    // The text after the marker is cut at its first space, then brackets are
                    // trimmed at both ends, so "[host] rest" gives "host". A space at position 0
                    // does not cut, because idxSpace must be above 0.
                    logData.loginFrom = extractStringToEnd(line,
                        logData.judge.SRX.SRX_LOGIN_SUCCESS_FROM_START_IDX_OR);
                    int idxSpace = logData.loginFrom.IndexOf(" ");
                    if (0 < idxSpace)
                    {
                        logData.loginFrom = logData.loginFrom.Substring(0, idxSpace).Trim(new char[] { '[', ']' });
                    }
                }
                else
                {
                    // Without the marker loginFrom starts empty, which ends as WORD_UNKNOWN after
                    // the port removal below.
                    logData.loginFrom = "";
                }
                logData.loginFrom = logData.removePort(logData.loginFrom).Trim();
                if (logData.loginFrom == null || logData.loginFrom.Length == 0)
                {
                    logData.loginFrom = FstaffMLStatic.MW.WORD_UNKNOWN;
                }
            }
            // ログイン失敗
            else if (logData.securityType == LogBaseData.SECURITY.Other && isMatch(line, 0, logData.judge.SRX.SRX_LOGIN_REG))
            {
                // Same extraction as a success, with the SRX_LOGIN_FROM markers.
                logData.securityType = LogBaseData.SECURITY.LoginFail;
                if (0 <= indexOfOr(line, logData.judge.SRX.SRX_LOGIN_FROM_START_IDX_OR))
                {
                    logData.loginFrom = extractStringToEnd(line, 
                        logData.judge.SRX.SRX_LOGIN_FROM_START_IDX_OR);
                    int idxSpace = logData.loginFrom.IndexOf(" ");
                    if (0 < idxSpace)
                    {
                        logData.loginFrom = logData.loginFrom.Substring(0, idxSpace).Trim(new char[] { '[', ']' });
                    }
                }
                else
                {
                    logData.loginFrom = "";
                }
                logData.loginFrom = logData.removePort(logData.loginFrom).Trim();
                if (logData.loginFrom == null || logData.loginFrom.Length == 0)
                {
                    logData.loginFrom = FstaffMLStatic.MW.WORD_UNKNOWN;
                }
            }

            // HAdisconnect
            if (logData.securityType == LogBaseData.SECURITY.Other && isMatch(line, 0, logData.judge.SRX.SRX_HA_REG))
            {
                // An HA match only sets the type; no other field is parsed.
                logData.securityType = LogBaseData.SECURITY.HAdisconnect;
            }

            // パケットスロットあふれ検出時
            if (logData.securityType == LogBaseData.SECURITY.Other &&
                isMatchIcmp(line, 0, logData.judge.SRX.SRX_LINKDOWN_INCLUDE_REG_ICMP))
            {
                // The type becomes LinkDown only when the interface marker is found; a line
                // matching the include pattern without that marker stays Other.
                int i = indexOfOr(line,
                    logData.judge.SRX.SRX_LINKDOWN_IF_START_IDX_OR, 0);
                if (0 <= i)
                {
                    logData.securityType = LogBaseData.SECURITY.LinkDown;
                    // The interface name runs from the marker to the first space; with no space
                    // after it, the rest of the line is taken.
                    logData.linkDownIFName = extractStringToEnd(line,
                        logData.judge.SRX.SRX_LINKDOWN_IF_START_IDX_OR);
                    int idxSpace = logData.linkDownIFName.IndexOf(' ');
                    if (0 < idxSpace)
                    {
                        logData.linkDownIFName = logData.linkDownIFName.Substring(0, idxSpace);
                    }
                    if (logData.linkDownIFName == null || logData.linkDownIFName.Length == 0)
                    {
                        logData.linkDownIFName = FstaffMLStatic.MW.WORD_UNKNOWN;
                    }
                }
            }

            // FIREWALLstaff_ping
            if (logData.securityType == LogBaseData.SECURITY.Other &&
                isMatch(line, 0, "FIREWALLstaff_ping"))
            {
                // Matches the literal text "FIREWALLstaff_ping"; only the type is set.
                logData.securityType = LogBaseData.SECURITY.PingFail;
            }

            // FIREWALLstaff_connection
            if (logData.securityType == LogBaseData.SECURITY.Other &&
                isMatch(line, 0, "FIREWALLstaff_connection"))
            {
                // The watch group name is the text between the literal Fstaff_conGroupName="
                // marker and the following Fstaff_conDetail field.
                logData.securityType = LogBaseData.SECURITY.ConnectionFail;
                logData.conWatchGroup = extractString(line, 0, 
                    "Fstaff_conGroupName=\"", "\" Fstaff_conDetail");
                if (logData.conWatchGroup == null || logData.conWatchGroup.Length == 0)
                {
                    logData.conWatchGroup = FstaffMLStatic.MW.WORD_UNKNOWN;
                }
            }

            // Lines that match no category still come back, with securityType Other and only the
            // date-related defaults set.
            return logData;
        }
    }
}

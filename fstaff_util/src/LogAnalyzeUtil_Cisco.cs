/*
 * Parses one Cisco ASA syslog line into a LogCiscoData record and sorts it by message ID: a normal
 * connection start (Built), a normal connection end (Teardown), an access-group deny, one of two
 * VPN deny formats, an IDS attack, or a ping or connection check failure. Word positions are
 * collected once into indexDict, and getValueForCisco and getWordForCisco read the word that
 * follows a key word from that map. The instance field ciscoConnectionDict carries each Built
 * line's direction forward to its Teardown line by connection ID. Lines must therefore pass
 * through the same instance in log order for teardown records to get their direction. A line whose
 * date or message ID cannot be read yields null.
 */
using System;
using System.Collections.Generic;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    public partial class LogAnalyzeUtil
    {
        // Cisco：接続開始（Built）の方向を、接続終了（Teardown）の行で使うために接続IDごとに保持する
        private Dictionary<string, LogBaseData.CISCO_DIRECTION_TYPE> ciscoConnectionDict = new Dictionary<string, LogBaseData.CISCO_DIRECTION_TYPE>();

        /// <summary>
        /// <para>Cisco ASA ログ専用</para>
        /// <para>メッセージIDごとに、通常通信（接続開始・終了）、拒否通信（VPN含む）、不正通信を解析する。</para>
        /// 接続開始は回数1・通信量0、接続終了は回数0・通信量（bytes）として返すので、1接続は1回と数えられる。
        /// </summary>
        public LogBaseData analyzeRecordCisco(string line, LogAnalyzeOption logOption, FirewallData firewallData)
        {
            // These defaults mean a line that matches none of the message branches below is still
            // returned, with securityType Other and times 1, rather than as null.
            LogCiscoData logData = new LogCiscoData();
            logData.judge = logOption.logJudgeWords;
            logData.record = line;
            logData.times = 1;
            logData.attackStatus = LogBaseData.ATTACK_STATUS.Other;
            logData.securityType = LogBaseData.SECURITY.Other;

            // 日付 (e.g. "Mar  5 2014 21:04:50")
            if (!logData.isDateValid(LogBaseData.getDateStr(line, logRegexData.regCiscoDate), true))
            {
                // A null return gives the caller no record for this line.
                return null;
            }
            // In date-only mode the record holds only the date fields and the defaults set above.
            if (isDateOnly) { return logData; } // 日付評価のみ呼ばれた場合はこの時点で値を返す

            // メッセージID (e.g. "%ASA-6-302013:")。メッセージはその後ろ
            int msgStartIdx = -1;
            // getMsgIdPattern writes the message start offset into msgStartIdx by ref. Every later
            // substring and extractString call starts from that offset, so this call must come
            // before them.
            logData.msgId = logData.getMsgId(logData.getMsgIdPattern(line, logRegexData.regCiscoMessageId, ref msgStartIdx));
            // An empty message ID ends parsing with null, the same as a bad date.
            if (logData.msgId.Length == 0) { return null; }

            Dictionary<string, int> indexDict = new Dictionary<string, int>();
            // makeIndexDictForCisco fills indexDict by ref. The lookups below treat each stored
            // value as the start index of the word after that key, because getWordForCisco reads
            // from that index up to the next space.
            makeIndexDictForCisco(line, msgStartIdx, ref indexDict);

            bool isNormalStart = logRegexData.regCiscoMsgIdNormalStart.IsMatch(logData.msgId);
            bool isNormalEndTcp = logRegexData.regCiscoMsgIdNormalEndTcp.IsMatch(logData.msgId);
            bool isNormalEndUdp = logRegexData.regCiscoMsgIdNormalEndUdp.IsMatch(logData.msgId);

            // The three normal flags are tested separately. Inside this branch the start case is
            // checked first, and any line that is not a start is treated as an end.
            if (isNormalStart || isNormalEndTcp || isNormalEndUdp)
            {
                // Built {inbound|outbound} TCP connection 1234 for outside:A/p (A/p) to inside:B/q (B/q) [(user)]
                // Teardown TCP connection 1234 for outside:A/p to inside:B/q duration 0:00:02 bytes 5120 ...
                logData.isDeny = false;
                // The "for" and "to" endpoints are read the same way for Built and Teardown lines.
                // Which of them is the source is decided further down from ciscoDirType.
                logData.connectionId = getValueForCisco(logData.judge.CISCO.CISCO_ARY_NORMAL_CON_ID, line, indexDict);
                string forStr = getValueForCisco(logData.judge.CISCO.CISCO_ARY_NORMAL_SRC, line, indexDict);
                string toStr = getValueForCisco(logData.judge.CISCO.CISCO_ARY_NORMAL_DST, line, indexDict);
                string protocol = string.Empty;

                if (isNormalStart)
                {
                    logData.isCiscoNormalStart = true;
                    string dirStr = getValueForCisco(logData.judge.CISCO.CISCO_ARY_NORMAL_START_DIR, line, indexDict);
                    // ユーザー付きの接続（宛先側の2つめの括弧）で、ユーザーがVPNトンネルグループに合う場合はVPN
                    string loginUser = string.Empty;
                    bool isVpn = false;
                    int vpnIdx = -1;
                    // The first VPN key found in indexDict wins. When none is present, vpnIdx
                    // stays -1 and the VPN check is skipped entirely.
                    foreach (string key in logData.judge.CISCO.CISCO_ARY_NORMAL_START_VPN_KEY)
                    {
                        if (indexDict.ContainsKey(key)) { vpnIdx = indexDict[key]; break; }
                    }
                    if (0 <= vpnIdx && logData.isIPsecVpn(line.Substring(vpnIdx), false, ref loginUser))
                    {
                        // A connection with a user counts as VPN only when the VPN regex exists
                        // and matches that user. Any other user leaves the connection as a normal
                        // one.
                        isVpn = (logRegexData.regCiscoIPsecVpn != null && logRegexData.regCiscoIPsecVpn.IsMatch(loginUser));
                    }
                    logData.ciscoDirType = logData.getCiscoDirType(dirStr, isVpn);
                    // プロトコルは方向の次の語
                    if (indexDict.ContainsKey(dirStr))
                    {
                        protocol = getWordForCisco(line, indexDict[dirStr]);
                    }
                    // A start record counts the connection once and carries no bytes. The end
                    // record adds the bytes with a count of 0, so each connection is counted
                    // exactly once.
                    logData.times = 1;
                    logData.band = 0;
                    if (logData.connectionId.Length > 0)
                    {
                        ciscoConnectionDict[logData.connectionId] = logData.ciscoDirType;
                    }
                }
                else
                {
                    logData.isCiscoNormalEnd = true;
                    protocol = isNormalEndTcp ? LogBaseData.TCP : LogBaseData.UDP;
                    logData.ciscoDirType = LogBaseData.CISCO_DIRECTION_TYPE.Other;
                    // A Teardown whose Built line was never seen keeps direction Other. It then
                    // takes the else path below, where "for" is the source.
                    if (ciscoConnectionDict.ContainsKey(logData.connectionId))
                    {
                        logData.ciscoDirType = ciscoConnectionDict[logData.connectionId];
                        // Removing the entry means a second Teardown with the same ID also gets
                        // Other.
                        ciscoConnectionDict.Remove(logData.connectionId);
                    }
                    // 接続の回数は開始の行で数える
                    logData.times = 0;
                    // The word after the bytes key, for example "5120", becomes the record's
                    // traffic amount.
                    logData.band = logData.getBand(getValueForCisco(logData.judge.CISCO.CISCO_ARY_NORMAL_BYTES, line, indexDict));
                }

                // outbound は "for" が宛先、"to" が送信元
                if (logData.ciscoDirType == LogBaseData.CISCO_DIRECTION_TYPE.NorOut || logData.ciscoDirType == LogBaseData.CISCO_DIRECTION_TYPE.VpnOut)
                {
                    logData.setSrcDst(toStr, LogCiscoData.SRC_DST.src);
                    logData.setSrcDst(forStr, LogCiscoData.SRC_DST.dst);
                }
                else
                {
                    logData.setSrcDst(forStr, LogCiscoData.SRC_DST.src);
                    logData.setSrcDst(toStr, LogCiscoData.SRC_DST.dst);
                }

                // The direction is worked out from the source and destination set just above.
                // directionPure keeps that value before a VPN connection overrides direction with
                // VPN.
                logData.setDirection(LogBaseData.DIRECTION_TYPE.FOR_NORMAL, firewallData, false);
                logData.directionPure = logData.direction;
                if (logData.ciscoDirType == LogBaseData.CISCO_DIRECTION_TYPE.VpnOut || logData.ciscoDirType == LogBaseData.CISCO_DIRECTION_TYPE.VpnIn)
                {
                    logData.direction = LogBaseData.DIRECTION.VPN;
                }

                // Start lines name the protocol from the word after the direction. End lines take
                // it from the TCP or UDP message ID chosen above, so each case uses its own
                // lookup.
                if (isNormalStart)
                {
                    logData.protocol = logData.getProtocol(protocol, logData.dstPort, logRegexData.regCiscoProtoTcp, logRegexData.regCiscoProtoUdp);
                }
                else
                {
                    logData.protocol = logData.getProtocolForCiscoEndRecord(protocol, logData.dstPort);
                }
                logData.protocol3 = logData.getProtocol3(protocol, logData.dstPort, logRegexData.regCiscoProtoTcp, logRegexData.regCiscoProtoUdp);
                logData.protocolNumber = protocol;
                logData.protocolGroupList = logData.getProtocolGroupList(firewallData, logData.isDeny, logRegexData);
                // Normal connection lines carry no rule name, so both the protocol fallback and
                // the rule use the unknown word.
                if (logData.protocol == null || logData.protocol.Length == 0) { logData.protocol = FstaffMLStatic.MW.WORD_UNKNOWN; }
                logData.rule = FstaffMLStatic.MW.WORD_UNKNOWN;
                logData.securityType = LogBaseData.SECURITY.Normal;
            }
            else if (logRegexData.regCiscoMsgIdDeny.IsMatch(logData.msgId))
            {
                // Deny tcp src outside:A/p dst inside:B/q by access-group "acl" [0x0, 0x0]
                logData.isDeny = true;
                string protocol = getValueForCisco(logData.judge.CISCO.CISCO_ARY_DENY_PROTO_TYPE, line, indexDict);
                // setSrcDst takes endpoints written as "zone:address/port", for example
                // "outside:A/p".
                logData.setSrcDst(getValueForCisco(logData.judge.CISCO.CISCO_ARY_DENY_SRC, line, indexDict), LogCiscoData.SRC_DST.src);
                logData.setSrcDst(getValueForCisco(logData.judge.CISCO.CISCO_ARY_DENY_DST, line, indexDict), LogCiscoData.SRC_DST.dst);
                // The rule is the word after "access-group" with its quotes trimmed, so "\"acl\""
                // becomes acl. When the key is missing, -1 yields an empty string, which
                // setCiscoDenyProtocol replaces with the unknown word.
                logData.rule = getWordForCisco(line, indexDict.ContainsKey("access-group") ? indexDict["access-group"] : -1).Trim('"');
                logData.setDirection(LogBaseData.DIRECTION_TYPE.FOR_NORMAL, firewallData, false);
                logData.directionPure = logData.direction;
                // setCiscoDenyProtocol also sets securityType to Normal, so among Normal records
                // only isDeny separates denies from allowed connections.
                setCiscoDenyProtocol(logData, protocol, firewallData);
            }
            else if (logRegexData.regCiscoMsgIdDenyVpn72.IsMatch(logData.msgId))
            {
                // Authorization denied (acl=RS-ACL) for user 'user' from A/p to B/q on interface outside using tcp
                logData.isDeny = true;
                string loginUser = string.Empty;
                // Only the user name written back through ref is used from this call.
                logData.isIPsecVpn(line.Substring(msgStartIdx), true, ref loginUser);
                logData.loginFrom = loginUser;
                // This format writes endpoints as "A/p" without a zone. The zone comes from the
                // interface word, which is stored as srcZone.
                logData.setSrcDstForDenyVpn72(getValueForCisco(logData.judge.CISCO.CISCO_ARY_DENY_VPN_72_SRC, line, indexDict), LogCiscoData.SRC_DST.src);
                logData.setSrcDstForDenyVpn72(getValueForCisco(logData.judge.CISCO.CISCO_ARY_DENY_VPN_72_DST, line, indexDict), LogCiscoData.SRC_DST.dst);
                logData.srcZone = getValueForCisco(logData.judge.CISCO.CISCO_ARY_DENY_VPN_72_INTERFACE, line, indexDict);
                string protocol = getValueForCisco(logData.judge.CISCO.CISCO_ARY_DENY_VPN_72_PROTO, line, indexDict);
                logData.rule = FstaffMLStatic.MW.WORD_UNKNOWN;
                logData.setDirection(LogBaseData.DIRECTION_TYPE.FOR_NORMAL, firewallData, false);
                logData.directionPure = logData.direction;
                // The direction is forced to VPN only after directionPure has kept the
                // address-based direction.
                logData.direction = LogBaseData.DIRECTION.VPN;
                setCiscoDenyProtocol(logData, protocol, firewallData);
            }
            else if (logRegexData.regCiscoMsgIdDenyVpn91.IsMatch(logData.msgId))
            {
                // access-list acl denied tcp for user 'user' outside/A(p) -> inside/B(q) hit-cnt 1 first hit [0x0, 0x0]
                logData.isDeny = true;
                // The user word is written in single quotes, so 'user' becomes user.
                logData.loginFrom = getValueForCisco(logData.judge.CISCO.CISCO_ARY_DENY_VPN_91_USER, line, indexDict).Trim('\'');
                string srcStr = extractString(line, msgStartIdx, logData.judge.CISCO.CISCO_DENY_VPN_91_SRC_START_IDX_OR, logData.judge.CISCO.CISCO_DENY_VPN_91_SRC_END_IDX_OR);
                // Only the text after the last space is kept, for example "outside/A(p)". When the
                // text has no space, LastIndexOf returns -1 and the whole string is kept.
                srcStr = srcStr.Substring(srcStr.LastIndexOf(' ') + 1);
                logData.setSrcDstForDenyVpn91(srcStr, LogCiscoData.SRC_DST.src);
                logData.setSrcDstForDenyVpn91(getValueForCisco(logData.judge.CISCO.CISCO_ARY_DENY_VPN_91_DST, line, indexDict), LogCiscoData.SRC_DST.dst);
                string protocol = getValueForCisco(logData.judge.CISCO.CISCO_ARY_DENY_VPN_91_PROTO, line, indexDict);
                // Unlike the access-group deny, the rule word after "access-list" is used without
                // trimming quotes.
                logData.rule = getWordForCisco(line, indexDict.ContainsKey("access-list") ? indexDict["access-list"] : -1);
                logData.setDirection(LogBaseData.DIRECTION_TYPE.FOR_NORMAL, firewallData, false);
                logData.directionPure = logData.direction;
                logData.direction = LogBaseData.DIRECTION.VPN;
                setCiscoDenyProtocol(logData, protocol, firewallData);
            }
            else if (logRegexData.regCiscoMsgIdAttack.IsMatch(logData.msgId))
            {
                // IDS:2004 ICMP echo request from A to B on interface outside
                logData.attack = logData.getAttackName(extractString(line, msgStartIdx, logData.judge.CISCO.CISCO_ATTACK_NAME_START_IDX_OR, logData.judge.CISCO.CISCO_ATTACK_NAME_END_IDX_OR), logRegexData.regCiscoAttackDeleteReg);
                if (logData.attack == null || logData.attack.Length == 0) { logData.attack = FstaffMLStatic.MW.WORD_UNKNOWN; }
                // The source and destination are cut between marker strings. Each one falls back
                // to the unknown word separately when empty.
                logData.src = extractString(line, msgStartIdx, logData.judge.CISCO.CISCO_ATTACK_SRC_START_IDX_OR, logData.judge.CISCO.CISCO_ATTACK_SRC_END_IDX_OR);
                if (logData.src == null || logData.src.Length == 0) { logData.src = FstaffMLStatic.MW.WORD_UNKNOWN; }
                logData.dst = extractString(line, msgStartIdx, logData.judge.CISCO.CISCO_ATTACK_DST_START_IDX_OR, logData.judge.CISCO.CISCO_ATTACK_DST_END_IDX_OR);
                if (logData.dst == null || logData.dst.Length == 0) { logData.dst = FstaffMLStatic.MW.WORD_UNKNOWN; }
                // The interface is taken from its marker to the end of the line and stored as
                // srcZone.
                logData.srcZone = extractStringToEnd(line, logData.judge.CISCO.CISCO_ATTACK_INTERFACE_START_IDX_OR);
                // FOR_ATTACK with true selects the attack form of the direction calculation,
                // unlike the FOR_NORMAL calls with false above.
                logData.setDirection(LogBaseData.DIRECTION_TYPE.FOR_ATTACK, firewallData, true);
                logData.securityType = LogBaseData.SECURITY.Attack;
            }
            //ping check fail
            else if (isMatch(line, msgStartIdx, "FIREWALLstaff_ping"))
            {
                logData.securityType = LogBaseData.SECURITY.PingFail;
            }
            //connection check fail
            else if (isMatch(line, msgStartIdx, "FIREWALLstaff_connection"))
            {
                logData.securityType = LogBaseData.SECURITY.ConnectionFail;
                // The group name is the text between the two markers. Example:
                // Fstaff_conGroupName="G1" Fstaff_conDetail gives G1.
                logData.conWatchGroup = extractString(line, msgStartIdx, "Fstaff_conGroupName=\"", "\" Fstaff_conDetail");
                if (logData.conWatchGroup == null || logData.conWatchGroup.Length == 0) { logData.conWatchGroup = FstaffMLStatic.MW.WORD_UNKNOWN; }
            }

            // Only Normal records (normal connections and denies) get unknown words for missing
            // endpoints. Attack records were filled in their own branch, and check failures keep
            // empty endpoints.
            if (logData.securityType == LogBaseData.SECURITY.Normal)
            {
                if (logData.src == null || logData.src.Length == 0) { logData.src = FstaffMLStatic.MW.WORD_UNKNOWN; }
                if (logData.dst == null || logData.dst.Length == 0) { logData.dst = FstaffMLStatic.MW.WORD_UNKNOWN; }
            }
            return logData;
        }

        /// <summary>
        /// 拒否通信のプロトコル（tcp/udpは宛先ポート付き）
        /// </summary>
        private void setCiscoDenyProtocol(LogCiscoData logData, string protocol, FirewallData firewallData)
        {
            // This reads dstPort, so the caller must set the destination first, as every deny
            // branch does.
            logData.protocol = logData.getProtocol(protocol, logData.dstPort, logRegexData.regCiscoProtoTcp, logRegexData.regCiscoProtoUdp);
            logData.protocol3 = logData.getProtocol3(protocol, logData.dstPort, logRegexData.regCiscoProtoTcp, logRegexData.regCiscoProtoUdp);
            logData.protocolNumber = protocol;
            logData.protocolGroupList = logData.getProtocolGroupList(firewallData, logData.isDeny, logRegexData);
            // When no protocol name is derived, the raw protocol word is used before falling back
            // to the unknown word.
            if (logData.protocol == null || logData.protocol.Length == 0) { logData.protocol = protocol.Length > 0 ? protocol : FstaffMLStatic.MW.WORD_UNKNOWN; }
            if (logData.rule == null || logData.rule.Length == 0) { logData.rule = FstaffMLStatic.MW.WORD_UNKNOWN; }
            logData.securityType = LogBaseData.SECURITY.Normal;
        }

        /// <summary>
        /// <para>Cisco ログ専用：キーとなる語（候補のうち最初にあるもの）の次の語</para>
        /// </summary>
        private string getValueForCisco(string[] keys, string line, Dictionary<string, int> indexDict)
        {
            // Keys are tried in array order and the first one present decides. An empty string
            // means none of the keys occurs in the line.
            foreach (string key in keys)
            {
                if (indexDict.ContainsKey(key))
                {
                    return getWordForCisco(line, indexDict[key]);
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// 指定位置から次の空白までの語
        /// </summary>
        private string getWordForCisco(string line, int startIdx)
        {
            // Callers pass -1 for a missing key, and that case, like an index past the end of the
            // line, gives an empty string.
            if (startIdx < 0 || line.Length <= startIdx)
            {
                return string.Empty;
            }
            // The word runs up to the next space or to the end of the line. Example: a start at
            // the quote in "access-group \"acl\" [0x0" gives "\"acl\"".
            int endIdx = line.IndexOf(' ', startIdx);
            if (endIdx < 0)
            {
                endIdx = line.Length;
            }
            return line.Substring(startIdx, endIdx - startIdx);
        }
    }
}

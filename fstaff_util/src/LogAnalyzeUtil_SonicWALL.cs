/*
 * Turns one SonicWALL log line into a LogSonicWALLData record. makeIndexDict locates the line's
 * fields once, and every value is then read through getValueForFortigate using that index. The m
 * field drives classification: it is compared against the judge word sets from logOption. The
 * stages run in a fixed order (traffic, attack, virus, spam, web filter, app control, ping,
 * connection, link down), and each acts only while securityType is still Other, so the first stage
 * that matches decides the type. An invalid time, or traffic that fails the acceptance checks,
 * yields null; a line that matches no stage comes back typed Other.
 */
using System;
using System.Collections.Generic;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    public partial class LogAnalyzeUtil
    {
        /// <summary>
        /// Callers must treat null as a line to skip. Fields that the chosen stage does not fill
        /// are left as the new instance holds them. When isDateOnly is set, only the time is
        /// validated and nothing is classified.
        /// </summary>
        public LogBaseData analyzeRecordSonicWALL(string line, LogAnalyzeOption logOption, FirewallData firewallData)
        {
            //ログ解析処理と配列への格納

            string timeStr = string.Empty;
            string dataStr = string.Empty;

            LogSonicWALLData result = new LogSonicWALLData();
            // judge holds the word sets that every m comparison below reads, so classification
            // follows logOption. The exception is the ping and connection checks, which use fixed
            // marker strings.
            result.judge = logOption.logJudgeWords;
            result.record = line;
            // Each line counts as one occurrence; the attack and virus stages set times to 1
            // again.
            result.times = 1;

            //その他 を初期値としておく
            result.attackStatus = LogBaseData.ATTACK_STATUS.Other;

            System.Collections.Generic.Dictionary<string, int> indexDict = new System.Collections.Generic.Dictionary<string, int>();
            // indexDict is filled through ref and shared by every lookup below. ContainsKey on it
            // is how the traffic stage tells whether a field such as vpnpolicy appears in the line
            // at all.
            this.makeIndexDict(line, firewallData, ref indexDict);

            // m is read once and reused by every stage test, so each classification depends on
            // this single field.
            string m = this.getValueForFortigate("m", line, indexDict); //「m」
            timeStr = this.getValueForFortigate("time", line, indexDict); //「time」
            // The time check runs before the isDateOnly exit, so date-only scans also drop lines
            // whose time is unusable.
            if (!result.isDateValid(timeStr, true))
            {
                return null; //エラーの場合はnullを返す
            }
            if (this.isDateOnly)
            {
                //日付採取のみならここまで
                return result;
            }

            //通常トラフィック判定
            bool isNormalTraffic = false;
            bool isWebNormalTraffic = false;
            bool isDeny = false;
            // The three traffic sets are tried in order and at most one flag becomes true. An m
            // found in both the OTHER and HTTP sets counts as plain traffic, which then also needs
            // rcvd greater than zero.
            if (isEqualIcmp(m, 0, result.judge.SW.SONICWALL_M_NORMAL_OTHER_OR))
            {
                isNormalTraffic = true;
            }
            else if (isEqualIcmp(m, 0, result.judge.SW.SONICWALL_M_NORMAL_HTTP_OR))
            {
                isWebNormalTraffic = true;
            }
            else if (isEqualIcmp(m, 0, result.judge.SW.SONICWALL_M_DENY_OR))
            {
                isDeny = true;
            }

            if (isNormalTraffic | isWebNormalTraffic | isDeny)
            {
                //SonicWALLの場合は適切に動作するかわからないので、ひとまず「vpnpolicy」があるか見てみる
                bool isVpnSw = false;
                string vpnPolicyStr = string.Empty;
                // Deny lines never count as VPN. For permitted traffic, the mere presence of the
                // vpnpolicy key, not its value, marks the line as VPN.
                if (!isDeny && indexDict.ContainsKey("vpnpolicy"))
                {
                    isVpnSw = true;
                    vpnPolicyStr = this.getValueForFortigate("vpnpolicy", line, indexDict); //「vpnpolicy」
                }

                string tmp_src = this.getValueForFortigate("src", line, indexDict); //「src」
                result.setSrcDst(tmp_src, LogSonicWALLData.SRC_DST.src);
                // Missing or empty addresses become WORD_UNKNOWN so that later grouping always has
                // a label; the same substitution repeats for the text fields below.
                if (result.src == null || result.src.Length == 0)
                {
                    result.src = FIREWALLstaff.fstaff_util.FstaffMLStatic.MW.WORD_UNKNOWN;
                }
                string tmp_dst = this.getValueForFortigate("dst", line, indexDict); //「dst」
                result.setSrcDst(tmp_dst, LogSonicWALLData.SRC_DST.dst);
                if (result.dst == null || result.dst.Length == 0)
                {
                    result.dst = FIREWALLstaff.fstaff_util.FstaffMLStatic.MW.WORD_UNKNOWN;
                }

                result.setDirection(LogBaseData.DIRECTION_TYPE.FOR_NORMAL, firewallData, false);
                // directionPure keeps the direction computed from the addresses, because the VPN
                // branch below may overwrite direction with DIRECTION.VPN.
                result.directionPure = result.direction;

                result.protocol = this.getValueForFortigate("proto", line, indexDict); //「proto」
                // protocolNumber, protocol2, protocol3 and the protocol groups are all derived
                // before the empty-protocol substitution below, so they see the raw proto text,
                // not WORD_UNKNOWN. protocol2 and protocol3 also read dstPort as it stands after
                // the dst call above.
                result.protocolNumber = result.getProtocolNumber(result.protocol);
                result.protocol2 = result.getProtocol2(result.dstPort, result.protocolNumber);
                result.protocol3 = result.getProtocol3(result.dstPort, result.protocolNumber);
                result.protocolGroupList = result.getProtocolGroupList(firewallData, isDeny, this.logRegexData);
                if (result.protocol == null || result.protocol.Length == 0)
                {
                    result.protocol = FIREWALLstaff.fstaff_util.FstaffMLStatic.MW.WORD_UNKNOWN;
                }

                //成功と拒否は考慮しない http://help.mysonicwall.com/ja/sw/eventref_fw/Content/Log_Event_M/LOG_PACKET_TYPES.htm
                dataStr = this.getValueForFortigate("sent", line, indexDict); //「sent」
                // timeStr has already served for the time check, so from here it only carries the
                // raw rcvd text.
                timeStr = this.getValueForFortigate("rcvd", line, indexDict); //「rcvd」
                result.sent = result.getBand(dataStr);
                result.rcvd = result.getBand(timeStr);
                // band adds both directions whatever the direction is; if getBand yields 1200 for
                // sent and 800 for rcvd, band is 2000.
                result.band = result.sent + result.rcvd;

                if (isNormalTraffic | isWebNormalTraffic)
                {
                    // The first branch is VPN: vpnpolicy is present and the protocol does not
                    // match SONICWALL_NOT_VPN_ICMP_REG. The second is plain traffic with rcvd
                    // above zero and no vpnpolicy. The third is any web traffic. Anything else
                    // returns null. So plain traffic with rcvd=0 is dropped, and plain traffic
                    // that has vpnpolicy but whose protocol matches the exclusion regex is also
                    // dropped. Web traffic in that same case is still accepted, with its
                    // address-based direction.
                    if (isVpnSw && (!this.isMatchIcmp(result.protocol, 0, result.judge.SW.SONICWALL_NOT_VPN_ICMP_REG)))
                    {
                        //VPN通信判定、vpnpolicy文字列があるか
                        result.isDeny = false;
                        result.direction = LogBaseData.DIRECTION.VPN;
                    }
                    else if (isNormalTraffic && (result.rcvd > 0) && (!isVpnSw))
                    {
                        //受信サイズがあるか（欠損ではないか）
                        result.isDeny = false;
                    }
                    else if (isWebNormalTraffic)
                    {
                        result.isDeny = false;
                    }
                    else
                    {
                        //正常トラフィックとみなせない。
                        return null;
                    }
                }
                else if (isDeny)
                {
                    // Deny lines are accepted without the size or VPN checks that permitted
                    // traffic must pass.
                    result.isDeny = true;
                }
                else
                {
                    return null;
                }


                result.rule = string.Empty; //SonicWALLやFortiGateでは存在しないのだが、あった場合はパターン追加

                // WEBアクセス詳細情報の採取
                if (isWebNormalTraffic && line.IndexOf("rcvd=") >= 0)
                {
                    //rcvd= が存在することで完全性を担保する

                    result.webDomain = this.getValueForFortigate("dstname", line, indexDict); //「dstname」
                    // Domain, source and category are filled only for web traffic whose line
                    // contains rcvd=, so other web lines keep the unfilled web fields.
                    if (result.webDomain == null || result.webDomain.Length == 0)
                    {
                        result.webDomain = FIREWALLstaff.fstaff_util.FstaffMLStatic.MW.WORD_UNKNOWN;
                    }
                    // src is parsed again here and webFrom is taken from result.src right after,
                    // so webFrom reflects this parse rather than the earlier WORD_UNKNOWN fill.
                    string webFromStr = this.getValueForFortigate("src", line, indexDict); //「src」
                    result.setSrcDst(webFromStr, LogSonicWALLData.SRC_DST.src);
                    result.webFrom = result.src;
                    if (result.webFrom == null || result.webFrom.Length == 0)
                    {
                        result.webFrom = FIREWALLstaff.fstaff_util.FstaffMLStatic.MW.WORD_UNKNOWN;
                    }
                    // The category name comes from mapping the code field through
                    // ReportCreateUtil.getCategoryNameForSonicWALL, not from the raw code value.
                    result.webCategory = ReportCreateUtil.getCategoryNameForSonicWALL(this.getValueForFortigate("code", line, indexDict)); //「code」
                    if (result.webCategory == null || result.webCategory.Length == 0)
                    {
                        result.webCategory = FIREWALLstaff.fstaff_util.FstaffMLStatic.MW.WORD_UNKNOWN;
                    }
                }

                //普通でした
                result.securityType = LogBaseData.SECURITY.Normal;
            }

            //普通でないケース

            //明示的にするために記載
            if (result.securityType != LogBaseData.SECURITY.Normal) result.securityType = LogBaseData.SECURITY.Other;

            //攻撃
            if (result.securityType == LogBaseData.SECURITY.Other)
            {
                // Lines reaching here never entered the traffic block, because that block either
                // sets Normal or returns null. The three tests are independent, but the branches
                // below give getSonicWALLAttack precedence: an m also present in an IDS set keeps
                // the whole msg and gets attackStatus Other.
                bool isNonAttack = isEqualIcmp(m, 0, result.judge.SW.getSonicWALLAttack());
                bool isDetection = isEqualIcmp(m, 0, result.judge.SW.SONICWALL_M_ATTACK_IDS_OR);
                bool isPrevention = isEqualIcmp(m, 0, result.judge.SW.SONICWALL_M_ATTACK_IPS_OR);
                if (isNonAttack | isDetection | isPrevention)
                {
                    result.securityType = LogBaseData.SECURITY.Attack;
                    // For getSonicWALLAttack hits the whole msg is kept. For IDS and IPS hits,
                    // extractStringToEnd applies the configured start markers, so the stored name
                    // depends on those settings.
                    string msg = this.getValueForFortigate("msg", line, indexDict);
                    if (isNonAttack)
                    {
                        //ソフトウェア系攻撃っぽい https://www.mysonicwall.com/sonicwall/virusid/details/?sid=1408
                        result.attack = msg;
                    }
                    else if (isDetection | isPrevention)
                    {
                        //msg="IPS Detection Alert: NETBIOS: SMB: NetBIOS Name Service Request - NBSTAT"
                        //http://help.mysonicwall.com/ja/sw/eventref_idps/lic_603.html
                        //IPSが検出 or 防御

                        //脆弱性関連攻撃なので（色々掛かる）
                        result.attack = this.extractStringToEnd(msg, result.judge.SW.SONICWALL_IDS_IPS_MSG_START_IDX_OR);
                    }
                    // An empty msg, or an extraction that finds nothing, leaves WORD_UNKNOWN as
                    // the attack name.
                    if (result.attack == null || result.attack.Length == 0)
                    {
                        result.attack = FIREWALLstaff.fstaff_util.FstaffMLStatic.MW.WORD_UNKNOWN;
                    }
                    // Attack lines read their addresses here for the first time, since the traffic
                    // block was skipped.
                    string tmp_src = this.getValueForFortigate("src", line, indexDict); //「src」
                    result.setSrcDst(tmp_src, LogSonicWALLData.SRC_DST.src);
                    if (result.src == null || result.src.Length == 0)
                    {
                        result.src = FIREWALLstaff.fstaff_util.FstaffMLStatic.MW.WORD_UNKNOWN;
                    }
                    string tmp_dst = this.getValueForFortigate("dst", line, indexDict); //「dst」
                    result.setSrcDst(tmp_dst, LogSonicWALLData.SRC_DST.dst);
                    if (result.dst == null || result.dst.Length == 0)
                    {
                        result.dst = FIREWALLstaff.fstaff_util.FstaffMLStatic.MW.WORD_UNKNOWN;
                    }
                    if (isDetection | isPrevention)
                    {
                        //http://help.mysonicwall.com/ja/sw/eventref_idps/IPS_Event_ID_Table_PDFVersion.pdf
                        //Priority=0 (Highest), 1 (High), 2 (Medium), or 3 (Low)
                        //SonicWALLのみ 1(高) 2(中) 3(低) 0(最高>>高？)というなんとも不思議なので、0を含めて配列の定義に追加
                        result.severityStr = this.getValueForFortigate("ipspri", line, indexDict);
                        // severity comes from severityStr via getSeverity. severityNum also
                        // depends on fwType, so the same ipspri text may map differently for other
                        // firewall types.
                        result.severity = result.getSeverity();

                        //攻撃のseverity数値化
                        result.severityNum = result.getSeverityNum(firewallData.fwType, result.severityStr);
                    }
                    else
                    {
                        // Attacks outside IDS and IPS carry no priority: an empty string and
                        // SEVERITY.other, and severityNum is not set.
                        result.severityStr = string.Empty;
                        result.severity = LogBaseData.SEVERITY.other;
                    }
                    // Attack lines use FOR_ATTACK direction rules, and directionPure is not set on
                    // this path.
                    result.setDirection(LogBaseData.DIRECTION_TYPE.FOR_ATTACK, firewallData, false);
                    result.times = 1;
                    if (isNonAttack)
                    {
                        result.attackStatus = LogBaseData.ATTACK_STATUS.Other;
                    }
                    else if (isDetection)
                    {
                        result.attackStatus = LogBaseData.ATTACK_STATUS.Detection;
                    }
                    else if (isPrevention)
                    {
                        result.attackStatus = LogBaseData.ATTACK_STATUS.Prevention;
                    }
                    // The raw m value is kept as msgId, so report code can group attacks by it.
                    result.msgId = m; //SonicWALLはmに攻撃IDが記録されてる場合がある
                }
            }

            //ウィルス
            if (result.securityType == LogBaseData.SECURITY.Other)
            {
                // Precedence among the three virus variants is app, then IDS, then IPS, matching
                // the order of the branches below.
                bool isDetectionApp = isEqualIcmp(m, 0, result.judge.SW.SONICWALL_M_VIRUS_OR);
                bool isDetectionIds = isEqualIcmp(m, 0, result.judge.SW.SONICWALL_M_VIRUS_IDS_OR);
                bool isDetectionIps = isEqualIcmp(m, 0, result.judge.SW.SONICWALL_M_VIRUS_IPS_OR);
                if (isDetectionApp | isDetectionIds | isDetectionIps)
                {
                    result.securityType = LogBaseData.SECURITY.Virus;
                    string msg = this.getValueForFortigate("msg", line, indexDict);
                    if (isDetectionApp)
                    {
                        // The app variant cuts msg between a configured start and end marker,
                        // while the IDS and IPS variants cut only from a start marker to the end.
                        result.virus = this.extractString(msg, 0,
                            result.judge.SW.SONICWALL_VIRUS_MSG_START_IDX_OR, result.judge.SW.SONICWALL_VIRUS_MSG_END_IDX_OR);
                    }
                    else if (isDetectionIds)
                    {
                        //ウィルスのmsgは攻撃のmsgと異なり、開始地点をずらすとゴミが残る。
                        result.virus = this.extractStringToEnd(msg, result.judge.SW.SONICWALL_VIRUS_IDS_MSG_START_IDX_OR);
                    }
                    else if (isDetectionIps)
                    {
                        result.virus = this.extractStringToEnd(msg, result.judge.SW.SONICWALL_VIRUS_IPS_MSG_START_IDX_OR);
                    }
                    if (result.virus == null || result.virus.Length == 0)
                    {
                        result.virus = FIREWALLstaff.fstaff_util.FstaffMLStatic.MW.WORD_UNKNOWN;
                    }
                    string tmp_src = this.getValueForFortigate("src", line, indexDict); //「src」
                    result.setSrcDst(tmp_src, LogSonicWALLData.SRC_DST.src);
                    if (result.src == null || result.src.Length == 0)
                    {
                        result.src = FIREWALLstaff.fstaff_util.FstaffMLStatic.MW.WORD_UNKNOWN;
                    }
                    string tmp_dst = this.getValueForFortigate("dst", line, indexDict); //「dst」
                    result.setSrcDst(tmp_dst, LogSonicWALLData.SRC_DST.dst);
                    if (result.dst == null || result.dst.Length == 0)
                    {
                        result.dst = FIREWALLstaff.fstaff_util.FstaffMLStatic.MW.WORD_UNKNOWN;
                    }

                    // Virus lines reuse the attack direction rules; attackStatus is always Other
                    // for viruses.
                    result.setDirection(LogBaseData.DIRECTION_TYPE.FOR_ATTACK, firewallData, false);

                    result.times = 1;
                    result.attackStatus = LogBaseData.ATTACK_STATUS.Other;
                }
            }

            //スパム
            if (result.securityType == LogBaseData.SECURITY.Other)
            {
                // Spam records only their source: dst and direction are not read for this type.
                if (isEqualIcmp(m, 0, result.judge.SW.SONICWALL_M_SPAM_OR))
                {
                    result.securityType = LogBaseData.SECURITY.Spam;
                    string tmp_src = this.getValueForFortigate("src", line, indexDict); //「src」
                    result.setSrcDst(tmp_src, LogSonicWALLData.SRC_DST.src);
                    // spamFrom copies result.src right after parsing, so an empty source becomes
                    // WORD_UNKNOWN in spamFrom only, not in src.
                    result.spamFrom = result.src;
                    if (result.spamFrom == null || result.spamFrom.Length == 0)
                    {
                        result.spamFrom = FIREWALLstaff.fstaff_util.FstaffMLStatic.MW.WORD_UNKNOWN;
                    }
                }
            }

            //Web FIlter
            if (result.securityType == LogBaseData.SECURITY.Other)
            {
                // Web filter lines fill the same domain, source and category fields as web
                // traffic, but without the rcvd= check.
                if (isEqualIcmp(m, 0, result.judge.SW.SONICWALL_M_WEBF_OR))
                {
                    result.securityType = LogBaseData.SECURITY.WebFilter;
                    result.webDomain = this.getValueForFortigate("dstname", line, indexDict); //「dstname」
                    if (result.webDomain == null || result.webDomain.Length == 0)
                    {
                        result.webDomain = FIREWALLstaff.fstaff_util.FstaffMLStatic.MW.WORD_UNKNOWN;
                    }
                    string tmp_src = this.getValueForFortigate("src", line, indexDict); //「src」
                    result.setSrcDst(tmp_src, LogSonicWALLData.SRC_DST.src);
                    result.webFrom = result.src;
                    if (result.webFrom == null || result.webFrom.Length == 0)
                    {
                        result.webFrom = FIREWALLstaff.fstaff_util.FstaffMLStatic.MW.WORD_UNKNOWN;
                    }
                    result.webCategory = ReportCreateUtil.getCategoryNameForSonicWALL(this.getValueForFortigate("code", line, indexDict)); //「code」
                    if (result.webCategory == null || result.webCategory.Length == 0)
                    {
                        result.webCategory = FIREWALLstaff.fstaff_util.FstaffMLStatic.MW.WORD_UNKNOWN;
                    }
                }
            }

            //App Control
            bool isPass = false;
            bool isBlock = false;
            // The pass and block flags are computed for every line that gets this far, and pass is
            // tested first, so an m in both sets counts as pass. They only take effect if no
            // earlier stage claimed the line.
            if (isEqualIcmp(m, 0, result.judge.SW.SONICWALL_M_APP_PASS_OR)) { isPass = true; }
            else if (isEqualIcmp(m, 0, result.judge.SW.SONICWALL_M_APP_BLOCK_OR)) { isBlock = true; }
            if (result.securityType == LogBaseData.SECURITY.Other && (isPass | isBlock))
            {
                result.securityType = LogBaseData.SECURITY.AppControl;
                // isDeny is true only for block; it feeds getAppGroupList below.
                result.isDeny = isBlock;
                string tmp_src = this.getValueForFortigate("src", line, indexDict); //「src」
                result.setSrcDst(tmp_src, LogSonicWALLData.SRC_DST.src);
                if (result.src == null || result.src.Length == 0)
                {
                    result.src = FIREWALLstaff.fstaff_util.FstaffMLStatic.MW.WORD_UNKNOWN;
                }
                string tmp_dst = this.getValueForFortigate("dst", line, indexDict); //「dst」
                result.setSrcDst(tmp_dst, LogSonicWALLData.SRC_DST.dst);
                if (result.dst == null || result.dst.Length == 0)
                {
                    result.dst = FIREWALLstaff.fstaff_util.FstaffMLStatic.MW.WORD_UNKNOWN;
                }

                // When srcPort matches the reverse-port set, the endpoints are swapped. A src A
                // with port 443 and a dst B becomes src B and dst A, with dstPort 443. srcPort
                // itself is not reassigned, and the old dstPort is overwritten.
                if (isEqualIcmp(result.srcPort, 0, result.judge.SW.SONICWALL_APP_REVERSE_SRC_PORT_OR))
                {
                    //送信元と宛先を入れ替える
                    string domySrc = result.src;
                    string domySrcPort = result.srcPort;
                    string domySrcZone = result.srcZone;

                    result.src = result.dst;
                    result.srcZone = result.dstZone;

                    result.dst = domySrc;
                    result.dstPort = domySrcPort;
                    result.dstZone = domySrcZone;
                }

                // Direction is computed after the swap so it follows the swapped endpoints.
                result.setDirection(LogBaseData.DIRECTION_TYPE.FOR_NORMAL, firewallData, false);
                result.directionPure = result.direction;
                result.protocol = result.dstPort; //宛先ポートをプロトコルとする
                // Unlike traffic lines, no protocolNumber or protocol groups are derived here;
                // protocol keeps the port text.
                result.tcpUdpType = LogBaseData.TCP_UDP.Other;
                //成功と拒否は考慮しない http://help.mysonicwall.com/ja/sw/eventref_fw/Content/Log_Event_M/LOG_PACKET_TYPES.htm
                dataStr = this.getValueForFortigate("sent", line, indexDict); //「sent」
                timeStr = this.getValueForFortigate("rcvd", line, indexDict); //「rcvd」
                result.sent = result.getBand(dataStr);
                result.rcvd = result.getBand(timeStr);
                result.band = result.sent + result.rcvd;

                // Both group lists are computed after the swap and after isDeny is set, so they
                // see the final endpoints and the pass or block outcome.
                result.appGroupList = result.getAppGroupList(firewallData, result.isDeny, this.logRegexData);
                result.appOcrGroupList = result.getAppOcrGroupList(firewallData, this.logRegexData);
                result.appCategory = this.getValueForFortigate("appcat", line, indexDict); // appcat=
                if (result.appCategory == null || result.appCategory.Length == 0)
                {
                    // A missing app category is labelled WORD_NONE, not WORD_UNKNOWN.
                    result.appCategory = FIREWALLstaff.fstaff_util.FstaffMLStatic.MW.WORD_NONE;
                }

                string tmp_regEx = string.Empty;
                string tmp_str = string.Empty;
                tmp_str = this.getValueForFortigate("msg", line, indexDict); //「msg」
                if (isPass)
                {
                    tmp_regEx = result.judge.SW.SONICWALL_APP_PASS_REG;
                }
                else if (isBlock)
                {
                    tmp_regEx = result.judge.SW.SONICWALL_APP_BLOCK_REG;
                }
                // The pattern is chosen by pass or block and must define a named group app. With
                // no match, appName keeps its prior value and then falls back to WORD_UNKNOWN if
                // empty.
                System.Text.RegularExpressions.Match match = System.Text.RegularExpressions.Regex.Match(tmp_str, tmp_regEx);
                if (match.Success)
                {
                    result.appName = match.Groups["app"].Value;
                }
                if (result.appName == null || result.appName.Length == 0)
                {
                    result.appName = FIREWALLstaff.fstaff_util.FstaffMLStatic.MW.WORD_UNKNOWN;
                }
            }

            //ping
            if (result.securityType == LogBaseData.SECURITY.Other && this.isMatch(m, 0, "FIREWALLstaff_ping"))
            {
                // Ping and connection records are recognised by fixed marker text in m through
                // isMatch, not by a judge word set.
                result.securityType = LogBaseData.SECURITY.PingFail;
            }

            //connection
            if (result.securityType == LogBaseData.SECURITY.Other && this.isMatch(m, 0, "FIREWALLstaff_connection"))
            {
                result.securityType = LogBaseData.SECURITY.ConnectionFail;
                // The watch group name comes from the Fstaff_conGroupName field.
                result.conWatchGroup = this.getValueForFortigate("Fstaff_conGroupName", line, indexDict); //「Fstaff_conGroupName」
                if (result.conWatchGroup == null || result.conWatchGroup.Length == 0)
                {
                    result.conWatchGroup = FIREWALLstaff.fstaff_util.FstaffMLStatic.MW.WORD_UNKNOWN;
                }
            }

            //linkDown
            if (result.securityType == LogBaseData.SECURITY.Other)
            {
                if (isEqualIcmp(m, 0, result.judge.SW.SONICWALL_M_LINKDOWN_OR))
                {
                    result.securityType = LogBaseData.SECURITY.LinkDown;
                    string linkdownMsg = this.getValueForFortigate("msg", line, indexDict);
                    // The interface name is the part of msg between the configured link-down start
                    // and end markers.
                    result.linkDownIFName = this.extractString(linkdownMsg, 0, result.judge.SW.SONICWALL_LINKDOWN_START_IDX_OR, result.judge.SW.SONICWALL_LINKDOWN_END_IDX_OR);
                    if (result.linkDownIFName == null || result.linkDownIFName.Length == 0)
                    {
                        result.linkDownIFName = FIREWALLstaff.fstaff_util.FstaffMLStatic.MW.WORD_UNKNOWN;
                    }
                }
            }

            // A line matched by no stage is returned with securityType Other and attackStatus
            // Other, not null.
            return result;
        }
    }
}

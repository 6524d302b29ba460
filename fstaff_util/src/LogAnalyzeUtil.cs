/*
 * Turns one raw IPCOM log line into a LogIPCOMData record, or returns null when the line is not
 * wanted. The line is split into a header and a body at the message-id match, and the body is
 * indexed once by makeIndexDict. Every later field read goes through getValueForFortigate with
 * that same body and dictionary. A date filter runs first. A cascade of message-id patterns then
 * marks traffic lines as Normal, and any other line is tested against the security categories in a
 * fixed order, where only the first category that matches is applied. Every pattern comes from the
 * judge words in logOption.
 */
using System.Collections.Generic;
using System;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    public partial class LogAnalyzeUtil
    {

        public LogBaseData analyzeRecordIPCOM(string line, LogAnalyzeOption logOption, FirewallData firewallData)
        {
            string tmpStr1 = "";
            string tmpStr2 = "";

            // Every path that returns a record returns this object, so the defaults set here stay
            // on it when no later branch overwrites them. That includes date-only returns and
            // lines that match no category.
            LogIPCOMData log = new LogIPCOMData();
            // The judge words hold every IPCOM pattern and field index used below, so the way a
            // line is classified depends entirely on logOption.
            log.judge = logOption.logJudgeWords;
            log.record = line;
            log.times = 1;
            log.attackStatus = LogBaseData.ATTACK_STATUS.Other;

            int pureRecordIndex = -1;
            // getMsgIdPattern returns the matched message-id text and, through the ref argument,
            // the index where the body starts. An empty result means the line has no IPCOM message
            // id, so it is dropped.
            tmpStr1 = log.getMsgIdPattern(line, regForIPCOM_MsgId, ref pureRecordIndex);
            if (tmpStr1.Length > 0)
            {
                // tmpStr2 keeps the header before the body because the fallback date is read from
                // it. The body is then trimmed so field lookups start at its first token.
                tmpStr2 = line.Substring(0, pureRecordIndex);
                line = line.Substring(pureRecordIndex);
                line = line.TrimStart();
            }
            else
            {
                return null;
            }

            // message_id drives every classification below. It is extracted from the matched
            // pattern text, not from the whole line.
            string message_id = log.getMsgId(tmpStr1);
            string recordDateTimeString = LogBaseData.getDateStr(tmpStr2, regDate);

            var blkPositionDict = new Dictionary<string, int>();
            // The dictionary is filled once from the body and firewallData, and every
            // getValueForFortigate call passes the same body and dictionary. Because of this, the
            // line variable must not be reassigned after this point.
            makeIndexDict(line, firewallData, ref blkPositionDict);
            string targetValue = getValueForFortigate("time", line, blkPositionDict);

            // The "time" field is checked first. When that check fails, for example when the field
            // is absent, the header date is checked against the logOption range instead, and the
            // line is dropped if that also fails. When the time field passes, the header date is
            // not consulted.
            if (!log.isDateValidCustom(targetValue, "yyyy-MM-ddTHH:mm:ss", true))
            {
                // timeのフィールド名がないログなどはすべて取る
                if (!log.isDateValid(logOption, recordDateTimeString, true))
                {
                    return null;
                }
                else
                {
                    // In date-only mode a line that passes the date check is returned at once. It
                    // then carries only the defaults set above, with no traffic or security
                    // fields.
                    if (this.isDateOnly)
                    {
                        return log;
                    }
                }
            }
            else
            {
                // Same date-only early return as above, for lines whose time field passed its own
                // check.
                if (this.isDateOnly)
                {
                    return log;
                }
            }

            // The flags record which message-id pattern matched. isICMP and isICMPMapping act as
            // the "already classified" guards for each stage, whether the match is TCP, UDP or
            // ICMP. The plain patterns set isICMP, and the mapping variants set isICMPMapping.
            bool isICMP = false;
            bool isICMPMapping = false;
            bool isUDP = false;
            bool isUDPMapping = false;
            bool isTCP = false;
            bool isTCPMapping = false;
            bool isICMPPass = false;
            bool isICMPPassMapping = false;
            bool isICMPDrop = false;
            bool isICMPDropMapping = false;
            bool isUDPDrop = false;
            bool isUDPDropMapping = false;
            bool isTCPDrop = false;
            bool isTCPDropMapping = false;
            bool isFiltered = false;
            string ICMPProto = "";

            // The reason field decides whether a normal TCP match counts as filtered.
            var fl_reason = getValueForFortigate("reason", line, blkPositionDict);
            isFiltered = isMatchIcmp(fl_reason, 0, log.judge.IPCOM.IPCOM_FIELD_FILTER_ICMP_REG);

            
            // Both guards are still false here, so this first stage always runs. Each later stage
            // runs only if no earlier one matched, which means the first match wins in this order:
            // normal TCP, UDP and ICMP, then deny TCP, UDP and ICMP. Within each stage the mapping
            // pattern is tried only after the plain pattern fails.
            if (!isICMP && !isICMPMapping)
            {
                isTCP = isMatchIcmp(message_id, 0, log.judge.IPCOM.IPCOM_NORMAL_TCP_MSGID_ICMP_REG);
                if (isTCP)
                {
                    isICMP = true;
                    // A normal TCP line whose reason matches the filter pattern is reclassified as
                    // a TCP drop, so it ends up with isDeny true.
                    if (isFiltered)
                    {
                        isTCP = false;
                        isTCPDrop = true;
                    }
                }
                else
                {
                    isTCPMapping = isMatchIcmp(message_id, 0, log.judge.IPCOM.IPCOM_NORMAL_MAP_TCP_MSGID_ICMP_REG);
                    if (isTCPMapping)
                    {
                        // For the mapping TCP pattern a filtered reason drops the whole line
                        // instead of reclassifying it.
                        if (!isFiltered)
                        {
                            isICMPMapping = true;
                        }
                        else
                        {
                            return null;
                        }
                    }
                }
            }

            if (!isICMP && !isICMPMapping)
            {
                isUDP = isMatchIcmp(message_id, 0, log.judge.IPCOM.IPCOM_NORMAL_UDP_MSGID_ICMP_REG);
                if (isUDP)
                {
                    isICMP = true;
                }
                else
                {
                    isUDPMapping = isMatchIcmp(message_id, 0, log.judge.IPCOM.IPCOM_NORMAL_MAP_UDP_MSGID_ICMP_REG);
                    if (isUDPMapping)
                    {
                        isICMPMapping = true;
                    }
                }
            }

            if (!isICMP && !isICMPMapping)
            {
                isICMPPass = isMatchIcmp(message_id, 0, log.judge.IPCOM.IPCOM_NORMAL_ICMP_MSGID_ICMP_REG);
                if (isICMPPass)
                {
                    isICMP = true;
                }
                else
                {
                    isICMPPassMapping = isMatchIcmp(message_id, 0, log.judge.IPCOM.IPCOM_NORMAL_MAP_ICMP_MSGID_ICMP_REG);
                    if (isICMPPassMapping)
                    {
                        isICMPMapping = true;
                    }
                }
            }

            if (!isICMP && !isICMPMapping)
            {
                isTCPDrop = isMatchIcmp(message_id, 0, log.judge.IPCOM.IPCOM_DENY_TCP_MSGID_ICMP_REG);
                if (isTCPDrop)
                {
                    isICMP = true;
                }
                else
                {
                    isTCPDropMapping = isMatchIcmp(message_id, 0, log.judge.IPCOM.IPCOM_DENY_MAP_TCP_MSGID_ICMP_REG);
                    if (isTCPDropMapping)
                    {
                        isICMPMapping = true;
                    }
                }
            }

            if (!isICMP && !isICMPMapping)
            {
                isUDPDrop = isMatchIcmp(message_id, 0, log.judge.IPCOM.IPCOM_DENY_UDP_MSGID_ICMP_REG);
                if (isUDPDrop)
                {
                    isICMP = true;
                }
                else
                {
                    isUDPDropMapping = isMatchIcmp(message_id, 0, log.judge.IPCOM.IPCOM_DENY_MAP_UDP_MSGID_ICMP_REG);
                    if (isUDPDropMapping)
                    {
                        isICMPMapping = true;
                    }
                }
            }

            if (!isICMP && !isICMPMapping)
            {
                isICMPDrop = isMatchIcmp(message_id, 0, log.judge.IPCOM.IPCOM_DENY_ICMP_MSGID_ICMP_REG);
                if (isICMPDrop)
                {
                    isICMP = true;
                }
                else
                {
                    isICMPDropMapping = isMatchIcmp(message_id, 0, log.judge.IPCOM.IPCOM_DENY_MAP_ICMP_MSGID_ICMP_REG);
                    if (isICMPDropMapping)
                    {
                        isICMPMapping = true;
                    }
                }
            }

            // Only lines matched by one of the twelve traffic patterns get traffic fields and the
            // Normal type. Everything else falls through to the security checks with its type set
            // to Other.
            if (isICMP || isICMPMapping)
            {
                var fl_dir = getValueForFortigate("dir", line, blkPositionDict);
                if (isICMP)
                {
                    // Plain matches need a dir value matching one pattern. Mapping matches accept
                    // either the not-VPN or the VPN dir pattern, and any other dir value drops the
                    // line.
                    if (!isMatchIcmp(fl_dir, 0, log.judge.IPCOM.IPCOM_NORMAL_DENY_DIR_ICMP_REG))
                    {
                        return null;
                    }
                }
                else if (isICMPMapping)
                {
                    if (!isMatchIcmp(fl_dir, 0, log.judge.IPCOM.IPCOM_NORMAL_DENY_MAP_DIR_NOT_VPN_ICMP_REG) &&
                        !isMatchIcmp(fl_dir, 0, log.judge.IPCOM.IPCOM_NORMAL_DENY_MAP_DIR_VPN_ICMP_REG))
                    {
                        return null;
                    }
                }

                // ICMP-type matches, whether pass or drop and plain or mapping, must also match
                // both the icmp-type and the proto patterns. The proto value is kept and reused
                // later as both protocol and port.
                if (isICMPPass || isICMPDrop || isICMPPassMapping || isICMPDropMapping)
                {
                    string ICMPType = getValueForFortigate("icmp-type", line, blkPositionDict);
                    ICMPProto = getValueForFortigate("proto", line, blkPositionDict);

                    if (!isMatchIcmp(ICMPType, 0, log.judge.IPCOM.IPCOM_NORMAL_DENY_ICMPTYPE_ICMP_REG)
                        || !isMatchIcmp(ICMPProto, 0, log.judge.IPCOM.IPCOM_NORMAL_DENY_PROTO_ICMP_REG))
                    {
                        return null;
                    }
                }

                log.src = getValueForFortigate("src", line, blkPositionDict);
                if (log.src == null || log.src.Length == 0)
                {
                    log.src = FstaffMLStatic.MW.WORD_UNKNOWN;
                }
                log.dst = getValueForFortigate("dst", line, blkPositionDict);
                if (log.dst == null || log.dst.Length == 0)
                {
                    log.dst = FstaffMLStatic.MW.WORD_UNKNOWN;
                }
                // The rule comes from the "rule" field for plain matches and from "rule-name" for
                // mapping matches. When it is empty it falls back to the unknown word.
                if (isICMP)
                {
                    log.rule = getValueForFortigate("rule", line, blkPositionDict);
                }
                else if (isICMPMapping)
                {
                    log.rule = getValueForFortigate("rule-name", line, blkPositionDict);
                }
                if (log.rule == null || log.rule.Length == 0)
                {
                    log.rule = FstaffMLStatic.MW.WORD_UNKNOWN;
                }
                log.srcZone = getValueForFortigate("interface", line, blkPositionDict);

                // directionPure is copied before the VPN override below, so it keeps the direction
                // that setDirection computed even when direction is later replaced by VPN.
                log.setDirection(LogBaseData.DIRECTION_TYPE.FOR_NORMAL, firewallData, false);
                log.directionPure = log.direction;

                // The pass and normal patterns give isDeny false. Every remaining traffic match
                // gives isDeny true, including a filtered TCP line that was turned into a TCP
                // drop.
                if (isICMPPass || isTCP || isUDP || isICMPPassMapping || isTCPMapping || isUDPMapping)
                {
                    log.isDeny = false;
                }
                else
                { // isICMPDrop, isTCPDrop, isUDPDrop
                    log.isDeny = true;
                }

                if (isICMP)
                {
                    // Plain matches are marked VPN when the rule equals the configured VPN name.
                    // Mapping matches are marked VPN when dir matches the VPN dir pattern.
                    if (FstaffUtil.isEqualIcmp(log.rule, 0, firewallData.ucBaseData.vpnName))
                    {
                        log.direction = LogBaseData.DIRECTION.VPN;
                    }
                }
                else if (isICMPMapping)
                {
                    if (isMatchIcmp(fl_dir, 0, log.judge.IPCOM.IPCOM_NORMAL_DENY_MAP_DIR_VPN_ICMP_REG))
                    {
                        log.direction = LogBaseData.DIRECTION.VPN;
                    }
                }

                // The destination port falls back to the unknown word before it is used. For
                // example, dstport 443 on a TCP match gives protocol "443/tcp", protocol3
                // "tcp/443" and dstPort "443", while a missing port gives the unknown word
                // followed by "/tcp".
                tmpStr1 = getValueForFortigate("dstport", line, blkPositionDict);
                if (tmpStr1 == null || tmpStr1.Length == 0)
                {
                    tmpStr1 = FstaffMLStatic.MW.WORD_UNKNOWN;
                }
                // ICMP matches have no port, so the proto value stands in for both protocol and
                // dstPort, and protocol3 is not set.
                if (isICMPPass || isICMPDrop || isICMPPassMapping || isICMPDropMapping)
                {
                    log.protocol = ICMPProto;
                    log.dstPort = ICMPProto;
                    log.tcpUdpType = LogBaseData.TCP_UDP.Other;
                }
                else if (isTCP || isTCPDrop || isTCPMapping || isTCPDropMapping)
                {
                    log.protocol = tmpStr1 + "/tcp";
                    log.protocol3 = "tcp/" + tmpStr1;
                    log.dstPort = tmpStr1;
                    log.tcpUdpType = LogBaseData.TCP_UDP.TCP;
                }
                else if (isUDP || isUDPDrop || isUDPMapping || isUDPDropMapping)
                {
                    log.protocol = tmpStr1 + "/udp";
                    log.protocol3 = "udp/" + tmpStr1;
                    log.dstPort = tmpStr1;
                    log.tcpUdpType = LogBaseData.TCP_UDP.UDP;
                }

                // The protocol group list is built from the protocol value as set above and from
                // isDeny. This happens before the empty-protocol fallback that follows it.
                log.protocolGroupList = log.getProtocolGroupList(firewallData, log.isDeny, logRegexData);

                if (log.protocol == null || log.protocol.Length == 0)
                {
                    log.protocol = FstaffMLStatic.MW.WORD_UNKNOWN;
                }

                // Application fields are filled only when the literal text "app-name=" appears in
                // the body. When it is absent, appName is empty, the category is the none word and
                // the group list is empty.
                if (line.IndexOf("app-name=") >= 0)
                {
                    log.appName = getValueForFortigate("app-name", line, blkPositionDict);
                    if (log.appName == null || log.appName.Length == 0)
                    {
                        log.appName = FstaffMLStatic.MW.WORD_UNKNOWN;
                    }
                    log.appCategory = getValueForFortigate("app-category", line, blkPositionDict);
                    if (log.appCategory == null || log.appCategory.Length == 0)
                    {
                        log.appCategory = FstaffMLStatic.MW.WORD_NONE;
                    }

                    log.appGroupList = log.getAppGroupList(firewallData, log.isDeny, logRegexData);

                    log.appOcrGroupList = log.getAppOcrGroupList(firewallData, logRegexData);
                }
                else
                {
                    log.appName = string.Empty;
                    log.appCategory = FstaffMLStatic.MW.WORD_NONE;
                    log.appGroupList = new List<LogBaseData.APPLICATION>();
                }

                tmpStr1 = getValueForFortigate("sent", line, blkPositionDict);
                tmpStr2 = getValueForFortigate("rcvd", line, blkPositionDict);

                // sent and rcvd are converted by getBand and summed, so band is the total traffic
                // of both directions.
                log.sent = log.getBand(tmpStr1);
                log.rcvd = log.getBand(tmpStr2);
                log.band = log.sent + log.rcvd;

                log.securityType = LogBaseData.SECURITY.Normal;
            }

            // Any record not marked Normal by the traffic block becomes Other. Every later
            // category tests for Other, so traffic lines skip them all and at most one security
            // category is applied.
            if (log.securityType != LogBaseData.SECURITY.Normal)
            {
                log.securityType = LogBaseData.SECURITY.Other;
            }

            if (log.securityType == LogBaseData.SECURITY.Other)
            {
                // All three flags are computed, but anomaly is checked first, so it takes
                // precedence when a message id matches both the anomaly and the signature
                // patterns.
                bool isAnomaly = isMatchIcmp(message_id, 0, log.judge.IPCOM.getIPCOMAnoIDsICmpReg());
                bool isIDS = isMatchIcmp(message_id, 0, log.judge.IPCOM.IPCOM_ATK_SIG_IDS_MSGID_ICMP_REG);
                bool isIPS = isMatchIcmp(message_id, 0, log.judge.IPCOM.IPCOM_ATK_SIG_IPS_MSGID_ICMP_REG);

                if (log.securityType == LogBaseData.SECURITY.Other
                    && (isAnomaly || isIDS || isIPS))
                {
                    // Anomaly
                    if (isAnomaly)
                    {
                        log.ipcomAttackType = LogBaseData.IPCOM_ATTACK_TYPE.Anomary;

                        var dir = getValueForFortigate("dir", line, blkPositionDict);
                        // An anomaly whose dir does not match the anomaly dir pattern drops the
                        // line.
                        if (!isMatchIcmp(dir, 0, log.judge.IPCOM.IPCOM_ATK_ANO_DIR_ICMP_REG))
                        {
                            return null;
                        }

                        log.securityType = LogBaseData.SECURITY.Attack;
                        // The anomaly name is taken with extractString using the anomaly end
                        // markers, not from a named field.
                        log.attack = extractString(line, log.judge.IPCOM.IPCOM_ATK_ANO_END_IDX_OR);
                        if (log.attack == null || log.attack.Length == 0)
                        {
                            log.attack = FstaffMLStatic.MW.WORD_UNKNOWN;
                        }
                        log.src = getValueForFortigate("src", line, blkPositionDict);
                        if (log.src == null || log.src.Length == 0)
                        {
                            log.src = FstaffMLStatic.MW.WORD_UNKNOWN;
                        }
                        log.dst = getValueForFortigate("dst", line, blkPositionDict);
                        if (log.dst == null || log.dst.Length == 0)
                        {
                            log.dst = FstaffMLStatic.MW.WORD_UNKNOWN;
                        }
                        log.srcZone = getValueForFortigate("interface", line, blkPositionDict);
                        // Anomalies call setDirection with false. The signature, virus and WAF
                        // branches pass true.
                        log.setDirection(LogBaseData.DIRECTION_TYPE.FOR_ATTACK, firewallData, false);
                        log.times = 1;
                        log.action = getValueForFortigate("action", line, blkPositionDict);
                        // attackStatus follows the action field. If the action matches neither the
                        // IDS nor the IPS pattern, it keeps the Other default set at creation.
                        if (isMatchIcmp(log.action, 0, log.judge.IPCOM.IPCOM_ATK_ANO_ACTION_IDS_ICMP_REG))
                        {
                            log.attackStatus = LogBaseData.ATTACK_STATUS.Detection;
                        }
                        else if (isMatchIcmp(log.action, 0, log.judge.IPCOM.IPCOM_ATK_ANO_ACTION_IPS_ICMP_REG))
                        {
                            log.attackStatus = LogBaseData.ATTACK_STATUS.Prevention;
                        }
                        if (log.action == null || log.action.Length == 0)
                        {
                            log.action = FstaffMLStatic.MW.WORD_UNKNOWN;
                        }

                        // プロトコル・シグネチャが取れないのでセットしておく
                        log.msgId = message_id;
                    }
                    else
                    {
                        // Signature matches read the attacker and victim fields as source and
                        // destination, and the name field as the attack.
                        log.ipcomAttackType = LogBaseData.IPCOM_ATTACK_TYPE.Signature;

                        log.securityType = LogBaseData.SECURITY.Attack;
                        log.attack = getValueForFortigate("name", line, blkPositionDict);
                        if (log.attack == null || log.attack.Length == 0)
                        {
                            log.attack = FstaffMLStatic.MW.WORD_UNKNOWN;
                        }
                        log.src = getValueForFortigate("attacker", line, blkPositionDict);
                        if (log.src == null || log.src.Length == 0)
                        {
                            log.src = FstaffMLStatic.MW.WORD_UNKNOWN;
                        }
                        log.dst = getValueForFortigate("victim", line, blkPositionDict);
                        if (log.dst == null || log.dst.Length == 0)
                        {
                            log.dst = FstaffMLStatic.MW.WORD_UNKNOWN;
                        }
                        // The severity text comes from the "risk" field and is converted by
                        // getSeverity.
                        log.severityStr = getValueForFortigate("risk", line, blkPositionDict);
                        log.severity = log.getSeverity();
                        log.setDirection(LogBaseData.DIRECTION_TYPE.FOR_ATTACK, firewallData, true);
                        log.times = 1;
                        // Here the status is chosen by which message-id pattern matched, with IDS
                        // checked before IPS.
                        if (isIDS)
                        {
                            log.attackStatus = LogBaseData.ATTACK_STATUS.Detection;
                        }
                        else if (isIPS)
                        {
                            log.attackStatus = LogBaseData.ATTACK_STATUS.Prevention;
                        }
                        // The action field is not read from the line in this branch, so action is
                        // set to the unknown word whenever it is empty here.
                        if (log.action == null || log.action.Length == 0)
                        {
                            log.action = FstaffMLStatic.MW.WORD_UNKNOWN;
                        }
                    }
                }
            }

            // stat is read once and shared by the virus and spam checks.
            var stat = getValueForFortigate("stat", line, blkPositionDict);

            // A virus record needs both the virus message id and a matching stat. A virus message
            // id with a non-matching stat stays Other and can still match later categories.
            if (log.securityType == LogBaseData.SECURITY.Other
                && isMatchIcmp(message_id, 0, log.judge.IPCOM.IPCOM_VIRUS_MSGID_ICMP_REG)
                && isMatchIcmp(stat, 0, log.judge.IPCOM.IPCOM_VIRUS_STAT_ICMP_REG))
            {
                log.securityType = LogBaseData.SECURITY.Virus;
                log.virus = getValueForFortigate("virus", line, blkPositionDict);
                if (log.virus == null || log.virus.Length == 0)
                {
                    log.virus = FstaffMLStatic.MW.WORD_UNKNOWN;
                }
                log.src = getValueForFortigate("src", line, blkPositionDict);
                if (log.src == null || log.src.Length == 0)
                {
                    log.src = FstaffMLStatic.MW.WORD_UNKNOWN;
                }
                log.dst = getValueForFortigate("dst", line, blkPositionDict);
                if (log.dst == null || log.dst.Length == 0)
                {
                    log.dst = FstaffMLStatic.MW.WORD_UNKNOWN;
                }
                log.setDirection(LogBaseData.DIRECTION_TYPE.FOR_ATTACK, firewallData, true);
                log.times = 1;
                log.action = getValueForFortigate("action", line, blkPositionDict);
                // Detection or Prevention is chosen from the action patterns, and a non-matching
                // action leaves the status as Other.
                if (isMatchIcmp(log.action, 0, log.judge.IPCOM.IPCOM_VIRUS_ACTION_IDS_ICMP_REG))
                {
                    log.attackStatus = LogBaseData.ATTACK_STATUS.Detection;
                }
                else if (isMatchIcmp(log.action, 0, log.judge.IPCOM.IPCOM_VIRUS_ACTION_IPS_ICMP_REG))
                {
                    log.attackStatus = LogBaseData.ATTACK_STATUS.Prevention;
                }
                if (log.action == null || log.action.Length == 0)
                {
                    log.action = FstaffMLStatic.MW.WORD_UNKNOWN;
                }
            }

            //Spam
            var isSrc = isMatchIcmp(message_id, 0, log.judge.IPCOM.IPCOM_SPAM_SRC_MSGID_ICMP_REG);
            // Both spam flags are computed for every line, whatever its category, but they are
            // used only when the type is still Other.
            var isDst = isMatchIcmp(message_id, 0, log.judge.IPCOM.IPCOM_SPAM_DST_MSGID_ICMP_REG);

            if (log.securityType == LogBaseData.SECURITY.Other
                && (isSrc || isDst)
                && isMatchIcmp(stat, 0, log.judge.IPCOM.IPCOM_SPAM_STAT_ICMP_REG))
            {
                log.securityType = LogBaseData.SECURITY.Spam;
                // The spam source is taken from src for the source-side pattern and from dst for
                // the destination-side pattern. The sender mail address comes from the "from"
                // field.
                if (isSrc)
                {
                    log.spamFrom = getValueForFortigate("src", line, blkPositionDict);
                }
                else if (isDst)
                {
                    log.spamFrom = getValueForFortigate("dst", line, blkPositionDict);
                }
                if (log.spamFrom == null || log.spamFrom.Length == 0)
                {
                    log.spamFrom = FstaffMLStatic.MW.WORD_UNKNOWN;
                }
                log.spamMail = getValueForFortigate("from", line, blkPositionDict);
                if (log.spamMail == null || log.spamMail.Length == 0)
                {
                    log.spamMail = FstaffMLStatic.MW.WORD_UNKNOWN;
                }
            }

            // WebFilter
            if (log.securityType == LogBaseData.SECURITY.Other
                && isMatchIcmp(message_id, 0, log.judge.IPCOM.IPCOM_WEBF_MSGID_ICMP_REG))
            {
                // A web filter line whose cat_action does not match the pattern is dropped
                // entirely rather than left as Other.
                var cat_action = getValueForFortigate("cat_action", line, blkPositionDict);
                if (!isMatchIcmp(cat_action, 0, log.judge.IPCOM.IPCOM_WEBF_CAT_ACTION_ICMP_REG))
                {
                    return null;
                }

                log.securityType = LogBaseData.SECURITY.WebFilter;
                log.webDomain = getValueForFortigate("dstname", line, blkPositionDict);

                // https対応
                int idx = log.webDomain.IndexOf("/");
                if (idx > 0)
                {
                    log.webDomain = log.webDomain.Substring(0, idx);
                }

                log.webDomain = removePort(log.webDomain).Trim();

                if (log.webDomain == null || log.webDomain.Length == 0)
                {
                    log.webDomain = FstaffMLStatic.MW.WORD_UNKNOWN;
                }
                log.webFrom = getValueForFortigate("src", line, blkPositionDict);
                if (log.webFrom == null || log.webFrom.Length == 0)
                {
                    log.webFrom = FstaffMLStatic.MW.WORD_UNKNOWN;
                }

                var cat_site = getValueForFortigate("cat_site", line, blkPositionDict);
                var cat_page = getValueForFortigate("cat_page", line, blkPositionDict);
                if ((cat_site != null && cat_site.Length > 0)
                    || (cat_page != null && cat_page.Length > 0))
                {
                    // The site category is preferred, and the page category is used only when the
                    // site category is empty.
                    if (cat_site != null && cat_site.Length > 0)
                    {
                        log.webCategory = cat_site;
                    }
                    else if (cat_page != null && cat_page.Length > 0)
                    {
                        log.webCategory = cat_page;
                    }
                }

                if (log.webCategory == null || log.webCategory.Length == 0)
                {
                    log.webCategory = FstaffMLStatic.MW.WORD_UNKNOWN;
                }
            }

            // WAF
            if (log.securityType == LogBaseData.SECURITY.Other
                && isMatchIcmp(message_id, 0, log.judge.IPCOM.IPCOM_WAF_MSGID_ICMP_REG))
            {
                log.securityType = LogBaseData.SECURITY.Attack;
                // The WAF attack name is the text between the configured start and end markers.
                // The status is always Other for WAF records.
                log.attack = extractString(line, 0, log.judge.IPCOM.IPCOM_WAF_START_IDX_OR, log.judge.IPCOM.IPCOM_WAF_END_IDX_OR);
                if (log.attack == null || log.attack.Length == 0)
                {
                    log.attack = FstaffMLStatic.MW.WORD_UNKNOWN;
                }
                log.src = getValueForFortigate("src", line, blkPositionDict);
                if (log.src == null || log.src.Length == 0)
                {
                    log.src = FstaffMLStatic.MW.WORD_UNKNOWN;
                }
                log.dst = getValueForFortigate("dst", line, blkPositionDict);
                if (log.dst == null || log.dst.Length == 0)
                {
                    log.dst = FstaffMLStatic.MW.WORD_UNKNOWN;
                }
                log.setDirection(LogBaseData.DIRECTION_TYPE.FOR_ATTACK, firewallData, true);
                log.times = 1;
                log.attackStatus = LogBaseData.ATTACK_STATUS.Other;
            }

            // LoginFail
            if (log.securityType == LogBaseData.SECURITY.Other
                && isMatchIcmp(message_id, 0, log.judge.IPCOM.IPCOM_LOGIN_FAIL_MSGID_ICMP_REG))
            {
                log.securityType = LogBaseData.SECURITY.LoginFail;

                // The body is split on single spaces, so each extra space adds an empty token and
                // shifts the positions of the configured field indexes.
                string[] buf = line.Split(new char[] { ' ' });
                // The service type is checked only when the body has enough tokens. A token that
                // does not match drops the line, while a body that is too short skips the check.
                if (buf != null && buf.Length > log.judge.IPCOM.IPCOM_FIELD_LOGIN_FAIL_SERVICE_TYPE)
                {
                    // For example, with a configured index of 3, the body "a b c d e" gives "d" as
                    // the service type.
                    string serviceType = buf[log.judge.IPCOM.IPCOM_FIELD_LOGIN_FAIL_SERVICE_TYPE];
                    if (!isMatchIcmp(serviceType, 0, log.judge.IPCOM.IPCOM_LOGIN_FAIL_SERVICE_TYPE_ICMP_REG))
                    {
                        return null;
                    }
                }

                if (buf != null && buf.Length > log.judge.IPCOM.IPCOM_FIELD_LOGIN_FAIL_ADDRESS)
                {
                    // The login source is the token at the configured address index. When the body
                    // is too short it stays empty and falls back to the unknown word.
                    log.loginFrom = buf[log.judge.IPCOM.IPCOM_FIELD_LOGIN_FAIL_ADDRESS];
                }
                if (log.loginFrom == null || log.loginFrom.Length == 0)
                {
                    log.loginFrom = FstaffMLStatic.MW.WORD_UNKNOWN;
                }
            }

            // LoginSuccess
            if (log.securityType == LogBaseData.SECURITY.Other
                && isMatchIcmp(message_id, 0, log.judge.IPCOM.IPCOM_LOGIN_SUCCESS_MSGID_ICMP_REG))
            {
                log.securityType = LogBaseData.SECURITY.LoginSuccess;

                // Same token-position parsing as the login-failure branch, using the login-success
                // index and pattern.
                string[] buf = line.Split(new char[] { ' ' });
                if (buf != null && buf.Length > log.judge.IPCOM.IPCOM_FIELD_LOGIN_SUCCESS_SERVICE_TYPE)
                {
                    string serviceType = buf[log.judge.IPCOM.IPCOM_FIELD_LOGIN_SUCCESS_SERVICE_TYPE];
                    if (!isMatchIcmp(serviceType, 0, log.judge.IPCOM.IPCOM_LOGIN_SUCCESS_SERVICE_TYPE_ICMP_REG))
                    {
                        return null;
                    }
                }

                if (buf != null && buf.Length > log.judge.IPCOM.IPCOM_FIELD_LOGIN_SUCCESS_ADDRESS)
                {
                    log.loginFrom = buf[log.judge.IPCOM.IPCOM_FIELD_LOGIN_SUCCESS_ADDRESS];
                }
                if (log.loginFrom == null || log.loginFrom.Length == 0)
                {
                    log.loginFrom = FstaffMLStatic.MW.WORD_UNKNOWN;
                }
            }

            // LinkDown
            if (log.securityType == LogBaseData.SECURITY.Other
                && isMatchIcmp(message_id, 0, log.judge.IPCOM.IPCOM_LINKDOWN_MSGID_ICMP_REG))
            {
                log.securityType = LogBaseData.SECURITY.LinkDown;
                // The interface name is the text after the configured start marker, cut at the
                // first space when that space is past the first character. For example, "lan0
                // down" becomes "lan0".
                log.linkDownIFName = extractStringToEnd(line, log.judge.IPCOM.IPCOM_LINKDOWN_START_IDX_OR);
                int cnt = log.linkDownIFName.IndexOf(' ');
                if (0 < cnt)
                {
                    log.linkDownIFName = log.linkDownIFName.Substring(0, cnt);
                }
                if (log.linkDownIFName == null || log.linkDownIFName.Length == 0)
                {
                    log.linkDownIFName = FstaffMLStatic.MW.WORD_UNKNOWN;
                }
            }

            // PingFail
            if (log.securityType == LogBaseData.SECURITY.Other
                && isMatch(line, 0, "FIREWALLstaff_ping"))
            {
                log.securityType = LogBaseData.SECURITY.PingFail;
            }

            // 接続監視
            if (log.securityType == LogBaseData.SECURITY.Other
                && isMatch(line, 0, "FIREWALLstaff_connection"))
            {
                log.securityType = LogBaseData.SECURITY.ConnectionFail;
                // The connection monitor group is read from the Fstaff_conGroupName field and
                // falls back to the unknown word.
                log.conWatchGroup = getValueForFortigate("Fstaff_conGroupName", line, blkPositionDict);
                if (log.conWatchGroup == null || log.conWatchGroup.Length == 0)
                {
                    log.conWatchGroup = FstaffMLStatic.MW.WORD_UNKNOWN;
                }
            }

            // A line that matched no traffic pattern and no category is still returned, with its
            // type Other and only the defaults and fields set along the way.
            return log;

        }
    }

}

/*
 * Turns one Check Point log line into a LogCheckPointData record, or returns null to drop the
 * line. makeIndexDict builds a field-name-to-position map once, and every later read goes through
 * getValueForFortigate with that map. After a date check, the record is classified by its
 * "product" field. The normal-traffic branch runs first. Each later branch runs only while
 * securityType is still Other, so the first product pattern that matches decides the category. A
 * branch whose product matches but whose action or required fields do not returns null at once; it
 * does not fall through to the later branches.
 */
using SytaZo.FIREWALLstaff.fstaff_util;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Sockets;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
	public partial class LogAnalyzeUtil
	{
		/// <summary>
		/// Builds the record in place and returns it, or null when a required field is missing or
		/// an action does not fit its branch. Pattern matches use the regexes in
		/// logOption.logJudgeWords.CP, reached through logCheckPointData.judge.
		/// </summary>
		public LogBaseData analyzeRecordCheckPoint(string line, LogAnalyzeOption logOption, FirewallData firewallData)
		{
			string fieldValue = "";
			LogCheckPointData logCheckPointData = new LogCheckPointData();
			// judge must be set before any classification step, because every pattern below is
			// read through logCheckPointData.judge.CP.
			logCheckPointData.judge = logOption.logJudgeWords;
			logCheckPointData.record = line;
			// Each parsed line counts as one occurrence; the attack and virus branches set the
			// count to 1 again explicitly.
			logCheckPointData.times = 1u;
			// Stays Other unless an attack or virus branch matches its IDS or IPS action pattern.
			logCheckPointData.attackStatus = LogBaseData.ATTACK_STATUS.Other;
			Dictionary<string, int> indexDict = new Dictionary<string, int>();
			// The index map is built from this line and firewallData, and every
			// getValueForFortigate call below reads through it, so it must be filled before the
			// first field read.
			makeIndexDict(line, firewallData, ref indexDict);
			string product = this.getValueForFortigate("product", line, indexDict);
			this.getValueForFortigate("type", line, indexDict);
			string action = this.getValueForFortigate("action", line, indexDict);
			// The "datetime" field wins; "time" is read only when "datetime" comes back empty.
			fieldValue = this.getValueForFortigate("datetime", line, indexDict);
			if (fieldValue.Length == 0)
			{
				fieldValue = this.getValueForFortigate("time", line, indexDict);
			}
			// A line without a valid date is rejected before any classification. Nothing else
			// about the record is checked yet.
			if (!logCheckPointData.isDateValid(fieldValue, true))
			{
				return null;
			}
			// In date-only mode the record carries only the date and the values set above;
			// product, addresses and category are never read.
			if (this.isDateOnly)
			{
				return logCheckPointData;
			}
			// Normal traffic branch. It fills rule, addresses, protocol, port and band, and it is
			// the only path that sets securityType to Normal.
			if (this.isMatchIcmp(product, 0, logCheckPointData.judge.CP.CHECKPOINT_NORMAL_PRODUCT_ICMP_REG))
			{
				logCheckPointData.action = action;
				// The rule number falls back from "rule" to "match_id" to "match_table.match_id",
				// taking the first one that is non-empty.
				logCheckPointData.rule = this.getValueForFortigate("rule", line, indexDict);
				if (logCheckPointData.rule.Length == 0)
				{
					logCheckPointData.rule = this.getValueForFortigate("match_id", line, indexDict);
					if (logCheckPointData.rule.Length == 0)
					{
						logCheckPointData.rule = this.getValueForFortigate("match_table.match_id", line, indexDict);
					}
				}
				logCheckPointData.src = this.getValueForFortigate("src", line, indexDict);
				logCheckPointData.dst = this.getValueForFortigate("dst", line, indexDict);
				// All four of src, dst, rule and action must be present, or the line is dropped.
				if (logCheckPointData.src.Length == 0 || logCheckPointData.dst.Length == 0 || logCheckPointData.rule.Length == 0 || logCheckPointData.action.Length == 0)
				{
					return null;
				}
				string bytes = this.getValueForFortigate("bytes", line, indexDict);
				// directionPure keeps the computed direction before a VPN action can overwrite
				// direction with VPN below.
				logCheckPointData.setDirection(LogBaseData.DIRECTION_TYPE.FOR_NORMAL, firewallData, true);
				logCheckPointData.directionPure = logCheckPointData.direction;
				// An accept-style action, when the isCPBytesField option is on, needs a bytes
				// value. A deny action needs none. A VPN action needs bytes under the same option
				// and forces the direction to VPN. An action matching none of the three leaves
				// isDeny as the object already holds it, and the line is still kept.
				if (this.isMatchIcmp(action, 0, logCheckPointData.judge.CP.CHECKPOINT_NORMAL_ACTION_ICMP_REG))
				{
					if (bytes.Length == 0 && logOption.optionData.isCPBytesField)
					{
						return null;
					}
					logCheckPointData.isDeny = false;
				}
				else if (this.isMatchIcmp(action, 0, logCheckPointData.judge.CP.CHECKPOINT_DENY_ACTION_ICMP_REG))
				{
					logCheckPointData.isDeny = true;
				}
				else if (this.isMatchIcmp(action, 0, logCheckPointData.judge.CP.CHECKPOINT_VPN_ACTION_ICMP_REG))
				{
					if (bytes.Length == 0 && logOption.optionData.isCPBytesField)
					{
						return null;
					}
					logCheckPointData.isDeny = false;
					logCheckPointData.direction = LogBaseData.DIRECTION.VPN;
				}
				string proto = this.getValueForFortigate("proto", line, indexDict);
				string service = this.getValueForFortigate("service", line, indexDict);
				// When proto matches the configured protocol pattern, the service name becomes the
				// protocol and must be non-empty. Otherwise the raw proto value is used and
				// tcpUdpType is Other.
				if (this.isMatchIcmp(proto, 0, logCheckPointData.judge.CP.CHECKPOINT_NORMAL_PROTO_ICMP_REG))
				{
					if (service.Length != 0)
					{
						logCheckPointData.protocol = service;
					}
					else
					{
						return null;
					}
					// TCP or UDP is chosen by comparing proto against the configured lists. Any
					// other value falls to Other.
					if (LogAnalyzeUtil.isEqualIcmp(proto, 0, logCheckPointData.judge.CP.CHECKPOINT_PROTO_TCP_ICMP_OR))
					{
						logCheckPointData.tcpUdpType = LogBaseData.TCP_UDP.TCP;
					}
					else if (LogAnalyzeUtil.isEqualIcmp(proto, 0, logCheckPointData.judge.CP.CHECKPOINT_PROTO_UDP_ICMP_OR))
					{
						logCheckPointData.tcpUdpType = LogBaseData.TCP_UDP.UDP;
					}
					else
					{
						logCheckPointData.tcpUdpType = LogBaseData.TCP_UDP.Other;
					}
				}
				else
				{
					logCheckPointData.protocol = proto;
					logCheckPointData.tcpUdpType = LogBaseData.TCP_UDP.Other;
				}
				logCheckPointData.service = service;
				logCheckPointData.proto = proto;
				// Lookup key is service and proto lowercased and joined with no separator. For
				// example, service "HTTP" with proto "TCP" gives the key "httptcp".
				string serviceKey = service.ToLower() + proto.ToLower();
				if (logOption.checkPointDataMain.dict.ContainsKey(serviceKey))
				{
					logCheckPointData.dstPort = logOption.checkPointDataMain.dict[serviceKey];
				}
				else
				{
					// With no dictionary entry, the port comes from getServiceOnlyNumString on the
					// service text. An empty result becomes WORD_UNKNOWN.
					logCheckPointData.dstPort = this.getServiceOnlyNumString(logCheckPointData.service);
					if (logCheckPointData.dstPort.Length == 0)
					{
						logCheckPointData.dstPort = FstaffMLStatic.MW.WORD_UNKNOWN;
					}
				}
				// Built from the raw, non-lowercased proto. If the port is "80" and proto is
				// "TCP", protocol2 is "80/TCP" and protocol3 is "TCP/80".
				logCheckPointData.protocol2 = logCheckPointData.dstPort + "/" + proto;
				logCheckPointData.protocol3 = proto + "/" + logCheckPointData.dstPort;
				// Must run after isDeny and the port strings are set, because getProtocolGroupList
				// receives isDeny and reads the record's protocol fields.
				logCheckPointData.protocolGroupList = logCheckPointData.getProtocolGroupList(firewallData, logCheckPointData.isDeny, this.logRegexData);
				// In the raw-proto path, an empty proto would otherwise leave the protocol blank.
				if (logCheckPointData.protocol == null || logCheckPointData.protocol.Length == 0)
				{
					logCheckPointData.protocol = FstaffMLStatic.MW.WORD_UNKNOWN;
				}
				fieldValue = bytes;
				// The band is derived from the same bytes value that the action checks used.
				logCheckPointData.band = logCheckPointData.getBand(fieldValue);
				logCheckPointData.securityType = LogBaseData.SECURITY.Normal;
			}
			// Any securityType other than Normal is reset to Other, so each branch guard below
			// starts from a known value.
			if (logCheckPointData.securityType != LogBaseData.SECURITY.Normal)
			{
				logCheckPointData.securityType = LogBaseData.SECURITY.Other;
			}
			// Attack branch. A matching product with a non-matching action drops the line.
			if (logCheckPointData.securityType == LogBaseData.SECURITY.Other && this.isMatchIcmp(product, 0, logCheckPointData.judge.CP.CHECKPOINT_ATTACK_PRODUCT_ICMP_REG))
			{
				if (!this.isMatchIcmp(action, 0, logCheckPointData.judge.CP.CHECKPOINT_ATTACK_ACTION_ICMP_REG))
				{
					return null;
				}
				string attackSrc = this.getValueForFortigate("src", line, indexDict);
				string attackDst = this.getValueForFortigate("dst", line, indexDict);
				// Only the source is mandatory here. An empty destination is kept and replaced
				// with WORD_UNKNOWN below.
				if (attackSrc == null || attackSrc.Length <= 0)
				{
					return null;
				}
				logCheckPointData.securityType = LogBaseData.SECURITY.Attack;
				// The attack name falls back from "attack" to "protection name", then to
				// WORD_UNKNOWN.
				logCheckPointData.attack = this.getValueForFortigate("attack", line, indexDict);
				if (logCheckPointData.attack.Length == 0)
				{
					logCheckPointData.attack = this.getValueForFortigate("protection name", line, indexDict);
				}
				if (logCheckPointData.attack == null || logCheckPointData.attack.Length == 0)
				{
					logCheckPointData.attack = FstaffMLStatic.MW.WORD_UNKNOWN;
				}
				logCheckPointData.src = attackSrc;
				if (logCheckPointData.src == null || logCheckPointData.src.Length == 0)
				{
					logCheckPointData.src = FstaffMLStatic.MW.WORD_UNKNOWN;
				}
				logCheckPointData.dst = attackDst;
				if (logCheckPointData.dst == null || logCheckPointData.dst.Length == 0)
				{
					logCheckPointData.dst = FstaffMLStatic.MW.WORD_UNKNOWN;
				}
				// The severity text is stored first. getSeverity and getSeverityNum then derive
				// the severity, the second using the firewall type and that text.
				logCheckPointData.severityStr = this.getValueForFortigate("severity", line, indexDict);
				logCheckPointData.severity = logCheckPointData.getSeverity();
				logCheckPointData.severityNum = logCheckPointData.getSeverityNum(firewallData.fwType, logCheckPointData.severityStr);
				// Attacks use the FOR_ATTACK direction rule instead of the FOR_NORMAL rule of the
				// traffic branches.
				logCheckPointData.setDirection(LogBaseData.DIRECTION_TYPE.FOR_ATTACK, firewallData, true);
				logCheckPointData.times = 1u;
				// An IDS-pattern action means Detection and an IPS-pattern action means
				// Prevention. If neither matches, attackStatus stays Other.
				if (this.isMatchIcmp(action, 0, logCheckPointData.judge.CP.CHECKPOINT_ATTACK_ACTION_IDS_ICMP_REG))
				{
					logCheckPointData.attackStatus = LogBaseData.ATTACK_STATUS.Detection;
				}
				else if (this.isMatchIcmp(action, 0, logCheckPointData.judge.CP.CHECKPOINT_ATTACK_ACTION_IPS_ICMP_REG))
				{
					logCheckPointData.attackStatus = LogBaseData.ATTACK_STATUS.Prevention;
				}
				logCheckPointData.action = action;
				if (logCheckPointData.action == null || logCheckPointData.action.Length == 0)
				{
					logCheckPointData.action = FstaffMLStatic.MW.WORD_UNKNOWN;
				}
			}
			// First virus branch. Unlike the attack branch, both source and destination must be
			// present.
			if (logCheckPointData.securityType == LogBaseData.SECURITY.Other && this.isMatchIcmp(product, 0, logCheckPointData.judge.CP.CHECKPOINT_VIRUS_PRODUCT_ICMP_REG))
			{
				if (!this.isMatchIcmp(action, 0, logCheckPointData.judge.CP.CHECKPOINT_VIRUS_ACTION_ICMP_REG))
				{
					return null;
				}
				string virusSrc = this.getValueForFortigate("src", line, indexDict);
				string virusDst = this.getValueForFortigate("dst", line, indexDict);
				if (virusSrc == null || virusSrc.Length <= 0 || virusDst == null || virusDst.Length <= 0)
				{
					return null;
				}
				logCheckPointData.securityType = LogBaseData.SECURITY.Virus;
				// The virus name is read from "virus_name" and then from "virus name". If both are
				// missing the line is dropped instead of being labelled unknown.
				logCheckPointData.virus = this.getValueForFortigate("virus_name", line, indexDict);
				if (logCheckPointData.virus.Length == 0)
				{
					logCheckPointData.virus = this.getValueForFortigate("virus name", line, indexDict);
				}
				if (logCheckPointData.virus == null || logCheckPointData.virus.Length == 0)
				{
					return null;
				}
				logCheckPointData.src = virusSrc;
				if (logCheckPointData.src == null || logCheckPointData.src.Length == 0)
				{
					logCheckPointData.src = FstaffMLStatic.MW.WORD_UNKNOWN;
				}
				logCheckPointData.dst = virusDst;
				if (logCheckPointData.dst == null || logCheckPointData.dst.Length == 0)
				{
					logCheckPointData.dst = FstaffMLStatic.MW.WORD_UNKNOWN;
				}
				logCheckPointData.setDirection(LogBaseData.DIRECTION_TYPE.FOR_ATTACK, firewallData, true);
				logCheckPointData.times = 1u;
				if (this.isMatchIcmp(action, 0, logCheckPointData.judge.CP.CHECKPOINT_VIRUS_ACTION_IDS_ICMP_REG))
				{
					logCheckPointData.attackStatus = LogBaseData.ATTACK_STATUS.Detection;
				}
				else if (this.isMatchIcmp(action, 0, logCheckPointData.judge.CP.CHECKPOINT_VIRUS_ACTION_IPS_ICMP_REG))
				{
					logCheckPointData.attackStatus = LogBaseData.ATTACK_STATUS.Prevention;
				}
				logCheckPointData.action = action;
				if (logCheckPointData.action == null || logCheckPointData.action.Length == 0)
				{
					logCheckPointData.action = FstaffMLStatic.MW.WORD_UNKNOWN;
				}
			}
			// Second virus product pattern. It takes the virus name from "protection name" and
			// uses its own action and IPS patterns, but shares the IDS pattern with the first
			// virus branch.
			if (logCheckPointData.securityType == LogBaseData.SECURITY.Other && this.isMatchIcmp(product, 0, logCheckPointData.judge.CP.CHECKPOINT_VIRUS_PRODUCT2_ICMP_REG))
			{
				if (!this.isMatchIcmp(action, 0, logCheckPointData.judge.CP.CHECKPOINT_VIRUS_ACTION2_ICMP_REG))
				{
					return null;
				}
				string virusSrc2 = this.getValueForFortigate("src", line, indexDict);
				string virusDst2 = this.getValueForFortigate("dst", line, indexDict);
				if (virusSrc2 == null || virusSrc2.Length <= 0 || virusDst2 == null || virusDst2.Length <= 0)
				{
					return null;
				}
				logCheckPointData.securityType = LogBaseData.SECURITY.Virus;
				logCheckPointData.virus = this.getValueForFortigate("protection name", line, indexDict);
				if (logCheckPointData.virus == null || logCheckPointData.virus.Length == 0)
				{
					return null;
				}
				logCheckPointData.src = virusSrc2;
				if (logCheckPointData.src == null || logCheckPointData.src.Length == 0)
				{
					logCheckPointData.src = FstaffMLStatic.MW.WORD_UNKNOWN;
				}
				logCheckPointData.dst = virusDst2;
				if (logCheckPointData.dst == null || logCheckPointData.dst.Length == 0)
				{
					logCheckPointData.dst = FstaffMLStatic.MW.WORD_UNKNOWN;
				}
				logCheckPointData.setDirection(LogBaseData.DIRECTION_TYPE.FOR_ATTACK, firewallData, true);
				logCheckPointData.times = 1u;
				if (this.isMatchIcmp(action, 0, logCheckPointData.judge.CP.CHECKPOINT_VIRUS_ACTION_IDS_ICMP_REG))
				{
					logCheckPointData.attackStatus = LogBaseData.ATTACK_STATUS.Detection;
				}
				else if (this.isMatchIcmp(action, 0, logCheckPointData.judge.CP.CHECKPOINT_VIRUS_ACTION2_IPS_ICMP_REG))
				{
					logCheckPointData.attackStatus = LogBaseData.ATTACK_STATUS.Prevention;
				}
				logCheckPointData.action = action;
				if (logCheckPointData.action == null || logCheckPointData.action.Length == 0)
				{
					logCheckPointData.action = FstaffMLStatic.MW.WORD_UNKNOWN;
				}
			}
			// Spam branch. It is gated on the spam category field matching its pattern, not on the
			// action.
			if (logCheckPointData.securityType == LogBaseData.SECURITY.Other && this.isMatchIcmp(product, 0, logCheckPointData.judge.CP.CHECKPOINT_SPAM_PRODUCT_ICMP_REG))
			{
				string spamCategory = this.getValueForFortigate("email_spam_category", line, indexDict);
				if (!this.isMatchIcmp(spamCategory, 0, logCheckPointData.judge.CP.CHECKPOINT_SPAM_CATEGORY_ICMP_REG))
				{
					return null;
				}
				logCheckPointData.securityType = LogBaseData.SECURITY.Spam;
				string spamService = this.getValueForFortigate("service", line, indexDict);
				// The service text decides which address is the spam origin: the source for the
				// SRC pattern, the destination for the DST pattern. If neither matches, spamFrom
				// keeps its prior value and the emptiness check below decides.
				if (this.isMatchIcmp(spamService, 0, logCheckPointData.judge.CP.CHECKPOINT_SPAM_SUBTYPE_SRC_ICMP_REG))
				{
					logCheckPointData.spamFrom = this.getValueForFortigate("src", line, indexDict);
				}
				else if (this.isMatchIcmp(spamService, 0, logCheckPointData.judge.CP.CHECKPOINT_SPAM_SUBTYPE_DST_ICMP_REG))
				{
					logCheckPointData.spamFrom = this.getValueForFortigate("dst", line, indexDict);
				}
				if (logCheckPointData.spamFrom == null || logCheckPointData.spamFrom.Length <= 0)
				{
					return null;
				}
				if (logCheckPointData.spamFrom == null || logCheckPointData.spamFrom.Length == 0)
				{
					logCheckPointData.spamFrom = FstaffMLStatic.MW.WORD_UNKNOWN;
				}
				// The sender address comes from the "from" field. A missing value becomes
				// WORD_UNKNOWN rather than rejecting the line.
				logCheckPointData.spamMail = this.getValueForFortigate("from", line, indexDict);
				if (logCheckPointData.spamMail == null || logCheckPointData.spamMail.Length == 0)
				{
					logCheckPointData.spamMail = FstaffMLStatic.MW.WORD_UNKNOWN;
				}
			}
			// First web-filter branch. The action must match the configured web-filter action
			// pattern.
			if (logCheckPointData.securityType == LogBaseData.SECURITY.Other && this.isMatchIcmp(product, 0, logCheckPointData.judge.CP.CHECKPOINT_WEBF_PRODUCT_ICMP_REG))
			{
				if (!this.isMatchIcmp(action, 0, logCheckPointData.judge.CP.CHECKPOINT_WEBF_ACTION_ICMP_REG))
				{
					return null;
				}
				logCheckPointData.securityType = LogBaseData.SECURITY.WebFilter;
				string resource = this.getValueForFortigate("resource", line, indexDict);
				string url = this.getValueForFortigate("url", line, indexDict);
				logCheckPointData.webDomain = "";
				// "url" is preferred over "resource". If both are empty, webDomain stays "" until
				// the fallback below.
				if ((url != null && url.Length > 0) || (resource != null && resource.Length > 0))
				{
					if (url != null && url.Length > 0)
					{
						logCheckPointData.webDomain = url;
					}
					else if (resource != null && resource.Length > 0)
					{
						logCheckPointData.webDomain = resource;
					}
				}
				// The domain is cut at the first slash only when that slash is past position 0.
				// For example, "example.com/a/b" becomes "example.com", while "/index.html" is
				// left whole at this step.
				int slashIndex = logCheckPointData.webDomain.IndexOf("/");
				if (slashIndex > 0)
				{
					logCheckPointData.webDomain = logCheckPointData.webDomain.Substring(0, slashIndex);
				}
				// removePort runs after the path cut, and its result is trimmed.
				logCheckPointData.webDomain = this.removePort(logCheckPointData.webDomain).Trim();
				if (logCheckPointData.webDomain == null || logCheckPointData.webDomain.Length == 0)
				{
					logCheckPointData.webDomain = FstaffMLStatic.MW.WORD_UNKNOWN;
				}
				// The requesting source address is mandatory; without it the line is dropped.
				logCheckPointData.webFrom = this.getValueForFortigate("src", line, indexDict);
				if (logCheckPointData.webFrom == null || logCheckPointData.webFrom.Length <= 0)
				{
					return null;
				}
				if (logCheckPointData.webFrom == null || logCheckPointData.webFrom.Length == 0)
				{
					logCheckPointData.webFrom = FstaffMLStatic.MW.WORD_UNKNOWN;
				}
				logCheckPointData.webCategory = this.getValueForFortigate("categories", line, indexDict);
				if (logCheckPointData.webCategory == null || logCheckPointData.webCategory.Length == 0)
				{
					logCheckPointData.webCategory = FstaffMLStatic.MW.WORD_UNKNOWN;
				}
			}
			// Second web-filter product. The domain comes from "appi_name" and the category from
			// "matched_category" instead of "url"/"resource" and "categories".
			if (logCheckPointData.securityType == LogBaseData.SECURITY.Other && this.isMatchIcmp(product, 0, logCheckPointData.judge.CP.CHECKPOINT_WEBF_PRODUCT2_ICMP_REG))
			{
				if (!this.isMatchIcmp(action, 0, logCheckPointData.judge.CP.CHECKPOINT_WEBF_ACTION2_ICMP_REG))
				{
					return null;
				}
				logCheckPointData.securityType = LogBaseData.SECURITY.WebFilter;
				logCheckPointData.webDomain = this.getValueForFortigate("appi_name", line, indexDict);
				int slashIndex2 = logCheckPointData.webDomain.IndexOf("/");
				if (slashIndex2 > 0)
				{
					logCheckPointData.webDomain = logCheckPointData.webDomain.Substring(0, slashIndex2);
				}
				logCheckPointData.webDomain = this.removePort(logCheckPointData.webDomain).Trim();
				if (logCheckPointData.webDomain == null || logCheckPointData.webDomain.Length == 0)
				{
					logCheckPointData.webDomain = FstaffMLStatic.MW.WORD_UNKNOWN;
				}
				logCheckPointData.webFrom = this.getValueForFortigate("src", line, indexDict);
				if (logCheckPointData.webFrom == null || logCheckPointData.webFrom.Length <= 0)
				{
					return null;
				}
				if (logCheckPointData.webFrom == null || logCheckPointData.webFrom.Length == 0)
				{
					logCheckPointData.webFrom = FstaffMLStatic.MW.WORD_UNKNOWN;
				}
				logCheckPointData.webCategory = this.getValueForFortigate("matched_category", line, indexDict);
				if (logCheckPointData.webCategory == null || logCheckPointData.webCategory.Length == 0)
				{
					logCheckPointData.webCategory = FstaffMLStatic.MW.WORD_UNKNOWN;
				}
			}
			// Ping failures are recognised by a fixed product marker with isMatch, not by a
			// configured pattern.
			if (logCheckPointData.securityType == LogBaseData.SECURITY.Other && this.isMatch(product, 0, "FIREWALLstaff_ping"))
			{
				logCheckPointData.securityType = LogBaseData.SECURITY.PingFail;
			}
			// Connection failures use another fixed marker. They carry the watch group name from
			// "Fstaff_conGroupName", or WORD_UNKNOWN when it is absent.
			if (logCheckPointData.securityType == LogBaseData.SECURITY.Other && this.isMatch(product, 0, "FIREWALLstaff_connection"))
			{
				logCheckPointData.securityType = LogBaseData.SECURITY.ConnectionFail;
				logCheckPointData.conWatchGroup = this.getValueForFortigate("Fstaff_conGroupName", line, indexDict);
				if (logCheckPointData.conWatchGroup == null || logCheckPointData.conWatchGroup.Length == 0)
				{
					logCheckPointData.conWatchGroup = FstaffMLStatic.MW.WORD_UNKNOWN;
				}
			}
			// Application-control branch. The action is read again here and must match either the
			// allow or the block pattern; any other action drops the line.
			if (logCheckPointData.securityType == LogBaseData.SECURITY.Other && this.isMatchIcmp(product, 0, logCheckPointData.judge.CP.CHECKPOINT_APP_PRODUCT_ICMP_REG))
			{
				logCheckPointData.action = this.getValueForFortigate("action", line, indexDict);
				if (this.isMatchIcmp(logCheckPointData.action, 0, logCheckPointData.judge.CP.CHECKPOINT_APP_ACTION_ALLOW_ICMP_REG))
				{
					logCheckPointData.isDeny = false;
				}
				else if (this.isMatchIcmp(logCheckPointData.action, 0, logCheckPointData.judge.CP.CHECKPOINT_APP_ACTION_BLOCK_ICMP_REG))
				{
					logCheckPointData.isDeny = true;
				}
				else
				{
					return null;
				}
				string appSrc = this.getValueForFortigate("src", line, indexDict);
				string appDst = this.getValueForFortigate("dst", line, indexDict);
				// Both source and destination must be present before the category is set.
				if (appSrc == null || appSrc.Length <= 0 || appDst == null || appDst.Length <= 0)
				{
					return null;
				}
				logCheckPointData.securityType = LogBaseData.SECURITY.AppControl;
				logCheckPointData.src = appSrc;
				if (logCheckPointData.src == null || logCheckPointData.src.Length == 0)
				{
					logCheckPointData.src = FstaffMLStatic.MW.WORD_UNKNOWN;
				}
				logCheckPointData.dst = appDst;
				if (logCheckPointData.dst == null || logCheckPointData.dst.Length == 0)
				{
					logCheckPointData.dst = FstaffMLStatic.MW.WORD_UNKNOWN;
				}
				logCheckPointData.setDirection(LogBaseData.DIRECTION_TYPE.FOR_NORMAL, firewallData, true);
				string appProto = this.getValueForFortigate("proto", line, indexDict);
				string appService = this.getValueForFortigate("service", line, indexDict);
				// Same protocol rules as the normal traffic branch: the service name is required
				// when proto matches the pattern, and TCP/UDP is picked from the configured lists.
				if (this.isMatchIcmp(appProto, 0, logCheckPointData.judge.CP.CHECKPOINT_NORMAL_PROTO_ICMP_REG))
				{
					if (appService.Length != 0)
					{
						logCheckPointData.protocol = appService;
					}
					else
					{
						return null;
					}
					if (LogAnalyzeUtil.isEqualIcmp(appProto, 0, logCheckPointData.judge.CP.CHECKPOINT_PROTO_TCP_ICMP_OR))
					{
						logCheckPointData.tcpUdpType = LogBaseData.TCP_UDP.TCP;
					}
					else if (LogAnalyzeUtil.isEqualIcmp(appProto, 0, logCheckPointData.judge.CP.CHECKPOINT_PROTO_UDP_ICMP_OR))
					{
						logCheckPointData.tcpUdpType = LogBaseData.TCP_UDP.UDP;
					}
					else
					{
						logCheckPointData.tcpUdpType = LogBaseData.TCP_UDP.Other;
					}
				}
				else
				{
					logCheckPointData.protocol = appProto;
					logCheckPointData.tcpUdpType = LogBaseData.TCP_UDP.Other;
				}
				if (logCheckPointData.protocol == null || logCheckPointData.protocol.Length == 0)
				{
					logCheckPointData.protocol = FstaffMLStatic.MW.WORD_UNKNOWN;
				}

				logCheckPointData.service = appService;
				logCheckPointData.proto = appProto;
				// Same lowercase service-plus-proto key and numeric fallback as in the traffic
				// branch.
				string appServiceKey = appService.ToLower() + appProto.ToLower();
				if (logOption.checkPointDataMain.dict.ContainsKey(appServiceKey))
				{
					logCheckPointData.dstPort = logOption.checkPointDataMain.dict[appServiceKey];
				}
				else
				{
					logCheckPointData.dstPort = this.getServiceOnlyNumString(logCheckPointData.service);
					if (logCheckPointData.dstPort.Length == 0)
					{
						logCheckPointData.dstPort = FstaffMLStatic.MW.WORD_UNKNOWN;
					}
				}
				logCheckPointData.protocol2 = logCheckPointData.dstPort + "/" + appProto;
				logCheckPointData.protocol3 = appProto + "/" + logCheckPointData.dstPort;
				// isDeny is already fixed by the allow/block check, so the protocol group lookup
				// sees the final value.
				logCheckPointData.protocolGroupList = logCheckPointData.getProtocolGroupList(firewallData, logCheckPointData.isDeny, this.logRegexData);
				if (logCheckPointData.protocol == null || logCheckPointData.protocol.Length == 0)
				{
					logCheckPointData.protocol = FstaffMLStatic.MW.WORD_UNKNOWN;
				}
				// An application name is mandatory. A missing category becomes WORD_NONE and a
				// missing risk becomes "-".
				logCheckPointData.appName = this.getValueForFortigate("appi_name", line, indexDict);
				if (logCheckPointData.appName == null || logCheckPointData.appName.Length == 0)
				{
					return null;
				}
				logCheckPointData.appCategory = this.getValueForFortigate("app_category", line, indexDict);
				if (logCheckPointData.appCategory == null || logCheckPointData.appCategory.Length == 0)
				{
					logCheckPointData.appCategory = FstaffMLStatic.MW.WORD_NONE;
				}
				logCheckPointData.appRisk = this.getValueForFortigate("app_risk", line, indexDict);
				if (logCheckPointData.appRisk == null || logCheckPointData.appRisk.Length == 0)
				{
					logCheckPointData.appRisk = "-";
				}
				// Both group lists are computed after the app fields are filled. Only the first
				// also depends on isDeny.
				logCheckPointData.appGroupList = logCheckPointData.getAppGroupList(firewallData, logCheckPointData.isDeny, this.logRegexData);
				logCheckPointData.appOcrGroupList = logCheckPointData.getAppOcrGroupList(firewallData, this.logRegexData);
				fieldValue = this.getValueForFortigate("bytes", line, indexDict);
				logCheckPointData.band = logCheckPointData.getBand(fieldValue);
			}
			// A line whose product matched no branch is still returned, with securityType Other.
			return logCheckPointData;
		}

		/// <summary>
		/// Returns the field at the position stored for fieldName. It gives an empty string when an
		/// argument is null, the name is not in the map, or the stored index is not below the array
		/// length.
		/// </summary>
		private string getValueCPExport(string fieldName, string[] tmpFieldArray, Dictionary<string, int> cpExportFieldDict)
		{
			string value = string.Empty;
			if (fieldName == null || tmpFieldArray == null || cpExportFieldDict == null)
			{
				return value;
			}
			if (cpExportFieldDict.ContainsKey(fieldName))
			{
				int index = cpExportFieldDict[fieldName];
				if (index < tmpFieldArray.Length)
				{
					value = tmpFieldArray[index];
				}
			}
			return value;
		}
	}
}

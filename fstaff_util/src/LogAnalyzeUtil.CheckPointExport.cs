/*
 * Turns one line of a delimited Check Point export into a LogCheckPointData record, or returns
 * null when the line is to be skipped. The caller passes the same cpExportFieldDict for every line
 * of a file. While that map is empty, the line is taken as the header: its lowercased column names
 * are stored with their column positions. Each later line is split with the same delimiter, and
 * every field is read through getValueCPExport with that map. After a date check, the product
 * field chooses one branch (normal traffic, attack, two virus forms, spam, two web-filter forms,
 * application control), and each branch after the first runs only while securityType is still
 * Other.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
namespace SytaZo.FIREWALLstaff.fstaff_util {
	/// <summary>
	///
	/// ログ解析 ユーティリティです。
	///
	/// </summary>
	public partial class LogAnalyzeUtil	{

		/// <summary>
		/// Returns null in four cases: the map is null, the line was the header, the date is
		/// invalid, or the chosen branch rejects the line. Otherwise it returns the record. Each
		/// branch either returns null or sets securityType to something other than Other, so at
		/// most one branch fills a record. A line whose product matches no branch comes back with
		/// securityType Other.
		/// </summary>
		public LogBaseData analyzeRecordCheckPointExport(string line, LogAnalyzeOption logOption, FirewallData firewallData, Dictionary<string, int> cpExportFieldDict) {
			var date = string.Empty;
			var time = string.Empty;
			LogCheckPointData logData = new LogCheckPointData();
			// Defaults shared by every branch: the judge words supply all delimiters, field names
			// and patterns used below. times is 1 so each line counts once, and attackStatus stays
			// Other unless an attack or virus branch classifies it.
			logData.judge = logOption.logJudgeWords;
			logData.record = line;
			logData.times = 1;
			logData.attackStatus = LogBaseData.ATTACK_STATUS.Other;
			// With no map, no column can be located, so every line is rejected.
			if (cpExportFieldDict == null) {
				return null;
			} else {
				// An empty map means no header has been seen yet, so this line fills the map and
				// returns null instead of being parsed as data.
				if (cpExportFieldDict != null && cpExportFieldDict.Count == 0) {
					// フィールド名取得
					string[] wordsF = line.ToLower().Split(logData.judge.CP.CHECKPOINT_EXPORT_DELIM);
					if (wordsF != null) {
						// A repeated column name keeps its first position, e.g. a header
						// "date;time;src;src" stores src as 2.
						for (int i = 0; i < wordsF.Length; i++) {
							string vF = wordsF[i];
							if (!cpExportFieldDict.ContainsKey(vF)) {
								cpExportFieldDict.Add(vF, i);
							}
						}
						return null;
					}
				}
			}
			// Data lines are split without lowercasing, so field values keep their original case,
			// unlike the header keys.
			string[] words = line.Split(logData.judge.CP.CHECKPOINT_EXPORT_DELIM);
			string productStr = getValueCPExport(logData.judge.CP.CHECKPOINT_EXPORT_FIELD_PRODUCT, words, cpExportFieldDict);
			string actionStr = getValueCPExport(logData.judge.CP.CHECKPOINT_EXPORT_FIELD_ACTION, words, cpExportFieldDict);
			date = getValueCPExport(logData.judge.CP.CHECKPOINT_EXPORT_FIELD_DATE, words, cpExportFieldDict);
			time = getValueCPExport(logData.judge.CP.CHECKPOINT_EXPORT_FIELD_TIME, words, cpExportFieldDict);
			// Date and time are joined with one space before validation, so a record is dropped
			// here before any other field is examined.
			if (! logData.isDateValid(date + " " + time, true)) {
				return null;
			}
			// When the isDateOnly flag on this instance is set, the record returns right after the
			// date check, with none of the branch-specific fields filled.
			if (isDateOnly) {
				return logData;
			}

			// 通常トラフィックのログ
			if (isMatchIcmp(productStr, 0, logData.judge.CP.CHECKPOINT_NORMAL_PRODUCT_ICMP_REG)) {
				logData.action = actionStr;
				logData.rule = getValueCPExport(logData.judge.CP.CHECKPOINT_EXPORT_FIELD_RULE, words, cpExportFieldDict);
				if (logData.rule.Length == 0) {
					logData.rule = getValueCPExport(logData.judge.CP.CHECKPOINT_EXPORT_FIELD_UP_MATCH_TABLE_MATCH_ID, words, cpExportFieldDict);
				}
				logData.src = getValueCPExport(logData.judge.CP.CHECKPOINT_EXPORT_FIELD_SRC, words, cpExportFieldDict);
				logData.dst = getValueCPExport(logData.judge.CP.CHECKPOINT_EXPORT_FIELD_DST, words, cpExportFieldDict);
				if ((logData.src.Length == 0) || (logData.dst.Length == 0) || (logData.rule.Length == 0) || (logData.action.Length == 0)) {
					return null;
				}
				var bytes = getValueCPExport(logData.judge.CP.CHECKPOINT_EXPORT_FIELD_BYTES, words, cpExportFieldDict);

				// Direction is computed before the action is examined. directionPure keeps this
				// computed value, so the VPN case below can overwrite direction without losing it.
				logData.setDirection(LogBaseData.DIRECTION_TYPE.FOR_NORMAL, firewallData, true);
				logData.directionPure = logData.direction;
				// Accept and VPN actions need a bytes value when the isCPBytesField option is on,
				// but a deny does not. If the action matches none of the three patterns, isDeny is
				// not assigned here and keeps the value LogCheckPointData starts with.
				if (isMatchIcmp(actionStr, 0, logData.judge.CP.CHECKPOINT_NORMAL_ACTION_ICMP_REG)) {
					if ((bytes.Length == 0) && logOption.optionData.isCPBytesField) {
						return null;
					}
					logData.isDeny = false;
				} else if (isMatchIcmp(actionStr, 0, logData.judge.CP.CHECKPOINT_DENY_ACTION_ICMP_REG)) {
					logData.isDeny = true;
				} else if (isMatchIcmp(actionStr, 0, logData.judge.CP.CHECKPOINT_VPN_ACTION_ICMP_REG)) {
					if ((bytes.Length == 0) && logOption.optionData.isCPBytesField) {
						return null;
					}
					logData.isDeny = false;
					// [V9 R2.0] Check pointの「directionの種類」の対処：「VPN」というカラムの新規作成
					logData.direction = LogBaseData.DIRECTION.VPN;
				}

				var proto = getValueCPExport(logData.judge.CP.CHECKPOINT_EXPORT_FIELD_PROTO, words, cpExportFieldDict);
				var service = getValueCPExport(logData.judge.CP.CHECKPOINT_EXPORT_FIELD_SERVICE, words, cpExportFieldDict);
				// When proto matches the normal-protocol pattern, the service column is required
				// and becomes the displayed protocol, and tcpUdpType comes from proto. Any other
				// proto is shown as-is with tcpUdpType Other.
				if (isMatchIcmp(proto, 0, logData.judge.CP.CHECKPOINT_NORMAL_PROTO_ICMP_REG)) {
					if (service.Length != 0) {
						logData.protocol = service;
					} else {
						return null;
					}
					if (isEqualIcmp(proto, 0, logData.judge.CP.CHECKPOINT_PROTO_TCP_ICMP_OR)) {
						logData.tcpUdpType = LogBaseData.TCP_UDP.TCP;
					} else if (isEqualIcmp(proto, 0, logData.judge.CP.CHECKPOINT_PROTO_UDP_ICMP_OR)) {
						logData.tcpUdpType = LogBaseData.TCP_UDP.UDP;
					} else {
						logData.tcpUdpType = LogBaseData.TCP_UDP.Other;
					}
				} else {
					logData.protocol = proto;
					logData.tcpUdpType = LogBaseData.TCP_UDP.Other;
				}
				logData.service = service;
				logData.proto = proto;
				// The port table is keyed by lowercased service followed by lowercased proto, e.g.
				// service "HTTP" with proto "TCP" looks up "httptcp". Without a table hit, the
				// service itself is the port only if regForNumOnly matches it, else the unknown
				// word is used.
				var servicePortPlus = service.ToLower() + proto.ToLower();
				if (logOption.checkPointDataMain.dict.ContainsKey(servicePortPlus)) {
					logData.dstPort = logOption.checkPointDataMain.dict[servicePortPlus];
				} else {
					logData.dstPort = getServiceOnlyNumString(logData.service);
					if (logData.dstPort.Length == 0) {
						logData.dstPort = FstaffMLStatic.MW.WORD_UNKNOWN;
					}
				}
				// For dstPort "443" and proto "tcp", protocol2 becomes "443/tcp" and protocol3
				// becomes "tcp/443".
				logData.protocol2 = logData.dstPort + "/" + proto;
				logData.protocol3 = proto + "/" + logData.dstPort;
				// Group lists depend on isDeny, so this must follow the action classification
				// above.
				logData.protocolGroupList = logData.getProtocolGroupList(firewallData, logData.isDeny, this.logRegexData);
				if ((logData.protocol == null) || (logData.protocol.Length == 0)) {
					logData.protocol = FstaffMLStatic.MW.WORD_UNKNOWN;
				}

				// Normal is set last, so a line reaches it only when none of the earlier returns
				// fired.
				logData.band = logData.getBand(bytes);
				logData.securityType = LogBaseData.SECURITY.Normal;
			}
			// Any other value is reset to Other, and the later branches use Other as their "not
			// yet classified" test.
			if (logData.securityType != LogBaseData.SECURITY.Normal) {
				logData.securityType = LogBaseData.SECURITY.Other;
			}

			// 攻撃トラフィックのログ
			if ((logData.securityType == LogBaseData.SECURITY.Other) && isMatchIcmp(productStr, 0, logData.judge.CP.CHECKPOINT_ATTACK_PRODUCT_ICMP_REG)) {
				if (!isMatchIcmp(actionStr, 0, logData.judge.CP.CHECKPOINT_ATTACK_ACTION_ICMP_REG)) {
					return null;
				}
				var src = getValueCPExport(logData.judge.CP.CHECKPOINT_EXPORT_FIELD_SRC, words, cpExportFieldDict);
				var dst = getValueCPExport(logData.judge.CP.CHECKPOINT_EXPORT_FIELD_DST, words, cpExportFieldDict);

				if ((src == null) || (src.Length <= 0)) {
					return null;
				}
				logData.securityType = LogBaseData.SECURITY.Attack;
				// The attack name falls back to the protection-name column, then to the unknown
				// word.
				logData.attack = getValueCPExport(logData.judge.CP.CHECKPOINT_EXPORT_FIELD_ATTACK, words, cpExportFieldDict);
				if (logData.attack.Length == 0) {
					logData.attack = getValueCPExport(logData.judge.CP.CHECKPOINT_EXPORT_FIELD_PROTECTION_NAME, words, cpExportFieldDict);
				}
				if ((logData.attack == null) || (logData.attack.Length == 0)) {
					logData.attack = FstaffMLStatic.MW.WORD_UNKNOWN;
				}
				logData.src = src;
				if ((logData.src == null) || (logData.src.Length == 0)) {
					logData.src = FstaffMLStatic.MW.WORD_UNKNOWN;
				}
				logData.dst = dst;
				if ((logData.dst == null) || (logData.dst.Length == 0)) {
					logData.dst = FstaffMLStatic.MW.WORD_UNKNOWN;
				}
				logData.severityStr = getValueCPExport(logData.judge.CP.CHECKPOINT_EXPORT_FIELD_SEVERITY, words, cpExportFieldDict);
				logData.severity = logData.getSeverity();
				// The numeric severity is derived from the firewall type and the raw severity
				// text, not from the value returned by getSeverity.
				logData.severityNum = logData.getSeverityNum(firewallData.fwType, logData.severityStr);
				// times is set back to 1 after setDirection, keeping the one-record-per-line
				// count.
				logData.setDirection(LogBaseData.DIRECTION_TYPE.FOR_ATTACK, firewallData, true);
				logData.times = 1;
				// If the action matches neither the detection nor the prevention pattern,
				// attackStatus stays Other.
				if (isMatchIcmp(actionStr, 0, logData.judge.CP.CHECKPOINT_ATTACK_ACTION_IDS_ICMP_REG)) {
					logData.attackStatus = LogBaseData.ATTACK_STATUS.Detection;
				} else if (isMatchIcmp(actionStr, 0, logData.judge.CP.CHECKPOINT_ATTACK_ACTION_IPS_ICMP_REG)) {
					logData.attackStatus = LogBaseData.ATTACK_STATUS.Prevention;
				}
				logData.action = actionStr;
				if ((logData.action == null) || (logData.action.Length == 0)) {
					logData.action = FstaffMLStatic.MW.WORD_UNKNOWN;
				}
			}

			// ウイルス情報
			if ((logData.securityType == LogBaseData.SECURITY.Other) && isMatchIcmp(productStr, 0, logData.judge.CP.CHECKPOINT_VIRUS_PRODUCT_ICMP_REG)) {
				if (!isMatchIcmp(actionStr, 0, logData.judge.CP.CHECKPOINT_VIRUS_ACTION_ICMP_REG)) {
					return null;
				}
				var src = getValueCPExport(logData.judge.CP.CHECKPOINT_EXPORT_FIELD_SRC, words, cpExportFieldDict);
				var dst = getValueCPExport(logData.judge.CP.CHECKPOINT_EXPORT_FIELD_DST, words, cpExportFieldDict);

				if ((src == null) || (src.Length <= 0) || (dst == null) || (dst.Length <= 0)) {
					return null;
				}
				logData.securityType = LogBaseData.SECURITY.Virus;
				logData.virus = getValueCPExport(logData.judge.CP.CHECKPOINT_EXPORT_FIELD_VIRUS_NAME, words, cpExportFieldDict);
				if ((logData.virus == null) || (logData.virus.Length == 0)) {
					//許可しない
					return null;
				}
				logData.src = src;
				if ((logData.src == null) || (logData.src.Length == 0)) {
					logData.src = FstaffMLStatic.MW.WORD_UNKNOWN;
				}
				logData.dst = dst;
				if ((logData.dst == null) || (logData.dst.Length == 0)) {
					logData.dst = FstaffMLStatic.MW.WORD_UNKNOWN;
				}
				logData.setDirection(LogBaseData.DIRECTION_TYPE.FOR_ATTACK, firewallData, true);
				logData.times = 1;
				if (isMatchIcmp(actionStr, 0, logData.judge.CP.CHECKPOINT_VIRUS_ACTION_IDS_ICMP_REG)) {
					logData.attackStatus = LogBaseData.ATTACK_STATUS.Detection;
				} else if (isMatchIcmp(actionStr, 0, logData.judge.CP.CHECKPOINT_VIRUS_ACTION_IPS_ICMP_REG)) {
					logData.attackStatus = LogBaseData.ATTACK_STATUS.Prevention;
				}
				logData.action = actionStr;
				if ((logData.action == null) || (logData.action.Length == 0)) {
					logData.action = FstaffMLStatic.MW.WORD_UNKNOWN;
				}
			}

			// Second virus form, reached only when the first did not claim the line: it uses its
			// own product and action patterns and takes the virus name from the protection-name
			// column. Detection uses the same pattern as the first form, while prevention uses its
			// own ACTION2 pattern.
			if ((logData.securityType == LogBaseData.SECURITY.Other) && isMatchIcmp(productStr, 0, logData.judge.CP.CHECKPOINT_VIRUS_PRODUCT2_ICMP_REG)) {
				if (!isMatchIcmp(actionStr, 0, logData.judge.CP.CHECKPOINT_VIRUS_ACTION2_ICMP_REG)) {
					return null;
				}
				var src = getValueCPExport(logData.judge.CP.CHECKPOINT_EXPORT_FIELD_SRC, words, cpExportFieldDict);
				var dst = getValueCPExport(logData.judge.CP.CHECKPOINT_EXPORT_FIELD_DST, words, cpExportFieldDict);

				if ((src == null) || (src.Length <= 0) || (dst == null) || (dst.Length <= 0)) {
					return null;
				}
				logData.securityType = LogBaseData.SECURITY.Virus;
				logData.virus = getValueCPExport(logData.judge.CP.CHECKPOINT_EXPORT_FIELD_PROTECTION_NAME, words, cpExportFieldDict);
				if ((logData.virus == null) || (logData.virus.Length == 0)) {
					//許可しない
					return null;
				}
				logData.src = src;
				if ((logData.src == null) || (logData.src.Length == 0)) {
					logData.src = FstaffMLStatic.MW.WORD_UNKNOWN;
				}
				logData.dst = dst;
				if ((logData.dst == null) || (logData.dst.Length == 0)) {
					logData.dst = FstaffMLStatic.MW.WORD_UNKNOWN;
				}
				logData.setDirection(LogBaseData.DIRECTION_TYPE.FOR_ATTACK, firewallData, true);
				logData.times = 1;
				if (isMatchIcmp(actionStr, 0, logData.judge.CP.CHECKPOINT_VIRUS_ACTION_IDS_ICMP_REG)) {
					logData.attackStatus = LogBaseData.ATTACK_STATUS.Detection;
				} else if (isMatchIcmp(actionStr, 0, logData.judge.CP.CHECKPOINT_VIRUS_ACTION2_IPS_ICMP_REG)) {
					logData.attackStatus = LogBaseData.ATTACK_STATUS.Prevention;
				}
				logData.action = actionStr;
				if ((logData.action == null) || (logData.action.Length == 0)) {
					logData.action = FstaffMLStatic.MW.WORD_UNKNOWN;
				}
			}

			// スパムメール情報
			if ((logData.securityType == LogBaseData.SECURITY.Other) && isMatchIcmp(productStr, 0, logData.judge.CP.CHECKPOINT_SPAM_PRODUCT_ICMP_REG)) {
				// Spam lines are filtered on the spam category column instead of the action.
				var spamCategory = getValueCPExport(logData.judge.CP.CHECKPOINT_EXPORT_FIELD_EMAIL_SPAM_CATEGORY, words, cpExportFieldDict);
				if (!isMatchIcmp(spamCategory, 0, logData.judge.CP.CHECKPOINT_SPAM_CATEGORY_ICMP_REG)) {
					return null;
				}
				logData.securityType = LogBaseData.SECURITY.Spam;
				var serviceTmp1 = getValueCPExport(logData.judge.CP.CHECKPOINT_EXPORT_FIELD_SERVICE, words, cpExportFieldDict);
				// The service column decides which side is the sender: one pattern reads the
				// source, the other the destination. If neither matches, spamFrom is not assigned
				// here and the emptiness check below decides.
				if (isMatchIcmp(serviceTmp1, 0, logData.judge.CP.CHECKPOINT_SPAM_SUBTYPE_SRC_ICMP_REG)) {
					logData.spamFrom = getValueCPExport(logData.judge.CP.CHECKPOINT_EXPORT_FIELD_SRC, words, cpExportFieldDict);
				} else if (isMatchIcmp(serviceTmp1, 0, logData.judge.CP.CHECKPOINT_SPAM_SUBTYPE_DST_ICMP_REG)) {
					logData.spamFrom = getValueCPExport(logData.judge.CP.CHECKPOINT_EXPORT_FIELD_DST, words, cpExportFieldDict);
				}
				if ((logData.spamFrom == null) || (logData.spamFrom.Length <= 0)) {
					//そのようなメールは届かない
					return null;
				}
				if ((logData.spamFrom == null) || (logData.spamFrom.Length == 0)) {
					logData.spamFrom = FstaffMLStatic.MW.WORD_UNKNOWN;
				}
				// The mail address comes from the FROM column and falls back to the unknown word.
				logData.spamMail = getValueCPExport(logData.judge.CP.CHECKPOINT_EXPORT_FIELD_FROM, words, cpExportFieldDict);
				if ((logData.spamMail == null) || (logData.spamMail.Length == 0)) {
					logData.spamMail = FstaffMLStatic.MW.WORD_UNKNOWN;
				}
			}
			// Web Filter情報 の解析
			if ((logData.securityType == LogBaseData.SECURITY.Other) && isMatchIcmp(productStr, 0, logData.judge.CP.CHECKPOINT_WEBF_PRODUCT_ICMP_REG)) {
				if (!isMatchIcmp(actionStr, 0, logData.judge.CP.CHECKPOINT_WEBF_ACTION_ICMP_REG)) {
					return null;
				}
				logData.securityType = LogBaseData.SECURITY.WebFilter;
				var resourceTmp1 = getValueCPExport(logData.judge.CP.CHECKPOINT_EXPORT_FIELD_RESOURCE, words, cpExportFieldDict);
				var urlTmp1 = getValueCPExport(logData.judge.CP.CHECKPOINT_EXPORT_FIELD_URL, words, cpExportFieldDict);
				logData.webDomain = "";
				if ((urlTmp1 != null) && (0 < urlTmp1.Length) || (resourceTmp1 != null) && (0 < resourceTmp1.Length)) {
					if ((urlTmp1 != null) && (0 < urlTmp1.Length)) {
						logData.webDomain = urlTmp1;
					} else if ((resourceTmp1 != null) && (0 < resourceTmp1.Length)) {
						logData.webDomain = resourceTmp1;
					}
				}
				int indexTmp1 = logData.webDomain.IndexOf("/");
				if (0 < indexTmp1) {
					logData.webDomain = logData.webDomain.Substring(0, indexTmp1);
				}
				logData.webDomain = removePort(logData.webDomain).Trim();
				if ((logData.webDomain == null) || (logData.webDomain.Length == 0)) {
					logData.webDomain = FstaffMLStatic.MW.WORD_UNKNOWN;
				}
				// The requesting source is required, and the category falls back to the unknown
				// word.
				logData.webFrom = getValueCPExport(logData.judge.CP.CHECKPOINT_EXPORT_FIELD_SRC, words, cpExportFieldDict);
				if ((logData.webFrom == null) || (logData.webFrom.Length <= 0)) {
					//そのような情報は届かない
					return null;
				}
				if ((logData.webFrom == null) || (logData.webFrom.Length == 0)) {
					logData.webFrom = FstaffMLStatic.MW.WORD_UNKNOWN;
				}
				logData.webCategory = getValueCPExport(logData.judge.CP.CHECKPOINT_EXPORT_FIELD_CATEGORIES, words, cpExportFieldDict);
				if ((logData.webCategory == null) || (logData.webCategory.Length == 0)) {
					logData.webCategory = FstaffMLStatic.MW.WORD_UNKNOWN;
				}
			}

			// Second web-filter form: the domain comes from the application-name column, with the
			// URL-filter table name as fallback. It is then cut and cleaned the same way as in the
			// first form.
			if ((logData.securityType == LogBaseData.SECURITY.Other) && isMatchIcmp(productStr, 0, logData.judge.CP.CHECKPOINT_WEBF_PRODUCT2_ICMP_REG)) {
				if (!isMatchIcmp(actionStr, 0, logData.judge.CP.CHECKPOINT_WEBF_ACTION2_ICMP_REG)) {
					return null;
				}
				logData.securityType = LogBaseData.SECURITY.WebFilter;
				logData.webDomain = getValueCPExport(logData.judge.CP.CHECKPOINT_EXPORT_FIELD_APPI_NAME, words, cpExportFieldDict);
				if (logData.webDomain.Length == 0) {
					logData.webDomain = getValueCPExport(logData.judge.CP.CHECKPOINT_EXPORT_FIELD_UP_URLF_TABLE_NAME, words, cpExportFieldDict);
				}
				var indexTmp1 = logData.webDomain.IndexOf("/");
				if (0 < indexTmp1) {
					logData.webDomain = logData.webDomain.Substring(0, indexTmp1);
				}
				logData.webDomain = removePort(logData.webDomain).Trim();
				if ((logData.webDomain == null) || (logData.webDomain.Length == 0)) {
					logData.webDomain = FstaffMLStatic.MW.WORD_UNKNOWN;
				}
				logData.webFrom = getValueCPExport(logData.judge.CP.CHECKPOINT_EXPORT_FIELD_SRC, words, cpExportFieldDict);
				if ((logData.webFrom == null) || (logData.webFrom.Length <= 0)) {
					//そのような情報は届かない
					return null;
				}
				if ((logData.webFrom == null) || (logData.webFrom.Length == 0)) {
					logData.webFrom = FstaffMLStatic.MW.WORD_UNKNOWN;
				}
				// The category tries three columns in turn: matched category, URL-filter table
				// category, then URL-filter table matched category.
				logData.webCategory = getValueCPExport(logData.judge.CP.CHECKPOINT_EXPORT_FIELD_MATCHED_CATEGORY, words, cpExportFieldDict);
				if (logData.webCategory.Length == 0) {
					logData.webCategory = getValueCPExport(logData.judge.CP.CHECKPOINT_EXPORT_FIELD_UP_URLF_TABLE_CATEGORY, words, cpExportFieldDict);
					if (logData.webCategory.Length == 0) {
						logData.webCategory = getValueCPExport(logData.judge.CP.CHECKPOINT_EXPORT_FIELD_UP_URLF_TABLE_MATCHED_CATEGORY, words, cpExportFieldDict);
					}
				}
				if ((logData.webCategory == null) || (logData.webCategory.Length == 0)) {
					logData.webCategory = FstaffMLStatic.MW.WORD_UNKNOWN;
				}
			}

			// アプリケーショントラフィックのログ
			if ((logData.securityType == LogBaseData.SECURITY.Other) && isMatchIcmp(productStr, 0, logData.judge.CP.CHECKPOINT_APP_PRODUCT_ICMP_REG)) {
				logData.action = getValueCPExport(logData.judge.CP.CHECKPOINT_EXPORT_FIELD_ACTION, words, cpExportFieldDict);
				if (isMatchIcmp(logData.action, 0, logData.judge.CP.CHECKPOINT_APP_ACTION_ALLOW_ICMP_REG)) {
					logData.isDeny = false;
				} else if (isMatchIcmp(logData.action, 0, logData.judge.CP.CHECKPOINT_APP_ACTION_BLOCK_ICMP_REG)) {
					logData.isDeny = true;
				} else {
					return null;
				}

				var src = getValueCPExport(logData.judge.CP.CHECKPOINT_EXPORT_FIELD_SRC, words, cpExportFieldDict);
				var dst = getValueCPExport(logData.judge.CP.CHECKPOINT_EXPORT_FIELD_DST, words, cpExportFieldDict);

				// Both source and destination are required, and direction uses the normal-traffic
				// rules.
				if ((src == null) || (src.Length <= 0) || (dst == null) || (dst.Length <= 0)) {
					return null;
				}

				logData.securityType = LogBaseData.SECURITY.AppControl;

				logData.src = src;
				if ((logData.src == null) || (logData.src.Length == 0)) {
					logData.src = FstaffMLStatic.MW.WORD_UNKNOWN;
				}
				logData.dst = dst;
				if ((logData.dst == null) || (logData.dst.Length == 0)) {
					logData.dst = FstaffMLStatic.MW.WORD_UNKNOWN;
				}
				logData.setDirection(LogBaseData.DIRECTION_TYPE.FOR_NORMAL, firewallData, true);

				var proto = getValueCPExport(logData.judge.CP.CHECKPOINT_EXPORT_FIELD_PROTO, words, cpExportFieldDict);
				var service = getValueCPExport(logData.judge.CP.CHECKPOINT_EXPORT_FIELD_SERVICE, words, cpExportFieldDict);
				// Protocol and tcpUdpType are resolved as in the normal branch, and a service is
				// required when proto matches the normal-protocol pattern.
				if (isMatchIcmp(proto, 0, logData.judge.CP.CHECKPOINT_NORMAL_PROTO_ICMP_REG)) {
					if (service.Length != 0) {
						logData.protocol = service;
					} else {
						return null;
					}
					if (isEqualIcmp(proto, 0, logData.judge.CP.CHECKPOINT_PROTO_TCP_ICMP_OR)) {
						logData.tcpUdpType = LogBaseData.TCP_UDP.TCP;
					} else if (isEqualIcmp(proto, 0, logData.judge.CP.CHECKPOINT_PROTO_UDP_ICMP_OR)) {
						logData.tcpUdpType = LogBaseData.TCP_UDP.UDP;
					} else {
						logData.tcpUdpType = LogBaseData.TCP_UDP.Other;
					}
				} else {
					logData.protocol = proto;
					logData.tcpUdpType = LogBaseData.TCP_UDP.Other;
				}
				if ((logData.protocol == null) || (logData.protocol.Length == 0)) {
					logData.protocol = FstaffMLStatic.MW.WORD_UNKNOWN;
				}
				logData.service = service;
				logData.proto = proto;
				var servicePortPlus = service.ToLower() + proto.ToLower();
				if (logOption.checkPointDataMain.dict.ContainsKey(servicePortPlus)) {
					logData.dstPort = logOption.checkPointDataMain.dict[servicePortPlus];
				} else {
					// A second port-table lookup uses the PROTOCOL column in place of the service,
					// e.g. "https" + "tcp" gives "httpstcp". Only when that also misses does the
					// numeric-service fallback apply.
					servicePortPlus = getValueCPExport(logData.judge.CP.CHECKPOINT_EXPORT_FIELD_PROTOCOL, words, cpExportFieldDict).ToLower() + proto.ToLower();
					if (logOption.checkPointDataMain.dict.ContainsKey(servicePortPlus)) {
						logData.dstPort = logOption.checkPointDataMain.dict[servicePortPlus];
					} else {
						logData.dstPort = getServiceOnlyNumString(logData.service);
						if (logData.dstPort.Length == 0) {
							logData.dstPort = FstaffMLStatic.MW.WORD_UNKNOWN;
						}
					}
				}
				logData.protocol2 = logData.dstPort + "/" + proto;
				logData.protocol3 = proto + "/" + logData.dstPort;
				logData.protocolGroupList = logData.getProtocolGroupList(firewallData, logData.isDeny, this.logRegexData);
				if ((logData.protocol == null) || (logData.protocol.Length == 0)) {
					logData.protocol = FstaffMLStatic.MW.WORD_UNKNOWN;
				}

				// An application name is required, with the app-table name as fallback. The
				// category falls back through two table columns to the none word, and the risk
				// falls back to "-".
				logData.appName = getValueCPExport(logData.judge.CP.CHECKPOINT_EXPORT_FIELD_APPI_NAME, words, cpExportFieldDict);
				if (logData.appName.Length == 0) {
					logData.appName = getValueCPExport(logData.judge.CP.CHECKPOINT_EXPORT_FIELD_UP_APP_TABLE_NAME, words, cpExportFieldDict);
				}
				if ((logData.appName == null) || (logData.appName.Length == 0)) {
					//そのような情報は見当たらない
					return null;
				}
				logData.appCategory = getValueCPExport(logData.judge.CP.CHECKPOINT_EXPORT_FIELD_APP_CATEGORY, words, cpExportFieldDict);
				if (logData.appCategory.Length == 0) {
					logData.appCategory = getValueCPExport(logData.judge.CP.CHECKPOINT_EXPORT_FIELD_UP_APP_TABLE_CATEGORY, words, cpExportFieldDict);
					if (logData.appCategory.Length == 0) {
						logData.appCategory = getValueCPExport(logData.judge.CP.CHECKPOINT_EXPORT_FIELD_UP_APP_TABLE_MATCHED_CATEGORY, words, cpExportFieldDict);
					}
				}
				if ((logData.appCategory == null) || (logData.appCategory.Length == 0)) {
					logData.appCategory = FstaffMLStatic.MW.WORD_NONE;
				}
				logData.appRisk = getValueCPExport(logData.judge.CP.CHECKPOINT_EXPORT_FIELD_APP_RISK, words, cpExportFieldDict);
				if (logData.appRisk.Length == 0) {
					logData.appRisk = getValueCPExport(logData.judge.CP.CHECKPOINT_EXPORT_FIELD_UP_APP_TABLE_RISK, words, cpExportFieldDict);
				}
				if ((logData.appRisk == null) || (logData.appRisk.Length == 0)) {
					logData.appRisk = "-";
				}
				// Both application group lists are built after isDeny and the application fields
				// are set.
				logData.appGroupList = logData.getAppGroupList(firewallData, logData.isDeny, this.logRegexData);
				logData.appOcrGroupList = logData.getAppOcrGroupList(firewallData, this.logRegexData);

				// No bytes value is required here, unlike accepted normal traffic, and the band is
				// computed from whatever the column holds.
				var bytes = getValueCPExport(logData.judge.CP.CHECKPOINT_EXPORT_FIELD_BYTES, words, cpExportFieldDict);
				logData.band = logData.getBand(bytes);
			}
			return logData;
		}
		#region Private Mtehod

		/// <summary>
		/// Returns the service string itself when regForNumOnly matches it, otherwise an empty
		/// string, which callers turn into the unknown word. str must not be null, since
		/// Regex.Match throws ArgumentNullException on null input.
		/// </summary>
		private string getServiceOnlyNumString(String str) {
			string result = "";
			if (this.regForNumOnly.Match(str).Success) {
				result = str;
			}
			return result;
		}
		#endregion
	}
}

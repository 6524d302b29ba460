/*
 * Accumulates per-record graph counts for one default report and five filter reports, and later
 * writes them out as text lines. calcSummaryEnter is the entry point for each log record. It
 * always passes the record to the default report, then to each filter report whose RepFilterData
 * in logOption accepts it. calcSummary picks graph types from the record's security type, deny
 * flag, protocol and application groups and firewall type. For each one, a private helper builds a
 * key with NormalReportData or SecurityReportData.getGraphKey and calls calcLocal on the normal,
 * security, traffic or appOcr table of that report's GraphDataImpl. getGraphList reads the same
 * graphDict, so it only shows records summarised before it is called.
 */
using System;
using System.Collections.Generic;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
	public class GraphData2
	{
		/// <summary>
		/// The values are the keys of graphDict and of logOption.reportFilterDataDict. getGraphList
		/// turns each name other than DefaultReport into a marker suffix. A new value also needs
		/// its own entry added in the constructor, because calcSummary and getGraphList index
		/// graphDict by every enum value and would throw KeyNotFoundException for a value with no
		/// entry.
		/// </summary>
		public enum REPORT_GEN_TYPE
		{
			DefaultReport = 0,
			FilterReport1 = 1,
			FilterReport2 = 2,
			FilterReport3 = 3,
			FilterReport4 = 4,
			FilterReport5 = 5,
		}

		/// <summary>
		/// Holds one accumulator per report kind. The setter is public, so any dictionary assigned
		/// here must still hold a GraphDataImpl for every REPORT_GEN_TYPE value, or the indexer
		/// lookups in the calc helpers and getGraphList throw.
		/// </summary>
		public Dictionary<REPORT_GEN_TYPE, GraphDataImpl> graphDict { get; set; }

		/// <summary>
		/// Fills graphDict with a fresh, empty GraphDataImpl for each of the six enum values. Each
		/// value is added exactly once, since Dictionary.Add throws on a duplicate key.
		/// </summary>
		public GraphData2()
		{
			graphDict = new Dictionary<REPORT_GEN_TYPE, GraphDataImpl>();
			graphDict.Add(REPORT_GEN_TYPE.DefaultReport, new GraphDataImpl());
			graphDict.Add(REPORT_GEN_TYPE.FilterReport1, new GraphDataImpl());
			graphDict.Add(REPORT_GEN_TYPE.FilterReport2, new GraphDataImpl());
			graphDict.Add(REPORT_GEN_TYPE.FilterReport3, new GraphDataImpl());
			graphDict.Add(REPORT_GEN_TYPE.FilterReport4, new GraphDataImpl());
			graphDict.Add(REPORT_GEN_TYPE.FilterReport5, new GraphDataImpl());
		}

		/// <summary>
		/// Summarises one log record into the default report unconditionally, then into each filter
		/// report whose filter matches. The same record can therefore be counted in several reports
		/// at once.
		/// </summary>
		public void calcSummaryEnter(LogAnalyzeOption logOption, LogBaseData logData, FirewallData firewallData, Boolean isSIW)
		{
			calcSummary(REPORT_GEN_TYPE.DefaultReport, logOption, logData, firewallData, isSIW);
			// Enum.GetValues returns the values in ascending numeric order, so the filter reports
			// are handled as FilterReport1 through FilterReport5. DefaultReport is skipped here
			// because it was already summarised above.
			foreach (REPORT_GEN_TYPE reportGenType in Enum.GetValues(typeof(REPORT_GEN_TYPE)))
			{
				if (reportGenType != REPORT_GEN_TYPE.DefaultReport)
				{
					// A filter report with no entry, or with a null entry, in reportFilterDataDict
					// receives nothing, and its tables stay empty. getGraphList still prints their
					// start and end markers.
					if (logOption.reportFilterDataDict.ContainsKey(reportGenType))
					{
						RepFilterData reportFilterData = logOption.reportFilterDataDict[reportGenType];
						if(reportFilterData != null)
						{
							// フィルタ条件に一致したデータだけを収集する
							if (ReportDataUtil.isValid(reportFilterData, logData))
							{
								calcSummary(reportGenType, logOption, logData, firewallData, isSIW);
							}
						}																		
					}
				}
			}
		}
		
		/// <summary>
		/// The first if / else-if / else chain is exclusive. Normal allowed records go to the
		/// protocol and operation graphs, Normal denied records go to the deny graphs, and every
		/// other security type goes to the attack, virus, spam or web-filter graphs. The three
		/// application blocks after it are independent of that chain and of each other. For
		/// example, an allowed Normal PaloAlto record whose appGroupList and appOcrGroupList both
		/// hold App2 gets its protocol graphs, All and Proto. It then gets App and App2 in the
		/// normal table and App and App2 again in the appOcr table, and the denied-app block is
		/// skipped.
		/// </summary>
		public void calcSummary(REPORT_GEN_TYPE reportGenType, LogAnalyzeOption logOption, LogBaseData logData, FirewallData firewallData, Boolean isSIW)
		{
			if (logData.securityType == LogBaseData.SECURITY.Normal && !logData.isDeny)
			{
				// Each entry in protocolGroupList adds its own graph, so a protocol listed twice
				// causes two calcGraph calls. PROTOCOL values not named in this switch add no
				// per-protocol graph.
				for (int i1 = 0; i1 < logData.protocolGroupList.Count; i1++)
				{
					LogBaseData.PROTOCOL proto = logData.protocolGroupList[i1];
					switch (proto)
					{
						case LogBaseData.PROTOCOL.Web:
							calcGraph(reportGenType, NormalReportData.OPE_GRAPH_TYPE.Web, logData, logOption, isSIW);
							break;
						case LogBaseData.PROTOCOL.FTP:
							calcGraph(reportGenType, NormalReportData.OPE_GRAPH_TYPE.Ftp, logData, logOption, isSIW);
							break;
						case LogBaseData.PROTOCOL.Mail:
							calcGraph(reportGenType, NormalReportData.OPE_GRAPH_TYPE.Mail, logData, logOption, isSIW);
							break;
						case LogBaseData.PROTOCOL.Telnet:
							calcGraph(reportGenType, NormalReportData.OPE_GRAPH_TYPE.Telnet, logData, logOption, isSIW);
							break;
						case LogBaseData.PROTOCOL.Con1:
							calcGraph(reportGenType, NormalReportData.OPE_GRAPH_TYPE.Con1, logData, logOption, isSIW);
							break;
						case LogBaseData.PROTOCOL.Con2:
							calcGraph(reportGenType, NormalReportData.OPE_GRAPH_TYPE.Con2, logData, logOption, isSIW);
							break;
						case LogBaseData.PROTOCOL.Con3:
							calcGraph(reportGenType, NormalReportData.OPE_GRAPH_TYPE.Con3, logData, logOption, isSIW);
							break;
						case LogBaseData.PROTOCOL.Con4:
							calcGraph(reportGenType, NormalReportData.OPE_GRAPH_TYPE.Con4, logData, logOption, isSIW);
							break;
						case LogBaseData.PROTOCOL.Con5:
							calcGraph(reportGenType, NormalReportData.OPE_GRAPH_TYPE.Con5, logData, logOption, isSIW);
							break;
						case LogBaseData.PROTOCOL.Con6:
							calcGraph(reportGenType, NormalReportData.OPE_GRAPH_TYPE.Con6, logData, logOption, isSIW);
							break;
					}
				}

				// All and Proto are counted for every allowed Normal record, even when
				// protocolGroupList is empty.
				calcGraph(reportGenType, NormalReportData.OPE_GRAPH_TYPE.All, logData, logOption, isSIW);
				calcGraph(reportGenType, NormalReportData.OPE_GRAPH_TYPE.Proto, logData, logOption, isSIW);

				// For SonicWALL, an allowed record with a non-empty webDomain is also counted as a
				// web-filter pass in the security table. That goes through the SEC_GRAPH_TYPE
				// overload, which keys WebfilteringPass by DIRECTION.All only.
				if (firewallData.fwType == FstaffCommon.FW_TYPE.SonicWALL && logData.securityType == LogBaseData.SECURITY.Normal && logData.webDomain != null && logData.webDomain != string.Empty)
				{
					calcGraph(reportGenType, SecurityReportData.SEC_GRAPH_TYPE.WebfilteringPass, logData, logOption, isSIW);
				}

				// For FortiGate, an allowed record is counted as spam only when both spamFrom and
				// spamMail are non-empty.
				if (firewallData.fwType == FstaffCommon.FW_TYPE.FortiGate && logData.securityType == LogBaseData.SECURITY.Normal && logData.spamFrom != null && logData.spamFrom != string.Empty && logData.spamMail != null && logData.spamMail != string.Empty)
				{
					calcGraph(reportGenType, SecurityReportData.SEC_GRAPH_TYPE.Spam, logData, logOption, isSIW);
				}
			}
			else if (logData.securityType == LogBaseData.SECURITY.Normal && logData.isDeny)
			{
				// Only Con1 to Con6 have per-protocol deny graphs. Web, FTP, Mail and Telnet
				// entries add nothing here, but those records are still counted by DenyCon and
				// DenyProto below.
				for (int i1 = 0; i1 < logData.protocolGroupList.Count; i1++)
				{
					LogBaseData.PROTOCOL proto = logData.protocolGroupList[i1];
					switch (proto)
					{
						case LogBaseData.PROTOCOL.Con1:
							calcGraph(reportGenType, SecurityReportData.SEC_GRAPH_TYPE.DenyCon1, logData, logOption, isSIW);
							break;
						case LogBaseData.PROTOCOL.Con2:
							calcGraph(reportGenType, SecurityReportData.SEC_GRAPH_TYPE.DenyCon2, logData, logOption, isSIW);
							break;
						case LogBaseData.PROTOCOL.Con3:
							calcGraph(reportGenType, SecurityReportData.SEC_GRAPH_TYPE.DenyCon3, logData, logOption, isSIW);
							break;
						case LogBaseData.PROTOCOL.Con4:
							calcGraph(reportGenType, SecurityReportData.SEC_GRAPH_TYPE.DenyCon4, logData, logOption, isSIW);
							break;
						case LogBaseData.PROTOCOL.Con5:
							calcGraph(reportGenType, SecurityReportData.SEC_GRAPH_TYPE.DenyCon5, logData, logOption, isSIW);
							break;
						case LogBaseData.PROTOCOL.Con6:
							calcGraph(reportGenType, SecurityReportData.SEC_GRAPH_TYPE.DenyCon6, logData, logOption, isSIW);
							break;
					}
				}

				// Besides the security table, these two calls also update the traffic table
				// through the check at the end of the SEC_GRAPH_TYPE calcGraph overload.
				calcGraph(reportGenType, SecurityReportData.SEC_GRAPH_TYPE.DenyCon, logData, logOption, isSIW);
				calcGraph(reportGenType, SecurityReportData.SEC_GRAPH_TYPE.DenyProto, logData, logOption, isSIW);

				// FortiGate
				if (firewallData.fwType == FstaffCommon.FW_TYPE.FortiGate)
				{
					// A non-empty virus field takes precedence over spamMail. A denied FortiGate
					// record that has a virus but an attackStatus other than Other is counted in
					// neither Virus nor Spam.
					if (logData.virus != null && logData.virus != string.Empty)
					{
						if (logData.attackStatus == LogBaseData.ATTACK_STATUS.Other)
						{
							calcGraph(reportGenType, SecurityReportData.SEC_GRAPH_TYPE.Virus, logData, logOption, isSIW);
						}
					}
					else if (logData.spamMail != null && logData.spamMail != string.Empty)
					{
						calcGraph(reportGenType, SecurityReportData.SEC_GRAPH_TYPE.Spam, logData, logOption, isSIW);
					}

				}
			}
			else
			{
				// This branch covers every security type other than Normal. Types not matched
				// below, such as AppControl, get no graph in this chain but can still reach the
				// application blocks that follow.
				if (logData.securityType == LogBaseData.SECURITY.Attack)
				{
					// Detection and Prevention are counted only when severityGreaterThanEqual
					// accepts severityNum against the cmbAtkSev threshold. Status Other is
					// filtered by severity only for NetScreen DeepInspection.
					switch (logData.attackStatus)
					{
						case LogBaseData.ATTACK_STATUS.Other:
							if (firewallData.fwType == FstaffCommon.FW_TYPE.NetScreen)
							{
								// スクリーニング
								if (logData.netScreenAttackType == LogBaseData.NETSCREEN_ATTACK_TYPE.Screening)
								{
									calcGraph(reportGenType, SecurityReportData.SEC_GRAPH_TYPE.AttackScr, logData, logOption, isSIW);
								}

								// フィルタ
								if (logData.netScreenAttackType == LogBaseData.NETSCREEN_ATTACK_TYPE.DeepInspection && FstaffUtil.severityGreaterThanEqual(logData.severityNum, firewallData.ucReportItemSecurityData.cmbAtkSev))
								{
									calcGraph(reportGenType, SecurityReportData.SEC_GRAPH_TYPE.AttackDep, logData, logOption, isSIW);
								}

								// 件数のみ
								if (logData.netScreenAttackType == LogBaseData.NETSCREEN_ATTACK_TYPE.Screening ||
									logData.netScreenAttackType == LogBaseData.NETSCREEN_ATTACK_TYPE.DeepInspection && FstaffUtil.severityGreaterThanEqual(logData.severityNum, firewallData.ucReportItemSecurityData.cmbAtkSev))
								{
									calcGraph(reportGenType, SecurityReportData.SEC_GRAPH_TYPE.Attack, logData, logOption, isSIW);
								}
							}
							else
							{
								// For firewall types other than NetScreen, every attack with
								// status Other is counted, with no severity filter.
								calcGraph(reportGenType, SecurityReportData.SEC_GRAPH_TYPE.Attack, logData, logOption, isSIW);
							}
							break;
						case LogBaseData.ATTACK_STATUS.Detection:
							if (FstaffUtil.severityGreaterThanEqual(logData.severityNum, firewallData.ucReportItemSecurityData.cmbAtkSev))
							{
								calcGraph(reportGenType, SecurityReportData.SEC_GRAPH_TYPE.AttackIds, logData, logOption, isSIW);
							}
							break;
						case LogBaseData.ATTACK_STATUS.Prevention:
							if (FstaffUtil.severityGreaterThanEqual(logData.severityNum, firewallData.ucReportItemSecurityData.cmbAtkSev))
							{
								calcGraph(reportGenType, SecurityReportData.SEC_GRAPH_TYPE.AttackIps, logData, logOption, isSIW);
							}
							break;
					}
				}
				else if (logData.securityType == LogBaseData.SECURITY.Virus)
				{
					// Virus records are counted by status with no severity threshold. Statuses
					// outside these three add nothing.
					switch (logData.attackStatus)
					{
						case LogBaseData.ATTACK_STATUS.Other:
							calcGraph(reportGenType, SecurityReportData.SEC_GRAPH_TYPE.Virus, logData, logOption, isSIW);
							break;
						case LogBaseData.ATTACK_STATUS.Detection:
							calcGraph(reportGenType, SecurityReportData.SEC_GRAPH_TYPE.VirusIds, logData, logOption, isSIW);
							break;
						case LogBaseData.ATTACK_STATUS.Prevention:
							calcGraph(reportGenType, SecurityReportData.SEC_GRAPH_TYPE.VirusIps, logData, logOption, isSIW);
							break;
					}
				}
				else if (logData.securityType == LogBaseData.SECURITY.Spam)
				{
					calcGraph(reportGenType, SecurityReportData.SEC_GRAPH_TYPE.Spam, logData, logOption, isSIW);
				}
				else if (logData.securityType == LogBaseData.SECURITY.WebFilter)
				{
					calcGraph(reportGenType, SecurityReportData.SEC_GRAPH_TYPE.Webfiltering, logData, logOption, isSIW);
				}
				else if (logData.securityType == LogBaseData.SECURITY.WebFilterPass)
				{
					calcGraph(reportGenType, SecurityReportData.SEC_GRAPH_TYPE.WebfilteringPass, logData, logOption, isSIW);
				}
			}

			// Qualifying records are AppControl on any firewall, Normal on PaloAlto whatever
			// appName holds, and Normal on SRX, IPCOM or FortiGate when appName is not
			// string.Empty. This block handles the allowed ones and writes to the normal table.
			if (logData.isDeny == false && 
                (logData.securityType == LogBaseData.SECURITY.AppControl ||  
                (logData.securityType == LogBaseData.SECURITY.Normal && firewallData.fwType == FstaffCommon.FW_TYPE.PaloAlto) ||
				(logData.securityType == LogBaseData.SECURITY.Normal && firewallData.fwType == FstaffCommon.FW_TYPE.SRX && logData.appName != string.Empty) ||
                (logData.securityType == LogBaseData.SECURITY.Normal && firewallData.fwType == FstaffCommon.FW_TYPE.IPCOM && logData.appName != string.Empty) ||
                (logData.securityType == LogBaseData.SECURITY.Normal && firewallData.fwType == FstaffCommon.FW_TYPE.FortiGate && logData.appName != string.Empty)))
			{
				// The risk result is computed once and reused for the aggregate graph and every
				// per-group graph. A risky record with App3 thus adds App, AppRisk, App3 and
				// AppRisk3.
				var isRisk = ReportDataUtil.isAppRisk(firewallData,logData,logOption);

				calcGraphApp(reportGenType, NormalReportData.OPE_GRAPH_TYPE.App, logData, logOption, isSIW);
				if (isRisk)
					calcGraphApp(reportGenType, NormalReportData.OPE_GRAPH_TYPE.AppRisk, logData, logOption, isSIW);

				// Groups come from appGroupList. APPLICATION values outside App1 to App8 are
				// counted only in the aggregate App graph above.
				for (int i = 0; i < logData.appGroupList.Count; i++)
				{
					LogBaseData.APPLICATION app = logData.appGroupList[i];
					switch (app)
					{
						case LogBaseData.APPLICATION.App1:
							calcGraphApp(reportGenType, NormalReportData.OPE_GRAPH_TYPE.App1, logData, logOption, isSIW);
							if (isRisk)
								calcGraphApp(reportGenType, NormalReportData.OPE_GRAPH_TYPE.AppRisk1, logData, logOption, isSIW);
							break;
						case LogBaseData.APPLICATION.App2:
							calcGraphApp(reportGenType, NormalReportData.OPE_GRAPH_TYPE.App2, logData, logOption, isSIW);
							if (isRisk)
								calcGraphApp(reportGenType, NormalReportData.OPE_GRAPH_TYPE.AppRisk2, logData, logOption, isSIW);
							break;
						case LogBaseData.APPLICATION.App3:
							calcGraphApp(reportGenType, NormalReportData.OPE_GRAPH_TYPE.App3, logData, logOption, isSIW);
							if (isRisk)
								calcGraphApp(reportGenType, NormalReportData.OPE_GRAPH_TYPE.AppRisk3, logData, logOption, isSIW);
							break;
						case LogBaseData.APPLICATION.App4:
							calcGraphApp(reportGenType, NormalReportData.OPE_GRAPH_TYPE.App4, logData, logOption, isSIW);
							if (isRisk)
								calcGraphApp(reportGenType, NormalReportData.OPE_GRAPH_TYPE.AppRisk4, logData, logOption, isSIW);
							break;
						case LogBaseData.APPLICATION.App5:
							calcGraphApp(reportGenType, NormalReportData.OPE_GRAPH_TYPE.App5, logData, logOption, isSIW);
							if (isRisk)
								calcGraphApp(reportGenType, NormalReportData.OPE_GRAPH_TYPE.AppRisk5, logData, logOption, isSIW);
							break;
						case LogBaseData.APPLICATION.App6:
							calcGraphApp(reportGenType, NormalReportData.OPE_GRAPH_TYPE.App6, logData, logOption, isSIW);
							if (isRisk)
								calcGraphApp(reportGenType, NormalReportData.OPE_GRAPH_TYPE.AppRisk6, logData, logOption, isSIW);
							break;
						case LogBaseData.APPLICATION.App7:
							calcGraphApp(reportGenType, NormalReportData.OPE_GRAPH_TYPE.App7, logData, logOption, isSIW);
							if (isRisk)
								calcGraphApp(reportGenType, NormalReportData.OPE_GRAPH_TYPE.AppRisk7, logData, logOption, isSIW);
							break;
						case LogBaseData.APPLICATION.App8:
							calcGraphApp(reportGenType, NormalReportData.OPE_GRAPH_TYPE.App8, logData, logOption, isSIW);
							if (isRisk)
								calcGraphApp(reportGenType, NormalReportData.OPE_GRAPH_TYPE.AppRisk8, logData, logOption, isSIW);
							break;
					}
				}
			}

			// This has the same qualifying condition as the allowed block, for denied records. It
			// uses the SEC_GRAPH_TYPE overload, so counts go to the security table rather than the
			// normal table.
			if (logData.isDeny == true && 
                (logData.securityType == LogBaseData.SECURITY.AppControl ||  
                (logData.securityType == LogBaseData.SECURITY.Normal && firewallData.fwType == FstaffCommon.FW_TYPE.PaloAlto) ||
				(logData.securityType == LogBaseData.SECURITY.Normal && firewallData.fwType == FstaffCommon.FW_TYPE.SRX && logData.appName != string.Empty) ||
                (logData.securityType == LogBaseData.SECURITY.Normal && firewallData.fwType == FstaffCommon.FW_TYPE.IPCOM && logData.appName != string.Empty) ||
                (logData.securityType == LogBaseData.SECURITY.Normal && firewallData.fwType == FstaffCommon.FW_TYPE.FortiGate && logData.appName != string.Empty)))
			{
				var isRisk = ReportDataUtil.isAppRisk(firewallData,logData,logOption);

				calcGraphApp(reportGenType, SecurityReportData.SEC_GRAPH_TYPE.App, logData, logOption, isSIW);
				if (isRisk)
					calcGraphApp(reportGenType, SecurityReportData.SEC_GRAPH_TYPE.AppRisk, logData, logOption, isSIW);

				for (int i = 0; i < logData.appGroupList.Count; i++)
				{
					LogBaseData.APPLICATION app = logData.appGroupList[i];
					switch (app)
					{
						case LogBaseData.APPLICATION.App1:
							calcGraphApp(reportGenType, SecurityReportData.SEC_GRAPH_TYPE.App1, logData, logOption, isSIW);
							if (isRisk)
								calcGraphApp(reportGenType, SecurityReportData.SEC_GRAPH_TYPE.AppRisk1, logData, logOption, isSIW);
							break;
						case LogBaseData.APPLICATION.App2:
							calcGraphApp(reportGenType, SecurityReportData.SEC_GRAPH_TYPE.App2, logData, logOption, isSIW);
							if (isRisk)
								calcGraphApp(reportGenType, SecurityReportData.SEC_GRAPH_TYPE.AppRisk2, logData, logOption, isSIW);
							break;
						case LogBaseData.APPLICATION.App3:
							calcGraphApp(reportGenType, SecurityReportData.SEC_GRAPH_TYPE.App3, logData, logOption, isSIW);
							if (isRisk)
								calcGraphApp(reportGenType, SecurityReportData.SEC_GRAPH_TYPE.AppRisk3, logData, logOption, isSIW);
							break;
						case LogBaseData.APPLICATION.App4:
							calcGraphApp(reportGenType, SecurityReportData.SEC_GRAPH_TYPE.App4, logData, logOption, isSIW);
							if (isRisk)
								calcGraphApp(reportGenType, SecurityReportData.SEC_GRAPH_TYPE.AppRisk4, logData, logOption, isSIW);
							break;
						case LogBaseData.APPLICATION.App5:
							calcGraphApp(reportGenType, SecurityReportData.SEC_GRAPH_TYPE.App5, logData, logOption, isSIW);
							if (isRisk)
								calcGraphApp(reportGenType, SecurityReportData.SEC_GRAPH_TYPE.AppRisk5, logData, logOption, isSIW);
							break;
						case LogBaseData.APPLICATION.App6:
							calcGraphApp(reportGenType, SecurityReportData.SEC_GRAPH_TYPE.App6, logData, logOption, isSIW);
							if (isRisk)
								calcGraphApp(reportGenType, SecurityReportData.SEC_GRAPH_TYPE.AppRisk6, logData, logOption, isSIW);
							break;
						case LogBaseData.APPLICATION.App7:
							calcGraphApp(reportGenType, SecurityReportData.SEC_GRAPH_TYPE.App7, logData, logOption, isSIW);
							if (isRisk)
								calcGraphApp(reportGenType, SecurityReportData.SEC_GRAPH_TYPE.AppRisk7, logData, logOption, isSIW);
							break;
						case LogBaseData.APPLICATION.App8:
							calcGraphApp(reportGenType, SecurityReportData.SEC_GRAPH_TYPE.App8, logData, logOption, isSIW);
							if (isRisk)
								calcGraphApp(reportGenType, SecurityReportData.SEC_GRAPH_TYPE.AppRisk8, logData, logOption, isSIW);
							break;
					}
				}
			}

			// There is no isDeny test here, so allowed and denied qualifying records are both
			// counted into the appOcr table. The groups come from appOcrGroupList instead of
			// appGroupList.
			if (logData.securityType == LogBaseData.SECURITY.AppControl ||  
                (logData.securityType == LogBaseData.SECURITY.Normal && firewallData.fwType == FstaffCommon.FW_TYPE.PaloAlto) ||
				(logData.securityType == LogBaseData.SECURITY.Normal && firewallData.fwType == FstaffCommon.FW_TYPE.SRX && logData.appName != string.Empty) ||
                (logData.securityType == LogBaseData.SECURITY.Normal && firewallData.fwType == FstaffCommon.FW_TYPE.IPCOM && logData.appName != string.Empty) ||
                (logData.securityType == LogBaseData.SECURITY.Normal && firewallData.fwType == FstaffCommon.FW_TYPE.FortiGate && logData.appName != string.Empty))
			{
				var isRisk = ReportDataUtil.isAppRisk(firewallData,logData,logOption);

				calcGraphAppOcr(reportGenType, NormalReportData.OPE_GRAPH_TYPE.App, logData, logOption, isSIW);
				if (isRisk)
					calcGraphAppOcr(reportGenType, NormalReportData.OPE_GRAPH_TYPE.AppRisk, logData, logOption, isSIW);

				for (int i = 0; i < logData.appOcrGroupList.Count; i++)
				{
					LogBaseData.APPLICATION app = logData.appOcrGroupList[i];
					switch (app)
					{
						case LogBaseData.APPLICATION.App1:
							calcGraphAppOcr(reportGenType, NormalReportData.OPE_GRAPH_TYPE.App1, logData, logOption, isSIW);
							if (isRisk)
								calcGraphAppOcr(reportGenType, NormalReportData.OPE_GRAPH_TYPE.AppRisk1, logData, logOption, isSIW);
							break;
						case LogBaseData.APPLICATION.App2:
							calcGraphAppOcr(reportGenType, NormalReportData.OPE_GRAPH_TYPE.App2, logData, logOption, isSIW);
							if (isRisk)
								calcGraphAppOcr(reportGenType, NormalReportData.OPE_GRAPH_TYPE.AppRisk2, logData, logOption, isSIW);
							break;
						case LogBaseData.APPLICATION.App3:
							calcGraphAppOcr(reportGenType, NormalReportData.OPE_GRAPH_TYPE.App3, logData, logOption, isSIW);
							if (isRisk)
								calcGraphAppOcr(reportGenType, NormalReportData.OPE_GRAPH_TYPE.AppRisk3, logData, logOption, isSIW);
							break;
						case LogBaseData.APPLICATION.App4:
							calcGraphAppOcr(reportGenType, NormalReportData.OPE_GRAPH_TYPE.App4, logData, logOption, isSIW);
							if (isRisk)
								calcGraphAppOcr(reportGenType, NormalReportData.OPE_GRAPH_TYPE.AppRisk4, logData, logOption, isSIW);
							break;
						case LogBaseData.APPLICATION.App5:
							calcGraphAppOcr(reportGenType, NormalReportData.OPE_GRAPH_TYPE.App5, logData, logOption, isSIW);
							if (isRisk)
								calcGraphAppOcr(reportGenType, NormalReportData.OPE_GRAPH_TYPE.AppRisk5, logData, logOption, isSIW);
							break;
						case LogBaseData.APPLICATION.App6:
							calcGraphAppOcr(reportGenType, NormalReportData.OPE_GRAPH_TYPE.App6, logData, logOption, isSIW);
							if (isRisk)
								calcGraphAppOcr(reportGenType, NormalReportData.OPE_GRAPH_TYPE.AppRisk6, logData, logOption, isSIW);
							break;
						case LogBaseData.APPLICATION.App7:
							calcGraphAppOcr(reportGenType, NormalReportData.OPE_GRAPH_TYPE.App7, logData, logOption, isSIW);
							if (isRisk)
								calcGraphAppOcr(reportGenType, NormalReportData.OPE_GRAPH_TYPE.AppRisk7, logData, logOption, isSIW);
							break;
						case LogBaseData.APPLICATION.App8:
							calcGraphAppOcr(reportGenType, NormalReportData.OPE_GRAPH_TYPE.App8, logData, logOption, isSIW);
							if (isRisk)
								calcGraphAppOcr(reportGenType, NormalReportData.OPE_GRAPH_TYPE.AppRisk8, logData, logOption, isSIW);
							break;
					}
				}
			}
		}

		/// <summary>
		/// Counts a normal-side graph type for the record, first under its own direction and then
		/// under the from-direction when getFromDirection returns something other than None. This
		/// overload is called only from the allowed Normal branch of calcSummary. It therefore
		/// swaps in directionPure whenever the VPN option is off, with no securityType test.
		/// </summary>
		private void calcGraph(REPORT_GEN_TYPE reportGenType, NormalReportData.OPE_GRAPH_TYPE graphType, LogBaseData logData, LogAnalyzeOption logOption, Boolean isSIW)
		{
			LogBaseData.DIRECTION direction = logData.direction;

			if (!logOption.optionData.isVpn)
			{
				direction = logData.directionPure;
			}

			Boolean hasProtocolGraph = false;
			// Only All and Proto are mirrored into the traffic table, using the same key as the
			// normal table.
			if (graphType == NormalReportData.OPE_GRAPH_TYPE.All ||
				graphType == NormalReportData.OPE_GRAPH_TYPE.Proto)
			{
				hasProtocolGraph = true;
			}
			String protoKey = NormalReportData.getGraphKey(graphType, logOption, logData, isSIW, direction);
			graphDict[reportGenType].graphDataImplDict[GraphDataImpl.GRAPH_DATA_TYPE.normal].calcLocal(protoKey, logData);
			if (hasProtocolGraph)
			{
				graphDict[reportGenType].graphDataImplDict[GraphDataImpl.GRAPH_DATA_TYPE.traffic].calcLocal(protoKey, logData);
			}
			hasProtocolGraph = false;

			// When the record's direction has a from-direction, a second key is built and counted.
			// One record can therefore add up to two entries to the normal table and two to the
			// traffic table per call.
			LogBaseData.DIRECTION fromDirection = ReportDataUtil.getFromDirection(direction);
			if (fromDirection != LogBaseData.DIRECTION.None)
			{
				if (graphType == NormalReportData.OPE_GRAPH_TYPE.All ||
				graphType == NormalReportData.OPE_GRAPH_TYPE.Proto)
				{
					hasProtocolGraph = true;
				}
				protoKey = NormalReportData.getGraphKey(graphType, logOption, logData, isSIW, fromDirection);
				graphDict[reportGenType].graphDataImplDict[GraphDataImpl.GRAPH_DATA_TYPE.normal].calcLocal(protoKey, logData);
				if (hasProtocolGraph)
				{
					graphDict[reportGenType].graphDataImplDict[GraphDataImpl.GRAPH_DATA_TYPE.traffic].calcLocal(protoKey, logData);
				}
			}
		}

		/// <summary>
		/// Unlike calcGraph, the record's own direction is keyed only when it is DIRECTION.Other.
		/// Any other direction is counted solely through the value getFromDirectionForApp returns,
		/// and nothing is counted when that value is None.
		/// </summary>
		private void calcGraphApp(REPORT_GEN_TYPE reportGenType, NormalReportData.OPE_GRAPH_TYPE graphType, LogBaseData logData, LogAnalyzeOption logOption, Boolean isSIW)
		{
			LogBaseData.DIRECTION direction = logData.direction;

			if (logData.securityType == LogBaseData.SECURITY.Normal && !logOption.optionData.isVpn)
			{
				direction = logData.directionPure;
			}

			if (direction == LogBaseData.DIRECTION.Other)
			{
				String protoKey = NormalReportData.getGraphKey(graphType, logOption, logData, isSIW, direction);
				graphDict[reportGenType].graphDataImplDict[GraphDataImpl.GRAPH_DATA_TYPE.normal].calcLocal(protoKey, logData);
			}

			LogBaseData.DIRECTION fromDirection = ReportDataUtil.getFromDirectionForApp(direction);
			if (fromDirection != LogBaseData.DIRECTION.None)
			{
				String protoKey = NormalReportData.getGraphKey(graphType, logOption, logData, isSIW, fromDirection);
				graphDict[reportGenType].graphDataImplDict[GraphDataImpl.GRAPH_DATA_TYPE.normal].calcLocal(protoKey, logData);
			}
		}

		/// <summary>
		/// Counts a security graph type into the security table. directionPure replaces direction
		/// only for Normal records with the VPN option off, so Attack, Virus and other types keep
		/// their raw direction.
		/// </summary>
		private void calcGraph(REPORT_GEN_TYPE reportGenType, SecurityReportData.SEC_GRAPH_TYPE graphType, LogBaseData logData, LogAnalyzeOption logOption, Boolean isSIW)
		{
			LogBaseData.DIRECTION direction = logData.direction;

			if (logData.securityType == LogBaseData.SECURITY.Normal && !logOption.optionData.isVpn)
			{
				direction = logData.directionPure;
			}

			String protoKey;
			// These four types are keyed once with DIRECTION.All and return early. They never get
			// a from-direction entry or a traffic-table entry.
			if (graphType == SecurityReportData.SEC_GRAPH_TYPE.Spam || graphType == SecurityReportData.SEC_GRAPH_TYPE.Webfiltering || graphType == SecurityReportData.SEC_GRAPH_TYPE.WebfilteringPass || graphType == SecurityReportData.SEC_GRAPH_TYPE.ContentFiltering)
			{
				protoKey = SecurityReportData.getGraphKey(graphType, logOption, logData, isSIW, LogBaseData.DIRECTION.All);
				graphDict[reportGenType].graphDataImplDict[GraphDataImpl.GRAPH_DATA_TYPE.security].calcLocal(protoKey, logData);
				return;
			}
			else
			{
				protoKey = SecurityReportData.getGraphKey(graphType, logOption, logData, isSIW, direction);
				graphDict[reportGenType].graphDataImplDict[GraphDataImpl.GRAPH_DATA_TYPE.security].calcLocal(protoKey, logData);

				// The from-direction here is derived from the local direction, which may have
				// been replaced by directionPure.
				LogBaseData.DIRECTION structDirection = ReportDataUtil.getFromDirection(direction);
				if (structDirection != LogBaseData.DIRECTION.None)
				{
					protoKey = SecurityReportData.getGraphKey(graphType, logOption, logData, isSIW, structDirection);
					graphDict[reportGenType].graphDataImplDict[GraphDataImpl.GRAPH_DATA_TYPE.security].calcLocal(protoKey, logData);
				}
			}

			// Denied totals are mirrored into the traffic table. Their keys are built with
			// NormalReportData.getGraphKey and All or Proto, the same builder and graph types that
			// the allowed path in the other calcGraph overload uses for that table.
			if ((graphType == SecurityReportData.SEC_GRAPH_TYPE.DenyCon) || (graphType == SecurityReportData.SEC_GRAPH_TYPE.DenyProto))
			{
				NormalReportData.OPE_GRAPH_TYPE alltrafficType = NormalReportData.OPE_GRAPH_TYPE.All;
				if (graphType == SecurityReportData.SEC_GRAPH_TYPE.DenyProto)
				{
					alltrafficType = NormalReportData.OPE_GRAPH_TYPE.Proto;
				}

				protoKey = NormalReportData.getGraphKey(alltrafficType, logOption, logData, isSIW, direction);
				graphDict[reportGenType].graphDataImplDict[GraphDataImpl.GRAPH_DATA_TYPE.traffic].calcLocal(protoKey, logData);
				LogBaseData.DIRECTION structDirection = ReportDataUtil.getFromDirection(direction);
				if (structDirection != LogBaseData.DIRECTION.None)
				{
					protoKey = NormalReportData.getGraphKey(alltrafficType, logOption, logData, isSIW, structDirection);
					graphDict[reportGenType].graphDataImplDict[GraphDataImpl.GRAPH_DATA_TYPE.traffic].calcLocal(protoKey, logData);
				}
			}
		}

		/// <summary>
		/// This follows the same direction rules as the NormalReportData overload of calcGraphApp:
		/// the own direction is keyed only for DIRECTION.Other, plus the app from-direction. It
		/// writes to the security table and is used for denied application records.
		/// </summary>
		private void calcGraphApp(REPORT_GEN_TYPE reportGenType, SecurityReportData.SEC_GRAPH_TYPE graphType, LogBaseData logData, LogAnalyzeOption logOption, Boolean isSIW)
		{
			LogBaseData.DIRECTION direction = logData.direction;

			if (logData.securityType == LogBaseData.SECURITY.Normal && !logOption.optionData.isVpn)
			{
				direction = logData.directionPure;
			}

			if (direction == LogBaseData.DIRECTION.Other)
			{
				String protoKey = SecurityReportData.getGraphKey(graphType, logOption, logData, isSIW, direction);
				graphDict[reportGenType].graphDataImplDict[GraphDataImpl.GRAPH_DATA_TYPE.security].calcLocal(protoKey, logData);
			}

			LogBaseData.DIRECTION fromDirection = ReportDataUtil.getFromDirectionForApp(direction);
			if (fromDirection != LogBaseData.DIRECTION.None)
			{
				String protoKey = SecurityReportData.getGraphKey(graphType, logOption, logData, isSIW, fromDirection);
				graphDict[reportGenType].graphDataImplDict[GraphDataImpl.GRAPH_DATA_TYPE.security].calcLocal(protoKey, logData);
			}
		}

		/// <summary>
		/// This follows the same direction rules as calcGraphApp, but writes to the appOcr table.
		/// It is fed from appOcrGroupList for both allowed and denied records.
		/// </summary>
		private void calcGraphAppOcr(REPORT_GEN_TYPE reportGenType, NormalReportData.OPE_GRAPH_TYPE graphType, LogBaseData logData, LogAnalyzeOption logOption, Boolean isSIW)
		{
			LogBaseData.DIRECTION direction = logData.direction;

			if (logData.securityType == LogBaseData.SECURITY.Normal && !logOption.optionData.isVpn)
			{
				direction = logData.directionPure;
			}

			if (direction == LogBaseData.DIRECTION.Other)
			{
				String protoKey = NormalReportData.getGraphKey(graphType, logOption, logData, isSIW, direction);
				graphDict[reportGenType].graphDataImplDict[GraphDataImpl.GRAPH_DATA_TYPE.appOcr].calcLocal(protoKey, logData);
			}

			LogBaseData.DIRECTION fromDirection = ReportDataUtil.getFromDirectionForApp(direction);
			if (fromDirection != LogBaseData.DIRECTION.None)
			{
				String protoKey = NormalReportData.getGraphKey(graphType, logOption, logData, isSIW, fromDirection);
				graphDict[reportGenType].graphDataImplDict[GraphDataImpl.GRAPH_DATA_TYPE.appOcr].calcLocal(protoKey, logData);
			}
		}

		/// <summary>
		/// Serialises every table of every report into lines. Reports come in enum order, and each
		/// report has four sections in the order nor, sec, tra, ocr. Each section is wrapped in
		/// start and end markers, even when the section is empty. With all tables empty, the list
		/// still holds 48 marker lines: 6 reports × 4 sections × 2 markers.
		/// </summary>
		public List<String> getGraphList()
		{
			char dataTypeToken = '\t';
			List<string> ret = new List<string>();

			String reportGen = string.Empty;
			foreach (REPORT_GEN_TYPE reportGenType in Enum.GetValues(typeof(REPORT_GEN_TYPE)))
			{
				// The default report's markers carry no suffix, so its sections read like
				// Graph_nor_start and Graph_nor_end.
				if (reportGenType == REPORT_GEN_TYPE.DefaultReport)
                {
                    reportGen = string.Empty;
                }
				else
				{
                    // Each filter report gets its enum name as a suffix, for example FilterReport3
                    // gives Graph_nor_start_FilterReport3.
                    reportGen = "_" + Enum.GetName(typeof(REPORT_GEN_TYPE), reportGenType);
				}

				//normal
				ret.Add("Graph_nor_start" + reportGen);
				// Lines follow the Dictionary's enumeration order. For a key "a|b|c" with count 5
				// and band 1200, the line is a, b, c, 5 and 1200 joined by tabs.
				foreach (KeyValuePair<string, CountBandData> pair in graphDict[reportGenType].graphDataImplDict[GraphDataImpl.GRAPH_DATA_TYPE.normal].dict)
				{
					//add tab
					var keys = pair.Key.Split('|');
					ret.Add(keys[0] + dataTypeToken
						+ keys[1] + dataTypeToken
						+ keys[2] + dataTypeToken
						+ pair.Value.count + dataTypeToken
						+ pair.Value.band);
				}
				ret.Add("Graph_nor_end" + reportGen);

				//security
				ret.Add("Graph_sec_start" + reportGen);
				// This uses the same line format as the normal section, reading the security table
				// filled by the SEC_GRAPH_TYPE helpers.
				foreach (KeyValuePair<string, CountBandData> pair in graphDict[reportGenType].graphDataImplDict[GraphDataImpl.GRAPH_DATA_TYPE.security].dict)
				{
					//add tab
					var keys = pair.Key.Split('|');
					ret.Add(keys[0] + dataTypeToken
						+ keys[1] + dataTypeToken
						+ keys[2] + dataTypeToken
						+ pair.Value.count + dataTypeToken
						+ pair.Value.band);
				}
				ret.Add("Graph_sec_end" + reportGen);

				//traffic
				ret.Add("Graph_tra_start" + reportGen);
				// The traffic table holds the allowed All and Proto counts and the denied DenyCon
				// and DenyProto mirrors, written in the same tab-separated format.
				foreach (KeyValuePair<string, CountBandData> pair in graphDict[reportGenType].graphDataImplDict[GraphDataImpl.GRAPH_DATA_TYPE.traffic].dict)
				{
					//add tab
					var keys = pair.Key.Split('|');
					ret.Add(keys[0] + dataTypeToken
						+ keys[1] + dataTypeToken
						+ keys[2] + dataTypeToken
						+ pair.Value.count + dataTypeToken
						+ pair.Value.band);
				}
				ret.Add("Graph_tra_end" + reportGen);

				//AppOcr
				ret.Add("Graph_ocr_start" + reportGen);
				// The appOcr table is filled only by calcGraphAppOcr and is written in the same
				// format as the other sections.
				foreach (KeyValuePair<string, CountBandData> pair in graphDict[reportGenType].graphDataImplDict[GraphDataImpl.GRAPH_DATA_TYPE.appOcr].dict)
				{
					//add tab
					var keys = pair.Key.Split('|');
					ret.Add(keys[0] + dataTypeToken
						+ keys[1] + dataTypeToken
						+ keys[2] + dataTypeToken
						+ pair.Value.count + dataTypeToken
						+ pair.Value.band);
				}
				ret.Add("Graph_ocr_end" + reportGen);

			}

			return ret;
		}
		
	}
}

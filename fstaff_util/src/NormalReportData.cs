/*
 * Accumulates per-log counts and bandwidth for one firewall report run and writes the totals as
 * tab-separated intermediate files. A caller builds the object from the prepared analysis data,
 * calls init to seed zero summary rows, passes each parsed log to calcSummary, then calls
 * writeSummary with a target folder. calcSummary drops filtered and non-normal logs, adds the log
 * to summaryDict, to graphDict and the line graph through calcGraph, and to the protocol-group,
 * protocol and rule calculators when the matching report item is enabled or the direction tables
 * accept the log's direction. Traffic logs take a path that uses only the overall group; other
 * logs must also not be denied and are split by protocol group as well. writeSummary then writes
 * each accumulator to its own file in the folder.
 */
namespace SytaZo.FIREWALLstaff.fstaff_util
{
	using System;

	using System.IO;

	using System.Text;


	using System.Collections.Generic;

	/// <summary>
	/// One instance holds every tally for a run; its dictionaries and calculators are changed
	/// without locking, so calls on one instance must not overlap.
	/// </summary>
	public class NormalReportData
	{
		/// <summary>
		/// When true, calcSummary returns before any tally for a log that ReportDataUtil.isValid
		/// rejects against repFilterData; the constructor starts it false with no filter.
		/// </summary>
		public bool isReportFilter { get; set; }
		public RepFilterData repFilterData { get; set; }

		private OptionData optionData;
		/// <summary>
		/// Supplies the direction tables (dirData) read on every calcSummary call, as well as the
		/// prepared sets the calculators below were built from.
		/// </summary>
		private PreAnalyzeData preAnalyzeData;
		/// <summary>
		/// Each value's count grows by the log's times and its band by the log's band; init seeds
		/// zero entries and calcSummaryLocalForSummaryReport adds any other key on first use.
		/// </summary>
		public Dictionary<string, CountBandData> summaryDict { get; set; } // key = reportType
		/// <summary>
		/// Keys are built by getGraphKey as "&lt;type&gt;|&lt;direction as int&gt;|&lt;time
		/// key&gt;", and writeSummary splits them back on '|' into three columns.
		/// </summary>
		public Dictionary<string, CountBandData> graphDict { get; set; } // key = reportType + time
		/// <summary>
		/// Each protocol-group calculator wraps that group's source-to-destination and
		/// destination-to-source sets from the prepared data; the normal-log switch in calcSummary
		/// picks the one matching each entry of protocolGroupList.
		/// </summary>
		public CalcImplPrtGrp prgWeb { get; set; }// Web
		public CalcImplPrtGrp prgFtp { get; set; }// FTP
		public CalcImplPrtGrp prgMail { get; set; }// Mail
		public CalcImplPrtGrp prgTel { get; set; }// Tel
		/// <summary>
		/// Wraps the traffic sets or the normal sets depending on the constructor's isTraffic, and
		/// is fed by both paths of calcSummary.
		/// </summary>
		public CalcImplPrtGrp prgAll { get; set; }// All
		public CalcImplPrtGrp prgCon1 { get; set; }// User1
		public CalcImplPrtGrp prgCon2 { get; set; }// User2
		public CalcImplPrtGrp prgCon3 { get; set; }// User3
		public CalcImplPrtGrp prgCon4 { get; set; }// User4
		public CalcImplPrtGrp prgCon5 { get; set; }// User5
		public CalcImplPrtGrp prgCon6 { get; set; }// User6
		/// <summary>
		/// Keyed by the log's protocol string, it wraps four prepared sets (protocol to source,
		/// source to protocol, protocol to destination, destination to protocol), chosen by
		/// isTraffic in the same way as prgAll.
		/// </summary>
		public CalcImplKeySrcDst proto { get; set; }
		/// <summary>
		/// Built with no prepared data, unlike the other calculators; both calcAll and calc feed
		/// it.
		/// </summary>
		public CalcImplRule rule { get; set; }
		/// <summary>
		/// Fed only through calcGraph and written by writeSummary in traffic or normal form.
		/// </summary>
		public CalcImplLineGraph lineGraph { get; set; }

		// calculated file

		public const String file_normal_summary = "normal_summary.txt";
		/// <summary>
		/// These are the names writeSummary gives the files it creates under the folder it is
		/// given, replacing any earlier copy.
		/// </summary>
		public const String file_normal_graph = "normal_graph.txt";
		public const String file_normal_line_graph = "normal_line_graph.txt";
		public const String file_normal_protocolGroup = "normal_protocolGroup.txt";
		public const String file_normal_protocol = "normal_protocol.txt";
		public const String file_normal_rule = "normal_rule.txt";
		public const String file_normal_app = "normal_app.txt";
		public const String file_normal_appRisk = "normal_appRisk.txt";

		/**
		 * コンストラクタ
		 */
		public NormalReportData(OptionData optionData, PreAnalyzeData pre, bool isTraffic)
		{
			// isTraffic must match the logOption.isTraffic later passed to calcSummary, because it
			// decides whether prgAll and proto wrap the traffic or the normal prepared sets that
			// path feeds.
			this.optionData = optionData;
			this.preAnalyzeData = pre;
			this.isReportFilter = false;
			this.repFilterData = null;
			this.summaryDict = new Dictionary<string, CountBandData>();
			this.graphDict = new Dictionary<string, CountBandData>();
			this.prgWeb = new CalcImplPrtGrp(pre.norWebSrcDst, pre.norWebDstSrc);
			this.prgFtp = new CalcImplPrtGrp(pre.norFtpSrcDst, pre.norFtpDstSrc);
			this.prgMail = new CalcImplPrtGrp(pre.norMailSrcDst, pre.norMailDstSrc);
			this.prgTel = new CalcImplPrtGrp(pre.norTelSrcDst, pre.norTelDstSrc);
			if (isTraffic)
			{
				this.prgAll = new CalcImplPrtGrp(pre.traAllSrcDst, pre.traAllDstSrc);
			}
			else
			{
				this.prgAll = new CalcImplPrtGrp(pre.norAllSrcDst, pre.norAllDstSrc);
			}
			this.prgCon1 = new CalcImplPrtGrp(pre.norCon1SrcDst, pre.norCon1DstSrc);
			this.prgCon2 = new CalcImplPrtGrp(pre.norCon2SrcDst, pre.norCon2DstSrc);
			this.prgCon3 = new CalcImplPrtGrp(pre.norCon3SrcDst, pre.norCon3DstSrc);
			this.prgCon4 = new CalcImplPrtGrp(pre.norCon4SrcDst, pre.norCon4DstSrc);
			this.prgCon5 = new CalcImplPrtGrp(pre.norCon5SrcDst, pre.norCon5DstSrc);
			this.prgCon6 = new CalcImplPrtGrp(pre.norCon6SrcDst, pre.norCon6DstSrc);
			if (isTraffic)
			{
				this.proto = new CalcImplKeySrcDst(pre.traProtoSrc, pre.traSrcProto, pre.traProtoDst, pre.traDstProto);
			}
			else
			{
				this.proto = new CalcImplKeySrcDst(pre.norProtoSrc, pre.norSrcProto, pre.norProtoDst, pre.norDstProto);
			}
			this.rule = new CalcImplRule();
			this.lineGraph = new CalcImplLineGraph(pre);
		}

		/**
		 * 初期化
		 */
		public void init(FirewallData firewallData)
		{
			// summaryDictの初期化
			foreach (ReportDataUtil.OPE_REPORT_TYPE_SUMMARY e in Enum.GetValues(typeof(ReportDataUtil.OPE_REPORT_TYPE_SUMMARY)))
			{
				// Every summary enum name becomes a key with zero count and band, so the summary
				// file lists each type even when no log hit it; a key already present is left
				// alone, so calling init again keeps totals already gathered.
				string key = Enum.GetName(typeof(ReportDataUtil.OPE_REPORT_TYPE_SUMMARY), e);
				if (!this.summaryDict.ContainsKey(key))
				{
					CountBandData countBandData = new CountBandData(0, 0);
					this.summaryDict.Add(key, countBandData);
				}
			}
		}

		// -- calc

		/**
		 * 加工＆集計 > 集計.
		 */
		public void calcSummary(LogAnalyzeOption logOption, LogBaseData logData, FirewallData firewallData, OptionData optionData)
		{
			// Traffic
			if (logOption.isTraffic)
			{
				// # filter
				if (isReportFilter && !ReportDataUtil.isValid(repFilterData, logData))
				{
					// A rejected log touches no dictionary or calculator.
					return;
				}

				// Traffic path: only the security type is checked, so denied logs are tallied too;
				// the log goes into the overall summary key for its direction, then into the All,
				// Proto and Rule graphs, each step paired with its calculator.
				CalcDirData dr = this.preAnalyzeData.dirData;

				// # security
				if (logData.securityType == LogBaseData.SECURITY.Normal)
				{
					// 上部テーブル出力項目のように、出力フラグ無し。
					calcSummaryLocalForSummaryReport(ReportDataUtil.getNormalSumKeyStr(CalcDirData.TYPE.TRA_ALL, logData.direction), logData);

					// calcSummary TrafficSummary-All -> 流量搭載計算で使用。
					// figure
					calcGraph(OPE_GRAPH_TYPE.All, logData, logOption, optionData);

					// protocolGroup
					CalcImplPrtGrp calcTraPrtGrpAll = prgAll;
					// The calculator runs when the report item for this type and direction is
					// enabled, or when CalcDirData.isAddDir accepts the log's direction for the
					// traffic-all direction table; otherwise only the summary and graph were
					// updated.
					ReportStateData infoTraPrtGrpAll = CalcDirData.getData(CalcDirData.TYPE.TRA_ALL, logData.direction, firewallData);
					Dictionary<LogBaseData.DIRECTION, LogBaseData.DIRECTION> calcDirHashTraPrtGrpAll = dr.traAllDict;
					if (infoTraPrtGrpAll.isValid || CalcDirData.isAddDir(calcDirHashTraPrtGrpAll, logData.direction))
					{
						// The source and destination flags are ORed with their chart flags, so
						// those tallies are kept whenever either the table or the chart needs
						// them.
						calcTraPrtGrpAll.calc(logData, optionData,
							calcDirHashTraPrtGrpAll,
							(firewallData.ucReportItemTrafficData.cbAlwCon_Src || firewallData.ucReportItemTrafficData.cbAlwCon_ChartSrc),
							firewallData.ucReportItemTrafficData.cbAlwCon_SrcDst,
							(firewallData.ucReportItemTrafficData.cbAlwCon_Dst || firewallData.ucReportItemTrafficData.cbAlwCon_ChartDst),
							firewallData.ucReportItemTrafficData.cbAlwCon_DstSrc,
							firewallData.ucReportItemTrafficData.cbAlwCon_Cnt,
							firewallData.ucReportItemTrafficData.cbAlwCon_Bnd);
					}

					// proto
					// protocol
					calcGraph(OPE_GRAPH_TYPE.Proto, logData, logOption, optionData);
					// Same gating for the protocol calculator, which is keyed by logData.protocol
					// and receives seven flags from the traffic protocol items.
					CalcImplKeySrcDst calcTraPrtPro = proto;
					ReportStateData infoTraPrtPro = CalcDirData.getData(CalcDirData.TYPE.TRA_PROTO, logData.direction, firewallData);
					Dictionary<LogBaseData.DIRECTION, LogBaseData.DIRECTION> calcDirHashTraPrtPro = dr.traProtoDict;
					if (infoTraPrtPro.isValid || CalcDirData.isAddDir(calcDirHashTraPrtPro, logData.direction))
					{
						calcTraPrtPro.calc(logData.protocol, logData, optionData,
							calcDirHashTraPrtPro,
							(firewallData.ucReportItemTrafficData.cbAlwPrt_Prt || firewallData.ucReportItemTrafficData.cbAlwPrt_ChartPrt),
							firewallData.ucReportItemTrafficData.cbAlwPrt_PrtSrc,
							firewallData.ucReportItemTrafficData.cbAlwPrt_SrcPrt,
							firewallData.ucReportItemTrafficData.cbAlwPrt_PrtDst,
							firewallData.ucReportItemTrafficData.cbAlwPrt_DstPrt,
							firewallData.ucReportItemTrafficData.cbAlwPrt_Cnt,
							firewallData.ucReportItemTrafficData.cbAlwPrt_Bnd);
					}
					// pass
					if (firewallData.ucReportItemData.getReportStateData(
						FstaffGui.REPORT_TITLE_OMIT.TR_RuleAll).isValid)
					{
						// Runs whenever the overall-rule report item is valid, without the
						// direction check used by the rule step below.
						rule.calcAll(logData, optionData);
					}

					// rule
					calcGraph(OPE_GRAPH_TYPE.Rule, logData, logOption, optionData);
					// The rule calculator gets three flags from the traffic rule items plus a
					// fixed true, which the normal path passes as well.
					CalcImplRule calcTraRule = rule;
					ReportStateData infoTraRule = CalcDirData.getData(CalcDirData.TYPE.TRA_RULE, logData.direction, firewallData);
					Dictionary<LogBaseData.DIRECTION, LogBaseData.DIRECTION> calcDirTraRule = dr.traRuleDict;
					if (infoTraRule.isValid || CalcDirData.isAddDir(calcDirTraRule, logData.direction))
					{
						calcTraRule.calc(logData, optionData,
							calcDirTraRule,
							(firewallData.ucReportItemTrafficData.cbAlwRule_Rule || firewallData.ucReportItemTrafficData.cbAlwRule_ChartRule),
							firewallData.ucReportItemTrafficData.cbAlwRule_RuleSrc,
							firewallData.ucReportItemTrafficData.cbAlwRule_RuleDst,
							true);
					}
				}
			}
			// Normal
			else
			{
				// # filter
				if (isReportFilter && !ReportDataUtil.isValid(repFilterData, logData))
				{
					return;
				}
				// Normal path: besides Normal security the log must not be denied; the six group
				// flags are read once per log because every case below passes the same set.
				CalcDirData dr = this.preAnalyzeData.dirData;

				// # security
				if (logData.securityType == LogBaseData.SECURITY.Normal && !logData.isDeny)
				{
					bool cbPPPrgS = (firewallData.ucReportItemNormalData.cbPrg_Src || firewallData.ucReportItemNormalData.cbPrg_ChartSrc);
					bool cbPPPrgD = (firewallData.ucReportItemNormalData.cbPrg_Dst || firewallData.ucReportItemNormalData.cbPrg_ChartDst);
					bool cbPPSrcDst = firewallData.ucReportItemNormalData.cbPrg_SrcDst;
					bool cbPPDstSrc = firewallData.ucReportItemNormalData.cbPrg_DstSrc;
					bool cbPPCnt = firewallData.ucReportItemNormalData.cbPrg_Cnt;
					bool cbPPBnd = firewallData.ucReportItemNormalData.cbPrg_Bnd;

					// A log may name several groups and is tallied once per matching entry, so a
					// repeated entry counts twice; entries with no case are skipped, and an empty
					// list leaves only the All, Proto and Rule steps. Example: [Web, Mail] adds
					// times and band to the Web and Mail summary keys, then once more to the All
					// key after the loop.
					for (int i = 0; i < logData.protocolGroupList.Count; i++)
					{
						switch (logData.protocolGroupList[i])
						{
							// 集計.
							case LogBaseData.PROTOCOL.Web:
								// Each case follows the same three steps: its summary key for the
								// direction, its graph type, then its calculator gated by the
								// report item or its direction table.
								calcSummaryLocalForSummaryReport(ReportDataUtil.getNormalSumKeyStr(CalcDirData.TYPE.NOR_WEB, logData.direction), logData);
								// figure
								calcGraph(OPE_GRAPH_TYPE.Web, logData, logOption, optionData);

								CalcImplPrtGrp calcNorPrtGrpWeb = prgWeb;
								ReportStateData infoNorPrtGrpWeb = CalcDirData.getData(CalcDirData.TYPE.NOR_WEB, logData.direction, firewallData);
								Dictionary<LogBaseData.DIRECTION, LogBaseData.DIRECTION> calcDirHashNorPrtGrpWeb = dr.norWebDict;
								if (infoNorPrtGrpWeb.isValid || CalcDirData.isAddDir(calcDirHashNorPrtGrpWeb, logData.direction))
								{
									calcNorPrtGrpWeb.calc(logData, optionData,
										calcDirHashNorPrtGrpWeb,
										cbPPPrgS, cbPPSrcDst, cbPPPrgD, cbPPDstSrc, cbPPCnt, cbPPBnd);
								}
								break;
							// 集計.
							case LogBaseData.PROTOCOL.FTP:
								calcSummaryLocalForSummaryReport(ReportDataUtil.getNormalSumKeyStr(CalcDirData.TYPE.NOR_FTP, logData.direction), logData);
								// figure
								calcGraph(OPE_GRAPH_TYPE.Ftp, logData, logOption, optionData);
								CalcImplPrtGrp calcNorPrtGrpFtp = prgFtp;
								ReportStateData infoNorPrtGrpFtp = CalcDirData.getData(CalcDirData.TYPE.NOR_FTP, logData.direction, firewallData);
								Dictionary<LogBaseData.DIRECTION, LogBaseData.DIRECTION> calcDirHashNorPrtGrpFtp = dr.norFtpDict;
								if (infoNorPrtGrpFtp.isValid || CalcDirData.isAddDir(calcDirHashNorPrtGrpFtp, logData.direction))
								{
									calcNorPrtGrpFtp.calc(logData, optionData,
										calcDirHashNorPrtGrpFtp,
										cbPPPrgS, cbPPSrcDst, cbPPPrgD, cbPPDstSrc, cbPPCnt, cbPPBnd);
								}
								break;
							// 集計.
							case LogBaseData.PROTOCOL.Mail:
								calcSummaryLocalForSummaryReport(ReportDataUtil.getNormalSumKeyStr(CalcDirData.TYPE.NOR_MAIL, logData.direction), logData);
								// figure
								calcGraph(OPE_GRAPH_TYPE.Mail, logData, logOption, optionData);
								CalcImplPrtGrp calcNorPrtGrpMail = prgMail;
								ReportStateData infoNorPrtGrpMail = CalcDirData.getData(CalcDirData.TYPE.NOR_MAIL, logData.direction, firewallData);
								Dictionary<LogBaseData.DIRECTION, LogBaseData.DIRECTION> calcDirHashNorPrtGrpMail = dr.norMailDict;
								if (infoNorPrtGrpMail.isValid || CalcDirData.isAddDir(calcDirHashNorPrtGrpMail, logData.direction))
								{
									calcNorPrtGrpMail.calc(logData, optionData,
										calcDirHashNorPrtGrpMail,
										cbPPPrgS, cbPPSrcDst, cbPPPrgD, cbPPDstSrc, cbPPCnt, cbPPBnd);
								}
								break;
							// 集計.
							case LogBaseData.PROTOCOL.Telnet:
								calcSummaryLocalForSummaryReport(ReportDataUtil.getNormalSumKeyStr(CalcDirData.TYPE.NOR_TEL, logData.direction), logData);
								// figure
								calcGraph(OPE_GRAPH_TYPE.Telnet, logData, logOption, optionData);
								CalcImplPrtGrp calcNorPrtGrpTel = prgTel;
								ReportStateData infoNorPrtGrpTel = CalcDirData.getData(CalcDirData.TYPE.NOR_TEL, logData.direction, firewallData);
								Dictionary<LogBaseData.DIRECTION, LogBaseData.DIRECTION> calcDirHashNorPrtGrpTel = dr.norTelDict;
								if (infoNorPrtGrpTel.isValid || CalcDirData.isAddDir(calcDirHashNorPrtGrpTel, logData.direction))
								{
									calcNorPrtGrpTel.calc(logData, optionData,
										calcDirHashNorPrtGrpTel,
										cbPPPrgS, cbPPSrcDst, cbPPPrgD, cbPPDstSrc, cbPPCnt, cbPPBnd);
								}
								break;
							// 集計.
							case LogBaseData.PROTOCOL.Con1:
								calcSummaryLocalForSummaryReport(ReportDataUtil.getNormalSumKeyStr(CalcDirData.TYPE.NOR_CON1, logData.direction), logData);
								// figure
								calcGraph(OPE_GRAPH_TYPE.Con1, logData, logOption, optionData);
								CalcImplPrtGrp calcNorPrtGrpCon1 = prgCon1;
								ReportStateData infoNorPrtGrpCon1 = CalcDirData.getData(CalcDirData.TYPE.NOR_CON1, logData.direction, firewallData);
								Dictionary<LogBaseData.DIRECTION, LogBaseData.DIRECTION> calcDirHashNorPrtGrpCon1 = dr.norCon1Dict;
								if (infoNorPrtGrpCon1.isValid || CalcDirData.isAddDir(calcDirHashNorPrtGrpCon1, logData.direction))
								{
									calcNorPrtGrpCon1.calc(logData, optionData,
										calcDirHashNorPrtGrpCon1,
										cbPPPrgS, cbPPSrcDst, cbPPPrgD, cbPPDstSrc, cbPPCnt, cbPPBnd);
								}
								break;
							// 集計.
							case LogBaseData.PROTOCOL.Con2:
								calcSummaryLocalForSummaryReport(ReportDataUtil.getNormalSumKeyStr(CalcDirData.TYPE.NOR_CON2, logData.direction), logData);
								// figure
								calcGraph(OPE_GRAPH_TYPE.Con2, logData, logOption, optionData);
								CalcImplPrtGrp calcNorPrtGrpCon2 = prgCon2;
								ReportStateData infoNorPrtGrpCon2 = CalcDirData.getData(CalcDirData.TYPE.NOR_CON2, logData.direction, firewallData);
								Dictionary<LogBaseData.DIRECTION, LogBaseData.DIRECTION> calcDirHashNorPrtGrpCon2 = dr.norCon2Dict;
								if (infoNorPrtGrpCon2.isValid || CalcDirData.isAddDir(calcDirHashNorPrtGrpCon2, logData.direction))
								{
									calcNorPrtGrpCon2.calc(logData, optionData,
										calcDirHashNorPrtGrpCon2,
										cbPPPrgS, cbPPSrcDst, cbPPPrgD, cbPPDstSrc, cbPPCnt, cbPPBnd);
								}
								break;
							// 集計.
							case LogBaseData.PROTOCOL.Con3:
								calcSummaryLocalForSummaryReport(ReportDataUtil.getNormalSumKeyStr(CalcDirData.TYPE.NOR_CON3, logData.direction), logData);
								// figure
								calcGraph(OPE_GRAPH_TYPE.Con3, logData, logOption, optionData);
								CalcImplPrtGrp calcNorPrtGrpCon3 = prgCon3;
								ReportStateData infoNorPrtGrpCon3 = CalcDirData.getData(CalcDirData.TYPE.NOR_CON3, logData.direction, firewallData);
								Dictionary<LogBaseData.DIRECTION, LogBaseData.DIRECTION> calcDirHashNorPrtGrpCon3 = dr.norCon3Dict;
								if (infoNorPrtGrpCon3.isValid || CalcDirData.isAddDir(calcDirHashNorPrtGrpCon3, logData.direction))
								{
									calcNorPrtGrpCon3.calc(logData, optionData,
										calcDirHashNorPrtGrpCon3,
										cbPPPrgS, cbPPSrcDst, cbPPPrgD, cbPPDstSrc, cbPPCnt, cbPPBnd);
								}
								break;
							// 集計.
							case LogBaseData.PROTOCOL.Con4:
								calcSummaryLocalForSummaryReport(ReportDataUtil.getNormalSumKeyStr(CalcDirData.TYPE.NOR_CON4, logData.direction), logData);
								// figure
								calcGraph(OPE_GRAPH_TYPE.Con4, logData, logOption, optionData);
								CalcImplPrtGrp calcNorPrtGrpCon4 = prgCon4;
								ReportStateData infoNorPrtGrpCon4 = CalcDirData.getData(CalcDirData.TYPE.NOR_CON4, logData.direction, firewallData);
								Dictionary<LogBaseData.DIRECTION, LogBaseData.DIRECTION> calcDirHashNorPrtGrpCon4 = dr.norCon4Dict;
								if (infoNorPrtGrpCon4.isValid || CalcDirData.isAddDir(calcDirHashNorPrtGrpCon4, logData.direction))
								{
									calcNorPrtGrpCon4.calc(logData, optionData,
										calcDirHashNorPrtGrpCon4,
										cbPPPrgS, cbPPSrcDst, cbPPPrgD, cbPPDstSrc, cbPPCnt, cbPPBnd);
								}
								break;
							// 集計.
							case LogBaseData.PROTOCOL.Con5:
								calcSummaryLocalForSummaryReport(ReportDataUtil.getNormalSumKeyStr(CalcDirData.TYPE.NOR_CON5, logData.direction), logData);
								// figure
								calcGraph(OPE_GRAPH_TYPE.Con5, logData, logOption, optionData);
								CalcImplPrtGrp calcNorPrtGrpCon5 = prgCon5;
								ReportStateData infoNorPrtGrpCon5 = CalcDirData.getData(CalcDirData.TYPE.NOR_CON5, logData.direction, firewallData);
								Dictionary<LogBaseData.DIRECTION, LogBaseData.DIRECTION> calcDirHashNorPrtGrpCon5 = dr.norCon5Dict;
								if (infoNorPrtGrpCon5.isValid || CalcDirData.isAddDir(calcDirHashNorPrtGrpCon5, logData.direction))
								{
									calcNorPrtGrpCon5.calc(logData, optionData,
										calcDirHashNorPrtGrpCon5,
										cbPPPrgS, cbPPSrcDst, cbPPPrgD, cbPPDstSrc, cbPPCnt, cbPPBnd);
								}
								break;
							// 集計.
							case LogBaseData.PROTOCOL.Con6:
								calcSummaryLocalForSummaryReport(ReportDataUtil.getNormalSumKeyStr(CalcDirData.TYPE.NOR_CON6, logData.direction), logData);
								// figure
								calcGraph(OPE_GRAPH_TYPE.Con6, logData, logOption, optionData);
								CalcImplPrtGrp calcNorPrtGrpCon6 = prgCon6;
								ReportStateData infoNorPrtGrpCon6 = CalcDirData.getData(CalcDirData.TYPE.NOR_CON6, logData.direction, firewallData);
								Dictionary<LogBaseData.DIRECTION, LogBaseData.DIRECTION> calcDirHashNorPrtGrpCon6 = dr.norCon6Dict;
								if (infoNorPrtGrpCon6.isValid || CalcDirData.isAddDir(calcDirHashNorPrtGrpCon6, logData.direction))
								{
									calcNorPrtGrpCon6.calc(logData, optionData,
										calcDirHashNorPrtGrpCon6,
										cbPPPrgS, cbPPSrcDst, cbPPPrgD, cbPPDstSrc, cbPPCnt, cbPPBnd);
								}
								break;
						}
					}

					// 各ケース毎に実行すると重複することになり、データ量増加で、無駄に重い。
					// 集計.
					calcSummaryLocalForSummaryReport(ReportDataUtil.getNormalSumKeyStr(CalcDirData.TYPE.NOR_ALL, logData.direction), logData);
					// figure
					calcGraph(OPE_GRAPH_TYPE.All, logData, logOption, optionData);

					// For normal logs the All summary, graph and calculator run once per log after
					// the group loop, whatever the number of groups.
					CalcImplPrtGrp calcNorPrtGrpAll = prgAll;
					ReportStateData infoNorPrtGrpAll = CalcDirData.getData(CalcDirData.TYPE.NOR_ALL, logData.direction, firewallData);
					Dictionary<LogBaseData.DIRECTION, LogBaseData.DIRECTION> calcDirHashNorPrtGrpAll = dr.norAllDict;
					if (infoNorPrtGrpAll.isValid || CalcDirData.isAddDir(calcDirHashNorPrtGrpAll, logData.direction))
					{
						calcNorPrtGrpAll.calc(logData, optionData,
							calcDirHashNorPrtGrpAll,
							(firewallData.ucReportItemNormalData.cbPrg_Src || firewallData.ucReportItemNormalData.cbPrg_ChartSrc),
							firewallData.ucReportItemNormalData.cbPrg_SrcDst,
							(firewallData.ucReportItemNormalData.cbPrg_Dst || firewallData.ucReportItemNormalData.cbPrg_ChartDst),
							firewallData.ucReportItemNormalData.cbPrg_DstSrc,
							firewallData.ucReportItemNormalData.cbPrg_Cnt,
							firewallData.ucReportItemNormalData.cbPrg_Bnd);
					}

					// figure
					calcGraph(OPE_GRAPH_TYPE.Proto, logData, logOption, optionData);

					// Protocol tallies use the normal protocol items and the normal direction
					// table, with the same OR of table and chart flags as the traffic path.
					CalcImplKeySrcDst calcNorPrtPro = proto;
					ReportStateData infoNorPrtPro = CalcDirData.getData(CalcDirData.TYPE.NOR_PROTO, logData.direction, firewallData);
					Dictionary<LogBaseData.DIRECTION, LogBaseData.DIRECTION> calcDirHashNorPrtPro = dr.norProtoDict;
					if (infoNorPrtPro.isValid || CalcDirData.isAddDir(calcDirHashNorPrtPro, logData.direction))
					{
						calcNorPrtPro.calc(logData.protocol, logData, optionData,
							calcDirHashNorPrtPro,
							(firewallData.ucReportItemNormalData.cbAlwPrt_Prt || firewallData.ucReportItemNormalData.cbAlwPrt_ChartPrt),
							firewallData.ucReportItemNormalData.cbAlwPrt_PrtSrc,
							firewallData.ucReportItemNormalData.cbAlwPrt_SrcPrt,
							firewallData.ucReportItemNormalData.cbAlwPrt_PrtDst,
							firewallData.ucReportItemNormalData.cbAlwPrt_DstPrt,
							firewallData.ucReportItemNormalData.cbAlwPrt_Cnt,
							firewallData.ucReportItemNormalData.cbAlwPrt_Bnd);
					}
					// pass
					if (firewallData.ucReportItemData.getReportStateData(
						FstaffGui.REPORT_TITLE_OMIT.DO_RuleAll).isValid)
					{
						// The normal overall-rule item (DO_RuleAll) gates calcAll here, while the
						// traffic path checks TR_RuleAll.
						rule.calcAll(logData, optionData);
					}
					// rule
					calcGraph(OPE_GRAPH_TYPE.Rule, logData, logOption, optionData);
					CalcImplRule calNorRule = this.rule;
					ReportStateData infoNorRule = CalcDirData.getData(CalcDirData.TYPE.NOR_RULE, logData.direction, firewallData);
					Dictionary<LogBaseData.DIRECTION, LogBaseData.DIRECTION> calcDirNorRule = dr.norRuleDict;
					if (infoNorRule.isValid || CalcDirData.isAddDir(calcDirNorRule, logData.direction))
					{
						calNorRule.calc(logData, optionData,
							calcDirNorRule,
							(firewallData.ucReportItemNormalData.cbAlwRule_Rule || firewallData.ucReportItemNormalData.cbAlwRule_ChartRule),
							firewallData.ucReportItemNormalData.cbAlwRule_RuleSrc,
							firewallData.ucReportItemNormalData.cbAlwRule_RuleDst,
							true);
					}

					// webfilteringPass
					if (firewallData.fwType == FstaffCommon.FW_TYPE.SonicWALL)
					{
						// For this firewall type an extra WebfilteringPass graph entry is made
						// only for logs with a web domain; null and empty are treated alike.
						if (logData.webDomain != null && logData.webDomain != String.Empty) // domainString not empty
						{
							calcGraph(OPE_GRAPH_TYPE.WebfilteringPass, logData, logOption, optionData);
						}
					}
					else if (firewallData.fwType == FstaffCommon.FW_TYPE.FortiGate)
					{
						// For this firewall type a spam graph entry needs both the spam sender and
						// the spam mail to be non-empty.
						if (logData.spamFrom != null && logData.spamFrom != String.Empty && logData.spamMail != null && logData.spamMail != String.Empty) // Fortigate spam empty
						{
							calcGraph(OPE_GRAPH_TYPE.spam, logData, logOption, optionData);
						}
					}
				}
			}
		}

		/**
		 * OPE_GRAPH_TYPE→String.
		 */
		public static String getEnumStrOpeGrapthType(OPE_GRAPH_TYPE opeGraphType)
		{
			// Each listed value maps to its own name and any value without a case to String.Empty;
			// the result is the first field of every graph key and of each graph file row.
			switch (opeGraphType)
			{
				case OPE_GRAPH_TYPE.All:
					return "All";
				case OPE_GRAPH_TYPE.Web:
					return "Web";
				case OPE_GRAPH_TYPE.Ftp:
					return "Ftp";
				case OPE_GRAPH_TYPE.Mail:
					return "Mail";
				case OPE_GRAPH_TYPE.Telnet:
					return "Telnet";
				case OPE_GRAPH_TYPE.Con1:
					return "Con1";
				case OPE_GRAPH_TYPE.Con2:
					return "Con2";
				case OPE_GRAPH_TYPE.Con3:
					return "Con3";
				case OPE_GRAPH_TYPE.Con4:
					return "Con4";
				case OPE_GRAPH_TYPE.Con5:
					return "Con5";
				case OPE_GRAPH_TYPE.Con6:
					return "Con6";
				case OPE_GRAPH_TYPE.Proto:
					return "Proto";
				case OPE_GRAPH_TYPE.App:
					return "App";
				case OPE_GRAPH_TYPE.App1:
					return "App1";
				case OPE_GRAPH_TYPE.App2:
					return "App2";
				case OPE_GRAPH_TYPE.App3:
					return "App3";
				case OPE_GRAPH_TYPE.App4:
					return "App4";
				case OPE_GRAPH_TYPE.App5:
					return "App5";
				case OPE_GRAPH_TYPE.App6:
					return "App6";
				case OPE_GRAPH_TYPE.App7:
					return "App7";
				case OPE_GRAPH_TYPE.App8:
					return "App8";
				case OPE_GRAPH_TYPE.AppRisk:
					return "AppRisk";
				case OPE_GRAPH_TYPE.AppRisk1:
					return "AppRisk1";
				case OPE_GRAPH_TYPE.AppRisk2:
					return "AppRisk2";
				case OPE_GRAPH_TYPE.AppRisk3:
					return "AppRisk3";
				case OPE_GRAPH_TYPE.AppRisk4:
					return "AppRisk4";
				case OPE_GRAPH_TYPE.AppRisk5:
					return "AppRisk5";
				case OPE_GRAPH_TYPE.AppRisk6:
					return "AppRisk6";
				case OPE_GRAPH_TYPE.AppRisk7:
					return "AppRisk7";
				case OPE_GRAPH_TYPE.AppRisk8:
					return "AppRisk8";
				case OPE_GRAPH_TYPE.WebfilteringPass:
					return "WebfilteringPass";
				case OPE_GRAPH_TYPE.Rule:
					return "Rule";
			}
			return String.Empty;
		}

		public static String getGraphKey(OPE_GRAPH_TYPE opeGraphType, LogAnalyzeOption logOption, LogBaseData logData, bool isSIW)
		{
			// Passing DIRECTION.None keeps the log's own direction in the key.
			return getGraphKey(opeGraphType, logOption, logData, isSIW, LogBaseData.DIRECTION.None);
		}

		public static String getGraphKey(OPE_GRAPH_TYPE opeGraphType, LogAnalyzeOption logOption, LogBaseData logData, bool isSIW, LogBaseData.DIRECTION addDirection)
		{
			// Example: type Web, a direction whose integer value is 2 and time key t give
			// "Web|2|t". isSIW selects the daily time key, otherwise the key follows logOption;
			// calcGraph always passes false.
			LogBaseData.DIRECTION ld = logData.direction;
			// 入出計ログは強制的に変更する必要がある
			if (addDirection != LogBaseData.DIRECTION.None)
			{
				// The override lets one log be filed under a second direction, as calcGraph does
				// for the from-direction.
				ld = addDirection;
			}
			String timeKey = String.Empty;
			if (isSIW)
			{
				timeKey = ReportDataUtil.getTimeKeyDaily(logData);
			}
			else
			{
				timeKey = ReportDataUtil.getTimeKey(logOption, logData);
			}
			StringBuilder sb = new StringBuilder();
			sb.Append(getEnumStrOpeGrapthType(opeGraphType));
			sb.Append('|');
			sb.Append((int)ld);
			sb.Append('|');
			sb.Append(timeKey);
			return sb.ToString();
		}

		/// <summary>
		/// サマリレポートの集計
		/// </summary>
		/// <param name="summaryKey"></param>
		/// <param name="logData"></param>
		private void calcSummaryLocalForSummaryReport(String summaryKey, LogBaseData logData)
		{
			// Example: an entry holding count 3 and band 100 plus a log with times 2 and band 50
			// becomes count 5 and band 150.
			if (summaryDict.ContainsKey(summaryKey))
			{
				summaryDict[summaryKey].count += logData.times;
				summaryDict[summaryKey].band += logData.band;
			}
			else
			{
				CountBandData cbd = new CountBandData(logData.times, logData.band);
				summaryDict.Add(summaryKey, cbd);
			}
		}

		/// <summary>
		/// graph用集計
		/// </summary>
		/// <param name="graphType"></param>
		/// <param name="logData"></param>
		/// <param name="logOption"></param>
		/// <param name="optionData"></param>
		private void calcGraph(OPE_GRAPH_TYPE graphType, LogBaseData logData, LogAnalyzeOption logOption, OptionData optionData)
		{
			// Graph data is only built for intervals beyond daily or in old-type analysis.
			// Otherwise graphDict and the line graph stay empty, and their files hold no rows.
			if (logOption.reportInterval > LogAnalyzeOption.ReportInterval.daily || optionData.isAnalyzeOldType)
			{
				// graph
				String graphKey = getGraphKey(graphType, logOption, logData, false);
				// ReportDataUtil.calcCountBandDict updates graphDict under the key built for the
				// log's own direction.
				ReportDataUtil.calcCountBandDict(graphDict, graphKey, logData);

				// 入出計の場合、入側グラフも用意
				LogBaseData.DIRECTION fromDirection = ReportDataUtil.getFromDirection(logData.direction);
				// When getFromDirection maps the log's direction to another direction, the same
				// log is counted again under a key that differs only in the direction field, so
				// one log can feed two graph rows.
				if (fromDirection != LogBaseData.DIRECTION.None)
				{
					graphKey = getGraphKey(graphType, logOption, logData, false, fromDirection);
					ReportDataUtil.calcCountBandDict(graphDict, graphKey, logData);
				}
				// Called once per calcGraph call, even when two graphDict keys were updated above.
				lineGraph.calc(graphType, logData, logOption, optionData);
			}
		}

		// -- calcに関連する以外

		/**
		 * 指定フォルダに中間ファイル出力.
		 * 各summary, graphは、Dictonaryのデータをそのまま出力
		 * protgroupは、グループ毎に処理
		 * protocolは、これ一つで出力
		 * ruleは、これ一つで出力
		 */
		public void writeSummary(String folderPath, bool isTraffic)
		{
			// summary
			StreamWriter sw = null;
			// Each file is opened with append false, closed in its finally block, and any
			// exception is passed to the caller, so a failure leaves earlier files written and
			// skips the later ones.
			char tab = '\t';
			try
			{
				// The path is the folder joined to the file name with the platform separator; rows
				// follow Dictionary enumeration order with no sorting.
				sw = new StreamWriter(folderPath + Path.DirectorySeparatorChar + file_normal_summary, false, FstaffCommon.DEFAULT_ENCODING);
				foreach (KeyValuePair<String, CountBandData> kvp in summaryDict)
				{
					// Row layout is key, count and band separated by tabs.
					sw.WriteLine(kvp.Key + tab + kvp.Value.count + tab + kvp.Value.band);
				}
			}
			catch (Exception)
			{
				throw;
			}
			finally
			{
				if (sw != null)
				{
					sw.Close();
				}
			}
			// graph
			sw = null;
			try
			{
				sw = new StreamWriter(folderPath + Path.DirectorySeparatorChar + file_normal_graph, false, FstaffCommon.DEFAULT_ENCODING);
				foreach (KeyValuePair<String, CountBandData> kvp in graphDict)
				{
					String[] keyArray = kvp.Key.Split('|');
					// Example: key "Web|2|t" with count 5 and band 150 is written as Web, 2, t, 5
					// and 150 separated by tabs.
					sw.WriteLine(keyArray[0] + tab + keyArray[1] + tab + keyArray[2] + tab + kvp.Value.count + tab + kvp.Value.band);
				}
			}
			catch (Exception)
			{
				throw;
			}
			finally
			{
				if (sw != null)
				{
					sw.Close();
				}
			}
			// linegraph
			sw = null;
			try
			{
				sw = new StreamWriter(folderPath + Path.DirectorySeparatorChar + file_normal_line_graph, false, FstaffCommon.DEFAULT_ENCODING);
				// The traffic or normal form must match the calcSummary path that filled the line
				// graph.
				if (isTraffic)
				{
					lineGraph.writeDataTra(sw);
				}
				else
				{
					lineGraph.writeDataNor(sw);
				}
			}
			catch (Exception)
			{
				throw;
			}
			finally
			{
				if (sw != null)
				{
					sw.Close();
				}
			}

			// protgroup
			sw = null;
			try
			{
				sw = new StreamWriter(folderPath + Path.DirectorySeparatorChar + file_normal_protocolGroup, false, FstaffCommon.DEFAULT_ENCODING);
				// All groups go into one file in this fixed order, each block tagged with its
				// protocol value, with All between Telnet and Con1.
				prgWeb.writeData(sw, LogBaseData.PROTOCOL.Web);
				prgFtp.writeData(sw, LogBaseData.PROTOCOL.FTP);
				prgMail.writeData(sw, LogBaseData.PROTOCOL.Mail);
				prgTel.writeData(sw, LogBaseData.PROTOCOL.Telnet);
				prgAll.writeData(sw, LogBaseData.PROTOCOL.All);
				prgCon1.writeData(sw, LogBaseData.PROTOCOL.Con1);
				prgCon2.writeData(sw, LogBaseData.PROTOCOL.Con2);
				prgCon3.writeData(sw, LogBaseData.PROTOCOL.Con3);
				prgCon4.writeData(sw, LogBaseData.PROTOCOL.Con4);
				prgCon5.writeData(sw, LogBaseData.PROTOCOL.Con5);
				prgCon6.writeData(sw, LogBaseData.PROTOCOL.Con6);
			}
			catch (Exception)
			{
				throw;
			}
			finally
			{
				if (sw != null)
				{
					sw.Close();
				}
			}

			// protocol
			sw = null;
			try
			{
				sw = new StreamWriter(folderPath + Path.DirectorySeparatorChar + file_normal_protocol, false, FstaffCommon.DEFAULT_ENCODING);
				// One call writes the whole protocol calculator, in whichever traffic or normal
				// form the constructor chose.
				proto.writeData(sw);
			}
			catch (Exception)
			{
				throw;
			}
			finally
			{
				if (sw != null)
				{
					sw.Close();
				}
			}

			// rule
			sw = null;
			try
			{
				sw = new StreamWriter(folderPath + Path.DirectorySeparatorChar + file_normal_rule, false, FstaffCommon.DEFAULT_ENCODING);
				// The rule file holds both calcAll and per-direction rule tallies from the one
				// calculator.
				rule.writeData(sw);
			}
			catch (Exception)
			{
				throw;
			}
			finally
			{
				if (sw != null)
				{
					sw.Close();
				}
			}
		}

		/// <summary>
		/// Each member's integer value comes from declaration order, while getEnumStrOpeGrapthType,
		/// not that order, supplies the text that starts each graph key.
		/// </summary>
		public enum OPE_GRAPH_TYPE
		{
			All,
			Web,
			Ftp,
			Mail,
			Telnet,
			Con1,
			Con2,
			Con3,
			Con4,
			Con5,
			Con6,
			Proto,
			App,
			App1,
			App2,
			App3,
			App4,
			App5,
			App6,
			App7,
			App8,
			AppRisk,
			AppRisk1,
			AppRisk2,
			AppRisk3,
			AppRisk4,
			AppRisk5,
			AppRisk6,
			AppRisk7,
			AppRisk8,
			WebfilteringPass, //2013.02 for SIW
			Rule, //2013.07 for removeConstRuleProcess
			spam // 2014.05 for FortiGate
		}
	}
}

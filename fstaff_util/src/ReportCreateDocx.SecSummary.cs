/*
 * Builds the security pages of an Open XML Word report by appending paragraphs, tables and chart
 * images to the body of the document returned by getWordDoc. Each public createPageDS_ method
 * reads the page kind from rsd.title and stores its heading in the shared currentReportTitle
 * field. It then runs reportCD queries on the row lists it is given and writes the results in
 * order: page break, leading paragraphs, title, explanation, then tables and images. The summary
 * page either renders a summary table or turns attack, virus, deny and other analysis into comment
 * paragraphs through writeCommentWord. The log page covers single-event and resource pages, and
 * the traffic page draws deny-rule tables and charts. Settings come from the shared firewallData
 * and logOption fields, which every method dereferences.
 */
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using SytaZo.FIREWALLstaff.fstaff_util;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;


namespace SytaZo.FIREWALLstaff.fstaff_util {
    public partial class ReportCreateDocx : ReportCreate {

		/// <summary>
		/// Builds the path of a chart image in a media subfolder of folderPath. The file name joins
		/// the enum name of the page kind, keyName and the enum name of the data unit, and the
		/// extension comes from getImgTypeString for Emf. For example, folderPath "out", kind
		/// DS_Ping, keyName "ChartRule" and unit Count give out, media and DS_PingChartRuleCount
		/// plus the dot and extension, joined with the platform directory separator.
		/// </summary>
		private static string getImageFileName(string folderPath, FstaffGui.REPORT_TITLE_OMIT type, string keyName, ReportCreateUtil.DATA_UNIT dataUnit) {
			return folderPath + System.IO.Path.DirectorySeparatorChar + "media" + System.IO.Path.DirectorySeparatorChar + Enum.GetName(typeof(FstaffGui.REPORT_TITLE_OMIT), type) + keyName + Enum.GetName(typeof(ReportCreateUtil.DATA_UNIT), dataUnit) + "." + ReportCreateUtil.getImgTypeString(DocumentFormat.OpenXml.Packaging.ImagePartType.Emf);
		}

        // --- <createPage（II）(Dashboard)> ---
		public void createPageDS_summary(ReportStateData rsd
										, List<SecurityDailySingleReportCD> dataSng
										, List<SecurityAtkVirReportCD> dataAtk
										, List<SecurityAtkVirReportCD> dataVir
										, List<NormalPrtGrpReportCD2> dataPro
										) {

			// The page kind decides the path. The two summary kinds DS_SumSec and DS_AppSumEsc
			// render a summary table and return early, and every other kind falls through to the
			// analysis comments at the end. dataSng, dataAtk, dataVir and dataPro are read only on
			// that second path.
			FstaffGui.REPORT_TITLE_OMIT type = rsd.title;

			// サマリの場合
			bool isApp = ReportCreateUtil.isApp(type, FstaffGui.OTHER_CONNECTION_TYPE.AppEsc);
			List<string[]> summaryRows = null;
			ReportCreateUtil.SEC_GRPOP secGroup = ReportCreateUtil.getSecGroup(type);
			// isToday is true for daily and period intervals and selects the single-interval
			// queries and the Daily table. Weekly and monthly intervals use the WeekMonthly app
			// query and table instead.
			bool isToday = false;

			// 日毎の場合
			if (logOption.reportInterval == LogAnalyzeOption.ReportInterval.daily || logOption.reportInterval == LogAnalyzeOption.ReportInterval.period) {
				isToday = true;
			}

			// currentReportTitle is a shared field and is set before the title paragraph is
			// written; the title array is indexed by the enum's integer value.
			currentReportTitle = FstaffMLStatic.MW.REPORT_TITLE_DATA[(int)type];

			// Every kind gets the page break, leading paragraphs and title first, including a
			// summary whose explanation and table are later held back by checkRepSum.
			insertBreakPageDaily(getWordDoc());

			getFirstAndSecondParagraph(false);

			insertReportTitleDaily(getWordDoc(), currentReportTitle);

			// サマリの場合
			if (type == FstaffGui.REPORT_TITLE_OMIT.DS_SumSec || type == FstaffGui.REPORT_TITLE_OMIT.DS_AppSumEsc) {
				// dataAll is the current summary read from outputTmpPath. dataAllPre is obtained
				// from logOption for createReportType and is handed to the week/month app query
				// and to the security query.
				List<SecurityReportCDSM> dataAll = reportCD.execLinqSecurityDailyCDSM(outputTmpPath);
				List<SecurityReportCDSM> dataAllPre = logOption.getPreSummaryDataSec(createReportType);
				bool isFile = logOption.getIsFile();
				Dictionary<ReportDataUtil.SEC_REPORT_TYPE_SUMMARY, string> inoutDict = null;

				// inoutDict maps each summary report type to a string. Application summaries build
				// it from the two app connection lists and from whether the firewall type and
				// options include risk; the other summaries build it from the deny list.
				if (isApp) {
					inoutDict = ReportCreateUtil.getAppEscRenameDict(firewallData.ucReportItemAppDataEsc.appConLst1, firewallData.ucReportItemAppDataEsc.appConLst2, FstaffGui.isRiskContainFW(firewallData.fwType, logOption.optionData));
				}
				else {
					inoutDict = ReportCreateUtil.getDnyConRenameDict(firewallData.ucReportItemSecurityData.otherDnyLst);
				}

				// アプリケーション利用制御サマリ
				if (isApp) {
					// 当日上位
					if (isToday) {
						summaryRows = reportCD.execSQLSummaryAppEscDaily(dataAll
																, firewallData.fwType
																, firewallData.ucSummaryAppEscData
																, ReportCreateUtil.getAppConFlag(firewallData.ucReportItemAppDataEsc.appConLst1, firewallData.ucReportItemAppDataEsc.appConLst2)
																, inoutDict
																, firewallData
																);
					} else { // 期間の上位
						summaryRows = reportCD.execSQLSummaryAppEscWeekMonthly(dataAll
																, dataAllPre
																, firewallData.fwType
																, logOption.reportInterval
																, isFile
																, firewallData.ucSummaryAppEscData
																, ReportCreateUtil.getAppConFlag(firewallData.ucReportItemAppDataEsc.appConLst1, firewallData.ucReportItemAppDataEsc.appConLst2)
																, inoutDict
																, firewallData
																);
					}
				}
				else {
					// The security query takes isToday itself, so one call serves daily, weekly
					// and monthly intervals, unlike the app branch, which picks between two
					// queries.
					summaryRows = reportCD.execSQLSummarySecDWM(dataAll
													, dataAllPre
													, firewallData.fwType
													, firewallData.ucSummarySecData
													, ReportCreateUtil.getOtherConFlag(firewallData.ucReportItemSecurityData.otherDnyLst)
													, logOption.reportInterval
													, isFile
													, inoutDict
													, isToday
													, logOption.optionData
													, firewallData
													);
				}
				
				string printstr = ReportCreateUtil.getSummaryExplanation();
				// The explanation and table are written only when checkRepSum passes for the
				// matching connection type, AppEsc or DnyCon; otherwise the page keeps just its
				// title. In both cases the method returns here, so a summary page never gets
				// analysis comments.
				if (ReportCreateUtil.checkRepSum(firewallData
									, (isApp ? FstaffGui.OTHER_CONNECTION_TYPE.AppEsc : FstaffGui.OTHER_CONNECTION_TYPE.DnyCon)
									, logOption
									)
					) {
					insertExplanationDaily(getWordDoc(), printstr);
					// 当日上位
					if (isToday) {
						insertTableSummarySecDaily(getWordDoc(), summaryRows, (int)type, isApp);
					}
					else {
						insertTableSummarySecWeekMonthly(getWordDoc(), summaryRows, (int)type, isApp);
					}
				}
				return;
			}

			// The four analyzers fill one shared AnalysisResultData, each with its own Higher
			// setting from ucReportItemDetail04Data, so createComment sees attack, virus, deny and
			// other results together.
			AnalysisResultData ard = new AnalysisResultData();
			reportCD.anaRepAttackDaily(dataAtk, ard, firewallData.fwType, firewallData.ucReportItemDetail04Data.attackHigher, logOption);
			reportCD.anaRepVirusDaily(dataVir, ard, firewallData.fwType, firewallData.ucReportItemDetail04Data.virusHigher, logOption);
			reportCD.anaRepDnyConDaily(dataPro, ard, firewallData.fwType, firewallData.ucReportItemDetail04Data.dnyConHigher, logOption);
			reportCD.anaRepOtherDaily(dataSng, ard);

			// isExtNotice mirrors optionData.isExtNotice before it is passed to createComment.
			bool isExtNotice = true;
			if (!logOption.optionData.isExtNotice) {
				isExtNotice = false;
			}
			List<AnalyzeResult> commentLst = ReportCreateUtil.createComment(firewallData.ucReportItemDetail04Data, ard, firewallData.fwType, firewallData.fwComposition, isExtNotice, firewallData, logOption);
			writeCommentWord(commentLst);
		}

		/// <summary>
		/// Writes each AnalyzeResult as a 12-point paragraph taken from its index, followed by one
		/// paragraph per string in strLst, in list order. A string equal to FSTAFF_BLANK_LINE is a
		/// marker and becomes an empty line through insertCRLFDaily rather than printed text. An
		/// empty list writes nothing.
		/// </summary>
		private void writeCommentWord(List<AnalyzeResult> strList) {
			foreach (AnalyzeResult now in strList) {
				insertExplanationDaily24(getWordDoc(), now.index);
				foreach (string conditionIn in now.strLst) {
					if (conditionIn == ReportCreateUtil.FSTAFF_BLANK_LINE) {
						insertCRLFDaily(getWordDoc());
					} else {
						insertExplanationBodyDaily(getWordDoc(), conditionIn);
					}
				}
			}
		}

		/// <summary>
		/// Appends one paragraph holding explanation to the end of the body. Open XML font sizes
		/// are in half-points, so "24" gives 12 pt for both regular and complex-script text. A Line
		/// value of 240 with the Auto rule means single line spacing.
		/// </summary>
		private void insertExplanationDaily24(WordprocessingDocument myWordDoc, string explanation) {
			Body body1 = myWordDoc.MainDocumentPart.Document.Body;
			Paragraph paragraph1 = new Paragraph();
			Run run1 = new Run();
			RunProperties runProperties1 = new RunProperties();
			runProperties1.FontSize = new FontSize() { Val = "24" };
			runProperties1.FontSizeComplexScript = new FontSizeComplexScript() { Val = "24" };
			run1.Append(runProperties1);
			Text text1 = new Text();
			text1.Text = explanation;
			run1.Append(text1);
			// ParagraphProperties goes in before the run because the schema requires pPr as the
			// paragraph's first child. For the same reason, the RunProperties were added to the
			// run ahead of its Text.
			paragraph1.Append(new ParagraphProperties(
				//行間調整
				new SpacingBetweenLines { Line = "240", LineRule = LineSpacingRuleValues.Auto }
			));
			paragraph1.Append(run1);
			body1.Append(paragraph1);
		}

		/// <summary>
		/// Login rows for the PaloAlto totals: the row's report type is the SEC_REPORT_TYPE name
		/// and conCnt its count.
		/// </summary>
		private static bool isLoginSuccess(SecurityDailySingleReportCD x) {
			return x.secRepType == SecurityReportData.SEC_REPORT_TYPE.LoginSuccess.ToString();
		}

		/// <summary>
		/// Projection used by Select in the PaloAlto login totals. It and getLoginFailCount both
		/// return conCnt, so only the Where filter decides which rows are summed.
		/// </summary>
		private static long getLoginSuccessCount(SecurityDailySingleReportCD x) {
			return x.conCnt;
		}

		private static bool isLoginFail(SecurityDailySingleReportCD x) {
			return x.secRepType == SecurityReportData.SEC_REPORT_TYPE.LoginFail.ToString();
		}

		private static long getLoginFailCount(SecurityDailySingleReportCD x) {
			return x.conCnt;
		}

        // --- </createPage（II）(Dashboard)> ---

        // --- <createPage（II）(Log)> ---
		public void createPageDS_single(ReportStateData rsd, List<SecurityDailySingleReportCD> dataSng) {
			// The switch sets redValue, the SEC_REPORT_TYPE code that is counted or ranked for
			// this page. The status and CPU resource kinds, and any kind not named in the switch,
			// keep the value 0.
			FstaffGui.REPORT_TITLE_OMIT type = rsd.title;

			uint redValue = 0;
			string[,] table = null;
			string[,] recentTable = null;
			currentReportTitle = FstaffMLStatic.MW.REPORT_TITLE_DATA[(int)type];

            switch (type) {
                case FstaffGui.REPORT_TITLE_OMIT.DS_Ping:
                    redValue = (uint)SecurityReportData.SEC_REPORT_TYPE.PingFail;
                    break;

                case FstaffGui.REPORT_TITLE_OMIT.DS_LogFai: redValue = (uint)SecurityReportData.SEC_REPORT_TYPE.LoginFail; break;
				case FstaffGui.REPORT_TITLE_OMIT.DS_LinkDown: redValue = (uint)SecurityReportData.SEC_REPORT_TYPE.LinkDown; break;
				case FstaffGui.REPORT_TITLE_OMIT.DS_ConWat: redValue = (uint)SecurityReportData.SEC_REPORT_TYPE.ConnectionFail; break;
				case FstaffGui.REPORT_TITLE_OMIT.DS_HaChg:
					// When isHaFlag is off, the HA page is skipped entirely, before any page break
					// is written.
					if (!FstaffCommonStatic.isHaFlag) {
						return;
					}
					redValue = (uint)SecurityReportData.SEC_REPORT_TYPE.HADown;
					break;

				case FstaffGui.REPORT_TITLE_OMIT.DS_ResSts: break;
				case FstaffGui.REPORT_TITLE_OMIT.DS_ResCpu: break;
			}
			// Ping and HA changes get a count table from execSQLCountOnlySecDaily, and status and
			// CPU get a resource table. All four then share the layout after this block, while
			// every other kind writes its own page below and returns.
			if (type == FstaffGui.REPORT_TITLE_OMIT.DS_ResSts || type == FstaffGui.REPORT_TITLE_OMIT.DS_Ping || type == FstaffGui.REPORT_TITLE_OMIT.DS_ResCpu || type == FstaffGui.REPORT_TITLE_OMIT.DS_HaChg) {
				if(type == FstaffGui.REPORT_TITLE_OMIT.DS_ResSts || type == FstaffGui.REPORT_TITLE_OMIT.DS_ResCpu) {
					table = reportCD.execSQLResource(dataSng, type);
				}
				else {
					table = reportCD.execSQLCountOnlySecDaily(dataSng, redValue);
				}
			}
			else {
				if (type == FstaffGui.REPORT_TITLE_OMIT.DS_LogFai) {
					// The login template gets an empty argument on PaloAlto and
					// REP_BODY_ACCESS_AND elsewhere. Removing "/" plus WORD_FAIL leaves the
					// success wording, and removing WORD_SUCCESS plus "/" leaves the fail wording,
					// so a template reading S/F yields S and F.
					string explanation = String.Format(FstaffMLStatic.MW.REPORT_EXPLANATION_DATA[(int)type], (firewallData.fwType == FstaffCommon.FW_TYPE.PaloAlto ? "" : FstaffMLStatic.MW.REP_BODY_ACCESS_AND));
					string explanationSuccess = explanation.Replace("/" + FstaffMLStatic.MW.WORD_FAIL, "");
					string explanationFail = explanation.Replace(FstaffMLStatic.MW.WORD_SUCCESS + "/", "");
					if (firewallData.fwType == FstaffCommon.FW_TYPE.PaloAlto) {
						// On PaloAlto the page shows plain totals instead of ranked tables. A 1x1
						// table holds the summed conCnt of the LoginSuccess rows, and the same
						// array is later refilled with the LoginFail total. For example, success
						// rows with conCnt 3 and 5 print 8, and a list with no matching rows
						// prints 0.
						table = new string[1, 1];
						ulong count = (ulong)dataSng.Where(isLoginSuccess).Select<SecurityDailySingleReportCD, long>(getLoginSuccessCount).Sum();
						table[0, 0] = count.ToString();

						insertBreakPageDaily(getWordDoc());

						getFirstAndSecondParagraph(false);

						insertReportTitleDaily(getWordDoc(), currentReportTitle);

						insertExplanationDaily(getWordDoc(), explanationSuccess);

						insertTableDailyReport(getWordDoc(), table, (int)type, false, 1);

						insertCRLFDaily(getWordDoc());
						insertExplanationDaily(getWordDoc(), FstaffMLStatic.MW.REP_BODY_TABLE_TITLE_RECENTLY_STRING_FOR_SUCCESS);
						// The Date keys select the latest success and fail events. LoginSuccess and
						// LoginFail (below) select the ranked success and fail counts.
						recentTable = reportCD.execSQLsingleTime(dataSng, (uint)SecurityReportData.SEC_REPORT_TYPE.LoginSuccessDate);
						insertTableSubDailyReport(getWordDoc(), recentTable, type);

						count = (ulong)dataSng.Where(isLoginFail).Select<SecurityDailySingleReportCD, long>(getLoginFailCount).Sum();
						table[0, 0] = count.ToString();

						insertCRLFDaily(getWordDoc());
						insertExplanationDaily(getWordDoc(), explanationFail);
						insertTableDailyReport(getWordDoc(), table, (int)type, false, 2);

						insertCRLFDaily(getWordDoc());
						insertExplanationDaily(getWordDoc(), FstaffMLStatic.MW.REP_BODY_TABLE_TITLE_RECENTLY_STRING_FOR_FAIL);
						recentTable = reportCD.execSQLsingleTime(dataSng, (uint)SecurityReportData.SEC_REPORT_TYPE.LoginFailDate);
						insertTableSubDailyReport(getWordDoc(), recentTable, type);
						return;
					}
					// Other firewalls get the top rsd.top ranked rows for success and then for
					// fail, each followed by its latest-events table.
					table = reportCD.execSQL021(dataSng, (uint)SecurityReportData.SEC_REPORT_TYPE.LoginSuccess, rsd.top);

					insertBreakPageDaily(getWordDoc());

					getFirstAndSecondParagraph(false);

					insertReportTitleDaily(getWordDoc(), currentReportTitle);

					insertExplanationDaily(getWordDoc(), explanationSuccess);

					insertTableDailyReport(getWordDoc(), table, (int)type, true, 3);

					insertCRLFDaily(getWordDoc());
					insertExplanationDaily(getWordDoc(), FstaffMLStatic.MW.REP_BODY_TABLE_TITLE_RECENTLY_STRING_FOR_SUCCESS);
					recentTable = reportCD.execSQLsingleTime(dataSng, (uint)SecurityReportData.SEC_REPORT_TYPE.LoginSuccessDate);
					insertTableSubDailyReport(getWordDoc(), recentTable, type);

					table = reportCD.execSQL021(dataSng, (uint)SecurityReportData.SEC_REPORT_TYPE.LoginFail, rsd.top);
					insertCRLFDaily(getWordDoc());
					insertExplanationDaily(getWordDoc(), explanationFail);
					insertTableDailyReport(getWordDoc(), table, (int)type, true, 3);

					insertCRLFDaily(getWordDoc());
					insertExplanationDaily(getWordDoc(), FstaffMLStatic.MW.REP_BODY_TABLE_TITLE_RECENTLY_STRING_FOR_FAIL);
					recentTable = reportCD.execSQLsingleTime(dataSng, (uint)SecurityReportData.SEC_REPORT_TYPE.LoginFailDate);
					insertTableSubDailyReport(getWordDoc(), recentTable, type);
					return;
				}
				// Remaining event kinds get a ranked top-N table for redValue, then a
				// recent-events table whose date key is derived from the page kind.
				table = reportCD.execSQL021(dataSng, redValue, rsd.top);

				insertBreakPageDaily(getWordDoc());

				getFirstAndSecondParagraph(false);

				insertReportTitleDaily(getWordDoc(), currentReportTitle);

				insertExplanationDaily(getWordDoc(), FstaffMLStatic.MW.REPORT_EXPLANATION_DATA[(int)type]);

				insertTableDailyReport(getWordDoc(), table, (int)type, true);

				insertCRLFDaily(getWordDoc());
				insertExplanationDaily(getWordDoc(), FstaffMLStatic.MW.REP_BODY_TABLE_TITLE_RECENTLY_STRING);
				recentTable = reportCD.execSQLsingleTime(dataSng, ReportCreateUtil.getSecurityDailyOmit2DateKey((uint)type));
				insertTableSubDailyReport(getWordDoc(), recentTable, type);
				return;
			}

			// Shared layout for Ping, HA, status and CPU. The table built above is written with
			// the flag set to false, where the ranked tables pass true, and recent values follow.
			insertBreakPageDaily(getWordDoc());

			getFirstAndSecondParagraph(false);

			insertReportTitleDaily(getWordDoc(), currentReportTitle);

			insertExplanationDaily(getWordDoc(), FstaffMLStatic.MW.REPORT_EXPLANATION_DATA[(int)type]);

			insertTableDailyReport(getWordDoc(), table, (int)type, false);

			// The status page adds three recent-value tables, one each for CPU, memory and
			// sessions, using their Date keys. Each table's caption is the resource title joined
			// with JP_GA.
			if (type == FstaffGui.REPORT_TITLE_OMIT.DS_ResSts) {
				insertCRLFDaily(getWordDoc());
				insertExplanationDaily(getWordDoc(), ReportCreateUtil.getReportResourceTitle(SecurityReportData.SEC_REPORT_TYPE.ResourceCPU) + FstaffMLStatic.MW.JP_GA + FstaffMLStatic.MW.REP_BODY_TABLE_TITLE_RECENTLY_STRING);
				table = reportCD.execSQLsingleTime(dataSng, (uint)SecurityReportData.SEC_REPORT_TYPE.ResourceCPUDate);
				insertTableSubDailyReport(getWordDoc(), table, type);

				insertCRLFDaily(getWordDoc());
				insertExplanationDaily(getWordDoc(), ReportCreateUtil.getReportResourceTitle(SecurityReportData.SEC_REPORT_TYPE.ResourceMem) + FstaffMLStatic.MW.JP_GA + FstaffMLStatic.MW.REP_BODY_TABLE_TITLE_RECENTLY_STRING);
				table = reportCD.execSQLsingleTime(dataSng, (uint)SecurityReportData.SEC_REPORT_TYPE.ResourceMemDate);
				insertTableSubDailyReport(getWordDoc(), table, type);

				insertCRLFDaily(getWordDoc());
				insertExplanationDaily(getWordDoc(), ReportCreateUtil.getReportResourceTitle(SecurityReportData.SEC_REPORT_TYPE.ResourceSes) + FstaffMLStatic.MW.JP_GA + FstaffMLStatic.MW.REP_BODY_TABLE_TITLE_RECENTLY_STRING);
				table = reportCD.execSQLsingleTime(dataSng, (uint)SecurityReportData.SEC_REPORT_TYPE.ResourceSesDate);
				insertTableSubDailyReport(getWordDoc(), table, type);
			}
			else {
				// Ping, HA and CPU get one recent-values table whose date key is derived from
				// their page kind.
				insertCRLFDaily(getWordDoc());
				insertExplanationDaily(getWordDoc(), FstaffMLStatic.MW.REP_BODY_TABLE_TITLE_RECENTLY_STRING);
				table = reportCD.execSQLsingleTime(dataSng, ReportCreateUtil.getSecurityDailyOmit2DateKey((uint)type));
				insertTableSubDailyReport(getWordDoc(), table, type);
			}
			return;
		}
        // --- </createPage（II）(Log)> ---

        // --- <createPage（II）(Traffic)> ---
		public void createPageDS_denyConnectionRule(ReportStateData rsd
									, List<ReportRuleCD> dataDnyRule
									, ReportCreateUtil.SEC_GRPOP secGroup
									, List<ReportLineGraphCD> dataLineGraph
								)
		{

			// Writes a deny-rule page for the traffic direction taken from the page kind. If
			// display9Direc, given isExtZone, rejects the direction, the method ends before
			// anything is written. The rule table and the bar, circle and line charts follow the
			// cbDnyRule_ and rbDnyRule_ settings, and the source and destination tables have their
			// own switches.
			FstaffGui.REPORT_TITLE_OMIT type = rsd.title;
			LogBaseData.DIRECTION direc = ReportCreateUtil.getOmit2Direction(type);
			ReportCreateUtil.getSrcDst(type);
			currentReportTitle = ReportCreateUtil.getSecGroup3(type, firewallData);
			string explanation = FstaffMLStatic.MW.REPORT_EXPLANATION_DATA[(int)type];
			string pathLine = "";
			string str = "";
			bool isDisplay = ReportCreateUtil.display9Direc(type, direc, logOption.optionData.isExtZone);
			if (!isDisplay) {
				return;
			}
			string[,] ruleTable = null;
			List<string[]> ruleAddrRows = new List<string[]>();
			bool isRule = false;
			bool isLineChart = false;
			bool isBarChart = false;
			FstaffCommon.CHART_TYPE chartRuleType = FstaffCommon.CHART_TYPE.Circle;
			bool isSrc = false;
			bool isDst = false;
			bool isImageSuccess = false;
			bool isInAll = ReportCreateUtil.isOmitInAll(type);
			string comment = FstaffGui.getDirectionStringForRepNonC(direc, firewallData);
			List<ReportCreateUtil.DATA_UNIT> unitList = new List<ReportCreateUtil.DATA_UNIT>();
			isRule = firewallData.ucReportItemSecurityData.cbDnyRule_Rule;
			isLineChart = firewallData.ucReportItemSecurityData.cbDnyRule_Line5ChartRule;
			isBarChart = firewallData.ucReportItemSecurityData.cbDnyRule_ChartRule;
			chartRuleType = firewallData.ucReportItemSecurityData.rbDnyRule_ChartRuleType;
			isSrc = firewallData.ucReportItemSecurityData.cbDnyRule_RuleSrc;
			isDst = firewallData.ucReportItemSecurityData.cbDnyRule_RuleDst;

			// unitList holds only Count, so the loop body runs once and every query and chart
			// works in counts.
			unitList.Add(ReportCreateUtil.DATA_UNIT.Count);

			insertBreakPageDaily(getWordDoc());

			getFirstAndSecondParagraph(false);

			insertReportTitleDaily(getWordDoc(), currentReportTitle);
			SecurityReportData.SEC_GRAPH_TYPE secGraphType = ReportCreateUtil.getSecGraphType(secGroup);
			List<string> intervalLst = FstaffGui.getIntervalLst(logOption.reportInterval, logOption);
			foreach (ReportCreateUtil.DATA_UNIT currentUnit in unitList) {
				if (isRule || isBarChart || isLineChart) {
					str = ReportCreateUtil.getReportWordDsRule(comment, isInAll, direc);
					insertExplanationDaily(getWordDoc(), str);
					// ruleTable is queried once and shared by the bar or circle chart and the rule
					// table, so it is built whenever any of the three options is on.
					ruleTable = reportCD.execSQLRule1(dataDnyRule, (uint)ReportDataUtil.CNT_TYPE_RULE.Rule, (uint)direc, rsd.top);
					// The trend line is drawn only for non-daily intervals and only when the key
					// query returns at least one key. Otherwise no image or blank line is added.
					if (logOption.reportInterval != LogAnalyzeOption.ReportInterval.daily && isLineChart) {
						List<string> keyLineLst = reportCD.execSQLKeyLst(dataLineGraph
												, (uint)secGraphType
												, ReportDataUtil.CNT_TYPE_LINE_GRAPH.Key1
												, direc
												, intervalLst
												, logOption
												, currentUnit
												);
						if (keyLineLst.Count > 0) {
							List<string[]> lineGraphList = reportCD.execSQLAlllChart2(dataLineGraph
																, (uint)secGraphType
																, keyLineLst
																, ReportDataUtil.CNT_TYPE_LINE_GRAPH.Key1
																, direc
																, intervalLst
																, logOption
																, currentUnit
																);
							pathLine = reportCD.makeChartLine(type, lineGraphList, currentUnit, keyLineLst, false, "ChartLine" + ReportDataUtil.CNT_TYPE_LINE_GRAPH.Key1.ToString(), false, logOption, createReportType, isHtml, "", _chartData);
							insertImage3(getWordDoc(), pathLine, makeImageType, isHtml);
							insertCRLFDaily(getWordDoc());
						}
					}
					if (isBarChart) {
						str = getImageFileName(logOption.summaryFolderPath, type, "ChartRule", currentUnit);
						// Any chart type other than Bar, including the Circle default, takes the
						// circle path. The image and its blank line are inserted only when chart
						// creation reports success.
						if (chartRuleType == FstaffCommon.CHART_TYPE.Bar) {
							isImageSuccess = ReportCreateUtil.makeChartBar(type, ruleTable, currentUnit, createReportType, logOption, str, FstaffMLStatic.MW.WORD_RULE, isHtml, rsd.top, _chartData);
						}
						else {
							isImageSuccess = ReportCreateUtil.makeChartCircle(type, ruleTable, currentUnit, createReportType, logOption, str, isHtml, _chartData.isUnitKB);
						}
						if (isImageSuccess) {
							insertImage3(getWordDoc(), str, makeImageType, isHtml);
							insertCRLFDaily(getWordDoc());
						}
					}
					if (isRule) {
						insertTableDailyReport(getWordDoc(), ruleTable, (int)type, true, 1);
						insertCRLFDaily(getWordDoc());
					}
				}
				if (isSrc) {
					str = ReportCreateUtil.getReportWordDsRuleSrc(comment, isInAll, direc);
					insertExplanationDaily(getWordDoc(), str);
					ruleAddrRows = reportCD.execSQLRule2(dataDnyRule
											, (uint)ReportDataUtil.CNT_TYPE_RULE.RuleSrc, (uint)direc
											, ReportCreateUtil.DATA_UNIT.Count
											, rsd.top
											);
					// Values from column index 2 of the source rows are collected into dnsLst and
					// passed to reportDNS.getIpHostDict before the table is written.
					List<string> dnsLst = new List<string>();
					reportCD.changeData2(ruleAddrRows, 2, ref dnsLst);
					logOption.reportDNS.getIpHostDict(dnsLst);
					insertTableDailyReport_BK4(getWordDoc(), ruleAddrRows, (int)type, true, 2, ReportCreateUtil.DATA_UNIT.Count);
					insertCRLFDaily(getWordDoc());
				}
				if (isDst) {
					str = ReportCreateUtil.getReportWordDsRuleDst(comment, isInAll, direc);
					insertExplanationDaily(getWordDoc(), str);
					ruleAddrRows = reportCD.execSQLRule2(dataDnyRule
											, (uint)ReportDataUtil.CNT_TYPE_RULE.RuleDst
											, (uint)direc
											, ReportCreateUtil.DATA_UNIT.Count
											, rsd.top
											);
					// The same lookup step runs on the destination rows before their table is
					// written.
					List<string> dnsLst = new List<string>();
					reportCD.changeData2(ruleAddrRows, 2, ref dnsLst);
					logOption.reportDNS.getIpHostDict(dnsLst);
					insertTableDailyReport_BK4(getWordDoc(), ruleAddrRows, (int)type, true, 3, ReportCreateUtil.DATA_UNIT.Count);
					insertCRLFDaily(getWordDoc());
				}
			}
			return;
		}

		/// <summary>
		/// Writes analysis sentences for attacks when isAtkVir is true, otherwise for viruses, in
		/// one direction. FromExt has its own three templates, FromDmz and FromInt share one set,
		/// and any other direction leaves all three empty. Results are looked up by the enum name
		/// of direc, such as "FromExt". A missing key prints the zero template with the direction
		/// label.
		/// </summary>
		private void analizeAtkVir(WordprocessingDocument myWordDoc, AnalysisResultData ard, LogBaseData.DIRECTION direc, bool isAtkVir, FirewallData fd) {
			string atkVirP1 = "";
			string atkVirP2 = "";
			string atkVirP3 = "";
			switch (direc) {
				case LogBaseData.DIRECTION.FromExt:
					if (isAtkVir) {
						atkVirP1 = FstaffMLStatic.MW.ANALIZE_ATTACK_ZERO;
						atkVirP2 = FstaffMLStatic.MW.ANALIZE_ATTACK_EXT_MORE1;
						atkVirP3 = FstaffMLStatic.MW.ANALIZE_ATTACK_EXT_MORE2;
					} else {
						atkVirP1 = FstaffMLStatic.MW.ANALIZE_VIRUS_ZERO;
						atkVirP2 = FstaffMLStatic.MW.ANALIZE_VIRUS_EXT_MORE1;
						atkVirP3 = FstaffMLStatic.MW.ANALIZE_VIRUS_EXT_MORE2;
					}
					break;
				case LogBaseData.DIRECTION.FromDmz:
				case LogBaseData.DIRECTION.FromInt:
					if (isAtkVir) {
						atkVirP1 = FstaffMLStatic.MW.ANALIZE_ATTACK_ZERO;
						atkVirP2 = FstaffMLStatic.MW.ANALIZE_ATTACK_DMZ_INT_MORE1;
						atkVirP3 = FstaffMLStatic.MW.ANALIZE_ATTACK_DMZ_INT_MORE2;
					} else {
						atkVirP1 = FstaffMLStatic.MW.ANALIZE_VIRUS_ZERO;
						atkVirP2 = FstaffMLStatic.MW.ANALIZE_VIRUS_DMZ_INT_MORE1;
						atkVirP3 = FstaffMLStatic.MW.ANALIZE_VIRUS_DMZ_INT_MORE2;
					}
					break;
				default:
					break;
			}
			string direcStr = Enum.GetName(typeof(LogBaseData.DIRECTION), direc);
			string fwStr = FstaffGui.getDirectionStringForRep(direc, fd);
			Dictionary<string, AnalysisResult> atkVirDict;
			if (isAtkVir) {
				atkVirDict = ard.attackDict;
			} else {
				atkVirDict = ard.virusDict;
			}
			if (atkVirDict.ContainsKey(direcStr)) {
				AnalysisResult value = atkVirDict[direcStr];
				// The MORE1 template takes the direction label and the total conCnt. The MORE2
				// template then takes the joined names.
				string printStr = String.Format(atkVirP2, fwStr, value.conCnt);
				insertExplanationDaily(myWordDoc, printStr);
				string atkVirStr1 = "";
				string atkVirStr2 = "";
				string atkVirStr3 = "";
				string dstStr = "";
				string lastStr = "";
				foreach (string direcCon in value.atkVirLst) {
					atkVirStr1 += (direcCon + "、");
				}
				// TrimEnd drops the trailing separator: ["A", "B"] builds "A、B、" and becomes
				// "A、B", and an empty list gives an empty string.
				atkVirStr3 = atkVirStr1.TrimEnd('、');
				// For traffic from outside, the listed hosts are destinations. For DMZ or internal
				// traffic they are sources, and a third argument is JAPANESE_THIS for exactly one
				// source and JAPANESE_THESE for any other count, including zero.
				if (direc == LogBaseData.DIRECTION.FromExt) {
					foreach (string direcCon in value.dstLst) {
						atkVirStr2 += (direcCon + "、");
					}
					dstStr = atkVirStr2.TrimEnd('、');
					printStr = String.Format(atkVirP3, atkVirStr3, dstStr);
					insertExplanationDaily(myWordDoc, printStr);
				} else {
					foreach (string direcCon in value.srcLst) {
						atkVirStr2 += (direcCon + "、");
					}
					dstStr = atkVirStr2.TrimEnd('、');
					if (value.srcLst.Count == 1) {
						lastStr = FstaffMLStatic.MW.JAPANESE_THIS;
					} else {
						lastStr = FstaffMLStatic.MW.JAPANESE_THESE;
					}
					printStr = String.Format(atkVirP3, atkVirStr3, dstStr, lastStr);
					insertExplanationDaily(myWordDoc, printStr);
				}
			} else {
				string printStr = String.Format(atkVirP1, fwStr);
				insertExplanationDaily(myWordDoc, printStr);
			}
		}
        // --- </createPage（II）(Traffic)> ---

    }
}

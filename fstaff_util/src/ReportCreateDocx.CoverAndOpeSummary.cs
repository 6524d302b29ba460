/*
 * Fills the placeholder text on a Word report's cover page, aligns those placeholders, and appends
 * the IP address page, the whole-data summary page and the rule page. changeReportHeader works on
 * wordFile in two passes. First, changeTitlesPosition opens it with the Open XML SDK and sets
 * paragraph justification wherever a run's text equals a placeholder name. Then the raw
 * document.xml part is read as text and the placeholders are swapped by regular expression. The
 * page builders write into the document returned by getWordDoc: a page break, paragraph numbering
 * and a title come first, then explanations, tables and chart images whose data comes from
 * reportCD queries. currentReportTitle is shared state that the summary and rule pages set before
 * inserting their title.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Packaging;
using System.Linq;
using System.Security.Cryptography;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    /// <summary>
    /// レポート Word生成機能
    /// </summary>
    public partial class ReportCreateDocx : ReportCreate
    {
        /// <summary>
        /// ヘッダーとフッター変更
        /// </summary>
        /// <param name="createReportType">レポートタイプ</param>
        public void changeReportHeader(ReportUtil.CREATE_REPORT_TYPE createReportType)
        {
            // Part URI of the main document body inside the docx package. Only this part is
            // rewritten, so placeholders kept in separate header or footer parts of the package
            // would not be replaced.
            string path = "/word/document.xml";
            // Only the start of the report range feeds the year, month and day pieces of the cover
            // date. The stop value is used only for the period interval further down.
            DateTime dtRanageStart = this.logOption.rangeStart;
            int rangeYear = dtRanageStart.Year;
            int rangeMonth = dtRanageStart.Month;
            int rangeDay = dtRanageStart.Day;

            //タイトル設定
            string headerTitle = "";
            // The four title strings, filled by reference in setReportTitles, map one-to-one onto
            // the Fstaff_Title to Fstaff_Title4 placeholders.
            string headerTitle2 = "";
            string headerTitle3 = "";
            string headerTitle4 = "";

            //タイトル設定
            ReportCreateUtil.setReportTitles(
                this.logOption,
                createReportType,
                ref headerTitle,
                ref headerTitle2,
                ref headerTitle3,
                ref headerTitle4);

            //期間文字列を取得
            string strPeriod = ReportCreateUtil.getReportIntervalNameJP(this.logOption.reportInterval);

            //ファイアウォール名よんで国際化文字対応
            string firewallName = this.firewallData.ucBaseData.firewallName;

            //ヘッダーとフッター設定
            string toStrHeader = "";
            string toStrHeader2 = "";
            string toStrHeader3 = "";

            string fromStrHeader = "";
            string fromStrHeader2 = "";
            string fromStrHeader3 = "";

            // Called twice with the same settings and report type, differing only in the boolean.
            // The call with true fills the three strings that go to the Fstaff_To placeholders;
            // the call with false fills those for the Fstaff_From placeholders.
            ReportCreateUtil.setReportHeaderFooter(
                this.firewallData.ucReportGeneralData,
                createReportType,
                true,
                ref toStrHeader,
                ref toStrHeader2,
                ref toStrHeader3
                );

            ReportCreateUtil.setReportHeaderFooter(
                this.firewallData.ucReportGeneralData,
                createReportType,
                false,
                ref fromStrHeader,
                ref fromStrHeader2,
                ref fromStrHeader3
                );

            // Defaults for a createReportType that matches none of the six cases below: header
            // left, title and footer centered.
            FstaffCommon.REPORT_TITLE_POSITION positionHeader = FstaffCommon.REPORT_TITLE_POSITION.left;
            FstaffCommon.REPORT_TITLE_POSITION positionTitle = FstaffCommon.REPORT_TITLE_POSITION.center;
            FstaffCommon.REPORT_TITLE_POSITION positionFooter = FstaffCommon.REPORT_TITLE_POSITION.center;

            // Each listed report type has its own cover settings object holding the three
            // alignments. OperationDaily reads reportCoverOpe, SecurityDaily reads reportCoverSec,
            // and TrafficDaily reads reportCoverTra.
            switch (createReportType)
            {
                case ReportUtil.CREATE_REPORT_TYPE.ApplicationPass:
                    //表紙設定のApplication通過の設定値を取得
                    positionHeader = this.firewallData.ucReportGeneralData.reportCoverAppPas.headerPosition;
                    positionTitle = this.firewallData.ucReportGeneralData.reportCoverAppPas.titlePosition;
                    positionFooter = this.firewallData.ucReportGeneralData.reportCoverAppPas.footerPosition;
                    break;
                case ReportUtil.CREATE_REPORT_TYPE.ApplicationEscape:
                    //表紙設定のApplication未通過の設定値を取得
                    positionHeader = this.firewallData.ucReportGeneralData.reportCoverAppEsc.headerPosition;
                    positionTitle = this.firewallData.ucReportGeneralData.reportCoverAppEsc.titlePosition;
                    positionFooter = this.firewallData.ucReportGeneralData.reportCoverAppEsc.footerPosition;
                    break;
                case ReportUtil.CREATE_REPORT_TYPE.ApplicationOccur:
                    //表紙設定のApplication通信の設定値を取得
                    positionHeader = this.firewallData.ucReportGeneralData.reportCoverAppOcr.headerPosition;
                    positionTitle = this.firewallData.ucReportGeneralData.reportCoverAppOcr.titlePosition;
                    positionFooter = this.firewallData.ucReportGeneralData.reportCoverAppOcr.footerPosition;
                    break;
                case ReportUtil.CREATE_REPORT_TYPE.OperationDaily:
                    //表紙設定のセキュリティーの設定値を取得
                    positionHeader = this.firewallData.ucReportGeneralData.reportCoverOpe.headerPosition;
                    positionTitle = this.firewallData.ucReportGeneralData.reportCoverOpe.titlePosition;
                    positionFooter = this.firewallData.ucReportGeneralData.reportCoverOpe.footerPosition;
                    break;
                case ReportUtil.CREATE_REPORT_TYPE.SecurityDaily:
                    //表紙設定のセキュリティーの設定値を取得
                    positionHeader = this.firewallData.ucReportGeneralData.reportCoverSec.headerPosition;
                    positionTitle = this.firewallData.ucReportGeneralData.reportCoverSec.titlePosition;
                    positionFooter = this.firewallData.ucReportGeneralData.reportCoverSec.footerPosition;
                    break;
                case ReportUtil.CREATE_REPORT_TYPE.TrafficDaily:
                    //表紙設定のトラヒックの設定値を取得
                    positionHeader = this.firewallData.ucReportGeneralData.reportCoverTra.headerPosition;
                    positionTitle = this.firewallData.ucReportGeneralData.reportCoverTra.titlePosition;
                    positionFooter = this.firewallData.ucReportGeneralData.reportCoverTra.footerPosition;
                    break;
            }

            //【4316】国際化対応（UTF-8対応）
            //タイトル
            headerTitle = FstaffGui.xmlEscape(headerTitle);
            // Escaping is needed because these values are spliced into raw XML text below. An
            // ampersand or angle bracket in a user-entered title or name would otherwise break the
            // markup of document.xml.
            headerTitle2 = FstaffGui.xmlEscape(headerTitle2);
            headerTitle3 = FstaffGui.xmlEscape(headerTitle3);
            headerTitle4 = FstaffGui.xmlEscape(headerTitle4);

            //ヘッダー
            toStrHeader = FstaffGui.xmlEscape(toStrHeader);
            toStrHeader2 = FstaffGui.xmlEscape(toStrHeader2);
            toStrHeader3 = FstaffGui.xmlEscape(toStrHeader3);

            fromStrHeader = FstaffGui.xmlEscape(fromStrHeader);
            fromStrHeader2 = FstaffGui.xmlEscape(fromStrHeader2);
            fromStrHeader3 = FstaffGui.xmlEscape(fromStrHeader3);

            // The firewall name is escaped the same way before it replaces Fstaff_Name.
            firewallName = FstaffGui.xmlEscape(firewallName);

            //データ作成
            List<string[]> replaceTexts = new List<string[]>();
            //ヘッダー

            replaceTexts.Add(new string[] { "<w:t>Fstaff_To</w:t>", "<w:t>" + toStrHeader + "</w:t>" });
            // Each pattern includes the closing tag, so the pattern for Fstaff_To cannot match
            // inside the element holding Fstaff_To2. A match also needs the template to hold the
            // placeholder as the whole text of one w:t element with no attributes; a placeholder
            // split across runs or written with an attribute stays unreplaced.
            replaceTexts.Add(new string[] { "<w:t>Fstaff_To2</w:t>", "<w:t>" + toStrHeader2 + "</w:t>" });
            replaceTexts.Add(new string[] { "<w:t>Fstaff_To3</w:t>", "<w:t>" + toStrHeader3 + "</w:t>" });
            //タイトル
            replaceTexts.Add(new string[] { "<w:t>Fstaff_Title</w:t>", "<w:t>" + headerTitle + "</w:t>" });
            replaceTexts.Add(new string[] { "<w:t>Fstaff_Title2</w:t>", "<w:t>" + headerTitle2 + "</w:t>" });
            replaceTexts.Add(new string[] { "<w:t>Fstaff_Title3</w:t>", "<w:t>" + headerTitle3 + "</w:t>" });
            replaceTexts.Add(new string[] { "<w:t>Fstaff_Title4</w:t>", "<w:t>" + headerTitle4 + "</w:t>" });
            //機器名
            replaceTexts.Add(new string[] { "<w:t>Fstaff_Name</w:t>", "<w:t>" + firewallName + "</w:t>" });

            //日報情報を日付文字列を取得

            string strDate = "";
            // Period reports show the start-to-stop range from getPeriodRangeDate, with no
            // interval name. Every other interval shows the start date, cut down to the interval's
            // granularity, then a space and strPeriod.
            if (this.logOption.reportInterval == LogAnalyzeOption.ReportInterval.period)
            {
                //期間情報を取得
                string strPeriodDate = ReportCreateUtil.getPeriodRangeDate(this.logOption.rangeStart, this.logOption.rangeStop);
                replaceTexts.Add(new string[] { "<w:t>Fstaff_Date_Fstaff_Report</w:t>", "<w:t>" + strPeriodDate + "</w:t>" });
            }
            else
            {
                // Example: a monthly report yields year + WORD_YEAR + month + WORD_MONTH. Weekly
                // and daily reports also get day + WORD_DAY. Any other non-period interval shows
                // the year alone.
                strDate = strDate + rangeYear.ToString() + FstaffMLStatic.MW.WORD_YEAR;
                if (this.logOption.reportInterval == LogAnalyzeOption.ReportInterval.monthly
                    || this.logOption.reportInterval == LogAnalyzeOption.ReportInterval.weekly
                    || this.logOption.reportInterval == LogAnalyzeOption.ReportInterval.daily)
                {
                    strDate = strDate + rangeMonth.ToString() + FstaffMLStatic.MW.WORD_MONTH;
                }
                if (this.logOption.reportInterval == LogAnalyzeOption.ReportInterval.weekly
                    || this.logOption.reportInterval == LogAnalyzeOption.ReportInterval.daily)
                {
                    strDate = strDate + rangeDay.ToString() + FstaffMLStatic.MW.WORD_DAY;
                }

                // strPeriod, the interval name from getReportIntervalNameJP, follows the date
                // after one space and shares the single Fstaff_Date_Fstaff_Report placeholder with
                // it.
                replaceTexts.Add(new string[] { "<w:t>Fstaff_Date_Fstaff_Report</w:t>", "<w:t>" + strDate + " " + strPeriod + "</w:t>" });
            }

            //フッター
            replaceTexts.Add(new string[] { "<w:t>Fstaff_From</w:t>", "<w:t>" + fromStrHeader + "</w:t>" });
            replaceTexts.Add(new string[] { "<w:t>Fstaff_From2</w:t>", "<w:t>" + fromStrHeader2 + "</w:t>" });
            replaceTexts.Add(new string[] { "<w:t>Fstaff_From3</w:t>", "<w:t>" + fromStrHeader3 + "</w:t>" });

            //振り分けのために、リスト作成
            List<string> lstToTitleTarget = new List<string>();
            // The three alignment passes must run before the text replacement below.
            // changeTitlesPosition finds paragraphs by the literal placeholder text, which the
            // replacement removes.
            lstToTitleTarget.Add("Fstaff_To");
            lstToTitleTarget.Add("Fstaff_To2");
            lstToTitleTarget.Add("Fstaff_To3");

            // Each call opens, edits and saves wordFile on its own, so the file is opened three
            // times before the package pass.
            changeTitlesPosition(positionHeader, lstToTitleTarget);

            //振り分けのために、リスト作成
            List<string> lstTitleTarget = new List<string>();
            lstTitleTarget.Add("Fstaff_Title");
            lstTitleTarget.Add("Fstaff_Title2");
            lstTitleTarget.Add("Fstaff_Title3");
            lstTitleTarget.Add("Fstaff_Title4");

            changeTitlesPosition(positionTitle, lstTitleTarget);

            //振り分けのために、リスト作成
            List<string> lstFromTitleTarget = new List<string>();
            lstFromTitleTarget.Add("Fstaff_From");
            lstFromTitleTarget.Add("Fstaff_From2");
            lstFromTitleTarget.Add("Fstaff_From3");

            changeTitlesPosition(positionFooter, lstFromTitleTarget);

            //■書き出し処理
            using (Package package = Package.Open(wordFile, FileMode.OpenOrCreate, FileAccess.ReadWrite))
            {
                // GetPart requires the main document part to exist, so wordFile must already be a
                // Word package built from the template.
                PackagePart pPart = package.GetPart(new Uri(path, UriKind.Relative));
                String documentXml = "";
                // The whole main part is read as one string, so the replacements can act on markup
                // anywhere in the body.
                using (StreamReader reader = new StreamReader(pPart.GetStream()))
                {
                    documentXml = reader.ReadToEnd();
                }

                // Pairs are applied in list order. items[0] is read as a regular expression and
                // Regex.Replace changes every occurrence, so a placeholder repeated in the
                // template is filled everywhere.
                for (int i = 0; (replaceTexts != null) && (i < replaceTexts.Count); i++)
                {
                    string[] items = replaceTexts[i];
                    documentXml = System.Text.RegularExpressions.Regex.Replace(documentXml, items[0], items[1]);
                }

                // GetStream(FileMode.Create) truncates the part before writing. Without this, a
                // new text shorter than the old one would leave trailing bytes of the original
                // XML.
                using (StreamWriter writer = new StreamWriter(pPart.GetStream(FileMode.Create)))
                {
                    writer.Write(documentXml);
                }
            }
        }

        /// <summary>
        /// タイトルとフッターの位置を変更
        /// </summary>
        /// <param name="reportPosi">レポートのタイトル位置</param>
        /// <param name="sb">【Fstaff_To \ Fstaff_Title \ Fstaff_Form】いづれの文字列</param>
        private void changeTitlesPosition(FstaffCommon.REPORT_TITLE_POSITION reportPosi, List<string> sb)
        {
            // Opened for editing. Disposing it at the end of the using block writes the
            // justification changes back to wordFile.
            using (WordprocessingDocument doc = WordprocessingDocument.Open(wordFile, true))
            {
                // For each placeholder name, every paragraph in the body is scanned, so a
                // placeholder that appears in several paragraphs gets each of them aligned.
                foreach (string title in sb.ToArray())
                {
                    foreach (var item in doc.MainDocumentPart.Document.Descendants<Paragraph>())
                    {
                        // Only a run whose whole InnerText equals the placeholder counts. ToArray
                        // takes a snapshot of the paragraph's runs before they are tested.
                        foreach (var run in item.Descendants<Run>().ToArray())
                        {
                            if (run.InnerText == title)
                            {
                                // Precondition: the template paragraph already has
                                // ParagraphProperties with a Justification element; this line
                                // creates neither. getReportPosi2JustificationValues turns the
                                // configured position into the Open XML justification value.
                                item.ParagraphProperties.Justification.Val = ReportCreateUtil.getReportPosi2JustificationValues(reportPosi);
                                // Stops scanning the remaining runs of this paragraph once it is
                                // aligned. The outer loops still move on to the next paragraph and
                                // the next placeholder.
                                break;
                            }
                        }
                    }
                }

            }
        }

        /// <summary>
        /// 「IPアドレス」ページを作成
        /// </summary>
        public void createPageIPaddr()
        {
            //改ページ挿入
            insertBreakPageDaily(getWordDoc());

            //段落番号文字列
            getFirstAndSecondParagraph(false);

            //レポートタイトル挿入
            insertReportTitleDaily(getWordDoc(), "IPアドレス");

            //説明挿入挿入
            insertExplanationDaily(getWordDoc(), "内部ネットワーク");

            //内部ネットワークのIPアドレス出力
            for (int i = 0; i < this.firewallData.ucBaseData.internalIF.Count; i++)
            {
                // Each internal interface string becomes its own body line. An empty list leaves
                // the heading with nothing under it, followed by the blank line.
                string strIf = this.firewallData.ucBaseData.internalIF[i];
                insertExplanationBodyDaily(getWordDoc(), strIf);
            }

            //改行
            insertCRLFDaily(getWordDoc());


            //説明挿入挿入
            insertExplanationDaily(getWordDoc(), "DMZネットワーク");

            //DMZネットワークのIPアドレス出力
            for (int i = 0; i < this.firewallData.ucBaseData.dmzIF.Count; i++)
            {
                // The DMZ section repeats the same heading, one-line-per-entry and blank-line
                // steps as the internal section.
                string strIf = this.firewallData.ucBaseData.dmzIF[i];
                insertExplanationBodyDaily(getWordDoc(), strIf);
            }

            //改行
            insertCRLFDaily(getWordDoc());


        }

        /// <summary>
        /// 全体データレポート : 「作成するみようの条件」ページを作成
        /// </summary>
        public void createPageDO_summary(ReportStateData rsd)
        {
            //ページタイトル
            FstaffGui.REPORT_TITLE_OMIT omit = rsd.title;

            //アプリケーションタイプのレポートかの判定
            bool isApp = ReportCreateUtil.isApp(omit, logOption.isTraffic ? FstaffGui.OTHER_CONNECTION_TYPE.AppOcr : FstaffGui.OTHER_CONNECTION_TYPE.AppPas);

            //日報判定
            bool isInterval = false;
            // Daily and period reports use the Daily queries and the daily table layout. All other
            // intervals use the WeekMonthly ones, which also take the pre-summary list, the
            // interval, the file flag and the unit flag.
            if (this.logOption.reportInterval == LogAnalyzeOption.ReportInterval.daily
            || this.logOption.reportInterval == LogAnalyzeOption.ReportInterval.period)
            {
                isInterval = true;
            }

            //集計結果の見方 → ファイル取り込み、DBに入っているデータはOFF
            //見るデータ集計
            bool isFile = this.logOption.getIsFile();

            // REPORT_TITLE_DATA is indexed by the integer value of the title enum, so its order
            // has to follow the enum's order.
            currentReportTitle = FstaffMLStatic.MW.REPORT_TITLE_DATA[(int)omit];

            //「集計結果の見方」説明挿入
            string resultStr = "";

            // リネーム辞書作成
            List<NormalReportCDSM> lstCDSM = null;
            List<NormalReportCDSM> lstCDSM_PreSummary = null;
            List<string[]> tableData = null;

            //リネームデータ
            Dictionary<ReportDataUtil.OPE_REPORT_TYPE_SUMMARY, string> dictRename = null;
            // Where the rename dictionary comes from: application reports read appConLst1 and
            // appConLst2 from the Ocr item data for traffic and from the Pas item data otherwise.
            // Other reports read otherConLst from the traffic or normal item data. The query flags
            // below are picked the same four ways.
            if (isApp)
            {
                if (this.logOption.isTraffic)
                {
                    dictRename = ReportCreateUtil.getAppPasRenameDict(
                        this.firewallData.ucReportItemAppDataOcr.appConLst1,
                        this.firewallData.ucReportItemAppDataOcr.appConLst2,
                        FstaffGui.isRiskContainFW(this.firewallData.fwType, this.logOption.optionData),
                        this.logOption.isTraffic
                        );
                }
                else
                {
                    dictRename = ReportCreateUtil.getAppPasRenameDict(
                        this.firewallData.ucReportItemAppDataPas.appConLst1,
                        this.firewallData.ucReportItemAppDataPas.appConLst2,
                        FstaffGui.isRiskContainFW(this.firewallData.fwType, this.logOption.optionData),
                        this.logOption.isTraffic
                        );
                }
            }
            else
            {
                if (this.logOption.isTraffic)
                {
                    dictRename = ReportCreateUtil.getProGrpRenameDict(
                        this.firewallData.ucReportGeneralData,
                        this.firewallData.ucReportItemTrafficData.otherConLst,
                        this.logOption.isTraffic
                        );
                }
                else
                {
                    dictRename = ReportCreateUtil.getProGrpRenameDict(
                        this.firewallData.ucReportGeneralData,
                        this.firewallData.ucReportItemNormalData.otherConLst,
                        this.logOption.isTraffic
                        );
                }
            }

            if (isInterval)
            {
                //最新のファイルのパス作成
                //一番最新のサマリーフォルダ取得
                //  logOptionのrangeStart, rangestopではなく、
                //  期間内で最新日時のファイルを使用

                lstCDSM = this.reportCD.execLinqNormalCDSM(this.outputTmpPath);

                // In this branch lstCDSM, read from outputTmpPath, is the only data source.
                // lstCDSM_PreSummary stays null.
                if (isApp)
                {
                    //全体データレポートのApplication設定対象コンボ用データ
                    UCComSummaryAppData appData = ReportCreateUtil.setComSumData(this.firewallData, this.logOption.isTraffic);

                    if (this.logOption.isTraffic)
                    {
                        // The connection flag is derived from the same Ocr lists that built
                        // dictRename, and appData comes from setComSumData with the same traffic
                        // switch.
                        tableData = this.reportCD.execSQLSummaryAppPasDaily(
                            lstCDSM,
                            this.firewallData.fwType,
                            appData,
                            ReportCreateUtil.getAppConFlag(
                                this.firewallData.ucReportItemAppDataOcr.appConLst1,
                                this.firewallData.ucReportItemAppDataOcr.appConLst2),
                            dictRename,
                            this.firewallData);
                    }
                    else
                    {
                        tableData = this.reportCD.execSQLSummaryAppPasDaily(
                            lstCDSM,
                            this.firewallData.fwType,
                            appData,
                            ReportCreateUtil.getAppConFlag(
                                this.firewallData.ucReportItemAppDataPas.appConLst1,
                                this.firewallData.ucReportItemAppDataPas.appConLst2),
                            dictRename,
                            this.firewallData);
                    }
                }
                else //Application以外の設定対象取得
                {
                    // Traffic reports pass ucSummaryTraData and the traffic otherConLst. Normal
                    // reports pass ucSummaryOpeData and the normal otherConLst.
                    if (this.logOption.isTraffic)
                    {
                        tableData = this.reportCD.execSQLSummaryOpeDaily(
                            lstCDSM,
                            this.firewallData.fwType,
                            this.firewallData.ucSummaryTraData,
                            ReportCreateUtil.getOtherConFlag(this.firewallData.ucReportItemTrafficData.otherConLst),
                            dictRename,
                            this.firewallData,
                            this.logOption
                          );
                    }
                    else
                    {
                        tableData = this.reportCD.execSQLSummaryOpeDaily(
                            lstCDSM,
                            this.firewallData.fwType,
                            this.firewallData.ucSummaryOpeData,
                            ReportCreateUtil.getOtherConFlag(this.firewallData.ucReportItemNormalData.otherConLst),
                            dictRename,
                            this.firewallData,
                            this.logOption
                          );
                    }
                }
            }
            else
            {
                //定期データ取得
                lstCDSM = this.reportCD.execLinqNormalCDSM(this.outputTmpPath);
                // The pre-summary list, fetched for the current createReportType, is handed to the
                // WeekMonthly queries alongside lstCDSM.
                lstCDSM_PreSummary = logOption.getPreSummaryDataNor(createReportType);

                if (isApp)
                {
                    //全体データレポートのApplication設定対象コンボ用データ
                    UCComSummaryAppData appData = ReportCreateUtil.setComSumData(this.firewallData, this.logOption.isTraffic);

                    if (this.logOption.isTraffic)
                    {
                        // Unlike the daily query, this one also receives the interval, isFile and
                        // _chartData.isUnitKB, the same unit flag the chart builders are given.
                        tableData = this.reportCD.execSQLSummaryAppPasWeekMonthly(
                            lstCDSM,
                            lstCDSM_PreSummary,
                            this.firewallData.fwType,
                            this.logOption.reportInterval,
                            isFile,
                            appData,
                            ReportCreateUtil.getAppConFlag(
                                this.firewallData.ucReportItemAppDataOcr.appConLst1,
                                this.firewallData.ucReportItemAppDataOcr.appConLst2),
                            dictRename,
                            _chartData.isUnitKB,
                            this.firewallData);
                    }
                    else
                    {
                        tableData = this.reportCD.execSQLSummaryAppPasWeekMonthly(
                            lstCDSM,
                            lstCDSM_PreSummary,
                            this.firewallData.fwType,
                            this.logOption.reportInterval,
                            isFile,
                            appData,
                            ReportCreateUtil.getAppConFlag(
                                this.firewallData.ucReportItemAppDataPas.appConLst1,
                                this.firewallData.ucReportItemAppDataPas.appConLst2),
                            dictRename,
                            _chartData.isUnitKB,
                            this.firewallData);
                    }
                }
                else //Application以外の設定対象取得
                {
                    if (this.logOption.isTraffic)
                    {
                        // The WeekMonthly operation query also receives isTraffic, the
                        // external-zone value from getExtZone and the whole logOption.
                        tableData = this.reportCD.execSQLSummaryOpeWeekMonthly(
                            lstCDSM,
                            lstCDSM_PreSummary,
                            this.firewallData.fwType,
                            this.firewallData.ucSummaryTraData,
                            this.logOption.reportInterval,
                            isFile,
                            ReportCreateUtil.getOtherConFlag(this.firewallData.ucReportItemTrafficData.otherConLst),
                            dictRename,
                            this.firewallData,
                            this.logOption.isTraffic,
                            ReportCreateUtil.getExtZone(this.logOption),
                            _chartData.isUnitKB,
                            logOption
                            );
                    }
                    else
                    {
                        tableData = this.reportCD.execSQLSummaryOpeWeekMonthly(
                            lstCDSM,
                            lstCDSM_PreSummary,
                            this.firewallData.fwType,
                            this.firewallData.ucSummaryOpeData,
                            this.logOption.reportInterval,
                            isFile,
                            ReportCreateUtil.getOtherConFlag(this.firewallData.ucReportItemNormalData.otherConLst),
                            dictRename,
                            this.firewallData,
                            this.logOption.isTraffic,
                            ReportCreateUtil.getExtZone(this.logOption),
                            _chartData.isUnitKB,
                            logOption
                            );
                    }
                }
            }

            //改ページ挿入
            insertBreakPageDaily(getWordDoc());

            //段落番号文字列
            getFirstAndSecondParagraph(false);

            //レポートタイトル挿入
            insertReportTitleDaily(getWordDoc(), this.currentReportTitle);

            // The page break and title are already in the document at this point. If checkRepSum
            // fails below, the page keeps only its title. checkRepSum is asked with AppPas for any
            // application report and with NorCon otherwise.
            resultStr = ReportCreateUtil.getSummaryExplanation();

            //該当レポート設定有ならば、画像挿入
            if (ReportCreateUtil.checkRepSum(
                this.firewallData,
                isApp ? FstaffGui.OTHER_CONNECTION_TYPE.AppPas : FstaffGui.OTHER_CONNECTION_TYPE.NorCon,
                logOption))
            {
                //説明挿入挿入
                insertExplanationDaily(getWordDoc(), resultStr);

                // The table layout follows the same split as the queries: daily and period data go
                // to insertTableSummaryOpeDaily, and other intervals go to
                // insertTableSummaryOpeWeekMonth, which also gets the title index.
                if (isInterval)
                {
                    //「設定項目」挿入
                    insertTableSummaryOpeDaily(getWordDoc(), tableData, isApp);
                }
                else
                {
                    //「設定項目」挿入
                    insertTableSummaryOpeWeekMonth(getWordDoc(), tableData, (int)omit, isApp);
                }
            }
        }

        /// <summary>
        /// 全体データレポート : 「作成するときの条件」ページを作成
        /// </summary>
        public void createPageDO_rule(
            ReportStateData rsd,
            List<ReportRuleCD> dataRule,
            ReportCreateUtil.OPE_GRPOP opeGroup,
            List<ReportLineGraphCD> dataLineGraph)
        {
            //ページタイトル
            FstaffGui.REPORT_TITLE_OMIT omit = rsd.title;
            // Direction is derived from the title enum. It selects the rule rows in the queries,
            // cast to uint, and feeds the direction labels in the title and explanations.
            LogBaseData.DIRECTION direction = ReportCreateUtil.getOmit2Direction(omit);

            ReportCreateUtil.SRC_DST src_dist_flag = ReportCreateUtil.getSrcDst(omit);

            //ラベル
            string labelStr = "";
            // Set before the display check, so the shared title changes even when the method
            // returns early without writing a page.
            this.currentReportTitle = FstaffMLStatic.MW.REPORT_TITLE_DATA[(int)omit];

            // display9Direc decides from the title, its direction and the external-zone option
            // whether this page is produced. The return happens before any page break, so no empty
            // page is left behind.
            if (!(ReportCreateUtil.display9Direc(
                omit,
                direction,
                this.logOption.optionData.isExtZone)))
            {
                return;
            }

            //サマリータイプ判定
            bool isOmitAll = ReportCreateUtil.isOmitInAll(omit);
            // Titles not recognised by isOmitInAll get a title of WORD_RULE followed by the
            // direction label inside Japanese parentheses.
            if (!isOmitAll)
            {
                this.currentReportTitle =
                    FstaffMLStatic.MW.WORD_RULE
                    + FstaffMLStatic.MW.JP_PARENTHESES_STR
                    + FstaffGui.getDirectionStringForRep(direction, this.firewallData)
                    + FstaffMLStatic.MW.JP_PARENTHESES_END;
            }

            //「作成するみようの条件」データからテーブル挿入データ取得
            List<string[]> tableData = null;
            string[,] tableDataX = null;

            bool isRule = false;
            bool isChart = false;
            bool isRuleSrc = false;
            bool isRuleDst = false;

            // Circle is only the starting value; both branches below overwrite it from the
            // settings.
            FstaffCommon.CHART_TYPE chartType = FstaffCommon.CHART_TYPE.Circle;

            bool isBool = false;

            // Direction label without parentheses, used inside the explanation line of each
            // section.
            string outStr = FstaffGui.getDirectionStringForRepNonC(direction, firewallData);

            //決められた順番に「count」「byte」で文字同期で、章立て決定

            List<ReportCreateUtil.DATA_UNIT> dataUnitLst = new List<ReportCreateUtil.DATA_UNIT>();
            // All switches come from the traffic settings for traffic reports and from the normal
            // settings otherwise. isRule drives the table, isChart the line chart, isBool the bar
            // or circle chart, chartType which of those two, and isRuleSrc and isRuleDst the
            // source and destination tables.
            if (this.logOption.isTraffic)
            {
                isRule = this.firewallData.ucReportItemTrafficData.cbAlwRule_Rule;
                isChart = this.firewallData.ucReportItemTrafficData.cbAlwRule_Line5ChartRule;
                isBool = this.firewallData.ucReportItemTrafficData.cbAlwRule_ChartRule;
                chartType = this.firewallData.ucReportItemTrafficData.rbAlwRule_ChartRuleType;

                isRuleSrc = this.firewallData.ucReportItemTrafficData.cbAlwRule_RuleSrc;
                isRuleDst = this.firewallData.ucReportItemTrafficData.cbAlwRule_RuleDst;
            }
            else
            {
                isRule = this.firewallData.ucReportItemNormalData.cbAlwRule_Rule;
                isChart = this.firewallData.ucReportItemNormalData.cbAlwRule_Line5ChartRule;
                isBool = this.firewallData.ucReportItemNormalData.cbAlwRule_ChartRule;
                chartType = this.firewallData.ucReportItemNormalData.rbAlwRule_ChartRuleType;

                isRuleSrc = this.firewallData.ucReportItemNormalData.cbAlwRule_RuleSrc;
                isRuleDst = this.firewallData.ucReportItemNormalData.cbAlwRule_RuleDst;
            }

            // Only DATA_UNIT.Count is added, so the loop below runs exactly once. The source and
            // destination queries pass Count directly as well.
            dataUnitLst.Add(ReportCreateUtil.DATA_UNIT.Count);


            //改ページ挿入
            insertBreakPageDaily(getWordDoc());

            //段落番号文字列
            getFirstAndSecondParagraph(false);

            //レポートタイトル挿入
            insertReportTitleDaily(getWordDoc(), this.currentReportTitle);

            // Graph type derived from opeGroup. It is passed as the detail key to both line-chart
            // queries.
            NormalReportData.OPE_GRAPH_TYPE detailType
                = ReportCreateUtil.getOpeGraphType(opeGroup);

            // Horizontal scale buckets for the report interval. The key query and the chart data
            // query share this list, so both use the same x-axis.
            List<string> horzScaleList = FstaffGui.getIntervalLst(this.logOption.reportInterval, this.logOption);

            foreach (ReportCreateUtil.DATA_UNIT a in dataUnitLst)
            {
                // The explanation and the execSQLRule1 result (selector 0, limited by rsd.top) are
                // produced when any of the three rule outputs is on. The bar or circle chart and
                // the table both read tableDataX.
                if (isRule || isBool || isChart)
                {
                    //説明挿入挿入
                    labelStr = ReportCreateUtil.getReportWordDoRule(outStr, this.logOption, isOmitAll, direction);

                    // A line chart follows only for non-daily intervals with isChart set, and only
                    // when execSQLKeyLst returns at least one key. makeChartLine writes the image
                    // and returns its file name, which insertImage3 then inserts.
                    insertExplanationDaily(getWordDoc(), labelStr);

                    //「項目毎のトラヒック量・セッション数_通信対象」表作成
                    tableDataX = this.reportCD.execSQLRule1(
                        dataRule,
                        0,
                        (uint)direction,
                        rsd.top);

                    //明細チャート

                    if (this.logOption.reportInterval != LogAnalyzeOption.ReportInterval.daily
                        && isChart)
                    {
                        //明細データから、チャートに出力すべきデータを取得
                        List<string> lstPath1 =
                            this.reportCD.execSQLKeyLst(
                                dataLineGraph,
                                (uint)detailType,
                                ReportDataUtil.CNT_TYPE_LINE_GRAPH.Key1,
                                direction,
                                horzScaleList,
                                logOption,
                                a);

                        //データが空のときは挿入しない
                        if (lstPath1.Count > 0)
                        {
                            //該当キーの明細データ
                            List<string[]> data
                                = this.reportCD.execSQLAlllChart2
                                (
                                    dataLineGraph,
                                    (uint)detailType,
                                    lstPath1,
                                    ReportDataUtil.CNT_TYPE_LINE_GRAPH.Key1,
                                    direction,
                                    horzScaleList,
                                    logOption,
                                    a);

                            //チャート作成
                            labelStr = this.reportCD.makeChartLine(
                                omit,
                                data,
                                a,
                                lstPath1,
                                false,
                                "ChartLine" + ReportDataUtil.CNT_TYPE_LINE_GRAPH.Key1.ToString(),
                                false,
                                this.logOption,
                                this.createReportType,
                                isHtml,
                                "",
                                _chartData);

                            //チャート挿入
                            insertImage3(getWordDoc(), labelStr, this.makeImageType, isHtml);

                            //改行
                            insertCRLFDaily(getWordDoc());
                        }
                    }
                    // The image file name is built from summaryFolderPath, the title and the data
                    // unit. labelStr is reused to carry that name to the chart builder and to
                    // insertImage3.
                    if (isBool)
                    {
                        //チャートを作ください
                        //レポートタイトル挿入
                        labelStr = getImageFileName(
                            logOption.summaryFolderPath,
                            omit,
                            "ChartRule",
                            a);

                        // retB stays false unless the chosen builder reports success, so a chart
                        // that could not be made is left out without an image or blank line.
                        bool retB = false;
                        // Bar charts also receive the WORD_RULE label, isHtml, rsd.top and the
                        // whole chart data. Circle charts receive only the KB unit flag from the
                        // chart data.
                        if (chartType == FstaffCommon.CHART_TYPE.Bar)
                        {
                            //横バーグラフ作成
                            retB = ReportCreateUtil.makeChartBar(
                                omit,
                                tableDataX,
                                a,
                                this.createReportType,
                                this.logOption,
                                labelStr,
                                FstaffMLStatic.MW.WORD_RULE,
                                this.isHtml,
                                rsd.top,
                                _chartData
                                );
                        }
                        else
                        {
                            //円グラフ作成
                            retB = ReportCreateUtil.makeChartCircle(
                                omit,
                                tableDataX,
                                a,
                                this.createReportType,
                                this.logOption,
                                labelStr,
                                isHtml,
                                _chartData.isUnitKB
                                );
                        }

                        if (retB)
                        {
                            //チャート挿入
                            insertImage3(getWordDoc(), labelStr, this.makeImageType, isHtml);

                            //改行
                            insertCRLFDaily(getWordDoc());
                        }
                    }


                    //表を生成して下さい
                    if (isRule)
                    {
                        // The table is written from the same tableDataX that fed the chart, so
                        // chart and table draw on one query result.
                        insertTableDailyReport(getWordDoc(), tableDataX, (int)omit, true, 1, a);

                        //改行
                        insertCRLFDaily(getWordDoc());

                    }
                }

                //「送信元」--------------------------------
                if (isRuleSrc)
                {
                    //説明挿入挿入
                    labelStr = ReportCreateUtil.getReportWordDoRuleSrc(outStr, this.logOption, isOmitAll, direction);
                    // In the source section, execSQLRule2 runs with selector 1 and Count units. It
                    // differs from the destination section only in that selector, the label text
                    // and the table argument (2 here, 3 there).
                    insertExplanationDaily(getWordDoc(), labelStr);

                    //「項目毎のトラヒック量・セッション数_通信対象」表作成
                    tableData = this.reportCD.execSQLRule2(
                        dataRule,
                        1,
                        (uint)direction,
                        ReportCreateUtil.DATA_UNIT.Count,
                        rsd.top);

                    //IP2Domain名取得
                    List<string> ipLst = new List<string>();
                    // ipLst is new for each section, so only this result's entries reach
                    // reportDNS.getIpHostDict, which is called before the table is inserted.
                    this.reportCD.changeData2(tableData, 2, ref ipLst);
                    logOption.reportDNS.getIpHostDict(ipLst);

                    //表挿入処理
                    insertTableDailyReport_BK4(getWordDoc(), tableData, (int)omit, true, 2, ReportCreateUtil.DATA_UNIT.Count);

                    //改行
                    insertCRLFDaily(getWordDoc());
                }

                //「送信先」--------------------------------
                if (isRuleDst)
                {
                    //説明挿入挿入
                    labelStr = ReportCreateUtil.getReportWordDoRuleDst(outStr, this.logOption, isOmitAll, direction);
                    // In the destination section, execSQLRule2 runs with selector 2, then the same
                    // list and lookup steps follow before insertTableDailyReport_BK4.
                    insertExplanationDaily(getWordDoc(), labelStr);

                    //「項目毎のトラヒック量・セッション数_通信対象」表作成
                    tableData = this.reportCD.execSQLRule2(
                        dataRule,
                        2,
                        (uint)direction,
                        ReportCreateUtil.DATA_UNIT.Count,
                        rsd.top);

                    //IP2Domain名取得
                    List<string> ipLst = new List<string>();
                    // A new list again keeps the lookup limited to the destination result.
                    this.reportCD.changeData2(tableData, 2, ref ipLst);
                    logOption.reportDNS.getIpHostDict(ipLst);

                    //表挿入処理
                    insertTableDailyReport_BK4(getWordDoc(), tableData, (int)omit, true, 3, ReportCreateUtil.DATA_UNIT.Count);

                    //改行
                    insertCRLFDaily(getWordDoc());
                }
            }
        }
    }
}

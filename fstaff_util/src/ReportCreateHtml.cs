/*
 * Builds a framed HTML report set for one firewall inside a temporary folder, while also fixing
 * the final save folder and the per-report subfolder under it. The constructor copies the report
 * display options into chart settings. prepareBeforeCreateReport must run first: it sets
 * outputTmpPath, wipes the temporary html folder and picks the save subfolder for the report type.
 * changeReportHeader must come next: it creates the item, reps and img folders and writes the
 * cover page main.html. After that, createleLeftPain writes menu.html, createIndexHtml writes an
 * index.html frameset pointing at both, and page builders such as createPageIPaddr stream into the
 * shared htmlWriter field through open2 and close2.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.IO.Compression;
using System.Xml.Schema;
using System.Web.UI;
using SytaZo.FIREWALLstaff.fstaff_util;
using System.Windows.Forms.DataVisualization.Charting;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    /// <summary>
    /// HTMLレポート作成クラス
    /// </summary>
    public partial class ReportCreateHtml : ReportCreate
    {
        /// <summary>
        /// Normalフォルダ名
        /// </summary>
        public const string NORMAL_FOLDER_NAME = "NOR";
        /// <summary>
        /// セキュリティレポートフォルダ名
        /// </summary>
        public const string SECURITY_FOLDER_NAME = "SEC";
        /// <summary>
        /// HTMLレポートフォルダ名
        /// </summary>
        public const string HTML_FOLDER = "html";
        /// <summary>
        /// 画像の形式を設定する
        /// </summary>
        FstaffGui.IMAGE_TYPE makeImageType = FstaffGui.IMAGE_TYPE.png;

        /// <summary>
        /// 罫線の太さなどに利用
        /// </summary>
        bool isHtml = true;
        /// <summary>
        /// Supplies the firewall name, interface lists, report item settings and save-folder
        /// settings that every page builder reads.
        /// </summary>
        public FirewallData firewallData { get; set; }
        /// <summary>
        /// Supplies the summary folder used as the temporary output root, the report range and
        /// interval, and the tree-width and chart options.
        /// </summary>
        public LogAnalyzeOption logOption { get; set; }

        /// <summary>
        /// Created fresh in the constructor.
        /// </summary>
        public ReportCollectData reportCD { get; set; }

        /// <summary>
        /// Set to true in the constructor.
        /// </summary>
        public bool firstCheck;

        /// <summary>
        /// 保存先フォルダ
        /// </summary>
        public string saveFolder = "";
        /// <summary>
        /// 作成先フォルダ
        /// </summary>
        public string toFolder = "";

        /// <summary>
        /// Underlying file stream of the page currently opened by open2; close() closes it.
        /// </summary>
        StreamWriter streamWriter;

        /// <summary>
        /// Shared writer that open2 creates and that repeatTag and close2 write to. The cover, menu
        /// and index builders use their own local writers of the same name instead.
        /// </summary>
        private HtmlTextWriter htmlWriter;

        /// <summary>
        /// Records the report type given to prepareBeforeCreateReport.
        /// </summary>
        private ReportUtil.CREATE_REPORT_TYPE createReportType;

        private Title title1 = new Title();
        private Title title2 = new Title();
        private Title title3 = new Title();
        
        private string currentReportTitle = "";

        /// <summary>
        /// Temporary output root, copied from logOption.summaryFolderPath in
        /// prepareBeforeCreateReport; it stays empty until that call.
        /// </summary>
        private string outputTmpPath = "";

        /// <summary>
        /// The temporary html folder under outputTmpPath; prepareBeforeCreateReport deletes and
        /// recreates it on each call.
        /// </summary>
        private string templateHtmlPath = "";

        /// <summary>
        /// Temporary report root that holds index.html plus the reps and img subfolders; set in
        /// changeReportHeader.
        /// </summary>
        private string templateHtmlReportItemPath = "";

        /// <summary>
        /// Folder that receives main.html, menu.html and content pages such as ipaddr.html; it is
        /// empty until changeReportHeader runs.
        /// </summary>
        private string templateHtmlReportItemRepsPath = "";

        /// <summary>
        /// Image folder created beside reps by changeReportHeader.
        /// </summary>
        private string templateHtmlReportItemImgPath = "";

        /// <summary>
        /// These file and folder names must match the src attributes that createIndexHtml writes,
        /// or the frames will not find their pages.
        /// </summary>
        private string MAIN_HTML = "main.html";
        private string MENU_HTML = "menu.html";
        private string FOLDER_REPORTS = "reps";
        private string FOLDER_IMAGE = "img";

        /// <summary>テンプレート格納フォルダ</summary>
        private string templatePath = FstaffUtil.getReportTmpDirPath();

        /// <summary>
        /// 直近のフォルダパス
        /// </summary>
        private string lastFolderPath = "";

        /// <summary>
        /// Holds only the subfolder name chosen for the report type, while lastFolderPath holds the
        /// full path under saveFolder.
        /// </summary>
        private string createFolder = "";

        /// <summary>
        /// HTML用の線を描くためのデータ
        /// </summary>
        private ChartData _chartData = new ChartData();

        /// <summary>
        /// Reads the display flags from the report file options into _chartData. It switches the
        /// global size unit through FstaffMLStatic.changeUnit, so the unit choice affects more than
        /// this instance. It then builds the report item dictionary for the firewall type before
        /// any page is produced.
        /// </summary>
        public ReportCreateHtml(FirewallData firewallData, LogAnalyzeOption logOption)
        {
            this.firewallData = firewallData;
            this.logOption = logOption;

            _chartData.isGraph2D = logOption.optionData.ucReportFileData.repGraph2D;
            _chartData.isUnitKB = logOption.optionData.ucReportFileData.repUnitKB;
            _chartData.isMincho = logOption.optionData.ucReportFileData.repFontMincho;
            _chartData.isLegendBottom = logOption.optionData.ucReportFileData.repLegendBottom;
            _chartData.isGraphBar = logOption.optionData.ucReportFileData.repGraphBar;
            FstaffMLStatic.changeUnit(_chartData.isUnitKB);
            
            reportCD = new ReportCollectData();
            firstCheck = true;
            this.firewallData.ucReportItemData.makeReportItemDict(firewallData.fwType);
            toFolder = "";
        }

        /// <summary>
        /// HTMLファイルを開き、ヘッダ部とbody開始タグを書き出す
        /// </summary>
        private HtmlTextWriter open2(string filePath)
        {
            // The file is overwritten, not appended, and written as UTF-8.
            streamWriter = new StreamWriter(filePath, false, Encoding.GetEncoding("UTF-8"));
            htmlWriter = new HtmlTextWriter(streamWriter);
            // The page title is the last backslash-separated part of the path, so
            // "...\reps\ipaddr.html" gives the title "ipaddr.html".
            string[] tempStr = filePath.Split('\\');
            // HTML_FOLDER holds "html", so it also serves here as the root element name.
            htmlWriter.WriteFullBeginTag(HTML_FOLDER);
            htmlWriter.WriteLine();
            htmlWriter.WriteFullBeginTag("head");
            htmlWriter.WriteLine();
            setTagMeta(htmlWriter);
            setTagTitle(htmlWriter, tempStr[tempStr.Length - 1]);
            setTagLink(htmlWriter);
            htmlWriter.WriteEndTag("head");
            htmlWriter.WriteLine();
            htmlWriter.WriteFullBeginTag("body");
            htmlWriter.WriteLine();
            // Flushing here puts the head on disk before the caller starts writing body content.
            htmlWriter.Flush();

            return htmlWriter;
        }

        /// <summary>
        /// Closes the stream from the most recent open2 call; if open2 has never run, it does
        /// nothing.
        /// </summary>
        public void close()
        {
            if (streamWriter != null)
            {
                streamWriter.Close();
            }
        }

        /// <summary>
        /// Ends a page started by open2. It lowers the indent level by one, adds two line breaks,
        /// closes body and html, then flushes and closes the writer, so the writer cannot be used
        /// afterwards.
        /// </summary>
        public void close2(HtmlTextWriter htmlWriter)
        {
            htmlWriter.Indent--;
            htmlWriter.Write("<br>");
            htmlWriter.WriteLine();
            htmlWriter.Write("<br>");
            htmlWriter.WriteLine();
            htmlWriter.WriteEndTag("body");
            htmlWriter.WriteLine();
            htmlWriter.WriteEndTag(HTML_FOLDER);
            htmlWriter.WriteLine();
            htmlWriter.Flush();
            htmlWriter.Close();
        }

        public void breakPage()
        {
        }
        public void breakLine()
        {
        }

        public void printString(List<string> strs)
        {
        }

        public void printTitle(string title)
        {
        }

        public void printExplanation(List<string> strs)
        {
        }

        public void printTable(ulong[,] dataUlong)
        {
        }

        public void printTable(string[,] dataString)
        {
        }

        public void printChart(ulong[,] dataUlong) { }

        public void printChart(string[,] dataString) { }

        /// <summary>
        /// Returns the temporary output root; it stays empty until prepareBeforeCreateReport has
        /// run.
        /// </summary>
        public string getOutputTmpPath()
        {
            return outputTmpPath;
        }

        /// <summary>
        /// レポート作成前の準備作業を行う
        /// </summary>
        public void prepareBeforeCreateReport(ReportUtil.CREATE_REPORT_TYPE createReportType)
        {
            // Everything written later in the temporary tree is placed under this summary folder.
            outputTmpPath = logOption.summaryFolderPath;
            this.createReportType = createReportType;

            // 保存先のパスを生成
            saveFolder = String.IsNullOrEmpty(firewallData.ucReportGeneralData.saveFolder) ? "" : firewallData.ucReportGeneralData.saveFolder + Path.DirectorySeparatorChar + ReportCreateHtml.HTML_FOLDER;
            String saveFolderHtml = firewallData.ucReportGeneralData.saveFolderHtml;
            if (saveFolderHtml != null && saveFolderHtml.Length > 0)
            {
                saveFolder = saveFolderHtml;
            }
            if (saveFolder == null || saveFolder.Length == 0)
            {
                saveFolder = FstaffUtil.getReportBaseDirPath() + Path.DirectorySeparatorChar + firewallData.fwId + Path.DirectorySeparatorChar + ReportCreateHtml.HTML_FOLDER;
            }
            else
            {
                // Trailing separators are removed so that later concatenation with a separator
                // does not produce a doubled separator.
                saveFolder = saveFolder.TrimEnd(Path.DirectorySeparatorChar);
            }

            // 保存先ディレクトリを生成
            if (!Directory.Exists(saveFolder))
            {
                Directory.CreateDirectory(saveFolder);
            }

            // テンポラリ出力先のパスを生成
            templateHtmlPath = outputTmpPath + Path.DirectorySeparatorChar + HTML_FOLDER;

            // テンポラリ出力先のディレクトリを再生成
            if (!Directory.Exists(templateHtmlPath))
            {
                Directory.CreateDirectory(templateHtmlPath);
            }
            else
            {
                // Leftovers from an earlier run are removed so that each report starts from an
                // empty temporary html folder.
                deleteFolder(new DirectoryInfo(templateHtmlPath));
                Directory.CreateDirectory(templateHtmlPath);
            }

            string folderName = "";
            // Each handled report type gets its own named subfolder under saveFolder, created if
            // missing. Any other type, such as a value not listed here, returns without creating a
            // folder and leaves createFolder and lastFolderPath as they were.
            switch (createReportType)
            {
                case ReportUtil.CREATE_REPORT_TYPE.OperationDaily:
                    folderName = saveFolder + Path.DirectorySeparatorChar + FstaffUtil.getHtmlOperationReportFolderName(logOption);
                    if (!Directory.Exists(folderName))
                    {
                        Directory.CreateDirectory(folderName);
                    }
                    createFolder = FstaffUtil.getHtmlOperationReportFolderName(logOption);
                    lastFolderPath = folderName;
                    return;
                case ReportUtil.CREATE_REPORT_TYPE.SecurityDaily:
                    folderName = saveFolder + Path.DirectorySeparatorChar + FstaffUtil.getHtmlSecurityReportFolderName(logOption);
                    if (!Directory.Exists(folderName))
                    {
                        Directory.CreateDirectory(folderName);
                    }
                    createFolder = FstaffUtil.getHtmlSecurityReportFolderName(logOption);
                    lastFolderPath = folderName;
                    return;
                case ReportUtil.CREATE_REPORT_TYPE.TrafficDaily:
                    folderName = saveFolder + Path.DirectorySeparatorChar + FstaffUtil.getHtmlTrafficReportFolderName(logOption);
                    if (!Directory.Exists(folderName))
                    {
                        Directory.CreateDirectory(folderName);
                    }
                    createFolder = FstaffUtil.getHtmlTrafficReportFolderName(logOption);
                    lastFolderPath = folderName;
                    return;
                case ReportUtil.CREATE_REPORT_TYPE.ApplicationPass:
                    folderName = saveFolder + Path.DirectorySeparatorChar + FstaffUtil.getHtmlApplicationPassReportFolderName(logOption);
                    if (!Directory.Exists(folderName))
                    {
                        Directory.CreateDirectory(folderName);
                    }
                    createFolder = FstaffUtil.getHtmlApplicationPassReportFolderName(logOption);
                    lastFolderPath = folderName;
                    return;
                case ReportUtil.CREATE_REPORT_TYPE.ApplicationEscape:
                    folderName = saveFolder + Path.DirectorySeparatorChar + FstaffUtil.getHtmlApplicationEscapeReportFolderName(logOption);
                    if (!Directory.Exists(folderName))
                    {
                        Directory.CreateDirectory(folderName);
                    }
                    createFolder = FstaffUtil.getHtmlApplicationEscapeReportFolderName(logOption);
                    lastFolderPath = folderName;
                    return;
                case ReportUtil.CREATE_REPORT_TYPE.ApplicationOccur:
                    folderName = saveFolder + Path.DirectorySeparatorChar + FstaffUtil.getHtmlApplicationOccurReportFolderName(logOption);
                    if (!Directory.Exists(folderName))
                    {
                        Directory.CreateDirectory(folderName);
                    }
                    createFolder = FstaffUtil.getHtmlApplicationOccurReportFolderName(logOption);
                    lastFolderPath = folderName;
                    return;
                default: return;
            }
        }
        
        /// <summary>
        /// 表題・規定の情報・フッターを設定する。
        /// </summary>
        /// <param name="createReportType"></param>
        public void changeReportHeader(ReportUtil.CREATE_REPORT_TYPE createReportType)
        {
            // Only the start of the range is used for the single-date lines; period reports format
            // the whole range separately further down.
            DateTime dtStart = this.logOption.rangeStart;
            string Year = dtStart.ToString("yyyy");
            string Month = dtStart.ToString("MM");
            string Day = dtStart.ToString("dd");

            string title1 = "";
            string title2 = "";
            string title3 = "";
            string title4 = "";
            ReportCreateUtil.setReportTitles(logOption, createReportType, ref title1, ref title2, ref title3, ref title4);
            string ReportIntervalName = ReportCreateUtil.getReportIntervalNameJP(this.logOption.reportInterval);
            string FwName = firewallData.ucBaseData.firewallName;
            string HEADER1 = "";
            string HEADER2 = "";
            string HEADER3 = "";
            string FOOTER1 = "";
            string FOOTER2 = "";
            string FOOTER3 = "";
            ReportCreateUtil.setReportHeaderFooter(firewallData.ucReportGeneralData, createReportType, true, ref HEADER1, ref HEADER2, ref HEADER3);
            ReportCreateUtil.setReportHeaderFooter(firewallData.ucReportGeneralData, createReportType, false, ref FOOTER1, ref FOOTER2, ref FOOTER3);

            // These defaults (header left, title centre, footer right) apply to any report type
            // not listed below, such as TrafficDaily.
            FstaffCommon.REPORT_TITLE_POSITION headerPos = FstaffCommon.REPORT_TITLE_POSITION.left;
            FstaffCommon.REPORT_TITLE_POSITION titlePos = FstaffCommon.REPORT_TITLE_POSITION.center;
            FstaffCommon.REPORT_TITLE_POSITION footerPos = FstaffCommon.REPORT_TITLE_POSITION.right;
            switch (createReportType)
            {
                case ReportUtil.CREATE_REPORT_TYPE.ApplicationPass:
                    headerPos = firewallData.ucReportGeneralData.reportCoverAppPas.headerPosition;
                    titlePos = firewallData.ucReportGeneralData.reportCoverAppPas.titlePosition;
                    footerPos = firewallData.ucReportGeneralData.reportCoverAppPas.footerPosition;
                    break;
                case ReportUtil.CREATE_REPORT_TYPE.ApplicationEscape:
                    headerPos = firewallData.ucReportGeneralData.reportCoverAppEsc.headerPosition;
                    titlePos = firewallData.ucReportGeneralData.reportCoverAppEsc.titlePosition;
                    footerPos = firewallData.ucReportGeneralData.reportCoverAppEsc.footerPosition;
                    break;
                case ReportUtil.CREATE_REPORT_TYPE.ApplicationOccur:
                    headerPos = firewallData.ucReportGeneralData.reportCoverAppOcr.headerPosition;
                    titlePos = firewallData.ucReportGeneralData.reportCoverAppOcr.titlePosition;
                    footerPos = firewallData.ucReportGeneralData.reportCoverAppOcr.footerPosition;
                    break;
                case ReportUtil.CREATE_REPORT_TYPE.OperationDaily:
                    headerPos = firewallData.ucReportGeneralData.reportCoverOpe.headerPosition;
                    titlePos = firewallData.ucReportGeneralData.reportCoverOpe.titlePosition;
                    footerPos = firewallData.ucReportGeneralData.reportCoverOpe.footerPosition;
                    break;
                case ReportUtil.CREATE_REPORT_TYPE.SecurityDaily:
                    headerPos = firewallData.ucReportGeneralData.reportCoverSec.headerPosition;
                    titlePos = firewallData.ucReportGeneralData.reportCoverSec.titlePosition;
                    footerPos = firewallData.ucReportGeneralData.reportCoverSec.footerPosition;
                    break;
            }

            // All user- or setting-derived text is escaped here because HtmlTextWriter.Write emits
            // raw text; the date line written later is left unescaped because it carries &nbsp;
            // entities on purpose.
            title1 = FstaffGui.htmlEscape(title1);
            title2 = FstaffGui.htmlEscape(title2);
            title3 = FstaffGui.htmlEscape(title3);
            title4 = FstaffGui.htmlEscape(title4);
            HEADER1 = FstaffGui.htmlEscape(HEADER1);
            HEADER2 = FstaffGui.htmlEscape(HEADER2);
            HEADER3 = FstaffGui.htmlEscape(HEADER3);
            FOOTER1 = FstaffGui.htmlEscape(FOOTER1);
            FOOTER2 = FstaffGui.htmlEscape(FOOTER2);
            FOOTER3 = FstaffGui.htmlEscape(FOOTER3);
            FwName = FstaffGui.htmlEscape(FwName);

            string RepIntName = ReportCreateUtil.getReportIntervalNameJP(logOption.reportInterval);

            string reportHeader = "";

            // The item root, reps and img folders are created here, so this method must run before
            // createleLeftPain, createIndexHtml or any page builder writes into them.
            templateHtmlReportItemPath = outputTmpPath + Path.DirectorySeparatorChar + HTML_FOLDER + Path.DirectorySeparatorChar + reportHeader;
            if (!Directory.Exists(templateHtmlReportItemPath))
            {
                Directory.CreateDirectory(templateHtmlReportItemPath);
            }

            templateHtmlReportItemRepsPath = templateHtmlReportItemPath + Path.DirectorySeparatorChar + FOLDER_REPORTS;
            if (!Directory.Exists(templateHtmlReportItemRepsPath))
            {
                Directory.CreateDirectory(templateHtmlReportItemRepsPath);
            }
            templateHtmlReportItemImgPath = templateHtmlReportItemPath + Path.DirectorySeparatorChar + FOLDER_IMAGE;
            if (!Directory.Exists(templateHtmlReportItemImgPath))
            {
                Directory.CreateDirectory(templateHtmlReportItemImgPath);
            }
            string fullpath = templateHtmlReportItemRepsPath + Path.DirectorySeparatorChar + MAIN_HTML;

            // Each configured position is turned into the string written as the align attribute of
            // its div.
            string dFace1 = ReportCreateUtil.getReportTitlePositionStr(headerPos);
            string dFace2 = ReportCreateUtil.getReportTitlePositionStr(titlePos);
            string dFace3 = ReportCreateUtil.getReportTitlePositionStr(footerPos);

            // The using blocks dispose the local writers when the block ends, so the cover page is
            // complete on disk after this method returns. The field htmlWriter is not touched.
            using (StreamWriter sw = new StreamWriter(fullpath, false, Encoding.GetEncoding("UTF-8")))
            using (HtmlTextWriter htmlWriter = new HtmlTextWriter(sw))
            {
                htmlWriter.WriteFullBeginTag(HTML_FOLDER);
                htmlWriter.WriteLine();
                htmlWriter.WriteFullBeginTag("head");
                htmlWriter.WriteLine();
                setTagMeta(htmlWriter);
                setTagLink(htmlWriter);
                htmlWriter.WriteEndTag("head");
                htmlWriter.WriteLine();
                htmlWriter.WriteFullBeginTag("body");
                htmlWriter.WriteLine();
                // The cover layout from top to bottom is: the header block, four breaks, the title
                // block, the firewall name and the date aligned right, four breaks, and the footer
                // block.
                htmlWriter.WriteBeginTag("div");
                htmlWriter.WriteAttribute("align", dFace1);
                htmlWriter.WriteAttribute("class", "main_div_header");
                htmlWriter.Write('>');
                htmlWriter.WriteLine();
                htmlWriter.WriteBeginTag("span");
                htmlWriter.WriteAttribute("class", "main_span_header");
                htmlWriter.Write('>');
                htmlWriter.Write(HEADER1);
                htmlWriter.WriteEndTag("span");
                htmlWriter.WriteFullBeginTag("br");
                htmlWriter.WriteLine();
                htmlWriter.WriteBeginTag("span");
                htmlWriter.WriteAttribute("class", "main_span_header");
                htmlWriter.Write('>');
                htmlWriter.Write(HEADER2);
                htmlWriter.WriteEndTag("span");
                htmlWriter.WriteFullBeginTag("br");
                htmlWriter.WriteLine();
                htmlWriter.WriteBeginTag("span");
                htmlWriter.WriteAttribute("class", "main_span_header");
                htmlWriter.Write('>');
                htmlWriter.Write(HEADER3);
                htmlWriter.WriteEndTag("span");
                htmlWriter.WriteFullBeginTag("br");
                htmlWriter.WriteLine();
                htmlWriter.WriteEndTag("div");
                htmlWriter.WriteLine();
                htmlWriter.WriteFullBeginTag("br");
                htmlWriter.WriteLine();
                htmlWriter.WriteFullBeginTag("br");
                htmlWriter.WriteLine();
                htmlWriter.WriteFullBeginTag("br");
                htmlWriter.WriteLine();
                htmlWriter.WriteFullBeginTag("br");
                htmlWriter.WriteLine();
                htmlWriter.WriteBeginTag("div");
                htmlWriter.WriteAttribute("align", dFace2);
                htmlWriter.WriteAttribute("class", "main_div_title");
                htmlWriter.Write('>');
                htmlWriter.WriteLine();
                htmlWriter.WriteBeginTag("span");
                htmlWriter.WriteAttribute("class", "main_span_title");
                htmlWriter.Write('>');
                htmlWriter.Write(title1);
                htmlWriter.WriteEndTag("span");
                htmlWriter.WriteFullBeginTag("br");
                htmlWriter.WriteLine();
                htmlWriter.WriteBeginTag("span");
                htmlWriter.WriteAttribute("class", "main_span_title");
                htmlWriter.Write('>');
                htmlWriter.Write(title2);
                htmlWriter.WriteEndTag("span");
                htmlWriter.WriteFullBeginTag("br");
                htmlWriter.WriteLine();
                htmlWriter.WriteBeginTag("span");
                htmlWriter.WriteAttribute("class", "main_span_title");
                htmlWriter.Write('>');
                htmlWriter.Write(title3);
                htmlWriter.WriteEndTag("span");
                htmlWriter.WriteFullBeginTag("br");
                htmlWriter.WriteLine();
                htmlWriter.WriteBeginTag("span");
                htmlWriter.WriteAttribute("class", "main_span_title");
                htmlWriter.Write('>');
                htmlWriter.Write(title4);
                htmlWriter.WriteEndTag("span");
                htmlWriter.WriteFullBeginTag("br");
                htmlWriter.WriteLine();
                htmlWriter.WriteEndTag("div");
                htmlWriter.WriteLine();
                htmlWriter.WriteFullBeginTag("br");
                htmlWriter.WriteLine();
                htmlWriter.WriteBeginTag("div");
                htmlWriter.WriteAttribute("align", "right");
                htmlWriter.WriteAttribute("class", "main_div_fw");
                htmlWriter.Write('>');
                htmlWriter.WriteBeginTag("span");
                htmlWriter.WriteAttribute("class", "main_span_fw");
                htmlWriter.Write('>');
                htmlWriter.Write(FwName);
                htmlWriter.WriteEndTag("span");
                htmlWriter.WriteEndTag("div");
                htmlWriter.WriteLine();
                htmlWriter.WriteBeginTag("div");
                htmlWriter.WriteAttribute("align", "right");
                htmlWriter.WriteAttribute("class", "main_div_date");
                htmlWriter.Write('>');
                htmlWriter.WriteBeginTag("span");
                htmlWriter.WriteAttribute("class", "main_span_date");
                htmlWriter.Write('>');
                // Period reports show the start-to-stop range. Daily and weekly reports show year,
                // month and day, monthly reports show year and month, and yearly reports show the
                // year only, each followed by four non-breaking spaces and the interval name.
                // Numbers come from int.ToString, so month 4 appears as "4", not "04".
                if (this.logOption.reportInterval == LogAnalyzeOption.ReportInterval.period)
                {
                    string strDd = ReportCreateUtil.getPeriodRangeDate(this.logOption.rangeStart, this.logOption.rangeStop);
                    htmlWriter.Write(strDd);
                }
                else
                {
                    switch (this.logOption.reportInterval)
                    {
                        case LogAnalyzeOption.ReportInterval.daily:
                        case LogAnalyzeOption.ReportInterval.weekly:
                            htmlWriter.Write(dtStart.Year.ToString() + FstaffMLStatic.MW.WORD_YEAR + dtStart.Month.ToString() + FstaffMLStatic.MW.WORD_MONTH + dtStart.Day.ToString() + FstaffMLStatic.MW.WORD_DAY + @"&nbsp;&nbsp;&nbsp;&nbsp;" + RepIntName);
                            break;
                        case LogAnalyzeOption.ReportInterval.monthly:
                            htmlWriter.Write(dtStart.Year.ToString() + FstaffMLStatic.MW.WORD_YEAR + dtStart.Month.ToString() + FstaffMLStatic.MW.WORD_MONTH + @"&nbsp;&nbsp;&nbsp;&nbsp;" + RepIntName);
                            break;
                        case LogAnalyzeOption.ReportInterval.yearly:
                            htmlWriter.Write(dtStart.Year.ToString() + FstaffMLStatic.MW.WORD_YEAR + @"&nbsp;&nbsp;&nbsp;&nbsp;" + RepIntName);
                            break;
                    }
                }
                htmlWriter.WriteEndTag("span");
                htmlWriter.WriteEndTag("div");
                htmlWriter.WriteLine();
                htmlWriter.WriteFullBeginTag("br");
                htmlWriter.WriteLine();
                htmlWriter.WriteFullBeginTag("br");
                htmlWriter.WriteLine();
                htmlWriter.WriteFullBeginTag("br");
                htmlWriter.WriteLine();
                htmlWriter.WriteFullBeginTag("br");
                htmlWriter.WriteLine();
                htmlWriter.WriteBeginTag("div");
                htmlWriter.WriteAttribute("align", dFace3);
                htmlWriter.WriteAttribute("class", "main_div_footer");
                htmlWriter.Write('>');
                htmlWriter.WriteLine();
                htmlWriter.WriteBeginTag("span");
                htmlWriter.WriteAttribute("class", "main_span_footer");
                htmlWriter.Write('>');
                htmlWriter.Write(FOOTER1);
                htmlWriter.WriteEndTag("span");
                htmlWriter.WriteFullBeginTag("br");
                htmlWriter.WriteLine();
                htmlWriter.WriteBeginTag("span");
                htmlWriter.WriteAttribute("class", "main_span_footer");
                htmlWriter.Write('>');
                htmlWriter.Write(FOOTER2);
                htmlWriter.WriteEndTag("span");
                htmlWriter.WriteFullBeginTag("br");
                htmlWriter.WriteLine();
                htmlWriter.WriteBeginTag("span");
                htmlWriter.WriteAttribute("class", "main_span_footer");
                htmlWriter.Write('>');
                htmlWriter.Write(FOOTER3);
                htmlWriter.WriteEndTag("span");
                htmlWriter.WriteFullBeginTag("br");
                htmlWriter.WriteLine();
                htmlWriter.WriteEndTag("div");
                htmlWriter.WriteLine();
                htmlWriter.WriteEndTag("body");
                htmlWriter.WriteLine();
                htmlWriter.WriteEndTag(HTML_FOLDER);
                htmlWriter.WriteLine();
            }
        }

        /// <summary>
        /// Writes cnt copies of an empty begin tag, each on its own line, through the shared field,
        /// so open2 must have been called first; a cnt of zero or less writes nothing.
        /// </summary>
        private void repeatTag(string str, int cnt) {
            for (int x = 0; x < cnt; x++) {
                htmlWriter.WriteFullBeginTag(str);
                htmlWriter.WriteLine();
            }
        }

        /// <summary>
        /// Writes menu.html into the reps folder using the paths set by changeReportHeader. Daily
        /// operation and daily traffic report types get the operation menu links, and every other
        /// type gets the security menu links.
        /// </summary>
        public void createleLeftPain(FstaffGui.REPORT_TYPE type, ReportUtil.CREATE_REPORT_TYPE reportType)
        {
            using (StreamWriter sw = new StreamWriter(templateHtmlReportItemRepsPath + Path.DirectorySeparatorChar + MENU_HTML, false, Encoding.GetEncoding("UTF-8")))
            using (HtmlTextWriter htmlWriter = new HtmlTextWriter(sw))
            {
                htmlWriter.WriteFullBeginTag(HTML_FOLDER);                  // <html> 
                htmlWriter.WriteLine();
                htmlWriter.WriteFullBeginTag("head");                       // <head>
                htmlWriter.WriteLine();
                setTagMeta(htmlWriter);
                setTagLink(htmlWriter);
                setJavaScript1(htmlWriter);

                htmlWriter.WriteEndTag("head");                             // </head>
                htmlWriter.WriteLine();
                // The attribute is passed inside the tag name, because WriteFullBeginTag writes
                // the name as given followed by ">".
                htmlWriter.WriteFullBeginTag("body class=\"menu_body\"");// <body class="menu_body">
                htmlWriter.WriteLine();

                // コンテンツ
                if (type == FstaffGui.REPORT_TYPE.DailyOperation || type == FstaffGui.REPORT_TYPE.DailyTraffic)
                {
                    setMenuLinkOpe(htmlWriter, reportType);
                } 
                else {
                    setMenuLinkSec(htmlWriter, reportType);
                } 

                htmlWriter.WriteEndTag("body");                             // </body>
                htmlWriter.WriteLine();
                htmlWriter.WriteEndTag(HTML_FOLDER);                        // </html>
                htmlWriter.WriteLine();
            }
        }

        /// <summary>
        /// Writes index.html as a two-column frameset: menu.html on the left and main.html on the
        /// right, both loaded from the reps folder.
        /// </summary>
        public void createIndexHtml(ReportUtil.CREATE_REPORT_TYPE reportType)
        {
            using (StreamWriter sw = new StreamWriter(templateHtmlReportItemPath + Path.DirectorySeparatorChar + "index.html", false, Encoding.GetEncoding("UTF-8")))
            using (HtmlTextWriter htmlWriter = new HtmlTextWriter(sw))
            {
                htmlWriter.WriteBeginTag("frameset");
                string size = "";
                // ApplicationPass, ApplicationEscape and SecurityDaily each have their own
                // tree-width setting; every other type uses the normal width.
                switch (reportType)
                {
                    case ReportUtil.CREATE_REPORT_TYPE.ApplicationPass:
                        size = this.logOption.optionData.appPassHtmlTreeWidthSize;
                        break;
                    case ReportUtil.CREATE_REPORT_TYPE.ApplicationEscape:
                        size = this.logOption.optionData.appBlockHtmlTreeWidthSize;
                        break;
                    case ReportUtil.CREATE_REPORT_TYPE.SecurityDaily:
                        size = this.logOption.optionData.securityHtmlTreeWidthSize;
                        break;
                    default:
                        size = this.logOption.optionData.normalHtmlTreeWidthSize;
                        break;
                }
                // Example: a width setting of "200" gives cols="200,*", a 200-pixel menu column
                // with the main frame taking the rest.
                htmlWriter.WriteAttribute("cols", size + ",*");
                htmlWriter.Write('>');
                htmlWriter.WriteLine();
                htmlWriter.WriteBeginTag("frame");
                htmlWriter.WriteAttribute("name", "menu");
                // Path.DirectorySeparatorChar is used in the relative URL, so on Windows the src
                // is written as "reps\menu.html".
                htmlWriter.WriteAttribute("src", FOLDER_REPORTS + Path.DirectorySeparatorChar + MENU_HTML);
                htmlWriter.Write(" />");
                htmlWriter.WriteLine();
                htmlWriter.WriteBeginTag("frame");
                htmlWriter.WriteAttribute("name", "main");
                htmlWriter.WriteAttribute("src", FOLDER_REPORTS + Path.DirectorySeparatorChar + MAIN_HTML);
                htmlWriter.Write(" />");
                htmlWriter.WriteLine();
                htmlWriter.WriteEndTag("frameset");
                htmlWriter.WriteLine();
            }
        }

        /// <summary>
        /// Writes ipaddr.html in the reps folder: a heading, then the internal and DMZ interface
        /// lists, each entry on its own line. It goes through open2 and the shared htmlWriter
        /// field, and close2 finishes the page.
        /// </summary>
        public void createPageIPaddr()
        {
            string fullpath = templateHtmlReportItemRepsPath + Path.DirectorySeparatorChar + "ipaddr.html";
            htmlWriter = open2(fullpath);
            if (htmlWriter != null)
            {
                // 表題
                insertReportTitleDaily(htmlWriter, "IPアドレス");

                //　※コメント
                insertExplanationDaily(htmlWriter, "・内部ネットワーク");
                // Each entry is indented by eight non-breaking spaces and ended with a line break.
                // It is written unescaped, unlike the escaped cover text, so the entry string goes
                // into the page as it stands. An empty list leaves only its heading line.
                for (int i = 0; i < this.firewallData.ucBaseData.internalIF.Count; i++)
                {
                    string getRowData = this.firewallData.ucBaseData.internalIF[i];
                    htmlWriter.Write("&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;" + getRowData + @"<br>");
                    htmlWriter.WriteLine();
                }

                //　※コメント
                insertExplanationDaily(htmlWriter, "・DMZネットワーク");
                for (int i = 0; i < this.firewallData.ucBaseData.dmzIF.Count; i++)
                {
                    string getRowData = this.firewallData.ucBaseData.dmzIF[i];
                    htmlWriter.Write("&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;" + getRowData + @"<br>");
                    htmlWriter.WriteLine();
                }

                // Ends the page and closes the writer that open2 returned.
                close2(htmlWriter);
            }
        }
    }
}

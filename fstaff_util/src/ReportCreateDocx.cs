/*
 * Builds the Word document for a firewall report from templates. The constructor picks template
 * file names and chart flags from the report options. prepareBeforeCreateReport works out the
 * temporary and output paths and copies the templates into the summary folder, and
 * changeReportHeaderImage then edits the copied generated.docx in place. Each of the four header
 * and footer slots either has its runs stripped by regex or gets the user's image, which
 * changeImage3 sizes within millimetre limits before setRepList turns the size into replacements.
 * actionReplace rewrites a part's XML text and actionWrite puts raw image bytes into a media part,
 * and both open and close wordFile on every call, so the preparation step must run first.
 */
using System;
using System.Collections.Generic;

using System.IO;
using System.IO.Packaging;
using System.Data;
using System.Text.RegularExpressions;

using System.Windows.Forms.DataVisualization.Charting;
using System.Xml.Serialization;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Text;

using System.Web.UI.WebControls;

using System.IO.Compression;

using DocumentFormat.OpenXml;
using ap = DocumentFormat.OpenXml.ExtendedProperties;
using dc = DocumentFormat.OpenXml.Drawing.Charts;
using a = DocumentFormat.OpenXml.Drawing;
using dgm = DocumentFormat.OpenXml.Drawing.Diagrams;
using di = DocumentFormat.OpenXml.Drawing.Diagrams;
using pic = DocumentFormat.OpenXml.Drawing.Pictures;
using w = DocumentFormat.OpenXml.Wordprocessing;
using wne = DocumentFormat.OpenXml.Office2010.Word;
using wp = DocumentFormat.OpenXml.Drawing.Wordprocessing;
using wp14 = DocumentFormat.OpenXml.Office2010.Word.Drawing;
using DocumentFormat.OpenXml.Packaging;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    public partial class ReportCreateDocx : ReportCreate
    {
        private WordprocessingDocument wordDoc;
        public bool firstCheck;
        private bool isHtml;
        private w.Paragraph p1, p2, p3, p4;

        private const int CHART_DATA_TYPE_LABEL = 1;
        private const int CHART_DATA_TYPE_DATA = 2;

        private FstaffGui.IMAGE_TYPE makeImageType = FstaffGui.IMAGE_TYPE.emf;

        private Title title1 = new Title();
        private Title title2 = new Title();
        private Title title3 = new Title();

        private string currentReportTitle = "";

        /// <summary>
        /// Order is fixed as FromExt, FromDmz, FromInt, so code that walks this array by index gets
        /// the directions in that sequence.
        /// </summary>
        private LogBaseData.DIRECTION[] connThree = new LogBaseData.DIRECTION[] 
        {
            LogBaseData.DIRECTION.FromExt,
            LogBaseData.DIRECTION.FromDmz,
            LogBaseData.DIRECTION.FromInt
        };

        /// <summary>
        /// Column letters by zero-based index: col[0] is "A" and col[10] is "K"; any index above 10
        /// throws IndexOutOfRangeException.
        /// </summary>
        private string[] col = new string[11] { "A", "B", "C", "D", "E", "F", "G", "H", "I", "J", "K" };
        /// <summary>
        /// Set back to true by prepareBeforeCreateReportValiable at the start of each report.
        /// </summary>
        private bool firstTitle = true;

        #region var

        /// <summary>
        /// These names are public and not readonly: the constructor overwrites
        /// TEMPLATE_WORD_INCLUDE_GRAPH and TEMPLATE_WORD_BASE by locale and font, and
        /// prepareBeforeCreateReport reads them later to build the copy paths.
        /// </summary>
        public string TEMPLATE_WORD_INCLUDE_GRAPH = "templateAdd.docx";
        public string TEMPLATE_WORD_INCLUDE_GRAPH_KO = "templateAdd_ko-KR.docx";

        public string TEMPLATE_WORD_BASE = "templateBase.docx";
        public string TEMPLATE_WORD_BASE_KO = "templateBase_ko-KR.docx";
        public string TEMPLATE_WORD_BASE_MINCHO = "templateBase_mincho.docx";
        public string TEMPLATE_WORD_BASE_GOTHIC = "templateBase_gothic.docx";
        /// <summary>
        /// Fixed file names inside the summary folder; the working paths are summaryFolderPath
        /// joined with these names.
        /// </summary>
        public const string WORD_TMPFILE = "generated.docx";
        public const string EXCEL_TMPFILE = "generated.xlsx";
        public const string TEMPLATE_EXCEL_BASE = "templateChart.xlsx";
        public const string WORD_OUTPUT = "output.docx";
        public const string TOC_TMP1 = "tocTmp1.xml";
        public const string TOC_TMP2 = "tocTmp2.xml";


        /// <summary>
        /// Read once when the object is built; all three template copies in
        /// prepareBeforeCreateReport come from this directory.
        /// </summary>
        private string templatePath = FstaffUtil.getReportTemplateDirPath();
        /// <summary>
        /// Empty until prepareBeforeCreateReportValiable fills them; actionReplace and actionWrite
        /// open wordFile, so they depend on that call having run first.
        /// </summary>
        private string outputTmpPath = "";
        private string wordFile = "";
        private string templateWordFile = "";
        private string excelFile = "";
        private string templateExcelFile = "";

        /// <summary>
        /// Final destination for the current report, set by the type chain in
        /// prepareBeforeCreateReportValiable; a type that chain does not list leaves the previous
        /// values, or the empty start values, in place.
        /// </summary>
        private string lastFileName = "";
        private string lastFilePath = "";
        private ReportUtil.CREATE_REPORT_TYPE createReportType;
        #endregion

        /// <summary>
        /// Chart display flags, copied from the report file options in the constructor.
        /// </summary>
        private ChartData _chartData = new ChartData();

        #region プロパティ

        public FirewallData firewallData
        {
            get;
            set;
        }

        public LogAnalyzeOption logOption
        {
            get;
            set;
        }

        public ReportCollectData reportCD
        {
            get;
            set;
        }

        #endregion

        #region コンストラクタ
        /// <summary>
        /// Copies the five chart flags from ucReportFileData, passes the KB flag to
        /// FstaffMLStatic.changeUnit, chooses the template names and builds the report item
        /// dictionary for this firewall type. Outside Japan both template names first switch to the
        /// ko-KR files.
        /// </summary>
        public ReportCreateDocx(FirewallData firewallData, LogAnalyzeOption logOption)
        {
            this.firewallData = firewallData;
            this.logOption = logOption;

            _chartData.isGraph2D = logOption.optionData.ucReportFileData.repGraph2D;
            _chartData.isUnitKB = logOption.optionData.ucReportFileData.repUnitKB;
            _chartData.isMincho = logOption.optionData.ucReportFileData.repFontMincho;
            _chartData.isLegendBottom = logOption.optionData.ucReportFileData.repLegendBottom;
            _chartData.isGraphBar = logOption.optionData.ucReportFileData.repGraphBar;

            // 単位設定
            FstaffMLStatic.changeUnit(_chartData.isUnitKB);

            reportCD = new ReportCollectData();

            // 日本語、JA以外ならtemplate変更
            if (FstaffUtil.isJapan() == false)
            {
                this.TEMPLATE_WORD_INCLUDE_GRAPH = this.TEMPLATE_WORD_INCLUDE_GRAPH_KO;
                this.TEMPLATE_WORD_BASE = this.TEMPLATE_WORD_BASE_KO;
            }

            // This runs after the locale check and assigns TEMPLATE_WORD_BASE in both branches, so
            // the base template name ends as the mincho or gothic file.
            if (_chartData.isMincho)
            {
                this.TEMPLATE_WORD_BASE = this.TEMPLATE_WORD_BASE_MINCHO;
            }
            else
            {
                this.TEMPLATE_WORD_BASE = this.TEMPLATE_WORD_BASE_GOTHIC;
            }


            // Runs once firewallData is stored; it passes the firewall type so ucReportItemData
            // can fill its item dictionary.
            firewallData.ucReportItemData.makeReportItemDict(firewallData.fwType);
        }
        #endregion

        #region メソッド

        /// <summary>
        /// レポート作成前の準備
        /// </summary>
        public void prepareBeforeCreateReport(ReportUtil.CREATE_REPORT_TYPE createReportType)
        {
            // Paths must be set first: the three copies below write to wordFile, templateWordFile
            // and templateExcelFile, which that call builds from summaryFolderPath.
            prepareBeforeCreateReportValiable(createReportType);

            // Overwrite is true, so a generated.docx left by an earlier report is replaced by a
            // fresh template copy; every later edit by changeReportHeaderImage works on this copy,
            // not on the file in templatePath.
            File.Copy(templatePath + Path.DirectorySeparatorChar + TEMPLATE_WORD_BASE, wordFile, true);
            File.Copy(templatePath + Path.DirectorySeparatorChar + TEMPLATE_WORD_INCLUDE_GRAPH, templateWordFile, true);
            File.Copy(templatePath + Path.DirectorySeparatorChar + TEMPLATE_EXCEL_BASE, templateExcelFile, true);

            return; 
        }

        /// <summary>
        /// Sets every path field for one report; the only file system change is creating folders.
        /// It resolves the save folder, creates the enabled report subfolders and the media folder,
        /// builds the four working file paths, and picks lastFilePath and lastFileName from
        /// createReportType.
        /// </summary>
        public void prepareBeforeCreateReportValiable(ReportUtil.CREATE_REPORT_TYPE createReportType)
        {
            firstTitle = true;
            outputTmpPath = logOption.summaryFolderPath;
            this.createReportType = createReportType;

            // A null or empty save folder falls back to the report base directory plus the
            // firewall id; a set folder has trailing separators trimmed so each join below gives
            // exactly one, e.g. "X\rep\" becomes "X\rep" and then "X\rep\<folder>".
            string folfer = firewallData.ucReportGeneralData.saveFolder;
            
            if (folfer == null || folfer.Length == 0)
            {
                folfer = FstaffUtil.getReportBaseDirPath() + Path.DirectorySeparatorChar + firewallData.fwId;
            }
            else
            {
                folfer = folfer.TrimEnd(new char[] { Path.DirectorySeparatorChar });
            }

            // Each subfolder is created only when its report kind is enabled, but the path string
            // is built either way and is used again when lastFilePath is chosen.
            string norFolderPath = folfer + Path.DirectorySeparatorChar + logOption.optionData.ucReportFileData.wordNorFolder;
            if (!Directory.Exists(norFolderPath) && firewallData.ucReportGeneralData.isGenerateNorRep) {
                Directory.CreateDirectory(norFolderPath);
            }
            
            string secFolderPath = folfer + Path.DirectorySeparatorChar + logOption.optionData.ucReportFileData.wordSecFolder;
            if (!Directory.Exists(secFolderPath) && firewallData.ucReportGeneralData.isGenerateSecRep) {
                Directory.CreateDirectory(secFolderPath);
            }

            // The three application report folders also need FstaffGui.isAppContainFW to be true
            // for this firewall type and these options.
            string appPasFolderPath = folfer + Path.DirectorySeparatorChar + logOption.optionData.ucReportFileData.wordAppPasFolder;
            if (!Directory.Exists(appPasFolderPath) &&
                FstaffGui.isAppContainFW(firewallData.fwType, logOption.optionData) &&
                firewallData.ucReportGeneralData.isGenerateAppPasRep) {

                Directory.CreateDirectory(appPasFolderPath);
            }

            string appEscFolderPath = folfer + Path.DirectorySeparatorChar + logOption.optionData.ucReportFileData.wordAppEscFolder;
            if (!Directory.Exists(appEscFolderPath) &&
                FstaffGui.isAppContainFW(firewallData.fwType, logOption.optionData) &&
                firewallData.ucReportGeneralData.isGenerateAppEscRep) {

                Directory.CreateDirectory(appEscFolderPath);
            }

            string traficFolderPath = folfer + Path.DirectorySeparatorChar + logOption.optionData.ucReportFileData.wordTraFolder;
            if (!Directory.Exists(traficFolderPath) &&
                firewallData.ucReportGeneralData.isGenerateTraRep) {

                Directory.CreateDirectory(traficFolderPath);
            }

            string appOcrFolderPath = folfer + Path.DirectorySeparatorChar + logOption.optionData.ucReportFileData.wordAppOcrFolder;
            if (!Directory.Exists(appOcrFolderPath) &&
                FstaffGui.isAppContainFW(firewallData.fwType, logOption.optionData) &&
                firewallData.ucReportGeneralData.isGenerateAppOcrRep) {

                Directory.CreateDirectory(appOcrFolderPath);
            }

            // The media folder sits under the summary folder, not the save folder, and is created
            // whatever the report flags say.
            string mediaPath = logOption.summaryFolderPath + Path.DirectorySeparatorChar + "media";
            if (!Directory.Exists(mediaPath))
            {
                Directory.CreateDirectory(mediaPath);
            }

            // All four working files sit directly in summaryFolderPath; templateWordFile takes the
            // name of the chosen graph template, so with the ko-KR choice it is
            // templateAdd_ko-KR.docx.
            wordFile = outputTmpPath + Path.DirectorySeparatorChar + WORD_TMPFILE;
            templateWordFile = outputTmpPath + Path.DirectorySeparatorChar + TEMPLATE_WORD_INCLUDE_GRAPH;
            templateExcelFile = outputTmpPath + Path.DirectorySeparatorChar + TEMPLATE_EXCEL_BASE;
            excelFile = outputTmpPath + Path.DirectorySeparatorChar + EXCEL_TMPFILE;

            // Only these six types set the final path; each takes its folder from above and its
            // file name from the matching FstaffUtil helper.
            if (createReportType == ReportUtil.CREATE_REPORT_TYPE.OperationDaily)
            {
                lastFilePath = norFolderPath;
                lastFileName = lastFilePath + Path.DirectorySeparatorChar + FstaffUtil.getOperationReportFileName(logOption);
            }
            else if (createReportType == ReportUtil.CREATE_REPORT_TYPE.SecurityDaily)
            {
                lastFilePath = secFolderPath;
                lastFileName = lastFilePath + Path.DirectorySeparatorChar + FstaffUtil.getSecurityReportFileName(logOption);
            }
            else if (createReportType == ReportUtil.CREATE_REPORT_TYPE.ApplicationPass)
            {
                lastFilePath = appPasFolderPath;
                lastFileName = lastFilePath + Path.DirectorySeparatorChar + FstaffUtil.getAppPasReportFileName(logOption);
            }
            else if (createReportType == ReportUtil.CREATE_REPORT_TYPE.ApplicationEscape)
            {
                lastFilePath = appEscFolderPath;
                lastFileName = lastFilePath + Path.DirectorySeparatorChar + FstaffUtil.getAppEscReportFileName(logOption);
            }
            else if (createReportType == ReportUtil.CREATE_REPORT_TYPE.TrafficDaily)
            {
                lastFilePath = traficFolderPath;
                lastFileName = lastFilePath + Path.DirectorySeparatorChar + FstaffUtil.getTrafficReportFileName(logOption);
            }
            else if (createReportType == ReportUtil.CREATE_REPORT_TYPE.ApplicationOccur)
            {
                lastFilePath = appOcrFolderPath;
                lastFileName = lastFilePath + Path.DirectorySeparatorChar + FstaffUtil.getAppOcrReportFileName(logOption);
            }

            return;
        }

        /// <summary>
        /// ヘッダ・フッタ画像の設定
        /// </summary>
        public void changeReportHeaderImage(ReportUtil.CREATE_REPORT_TYPE createReportType)
        {
            // 表紙
            string uri;
            string uriImg;
            List<string[]> repList;

            // chk is reassigned before each slot's test, so one slot's result never carries into
            // the next.
            bool chk = ReportCreateUtil.imgChek(firewallData.ucReportGeneralData.reportHdFtImg.headerCoverImgPath);
            if (firewallData.ucReportGeneralData.reportHdFtImg.headerCoverItem == false || chk == false) {
                // チェックが入っていない場合、置換対象の文字列を置換する
                uri = "/word/header1.xml";

                repList = new List<string[]>();
                // The pattern is greedy, and without the Singleline option '.' stops at line
                // breaks, so it removes everything from the first "<w:r>" to the last "</w:r>" on
                // the same line of the part's XML.
                repList.Add(new string[] { "<w:r>.*</w:r>", "" });

                // Same cycle as actionReplace: GetPart throws when the part is missing, so the
                // template must contain header1.xml. The whole part is read as text, each pair is
                // applied in order, and the package is saved when the using block closes it.
                using (Package package = Package.Open(wordFile, FileMode.OpenOrCreate, FileAccess.ReadWrite))
                {
                    PackagePart packagePart = package.GetPart(new Uri(uri, UriKind.Relative));
                    string strText = "";

                    // The reader is disposed before a write stream is opened on the same part.
                    using (StreamReader sr = new StreamReader(packagePart.GetStream()))
                        strText = sr.ReadToEnd();

                    if (repList != null) {
                        for (int i = 0; repList != null && i < repList.Count; i++) {
                            string[] rep = repList[i];
                            strText = Regex.Replace(strText, rep[0], rep[1]);
                        }
                    }

                    // FileMode.Create truncates the part first, so shorter text leaves no bytes of
                    // the old XML behind.
                    using (StreamWriter sw = new StreamWriter(packagePart.GetStream(FileMode.Create)))
                        sw.Write(strText);
                }

            }
            else {

                // An empty path leaves header1.xml and its media part exactly as copied from the
                // template.
                if (firewallData.ucReportGeneralData.reportHdFtImg.headerCoverImgPath != "") {

                    uri = "/word/header1.xml";
                    // The user's bytes go into this existing media part whatever format the user's
                    // file has; the part name stays as the template has it.
                    uriImg = "/word/media/image1.tiff";

                    changeImage3(
                        FstaffGui.REPORT_IMAGE_HEADER_FOOTER.CoverHd,
                        uri,
                        uriImg,
                        firewallData.ucReportGeneralData.reportHdFtImg.headerCoverImgPath);
                }
            }

            // Cover footer: the same unchecked-or-invalid test decides between stripping
            // footer1.xml and writing image2.jpeg.
            chk = ReportCreateUtil.imgChek(firewallData.ucReportGeneralData.reportHdFtImg.footerCoverImgPath);
            if (firewallData.ucReportGeneralData.reportHdFtImg.footerCoverItem == false || chk == false) {
                // チェックが入っていない場合、置換対象の文字列を置換する
                uri = "/word/footer1.xml";

                repList = new List<string[]>();
                repList.Add(new string[] { "<w:r>.*</w:r>", "" });

                using (Package package = Package.Open(wordFile, FileMode.OpenOrCreate, FileAccess.ReadWrite))
                {
                    PackagePart packagePart = package.GetPart(new Uri(uri, UriKind.Relative));
                    string strText = "";

                    using (StreamReader sr = new StreamReader(packagePart.GetStream()))
                        strText = sr.ReadToEnd();

                    if (repList != null)
                    {
                        for (int i = 0; repList != null && i < repList.Count; i++)
                        {
                            string[] rep = repList[i];
                            strText = Regex.Replace(strText, rep[0], rep[1]);
                        }
                    }

                    using (StreamWriter sw = new StreamWriter(packagePart.GetStream(FileMode.Create)))
                        sw.Write(strText);
                }
            }
            else {
                if (firewallData.ucReportGeneralData.reportHdFtImg.footerCoverImgPath != "") {
                    uri = "/word/footer1.xml";
                    uriImg = "/word/media/image2.jpeg";

                    changeImage3(
                        FstaffGui.REPORT_IMAGE_HEADER_FOOTER.CoverFt,
                        uri,
                        uriImg,
                        firewallData.ucReportGeneralData.reportHdFtImg.footerCoverImgPath);
                }
            }

            // Body header: the same test decides between stripping header4.xml and writing
            // image3.gif.
            chk = ReportCreateUtil.imgChek(firewallData.ucReportGeneralData.reportHdFtImg.headerBodyImgPath);
            if (firewallData.ucReportGeneralData.reportHdFtImg.headerBodyItem == false || chk == false) {
                // チェックが入っていない場合、置換対象の文字列を置換する
                uri = "/word/header4.xml";

                repList = new List<string[]>();
                repList.Add(new string[] { "<w:r>.*</w:r>", "" });

                using (Package package = Package.Open(wordFile, FileMode.OpenOrCreate, FileAccess.ReadWrite))
                {
                    PackagePart packagePart = package.GetPart(new Uri(uri, UriKind.Relative));
                    string strText = "";

                    using (StreamReader sr = new StreamReader(packagePart.GetStream()))
                        strText = sr.ReadToEnd();

                    if (repList != null)
                    {
                        for (int i = 0; repList != null && i < repList.Count; i++)
                        {
                            string[] rep = repList[i];
                            strText = Regex.Replace(strText, rep[0], rep[1]);
                        }
                    }

                    using (StreamWriter sw = new StreamWriter(packagePart.GetStream(FileMode.Create)))
                        sw.Write(strText);
                }

            }
            else {
                if (firewallData.ucReportGeneralData.reportHdFtImg.headerBodyImgPath != "") {
                    uri = "/word/header4.xml";
                    uriImg = "/word/media/image3.gif";

                    changeImage3(
                        FstaffGui.REPORT_IMAGE_HEADER_FOOTER.BodyHd,
                        uri,
                        uriImg,
                        firewallData.ucReportGeneralData.reportHdFtImg.headerBodyImgPath);
                }
            }

            // Body footer: the same test decides between stripping footer4.xml and writing
            // image4.png.
            chk = ReportCreateUtil.imgChek(firewallData.ucReportGeneralData.reportHdFtImg.footerBodyImgPath);
            if (firewallData.ucReportGeneralData.reportHdFtImg.footerBodyItem == false || chk == false) {
                // チェックが入っていない場合、置換対象の文字列を置換する
                uri = "/word/footer4.xml";

                repList = new List<string[]>();
                // The body footer uses a narrower pattern than the other three slots: it matches
                // only from a run that opens with <w:rPr> to the last run that ends with a drawing
                // on the same line.
                repList.Add(new string[] { "<w:r><w:rPr>.*</w:drawing></w:r>", "" });

                using (Package package = Package.Open(wordFile, FileMode.OpenOrCreate, FileAccess.ReadWrite))
                {
                    PackagePart packagePart = package.GetPart(new Uri(uri, UriKind.Relative));
                    string strText = "";

                    using (StreamReader sr = new StreamReader(packagePart.GetStream()))
                        strText = sr.ReadToEnd();

                    if (repList != null)
                    {
                        for (int i = 0; repList != null && i < repList.Count; i++)
                        {
                            string[] rep = repList[i];
                            strText = Regex.Replace(strText, rep[0], rep[1]);
                        }
                    }

                    using (StreamWriter sw = new StreamWriter(packagePart.GetStream(FileMode.Create)))
                        sw.Write(strText);
                }
            }
            else {
                if (firewallData.ucReportGeneralData.reportHdFtImg.footerBodyImgPath != "") {
                    uri = "/word/footer4.xml";
                    uriImg = "/word/media/image4.png";
                    
                    changeImage3(
                        FstaffGui.REPORT_IMAGE_HEADER_FOOTER.BodyFt,
                        uri,
                        uriImg,
                        firewallData.ucReportGeneralData.reportHdFtImg.footerBodyImgPath);
                }
            }
        }

        /// <summary>
        /// ヘッダ・フッタ画像の設定
        /// </summary>
        /// <param name="htFtType">ヘッダ・フッタ画像部位</param>
        private void changeImage3(
            FstaffGui.REPORT_IMAGE_HEADER_FOOTER htFtType,
            string uri,
            string uriImg,
            string imageFilePath) {

            // Filled only by setRepList after Clear; the other-type case builds its own list
            // instead.
            List<string[]> repList = new List<string[]>();

            byte[] imageFileBytes = null;
            Bitmap imageFile = null;
            Metafile metafile = null;
            Int64 width = 0;
            Int64 height = 0;
            Int64 wLimit = 192;   // separated my(m)
            Int64 hLimit = 10;
            String fileName = Path.GetFileName(imageFilePath);

            // 表紙の画像の場合はサイズ調整を行う
            if (htFtType == FstaffGui.REPORT_IMAGE_HEADER_FOOTER.CoverHd ||
                htFtType == FstaffGui.REPORT_IMAGE_HEADER_FOOTER.CoverFt) {

                hLimit = hLimit * 2 + 1;
            }

            FstaffGui.IMAGE_TYPE imageType = ReportCreateUtil.getImagePartType(imageFilePath);
            // The patterns here match the ones changeReportHeaderImage uses for an unchecked slot,
            // so a file of another type ends with the slot's run removed, not with the template's
            // picture.
            if (imageType == FstaffGui.IMAGE_TYPE.other) {
                // 画像以外の場合
                List<string[]> repList2 = new List<string[]>();

                if (htFtType == FstaffGui.REPORT_IMAGE_HEADER_FOOTER.CoverHd) {
                    repList2.Add(new string[] { "<w:r>.*</w:r>", "" });
                } else if (htFtType == FstaffGui.REPORT_IMAGE_HEADER_FOOTER.CoverFt) {
                    repList2.Add(new string[] { "<w:r>.*</w:r>", "" });
                } else if (htFtType == FstaffGui.REPORT_IMAGE_HEADER_FOOTER.BodyHd) {
                    repList2.Add(new string[] { "<w:r>.*</w:r>", "" });
                } else if (htFtType == FstaffGui.REPORT_IMAGE_HEADER_FOOTER.BodyFt) {
                    repList2.Add(new string[] { "<w:r><w:rPr>.*</w:drawing></w:r>", "" });
                }

                actionReplace(uri, repList2);

            }
            else if (imageType == FstaffGui.IMAGE_TYPE.emf) {

                using (FileStream imageFileStream = File.OpenRead(imageFilePath))
                {
                    // The buffer is sized from the stream length, and these raw bytes are what
                    // actionWrite later puts in the package.
                    imageFileBytes = new byte[imageFileStream.Length];
                    imageFileStream.Read(imageFileBytes, 0, imageFileBytes.Length);
                    // The Metafile is read from the bytes already read: under Mono, libgdiplus opens
                    // a path itself, without MONO_IOMAP, and fails on the backslash of data\report.
                    metafile = new Metafile(new MemoryStream(imageFileBytes));

                    // Each size value is logged only when FstaffCommonStatic.isDebug is set; the
                    // logging changes nothing in the document.
                    if (FstaffCommonStatic.isDebug)
                        SystemLogScheduler.log.writeLog(
                            "10-0000",
                            new object[] { "metafile(HorizontalResolution) = " + metafile.HorizontalResolution });

                    if (FstaffCommonStatic.isDebug)
                        SystemLogScheduler.log.writeLog(
                            "10-0000",
                            new object[] { "metafile(VerticalResolution) = " + metafile.VerticalResolution });

                    if (FstaffCommonStatic.isDebug)
                        SystemLogScheduler.log.writeLog(
                            "10-0000",
                            new object[] { "metafile(Width) = " + metafile.Width });

                    if (FstaffCommonStatic.isDebug)
                        SystemLogScheduler.log.writeLog(
                            "10-0000",
                            new object[] { "metafile(Height) = " + metafile.Height });

                    String imageExtension = ReportCreateUtil.getImageExtString(imageType);

                    // Size divided by resolution gives inches, and times 25.4 gives millimetres;
                    // Math.Round keeps one decimal, then the cast to Int64 drops the fraction.
                    // Example: 800 px at 96 dpi is 8.333 in, 211.67 mm, rounded to 211.7 and kept
                    // as 211.
                    Int64 mmWidth = (Int64)Math.Round(((metafile.Width / metafile.HorizontalResolution) * 25.4), 1, MidpointRounding.AwayFromZero);
                    Int64 mmHeight = (Int64)Math.Round(((metafile.Height / metafile.VerticalResolution) * 25.4), 1, MidpointRounding.AwayFromZero);

                    if (FstaffCommonStatic.isDebug)
                        SystemLogScheduler.log.writeLog(
                            "10-0000",
                            new object[] { "metafile(Width:mm) = " + mmWidth });

                    if (FstaffCommonStatic.isDebug)
                        SystemLogScheduler.log.writeLog(
                            "10-0000",
                            new object[] { "metafile(Height:mm) = " + mmHeight });

                    //OpenXmlの仕様で100P = 1.37mmのためwLimit(height),hLimitが画像の描画サイズになる。
                    if (mmWidth < wLimit && mmHeight < hLimit) {
                        // Both sides are under their limits, so the natural size is used: inches
                        // times 914400 EMU per inch. Example: 600 x 30 px at 96 dpi is 158 x 7 mm,
                        // inside 192 x 10, giving 5715000 x 285750 EMU.
                        width = (Int64)((float)metafile.Width / (float)metafile.HorizontalResolution * 914400);
                        height = (Int64)((float)metafile.Height / (float)metafile.VerticalResolution * 914400);
                    } else {
                        // Otherwise the larger overshoot ratio shrinks both sides by the same
                        // factor, keeping the aspect ratio; a side within its limit adds a ratio
                        // of 0. Example for a body header of 800 x 120 px at 96 dpi: 211 mm and 31
                        // mm give xValue 211 / 192 = 1.099 and yValue 31 / 10 = 3.1, so value is
                        // 3.1.
                        double xValue = 0;
                        double yValue = 0;
                        double value = 0;

                        if (mmWidth >= wLimit) { xValue = (double)mmWidth / (double)wLimit; }
                        if (mmHeight >= hLimit) { yValue = (double)mmHeight / (double)hLimit; }

                        if (yValue > xValue) {
                            value = yValue;
                        } else {
                            value = xValue;
                        }

                        // Pixel counts are divided and rounded up before the EMU step: ceil(800 /
                        // 3.1) = 259 and ceil(120 / 3.1) = 39, giving 259 / 96 * 914400 = 2466975
                        // and 39 / 96 * 914400 = 371475 EMU.
                        width = (Int64)(Math.Ceiling((double)metafile.Width / value) / (double)metafile.HorizontalResolution * 914400);
                        height = (Int64)(Math.Ceiling((double)metafile.Height / value) / (double)metafile.VerticalResolution * 914400);
                    }

                    // The list is still empty here; Clear makes sure setRepList starts from
                    // nothing.
                    repList.Clear();

                    setRepList(htFtType, ref repList, width, height, fileName);

                    // The XML is rewritten before the bytes are written, and each call opens and
                    // saves wordFile by itself, so the two changes are separate saves.
                    actionReplace(uri, repList);
                    actionWrite(uriImg, imageFileBytes);
                }
            }
            else {
                using (FileStream imageFileStream = File.OpenRead(imageFilePath))
                {
                    imageFileBytes = new byte[imageFileStream.Length];
                    imageFileStream.Read(imageFileBytes, 0, imageFileBytes.Length);
                    // The Bitmap is built from the same stream after it has been read to the end
                    // and moved back to its start. The raw bytes read
                    // before it are the ones written into the package, not a re-encoding of the
                    // image.
                    imageFileStream.Position = 0;
                    imageFile = new Bitmap(imageFileStream);

                    if (FstaffCommonStatic.isDebug)
                        SystemLogScheduler.log.writeLog(
                            "10-0000",
                            new object[] { "imageFile(HorizontalResolution) = " + imageFile.HorizontalResolution });

                    if (FstaffCommonStatic.isDebug)
                        SystemLogScheduler.log.writeLog(
                            "10-0000",
                            new object[] { "imageFile(VerticalResolution) = " + imageFile.VerticalResolution });

                    if (FstaffCommonStatic.isDebug)
                        SystemLogScheduler.log.writeLog(
                            "10-0000",
                            new object[] { "imageFile(Width) = " + imageFile.Width });

                    if (FstaffCommonStatic.isDebug)
                        SystemLogScheduler.log.writeLog(
                            "10-0000",
                            new object[] { "imageFile(Height) = " + imageFile.Height });

                    String imageExtension = ReportCreateUtil.getImageExtString(imageType);

                    // Same millimetre step as for metafiles, using the resolution the Bitmap
                    // reports. The same pixel count measures larger at a lower dpi: 800 px is 282
                    // mm at 72 dpi but 211 mm at 96 dpi.
                    Int64 mmWidth = (Int64)Math.Round(((imageFile.Width / imageFile.HorizontalResolution) * 25.4), 1, MidpointRounding.AwayFromZero);
                    Int64 mmHeight = (Int64)Math.Round(((imageFile.Height / imageFile.VerticalResolution) * 25.4), 1, MidpointRounding.AwayFromZero);

                    if (FstaffCommonStatic.isDebug)
                        SystemLogScheduler.log.writeLog(
                            "10-0000",
                            new object[] { "imageFile(Width:mm) = " + mmWidth });

                    if (FstaffCommonStatic.isDebug)
                        SystemLogScheduler.log.writeLog(
                            "10-0000",
                            new object[] { "imageFile(Height:mm) = " + mmHeight });

                    //OpenXmlの仕様で100P = 1.37mmのためwLimit(height),hLimitが画像の描画サイズになる。
                    if (mmWidth < wLimit && mmHeight < hLimit) {
                        // Same EMU computation as in the metafile branch: inches from pixels and
                        // dpi, times 914400.
                        width = (Int64)((float)imageFile.Width / (float)imageFile.HorizontalResolution * 914400);
                        height = (Int64)((float)imageFile.Height / (float)imageFile.VerticalResolution * 914400);
                    } else {
                        double xValue = 0;
                        double yValue = 0;
                        double value = 0;

                        if (mmWidth >= wLimit) { xValue = (double)mmWidth / (double)wLimit; }
                        if (mmHeight >= hLimit) { yValue = (double)mmHeight / (double)hLimit; }

                        if (yValue > xValue) {
                            value = yValue;
                        } else {
                            value = xValue;
                        }

                        // Same rounded-up shrink as in the metafile branch, applied to the
                        // Bitmap's pixel counts and resolution.
                        width = (Int64)(Math.Ceiling((double)imageFile.Width / value) / (double)imageFile.HorizontalResolution * 914400);
                        height = (Int64)(Math.Ceiling((double)imageFile.Height / value) / (double)imageFile.VerticalResolution * 914400);
                    }

                    repList.Clear();

                    setRepList(htFtType, ref repList, width, height, fileName);

                    actionReplace(uri, repList);
                    actionWrite(uriImg, imageFileBytes);
                }
            }
        }

        /// <summary>
        /// Adds five regex pairs for the slot to repList: alignment, the two extent elements, and
        /// the picture's descr and name. Each search text is the exact markup of the template's
        /// placeholder picture, so a pair takes effect only while the template keeps that value.
        /// wp:extent sets the space the inline drawing takes and a:ext sets the picture's own size,
        /// so both get the same width and height. A slot value outside the four cases adds nothing.
        /// </summary>
        private void setRepList(
            FstaffGui.REPORT_IMAGE_HEADER_FOOTER htFtType,
            ref List<string[]> repList,
            Int64 imageWidth,
            Int64 imageHeight,
            String fName) {
            switch (htFtType) {
                case FstaffGui.REPORT_IMAGE_HEADER_FOOTER.CoverHd:
                    // The template has the cover header right-aligned; this becomes the string
                    // getPositionStr gives for the user's position setting.
                    repList.Add(new string[] { "<w:jc w:val=\"right\"/>", "<w:jc w:val=\"" + ReportCreateUtil.getPositionStr(firewallData.ucReportGeneralData.reportHdFtImg.headerCoverPosition) + "\"/>" });
                    // The cover header placeholder is 1781175 x 295275 EMU in the template, and
                    // the cover footer below uses the same size.
                    repList.Add(new string[] { "<wp:extent cx=\"1781175\" cy=\"295275\"/>", "<wp:extent cx=\"" + imageWidth.ToString() +"\" cy=\"" + imageHeight.ToString() + "\"/>" });
                    repList.Add(new string[] { "<a:ext cx=\"1781175\" cy=\"295275\"/>", "<a:ext cx=\"" + imageWidth.ToString() + "\" cy=\"" + imageHeight.ToString() + "\"/>" });
                    // The template's descr and name hold the placeholder file name; both become
                    // the user's file name without its directory.
                    repList.Add(new string[] { "descr=\"coverHeader.tif\"", "descr=\"" + fName + "\"" });
                    repList.Add(new string[] { "name=\"coverHeader.tif\"", "name=\"" + fName + "\"" });
                    break;
                case FstaffGui.REPORT_IMAGE_HEADER_FOOTER.CoverFt:
                    repList.Add(new string[] { "<w:jc w:val=\"center\"/>", "<w:jc w:val=\"" + ReportCreateUtil.getPositionStr(firewallData.ucReportGeneralData.reportHdFtImg.footerCoverPosition) + "\"/>" });
                    repList.Add(new string[] { "<wp:extent cx=\"1781175\" cy=\"295275\"/>", "<wp:extent cx=\"" + imageWidth.ToString() + "\" cy=\"" + imageHeight.ToString() + "\"/>" });
                    repList.Add(new string[] { "<a:ext cx=\"1781175\" cy=\"295275\"/>", "<a:ext cx=\"" + imageWidth.ToString() + "\" cy=\"" + imageHeight.ToString() + "\"/>" });
                    repList.Add(new string[] { "descr=\"coverFooter.jpg\"", "descr=\"" + fName + "\"" });
                    repList.Add(new string[] { "name=\"coverFooter.jpg\"", "name=\"" + fName + "\"" });
                    break;
                case FstaffGui.REPORT_IMAGE_HEADER_FOOTER.BodyHd:
                    repList.Add(new string[] { "<w:jc w:val=\"right\"/>", "<w:jc w:val=\"" + ReportCreateUtil.getPositionStr(firewallData.ucReportGeneralData.reportHdFtImg.headerBodyPosition) + "\"/>" });
                    // The body header placeholder is 914400 x 342900 EMU.
                    repList.Add(new string[] { "<wp:extent cx=\"914400\" cy=\"342900\"/>", "<wp:extent cx=\"" + imageWidth.ToString() + "\" cy=\"" + imageHeight.ToString() + "\"/>" });
                    repList.Add(new string[] { "<a:ext cx=\"914400\" cy=\"342900\"/>", "<a:ext cx=\"" + imageWidth.ToString() + "\" cy=\"" + imageHeight.ToString() + "\"/>" });
                    repList.Add(new string[] { "descr=\"bodyHeader.gif\"", "descr=\"" + fName + "\"" });
                    repList.Add(new string[] { "name=\"bodyHeader.gif\"", "name=\"" + fName + "\"" });
                    break;
                case FstaffGui.REPORT_IMAGE_HEADER_FOOTER.BodyFt:
                    // Footers start centred in the template markup, headers right-aligned.
                    repList.Add(new string[] { "<w:jc w:val=\"center\"/>", "<w:jc w:val=\"" + ReportCreateUtil.getPositionStr(firewallData.ucReportGeneralData.reportHdFtImg.footerBodyPosition) + "\"/>" });
                    // The body footer placeholder is the widest of the four: 6162040 x 379095 EMU.
                    repList.Add(new string[] { "<wp:extent cx=\"6162040\" cy=\"379095\"/>", "<wp:extent cx=\"" + imageWidth.ToString() + "\" cy=\"" + imageHeight.ToString() + "\"/>" });
                    repList.Add(new string[] { "<a:ext cx=\"6162040\" cy=\"379095\"/>", "<a:ext cx=\"" + imageWidth.ToString() + "\" cy=\"" + imageHeight.ToString() + "\"/>" });
                    repList.Add(new string[] { "descr=\"bodyFooter.png\"", "descr=\"" + fName + "\"" });
                    repList.Add(new string[] { "name=\"bodyFooter.png\"", "name=\"" + fName + "\"" });
                    break;
            }
        }

        /// <summary>
        /// Rewrites one XML part of wordFile. It reads the whole part as text, applies the pairs in
        /// list order, each on the output of the one before, and writes the result over the whole
        /// part. Order matters when one pattern can match text that an earlier pair produced. A
        /// null or empty list still rewrites the part with its text unchanged. GetPart throws for a
        /// missing part, so uri must name a part that exists.
        /// </summary>
        private void actionReplace(
            String uri,
            List<string[]> repList) {

            using (Package package = Package.Open(wordFile, FileMode.OpenOrCreate, FileAccess.ReadWrite)) {
                PackagePart packagePart = package.GetPart(new Uri(uri, UriKind.Relative));
                string strText = "";

                using (StreamReader sr = new StreamReader(packagePart.GetStream()))
                    strText = sr.ReadToEnd();

                if (repList != null) {
                    for (int i = 0; repList != null && i < repList.Count; i++) {
                        string[] rep = repList[i];
                        strText = Regex.Replace(strText, rep[0], rep[1]);
                    }
                }

                // FileMode.Create truncates the part before writing, so shorter text leaves no
                // trailing bytes of the old XML.
                using (StreamWriter sw = new StreamWriter(packagePart.GetStream(FileMode.Create)))
                    sw.Write(strText);
            }
        }

        /// <summary>
        /// Writes the image bytes into an existing part of wordFile named by uriImg; the part keeps
        /// its name and content type.
        /// </summary>
        private void actionWrite(string uriImg, Byte[] imageFileBytes) {

            using (Package package = Package.Open(wordFile, FileMode.OpenOrCreate, FileAccess.ReadWrite)) {
                BinaryWriter bw = new BinaryWriter(package.GetPart(new Uri(uriImg, UriKind.Relative)).GetStream());
                bw.Write(imageFileBytes);
                // The writer is flushed and closed inside the using block, so the bytes reach the
                // part before the package is closed and saved.
                bw.Flush();
                bw.Close();
            }
        }
        #endregion

    }
}

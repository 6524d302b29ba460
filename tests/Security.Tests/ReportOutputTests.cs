/*
 * Builds a day's analysis with DayAnalysis, asks its report object for the docx, then the table of
 * contents, then the HTML output, and reads the files back to check their figures. analyzed runs
 * the preAnalyze pass and then the mainAnalyze pass. Tests that change report flags build the day
 * by hand so the flags are set before those passes. docx tables are read with the OpenXml SDK and
 * flattened to rows of cell texts joined by '|'. htmlRows flattens HTML pages the same way, so
 * both formats are checked against the same expected strings. Output paths come from the day's
 * firewall and option data on the shared TestFolders fixture.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using DocumentFormat.OpenXml.Drawing.Wordprocessing;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using SytaZo.FIREWALLstaff.fstaff_util;
using Xunit;

namespace Security.Tests
{
    /// <summary>
    /// Report output: a firewall's daily usage report in Word and in HTML, made by
    /// CreateReport from the day's analysis as SchedulerUtil.createReportLocal makes it.
    /// </summary>
    [Collection(TestFoldersCollection.Name)]
    public class ReportOutputTests
    {
        /// <summary>
        /// Cover title that analyzed sets on the operation report; tests look for it in the docx
        /// body and in the HTML main page to show the cover was written.
        /// </summary>
        private const string Title = "Usage of FW-Test";
        /// <summary>
        /// Shared fixture of the xUnit collection; every DayAnalysis here is built on it.
        /// </summary>
        private readonly TestFolders folders;

        public ReportOutputTests(TestFolders folders)
        {
            this.folders = folders;
        }

        [Fact]
        public void DailyReportInWordAndHtmlHoldsTheDaysFigures()
        {
            // Both passes run with false as their second argument and with the firewall's default
            // report flags.
            DayAnalysis day = analyzed(DayAnalysis.Lines);

            // The table of contents call follows the docx call with the same report type, as in
            // every test here that opens the docx afterwards.
            day.report.createReportOperationDaily(ReportUtil.FILE_TYPE.docx, ReportUtil.CREATE_REPORT_TYPE.OperationDaily);
            day.report.createReportTocOperationDaily(ReportUtil.CREATE_REPORT_TYPE.OperationDaily);
            day.report.createReportOperationDaily(ReportUtil.FILE_TYPE.html, ReportUtil.CREATE_REPORT_TYPE.OperationDaily);

            // The rule table of all directions: rule 3 permitted twice.
            using (WordprocessingDocument doc = WordprocessingDocument.Open(wordFile(day), false))
            {
                Body body = doc.MainDocumentPart.Document.Body;
                Assert.Contains(Title, body.InnerText);
                // Assert.Contains looks for the exact string among all table rows of the document,
                // not only the rule table, so "1|3|2" means some row whose cells read 1, 3 and 2
                // in that order.
                Assert.Contains("1|3|2", body.Descendants<TableRow>().Select(r => string.Join("|", r.Elements<TableCell>().Select(c => c.InnerText))));
            }
            // The HTML report is a folder: index.html at its root, the cover in reps/main.html,
            // and one page for each table under reps.
            string html = htmlFolder(day);
            Assert.True(File.Exists(Path.Combine(html, "index.html")));
            Assert.Contains(Title, File.ReadAllText(Path.Combine(html, "reps", "main.html")));
            // The same row string on the HTML rule page shows that both formats carry equal
            // figures.
            Assert.Contains("1|3|2", htmlRows(Path.Combine(html, "reps", "DO_RuleAll.html")));
        }

        [Fact]
        public void WordProtocolSourceTableMergesEachProtocolsRowsUnderOneRank()
        {
            // Built by hand rather than through analyzed, so cbAlwPrt_PrtSrc can be turned on
            // before the passes run; no cover title is set here.
            DayAnalysis day = new DayAnalysis(folders, DayAnalysis.Lines);
            day.fw.ucReportItemNormalData.cbAlwPrt_PrtSrc = true;
            Assert.True(day.run(LogAnalyzeOption.ReportKind.preAnalyze, false));
            Assert.True(day.run(LogAnalyzeOption.ReportKind.mainAnalyze, false));

            day.report.createReportOperationDaily(ReportUtil.FILE_TYPE.docx, ReportUtil.CREATE_REPORT_TYPE.OperationDaily);
            day.report.createReportTocOperationDaily(ReportUtil.CREATE_REPORT_TYPE.OperationDaily);

            // http from two sources, then their subtotal: the rank and protocol cells of the
            // first row start the merge, the next two rows continue it.
            using (WordprocessingDocument doc = WordprocessingDocument.Open(wordFile(day), false))
            {
                // SkipWhile drops rows until it finds one whose second cell reads http and whose
                // first cell has a VerticalMerge. That row and the two after it are taken. Each is
                // reduced to the merge Val of its first two cells, so a taken row without a merge
                // on those cells throws instead of comparing.
                string[] merges = doc.MainDocumentPart.Document.Body.Descendants<TableRow>()
                    .SkipWhile(r => r.Elements<TableCell>().ElementAtOrDefault(1)?.InnerText != "http" || r.GetFirstChild<TableCell>().TableCellProperties?.GetFirstChild<VerticalMerge>() == null).Take(3)
                    .Select(r => string.Join("|", r.Elements<TableCell>().Take(2).Select(c => c.TableCellProperties.GetFirstChild<VerticalMerge>().Val.Value))).ToArray();
                // Restart opens a vertical merge and Continue extends it, so the rank and protocol
                // cells each span the three rows.
                Assert.Equal(new[] { "Restart|Restart", "Continue|Continue", "Continue|Continue" }, merges);
            }
        }

        [Fact]
        public void DayWithoutLogEndsInTheNoDataPath()
        {
            // An empty line array gives a day with no log, yet both passes must still return true.
            DayAnalysis day = analyzed(new string[0]);
            // generateReport reports a run that analysed no SIW file as "no data".
            Assert.Equal(0, day.opt.analyzedSiwFileCount);

            // The builder is still called for both formats, so a day with no data must still yield
            // a docx and an HTML folder.
            day.report.createReportOperationDaily(ReportUtil.FILE_TYPE.docx, ReportUtil.CREATE_REPORT_TYPE.OperationDaily);
            day.report.createReportTocOperationDaily(ReportUtil.CREATE_REPORT_TYPE.OperationDaily);
            day.report.createReportOperationDaily(ReportUtil.FILE_TYPE.html, ReportUtil.CREATE_REPORT_TYPE.OperationDaily);

            using (WordprocessingDocument doc = WordprocessingDocument.Open(wordFile(day), false))
            {
                Assert.Contains(Title, doc.MainDocumentPart.Document.Body.InnerText);
            }
            // The rule page keeps only a zero total, and no chart is drawn for it.
            string page = Path.Combine(htmlFolder(day), "reps", "DO_RuleAll.html");
            // Any rule row would lengthen the array and fail the equality, so the page must hold
            // just the total row with a zero.
            Assert.Equal(new[] { FstaffMLStatic.MW.WORD_TOTAL + "|0" }, htmlRows(page));
            // A plain substring test over the whole page, so an img tag anywhere on it fails.
            Assert.DoesNotContain("<img", File.ReadAllText(page));
        }

        [Fact]
        public void UsageSummaryPageCountsEachConnectionOnce()
        {
            DayAnalysis day = analyzed(DayAnalysis.Lines);

            // Only HTML is made; this check needs neither the docx nor its contents.
            day.report.createReportOperationDaily(ReportUtil.FILE_TYPE.html, ReportUtil.CREATE_REPORT_TYPE.OperationDaily);

            // The zone table of all permitted traffic: the two connections went out from inside.
            string[] zones = htmlRows(Path.Combine(htmlFolder(day), "reps", "DO_AllSum.html"));
            // Each row is cut at its last '|', which drops its final cell and leaves the direction
            // label and the count. Labels come from getDirectionStringForRep, so the expected text
            // follows the firewall's wording: external 0, internal 2.
            Assert.Equal(new[] { FstaffGui.getDirectionStringForRep(LogBaseData.DIRECTION.FromExt, day.fw) + "|0",
                FstaffGui.getDirectionStringForRep(LogBaseData.DIRECTION.FromInt, day.fw) + "|2" }, zones.Select(r => r.Substring(0, r.LastIndexOf('|'))));
        }

        [Fact]
        public void TrafficSummaryWithoutCountsShowsTheVolumeInWordAndHtml()
        {
            // Built by hand so the flags below select only the traffic report and turn
            // cbCompItemCnt off; prepare is called after the flags change and before the passes.
            DayAnalysis day = new DayAnalysis(folders, DayAnalysis.Lines);
            day.fw.ucReportGeneralData.isGenerateNorRep = false;
            day.fw.ucReportGeneralData.isGenerateSecRep = false;
            day.fw.ucReportGeneralData.isGenerateTraRep = true;
            day.fw.ucSummaryTraData.cbCompItemCnt = false;
            day.prepare();
            Assert.True(day.run(LogAnalyzeOption.ReportKind.preAnalyze, false));
            // Unlike analyzed, the main pass gets true as its second argument.
            Assert.True(day.run(LogAnalyzeOption.ReportKind.mainAnalyze, true));

            day.report.createReportOperationDaily(ReportUtil.FILE_TYPE.docx, ReportUtil.CREATE_REPORT_TYPE.TrafficDaily);
            day.report.createReportTocOperationDaily(ReportUtil.CREATE_REPORT_TYPE.TrafficDaily);
            day.report.createReportOperationDaily(ReportUtil.FILE_TYPE.html, ReportUtil.CREATE_REPORT_TYPE.TrafficDaily);

            string[] word;
            // The traffic docx is under wordTraFolder with the name from getTrafficReportFileName,
            // not at the path wordFile builds.
            using (WordprocessingDocument doc = WordprocessingDocument.Open(Path.Combine(day.fw.ucReportGeneralData.saveFolder,
                day.option.ucReportFileData.wordTraFolder, FstaffUtil.getTrafficReportFileName(day.opt)), false))
            {
                word = doc.MainDocumentPart.Document.Body.Descendants<TableRow>().Select(r => string.Join("|", r.Elements<TableCell>().Select(c => c.InnerText))).ToArray();
            }
            string reps = Path.Combine(day.fw.ucReportGeneralData.saveFolderHtml, FstaffUtil.getHtmlTrafficReportFolderName(day.opt), "reps");
            // Under the volume-only header each direction row carries its volume (5,600 bytes
            // out, 1 in the default unit MB), after its direction.
            string[] volumes = { FstaffMLStatic.MW.WORD_ALL_DIRECTION + "|1", FstaffGui.getDirectionStringForRep(LogBaseData.DIRECTION.FromExt, day.fw) + "|0",
                FstaffGui.getDirectionStringForRep(LogBaseData.DIRECTION.FromInt, day.fw) + "|1" };
            // The header row is found by its text: WORD_ITEM, an empty cell, then
            // CONNECTION_BAND_UNIT. The three rows after it each lose their first cell, leaving
            // the direction and its volume.
            Assert.Equal(volumes, word.SkipWhile(r => r != FstaffMLStatic.MW.WORD_ITEM + "||" + FstaffMLStatic.MW.CONNECTION_BAND_UNIT).Skip(1).Take(3)
                .Select(r => r.Substring(r.IndexOf('|') + 1)));
            // Only the last two cells of each HTML row are kept, by reversing, taking two and
            // reversing back; for example "a|b|c" gives "b|c". Both formats must give the same
            // three pairs.
            Assert.Equal(volumes, htmlRows(Path.Combine(reps, "TR_Sum.html")).Select(r => string.Join("|", r.Split('|').Reverse().Take(2).Reverse())));
        }

        [Fact]
        public void HtmlReportWithoutSaveFoldersGoesUnderTheReportBaseFolder()
        {
            DayAnalysis day = analyzed(DayAnalysis.Lines);
            // The save folders are cleared after the passes, so only the HTML step sees the empty
            // paths.
            day.fw.ucReportGeneralData.saveFolder = "";
            day.fw.ucReportGeneralData.saveFolderHtml = "";

            day.report.createReportOperationDaily(ReportUtil.FILE_TYPE.html, ReportUtil.CREATE_REPORT_TYPE.OperationDaily);

            // The firewall's own html folder, as the licence screen names it for a new firewall.
            Assert.True(File.Exists(Path.Combine(FstaffUtil.getReportBaseDirPath(), day.fw.fwId, ReportCreateHtml.HTML_FOLDER,
                FstaffUtil.getHtmlOperationReportFolderName(day.opt), "index.html")));
        }

        [Fact]
        public void DefaultHeaderAndFooterImagesPassTheDialogsCheckAndGoIntoTheWordReport()
        {
            // The defaults are the blank EMFs shipped in install/data/report.
            ReportHeaderFooterImageData images = new ReportHeaderFooterImageData();
            // The comparison below sorts file names, so the order of these four paths does not
            // matter.
            string[] paths = { images.headerCoverImgPath, images.footerCoverImgPath, images.headerBodyImgPath, images.footerBodyImgPath };
            // Each default image must pass checkImage, called with an empty second argument and
            // false.
            Assert.All(paths, path => Assert.True(new DataCheck().checkImage(path, "", false)));
            DayAnalysis day = analyzed(DayAnalysis.Lines);

            day.report.createReportOperationDaily(ReportUtil.FILE_TYPE.docx, ReportUtil.CREATE_REPORT_TYPE.OperationDaily);
            day.report.createReportTocOperationDaily(ReportUtil.CREATE_REPORT_TYPE.OperationDaily);

            using (WordprocessingDocument doc = WordprocessingDocument.Open(wordFile(day), false))
            {
                // Header and footer parts are separate lists; they are joined so drawings in
                // either are counted.
                IEnumerable<OpenXmlPart> parts = doc.MainDocumentPart.HeaderParts.Cast<OpenXmlPart>().Concat(doc.MainDocumentPart.FooterParts);
                // Each drawing's DocProperties Description must match an image file name. Both
                // sides are sorted, so four paths need exactly four drawings with those names, and
                // a missing or extra image fails.
                Assert.Equal(paths.Select(Path.GetFileName).OrderBy(n => n), parts.SelectMany(p => p.RootElement.Descendants<DocProperties>()).Select(d => d.Description.Value).OrderBy(n => n));
            }
        }

        [Fact]
        public void TrafficReportMadeAloneGivesTheSameRatioTableInWordAndHtml()
        {
            // Only the traffic report on: the traffic pass is the day's only main pass.
            DayAnalysis day = new DayAnalysis(folders, DayAnalysis.Lines);
            day.fw.ucReportGeneralData.isGenerateNorRep = false;
            day.fw.ucReportGeneralData.isGenerateSecRep = false;
            day.fw.ucReportGeneralData.isGenerateTraRep = true;
            day.prepare();
            Assert.True(day.run(LogAnalyzeOption.ReportKind.preAnalyze, false));
            Assert.True(day.run(LogAnalyzeOption.ReportKind.mainAnalyze, true));

            day.report.createReportOperationDaily(ReportUtil.FILE_TYPE.docx, ReportUtil.CREATE_REPORT_TYPE.TrafficDaily);
            day.report.createReportTocOperationDaily(ReportUtil.CREATE_REPORT_TYPE.TrafficDaily);
            day.report.createReportOperationDaily(ReportUtil.FILE_TYPE.html, ReportUtil.CREATE_REPORT_TYPE.TrafficDaily);

            string[] word;
            using (WordprocessingDocument doc = WordprocessingDocument.Open(Path.Combine(day.fw.ucReportGeneralData.saveFolder,
                day.option.ucReportFileData.wordTraFolder, FstaffUtil.getTrafficReportFileName(day.opt)), false))
            {
                word = doc.MainDocumentPart.Document.Body.Descendants<TableRow>().Select(r => string.Join("|", r.Elements<TableCell>().Select(c => c.InnerText))).ToArray();
            }
            // Only the first three rows of the traffic ratio page are compared.
            string[] html = htmlRows(Path.Combine(day.fw.ucReportGeneralData.saveFolderHtml, FstaffUtil.getHtmlTrafficReportFolderName(day.opt), "reps", "TR_AllAll.html"));
            // Two connections allowed (5,600 bytes, 1 in the default unit MB), one denied; the
            // last column headed and written as a volume in both.
            string allow = "1|" + FstaffMLStatic.MW.WORD_ALLOW + "|2|1", deny = "2|" + FstaffMLStatic.MW.WORD_DENY + "|1|0";
            // The total row has no rank cell: it reads WORD_TOTAL, 3 connections and a volume of
            // 1, while the allow and deny rows begin with their rank.
            Assert.Equal(new[] { allow, deny, FstaffMLStatic.MW.WORD_TOTAL + "|3|1" }, html.Take(3));
            // In the docx the header is the first row ending with CONNECTION_BAND_UNIT. That
            // header and the next two rows must be the header, then allow, then deny, with the
            // same text as the HTML rows.
            Assert.Equal(new[] { "#|" + FstaffMLStatic.MW.WORD_ITEM + "|" + FstaffMLStatic.MW.CONNECTION_COUNT + "|" + FstaffMLStatic.MW.CONNECTION_BAND_UNIT, allow, deny },
                word.SkipWhile(r => !r.EndsWith(FstaffMLStatic.MW.CONNECTION_BAND_UNIT)).Take(3));
        }

        /// <summary>
        /// Returns a day ready for report calls; a pass that returns false fails the test at once,
        /// before any report is built.
        /// </summary>
        private DayAnalysis analyzed(string[] lines)
        {
            DayAnalysis day = new DayAnalysis(folders, lines);
            day.fw.ucReportGeneralData.reportCoverOpe.title = new List<string> { Title };
            Assert.True(day.run(LogAnalyzeOption.ReportKind.preAnalyze, false));
            Assert.True(day.run(LogAnalyzeOption.ReportKind.mainAnalyze, false));
            return day;
        }

        private static string wordFile(DayAnalysis day)
        {
            // The operation docx is under the save folder in wordNorFolder, named by
            // getOperationReportFileName for the day's options.
            return Path.Combine(day.fw.ucReportGeneralData.saveFolder, day.option.ucReportFileData.wordNorFolder, FstaffUtil.getOperationReportFileName(day.opt));
        }

        private static string htmlFolder(DayAnalysis day)
        {
            // The operation HTML folder, holding index.html and the reps pages.
            return Path.Combine(day.fw.ucReportGeneralData.saveFolderHtml, FstaffUtil.getHtmlOperationReportFolderName(day.opt));
        }

        /// <summary>
        /// The data rows (td cells joined by '|') of an HTML report page.
        /// </summary>
        private static string[] htmlRows(string path)
        {
            // Each tr is matched lazily with Singleline, so a row may span lines. Its td cells,
            // attributes allowed, are matched without Singleline, so a cell must close on the line
            // it opens. Rows with only th cells yield nothing and are dropped, so header rows
            // never appear. Cell text is kept raw, inner markup included; for example
            // "<tr><td>1</td><td class=x>3</td></tr>" gives "1|3".
            return Regex.Matches(File.ReadAllText(path), "<tr>(.*?)</tr>", RegexOptions.Singleline).Cast<Match>()
                .Select(tr => Regex.Matches(tr.Groups[1].Value, "<td[^>]*>(.*?)</td>").Cast<Match>().Select(td => td.Groups[1].Value).ToArray())
                .Where(cells => cells.Length > 0)
                .Select(cells => string.Join("|", cells)).ToArray();
        }
    }
}

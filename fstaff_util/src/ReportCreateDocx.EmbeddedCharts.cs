/*
 * Builds a chart for a Word report from rows of string data, where column 0 holds category labels
 * and the other columns hold per-direction values. generateWorkbookFromDBAll333 writes those rows
 * into a copy of an Excel template and then rewrites the table, shared-string and header XML to
 * fit the column count. insertGraphAllDaily444 embeds that workbook in the Word package, clones
 * the chart1.xml template into chartN.xml with generated series, axis titles and scale, and
 * relinks relationships under the id "rIdmy" plus graphId. Both steps use the same column-dropping
 * rules driven by isAllTotal, vpnInData, isDelVpn and isNotDmz, so the chart series and workbook
 * columns stay aligned.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Drawing.Wordprocessing;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;

using static SytaZo.FIREWALLstaff.fstaff_util.FstaffCommon;
using static SytaZo.FIREWALLstaff.fstaff_util.FstaffGui;

using A = DocumentFormat.OpenXml.Drawing;
using C = DocumentFormat.OpenXml.Drawing.Charts;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
public partial class ReportCreateDocx : ReportCreate
{
    // public LogAnalyzeOption logOption { get; set; }  // repeat: built once in ReportCreateDocx.cs

    // Paragraph p2;  // repeat: built once in ReportCreateDocx.cs
    // ReportUtil.CREATE_REPORT_TYPE createReportType;  // repeat: built once in ReportCreateDocx.cs

    // private string[] col;  // repeat: built once in ReportCreateDocx.cs
    // private string excelFile;  // repeat: built once in ReportCreateDocx.cs
    // private ChartData _chartData;  // repeat: built once in ReportCreateDocx.cs

    private void insertGraphAllDaily444(WordprocessingDocument myWordDoc, string excelFileName,
        uint graphId, List<string[]> cntDataLst,
        AUTO_SAVE_START_WEEKLY startWeek,
        REPORT_TITLE_OMIT omit,
        ReportCreateUtil.DATA_UNIT isCntBnd, bool isAllTotal,
        List<string> direcs, bool isNotDmz)
    {
        // Forwards with vpnInData true and isDelVpn false, so when a total column is drawn, only
        // the single trailing column is dropped.
        bool vpnInData = true;
        bool isDelVpn = false;
        insertGraphAllDaily444(myWordDoc, excelFileName, graphId, cntDataLst,
            startWeek, omit, isCntBnd, isAllTotal, vpnInData,
            direcs, isNotDmz, isDelVpn);
    }

    /// <summary>
    /// Embeds the workbook, writes the chart part from the template with generated series, adds the
    /// relationships, and appends the shared chart paragraph to the end of the body.
    /// </summary>
    private void insertGraphAllDaily444(WordprocessingDocument myWordDoc, string excelFileName,
        uint graphId, List<string[]> cntDataLst,
        AUTO_SAVE_START_WEEKLY startWeek,
        REPORT_TITLE_OMIT omit,
        ReportCreateUtil.DATA_UNIT isCntBnd, bool isAllTotal, bool vpnInData,
        List<string> direcs, bool isNotDmz, bool isDelVpn)
    {
        // The workbook bytes are copied into a new embedded part of the Word package, so later
        // edits to the file on disk do not reach the document.
        EmbeddedObjectPart embeddedObjectPart1 = myWordDoc.MainDocumentPart.AddEmbeddedObjectPart("application/vnd.openxmlformats-officedocument.spreadsheetml.sheet");
        // FileMode.Open throws if the file is missing, so the workbook must already exist at
        // excelFileName before this call.
        using (System.IO.FileStream data = new System.IO.FileStream(excelFileName, System.IO.FileMode.Open))
            embeddedObjectPart1.FeedData(data);

        // Each entry is a search text and its replacement, handed to copyAndCreatePartsDaily with
        // the chart template; several searches use .* to cover a whole element.
        var parms = new List<string[]>();
        string title = "";
        parms.Add(new string[2] { "タイトル", title });
        // The template's rId1 becomes rIdmyN, the same id given below to the document-to-chart
        // relationship and to the chart reference in the paragraph.
        parms.Add(new string[2] { "rId1", "rIdmy" + graphId.ToString() });

        // An empty cntDataLst throws here, and the first row's length sets the column count used
        // for every row.
        int dataRowCnt = cntDataLst.Count;
        int colCnt = cntDataLst[0].Length;
        var results = cntDataLst.ToArray();

        // The template's series block is replaced by the generated series, so the template's
        // sample series never reach the output.
        parms.Add(new string[2] { "<c:ser>.*</c:ser>",
            makeChartDataMultiLine555(results, colCnt, logOption.reportInterval,
            startWeek, isCntBnd, direcs, isAllTotal,
            vpnInData, isNotDmz, isDelVpn) });



        //scale fix
        ulong valMax = 0;
        // valMin starts at the largest ulong so the first value read always replaces it.
        ulong valMin = ulong.MaxValue;
        ulong valTotal = 0;
        ulong valTotals = 0;
        // Stays true only while every value read is within 4 of every other; one wider spread ends
        // both loops early.
        bool isLogUnitTest0 = true;
        for (int row = 0; row < dataRowCnt; row++)
        {
            // Per row, valTotal becomes the sum of the row when a total is drawn, otherwise the
            // row's largest value.
            valTotal = 0;
            for (int col = 1; col < colCnt; col++)
            {
                decimal valEachPort = 0;
                if (isCntBnd == ReportCreateUtil.DATA_UNIT.Count) decimal.TryParse(results[row][col], out valEachPort);
                else
                {
                    decimal dval = 0;
                    decimal.TryParse(results[row][col], out dval);
                    // Bandwidth is converted to KB and rounded up, for example 1500 becomes 2 and
                    // 1 becomes 1, matching the values written into the series.
                    valEachPort = Math.Ceiling(dval / 1024);
                }

                if (isAllTotal)
                {
                    // With a total, valMax tracks the running row sum, so the spread check below
                    // also covers the total line.
                    valTotal += (ulong)(valEachPort);
                    valMax = valTotal;
                }
                else
                {
                    if (valTotal < valEachPort)
                        valTotal = (ulong)valEachPort;
                }
                if (valEachPort > valMax) valMax = (ulong)valEachPort;
                if (valEachPort < valMin) valMin = (ulong)valEachPort;
                // For example, values 0 and 5 give a spread of 5, which ends the scan and keeps
                // the axis at its default step.
                if (valMax - valMin > 4)
                {
                    isLogUnitTest0 = false;
                    break;
                }
            }
            // valTotals keeps the largest row total, which is the top of the plotted range.
            if (valTotals < valTotal) valTotals = valTotal;

            if (!isLogUnitTest0) break;
        }

        // Small data, such as rows summing to at most 4, gets a value-axis step of 1, so ticks
        // fall on whole numbers.
        if (isLogUnitTest0 && valTotals < 5)
        {
            parms.Add(new string[2] { "<c:crossBetween val=\"between\"/>.*</c:valAx>",
                "<c:crossBetween val=\"between\"/><c:majorUnit val=\"1\"/></c:valAx>" });
        }

        // Picks the X-axis title from the report interval; any interval not listed leaves the
        // template's placeholder text.
        switch (logOption.reportInterval)
        {
            case LogAnalyzeOption.ReportInterval.daily:
                parms.Add(new string[2] { "<a:t>Ｘ軸</a:t>", "<a:t>" + FstaffMLStatic.MW.WORD_TIME + "</a:t>" });
                break;
            case LogAnalyzeOption.ReportInterval.weekly:
                parms.Add(new string[2] { "<a:t>Ｘ軸</a:t>", "<a:t>" + FstaffMLStatic.MW.WORD_DAY2 + "</a:t>" });
                break;
            case LogAnalyzeOption.ReportInterval.monthly:
                parms.Add(new string[2] { "<a:t>Ｘ軸</a:t>", "<a:t>" + FstaffMLStatic.MW.WORD_DAY + "</a:t>" });
                break;
            case LogAnalyzeOption.ReportInterval.yearly:
                parms.Add(new string[2] { "<a:t>Ｘ軸</a:t>", "<a:t>" + FstaffMLStatic.MW.WORD_MONTH + "</a:t>" });
                break;
            case LogAnalyzeOption.ReportInterval.period:
                // For period reports, Short uses days, Middle uses weeks, and any other period
                // type uses months.
                if (logOption.periodType == LogAnalyzeOption.PeriodType.Short)
                    parms.Add(new string[2] { "<a:t>Ｘ軸</a:t>", "<a:t>" + FstaffMLStatic.MW.WORD_DAY + "</a:t>" });
                else if (logOption.periodType == LogAnalyzeOption.PeriodType.Middle)
                    parms.Add(new string[2] { "<a:t>Ｘ軸</a:t>", "<a:t>" + FstaffMLStatic.MW.WORD_WEEK + "</a:t>" });
                else
                    parms.Add(new string[2] { "<a:t>Ｘ軸</a:t>", "<a:t>" + FstaffMLStatic.MW.WORD_MONTH + "</a:t>" });
                break;
        }

        // Count units come from ReportCreateUtil; Band data is always labelled KB because the
        // values were divided by 1024.
        switch (isCntBnd)
        {
            case ReportCreateUtil.DATA_UNIT.Count:
                string yaxisUnit = ReportCreateUtil.getGraphXAxisUnit(omit, isCntBnd, createReportType, _chartData.isUnitKB);
                parms.Add(new string[2] { "<a:t>Ｙ軸</a:t>", "<a:t>" + yaxisUnit + "</a:t>" });
                break;
            case ReportCreateUtil.DATA_UNIT.Band:
                parms.Add(new string[2] { "<a:t>Ｙ軸</a:t>", "<a:t>ＫＢ</a:t>" });
                break;
        }

        // Fewer than 3 columns means one data series, so the legend is dropped and one layout
        // value in the template is swapped for another.
        if (colCnt < 3)
        {
            parms.Add(new string[2] { "<c:legend>.*</c:legend>", "" });
            parms.Add(new string[2] { "val=\"0.77019748653500897\"", "val=\"0.92376397394770093\"" });
        }

        // Copies the chart1.xml template to chartN.xml, applying the replacements gathered above.
        copyAndCreatePartsDaily(myWordDoc, "/word/charts/chart1.xml", "/word/charts/chart" + graphId.ToString() + ".xml",
                 "application/vnd.openxmlformats-officedocument.drawingml.chart+xml", parms);

        System.IO.Packaging.Package wordPackage = myWordDoc.Package;

        System.IO.Packaging.PackagePart main = wordPackage.GetPart(new Uri("/word/document.xml", UriKind.Relative));
        // Removes only the first oleObject relationship found on document.xml; the break stops
        // after one deletion.
        foreach (System.IO.Packaging.PackageRelationship rel in main.GetRelationships())
        {
            if (rel != null && rel.RelationshipType.Equals("http://schemas.openxmlformats.org/officeDocument/2006/relationships/oleObject"))
            {
                main.DeleteRelationship(rel.Id);
                break;
            }
        }
        //add
        wordPackage.GetPart(new Uri("/word/document.xml", UriKind.Relative)).CreateRelationship(new Uri("charts/chart" + graphId.ToString() + ".xml", UriKind.Relative),
            System.IO.Packaging.TargetMode.Internal, "http://schemas.openxmlformats.org/officeDocument/2006/relationships/chart", "rIdmy" + graphId.ToString());

        // The embedding name uses graphId in hexadecimal while the chart name uses decimal, so
        // graphId 10 gives chart10.xml and embeddedObjecta.bin.
        wordPackage.GetPart(new Uri("/word/charts/chart" + graphId.ToString() + ".xml", UriKind.Relative)).CreateRelationship
            (new Uri("../embeddings/embeddedObject" + graphId.ToString("x") + ".bin", UriKind.Relative), System.IO.Packaging.TargetMode.Internal,
        "http://schemas.openxmlformats.org/officeDocument/2006/relationships/package", "rIdmy" + graphId.ToString());


        //word document
        DocumentFormat.OpenXml.Wordprocessing.Body MainBody = myWordDoc.MainDocumentPart.Document.Body;
        Paragraph myP2 = new Paragraph();
        // The new Paragraph is discarded, and the shared p2 field is edited in place, so each call
        // changes the same paragraph object.
        myP2 = this.p2;

        // The paragraph's existing Indentation is replaced by a negative left indent of 69
        // characters.
        Indentation indent2 = new Indentation { LeftChars = -69 };
        myP2.ParagraphProperties.ReplaceChild(indent2, myP2.ParagraphProperties.Indentation);


        // Assumes p2 holds Run, Drawing and Inline as first children; if any is missing, a null
        // dereference follows.
        A.Wordprocessing.Inline inline1 = myP2.GetFirstChild<Run>().GetFirstChild<Drawing>().GetFirstChild<A.Wordprocessing.Inline>();
        A.Wordprocessing.DocProperties docProps = inline1.GetFirstChild<A.Wordprocessing.DocProperties>();
        // Drawing ids in one document must differ, so graphId is used as the id and in the name.
        docProps.Id = UInt32Value.FromUInt32(graphId);
        docProps.Name = StringValue.FromString(FstaffMLStatic.MW.WORD_CHART + graphId.ToString());
        A.Graphic graphic1 = inline1.GetFirstChild<A.Graphic>();
        A.GraphicData graphicData1 = graphic1.GetFirstChild<A.GraphicData>();
        C.ChartReference chartRef1 = graphicData1.GetFirstChild<C.ChartReference>();
        // Points the drawing at the chart through the rIdmyN relationship created above.
        chartRef1.Id = StringValue.FromString("rIdmy" + graphId.ToString());

        // Appends the paragraph to the end of the body, so charts appear in call order.
        MainBody.Append(new OpenXmlElement[] { myP2 });

    }



    /// <summary>
    /// Returns the c:ser XML for every series; the series count comes from the same column-dropping
    /// rules that generateWorkbookFromDBAll333 uses.
    /// </summary>
    private string makeChartDataMultiLine555(string[][] result, int cols, LogAnalyzeOption.ReportInterval interval,
        AUTO_SAVE_START_WEEKLY startWeek, ReportCreateUtil.DATA_UNIT isCntBnd, List<string> direcs,
        bool isAllTotal, bool vpnInData, bool isNotDmz, bool isDelVpn)
    {
        bool isInt = isCntBnd == ReportCreateUtil.DATA_UNIT.Count;
        var numRow = result.Count();
        var numCol = cols;

        // With a total, numCol gains one for the total series and loses one per dropped column;
        // for example, cols 5 with vpnInData true and both other flags false gives numCol 5 and
        // four series.
        if (isAllTotal)
        {
            numCol++;

            if (vpnInData)
            {
                numCol--;

                if (isDelVpn)
                {
                    numCol--;

                }
            }
            else
            {
                numCol--;

            }

            if (isNotDmz)
            {
                numCol--;

            }
        }

        string chData = "";
        int px = 0;
        // Series i runs from 1 to numCol-1, and idx and order are zero-based, so series i gets
        // index i-1.
        for (int i = 1; i < numCol; i++)
        {
            chData += "<c:ser><c:idx val=\"" + (i - 1).ToString() + "\"/>";
            chData += "<c:order val=\"" + (i - 1).ToString() + "\"/>";

            // In total mode, the first series is named from the fixed all-direction word; every
            // later series takes the next entry of direcs.
            if (isAllTotal && i == 1)
                chData += "<c:tx><c:strRef><c:f>Sheet1!$" + col[i] + "$1</c:f><c:strCache><c:ptCount val=\"1\" /><c:pt idx=\"0\"><c:v>" +
                    FstaffMLStatic.MW.WORD_ALL_DIRECTION + "</c:v></c:pt></c:strCache></c:strRef></c:tx>";
            else
                chData += "<c:tx><c:strRef><c:f>Sheet1!$" + col[i] + "$1</c:f><c:strCache><c:ptCount val=\"1\" /><c:pt idx=\"0\"><c:v>" +
                    direcs[px++].ToString() + "</c:v></c:pt></c:strCache></c:strRef></c:tx>";

            // Categories refer to A2 through A(numRow+1) because row 1 of the sheet is the header.
            chData += "<c:cat><c:strRef><c:f>Sheet1!$A$2:$A$" + (numRow + 1).ToString() + "</c:f><c:strCache><c:ptCount val=\"" + numRow.ToString() + "\"/>";
            for (int row = 0; row < numRow; row++)
            {
                chData += "<c:pt idx=\"" + row.ToString() + "\"><c:v>";
                chData += result[row][0];
                chData += "</c:v></c:pt>";
            }
            chData += "</c:strCache></c:strRef></c:cat>";



            // The total series sums every data column of the row, including columns that are not
            // drawn as their own series.
            if (isAllTotal && i == 1)
            {
                chData += "<c:val><c:numRef><c:f>Sheet1!$" + col[i] + "$2:$" + col[i] + "$" + (numRow + 1).ToString() + "</c:f><c:numCache><c:formatCode>General</c:formatCode><c:ptCount val=\"" + numRow.ToString() + "\" />";
                for (int row = 0; row < numRow; row++)
                {
                    decimal val = 0;
                    for (int colx = 1; colx < cols; colx++)
                    {
                        decimal valx = 0;
                        decimal.TryParse(result[row][colx], out valx);
                        val += valx;
                    }

                    if (isInt == true)
                        chData += "<c:pt idx=\"" + row.ToString() + "\"><c:v>" + val.ToString() + "</c:v></c:pt>";
                    else
                    {
                        // Rounding happens after summing, so 1500 and 600 give 3 KB, not 2 plus 1;
                        // the workbook's total column is rounded the same way.
                        decimal ival = Math.Ceiling(val / 1024);
                        chData += "<c:pt idx=\"" + row.ToString() + "\"><c:v>" + ival.ToString() + "</c:v></c:pt>";
                    }
                }
                chData += "</c:numCache></c:numRef></c:val></c:ser>";
            }
            else
            {
                chData += "<c:val><c:numRef><c:f>Sheet1!$" + col[i] + "$2:$" + col[i] + "$" + (numRow + 1).ToString() + "</c:f><c:numCache><c:formatCode>General</c:formatCode><c:ptCount val=\"" + numRow.ToString() + "\" />";
                for (int row = 0; row < numRow; row++)
                {
                    if (isInt == true)
                    {
                        // In total mode, series i reads column i-1, because the total occupies the
                        // first series slot.
                        if (isAllTotal)
                            chData += "<c:pt idx=\"" + row.ToString() + "\"><c:v>" + result[row][i-1].ToString() + "</c:v></c:pt>";
                        else
                            chData += "<c:pt idx=\"" + row.ToString() + "\"><c:v>" + result[row][i].ToString() + "</c:v></c:pt>";

                    }
                    else
                    {
                        // Text that fails to parse counts as 0; Count values are written as-is
                        // without parsing.
                        decimal dval = 0;
                        if (isAllTotal)
                            decimal.TryParse(result[row][i-1], out dval);
                        else
                            decimal.TryParse(result[row][i], out dval);
                        decimal val = Math.Ceiling(dval / 1024);
                        chData += "<c:pt idx=\"" + row.ToString() + "\"><c:v>" + val.ToString() + "</c:v></c:pt>";
                    }
                }
                chData += "</c:numCache></c:numRef></c:val></c:ser>";
            }
        }
        return chData;
    }


    /// <summary>
    /// Forwards with vpnInData true and isDelVpn false, the same defaults as the matching
    /// insertGraphAllDaily444 overload.
    /// </summary>
    private void generateWorkbookFromDBAll333(string templateFile, string excelFile, List<string[]> cntDataLst,
        AUTO_SAVE_START_WEEKLY startWeek, REPORT_TITLE_OMIT omit, ReportCreateUtil.DATA_UNIT isCntBnd, bool isAllTotal, List<string> direcs, bool isNotDmz)
    {
        bool vpnInData = true;
        bool isDelVpn = false;
        generateWorkbookFromDBAll333(templateFile, excelFile, cntDataLst, startWeek, omit, isCntBnd, isAllTotal,
            vpnInData, direcs, isNotDmz, isDelVpn);

    }

    /// <summary>
    /// Fills a copy of the template workbook with the data rows, then rewrites the table range,
    /// column names, shared strings and header row to the final column count.
    /// </summary>
    private void generateWorkbookFromDBAll333(string templateFile, string excelFile,
        List<string[]> cntDataLst, AUTO_SAVE_START_WEEKLY startWeek, REPORT_TITLE_OMIT omit,
        ReportCreateUtil.DATA_UNIT isCntBnd, bool isAllTotal, bool vpnInData, List<string> direcs, bool isNotDmz, bool isDelVpn)
    {

        // Overwrites any existing file at excelFile, so each run starts from the template.
        System.IO.File.Copy(templateFile, excelFile, true);

        int row = cntDataLst.Count;
        int col = cntDataLst[0].Length;

        var results = cntDataLst.ToArray();

        //xlx/worksheets/sheet1.xml
        using (SpreadsheetDocument myWorkbook = SpreadsheetDocument.Open(excelFile, true))
        {
            WorkbookPart workbookPart = myWorkbook.WorkbookPart;
            // Rows are appended to the first worksheet's SheetData after anything the template
            // already holds.
            DocumentFormat.OpenXml.Spreadsheet.SheetData sheetData = workbookPart.WorksheetParts.First().Worksheet.GetFirstChild<DocumentFormat.OpenXml.Spreadsheet.SheetData>();

            // Each sheet row holds the label as an inline string, an optional total cell, and then
            // the kept data columns.
            for (int i = 0; i < row; i++)
            {
                DocumentFormat.OpenXml.Spreadsheet.Row row1 = new DocumentFormat.OpenXml.Spreadsheet.Row();



                DocumentFormat.OpenXml.Spreadsheet.Cell cell1 = new DocumentFormat.OpenXml.Spreadsheet.Cell();
                cell1.DataType = DocumentFormat.OpenXml.Spreadsheet.CellValues.InlineString;
                DocumentFormat.OpenXml.Spreadsheet.InlineString iStr1 = new DocumentFormat.OpenXml.Spreadsheet.InlineString();
                DocumentFormat.OpenXml.Spreadsheet.Text text1 = new DocumentFormat.OpenXml.Spreadsheet.Text();
                text1.Text = results[i][0];
                iStr1.Append(text1);
                cell1.Append(iStr1);
                row1.Append(cell1);

                // The total sums every data column and rounds up to KB after summing, matching the
                // chart's total series.
                if (isAllTotal == true)
                {
                    DocumentFormat.OpenXml.Spreadsheet.Cell cell2 = new DocumentFormat.OpenXml.Spreadsheet.Cell();
                    DocumentFormat.OpenXml.Spreadsheet.CellValue cellval2 = new DocumentFormat.OpenXml.Spreadsheet.CellValue();
                    decimal val = 0;
                    for (int colx = 1; colx < col; colx++)
                    {
                        decimal valx = 0;
                        decimal.TryParse(results[i][colx], out valx);
                        val += valx;

                    }
                    if (isCntBnd == ReportCreateUtil.DATA_UNIT.Count) cellval2.Text = val.ToString();
                    else
                    {
                        decimal ival = Math.Ceiling(val / 1024);
                        cellval2.Text = ival.ToString();
                    }
                    cell2.Append(cellval2);
                    row1.Append(cell2);
                }

                // Mirrors the series count in makeChartDataMultiLine555; with col 5, a total and
                // vpnInData true, the loop writes columns 1 to 3.
                int targetNumCol = 0;
                if (isAllTotal == true && vpnInData == true)
                {
                    targetNumCol = isDelVpn == true ? col - 2 : col - 1;
                    if (isNotDmz == true) targetNumCol--;
                }
                else if (isAllTotal == true && vpnInData == false)
                {
                    targetNumCol = col - 1;
                    if (isNotDmz == true) targetNumCol--;
                }
                else targetNumCol = col;


                // jj starts at 1 because column 0 is already written as the label cell.
                for (int jj = 1; jj < targetNumCol; jj++)
                {
                    DocumentFormat.OpenXml.Spreadsheet.Cell cell3 = new DocumentFormat.OpenXml.Spreadsheet.Cell();
                    DocumentFormat.OpenXml.Spreadsheet.CellValue cellval3 = new DocumentFormat.OpenXml.Spreadsheet.CellValue();
                    if (isCntBnd == ReportCreateUtil.DATA_UNIT.Count) cellval3.Text = results[i][jj].ToString();
                    else
                    {
                        decimal dval = 0;
                        decimal.TryParse(results[i][jj], out dval);
                        decimal val = Math.Ceiling(dval / 1024);
                        cellval3.Text = val.ToString();
                    }
                    cell3.Append(cellval3);
                    row1.Append(cell3);
                }

                sheetData.Append(row1);
            }

            // The workbook must be saved and closed before replaceParts edits its XML parts on
            // disk.
            workbookPart.Workbook.Save();
            myWorkbook.Close();
        }



        //xlx/tables/table1.xml
        var parms = new List<string[]>();
        // From here, col means the label column plus the kept data columns, recomputed by the same
        // rules as targetNumCol.
        if (isAllTotal == true && vpnInData == true)
        {
            col = isDelVpn == true ? col - 2 : col - 1;
            if (isNotDmz == true) col--;
        }
        else if (isAllTotal == true && vpnInData == false)
        {
            col--;
            if (isNotDmz == true) col--;
        }
        if (isAllTotal == true)
        {
            // With a total, the range ends one column further right; for example, col 4 gives a
            // range ending at this.col[4] and row count plus 1.
            parms.Add(new string[2] { "A1:B2", "A1:" + this.col[col] + (row + 1).ToString() });
        }
        else
        {
            parms.Add(new string[2] { "A1:B2", "A1:" + this.col[col - 1] + (row + 1).ToString() });
        }


        // Column count is the kept columns plus the total column when there is one.
        parms.Add(new string[2] { "count=\"2\"", "count=\"" + (isAllTotal == true ? col + 1 : col).ToString() + "\"" });

        // Builds the table column list: the label column, an optional total column, then one
        // column per kept direction.
        string tbldat = "";
        tbldat += "<tableColumn id=\"" + 1.ToString() + "\" name=\"列" + 1.ToString() + "\"/>";

        if (isAllTotal == true)
        {
            tbldat += "<tableColumn id=\"" + 2.ToString() + "\" name=\"全体\"/>";
            // With col 4, ids 3 to 5 take direcs 0 to 2.
            for (int i = 3; i < 3 + (col - 1); i++)
            {
                tbldat += "<tableColumn id=\"" + i.ToString() + "\" name=\"" + direcs[i - 3].ToString() + "\"/>";
            }
        }
        else
        {
            for (int i = 2; i < 2 + (col - 1); i++)
            {
                tbldat += "<tableColumn id=\"" + i.ToString() + "\" name=\"" + direcs[i - 2].ToString() + "\"/>";
            }
        }
        parms.Add(new string[2] { "<tableColumn id=\"1\" name=\"列1\"/>.*<tableColumn id=\"2\" name=\"列2\"/>", tbldat });


        replaceParts(excelFile, "/xl/tables/table1.xml", parms);


        //xl/sharedStrings.xml
        parms = new List<string[]>();

        // The shared-string count covers the label, the optional total and the kept directions.
        int colNum = isAllTotal == true ? col + 1 : col;
        parms.Add(new string[2] { "count=\"2\"", "count=\"" + colNum.ToString() + "\"" });
        parms.Add(new string[2] { "uniqueCount=\"2\"", "uniqueCount=\"" + colNum.ToString() + "\"" });

        tbldat = "";
        tbldat += "<si><t>列" + 1.ToString() + "</t></si>";
        if (isAllTotal == true) tbldat += "<si><t>全体</t></si>";

        // Every entry of direcs is written, even those past the kept columns, while the counts
        // above use colNum.
        for (int i = 0; i < direcs.Count; i++)
        {
            tbldat += "<si><t>" + direcs[i].ToString() + "</t></si>";
        }

        parms.Add(new string[2] { "<si><t>列1</t></si>.*<si><t>列2</t></si>", tbldat });

        replaceParts(excelFile, "/xl/sharedStrings.xml", parms);



        //xl/worksheets/sheet1.xml
        
        parms = new List<string[]>();
        tbldat = "";
        // Builds header row 1 spanning all colNum columns.
        colNum = isAllTotal == true ? col + 1 : col;
        tbldat += "<x:row r=\"1\" spans=\"1:" + colNum.ToString() + "\">";
        for (int i = 1; i <= colNum; i++)
        {
            // Each header cell is typed as a shared string, and header cell i points at shared
            // string i-1 written above.
            tbldat += "<x:c r=\"" + this.col[i - 1] + "1\" s=\"1\" t=\"s\"><x:v>" + (i - 1).ToString() + "</x:v></x:c>";
        }
        tbldat += "</x:row>";
        parms.Add(new string[2] { "<x:row.*<!-- fstaff -->", tbldat });

        // Replaces the sheet's first row, up to the marker comment, with the generated header.
        replaceParts(excelFile, "/xl/worksheets/sheet1.xml", parms);
    }
}

}

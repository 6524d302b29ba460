/*
 * Builds one table of daily report figures and appends it to the end of the Word document's body.
 * The table's properties are assembled first: a style taken from the report settings, single-line
 * borders and a fixed layout. Then come the column grid, one centred header row from
 * ReportCreateUtil.getHeaderDaily, and one data row for each counted entry in cntDataLst. Each
 * data row's first column is shown as a host name from the report DNS lookup, the second as a
 * comma-grouped number, and the third as a size in the unit set by _chartData.isUnitKB.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using system = System;
using sysIO = System.IO;
using Validation = DocumentFormat.OpenXml.Validation;
using Wordprocessing = DocumentFormat.OpenXml.Wordprocessing;
using Word = DocumentFormat.OpenXml.Wordprocessing;
using Xml = DocumentFormat.OpenXml;
using DW = DocumentFormat.OpenXml.Drawing.Wordprocessing;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using DocumentFormat.OpenXml;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    /// <summary>
    /// Microsoft Word形式でレポートを作成する。
    /// </summary>
    public partial class ReportCreateDocx : ReportCreate
    {
        /// <summary>
        /// Only cntDataLst, the three flags, reportNum and hdNum shape the output, read together
        /// with instance state (firewallData, _chartData, logOption). The new table always goes
        /// after any content already in the body, so the order of calls decides where it lands in
        /// the document.
        /// </summary>
        private void insertTableDailyReport_BK5(WordprocessingDocument myWordDoc,
                                                     List<string[]> cntDataLst,
                                                     List<string> list,
                                                     int reportNum, int hdNum, bool isAllTotal, bool isNotDmz, bool isDelVpn)
        {
            //--------------------------------------------------
            // テーブルを作る。
            //--------------------------------------------------

            // テーブルを作る
            Body bodyElement = myWordDoc.MainDocumentPart.Document.Body;
            // The table's children are appended in schema order: properties, then grid, then rows.
            // Appending them in another order would give a table that breaks the required element
            // sequence.
            Table newTable = new Table();
            
            // テーブルのヘッダ行を作る。
            TableProperties tmpTblpro = new TableProperties();
            // These explicit borders sit in the table's own properties, so Word applies them over
            // any borders defined by the named table style.
            TableBorders tmpTblBR = new TableBorders();
            tmpTblBR.TopBorder = new TopBorder();
            tmpTblBR.TopBorder.Val = new EnumValue<BorderValues>(BorderValues.Single);

            tmpTblBR.BottomBorder = new BottomBorder();
            tmpTblBR.BottomBorder.Val = new EnumValue<BorderValues>(BorderValues.Single);

            tmpTblBR.LeftBorder = new LeftBorder();
            tmpTblBR.LeftBorder.Val = new EnumValue<BorderValues>(BorderValues.Single);

            tmpTblBR.RightBorder = new RightBorder();
            tmpTblBR.RightBorder.Val = new EnumValue<BorderValues>(BorderValues.Single);

            tmpTblBR.InsideHorizontalBorder = new InsideHorizontalBorder();
            tmpTblBR.InsideHorizontalBorder.Val = BorderValues.Single;

            tmpTblBR.InsideVerticalBorder = new InsideVerticalBorder();
            tmpTblBR.InsideVerticalBorder.Val = BorderValues.Single;
            //-----------------------------
            TableStyle tableStyle2 = new TableStyle() { Val = ReportCreateUtil.getWordReportStyleName(firewallData.ucReportGeneralData.reportHdFtImg.wordReportStyle) };
            // The style goes in first because the table properties schema puts the style element
            // ahead of the borders and layout elements.
            tmpTblpro.AppendChild(tableStyle2);

            // テーブルに罫線スタイルを設定
            tmpTblpro.Append(tmpTblBR);
            //幅自動調整切り替え（とりあえず、固定）
            tmpTblpro.Append(new TableLayout { Type = TableLayoutValues.Fixed });

            // With a fixed layout, Word uses the grid and cell widths below instead of resizing
            // columns to fit their text.
            newTable.Append(tmpTblpro);

            // テーブル見出し作成
            //1行1セル目/2セル目
            TableRow tr;
            TableCell tc;

            // table size check
            int roop = cntDataLst.Count;
            // When isAllTotal is set, one or two trailing entries of cntDataLst are left out of
            // the table. For example, 10 entries with isAllTotal, isDelVpn and isNotDmz all true
            // give 8 data rows. With isAllTotal false, every entry becomes a row whatever the
            // other two flags are.
            if (isAllTotal)
            {
                if (isDelVpn) roop--;
                if (isNotDmz) roop--;
            }
            int arraySize = cntDataLst[0].Length;
            string[] headerStr = ReportCreateUtil.getHeaderDaily(reportNum, hdNum, firewallData.fwType);

            //「送信」列の幅を広げる。
            TableGrid gridHeader = new TableGrid();
            // Widths are in twentieths of a point. With two headers the grid is 8380 + 1568 =
            // 9948, and with three it is 6812 + 1568 + 1568 = 9948. Both give the same overall
            // table width, with the first column taking the space the other columns leave.
            for (int i = 0; i < headerStr.Length; i++)  
            {
                if (headerStr.Length == 2 && i == 0)
                {
                    gridHeader.Append(new GridColumn { Width = "8380" });
                }
                else if (headerStr.Length == 3 && i == 0)
                {
                    gridHeader.Append(new GridColumn { Width = "6812" });
                }
                else
                {
                    // The values columns, and every column when the header count is neither 2 nor
                    // 3, are 1568 wide.
                    gridHeader.Append(new GridColumn { Width = "1568" });
                }
            }
            // The grid's column count follows the header count, so headers and grid columns stay
            // one to one.
            newTable.Append(gridHeader);

            //テーブルにヘッダ行を追加する
            tr = new TableRow();
            for (int j = 0; j < headerStr.Length; j++)
            {
                tc = new TableCell();
                // Header cells carry explicit widths that repeat the grid widths. Data cells carry
                // none and take their widths from the grid.
                if (j == 0)
                {
                    if (headerStr.Length == 2)
                    {
                        //セルの幅を指定する 
                        tc.Append(new TableCellProperties(new TableCellWidth { Type = TableWidthUnitValues.Dxa, Width = "8380" }));
                    }
                    else
                    {
                        //セルの幅を指定する      
                        tc.Append(new TableCellProperties(new TableCellWidth { Type = TableWidthUnitValues.Dxa, Width = "6812" }));
                    }
                }
                else
                {
                    //セルの幅を指定する      
                    tc.Append(new TableCellProperties(new TableCellWidth { Type = TableWidthUnitValues.Dxa, Width = "1568" }));
                }

                // Exact 240 line spacing fixes each line at 12 points, whatever the font chosen by
                // getDocFontInfo, so that every row has the same height.
                tc.Append(
                           new Paragraph
                               (
                                   new ParagraphProperties(
                                       new SpacingBetweenLines() { Line = "240", LineRule = LineSpacingRuleValues.Exact }
                                       , new Justification() { Val = JustificationValues.Center })
                                       , new Run(ReportCreateUtil.getDocFontInfo(_chartData.isMincho), new Text(headerStr[j]))
                               )
                         );
                
                // Header text is centred. Data cells below use left alignment for the name column
                // and right alignment for the number columns.
                tr.Append(tc);
            }
            //テーブルにヘッダ行を追加する
            newTable.Append(tr);

            //テーブルにデータ行を追加する
            for (int i = 0; i < roop; i++)
            {
                // Each row array is indexed by header column, so it needs at least as many entries
                // as there are headers, up to three.
                string[] tmpData = cntDataLst[i];

                tr = new TableRow();
                // Only columns 0 to 2 have a case in the switch. A header count above three would
                // produce header cells with no matching data cells in that row.
                for (int j = 0; j < headerStr.Length; j++)
                {
                    switch (j)
                    {
                        // The raw first value is passed to logOption.reportDNS.getHostName, and
                        // whatever that call returns is shown, left-aligned.
                        case 0:
                            //テーブルにセルを追加する
                            tr.Append(
                                        new TableCell
                                            (
                                                 new Paragraph
                                                     (
                                                        new ParagraphProperties(
                                                                new SpacingBetweenLines() { Line = "240", LineRule = LineSpacingRuleValues.Exact }
                                                                , new Justification() { Val = JustificationValues.Left })
                                                        , new Run(ReportCreateUtil.getDocFontInfo(_chartData.isMincho), new Text(logOption.reportDNS.getHostName(tmpData[j])))
                                                     )
                                            )
                                    );
                            break;

                        // The second value is a count, formatted with digit-group commas by
                        // FstaffUtil.numAddComma and right-aligned so that the digits line up.
                        case 1:
                            //テーブルにセルを追加する
                            tr.Append(
                                        new TableCell
                                            (
                                                 new Paragraph
                                                     (
                                                        new ParagraphProperties(
                                                                new SpacingBetweenLines() { Line = "240", LineRule = LineSpacingRuleValues.Exact }
                                                            , new Justification() { Val = JustificationValues.Right })
                                                        , new Run(ReportCreateUtil.getDocFontInfo(_chartData.isMincho), new Text(FstaffUtil.numAddComma(tmpData[j])))
                                                     )
                                            )
                                    );
                            break;

                        // The third value is a size that FstaffUtil.changeKbAddComma converts
                        // according to _chartData.isUnitKB before adding commas. It is
                        // right-aligned like the count column.
                        case 2:
                            //テーブルにセルを追加する
                            tr.Append(
                                        new TableCell
                                            (
                                                 new Paragraph
                                                     (
                                                        new ParagraphProperties(
                                                                new SpacingBetweenLines() { Line = "240", LineRule = LineSpacingRuleValues.Exact }
                                                            , new Justification() { Val = JustificationValues.Right })
                                                        , new Run(ReportCreateUtil.getDocFontInfo(_chartData.isMincho), new Text(FstaffUtil.changeKbAddComma(tmpData[j], _chartData.isUnitKB)))
                                                     )
                                            )
                                    );
                            // Each finished row is appended straight after the previous one, so
                            // rows keep the order of cntDataLst.
                            break;
                    }
                }
                //テーブルにデータ行を追加する
                newTable.Append(tr);
            }

            // ドキュメントのBodyにテーブルを追加する
            bodyElement.Append(newTable);
        }
    }
}

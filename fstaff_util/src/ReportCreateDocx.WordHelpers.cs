/*
 * Builds the body of a Word report with the Open XML SDK. It appends bordered tables, blank lines,
 * page breaks, titles and explanation lines to an open WordprocessingDocument, and it rewrites
 * package parts by regex text replacement. The shared document comes from getWordDoc, which opens
 * it once and keeps it. getFirstAndSecondParagraph fills p1, so it must run before
 * insertReportTitleDaily. The table style comes from firewallData, and each run's font choice
 * comes from _chartData.isMincho.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Windows.Forms;
using System.IO;

using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;


using System.Text.RegularExpressions;
using System.Collections.Generic;

using SytaZo.FIREWALLstaff;


using System.Data.SqlClient;


using System.IO.Compression;


namespace SytaZo.FIREWALLstaff.fstaff_util
{
	public partial class ReportCreateDocx : ReportCreate
	{
		// private WordprocessingDocument wordDoc;  // repeat: built once in ReportCreateDocx.cs
		// private String wordFile;  // repeat: built once in ReportCreateDocx.cs
		// ChartData _chartData;  // repeat: built once in ReportCreateDocx.cs

		// public  FirewallData firewallData { set; get; }  // repeat: built once in ReportCreateDocx.cs




		private void insertTableSubDailyReport(WordprocessingDocument myWordDoc, String[,] result, FstaffGui.REPORT_TITLE_OMIT reportNum)
		{


			// The table is built in full and appended to the end of the body only as the last
			// step.
			Body body = myWordDoc.MainDocumentPart.Document.Body;


			DocumentFormat.OpenXml.Wordprocessing.Table table1 = new DocumentFormat.OpenXml.Wordprocessing.Table();


			DocumentFormat.OpenXml.Wordprocessing.TableProperties tableProperties1 = new DocumentFormat.OpenXml.Wordprocessing.TableProperties();
			// 罫線
			DocumentFormat.OpenXml.Wordprocessing.TableBorders tableBorders1 = new TableBorders();

			// All six border kinds are set to a single line, so both the outer frame and the inner
			// grid lines show whatever the chosen style draws.
			tableBorders1.TopBorder = new TopBorder();
			tableBorders1.TopBorder.Val = new EnumValue<BorderValues>(BorderValues.Single);

			tableBorders1.BottomBorder = new BottomBorder();
			tableBorders1.BottomBorder.Val = new EnumValue<BorderValues>(BorderValues.Single);

			tableBorders1.LeftBorder = new LeftBorder();
			tableBorders1.LeftBorder.Val = new EnumValue<BorderValues>(BorderValues.Single);

			tableBorders1.RightBorder = new RightBorder();
			tableBorders1.RightBorder.Val = new EnumValue<BorderValues>(BorderValues.Single);

			tableBorders1.InsideHorizontalBorder = new InsideHorizontalBorder();
			tableBorders1.InsideHorizontalBorder.Val = BorderValues.Single;
			tableBorders1.InsideVerticalBorder = new InsideVerticalBorder();
			tableBorders1.InsideVerticalBorder.Val = BorderValues.Single;



			// テーブルスタイル
			TableStyle tableStyle1 = new TableStyle();

			tableStyle1.Val = ReportCreateUtil.getWordReportStyleName(firewallData.ucReportGeneralData.reportHdFtImg.wordReportStyle);

			// The style is appended first, then the borders, then the layout, matching the element
			// order the table-properties schema expects.
			tableProperties1.AppendChild(tableStyle1);

			tableProperties1.Append(tableBorders1);

			// A fixed layout makes Word keep the given widths instead of resizing the columns to
			// fit their content.
			tableProperties1.Append(new TableLayout() { Type = TableLayoutValues.Fixed });
			table1.Append(tableProperties1);

			//体裁ここまで
			int countRow = result.GetLength(0);
			int countCol = result.GetLength(1);


			{
				TableRow tr;
				DocumentFormat.OpenXml.Wordprocessing.TableCell tc;
				//見出しを出力

				String[] header = ReportCreateUtil.getHeaderSubSecurity(reportNum);

				//列の幅の指定
				TableGrid tableGrid1 = new TableGrid();
				// Adds one grid column per header entry. Widths are in twentieths of a point: one
				// header gives one 9948-wide column, while two headers give 4974 each, which also
				// totals 9948.
				for (int i = 0; i < header.Length; i++)
				{

					//2列 1列同士
					if (header.Length == 1)
					{
						tableGrid1.Append(new GridColumn() { Width = "9948" });
					}
					//2列 2列同士
					else
					{
						tableGrid1.Append(new GridColumn() { Width = "4974" });
					}
				}

				table1.Append(tableGrid1);

				tr = new TableRow();
				for (int i = 0; i < header.Length; i++)
				{
					tc = new DocumentFormat.OpenXml.Wordprocessing.TableCell();

					if (header.Length == 1)
					{
						//2列 1列同士
						tc.Append(new TableCellProperties(new TableCellWidth() { Type = TableWidthUnitValues.Dxa, Width = "9948" }));

					}
					else
					{
						//2列 2列同士
						tc.Append(new TableCellProperties(new TableCellWidth() { Type = TableWidthUnitValues.Dxa, Width = "4974" }));
					}


					// Header cells are centered. With an exact rule, a Line value of 240
					// twentieths of a point fixes the line height at 12 pt.
					tc.Append(new DocumentFormat.OpenXml.Wordprocessing.Paragraph(
						new ParagraphProperties(
							new SpacingBetweenLines() { Line = "240", LineRule = LineSpacingRuleValues.Exact },
							new Justification() { Val = JustificationValues.Center }),
						new Run(
							 ReportCreateUtil.getDocFontInfo(_chartData.isMincho),
							new Text(header[i]))));

					tr.Append(tc);
				}

				//ヘッダーを追加
				table1.Append(tr);

			}
			//なしの項目があるかどうか
			if (countRow != 0)
			{
				for (int i = 0; i < countRow; i++)
				{
					// A row whose first cell is null produces no table row at all.
					if(result[i,0] != null){
						TableRow tr;
						tr = new TableRow();

						for (int j = 0; j < countCol; j++)
						{
							// Both cases build the same cell. It has no width of its own, so it
							// follows the grid columns and keeps the default left alignment.
							switch (countCol)
							{
								//なしを項目名と値の間にしない
								case 1:
									tr.Append(new TableCell(new DocumentFormat.OpenXml.Wordprocessing.Paragraph(
											new ParagraphProperties(
												new SpacingBetweenLines() { Line = "240", LineRule = LineSpacingRuleValues.Exact }),
											new Run(
											 ReportCreateUtil.getDocFontInfo(_chartData.isMincho),
													 new Text(result[i, j])))));
									break;

								case 2:
									tr.Append(new TableCell(
												new Paragraph(
													new ParagraphProperties(
														new SpacingBetweenLines() { Line = "240", LineRule = LineSpacingRuleValues.Exact }),
														new Run(
														 ReportCreateUtil.getDocFontInfo(_chartData.isMincho),
															 new Text(result[i, j])
												))));
									break;

							}


						}
						table1.Append(tr);
					}

				}
			}
			else
			{
				{
					TableRow tr;
					tr = new TableRow();
					// With no result rows, one row is written with a WORD_MINUS cell under each
					// header column, so the table shows a placeholder rather than a bare header.
					String[] header = ReportCreateUtil.getHeaderSubSecurity(reportNum);
					for (int i = 0; i < header.Length; i++)
					{//なしを出力
						DocumentFormat.OpenXml.Wordprocessing.TableCell tc = new DocumentFormat.OpenXml.Wordprocessing.TableCell();
						if (header.Length == 1)
						{
							//2列 1列同士
							tc.Append(new TableCellProperties(new TableCellWidth() { Type = TableWidthUnitValues.Dxa, Width = "9948" }));

						}
						else
						{
							//2列 2列同士
							tc.Append(new TableCellProperties(new TableCellWidth() { Type = TableWidthUnitValues.Dxa, Width = "4974" }));
						}

						tc.Append(new DocumentFormat.OpenXml.Wordprocessing.Paragraph(
							new ParagraphProperties(
												new SpacingBetweenLines() { Line = "240", LineRule = LineSpacingRuleValues.Exact }),
							new Run(
							  ReportCreateUtil.getDocFontInfo(_chartData.isMincho),
								new Text(FstaffMLStatic.MW.WORD_MINUS))));

						tr.Append(tc);
					}

					table1.Append(tr);

				}

			}

			body.Append(table1);
		}




		/// <summary>
		/// Opens wordFile for read and write on the first call only. Later calls return the same
		/// instance, so every helper edits one shared document.
		/// </summary>
		public WordprocessingDocument getWordDoc()
		{
			if (wordDoc == null)
			{
				wordDoc = WordprocessingDocument.Open(wordFile, true);
			}
			return wordDoc;
		}


		/// <summary>
		/// Reads the source part as text and applies the replacements. It then replaces the
		/// destination part with the result, giving it the given content type.
		/// </summary>
		private void copyAndCreatePartsDaily(WordprocessingDocument myWordDoc, String srcUri, String dstUri, String contentType, List<String[]> repList)
		{
			System.IO.Packaging.PackagePart wordPart;
			System.IO.Packaging.Package wordPackage;

			wordPackage = myWordDoc.Package;

			Uri partUriDocument = new Uri(srcUri, UriKind.Relative);

			wordPart = wordPackage.GetPart(partUriDocument);
			String strWord = "";
			using (StreamReader sr = new StreamReader(wordPart.GetStream()))
			{
				strWord = sr.ReadToEnd();
			}

			// Each pair is pattern then replacement, applied in list order. Later pairs see
			// earlier results, so [["a","b"],["b","c"]] turns "a" into "c". Regex metacharacters
			// in the pattern and $ in the replacement keep their regex meaning. A null list copies
			// the text unchanged.
			for (int i = 0; repList != null && i < repList.Count; i++)
			{
				String[] listStr = repList[i];
				strWord = Regex.Replace(strWord, listStr[0], listStr[1]);
			}


			//一部を変換したのでいったん壊す
			wordPackage.DeletePart(new Uri(dstUri, UriKind.Relative));

			// The source text was read in full before the delete, so the source and destination
			// may be the same URI.
			System.IO.Packaging.PackagePart partDoc = wordPackage.CreatePart(new Uri(dstUri, UriKind.Relative), contentType);
			// FileMode.Create gives an empty stream to write the new text into.
			using (StreamWriter sw = new StreamWriter(partDoc.GetStream(FileMode.Create)))
			{
				sw.Write(strWord);
			}
		}


		/// <summary>
		/// Applies the same regex pairs to one part of a package opened by file path, separately
		/// from wordDoc. Disposing the package at the end of the using block saves the change.
		/// </summary>
		private void replaceParts(String document, String uri, List<String[]> repList)
		{

			using (System.IO.Packaging.Package package = System.IO.Packaging.Package.Open(document, FileMode.OpenOrCreate, FileAccess.ReadWrite))
			{

				Uri partUriDocument = new Uri(uri, UriKind.Relative);

				System.IO.Packaging.PackagePart part = package.GetPart(partUriDocument);
				String str;
				using (StreamReader sr = new StreamReader(part.GetStream()))
				{
					str = sr.ReadToEnd();
				}
				for (int i = 0; repList != null && i < repList.Count; i++)
				{
					String[] listStr = repList[i];
					str = Regex.Replace(str, listStr[0], listStr[1]);
				}

				// FileMode.Create truncates the part, so a shorter result leaves no old text
				// behind.
				using (StreamWriter sw = new StreamWriter(part.GetStream(FileMode.Create)))
				{
					sw.Write(str);
				}
			}

		}

		/// <summary>
		/// Appends an empty paragraph, which acts as a blank line.
		/// </summary>
		private void insertCRLFDaily(WordprocessingDocument myWordDoc)
		{
			insertCRLFDaily(myWordDoc, "");
		}

		private void insertCRLFDaily(WordprocessingDocument myWordDoc, String str)
		{

			Body body = myWordDoc.MainDocumentPart.Document.Body;

			DocumentFormat.OpenXml.Wordprocessing.Paragraph p1 = new DocumentFormat.OpenXml.Wordprocessing.Paragraph();
			DocumentFormat.OpenXml.Wordprocessing.Run r1 = new DocumentFormat.OpenXml.Wordprocessing.Run();
			DocumentFormat.OpenXml.Wordprocessing.Text t1 = new DocumentFormat.OpenXml.Wordprocessing.Text();
			t1.Text = str;
			r1.Append(t1);
			p1.Append(r1);
			body.Append(p1);
		}

		/// <summary>
		/// Appends a paragraph holding a page break, so what follows starts on a new page.
		/// </summary>
		private void insertBreakPageDaily(WordprocessingDocument myWordDoc)
		{
			Body body = myWordDoc.MainDocumentPart.Document.Body;
			body.Append(new Paragraph(new Run(new Break() { Type = BreakValues.Page })));
		}

		/// <summary>
		/// Appends a page break and then an empty paragraph, so what follows starts one line down
		/// on the new page.
		/// </summary>
		private void insertBreakPageWithParagraph(WordprocessingDocument myWordDoc)
		{
			insertBreakPageDaily(myWordDoc);
			insertCRLFDaily(myWordDoc);
		}

		/// <summary>
		/// Takes the template's section paragraphs 1 and 2 (body paragraphs 12 and 13, the ones
		/// setParagraphAndToc also takes) from the open document into p1 and p2. With isRemove they
		/// are also taken out of the body.
		/// </summary>
		private void getFirstAndSecondParagraph(bool isRemove)
		{
			Body body = getWordDoc().MainDocumentPart.Document.Body;
			int seqNum = 0;
			// Only direct Paragraph children are counted, from zero, so tables and other body
			// elements do not shift the positions.
			foreach (Paragraph paragraph in body.Elements<Paragraph>())
			{
				if (seqNum == 12) { this.p1 = paragraph; }
				if (seqNum == 13) { this.p2 = paragraph; break; }
				seqNum++;
			}
			// The removal waits until the loop has ended, because removing children while
			// enumerating the body would disturb the enumeration.
			if (isRemove)
			{
				body.RemoveChild<Paragraph>(this.p1);
				body.RemoveChild<Paragraph>(this.p2);
			}
		}

		/// <summary>
		/// Appends the page title as a copy of the section paragraph p1, so it keeps the heading
		/// style and the paragraph mark that generateTOC looks for when it lists the titles.
		/// getFirstAndSecondParagraph must have run before.
		/// </summary>
		private void insertReportTitleDaily(WordprocessingDocument myWordDoc, string currentReportTitle)
		{
			Body body = myWordDoc.MainDocumentPart.Document.Body;
			// A deep clone is needed because an element can have only one parent. The clone keeps
			// p1's paragraph properties, while its old runs are dropped. The new run has no run
			// properties, so its formatting comes from the paragraph.
			Paragraph title = (Paragraph)this.p1.CloneNode(true);
			title.RemoveAllChildren<Run>();
			title.Append(new Run(new Text(currentReportTitle)));
			body.Append(title);
		}

		/// <summary>
		/// Appends one line of body text, such as a line of a comment block, written like an
		/// explanation line.
		/// </summary>
		private void insertExplanationBodyDaily(WordprocessingDocument myWordDoc, string explanation)
		{
			// Delegates to insertExplanationDaily, so body text and explanation lines share one
			// format.
			insertExplanationDaily(myWordDoc, explanation);
		}

		/// <summary>
		/// Appends the explanation line written above a chart or a table.
		/// </summary>
		private void insertExplanationDaily(WordprocessingDocument myWordDoc, string explanation)
		{
			Body body = myWordDoc.MainDocumentPart.Document.Body;
			// With the auto rule, 240 means single line spacing. Preserve keeps leading and
			// trailing spaces in the text.
			body.Append(new Paragraph(
				new ParagraphProperties(
					new SpacingBetweenLines { Line = "240", LineRule = LineSpacingRuleValues.Auto }),
				new Run(
					ReportCreateUtil.getDocFontInfo(_chartData.isMincho),
					new Text(explanation) { Space = SpaceProcessingModeValues.Preserve })));
		}

		/// <summary>
		/// The overloads fill defaults in turn (hdNum 0, DATA_UNIT.Count, then true) and end in the
		/// full insertTableDailyReport.
		/// </summary>
		private void insertTableDailyReport(WordprocessingDocument myWordDoc, String[,] result, int reportNum, Boolean rankFlag )
		{
			insertTableDailyReport(myWordDoc, result, reportNum, rankFlag, 0, ReportCreateUtil.DATA_UNIT.Count);
		}

		private void insertTableDailyReport(WordprocessingDocument myWordDoc, String[,] result, int reportNum, Boolean rankFlag, int hdNum)
		{
			insertTableDailyReport(myWordDoc, result, reportNum, rankFlag, hdNum, ReportCreateUtil.DATA_UNIT.Count);

		}

		private void insertTableDailyReport(WordprocessingDocument myWordDoc, String[,] result, int reportNum, Boolean rankFlag, int hdNum, ReportCreateUtil.DATA_UNIT dataUnit)
		{
			insertTableDailyReport(myWordDoc, result, reportNum, rankFlag, hdNum,dataUnit,true);
		}
	}
}

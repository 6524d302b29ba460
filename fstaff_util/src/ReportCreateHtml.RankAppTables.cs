/*
 * Renders ranked report results as bordered HTML tables through an HtmlTextWriter, using the
 * firewall type, DNS name lookup and unit settings held by the surrounding ReportCreateHtml
 * instance. Both methods follow the same path: choose column widths and fetch header labels from
 * ReportCreateUtil, write the table and header row, then walk the result rows. Each row is drawn
 * as an "other" row, an ordinary ranked row or, for the last index, a total row. Rank and name
 * cells of a ranked row get a rowspan covering the following rows whose rank is empty, and those
 * rows then omit the merged cells. Writer indentation is raised and lowered in pairs around each
 * tag, and the writer is flushed at the end.
 */
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Web.UI;
using System.Web;
using System.Collections.Generic;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
	public partial class ReportCreateHtml : ReportCreate
	{
		/// <summary>
		///Insert data table of daily report.
		/// </summary>
		/// <param name="htmlWriter"> write to html. </param>
		/// <param name="resultLst"> Created data table array list.</param>
		/// <param name="reportNum">Report number.</param>
		/// <param name="rankFlag">Create or do not create header.</param>
		/// <param name="hdNum">Table header number.</param>
		/// <param name="dataUnit">Data unit(count or byte).</param>
		/// <param name="isFourItem">If true, add four element table. If false,add three element table.</param>
		/// <remarks>
		/// fortigate log repord:(file name)FGT_2_023_ + (report number)225/226/227/228/229/230/231/232/233/234/235/236/237/238
		/// ASA log repord:(file name)FWF_2_023_ + (report number)225/226/227/228/229/230/231/232/233/234/235/236/237/238
		/// </remarks>
		private void insertTableDailyReport_BK3(HtmlTextWriter htmlWriter, List<string[]> resultLst, int reportNum, bool rankFlag, int hdNum, ReportCreateUtil.DATA_UNIT dataUnit, bool isFourItem)
		{
			int row = 0;
			int col = 0;
			// With no rows nothing at all is written, not even the closing table tag that the
			// method otherwise always emits.
			if (resultLst == null || resultLst.Count == 0)
			{
				return;
			}

			row = resultLst.Count;
			// The column count comes from the first row only; any later row shorter than this
			// makes the copy below throw IndexOutOfRangeException.
			col = resultLst[0].Length;

			// Rows are copied into a rectangular array so that the rowspan scans below can look
			// ahead by index as sData[i + aa, x].
			string[,] sData = new string[row, col];
			string[] hd;
			string[] width;
			string str = "";

			for (int i = 0; i < row; i++)
			{
				string[] s = resultLst[i];
				for (int j = 0; j < col; j++)
				{
					sData[i, j] = s[j];
				}
			}
			//-- Set report number for fortigate log.
			if (firewallData.fwType == FstaffCommon.FW_TYPE.FortiGate)
			{
				// For FortiGate, report numbers 225 to 238 are moved up by 477 before the header
				// lookup, for example 230 becomes 707; any other number passes through unchanged.
				switch (reportNum)
				{
					case 225:
						reportNum = 702;
						break;
					case 226:
						reportNum = 703;
						break;
					case 227:
						reportNum = 704;
						break;
					case 228:
						reportNum = 705;
						break;
					case 229:
						reportNum = 706;
						break;
					case 230:
						reportNum = 707;
						break;
					case 231:
						reportNum = 708;
						break;
					case 232:
						reportNum = 709;
						break;
					case 233:
						reportNum = 710;
						break;
					case 234:
						reportNum = 711;
						break;
					case 235:
						reportNum = 712;
						break;
					case 236:
						reportNum = 713;
						break;
					case 237:
						reportNum = 714;
						break;
					case 238:
						reportNum = 715;
						break;
				}

				// The header labels come from the possibly remapped report number, while other
				// firewall types use the number as passed in.
				hd = ReportCreateUtil.getHeaderDaily(reportNum, hdNum, firewallData.fwType);
			}
			else
			{
				hd = ReportCreateUtil.getHeaderDaily(reportNum, hdNum, firewallData.fwType);
			}

			// -- setting each column with 
			if (isFourItem)
			{
				// These widths apply to the header columns after the fixed 6% rank column;
				// width[i] is read for each header label, so the header may have at most four
				// labels.
				width = new string[] { "27%", "27%", "20%", "20%" };
			}
			else
			{
				// In the three-item layout the fourth width is empty, and the two name columns
				// take the space the fourth column would have used.
				width = new string[] { "37%", "37%", "20%", "" };
			}

			// When rankFlag is false no table tag and no header row are written here; only the
			// data rows and the closing table tag follow.
			if (rankFlag)
			{
				htmlWriter.WriteBeginTag("table");
				htmlWriter.WriteAttribute("border", "1");
				htmlWriter.WriteAttribute("cellspacing", "0");
				htmlWriter.Write(HtmlTextWriter.TagRightChar);
				htmlWriter.WriteLine();
				htmlWriter.Indent++;

				htmlWriter.WriteFullBeginTag("tr");
				htmlWriter.WriteLine();
				htmlWriter.Indent++;

				htmlWriter.WriteBeginTag("th");
				htmlWriter.WriteAttribute("valign", "middle");
				// The rank column header is always "#" at 6% width and is not part of the labels
				// returned by getHeaderDaily.
				htmlWriter.WriteAttribute("width", "6%");
				htmlWriter.Write(HtmlTextWriter.TagRightChar);
				htmlWriter.Write("#");
				htmlWriter.WriteEndTag("th");
				htmlWriter.WriteLine();

				for (int i = 0; i < hd.Length; i++)
				{
					htmlWriter.WriteBeginTag("th");
					htmlWriter.WriteAttribute("valign", "middle");
					htmlWriter.WriteAttribute("width", width[i]);
					htmlWriter.Write(HtmlTextWriter.TagRightChar);
					htmlWriter.Write(hd[i]);
					htmlWriter.WriteEndTag("th");
					htmlWriter.WriteLine();
				}
				htmlWriter.Indent--;
				htmlWriter.WriteEndTag("tr");
				htmlWriter.WriteLine();
			}

			// -- The data is inserted in each column.
			for (int i = 0; i < row; i++)
			{
				// Rows whose rank entry is null are skipped completely, with no tr written.
				if (sData[i, 0] != null)
				{
					htmlWriter.WriteFullBeginTag("tr");
					htmlWriter.WriteLine();
					htmlWriter.Indent++;

					//－－ Ranking is the other 
					if (sData[i, 1] == "%Fstaff_Other%")
					{
						// An "other" row is matched by the marker in column 1 and is checked
						// before the last-row test, so an "other" row at the last index is drawn
						// as "other", not as a total.
						for (int j = 0; j < col; j++)
						{
							switch (j)
							{
								case 0:
									//－－ rank
									htmlWriter.WriteBeginTag("td");
									htmlWriter.WriteAttribute("valign", "middle");
									htmlWriter.WriteAttribute("align", "center");
									htmlWriter.Write(HtmlTextWriter.TagRightChar);
									// The rank cell of an "other" row stays blank, padded with
									// four non-breaking spaces.
									htmlWriter.Write("&nbsp;&nbsp;&nbsp;&nbsp;");
									htmlWriter.WriteEndTag("td");
									htmlWriter.WriteLine();
									break;
								case 1:
									//－－ name
									htmlWriter.WriteBeginTag("td");
									htmlWriter.WriteAttribute("valign", "middle");
									htmlWriter.WriteAttribute("align", "left");
									// The localized "other" word spans two columns because column
									// 2 has no case here and writes nothing.
									htmlWriter.WriteAttribute("colspan", "2");
									htmlWriter.Write(HtmlTextWriter.TagRightChar);
									htmlWriter.Write(FstaffMLStatic.MW.WORD_OTHER);
									htmlWriter.WriteEndTag("td");
									htmlWriter.WriteLine();
									break;
								case 3:
									//－－ count or byte
									htmlWriter.WriteBeginTag("td");
									htmlWriter.WriteAttribute("valign", "middle");
									htmlWriter.WriteAttribute("align", "right");
									htmlWriter.Write(HtmlTextWriter.TagRightChar);

									// Column 3 is formatted by unit: counts get thousands
									// separators, bytes go through changeKbAddComma with the
									// chart's KB setting.
									if (dataUnit == ReportCreateUtil.DATA_UNIT.Count)
									{
										//- for count 
										htmlWriter.Write(FstaffUtil.numAddComma(sData[i, j]));
									}
									else
									{
										//- for byte 
										htmlWriter.Write(FstaffUtil.changeKbAddComma(sData[i, j],_chartData.isUnitKB));
									}
									htmlWriter.WriteEndTag("td");
									htmlWriter.WriteLine();
									break;
								case 4:
									// Column 4 exists only in the four-item layout and uses the
									// formatter opposite to column 3, the KB formatter for counts
									// and the plain comma formatter for bytes.
									if (isFourItem)
									{
										//－－ bute or count
										htmlWriter.WriteBeginTag("td");
										htmlWriter.WriteAttribute("valign", "middle");
										htmlWriter.WriteAttribute("align", "right");
										htmlWriter.Write(HtmlTextWriter.TagRightChar);

										//- [◇]comma
										if (dataUnit == ReportCreateUtil.DATA_UNIT.Count)
										{
											//- for count
											htmlWriter.Write(FstaffUtil.changeKbAddComma(sData[i, j], _chartData.isUnitKB));
										}
										else
										{
											//- for byte 
											htmlWriter.Write(FstaffUtil.numAddComma(sData[i, j]));
										}

										htmlWriter.WriteEndTag("td");
										htmlWriter.WriteLine();
									}

									break;
								default:
									//do nothing. 
									break;
							}
						}
					}
					else
					{
						//else is not other
						if (i != row - 1)
						{
							// Any row before the last index that is not "other" is an ordinary
							// ranked row; the last index itself is always drawn as the total row.
							for (int j = 0; j < col; j++)
							{
								switch (j)
								{
									case 0:
										//－－ rank . rank is not needed for total or subtotal.
										if(sData[i, j] == "")
										{
											// An empty rank means this row lies under a rank cell
											// merged by rowspan from an earlier row, so no cell is
											// written and continue also skips the end tag after
											// the switch.
											continue;
										}

										htmlWriter.WriteBeginTag("td");
										htmlWriter.WriteAttribute("valign", "middle");
										htmlWriter.WriteAttribute("align", "center");
										
										//－－ Max of rowspan,selecting from next row acquired the next judgment.
										if (sData[i, j] != "")
										{
											// Counts the rows after i until one has a rank or is
											// an "other" or total row; for ranks "1", "", "", "2"
											// at rows 0 to 3, row 0 counts 2 and gets rowspan 3.
											// The bound aa < row - i keeps i + aa inside the
											// array.
											int count = 0;
											for (int aa = 1; aa < row - i; aa++)
											{
												//--End While : break
												if ((sData[i + aa, 0] != "") || sData[i + aa, 1] == "%Fstaff_Other%" || sData[i + aa, 1] == "%Fstaff_Total%")
												{
													break;
												}
												count++;
											}
											if (count != 0)
											{
												// With no following continuation row no rowspan is
												// written, so the cell covers its own row only.
												htmlWriter.WriteAttribute("rowspan", (count + 1).ToString());
											}
										}

										htmlWriter.Write(HtmlTextWriter.TagRightChar);

										if (sData[i, j] == "")
										{
											htmlWriter.Write("&nbsp;&nbsp;&nbsp;&nbsp;");
										}
										else
										{
											//- write rank
											htmlWriter.Write(sData[i, j]);
										}
										break;
									case 1:
										if (sData[i, j] == "")
										{
											// The name cell merges the same way as the rank cell,
											// using the same scan over column 0 and the "other"
											// and total markers.
											continue;
										}

										//－－ name
										htmlWriter.WriteBeginTag("td");
										htmlWriter.WriteAttribute("valign", "middle");
										htmlWriter.WriteAttribute("align", "left");

										//－－ Max of rowspan,selecting from next row acquired the next judgment.
										if (sData[i, j] != "")
										{
											int count = 0;
											for (int aa = 1; aa < row - i; aa++)
											{
												//--End While : break
												if ((sData[i + aa, 0] != "") || sData[i + aa, 1] == "%Fstaff_Other%" || sData[i + aa, 1] == "%Fstaff_Total%")
												{
													break;
												}
												count++;
											}
											if (count != 0)
											{
												htmlWriter.WriteAttribute("rowspan", (count + 1).ToString());
											}
										}

										// A non-empty name is resolved through the report DNS
										// lookup and HTML-escaped before it is written.
										htmlWriter.Write(HtmlTextWriter.TagRightChar);

										if (sData[i, j] == "")
										{
											htmlWriter.Write("&nbsp;&nbsp;&nbsp;&nbsp;");
										}
										else
										{
											//- write host name.
											htmlWriter.Write(FstaffGui.htmlEscape(logOption.reportDNS.getHostName(sData[i, j])));
										}
										break;
									case 2:
										//－－ name
										htmlWriter.WriteBeginTag("td");
										htmlWriter.WriteAttribute("valign", "middle");

										// Subtotal rows centre the localized subtotal word; every
										// other value is left-aligned.
										if (sData[i, j] == "%Fstaff_Subtotal%")
										{
											htmlWriter.WriteAttribute("align", "center");
										}
										else
										{
											htmlWriter.WriteAttribute("align", "left");
										}
										htmlWriter.Write(HtmlTextWriter.TagRightChar);

										if (sData[i, j] == "")
										{
											htmlWriter.Write("&nbsp;&nbsp;&nbsp;&nbsp;");
										}
										else
										{
											// The "other" and subtotal markers become localized
											// words, and any other value is used as is.
											if (sData[i, j] == "%Fstaff_Other%")
											{
												str = FstaffMLStatic.MW.WORD_OTHER;
											}
											else if (sData[i, j] == "%Fstaff_Subtotal%")
											{
												str = FstaffMLStatic.MW.WORD_SUBTOTAL;
											}
											else
											{
												str = sData[i, j];
											}
											// Even the localized words go through getHostName
											// before escaping, like every other column 2 value.
											htmlWriter.Write(FstaffGui.htmlEscape(logOption.reportDNS.getHostName(str)));
										}
										break;
									case 3:
										// Column 3 always gets a cell in ordinary rows, formatted
										// by data unit just as in the "other" row.
										htmlWriter.WriteBeginTag("td");
										htmlWriter.WriteAttribute("valign", "middle");
										htmlWriter.WriteAttribute("align", "right");
										htmlWriter.Write(HtmlTextWriter.TagRightChar);

										//－－ count or byte
										//- format comma
										if (dataUnit == ReportCreateUtil.DATA_UNIT.Count)
										{
											htmlWriter.Write(FstaffUtil.numAddComma(sData[i, j]));
										}
										else
										{
											htmlWriter.Write(FstaffUtil.changeKbAddComma(sData[i, j], _chartData.isUnitKB));
										}
										break;
									case 4:
										if (isFourItem)
										{
											//－－ count or byte
											htmlWriter.WriteBeginTag("td");
											htmlWriter.WriteAttribute("valign", "middle");
											htmlWriter.WriteAttribute("align", "right");
											htmlWriter.Write(HtmlTextWriter.TagRightChar);

											//- format comma
											if (dataUnit == ReportCreateUtil.DATA_UNIT.Count)
											{
												// As in the "other" row, column 4 uses the opposite
												// formatter to column 3.
												htmlWriter.Write(FstaffUtil.changeKbAddComma(sData[i, j], _chartData.isUnitKB));
											}
											else
											{
												htmlWriter.Write(FstaffUtil.numAddComma(sData[i, j]));
											}
										}
										break;
								}
								// End tags for ordinary-row cells are written here after the
								// switch rather than inside each case.
								htmlWriter.WriteEndTag("td");
								htmlWriter.WriteLine();
							}
						}
						else
						{// -- The last row.
							// The last index is written as the total row, whatever its column 1
							// holds.
							for (int j = 0; j < col; j++)
							{
								switch (j)
								{
									case 0:
										//do nothing. 
										break;
									case 1:
										//－－ name
										htmlWriter.WriteBeginTag("td");
										htmlWriter.WriteAttribute("valign", "middle");
										htmlWriter.WriteAttribute("align", "center");
										// Columns 0 and 2 write nothing in the total row, so the
										// total label spans three columns: rank and both name
										// columns.
										htmlWriter.WriteAttribute("colspan", "3");
										htmlWriter.Write(HtmlTextWriter.TagRightChar);
										htmlWriter.Write(FstaffMLStatic.MW.WORD_TOTAL);
										htmlWriter.WriteEndTag("td");
										htmlWriter.WriteLine();
										break;
									case 3:
										//－－ count or byte
										htmlWriter.WriteBeginTag("td");
										htmlWriter.WriteAttribute("valign", "middle");
										htmlWriter.WriteAttribute("align", "right");
										htmlWriter.Write(HtmlTextWriter.TagRightChar);

										//- format comma
										if (dataUnit == ReportCreateUtil.DATA_UNIT.Count)
										{
											// The total value in column 3 uses the same
											// unit-dependent formatting as the ranked rows.
											htmlWriter.Write(FstaffUtil.numAddComma(sData[i, j]));
										}
										else
										{
											htmlWriter.Write(FstaffUtil.changeKbAddComma(sData[i, j],_chartData.isUnitKB));
										}
										htmlWriter.WriteEndTag("td");
										htmlWriter.WriteLine();
										break;
									case 4:
										if (isFourItem)
										{
											htmlWriter.WriteBeginTag("td");
											htmlWriter.WriteAttribute("valign", "middle");
											htmlWriter.WriteAttribute("align", "right");
											htmlWriter.Write(HtmlTextWriter.TagRightChar);

											//- format comma
											if (dataUnit == ReportCreateUtil.DATA_UNIT.Count)
											{
												// Column 4 of the total row again uses the formatter
												// opposite to column 3.
												htmlWriter.Write(FstaffUtil.changeKbAddComma(sData[i, j], _chartData.isUnitKB));
											}
											else
											{
												htmlWriter.Write(FstaffUtil.numAddComma(sData[i, j]));
											}
											htmlWriter.WriteEndTag("td");
											htmlWriter.WriteLine();
										}
										break;
								}
							}
						}
					}
				// Closes the tr opened for this non-null row and restores the indent raised when
				// it was opened.
				htmlWriter.Indent--;
				htmlWriter.WriteEndTag("tr");
				htmlWriter.WriteLine();
				}
			}

			//－－ table end
			htmlWriter.Indent--;
			// The indent drop and closing table tag are written whether or not rankFlag opened the
			// table in this method.
			htmlWriter.WriteEndTag("table");
			htmlWriter.WriteLine();
			// Flushing pushes the buffered table into the underlying output before the method
			// returns.
			htmlWriter.Flush();
		}


		/// <summary>
		/// Insert data table of daily statistical information.
		/// </summary>
		/// <param name="htmlWriter"> write to file. </param>
		/// <param name="result"> Statistical array list.</param>
		/// <param name="isItemStr">Is address type or not</param>
		/// <param name="tbNum">Table number.</param>
		/// <param name="dataUnit">Data unit.(count or byte)</param>
		/// <param name="tbDec">inserting "decision column".</param>
		/// <param name="isHiRisk">if untape number "8", true</param>
		/// <remarks>
		/// fortigate log repord:(file name)FGT_2_021_
		/// </remarks>
		private void insertTableDailyReport_App1_2(HtmlTextWriter htmlWriter, string[,] result,
			  bool isItemStr, int tbNum, ReportCreateUtil.DATA_UNIT dataUnit,bool tbDec, bool isHiRisk)
		{
			int row = 0;
			int col = 0;
			// Row and column counts come straight from the 2D array; a null result throws at
			// GetLength before anything is written.
			row = result.GetLength(0);
			col = result.GetLength(1);

			string[] width;
			string[] hd;

			// The PaloAlto data is used only for the risk lookup in the high-risk table.
			PaloAltoDataMain palo = logOption.paloAltoDataMain;

			// When tbDec is set the table has no column 3 cell, so the width list has one fewer
			// entry.
			if (tbDec)
			{
				// High-risk table number 8 adds a narrow 6% risk column after the name, for
				// example 6/70/6/18 instead of 6/76/18.
				if (isHiRisk && tbNum == 8)	
				{
					width = new string[] { "6%", "70%", "6%", "18%" };
				}
				else
				{
					width = new string[] { "6%", "76%", "18%" };
				}
				// Header labels come from getAppTableHeader with the same tbDec and isHiRisk
				// flags, so their count should match the chosen width list, since width[i] is read
				// for every label.
				hd = ReportCreateUtil.getAppTableHeader(tbNum, true, dataUnit, true, isHiRisk);
			}
			else
			{
				if (isHiRisk && tbNum == 8)
				{
					width = new string[] { "6%", "52%", "6%", "18%", "18%" };
				}
				else
				{
					width = new string[] { "6%", "58%", "18%", "18%" };
				}
				hd = ReportCreateUtil.getAppTableHeader(tbNum, true, dataUnit, false, isHiRisk);
			}

			// Unlike the daily ranking method, this table and its header row are always written.
			htmlWriter.WriteBeginTag("table");
			htmlWriter.WriteAttribute("border", "1");
			htmlWriter.WriteAttribute("cellspacing", "0");
			htmlWriter.Write(HtmlTextWriter.TagRightChar);
			htmlWriter.WriteLine();
			htmlWriter.Indent++;

			// -- colum size for each row. And inserting the head colmn.
			htmlWriter.WriteFullBeginTag("tr");
			htmlWriter.WriteLine();
			htmlWriter.Indent++;
			// Unlike the daily ranking method, the rank header here is part of the returned labels
			// and uses the first width entry.
			for (int i = 0; i < hd.Length; i++)
			{
				htmlWriter.WriteBeginTag("th");
				htmlWriter.WriteAttribute("valign", "middle");
				htmlWriter.WriteAttribute("width", width[i]);
				htmlWriter.Write(HtmlTextWriter.TagRightChar);
				htmlWriter.Write(hd[i]);
				htmlWriter.WriteEndTag("th");
				htmlWriter.WriteLine();
			}
			htmlWriter.Indent--;
			htmlWriter.WriteEndTag("tr");
			htmlWriter.WriteLine();

			//－－assigns one row.
			for (int i = 0; i < row; i++)
			{
				// Rows with a null rank entry are skipped with no tr written, so a null at the
				// last index also suppresses the total row.
				if (result[i, 0] != null)
				{
					htmlWriter.WriteFullBeginTag("tr");
					htmlWriter.WriteLine();
					htmlWriter.Indent++;

					// －－If this is the other row
					if (result[i, 1] == "%Fstaff_Other%")
					{
						// An "other" row is found by the marker in column 1 and is handled before
						// the last-row test.
						for (int j = 0; j < col; j++)
						{
							switch (j)
							{
								case 0:
									//－－ rank
									htmlWriter.WriteBeginTag("td");
									htmlWriter.WriteAttribute("valign", "middle");
									htmlWriter.WriteAttribute("align", "center");
									htmlWriter.Write(HtmlTextWriter.TagRightChar);
									htmlWriter.Write("&nbsp;&nbsp;&nbsp;&nbsp;");
									htmlWriter.WriteEndTag("td");
									htmlWriter.WriteLine();
									break;
								case 1:
									//－－ name
									htmlWriter.WriteBeginTag("td");
									htmlWriter.WriteAttribute("valign", "middle");
									htmlWriter.WriteAttribute("align", "left");
									htmlWriter.Write(HtmlTextWriter.TagRightChar);
									htmlWriter.Write(FstaffMLStatic.MW.WORD_OTHER);

									// --output host type for each name
									if (isHiRisk && tbNum == 8)
									{
										// For high-risk table 8 the risk column of an "other" row
										// holds "-"; it is started before the name cell's end tag
										// is written.
										htmlWriter.WriteBeginTag("td");
										htmlWriter.WriteAttribute("valign", "middle");
										htmlWriter.Write(HtmlTextWriter.TagRightChar);
										htmlWriter.Write("-");
									}

									htmlWriter.WriteEndTag("td");
									htmlWriter.WriteLine();
									break;
								case 2:
									//－－ count or byte
									htmlWriter.WriteBeginTag("td");
									htmlWriter.WriteAttribute("valign", "middle");
									htmlWriter.WriteAttribute("align", "right");
									htmlWriter.Write(HtmlTextWriter.TagRightChar);

									//- format comma
									if (dataUnit == ReportCreateUtil.DATA_UNIT.Count)
									{
										htmlWriter.Write(FstaffUtil.numAddComma(result[i, j]));
									}
									else
									{
										htmlWriter.Write(FstaffUtil.changeKbAddComma(result[i, j], _chartData.isUnitKB));
									}
									htmlWriter.WriteEndTag("td");
									htmlWriter.WriteLine();
									break;
								case 3:
									//－－ % or another value
									if (!tbDec)
									{
										// Column 3 is written only without tbDec and uses the
										// formatter opposite to column 2.
										htmlWriter.WriteBeginTag("td");
										htmlWriter.WriteAttribute("valign", "middle");
										htmlWriter.WriteAttribute("align", "right");
										htmlWriter.Write(HtmlTextWriter.TagRightChar);

										//- format comma
										if (dataUnit == ReportCreateUtil.DATA_UNIT.Count)
										{
											htmlWriter.Write(FstaffUtil.changeKbAddComma(result[i, j], _chartData.isUnitKB));
										}
										else
										{
											htmlWriter.Write(FstaffUtil.numAddComma(result[i, j]));
										}
										htmlWriter.WriteEndTag("td");
										htmlWriter.WriteLine();
									}

									break;
								default:
									//do nothing.
									break;
							}
						}
					}
					else
					{
						//－－ this is otherwise .
						if (i != row - 1)
						{
							// Rows before the last index that are not "other" are ordinary ranked
							// rows, with rank and name merged over continuation rows.
							for (int j = 0; j < col; j++)
							{
								switch (j)
								{
									case 0:
										//－－ rank .
										if (result[i, j] == "")
										{
											// An empty rank marks a continuation row covered by an
											// earlier rowspan, so no cell is written.
											continue;
										}

										htmlWriter.WriteBeginTag("td");
										htmlWriter.WriteAttribute("valign", "middle");
										htmlWriter.WriteAttribute("align", "center");

										//－－ Max of rowspan,selecting from next row acquired the next judgment.
										if (result[i, j] != "")
										{
											// Same scan as the daily table: following rows with an
											// empty rank, up to a ranked, "other" or total row,
											// are counted and the rowspan is count + 1.
											int count = 0;
											for (int aa = 1; aa < row - i; aa++)
											{
												//--End While : break
												if ((result[i + aa, 0] != "") || result[i + aa, 1] == "%Fstaff_Other%" || result[i + aa, 1] == "%Fstaff_Total%")
												{
													break;
												}
												count++;
											}
											if (count != 0)
											{
												htmlWriter.WriteAttribute("rowspan", (count + 1).ToString());
											}
										}

										htmlWriter.Write(HtmlTextWriter.TagRightChar);

										if (result[i, j] == "")
										{
											htmlWriter.Write("&nbsp;&nbsp;&nbsp;&nbsp;");
										}
										else
										{
											//- write rank
											htmlWriter.Write(result[i, j]);
										}
										htmlWriter.WriteEndTag("td");
										htmlWriter.WriteLine();
										break;
									case 1:
										if (result[i, j] == "")
										{
											continue;
										}

										//－－ name
										htmlWriter.WriteBeginTag("td");
										htmlWriter.WriteAttribute("valign", "middle");
										htmlWriter.WriteAttribute("align", "left");

										//－－ Max of rowspan,selecting from next row acquired the next judgment.
										int count2 = 0;
										string str = "";
										// count2 is kept outside the scan because the risk cell
										// below reuses it for its own rowspan.
										if (result[i, j] != "")
										{
											for (int aa = 1; aa < row - i; aa++)
											{
												//--End While : break
												if ((result[i + aa, 0] != "") || result[i + aa, 1] == "%Fstaff_Other%" || result[i + aa, 1] == "%Fstaff_Total%")
												{
													break;
												}
												count2++;
											}
											if (count2 != 0)
											{
												htmlWriter.WriteAttribute("rowspan", (count2 + 1).ToString());
											}
										}

										htmlWriter.Write(HtmlTextWriter.TagRightChar);

										if (result[i, j] == "")
										{
											htmlWriter.Write("&nbsp;&nbsp;&nbsp;&nbsp;");
											str = "&nbsp;&nbsp;&nbsp;&nbsp;";
										}
										else
										{
											//- write host name.
											htmlWriter.Write(FstaffGui.htmlEscape(logOption.reportDNS.getHostName(result[i, j])));
										}

										//- write host type for each host name.
										if (isHiRisk && tbNum == 8)
										{
											// The risk cell spans count2 + 1 rows, so it lines up
											// with the merged name cell; with no continuation rows
											// that is rowspan 1.
											htmlWriter.WriteBeginTag("td");
											htmlWriter.WriteAttribute("valign", "middle");
											htmlWriter.WriteAttribute("rowspan", (count2 + 1).ToString());
											htmlWriter.Write(HtmlTextWriter.TagRightChar);

											if (firewallData.fwType == FstaffCommon.FW_TYPE.PaloAlto)
											{
												// For PaloAlto the risk level is looked up by the
												// row's name, and a zero result is shown as "-".
												str = palo.getRisk(result[i, j]) != 0 ? palo.getRisk(result[i, j]).ToString() : "-";
											}
											else
											{
												// Other firewall types take the risk from column 4
												// of the row, so such rows need at least five
												// entries.
												str = FstaffUtil.getRiskGeneral(result[i, 4]);
											}

											htmlWriter.Write(FstaffGui.htmlEscape(str));
										}

										htmlWriter.WriteEndTag("td");
										htmlWriter.WriteLine();
										break;
									case 2:
										//－－ count or byte
										htmlWriter.WriteBeginTag("td");
										htmlWriter.WriteAttribute("valign", "middle");
										htmlWriter.WriteAttribute("align", "right");
										htmlWriter.Write(HtmlTextWriter.TagRightChar);

										//- format comma
										if (dataUnit == ReportCreateUtil.DATA_UNIT.Count)
										{
											htmlWriter.Write(FstaffUtil.numAddComma(result[i, j]));
										}
										else
										{
											htmlWriter.Write(FstaffUtil.changeKbAddComma(result[i, j], _chartData.isUnitKB));
										}
										htmlWriter.WriteEndTag("td");
										htmlWriter.WriteLine();
										break;
									case 3:
										//－－ "%" or another value
										if (!tbDec)
										{
											htmlWriter.WriteBeginTag("td");
											htmlWriter.WriteAttribute("valign", "middle");
											htmlWriter.WriteAttribute("align", "right");
											htmlWriter.Write(HtmlTextWriter.TagRightChar);

											//- format comma
											if (dataUnit == ReportCreateUtil.DATA_UNIT.Count)
											{
												// Column 3 uses the formatter opposite to column 2,
												// matching the "other" row.
												htmlWriter.Write(FstaffUtil.changeKbAddComma(result[i, j], _chartData.isUnitKB));
											}
											else
											{
												htmlWriter.Write(FstaffUtil.numAddComma(result[i, j]));
											}
										}
										// The end tag here follows the column 3 case for every
										// ordinary row, with or without tbDec.
										htmlWriter.WriteEndTag("td");
										htmlWriter.WriteLine();
										break;
									default:
										break;
								}
							}
						}
						else
						{
							// －－last row .
							for (int j = 0; j < col; j++)
							{
								// The last index becomes the total row; column 0 writes nothing so
								// the total label starts in the rank column.
								switch (j)
								{
									case 0:
										//do nothing. 
										break;
									case 1:

										//－－ name
										htmlWriter.WriteBeginTag("td");
										htmlWriter.WriteAttribute("valign", "middle");
										htmlWriter.WriteAttribute("align", "center");

										//－－ col merge must be acquired in front.
										int colspanNum = (isItemStr) ? 2 : 1;
										// The total label's colspan is 2 for address-type items or
										// 1 otherwise, plus 1 for the risk column of high-risk
										// table 8; for example isItemStr true with table 8 gives
										// 3.
										if(isHiRisk && tbNum == 8)
										{
											colspanNum += 1;
										}
										htmlWriter.WriteAttribute("colspan", colspanNum.ToString());
										htmlWriter.Write(HtmlTextWriter.TagRightChar);
										htmlWriter.Write(FstaffMLStatic.MW.WORD_TOTAL);
										htmlWriter.WriteEndTag("td");
										htmlWriter.WriteLine();
										break;
									case 2:
										//－－ count or byte
										htmlWriter.WriteBeginTag("td");
										htmlWriter.WriteAttribute("valign", "middle");
										htmlWriter.WriteAttribute("align", "right");
										htmlWriter.Write(HtmlTextWriter.TagRightChar);

										//- format comma
										if (dataUnit == ReportCreateUtil.DATA_UNIT.Count)
										{
											// The total value uses the same unit-dependent
											// formatting as the ranked rows.
											htmlWriter.Write(FstaffUtil.numAddComma(result[i, j]));
										}
										else
										{
											htmlWriter.Write(FstaffUtil.changeKbAddComma(result[i, j], _chartData.isUnitKB));
										}
										htmlWriter.WriteEndTag("td");
										htmlWriter.WriteLine();
										break;
									case 3:
										//－－ "%" or another value
										if (!tbDec)
										{
											htmlWriter.WriteBeginTag("td");
											htmlWriter.WriteAttribute("valign", "middle");
											htmlWriter.WriteAttribute("align", "right");
											htmlWriter.Write(HtmlTextWriter.TagRightChar);

											//- format comma
											if (dataUnit == ReportCreateUtil.DATA_UNIT.Count)
											{
												htmlWriter.Write(FstaffUtil.changeKbAddComma(result[i, j], _chartData.isUnitKB));
											}
											else
											{
												htmlWriter.Write(FstaffUtil.numAddComma(result[i, j]));
											}
											htmlWriter.WriteEndTag("td");
											htmlWriter.WriteLine();
										}
										break;
								}
							}
						}
					}
					// Closes this row's tr and restores the indent raised when it was opened.
					htmlWriter.Indent--;
					htmlWriter.WriteEndTag("tr");
					htmlWriter.WriteLine();
				}
			}

			// Restores the indent raised after the table tag, then closes the table.
			htmlWriter.Indent--;
			htmlWriter.WriteEndTag("table");
			htmlWriter.WriteLine();
			// Flushing pushes the buffered table into the underlying output before the method
			// returns.
			htmlWriter.Flush();
		}
	}
}

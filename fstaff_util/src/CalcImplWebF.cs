/*
 * Counts web-filtering rows by source (webFrom), domain (webDomain) and category (webCategory),
 * and by three pairs of these, all under the single All direction. It writes five-column
 * tab-separated lines: type, source, web, category, count. srcWeb and srcCat look up the source in
 * caller-supplied pre-analysis tables and send unknown sources to "%Fstaff_OTHER%" for both keys.
 * catSrc has no table and keeps the real category-source pair.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
	//集計（WebFiltering）処理の実処理部分
	public class CalcImplWebF
	{
		// 送信元IPアドレス別件数
		public ByDirectionImplData src { get; set; }
		// WEBアドレス別件数
		public ByDirectionImplData web { get; set; }
		// カテゴリ別件数
		public ByDirectionImplData cat { get; set; }
		// 送信元IPアドレス+WEBアドレス別件数
		public ByDirection2ImplData srcWeb { get; set; }
		// 送信元IPアドレス+カテゴリ別件数
		public ByDirection2ImplData srcCat { get; set; }
		// カテゴリ+送信元IPアドレス別件数
		public ByDirection2ImplData catSrc { get; set; }

		/// <summary>
		/// Both tables are looked up with the source address under All; neither is consulted for
		/// catSrc.
		/// </summary>
		public PreAnalyzeImplData preSrcWeb { get; set; }
		public PreAnalyzeImplData preSrcCat { get; set; }

		public CalcImplWebF(PreAnalyzeImplData preSrcWeb, PreAnalyzeImplData preSrcCat)
		{
			src = new ByDirectionImplData();
			web = new ByDirectionImplData();
			cat = new ByDirectionImplData();
			srcWeb = new ByDirection2ImplData();
			srcCat = new ByDirection2ImplData();
			catSrc = new ByDirection2ImplData();

			this.preSrcWeb = preSrcWeb;
			this.preSrcCat = preSrcCat;
		}

		/// <summary>
		/// 集計処理
		/// </summary>
		/// <param name="logData"></param>
		/// <param name="optionData"></param>
		/// <param name="isSrc"></param>
		/// <param name="isWeb"></param>
		/// <param name="isCat"></param>
		/// <param name="isSrcWeb"></param>
		/// <param name="isSrcCat"></param>
		/// <param name="isCatSrc"></param>
		public void calc(LogBaseData logData, OptionData optionData, bool isSrc, bool isWeb, bool isCat,
			bool isSrcWeb, bool isSrcCat, bool isCatSrc) {

			LogBaseData.DIRECTION dir = LogBaseData.DIRECTION.All; // 方向の概念がないのでALL固定

			if (isSrc == true)
			{
                src.calcKeyLimit(logData.webFrom, optionData.commonProtoLimit, logData, dir);
			}
			if (isWeb == true)
			{
                web.calcKeyLimit(logData.webDomain, optionData.commonProtoLimit, logData, dir);
			}
			if (isCat == true)
			{
                cat.calcKeyLimit(logData.webCategory, optionData.commonProtoLimit, logData, dir);
			}
			if (isSrcWeb == true)
			{
				// For example, if webFrom is absent from preSrcWeb's All entry, srcWeb records
				// ("%Fstaff_OTHER%", "%Fstaff_OTHER%") for this row. srcCat makes its own
				// independent check against preSrcCat.
				if (preSrcWeb.countDict[dir].dict.ContainsKey(logData.webFrom))
				{
					srcWeb.calcByLimit(logData.webFrom, logData.webDomain, logData, optionData, dir);
				}
				else
				{
					srcWeb.calcByLimit("%Fstaff_OTHER%", "%Fstaff_OTHER%", logData, optionData, dir);
				}
			}
			if (isSrcCat == true)
			{
				if (preSrcCat.countDict[dir].dict.ContainsKey(logData.webFrom))
				{
					srcCat.calcByLimit(logData.webFrom, logData.webCategory, logData, optionData, dir);
				}
				else
				{
					srcCat.calcByLimit("%Fstaff_OTHER%", "%Fstaff_OTHER%", logData, optionData, dir);
				}
			}
			// With no pre-analysis check, each row is recorded under its own category and source
			// whenever isCatSrc is true.
			if (isCatSrc == true)
			{
                catSrc.calcByLimit(logData.webCategory, logData.webFrom, logData, optionData, dir);
			}


		}

		/// <summary>
		/// WebFiltering用、csvデータ群Writeファイルへのwriteメソッド
		/// </summary>
		/// <param name="sw">書込先ファイル</param>
		public void writeData(StreamWriter sw)
		{
			// srcip
			writeOneItemData(sw, src, ReportDataUtil.CNT_TYPE_WEBF.Src);
			// web 
			writeOneItemData(sw, web, ReportDataUtil.CNT_TYPE_WEBF.Web);
			// cat 
			writeOneItemData(sw, cat, ReportDataUtil.CNT_TYPE_WEBF.Cat);
			// srcip + web
			writeTwoItemData(sw, srcWeb, ReportDataUtil.CNT_TYPE_WEBF.SrcWeb);
			// srcip + cat
			writeTwoItemData(sw, srcCat, ReportDataUtil.CNT_TYPE_WEBF.SrcCat);
			// cat + srcip 
			writeTwoItemData(sw, catSrc, ReportDataUtil.CNT_TYPE_WEBF.CatSrc);
		}

		/// <summary>
		/// Builds type (as an integer), source, web, category and count, tab-separated. For
		/// example, a category-only row with key "X" gives "T\t\t\tX\tC", with empty source and web
		/// columns.
		/// </summary>
		private String getLine(ReportDataUtil.CNT_TYPE_WEBF type, String srcStr, String webStr, String catStr, CountBandData cntBand)
		{
			char sep = '\t';
			StringBuilder str = new StringBuilder();
			str.Append((int)type); str.Append(sep);
			str.Append(srcStr); str.Append(sep);
			str.Append(webStr); str.Append(sep);
			str.Append(catStr); str.Append(sep);
			str.Append(cntBand.count);

			return str.ToString();
		}

		private void writeOneItemData(StreamWriter sw, ByDirectionImplData data, ReportDataUtil.CNT_TYPE_WEBF type)
		{
			foreach (KeyValuePair<LogBaseData.DIRECTION, OneDictData> toData in data.oneItemDict)
			{
				foreach (KeyValuePair<String, CountBandData> ipCntBand
					in toData.Value.dict)
				{
					String src = "";
					String web = "";
					String cat = "";

					// Each single-item view fills one of the three columns and leaves the other
					// two empty, so every line keeps five columns.
					switch (type)
					{
						case ReportDataUtil.CNT_TYPE_WEBF.Src:
							src = FstaffUtil.convertIPv4ZeroFill(ipCntBand.Key);
							break;
						case ReportDataUtil.CNT_TYPE_WEBF.Web:
							web = FstaffUtil.convertIPv4ZeroFill(ipCntBand.Key);
							break;
						case ReportDataUtil.CNT_TYPE_WEBF.Cat:
							cat = ipCntBand.Key;
							break;
						default:
							break;
					}
					sw.WriteLine(getLine(type, src, web, cat, ipCntBand.Value));
				}

			}

		}

		private void writeTwoItemData(StreamWriter sw, ByDirection2ImplData data, ReportDataUtil.CNT_TYPE_WEBF type)
		{
			foreach (KeyValuePair<LogBaseData.DIRECTION, IncludeOneDictData> incToData in data.twoItemDict)
			{
				foreach (KeyValuePair<String, OneDictData> inc in incToData.Value.incDict)
				{
					foreach (KeyValuePair<String, CountBandData> tgtToData
						in inc.Value.dict)
					{
						String src = "";
						String web = "";
						String cat = "";

						// Each pair view fills two of the three columns. CatSrc's outer key is the
						// category, so its inner key goes to the source column, giving the same
						// layout as SrcCat.
						switch (type)
						{
							case ReportDataUtil.CNT_TYPE_WEBF.SrcWeb:
								src = FstaffUtil.convertIPv4ZeroFill(inc.Key);
								web = FstaffUtil.convertIPv4ZeroFill(tgtToData.Key);
								break;
							case ReportDataUtil.CNT_TYPE_WEBF.SrcCat:
								src = FstaffUtil.convertIPv4ZeroFill(inc.Key);
								cat = tgtToData.Key;
								break;
							case ReportDataUtil.CNT_TYPE_WEBF.CatSrc:
								src = FstaffUtil.convertIPv4ZeroFill(tgtToData.Key);
								cat = inc.Key;
								break;
							default:
								break;
						}
						sw.WriteLine(getLine(type, src, web, cat, tgtToData.Value));
					}
				}
			}
		}
	}
}

/*
 * Counts content-filtering rows by source, by factor, and by the two ordered pairs of these.
 * Everything is recorded under the single All direction, and each count is written as a
 * four-column tab-separated line. The source value comes from logData.spamFrom and the factor from
 * logData.spamMail. calc is called per row and writeData once at the end. Each pair view checks
 * its first key against a caller-supplied pre-analysis table; a miss records the row under
 * "%Fstaff_OTHER%" for both keys.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
	//集計（ContentFiltering）処理の実処理部分
	public class CalcImplContentFiltering
	{
		// 送信元IPアドレス別件数
		public ByDirectionImplData src { get; set; }
		// 要因別件数
		public ByDirectionImplData factor { get; set; }
		// 送信元IPアドレス+要因別件数
		public ByDirection2ImplData srcFactor { get; set; }
		// 要因+送信元IPアドレス別件数
		public ByDirection2ImplData factorSrc { get; set; }

		/// <summary>
		/// These two tables are only read, through their All entry, to decide whether a pair keeps
		/// its own keys.
		/// </summary>
		public PreAnalyzeImplData preSrcFactor { get; set; }
		public PreAnalyzeImplData preFactorSrc { get; set; }

		public CalcImplContentFiltering(PreAnalyzeImplData preSrcFactor, PreAnalyzeImplData preFactorSrc)
		{
			src = new ByDirectionImplData();
			factor = new ByDirectionImplData();
			srcFactor = new ByDirection2ImplData();
			factorSrc = new ByDirection2ImplData();

			this.preSrcFactor = preSrcFactor;
			this.preFactorSrc = preFactorSrc;
		}

		/// <summary>
		/// 集計処理
		/// </summary>
		/// <param name="logData"></param>
		/// <param name="optionData"></param>
		/// <param name="isSrc"></param>
		/// <param name="isFactor"></param>
		/// <param name="isSrcFactor"></param>
		/// <param name="isFactorSrc"></param>
		public void calc(LogBaseData logData, OptionData optionData, bool isSrc, bool isFactor, bool isSrcFactor, bool isFactorSrc)
		{
			// Because dir is fixed, the pre-analysis lookups below also read only the All entry of
			// each table.
			LogBaseData.DIRECTION dir = LogBaseData.DIRECTION.All; // 方向の概念がないのでALL固定

			if (isSrc == true)
			{
                src.calcKeyLimit(logData.spamFrom, optionData.commonProtoLimit, logData, dir);
			}
			if (isFactor == true)
			{
                factor.calcKeyLimit(logData.spamMail, optionData.commonProtoLimit, logData, dir);
			}
			if (isSrcFactor == true)
			{
				// srcFactor is checked with the source, while factorSrc below is checked with the
				// factor. For example, if spamFrom is absent from preSrcFactor's All entry,
				// srcFactor records ("%Fstaff_OTHER%", "%Fstaff_OTHER%") for this row, yet
				// factorSrc may still record the real pair if spamMail is present in its table.
				if (preSrcFactor.countDict[dir].dict.ContainsKey(logData.spamFrom))
				{
					srcFactor.calcByLimit(logData.spamFrom, logData.spamMail, logData, optionData, dir);
				}
				else
				{
					srcFactor.calcByLimit("%Fstaff_OTHER%", "%Fstaff_OTHER%", logData, optionData, dir);
				}
			}
			if (isFactorSrc == true)
			{
				if (preFactorSrc.countDict[dir].dict.ContainsKey(logData.spamMail))
				{
					factorSrc.calcByLimit(logData.spamMail, logData.spamFrom, logData, optionData, dir);
				}
				else
				{
					factorSrc.calcByLimit("%Fstaff_OTHER%", "%Fstaff_OTHER%", logData, optionData, dir);
				}
			}

		}

		/// <summary>
		/// ContentFiltering用、csvデータ群Writeファイルへのwriteメソッド
		/// </summary>
		/// <param name="sw">書込先ファイル</param>
		public void writeData(StreamWriter sw)
		{
			// srcip
			writeOneItemData(sw, src, ReportDataUtil.CNT_TYPE_CONTENT_FILTERING.Src);
			// factor 
			writeOneItemData(sw, factor, ReportDataUtil.CNT_TYPE_CONTENT_FILTERING.Factor);
			// srcip + factor
			writeTwoItemData(sw, srcFactor, ReportDataUtil.CNT_TYPE_CONTENT_FILTERING.SrcFactor);
			// factor + srcip 
			writeTwoItemData(sw, factorSrc, ReportDataUtil.CNT_TYPE_CONTENT_FILTERING.FactorSrc);
		}




		/// <summary>
		/// Builds type (as an integer), source, factor and count, tab-separated. There is no
		/// direction or band column, since calc only records under All. For example, a factor-only
		/// row with key "X" gives "T\t\tX\tC".
		/// </summary>
		private String getLine(ReportDataUtil.CNT_TYPE_CONTENT_FILTERING type, String srcStr, String mailStr, CountBandData cntBand)
		{
			char sep = '\t';
			StringBuilder str = new StringBuilder();
			str.Append((int)type); str.Append(sep);
			str.Append(srcStr); str.Append(sep);
			str.Append(mailStr); str.Append(sep);
			str.Append(cntBand.count);

			return str.ToString();
		}

		private void writeOneItemData(StreamWriter sw, ByDirectionImplData data, ReportDataUtil.CNT_TYPE_CONTENT_FILTERING type)
		{
			// The direction key of each bucket is walked but not written to the line.
			foreach (KeyValuePair<LogBaseData.DIRECTION, OneDictData> toData in data.oneItemDict)
			{
				foreach (KeyValuePair<String, CountBandData> ipCntBand
					in toData.Value.dict)
				{
					String src = "";
					String factor = "";

					// Each single-item view fills only one of the two columns. The other stays
					// empty, so every line keeps four columns; an unmatched type leaves both
					// empty.
					switch (type)
					{
						case ReportDataUtil.CNT_TYPE_CONTENT_FILTERING.Src:
							src = FstaffUtil.convertIPv4ZeroFill(ipCntBand.Key);
							break;
						case ReportDataUtil.CNT_TYPE_CONTENT_FILTERING.Factor:
							factor = ipCntBand.Key;
							break;
						default:
							break;
					}
					sw.WriteLine(getLine(type, src, factor, ipCntBand.Value));
				}

			}

		}

		private void writeTwoItemData(StreamWriter sw, ByDirection2ImplData data, ReportDataUtil.CNT_TYPE_CONTENT_FILTERING type)
		{
			foreach (KeyValuePair<LogBaseData.DIRECTION, IncludeOneDictData> incToData in data.twoItemDict)
			{
				foreach (KeyValuePair<String, OneDictData> inc in incToData.Value.incDict)
				{
					foreach (KeyValuePair<String, CountBandData> tgtToData
						in inc.Value.dict)
					{
						// For srcFactor the outer key goes into the source column and the inner key into
						// the factor column. For factorSrc the inner key is the source and the outer
						// key is the factor.
						if (type == ReportDataUtil.CNT_TYPE_CONTENT_FILTERING.FactorSrc)
						{
							sw.WriteLine(getLine(type, FstaffUtil.convertIPv4ZeroFill(tgtToData.Key), inc.Key, tgtToData.Value));
						}
						else
						{
							sw.WriteLine(getLine(type, FstaffUtil.convertIPv4ZeroFill(inc.Key), tgtToData.Key, tgtToData.Value));
						}
					}
				}
			}
		}
	}
}

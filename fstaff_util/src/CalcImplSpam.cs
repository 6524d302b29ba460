/*
 * Counts spam rows by source (spamFrom), by mail (spamMail) and by source-mail pair, all under the
 * single All direction. It writes each count as a four-column tab-separated line. calc runs once
 * per row and writeData once at the end. The pair view looks up the source in a caller-supplied
 * pre-analysis table, and sources not found there are grouped under "%Fstaff_OTHER%" for both
 * keys.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
	//集計（Spam）処理の実処理部分
	public class CalcImplSpam
	{
		// 送信元IPアドレス別件数
		public ByDirectionImplData src { get; set; }
		// メールアドレス別件数
		public ByDirectionImplData mail { get; set; }
		// 送信元IPアドレス+メールアドレス別件数
		public ByDirection2ImplData srcMail { get; set; }

		/// <summary>
		/// This table is only read, through its All entry, to decide whether a source keeps its own
		/// pairs.
		/// </summary>
		public PreAnalyzeImplData preSrcMail { get; set; }

		public CalcImplSpam(PreAnalyzeImplData preSrcMail)
		{
			src = new ByDirectionImplData();
			mail = new ByDirectionImplData();
			srcMail = new ByDirection2ImplData();

			this.preSrcMail = preSrcMail;
		}

		/// <summary>
		/// 集計処理
		/// </summary>
		/// <param name="logData"></param>
		/// <param name="optionData"></param>
		/// <param name="isSrc"></param>
		/// <param name="isMail"></param>
		/// <param name="isSrcMail"></param>
		public void calc(LogBaseData logData, OptionData optionData, bool isSrc, bool isMail,
			bool isSrcMail) {

			LogBaseData.DIRECTION dir = LogBaseData.DIRECTION.All; // 方向の概念がないのでALL固定

			if (isSrc == true)
			{
				src.calcKeyLimit(logData.spamFrom, optionData.commonProtoLimit, logData, dir);
			}
            if (isMail == true)
			{
				mail.calcKeyLimit(logData.spamMail, optionData.commonProtoLimit, logData, dir);
			}
            if (isSrcMail == true)
			{
				// For example, if spamFrom is absent from preSrcMail's All entry, the row is
				// recorded as ("%Fstaff_OTHER%", "%Fstaff_OTHER%") whatever its spamMail is. The
				// single-item views above are not affected by this check.
				if (preSrcMail.countDict[dir].dict.ContainsKey(logData.spamFrom))
				{
					srcMail.calcByLimit(logData.spamFrom, logData.spamMail, logData, optionData, dir);
				}
				else
				{
					srcMail.calcByLimit("%Fstaff_OTHER%", "%Fstaff_OTHER%", logData, optionData, dir);
				}
			}
		}

		/// <summary>
		/// Spam用、csvデータ群Writeファイルへのwriteメソッド
		/// </summary>
		/// <param name="sw">書込先ファイル</param>
		public void writeData(StreamWriter sw)
		{
			// srcip
			writeOneItemData(sw, src, ReportDataUtil.CNT_TYPE_SPAM.Src);
			// mail 
			writeOneItemData(sw, mail, ReportDataUtil.CNT_TYPE_SPAM.Mail);
			// srcip + mail
			writeTwoItemData(sw, srcMail, ReportDataUtil.CNT_TYPE_SPAM.SrcMail);
		}




		/// <summary>
		/// Builds type (as an integer), source, mail and count, tab-separated. There is no
		/// direction or band column.
		/// </summary>
		private String getLine(ReportDataUtil.CNT_TYPE_SPAM type, String srcStr, String mailStr, CountBandData cntBand)
		{
			char sep = '\t';
			StringBuilder str = new StringBuilder();
			str.Append((int)type); str.Append(sep);
			str.Append(srcStr); str.Append(sep);
			str.Append(mailStr); str.Append(sep);
			str.Append(cntBand.count);

			return str.ToString();
		}

		private void writeOneItemData(StreamWriter sw, ByDirectionImplData data, ReportDataUtil.CNT_TYPE_SPAM type)
		{
			foreach (KeyValuePair<LogBaseData.DIRECTION, OneDictData> toData in data.oneItemDict)
			{
				foreach (KeyValuePair<String, CountBandData> ipCntBand
					in toData.Value.dict)
				{
					String src = "";
					String mail = "";

					// Only one of the two columns is filled per view. The other stays empty, so
					// every line has the same four columns.
					switch (type)
					{
						case ReportDataUtil.CNT_TYPE_SPAM.Src:
							src = FstaffUtil.convertIPv4ZeroFill(ipCntBand.Key);
							break;
						case ReportDataUtil.CNT_TYPE_SPAM.Mail:
							mail = ipCntBand.Key;
							break;
						default:
							break;
					}
					sw.WriteLine(getLine(type, src, mail, ipCntBand.Value));
				}

			}

		}

		private void writeTwoItemData(StreamWriter sw, ByDirection2ImplData data, ReportDataUtil.CNT_TYPE_SPAM type)
		{
			foreach (KeyValuePair<LogBaseData.DIRECTION, IncludeOneDictData> incToData in data.twoItemDict)
			{
				foreach (KeyValuePair<String, OneDictData> inc in incToData.Value.incDict)
				{
					foreach (KeyValuePair<String, CountBandData> tgtToData
						in inc.Value.dict)
					{
						// srcMail is the only pair view, so the outer key always goes to the
						// source column and the inner key to the mail column, with no switch
						// needed.
						sw.WriteLine(getLine(type, FstaffUtil.convertIPv4ZeroFill(inc.Key), tgtToData.Key, tgtToData.Value));
					}
				}
			}
		}
	}
}

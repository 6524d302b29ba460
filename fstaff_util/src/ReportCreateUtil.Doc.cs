/*
 * Supplies the formatting pieces the Word and HTML report writers use: run fonts, table style
 * names and header fill colours by report style, title alignment, image type checks, cover title,
 * header and footer lines, period names and table header rows. Most methods are lookups from an
 * enum or number to a string or OpenXml value, with a default branch for anything unmatched. Cover
 * text comes from the per-report-type ReportCoverData chosen by getReportCover. The daily and
 * security header builders return column titles without a rank column, whereas getAppTableHeader
 * adds "#" itself when rankFlag is set.
 */
using System;
using System.Collections.Generic;
using System.IO;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using static SytaZo.FIREWALLstaff.fstaff_util.FstaffCommon;
using static SytaZo.FIREWALLstaff.fstaff_util.FstaffMLStatic;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    /// <summary>
    /// レポートの書式（Word の書体・表スタイル、画像、表紙の文言、表の見出し）。
    /// </summary>
    public static partial class ReportCreateUtil
    {
        #region Word の書式
        /// <summary>
        /// 表などの文字の書体（明朝 / ゴシック）。要素ごとに新しく作る。
        /// </summary>
        public static OpenXmlElement getDocFontInfo(bool isMincho)
        {
            // The same font name is set for ASCII, high-ANSI and East Asian text, so mixed
            // Japanese and Latin runs render in one face.
            string font = isMincho ? MW.WORD_FONT_MS_MINCHO : MW.WORD_FONT_MS_GOTHIC;
            // A new RunProperties is built on every call because an OpenXml element can belong to
            // only one parent. Reusing one instance across runs would fail when it is appended a
            // second time.
            return new RunProperties(new RunFonts() { Ascii = font, HighAnsi = font, EastAsia = font });
        }

        // 表のスタイル（青・赤・グレー・それ以外）ごとの値
        private static string getWordReportStyleValue(FstaffGui.FSTAFF_WORD_REPORT_STYLE style, string blue, string red, string gray, string other)
        {
            // The three coloured styles each have their own value, and every other style value
            // falls to the default branch.
            switch (style)
            {
                case FstaffGui.FSTAFF_WORD_REPORT_STYLE.Blue:
                    return blue;
                case FstaffGui.FSTAFF_WORD_REPORT_STYLE.Red:
                    return red;
                case FstaffGui.FSTAFF_WORD_REPORT_STYLE.Gray:
                    return gray;
                default:
                    return other;
            }
        }

        /// <summary>
        /// 表のスタイル名。
        /// </summary>
        public static StringValue getWordReportStyleName(FstaffGui.FSTAFF_WORD_REPORT_STYLE style)
        {
            // Built-in Word table style IDs; any style other than blue, red or gray gets the plain
            // grid.
            return getWordReportStyleValue(style, "LightList-Accent1", "LightList-Accent2", "LightList", "TableGrid");
        }

        /// <summary>
        /// 概要表のスタイル名。
        /// </summary>
        public static StringValue getWordReportStyleNameSummary(FstaffGui.FSTAFF_WORD_REPORT_STYLE style)
        {
            return getWordReportStyleValue(style, "LightGrid-Accent1", "LightGrid-Accent2", "LightGrid", "TableGrid");
        }

        /// <summary>
        /// 表の見出しセルの塗りつぶしの色。
        /// </summary>
        public static StringValue getWordReportStyleColor(FstaffGui.FSTAFF_WORD_REPORT_STYLE style)
        {
            // Hex RGB fill values for header cells, matched to the same style choices as the table
            // style names.
            return getWordReportStyleValue(style, "DBE5F1", "F2DBDB", "D9D9D9", "FFFFFF");
        }

        /// <summary>
        /// 表紙の文字位置を段落の配置にする。
        /// </summary>
        public static EnumValue<JustificationValues> getReportPosi2JustificationValues(REPORT_TITLE_POSITION position)
        {
            // Left is the default for any position that is neither center nor right.
            switch (position)
            {
                case REPORT_TITLE_POSITION.center:
                    return JustificationValues.Center;
                case REPORT_TITLE_POSITION.right:
                    return JustificationValues.Right;
                default:
                    return JustificationValues.Left;
            }
        }

        /// <summary>
        /// 文字位置の値（Word の w:jc、HTML の align に共通の left / center / right）。
        /// </summary>
        public static string getPositionStr(REPORT_TITLE_POSITION position)
        {
            switch (position)
            {
                case REPORT_TITLE_POSITION.center:
                    return "center";
                case REPORT_TITLE_POSITION.right:
                    return "right";
                default:
                    return "left";
            }
        }

        /// <summary>
        /// HTML の表紙の文字位置（align の値）。
        /// </summary>
        public static string getReportTitlePositionStr(REPORT_TITLE_POSITION position)
        {
            // Identical to getPositionStr; the HTML cover path calls it under this name.
            return getPositionStr(position);
        }
        #endregion

        #region 画像
        /// <summary>
        /// 画像ファイルの種類（拡張子で判定）。
        /// </summary>
        public static FstaffGui.IMAGE_TYPE getImagePartType(string imageFilePath)
        {
            // The match is case-insensitive because of ToLower. A path with no extension gives an
            // empty string and falls to other. Only the file name is checked, not the file
            // contents.
            switch (Path.GetExtension(imageFilePath).ToLower())
            {
                case ".jpg":
                case ".jpeg":
                    return FstaffGui.IMAGE_TYPE.jpg;
                case ".gif":
                    return FstaffGui.IMAGE_TYPE.gif;
                case ".png":
                    return FstaffGui.IMAGE_TYPE.png;
                case ".tif":
                case ".tiff":
                    return FstaffGui.IMAGE_TYPE.tif;
                case ".emf":
                    return FstaffGui.IMAGE_TYPE.emf;
                default:
                    return FstaffGui.IMAGE_TYPE.other;
            }
        }

        /// <summary>
        /// 画像の種類の拡張子（"." なし）。
        /// </summary>
        public static string getImageExtString(FstaffGui.IMAGE_TYPE imageType)
        {
            switch (imageType)
            {
                case FstaffGui.IMAGE_TYPE.jpg:
                    return "jpg";
                case FstaffGui.IMAGE_TYPE.gif:
                    return "gif";
                case FstaffGui.IMAGE_TYPE.png:
                    return "png";
                case FstaffGui.IMAGE_TYPE.tif:
                    return "tif";
                case FstaffGui.IMAGE_TYPE.emf:
                    return "emf";
                default:
                    return "";
            }
        }

        /// <summary>
        /// Word の画像パートの種類の拡張子（"." なし）。
        /// </summary>
        public static string getImgTypeString(ImagePartType imgType)
        {
            // The Jpeg enum name would lowercase to "jpeg", so it is mapped explicitly to "jpg".
            // Every other part type uses its enum name in lower case, e.g. Png becomes "png".
            if (imgType == ImagePartType.Jpeg)
            {
                return "jpg";
            }
            return imgType.ToString().ToLower();
        }

        /// <summary>
        /// ヘッダ・フッタ画像が使えるか。未指定（テンプレートの画像のまま）は可、
        /// 指定したファイルがない、または画像の種類でないときは不可。
        /// </summary>
        public static bool imgChek(string imageFilePath)
        {
            // An empty or null path means no image was chosen and the template's image is kept, so
            // it counts as usable.
            if (imageFilePath == null || imageFilePath.Length == 0)
            {
                return true;
            }
            // The file must exist and have one of the recognised image extensions; an unknown
            // extension makes the image unusable.
            return File.Exists(imageFilePath) && getImagePartType(imageFilePath) != FstaffGui.IMAGE_TYPE.other;
        }
        #endregion

        #region 表紙・ヘッダ・フッタ
        // レポートの種類ごとの表紙の設定
        private static ReportCoverData getReportCover(UCReportGeneralData generalData, ReportUtil.CREATE_REPORT_TYPE createReportType)
        {
            // Each report type has its own cover settings. The default branch, and so the
            // operation cover, serves every type not listed.
            switch (createReportType)
            {
                case ReportUtil.CREATE_REPORT_TYPE.SecurityDaily:
                    return generalData.reportCoverSec;
                case ReportUtil.CREATE_REPORT_TYPE.ApplicationPass:
                    return generalData.reportCoverAppPas;
                case ReportUtil.CREATE_REPORT_TYPE.ApplicationEscape:
                    return generalData.reportCoverAppEsc;
                case ReportUtil.CREATE_REPORT_TYPE.TrafficDaily:
                    return generalData.reportCoverTra;
                case ReportUtil.CREATE_REPORT_TYPE.ApplicationOccur:
                    return generalData.reportCoverAppOcr;
                default:
                    return generalData.reportCoverOpe;
            }
        }

        /// <summary>
        /// 表紙のタイトル（4行）。レポートの種類の表紙設定の行を順に入れる。
        /// フィルタレポートはフィルタのタイトル追加文言を次の空いた行に入れる。
        /// </summary>
        public static void setReportTitles(LogAnalyzeOption logOption, ReportUtil.CREATE_REPORT_TYPE createReportType,
            ref string title1, ref string title2, ref string title3, ref string title4)
        {
            // The titles are copied into a new list so that appending the filter title does not
            // change the stored cover settings.
            List<string> lines = new List<string>(getReportCover(logOption.firewallData.ucReportGeneralData, createReportType).title);
            // The filter title is added only when a slot is free. Example: a cover with 2 lines
            // puts the filter title in title3 and leaves title4 empty. With 4 or more cover lines,
            // the filter title is dropped.
            if (logOption.isFilterReport && logOption.ucReportFilterData != null
                && !string.IsNullOrEmpty(logOption.ucReportFilterData.reportTitle) && lines.Count < 4)
            {
                lines.Add(logOption.ucReportFilterData.reportTitle);
            }
            // Missing lines become empty strings, and lines after the fourth are ignored.
            title1 = (lines.Count > 0) ? lines[0] : "";
            title2 = (lines.Count > 1) ? lines[1] : "";
            title3 = (lines.Count > 2) ? lines[2] : "";
            title4 = (lines.Count > 3) ? lines[3] : "";
        }

        /// <summary>
        /// 表紙のヘッダ（宛先, isHeader）またはフッタ（差出人）の3行。表示しない設定のときは空。
        /// </summary>
        public static void setReportHeaderFooter(UCReportGeneralData generalData, ReportUtil.CREATE_REPORT_TYPE createReportType, bool isHeader,
            ref string line1, ref string line2, ref string line3)
        {
            ReportCoverData cover = getReportCover(generalData, createReportType);
            // isHeader selects both the show flag and the line list, so the header and footer are
            // never mixed.
            bool isShow = isHeader ? cover.headerItemChar : cover.footerItemChar;
            List<string> lines = isHeader ? cover.headerLst : cover.footerLst;
            // A hidden setting or a null list both yield three empty lines; lines after the third
            // are ignored.
            if (!isShow || lines == null)
            {
                lines = new List<string>();
            }
            line1 = (lines.Count > 0) ? lines[0] : "";
            line2 = (lines.Count > 1) ? lines[1] : "";
            line3 = (lines.Count > 2) ? lines[2] : "";
        }

        /// <summary>
        /// レポートの期間の名前（日次レポート など）。
        /// </summary>
        public static string getReportIntervalNameJP(LogAnalyzeOption.ReportInterval reportInterval)
        {
            switch (reportInterval)
            {
                case LogAnalyzeOption.ReportInterval.daily:
                    return MW.WORD_DAILY_REPORT;
                case LogAnalyzeOption.ReportInterval.weekly:
                    return MW.WORD_WEEKLY_REPORT;
                case LogAnalyzeOption.ReportInterval.monthly:
                    return MW.WORD_MONTHLY_REPORT;
                case LogAnalyzeOption.ReportInterval.yearly:
                    return MW.WORD_YEARLY_REPORT;
                default:
                    // Any interval that is not daily, weekly, monthly or yearly is named as a
                    // period-specified report.
                    return MW.WORD_PERIOD_APPOINT + MW.WORD_REPORT;
            }
        }

        /// <summary>
        /// 期間指定レポートの期間。例: 2020年01月01日～2020年01月31日
        /// </summary>
        public static string getPeriodRangeDate(DateTime rangeStart, DateTime rangeStop)
        {
            // Both dates use the same format and are joined by the range separator.
            return rangeStart.ToString(MW.DATE_FORMAT_YYYY_MM_DD_JP) + MW.JP_NAMI + rangeStop.ToString(MW.DATE_FORMAT_YYYY_MM_DD_JP);
        }
        #endregion

        #region 表の見出し
        /// <summary>
        /// リソースなど単独の項目の名前。
        /// </summary>
        public static string getReportResourceTitle(SecurityReportData.SEC_REPORT_TYPE type)
        {
            // The report kinds (without the "Date" of the time-list kinds) share their names and
            // labels with the summary items.
            string name = Enum.GetName(typeof(SecurityReportData.SEC_REPORT_TYPE), type).Replace("Date", "");
            // Enum.Parse throws ArgumentException when the stripped name has no matching summary
            // member. Because Replace removes every "Date", each report type must reduce to an
            // existing summary name.
            ReportDataUtil.SEC_REPORT_TYPE_SUMMARY sum = (ReportDataUtil.SEC_REPORT_TYPE_SUMMARY)Enum.Parse(typeof(ReportDataUtil.SEC_REPORT_TYPE_SUMMARY), name);
            return FstaffGui.getSecReportTypeSummaryString(sum, FW_TYPE.Other);
        }

        /// <summary>
        /// 単独の項目の「直近の時刻」表の見出し。
        /// </summary>
        public static string[] getHeaderSubSecurity(FstaffGui.REPORT_TITLE_OMIT omit)
        {
            // Only the link-down and connection-watch items add a second column after the time.
            // Every other item gets the time column alone.
            switch (omit)
            {
                case FstaffGui.REPORT_TITLE_OMIT.DS_LinkDown:
                    return new string[] { MW.WORD_TIME, MW.REP_TBL_PHYSICAL_PORT };
                case FstaffGui.REPORT_TITLE_OMIT.DS_ConWat:
                    return new string[] { MW.WORD_TIME, MW.REP_TBL_WATCH_DST };
                default:
                    return new string[] { MW.WORD_TIME };
            }
        }

        // 項目の列の見出しと単位の列の見出しをつなげる
        private static string[] joinHeader(string[] keys, string[] units)
        {
            // The result has the item columns first and the unit columns after them, so the units
            // always end the header.
            string[] ret = new string[keys.Length + units.Length];
            keys.CopyTo(ret, 0);
            units.CopyTo(ret, keys.Length);
            return ret;
        }

        /// <summary>
        /// 日次の表の見出し（順位列 # は含まない）。reportNum は項目、hdNum はページ内の表の番号。
        /// 項目の種類ごとに、表の番号が表す列（接続元、接続先、プロトコル …）と単位の列を返す。
        /// 単位は許可した通信（DO_, CON_）だけ回数と通信量、番号の後半は通信量が先。
        /// </summary>
        public static string[] getHeaderDaily(int reportNum, int hdNum, FW_TYPE fwType)
        {
            // reportNum is cast straight to the item enum, and getOmitName supplies the name
            // prefixes that the checks below match on.
            FstaffGui.REPORT_TITLE_OMIT omit = (FstaffGui.REPORT_TITLE_OMIT)reportNum;
            string name = getOmitName(omit);
            string cnt = MW.CONNECTION_COUNT;
            string bnd = MW.CONNECTION_BAND_UNIT;
            string src = MW.WORD_CONNE_SRC;
            string dst = MW.WORD_CONNE_DST;

            // 単独の項目
            switch (omit)
            {
                case FstaffGui.REPORT_TITLE_OMIT.DS_ResSts:
                    return new string[] { MW.REP_TBL_RESOURCE3, cnt };
                case FstaffGui.REPORT_TITLE_OMIT.DS_ResCpu:
                    return new string[] { MW.REP_TBL_RESOURCE1, cnt };
                case FstaffGui.REPORT_TITLE_OMIT.DS_Ping:
                    return new string[] { MW.REP_TBL_NOT_RESPONSE };
                case FstaffGui.REPORT_TITLE_OMIT.DS_HaChg:
                    return new string[] { MW.REP_TBL_HA };
                case FstaffGui.REPORT_TITLE_OMIT.DS_LinkDown:
                    return new string[] { MW.REP_TBL_PHYSICAL_PORT, cnt };
                case FstaffGui.REPORT_TITLE_OMIT.DS_ConWat:
                    return new string[] { MW.REP_TBL_WATCH_DST, cnt };
                case FstaffGui.REPORT_TITLE_OMIT.DS_LogFai:
                    // For login failure, 1 and 2 are single-column count tables, and any other
                    // number gives access source plus count.
                    switch (hdNum)
                    {
                        case 1:
                            return new string[] { MW.WORD_LOGIN_SUCCESS + cnt };
                        case 2:
                            return new string[] { MW.WORD_LOGIN_FAIL + cnt };
                        default:
                            return new string[] { MW.REP_TBL_ACCESS_SRC, cnt };
                    }
                case FstaffGui.REPORT_TITLE_OMIT.DS_SpmMail:
                    switch (hdNum)
                    {
                        case 1:
                            return new string[] { MW.WORD_TRANS_SRC, cnt };
                        case 2:
                            return new string[] { MW.WORD_TRANS_SRC_MAIL_ADDR, cnt };
                        default:
                            return new string[] { MW.WORD_TRANS_SRC, MW.WORD_TRANS_SRC_MAIL_ADDR, cnt };
                    }
                case FstaffGui.REPORT_TITLE_OMIT.DS_WebFil:
                case FstaffGui.REPORT_TITLE_OMIT.DS_WebFilPass:
                    switch (hdNum)
                    {
                        case 1:
                            return new string[] { src, cnt };
                        case 2:
                            return new string[] { MW.WORD_URL, cnt };
                        case 3:
                            return new string[] { MW.WORD_CATEGORY, cnt };
                        case 4:
                            return new string[] { src, MW.WORD_URL, cnt };
                        case 5:
                            return new string[] { src, MW.WORD_CATEGORY, cnt };
                        default:
                            return new string[] { MW.WORD_CATEGORY, src, cnt };
                    }
            }

            bool isTraffic = name.StartsWith(FstaffGui.DAIRY_TRAFFIC_PREFIX);
            // Only operation and other-connection items carry traffic volume; traffic items are
            // flagged separately for their ratio tables.
            bool hasBand = name.StartsWith(FstaffGui.DAIRY_OPERATION_PREFIX) || name.StartsWith(FstaffGui.OTHER_CONNECTION_PREFIX);

            // 概要のゾーン別（奇数）・ゾーン間（偶数）の表。3・4 は通信量なし
            if (isOmitInSum(omit))
            {
                // Odd table numbers are per-zone and even ones are between zones. Example: hdNum 1
                // with traffic gives [source zone, count, volume], and hdNum 3 gives [source zone,
                // count].
                string zone = (hdNum % 2 == 1) ? MW.WORD_SRC_ZONE : MW.WORD_ZONE_BETWEEN;
                return (hasBand && hdNum <= 2) ? new string[] { zone, cnt, bnd } : new string[] { zone, cnt };
            }

            // 攻撃・ウイルス: 7 名前, 8 送信元, 9 送信先, 1～6 その組み合わせ
            if (name.StartsWith(FstaffGui.DS_ATTACK_CONNECTION_PREFIX) || name.StartsWith(FstaffGui.DS_VIRUS_CONNECTION_PREFIX)
                || name.StartsWith("DS_Inv") || name.StartsWith("DS_Waf"))
            {
                // Virus tables use the plain connection source and destination labels, while
                // attack, Inv and Waf tables use the attack source and destination labels.
                bool isVir = name.StartsWith(FstaffGui.DS_VIRUS_CONNECTION_PREFIX);
                string item = isVir ? MW.WORD_VIRUS_NAME : MW.WORD_ATTACK_NAME;
                string atkSrc = isVir ? src : MW.WORD_ATTACK_SRC;
                string atkDst = isVir ? dst : MW.WORD_ATTACK_DST;
                string[][] keysAtk = {
                    new string[] { item, atkSrc }, new string[] { atkSrc, item }, new string[] { item, atkDst },
                    new string[] { atkDst, item }, new string[] { atkSrc, atkDst }, new string[] { atkDst, atkSrc },
                    new string[] { item }, new string[] { atkSrc }, new string[] { atkDst } };
                // These tables have counts only. A number outside 1 to 9 falls back to the
                // name-only header. Example: hdNum 5 gives [source, destination, count].
                return joinHeader(keysAtk[(hdNum >= 1 && hdNum <= 9) ? hdNum - 1 : 6], new string[] { cnt });
            }

            string[] keys;
            bool isBandFirst;
            if (name.StartsWith("DO_Rule") || name.StartsWith("TR_Rule") || name.StartsWith(FstaffGui.DS_RULE_CONNECTION_PREFIX))
            {
                // 1 ルール, 2 ルールと接続元, 3 ルールと接続先（回数のみ）
                string[][] keysRule = { new string[] { MW.WORD_RULE }, new string[] { MW.WORD_RULE, src }, new string[] { MW.WORD_RULE, dst } };
                // Rule tables always have a count column only, and an out-of-range number falls
                // back to the rule-only header.
                return joinHeader(keysRule[(hdNum >= 1 && hdNum <= 3) ? hdNum - 1 : 0], new string[] { cnt });
            }
            else if (name.StartsWith("DO_Pro") || name.StartsWith("TR_Pro") || name.StartsWith(FstaffGui.DS_PRO_CONNECTION_PREFIX)
                || name.StartsWith(FstaffGui.APPLICATION_PASS_PREFIX) || name.StartsWith(FstaffGui.APPLICATION_ESCAPE_PREFIX)
                || name.StartsWith(FstaffGui.APPLICATION_OCCUR_PREFIX))
            {
                // 1 対象, 2 対象と接続元, 3 接続元と対象, 4 対象と接続先, 5 接続先と対象。6～10 は通信量が先
                // （通信の 6 は許可と遮断の比率）
                if (isTraffic && hdNum == 6)
                {
                    return new string[] { MW.WORD_ITEM, cnt, bnd };
                }
                // Protocol items get the protocol label; application pass, escape and occur items
                // get the application label.
                string target = (name.Contains("_Pro")) ? MW.WORD_PROTOCOL : MW.WORD_APPLICATION;
                string[][] keysTarget = { new string[] { target }, new string[] { target, src }, new string[] { src, target },
                    new string[] { target, dst }, new string[] { dst, target } };
                // Numbers wrap every 5, and 0 or less is treated as 1. Example: hdNum 7 gives
                // index 6 % 5 = 1, so [target, source] with volume first, i.e. [target, source,
                // volume, count] when hasBand.
                keys = keysTarget[(Math.Max(hdNum, 1) - 1) % 5];
                isBandFirst = hdNum > 5;
            }
            else
            {
                // 接続元・接続先の表: 1 接続元, 2 接続元と接続先, 3 接続先, 4 接続先と接続元。5～8 は通信量が先
                // （通信の 5 は許可と遮断の比率）
                if (isTraffic && hdNum == 5)
                {
                    return new string[] { MW.WORD_ITEM, cnt, bnd };
                }
                string[][] keysSrcDst = { new string[] { src }, new string[] { src, dst }, new string[] { dst }, new string[] { dst, src } };
                // The same wrapping with a cycle of 4. Example: hdNum 6 gives index 5 % 4 = 1, so
                // [source, destination] with volume first.
                keys = keysSrcDst[(Math.Max(hdNum, 1) - 1) % 4];
                isBandFirst = hdNum > 4;
            }
            // Without volume, only the count column is added, so isBandFirst has no effect.
            if (!hasBand)
            {
                return joinHeader(keys, new string[] { cnt });
            }
            return joinHeader(keys, isBandFirst ? new string[] { bnd, cnt } : new string[] { cnt, bnd });
        }

        /// <summary>
        /// アプリケーションの表の見出し。表の番号（tbNum）ごとの項目列、リスク列（isPlusRisk）、
        /// 単位の列（tbDec のときは dataUnit の1列、それ以外は dataUnit が先の2列）。
        /// </summary>
        public static string[] getAppTableHeader(int tbNum, bool rankFlag, DATA_UNIT dataUnit, bool tbDec, bool isPlusRisk)
        {
            // Delegates with appCatMarge false, so the application and category columns stay
            // separate.
            return getAppTableHeader(tbNum, rankFlag, dataUnit, tbDec, isPlusRisk, false);
        }

        /// <summary>
        /// appCatMarge のときはアプリケーションとカテゴリの列を1つの見出しにまとめる（2列目は使わない）。
        /// </summary>
        public static string[] getAppTableHeader(int tbNum, bool rankFlag, DATA_UNIT dataUnit, bool tbDec, bool isPlusRisk, bool appCatMarge)
        {
            string app = MW.WORD_APPLICATION;
            string cate = MW.WORD_CATEGORY;
            string port = MW.WORD_USE_PORT;
            string[] keys;
            // リスク列を入れる位置（項目列の何列目の後か）。0 はリスク列なし
            int riskPos = 0;
            // Any table number not listed falls to an application-only header without a risk
            // column.
            switch (tbNum)
            {
                // 1項目の表（順位表）
                case 8:
                    keys = new string[] { app };
                    riskPos = 1;
                    break;
                case 9:
                    keys = new string[] { cate };
                    break;
                case 13:
                    keys = new string[] { port };
                    break;
                // 3項目の表
                case 1:
                    keys = new string[] { app, cate, MW.WORD_CONNE_SRC_NUM };
                    riskPos = 1;
                    break;
                case 2:
                    keys = new string[] { app, cate, MW.WORD_CONNE_SRC };
                    riskPos = 1;
                    break;
                case 3:
                    keys = new string[] { app, cate, MW.WORD_CONNE_SRC_NUM };
                    riskPos = 2;
                    break;
                case 11:
                    keys = new string[] { app, cate, port };
                    riskPos = 1;
                    break;
                case 12:
                    keys = new string[] { cate, app, port };
                    riskPos = 2;
                    break;
                // 2項目の表
                case 4:
                    keys = new string[] { cate, MW.WORD_CONNE_SRC_NUM };
                    riskPos = 2;
                    break;
                case 5:
                    keys = new string[] { cate, MW.WORD_CONNE_SRC };
                    riskPos = 2;
                    break;
                case 6:
                    keys = new string[] { MW.WORD_CONNE_SRC, MW.WORD_APPLICATION_NUM };
                    riskPos = 2;
                    break;
                case 7:
                    keys = new string[] { MW.WORD_CONNE_SRC, app };
                    riskPos = 2;
                    break;
                case 10:
                    keys = new string[] { port, app };
                    riskPos = 2;
                    break;
                default:
                    keys = new string[] { app };
                    break;
            }
            // Merging applies only to three-item tables. The empty second entry keeps the column
            // count the same, so column positions and riskPos still line up.
            if (appCatMarge && keys.Length == 3)
            {
                keys = new string[] { keys[0] + MW.JP_ZENKAKU_TEN + keys[1], "", keys[2] };
            }

            List<string> ret = new List<string>();
            if (rankFlag)
            {
                ret.Add("#");
            }
            for (int i = 0; i < keys.Length; i++)
            {
                ret.Add(keys[i]);
                // The risk column goes right after item riskPos. Example: tbNum 3 with risk, rank
                // and volume gives ["#", application, category, risk, source count, volume,
                // count].
                if (isPlusRisk && riskPos == i + 1)
                {
                    ret.Add(MW.WORD_RISK);
                }
            }
            // The dataUnit column comes first. With tbDec, only that one unit column is added.
            string unit1 = (dataUnit == DATA_UNIT.Band) ? MW.CONNECTION_BAND_UNIT : MW.CONNECTION_COUNT;
            string unit2 = (dataUnit == DATA_UNIT.Band) ? MW.CONNECTION_COUNT : MW.CONNECTION_BAND_UNIT;
            ret.Add(unit1);
            if (!tbDec)
            {
                ret.Add(unit2);
            }
            return ret.ToArray();
        }
        #endregion
    }
}

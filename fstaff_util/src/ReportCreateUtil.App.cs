/*
 * Turns the user's report settings into values for the application and connection report pages.
 * These values are bit flags of checked connections, display-name dictionaries for summary table
 * rows, checks that a page or summary table has enough selections, and sort flag sets. Application
 * connections are numbered 1 to 8, with 1 and 2 kept in appConLst1 and 3 to 8 in appConLst2; other
 * connections are numbered 1 to 6. The rename dictionaries build string keys such as "App3ExtExt"
 * or "Con2ExtExt" and parse them with Enum.Parse, so the enums must contain members with exactly
 * those names or parsing throws. Which settings block of FirewallData is read depends on the
 * connection type or on isTraffic.
 */
using System;
using System.Collections.Generic;
using static SytaZo.FIREWALLstaff.fstaff_util.FstaffMLStatic;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    /// <summary>
    /// その他の通信・アプリケーション接続の設定と、概要表の設定を読む。
    /// </summary>
    public static partial class ReportCreateUtil
    {
        #region 接続の設定
        /// <summary>
        /// チェックされた接続の番号 n を n-1 ビット目に立てたフラグ。
        /// </summary>
        public static uint getOtherConFlag(List<OtherConnection> otherConLst)
        {
            // Example: checked connections 1 and 3 set bits 0 and 2, giving 5. Entries that are
            // unchecked, or have a number of zero or less, add nothing.
            uint flag = 0;
            foreach (OtherConnection oc in otherConLst)
            {
                if (oc.isCheck && oc.num > 0)
                {
                    flag |= 1u << (oc.num - 1);
                }
            }
            return flag;
        }

        /// <summary>
        /// アプリケーション接続（1・2 と 3～8 の2つの一覧）のフラグ。
        /// </summary>
        public static uint getAppConFlag(List<OtherConnection> appConLst1, List<OtherConnection> appConLst2)
        {
            // The two flag sets are ORed, so the same number in both lists sets a single bit.
            return getOtherConFlag(appConLst1) | getOtherConFlag(appConLst2);
        }

        /// <summary>
        /// アプリケーション接続 3～8 の番号 appConNum がチェックされているか。
        /// </summary>
        public static bool getOtherConCheckBoxForAppLst2(int appConNum, List<OtherConnection> appConLst2)
        {
            // The first entry with a matching number decides the result. A number missing from the
            // list returns false.
            foreach (OtherConnection oc in appConLst2)
            {
                if (oc.num == appConNum)
                {
                    return oc.isCheck;
                }
            }
            return false;
        }

        // 接続番号の表示名（1・2 は appConLst1、3～8 は appConLst2）
        private static string getAppConRepName(int num, List<OtherConnection> appConLst1, List<OtherConnection> appConLst2)
        {
            // The number chooses the list: 1 and 2 search appConLst1, everything else searches
            // appConLst2. null means no entry, and getAppRenameList skips such numbers.
            foreach (OtherConnection oc in (num <= 2) ? appConLst1 : appConLst2)
            {
                if (oc.num == num)
                {
                    return oc.repName;
                }
            }
            return null;
        }

        /// <summary>
        /// 許可（発生）したアプリケーションの概要表の項目名。全体はアプリケーション、
        /// 接続ごとはその表示名、ハイリスクは（ハイリスク）を付ける。
        /// </summary>
        public static Dictionary<ReportDataUtil.OPE_REPORT_TYPE_SUMMARY, string> getAppPasRenameDict(List<OtherConnection> appConLst1, List<OtherConnection> appConLst2, bool isRisk, bool isTraffic)
        {
            Dictionary<ReportDataUtil.OPE_REPORT_TYPE_SUMMARY, string> dict = new Dictionary<ReportDataUtil.OPE_REPORT_TYPE_SUMMARY, string>();
            // The keys from getAppRenameList are unique because each number is visited once, so
            // dict.Add cannot hit a duplicate.
            foreach (KeyValuePair<string, string> kv in getAppRenameList(appConLst1, appConLst2, isRisk, FstaffGui.getAppPasReportTypeSummaryString(ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppExtExt, isTraffic)))
            {
                dict.Add((ReportDataUtil.OPE_REPORT_TYPE_SUMMARY)Enum.Parse(typeof(ReportDataUtil.OPE_REPORT_TYPE_SUMMARY), kv.Key), kv.Value);
            }
            return dict;
        }

        /// <summary>
        /// 遮断したアプリケーションの概要表の項目名。
        /// </summary>
        public static Dictionary<ReportDataUtil.SEC_REPORT_TYPE_SUMMARY, string> getAppEscRenameDict(List<OtherConnection> appConLst1, List<OtherConnection> appConLst2, bool isRisk)
        {
            Dictionary<ReportDataUtil.SEC_REPORT_TYPE_SUMMARY, string> dict = new Dictionary<ReportDataUtil.SEC_REPORT_TYPE_SUMMARY, string>();
            foreach (KeyValuePair<string, string> kv in getAppRenameList(appConLst1, appConLst2, isRisk, FstaffGui.getAppEscReportTypeSummaryString(ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppExtExt)))
            {
                dict.Add((ReportDataUtil.SEC_REPORT_TYPE_SUMMARY)Enum.Parse(typeof(ReportDataUtil.SEC_REPORT_TYPE_SUMMARY), kv.Key), kv.Value);
            }
            return dict;
        }

        // アプリケーションの概要表の項目（各グループの ExtExt）と表示名
        private static List<KeyValuePair<string, string>> getAppRenameList(List<OtherConnection> appConLst1, List<OtherConnection> appConLst2, bool isRisk, string allName)
        {
            List<KeyValuePair<string, string>> ret = new List<KeyValuePair<string, string>>();
            // The high-risk word, passed through plusKakko, is appended to the name of every risk
            // row.
            string hiRisk = plusKakko(MW.WORD_HI_RISK);
            // The overall row always comes first, and its risk row is added only when isRisk is
            // set.
            ret.Add(new KeyValuePair<string, string>("AppExtExt", allName));
            if (isRisk)
            {
                ret.Add(new KeyValuePair<string, string>("AppRiskExtExt", allName + hiRisk));
            }
            // Rows are added in number order, each followed by its risk row. Example: if number 2
            // has no entry and isRisk is set, the order is App1ExtExt, AppRisk1ExtExt, App3ExtExt,
            // AppRisk3ExtExt, and so on.
            for (int num = 1; num <= 8; num++)
            {
                string repName = getAppConRepName(num, appConLst1, appConLst2);
                if (repName == null)
                {
                    continue;
                }
                ret.Add(new KeyValuePair<string, string>("App" + num + "ExtExt", repName));
                if (isRisk)
                {
                    ret.Add(new KeyValuePair<string, string>("AppRisk" + num + "ExtExt", repName + hiRisk));
                }
            }
            return ret;
        }

        /// <summary>
        /// 許可した通信（通信）の概要表の項目名。Web・FTP・メール・Telnet は基本設定の表示名、
        /// その他の通信は設定した表示名。
        /// </summary>
        public static Dictionary<ReportDataUtil.OPE_REPORT_TYPE_SUMMARY, string> getProGrpRenameDict(UCReportGeneralData generalData, List<OtherConnection> otherConLst, bool isTraffic)
        {
            Dictionary<ReportDataUtil.OPE_REPORT_TYPE_SUMMARY, string> dict = new Dictionary<ReportDataUtil.OPE_REPORT_TYPE_SUMMARY, string>();
            // The overall row name depends on isTraffic. The four fixed protocol rows take their
            // names from the general report settings.
            dict.Add(ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AllExtExt, isTraffic ? MW.WORD_COMMUNICATION : FstaffGui.getOpeReportTypeSummaryString(ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AllExtExt));
            dict.Add(ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.WebExtExt, generalData.pgWebRep);
            dict.Add(ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.FtpExtExt, generalData.pgFtpRep);
            dict.Add(ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.MailExtExt, generalData.pgMailRep);
            dict.Add(ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.TelnetExtExt, generalData.pgTelnetRep);
            // Unlike getDnyConRenameDict, entries are not filtered by isCheck. Every connection
            // numbered 1 to 6 gets its name, and the indexer keeps the last entry when a number
            // repeats.
            foreach (OtherConnection oc in otherConLst)
            {
                if (oc.num >= 1 && oc.num <= 6)
                {
                    dict[(ReportDataUtil.OPE_REPORT_TYPE_SUMMARY)Enum.Parse(typeof(ReportDataUtil.OPE_REPORT_TYPE_SUMMARY), "Con" + oc.num + "ExtExt")] = oc.repName;
                }
            }
            return dict;
        }

        /// <summary>
        /// その他の遮断通信の概要表の項目名（チェックした接続の表示名）。
        /// </summary>
        public static Dictionary<ReportDataUtil.SEC_REPORT_TYPE_SUMMARY, string> getDnyConRenameDict(List<OtherConnection> otherDnyLst)
        {
            Dictionary<ReportDataUtil.SEC_REPORT_TYPE_SUMMARY, string> dict = new Dictionary<ReportDataUtil.SEC_REPORT_TYPE_SUMMARY, string>();
            foreach (OtherConnection oc in otherDnyLst)
            {
                // Only checked connections numbered 1 to 6 get a name, so unchecked ones have no
                // key in the result.
                if (oc.isCheck && oc.num >= 1 && oc.num <= 6)
                {
                    dict[(ReportDataUtil.SEC_REPORT_TYPE_SUMMARY)Enum.Parse(typeof(ReportDataUtil.SEC_REPORT_TYPE_SUMMARY), "Dny" + oc.num + "ExtExt")] = oc.repName;
                }
            }
            return dict;
        }
        #endregion

        #region アプリケーションのページ
        // 接続の種類のアプリケーションレポートの設定
        private static UCReportItemAppData getAppData(FirewallData firewallData, FstaffGui.OTHER_CONNECTION_TYPE otherCon)
        {
            // Every type other than AppEsc and AppOcr, AppPas included, uses the
            // permitted-application settings.
            switch (otherCon)
            {
                case FstaffGui.OTHER_CONNECTION_TYPE.AppEsc:
                    return firewallData.ucReportItemAppDataEsc;
                case FstaffGui.OTHER_CONNECTION_TYPE.AppOcr:
                    return firewallData.ucReportItemAppDataOcr;
                default:
                    return firewallData.ucReportItemAppDataPas;
            }
        }

        /// <summary>
        /// アプリケーションのページを作れない設定か。アプリケーションのログがない機種、
        /// またはグラフも表も1つも選ばれていないとき。
        /// </summary>
        public static bool reportSettingNG(FirewallData firewallData, FstaffGui.OTHER_CONNECTION_TYPE otherCon)
        {
            // A firewall with no application logs can never produce the page, so true is returned
            // before any checkbox is read.
            if (!FstaffGui.isAppContainFW(firewallData, null))
            {
                return true;
            }
            UCReportItemAppData ad = getAppData(firewallData, otherCon);
            // Any one selected graph or table is enough for the page to be produced.
            bool isOutput = ad.cbApp_LineChartSumCnt || ad.cbApp_LineChartSumBnd || ad.cbApp_Chart
                || ad.cbApp_ChartApp || ad.cbApp_ChartCate || ad.cbApp_ChartPort
                || ad.cbApp_Line5ChartApp || ad.cbApp_Line5ChartCat || ad.cbApp_Line5ChartPot
                || ad.cbApp_App || ad.cbApp_Cat || ad.cbApp_Port || ad.cbApp_AppSrcNum || ad.cbApp_AppSrc || ad.cbApp_AppPort
                || ad.cbApp_CateApp || ad.cbApp_CateSrcNum || ad.cbApp_CateSrc || ad.cbApp_SrcAppNum || ad.cbApp_SrcApp || ad.cbApp_PortApp;
            return !isOutput;
        }

        /// <summary>
        /// アプリケーション概要の表に通信量の列を付けるか。通信量があるのは許可したアプリケーションで、
        /// ログに通信量がある機種だけ。
        /// </summary>
        public static bool isSumTableCntBnd(FstaffGui.OTHER_CONNECTION_TYPE otherCon, FirewallData firewallData)
        {
            // A traffic column is added only for AppPas, and only when nonBndChart reports that
            // the firewall type has byte counts.
            return otherCon == FstaffGui.OTHER_CONNECTION_TYPE.AppPas && !nonBndChart(firewallData.fwType);
        }

        /// <summary>
        /// 接続元数などの表の並べ方（appSrcNumType）を表の選択にする。
        /// isTop: 上位, isAll: すべて, isAbc: abc順, isAbcCate: カテゴリごとのabc順。
        /// 回数順・abc順は回数、通信量順は通信量の単位にする。
        /// </summary>
        public static void setAppSrcNumFlag(FstaffGui.APP_SRC_NUM_TYPE type, ref bool isTop, ref bool isAll, ref bool isAbc, ref bool isAbcCate, ref bool isCnt, ref bool isBnd)
        {
            // Every call sets all six outputs. Example: BndTop gives isTop and isBnd true with
            // isCnt false, while AbcAll gives isAbc true and leaves isCnt true because it is not a
            // byte-based type.
            isTop = (type == FstaffGui.APP_SRC_NUM_TYPE.CntTop || type == FstaffGui.APP_SRC_NUM_TYPE.BndTop);
            isAll = (type == FstaffGui.APP_SRC_NUM_TYPE.CntAll || type == FstaffGui.APP_SRC_NUM_TYPE.BndAll);
            isAbc = (type == FstaffGui.APP_SRC_NUM_TYPE.AbcAll);
            isAbcCate = (type == FstaffGui.APP_SRC_NUM_TYPE.AbcAllCate);
            isBnd = (type == FstaffGui.APP_SRC_NUM_TYPE.BndTop || type == FstaffGui.APP_SRC_NUM_TYPE.BndAll);
            isCnt = !isBnd;
        }

        /// <summary>
        /// アプリケーションとポートの表の並べ方（appPortType）。並べ方の種類は接続元数の表と同じ。
        /// </summary>
        public static void setAppPortFlag(FstaffGui.APP_SRC_NUM_TYPE type, ref bool isTop, ref bool isAll, ref bool isAbc, ref bool isAbcCate, ref bool isCnt, ref bool isBnd)
        {
            // The port table uses the same six flags as the source-count table, so it delegates to
            // setAppSrcNumFlag.
            setAppSrcNumFlag(type, ref isTop, ref isAll, ref isAbc, ref isAbcCate, ref isCnt, ref isBnd);
        }
        #endregion

        #region 概要表の設定
        /// <summary>
        /// アプリケーション概要表の設定。通信（isTraffic）は発生したアプリケーション、
        /// それ以外は許可したアプリケーションの設定。発生したアプリケーションは回数だけ。
        /// </summary>
        public static UCComSummaryAppData setComSumData(FirewallData firewallData, bool isTraffic)
        {
            UCComSummaryAppData ret = new UCComSummaryAppData();
            // The traffic case reads the occurred-application settings, which use the
            // UCSummaryAppEscData type and its Esc field names. Count is forced on and traffic
            // amount off.
            if (isTraffic)
            {
                UCSummaryAppEscData ocr = firewallData.ucSummaryAppOcrData;
                ret.cbCompItemBefore = ocr.cbCompItemBefore;
                ret.cbCompItemUpDown = ocr.cbCompItemUpDown;
                ret.cbCompItemCnt = true;
                ret.cbCompItemBnd = false;
                ret.cbAppAll = ocr.cbAppEscAll;
                ret.cbApp1 = ocr.cbAppEsc1;
                ret.cbApp2 = ocr.cbAppEsc2;
                ret.cbApp3 = ocr.cbAppEsc3;
                ret.cbApp4 = ocr.cbAppEsc4;
                ret.cbApp5 = ocr.cbAppEsc5;
                ret.cbApp6 = ocr.cbAppEsc6;
                ret.cbApp7 = ocr.cbAppEsc7;
                ret.cbApp8 = ocr.cbAppEsc8;
                ret.cbHighAppAll = ocr.cbHighAppEscAll;
                ret.cbHighApp1 = ocr.cbHighAppEsc1;
                ret.cbHighApp2 = ocr.cbHighAppEsc2;
                ret.cbHighApp3 = ocr.cbHighAppEsc3;
                ret.cbHighApp4 = ocr.cbHighAppEsc4;
                ret.cbHighApp5 = ocr.cbHighAppEsc5;
                ret.cbHighApp6 = ocr.cbHighAppEsc6;
                ret.cbHighApp7 = ocr.cbHighAppEsc7;
                ret.cbHighApp8 = ocr.cbHighAppEsc8;
                ret.cbAllDir = ocr.cbAllDir;
                ret.cbFromExt = ocr.cbFromExt;
                ret.cbFromDmz = ocr.cbFromDmz;
                ret.cbFromInt = ocr.cbFromInt;
                ret.cbVpn = ocr.cbVpn;
            }
            else
            {
                // The non-traffic case copies the permitted-application settings field by field,
                // traffic amount choice included.
                UCSummaryAppPasData pas = firewallData.ucSummaryAppPasData;
                ret.cbCompItemBefore = pas.cbCompItemBefore;
                ret.cbCompItemUpDown = pas.cbCompItemUpDown;
                ret.cbCompItemCnt = pas.cbCompItemCnt;
                ret.cbCompItemBnd = pas.cbCompItemBnd;
                ret.cbAppAll = pas.cbAppPasAll;
                ret.cbApp1 = pas.cbAppPas1;
                ret.cbApp2 = pas.cbAppPas2;
                ret.cbApp3 = pas.cbAppPas3;
                ret.cbApp4 = pas.cbAppPas4;
                ret.cbApp5 = pas.cbAppPas5;
                ret.cbApp6 = pas.cbAppPas6;
                ret.cbApp7 = pas.cbAppPas7;
                ret.cbApp8 = pas.cbAppPas8;
                ret.cbHighAppAll = pas.cbHighAppPasAll;
                ret.cbHighApp1 = pas.cbHighAppPas1;
                ret.cbHighApp2 = pas.cbHighAppPas2;
                ret.cbHighApp3 = pas.cbHighAppPas3;
                ret.cbHighApp4 = pas.cbHighAppPas4;
                ret.cbHighApp5 = pas.cbHighAppPas5;
                ret.cbHighApp6 = pas.cbHighAppPas6;
                ret.cbHighApp7 = pas.cbHighAppPas7;
                ret.cbHighApp8 = pas.cbHighAppPas8;
                ret.cbAllDir = pas.cbAllDir;
                ret.cbFromExt = pas.cbFromExt;
                ret.cbFromDmz = pas.cbFromDmz;
                ret.cbFromInt = pas.cbFromInt;
                ret.cbVpn = pas.cbVpn;
            }
            return ret;
        }

        /// <summary>
        /// 概要表に出す項目と方向が、それぞれ1つ以上選ばれているか。
        /// </summary>
        public static bool checkRepSum(FirewallData firewallData, FstaffGui.OTHER_CONNECTION_TYPE otherCon, LogAnalyzeOption logOption)
        {
            bool isItem;
            bool isDirec;
            switch (otherCon)
            {
                case FstaffGui.OTHER_CONNECTION_TYPE.AppPas:
                case FstaffGui.OTHER_CONNECTION_TYPE.AppOcr:
                    {
                        // AppPas and AppOcr both go through setComSumData, which picks its
                        // settings from logOption.isTraffic, not from otherCon.
                        UCComSummaryAppData d = setComSumData(firewallData, logOption.isTraffic);
                        isItem = d.cbAppAll || d.cbApp1 || d.cbApp2 || d.cbApp3 || d.cbApp4 || d.cbApp5 || d.cbApp6 || d.cbApp7 || d.cbApp8
                            || d.cbHighAppAll || d.cbHighApp1 || d.cbHighApp2 || d.cbHighApp3 || d.cbHighApp4
                            || d.cbHighApp5 || d.cbHighApp6 || d.cbHighApp7 || d.cbHighApp8;
                        // The application summary offers fewer direction choices than the other
                        // summaries, so only these five are tested.
                        isDirec = d.cbAllDir || d.cbFromExt || d.cbFromDmz || d.cbFromInt || d.cbVpn;
                        break;
                    }
                case FstaffGui.OTHER_CONNECTION_TYPE.AppEsc:
                    {
                        UCSummaryAppEscData d = firewallData.ucSummaryAppEscData;
                        isItem = d.cbAppEscAll || d.cbAppEsc1 || d.cbAppEsc2 || d.cbAppEsc3 || d.cbAppEsc4 || d.cbAppEsc5 || d.cbAppEsc6
                            || d.cbAppEsc7 || d.cbAppEsc8 || d.cbHighAppEscAll || d.cbHighAppEsc1 || d.cbHighAppEsc2 || d.cbHighAppEsc3
                            || d.cbHighAppEsc4 || d.cbHighAppEsc5 || d.cbHighAppEsc6 || d.cbHighAppEsc7 || d.cbHighAppEsc8;
                        isDirec = d.cbAllDir || d.cbExtExt || d.cbExtDmz || d.cbExtInt || d.cbDmzExt || d.cbDmzDmz || d.cbDmzInt
                            || d.cbIntExt || d.cbIntDmz || d.cbIntInt || d.cbVpn || d.cbFromExt || d.cbFromDmz || d.cbFromInt;
                        break;
                    }
                case FstaffGui.OTHER_CONNECTION_TYPE.DnyCon:
                    {
                        // The blocked-connection summary counts as having items if any security
                        // item or any checked blocked connection is selected.
                        UCSummarySecData d = firewallData.ucSummarySecData;
                        isItem = d.cbAttackScr || d.cbAttackDep || d.cbAttack || d.cbAttackIds || d.cbAttackIps || d.cbAttackIdsd
                            || d.cbAttackIdpd || d.cbAttackIdpp || d.cbAttackInvIds || d.cbAttackInvIps || d.cbAttackWaf
                            || d.cbVirus || d.cbVirusIds || d.cbVirusIps || d.cbSpmMail || d.cbWebFil || d.cbWebFilPass
                            || d.cbDlpFileIds || d.cbDlpFileIps || d.cbDlpDataIds || d.cbDlpDataIps || d.cbContentFiltering
                            || d.cbRes || d.cbPing || d.cbLinkDown || d.cbConWat || d.cbLogFai || d.cbHaChg
                            || d.cbDnyConAll || d.cbDnyCon1 || d.cbDnyCon2 || d.cbDnyCon3 || d.cbDnyCon4 || d.cbDnyCon5 || d.cbDnyCon6;
                        isDirec = d.cbAllDir || d.cbExtExt || d.cbExtDmz || d.cbExtInt || d.cbDmzExt || d.cbDmzDmz || d.cbDmzInt
                            || d.cbIntExt || d.cbIntDmz || d.cbIntInt || d.cbVpn || d.cbFromExt || d.cbFromDmz || d.cbFromInt;
                        break;
                    }
                default:
                    {
                        // Traffic reports and ordinary reports keep separate settings of the same
                        // type, and isTraffic picks between them.
                        UCSummaryOpeData d = logOption.isTraffic ? firewallData.ucSummaryTraData : firewallData.ucSummaryOpeData;
                        isItem = d.cbAlwConAll || d.cbAlwCon1 || d.cbAlwCon2 || d.cbAlwCon3 || d.cbAlwCon4 || d.cbAlwCon5 || d.cbAlwCon6
                            || d.cbWeb || d.cbFtp || d.cbMail || d.cbTelnet || d.cbProtocol || d.cbRule;
                        isDirec = d.cbAllDir || d.cbExtExt || d.cbExtDmz || d.cbExtInt || d.cbDmzExt || d.cbDmzDmz || d.cbDmzInt
                            || d.cbIntExt || d.cbIntDmz || d.cbIntInt || d.cbVpn || d.cbFromExt || d.cbFromDmz || d.cbFromInt;
                        break;
                    }
            }
            // The summary table needs at least one item and at least one direction; either one
            // alone fails.
            return isItem && isDirec;
        }
        #endregion
    }
}

/*
 * Builds the list of report items shown for a firewall device type, filters it per report type,
 * and holds the checkbox and chart settings for the normal-connection report. UCReportItemData
 * keeps two views: reportItemList, the saved ordered states, and reportItemDict, a working map
 * keyed by title. makeReportItemDict has to run first. It fills the map by merging saved states
 * with the device defaults, and the get, set and filter methods then read that map.
 * setReportItemList writes the map back into the list, leaving out "other connection" items whose
 * matching OtherConnection slot is unchecked or absent.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Serialization;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    // ----------
    // UCReportItemData
    // ----------
    public class UCReportItemData
    {
        /// <summary>リストボックスに表示する状態を管理するクラス</summary>
        private Dictionary<FstaffGui.REPORT_TITLE_OMIT, ReportStateData> reportItemDict;

        /// <summary>帳票ごとの項目表示を制御する情報を取得・設定するプロパティ</summary>
        public List<ReportStateData> reportItemList { get; set; }

        /// <summary>コンストラクタ</summary>
        public UCReportItemData()
        {
            // Both collections start empty rather than null, so lookups and filters return empty
            // results before makeReportItemDict runs.
            reportItemList = new List<ReportStateData>();
            reportItemDict = new Dictionary<FstaffGui.REPORT_TITLE_OMIT, ReportStateData>();
        }

        /// <summary>
        /// 機器種別に応じたReportStateData項目を作成する
        /// </summary>
        /// <param name="fwType">機器種別</param>
        public void makeReportItemDict(FstaffCommon.FW_TYPE fwType)
        {
            // Clearing first drops entries from a previous device type, and this happens even when
            // the type turns out to be unsupported below.
            reportItemDict.Clear();

            List<FstaffGui.REPORT_TITLE_OMIT> repLst = new List<FstaffGui.REPORT_TITLE_OMIT>();
            // Picks the device's ordered title list, which fixes which titles the map will hold
            // and in what insertion order.
            switch (fwType)
            {
                case FstaffCommon.FW_TYPE.NetScreen:
                    repLst.AddRange(FstaffGui.NETSCREEN_REPORT_ITEMS);
                    break;
                case FstaffCommon.FW_TYPE.FortiGate:
                    repLst.AddRange(FstaffGui.FORTIGATE_REPORT_ITEMS);
                    break;
                case FstaffCommon.FW_TYPE.PaloAlto:
                    repLst.AddRange(FstaffGui.PALOALTO_NEW_REPORT_ITEMS);
                    break;
                case FstaffCommon.FW_TYPE.SRX:
                    repLst.AddRange(FstaffGui.SRX_REPORT_ITEMS);
                    break;
                case FstaffCommon.FW_TYPE.CheckPoint:
                    repLst.AddRange(FstaffGui.CHECKPOINT_REPORT_ITEMS);
                    break;
                case FstaffCommon.FW_TYPE.IPCOM:
                    repLst.AddRange(FstaffGui.IPCOM_REPORT_ITEMS);
                    break;
                case FstaffCommon.FW_TYPE.SonicWALL:
                    repLst.AddRange(FstaffGui.SONICWALL_REPORT_ITEMS);
                    break;
                case FstaffCommon.FW_TYPE.Cisco:
                    repLst.AddRange(FstaffGui.CISCO_REPORT_ITEMS);
                    break;
                // WatchGuard and any unlisted type return here with the map left empty, so
                // getReportItemList yields an empty list and getReportStateData falls back to a
                // new state.
                case FstaffCommon.FW_TYPE.WatchGuard:
                default:
                    return;
            }

            // The defaults map is built once per call and consulted only for titles with no saved
            // entry.
            Dictionary<FstaffGui.REPORT_TITLE_OMIT, ReportStateData> defaultDict = getDefaultReportItemDictAll(fwType);

            // Works on a copy so matched entries can be removed during the search without touching
            // reportItemList itself.
            List<ReportStateData> allReportDataList = new List<ReportStateData>();
            allReportDataList.AddRange(this.reportItemList.ToArray());
            for (int i = 0; i < repLst.Count; i++)
            {
                FstaffGui.REPORT_TITLE_OMIT omit = repLst[i];

                bool findflg = false;
                int find_num = -1;
                ReportStateData rsd = null;
                // Linear search for the first saved entry with the same title; the match is
                // removed at the next step, so later searches scan fewer entries.
                for (int j = 0; j < allReportDataList.Count; j++)
                {
                    if (omit == allReportDataList[j].title)
                    {
                        findflg = true;
                        rsd = allReportDataList[j];
                        find_num = j;
                        break;
                    }
                }

                // Priority is saved state, then default state, then a new state created with false
                // and 10 and an error logged for the unknown title.
                if (findflg)
                {
                    allReportDataList.RemoveAt(find_num);
                }
                else if (defaultDict.ContainsKey(omit))
                {
                    rsd = defaultDict[omit];
                }
                else
                {
                    // 10 is the same third constructor argument that getReportStateData uses for
                    // its fallback state.
                    int defNum = 10;
                    string omitAsStr = Enum.GetName(typeof(FstaffGui.REPORT_TITLE_OMIT), omit);

                    rsd = new ReportStateData(false, omit, defNum);

                    // ログに、存在しない帳票項目を制御しようとしたイベントを残す
                    SystemLogFstaff.log.writeLog(SystemLog.STATUS.Error, "00-0000", "Undefined Report Item. key=" + omitAsStr);
                }

                // 重複登録だったらスルーする
                if (!this.reportItemDict.ContainsKey(omit))
                {
                    this.reportItemDict.Add(omit, rsd);
                }
            }
        }

        /// <summary>
        /// Turns the default list into a map keyed by title, keeping the first default when a title
        /// repeats, so makeReportItemDict can look titles up directly.
        /// </summary>
        public Dictionary<FstaffGui.REPORT_TITLE_OMIT, ReportStateData> getDefaultReportItemDictAll(FstaffCommon.FW_TYPE fwType)
        {
            Dictionary<FstaffGui.REPORT_TITLE_OMIT, ReportStateData> defaultDict = new Dictionary<FstaffGui.REPORT_TITLE_OMIT, ReportStateData>();

            List<ReportStateData> defaultRepLst = getDefaultReportItemList(fwType);
            for (int i = 0; i < defaultRepLst.Count; i++)
            {
                ReportStateData rsd = defaultRepLst[i];
                if (!defaultDict.ContainsKey(rsd.title))
                {
                    defaultDict.Add(rsd.title, rsd);
                }
            }

            return defaultDict;
        }

        /// <summary>
        /// リストボックスで選択された帳票の項目リストを取得する
        /// </summary>
        /// <param name="reportType">帳票種別</param>
        /// <returns></returns>
        public List<ReportStateData> getReportItemList(FstaffGui.REPORT_TYPE reportType)
        {
            // Selects map entries by the enum name of their key. startMatch picks the family,
            // excMatch2 removes a sub-family (by prefix, or by regex for the Gui types), and
            // excMatch adds a second family for two report types.
            List<ReportStateData> lst = new List<ReportStateData>();

            // A report type not in the switch keeps all three strings empty; every name starts
            // with "", so every item in the map is returned.
            string startMatch = "";
            string excMatch = "";
            string excMatch2 = "";

            switch (reportType)
            {
                case FstaffGui.REPORT_TYPE.DailyOperation:
                    startMatch = "DO_";

                    // DailyOperation example: "DO_Foo" is kept, while "DO_AppBar" starts with
                    // "DO_App" and is dropped.
                    excMatch2 = "DO_App";
                    break;

                case FstaffGui.REPORT_TYPE.DailySecurity:
                    startMatch = "DS_";

                    excMatch2 = "DS_App";
                    break;

                case FstaffGui.REPORT_TYPE.DoForNorReport:
                    startMatch = "DO_";
                    // Here excMatch is not an exclusion: the check after the prefix test adds CON_
                    // items, so this report gets DO_ items other than DO_App ones plus every CON_
                    // item.
                    excMatch = "CON_";

                    excMatch2 = "DO_App";
                    break;

                case FstaffGui.REPORT_TYPE.DoForSecReport:
                    startMatch = "DS_";
                    excMatch = "DNY_";

                    excMatch2 = "DS_App";
                    break;

                case FstaffGui.REPORT_TYPE.DoForAppPasReport:
                    startMatch = "DO_App";
                    break;

                case FstaffGui.REPORT_TYPE.DoForAppEscReport:
                    startMatch = "DS_App";
                    break;

                case FstaffGui.REPORT_TYPE.DoForAppOcrReport:
                    startMatch = "OC_App";
                    break;

                case FstaffGui.REPORT_TYPE.DoForAppPasGui:
                    startMatch = "DO_App";
                    // The regex drops App items whose number starts with a digit from 3 to 8. For
                    // example "DO_App_3_x" is excluded, while "DO_App_1_x" is kept.
                    excMatch2 = @"^(DO_App_|DO_AppRisk_)[3-8]";
                    break;

                case FstaffGui.REPORT_TYPE.DoForAppEscGui:
                    startMatch = "DS_App";
                    excMatch2 = @"^(DS_App_|DS_AppRisk_)[3-8]";
                    break;

                case FstaffGui.REPORT_TYPE.DoForAppOcrGui:
                    startMatch = "OC_App";
                    excMatch2 = @"^(OC_App_|OC_AppRisk_)[3-8]";
                    break;

                case FstaffGui.REPORT_TYPE.DailyTraffic:
                    startMatch = "TR_";

                    break;

                case FstaffGui.REPORT_TYPE.DoForTraReport:
                    startMatch = "TR_";
                    break;
            }

            // The returned list follows the map's enumeration order, not the order of
            // reportItemList.
            foreach (KeyValuePair<FstaffGui.REPORT_TITLE_OMIT, ReportStateData> kv in this.reportItemDict)
            {
                string name = Enum.GetName(typeof(FstaffGui.REPORT_TITLE_OMIT), kv.Key);
                // Enum.GetName returns null for a key that is not a named value; the null checks
                // skip such keys instead of throwing.
                if (name != null && name.StartsWith(startMatch))
                {
                    // An empty excMatch2 means no exclusion, as for DailyTraffic and the three
                    // report types that select App items directly.
                    if (excMatch2 == "")
                    {
                        lst.Add(kv.Value);
                    }
                    else if (reportType == FstaffGui.REPORT_TYPE.DoForAppPasGui ||
                        reportType == FstaffGui.REPORT_TYPE.DoForAppEscGui ||
                        reportType == FstaffGui.REPORT_TYPE.DoForAppOcrGui)
                    {
                        if (!Regex.IsMatch(name, excMatch2))
                        {
                            lst.Add(kv.Value);
                        }
                    }
                    else if (!name.StartsWith(excMatch2))
                    {
                        lst.Add(kv.Value);
                    }
                }

                // This runs separately from the prefix test above, and only for the two report
                // types that set excMatch, so an empty excMatch from other types cannot match
                // every name.
                if (reportType == FstaffGui.REPORT_TYPE.DoForNorReport ||
                    reportType == FstaffGui.REPORT_TYPE.DoForSecReport)
                {
                    if (name != null && name.StartsWith(excMatch))
                    {
                        lst.Add(kv.Value);
                    }
                }
            }

            return lst;
        }

        /// <summary>
        /// 指定した帳票ごとの項目の状態情報を作成して返す
        /// </summary>
        /// <param name="type">帳票の項目名</param>
        public ReportStateData getReportStateData(FstaffGui.REPORT_TITLE_OMIT type)
        {
            // Unlike getReportItemData, this never returns null: a title absent from the map gets
            // a new state that is not stored in the map.
            ReportStateData rsd = getReportItemData(type);
            if (rsd == null)
            {
                rsd = new ReportStateData(false, type, 10);
            }

            return rsd;
        }

        /// <summary>
        /// 指定した帳票ごとの項目の状態情報を返す
        /// </summary>
        /// <param name="type">帳票の項目名</param>
        /// <returns>帳票ごとの項目の状態情報</returns>
        public ReportStateData getReportItemData(FstaffGui.REPORT_TITLE_OMIT type)
        {
            // Returns null for a title the map lacks, for example when makeReportItemDict has not
            // run or the device type was unsupported.
            if (this.reportItemDict.ContainsKey(type))
                return this.reportItemDict[type];

            return null;
        }

        /// <summary>
        /// 指定した帳票ごとの項目の状態情報を設定する
        /// </summary>
        /// <param name="type">帳票の項目名</param>
        /// <param name="data">帳票ごとの項目の状態情報</param>
        public void setReportItemData(FstaffGui.REPORT_TITLE_OMIT type, ReportStateData data)
        {
            // Only replaces existing entries; a title not already in the map is ignored rather
            // than added.
            if (this.reportItemDict.ContainsKey(type))
                this.reportItemDict[type] = data;
        }

        /// <summary>
        /// 表示する帳票の項目リストを設定する
        /// </summary>
        /// <param name="fd">ファイアウォール情報</param>
        public void setReportItemList(FirewallData fd)
        {
            // Rebuilds the saved list from the map. fd's sub-objects for whichever connection
            // families appear in the map have to be present.
            this.reportItemList.Clear();

            foreach (KeyValuePair<FstaffGui.REPORT_TITLE_OMIT, ReportStateData> kv in this.reportItemDict)
            {
                // The family from the name prefix decides both whether the item counts as "other
                // connection" and which slot list of fd is consulted.
                FstaffGui.OTHER_CONNECTION_TYPE type = getOtherConnectionPrefix(kv.Key);
                // Items that are not "other connection" skip the whole block and are always added
                // below.
                if (isOtherConnection(kv.Key, type))
                {
                    //  「その他のXX通信」の帳票項目だったら、常に追加するかどうかを判断する
                    List<OtherConnection> dataLst;
                    switch (type)
                    {
                        case FstaffGui.OTHER_CONNECTION_TYPE.DnyCon: //  その他の拒否状況
                            dataLst = fd.ucReportItemSecurityData.otherDnyLst;
                            break;
                        case FstaffGui.OTHER_CONNECTION_TYPE.AppPas: //  その他の正常アプリケーション通信（パススルー）
                            dataLst = fd.ucReportItemAppDataPas.appConLst2;
                            break;
                        case FstaffGui.OTHER_CONNECTION_TYPE.AppEsc: //  その他の保護アプリケーション通信（エスカレーション）
                            dataLst = fd.ucReportItemAppDataEsc.appConLst2;
                            break;
                        case FstaffGui.OTHER_CONNECTION_TYPE.AppOcr: //  その他の宛先国通信
                            dataLst = fd.ucReportItemAppDataOcr.appConLst2;
                            break;
                        default: //  その他のXX通信
                            dataLst = fd.ucReportItemNormalData.otherConLst;
                            break;
                    }
                    string omitstr = Enum.GetName(typeof(FstaffGui.REPORT_TITLE_OMIT), kv.Key);
                    int i = 0;

                    // For App families the number drops by 2 before indexing. For example, if
                    // getOtherConNum returns 5 for an AppPas item, i becomes 3 and dataLst[2] is
                    // checked.
                    i = FstaffGui.getOtherConNum(kv.Key, type);

                    if (type == FstaffGui.OTHER_CONNECTION_TYPE.AppPas || type == FstaffGui.OTHER_CONNECTION_TYPE.AppEsc || type == FstaffGui.OTHER_CONNECTION_TYPE.AppOcr)
                    {
                        i -= 2;//集約上位２つは含まないから
                    }
                    //インデックスの最大数に制限されないよう
                    try
                    {
                        // Slots are numbered from 1, hence i - 1. An unchecked slot skips the
                        // item, and any exception, such as an index outside the list or a null
                        // list, also skips it instead of failing the rebuild.
                        if (!dataLst[i - 1].isCheck) continue;
                    }catch
                    {
                        continue;
                    }
                }
                this.reportItemList.Add(kv.Value);
            }

        }

        /// <summary>
        /// 「その他のXX通信」の帳票項目かどうかを識別する
        /// </summary>
        /// <param name="omit">帳票の項目名</param>
        /// <param name="type">「その他のXX通信」の種別</param>
        /// <returns>識別結果</returns>
        private bool isOtherConnection(FstaffGui.REPORT_TITLE_OMIT omit, FstaffGui.OTHER_CONNECTION_TYPE type)
        {
            // DNY_ and CON_ names qualify on prefix alone. App names qualify only when the number
            // after the prefix is above 2, so "DS_AppRisk_3_x" qualifies and "DS_App_2_x" does
            // not.
            bool isOtherConnection = false;
            string omitstr = Enum.GetName(typeof(FstaffGui.REPORT_TITLE_OMIT), omit);

            Match match;
            switch (type)
            {
                case FstaffGui.OTHER_CONNECTION_TYPE.DnyCon: // その他の拒否状況
                    // The family passed in comes from getOtherConnectionPrefix, so each pattern
                    // here re-tests the name. NorCon covers every unmatched name, so a NorCon name
                    // must still start with CON_.
                    match = Regex.Match(omitstr, "^DNY_");
                    break;
                case FstaffGui.OTHER_CONNECTION_TYPE.AppPas: // その他の正常アプリケーション通信（パススルー）
                    match = Regex.Match(omitstr, @"^(DO_App_|DO_AppRisk_)(?<number>\d+)_");
                    break;
                case FstaffGui.OTHER_CONNECTION_TYPE.AppEsc: // その他の保護アプリケーション通信（エスカレーション）
                    match = Regex.Match(omitstr, @"^(DS_App_|DS_AppRisk_)(?<number>\d+)_");
                    break;
                case FstaffGui.OTHER_CONNECTION_TYPE.AppOcr: // その他の宛先国通信
                    match = Regex.Match(omitstr, @"^(OC_App_|OC_AppRisk_)(?<number>\d+)_");
                    break;
                default: // その他のXX通信
                    match = Regex.Match(omitstr, "^CON_");
                    break;
            }

            if (match.Success)
            {
                if (type == FstaffGui.OTHER_CONNECTION_TYPE.AppPas || type == FstaffGui.OTHER_CONNECTION_TYPE.AppEsc || type == FstaffGui.OTHER_CONNECTION_TYPE.AppOcr)
                {
                    string numstr = match.Groups["number"].Value;
                    int numin = 0;
                    // \d+ guarantees digits, but a number too large for int makes TryParse leave
                    // numin at 0, and the item is then not treated as "other connection".
                    int.TryParse(numstr, out numin);
                    if (numin > 2)
                    {
                        isOtherConnection = true;
                    }
                }
                else
                {
                    isOtherConnection = true;
                }
            }

            return isOtherConnection;
        }

        /// <summary>
        /// 帳票の項目名から、「その他のXX通信」の種別を取得する
        /// </summary>
        /// <param name="omit">帳票の項目名</param>
        /// <returns></returns>
        private FstaffGui.OTHER_CONNECTION_TYPE getOtherConnectionPrefix(FstaffGui.REPORT_TITLE_OMIT omit)
        {
            // Checks run in order DNY_, DO_App, DS_App, OC_App. Any other name, including CON_
            // names and ordinary items, maps to NorCon.
            string omitstr = Enum.GetName(typeof(FstaffGui.REPORT_TITLE_OMIT), omit);
            if (Regex.Match(omitstr, "^DNY_").Success)
            {
                return FstaffGui.OTHER_CONNECTION_TYPE.DnyCon;
            }
            if (Regex.Match(omitstr, @"^(DO_App_|DO_AppRisk_)").Success)
            {
                return FstaffGui.OTHER_CONNECTION_TYPE.AppPas;
            }
            if (Regex.Match(omitstr, @"^(DS_App_|DS_AppRisk_)").Success)
            {
                return FstaffGui.OTHER_CONNECTION_TYPE.AppEsc;
            }
            if(Regex.Match(omitstr,@"^(OC_App_|OC_AppRisk_)").Success)
            {
                return FstaffGui.OTHER_CONNECTION_TYPE.AppOcr;
            }
            return FstaffGui.OTHER_CONNECTION_TYPE.NorCon;
        }

        /// <summary>
        /// 機器種別ごとに定義された帳票の順番を反映する
        /// </summary>
        /// <param name="fwType">機器種別</param>
        public void setDefaultReportItemList(FstaffCommon.FW_TYPE fwType)
        {
            // Replaces the saved list with the device defaults. The map is unchanged until
            // makeReportItemDict runs again.
            this.reportItemList.Clear();
            this.reportItemList.AddRange(getDefaultReportItemList(fwType));
        }

        /// <summary>
        /// 機器種別ごとの帳票の表示位置を規定値で表示されるように作成して返す
        /// </summary>
        /// <param name="fwType">機器種別</param>
        /// <returns>機器種別ごとの帳票の表示位置</returns>
        public List<ReportStateData> getDefaultReportItemList(FstaffCommon.FW_TYPE fwType)
        {
            // Thin wrapper so callers of this class get the defaults without referring to
            // FstaffGui directly.
            return FstaffGui.getDefaultReportItemList(fwType);
        }

    }

    /// <summary>
    /// One numbered "other connection" slot. isCheck decides whether setReportItemList keeps the
    /// matching report item, and prtLst and repName hold its port list and report title.
    /// </summary>
    public class OtherConnection
    {
        public bool isCheck { get; set; }
        public int num { get; set; }
        public List<string> prtLst { get; set; }
        public string repName { get; set; }
        

        public OtherConnection()
        {
            // New slots start unchecked, so their report items are dropped by setReportItemList
            // until isCheck is set.
            this.isCheck = false;
            this.num = 0;
            this.prtLst = new List<string>();
            this.repName = "";
        }
    }


    // ----------
    // 帳票項目のラジオボタン情報を管理するクラス
    // ----------
    public class UCReportItemNormalData
    {
        /// <summary>
        /// Settings are grouped by the segment before the underscore. cb properties are booleans
        /// and rb properties hold a CHART_TYPE.
        /// </summary>
        public bool cbPrg_ZonSep { get; set; }
        public bool cbPrg_ZonBet { get; set; }
        public bool cbPrg_NotDmz { get; set; }
        public bool cbPrg_NotVpn { get; set; }
        public bool cbPrg_NotZon { get; set; }
        public bool cbPrg_Chart { get; set; }
        public bool cbPrg_Line5ChartSrc { get; set; }
        public bool cbPrg_ChartSrc { get; set; }
        public FstaffCommon.CHART_TYPE rbPrg_ChartSrcType { get; set; }
        public bool cbPrg_Line5ChartDst { get; set; }
        public bool cbPrg_ChartDst { get; set; }
        public FstaffCommon.CHART_TYPE rbPrg_ChartDstType { get; set; }
        public bool cbPrg_Src { get; set; }
        public bool cbPrg_SrcDst { get; set; }
        public bool cbPrg_Dst { get; set; }
        public bool cbPrg_DstSrc { get; set; }
        public bool cbPrg_Cnt { get; set; }
        public bool cbPrg_Bnd { get; set; }
        

        /// <summary>
        /// Slot list that setReportItemList indexes for CON_ items by slot number minus one. It
        /// starts empty and is filled by setDefaultOtherConLst or by callers.
        /// </summary>
        public List<OtherConnection> otherConLst { get; set; }
       



        public bool cbAlwCon_ZonSep { get; set; }
        public bool cbAlwCon_ZonBet { get; set; }
        public bool cbAlwCon_NotDmz { get; set; }
        public bool cbAlwCon_NotVpn { get; set; }
        public bool cbAlwCon_NotZon { get; set; }
        public bool cbAlwCon_Chart { get; set; }
        public bool cbAlwCon_ChartSrc { get; set; }
        public FstaffCommon.CHART_TYPE rbAlwCon_ChartSrcType { get; set; }
        public bool cbAlwCon_ChartDst { get; set; }
        public FstaffCommon.CHART_TYPE rbAlwCon_ChartDstType { get; set; }
        public bool cbAlwCon_Src { get; set; }
        public bool cbAlwCon_SrcDst { get; set; }
        public bool cbAlwCon_Dst { get; set; }
        public bool cbAlwCon_DstSrc { get; set; }
        public bool cbAlwCon_Cnt { get; set; }
        public bool cbAlwCon_Bnd { get; set; }
        

        public bool cbAlwPrt_Chart { get; set; }
        public bool cbAlwPrt_Line5ChartPrt { get; set; }
        public bool cbAlwPrt_ChartPrt { get; set; }
        public FstaffCommon.CHART_TYPE rbAlwPrt_ChartPrtType { get; set; }
        public bool cbAlwPrt_Prt { get; set; }
        public bool cbAlwPrt_PrtSrc { get; set; }
        public bool cbAlwPrt_SrcPrt { get; set; }
        public bool cbAlwPrt_PrtDst { get; set; }
        public bool cbAlwPrt_DstPrt { get; set; }
        public bool cbAlwPrt_Cnt { get; set; }
        public bool cbAlwPrt_Bnd { get; set; }
        

        public bool cbAlwRule_Line5ChartRule { get; set; }
        public bool cbAlwRule_ChartRule { get; set; }
        public FstaffCommon.CHART_TYPE rbAlwRule_ChartRuleType { get; set; }
        public bool cbAlwRule_Rule { get; set; }
        public bool cbAlwRule_RuleSrc { get; set; }
        public bool cbAlwRule_RuleDst { get; set; }
        

        public bool cbAlwApp_App { get; set; }
        public bool cbAlwApp_AppSrc { get; set; }
        public bool cbAlwApp_SrcApp { get; set; }
        public bool cbAlwApp_AppDst { get; set; }
        public bool cbAlwApp_DstApp { get; set; }
        public bool cbAlwApp_Cnt { get; set; }
        public bool cbAlwApp_Bnd { get; set; }
       
        /// <summary>
        /// Seeds six slots only when the list is empty, so calling it again never duplicates or
        /// overwrites existing slots.
        /// </summary>
        public void setDefaultOtherConLst()
        {
            if(otherConLst.Count == 0)
            {
                // Produces slots numbered 1 through 6. Each gets a one-element port list holding
                // ALL_OTHER_CON_PORT, the title ALL_OTHER_CON_TITLE, and the default isCheck of
                // false.
                for(int i = 0; i < 6; ++i)
                {
                    OtherConnection oc = new OtherConnection();
                    oc.num = i + 1;
                    List<string> prtLst = new List<string>();
                    prtLst.Add(FirewallData.ALL_OTHER_CON_PORT);
                    oc.prtLst = prtLst;
                    oc.repName = FirewallData.ALL_OTHER_CON_TITLE;
                    otherConLst.Add(oc);
                }

               
            }
        }

        /// <summary>
        /// Defaults: most flags true, every Bnd flag false, every chart type Bar, and a few AlwCon,
        /// AlwPrt and AlwRule flags false.
        /// </summary>
        public UCReportItemNormalData()
        {
            cbPrg_ZonSep = true;
            cbPrg_ZonBet = true;
            cbPrg_NotDmz = true;
            cbPrg_NotVpn = true;
            cbPrg_NotZon = true;
            cbPrg_Chart = true;
            cbPrg_Line5ChartSrc = true;
            cbPrg_ChartSrc = true;
            rbPrg_ChartSrcType = FstaffCommon.CHART_TYPE.Bar;
            cbPrg_Line5ChartDst = true;
            cbPrg_ChartDst = true;
            rbPrg_ChartDstType = FstaffCommon.CHART_TYPE.Bar;
            cbPrg_Src = true;
            cbPrg_SrcDst = true;
            cbPrg_Dst = true;
            cbPrg_DstSrc = true;
            cbPrg_Cnt = true;
            cbPrg_Bnd = false;

            // Left empty on purpose of the code here; setDefaultOtherConLst must be called to get
            // the six default slots.
            otherConLst = new List<OtherConnection>();
            
          
            

            cbAlwCon_ZonSep = true;
            cbAlwCon_ZonBet = true;
            cbAlwCon_NotDmz = true;
            cbAlwCon_NotVpn = false;
            cbAlwCon_NotZon = true;
            cbAlwCon_Chart = true;
            cbAlwCon_ChartSrc = true;
            rbAlwCon_ChartSrcType = FstaffCommon.CHART_TYPE.Bar;
            cbAlwCon_ChartDst = true;
            rbAlwCon_ChartDstType = FstaffCommon.CHART_TYPE.Bar;
            cbAlwCon_Src = true;
            cbAlwCon_SrcDst = true;
            cbAlwCon_Dst = true;
            cbAlwCon_DstSrc = true;
            cbAlwCon_Cnt = true;
            cbAlwCon_Bnd = false;
            
            cbAlwPrt_Chart = false;
            cbAlwPrt_Line5ChartPrt = true;
            cbAlwPrt_ChartPrt = true;
            rbAlwPrt_ChartPrtType = FstaffCommon.CHART_TYPE.Bar;
            cbAlwPrt_Prt = true;
            cbAlwPrt_PrtSrc = true;
            cbAlwPrt_SrcPrt = false;
            cbAlwPrt_PrtDst = true;
            cbAlwPrt_DstPrt = false;
            cbAlwPrt_Cnt = true;
            cbAlwPrt_Bnd = false;
            
            cbAlwRule_Line5ChartRule = true;
            cbAlwRule_ChartRule = true;
            rbAlwRule_ChartRuleType = FstaffCommon.CHART_TYPE.Bar;
            cbAlwRule_Rule = true;
            cbAlwRule_RuleSrc = false;
            cbAlwRule_RuleDst = false;
            
            cbAlwApp_App = true;
            cbAlwApp_AppSrc = true;
            cbAlwApp_SrcApp = true;
            cbAlwApp_AppDst = true;
            cbAlwApp_DstApp = true;
            cbAlwApp_Cnt = true;
            cbAlwApp_Bnd = false;
            
        }

        /// <summary>
        /// 各項目のチェックボックスだけ規定値にする
        /// </summary>
        public void setDefaultCheckBoxOnly()
        {
            
            // Resets only the per-item checkboxes to the constructor's values. Zone, chart and
            // Line5 flags, chart types and otherConLst keep their current values.
            cbPrg_Src = true;
            cbPrg_SrcDst = true;
            cbPrg_Dst = true;
            cbPrg_DstSrc = true;
            cbPrg_Cnt = true;
            cbPrg_Bnd = false;

            cbAlwCon_Src = true;
            cbAlwCon_SrcDst = true;
            cbAlwCon_Dst = true;
            cbAlwCon_DstSrc = true;
            cbAlwCon_Cnt = true;
            cbAlwCon_Bnd = false;

            cbAlwPrt_Prt = true;
            cbAlwPrt_PrtSrc = true;
            cbAlwPrt_SrcPrt = false;
            cbAlwPrt_PrtDst = true;
            cbAlwPrt_DstPrt = false;
            cbAlwPrt_Cnt = true;
            cbAlwPrt_Bnd = false;

            cbAlwRule_Rule = true;
            cbAlwRule_RuleSrc = false;
            cbAlwRule_RuleDst = false;

            cbAlwApp_App = true;
            cbAlwApp_AppSrc = true;
            cbAlwApp_SrcApp = true;
            cbAlwApp_AppDst = true;
            cbAlwApp_DstApp = true;
            cbAlwApp_Cnt = true;
            cbAlwApp_Bnd = false;
        }


    }

}

/*
 * Accumulates session counts and bandwidth from log records into per-direction tables keyed by
 * application, category, port and source address, then writes every table as tab-separated lines
 * to a temporary file. Each record goes to calc, which picks up to three direction keys and runs
 * calcMain once per key. calcMain reads the option flags to choose which tables to feed. For the
 * source and port breakdowns it checks the pre-aggregated data given to the constructor and sends
 * unmatched records into one "%Fstaff_OTHER%" bucket. Once all records are in, writeData emits the
 * tables, splitting the tab-joined keys back apart with getAppNameRisk.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    /// <summary>
    /// （計算）アプリケーション別画面
    /// </summary>
    public class CalcImplApp
    {
        /// <summary>
        /// アプリケーションのアレイ
        /// </summary>
        public ByDirectionImplData app { get; set; }

        /// <summary>
        /// アプリケーションカテゴリーのアレイ
        /// </summary>
        public ByDirectionImplData cat { get; set; }

        /// <summary>
        /// ポートのアレイ
        /// </summary>
        public ByDirectionImplData pot { get; set; }

        /// <summary>
        /// アプリケーション・送信元IPアドレスのアレイ
        /// </summary>
        public ByDirection2ImplData appCatSrc { get; set; }

        /// <summary>
        /// アプリケーションカテゴリ・送信元IPアドレスのアレイ
        /// </summary>
        public ByDirection2ImplData catSrc { get; set; }

        /// <summary>
        /// 送信元IPアドレス[アプリケーション]出力 セッション数
        /// </summary>
        public ByDirection2ImplData cntAppSrc { get; set; }

        /// <summary>
        /// 送信元IPアドレス[アプリケーション]出力 帯域
        /// </summary>
        public ByDirection2ImplData bandAppSrc { get; set; }

        /// <summary>
        /// 送信元IPアドレス // セッション数
        /// </summary>
        public ByDirection2ImplData cntSrcApp { get; set; }

        /// <summary>
        /// 送信元IPアドレス[アプリケーション]出力 帯域
        /// </summary>
        public ByDirection2ImplData bandSrcApp { get; set; }

        /// <summary>
        /// アプリケーション・送信元IPアドレスのPre集計データ
        /// </summary>
        public PreAnalyzeImplData preAppSrc { get; set; }

        /// <summary>
        /// 送信元IPアドレスのPre集計データ
        /// </summary>
        public PreAnalyzeImplData preSrcApp { get; set; }

        /// <summary>
        /// アプリケーション・ポートのアレイ
        /// </summary>
        public ByDirection2ImplData appPort { get; set; }

        /// <summary>
        /// ポート[アプリケーション]出力 セッション数
        /// </summary>
        public ByDirection2ImplData cntAppPort { get; set; }

        /// <summary>
        /// ポート[アプリケーション]出力 帯域
        /// </summary>
        public ByDirection2ImplData bandAppPort { get; set; }

        /// <summary>
        /// ポート[アプリケーション]出力 セッション数
        /// </summary>
        public ByDirection2ImplData cntPortApp { get; set; }

        /// <summary>
        /// ポート[アプリケーション]出力 帯域
        /// </summary>
        public ByDirection2ImplData bandPortApp { get; set; }
        
        /// <summary>
        /// ポート・アプリケーションのPre集計データ
        /// </summary>
        public PreAnalyzeImplData prePortApp { get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="preAppSrc">アプリケーション・送信元IPアドレスのPre集計データ</param>
        /// <param name="preSrcApp">送信元IPアドレスのPre集計データ</param>
        /// <param name="prePortApp">ポート・アプリケーションのPre集計データ</param>
        public CalcImplApp(PreAnalyzeImplData preAppSrc
                                , PreAnalyzeImplData preSrcApp
                                , PreAnalyzeImplData prePortApp
                                , PreAnalyzeImplData preAppPort
                                )
        {
            // Every result table is created here whether or not its option flag is on, so calcMain
            // can add to it without null checks and writeData can walk every table regardless of
            // which flags were set.
            app = new ByDirectionImplData();
            cat = new ByDirectionImplData();
            pot = new ByDirectionImplData();

            appCatSrc = new ByDirection2ImplData();
            catSrc = new ByDirection2ImplData();
            cntAppSrc = new ByDirection2ImplData();
            bandAppSrc = new ByDirection2ImplData();
            cntSrcApp = new ByDirection2ImplData();
            bandSrcApp = new ByDirection2ImplData();
            // The pre-aggregates are only read, never filled, by this class: calcMain looks up
            // their countDict and bandDict to decide which keys keep their own rows, so they must
            // already be complete before the first calc call.
            this.preAppSrc = preAppSrc;
            this.preSrcApp = preSrcApp;

            appPort = new ByDirection2ImplData();
            cntAppPort = new ByDirection2ImplData();
            bandAppPort = new ByDirection2ImplData();
            cntPortApp = new ByDirection2ImplData();
            bandPortApp = new ByDirection2ImplData();
            this.prePortApp = prePortApp;
        }

        /// <summary>
        /// 計算処理
        /// </summary>
        /// <param name="logData">ログデータ</param>
        /// <param name="optionData">オプションデータ</param>
        /// <param name="dirDict">汎用定型[方向]</param>
        /// <param name="ucReportItemAppData">カスタムレポートアプリケーション別画面のオプション情報</param>
        /// <param name="addDirection">計上する方向</param>
        public void calcMain(LogBaseData logData
                            , OptionData optionData
                            , Dictionary<LogBaseData.DIRECTION, LogBaseData.DIRECTION> dirDict
                            , UCReportItemAppData ucReportItemAppData
                            , LogBaseData.DIRECTION addDirection
                            )
        {
            // Either the list flag or the chart flag feeds this same table. The key joins name and
            // risk with a tab, e.g. name "A" and risk "4" give "A\t4", which writeOneItemData
            // later splits at its last tab back into "A" and "4".
            if (ucReportItemAppData.cbApp_App
                || ucReportItemAppData.cbApp_ChartApp     // （ｶｽﾀﾑ専用部品）全体統計TOP5 CustomChartApplication.cs
                )
            {
                //アプリケーション
                //アプリケーション + (リスク)
                string key = logData.appName + "\t" + logData.appRisk;
                app.calcKeyLimit(key, optionData.commonProtoLimit, logData, addDirection);
            }

            // Category alone is the key here, so writeOneItemData writes an empty risk column for
            // these rows.
            if (ucReportItemAppData.cbApp_Cat
                || ucReportItemAppData.cbApp_ChartCate     // （ｶｽﾀﾑ専用部品）全体統計TOP5 CustomChartApplication.cs
                )
            {
                //アプリケーションカテゴリー
                cat.calcKeyLimit(logData.appCategory, optionData.commonProtoLimit, logData, addDirection);
            }

            // A record with an empty port string is left out of this table, whereas the
            // application/port table below records it under "-".
            if (ucReportItemAppData.cbApp_Port
                || ucReportItemAppData.cbApp_ChartPort     // （ｶｽﾀﾑ専用部品）全体統計TOP5 CustomChartApplication.cs
                )
            {
                //ポート
                if (0 < logData.portStr.Length)
                {
                    pot.calcKeyLimit(logData.portStr, optionData.commonProtoLimit, logData, addDirection);
                }
            }
            
            // Both flags feed one table. The first key holds name, category and risk in that order
            // so the writer can split risk off the last tab and keep "name\tcategory" as two
            // output columns; the second key is the source address, and writeTwoItemData2 turns
            // the number of distinct addresses per first key into the source count.
            if (ucReportItemAppData.cbApp_AppSrcNum
                || ucReportItemAppData.cbApp_CateApp
                )
            {
                //アプリケーション・送信元IPアドレス // 送信元IPアドレス数
                string key = logData.appName + "\t" + logData.appCategory + "\t" + logData.appRisk;
                appCatSrc.calcByLimit(key, logData.src, logData, optionData, addDirection);
            }
            // The pre-aggregate is looked up by application name alone, while the stored key also
            // carries category and risk, so every category/risk combination of an application the
            // pre-aggregate holds keeps its own row.
            if (ucReportItemAppData.cbApp_AppSrc)
            {
                //アプリケーション・送信元IPアドレス

                //アプリケーション
                string useKey = logData.appName;

                //アプリケーション + カテゴリ
                string key = logData.appName + "\t" + logData.appCategory;

                // Count and bandwidth are filtered separately, against countDict and bandDict, so
                // one record can keep its own row in the count table yet fall into the other
                // bucket in the bandwidth table.
                if (ucReportItemAppData.cbApp_AppSrcCnt)
                {
                    // countDict is indexed by the direction being added, so the pre-aggregate must
                    // hold an entry for every direction calc passes, including All.
                    if (preAppSrc.countDict[addDirection].dict.ContainsKey(useKey))
                    {
                        //アプリケーション + カテゴリ + リスク
                        //3段階
                        string keyRisk = key + "\t" + logData.appRisk;

                        cntAppSrc.calcByLimit(keyRisk, logData.src, logData, optionData, addDirection);
                    }
                    else
                    {
                        // Applications absent from the pre-aggregate are merged into one row. The
                        // two tabs keep the three-field shape of keyRisk, so splitting at the last
                        // tab yields "%Fstaff_OTHER%\t" and an empty risk; the source is replaced
                        // too, so these records add up under one source entry instead of one per
                        // address.
                        cntAppSrc.calcByLimit("%Fstaff_OTHER%\t\t", "%Fstaff_OTHER%", logData, optionData, addDirection);
                    }
                }

                if (ucReportItemAppData.cbApp_AppSrcBnd)
                {
                    if (preAppSrc.bandDict[addDirection].dict.ContainsKey(useKey))
                    {
                        //アプリケーション + カテゴリ + リスク
                        //3段階
                        string keyRisk = key + "\t" + logData.appRisk;

                        bandAppSrc.calcByLimit(keyRisk, logData.src, logData, optionData, addDirection);
                    }
                    else
                    {
                        // Same bucket rule as the count branch, decided by bandDict instead of
                        // countDict.
                        bandAppSrc.calcByLimit("%Fstaff_OTHER%\t\t", "%Fstaff_OTHER%", logData, optionData, addDirection);
                    }
                }
            }
            // Every record goes into this table with no pre-aggregate check. The key has the same
            // three fields as appCatSrc, so writeTwoItemData splits it the same way.
            if (ucReportItemAppData.cbApp_AppPort)
            {
                //アプリケーション・ポート

                //CalcProtocolPortのコードを元に処理

                //アプリケーション + カテゴリ + リスク
                string key = logData.appName + "\t" + logData.appCategory + "\t" + logData.appRisk;
                if (0 < logData.portStr.Length)
                {
                    appPort.calcByLimit(key, logData.portStr, logData, optionData, addDirection);
                }
                else
                {
                    // アプリケーションでは、ポート情報がない場合が稀にある
                    // その場合は、"-" として記録する
                    appPort.calcByLimit(key, "-", logData, optionData, addDirection);
                }
            }
            
            // The port is the first key here and "name\trisk" the second, the reverse of appPort.
            // Records without a port are skipped entirely, for both count and bandwidth.
            if (ucReportItemAppData.cbApp_PortApp)
            {
                //ポート・アプリケーション
                #region <PreLoad>
                //尖ったところはPre集計を使用

                //Pre集計に入っているアプリケーションは使用しないようにする
                if (0 < logData.portStr.Length)
                {
                    string useKey = logData.portStr;
                    if (ucReportItemAppData.cbApp_PortAppCnt)
                    {
                        // Ports held by the pre-aggregate for this direction keep their own row
                        // with the application beneath them; any other port is folded into
                        // "%Fstaff_OTHER%" at both key levels.
                        if (prePortApp.countDict[addDirection].dict.ContainsKey(useKey))
                        {
                            //アプリケーション + リスク
                            //3段階
                            string key = logData.appName + "\t" + logData.appRisk;

                            cntPortApp.calcByLimit(logData.portStr, key, logData, optionData, addDirection);
                        }
                        else
                        {
                            cntPortApp.calcByLimit("%Fstaff_OTHER%", "%Fstaff_OTHER%", logData, optionData, addDirection);
                        }
                    }

                    if (ucReportItemAppData.cbApp_PortAppBnd)
                    {
                        // Bandwidth uses the pre-aggregate's bandDict, so the set of ports kept
                        // here can differ from the count table's set.
                        if (prePortApp.bandDict[addDirection].dict.ContainsKey(useKey))
                        {
                            //アプリケーション + リスク
                            //3段階
                            string key = logData.appName + "\t" + logData.appRisk;

                            bandPortApp.calcByLimit(logData.portStr, key, logData, optionData, addDirection);
                        }
                        else
                        {
                            bandPortApp.calcByLimit("%Fstaff_OTHER%", "%Fstaff_OTHER%", logData, optionData, addDirection);
                        }
                    }
                }
                #endregion
            }
            
            // No pre-aggregate filter applies. writeData reads this single table three times: for
            // the source count, and for the count and bandwidth extractions.
            if (ucReportItemAppData.cbApp_CateSrcNum
                || ucReportItemAppData.cbApp_CateSrc
                )
            {
                //アプリケーションカテゴリ・送信元IPアドレス
                catSrc.calcByLimit(logData.appCategory, logData.src, logData, optionData, addDirection);
            }
            // Source-first breakdown: the source address is the first key and "name\trisk" the
            // second. For each side, count or bandwidth, either of its two flags turns that side
            // on.
            if (ucReportItemAppData.cbApp_SrcAppNum
                || ucReportItemAppData.cbApp_SrcApp
                )
            {
                //送信元IPアドレス・アプリケーション

                #region <PreLoad>
                //Pre集計に入っているアプリケーションは使用しないようにする
                if (ucReportItemAppData.cbApp_SrcAppNumCnt
                    || ucReportItemAppData.cbApp_SrcAppCnt
                    )
                {
                    // The lookup key is the source address itself, so sources outside the
                    // pre-aggregate for this direction share the "%Fstaff_OTHER%" row.
                    if (preSrcApp.countDict[addDirection].dict.ContainsKey(logData.src))
                    {
                        //アプリケーション + リスク
                        //3段階
                        string key = logData.appName + "\t" + logData.appRisk;

                        cntSrcApp.calcByLimit(logData.src, key, logData, optionData, addDirection);
                    }
                    else
                    {
                        cntSrcApp.calcByLimit("%Fstaff_OTHER%", "%Fstaff_OTHER%", logData, optionData, addDirection);
                    }
                }

                if (ucReportItemAppData.cbApp_SrcAppNumBnd
                    || ucReportItemAppData.cbApp_SrcAppBnd
                    )
                {
                    // bandDict decides independently of countDict, as in the other filtered
                    // tables.
                    if (preSrcApp.bandDict[addDirection].dict.ContainsKey(logData.src))
                    {
                        //アプリケーション + リスク
                        //3段階
                        string key = logData.appName + "\t" + logData.appRisk;

                        bandSrcApp.calcByLimit(logData.src, key, logData, optionData, addDirection);
                    }
                    else
                    {
                        bandSrcApp.calcByLimit("%Fstaff_OTHER%", "%Fstaff_OTHER%", logData, optionData, addDirection);
                    }
                }
                #endregion
            }
        }

        /// <summary>
        /// 計算処理
        /// </summary>
        /// <param name="logData">ログデータ</param>
        /// <param name="optionData">オプションデータ</param>
        /// <param name="dirDict">汎用定型[方向]</param>
        /// <param name="ucReportItemAppData">カスタムレポートアプリケーション別画面のオプション情報</param>
        public void calc(LogBaseData logData
                            , OptionData optionData
                            , Dictionary<LogBaseData.DIRECTION, LogBaseData.DIRECTION> dirDict
                            , UCReportItemAppData ucReportItemAppData
                            )
        {
            //IN方向
            if (dirDict.ContainsKey(logData.direction)
                    && dirDict[logData.direction] != LogBaseData.DIRECTION.None
                    )
            {
                //dirDict[logData.direction]の指定されている方向で計上
                calcMain(logData, optionData, dirDict, ucReportItemAppData, dirDict[logData.direction]);
            }

            //Out方向
            if (ReportDataUtil.isFromDirection(logData.direction)
                    && dirDict.ContainsKey(logData.direction)
                    )
            {
                //dirDict[]ごとにあるOut方向のみ計上
                calcMain(logData, optionData, dirDict, ucReportItemAppData, logData.direction);
            }

            //選択方向計
            if (dirDict.ContainsKey(LogBaseData.DIRECTION.All))
            {
                // calc can run calcMain up to three times for one record. The first run uses the
                // direction dirDict maps it to, skipped when that is None. The second uses the
                // record's own direction, when isFromDirection accepts it and dirDict lists it.
                // The third uses All, when dirDict has that entry. Each run adds the record's
                // sessions and bandwidth again under its own direction key, so per-direction rows
                // stay separate from the total.
                calcMain(logData, optionData, dirDict, ucReportItemAppData, LogBaseData.DIRECTION.All);
            }
        }

        /// <summary>
        /// 結果の書き込み
        /// </summary>
        /// <param name="sw">テンポラリファイル</param>
        /// <param name="appg">アプリケーショングループ</param>
        /// <param name="optionData">オプションデータ</param>
        public void writeData(StreamWriter sw, LogBaseData.APPLICATION appg, OptionData optionData)
        {
            //格納されているデータは、セッション数、帯域だけ

            #region "one"
            //アプリケーション
            writeOneItemData(sw, app, ReportDataUtil.CNT_TYPE_APP.App, appg);

            //アプリケーションカテゴリ
            writeOneItemData(sw, cat, ReportDataUtil.CNT_TYPE_APP.Cat, appg);

            //ポート
            writeOneItemData(sw, pot, ReportDataUtil.CNT_TYPE_APP.Port, appg);
            #endregion

            #region "two"
            // One variable holds each extraction result in turn; each one is written before the
            // next extraction replaces it.
            ByDirection2ImplData dat = null;

            //アプリケーション・送信元IPアドレス // 送信元IPアドレス数
            writeTwoItemData2(sw, appg, appCatSrc, ReportDataUtil.SORT_TYPE.Common, ReportDataUtil.CNT_TYPE_APP.AppCatSrcNum);

            //アプリケーション・送信元IPアドレス
            dat = ExtractSubItem.getExtractData(cntAppSrc, ReportDataUtil.SORT_TYPE.Count);
            // Count and bandwidth tables each pass through ExtractSubItem.getExtractData with the
            // matching sort type before writing, and that sort type goes into each line's first
            // column so the two result sets can be told apart.
            writeTwoItemData(sw, appg, dat, ReportDataUtil.SORT_TYPE.Count, ReportDataUtil.CNT_TYPE_APP.AppCatSrc);
            dat = ExtractSubItem.getExtractData(bandAppSrc, ReportDataUtil.SORT_TYPE.Band);
            writeTwoItemData(sw, appg, dat, ReportDataUtil.SORT_TYPE.Band, ReportDataUtil.CNT_TYPE_APP.AppCatSrc);

            //アプリケーションカテゴリ・送信元IPアドレス // 送信元IPアドレス数
            writeTwoItemData2(sw, appg, catSrc, ReportDataUtil.SORT_TYPE.Common, ReportDataUtil.CNT_TYPE_APP.CatSrcNum);

            //アプリケーションカテゴリ・送信元IPアドレス
            dat = ExtractSubItem.getExtractData(catSrc, ReportDataUtil.SORT_TYPE.Count);
            // catSrc was fed once for both measures, so the count and bandwidth extractions here
            // start from that same table.
            writeTwoItemData(sw, appg, dat, ReportDataUtil.SORT_TYPE.Count, ReportDataUtil.CNT_TYPE_APP.CatSrc);
            dat = ExtractSubItem.getExtractData(catSrc, ReportDataUtil.SORT_TYPE.Band);
            writeTwoItemData(sw, appg, dat, ReportDataUtil.SORT_TYPE.Band, ReportDataUtil.CNT_TYPE_APP.CatSrc);

            //送信元IPアドレス・アプリケーション // 送信元IPアドレス数
            writeTwoItemData2(sw, appg, cntSrcApp, ReportDataUtil.SORT_TYPE.Count, ReportDataUtil.CNT_TYPE_APP.SrcAppNum);

            //送信元IPアドレス・アプリケーション
            dat = ExtractSubItem.getExtractData(cntSrcApp, ReportDataUtil.SORT_TYPE.Count);
            writeTwoItemData(sw, appg, dat, ReportDataUtil.SORT_TYPE.Count, ReportDataUtil.CNT_TYPE_APP.SrcApp);

            // The source count is written twice: from the count table under Count, and from the
            // bandwidth table under Band. After the pre-aggregate filter, the two tables can hold
            // different sets of sources.
            writeTwoItemData2(sw, appg, bandSrcApp, ReportDataUtil.SORT_TYPE.Band, ReportDataUtil.CNT_TYPE_APP.SrcAppNum);
            
            dat = ExtractSubItem.getExtractData(bandSrcApp, ReportDataUtil.SORT_TYPE.Band);
            writeTwoItemData(sw, appg, dat, ReportDataUtil.SORT_TYPE.Band, ReportDataUtil.CNT_TYPE_APP.SrcApp);

            //アプリケーション/ポート
            writeTwoItemData(sw, appg, appPort, ReportDataUtil.SORT_TYPE.Common, ReportDataUtil.CNT_TYPE_APP.AppPort);

            //ポート/アプリケーション
            dat = ExtractSubItem.getExtractData(cntPortApp, ReportDataUtil.SORT_TYPE.Count);
            // Port/application goes through extraction like the other filtered tables, whereas
            // appPort above is written whole under Common.
            writeTwoItemData(sw, appg, dat, ReportDataUtil.SORT_TYPE.Count, ReportDataUtil.CNT_TYPE_APP.PortApp);
            
            dat = ExtractSubItem.getExtractData(bandPortApp, ReportDataUtil.SORT_TYPE.Band);
            writeTwoItemData(sw, appg, dat, ReportDataUtil.SORT_TYPE.Band, ReportDataUtil.CNT_TYPE_APP.PortApp);
            #endregion
        }

        /// <summary>
        /// 1行分の文字列を生成する
        /// </summary>
        /// <param name="sortType">ソートタイプ</param>
        /// <param name="type">処理タイプ</param>
        /// <param name="appg">アプリケーショングループ</param>
        /// <param name="key">キー</param>
        /// <param name="risk">リスク</param>
        /// <param name="direction">方向</param>
        /// <param name="src">送信元アドレス</param>
        /// <param name="cntBand">セッション数、帯域データ</param>
        /// <returns>1行分の文字列</returns>
        private string getLine(
                                ReportDataUtil.SORT_TYPE sortType
                                , ReportDataUtil.CNT_TYPE_APP type
                                , LogBaseData.APPLICATION appg
            , string key
            , string risk
            , LogBaseData.DIRECTION direction
            , string src
            , CountBandData cntBand
            )
        {
            // Builds eight tab-separated fields: sort type and data type as integers, key, risk,
            // direction as an integer, source, session count and bandwidth. The callers here build
            // key with an embedded tab for the types they handle, so key fills two columns. For
            // App, key "A\t" and risk "4" give "…\tA\t\t4\t…", which leaves the second key column
            // empty.
            char c = '\t';

            var sb = new StringBuilder();

            sb.Append((int)sortType);      //ソートタイプ
            sb.Append(c);
            sb.Append((int)type);          //データタイプ
            sb.Append(c);
            sb.Append(key);
            sb.Append(c);
            sb.Append(risk);
            sb.Append(c);
            sb.Append((int)direction);
            sb.Append(c);
            sb.Append(src);
            sb.Append(c);
            sb.Append(cntBand.count);
            sb.Append(c);
            sb.Append(cntBand.band);

            return sb.ToString();
        }

        /// <summary>
        /// 1項目タイプのデータを書き込む
        /// </summary>
        /// <param name="sw">テンポラリファイル</param>
        /// <param name="data">1項目の計算結果データ</param>
        /// <param name="type">処理タイプ</param>
        /// <param name="appg">アプリケーショングループ</param>
        private void writeOneItemData(StreamWriter sw, ByDirectionImplData data, ReportDataUtil.CNT_TYPE_APP type, LogBaseData.APPLICATION appg)
        {
            // Walks direction, then key, writing one line per key with its count and bandwidth.
            // The source column stays empty because these tables have a single key, and every line
            // carries sort type Common.
            char c = '\t';

            foreach (var d1 in data.oneItemDict)
            {
                foreach (var d2 in d1.Value.dict)
                {
                    //キー毎の格納庫

                    string key1 = "";
                    string key2 = "";
                    string key3 = "";
                    string key = "";

                    switch (type)
                    {
                        // The stored key is "name\trisk". Risk moves to its own column, and key1
                        // gets a trailing tab so the name sits in the first key column and the
                        // second stays empty.
                        case ReportDataUtil.CNT_TYPE_APP.App:
                            //key : アプリケーション名 + "\t" + リスク
                            //ただし、切り出し時には、リスクは別に保存する

                            getAppNameRisk(d2.Key, out key, out key3);

                            key1 = key + c.ToString();
                            break;
                        // Category and port go in the second key column, after a leading tab, with
                        // an empty risk.
                        case ReportDataUtil.CNT_TYPE_APP.Cat:
                            key1 = c.ToString() + d2.Key;
                            break;
                        case ReportDataUtil.CNT_TYPE_APP.Port:
                            key1 = c.ToString() + d2.Key;
                            break;
                    }

                    //タイプ、キー、リスク、方向、送信元IPアドレス、セッション数、帯域合計
                    sw.WriteLine(getLine(ReportDataUtil.SORT_TYPE.Common, type, appg, key1, key3, d1.Key, key2, d2.Value));
                }
            }
        }

        /// <summary>
        /// 2つに分割して、それぞれ取り出す
        /// </summary>
        /// <param name="str">分割する文字列</param>
        /// <param name="item1">分割した文字列の一つ目</param>
        /// <param name="item2">分割した文字列の二つ目</param>
        private void getAppNameRisk(string str, out string item1, out string item2)
        {
            // Splits at the last tab only, so earlier tabs stay in item1: "A\tcat\t4" gives
            // "A\tcat" and "4". A string with no tab is returned whole with an empty item2, and a
            // trailing tab also gives an empty item2.
            int pos = -1;

            //後方検索
            pos = str.LastIndexOf('\t');
            //
            if (pos == -1)
            {
                //分割できなかった
                item1 = str;
                item2 = "";
                return;
            }

            //分割
            item1 = str.Substring(0, pos);
            // Step past the tab so it belongs to neither part.
            pos++;
            item2 = str.Substring(pos, str.Length - pos);
        }

        /// <summary>
        /// 2項目タイプのデータを書き込む
        /// </summary>
        /// <param name="sw">テンポラリファイル</param>
        /// <param name="data">2項目の計算結果データ</param>
        /// <param name="sortType">ソートタイプ</param>
        /// <param name="type">処理タイプ</param>
        /// <param name="appg">アプリケーショングループ</param>
        private void writeTwoItemData(StreamWriter sw, LogBaseData.APPLICATION appg, ByDirection2ImplData data, ReportDataUtil.SORT_TYPE sortType, ReportDataUtil.CNT_TYPE_APP type)
        {
            char c = '\t';

            // Three levels: direction, first key, second key. One line is written per second key,
            // with that pair's own count and bandwidth.
            foreach (var d1 in data.twoItemDict)
            {
                foreach (var d2 in d1.Value.incDict)
                {
                    foreach (var d3 in d2.Value.dict)
                    {
                        string key1 = "";
                        string key2 = "";
                        string key3 = "";
                        string key4 = "";

                        switch (type)
                        {
                            // The first key is "name\tcategory\trisk": risk is split off,
                            // "name\tcategory" fills both key columns, and the second key is the
                            // source address.
                            case ReportDataUtil.CNT_TYPE_APP.AppCatSrc:
                                getAppNameRisk(d2.Key, out key4, out key3);

                                key1 = key4;
                                key2 = FstaffUtil.convertIPv4ZeroFill(d3.Key);
                                break;
                            case ReportDataUtil.CNT_TYPE_APP.CatSrc:
                                key1 = c.ToString() + d2.Key;
                                key2 = FstaffUtil.convertIPv4ZeroFill(d3.Key);
                                break;
                            // In the source-first tables the nesting is reversed: the first key is
                            // the source and the second is "name\trisk", so the name comes from d3
                            // and the address from d2.
                            case ReportDataUtil.CNT_TYPE_APP.SrcApp:
                                getAppNameRisk(d3.Key, out key4, out key3);

                                key1 = key4 + c.ToString();
                                key2 = FstaffUtil.convertIPv4ZeroFill(d2.Key);
                                break;
                            // Same split as AppCatSrc, but the second key is the port string, or
                            // "-" when the record had none, and it goes into the source column.
                            case ReportDataUtil.CNT_TYPE_APP.AppPort:
                                getAppNameRisk(d2.Key, out key4, out key3);

                                key1 = key4;
                                key2 = FstaffUtil.convertIPv4ZeroFill(d3.Key);
                                break;
                            // Port-first table: the port from the first key goes to the source
                            // column, and the application and risk come from the second key.
                            case ReportDataUtil.CNT_TYPE_APP.PortApp:
                                getAppNameRisk(d3.Key, out key4, out key3);

                                key1 = key4 + c.ToString();
                                key2 = FstaffUtil.convertIPv4ZeroFill(d2.Key);
                                break;
                            case ReportDataUtil.CNT_TYPE_APP.CatApp:

                                break;
                        }

                        //タイプ、キー、リスク、方向、送信元IPアドレス、セッション数、帯域合計
                        sw.WriteLine(getLine(sortType, type, appg, key1, key3, d1.Key, key2, d3.Value));
                    }
                }
            }
        }

        /// <summary>
        /// 2項目タイプのデータを書き込む(数専用)
        /// </summary>
        /// <param name="sw">テンポラリファイル</param>
        /// <param name="data">2項目の計算結果データ</param>
        /// <param name="sortType">ソートタイプ</param>
        /// <param name="type">処理タイプ</param>
        /// <param name="appg">アプリケーショングループ</param>
        private void writeTwoItemData2(StreamWriter sw, LogBaseData.APPLICATION appg, ByDirection2ImplData data, ReportDataUtil.SORT_TYPE sortType, ReportDataUtil.CNT_TYPE_APP type)
        {
            // Collapses each first key into one line. That line holds how many distinct second
            // keys it has, with count and bandwidth summed across them. For example, an
            // application seen from two sources with 3 and 2 sessions and 100 and 50 bandwidth
            // gives 2, 5 and 150.
            char c = '\t';

            foreach (var d1 in data.twoItemDict)
            {
                foreach (var d2 in d1.Value.incDict)
                {
                    // Number of distinct second-level keys, e.g. distinct sources for one
                    // application in this direction.
                    int count = d2.Value.dict.Count;
                    // Starts from zero so the sums below cover only this first key's second-level
                    // entries.
                    var work = new CountBandData(0, 0);

                    foreach (var d3 in d2.Value.dict)
                    {
                        //足しこむ
                        work.count += d3.Value.count;
                        work.band += d3.Value.band;

                    }

                    //上記をsw.WriteLineで書き込み

                    //キー毎の格納庫
                    string key1 = "";
                    string key2 = "";
                    string key3 = "";
                    string key4 = "";

                    //どの処理か
                    switch (type)
                    {
                        // key4 keeps "name\tcategory" for the two key columns, and the
                        // distinct-source number goes in the source column.
                        case ReportDataUtil.CNT_TYPE_APP.AppCatSrcNum:
                            getAppNameRisk(d2.Key, out key4, out key3);

                            key1 = key4;
                            key2 = count.ToString();

                            break;
                        // A category key has no tab as built in calcMain, so key4 is the whole
                        // category and risk is empty; the leading tab puts it in the second key
                        // column.
                        case ReportDataUtil.CNT_TYPE_APP.CatSrcNum:
                            getAppNameRisk(d2.Key, out key4, out key3);

                            key1 = c.ToString() + key4;
                            key2 = count.ToString();
                            break;
                        // For source-first tables the number goes in the first key column, and the
                        // source taken from d2.Key goes in the source column.
                        case ReportDataUtil.CNT_TYPE_APP.SrcAppNum:
                            key1 = count.ToString() + c.ToString();
                            getAppNameRisk(d2.Key, out key4, out key3);
                            key2 = FstaffUtil.convertIPv4ZeroFill(key4);
                            break;
                    }

                    //タイプ、キー、リスク、方向、送信元IPアドレス、セッション数、帯域合計
                    sw.WriteLine(getLine(sortType, type, appg, key1, key3, d1.Key, key2, work));
                }
            }
        }
    }
}

/*
 * Accumulates line-graph series from single log records and writes them out as tab-separated rows.
 * The constructor fills three tables with an empty LineGraphImplData for every enum value: a
 * non-traffic and a traffic table keyed by OPE_GRAPH_TYPE, and a security table keyed by
 * SEC_GRAPH_TYPE. Each public calc overload takes one record and calls calcMainNor or calcMainSec
 * once per direction bucket. Those methods record a value only when its key already appears in the
 * matching PreLineGraphImplData inside preAnalyzeData, so pre-analysis must be finished before any
 * calc call. After all records are fed in, writeDataNor, writeDataTra and writeDataSec walk the
 * tables and emit one line per stored cell through writeDataImple and getLine.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;

namespace SytaZo.FIREWALLstaff.fstaff_util
{

    /**
* ラインチャート計算クラス
*/
    public class CalcImplLineGraph
    {
        // トラフィック以外の情報を保持するテーブル
        public Dictionary<NormalReportData.OPE_GRAPH_TYPE, LineGraphImplData> lineGraphNorDict;
        // セキュリティレポートの情報を保持するテーブル
        public Dictionary<SecurityReportData.SEC_GRAPH_TYPE, LineGraphImplData> lineGraphSecDict;

        // トラフィックレポートの情報を保持するテーブル
        public Dictionary<NormalReportData.OPE_GRAPH_TYPE, LineGraphImplData> lineGraphTraDict;

        // 事前解析結果
        public PreAnalyzeData preAnalyzeData;

        /**
         * コンストラクタ
         */
        public CalcImplLineGraph( PreAnalyzeData preAnalyzeData )
        {
            // Only the reference is stored. Every later calcMainNor and calcMainSec call reads its
            // key selections from this object, so it must already hold the pre-analysis result for
            // the same set of logs.
            this.preAnalyzeData = preAnalyzeData;

            // トラフィック以外の情報を保持するテーブルのインスタンス化
            this.lineGraphNorDict = new Dictionary<NormalReportData.OPE_GRAPH_TYPE, LineGraphImplData>();
            // An entry is created for every graph type up front, so calcMainNor can index
            // lineGraphNorDict[graphType] directly and never has to add entries while
            // accumulating.
            foreach( NormalReportData.OPE_GRAPH_TYPE graphType
                in Enum.GetValues(typeof(NormalReportData.OPE_GRAPH_TYPE)) )
            {
                // Enum.GetValues returns one element per named member. Two names sharing one value
                // would produce the same key twice, and this check keeps Add from throwing an
                // ArgumentException in that case.
                if( false == this.lineGraphNorDict.ContainsKey( graphType ) )
                {
                    this.lineGraphNorDict.Add( graphType, new LineGraphImplData() );
                }
            }

            // セキュリティレポートの情報を保持するテーブルのインスタンス化
            this.lineGraphSecDict = new Dictionary<SecurityReportData.SEC_GRAPH_TYPE, LineGraphImplData>();
            // Same pre-fill for the security table, which calcMainSec indexes directly after its
            // presence checks.
            foreach( SecurityReportData.SEC_GRAPH_TYPE graphType
                in Enum.GetValues( typeof( SecurityReportData.SEC_GRAPH_TYPE ) ) )
            {
                if( false == this.lineGraphSecDict.ContainsKey( graphType ) )
                {
                    this.lineGraphSecDict.Add( graphType, new LineGraphImplData() );
                }
            }

            // トラフィックレポートの情報を保持するテーブルのインスタンス化
            this.lineGraphTraDict = new Dictionary<NormalReportData.OPE_GRAPH_TYPE, LineGraphImplData>();
            // The traffic table uses the same OPE_GRAPH_TYPE keys as the non-traffic table.
            // calcMainNor chooses between them with logOption.isTraffic, so each call accumulates
            // into exactly one of the two.
            foreach( NormalReportData.OPE_GRAPH_TYPE graphType
                in Enum.GetValues( typeof( NormalReportData.OPE_GRAPH_TYPE ) ) )
            {
                if( false == this.lineGraphTraDict.ContainsKey( graphType ) )
                {
                    this.lineGraphTraDict.Add( graphType, new LineGraphImplData() );
                }
            }

        }

        /**
         * メイン計算処理(トラフィック以外)
         *
         * @param graphType
         * @param logData
         * @param logOption
         * @param optionData
         */
        public void calcMainNor(
            NormalReportData.OPE_GRAPH_TYPE graphType,
            LogBaseData logData,
            LogAnalyzeOption logOption,
            OptionData optionData,
            LogBaseData.DIRECTION addDirection )
        {

            // 存在チェック
            if( true == logOption.isTraffic )
            {
                // Both the target table and the pre-analysis table must contain the graph type. If
                // either lacks it, the record is ignored for this direction, and the dictionary
                // indexers below never run with a missing key.
                if( false == lineGraphTraDict.ContainsKey( graphType ) )
                {
                    return;
                }
                if( false == preAnalyzeData.preAnalyzeLineGraphData.lineGraphDictTraffic.ContainsKey( graphType ) )
                {
                    return;
                }

            }
            else
            {
                // Non-traffic path: the same two checks, made against lineGraphNorDict and the
                // normal pre-analysis table.
                if( false == lineGraphNorDict.ContainsKey( graphType ) )
                {
                    return;
                }
                if( false == preAnalyzeData.preAnalyzeLineGraphData.lineGraphDictNormal.ContainsKey( graphType ) )
                {
                    return;
                }
            }


            // preData holds the keys chosen during pre-analysis. They are split by key slot (key1
            // to key3), by measure (countDict for counts, bandDict for bytes) and by direction.
            // Only keys found there get a line-graph series.
            PreLineGraphImplData preData = null ;
            if( true == logOption.isTraffic )
            {
                preData = preAnalyzeData.preAnalyzeLineGraphData.lineGraphDictTraffic[graphType];
            }
            else
            {
                preData = preAnalyzeData.preAnalyzeLineGraphData.lineGraphDictNormal[graphType];
            }

            // The time key decides which point on the line the record lands on. It is computed
            // once from logOption and the record, and the same key goes to every calcByLimit call
            // below.
            String sTime_Key = ReportDataUtil.getTimeKey( logOption, logData );

            // The graph type decides which log fields fill key1, key2 and key3. Types not listed
            // here fall through to default and record nothing.
            switch( graphType )
            {
            // Connection-style graphs use the source as key1 and the destination as key2. Each is
            // recorded as a count series and as a byte series, but only where pre-analysis
            // selected it.
            case NormalReportData.OPE_GRAPH_TYPE.All:
            case NormalReportData.OPE_GRAPH_TYPE.Web:
            case NormalReportData.OPE_GRAPH_TYPE.Ftp:
            case NormalReportData.OPE_GRAPH_TYPE.Mail:
            case NormalReportData.OPE_GRAPH_TYPE.Telnet:
            case NormalReportData.OPE_GRAPH_TYPE.Con1:
            case NormalReportData.OPE_GRAPH_TYPE.Con2:
            case NormalReportData.OPE_GRAPH_TYPE.Con3:
            case NormalReportData.OPE_GRAPH_TYPE.Con4:
            case NormalReportData.OPE_GRAPH_TYPE.Con5:
            case NormalReportData.OPE_GRAPH_TYPE.Con6:
                // Count and band are checked separately because pre-analysis keeps separate
                // selections for them. For example, a source found in countDict but not in
                // bandDict for this direction gets one call on cntKey1 and none on bandKey1.
                if( preData.key1.countDict[addDirection].dict.ContainsKey( logData.src ) )
                {
                    // This isTraffic branch repeats in every block below. The same key and
                    // arguments go to lineGraphTraDict when the flag is set, and to
                    // lineGraphNorDict otherwise.
                    if( true == logOption.isTraffic )
                    {
                        lineGraphTraDict[graphType].cntKey1.calcByLimit( logData.src, sTime_Key, logData, optionData, addDirection );
                    }
                    else
                    {
                        lineGraphNorDict[graphType].cntKey1.calcByLimit( logData.src, sTime_Key, logData, optionData, addDirection );
                    }
                }
                // The byte series for the source is selected independently of the count series
                // above, so either, both or neither may be updated.
                if( preData.key1.bandDict[addDirection].dict.ContainsKey( logData.src ) )
                {
                    if( true == logOption.isTraffic )
                    {
                        lineGraphTraDict[graphType].bandKey1.calcByLimit( logData.src, sTime_Key, logData, optionData, addDirection );
                    }
                    else
                    {
                        lineGraphNorDict[graphType].bandKey1.calcByLimit( logData.src, sTime_Key, logData, optionData, addDirection );
                    }
                }
                // The destination is checked against key2's own selection, whether or not the
                // source matched key1.
                if( preData.key2.countDict[addDirection].dict.ContainsKey( logData.dst ) )
                {
                    if( true == logOption.isTraffic )
                    {
                        lineGraphTraDict[graphType].cntKey2.calcByLimit( logData.dst, sTime_Key, logData, optionData, addDirection );
                    }
                    else
                    {
                        lineGraphNorDict[graphType].cntKey2.calcByLimit( logData.dst, sTime_Key, logData, optionData, addDirection );
                    }
                }
                // Byte series for the destination, gated by key2's band selection for this
                // direction.
                if( preData.key2.bandDict[addDirection].dict.ContainsKey( logData.dst ) )
                {
                    if( true == logOption.isTraffic )
                    {
                        lineGraphTraDict[graphType].bandKey2.calcByLimit( logData.dst, sTime_Key, logData, optionData, addDirection );
                    }
                    else
                    {
                        lineGraphNorDict[graphType].bandKey2.calcByLimit( logData.dst, sTime_Key, logData, optionData, addDirection );
                    }
                }
                break;
            // Protocol graphs fill only key1, as a count and a byte series. The key2 and key3
            // series are not touched for this graph type.
            case NormalReportData.OPE_GRAPH_TYPE.Proto:
                if( preData.key1.countDict[addDirection].dict.ContainsKey( logData.protocol ) )
                {
                    if( true == logOption.isTraffic )
                    {
                        lineGraphTraDict[graphType].cntKey1.calcByLimit( logData.protocol, sTime_Key, logData, optionData, addDirection );
                    }
                    else
                    {
                        lineGraphNorDict[graphType].cntKey1.calcByLimit( logData.protocol, sTime_Key, logData, optionData, addDirection );
                    }
                }
                // The protocol byte series has its own selection, so a protocol counted above may
                // still be missing here.
                if( preData.key1.bandDict[addDirection].dict.ContainsKey( logData.protocol ) )
                {
                    if( true == logOption.isTraffic )
                    {
                        lineGraphTraDict[graphType].bandKey1.calcByLimit( logData.protocol, sTime_Key, logData, optionData, addDirection );
                    }
                    else
                    {
                        lineGraphNorDict[graphType].bandKey1.calcByLimit( logData.protocol, sTime_Key, logData, optionData, addDirection );
                    }
                }
                break;
            // Rule graphs record a count series for key1 only. bandKey1 and the key2 and key3
            // series are never filled here for this type.
            case NormalReportData.OPE_GRAPH_TYPE.Rule:
                if( preData.key1.countDict[addDirection].dict.ContainsKey( logData.rule ) )
                {
                    if( true == logOption.isTraffic )
                    {
                        lineGraphTraDict[graphType].cntKey1.calcByLimit( logData.rule, sTime_Key, logData, optionData, addDirection );
                    }
                    else
                    {
                        lineGraphNorDict[graphType].cntKey1.calcByLimit( logData.rule, sTime_Key, logData, optionData, addDirection );
                    }
                }
                break;
            // Application and application-risk graphs share one layout: key1 is the application
            // name, key2 the application category and key3 the port string, each with count and
            // byte series.
            case NormalReportData.OPE_GRAPH_TYPE.App:
            case NormalReportData.OPE_GRAPH_TYPE.App1:
            case NormalReportData.OPE_GRAPH_TYPE.App2:
            case NormalReportData.OPE_GRAPH_TYPE.App3:
            case NormalReportData.OPE_GRAPH_TYPE.App4:
            case NormalReportData.OPE_GRAPH_TYPE.App5:
            case NormalReportData.OPE_GRAPH_TYPE.App6:
            case NormalReportData.OPE_GRAPH_TYPE.App7:
            case NormalReportData.OPE_GRAPH_TYPE.App8:
            case NormalReportData.OPE_GRAPH_TYPE.AppRisk:
            case NormalReportData.OPE_GRAPH_TYPE.AppRisk1:
            case NormalReportData.OPE_GRAPH_TYPE.AppRisk2:
            case NormalReportData.OPE_GRAPH_TYPE.AppRisk3:
            case NormalReportData.OPE_GRAPH_TYPE.AppRisk4:
            case NormalReportData.OPE_GRAPH_TYPE.AppRisk5:
            case NormalReportData.OPE_GRAPH_TYPE.AppRisk6:
            case NormalReportData.OPE_GRAPH_TYPE.AppRisk7:
            case NormalReportData.OPE_GRAPH_TYPE.AppRisk8:
                if( preData.key1.countDict[addDirection].dict.ContainsKey( logData.appName ) )
                {
                    if( true == logOption.isTraffic )
                    {
                        lineGraphTraDict[graphType].cntKey1.calcByLimit( logData.appName, sTime_Key, logData, optionData, addDirection );
                    }
                    else
                    {
                        lineGraphNorDict[graphType].cntKey1.calcByLimit( logData.appName, sTime_Key, logData, optionData, addDirection );
                    }
                }
                // The application byte series is gated by its own band selection, separate from
                // the count check above.
                if( preData.key1.bandDict[addDirection].dict.ContainsKey( logData.appName ) )
                {
                    if( true == logOption.isTraffic )
                    {
                        lineGraphTraDict[graphType].bandKey1.calcByLimit( logData.appName, sTime_Key, logData, optionData, addDirection );
                    }
                    else
                    {
                        lineGraphNorDict[graphType].bandKey1.calcByLimit( logData.appName, sTime_Key, logData, optionData, addDirection );
                    }
                }
                // The category is checked against key2's selections, independently of the
                // application-name match.
                if( preData.key2.countDict[addDirection].dict.ContainsKey( logData.appCategory ) )
                {
                    if( true == logOption.isTraffic )
                    {
                        lineGraphTraDict[graphType].cntKey2.calcByLimit( logData.appCategory, sTime_Key, logData, optionData, addDirection );
                    }
                    else
                    {
                        lineGraphNorDict[graphType].cntKey2.calcByLimit( logData.appCategory, sTime_Key, logData, optionData, addDirection );
                    }
                }
                if( preData.key2.bandDict[addDirection].dict.ContainsKey( logData.appCategory ) )
                {
                    if( true == logOption.isTraffic )
                    {
                        lineGraphTraDict[graphType].bandKey2.calcByLimit( logData.appCategory, sTime_Key, logData, optionData, addDirection );
                    }
                    else
                    {
                        lineGraphNorDict[graphType].bandKey2.calcByLimit( logData.appCategory, sTime_Key, logData, optionData, addDirection );
                    }
                }
                // A record with an empty port string is skipped for key3 before the lookup, so no
                // series is ever keyed by an empty port.
                if( 0 < logData.portStr.Length && preData.key3.countDict[addDirection].dict.ContainsKey( logData.portStr ) )
                {
                    if( true == logOption.isTraffic )
                    {
                        lineGraphTraDict[graphType].cntKey3.calcByLimit( logData.portStr, sTime_Key, logData, optionData, addDirection );
                    }
                    else
                    {
                        lineGraphNorDict[graphType].cntKey3.calcByLimit( logData.portStr, sTime_Key, logData, optionData, addDirection );
                    }
                }
                // Same empty-port guard for the key3 byte series.
                if( 0 < logData.portStr.Length && preData.key3.bandDict[addDirection].dict.ContainsKey( logData.portStr ) )
                {
                    if( true == logOption.isTraffic )
                    {
                        lineGraphTraDict[graphType].bandKey3.calcByLimit( logData.portStr, sTime_Key, logData, optionData, addDirection );
                    }
                    else
                    {
                        lineGraphNorDict[graphType].bandKey3.calcByLimit( logData.portStr, sTime_Key, logData, optionData, addDirection );
                    }
                }
                break;
            // Any other graph type leaves every table unchanged.
            default:
                break;
            }

        }

        /**
         * メイン計算処理(トラフィック)
         *
         * @param graphType
         * @param logData
         * @param logOption
         * @param optionData
         */
        public void calc( NormalReportData.OPE_GRAPH_TYPE graphType, LogBaseData logData, LogAnalyzeOption logOption, OptionData optionData )
        {
            //----------------------------------------
            // 対象トラフィック判断ルール
            //----------------------------------------
            // 外部ネットワークの情報有
            bool isRuleExtTypeExist = ReportCreateUtil.isGraphTypeApp( graphType );

            //----------------------------------------
            // レポート用にIPアドレスの方向指定
            //----------------------------------------
            if( logData.direction != LogBaseData.DIRECTION.Other )
            {
                // A record is offered up to three times: under its own direction, under the
                // derived from-direction and under All. Direction Other is left out of this first
                // pass, so such a record can only reach the derived bucket and All.
                calcMainNor( graphType, logData, logOption, optionData, logData.direction );
            }

            // The derived direction comes from a helper chosen by graph type. Application graph
            // types (isRuleExtTypeExist, from ReportCreateUtil.isGraphTypeApp) use
            // getFromDirectionForApp; all others use getFromDirection.
            LogBaseData.DIRECTION from_derection;
            if( true == isRuleExtTypeExist )
            {
                from_derection = ReportDataUtil.getFromDirectionForApp( logData.direction );
            }
            else
            {
                from_derection = ReportDataUtil.getFromDirection( logData.direction );
            }
            // None means no derived bucket applies, and the second pass is skipped.
            if( from_derection != LogBaseData.DIRECTION.None )
            {
                calcMainNor( graphType, logData, logOption, optionData, from_derection );
            }
            // The All pass runs for every record, subject to calcMainNor's own checks. For
            // example, a record with its own direction X whose derived direction is None is
            // offered twice, under X and under All.
            calcMainNor( graphType, logData, logOption, optionData, LogBaseData.DIRECTION.All );

        }

        /**
         * メイン計算処理(セキュリティ)
         *
         * @param graphType
         * @param logData
         * @param logOption
         * @param optionData
         */
        public void calcMainSec(
            SecurityReportData.SEC_GRAPH_TYPE graphType,
            LogBaseData logData,
            LogAnalyzeOption logOption,
            OptionData optionData,
            LogBaseData.DIRECTION addDirection )
        {
            // The same two presence checks as in calcMainNor, made against the security table and
            // the security pre-analysis table.
            if( false == lineGraphSecDict.ContainsKey( graphType ) )
            {
                return;
            }
            if( false == preAnalyzeData.preAnalyzeLineGraphData.lineGraphDictSecurity.ContainsKey( graphType ) )
            {
                return;
            }

            // The security path has no traffic variant and only counts. It updates cntKey1 to
            // cntKey3 and never touches the band series.
            PreLineGraphImplData preData = preAnalyzeData.preAnalyzeLineGraphData.lineGraphDictSecurity[graphType];

            // One time key per call, shared by every calcByLimit below, as in calcMainNor.
            String sTime_Key = ReportDataUtil.getTimeKey( logOption, logData );

            switch( graphType )
            {
            case SecurityReportData.SEC_GRAPH_TYPE.Attack:
            case SecurityReportData.SEC_GRAPH_TYPE.AttackIds:
            case SecurityReportData.SEC_GRAPH_TYPE.AttackIps:
            case SecurityReportData.SEC_GRAPH_TYPE.AttackScr:
            case SecurityReportData.SEC_GRAPH_TYPE.AttackDep:

                // For NetScreen deep-inspection records, a severity gate applies before counting.
                // Every other attack record is counted with no severity check.
                if( logOption.firewallData.fwType == FstaffCommon.FW_TYPE.NetScreen &&
                     logData.netScreenAttackType == LogBaseData.NETSCREEN_ATTACK_TYPE.DeepInspection )
                {
                    // 警報レベルを確認
                    bool isGreaterThanEqual = FstaffUtil.severityGreaterThanEqual( logData.severityNum, logOption.firewallData.ucReportItemSecurityData.cmbAtkSev );
                    // FstaffUtil.severityGreaterThanEqual compares the record's severityNum with
                    // the configured cmbAtkSev. When it returns false, the record is dropped from
                    // all three key slots of this graph in this direction.
                    if( isGreaterThanEqual == true )
                    {
                        // Attack graphs use the source as key1, the destination as key2 and the
                        // attack field as key3. Each slot is gated by its own count selection.
                        if( preData.key1.countDict[addDirection].dict.ContainsKey( logData.src ) )
                        {
                            lineGraphSecDict[graphType].cntKey1.calcByLimit( logData.src, sTime_Key, logData, optionData, addDirection );
                        }
                        if( preData.key2.countDict[addDirection].dict.ContainsKey( logData.dst ) )
                        {
                            lineGraphSecDict[graphType].cntKey2.calcByLimit( logData.dst, sTime_Key, logData, optionData, addDirection );
                        }
                        if( preData.key3.countDict[addDirection].dict.ContainsKey( logData.attack ) )
                        {
                            lineGraphSecDict[graphType].cntKey3.calcByLimit( logData.attack, sTime_Key, logData, optionData, addDirection );
                        }
                    }
                }
                else
                {
                    // The same three lookups as the gated branch, without the severity check.
                    if( preData.key1.countDict[addDirection].dict.ContainsKey( logData.src ) )
                    {
                        lineGraphSecDict[graphType].cntKey1.calcByLimit( logData.src, sTime_Key, logData, optionData, addDirection );
                    }
                    if( preData.key2.countDict[addDirection].dict.ContainsKey( logData.dst ) )
                    {
                        lineGraphSecDict[graphType].cntKey2.calcByLimit( logData.dst, sTime_Key, logData, optionData, addDirection );
                    }
                    if( preData.key3.countDict[addDirection].dict.ContainsKey( logData.attack ) )
                    {
                        lineGraphSecDict[graphType].cntKey3.calcByLimit( logData.attack, sTime_Key, logData, optionData, addDirection );
                    }
                }
                break;
            // Virus graphs keep source and destination in slots 1 and 2 but use the virus field as
            // key3.
            case SecurityReportData.SEC_GRAPH_TYPE.Virus:
            case SecurityReportData.SEC_GRAPH_TYPE.VirusIds:
            case SecurityReportData.SEC_GRAPH_TYPE.VirusIps:
                if( preData.key1.countDict[addDirection].dict.ContainsKey( logData.src ) )
                {
                    lineGraphSecDict[graphType].cntKey1.calcByLimit( logData.src, sTime_Key, logData, optionData, addDirection );
                }
                if( preData.key2.countDict[addDirection].dict.ContainsKey( logData.dst ) )
                {
                    lineGraphSecDict[graphType].cntKey2.calcByLimit( logData.dst, sTime_Key, logData, optionData, addDirection );
                }
                if( preData.key3.countDict[addDirection].dict.ContainsKey( logData.virus ) )
                {
                    lineGraphSecDict[graphType].cntKey3.calcByLimit( logData.virus, sTime_Key, logData, optionData, addDirection );
                }
                break;
            // Spam graphs fill only key1 (spamFrom) and key2 (spamMail); key3 stays untouched.
            case SecurityReportData.SEC_GRAPH_TYPE.Spam:
                if( preData.key1.countDict[addDirection].dict.ContainsKey( logData.spamFrom ) )
                {
                    lineGraphSecDict[graphType].cntKey1.calcByLimit( logData.spamFrom, sTime_Key, logData, optionData, addDirection );
                }
                if( preData.key2.countDict[addDirection].dict.ContainsKey( logData.spamMail ) )
                {
                    lineGraphSecDict[graphType].cntKey2.calcByLimit( logData.spamMail, sTime_Key, logData, optionData, addDirection );
                }
                break;
            // Both web-filtering graph types use webFrom, webDomain and webCategory for slots 1 to
            // 3.
            case SecurityReportData.SEC_GRAPH_TYPE.Webfiltering:
            case SecurityReportData.SEC_GRAPH_TYPE.WebfilteringPass:
                if( preData.key1.countDict[addDirection].dict.ContainsKey( logData.webFrom ) )
                {
                    lineGraphSecDict[graphType].cntKey1.calcByLimit( logData.webFrom, sTime_Key, logData, optionData, addDirection );
                }
                if( preData.key2.countDict[addDirection].dict.ContainsKey( logData.webDomain ) )
                {
                    lineGraphSecDict[graphType].cntKey2.calcByLimit( logData.webDomain, sTime_Key, logData, optionData, addDirection );
                }
                if( preData.key3.countDict[addDirection].dict.ContainsKey( logData.webCategory ) )
                {
                    lineGraphSecDict[graphType].cntKey3.calcByLimit( logData.webCategory, sTime_Key, logData, optionData, addDirection );
                }
                break;
            // Denied-protocol graphs use key1 only.
            case SecurityReportData.SEC_GRAPH_TYPE.DenyProto:
                if( preData.key1.countDict[addDirection].dict.ContainsKey( logData.protocol ) )
                {
                    lineGraphSecDict[graphType].cntKey1.calcByLimit( logData.protocol, sTime_Key, logData, optionData, addDirection );
                }
                break;
            // Denied-connection graphs use source and destination, with no third key.
            case SecurityReportData.SEC_GRAPH_TYPE.DenyCon:
            case SecurityReportData.SEC_GRAPH_TYPE.DenyCon1:
            case SecurityReportData.SEC_GRAPH_TYPE.DenyCon2:
            case SecurityReportData.SEC_GRAPH_TYPE.DenyCon3:
            case SecurityReportData.SEC_GRAPH_TYPE.DenyCon4:
            case SecurityReportData.SEC_GRAPH_TYPE.DenyCon5:
            case SecurityReportData.SEC_GRAPH_TYPE.DenyCon6:
                if( preData.key1.countDict[addDirection].dict.ContainsKey( logData.src ) )
                {
                    lineGraphSecDict[graphType].cntKey1.calcByLimit( logData.src, sTime_Key, logData, optionData, addDirection );
                }
                if( preData.key2.countDict[addDirection].dict.ContainsKey( logData.dst ) )
                {
                    lineGraphSecDict[graphType].cntKey2.calcByLimit( logData.dst, sTime_Key, logData, optionData, addDirection );
                }
                break;
            // Same key layout as the application graphs in calcMainNor, but counts only. An empty
            // port string again skips key3.
            case SecurityReportData.SEC_GRAPH_TYPE.App:
            case SecurityReportData.SEC_GRAPH_TYPE.App1:
            case SecurityReportData.SEC_GRAPH_TYPE.App2:
            case SecurityReportData.SEC_GRAPH_TYPE.App3:
            case SecurityReportData.SEC_GRAPH_TYPE.App4:
            case SecurityReportData.SEC_GRAPH_TYPE.App5:
            case SecurityReportData.SEC_GRAPH_TYPE.App6:
            case SecurityReportData.SEC_GRAPH_TYPE.App7:
            case SecurityReportData.SEC_GRAPH_TYPE.App8:
            case SecurityReportData.SEC_GRAPH_TYPE.AppRisk:
            case SecurityReportData.SEC_GRAPH_TYPE.AppRisk1:
            case SecurityReportData.SEC_GRAPH_TYPE.AppRisk2:
            case SecurityReportData.SEC_GRAPH_TYPE.AppRisk3:
            case SecurityReportData.SEC_GRAPH_TYPE.AppRisk4:
            case SecurityReportData.SEC_GRAPH_TYPE.AppRisk5:
            case SecurityReportData.SEC_GRAPH_TYPE.AppRisk6:
            case SecurityReportData.SEC_GRAPH_TYPE.AppRisk7:
            case SecurityReportData.SEC_GRAPH_TYPE.AppRisk8:
                if( preData.key1.countDict[addDirection].dict.ContainsKey( logData.appName ) )
                {
                    lineGraphSecDict[graphType].cntKey1.calcByLimit( logData.appName, sTime_Key, logData, optionData, addDirection );
                }
                if( preData.key2.countDict[addDirection].dict.ContainsKey( logData.appCategory ) )
                {
                    lineGraphSecDict[graphType].cntKey2.calcByLimit( logData.appCategory, sTime_Key, logData, optionData, addDirection );
                }
                if( 0 < logData.portStr.Length && preData.key3.countDict[addDirection].dict.ContainsKey( logData.portStr ) )
                {
                    lineGraphSecDict[graphType].cntKey3.calcByLimit( logData.portStr, sTime_Key, logData, optionData, addDirection );
                }
                break;
            // DLP file graphs add the dlpWord field as key3 after source and destination.
            case SecurityReportData.SEC_GRAPH_TYPE.DlpFileIds:
            case SecurityReportData.SEC_GRAPH_TYPE.DlpFileIps:
                if( preData.key1.countDict[addDirection].dict.ContainsKey( logData.src ) )
                {
                    lineGraphSecDict[graphType].cntKey1.calcByLimit( logData.src, sTime_Key, logData, optionData, addDirection );
                }
                if( preData.key2.countDict[addDirection].dict.ContainsKey( logData.dst ) )
                {
                    lineGraphSecDict[graphType].cntKey2.calcByLimit( logData.dst, sTime_Key, logData, optionData, addDirection );
                }
                if( preData.key3.countDict[addDirection].dict.ContainsKey( logData.dlpWord ) )
                {
                    lineGraphSecDict[graphType].cntKey3.calcByLimit( logData.dlpWord, sTime_Key, logData, optionData, addDirection );
                }
                break;
            // DLP data graphs keep only source and destination.
            case SecurityReportData.SEC_GRAPH_TYPE.DlpDataIds:
            case SecurityReportData.SEC_GRAPH_TYPE.DlpDataIps:
                if( preData.key1.countDict[addDirection].dict.ContainsKey( logData.src ) )
                {
                    lineGraphSecDict[graphType].cntKey1.calcByLimit( logData.src, sTime_Key, logData, optionData, addDirection );
                }
                if( preData.key2.countDict[addDirection].dict.ContainsKey( logData.dst ) )
                {
                    lineGraphSecDict[graphType].cntKey2.calcByLimit( logData.dst, sTime_Key, logData, optionData, addDirection );
                }
                break;
            // Content filtering reuses the spamFrom and spamMail fields for its two keys, the same
            // fields the Spam graph uses.
            case SecurityReportData.SEC_GRAPH_TYPE.ContentFiltering:
                if( preData.key1.countDict[addDirection].dict.ContainsKey( logData.spamFrom ) )
                {
                    lineGraphSecDict[graphType].cntKey1.calcByLimit( logData.spamFrom, sTime_Key, logData, optionData, addDirection );
                }
                if( preData.key2.countDict[addDirection].dict.ContainsKey( logData.spamMail ) )
                {
                    lineGraphSecDict[graphType].cntKey2.calcByLimit( logData.spamMail, sTime_Key, logData, optionData, addDirection );
                }
                break;
            // Rule graphs record a count series for key1 only.
            case SecurityReportData.SEC_GRAPH_TYPE.Rule:
                if( preData.key1.countDict[addDirection].dict.ContainsKey( logData.rule ) )
                {
                    lineGraphSecDict[graphType].cntKey1.calcByLimit( logData.rule, sTime_Key, logData, optionData, addDirection );
                }
                break;

            default:
                break;
            }
        }

        /**
         * メイン計算処理(セキュリティ)
         *
         * @param graphType
         * @param logData
         * @param logOption
         * @param optionData
         */
        public void calc( SecurityReportData.SEC_GRAPH_TYPE graphType, LogBaseData logData, LogAnalyzeOption logOption, OptionData optionData )
        {
            //----------------------------------------
            // レポート用にIPアドレスの方向指定
            //----------------------------------------
            if( logData.direction != LogBaseData.DIRECTION.Other )
            {
                // Uses the same three-pass direction scheme as the OPE_GRAPH_TYPE overload, except
                // that the derived direction always comes from getFromDirection. There is no
                // application-specific variant, even for the security App graph types.
                calcMainSec( graphType, logData, logOption, optionData, logData.direction );
            }

            LogBaseData.DIRECTION from_derection = ReportDataUtil.getFromDirection( logData.direction );
            if( from_derection != LogBaseData.DIRECTION.None )
            {
                calcMainSec( graphType, logData, logOption, optionData, from_derection );
            }
            // The All pass runs for every record, so each selected key is offered under All in
            // addition to any directional bucket.
            calcMainSec( graphType, logData, logOption, optionData, LogBaseData.DIRECTION.All );

        }

        /**
         * 分析結果テーブルファイルを作成する
         *
         * @param sw
         * @return
         */
        public void writeDataNor( StreamWriter sw )
        {
            // Writes every graph type in the table, including types that were never fed data. The
            // row order follows Dictionary enumeration, which is not a guaranteed order.
            foreach( var pair in lineGraphNorDict )
            {
                writeDataNor( sw, pair.Key, pair.Value );
            }
        }

        /**
         * 分析結果テーブルファイルを作成する
         *
         * @param sw
         * @return
         */
        public void writeDataSec( StreamWriter sw )
        {
            // The security writer emits only the three count series for each graph type.
            foreach( var pair in lineGraphSecDict )
            {
                writeDataSec( sw, pair.Key, pair.Value );
            }
        }

        /**
         * 分析結果テーブルファイルを作成する
         *
         * @param sw
         * @return
         */
        public void writeDataTra( StreamWriter sw )
        {
            // The traffic writer emits the same six series per graph type as the non-traffic
            // writer.
            foreach( var pair in lineGraphTraDict )
            {
                writeDataTra( sw, pair.Key, pair.Value );
            }
        }

        /**
         * 内部キーと件数を出力するための文字列を作成する
         */
        private string getLine( ReportDataUtil.SORT_TYPE sortType, ReportDataUtil.CNT_TYPE_LINE_GRAPH lineType,
            LogBaseData.DIRECTION direction,
            string key1, string key2,
            CountBandData cntBand )
        {
            // Builds the part of a row that follows the graph type: line type, sort type,
            // direction, two keys, count and band, separated by tabs. Line type is written before
            // sort type, although the parameters list sort type first.
            char tab = '\t';
            StringBuilder sb = new StringBuilder();
            // The enums are written as integers, so any reader must map them back with the same
            // enum definitions. Renumbering an enum changes the file contents.
            sb.Append( (int)lineType );
            sb.Append( tab );
            sb.Append( (int)sortType );
            sb.Append( tab );
            sb.Append( (int)direction );
            sb.Append( tab );
            sb.Append( key1 );
            sb.Append( tab );
            sb.Append( key2 );
            sb.Append( tab );
            // Count and band are both written whichever series the row comes from. With count 12
            // and band 3400, the row ends with key2, a tab, 12, a tab and 3400.
            sb.Append( cntBand.count );
            sb.Append( tab );
            sb.Append( cntBand.band );

            return sb.ToString();

        }

        /**
         * 分析結果テーブルファイルを作成する
         *
         * @param sw
         * @return
         */
        private void writeDataNor( StreamWriter sw,
            NormalReportData.OPE_GRAPH_TYPE graphType,
            LineGraphImplData lineGraphImplData )
        {

            //----------------------------------------
            // データ部の出力
            //----------------------------------------
            // 集計キー１-件数
            this.writeDataImple( sw, (int)graphType, lineGraphImplData.cntKey1, ReportDataUtil.SORT_TYPE.Count,
                ReportDataUtil.CNT_TYPE_LINE_GRAPH.Key1 );

            // 集計キー１-バイト数
            this.writeDataImple( sw, (int)graphType, lineGraphImplData.bandKey1, ReportDataUtil.SORT_TYPE.Band,
                ReportDataUtil.CNT_TYPE_LINE_GRAPH.Key1 );

            // 集計キー2-件数
            this.writeDataImple( sw, (int)graphType, lineGraphImplData.cntKey2, ReportDataUtil.SORT_TYPE.Count,
                ReportDataUtil.CNT_TYPE_LINE_GRAPH.Key2 );

            // 集計キー2-バイト数
            this.writeDataImple( sw, (int)graphType, lineGraphImplData.bandKey2, ReportDataUtil.SORT_TYPE.Band,
                ReportDataUtil.CNT_TYPE_LINE_GRAPH.Key2 );

            // 集計キー3-件数
            this.writeDataImple( sw, (int)graphType, lineGraphImplData.cntKey3, ReportDataUtil.SORT_TYPE.Count,
                ReportDataUtil.CNT_TYPE_LINE_GRAPH.Key3 );

            // 集計キー3-バイト数
            this.writeDataImple( sw, (int)graphType, lineGraphImplData.bandKey3, ReportDataUtil.SORT_TYPE.Band,
                ReportDataUtil.CNT_TYPE_LINE_GRAPH.Key3 );

        }

        /**
         * 分析結果テーブルファイルを作成する
         *
         * @param sw
         * @return
         */
        private void writeDataSec( StreamWriter sw,
            SecurityReportData.SEC_GRAPH_TYPE graphType,
            LineGraphImplData lineGraphImplData )
        {

            //----------------------------------------
            // データ部の出力
            //----------------------------------------
            // 集計キー１-件数
            this.writeDataImple( sw, (int)graphType, lineGraphImplData.cntKey1, ReportDataUtil.SORT_TYPE.Count,
                ReportDataUtil.CNT_TYPE_LINE_GRAPH.Key1 );

            // 集計キー2-件数
            this.writeDataImple( sw, (int)graphType, lineGraphImplData.cntKey2, ReportDataUtil.SORT_TYPE.Count,
                ReportDataUtil.CNT_TYPE_LINE_GRAPH.Key2 );

            // 集計キー3-件数
            this.writeDataImple( sw, (int)graphType, lineGraphImplData.cntKey3, ReportDataUtil.SORT_TYPE.Count,
                ReportDataUtil.CNT_TYPE_LINE_GRAPH.Key3 );

        }

        /**
         * 分析結果テーブルファイルを作成する
         *
         * @param sw
         * @return
         */
        private void writeDataTra( StreamWriter sw,
            NormalReportData.OPE_GRAPH_TYPE graphType,
            LineGraphImplData lineGraphImplData )
        {

            //----------------------------------------
            // データ部の出力
            //----------------------------------------
            // 集計キー１-件数
            this.writeDataImple( sw, (int)graphType, lineGraphImplData.cntKey1, ReportDataUtil.SORT_TYPE.Count,
                ReportDataUtil.CNT_TYPE_LINE_GRAPH.Key1 );

            // 集計キー１-バイト数
            this.writeDataImple( sw, (int)graphType, lineGraphImplData.bandKey1, ReportDataUtil.SORT_TYPE.Band,
                ReportDataUtil.CNT_TYPE_LINE_GRAPH.Key1 );

            // 集計キー2-件数
            this.writeDataImple( sw, (int)graphType, lineGraphImplData.cntKey2, ReportDataUtil.SORT_TYPE.Count,
                ReportDataUtil.CNT_TYPE_LINE_GRAPH.Key2 );

            // 集計キー2-バイト数
            this.writeDataImple( sw, (int)graphType, lineGraphImplData.bandKey2, ReportDataUtil.SORT_TYPE.Band,
                ReportDataUtil.CNT_TYPE_LINE_GRAPH.Key2 );

            // 集計キー3-件数
            this.writeDataImple( sw, (int)graphType, lineGraphImplData.cntKey3, ReportDataUtil.SORT_TYPE.Count,
                ReportDataUtil.CNT_TYPE_LINE_GRAPH.Key3 );

            // 集計キー3-バイト数
            this.writeDataImple( sw, (int)graphType, lineGraphImplData.bandKey3, ReportDataUtil.SORT_TYPE.Band,
                ReportDataUtil.CNT_TYPE_LINE_GRAPH.Key3 );

        }

        /**
         * 分析結果テーブルファイルを作成する
         *
         * @param sw
         * @return
         */
        private void writeDataImple( StreamWriter sw, int iGraphType,
            ByDirection2ImplData data,
            ReportDataUtil.SORT_TYPE sortType,
            ReportDataUtil.CNT_TYPE_LINE_GRAPH lineGraphType )
        {

            // Walks three levels. The outer key is a LogBaseData.DIRECTION, since it is passed as
            // getLine's direction. The second key becomes the row's key1, and the innermost key
            // becomes key2, with its CountBandData supplying count and band.
            char tab = '\t';

            // キー1
            foreach( var pair1 in data.twoItemDict )
            {
                // キー2
                foreach( var pair2 in pair1.Value.incDict )
                {
                    // 中身
                    foreach( var pair3 in pair2.Value.dict )
                    {
                        // A fresh builder is used for each row, which begins with the graph type
                        // as an integer. The full line is graph type, line type, sort type,
                        // direction, key1, key2, count and band.
                        StringBuilder sb = new StringBuilder();
                        // グラフ種別指定
                        sb.Append( iGraphType );
                        sb.Append( tab );

                        // FstaffUtil.convertIPv4ZeroFill is applied to every second-level key
                        // whatever the graph type, including protocol, rule, application and mail
                        // keys. What those keys look like in the output depends on that helper.
                        sb.Append( getLine( sortType, lineGraphType, pair1.Key,
                            FstaffUtil.convertIPv4ZeroFill( pair2.Key ), pair3.Key, pair3.Value ) );

                        // 書き込み
                        sw.WriteLine( sb.ToString() );
                    }

                }
            }

        }

    }

}

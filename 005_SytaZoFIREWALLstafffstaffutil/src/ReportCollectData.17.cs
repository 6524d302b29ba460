using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Net.NetworkInformation;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    public partial class ReportCollectData
    {
        /// <summary>
        /// FromExt is processed on its own rows. ToExt and Ext both read every row whose direction
        /// is not FromExt, so they get the same totals and lists.
        /// </summary>
        public static LogBaseData.DIRECTION[] logBaseDataDirectionThreeForCmt
         = new LogBaseData.DIRECTION[]
        {
            LogBaseData.DIRECTION.FromExt,
            LogBaseData.DIRECTION.ToExt,
            LogBaseData.DIRECTION.Ext
        };

        /// <summary>
        /// Builds one attack result per direction and stores it in ard.attackDict under the
        /// direction name. Rankings use at most top entries, and the over flags record whether more
        /// existed.
        /// </summary>
        public void anaRepAttackDaily
        (
            List<SecurityAtkVirReportCD> dataAtkVir,
            AnalysisResultData ard,
            FstaffCommon.FW_TYPE fwType,
            int top,
            LogAnalyzeOption logOption
        )
        {
            UInt64 connectCnt = 0;
            uint srcCont = 0;
            uint dstCont = 0;
            uint atkVirCone = 0;
            // These are declared outside the loop, so a list set in one pass is still set in later
            // passes. The source list stays null until the first pass that is not FromExt.
            IEnumerable<string> resultSrcLst = null;
            IEnumerable<string> resultDstLst = null;
            IEnumerable<string> resultAtkVirLst = null;
            foreach (LogBaseData.DIRECTION direc in logBaseDataDirectionThreeForCmt)
            {
                UInt32 cntType = 0;
                if (direc == LogBaseData.DIRECTION.FromExt)
                {
                    cntType = 2;

                    // FromExt totals only Sard rows. Virus rows are ranked separately by
                    // attackKey.
                    connectCnt = (ulong)dataAtkVir.Where(p => p.direc
                        == LogBaseData.DIRECTION.FromExt
                            && p.attackType == LogBaseData.RANK_ATTACK_TYPE.Sard).Sum(p => p.cnt);

                    // This counts every distinct virus key. The ordering does not change the
                    // count. It is compared with the cut list to set atkVirOver.
                    atkVirCone =  (UInt32)(dataAtkVir.Where(p => p.direc
                        == LogBaseData.DIRECTION.FromExt
                            && p.attackType == LogBaseData.RANK_ATTACK_TYPE.Virus)
                            .GroupBy(p => p.attackKey)
                            .OrderByDescending(p => p.Sum(q=>q.cnt))
                            .ThenBy(p => p.First().timeStamp)
                            .ThenBy(p => p.Key)
                            .Select(p => p.Key).Count());

                    dstCont = (UInt32)(dataAtkVir.Where(p => p.direc
                        == LogBaseData.DIRECTION.FromExt
                            && p.attackType == LogBaseData.RANK_ATTACK_TYPE.Sard)
                            .GroupBy(p => p.dstList)
                            .OrderByDescending(p => p.Sum(q => q.cnt))
                            .ThenBy(p => p.First().timeStamp)
                            .ThenBy(p => p.Key)
                            .Select(p => p.Key).Count());


                    // The ranking is by descending summed cnt, then by the timeStamp of the
                    // group's first row, then by key, so ties always come out in the same order.
                    // Take(top) makes the query lazy, so it is evaluated again at each Count() and
                    // foreach below.
                    resultDstLst = (dataAtkVir.Where(p => p.direc
                        == LogBaseData.DIRECTION.FromExt
                            && p.attackType == LogBaseData.RANK_ATTACK_TYPE.Sard)
                                .GroupBy(p => p.dstList)
                                .OrderByDescending(p => p.Sum(q => q.cnt))
                                .ThenBy(p => p.First().timeStamp)
                                .ThenBy(p => p.Key)
                                .Select(p => p.Key)).Take(top);

                    resultAtkVirLst = (dataAtkVir.Where(p => p.direc
                        == LogBaseData.DIRECTION.FromExt
                            && p.attackType == LogBaseData.RANK_ATTACK_TYPE.Virus)
                                .GroupBy(p => p.attackKey)
                                .OrderByDescending(p => p.Sum(q => q.cnt))
                                .ThenBy(p => p.First().timeStamp)
                                .ThenBy(p => p.Key)
                                .Select(p => p.Key)).Take(top);
                }
                else
                {
                    cntType = 0;

                    connectCnt = (ulong)dataAtkVir.Where(p => p.direc
                        != LogBaseData.DIRECTION.FromExt
                            && p.attackType == LogBaseData.RANK_ATTACK_TYPE.Sard).Sum(p => p.cnt);

                    atkVirCone = (UInt32)(dataAtkVir.Where(p => p.direc
                        != LogBaseData.DIRECTION.FromExt
                            && p.attackType == LogBaseData.RANK_ATTACK_TYPE.Virus)
                            .GroupBy(p => p.attackKey)
                            .OrderByDescending(p => p.Sum(q => q.cnt))
                            .ThenBy(p => p.First().timeStamp)
                            .ThenBy(p => p.Key)
                            .Select(p => p.Key).Count());

                    srcCont = (UInt32)(dataAtkVir.Where(p => p.direc
                        != LogBaseData.DIRECTION.FromExt
                            && p.attackType == LogBaseData.RANK_ATTACK_TYPE.Sard)
                            .GroupBy(p => p.srcList)
                            .OrderByDescending(p => p.Sum(q => q.cnt))
                            .ThenBy(p => p.First().timeStamp)
                            .ThenBy(p => p.Key)
                            .Select(p => p.Key).Count());

                    resultSrcLst = (dataAtkVir.Where(p => p.direc
                        != LogBaseData.DIRECTION.FromExt
                            && p.attackType == LogBaseData.RANK_ATTACK_TYPE.Sard)
                                .GroupBy(p => p.srcList)
                                .OrderByDescending(p => p.Sum(q => q.cnt))
                                .ThenBy(p => p.First().timeStamp)
                                .ThenBy(p => p.Key)
                                .Select(p => p.Key)).Take(top);

                    resultAtkVirLst = (dataAtkVir.Where(p => p.direc
                        != LogBaseData.DIRECTION.FromExt
                            && p.attackType == LogBaseData.RANK_ATTACK_TYPE.Virus)
                                .GroupBy(p => p.attackKey)
                                .OrderByDescending(p => p.Sum(q => q.cnt))
                                .ThenBy(p => p.First().timeStamp)
                                .ThenBy(p => p.Key)
                                .Select(p => p.Key)).Take(top);
                }

                //FIREWALLstaffで調査できない情報を取得
                if (resultSrcLst != null)
                {
                    List<string> ipCntLst = new List<string>();
                    changeData3(resultSrcLst, ref ipCntLst);
                    logOption.reportDNS.getIpHostDict(ipCntLst);
                }

                if (resultDstLst != null)
                {
                    List<string> ipCntLst = new List<string>();
                    changeData3(resultDstLst, ref ipCntLst);
                    logOption.reportDNS.getIpHostDict(ipCntLst);
                }

                AnalysisResult result = new AnalysisResult();
                
                // A direction with no Sard connections gets no entry in attackDict. Its lists and
                // flags are not produced.
                if (connectCnt != 0)
                {
                    // Casting to uint keeps only the low 32 bits of a total above uint.MaxValue,
                    // because the code runs unchecked by default.
                    result.conCnt = (uint)connectCnt;

                    if (direc == LogBaseData.DIRECTION.FromExt)
                    {
                        // The flag is true only when the list was cut. For example, with 12
                        // distinct keys and top 10, 10 < 12 gives true. With top 20, 12 < 12 gives
                        // false.
                        result.atkVirOver = resultAtkVirLst.Count() < atkVirCone ? true : false;
                        // The same cut test applies to destination addresses. dstCont is the
                        // number of distinct dstList values before Take(top).
                        result.dstOver = resultDstLst.Count() < dstCont ? true : false;

                        foreach
                    (
                        string str in resultAtkVirLst
                    )
                        {
                            result.atkVirLst.Add(logOption.reportDNS.getHostName(str));
                        }

                        foreach
                    (
                        string str in resultDstLst
                    )
                        {
                            result.dstLst.Add(str);
                        }
                    }
                    else
                    {
                        result.atkVirOver = resultAtkVirLst.Count() < atkVirCone ? true : false;
                        result.srcOver = resultSrcLst.Count() < srcCont ? true : false;

                        foreach
                            (
                                string str in resultAtkVirLst
                            )
                        {
                            result.atkVirLst.Add(logOption.reportDNS.getHostName(str));
                        }

                        foreach
                        (
                            string str in resultSrcLst
                        )
                        {
                            result.srcLst.Add(str);
                        }
                    }

                    // The key is the enum member name, for example "FromExt".
                    string key = System.Enum.GetName(typeof(LogBaseData.DIRECTION), direc);
                    // If the key is already present, the first stored result is kept and this one
                    // is dropped.
                    if (!ard.attackDict.ContainsKey(key))
                    {
                        ard.attackDict.Add(key, result);
                    }
                }
            }
        }
    }
}

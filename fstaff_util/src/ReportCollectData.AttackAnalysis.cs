/*
 * Builds the per-direction attack summary for the daily report from the rows in dataAtkVir and
 * stores it in ard.attackDict. For each direction in logBaseDataDirectionThreeForCmt, it totals
 * connections from the source-destination pair rows and ranks attack names and addresses by summed
 * conCnt. The top entries of each ranking go into an AnalysisResult, together with flags that tell
 * whether the ranking was cut short by top. Before results are filled, the ranked address keys are
 * handed to logOption.reportDNS.getIpHostDict, and attack names are then passed through
 * reportDNS.getHostName.
 */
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
        /// Rows are told apart by direc and by cntType (SrcDst pair rows or Atk name rows); top
        /// caps how many keys each ranked list keeps.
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
            // Per-direction totals: connectCnt sums pair-row conCnt, and the three Cont/Cone
            // counters hold how many distinct keys exist before Take(top) trims the lists.
            UInt64 connectCnt = 0;
            uint srcCont = 0;
            uint dstCont = 0;
            uint atkVirCone = 0;
            // These are declared outside the loop, so whichever list a pass sets keeps its value
            // in later passes.
            IEnumerable<string> resultSrcLst = null;
            IEnumerable<string> resultDstLst = null;
            IEnumerable<string> resultAtkVirLst = null;
            // Each pass overwrites the counters and lists and may add one entry keyed by the
            // direction's enum name.
            foreach (LogBaseData.DIRECTION direc in logBaseDataDirectionThreeForCmt)
            {
                UInt32 cntType = 0;
                if (direc == LogBaseData.DIRECTION.FromExt)
                {
                    cntType = 2;

                    // FromExt totals only the source-destination pair rows. The attack name rows
                    // are ranked separately by name.
                    connectCnt = (ulong)dataAtkVir.Where(p => p.direc
                        == (uint)LogBaseData.DIRECTION.FromExt
                            && p.cntType == (uint)ReportDataUtil.CNT_TYPE_ATTACK.SrcDst).Sum(p => p.conCnt);

                    // Only the number of distinct attack names matters here, so the ordering steps
                    // do not change the result.
                    atkVirCone =  (UInt32)(dataAtkVir.Where(p => p.direc
                        == (uint)LogBaseData.DIRECTION.FromExt
                            && p.cntType == (uint)ReportDataUtil.CNT_TYPE_ATTACK.Atk)
                            .GroupBy(p => p.name)
                            .OrderByDescending(p => p.Sum(q=>q.conCnt))
                            .ThenBy(p => dataAtkVir.IndexOf(p.First()))
                            .ThenBy(p => p.Key)
                            .Select(p => p.Key).Count());

                    // Counts the distinct destinations among FromExt pair rows; FromExt ranks by
                    // destination, the other directions by source.
                    dstCont = (UInt32)(dataAtkVir.Where(p => p.direc
                        == (uint)LogBaseData.DIRECTION.FromExt
                            && p.cntType == (uint)ReportDataUtil.CNT_TYPE_ATTACK.SrcDst)
                            .GroupBy(p => p.dst)
                            .OrderByDescending(p => p.Sum(q => q.conCnt))
                            .ThenBy(p => dataAtkVir.IndexOf(p.First()))
                            .ThenBy(p => p.Key)
                            .Select(p => p.Key).Count());


                    // The ranking is by descending summed conCnt, then by the position in the data of the
                    // group's first row, then by key, so ties always come out in the same order.
                    // Take(top) makes the query lazy, so it is evaluated again at each Count() and
                    // foreach below.
                    resultDstLst = (dataAtkVir.Where(p => p.direc
                        == (uint)LogBaseData.DIRECTION.FromExt
                            && p.cntType == (uint)ReportDataUtil.CNT_TYPE_ATTACK.SrcDst)
                                .GroupBy(p => p.dst)
                                .OrderByDescending(p => p.Sum(q => q.conCnt))
                                .ThenBy(p => dataAtkVir.IndexOf(p.First()))
                                .ThenBy(p => p.Key)
                                .Select(p => p.Key)).Take(top);

                    // Attack names come from the Atk rows, not the pair rows, so they are ranked
                    // apart from the address lists.
                    resultAtkVirLst = (dataAtkVir.Where(p => p.direc
                        == (uint)LogBaseData.DIRECTION.FromExt
                            && p.cntType == (uint)ReportDataUtil.CNT_TYPE_ATTACK.Atk)
                                .GroupBy(p => p.name)
                                .OrderByDescending(p => p.Sum(q => q.conCnt))
                                .ThenBy(p => dataAtkVir.IndexOf(p.First()))
                                .ThenBy(p => p.Key)
                                .Select(p => p.Key)).Take(top);
                }
                else
                {
                    cntType = 0;

                    // The filter is "not FromExt", so every direction other than FromExt gets
                    // totals taken over all non-FromExt rows together, not over its own rows
                    // alone.
                    connectCnt = (ulong)dataAtkVir.Where(p => p.direc
                        != (uint)LogBaseData.DIRECTION.FromExt
                            && p.cntType == (uint)ReportDataUtil.CNT_TYPE_ATTACK.SrcDst).Sum(p => p.conCnt);

                    atkVirCone = (UInt32)(dataAtkVir.Where(p => p.direc
                        != (uint)LogBaseData.DIRECTION.FromExt
                            && p.cntType == (uint)ReportDataUtil.CNT_TYPE_ATTACK.Atk)
                            .GroupBy(p => p.name)
                            .OrderByDescending(p => p.Sum(q => q.conCnt))
                            .ThenBy(p => dataAtkVir.IndexOf(p.First()))
                            .ThenBy(p => p.Key)
                            .Select(p => p.Key).Count());

                    // Counts the distinct sources among non-FromExt pair rows, for comparison with
                    // the trimmed resultSrcLst below.
                    srcCont = (UInt32)(dataAtkVir.Where(p => p.direc
                        != (uint)LogBaseData.DIRECTION.FromExt
                            && p.cntType == (uint)ReportDataUtil.CNT_TYPE_ATTACK.SrcDst)
                            .GroupBy(p => p.src)
                            .OrderByDescending(p => p.Sum(q => q.conCnt))
                            .ThenBy(p => dataAtkVir.IndexOf(p.First()))
                            .ThenBy(p => p.Key)
                            .Select(p => p.Key).Count());

                    // Top sources by summed conCnt, with the same tie order as the FromExt lists.
                    resultSrcLst = (dataAtkVir.Where(p => p.direc
                        != (uint)LogBaseData.DIRECTION.FromExt
                            && p.cntType == (uint)ReportDataUtil.CNT_TYPE_ATTACK.SrcDst)
                                .GroupBy(p => p.src)
                                .OrderByDescending(p => p.Sum(q => q.conCnt))
                                .ThenBy(p => dataAtkVir.IndexOf(p.First()))
                                .ThenBy(p => p.Key)
                                .Select(p => p.Key)).Take(top);

                    resultAtkVirLst = (dataAtkVir.Where(p => p.direc
                        != (uint)LogBaseData.DIRECTION.FromExt
                            && p.cntType == (uint)ReportDataUtil.CNT_TYPE_ATTACK.Atk)
                                .GroupBy(p => p.name)
                                .OrderByDescending(p => p.Sum(q => q.conCnt))
                                .ThenBy(p => dataAtkVir.IndexOf(p.First()))
                                .ThenBy(p => p.Key)
                                .Select(p => p.Key)).Take(top);
                }

                //FIREWALLstaffで調査できない情報を取得
                if (resultSrcLst != null)
                {
                    // changeData3 turns the ranked source keys into ipCntLst, which is then handed
                    // to getIpHostDict.
                    List<string> ipCntLst = new List<string>();
                    changeData3(resultSrcLst, ref ipCntLst);
                    logOption.reportDNS.getIpHostDict(ipCntLst);
                }

                if (resultDstLst != null)
                {
                    // Same step for the ranked destination keys.
                    List<string> ipCntLst = new List<string>();
                    changeData3(resultDstLst, ref ipCntLst);
                    logOption.reportDNS.getIpHostDict(ipCntLst);
                }

                // A new result per pass, so lists from one direction never leak into another's
                // entry.
                AnalysisResult result = new AnalysisResult();
                
                // A direction with no pair-row connections gets no entry in attackDict. Its lists and
                // flags are not produced.
                if (connectCnt != 0)
                {
                    result.conCnt = (uint)connectCnt;

                    if (direc == LogBaseData.DIRECTION.FromExt)
                    {
                        // The flag is true when more keys exist than were kept. With top = 5 and 8
                        // distinct names, Take yields 5 and 5 < 8 gives true; with top = 10, Take
                        // yields all 8 and 8 < 8 gives false.
                        result.atkVirOver = resultAtkVirLst.Count() < atkVirCone ? true : false;
                        result.dstOver = resultDstLst.Count() < dstCont ? true : false;

                        foreach
                    (
                        string str in resultAtkVirLst
                    )
                        {
                            // Attack names are passed through getHostName before they are stored.
                            result.atkVirLst.Add(logOption.reportDNS.getHostName(str));
                        }

                        foreach
                    (
                        string str in resultDstLst
                    )
                        {
                            // Destination keys are stored as they are, without a name lookup.
                            result.dstLst.Add(str);
                        }
                    }
                    else
                    {
                        result.atkVirOver = resultAtkVirLst.Count() < atkVirCone ? true : false;
                        // Same rule as FromExt, but the address list is the source ranking.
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
                            // Source keys are stored as they are, without a name lookup.
                            result.srcLst.Add(str);
                        }
                    }

                    // The dictionary key is the enum member's name for the current direction.
                    string key = System.Enum.GetName(typeof(LogBaseData.DIRECTION), direc);
                    // If the key is already present, the existing entry is kept and the new result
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

/*
 * Reduces each direction's key1/key2 tallies to at most ten ranked key2 entries plus one summed
 * "%Fstaff_OTHER%" entry, ranked by count or by band. The input tree is only read; a new
 * ByDirection2ImplData is built, filled with the kept entries from the sorted lists, and returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    public class ExtractSubItem
    {
        public static ByDirection2ImplData getExtractData(ByDirection2ImplData dir2ImpleData, ReportDataUtil.SORT_TYPE sortType)
        {
            ByDirection2ImplData ret = new ByDirection2ImplData();

            // A null input yields a tree holding one empty IncludeOneDictData per direction, not
            // null.
            if (null == dir2ImpleData)
            {
                return ret;
            }

            foreach (KeyValuePair<LogBaseData.DIRECTION, IncludeOneDictData> dir2Impl in dir2ImpleData.twoItemDict)
            {
                LogBaseData.DIRECTION direction = dir2Impl.Key;
                IncludeOneDictData newDir2ImplData = new IncludeOneDictData();

                foreach (KeyValuePair<string, OneDictData> odd in dir2Impl.Value.incDict)
                {
                    string firstItemName = odd.Key;
                    OneDictData oneData = new OneDictData();

                    List<KeyValuePair<string, CountBandData>> sortedList = null;

                    // Any sort type other than Count ranks by band.
                    if (sortType == ReportDataUtil.SORT_TYPE.Count)
                    {
                        sortedList = PreAnalyzeImplData.sortByValueCountDesc(odd.Value.dict);
                    }
                    else
                    {
                        sortedList = PreAnalyzeImplData.sortByValueBandDesc(odd.Value.dict);
                    }

                    uint otherCount = 0;
                    ulong otherBand = 0;
                    bool isExistedOther = false;

                    for (int av = 0; av < sortedList.Count; av++)
                    {
                        string key = sortedList[av].Key;
                        CountBandData cbData = sortedList[av].Value;

                        // Matching is by substring, so both a plain "%Fstaff_OTHER%" key and a
                        // prefixed one from calcLocalByLimitKey1 fold into the new total, wherever
                        // they rank.
                        if (key.IndexOf("%Fstaff_OTHER%") >= 0)
                        {// その他がkeyの中に入っていた場合は無条件で合算(部分一致だが登録されたIPの場合はそのままの値で"%Fstaff_OTHER%"だから)
                            otherCount += cbData.count;
                            otherBand += cbData.band;

                            isExistedOther = true;
                            continue;
                        }
                        else
                        {// 上位10位を抽出
                            // Entries after the first ten kept ones are summed. Example: 13
                            // ordinary keys plus an other key with count 5 give ten kept keys and
                            // one other entry whose count is 5 plus the counts of ranks 11 to 13.
                            if (10 <= oneData.dict.Count)
                            {// その他は合算
                                otherCount += cbData.count;
                                otherBand += cbData.band;

                                if (!isExistedOther)
                                {
                                    isExistedOther = true;
                                }
                            }
                            else
                            {
                                if (!oneData.dict.ContainsKey(key))
                                {
                                    oneData.dict.Add(key, cbData);
                                }
                            }
                        }
                    }

                    // The other entry is added only when something was summed, so a list of ten or
                    // fewer ordinary keys keeps exactly its own keys.
                    if (isExistedOther)
                    {
                        if (!oneData.dict.ContainsKey("%Fstaff_OTHER%"))
                        {
                            oneData.dict.Add("%Fstaff_OTHER%", new CountBandData(otherCount, otherBand));
                        }
                    }

                    if (!newDir2ImplData.incDict.ContainsKey(firstItemName))
                    {
                        newDir2ImplData.incDict.Add(firstItemName, oneData);
                    }
                }

                // Indexer assignment replaces the empty tree the constructor made for this
                // direction.
                ret.twoItemDict[direction] = newDir2ImplData;
            }

            return ret;
        }
    }
}

/*
 * Holds per-direction single-key tallies in data and derives top-N lists from them by count and by
 * band. makeTopNDictionary copies the leading entries of data.oneItemDict into countDict and
 * bandDict, then empties the source. It must therefore run after the tallies are complete, and its
 * result is read through isTopKey. The static sort helpers order entries largest first, break ties
 * by key, and are also used by ExtractSubItem.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    public class PreAnalyzeImplData
    {
        /// <summary>
        /// 一次元目：回数・バンドペアクラスの辞書
        /// </summary>
        public ByDirectionImplData data { get; set; }

        /// <summary>
        /// 一次元目：回数辞書
        /// </summary>
        public Dictionary<LogBaseData.DIRECTION, OneDictData> countDict { get; set; }

        /// <summary>
        /// 一次元目：バンド辞書
        /// </summary>
        public Dictionary<LogBaseData.DIRECTION, OneDictData> bandDict { get; set; }

        /// <summary>
        /// Both top-N dictionaries get one empty OneDictData per direction up front, so
        /// makeTopNDictionary and isTopKey always find a list to fill or search.
        /// </summary>
        public PreAnalyzeImplData()
        {
            data = new ByDirectionImplData();

            countDict = new Dictionary<LogBaseData.DIRECTION, OneDictData>();
            bandDict = new Dictionary<LogBaseData.DIRECTION, OneDictData>();

            // 方向
            for (int av = 0; av < ReportDataUtil.DIRECTIONS.Length; av++)
            {
                countDict.Add(ReportDataUtil.DIRECTIONS[av], new OneDictData());
                bandDict.Add(ReportDataUtil.DIRECTIONS[av], new OneDictData());
            }
        }

        /// <summary>
        /// Does nothing for a direction absent from data.oneItemDict. Otherwise it fills countDict
        /// and/or bandDict for that direction with up to top keys each, then clears the source
        /// tallies even when both flags are false. The top lists are not emptied first, so entries
        /// already present count toward top.
        /// </summary>
        public void makeTopNDictionary(LogBaseData.DIRECTION direction, int top, bool isCount, bool isBand)
        {
            if (data.oneItemDict.ContainsKey(direction))
            {
                if (isCount)
                {
                    // 降順リスト
                    List<KeyValuePair<string, CountBandData>> sortedList = sortByValueCountDesc(data.oneItemDict[direction].dict);

                    for (int av = 0; av < sortedList.Count; av++)
                    {
                        string key = sortedList[av].Key;
                        CountBandData cbData = sortedList[av].Value;

                        // This is an exact comparison, unlike the substring test in
                        // ExtractSubItem, so a prefixed other key is ranked like any other key.
                        if (key == "%Fstaff_OTHER%")
                        {
                            continue;
                        }
                        else
                        {
                            // With top 3 and ranked keys A, OTHER, B, C, D, the loop keeps A, B
                            // and C and stops at D. A top of 0 or less keeps nothing.
                            if (top <= countDict[direction].dict.Count)
                            {
                                break;
                            }
                            else
                            {
                                if (!countDict[direction].dict.ContainsKey(key))
                                {
                                    countDict[direction].dict.Add(key, cbData);
                                }
                            }
                        }
                    }
                }

                if (isBand)
                {
                    // 降順リスト
                    List<KeyValuePair<string, CountBandData>> sortedList = sortByValueBandDesc(data.oneItemDict[direction].dict);

                    for (int av = 0; av < sortedList.Count; av++)
                    {
                        string key = sortedList[av].Key;
                        CountBandData cbData = sortedList[av].Value;

                        if (key == "%Fstaff_OTHER%")
                        {
                            continue;
                        }
                        else
                        {
                            if (top <= bandDict[direction].dict.Count)
                            {
                                break;
                            }
                            else
                            {
                                if (!bandDict[direction].dict.ContainsKey(key))
                                {
                                    bandDict[direction].dict.Add(key, cbData);
                                }
                            }
                        }
                    }
                }

                // After this the source tally for the direction is empty, and only countDict and
                // bandDict show which keys ranked.
                data.oneItemDict[direction].dict.Clear();
            }
        }

        public bool isTopKey(LogBaseData.DIRECTION direction, string key)
        {
            return isTopKey(direction, key, ReportDataUtil.SORT_TYPE.Count);
        }

        /// <summary>
        /// Returns true only when key is in the top list for the given sort type. A missing
        /// direction, or a sort type other than Count or Band, gives false.
        /// </summary>
        public bool isTopKey(LogBaseData.DIRECTION direction, string key, ReportDataUtil.SORT_TYPE sortType)
        {
            bool ret = false;

            if (sortType == ReportDataUtil.SORT_TYPE.Count)
            {
                if (countDict.ContainsKey(direction) && countDict[direction].dict.ContainsKey(key))
                {
                    ret = true;
                }
            }
            else if (sortType == ReportDataUtil.SORT_TYPE.Band)
            {
                if (bandDict.ContainsKey(direction) && bandDict[direction].dict.ContainsKey(key))
                {
                    ret = true;
                }
            }

            return ret;
        }

        /// <summary>
        /// Sorts a new list built from the dictionary, so the dictionary passed in is not
        /// reordered.
        /// </summary>
        public static List<KeyValuePair<string, CountBandData>> sortByValueCountDesc(Dictionary<string, CountBandData> dict)
        {
            List<KeyValuePair<string, CountBandData>> ret = new List<KeyValuePair<string, CountBandData>>(dict);
            ret.Sort(hikakuByCount);

            return ret;
        }

        /// <summary>
        /// Comparison for List.Sort: a positive result puts kvp1 after kvp2, so larger counts come
        /// first. Example: counts 5 and 8 give fugo 3 and a return of 1, placing the 8 first. Both
        /// counts are widened to long before subtracting so the difference keeps its sign.
        /// </summary>
        public static int hikakuByCount(KeyValuePair<string, CountBandData> kvp1, KeyValuePair<string, CountBandData> kvp2)
        {
            long fugo = (long)kvp2.Value.count - (long)kvp1.Value.count;

            if (fugo == 0)
            {
                // Equal counts are ordered ascending by the keys as converted by
                // FstaffUtil.convertIPv4ZeroFill.
                return FstaffUtil.convertIPv4ZeroFill(kvp1.Key).CompareTo(FstaffUtil.convertIPv4ZeroFill(kvp2.Key));
            }
            else if (fugo > 0)
            {
                return 1;
            }
            else
            {
                return -1;
            }
        }

        public static List<KeyValuePair<string, CountBandData>> sortByValueBandDesc(Dictionary<string, CountBandData> dict)
        {
            List<KeyValuePair<string, CountBandData>> ret = new List<KeyValuePair<string, CountBandData>>(dict);
            ret.Sort(hikakuByBand);

            return ret;
        }

        /// <summary>
        /// Applies the same ordering as hikakuByCount to band, with the same key tie-break.
        /// </summary>
        public static int hikakuByBand(KeyValuePair<string, CountBandData> kvp1, KeyValuePair<string, CountBandData> kvp2)
        {
            long fugo = (long)(kvp2.Value.band - kvp1.Value.band);

            if (fugo == 0)
            {
                return FstaffUtil.convertIPv4ZeroFill(kvp1.Key).CompareTo(FstaffUtil.convertIPv4ZeroFill(kvp2.Key));
            }
            else if (fugo > 0)
            {
                return 1;
            }
            else
            {
                return -1;
            }
        }
    }
}

/*
 * Accumulates log records into nested string-keyed dictionaries of OneDictData so reports can
 * later read per-item tallies, optionally split by traffic direction. IncludeOneDictData holds two
 * key levels, and IncIncOneDictData stacks one more level over it. The ByDirection classes hold
 * one such tree per entry of ReportDataUtil.DIRECTIONS and route each record by its direction.
 * Every calc method finds or creates the child for its first key and hands the remaining keys
 * down, so the leaf OneDictData does the actual counting. BySingle2Data picks keys from a security
 * report type and writes the resulting tallies as tab-separated lines.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    public class IncludeOneDictData
    {
        /// <summary>
        /// 回数・バンド辞書
        /// </summary>
        public Dictionary<string, OneDictData> incDict { get; set; }

        /// <summary>
        /// Records, per part of key1 before the delimiter, the distinct item parts that
        /// calcLocalByLimitKey1 has already admitted. Only the keys matter here; every value is
        /// stored as null.
        /// </summary>
        private Dictionary<string, OneDictData> localDict;

        public IncludeOneDictData()
        {
            incDict = new Dictionary<string, OneDictData>();
            localDict = new Dictionary<string, OneDictData>();
        }

        /// <summary>
        /// Creates the OneDictData for key1 on first use, then lets it apply limit to key2. Unlike
        /// calcLocalByLimitKey1, key1 itself is never capped here.
        /// </summary>
        public void calcLocalByLimit(string key1, string key2, int limit, LogBaseData logData)
        {
            if (incDict.ContainsKey(key1))
            {
                incDict[key1].calcLocalByLimit(key2, limit, logData);
            }
            else
            {
                OneDictData subDict = new OneDictData();
                subDict.calcLocalByLimit(key2, limit, logData);
                incDict.Add(key1, subDict);
            }
        }

        /// <summary>
        /// Follows the same find-or-create path as calcLocalByLimit, but passes no limit to the
        /// OneDictData for key1.
        /// </summary>
        public void calcLocal(string key1, string key2, LogBaseData logData)
        {
            if (incDict.ContainsKey(key1))
            {
                incDict[key1].calcLocal(key2, logData);
            }
            else
            {
                OneDictData subDict = new OneDictData();
                subDict.calcLocal(key2, logData);
                incDict.Add(key1, subDict);
            }
        }

        /// <summary>
        /// key1を上限で制限する
        /// </summary>
        public void calcLocalByLimitKey1(string key1, string key2, int key1Limit, LogBaseData logData)
        {
            // part1 stays empty when key1 has no delimiter, so all such keys share one localDict
            // bucket and one limit.
            string part1 = "";
            string part2 = "";
            bool isDilimiterExisted = false;

            // key1にキー区切り文字が含まれている場合(時間キーとアイテム名の区切りで使用している)はパース
            if (null != key1 && 0 < key1.IndexOf("%Fstaff_delim99%"))
            {
                string[] partAry = key1.Split(new string[] { "%Fstaff_delim99%" }, StringSplitOptions.None);
                part1 = partAry[0];
                part2 = partAry[1];

                isDilimiterExisted = true;
            }
            else
            {
                part2 = key1;
            }

            // incDict is keyed by newKey1, which equals key1 unless the limit below redirects it
            // to an other-bucket key.
            string newKey1 = key1;

            if (localDict.ContainsKey(part1))
            {
                // Only new items are redirected, and only once key1Limit distinct items exist for
                // this part1; items already seen keep their own key. Example with key1Limit 2 and
                // undelimited keys a, b, c: a creates the bucket, b joins it (1 < 2), and c finds
                // 2 entries and is counted under "%Fstaff_OTHER%". A later a still goes to a.
                if (localDict[part1].dict.Count >= key1Limit && !localDict[part1].dict.ContainsKey(part2))
                {
                    if (isDilimiterExisted)
                    {
                        // Keeping part1 in front gives a separate other bucket per prefix, e.g.
                        // "T%Fstaff_delim99%%Fstaff_OTHER%".
                        newKey1 = part1 + "%Fstaff_delim99%" + "%Fstaff_OTHER%";
                    }
                    else
                    {
                        newKey1 = "%Fstaff_OTHER%";
                    }
                }
                else if (!localDict[part1].dict.ContainsKey(part2))
                {
                    localDict[part1].dict.Add(part2, null);
                }
            }
            else
            {
                // The first item of a new part1 is always admitted, so the cap is checked only
                // from the second item on, even for a key1Limit of 0.
                OneDictData subDict = new OneDictData();
                subDict.dict.Add(part2, null);

                localDict.Add(part1, subDict);
            }

            // key2 goes through calcLocal without a limit; this method caps only key1.
            if (incDict.ContainsKey(newKey1))
            {
                incDict[newKey1].calcLocal(key2, logData);
            }
            else
            {
                OneDictData subDict = new OneDictData();
                subDict.calcLocal(key2, logData);
                incDict.Add(newKey1, subDict);
            }
        }
    }

    public class ByDirection2ImplData
    {
        /// <summary>
        /// 一次元目：回数・バンド辞書
        /// </summary>
        public Dictionary<LogBaseData.DIRECTION, IncludeOneDictData> twoItemDict { get; set; }

        /// <summary>
        /// Pre-creates one empty IncludeOneDictData per direction in ReportDataUtil.DIRECTIONS, so
        /// calcByLimit can index twoItemDict without checking for the key first.
        /// </summary>
        public ByDirection2ImplData()
        {
            twoItemDict = new Dictionary<LogBaseData.DIRECTION, IncludeOneDictData>();

            // 方向
            for (int av = 0; av < ReportDataUtil.DIRECTIONS.Length; av++)
            {
                twoItemDict.Add(ReportDataUtil.DIRECTIONS[av], new IncludeOneDictData());
            }
        }

        public void calcByLimit(string key1, string key2, LogBaseData logData, OptionData optionData)
        {
            calcByLimit(key1, key2, logData, optionData, LogBaseData.DIRECTION.None);
        }

        /// <summary>
        /// An optDirection of None means the record's own direction is used; any other value
        /// overrides it. The chosen direction must be one of ReportDataUtil.DIRECTIONS, because the
        /// dictionary indexer throws KeyNotFoundException for absent keys. optionData.subItemLimit
        /// becomes the cap passed down for key2.
        /// </summary>
        public void calcByLimit(string key1, string key2, LogBaseData logData, OptionData optionData, LogBaseData.DIRECTION optDirection)
        {
            LogBaseData.DIRECTION hikakuDirection = LogBaseData.DIRECTION.None;

            if (optDirection == LogBaseData.DIRECTION.None)
            {
                hikakuDirection = logData.direction;
            }
            else
            {
                hikakuDirection = optDirection;
            }

            twoItemDict[hikakuDirection].calcLocalByLimit(key1, key2, optionData.subItemLimit, logData);
        }
    }

    public class IncIncOneDictData
    {
        /// <summary>
        /// 一次元目：二次元辞書
        /// </summary>
        public Dictionary<string, IncludeOneDictData> incIncDict { get; set; }

        public IncIncOneDictData()
        {
            incIncDict = new Dictionary<string, IncludeOneDictData>();
        }

        /// <summary>
        /// Three-level counterpart of IncludeOneDictData.calcLocalByLimit. key1 selects or creates
        /// an IncludeOneDictData, which then handles key2 and passes limit on together with key3.
        /// </summary>
        public void calcLocalByLimit(string key1, string key2, string key3, int limit, LogBaseData logData)
        {
            if (incIncDict.ContainsKey(key1))
            {
                incIncDict[key1].calcLocalByLimit(key2, key3, limit, logData);
            }
            else
            {
                IncludeOneDictData subDict = new IncludeOneDictData();
                subDict.calcLocalByLimit(key2, key3, limit, logData);
                incIncDict.Add(key1, subDict);
            }
        }

        /// <summary>
        /// Follows the same find-or-create path without a limit, ending in OneDictData.calcLocal
        /// for key3.
        /// </summary>
        public void calcLocal(string key1, string key2, string key3, LogBaseData logData)
        {
            if (incIncDict.ContainsKey(key1))
            {
                incIncDict[key1].calcLocal(key2, key3, logData);
            }
            else
            {
                IncludeOneDictData subDict = new IncludeOneDictData();
                subDict.calcLocal(key2, key3, logData);
                incIncDict.Add(key1, subDict);
            }
        }
    }

    public class ByDirection3ImplData
    {
        /// <summary>
        /// 一次元目：回数・バンド辞書
        /// </summary>
        public Dictionary<LogBaseData.DIRECTION, IncIncOneDictData> threeItemDict { get; set; }

        /// <summary>
        /// As in ByDirection2ImplData, one empty tree per direction is created up front so later
        /// indexing finds every listed direction.
        /// </summary>
        public ByDirection3ImplData()
        {
            threeItemDict = new Dictionary<LogBaseData.DIRECTION, IncIncOneDictData>();

            // 方向
            for (int av = 0; av < ReportDataUtil.DIRECTIONS.Length; av++)
            {
                threeItemDict.Add(ReportDataUtil.DIRECTIONS[av], new IncIncOneDictData());
            }
        }

        public void calcByLimit(string key1, string key2, string key3, LogBaseData logData, OptionData optionData)
        {
            calcByLimit(key1, key2, key3, logData, optionData, LogBaseData.DIRECTION.None);
        }

        /// <summary>
        /// Picks the direction the same way as the two-key version and caps key3 with
        /// optionData.subItemLimit.
        /// </summary>
        public void calcByLimit(string key1, string key2, string key3, LogBaseData logData, OptionData optionData, LogBaseData.DIRECTION optDirection)
        {
            LogBaseData.DIRECTION hikakuDirection = LogBaseData.DIRECTION.None;

            if (optDirection == LogBaseData.DIRECTION.None)
            {
                hikakuDirection = logData.direction;
            }
            else
            {
                hikakuDirection = optDirection;
            }

            threeItemDict[hikakuDirection].calcLocalByLimit(key1, key2, key3, optionData.subItemLimit, logData);
        }
    }

    public class BySingle2Data
    {
        /// <summary>
        /// 一次元目：二次元辞書
        /// </summary>
        private IncludeOneDictData data;

        public BySingle2Data()
        {
            data = new IncludeOneDictData();
        }

        /// <summary>
        /// Uses the enum member name as key1, so all records of one report type land in the same
        /// OneDictData.
        /// </summary>
        private string getEnumStrSec(SecurityReportData.SEC_REPORT_TYPE type)
        {
            return Enum.GetName(typeof(SecurityReportData.SEC_REPORT_TYPE), type);
        }
        
        /// <summary>
        /// Each report type maps to a key2 that is either fixed or taken from the record; types not
        /// listed in the switch record nothing. Fixed names such as "cpu" give one running tally
        /// per type. LinkDown and ConnectionFail tally per interface or watch group. The Date cases
        /// join the formatted time with "%Fstaff_delim99%" so writeData can split the two parts
        /// apart again.
        /// </summary>
        public void calcSec(SecurityReportData.SEC_REPORT_TYPE type, LogBaseData logData, OptionData optionData)
        {
            switch (type)
            {
                case SecurityReportData.SEC_REPORT_TYPE.ResourceCPU:
                    data.calcLocal(getEnumStrSec(type), "cpu", logData);
                    break;
                case SecurityReportData.SEC_REPORT_TYPE.ResourceMem:
                    data.calcLocal(getEnumStrSec(type), "memory", logData);
                    break;
                case SecurityReportData.SEC_REPORT_TYPE.ResourceSes:
                    data.calcLocal(getEnumStrSec(type), "session", logData);
                    break;
                case SecurityReportData.SEC_REPORT_TYPE.PingFail:
                    data.calcLocal(getEnumStrSec(type), "ping", logData);
                    break;
                case SecurityReportData.SEC_REPORT_TYPE.HADown:
                    data.calcLocal(getEnumStrSec(type), "HA", logData);
                    break;
                case SecurityReportData.SEC_REPORT_TYPE.LinkDown:
                    data.calcLocal(getEnumStrSec(type), logData.linkDownIFName, logData);
                    break;
                case SecurityReportData.SEC_REPORT_TYPE.LinkDownDate:
                    data.calcLocal(getEnumStrSec(type), FstaffUtil.getCommonDateTime(logData.date, "yyyy/MM/dd HH:mm:ss") + "%Fstaff_delim99%" + logData.linkDownIFName, logData);
                    break;
                case SecurityReportData.SEC_REPORT_TYPE.ConnectionFail:
                    data.calcLocal(getEnumStrSec(type), logData.conWatchGroup, logData);
                    break;
                case SecurityReportData.SEC_REPORT_TYPE.ConnectionFailDate:
                    data.calcLocal(getEnumStrSec(type), FstaffUtil.getCommonDateTime(logData.date, "yyyy/MM/dd HH:mm:ss") + "%Fstaff_delim99%" + logData.conWatchGroup, logData);
                    break;
                case SecurityReportData.SEC_REPORT_TYPE.LoginSuccess:
                    // Login sources are the only keys passed with a limit, and that limit is taken
                    // from noDirectionIPLimit rather than subItemLimit.
                    data.calcLocalByLimit(getEnumStrSec(type), logData.loginFrom, optionData.noDirectionIPLimit, logData);
                    break;
                case SecurityReportData.SEC_REPORT_TYPE.LoginFail:
                    data.calcLocalByLimit(getEnumStrSec(type), logData.loginFrom, optionData.noDirectionIPLimit, logData);
                    break;
                case SecurityReportData.SEC_REPORT_TYPE.ResourceCPUDate:
                case SecurityReportData.SEC_REPORT_TYPE.ResourceMemDate:
                case SecurityReportData.SEC_REPORT_TYPE.ResourceSesDate:
                case SecurityReportData.SEC_REPORT_TYPE.PingFailDate:
                case SecurityReportData.SEC_REPORT_TYPE.LoginSuccessDate:
                case SecurityReportData.SEC_REPORT_TYPE.LoginFailDate:
                case SecurityReportData.SEC_REPORT_TYPE.HADownDate:
                    // These Date types are keyed by timestamp alone, at one-second resolution, so
                    // records within the same second share a tally.
                    data.calcLocal(getEnumStrSec(type), FstaffUtil.getCommonDateTime(logData.date, "yyyy/MM/dd HH:mm:ss"), logData);
                    break;
            }
        }

        /// <summary>
        /// Writes one line per key1/key2 pair with four fields: type name, key2 (or its part before
        /// the delimiter) after FstaffUtil.convertIPv4ZeroFill, count, and the part after the
        /// delimiter. Undelimited keys still end with a tab, which leaves the last field empty.
        /// </summary>
        public void writeData(System.IO.StreamWriter sw)
        {
            char dilimiterChar = '\t';

            foreach (KeyValuePair<string, OneDictData> kvp1 in data.incDict)
            {
                foreach (KeyValuePair<string, CountBandData> kvp2 in kvp1.Value.dict)
                {
                    // Uses the same greater-than-zero test as calcLocalByLimitKey1, so a key
                    // starting with the delimiter is written whole.
                    if (null != kvp2.Key && 0 < kvp2.Key.IndexOf("%Fstaff_delim99%"))
                    {
                        string[] partAry = kvp2.Key.Split(new string[] { "%Fstaff_delim99%" }, StringSplitOptions.None);

                        sw.WriteLine(string.Concat(kvp1.Key, dilimiterChar, FstaffUtil.convertIPv4ZeroFill(partAry[0]), dilimiterChar, kvp2.Value.count, dilimiterChar, partAry[1]));
                    }
                    else
                    {
                        sw.WriteLine(string.Concat(kvp1.Key, dilimiterChar, FstaffUtil.convertIPv4ZeroFill(kvp2.Key), dilimiterChar, kvp2.Value.count, dilimiterChar));
                    }
                }
            }
        }
    }
}

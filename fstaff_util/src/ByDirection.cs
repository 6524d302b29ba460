/*
 * Adds firewall log entries into per-direction tables of count and bandwidth totals, each keyed by
 * a string such as a source or destination address. ByDirectionImplData picks a direction bucket,
 * either the caller's override or the entry's own direction. For the src and dst overloads it also
 * derives a key and a per-side limit from OptionData, then hands the entry to that bucket's
 * OneDictData. OneDictData adds the entry's times and band into a CountBandData for the key,
 * creating it on first sight, and the limited path folds keys past the limit into one shared
 * bucket. Nothing shown here removes or resets entries, so the tables only grow.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    /// <summary>
    /// The default constructor starts count at 1, but the two-argument one takes the count as
    /// given.
    /// </summary>
    public class CountBandData
    {
        /// <summary>
        /// 回数
        /// </summary>
        public uint count { get; set; }

        /// <summary>
        /// バンド
        /// </summary>
        public ulong band { get; set; }

        public CountBandData()
        {
            count = 1;
            band = 0;
        }

        /// <summary>
        /// calcLocal and calcLocalByLimit build each new entry with this constructor, so a key's
        /// first count is the entry's times value, not 1.
        /// </summary>
        public CountBandData(uint count, ulong band)
        {
            this.count = count;
            this.band = band;
        }
    }

    /// <summary>
    /// Holds one count and band table for each direction in ReportDataUtil.DIRECTIONS. A direction
    /// outside that list throws on lookup.
    /// </summary>
    public class ByDirectionImplData
    {
        /// <summary>
        /// 回数・バンド辞書
        /// </summary>
        public Dictionary<LogBaseData.DIRECTION, OneDictData> oneItemDict { get; set; }

        public ByDirectionImplData()
        {
            // Every direction gets an empty table before any calc runs, so the calc methods can
            // index oneItemDict without checking. A repeated value in DIRECTIONS would make Add
            // throw ArgumentException here.
            oneItemDict = new Dictionary<LogBaseData.DIRECTION, OneDictData>();

            // 方向
            for (int av = 0; av < ReportDataUtil.DIRECTIONS.Length; av++)
            {
                oneItemDict.Add(ReportDataUtil.DIRECTIONS[av], new OneDictData());
            }
        }

        public void calc(ReportDataUtil.FIELD field, LogBaseData logData, OptionData optionData)
        {
            // Passing None makes the next overload use the entry's own direction as the bucket.
            calc(field, logData, optionData, LogBaseData.DIRECTION.None);
        }

        /// <summary>
        /// A None optDirection means the entry's own direction is used as the bucket.
        /// </summary>
        public void calc(ReportDataUtil.FIELD field, LogBaseData logData, OptionData optionData, LogBaseData.DIRECTION optDirection)
        {
            LogBaseData.DIRECTION hikakuDirection = LogBaseData.DIRECTION.None;

            if (optDirection == LogBaseData.DIRECTION.None)
            {
                // If the entry's direction is also None, the bucket is None itself, and the lookup
                // at the end only succeeds when DIRECTIONS lists None.
                hikakuDirection = logData.direction;
            }
            else
            {
                hikakuDirection = optDirection;
            }

            int limit = 0;

            string key = "";

            // Any field value other than src is treated as the destination.
            if (field == ReportDataUtil.FIELD.src)
            {
                key = logData.src;

                // 個別のパターンの上限同士を比較して、方向がAllの時はExtermal
                limit = optionData.extIPLimit;

                // A side value other than the three cases leaves the external limit set just
                // above. For example, a DMZ source under FromExt with dmzIPLimit 50 gets limit 50,
                // while the same entry under All gets extIPLimit.
                switch (logData.srcDirectionSingle)
                {
                    case LogBaseData.DIRECTION_SINGLE.External:
                        limit = optionData.extIPLimit;
                        break;
                    case LogBaseData.DIRECTION_SINGLE.DMZ:
                        limit = optionData.dmzIPLimit;
                        break;
                    case LogBaseData.DIRECTION_SINGLE.Internal:
                        limit = optionData.intIPLimit;
                        break;
                }

                // For the All direction, the external limit always overrides the per-side limit.
                if (hikakuDirection == LogBaseData.DIRECTION.All)
                {
                    limit = optionData.extIPLimit;
                }
            }
            else
            {
                key = logData.dst;

                // 個別のパターンの上限同士を比較して、方向がAllの時はExtermal
                limit = optionData.extIPLimit;

                // For example, an Internal destination with intIPLimit 20 gets 20 under a bucket
                // not listed below, but extIPLimit under FromExt.
                switch (logData.dstDirectionSingle)
                {
                    case LogBaseData.DIRECTION_SINGLE.External:
                        limit = optionData.extIPLimit;
                        break;
                    case LogBaseData.DIRECTION_SINGLE.DMZ:
                        limit = optionData.dmzIPLimit;
                        break;
                    case LogBaseData.DIRECTION_SINGLE.Internal:
                        limit = optionData.intIPLimit;
                        break;
                }

                // For these combination and mix directions, a destination key always uses the
                // external limit.
                if (hikakuDirection == LogBaseData.DIRECTION.FromExt
                    || hikakuDirection == LogBaseData.DIRECTION.FromDmz
                    || hikakuDirection == LogBaseData.DIRECTION.All
                    || hikakuDirection == LogBaseData.DIRECTION.FromInt)
                {
                    limit = optionData.extIPLimit;
                }
            }

            // Throws KeyNotFoundException if hikakuDirection is not one of the buckets made in the
            // constructor.
            oneItemDict[hikakuDirection].calcLocalByLimit(key, limit, logData);
        }

        /// <summary>
        /// Same as the overload above, except the key is the address followed by "|" and the time
        /// key, so each time slot is counted on its own.
        /// </summary>
        public void calc(ReportDataUtil.FIELD field, LogBaseData logData, OptionData optionData, LogBaseData.DIRECTION optDirection, LogAnalyzeOption logOption)
        {
            // The bucket and limit choice below repeats the overload above step for step. The two
            // are separate copies, so a change to one does not reach the other.
            LogBaseData.DIRECTION hikakuDirection = LogBaseData.DIRECTION.None;

            if (optDirection == LogBaseData.DIRECTION.None)
            {
                hikakuDirection = logData.direction;
            }
            else
            {
                hikakuDirection = optDirection;
            }

            int limit = 0;

            string key = "";

            if (field == ReportDataUtil.FIELD.src)
            {
                key = logData.src;

                // 個別のパターンの上限同士を比較して、方向がAllの時はExtermal
                limit = optionData.extIPLimit;

                switch (logData.srcDirectionSingle)
                {
                    case LogBaseData.DIRECTION_SINGLE.External:
                        limit = optionData.extIPLimit;
                        break;
                    case LogBaseData.DIRECTION_SINGLE.DMZ:
                        limit = optionData.dmzIPLimit;
                        break;
                    case LogBaseData.DIRECTION_SINGLE.Internal:
                        limit = optionData.intIPLimit;
                        break;
                }

                if (hikakuDirection == LogBaseData.DIRECTION.All)
                {
                    limit = optionData.extIPLimit;
                }
            }
            else
            {
                key = logData.dst;

                // 個別のパターンの上限同士を比較して、方向がAllの時はExtermal
                limit = optionData.extIPLimit;

                switch (logData.dstDirectionSingle)
                {
                    case LogBaseData.DIRECTION_SINGLE.External:
                        limit = optionData.extIPLimit;
                        break;
                    case LogBaseData.DIRECTION_SINGLE.DMZ:
                        limit = optionData.dmzIPLimit;
                        break;
                    case LogBaseData.DIRECTION_SINGLE.Internal:
                        limit = optionData.intIPLimit;
                        break;
                }

                if (hikakuDirection == LogBaseData.DIRECTION.FromExt
                    || hikakuDirection == LogBaseData.DIRECTION.FromDmz
                    || hikakuDirection == LogBaseData.DIRECTION.All
                    || hikakuDirection == LogBaseData.DIRECTION.FromInt)
                {
                    limit = optionData.extIPLimit;
                }
            }

            // Only this overload uses logOption, and only to build the time key.
            string timeKey = ReportDataUtil.getTimeKey(logOption, logData);

            // 日付
            StringBuilder sb = new StringBuilder();
            sb.Append(key);
            sb.Append("|");
            sb.Append(timeKey);
            key = sb.ToString();

            oneItemDict[hikakuDirection].calcLocalByLimit(key, limit, logData);
        }

        public void calcKeyLimit(string key, int limit, LogBaseData logData)
        {
            calcKeyLimit(key, limit, logData, LogBaseData.DIRECTION.None);
        }

        /// <summary>
        /// The caller supplies both key and limit, so no OptionData or side lookup happens here.
        /// The key goes to the bucket unchanged.
        /// </summary>
        public void calcKeyLimit(string key, int limit, LogBaseData logData, LogBaseData.DIRECTION optDirection)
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

            oneItemDict[hikakuDirection].calcLocalByLimit(key, limit, logData);
        }

        public void calcKey(string key, LogBaseData logData)
        {
            calcKey(key, logData, LogBaseData.DIRECTION.None);
        }

        /// <summary>
        /// There is no limit on this path, so the bucket's table gains one entry per distinct key.
        /// </summary>
        public void calcKey(string key, LogBaseData logData, LogBaseData.DIRECTION optDirection)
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

            oneItemDict[hikakuDirection].calcLocal(key, logData);
        }
    }

    /// <summary>
    /// A single bucket's table mapping each key to its running count and band totals.
    /// </summary>
    public class OneDictData
    {
        /// <summary>
        /// 回数・バンド辞書
        /// </summary>
        public Dictionary<string, CountBandData> dict { get; set; }

        public OneDictData()
        {
            dict = new Dictionary<string, CountBandData>();
        }

        /// <summary>
        /// Once the table holds limit distinct keys, new keys go into the "%Fstaff_OTHER%" bucket.
        /// Keys already in the table keep counting.
        /// </summary>
        public void calcLocalByLimit(string key, int limit, LogBaseData logData)
        {
            // Null keys are dropped without being counted.
            if (null == key)
            {
                return;
            }

            // The other bucket itself takes a slot. For example, with limit 3 and keys A, B and C
            // present, D creates OTHER as a fourth entry.
            if (dict.Count >= limit && !dict.ContainsKey(key))
            {
                // A limit of zero or less sends every new key, even the first, to this bucket. A
                // real key equal to this string would share its totals.
                key = "%Fstaff_OTHER%";
            }

            if (dict.ContainsKey(key))
            {
                // count is a uint and band a ulong; these additions are not checked for overflow.
                dict[key].count += logData.times;
                dict[key].band += logData.band;
            }
            else
            {
                // The key is added only after the check above, so after the other bucket exists,
                // Count is above limit and every new key keeps landing there.
                dict.Add(key, new CountBandData(logData.times, logData.band));
            }
        }

        public void calcLocal(string key, LogBaseData logData)
        {
            // Null keys are dropped without being counted.
            if (null == key)
            {
                return;
            }

            // Same accumulation as calcLocalByLimit, but with no cap on distinct keys.
            if (dict.ContainsKey(key))
            {
                dict[key].count += logData.times;
                dict[key].band += logData.band;
            }
            else
            {
                dict.Add(key, new CountBandData(logData.times, logData.band));
            }
        }
    }
}

/*
 * Groups LogBaseData.DIRECTION values into static arrays and defines holders for a pair of decimal
 * totals per direction. Each origin array lists three values that share a source prefix.
 * directionAll joins those arrays and appends VPN. The three- and four-element arrays list
 * origin-level values in fixed orders. DireDataForSum and DireDataForSum2 each keep five
 * dictionaries keyed by direction, one per origin group plus VPN and other, with cntbnd or cntbnd2
 * values that start empty.
 */
using System.Collections.Generic;
using Opc = DocumentFormat.OpenXml.Packaging;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    public partial class ReportCollectData
    {
        #region Funciton

        /// <summary>
        /// Holds the same three origin values as logBaseDataDirectionThreeForTbl but starts with
        /// FromDmz, so loops over the two arrays visit the origins in different orders.
        /// </summary>
        public static LogBaseData.DIRECTION[] logBaseDataDirectionThreeForCmt = { LogBaseData.DIRECTION.FromDmz,
            LogBaseData.DIRECTION.FromInt, LogBaseData.DIRECTION.FromExt};
        public static LogBaseData.DIRECTION[] logBaseDataDirectionThreeForTbl = { LogBaseData.DIRECTION.FromExt,
            LogBaseData.DIRECTION.FromDmz, LogBaseData.DIRECTION.FromInt};
        /// <summary>
        /// VPNあり（リモートアクセス）
        /// </summary>
        public static LogBaseData.DIRECTION[] logBaseDataDirectionFourForTbl = { LogBaseData.DIRECTION.FromExt,
            LogBaseData.DIRECTION.FromDmz, LogBaseData.DIRECTION.FromInt, LogBaseData.DIRECTION.VPN};

        /// <summary>
        /// Each origin array lists its three values in Ext, Dmz, Int destination order, matching
        /// the prefix order that directionAll uses.
        /// </summary>
        public static LogBaseData.DIRECTION[] directionFromExt = { LogBaseData.DIRECTION.ExtExt, LogBaseData.DIRECTION.ExtDmz, LogBaseData.DIRECTION.ExtInt };
        public static LogBaseData.DIRECTION[] directionFromDmz = { LogBaseData.DIRECTION.DmzExt, LogBaseData.DIRECTION.DmzDmz, LogBaseData.DIRECTION.DmzInt };
        public static LogBaseData.DIRECTION[] directionFromInt = { LogBaseData.DIRECTION.IntExt, LogBaseData.DIRECTION.IntDmz, LogBaseData.DIRECTION.IntInt };
        public static LogBaseData.DIRECTION[] directionVpn = { LogBaseData.DIRECTION.VPN};

        /// <summary>
        /// Holds ten values: the nine members of directionFromExt, directionFromDmz and
        /// directionFromInt in that order, then VPN; it holds none of FromExt, FromDmz or FromInt.
        /// </summary>
        public static LogBaseData.DIRECTION[] directionAll = { LogBaseData.DIRECTION.ExtExt, LogBaseData.DIRECTION.ExtDmz, LogBaseData.DIRECTION.ExtInt,
            LogBaseData.DIRECTION.DmzExt, LogBaseData.DIRECTION.DmzDmz, LogBaseData.DIRECTION.DmzInt,
            LogBaseData.DIRECTION.IntExt, LogBaseData.DIRECTION.IntDmz, LogBaseData.DIRECTION.IntInt, LogBaseData.DIRECTION.VPN};

        /// <summary>
        /// The parameterless constructor sets both decimals to zero, so a new instance can be added
        /// to at once.
        /// </summary>
        public class cntbnd { public decimal cnt { get; set; } public decimal bnd { get; set; }
            public cntbnd() { cnt = 0; bnd = 0; }
            public cntbnd(decimal cnt, decimal bnd) { this.cnt = cnt; this.bnd = bnd; }
        }
        /// <summary>
        /// Adds cntBef and bndBef to the cntbnd pair; the four-argument constructor assigns its
        /// arguments in cnt, bnd, cntBef, bndBef order.
        /// </summary>
        public class cntbnd2 { public decimal cnt { get; set; } public decimal bnd { get; set; }
            public decimal cntBef { get; set; } public decimal bndBef { get; set; }
            public cntbnd2() { cnt = 0; bnd = 0; cntBef = 0; bndBef = 0; }
            public cntbnd2(decimal cnt, decimal bnd, decimal befCnt, decimal befBnd) { this.cnt = cnt; this.bnd = bnd; cntBef = befCnt; bndBef = befBnd; }
        }
        public class DireDataForSum
        {
            public Dictionary<LogBaseData.DIRECTION, cntbnd> dicFromExt { get; set; }
            public Dictionary<LogBaseData.DIRECTION, cntbnd> dicFromDmz { get; set; }
            public Dictionary<LogBaseData.DIRECTION, cntbnd> dicFromInt { get; set; }
            public Dictionary<LogBaseData.DIRECTION, cntbnd> dicVpn { get; set; }
            public Dictionary<LogBaseData.DIRECTION, cntbnd> dicOther { get; set; }
            /// <summary>
            /// Creating all five dictionaries here means none is null on a new instance, though any
            /// setter can replace one later.
            /// </summary>
            public DireDataForSum()
            {
                dicFromExt = new Dictionary<LogBaseData.DIRECTION, cntbnd>();
                dicFromDmz = new Dictionary<LogBaseData.DIRECTION, cntbnd>();
                dicFromInt = new Dictionary<LogBaseData.DIRECTION, cntbnd>();
                dicVpn = new Dictionary<LogBaseData.DIRECTION, cntbnd>();
                dicOther = new Dictionary<LogBaseData.DIRECTION, cntbnd>();
            }
        }
        /// <summary>
        /// Has the same five-dictionary layout as DireDataForSum, but each value also carries the
        /// cntBef and bndBef totals of cntbnd2.
        /// </summary>
        public class DireDataForSum2
        {
            public Dictionary<LogBaseData.DIRECTION, cntbnd2> dicFromExt { get; set; }
            public Dictionary<LogBaseData.DIRECTION, cntbnd2> dicFromDmz { get; set; }
            public Dictionary<LogBaseData.DIRECTION, cntbnd2> dicFromInt { get; set; }
            public Dictionary<LogBaseData.DIRECTION, cntbnd2> dicVpn { get; set; }
            public Dictionary<LogBaseData.DIRECTION, cntbnd2> dicOther { get; set; }
            public DireDataForSum2()
            {
                dicFromExt = new Dictionary<LogBaseData.DIRECTION, cntbnd2>();
                dicFromDmz = new Dictionary<LogBaseData.DIRECTION, cntbnd2>();
                dicFromInt = new Dictionary<LogBaseData.DIRECTION, cntbnd2>();
                dicVpn = new Dictionary<LogBaseData.DIRECTION, cntbnd2>();
                dicOther = new Dictionary<LogBaseData.DIRECTION, cntbnd2>();
            }
        }

        #endregion Funciton
    }
}

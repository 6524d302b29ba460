/*
 * Summarizes the in-memory usage rows in applicationReportCDList into ranked lists for report
 * output. Each query first keeps only rows that match the requested sortType, cntType and
 * direction. It then groups them by application, category, category and application, or src, and
 * ranks the groups by summed conBnd when dataUnit is Band or by summed conCnt otherwise; a few
 * count-only variants always rank by connection count. Depending on the variant, rows named
 * "%Fstaff_OTHER%" are dropped or kept, and per-category lists are capped by inTop or by
 * sortCategoryApplication. The list must be filled before any query runs, because each call reads
 * it again and keeps no other state.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    using o5 = Tuple<string, string, int, long, decimal, string>;
    using w6 = Tuple<string, string, long, long, decimal, string>;

    public partial class ReportCollectData
    {
        /// <summary>
        /// 以下の Query… が集計するアプリケーション使用状況のデータ（execSQLApplication2 などが引数 data で受けるものと同じ）
        /// </summary>
        public List<ApplicationReportCD> applicationReportCDList = new List<ApplicationReportCD>();

        /// <summary>
        /// カテゴリ毎のアプリケーションの最大表示数（帳票出力アイテム数）
        /// </summary>
        private int sortCategoryApplication = FstaffCommon.REPORT_SUBITEM_MAX;

        /// <summary>
        /// Totals each application across all categories. Rows named "%Fstaff_OTHER%" are dropped,
        /// and the rest are grouped by appName and ranked by their total, with ties broken by name
        /// ascending. In count mode, rows (A,10), (B,30) and (A,25) give [(A,35),(B,30)]. Every
        /// group is returned; nothing is cut by count.
        /// </summary>
        public IList<ApplicationPair> QueryApplicationPairTotal(uint sortType, uint cntType, uint direc,ReportCreateUtil.DATA_UNIT dataUnit, int inTop)
        {
            // Both branches of the ranking key are widened to decimal so the conditional has one
            // type; connection counts go through long before being summed.
            IList<IGrouping<string, ApplicationReportCD>> q = applicationReportCDList
                .Where(n => n.sortType == sortType && n.cntType == cntType && n.direc == direc && n.appName != "%Fstaff_OTHER%")
                .GroupBy(n => n.appName).OrderByDescending(h => (dataUnit == ReportCreateUtil.DATA_UNIT.Band) ? h.Sum(n2 => (decimal) n2.conBnd) : (decimal) h.Sum(n2 => (long) n2.conCnt)).ThenBy(h => h.Key).ToList();
            IList<ApplicationPair> ret = new List<ApplicationPair>();
            foreach (IGrouping<string, ApplicationReportCD> g in q)
            {
                // The total is summed again for the result, in decimal for bandwidth or in long
                // for counts, and then converted to ulong.
                ret.Add(new ApplicationPair(g.Key, (dataUnit == ReportCreateUtil.DATA_UNIT.Band) ? (ulong) g.Sum(n => (decimal) n.conBnd) : (ulong) g.Sum(n => (long) n.conCnt)));
            }
            return ret;
        }
        /// <summary>
        /// Same ranking as QueryApplicationPairTotal, except "%Fstaff_OTHER%" rows are kept, so
        /// they form one more group named by that marker and are ranked like any application.
        /// </summary>
        public IList<ApplicationPairOtherConnection> QueryApplicationPairOtherConnection(uint sortType, uint cntType, uint direc, ReportCreateUtil.DATA_UNIT dataUnit, int inTop)
        {
            IList<IGrouping<string, ApplicationReportCD>> q = applicationReportCDList
                .Where(n => n.sortType == sortType && n.cntType == cntType && n.direc == direc)
                .GroupBy(n => n.appName).OrderByDescending(h => (dataUnit == ReportCreateUtil.DATA_UNIT.Band) ? h.Sum(n2 => (decimal)n2.conBnd) : (decimal)h.Sum(n2 => (long)n2.conCnt)).ThenBy(h => h.Key).ToList();
            IList<ApplicationPairOtherConnection> ret = new List<ApplicationPairOtherConnection>();
            foreach (IGrouping<string, ApplicationReportCD> g in q)
            {
                ret.Add(new ApplicationPairOtherConnection(g.Key, (dataUnit == ReportCreateUtil.DATA_UNIT.Band) ? (ulong)g.Sum(n => (decimal)n.conBnd) : (ulong)g.Sum(n => (long)n.conCnt)));
            }
            return ret;
        }
        /// <summary>
        /// Lists every category and application pair in alphabetical order by category and then by
        /// application, not by volume. Each o5 holds the category, the application, the row count,
        /// the band or count total as long, the summed conCnt, and "t" when the category is P2P,
        /// FILE_SHARING, STREAMING or MAIL, otherwise "f". Rows share a group only if
        /// ApplicationReportCD.Key treats equal category and name pairs as equal.
        /// </summary>
        public IList<o5> QueryOthersApplicationPair(uint sortType, uint cntType, uint direc, ReportCreateUtil.DATA_UNIT dataUnit)
        {
            return (from g in (from n in applicationReportCDList
                where n.sortType == sortType && n.cntType == cntType && n.direc == direc && n.appName != "%Fstaff_OTHER%"
                group n by new ApplicationReportCD.Key(n.category, n.appName)).OrderBy(g => g.Key.Category).ThenBy<IGrouping<ApplicationReportCD.Key, ApplicationReportCD>, string>(h => h.Key.AppName)
                select
                    new o5(g.Key.Category, g.Key.AppName, g.Count(), (long) g.Sum(h => (dataUnit == ReportCreateUtil.DATA_UNIT.Band) ? ((decimal)h.conBnd) : ((decimal)h.conCnt)), g.Sum(h => (decimal) h.conCnt), (g.Key.Category == ReportCreateUtil.P2P || g.Key.Category == ReportCreateUtil.FILE_SHARING || g.Key.Category == ReportCreateUtil.STREAMING || g.Key.Category == ReportCreateUtil.MAIL) ? "t" : "f")).ToList<o5>();
        }

        /// <summary>
        /// Two-level ranking. Categories are ordered by their total, including rows of
        /// "%Fstaff_OTHER%" applications, and then by name. Within each category, the other
        /// applications are grouped and ranked by total and then by name, and only the first inTop
        /// are kept; the category lists are then concatenated. Take limits applications per
        /// category, not categories. With inTop 2, category A (total 90, apps x, y, z) and category
        /// B (total 40, app u), the result is A's top two followed by u, three tuples in all.
        /// </summary>
        public IList<o5> QueryCategoryApplicationPair(uint sortType, uint cntType, uint direc,ReportCreateUtil.DATA_UNIT dataUnit, int inTop)
        {
            // The inner query repeats the outer filters and also drops "%Fstaff_OTHER%"
            // applications, so those rows count toward the category rank but never appear in the
            // output.
            return (from g in from n in applicationReportCDList
                where n.sortType == sortType && n.cntType == cntType && n.direc == direc
                group n by n.category into h
                orderby (dataUnit == ReportCreateUtil.DATA_UNIT.Band) ? h.Sum(n2 => (decimal) n2.conBnd) : ((decimal) h.Sum(n2 => (long) n2.conCnt)) descending, h.Key
                select (from n in h
                where n.sortType == sortType && n.cntType == cntType && n.direc == direc && n.appName != "%Fstaff_OTHER%"
                group n by new ApplicationReportCD.Key(n.category, n.appName) into g
                orderby (dataUnit == ReportCreateUtil.DATA_UNIT.Band) ? g.Sum(n => (decimal) n.conBnd) : ((decimal) g.Sum(n => (long) n.conCnt)) descending, g.Key.AppName select new o5(g.Key.Category, g.Key.AppName, g.Count(), (long) g.Sum(n => (dataUnit == ReportCreateUtil.DATA_UNIT.Band) ? ((decimal) n.conBnd) : ((decimal) n.conCnt)), g.Sum(n => (decimal) n.conCnt), (g.Key.Category == ReportCreateUtil.P2P || g.Key.Category == ReportCreateUtil.FILE_SHARING || g.Key.Category == ReportCreateUtil.STREAMING || g.Key.Category == ReportCreateUtil.MAIL) ? "t" : "f")
            into n
                where n != null
                select n).Take(inTop) select g).SelectMany(i => i).ToList<o5>();
        }

        /// <summary>
        /// Uses the same filters, category and application ordering, per-category inTop cap and o5
        /// layout as QueryCategoryApplicationPair. Category totals likewise include
        /// "%Fstaff_OTHER%" application rows, while the output leaves them out.
        /// </summary>
        public IList<o5> QueryCategoryApplicationPairOtherConnection(uint sortType, uint cntType, uint direc, ReportCreateUtil.DATA_UNIT dataUnit, int inTop)
        {
            return (from g in from n in applicationReportCDList
                                where n.sortType == sortType && n.cntType == cntType && n.direc == direc
                                group n by n.category into h
                                orderby (dataUnit == ReportCreateUtil.DATA_UNIT.Band) ? h.Sum(n2 => (decimal) n2.conBnd) : ((decimal) h.Sum(n2 => (long) n2.conCnt)) descending, h.Key
                                select (from n in h
                                        where n.sortType == sortType && n.cntType == cntType && n.direc == direc && n.appName != "%Fstaff_OTHER%"
                                        group n by new ApplicationReportCD.Key(n.category, n.appName) into g
                                        orderby (dataUnit == ReportCreateUtil.DATA_UNIT.Band) ? g.Sum(n => (decimal)n.conBnd) : ((decimal)g.Sum(n => (long)n.conCnt)) descending, g.Key.AppName
                                        select new o5(g.Key.Category, g.Key.AppName, g.Count(), (long)g.Sum(n => (dataUnit == ReportCreateUtil.DATA_UNIT.Band) ? ((decimal)n.conBnd) : ((decimal)n.conCnt)), g.Sum(n => (decimal)n.conCnt), (g.Key.Category == ReportCreateUtil.P2P || g.Key.Category == ReportCreateUtil.FILE_SHARING || g.Key.Category == ReportCreateUtil.STREAMING || g.Key.Category == ReportCreateUtil.MAIL) ? "t" : "f")
            into n
                                        where n != null
                                        select n).Take(inTop)
                    select g).SelectMany(i => i).ToList<o5>();
        }

        /// <summary>
        /// Count-only variant with no dataUnit. The "%Fstaff_OTHER%" category is dropped,
        /// categories and applications are ranked by summed connection count, and each category
        /// keeps at most sortCategoryApplication applications. The fourth o5 value is always the
        /// summed conBnd, whichever measure drove the ranking.
        /// </summary>
        public IList<o5> QueryCategoryApplicationPairOtherCategory(uint sortType, uint cntType, uint direc)
        {
            return (from g in from n in applicationReportCDList
                where n.sortType == sortType && n.cntType == cntType && n.direc == direc && n.category != "%Fstaff_OTHER%"
                group n by n.category into h
                orderby h.Sum(n => (long) n.conCnt) descending, h.Key
                select (from n in h
                where n.sortType == sortType && n.cntType == cntType && n.direc == direc && n.appName != "%Fstaff_OTHER%"
                group n by new ApplicationReportCD.Key(n.category, n.appName) into g
                orderby g.Sum(n => (long) n.conCnt) descending, g.Key.AppName select new o5(g.Key.Category, g.Key.AppName, g.Count(), g.Sum(n => (long) n.conBnd), g.Sum(n => (decimal) n.conCnt), (g.Key.Category == ReportCreateUtil.P2P || g.Key.Category == ReportCreateUtil.FILE_SHARING || g.Key.Category == ReportCreateUtil.STREAMING || g.Key.Category == ReportCreateUtil.MAIL) ? "t" : "f")
            into n
                where n != null
                select n).Take(sortCategoryApplication)
                    select g).SelectMany(i => i).ToList<o5>();
        }

        /// <summary>
        /// Ranks categories other than "%Fstaff_OTHER%" by total and keeps the first inTop. Rows
        /// are not aggregated: each row of a kept category becomes its own o5. That tuple has the
        /// category name in both of the first two slots, a count of 1, the row's band or count
        /// value, its conCnt and the flag "T". A category with three rows therefore yields three
        /// tuples, in list order.
        /// </summary>
        public IList<o5> QueryCategoryApplicationPair2(uint sortType, uint cntType, uint direct,ReportCreateUtil.DATA_UNIT dataUnit, int inTop)
        {
            var q2 = (from n in applicationReportCDList
                where n.sortType == sortType && n.cntType == cntType && n.direc == direct && n.category != "%Fstaff_OTHER%"
                group n by new Tuple<string>(n.category) into g
                orderby (dataUnit == ReportCreateUtil.DATA_UNIT.Band) ? g.Sum(n2 => (decimal) n2.conBnd) : ((decimal) g.Sum(n2 => (long) n2.conCnt)) descending, g.Key.Item1
                select g).Take(inTop);
            IList<o5> ret = new List<o5>();
            foreach (IGrouping<Tuple<string>, ApplicationReportCD> ig in q2)
            {
                string s = ig.Key.Item1;
                foreach (var qq in ig)
                {
                    // conCnt is widened to ulong so both branches share a type before the cast to
                    // long.
                    o5 ip = new o5(qq.category, s, 1, (long) ((dataUnit == ReportCreateUtil.DATA_UNIT.Band) ? qq.conBnd : (ulong) qq.conCnt), qq.conCnt, "T");
                    ret.Add(ip);
                }
            }
            return ret;
        }

        /// <summary>
        /// Same per-row expansion as QueryCategoryApplicationPair2, except the "%Fstaff_OTHER%"
        /// category is not filtered out and competes for the inTop places.
        /// </summary>
        public IList<o5> QueryCategoryApplicationPair2OtherConnection(uint sortType, uint cntType, uint direct, ReportCreateUtil.DATA_UNIT dataUnit, int inTop)
        {
            var q2 = (from n in applicationReportCDList
                      where n.sortType == sortType && n.cntType == cntType && n.direc == direct
                      group n by new Tuple<string>(n.category) into g
                      orderby (dataUnit == ReportCreateUtil.DATA_UNIT.Band) ? g.Sum(n2 => (decimal)n2.conBnd) : ((decimal)g.Sum(n2 => (long)n2.conCnt)) descending, g.Key.Item1
                      select g).Take(inTop);
            IList<o5> ret = new List<o5>();
            foreach (IGrouping<Tuple<string>, ApplicationReportCD> ig in q2)
            {
                string s = ig.Key.Item1;
                foreach (var qq in ig)
                {
                    o5 ip = new o5(qq.category, s, 1, (long)((dataUnit == ReportCreateUtil.DATA_UNIT.Band) ? qq.conBnd : (ulong)qq.conCnt), qq.conCnt, "T");
                    ret.Add(ip);
                }
            }
            return ret;
        }

        /// <summary>
        /// Per-row expansion like QueryCategoryApplicationPair2, but categories are always ranked
        /// by connection count and capped at sortCategoryApplication instead of inTop. The fourth
        /// value is always conBnd.
        /// </summary>
        public IList<o5> QueryCategoryApplicationPair2OtherCategory(uint sortType, uint cntType, uint direc)
        {
            var q2 = (from n in applicationReportCDList
                where n.sortType == sortType && n.cntType == cntType && n.direc == direc && n.category != "%Fstaff_OTHER%"
                group n by new Tuple<string>(n.category) into g
                orderby g.Sum(n => (long) n.conCnt) descending, g.Key.Item1 select g).Take(sortCategoryApplication);
            IList<o5> ret = new List<o5>();
            foreach (IGrouping<Tuple<string>, ApplicationReportCD> ig in q2)
            {
                string s = ig.Key.Item1;
                foreach (var qq in ig)
                {
                    o5 ip = new o5(qq.category, s, 1, (long) qq.conBnd, qq.conCnt, "T");
                    ret.Add(ip);
                }
            }
            return ret;
        }

        /// <summary>
        /// Takes the first inTop categories by total, excluding "%Fstaff_OTHER%". Within each, it
        /// regroups rows by category and application, drops the "%Fstaff_OTHER%" application and
        /// ranks applications by total. Output is per row, not per group: each row of an accepted
        /// application becomes a w6 carrying that row's own count, band and conBndRatio.
        /// </summary>
        public IList<w6> QueryCategoryApplicationPairPP(uint sortType, uint cntType, uint direct,
            ReportCreateUtil.DATA_UNIT dataUnit, int inTop)
        {
            var q2 = (from n in applicationReportCDList
                      where
                          n.sortType == sortType && n.cntType == cntType && n.direc == direct &&
                          n.category != "%Fstaff_OTHER%"
                      group n by new Tuple<string>(n.category)
                into g
                      orderby
                          (dataUnit == ReportCreateUtil.DATA_UNIT.Band) ? g.Sum(n2 => (decimal) n2.conBnd) : ((decimal) g.Sum(n2 => (long) n2.conCnt)) descending, g.Key.Item1
                      select g).Take(inTop);

            IList<w6> ret = new List<w6>();
            foreach (IGrouping<Tuple<string>, ApplicationReportCD> ig in q2)
            {
                // Applications with equal totals keep their first-appearance order, because
                // OrderByDescending is stable and no tie-breaker is given.
                var q22 = from n in ig
                          where
                              n.sortType == sortType && n.cntType == cntType && n.direc == direct &&
                              n.category != "%Fstaff_OTHER%" && n.appName != "%Fstaff_OTHER%"
                          group n by new Tuple<string, string>(n.category, n.appName)
                    into g
                          orderby
                              (dataUnit == ReportCreateUtil.DATA_UNIT.Band) ? g.Sum(n2 => (decimal) n2.conBnd) : ((decimal) g.Sum(n2 => (long) n2.conCnt)) descending
                          select g;
                // cutoff counts application groups, not rows, so a category can emit more than
                // sortCategoryApplication tuples when an application has several rows. The check
                // runs after a group is written, so even with a cap of 0 the first application of
                // each category is emitted. With a cap of 3 and five applications, three groups
                // are written.
                int cutoff = 0;
                foreach (var ig2 in q22)
                {
                    foreach (var qq in ig2)
                    {
                        w6 ip = new w6(qq.category, qq.appName, (long) qq.conCnt, (long) qq.conBnd, qq.conBndRatio,
                            "T");
                        ret.Add(ip);
                    }
                    cutoff++;
                    if (cutoff >= sortCategoryApplication)
                        break;
                }
            }
            return ret;
        }

        /// <summary>
        /// Same as QueryCategoryApplicationPairPP, except the "%Fstaff_OTHER%" category is kept in
        /// both the category ranking and the inner grouping; only the "%Fstaff_OTHER%" application
        /// is dropped.
        /// </summary>
        public IList<w6> QueryCategoryApplicationPairPPOtherConnection(uint sortType, uint cntType, uint direct, ReportCreateUtil.DATA_UNIT dataUnit, int inTop)
        {
            var q2 = (from n in applicationReportCDList
                      where
                          n.sortType == sortType && n.cntType == cntType && n.direc == direct
                      group n by new Tuple<string>(n.category)
                into g
                      orderby
                          (dataUnit == ReportCreateUtil.DATA_UNIT.Band) ? g.Sum(n2 => (decimal)n2.conBnd) : ((decimal)g.Sum(n2 => (long)n2.conCnt)) descending, g.Key.Item1
                      select g).Take(inTop);

            IList<w6> ret = new List<w6>();
            foreach (IGrouping<Tuple<string>, ApplicationReportCD> ig in q2)
            {
                var q22 = from n in ig
                          where
                              n.sortType == sortType && n.cntType == cntType && n.direc == direct &&
                              n.appName != "%Fstaff_OTHER%"
                          group n by new Tuple<string, string>(n.category, n.appName)
                    into g
                          orderby
                              (dataUnit == ReportCreateUtil.DATA_UNIT.Band) ? g.Sum(n2 => (decimal)n2.conBnd) : ((decimal)g.Sum(n2 => (long)n2.conCnt)) descending
                          select g;
                int cutoff = 0;
                foreach (var ig2 in q22)
                {
                    foreach (var qq in ig2)
                    {
                        w6 ip = new w6(qq.category, qq.appName, (long)qq.conCnt, (long)qq.conBnd, qq.conBndRatio,
                            "T");
                        ret.Add(ip);
                    }
                    cutoff++;
                    if (cutoff >= sortCategoryApplication)
                        break;
                }
            }
            return ret;
        }

        /// <summary>
        /// Count-only variant of QueryCategoryApplicationPairPP. Categories and applications are
        /// ranked by summed connection count, and sortCategoryApplication caps both the number of
        /// categories and the application groups within each category.
        /// </summary>
        public IList<w6> QueryCategoryApplicationPairPPOtherCategory(uint sortType, uint cntType, uint direct)
        {
            var q2 = (from n in applicationReportCDList
                      where
                          n.sortType == sortType && n.cntType == cntType && n.direc == direct &&
                          n.category != "%Fstaff_OTHER%"
                      group n by new Tuple<string>(n.category)
                into g
                      orderby g.Sum(n => (long) n.conCnt) descending, g.Key.Item1
                      select g).Take(sortCategoryApplication);

            IList<w6> ret = new List<w6>();
            foreach (IGrouping<Tuple<string>, ApplicationReportCD> ig in q2)
            {
                var q22 = from n in ig
                          where
                              n.sortType == sortType && n.cntType == cntType && n.direc == direct &&
                              n.category != "%Fstaff_OTHER%" && n.appName != "%Fstaff_OTHER%"
                          group n by new Tuple<string, string>(n.category, n.appName)
                    into g
                          orderby g.Sum(n => (long) n.conCnt) descending
                          select g;
                int cutoff = 0;
                foreach (var ig2 in q22)
                {
                    foreach (var qq in ig2)
                    {
                        w6 ip = new w6(qq.category, qq.appName, (long) qq.conCnt, (long) qq.conBnd, qq.conBndRatio,
                            "T");
                        ret.Add(ip);
                    }
                    cutoff++;
                    if (cutoff >= sortCategoryApplication)
                        break;
                }
            }
            return ret;
        }

        /// <summary>
        /// Same category selection and inner application ranking as QueryCategoryApplicationPairPP,
        /// but with no per-category cap. Every row of every non-"%Fstaff_OTHER%" application in the
        /// top inTop categories is emitted, category by category, in ranked application order.
        /// </summary>
        public IList<w6> QueryCategoryApplicationPairPP2(uint sortType, uint cntType, uint direct,
            ReportCreateUtil.DATA_UNIT dataUnit, int inTop)
        {
            var q3 = (from n in applicationReportCDList
                where
                    n.sortType == sortType && n.cntType == cntType && n.direc == direct &&
                    n.category != "%Fstaff_OTHER%"
                group n by new Tuple<string>(n.category)
                into g
                orderby
                    (dataUnit == ReportCreateUtil.DATA_UNIT.Band) ? g.Sum(n2 => (decimal) n2.conBnd) : ((decimal) g.Sum(n2 => (long) n2.conCnt)) descending, g.Key.Item1
                select g).Take(inTop);

            // The let clause builds each category's ranked application groups. The two following
            // from clauses flatten groups and then rows, and ToList runs the whole query once.
            var ret = (from ig in q3
                      let q22 =
                          (from n in ig
                          where
                              n.sortType == sortType && n.cntType == cntType && n.direc == direct &&
                              n.category != "%Fstaff_OTHER%" && n.appName != "%Fstaff_OTHER%"
                          group n by new Tuple<string, string>(n.category, n.appName)
                      into g
                          orderby
                              (dataUnit == ReportCreateUtil.DATA_UNIT.Band) ? g.Sum(n2 => (decimal) n2.conBnd) : ((decimal) g.Sum(n2 => (long) n2.conCnt)) descending
                              select g)
                                  from ig2 in q22
                                  from qq in ig2
                                  select new w6(qq.category, qq.appName, (long) qq.conCnt, (long) qq.conBnd,
                                      qq.conBndRatio, "T")).ToList();
            return ret;
        }
        /// <summary>
        /// Totals each src value other than "%Fstaff_OTHER%". For each src group, r scans the whole
        /// list again for rows with the same filters and src. Its sums therefore equal those of the
        /// group itself, and the work grows with list size times the number of sources. Sources are
        /// ranked by the long sum of conBnd (Band) or conCnt, descending, with no tie-breaker, and
        /// all of them are returned.
        /// </summary>
        public IList<ApplicationReportCD> QuerySourceTotal(uint sortType, uint cntType, uint direc, ReportCreateUtil.DATA_UNIT dataUnit, int inTop)
        {
            var q = from g in (from m in applicationReportCDList
                where m.sortType == sortType && m.cntType == cntType && m.direc == direc && m.src != "%Fstaff_OTHER%"
                group m by new Tuple<string>(m.src))
                let r =
                    from n in applicationReportCDList
                    where n.sortType == sortType && n.cntType == cntType && n.direc == direc
                          && n.src == g.Key.Item1 select n
                orderby (dataUnit == ReportCreateUtil.DATA_UNIT.Band) ? r.Sum(n2 => (long)n2.conBnd) : r.Sum(n2 => (long)n2.conCnt) descending
                select
                    new
                    {
                        // The projection takes the member name Item1 from g.Key.Item1, which is
                        // why the loop below reads qq.Item1.
                        g.Key.Item1,
                        conBnd = r.Sum(n => (long) n.conBnd),
                        conCnt = r.Sum(n => (long) n.conCnt)
                    };
            IList<ApplicationReportCD> ret = new List<ApplicationReportCD>();
            foreach (var qq in q)
            {
                // Only the source and its two totals are carried, with the other constructor
                // arguments zero or empty. The long totals are narrowed to uint and ulong.
                ApplicationReportCD ap = new ApplicationReportCD(0, 0, "", "", "", 0, qq.Item1, (uint) qq.conCnt, (ulong) qq.conBnd);
                ret.Add(ap);
            }
            return ret;
        }
        /// <summary>
        /// Does no grouping. Individual rows whose src is not "%Fstaff_OTHER%" are sorted by their
        /// own conBnd or conCnt, descending, then by src, and the first inTop rows are returned as
        /// they are. A source with several rows can therefore appear more than once.
        /// </summary>
        public IList<ApplicationReportCD> QuerySourceTotalInTop(uint sortType, uint cntType, uint direc, ReportCreateUtil.DATA_UNIT dataUnit, int inTop)
        {
            var q = from n in applicationReportCDList
                where n.sortType == sortType && n.cntType == cntType && n.direc == direc
                      && n.src != "%Fstaff_OTHER%"
                orderby (dataUnit == ReportCreateUtil.DATA_UNIT.Band) ? n.conBnd : n.conCnt descending,
                    n.src
                select n;
            // If inTop is zero or less, Take yields an empty list.
            return q.Take(inTop).ToList();
        }

        /// <summary>
        /// Groups rows by category and src, dropping "%Fstaff_OTHER%" in either field, and ranks
        /// the pairs by total with no tie-breaker. Each w6 holds the category, the src, the summed
        /// count, the summed band, a ratio of 0 and "T". Tuple keys compare by value, so equal
        /// pairs share one group.
        /// </summary>
        public IList<w6> QuerySourceTotalPP(uint sortType, uint cntType, uint direct, ReportCreateUtil.DATA_UNIT dataUnit, int inTop)
        {
            var q2 = from n in applicationReportCDList
                where
                    n.sortType == sortType && n.cntType == cntType && n.direc == direct && n.category != "%Fstaff_OTHER%"
                    && n.src != "%Fstaff_OTHER%"
                group n by new Tuple<string, string>(n.category, n.src)
                into g
                orderby
                    (dataUnit == ReportCreateUtil.DATA_UNIT.Band) ? g.Sum(n2 => (decimal) n2.conBnd) : ((decimal) g.Sum(n2 => (long) n2.conCnt)) descending
                select g;
            var ret = q2.Select(qq => new w6(qq.Key.Item1, qq.Key.Item2, qq.Sum(n => (long) n.conCnt), qq.Sum(n => (long) n.conBnd), 0, "T"));
            // Take is applied after the projection, so the result keeps the first inTop ranked
            // pairs; zero or less gives an empty list.
            return ret.Take(inTop).ToList();
        }
    }
}

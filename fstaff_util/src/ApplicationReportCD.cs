/*
 * Defines rows read from tab-separated application-usage data files, plus plain containers for
 * report tables. ApplicationReportCD parses a nine-column line into sort type, count type,
 * application, category, risk, direction, source, sessions and traffic. It exposes long copies of
 * its numbers for summing and a Key tuple of category and application name for grouping.
 * ApplicationForTable and ApplicationForTable2 parse lines by column position and accept short
 * lines, while ApplicationReportCD's line constructor needs all nine columns. ApplicationPair and
 * ApplicationPairOtherConnection pair an application name with a ulong total.
 */
using System;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    /// <summary>
    /// アプリケーション使用状況 セッション数とバイト数の差 利用アプリケーション、上り下り別、送信元
    /// </summary>
    public class ApplicationReportCD
    {
        // アプリケーション使用状況
        // セッション数とバイト数の差 利用アプリケーション
        // 上り下り別
        // 送信元
        
        // get、set必要！
        public uint sortType { get; set; }      // ソートタイプ(0:SESSスヘ゜-ス, 1:BYTEスヘ゜-ス, 2:SESS上み゜-ス, 3:BYTE上み゜-ス, 4:SESS下´-ス, 5:BYTE下´-ス,)
        public uint cntType { get; set; }       // 集計タイプ(0:セッション数, 1:データ量)
        public string appName { get; set; }     // アプリケーション名
        public string category { get; set; }    // カテゴリ
        public string risk { get; set; }        // リスク
        public uint direc { get; set; }         // 方向(0:内部→外部, 1:外部→内部)
        public string src { get; set; }        // 送信元
        public uint conCnt { get; set; }        // セッション数
        public ulong conBnd { get; set; }       // トラフィック量
        /// <summary>
        /// 送信元IPアドレス数（AppCatSrcNum・CatSrcNum の行は送信元の列に数を持つ。それ以外は 0）
        /// </summary>
        public uint conNum
        {
            get
            {
                uint num = 0;
                UInt32.TryParse(this.src, out num);
                return num;
            }
        }
        /// <summary>
        /// 集計用（long）のセッション数・トラフィック量・送信元IPアドレス数
        /// </summary>
        public long cntCnt { get { return this.conCnt; } }
        /// <summary>
        /// Casts the ulong traffic amount to long so it can be summed alongside the other long
        /// totals.
        /// </summary>
        public long cntBnd { get { return (long)this.conBnd; } }
        public long cntNum { get { return this.conNum; } }
        /// <summary>
        /// トラフィック量の比率（テキストのデータファイルに列はなく、設定されなければ 0）
        /// </summary>
        public decimal conBndRatio { get; set; }
        
        /// <summary>
        /// Strings start empty and numbers start at 0; conBndRatio is not set here and keeps its
        /// default 0.
        /// </summary>
        public ApplicationReportCD()
        {
            this.sortType = 0;
            this.cntType = 0;
            this.appName = "";
            this.category = "";
            this.risk = "";
            this.direc = 0;
            this.src = "";
            this.conCnt = 0;
            this.conBnd = 0;
            
        }

        public ApplicationReportCD(
                uint sortType,      // ソートタイプ(0:SESSスヘ゜-ス, 1:BYTEスヘ゜-ス, 2:SESS上み゜-ス, 3:BYTE上み゜-ス, 4:SESS下´-ス, 5:BYTE下´-ス,)
                uint cntType,       // 集計タイプ(0:セッション数, 1:データ量)
                string appName,     // アプリケーション名
                string category,    // カテゴリ
                string risk,        // リスク
                uint direc,         // 方向(0:内部→外部, 1:外部→内部)
                string src,        // 送信元
                uint conCnt,        // セッション数
                ulong conBnd       // トラフィック量
            ){
            this.sortType = sortType;
            this.cntType = cntType;
            this.appName = appName;
            this.category = category;
            this.risk = risk;
            this.direc = direc;
            this.src = src;
            this.conCnt = conCnt;
            this.conBnd = conBnd;
        }

        /// <summary>
        /// カテゴリとアプリケーション名の組（集計のグループ化キー。Tuple なので値で比較される）
        /// </summary>
        public class Key : Tuple<string, string>
        {
            /// <summary>
            /// Because Key derives from Tuple, two keys with equal category and application name
            /// are equal and hash alike, so Key("cat","app") matches another Key("cat","app") when
            /// used as a Dictionary key or in GroupBy.
            /// </summary>
            public Key(string category, string appName) : base(category, appName) { }
            public string Category { get { return this.Item1; } }
            public string AppName { get { return this.Item2; } }
        }

        /// <summary>
        /// Expects at least nine tab-separated columns in the order sortType, cntType, appName,
        /// category, risk, direc, src, conCnt, conBnd. A shorter line throws
        /// IndexOutOfRangeException, and columns after the ninth are ignored.
        /// </summary>
        public ApplicationReportCD(string line)
        {
            // Tab区切りで分割
            var lineLst = line.Split('\t');

            // Each numeric column is parsed with TryParse, so a bad number leaves its property at
            // 0 instead of throwing.
            uint tryVal = 0;
            ulong tryVal2 = 0;

            // ソートタイプ(  sortType   )
            tryVal = 0;
            if (UInt32.TryParse(lineLst[0], out tryVal)) {
                this.sortType = tryVal;
            }
            // 集計タイプ(  cntType   )
            tryVal = 0;
            if (UInt32.TryParse(lineLst[1], out tryVal)) {
                this.cntType = tryVal;
            }
            // アプリケーション名(  appName   )
            this.appName = lineLst[2];
            // カテゴリ(  category   )
            this.category = lineLst[3];

            this.risk = lineLst[4];
            // 方向(  direc   )
            tryVal = 0;
            if (UInt32.TryParse(lineLst[5], out tryVal)) {
                this.direc = tryVal;
            }
            // 送信元(  src   )
            this.src = lineLst[6];
            // セッション数(  conCnt   )
            tryVal = 0;
            if (UInt32.TryParse(lineLst[7], out tryVal)) {
                this.conCnt = tryVal;
            }
            // トラフィック量(  conBnd   )
            tryVal2 = 0;
            // Traffic is parsed as UInt64 because byte counts can exceed uint.MaxValue;
            // "5000000000" parses here but would fail as UInt32.
            if (UInt64.TryParse(lineLst[8], out tryVal2)) {
                this.conBnd = tryVal2;
            }
        }
    }


    /// <summary>
    /// アプリケーション使用状況[日次] セッション上位20、帯域上位20、前日比が特異なアプリケーション トップ10
    /// アプリケーション一覧 (セッション数、トラフィック量)        で使用
    /// </summary>
    public class ApplicationForTable
    {
        /// <summary>
        /// name1 to name3 and risk hold the text of the matching columns. cnt1 and cnt2 are
        /// decimal, so both whole counts and values with decimal places fit.
        /// </summary>
        public string name1 { get; set; }
        public string name2 { get; set; }
        public string name3 { get; set; }
        public decimal cnt1 { get; set; }
        public decimal cnt2 { get; set; }
        public string risk { get; set; }

        public ApplicationForTable()
        {
            this.name1 = "";
            this.name2 = "";
            this.name3 = "";
            this.cnt1 = 0;
            this.cnt2 = 0;
            this.risk = "";
        }

        /// <summary>
        /// The ulong counts convert to decimal without loss.
        /// </summary>
        public ApplicationForTable(
                string name1,
                string name2,
                string name3,
                ulong cnt1,
                ulong cnt2,
                string risk
            ){
            this.name1 = name1;
            this.name2 = name2;
            this.name3 = name3;
            this.cnt1 = cnt1;
            this.cnt2 = cnt2;
            this.risk = risk;
        }

        /// <summary>
        /// Unlike ApplicationReportCD, this loops only over the columns present, so a short line
        /// does not throw. This constructor does not run the parameterless one, so missing text
        /// columns stay null and missing counts stay 0. For example, "a\tb\tc\t12\t3.5\tHigh" gives
        /// cnt1 12, cnt2 3.5 and risk "High", while "a\tb" leaves name3 and risk null.
        /// </summary>
        public ApplicationForTable(string line)
        {
            // Tab区切りで分割
            var lineLst = line.Split('\t');

            decimal tryVal = 0m;

            for (int i = 0; i < lineLst.Length; i++) {
                tryVal = 0m;
                switch (i) {
                    case 0:
                        this.name1 = lineLst[i];
                        break;
                    case 1:
                        this.name2 = lineLst[i];
                        break;
                    case 2:
                        this.name3 = lineLst[i];
                        break;
                    
                    case 3:
                        // Decimal.TryParse follows the current culture, so the decimal separator
                        // it accepts depends on machine settings; a value it cannot parse leaves
                        // the count at 0.
                        if (Decimal.TryParse(lineLst[i], out tryVal)) {
                            this.cnt1 = tryVal;
                        }
                        break;
                    
                    case 4:
                        if (Decimal.TryParse(lineLst[i], out tryVal)) {
                            this.cnt2 = tryVal;
                        }
                        break;
                    case 5:
                        this.risk = lineLst[i];
                        break;
                    
                    // Columns after the sixth are ignored.
                    default:
                        break;
                }
            }
        }
    }


    /// <summary>
    /// アプリケーション使用状況[日次] セッション上位20、帯域上位20、前日比が特異なアプリケーション トップ10
    /// アプリケーション毎のトラフィック利用状況 送信元ユーザー トップ10       で使用
    /// </summary>
    public class ApplicationForTable2
    {
        public string name1 { get; set; }
        public string name2 { get; set; }
        public string name3 { get; set; }
        public string name4 { get; set; }
        public decimal cnt1 { get; set; }
        public decimal cnt2 { get; set; }

        public ApplicationForTable2()
        {
            this.name1 = "";
            this.name2 = "";
            this.name3 = "";
            this.name4 = "";
            this.cnt1 = 0;
            this.cnt2 = 0;
        }

        public ApplicationForTable2(
                string name1,
                string name2,
                string name3,
                string name4,
                ulong cnt1,
                ulong cnt2
            ){
            this.name1 = name1;
            this.name2 = name2;
            this.name3 = name3;
            this.name4 = name4;
            this.cnt1 = cnt1;
            this.cnt2 = cnt2;
        }

        /// <summary>
        /// Parses by position like ApplicationForTable, but with four text columns before the two
        /// counts and no risk column. A short line leaves the unset names null and the counts at 0.
        /// </summary>
        public ApplicationForTable2(string line)
        {
            // Tab区切りで分割
            var lineLst = line.Split('\t');

            decimal tryVal = 0m;

            for (int i = 0; i < lineLst.Length; i++) {
                tryVal = 0m;
                switch (i) {
                    case 0:
                        this.name1 = lineLst[i];
                        break;
                    case 1:
                        this.name2 = lineLst[i];
                        break;
                    case 2:
                        this.name3 = lineLst[i];
                        break;
                    case 3:
                        this.name4 = lineLst[i];
                        break;
                    
                    case 4:
                        if (Decimal.TryParse(lineLst[i], out tryVal)) {
                            this.cnt1 = tryVal;
                        }
                        break;
                    
                    case 5:
                        if (Decimal.TryParse(lineLst[i], out tryVal)) {
                            this.cnt2 = tryVal;
                        }
                        break;
        
                    // Columns after the sixth are ignored.
                    default:
                        break;
                }
            }
        }
    }


    /// <summary>
    /// アプリケーション名と集計値（セッション数またはトラフィック量）の組
    /// </summary>
    public class ApplicationPair : Tuple<string, ulong>
    {
        /// <summary>
        /// Item1 is the application name and Item2 the total, and equality compares both values.
        /// </summary>
        public ApplicationPair(string appName, ulong value) : base(appName, value) { }
    }

    /// <summary>
    /// アプリケーション名と集計値の組（その他の通信も含めた集計）
    /// </summary>
    public class ApplicationPairOtherConnection : Tuple<string, ulong>
    {
        /// <summary>
        /// Has the same shape as ApplicationPair but is a separate type, so the compiler keeps the
        /// two kinds of totals from being mixed up.
        /// </summary>
        public ApplicationPairOtherConnection(string appName, ulong value) : base(appName, value) { }
    }
}

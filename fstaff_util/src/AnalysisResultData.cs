/*
 * Holds the totals that come from analysing viewer logs. AnalysisResultData keeps event counters,
 * three yes/no flags and three dictionaries of per-key detail. Each dictionary value is an
 * AnalysisResult, which counts connections and collects type, source, destination and port
 * strings. Neither type counts anything itself, so the code that fills them must keep each flag in
 * step with its dictionary.
 */
using System.Collections.Generic;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    /// <summary>
    /// ビューアログのログ解析を格納するクラス
    /// </summary>
    public class AnalysisResultData
    {
        public uint cntPingFail { get; set; }       // 疎通確認失敗の回数
        public uint cntLinkDown { get; set; }       // リンクダウンの回数
        public uint cntConFail { get; set; }       // コンフィグ保存失敗の回数
        public uint cntLoginSucs { get; set; }       // ログイン成功の回数
        public uint cntLoginFail { get; set; }       // ログイン失敗の回数
        public uint cntHADown { get; set; }       // HAペアダウンの回数
        public bool attack { get; set; }       // 攻撃の有無
        public bool virus { get; set; }       // 検知ウィルスの有無
        public bool dnyCon { get; set; }       // 通信遮断の有無
        /// <summary>
        /// Keys are whatever strings the filling code chooses; an entry whose key is already
        /// present must be looked up and updated, because Dictionary.Add throws on a duplicate key.
        /// </summary>
        public Dictionary<string, AnalysisResult> attackDict { get; set; }       // 攻撃情報の集合
        public Dictionary<string, AnalysisResult> virusDict { get; set; }       // ウィルス情報の集合
        public Dictionary<string, AnalysisResult> dnyConDict { get; set; }       // 通信遮断情報の集合


        /// <summary>
        /// Counters start at 0, flags start at false and all three dictionaries start empty, so
        /// callers can add entries without a null check.
        /// </summary>
        public AnalysisResultData()
        {
            this.cntPingFail = 0;
            this.cntLinkDown = 0;
            this.cntConFail = 0;
            this.cntLoginSucs = 0;
            this.cntLoginFail = 0;
            this.cntHADown = 0;
            this.attack = false;
            this.virus = false;
            this.dnyCon = false;
            this.attackDict = new Dictionary<string,AnalysisResult>();
            this.virusDict = new Dictionary<string, AnalysisResult>();
            this.dnyConDict = new Dictionary<string, AnalysisResult>();
        }
    }

    public class AnalysisResult
    {
        public uint conCnt { get; set; }// 接続回数
        public bool atkVirOver { get; set; }   // 種別が20を超えた
        public bool srcOver { get; set; }   // 送信元が20を超えた
        public bool dstOver { get; set; }   // 送信先が20を超えた
        public bool prtOver { get; set; }   // ポート番号が20を超えた
        /// <summary>
        /// The constructor gives each list an empty instance. Nothing in this type limits list
        /// length or sets the Over flags, so any cap is kept by the code that fills them.
        /// </summary>
        public List<string> atkVirLst { get; set; }   // 種別情報の集合
        public List<string> srcLst { get; set; }   // 送信元情報の集合
        public List<string> dstLst { get; set; }   // 送信先情報の集合
        public List<string> prtLst { get; set; }   // ポート番号情報の集合

        public AnalysisResult()
        {
            this.conCnt = 0;
            this.atkVirOver = false;
            this.srcOver = false;
            this.dstOver = false;
            this.atkVirLst = new List<string>();
            this.srcLst = new List<string>();
            this.dstLst = new List<string>();
            this.prtLst = new List<string>();
        }
    }
}

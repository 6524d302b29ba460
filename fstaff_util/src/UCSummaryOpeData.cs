/*
 * Holds check states for the operation summary. Through FirewallData.ucSummaryTraData it also
 * serves the traffic summary, so changing a default here changes the starting state of both.
 * Besides the compare and direction flags found in the other summary classes, it carries port
 * flags: an all flag, six numbered ports, four named categories, and protocol and rule flags.
 */
namespace SytaZo.FIREWALLstaff.fstaff_util {
    /// <summary>
    /// 「サマリレポート(稼働情報)」画面 表示情報。
    /// </summary>
    public class UCSummaryOpeData {
        // 比較項目
        // 比較項目-「比較前」・・・今のところ、EAFで使う。
        public bool cbCompItemBefore { get; set; }

        // 比較項目-「増減値」
        public bool cbCompItemUpDown { get; set; }

        // 比較項目-「件数」
        public bool cbCompItemCnt { get; set; }

        // 比較項目-「通信量」
        public bool cbCompItemBnd { get; set; }

        // 対象方向
        /// 対象方向-すべて
        public bool cbAllDir { get; set; }

        /// 対象方向-外部⇒外部。
        public bool cbExtExt { get; set; }

        /// 対象方向-外部⇒DMZ。
        public bool cbExtDmz { get; set; }

        /// 対象方向-外部⇒内部。
        public bool cbExtInt { get; set; }

        /// 対象方向-DMZ⇒外部。
        public bool cbDmzExt { get; set; }

        /// 対象方向-DMZ⇒DMZ。
        public bool cbDmzDmz { get; set; }

        /// 対象方向-DMZ⇒内部。
        public bool cbDmzInt { get; set; }

        /// 対象方向-内部⇒外部。
        public bool cbIntExt { get; set; }

        /// 対象方向-内部⇒DMZ。
        public bool cbIntDmz { get; set; }

        /// 対象方向-内部⇒内部。
        public bool cbIntInt { get; set; }

        /// 対象方向-VPN。
        public bool cbVpn { get; set; }

        /// 対象方向-外部。
        public bool cbFromExt { get; set; }

        /// 対象方向-DMZ。
        public bool cbFromDmz { get; set; }

        /// 対象方向-内部。
        public bool cbFromInt { get; set; }
        
        // 全般(いずれか 1 通信先ポート は  1  ～ 6 の間で指定)。
        /// 通信先ポート 全て。
        public bool cbAlwConAll { get; set; }

        /// 通信先ポート 通信先ポート1。
        public bool cbAlwCon1 { get; set; }

        /// 通信先ポート 通信先ポート2。
        public bool cbAlwCon2 { get; set; }

        /// 通信先ポート 通信先ポート3。
        public bool cbAlwCon3 { get; set; }

        /// 通信先ポート 通信先ポート4。
        public bool cbAlwCon4 { get; set; }

        /// 通信先ポート 通信先ポート5。
        public bool cbAlwCon5 { get; set; }

        /// 通信先ポート 通信先ポート6。
        public bool cbAlwCon6 { get; set; }

        /// 通信先ポート WEB。
        public bool cbWeb { get; set; }

        /// 通信先ポート FTP。
        public bool cbFtp { get; set; }

        /// 通信先ポート メール。
        public bool cbMail { get; set; }

        /// 通信先ポート telnet 等。
        public bool cbTelnet { get; set; }

        // プロトコル
        public bool cbProtocol { get; set; }

        // ルール
        public bool cbRule { get; set; }

        /// <summary>
        /// constructor。
        /// </summary>
        public UCSummaryOpeData() {
            // 比較項目
            cbCompItemBefore = false;
            // Count and volume compare options start on; before and up-down start off.
            cbCompItemUpDown = false;
            cbCompItemCnt = true;
            cbCompItemBnd = true;
            // 対象方向
            cbAllDir = true;
            // Direction defaults leave only cbAllDir, cbFromExt and cbFromInt on.
            cbExtExt = false;
            cbExtDmz = false;
            cbExtInt = false;
            cbDmzExt = false;
            cbDmzDmz = false;
            cbDmzInt = false;
            cbIntExt = false;
            cbIntDmz = false;
            cbIntInt = false;
            cbVpn = false;
            cbFromExt = true;
            cbFromDmz = false;
            cbFromInt = true;
            // 全般
            /// 通信先ポート
            cbAlwConAll = true;
            // Every numbered port starts on along with cbAlwConAll, so a new instance selects all
            // ports.
            cbAlwCon1 = true;
            cbAlwCon2 = true;
            cbAlwCon3 = true;
            cbAlwCon4 = true;
            cbAlwCon5 = true;
            cbAlwCon6 = true;
            // The four named categories are properties separate from the six numbered ports. Here
            // they are also all set on.
            cbWeb = true;
            cbFtp = true;
            cbMail = true;
            cbTelnet = true;
            // プロトコル
            cbProtocol = true;
            // ルール
            cbRule = true;
        }
    }
}

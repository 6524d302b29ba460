namespace SytaZo.FIREWALLstaff.fstaff_util {
    /// <summary>
    /// 「サマリレポート(アプリケーション)」画面 表示情報。
    /// 共通データ。
    /// </summary>
    public class UCComSummaryAppData {
        // 比較項目。
        // 比較項目-「比較前」・・・今のところ、EAFで使う。
        public bool cbCompItemBefore { get; set; }

        // 比較項目-「増減値」
        public bool cbCompItemUpDown { get; set; }

        // 比較項目-「件数」
        public bool cbCompItemCnt { get; set; }

        // 比較項目-「通信量」
        public bool cbCompItemBnd { get; set; }

        // 監視情報
        /// 通信量/AP、全ての監視情報をONにするチェックボックス。
        public bool cbAppAll { get; set; }

        /// 通信量/AP、監視情報1のチェックボックス。
        public bool cbApp1 { get; set; }

        /// 通信量/AP、監視情報2のチェックボックス。
        public bool cbApp2 { get; set; }

        /// 通信量/AP、監視情報3のチェックボックス。
        public bool cbApp3 { get; set; }

        /// 通信量/AP、監視情報4のチェックボックス。
        public bool cbApp4 { get; set; }

        /// 通信量/AP、監視情報5のチェックボックス。
        public bool cbApp5 { get; set; }

        /// 通信量/AP、監視情報6のチェックボックス。
        public bool cbApp6 { get; set; }

        /// 通信量/AP、監視情報7のチェックボックス。
        public bool cbApp7 { get; set; }

        /// 通信量/AP、監視情報8のチェックボックス。
        public bool cbApp8 { get; set; }

        /// ハイリスクAP、全ての監視情報をONにするチェックボックス。
        public bool cbHighAppAll { get; set; }

        /// ハイリスクAP、監視情報1のチェックボックス。
        public bool cbHighApp1 { get; set; }

        /// ハイリスクAP、監視情報2のチェックボックス。
        public bool cbHighApp2 { get; set; }

        /// ハイリスクAP、監視情報3のチェックボックス。
        public bool cbHighApp3 { get; set; }

        /// ハイリスクAP、監視情報4のチェックボックス。
        public bool cbHighApp4 { get; set; }

        /// ハイリスクAP、監視情報5のチェックボックス。
        public bool cbHighApp5 { get; set; }

        /// ハイリスクAP、監視情報6のチェックボックス。
        public bool cbHighApp6 { get; set; }

        /// ハイリスクAP、監視情報7のチェックボックス。
        public bool cbHighApp7 { get; set; }

        /// ハイリスクAP、監視情報8のチェックボックス。
        public bool cbHighApp8 { get; set; }

        // 対象方向
        /// 対象方向-全方向。
        public bool cbAllDir { get; set; }

        /// 対象方向-外部からの通信。
        public bool cbFromExt { get; set; }

        /// 対象方向-DMZからの通信。
        public bool cbFromDmz { get; set; }

        /// 対象方向-内部からの通信。
        public bool cbFromInt { get; set; }

        /// 対象方向-VPN。
        public bool cbVpn { get; set; }

        /// <summary>
        /// constructor。
        /// </summary>
        public UCComSummaryAppData() {
        }
    }
}

/*
 * Holds the check states stored in ucSummaryAppPasData of FirewallData. It has the compare and AP
 * flags of UCComSummaryAppData under Pas-suffixed names, plus nine extra direction flags. Unlike
 * that class, its constructor sets every flag explicitly, so a new instance always starts in the
 * same state.
 */
namespace SytaZo.FIREWALLstaff.fstaff_util {
    /// <summary>
    /// 「サマリレポート(アプリケーション)」画面 表示情報。未定義APの表示情報。
    /// </summary>
    public class UCSummaryAppPasData {
        // 比較項目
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
        public bool cbAppPasAll { get; set; }

        /// 通信量/AP、監視情報1のチェックボックス。
        public bool cbAppPas1 { get; set; }

        /// 通信量/AP、監視情報2のチェックボックス。
        public bool cbAppPas2 { get; set; }

        /// 通信量/AP、監視情報3のチェックボックス。
        public bool cbAppPas3 { get; set; }

        /// 通信量/AP、監視情報4のチェックボックス。
        public bool cbAppPas4 { get; set; }

        /// 通信量/AP、監視情報5のチェックボックス。
        public bool cbAppPas5 { get; set; }

        /// 通信量/AP、監視情報6のチェックボックス。
        public bool cbAppPas6 { get; set; }

        /// 通信量/AP、監視情報7のチェックボックス。
        public bool cbAppPas7 { get; set; }

        /// 通信量/AP、監視情報8のチェックボックス。
        public bool cbAppPas8 { get; set; }

        /// ハイリスクAP、全ての監視情報をONにするチェックボックス。
        public bool cbHighAppPasAll { get; set; }

        /// ハイリスクAP、監視情報1のチェックボックス。
        public bool cbHighAppPas1 { get; set; }

        /// ハイリスクAP、監視情報2のチェックボックス。
        public bool cbHighAppPas2 { get; set; }

        /// ハイリスクAP、監視情報3のチェックボックス。
        public bool cbHighAppPas3 { get; set; }

        /// ハイリスクAP、監視情報4のチェックボックス。
        public bool cbHighAppPas4 { get; set; }

        /// ハイリスクAP、監視情報5のチェックボックス。
        public bool cbHighAppPas5 { get; set; }

        /// ハイリスクAP、監視情報6のチェックボックス。
        public bool cbHighAppPas6 { get; set; }

        /// ハイリスクAP、監視情報7のチェックボックス。
        public bool cbHighAppPas7 { get; set; }

        /// ハイリスクAP、監視情報8のチェックボックス。
        public bool cbHighAppPas8 { get; set; }

        // 対象方向。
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

        /// <summary>
        /// constructor。
        /// </summary>
        public UCSummaryAppPasData() {
            // 比較項目
            cbCompItemBefore = false;
            // Unlike UCSummaryAppEscData, this class has count and volume compare options. Both
            // start on, while before and up-down start off.
            cbCompItemUpDown = false;
            cbCompItemCnt = true;
            cbCompItemBnd = true;
            // 通信量/AP
            cbAppPasAll = true;
            // The AP group starts fully checked, and cbAppPasAll is also true.
            cbAppPas1 = true;
            cbAppPas2 = true;
            cbAppPas3 = true;
            cbAppPas4 = true;
            cbAppPas5 = true;
            cbAppPas6 = true;
            cbAppPas7 = true;
            cbAppPas8 = true;
            // ハイリスクAP
            cbHighAppPasAll = false;
            // The high-risk group starts fully unchecked, its all flag included.
            cbHighAppPas1 = false;
            cbHighAppPas2 = false;
            cbHighAppPas3 = false;
            cbHighAppPas4 = false;
            cbHighAppPas5 = false;
            cbHighAppPas6 = false;
            cbHighAppPas7 = false;
            cbHighAppPas8 = false;
            // 対象方向
            cbAllDir = true;
            // Of the direction flags, only the aggregate all-directions flag starts true; each
            // pairwise direction and VPN start false.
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
            // External and internal start on and DMZ starts off, the same pattern as in
            // UCSummaryAppEscData, UCSummaryOpeData and UCSummarySecData.
            cbFromExt = true;
            cbFromDmz = false;
            cbFromInt = true;
        }
    }
}

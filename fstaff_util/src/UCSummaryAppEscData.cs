/*
 * Holds the check states for an application summary, used by both ucSummaryAppEscData and
 * ucSummaryAppOcrData in FirewallData, so both start from the defaults set here. Unlike
 * UCSummaryAppPasData it has no count or volume compare flags. It has the same other groups: two
 * compare flags, an all flag plus eight items for each of the AP and high-risk AP groups, and
 * fourteen direction flags. The constructor assigns every flag explicitly, so a new instance
 * always has the same known state.
 */
namespace SytaZo.FIREWALLstaff.fstaff_util {
    /// <summary>
    /// 「サマリレポート(アプリケーション)」画面 表示情報。
    /// 「例外検知ログ」・「上書検知ログ」の表示情報。
    /// </summary>
    public class UCSummaryAppEscData {
        // 比較項目
        // 比較項目-「比較前」・・・今のところ、EAFで使う。
        public bool cbCompItemBefore { get; set; }

        // 比較項目-「増減値」
        public bool cbCompItemUpDown { get; set; }

        // 監視情報
        /// 通信量/AP、全ての監視情報をONにするチェックボックス。
        public bool cbAppEscAll { get; set; }

        /// 通信量/AP、監視情報1のチェックボックス。
        public bool cbAppEsc1 { get; set; }

        /// 通信量/AP、監視情報2のチェックボックス。
        public bool cbAppEsc2 { get; set; }

        /// 通信量/AP、監視情報3のチェックボックス。
        public bool cbAppEsc3 { get; set; }

        /// 通信量/AP、監視情報4のチェックボックス。
        public bool cbAppEsc4 { get; set; }

        /// 通信量/AP、監視情報5のチェックボックス。
        public bool cbAppEsc5 { get; set; }

        /// 通信量/AP、監視情報6のチェックボックス。
        public bool cbAppEsc6 { get; set; }

        /// 通信量/AP、監視情報7のチェックボックス。
        public bool cbAppEsc7 { get; set; }

        /// 通信量/AP、監視情報8のチェックボックス。
        public bool cbAppEsc8 { get; set; }

        /// ハイリスクAP、全ての監視情報をONにするチェックボックス。
        public bool cbHighAppEscAll { get; set; }

        /// ハイリスクAP、監視情報1のチェックボックス。
        public bool cbHighAppEsc1 { get; set; }

        /// ハイリスクAP、監視情報2のチェックボックス。
        public bool cbHighAppEsc2 { get; set; }

        /// ハイリスクAP、監視情報3のチェックボックス。
        public bool cbHighAppEsc3 { get; set; }

        /// ハイリスクAP、監視情報4のチェックボックス。
        public bool cbHighAppEsc4 { get; set; }

        /// ハイリスクAP、監視情報5のチェックボックス。
        public bool cbHighAppEsc5 { get; set; }

        /// ハイリスクAP、監視情報6のチェックボックス。
        public bool cbHighAppEsc6 { get; set; }

        /// ハイリスクAP、監視情報7のチェックボックス。
        public bool cbHighAppEsc7 { get; set; }

        /// ハイリスクAP、監視情報8のチェックボックス。
        public bool cbHighAppEsc8 { get; set; }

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

        /// <summary>
        /// constructor。
        /// </summary>
        public UCSummaryAppEscData() {
            // 比較項目
            cbCompItemBefore = false;
            // Both compare options start off, and this class has no count or volume option to turn
            // on.
            cbCompItemUpDown = false;
            // 通信量/AP
            cbAppEscAll = true;
            // Every AP item starts checked together with cbAppEscAll, so the all flag agrees with
            // the individual items on a new instance.
            cbAppEsc1 = true;
            cbAppEsc2 = true;
            cbAppEsc3 = true;
            cbAppEsc4 = true;
            cbAppEsc5 = true;
            cbAppEsc6 = true;
            cbAppEsc7 = true;
            cbAppEsc8 = true;
            // ハイリスクAP
            cbHighAppEscAll = false;
            // The high-risk group starts fully unchecked, its all flag included, which is the
            // opposite of the AP group.
            cbHighAppEsc1 = false;
            cbHighAppEsc2 = false;
            cbHighAppEsc3 = false;
            cbHighAppEsc4 = false;
            cbHighAppEsc5 = false;
            cbHighAppEsc6 = false;
            cbHighAppEsc7 = false;
            cbHighAppEsc8 = false;
            // 対象方向
            cbAllDir = true;
            // Among the direction flags, only cbAllDir is on so far; every source-to-destination
            // pair and VPN start false.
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
            // Of the three from-flags, external and internal start checked and DMZ does not, even
            // though cbAllDir is true. So cbAllDir being true does not mean every from-flag is
            // set.
            cbFromExt = true;
            cbFromDmz = false;
            cbFromInt = true;
        }
    }
}

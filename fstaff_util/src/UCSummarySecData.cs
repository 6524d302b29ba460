/*
 * Holds check states for the security summary. Its monitoring group is a flat run of independent
 * booleans with no all flag, except for the deny-port subgroup, which has cbDnyConAll and six
 * numbered flags. Defaults turn on most of the monitoring flags, but cbWebFilPass and the six
 * flags from cbRes through cbHaChg start off. The direction defaults match the other summary
 * classes, and the protocol and rule flags start on.
 */
namespace SytaZo.FIREWALLstaff.fstaff_util {
    /// <summary>
    /// 「サマリレポート(セキュリティ)」画面 表示情報。
    /// </summary>
    public class UCSummarySecData {
        // 比較項目
        // 比較項目-「比較前」・・・今のところ、EAFで使う。
        public bool cbCompItemBefore { get; set; }

        // 比較項目-「増減値」
        public bool cbCompItemUpDown { get; set; }

        // 監視情報
        public bool cbAttackScr { get; set; }
        /// <summary>
        /// No flag aggregates these monitoring items, so each one must be set and read on its own.
        /// </summary>
        public bool cbAttackDep { get; set; }
        public bool cbAttack { get; set; }
        public bool cbAttackIds { get; set; }
        public bool cbAttackIps { get; set; }
        public bool cbAttackIdsd { get; set; }
        public bool cbAttackIdpd { get; set; }
        public bool cbAttackIdpp { get; set; }
        public bool cbAttackInvIds { get; set; }
        public bool cbAttackInvIps { get; set; }
        public bool cbAttackWaf { get; set; }
        public bool cbVirus { get; set; }
        public bool cbVirusIds { get; set; }
        public bool cbVirusIps { get; set; }
        public bool cbSpmMail { get; set; }
        public bool cbWebFil { get; set; }
        public bool cbWebFilPass { get; set; }
        public bool cbDlpFileIds { get; set; }
        public bool cbDlpFileIps { get; set; }
        public bool cbDlpDataIds { get; set; }
        public bool cbDlpDataIps { get; set; }
        public bool cbContentFiltering { get; set; }
        public bool cbRes { get; set; }
        public bool cbPing { get; set; }
        public bool cbLinkDown { get; set; }
        public bool cbConWat { get; set; }
        public bool cbLogFai { get; set; }
        public bool cbHaChg { get; set; }
        /// <summary>
        /// The deny-port subgroup is an all flag plus six numbered flags, laid out like cbAlwConAll
        /// and its six flags in UCSummaryOpeData.
        /// </summary>
        public bool cbDnyConAll { get; set; }
        public bool cbDnyCon1 { get; set; }
        public bool cbDnyCon2 { get; set; }
        public bool cbDnyCon3 { get; set; }
        public bool cbDnyCon4 { get; set; }
        public bool cbDnyCon5 { get; set; }
        public bool cbDnyCon6 { get; set; }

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
        
        // 攻撃情報一覧の除外条件
        // protocolタブ
        public bool cbProtocol { get; set; }
        
        // ruleタブ        
        public bool cbRule { get; set; }

        /// <summary>
        /// constructor。
        /// </summary>
        public UCSummarySecData() {
            // 比較項目
            cbCompItemBefore = false;
            cbCompItemUpDown = false;
            // 監視情報
            cbAttackScr = true;
            cbAttackDep = true;
            cbAttack = true;
            cbAttackIds = true;
            cbAttackIps = true;
            cbAttackIdsd = true;
            cbAttackIdpd = true;
            cbAttackIdpp = true;
            cbAttackInvIds = true;
            cbAttackInvIps = true;
            cbAttackWaf = true;
            cbVirus = true;
            cbVirusIds = true;
            cbVirusIps = true;
            cbSpmMail = true;
            cbWebFil = true;
            // The only flag in the web filter, DLP and content run that starts off.
            cbWebFilPass = false;
            cbDlpFileIds = true;
            cbDlpFileIps = true;
            cbDlpDataIds = true;
            cbDlpDataIps = true;
            cbContentFiltering = true;
            // The six flags from here through cbHaChg all start off.
            cbRes = false;
            cbPing = false;
            cbLinkDown = false;
            // Two assignments share this line, so cbLogFai gets its default here as well.
            cbConWat = false; cbLogFai = false;
            cbHaChg = false;
            // Deny ports start fully on, the all flag included.
            cbDnyConAll = true;
            cbDnyCon1 = true;
            cbDnyCon2 = true;
            cbDnyCon3 = true;
            cbDnyCon4 = true;
            cbDnyCon5 = true;
            cbDnyCon6 = true;
            // 対象方向
            cbAllDir = true;
            // Only cbAllDir, cbFromExt and cbFromInt end up on, matching the other summary
            // classes.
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
            // 攻撃情報一覧の除外条件
            // protocolタブに表示するコントロールの値
            cbProtocol = true;
            // ruleタブに表示するコントロールの値
            cbRule = true;
        }
    }
}

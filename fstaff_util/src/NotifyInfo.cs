/*
 * Carries the inputs for one monitoring notification: the firewall id, the log data, the syslog
 * entry that triggered it, a NOTIFY_TYPE, and one boolean per kind of event. The overall isNotify
 * flag is separate from the per-kind flags. Setting a kind flag directly does not turn isNotify
 * on; only setAttack and setVirus change both together. A new instance starts with an empty fwId,
 * null log objects, notifyType Other and every flag false.
 */
using System.Windows.Forms;

namespace SytaZo.FIREWALLstaff.fstaff_util {
    /// <summary>
    /// 監視通知を行うのに提供される情報を保持する
    /// </summary>
    public class NotifyInfo {

        /// <summary>FW識別Ｉｄ</summary>
        public string fwId { get; set; }

        /// <summary>通知を行うか判断するためのフラグ</summary>
        public bool isNotify { get; set; }

        /// <summary>ログ基本情報</summary>
        public LogBaseData logBaseData { get; set; }

        /// <summary>NOTIFY区分</summary>
        public NOTIFY_TYPE notifyType { get; set; }

        /// <summary>通知が必要なSyslog情報（このログが通知対象）</summary>
        public SyslogData syslogData { get; set; }


        /// <summary>リソース情報CPUフラグ</summary>
        public bool isStateResourceCpu { get; set; }

        /// <summary>リソース情報MEMORYフラグ</summary>
        public bool isStateResourceMem { get; set; }

        /// <summary>リソース情報SESSIONフラグ</summary>
        public bool isStateResourceSes { get; set; }

        /// <summary>死活フラグ</summary>
        public bool isStateDeadOrAlive { get; set; }

        /// <summary>コネクションチェックフラグ</summary>
        public bool isStateConnection { get; set; }

        /// <summary>リンクダウンフラグ</summary>
        public bool isStateLinkDown { get; set; }

        /// <summary>認証成功フラグ</summary>
        public bool isStateLoginSuccess { get; set; }

        /// <summary>認証失敗フラグ</summary>
        public bool isStateLoginFail { get; set; }

        /// <summary>VPNセッションフラグ</summary>
        public bool isStateVpnSession { get; set; }

        /// <summary>HAFAILフラグ</summary>
        public bool isStateHaFail { get; set; }


        /// <summary>脅威防御 IDSフラグ</summary>
        public bool isAttack { get; set; }

        /// <summary>脅威防御 ウイルスフラグ</summary>
        public bool isVirus { get; set; }

        /// <summary>脅威防御 Applicationフラグ</summary>
        public bool isApp { get; set; }

        /// <summary>脅威防御 DenyConフラグ</summary>
        public bool isDenyCon { get; set; }

        /// <summary>定時通知フラグ</summary>
        public bool isReport { get; set; }

        /// <summary>定時通知失敗フラグ</summary>
        public bool isReportFail { get; set; }

        /// <summary>HDD監視通知フラグ</summary>
        public bool isHdd { get; set; }

        /// <summary>SUPPORT監視通知フラグ</summary>
        public bool isSupport { get; set; }

        /// <summary>監視対象データ不正フラグ</summary>
        public bool isDataInvalid { get; set; }


        /// <summary>
        /// コンストラクタ
        /// </summary>
        public NotifyInfo() {
            // fwId starts empty, not null, so string comparisons on a fresh instance do not throw.
            fwId = "";
            // Other is the starting value until a caller marks the instance as Syslog, Monitor or
            // Scheduler.
            notifyType = NOTIFY_TYPE.Other;
            isNotify = false;
            // Both log references start null; code that reads them must check first or rely on a
            // caller having set them.
            logBaseData = null;
            syslogData = null;
            isStateResourceCpu = false;
            isStateResourceMem = false;
            isStateResourceSes = false;
            isStateDeadOrAlive = false;
            isStateConnection = false;
            isStateLinkDown = false;
            isStateLoginSuccess = false;
            isStateLoginFail = false;
            isStateVpnSession = false;
            isStateHaFail = false;
            isAttack = false;
            isVirus = false;
            isApp = false;
            // isReport, isReportFail, isHdd, isSupport and isDataInvalid are not set here, but as
            // bool auto-properties they also start false.
            isDenyCon = false;
        }


        /// <summary>
        /// 攻撃検知フラグON
        /// </summary>
        public void setAttack() {
            // Setting the kind flag and isNotify in one call means a single setAttack marks this
            // info for notification. Assigning isAttack alone would leave isNotify false.
            this.isAttack = true;
            this.isNotify = true;
        }


        /// <summary>
        /// ウィルス検知フラグON
        /// </summary>
        public void setVirus() {
            // Same pairing as setAttack: the virus flag and isNotify are turned on together.
            this.isVirus = true;
            this.isNotify = true;
        }


        /// <summary>
        /// NOTIFY区分
        /// </summary>
        public enum NOTIFY_TYPE {
            /// <summary>Syslog通知(- 通知レベル設定上でのSyslog情報の検知による通知でのみ使用)</summary>
            Syslog,

            /// <summary>定時通知(- 定期監視による定時レポート通知でのみ使用)</summary>
            Monitor,

            /// <summary>(- 定期監視による定時レポート通知でのみ使用)</summary>
            Scheduler,

            /// <summary>不明</summary>
            Other

        }
    }
}

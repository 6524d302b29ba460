/*
 * Carries one received syslog record: sender address, receive time text and message, plus flags
 * for whether it goes to the report syslog file, whether notification is judged for it, and
 * whether it came from the monitor service.
 */
namespace SytaZo.FIREWALLstaff.fstaff_util
{
    /// <summary>
    /// 受信したSyslogの一レコード
    /// </summary>
    public class SyslogData
    {
        /// <summary>送信元IPアドレス</summary>
        public string ipAddr { get; set; }
        /// <summary>受信日時（yyyy/MM/dd HH:mm:ss）</summary>
        public string dateStr { get; set; }
        /// <summary>受信メッセージ</summary>
        public string message { get; set; }
        /// <summary>syslogファイル（レポート用）に書き込むか</summary>
        public bool isReport { get; set; }
        /// <summary>通知判定を行うか</summary>
        public bool isJudgeNotify { get; set; }
        /// <summary>監視サービスからのレコード（monitorフォルダに書き込む）か</summary>
        public bool isFromMonitor { get; set; }

        /// <summary>
        /// The three-argument form sets both isReport and isJudgeNotify to true.
        /// </summary>
        public SyslogData(string ipAddr, string dateStr, string message)
            : this(ipAddr, dateStr, message, true, true)
        {
        }

        public SyslogData(string ipAddr, string dateStr, string message, bool isReport, bool isJudgeNotify)
        {
            this.ipAddr = ipAddr;
            this.dateStr = dateStr;
            this.message = message;
            this.isReport = isReport;
            this.isJudgeNotify = isJudgeNotify;
            // Every constructor leaves isFromMonitor false; only its setter can change it
            // afterwards.
            this.isFromMonitor = false;
        }
    }
}

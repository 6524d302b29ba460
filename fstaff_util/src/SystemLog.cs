namespace SytaZo.FIREWALLstaff.fstaff_util
{
    /// <summary>
    /// システムログクラス
    /// </summary>
    public static class SystemLogFstaff
    {
        /// <summary>
        /// ログ出力用
        /// </summary>
        public static SystemLog log = new SystemLog(SystemLog.FUNCTION.Fstaff);
        /// <summary>
        /// その他機能用
        /// </summary>
        public static SystemLog etc = new SystemLog(SystemLog.FUNCTION.Fstaff, SystemLog.OUT_TYPE.Etc);
    }

    /// <summary>
    /// システムログクラス
    /// </summary>
    public static class SystemLogScheduler
    {
        /// <summary>
        /// ログ出力用
        /// </summary>
        public static SystemLog log = new SystemLog(SystemLog.FUNCTION.Scheduler);
        /// <summary>
        /// その他機能用
        /// </summary>
        public static SystemLog etc = new SystemLog(SystemLog.FUNCTION.Scheduler,SystemLog.OUT_TYPE.Etc);
    }

    /// <summary>
    /// システムログクラス
    /// </summary>
    public static class SystemLogMonitor
    {
        /// <summary>
        /// ログ出力用
        /// </summary>
        public static SystemLog log = new SystemLog(SystemLog.FUNCTION.Monitor);
        /// <summary>
        /// その他機能用
        /// </summary>
        public static SystemLog etc = new SystemLog(SystemLog.FUNCTION.Monitor,SystemLog.OUT_TYPE.Etc);
    }

    /// <summary>
    /// システムログクラス
    /// </summary>
    public static class SystemLogSyslog
    {
        /// <summary>
        /// ログ出力用
        /// </summary>
        public static SystemLog log = new SystemLog(SystemLog.FUNCTION.Syslog);
        /// <summary>
        /// その他機能用
        /// </summary>
        public static SystemLog etc = new SystemLog(SystemLog.FUNCTION.Syslog,SystemLog.OUT_TYPE.Etc);
    }
}

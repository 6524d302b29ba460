using System;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    /// <summary>
    /// optionフォルダ下にある、option情報情報を扱うクラス
    /// </summary>
    public class OptionData
    {
        /// <summary>
        /// Fstaff version
        /// </summary>
        public String fstaffVersion { get; set; }
        /// <summary>
        /// report info count limit value
        /// </summary>
        public int reportItemCount { get; set; }
        /// <summary>
        /// if true it will be debug mode
        /// </summary>
        public bool isDebug { get; set; }

        /// <summary>
        /// if true it's enable extFunc-client extension function.
        /// extFunc-client enable some function. notify, report print, command execute~
        /// </summary>
        public bool isExtNotice { get; set; }

        /// <summary>
        /// if true it's enable filter save,call function
        /// </summary>
        public bool isExtFilter { get; set; }

        /// <summary>
        /// if true it's enable analyze set save,call function
        /// </summary>
        public bool isExtAnalyze { get; set; }

        /// <summary>
        /// if true, it's enable zone extension function.
        /// </summary>
        public bool isExtZone { get; set; }

        /// <summary>
        /// if true, it's enable resource extension function.
        /// CPU, Memory, FAN, Power, Temperature Graph Function etc.,
        /// </summary>
        public bool isExtResource { get; set; }

        /// <summary>
        /// if true, it's enable LinkDown extension function.
        /// </summary>
        public bool isExtLinkDown { get; set; }

        /// <summary>
        /// if true, it's enable loginFail extension function.
        /// </summary>
        public bool isExtLoginFail { get; set; }

        /// <summary>
        /// if true, it's enable new type notify extension function.
        /// </summary>
        public bool isExtNewNotify { get; set; }

        /// <summary>
        /// vpn log option
        /// </summary>
        public bool isVpn { get; set; }

        /// <summary>
        /// if false / is move cp-bytes field last(IPstaff v5 compatible mode)
        /// </summary>
        public bool isCPBytesField { get; set; }

        /// <summary>
        /// syslog setting information
        /// </summary>
        public UCSyslogData ucSyslogData { get; set; }

        /// <summary>
        /// connection setting information
        /// </summary>
        public UCConnectionSettingsData ucConnectionSettingsData { get; set; }


        /// <summary>
        /// mail server setting information
        /// </summary>
        public UCMailServerData ucMailServerData { get; set; }

        /// <summary>
        /// client setting information
        /// </summary>
        public UCClientData ucClientData { get; set; }

        /// <summary>
        /// command setting information
        /// </summary>
        public UCCommandData ucCommandData { get; set; }

        /// <summary>
        /// report file setting information
        /// </summary>
        public UCReportFileData ucReportFileData { get; set; }

        /// <summary>
        /// disk setting information
        /// </summary>
        public UCDiskData ucDiskData { get; set; }

        /// <summary>
        /// subscription info
        /// </summary>
        public UCSubscriptionData ucSubscriptionData { get; set; }

        /// <summary>
        /// proxy setting info
        /// </summary>
        public UCProxyData ucProxyData { get; set; }

        /// <summary>
        /// is Filter Report Graph Daily (auto setting)
        /// </summary>
        public bool isFilterReportGraphDaily { get; set; }

        /// <summary>
        /// old type analyze
        /// </summary>
        public bool isAnalyzeOldType { get; set; }

        /// <summary>
        /// extIPLimit
        /// </summary>
        public int extIPLimit { get; set; }

        /// <summary>
        /// dmzIPLimit
        /// </summary>
        public int dmzIPLimit { get; set; }

        /// <summary>
        /// intIPLimit
        /// </summary>
        public int intIPLimit { get; set; }

        /// <summary>
        /// noDirectionIPLimit
        /// </summary>
        public int noDirectionIPLimit { get; set; }

        /// <summary>
        /// commonProtoLimit
        /// </summary>
        public int commonProtoLimit { get; set; }

        /// <summary>
        /// subItemLimit
        /// </summary>
        public int subItemLimit { get; set; }

        /// <summary>
        /// aggregationMax
        /// </summary>
        public int aggregationMax { get; set; }

        /// <summary>
        /// aggregationTop
        /// </summary>
        public int aggregationTop { get; set; }

        /// <summary>
        /// isLeaDebug
        /// </summary>
        public bool isLeaDebug { get; set; }

        /// <summary>
        /// isMakeEmptySIW
        /// </summary>
        public bool isMakeEmptySIW { get; set; }

        /// <summary>
        /// syslogReceiveEncoding
        /// </summary>
        public string syslogReceiveEncoding { get; set; }

        /// <summary>
        /// leaInputEncoding
        /// </summary>
        public string leaInputEncoding { get; set; }

        /// <summary>
        /// ftpInputEncoding
        /// </summary>
        public string ftpInputEncoding { get; set; }

        /// <summary>
        /// isHaFlag
        /// </summary>
        public string isHaFlag { get; set; }

        /// <summary>
        /// leaReportInterval
        /// </summary>
        public int leaReportInterval { get; set; }

        /// <summary>
        /// periodReportMax
        /// </summary>
        public int periodReportMax { get; set; }

        /// <summary>
        /// isAppNoLimit
        /// </summary>
        public bool isAppNoLimit { get; set; }
        /// <summary>
        /// normal report html tree window width
        /// </summary>
        public String normalHtmlTreeWidthSize { get; set; }
        /// <summary>
        /// content security report html tree window width
        /// </summary>
        public String securityHtmlTreeWidthSize { get; set; }
        /// <summary>
        /// app pass report html tree window width
        /// </summary>
        public String appPassHtmlTreeWidthSize { get; set; }
        /// <summary>
        /// app block report html tree window width
        /// </summary>
        public String appBlockHtmlTreeWidthSize { get; set; }

        /// <summary>
        /// asteriskStartCheckLine
        /// </summary>
        public int asteriskStartCheckLine { get; set; }

        /// <summary>
        /// asteriskEndCheckKB
        /// </summary>
        public int asteriskEndCheckKB { get; set; }

        /// <summary>
        /// ciscoMaxCount
        /// </summary>
        public int ciscoMaxCount { get; set; }


        /// <summary>
        /// isTopLogFileButtonEnable
        /// </summary>
        public bool isTopLogFileButtonEnable { get; set; }

        /// <summary>
        /// isNetworkDriveEnable
        /// </summary>
        public bool isNetworkDriveEnable { get; set; }

        /// <summary>
        /// isFormColorChange
        /// </summary>
        public bool isFormColorChange { get; set; }

        /// <summary>
        /// formBackColorRGB
        /// </summary>
        public string formBackColorRGB { get; set; }

        /// <summary>
        /// reportDNSMaxThread
        /// </summary>
        public int reportDNSMaxThread { get; set; }

        /// <summary>
        /// lineGraphMax
        /// </summary>
        public int lineGraphMax { get; set; }

        /// <summary>
        /// dnsResolveWaitMilliSec
        /// </summary>
        public int dnsResolveWaitMilliSec { get; set; }


        /// <summary>
        /// graphBar2DMaxAutoSize
        /// </summary>
        public UInt16 graphBar2DMaxAutoSize { get; set; }


        /// <summary>
        /// graphBar3DMaxAutoSize
        /// </summary>
        public UInt16 graphBar3DMaxAutoSize { get; set; }


        /// <summary>
        /// graphCol2DMaxAutoSize
        /// </summary>
        public UInt16 graphCol2DMaxAutoSize { get; set; }


        /// <summary>
        /// graphCol3DMaxAutoSize
        /// </summary>
        public UInt16 graphCol3DMaxAutoSize { get; set; }


        /// <summary>
        /// if true it's enable syslog prifile switch function
        /// </summary>
        public bool isExtSyslogProfile { get; set; }

        /// <summary>
        /// leaReportTimeLag 3000ms default
        /// </summary>
        public int leaReportTimeLag { get; set; }

        /// <summary>
        /// constructor
        /// </summary>
        public OptionData()
        {
            // Defaults used when no saved option overrides them. Only notice and new-notify
            // extensions start off and on as set here. Filter and new-notify start on.
            fstaffVersion = "02-08";
            reportItemCount = 100;
            isDebug = false;
            isExtNotice = false;
            isExtFilter = true;
            isExtAnalyze = false;
            isExtZone = false;
            isExtResource = false;
            isExtLinkDown = false;
            isExtLoginFail = false;
            isExtNewNotify = true;
            isVpn = false;
            isCPBytesField = true;
            // Every settings group is created here, so callers such as FstaffCommandNotify can
            // read ucCommandData without a null check.
            ucSyslogData = new UCSyslogData();
            ucConnectionSettingsData = new UCConnectionSettingsData();
            ucMailServerData = new UCMailServerData();
            ucClientData = new UCClientData();
            ucCommandData = new UCCommandData();
            ucReportFileData = new UCReportFileData();
            ucDiskData = new UCDiskData();
            ucSubscriptionData = new UCSubscriptionData();
            ucProxyData = new UCProxyData();

            isFilterReportGraphDaily = false;
            isAnalyzeOldType = false;
            // The per-direction IP limits share one default. Change each one by itself if they
            // need to differ.
            extIPLimit = 10000;
            dmzIPLimit = 10000;
            intIPLimit = 10000;
            noDirectionIPLimit = 10000;
            commonProtoLimit = 1000;
            subItemLimit = 1000;
            // aggregationTop is kept below aggregationMax, at 50000 against 500000.
            aggregationMax = 500000;
            aggregationTop = 50000;
            isLeaDebug = false;
            isMakeEmptySIW = false;
            // Empty encoding names stand for "not set", not for a particular charset.
            syslogReceiveEncoding = string.Empty;
            leaInputEncoding = string.Empty;
            ftpInputEncoding = string.Empty;
        	isHaFlag = "";
            leaReportInterval = 600;
            periodReportMax = 400;
            isAppNoLimit = false;
            // The widths are kept as strings, unlike the numeric limits.
            normalHtmlTreeWidthSize = "240";
            securityHtmlTreeWidthSize = "240";
            appPassHtmlTreeWidthSize = "320";
            appBlockHtmlTreeWidthSize = "320";
            asteriskStartCheckLine = 1000;
            asteriskEndCheckKB = 500;
            ciscoMaxCount = 4000000;
            isTopLogFileButtonEnable = false;
            isNetworkDriveEnable = false;
            isFormColorChange = false;
            // Stored as "R,G,B" text. It applies only when isFormColorChange is true.
            formBackColorRGB = "255,255,0";

            reportDNSMaxThread = 100;
            lineGraphMax = 5;
            // Zero is the default DNS wait.
            dnsResolveWaitMilliSec = 0;

            graphBar2DMaxAutoSize = 30;
            graphBar3DMaxAutoSize = 25;
            graphCol2DMaxAutoSize = 43;
            graphCol3DMaxAutoSize = 42;
            isExtSyslogProfile = false;
            // In milliseconds, as the property's own comment says.
            leaReportTimeLag = 3000;
        }
    }

    /// <summary>
    /// syslog情報
    /// </summary>
    public class UCSyslogData
    {
        /// <summary>
        /// port
        /// </summary>
        public int port { get; set; }

        /// <summary>
        /// tcpPort
        /// </summary>
        public int tcpPort { get; set; }

        /// <summary>
        /// constructor
        /// </summary>
        public UCSyslogData()
        {
            // 514 is the standard syslog UDP port. TCP syslog uses a separate non-standard
            // default.
            port = 514;
            tcpPort = 50014;
        }
    }

    /// <summary>
    /// connection設定情報
    /// </summary>
    public class UCConnectionSettingsData
    {
        /// <summary>
        /// pingTraffic
        /// </summary>
        public int pingTraffic { get; set; }

        /// <summary>
        /// conTraffic
        /// </summary>
        public int conTraffic { get; set; }

        /// <summary>
        /// constructor
        /// </summary>
        public UCConnectionSettingsData()
        {
            pingTraffic = 5;
            conTraffic = 5;
        }
    }

    /// <summary>
    /// メールサーバ設定情報
    /// </summary>
    public class UCMailServerData
    {

        /// <summary>
        /// smtpサーバ
        /// </summary>
        public string smtp { get; set; }

        /// <summary>
        /// port
        /// </summary>
        public int port { get; set; }

        /// <summary>
        /// smtpAuth
        /// </summary>
        public bool smtpAuth { get; set; }

        /// <summary>
        /// user
        /// </summary>
        public string user { get; set; }

        /// <summary>
        /// password
        /// </summary>
        public string password { get; set; }

        /// <summary>
        /// mailFrom
        /// </summary>
        public string mailFrom { get; set; }

        /// <summary>
        /// nickname
        /// </summary>
        public string nickname { get; set; }

        /// <summary>
        /// replyTo
        /// </summary>
        public string replyTo { get; set; }


        /// <summary>
        /// Constructor
        /// </summary>
        public UCMailServerData()
        {
            // Empty by default, so MailUtil refuses to send until a server is set.
            smtp = "";
            // 25 is the standard SMTP port. There is no TLS option here, so the session runs in
            // plain text.
            port = 25;
            smtpAuth = false;
            user = "";
            // Holds the encrypted form. Set it through setPassword and read it through
            // getPassword, not directly.
            password = "";
            // Placeholder sender built from the product word, passed through FstaffGui before use.
            mailFrom = FstaffGui.getMailFromForMailServer(FstaffMLStatic.MW.WORD_FIREWALL_STAFF + "@xxx.com");
            nickname = FstaffMLStatic.MW.WORD_FIREWALL_STAFF;
            replyTo = "";
        }

        /// <summary>
        /// get password (decrypt) 
        /// </summary>
        /// <returns>decrypt password</returns>
        public string getPassword()
        {
            // Decrypts the stored value. MailUtil calls this only when SMTP auth is on and a user
            // name is set.
            return FstaffUtil.decryptString(password);
        }
        /// <summary>
        /// set password (encrypt)
        /// </summary>
        /// <param name="password">password</param>
        public void setPassword(string password)
        {
            // Stores only the encrypted form, so serialised settings never hold the plain
            // password.
            this.password = FstaffUtil.encryptString(password);
        }
    }

    /// <summary>
    /// client設定情報
    /// </summary>
    public class UCClientData
    {
        /// <summary>
        /// tcpポート
        /// </summary>
        public int port { get; set; }

        /// <summary>
        /// constructor
        /// </summary>
        public UCClientData()
        {
            // Matches the FstaffClient port default.
            port = 51000;
        }
    }
}

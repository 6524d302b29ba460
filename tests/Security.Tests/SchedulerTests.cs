/*
 * Exercises the scheduler service's jobs: report generation for a request, mailing of a scheduled
 * daily report, the free-disk check, syslog backup by compression and by deletion, the support
 * limit notice, and a real start of the service. Each test makes its own firewall with a unique id
 * and private save folders, and writes day files or log lines into its syslog tree. It then calls
 * the SchedulerUtil code directly, reaching private members of ServiceMain and SchedulerUtil by
 * reflection where needed. Mail goes to the SmtpServer class fixture, queried by recipient, so
 * each test mails to its own address. The start test writes the user data and scheduler files,
 * runs the service until a tick records the disk check, and then reads the files and the system
 * log back.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Threading;
using SytaZo.FIREWALLstaff.fstaff_scheduler;
using SytaZo.FIREWALLstaff.fstaff_util;
using Xunit;

namespace Security.Tests
{
    /// <summary>
    /// The scheduler service. Every job of ServiceMain is behind a licence gate that
    /// refuses here, so the job tests call the SchedulerUtil code behind the gate; the start test
    /// shows the gates themselves.
    /// </summary>
    [Collection(TestFoldersCollection.Name)]
    public class SchedulerTests : IClassFixture<NotifyTests.SmtpServer>
    {
        /// <summary>
        /// Shared fixture of the collection; makeFirewall puts each firewall's report folders under
        /// its DataFolder.
        /// </summary>
        private readonly TestFolders folders;
        /// <summary>
        /// SMTP server shared by every test of the class; mailsTo filters its mail by recipient.
        /// </summary>
        private readonly NotifyTests.SmtpServer smtp;

        public SchedulerTests(TestFolders folders, NotifyTests.SmtpServer smtp)
        {
            this.folders = folders;
            this.smtp = smtp;
        }

        [Fact]
        public void RequestForADayWithLogGivesWordAndHtml()
        {
            FirewallData fw = makeFirewall();
            SchedulerReportData request = manualRequest(fw, FstaffCommon.SCHEDULER_REPORT_FORMAT.Word, FstaffCommon.SCHEDULER_REPORT_FORMAT.Html);
            // Five records from 10:00 of the requested day, so that day has data.
            writeDayLog(fw, request.reportRangeData.rangeStartDate.AddHours(10), 5);

            // A fresh OptionData with no mail server set is passed, since no mail is checked here.
            FstaffCommon.SCHEDULER_REPORT_STATUS ret = generate(fw, request, new OptionData());

            Assert.Equal(FstaffCommon.SCHEDULER_REPORT_STATUS.Success, ret);
            // The usage and the security report, each in Word and in HTML.
            Assert.Equal(2, Directory.GetFiles(fw.ucReportGeneralData.saveFolder, "*.docx", SearchOption.AllDirectories).Length);
            Assert.Equal(2, Directory.GetFiles(fw.ucReportGeneralData.saveFolderHtml, "index.html", SearchOption.AllDirectories).Length);
            // generate always ends with deleteTmpFiles, so the temp folder must be empty whatever
            // the report left in it.
            Assert.Empty(Directory.GetFileSystemEntries(FstaffUtil.getReportTmpDirPath()));
        }

        [Fact]
        public void RequestForADayWithoutLogIsNoData()
        {
            FirewallData fw = makeFirewall();

            // No day log is written, so the requested day has nothing to analyse.
            FstaffCommon.SCHEDULER_REPORT_STATUS ret = generate(fw, manualRequest(fw, FstaffCommon.SCHEDULER_REPORT_FORMAT.Word), new OptionData());

            Assert.Equal(FstaffCommon.SCHEDULER_REPORT_STATUS.Nodata, ret);
        }

        [Fact]
        public void ScheduledDailyReportIsMailedWithItsWordFiles()
        {
            FirewallData fw = makeFirewall();
            // Daily reports on, with both notify flags set below and a mail address unique to this
            // firewall.
            fw.ucReportGeneralData.daily = true;
            fw.ucReportGeneralData.nextDailyTime = "0";
            fw.ucReportGeneralData.reportNotify = true;
            fw.ucReportGeneralData.reportNotify2 = true;
            fw.ucReportGeneralData.mailAddr = "report-" + fw.fwId + "@example.test";
            SchedulerReportData request = new SchedulerReportData();
            // init fills the entry's range for the Daily kind; the next step moves it back one
            // period.
            request.init(FstaffCommon.SCHEDULER_REPORT_KIND.Daily, fw);
            // The entry as init made it yesterday: it holds yesterday, due today at 0:00.
            request.reportRangeData = FstaffUtil.getPreviousRange(FstaffCommon.SCHEDULER_REPORT_KIND.Daily, request.reportRangeData);
            Assert.Equal(DateTime.Today.AddDays(-1), request.reportRangeData.rangeStartDate);
            // Asked through a fresh service that has loaded this firewall; see the helper below.
            Assert.True(isCreateAutoReport(request, fw));
            // Three records from 9:00 yesterday.
            writeDayLog(fw, request.reportRangeData.rangeStartDate.AddHours(9), 3);

            // mailOption points at the test server, so the mail step can send.
            FstaffCommon.SCHEDULER_REPORT_STATUS ret = generate(fw, request, mailOption());

            Assert.Equal(FstaffCommon.SCHEDULER_REPORT_STATUS.Success, ret);
            List<NotifyTests.Mail> mails = smtp.mailsTo(fw.ucReportGeneralData.mailAddr);
            string[] wordFiles = Directory.GetFiles(fw.ucReportGeneralData.saveFolder, "*.docx", SearchOption.AllDirectories)
                .Select(Path.GetFileName).OrderBy(n => n).ToArray();
            Assert.Equal(2, wordFiles.Length);
            // One mail a Word file, that file attached.
            Assert.Equal(wordFiles, mails.SelectMany(m => m.attachments).OrderBy(n => n).ToArray());

            // What dailyReportEndNextDateSuccessUpdate does to the entry: the next tick finds
            // nothing due, and today's report is due once today is over.
            request.updateReportRangeAndNextDate(fw);
            // After the update the entry covers today, so it is no longer due.
            Assert.False(isCreateAutoReport(request, fw));
            Assert.Equal(DateTime.Today.AddDays(1), FstaffUtil.getNextDate(FstaffCommon.SCHEDULER_REPORT_KIND.Daily, fw, request.reportRangeData));
        }

        [Fact]
        public void DiskCheckMailsOnlyWhenFreeSpaceIsUnderTheThreshold()
        {
            // Free space in whole GiB (2^30 bytes), truncated; the thresholds below sit one GiB
            // above and one GiB below it.
            long freeGiB = new DriveInfo(Path.GetPathRoot(FstaffUtil.getFstaffDataFolderPath())).TotalFreeSpace / 1073741824L;
            OptionData option = mailOption();
            option.ucDiskData.notify = true;

            option.ucDiskData.rcptTo = "disk-above@example.test";
            option.ucDiskData.diskSize = (int)freeGiB + 1;
            // With 50 GiB free, for example, the threshold is 51: free space is under it, so a
            // mail to disk-above is expected.
            SchedulerUtil.checkHddRemain(option);

            option.ucDiskData.rcptTo = "disk-below@example.test";
            // With 50 GiB free the threshold is 49 and no mail is due. Math.Max keeps it at 0 when
            // under one GiB is free, and free space is then never under it.
            option.ucDiskData.diskSize = (int)Math.Max(0, freeGiB - 1);
            SchedulerUtil.checkHddRemain(option);

            // Each call mails only to its own rcptTo, so the two results can be told apart.
            Assert.Single(smtp.mailsTo("disk-above@example.test"));
            Assert.Empty(smtp.mailsTo("disk-below@example.test"));
        }

        [Fact]
        public void BackupZipsOnlyTheDayFilesPastTheKeepDays()
        {
            FirewallData fw = makeFirewall();
            // Compression on with 7 keep days, deletion off.
            fw.ucBaseData.actComp = true;
            fw.ucBaseData.actDel = false;
            fw.ucBaseData.compDays = 7;
            string dir = FstaffUtil.getSyslogDirPath(fw);
            // Nine days back is past the keep days; two days back is within them.
            DateTime old = DateTime.Today.AddDays(-9);
            DateTime recent = DateTime.Today.AddDays(-2);
            // One file each in the syslog folder, in the extract folder with its prefix, and in
            // the monitor folder, so all three places are covered.
            string[] oldFiles = {
                dayFile(dir, "", old, ".log"),
                dayFile(Path.Combine(dir, FstaffCommon.EXTRACT_FOLDER_NAME), FstaffCommon.EXTRACT_FILE_PREFIX, old, ".log"),
                dayFile(Path.Combine(dir, FstaffCommon.DATA_MONITOR_BASE_DIR), "", old, ".log") };
            string[] recentFiles = {
                dayFile(dir, "", recent, ".log"),
                dayFile(Path.Combine(dir, FstaffCommon.EXTRACT_FOLDER_NAME), FstaffCommon.EXTRACT_FILE_PREFIX, recent, ".log"),
                dayFile(Path.Combine(dir, FstaffCommon.DATA_MONITOR_BASE_DIR), "", recent, ".log") };

            // backupSyslog returns the scheduler state with its backup entry updated, and that
            // entry must record today.
            SchedulerFWData schedulerFWData = SchedulerUtil.backupSyslog(new SchedulerFWData(), fw);

            Assert.True(FstaffUtil.isEqualDateYMD(schedulerFWData.syslogBackupNextData.executedDate));
            foreach (string file in oldFiles)
            {
                Assert.False(File.Exists(file), file);
                // Each old file is replaced by a zip at the same path with one entry of the same
                // name. dayFile writes the path as content, so the entry text must equal the path.
                using (ZipArchive zip = ZipFile.OpenRead(Path.ChangeExtension(file, ".zip")))
                {
                    ZipArchiveEntry entry = Assert.Single(zip.Entries);
                    Assert.Equal(Path.GetFileName(file), entry.Name);
                    using (StreamReader reader = new StreamReader(entry.Open()))
                    {
                        Assert.Equal(file, reader.ReadToEnd());
                    }
                }
            }
            // Recent files stay as they are, with no zip beside them.
            foreach (string file in recentFiles)
            {
                Assert.True(File.Exists(file), file);
                Assert.False(File.Exists(Path.ChangeExtension(file, ".zip")), file);
            }
        }

        [Fact]
        public void BackupDeletesOnlyTheDayFilesAndSiwFilesPastTheKeepDays()
        {
            FirewallData fw = makeFirewall();
            // Deletion only: day files after 30 days, and SIW files set to Del after 10 days.
            fw.ucBaseData.actComp = false;
            fw.ucBaseData.actDel = true;
            fw.ucBaseData.delDays = 30;
            fw.ucBaseData.siwFileCtl = FstaffCommon.LOG_FILE_CONTROL.Del;
            fw.ucBaseData.siwCompDelDays = 10;
            string dir = FstaffUtil.getSyslogDirPath(fw);
            string siw = Path.Combine(dir, FstaffCommon.SIW_FOLDER_NAME);
            // Days 32 and 31 pass the 30-day limit for the .log and the .zip; day 12 passes the
            // 10-day SIW limit.
            string[] oldFiles = {
                dayFile(dir, "", DateTime.Today.AddDays(-32), ".log"),
                dayFile(dir, "", DateTime.Today.AddDays(-31), ".zip"),
                dayFile(siw, "", DateTime.Today.AddDays(-12), ".siw.gz") };
            // Day 20 is within 30 and day 5 is within 10, so these must remain.
            string[] recentFiles = {
                dayFile(dir, "", DateTime.Today.AddDays(-20), ".log"),
                dayFile(dir, "", DateTime.Today.AddDays(-20), ".zip"),
                dayFile(siw, "", DateTime.Today.AddDays(-5), ".siw.gz") };

            SchedulerUtil.backupSyslog(new SchedulerFWData(), fw);

            Assert.All(oldFiles, file => Assert.False(File.Exists(file), file));
            Assert.All(recentFiles, file => Assert.True(File.Exists(file), file));
        }

        [Fact]
        public void SupportLimitNoticeIsMailedAndSaysWhetherItWent()
        {
            // checkSupportLimit sends each notice that is due through execNotifySupportLimit, after
            // the firewall's SchedulerSupport licence check, which refuses here.
            FirewallData fw = makeFirewall();
            // A one-month notice whose next date was yesterday, so it is due.
            SupportLimitData limit = new SupportLimitData { limitKind = SupportLimitData.LIMIT_KIND.OneMonth, nextDate = DateTime.Now.AddDays(-1) };
            OptionData option = mailOption();
            option.ucSubscriptionData.notify1MonthAgo = true;
            // An address unique to this firewall, so mailsTo sees only this test's mail.
            option.ucSubscriptionData.rcptTo = "support-" + fw.fwId + "@example.test";
            // Characters 7-10 of a key are its end (YYMM): December 2027.
            fw.licenseKeyList.Add("TE-27012712-KEY");

            // Reflection reaches execNotifySupportLimit past the licence check; true means the
            // mail was sent.
            Assert.True(execNotifySupportLimit(limit, option, fw));
            string body = Assert.Single(smtp.mailsTo(option.ucSubscriptionData.rcptTo)).body;
            // The body must carry the period and expiry texts asserted here, with no %LIMIT_
            // placeholder left unreplaced.
            Assert.Contains("残り「1ヶ月」", body);
            Assert.Contains("有効期限：2027年12月31日 まで", body);
            Assert.DoesNotContain("%LIMIT_", body);

            // A refused login says false, which keeps the entry for the next day's try.
            option.ucMailServerData.setPassword("wrong-password");
            // A new address, so the empty check below sees only the refused attempt.
            option.ucSubscriptionData.rcptTo = "support-refused-" + fw.fwId + "@example.test";
            Assert.False(execNotifySupportLimit(limit, option, fw));
            Assert.Empty(smtp.mailsTo(option.ucSubscriptionData.rcptTo));
        }

        [Fact]
        public void StartRefusesEveryJobOfAKeyedFirewallAndLeavesTheRequestWaiting()
        {
            // The firewall carries a key, which LicenseUtil refuses here. Each job would act on
            // it: an old day log to zip, a disk threshold above any free space, a daily report
            // due, a support limit past its date, and a request from the main window.
            FirewallData fw = makeFirewall();
            // A key in licenseKeyList is what makes the gates apply; they refuse it.
            fw.licenseKeyList.Add("XXXX-XXXX-XXXX-XXXX");
            fw.ucBaseData.actComp = true;
            // With one keep day, the five-day-old log below would be due for compression.
            fw.ucBaseData.compDays = 1;
            fw.ucReportGeneralData.daily = true;
            string oldLog = dayFile(FstaffUtil.getSyslogDirPath(fw), "", DateTime.Today.AddDays(-5), ".log");
            FstaffData data = new FstaffData();
            data.optionData = mailOption();
            data.optionData.fstaffVersion = "02-08";
            data.optionData.ucDiskData.notify = true;
            // A threshold of int.MaxValue GiB is above any free space, so the disk job would mail
            // if allowed.
            data.optionData.ucDiskData.diskSize = int.MaxValue;
            data.optionData.ucDiskData.rcptTo = "start-disk-" + fw.fwId + "@example.test";
            data.optionData.ucSubscriptionData.notify1MonthAgo = true;
            data.optionData.ucSubscriptionData.rcptTo = "start-support-" + fw.fwId + "@example.test";
            data.fwDataList.Add(fw);
            string userData = FstaffUtil.getFstaffDataFilePath();
            string scheduler = FstaffUtil.getSchedulerFilePath();
            Directory.CreateDirectory(Path.GetDirectoryName(userData));
            // The service reads its firewalls from this file, so it is written before Start.
            FstaffDataReaderWriter.writeFstaffData(data, userData);
            SchedulerManagementData schedulerData = new SchedulerManagementData();
            SchedulerFWData schedulerFWData = new SchedulerFWData();
            // init builds the firewall's entry. Its daily report is then made due an hour ago, and
            // a past-due support entry and a waiting manual request are added.
            schedulerFWData.init(fw, data.optionData);
            schedulerFWData.dailySchedulerReportData.nextDate = DateTime.Now.AddHours(-1);
            schedulerFWData.supportLimitDataList.Add(new SupportLimitData { limitKind = SupportLimitData.LIMIT_KIND.OneMonth, nextDate = DateTime.Now.AddDays(-1) });
            schedulerFWData.immediateSchedulerReportDataList.Add(manualRequest(fw, FstaffCommon.SCHEDULER_REPORT_FORMAT.Word));
            schedulerData.schedulerFWDataList.Add(schedulerFWData);
            // The service reads this file at start and writes its updates back to it.
            SchedulerManagementDataReaderWriter.writeData(schedulerData, scheduler);

            string systemLog = SystemLogScheduler.log.getLogFilePath(SystemLog.FUNCTION.Scheduler);
            // The system log may hold earlier runs; its length now marks where this test's lines
            // begin, and readFrom reads from there.
            long logStart = File.Exists(systemLog) ? new FileInfo(systemLog).Length : 0;
            StartableService service = new StartableService();
            try
            {
                service.Start();
                // The first tick of the 10-second timer runs every job once; the disk check
                // always records its day, so that marks the tick as done.
                for (int i = 0; i < 300 && !FstaffUtil.isEqualDateYMD(SchedulerManagementDataReaderWriter.readData(scheduler).hddRemainNextData.executedDate); i++)
                {
                    Thread.Sleep(100);
                }
                Thread.Sleep(2000);
            }
            finally
            {
                // Stop is in finally, so the service is stopped even when the wait throws.
                service.Stop();
            }

            SchedulerManagementData after = SchedulerManagementDataReaderWriter.readData(scheduler);
            SchedulerFWData afterFw = after.schedulerFWDataList.Single(f => f.fwId == fw.fwId);
            // Both files are deleted before the asserts, so a failing assert still leaves neither
            // one behind.
            File.Delete(userData);
            File.Delete(scheduler);

            // Without a tick the asserts below would prove nothing, so this is checked first.
            Assert.True(FstaffUtil.isEqualDateYMD(after.hddRemainNextData.executedDate), "no tick ran");
            string log = readFrom(systemLog, logStart);
            // Both codes must appear among the lines logged since logStart.
            Assert.Contains("\t10-0002\t", log);
            Assert.Contains("\t10-0003\t", log);
            // SCHEDULED_REPORTING: neither report started, the request is left waiting.
            Assert.DoesNotContain("\t11-0002\t", log);
            SchedulerReportData waiting = Assert.Single(afterFw.immediateSchedulerReportDataList);
            Assert.Equal(FstaffCommon.SCHEDULER_REPORT_STATUS.Wait, waiting.reportStatus);
            // A startDate still at MinValue shows the request was never picked up.
            Assert.Equal(DateTime.MinValue, waiting.startDate);
            Assert.Equal(FstaffCommon.SCHEDULER_REPORT_STATUS.Wait, afterFw.dailySchedulerReportData.reportStatus);
            // INCLUDE_TIME and MAILSUPPORT: no disk or support mail.
            Assert.Empty(smtp.mailsTo(data.optionData.ucDiskData.rcptTo));
            Assert.Empty(smtp.mailsTo(data.optionData.ucSubscriptionData.rcptTo));
            Assert.DoesNotContain("\t13-0001\t", log);
            // The support entry is still listed, as a refused notice keeps it.
            Assert.Single(afterFw.supportLimitDataList);
            // ROTATE_LOG: the daily processing never ran.
            Assert.Equal(DateTime.MinValue, after.dailyExecNextData.executedDate);
            // BACKUP: the old day log is not zipped and no backup day is recorded.
            Assert.True(File.Exists(oldLog));
            Assert.DoesNotContain("\t15-0001\t", log);
            // The backup entry's date is still MinValue.
            Assert.Equal(DateTime.MinValue, afterFw.syslogBackupNextData.executedDate);
        }

        #region helpers

        /// <summary>
        /// ServiceMain started through its own OnStart/OnStop, as the service manager does.
        /// </summary>
        private class StartableService : ServiceMain
        {
            /// <summary>
            /// OnStart and OnStop are protected members of ServiceMain, so this subclass exposes
            /// them to the test.
            /// </summary>
            public void Start() { OnStart(new string[0]); }
            public void Stop() { OnStop(); }
        }

        /// <summary>
        /// Counts firewalls made in this process; it is read and raised only through Interlocked.
        /// </summary>
        private static int fwCount = 0;

        /// <summary>
        /// A NetScreen with its own id and its own Word and HTML save folders.
        /// </summary>
        private FirewallData makeFirewall()
        {
            FirewallData fw = new FirewallData();
            // The counter plus eight hex digits of a new GUID, such as "c1-" followed by those
            // digits, gives every firewall its own id and folders.
            fw.fwId = "c" + Interlocked.Increment(ref fwCount) + "-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            fw.fwType = FstaffCommon.FW_TYPE.NetScreen;
            fw.ucBaseData.firewallName = "fw-" + fw.fwId;
            fw.ucBaseData.manageIPAddr1 = "127.0.0.1";
            // Each firewall's reports go under a folder named by its id, so the docx and
            // index.html counts see only its own output.
            string reports = Path.Combine(folders.DataFolder, "reports-" + fw.fwId);
            fw.ucReportGeneralData.saveFolder = Path.Combine(reports, "word");
            fw.ucReportGeneralData.saveFolderHtml = Path.Combine(reports, "html");
            Directory.CreateDirectory(fw.ucReportGeneralData.saveFolder);
            Directory.CreateDirectory(fw.ucReportGeneralData.saveFolderHtml);
            return fw;
        }

        /// <summary>
        /// Option data whose mail server is the test SMTP server.
        /// </summary>
        private OptionData mailOption()
        {
            OptionData option = new OptionData();
            option.ucMailServerData.smtp = "127.0.0.1";
            option.ucMailServerData.port = smtp.Port;
            option.ucMailServerData.smtpAuth = true;
            option.ucMailServerData.user = "fstaff";
            option.ucMailServerData.setPassword("secret");
            option.ucMailServerData.mailFrom = "fstaff@example.test";
            return option;
        }

        /// <summary>
        /// The main window's request of yesterday's daily report, its default date.
        /// </summary>
        private static SchedulerReportData manualRequest(FirewallData fw, params FstaffCommon.SCHEDULER_REPORT_FORMAT[] formats)
        {
            SchedulerReportData request = new SchedulerReportData();
            // Daily kind, yesterday's date and the formats given, as init takes them.
            request.init(FstaffCommon.SCHEDULER_REPORT_KIND.Daily, fw, DateTime.Today.AddDays(-1), formats.ToList());
            return request;
        }

        /// <summary>
        /// SchedulerUtil.generateReport, the report job behind generateReportLocal's licence check,
        /// then the clean-up of the work files the service's report thread ends with.
        /// </summary>
        private static FstaffCommon.SCHEDULER_REPORT_STATUS generate(FirewallData fw, SchedulerReportData request, OptionData option)
        {
            try
            {
                // A fresh LogJudgeWords is passed, and the other two data objects are built from
                // null.
                return SchedulerUtil.generateReport(request, fw, new LogJudgeWords(), new PaloAltoDataMain(null), option, new CheckPointDataMain((CheckPointData)null));
            }
            finally
            {
                // Runs whether generateReport returns a status or throws.
                SchedulerUtil.deleteTmpFiles();
            }
        }

        /// <summary>
        /// ServiceMain.isCreateAutoReport, the tick's question whether a scheduled entry is due, of
        /// a service that has read the firewall from user_data.xml.
        /// </summary>
        private static bool isCreateAutoReport(SchedulerReportData entry, FirewallData fw)
        {
            // The service loads firewalls from the user data file, so a file holding only this
            // firewall is written first.
            FstaffData data = new FstaffData();
            data.fwDataList.Add(fw);
            string userData = FstaffUtil.getFstaffDataFilePath();
            Directory.CreateDirectory(Path.GetDirectoryName(userData));
            FstaffDataReaderWriter.writeFstaffData(data, userData);
            ServiceMain service = new ServiceMain();
            ((SchedulerServiceData)typeof(ServiceMain).GetField("schedulerServiceData", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(service)).updateUserSettings();
            File.Delete(userData);
            // isCreateAutoReport is private; it is invoked with the entry and the firewall id.
            return (bool)typeof(ServiceMain).GetMethod("isCreateAutoReport", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(service, new object[] { entry, fw.fwId });
        }

        private static bool execNotifySupportLimit(SupportLimitData limit, OptionData option, FirewallData fw)
        {
            // A private static method, so it is invoked with a null instance.
            return (bool)typeof(SchedulerUtil).GetMethod("execNotifySupportLimit", BindingFlags.Static | BindingFlags.NonPublic)
                .Invoke(null, new object[] { limit, option, fw });
        }

        /// <summary>
        /// NetScreen traffic records from the given time on, in the firewall's day file, as the
        /// syslog service stores them.
        /// </summary>
        private static void writeDayLog(FirewallData fw, DateTime time, int count)
        {
            // Passing true asks getSyslogFilePath for the day file of the given time; its folder
            // may not exist yet, so it is created first.
            string path = FstaffUtil.getSyslogFilePath(fw, time, true);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            List<string> lines = new List<string>();
            for (int i = 0; i < count; i++)
            {
                // Each line is one permitted http connection sending 1000 bytes and receiving
                // 2000. The start time moves on one minute per line, the source address and both
                // ports step with i, and the session id is i.
                lines.Add("NetScreen device_id=ssg5  [Root]system-notification-00257(traffic): start_time=\"" + time.AddMinutes(i).ToString("yyyy-MM-dd HH:mm:ss")
                    + "\" duration=5 policy_id=1 service=http proto=6 src zone=Trust dst zone=Untrust action=Permit sent=1000 rcvd=2000 src=192.168.1."
                    + (10 + i) + " dst=203.0.113.5 src_port=" + (50000 + i) + " dst_port=80 src-xlated ip=198.51.100.1 port=" + (40000 + i)
                    + " dst-xlated ip=203.0.113.5 port=80 session_id=" + i + " reason=Close - TCP FIN");
            }
            // Written in FstaffCommon.DEFAULT_ENCODING; any lines the file held are replaced.
            File.WriteAllLines(path, lines, FstaffCommon.DEFAULT_ENCODING);
        }

        /// <summary>
        /// A day file named prefix + yyyy_MM_dd + extension, holding its own path.
        /// </summary>
        private static string dayFile(string dir, string prefix, DateTime day, string extension)
        {
            Directory.CreateDirectory(dir);
            // The day is written as yyyy_MM_dd with underscores, between the prefix and the
            // extension.
            string path = Path.Combine(dir, prefix + day.ToString("yyyy_MM_dd") + extension);
            // The content is the path itself, which the backup test compares with a zip entry's
            // text.
            File.WriteAllText(path, path);
            return path;
        }

        private static string readFrom(string path, long start)
        {
            // FileShare.ReadWrite lets the log be opened while the service may still hold it open
            // for writing.
            using (FileStream stream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                // Seeking to the earlier length skips the lines written before this test.
                stream.Seek(start, SeekOrigin.Begin);
                return new StreamReader(stream, FstaffCommon.SYSTEM_LOG_ENCODING).ReadToEnd();
            }
        }

        #endregion
    }
}

/*
 * Tests send one synthetic attack event per call through fire.
 * NotifyManagementDataReaderWriter.update checks the shared notify-management file and returns the
 * notifications due; each NotifyExec then gets the option data and exec sends it by mail, to a
 * loopback listener standing for the client program, or by running a script. makeFirewall gives
 * every test a firewall with its own id, so the hourly counts of one test do not reach another.
 * Mail results are read back from the JSON files the SmtpServer fixture writes, command results
 * from the argument file each script writes, and failures from error lines in the system log.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Threading.Tasks;
using Microsoft.Win32;
using SytaZo.FIREWALLstaff.fstaff_util;
using Xunit;

namespace Security.Tests
{
    /// <summary>
    /// Notification: an attack event through NotifyManagementDataReaderWriter.update and
    /// NotifyExec.exec (see fire) to a real SMTP server (aiosmtpd, started here), a loopback
    /// listener standing for the client program, and a shell script standing for the command.
    /// </summary>
    [Collection(TestFoldersCollection.Name)]
    public class NotifyTests : IClassFixture<NotifyTests.SmtpServer>
    {
        /// <summary>
        /// These credentials are passed both to smtp_server.py and to makeOption; the server
        /// refuses any other login.
        /// </summary>
        private const string SmtpUser = "fstaff";
        private const string SmtpPassword = "secret";

        private readonly TestFolders folders;
        private readonly SmtpServer smtp;

        /// <summary>
        /// xUnit supplies the collection's TestFolders and one SmtpServer shared by every test in
        /// this class.
        /// </summary>
        public NotifyTests(TestFolders folders, SmtpServer smtp)
        {
            this.folders = folders;
            this.smtp = smtp;
        }

        [Fact]
        public void AttackIsMailedWithItsSubjectBodyAndRecipient()
        {
            FirewallData fw = makeFirewall();
            fw.ucWatchData.attackMail = true;
            // The same address for weekday and night/holiday, so the result does not depend on
            // when the test runs.
            setMailAddrs(fw, "soc@example.test", "soc@example.test");

            List<NotifyExec> sent = fire(makeAttack(fw, "10.1.1.1"), fw, makeOption(SmtpPassword));

            // Exactly one notification is due, and it reports success.
            Assert.Equal(NotifyExec.NOTIFY_RESULT.doSuccess, Assert.Single(sent).result);
            Mail mail = Assert.Single(smtp.mailsTo("soc@example.test"));
            // %FW_NAME% is replaced with the firewall name, which makeFirewall sets to "fw-" plus
            // the id.
            Assert.Equal("攻撃 fw-" + fw.fwId, mail.subject);
            // %ATTACK_NAME% and %SRC_IP% are filled from the event: PORT-SCAN and the source
            // passed to makeAttack.
            Assert.Equal("PORT-SCAN from 10.1.1.1", mail.body.TrimEnd());
            Assert.Equal("soc@example.test", mail.to);
            // smtpAuth is on, so the server records the login user.
            Assert.Equal(SmtpUser, mail.login);
        }

        [Fact]
        public void SameAttackWithinTheHourIsNotMailedAgain()
        {
            // Both events must fall in the same clock hour, or the second would be counted in a
            // new hour.
            waitPastHourTurn();
            FirewallData fw = makeFirewall();
            fw.ucWatchData.attackMail = true;
            setMailAddrs(fw, "twice@example.test", "twice@example.test");
            OptionData option = makeOption(SmtpPassword);

            fire(makeAttack(fw, "10.2.2.2"), fw, option);
            // Same firewall, attack and source within the hour, so update returns no notification
            // for the second event.
            List<NotifyExec> second = fire(makeAttack(fw, "10.2.2.2"), fw, option);

            Assert.Empty(second);
            Assert.Single(smtp.mailsTo("twice@example.test"));
        }

        [Fact]
        public void HourlyCeilingStopsADifferentAttack()
        {
            waitPastHourTurn();
            FirewallData fw = makeFirewall();
            fw.ucWatchData.attackMail = true;
            // The test expects a value of 1 here to cap this firewall's notifications at one per
            // hour.
            fw.ucNotifyGeneralData.traffic = 1;
            setMailAddrs(fw, "ceiling@example.test", "ceiling@example.test");
            OptionData option = makeOption(SmtpPassword);

            fire(makeAttack(fw, "10.3.3.3"), fw, option);
            // The source differs, so this is not a repeat; only the hourly cap refuses it.
            List<NotifyExec> second = fire(makeAttack(fw, "10.3.3.4"), fw, option);

            Assert.Empty(second);
            Assert.Single(smtp.mailsTo("ceiling@example.test"));
        }

        [Fact]
        public void HolidayMailGoesToTheNightHolidayAddress()
        {
            // Also keeps the date from changing between setting the holiday and firing the event.
            waitPastHourTurn();
            FirewallData fw = makeFirewall();
            fw.ucWatchData.attackMail = true;
            setMailAddrs(fw, "weekday@example.test", "holiday@example.test");
            // Today's date, in the invariant yyyy/MM/dd form, is put in the holiday list, so the
            // night/holiday address must be used.
            fw.ucOtherSetupData.nextDayHoliday.Add(DateTime.Now.ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture));

            fire(makeAttack(fw, "10.4.4.4"), fw, makeOption(SmtpPassword));

            Assert.Single(smtp.mailsTo("holiday@example.test"));
            Assert.Empty(smtp.mailsTo("weekday@example.test"));
        }

        [Fact]
        public void RefusedSmtpLoginFailsAndIsLogged()
        {
            FirewallData fw = makeFirewall();
            fw.ucWatchData.attackMail = true;
            setMailAddrs(fw, "refused@example.test", "refused@example.test");

            Stopwatch watch = Stopwatch.StartNew();
            List<NotifyExec> sent = fire(makeAttack(fw, "10.5.5.5"), fw, makeOption("wrong-password"));
            watch.Stop();

            Assert.Equal(NotifyExec.NOTIFY_RESULT.doFail, Assert.Single(sent).result);
            // The send must give up within 30 seconds rather than wait on the refused login.
            Assert.True(watch.Elapsed < TimeSpan.FromSeconds(30), "took " + watch.Elapsed);
            Assert.Empty(smtp.mailsTo("refused@example.test"));
            // The system log is read in its own encoding and split on '\n'. A matching line
            // carries "Error", the code 41-0002 between tabs and the firewall id in brackets.
            string log = File.ReadAllText(SystemLogFstaff.log.getLogFilePath(SystemLog.FUNCTION.Syslog), FstaffCommon.SYSTEM_LOG_ENCODING);
            Assert.Contains(log.Split('\n'), line =>
                line.Contains("Error") && line.Contains("\t41-0002\t") && line.Contains("[" + fw.fwId + "]"));
        }

        [Fact]
        public async Task AttackMessageReachesTheClientProgram()
        {
            FirewallData fw = makeFirewall();
            fw.ucWatchData.attackClient = true;
            fw.ucNotifyClientData.weekdayNotifyIpAddrs = "127.0.0.1";
            fw.ucNotifyClientData.nightHolidayNotifyIpAddrs = "127.0.0.1";
            fw.ucNotifyClientData.attackNotifyMsg = new List<string> { "%FW_NAME%: %ATTACK_NAME%", "src %SRC_IP%" };
            OptionData option = makeOption(SmtpPassword);

            // Port 0 lets the system pick a free loopback port, which is copied into the option's
            // client port before firing.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            try
            {
                option.ucClientData.port = ((IPEndPoint)listener.LocalEndpoint).Port;
                // The read runs on its own task, so it is already accepting before exec connects.
                Task<string> received = Task.Run(() => readOneMessage(listener));

                List<NotifyExec> sent = fire(makeAttack(fw, "10.6.6.6"), fw, option);

                // A ten-second deadline: Assert.Same fails if the delay task finishes before the
                // message arrives.
                Assert.Same(received, await Task.WhenAny(received, Task.Delay(10000)));
                // The two message lines are joined with \r\n, and %FW_NAME%, %ATTACK_NAME% and
                // %SRC_IP% are replaced.
                Assert.Equal("fw-" + fw.fwId + ": PORT-SCAN\r\nsrc 10.6.6.6", await received);
                Assert.Equal(NotifyExec.NOTIFY_RESULT.doSuccess, Assert.Single(sent).result);
            }
            finally
            {
                listener.Stop();
            }
        }

        [Fact]
        public void CommandGetsHostAndMessageAndNewModeSendsNoMail()
        {
            FirewallData fw = makeCommandFirewall("192.0.2.7");
            fw.ucWatchData.attackMail = true;
            setMailAddrs(fw, "newmode@example.test", "newmode@example.test");
            // A per-firewall argument file; the parameter string puts it first, so the script
            // takes it as its output path.
            string argsFile = Path.Combine(folders.DataFolder, "args-" + fw.fwId + ".txt");
            fw.ucNotifyCommandData.attackData.message = "attack \"%ATTACK_NAME%\" from %SRC_IP%";
            // The message contains quotes and spaces; the expected arguments below keep it as one
            // argument after --msg.
            fw.ucNotifyCommandData.attackData.normalCommandParam = argsFile + " --host %CMDP_HOST% --msg %CMDP_MSG%";

            // The option's defaults are the new notify mode, where only commands are sent.
            OptionData option = makeCommandOption(writeArgsScript("notify-command.sh", 0));
            option.isExtNotice = false;
            // New notify mode: although attackMail is set, only the command runs and no mail is
            // sent.
            option.isExtNewNotify = true;

            List<NotifyExec> sent = fire(makeAttack(fw, "10.7.7.7"), fw, option);

            Assert.Equal(NotifyExec.NOTIFY_RESULT.doSuccess, Assert.Single(sent).result);
            // The script writes one argument per line, so each array element is one argument
            // exactly as received.
            Assert.Equal(new[] { "--host", "192.0.2.7", "--msg", "attack \"PORT-SCAN\" from 10.7.7.7" }, File.ReadAllLines(argsFile));
            Assert.Empty(smtp.mailsTo("newmode@example.test"));
        }

        [Fact]
        public void Jp1CommandFromTheRegistryFailsOnNonZeroExit()
        {
            FirewallData fw = makeFirewall();
            fw.ucWatchData.attackJP1 = true;
            fw.ucNotifyCommandData.commandNotifyType = FstaffGui.COMMAND_NOTIFY_TYPE.JP1;
            fw.ucNotifyCommandData.weekdayNotifyAddrs = "192.0.2.8";
            fw.ucNotifyCommandData.nightHolidayNotifyAddrs = "192.0.2.8";
            fw.ucNotifyCommandData.attackData.message = "attack %ATTACK_NAME%";
            fw.ucNotifyCommandData.attackData.jp1SeverityGetType = FstaffGui.JP1_SEVERITY_GET_TYPE.Specify;
            fw.ucNotifyCommandData.attackData.jp1SeveritySpecify = FstaffGui.JP1_SEVERITY.Critical;

            // JP1/Base is found through its registry key: <Path00>\bin\jevsendd.exe.
            string jp1Base = Path.Combine(folders.DataFolder, "jp1base");
            Directory.CreateDirectory(Path.Combine(jp1Base, "bin"));
            string argsFile = Path.Combine(folders.DataFolder, "args-" + fw.fwId + ".txt");
            File.Move(writeArgsScript("jevsendd-" + fw.fwId, 3, argsFile), Path.Combine(jp1Base, "bin", FstaffCommon.JP1_COMMAND_FILE));
            folders.SetRegistryValue(FstaffCommon.REG_HLM_JP1_PATH, FstaffCommon.REG_PATH00, jp1Base);
            try
            {
                OptionData option = makeOption(SmtpPassword);
                option.ucCommandData.commandPathType = FstaffGui.COMMAND_PATH_TYPE.JP1;
                option.ucCommandData.jp1CommonEventId = "00000123";

                List<NotifyExec> sent = fire(makeAttack(fw, "10.8.8.8"), fw, option);

                // The arguments come from the event id, the notify address, the specified severity
                // Critical and the filled message.
                Assert.Equal(new[] { "-i", "00000123", "-d", "192.0.2.8", "-e", "SEVERITY=Critical", "-m", "attack PORT-SCAN" }, File.ReadAllLines(argsFile));
                // The command's non-zero exit code must turn into doFail, even though it ran and
                // wrote its arguments.
                Assert.Equal(NotifyExec.NOTIFY_RESULT.doFail, Assert.Single(sent).result);
            }
            finally
            {
                // No JP1/Base for the later tests of the collection.
                using (RegistryKey key = Registry.LocalMachine.OpenSubKey(FstaffCommon.REG_HLM_JP1_PATH, true))
                {
                    if (key != null)
                    {
                        key.DeleteValue(FstaffCommon.REG_PATH00, false);
                    }
                }
            }
        }

        [Fact]
        public void CommandThatHangsIsStoppedAndLogged()
        {
            FirewallData fw = makeCommandFirewall("192.0.2.9");
            // exec makes sleep replace the shell, so the started process itself runs for 120
            // seconds.
            OptionData option = makeCommandOption(writeScript("hang-" + fw.fwId + ".sh", "#!/bin/sh\nexec sleep 120\n"));

            Stopwatch watch = Stopwatch.StartNew();
            List<NotifyExec> sent = fire(makeAttack(fw, "10.9.9.9"), fw, option);
            watch.Stop();

            // The command must be stopped, failed and logged with 43-0003 well before its sleep
            // ends; the 30-second bound checks that.
            Assert.Equal(NotifyExec.NOTIFY_RESULT.doFail, Assert.Single(sent).result);
            Assert.True(watch.Elapsed < TimeSpan.FromSeconds(30), "took " + watch.Elapsed);
            string log = File.ReadAllText(SystemLogFstaff.log.getLogFilePath(SystemLog.FUNCTION.Syslog), FstaffCommon.SYSTEM_LOG_ENCODING);
            Assert.Contains(log.Split('\n'), line =>
                line.Contains("Error") && line.Contains("\t43-0003\t") && line.Contains("[" + fw.fwId + "]"));
        }

        [Fact]
        public void CommandThatWritesMuchToStandardErrorSucceeds()
        {
            FirewallData fw = makeCommandFirewall("192.0.2.10");
            // The script writes 200000 'x' characters to standard error, then one line to standard
            // output. The send must still succeed, so that much error output must not keep exec
            // from finishing.
            OptionData option = makeCommandOption(writeScript("noisy-" + fw.fwId + ".sh", "#!/bin/sh\nhead -c 200000 /dev/zero | tr '\\0' x >&2\necho done\n"));

            Assert.Equal(NotifyExec.NOTIFY_RESULT.doSuccess, Assert.Single(fire(makeAttack(fw, "10.10.10.10"), fw, option)).result);
        }

        #region helpers

        /// <summary>
        /// A shared counter incremented atomically, so every firewall id is distinct even with the
        /// GUID part shortened.
        /// </summary>
        private static int fwCount = 0;

        /// <summary>
        /// A firewall with its own id (so the hourly counts of one test do not reach another)
        /// and an attack subject and body that use the placeholders.
        /// </summary>
        private static FirewallData makeFirewall()
        {
            FirewallData fw = new FirewallData();
            // Ids take the form n<count>-<8 hex characters>.
            fw.fwId = "n" + System.Threading.Interlocked.Increment(ref fwCount) + "-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            fw.ucBaseData.firewallName = "fw-" + fw.fwId;
            fw.ucNotifyMailData.attackNotifyMailSubject = "攻撃 %FW_NAME%";
            fw.ucNotifyMailData.attackNotifyMailBody = new List<string> { "%ATTACK_NAME% from %SRC_IP%" };
            return fw;
        }

        /// <summary>
        /// The counts are kept per clock hour (and the holiday list per day): a test that needs
        /// two events in one hour does not start in the last seconds of one.
        /// </summary>
        private static void waitPastHourTurn()
        {
            DateTime now = DateTime.Now;
            // The start of the next clock hour. For example, at 10:59:55 next is 11:00:00, the gap
            // is 5 seconds, so the method sleeps 5.2 seconds and both events then fall in the 11
            // o'clock hour.
            DateTime next = now.Date.AddHours(now.Hour + 1);
            if (next - now < TimeSpan.FromSeconds(10))
            {
                System.Threading.Thread.Sleep(next - now + TimeSpan.FromMilliseconds(200));
            }
        }

        private static void setMailAddrs(FirewallData fw, string weekday, string nightHoliday)
        {
            fw.ucNotifyMailData.weekdayNotifyAddrs = weekday;
            fw.ucNotifyMailData.nightHolidayNotifyAddrs = nightHoliday;
        }

        /// <summary>
        /// Option data in the old notify mode (mail and client), pointing at the test SMTP server.
        /// </summary>
        private OptionData makeOption(string password)
        {
            OptionData option = new OptionData();
            // Old notify mode, in which mail and client notifications are sent.
            option.isExtNotice = true;
            option.isExtNewNotify = false;
            option.ucMailServerData.smtp = "127.0.0.1";
            option.ucMailServerData.port = smtp.Port;
            option.ucMailServerData.smtpAuth = true;
            option.ucMailServerData.user = SmtpUser;
            // The password goes through setPassword rather than a field, as the mail server data
            // requires.
            option.ucMailServerData.setPassword(password);
            option.ucMailServerData.mailFrom = "fstaff@example.test";
            return option;
        }

        private static NotifyInfo makeAttack(FirewallData fw, string src)
        {
            LogBaseData log = new LogBaseData();
            // The event is stamped now, so it falls into the current hour's counts.
            log.date = DateTime.Now;
            log.securityType = LogBaseData.SECURITY.Attack;
            log.attack = "PORT-SCAN";
            log.src = src;
            log.dst = "192.0.2.1";

            NotifyInfo info = new NotifyInfo();
            info.notifyType = NotifyInfo.NOTIFY_TYPE.Syslog;
            info.fwId = fw.fwId;
            info.logBaseData = log;
            // setAttack is called after logBaseData is set, so the info is built from the filled
            // log record.
            info.setAttack();
            return info;
        }

        /// <summary>
        /// The notification counts updated for the event, then each notification that is due
        /// executed. The syslog service takes these two steps inline in judgeNotifyMain, after its
        /// licence check, which refuses here, and with no narrower method to call behind it; so
        /// the test calls the two public steps themselves, and only them.
        /// </summary>
        private static List<NotifyExec> fire(NotifyInfo info, FirewallData fw, OptionData option)
        {
            // The retry count for update's access to the shared file, passed by reference as its
            // signature requires.
            int retry = 30;
            // All tests use the same notify-management file, so only the per-firewall ids keep
            // their counts apart.
            List<NotifyExec> list = NotifyManagementDataReaderWriter.update(info, fw, FstaffUtil.getNotifyManagementFilePath(), ref retry);
            foreach (NotifyExec notifyExec in list)
            {
                // update is not given the option data, so each NotifyExec gets it here before exec
                // runs.
                notifyExec.optionData = option;
                notifyExec.exec();
            }
            return list;
        }

        /// <summary>
        /// A shell script that writes its arguments, one a line, to the file given as its first
        /// argument (or to fixedArgsFile, then taking all arguments), and exits with exitCode.
        /// </summary>
        private string writeArgsScript(string name, int exitCode, string fixedArgsFile = null)
        {
            // Without a fixed file, $1 is the output path and shift drops it from the arguments
            // written. For example, "out.txt --host h" writes the lines "--host" and "h". With a
            // fixed file, every argument is written.
            string target = fixedArgsFile == null ? "out=\"$1\"; shift\n" : "out='" + fixedArgsFile + "'\n";
            // printf '%s\n' writes each argument on its own line, keeping any spaces inside an
            // argument.
            return writeScript(name, "#!/bin/sh\n" + target + "for a in \"$@\"; do printf '%s\\n' \"$a\"; done > \"$out\"\nexit " + exitCode + "\n");
        }

        /// <summary>
        /// An executable script in the data folder.
        /// </summary>
        private string writeScript(string name, string body)
        {
            string path = Path.Combine(folders.DataFolder, name);
            File.WriteAllText(path, body);
            // The script is made executable, and the call waits, before the path is returned for a
            // test to run.
            Process.Start(new ProcessStartInfo("chmod", "+x " + path) { UseShellExecute = false }).WaitForExit();
            return path;
        }

        /// <summary>
        /// A firewall that notifies an attack by a user-specified command to addr.
        /// </summary>
        private static FirewallData makeCommandFirewall(string addr)
        {
            FirewallData fw = makeFirewall();
            fw.ucWatchData.attackJP1 = true;
            fw.ucNotifyCommandData.commandNotifyType = FstaffGui.COMMAND_NOTIFY_TYPE.Specify;
            fw.ucNotifyCommandData.weekdayNotifyAddrs = addr;
            fw.ucNotifyCommandData.nightHolidayNotifyAddrs = addr;
            return fw;
        }

        /// <summary>
        /// Option data whose user-specified command is script.
        /// </summary>
        private OptionData makeCommandOption(string script)
        {
            OptionData option = makeOption(SmtpPassword);
            option.ucCommandData.commandPathType = FstaffGui.COMMAND_PATH_TYPE.Specify;
            option.ucCommandData.commandPath = script;
            return option;
        }

        private static string readOneMessage(TcpListener listener)
        {
            // Accepts one connection and reads until the sender closes it, then decodes the bytes
            // as UTF-8.
            using (TcpClient client = listener.AcceptTcpClient())
            using (MemoryStream data = new MemoryStream())
            {
                // A stalled read throws after ten seconds instead of blocking the task.
                client.ReceiveTimeout = 10000;
                client.GetStream().CopyTo(data);
                return Encoding.UTF8.GetString(data.ToArray());
            }
        }

        #endregion

        /// <summary>
        /// One mail as smtp_server.py records it.
        /// </summary>
        [DataContract]
        public class Mail
        {
            /// <summary>
            /// rcptTos holds the envelope recipients, which mailsTo filters on; to is the To header
            /// the first test checks.
            /// </summary>
            [DataMember(Name = "rcpt_tos")] public string[] rcptTos;
            [DataMember(Name = "to")] public string to;
            [DataMember(Name = "subject")] public string subject;
            [DataMember(Name = "body")] public string body;
            [DataMember(Name = "login")] public string login;
            [DataMember(Name = "attachments")] public string[] attachments;
        }

        /// <summary>
        /// aiosmtpd (Debian package python3-aiosmtpd) run from smtp_server.py on a free loopback
        /// port; it accepts SmtpUser/SmtpPassword and refuses any other login.
        /// </summary>
        public class SmtpServer : IDisposable
        {
            public int Port { get; private set; }
            private readonly string outDir;
            private readonly Process process;

            public SmtpServer()
            {
                // Binding port 0 and stopping at once yields a free port number to hand to the
                // server script.
                TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                Port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();

                outDir = Path.Combine(Path.GetTempPath(), "security-smtp-" + Guid.NewGuid().ToString("N"));
                Directory.CreateDirectory(outDir);
                string script = Path.Combine(TestFolders.FindRepoRoot(), "tests", "Security.Tests", "smtp_server.py");
                // /usr/bin/python3 is used if it exists; otherwise python3 is looked up on the
                // path.
                string python = File.Exists("/usr/bin/python3") ? "/usr/bin/python3" : "python3";
                // The script's arguments, in order: port, output folder, user and password.
                ProcessStartInfo start = new ProcessStartInfo(python, "\"" + script + "\" " + Port + " \"" + outDir + "\" " + SmtpUser + " " + SmtpPassword);
                start.UseShellExecute = false;
                // Standard input is redirected so that Dispose can close it to ask the server to
                // stop.
                start.RedirectStandardInput = true;
                start.RedirectStandardOutput = true;
                process = Process.Start(start);
                // The server must print READY as its first line within 30 seconds, or startup is
                // treated as failed.
                Task<string> ready = process.StandardOutput.ReadLineAsync();
                if (!ready.Wait(TimeSpan.FromSeconds(30)) || ready.Result != "READY")
                {
                    // The process is shut down and the folder removed before throwing, so a failed
                    // start leaves nothing running.
                    Dispose();
                    throw new InvalidOperationException("SMTP server did not start (is python3-aiosmtpd installed?)");
                }
            }

            public List<Mail> mailsTo(string rcpt)
            {
                List<Mail> mails = new List<Mail>();
                // Every call reads all recorded mails again and keeps those whose envelope lists
                // rcpt; each test's own address keeps its mails apart.
                foreach (string file in Directory.GetFiles(outDir, "*.json"))
                {
                    Mail mail;
                    using (FileStream json = File.OpenRead(file))
                    {
                        mail = (Mail)new DataContractJsonSerializer(typeof(Mail)).ReadObject(json);
                    }
                    if (mail.rcptTos.Contains(rcpt))
                    {
                        mails.Add(mail);
                    }
                }
                return mails;
            }

            public void Dispose()
            {
                try
                {
                    if (!process.HasExited)
                    {
                        // Closing standard input asks the server to stop; if it is still running
                        // after five seconds, it is killed.
                        process.StandardInput.Close();
                        if (!process.WaitForExit(5000))
                        {
                            process.Kill();
                        }
                    }
                }
                catch (InvalidOperationException) { }
                // The mail folder is removed last; an IOException during the delete is ignored.
                try { Directory.Delete(outDir, true); } catch (IOException) { }
            }
        }
    }
}

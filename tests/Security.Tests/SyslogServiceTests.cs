/*
 * Tests that the syslog service stores UDP and TCP lines in a firewall's day file, refuses TCP
 * senders it does not know, judges a port-scan line as a notifiable attack, and stops at its
 * licence gates. The receive tests put hand-built settings and a receiver object into private
 * fields of ServiceMain by reflection. They then call its private regularExec again and again
 * until the day file holds the expected lines. Each receiver runs on a background thread and is
 * closed in a finally block. The start test writes the user data file, starts the service through
 * OnStart, and then checks the kernel socket tables and the newly written part of the system log.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using SytaZo.FIREWALLstaff.fstaff_syslog;
using SytaZo.FIREWALLstaff.fstaff_util;
using Xunit;

namespace Security.Tests
{
    /// <summary>
    /// The syslog service. Its device dictionaries keep only licensed firewalls, and
    /// every licence is refused here, so the receive and store tests build the address-keyed
    /// dictionaries the service would hold and hand them to its own code behind the gate, and the
    /// judge test calls the steps behind judgeNotifyMain's licence check; the start test and the
    /// unlicensed judge show the gates themselves.
    /// </summary>
    [Collection(TestFoldersCollection.Name)]
    public class SyslogServiceTests
    {
        /// <summary>
        /// The fixture points the registry's InstallFolder and DataFolder at temp folders.
        /// </summary>
        public SyslogServiceTests(TestFolders folders)
        {
        }

        /// <summary>
        /// The firewall is put only in the service's UDP dictionary. The receiver is stored in the
        /// private syslogUDPLines field, so the regular pass reads from this receiver.
        /// </summary>
        [Fact]
        public void UdpLinesAreStoredInTheFirewallsDayFile()
        {
            FirewallData fw = makeFirewall("127.0.0.1", FstaffCommon.SYSLOG_PROTOCOL.udp);
            OptionData option = new OptionData();
            // getPort later reads the port back from the bound socket rather than trusting the
            // probe value.
            SyslogUDPLines lines = new SyslogUDPLines(FstaffUtil.getSyslogReceiveEncoding(option), freeUdpPort());
            Thread receiver = new Thread(lines.waitUdpConn) { IsBackground = true };
            receiver.Start();
            // With no firewall given as the first argument, makeService falls back to the UDP
            // firewall for its main data.
            ServiceMain service = makeService(option, null, fw, null);
            setField(service, "syslogUDPLines", lines);
            try
            {
                using (UdpClient sender = new UdpClient())
                {
                    foreach (string message in new[] { "udp line one", "udp line two" })
                    {
                        byte[] bytes = Encoding.UTF8.GetBytes(message);
                        // Each datagram holds one message with no newline, so each message should
                        // come out as one stored line exactly as sent.
                        sender.Send(bytes, bytes.Length, new IPEndPoint(IPAddress.Loopback, getPort(lines)));
                    }
                }

                // If fewer than two lines arrive within the polling limit, the partial array comes
                // back and the equality check fails on it.
                Assert.Equal(new[] { "udp line one", "udp line two" }, runRegularPassUntil(service, fw, 2));
            }
            finally
            {
                // Closing in finally releases the socket even when an assertion throws.
                lines.close();
            }
        }

        [Fact]
        public void TcpLinesFromARegisteredSenderAreStored()
        {
            FirewallData fw = makeFirewall("127.0.0.1", FstaffCommon.SYSLOG_PROTOCOL.tcp);
            OptionData option = new OptionData();
            int port = freeTcpPort();
            SyslogTCPLines lines = startTcp(option, port, fw);
            // The TCP firewall is the fourth argument, so it fills both the main and TCP
            // dictionaries and the UDP one stays empty.
            ServiceMain service = makeService(option, null, null, fw);
            setField(service, "syslogTCPLines", lines);
            try
            {
                using (TcpClient client = connect(port))
                {
                    NetworkStream stream = client.GetStream();
                    // One message split across two writes, then one ended by CRLF.
                    write(stream, "tcp line one\ntcp li");
                    // The pause makes the two halves likely to arrive as separate reads. "tcp line
                    // two" can then only be stored whole if a partial line is held until its
                    // newline. The expected list also shows the CR of the CRLF removed.
                    Thread.Sleep(200);
                    write(stream, "ne two\r\ntcp line three\n");
                }

                // Three messages are expected in sending order.
                Assert.Equal(new[] { "tcp line one", "tcp line two", "tcp line three" }, runRegularPassUntil(service, fw, 3));
            }
            finally
            {
                lines.close();
            }
        }

        [Fact]
        public void TcpSenderNotRegisteredIsRefused()
        {
            // Only 192.0.2.9 may send; the test connects from 127.0.0.1.
            FirewallData fw = makeFirewall("192.0.2.9", FstaffCommon.SYSLOG_PROTOCOL.tcp);
            int port = freeTcpPort();
            SyslogTCPLines lines = startTcp(new OptionData(), port, fw);
            try
            {
                using (TcpClient client = connect(port))
                {
                    // The timeout bounds the Read below. If the server neither closes nor resets
                    // the connection, Read throws after 10 seconds with an error the filter does
                    // not catch.
                    client.ReceiveTimeout = 10000;
                    int read;
                    // A refusal can show up as an orderly close, where Read returns 0, or as a
                    // reset raised from Write or Read. Both cases count as zero bytes read.
                    try
                    {
                        write(client.GetStream(), "refused line\n");
                        read = client.GetStream().Read(new byte[16], 0, 16);
                    }
                    catch (IOException e) when (e.InnerException is SocketException
                        && ((SocketException)e.InnerException).SocketErrorCode == SocketError.ConnectionReset)
                    {
                        read = 0;
                    }
                    Assert.Equal(0, read);
                }
                // The pause gives the receiver time to queue anything it did accept before
                // isRecordExist is checked.
                Thread.Sleep(200);
                Assert.False(lines.isRecordExist());
            }
            finally
            {
                lines.close();
            }
        }

        [Fact]
        public void AttackLineIsReadAndJudgedAPortScanToNotify()
        {
            // judgeNotifyMain takes these two steps, then sends the notice (NotifyTests) and writes
            // the extract log, inline after its SyslogNotify licence check, which refuses here.
            FirewallData fw = makeFirewall("127.0.0.1", FstaffCommon.SYSLOG_PROTOCOL.udp);
            // Turning on attackClient and adding a port-scan watch with a catch-all filter enables
            // attack judging for this pattern.
            fw.ucWatchData.attackClient = true;
            fw.ucWatchAttackDataNSLst.Add(portScanWatch());
            LogAnalyzeOption logOption = notifyOption(new OptionData());

            // The analyzer gets the firewall under 127.0.0.1. The asserts expect src to be the
            // address after "From", without its port.
            LogBaseData record = new LogAnalyzeUtil(logOption.logJudgeWords, byAddress(fw)).analyzeRecord(attackLine("10.9.9.9"), logOption, fw);
            NotifyInfo info = NotifyUtil.judgeNotifyByLog(record, logOption.logJudgeWords, fw);

            // securityType and attack come from the record, while isNotify and isAttack come from
            // the judgement on it.
            Assert.Equal(LogBaseData.SECURITY.Attack, record.securityType);
            Assert.Equal("Port scan", record.attack);
            Assert.Equal("10.9.9.9", record.src);
            Assert.True(info.isNotify);
            Assert.True(info.isAttack);
        }

        [Fact]
        public void AttackLineFromAnUnlicensedFirewallIsNotJudged()
        {
            FirewallData fw = makeFirewall("127.0.0.1", FstaffCommon.SYSLOG_PROTOCOL.udp);
            // The refused licence result is stored on the firewall, as makeService does for its
            // firewalls.
            fw.setLicenseJudgeData(LicenseUtil.isLicenseValid(fw, null));
            fw.ucWatchData.attackClient = true;
            // Notify addresses and the external-notice option are filled in, so this setup differs
            // from a notifying one only in the refused licence.
            fw.ucNotifyClientData.weekdayNotifyIpAddrs = "127.0.0.1";
            fw.ucNotifyClientData.nightHolidayNotifyIpAddrs = "127.0.0.1";
            fw.ucWatchAttackDataNSLst.Add(portScanWatch());
            OptionData option = new OptionData();
            option.isExtNotice = true;

            judge(fw, option, attackLine("10.9.9.8"));

            // The path names today's extract file under this firewall's syslog folder, so only a
            // file from this run can fail the test.
            Assert.False(File.Exists(extractLogPath(fw)));
        }

        [Fact]
        public void StartOnAKeyedFirewallOpensNoPort()
        {
            // The firewall carries a key, which LicenseUtil refuses here, so the service's
            // address-keyed dictionaries stay empty and no listener starts.
            int udpPort = freeUdpPort();
            int tcpPort = freeTcpPort();
            FstaffData data = new FstaffData();
            data.optionData.ucSyslogData.port = udpPort;
            data.optionData.ucSyslogData.tcpPort = tcpPort;
            FirewallData udpFw = makeFirewall("127.0.0.1", FstaffCommon.SYSLOG_PROTOCOL.udp);
            // Each firewall carries a key, which the class comment says LicenseUtil refuses here.
            udpFw.licenseKeyList.Add("XXXX-XXXX-XXXX-XXXX");
            FirewallData tcpFw = makeFirewall("127.0.0.2", FstaffCommon.SYSLOG_PROTOCOL.tcp);
            tcpFw.licenseKeyList.Add("YYYY-YYYY-YYYY-YYYY");
            data.fwDataList.Add(udpFw);
            data.fwDataList.Add(tcpFw);
            // The data file goes where FstaffUtil says OnStart loads it from. Its directory is
            // created first and the file is deleted in finally.
            string userData = FstaffUtil.getFstaffDataFilePath();
            Directory.CreateDirectory(Path.GetDirectoryName(userData));
            FstaffDataReaderWriter.writeFstaffData(data, userData);

            string systemLog = SystemLogSyslog.log.getLogFilePath(SystemLog.FUNCTION.Syslog);
            // The current length of the system log is kept so readFrom returns only what this
            // start writes. A missing file starts from 0.
            long logStart = File.Exists(systemLog) ? new FileInfo(systemLog).Length : 0;
            // The priority is saved and restored in finally, so a change made while the service
            // runs does not carry over into later tests.
            ProcessPriorityClass priority = Process.GetCurrentProcess().PriorityClass;
            StartableService service = new StartableService();
            try
            {
                service.Start();
                // One second is allowed for OnStart's work before the checks run.
                Thread.Sleep(1000);

                Assert.False(isListening("udp", udpPort), "UDP port opened");
                Assert.False(isListening("tcp", tcpPort), "TCP port opened");
                string log = readFrom(systemLog, logStart);
                // Codes are matched with their leading tab, so they must appear as a whole
                // tab-separated field.
                Assert.Contains("\t20-0002", log);
                Assert.DoesNotContain("\t21-0001", log);
                Assert.DoesNotContain("\t21-0004", log);
            }
            finally
            {
                // Stop runs even when an assertion fails.
                service.Stop();
                Process.GetCurrentProcess().PriorityClass = priority;
                File.Delete(userData);
            }
        }

        #region helpers

        /// <summary>
        /// ServiceMain started through its own OnStart/OnStop, as the service manager does.
        /// </summary>
        private class StartableService : ServiceMain
        {
            /// <summary>
            /// OnStart and OnStop are protected, so this subclass exposes them to the test.
            /// </summary>
            public void Start() { OnStart(new string[0]); }
            public void Stop() { OnStop(); }
        }

        /// <summary>
        /// The counter is shared by every test, and Interlocked keeps ids distinct when tests run
        /// in parallel.
        /// </summary>
        private static int fwCount = 0;

        private static FirewallData makeFirewall(string address, FstaffCommon.SYSLOG_PROTOCOL protocol)
        {
            FirewallData fw = new FirewallData();
            // The id is "s", the counter, a dash and the first 8 hex digits of a new Guid, for
            // example "s3-1a2b3c4d".
            fw.fwId = "s" + Interlocked.Increment(ref fwCount) + "-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            // NetScreen matches the alarm format of attackLine and the watch type of
            // portScanWatch.
            fw.fwType = FstaffCommon.FW_TYPE.NetScreen;
            fw.ucBaseData.firewallName = "fw-" + fw.fwId;
            fw.ucBaseData.manageIPAddr1 = address;
            fw.ucBaseData.syslogProtocol = protocol;
            return fw;
        }

        /// <summary>
        /// The firewall is keyed by manageIPAddr1. A null firewall gives an empty dictionary, which
        /// is how makeService leaves a protocol without firewalls.
        /// </summary>
        private static SortedDictionary<string, FirewallData> byAddress(FirewallData fw)
        {
            SortedDictionary<string, FirewallData> dict = new SortedDictionary<string, FirewallData>();
            if (fw != null)
            {
                dict.Add(fw.ucBaseData.manageIPAddr1, fw);
            }
            return dict;
        }

        /// <summary>
        /// A ServiceMain whose settings hold the given firewalls under their addresses, as
        /// SyslogServiceData.update would leave them for licensed firewalls. Licences stay
        /// refused, so the judge of its regular pass stops at its licence check.
        /// </summary>
        private static ServiceMain makeService(OptionData option, FirewallData all, FirewallData udp, FirewallData tcp)
        {
            SyslogServiceData settings = new SyslogServiceData();
            // The main data takes all, then udp, then tcp. The UDP test passes (option, null, fw,
            // null), so data and dataSyslogUdp hold fw and dataSyslogTcp is empty.
            setField(settings, "data", makeMain(option, all ?? udp ?? tcp));
            setField(settings, "dataSyslogUdp", makeMain(option, udp));
            setField(settings, "dataSyslogTcp", makeMain(option, tcp));
            setField(settings, "logJudgeWords", new LogJudgeWords());
            setField(settings, "checkPointDataMain", new CheckPointDataMain((CheckPointData)null));
            foreach (FirewallData fw in new[] { all, udp, tcp })
            {
                if (fw != null)
                {
                    // Each firewall given gets the result of isLicenseValid with a null second
                    // argument.
                    fw.setLicenseJudgeData(LicenseUtil.isLicenseValid(fw, null));
                }
            }
            ServiceMain service = new ServiceMain();
            setField(service, "syslogServiceData", settings);
            return service;
        }

        private static FstaffDataMain makeMain(OptionData option, FirewallData fw)
        {
            // The main object is built from null, and then its option and firewall dictionary are
            // set directly.
            FstaffDataMain main = new FstaffDataMain(null);
            main.optionData = option;
            main.fwDataDict = byAddress(fw);
            return main;
        }

        /// <summary>
        /// Runs ServiceMain's regular pass (what its 5-second timer runs) until the firewall's
        /// day file holds count lines, and returns them.
        /// </summary>
        private static string[] runRegularPassUntil(ServiceMain service, FirewallData fw, int count)
        {
            string path = FstaffUtil.getSyslogFilePath(fw, DateTime.Now, true);
            MethodInfo regularExec = typeof(ServiceMain).GetMethod("regularExec", BindingFlags.Instance | BindingFlags.NonPublic);
            string[] stored = new string[0];
            // Polling makes at most 100 passes 100 ms apart and stops once count lines are stored.
            // It rereads the whole file each time, so more than count lines can come back.
            for (int i = 0; i < 100 && stored.Length < count; i++)
            {
                regularExec.Invoke(service, null);
                if (File.Exists(path))
                {
                    stored = File.ReadAllLines(path, FstaffCommon.DEFAULT_ENCODING);
                }
                Thread.Sleep(100);
            }
            return stored;
        }

        /// <summary>
        /// The analysis option of the service's regular pass.
        /// </summary>
        private static LogAnalyzeOption notifyOption(OptionData option)
        {
            // forNotify selects the analysis used for notification, as the regular pass does.
            LogAnalyzeOption logOption = new LogAnalyzeOption(LogAnalyzeOption.AnalyzeType.forNotify);
            logOption.logJudgeWords = new LogJudgeWords();
            logOption.optionData = option;
            return logOption;
        }

        private static void judge(FirewallData fw, OptionData option, string line)
        {
            SortedDictionary<string, FirewallData> dict = byAddress(fw);
            LogAnalyzeOption logOption = notifyOption(option);
            // A new disconnect-time dictionary per call means nothing carries over between
            // judgements.
            Dictionary<string, DateTime> haDisconnectTimeDict = new Dictionary<string, DateTime>();
            // The receive time is formatted as "yyyy/MM/dd HH:mm:ss". The sender address is the
            // firewall's manageIPAddr1, which is also its key in dict.
            SyslogUtil.judgeNotifyMain(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss"), fw.ucBaseData.manageIPAddr1, line,
                new LogAnalyzeUtil(logOption.logJudgeWords, dict), dict, logOption, option, ref haDisconnectTimeDict);
        }

        /// <summary>
        /// Attack pattern 1 of a NetScreen: port scans, with a filter that takes every record.
        /// </summary>
        private static UCWatchAttackDataNS portScanWatch()
        {
            UCWatchAttackDataNS attackData = new UCWatchAttackDataNS();
            attackData.saPortScan = true;
            // Every "*" matches any value, and "Do" is the action the filter applies.
            attackData.filterList.Add(new FilterData("*", "*", "*", "*", "Do"));
            return attackData;
        }

        /// <summary>
        /// A NetScreen screening alarm as the firewall sends it.
        /// </summary>
        private static string attackLine(string src)
        {
            // The source address is inserted after "From", and the current time closes the line in
            // "yyyy-MM-dd HH:mm:ss".
            return "NetScreen device_id=ssg5  [Root]system-alert-00016: Port scan! From " + src + ":40000 to 192.0.2.1:80, proto TCP (zone Untrust, int ethernet0/0). Occurred 1 times. ("
                + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + ")";
        }

        private static string extractLogPath(FirewallData fw)
        {
            // The path joins the syslog folder, the extract folder, and the prefix plus the date
            // as "yyyy_MM_dd" plus the log extension.
            return Path.Combine(FstaffUtil.getSyslogDirPath(fw), FstaffCommon.EXTRACT_FOLDER_NAME,
                FstaffCommon.EXTRACT_FILE_PREFIX + DateTime.Now.ToString("yyyy_MM_dd") + FstaffCommon.EXTENSION_LOG);
        }

        private static SyslogTCPLines startTcp(OptionData option, int port, FirewallData fw)
        {
            SyslogTCPLines lines = new SyslogTCPLines(FstaffUtil.getSyslogReceiveEncoding(option), port);
            // The allowed addresses are set before the accept thread starts, so the first
            // connection is already checked against them.
            lines.updateReceiveIpAddrDict(byAddress(fw));
            new Thread(lines.waitTcpConn) { IsBackground = true }.Start();
            return lines;
        }

        private static TcpClient connect(int port)
        {
            // Connection is retried up to 51 times, 100 ms apart, while the listener thread
            // starts. Each failed client is closed, and the 51st failure is rethrown.
            for (int i = 0; ; i++)
            {
                TcpClient client = new TcpClient();
                try
                {
                    client.Connect(IPAddress.Loopback, port);
                    return client;
                }
                catch (SocketException)
                {
                    client.Close();
                    if (i >= 50)
                    {
                        throw;
                    }
                    Thread.Sleep(100);
                }
            }
        }

        private static void write(NetworkStream stream, string text)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(text);
            stream.Write(bytes, 0, bytes.Length);
            // Flush pushes each part out before the caller pauses or closes.
            stream.Flush();
        }

        private static int getPort(SyslogUDPLines lines)
        {
            // The port is read from the private udpClient field's local endpoint.
            UdpClient client = (UdpClient)typeof(SyslogUDPLines).GetField("udpClient", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(lines);
            return ((IPEndPoint)client.Client.LocalEndPoint).Port;
        }

        private static int freeUdpPort()
        {
            // Port 0 lets the OS choose a free port, which is released when the probe is disposed.
            using (UdpClient probe = new UdpClient(0))
            {
                return ((IPEndPoint)probe.Client.LocalEndPoint).Port;
            }
        }

        private static int freeTcpPort()
        {
            // Binding to loopback with port 0 gets a free TCP port, which Stop releases.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        /// <summary>
        /// Whether a socket of this machine is bound (UDP) or listening (TCP) on the port, from
        /// the kernel's tables: Mono's UdpClient shares a port, so a second bind tells nothing.
        /// </summary>
        private static bool isListening(string proto, int port)
        {
            // The /proc/net tables show the local address as hex IP, a colon and 4 upper-case hex
            // port digits, so port 514 matches ":0202". A TCP row must also have state 0A, which
            // is LISTEN. Any UDP row counts, and missing tables give false.
            string hexPort = ":" + port.ToString("X4");
            return new[] { "/proc/net/" + proto, "/proc/net/" + proto + "6" }.Where(File.Exists)
                .SelectMany(File.ReadAllLines)
                .Select(line => line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
                .Any(cols => cols.Length > 3 && cols[1].EndsWith(hexPort) && (proto == "udp" || cols[3] == "0A"));
        }

        private static void setField(object target, string name, object value)
        {
            // A field missing by name makes GetField return null and the call throw.
            target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(target, value);
        }

        private static string readFrom(string path, long offset)
        {
            // ReadWrite sharing allows reading while the logger may still hold the file open. The
            // seek skips the content that was there before.
            using (FileStream stream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                stream.Seek(offset, SeekOrigin.Begin);
                return new StreamReader(stream, FstaffCommon.SYSTEM_LOG_ENCODING).ReadToEnd();
            }
        }

        #endregion
    }
}

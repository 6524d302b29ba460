/*
 * Tests the monitor's ping and port checks and its start path against loopback endpoints. The ping
 * and port tests build a firewall in memory and call MonitorUtil's non-public static checks by
 * reflection with an OptionData. They then read the Monitor system log, the firewall's monitor log
 * for today and each destination's success flag. In the closed-port cases a loopback TCP listener
 * plays the client program, and the text it receives is compared with the message template set in
 * makeFirewall. The start test writes the data file, starts a ServiceMain subclass, waits for its
 * two worker threads and reads the data it loaded through its private fields.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using SytaZo.FIREWALLstaff.fstaff_monitor;
using SytaZo.FIREWALLstaff.fstaff_util;
using Xunit;
using MonitorService = SytaZo.FIREWALLstaff.fstaff_monitor.ServiceMain;

namespace Security.Tests
{
    /// <summary>
    /// The monitor service. MonitorUtil.startPing and startConnection recompute each
    /// firewall's licence, which is refused here, so the ping and port tests call the checks
    /// behind that gate (checkPingForSingle, checkConnection); the start test shows the gate.
    /// </summary>
    [Collection(TestFoldersCollection.Name)]
    public class MonitorTests
    {
        private readonly TestFolders folders;

        /// <summary>
        /// xUnit passes in the TestFolders fixture shared by every class in the collection.
        /// </summary>
        public MonitorTests(TestFolders folders)
        {
            this.folders = folders;
        }

        [Fact]
        public void PingOfAFirewallAt127IsReached()
        {
            FirewallData fw = makeFirewall();
            fw.ucBaseData.ipAddr1 = "127.0.0.1";

            // Calling the check directly skips the licence recomputation in startPing. The asserts
            // expect one 30-1001 line tagged with this firewall's id, no sub data and no monitor
            // log file.
            invoke("checkPingForSingle", fw, makeOption(0));

            Assert.Single(systemLogLines("30-1001", fw));
            Assert.Null(fw.getFirewallSubData());
            Assert.False(File.Exists(monitorLogPath(fw)));
        }

        [Fact]
        public void ListeningTcpAndUdpPortsPass()
        {
            // Port 0 makes the OS pick a free port, which both tests read back from the local
            // endpoint.
            TcpListener tcp = new TcpListener(IPAddress.Loopback, 0);
            tcp.Start();
            using (UdpClient udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
            {
                try
                {
                    FirewallData fw = makeFirewall();
                    ConWatDstInfoData tcpDst = addGroup(fw, "tcp", FstaffCommon.SYSLOG_PROTOCOL.tcp, ((IPEndPoint)tcp.LocalEndpoint).Port);
                    ConWatDstInfoData udpDst = addGroup(fw, "udp", FstaffCommon.SYSLOG_PROTOCOL.udp, ((IPEndPoint)udp.Client.LocalEndPoint).Port);

                    invoke("checkConnection", fw, makeOption(0));

                    Assert.True(tcpDst.getIsSuccess(), "tcp");
                    Assert.True(udpDst.getIsSuccess(), "udp");
                    // Both groups belong to one firewall, so each one adds its own 30-2001 line
                    // under the same id.
                    Assert.Equal(2, systemLogLines("30-2001", fw).Length);
                    Assert.False(File.Exists(monitorLogPath(fw)));
                }
                finally
                {
                    // Stopping in finally releases the port even when an assert fails; the
                    // UdpClient is disposed by its using block.
                    tcp.Stop();
                }
            }
        }

        [Fact]
        public async Task ClosedTcpPortIsLoggedAndNotified()
        {
            // freeTcpPort gives a port that was released just before, so nothing listens there
            // when it is checked.
            await closedPortIsLoggedAndNotified(FstaffCommon.SYSLOG_PROTOCOL.tcp, freeTcpPort());
        }

        [Fact]
        public async Task ClosedUdpPortIsLoggedAndNotified()
        {
            await closedPortIsLoggedAndNotified(FstaffCommon.SYSLOG_PROTOCOL.udp, freeUdpPort());
        }

        [Fact]
        public void StartSkipsTheRefusedFirewall()
        {
            // The firewall asks for both watches, with a closed port, and carries a key, which
            // LicenseUtil refuses here: the run from the start recomputes the licence and skips it.
            FirewallData fw = makeFirewall();
            fw.licenseKeyList.Add("XXXX-XXXX-XXXX-XXXX");
            fw.ucBaseData.ipAddr1 = "127.0.0.1";
            addGroup(fw, "closed", FstaffCommon.SYSLOG_PROTOCOL.tcp, freeTcpPort());
            FstaffData data = new FstaffData();
            data.optionData.fstaffVersion = "02-08";
            data.fwDataList.Add(fw);
            string userData = FstaffUtil.getFstaffDataFilePath();
            Directory.CreateDirectory(Path.GetDirectoryName(userData));
            // The service reads this data file on start. CreateDirectory does nothing if the
            // folder already exists.
            FstaffDataReaderWriter.writeFstaffData(data, userData);

            StartableService service = new StartableService();
            try
            {
                service.Start();
                foreach (string name in new[] { "pingThread", "connectionThread" })
                {
                    // Each watch thread must end by itself once the firewall is skipped. Join
                    // returns false after 30 seconds, and the message then names the thread.
                    Assert.True(((Thread)getField(service, name)).Join(TimeSpan.FromSeconds(30)), name + " still runs");
                }

                // fwDataDict is keyed by fwId, so the firewall as the service loaded it is found
                // under the id written above.
                FirewallData read = ((FstaffDataMain)getField(service, "fstaffDataMain")).fwDataDict[fw.fwId];
                Assert.NotNull(read.getLicenseJudgeData());
                Assert.False(read.getLicenseJudgeData().isValidByFunction(LicenseJudgeData.FUNCTION_TYPE.MonitorMain));
                Assert.Empty(systemLogLines("30-1001", fw));
                Assert.Empty(systemLogLines("30-2001", fw));
                Assert.False(File.Exists(monitorLogPath(fw)));
            }
            finally
            {
                // Stopping the service and deleting the data file keeps this firewall out of later
                // tests.
                service.Stop();
                File.Delete(userData);
            }
            // The tab delimiters keep the id from matching inside another field of the line.
            Assert.Contains(File.ReadAllLines(SystemLogMonitor.log.getLogFilePath(SystemLog.FUNCTION.Monitor), FstaffCommon.SYSTEM_LOG_ENCODING),
                line => line.Contains("\t30-0003\t"));
        }

        #region helpers

        /// <summary>
        /// A closed port of a valid group: the destination fails, the group is written to the
        /// monitor log and to the system log, and its notification reaches the client program
        /// (a loopback listener) with the group and its destinations.
        /// </summary>
        private async Task closedPortIsLoggedAndNotified(FstaffCommon.SYSLOG_PROTOCOL protocol, int port)
        {
            TcpListener client = new TcpListener(IPAddress.Loopback, 0);
            client.Start();
            try
            {
                FirewallData fw = makeFirewall();
                ConWatDstInfoData dst = addGroup(fw, "web", protocol, port);
                // Reading starts before the check so the listener is already accepting when the
                // notification is sent.
                Task<string> received = Task.Run(() => readOneMessage(client));

                // The listener's port goes into the option data so the notification reaches this
                // listener.
                invoke("checkConnection", fw, makeOption(((IPEndPoint)client.LocalEndpoint).Port));

                Assert.False(dst.getIsSuccess());
                string line = Assert.Single(File.ReadAllLines(monitorLogPath(fw), FstaffCommon.DEFAULT_ENCODING));
                Assert.Contains("FIREWALLstaff_connection", line);
                Assert.Contains("Fstaff_conGroupName=\"web\"", line);
                Assert.Contains("127.0.0.1(" + port + "/" + protocol + ")[False]", line);
                Assert.Single(systemLogLines("30-2001", fw));
                // Racing the read against a ten-second delay fails the test rather than hanging it
                // if nothing arrives.
                Assert.Same(received, await Task.WhenAny(received, Task.Delay(10000)));
                // The template is filled as %FW_NAME% to "fw-" plus the id, %CON_TARGET% to the
                // group name "web" and %CON_TARGET_DETAIL% to the destination detail.
                Assert.Equal("fw-" + fw.fwId + ": web 127.0.0.1(" + port + "/" + protocol + ")[False]", await received);
            }
            finally
            {
                client.Stop();
            }
        }

        /// <summary>
        /// ServiceMain started through its own OnStart/OnStop, as the service manager does.
        /// </summary>
        private class StartableService : MonitorService
        {
            /// <summary>
            /// Exposes the protected OnStart and OnStop so the test can drive the service without a
            /// service manager.
            /// </summary>
            public void Start() { OnStart(new string[0]); }
            public void Stop() { OnStop(); }
        }

        private static int fwCount = 0;

        /// <summary>
        /// A NetScreen firewall with its own id that asks for both watches and for their
        /// notification to the client program at 127.0.0.1.
        /// </summary>
        private static FirewallData makeFirewall()
        {
            FirewallData fw = new FirewallData();
            // Interlocked.Increment keeps the counter unique across threads, and the random suffix
            // separates runs that share one system log. An id may look like m3-1a2b3c4d.
            fw.fwId = "m" + Interlocked.Increment(ref fwCount) + "-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            fw.fwType = FstaffCommon.FW_TYPE.NetScreen;
            fw.ucBaseData.firewallName = "fw-" + fw.fwId;
            fw.ucBaseData.manageIPAddr1 = "127.0.0.1";
            fw.ucWatchStateData.pingNotReply = true;
            fw.ucWatchStateData.conNotReply = true;
            fw.ucWatchData.stateClient = true;
            // Both address fields point to loopback, so the target does not depend on which of
            // them the monitor picks.
            fw.ucNotifyClientData.weekdayNotifyIpAddrs = "127.0.0.1";
            fw.ucNotifyClientData.nightHolidayNotifyIpAddrs = "127.0.0.1";
            fw.ucNotifyClientData.conWatchNotifyMsg = new List<string> { "%FW_NAME%: %CON_TARGET% %CON_TARGET_DETAIL%" };
            return fw;
        }

        /// <summary>
        /// Option data in the notify mode that holds the ping and connection watch settings.
        /// </summary>
        private static OptionData makeOption(int clientPort)
        {
            OptionData option = new OptionData();
            option.isExtNotice = true;
            option.isExtNewNotify = false;
            option.ucClientData.port = clientPort;
            return option;
        }

        private static ConWatDstInfoData addGroup(FirewallData fw, string name, FstaffCommon.SYSLOG_PROTOCOL protocol, int port)
        {
            ConWatDstInfoData dst = new ConWatDstInfoData();
            dst.ipAddr = "127.0.0.1";
            dst.protocol = protocol;
            // The port is stored as its decimal string.
            dst.portStr = port.ToString();
            ConWatchData group = new ConWatchData();
            group.groupName = name;
            group.validity = true;
            group.conWatDstInfoDataLst.Add(dst);
            fw.ucWatchStateData.conWatchDataLst.Add(group);
            return dst;
        }

        private static void invoke(string name, FirewallData fw, OptionData option)
        {
            // A wrong name makes GetMethod return null, which fails on Invoke. Exceptions thrown
            // inside the check arrive wrapped in a TargetInvocationException.
            typeof(MonitorUtil).GetMethod(name, BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, new object[] { fw, option });
        }

        private static string[] systemLogLines(string messageId, FirewallData fw)
        {
            string path = SystemLogMonitor.log.getLogFilePath(SystemLog.FUNCTION.Monitor);
            // Before the monitor writes anything the log file may not exist, and an empty array
            // then means no matching lines.
            if (!File.Exists(path))
            {
                return new string[0];
            }
            return File.ReadAllLines(path, FstaffCommon.SYSTEM_LOG_ENCODING)
                .Where(line => line.Contains("\t" + messageId + "\t") && line.Contains("[" + fw.fwId + "]")).ToArray();
        }

        private static string monitorLogPath(FirewallData fw)
        {
            // The path is for the current date, so a run that crosses midnight looks at the next
            // day's file.
            return FstaffUtil.getMonitorFilePath(fw, DateTime.Now, true);
        }

        private static object getField(object target, string name)
        {
            // The lookup is made on the base type because GetField on a derived type does not
            // return the base type's private fields.
            return typeof(MonitorService).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);
        }

        private static int freeTcpPort()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            // The listener is stopped so the port is free again before the caller uses it.
            probe.Stop();
            return port;
        }

        private static int freeUdpPort()
        {
            using (UdpClient probe = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
            {
                // Disposing the probe releases the UDP port before it is returned.
                return ((IPEndPoint)probe.Client.LocalEndPoint).Port;
            }
        }

        private static string readOneMessage(TcpListener listener)
        {
            using (TcpClient client = listener.AcceptTcpClient())
            using (MemoryStream data = new MemoryStream())
            {
                // CopyTo reads until the sender closes the connection. The timeout makes a read
                // that sees no data throw after ten seconds instead of blocking.
                client.ReceiveTimeout = 10000;
                client.GetStream().CopyTo(data);
                return Encoding.UTF8.GetString(data.ToArray());
            }
        }

        #endregion
    }
}

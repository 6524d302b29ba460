/*
 * Exercises the utility core against real files: stored passwords round-trip through setPassword
 * and getPassword, every licence-gated function is refused for firewalls with and without keys,
 * reverse names are punycode-decoded only when they decode, syslog records land in per-sender day
 * files, and the user data file writes and reads back. Each test builds its own data objects. The
 * file tests rely on the TestFolders fixture, so that paths returned by FstaffUtil resolve under
 * its DataFolder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SytaZo.FIREWALLstaff.fstaff_util;
using Xunit;

namespace Security.Tests
{
    /// <summary>
    /// The util core: stored passwords, the licence gate without the native library,
    /// the syslog day files and user_data.xml, with the folders the test registry points at.
    /// </summary>
    [Collection(TestFoldersCollection.Name)]
    public class UtilCoreTests
    {
        /// <summary>
        /// xUnit injects one shared instance into every test class in this collection, so the
        /// folders it points at persist from test to test.
        /// </summary>
        private readonly TestFolders folders;

        public UtilCoreTests(TestFolders folders)
        {
            this.folders = folders;
        }

        [Fact]
        public void StoredPasswordIsEncryptedAndReadBack()
        {
            OptionData option = new OptionData();
            option.ucMailServerData.setPassword("smtp Pässwort");
            FirewallData fw = new FirewallData();
            fw.ucBaseData.setPassword("ftp secret");

            // The stored field must not hold the plain text, yet getPassword recovers it; the
            // non-ASCII character checks that the round trip keeps it intact.
            Assert.DoesNotContain("Pässwort", option.ucMailServerData.password);
            Assert.Equal("smtp Pässwort", option.ucMailServerData.getPassword());
            Assert.Equal("ftp secret", fw.ucBaseData.getPassword());
            // A value this code did not encrypt reads as no password.
            option.ucMailServerData.password = "plain";
            Assert.Equal("", option.ucMailServerData.getPassword());
        }

        [Fact]
        public void LicenceIsRefusedWithoutTheNativeLibrary()
        {
            FirewallData keyed = new FirewallData();
            keyed.fwId = "keyed";
            keyed.licenseKeyList.Add("TEST-KEY-0001");
            FirewallData keyless = new FirewallData();
            keyless.fwId = "keyless";
            FstaffData data = new FstaffData();
            data.fwDataList.AddRange(new[] { keyed, keyless });
            // The range covers one day from DayAnalysis.Day, while fromMinValue leaves
            // rangeStartDate at its default, DateTime.MinValue.
            ReportRangeData range = new ReportRangeData();
            range.rangeStartDate = DayAnalysis.Day;
            range.rangeStopDate = DayAnalysis.Day.AddDays(1);
            // A range from DateTime.MinValue reaches back before any licence end, read or not.
            ReportRangeData fromMinValue = new ReportRangeData();
            fromMinValue.rangeStopDate = DayAnalysis.Day;

            // Both the keyed and the keyless firewall must be refused overall and for each checked
            // function, over either range.
            foreach (FirewallData fw in data.fwDataList)
            {
                LicenseJudgeData judge = LicenseUtil.isLicenseValid(fw, data);
                Assert.False(judge.isValid);
                foreach (LicenseJudgeData.FUNCTION_TYPE function in Enum.GetValues(typeof(LicenseJudgeData.FUNCTION_TYPE)))
                {
                    // MainGUI and IC are left out, and every other FUNCTION_TYPE member is
                    // checked, so a newly added member is covered without editing the test.
                    if (function != LicenseJudgeData.FUNCTION_TYPE.MainGUI && function != LicenseJudgeData.FUNCTION_TYPE.IC)
                    {
                        // The message names the firewall and the function, so a failure points at
                        // the exact pair.
                        Assert.False(judge.isValidByFunction(function, range), fw.fwId + " " + function);
                        Assert.False(judge.isValidByFunction(function, fromMinValue), fw.fwId + " " + function + " from MinValue");
                    }
                }
            }
        }

        [Fact]
        public void ReverseNameThatIsNotPunycodeIsKeptAsGiven()
        {
            ReportDNS dns = new ReportDNS(1, new FirewallData(), new OptionData());
            // A name whose xn-- label does not decode is returned unchanged, and a label that
            // decodes is replaced by its Unicode form while the rest of the name stays as given.
            Assert.Equal("xn--zz-.example", dns.decodePunycode("xn--zz-.example"));
            Assert.Equal("аррӏе.com", dns.decodePunycode("xn--80ak6aa92e.com"));
        }

        [Fact]
        public void ReceivedRecordsGoToTheSendersDayFile()
        {
            FirewallData fw = new FirewallData();
            // A GUID-based id gives this run its own day files, so lines left by earlier runs
            // cannot mix with the expected ones.
            fw.fwId = "fw-" + Guid.NewGuid().ToString("N");
            SortedDictionary<string, FirewallData> byAddress = new SortedDictionary<string, FirewallData> { { "192.0.2.10", fw } };

            // As the UDP and TCP listeners queue them: "time<TAB>sender<TAB>message", CRLF between.
            FstaffUtil.writeSyslog(new[] { "2024/05/01 10:15:35\t192.0.2.10\tfirst\r\n2024/05/02 00:00:01\t192.0.2.10\tnext day\r\n2024/05/01 10:16:00\t198.51.100.99\tunknown sender" }, byAddress);
            // A second call appends to the same day file, which puts second after first.
            FstaffUtil.writeSyslog(new[] { "2024/05/01 23:59:59\t192.0.2.10\tsecond" }, byAddress);
            // LEA and monitor records: only report records are kept, the monitor's in its own file.
            FstaffUtil.writeSyslog(new[]
            {
                new SyslogData("192.0.2.10", "2024/05/01 12:00:00", "lea report", true, false),
                new SyslogData("192.0.2.10", "2024/05/01 12:00:01", "lea notify only", false, true),
                new SyslogData("192.0.2.10", "2024/05/01 12:00:02", "ping failed", true, false) { isFromMonitor = true },
            }, byAddress);

            // The assertions expect DayAnalysis.Day to fall on 2024-05-01, with the day file named
            // after that date using underscores.
            string dayFile = FstaffUtil.getSyslogFilePath(fw, DayAnalysis.Day, true);
            Assert.StartsWith(folders.DataFolder, dayFile);
            Assert.Equal("2024_05_01.log", Path.GetFileName(dayFile));
            // Lines keep write order across calls, and the notify-only LEA record and the monitor
            // record are both absent from the day file.
            Assert.Equal(new[] { "first", "second", "lea report" }, File.ReadAllLines(dayFile));
            Assert.Equal(new[] { "next day" }, File.ReadAllLines(FstaffUtil.getSyslogFilePath(fw, DayAnalysis.Day.AddDays(1), true)));
            Assert.Equal(new[] { "ping failed" }, File.ReadAllLines(FstaffUtil.getMonitorFilePath(fw, DayAnalysis.Day, true)));
        }

        [Fact]
        public void UserDataIsWrittenAndReadBack()
        {
            FstaffData data = new FstaffData();
            data.optionData.fstaffVersion = "02-08";
            data.optionData.ucMailServerData.smtp = "127.0.0.1";
            data.optionData.ucMailServerData.setPassword("mail pw");
            FirewallData fw = new FirewallData();
            fw.fwId = "fw-edge";
            fw.fwType = FstaffCommon.FW_TYPE.SRX;
            fw.ucBaseData.firewallName = "edge";
            fw.ucBaseData.internalIF.Add("10.0.0.0/8");
            fw.ucBaseData.setPassword("ftp pw");
            fw.ucReportItemData.reportItemList.Add(new ReportStateData(false, FstaffGui.REPORT_TITLE_OMIT.DO_RuleAll, 5));
            data.fwDataList.Add(fw);
            // The path comes from FstaffUtil, so the test writes into the fixture's data folder,
            // as asserted below.
            string path = FstaffUtil.getFstaffDataFilePath();

            FstaffDataReaderWriter.writeFstaffData(data, path);
            // getPassword on the read-back object must still return the plain text, which shows
            // that the stored form survives the XML round trip.
            FstaffData back = FstaffDataReaderWriter.readFstaffData(path);

            Assert.StartsWith(folders.DataFolder, path);
            Assert.Equal("02-08", back.optionData.fstaffVersion);
            Assert.Equal("127.0.0.1", back.optionData.ucMailServerData.smtp);
            Assert.Equal("mail pw", back.optionData.ucMailServerData.getPassword());
            FirewallData fwBack = Assert.Single(back.fwDataList);
            Assert.Equal("fw-edge", fwBack.fwId);
            Assert.Equal(FstaffCommon.FW_TYPE.SRX, fwBack.fwType);
            Assert.Equal("edge", fwBack.ucBaseData.firewallName);
            Assert.Equal(new[] { "10.0.0.0/8" }, fwBack.ucBaseData.internalIF);
            Assert.Equal("ftp pw", fwBack.ucBaseData.getPassword());

            // A report item this version no longer knows is dropped, and the rest still reads.
            string xml = File.ReadAllText(path);
            // The report item is written by its enum name, so replacing that text stands for an
            // item name this version does not know.
            Assert.Contains(">DO_RuleAll<", xml);
            File.WriteAllText(path, xml.Replace(">DO_RuleAll<", ">DO_Withdrawn<"));
            back = FstaffDataReaderWriter.readFstaffData(path);
            Assert.Equal("edge", Assert.Single(back.fwDataList).ucBaseData.firewallName);
            // The read also rewrites the file, so afterwards the unknown name no longer appears in
            // it.
            Assert.DoesNotContain("DO_Withdrawn", File.ReadAllText(path));
        }
    }
}

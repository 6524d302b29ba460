/*
 * Moves the application's XML data files to and from disk with retries. XmlObjectReaderWriter does
 * the generic work: it resolves a type from its full name, serializes under one static
 * ReaderWriterLock shared by every subclass, and retries on IOException with a count passed by
 * reference. The typed subclasses are thin wrappers that fix the type name and a count of 30. The
 * notification and scheduler update methods also hold a lock file opened exclusively around their
 * read-modify-write, so another process doing the same waits, and convertUserDataXml repairs the
 * main data file when it cannot be deserialized.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.IO;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    // ファイルから設定を読み込み・書き込み
    public class XmlObjectReaderWriter
    {
        /// <summary>
        /// Static on the base class, so one lock covers all subclasses and all paths: a write to
        /// one file waits for reads of any other within this process.
        /// </summary>
        private static System.Threading.ReaderWriterLock rwLock = new System.Threading.ReaderWriterLock();

        /// <summary>
        /// Returns null when the file is missing. On IOException it sleeps 100 ms and recurses with
        /// the count decremented; with 30 that is about 3 seconds, after which it returns null. Any
        /// other exception, such as the InvalidOperationException XmlSerializer raises for
        /// malformed XML, propagates. Because reTry is by reference, a caller reusing the variable
        /// gets only what is left.
        /// </summary>
        public static object readData(string className, string path, ref int reTry)
        {
            Type typeInfo = Type.GetType(className);
            if (!File.Exists(path))
            {
                return null;
            }
            object opt = null;
            XmlSerializer serializer = new XmlSerializer(typeInfo);
            FileStream fs = null;
            try
            {
                // lockを獲得
                rwLock.AcquireReaderLock(-1);

                // The open fails with IOException while another handle has the file open for
                // writing, which leads into the retry path.
                fs = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read);
                opt = serializer.Deserialize(fs);
            }
            catch (IOException)
            {
                if (reTry > 0)
                {
                    System.Threading.Thread.Sleep(100);
                    reTry--;
                    return readData(className, path, ref reTry);
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (fs != null)
                {
                    fs.Close();
                }
                // lockを開放
                if (rwLock.IsReaderLockHeld)
                {
                    rwLock.ReleaseReaderLock();
                }
            }
            return opt;
        }

        /// <summary>
        /// FileMode.Create truncates an existing file, and FileShare.None makes the open fail while
        /// any other handle holds it. When retries run out the method returns without writing and
        /// without throwing; only non-IO exceptions reach the caller.
        /// </summary>
        public static void writeData(string className, object opt, string path, ref int reTry)
        {
            Type typeInfo = Type.GetType(className);
            XmlSerializer serializer = new XmlSerializer(typeInfo);
            FileStream fs = null;
            XmlTextWriter xmlTw = null;
            try
            {
                // lockを獲得
                rwLock.AcquireWriterLock(-1);

                fs = new FileStream(path, FileMode.Create, FileAccess.Write, FileShare.None);
                xmlTw = new XmlTextWriter(fs, System.Text.Encoding.UTF8);
                xmlTw.Formatting = Formatting.Indented;
                serializer.Serialize(xmlTw, opt);
            }
            catch (DirectoryNotFoundException)
            {
                // foldername should be set while setting filepath
                Directory.CreateDirectory(Path.GetDirectoryName(path));
                // This clause has to come before the IOException one because
                // DirectoryNotFoundException derives from it. After the folder is created the
                // write is retried at once, without the 100 ms pause.
                if (reTry > 0)
                {
                    reTry--;
                    writeData(className, opt, path, ref reTry);
                }
            }
            catch (IOException)
            {
                if (reTry > 0)
                {
                    // 1/10秒待つ
                    System.Threading.Thread.Sleep(100);
                    reTry--;
                    writeData(className, opt, path, ref reTry);
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (xmlTw != null)
                {
                    xmlTw.Close();
                }
                if (fs != null)
                {
                    fs.Close();
                }
                // lockを開放
                if (rwLock.IsWriterLockHeld)
                {
                    rwLock.ReleaseWriterLock();
                }
            }
        }

        /// <summary>
        /// Creates an empty lock file, and its folder if needed, when none exists; the recursive
        /// call after creation finds the file and returns. Any exception is retried after 500 ms
        /// until the count runs out, then rethrown; with the 1000 used by callers that is up to
        /// about 500 seconds.
        /// </summary>
        protected static void createLockFile(String lockFile, ref int retryLockFile)
        {
            FileStream lockFs = null;
            StreamWriter lockSw = null;
            try
            {
                if (!File.Exists(lockFile))
                {
                    // ロックファイルを作成する
                    string dir = Path.GetDirectoryName(lockFile);
                    if (!Directory.Exists(dir))
                    {
                        Directory.CreateDirectory(dir);
                    }
                    lockFs = new FileStream(lockFile, FileMode.Create, FileAccess.Write, FileShare.None);
                    lockSw = new StreamWriter(lockFs, System.Text.Encoding.UTF8);
                    retryLockFile--;
                    createLockFile(lockFile, ref retryLockFile);
                }
            }
            catch (Exception)
            {
                if (retryLockFile > 0)
                {
                    System.Threading.Thread.Sleep(500);
                    retryLockFile--;
                    createLockFile(lockFile, ref retryLockFile);
                }
                else
                {
                    throw;
                }
            }
            finally
            {
                if (lockSw != null)
                {
                    lockSw.Close();
                }
                if (lockFs != null)
                {
                    lockFs.Close();
                }
            }
        }

    }

    public class FstaffDataReaderWriter : XmlObjectReaderWriter
    {
        /// <summary>
        /// Passed to Type.GetType in the base class; if it stops matching the class's namespace and
        /// name, no type is found and building the serializer fails.
        /// </summary>
        private const string className = "SytaZo.FIREWALLstaff.fstaff_util.FstaffData";
        /// <summary>
        /// One counter of 30 is shared by both read attempts. If the first read throws, report
        /// titles are repaired and the file read again; a second failure is swallowed and data
        /// stays null. Either way the result goes through VersionUpUtil.adjustVersionDiff by
        /// reference, and FstaffCommonStatic checks for null.
        /// </summary>
        public static FstaffData readFstaffData(string path)
        {
            int retry = 30;
            FstaffData data = null;
            try
            {
                data = (FstaffData)readData(className, path, ref retry);
            }
            catch (Exception)
            {
                // 読み込めない場合は未使用のレポート項目を除去してから再度読み込む
                try
                {
                    SystemLogFstaff.log.writeLog(SystemLog.STATUS.Other, "00-0000", new object[] { "Convert unused report ommit." });
                    // The repair works on the file from FstaffUtil.getFstaffDataFilePath(), not on
                    // the path argument.
                    convertUserDataXml();
                    data = (FstaffData)readData(className, path, ref retry);
                }
                catch (Exception)
                { 
                }
            }
            //この関数で変換を行う
            VersionUpUtil.adjustVersionDiff(ref data);
            return data;
        }

        /// <summary>
        /// An IO failure that outlasts the 30 retries is not reported to the caller.
        /// </summary>
        public static void writeFstaffData(FstaffData opt, string path)
        {
            int retry = 30;
            writeData(className, opt, path, ref retry);
        }

        /// <summary>
        /// Visits every ReportStateData under each firewall's report item list and removes its
        /// title element when the text is not a FstaffGui.REPORT_TITLE_OMIT name, then saves over
        /// the same file; the ReportStateData element itself stays. Returns unchanged when the file
        /// does not exist.
        /// </summary>
        public static void convertUserDataXml()
        {
            string path = FstaffUtil.getFstaffDataFilePath();
            if (!File.Exists(path))
            {
                return;
            }
            XmlDocument xmlDoc = new XmlDocument();
            // With no resolver, external entities and DTDs referenced by the file are not fetched
            // while loading.
            xmlDoc.XmlResolver = null;
            xmlDoc.Load(path);
            const string xPath = "/FstaffData/fwDataList/FirewallData/ucReportItemData/reportItemList/ReportStateData";

            XmlNodeList list = xmlDoc.SelectNodes(xPath);
            foreach (XmlNode node in list)
            {
                foreach (XmlNode childNode in node)
                {
                    if (childNode.Name == "title")
                    {
                        string title = childNode.InnerText;
                        try {
                            // Enum.Parse is case-sensitive here and also accepts numeric text and
                            // comma-separated names, so a title of "3" is kept; what decides
                            // removal is whether parsing throws.
                            FstaffGui.REPORT_TITLE_OMIT enumVal = (FstaffGui.REPORT_TITLE_OMIT)Enum.Parse(typeof(FstaffGui.REPORT_TITLE_OMIT), title);
                        }
                        catch(Exception){
                            node.RemoveChild(childNode);
                        }
                    }
                }
            }
            xmlDoc.Save(path);
        }


    }

    public class LogJudgeWordsReaderWriter : XmlObjectReaderWriter
    {
        private const string className = "SytaZo.FIREWALLstaff.fstaff_util.LogJudgeWords";
        /// <summary>
        /// Returns null when the file is missing, like every wrapper below.
        /// </summary>
        public static LogJudgeWords readData(string path)
        {
            int retry = 30;
            return (LogJudgeWords)readData(className, path, ref retry);
        }

        public static void writeData(LogJudgeWords opt, string path)
        {
            int retry = 30;
            writeData(className, opt, path, ref retry);
        }
    }

    public class MessageWordsReaderWriter : XmlObjectReaderWriter
    {
        private const string className = "SytaZo.FIREWALLstaff.fstaff_util.MessageWords";
        public static MessageWords readData(string path)
        {
            int retry = 30;
            return (MessageWords)readData(className, path, ref retry);
        }

        public static void writeData(MessageWords opt, string path)
        {
            int retry = 30;
            writeData(className, opt, path, ref retry);
        }
    }


    // fstaff通知管理情報
    public class NotifyManagementDataReaderWriter : XmlObjectReaderWriter
    {
        private const string className = "SytaZo.FIREWALLstaff.fstaff_util.NotifyManagementData";
        /// <summary>
        /// Private, so outside code reaches the file only through update, which holds the lock
        /// file.
        /// </summary>
        private static NotifyManagementData readData(string path)
        {
            int retry = 30;
            return (NotifyManagementData)readData(className, path, ref retry);
        }

        private static void writeData(NotifyManagementData opt, string path)
        {
            int retry = 30;
            writeData(className, opt, path, ref retry);
        }

        /// <summary>
        /// The lock file is opened with FileShare.None and kept open until finally, so a concurrent
        /// caller's open throws IOException and retries every 500 ms while reTry lasts. Only Syslog
        /// and Monitor notifications build an exec list; other types write nothing and return an
        /// empty list. The file is written only when some entry needs execution or file output, and
        /// null comes back only when retries are exhausted.
        /// </summary>
        public static List<NotifyExec> update(NotifyInfo notifyInfo, FirewallData firewallData, string path, ref int reTry)
        {
            FileStream lockFs = null;
            try
            {
                string lockFilePath = FstaffUtil.getNotifyManagementLockFilePath();

                // lockfileが無い場合は、作成する
                if (!File.Exists(lockFilePath))
                {
                    int retryLockFile = 1000;
                    createLockFile(lockFilePath, ref retryLockFile);
                }

                // lockをかける
                lockFs = new FileStream(lockFilePath, FileMode.Open, FileAccess.Read, FileShare.None);
                bool isExists = File.Exists(path);
                if (!isExists)
                {
                    // foldername should be set while setting filepath
                    string dir = Path.GetDirectoryName(path);
                    if (!Directory.Exists(dir))
                    {
                        Directory.CreateDirectory(dir);
                    }
                }

                NotifyManagementData nmd;
                if (isExists)
                {
                    nmd = readData(path);
                }
                else
                {
                    nmd = new NotifyManagementData();
                }

                NotifyManagementDataMain nmDataMain = new NotifyManagementDataMain(nmd);
                List<NotifyExec> notifyExecList = null;
                if (notifyInfo.notifyType == NotifyInfo.NOTIFY_TYPE.Syslog
                    || notifyInfo.notifyType == NotifyInfo.NOTIFY_TYPE.Monitor)
                {
                    notifyExecList = NotifyUtil.makeNotifyExecList(notifyInfo, firewallData, ref nmDataMain);
                }

                if (isNotify(notifyExecList))
                {
                    // notifyData
                    writeData(nmDataMain.getNotifyManagementData(), path);
                }
                return extractExecList(notifyExecList);
					
			}
			catch (IOException)
			{
				if (reTry > 0)
				{
                    System.Threading.Thread.Sleep(500);
					reTry--;
					return update(notifyInfo, firewallData, path, ref reTry);
				}
			}
			catch (Exception)
			{
				throw;
			}
            finally
            {
                if (lockFs != null)
                {
                    lockFs.Close();
                }
            }
            return null;
        }

        /// <summary>
        /// True when at least one entry asks for execution or for writing to file; a null or empty
        /// list gives false.
        /// </summary>
        private static bool isNotify(List<NotifyExec> notifyExecList)
        {
            if (notifyExecList == null || notifyExecList.Count == 0)
            {
                return false;
            }
            for (int i = 0; i < notifyExecList.Count; i++)
            {
                if (notifyExecList[i].isExecNotify || notifyExecList[i].isWriteToFile)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Keeps only entries with isExecNotify, so entries that only write to file are left out; a
        /// null input gives an empty list.
        /// </summary>
        private static List<NotifyExec> extractExecList(List<NotifyExec> list)
        {
            List<NotifyExec> result = new List<NotifyExec>();
            if (list == null)
            {
                return result;
            }
            for (int i = 0; i < list.Count; i++)
            {
                if (list[i].isExecNotify)
                {
                    result.Add(list[i]);
                }
            }
            return result;
        }

    }


    // fstaffスケジューラ情報
    public class SchedulerManagementDataReaderWriter : XmlObjectReaderWriter
    {
        private const string className = "SytaZo.FIREWALLstaff.fstaff_util.SchedulerManagementData";

        public static SchedulerManagementData readData(string path)
        {
            int retry = 30;
            return (SchedulerManagementData)readData(className, path, ref retry);
        }

        public static void writeData(SchedulerManagementData opt, string path)
        {
            int retry = 30;
            writeData(className, opt, path, ref retry);
        }

        /// <summary>
        /// Uses the scheduler file and 30 retries, up to about 15 seconds of 500 ms waits.
        /// </summary>
        public static void update(SchedulerOption schedulerOption)
        {
            int retry = 30;
            update(schedulerOption, FstaffUtil.getSchedulerFilePath(), ref retry);
        }

        /// <summary>
        /// Same lock-file pattern as the notification update: the file is read, or started empty,
        /// changed according to schedulerOption.type, and written back even for a type with no
        /// case. When retries run out after an IOException the method returns silently.
        /// </summary>
        public static void update(SchedulerOption schedulerOption, string path, ref int reTry)
        {
            FileStream lockFs = null;
            try
            {
                string lockFilePath = FstaffUtil.getSchedulerLockFilePath();

                // lockfileが無い場合は、作成する
                if (!File.Exists(lockFilePath))
                {
                    int retryLockFile = 1000;
                    createLockFile(lockFilePath, ref retryLockFile);
                }

                // lockをかける
                lockFs = new FileStream(lockFilePath, FileMode.Open, FileAccess.Read, FileShare.None);

                bool isExists = File.Exists(path);
                if (!isExists)
                {
                    // foldername should be set while setting filepath
                    string dir = Path.GetDirectoryName(path);
                    if (!Directory.Exists(dir))
                    {
                        Directory.CreateDirectory(dir);
                    }
                }

                SchedulerManagementData nmd;
                if (isExists)
                {
                    nmd = readData(path);
                }
                else
                {
                    nmd = new SchedulerManagementData();
                }

                SchedulerManagementDataMain smDataMain = new SchedulerManagementDataMain(nmd);
                switch (schedulerOption.type)
                {
                    case SchedulerOption.TYPE.dailyExecExecutedDateUpdate:
                        smDataMain.updateDailyExecExecutedDate();
                        break;
                    case SchedulerOption.TYPE.hddRemainExecutedDateUpdate:
                        smDataMain.updateHddRemainExecutedDate();
                        break;
                    case SchedulerOption.TYPE.supportLimitExecutedDateUpdate:
                        smDataMain.updateSupportLimitExecutedDate();
                        break;
                    case SchedulerOption.TYPE.supportLimitUpdate:
                        schedulerOption.updateSupportLimit(ref smDataMain);
                        break;
                    case SchedulerOption.TYPE.syslogBackupNextDateUpdate:
                        schedulerOption.updateSyslogBackupNextData(ref smDataMain);
                        break;
                    // All report start, next, end and range types for every schedule share
                    // updateReportData, which receives the option along with its type.
                    case SchedulerOption.TYPE.immediateStartDateUpdate:
                    case SchedulerOption.TYPE.immediateEndNextDateSuccessUpdate:
                    case SchedulerOption.TYPE.immediateEndNextDateFailUpdate:
                    case SchedulerOption.TYPE.immediateReportDataAdd:
                    case SchedulerOption.TYPE.immediateReportDataDelete:
                    case SchedulerOption.TYPE.dailyReportStartDateUpdate:
                    case SchedulerOption.TYPE.dailyReportNextDateUpdate:
                    case SchedulerOption.TYPE.dailyReportEndNextDateSuccessUpdate:
                    case SchedulerOption.TYPE.dailyReportEndNextDateFailUpdate:
                    case SchedulerOption.TYPE.dailyReportRangeUpdate:
                    case SchedulerOption.TYPE.weeklyReportStartDateUpdate:
                    case SchedulerOption.TYPE.weeklyReportNextDateUpdate:
                    case SchedulerOption.TYPE.weeklyReportEndNextDateSuccessUpdate:
                    case SchedulerOption.TYPE.weeklyReportEndNextDateFailUpdate:
                    case SchedulerOption.TYPE.weeklyReportRangeUpdate:
                    case SchedulerOption.TYPE.monthlyReportStartDateUpdate:
                    case SchedulerOption.TYPE.monthlyReportNextDateUpdate:
                    case SchedulerOption.TYPE.monthlyReportEndNextDateSuccessUpdate:
                    case SchedulerOption.TYPE.monthlyReportEndNextDateFailUpdate:
                    case SchedulerOption.TYPE.monthlyReportRangeUpdate:
                    case SchedulerOption.TYPE.yearlyReportStartDateUpdate:
                    case SchedulerOption.TYPE.yearlyReportNextDateUpdate:
                    case SchedulerOption.TYPE.yearlyReportEndNextDateSuccessUpdate:
                    case SchedulerOption.TYPE.yearlyReportEndNextDateFailUpdate:
                    case SchedulerOption.TYPE.yearlyReportRangeUpdate:
                        schedulerOption.updateReportData(ref smDataMain);
                        break;
                    case SchedulerOption.TYPE.newDataAddUpdate:
                        schedulerOption.addAndUpdateNewData(ref smDataMain);
                        break;
                    case SchedulerOption.TYPE.dataDelete:
                        schedulerOption.deleteData(ref smDataMain);
                        break;
                }
                // schedulerData
                writeData(smDataMain.getSchedulerManagementData(), path);
            }
            catch (IOException)
            {
                if (reTry > 0)
                {
                    System.Threading.Thread.Sleep(500);
                    reTry--;
                    update(schedulerOption ,path, ref reTry);
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (lockFs != null)
                {
                    lockFs.Close();
                }
            }
        }
    }

    public class AppControlDataReaderWriter : XmlObjectReaderWriter
    {
        private const string className = "SytaZo.FIREWALLstaff.fstaff_util.AppControlData";
        public static AppControlData readData(string path)
        {
            int retry = 30;
            return (AppControlData)readData(className, path, ref retry);
        }

        public static void writeData(AppControlData opt, string path)
        {
            int retry = 30;
            writeData(className, opt, path, ref retry);
        }
    }


    /// <summary>
    /// static クラス PaloAlto保存データの読み書きを行う
    /// </summary>
    public class PaloAltoDataReaderWriter : XmlObjectReaderWriter
    {
        private const string className = "SytaZo.FIREWALLstaff.fstaff_util.PaloAltoData";
        /// <summary>
        /// XMLファイル読み込み
        /// </summary>
        /// <param name="path">パス</param>
        /// <returns></returns>
        public static PaloAltoData readData(string path)
        {
            int retry = 30;
            return (PaloAltoData)readData(className, path, ref retry);
        }

        /// <summary>
        /// XMLファイル書き込み
        /// </summary>
        /// <param name="opt">保存対象データ</param>
        /// <param name="path">保存パス</param>
        public static void writeData(PaloAltoData opt, string path)
        {
            int retry = 30;
            writeData(className, opt, path, ref retry);
        }
    }

    /// <summary>
    /// static クラス CheckPoint保存データの読み書きを行う
    /// </summary>
    public class CheckPointDataReaderWriter : XmlObjectReaderWriter
    {
        private const string className = "SytaZo.FIREWALLstaff.fstaff_util.CheckPointData";
        /// <summary>
        /// XMLファイル読み込み
        /// </summary>
        /// <param name="path">パス</param>
        /// <returns></returns>
        public static CheckPointData readData(string path)
        {
            int retry = 30;
            return (CheckPointData)readData(className, path, ref retry);
        }

        /// <summary>
        /// XMLファイル書き込み
        /// </summary>
        /// <param name="opt">保存対象データ</param>
        /// <param name="path">保存パス</param>
        public static void writeData(CheckPointData opt, string path)
        {
            int retry = 30;
            writeData(className, opt, path, ref retry);
        }
    }
}

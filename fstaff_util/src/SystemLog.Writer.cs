/*
 * Writes tab-separated log records into one dated file per function, and loads the message
 * templates those records are built from. A SystemLog instance fixes its default function and
 * chooses between the normal folder tree and the etc tree. Every public writeLog overload funnels
 * into the five-argument one. That overload resolves the path, builds the text with makeRecord and
 * passes it to the private writer with 30 retries. The private writer holds the instance's writer
 * lock, creates a missing directory and retries IO failures. When retries run out, it records the
 * failure once in the etc tree. SystemLogMessages reads the message file once, in its static
 * constructor, and every instance uses that same dictionary.
 */
using System;
using System.IO;
using System.Text;
using System.Collections.Generic;
using System.Threading;
using System.Security.Cryptography;
using System.Net.Sockets;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    /// <summary>
    /// システムログ出力クラス
    /// </summary>
    public class SystemLog
    {
        #region Enum

        /// <summary>
        /// 機能
        /// </summary>
        public enum FUNCTION
        {
            Scheduler, 
            Monitor, 
            Syslog, 
            Fstaff, 
            Default
        }

        /// <summary>
        /// 正常・警告・異常
        /// </summary>
        public enum STATUS
        {
            Start,
            Progress,
            Complete,
            Error,
            Other,
            Warning
        }

        /// <summary>
        /// 普通のログか、その他のログか
        /// </summary>
        public enum OUT_TYPE
        {
            Normal,
            Etc
        }

        #endregion

        #region 定数
        public const string SUCCESS = "Success";
        public const string FAIL = "Fail";
        #endregion
        private OUT_TYPE outType;

        /// <summary>機能</summary>
        public FUNCTION function { get; set; }


        /// <summary>
        /// This is the very dictionary object held by SystemLogMessages, so it is loaded once and
        /// shared by every instance.
        /// </summary>
        private Dictionary<string, string> messageDict = SystemLogMessages.getMessageDict();
        private string logFolderSchedulerPath;
        private string logFolderMonitorPath;
        private string logFolderSyslogPath;
        private string logFolderFstaffPath;

        private string logEtcFolderSchedulerPath;
        private string logEtcFolderMonitorPath;
        private string logEtcFolderSyslogPath;
        private string logEtcFolderFstaffPath;
        /// <summary>
        /// The lock belongs to the instance, so it only orders writes made through this object.
        /// Another writer that opens the same file while it is open hits the FileShare.Read
        /// restriction and gets an IOException, which is handled by the retry branch.
        /// </summary>
        private System.Threading.ReaderWriterLock rwLock = new System.Threading.ReaderWriterLock();

        private Encoding encording = FstaffCommon.SYSTEM_LOG_ENCODING;

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="function">機能</param>
        public SystemLog(FUNCTION function)
        {
            this.function = function;
            outType = OUT_TYPE.Normal;
            this.setLogFolderPath();
        }


        /// <summary>
        ///  コンストラクタ
        /// </summary>
        /// <param name="function">機能</param>
        /// <param name="outType">出力種別</param>
        public SystemLog(FUNCTION function, OUT_TYPE outType)
        {
            this.function = function;
            this.outType = outType;
            this.setLogFolderPath();
        }
        #endregion

        #region 例外発生時ログ出力

        /// <summary>
        /// 例外発生時ログ出力
        /// </summary>
        /// <param name="e">例外</param>
        public void writeLog(Exception e)
        {
            //SocketException.ErrorCodeを出力する
            string msg = "";
            // An exact type comparison, so a subclass of SocketException takes the plain branch
            // and its ErrorCode is not printed separately.
            if (e.GetType() == typeof(SocketException))
            {
                msg = "SocketException.ErrorCode=" + ((SocketException)e).ErrorCode + "\r\n" + e.ToString();
            }
            else
            {
                msg = e.ToString();
            }
            // The whole exception text becomes the single value for template 00-0001, so it
            // appears only if that template has a {0} placeholder.
            this.writeLog(SystemLog.STATUS.Error, "00-0001", new object[] { msg });
        }

        #endregion


        #region 書き込み


        /// <summary>
        /// 書き込み
        /// </summary>
        /// <param name="messageId">メッセージID</param>
        public void writeLog(string messageId)
        {
            // With values null, makeRecord appends the template text as it stands, without calling
            // string.Format.
            this.writeLog(STATUS.Other, messageId, null, null, FUNCTION.Default);
        }

        /// <summary>
        /// 書き込み
        /// </summary>
        /// <param name="messageId">メッセージID</param>
        /// <param name="values">値</param>
        public void writeLog(string messageId, params object[] values)
        {
            this.writeLog(STATUS.Other, messageId, values, null, FUNCTION.Default);
        }



        /// <summary>
        /// 書き込み
        /// </summary>
        /// <param name="status">処理状態</param>
        /// <param name="firewallData">対象FWの情報</param>
        /// <param name="messageId">メッセージID</param>
        public void writeLog(STATUS status, FirewallData firewallData, string messageId)
        {
            this.writeLog(status, messageId, null, firewallData, FUNCTION.Default);
        }

        /// <summary>
        /// 書き込み
        /// </summary>
        /// <param name="status">処理状態</param>
        /// <param name="firewallData">対象FWの情報</param>
        /// <param name="messageId">メッセージID</param>
        /// <param name="values">値</param>
        public void writeLog(STATUS status, FirewallData firewallData, string messageId, params object[] values)
        {
            this.writeLog(status, messageId, values, firewallData, FUNCTION.Default);
        }


        /// <summary>
        /// 書き込み
        /// </summary>
        /// <param name="status">処理状態</param>
        /// <param name="messageId">メッセージID</param>
        public void writeLog(STATUS status, string messageId)
        {
            this.writeLog(status, messageId, null, null, FUNCTION.Default);
        }

        /// <summary>
        /// 書き込み
        /// </summary>
        /// <param name="status">処理状態</param>
        /// <param name="messageId">メッセージID</param>
        /// <param name="values">値</param>
        public void writeLog(STATUS status, string messageId, params object[] values)
        {
            this.writeLog(status, messageId, values, null, FUNCTION.Default);
        }

        /// <summary>
        /// 書き込み
        /// </summary>
        /// <param name="status">処理状態</param>
        /// <param name="messageId">メッセージID</param>
        /// <param name="values">値</param>
        /// <param name="firewallData">対象FWの情報</param>
        /// <param name="function">機能</param>
        public void writeLog(STATUS status, string messageId, object[] values, FirewallData firewallData, FUNCTION function)
        {
            // Passing FUNCTION.Default makes getLogFilePath fall back to the function given to the
            // constructor.
            string path = this.getLogFilePath(function);
            string record = this.makeRecord(status, messageId, values, firewallData);
            int reTry = 30;
            this.writeLog(record, path, ref reTry);
        }

        /// <summary>
        /// 出力するログファイルのパスを作成
        /// </summary>
        /// <param name="function">機能</param>
        /// <returns>ログファイルパス</returns>
        public string getLogFilePath(FUNCTION function)
        {
            string path = "";
            // If the instance itself was built with FUNCTION.Default, no case matches. The path is
            // then only the date plus ".log", which resolves against the current directory.
            if (FUNCTION.Default == function)
            {
                function = this.function;
            }
            
            switch (function)
            {
                case FUNCTION.Scheduler:
                    if (OUT_TYPE.Normal == this.outType)
                    {
                        path = this.logFolderSchedulerPath;
                    }
                    else
                    {
                        path = this.logEtcFolderSchedulerPath;
                    }
                    // For example, Scheduler with Normal gives
                    // <base>\scheduler\scheduler_yyyy_MM_dd.log, with the date filled in below.
                    path += Path.DirectorySeparatorChar +  "scheduler_";
                    break;
                case FUNCTION.Monitor:
                    if (OUT_TYPE.Normal == this.outType)
                    {
                        path = this.logFolderMonitorPath;
                    }
                    else
                    {
                        path = this.logEtcFolderMonitorPath;
                    }
                    path += Path.DirectorySeparatorChar +  "monitor_";
                    break;
                case FUNCTION.Syslog:
                    if (OUT_TYPE.Normal == this.outType)
                    {
                        path = this.logFolderSyslogPath;
                    }
                    else
                    {
                        path = this.logEtcFolderSyslogPath;
                    }
                    path += Path.DirectorySeparatorChar +  "syslog_";
                    break;
                case FUNCTION.Fstaff:
                    if (OUT_TYPE.Normal == this.outType)
                    {
                        path = this.logFolderFstaffPath;
                    }
                    else
                    {
                        path = this.logEtcFolderFstaffPath;
                    }
                    path += Path.DirectorySeparatorChar + "fstaff_";
                    break;
            }
            // The date is local DateTime.Now, so records go to a new file after local midnight.
            // The folder part was fixed when the object was constructed.
            path += DateTime.Now.ToString("yyyy_MM_dd") + ".log";
            return path;
        }

        #endregion

        #region 内部処理

        /// <summary>
        /// ログ出力フォルダーパスを設定する
        /// </summary>
        private void setLogFolderPath()
        {
            
            // The base directories are read only here, in the constructor, so later changes to
            // them do not affect an existing instance.
            this.logFolderSchedulerPath = FstaffUtil.getSystemLogBaseDirPath() + Path.DirectorySeparatorChar +  "scheduler";
            this.logFolderMonitorPath = FstaffUtil.getSystemLogBaseDirPath() + Path.DirectorySeparatorChar +  "monitor";
            this.logFolderSyslogPath = FstaffUtil.getSystemLogBaseDirPath() + Path.DirectorySeparatorChar +  "syslog";
            this.logFolderFstaffPath = FstaffUtil.getSystemLogBaseDirPath() + Path.DirectorySeparatorChar +  "fstaff";


            this.logEtcFolderSchedulerPath = FstaffUtil.getSystemLogEtcBaseDirPath() + Path.DirectorySeparatorChar + "scheduler";
            this.logEtcFolderMonitorPath = FstaffUtil.getSystemLogEtcBaseDirPath() + Path.DirectorySeparatorChar + "monitor";
            this.logEtcFolderSyslogPath = FstaffUtil.getSystemLogEtcBaseDirPath() + Path.DirectorySeparatorChar + "syslog";
            this.logEtcFolderFstaffPath = FstaffUtil.getSystemLogEtcBaseDirPath() + Path.DirectorySeparatorChar + "fstaff";

        }


        /// <summary>
        /// ログ書き出し用文字列生成
        /// </summary>
        /// <param name="status">処理状態</param>
        /// <param name="messageId">メッセージID</param>
        /// <param name="values">値</param>
        /// <param name="firewallData">対象FWの情報</param>
        /// <returns>生成された文字列</returns>
        private string makeRecord(STATUS status, string messageId, object[] values, FirewallData firewallData)
        {
            // The record holds timestamp, status, thread id and message id, each followed by a
            // tab. After them comes an optional "name[id] " firewall prefix and then the message
            // text. With a null or unknown id the text is omitted, and the line ends after the id
            // column or the prefix.
            string record = "";
            record += FstaffUtil.getCommonDateTimeNow("yyyy/MM/dd HH:mm:ss") + "\t";
            record += this.getStatusStr(status) + "\t";
            record += System.Threading.Thread.CurrentThread.ManagedThreadId + "\t";
            record += messageId + "\t";
            if (firewallData != null)
            {
                record += firewallData.ucBaseData.firewallName + "[" + firewallData.fwId + "] ";
            }
            if (messageId != null && messageDict.ContainsKey(messageId))
            {
                if (values != null)
                {
                    try
                    {
                        // If the template has more placeholders than values, for example "{0} {1}"
                        // with one value, string.Format throws. The catch then appends the raw
                        // template, a CRLF and the exception text, so the record is still written.
                        record += string.Format(messageDict[messageId], values);
                    }
                    catch (Exception e)
                    {
                        //string.Formatで書式指定子の個数が合っていないとexceptionが発生する可能があるので、サポート担当者が調査できるように情報を出力しておく。
                        record += messageDict[messageId] + "\r\n" + e.ToString();
                    }
                }
                else
                {
                    record += messageDict[messageId];
                }

            }
            return record;
        }

        /// <summary>
        /// ログ出力用の状態文字列を取得する
        /// </summary>
        /// <param name="s">処理状態</param>
        /// <returns>ログ出力用処理状況文字列</returns>
        private string getStatusStr(STATUS s)
        {
            // Each label is padded to eight characters so the columns line up. Other, and any
            // value not listed, becomes eight spaces.
            string status = "";
            switch (s)
            {
                case STATUS.Start:
                    status = "Start   ";
                    break;
                case STATUS.Progress:
                    status = "Progress";
                    break;
                case STATUS.Complete:
                    status = "Complete";
                    break;
                case STATUS.Error:
                    status = "Error   ";
                    break;
                case STATUS.Warning:
                    status = "Warning ";
                    break;
                default:
                    status = "        ";
                    break;
            }
            return status;
        }



        /// <summary>
        /// ログ出力
        /// </summary>
        /// <param name="str">出力する文字列</param>
        /// <param name="path">出力先ファイルパス</param>
        private void writeLog(string str, string path, ref int reTry)
        {

            System.IO.StreamWriter swLog = null;
            System.IO.FileStream fsLog = null;
            try
            {
                // A timeout of -1 waits forever. The lock is reentrant, so the recursive retries
                // and the fallback writeLogOnetime take it again on this thread, and each finally
                // releases one level.
                this.rwLock.AcquireWriterLock(-1);

                //文字コードは予め定義したエンコードを使用
                fsLog = new FileStream(path, FileMode.Append, FileAccess.Write, FileShare.Read);
                swLog = new StreamWriter(fsLog, encording);
                swLog.WriteLine(str);
                
            }
            catch (DirectoryNotFoundException)
            {
                // DirectoryNotFoundException derives from IOException, so this catch has to stay
                // before the IOException one or it would never be reached.
                System.IO.Directory.CreateDirectory(Path.GetDirectoryName(path));
                if (reTry > 0)
                {
                    reTry--;
                    this.writeLog(str, path, ref reTry);
                }
            }
            catch (IOException e)
            {
                if (reTry > 0)
                {
                    // The sleep happens while the lock is held, so other writes through this
                    // instance are held up as well. 30 retries mean up to about 3 s of sleeping.
                    Thread.Sleep(100);
                    
                    reTry--;
                    this.writeLog(str, path, ref reTry);
                }
                else if (reTry == 0)
                {
                    // The countdown ends below zero, so the outer recursive frames, which are
                    // already past their own checks, simply return. Only this deepest frame writes
                    // the fallback record.
                    reTry--;
                    //logファイルへの出力に失敗する場合、ローカルのログファイルだけには記録を残す。その場合にはRetryしない。

                    OUT_TYPE workOutType = this.outType;
                    // outType is switched for a moment so that getLogFilePath picks the etc folder
                    // of the instance's own function, and it is restored right after the write.
                    this.outType = OUT_TYPE.Etc;
                    // writeLogOnetime makes one attempt and swallows every error, so writing the
                    // fallback cannot start further retries or recursion.
                    this.writeLogOnetime(this.makeRecord(STATUS.Error, "00-0001", new object[] { e.ToString() }, null), this.getLogFilePath(FUNCTION.Default));
                    this.outType = workOutType;
                }
               
            }
            catch (Exception e)
            {
                // Failures that are not IOExceptions, such as UnauthorizedAccessException, skip
                // the retries and go straight to the etc fallback.
                OUT_TYPE workOutType = this.outType;
                this.outType = OUT_TYPE.Etc;
                this.writeLogOnetime(this.makeRecord(STATUS.Error, "00-0001", new object[] { e.ToString() }, null), this.getLogFilePath(FUNCTION.Default));
                this.outType = workOutType;
                
            }
            finally
            {
                //ファイルを閉じる
                try
                {
                    if (swLog != null)
                    {
                        swLog.Close();
                    }
                    if (fsLog != null)
                    {
                        fsLog.Close();
                    }

                    // The check keeps a call that never acquired the lock from calling
                    // ReleaseWriterLock, which would throw. Exceptions during cleanup are
                    // swallowed so that they cannot replace the outcome of the write.
                    if (rwLock.IsWriterLockHeld)
                    {
                        rwLock.ReleaseWriterLock();
                    }
                } catch( System.Exception ) 
                {

                }
               
            }
            return;
        }

        /// <summary>
        /// ログ出力
        /// </summary>
        /// <param name="str">出力する文字列</param>
        /// <param name="path">出力先ファイルパス</param>
        private void writeLogOnetime(string str, string path)
        {

            // Uses the same append and sharing mode as writeLog, but it does not create a missing
            // directory and does not retry, so any failure here leaves no trace.
            System.IO.StreamWriter swLog = null;
            System.IO.FileStream fsLog = null;
            try
            {
                this.rwLock.AcquireWriterLock(-1);
               
                fsLog = new FileStream(path, FileMode.Append, FileAccess.Write, FileShare.Read);
                swLog = new StreamWriter(fsLog, encording);
                swLog.WriteLine(str);

            }
            catch (Exception)
            {
                

            }
            finally
            {
                //ファイルを閉じる
                try
                {
                    if (swLog != null)
                    {
                        swLog.Close();
                    }
                    if (fsLog != null)
                    {
                        fsLog.Close();
                    }

                    if (rwLock.IsWriterLockHeld)
                    {
                        rwLock.ReleaseWriterLock();
                    }
                }
                catch (System.Exception)
                {

                }


            }
            return;
        }

        
        #endregion
    }

    /// <summary>
    /// システムログメッセージ
    /// </summary>
    public static class SystemLogMessages
    {
        #region 静的メンバー変数
       /// <summary>
       /// Filled only by the static constructor and then returned by reference, so callers see and
       /// share this same instance.
       /// </summary>
       private static Dictionary<string, string> messageDict;

       #endregion

        #region コンストラクタ
        /// <summary>
        /// Runs once, before the class is first used. An exception from readMessages surfaces as a
        /// TypeInitializationException, and the class cannot be used after that. This also breaks
        /// constructing any SystemLog, because its field initializer calls getMessageDict.
        /// </summary>
        static SystemLogMessages()
        {
            messageDict = new Dictionary<string, string>();
            readMessages();
        }
        #endregion

        #region getter
        /// <summary>
        /// メッセージ
        /// </summary>
        /// <returns>メッセージDictionary</returns>
        public static Dictionary<string, string> getMessageDict()
        {
            return messageDict;
        }
        
        /// <summary>
        /// メッセージ
        /// </summary>
        /// <returns>メッセージ</returns>
        public static string getMessageDictAll()
        {
            string result = "";
            foreach (KeyValuePair<string, string> pair in messageDict)
            {
                // Produces one "key = value" line per entry, each ending in CRLF, in the
                // dictionary's enumeration order.
                result = result + pair.Key + " = " + pair.Value + "\r\n";
            }
            return result;

        }
        #endregion

        #region 内部処理
        /// <summary>
        /// システムログメッセージを読み出す
        /// </summary>
        private static void readMessages()
        {
            string path = FstaffUtil.getSystemLogMessagesFilePath();

            // With no message file the dictionary stays empty, and every record carries only its
            // message id without any text.
            if (!System.IO.File.Exists(path))
            {
                return;
            }

            const int tab7 = 7; //メッセージID：7桁固定
            FileStream fsLog = null;
            StreamReader strLog = null;

            try
            {
                string str = "";
                //メッセージファイルを開く
                fsLog = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read);
                strLog = new StreamReader(fsLog, Encoding.UTF8);
                //メッセージを読み出す
                while ((str = strLog.ReadLine()) != null)
                {
                    //コメントと空白行は読み飛ばす
                    if (!str.StartsWith("//") && str.Trim().Length != 0)
                    {
                        // Every tab is removed, including tabs inside the message text. For
                        // example, "00-0001\t=\tText" becomes "00-0001=Text".
                        str =str.Replace("\t", "");
                        int index = str.IndexOf('=');
                        // The first '=' must sit at index 7, so the key is exactly seven
                        // characters, and at least one character must follow it. "00-0001=Text" is
                        // accepted. "00-0001 = Text" has its '=' at index 8 and is ignored. Later
                        // '=' signs stay in the value.
                        if (index == tab7 && str.Length >= tab7 + 2)
                        {
                            string key = str.Substring(0, index);
                            //trim() は行わない
                            index++;
                            string value = str.Substring(index, str.Length - index);
                            // A literal backslash-r backslash-n in the file becomes a real CRLF,
                            // so one line in the file can hold a message of several lines.
                            value = value.Replace("\\r\\n", "\r\n");
                            // When a key appears more than once, the first occurrence is kept and
                            // later ones are ignored.
                            if (!messageDict.ContainsKey(key))
                            {
                                messageDict.Add(key, value);
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                //ファイル解放
                try
                {
                    if (strLog != null)
                    {
                        strLog.Close();
                    }
                    if (fsLog != null)
                    {
                        fsLog.Close();
                    }
                }
                catch (Exception)
                {

                }
            }
        }
     #endregion
    }
}

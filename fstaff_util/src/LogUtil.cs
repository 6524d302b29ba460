/*
 * Appends a line made of a timestamp, a tab, the managed thread id, another tab and the text to a
 * debug log file, and does so only while FstaffCommonStatic.isDebug is true. One static writer
 * lock serializes the writes. A missing directory is created and the write tried again. Other IO
 * failures are retried after a 100 ms sleep. Each retry uses up one step of a countdown that is
 * passed by reference through the recursion. The two shorter overloads start that countdown at 30,
 * and one of them also fixes the target file.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Threading;
using System.Net.Sockets;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    public class LogUtil
    {
        

        /// <summary>
        /// Static, so every caller in the process shares this one lock whatever path it writes to.
        /// </summary>
        private static System.Threading.ReaderWriterLock rwLockForTest = new System.Threading.ReaderWriterLock();

        public static void writeLogTest(string str, string path, ref int reTry)
        {
            if (FstaffCommonStatic.isDebug)
            {
                System.IO.StreamWriter swLog = null;
                try
                {
                    // A timeout of -1 waits forever. The writer lock is reentrant, so the
                    // recursive retries below acquire it again on the same thread.
                    rwLockForTest.AcquireWriterLock(-1);

                    string writeStr = FstaffUtil.getCommonDateTimeNow("yyyy/MM/dd HH:mm:ss") + "\t" + System.Threading.Thread.CurrentThread.ManagedThreadId + "\t" + str;

                    //文字コードは本クラスで定義したエンコードを使用
                    swLog = new StreamWriter(path, true, FstaffCommon.DEFAULT_ENCODING);
                    swLog.WriteLine(writeStr);
                }
                catch (DirectoryNotFoundException)
                {

                    // The recursive call happens inside this catch while the lock is still held.
                    // Once reTry reaches 0, the line is dropped without any error.
                    System.IO.Directory.CreateDirectory(Path.GetDirectoryName(path));
                    if (reTry > 0)
                    {
                        reTry--;
                        writeLogTest(str, path, ref reTry);
                    }


                }
                catch (IOException)
                {
                    if (reTry > 0)
                    {
                        // The sleep happens while the lock is held, so other writers wait through
                        // every retry, up to about 3 s with the default of 30.
                        Thread.Sleep(100);

                        reTry--;
                        writeLogTest(str, path, ref reTry);
                    }
                }
                catch (Exception)
                {
                    throw;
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
                        // Each nested call releases one level of the reentrant lock in its own
                        // finally, so the acquires and releases stay paired.
                        if (rwLockForTest.IsWriterLockHeld)
                        {
                            rwLockForTest.ReleaseWriterLock();
                        }
                    }
                    catch (Exception)
                    {

                    }
                }
            }
            return;
        }


        
        public static void writeLogTest(string str, string path)
        {
            int reTry = 30;
            writeLogTest(str, path, ref reTry);
        }


        public static void writeLogTest(String str)
        {
            int reTry = 30;
            
            string path = @"C:\tmp\fstaff.log";

            writeLogTest(str, path, ref reTry);
            return;
        }

    }
}

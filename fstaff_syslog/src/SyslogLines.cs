/*
 * Collects received syslog entries into one shared list and hands them over in batches. Callers
 * add entries with setLine, can check for any with isRecordExist, and take all of them at once
 * with readToArrayAndRemove. A single ReaderWriterLock guards the list in all three methods, and
 * each finally block releases the lock only when the current thread holds it.
 */
using SytaZo.FIREWALLstaff.fstaff_util;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace SytaZo.FIREWALLstaff.fstaff_syslog
{
    /// <summary>
    /// Syslogで受信した文字列を格納するクラス
    /// </summary>
    public class SyslogLines
    {
        /// <summary>
        /// Syslogで受信した文字列を格納するリスト
        /// </summary>
        private List<SyslogData> syslogLinesList;

        /// <summary>
        /// データを排他するためのオブジェクト
        /// </summary>
        private ReaderWriterLock rwLock = new ReaderWriterLock();

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SyslogLines()
        {
            this.syslogLinesList = new List<SyslogData>();
        }

        /// <summary>
        /// Syslogデータをリストに格納するメソッド
        /// </summary>
        /// <param name="data">Syslogの受信データ</param>
        public void setLine(SyslogData data)
        {
            try
            {
                rwLock.AcquireWriterLock(Timeout.Infinite);
                // Entries stay in arrival order, and duplicates are stored as given.
                syslogLinesList.Add(data);
            }
            finally
            {
                if (rwLock.IsWriterLockHeld)
                {
                    rwLock.ReleaseWriterLock();
                }
            }
        }

        /// <summary>
        /// Syslogで受信した文字列をリストから配列に変換し、リストの中身をクリアするメソッド
        /// </summary>
        /// <returns>Syslogで受信した文字列の配列</returns>
        public SyslogData[] readToArrayAndRemove()
        {
            try
            {
                rwLock.AcquireWriterLock(Timeout.Infinite);
                // Copy and clear run under the same writer lock, so an entry added by setLine
                // lands either in this array or in the next one and cannot fall between the two
                // steps; an empty list yields an empty array.
                SyslogData[] retVal = syslogLinesList.ToArray();
                syslogLinesList.Clear();

                return retVal;
            }
            finally
            {
                if (rwLock.IsWriterLockHeld)
                {
                    rwLock.ReleaseWriterLock();
                }
            }
        }

        /// <summary>
        /// リストに記録があるかを判定する
        /// </summary>
        public bool isRecordExist()
        {
            try
            {
                rwLock.AcquireReaderLock(Timeout.Infinite);
                // A reader lock is enough because the list is only counted; the answer can be out
                // of date as soon as the lock is released.
                if (syslogLinesList.Count > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            finally
            {
                if (rwLock.IsReaderLockHeld)
                {
                    rwLock.ReleaseReaderLock();
                }
            }
        }
    }
}

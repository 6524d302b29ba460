/*
 * Holds the scheduler's shared data (schedule settings, firewall data with license results, log
 * judge words, and Palo Alto and Check Point data) and replaces each of them as a whole under
 * ReaderWriterLocks. The two update methods read and build every new object before taking any
 * lock, then take writer locks only to assign the fields, so readers wait just for the reference
 * swap and see either the old or the new object. Each getter takes a reader lock only while it
 * reads a field. Two getters copy entries into a fresh dictionary for the caller. getOptionData
 * and getFwDataDict dereference fstaffDataMain, so updateUserSettings must succeed before they are
 * called.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Xml.Serialization;
using SytaZo.FIREWALLstaff.fstaff_util;

namespace SytaZo.FIREWALLstaff.fstaff_scheduler
{
    /// <summary>
    /// スケジューラで使用するデータの管理クラス
    /// </summary>
    public class SchedulerServiceData
    {
        /// <summary>
        /// ReaderWriterLock(main)
        /// </summary>
        private ReaderWriterLock rwLock = new ReaderWriterLock();
        
        /// <summary>
        /// ReaderWriterLock(LogJudgeWords)
        /// </summary>
        private ReaderWriterLock rwLockForLogJudgeWords = new ReaderWriterLock();

        /// <summary>
        /// ReaderWriterLock(SchedulerManagementData)
        /// </summary>
        private ReaderWriterLock rwLockForSchedulerManagementData = new ReaderWriterLock();

        /// <summary>
        /// ReaderWriterLock(PaloAltoDataMain)
        /// </summary>
        private ReaderWriterLock rwLockForPaloAltoDataMain = new ReaderWriterLock();

        /// <summary>
        /// ReaderWriterLock(CheckPointDataMain)
        /// </summary>
        private ReaderWriterLock rwLockForCheckPointDataMain = new ReaderWriterLock();

        /// <summary>
        /// スケジュールデータ
        /// </summary>
        private SchedulerManagementDataMain schedulerManagementDataMain;

        /// <summary>
        /// ファイアウォールデータ
        /// </summary>
        private FstaffDataMain fstaffDataMain;
        
        /// <summary>
        /// ログの対象ワードデータ
        /// </summary>
        private LogJudgeWords logJudgeWords;

        /// <summary>
        /// Palo Alto関連のデータ群
        /// </summary>
        private PaloAltoDataMain paloAltoDataMain;

        /// <summary>
        /// Check Point関連のデータ群
        /// </summary>
        private CheckPointDataMain checkPointDataMain;

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        public SchedulerServiceData()
        {
        }

        /// <summary>
        /// schedulerManagementDataを更新します。
        /// </summary>
        public void updateSchedulerSettings()
        {
            // The file is read and wrapped before the writer lock is taken, so readers are blocked
            // only for the assignment. A timeout of -1 waits with no limit. The catch rethrows
            // unchanged.
            try
            {
                // SchedulerManagementDataMainの作成
                SchedulerManagementData schedulerManagementData
                    = SchedulerManagementDataReaderWriter.readData(FstaffUtil.getSchedulerFilePath());

                // A null result from the reader is replaced by an empty SchedulerManagementData,
                // so after a successful call schedulerManagementDataMain is never null.
                if (schedulerManagementData == null)
                {
                    schedulerManagementData = new SchedulerManagementData();
                }
                SchedulerManagementDataMain schedulerManagementDataMainWk = new SchedulerManagementDataMain(schedulerManagementData);

                // SchedulerManagementDataMainを共有領域に代入
                rwLockForSchedulerManagementData.AcquireWriterLock(-1);
                schedulerManagementDataMain
                    = schedulerManagementDataMainWk;
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                // The lock is released only if this thread holds it. An exception while reading
                // the file happens before acquisition, and ReleaseWriterLock without a held lock
                // throws ApplicationException.
                if (rwLockForSchedulerManagementData.IsWriterLockHeld)
                {
                    rwLockForSchedulerManagementData.ReleaseWriterLock();
                }
            }
        }

        /// <summary>
        /// fwDataDict、logJudgeWordsを更新します。
        /// </summary>
        public void updateUserSettings()
        {
            // All five new objects are built as locals first and published together at the end. An
            // exception from reading or building the firewall data propagates before any lock is
            // taken, and the old data stays in place.
            try
            {
                bool isPaloAltoUsed = false;
                bool isCheckPointUsed = false;

                // FstaffDataMainの作成
                FstaffData fstaffData
                    = FstaffDataReaderWriter.readFstaffData(FstaffUtil.getFstaffDataFilePath());
                FstaffDataMain fstaffDataMainWk = new FstaffDataMain(fstaffData);

                // 各FWのライセンス判定データを設定し、使用しているFW種別を判定する。
                foreach (KeyValuePair<String, FirewallData> kvp in fstaffDataMainWk.fwDataDict)
                {
                    // License results are stored on each FirewallData of the new snapshot before
                    // it is published, so no reader sees the new dictionary without them. One
                    // firewall of a type is enough to set that type's flag. For example, with
                    // three firewalls of which one is PaloAlto, isPaloAltoUsed becomes true and
                    // isCheckPointUsed stays false.
                    kvp.Value.setLicenseJudgeData(
                            LicenseUtil.isLicenseValid(kvp.Value, fstaffData));

                    // このタイミングで、FWがPaloAltoFWかどうか判定する。
                    if (kvp.Value.fwType == FstaffCommon.FW_TYPE.PaloAlto)
                    {
                        // Palo Alto使用フラグON
                        isPaloAltoUsed = true;
                    }

                    // このタイミングで、FWがCheckPointFWかどうか判定する。
                    if (kvp.Value.fwType == FstaffCommon.FW_TYPE.CheckPoint)
                    {
                        // Check Point使用フラグON
                        isCheckPointUsed = true;
                    }
                }

                // LogJudgeWordsMainの作成
                LogJudgeWords logJudgeWordsWk
                    = LogJudgeWordsReaderWriter.readData(FstaffUtil.getLogJudgeWordsFilePath());
                // A missing or unreadable word list falls back to an empty LogJudgeWords, so
                // getLogJudgeWords returns non-null after a successful update.
                if (logJudgeWordsWk == null)
                {
                    logJudgeWordsWk = new LogJudgeWords();
                }

                // PaloAltoDataMainの作成
                PaloAltoDataMain paloAltoDataMainWk = null;

                // Palo Alto使用の場合
                if (isPaloAltoUsed)
                {
                    // A failure while fetching Palo Alto data is logged and not rethrown, so it
                    // does not abort the rest of the update. The null left behind is then replaced
                    // by an empty PaloAltoDataMain.
                    try
                    {
                        paloAltoDataMainWk = AppControlUtil.getPaloAltoDataMain();
                    }
                    catch (Exception e)
                    {
                        SystemLogScheduler.etc.writeLog(e);
                    }

                    // Palo Altoのデータ群がNULLの場合
                    if (paloAltoDataMainWk == null)
                    {
                        // データ群を空で作成
                        paloAltoDataMainWk = new PaloAltoDataMain(null);
                    }
                }
                else
                {
                    // データ空を退避用に作成(Palo Alto非使用の場合)
                    paloAltoDataMainWk = new PaloAltoDataMain(null);
                }

                // CheckPointDataMainの作成
                CheckPointDataMain checkPointDataMainWk = null;

                // Check Point使用の場合
                if (isCheckPointUsed)
                {
                    // As with Palo Alto, a failed Check Point fetch is only logged. The update
                    // continues with an empty CheckPointDataMain.
                    try
                    {
                        checkPointDataMainWk = CheckPointUtil.getCheckPointDataMain();
                    }
                    catch (Exception e)
                    {
                        SystemLogScheduler.etc.writeLog(e);
                    }

                    // Check Pointのデータ群がNULLの場合
                    if (checkPointDataMainWk == null)
                    {
                        // データ群を空で作成
                        checkPointDataMainWk = new CheckPointDataMain(null);
                    }
                }
                else
                {
                    // データ空を退避用に作成(Check Point非使用の場合)
                    checkPointDataMainWk = new CheckPointDataMain(null);
                }

                // DataMainを共有領域に代入
                rwLock.AcquireWriterLock(-1);
                // The four writer locks are taken in a fixed order and the four fields are
                // assigned together. The schedule lock is not included, since
                // updateSchedulerSettings swaps that data on its own. Each getter takes just one
                // of these locks.
                rwLockForLogJudgeWords.AcquireWriterLock(-1);
                rwLockForPaloAltoDataMain.AcquireWriterLock(-1);
                rwLockForCheckPointDataMain.AcquireWriterLock(-1);

                // Only references change here. Callers that fetched the previous objects keep
                // using them unchanged.
                fstaffDataMain = fstaffDataMainWk;
                logJudgeWords = logJudgeWordsWk;
                paloAltoDataMain = paloAltoDataMainWk;
                checkPointDataMain = checkPointDataMainWk;
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                // Each release is guarded separately. If acquisition failed partway, for example
                // after two of the four locks, only the locks actually held are released.
                if (rwLock.IsWriterLockHeld)
                {
                    rwLock.ReleaseWriterLock();
                }

                if (rwLockForLogJudgeWords.IsWriterLockHeld)
                {
                    rwLockForLogJudgeWords.ReleaseWriterLock();
                }

                if (rwLockForPaloAltoDataMain.IsWriterLockHeld)
                {
                    rwLockForPaloAltoDataMain.ReleaseWriterLock();
                }

                if (rwLockForCheckPointDataMain.IsWriterLockHeld)
                {
                    rwLockForCheckPointDataMain.ReleaseWriterLock();
                }
            }
        }

        /// <summary>
        /// optionDataを取得します。
        /// </summary>
        /// <returns>OptionData</returns>
        public OptionData getOptionData()
        {
            try
            {
                // The OptionData returned belongs to the current snapshot. The lock covers only
                // the field read, so the object stays usable after a later update replaces
                // fstaffDataMain.
                rwLock.AcquireReaderLock(-1);

                // fstaffDataMain is null until updateUserSettings first succeeds, and this line
                // then throws NullReferenceException.
                return this.fstaffDataMain.optionData;
            }
            finally
            {
                if (rwLock.IsReaderLockHeld)
                {
                    rwLock.ReleaseReaderLock();
                }
            }
        }

        /// <summary>
        /// fwDataDictを取得します。
        /// </summary>
        /// <returns>FirewallData</returns>
        public SortedDictionary<String, FirewallData> getFwDataDict()
        {
            try
            {
                rwLock.AcquireReaderLock(-1);

                // Entries are copied under the reader lock so the caller can enumerate the result
                // without holding any lock while updates swap fstaffDataMain. The values are the
                // same FirewallData instances, not copies.
                SortedDictionary<String, FirewallData> fwDataDict
                    = new SortedDictionary<String, FirewallData>();

                foreach (KeyValuePair<String, FirewallData> kvp in this.fstaffDataMain.fwDataDict)
                {
                    fwDataDict.Add(kvp.Key, kvp.Value);
                }

                return fwDataDict;
            }
            finally
            {
                if (rwLock.IsReaderLockHeld)
                {
                    rwLock.ReleaseReaderLock();
                }
            }
        }
        
        /// <summary>
        /// logJudgeWordsを取得します。
        /// </summary>
        /// <returns>logJudgeWords</returns>
        public LogJudgeWords getLogJudgeWords()
        {
            try
            {
                rwLockForLogJudgeWords.AcquireReaderLock(-1);

                // Returns null if updateUserSettings has not yet succeeded.
                return logJudgeWords;
            }
            finally
            {
                if (rwLockForLogJudgeWords.IsReaderLockHeld)
                {
                    rwLockForLogJudgeWords.ReleaseReaderLock();
                }
            }
        }

        /// <summary>
        /// SchedulerManagementDataMainを取得します。
        /// </summary>
        /// <returns>SchedulerManagementDataMain</returns>
        public SchedulerManagementDataMain getSchedulerManagementDataMain()
        {
            try
            {
                rwLockForSchedulerManagementData.AcquireReaderLock(-1);
                
                // Returns null until updateSchedulerSettings first succeeds.
                return schedulerManagementDataMain;
            }
            finally
            {
                if (rwLockForSchedulerManagementData.IsReaderLockHeld)
                {
                    rwLockForSchedulerManagementData.ReleaseReaderLock();
                }
            }
        }

        /// <summary>
        /// schedulerFWDataDictを取得します。
        /// </summary>
        /// <returns>Dictionary&lt;String, SchedulerFWData&gt;</returns>
        public Dictionary<String, SchedulerFWData> getSchedulerFWDataDict()
        {
            try
            {
                rwLockForSchedulerManagementData.AcquireReaderLock(-1);

                Dictionary<String, SchedulerFWData> schedulerFWDataDict
                    = new Dictionary<String, SchedulerFWData>();

                // Before the first schedule update the field is null, and the caller gets an empty
                // dictionary instead of an exception.
                if (this.schedulerManagementDataMain != null)
                {
                    foreach (KeyValuePair<String, SchedulerFWData> kvp
                        in this.schedulerManagementDataMain.schedulerFWDataDict)
                    {
                        // As in getFwDataDict, the dictionary is new but the SchedulerFWData
                        // values are shared with the snapshot.
                        schedulerFWDataDict.Add(kvp.Key, kvp.Value);
                    }
                }

                return schedulerFWDataDict;
            }
            finally
            {
                if (rwLockForSchedulerManagementData.IsReaderLockHeld)
                {
                    rwLockForSchedulerManagementData.ReleaseReaderLock();
                }
            }
        }

        /// <summary>
        /// Palo Alto関連のデータ群を取得します。
        /// </summary>
        /// <returns>PaloAltoDataMain</returns>
        public PaloAltoDataMain getPaloAltoDataMain()
        {
            try
            {
                // 読込ロック取得
                rwLockForPaloAltoDataMain.AcquireReaderLock(-1);
                // After a successful updateUserSettings this is non-null. It is empty when no Palo
                // Alto firewall is configured or its fetch failed.
                return paloAltoDataMain;
            }
            finally
            {
                if (rwLockForPaloAltoDataMain.IsReaderLockHeld)
                {
                    // 読込ロック解放
                    rwLockForPaloAltoDataMain.ReleaseReaderLock();
                }
            }
        }

        /// <summary>
        /// Check Point関連のデータ群を取得します。
        /// </summary>
        /// <returns>CheckPointDataMain</returns>
        public CheckPointDataMain getCheckPointDataMain()
        {
            try
            {
                // 読込ロック取得
                rwLockForCheckPointDataMain.AcquireReaderLock(-1);
                // Non-null after a successful updateUserSettings. It is empty when no Check Point
                // firewall is configured or its fetch failed.
                return checkPointDataMain;
            }
            finally
            {
                if (rwLockForCheckPointDataMain.IsReaderLockHeld)
                {
                    // 読込ロック解放
                    rwLockForCheckPointDataMain.ReleaseReaderLock();
                }
            }
        }
    }
}

/*
 * Holds the configuration the syslog service works from and replaces it as one unit. update reads
 * the settings file and builds three device views: both protocols, UDP only and TCP only. It
 * evaluates the license of each device, loads the log judge words and, when any device is of the
 * CheckPoint type, the CheckPoint analysis data, and only then stores them. The getters read these
 * fields under reader locks, so update must have completed once before the device-list getters are
 * called. One lock covers the device views, one the judge words and one the CheckPoint data.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using SytaZo.FIREWALLstaff.fstaff_util;

namespace SytaZo.FIREWALLstaff.fstaff_syslog
{
    /// <summary>
    /// サービスで使用する値を保持するクラス
    /// </summary>
    public class SyslogServiceData
    {
        /// <summary>
        /// データを排他するためのオブジェクト
        /// </summary>
        private ReaderWriterLock rwLock = new ReaderWriterLock();

        /// <summary>
        /// Separate locks let readers of the judge words or the CheckPoint data proceed
        /// independently of readers of the device views; update takes all three while it swaps the
        /// fields.
        /// </summary>
        private ReaderWriterLock rwLockForLogJudgeWords = new ReaderWriterLock();
        private ReaderWriterLock rwLockForCheckPointDataMain = new ReaderWriterLock();

        /// <summary>
        /// fstaffの設定ファイルの内容(UDPとTCPの両方)
        /// </summary>
        private FstaffDataMain data;

        /// <summary>
        /// fstaffの設定ファイルの内容(UDPだけ)
        /// </summary>
        private FstaffDataMain dataSyslogUdp;

        /// <summary>
        /// fstaffの設定ファイルの内容(TCPだけ)
        /// </summary>
        private FstaffDataMain dataSyslogTcp;

        /// <summary>
        /// ログ判定ワードファイルの内容
        /// </summary>
        private LogJudgeWords logJudgeWords;

        /// <summary>
        /// CheckPoint用のデータ
        /// </summary>
        private CheckPointDataMain checkPointDataMain;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SyslogServiceData()
        {
        }

        /// <summary>
        /// サービスで使用するデータを更新する
        /// </summary>
        public void update()
        {
            // All reading and building happens before any lock is taken, so readers wait only for
            // the short reference swap; if any read throws, the fields keep their previous values
            // and the exception reaches the caller.
            try
            {
                //FstaffDataファイルから、設定情報を取得する
                FstaffData fstaffDataTemp1 = FstaffDataReaderWriter.readFstaffData(FstaffUtil.getFstaffDataFilePath());
                //syslog(UDPとTCP)の両方
                FstaffDataMain fstaffDataTemp2 = new FstaffDataMain(fstaffDataTemp1, FstaffDataMain.KEY_TYPE.Syslog);
                //syslog(UDPだけ)
                FstaffDataMain fstaffDataTemp3 = new FstaffDataMain(fstaffDataTemp1, FstaffDataMain.KEY_TYPE.Syslog, FstaffCommon.SYSLOG_PROTOCOL.udp);
                //syslog(TCPだけ)
                FstaffDataMain fstaffDataTemp4 = new FstaffDataMain(fstaffDataTemp1, FstaffDataMain.KEY_TYPE.Syslog, FstaffCommon.SYSLOG_PROTOCOL.tcp);

                //ライセンスの有効性を判定する
                bool isCheckPointExist = false;
                // Each of the three views gets its own license evaluation against the same raw
                // settings, but the CheckPoint flag is taken only from the combined view, which
                // covers both protocols.
                foreach (KeyValuePair<string, FirewallData> kvp in fstaffDataTemp2.fwDataDict)
                {
                    kvp.Value.setLicenseJudgeData(LicenseUtil.isLicenseValid(kvp.Value, fstaffDataTemp1));
                    if (kvp.Value.fwType == FstaffCommon.FW_TYPE.CheckPoint)
                    {
                        isCheckPointExist = true;
                    }
                }
                foreach (KeyValuePair<string, FirewallData> kvp in fstaffDataTemp3.fwDataDict)
                {
                    kvp.Value.setLicenseJudgeData(LicenseUtil.isLicenseValid(kvp.Value, fstaffDataTemp1));
                }
                foreach (KeyValuePair<string, FirewallData> kvp in fstaffDataTemp4.fwDataDict)
                {
                    kvp.Value.setLicenseJudgeData(LicenseUtil.isLicenseValid(kvp.Value, fstaffDataTemp1));
                }

                //ログ判定ワードに関する情報を取得する
                LogJudgeWords logJudgeWordsTemp1 = LogJudgeWordsReaderWriter.readData(FstaffUtil.getLogJudgeWordsFilePath());
                // A null result is replaced by an empty object, so getLogJudgeWords never returns
                // null after a successful update.
                if (logJudgeWordsTemp1 == null)
                {
                    logJudgeWordsTemp1 = new LogJudgeWords();
                }

                //CheckPoint用のログ解析に必要な情報を取得する
                //FW情報に「チェックポイント」がなければ実施しない
                CheckPointDataMain checkPointDataTemp1 = null;
                // Errors while loading CheckPoint data are logged and not rethrown, and a null
                // result becomes an empty CheckPointDataMain, so a CheckPoint problem does not
                // stop the rest of the update and the stored value is never null.
                if (isCheckPointExist)
                {
                    try
                    {
                        checkPointDataTemp1 = CheckPointUtil.getCheckPointDataMain();
                    }
                    catch (Exception er)
                    {
                        SystemLogScheduler.etc.writeLog(er);
                    }
                    if (checkPointDataTemp1 == null)
                    {
                        checkPointDataTemp1 = new CheckPointDataMain((CheckPointData)null);
                    }
                }
                else
                {
                    checkPointDataTemp1 = new CheckPointDataMain((CheckPointData)null);
                }

                // The new objects are published by plain reference assignment while all three
                // writer locks are held; the three device views change together under rwLock, so
                // getters using that lock never see views from two different updates.
                rwLock.AcquireWriterLock(Timeout.Infinite);
                rwLockForLogJudgeWords.AcquireWriterLock(Timeout.Infinite);
                rwLockForCheckPointDataMain.AcquireWriterLock(Timeout.Infinite);
                data = fstaffDataTemp2;
                dataSyslogUdp = fstaffDataTemp3;
                dataSyslogTcp = fstaffDataTemp4;
                logJudgeWords = logJudgeWordsTemp1;
                checkPointDataMain = checkPointDataTemp1;
            }
            catch (Exception)
            {
                // The exception is rethrown unchanged, and the finally block still releases
                // whichever writer locks this thread acquired.
                throw;
            }
            finally
            {
                if (rwLock.IsWriterLockHeld)
                {
                    rwLock.ReleaseWriterLock();
                }
                if (rwLockForLogJudgeWords.IsWriterLockHeld)
                {
                    rwLockForLogJudgeWords.ReleaseWriterLock();
                }
                if (rwLockForCheckPointDataMain.IsWriterLockHeld)
                {
                    rwLockForCheckPointDataMain.ReleaseWriterLock();
                }
            }
        }

        /// <summary>
        /// OptionDataを取得する
        /// </summary>
        /// <returns>OptionData</returns>
        public OptionData getOptionData()
        {
            try
            {
                rwLock.AcquireReaderLock(Timeout.Infinite);
                // Returns null until the first successful update.
                if (this.data != null)
                {
                    return this.data.optionData;
                }
                else
                {
                    return null;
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

        /// <summary>
        /// 現在の機器情報を取得する
        /// </summary>
        /// <returns>機器情報</returns>
        public SortedDictionary<string, FirewallData> getFwDataDict()
        {
            try
            {
                rwLock.AcquireReaderLock(Timeout.Infinite);
                // A fresh SortedDictionary is filled on each call, so callers may add or remove
                // keys without touching the stored view; this.data is read without a null check,
                // which requires a completed update.
                SortedDictionary<string, FirewallData> dataTemp = new SortedDictionary<string, FirewallData>();
                foreach (var kvp in this.data.fwDataDict)
                {
                    dataTemp.Add(kvp.Key, kvp.Value);
                }

                return dataTemp;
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
        /// 現在の機器情報(Syslogプロトコル:UDPだけ)を取得する
        /// </summary>
        /// <returns>機器情報</returns>
        public SortedDictionary<string, FirewallData> getFwDataDictUdp()
        {
            try
            {
                rwLock.AcquireReaderLock(Timeout.Infinite);
                SortedDictionary<string, FirewallData> dataTemp = new SortedDictionary<string, FirewallData>();
                // Same copy as getFwDataDict, taken from the UDP-only view.
                foreach (var kvp in this.dataSyslogUdp.fwDataDict)
                {
                    dataTemp.Add(kvp.Key, kvp.Value);
                }

                return dataTemp;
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
        /// 現在の機器情報(Syslogプロトコル:TCPだけ)を取得する
        /// </summary>
        /// <returns>機器情報</returns>
        public SortedDictionary<string, FirewallData> getFwDataDictTcp()
        {
            try
            {
                rwLock.AcquireReaderLock(Timeout.Infinite);
                SortedDictionary<string, FirewallData> dataTemp = new SortedDictionary<string, FirewallData>();
                // Same copy, taken from the TCP-only view.
                foreach (var kvp in this.dataSyslogTcp.fwDataDict)
                {
                    dataTemp.Add(kvp.Key, kvp.Value);
                }

                return dataTemp;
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
        /// 現在のログ解析オプションデータを取得する
        /// </summary>
        /// <returns>ログ解析オプションデータ</returns>
        public LogJudgeWords getLogJudgeWords()
        {
            try
            {
                rwLockForLogJudgeWords.AcquireReaderLock(Timeout.Infinite);
                // Only the field read is locked; the stored object itself is returned, not a copy,
                // and it is null before the first update.
                return this.logJudgeWords;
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
        /// CheckPoint用のログ解析に必要な情報を取得する
        /// </summary>
        /// <returns>CheckPoint用のログ解析に必要な情報</returns>
        public CheckPointDataMain getCheckPointDataMain()
        {
            try
            {
                rwLockForCheckPointDataMain.AcquireReaderLock(Timeout.Infinite);
                // As with the judge words, the stored reference is returned; after any successful
                // update it is never null.
                return this.checkPointDataMain;
            }
            finally
            {
                if (rwLockForCheckPointDataMain.IsReaderLockHeld)
                {
                    rwLockForCheckPointDataMain.ReleaseReaderLock();
                }
            }
        }
    }
}

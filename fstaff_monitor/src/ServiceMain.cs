using System;
using System.ServiceProcess;
using System.Threading;
using System.Timers;
using SytaZo.FIREWALLstaff.fstaff_util;

namespace SytaZo.FIREWALLstaff.fstaff_monitor
{
    /// <summary>
    /// Windows service that watches the firewalls: the ping watch and the connection watch each
    /// run on their own timer, at the intervals of the connection settings (minutes), and each
    /// tick starts a worker thread only when its previous instance has finished.
    /// </summary>
    public class ServiceMain : ServiceBase
    {
        private System.Timers.Timer pingTimer = null;
        private System.Timers.Timer connectionTimer = null;
        private System.Timers.Timer readSettingsTimer = null;
        /// <summary>
        /// Seconds between settings-reload ticks. 10 gives 10000 ms.
        /// </summary>
        private int readSettingsWaitSecond = 10;
        /// <summary>
        /// Minutes between ping watches and between connection watches. Both default to 5, as
        /// UCConnectionSettingsData does, and are taken from the option data at each reload.
        /// </summary>
        private int pingWaitMinute = 5;
        private int connectionWaitMinute = 5;

        // 監視対象のユーザデータ。読み込むたびに新しいものに差し替える。
        private FstaffDataMain fstaffDataMain = new FstaffDataMain(null);

        // 最終のユーザデータファイル取得時間。
        private DateTime userDataLastUpdate;

        private Thread pingThread = null;
        private Thread connectionThread = null;

        private Thread readSettingsThread = null;

        public ServiceMain()
        {
            InitializeComponent();
        }

        protected override void OnStart(string[] args)
        {
            SystemLogMonitor.log.writeLog("30-0002", FstaffMLStatic.MW.WORD_FIREWALL_STAFF);
            serviceStart(args);
        }

        protected override void OnStop()
        {
            serviceStop();
            SystemLogMonitor.log.writeLog("30-0003", FstaffMLStatic.MW.WORD_FIREWALL_STAFF);
        }

        protected override void OnShutdown()
        {
            serviceStop();
            SystemLogMonitor.log.writeLog("30-0004", FstaffMLStatic.MW.WORD_FIREWALL_STAFF);
        }

        /// <summary>
        /// CanShutdown = true makes the service control manager call OnShutdown at system shutdown,
        /// not only OnStop.
        /// </summary>
        private void InitializeComponent()
        {
            this.CanShutdown = true;
            this.ServiceName = FstaffCommon.SERVICE_NAME_MONITOR;
        }

        /// <summary>
        /// サービス開始
        /// </summary>
        /// <param name="args"></param>
        private void serviceStart(string[] args){

            // 設定ファイルの最終取得日を未取得にする
            userDataLastUpdate = System.DateTime.MinValue;

            // サービス起動時に、ユーザーデータを読み込む。
            readUserSettings();

            // 起動時に一度監視する
            execPingThread();
            execConnectionThread();

            // ping監視用タイマー
            pingTimer = new System.Timers.Timer();
            pingTimer.Elapsed +=new System.Timers.ElapsedEventHandler(updateTimerElapsedForPing);
            pingTimer.Interval = 1000 * 60 * pingWaitMinute;
            pingTimer.AutoReset = true;
            pingTimer.Start();

            // コネクション監視用タイマー
            connectionTimer = new System.Timers.Timer();
            connectionTimer.Elapsed +=new System.Timers.ElapsedEventHandler(updateTimerElapsedForConnection);
            connectionTimer.Interval = 1000 * 60 * connectionWaitMinute;
            connectionTimer.AutoReset = true;
            connectionTimer.Start();

            // ユーザデータの読み込み処理用タイマー
            readSettingsTimer = new System.Timers.Timer();
            readSettingsTimer.Elapsed +=new System.Timers.ElapsedEventHandler(updateTimerElapsedForReadSettings);
            readSettingsTimer.Interval = 1000 * readSettingsWaitSecond;
            readSettingsTimer.AutoReset = true;
            readSettingsTimer.Start();
        }

        private void serviceStop()
        {
            // Each timer is stopped before its thread is aborted, so no later tick starts a
            // replacement thread. MonitorUtil returns on ThreadAbortException.
            readSettingsTimer.Stop();
            if ((readSettingsThread != null) && (readSettingsThread.IsAlive))
            {
                readSettingsThread.Abort();
            }

            pingTimer.Stop();
            if ((pingThread != null) && (pingThread.IsAlive))
            {
                pingThread.Abort();
            }

            connectionTimer.Stop();
            if ((connectionThread != null) && (connectionThread.IsAlive))
            {
                connectionThread.Abort();
            }
        }

        /// <summary>
        /// 設定ファイルのタイマー処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void updateTimerElapsedForReadSettings(Object sender, ElapsedEventArgs e)
        {
            if((readSettingsThread == null) || (!readSettingsThread.IsAlive))
            {
                readSettingsThread = new System.Threading.Thread(new System.Threading.ThreadStart(readUserSettings));
                readSettingsThread.IsBackground = true;
                readSettingsThread.Start();
            }
        }

        /// <summary>
        /// ユーザデータの定期読込処理
        /// </summary>
        private void readUserSettings() {
            try {
                // ユーザデータファイルの更新日を取得
                System.DateTime userDataFileLastUpdate = FstaffUtil.getFstaffDataFileLastUpdate();

                // MinValue from getFstaffDataFileLastUpdate means the file date could not be read.
                // Nothing is reloaded and the recorded date is left as it is.
                if (userDataFileLastUpdate.CompareTo(System.DateTime.MinValue) == 0) {
                    // データファイル更新日が取得できなとき。
                    return ;
                }

                // 最終更新日と変わってないとき。The first pass always reads: the recorded date is
                // MinValue then.
                if (userDataLastUpdate.CompareTo(userDataFileLastUpdate) == 0) {
                    return;
                }

                // ファイルを読み込む。監視中のスレッドは読込前のデータを使い終える。
                FstaffData fstaffData = FstaffDataReaderWriter.readFstaffData(FstaffUtil.getFstaffDataFilePath());
                fstaffDataMain = new FstaffDataMain(fstaffData);

                // 監視間隔を反映する
                OptionData optionData = fstaffDataMain.optionData;
                if (optionData != null) {
                    pingWaitMinute = optionData.ucConnectionSettingsData.pingTraffic;
                    connectionWaitMinute = optionData.ucConnectionSettingsData.conTraffic;
                    // The timers do not exist yet at the first read in serviceStart.
                    if (pingTimer != null && pingTimer.Interval != 1000 * 60 * pingWaitMinute) {
                        pingTimer.Interval = 1000 * 60 * pingWaitMinute;
                    }
                    if (connectionTimer != null && connectionTimer.Interval != 1000 * 60 * connectionWaitMinute) {
                        connectionTimer.Interval = 1000 * 60 * connectionWaitMinute;
                    }
                }

                if (FstaffCommonStatic.isDebug) {
                    SystemLogMonitor.log.writeLog("30-0000", "user_data.xml updated.");
                }

                // 読み込んだとき、最終更新日を設定する。
                userDataLastUpdate = userDataFileLastUpdate;

            } catch (ThreadAbortException) {
            } catch (Exception e) {
                SystemLogMonitor.etc.writeLog(e);
            }
        }

        /// <summary>
        /// ping監視のタイマー処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void updateTimerElapsedForPing(Object sender, ElapsedEventArgs e)
        {
            execPingThread();
        }

        /// <summary>
        /// コネクション監視のタイマー処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void updateTimerElapsedForConnection(Object sender, ElapsedEventArgs e)
        {
            execConnectionThread();
        }

        /// <summary>
        /// ping監視呼出部分
        /// </summary>
        private void execPingThread()
        {
            // At most one live thread; a tick while a watch still runs is skipped.
            if ((pingThread == null) || (!pingThread.IsAlive))
            {
                pingThread = new System.Threading.Thread(new System.Threading.ThreadStart(execPing));
                pingThread.IsBackground = true;
                pingThread.Start();
            }
        }

        /// <summary>
        /// コネクション監視呼出部分
        /// </summary>
        private void execConnectionThread()
        {
            if ((connectionThread == null) || (!connectionThread.IsAlive))
            {
                connectionThread = new System.Threading.Thread(new System.Threading.ThreadStart(execConnection));
                connectionThread.IsBackground = true;
                connectionThread.Start();
            }
        }

        /// <summary>
        /// ping監視
        /// </summary>
        private void execPing()
        {
            try {
                MonitorUtil.startPing(fstaffDataMain);
            } catch (ThreadAbortException) {
            } catch (Exception e) {
                SystemLogMonitor.etc.writeLog(e);
            }
        }

        /// <summary>
        /// コネクション監視
        /// </summary>
        private void execConnection()
        {
            try {
                MonitorUtil.startConnection(fstaffDataMain);
            } catch (ThreadAbortException) {
            } catch (Exception e) {
                SystemLogMonitor.etc.writeLog(e);
            }
        }
    }
}

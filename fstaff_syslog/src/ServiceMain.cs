/*
 * Runs as a Windows service that gathers firewall log records into in-memory queues and hands them
 * on to be written and checked for notification. serviceStart calls readSettings once and then
 * starts four System.Timers timers: one drains the queues every 5 s, one rereads settings every 10
 * s and starts or stops the UDP and TCP listener threads, one runs the lea command in notify mode
 * every 5 s, and one runs it in report mode every 600 s or at the configured interval. Each timer
 * callback starts a new worker thread only when the previous worker of that kind has finished, so
 * runs of one kind never overlap. The workers share the flags that readSettings sets and the
 * queues that the lea readers and listener objects fill. serviceStop stops the listeners, kills
 * child processes, waits for the workers and then drains whatever records remain.
 */
using System.ServiceProcess;
using System.Timers;
using System.Threading;
using System.Runtime.InteropServices;
using System.Net.Sockets;
using System.Diagnostics;
using System.Collections.Generic;

namespace SytaZo.FIREWALLstaff.fstaff_syslog
{
	using FstaffUtil = SytaZo.FIREWALLstaff.fstaff_util;

	public class ServiceMain : ServiceBase
	{
		/// <summary>
		/// Interval of myTimer in seconds. Together with the 12-tick counters in regularExecEnter
		/// it gives the one-minute listener warning: 5 s × 12 = 60 s.
		/// </summary>
		private int waitSecond = 5;
		private int readSettingsWaitSecond = 10;
		private int leaNotifyWaitSecond = 5;
		/// <summary>
		/// Default report interval of 600 s, which is 10 minutes. serviceStart replaces it with
		/// optionData.leaReportInterval when that value is at least 5.
		/// </summary>
		private int leaReportWaitSecond = 600;
		/// <summary>
		/// Default ports. readSettings overwrites both from optionData.ucSyslogData before it
		/// starts any listener.
		/// </summary>
		private int udpPort = 514;
		private int tcpPort = 50014;
		/// <summary>
		/// These three flags are written only by readSettings. They decide whether the lea workers
		/// do anything and whether listeners are started and watched.
		/// </summary>
		private bool isLea = false;
		private bool isSyslogUDP = false;
		private bool isSyslogTCP = false;
		private System.Timers.Timer myTimer = null;
		private Thread regularExecThread = null;
		private System.Timers.Timer readSettingsTimer = null;
		private Thread readSettingsThread = null;
		private System.DateTime userDataLastUpdate = System.DateTime.MinValue;
		private System.Timers.Timer leaNotifyTimer = null;
		private Thread leaNotifyThread = null;
		private System.Timers.Timer leaReportTimer = null;
		private Thread leaReportThread = null;
		private Thread tUdpMain = null;
		private Thread tTcpMain = null;
		/// <summary>
		/// Counts myTimer ticks while the UDP listener thread is not alive. It stops at 13, and
		/// nothing in this class resets it, so the warning is logged at most once.
		/// </summary>
		private int noListeningCount = 0;
		private int noListeningCountForTcp = 0;
		/// <summary>
		/// Queue for records read from lea output files. The UDP and TCP line objects stay null
		/// until their listeners are first started.
		/// </summary>
		private SyslogLines syslogLines = new SyslogLines();
		private SyslogUDPLines syslogUDPLines = null;
		private SyslogTCPLines syslogTCPLines = null;
		private SyslogServiceData syslogServiceData = new SyslogServiceData();
		/// <summary>
		/// These handles are kept in fields so that killProcess can end a running lea command
		/// during stop.
		/// </summary>
		System.Diagnostics.Process processNotify = null;
		System.Diagnostics.Process processReport = null;
		private const int PROCESS_TIME_OUT = 60 * 1000; //Process Time Out(msec)
		/// <summary>
		/// Set after the lea debug warning has been written, so leaNotify logs that warning only
		/// once.
		/// </summary>
		private bool isWriteLeaDebugLog = false;
		/// <summary>
		/// Set first thing in serviceStop. Both lea loops check it before each firewall and leave
		/// the loop at the next one.
		/// </summary>
		private bool isServiceStop = false;
		/// <summary>
		/// Date of the last settings check. When the day of month changes, readSettings reloads
		/// data even if the data file is unchanged.
		/// </summary>
		System.DateTime regularExceDatetime = System.DateTime.MinValue;
		//チェックポイント
		private System.Collections.Generic.Dictionary<string, System.DateTime> haDisconnectTimeDict = new System.Collections.Generic.Dictionary<string,System.DateTime>();
		/// <summary>
		/// Notify-log records dated this many hours or more before now are not queued. With 1 and a
		/// time of 12:00, a record stamped 10:59 is dropped.
		/// </summary>
		private int NOTIFY_VALID_HOUR = 1;
		private System.ComponentModel.IContainer components = null;

		public ServiceMain()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// CanShutdown = true makes the service control manager call OnShutdown at system shutdown,
		/// so the same stop path runs there too.
		/// </summary>
		private void InitializeComponent()
		{
			this.CanShutdown = true;
			this.ServiceName = "fstaff_syslog";
		}

		protected override void OnStart(string[] args)
		{
			FstaffUtil.SystemLogSyslog.log.writeLog("20-0002", FstaffUtil.FstaffMLStatic.MW.WORD_FIREWALL_STAFF);
			serviceStart(args);
		}

		/// <summary>
		/// serviceStop runs before the stop message is logged, so the message is written only after
		/// workers have finished and queues have been drained.
		/// </summary>
		protected override void OnStop()
		{
			serviceStop();
			FstaffUtil.SystemLogSyslog.log.writeLog("20-0003", FstaffUtil.FstaffMLStatic.MW.WORD_FIREWALL_STAFF);
		}

		protected override void OnShutdown()
		{
			serviceStop();
			FstaffUtil.SystemLogSyslog.log.writeLog("20-0004", FstaffUtil.FstaffMLStatic.MW.WORD_FIREWALL_STAFF);
			
		}

		/// <summary>
		/// Both timestamps are reset so that the next readSettings call counts as a first run.
		/// readSettings then runs synchronously, which sets the flags, the ports and the option
		/// data before any timer starts. One report run is launched right away instead of waiting a
		/// full interval.
		/// </summary>
		private void serviceStart(string[] args)
		{
			userDataLastUpdate = System.DateTime.MinValue;
			regularExceDatetime = System.DateTime.MinValue;
			// Raises the process priority so that receiving and draining keep pace with other load
			// on the machine.
			System.Diagnostics.Process.GetCurrentProcess().PriorityClass = System.Diagnostics.ProcessPriorityClass.AboveNormal;

			readSettings();
			//初回起動時の送信レコードの送信
			execLeaReportThread();

			// 定時処理（レコードの書き込みや送信）
			FstaffUtil.OptionData optionData = syslogServiceData.getOptionData();
			// AutoReset makes each timer fire repeatedly. Overlap is prevented not by the timers
			// but by the IsAlive checks in the callbacks.
			myTimer = new System.Timers.Timer();
			myTimer.Elapsed += new System.Timers.ElapsedEventHandler(updateTimerElapsed);
			myTimer.Interval = 1000 * waitSecond;
			myTimer.AutoReset = true;
			myTimer.Start();
			// fstaff_data.xml定時読み込み処理
			readSettingsTimer = new System.Timers.Timer();
			readSettingsTimer.Elapsed += new System.Timers.ElapsedEventHandler(updateTimerElapsedForReadSettings);
			readSettingsTimer.Interval = 1000 * readSettingsWaitSecond;
			readSettingsTimer.AutoReset = true;
			readSettingsTimer.Start();
			// lea通知ログ取得処理
			leaNotifyTimer = new System.Timers.Timer();
			leaNotifyTimer.Elapsed += new System.Timers.ElapsedEventHandler(updateLeaNotifyTimerElapsed);
			leaNotifyTimer.Interval = 1000 * leaNotifyWaitSecond;
			leaNotifyTimer.AutoReset = true;
			leaNotifyTimer.Start();
			// lea情報ログ取得処理
			leaReportTimer = new System.Timers.Timer();
			leaReportTimer.Elapsed += new System.Timers.ElapsedEventHandler(updateLeaReportTimerElapsed);
			leaReportTimer.Interval = 1000 * leaReportWaitSecond;
			// Configured values below 5 keep the 600 s default. For example, leaReportInterval 300
			// gives 300000 ms, while 3 gives 600000 ms.
			if(optionData != null && optionData.leaReportInterval >= 5)
			{
				leaReportTimer.Interval = 1000 * optionData.leaReportInterval;
			}
			leaReportTimer.AutoReset = true;
			leaReportTimer.Start();
		}

		/// <summary>
		/// The order matters. Listeners close first so that no new records arrive, child processes
		/// are killed so that WaitForExit returns in the lea workers, workers are joined or
		/// aborted, and only then is a final drain run.
		/// </summary>
		private void serviceStop()
		{
			// Set before anything else so that lea loops already running stop at their next
			// firewall instead of starting another command.
			isServiceStop = true;
			//UDP、TCPの受け取りは即終了
			udpListenStop();
			tcpListenStop();

			//起動中のlea_comを止める
			killProcess();

			// lea情報ログ取得処理終了（スレッドの終了を待つ）
			leaReportTimer.Stop();
			// Join can return promptly because killProcess has already ended the child process
			// this thread waits on.
			if(leaReportThread != null && leaReportThread.IsAlive)
			{
				leaReportThread.Join();
			}
			// lea通知ログ取得処理終了（スレッドの終了を待つ）
			leaNotifyTimer.Stop();
			if(leaNotifyThread != null && leaNotifyThread.IsAlive)
			{
				leaNotifyThread.Join();
			}
			// fstaff_data.xml定時読み込み処理
			readSettingsTimer.Stop();
			if(readSettingsThread != null && readSettingsThread.IsAlive)
			{
				// The settings thread is aborted rather than joined. readSettings catches
				// ThreadAbortException, so the abort ends it without logging an error.
				readSettingsThread.Abort();
			}
			// 定時処理（レコードの書き込みや送信）
			myTimer.Stop();
			if(regularExecThread != null && regularExecThread.IsAlive)
			{
				// Waiting here keeps the final regularExec below from running at the same time as
				// a drain started by the last timer tick.
				regularExecThread.Join();
			}

			//ログレコードの送信待ちがあるときは終了前に送る
			if (syslogLines.isRecordExist() ||
				(syslogUDPLines != null && syslogUDPLines.isRecordExist()) ||
				(syslogTCPLines != null && syslogTCPLines.isRecordExist())
			)
			{
				// The final drain runs on the thread that is stopping the service, after all
				// timers have been stopped.
				regularExec();
			}
		}

		/// <summary>
		/// FIREWALLstaff communicatorのプロセスを終了する
		/// </summary>
		private void killProcess()
		{
			// For each child process it calls Kill up to five times, sleeping 1000 ms after each
			// unsuccessful try, so it gives up after about 5 s. A warning is logged when hitNum
			// has been counted down to 0.
			int waitTime = 1000;
			//プロセス終了を待つ場合のループ回数
			//Kill()はOpenされた時点でのプロセスを終了するだけでProcessの返却は無いため
			//ループ処理を行う
			if (processNotify != null)
			{
				int hitNum = 5;
				while (!processNotify.HasExited)
				{
					if (hitNum <= 0)
					{
						break;
					}
					hitNum--;

					processNotify.Kill();
					if (processNotify.HasExited)
					{
						break;
					}
					System.Threading.Thread.Sleep(waitTime);
				}

				//ループの中でプロセスが終了したかチェック
				if (hitNum == 0)
				{
					//繰り返して終了しない場合は警告レベルのログを吐く
					FstaffUtil.SystemLogSyslog.log.writeLog(FstaffUtil.SystemLog.STATUS.Warning,
						 "20-0000", "The process of fstaff_lea_com.exe was not able to be stopped. Please let me stop from a task manager.");
				}
				// Close releases the Process handle whether or not the kill succeeded.
				processNotify.Close();
			}
			if (processReport != null)
			{
				int hitNum = 5;
				while (!processReport.HasExited)
				{
					if (hitNum <= 0)
					{
						break;
					}
					hitNum--;

					processReport.Kill();
					if (processReport.HasExited)
					{
						break;
					}
					System.Threading.Thread.Sleep(waitTime);
				}
				//ループの中でプロセスが終了したかチェック
				if (hitNum == 0)
				{
					//繰り返し終了しない場合は警告レベルのログを吐く
					FstaffUtil.SystemLogSyslog.log.writeLog(FstaffUtil.SystemLog.STATUS.Warning,
						 "20-0000", "The process of fstaff_lea_com.exe was not able to be stopped. Please let me stop from a task manager.");
				}
				processReport.Close();
			}
		}

		private void updateTimerElapsed(object sender, ElapsedEventArgs e)
		{
			regularExecEnter();
		}

		/// <summary>
		/// Starts a drain thread only when none is running. Then, for each enabled protocol, it
		/// counts ticks during which the listener thread is not alive.
		/// </summary>
		private void regularExecEnter()
		{
			if (regularExecThread == null || !regularExecThread.IsAlive)
			{
				regularExecThread = new Thread(regularExec);
				regularExecThread.Start(); 
			}
			if (isSyslogUDP)
			{
				//udpスレッドが生きていなかったら１分待って
				if (tUdpMain == null || !tUdpMain.IsAlive)
				{
					// Starting from 0, ticks raise the count to 12 over 12 × 5 s = 60 s. The next
					// tick logs the warning and moves it to 13, after which neither branch matches
					// and nothing more is logged.
					if (noListeningCount < 12)//トータルで１分待つ
					{
						noListeningCount++;
					}
					else if (noListeningCount == 12)//１分待っても目覚めない時は警告
					{
						FstaffUtil.SystemLogSyslog.log.writeLog(FstaffUtil.SystemLog.STATUS.Warning,
							"20-0000", "Can't listening UDP(" + udpPort + ") more than 1 min.");
						noListeningCount++;
					}
				}
			}
			if (isSyslogTCP)
			{
				// tcpスレッドが生きていなかったら１分待って
				if (tTcpMain == null || !tTcpMain.IsAlive)
				{
					if (noListeningCountForTcp < 12)//トータルで１分待つ
					{
						noListeningCountForTcp++;
					}
					else if (noListeningCountForTcp == 12)//１分待っても目覚めない時は警告
					{
						FstaffUtil.SystemLogSyslog.log.writeLog(FstaffUtil.SystemLog.STATUS.Warning,
							"20-0000", "Can't listening TCP(" + tcpPort + ") more than 1 min.");
						noListeningCountForTcp++;
					}
				}
			}
		}

		/// <summary>
		/// Drains all three queues in one pass. Each batch is written and then passed to
		/// judgeNotify together with the firewall dictionary for its source. Any exception is
		/// logged, and the next tick tries again with whatever is queued then.
		/// </summary>
		private void regularExec()
		{
			if (syslogLines.isRecordExist() || 
				(syslogUDPLines != null && syslogUDPLines.isRecordExist()) ||
				(syslogTCPLines != null && syslogTCPLines.isRecordExist())
			)
			{
				try
				{
					FstaffUtil.SyslogData[] syslogDataArray = syslogLines.readToArrayAndRemove();
                    string[] recordArrayUdp = null;
                    if (syslogUDPLines != null && syslogUDPLines.isRecordExist())
                    {
                        recordArrayUdp = syslogUDPLines.readToArrayAndRemove();
                    }
					else 
					{
						// Empty arrays stand in when a listener was never created or has nothing
						// queued, so writeSyslog and judgeNotify always receive a non-null array.
						recordArrayUdp = new string[0];
					}
					string[] recordArrayTcp = null;
					if (syslogTCPLines != null && syslogTCPLines.isRecordExist())
                    {
                        recordArrayTcp = syslogTCPLines.readToArrayAndRemove();
                    }
					else 
					{
						recordArrayTcp = new string[0];
					}
					System.Collections.Generic.SortedDictionary<string, FstaffUtil.FirewallData> dict = syslogServiceData.getFwDataDict();
					System.Collections.Generic.SortedDictionary<string, FstaffUtil.FirewallData> dictUdp = syslogServiceData.getFwDataDictUdp();
					System.Collections.Generic.SortedDictionary<string, FstaffUtil.FirewallData> dictTcp = syslogServiceData.getFwDataDictTcp();
					// One analysis option object, built from the current service data, is shared
					// by all three judgeNotify calls.
					FstaffUtil.LogAnalyzeOption logAnalyzeOption = new FstaffUtil.LogAnalyzeOption(FstaffUtil.LogAnalyzeOption.AnalyzeType.forNotify);
					logAnalyzeOption.logJudgeWords = syslogServiceData.getLogJudgeWords();
					logAnalyzeOption.checkPointDataMain = syslogServiceData.getCheckPointDataMain();
					FstaffUtil.OptionData optionData = syslogServiceData.getOptionData();
                    logAnalyzeOption.optionData = optionData;
					FstaffUtil.FstaffUtil.writeSyslog(syslogDataArray, dict);
					FstaffUtil.FstaffUtil.writeSyslog(recordArrayUdp, dictUdp);
					FstaffUtil.FstaffUtil.writeSyslog(recordArrayTcp, dictTcp);
                    // haDisconnectTimeDict is passed by ref and lives in a field, so state that
                    // judgeNotify keeps in it carries over between sources and between ticks.
                    SyslogUtil.judgeNotify(syslogDataArray, dict, logAnalyzeOption, optionData, ref haDisconnectTimeDict);
					SyslogUtil.judgeNotify(recordArrayUdp, dictUdp, logAnalyzeOption, optionData, ref haDisconnectTimeDict);
					SyslogUtil.judgeNotify(recordArrayTcp, dictTcp, logAnalyzeOption, optionData, ref haDisconnectTimeDict);
                }
				catch (System.Exception exception)
				{
                    FstaffUtil.SystemLogSyslog.etc.writeLog(exception);
				}
			}
		}

		/// <summary>
		/// Returns when UDP is disabled or its thread is still alive, so repeated settings reloads
		/// leave a running listener alone. Each real start builds a new SyslogUDPLines using the
		/// current encoding and port.
		/// </summary>
		private void udpListenStart()
		{
			try
			{
				if (!isSyslogUDP || (tUdpMain != null && tUdpMain.IsAlive))
				{
					return;
				}
				FstaffUtil.SystemLogSyslog.log.writeLog("21-0001", udpPort);
				FstaffUtil.OptionData optionData = syslogServiceData.getOptionData();
				syslogUDPLines = new SyslogUDPLines(FstaffUtil.FstaffUtil.getSyslogReceiveEncoding(optionData), udpPort);
				tUdpMain = new Thread(syslogUDPLines.waitUdpConn);
				// A background thread does not keep the process alive once the service thread
				// ends.
				tUdpMain.IsBackground = true;
				tUdpMain.Start();
			}
			catch (System.Net.Sockets.SocketException exception)
			{
				FstaffUtil.SystemLogSyslog.log.writeLog(FstaffUtil.SystemLog.STATUS.Warning, "21-0003",udpPort);
				FstaffUtil.SystemLogSyslog.etc.writeLog(exception);
			}
            catch (System.Exception exception)
            {
                FstaffUtil.SystemLogSyslog.log.writeLog(FstaffUtil.SystemLog.STATUS.Warning, "21-0003", udpPort);
                FstaffUtil.SystemLogSyslog.etc.writeLog(exception);
                throw;
            }
		}

		/// <summary>
		/// Same pattern as udpListenStart. In addition, the new TCP line object receives the TCP
		/// firewall dictionary before its thread starts.
		/// </summary>
		private void tcpListenStart()
		{
			try
			{
				if (!isSyslogTCP || (tTcpMain != null && tTcpMain.IsAlive))
				{
					return;
				}
				FstaffUtil.SystemLogSyslog.log.writeLog("21-0004", tcpPort);
				FstaffUtil.OptionData optionData = syslogServiceData.getOptionData();
				syslogTCPLines = new SyslogTCPLines(FstaffUtil.FstaffUtil.getSyslogReceiveEncoding(optionData), tcpPort);
				syslogTCPLines.updateReceiveIpAddrDict(syslogServiceData.getFwDataDictTcp());
				tTcpMain = new Thread(syslogTCPLines.waitTcpConn);
				tTcpMain.IsBackground = true;
				tTcpMain.Start();
			}
			catch (System.Net.Sockets.SocketException exception)
			{
				FstaffUtil.SystemLogSyslog.log.writeLog(FstaffUtil.SystemLog.STATUS.Warning, "21-0006",tcpPort);
				FstaffUtil.SystemLogSyslog.etc.writeLog(exception);
			}
            catch (System.Exception exception)
            {
                FstaffUtil.SystemLogSyslog.log.writeLog(FstaffUtil.SystemLog.STATUS.Warning, "21-0006", tcpPort);
                FstaffUtil.SystemLogSyslog.etc.writeLog(exception);
				throw;
            }

		}

		/// <summary>
		/// close runs before Abort, as the existing note explains. The field is not cleared, so
		/// regularExec can still drain records that the closed object holds.
		/// </summary>
		private void udpListenStop()
		{
			try
			{
				if (syslogUDPLines != null)
				{
					syslogUDPLines.close();//これを先にしないと最終行がファイル書込まれず終わる
				}
				if (tUdpMain != null && tUdpMain.IsAlive)
				{
					tUdpMain.Abort();
					FstaffUtil.SystemLogSyslog.log.writeLog("21-0002", udpPort);
				}
			}
			catch (System.Exception exception)
			{
                FstaffUtil.SystemLogSyslog.etc.writeLog(exception);
			}
            
		}

		private void tcpListenStop()
		{
			try
			{
				if (syslogTCPLines != null)
				{
					syslogTCPLines.close();//これを先にしないと最終行がファイル書込まれず終わる
				}
				if (tTcpMain != null && tTcpMain.IsAlive)
				{
					tTcpMain.Abort();
					FstaffUtil.SystemLogSyslog.log.writeLog("21-0005", tcpPort);
				}
			}
			catch (System.Exception exception)
			{
                FstaffUtil.SystemLogSyslog.etc.writeLog(exception);
			}
		}

		/// <summary>
		/// Skips the tick while a previous settings read is still running.
		/// </summary>
		private void updateTimerElapsedForReadSettings(object sender, ElapsedEventArgs e)
		{
			if (readSettingsThread == null || !readSettingsThread.IsAlive)
			{
				readSettingsThread = new Thread(readSettings);
				readSettingsThread.IsBackground = true;
				readSettingsThread.Start();
			}
		}

		/// <summary>
		/// Checks the data file timestamp on each tick and does a full reload only when the
		/// timestamp changed or the day of month changed. Then it derives the protocol flags and
		/// starts or stops the listeners to match.
		/// </summary>
		private void readSettings()
		{
			try
			{
				System.DateTime lastUpdate = FstaffUtil.FstaffUtil.getFstaffDataFileLastUpdate();
				// A MinValue timestamp means no data is registered. All three flags are cleared,
				// which stops lea work and listener warnings; listener threads are not touched
				// here.
				if (lastUpdate.CompareTo(System.DateTime.MinValue) == 0)//初回起動・管理対象未登録状態
				{
					isLea = false;
					isSyslogUDP = false;
					isSyslogTCP = false;
					return;
				}

				bool isFirstTime = false;
				if (regularExceDatetime.CompareTo(System.DateTime.MinValue) == 0)
				{
					//初回だった場合
					regularExceDatetime = System.DateTime.Now;	//実行日時更新
				}
				else
				{
					// Only Day is compared. For example, a check at 23:59:55 on the 14th followed
					// by one at 00:00:05 on the 15th forces a reload.
					int nextDay = regularExceDatetime.Day;
					int tudayDay = (System.DateTime.Now).Day;
					if (nextDay != tudayDay)
					{
						//日をまたいだ場合
						isFirstTime = true;
						regularExceDatetime = System.DateTime.Now;	//実行日時更新
					}
				}
				
				// On the first call the timestamp is stored and the code falls through to a full
				// reload.
				if (userDataLastUpdate.CompareTo(System.DateTime.MinValue) == 0)//初回起動時更新＋管理対象登録済み比較
				{
					userDataLastUpdate = lastUpdate;
				}
				else
				{
					//日付を跨いだ場合は判定をスルー
					if (!isFirstTime)
					{
						// An unchanged timestamp on the same day ends the call here, without
						// touching the flags or the listeners.
						if (userDataLastUpdate.CompareTo(lastUpdate) == 0)
						{
							return;//前回と変っていない
						}
						userDataLastUpdate = lastUpdate;
					}
				}

				if (FstaffUtil.FstaffCommonStatic.isDebug)
				{
					FstaffUtil.SystemLogSyslog.log.writeLog("20-0000", "user_data.xml updated.");
				}

				syslogServiceData.update();

                FstaffUtil.OptionData optionData = syslogServiceData.getOptionData();
                if (optionData != null)
                {
                    // Ports are read before the listeners start, so a newly started listener uses
                    // the configured port. A listener that is already running keeps its old port,
                    // because the start method returns early.
                    udpPort = optionData.ucSyslogData.port;
                    tcpPort = optionData.ucSyslogData.tcpPort;
                }

                bool checkPointFound = false;
                bool foundSyslogUDP = false;
                bool foundSyslogTCP = false;
                // The found flags start false and can only be set to true by updateFlags, so each
                // flag ends up true when any of the three dictionaries has a matching firewall.
                updateFlags(ref checkPointFound, ref foundSyslogUDP, ref foundSyslogTCP, syslogServiceData.getFwDataDict());
                updateFlags(ref checkPointFound, ref foundSyslogUDP, ref foundSyslogTCP, syslogServiceData.getFwDataDictUdp());
                updateFlags(ref checkPointFound, ref foundSyslogUDP, ref foundSyslogTCP, syslogServiceData.getFwDataDictTcp());

                if (checkPointFound)
                {
                    isLea = true;
                }
                else
                {
                    isLea = false;
                }

                if (foundSyslogUDP)
                {
                    isSyslogUDP = true;
                    udpListenStart();
                }
                else
                {
                    isSyslogUDP = false;
                    udpListenStop();
                }

                if (foundSyslogTCP)
                {
                    isSyslogTCP = true;
                    if (syslogTCPLines != null)
                    {
                        // tcpListenStart returns early when its thread is alive, so this call is
                        // how a running TCP listener gets the updated firewall list.
                        syslogTCPLines.updateReceiveIpAddrDict(syslogServiceData.getFwDataDictTcp());
                    }
                    tcpListenStart();
                }
                else
                {
                    isSyslogTCP = false;
                    tcpListenStop();
                }
            }
			catch (System.Threading.ThreadAbortException)
			{
				
			}
			catch (System.Exception exception)
			{
                FstaffUtil.SystemLogSyslog.etc.writeLog(exception);
			}
		}

		/// <summary>
		/// Sets the flags by reference and never clears them. A null dictionary adds nothing.
		/// Entries of the CheckPoint type count only toward lea, whatever their syslogProtocol. For
		/// other entries, protocol values other than udp and tcp are ignored.
		/// </summary>
		private void updateFlags(ref bool isFoundCheckPoint, ref bool isFoundSyslogUDP, ref bool isFoundSyslogTCP, System.Collections.Generic.SortedDictionary<string, FstaffUtil.FirewallData> fwDataDict)
		{
			if (fwDataDict == null)
            {
				return;
            }
            foreach (KeyValuePair<string, FstaffUtil.FirewallData> kvp in fwDataDict)
            {
                FstaffUtil.FirewallData firewallData = kvp.Value;
                if (firewallData.fwType == FstaffUtil.FstaffCommon.FW_TYPE.CheckPoint)
                {
                    isFoundCheckPoint = true;
                }
                else
                {
                    switch (firewallData.ucBaseData.syslogProtocol)
                    {
                        case FstaffUtil.FstaffCommon.SYSLOG_PROTOCOL.udp:
                            isFoundSyslogUDP = true;
                            break;
                        case FstaffUtil.FstaffCommon.SYSLOG_PROTOCOL.tcp:
                            isFoundSyslogTCP = true;
                            break;
                    }
                }
            }
        }

		private void updateLeaNotifyTimerElapsed(object sender, ElapsedEventArgs e)
		{
			// Skips the tick while the previous notify pass is still running.
			if (leaNotifyThread == null || !leaNotifyThread.IsAlive)
			{
				leaNotifyThread = new Thread(leaNotify);
				leaNotifyThread.IsBackground = true;
				leaNotifyThread.Start();
			}
		}

		/// <summary>
		/// For each CheckPoint-type firewall that is licensed and set up for notification, it runs
		/// the lea command in notify mode and waits for it. It then queues the recent records from
		/// tmp.log and processes the command's error log. A per-firewall try block lets one failing
		/// firewall not stop the others.
		/// </summary>
		private void leaNotify()
		{
			try
			{
				if (FstaffUtil.FstaffCommonStatic.isLeaDebug && !isWriteLeaDebugLog)
				{
					FstaffUtil.SystemLogSyslog.log.writeLog(FstaffUtil.SystemLog.STATUS.Warning, "20-0000", "Lea Debug Mode : Can't get notify log.");
					isWriteLeaDebugLog = true;//複数回書かないように
				}
				if (!isLea)
				{
					return;
				}

				System.Collections.Generic.SortedDictionary<string, FstaffUtil.FirewallData> dict = syslogServiceData.getFwDataDict();
				FstaffUtil.OptionData optionData = syslogServiceData.getOptionData();
				// Dictionary keys are management IP addresses. Firewalls are handled one at a
				// time, and each WaitForExit blocks, so a slow firewall delays all later ones in
				// the pass.
				foreach (KeyValuePair<string, FstaffUtil.FirewallData> kvp in dict)
				{
					try
					{
						if (isServiceStop)
						{
							break;
						}
						string manageIPAddr = kvp.Key;
						FstaffUtil.FirewallData firewallData = kvp.Value;
                        if (firewallData.fwType != FstaffUtil.FstaffCommon.FW_TYPE.CheckPoint)
						{
							continue;
						}
						//ライセンスチェック
						if (!firewallData.getLicenseJudgeData().isValidByFunction(FstaffUtil.LicenseJudgeData.FUNCTION_TYPE.SyslogOutputLog))
						{
							continue;
						}
						//対象エージェントかチェック
						if(!firewallData.ucWatchData.isNotifyMail(FstaffUtil.UCWatchData.NOTIFY_TYPE.All) 
							&& !firewallData.ucWatchData.isNotifyClient(FstaffUtil.UCWatchData.NOTIFY_TYPE.All) 
							&& !firewallData.ucWatchData.isNotifyJP1(FstaffUtil.UCWatchData.NOTIFY_TYPE.All)
						)
						{
							continue;
						}

						//pathを取得
						string confPath = "";
						// The key decides the subfolder. For example, a key equal to manageIPAddr2
						// gives <lea base>/<fwId>/FW2. A key matching neither address is skipped.
						if (manageIPAddr == firewallData.ucBaseData.manageIPAddr1)
						{
							confPath = 
								FstaffUtil.FstaffUtil.getLeaBaseDirPath() + System.IO.Path.DirectorySeparatorChar +
								firewallData.fwId + System.IO.Path.DirectorySeparatorChar +  "FW1";
						}
						else if(manageIPAddr == firewallData.ucBaseData.manageIPAddr2)
						{
							confPath = 
								FstaffUtil.FstaffUtil.getLeaBaseDirPath() + System.IO.Path.DirectorySeparatorChar + 
								firewallData.fwId + System.IO.Path.DirectorySeparatorChar + "FW2";
						}
						else
						{
							continue;
						}
						FstaffUtil.FstaffUtil.createCheckPointFolder(firewallData);

						//lea.confを取得
						string leaConfPath = confPath + System.IO.Path.DirectorySeparatorChar + "lea.conf";
						FstaffUtil.LeaConfData leaConfData = new FstaffUtil.LeaConfData(leaConfPath);
						if (!leaConfData.isValid())
						{
							continue;
						}
						//sslca-fileファイルが正しいか判定して、必要であれば校正
						if (!leaConfData.isValidSslcaFilePath())
						{
							leaConfData.updateSslcaFilePath(leaConfPath);
						}

						//出力先ログパスをセット checkPoint/FWID/FW1/ or FW2/ログ名
						string logPath = confPath + System.IO.Path.DirectorySeparatorChar + "fstaff_lea_com_error_notify.log";
						//checkpointからの通知ログ保存先
						string tmpLogPath = confPath + System.IO.Path.DirectorySeparatorChar + "tmp.log";

						//古いログファイルを削除
						if (System.IO.File.Exists(logPath))
						{
							System.IO.File.Delete(logPath);
						}
						if (!FstaffUtil.FstaffCommonStatic.isLeaDebug && System.IO.File.Exists(tmpLogPath))
						{
							System.IO.File.Delete(tmpLogPath);
						}

						if (!FstaffUtil.FstaffCommonStatic.isLeaDebug)
						{
							if (FstaffUtil.FstaffCommonStatic.isDebug)
							{
								FstaffUtil.SystemLogSyslog.log.writeLog("20-0000", "notify command start:" + FstaffUtil.FstaffUtil.getLeaCommandParameter(FstaffUtil.FstaffCommon.LEA_MODE.Notify, leaConfData, confPath));
							}
							//起動
							processNotify = System.Diagnostics.Process.Start(FstaffUtil.FstaffUtil.getLeaCommandFilePath(), FstaffUtil.FstaffUtil.getLeaCommandParameter(FstaffUtil.FstaffCommon.LEA_MODE.Notify, leaConfData, confPath));
							// No timeout is given. Keeping the handle in processNotify is what
							// lets killProcess end the wait during stop.
							processNotify.WaitForExit();
							if (FstaffUtil.FstaffCommonStatic.isDebug)
							{
								FstaffUtil.SystemLogSyslog.log.writeLog("20-0000", "notify command end  :" + FstaffUtil.FstaffUtil.getLeaCommandParameter(FstaffUtil.FstaffCommon.LEA_MODE.Notify, leaConfData, confPath));
							}
						}
						//ログファイル読込み、ディスク書込み
						readLeaNotifyLog(tmpLogPath, leaConfData, firewallData);
						//lea_com Errorログ処理
						FstaffUtil.FstaffUtil.readLeaErrorLog(logPath, firewallData, optionData);
                    }
					catch (System.Threading.ThreadAbortException)
					{
						break;
					}
					catch (System.Exception exception)
					{
                        FstaffUtil.SystemLogSyslog.etc.writeLog(exception);
					}
				}
			}
			catch (System.Threading.ThreadAbortException)
			{
			}
			catch (System.Exception exception)
			{
                FstaffUtil.SystemLogSyslog.etc.writeLog(exception);
			}
		}

		/// <summary>
		/// Reads the file line by line in the lea input encoding and skips blank lines.
		/// analyzeRecord decides which lines matter, and a matching line is queued only when its
		/// date is within NOTIFY_VALID_HOUR of now. The file is then deleted unless lea debug mode
		/// is on.
		/// </summary>
		private void readLeaNotifyLog(string path, FstaffUtil.LeaConfData leaConfData, FstaffUtil.FirewallData firewallData)
		{
			if (!System.IO.File.Exists(path))
			{
				return;
			}

            FstaffUtil.LogAnalyzeOption logAnalyzeOption = new FstaffUtil.LogAnalyzeOption(FstaffUtil.LogAnalyzeOption.AnalyzeType.forNotify);
            logAnalyzeOption.logJudgeWords = syslogServiceData.getLogJudgeWords();
            logAnalyzeOption.checkPointDataMain = syslogServiceData.getCheckPointDataMain();
            FstaffUtil.OptionData optionData = syslogServiceData.getOptionData();
            logAnalyzeOption.optionData = optionData;

            FstaffUtil.LogAnalyzeUtil logAnalyzeUtil = new FstaffUtil.LogAnalyzeUtil(logAnalyzeOption.logJudgeWords, firewallData);

			System.Text.Encoding inputEncoding = FstaffUtil.FstaffUtil.getLeaInputEncoding(optionData);

			string line = "";
			System.IO.FileStream fileStream = null;
			System.IO.StreamReader streamReader = null;
			try
			{
				// FileShare.ReadWrite lets the file be opened even while another handle still has
				// it open for writing.
				fileStream = new System.IO.FileStream(path, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.ReadWrite);
				streamReader = new System.IO.StreamReader(fileStream, inputEncoding);
				while ((line = streamReader.ReadLine()) != null)
				{
					if (0 == line.Trim().Length)
					{
						continue;
					}
					//１つの解析結果を取得
					var logData = logAnalyzeUtil.analyzeRecord(line, logAnalyzeOption, firewallData);
					if (logData != null)
					{
						//チェックポイントは30秒間に同じアラートを何件も発生させるので1時間以内に発生していたら通知はスル
						System.DateTime lastTime = System.DateTime.Now.AddHours(NOTIFY_VALID_HOUR * (-1));
						// CompareTo returns 1 only for a strictly later date. With now at 12:00, a
						// record at 11:30 is queued, while one at exactly 11:00 is not.
						if (logData.date.CompareTo(lastTime) == 1)
						{
							//送信レコードとしてメモリ格納
							string now = FstaffUtil.FstaffUtil.getCommonDateTimeNow("yyyy/MM/dd HH:mm:ss");
                            // The record carries the host from lea.conf and the time it was
                            // queued, with the raw line as its text.
                            syslogLines.setLine(new FstaffUtil.SyslogData(leaConfData.host, now, line, false, true));
                        }
					}
				}
			}
			catch (System.Exception)
			{
				// Rethrowing skips the delete below. The exception reaches the per-firewall catch
				// in leaNotify, and leaNotify deletes the file before the next run unless lea
				// debug mode is on.
				throw;
			}
			finally
			{
				if (streamReader != null)
				{
					streamReader.Close();
				}
				if (fileStream != null)
				{
					fileStream.Close();
				}
			}
			if (!FstaffUtil.FstaffCommonStatic.isLeaDebug)
			{
				//レコードがなくてもファイルは削除する
				System.IO.File.Delete(path);
			}
		}

		private void updateLeaReportTimerElapsed(object sender, ElapsedEventArgs e)
		{
			execLeaReportThread();
		}

		/// <summary>
		/// Called both from the timer and once from serviceStart, and skipped while a report pass
		/// is still running.
		/// </summary>
		private void execLeaReportThread()
		{
			if (leaReportThread == null || !leaReportThread.IsAlive)
			{
				leaReportThread = new Thread(leaReport);
				leaReportThread.IsBackground = true;
				leaReportThread.Start();
			}
		}

		/// <summary>
		/// Follows the same steps as leaNotify, with these differences: there is no
		/// notification-target check, the command runs in report mode with optionData, output goes
		/// to tmp_report.log, and the command always runs and old files are always deleted, even in
		/// lea debug mode.
		/// </summary>
		private void leaReport()
		{
			try
			{
				if (!isLea)
				{
					return;
				}

				System.Collections.Generic.SortedDictionary<string, FstaffUtil.FirewallData> dict = syslogServiceData.getFwDataDict();
				FstaffUtil.OptionData optionData = syslogServiceData.getOptionData();
				foreach (KeyValuePair<string, FstaffUtil.FirewallData> kvp in dict)
				{
					try
					{
						if (isServiceStop)
						{
							break;
						}
						string manageIPAddr = kvp.Key;
						FstaffUtil.FirewallData firewallData = kvp.Value;
						if (firewallData.fwType != FstaffUtil.FstaffCommon.FW_TYPE.CheckPoint)
						{
							continue;
						}
						//ライセンスチェック
						if (!firewallData.getLicenseJudgeData().isValidByFunction(FstaffUtil.LicenseJudgeData.FUNCTION_TYPE.SyslogOutputLog))
						{
							continue;
						}
						
						//pathを取得
						string confPath = "";
						if (manageIPAddr == firewallData.ucBaseData.manageIPAddr1)
						{
							confPath = FstaffUtil.FstaffUtil.getLeaBaseDirPath() + System.IO.Path.DirectorySeparatorChar + firewallData.fwId + System.IO.Path.DirectorySeparatorChar + "FW1";
						}
						else if (manageIPAddr == firewallData.ucBaseData.manageIPAddr2)
						{
							confPath = FstaffUtil.FstaffUtil.getLeaBaseDirPath() + System.IO.Path.DirectorySeparatorChar + firewallData.fwId + System.IO.Path.DirectorySeparatorChar + "FW2";
						}
						else
						{
							continue;
						}
						FstaffUtil.FstaffUtil.createCheckPointFolder(firewallData);

						//lea.confを取得
						string leaConfPath = confPath + System.IO.Path.DirectorySeparatorChar + "lea.conf";
						FstaffUtil.LeaConfData leaConfData = new FstaffUtil.LeaConfData(leaConfPath);
						if (!leaConfData.isValid())
						{
							continue;
						}
						//sslca-fileファイルが正しいか判定して、必要であれば校正
						if (!leaConfData.isValidSslcaFilePath())
						{
							leaConfData.updateSslcaFilePath(leaConfPath);
						}

						//出力先ログパスをセット checkPoint/FWID/FW1/ or FW2/ログ名
						string logPath = confPath + System.IO.Path.DirectorySeparatorChar + "fstaff_lea_com_error_report.log";
						//checkpointからの情報ログ保存先
						string tmpLogPath = confPath + System.IO.Path.DirectorySeparatorChar + "tmp_report.log";

						//古いログファイルを削除
						if (System.IO.File.Exists(logPath))
						{
							System.IO.File.Delete(logPath);
						}
						if (System.IO.File.Exists(tmpLogPath))
						{
							System.IO.File.Delete(tmpLogPath);
						}

						if (FstaffUtil.FstaffCommonStatic.isDebug)
						{
							FstaffUtil.SystemLogSyslog.log.writeLog("20-0000", "report command start:" + FstaffUtil.FstaffUtil.getLeaCommandParameter(FstaffUtil.FstaffCommon.LEA_MODE.Report, leaConfData, confPath, optionData));
						}
						//起動
						processReport = System.Diagnostics.Process.Start(FstaffUtil.FstaffUtil.getLeaCommandFilePath(), FstaffUtil.FstaffUtil.getLeaCommandParameter(FstaffUtil.FstaffCommon.LEA_MODE.Report, leaConfData, confPath, optionData));
						// processReport is kept so that killProcess can end this wait during stop.
						processReport.WaitForExit();
						if (FstaffUtil.FstaffCommonStatic.isDebug)
						{
							FstaffUtil.SystemLogSyslog.log.writeLog("20-0000", "report command end  :" + FstaffUtil.FstaffUtil.getLeaCommandParameter(FstaffUtil.FstaffCommon.LEA_MODE.Report, leaConfData, confPath, optionData));
						}

						//ログファイル読込み、ディスク書込み
						readLeaReportLog(tmpLogPath, leaConfData, firewallData);
						//lea_com Errorログ処理
						FstaffUtil.FstaffUtil.readLeaErrorLog(logPath, firewallData, optionData);
					}
					catch (System.Threading.ThreadAbortException)
					{
						break;
					}
					catch (System.Exception exception)
					{
                        FstaffUtil.SystemLogSyslog.etc.writeLog(exception);
					}
				}
			}
			catch (System.Threading.ThreadAbortException)
			{
			}
			catch (System.Exception exception)
			{
                FstaffUtil.SystemLogSyslog.etc.writeLog(exception);
			}
		}

		/// <summary>
		/// Queues every non-blank line without analysis or date filtering, with the report and
		/// notify flags set the opposite way to readLeaNotifyLog. It deletes the file once reading
		/// succeeds.
		/// </summary>
		private void readLeaReportLog(string path, FstaffUtil.LeaConfData leaConfData, FstaffUtil.FirewallData firewallData)
		{
			if (!System.IO.File.Exists(path))
			{
				return;
			}

			System.Text.Encoding inputEncoding = FstaffUtil.FstaffUtil.getLeaInputEncoding(syslogServiceData.getOptionData());

			string line = "";
			System.IO.FileStream fileStream = null;
			System.IO.StreamReader streamReader = null;
			try
			{
				fileStream = new System.IO.FileStream(path, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.ReadWrite);
				streamReader = new System.IO.StreamReader(fileStream, inputEncoding);
				while ((line = streamReader.ReadLine()) != null)
				{
					if (0 == line.Trim().Length)
					{
						continue;
					}

					//送信レコードとしてメモリ格納
					string now = FstaffUtil.FstaffUtil.getCommonDateTimeNow("yyyy/MM/dd HH:mm:ss");
					syslogLines.setLine(new FstaffUtil.SyslogData(leaConfData.host, now, line, true, false));
				}
			}
			catch (System.Exception)
			{
				throw;
			}
			finally
			{
				if (streamReader != null)
				{
					streamReader.Close();
				}
				if (fileStream != null)
				{
					fileStream.Close();
				}
			}
			//レコードがなくてもファイルは削除する

			System.IO.File.Delete(path);
		}
	}
}

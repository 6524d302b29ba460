/*
 * Accepts syslog over TCP from an allowlist of source addresses, splits each connection's byte
 * stream into lines, stamps every line with the receive time and the sender, and buffers the lines
 * for a reader to collect. waitTcpConn runs the accept loop and starts one receiveSyslogTCP thread
 * per connection. Each thread finds its socket through its managed thread id and the shared
 * dictionaries, which are guarded by locking socketDict. Lines collect in sbMain and move into
 * strList in chunks; readToArrayAndRemove drains both. The allowlist must be filled by
 * updateReceiveIpAddrDict, since while it is empty every new socket is closed, and close ends the
 * threads, the sockets and the listener.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Globalization;
using SytaZo.FIREWALLstaff.fstaff_util;
using System.Collections.Generic;

namespace SytaZo.FIREWALLstaff.fstaff_syslog {
    /// <summary>
    /// syslogを保持するクラス
    /// </summary>
    public class SyslogTCPLines {
        /// <summary>
        /// Holds one socket per remote address; a new connection from an address already present
        /// closes the older socket and replaces it.
        /// </summary>
        private Dictionary<string, Socket> socketDict = new Dictionary<string, Socket>();
        /// <summary>
        /// Maps a receive thread's managed thread id to the remote address it serves, which is how
        /// receiveSyslogTCP finds its socket.
        /// </summary>
        private Dictionary<int, string> receiveThreadKeyDict = new Dictionary<int, string>();
        /// <summary>
        /// Receive threads keyed by managed thread id, kept so that close and the accept loop can
        /// abort them.
        /// </summary>
        private Dictionary<int, Thread> receiveThreadDict = new Dictionary<int, Thread>();

        /// <summary>
        /// Lines appended to sbMain since its last flush into strList; accessed only through
        /// getCount, incrementCount and resetCount under rwLockForCount.
        /// </summary>
        private int count;
        /// <summary>
        /// Formatted lines not yet moved into strList, each as time, tab, address, tab, message,
        /// CRLF.
        /// </summary>
        private StringBuilder sbMain;
        /// <summary>
        /// Chunks taken from sbMain, each one string of many lines, waiting for
        /// readToArrayAndRemove.
        /// </summary>
        private List<string> strList;

        private ReaderWriterLock rwLockForCount = new ReaderWriterLock();
        private ReaderWriterLock rwLockForStrList = new ReaderWriterLock();
        private ReaderWriterLock rwLockForSbMain = new ReaderWriterLock();
        private ReaderWriterLock rwLockForReceiveIpAddr = new ReaderWriterLock();
        /// <summary>
        /// Allowlist of source addresses; only the keys are tested, and the values are always true.
        /// updateReceiveIpAddrDict replaces it as a whole rather than editing it.
        /// </summary>
        private Dictionary<string, bool> receiveIpAddrDict = new Dictionary<string, bool>();

        private Encoding enc;
        private TcpListener tcpListener;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="enc">使用する文字コード</param>
        /// <param name="tcpPort">受信を待つTCPポート</param>
        public SyslogTCPLines(Encoding enc, int tcpPort) {
            this.count = 0;
            this.strList = new List<string>(1500);
            this.sbMain = new StringBuilder(750 * 1000);
            this.enc = enc;
            // Listens on every local address; listening begins only when waitTcpConn calls Start.
            this.tcpListener = new TcpListener(IPAddress.Any, tcpPort);
        }

        /// <summary>
        /// syslogの受信を待つ
        /// </summary>
        public void waitTcpConn() {
            try {
                this.tcpListener.Start();
                // Blocks in AcceptSocket until a client connects; the loop ends only through an
                // exception, normally when close stops the listener.
                while (true) {
                    Socket newSocket = this.tcpListener.AcceptSocket();
                    if (newSocket.Connected) {
                        String receiveIpAddr = ((IPEndPoint)newSocket.RemoteEndPoint).Address.ToString();
                        // Tests a copy of the allowlist taken under the reader lock; a sender that
                        // is not listed is disconnected at once.
                        if (!this.getReceiveIpAddrDict().ContainsKey(receiveIpAddr)) {
                            newSocket.Close();
                            continue;
                        }

                        // socketDict's monitor guards all three dictionaries, and the new thread
                        // blocks on the same lock in receiveSyslogTCP until this block exits, so
                        // its entries are in place before it reads them.
                        lock (this.socketDict) {
                        // Only one connection per address is kept: the older socket is closed
                        // before the new one takes its place.
                        if (this.socketDict.ContainsKey(receiveIpAddr)) {
                            if (this.socketDict[receiveIpAddr] != null) {
                                this.socketDict[receiveIpAddr].Close();
                            }
                            this.socketDict.Remove(receiveIpAddr);
                            this.socketDict.Add(receiveIpAddr, newSocket);
                        } else {
                            this.socketDict.Add(receiveIpAddr, newSocket);
                        }

                        Thread newThread = new Thread(new ThreadStart(receiveSyslogTCP));
                        // Entries already stored under this id are removed first, and a thread
                        // still alive under it is aborted, so the Add calls below cannot fail on a
                        // duplicate key.
                        int key = newThread.ManagedThreadId;
                        if (this.receiveThreadKeyDict.ContainsKey(key)) {
                            this.receiveThreadKeyDict.Remove(key);
                        }
                        if (this.receiveThreadDict.ContainsKey(key)) {
                            if (this.receiveThreadDict[key] != null && this.receiveThreadDict[key].IsAlive) {
                                this.receiveThreadDict[key].Abort();
                            }
                            this.receiveThreadDict.Remove(key);
                        }
                        this.receiveThreadKeyDict.Add(key, receiveIpAddr);
                        this.receiveThreadDict.Add(key, newThread);
                        newThread.Start();
                        }
                    }
                }
            } catch (ThreadAbortException tae) {
            } catch (SocketException socEx) {
                // 10004 is the Winsock interrupted-call code that AcceptSocket reports when close
                // stops the listener, so it counts as a normal shutdown and is not logged.
                if (socEx.ErrorCode != 10004) {
                    SystemLogSyslog.etc.writeLog(socEx);
                }
            } catch (Exception ex) {
                SystemLogSyslog.etc.writeLog(ex);
            }
        }

        //接続があったソケットからsyslogを受信する
        private void receiveSyslogTCP() {
            // strBuilder builds one output line; wkSb carries text of a line whose terminator has
            // not yet arrived from an earlier read.
            StringBuilder strBuilder = new StringBuilder(1500);
            StringBuilder wkSb = new StringBuilder(1500);
            CultureInfo culture = new CultureInfo("ja-JP");

            // The thread identifies itself by its managed thread id, which waitTcpConn stored in
            // receiveThreadKeyDict before starting it.
            int key = Thread.CurrentThread.ManagedThreadId;
            String receiveIpAddr;
            Socket soc = null;
            lock (this.socketDict) {
            receiveIpAddr = this.receiveThreadKeyDict[key];
            if (this.socketDict.ContainsKey(receiveIpAddr)) {
                soc = this.socketDict[receiveIpAddr];
            } else {
                // The socket was already removed, for example by close, so there is nothing to
                // read.
                return;
            }
            }
            char tab = '\t';
            try {
                NetworkStream networkStream = new NetworkStream(soc);
                //■TCP受信ループ
                int startOffset;
                byte[] receiveData;
                int receiveDataSize;
                // Each pass reads up to 1050 bytes; one line can span several reads, and one read
                // can hold several lines.
                do {
                    //読み込む位置を初期化
                    startOffset = 0;

                    //データを格納する配列を初期化
                    receiveData = new byte[1050];

                    //データを受信する
                    receiveDataSize = networkStream.Read(receiveData, 0, receiveData.Length);

                    // Each NUL, CR or LF ends the segment starting at startOffset. Example: the
                    // bytes "ab\r\ncd" give the line "ab", the LF is consumed with its CR, and
                    // "cd" is carried into the next read through wkSb.
                    for (int i = 0; i < receiveDataSize; i++) {
                        switch (receiveData[i]) {
                            case (byte)0:
                            case (byte)13:
                            case (byte)10: {
                                    //終端文字を受信して、1つのメッセージの読込完了
                                    byte[] tmpBin = new byte[i - startOffset];

                                    //1つのメッセージを切り出す
                                    for (int j = 0; j < tmpBin.Length; j++) {
                                        tmpBin[j] = receiveData[j + startOffset];
                                    }

                                    //それまで読み込んだメッセージを取得する
                                    String tmpStr = this.enc.GetString(tmpBin);

                                    // An empty segment, such as between two adjacent terminators
                                    // or an LF that opens a read after the previous read ended on
                                    // CR, yields no line unless wkSb carries text.
                                    if (tmpStr.Length > 0 || wkSb.Length > 0) {
                                        wkSb.Append(tmpStr);

                                        String nowTime = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss", culture);
                                        strBuilder.Append(nowTime).Append(tab).Append(receiveIpAddr)
                                                    .Append(tab).Append(wkSb.ToString()).Append("\r\n");

                                        this.appendSbMain(strBuilder.ToString());
                                        // The count is checked after the line is appended and
                                        // before it is counted. Starting at 0, the first line is
                                        // flushed alone; count then reaches 1000 at the 1001st
                                        // line, so each later chunk holds 1000 lines.
                                        if (this.getCount() % 1000 == 0) {
                                            this.moveToList();
                                            this.resetCount();
                                        }
                                        this.incrementCount();
                                    }

                                    startOffset = (i + 1);

                                    strBuilder.Length = 0;
                                    wkSb.Length = 0;

                                    //\r\n で終端文字が連続した場合の処理
                                    if (receiveData[i] == (byte)13 && i < receiveDataSize - 1 && receiveData[i + 1] == (byte)10) {
                                        startOffset++;
                                        i++;
                                    }

                                    break;
                                }

                            default:
                                break;
                        }
                    }

                    // Bytes after the last terminator are decoded and kept in wkSb, to be put in
                    // front of the rest of the line that arrives in the next read.
                    if (startOffset < receiveDataSize) {
                        //終端文字が来る前にデータの受信が終了したとき
                        byte[] tmpBin = new byte[receiveDataSize - startOffset];

                        //1つのメッセージを切り出す
                        for (int j = 0; j < tmpBin.Length; j++) {
                            tmpBin[j] = receiveData[j + startOffset];
                        }
                        wkSb.Append(this.enc.GetString(tmpBin));
                    }
                } while (receiveDataSize != 0);
                // Read returns 0 once the peer closes its side, which ends the loop; the socket
                // and this thread's entries are then removed under the shared lock.
                networkStream.Close();
                soc.Close();
                lock (this.socketDict) {
                this.socketDict.Remove(receiveIpAddr);
                this.receiveThreadKeyDict.Remove(key);
                this.receiveThreadDict.Remove(key);
                }
            } catch (ThreadAbortException tae) {
            } catch (Exception ex) {
                // Any other failure is logged and the thread ends; its entries remain until close
                // or a later connection from the same address replaces them.
                SystemLogSyslog.etc.writeLog(ex);
            }
        }

        /// <summary>
        /// syslogの受信を終了する
        /// </summary>
        public void close() {
            // Under the same lock as the accept loop, every receive thread still alive is aborted
            // and every tracked socket closed before the dictionaries are emptied.
            lock (this.socketDict) {
            foreach (KeyValuePair<int, Thread> kvp in this.receiveThreadDict) {
                if (kvp.Value != null && kvp.Value.IsAlive) {
                    kvp.Value.Abort();
                }
            }
            this.receiveThreadDict.Clear();
            this.receiveThreadKeyDict.Clear();
            foreach (KeyValuePair<string, Socket> kvp in this.socketDict) {
                if (kvp.Value != null) {
                    kvp.Value.Close();
                }
            }
            this.socketDict.Clear();
            }
            if (this.tcpListener != null) {
                // Stopping the listener makes the blocked AcceptSocket in waitTcpConn throw, which
                // ends that loop.
                this.tcpListener.Stop();
            }
        }

        /// <summary>
        /// ログを格納しているStringBuilderの内容を取り出してリストに加える。
        /// </summary>
        public void moveToList() {
            // Captures and empties sbMain, then appends the text as one entry; the two locks are
            // taken one after the other, never together. An empty sbMain adds an empty string.
            String addStr = this.getAndResetSbMain();
            this.addStrList(addStr);
        }

        /// <summary>
        /// ログを格納している文字列のリストを、配列に入れてから削除する
        /// </summary>
        /// <returns>ログが格納された文字列のリストを変換した string[]</returns>
        public String[] readToArrayAndRemove() {
            // Flushes sbMain first, so lines not yet chunked are included in the result.
            this.moveToList();
            try {
                this.rwLockForStrList.AcquireWriterLock(-1);
                String[] ret = this.strList.ToArray();
                return ret;
            } finally {
                // The list is cleared while the writer lock is still held and after ToArray has
                // copied it, so no entry can be added between the copy and the clear.
                this.strList.Clear();
                if (this.rwLockForStrList.IsWriterLockHeld) {
                    this.rwLockForStrList.ReleaseWriterLock();
                }
            }
        }

        /// <summary>
        /// 受信したSyslogが存在しているかどうか
        /// </summary>
        /// <returns>Syslogが1個でも受信していればtrue （Syslogをリストに入れていなくても受信していれば true）</returns>
        public bool isRecordExist() {
            bool ret = false;
            // Checks the pending buffer first and the list only when the buffer is empty; each
            // check takes its own lock.
            if (this.getSbMainLength() > 0) {
                ret = true;
            }
            if (ret) {
                return ret;
            }
            if (this.getStrListCount() > 0) {
                ret = true;
            }
            return ret;
        }

        /// <summary>
        /// syslogの受信を待つIPアドレスのディクショナリを取得する
        /// </summary>
        /// <returns>syslogの受信を待つIPアドレスのリスト</returns>
        public Dictionary<string, bool> getReceiveIpAddrDict() {
            try {
                // Returns a copy made under the reader lock, so callers can iterate it while the
                // allowlist is being replaced.
                this.rwLockForReceiveIpAddr.AcquireReaderLock(-1);
                Dictionary<string, bool> ret = new Dictionary<string, bool>();
                foreach (KeyValuePair<string, bool> kvp in this.receiveIpAddrDict) {
                    ret.Add(kvp.Key, kvp.Value);
                }
                return ret;
            } finally {
                if (this.rwLockForReceiveIpAddr.IsReaderLockHeld) {
                    this.rwLockForReceiveIpAddr.ReleaseReaderLock();
                }
            }
        }

        /// <summary>
        /// syslogの受信を待つIPアドレスのディクショナリを更新する
        /// </summary>
        /// <param name="fwDataDict">ファイアウォールデータのリスト</param>
        public void updateReceiveIpAddrDict(SortedDictionary<String, FirewallData> fwDataDict) {
            try {
                // The new set is built without the lock and swapped in by one reference assignment
                // under the writer lock, so readers see either the old set or the new one.
                Dictionary<string, bool> ipdict = new Dictionary<string, bool>();
                foreach (KeyValuePair<String, FirewallData> kvp in fwDataDict) {
                    FirewallData data = kvp.Value;
                    // Only firewalls not typed Other and set to TCP syslog contribute. Their first
                    // management address, their second unless the type is CheckPoint, and every
                    // syslog source address are added, skipping null, empty and duplicate values.
                    if (data.fwType != FstaffCommon.FW_TYPE.Other
                                && data.ucBaseData.syslogProtocol == FstaffCommon.SYSLOG_PROTOCOL.tcp) {
                        if (data.ucBaseData.manageIPAddr1 != null && data.ucBaseData.manageIPAddr1.Length > 0
                                    && !ipdict.ContainsKey(data.ucBaseData.manageIPAddr1)) {
                            ipdict.Add(data.ucBaseData.manageIPAddr1, true);
                        }

                        if (data.fwType != FstaffCommon.FW_TYPE.CheckPoint && data.ucBaseData.manageIPAddr2 != null
                                    && data.ucBaseData.manageIPAddr2.Length > 0 && !ipdict.ContainsKey(data.ucBaseData.manageIPAddr2)) {
                            ipdict.Add(data.ucBaseData.manageIPAddr2, true);
                        }

                        if (data.ucBaseData.syslogSrcIpList != null) {
                            for (int j = 0; j < data.ucBaseData.syslogSrcIpList.Count; j++) {
                                String syslogSrcIp = data.ucBaseData.syslogSrcIpList[j];
                                if (syslogSrcIp != null && syslogSrcIp.Length > 0 && !ipdict.ContainsKey(syslogSrcIp)) {
                                    ipdict.Add(syslogSrcIp, true);
                                }
                            }
                        }
                    }
                }

                this.rwLockForReceiveIpAddr.AcquireWriterLock(-1);
                // Connections already accepted are not checked again; the new set applies to later
                // connections only.
                this.receiveIpAddrDict = ipdict;
            } finally {
                if (this.rwLockForReceiveIpAddr.IsWriterLockHeld) {
                    this.rwLockForReceiveIpAddr.ReleaseWriterLock();
                }
            }
        }

        private int getCount() {
            try {
                // A timeout of -1 waits indefinitely; every lock in this class is taken this way.
                this.rwLockForCount.AcquireReaderLock(-1);
                return this.count;
            } finally {
                if (this.rwLockForCount.IsReaderLockHeld) {
                    this.rwLockForCount.ReleaseReaderLock();
                }
            }
        }
        private void incrementCount() {
            this.rwLockForCount.AcquireWriterLock(-1);
            this.count++;
            if (this.rwLockForCount.IsWriterLockHeld) {
                this.rwLockForCount.ReleaseWriterLock();
            }
        }
        private void resetCount() {
            this.rwLockForCount.AcquireWriterLock(-1);
            this.count = 0;
            if (this.rwLockForCount.IsWriterLockHeld) {
                this.rwLockForCount.ReleaseWriterLock();
            }
        }

        private int getSbMainLength() {
            try {
                this.rwLockForSbMain.AcquireReaderLock(-1);
                return this.sbMain.Length;
            } finally {
                if (this.rwLockForSbMain.IsReaderLockHeld) {
                    this.rwLockForSbMain.ReleaseReaderLock();
                }
            }
        }
        /// <summary>
        /// ToString fixes the return value before finally sets Length to 0, so the caller gets the
        /// contents and the buffer is left empty.
        /// </summary>
        private String getAndResetSbMain() {
            try {
                this.rwLockForSbMain.AcquireWriterLock(-1);
                return this.sbMain.ToString();
            } finally {
                this.sbMain.Length = 0;
                if (this.rwLockForSbMain.IsWriterLockHeld) {
                    this.rwLockForSbMain.ReleaseWriterLock();
                }
            }
        }
        private void appendSbMain(String tmp) {
            this.rwLockForSbMain.AcquireWriterLock(-1);
            this.sbMain.Append(tmp);
            if (this.rwLockForSbMain.IsWriterLockHeld) {
                this.rwLockForSbMain.ReleaseWriterLock();
            }
        }

        private int getStrListCount() {
            try {
                this.rwLockForStrList.AcquireReaderLock(-1);
                return this.strList.Count;
            } finally {
                if (this.rwLockForStrList.IsReaderLockHeld) {
                    this.rwLockForStrList.ReleaseReaderLock();
                }
            }
        }
        private void addStrList(String tmp) {
            this.rwLockForStrList.AcquireWriterLock(-1);
            this.strList.Add(tmp);
            if (this.rwLockForStrList.IsWriterLockHeld) {
                this.rwLockForStrList.ReleaseWriterLock();
            }
        }
    }
}

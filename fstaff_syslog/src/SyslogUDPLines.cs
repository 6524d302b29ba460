/*
 * Receives syslog datagrams on a UDP port, writes each as one time-stamped line with the sender's
 * address, and buffers the lines for a reader to collect. waitUdpConn is the receive loop and
 * appends to whichever of two StringBuilders isMainSB selects. switchSBAndAddList moves that
 * builder's text as one chunk into whichever of two lists isMainList selects. readToArrayAndRemove
 * takes the active list and flips to the other, and close ends the loop by closing the UdpClient.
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
    public class SyslogUDPLines {
        /// <summary>
        /// Datagrams received since the last switch; only waitUdpConn touches it, so no lock guards
        /// it.
        /// </summary>
        private int count;

        /// <summary>
        /// Guards isMainList and both lists.
        /// </summary>
        private ReaderWriterLock rwLockForIsMainList = new ReaderWriterLock();
        private bool isMainList;
        private List<string> mainStrList;
        private List<string> subStrList;

        /// <summary>
        /// Guards isMainSB and both builders.
        /// </summary>
        private ReaderWriterLock rwLockForIsMainSB = new ReaderWriterLock();
        private bool isMainSB;
        private StringBuilder sbMain;
        private StringBuilder sbSub;

        private Encoding encoding;
        private UdpClient udpClient;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="enc">使用する文字コード</param>
        /// <param name="udpPort">受信を待つUDPポート</param>
        public SyslogUDPLines(Encoding enc, int udpPort) {
            this.count = 0;
            this.isMainList = true;
            this.mainStrList = new List<string>(1500);
            this.subStrList = new List<string>(1500);
            this.isMainSB = true;
            this.sbMain = new StringBuilder(750 * 1000);
            this.sbSub = new StringBuilder(750 * 1000);
            this.encoding = enc;
            // The socket is bound in the constructor, so a port already in use fails here rather
            // than in waitUdpConn.
            this.udpClient = new UdpClient(udpPort);
        }

        /// <summary>
        /// syslogの受信を待つ
        /// </summary>
        public void waitUdpConn() {
            // Receive overwrites remoteEP with the sender of each datagram.
            IPEndPoint remoteEP = new IPEndPoint(IPAddress.Any, 0);
            StringBuilder sBuilder = new StringBuilder(1500);
            CultureInfo culture = new CultureInfo("ja-JP");
            try {
                char tab = '\t';
                char[] trimTarget = {'\0', '\r', '\n'};
                while (true) {
                    // Each datagram is one message; trailing NUL, CR and LF characters are
                    // trimmed, so "text\r\n" becomes "text".
                    byte[] source = udpClient.Receive(ref remoteEP);
                    string message = encoding.GetString(source);
                    message = message.TrimEnd(trimTarget);

                    string nowTime = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss", culture);
                    sBuilder.Append(nowTime);
                    sBuilder.Append(tab);
                    sBuilder.Append(remoteEP.Address.ToString());
                    sBuilder.Append(tab);
                    sBuilder.Append(message);
                    sBuilder.Append("\r\n");
                    try {
                        // The line goes into whichever builder isMainSB names, under the writer
                        // lock so that a concurrent switch cannot take the builder mid-append.
                        this.rwLockForIsMainSB.AcquireWriterLock(-1);
                        if (this.isMainSB) {
                            this.sbMain.Append(sBuilder.ToString());
                        } else {
                            this.sbSub.Append(sBuilder.ToString());
                        }
                    } finally {
                        if (this.rwLockForIsMainSB.IsWriterLockHeld) {
                            this.rwLockForIsMainSB.ReleaseWriterLock();
                        }
                    }
                    sBuilder.Length = 0;
                    // Starting at 0, the first datagram is flushed alone; after that each chunk
                    // holds 1000 lines.
                    if (this.count % 1000 == 0) {
                        this.switchSBAndAddList();
                        this.count = 0;
                    }
                    this.count += 1;
                }
            } catch (ThreadAbortException tae) {
            } catch (SocketException socEx) {
                // 10004, the Winsock interrupted-call code, arises when close interrupts Receive
                // and is not logged.
                if (socEx.ErrorCode != 10004) {
                    SystemLogSyslog.etc.writeLog(socEx);
                }
            } catch (Exception ex) {
                SystemLogSyslog.etc.writeLog(ex);
            }
        }

        /// <summary>
        /// syslogの受信を終了する
        /// </summary>
        public void close() {
            if (this.udpClient != null) {
                this.udpClient.Close();
            }
        }

        /// <summary>
        /// ログを格納しているStringBuilderをスイッチしてから、その内容をリストに加える。
        /// </summary>
        public void switchSBAndAddList() {
            String addStr;
            try {
                this.rwLockForIsMainSB.AcquireWriterLock(-1);
                // The active builder's text is captured, the builder is emptied and the flag
                // flipped, so later appends go to the other builder, which was emptied at its own
                // last switch.
                if (this.isMainSB) {
                    addStr = this.sbMain.ToString();
                    this.sbMain.Length = 0;
                    this.isMainSB = false;
                } else {
                    addStr = this.sbSub.ToString();
                    this.sbSub.Length = 0;
                    this.isMainSB = true;
                }
            } finally {
                if (this.rwLockForIsMainSB.IsWriterLockHeld) {
                    this.rwLockForIsMainSB.ReleaseWriterLock();
                }
            }
            try {
                this.rwLockForIsMainList.AcquireWriterLock(-1);
                if (this.isMainList) {
                    this.mainStrList.Add(addStr);
                } else {
                    this.subStrList.Add(addStr);
                }
            } finally {
                if (this.rwLockForIsMainList.IsWriterLockHeld) {
                    this.rwLockForIsMainList.ReleaseWriterLock();
                }
            }
        }

        /// <summary>
        /// ログを格納している文字列のリストを、配列に入れてから削除する
        /// </summary>
        /// <returns>ログが格納された文字列のリストを変換した string[]</returns>
        public String[] readToArrayAndRemove() {
            // Flushes the builders first, so every received line is in the list.
            this.switchSBAndAddList();
            String[] ret;
            try {
                this.rwLockForIsMainList.AcquireWriterLock(-1);
                // The active list is copied and cleared before the flag flips, so the other list,
                // cleared by the previous call, is empty when it becomes active.
                if (this.isMainList) {
                    ret = this.mainStrList.ToArray();
                    this.mainStrList.Clear();
                    this.isMainList = false;
                } else {
                    ret = this.subStrList.ToArray();
                    this.subStrList.Clear();
                    this.isMainList = true;
                }
            } finally {
                if (this.rwLockForIsMainList.IsWriterLockHeld) {
                    this.rwLockForIsMainList.ReleaseWriterLock();
                }
            }

            return ret;
        }

        /// <summary>
        /// 受信したSyslogが存在しているかどうか
        /// </summary>
        /// <returns>Syslogが1個でも受信していればtrue （Syslogをリストに入れていなくても受信していれば true）</returns>
        public bool isRecordExist() {
            bool ret = false;
            try {
                this.rwLockForIsMainSB.AcquireReaderLock(-1);
                // Only the active builder and list are checked; the inactive ones were emptied
                // when they were switched away from, so they hold nothing.
                if (this.isMainSB) {
                    if (this.sbMain.Length > 0) {
                        ret = true;
                    }
                } else {
                    if (this.sbSub.Length > 0) {
                        ret = true;
                    }
                }
            } finally {
                if (this.rwLockForIsMainSB.IsReaderLockHeld) {
                    this.rwLockForIsMainSB.ReleaseReaderLock();
                }
            }
            if (ret) {
                return ret;
            }

            try {
                this.rwLockForIsMainList.AcquireReaderLock(-1);
                if (this.isMainList) {
                    if (this.mainStrList.Count > 0) {
                        ret = true;
                    }
                } else {
                    if (this.subStrList.Count > 0) {
                        ret = true;
                    }
                }
            } finally {
                if (this.rwLockForIsMainList.IsReaderLockHeld) {
                    this.rwLockForIsMainList.ReleaseReaderLock();
                }
            }
            return ret;
        }
    }
}

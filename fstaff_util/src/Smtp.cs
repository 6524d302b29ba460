/*
 * Speaks SMTP directly over a TCP socket to deliver one plain-text message, or one multipart
 * message with file attachments, per call. send and sendAttachment open the connection and then
 * run the dialogue in a fixed order: greeting, EHLO, optional AUTH, MAIL FROM, one RCPT TO per
 * address, DATA, the message and QUIT. Each reply is read by receiveData into the shared recMsg
 * field, which the two senders and authenticate all check. The constructor chooses the header and
 * body encodings once, and every byte sent or received goes through that encoding. The connection
 * is held in a field, so calls on one instance must not overlap.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Net.Sockets;
using System.IO;
using System.Security.Cryptography;
using System.Text.RegularExpressions;
using System.Net;
using System.Globalization;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    /// <summary>
    /// mail message data
    /// </summary>
    public class SmtpMailMessage
    {
        /// <summary>
        /// from address
        /// </summary>
        public string from { get; set; }
        /// <summary>
        /// to address
        /// </summary>
        public string to { get; set; }

        /// <summary>
        /// Reply-To address
        /// </summary>
        public string replyTo { get; set; }
        /// <summary>
        /// Subject
        /// </summary>
        public string subject { get; set; }
        /// <summary>
        /// Body(TextBody)
        /// </summary>
        public string body { get; set; }
        /// <summary>
        /// Nickname
        /// </summary>
        public string nickname { get; set; }
        /// <summary>
        /// Attachment File List
        /// </summary>
        public List<Attachment> attaLst { get; set; }
        /// <summary>
        /// Firewall Data
        /// </summary>
        public FirewallData firewallData { get; set; }
        /// <summary>
        /// FUNCTION
        /// </summary>
        public SystemLog.FUNCTION function { get; set; }

        /// <summary>
        /// get addresses
        /// </summary>
        /// <returns>to addresses</returns>
        public string[] getToAdresses()
        {
            List<string> commandLst = new List<string>();

            if (to == null || to.Length==0)
            {
                return commandLst.ToArray();
            }

            string[] toArray = to.Split(',');
            foreach (string tmp in toArray)
            {
                string tmp2 = tmp.Trim();
                if (tmp2.Length > 0)
                {
                    commandLst.Add(tmp2);
                }
            }
            return commandLst.ToArray();
        }
    }

    /// <summary>
    /// SMTP Class
    /// </summary>
    public class Smtp
    {
        /// <summary>
        /// New Line
        /// </summary>
        private const string CRLF = "\r\n";
        /// <summary>
        /// Authentication method
        /// </summary>
        public enum SmtpAuthMethod
        {
            /// <summary>
            /// Not Authenticate
            /// </summary>
            None = 0, //認証を行わない
            /// <summary>
            /// Plain Authenticate
            /// </summary>
            Plain = 1, //Plain認証
            /// <summary>
            /// Login Authenticate
            /// </summary>
            Login = 2, //Login認証
            /// <summary>
            /// CRAM-MD5 Authenticate
            /// </summary>
            CRAM_MD5 = 3, //CRAM_MD5認証
            /// <summary>
            /// Automatic Authenticate
            /// </summary>
            ALL = 4 //自動認証
        }

        /// <summary>
        /// mail server
        /// </summary>
        public string smtpServer { get; set; }
        /// <summary>
        /// mail port
        /// </summary>
        public int smtpPort { get; set; }
        /// <summary>
        /// mail server authenticate user
        /// </summary>
        public string authUserName { get; set; }
        /// <summary>
        /// mail server authenticate password
        /// </summary>
        public string authPassword { get; set; }
        /// <summary>
        /// mail server authenticate method
        /// </summary>
        public SmtpAuthMethod authMethod { get; set; }
        /// <summary>
        /// Stream
        /// </summary>
        private NetworkStream stream;
        /// <summary>
        /// received data from the server
        /// </summary>
        private string recMsg;
        /// <summary>
        /// mail header encoding string
        /// </summary>
        private string mailHeaderEncStr;
        /// <summary>
        /// mail encoding
        /// </summary>
        private Encoding enc;
        /// <summary>
        /// Content-Transfer-Encoding
        /// </summary>
        private string contentTransferEncoding;
        /// <summary>
        /// Content-Type
        /// </summary>
        private string contentType;

        /// <summary>
        /// constructor
        /// </summary>
        public Smtp()
        {
            // In Japanese mode the body goes as 7-bit ISO-2022-JP text with no further encoding;
            // otherwise the body is UTF-8 wrapped in base64. In both modes, headers use B encoded
            // words in the same charset.
            if (FstaffUtil.isJapan())
            {
                //日本語
                mailHeaderEncStr = "=?ISO-2022-JP?B?";
                enc = Encoding.GetEncoding(50220);//ISO-2022-JP
                contentTransferEncoding = "Content-Transfer-Encoding: 7bit";
                contentType = "Content-Type: text/plain; charset=ISO-2022-JP";
            }
            else
            {
                //Unicode
                mailHeaderEncStr = "=?utf-8?B?";
                enc = Encoding.UTF8;
                contentTransferEncoding = "Content-Transfer-Encoding: base64";
                contentType = "Content-Type: text/plain; charset=utf-8";
            }
        }

        /// <summary>
        /// send mail
        /// </summary>
        /// <param name="smtpMailMessage">SMTP Mail Message</param>
        /// <returns>true:successful/false:failed</returns>
        public bool send(SmtpMailMessage smtpMailMessage)
        {
            // Returns false only when one or more recipients are refused. Every other failure
            // throws after the finally block has closed the connection, whether it is an
            // unexpected reply code, a socket error or a read timeout.
            TcpClient client = null;
            bool retValBool = true;
            try
            {
                //SMTPサーバーとの接続を確立
                client = new TcpClient();
                client.Connect(smtpServer, smtpPort);
                // This is set after Connect, so it limits each reply read but not the connection
                // attempt; a read that waits longer than 5000 ms throws an IOException.
                client.ReceiveTimeout = 5000;
                // Kept in the field so that receiveData, sendData and authenticate all use this
                // connection.
                stream = client.GetStream();

                //メールサーバーからの応答確認
                receiveData();

                //接続失敗
                if (!recMsg.StartsWith("220"))
                {
                    // The greeting must start with 220; anything else stops the send before EHLO.
                    throw new ApplicationException(FstaffMLStatic.MW.WORD_FAILED_CONNECTION);
                }

                sendData("EHLO " + Dns.GetHostName() + CRLF);
                receiveData();
                if (!recMsg.StartsWith("250"))
                {
                    throw new ApplicationException(recMsg);
                }


                if (authMethod != SmtpAuthMethod.None)
                {//認証を行う
                    // In ALL mode the methods are tried in the order CRAM-MD5, LOGIN, PLAIN on the
                    // same connection, stopping at the first that succeeds. authMethod is
                    // overwritten on each attempt, so the instance keeps the method that worked,
                    // or PLAIN if all failed. A later send on the same instance then uses that
                    // method directly.
                    if (authMethod == SmtpAuthMethod.ALL)
                    {
                        //それぞれの認証方式で認証できるかどうかを確認する
                        bool flg = true;
                        // Gathers the reason for each failed method, so that the final exception
                        // lists all three.
                        string str = "";

                        if (flg == true)
                        {
                            try
                            {
                                authMethod = SmtpAuthMethod.CRAM_MD5;
                                // authenticate returns without error when the server answers 502,
                                // so the reply is checked here and a 502 moves on to the next
                                // method.
                                authenticate();
                                if (recMsg.StartsWith("502"))
                                {
                                    throw new ApplicationException(recMsg);
                                }
                                flg = false;
                            }
                            catch (Exception e)
                            {
                                // Any failure moves on to the next method with its reason
                                // recorded, whether authenticate threw a rejection or a 502 reply
                                // was turned into an exception above.
                                flg = true;
                                str += "AUTH CRAM-MD5: " + e.Message;
                            }
                        }

                        if (flg == true)
                        {
                            try
                            {
                                authMethod = SmtpAuthMethod.Login;
                                authenticate();
                                if (recMsg.StartsWith("502"))
                                {
                                    throw new ApplicationException(recMsg);
                                }
                                flg = false;
                            }
                            catch (Exception e)
                            {
                                flg = true;
                                str += "       AUTH LOGIN: " + e.Message;
                            }
                        }

                        if (flg == true)
                        {
                            try
                            {
                                authMethod = SmtpAuthMethod.Plain;
                                authenticate();
                                if (recMsg.StartsWith("502"))
                                {
                                    throw new ApplicationException(recMsg);
                                }
                                flg = false;
                            }
                            catch (Exception e)
                            {
                                flg = true;
                                str += "       AUTH PLAIN: " + e.Message;
                                // PLAIN is the last method tried, so its failure ends the send
                                // with the gathered text, such as "AUTH CRAM-MD5: ... AUTH LOGIN:
                                // ... AUTH PLAIN: ...".
                                throw new ApplicationException(str);
                            }
                        }
                    }
                    else
                    {
                        // A fixed method is used as set, with no fallback; a 502 reply makes
                        // authenticate return without error, and the dialogue goes on to MAIL
                        // FROM.
                        authenticate();
                    }
                }

                //送信元アドレスを通知
                sendData("MAIL FROM:" + smtpMailMessage.from + CRLF);
                // The sender address is sent exactly as stored; any reply other than 250 stops the
                // send.
                receiveData();
                if (!recMsg.StartsWith("250"))
                {
                    throw new ApplicationException(recMsg);
                }

                //送信先アドレスを通知
                string[] toAdresses = smtpMailMessage.getToAdresses();
                // Each address gets its own RCPT TO. A refusal is logged with the address and the
                // server's reply, and the loop carries on, so the message still goes to the
                // recipients that were accepted.
                for (int i = 0; i < toAdresses.Length; i++)
                {
                    sendData("RCPT TO:" + toAdresses[i] + CRLF);
                    receiveData();
                    if (!recMsg.StartsWith("250"))
                    {
                        //一部エラー
                        retValBool = false;
                        SystemLogFstaff.log.writeLog(SystemLog.STATUS.Error, "41-0003",
                            new object[] { toAdresses[i], recMsg.Trim() },
                            smtpMailMessage.firewallData, smtpMailMessage.function);
                    }
                }

                //メールの内容を送信
                //DATA   
                sendData("DATA\r\n");
                receiveData();
                // 354 means the server is ready for the message text, which ends at a line holding
                // a single dot.
                if (!recMsg.StartsWith("354"))
                {
                    throw new ApplicationException(recMsg);
                }
                string strTmp = "";
                // With a nickname, From becomes an encoded display name followed by the address in
                // angle brackets; without one, it carries the address alone.
                if (smtpMailMessage.nickname != null && smtpMailMessage.nickname.Length > 0)
                {
                    strTmp = "From: " + mailHeaderEncStr + getBase64String(smtpMailMessage.nickname) + "?= <" + smtpMailMessage.from + ">\r\n";
                }
                else
                {
                    strTmp = "From: " + smtpMailMessage.from + CRLF;
                }
                // To repeats the raw comma-separated string, not the cleaned list from
                // getToAdresses.
                strTmp += "To: " + smtpMailMessage.to + CRLF;
                if (smtpMailMessage.replyTo != null && smtpMailMessage.replyTo.Length > 0)
                {
                    strTmp += "Reply-To: " + smtpMailMessage.replyTo + CRLF;
                }
                // The en-US culture keeps the month abbreviation in English whatever the system
                // locale is; the zone offset is written as fixed text.
                strTmp += "Date: " + DateTime.Now.ToString("d MMM yyyy HH:mm:ss", new CultureInfo("en-US")) + " +0900\r\n";
                // The subject becomes one encoded word: "Hi" in UTF-8 mode gives =?utf-8?B?SGk=?=.
                // A null subject throws, since the encoding cannot take null.
                strTmp += "Subject: " + mailHeaderEncStr + getBase64String(smtpMailMessage.subject) + "?=\r\n";
                strTmp += "MIME-Version: 1.0\r\n";
                strTmp += contentTransferEncoding + CRLF;
                strTmp += contentType + CRLF;
                // The body must not be null, since Replace is called on it in both branches. The
                // Japanese branch sends it as 7-bit text, and the other branch sends it as base64
                // in lines of 76 characters.
                if (FstaffUtil.isJapan())
                {
                    //「.」だけの行はメールの終わりと判断されるため「..」にする
                    strTmp += CRLF + smtpMailMessage.body.Replace("\r\n.\r\n", "\r\n..\r\n") + CRLF;
                }
                else
                {
                    //「.」だけの行はメールの終わりと判断されるため「..」にする
                    strTmp += CRLF + getBase64StringInsertLineBreaks(smtpMailMessage.body.Replace("\r\n.\r\n", "\r\n..\r\n")) + CRLF;
                }
                // The line holding only a dot ends the message data; headers, body and this line
                // all go out in a single write.
                strTmp += ".\r\n";
                sendData(strTmp);
                // The replies to the end of data and to QUIT are read but not checked, so they do
                // not change the return value.
                receiveData();
                //コネクションを終了
                sendData("QUIT\r\n"); //メールを終了
                receiveData();
            }
            finally
            {
                // Closing in finally releases the socket on every path, including exceptions
                // thrown in the middle of the dialogue.
                if (stream != null)
                {
                    stream.Close();
                }
                if (client != null)
                {
                    client.Close();
                }
            }
            return retValBool;
        }

        /// <summary>
        /// send mail
        /// </summary>
        /// <param name="smtpMailMessage">SMTP Mail Message</param>
        /// <returns>true:successful/false:failed</returns>
        public bool sendAttachment(SmtpMailMessage smtpMailMessage)
        {
            // Runs the same dialogue as send up to the body, then wraps the text and each
            // attachment in a multipart/mixed message. A change to the handshake in either method
            // needs the same change in the other.
            TcpClient client = null;
            bool retValBool = true;
            try
            {
                //SMTPサーバーとの接続を確立
                client = new TcpClient();
                client.Connect(smtpServer, smtpPort);
                client.ReceiveTimeout = 5000;
                stream = client.GetStream();

                //メールサーバーからの応答確認
                receiveData();

                //接続失敗
                if (!recMsg.StartsWith("220"))
                {
                    throw new ApplicationException(FstaffMLStatic.MW.WORD_FAILED_CONNECTION);
                }

                sendData("EHLO " + Dns.GetHostName() + CRLF);
                receiveData();
                if (!recMsg.StartsWith("250"))
                {
                    throw new ApplicationException(recMsg);
                }


                if (authMethod != SmtpAuthMethod.None)
                {//認証を行う
                    if (authMethod == SmtpAuthMethod.ALL)
                    {
                        //それぞれの認証方式で認証できるかどうかを確認する
                        bool flg = true;
                        string str = "";

                        if (flg == true)
                        {
                            try
                            {
                                authMethod = SmtpAuthMethod.CRAM_MD5;
                                authenticate();
                                if (recMsg.StartsWith("502"))
                                {
                                    throw new ApplicationException(recMsg);
                                }
                                flg = false;
                            }
                            catch (Exception e)
                            {
                                flg = true;
                                str += "AUTH CRAM-MD5: " + e.Message;
                            }
                        }

                        if (flg == true)
                        {
                            try
                            {
                                authMethod = SmtpAuthMethod.Login;
                                authenticate();
                                if (recMsg.StartsWith("502"))
                                {
                                    throw new ApplicationException(recMsg);
                                }
                                flg = false;
                            }
                            catch (Exception e)
                            {
                                flg = true;
                                str += "       AUTH LOGIN: " + e.Message;
                            }
                        }

                        if (flg == true)
                        {
                            try
                            {
                                authMethod = SmtpAuthMethod.Plain;
                                authenticate();
                                if (recMsg.StartsWith("502"))
                                {
                                    throw new ApplicationException(recMsg);
                                }
                                flg = false;
                            }
                            catch (Exception e)
                            {
                                flg = true;
                                str += "       AUTH PLAIN: " + e.Message;
                                throw new ApplicationException(str);
                            }
                        }
                    }
                    else
                    {
                        authenticate();
                    }
                }

                //送信元アドレスを通知
                sendData("MAIL FROM:" + smtpMailMessage.from + CRLF);
                receiveData();
                if (!recMsg.StartsWith("250"))
                {
                    throw new ApplicationException(recMsg);
                }

                //送信先アドレスを通知
                string[] toAdresses = smtpMailMessage.getToAdresses();
                for (int i = 0; i < toAdresses.Length; i++)
                {
                    sendData("RCPT TO:" + toAdresses[i] + CRLF);
                    receiveData();
                    if (!recMsg.StartsWith("250"))
                    {
                        //一部エラー
                        retValBool = false;
                        SystemLogFstaff.log.writeLog(SystemLog.STATUS.Error, "41-0003",
                            new object[] { toAdresses[i], recMsg.Trim() },
                            smtpMailMessage.firewallData, smtpMailMessage.function);
                    }
                }

                //メールの内容を送信
                //DATA   
                sendData("DATA\r\n");
                receiveData();
                if (!recMsg.StartsWith("354"))
                {
                    throw new ApplicationException(recMsg);
                }
                string strTmp = "";
                if (smtpMailMessage.nickname != null && smtpMailMessage.nickname.Length > 0)
                {
                    strTmp = "From: " + mailHeaderEncStr + getBase64String(smtpMailMessage.nickname) + "?= <" + smtpMailMessage.from + ">\r\n";
                }
                else
                {
                    strTmp = "From: " + smtpMailMessage.from + CRLF;
                }
                strTmp += "To: " + smtpMailMessage.to + CRLF;
                if (smtpMailMessage.replyTo != null && smtpMailMessage.replyTo.Length > 0)
                {
                    strTmp += "Reply-To: " + smtpMailMessage.replyTo + CRLF;
                }
                strTmp += "Date: " + DateTime.Now.ToString("d MMM yyyy HH:mm:ss", new CultureInfo("en-US")) + " +0900\r\n";
                strTmp += "Subject: " + mailHeaderEncStr + getBase64String(smtpMailMessage.subject) + "?=\r\n";
                strTmp += "MIME-Version: 1.0\r\n";
                // The boundary is a run of dashes plus the current time to the millisecond. Each
                // part starts with "--" and the boundary, and the last boundary line ends with a
                // further "--".
                string toBoundaryPostFix = "------------" + DateTime.Now.ToString("yyyyMMddHHmmssfff");
                strTmp += "Content-Type: multipart/mixed;\r\n";
                strTmp += " boundary=\"" + toBoundaryPostFix + "\"\r\n";
                strTmp += CRLF;
                // MIME readers ignore this preamble; only clients that cannot parse multipart show
                // it.
                strTmp += "This is a multi-part message in MIME format." + "\r\n";
                strTmp += "--" + toBoundaryPostFix + CRLF;
                // The first part carries the body with the same charset and transfer encoding that
                // send uses.
                strTmp += contentType + CRLF;
                strTmp += contentTransferEncoding + CRLF;
                if (FstaffUtil.isJapan())
                {
                    //「.」だけの行はメールの終わりと判断されるため「..」にする
                    strTmp += CRLF + smtpMailMessage.body.Replace("\r\n.\r\n", "\r\n..\r\n") + CRLF;
                }
                else
                {
                    //「.」だけの行はメールの終わりと判断されるため「..」にする
                    strTmp += CRLF + getBase64StringInsertLineBreaks(smtpMailMessage.body.Replace("\r\n.\r\n", "\r\n..\r\n")) + CRLF;
                }
                strTmp += CRLF;
                // attaLst must not be null, or this loop throws after DATA was already accepted;
                // an empty list gives a message with only the text part.
                foreach (Attachment att in smtpMailMessage.attaLst)
                {
                    strTmp += "--" + toBoundaryPostFix + CRLF;
                    // Every attachment is labelled with the same Word document content type,
                    // whatever the file holds.
                    strTmp += "Content-Type: application/vnd.openxmlformats-officedocument.wordprocessingml.document;" + "\r\n";
                    // The file name appears twice, as the name parameter and as the filename
                    // parameter, each as an encoded word in the mail charset.
                    strTmp += " name=\"" + mailHeaderEncStr + getBase64String(att.fname) + "?=\"" + "\r\n";
                    strTmp += "Content-Transfer-Encoding: base64" + "\r\n";
                    strTmp += "Content-Disposition: attachment;" + "\r\n";
                    strTmp += " filename=\"" + mailHeaderEncStr + getBase64String(att.fname) + "?=\"" + "\r\n";
                    strTmp += CRLF;
                    // The path is folder, then the platform separator, then fname. A missing file
                    // throws from makeBase64Data, which ends the call before any message text is
                    // written.
                    strTmp += makeBase64Data(att.folder + Path.DirectorySeparatorChar + att.fname);
                }
                // The closing boundary, with its two trailing dashes, ends the multipart body
                // before the dot line.
                strTmp += "--" + toBoundaryPostFix + "--" + "\r\n";
                strTmp += ".\r\n";
                sendData(strTmp);
                receiveData();
                //コネクションを終了
                sendData("QUIT\r\n"); //メールを終了
                receiveData();
            }
            finally 
            {
                if (stream != null)
                {
                    stream.Close();
                }
                if (client != null)
                {
                    client.Close();
                }
            }
            return retValBool;
        }

        /// <summary>
        /// make Base64 file content
        /// </summary>
        /// <param name="fname">attachment file</param>
        /// <returns>Base64 file content</returns>
        private string makeBase64Data(string fname)
        {
            // Reads the whole file into memory and returns it as base64 in lines of 76 characters
            // followed by CRLF, so the next boundary starts on its own line.
            FileStream fs = new FileStream(fname, FileMode.Open, FileAccess.Read);
            byte[] b = new byte[fs.Length];
            fs.Read(b, 0, (int)fs.Length);
            fs.Close();

            return Convert.ToBase64String(b, Base64FormattingOptions.InsertLineBreaks) + CRLF;

        }

        /// <summary>
        /// receive information from server
        /// </summary>
        private void receiveData()
        {
            // Reads until the collected bytes decode to text that ends with CRLF and whose last
            // line is not a continuation line. For "250-host\r\n250-AUTH LOGIN\r\n" the regex
            // still matches the last line, so reading goes on. Once "250 OK\r\n" arrives it stops,
            // and the whole multi-line reply is kept.
            byte[] myReadBuffer = new byte[1024];
            int numberOfBytesRead;
            string recMessage = "";

            MemoryStream memoryStream = null;
            try
            {
                memoryStream = new MemoryStream();
                do
                {
                    numberOfBytesRead = stream.Read(myReadBuffer, 0, myReadBuffer.Length);
                    // Zero bytes means the server closed the connection. The loop stops with
                    // whatever text arrived, possibly none, and the caller's reply-code check then
                    // fails and throws.
                    if (numberOfBytesRead == 0)
                    {
                        break;
                    }

                    memoryStream.Write(myReadBuffer, 0, numberOfBytesRead);
                    // The buffer is decoded from its start after each read, so the end-of-reply
                    // test always sees all the text received so far.
                    recMessage = enc.GetString(memoryStream.ToArray());
                } while (!recMessage.EndsWith(CRLF) ||
                    Regex.IsMatch(recMessage, @"(?:^|\n)\d+-[^\r\n]*\r\n$"));
            }
            finally
            {
                if (memoryStream != null)
                {
                    memoryStream.Close();
                }
            }
            LogUtil.writeLogTest("S: " + recMessage);
            // Every caller reads its reply from this field, so the field holds only the most
            // recent reply.
            recMsg = recMessage;
        }

        /// <summary>
        /// send information to server
        /// </summary>
        /// <param name="str">send string</param>
        /// <param name="isSecret">true:do not write the content to the log</param>
        private void sendData(string str, bool isSecret = false)
        {
            // The string is encoded with the mail encoding and written in one call, so the order
            // on the wire matches the order of calls.
            byte[] toSendBytes = enc.GetBytes(str);
            stream.Write(toSendBytes, 0, toSendBytes.Length);
            // With isSecret set, the log shows asterisks in place of the text; the credential
            // lines use this.
            LogUtil.writeLogTest("C: " + (isSecret ? "********" + CRLF : str));
        }

        /// <summary>
        /// send character encode
        /// </summary>
        /// <param name="str">send string</param>
        /// <returns>encode character</returns>
        private string getBase64String(string str)
        {
            // Base64 with no line breaks, used for encoded words and for AUTH tokens.
            return Convert.ToBase64String(enc.GetBytes(str));
        }

        /// <summary>
        /// Mail encode character (char is truckate 76 columns and insert new line)
        /// </summary>
        /// <param name="str">send string</param>
        /// <returns>encode character</returns>
        private string getBase64StringInsertLineBreaks(string str)
        {
            return Convert.ToBase64String(enc.GetBytes(str), Base64FormattingOptions.InsertLineBreaks);
        }

        /// <summary>
        /// authenticate
        /// </summary>
        private void authenticate()
        {
            // Runs the exchange for the method in authMethod, and ALL takes the PLAIN branch. Each
            // branch returns without error when the AUTH command gets 502, and throws on any other
            // reply that is not success, so callers must check recMsg for 502 themselves.
            if (authMethod == SmtpAuthMethod.Plain || authMethod == SmtpAuthMethod.ALL)
            {
                //Plain認証
                string toSendStr = authUserName + "\0" + authUserName + "\0" + authPassword;

                //AUTHコマンドで認証を開始
                sendData("AUTH PLAIN\r\n");
                receiveData();
                if (!recMsg.StartsWith("334"))
                {
                    if (recMsg.StartsWith("502"))
                    {//AUTH PLAIN が使えない(AUTH LOGIN だけ使える)サーバ用
                        return;
                    }
                    else
                    {
                        throw new ApplicationException(recMsg);
                    }
                }

                // The PLAIN token is the user name, a NUL, the user name again, a NUL and the
                // password, all in base64, sent after the 334 prompt.
                sendData(getBase64String(toSendStr) + CRLF, true);
                receiveData();

                // Any 5xx reply to the token gets one more try, with the token placed on the AUTH
                // PLAIN line itself; the check below then judges the reply to that second try.
                if (recMsg.StartsWith("5"))
                {
                    //１やりなおし(オルタサーバ用)
                    sendData("AUTH PLAIN " + getBase64String(toSendStr) + CRLF, true);
                    receiveData();
                }

                if (!recMsg.StartsWith("235"))
                {
                    throw new ApplicationException(recMsg);
                }
            }
            else if (authMethod == SmtpAuthMethod.Login || authMethod == SmtpAuthMethod.ALL)
            {
                //Login認証
                sendData("AUTH LOGIN\r\n");
                receiveData();
                if (!recMsg.StartsWith("334"))
                {
                    if (recMsg.StartsWith("502"))
                    {//AUTH LOGIN が使えない(AUTH PLAIN だけ使える)サーバ用
                        return;
                    }
                    else
                    {
                        throw new ApplicationException(recMsg);
                    }
                }

                // LOGIN sends the user name and the password as separate base64 lines, each after
                // a 334 prompt; only the password line is hidden in the log.
                sendData(getBase64String(authUserName) + CRLF);
                receiveData();
                if (!recMsg.StartsWith("334"))
                {
                    throw new ApplicationException(recMsg);
                }

                sendData(getBase64String(authPassword) + CRLF, true);
                receiveData();
                if (!recMsg.StartsWith("235"))
                {
                    throw new ApplicationException(recMsg);
                }
            }
            else if (authMethod == SmtpAuthMethod.CRAM_MD5 || authMethod == SmtpAuthMethod.ALL)
            {
                //CRAM-MD5
                //AUTH PLAINをサポートしていないサーバ用
                sendData("AUTH CRAM-MD5\r\n");
                // CRAM-MD5 needs a 334 reply whose text after the code is the base64 challenge.
                receiveData();
                if (!recMsg.StartsWith("334"))
                {//AUTH CRAM-MD5 が使えない
                    if (recMsg.StartsWith("502"))
                    {//AUTH CRAM-MD5 が使えない
                        return;
                    }
                    else
                    {
                        throw new ApplicationException(recMsg);
                    }
                }

                //サーバから334 に続いて送られてきたBase64文字列を取り出す
                //ブランクがないかもしれないので4文字目から取る
                byte[] data = Convert.FromBase64String(recMsg.Substring(4));

                // The challenge is decoded from the text after "334 ", and
                // Convert.FromBase64String skips the trailing CRLF as whitespace. The HMAC key is
                // the password as ASCII bytes.
                byte[] passBytes = Encoding.ASCII.GetBytes(authPassword);

                // The response is base64 of the user name, a space and the 32-character lowercase
                // hex digest.
                sendData(getBase64String(authUserName + " " + HMAC_MD5(data, passBytes)) + CRLF);
                receiveData();
                if (!recMsg.StartsWith("235"))
                {
                    throw new ApplicationException(recMsg);
                }
            }
        }

        /// <summary>
        /// get ASCII MD5
        /// </summary>
        /// <param name="data">byte</param>
        /// <param name="key">key</param>
        /// <returns>ASCII MD5 character</returns>
        private string HMAC_MD5(byte[] data, byte[] key)
        {
            // Keyed MD5 over the challenge bytes. The 16-byte hash becomes 32 lowercase hex
            // digits, so a byte of 0x0A gives "0a".
            HMACMD5 hmac = new HMACMD5(key);

            byte[] hash = hmac.ComputeHash(data);

            StringBuilder builder = new StringBuilder();
            foreach (byte value in hash)
            {
                builder.Append(value.ToString("x2")); //小文字の16進数にするのに備える
            }

            return builder.ToString();
        }

    }
}

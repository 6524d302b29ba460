/*
 * Sends one text message over a new TCP connection per call. sendMessage stores the target and
 * text in fields, then runs connect, sendMsg and disconnect in that order against the shared tcpC
 * and netStream. The text goes out as raw UTF-8 bytes with no length prefix or terminator, so the
 * receiver sees its end only when the connection closes. Errors from connecting or writing reach
 * the caller unchanged.
 */
using System.Net.Sockets;
using System.Text;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    /// <summary>
    /// TCP sender
    /// </summary>
    public class FstaffClient
    {
        /// <summary>
        /// Each call to sendMessage overwrites these fields, so their initial values matter only
        /// until the first call.
        /// </summary>
        private string IP = "";
        private int port = 51000;
        private string message = "";

        private TcpClient tcpC;
        private NetworkStream netStream;

        /// <summary>
        /// constructor
        /// </summary>
        public FstaffClient()
        {
        }

        /// <summary>
        /// send message
        /// </summary>
        /// <param name="IP">IP address</param>
        /// <param name="port">Port number</param>
        /// <param name="message">send message</param>
        public void sendMessage(string IP, int port, string message)
        {
            //IPアドレス未設定時
            if (IP == null)
            {
                this.IP = "";
            }
            else
            {
                this.IP = IP.Trim();
            }

            this.port = port;

            //送信メッセージ未設定時
            if (message == null)
            {
                // A null message sends zero bytes: the connection opens and closes with nothing
                // written.
                this.message = "";
            }
            else
            {
                this.message = message;
            }

            connect();
            sendMsg();
            disconnect();
        }

        /// <summary>
        /// connect
        /// </summary>
        private void connect()
        {
            tcpC = new TcpClient();
            try
            {
                tcpC.Connect(IP, port);
                netStream = tcpC.GetStream();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// send message
        /// </summary>
        private void sendMsg()
        {
            byte[] sendBytes = new byte[4096];
            string strSend = message;
            try
            {
                // The whole string is encoded at once, replacing the 4096-byte array, so a message
                // of any length goes out in a single Write.
                sendBytes = Encoding.UTF8.GetBytes(strSend.ToCharArray());
                netStream.Write(sendBytes, 0, sendBytes.Length);
                netStream.Flush();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// disconnect
        /// </summary>
        private void disconnect()
        {
            if (netStream != null)
            {
                netStream.Close();
            }
            if (tcpC != null)
            {
                tcpC.Close();
            }
        }
    }
}

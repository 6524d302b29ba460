using System;
using System.IO;
using System.Net;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    /// <summary>
    /// FTPサーバー上のログファイル取得用
    /// </summary>
    public class FtpUtil
    {
        /// <summary>
        /// FTPサーバーのフォルダのファイル一覧（ListDirectoryの応答テキスト）を取得する。失敗時は空文字
        /// </summary>
        /// <param name="firewallData">接続先・ログインIDを持つ機器情報</param>
        /// <param name="optionData">文字コードを持つオプション情報</param>
        /// <param name="folder">フォルダ</param>
        /// <param name="fileName">探すファイル名（ログ用）</param>
        public static string getList(FirewallData firewallData, OptionData optionData, string folder, string fileName)
        {
            string ret = string.Empty;
            try
            {
                // The folder loses its leading and trailing slashes and gets one trailing slash,
                // so "/logs/" and "logs" both become "logs/" and the URI ends in /logs/.
                FtpWebRequest request = createRequest(firewallData, folder.Trim('/') + "/", WebRequestMethods.Ftp.ListDirectory);
                using (FtpWebResponse response = (FtpWebResponse)request.GetResponse())
                using (StreamReader reader = new StreamReader(response.GetResponseStream(), FstaffUtil.getFtpInputEncoding(optionData)))
                {
                    ret = reader.ReadToEnd();
                }
            }
            catch (Exception e)
            {
                SystemLogScheduler.etc.writeLog(e);
                // fileName appears only in this message; the listing itself is not filtered by it.
                SystemLogScheduler.etc.writeLog(SystemLog.STATUS.Error, firewallData, "10-0000", new object[] { "Can't get FTP list: " + folder + "/" + fileName });
            }
            return ret;
        }

        /// <summary>
        /// FTPサーバーのファイルをローカルに取得する
        /// </summary>
        public static void downloadFile(FirewallData firewallData, string path, string localPath)
        {
            // Leading slashes are removed because createRequest already puts one slash after the
            // host.
            FtpWebRequest request = createRequest(firewallData, path.TrimStart('/'), WebRequestMethods.Ftp.DownloadFile);
            using (FtpWebResponse response = (FtpWebResponse)request.GetResponse())
            using (Stream stream = response.GetResponseStream())
            using (FileStream fs = new FileStream(localPath, FileMode.Create, FileAccess.Write))
            {
                // The local file is created or overwritten, then filled with the whole response
                // stream.
                stream.CopyTo(fs);
            }
        }

        private static FtpWebRequest createRequest(FirewallData firewallData, string path, string method)
        {
            FtpWebRequest request = (FtpWebRequest)WebRequest.Create("ftp://" + firewallData.ucBaseData.connectionHost + "/" + path);
            request.Method = method;
            request.Credentials = new NetworkCredential(firewallData.ucBaseData.loginId, firewallData.ucBaseData.getPassword());
            return request;
        }
    }
}

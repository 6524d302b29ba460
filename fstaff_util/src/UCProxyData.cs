/*
 * Holds proxy settings, defaulting to mode None, an empty host and port 8080, with an optional ID
 * and password. setPassword stores the password encrypted through FstaffUtil, and getPassword
 * decrypts it back.
 */
using System;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    public class UCProxyData
    {
        public FstaffCommon.PROXY_MODE proxyMode { get; set; }
        public string host { get; set; }
        public string port { get; set; }
        public bool isUseIdAndPass { get; set; }
        public string id { get; set; }
        public string password { get; set; }

        public UCProxyData()
        {
            proxyMode = FstaffCommon.PROXY_MODE.None;
            host = "";
            port = "8080";
            isUseIdAndPass = false;
            id = "";
            password = "";
        }

        /// <summary>
        /// 暗号化パスワードを復号して取得する
        /// </summary>
        /// <returns></returns>
        public String getPassword()
        {
            // Decrypts the stored value as it is, so password must already hold a string produced
            // by setPassword.
            return FstaffUtil.decryptString(this.password);
        }

        /// <summary>
        /// パスワードを暗号化して設定する
        /// </summary>
        /// <param name="password"></param>
        public void setPassword(String password)
        {
            this.password = FstaffUtil.encryptString(password);
        }
    }
}

/*
 * Holds the settings of a connection config file as plain strings and converts between them and
 * the file. The path constructor starts from the defaults of the parameterless one and overwrites
 * each field whose key starts a line. writeToFile writes six keys back in a fixed order. isValid
 * and isValidSslcaFilePath check the loaded values, updateSslcaFilePath repoints the certificate
 * path and rewrites the file, and updateLeaName derives leaName from opsecSicName.
 */
using System;
using System.IO;
using System.Text;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    /// <summary>
    /// LEA接続設定ファイル（lea.conf）の内容
    /// </summary>
    public class LeaConfData
    {
        /// <summary>
        /// Each key is matched at the start of a trimmed line followed by a space, so a longer name
        /// that merely begins with a key does not match it.
        /// </summary>
        private const string KEY_IP = "lea_server ip";
        private const string KEY_AUTH_PORT = "lea_server auth_port";
        private const string KEY_AUTH_TYPE = "lea_server auth_type";
        private const string KEY_ENTITY_SIC_NAME = "lea_server opsec_entity_sic_name";
        private const string KEY_SSLCA_FILE = "opsec_sslca_file";
        private const string KEY_SIC_NAME = "opsec_sic_name";

        /// <summary>管理サーバーのIPアドレス</summary>
        public string host { get; set; }
        /// <summary>認証ポート</summary>
        public string authPort { get; set; }
        /// <summary>認証方式</summary>
        public string authType { get; set; }
        /// <summary>LEAクライアントのSIC名</summary>
        public string opsecSicName { get; set; }
        /// <summary>管理サーバーのSIC名</summary>
        public string opsecEntitySicName { get; set; }
        /// <summary>証明書（opsec.p12）のパス</summary>
        public string opsecSslcaFile { get; set; }
        /// <summary>LEAクライアント名（opsecSicNameのCN）</summary>
        public string leaName { get; set; }

        public LeaConfData()
        {
            host = "";
            authPort = "";
            // authType is the only field with a non-empty default, and it is kept when the file
            // has no auth_type line.
            authType = "sslca";
            opsecSicName = "";
            opsecEntitySicName = "";
            opsecSslcaFile = "";
            leaName = "";
        }

        /// <summary>
        /// lea.confを読み込む。ファイルがない場合は初期値のまま
        /// </summary>
        /// <param name="path">lea.confのパス</param>
        public LeaConfData(string path) : this()
        {
            // A missing file leaves every field at its default, so isValid then returns false.
            if (!File.Exists(path))
            {
                return;
            }
            // When a key appears on several lines, the last one wins.
            foreach (string line in File.ReadAllLines(path, FstaffCommon.LEA_CONF_ENCODING))
            {
                string str = line.Trim();
                // Each line sets at most one field, the first matching key in this chain.
                if (str.StartsWith(KEY_IP + " "))
                {
                    host = getValue(str, KEY_IP);
                }
                else if (str.StartsWith(KEY_AUTH_PORT + " "))
                {
                    authPort = getValue(str, KEY_AUTH_PORT);
                }
                else if (str.StartsWith(KEY_AUTH_TYPE + " "))
                {
                    authType = getValue(str, KEY_AUTH_TYPE);
                }
                else if (str.StartsWith(KEY_ENTITY_SIC_NAME + " "))
                {
                    opsecEntitySicName = getValue(str, KEY_ENTITY_SIC_NAME);
                }
                else if (str.StartsWith(KEY_SSLCA_FILE + " "))
                {
                    opsecSslcaFile = getValue(str, KEY_SSLCA_FILE);
                }
                else if (str.StartsWith(KEY_SIC_NAME + " "))
                {
                    opsecSicName = getValue(str, KEY_SIC_NAME);
                }
            }
        }

        private static string getValue(string line, string key)
        {
            // Takes the text after the key, trims spaces, then strips CHAR_DQUOT from both ends:
            // opsec_sic_name "CN=abc,O=x" gives CN=abc,O=x.
            return line.Substring(key.Length).Trim().Trim(FstaffCommon.CHAR_DQUOT);
        }

        /// <summary>
        /// 接続に必要な値がすべて揃っているか
        /// </summary>
        public bool isValid()
        {
            // authType and leaName are not checked; any one of the five other fields being empty
            // makes the result false.
            return host.Length > 0 && authPort.Length > 0 && opsecSicName.Length > 0
                && opsecEntitySicName.Length > 0 && opsecSslcaFile.Length > 0;
        }

        /// <summary>
        /// 証明書のパスが存在するか
        /// </summary>
        public bool isValidSslcaFilePath()
        {
            // Only existence is checked, and a relative path is resolved against the process's
            // current directory.
            return File.Exists(opsecSslcaFile);
        }

        /// <summary>
        /// 証明書のパスをlea.confと同じフォルダのopsec.p12に直し、lea.confを書き直す
        /// </summary>
        /// <param name="leaConfPath">lea.confのパス</param>
        public void updateSslcaFilePath(string leaConfPath)
        {
            // For a config at dir/lea.conf the path becomes dir, the platform separator and
            // LEA_OPSEC_FILE; the whole file is then rewritten with the new value.
            opsecSslcaFile = Path.GetDirectoryName(leaConfPath) + Path.DirectorySeparatorChar + FstaffCommon.LEA_OPSEC_FILE;
            writeToFile(leaConfPath);
        }

        /// <summary>
        /// LEAクライアントのSIC名（CN=xxx,O=...）からクライアント名を取り出す
        /// </summary>
        public void updateLeaName()
        {
            leaName = "";
            // Takes the first comma-separated part starting with CN= in any case: "O=x,
            // cn=client1" gives "client1"; with no such part leaName stays empty.
            foreach (string part in opsecSicName.Split(','))
            {
                string p = part.Trim();
                if (p.StartsWith("CN=", StringComparison.OrdinalIgnoreCase))
                {
                    leaName = p.Substring("CN=".Length);
                    break;
                }
            }
        }

        /// <summary>
        /// lea.confを書き込む
        /// </summary>
        /// <param name="path">lea.confのパス</param>
        public void writeToFile(string path)
        {
            // The folder is created first so the file can be written to a new location.
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            StringBuilder sb = new StringBuilder();
            // Only these six keys are written, in this order, each ending with CRLF; any other
            // lines of a file read earlier are not kept, and leaName is not saved.
            sb.Append(KEY_IP + " " + host + FstaffCommon.CRLF);
            sb.Append(KEY_AUTH_PORT + " " + authPort + FstaffCommon.CRLF);
            sb.Append(KEY_AUTH_TYPE + " " + authType + FstaffCommon.CRLF);
            sb.Append(KEY_SSLCA_FILE + " " + opsecSslcaFile + FstaffCommon.CRLF);
            // Only the two SIC names are wrapped in CHAR_DQUOT, which getValue strips again on
            // reading, so the values round-trip.
            sb.Append(KEY_SIC_NAME + " " + FstaffCommon.CHAR_DQUOT + opsecSicName + FstaffCommon.CHAR_DQUOT + FstaffCommon.CRLF);
            sb.Append(KEY_ENTITY_SIC_NAME + " " + FstaffCommon.CHAR_DQUOT + opsecEntitySicName + FstaffCommon.CHAR_DQUOT + FstaffCommon.CRLF);
            // WriteAllText replaces any existing file.
            File.WriteAllText(path, sb.ToString(), FstaffCommon.LEA_CONF_ENCODING);
        }
    }
}

/*
 * Orders strings as IP addresses: each string becomes address bytes, IPv4 sorts before IPv6, and
 * addresses of one family compare byte by byte as unsigned numbers. Strings that are not addresses
 * sort after all addresses, among themselves in ordinal order.
 */
using System;
using System.Collections.Generic;
using System.Net;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    /// <summary>
    /// IPアドレスの文字列を数値の順に並べる比較子（IPアドレスでない文字列はその後ろに文字列順）
    /// </summary>
    public class SortIP : IComparer<string>
    {
        public int Compare(string x, string y)
        {
            byte[] ipX = getAddressBytes(x);
            byte[] ipY = getAddressBytes(y);

            // Null and empty strings count as non-addresses too; CompareOrdinal puts null before
            // any text, e.g. null, "", "host".
            if (ipX == null || ipY == null)
            {
                if (ipX != null) return -1;
                if (ipY != null) return 1;
                return string.CompareOrdinal(x, y);
            }
            // IPv4 (4 bytes) comes before IPv6 (16 bytes).
            if (ipX.Length != ipY.Length)
            {
                return ipX.Length.CompareTo(ipY.Length);
            }
            for (int i = 0; i < ipX.Length; i++)
            {
                if (ipX[i] != ipY[i])
                {
                    return ipX[i].CompareTo(ipY[i]);
                }
            }
            return 0;
        }

        /// <summary>
        /// Zero-filled IPv4 text such as "192.168.001.010" is read part by part in decimal, since
        /// IPAddress.Parse would take a leading zero as octal.
        /// </summary>
        private static byte[] getAddressBytes(string str)
        {
            if (string.IsNullOrEmpty(str))
            {
                return null;
            }
            string[] parts = str.Split('.');
            if (parts.Length == 4)
            {
                byte[] ret = new byte[4];
                for (int i = 0; i < 4; i++)
                {
                    if (!byte.TryParse(parts[i], out ret[i]))
                    {
                        return null;
                    }
                }
                return ret;
            }
            IPAddress ip;
            // Requiring a colon keeps IPAddress.TryParse from taking short forms such as "10" as
            // IPv4; only IPv6 text gets here, yielding 16 bytes.
            if (str.Contains(":") && IPAddress.TryParse(str, out ip))
            {
                return ip.GetAddressBytes();
            }
            return null;
        }
    }
}

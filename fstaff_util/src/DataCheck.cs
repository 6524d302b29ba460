/*
 * Validates user-entered setting values such as ports, IPv4 addresses, mail address lists, dates,
 * names, file paths and filter expressions, and records each rejection. Each check method returns
 * a bool; when it rejects input it usually appends an ErrorMessage to errMsgList holding the item
 * name, a shortened copy of the value and a detail text built from FstaffMLStatic.MW strings. All
 * checks on one instance share that list, and it keeps growing until clearErrList is called, so a
 * caller can run several checks and then read every message at once. The reform* methods rewrite
 * values into a canonical form; reformPort and reformDate parse without catching errors, so they
 * expect input their check has already accepted. The KaraOk variants accept blank input, and the
 * is* helpers only test path shapes and never add messages.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Text;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    public class DataCheck
    {
        /// <summary>
        /// Shared sink for the messages of every check on this instance. The setter is public, so a
        /// caller may swap in its own list; getErrMsgList and setErrorMsg then work on that
        /// replacement.
        /// </summary>
        public List<ErrorMessage> errMsgList
        {
            get;
            set;
        }

        /// <summary>
        /// Inclusive port range used by checkPort: 0 and 65535 pass, while -1 and 65536 fail.
        /// </summary>
        public const int MIN_PORT = 0;
        public const int MAX_PORT = 65535;
        /// <summary>
        /// Longest prefix of a rejected value that is copied into ErrorMessage.value by cutString
        /// before the abbreviation word is appended.
        /// </summary>
        readonly int CUT_LENGTH = 30;

        public DataCheck()
        {
            errMsgList = new List<ErrorMessage>();
        }

        /// <summary>
        /// Accepts an ASCII decimal integer within MIN_PORT..MAX_PORT. Non-ASCII input adds only
        /// the ASCII message and returns false; any other failure adds MSG_ERR_CHECK_PORT.
        /// </summary>
        public bool checkPort(string portStr, string itemName)
        {
            bool ret = false;
            try
            {
                if (!zenkakuCheck(portStr, itemName)) return ret;
                // int.Parse throws on null, empty or non-numeric text and on values beyond the int
                // range, and each of these lands in the catch below. For example "http" throws
                // FormatException here.
                int port = int.Parse(portStr);
                // An out-of-range number is turned into an exception so it produces the same
                // single port message as a parse failure. For example "70000" parses but exceeds
                // 65535.
                if (port < MIN_PORT || port > MAX_PORT) throw new System.Exception();
                ret = true;
            }
            catch (System.Exception)
            {
                ErrorMessage em = new ErrorMessage();
                em.name = itemName;
                em.value = cutString(portStr, CUT_LENGTH);
                em.detail = FstaffMLStatic.MW.MSG_ERR_CHECK_PORT;
                errMsgList.Add(em);
            }
            return ret;
        }

        public bool checkPortKaraOk(string portStr, string itemName)
        {
            // Empty or whitespace-only input passes without a message; anything else must satisfy
            // checkPort as written, untrimmed.
            if (portStr.Trim().Length == 0) return true;
            return checkPort(portStr, itemName);
        }

        /// <summary>
        /// Accepts a name of 1 to 15 characters. The count is taken on the raw string, so spaces
        /// count and a single space is accepted.
        /// </summary>
        public bool checkFwName(string fWname, string itemName)
        {
            bool ret = false;
            if (fWname.Length > 0 && fWname.Length < 16)
                ret = true;
            else
            {
                ErrorMessage em = new ErrorMessage();
                em.name = itemName;
                em.value = cutString(fWname, CUT_LENGTH);
                em.detail = FstaffMLStatic.MW.MSG_ERR_CHECK_FW_NAME;
                errMsgList.Add(em);
            }
            return ret;
        }

        /// <summary>
        /// Fails only when the length exceeds max, which is inclusive. The error value is trimmed
        /// for display in a different way from cutString: text after the first CRLF is dropped, and
        /// then the rest is cut to 30 characters.
        /// </summary>
        public bool checkMaxStrings(string str, string item, int max)
        {
            bool ret = false;
            if (str.Length <= max)
            {
                ret = true;
            }
            else
            {
                ErrorMessage em = new ErrorMessage();
                em.name = item;

                //改行文字が入っている場合は先頭から改行文字まで表示を行う。
                string val = "";
                bool isOmit = false;
                // For example, with max 5, "abc\r\ndef" has length 8 and fails; its displayed
                // value becomes "abc" followed by the abbreviation word, because the CRLF cut also
                // sets isOmit.
                if (str.Contains("\r\n"))
                {
                    int index = str.IndexOf("\r\n");
                    val = str.Substring(0, index);
                    isOmit = true;
                }
                else
                {
                    val = str;
                }

                //30文字より大きい場合、30文字を表示して、後半を省略を行う。
                if (val.Length <= 30)
                {
                    em.value = val;
                }
                else
                {
                    em.value = val.Substring(0, 30);
                    isOmit = true;
                }

                //省略のフラグが立っている場合、表示文字列に省略を追加する
                if (isOmit)
                {
                    em.value += FstaffMLStatic.MW.WORD_AFTERWARD_ABBREVIATION;
                }

                // The detail embeds the numeric limit between two message fragments, so the
                // message reads as a maximum-length statement for this max.
                em.detail = FstaffMLStatic.MW.WORD_MAX_STRING_IS + max + FstaffMLStatic.MW.WORD_TO_STRING;
                errMsgList.Add(em);
            }
            return ret;
        }

        public bool checkMinMaxStrings(string str, string itemName, int min, int max)
        {
            bool ret = false;
            // The minimum is tested on the trimmed length but the maximum on the raw length. With
            // min 1 and max 10, "   " fails because it trims to 0, while " abc " passes with a raw
            // length of 5.
            if (str.Trim().Length >= min && str.Length <= max)
                ret = true;
            else
            {
                ErrorMessage em = new ErrorMessage();

                em.name = itemName;
                em.value = cutString(str, CUT_LENGTH);
                // One combined message covers both the length range and the whitespace-only rule,
                // whichever bound failed.
                em.detail = FstaffMLStatic.MW.WORD_STRING_IS + min + FstaffMLStatic.MW.JP_NAMI + max + FstaffMLStatic.MW.WORD_TO_STRING + FstaffMLStatic.MW.WORD_CANT_SET_SPACE_ONLY;
                errMsgList.Add(em);
            }
            return ret;
        }

        /// <summary>
        /// Counts the entries that are not empty strings; null entries and whitespace-only entries
        /// both count as lines. A null array returns false without adding any message.
        /// </summary>
        public bool checkMaxNumberOfLines(string[] stringArray, string itemName, int max)
        {
            bool ret = false;

            if (stringArray == null) return ret;

            int numLines = 0;
            foreach (string str in stringArray)
            {
                // For example, { "a", "", " ", null } counts as 3 lines.
                if (str != null && str.Length == 0) continue;
                numLines++;
            }

            if (numLines <= max)
                ret = true;
            else
            {
                ErrorMessage em = new ErrorMessage();
                em.name = itemName;
                em.value = numLines.ToString();
                em.detail = FstaffMLStatic.MW.WORD_MAX_NUMBEROFLINES_IS + max + FstaffMLStatic.MW.WORD_TO_NUMBEROFLINES;
                errMsgList.Add(em);
            }
            return ret;
        }

        /// <summary>
        /// Returns the live list, not a copy, so later checks keep appending to what the caller
        /// holds.
        /// </summary>
        public List<ErrorMessage> getErrMsgList()
        {
            return errMsgList;
        }

        /// <summary>
        /// Passes only strings whose characters all lie in 0x01..0x7F; null and empty strings pass.
        /// On failure it adds MSG_ERR_CHECK_HANKAKU. Most checks call this first and return early,
        /// so non-ASCII input gets this message instead of a format message.
        /// </summary>
        bool zenkakuCheck(string str, string item)
        {
            bool ret = true;
            // The C# string escapes \x01 and \x7F are resolved into the regex character class,
            // which matches every ASCII code except NUL.
            Regex regex = new Regex("^[\x01-\x7F]*$");
            if (str != null && str.Length != 0 && !regex.IsMatch(str))
            {
                ErrorMessage em = new ErrorMessage();
                em.name = item;
                em.value = cutString(str, CUT_LENGTH);
                em.detail = FstaffMLStatic.MW.MSG_ERR_CHECK_HANKAKU;
                errMsgList.Add(em);
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// Accepts exactly four dot-separated parts that each parse to 0..255. A wrong part count
        /// yields MSG_ERR_CHECK_IP_ADDR; a bad or out-of-range part, or any exception, yields
        /// MSG_ERR_CHECK_NUM_255. Exactly one message is added per failing call.
        /// </summary>
        public bool checkIpAddr(string ipAddr, string itemName)
        {
            bool ret = true;
            try
            {
                // まず、全角のチェック
                if ((ret = zenkakuCheck(ipAddr, itemName)) == false)
                {
                    return ret;
                }

                String[] ips = ipAddr.Split('.');
                // "10.0.0" has 3 parts and fails here; "10.0.0.1." has 5 parts because of the
                // trailing empty part, and also fails here.
                if (ips.Count() != 4)
                {
                    ErrorMessage em = new ErrorMessage();
                    em.name = itemName;
                    em.value = cutString(ipAddr, CUT_LENGTH);
                    em.detail = FstaffMLStatic.MW.MSG_ERR_CHECK_IP_ADDR;
                    errMsgList.Add(em);
                    ret = false;
                    return ret;
                }

                for (int i = 0; i < ips.Count(); i++)
                {
                    int num = int.Parse(ips[i]);
                    if (num < 0 || 255 < num)
                    {
                        ErrorMessage em = new ErrorMessage();
                        em.name = itemName;
                        em.value = cutString(ipAddr, CUT_LENGTH);
                        em.detail = FstaffMLStatic.MW.MSG_ERR_CHECK_NUM_255;
                        errMsgList.Add(em);
                        ret = false;
                        return ret;
                    }

                }
            }
            catch (System.Exception)
            {
                // Also reached when ipAddr is null: zenkakuCheck lets null through, Split then
                // throws, and the message value comes out empty because cutString maps null to "".
                ErrorMessage em = new ErrorMessage();
                em.name = itemName;
                em.value = cutString(ipAddr, CUT_LENGTH);
                em.detail = FstaffMLStatic.MW.MSG_ERR_CHECK_NUM_255;
                errMsgList.Add(em);
                ret = false;
                return ret;
            }
            return ret;
        }

        /// <summary>
        /// Whitespace-only input is accepted with no message; other input is checked untrimmed by
        /// checkIpAddr.
        /// </summary>
        public bool checkIpAddrKaraOk(string ipAddr, string itemName)
        {
            bool ret = true;
            if (ipAddr.Trim().Length == 0) return ret;
            return checkIpAddr(ipAddr, itemName);
        }

        public string reformIpAddr(string str)
        {
            string[] ips = str.Split('.');
            if (ips.Length != 4) return str;
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < ips.Length; i++)
            {
                int num = 0;
                try
                {
                    num = Int32.Parse(ips[i].Trim());
                }
                catch (Exception)
                {
                    return str;
                }
                sb.Append(num);
                // The dot is appended only after the first three parts so the result has no
                // trailing separator.
                if (i < 3) sb.Append('.');
            }
            return sb.ToString();
        }

        public string reformIpAddrKaraOk(string str)
        {
            // An empty string is returned as is; a whitespace-only string reaches reformIpAddr,
            // which returns it unchanged because it does not split into four parts.
            if (str.Length == 0) return str;
            return reformIpAddr(str);
        }

        /// <summary>
        /// Checks only that the whole address is at most 320 characters; the format of the address
        /// is not examined.
        /// </summary>
        public bool checkMailAddr(string mailAddr, string itemName)
        {
            bool ret = true;
            if (mailAddr.Length > 320)
            {
                ErrorMessage em = new ErrorMessage();
                em.name = itemName;
                em.value = cutString(mailAddr, CUT_LENGTH);
                em.detail = FstaffMLStatic.MW.MSG_ERR_CHECK_ADDR_320;
                errMsgList.Add(em);
                ret = false;
                return ret;
            }
            return ret;
        }

        /// <summary>
        /// Returns "" for null, the string itself when it has at most cutCnt characters, and
        /// otherwise the first cutCnt characters followed by the abbreviation word. With cutCnt 30,
        /// a 40-character value keeps its first 30 characters.
        /// </summary>
        string cutString(string str, int cutCnt)
        {
            string retStr = "";
            if (str == null) return retStr;
            if (str.Length <= cutCnt)
            {
                retStr = str;
            }
            else
            {
                retStr = str.Substring(0, cutCnt) + FstaffMLStatic.MW.WORD_AFTERWARD_ABBREVIATION;
            }
            return retStr;
        }

        /// <summary>
        /// Splits on commas with empty entries removed, so "a,,b," yields 2 addresses. More than 10
        /// entries adds one count message, but the loop still runs, so oversized entries add their
        /// own messages as well. Entries are not trimmed here.
        /// </summary>
        public bool checkMailAddrMulti(string text, string itemName)
        {
            bool ret = true;
            char[] delimiter = { ',' };
            string[] mailAddrs = text.Split(delimiter, StringSplitOptions.RemoveEmptyEntries);
            if (mailAddrs.Length > 10)
            {
                ErrorMessage em = new ErrorMessage();
                em.name = itemName;
                em.value = cutString(text, CUT_LENGTH);
                em.detail = FstaffMLStatic.MW.MSG_ERR_CHECK_SET_ADDR_10;
                errMsgList.Add(em);
                ret = false;
            }
            for (int i = 0; i < mailAddrs.Length; i++)
            {
                if (mailAddrs[i].Length > 320)
                {
                    ErrorMessage em = new ErrorMessage();
                    em.name = itemName;
                    em.value = cutString(mailAddrs[i], CUT_LENGTH);
                    em.detail = FstaffMLStatic.MW.MSG_ERR_CHECK_ONE_ADDR_320;
                    errMsgList.Add(em);
                    ret = false;
                }
            }
            return ret;
        }

        /// <summary>
        /// Rejoins the non-empty comma-separated entries, each trimmed, with single commas. For
        /// example " a@x , ,b@y" becomes "a@x,b@y"; a whitespace-only entry becomes an empty item
        /// between commas.
        /// </summary>
        public string reformMailAddrMulti(string textMailAddrs)
        {
            char[] delimiter = { ',' };
            string[] mailAddrs = textMailAddrs.Split(delimiter, StringSplitOptions.RemoveEmptyEntries);
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < mailAddrs.Length; i++)
            {
                if (i != 0) sb.Append(',');
                sb.Append(mailAddrs[i].Trim());
            }
            return sb.ToString();
        }

        /// <summary>
        /// A count above 10 returns at once with one message. Otherwise every entry is checked,
        /// because the non-short-circuit &amp;= evaluates checkIpAddr each time, and each bad entry
        /// adds its own message.
        /// </summary>
        public bool checkIpAddrMulti(string textAddrs, string itemName)
        {
            bool ret = true;
            char[] delimiter = { ',' };
            string[] addrs = textAddrs.Split(delimiter, StringSplitOptions.RemoveEmptyEntries);

            if (addrs.Length > 10)
            {
                ErrorMessage em = new ErrorMessage();
                em.name = itemName;
                em.value = cutString(textAddrs, CUT_LENGTH);
                em.detail = FstaffMLStatic.MW.MSG_ERR_CHECK_SET_CLIENT_10;
                errMsgList.Add(em);
                ret = false;
                return ret;
            }

            for (int i = 0; i < addrs.Length; i++)
            {
                ret &= checkIpAddr(addrs[i], itemName);
            }

            return ret;
        }

        /// <summary>
        /// Enforces only the limit of 10 non-empty comma-separated entries; the entries themselves
        /// are not validated.
        /// </summary>
        public bool checkAddrMulti(string textAddrs, string itemName)
        {
            bool ret = true;
            char[] delimiter = { ',' };
            string[] addrs = textAddrs.Split(delimiter, StringSplitOptions.RemoveEmptyEntries);

            if (addrs.Length > 10)
            {
                ErrorMessage em = new ErrorMessage();
                em.name = itemName;
                em.value = cutString(textAddrs, CUT_LENGTH);
                em.detail = FstaffMLStatic.MW.MSG_ERR_CHECK_SET_ADDR_10;
                errMsgList.Add(em);
                ret = false;
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Same normalization as reformMailAddrMulti: drop empty entries, trim each entry, and join
        /// with commas.
        /// </summary>
        public string reformIpAddrMulti(string textIpAddrs)
        {
            char[] delimiter = { ',' };
            string[] ipAddrs = textIpAddrs.Split(delimiter, StringSplitOptions.RemoveEmptyEntries);
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < ipAddrs.Length; i++)
            {
                if (i != 0) sb.Append(',');
                sb.Append(ipAddrs[i].Trim());
            }
            return sb.ToString();
        }

        /// <summary>
        /// Non-ASCII input is reported first and stops the check; otherwise only a raw length above
        /// max fails. The length message uses the same wording as checkMaxStrings.
        /// </summary>
        public bool checkAsciiMax(string str, string itemName, int max)
        {
            bool ret = true;
            if ((ret = zenkakuCheck(str, itemName)) == false)
            {
                return ret;
            }

            if (str.Length > max)
            {
                ErrorMessage em = new ErrorMessage();
                em.name = itemName;
                em.value = cutString(str, CUT_LENGTH);
                em.detail = FstaffMLStatic.MW.WORD_MAX_STRING_IS + max + FstaffMLStatic.MW.WORD_TO_STRING;
                errMsgList.Add(em);
                ret = false;
                return ret;
            }
            return ret;
        }

        /// <summary>
        /// Checks each non-blank trimmed line of the TextBox as year/month/day. Lines that do not
        /// have three '/'-separated non-empty parts, or have non-integer parts, get
        /// MSG_ERR_CHECK_SET_YYYY_MM_DD. A line that has numbers but is not a real date gets
        /// MSG_ERR_CHECK_NOT_EFFECTIVE_DATE. Each failing line adds its own message because the
        /// loop continues.
        /// </summary>
        public bool checkDate(TextBox textBox, string itemName)
        {
            bool ret = true;
            char[] delimiter = { '/' };
            for (int i = 0; i < textBox.Lines.Length; i++)
            {
                string date = textBox.Lines[i].Trim();
                if (date.Length == 0) continue;
                if ((ret &= zenkakuCheck(date, itemName)) == false) continue;
                // RemoveEmptyEntries collapses repeated slashes, so a line with doubled separators
                // still yields three parts here.
                string[] dates = date.Split(delimiter, StringSplitOptions.RemoveEmptyEntries);
                if (dates.Length != 3)
                {
                    ErrorMessage em = new ErrorMessage();
                    em.name = itemName;
                    em.value = cutString(date, CUT_LENGTH);
                    em.detail = FstaffMLStatic.MW.MSG_ERR_CHECK_SET_YYYY_MM_DD;
                    errMsgList.Add(em);
                    ret = false;
                    continue;
                }
                try
                {
                    int year = int.Parse(dates[0]);
                    int month = int.Parse(dates[1]);
                    int day = int.Parse(dates[2]);
                }
                catch (Exception)
                {
                    ErrorMessage em = new ErrorMessage();
                    em.name = itemName;
                    em.value = cutString(date, CUT_LENGTH);
                    em.detail = FstaffMLStatic.MW.MSG_ERR_CHECK_SET_YYYY_MM_DD;
                    errMsgList.Add(em);
                    ret = false;
                    continue;
                }
                try
                {
                    // DateTime.Parse uses the current culture and rejects impossible values such
                    // as month 13 or a day past the end of the month.
                    DateTime dt = DateTime.Parse(dates[0] + "/" + dates[1] + "/" + dates[2]);
                }
                catch (Exception)
                {
                    ErrorMessage em = new ErrorMessage();
                    em.name = itemName;
                    em.value = cutString(date, CUT_LENGTH);
                    em.detail = FstaffMLStatic.MW.MSG_ERR_CHECK_NOT_EFFECTIVE_DATE;
                    errMsgList.Add(em);
                    ret = false;
                    continue;
                }
            }
            return ret;
        }

        /// <summary>
        /// Rewrites each non-blank line as yyyy/MM/dd through FstaffUtil.getCommonDateTime and
        /// joins the lines with CRLF. It parses without catching, so it expects lines that
        /// checkDate has accepted.
        /// </summary>
        public string reformDate(TextBox textBox)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < textBox.Lines.Length; i++)
            {
                string date = textBox.Lines[i];
                if (date.Length == 0) continue;
                if (date.Length == FstaffUtil.countSpaceChar(date)) continue;    // スペースのみの行は読み飛ばし

                // Empty parts from doubled slashes are removed before rejoining, mirroring the
                // split in checkDate, so both methods see the same three parts.
                DateTime dt = DateTime.Parse(string.Join("/", date.Trim().Split(new char[] { '/' }, StringSplitOptions.RemoveEmptyEntries)));
                if (i != 0) sb.Append("\r\n");

                sb.Append(FstaffUtil.getCommonDateTime(dt, "yyyy/MM/dd"));
            }
            return sb.ToString();
        }

        /// <summary>
        /// Despite the wider name, this string overload only applies the ASCII rule, so any ASCII
        /// text passes.
        /// </summary>
        public bool checkWildCidrIpAddr(string srcDst, string itemName)
        {
            bool ret = false;
            if ((ret = zenkakuCheck(srcDst, itemName)) == false)
            {
                return ret;
            }

            ret = true;
            return ret;
        }

        /// <summary>
        /// Applies the ASCII rule to every trimmed non-blank line; &amp;= keeps checking later
        /// lines, so each offending line adds a message.
        /// </summary>
        public bool checkWildCidrIpAddr(TextBox textBox, string itemName)
        {
            bool ret = true;
            for (int i = 0; i < textBox.Lines.Length; i++)
            {
                string ipAddrs = textBox.Lines[i].Trim();
                if (ipAddrs.Length == 0) continue;
                ret &= zenkakuCheck(ipAddrs, itemName);
            }
            return ret;
        }

        /// <summary>
        /// Accepts an address pattern in which '*' may appear inside the dot-separated parts. After
        /// the '*' characters are removed, each non-empty part must be 0..255. Null, unparsable
        /// text and out-of-range parts all yield MSG_ERR_CHECK_HANKAKU_256.
        /// </summary>
        public bool checkFilterSrcDst(string srcDst, string itemName)
        {
            bool ret = false;
            try
            {
                if ((ret = zenkakuCheck(srcDst, itemName)) == false)
                {
                    return ret;
                }

                // A value made only of asterisks, or an empty string, means "any" and passes
                // before the dot rules are applied.
                if (srcDst.Replace("*", "").Length == 0)
                {
                    ret = true;
                    return ret;
                }

                String[] ips = srcDst.Split('.');
                // At least one dot and at most four parts are required, so "10.*" and
                // "192.168.*.*" pass, while "10" and "1.2.3.4.5" fail.
                if (!srcDst.Contains('.')
                    || ips.Count() > 4)
                {
                    ErrorMessage em = new ErrorMessage();
                    em.name = itemName;
                    em.value = cutString(srcDst, CUT_LENGTH);
                    em.detail = FstaffMLStatic.MW.MSG_ERR_CHECK_IP_ADDR;
                    errMsgList.Add(em);
                    ret = false;
                    return ret;
                }

                for (int i = 0; i < ips.Count(); i++)
                {
                    string ip = ips[i].Replace("*", "");

                    // A part that was only asterisks, or was empty, is skipped rather than parsed,
                    // so "10..*.1" passes.
                    if (ip.Length == 0) continue;

                    int num = int.Parse(ip);
                    if (num < 0 || 255 < num)
                    {
                        ErrorMessage em = new ErrorMessage();
                        em.name = itemName;
                        em.value = cutString(srcDst, CUT_LENGTH);
                        em.detail = FstaffMLStatic.MW.MSG_ERR_CHECK_HANKAKU_256;
                        errMsgList.Add(em);
                        ret = false;
                        return ret;
                    }
                }
            }
            catch (System.Exception)
            {
                ErrorMessage em = new ErrorMessage();
                em.name = itemName;
                em.value = cutString(srcDst, CUT_LENGTH);
                em.detail = FstaffMLStatic.MW.MSG_ERR_CHECK_HANKAKU_256;
                errMsgList.Add(em);
                ret = false;
                return ret;
            }
            return ret;
        }

        /// <summary>
        /// Fails on null or empty only; a whitespace-only value passes. The detail begins with the
        /// item name itself.
        /// </summary>
        public bool checkLengthNotZero(String str, String itemName)
        {
            bool ret = true;
            if (str == null || str.Length == 0)
            {
                // 空の場合エラー
                ErrorMessage em = new ErrorMessage();
                em.name = itemName;
                em.value = cutString(str, CUT_LENGTH);
                em.detail = itemName + FstaffMLStatic.MW.WORD_NOT_SET;
                errMsgList.Add(em);
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// ※ 特定の画面固有の入力チェックを呼び出し元の画面で追加したい場合に使用
        /// </summary>
        public void setErrorMsg(ErrorMessage em)
        {
            errMsgList.Add(em);
        }

        /// <summary>
        /// Whitespace-only input fails with a combined not-set and space-only message; other input
        /// goes to checkAsciiMax, which measures the length untrimmed.
        /// </summary>
        public bool checkSmtpUserMax(string str, string itemName, int max)
        {
            if (str.Trim().Length == 0)
            {
                ErrorMessage em = new ErrorMessage();
                em.name = itemName;
                em.value = cutString(str, CUT_LENGTH);
                em.detail = itemName + FstaffMLStatic.MW.WORD_NOT_SET + FstaffMLStatic.MW.WORD_CANT_SET_SPACE_ONLY;
                errMsgList.Add(em);
                return false;
            }
            return checkAsciiMax(str, itemName, max);
        }

        /// <summary>
        /// エラーテーブルを空にする
        /// </summary>
        public void clearErrList()
        {
            errMsgList.Clear();
        }

        /// <summary>
        /// Normalizes the number's text form, for example "080" to "80". int.Parse throws on
        /// invalid text, so it expects a value that checkPort has accepted.
        /// </summary>
        public string reformPort(string portStr)
        {
            return int.Parse(portStr).ToString();
        }

        public string reformPortKaraOk(string portStr)
        {
            // An empty or whitespace-only value is passed through, matching checkPortKaraOk,
            // which trims.
            if (portStr.Trim().Length == 0) return portStr;
            return reformPort(portStr);
        }

        /// <summary>
        /// Null or empty paths pass. UNC paths fail at once. A root that is not a fixed drive
        /// fails. When isFile is true, a path that does not exist fails. The value field holds the
        /// full path, not the cutString form.
        /// </summary>
        public bool checkLocalFile(string path, string itemName, bool isFile)
        {
            bool ret = true;
            ErrorMessage em = new ErrorMessage();
            em.name = itemName;
            em.value = path;

            // 未設定はOK
            if (path == null || path.Length == 0) return ret;

            // エラーにする
            // ・UNCによるディレクトリ指定
            if (path.StartsWith(@"\\"))
            {
                em.detail = FstaffMLStatic.MW.WORD_CANT_APPOINT_NETWORK_DRIVE;
                errMsgList.Add(em);
                ret = false;
                return ret;
            }

            // ・固定ドライブ以外の場合
            //  ※ コンテナパスの場合は例外発生する
            try
            {
                // For a relative path GetPathRoot returns an empty root, DriveInfo throws, and the
                // empty catch lets the path go on to the existence check.
                DriveInfo di = new DriveInfo(Path.GetPathRoot(path));
                if (di.DriveType != DriveType.Fixed)
                {
                    em.detail = FstaffMLStatic.MW.WORD_CANT_APPOINT_OTHER_THAN_LOCAL_DRIVE;
                    errMsgList.Add(em);
                    ret = false;
                }
            }
            catch (System.Exception) { }

            // ・存在しないファイルの場合
            if (isFile && !File.Exists(path))
            {
                em.detail = path + FstaffMLStatic.MW.WORD_DOES_NOT_EXIST;
                errMsgList.Add(em);
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// Null fails as not set. Otherwise, because the rules form an else-if chain, only the
        /// first matching rule adds a message: line breaks first, then %LOG_RECORD%, then
        /// %LOG_RECORD_NO_DATE%. An empty message passes.
        /// </summary>
        public bool checkCommandParamMessage(string message, string itemName)
        {
            bool ret = true;
            ErrorMessage em = new ErrorMessage();
            em.name = itemName;
            em.value = cutString(message, CUT_LENGTH);

            // 未設定はNG
            if (message == null)
            {
                em.detail = itemName + FstaffMLStatic.MW.WORD_NOT_SET;
                errMsgList.Add(em);
                ret = false;
                return ret;
            }

            // エラーにする
            // ・改行コードが設定されている
            if (message.IndexOf('\r') >= 0 || message.IndexOf('\n') >= 0)
            {
                em.detail = itemName + FstaffMLStatic.MW.WORD_CANT_SET_NEWLINE;
                errMsgList.Add(em);
                ret = false;
            }
            // ・ログ情報句が設定されている
            else if (message.IndexOf("%LOG_RECORD%") >= 0)
            {
                em.detail = itemName + FstaffMLStatic.MW.JP_NI + "%LOG_RECORD%" + FstaffMLStatic.MW.WORD_CANT_SET;
                errMsgList.Add(em);
                ret = false;
            }
            // ・ログ情報句が設定されている
            else if (message.IndexOf("%LOG_RECORD_NO_DATE%") >= 0)
            {
                em.detail = itemName + FstaffMLStatic.MW.JP_NI + "%LOG_RECORD_NO_DATE%" + FstaffMLStatic.MW.WORD_CANT_SET;
                errMsgList.Add(em);
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// Uses FstaffCommon.PROHIBITION_CHAR_STRING as the forbidden set.
        /// </summary>
        public bool checkStringChar(string str, string itemName)
        {
            return checkStringChar(str, itemName, FstaffCommon.PROHIBITION_CHAR_STRING);
        }

        /// <summary>
        /// Null or empty strings pass. The first forbidden character found adds one message and
        /// stops the scan; that message lists the whole forbidden set, not only the character that
        /// matched.
        /// </summary>
        public bool checkStringChar(string str, string itemName, char[] prohibitionCharLst)
        {
            bool isOk = true;
            ErrorMessage em = new ErrorMessage();
            em.name = itemName;
            em.value = cutString(str, CUT_LENGTH);

            if (str == null || str.Length == 0)
            {
                return isOk;
            }

            foreach (char ch in prohibitionCharLst)
            {
                if (str.Contains(ch.ToString()))
                {
                    string errWords = "";
                    foreach (char proCh in prohibitionCharLst)
                    {
                        // A tab is shown by the word WORD_TAB because it has no visible form;
                        // other characters are wrapped in 「」. For the set { '\t', '<' } the list
                        // reads WORD_TAB、「<」, and TrimEnd removes the final separator.
                        if (proCh == '\t')
                        {
                            errWords += FstaffMLStatic.MW.WORD_TAB + "、";
                        }
                        else
                        {
                            errWords += "「" + proCh.ToString() + "」、";
                        }

                    }
                    em.detail = FstaffMLStatic.MW.WORD_STRING + errWords.TrimEnd('、') + FstaffMLStatic.MW.WORD_CANT_INCLUDE;
                    errMsgList.Add(em);
                    isOk = false;
                    break;
                }
            }
            return isOk;
        }

        /// <summary>
        /// Compares every pair of names after trimming, ignoring case, and stops at the first
        /// duplicate, so " Web" and "web" count as the same name. At most one message is added. Its
        /// value is all names joined by ", " as given, untrimmed, then cut to CUT_LENGTH; p
        /// supplies the item name.
        /// </summary>
        public bool sameNameCheck(List<string> nameLists, string p)
        {
            bool ret = true;
            int listCounts = nameLists.Count;
            string errNames;
            //重名チェック
            if (listCounts > 1)
            {
                for (int i = 0; i <= listCounts - 1; i++)
                {
                    for (int j = i + 1; j < listCounts; j++)
                    {
                        if (nameLists[i].Trim().Equals(nameLists[j].Trim(), StringComparison.OrdinalIgnoreCase) == true)
                        {
                            ret = false;
                            break;
                        }
                    }
                    if (ret == false) break;
                }
            }
            //エラーname文字列
            errNames = "";
            for (int i = 0; i < listCounts; i++)
            {
                if (i != 0)
                    errNames += ", ";
                errNames += nameLists[i];
            }
            if (ret == false)
            {
                ErrorMessage em = new ErrorMessage();
                em.name = p;
                em.value = cutString(errNames, CUT_LENGTH);
                em.detail = FstaffMLStatic.MW.WORD_REPEAT_CONTENTS;
                errMsgList.Add(em);
            }
            return ret;
        }

        /// <summary>
        /// Rejects any of the nine listed characters. A single message lists all nine characters
        /// joined by ", ", whichever character was actually found.
        /// </summary>
        public bool fileNameCheck(string str, string itemName)
        {
            bool isOk = true;
            string[] charLst = { @"\", @"/", @":", @"*", @"?", "\"", @"<", @">", @"|" };
            for (int i = 0; i < charLst.Length; i++)
            {
                if (str.Contains(charLst[i]))
                {
                    isOk = false;
                    break;
                }
            }
            // エラー文字を列挙する
            string errChars = "";
            for (int i = 0; i < charLst.Length; i++)
            {
                if (i != 0)
                    errChars += ", ";
                errChars += charLst[i];
            }

            if (!isOk)
            {
                ErrorMessage em = new ErrorMessage();
                em.name = itemName;
                em.value = cutString(str, CUT_LENGTH);
                em.detail = errChars + FstaffMLStatic.MW.WORD_CANT_USE;
                errMsgList.Add(em);
            }
            return isOk;
        }

        /// <summary>
        /// Passes when the value starts with a drive letter and colon, such as "C:" or "d:\x"; the
        /// rest of the path is not examined, and UNC or relative paths fail.
        /// </summary>
        public bool checkFullPathForFtp(string str, string itemName)
        {
            bool ret = false;
            if (Regex.Match(str, "^[a-zA-Z]:").Success)
            {
                ret = true;
            }
            else
            {
                ErrorMessage em = new ErrorMessage();
                em.name = itemName;
                em.value = cutString(str, CUT_LENGTH);
                em.detail = FstaffMLStatic.MW.WORD_APPOINT_ABSOLUTE_PASS;
                errMsgList.Add(em);
            }
            return ret;
        }

        /// <summary>
        /// フィルタ条件文字列の全体チェック
        /// </summary>
        /// <param name="str">紐付けられたテキストボックスに入っている値</param>
        /// <param name="setNameLst">設定内容の番号リスト</param>
        public bool checkFilterStrings(string str, List<String> setNameLst, string itemName)
        {
            bool ret = true;

            // スペース or ()で分割して条件の配列を作成
            char[] delimiter = { ' ', '(', ')' };

            // AND / OR / () を番号リストに追加
            // ※ 分割文字に ( と ) を設定しているので、分割後は文字列が残らない
            setNameLst.Add("AND");
            setNameLst.Add("OR");
            setNameLst.Add("(");
            setNameLst.Add(")");

            // 全角文字チェック
            if ((ret = ret && zenkakuCheck(str, itemName)) == false)
            {
                ret = false;
            }

            // 番号　or AND / OR / ()の組み合わせ以外はエラー
            string[] ruleFilterStrings = str.Split(delimiter, StringSplitOptions.RemoveEmptyEntries);
            foreach (string filterStr in ruleFilterStrings)
            {
                bool isOk = false;
                foreach (string setStr in setNameLst)
                {
                    if (filterStr == setStr)
                    {
                        isOk = true;
                        break;
                    }
                }
                if (!isOk)
                {
                    ErrorMessage em = new ErrorMessage();
                    em.name = itemName;
                    em.value = cutString(str, CUT_LENGTH);
                    em.detail = FstaffMLStatic.MW.WORD_NON_RULE_STRING_SETTING;
                    errMsgList.Add(em);
                    ret = false;
                    // Only the first unknown token is reported.
                    break;
                }
            }

            // Cnt=0になる前に ) が出てきたらエラー
            // 終わった後の Cnt が 0 以外エラー
            int cnt = 0;
            char[] filterChars = str.ToCharArray();
            // The depth is tested before each character, so a ')' that drives it below zero stops
            // the scan at the next character. For ")1(" the depth becomes -1 and the scan stops,
            // leaving cnt at -1 for the check below.
            foreach (char filterChar in filterChars)
            {
                if (cnt < 0)
                {
                    ret = false;
                    break;
                }
                if (filterChar == '(')
                {
                    cnt++;
                }
                else if (filterChar == ')')
                {
                    cnt--;
                }
            }
            // A non-zero final depth covers unclosed '(' and excess ')' alike. For "(1))" the
            // depth ends at -1, so one parenthesis message is added.
            if (cnt != 0)
            {
                ErrorMessage em = new ErrorMessage();
                em.name = itemName;
                em.value = cutString(str, CUT_LENGTH);
                em.detail = FstaffMLStatic.MW.WORD_SETTING_PARENTHESIS_UNJUST;
                errMsgList.Add(em);
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// フィルタ条件文字列の全体チェック
        /// </summary>
        /// <param name="str">紐付けられたテキストボックスに入っている値</param>
        /// <param name="setNameLst">設定内容の番号リスト</param>
        public bool checkFilterStrings2(string str, string strOrg, List<String> setNameLst, string itemName)
        {
            bool ret = true;

            // スペース or ()で分割して条件の配列を作成
            char[] delimiter = { ' ', '(', ')' };

            // AND / OR / () を番号リストに追加
            // ※ 分割文字に ( と ) を設定しているので、分割後は文字列が残らない
            setNameLst.Add("AND");
            setNameLst.Add("OR");
            setNameLst.Add("(");
            setNameLst.Add(")");

            // 全角文字チェック
            if ((ret = ret && zenkakuCheck(strOrg, itemName)) == false)
            {
                ret = false;
            }

            // 番号　or AND / OR / ()の組み合わせ以外はエラー
            string[] ruleFilterStrings = str.Split(delimiter, StringSplitOptions.RemoveEmptyEntries);
            foreach (string filterStr in ruleFilterStrings)
            {
                bool isOk = false;
                foreach (string setStr in setNameLst)
                {
                    if (filterStr == setStr)
                    {
                        isOk = true;
                        break;
                    }
                }
                if (!isOk)
                {
                    ErrorMessage em = new ErrorMessage();
                    em.name = itemName;
                    em.value = cutString(strOrg, CUT_LENGTH);
                    em.detail = FstaffMLStatic.MW.WORD_NON_FILTER_CONDITION;
                    errMsgList.Add(em);
                    ret = false;
                    break;
                }
            }

            // Cnt=0になる前に ) が出てきたらエラー
            // 終わった後の Cnt が 0 以外エラー
            int cnt = 0;
            char[] filterChars = str.ToCharArray();
            foreach (char filterChar in filterChars)
            {
                if (cnt < 0)
                {
                    ret = false;
                    break;
                }
                if (filterChar == '(')
                {
                    cnt++;
                }
                else if (filterChar == ')')
                {
                    cnt--;
                }
            }
            if (cnt != 0)
            {
                ErrorMessage em = new ErrorMessage();
                em.name = itemName;
                em.value = cutString(strOrg, CUT_LENGTH);
                em.detail = FstaffMLStatic.MW.WORD_SETTING_PARENTHESIS_UNJUST;
                errMsgList.Add(em);
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// コマンド実行結果ファイル名の入力チェック
        /// </summary>
        public bool createReportfileNameCheck(string str, string itemName, int min, int max, bool isNotFile)
        {
            bool isOk = true;
            isOk &= checkMinMaxStrings(str, itemName, min, max);
            if (isNotFile)
            {
                isOk &= fileNameCheck(str, itemName);
            }

            return isOk;

        }

        /// <summary>
        /// 表紙、文末イメージ画像チェック
        /// </summary>
        public bool checkImage(string imageFilePath, string itemName, bool isCover)
        {
            bool ret = false;
            if (imageFilePath == null || imageFilePath.Length == 0)
            {
                ErrorMessage em = new ErrorMessage();
                em.name = itemName;
                em.value = cutString(imageFilePath, CUT_LENGTH);
                em.detail = FstaffMLStatic.MW.WORD_SETTING_IMAGE_FILE;
                errMsgList.Add(em);
                return ret;
            }

            Byte[] imgData;
            try
            {
                using (FileStream fs = File.OpenRead(imageFilePath))
                {
                    imgData = new Byte[fs.Length];
                    // The type test runs inside the using block, so a file that cannot be opened
                    // is reported as a file failure before its type is considered.
                    fs.Read(imgData, 0, imgData.Length);
                    if (ReportCreateUtil.getImagePartType(imageFilePath) == FstaffGui.IMAGE_TYPE.other)
                    {
                        ErrorMessage em = new ErrorMessage();
                        em.name = itemName;
                        em.value = cutString(imageFilePath, CUT_LENGTH);
                        em.detail = FstaffMLStatic.MW.MSG_ERR_IMAGE_TYPE_FAILE;
                        errMsgList.Add(em);
                        ret = false;
                    }
                    else
                    {
                        ret = true;
                    }
                }
            }
            catch (System.Exception)
            {
                ErrorMessage em = new ErrorMessage();
                em.name = itemName;
                em.value = cutString(imageFilePath, CUT_LENGTH);
                em.detail = FstaffMLStatic.MW.MSG_ERR_IMAGE_FILE_FAILE;
                errMsgList.Add(em);
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// ディレクトリへのパスを指定する文字が含まれているかチェックする
        /// </summary>
        /// <param name="str">チェックする文字列</param>
        /// <returns>チェック結果 true:含まれている false:含まれていない</returns>
        public bool isIncludeDirChar(string str)
        {
            bool result = false;
            if (str == null || str.Length == 0)
            {
                // ファイル名なしと判断
                return result;
            }

            // Path.DirectorySeparatorChar is '\' on Windows, so both '\' and '/' count as
            // directory characters there.
            if (str.IndexOf(Path.DirectorySeparatorChar) >= 0 ||
                str.IndexOf('/') >= 0)
            {
                result = true;
            }

            return result;
        }

        /// <summary>
        /// ドライブレターが含まれているかチェックする
        /// </summary>
        /// <param name="str">チェックする文字列</param>
        /// <returns>チェック結果 true:含まれている false:含まれていない</returns>
        public bool isIncludeDriveLetter(string str)
        {
            bool result = false;
            if (str == null || str.Length == 0)
            {
                // ファイル名なしと判断
                return result;
            }

            // Surrounding whitespace is ignored, so " c:file" counts as having a drive letter.
            if (Regex.IsMatch(str.Trim(), "^[a-z]:", RegexOptions.IgnoreCase))
            {
                result = true;
            }

            return result;
        }

        /// <summary>
        /// "."や".."が含まれているかチェックする
        /// </summary>
        /// <param name="str">チェックする文字列</param>
        /// <returns>チェック結果 true:含まれている false:含まれていない</returns>
        public bool isIncludeCurrentOrParentDir(string str)
        {
            bool result = false;
            if (str == null || str.Length == 0)
            {
                // ファイル名なしと判断
                return result;
            }

            // Separators are normalized to '/' before splitting, so only whole segments match.
            // "a\..\b" is true, while "a..b" and "..." are false.
            string[] paths = str.Replace(Path.DirectorySeparatorChar, '/').Split('/');
            foreach (string dir in paths)
            {
                if (dir == "." || dir == "..")
                {
                    result = true;
                    break;
                }
            }
            return result;
        }
    }
}

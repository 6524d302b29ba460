/*
 * String helpers for the partial log-analysis class: they pull out the text that follows a marker,
 * test the tail of a string from a given index by regex or by case-insensitive equality, and
 * reshape address, protocol and byte-count fields. Several methods take a list of alternatives
 * separated by '|' and try each one in order, stopping at the first hit. The matching helpers
 * share one guard: null or empty input, or a start index past the string length, returns false or
 * an empty string. No state is shared, and every method works only on its arguments.
 */
using System;
using System.Text.RegularExpressions;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    /// <summary>
    /// Method calling utility class for FortiNet log analyzer
    /// </summary>
    public partial class LogAnalyzeUtil{

        #region (internal method)
        /// <summary>
        /// Method to get string from designated part to the end
        /// </summary>
        private string extractStringToEnd(string baseStr,string startStr){
            string ret = "";

            if (baseStr == null || baseStr.Length == 0 || startStr == null || startStr.Length == 0){
                return ret;
            }

            int startIdx = -1;
            // Alternatives are tried in list order, and the first one found anywhere wins, not the
            // one found earliest in baseStr; e.g. "src=|ip=" on "ip=1 src=2" returns "2".
            if (startStr.IndexOf('|') >= 0){
                string[] words = startStr.Split('|');
                foreach (string sp in words){
                    startIdx = baseStr.IndexOf(sp);
                    if (startIdx >= 0) {
                        startIdx = startIdx + sp.Length;
                        break;
                    }
                }
            } else {
                startIdx = baseStr.IndexOf(startStr);
                if (startIdx >= 0) {
                    startIdx = startIdx + startStr.Length;
                }
            }
            if (startIdx < 0) {
                return ret;
            }

            // The result begins just past the marker and has its surrounding whitespace trimmed.
            ret = baseStr.Substring(startIdx,baseStr.Length-startIdx).Trim();
            return ret;
        }

        /// <summary>
        /// Method to match string designated by index
        /// </summary>
        private bool isMatch(string baseStr,int startIdx,string regStr){
            // A startIdx equal to Length passes the guard, so the pattern is tested against an
            // empty tail.
            if (baseStr == null || baseStr.Length == 0 ||
                baseStr.Length < startIdx ||
                regStr == null || regStr.Length == 0
                ){ return false;}

            // regStr is a regular expression, not literal text, and unless it is anchored it may
            // match anywhere in the tail.
            bool mb = System.Text.RegularExpressions.Regex.IsMatch(baseStr.Substring(startIdx),regStr);
            if (mb) {return true;}
            return false;
        }

        /// <summary>
        /// Method to match and ignore case string designated by index
        /// </summary>
        private bool isMatchIcmp(string baseStr,int startIdx,string regStr){
            if (baseStr == null || baseStr.Length == 0 ||
                baseStr.Length < startIdx ||
                regStr == null || regStr.Length == 0
                ){ return false;}

            // Same as isMatch, but the regex ignores case.
            bool mb = System.Text.RegularExpressions.Regex.IsMatch(
                        baseStr.Substring(startIdx),regStr,
                        System.Text.RegularExpressions.RegexOptions.IgnoreCase
                        );
            if (mb) {return true;}

            return false;
        }

        /// <summary>
        /// Method to match a string by using multiple matching conditions split by |.
        /// </summary>
        private bool isMatchMulti(string baseStr,int startIdx,string iCmpStr){
            if (baseStr == null || baseStr.Length == 0 ||
                baseStr.Length < startIdx ||
                iCmpStr == null || iCmpStr.Length == 0
                ){ return false;}

            // Each alternative is compiled and tested as its own case-sensitive regex, and the
            // first success ends the loop.
            if (iCmpStr.IndexOf('|') >= 0){
                string[] words = iCmpStr.Split('|');
                foreach (string sp in words){
                    bool spCmpBool = System.Text.RegularExpressions.Regex.IsMatch(baseStr.Substring(startIdx),sp);
                    if (spCmpBool) {return true;}

                }
            }else{
                bool simpleCmpBool = System.Text.RegularExpressions.Regex.IsMatch(baseStr.Substring(startIdx),iCmpStr);
                if (simpleCmpBool) {return true;}
            }

            return false;
        }

        /// <summary>
        /// Method to compare a string with multiple values split by |
        /// (Ignore case version)
        /// </summary>
        internal static bool isEqualIcmp(string baseStr,int startIdx,string iCmpStr){
            if (baseStr == null || baseStr.Length == 0 ||
                baseStr.Length < startIdx ||
                iCmpStr == null || iCmpStr.Length == 0
                ){ return false;}

            if (iCmpStr.IndexOf('|') >= 0){
                string[] words = iCmpStr.Split('|');
                foreach (string sp in words){
                    // This is whole-tail equality after lowercasing both sides, not a regex or
                    // substring test; e.g. baseStr "None", startIdx 0, iCmpStr "none|-" returns
                    // true.
                    if ( (baseStr.Substring(startIdx).ToLower() == sp.ToLower())) {return true;}

                }
            }else{
                if ((baseStr.Substring(startIdx).ToLower() == iCmpStr.ToLower())) {return true;}
            }

            return false;
        }
        #endregion

        #region (string processing)
        /// <summary>
        /// Method to delete port number from IPadress on Checkpoint log
        /// </summary>
        public string removePort(string str){
            if (str == null || str.Length == 0){
                return "";
            }
            string val = str;
            string delStr = ":";
            int pTmp = str.IndexOf(delStr);
            if (pTmp >= 0){
                val = str.Substring(0,pTmp);
            }
            return val;
        }

        /// <summary>
        /// When protocol equals noneStr (ignoring case, '|' alternatives allowed), a
        /// "port/protocol" label is built from the numeric id: "6" gives tcp, "17" gives udp, and
        /// any other id gives "protocolid" plus the id; e.g. dstPort "53" with id "17" gives
        /// "53/udp". Otherwise protocol is returned unchanged.
        /// </summary>
        public string getSRXProtocol(string protocol,string plotocolId,string dstPort,string noneStr){
            string ret = "";
            if (isEqualIcmp(protocol,0,noneStr)){
                if (plotocolId!=null && plotocolId == "6"){
                    ret = dstPort+"/"+"tcp";
                } else if(plotocolId!=null && plotocolId == "17"){
                    ret = dstPort+"/"+"udp";
                }else{
                    ret = dstPort+"/"+"protocolid"+plotocolId;
                }
            }else{
                ret = protocol;
            }
            return ret;
        }

        public string getSRXBytesStr(string bytesStr){
            string ret = "";
            if (bytesStr == null || bytesStr.Length == 0){
                return ret;
            }

            ret = bytesStr;
            // With no '(' present, IndexOf gives -1 and the +1 makes it 0, so the whole string is
            // kept; "1200 (1.2K)" gives start 6, then "1.2K)", and the TrimEnd below gives "1.2K".
            int startIdx = ret.IndexOf('(');
            startIdx = startIdx+1;
            if (startIdx >= 0){
                ret = ret.Substring(startIdx,ret.Length-startIdx);
            }
            ret = ret.TrimEnd(new char[]{')'});
            return ret;
        }
        #endregion
    }
}

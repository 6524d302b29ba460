/*
 * Plain holders for error messages: FstaffErrMsg wraps a list that starts empty, and each
 * ErrorMessage carries name, value and detail strings that default to empty.
 */
using System.Collections.Generic;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    public class FstaffErrMsg
    {
        // エラーメッセージリスト
        public List<ErrorMessage> errMsgList { set; get; }

        public FstaffErrMsg()
        {
            errMsgList = new List<ErrorMessage>();
        }
    }
    /// <summary>
    /// エラーメッセージ用クラス
    /// </summary>
    public class ErrorMessage
    {
        public string name { set; get; }
        public string value { set; get; }
        public string detail { set; get; }

        public ErrorMessage()
        {
            name = "";
            value = "";
            detail = "";
        }
        /// <summary>
        /// Assigns by position: first argument to name, second to value, third to detail.
        /// </summary>
        public ErrorMessage(string isValid, string top, string isDMZ)
        {
            name = isValid;
            value = top;
            detail = isDMZ;
        }
    }
}

/*
 * Counts the records of one log analysis by outcome and turns those counts into a short status
 * text. Callers set the counters. Both text methods return VALID as soon as any record was valid;
 * otherwise they join the texts of the other outcomes with commas.
 */
using System;
using System.Linq;
using System.Text;

namespace SytaZo.FIREWALLstaff.fstaff_util {
    /// <summary>
    /// ログ解析結果保持用クラス
    /// </summary>
    public class LogAnalyzeInfoForSystemLogBase {
        public LogAnalyzeInfoForSystemLogBase() {
        }

        public const string VALID = "include valid data";
        public const string NO_DATE = "no date";
        public const string NO_DATA = "no data";
        public const string OUT_OF_RANGE = "out of range";
        public const string KEY_WORD_SKIP = "key word skip";

        public ulong allRecordCount { get; set; } // 全レコード数
        public ulong validRecordCount { get; set; } // 正常に処理したレコード数
        public ulong noDateCount { get; set; } // 日付判別に失敗したレコード数
        public ulong noDataCount { get; set; } // 判別できないレコード数
        public ulong outOfRangeCount { get; set; } // 指定日時外のレコード数
        public ulong keyWordSkipCount { get; set; } // キーワードスキップ判定されたレコード

        public string getSystemLogInfo() {
            if (this.validRecordCount > 0) {
                return VALID;
            }
            StringBuilder retStr = new StringBuilder();
            if (this.noDateCount > 0) {
                retStr.Append(NO_DATE).Append(COMMA);
            }
            if (this.noDataCount > 0) {
                retStr.Append(NO_DATA).Append(COMMA);
            }
            if (this.outOfRangeCount > 0) {
                retStr.Append(OUT_OF_RANGE).Append(COMMA);
            }
            if (this.keyWordSkipCount > 0) {
                retStr.Append(KEY_WORD_SKIP).Append(COMMA);
            }
            // Every appended text is followed by a comma, so trimming trailing commas removes only
            // the last separator, and all-zero counters give an empty string. Example: noDateCount
            // 2 and keyWordSkipCount 1 give "no date,key word skip".
            return retStr.ToString().TrimEnd(COMMA);
        }

        public string getSystemLogInfoDaily() {
            if (this.validRecordCount > 0) {
                return VALID;
            }
            StringBuilder retStr = new StringBuilder();
            // The daily variant never looks at noDateCount or outOfRangeCount. It reports NO_DATE
            // whenever noDataCount and keyWordSkipCount are both zero, which includes the case
            // where every counter is zero.
            if (this.noDataCount == 0 && this.keyWordSkipCount == 0) {
                retStr.Append(NO_DATE).Append(COMMA);
            } else {
                if (this.noDataCount > 0) {
                    retStr.Append(NO_DATA).Append(COMMA);
                }
                if (this.keyWordSkipCount > 0) {
                    retStr.Append(KEY_WORD_SKIP).Append(COMMA);
                }
            }
            return retStr.ToString().TrimEnd(COMMA);
        }

        public const char COMMA = ',';
    }
}

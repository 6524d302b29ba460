/*
 * Defines three small data holders: FirewallSubData, which FirewallData stores through
 * setFirewallSubData; ReportStateData; and FilterData, which has five string columns.
 */
namespace SytaZo.FIREWALLstaff.fstaff_util {
    /// <summary>
    /// ファイアウォール補助情報クラス。
    /// </summary>
    public class FirewallSubData {
        /// <summary>
        /// These strings have no initializer, so each is null until assigned.
        /// </summary>
        public string pingIps { get; set; }
        public string conWatchGroup { get; set; }
        public string conWatchDetail { get; set; }
    }

    public class ReportStateData {
        public bool isValid { get; set; }
        public FstaffGui.REPORT_TITLE_OMIT title { get; set; }
        public int top { get; set; }

        /// <summary>
        /// Leaves isValid false, top 0 and title at its enum default.
        /// </summary>
        public ReportStateData() {
        }
        public ReportStateData(bool isValid, FstaffGui.REPORT_TITLE_OMIT title, int top)
        {
            this.isValid = isValid;
            this.title = title;
            this.top = top;
        }
    }

    public class FilterData {
        public string src { get; set; }
        public string dst { get; set; }
        public string name { get; set; }
        public string action { get; set; }
        public string active { get; set; }

        /// <summary>
        /// constructor。
        /// </summary>
        public FilterData() {
            // Blanks every column so none starts null, unlike the strings in FirewallSubData.
            src = "";
            dst = "";
            name = "";
            action = "";
            active = "";
        }

        /// <summary>
        /// Stores the arguments as given, so a null argument stays null.
        /// </summary>
        public FilterData(string src, string dst, string name, string action, string active) {
            this.src = src;
            this.dst = dst;
            this.name = name;
            this.action = action;
            this.active = active;
        }
    }
}

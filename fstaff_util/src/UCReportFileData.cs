/*
 * Holds report output settings: display flags for fonts, graphs, legend, units and IP addresses,
 * plus naming templates for Word report folders and files and for HTML report folders. The
 * templates carry %...% placeholders for dates, type, interval and filter text, and the type and
 * interval labels sit beside them as separate properties. The Word labels come from MW constants
 * brought in by the static using. The HTML labels are fixed ASCII words.
 */
using static SytaZo.FIREWALLstaff.fstaff_util.FstaffMLStatic;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    public class UCReportFileData
    {
        public bool repFontMincho { get; set; }   //帳票フォント設定
        public bool repGraph2D { get; set; }      //グラフ2D表示有効
        public bool repLegendBottom { get; set; } //レジェンド下表示
        public bool repGraphBar { get; set; }     //棒グラフ表示有効
        public bool repUnitKB { get; set; }       //容量単位
        public bool isDisplayIPAddr { get; set; } //IPアドレス表示有効 2.2.2

        //帳票出力
        public string wordNorFolder { get; set; }
        /// <summary>
        /// One folder name per report type (Nor, Sec, Tra and the three App kinds), each defaulting
        /// to the same MW label as the matching wordType property.
        /// </summary>
        public string wordSecFolder { get; set; }
        public string wordTraFolder { get; set; }
        public string wordAppPasFolder { get; set; }
        public string wordAppEscFolder { get; set; }
        public string wordAppOcrFolder { get; set; }
        /// <summary>
        /// File name templates come in pairs: a single-date form with %INTERVAL%, and a period form
        /// with two dates marked 1 and 2 and no interval.
        /// </summary>
        public string wordFName { get; set; }           //同期間
        public string wordFNamePeriod { get; set; }     //間隔指定
        public string wordFNameFilter { get; set; }     //同期間
        public string wordFNameFilterPeriod { get; set; }//間隔指定
        public string wordTypeNor { get; set; }
        public string wordTypeSec { get; set; }
        public string wordTypeTra { get; set; }
        public string wordTypeAppPas { get; set; }
        public string wordTypeAppEsc { get; set; }
        public string wordTypeAppOcr { get; set; }
        public string wordIntervalDay { get; set; }
        public string wordIntervalWeek { get; set; }
        public string wordIntervalMonth { get; set; }
        public string wordIntervalPeriod { get; set; }
        public string wordIntervalYear { get; set; }

        //HTMLレポート
        public string htmlFolder { get; set; }
        public string htmlFolderPeriod { get; set; } //間隔指定
        public string htmlFolderFilter { get; set; }
        public string htmlFolderFilterPeriod { get; set; } //間隔指定
        public string htmlTypeNor { get; set; }
        public string htmlTypeSec { get; set; }
        public string htmlTypeTra { get; set; }
        public string htmlTypeAppPas { get; set; }
        public string htmlTypeAppEsc { get; set; }
        public string htmlTypeAppOcr { get; set; }
        public string htmlIntervalDay { get; set; }
        public string htmlIntervalWeek { get; set; }
        public string htmlIntervalMonth { get; set; }
        public string htmlIntervalPeriod { get; set; }
        public string htmlIntervalYear { get; set; }

        public UCReportFileData()
        {
            repFontMincho = false;
            repGraph2D = false;
            // Legend at the bottom and bar graphs start on. The other display flags start off,
            // except isDisplayIPAddr.
            repLegendBottom = true;
            repGraphBar = true;
            repUnitKB = false;
            isDisplayIPAddr = true; //2.2.2

            wordNorFolder = MW.WORD_PERMIT_COMMUNI;
            wordSecFolder = MW.WORD_BLOCK_COMMUNI;
            wordTraFolder = MW.WORD_COMMUNI;
            wordAppPasFolder = MW.WORD_APP_PAS;
            wordAppEscFolder = MW.WORD_APP_ESC;
            wordAppOcrFolder = MW.WORD_APPLI;
            // Each date placeholder is followed by its MW unit word, then an underscore. The
            // interval and type labels follow back to back with no separator between them.
            wordFName = "%yyyy%" + MW.WORD_YEAR + "%MM%" + MW.WORD_MONTH + "%dd%" + MW.WORD_DAY + "_%INTERVAL%%TYPE%";
            wordFNamePeriod = "%yyyy1%" + MW.WORD_YEAR + "%MM1%" + MW.WORD_MONTH + "%dd1%" + MW.WORD_DAY + "_%yyyy2%" + MW.WORD_YEAR + "%MM2%" + MW.WORD_MONTH + "%dd2%" + MW.WORD_DAY + "%TYPE%";
            // Built from wordFName and wordFNamePeriod, so these filter templates must stay after
            // the base templates in this constructor. They only append _%FILTER_WORD% to them.
            wordFNameFilter = wordFName + "_%FILTER_WORD%";
            wordFNameFilterPeriod = wordFNamePeriod + "_%FILTER_WORD%";
            wordTypeNor = MW.WORD_PERMIT_COMMUNI;
            wordTypeSec = MW.WORD_BLOCK_COMMUNI;
            wordTypeTra = MW.WORD_COMMUNI;
            wordTypeAppPas = MW.WORD_APP_PAS;
            wordTypeAppEsc = MW.WORD_APP_ESC;
            wordTypeAppOcr = MW.WORD_APPLI;
            wordIntervalDay = MW.WORD_DAILY;
            wordIntervalWeek = MW.WORD_WEEKLY;
            wordIntervalMonth = MW.WORD_MONTHLY;
            wordIntervalPeriod = MW.WORD_PERIOD_APPOINT;
            wordIntervalYear = MW.WORD_YEARLY;

            // HTML folders use underscores throughout and put the type before the interval,
            // whereas the Word file name puts the interval before the type.
            htmlFolder = "%yyyy%_%MM%_%dd%_%TYPE%_%INTERVAL%";
            htmlFolderPeriod = "%yyyy1%_%MM1%_%dd1%_%yyyy2%_%MM2%_%dd2%_%TYPE%";
            // The same ordering rule applies as for the Word filter templates, but here the
            // appended placeholder is %FILTER_HTML%.
            htmlFolderFilter = htmlFolder + "_%FILTER_HTML%";
            htmlFolderFilterPeriod = htmlFolderPeriod + "_%FILTER_HTML%";

            // Fixed labels, one per report type, in the same order as the Word type labels.
            htmlTypeNor = "PermitCommuni";
            htmlTypeSec = "BlockCommuni";
            htmlTypeTra = "Communi";
            htmlTypeAppPas = "PermitAppli";
            htmlTypeAppEsc = "BlockAppli";
            htmlTypeAppOcr = "Appli";
            // Five interval labels, matching the five wordInterval properties one for one.
            htmlIntervalDay = "Day";
            htmlIntervalWeek = "Week";
            htmlIntervalMonth = "Month";
            htmlIntervalPeriod = "Period";
            htmlIntervalYear = "Year";
        }
    }
}

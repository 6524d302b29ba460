/*
 * Writes one HTML report page about application usage, built from prepared data lists and the
 * report settings in firewallData. First it reads about fifty on/off settings, chart types and
 * five localized format strings from one of three settings objects, chosen by the connection type
 * (AppOcr, AppPas, or otherwise the Esc object). Next it resolves the legend text for the selected
 * line and the direction comment, and writes the page title. It stops early when reportSettingNG
 * says the section is not shown. If isAppSum is true for the title, the page gets summary charts
 * and one table. Otherwise a fixed series of sections follows, each writing explanation text,
 * running a query through reportCD, and optionally drawing charts and writing tables. Every writer
 * call goes through the shared htmlWriter field, which open2 sets at the start and close2 releases
 * at the end.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.XPath;
using System.Web;
using System.Windows.Forms;
using static SytaZo.FIREWALLstaff.fstaff_util.FstaffCommon;



namespace SytaZo.FIREWALLstaff.fstaff_util
{
    public partial class ReportCreateHtml : ReportCreate
    {
        #region --------- daily連携はこの section以下

        // クロス用 伸び率別アプリ利用状況のページ出力　連携用HTML
        public void createPageDO_application(ReportStateData rsd, List<ApplicationReportCD> dataApp, List<ReportGraphCD> dataGraph, FstaffGui.OTHER_CONNECTION_TYPE otherCon, bool isHiRisk, List<ReportLineGraphCD> dataLineGraph)
        {
            // The title enum drives almost every later choice. The same value also gives the
            // traffic direction through getOmit2Direction, and that direction is passed as a uint
            // to every per-item query in the detailed sections.
            FstaffGui.REPORT_TITLE_OMIT titleOmt = rsd.title;
            LogBaseData.DIRECTION direc = ReportCreateUtil.getOmit2Direction(titleOmt);

            // The enum's integer value is used as an index into the localized title table. The
            // field is overwritten by getAppConRepTitle before insertReportTitleDaily writes
            // anything, so this value only holds in the meantime.
            currentReportTitle = FstaffMLStatic.MW.REPORT_TITLE_DATA[(int)titleOmt];     //  report_max2.27

            //--------------------------------------------------------
            // 出力準備
            //--------------------------------------------------------
            string bodyText_g = "";
            // Holds the image file name for the chart about to be drawn. It is reassigned before
            // every chart, and makeChartLine may return a different name that replaces it.
            string imgNameWithBody_g = "";

            // The output path is the template item directory, then the platform separator, then
            // the enum member name of the title, then ".html". For example, a title whose member
            // name is X writes the file X.html in that directory.
            string writeFile = templateHtmlReportItemRepsPath +
                System.IO.Path.DirectorySeparatorChar + Enum.GetName(typeof(FstaffGui.REPORT_TITLE_OMIT), titleOmt) + ".html";
            // Every insert helper below writes through this htmlWriter field. When open2 returns
            // null, the whole body is skipped and only the final close2 runs.
            htmlWriter = open2(writeFile);

            if (htmlWriter != null)
            {

                // Filled by execSQLApplicationOneItem once per data unit in the application,
                // category and port sections. Within the same loop iteration, both the chart maker
                // and the table writer read it.
                string[,] rowData;  //引数に渡すため 参照型になってしまう
                // Holds the rows of the most recent query. Each section overwrites it before
                // passing it to a chart or table writer, so no rows carry over between sections.
                List<string[]> lstRows = new List<string[]>();

                // Nothing in this method changes this flag, so it always reaches
                // setSumRepDirecLsts as false.
                bool direcNonMax = false;       //  w20120205
                // Stays true, so the summary chart block runs whenever all5 is true.
                bool appChartSum = true;
                // The default is overwritten in each of the three settings branches. The value is
                // passed to the summary charts and to the summary table.
                bool clsType_NotDMZ = true;
                // Set to true further down only for AppOcr, for AppEsc, or on a SonicWALL
                // firewall. Every table writer in the detailed sections receives it.
                bool clsType_HTTP_S = false;
                // Neither HTTP nor SSL is changed here. Both go to setSumRepDirecLsts as false.
                bool clsType_HTTP = false;
                bool clsType_SSL = false;
                // Only the final (Esc) settings branch sets this to true. It decides whether the
                // graph type comes from SEC_GRAPH_TYPE or from OPE_GRAPH_TYPE.
                bool isSecGraph = false;
                // Reused to hold the success result of each bar or circle chart. An image is
                // embedded only when the most recent chart call returned true.
                bool appsetting1cuf1Chart1Flg = false;
                // These two flags switch the summary count chart and the summary band chart. The
                // band flag is read from settings only for AppPas; the Ocr and Esc branches force
                // it to false.
                bool appChartSumCnt = false;
                bool appChartSumBnd = false;
                // app1Chart switches the per-unit chart at the top of the detailed branch. Its Cnt
                // and Band flags are also merged into the unit lists of the application, category
                // and port sections. Band is forced to false for Ocr and Esc.
                bool app1Chart = false;
                bool app1ChartCnt = false;
                bool app1ChartBand = false;
                // The Line5 flags ask for line graphs. Each line graph is drawn only when the
                // report interval is not daily and the query returns at least one key.
                bool app1Line5Chart = false;
                bool app1LineChartApp = false;
                // Each summary chart type defaults to Circle. Any value other than CHART_TYPE.Bar
                // draws a circle chart.
                FstaffCommon.CHART_TYPE app1ChartAppType = CHART_TYPE.Circle;
                // Category line graph flags. In every branch this is forced to false on SRX
                // firewalls, whatever the setting says.
                bool app1Line5Cat = false;
                bool app1ChartCat = false;
                FstaffCommon.CHART_TYPE app1ChartCatType = CHART_TYPE.Circle;
                bool app1Line5Port = false;
                bool app1ChartPort = false;
                FstaffCommon.CHART_TYPE app1ChartPortType = CHART_TYPE.Circle;
                // Table switches, each with its count and band unit flags, for the application,
                // category and port sections.
                bool app1app = false, app1cnt = false, app1bnd = false;
                bool app1cat = false, app1catcnt = false, app1catBnd = false;
                bool app1port = false, app1Portcnt = false, app1PortBnd = false;
                // Gates the source-count section. The ap12_3 flags below choose which of its four
                // subsections are written.
                bool app1AppSrcNum = false;

                // All six flags are written by reference in setAppSrcNumFlag from the
                // appSrcNumType setting. Which flags come out true depends on that helper.
                bool ap12_3 = false;
                bool ap12_3_all = false;
                bool ap12_3_abc = false;
                bool ap12_3_cat = false;
                bool ap12_3_cnt = false;
                bool ap12_3_bnd = false;

                // A copy of app1AppSrc. Because it always equals the outer flag, the inner check
                // in that section repeats the outer one.
                bool ap12_4_1 = false;
                // These four flags are written by setAppPortFlag together with
                // app1appportcarrierCnt and app1appportcarrierBnd. They gate the four subsections
                // of the application-port section.
                bool ap12_4_1_sumband = false;
                bool ap12_4_1_sumsession = false;

                bool ap12_4_1_subBand = false;
                bool ap12_4_1_subSession = false;

                // ap12_5on, ap12_6on and ap12_7port copy appCateApp, appCategoryAppCategorySPCNum
                // and appCategoryAppCategorySP. Each inner test therefore matches its outer test.
                bool ap12_5on = false;

                bool ap12_6on = false;

                bool ap12_7port = false;
                bool app1AppSrc = false, app1appsrccnt = false, app1appsrcBnd = false;
                bool app1AppPort = false, app1appportcarrierCnt = false, app1appportcarrierBnd = false;
                // The true default is always replaced by one of the three branches, as is the true
                // default of the Riron flag.
                bool appCateApp = true;
                bool appCateAppCnt = false;
                bool appCateAppBnd = false;
                bool appCategoryAppCategorySPCNum = false;
                bool appCategoryAppCategorySPCNumCnt = false;
                bool appCategoryAppCategorySPCNumBnd = false;
                // Gates the count-only subsection of the category source-count section. That
                // subsection ignores the Cnt and Bnd toggles of its section.
                bool appCategoryAppCategorySPCNumRiron = true;
                bool appCategoryAppCategorySP = false;
                bool appCategoryAppCategorySPCnt = false;
                bool appCategoryAppCategorySPBnd = false;
                bool app1SrcAppNum = false;
                bool app1SrcAppNumCnt = false;
                bool app1SrcAppNumBnd = false;
                bool app1SrcApp = false;
                bool app1SrcAppCnt = false;
                bool app1SrcAppBnd = false;
                bool app1PortApp = false;
                bool appPortAppCnt = false;
                bool appPortAppBnd = false;

                // The five format strings are chosen per connection type. Calls below pass five
                // arguments to sumTxt, orgTxt and allTxt, four to graTxt, and four to ripTxt,
                // which has no unit slot. A replacement string must use matching placeholders.
                string sumTxt = "";
                string graTxt = "";
                string orgTxt = "";
                string allTxt = "";
                string ripTxt = "";

                // Picks the settings source. AppOcr and AppPas get their own objects, and every
                // other value, AppEsc included, reads ucReportItemAppDataEsc.
                if (otherCon == FstaffGui.OTHER_CONNECTION_TYPE.AppOcr)
                {
                    // In the Ocr branch only the count unit exists for the summary chart and the
                    // top chart, so appChartSumBnd and app1ChartBand are fixed to false.
                    clsType_NotDMZ = firewallData.ucReportItemAppDataOcr.cbApp_NotDmz;
                    appChartSumCnt = firewallData.ucReportItemAppDataOcr.cbApp_LineChartSumCnt;
                    appChartSumBnd = false;
                    app1Chart = firewallData.ucReportItemAppDataOcr.cbApp_Chart;
                    app1ChartCnt = firewallData.ucReportItemAppDataOcr.cbApp_ChartCnt;
                    app1ChartBand = false;
                    app1Line5Chart = firewallData.ucReportItemAppDataOcr.cbApp_Line5ChartApp;
                    app1LineChartApp = firewallData.ucReportItemAppDataOcr.cbApp_ChartApp;
                    app1ChartAppType = firewallData.ucReportItemAppDataOcr.rbApp_ChartAppType;
                    app1Line5Cat = (firewallData.fwType == FW_TYPE.SRX) ? false : firewallData.ucReportItemAppDataOcr.cbApp_Line5ChartCat;   // w20120325
                    app1ChartCat = firewallData.ucReportItemAppDataOcr.cbApp_ChartCate;
                    app1ChartCatType = firewallData.ucReportItemAppDataOcr.rbApp_ChartCateType;
                    app1Line5Port = firewallData.ucReportItemAppDataOcr.cbApp_Line5ChartPot;
                    app1ChartPort = firewallData.ucReportItemAppDataOcr.cbApp_ChartPort;
                    app1ChartPortType = firewallData.ucReportItemAppDataOcr.rbApp_ChartPortType;
                    app1app = firewallData.ucReportItemAppDataOcr.cbApp_App;
                    app1cnt = firewallData.ucReportItemAppDataOcr.cbApp_AppCnt;
                    app1bnd = firewallData.ucReportItemAppDataOcr.cbApp_AppBnd;
                    app1cat = firewallData.ucReportItemAppDataOcr.cbApp_Cat;
                    app1catcnt = firewallData.ucReportItemAppDataOcr.cbApp_CatCnt;
                    app1catBnd = firewallData.ucReportItemAppDataOcr.cbApp_CatBnd;
                    app1port = firewallData.ucReportItemAppDataOcr.cbApp_Port;
                    app1Portcnt = firewallData.ucReportItemAppDataOcr.cbApp_PortCnt;
                    app1PortBnd = firewallData.ucReportItemAppDataOcr.cbApp_PortBnd;
                    app1AppSrcNum = firewallData.ucReportItemAppDataOcr.cbApp_AppSrcNum;
                    // Sets the six ap12_3 flags by reference from the Ocr setting. Whatever values
                    // they held before are replaced.
                    ReportCreateUtil.setAppSrcNumFlag(firewallData.ucReportItemAppDataOcr.appSrcNumType, ref ap12_3, ref ap12_3_all,
                                                        ref ap12_3_abc, ref ap12_3_cat, ref ap12_3_cnt, ref ap12_3_bnd);
                    app1AppSrc = firewallData.ucReportItemAppDataOcr.cbApp_AppSrc;  // w20120206
                    // Mirrors app1AppSrc so that the subsection check below follows the same
                    // setting.
                    ap12_4_1 = app1AppSrc;
                    app1appsrccnt = firewallData.ucReportItemAppDataOcr.cbApp_AppSrcCnt;  // w20120206
                    app1appsrcBnd = firewallData.ucReportItemAppDataOcr.cbApp_AppSrcBnd;  // w20120206
                    app1AppPort = firewallData.ucReportItemAppDataOcr.cbApp_AppPort;
                    // Sets the four application-port subsection flags and the shared count and
                    // band units of those subsections by reference.
                    ReportCreateUtil.setAppPortFlag(firewallData.ucReportItemAppDataOcr.appPortType, ref ap12_4_1_sumband, ref ap12_4_1_sumsession,
                                                        ref ap12_4_1_subBand, ref ap12_4_1_subSession, ref app1appportcarrierCnt, ref app1appportcarrierBnd);
                    appCateApp = firewallData.ucReportItemAppDataOcr.cbApp_CateApp;  // w20120206
                    // Mirrors the outer category-application flag for its inner check.
                    ap12_5on = appCateApp;
                    appCateAppCnt = firewallData.ucReportItemAppDataOcr.cbApp_CateAppCnt;
                    appCateAppBnd = firewallData.ucReportItemAppDataOcr.cbApp_CateAppBnd;
                    appCategoryAppCategorySPCNum = firewallData.ucReportItemAppDataOcr.cbApp_CateSrcNum;  // w20120206
                    ap12_6on = appCategoryAppCategorySPCNum;
                    appCategoryAppCategorySPCNumCnt = firewallData.ucReportItemAppDataOcr.cbApp_CateSrcNumCnt;
                    appCategoryAppCategorySPCNumBnd = firewallData.ucReportItemAppDataOcr.cbApp_CateSrcNumBnd;
                    appCategoryAppCategorySPCNumRiron = firewallData.ucReportItemAppDataOcr.cbApp_CateSrcNumAbc;  // w20120206

                    appCategoryAppCategorySP = firewallData.ucReportItemAppDataOcr.cbApp_CateSrc;  // w20120206
                    ap12_7port = appCategoryAppCategorySP;
                    appCategoryAppCategorySPCnt = firewallData.ucReportItemAppDataOcr.cbApp_CateSrcCnt;
                    appCategoryAppCategorySPBnd = firewallData.ucReportItemAppDataOcr.cbApp_CateSrcBnd;

                    app1SrcAppNum = firewallData.ucReportItemAppDataOcr.cbApp_SrcAppNum;
                    app1SrcAppNumCnt = firewallData.ucReportItemAppDataOcr.cbApp_SrcAppNumCnt;
                    app1SrcAppNumBnd = firewallData.ucReportItemAppDataOcr.cbApp_SrcAppNumBnd;
                    app1SrcApp = firewallData.ucReportItemAppDataOcr.cbApp_SrcApp;
                    app1SrcAppCnt = firewallData.ucReportItemAppDataOcr.cbApp_SrcAppCnt;
                    app1SrcAppBnd = firewallData.ucReportItemAppDataOcr.cbApp_SrcAppBnd;
                    app1PortApp = firewallData.ucReportItemAppDataOcr.cbApp_PortApp;
                    appPortAppCnt = firewallData.ucReportItemAppDataOcr.cbApp_PortAppCnt;
                    appPortAppBnd = firewallData.ucReportItemAppDataOcr.cbApp_PortAppBnd;

                    // Ocr wording for the summary, chart, table, all-items and count-only
                    // explanations.
                    sumTxt = FstaffMLStatic.MW.REP2_BODY_OCR_SUM;
                    graTxt = FstaffMLStatic.MW.REP2_BODY_OCR_GRA;
                    orgTxt = FstaffMLStatic.MW.REP2_BODY_OCR_ORG;
                    allTxt = FstaffMLStatic.MW.REP2_BODY_OCR_ALL;
                    ripTxt = FstaffMLStatic.MW.REP2_BODY_OCR_ABC;
                }
                else if (otherCon == FstaffGui.OTHER_CONNECTION_TYPE.AppPas)
                {
                    // Unlike the Ocr and Esc branches, the Pas branch reads the band toggles for
                    // the summary chart and the top chart from settings. This makes Pas the only
                    // path that can draw band versions of them.
                    clsType_NotDMZ = firewallData.ucReportItemAppDataPas.cbApp_NotDmz;
                    appChartSumCnt = firewallData.ucReportItemAppDataPas.cbApp_LineChartSumCnt;
                    appChartSumBnd = firewallData.ucReportItemAppDataPas.cbApp_LineChartSumBnd;
                    app1Chart = firewallData.ucReportItemAppDataPas.cbApp_Chart;
                    app1ChartCnt = firewallData.ucReportItemAppDataPas.cbApp_ChartCnt;
                    app1ChartBand = firewallData.ucReportItemAppDataPas.cbApp_ChartBnd;
                    app1Line5Chart = firewallData.ucReportItemAppDataPas.cbApp_Line5ChartApp;
                    app1LineChartApp = firewallData.ucReportItemAppDataPas.cbApp_ChartApp;
                    app1ChartAppType = firewallData.ucReportItemAppDataPas.rbApp_ChartAppType;
                    app1Line5Cat = (firewallData.fwType == FW_TYPE.SRX) ? false : firewallData.ucReportItemAppDataPas.cbApp_Line5ChartCat;   // w20120325
                    app1ChartCat = firewallData.ucReportItemAppDataPas.cbApp_ChartCate;
                    app1ChartCatType = firewallData.ucReportItemAppDataPas.rbApp_ChartCateType;
                    app1Line5Port = firewallData.ucReportItemAppDataPas.cbApp_Line5ChartPot;
                    app1ChartPort = firewallData.ucReportItemAppDataPas.cbApp_ChartPort;
                    app1ChartPortType = firewallData.ucReportItemAppDataPas.rbApp_ChartPortType;
                    app1app = firewallData.ucReportItemAppDataPas.cbApp_App;
                    app1cnt = firewallData.ucReportItemAppDataPas.cbApp_AppCnt;
                    app1bnd = firewallData.ucReportItemAppDataPas.cbApp_AppBnd;
                    app1cat = firewallData.ucReportItemAppDataPas.cbApp_Cat;
                    app1catcnt = firewallData.ucReportItemAppDataPas.cbApp_CatCnt;
                    app1catBnd = firewallData.ucReportItemAppDataPas.cbApp_CatBnd;
                    app1port = firewallData.ucReportItemAppDataPas.cbApp_Port;
                    app1Portcnt = firewallData.ucReportItemAppDataPas.cbApp_PortCnt;
                    app1PortBnd = firewallData.ucReportItemAppDataPas.cbApp_PortBnd;
                    app1AppSrcNum = firewallData.ucReportItemAppDataPas.cbApp_AppSrcNum;
                    // Sets the same six flags from the Pas appSrcNumType.
                    ReportCreateUtil.setAppSrcNumFlag(firewallData.ucReportItemAppDataPas.appSrcNumType, ref ap12_3, ref ap12_3_all,
                                                        ref ap12_3_abc, ref ap12_3_cat, ref ap12_3_cnt, ref ap12_3_bnd);
                    app1AppSrc = firewallData.ucReportItemAppDataPas.cbApp_AppSrc;  // w20120206
                    ap12_4_1 = app1AppSrc;
                    app1appsrccnt = firewallData.ucReportItemAppDataPas.cbApp_AppSrcCnt;  // w20120206
                    app1appsrcBnd = firewallData.ucReportItemAppDataPas.cbApp_AppSrcBnd;  // w20120206
                    app1AppPort = firewallData.ucReportItemAppDataPas.cbApp_AppPort;
                    // Sets the application-port flags from the Pas appPortType.
                    ReportCreateUtil.setAppPortFlag(firewallData.ucReportItemAppDataPas.appPortType, ref ap12_4_1_sumband, ref ap12_4_1_sumsession,
                                                        ref ap12_4_1_subBand, ref ap12_4_1_subSession, ref app1appportcarrierCnt, ref app1appportcarrierBnd);
                    appCateApp = firewallData.ucReportItemAppDataPas.cbApp_CateApp;  // w20120206
                    ap12_5on = appCateApp;
                    appCateAppCnt = firewallData.ucReportItemAppDataPas.cbApp_CateAppCnt;
                    appCateAppBnd = firewallData.ucReportItemAppDataPas.cbApp_CateAppBnd;
                    appCategoryAppCategorySPCNum = firewallData.ucReportItemAppDataPas.cbApp_CateSrcNum;  // w20120206
                    ap12_6on = appCategoryAppCategorySPCNum;
                    appCategoryAppCategorySPCNumCnt = firewallData.ucReportItemAppDataPas.cbApp_CateSrcNumCnt;
                    appCategoryAppCategorySPCNumBnd = firewallData.ucReportItemAppDataPas.cbApp_CateSrcNumBnd;
                    appCategoryAppCategorySPCNumRiron = firewallData.ucReportItemAppDataPas.cbApp_CateSrcNumAbc;  // w20120206

                    appCategoryAppCategorySP = firewallData.ucReportItemAppDataPas.cbApp_CateSrc;  // w20120206
                    ap12_7port = appCategoryAppCategorySP;
                    appCategoryAppCategorySPCnt = firewallData.ucReportItemAppDataPas.cbApp_CateSrcCnt;
                    appCategoryAppCategorySPBnd = firewallData.ucReportItemAppDataPas.cbApp_CateSrcBnd;

                    app1SrcAppNum = firewallData.ucReportItemAppDataPas.cbApp_SrcAppNum;
                    app1SrcAppNumCnt = firewallData.ucReportItemAppDataPas.cbApp_SrcAppNumCnt;
                    app1SrcAppNumBnd = firewallData.ucReportItemAppDataPas.cbApp_SrcAppNumBnd;
                    app1SrcApp = firewallData.ucReportItemAppDataPas.cbApp_SrcApp;
                    app1SrcAppCnt = firewallData.ucReportItemAppDataPas.cbApp_SrcAppCnt;
                    app1SrcAppBnd = firewallData.ucReportItemAppDataPas.cbApp_SrcAppBnd;
                    app1PortApp = firewallData.ucReportItemAppDataPas.cbApp_PortApp;
                    appPortAppCnt = firewallData.ucReportItemAppDataPas.cbApp_PortAppCnt;
                    appPortAppBnd = firewallData.ucReportItemAppDataPas.cbApp_PortAppBnd;

                    // Pas wording for the five explanation formats.
                    sumTxt = FstaffMLStatic.MW.REP2_BODY_PAS_SUM;
                    graTxt = FstaffMLStatic.MW.REP2_BODY_PAS_GRA;
                    orgTxt = FstaffMLStatic.MW.REP2_BODY_PAS_ORG;
                    allTxt = FstaffMLStatic.MW.REP2_BODY_PAS_ALL;
                    ripTxt = FstaffMLStatic.MW.REP2_BODY_PAS_ABC;
                }
                else
                {
                    // Reached for AppEsc and for any connection type other than AppOcr and AppPas.
                    // The band toggles are again fixed to false.
                    clsType_NotDMZ = firewallData.ucReportItemAppDataEsc.cbApp_NotDmz;
                    appChartSumCnt = firewallData.ucReportItemAppDataEsc.cbApp_LineChartSumCnt;
                    appChartSumBnd = false;
                    app1Chart = firewallData.ucReportItemAppDataEsc.cbApp_Chart;
                    app1ChartCnt = firewallData.ucReportItemAppDataEsc.cbApp_ChartCnt;
                    app1ChartBand = false;
                    app1Line5Chart = firewallData.ucReportItemAppDataEsc.cbApp_Line5ChartApp;
                    app1LineChartApp = firewallData.ucReportItemAppDataEsc.cbApp_ChartApp;
                    app1ChartAppType = firewallData.ucReportItemAppDataEsc.rbApp_ChartAppType;
                    app1Line5Cat = (firewallData.fwType == FW_TYPE.SRX) ? false : firewallData.ucReportItemAppDataEsc.cbApp_Line5ChartCat;   // w20120325
                    app1ChartCat = firewallData.ucReportItemAppDataEsc.cbApp_ChartCate;
                    app1ChartCatType = firewallData.ucReportItemAppDataEsc.rbApp_ChartCateType;
                    app1Line5Port = firewallData.ucReportItemAppDataEsc.cbApp_Line5ChartPot;
                    app1ChartPort = firewallData.ucReportItemAppDataEsc.cbApp_ChartPort;
                    app1ChartPortType = firewallData.ucReportItemAppDataEsc.rbApp_ChartPortType;
                    app1app = firewallData.ucReportItemAppDataEsc.cbApp_App;
                    app1cnt = firewallData.ucReportItemAppDataEsc.cbApp_AppCnt;
                    app1bnd = firewallData.ucReportItemAppDataEsc.cbApp_AppBnd;
                    app1cat = firewallData.ucReportItemAppDataEsc.cbApp_Cat;
                    app1catcnt = firewallData.ucReportItemAppDataEsc.cbApp_CatCnt;
                    app1catBnd = firewallData.ucReportItemAppDataEsc.cbApp_CatBnd;
                    app1port = firewallData.ucReportItemAppDataEsc.cbApp_Port;
                    app1Portcnt = firewallData.ucReportItemAppDataEsc.cbApp_PortCnt;
                    app1PortBnd = firewallData.ucReportItemAppDataEsc.cbApp_PortBnd;
                    app1AppSrcNum = firewallData.ucReportItemAppDataEsc.cbApp_AppSrcNum;
                    // Sets the ap12_3 flags from the Esc appSrcNumType.
                    ReportCreateUtil.setAppSrcNumFlag(firewallData.ucReportItemAppDataEsc.appSrcNumType, ref ap12_3, ref ap12_3_all,
                                                        ref ap12_3_abc, ref ap12_3_cat, ref ap12_3_cnt, ref ap12_3_bnd);
                    app1AppSrc = firewallData.ucReportItemAppDataEsc.cbApp_AppSrc;  // w20120206
                    ap12_4_1 = app1AppSrc;
                    app1appsrccnt = firewallData.ucReportItemAppDataEsc.cbApp_AppSrcCnt;  // w20120206
                    app1appsrcBnd = firewallData.ucReportItemAppDataEsc.cbApp_AppSrcBnd;  // w20120206
                    app1AppPort = firewallData.ucReportItemAppDataEsc.cbApp_AppPort;
                    // Sets the application-port flags from the Esc appPortType.
                    ReportCreateUtil.setAppPortFlag(firewallData.ucReportItemAppDataEsc.appPortType, ref ap12_4_1_sumband, ref ap12_4_1_sumsession,
                                                        ref ap12_4_1_subBand, ref ap12_4_1_subSession, ref app1appportcarrierCnt, ref app1appportcarrierBnd);
                    appCateApp = firewallData.ucReportItemAppDataEsc.cbApp_CateApp;  // w20120206
                    ap12_5on = appCateApp;
                    appCateAppCnt = firewallData.ucReportItemAppDataEsc.cbApp_CateAppCnt;
                    appCateAppBnd = firewallData.ucReportItemAppDataEsc.cbApp_CateAppBnd;
                    appCategoryAppCategorySPCNum = firewallData.ucReportItemAppDataEsc.cbApp_CateSrcNum;  // w20120206
                    ap12_6on = appCategoryAppCategorySPCNum;
                    appCategoryAppCategorySPCNumCnt = firewallData.ucReportItemAppDataEsc.cbApp_CateSrcNumCnt;
                    appCategoryAppCategorySPCNumBnd = firewallData.ucReportItemAppDataEsc.cbApp_CateSrcNumBnd;
                    appCategoryAppCategorySPCNumRiron = firewallData.ucReportItemAppDataEsc.cbApp_CateSrcNumAbc;  // w20120206

                    appCategoryAppCategorySP = firewallData.ucReportItemAppDataEsc.cbApp_CateSrc;  // w20120206
                    ap12_7port = appCategoryAppCategorySP;
                    appCategoryAppCategorySPCnt = firewallData.ucReportItemAppDataEsc.cbApp_CateSrcCnt;
                    appCategoryAppCategorySPBnd = firewallData.ucReportItemAppDataEsc.cbApp_CateSrcBnd;

                    app1SrcAppNum = firewallData.ucReportItemAppDataEsc.cbApp_SrcAppNum;
                    app1SrcAppNumCnt = firewallData.ucReportItemAppDataEsc.cbApp_SrcAppNumCnt;
                    app1SrcAppNumBnd = firewallData.ucReportItemAppDataEsc.cbApp_SrcAppNumBnd;
                    app1SrcApp = firewallData.ucReportItemAppDataEsc.cbApp_SrcApp;
                    app1SrcAppCnt = firewallData.ucReportItemAppDataEsc.cbApp_SrcAppCnt;
                    app1SrcAppBnd = firewallData.ucReportItemAppDataEsc.cbApp_SrcAppBnd;
                    app1PortApp = firewallData.ucReportItemAppDataEsc.cbApp_PortApp;
                    appPortAppCnt = firewallData.ucReportItemAppDataEsc.cbApp_PortAppCnt;
                    appPortAppBnd = firewallData.ucReportItemAppDataEsc.cbApp_PortAppBnd;

                    // Esc wording for the five explanation formats.
                    sumTxt = FstaffMLStatic.MW.REP2_BODY_ESC_SUM;
                    graTxt = FstaffMLStatic.MW.REP2_BODY_ESC_GRA;
                    orgTxt = FstaffMLStatic.MW.REP2_BODY_ESC_ORG;
                    allTxt = FstaffMLStatic.MW.REP2_BODY_ESC_ALL;
                    ripTxt = FstaffMLStatic.MW.REP2_BODY_ESC_ABC;

                    // Only this branch switches to the security graph table. Any connection type
                    // that falls through here uses SEC_GRAPH_TYPE.
                    isSecGraph = true;
                }
                // Pas on a firewall other than SonicWALL is the only combination that leaves
                // clsType_HTTP_S false.
                if (otherCon == FstaffGui.OTHER_CONNECTION_TYPE.AppOcr
                        || otherCon == FstaffGui.OTHER_CONNECTION_TYPE.AppEsc
                        || firewallData.fwType == FstaffCommon.FW_TYPE.SonicWALL)
                {
                    // Ocr Esc共通  w20120210(SonicWallも追加済)
                    clsType_HTTP_S = true;
                }

                //w20120325
                bool isGra_5App = false;
                // On SRX firewalls every App1_3 table receives isGra_5App as true.
                if (firewallData.fwType == FW_TYPE.SRX)
                    isGra_5App = true;

                // Marks a summary title. It decides whether the direction comment is added and how
                // the direction lists are filled.
                bool isSumOmit = ReportCreateUtil.isOmitInSum(titleOmt);

                ReportCreateUtil.isOmitInAll(titleOmt);

                bool all5 = false;
                int appsettingNum = 0;
                ReportCreateUtil.isAppAllCon(rsd.title, otherCon, isHiRisk);
                // Chooses between the two exclusive layouts. true gives summary charts plus one
                // table; false gives the detailed sections.
                all5 = ReportCreateUtil.isAppSum(rsd.title);
                // appsettingNum is the number of the selected line. 0 leaves the legend text
                // empty, 1 or 2 is looked up in appConLst1, and any other nonzero value is looked
                // up in appConLst2.
                appsettingNum = FstaffGui.getAppConNum(rsd.title, otherCon, isHiRisk);

                // 2012 2/5 凡例で、そのアプリに関する凡例を表示する。 10回線スパンに合わせて修正
                string sumtxtapp = ""; // 1~10回線の内、どの回線がサマリ対象になっているか

                // Worked case: Esc with appsettingNum 2 scans appConLst1 for entries whose num is
                // 2 and wraps that repName in the Japanese parentheses. If several entries match,
                // the last one wins; if none match, the legend text stays empty.
                if (appsettingNum == 1 || appsettingNum == 2)
                {
                    // This chain tests AppEsc first, then AppOcr, and sends everything else to the
                    // Pas lists.
                    if (otherCon == FstaffGui.OTHER_CONNECTION_TYPE.AppEsc)
                    {
                        // A match only assigns; the loop does not stop, so later matches replace
                        // earlier ones.
                        foreach (OtherConnection tmp in firewallData.ucReportItemAppDataEsc.appConLst1)
                        {
                            if (appsettingNum == tmp.num)
                            {
                                sumtxtapp = FstaffMLStatic.MW.JP_PARENTHESES_STR + tmp.repName + FstaffMLStatic.MW.JP_PARENTHESES_END;
                            }
                        }
                    }
                    else if (otherCon == FstaffGui.OTHER_CONNECTION_TYPE.AppOcr)
                    {
                        foreach (OtherConnection tmp in firewallData.ucReportItemAppDataOcr.appConLst1)
                        {
                            if (appsettingNum == tmp.num)
                            {
                                sumtxtapp = FstaffMLStatic.MW.JP_PARENTHESES_STR + tmp.repName + FstaffMLStatic.MW.JP_PARENTHESES_END;
                            }
                        }
                    }
                    else
                    {
                        foreach (OtherConnection tmp in firewallData.ucReportItemAppDataPas.appConLst1)
                        {
                            if (appsettingNum == tmp.num)
                            {
                                sumtxtapp = FstaffMLStatic.MW.JP_PARENTHESES_STR + tmp.repName + FstaffMLStatic.MW.JP_PARENTHESES_END;
                            }
                        }
                    }
                }
                else if (appsettingNum != 0)
                {
                    // カウントの方
                    if (otherCon == FstaffGui.OTHER_CONNECTION_TYPE.AppEsc)
                    {
                        foreach (OtherConnection tmp in firewallData.ucReportItemAppDataEsc.appConLst2)
                        {
                            if (appsettingNum == tmp.num)
                            {
                                sumtxtapp = ReportCreateUtil.plusKakko(tmp.repName);
                            }
                        }
                    }
                    else if (otherCon == FstaffGui.OTHER_CONNECTION_TYPE.AppOcr)
                    {
                        foreach (OtherConnection tmp in firewallData.ucReportItemAppDataOcr.appConLst2)
                        {
                            if (appsettingNum == tmp.num)
                            {
                                sumtxtapp = ReportCreateUtil.plusKakko(tmp.repName);
                            }
                        }
                    }
                    else
                    {
                        foreach (OtherConnection tmp in firewallData.ucReportItemAppDataPas.appConLst2)
                        {
                            if (appsettingNum == tmp.num)
                            {
                                sumtxtapp = ReportCreateUtil.plusKakko(tmp.repName);
                            }
                        }
                    }
                }

                // Summary titles get no direction text, so the explanation's first argument is
                // empty for them.
                string tmpComment = "";
                // w20120202 comment
                if (!isSumOmit) tmpComment = FstaffGui.getDirectionStringForRepNonC(direc, this.firewallData);

                // Replaced by makeDataUnitList in every section. Each list holds the units (count,
                // band) that section renders, one explanation and table per unit.
                List<ReportCreateUtil.DATA_UNIT> lstUnitData = new List<ReportCreateUtil.DATA_UNIT>();

                //w20111108
                currentReportTitle = ReportCreateUtil.getAppConRepTitle(all5, otherCon, sumtxtapp, tmpComment, isHiRisk);
                // 2011 10/20
                insertReportTitleDaily(htmlWriter, currentReportTitle);

                // タイトルとコメントの間にスペースを入れる        w20120205
                if (tmpComment != null && 0 < tmpComment.Length) tmpComment += FstaffMLStatic.MW.JP_NO;


                // When the settings check fails, the file is closed and the method returns. The
                // title written above is already in the file.
                if (ReportCreateUtil.reportSettingNG(firewallData, otherCon))
                {
                    // 非表示の場合はタイトルの出力しない              w20120214
                    close2(htmlWriter);
                    return;     // thisを編集することが無いので・・・w20120218 リターンコントロールで対応
                }

                // searchName is the enum member name and graDBValue its numeric value. The name
                // goes to the chart queries and the number to the line-graph queries, so both must
                // come from the same enum value.
                uint graDBValue = 0;
                string searchName = "";

                if (isSecGraph)
                {
                    // The security graph type comes from title, connection type and hi-risk flag.
                    // Its name and number are taken together.
                    SecurityReportData.SEC_GRAPH_TYPE secdb = ReportCreateUtil.getAppGraphTypeSec(rsd.title, otherCon, isHiRisk);
                    searchName = Enum.GetName(typeof(SecurityReportData.SEC_GRAPH_TYPE), secdb);
                    graDBValue = (uint)secdb;
                }
                else
                {
                    // The same derivation using the operational graph enum.
                    NormalReportData.OPE_GRAPH_TYPE nodb = ReportCreateUtil.getAppGraphType(rsd.title, otherCon, isHiRisk);
                    searchName = Enum.GetName(typeof(NormalReportData.OPE_GRAPH_TYPE), nodb);
                    graDBValue = (uint)nodb;
                }

                // 取得対象方向
                List<LogBaseData.DIRECTION> lstDirecSum0 = new List<LogBaseData.DIRECTION>();
                List<LogBaseData.DIRECTION> lstDirecNotDMZ1 = new List<LogBaseData.DIRECTION>();
                List<LogBaseData.DIRECTION> lstDirecDMZ2 = new List<LogBaseData.DIRECTION>();

                // Summary titles fill the lists through the helper using the classification flags.
                // Other titles put only the single title direction into lstDirecSum0.
                if (isSumOmit)
                {
                    ReportCreateUtil.setSumRepDirecLsts(clsType_NotDMZ, direcNonMax,
                                                clsType_HTTP, clsType_SSL, ref lstDirecSum0, ref lstDirecNotDMZ1, ref lstDirecDMZ2);
                }
                else
                {
                    lstDirecSum0.Add(direc);
                }


                // サマリー集計のチャート作成  --------- Summary
                List<string> lstInterval = FstaffGui.getIntervalLst(logOption.reportInterval, logOption);

                // Empty unless this is a hi-risk page. It is always the second format argument.
                string hiriskstr = (isHiRisk) ? FstaffMLStatic.MW.WORD_HI_RISK : "";  // ハイリスクタイトルテキスト

                if (all5)
                {
                    if (appChartSum)
                    {
                        // The count data is queried even when the count chart is off, because the
                        // table after the charts always takes dataSumSql.
                        List<string[]> dataSumSql = reportCD.execSQLAlllChart(dataGraph, searchName, lstDirecNotDMZ1,
                                                                                    lstInterval, logOption, ReportCreateUtil.DATA_UNIT.Count);

                        // サマリー集計のチャート作成  1/4 w20120129 回数 終わり～ --------- Summary
                        if (appChartSumCnt == true)
                        {
                            // sumTxt receives, in order, the direction comment, the hi-risk word,
                            // the legend, the unit word (count) and the source-zone word.
                            bodyText_g = String.Format(sumTxt, new object[]{ tmpComment,
                                                                                    hiriskstr,
                                                                                    sumtxtapp,
                                                                                    FstaffMLStatic.MW.WORD_COUNT,
                                                                                    FstaffMLStatic.MW.WORD_SRC_ZONE });

                            insertExplanationDaily(htmlWriter, bodyText_g);             // 説明テキスト出力
                            // makeChart2 writes the image file. insertChartReport then embeds it
                            // using the same title, unit and "ZS" suffix; if these arguments
                            // differ between the two calls, the embedded image does not match the
                            // drawn one.
                            reportCD.makeChart2(rsd.title, dataSumSql, ReportCreateUtil.DATA_UNIT.Count, lstDirecNotDMZ1, true, true,
                                                            "ZS",
                                                            clsType_NotDMZ, true, logOption, createReportType, templateHtmlReportItemImgPath, isHtml, _chartData, firewallData);
                            insertChartReport(htmlWriter, rsd.title, ReportCreateUtil.DATA_UNIT.Count,
                                                            "ZS");            // 画像取り込み
                        }
                        // サマリー集計のチャート作成  1/4 w20120129 帯域 終わり～ --------- Summary ccc
                        List<string[]> dataSumSql2 = reportCD.execSQLAlllChart(dataGraph, searchName, lstDirecNotDMZ1,
                                                                                            lstInterval, logOption, ReportCreateUtil.DATA_UNIT.Band);
                        if (appChartSumBnd == true)
                        {
                            // The same five-argument layout as the count chart, with the
                            // connection-band word as the unit.
                            bodyText_g = String.Format(sumTxt, new object[] { tmpComment,
                                                                                    hiriskstr,
                                                                                    sumtxtapp,
                                                                                    FstaffMLStatic.MW.CONNECTION_BAND,
                                                                                    FstaffMLStatic.MW.WORD_SRC_ZONE });

                            insertExplanationDaily(htmlWriter, bodyText_g);             // 説明テキスト出力
                            reportCD.makeChart2(rsd.title, dataSumSql2, ReportCreateUtil.DATA_UNIT.Band, lstDirecNotDMZ1, true, true,
                                                            "ZS",
                                                            clsType_NotDMZ, true, logOption, createReportType, templateHtmlReportItemImgPath, isHtml, _chartData, firewallData);
                            insertChartReport(htmlWriter, rsd.title, ReportCreateUtil.DATA_UNIT.Band,
                                                            "ZS");            // 画像取り込み
                        }

                        // サマリー集計のチャート作成  1/4 w20120129 テーブル作成～ --------- Summary cccccc
                        if (ReportCreateUtil.isSumTableCntBnd(otherCon, firewallData) == false)
                            dataSumSql2 = null;         // nullにして帯域を表示しない
                        // The table is built from the NotDMZ direction list with count rows and,
                        // if not cleared, band rows.
                        List<string[]> tableBuf = ReportCreateUtil.makeTableForGraph(
                                                            lstDirecNotDMZ1, dataSumSql, dataSumSql2, true, firewallData);

                        // Two line breaks separate the last chart from the table.
                        setTagBr(htmlWriter, 2);
                        insertTableAfterGraph(htmlWriter, tableBuf, 1, true, clsType_NotDMZ, true); // グラフ後に表入れる
                    }
                }
                else
                {
                    // Cat Con以外

                    string tmpDi = "";                  //単位
                    // changeDataForDataUnit refreshes both values by reference for each unit.
                    // tmpDi becomes the unit text of the orgTxt and allTxt explanations, and soty
                    // becomes the sort type passed to some queries.
                    ReportDataUtil.SORT_TYPE soty = ReportDataUtil.SORT_TYPE.Common;

                    // 1~10回線のうち指定したアプリに対するチャート作成
                    lstUnitData = ReportCreateUtil.makeDataUnitList(app1ChartCnt, app1ChartBand);

                    if (lstUnitData != null && 0 < lstUnitData.Count)
                    {
                        if (app1Chart == true)
                        {
                            // lstUnitData.Count が0の場合は除く したがってapp1ChartApp1 は必ずlstUnitDataに入ってる
                            foreach (ReportCreateUtil.DATA_UNIT data in lstUnitData)
                            {
                                ReportCreateUtil.changeDataForDataUnit(data, ref tmpDi, ref soty);

                                string tmpOpeUnit = "";
                                // graTxt takes CONNECTION_BAND or CONNECTION_COUNT directly and
                                // not tmpDi, so it uses its own unit wording.
                                if (data == ReportCreateUtil.DATA_UNIT.Band)
                                    tmpOpeUnit = FstaffMLStatic.MW.CONNECTION_BAND;
                                else
                                    tmpOpeUnit = FstaffMLStatic.MW.CONNECTION_COUNT;

                                bodyText_g = String.Format(graTxt, new object[] { tmpComment,
                                                                                    hiriskstr,
                                                                                    sumtxtapp,
                                                                                    tmpOpeUnit
                                                        });

                                insertExplanationDaily(htmlWriter, bodyText_g);             // 説明テキスト出力

                                // Queries per unit with lstDirecSum0. For non-summary titles that
                                // list holds only the title direction.
                                lstRows = reportCD.execSQLAlllChart(dataGraph, searchName, lstDirecSum0,
                                                                                    lstInterval, logOption, data);
                                // makeChart writes the image, and insertChartReport embeds it for
                                // the same title and unit.
                                reportCD.makeChart(rsd.title, lstRows, data, logOption, createReportType, templateHtmlReportItemImgPath, isHtml, _chartData); // グラフ作成
                                insertChartReport(htmlWriter, rsd.title, data);  // 画像取り込み
                            }
                        }
                    }

                    //------------------------
                    string tmpbunshou2 = "";

                    // The section runs when any of table, chart or line graph is on. The single |
                    // evaluates all three bools, which has no effect because they are plain
                    // locals.
                    if ((app1app | app1LineChartApp | app1Line5Chart) == true)
                    {
                        tmpbunshou2 = FstaffMLStatic.MW.WORD_APPLICATION;

                        // 1~10回線のうち指定したアプリに対するチャート作成
                        lstUnitData = ReportCreateUtil.makeDataUnitList(app1cnt | app1ChartCnt, app1bnd | app1ChartBand);

                        foreach (ReportCreateUtil.DATA_UNIT data in lstUnitData)
                        {
                            ReportCreateUtil.changeDataForDataUnit(data, ref tmpDi, ref soty);

                            bodyText_g = String.Format(orgTxt, new object[] { tmpComment,
                                                                                    hiriskstr,
                                                                                    sumtxtapp,
                                                                                    tmpDi,
                                                                                    tmpbunshou2 });

                            insertExplanationDaily(htmlWriter, bodyText_g);             // 説明テキスト出力

                            // アップル集計
                            rowData = reportCD.execSQLApplicationOneItem(dataApp, 2, 7, (uint)direc, data, rsd.top);

                            // 線グラフ 12 2所見追加
                            if ((logOption.reportInterval != LogAnalyzeOption.ReportInterval.daily) & app1Line5Chart)
                            {
                                // The image name is built from the summary folder, title,
                                // "ChartLine" plus the key name, and unit. insertChartReport2 is
                                // given the same prefix and unit so the embed finds this image.
                                imgNameWithBody_g = getImageFileName(logOption.summaryFolderPath, rsd.title, "ChartLine" + ReportDataUtil.CNT_TYPE_LINE_GRAPH.Key1.ToString(), data);

                                // The key list comes first. With no keys, no data query runs and
                                // no line graph or line break is written.
                                List<string> tmpLst = reportCD.execSQLKeyLst(dataLineGraph, graDBValue, ReportDataUtil.CNT_TYPE_LINE_GRAPH.Key1, direc, lstInterval, logOption, data);
                                if (tmpLst.Count > 0)
                                {
                                    List<string[]> dataSumSq = reportCD.execSQLAlllChart2(dataLineGraph, graDBValue, tmpLst, ReportDataUtil.CNT_TYPE_LINE_GRAPH.Key1, direc, lstInterval, logOption, data);
                                    // makeChartLine may return a new name. The embed call below
                                    // rebuilds its path from the title, unit and prefix, not from
                                    // this return value.
                                    imgNameWithBody_g = reportCD.makeChartLine(rsd.title, dataSumSq, data, tmpLst, false, "", false, logOption, createReportType, isHtml, imgNameWithBody_g, _chartData);
                                    insertChartReport2(htmlWriter, rsd.title, data, "ChartLine" + ReportDataUtil.CNT_TYPE_LINE_GRAPH.Key1.ToString(), makeImageType);
                                    insertCRLFDaily(htmlWriter);
                                }
                            }

                            // アプリをサマリとするチャート
                            if (app1LineChartApp == true)
                            {
                                // Image name for the application summary chart, with the
                                // "ChartApp" prefix that the embed call repeats.
                                imgNameWithBody_g = getImageFileName(logOption.summaryFolderPath, rsd.title, "ChartApp", data);

                                // Bar charts also take the application word as their label and
                                // rsd.top; circle charts take the KB unit flag instead.
                                if (app1ChartAppType == CHART_TYPE.Bar)
                                {
                                    appsetting1cuf1Chart1Flg = ReportCreateUtil.makeChartBar(rsd.title, rowData, data, createReportType, logOption,
                                                    imgNameWithBody_g, FstaffMLStatic.MW.WORD_APPLICATION, isHtml, rsd.top, _chartData);
                                }
                                else
                                {
                                    appsetting1cuf1Chart1Flg = ReportCreateUtil.makeChartCircle(rsd.title, rowData, data, createReportType,
                                                    logOption, imgNameWithBody_g, isHtml, _chartData.isUnitKB);
                                }
                                // The image is embedded only when the chart maker reported
                                // success. A failed or skipped chart leaves no empty image
                                // reference.
                                if (appsetting1cuf1Chart1Flg == true)
                                {
                                    insertChartReport2(htmlWriter, rsd.title, data, "ChartApp", makeImageType);
                                    insertCRLFDaily(htmlWriter);
                                }
                            }

                            // アプリをメインとする表
                            if (app1app == true)
                            {
                                // The application table uses 8 as its fourth argument, the
                                // category table 9 and the port table 13. The risk argument is
                                // recomputed from firewall type, hi-risk flag and options for each
                                // table.
                                insertTableDailyReport_App1_2(htmlWriter, rowData, true, 8,
                                                    data, clsType_HTTP_S, ReportCreateUtil.getChangeRisk(
                                                        firewallData.fwType, isHiRisk, logOption.optionData));
                                insertCRLFDaily(htmlWriter);
                            }
                        }
                    }

                    //  12 1 カテゴリサマリーテーブル
                    // 12 1 12.5までカット
                    if ((app1cat | app1ChartCat | app1Line5Cat) == true)
                    {
                        // The category section follows the same steps as the application section,
                        // with its own flags and line-graph key.
                        tmpbunshou2 = FstaffMLStatic.MW.WORD_CATEGORY;

                        // 1~10回線のうち指定したアプリに対するチャート作成
                        lstUnitData = ReportCreateUtil.makeDataUnitList(app1catcnt | app1ChartCnt, app1catBnd | app1ChartBand);

                        foreach (ReportCreateUtil.DATA_UNIT data in lstUnitData)
                        {
                            ReportCreateUtil.changeDataForDataUnit(data, ref tmpDi, ref soty);
                            bodyText_g = String.Format(orgTxt, new object[] { tmpComment,
                                                                                    hiriskstr,
                                                                                    sumtxtapp,
                                                                                    tmpDi,
                                                                                    tmpbunshou2 });

                            insertExplanationDaily(htmlWriter, bodyText_g);             // 説明テキスト出力

                            // アップル集計
                            rowData = reportCD.execSQLApplicationOneItem(dataApp, 2, 8, (uint)direc, data, rsd.top);

                            // 線グラフ 12 2所見追加
                            if ((logOption.reportInterval != LogAnalyzeOption.ReportInterval.daily) & app1Line5Cat)
                            {
                                // Line-graph image name with the Key2 prefix. It must match the
                                // prefix given to the embed call below.
                                imgNameWithBody_g = getImageFileName(logOption.summaryFolderPath, rsd.title, "ChartLine" + ReportDataUtil.CNT_TYPE_LINE_GRAPH.Key2.ToString(), data);

                                List<string> tmpLst = reportCD.execSQLKeyLst(dataLineGraph, graDBValue, ReportDataUtil.CNT_TYPE_LINE_GRAPH.Key2, direc, lstInterval, logOption, data);
                                if (tmpLst.Count > 0)
                                {
                                    List<string[]> dataSumSq = reportCD.execSQLAlllChart2(dataLineGraph, graDBValue, tmpLst, ReportDataUtil.CNT_TYPE_LINE_GRAPH.Key2, direc, lstInterval, logOption, data);
                                    imgNameWithBody_g = reportCD.makeChartLine(rsd.title, dataSumSq, data, tmpLst, false, "", false, logOption, createReportType, isHtml, imgNameWithBody_g, _chartData);
                                    insertChartReport2(htmlWriter, rsd.title, data, "ChartLine" + ReportDataUtil.CNT_TYPE_LINE_GRAPH.Key2.ToString(), makeImageType);
                                    insertCRLFDaily(htmlWriter);
                                }
                            }

                            // カテゴリをサマリとするチャート
                            if (app1ChartCat == true)
                            {
                                // Category summary chart image name with the "ChartCat" prefix.
                                imgNameWithBody_g = getImageFileName(logOption.summaryFolderPath, rsd.title, "ChartCat", data);

                                if (app1ChartCatType == CHART_TYPE.Bar)
                                {
                                    appsetting1cuf1Chart1Flg = ReportCreateUtil.makeChartBar(rsd.title, rowData, data, createReportType, logOption,
                                        imgNameWithBody_g, FstaffMLStatic.MW.WORD_CATEGORY, isHtml, rsd.top, _chartData);
                                }
                                else
                                {
                                    appsetting1cuf1Chart1Flg = ReportCreateUtil.makeChartCircle(rsd.title, rowData, data, createReportType,
                                        logOption, imgNameWithBody_g, isHtml, _chartData.isUnitKB);
                                }
                                if (appsetting1cuf1Chart1Flg == true)
                                {
                                    insertChartReport2(htmlWriter, rsd.title, data, "ChartCat", makeImageType);
                                    insertCRLFDaily(htmlWriter);
                                }
                            }

                            // カテゴリをメインとする表
                            if (app1cat == true)
                            {
                                // Category table, using 9 in place of 8.
                                insertTableDailyReport_App1_2(htmlWriter, rowData, true, 9,
                                                    data, clsType_HTTP_S, ReportCreateUtil.getChangeRisk(
                                                        firewallData.fwType, isHiRisk, logOption.optionData));
                                insertCRLFDaily(htmlWriter);
                            }
                        }
                    }


                    if ((app1port | app1ChartPort | app1Line5Port) == true)
                    {
                        // The port section repeats the pattern with port flags, the Key3 line
                        // graph and the "ChartPort" prefix.
                        tmpbunshou2 = FstaffMLStatic.MW.WORD_PORT;

                        // 1~10回線のうち指定したアプリに対するチャート作成
                        lstUnitData = ReportCreateUtil.makeDataUnitList(app1Portcnt | app1ChartCnt, app1PortBnd | app1ChartBand);

                        foreach (ReportCreateUtil.DATA_UNIT data in lstUnitData)
                        {
                            ReportCreateUtil.changeDataForDataUnit(data, ref tmpDi, ref soty);

                            bodyText_g = String.Format(orgTxt, new object[] { tmpComment,
                                                                                    hiriskstr,
                                                                                    sumtxtapp,
                                                                                    tmpDi,
                                                                                    tmpbunshou2 });

                            insertExplanationDaily(htmlWriter, bodyText_g);             // 説明テキスト出力

                            // アップル集計
                            rowData = reportCD.execSQLApplicationOneItem(dataApp, 2, 11, (uint)direc, data, rsd.top);

                            // 線グラフ 12 2所見追加
                            if ((logOption.reportInterval != LogAnalyzeOption.ReportInterval.daily) & app1Line5Port)
                            {
                                imgNameWithBody_g = getImageFileName(logOption.summaryFolderPath, rsd.title, "ChartLine" + ReportDataUtil.CNT_TYPE_LINE_GRAPH.Key3.ToString(), data);

                                List<string> tmpLst = reportCD.execSQLKeyLst(dataLineGraph, graDBValue, ReportDataUtil.CNT_TYPE_LINE_GRAPH.Key3, direc, lstInterval, logOption, data);
                                if (tmpLst.Count > 0)
                                {
                                    List<string[]> dataSumSq = reportCD.execSQLAlllChart2(dataLineGraph, graDBValue, tmpLst, ReportDataUtil.CNT_TYPE_LINE_GRAPH.Key3, direc, lstInterval, logOption, data);
                                    imgNameWithBody_g = reportCD.makeChartLine(rsd.title, dataSumSq, data, tmpLst, false, "", false, logOption, createReportType, isHtml, imgNameWithBody_g, _chartData);
                                    insertChartReport2(htmlWriter, rsd.title, data, "ChartLine" + ReportDataUtil.CNT_TYPE_LINE_GRAPH.Key3.ToString(), makeImageType);
                                    insertCRLFDaily(htmlWriter);
                                }
                            }

                            // ポートをサマリとするチャート
                            if (app1ChartPort == true)
                            {
                                // Port summary chart image name.
                                imgNameWithBody_g = getImageFileName(logOption.summaryFolderPath, rsd.title, "ChartPort", data);

                                if (app1ChartPortType == CHART_TYPE.Bar)
                                {
                                    appsetting1cuf1Chart1Flg = ReportCreateUtil.makeChartBar(rsd.title, rowData, data, createReportType, logOption,
                                    imgNameWithBody_g, FstaffMLStatic.MW.WORD_PORT, isHtml, rsd.top, _chartData);
                                }
                                else
                                {
                                    appsetting1cuf1Chart1Flg = ReportCreateUtil.makeChartCircle(rsd.title, rowData, data, createReportType, logOption,
                                        imgNameWithBody_g, isHtml, _chartData.isUnitKB);
                                }
                                if (appsetting1cuf1Chart1Flg == true)
                                {
                                    insertChartReport2(htmlWriter, rsd.title, data, "ChartPort", makeImageType);
                                    insertCRLFDaily(htmlWriter);
                                }
                            }

                            // ポートをメインとする表
                            if (app1port == true)
                            {
                                // Port table, using 13.
                                insertTableDailyReport_App1_2(htmlWriter, rowData, true, 13,
                                                    data, clsType_HTTP_S, ReportCreateUtil.getChangeRisk(
                                                        firewallData.fwType, isHiRisk, logOption.optionData));
                                insertCRLFDaily(htmlWriter);
                            }
                        }
                    }
                    // ここからw20120206作成 1 4  --------------------------------

                    //  表  3 →  w20120204ap1_12_3 作って確認済み
                    if (app1AppSrcNum == true)
                    {
                        // Subject text made of the application word, the JP_TO particle and the
                        // source-count word. It is shared by the first three subsections below.
                        tmpbunshou2 = FstaffMLStatic.MW.WORD_APPLICATION + FstaffMLStatic.MW.JP_TO + FstaffMLStatic.MW.WORD_CONNE_SRC_NUM;

                        // Only this subsection limits the rows to rsd.top. The all-items,
                        // count-only and category subsections pass 0 in that position.
                        if (ap12_3 == true)
                        {
                            lstUnitData = ReportCreateUtil.makeDataUnitList(ap12_3_cnt, ap12_3_bnd);

                            foreach (ReportCreateUtil.DATA_UNIT data in lstUnitData)
                            {
                                ReportCreateUtil.changeDataForDataUnit(data, ref tmpDi, ref soty);
                                bodyText_g = String.Format(orgTxt, new object[] { tmpComment,
                                                                                        hiriskstr,
                                                                                        sumtxtapp,
                                                                                        tmpDi,
                                                                                        tmpbunshou2 });
                                insertExplanationDaily(htmlWriter, bodyText_g);             // 説明テキスト出力

                                // Only the first argument changes between the four subsections
                                // here (1, 2, 3, 9). The table writer receives false and 1 for the
                                // first three and 3 for the category one.
                                lstRows = reportCD.execSQLApplication2(dataApp, 1, 2, 0, (uint)direc, data, rsd.top);      //  サマリ数上限 = rsd.top

                                insertTableDailyReport_App1_3(htmlWriter, lstRows, (int)rsd.title, false,
                                                            1, data, clsType_HTTP_S, ReportCreateUtil.getChangeRisk(
                                                                firewallData.fwType, isHiRisk, logOption.optionData),
                                                                    isGra_5App);
                            }
                        }
                        // 　全アプリに割合と絶対値列を追加表

                        if (ap12_3_all == true)
                        {
                            // The all-items subsection reads the same count and band toggles as
                            // the first, and uses the allTxt wording.
                            lstUnitData = ReportCreateUtil.makeDataUnitList(ap12_3_cnt, ap12_3_bnd);

                            foreach (ReportCreateUtil.DATA_UNIT data in lstUnitData)
                            {
                                ReportCreateUtil.changeDataForDataUnit(data, ref tmpDi, ref soty);
                                bodyText_g = String.Format(allTxt, new object[] { tmpComment,
                                                                                        hiriskstr,
                                                                                        sumtxtapp,
                                                                                        tmpDi,
                                                                                        tmpbunshou2 });
                                insertExplanationDaily(htmlWriter, bodyText_g);             // 説明テキスト出力

                                lstRows = reportCD.execSQLApplication2(dataApp, 2, 2, 0, (uint)direc, data, 0);    //  rsd.top → 0

                                insertTableDailyReport_App1_3(htmlWriter, lstRows, (int)rsd.title, false,
                                                            1, data, clsType_HTTP_S, ReportCreateUtil.getChangeRisk(
                                                                firewallData.fwType, isHiRisk, logOption.optionData),
                                                                    isGra_5App);
                            }
                        }
                        if (ap12_3_abc == true)
                        {
                            // The count-only subsections never ask for band. A unit is written
                            // only when ap12_3_cnt is on.
                            lstUnitData = ReportCreateUtil.makeDataUnitList(ap12_3_cnt, false);

                            foreach (ReportCreateUtil.DATA_UNIT data in lstUnitData)
                            {
                                ReportCreateUtil.changeDataForDataUnit(data, ref tmpDi, ref soty);
                                // ripTxt has no unit slot, so tmpDi is computed but not passed
                                // here.
                                bodyText_g = String.Format(ripTxt, new object[] { tmpComment,
                                                                                        hiriskstr,
                                                                                        sumtxtapp,
                                                                                        tmpbunshou2 });
                                insertExplanationDaily(htmlWriter, bodyText_g);             // 説明テキスト出力

                                lstRows = reportCD.execSQLApplication2(dataApp, 3, 2, 0, (uint)direc, data, 0);

                                insertTableDailyReport_App1_3(htmlWriter, lstRows, (int)rsd.title, false,
                                                            1, data, clsType_HTTP_S, ReportCreateUtil.getChangeRisk(
                                                                firewallData.fwType, isHiRisk, logOption.optionData),
                                                                    isGra_5App);
                            }
                        }
                        if (ap12_3_cat == true)
                        {
                            // The category subsection replaces the subject text with
                            // category-to-application. The text stays replaced until the next
                            // section sets its own.
                            tmpbunshou2 = FstaffMLStatic.MW.WORD_CATEGORY + FstaffMLStatic.MW.JP_TO + FstaffMLStatic.MW.WORD_APPLICATION;

                            lstUnitData = ReportCreateUtil.makeDataUnitList(ap12_3_cnt, false);

                            foreach (ReportCreateUtil.DATA_UNIT data in lstUnitData)
                            {
                                ReportCreateUtil.changeDataForDataUnit(data, ref tmpDi, ref soty);
                                bodyText_g = String.Format(ripTxt, new object[] { tmpComment,
                                                                                        hiriskstr,
                                                                                        sumtxtapp,
                                                                                        tmpbunshou2 });
                                insertExplanationDaily(htmlWriter, bodyText_g);             // 説明テキスト出力

                                lstRows = reportCD.execSQLApplication2(dataApp, 9, 2, 0, (uint)direc, data, 0);

                                insertTableDailyReport_App1_3(htmlWriter, lstRows, (int)rsd.title, false,
                                                            3, data, clsType_HTTP_S, ReportCreateUtil.getChangeRisk(
                                                                firewallData.fwType, isHiRisk, logOption.optionData),
                                                                    isGra_5App);
                            }
                        }
                    }

                    if (app1AppSrc == true)
                    {
                        // Subject text made of the application word, JP_TO and the source word.
                        tmpbunshou2 = FstaffMLStatic.MW.WORD_APPLICATION + FstaffMLStatic.MW.JP_TO + FstaffMLStatic.MW.WORD_CONNE_SRC;

                        if (ap12_4_1 == true)
                        {
                            lstUnitData = ReportCreateUtil.makeDataUnitList(app1appsrccnt, app1appsrcBnd);
                            foreach (ReportCreateUtil.DATA_UNIT data in lstUnitData)
                            {
                                ReportCreateUtil.changeDataForDataUnit(data, ref tmpDi, ref soty);

                                bodyText_g = String.Format(orgTxt, new object[] { tmpComment,
                                                                                        hiriskstr,
                                                                                        sumtxtapp,
                                                                                        tmpDi,
                                                                                        tmpbunshou2 });

                                insertExplanationDaily(htmlWriter, bodyText_g);             // 説明テキスト出力

                                // The second argument is 0 for the Count unit and 1 for any other
                                // unit. For example, the Band pass sends 1 with 1 as the third
                                // argument and rsd.top as the limit.
                                lstRows = reportCD.execSQLApplication2(dataApp, 4, (uint)((data == ReportCreateUtil.DATA_UNIT.Count) ? 0 : 1), 1, (uint)direc, data, rsd.top);

                                List<string> tmpLstIp = new List<string>();
                                // changeData2 collects the values of column 3 of the rows into
                                // tmpLstIp, and reportDNS.getIpHostDict is called with them before
                                // the table writer runs.
                                reportCD.changeData2(lstRows, 3, ref tmpLstIp);
                                // 2024/03/28 改修要望対応: dnsへ変換要求発行
                                this.logOption.reportDNS.getIpHostDict(tmpLstIp);

                                // This table gets true and 2, which separates it from the
                                // source-count tables above that pass false.
                                insertTableDailyReport_App1_3(htmlWriter, lstRows, (int)rsd.title, true,
                                                            2, data, clsType_HTTP_S, ReportCreateUtil.getChangeRisk(
                                                                firewallData.fwType, isHiRisk, logOption.optionData),
                                                                    isGra_5App);
                            }
                        }
                    }
                    //  表3→　ap12_7サマリのぬかした　12 → 12.4で作成
                    if (app1AppPort == true)
                    {
                        // Subject text made of the application word, JP_TO and the used-port word.
                        // The first three subsections share it.
                        tmpbunshou2 = FstaffMLStatic.MW.WORD_APPLICATION + FstaffMLStatic.MW.JP_TO + FstaffMLStatic.MW.WORD_USE_PORT;

                        // All four subsections share the unit flags set by setAppPortFlag and pass
                        // 9 as the third query argument. They differ in the first argument (4, 5,
                        // 6, 18), the wording and the row limit.
                        if (ap12_4_1_sumband == true)
                        {
                            lstUnitData = ReportCreateUtil.makeDataUnitList(app1appportcarrierCnt, app1appportcarrierBnd);

                            foreach (ReportCreateUtil.DATA_UNIT data in lstUnitData)
                            {
                                ReportCreateUtil.changeDataForDataUnit(data, ref tmpDi, ref soty);

                                bodyText_g = String.Format(orgTxt, new object[] { tmpComment,
                                                                                        hiriskstr,
                                                                                        sumtxtapp,
                                                                                        tmpDi,
                                                                                        tmpbunshou2 });

                                insertExplanationDaily(htmlWriter, bodyText_g);             // 説明テキスト出力

                                // Only this first subsection keeps the rsd.top limit; the other
                                // three pass 0.
                                lstRows = reportCD.execSQLApplication2(dataApp, 4, 2, 9, (uint)direc, data, rsd.top);

                                insertTableDailyReport_App1_3(htmlWriter, lstRows, (int)rsd.title, true,
                                                            11, data, clsType_HTTP_S, ReportCreateUtil.getChangeRisk(
                                                                firewallData.fwType, isHiRisk, logOption.optionData),
                                                                    isGra_5App);
                            }
                        }
                        // The sum-session subsection uses the allTxt wording and the same units as
                        // the sum-band one.
                        if (ap12_4_1_sumsession == true)
                        {
                            lstUnitData = ReportCreateUtil.makeDataUnitList(app1appportcarrierCnt, app1appportcarrierBnd);

                            foreach (ReportCreateUtil.DATA_UNIT data in lstUnitData)
                            {
                                ReportCreateUtil.changeDataForDataUnit(data, ref tmpDi, ref soty);

                                bodyText_g = String.Format(allTxt, new object[] { tmpComment,
                                                                                        hiriskstr,
                                                                                        sumtxtapp,
                                                                                        tmpDi,
                                                                                        tmpbunshou2 });

                                insertExplanationDaily(htmlWriter, bodyText_g);             // 説明テキスト出力

                                // A query with 5 as its first argument and no row limit.
                                lstRows = reportCD.execSQLApplication2(dataApp, 5, 2, 9, (uint)direc, data, 0);

                                insertTableDailyReport_App1_3(htmlWriter, lstRows, (int)rsd.title, true,
                                                            11, data, clsType_HTTP_S, ReportCreateUtil.getChangeRisk(
                                                                firewallData.fwType, isHiRisk, logOption.optionData),
                                                                    isGra_5App);
                            }
                        }
                        if (ap12_4_1_subBand == true)
                        {
                            // Count only, as in the other ripTxt subsections.
                            lstUnitData = ReportCreateUtil.makeDataUnitList(app1appportcarrierCnt, false);

                            foreach (ReportCreateUtil.DATA_UNIT data in lstUnitData)
                            {
                                ReportCreateUtil.changeDataForDataUnit(data, ref tmpDi, ref soty);
                                bodyText_g = String.Format(ripTxt, new object[] { tmpComment,
                                                                                        hiriskstr,
                                                                                        sumtxtapp,
                                                                                        tmpbunshou2 });
                                insertExplanationDaily(htmlWriter, bodyText_g);             // 説明テキスト出力

                                // A query with 6 as its first argument. The table writer receives
                                // 11, like the two subsections before it.
                                lstRows = reportCD.execSQLApplication2(dataApp, 6, 2, 9, (uint)direc, data, 0);
                                insertTableDailyReport_App1_3(htmlWriter, lstRows, (int)rsd.title, true,
                                                            11, data, clsType_HTTP_S, ReportCreateUtil.getChangeRisk(
                                                                firewallData.fwType, isHiRisk, logOption.optionData),
                                                                    isGra_5App);
                            }
                        }
                        if (ap12_4_1_subSession == true)
                        {
                            // Replaces the subject text for the last subsection, which the table
                            // writer marks with 12.
                            tmpbunshou2 = FstaffMLStatic.MW.WORD_CATEGORY + FstaffMLStatic.MW.JP_TO + FstaffMLStatic.MW.WORD_APPLICATION;

                            lstUnitData = ReportCreateUtil.makeDataUnitList(app1appportcarrierCnt, false);

                            foreach (ReportCreateUtil.DATA_UNIT data in lstUnitData)
                            {
                                ReportCreateUtil.changeDataForDataUnit(data, ref tmpDi, ref soty);
                                bodyText_g = String.Format(ripTxt, new object[] { tmpComment,
                                                                                        hiriskstr,
                                                                                        sumtxtapp,
                                                                                        tmpbunshou2 });
                                insertExplanationDaily(htmlWriter, bodyText_g);             // 説明テキスト出力

                                // A query with 18 as its first argument and no row limit.
                                lstRows = reportCD.execSQLApplication2(dataApp, 18, 2, 9, (uint)direc, data, 0);
                                insertTableDailyReport_App1_3(htmlWriter, lstRows, (int)rsd.title, true,
                                                            12, data, clsType_HTTP_S, ReportCreateUtil.getChangeRisk(
                                                                firewallData.fwType, isHiRisk, logOption.optionData),
                                                                    isGra_5App);
                            }
                        }

                    }

                    //  表3→　ap12_7サマリのぬかした　12 → 12.5で作成
                    if (appCateApp == true)
                    {
                        // Category-to-application subject text for the next section.
                        tmpbunshou2 = FstaffMLStatic.MW.WORD_CATEGORY + FstaffMLStatic.MW.JP_TO + FstaffMLStatic.MW.WORD_APPLICATION;

                        if (ap12_5on == true)
                        {
                            // Units come from the category-application Cnt and Bnd toggles only,
                            // with no merge from the top chart.
                            lstUnitData = ReportCreateUtil.makeDataUnitList(appCateAppCnt, appCateAppBnd);

                            foreach (ReportCreateUtil.DATA_UNIT data in lstUnitData)
                            {
                                ReportCreateUtil.changeDataForDataUnit(data, ref tmpDi, ref soty);

                                bodyText_g = String.Format(orgTxt, new object[] { tmpComment,
                                                                                        hiriskstr,
                                                                                        sumtxtapp,
                                                                                        tmpDi,
                                                                                        tmpbunshou2 });

                                insertExplanationDaily(htmlWriter, bodyText_g);             // 説明テキスト出力

                                // A query with 7 as its first argument, limited to rsd.top. The
                                // table writer receives 3, as in the category source-count table.
                                lstRows = reportCD.execSQLApplication2(dataApp, 7, 2, 0, (uint)direc, data, rsd.top);
                                insertTableDailyReport_App1_3(htmlWriter, lstRows, (int)rsd.title, false,
                                                            3, data, clsType_HTTP_S, ReportCreateUtil.getChangeRisk(
                                                                firewallData.fwType, isHiRisk, logOption.optionData),
                                                                    isGra_5App);
                            }
                        }
                    }
                    //  表3→　ap12_7サマリのぬかした　12 → 12.6で作成
                    if (appCategoryAppCategorySPCNum == true)
                    {
                        // Category-to-source-count subject text. Both subsections of this section
                        // share it.
                        tmpbunshou2 = FstaffMLStatic.MW.WORD_CATEGORY + FstaffMLStatic.MW.JP_TO + FstaffMLStatic.MW.WORD_CONNE_SRC_NUM;

                        if (ap12_6on == true)
                        {
                            // Units come from the section's own Cnt and Bnd toggles.
                            lstUnitData = ReportCreateUtil.makeDataUnitList(appCategoryAppCategorySPCNumCnt, appCategoryAppCategorySPCNumBnd);

                            foreach (ReportCreateUtil.DATA_UNIT data in lstUnitData)
                            {
                                ReportCreateUtil.changeDataForDataUnit(data, ref tmpDi, ref soty);

                                bodyText_g = String.Format(orgTxt, new object[] { tmpComment,
                                                                                        hiriskstr,
                                                                                        sumtxtapp,
                                                                                        tmpDi,
                                                                                        tmpbunshou2 });

                                insertExplanationDaily(htmlWriter, bodyText_g);             // 説明テキスト出力

                                // A query with 10 and 5, limited to rsd.top. The App_4_7 writer
                                // receives false as its last argument, so no risk change is
                                // applied to this table.
                                lstRows = reportCD.execSQLApplication2(dataApp, 10, 2, 5, (uint)direc, data, rsd.top);

                                // w20120219
                                insertTableDailyReport_App_4_7(htmlWriter, lstRows, (int)rsd.title, false,
                                                            4, data, clsType_HTTP_S, false);
                            }
                        }
                        if (appCategoryAppCategorySPCNumRiron == true)
                        {
                            // Always exactly the count unit, whatever the section's Cnt and Bnd
                            // settings are.
                            lstUnitData = ReportCreateUtil.makeDataUnitList(true, false);

                            foreach (ReportCreateUtil.DATA_UNIT data in lstUnitData)
                            {
                                ReportCreateUtil.changeDataForDataUnit(data, ref tmpDi, ref soty);

                                // The four-argument ripTxt layout, without a unit.
                                bodyText_g = String.Format(ripTxt,
                                    new object[] { tmpComment,
                                                    hiriskstr,
                                                    sumtxtapp,
                                                    tmpbunshou2 });

                                insertExplanationDaily(htmlWriter, bodyText_g);             // 説明テキスト出力

                                // A query with 12 and 5 and no row limit. It goes to the same
                                // App_4_7 writer with 4.
                                lstRows = reportCD.execSQLApplication2(dataApp, 12, 2, 5, (uint)direc, data, 0);

                                // w20120219
                                insertTableDailyReport_App_4_7(htmlWriter, lstRows, (int)rsd.title, false,
                                                            4, data, clsType_HTTP_S, false);
                            }
                        }
                    }
                    //  表6の途中のif1個目 アプリをメインとするCat別トラヒック
                    if (appCategoryAppCategorySP == true)
                    {
                        // Category-to-source subject text.
                        tmpbunshou2 = FstaffMLStatic.MW.WORD_CATEGORY + FstaffMLStatic.MW.JP_TO + FstaffMLStatic.MW.WORD_CONNE_SRC;

                        if (ap12_7port == true)
                        {
                            // Units come from the category-source Cnt and Bnd toggles.
                            lstUnitData = ReportCreateUtil.makeDataUnitList(appCategoryAppCategorySPCnt, appCategoryAppCategorySPBnd);

                            foreach (ReportCreateUtil.DATA_UNIT data in lstUnitData)
                            {
                                ReportCreateUtil.changeDataForDataUnit(data, ref tmpDi, ref soty);

                                bodyText_g = String.Format(orgTxt, new object[] { tmpComment,
                                                                                        hiriskstr,
                                                                                        sumtxtapp,
                                                                                        tmpDi,
                                                                                        tmpbunshou2 });

                                insertExplanationDaily(htmlWriter, bodyText_g);             // 説明テキスト出力

                                // As in the application-source section, the second argument is 0
                                // for Count and 1 for Band. The first and third arguments are 13
                                // and 3.
                                lstRows = reportCD.execSQLApplication2(dataApp, 13, (uint)((data == ReportCreateUtil.DATA_UNIT.Count) ? 0 : 1), 3, (uint)direc, data, rsd.top);

                                List<string> tmpLstIp = new List<string>();
                                // Here the values collected for the DNS lookup come from column 2
                                // of the rows.
                                reportCD.changeData2(lstRows, 2, ref tmpLstIp);     //2所見追加
                                this.logOption.reportDNS.getIpHostDict(tmpLstIp);

                                // Table writer with true and 5, and no risk change.
                                insertTableDailyReport_App_4_7(htmlWriter, lstRows, (int)rsd.title, true,
                                                            5, data, clsType_HTTP_S, false);
                            }
                        }
                    }

                    //  表4・7 途中のif1個目 CateAppSPSrcAppNum アプリ数
                    if (app1SrcAppNum == true)
                    {
                        // Unlike the sections before it, this one has no inner mirror flag. Its
                        // own toggle and units are enough.
                        lstUnitData = ReportCreateUtil.makeDataUnitList(app1SrcAppNumCnt, app1SrcAppNumBnd);

                        foreach (ReportCreateUtil.DATA_UNIT data in lstUnitData)
                        {
                            ReportCreateUtil.changeDataForDataUnit(data, ref tmpDi, ref soty);

                            // Subject text made of the source word, JP_TO and the
                            // application-count word. It is set again on every unit pass.
                            tmpbunshou2 = FstaffMLStatic.MW.WORD_CONNE_SRC + FstaffMLStatic.MW.JP_TO + FstaffMLStatic.MW.WORD_APPLICATION_NUM;

                            bodyText_g = String.Format(orgTxt, new object[] { tmpComment,
                                                                                    hiriskstr,
                                                                                    sumtxtapp,
                                                                                    tmpDi,
                                                                                    tmpbunshou2 });

                            insertExplanationDaily(htmlWriter, bodyText_g);             // 説明テキスト出力

                            // The sort type that changeDataForDataUnit set for this unit is passed
                            // as the second argument. The sort therefore follows the current unit.
                            lstRows = reportCD.execSQLApplication2(dataApp, 16, (uint)soty, 6, (uint)direc, data, rsd.top);      //  ８ → rsd.top

                            // 2024/03/28 改修要望対応: dnsへ変換要求発行
                            List<string> tmpLstIp = new List<string>();
                            // Column 1 values are collected for the DNS lookup in the source-count
                            // and source-application sections.
                            reportCD.changeData2(lstRows, 1, ref tmpLstIp);
                            this.logOption.reportDNS.getIpHostDict(tmpLstIp);
                            // このテーブルは呼び出し関数は、リアルタイムと同じなので、常にサマリを出力する為
                            // ランクスパンの "回線数の集計区分を日別で集計する" の部分が最大なので、これで
                            insertTableDailyReport_App_4_7(htmlWriter, lstRows, (int)rsd.title, false,
                                                        6, data, clsType_HTTP_S, false);
                        }
                    }

                    //  表4・7 途中のif2個目  アプリTOリスク  12.7
                    if (app1SrcApp == true)
                    {
                        //12.7
                        lstUnitData = ReportCreateUtil.makeDataUnitList(app1SrcAppCnt, app1SrcAppBnd);

                        // Source-to-application rows, one pass per selected unit.
                        foreach (ReportCreateUtil.DATA_UNIT data in lstUnitData)
                        {
                            ReportCreateUtil.changeDataForDataUnit(data, ref tmpDi, ref soty);

                            tmpbunshou2 = FstaffMLStatic.MW.WORD_CONNE_SRC + FstaffMLStatic.MW.JP_TO + FstaffMLStatic.MW.WORD_APPLICATION;

                            bodyText_g = String.Format(orgTxt, new object[] { tmpComment,
                                                                                    hiriskstr,
                                                                                    sumtxtapp,
                                                                                    tmpDi,
                                                                                    tmpbunshou2 });

                            insertExplanationDaily(htmlWriter, bodyText_g);             // 説明テキスト出力

                            // A query with 17 as its first argument and 4 as its third, sorted by
                            // the unit's sort type and limited to rsd.top.
                            lstRows = reportCD.execSQLApplication2(dataApp, 17, (uint)soty, 4, (uint)direc, data, rsd.top);

                            // 2024/03/28 改修要望対応: dnsへ変換要求発行
                            List<string> tmpLstIp = new List<string>();
                            reportCD.changeData2(lstRows, 1, ref tmpLstIp);
                            this.logOption.reportDNS.getIpHostDict(tmpLstIp);

                            // Unlike the other App_4_7 tables, this one and the port-application
                            // table receive the computed risk setting.
                            insertTableDailyReport_App_4_7(htmlWriter, lstRows, (int)rsd.title, true,
                                                        7, data, clsType_HTTP_S, ReportCreateUtil.getChangeRisk(
                                                                firewallData.fwType, isHiRisk, logOption.optionData));
                        }
                    }
                    //  表10
                    if (app1PortApp == true)
                    {
                        // Units come from the PortApp count and band settings.
                        lstUnitData = ReportCreateUtil.makeDataUnitList(appPortAppCnt, appPortAppBnd);

                        // Port-to-application rows, one pass per selected unit.
                        foreach (ReportCreateUtil.DATA_UNIT data in lstUnitData)
                        {
                            ReportCreateUtil.changeDataForDataUnit(data, ref tmpDi, ref soty);

                            // Subject text made of the used-port word, JP_TO and the application
                            // word.
                            tmpbunshou2 = FstaffMLStatic.MW.WORD_USE_PORT + FstaffMLStatic.MW.JP_TO + FstaffMLStatic.MW.WORD_APPLICATION;

                            bodyText_g = String.Format(orgTxt, new object[] { tmpComment,
                                                                                    hiriskstr,
                                                                                    sumtxtapp,
                                                                                    tmpDi,
                                                                                    tmpbunshou2 });

                            insertExplanationDaily(htmlWriter, bodyText_g);             // 説明テキスト出力

                            // The same first argument as the source-application query (17), with
                            // 10 as the third argument.
                            lstRows = reportCD.execSQLApplication2(dataApp, 17, (uint)soty, 10, (uint)direc, data, rsd.top);

                            // Table writer with true, 10 and the risk setting.
                            insertTableDailyReport_App_4_7(htmlWriter, lstRows, (int)rsd.title, true,
                                                        10, data, clsType_HTTP_S, ReportCreateUtil.getChangeRisk(
                                                            firewallData.fwType, isHiRisk, logOption.optionData));
                        }
                    }

                }
            }

            // Closes the writer after the last section. This runs on every path except the
            // settings-check return, which closes the writer itself, and it also runs when open2
            // returned null.
            close2(htmlWriter);

        }

        #endregion

    }

}

/*
 * Builds the application-traffic pages of a Word report for one connection type (Ocr, Pas or Esc),
 * writing explanations, charts and tables into the document that getWordDoc returns.
 * createPageDO_application first copies the report-item flags for that connection type from
 * firewallData into locals and picks the matching heading format strings. It then works out the
 * connection label and direction text that every heading uses, and on the first call it inserts a
 * page break and the page title. When isAppSum treats the title as a summary, only summary line
 * charts and a combined table are written before the method returns. Otherwise each enabled
 * section queries reportCD once per chosen data unit and appends heading, optional chart images
 * and table in that order, using shared state such as firewallData, logOption, reportCD,
 * _chartData, isHtml and currentReportTitle.
 */
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Drawing;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    public partial class ReportCreateDocx : ReportCreate
    {
        #region createPageDO_application
        /// <summary>
        /// ワードファイル作成　page　アプリケーション(その他接続) operation
        /// </summary>
        /// <param name="rsd">ReportStateData</param>
        /// <param name="dataApp">List&lt;ApplicationReportCD&gt;</param>
        /// <param name="dataGraph">List&lt;ReportGraphCD&gt;</param>
        /// <param name="otherCon">種別link</param>
        /// <param name="isHiRisk">true:危険pass</param>
        /// <param name="isFirst">先頭か</param>
        /// <param name="dataLineGraph">List&lt;ReportLineGraphCD&gt;</param>
        public void createPageDO_application(ReportStateData rsd, List<ApplicationReportCD> dataApp,
                                               List<ReportGraphCD> dataGraph, FstaffGui.OTHER_CONNECTION_TYPE otherCon, bool isHiRisk,
                                               bool isFirst, List<ReportLineGraphCD> dataLineGraph)
        {
            //接続種別omit
            FstaffGui.REPORT_TITLE_OMIT title = rsd.title;
            //方向
            LogBaseData.DIRECTION direction = ReportCreateUtil.getOmit2Direction(title);
            //レポートタイトルの設定
            currentReportTitle = FstaffMLStatic.MW.REPORT_TITLE_DATA[(int)title];

            // setumeiStr is reassigned just before every insertExplanationDaily call, so heading
            // text never carries over from one section or unit to the next.
            string setumeiStr = "";
            // graphFile holds the image path of the pie or bar chart for the current section and
            // unit. The same path goes to the chart maker and then to insertImage3, so the
            // inserted image is the file just written.
            string graphFile = "";
            // datas is refilled per unit by execSQLApplicationOneItem in the application, category
            // and port sections. Within one unit the same array feeds both the chart and the
            // table, so they always show the same rows.
            string[,] datas = null;
            // dataForBackColor2 first receives chart data in the overall-chart loop, then table
            // rows in each cross-tab section below. Every use reassigns it before reading, so no
            // section sees another's data.
            List<string[]> dataForBackColor2 = new List<string[]>();
            #region フラグ
            // isOutCategory is never changed in this method. It gates the summary block together
            // with isFirst and is passed to every insertTableDailyReport_App4_7 call.
            bool isOutCategory = true;
            // These defaults stand for any flag that the selected branch below does not assign.
            // For example, the Ocr and Esc branches never set cbApp_LineChartSumBnd or
            // cbApp_ChartBnd, so those stay false there and only count versions of the summary and
            // overall charts can appear for them.
            bool cbApp_NotDmz = false;
            bool cbApp_LineChartSumBnd = false;
            bool cbApp_LineChartSumCnt = false;
            bool cbApp_Chart = false;
            bool cbApp_ChartCnt = false;
            bool cbApp_ChartBnd = false;
            bool cbApp_Line5ChartApp = false;
            bool cbApp_ChartApp = false;
            // Chart-type choices default to a pie chart. Each branch overwrites all three with the
            // user's setting, and only CHART_TYPE.Bar switches a section to makeChartBar.
            FstaffCommon.CHART_TYPE rbApp_ChartAppType = FstaffCommon.CHART_TYPE.Circle;
            bool cbApp_Line5ChartCat = false;
            bool cbApp_ChartCate = false;
            FstaffCommon.CHART_TYPE rbApp_ChartCateType = FstaffCommon.CHART_TYPE.Circle;
            bool cbApp_Line5ChartPot = false;
            bool cbApp_ChartPort = false;
            FstaffCommon.CHART_TYPE rbApp_ChartPortType = FstaffCommon.CHART_TYPE.Circle;
            bool cbApp_App = false;
            bool cbApp_AppCnt = false;
            bool cbApp_AppBnd = false;
            bool cbApp_Cat = false;
            bool cbApp_CatCnt = false;
            bool cbApp_CatBnd = false;
            bool cbApp_Port = false;
            bool cbApp_PortCnt = false;
            bool cbApp_PortBnd = false;
            // The AppSrcNum2 to AppSrcNum5 flags and their count/band pair are not read from the
            // settings directly; setAppSrcNumFlag fills them by ref from appSrcNumType in each
            // branch.
            bool cbApp_AppSrcNum = false;
            bool cbApp_AppSrcNum2 = false;
            bool cbApp_AppSrcNum3 = false;
            bool cbApp_AppSrcNum4 = false;
            bool cbApp_AppSrcNum5 = false;
            bool cbApp_AppSrcNumCnt = false;
            bool cbApp_AppSrcNumBnd = false;
            bool cbApp_AppSrc = false;
            bool cbApp_AppSrc2 = true;
            bool cbApp_AppSrcCnt = false;
            bool cbApp_AppSrcBnd = false;
            // The AppPort sub-flags are filled by ref from appPortType through setAppPortFlag, in
            // the same way as the AppSrcNum group.
            bool cbApp_AppPort = false;
            bool cbApp_AppPortDel = false;
            bool cbApp_AppPortReq = false;
            bool cbApp_AppPortRes = false;
            bool cbApp_AppPortOth = false;
            bool cbApp_AppPortCnt = false;
            bool cbApp_AppPortBnd = false;
            bool cbApp_CateApp = false;
            bool cbApp_CateApp2 = false;
            bool cbApp_CateAppCnt = false;
            bool cbApp_CateAppBnd = false;
            bool cbApp_CateSrcNum = false;
            bool cbApp_CateSrcNum2 = true;
            bool cbApp_CateSrcNumCnt = false;
            bool cbApp_CateSrcNumBnd = false;
            // Each branch overwrites this default with the stored cbApp_CateSrcNumAbc setting, so
            // the true value here is never used to decide output.
            bool cbApp_CateSrcNumAbc = true;
            bool cbApp_CateSrc = false;
            bool cbApp_CateSrc2 = true;
            bool cbApp_CateSrcCnt = false;
            bool cbApp_CateSrcBnd = false;
            bool cbApp_SrcAppNum = false;
            bool cbApp_SrcAppNumCnt = false;
            bool cbApp_SrcAppNumBnd = false;
            bool cbApp_SrcApp = false;
            bool cbApp_SrcAppCnt = false;
            bool cbApp_SrcAppBnd = false;
            bool cbApp_PortApp = false;
            bool cbApp_PortAppCnt = false;
            bool cbApp_PortAppBnd = false;
            #endregion
            // isSetChartBar keeps the result of the most recent bar or pie chart call; the image
            // is inserted only when that call returned true.
            bool isSetChartBar = false;
            bool isSecReport = false;
            bool cbApp_App2 = false;
            // cbApp_App2 is passed to every table insert in this method. It is true for the Ocr
            // and Esc connection types and for any type on a SonicWALL firewall, so for example a
            // Pas page on an SRX firewall gets false.
            if (otherCon == FstaffGui.OTHER_CONNECTION_TYPE.AppOcr || otherCon == FstaffGui.OTHER_CONNECTION_TYPE.AppEsc
                || firewallData.fwType == FstaffCommon.FW_TYPE.SonicWALL)
            {
                cbApp_App2 = true;
            }
            // isSrx is passed only to the insertTableDailyReport_App1_3 tables; SRX firewalls also
            // have the category line chart forced off in each branch.
            bool isSrx = false;
            if (firewallData.fwType == FstaffCommon.FW_TYPE.SRX)
            {
                isSrx = true;
            }
            bool isOmitSum = ReportCreateUtil.isOmitInSum(title);
            ReportCreateUtil.isOmitInAll(title);
            // The five heading format strings are chosen per connection type. Midasi1 is used for
            // summary line charts, Midasi2 for the overall chart, Midasi3 for ranked tables,
            // Midasi4 for the AppSrcNum3 table, and Midasi5 for the tables whose heading omits the
            // data-unit word.
            string reportMidasi1;
            string reportMidasi2;
            string reportMidasi3;
            string reportMidasi4;
            string reportMidasi5;
            // otherCon picks which ucReportItemAppData object the flags come from. AppOcr and
            // AppPas have their own branches and every other value falls through to the Esc
            // branch, which also marks the page as a security report.
            if (otherCon == FstaffGui.OTHER_CONNECTION_TYPE.AppOcr)
            {//application(Other Connection)
                cbApp_NotDmz = firewallData.ucReportItemAppDataOcr.cbApp_NotDmz;
                cbApp_LineChartSumCnt = firewallData.ucReportItemAppDataOcr.cbApp_LineChartSumCnt;
                cbApp_Chart = firewallData.ucReportItemAppDataOcr.cbApp_Chart;
                cbApp_ChartCnt = firewallData.ucReportItemAppDataOcr.cbApp_ChartCnt;
                cbApp_Line5ChartApp = firewallData.ucReportItemAppDataOcr.cbApp_Line5ChartApp;
                cbApp_ChartApp = firewallData.ucReportItemAppDataOcr.cbApp_ChartApp;
                rbApp_ChartAppType = firewallData.ucReportItemAppDataOcr.rbApp_ChartAppType;
                // The category line chart is forced off for SRX firewalls whatever the stored
                // setting says; the same rule is repeated in the other two branches.
                cbApp_Line5ChartCat = (firewallData.fwType != FstaffCommon.FW_TYPE.SRX) && firewallData.ucReportItemAppDataOcr.cbApp_Line5ChartCat;
                cbApp_ChartCate = firewallData.ucReportItemAppDataOcr.cbApp_ChartCate;
                rbApp_ChartCateType = firewallData.ucReportItemAppDataOcr.rbApp_ChartCateType;
                cbApp_Line5ChartPot = firewallData.ucReportItemAppDataOcr.cbApp_Line5ChartPot;
                cbApp_ChartPort = firewallData.ucReportItemAppDataOcr.cbApp_ChartPort;
                rbApp_ChartPortType = firewallData.ucReportItemAppDataOcr.rbApp_ChartPortType;
                cbApp_App = firewallData.ucReportItemAppDataOcr.cbApp_App;
                cbApp_AppCnt = firewallData.ucReportItemAppDataOcr.cbApp_AppCnt;
                cbApp_AppBnd = firewallData.ucReportItemAppDataOcr.cbApp_AppBnd;
                cbApp_Cat = firewallData.ucReportItemAppDataOcr.cbApp_Cat;
                cbApp_CatCnt = firewallData.ucReportItemAppDataOcr.cbApp_CatCnt;
                cbApp_CatBnd = firewallData.ucReportItemAppDataOcr.cbApp_CatBnd;
                cbApp_Port = firewallData.ucReportItemAppDataOcr.cbApp_Port;
                cbApp_PortCnt = firewallData.ucReportItemAppDataOcr.cbApp_PortCnt;
                cbApp_PortBnd = firewallData.ucReportItemAppDataOcr.cbApp_PortBnd;
                cbApp_AppSrcNum = firewallData.ucReportItemAppDataOcr.cbApp_AppSrcNum;
                ReportCreateUtil.setAppSrcNumFlag(firewallData.ucReportItemAppDataOcr.appSrcNumType,
                    ref cbApp_AppSrcNum2, ref cbApp_AppSrcNum3,
                    ref cbApp_AppSrcNum4, ref cbApp_AppSrcNum5,
                    ref cbApp_AppSrcNumCnt, ref cbApp_AppSrcNumBnd);
                cbApp_AppSrc = firewallData.ucReportItemAppDataOcr.cbApp_AppSrc;
                // Copying the outer flag here makes the later nested test on cbApp_AppSrc2 equal
                // to the outer test.
                cbApp_AppSrc2 = cbApp_AppSrc;
                cbApp_AppSrcCnt = firewallData.ucReportItemAppDataOcr.cbApp_AppSrcCnt;
                cbApp_AppSrcBnd = firewallData.ucReportItemAppDataOcr.cbApp_AppSrcBnd;
                cbApp_AppPort = firewallData.ucReportItemAppDataOcr.cbApp_AppPort;
                ReportCreateUtil.setAppPortFlag(firewallData.ucReportItemAppDataOcr.appPortType,
                    ref cbApp_AppPortDel, ref cbApp_AppPortReq,
                    ref cbApp_AppPortRes, ref cbApp_AppPortOth,
                    ref cbApp_AppPortCnt, ref cbApp_AppPortBnd);
                cbApp_CateApp = firewallData.ucReportItemAppDataOcr.cbApp_CateApp;
                cbApp_CateApp2 = cbApp_CateApp;
                cbApp_CateAppCnt = firewallData.ucReportItemAppDataOcr.cbApp_CateAppCnt;
                cbApp_CateAppBnd = firewallData.ucReportItemAppDataOcr.cbApp_CateAppBnd;
                cbApp_CateSrcNum = firewallData.ucReportItemAppDataOcr.cbApp_CateSrcNum;
                cbApp_CateSrcNum2 = cbApp_CateSrcNum;
                cbApp_CateSrcNumCnt = firewallData.ucReportItemAppDataOcr.cbApp_CateSrcNumCnt;
                cbApp_CateSrcNumBnd = firewallData.ucReportItemAppDataOcr.cbApp_CateSrcNumBnd;
                cbApp_CateSrcNumAbc = firewallData.ucReportItemAppDataOcr.cbApp_CateSrcNumAbc;
                cbApp_CateSrc = firewallData.ucReportItemAppDataOcr.cbApp_CateSrc;
                cbApp_CateSrc2 = cbApp_CateSrc;
                cbApp_CateSrcCnt = firewallData.ucReportItemAppDataOcr.cbApp_CateSrcCnt;
                cbApp_CateSrcBnd = firewallData.ucReportItemAppDataOcr.cbApp_CateSrcBnd;
                cbApp_SrcAppNum = firewallData.ucReportItemAppDataOcr.cbApp_SrcAppNum;
                cbApp_SrcAppNumCnt = firewallData.ucReportItemAppDataOcr.cbApp_SrcAppNumCnt;
                cbApp_SrcAppNumBnd = firewallData.ucReportItemAppDataOcr.cbApp_SrcAppNumBnd;
                cbApp_SrcApp = firewallData.ucReportItemAppDataOcr.cbApp_SrcApp;
                cbApp_SrcAppCnt = firewallData.ucReportItemAppDataOcr.cbApp_SrcAppCnt;
                cbApp_SrcAppBnd = firewallData.ucReportItemAppDataOcr.cbApp_SrcAppBnd;
                cbApp_PortApp = firewallData.ucReportItemAppDataOcr.cbApp_PortApp;
                cbApp_PortAppCnt = firewallData.ucReportItemAppDataOcr.cbApp_PortAppCnt;
                cbApp_PortAppBnd = firewallData.ucReportItemAppDataOcr.cbApp_PortAppBnd;
                // The Ocr headings are assigned here; all five must be set in every branch because
                // they are plain locals read later without a default.
                reportMidasi1 = FstaffMLStatic.MW.REP2_BODY_OCR_SUM;
                reportMidasi2 = FstaffMLStatic.MW.REP2_BODY_OCR_GRA;
                reportMidasi3 = FstaffMLStatic.MW.REP2_BODY_OCR_ORG;
                reportMidasi4 = FstaffMLStatic.MW.REP2_BODY_OCR_ALL;
                reportMidasi5 = FstaffMLStatic.MW.REP2_BODY_OCR_ABC;
            }
            else if (otherCon == FstaffGui.OTHER_CONNECTION_TYPE.AppPas)
            {//application(Other Connection)
                // The Pas branch is the only one that also reads cbApp_LineChartSumBnd and
                // cbApp_ChartBnd, so band summary charts and band overall charts can only be
                // enabled for Pas pages.
                cbApp_NotDmz = firewallData.ucReportItemAppDataPas.cbApp_NotDmz;
                cbApp_LineChartSumCnt = firewallData.ucReportItemAppDataPas.cbApp_LineChartSumCnt;
                cbApp_LineChartSumBnd = firewallData.ucReportItemAppDataPas.cbApp_LineChartSumBnd;
                cbApp_Chart = firewallData.ucReportItemAppDataPas.cbApp_Chart;
                cbApp_ChartCnt = firewallData.ucReportItemAppDataPas.cbApp_ChartCnt;
                cbApp_ChartBnd = firewallData.ucReportItemAppDataPas.cbApp_ChartBnd;
                cbApp_Line5ChartApp = firewallData.ucReportItemAppDataPas.cbApp_Line5ChartApp;
                cbApp_ChartApp = firewallData.ucReportItemAppDataPas.cbApp_ChartApp;
                rbApp_ChartAppType = firewallData.ucReportItemAppDataPas.rbApp_ChartAppType;
                cbApp_Line5ChartCat = (firewallData.fwType != FstaffCommon.FW_TYPE.SRX) && firewallData.ucReportItemAppDataPas.cbApp_Line5ChartCat;
                cbApp_ChartCate = firewallData.ucReportItemAppDataPas.cbApp_ChartCate;
                rbApp_ChartCateType = firewallData.ucReportItemAppDataPas.rbApp_ChartCateType;
                cbApp_Line5ChartPot = firewallData.ucReportItemAppDataPas.cbApp_Line5ChartPot;
                cbApp_ChartPort = firewallData.ucReportItemAppDataPas.cbApp_ChartPort;
                rbApp_ChartPortType = firewallData.ucReportItemAppDataPas.rbApp_ChartPortType;
                cbApp_App = firewallData.ucReportItemAppDataPas.cbApp_App;
                cbApp_AppCnt = firewallData.ucReportItemAppDataPas.cbApp_AppCnt;
                cbApp_AppBnd = firewallData.ucReportItemAppDataPas.cbApp_AppBnd;
                cbApp_Cat = firewallData.ucReportItemAppDataPas.cbApp_Cat;
                cbApp_CatCnt = firewallData.ucReportItemAppDataPas.cbApp_CatCnt;
                cbApp_CatBnd = firewallData.ucReportItemAppDataPas.cbApp_CatBnd;
                cbApp_Port = firewallData.ucReportItemAppDataPas.cbApp_Port;
                cbApp_PortCnt = firewallData.ucReportItemAppDataPas.cbApp_PortCnt;
                cbApp_PortBnd = firewallData.ucReportItemAppDataPas.cbApp_PortBnd;
                cbApp_AppSrcNum = firewallData.ucReportItemAppDataPas.cbApp_AppSrcNum;
                ReportCreateUtil.setAppSrcNumFlag(firewallData.ucReportItemAppDataPas.appSrcNumType,
                    ref cbApp_AppSrcNum2, ref cbApp_AppSrcNum3,
                    ref cbApp_AppSrcNum4, ref cbApp_AppSrcNum5,
                    ref cbApp_AppSrcNumCnt, ref cbApp_AppSrcNumBnd);
                cbApp_AppSrc = firewallData.ucReportItemAppDataPas.cbApp_AppSrc;
                cbApp_AppSrc2 = cbApp_AppSrc;
                cbApp_AppSrcCnt = firewallData.ucReportItemAppDataPas.cbApp_AppSrcCnt;
                cbApp_AppSrcBnd = firewallData.ucReportItemAppDataPas.cbApp_AppSrcBnd;
                cbApp_AppPort = firewallData.ucReportItemAppDataPas.cbApp_AppPort;
                ReportCreateUtil.setAppPortFlag(firewallData.ucReportItemAppDataPas.appPortType,
                    ref cbApp_AppPortDel, ref cbApp_AppPortReq,
                    ref cbApp_AppPortRes, ref cbApp_AppPortOth,
                    ref cbApp_AppPortCnt, ref cbApp_AppPortBnd);
                cbApp_CateApp = firewallData.ucReportItemAppDataPas.cbApp_CateApp;
                cbApp_CateApp2 = cbApp_CateApp;
                cbApp_CateAppCnt = firewallData.ucReportItemAppDataPas.cbApp_CateAppCnt;
                cbApp_CateAppBnd = firewallData.ucReportItemAppDataPas.cbApp_CateAppBnd;
                cbApp_CateSrcNum = firewallData.ucReportItemAppDataPas.cbApp_CateSrcNum;
                cbApp_CateSrcNum2 = cbApp_CateSrcNum;
                cbApp_CateSrcNumCnt = firewallData.ucReportItemAppDataPas.cbApp_CateSrcNumCnt;
                cbApp_CateSrcNumBnd = firewallData.ucReportItemAppDataPas.cbApp_CateSrcNumBnd;
                cbApp_CateSrcNumAbc = firewallData.ucReportItemAppDataPas.cbApp_CateSrcNumAbc;
                cbApp_CateSrc = firewallData.ucReportItemAppDataPas.cbApp_CateSrc;
                cbApp_CateSrc2 = cbApp_CateSrc;
                cbApp_CateSrcCnt = firewallData.ucReportItemAppDataPas.cbApp_CateSrcCnt;
                cbApp_CateSrcBnd = firewallData.ucReportItemAppDataPas.cbApp_CateSrcBnd;
                cbApp_SrcAppNum = firewallData.ucReportItemAppDataPas.cbApp_SrcAppNum;
                cbApp_SrcAppNumCnt = firewallData.ucReportItemAppDataPas.cbApp_SrcAppNumCnt;
                cbApp_SrcAppNumBnd = firewallData.ucReportItemAppDataPas.cbApp_SrcAppNumBnd;
                cbApp_SrcApp = firewallData.ucReportItemAppDataPas.cbApp_SrcApp;
                cbApp_SrcAppCnt = firewallData.ucReportItemAppDataPas.cbApp_SrcAppCnt;
                cbApp_SrcAppBnd = firewallData.ucReportItemAppDataPas.cbApp_SrcAppBnd;
                cbApp_PortApp = firewallData.ucReportItemAppDataPas.cbApp_PortApp;
                cbApp_PortAppCnt = firewallData.ucReportItemAppDataPas.cbApp_PortAppCnt;
                cbApp_PortAppBnd = firewallData.ucReportItemAppDataPas.cbApp_PortAppBnd;
                reportMidasi1 = FstaffMLStatic.MW.REP2_BODY_PAS_SUM;
                reportMidasi2 = FstaffMLStatic.MW.REP2_BODY_PAS_GRA;
                reportMidasi3 = FstaffMLStatic.MW.REP2_BODY_PAS_ORG;
                reportMidasi4 = FstaffMLStatic.MW.REP2_BODY_PAS_ALL;
                reportMidasi5 = FstaffMLStatic.MW.REP2_BODY_PAS_ABC;
            }
            else
            {//application(Other Connection)
                // This branch serves AppEsc and any other value of otherCon, reading
                // ucReportItemAppDataEsc.
                cbApp_NotDmz = firewallData.ucReportItemAppDataEsc.cbApp_NotDmz;
                cbApp_LineChartSumCnt = firewallData.ucReportItemAppDataEsc.cbApp_LineChartSumCnt;
                cbApp_Chart = firewallData.ucReportItemAppDataEsc.cbApp_Chart;
                cbApp_ChartCnt = firewallData.ucReportItemAppDataEsc.cbApp_ChartCnt;
                cbApp_Line5ChartApp = firewallData.ucReportItemAppDataEsc.cbApp_Line5ChartApp;
                cbApp_ChartApp = firewallData.ucReportItemAppDataEsc.cbApp_ChartApp;
                rbApp_ChartAppType = firewallData.ucReportItemAppDataEsc.rbApp_ChartAppType;
                cbApp_Line5ChartCat = (firewallData.fwType != FstaffCommon.FW_TYPE.SRX) && firewallData.ucReportItemAppDataEsc.cbApp_Line5ChartCat;
                cbApp_ChartCate = firewallData.ucReportItemAppDataEsc.cbApp_ChartCate;
                rbApp_ChartCateType = firewallData.ucReportItemAppDataEsc.rbApp_ChartCateType;
                cbApp_Line5ChartPot = firewallData.ucReportItemAppDataEsc.cbApp_Line5ChartPot;
                cbApp_ChartPort = firewallData.ucReportItemAppDataEsc.cbApp_ChartPort;
                rbApp_ChartPortType = firewallData.ucReportItemAppDataEsc.rbApp_ChartPortType;
                cbApp_App = firewallData.ucReportItemAppDataEsc.cbApp_App;
                cbApp_AppCnt = firewallData.ucReportItemAppDataEsc.cbApp_AppCnt;
                cbApp_AppBnd = firewallData.ucReportItemAppDataEsc.cbApp_AppBnd;
                cbApp_Cat = firewallData.ucReportItemAppDataEsc.cbApp_Cat;
                cbApp_CatCnt = firewallData.ucReportItemAppDataEsc.cbApp_CatCnt;
                cbApp_CatBnd = firewallData.ucReportItemAppDataEsc.cbApp_CatBnd;
                cbApp_Port = firewallData.ucReportItemAppDataEsc.cbApp_Port;
                cbApp_PortCnt = firewallData.ucReportItemAppDataEsc.cbApp_PortCnt;
                cbApp_PortBnd = firewallData.ucReportItemAppDataEsc.cbApp_PortBnd;
                cbApp_AppSrcNum = firewallData.ucReportItemAppDataEsc.cbApp_AppSrcNum;
                ReportCreateUtil.setAppSrcNumFlag(firewallData.ucReportItemAppDataEsc.appSrcNumType,
                    ref cbApp_AppSrcNum2, ref cbApp_AppSrcNum3,
                    ref cbApp_AppSrcNum4, ref cbApp_AppSrcNum5,
                    ref cbApp_AppSrcNumCnt, ref cbApp_AppSrcNumBnd);
                cbApp_AppSrc = firewallData.ucReportItemAppDataEsc.cbApp_AppSrc;
                cbApp_AppSrc2 = cbApp_AppSrc;
                cbApp_AppSrcCnt = firewallData.ucReportItemAppDataEsc.cbApp_AppSrcCnt;
                cbApp_AppSrcBnd = firewallData.ucReportItemAppDataEsc.cbApp_AppSrcBnd;
                cbApp_AppPort = firewallData.ucReportItemAppDataEsc.cbApp_AppPort;
                ReportCreateUtil.setAppPortFlag(firewallData.ucReportItemAppDataEsc.appPortType,
                    ref cbApp_AppPortDel, ref cbApp_AppPortReq,
                    ref cbApp_AppPortRes, ref cbApp_AppPortOth,
                    ref cbApp_AppPortCnt, ref cbApp_AppPortBnd);
                cbApp_CateApp = firewallData.ucReportItemAppDataEsc.cbApp_CateApp;
                cbApp_CateApp2 = cbApp_CateApp;
                cbApp_CateAppCnt = firewallData.ucReportItemAppDataEsc.cbApp_CateAppCnt;
                cbApp_CateAppBnd = firewallData.ucReportItemAppDataEsc.cbApp_CateAppBnd;
                cbApp_CateSrcNum = firewallData.ucReportItemAppDataEsc.cbApp_CateSrcNum;
                cbApp_CateSrcNum2 = cbApp_CateSrcNum;
                cbApp_CateSrcNumCnt = firewallData.ucReportItemAppDataEsc.cbApp_CateSrcNumCnt;
                cbApp_CateSrcNumBnd = firewallData.ucReportItemAppDataEsc.cbApp_CateSrcNumBnd;
                cbApp_CateSrcNumAbc = firewallData.ucReportItemAppDataEsc.cbApp_CateSrcNumAbc;
                cbApp_CateSrc = firewallData.ucReportItemAppDataEsc.cbApp_CateSrc;
                cbApp_CateSrc2 = cbApp_CateSrc;
                cbApp_CateSrcCnt = firewallData.ucReportItemAppDataEsc.cbApp_CateSrcCnt;
                cbApp_CateSrcBnd = firewallData.ucReportItemAppDataEsc.cbApp_CateSrcBnd;
                cbApp_SrcAppNum = firewallData.ucReportItemAppDataEsc.cbApp_SrcAppNum;
                cbApp_SrcAppNumCnt = firewallData.ucReportItemAppDataEsc.cbApp_SrcAppNumCnt;
                cbApp_SrcAppNumBnd = firewallData.ucReportItemAppDataEsc.cbApp_SrcAppNumBnd;
                cbApp_SrcApp = firewallData.ucReportItemAppDataEsc.cbApp_SrcApp;
                cbApp_SrcAppCnt = firewallData.ucReportItemAppDataEsc.cbApp_SrcAppCnt;
                cbApp_SrcAppBnd = firewallData.ucReportItemAppDataEsc.cbApp_SrcAppBnd;
                cbApp_PortApp = firewallData.ucReportItemAppDataEsc.cbApp_PortApp;
                cbApp_PortAppCnt = firewallData.ucReportItemAppDataEsc.cbApp_PortAppCnt;
                cbApp_PortAppBnd = firewallData.ucReportItemAppDataEsc.cbApp_PortAppBnd;
                reportMidasi1 = FstaffMLStatic.MW.REP2_BODY_ESC_SUM;
                reportMidasi2 = FstaffMLStatic.MW.REP2_BODY_ESC_GRA;
                reportMidasi3 = FstaffMLStatic.MW.REP2_BODY_ESC_ORG;
                reportMidasi4 = FstaffMLStatic.MW.REP2_BODY_ESC_ALL;
                reportMidasi5 = FstaffMLStatic.MW.REP2_BODY_ESC_ABC;
                isSecReport = true;
            }
            //サマリ表示か
            bool isSum = false;
            // dnsIP holds the connection number from getAppConNum; the switch below turns it into
            // the bracketed connection label connection1.
            int dnsIP = 0;
            ReportCreateUtil.isAppAllCon(rsd.title, otherCon, isHiRisk);
            isSum = ReportCreateUtil.isAppSum(rsd.title);
            // The number depends on the title, connection type and high-risk flag together, so the
            // same connection type can carry different labels on different pages.
            dnsIP = FstaffGui.getAppConNum(rsd.title, otherCon, isHiRisk);
            #region 接続
            string connection1 = "";
            // 0 leaves connection1 empty; 1 and 2 look up appConLst1 and wrap repName in
            // JP_PARENTHESES_STR and JP_PARENTHESES_END; any other value looks up appConLst2 and
            // wraps repName with plusKakko. For example, dnsIP 3 on an Esc page with an appConLst2
            // entry whose num is 3 gives plusKakko of that entry's repName.
            switch (dnsIP)
            {
                case 0:
                    break;
                case 1:
                case 2:
                    if (otherCon == FstaffGui.OTHER_CONNECTION_TYPE.AppEsc)
                    {
                        // The loop scans the whole list without breaking, so if several entries
                        // share the number the last one wins, and no match leaves connection1 as
                        // an empty string.
                        foreach (OtherConnection oc in firewallData.ucReportItemAppDataEsc.appConLst1)
                        {
                            if (dnsIP == oc.num)
                            {
                                connection1 = FstaffMLStatic.MW.JP_PARENTHESES_STR + oc.repName + FstaffMLStatic.MW.JP_PARENTHESES_END;
                            }
                        }
                    }
                    else if (otherCon == FstaffGui.OTHER_CONNECTION_TYPE.AppOcr)
                    {
                        foreach (OtherConnection oc in firewallData.ucReportItemAppDataOcr.appConLst1)
                        {
                            if (dnsIP == oc.num)
                            {
                                connection1 = FstaffMLStatic.MW.JP_PARENTHESES_STR + oc.repName + FstaffMLStatic.MW.JP_PARENTHESES_END;
                            }
                        }
                    }
                    else
                    {
                        // The final arm here reads the Pas lists, so any connection type other
                        // than Esc and Ocr takes its label from ucReportItemAppDataPas.
                        foreach (OtherConnection oc in firewallData.ucReportItemAppDataPas.appConLst1)
                        {
                            if (dnsIP == oc.num)
                            {
                                connection1 = FstaffMLStatic.MW.JP_PARENTHESES_STR + oc.repName + FstaffMLStatic.MW.JP_PARENTHESES_END;
                            }
                        }
                    }
                    break;
                default:
                    if (otherCon == FstaffGui.OTHER_CONNECTION_TYPE.AppEsc)
                    {
                        foreach (OtherConnection oc in firewallData.ucReportItemAppDataEsc.appConLst2)
                        {
                            if (dnsIP == oc.num)
                            {
                                // plusKakko is used for these numbers in place of the inline
                                // JP_PARENTHESES wrapping used for 1 and 2.
                                connection1 = ReportCreateUtil.plusKakko(oc.repName);
                            }
                        }
                    }
                    else if (otherCon == FstaffGui.OTHER_CONNECTION_TYPE.AppOcr)
                    {
                        foreach (OtherConnection oc in firewallData.ucReportItemAppDataOcr.appConLst2)
                        {
                            if (dnsIP == oc.num)
                            {
                                connection1 = ReportCreateUtil.plusKakko(oc.repName);
                            }
                        }
                    }
                    else
                    {
                        foreach (OtherConnection oc in firewallData.ucReportItemAppDataPas.appConLst2)
                        {
                            if (dnsIP == oc.num)
                            {
                                connection1 = ReportCreateUtil.plusKakko(oc.repName);
                            }
                        }
                    }
                    break;
            }
            #endregion
            #region 方向
            // direction2 stays empty for omitted-summary titles, so their title and headings carry
            // no direction wording.
            string direction2 = "";
            if (!isOmitSum)
            {
                // The direction text comes from the single direction derived from the title at the
                // start of the method, together with firewallData.
                direction2 = FstaffGui.getDirectionStringForRepNonC(direction, firewallData);
            }
            #endregion
            // dataUnits is rebuilt by makeDataUnitList before each section loop, so one section's
            // unit choice never leaks into the next.
            List<ReportCreateUtil.DATA_UNIT> dataUnits = new List<ReportCreateUtil.DATA_UNIT>();
            // Only the first call for a page adds the page break and title, so repeated calls
            // append to the same page. The title is built from isSum, otherCon, connection1, the
            // bare direction2 and isHiRisk.
            if (isFirst)
            {
                insertBreakPageDaily(getWordDoc());
                currentReportTitle = ReportCreateUtil.getAppConRepTitle(isSum, otherCon,
                                  connection1, direction2, isHiRisk);
                //insert title
                insertReportTitleDaily(getWordDoc(), currentReportTitle);
            }
            // JP_NO is appended only after the title has been built, so the title uses the bare
            // direction and every heading uses the suffixed one. For example, direction text D
            // becomes D followed by JP_NO, while an empty or null direction2 is left unchanged so
            // headings get no stray particle.
            if (direction2 != null && 0 < direction2.Length)
            {
                direction2 = direction2 + FstaffMLStatic.MW.JP_NO;
            }
            // This return happens after the first-call title was already inserted, so a page whose
            // settings fail reportSettingNG keeps its title with no body.
            if (ReportCreateUtil.reportSettingNG(firewallData, otherCon)) { return; }
            //リスト情報
            uint execType = 0;
            string applicationrepGraphType = "";
            if (isSecReport)
            {
                SecurityReportData.SEC_GRAPH_TYPE st = ReportCreateUtil.getAppGraphTypeSec(rsd.title, otherCon, isHiRisk);
                // Enum.GetName returns null when the value is not a named member of the enum, and
                // that null would then be passed on as the chart query name.
                applicationrepGraphType = System.Enum.GetName(typeof(SecurityReportData.SEC_GRAPH_TYPE), st);
                execType = (uint)st;
            }
            else
            {
                NormalReportData.OPE_GRAPH_TYPE nt = ReportCreateUtil.getAppGraphType(rsd.title, otherCon, isHiRisk);
                applicationrepGraphType = System.Enum.GetName(typeof(NormalReportData.OPE_GRAPH_TYPE), nt);
                execType = (uint)nt;
            }
            #region direction
            // For omitted-summary titles setSumRepDirecLsts fills the lists by ref using
            // cbApp_NotDmz; otherwise dirctions holds only the page's direction and dirctions2
            // stays empty. The summary block reads dirctions2 and the overall chart reads
            // dirctions.
            List<LogBaseData.DIRECTION> dirctions = new List<LogBaseData.DIRECTION>();
            List<LogBaseData.DIRECTION> dirctions2 = new List<LogBaseData.DIRECTION>();
            List<LogBaseData.DIRECTION> dirctions3 = new List<LogBaseData.DIRECTION>();
            if (isOmitSum)
            {
                ReportCreateUtil.setSumRepDirecLsts(cbApp_NotDmz, false, false, false,
                                        ref dirctions, ref dirctions2, ref dirctions3);
            }
            else
            {
                dirctions.Add(direction);
            }
            #endregion
            // intervalCols is built from logOption.reportInterval and passed to every summary,
            // overall and line-chart query so all time axes match.
            List<string> intervalCols = FstaffGui.getIntervalLst(logOption.reportInterval, logOption);
            // hiRiskStr stays empty unless isHiRisk, so the second argument of every heading
            // format adds high-risk wording only on high-risk pages.
            string hiRiskStr = "";
            if(isHiRisk)
            {
                hiRiskStr = FstaffMLStatic.MW.WORD_HI_RISK;
            }
            //初版
            if (isSum)
            {
                // Summary output is produced only on the first call; since isOutCategory is never
                // changed here this amounts to testing isFirst. The non-short-circuit & evaluates
                // both operands but gives the same result for bools.
                if (isOutCategory & isFirst)
                {
                    List<string[]> dataForGraphZS = reportCD.execSQLAlllChart(dataGraph,
                                      applicationrepGraphType,
                                      dirctions2, intervalCols, logOption,
                                      ReportCreateUtil.DATA_UNIT.Count);

                    // When the count summary chart is chosen, the heading is written, makeChart2
                    // creates the chart image under the "ZS" tag, and insertChartReport is called
                    // with the same title, unit and tag before a blank line.
                    if (cbApp_LineChartSumCnt)
                    {
                        // The arguments fill the format in order: direction text, high-risk text,
                        // connection label, the count unit word and the source-zone word.
                        setumeiStr = string.Format(reportMidasi1, direction2,
                                                               hiRiskStr, connection1,
                                                               FstaffMLStatic.MW.WORD_COUNT,
                                                               FstaffMLStatic.MW.WORD_SRC_ZONE);
                        insertExplanationDaily(getWordDoc(), setumeiStr);
                        //Create Graph
                        reportCD.makeChart2(title, dataForGraphZS, ReportCreateUtil.DATA_UNIT.Count, dirctions2,
                                                true,
                                                true, "ZS", cbApp_NotDmz,
                                                true, logOption, createReportType, logOption.summaryFolderPath, isHtml, _chartData, firewallData);
                        insertChartReport(getWordDoc(), title,
                                                    ReportCreateUtil.DATA_UNIT.Count, "ZS");
                        insertCRLFDaily(getWordDoc());
                    }
                    //グラフの作成
                    List<string[]> dataForGraphZS2 = reportCD.execSQLAlllChart(dataGraph,
                                      applicationrepGraphType,
                                      dirctions2, intervalCols, logOption,
                                      ReportCreateUtil.DATA_UNIT.Band);
                    // cbApp_LineChartSumBnd can only be true on Pas pages, so Ocr and Esc
                    // summaries never draw this band chart.
                    if (cbApp_LineChartSumBnd)
                    {
                        setumeiStr = string.Format(reportMidasi1, direction2,
                                                               hiRiskStr,
                                                               connection1,
                                                               FstaffMLStatic.MW.CONNECTION_BAND,
                                                               FstaffMLStatic.MW.WORD_SRC_ZONE);

                        insertExplanationDaily(getWordDoc(), setumeiStr);
                        //Create Graph
                        reportCD.makeChart2(title, dataForGraphZS2, ReportCreateUtil.DATA_UNIT.Band, dirctions2,
                                                true,
                                                true, "ZS", cbApp_NotDmz,
                                                true, logOption, createReportType, logOption.summaryFolderPath, isHtml, _chartData, firewallData);
                        insertChartReport(getWordDoc(), title,
                                                    ReportCreateUtil.DATA_UNIT.Band, "ZS");
                        insertCRLFDaily(getWordDoc());
                    }
                    //CNTの表作成のためのGraphDataの修正
                    if (!ReportCreateUtil.isSumTableCntBnd(otherCon, firewallData))
                    {
                        dataForGraphZS2 = null;
                    }
                    //フロントtop5表のため
                    List<string[]> dataForGraphZSTable = ReportCreateUtil.makeTableForGraph(dirctions2, dataForGraphZS, dataForGraphZS2, true, firewallData);
                    // linkType is 3 only for Pas pages on firewall types where nonBndChart is
                    // true; every other case uses 1. It is passed to insertTableDailyReport_BK5
                    // with the title's integer value.
                    int linkType = 0;
                    if (otherCon==FstaffGui.OTHER_CONNECTION_TYPE.AppPas && ReportCreateUtil.nonBndChart(firewallData.fwType))
                    {
                        linkType = 3;
                    }
                    else
                    {
                        linkType = 1;
                    }
                    //初版表Table作成
                    insertTableDailyReport_BK5(getWordDoc(), dataForGraphZSTable,
                                                FstaffGui.getDirection2ListString2(dirctions2),
                                                (int)title, linkType, true, cbApp_NotDmz, 
                                                true);
                    insertCRLFDaily(getWordDoc());
                }
                // A summary title always ends here, whether or not anything was written, so
                // summary pages never reach the detail sections and later calls for them add
                // nothing.
                return;//isSum == true
            }

            string str = "";
            ReportDataUtil.SORT_TYPE sortType = ReportDataUtil.SORT_TYPE.Common;
            // The overall chart units come only from cbApp_ChartCnt and cbApp_ChartBnd, and the
            // loop runs only when cbApp_Chart is set and the list is not null or empty.
            dataUnits = ReportCreateUtil.makeDataUnitList(cbApp_ChartCnt, cbApp_ChartBnd);
            if (dataUnits!=null && dataUnits.Count > 0 && cbApp_Chart)
            {
                foreach (ReportCreateUtil.DATA_UNIT dataUnit in dataUnits)
                {
                    ReportCreateUtil.changeDataForDataUnit(dataUnit, ref str, ref sortType);
                    string tekiyoStr;
                    // Band units use the CONNECTION_BAND word in the heading; every other unit
                    // uses CONNECTION_COUNT.
                    if (dataUnit == ReportCreateUtil.DATA_UNIT.Band)
                    {
                        tekiyoStr = FstaffMLStatic.MW.CONNECTION_BAND;
                    }
                    else
                    {
                        tekiyoStr = FstaffMLStatic.MW.CONNECTION_COUNT;
                    }
                    setumeiStr = string.Format(reportMidasi2, direction2, hiRiskStr, connection1, tekiyoStr);
                    insertExplanationDaily(getWordDoc(), setumeiStr);
                    // The overall chart query uses dirctions, which here holds the page's single
                    // direction unless the title was an omitted-summary one.
                    dataForBackColor2 = reportCD.execSQLAlllChart(dataGraph,
                                      applicationrepGraphType,
                                      dirctions, intervalCols, logOption, dataUnit);
                    //Create Graph
                    reportCD.makeChart(title, dataForBackColor2, dataUnit, logOption, createReportType, logOption.summaryFolderPath, isHtml, _chartData);
                    insertChartReport(getWordDoc(), title, dataUnit, "");
                    insertCRLFDaily(getWordDoc());
                }
                // A page break follows the overall charts only when more than one unit was drawn,
                // so a single chart shares its page with the first ranked section.
                if (dataUnits.Count > 1)
                {
                    insertBreakPageDaily(getWordDoc());
                }
            }
            string tekiyoStr2 = "";
            // The application section runs when any of its table, pie/bar chart or line chart
            // flags is on; each part is tested again inside the unit loop.
            if (cbApp_App | cbApp_ChartApp |cbApp_Line5ChartApp)
            {
                tekiyoStr2 = FstaffMLStatic.MW.WORD_APPLICATION;

                // Units are the union of the section's own flags and the overall chart flags. For
                // example, cbApp_AppCnt false with cbApp_ChartCnt true and both band flags false
                // gives (false | true, false | false), that is a count unit only.
                dataUnits = ReportCreateUtil.makeDataUnitList(cbApp_AppCnt | cbApp_ChartCnt, cbApp_AppBnd | cbApp_ChartBnd);
                foreach (ReportCreateUtil.DATA_UNIT dataUnit in dataUnits)
                {
                    ReportCreateUtil.changeDataForDataUnit(dataUnit, ref str, ref sortType);

                    // The heading arguments are direction text, high-risk text, connection label,
                    // the unit word from changeDataForDataUnit and the section word.
                    setumeiStr = string.Format(reportMidasi3, direction2, hiRiskStr, connection1, str, tekiyoStr2);
                    insertExplanationDaily(getWordDoc(), setumeiStr);

                    // datas is fetched once per unit and reused for the line chart test, the pie
                    // or bar chart and the table below; rsd.top is passed as the last argument.
                    datas = reportCD.execSQLApplicationOneItem(dataApp,
                                                      2, 7,
                                                      (uint)direction, dataUnit, rsd.top);
                    // The line chart needs a nonzero report interval as well as its flag, so with
                    // reportInterval 0 no line chart is drawn in any section.
                    if ((uint)logOption.reportInterval != 0 & cbApp_Line5ChartApp)
                    {
                        // Keys are taken with CNT_TYPE_LINE_GRAPH.Key1 and execType; when none
                        // come back the line chart is skipped entirely rather than drawn empty.
                        List<string> appKeys = reportCD.execSQLKeyLst(dataLineGraph, execType, ReportDataUtil.CNT_TYPE_LINE_GRAPH.Key1,
                                                            direction, intervalCols, logOption, dataUnit);
                        if (appKeys.Count > 0)
                        {
                            List<string[]> dataL1 = reportCD.execSQLAlllChart2(dataLineGraph, execType,
                                                                           appKeys, ReportDataUtil.CNT_TYPE_LINE_GRAPH.Key1,
                                                                           direction, intervalCols, logOption, dataUnit);

                            // makeChartLine returns the image path; the name passed to it combines
                            // "ChartLine" with the key type name, so the three sections produce
                            // differently named line charts.
                            string imagePath = reportCD.makeChartLine(title, dataL1, dataUnit, appKeys, false,
                                                             "ChartLine" + ReportDataUtil.CNT_TYPE_LINE_GRAPH.Key1.ToString(), 
                                                             false, logOption, createReportType, isHtml, "", _chartData);
                            insertImage3(getWordDoc(), imagePath, makeImageType, isHtml);
                            insertCRLFDaily(getWordDoc());
                        }
                    }
                    if (cbApp_ChartApp)
                    {
                        // The image name is built from the summary folder, title, the "ChartApp"
                        // tag and the unit, so count and band charts of this section get separate
                        // files.
                        graphFile = getImageFileName(logOption.summaryFolderPath, title, "ChartApp", dataUnit);
                        // Bar charts also receive the WORD_APPLICATION label and rsd.top; any
                        // other chart type falls to the pie chart, which takes the KB-unit setting
                        // from _chartData.
                        if (rbApp_ChartAppType == FstaffCommon.CHART_TYPE.Bar)
                        {
                            isSetChartBar = ReportCreateUtil.makeChartBar(title, datas, dataUnit,
                                           createReportType,
                                           logOption, graphFile, FstaffMLStatic.MW.WORD_APPLICATION,
                                           isHtml, rsd.top, _chartData);
                        }
                        else
                        {//円グラフの場合
                            isSetChartBar = ReportCreateUtil.makeChartCircle(title, datas, dataUnit,
                                                    createReportType, logOption,
                                                    graphFile,isHtml, _chartData.isUnitKB);

                        }
                        // The image is inserted only when the chart call reported success, so a
                        // failed or skipped chart leaves no broken image or extra blank line.
                        if (isSetChartBar)
                        {
                            insertImage3(getWordDoc(), graphFile, makeImageType, isHtml);
                            insertCRLFDaily(getWordDoc());
                        }
                    }
                    // The table is drawn from the same datas as the chart with column code 8,
                    // cbApp_App2 and the risk setting from getChangeRisk.
                    if (cbApp_App)
                    {
                        insertTableDailyReport_App1_2(getWordDoc(), datas, true, 8,
                            dataUnit,
                            true, cbApp_App2, ReportCreateUtil.getChangeRisk(firewallData.fwType,isHiRisk, 
                            logOption.optionData));
                        insertCRLFDaily(getWordDoc());
                    }
                }
            }
            // The category section follows the application section's pattern with query code 8,
            // line-chart key Key2, image tag "ChartCat" and table code 9; its line chart flag is
            // always false on SRX firewalls.
            if (cbApp_Cat | cbApp_ChartCate | cbApp_Line5ChartCat)
            {
                tekiyoStr2 = FstaffMLStatic.MW.WORD_CATEGORY;

                dataUnits = ReportCreateUtil.makeDataUnitList(cbApp_CatCnt | cbApp_ChartCnt, cbApp_CatBnd | cbApp_ChartBnd);
                foreach (ReportCreateUtil.DATA_UNIT dataUnit in dataUnits)
                {
                    ReportCreateUtil.changeDataForDataUnit(dataUnit, ref str, ref sortType);

                    setumeiStr = string.Format(reportMidasi3, direction2, hiRiskStr, connection1, str, tekiyoStr2);
                    insertExplanationDaily(getWordDoc(), setumeiStr);

                    datas = reportCD.execSQLApplicationOneItem(dataApp,
                                                     2, 8,
                                                     (uint)direction, dataUnit, rsd.top);
                    if ((uint)logOption.reportInterval != 0 & cbApp_Line5ChartCat)
                    {
                        List<string> appKeys = reportCD.execSQLKeyLst(dataLineGraph, execType, ReportDataUtil.CNT_TYPE_LINE_GRAPH.Key2,
                                                            direction, intervalCols, logOption, dataUnit);
                        if (appKeys.Count > 0)
                        {
                            List<string[]> dataL1 = reportCD.execSQLAlllChart2(dataLineGraph, execType,
                                                                           appKeys, ReportDataUtil.CNT_TYPE_LINE_GRAPH.Key2,
                                                                           direction, intervalCols, logOption, dataUnit);

                            string imagePath = reportCD.makeChartLine(title, dataL1, dataUnit, appKeys, false,
                                                             "ChartLine" + ReportDataUtil.CNT_TYPE_LINE_GRAPH.Key2.ToString(),
                                                             false, logOption, createReportType, isHtml, "",_chartData);
                            insertImage3(getWordDoc(), imagePath, makeImageType, isHtml);
                            insertCRLFDaily(getWordDoc());
                        }
                    }
                    if (cbApp_ChartCate)
                    {
                        graphFile = getImageFileName(logOption.summaryFolderPath, title, "ChartCat", dataUnit);
                        if (rbApp_ChartCateType == FstaffCommon.CHART_TYPE.Bar)
                        {
                            isSetChartBar = ReportCreateUtil.makeChartBar(title, datas, dataUnit,
                                            createReportType, logOption,
                                graphFile, FstaffMLStatic.MW.WORD_CATEGORY,
                                isHtml, rsd.top,_chartData);
                        }
                        else
                        {//円グラフの場合
                            // The pie chart receives the same data and unit as the bar chart
                            // would, so the chart type choice changes only the drawing.
                            isSetChartBar = ReportCreateUtil.makeChartCircle(title, datas, dataUnit,
                                                    createReportType, logOption,
                                                    graphFile, isHtml,  _chartData.isUnitKB);

                        }
                        if (isSetChartBar)
                        {
                            insertImage3(getWordDoc(), graphFile, makeImageType, isHtml);
                            insertCRLFDaily(getWordDoc());
                        }
                    }
                    if (cbApp_Cat)
                    {
                        insertTableDailyReport_App1_2(getWordDoc(), datas, true, 9,
                            dataUnit,
                            true, cbApp_App2, ReportCreateUtil.getChangeRisk(firewallData.fwType, isHiRisk, 
                            logOption.optionData));
                        insertCRLFDaily(getWordDoc());
                    }
                }
            }
            // The port section repeats the pattern with query code 11, line-chart key Key3, image
            // tag "ChartPort" and table code 13.
            if (cbApp_Port | cbApp_ChartPort | cbApp_Line5ChartPot)
            {
                tekiyoStr2 = FstaffMLStatic.MW.WORD_PORT;

                dataUnits = ReportCreateUtil.makeDataUnitList(cbApp_PortCnt | cbApp_ChartCnt, cbApp_PortBnd | cbApp_ChartBnd);
                foreach (ReportCreateUtil.DATA_UNIT dataUnit in dataUnits)
                {
                    ReportCreateUtil.changeDataForDataUnit(dataUnit, ref str, ref sortType);
                    setumeiStr = string.Format(reportMidasi3, direction2, hiRiskStr, connection1, str, tekiyoStr2);
                    insertExplanationDaily(getWordDoc(), setumeiStr);
                    // As in the other two sections, rsd.top is passed and the result feeds both
                    // chart and table.
                    datas = reportCD.execSQLApplicationOneItem(dataApp,
                                                      2, 11,
                                                      (uint)direction, dataUnit, rsd.top);
                    if ((uint)logOption.reportInterval != 0 & cbApp_Line5ChartPot)
                    {
                        List<string> appKeys = reportCD.execSQLKeyLst(dataLineGraph, execType, ReportDataUtil.CNT_TYPE_LINE_GRAPH.Key3,
                                                            direction, intervalCols, logOption, dataUnit);
                        if (appKeys.Count > 0)
                        {
                            List<string[]> dataL1 = reportCD.execSQLAlllChart2(dataLineGraph, execType,
                                                                           appKeys, ReportDataUtil.CNT_TYPE_LINE_GRAPH.Key3,
                                                                           direction, intervalCols, logOption, dataUnit);

                            string imagePath = reportCD.makeChartLine(title, dataL1, dataUnit, appKeys, false,
                                                             "ChartLine" + ReportDataUtil.CNT_TYPE_LINE_GRAPH.Key3.ToString(), 
                                                             false, logOption, createReportType, isHtml, "",_chartData);
                            insertImage3(getWordDoc(), imagePath, makeImageType, isHtml);
                            insertCRLFDaily(getWordDoc());
                        }
                    }
                    if (cbApp_ChartPort)
                    {
                        graphFile = getImageFileName(logOption.summaryFolderPath, title, "ChartPort", dataUnit);
                        if (rbApp_ChartPortType == FstaffCommon.CHART_TYPE.Bar)
                        {
                            isSetChartBar = ReportCreateUtil.makeChartBar(title, datas, dataUnit,
                                           createReportType, logOption,
                                graphFile, FstaffMLStatic.MW.WORD_PORT,isHtml, rsd.top, _chartData);
                        }
                        else
                        {//円グラフの場合
                            isSetChartBar = ReportCreateUtil.makeChartCircle(title, datas, dataUnit,
                                                    createReportType, logOption,
                                                    graphFile,isHtml, _chartData.isUnitKB);

                        }
                        if (isSetChartBar)
                        {
                            insertImage3(getWordDoc(), graphFile, makeImageType, isHtml);
                            insertCRLFDaily(getWordDoc());
                        }
                    }
                    if (cbApp_Port)
                    {
                        insertTableDailyReport_App1_2(getWordDoc(), datas, true, 13,
                            dataUnit,
                            true, cbApp_App2, ReportCreateUtil.getChangeRisk(firewallData.fwType, isHiRisk, 
                            logOption.optionData));
                        insertCRLFDaily(getWordDoc());
                    }
                }
            }
            // Inside this block the four sub-tables are each controlled by flags that
            // setAppSrcNumFlag derived from appSrcNumType, and all of them share the count/band
            // pair it set.
            if (cbApp_AppSrcNum)
            {
                tekiyoStr2 = FstaffMLStatic.MW.WORD_APPLICATION + FstaffMLStatic.MW.JP_TO + FstaffMLStatic.MW.WORD_CONNE_SRC_NUM;
                if (cbApp_AppSrcNum2)
                {
                    // The Num2 table uses a Midasi3 heading with the unit word, query code 1 and
                    // passes rsd.top.
                    dataUnits = ReportCreateUtil.makeDataUnitList(cbApp_AppSrcNumCnt, cbApp_AppSrcNumBnd);
                    foreach (ReportCreateUtil.DATA_UNIT dataUnit in dataUnits)
                    {
                        ReportCreateUtil.changeDataForDataUnit(dataUnit, ref str, ref sortType);
                        setumeiStr = string.Format(reportMidasi3, direction2, hiRiskStr, connection1, str, tekiyoStr2);
                        insertExplanationDaily(getWordDoc(), setumeiStr);
                        dataForBackColor2 = reportCD.execSQLApplication2(dataApp,
                                                          1, 2, 0,
                                                          (uint)direction, dataUnit, rsd.top);
                        insertTableDailyReport_App1_3(getWordDoc(), dataForBackColor2, true, 1,
                            dataUnit,
                            false, cbApp_App2, ReportCreateUtil.getChangeRisk(firewallData.fwType, isHiRisk, 
                            logOption.optionData), isSrx);
                        insertCRLFDaily(getWordDoc());
                    }
                }
                if (cbApp_AppSrcNum3)
                {
                    dataUnits = ReportCreateUtil.makeDataUnitList(cbApp_AppSrcNumCnt, cbApp_AppSrcNumBnd);
                    foreach (ReportCreateUtil.DATA_UNIT dataUnit in dataUnits)
                    {
                        ReportCreateUtil.changeDataForDataUnit(dataUnit, ref str, ref sortType);
                        setumeiStr = string.Format(reportMidasi4, direction2, hiRiskStr, connection1, str, tekiyoStr2);
                        insertExplanationDaily(getWordDoc(), setumeiStr);
                        // Unlike the Num2 table, this query passes 0 in place of rsd.top and the
                        // heading uses the Midasi4 format.
                        dataForBackColor2 = reportCD.execSQLApplication2(dataApp,
                                                          2, 2, 0,
                                                          (uint)direction, dataUnit, 0);
                        insertTableDailyReport_App1_3(getWordDoc(), dataForBackColor2, true, 1,
                            dataUnit,
                            false, cbApp_App2, ReportCreateUtil.getChangeRisk(firewallData.fwType, isHiRisk,
                            logOption.optionData), isSrx);
                        insertCRLFDaily(getWordDoc());
                    }
                }
                if (cbApp_AppSrcNum4)
                {
                    // Band is forced off here, so this table appears only when the count flag is
                    // on; its Midasi5 heading has no unit-word argument.
                    dataUnits = ReportCreateUtil.makeDataUnitList(cbApp_AppSrcNumCnt, false);
                    foreach (ReportCreateUtil.DATA_UNIT dataUnit in dataUnits)
                    {
                        ReportCreateUtil.changeDataForDataUnit(dataUnit, ref str, ref sortType);
                        setumeiStr = string.Format(reportMidasi5, direction2, hiRiskStr, connection1, tekiyoStr2);
                        insertExplanationDaily(getWordDoc(), setumeiStr);
                        dataForBackColor2 = reportCD.execSQLApplication2(dataApp,
                                                          3, 2, 0,
                                                          (uint)direction, dataUnit, 0);
                        insertTableDailyReport_App1_3(getWordDoc(), dataForBackColor2, true, 1,
                            dataUnit,
                            false, cbApp_App2, ReportCreateUtil.getChangeRisk(firewallData.fwType, isHiRisk, 
                            logOption.optionData), isSrx);
                        insertCRLFDaily(getWordDoc());
                    }
                }
                if (cbApp_AppSrcNum5)
                {
                    // tekiyoStr2 is switched to the category-to-application wording for this table
                    // alone; the next section sets its own value, so nothing later depends on it.
                    tekiyoStr2 = FstaffMLStatic.MW.WORD_CATEGORY + FstaffMLStatic.MW.JP_TO + FstaffMLStatic.MW.WORD_APPLICATION;
                    dataUnits = ReportCreateUtil.makeDataUnitList(cbApp_AppSrcNumCnt, false);
                    foreach (ReportCreateUtil.DATA_UNIT dataUnit in dataUnits)
                    {
                        ReportCreateUtil.changeDataForDataUnit(dataUnit, ref str, ref sortType);
                        setumeiStr = string.Format(reportMidasi5, direction2, hiRiskStr, connection1, tekiyoStr2);
                        insertExplanationDaily(getWordDoc(), setumeiStr);
                        dataForBackColor2 = reportCD.execSQLApplication2(dataApp,
                                                      9, 2, 0,
                                                      (uint)direction, dataUnit, 0);
                        // This table uses code 3 where the other AppSrcNum tables use 1, together
                        // with query code 9.
                        insertTableDailyReport_App1_3(getWordDoc(), dataForBackColor2, true, 3,
                            dataUnit,
                            false, cbApp_App2, ReportCreateUtil.getChangeRisk(firewallData.fwType, isHiRisk, 
                            logOption.optionData), isSrx);
                        insertCRLFDaily(getWordDoc());
                    }
                }
            }
            // The nested cbApp_AppSrc2 test always matches this one because each branch copied the
            // outer flag into it.
            if (cbApp_AppSrc)
            {
                tekiyoStr2 = FstaffMLStatic.MW.WORD_APPLICATION + FstaffMLStatic.MW.JP_TO + FstaffMLStatic.MW.WORD_CONNE_SRC;
                if (cbApp_AppSrc2)
                {
                    dataUnits = ReportCreateUtil.makeDataUnitList(cbApp_AppSrcCnt, cbApp_AppSrcBnd);
                    foreach (ReportCreateUtil.DATA_UNIT dataUnit in dataUnits)
                    {
                        ReportCreateUtil.changeDataForDataUnit(dataUnit, ref str, ref sortType);
                        setumeiStr = string.Format(reportMidasi3, direction2, hiRiskStr, connection1, str, tekiyoStr2);
                        insertExplanationDaily(getWordDoc(), setumeiStr);
                        // The second argument is 0 for Count and 1 for every other unit, so the
                        // query's ranking follows the chosen unit.
                        dataForBackColor2 = reportCD.execSQLApplication2(dataApp,
                                                          4, dataUnit == ReportCreateUtil.DATA_UNIT.Count ? (uint)0 : 1, 1,
                                                          (uint)direction, dataUnit, rsd.top);
                        List<string> addresslist = new List<string>();
                        // changeData2 is given column 3 and fills addresslist by ref; the list
                        // goes to reportDNS.getIpHostDict before the table is inserted, so the
                        // table is written after that lookup.
                        reportCD.changeData2(dataForBackColor2, 3, ref addresslist);
                        logOption.reportDNS.getIpHostDict(addresslist);
                        insertTableDailyReport_App1_3(getWordDoc(), dataForBackColor2, true, 2, 
                            dataUnit,
                            true, cbApp_App2, ReportCreateUtil.getChangeRisk(firewallData.fwType, isHiRisk,
                            logOption.optionData), isSrx);
                        insertCRLFDaily(getWordDoc());
                    }
                }
            }
            // The four AppPort tables all pass 9 as the third query argument and use table code 11
            // or 12; their first query codes are 4, 5, 6 and 18.
            if (cbApp_AppPort)
            {
                tekiyoStr2 = FstaffMLStatic.MW.WORD_APPLICATION + FstaffMLStatic.MW.JP_TO + FstaffMLStatic.MW.WORD_USE_PORT;
                if (cbApp_AppPortDel)
                {
                    dataUnits = ReportCreateUtil.makeDataUnitList(cbApp_AppPortCnt, cbApp_AppPortBnd);
                    foreach (ReportCreateUtil.DATA_UNIT dataUnit in dataUnits)
                    {
                        ReportCreateUtil.changeDataForDataUnit(dataUnit, ref str, ref sortType);
                        setumeiStr = string.Format(reportMidasi3, direction2, hiRiskStr, connection1, str, tekiyoStr2);
                        insertExplanationDaily(getWordDoc(), setumeiStr);
                        // The first of the four passes rsd.top and uses the count/band pair; the
                        // Req table below passes 0 in its place.
                        dataForBackColor2 = reportCD.execSQLApplication2(dataApp,
                                                          4, 2, 9,
                                                          (uint)direction, dataUnit, rsd.top);
                        insertTableDailyReport_App1_3(getWordDoc(), dataForBackColor2, true, 
                            11, dataUnit,
                            true, cbApp_App2, ReportCreateUtil.getChangeRisk(firewallData.fwType, isHiRisk, 
                            logOption.optionData), isSrx);
                        insertCRLFDaily(getWordDoc());
                    }
                }
                if (cbApp_AppPortReq)
                {
                    dataUnits = ReportCreateUtil.makeDataUnitList(cbApp_AppPortCnt, cbApp_AppPortBnd);
                    foreach (ReportCreateUtil.DATA_UNIT dataUnit in dataUnits)
                    {
                        ReportCreateUtil.changeDataForDataUnit(dataUnit, ref str, ref sortType);
                        setumeiStr = string.Format(reportMidasi3, direction2, hiRiskStr, connection1, str, tekiyoStr2);
                        insertExplanationDaily(getWordDoc(), setumeiStr);
                        dataForBackColor2 = reportCD.execSQLApplication2(dataApp,
                                                          5, 2, 9,
                                                          (uint)direction, dataUnit, 0);
                        insertTableDailyReport_App1_3(getWordDoc(), dataForBackColor2, true, 
                            11, dataUnit, true, cbApp_App2, ReportCreateUtil.getChangeRisk(firewallData.fwType, isHiRisk,
                            logOption.optionData), isSrx);
                        insertCRLFDaily(getWordDoc());
                    }
                }
                if (cbApp_AppPortRes)
                {
                    // Band is forced off for this table and its heading uses Midasi5 without the
                    // unit word.
                    dataUnits = ReportCreateUtil.makeDataUnitList(cbApp_AppPortCnt, false);
                    foreach (ReportCreateUtil.DATA_UNIT dataUnit in dataUnits)
                    {
                        ReportCreateUtil.changeDataForDataUnit(dataUnit, ref str, ref sortType);
                        setumeiStr = string.Format(reportMidasi5, direction2, hiRiskStr, connection1, tekiyoStr2);
                        insertExplanationDaily(getWordDoc(), setumeiStr);
                        dataForBackColor2 = reportCD.execSQLApplication2(dataApp,
                                                          6, 2, 9,
                                                          (uint)direction, dataUnit, 0);
                        insertTableDailyReport_App1_3(getWordDoc(), dataForBackColor2, true, 
                            11, dataUnit, true, cbApp_App2, ReportCreateUtil.getChangeRisk(firewallData.fwType, isHiRisk, 
                            logOption.optionData), isSrx);
                        insertCRLFDaily(getWordDoc());
                    }
                }
                if (cbApp_AppPortOth)
                {
                    // The last AppPort table switches to the category-to-application wording and
                    // table code 12.
                    tekiyoStr2 = FstaffMLStatic.MW.WORD_CATEGORY + FstaffMLStatic.MW.JP_TO + FstaffMLStatic.MW.WORD_APPLICATION;
                    dataUnits = ReportCreateUtil.makeDataUnitList(cbApp_AppPortCnt, false);
                    foreach (ReportCreateUtil.DATA_UNIT dataUnit in dataUnits)
                    {

                        ReportCreateUtil.changeDataForDataUnit(dataUnit, ref str, ref sortType);
                        setumeiStr = string.Format(reportMidasi5, direction2, hiRiskStr, connection1, tekiyoStr2);
                        insertExplanationDaily(getWordDoc(), setumeiStr);
                        dataForBackColor2 = reportCD.execSQLApplication2(dataApp,
                                                          18, 2, 9,
                                                          (uint)direction, dataUnit, 0);
                        insertTableDailyReport_App1_3(getWordDoc(), dataForBackColor2, true, 12, 
                            dataUnit, true, cbApp_App2, ReportCreateUtil.getChangeRisk(firewallData.fwType, isHiRisk,
                            logOption.optionData), isSrx);
                        insertCRLFDaily(getWordDoc());
                    }
                }
            }
            // The nested cbApp_CateApp2 test equals this flag in every branch, so the table
            // appears whenever this section is on.
            if (cbApp_CateApp)
            {
                tekiyoStr2 = FstaffMLStatic.MW.WORD_CATEGORY + FstaffMLStatic.MW.JP_TO + FstaffMLStatic.MW.WORD_APPLICATION;
                if (cbApp_CateApp2)
                {
                    dataUnits = ReportCreateUtil.makeDataUnitList(cbApp_CateAppCnt, cbApp_CateAppBnd);
                    foreach (ReportCreateUtil.DATA_UNIT dataUnit in dataUnits)
                    {
                        ReportCreateUtil.changeDataForDataUnit(dataUnit, ref str, ref sortType);
                        setumeiStr = string.Format(reportMidasi3, direction2, hiRiskStr, connection1, str, tekiyoStr2);
                        insertExplanationDaily(getWordDoc(), setumeiStr);
                        // Query code 7 with third argument 0 and rsd.top; the rows go to
                        // insertTableDailyReport_App1_3 with code 3.
                        dataForBackColor2 = reportCD.execSQLApplication2(dataApp,
                                                          7, 2, 0,
                                                          (uint)direction, dataUnit, rsd.top);
                        insertTableDailyReport_App1_3(getWordDoc(), dataForBackColor2, true, 3, 
                            dataUnit,
                            false, cbApp_App2, ReportCreateUtil.getChangeRisk(firewallData.fwType, isHiRisk, 
                            logOption.optionData), isSrx);
                        insertCRLFDaily(getWordDoc());
                    }
                }
            }
            // Category-to-source-count has a ranked table chosen by cbApp_CateSrcNum2 and a second
            // table chosen by cbApp_CateSrcNumAbc.
            if (cbApp_CateSrcNum)
            {
                tekiyoStr2 = FstaffMLStatic.MW.WORD_CATEGORY + FstaffMLStatic.MW.JP_TO + FstaffMLStatic.MW.WORD_CONNE_SRC_NUM;
                if (cbApp_CateSrcNum2)
                {
                    dataUnits = ReportCreateUtil.makeDataUnitList(cbApp_CateSrcNumCnt, cbApp_CateSrcNumBnd);
                    foreach (ReportCreateUtil.DATA_UNIT dataUnit in dataUnits)
                    {
                        ReportCreateUtil.changeDataForDataUnit(dataUnit, ref str, ref sortType);
                        setumeiStr = string.Format(reportMidasi3, direction2, hiRiskStr, connection1, str, tekiyoStr2);
                        insertExplanationDaily(getWordDoc(), setumeiStr);
                        // Query code 10 with third argument 5 and rsd.top; the App4_7 table gets
                        // code 4 and false for its final argument.
                        dataForBackColor2 = reportCD.execSQLApplication2(dataApp,
                                                          10, 2, 5,
                                                          (uint)direction, dataUnit, rsd.top);
                        insertTableDailyReport_App4_7(getWordDoc(), dataForBackColor2, isOutCategory, 4,
                                                        dataUnit, false, cbApp_App2, false);
                        insertCRLFDaily(getWordDoc());
                    }
                }
                if (cbApp_CateSrcNumAbc)
                {
                    // This table is always count-only, independent of the section's count and band
                    // flags, and uses query code 12 with 0 in place of rsd.top.
                    dataUnits = ReportCreateUtil.makeDataUnitList(true, false);
                    foreach (ReportCreateUtil.DATA_UNIT dataUnit in dataUnits)
                    {
                        ReportCreateUtil.changeDataForDataUnit(dataUnit, ref str, ref sortType);
                        setumeiStr = string.Format(reportMidasi5, direction2, hiRiskStr, connection1, tekiyoStr2);
                        insertExplanationDaily(getWordDoc(), setumeiStr);
                        dataForBackColor2 = reportCD.execSQLApplication2(dataApp,
                                                          12, 2, 5,
                                                          (uint)direction, dataUnit, 0);
                        insertTableDailyReport_App4_7(getWordDoc(), dataForBackColor2, isOutCategory, 4,
                                                        dataUnit, false, cbApp_App2, false);
                        insertCRLFDaily(getWordDoc());
                    }
                }
            }
            // The nested cbApp_CateSrc2 test equals this flag in every branch.
            if (cbApp_CateSrc)
            {
                tekiyoStr2 = FstaffMLStatic.MW.WORD_CATEGORY + FstaffMLStatic.MW.JP_TO + FstaffMLStatic.MW.WORD_CONNE_SRC;
                if (cbApp_CateSrc2)
                {
                    dataUnits = ReportCreateUtil.makeDataUnitList(cbApp_CateSrcCnt, cbApp_CateSrcBnd);
                    foreach (ReportCreateUtil.DATA_UNIT dataUnit in dataUnits)
                    {
                        ReportCreateUtil.changeDataForDataUnit(dataUnit, ref str, ref sortType);
                        setumeiStr = string.Format(reportMidasi3, direction2, hiRiskStr, connection1, str, tekiyoStr2);
                        insertExplanationDaily(getWordDoc(), setumeiStr);
                        dataForBackColor2 = reportCD.execSQLApplication2(dataApp,
                                                          13, dataUnit == ReportCreateUtil.DATA_UNIT.Count ? (uint)0 : 1, 3,
                                                          (uint)direction, dataUnit, rsd.top);
                        List<string> addresslist = new List<string>();
                        // Column 2 is collected into addresslist and passed to getIpHostDict
                        // before the table with code 5 is inserted.
                        reportCD.changeData2(dataForBackColor2, 2, ref addresslist);
                        logOption.reportDNS.getIpHostDict(addresslist);
                        insertTableDailyReport_App4_7(getWordDoc(), dataForBackColor2, isOutCategory, 5,
                                                        dataUnit, true, cbApp_App2, false);
                        insertCRLFDaily(getWordDoc());
                    }
                }
            }
            // Source-to-application-count uses sortType from changeDataForDataUnit as the second
            // query argument, so the ranking follows the current unit.
            if (cbApp_SrcAppNum)
            {
                tekiyoStr2 = FstaffMLStatic.MW.WORD_CONNE_SRC + FstaffMLStatic.MW.JP_TO + FstaffMLStatic.MW.WORD_APPLICATION_NUM;
                dataUnits = ReportCreateUtil.makeDataUnitList(cbApp_SrcAppNumCnt, cbApp_SrcAppNumBnd);
                foreach (ReportCreateUtil.DATA_UNIT dataUnit in dataUnits)
                {
                    ReportCreateUtil.changeDataForDataUnit(dataUnit, ref str, ref sortType);
                    setumeiStr = string.Format(reportMidasi3, direction2, hiRiskStr, connection1, str, tekiyoStr2);
                    insertExplanationDaily(getWordDoc(), setumeiStr);
                    dataForBackColor2 = reportCD.execSQLApplication2(dataApp,
                                                      16, (uint)sortType, 6,
                                                      (uint)direction, dataUnit, rsd.top);
                    List<string> addresslist = new List<string>();
                    // Column 1 is collected into addresslist and passed to getIpHostDict before
                    // the table with code 6 is inserted; the final table argument is fixed to
                    // false.
                    reportCD.changeData2(dataForBackColor2, 1, ref addresslist);
                    logOption.reportDNS.getIpHostDict(addresslist);
                    insertTableDailyReport_App4_7(getWordDoc(), dataForBackColor2, isOutCategory, 6,
                                                    dataUnit, false, cbApp_App2, false);
                    insertCRLFDaily(getWordDoc());
                }
            }
            // Source-to-application uses query code 17 with sortType and third argument 4, then
            // collects column 1 for getIpHostDict.
            if (cbApp_SrcApp)
            {
                tekiyoStr2 = FstaffMLStatic.MW.WORD_CONNE_SRC + FstaffMLStatic.MW.JP_TO + FstaffMLStatic.MW.WORD_APPLICATION;
                dataUnits = ReportCreateUtil.makeDataUnitList(cbApp_SrcAppCnt, cbApp_SrcAppBnd);
                foreach (ReportCreateUtil.DATA_UNIT dataUnit in dataUnits)
                {
                    ReportCreateUtil.changeDataForDataUnit(dataUnit, ref str, ref sortType);
                    setumeiStr = string.Format(reportMidasi3, direction2, hiRiskStr, connection1, str, tekiyoStr2);
                    insertExplanationDaily(getWordDoc(), setumeiStr);
                    dataForBackColor2 = reportCD.execSQLApplication2(dataApp,
                                                      17, (uint)sortType, 4,
                                                      (uint)direction, dataUnit, rsd.top);
                    List<string> addresslist = new List<string>();
                    reportCD.changeData2(dataForBackColor2, 1, ref addresslist);
                    logOption.reportDNS.getIpHostDict(addresslist);
                    // Unlike the source-count table, this one receives the getChangeRisk value as
                    // its final argument.
                    insertTableDailyReport_App4_7(getWordDoc(), dataForBackColor2, isOutCategory, 7,
                                                    dataUnit, true, cbApp_App2, ReportCreateUtil.getChangeRisk(firewallData.fwType, isHiRisk, 
                                                    logOption.optionData));
                    insertCRLFDaily(getWordDoc());
                }
            }
            // Port-to-application shares query code 17 with the source-to-application section but
            // passes 10 as the third argument, and it has no address lookup step.
            if (cbApp_PortApp)
            {
                tekiyoStr2 = FstaffMLStatic.MW.WORD_USE_PORT + FstaffMLStatic.MW.JP_TO + FstaffMLStatic.MW.WORD_APPLICATION;
                // This section reads its count and band choice from the port-to-application
                // flags.
                dataUnits = ReportCreateUtil.makeDataUnitList(cbApp_PortAppCnt, cbApp_PortAppBnd);
                foreach (ReportCreateUtil.DATA_UNIT dataUnit in dataUnits)
                {
                    ReportCreateUtil.changeDataForDataUnit(dataUnit, ref str, ref sortType);
                    setumeiStr = string.Format(reportMidasi3, direction2, hiRiskStr, connection1, str, tekiyoStr2);
                    insertExplanationDaily(getWordDoc(), setumeiStr);
                    // sortType from the current unit is passed as the second argument, as in the
                    // two source sections above.
                    dataForBackColor2 = reportCD.execSQLApplication2(dataApp,
                                                      17, (uint)sortType, 10,
                                                      (uint)direction, dataUnit, rsd.top);
                    // The table uses code 10 and the risk setting from getChangeRisk, and a blank
                    // line follows each unit's table as elsewhere in the method.
                    insertTableDailyReport_App4_7(getWordDoc(), dataForBackColor2, isOutCategory, 10,
                                                    dataUnit, true, cbApp_App2, ReportCreateUtil.getChangeRisk(firewallData.fwType, isHiRisk, 
                                                    logOption.optionData));
                    insertCRLFDaily(getWordDoc());
                }
            }
        }
        #endregion
    }
}

/*
 * Builds one HTML page of a protocol-group firewall report, either a summary page or a
 * per-direction page, from row lists gathered earlier and passed in. The report identifier in the
 * state data decides the protocol group, the direction, the title and the output file, and it can
 * end the call before any file is opened. Checkbox settings from the normal or traffic report item
 * data choose which sections run: zone charts and tables for summaries, or per-unit charts and
 * top-N tables for one direction. Each section writes an explanation, queries through reportCD,
 * draws images and appends tables to the shared htmlWriter field.
 */
namespace SytaZo.FIREWALLstaff.fstaff_util {
  using System;
  using System.Collections.Generic;
  using System.Linq;
  using System.Windows.Forms.DataVisualization.Charting;
  using static SytaZo.FIREWALLstaff.fstaff_util.FstaffMLStatic;
  using System.Collections.Concurrent;
  using System.Web;
  using System.Web.UI;

  public partial class ReportCreateHtml : ReportCreate {

    /// <summary>
    /// 日報・個別レポートを作成する。
    /// </summary>
    public void createPageDO_protocolGroup(ReportStateData rsd,
                                           List<NormalPrtGrpReportCD2> dataPrtGrp,
                                           ReportCreateUtil.OPE_GRPOP opeGroup,
                                           List<ReportGraphCD> dataGraph,
                                           List<NormalReportCDSM> sumDataCrtAlw,
                                           List<SecurityReportCDSM> sumDataCrtDny,
                                           List<ReportLineGraphCD> dataLineGraph) {
      // レポート識別子
      FstaffGui.REPORT_TITLE_OMIT reportID = rsd.title;
      // プロトコルグループを取得
      LogBaseData.PROTOCOL protocolNum = ReportCreateUtil.getPrtGrp2(reportID);
      // 方向を取得
      LogBaseData.DIRECTION direction = ReportCreateUtil.getOmit2Direction(reportID);
      // 送信先、送信元を取得
      ReportCreateUtil.getSrcDst(reportID);

      // タイトルを取得
      currentReportTitle = MW.REPORT_TITLE_DATA[(int)reportID];
      string reportTitle = MW.REPORT_EXPLANATION_DATA[(int)reportID];

      // 「外部から内部」方向、「内部から外部」方向の設定が有るか。
      if ( ! ReportCreateUtil.display9Direc(reportID, direction, logOption.optionData.isExtZone)) {
        // The method returns here, before open2, when display9Direc rejects this identifier and
        // direction for the current external-zone option. No page file is written, and close2 is
        // not reached either.
        return;
      }
      // また、外部から内部、内部から外部の指定がある場合は、「内部<->外部」(other-connection)
      // に指定していない方向は作らない。
      if (ReportCreateUtil.isOmitInCon(reportID)) {
        // For identifiers that isOmitInCon accepts, the page is built only if an otherConLst entry
        // whose num equals getOtherConNum(reportID) is checked. A matching num with isCheck false,
        // or no matching num at all, ends the method without a file.
        bool isFind = false;
        // どの「その他の通信」かの番号をreportIDから算出。
        int otherConNum = FstaffGui.getOtherConNum(reportID);
        foreach (OtherConnection otherConLstWk in firewallData.ucReportItemNormalData.otherConLst) {
          // The scan stops at the first entry that both matches and is checked. Unchecked entries
          // with the same num do not stop it.
          if (otherConLstWk.num == otherConNum && otherConLstWk.isCheck) {
            isFind = true;
            break;
          }
        }
        // 無ければ次へ。
        if ( ! isFind) {
          return;
        }
      }

      // ページの作成開始
      string path = templateHtmlReportItemRepsPath + @"\" + Enum.GetName(typeof(FstaffGui.REPORT_TITLE_OMIT), reportID) + ".html";
      // The file name is the enum member name of reportID plus ".html" under
      // templateHtmlReportItemRepsPath, so each report identifier has its own page file. open2
      // stores its result in the htmlWriter field, which every insert helper below writes to.
      htmlWriter = open2(path);
      // When open2 returns null, every section is skipped and control falls straight through to
      // close2 with that same value.
      if (htmlWriter != null) {
        string[,] strTwoDim = null;  //表作成用の変数

        //レポートの内容設定を格納
        List<string[]> graphStr = new List<string[]>();
        // タイトル用のレポート名。
        string reportName = "";
        // 説明用のレポート名。
        string reportWord = "";
        // 画像ファイル名。
        string imageFileName = "";

        // All section flags start off. An opeGroup value that the first switch does not list, such
        // as Pro, leaves every section disabled and dataUnit empty, so that page gets only its
        // title.
        bool cbZonSep = false;
        bool cbZonBet = false;
        bool cbChart = false;
        bool cbChartRatio = false;
        // No case below assigns rbChartRatioType, so the ratio chart keeps this Circle default.
        // Only the source and destination chart types come from the settings.
        FstaffCommon.CHART_TYPE rbChartRatioType = FstaffCommon.CHART_TYPE.Circle;
        bool cbChartSrc = false;
        FstaffCommon.CHART_TYPE rbChartSrcType = FstaffCommon.CHART_TYPE.Bar;
        bool cbLineChartSrc = false;
        bool cbChartDst = false;
        FstaffCommon.CHART_TYPE rbChartDstType = FstaffCommon.CHART_TYPE.Bar;
        bool cbLineChartDst = false;
        bool cbRatio = false;
        bool cbSrc = false;
        bool cbSrcDst = false;
        bool cbDst = false;
        bool cbDstSrc = false;
        bool cbCnt = false;
        bool cbBnd = false;
        bool cbNotDmz = false;
        bool cbNotVpn = false;
        bool cbNotZon = false;
        // Holds the result of makeChartBar or makeChartCircle for the ratio, source and
        // destination charts. Each read follows a fresh assignment in the same branch, so a value
        // from an earlier section never decides a later one.
        bool isRatioChartHidden = false;
        // データ単位の設定初期設定
        List<ReportCreateUtil.DATA_UNIT> dataUnit = new List<ReportCreateUtil.DATA_UNIT>();
        // 集計フラグ
        bool isSum = ReportCreateUtil.isOmitInSum(reportID);
        // 全体の場合
        bool isAll = ReportCreateUtil.isOmitInAll(reportID);
        // 作成対称のレポートが通常レポート
        switch (opeGroup) {
          // The protocol groups and the six other-connection groups all read the normal report
          // settings. Ratio sections stay off for them; only the traffic branch of All can turn
          // them on.
          case ReportCreateUtil.OPE_GRPOP.Web:
          case ReportCreateUtil.OPE_GRPOP.Ftp:
          case ReportCreateUtil.OPE_GRPOP.Mail:
          case ReportCreateUtil.OPE_GRPOP.Tel:
          case ReportCreateUtil.OPE_GRPOP.Con1:
          case ReportCreateUtil.OPE_GRPOP.Con2:
          case ReportCreateUtil.OPE_GRPOP.Con3:
          case ReportCreateUtil.OPE_GRPOP.Con4:
          case ReportCreateUtil.OPE_GRPOP.Con5:
          case ReportCreateUtil.OPE_GRPOP.Con6:
            cbZonSep = firewallData.ucReportItemNormalData.cbPrg_ZonSep;
            cbZonBet = firewallData.ucReportItemNormalData.cbPrg_ZonBet;
            cbChart = firewallData.ucReportItemNormalData.cbPrg_Chart;
            cbChartRatio = false;
            cbLineChartSrc = firewallData.ucReportItemNormalData.cbPrg_Line5ChartSrc;
            cbChartSrc = firewallData.ucReportItemNormalData.cbPrg_ChartSrc;
            rbChartSrcType = firewallData.ucReportItemNormalData.rbPrg_ChartSrcType;
            cbLineChartDst = firewallData.ucReportItemNormalData.cbPrg_Line5ChartDst;
            cbChartDst = firewallData.ucReportItemNormalData.cbPrg_ChartDst;
            rbChartDstType = firewallData.ucReportItemNormalData.rbPrg_ChartDstType;
            cbRatio = false;
            cbSrc = firewallData.ucReportItemNormalData.cbPrg_Src;
            cbSrcDst = firewallData.ucReportItemNormalData.cbPrg_SrcDst;
            cbDst = firewallData.ucReportItemNormalData.cbPrg_Dst;
            cbDstSrc = firewallData.ucReportItemNormalData.cbPrg_DstSrc;
            cbCnt = firewallData.ucReportItemNormalData.cbPrg_Cnt;
            cbBnd = firewallData.ucReportItemNormalData.cbPrg_Bnd;
            cbNotDmz = firewallData.ucReportItemNormalData.cbPrg_NotDmz;
            // When the VPN option is off, cbNotVpn is forced true. VPN directions are then always
            // dropped from the summary direction list, and true is passed on to the chart and
            // table helpers.
            cbNotVpn = logOption.optionData.isVpn ? firewallData.ucReportItemNormalData.cbPrg_NotVpn : true;
            cbNotZon = firewallData.ucReportItemNormalData.cbPrg_NotZon;
            // 接続数の設定がある場合
            if (cbCnt) dataUnit.Add(ReportCreateUtil.DATA_UNIT.Count);
            // 通信量の設定がある場合
            cbBnd = firewallData.ucReportItemNormalData.cbPrg_Bnd;
            // dataUnit gets Count first and Band second. The per-direction loop follows that
            // order, so connection-count sections always come before band sections on the page.
            if (cbBnd) dataUnit.Add(ReportCreateUtil.DATA_UNIT.Band);
            break;
          //　作成対称のレポートが個別（パス通過通信）レポート
          case ReportCreateUtil.OPE_GRPOP.All:
            // 通信情報の場合
            if (logOption.isTraffic) {
              // Traffic logs read the allowed-connection settings of the traffic report item data
              // instead. cbBnd is forced false here, so a traffic page never gets a Band unit and
              // its sections use connection counts only.
              cbZonSep = firewallData.ucReportItemTrafficData.cbAlwCon_ZonSep;
              cbZonBet = firewallData.ucReportItemTrafficData.cbAlwCon_ZonBet;
              cbChart = firewallData.ucReportItemTrafficData.cbAlwCon_Chart;
              cbChartRatio = firewallData.ucReportItemTrafficData.cbAlwCon_ChartRatio;
              cbLineChartSrc = firewallData.ucReportItemTrafficData.cbAlwCon_Line5ChartSrc;
              cbChartSrc = firewallData.ucReportItemTrafficData.cbAlwCon_ChartSrc;
              rbChartSrcType = firewallData.ucReportItemTrafficData.rbAlwCon_ChartSrcType;
              cbLineChartDst = firewallData.ucReportItemTrafficData.cbAlwCon_Line5ChartDst;
              cbChartDst = firewallData.ucReportItemTrafficData.cbAlwCon_ChartDst;
              rbChartDstType = firewallData.ucReportItemTrafficData.rbAlwCon_ChartDstType;
              cbRatio = firewallData.ucReportItemTrafficData.cbAlwCon_Ratio;
              cbSrc = firewallData.ucReportItemTrafficData.cbAlwCon_Src;
              cbSrcDst = firewallData.ucReportItemTrafficData.cbAlwCon_SrcDst;
              cbDst = firewallData.ucReportItemTrafficData.cbAlwCon_Dst;
              cbDstSrc = firewallData.ucReportItemTrafficData.cbAlwCon_DstSrc;
              cbCnt = firewallData.ucReportItemTrafficData.cbAlwCon_Cnt;
              cbBnd = false;
              cbNotDmz = firewallData.ucReportItemTrafficData.cbAlwCon_NotDmz;
              cbNotVpn = logOption.optionData.isVpn ? firewallData.ucReportItemTrafficData.cbAlwCon_NotVpn : true;
              cbNotZon = firewallData.ucReportItemTrafficData.cbAlwCon_NotZon;
            } else {
              // Non-traffic All pages reuse the normal-report settings of the protocol groups,
              // with the ratio flags forced off in the same way.
              cbZonSep = firewallData.ucReportItemNormalData.cbPrg_ZonSep;
              cbZonBet = firewallData.ucReportItemNormalData.cbPrg_ZonBet;
              cbChart = firewallData.ucReportItemNormalData.cbPrg_Chart;
              cbChartRatio = false;
              cbLineChartSrc = firewallData.ucReportItemNormalData.cbPrg_Line5ChartSrc;
              cbChartSrc = firewallData.ucReportItemNormalData.cbPrg_ChartSrc;
              rbChartSrcType = firewallData.ucReportItemNormalData.rbPrg_ChartSrcType;
              cbLineChartDst = firewallData.ucReportItemNormalData.cbPrg_Line5ChartDst;
              cbChartDst = firewallData.ucReportItemNormalData.cbPrg_ChartDst;
              rbChartDstType = firewallData.ucReportItemNormalData.rbPrg_ChartDstType;
              cbRatio = false;
              cbSrc = firewallData.ucReportItemNormalData.cbPrg_Src;
              cbSrcDst = firewallData.ucReportItemNormalData.cbPrg_SrcDst;
              cbDst = firewallData.ucReportItemNormalData.cbPrg_Dst;
              cbDstSrc = firewallData.ucReportItemNormalData.cbPrg_DstSrc;
              cbCnt = firewallData.ucReportItemNormalData.cbPrg_Cnt;
              cbBnd = firewallData.ucReportItemNormalData.cbPrg_Bnd;
              cbNotDmz = firewallData.ucReportItemNormalData.cbPrg_NotDmz;
              cbNotVpn = logOption.optionData.isVpn ? firewallData.ucReportItemNormalData.cbPrg_NotVpn : true;
              cbNotZon = firewallData.ucReportItemNormalData.cbPrg_NotZon;
            }
            // Same order rule as above: Count is added before Band, and for traffic logs only
            // Count can be added.
            if (cbCnt) dataUnit.Add(ReportCreateUtil.DATA_UNIT.Count);
            if (cbBnd) dataUnit.Add(ReportCreateUtil.DATA_UNIT.Band);
            break;
        }
        // group by送信先,送信元ならすべて表示。
        if (ReportCreateUtil.notDisplyDailyFilterReportChart(logOption)) {
          // When notDisplyDailyFilterReportChart is true for the current log options, the
          // zone-separated, zone-between and cbChart sections are turned off after the switch has
          // set them. The source and destination charts and tables keep their settings.
          cbZonSep = false;
          cbZonBet = false;
          cbChart = false;
        }
        // レポート名を取得
        switch (opeGroup) {
          // reportName goes into the title and reportWord into the explanations. Both stay empty
          // unless a case below sets them.
          case ReportCreateUtil.OPE_GRPOP.Web:
            reportName = firewallData.ucReportGeneralData.pgWebRep;
            reportWord = firewallData.ucReportGeneralData.pgWebRep;
            break;
          case ReportCreateUtil.OPE_GRPOP.Ftp:
            reportName = firewallData.ucReportGeneralData.pgFtpRep;
            reportWord = firewallData.ucReportGeneralData.pgFtpRep;
            break;
          case ReportCreateUtil.OPE_GRPOP.Mail:
            reportName = firewallData.ucReportGeneralData.pgMailRep;
            reportWord = firewallData.ucReportGeneralData.pgMailRep;
            break;
          case ReportCreateUtil.OPE_GRPOP.Tel:
            reportName = firewallData.ucReportGeneralData.pgTelnetRep;
            reportWord = firewallData.ucReportGeneralData.pgTelnetRep;
            break;
          case ReportCreateUtil.OPE_GRPOP.All:
            if (logOption.isTraffic) {
              // Traffic and non-traffic All pages differ only in the word used for the title and
              // the explanations.
              reportName = MW.WORD_COMMUNICATION;
              reportWord = MW.WORD_COMMUNICATION;
            } else {
              reportName = MW.WORD_PASS_COMMUNICATION;
              reportWord = MW.WORD_PASS_COMMUNICATION;
            }
            break;
          // Pro sets only reportName, so reportWord stays empty.
          case ReportCreateUtil.OPE_GRPOP.Pro:
            reportName = MW.WORD_PROTOCOL;
            break;
          case ReportCreateUtil.OPE_GRPOP.Con1:
          case ReportCreateUtil.OPE_GRPOP.Con2:
          case ReportCreateUtil.OPE_GRPOP.Con3:
          case ReportCreateUtil.OPE_GRPOP.Con4:
          case ReportCreateUtil.OPE_GRPOP.Con5:
          case ReportCreateUtil.OPE_GRPOP.Con6: {
            // 「その他の通信」の設定名を使用する。
            int conNum = FstaffGui.getOtherConNum(reportID);
            // An other-connection page takes its name from repName of the first otherConLst entry
            // whose num matches, checked or not. With no match, both names stay empty.
            for (int i = 0; i < firewallData.ucReportItemNormalData.otherConLst.Count; i++) {
              OtherConnection otherCon = firewallData.ucReportItemNormalData.otherConLst[i];
              if (otherCon.num == conNum) {
                reportName = otherCon.repName;
                reportWord = otherCon.repName;
                break;
              }
            }
            break;
          }
        }
        // ope is the graph-type form of opeGroup. Its enum member name goes as text to
        // execSQLAlllChart, and its numeric value goes to the line-graph queries.
        NormalReportData.OPE_GRAPH_TYPE ope = ReportCreateUtil.getOpeGraphType(opeGroup);
        string ope_str = Enum.GetName(typeof(NormalReportData.OPE_GRAPH_TYPE), ope);
        // mode stays empty on summary pages. It is filled only for per-direction pages and passed
        // to the explanation builders.
        string mode = "";

        string targetName = "";
        // (集計)
        if (isSum) {
          // Summary title example: a reportName of R becomes R followed by WORD_SUMMARY, with no
          // direction text.
          currentReportTitle = reportName + FstaffMLStatic.MW.WORD_SUMMARY;
        } else { // 個別
          // directionを表す文字列を取得。
          mode = FstaffGui.getDirectionStringForRepNonC(direction, firewallData);

          // For a per-direction page the title is reportName plus the direction text from
          // getDirectionStringForRep, set between JP_PARENTHESES_STR and JP_PARENTHESES_END. Pages
          // that isOmitInAll accepts keep the bare name.
          currentReportTitle = reportName;
          if (!isAll) {
            currentReportTitle += MW.JP_PARENTHESES_STR + FstaffGui.getDirectionStringForRep(direction, firewallData) + MW.JP_PARENTHESES_END;
          }
        }
        // The title is written before any section, so even a page with every flag off contains it.
        insertReportTitleDaily(htmlWriter, currentReportTitle);

        // This is the full direction list. Only summary pages use it, filtering it into
        // directionLstSep below.
        LogBaseData.DIRECTION[] directionLstAll = ReportCreateUtil.getDirection(true);
        List<LogBaseData.DIRECTION> directionLst = new List<LogBaseData.DIRECTION> { };
        // ゾーン間の方向一覧。
        List<LogBaseData.DIRECTION> directionLstBet = new List<LogBaseData.DIRECTION> { };
        // ゾーン間ではない方向を除いた方向一覧。
        List<LogBaseData.DIRECTION> directionLstSep = new List<LogBaseData.DIRECTION> { };
        // 集計の場合。
        if (isSum) {
          // ゾーン間、内部→内部、内部→外部、外部→内部の方向一覧を取得。
          directionLstBet = ReportCreateUtil.getZoneSepDirection(cbNotDmz);
          // directionLstAll から、DMZを除く。VPNを除く。ゾーン間以外は、除く。
          foreach (LogBaseData.DIRECTION directionWk in directionLstAll) {
            // cbNotDmz == true で、directionWkが、DMZを含む方向なら
            if ((cbNotDmz && FstaffGui.isDmzDirection(directionWk))
                // また、cbNotVpn == true で、directionWkが、VPNを含む方向なら
                || (cbNotVpn && FstaffGui.isVpnDirection(directionWk))
                // cbNotZon == true (ゾーン間方向以外は、集計しない) で、directionWkが、ゾーン間方向なら
                || (cbNotZon && FstaffGui.isSameDirection(directionWk))) {
            } else {
              // A direction is kept only when none of the three exclusions applies; the empty
              // if-branch is what drops the rest. For example, with cbNotDmz true and cbNotVpn and
              // cbNotZon false, only directions for which isDmzDirection returns true are left
              // out.
              directionLstSep.Add(directionWk);
            }
          }
        } else { // 個別の場合。
          // A per-direction page works on a one-element list holding the direction derived from
          // reportID. The two summary lists stay empty in this case.
          directionLst.Add(direction);
        }

        // チャート作成用の元になるリスト。
        List<string> regDataWkLst = FstaffGui.getIntervalLst(logOption.reportInterval, logOption);

        // 集計の場合でかつ、チャート作成時
        if (isSum) {
          // ゾーン間のグラフを作成する。
          // 『集計』【ゾーン間】のチャート(機器)
          if (cbZonSep) {
            // Zone-separated summary section. It is drawn from directionLstBet, the list returned
            // by getZoneSepDirection, and the same tag ZS and unit are passed to makeChart2 and
            // insertChartReport.
            targetName = ReportCreateUtil.getReportWordPrgSumZoneSep(reportID, reportWord, logOption, ReportCreateUtil.DATA_UNIT.Count);
            insertExplanationDaily(htmlWriter, targetName);
            // Count data is always queried here. Its rows feed both the chart and the table that
            // follows.
            List<string[]> dataBandCount = reportCD.execSQLAlllChart(dataGraph, ope_str, directionLstBet, regDataWkLst, logOption, ReportCreateUtil.DATA_UNIT.Count);
            // The fifth argument is true for this section and false for the zone-between one
            // below, matching the flag later given to makeTableForGraph.
            reportCD.makeChart2(reportID, dataBandCount, ReportCreateUtil.DATA_UNIT.Count, directionLstBet, true, true, "ZS", cbNotDmz, cbNotVpn, logOption, createReportType, templateHtmlReportItemImgPath, isHtml, _chartData, firewallData);
            insertChartReport(htmlWriter, reportID, ReportCreateUtil.DATA_UNIT.Count, "ZS");
            // 『集計』【ゾーン間】のチャート(帯域)
            List<string[]> dataBandBand = null;
            // 通信情報の場合は作成しない。
            if ( ! logOption.isTraffic) {
              // The band chart is skipped for traffic logs. dataBandBand then stays null, and
              // makeTableForGraph receives null for the band rows.
              targetName = ReportCreateUtil.getReportWordPrgSumZoneSep(reportID, reportWord, logOption, ReportCreateUtil.DATA_UNIT.Band);
              insertExplanationDaily(htmlWriter, targetName);
              dataBandBand = reportCD.execSQLAlllChart(dataGraph, ope_str, directionLstBet, regDataWkLst, logOption, ReportCreateUtil.DATA_UNIT.Band);
              reportCD.makeChart2(reportID, dataBandBand, ReportCreateUtil.DATA_UNIT.Band, directionLstBet, true, true, "ZS", cbNotDmz, cbNotVpn, logOption, createReportType, templateHtmlReportItemImgPath, isHtml, _chartData, firewallData);
              insertChartReport(htmlWriter, reportID, ReportCreateUtil.DATA_UNIT.Band, "ZS");
            }
            // The table comes after two line breaks and uses header number 1. It combines the
            // count rows with the band rows, or with null for traffic logs.
            List<string[]> casp = ReportCreateUtil.makeTableForGraph(directionLstBet, dataBandCount, dataBandBand, true, firewallData);
            setTagBr(htmlWriter, 2);
            insertTableAfterGraph(htmlWriter, casp, 1, false, cbNotDmz, cbNotVpn);
          }
          // 集計の場合で、ゾーン間で「False」の場合で、システム設定がゾーン間で「False」ではない場合
          if (cbZonBet && FstaffCommon.getSysZoneBetFlag()) {
            // ゾーン間の方向は除く。
            targetName = ReportCreateUtil.getReportWordPrgSumZoneBet(reportID, reportWord, logOption, ReportCreateUtil.DATA_UNIT.Count);
            // Zone-between summary section. It runs only when both the user flag and
            // getSysZoneBetFlag are true, and it uses directionLstSep, the filtered list, with the
            // tag ZB.
            insertExplanationDaily(htmlWriter, targetName);
            // Count is queried and charted unconditionally, as in the ZS section; only the band
            // part below depends on the log type.
            List<string[]> dataBandCount = reportCD.execSQLAlllChart(dataGraph, ope_str, directionLstSep, regDataWkLst, logOption, ReportCreateUtil.DATA_UNIT.Count);
            reportCD.makeChart2(reportID, dataBandCount, ReportCreateUtil.DATA_UNIT.Count, directionLstSep, false, true, "ZB", cbNotDmz, cbNotVpn, logOption, createReportType, templateHtmlReportItemImgPath, isHtml, _chartData, firewallData);
            insertChartReport(htmlWriter, reportID, ReportCreateUtil.DATA_UNIT.Count, "ZB");
            // 『集計』【ゾーン間】のチャート作成(帯域)
            List<string[]> dataBandBand = null;
            if ( ! logOption.isTraffic) {
              targetName = ReportCreateUtil.getReportWordPrgSumZoneBet(reportID, reportWord, logOption, ReportCreateUtil.DATA_UNIT.Band);
              insertExplanationDaily(htmlWriter, targetName);
              // Skipped for traffic logs, leaving dataBandBand null for the table below.
              dataBandBand = reportCD.execSQLAlllChart(dataGraph, ope_str, directionLstSep, regDataWkLst, logOption, ReportCreateUtil.DATA_UNIT.Band);        
              reportCD.makeChart2(reportID, dataBandBand, ReportCreateUtil.DATA_UNIT.Band, directionLstSep, false, true, "ZB", cbNotDmz, cbNotVpn, logOption, createReportType, templateHtmlReportItemImgPath, isHtml, _chartData, firewallData);
              insertChartReport(htmlWriter, reportID, ReportCreateUtil.DATA_UNIT.Band, "ZB");
            }
            List<string[]> casp = ReportCreateUtil.makeTableForGraph(directionLstSep, dataBandCount, dataBandBand, false, firewallData);
            setTagBr(htmlWriter, 2);
            // Header number 2 distinguishes this table from the zone-separated one.
            insertTableAfterGraph(htmlWriter, casp, 2, false, cbNotDmz, cbNotVpn);
          }
        } else { // 個別の場合。
          // データ単位ごとに作成する。
          foreach (ReportCreateUtil.DATA_UNIT unit in dataUnit) {
            // 単位が「接続数」なら Count、そうでなければ Band (「接続帯域」)
            int j = 0;
            ReportDataUtil.SORT_TYPE type;
            string labelDataUnit = "";
            // j offsets the header number of the four top-N tables: Count uses 1 to 4 and Band
            // uses 5 to 8. With both units checked, the loop runs twice, and the source table gets
            // header 1 on the first pass and 5 on the second. type is the sort order passed to
            // execSQLProtocolGroup2.
            if (unit == ReportCreateUtil.DATA_UNIT.Count) {
              j = 0;
              labelDataUnit = MW.CONNECTION_COUNT;
              type = ReportDataUtil.SORT_TYPE.Count;
            } else {
              j = 4;
              labelDataUnit = MW.CONNECTION_BAND;
              type = ReportDataUtil.SORT_TYPE.Band;
            }
            //
            // 『個別』【<- IN 外部 -】のチャート (接続数 / 接続帯域)
            if (cbChart) {      //チェックがあれば
              // 説明
              targetName = ReportCreateUtil.getReportWordPrgChart(reportID, reportWord, mode, labelDataUnit, logOption, isAll, direction);
              // Time-series chart of this page's direction for the current unit, built from
              // dataGraph over the intervals in regDataWkLst.
              insertExplanationDaily(htmlWriter, targetName);
              // データ取得してグラフ作成。
              graphStr = reportCD.execSQLAlllChart(dataGraph, ope_str, directionLst, regDataWkLst, logOption, unit);
              // makeChart writes the image for this identifier and unit, and insertChartReport
              // receives the same identifier and unit.
              reportCD.makeChart(reportID, graphStr, unit, logOption, createReportType, templateHtmlReportItemImgPath, isHtml, _chartData);
              // 出力
              insertChartReport(htmlWriter, reportID, unit);
            }

            //
            // 『集計』割合チャートの作成(全体の割合として「接続先」でグループを行ったカウント数による作成を行う)
            if (cbRatio || cbChartRatio) {   //　割合平常時
              // 説明
              targetName = ReportCreateUtil.getReportWordPrgChartRatio(mode, isAll, direction);
              // Ratio data comes from the allowed and denied summary lists rather than dataPrtGrp.
              // The same rows feed both the ratio chart and the ratio table below.
              insertExplanationDaily(htmlWriter, targetName);
              // データ取得
              strTwoDim = reportCD.execSQLRatio(sumDataCrtAlw, sumDataCrtDny, direction, 2);
              // 割合グラフの作成
              if (cbChartRatio) {
                //get image filename
                imageFileName = getImageFileName(logOption.summaryFolderPath, reportID, "ChartRatio", unit);
                // rbChartRatioType is always Circle here (see its declaration), so makeChartCircle
                // draws the ratio chart.
                if (rbChartRatioType == FstaffCommon.CHART_TYPE.Bar) {
                  
                  //get Bar Chart
                  isRatioChartHidden = ReportCreateUtil.makeChartBar(reportID, strTwoDim, unit, createReportType, logOption, imageFileName, MW.WORD_CONNE_SRC, isHtml, rsd.top, _chartData);                  
                } else {
                    
                    //get Circle Chart 
                  isRatioChartHidden = ReportCreateUtil.makeChartCircle(reportID, strTwoDim, unit, createReportType, logOption, imageFileName, isHtml, _chartData.isUnitKB);                    
                    
                }
                // When the draw call returns true, the image is inserted. When it returns false,
                // nothing more is written for Count data. For Band data the fourth column of the
                // last row is checked, and if it is not "0" a bar chart is redrawn, while a circle
                // chart gets STR_NO_DATA_BAND instead. That check reads row GetLength(0) minus
                // one, so it needs at least one row.
                if (isRatioChartHidden) {
                    insertChartReport2(htmlWriter, reportID, unit, "ChartRatio", makeImageType);
                    insertCRLFDaily(htmlWriter);
                }
                else if (unit == ReportCreateUtil.DATA_UNIT.Band && strTwoDim[(strTwoDim.GetLength(0) - 1), 3] != "0") {//データ数が0の場合は実行しない 
                    // グラフ作成に適した数のデータのみで作成する
                    if (rbChartRatioType == FstaffCommon.CHART_TYPE.Bar) {
                      // The extra true argument is the only difference from the first makeChartBar
                      // call. The image is then inserted under the same ChartRatio tag.
                      ReportCreateUtil.makeChartBar(reportID, strTwoDim, unit, createReportType, logOption, imageFileName, MW.WORD_CONNE_SRC, isHtml, rsd.top, true, _chartData);
                      insertChartReport2(htmlWriter, reportID, unit, "ChartRatio", makeImageType);
                      insertCRLFDaily(htmlWriter);
                    } else {
                      // Circle-type fallback for Band: a text message takes the place of the
                      // image.
                      insertExplanationBodyDaily(htmlWriter, MW.STR_NO_DATA_BAND);
                      insertCRLFDaily(htmlWriter);
                    }
                }
              }
              // 割合の表を作成
              if (cbRatio) {
                // The ratio table uses the fixed header number 5 for both units, unlike the top-N
                // tables, which add j.
                insertTableDailyReport_BK(htmlWriter, strTwoDim, (int)reportID, true, 5, true, true);
              }
            }
            //
            // 『個別』【送信元】Top5のチャート (接続数 / 接続帯域)
            // 【送信元】Top5の表(接続数 / 接続帯域)
            if (cbSrc || cbChartSrc || cbLineChartSrc) {//送信元の表が1つでも選択されていれば
              // 説明
              targetName = ReportCreateUtil.getReportWordPrgSrc(reportID, reportWord, mode, labelDataUnit, logOption, isAll, direction);
              // The source top-N section runs when any of its table, chart or line-chart flags is
              // set. The single query below feeds all three.
              insertExplanationDaily(htmlWriter, targetName);
              //get data
              strTwoDim = reportCD.execSQLProtocolGroup1(dataPrtGrp, 2, 0, ((int)protocolNum).ToString(), (uint)direction, ReportCreateUtil.SRC_DST.src, unit, rsd.top);

              // changeData2 collects column 1 of the result, and the list goes to
              // reportDNS.getIpHostDict before any chart or table of this section is written.
              List<string> srcDstLst = new List<string>();
              reportCD.changeData2(strTwoDim, 1, ref srcDstLst);
              logOption.reportDNS.getIpHostDict(srcDstLst);

              //図の作成(Line)
              if (logOption.reportInterval != 0 && cbLineChartSrc) {
                // ここではCount/Bandどちらを格納しても変わらない。
                imageFileName = getImageFileName(logOption.summaryFolderPath, reportID, "ChartLine" + ReportDataUtil.CNT_TYPE_LINE_GRAPH.Key1.ToString(), unit);
                // The line chart needs a nonzero reportInterval. Keys are always queried with
                // Count, which the comment above says gives the same keys as Band, while the
                // per-interval values are queried for the current unit. With no keys, neither the
                // image nor the line break is written.
                List<string> keys = reportCD.execSQLKeyLst(dataLineGraph, (uint)ope, ReportDataUtil.CNT_TYPE_LINE_GRAPH.Key1, direction, regDataWkLst, logOption, ReportCreateUtil.DATA_UNIT.Count);
                if (keys.Count > 0) {
                  List<string[]> strTwoDimGraphLine = reportCD.execSQLAlllChart2(dataLineGraph
                                                                                , (uint)ope
                                                                                , keys
                                                                                , ReportDataUtil.CNT_TYPE_LINE_GRAPH.Key1
                                                                                , direction
                                                                                , regDataWkLst 
                                                                                , logOption
                                                                                , unit);
                  // makeChartLine returns the file name it used, replacing the one from
                  // getImageFileName. The insert below refers to the image by the same ChartLine
                  // plus Key1 tag and unit.
                  imageFileName = reportCD.makeChartLine(reportID
                                               , strTwoDimGraphLine
                                               , unit
                                               , keys
                                               , false
                                               , ""
                                               , false
                                               , logOption
                                               , createReportType
                                               , isHtml
                                               , imageFileName
                                               , _chartData);
                  insertChartReport2(htmlWriter, reportID, unit, "ChartLine" + ReportDataUtil.CNT_TYPE_LINE_GRAPH.Key1.ToString(), this.makeImageType);                 
                  insertCRLFDaily(htmlWriter);
                }
              }
              //図の作成(Pie)
              if (cbChartSrc) {
                // The source distribution chart uses the ChartSrc tag and the WORD_CONNE_SRC label
                // for bars. Its insert and fallback rules match the ratio chart, but here the Bar
                // path can run because rbChartSrcType comes from the settings.
                imageFileName = getImageFileName(logOption.summaryFolderPath, reportID, "ChartSrc", unit);
                if (rbChartSrcType == FstaffCommon.CHART_TYPE.Bar) {
                  
                    //get Bar Chart
                    isRatioChartHidden =  ReportCreateUtil.makeChartBar(reportID, strTwoDim, unit, createReportType, logOption, imageFileName, MW.WORD_CONNE_SRC, isHtml, rsd.top, _chartData);                  
                } else {
                    
                    //get Circle Chart
                  isRatioChartHidden =  ReportCreateUtil.makeChartCircle(reportID, strTwoDim, unit, createReportType, logOption, imageFileName, isHtml, _chartData.isUnitKB);                   
                    
                }
                if (isRatioChartHidden) {
                    insertChartReport2(htmlWriter, reportID, unit, "ChartSrc", makeImageType);
                    insertCRLFDaily(htmlWriter);
                }
                else if (unit == ReportCreateUtil.DATA_UNIT.Band && strTwoDim[(strTwoDim.GetLength(0) - 1), 3] != "0") {//データ数が0の場合は実行しない 
                        // グラフ作成に適した数のデータのみで作成する
                        if (rbChartSrcType == FstaffCommon.CHART_TYPE.Bar) {
                      // Band fallback for the source bar chart: redraw with the extra true
                      // argument, then insert it under ChartSrc.
                      ReportCreateUtil.makeChartBar(reportID, strTwoDim, unit, createReportType, logOption, imageFileName, MW.WORD_CONNE_SRC, isHtml, rsd.top, true, _chartData);
                      insertChartReport2(htmlWriter, reportID, unit, "ChartSrc", makeImageType);
                      insertCRLFDaily(htmlWriter);
                        } else {
                      // For a circle chart, the Band fallback writes the no-data-band message
                      // instead of an image.
                      insertExplanationBodyDaily(htmlWriter, MW.STR_NO_DATA_BAND);
                      insertCRLFDaily(htmlWriter);
                        }
                    }
              }
              // 表の作成
              if (cbSrc) {
                // Uses header 1 for Count and 5 for Band. The last argument is true only for
                // non-traffic logs.
                insertTableDailyReport_BK(htmlWriter, strTwoDim, (int)reportID, true, 1 + j, !logOption.isTraffic);
              }
            }
            //
            // 『個別』【送信元】-【送信先】Top5のチャート (接続数 / 接続帯域)
            // 【送信元】-【送信先】Top5の表 (接続帯域)
            if (cbSrcDst) {
              // The source-to-destination section has only a table. Its query takes the sort type
              // derived from unit and selector 1, and columns 1 and 2, both ends of each pair, are
              // collected for getIpHostDict.
              targetName = ReportCreateUtil.getReportWordPrgSrcDst(reportID, reportWord, mode, labelDataUnit, logOption, isAll, direction);
              insertExplanationDaily(htmlWriter, targetName);
              // Besides the data and sort type, the query receives the protocol group number as
              // decimal text, the direction as uint, the unit and rsd.top.
              graphStr = reportCD.execSQLProtocolGroup2(dataPrtGrp, (uint)type, 1, ((int)protocolNum).ToString(), (uint)direction, unit, rsd.top);
              List<string> srcDstLst = new List<string>();
              reportCD.changeData2(graphStr, 1, ref srcDstLst);
              reportCD.changeData2(graphStr, 2, ref srcDstLst);
              logOption.reportDNS.getIpHostDict(srcDstLst);
              // insertTableDailyReport_BK3 also receives unit. It uses header 2 for Count and 6
              // for Band.
              insertTableDailyReport_BK3(htmlWriter, graphStr, (int)reportID, true, 2 + j, unit, !logOption.isTraffic);
            }

            //
            // 『個別』【送信先】Top5のチャート (接続数 / 接続帯域)
            // 【送信先】Top5の表(接続数 / 接続帯域)
            if (cbDst || cbChartDst || cbLineChartDst) {
              // 説明
              targetName = ReportCreateUtil.getReportWordPrgDst(reportID, reportWord, mode, labelDataUnit, logOption, isAll, direction);
              // The destination section mirrors the source section, using SRC_DST.dst, the Key2
              // line-graph keys, the ChartDst tag and the WORD_CONNE_DST label. Only column 1 is
              // collected for lookups.
              insertExplanationDaily(htmlWriter, targetName);
              // データ取得
              strTwoDim = reportCD.execSQLProtocolGroup1(dataPrtGrp, 2, 2, ((int)protocolNum).ToString(), (uint)direction, ReportCreateUtil.SRC_DST.dst, unit, rsd.top);
              List<string> srcDstLst = new List<string>();
              reportCD.changeData2(strTwoDim, 1, ref srcDstLst);
              logOption.reportDNS.getIpHostDict(srcDstLst);

              //図の作成(Line)
              if (logOption.reportInterval != 0 && cbLineChartDst) {
                // ここではCount/Bandどちらを格納しても変わらない。
                imageFileName = getImageFileName(logOption.summaryFolderPath, reportID, "ChartLine" + ReportDataUtil.CNT_TYPE_LINE_GRAPH.Key2.ToString(), unit);
                // Same rule as for the source: keys come from Count, values come from the current
                // unit, and the chart is skipped when there are no keys.
                List<string> keys = reportCD.execSQLKeyLst(dataLineGraph, (uint)ope, ReportDataUtil.CNT_TYPE_LINE_GRAPH.Key2, direction, regDataWkLst, logOption, ReportCreateUtil.DATA_UNIT.Count);
                if (keys.Count > 0) {
                  List<string[]> strTwoDimGraph = reportCD.execSQLAlllChart2(dataLineGraph
                                                                             , (uint)ope
                                                                             , keys
                                                                             , ReportDataUtil.CNT_TYPE_LINE_GRAPH.Key2
                                                                             , direction
                                                                             , regDataWkLst
                                                                             , logOption
                                                                             , unit);
                  // The returned file name replaces the one built above. The insert then uses the
                  // ChartLine plus Key2 tag.
                  imageFileName = reportCD.makeChartLine(reportID
                                               , strTwoDimGraph
                                               , unit
                                               , keys
                                               , false
                                               , ""
                                               , false
                                               , logOption
                                               , createReportType
                                               , isHtml
                                               , imageFileName
                                               , _chartData);
                  insertChartReport2(htmlWriter, reportID, unit, "ChartLine" + ReportDataUtil.CNT_TYPE_LINE_GRAPH.Key2.ToString(), this.makeImageType);
                  insertCRLFDaily(htmlWriter);
                }
              }
      
              //図の作成(Pie)
              if (cbChartDst) {
                // Chart type comes from rbChartDstType. The insert and Band fallback follow the
                // same rules as the source chart.
                imageFileName = getImageFileName(logOption.summaryFolderPath, reportID, "ChartDst", unit);
                if (rbChartDstType == FstaffCommon.CHART_TYPE.Bar) {
                    
                    //get Bar Chart
                    isRatioChartHidden = ReportCreateUtil.makeChartBar(reportID, strTwoDim, unit, createReportType, logOption, imageFileName, MW.WORD_CONNE_DST, isHtml, rsd.top, _chartData);                
                } else {
                    
                    //get Circle Chart
                  isRatioChartHidden = ReportCreateUtil.makeChartCircle(reportID, strTwoDim, unit, createReportType, logOption, imageFileName, isHtml, _chartData.isUnitKB);                 
                    
                }
                if (isRatioChartHidden) {
                    insertChartReport2(htmlWriter, reportID, unit, "ChartDst", makeImageType);
                    insertCRLFDaily(htmlWriter);
                }
                else if (unit == ReportCreateUtil.DATA_UNIT.Band && strTwoDim[(strTwoDim.GetLength(0) - 1), 3] != "0") {//データ数が0の場合は実行しない 
                    // グラフ作成に適した数のデータのみで作成する
                    if (rbChartDstType == FstaffCommon.CHART_TYPE.Bar) {
                      // Band fallback for the destination bar chart: redraw with the extra true
                      // argument, then insert it under ChartDst.
                      ReportCreateUtil.makeChartBar(reportID, strTwoDim, unit, createReportType, logOption, imageFileName, MW.WORD_CONNE_DST, isHtml, rsd.top, true, _chartData);
                      insertChartReport2(htmlWriter, reportID, unit, "ChartDst", makeImageType);
                      insertCRLFDaily(htmlWriter);
                    } else {
                      // Band fallback for a destination circle chart: the message replaces the
                      // image.
                      insertExplanationBodyDaily(htmlWriter, MW.STR_NO_DATA_BAND);
                      insertCRLFDaily(htmlWriter);
                    }
                }
              }
              // 表の作成
              if (cbDst) {
                // Uses header 3 for Count and 7 for Band.
                insertTableDailyReport_BK(htmlWriter, strTwoDim, (int)reportID, true, 3 + j, !logOption.isTraffic);
              }
            }
            //
            // 『個別』【送信先】-【送信元】Top5のチャート (接続数 / 接続帯域)
            // 【送信先】-【送信元】Top5の表(接続帯域)
            if (cbDstSrc) {
              // Destination-to-source table: it uses selector 3, with header 4 for Count or 8 for
              // Band. Both address columns are collected for lookups.
              targetName = ReportCreateUtil.getReportWordPrgDstSrc(reportID, reportWord, mode, labelDataUnit, logOption, isAll, direction);
              insertExplanationDaily(htmlWriter, targetName);
              graphStr = reportCD.execSQLProtocolGroup2(dataPrtGrp, (uint)type, 3, ((int)protocolNum).ToString(), (uint)direction, unit, rsd.top);
              List<string> srcDstLst = new List<string>();
              reportCD.changeData2(graphStr, 1, ref srcDstLst);
              reportCD.changeData2(graphStr, 2, ref srcDstLst);
              logOption.reportDNS.getIpHostDict(srcDstLst);
              insertTableDailyReport_BK3(htmlWriter, graphStr, (int)reportID, true, 4 + j, unit, !logOption.isTraffic);
            }
          }
        }
      }
      // Reached after the sections whether or not open2 returned a writer. The early returns above
      // end the method before this point.
      close2(htmlWriter);
    }

    /**
     * 表作成のラッパー関数
     */
    private void insertTableAfterGraph(HtmlTextWriter htmlWriter, List<string[]> strLst, int hdNum, bool isNoDmz) {
      //ゾーン間非表示の場合はfalseで実行
      bool showZoneBetween_AllsumZoneBetweenDirectionOmitFlag = false;
      bool isVpn = false;
      // Passes false as showZoneBetween_AllsumZoneBetweenDirectionOmitFlag and false as isVpn, so
      // only the DMZ flag is left to the caller. The summary sections above call the six-argument
      // form directly with cbNotDmz and cbNotVpn.
      insertTableAfterGraph(htmlWriter, strLst, hdNum, showZoneBetween_AllsumZoneBetweenDirectionOmitFlag, isNoDmz, isVpn);
    }
  }
}

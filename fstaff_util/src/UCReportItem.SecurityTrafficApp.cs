/*
 * Holds the report options for three groups of report items as plain property bags: security
 * events, allowed traffic and applications. Each constructor writes a default for every property
 * and creates its OtherConnection lists empty. setDefaultCheckBoxOnly and setDefaultApp later
 * restore only a subset of those options to the constructor's values, and leave chart flags, chart
 * types and some other settings alone. The list-filling methods read Count or call Clear on lists
 * the constructor created, so they depend on the constructor having run and on the list property
 * not having been set to null afterwards.
 */
using static SytaZo.FIREWALLstaff.fstaff_util.FstaffCommon;
using static SytaZo.FIREWALLstaff.fstaff_util.FstaffGui;
using System;
using System.Collections.Generic;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    /// <summary>
    /// Settings for the security sections, one prefix per section: cbAtk_ for attack, cbVir_ for
    /// virus, cbSpam_, cbWebFil_ and the four deny groups cbDnyCon_, cbDnyPrt_, cbDnyRule_ and
    /// cbDnyApp_. All values are plain auto-properties with no validation, so any combination of
    /// flags can be stored.
    /// </summary>
    public class UCReportItemSecurityData
    {
        //---Attack 脅威検知イベント
        public bool cbAtk_NotDmz { get; set; }
        public bool cbAtk_Chart { get; set; }

        /// <summary>
        /// Three consecutive settings describe each chart: a Line5Chart flag, a Chart flag and a
        /// CHART_TYPE. The constructor defaults all three charts here to true, true and Bar, and
        /// setDefaultCheckBoxOnly leaves them untouched.
        /// </summary>
        public bool cbAtk_Line5ChartAtk { get; set; }
        public bool cbAtk_ChartAtk { get; set; }
        public CHART_TYPE rbAtk_ChartAtkType { get; set; }

        public bool cbAtk_Line5ChartAtkSrc { get; set; }
        public bool cbAtk_ChartAtkSrc { get; set; }
        public CHART_TYPE rbAtk_ChartAtkSrcType { get; set; }

        public bool cbAtk_Line5ChartAtkDst { get; set; }
        public bool cbAtk_ChartAtkDst { get; set; }
        public CHART_TYPE rbAtk_ChartAtkDstType { get; set; }

        /// <summary>
        /// The constructor and setDefaultCheckBoxOnly both turn on the four attack-paired flags and
        /// turn off the SrcDst/DstSrc pair.
        /// </summary>
        public bool cbAtk_AtkSrc { get; set; }
        public bool cbAtk_SrcAtk { get; set; }
        public bool cbAtk_AtkDst { get; set; }
        public bool cbAtk_DstAtk { get; set; }
        public bool cbAtk_SrcDst { get; set; }
        public bool cbAtk_DstSrc { get; set; }

        public bool cbAtk_Atk { get; set; }
        public bool cbAtk_Src { get; set; }
        public bool cbAtk_Dst { get; set; }

        /// <summary>
        /// Defaults to SEVERITY_FOR_REPORT.val_10. setDefaultCheckBoxOnly does not reset it, so a
        /// changed severity survives that reset.
        /// </summary>
        public SEVERITY_FOR_REPORT cmbAtkSev { get; set; }

        //---Virus ウイルス検知イベント
        public bool cbVir_NotDmz { get; set; }
        public bool cbVir_Chart { get; set; }

        /// <summary>
        /// Uses the same three-part chart layout and the same true/true/Bar defaults as the attack
        /// section, for the virus, virus source and virus destination charts.
        /// </summary>
        public bool cbVir_Line5ChartVir { get; set; }
        public bool cbVir_ChartVir { get; set; }
        public CHART_TYPE rbVir_ChartVirType { get; set; }

        public bool cbVir_Line5ChartVirSrc { get; set; }
        public bool cbVir_ChartVirSrc { get; set; }
        public CHART_TYPE rbVir_ChartVirSrcType { get; set; }

        public bool cbVir_Line5ChartVirDst { get; set; }
        public bool cbVir_ChartVirDst { get; set; }
        public CHART_TYPE rbVir_ChartVirDstType { get; set; }

        public bool cbVir_VirSrc { get; set; }
        public bool cbVir_SrcVir { get; set; }
        public bool cbVir_VirDst { get; set; }
        public bool cbVir_DstVir { get; set; }
        public bool cbVir_SrcDst { get; set; }
        public bool cbVir_DstSrc { get; set; }

        public bool cbVir_Vir { get; set; }
        public bool cbVir_Src { get; set; }
        public bool cbVir_Dst { get; set; }

        //---Spam スパムメール検知イベント
        public bool cbSpam_Chart { get; set; }

        /// <summary>
        /// The spam section repeats the three-part chart layout for its source and mail charts,
        /// behind the section-wide cbSpam_Chart flag.
        /// </summary>
        public bool cbSpam_Line5ChartSrc { get; set; }
        public bool cbSpam_ChartSrc { get; set; }
        public CHART_TYPE rbSpam_ChartSrcType { get; set; }

        public bool cbSpam_Line5ChartMail { get; set; }
        public bool cbSpam_ChartMail { get; set; }
        public CHART_TYPE rbSpam_ChartMailType { get; set; }

        public bool cbSpam_Src { get; set; }
        public bool cbSpam_Mail { get; set; }
        public bool cbSpam_SrcMail { get; set; }

        //---WebFilter WEBアクセス集計
        public bool cbWebFil_Chart { get; set; }

        /// <summary>
        /// The web filter section has three charts (source, page, category). Each uses the
        /// Line5Chart, Chart and CHART_TYPE layout.
        /// </summary>
        public bool cbWebFil_Line5ChartSrc { get; set; }
        public bool cbWebFil_ChartSrc { get; set; }
        public CHART_TYPE rbWebFil_ChartSrcType { get; set; }

        public bool cbWebFil_Line5ChartPage { get; set; }
        public bool cbWebFil_ChartPage { get; set; }
        public CHART_TYPE rbWebFil_ChartPageType { get; set; }

        public bool cbWebFil_Line5ChartCate { get; set; }
        public bool cbWebFil_ChartCate { get; set; }
        public CHART_TYPE rbWebFil_ChartCateType { get; set; }

        public bool cbWebFil_Src { get; set; }
        public bool cbWebFil_Page { get; set; }
        public bool cbWebFil_Cate { get; set; }
        public bool cbWebFil_SrcPage { get; set; }
        public bool cbWebFil_SrcCate { get; set; }
        public bool cbWebFil_CateSrc { get; set; }
        /// <summary>
        /// Starts empty in the constructor. setDefaultOtherDnyLst adds six placeholder entries only
        /// while the list is still empty.
        /// </summary>
        public List<OtherConnection> otherDnyLst { get; set; }

        //---DenyConnection Reject通信集計
        public bool cbDnyCon_ZonSep { get; set; }
        /// <summary>
        /// The zone flags ZonSep, ZonBet, NotDmz, NotVpn and NotZon all default to true.
        /// setDefaultCheckBoxOnly does not include them, so only the constructor sets them.
        /// </summary>
        public bool cbDnyCon_ZonBet { get; set; }
        public bool cbDnyCon_NotDmz { get; set; }
        public bool cbDnyCon_NotVpn { get; set; }
        public bool cbDnyCon_NotZon { get; set; }
        public bool cbDnyCon_Chart { get; set; }

        public bool cbDnyCon_Line5ChartSrc { get; set; }
        public bool cbDnyCon_ChartSrc { get; set; }
        public CHART_TYPE rbDnyCon_ChartSrcType { get; set; }

        public bool cbDnyCon_Line5ChartDst { get; set; }
        public bool cbDnyCon_ChartDst { get; set; }
        public CHART_TYPE rbDnyCon_ChartDstType { get; set; }

        public bool cbDnyCon_Src { get; set; }
        public bool cbDnyCon_SrcDst { get; set; }
        public bool cbDnyCon_Dst { get; set; }
        public bool cbDnyCon_DstSrc { get; set; }

        //---DenyPort Reject宛先ポート別集計 
        public bool cbDnyPrt_Chart { get; set; }

        public bool cbDnyPrt_Line5ChartPrt { get; set; }
        public bool cbDnyPrt_ChartPrt { get; set; }
        public CHART_TYPE rbDnyPrt_ChartPrtType { get; set; }

        public bool cbDnyPrt_Prt { get; set; }

        public bool cbDnyPrt_PrtSrc { get; set; }
        public bool cbDnyPrt_SrcPrt { get; set; }

        public bool cbDnyPrt_PrtDst { get; set; }
        public bool cbDnyPrt_DstPrt { get; set; }

        //---DenyRule Rejectポリシー別集計
        public bool cbDnyRule_Line5ChartRule { get; set; }
        /// <summary>
        /// The rule section has only the per-rule chart triple and no section-wide Chart flag. The
        /// application section below has no chart settings at all.
        /// </summary>
        public bool cbDnyRule_ChartRule { get; set; }
        public CHART_TYPE rbDnyRule_ChartRuleType { get; set; }

        public bool cbDnyRule_Rule { get; set; }
        public bool cbDnyRule_RuleSrc { get; set; }
        public bool cbDnyRule_RuleDst { get; set; }

        //---DenyApplication アプリケーション別遮断
        public bool cbDnyApp_App { get; set; }
        public bool cbDnyApp_AppSrc { get; set; }
        public bool cbDnyApp_SrcApp { get; set; }
        public bool cbDnyApp_AppDst { get; set; }
        public bool cbDnyApp_DstApp { get; set; }

        /// <summary>
        /// Fills otherDnyLst with six entries numbered 1 to 6. Each holds a one-element port list
        /// containing FirewallData.ALL_OTHER_CON_PORT and the title
        /// FirewallData.ALL_OTHER_CON_TITLE. A list that already holds even one entry is left as
        /// is: calling this twice still yields six entries, and a list of three entries stays at
        /// three.
        /// </summary>
        public void setDefaultOtherDnyLst()
        {
            // Reading Count on a null list throws NullReferenceException. The constructor creates
            // the list, so this holds unless a caller later assigns null to the property.
            if (otherDnyLst.Count == 0)
            {
                for (int i = 0; i < 6; i++)
                {
                    OtherConnection oc = new OtherConnection();
                    oc.num = i + 1;
                    // A new list is made for each entry, so the six entries never share one prtLst
                    // instance and changing one entry's ports leaves the others unchanged.
                    List<String> aList = new List<string>();
                    aList.Add(FirewallData.ALL_OTHER_CON_PORT);
                    oc.prtLst = aList;
                    oc.repName = FirewallData.ALL_OTHER_CON_TITLE;
                    otherDnyLst.Add(oc);
                }
            }
        }

        /// <summary>
        /// Sets every security property to its default. These values are the baseline that
        /// setDefaultCheckBoxOnly partly restores.
        /// </summary>
        public UCReportItemSecurityData()
        {
            //---Attack 脅威検知イベント
            cbAtk_NotDmz = true;
            cbAtk_Chart = true;

            cbAtk_Line5ChartAtk = true;
            cbAtk_ChartAtk = true;
            rbAtk_ChartAtkType = CHART_TYPE.Bar;

            cbAtk_Line5ChartAtkSrc = true;
            cbAtk_ChartAtkSrc = true;
            rbAtk_ChartAtkSrcType = CHART_TYPE.Bar;

            cbAtk_Line5ChartAtkDst = true;
            cbAtk_ChartAtkDst = true;
            rbAtk_ChartAtkDstType = CHART_TYPE.Bar;

            cbAtk_AtkSrc = true;
            cbAtk_SrcAtk = true;
            cbAtk_AtkDst = true;
            cbAtk_DstAtk = true;
            // SrcDst and DstSrc are the only attack flags of this paired kind that start off. The
            // virus section below follows the same pattern.
            cbAtk_SrcDst = false;
            cbAtk_DstSrc = false;

            cbAtk_Atk = true;
            cbAtk_Src = true;
            cbAtk_Dst = true;

            cmbAtkSev = SEVERITY_FOR_REPORT.val_10;

            //---Virus ウイルス検知イベント
            cbVir_NotDmz = true;
            cbVir_Chart = true;

            cbVir_Line5ChartVir = true;
            cbVir_ChartVir = true;
            rbVir_ChartVirType = CHART_TYPE.Bar;

            cbVir_Line5ChartVirSrc = true;
            cbVir_ChartVirSrc = true;
            rbVir_ChartVirSrcType = CHART_TYPE.Bar;

            cbVir_Line5ChartVirDst = true;
            cbVir_ChartVirDst = true;
            rbVir_ChartVirDstType = CHART_TYPE.Bar;

            cbVir_VirSrc = true;
            cbVir_SrcVir = true;
            cbVir_VirDst = true;
            cbVir_DstVir = true;
            cbVir_SrcDst = false;
            cbVir_DstSrc = false;

            cbVir_Vir = true;
            cbVir_Src = true;
            cbVir_Dst = true;

            //---Spam スパムメール検知イベント
            cbSpam_Chart = true;
            cbSpam_Line5ChartSrc = true;
            cbSpam_ChartSrc = true;
            rbSpam_ChartSrcType = CHART_TYPE.Bar;
            cbSpam_Line5ChartMail = true;
            cbSpam_ChartMail = true;
            rbSpam_ChartMailType = CHART_TYPE.Bar;
            cbSpam_Src = true;
            cbSpam_Mail = true;
            cbSpam_SrcMail = true;

            //---WebFilter WEBアクセス集計
            cbWebFil_Chart = true;
            cbWebFil_Line5ChartSrc = true;
            cbWebFil_ChartSrc = true;
            rbWebFil_ChartSrcType = CHART_TYPE.Bar;
            cbWebFil_Line5ChartPage = true;
            cbWebFil_ChartPage = true;
            rbWebFil_ChartPageType = CHART_TYPE.Bar;
            cbWebFil_Line5ChartCate = true;
            cbWebFil_ChartCate = true;
            rbWebFil_ChartCateType = CHART_TYPE.Bar;
            cbWebFil_Src = true;
            cbWebFil_Page = true;
            cbWebFil_Cate = true;
            cbWebFil_SrcPage = false;
            cbWebFil_SrcCate = false;
            cbWebFil_CateSrc = true;
            // The list is only created here, not filled. setDefaultOtherDnyLst adds the six
            // placeholder entries when called while the list is still empty.
            otherDnyLst = new List<OtherConnection>();

            //---DenyConnection Reject通信集計
            cbDnyCon_ZonSep = true;
            cbDnyCon_ZonBet = true;
            cbDnyCon_NotDmz = true;
            cbDnyCon_NotVpn = true;
            cbDnyCon_NotZon = true;
            cbDnyCon_Chart = true;
            cbDnyCon_Line5ChartSrc = true;
            cbDnyCon_ChartSrc = true;
            rbDnyCon_ChartSrcType = CHART_TYPE.Bar;
            cbDnyCon_Line5ChartDst = true;
            cbDnyCon_ChartDst = true;
            rbDnyCon_ChartDstType = CHART_TYPE.Bar;
            cbDnyCon_Src = true;
            cbDnyCon_SrcDst = true;
            cbDnyCon_Dst = true;
            cbDnyCon_DstSrc = true;

            //---DenyPort Reject宛先ポート別集計 
            cbDnyPrt_Chart = false;
            // The section-wide cbDnyPrt_Chart flag just above starts false, unlike the Chart flags
            // of the attack, virus, spam, web filter and deny-connection sections. The port
            // chart's own flags start true.
            cbDnyPrt_Line5ChartPrt = true;
            cbDnyPrt_ChartPrt = true;
            rbDnyPrt_ChartPrtType = CHART_TYPE.Bar;
            cbDnyPrt_Prt = true;
            cbDnyPrt_PrtSrc = true;
            cbDnyPrt_SrcPrt = false;
            cbDnyPrt_PrtDst = true;
            cbDnyPrt_DstPrt = false;

            //---DenyRule Rejectポリシー別集計
            cbDnyRule_Line5ChartRule = true;
            cbDnyRule_ChartRule = true;
            rbDnyRule_ChartRuleType = CHART_TYPE.Bar;
            cbDnyRule_Rule = true;
            cbDnyRule_RuleSrc = false;
            cbDnyRule_RuleDst = false;

            //---DenyApplication アプリケーション別遮断
            cbDnyApp_App = true;
            cbDnyApp_AppSrc = true;
            cbDnyApp_SrcApp = true;
            cbDnyApp_AppDst = true;
            cbDnyApp_DstApp = true;
        }

        /// <summary>
        /// Restores the flags of every security section whose names contain no Chart, Line5Chart,
        /// NotDmz, NotVpn, NotZon, ZonSep or ZonBet to the constructor's values. Chart flags, chart
        /// types, zone flags, cmbAtkSev and otherDnyLst stay as they are.
        /// </summary>
        public void setDefaultCheckBoxOnly(FW_TYPE fwType)
        {
            //---Attack 脅威検知イベント
            cbAtk_AtkSrc = true;
            cbAtk_SrcAtk = true;
            cbAtk_AtkDst = true;
            cbAtk_DstAtk = true;
            cbAtk_SrcDst = false;
            cbAtk_DstSrc = false;
            cbAtk_Atk = true;
            cbAtk_Src = true;
            cbAtk_Dst = true;

            //---Virus ウイルス検知イベント
            cbVir_VirSrc = true;
            cbVir_SrcVir = true;
            cbVir_VirDst = true;
            cbVir_DstVir = true;
            cbVir_SrcDst = false;
            cbVir_DstSrc = false;
            cbVir_Vir = true;
            cbVir_Src = true;
            cbVir_Dst = true;

            //---Spam スパムメール検知イベント
            cbSpam_Src = true;
            cbSpam_Mail = true;
            cbSpam_SrcMail = true;

            //---WebFilter WEBアクセス集計
            cbWebFil_Src = true;
            cbWebFil_Page = true;
            cbWebFil_Cate = true;
            cbWebFil_SrcPage = false;
            cbWebFil_SrcCate = false;
            cbWebFil_CateSrc = true;

            //---DenyConnection Reject通信集計
            cbDnyCon_Src = true;
            cbDnyCon_SrcDst = true;
            cbDnyCon_Dst = true;
            cbDnyCon_DstSrc = true;

            //---DenyPort Reject宛先ポート別集計 
            cbDnyPrt_Prt = true;
            cbDnyPrt_PrtSrc = true;
            cbDnyPrt_SrcPrt = false;
            cbDnyPrt_PrtDst = true;
            cbDnyPrt_DstPrt = false;

            //---DenyRule Rejectポリシー別集計
            cbDnyRule_Rule = true;
            cbDnyRule_RuleSrc = false;
            cbDnyRule_RuleDst = false;

            //---DenyApplication アプリケーション別遮断
            cbDnyApp_App = true;
            cbDnyApp_AppSrc = true;
            cbDnyApp_SrcApp = true;
            cbDnyApp_AppDst = true;
            cbDnyApp_DstApp = true;
        }

        public void setDefaultVup0108_0109()
        {

        }

    }

    /// <summary>
    /// Settings for the allowed-traffic sections, prefixed cbAlwCon_, cbAlwPrt_ and cbAlwRule_.
    /// Like the security settings, it sets defaults in the constructor and partly resets them in
    /// setDefaultCheckBoxOnly.
    /// </summary>
    public class UCReportItemTrafficData
    {
        public bool cbAlwCon_ZonSep { get; set; }
        public bool cbAlwCon_ZonBet { get; set; }
        public bool cbAlwCon_NotDmz { get; set; }
        public bool cbAlwCon_NotVpn { get; set; }
        public bool cbAlwCon_NotZon { get; set; }
        public bool cbAlwCon_Chart { get; set; }
        /// <summary>
        /// ChartRatio and Ratio appear only in the allow sections. Here both default to true, while
        /// the port section's Chart, ChartRatio and Ratio default to false.
        /// </summary>
        public bool cbAlwCon_ChartRatio { get; set; }

        public bool cbAlwCon_Line5ChartSrc { get; set; }
        public bool cbAlwCon_ChartSrc { get; set; }
        public CHART_TYPE rbAlwCon_ChartSrcType { get; set; }

        public bool cbAlwCon_Line5ChartDst { get; set; }
        public bool cbAlwCon_ChartDst { get; set; }
        public CHART_TYPE rbAlwCon_ChartDstType { get; set; }

        public bool cbAlwCon_Ratio { get; set; }
        public bool cbAlwCon_Src { get; set; }
        public bool cbAlwCon_SrcDst { get; set; }
        public bool cbAlwCon_Dst { get; set; }
        public bool cbAlwCon_DstSrc { get; set; }
        /// <summary>
        /// Cnt and Bnd form a pair that defaults to Cnt on and Bnd off in both the connection and
        /// port sections. setDefaultCheckBoxOnly restores the same pair.
        /// </summary>
        public bool cbAlwCon_Cnt { get; set; }
        public bool cbAlwCon_Bnd { get; set; }

        /// <summary>
        /// Starts empty. setDefaultOtherConLst adds six numbered entries only while the list is
        /// empty.
        /// </summary>
        public List<OtherConnection> otherConLst { get; set; }

        public bool cbAlwPrt_Chart { get; set; }
        public bool cbAlwPrt_ChartRatio { get; set; }

        public bool cbAlwPrt_Line5ChartPrt { get; set; }
        public bool cbAlwPrt_ChartPrt { get; set; }
        public CHART_TYPE rbAlwPrt_ChartPrtType { get; set; }

        public bool cbAlwPrt_Ratio { get; set; }
        public bool cbAlwPrt_Prt { get; set; }

        public bool cbAlwPrt_PrtSrc { get; set; }
        public bool cbAlwPrt_SrcPrt { get; set; }

        public bool cbAlwPrt_PrtDst { get; set; }
        public bool cbAlwPrt_DstPrt { get; set; }

        public bool cbAlwPrt_Cnt { get; set; }
        public bool cbAlwPrt_Bnd { get; set; }

        public bool cbAlwRule_Line5ChartRule { get; set; }
        public bool cbAlwRule_ChartRule { get; set; }
        public CHART_TYPE rbAlwRule_ChartRuleType { get; set; }

        public bool cbAlwRule_Rule { get; set; }
        public bool cbAlwRule_RuleSrc { get; set; }
        public bool cbAlwRule_RuleDst { get; set; }


        /// <summary>
        /// Adds six OtherConnection entries numbered 1 to 6 and sets nothing but num, so their
        /// ports, title and check state are whatever OtherConnection gives a new instance. As with
        /// setDefaultOtherDnyLst, a list that already has entries is not touched, and a null list
        /// makes the Count check throw NullReferenceException.
        /// </summary>
        public void setDefaultOtherConLst()
        {
            if (otherConLst.Count == 0)
            {
                for (int i = 0; i < 6; i++)
                {
                    OtherConnection oc = new OtherConnection();
                    // Given i from 0 to 5, num runs from 1 to 6.
                    oc.num = i + 1;
                    otherConLst.Add(oc);
                }
            }
        }

        /// <summary>
        /// Defaults for the allowed-traffic settings. otherConLst is created empty and filled only
        /// by setDefaultOtherConLst.
        /// </summary>
        public UCReportItemTrafficData()
        {
            //---AllowConnection 許可通信集計
            cbAlwCon_ZonSep = true;
            cbAlwCon_ZonBet = true;
            cbAlwCon_NotDmz = true;
            cbAlwCon_NotVpn = true;
            cbAlwCon_NotZon = true;
            cbAlwCon_Chart = true;
            cbAlwCon_ChartRatio = true;
            cbAlwCon_Line5ChartSrc = true;
            cbAlwCon_ChartSrc = true;
            rbAlwCon_ChartSrcType = CHART_TYPE.Bar;
            cbAlwCon_Line5ChartDst = true;
            cbAlwCon_ChartDst = true;
            rbAlwCon_ChartDstType = CHART_TYPE.Bar;
            cbAlwCon_Ratio = true;
            cbAlwCon_Src = true;
            cbAlwCon_SrcDst = true;
            cbAlwCon_Dst = true;
            cbAlwCon_DstSrc = true;
            cbAlwCon_Cnt = true;
            cbAlwCon_Bnd = false;
            otherConLst = new List<OtherConnection>();

            //---AllowPort 許可宛先ポート別集計
            cbAlwPrt_Chart = false;
            // Both chart-wide flags of the port section, Chart and ChartRatio, start false, as
            // does cbAlwPrt_Ratio below. The port chart's own Line5Chart and Chart flags start
            // true.
            cbAlwPrt_ChartRatio = false;
            cbAlwPrt_Line5ChartPrt = true;
            cbAlwPrt_ChartPrt = true;
            rbAlwPrt_ChartPrtType = CHART_TYPE.Bar;
            cbAlwPrt_Ratio = false;
            cbAlwPrt_Prt = true;
            cbAlwPrt_PrtSrc = true;
            cbAlwPrt_SrcPrt = false;
            cbAlwPrt_PrtDst = true;
            cbAlwPrt_DstPrt = false;
            cbAlwPrt_Cnt = true;
            cbAlwPrt_Bnd = false;

            //---AllowRule 許可ポリシー別集計
            cbAlwRule_Line5ChartRule = true;
            cbAlwRule_ChartRule = true;
            rbAlwRule_ChartRuleType = CHART_TYPE.Bar;
            cbAlwRule_Rule = true;
            cbAlwRule_RuleSrc = false;
            cbAlwRule_RuleDst = false;
        }

        /// <summary>
        /// Restores the Ratio, paired and Cnt/Bnd flags of the three allow sections to the
        /// constructor's values. Zone flags, chart flags, chart types and otherConLst are
        /// unchanged, and unlike the security version this method takes no firewall type.
        /// </summary>
        public void setDefaultCheckBoxOnly()
        {
            //---AllowConnection 許可通信集計
            cbAlwCon_Ratio = true;
            cbAlwCon_Src = true;
            cbAlwCon_SrcDst = true;
            cbAlwCon_Dst = true;
            cbAlwCon_DstSrc = true;
            cbAlwCon_Cnt = true;
            cbAlwCon_Bnd = false;

            //---AllowPort 許可宛先ポート別集計
            cbAlwPrt_Ratio = false;
            cbAlwPrt_Prt = true;
            cbAlwPrt_PrtSrc = true;
            cbAlwPrt_SrcPrt = false;
            cbAlwPrt_PrtDst = true;
            cbAlwPrt_DstPrt = false;
            cbAlwPrt_Cnt = true;
            cbAlwPrt_Bnd = false;

            //---AllowRule 許可ポリシー別集計
            cbAlwRule_Rule = true;
            cbAlwRule_RuleSrc = false;
            cbAlwRule_RuleDst = false;
        }
    }


    /// <summary>
    /// Settings for the application report section, prefixed cbApp_, plus two APP_SRC_NUM_TYPE
    /// choices, a risk value held as a string and two OtherConnection lists. Most flags come with
    /// Cnt and Bnd companions. In the defaults every such pair is Cnt on and Bnd off, except
    /// CateSrcNum, where both are off and cbApp_CateSrcNumAbc is on instead.
    /// </summary>
    public class UCReportItemAppData
    {
        public bool cbApp_NotDmz { get; set; }
        public bool cbApp_Chart { get; set; }
        public bool cbApp_ChartApp { get; set; }
        public CHART_TYPE rbApp_ChartAppType { get; set; }
        public bool cbApp_ChartCate { get; set; }
        public CHART_TYPE rbApp_ChartCateType { get; set; }
        public bool cbApp_ChartPort { get; set; }
        public CHART_TYPE rbApp_ChartPortType { get; set; }
        public bool cbApp_ChartCnt { get; set; }
        public bool cbApp_ChartBnd { get; set; }

        public bool cbApp_App { get; set; }
        public bool cbApp_AppCnt { get; set; }
        public bool cbApp_AppBnd { get; set; }

        public bool cbApp_Cat { get; set; }
        public bool cbApp_CatCnt { get; set; }
        public bool cbApp_CatBnd { get; set; }

        public bool cbApp_AppSrcNum { get; set; }
        /// <summary>
        /// appSrcNumType and appPortType share the APP_SRC_NUM_TYPE enum. Both default to AbcAll,
        /// in the constructor and again in setDefaultApp.
        /// </summary>
        public APP_SRC_NUM_TYPE appSrcNumType { get; set; }
        public bool cbApp_AppSrc { get; set; }
        public bool cbApp_AppSrcCnt { get; set; }
        public bool cbApp_AppSrcBnd { get; set; }

        public bool cbApp_AppPort { get; set; }
        public APP_SRC_NUM_TYPE appPortType { get; set; }

        public bool cbApp_CateApp { get; set; }
        public bool cbApp_CateAppCnt { get; set; }
        public bool cbApp_CateAppBnd { get; set; }

        public bool cbApp_CateSrcNum { get; set; }
        public bool cbApp_CateSrcNumCnt { get; set; }
        public bool cbApp_CateSrcNumBnd { get; set; }
        public bool cbApp_CateSrcNumAbc { get; set; }

        public bool cbApp_CateSrc { get; set; }
        public bool cbApp_CateSrcCnt { get; set; }
        public bool cbApp_CateSrcBnd { get; set; }

        public bool cbApp_SrcAppNum { get; set; }
        public bool cbApp_SrcAppNumCnt { get; set; }
        public bool cbApp_SrcAppNumBnd { get; set; }

        public bool cbApp_SrcApp { get; set; }
        public bool cbApp_SrcAppCnt { get; set; }
        public bool cbApp_SrcAppBnd { get; set; }

        public bool cbApp_LineChartSumCnt { get; set; }
        public bool cbApp_LineChartSumBnd { get; set; }

        /// <summary>
        /// The three Line5Chart flags are separate from the cbApp_Chart flags and CHART_TYPE values
        /// declared above, and all three default to true.
        /// </summary>
        public bool cbApp_Line5ChartApp { get; set; }

        public bool cbApp_Line5ChartCat { get; set; }

        public bool cbApp_Line5ChartPot { get; set; }

        public bool cbApp_Port { get; set; }
        public bool cbApp_PortCnt { get; set; }
        public bool cbApp_PortBnd { get; set; }

        public bool cbApp_PortApp { get; set; }
        public bool cbApp_PortAppCnt { get; set; }
        public bool cbApp_PortAppBnd { get; set; }

        /// <summary>
        /// Stored as a string, not a number. The constructor sets it to "4" and setDefaultApp
        /// leaves it unchanged.
        /// </summary>
        public String risk { get; set; }
        /// <summary>
        /// appConLst1 receives the two entries numbered 1 and 2 from setDefaultAppConLst1, and
        /// appConLst2 the six entries numbered 3 to 8 from setDefaultAppConLst2, so numbers never
        /// repeat across the two lists.
        /// </summary>
        public List<OtherConnection> appConLst1 { get; set; }
        public List<OtherConnection> appConLst2 { get; set; }

        /// <summary>
        /// Rebuilds appConLst1 as exactly two checked entries numbered 1 and 2, one per port
        /// string. For SonicWALL the ports are bare numbers and each label is WORD_PORT followed by
        /// the number. For any other type the ports carry a /tcp suffix and the labels are fixed
        /// words. For example, SonicWALL with i = 1 gives num 2, prtLst ["443"] and repName
        /// WORD_PORT + "443".
        /// </summary>
        public void setDefaultAppConLst1(FW_TYPE fwType)
        {
            string[] fwTcpStr;
            string[] repStr;
            // Only FW_TYPE.SonicWALL takes the first branch; every other firewall type gets the
            // /tcp form.
            if (fwType == FW_TYPE.SonicWALL)
            {
                fwTcpStr = new string[]{"80", "443"};
                repStr = new string[]{FstaffMLStatic.MW.WORD_PORT + "80", FstaffMLStatic.MW.WORD_PORT + "443"};
            }else{
                fwTcpStr = new string[]{"80/tcp", "443/tcp"};
                repStr = new string[]{FstaffMLStatic.MW.WORD_TCP80_PORT, FstaffMLStatic.MW.WORD_TCP443_PORT};
            }
            // The list is cleared first, unlike the empty-only check in the Other*Lst methods. Any
            // earlier entries are discarded, and repeated calls never grow the list past two
            // entries.
            appConLst1.Clear();
            // The loop bound of 2 must match the lengths of fwTcpStr and repStr. Both branches
            // above build two-element arrays, so index i stays in range.
            for (int i = 0; i < 2; i++)
            {
                OtherConnection oc = new OtherConnection();
                oc.num = i + 1;
                List<String> aList = new List<string>();
                aList.Add(fwTcpStr[i]);// Spec.0100
                // Only list 1 marks its entries checked; setDefaultAppConLst2 does not set
                // isCheck.
                oc.isCheck = true;
                oc.prtLst = aList;
                oc.repName = repStr[i];
                appConLst1.Add(oc);
            }
        }

        /// <summary>
        /// Rebuilds appConLst2 as six placeholder entries with the same port and title constants as
        /// setDefaultOtherDnyLst. It clears the list first instead of acting only when the list is
        /// empty, so repeated calls always leave exactly six entries.
        /// </summary>
        public void setDefaultAppConLst2(FW_TYPE fwType)
        {
            appConLst2.Clear();
            for (int i = 0; i < 6; i++)
            {
                OtherConnection oc = new OtherConnection();
                // Numbering starts at 3: i = 0 gives 3 and i = 5 gives 8, following the 1 and 2
                // used in appConLst1.
                oc.num = i + 3;
                List<String> aList = new List<string>();
                aList.Add(FirewallData.ALL_OTHER_CON_PORT);
                oc.prtLst = aList;
                oc.repName = FirewallData.ALL_OTHER_CON_TITLE;
                appConLst2.Add(oc);
            }
        }

        /// <summary>
        /// Defaults for the application settings. Both OtherConnection lists are created empty here
        /// and filled by setDefaultAppConLst1 and setDefaultAppConLst2.
        /// </summary>
        public UCReportItemAppData()
        {
            cbApp_NotDmz = true;
            cbApp_Chart = true;
            cbApp_ChartApp = true;
            rbApp_ChartAppType = CHART_TYPE.Bar;
            cbApp_ChartCate = true;
            rbApp_ChartCateType = CHART_TYPE.Bar;
            cbApp_ChartPort = true;
            rbApp_ChartPortType = CHART_TYPE.Bar;
            cbApp_ChartCnt = true;
            cbApp_ChartBnd = false;

            cbApp_App = true;
            cbApp_AppCnt = true;
            cbApp_AppBnd = false;

            cbApp_Cat = true;
            cbApp_CatCnt = true;
            cbApp_CatBnd = false;

            cbApp_AppSrcNum = true;
            appSrcNumType = APP_SRC_NUM_TYPE.AbcAll; // Spec.0099
            cbApp_AppSrc = false;// ※画面では名称（App,Srcブロック）が異なる
            cbApp_AppSrcCnt = true;
            cbApp_AppSrcBnd = false;

            cbApp_AppPort = true;
            appPortType = APP_SRC_NUM_TYPE.AbcAll; // Spec.0099

            cbApp_CateApp = true;
            cbApp_CateAppCnt = true;
            cbApp_CateAppBnd = false;

            cbApp_CateSrcNum = true;
            cbApp_CateSrcNumCnt = false;
            cbApp_CateSrcNumBnd = false;
            cbApp_CateSrcNumAbc = true;

            cbApp_CateSrc = false;
            cbApp_CateSrcCnt = true;
            cbApp_CateSrcBnd = false;

            cbApp_SrcAppNum = false;
            cbApp_SrcAppNumCnt = true;
            cbApp_SrcAppNumBnd = false;

            cbApp_SrcApp = false;
            cbApp_SrcAppCnt = true;
            cbApp_SrcAppBnd = false;

            cbApp_LineChartSumCnt = true;
            cbApp_LineChartSumBnd = false;

            cbApp_Line5ChartApp = true;

            cbApp_Line5ChartCat = true;

            cbApp_Line5ChartPot = true;

            cbApp_Port = true;
            cbApp_PortApp = true;
            cbApp_PortCnt = true;
            cbApp_PortBnd = false;

            cbApp_PortAppCnt = true;
            cbApp_PortAppBnd = false;

            risk = "4";
            appConLst1 = new List<OtherConnection>();
            appConLst2 = new List<OtherConnection>();
        }

        /// <summary>
        /// Restores the application flags, the two APP_SRC_NUM_TYPE choices and appConLst1 to their
        /// defaults. It does not touch cbApp_NotDmz, the chart and line-chart flags and types,
        /// cbApp_Port with its Cnt and Bnd flags, risk, or appConLst2.
        /// </summary>
        public void setDefaultApp(FW_TYPE fwType)
        {
            cbApp_App = true;
            cbApp_AppCnt = true;
            cbApp_AppBnd = false;

            cbApp_Cat = true;
            cbApp_CatCnt = true;
            cbApp_CatBnd = false;

            cbApp_AppSrcNum = true;
            appSrcNumType = APP_SRC_NUM_TYPE.AbcAll; // Spec.0099
            cbApp_AppSrc = false;// ※画面では名称（App,Srcブロック）が異なる
            cbApp_AppSrcCnt = true;
            cbApp_AppSrcBnd = false;

            cbApp_AppPort = true;
            appPortType = APP_SRC_NUM_TYPE.AbcAll; // Spec.0099

            cbApp_CateApp = true;
            cbApp_CateAppCnt = true;
            cbApp_CateAppBnd = false;

            cbApp_CateSrcNum = true;
            cbApp_CateSrcNumCnt = false;
            cbApp_CateSrcNumBnd = false;
            cbApp_CateSrcNumAbc = true;

            cbApp_CateSrc = false;
            cbApp_CateSrcCnt = true;
            cbApp_CateSrcBnd = false;

            cbApp_SrcAppNum = false;
            cbApp_SrcAppNumCnt = true;
            cbApp_SrcAppNumBnd = false;

            cbApp_SrcApp = false;
            cbApp_SrcAppCnt = true;
            cbApp_SrcAppBnd = false;

            cbApp_PortApp = true;
            cbApp_PortAppCnt = true;
            cbApp_PortAppBnd = false;

            // Rebuilds appConLst1 in the port format for the given fwType, discarding its current
            // entries; appConLst2 is not rebuilt here.
            setDefaultAppConLst1(fwType);
        }
    }
}

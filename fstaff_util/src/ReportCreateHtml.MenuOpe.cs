/*
 * Builds the left-hand navigation menu of the HTML report as raw HTML written to an
 * HtmlTextWriter. setMenuLinkOpe first derives display names for the other connections and for
 * applications 1 to 8 from firewallData, together with flags saying which of them exist. It then
 * takes the report item list that matches the report type and walks it in order. Each item passes
 * a chain of filters (Ext zone, VPN option, connection checkboxes, application membership); a
 * valid survivor may open a collapsible heading block for its group, and then a link to its own
 * page is written. A shared isAns flag tracks whether a block is open, so every new heading closes
 * the previous block and the method closes the last one at the end.
 */
using System;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.HtmlControls;
namespace SytaZo.FIREWALLstaff.fstaff_util
{
    public partial class ReportCreateHtml : ReportCreate
    {
        /// <summary>
        /// webページの左メニューリンクを作る
        /// </summary>
        /// <param name="htmlWriter"></param>
        private void setMenuLinkOpe(HtmlTextWriter htmlWriter,ReportUtil.CREATE_REPORT_TYPE reportType)
        {
            //各メニュー見出しを未出力かどうか
            bool isBaseMenu = true;
            // Each of these flags starts true and is cleared the moment its heading is written, so
            // a group heading appears at most once per call however many of its items are valid.
            // The plain application headings (isAppN) and the risk headings (isAppRiskN) have
            // separate flags, so both can appear for the same application.
            bool isWebMenu = true;
            bool isFtpMenu = true;
            bool isMailMenu = true;
            bool isTelMenu = true;
            bool isAllMenu = true;
            bool isCon1Menu = true;
            bool isCon2Menu = true;
            bool isCon3Menu = true;
            bool isCon4Menu = true;
            bool isCon5Menu = true;
            bool isCon6Menu = true;
            bool isProMenu = true;
            bool isRuleMenu = true;
            bool isAppAllMenu = true;
            bool isApp1Menu = true;
            bool isApp2Menu = true;
            bool isApp3Menu = true;
            bool isApp4Menu = true;
            bool isApp5Menu = true;
            bool isApp6Menu = true;
            bool isApp7Menu = true;
            bool isApp8Menu = true;
            bool isAppRiskAllMenu = true;
            bool isAppRisk1Menu = true;
            bool isAppRisk2Menu = true;
            bool isAppRisk3Menu = true;
            bool isAppRisk4Menu = true;
            bool isAppRisk5Menu = true;
            bool isAppRisk6Menu = true;
            bool isAppRisk7Menu = true;
            bool isAppRisk8Menu = true;
            // isAns is true while a menu_content_div block is open and still needs its closing
            // </div>. Every heading branch below first closes the open block when isAns is set,
            // then opens its own block and sets isAns again. The check after the loop closes
            // whatever block is still open, so the divs stay balanced.
            bool isAns = false;

            //
            //その他接続項目名を取得
            //
            string[] reports ;
            // reports stays null when the normal data's connection list is null or empty. The
            // later reads of it sit behind isChec1–6 or behind the checked-connection test in the
            // loop, and both can only pass when the list holds entries, which is exactly when the
            // table gets built.
            reports = null;

            // Both null and an empty list leave reports null. The null test comes first, so Count
            // is never read on a null list.
            if (firewallData.ucReportItemNormalData.otherConLst != null && firewallData.ucReportItemNormalData.otherConLst.Count > 0)
            {
                // There is one slot for each connection number from 1 to 6. The slot is chosen by
                // con.num, not by the loop index, so the order of entries in the list does not
                // decide where a name lands. For example, an entry with num 1 writes reports[0].
                reports = new string[6];
                // Reads list positions 0 through 5 by index, so the first six entries fill the
                // table.
                for (int i = 0; i < 6; i++)
                {
                    OtherConnection con = firewallData.ucReportItemNormalData.otherConLst[i];
                    // An empty repName falls back to a generated label; otherwise the custom name
                    // is used unchanged. Example: con.num 3 with repName "" gives reports[2] =
                    // WORD_COMMUNICATION + "3", while repName "DB" gives reports[2] = "DB".
                    if (con.repName == "")
                    {
                        // Concatenation turns the int num into its digits, so the fallback label
                        // ends with the connection number.
                        reports[con.num - 1] = FstaffMLStatic.MW.WORD_COMMUNICATION + con.num;
                    }
                    else
                    {
                        reports[con.num - 1] = con.repName;
                    }
                }
            }


            // isChec1–6 record which connection numbers appear in the list at all, whatever their
            // isCheck state. They gate the six connection headings in the switch below, and each
            // of those headings reads the matching reports slot.
            bool isChec1 = false;
            bool isChec2 = false;
            bool isChec3 = false;
            bool isChec4 = false;
            bool isChec5 = false;
            bool isChec6 = false;
            // An entry whose num is outside 1–6 falls through the switch and sets no flag.
            foreach (OtherConnection con in firewallData.ucReportItemNormalData.otherConLst)
            {
                switch (con.num)
                {
                    case 1: isChec1 = true; break;
                    case 2: isChec2 = true; break;
                    case 3: isChec3 = true; break;
                    case 4: isChec4 = true; break;
                    case 5: isChec5 = true; break;
                    case 6: isChec6 = true; break;
                }
            }


            // appReports holds the display names of applications 1 and 2. They come from
            // appConLst1 of the occurrence data for ApplicationOccur, and of the pass data for
            // every other report type.
            string[] appReports ;
            appReports = null;
            //
            //その他接続項目名を取得
            //
            if (reportType == ReportUtil.CREATE_REPORT_TYPE.ApplicationOccur)
            {

                // As with reports, a null or empty list leaves appReports null. isApp1 and isApp2
                // below only turn true from entries of this same list, which keeps the application
                // 1 and 2 headings from reading a null array.
                if (firewallData.ucReportItemAppDataOcr.appConLst1 != null && firewallData.ucReportItemAppDataOcr.appConLst1.Count > 0)
                {
                    // Two slots, one each for applications 1 and 2, filled at con.num - 1. The
                    // loop bound is the array length, so it reads list positions 0 and 1.
                    appReports = new string[2];
                    for (int i = 0; i < appReports.Length; i++)
                    {
                        OtherConnection con = firewallData.ucReportItemAppDataOcr.appConLst1[i];
                        // Example: con.num 2 with repName "" gives appReports[1] =
                        // WORD_APPLICATION + "2". A non-empty repName instead appends
                        // plusKakko(repName) to WORD_APPLICATION, so both forms begin with the
                        // application word.
                        if (con.repName == "")
                        {
                            appReports[con.num - 1] = FstaffMLStatic.MW.WORD_APPLICATION + con.num;
                        }
                        else
                        {
                            // Unlike the connection names above, a custom application name is not
                            // used on its own. It is passed through ReportCreateUtil.plusKakko and
                            // appended to the WORD_APPLICATION text.
                            appReports[con.num - 1] = FstaffMLStatic.MW.WORD_APPLICATION + ReportCreateUtil.plusKakko(con.repName);
                        }
                    }
                }
            }
            else
            {
                // Every report type other than ApplicationOccur, TrafficDaily and the normal
                // report included, takes its application names from the pass data. The code is
                // otherwise the same as the branch above.
                if (firewallData.ucReportItemAppDataPas.appConLst1 != null && firewallData.ucReportItemAppDataPas.appConLst1.Count > 0)
                {
                    appReports = new string[2];
                    for (int i = 0; i < appReports.Length; i++)
                    {
                        OtherConnection con = firewallData.ucReportItemAppDataPas.appConLst1[i];
                        if (con.repName == "")
                        {
                            appReports[con.num - 1] = FstaffMLStatic.MW.WORD_APPLICATION + con.num;
                        }
                        else
                        {
                            appReports[con.num - 1] = FstaffMLStatic.MW.WORD_APPLICATION + ReportCreateUtil.plusKakko(con.repName);
                        }
                    }
                }
            }

            // isApp1 and isApp2 mark which of applications 1 and 2 appear in the same list that
            // supplied appReports. A true flag therefore guarantees that the list was non-empty
            // when the names were built.
            bool isApp1 = false;
            bool isApp2 = false;
            if (reportType == ReportUtil.CREATE_REPORT_TYPE.ApplicationOccur)
            {
                // Entries whose num is anything other than 1 or 2 are ignored here; the range 3–8
                // belongs to appConLst2.
                foreach (OtherConnection con in firewallData.ucReportItemAppDataOcr.appConLst1)
                {
                    switch (con.num)
                    {
                        case 1: isApp1 = true; break;
                        case 2: isApp2 = true; break;
                    }
                }
            }
            else
            {
                foreach (OtherConnection con in firewallData.ucReportItemAppDataPas.appConLst1)
                {
                    switch (con.num)
                    {
                        case 1: isApp1 = true; break;
                        case 2: isApp2 = true; break;
                    }
                }
            }


            //
            //その他接続項目名を取得
            //
            string[] appReports2;
            // appReports2 covers applications 3 to 8. Like the other tables, it stays null when
            // the chosen list is null or empty.
            appReports2 = null;
            if (reportType == ReportUtil.CREATE_REPORT_TYPE.ApplicationOccur)
            {

                if (firewallData.ucReportItemAppDataOcr.appConLst2 != null && firewallData.ucReportItemAppDataOcr.appConLst2.Count > 0)
                {
                    // One slot for each of applications 3 to 8, filled from every entry of the list,
                    // matching the headings that read appReports2 up to index 5.
                    appReports2 = new string[6];
                    // Unlike the appConLst1 loop, this loop runs to the list's own Count, so every
                    // entry is placed.
                    for (int i = 0; i < firewallData.ucReportItemAppDataOcr.appConLst2.Count; i++)
                    {
                        OtherConnection con = firewallData.ucReportItemAppDataOcr.appConLst2[i];
                        if (con.repName == "")
                        {
                            // The index is con.num - 3: num 3 lands in slot 0 and num 8 in slot 5.
                            // Example: con.num 5 with repName "" gives appReports2[2] =
                            // WORD_OCCUR_COMMUNICATION + "5".
                            appReports2[con.num - 3] = FstaffMLStatic.MW.WORD_OCCUR_COMMUNICATION + con.num;
                        }
                        else
                        {
                            // A custom name gets the same WORD_APPLICATION + plusKakko form from
                            // both data sources; only the fallback label differs between
                            // occurrence and pass data.
                            appReports2[con.num - 3] = FstaffMLStatic.MW.WORD_APPLICATION + ReportCreateUtil.plusKakko(con.repName);
                        }
                    }
                }
            }
            else
            {

                if (firewallData.ucReportItemAppDataPas.appConLst2 != null && firewallData.ucReportItemAppDataPas.appConLst2.Count > 0)
                {
                    appReports2 = new string[6];
                    for (int i = 0; i < firewallData.ucReportItemAppDataPas.appConLst2.Count; i++)
                    {
                        OtherConnection con = firewallData.ucReportItemAppDataPas.appConLst2[i];
                        if (con.repName == "")
                        {
                            // The pass data's fallback label uses WORD_PASS_COMMUNICATION where
                            // the occurrence branch uses WORD_OCCUR_COMMUNICATION. Example: num 7
                            // with no name gives appReports2[4] = WORD_PASS_COMMUNICATION + "7".
                            appReports2[con.num - 3] = FstaffMLStatic.MW.WORD_PASS_COMMUNICATION + con.num;
                        }
                        else
                        {
                            appReports2[con.num - 3] = FstaffMLStatic.MW.WORD_APPLICATION + ReportCreateUtil.plusKakko(con.repName);
                        }
                    }
                }
            }


            // isAppCheck3–8 gate the headings of applications 3 to 8 and their risk headings. Each
            // flag is set from the same list that built appReports2, so the slot a heading later
            // reads was allocated.
            bool isAppCheck3 = false;
            bool isAppCheck4 = false;
            bool isAppCheck5 = false;
            bool isAppCheck6 = false;
            bool isAppCheck7 = false;
            bool isAppCheck8 = false;
            if (reportType == ReportUtil.CREATE_REPORT_TYPE.ApplicationOccur)
            {
                // The switch lists only 3–8, matching the con.num - 3 slots above; any other num
                // sets no flag.
                foreach (OtherConnection con in firewallData.ucReportItemAppDataOcr.appConLst2)
                {
                    switch (con.num)
                    {
                        case 3: isAppCheck3 = true; break;
                        case 4: isAppCheck4 = true; break;
                        case 5: isAppCheck5 = true; break;
                        case 6: isAppCheck6 = true; break;
                        case 7: isAppCheck7 = true; break;
                        case 8: isAppCheck8 = true; break;
                    }
                }
            }
            else
            {
                foreach (OtherConnection con in firewallData.ucReportItemAppDataPas.appConLst2)
                {
                    switch (con.num)
                    {
                        case 3: isAppCheck3 = true; break;
                        case 4: isAppCheck4 = true; break;
                        case 5: isAppCheck5 = true; break;
                        case 6: isAppCheck6 = true; break;
                        case 7: isAppCheck7 = true; break;
                        case 8: isAppCheck8 = true; break;
                    }

                }
            }

            
            //
            //メニューリンクを作る
            //

            htmlWriter.Write("&nbsp;&nbsp;&nbsp;&nbsp;<a href=\"main.html\" target=\"main\">" + FstaffMLStatic.MW.WORD_COVER + "</a><br>");
            // Ends the line of the cover link. That link is written unconditionally and before any
            // heading, so it is the first entry of the menu in every case.
            htmlWriter.WriteLine();


            //有効判定 section
            List<ReportStateData> rratData = new List<ReportStateData>();

            // The report item list is chosen by report type: TrafficDaily, ApplicationPass and
            // ApplicationOccur each have their own REPORT_TYPE. The order of the chosen list
            // decides the order of headings and links in the menu.
            if (reportType == ReportUtil.CREATE_REPORT_TYPE.TrafficDaily)
            {
                rratData = firewallData.ucReportItemData.getReportItemList(FstaffGui.REPORT_TYPE.DoForTraReport);
            }
            else if (reportType == ReportUtil.CREATE_REPORT_TYPE.ApplicationPass)
            {
                rratData = firewallData.ucReportItemData.getReportItemList(FstaffGui.REPORT_TYPE.DoForAppPasReport);
            }
            else if (reportType == ReportUtil.CREATE_REPORT_TYPE.ApplicationOccur)
            {
                rratData = firewallData.ucReportItemData.getReportItemList(FstaffGui.REPORT_TYPE.DoForAppOcrReport);
            }
            else
            {
                // Any report type not named above, the normal report included, uses the
                // DoForNorReport list.
                rratData = firewallData.ucReportItemData.getReportItemList(FstaffGui.REPORT_TYPE.DoForNorReport);
            }



            // isApp and isRisk are assigned only inside the ApplicationOccur and ApplicationPass
            // branches of the loop. For the other report types they stay false, so isRisk never
            // adds the high-risk suffix to their link text. isIdp makes sure the IP address link
            // is written at most once.
            bool isApp = false;
            bool isRisk = false;
            bool isIdp = false;
            // Each pass applies the filters in order and stops at the first continue. Only items
            // that survive all of them and have isValid set produce any output.
            for (int i = 0; i < rratData.Count; i++)
            {
                ReportStateData data = rratData[i];
                // title drives everything below: the filters, the heading group chosen in the
                // switch, the link text and, through its enum name, the target file name.
                FstaffGui.REPORT_TITLE_OMIT title = data.title;

                //Windows版以外がEXTゾーンプラスで動いている、且つ項目がExt関連の場合は読み飛ばす
                if (ReportCreateUtil.skip9DirecForLeftPaine(title, logOption.optionData.isExtZone))
                {
                    // skip9DirecForLeftPaine decides from the title and
                    // logOption.optionData.isExtZone. A true result drops the item before any
                    // other test runs.
                    continue;
                }

                //VPNオプションが未契約、且つ項目名がVPNに関わるもの場合は読み飛ばす
                if (!logOption.optionData.isVpn && FstaffCommon.isMatchMulti(Enum.GetName(typeof(FstaffGui.REPORT_TITLE_OMIT), title), 0, "Vpn"))
                {
                    // The test runs on the enum member's name string: a title such as DO_WebVpn is
                    // passed to FstaffCommon.isMatchMulti as "DO_WebVpn" with offset 0 and pattern
                    // "Vpn". Renaming enum members therefore changes which items this filter can
                    // drop.
                    continue;
                }



                //接続先がない場合は指定可能リンクを表示しない
                int otherCon = FstaffGui.getOtherConNum(title);

                // otherCon is the other-connection number that FstaffGui.getOtherConNum gives for
                // this title, and 0 bypasses the check. For a nonzero number the item is kept only
                // if the normal data's list holds an entry with that num whose isCheck is true.
                // Example: a title that maps to 4 survives only when some entry has num 4 and
                // isCheck set.
                if (otherCon != 0)
                {
                    bool checked1 = false;
                    // The search stops at the first checked match, so a second entry with the same
                    // num later in the list does not change the outcome.
                    foreach (OtherConnection otherCon2 in firewallData.ucReportItemNormalData.otherConLst)
                    {
                        if (otherCon == otherCon2.num && otherCon2.isCheck)
                        {
                            checked1 = true;
                            break;
                        }
                    }

                    // Without a checked match the item is skipped entirely, so neither its heading
                    // nor its link appears. Passing this test also means the list was non-empty,
                    // which is what guarantees that reports was allocated when the link text reads
                    // it later.
                    if (!checked1)
                    {
                        continue;
                    }
                }


                // appCon is reset to 0 for every item and is filled in only by the two application
                // report branches.
                int appCon = 0;
                //増減危険度にチェックがないタイトルならリンを表示しない
                if (reportType == ReportUtil.CREATE_REPORT_TYPE.ApplicationOccur)
                {
                    // Only titles that ReportCreateUtil.isApp classifies as occurrence-application
                    // items get a number. isAppRisk tells getAppConNum whether to look the title
                    // up as a risk item.
                    if (ReportCreateUtil.isApp(title, FstaffGui.OTHER_CONNECTION_TYPE.AppOcr))
                    {
                        appCon = FstaffGui.getAppConNum(title, FstaffGui.OTHER_CONNECTION_TYPE.AppOcr, ReportCreateUtil.isAppRisk(title));
                        // Numbers 1 and 2 bypass this test. For 3–8, getOtherConCheckBoxForAppLst2
                        // is asked about appConLst2 of the occurrence data, and a false result
                        // skips the item before any output.
                        if (appCon > 2 && !ReportCreateUtil.getOtherConCheckBoxForAppLst2(appCon, firewallData.ucReportItemAppDataOcr.appConLst2))
                        {
                            continue;
                        }
                    }

                    // isApp is recomputed for every item in this branch, so it reflects the
                    // current title only. isRisk follows it and is forced to false for titles that
                    // are not application items.
                    isApp = ReportCreateUtil.isApp(title, FstaffGui.OTHER_CONNECTION_TYPE.AppOcr);
                    if (isApp)
                    {
                        // isAppRisk decides whether the title is a risk variant. The result is
                        // used again after the switch, when getAppConNum is called for the link
                        // text.
                        isRisk = ReportCreateUtil.isAppRisk(title);
                    }
                    else
                    {
                        isRisk = false;
                    }

                    // Inside this branch reportType is ApplicationOccur, so the first arm is the
                    // one taken: an occurrence report lists only titles classified as application
                    // items and drops every other title.
                    if (reportType == ReportUtil.CREATE_REPORT_TYPE.ApplicationOccur)
                    {
                        if (!isApp)
                        { continue; }
                    }
                    else
                    {
                        if (isApp)
                        { continue; }
                    }

                }

                // The ApplicationPass branch repeats the same steps with
                // OTHER_CONNECTION_TYPE.AppPas and the pass data's appConLst2, so a pass report
                // keeps only titles classified as pass-application items.
                if (reportType == ReportUtil.CREATE_REPORT_TYPE.ApplicationPass)
                {
                    if (ReportCreateUtil.isApp(title, FstaffGui.OTHER_CONNECTION_TYPE.AppPas))
                    {
                        appCon = FstaffGui.getAppConNum(title, FstaffGui.OTHER_CONNECTION_TYPE.AppPas, ReportCreateUtil.isAppRisk(title));
                        if (appCon > 2 && !ReportCreateUtil.getOtherConCheckBoxForAppLst2(appCon, firewallData.ucReportItemAppDataPas.appConLst2))
                        {
                            continue;
                        }
                    }

                    isApp = ReportCreateUtil.isApp(title, FstaffGui.OTHER_CONNECTION_TYPE.AppPas);
                    if (isApp)
                    {
                        isRisk = ReportCreateUtil.isAppRisk(title);
                    }
                    else
                    {
                        isRisk = false;
                    }

                    // Here reportType is ApplicationPass, so titles that are not application items
                    // are dropped. For TrafficDaily and the normal report neither branch runs, and
                    // no application filter applies.
                    if (reportType == ReportUtil.CREATE_REPORT_TYPE.ApplicationPass)
                    {
                        if (!isApp)
                        { continue; }
                    }
                    else
                    {
                        if (isApp)
                        { continue; }
                    }

                }

                // Only valid items reach the output. Invalid ones touch no flag, so they neither
                // open a heading nor close a block.
                if (data.isValid)
                {
                    //IPリンク
                    if (isBaseMenu && logOption.optionData.ucReportFileData.isDisplayIPAddr)
                    {
                        // When IP addresses are to be displayed, the base menu is written before
                        // the first group heading. isAns is set because the code treats that block
                        // as open, so the next heading closes it first.
                        setBaseMenu(htmlWriter);
                        isBaseMenu = false;
                        isAns = true;
                    }


                    // The switch only decides whether a heading has to be written before the link.
                    // Every listed case ends in break and goes on to the link code; titles not
                    // listed reach default and are skipped without a link.
                    switch (title)
                    {
                        //合計項目を一番上に表示 ---------------------------

                        case FstaffGui.REPORT_TITLE_OMIT.DO_SumOpe:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AppSumPas:
                        case FstaffGui.REPORT_TITLE_OMIT.TR_Sum:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_AppSum:

                            // Summary titles never open a group heading of their own; they only
                            // make sure the base menu has been written. So when isDisplayIPAddr is
                            // off, the first summary item still produces that block, and its link
                            // sits inside it.
                            if (isBaseMenu)
                            {
                                setBaseMenu(htmlWriter);
                                isBaseMenu = false;
                                isAns = true;
                            }

                            break;




                        //Web ---------------------------------
                        case FstaffGui.REPORT_TITLE_OMIT.DO_WebSum:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_WebAll:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_WebFromExt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_WebExtExt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_WebExtDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_WebExtInt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_WebFromDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_WebDmzExt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_WebDmzDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_WebDmzInt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_WebFromInt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_WebIntExt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_WebIntDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_WebIntInt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_WebVpn:
                            // The Web heading opens on the first valid Web item only; later Web
                            // items skip this block and just add their link. Because headings are
                            // written once, a Web item that comes after another group has opened
                            // lands under that later heading, so the grouping on screen follows
                            // the order of rratData.
                            if (isWebMenu)
                            {

                                // Closes the block left open by the previous heading or by the
                                // base menu. Without this, the new heading would nest inside the
                                // previous group.
                                if (isAns)
                                {
                                    htmlWriter.Write("</div>");
                                    htmlWriter.WriteLine();
                                    isAns = false;
                                }

                                // A heading has two parts: a menu_title_div holding the clickable
                                // sign and the title, and a menu_content_div that stays open for
                                // the links that follow.
                                htmlWriter.Write("<div class=\"menu_title_div\">");
                                // The onclick passes the content div id treeMenuWeb and the span
                                // id Web to exMenu; these ids must match the div written two
                                // statements below. The heading text is pgWebRep from
                                // ucReportGeneralData, passed through FstaffGui.htmlEscape before
                                // it enters the HTML.
                                htmlWriter.Write("<span onclick=\"javaScript:exMenu('treeMenuWeb', 'Web')\" id=\"Web\" class=\"plus_minus\">" + FstaffMLStatic.MW.WORD_MINUS + "</span><span class=\"menu_title\">" + FstaffGui.htmlEscape(firewallData.ucReportGeneralData.pgWebRep) + "</span><br>");
                                htmlWriter.Write("</div>");
                                htmlWriter.WriteLine();
                                // display:block makes the group start expanded. This div is left
                                // open on purpose and is closed by the next heading or by the
                                // final check after the loop.
                                htmlWriter.Write("<div class=\"menu_content_div\" id=\"treeMenuWeb\" style=\"display:block\">");
                                htmlWriter.WriteLine();
                                // Clearing the flag and setting isAns together keep two rules: the
                                // Web heading is never written twice, and the open div is known to
                                // need closing.
                                isWebMenu = false;
                                isAns = true;
                            }
                            // The break leads to the link code, so the item that opened the
                            // heading also gets its own link as the first entry of the block.
                            break;


                        //FTP ---------------------------------
                        case FstaffGui.REPORT_TITLE_OMIT.DO_FtpSum:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_FtpAll:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_FtpFromExt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_FtpExtExt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_FtpExtDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_FtpExtInt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_FtpFromDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_FtpDmzExt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_FtpDmzDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_FtpDmzInt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_FtpFromInt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_FtpIntExt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_FtpIntDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_FtpIntInt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_FtpVpn:
                            // The FTP group follows the Web pattern, with the ids treeMenuFtp/Ftp
                            // and pgFtpRep as the heading text.
                            if (isFtpMenu)
                            {

                                // If FTP is the first heading after the base menu or after Web,
                                // the open block is ended here so the two groups stay side by side
                                // rather than nested.
                                if (isAns)
                                {
                                    htmlWriter.Write("</div>");
                                    htmlWriter.WriteLine();
                                    isAns = false;
                                }


                                htmlWriter.Write("<div class=\"menu_title_div\">");
                                // pgFtpRep comes from ucReportGeneralData and is escaped the same
                                // way as the Web name.
                                htmlWriter.Write("<span onclick=\"javaScript:exMenu('treeMenuFtp', 'Ftp')\" id=\"Ftp\" class=\"plus_minus\">" + FstaffMLStatic.MW.WORD_MINUS + "</span><span class=\"menu_title\">" + FstaffGui.htmlEscape(firewallData.ucReportGeneralData.pgFtpRep) + "</span><br>");
                                htmlWriter.Write("</div>");
                                htmlWriter.WriteLine();
                                htmlWriter.Write("<div class=\"menu_content_div\" id=\"treeMenuFtp\" style=\"display:block\">");
                                htmlWriter.WriteLine();
                                isFtpMenu = false;
                                isAns = true;
                            }
                            break;



                        //メール ---------------------------------
                        case FstaffGui.REPORT_TITLE_OMIT.DO_MailSum:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_MailAll:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_MailFromExt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_MailExtExt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_MailExtDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_MailExtInt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_MailFromDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_MailDmzExt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_MailDmzDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_MailDmzInt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_MailFromInt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_MailIntExt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_MailIntDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_MailIntInt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_MailVpn:
                            // Mail items share one heading keyed by isMailMenu. Its ids
                            // treeMenuMail and Mail differ from those of every other heading,
                            // since each pair ties a clickable sign to its own content div.
                            if (isMailMenu)
                            {

                                if (isAns)
                                {
                                    htmlWriter.Write("</div>");
                                    htmlWriter.WriteLine();
                                    isAns = false;
                                }


                                htmlWriter.Write("<div class=\"menu_title_div\">");
                                // pgMailRep supplies the heading text and is escaped like the
                                // other configured names.
                                htmlWriter.Write("<span onclick=\"javaScript:exMenu('treeMenuMail', 'Mail')\" id=\"Mail\" class=\"plus_minus\">" + FstaffMLStatic.MW.WORD_MINUS + "</span><span class=\"menu_title\">" + FstaffGui.htmlEscape(firewallData.ucReportGeneralData.pgMailRep) + "</span><br>");
                                htmlWriter.Write("</div>");
                                htmlWriter.WriteLine();
                                htmlWriter.Write("<div class=\"menu_content_div\" id=\"treeMenuMail\" style=\"display:block\">");
                                htmlWriter.WriteLine();
                                isMailMenu = false;
                                isAns = true;
                            }
                            break;


                        //Tel ---------------------------------
                        case FstaffGui.REPORT_TITLE_OMIT.DO_TelSum:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_TelAll:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_TelFromExt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_TelExtExt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_TelExtDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_TelExtInt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_TelFromDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_TelDmzExt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_TelDmzDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_TelDmzInt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_TelFromInt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_TelIntExt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_TelIntDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_TelIntInt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_TelVpn:
                            // Telnet items open their heading the same way; the heading text comes
                            // from pgTelnetRep while the ids use Tel.
                            if (isTelMenu)
                            {

                                if (isAns)
                                {
                                    htmlWriter.Write("</div>");
                                    htmlWriter.WriteLine();
                                    isAns = false;
                                }

                                htmlWriter.Write("<div class=\"menu_title_div\">");
                                htmlWriter.Write("<span onclick=\"javaScript:exMenu('treeMenuTel', 'Tel')\" id=\"Tel\" class=\"plus_minus\">" + FstaffMLStatic.MW.WORD_MINUS + "</span><span class=\"menu_title\">" + FstaffGui.htmlEscape(firewallData.ucReportGeneralData.pgTelnetRep) + "</span><br>");
                                htmlWriter.Write("</div>");
                                htmlWriter.WriteLine();
                                htmlWriter.Write("<div class=\"menu_content_div\" id=\"treeMenuTel\" style=\"display:block\">");
                                htmlWriter.WriteLine();
                                isTelMenu = false;
                                isAns = true;
                            }
                            break;

                        //トラフィック集計 ---------------------------------
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AllSum:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AllAll:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AllFromExt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AllExtExt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AllExtDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AllExtInt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AllFromDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AllDmzExt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AllDmzDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AllDmzInt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AllFromInt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AllIntExt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AllIntDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AllIntInt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AllVpn:
                        // The TR_ titles join the DO_ titles in this case, so both families share
                        // the single All heading and its isAllMenu flag.
                        case FstaffGui.REPORT_TITLE_OMIT.TR_AllSum:
                        case FstaffGui.REPORT_TITLE_OMIT.TR_AllAll:
                        case FstaffGui.REPORT_TITLE_OMIT.TR_AllFromExt:
                        case FstaffGui.REPORT_TITLE_OMIT.TR_AllExtExt:
                        case FstaffGui.REPORT_TITLE_OMIT.TR_AllExtDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.TR_AllExtInt:
                        case FstaffGui.REPORT_TITLE_OMIT.TR_AllFromDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.TR_AllDmzExt:
                        case FstaffGui.REPORT_TITLE_OMIT.TR_AllDmzDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.TR_AllDmzInt:
                        case FstaffGui.REPORT_TITLE_OMIT.TR_AllFromInt:
                        case FstaffGui.REPORT_TITLE_OMIT.TR_AllIntExt:
                        case FstaffGui.REPORT_TITLE_OMIT.TR_AllIntDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.TR_AllIntInt:
                        case FstaffGui.REPORT_TITLE_OMIT.TR_AllVpn:


                            // The All heading text depends on logOption.isTraffic rather than on
                            // reportType: WORD_COMMUNICATION when it is set,
                            // WORD_PASS_COMMUNICATION otherwise. It is computed for every item of
                            // this group, though only the first one writes it.
                            string str = FstaffMLStatic.MW.WORD_PASS_COMMUNICATION;
                            if (logOption.isTraffic)
                            {
                                str = FstaffMLStatic.MW.WORD_COMMUNICATION;
                            }


                            // isAllMenu gates this heading in the same way isWebMenu does for Web.
                            if (isAllMenu)
                            {

                                if (isAns)
                                {
                                    htmlWriter.Write("</div>");
                                    htmlWriter.WriteLine();
                                    isAns = false;
                                }

                                htmlWriter.Write("<div class=\"menu_title_div\">");
                                htmlWriter.Write("<span onclick=\"javaScript:exMenu('treeMenuAll', 'All')\" id=\"All\" class=\"plus_minus\">" + FstaffMLStatic.MW.WORD_MINUS + "</span><span class=\"menu_title\">" + str + "</span><br>");
                                htmlWriter.Write("</div>");
                                htmlWriter.WriteLine();
                                htmlWriter.Write("<div class=\"menu_content_div\" id=\"treeMenuAll\" style=\"display:block\">");
                                htmlWriter.WriteLine();
                                isAllMenu = false;
                                isAns = true;
                            }
                            break;

                        //その他接続 1 ---------------------------------
                        case FstaffGui.REPORT_TITLE_OMIT.CON_1_Sum:
                        case FstaffGui.REPORT_TITLE_OMIT.CON_1_All:
                        case FstaffGui.REPORT_TITLE_OMIT.CON_1_FromExt:
                        case FstaffGui.REPORT_TITLE_OMIT.CON_1_ExtExt:
                        case FstaffGui.REPORT_TITLE_OMIT.CON_1_ExtDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.CON_1_ExtInt:
                        case FstaffGui.REPORT_TITLE_OMIT.CON_1_FromDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.CON_1_DmzExt:
                        case FstaffGui.REPORT_TITLE_OMIT.CON_1_DmzDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.CON_1_DmzInt:
                        case FstaffGui.REPORT_TITLE_OMIT.CON_1_FromInt:
                        case FstaffGui.REPORT_TITLE_OMIT.CON_1_IntExt:
                        case FstaffGui.REPORT_TITLE_OMIT.CON_1_IntDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.CON_1_IntInt:
                        case FstaffGui.REPORT_TITLE_OMIT.CON_1_Vpn:

                            // isChec1 is set only when the normal data's list contains an entry
                            // with num 1, which also means reports was allocated before reports[0]
                            // is read below. When it is false, the case breaks without a heading
                            // and the link is still written into whatever block is open.
                            if (isChec1)
                            {
                                if (isCon1Menu)
                                {
                                    if (isAns)
                                    {
                                        htmlWriter.Write("</div>");
                                        htmlWriter.WriteLine();
                                        isAns = false;
                                    }


                                    htmlWriter.Write("<div class=\"menu_title_div\">");
                                    // reports[0] is the name of connection 1, either its custom
                                    // repName or WORD_COMMUNICATION + "1", and it is escaped
                                    // before it goes into the heading.
                                    htmlWriter.Write("<span onclick=\"javaScript:exMenu('treeMenuCon1', 'Con1')\" id=\"Con1\" class=\"plus_minus\">" + FstaffMLStatic.MW.WORD_MINUS + "</span><span class=\"menu_title\">" + FstaffGui.htmlEscape(reports[0]) + "</span><br>");
                                    htmlWriter.Write("</div>");
                                    htmlWriter.WriteLine();
                                    htmlWriter.Write("<div class=\"menu_content_div\" id=\"treeMenuCon1\" style=\"display:block\">");
                                    htmlWriter.WriteLine();
                                    isCon1Menu = false;
                                    isAns = true;
                                }
                            }
                            break;

                        //その他接続 2 ---------------------------------
                        case FstaffGui.REPORT_TITLE_OMIT.CON_2_Sum:
                        case FstaffGui.REPORT_TITLE_OMIT.CON_2_All:
                        case FstaffGui.REPORT_TITLE_OMIT.CON_2_FromExt:
                        case FstaffGui.REPORT_TITLE_OMIT.CON_2_ExtExt:
                        case FstaffGui.REPORT_TITLE_OMIT.CON_2_ExtDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.CON_2_ExtInt:
                        case FstaffGui.REPORT_TITLE_OMIT.CON_2_FromDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.CON_2_DmzExt:
                        case FstaffGui.REPORT_TITLE_OMIT.CON_2_DmzDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.CON_2_DmzInt:
                        case FstaffGui.REPORT_TITLE_OMIT.CON_2_FromInt:
                        case FstaffGui.REPORT_TITLE_OMIT.CON_2_IntExt:
                        case FstaffGui.REPORT_TITLE_OMIT.CON_2_IntDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.CON_2_IntInt:
                        case FstaffGui.REPORT_TITLE_OMIT.CON_2_Vpn:

                            // Connection 2 uses isChec2 and reports[1]. The pattern for connection
                            // n is flag isChecn, slot n - 1 and the ids treeMenuConn/Conn.
                            if (isChec2)
                            {
                                if (isCon2Menu)
                                {

                                    if (isAns)
                                    {
                                        htmlWriter.Write("</div>");
                                        htmlWriter.WriteLine();
                                        isAns = false;
                                    }


                                    htmlWriter.Write("<div class=\"menu_title_div\">");
                                    // Example: an entry with num 2 and repName "" gives this
                                    // heading the text WORD_COMMUNICATION + "2".
                                    htmlWriter.Write("<span onclick=\"javaScript:exMenu('treeMenuCon2', 'Con2')\" id=\"Con2\" class=\"plus_minus\">" + FstaffMLStatic.MW.WORD_MINUS + "</span><span class=\"menu_title\">" + FstaffGui.htmlEscape(reports[1]) + "</span><br>");
                                    htmlWriter.Write("</div>");
                                    htmlWriter.WriteLine();
                                    htmlWriter.Write("<div class=\"menu_content_div\" id=\"treeMenuCon2\" style=\"display:block\">");
                                    htmlWriter.WriteLine();
                                    isCon2Menu = false;
                                    isAns = true;
                                }
                            }
                            break;

                        //その他接続 3 ---------------------------------
                        case FstaffGui.REPORT_TITLE_OMIT.CON_3_Sum:
                        case FstaffGui.REPORT_TITLE_OMIT.CON_3_All:
                        case FstaffGui.REPORT_TITLE_OMIT.CON_3_FromExt:
                        case FstaffGui.REPORT_TITLE_OMIT.CON_3_ExtExt:
                        case FstaffGui.REPORT_TITLE_OMIT.CON_3_ExtDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.CON_3_ExtInt:
                        case FstaffGui.REPORT_TITLE_OMIT.CON_3_FromDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.CON_3_DmzExt:
                        case FstaffGui.REPORT_TITLE_OMIT.CON_3_DmzDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.CON_3_DmzInt:
                        case FstaffGui.REPORT_TITLE_OMIT.CON_3_FromInt:
                        case FstaffGui.REPORT_TITLE_OMIT.CON_3_IntExt:
                        case FstaffGui.REPORT_TITLE_OMIT.CON_3_IntDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.CON_3_IntInt:
                        case FstaffGui.REPORT_TITLE_OMIT.CON_3_Vpn:

                            // Connection 3 reads reports[2]; the slot is the connection number
                            // minus one, matching how the table was filled.
                            if (isChec3)
                            {
                                if (isCon3Menu)
                                {
                                    if (isAns)
                                    {
                                        htmlWriter.Write("</div>");
                                        htmlWriter.WriteLine();
                                        isAns = false;
                                    }


                                    htmlWriter.Write("<div class=\"menu_title_div\">");
                                    htmlWriter.Write("<span onclick=\"javaScript:exMenu('treeMenuCon3', 'Con3')\" id=\"Con3\" class=\"plus_minus\">" + FstaffMLStatic.MW.WORD_MINUS + "</span><span class=\"menu_title\">" + FstaffGui.htmlEscape(reports[2]) + "</span><br>");
                                    htmlWriter.Write("</div>");
                                    htmlWriter.WriteLine();
                                    htmlWriter.Write("<div class=\"menu_content_div\" id=\"treeMenuCon3\" style=\"display:block\">");
                                    htmlWriter.WriteLine();
                                    isCon3Menu = false;
                                    isAns = true;
                                }
                            }
                            break;

                        //その他接続 4 ---------------------------------
                        case FstaffGui.REPORT_TITLE_OMIT.CON_4_Sum:
                        case FstaffGui.REPORT_TITLE_OMIT.CON_4_All:
                        case FstaffGui.REPORT_TITLE_OMIT.CON_4_FromExt:
                        case FstaffGui.REPORT_TITLE_OMIT.CON_4_ExtExt:
                        case FstaffGui.REPORT_TITLE_OMIT.CON_4_ExtDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.CON_4_ExtInt:
                        case FstaffGui.REPORT_TITLE_OMIT.CON_4_FromDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.CON_4_DmzExt:
                        case FstaffGui.REPORT_TITLE_OMIT.CON_4_DmzDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.CON_4_DmzInt:
                        case FstaffGui.REPORT_TITLE_OMIT.CON_4_FromInt:
                        case FstaffGui.REPORT_TITLE_OMIT.CON_4_IntExt:
                        case FstaffGui.REPORT_TITLE_OMIT.CON_4_IntDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.CON_4_IntInt:
                        case FstaffGui.REPORT_TITLE_OMIT.CON_4_Vpn:

                            // Connection 4 follows the same rule with isChec4, isCon4Menu and
                            // reports[3].
                            if (isChec4)
                            {
                                if (isCon4Menu)
                                {
                                    if (isAns)
                                    {
                                        htmlWriter.Write("</div>");
                                        htmlWriter.WriteLine();
                                        isAns = false;
                                    }


                                    htmlWriter.Write("<div class=\"menu_title_div\">");
                                    htmlWriter.Write("<span onclick=\"javaScript:exMenu('treeMenuCon4', 'Con4')\" id=\"Con4\" class=\"plus_minus\">" + FstaffMLStatic.MW.WORD_MINUS + "</span><span class=\"menu_title\">" + FstaffGui.htmlEscape(reports[3]) + "</span><br>");
                                    htmlWriter.Write("</div>");
                                    htmlWriter.WriteLine();
                                    htmlWriter.Write("<div class=\"menu_content_div\" id=\"treeMenuCon4\" style=\"display:block\">");
                                    htmlWriter.WriteLine();
                                    isCon4Menu = false;
                                    isAns = true;
                                }
                            }
                            break;

                        //その他接続 5 ---------------------------------
                        case FstaffGui.REPORT_TITLE_OMIT.CON_5_Sum:
                        case FstaffGui.REPORT_TITLE_OMIT.CON_5_All:
                        case FstaffGui.REPORT_TITLE_OMIT.CON_5_FromExt:
                        case FstaffGui.REPORT_TITLE_OMIT.CON_5_ExtExt:
                        case FstaffGui.REPORT_TITLE_OMIT.CON_5_ExtDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.CON_5_ExtInt:
                        case FstaffGui.REPORT_TITLE_OMIT.CON_5_FromDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.CON_5_DmzExt:
                        case FstaffGui.REPORT_TITLE_OMIT.CON_5_DmzDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.CON_5_DmzInt:
                        case FstaffGui.REPORT_TITLE_OMIT.CON_5_FromInt:
                        case FstaffGui.REPORT_TITLE_OMIT.CON_5_IntExt:
                        case FstaffGui.REPORT_TITLE_OMIT.CON_5_IntDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.CON_5_IntInt:
                        case FstaffGui.REPORT_TITLE_OMIT.CON_5_Vpn:

                            // Connection 5 uses isChec5, isCon5Menu and reports[4].
                            if (isChec5)
                            {
                                if (isCon5Menu)
                                {
                                    if (isAns)
                                    {
                                        htmlWriter.Write("</div>");
                                        htmlWriter.WriteLine();
                                        isAns = false;
                                    }


                                    htmlWriter.Write("<div class=\"menu_title_div\">");
                                    htmlWriter.Write("<span onclick=\"javaScript:exMenu('treeMenuCon5', 'Con5')\" id=\"Con5\" class=\"plus_minus\">" + FstaffMLStatic.MW.WORD_MINUS + "</span><span class=\"menu_title\">" + FstaffGui.htmlEscape(reports[4]) + "</span><br>");
                                    htmlWriter.Write("</div>");
                                    htmlWriter.WriteLine();
                                    htmlWriter.Write("<div class=\"menu_content_div\" id=\"treeMenuCon5\" style=\"display:block\">");
                                    htmlWriter.WriteLine();
                                    isCon5Menu = false;
                                    isAns = true;
                                }
                            }
                            break;

                        //その他接続 6 ---------------------------------
                        case FstaffGui.REPORT_TITLE_OMIT.CON_6_Sum:
                        case FstaffGui.REPORT_TITLE_OMIT.CON_6_All:
                        case FstaffGui.REPORT_TITLE_OMIT.CON_6_FromExt:
                        case FstaffGui.REPORT_TITLE_OMIT.CON_6_ExtExt:
                        case FstaffGui.REPORT_TITLE_OMIT.CON_6_ExtDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.CON_6_ExtInt:
                        case FstaffGui.REPORT_TITLE_OMIT.CON_6_FromDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.CON_6_DmzExt:
                        case FstaffGui.REPORT_TITLE_OMIT.CON_6_DmzDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.CON_6_DmzInt:
                        case FstaffGui.REPORT_TITLE_OMIT.CON_6_FromInt:
                        case FstaffGui.REPORT_TITLE_OMIT.CON_6_IntExt:
                        case FstaffGui.REPORT_TITLE_OMIT.CON_6_IntDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.CON_6_IntInt:
                        case FstaffGui.REPORT_TITLE_OMIT.CON_6_Vpn:

                            // Connection 6 uses the last slot, reports[5], of the six-slot table
                            // built at the top of the method.
                            if (isChec6)
                            {
                                if (isCon6Menu)
                                {
                                    if (isAns)
                                    {
                                        htmlWriter.Write("</div>");
                                        htmlWriter.WriteLine();
                                        isAns = false;
                                    }


                                    htmlWriter.Write("<div class=\"menu_title_div\">");
                                    htmlWriter.Write("<span onclick=\"javaScript:exMenu('treeMenuCon6', 'Con6')\" id=\"Con6\" class=\"plus_minus\">" + FstaffMLStatic.MW.WORD_MINUS + "</span><span class=\"menu_title\">" + FstaffGui.htmlEscape(reports[5]) + "</span><br>");
                                    htmlWriter.Write("</div>");
                                    htmlWriter.WriteLine();
                                    htmlWriter.Write("<div class=\"menu_content_div\" id=\"treeMenuCon6\" style=\"display:block\">");
                                    htmlWriter.WriteLine();
                                    isCon6Menu = false;
                                    isAns = true;
                                }
                            }
                            break;

                        //通信プロトコル ---------------------------------
                        case FstaffGui.REPORT_TITLE_OMIT.DO_ProAll:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_ProFromExt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_ProExtExt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_ProExtDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_ProExtInt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_ProFromDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_ProDmzExt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_ProDmzDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_ProDmzInt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_ProFromInt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_ProIntExt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_ProIntDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_ProIntInt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_ProVpn:
                        case FstaffGui.REPORT_TITLE_OMIT.TR_ProAll:
                        case FstaffGui.REPORT_TITLE_OMIT.TR_ProFromExt:
                        case FstaffGui.REPORT_TITLE_OMIT.TR_ProExtExt:
                        case FstaffGui.REPORT_TITLE_OMIT.TR_ProExtDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.TR_ProExtInt:
                        case FstaffGui.REPORT_TITLE_OMIT.TR_ProFromDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.TR_ProDmzExt:
                        case FstaffGui.REPORT_TITLE_OMIT.TR_ProDmzDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.TR_ProDmzInt:
                        case FstaffGui.REPORT_TITLE_OMIT.TR_ProFromInt:
                        case FstaffGui.REPORT_TITLE_OMIT.TR_ProIntExt:
                        case FstaffGui.REPORT_TITLE_OMIT.TR_ProIntDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.TR_ProIntInt:
                        case FstaffGui.REPORT_TITLE_OMIT.TR_ProVpn:
                            // Protocol titles of both the DO_ and TR_ families share one heading.
                            // Its text is the fixed WORD_PROTOCOL, which is written without
                            // htmlEscape.
                            if (isProMenu)
                            {

                                if (isAns)
                                {
                                    htmlWriter.Write("</div>");
                                    htmlWriter.WriteLine();
                                    isAns = false;
                                }


                                htmlWriter.Write("<div class=\"menu_title_div\">");
                                htmlWriter.Write("<span onclick=\"javaScript:exMenu('treeMenuPro', 'Pro')\" id=\"Pro\" class=\"plus_minus\">" + FstaffMLStatic.MW.WORD_MINUS + "</span><span class=\"menu_title\">" + FstaffMLStatic.MW.WORD_PROTOCOL + "</span><br>");
                                htmlWriter.Write("</div>");
                                htmlWriter.WriteLine();
                                htmlWriter.Write("<div class=\"menu_content_div\" id=\"treeMenuPro\" style=\"display:block\">");
                                htmlWriter.WriteLine();
                                isProMenu = false;
                                isAns = true;
                            }
                            break;

                        //ルール ---------------------------------
                        case FstaffGui.REPORT_TITLE_OMIT.DO_RuleAll:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_RuleFromExt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_RuleExtExt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_RuleExtDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_RuleExtInt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_RuleFromDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_RuleDmzExt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_RuleDmzDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_RuleDmzInt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_RuleFromInt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_RuleIntExt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_RuleIntDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_RuleIntInt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_RuleVpn:
                        case FstaffGui.REPORT_TITLE_OMIT.TR_RuleAll:
                        case FstaffGui.REPORT_TITLE_OMIT.TR_RuleFromExt:
                        case FstaffGui.REPORT_TITLE_OMIT.TR_RuleExtExt:
                        case FstaffGui.REPORT_TITLE_OMIT.TR_RuleExtDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.TR_RuleExtInt:
                        case FstaffGui.REPORT_TITLE_OMIT.TR_RuleFromDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.TR_RuleDmzExt:
                        case FstaffGui.REPORT_TITLE_OMIT.TR_RuleDmzDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.TR_RuleDmzInt:
                        case FstaffGui.REPORT_TITLE_OMIT.TR_RuleFromInt:
                        case FstaffGui.REPORT_TITLE_OMIT.TR_RuleIntExt:
                        case FstaffGui.REPORT_TITLE_OMIT.TR_RuleIntDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.TR_RuleIntInt:
                        case FstaffGui.REPORT_TITLE_OMIT.TR_RuleVpn:
                            // Rule titles likewise share one heading whose text is the fixed
                            // WORD_RULE.
                            if (isRuleMenu)
                            {

                                if (isAns)
                                {
                                    htmlWriter.Write("</div>");
                                    htmlWriter.WriteLine();
                                    isAns = false;
                                }


                                htmlWriter.Write("<div class=\"menu_title_div\">");
                                htmlWriter.Write("<span onclick=\"javaScript:exMenu('treeMenuRule', 'Rule')\" id=\"Rule\" class=\"plus_minus\">" + FstaffMLStatic.MW.WORD_MINUS + "</span><span class=\"menu_title\">" + FstaffMLStatic.MW.WORD_RULE + "</span><br>");
                                htmlWriter.Write("</div>");
                                htmlWriter.WriteLine();
                                htmlWriter.Write("<div class=\"menu_content_div\" id=\"treeMenuRule\" style=\"display:block\">");
                                htmlWriter.WriteLine();
                                isRuleMenu = false;
                                isAns = true;
                            }
                            break;


                        //アプリケーション 全て---------------------------------
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AppAllSum:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AppAllAll:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AppAllFromExt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AppAllExtExt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AppAllExtDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AppAllExtInt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AppAllFromDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AppAllDmzExt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AppAllDmzDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AppAllDmzInt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AppAllFromInt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AppAllIntExt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AppAllIntDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AppAllIntInt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AppAllVpn:

                        // The OC_ all-application titles join the DO_ ones under the same AppAll
                        // heading and flag.
                        case FstaffGui.REPORT_TITLE_OMIT.OC_AppAllSum:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_AppAllAll:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_AppAllFromExt:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_AppAllExtExt:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_AppAllExtDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_AppAllExtInt:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_AppAllFromDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_AppAllDmzExt:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_AppAllDmzDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_AppAllDmzInt:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_AppAllFromInt:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_AppAllIntExt:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_AppAllIntDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_AppAllIntInt:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_AppAllVpn:
                            // The all-application heading is written once with the fixed
                            // WORD_APPLICATION text. There is no isApp-style gate here, so any
                            // valid item with one of these titles opens it.
                            if (isAppAllMenu)
                            {

                                if (isAns)
                                {
                                    htmlWriter.Write("</div>");
                                    htmlWriter.WriteLine();
                                    isAns = false;
                                }


                                htmlWriter.Write("<div class=\"menu_title_div\">");
                                htmlWriter.Write("<span onclick=\"javaScript:exMenu('treeMenuAppAll', 'AppAll')\" id=\"AppAll\" class=\"plus_minus\">" + FstaffMLStatic.MW.WORD_MINUS + "</span><span class=\"menu_title\">" + FstaffMLStatic.MW.WORD_APPLICATION + "</span><br>");
                                htmlWriter.Write("</div>");
                                htmlWriter.WriteLine();
                                htmlWriter.Write("<div class=\"menu_content_div\" id=\"treeMenuAppAll\" style=\"display:block\">");
                                htmlWriter.WriteLine();
                                isAppAllMenu = false;
                                isAns = true;
                            }
                            break;
                        //アプリケーション 全て（危険度） ---------------------------------
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AppRiskAllAll:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AppRiskAllFromExt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AppRiskAllExtExt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AppRiskAllExtDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AppRiskAllExtInt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AppRiskAllFromDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AppRiskAllDmzExt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AppRiskAllDmzDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AppRiskAllDmzInt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AppRiskAllFromInt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AppRiskAllIntExt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AppRiskAllIntDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AppRiskAllIntInt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AppRiskAllVpn:

                        case FstaffGui.REPORT_TITLE_OMIT.OC_AppRiskAllAll:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_AppRiskAllFromExt:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_AppRiskAllExtExt:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_AppRiskAllExtDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_AppRiskAllExtInt:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_AppRiskAllFromDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_AppRiskAllDmzExt:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_AppRiskAllDmzDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_AppRiskAllDmzInt:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_AppRiskAllFromInt:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_AppRiskAllIntExt:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_AppRiskAllIntDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_AppRiskAllIntInt:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_AppRiskAllVpn:
                            // The high-risk all-application heading is separate from AppAll, with
                            // its own flag and ids, so both can appear in one menu.
                            if (isAppRiskAllMenu)
                            {

                                if (isAns)
                                {
                                    htmlWriter.Write("</div>");
                                    htmlWriter.WriteLine();
                                    isAns = false;
                                }

                                htmlWriter.Write("<div class=\"menu_title_div\">");
                                // Its text is WORD_APPLICATION followed by
                                // plusKakko(WORD_HI_RISK), the same suffix that the risk headings
                                // of applications 1 to 8 add to their names.
                                htmlWriter.Write("<span onclick=\"javaScript:exMenu('treeMenuAppRiskAll', 'AppRiskAll')\" id=\"AppRiskAll\" class=\"plus_minus\">" + FstaffMLStatic.MW.WORD_MINUS + "</span><span class=\"menu_title\">" + FstaffMLStatic.MW.WORD_APPLICATION + ReportCreateUtil.plusKakko(FstaffMLStatic.MW.WORD_HI_RISK) + "</span><br>");
                                htmlWriter.Write("</div>");
                                htmlWriter.WriteLine();
                                htmlWriter.Write("<div class=\"menu_content_div\" id=\"treeMenuAppRiskAll\" style=\"display:block\">");
                                htmlWriter.WriteLine();
                                isAppRiskAllMenu = false;
                                isAns = true;
                            }
                            break;
                        //アプリケーション 1 ---------------------------------
                        case FstaffGui.REPORT_TITLE_OMIT.DO_App_1_Sum:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_App_1_All:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_App_1_FromExt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_App_1_ExtExt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_App_1_ExtDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_App_1_ExtInt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_App_1_FromDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_App_1_DmzExt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_App_1_DmzDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_App_1_DmzInt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_App_1_FromInt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_App_1_IntExt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_App_1_IntDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_App_1_IntInt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_App_1_Vpn:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_App_1_Sum:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_App_1_All:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_App_1_FromExt:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_App_1_ExtExt:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_App_1_ExtDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_App_1_ExtInt:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_App_1_FromDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_App_1_DmzExt:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_App_1_DmzDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_App_1_DmzInt:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_App_1_FromInt:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_App_1_IntExt:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_App_1_IntDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_App_1_IntInt:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_App_1_Vpn:
                            // isApp1 is true only when the list chosen by reportType held an entry
                            // with num 1, which guarantees appReports was allocated before
                            // appReports[0] is read.
                            if (isApp1)
                            {
                                if (isApp1Menu)
                                {
                                    if (isAns)
                                    {
                                        htmlWriter.Write("</div>");
                                        htmlWriter.WriteLine();
                                        isAns = false;
                                    }



                                    htmlWriter.Write("<div class=\"menu_title_div\">");
                                    // appReports[0] is application 1's display name as built at
                                    // the top of the method, escaped here.
                                    htmlWriter.Write("<span onclick=\"javaScript:exMenu('treeMenuApp1', 'App1')\" id=\"App1\" class=\"plus_minus\">" + FstaffMLStatic.MW.WORD_MINUS + "</span><span class=\"menu_title\">" + FstaffGui.htmlEscape(appReports[0]) + "</span><br>");
                                    htmlWriter.Write("</div>");
                                    htmlWriter.WriteLine();
                                    htmlWriter.Write("<div class=\"menu_content_div\" id=\"treeMenuApp1\" style=\"display:block\">");
                                    htmlWriter.WriteLine();
                                    isApp1Menu = false;
                                    isAns = true;
                                }
                            }
                            break;
                        //アプリケーション 1（危険度） ---------------------------------
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AppRisk_1_All:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AppRisk_1_FromExt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AppRisk_1_ExtExt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AppRisk_1_ExtDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AppRisk_1_ExtInt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AppRisk_1_FromDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AppRisk_1_DmzExt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AppRisk_1_DmzDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AppRisk_1_DmzInt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AppRisk_1_FromInt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AppRisk_1_IntExt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AppRisk_1_IntDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AppRisk_1_IntInt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AppRisk_1_Vpn:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_AppRisk_1_All:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_AppRisk_1_FromExt:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_AppRisk_1_ExtExt:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_AppRisk_1_ExtDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_AppRisk_1_ExtInt:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_AppRisk_1_FromDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_AppRisk_1_DmzExt:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_AppRisk_1_DmzDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_AppRisk_1_DmzInt:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_AppRisk_1_FromInt:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_AppRisk_1_IntExt:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_AppRisk_1_IntDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_AppRisk_1_IntInt:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_AppRisk_1_Vpn:
                            // The risk heading for application 1 reuses isApp1 as its gate but has
                            // its own isAppRisk1Menu flag, so the plain and risk headings of the
                            // same application are written independently.
                            if (isApp1)
                            {
                                if (isAppRisk1Menu)
                                {
                                    if (isAns)
                                    {
                                        htmlWriter.Write("</div>");
                                        htmlWriter.WriteLine();
                                        isAns = false;
                                    }



                                    htmlWriter.Write("<div class=\"menu_title_div\">");
                                    // The text is application 1's name escaped, followed by the
                                    // high-risk suffix; the suffix is appended outside the
                                    // htmlEscape call.
                                    htmlWriter.Write("<span onclick=\"javaScript:exMenu('treeMenuAppRisk1', 'AppRisk1')\" id=\"AppRisk1\" class=\"plus_minus\">" + FstaffMLStatic.MW.WORD_MINUS + "</span><span class=\"menu_title\">" + FstaffGui.htmlEscape(appReports[0]) + ReportCreateUtil.plusKakko(FstaffMLStatic.MW.WORD_HI_RISK) + "</span><br>");
                                    htmlWriter.Write("</div>");
                                    htmlWriter.WriteLine();
                                    htmlWriter.Write("<div class=\"menu_content_div\" id=\"treeMenuAppRisk1\" style=\"display:block\">");
                                    htmlWriter.WriteLine();
                                    isAppRisk1Menu = false;
                                    isAns = true;
                                }
                            }
                            break;



                        //アプリケーション 2 ---------------------------------
                        case FstaffGui.REPORT_TITLE_OMIT.DO_App_2_Sum:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_App_2_All:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_App_2_FromExt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_App_2_ExtExt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_App_2_ExtDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_App_2_ExtInt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_App_2_FromDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_App_2_DmzExt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_App_2_DmzDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_App_2_DmzInt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_App_2_FromInt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_App_2_IntExt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_App_2_IntDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_App_2_IntInt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_App_2_Vpn:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_App_2_Sum:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_App_2_All:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_App_2_FromExt:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_App_2_ExtExt:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_App_2_ExtDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_App_2_ExtInt:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_App_2_FromDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_App_2_DmzExt:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_App_2_DmzDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_App_2_DmzInt:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_App_2_FromInt:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_App_2_IntExt:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_App_2_IntDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_App_2_IntInt:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_App_2_Vpn:
                            // Application 2 mirrors application 1, using isApp2, isApp2Menu and
                            // appReports[1].
                            if (isApp2)
                            {
                                if (isApp2Menu)
                                {
                                    if (isAns)
                                    {
                                        htmlWriter.Write("</div>");
                                        htmlWriter.WriteLine();
                                        isAns = false;
                                    }


                                    htmlWriter.Write("<div class=\"menu_title_div\">");
                                    htmlWriter.Write("<span onclick=\"javaScript:exMenu('treeMenuApp2', 'App2')\" id=\"App2\" class=\"plus_minus\">" + FstaffMLStatic.MW.WORD_MINUS + "</span><span class=\"menu_title\">" + FstaffGui.htmlEscape(appReports[1]) + "</span><br>");
                                    htmlWriter.Write("</div>");
                                    htmlWriter.WriteLine();
                                    htmlWriter.Write("<div class=\"menu_content_div\" id=\"treeMenuApp2\" style=\"display:block\">");
                                    htmlWriter.WriteLine();
                                    isApp2Menu = false;
                                    isAns = true;
                                }
                            }
                            break;


                        //アプリケーション 2（危険度） ---------------------------------
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AppRisk_2_All:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AppRisk_2_FromExt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AppRisk_2_ExtExt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AppRisk_2_ExtDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AppRisk_2_ExtInt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AppRisk_2_FromDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AppRisk_2_DmzExt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AppRisk_2_DmzDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AppRisk_2_DmzInt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AppRisk_2_FromInt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AppRisk_2_IntExt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AppRisk_2_IntDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AppRisk_2_IntInt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AppRisk_2_Vpn:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_AppRisk_2_All:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_AppRisk_2_FromExt:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_AppRisk_2_ExtExt:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_AppRisk_2_ExtDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_AppRisk_2_ExtInt:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_AppRisk_2_FromDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_AppRisk_2_DmzExt:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_AppRisk_2_DmzDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_AppRisk_2_DmzInt:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_AppRisk_2_FromInt:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_AppRisk_2_IntExt:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_AppRisk_2_IntDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_AppRisk_2_IntInt:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_AppRisk_2_Vpn:
                            // The risk heading for application 2 uses the gate isApp2, the flag
                            // isAppRisk2Menu, and the name appReports[1] plus the high-risk
                            // suffix.
                            if (isApp2)
                            {
                                if (isAppRisk2Menu)
                                {
                                    if (isAns)
                                    {
                                        htmlWriter.Write("</div>");
                                        htmlWriter.WriteLine();
                                        isAns = false;
                                    }


                                    htmlWriter.Write("<div class=\"menu_title_div\">");
                                    htmlWriter.Write("<span onclick=\"javaScript:exMenu('treeMenuAppRisk2', 'AppRisk2')\" id=\"AppRisk2\" class=\"plus_minus\">" + FstaffMLStatic.MW.WORD_MINUS + "</span><span class=\"menu_title\">" + FstaffGui.htmlEscape(appReports[1]) + ReportCreateUtil.plusKakko(FstaffMLStatic.MW.WORD_HI_RISK) + "</span><br>");
                                    htmlWriter.Write("</div>");
                                    htmlWriter.WriteLine();
                                    htmlWriter.Write("<div class=\"menu_content_div\" id=\"treeMenuAppRisk2\" style=\"display:block\">");
                                    htmlWriter.WriteLine();
                                    isAppRisk2Menu = false;
                                    isAns = true;
                                }
                            }
                            break;



                        //アプリケーション 3 ---------------------------------
                        case FstaffGui.REPORT_TITLE_OMIT.DO_App_3_Sum:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_App_3_All:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_App_3_FromExt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_App_3_ExtExt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_App_3_ExtDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_App_3_ExtInt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_App_3_FromDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_App_3_DmzExt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_App_3_DmzDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_App_3_DmzInt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_App_3_FromInt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_App_3_IntExt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_App_3_IntDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_App_3_IntInt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_App_3_Vpn:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_App_3_Sum:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_App_3_All:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_App_3_FromExt:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_App_3_ExtExt:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_App_3_ExtDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_App_3_ExtInt:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_App_3_FromDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_App_3_DmzExt:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_App_3_DmzDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_App_3_DmzInt:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_App_3_FromInt:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_App_3_IntExt:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_App_3_IntDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_App_3_IntInt:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_App_3_Vpn:
                            // Applications 3 to 8 switch to the appConLst2 flags. isAppCheck3
                            // ensures appReports2 was allocated before slot 0 is read.
                            if (isAppCheck3)
                            {
                                if (isApp3Menu)
                                {
                                    if (isAns)
                                    {
                                        htmlWriter.Write("</div>");
                                        htmlWriter.WriteLine();
                                        isAns = false;
                                    }


                                    htmlWriter.Write("<div class=\"menu_title_div\">");
                                    // appReports2[0] holds application 3, because its slots are
                                    // num - 3.
                                    htmlWriter.Write("<span onclick=\"javaScript:exMenu('treeMenuApp3', 'App3')\" id=\"App3\" class=\"plus_minus\">" + FstaffMLStatic.MW.WORD_MINUS + "</span><span class=\"menu_title\">" + FstaffGui.htmlEscape(appReports2[0]) + "</span><br>");
                                    htmlWriter.Write("</div>");
                                    htmlWriter.WriteLine();
                                    htmlWriter.Write("<div class=\"menu_content_div\" id=\"treeMenuApp3\" style=\"display:block\">");
                                    htmlWriter.WriteLine();
                                    isApp3Menu = false;
                                    isAns = true;
                                }
                            }
                            break;


                        //アプリケーション 3（危険度） ---------------------------------
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AppRisk_3_All:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AppRisk_3_FromExt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AppRisk_3_ExtExt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AppRisk_3_ExtDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AppRisk_3_ExtInt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AppRisk_3_FromDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AppRisk_3_DmzExt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AppRisk_3_DmzDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AppRisk_3_DmzInt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AppRisk_3_FromInt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AppRisk_3_IntExt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AppRisk_3_IntDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AppRisk_3_IntInt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AppRisk_3_Vpn:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_AppRisk_3_All:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_AppRisk_3_FromExt:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_AppRisk_3_ExtExt:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_AppRisk_3_ExtDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_AppRisk_3_ExtInt:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_AppRisk_3_FromDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_AppRisk_3_DmzExt:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_AppRisk_3_DmzDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_AppRisk_3_DmzInt:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_AppRisk_3_FromInt:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_AppRisk_3_IntExt:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_AppRisk_3_IntDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_AppRisk_3_IntInt:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_AppRisk_3_Vpn:
                            // The risk heading for application 3 shares the isAppCheck3 gate and
                            // slot 0, but tracks its output with isAppRisk3Menu.
                            if (isAppCheck3)
                            {
                                if (isAppRisk3Menu)
                                {
                                    if (isAns)
                                    {
                                        htmlWriter.Write("</div>");
                                        htmlWriter.WriteLine();
                                        isAns = false;
                                    }


                                    htmlWriter.Write("<div class=\"menu_title_div\">");
                                    htmlWriter.Write("<span onclick=\"javaScript:exMenu('treeMenuAppRisk3', 'AppRisk3')\" id=\"AppRisk3\" class=\"plus_minus\">" + FstaffMLStatic.MW.WORD_MINUS + "</span><span class=\"menu_title\">" + FstaffGui.htmlEscape(appReports2[0]) + ReportCreateUtil.plusKakko(FstaffMLStatic.MW.WORD_HI_RISK) + "</span><br>");
                                    htmlWriter.Write("</div>");
                                    htmlWriter.WriteLine();
                                    htmlWriter.Write("<div class=\"menu_content_div\" id=\"treeMenuAppRisk3\" style=\"display:block\">");
                                    htmlWriter.WriteLine();
                                    isAppRisk3Menu = false;
                                    isAns = true;
                                }
                            }
                            break;


                        //アプリケーション 4 ---------------------------------
                        case FstaffGui.REPORT_TITLE_OMIT.DO_App_4_Sum:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_App_4_All:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_App_4_FromExt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_App_4_ExtExt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_App_4_ExtDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_App_4_ExtInt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_App_4_FromDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_App_4_DmzExt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_App_4_DmzDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_App_4_DmzInt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_App_4_FromInt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_App_4_IntExt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_App_4_IntDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_App_4_IntInt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_App_4_Vpn:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_App_4_Sum:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_App_4_All:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_App_4_FromExt:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_App_4_ExtExt:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_App_4_ExtDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_App_4_ExtInt:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_App_4_FromDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_App_4_DmzExt:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_App_4_DmzDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_App_4_DmzInt:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_App_4_FromInt:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_App_4_IntExt:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_App_4_IntDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_App_4_IntInt:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_App_4_Vpn:
                            // Application 4 reads slot 1 (4 - 3) of appReports2.
                            if (isAppCheck4)
                            {
                                if (isApp4Menu)
                                {
                                    if (isAns)
                                    {
                                        htmlWriter.Write("</div>");
                                        htmlWriter.WriteLine();
                                        isAns = false;
                                    }


                                    htmlWriter.Write("<div class=\"menu_title_div\">");
                                    htmlWriter.Write("<span onclick=\"javaScript:exMenu('treeMenuApp4', 'App4')\" id=\"App4\" class=\"plus_minus\">" + FstaffMLStatic.MW.WORD_MINUS + "</span><span class=\"menu_title\">" + FstaffGui.htmlEscape(appReports2[1]) + "</span><br>");
                                    htmlWriter.Write("</div>");
                                    htmlWriter.WriteLine();
                                    htmlWriter.Write("<div class=\"menu_content_div\" id=\"treeMenuApp4\" style=\"display:block\">");
                                    htmlWriter.WriteLine();
                                    isApp4Menu = false;
                                    isAns = true;
                                }
                            }
                            break;

                        //アプリケーション 4（危険度） ---------------------------------
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AppRisk_4_All:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AppRisk_4_FromExt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AppRisk_4_ExtExt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AppRisk_4_ExtDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AppRisk_4_ExtInt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AppRisk_4_FromDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AppRisk_4_DmzExt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AppRisk_4_DmzDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AppRisk_4_DmzInt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AppRisk_4_FromInt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AppRisk_4_IntExt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AppRisk_4_IntDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AppRisk_4_IntInt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AppRisk_4_Vpn:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_AppRisk_4_All:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_AppRisk_4_FromExt:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_AppRisk_4_ExtExt:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_AppRisk_4_ExtDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_AppRisk_4_ExtInt:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_AppRisk_4_FromDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_AppRisk_4_DmzExt:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_AppRisk_4_DmzDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_AppRisk_4_DmzInt:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_AppRisk_4_FromInt:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_AppRisk_4_IntExt:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_AppRisk_4_IntDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_AppRisk_4_IntInt:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_AppRisk_4_Vpn:
                            // The risk heading for application 4 has the same gate and slot as
                            // application 4 and a separate flag.
                            if (isAppCheck4)
                            {
                                if (isAppRisk4Menu)
                                {
                                    if (isAns)
                                    {
                                        htmlWriter.Write("</div>");
                                        htmlWriter.WriteLine();
                                        isAns = false;
                                    }


                                    htmlWriter.Write("<div class=\"menu_title_div\">");
                                    htmlWriter.Write("<span onclick=\"javaScript:exMenu('treeMenuAppRisk4', 'AppRisk4')\" id=\"AppRisk4\" class=\"plus_minus\">" + FstaffMLStatic.MW.WORD_MINUS + "</span><span class=\"menu_title\">" + FstaffGui.htmlEscape(appReports2[1]) + ReportCreateUtil.plusKakko(FstaffMLStatic.MW.WORD_HI_RISK) + "</span><br>");
                                    htmlWriter.Write("</div>");
                                    htmlWriter.WriteLine();
                                    htmlWriter.Write("<div class=\"menu_content_div\" id=\"treeMenuAppRisk4\" style=\"display:block\">");
                                    htmlWriter.WriteLine();
                                    isAppRisk4Menu = false;
                                    isAns = true;
                                }
                            }
                            break;


                        //アプリケーション 5 ---------------------------------
                        case FstaffGui.REPORT_TITLE_OMIT.DO_App_5_Sum:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_App_5_All:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_App_5_FromExt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_App_5_ExtExt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_App_5_ExtDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_App_5_ExtInt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_App_5_FromDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_App_5_DmzExt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_App_5_DmzDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_App_5_DmzInt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_App_5_FromInt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_App_5_IntExt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_App_5_IntDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_App_5_IntInt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_App_5_Vpn:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_App_5_Sum:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_App_5_All:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_App_5_FromExt:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_App_5_ExtExt:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_App_5_ExtDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_App_5_ExtInt:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_App_5_FromDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_App_5_DmzExt:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_App_5_DmzDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_App_5_DmzInt:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_App_5_FromInt:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_App_5_IntExt:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_App_5_IntDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_App_5_IntInt:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_App_5_Vpn:
                            // Application 5 reads slot 2 (5 - 3) of appReports2.
                            if (isAppCheck5)
                            {
                                if (isApp5Menu)
                                {
                                    if (isAns)
                                    {
                                        htmlWriter.Write("</div>");
                                        htmlWriter.WriteLine();
                                        isAns = false;
                                    }


                                    htmlWriter.Write("<div class=\"menu_title_div\">");
                                    htmlWriter.Write("<span onclick=\"javaScript:exMenu('treeMenuApp5', 'App5')\" id=\"App5\" class=\"plus_minus\">" + FstaffMLStatic.MW.WORD_MINUS + "</span><span class=\"menu_title\">" + FstaffGui.htmlEscape(appReports2[2]) + "</span><br>");
                                    htmlWriter.Write("</div>");
                                    htmlWriter.WriteLine();
                                    htmlWriter.Write("<div class=\"menu_content_div\" id=\"treeMenuApp5\" style=\"display:block\">");
                                    htmlWriter.WriteLine();
                                    isApp5Menu = false;
                                    isAns = true;
                                }
                            }
                            break;


                        //アプリケーション 5（危険度） ---------------------------------
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AppRisk_5_All:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AppRisk_5_FromExt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AppRisk_5_ExtExt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AppRisk_5_ExtDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AppRisk_5_ExtInt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AppRisk_5_FromDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AppRisk_5_DmzExt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AppRisk_5_DmzDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AppRisk_5_DmzInt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AppRisk_5_FromInt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AppRisk_5_IntExt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AppRisk_5_IntDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AppRisk_5_IntInt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AppRisk_5_Vpn:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_AppRisk_5_All:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_AppRisk_5_FromExt:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_AppRisk_5_ExtExt:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_AppRisk_5_ExtDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_AppRisk_5_ExtInt:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_AppRisk_5_FromDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_AppRisk_5_DmzExt:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_AppRisk_5_DmzDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_AppRisk_5_DmzInt:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_AppRisk_5_FromInt:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_AppRisk_5_IntExt:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_AppRisk_5_IntDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_AppRisk_5_IntInt:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_AppRisk_5_Vpn:
                            // The risk heading for application 5 uses slot 2 plus the high-risk
                            // suffix.
                            if (isAppCheck5)
                            {
                                if (isAppRisk5Menu)
                                {
                                    if (isAns)
                                    {
                                        htmlWriter.Write("</div>");
                                        htmlWriter.WriteLine();
                                        isAns = false;
                                    }


                                    htmlWriter.Write("<div class=\"menu_title_div\">");
                                    htmlWriter.Write("<span onclick=\"javaScript:exMenu('treeMenuAppRisk5', 'AppRisk5')\" id=\"AppRisk5\" class=\"plus_minus\">" + FstaffMLStatic.MW.WORD_MINUS + "</span><span class=\"menu_title\">" + FstaffGui.htmlEscape(appReports2[2]) + ReportCreateUtil.plusKakko(FstaffMLStatic.MW.WORD_HI_RISK) + "</span><br>");
                                    htmlWriter.Write("</div>");
                                    htmlWriter.WriteLine();
                                    htmlWriter.Write("<div class=\"menu_content_div\" id=\"treeMenuAppRisk5\" style=\"display:block\">");
                                    htmlWriter.WriteLine();
                                    isAppRisk5Menu = false;
                                    isAns = true;
                                }
                            }
                            break;


                        //アプリケーション 6 ---------------------------------
                        case FstaffGui.REPORT_TITLE_OMIT.DO_App_6_Sum:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_App_6_All:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_App_6_FromExt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_App_6_ExtExt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_App_6_ExtDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_App_6_ExtInt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_App_6_FromDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_App_6_DmzExt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_App_6_DmzDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_App_6_DmzInt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_App_6_FromInt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_App_6_IntExt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_App_6_IntDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_App_6_IntInt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_App_6_Vpn:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_App_6_Sum:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_App_6_All:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_App_6_FromExt:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_App_6_ExtExt:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_App_6_ExtDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_App_6_ExtInt:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_App_6_FromDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_App_6_DmzExt:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_App_6_DmzDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_App_6_DmzInt:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_App_6_FromInt:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_App_6_IntExt:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_App_6_IntDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_App_6_IntInt:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_App_6_Vpn:
                            // Application 6 reads slot 3 (6 - 3) of appReports2.
                            if (isAppCheck6)
                            {
                                if (isApp6Menu)
                                {
                                    if (isAns)
                                    {
                                        htmlWriter.Write("</div>");
                                        htmlWriter.WriteLine();
                                        isAns = false;
                                    }


                                    htmlWriter.Write("<div class=\"menu_title_div\">");
                                    htmlWriter.Write("<span onclick=\"javaScript:exMenu('treeMenuApp6', 'App6')\" id=\"App6\" class=\"plus_minus\">" + FstaffMLStatic.MW.WORD_MINUS + "</span><span class=\"menu_title\">" + FstaffGui.htmlEscape(appReports2[3]) + "</span><br>");
                                    htmlWriter.Write("</div>");
                                    htmlWriter.WriteLine();
                                    htmlWriter.Write("<div class=\"menu_content_div\" id=\"treeMenuApp6\" style=\"display:block\">");
                                    htmlWriter.WriteLine();
                                    isApp6Menu = false;
                                    isAns = true;
                                }
                            }
                            break;

                        //アプリケーション 6（危険度） ---------------------------------
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AppRisk_6_All:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AppRisk_6_FromExt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AppRisk_6_ExtExt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AppRisk_6_ExtDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AppRisk_6_ExtInt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AppRisk_6_FromDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AppRisk_6_DmzExt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AppRisk_6_DmzDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AppRisk_6_DmzInt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AppRisk_6_FromInt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AppRisk_6_IntExt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AppRisk_6_IntDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AppRisk_6_IntInt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AppRisk_6_Vpn:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_AppRisk_6_All:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_AppRisk_6_FromExt:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_AppRisk_6_ExtExt:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_AppRisk_6_ExtDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_AppRisk_6_ExtInt:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_AppRisk_6_FromDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_AppRisk_6_DmzExt:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_AppRisk_6_DmzDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_AppRisk_6_DmzInt:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_AppRisk_6_FromInt:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_AppRisk_6_IntExt:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_AppRisk_6_IntDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_AppRisk_6_IntInt:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_AppRisk_6_Vpn:
                            // The risk heading for application 6 uses the gate isAppCheck6 and
                            // slot 3.
                            if (isAppCheck6)
                            {
                                if (isAppRisk6Menu)
                                {
                                    if (isAns)
                                    {
                                        htmlWriter.Write("</div>");
                                        htmlWriter.WriteLine();
                                        isAns = false;
                                    }


                                    htmlWriter.Write("<div class=\"menu_title_div\">");
                                    htmlWriter.Write("<span onclick=\"javaScript:exMenu('treeMenuAppRisk6', 'AppRisk6')\" id=\"AppRisk6\" class=\"plus_minus\">" + FstaffMLStatic.MW.WORD_MINUS + "</span><span class=\"menu_title\">" + FstaffGui.htmlEscape(appReports2[3]) + ReportCreateUtil.plusKakko(FstaffMLStatic.MW.WORD_HI_RISK) + "</span><br>");
                                    htmlWriter.Write("</div>");
                                    htmlWriter.WriteLine();
                                    htmlWriter.Write("<div class=\"menu_content_div\" id=\"treeMenuAppRisk6\" style=\"display:block\">");
                                    htmlWriter.WriteLine();
                                    isAppRisk6Menu = false;
                                    isAns = true;
                                }
                            }
                            break;



                        //アプリケーション 7 ---------------------------------
                        case FstaffGui.REPORT_TITLE_OMIT.DO_App_7_Sum:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_App_7_All:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_App_7_FromExt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_App_7_ExtExt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_App_7_ExtDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_App_7_ExtInt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_App_7_FromDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_App_7_DmzExt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_App_7_DmzDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_App_7_DmzInt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_App_7_FromInt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_App_7_IntExt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_App_7_IntDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_App_7_IntInt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_App_7_Vpn:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_App_7_Sum:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_App_7_All:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_App_7_FromExt:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_App_7_ExtExt:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_App_7_ExtDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_App_7_ExtInt:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_App_7_FromDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_App_7_DmzExt:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_App_7_DmzDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_App_7_DmzInt:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_App_7_FromInt:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_App_7_IntExt:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_App_7_IntDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_App_7_IntInt:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_App_7_Vpn:
                            // Application 7 reads slot 4 (7 - 3) of appReports2.
                            if (isAppCheck7)
                            {
                                if (isApp7Menu)
                                {
                                    if (isAns)
                                    {
                                        htmlWriter.Write("</div>");
                                        htmlWriter.WriteLine();
                                        isAns = false;
                                    }


                                    htmlWriter.Write("<div class=\"menu_title_div\">");
                                    htmlWriter.Write("<span onclick=\"javaScript:exMenu('treeMenuApp7', 'App7')\" id=\"App7\" class=\"plus_minus\">" + FstaffMLStatic.MW.WORD_MINUS + "</span><span class=\"menu_title\">" + FstaffGui.htmlEscape(appReports2[4]) + "</span><br>");
                                    htmlWriter.Write("</div>");
                                    htmlWriter.WriteLine();
                                    htmlWriter.Write("<div class=\"menu_content_div\" id=\"treeMenuApp7\" style=\"display:block\">");
                                    htmlWriter.WriteLine();
                                    isApp7Menu = false;
                                    isAns = true;
                                }
                            }
                            break;

                        //アプリケーション 7（危険度） ---------------------------------
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AppRisk_7_All:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AppRisk_7_FromExt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AppRisk_7_ExtExt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AppRisk_7_ExtDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AppRisk_7_ExtInt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AppRisk_7_FromDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AppRisk_7_DmzExt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AppRisk_7_DmzDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AppRisk_7_DmzInt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AppRisk_7_FromInt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AppRisk_7_IntExt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AppRisk_7_IntDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AppRisk_7_IntInt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AppRisk_7_Vpn:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_AppRisk_7_All:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_AppRisk_7_FromExt:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_AppRisk_7_ExtExt:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_AppRisk_7_ExtDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_AppRisk_7_ExtInt:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_AppRisk_7_FromDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_AppRisk_7_DmzExt:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_AppRisk_7_DmzDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_AppRisk_7_DmzInt:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_AppRisk_7_FromInt:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_AppRisk_7_IntExt:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_AppRisk_7_IntDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_AppRisk_7_IntInt:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_AppRisk_7_Vpn:
                            // The risk heading for application 7 uses the gate isAppCheck7 and
                            // slot 4.
                            if (isAppCheck7)
                            {
                                if (isAppRisk7Menu)
                                {
                                    if (isAns)
                                    {
                                        htmlWriter.Write("</div>");
                                        htmlWriter.WriteLine();
                                        isAns = false;
                                    }


                                    htmlWriter.Write("<div class=\"menu_title_div\">");
                                    htmlWriter.Write("<span onclick=\"javaScript:exMenu('treeMenuAppRisk7', 'AppRisk7')\" id=\"AppRisk7\" class=\"plus_minus\">" + FstaffMLStatic.MW.WORD_MINUS + "</span><span class=\"menu_title\">" + FstaffGui.htmlEscape(appReports2[4]) + ReportCreateUtil.plusKakko(FstaffMLStatic.MW.WORD_HI_RISK) + "</span><br>");
                                    htmlWriter.Write("</div>");
                                    htmlWriter.WriteLine();
                                    htmlWriter.Write("<div class=\"menu_content_div\" id=\"treeMenuAppRisk7\" style=\"display:block\">");
                                    htmlWriter.WriteLine();
                                    isAppRisk7Menu = false;
                                    isAns = true;
                                }
                            }
                            break;


                        //アプリケーション 8 ---------------------------------
                        case FstaffGui.REPORT_TITLE_OMIT.DO_App_8_Sum:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_App_8_All:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_App_8_FromExt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_App_8_ExtExt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_App_8_ExtDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_App_8_ExtInt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_App_8_FromDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_App_8_DmzExt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_App_8_DmzDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_App_8_DmzInt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_App_8_FromInt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_App_8_IntExt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_App_8_IntDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_App_8_IntInt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_App_8_Vpn:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_App_8_Sum:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_App_8_All:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_App_8_FromExt:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_App_8_ExtExt:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_App_8_ExtDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_App_8_ExtInt:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_App_8_FromDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_App_8_DmzExt:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_App_8_DmzDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_App_8_DmzInt:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_App_8_FromInt:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_App_8_IntExt:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_App_8_IntDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_App_8_IntInt:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_App_8_Vpn:
                            // Application 8 reads the last slot, 5 (8 - 3), of the six-slot
                            // appReports2.
                            if (isAppCheck8)
                            {
                                if (isApp8Menu)
                                {
                                    if (isAns)
                                    {
                                        htmlWriter.Write("</div>");
                                        htmlWriter.WriteLine();
                                        isAns = false;
                                    }


                                    htmlWriter.Write("<div class=\"menu_title_div\">");
                                    htmlWriter.Write("<span onclick=\"javaScript:exMenu('treeMenuApp8', 'App8')\" id=\"App8\" class=\"plus_minus\">" + FstaffMLStatic.MW.WORD_MINUS + "</span><span class=\"menu_title\">" + FstaffGui.htmlEscape(appReports2[5]) + "</span><br>");
                                    htmlWriter.Write("</div>");
                                    htmlWriter.WriteLine();
                                    htmlWriter.Write("<div class=\"menu_content_div\" id=\"treeMenuApp8\" style=\"display:block\">");
                                    htmlWriter.WriteLine();
                                    isApp8Menu = false;
                                    isAns = true;
                                }
                            }
                            break;


                        //アプリケーション 8（危険度） ---------------------------------
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AppRisk_8_All:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AppRisk_8_FromExt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AppRisk_8_ExtExt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AppRisk_8_ExtDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AppRisk_8_ExtInt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AppRisk_8_FromDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AppRisk_8_DmzExt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AppRisk_8_DmzDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AppRisk_8_DmzInt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AppRisk_8_FromInt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AppRisk_8_IntExt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AppRisk_8_IntDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AppRisk_8_IntInt:
                        case FstaffGui.REPORT_TITLE_OMIT.DO_AppRisk_8_Vpn:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_AppRisk_8_All:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_AppRisk_8_FromExt:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_AppRisk_8_ExtExt:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_AppRisk_8_ExtDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_AppRisk_8_ExtInt:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_AppRisk_8_FromDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_AppRisk_8_DmzExt:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_AppRisk_8_DmzDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_AppRisk_8_DmzInt:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_AppRisk_8_FromInt:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_AppRisk_8_IntExt:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_AppRisk_8_IntDmz:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_AppRisk_8_IntInt:
                        case FstaffGui.REPORT_TITLE_OMIT.OC_AppRisk_8_Vpn:
                            // The risk heading for application 8 has the same gate and slot as
                            // application 8 and is the last group in the switch.
                            if (isAppCheck8)
                            {
                                if (isAppRisk8Menu)
                                {
                                    if (isAns)
                                    {
                                        htmlWriter.Write("</div>");
                                        htmlWriter.WriteLine();
                                        isAns = false;
                                    }


                                    htmlWriter.Write("<div class=\"menu_title_div\">");
                                    htmlWriter.Write("<span onclick=\"javaScript:exMenu('treeMenuAppRisk8', 'AppRisk8')\" id=\"AppRisk8\" class=\"plus_minus\">" + FstaffMLStatic.MW.WORD_MINUS + "</span><span class=\"menu_title\">" + FstaffGui.htmlEscape(appReports2[5] ) + ReportCreateUtil.plusKakko(FstaffMLStatic.MW.WORD_HI_RISK) + "</span><br>");
                                    htmlWriter.Write("</div>");
                                    htmlWriter.WriteLine();
                                    htmlWriter.Write("<div class=\"menu_content_div\" id=\"treeMenuAppRisk8\" style=\"display:block\">");
                                    htmlWriter.WriteLine();
                                    isAppRisk8Menu = false;
                                    isAns = true;
                                }
                            }
                            break;


                        default:
                            // continue, not break: a title outside every listed group gets no
                            // heading and no link, and isAns and the open block stay as they were.
                            continue;
                    }

                    // The link text comes from one of three sources: a connection name, an
                    // application name, or a group word chosen through
                    // ReportCreateUtil.getOpeGroup.
                    string periodLink = "";

                    // otherPeriod is the same lookup as otherCon above, so a nonzero value means
                    // the item already passed the checked-connection test.
                    int otherPeriod = FstaffGui.getOtherConNum(title);


                    int appPeriod;
                    // The application number is looked up as occurrence or pass according to
                    // logOption.isTraffic, not reportType. isRisk from the filter stage selects
                    // the risk variant.
                    if (logOption.isTraffic)
                    {
                        appPeriod = FstaffGui.getAppConNum(title, FstaffGui.OTHER_CONNECTION_TYPE.AppOcr, isRisk);
                    }
                    else
                    {
                        appPeriod = FstaffGui.getAppConNum(title, FstaffGui.OTHER_CONNECTION_TYPE.AppPas, isRisk);
                    }

                    // A single nonzero number picks the source: a connection number alone uses
                    // reports, and an application number alone uses appReports or appReports2. Any
                    // other combination, both zero or both nonzero, goes to the group switch.
                    if (otherPeriod != 0 && appPeriod == 0)
                    {
                        // Example: a title whose connection number is 2 uses reports[1], the same
                        // name as the Con2 heading, merged with the title by
                        // ReportCreateUtil.margeTitleDirec. reports is allocated here because the
                        // item passed the checked-connection test.
                        periodLink = ReportCreateUtil.margeTitleDirec(reports[otherPeriod - 1], title, firewallData);
                    }
                    else if (otherPeriod == 0 && appPeriod != 0)
                    {
                        // Applications 1 and 2 come from appReports, and 3 to 8 from appReports2.
                        // A number outside 1–8 leaves periodLink as the empty string.
                        if (appPeriod == 1 || appPeriod == 2)
                        {
                            // Example: appPeriod 2 reads appReports[1], the name shown in the App2
                            // heading.
                            periodLink = ReportCreateUtil.margeTitleDirec(appReports[appPeriod - 1], title, firewallData);

                            if (isRisk)
                            {
                                // For risk items the high-risk suffix is added after
                                // margeTitleDirec, so it ends the link text.
                                periodLink = periodLink + ReportCreateUtil.plusKakko(FstaffMLStatic.MW.WORD_HI_RISK);
                            }
                        }
                        else if (appPeriod >= 3 && appPeriod <= 8)
                        {
                            // Example: appPeriod 6 reads appReports2[3] (6 - 3), the name shown in
                            // the App6 heading.
                            periodLink = ReportCreateUtil.margeTitleDirec(appReports2[appPeriod - 3], title, firewallData);
                            if (isRisk)
                            {
                                periodLink = periodLink + ReportCreateUtil.plusKakko(FstaffMLStatic.MW.WORD_HI_RISK);
                            }
                        }
                    }
                    else
                    {

                        // With no single connection or application number, the title's group from
                        // getOpeGroup picks a fixed or configured word, which margeTitleDirec then
                        // merges with the title.
                        ReportCreateUtil.OPE_GRPOP type = ReportCreateUtil.getOpeGroup(title);


                        switch (type)
                        {
                            //各接続、アプリ接続はこの内容（どちらもNULL）には入ってくることはないので下記コードはスルー
                            case ReportCreateUtil.OPE_GRPOP.Web:
                                // Web, FTP, Mail and Telnet use the same configured names as their
                                // headings, so the link text and the heading text agree.
                                periodLink = ReportCreateUtil.margeTitleDirec(firewallData.ucReportGeneralData.pgWebRep, title, firewallData);
                                break;
                            case ReportCreateUtil.OPE_GRPOP.Ftp:
                                periodLink = ReportCreateUtil.margeTitleDirec(firewallData.ucReportGeneralData.pgFtpRep, title, firewallData);
                                break;
                            case ReportCreateUtil.OPE_GRPOP.Mail:
                                periodLink = ReportCreateUtil.margeTitleDirec(firewallData.ucReportGeneralData.pgMailRep, title, firewallData);
                                break;
                            case ReportCreateUtil.OPE_GRPOP.Tel:
                                periodLink = ReportCreateUtil.margeTitleDirec(firewallData.ucReportGeneralData.pgTelnetRep, title, firewallData);
                                break;
                            case ReportCreateUtil.OPE_GRPOP.All:
                                // The All link word follows logOption.isTraffic, the same choice
                                // that is made for the All heading.
                                string periodAlll = FstaffMLStatic.MW.WORD_PASS_COMMUNICATION;
                                if (logOption.isTraffic)
                                {
                                    periodAlll = FstaffMLStatic.MW.WORD_COMMUNICATION;
                                }
                                periodLink = ReportCreateUtil.margeTitleDirec(periodAlll, title, firewallData);

                                break;
                            case ReportCreateUtil.OPE_GRPOP.App:
                            case ReportCreateUtil.OPE_GRPOP.App1:
                            case ReportCreateUtil.OPE_GRPOP.App2:
                            case ReportCreateUtil.OPE_GRPOP.App3:
                            case ReportCreateUtil.OPE_GRPOP.App4:
                            case ReportCreateUtil.OPE_GRPOP.App5:
                            case ReportCreateUtil.OPE_GRPOP.App6:
                            case ReportCreateUtil.OPE_GRPOP.App7:
                            case ReportCreateUtil.OPE_GRPOP.App8:
                                // Every plain application group, whatever its number, uses the
                                // generic WORD_APPLICATION word here.
                                periodLink = ReportCreateUtil.margeTitleDirec(FstaffMLStatic.MW.WORD_APPLICATION, title, firewallData);
                                break;
                            case ReportCreateUtil.OPE_GRPOP.AppRisk:
                            case ReportCreateUtil.OPE_GRPOP.AppRisk1:
                            case ReportCreateUtil.OPE_GRPOP.AppRisk2:
                            case ReportCreateUtil.OPE_GRPOP.AppRisk3:
                            case ReportCreateUtil.OPE_GRPOP.AppRisk4:
                            case ReportCreateUtil.OPE_GRPOP.AppRisk5:
                            case ReportCreateUtil.OPE_GRPOP.AppRisk6:
                            case ReportCreateUtil.OPE_GRPOP.AppRisk7:
                            case ReportCreateUtil.OPE_GRPOP.AppRisk8:
                                // Risk groups get the same word, with the high-risk suffix
                                // appended after the merge.
                                periodLink = ReportCreateUtil.margeTitleDirec(FstaffMLStatic.MW.WORD_APPLICATION, title, firewallData) + ReportCreateUtil.plusKakko(FstaffMLStatic.MW.WORD_HI_RISK);
                                break;
                            case ReportCreateUtil.OPE_GRPOP.Pro:
                                periodLink = ReportCreateUtil.margeTitleDirec(FstaffMLStatic.MW.WORD_PROTOCOL, title, firewallData);
                                break;
                            case ReportCreateUtil.OPE_GRPOP.Rule:
                                periodLink = ReportCreateUtil.margeTitleDirec(FstaffMLStatic.MW.WORD_RULE, title, firewallData);
                                break;
                            default:
                                // Any other group uses the entry of REPORT_TITLE_DATA at the
                                // title's integer value, so that table has to follow the member
                                // order of REPORT_TITLE_OMIT.
                                periodLink = FstaffMLStatic.MW.REPORT_TITLE_DATA[(int)title];
                                break;
                        }

                    }





                    // The IP address link is written once, just before the first item link, and
                    // only when isDisplayIPAddr is set. It lands in whichever block is open at
                    // that moment, which is the block of the first item that reaches this point.
                    if (!isIdp && logOption.optionData.ucReportFileData.isDisplayIPAddr)
                    {
                        // The target ipaddr.html and the label are literals, and the label is not
                        // taken from FstaffMLStatic.
                        htmlWriter.Write("&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;<a href=\"ipaddr.html\" target=\"main\">IPアドレス</a><br>");
                        htmlWriter.WriteLine();
                        isIdp = true;
                    }

                    // Escaping happens once, after all concatenation, so configured names and the
                    // high-risk suffix are escaped together here. The headings, by contrast,
                    // escape only the name.
                    periodLink = FstaffGui.htmlEscape(periodLink);
                    // The enum member name is also the page file name: the title DO_WebAll links
                    // to "DO_WebAll.html". Renaming an enum member therefore changes the link
                    // target, which has to match the page written for that title.
                    string titleName = Enum.GetName(typeof(FstaffGui.REPORT_TITLE_OMIT), title);



                    // Each link is indented with eight non-breaking spaces, deeper than the four
                    // of the cover link, and like the cover it targets the frame named main.
                    htmlWriter.Write("&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;<a href=\"" + titleName + ".html\" target=\"main\">" + periodLink + "</a><br>");
                    htmlWriter.WriteLine();

                }
            }


            // Closes the last open block. When neither a heading nor the base menu was written,
            // isAns stays false and no stray </div> is emitted.
            if (isAns)
            {
                htmlWriter.Write("</div>");
                htmlWriter.WriteLine();
                //BaseMenuの枠で閉じる
            }
        }

    }
    
}

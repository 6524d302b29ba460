/*
 * Builds the left navigation pane of an HTML report as a tree of collapsible groups, writing
 * straight into the given HtmlTextWriter. setMenuLinkSec first turns the escape-connection list
 * and the two application connection lists in firewallData into display names and presence flags.
 * It then walks reportItemList once and filters each page by the log options, the report type and
 * its validity. For each page that passes, a switch picks its group and writes that group's
 * heading the first time the group is met, and the page's link is then written under whatever
 * content div is open at that moment. Because of this, the writer order matters: each heading
 * closes the open menu_content_div, if there is one, before opening its own, and the last open div
 * is closed after the loop. The span and div ids written for each heading are the pair passed to
 * the client-side exMenu call, which collapses and expands that group.
 */
using System;
using System.Web.UI;
using System.Collections.Generic;


namespace SytaZo.FIREWALLstaff.fstaff_util
{
    public partial class ReportCreateHtml : ReportCreate
    {
        /// <summary>
        /// Writes the left menu for one report type: a cover link, then one collapsible heading per
        /// group of report pages, with each page's link under the heading of its group. Headings
        /// are written in the order their first page appears in reportItemList, and each group's
        /// heading is written at most once.
        /// </summary>
        private void setMenuLinkSec(HtmlTextWriter htmlWriter, ReportUtil.CREATE_REPORT_TYPE reportType)
        {
            // Each flg* value starts true and is cleared once its heading has been written, so a
            // group that shows up again later in the list does not get a second heading.
            bool flgTitle = true;
            // flgSecInterDNY guards the shared escape-connection heading, and flgSecInterDNY1 to
            // flgSecInterDNY6 guard the six numbered ones. They are independent, so a menu can
            // carry the shared heading and several numbered headings side by side, each written at
            // most once.
            bool flgSecInterDNY = true;
            bool flgSecInterDNY1 = true;
            bool flgSecInterDNY2 = true;
            bool flgSecInterDNY3 = true;
            bool flgSecInterDNY4 = true;
            bool flgSecInterDNY5 = true;
            bool flgSecInterDNY6 = true;
            // Each fixed group has one flag: protocol, rule usage, the application-wide pages and,
            // further down, attack, WAF, virus and other security items. None of these flags
            // depends on the connection lists read below.
            bool flgSecInterPRO = true;
            bool flgSecInterRULE = true;
            bool flgSecInterAPPALL = true;
            // flgApp1 to flgApp8 guard the numbered application headings. They are separate from
            // flgAppRisk1 to flgAppRisk8, so application n can get a plain heading and a high-risk
            // heading, each written where the first page of that group is met.
            bool flgApp1 = true;
            bool flgApp2 = true;
            bool flgApp3 = true;
            bool flgApp4 = true;
            bool flgApp5 = true;
            bool flgApp6 = true;
            bool flgApp7 = true;
            bool flgApp8 = true;
            // flgSecInterAPPAllRisk belongs to the high-risk application-wide group, which is
            // listed apart from the plain application-wide group guarded by flgSecInterAPPALL.
            bool flgSecInterAPPAllRisk = true;
            // flgAppRisk1 to flgAppRisk8 are only read when the matching app flag is true, so for
            // an absent application they stay set for the whole call.
            bool flgAppRisk1 = true;
            bool flgAppRisk2 = true;
            bool flgAppRisk3 = true;
            bool flgAppRisk4 = true;
            bool flgAppRisk5 = true;
            bool flgAppRisk6 = true;
            bool flgAppRisk7 = true;
            bool flgAppRisk8 = true;
            // These four flags cover groups whose headings are fixed words and need no name
            // lookup: attack, WAF, virus and other security items.
            bool flgSecInterATK = true;
            bool flgSecInterWAF = true;
            bool flgSecInterVIR = true;
            bool flgSecInterOTHER = true;

            // dnyVal holds the display names of escape connections 1 to 6, indexed by number minus
            // one. It stays null when otherDnyLst is empty.
            string[] dnyVal = null;
            // dny1 to dny6 start false, and only the scan of otherDnyLst below can raise them.
            // Apart from that scan, they are read only in the switch over titles.
            bool dny1 = false, dny2 = false, dny3 = false, dny4 = false, dny5 = false, dny6 = false;

            // When otherDnyLst is not empty, it is expected to hold at least six entries, each
            // with num from 1 to 6. The loop reads indexes 0 to 5 and stores each entry at slot
            // num - 1, so list order does not matter but the range of num does.
            if (firewallData.ucReportItemSecurityData.otherDnyLst != null) {
                // A list that exists but is empty skips the fill and leaves dnyVal null. The
                // presence scan then finds no entries, so every dny flag stays false and no
                // numbered escape heading reads dnyVal.
                if (firewallData.ucReportItemSecurityData.otherDnyLst.Count > 0) {
                    // The array always gets six slots, one per connection number, whatever the
                    // list's Count.
                    dnyVal = new string[6];
                    for (int i=0; i<6; i++) {
                        // If two entries share a num, the one later in the list overwrites the
                        // earlier name in that slot.
                        OtherConnection dnyCon = firewallData.ucReportItemSecurityData.otherDnyLst[i];
                        // If no report name is set, the heading is the generic word followed by
                        // the number. For example, num 3 gives WORD_ESCAPE_COMMUNICATION + "3" in
                        // dnyVal[2].
                        if (dnyCon.repName == "") {
                            // Adding the int num to the string turns it into its decimal text, so
                            // num 6 appends "6" to the generic word.
                            dnyVal[dnyCon.num - 1] = FstaffMLStatic.MW.WORD_ESCAPE_COMMUNICATION + dnyCon.num;
                        }else {
                            // A non-empty repName is stored as it is, with no number and no
                            // brackets. The application names further down differ here, because
                            // they keep the application word in front of the name.
                            dnyVal[dnyCon.num - 1] = dnyCon.repName;
                        }
                    }
                }
            }
            // dny1 to dny6 record which connection numbers are present. Only these get a heading
            // of their own below. Numbers outside 1 to 6 leave every flag unchanged.
            foreach (OtherConnection dnyCon in firewallData.ucReportItemSecurityData.otherDnyLst) {
                // Only num is checked here, not repName, so an entry with a blank name still
                // switches its heading on.
                switch (dnyCon.num) {
                    case 1:
                        dny1 = true;
                    break;
                    case 2:
                        dny2 = true;
                    break;
                    case 3:
                        dny3 = true;
                    break;
                    case 4:
                        dny4 = true;
                    break;
                    case 5:
                        dny5 = true;
                    break;
                    case 6:
                        dny6 = true;
                        break;
                }
            }

            // appVal holds the names of applications 1 and 2, indexed by num - 1. When a report
            // name is set, it is appended using plusKakko.
            string[] appVal = null;
            // app1 and app2 start false and are raised only by the scan of appConLst1. app1 also
            // gates the high-risk group of application 1, and app2 gates that of application 2.
            bool app1 = false, app2 = false;

            // When appConLst1 is not empty, it is expected to hold two entries with num 1 or 2.
            if (firewallData.ucReportItemAppDataEsc.appConLst1 != null) {
                // An empty appConLst1 leaves appVal null. app1 and app2 then stay false, so none
                // of the four headings that read appVal is written.
                if (firewallData.ucReportItemAppDataEsc.appConLst1.Count > 0) {
                    appVal = new string[2];
                    // The bound is appVal.Length, which is 2, so at most the first two entries of
                    // appConLst1 are read even if the list is longer.
                    for (int i=0; i<appVal.Length; i++) {
                        OtherConnection appCon = firewallData.ucReportItemAppDataEsc.appConLst1[i];
                        if (appCon.repName == "") {
                            // For example, an entry with num 2 and an empty repName stores
                            // WORD_APPLICATION + "2" in appVal[1].
                            appVal[appCon.num - 1] = FstaffMLStatic.MW.WORD_APPLICATION + appCon.num;
                        }else {
                            // With a report name, the application word stays and the name follows
                            // through plusKakko. For example, num 1 with repName "Mail" stores
                            // WORD_APPLICATION + plusKakko("Mail") in appVal[0].
                            appVal[appCon.num - 1] = FstaffMLStatic.MW.WORD_APPLICATION + ReportCreateUtil.plusKakko(appCon.repName);
                        }
                    }
                }
            }
            // app1 and app2 mark which of the first two applications are present, and so decide
            // whether their headings are written.
            foreach (OtherConnection appCon in firewallData.ucReportItemAppDataEsc.appConLst1) {
                // Only nums 1 and 2 are matched, so any other num in appConLst1 raises no flag.
                switch (appCon.num) {
                    case 1:
                        app1 = true;
                    break;
                    case 2:
                        app2 = true;
                    break;
                }
            }

            // appVal2 holds names for application numbers starting at 3, indexed by num - 3. For
            // example, num 5 goes to appVal2[2], which is the index used under the App5 heading.
            string[] appVal2 = null;
            // Each of app3 to app8 gates both the plain heading and the high-risk heading of its
            // application.
            bool app3 = false, app4 = false, app5 = false, app6 = false, app7 = false, app8 = false;

            // When appConLst2 is not empty, the loop reads every entry in it,
            // and each entry's num must map to a slot inside the array.
            if (firewallData.ucReportItemAppDataEsc.appConLst2 != null) {
                // An empty appConLst2 leaves appVal2 null and app3 to app8 false, so no heading
                // for applications 3 to 8 is written.
                if (firewallData.ucReportItemAppDataEsc.appConLst2.Count > 0) {
                    // The six slots fit nums 3 to 8: num 3 maps to index 0 and num 8 to index 5.
                    appVal2 = new string[6];
                    // Unlike the first list, this loop is bounded by the list's own Count, so it
                    // reads every entry instead of a fixed number of them.
                    for (int i=0; i<firewallData.ucReportItemAppDataEsc.appConLst2.Count; i++) {
                        OtherConnection appCon = firewallData.ucReportItemAppDataEsc.appConLst2[i];
                        if (appCon.repName == "") {
                            // For example, num 7 with an empty repName stores WORD_APPLICATION +
                            // "7" in appVal2[4].
                            appVal2[appCon.num - 3] = FstaffMLStatic.MW.WORD_APPLICATION + appCon.num;
                        }else {
                            // A report name is appended in brackets through plusKakko, the same
                            // format used for applications 1 and 2.
                            appVal2[appCon.num - 3] = FstaffMLStatic.MW.WORD_APPLICATION + ReportCreateUtil.plusKakko(appCon.repName);
                        }
                    }
                }
            }
            // app3 to app8 mark which application numbers from the second list are present.
            // Numbers outside 3 to 8 are ignored.
            foreach (OtherConnection appCon in firewallData.ucReportItemAppDataEsc.appConLst2) {
                // A repeated num sets the same flag again, so duplicate entries never add a second
                // heading.
                switch (appCon.num) {
                    case 3:
                        app3 = true;
                    break;
                    case 4:
                        app4 = true;
                    break;
                    case 5:
                        app5 = true;
                    break;
                    case 6:
                        app6 = true;
                    break;
                    case 7:
                        app7 = true;
                    break;
                    case 8:
                        app8 = true;
                    break;
                }
            }


            // The cover link is always written first, before any heading, and it is not placed
            // inside any collapsible block.
            htmlWriter.Write("&nbsp;&nbsp;&nbsp;&nbsp;<a href=\"main.html\" target=\"main\" >" + FstaffMLStatic.MW.WORD_COVER + "</a><br>");
            // Each WriteLine only adds a line break to the HTML source between fragments. It does
            // not change the rendered layout.
            htmlWriter.WriteLine();

            // endFlgTitle is true while a menu_content_div is still open. Each new heading closes
            // that div before opening its own, and the final div is closed after the loop.
            List<ReportStateData> ReportItemList = firewallData.ucReportItemData.reportItemList;
            // It starts false because nothing is open yet, so the first heading writes no closing
            // tag.
            bool endFlgTitle = false;
            // isApp and isAppRisk are set fresh for every page that gets past the first two
            // filters, so a value from an earlier page is never reused for the split or the link
            // text.
            bool isApp = false;
            bool isAppRisk = false;
            // endFlgIpAddr makes sure the IP-address link is written only once, placed just before
            // the first page link.
            bool endFlgIpAddr = false;

            // Each pass runs the same sequence: filters that can drop the page, an optional base
            // menu, the group switch that can write a heading, then the link text and the link. A
            // page dropped before the base-menu step writes nothing at all.
            for (int i = 0; i < ReportItemList.Count; i++) {
                ReportStateData reportData = ReportItemList[i];
                // The title drives everything below: the filters, the group switch, the link text
                // and the name of the linked file.
                FstaffGui.REPORT_TITLE_OMIT title = reportData.title;

                // The first three checks discard pages before any HTML is written for them, so a
                // skipped page can never open a heading.
                if (ReportCreateUtil.skip9DirecForLeftPaine(title, logOption.optionData.isExtZone)) {
                    // The helper is given the title and the extended-zone option, and a true
                    // result drops the page here.
                    continue;
                }

                // When VPN is off, every title whose enum name contains "Vpn" is dropped. This
                // covers the *_Vpn members of every group.
                if(!logOption.optionData.isVpn && FstaffCommon.isMatchMulti(Enum.GetName(typeof(FstaffGui.REPORT_TITLE_OMIT), title), 0, "Vpn") ) {
                    // The test runs on the identifier text from Enum.GetName, such as "DS_ProVpn",
                    // and not on any display text.
                    continue;
                }

                // isAppRisk is only meaningful for application titles. It is forced to false
                // otherwise, so the "high risk" suffix below is never added to other pages.
                isApp = ReportCreateUtil.isApp(title, FstaffGui.OTHER_CONNECTION_TYPE.AppEsc);
                if ( isApp ) {
                    // isAppRisk later feeds getAppConNum and decides whether the link text ends
                    // with the high-risk suffix.
                    isAppRisk = ReportCreateUtil.isAppRisk(title);
                }else {
                    isAppRisk = false;
                }
                // The application-escape report lists only application pages, and every other
                // report type excludes them. Together these split the list into two disjoint
                // menus.
                if (reportType == ReportUtil.CREATE_REPORT_TYPE.ApplicationEscape) {
                    if (!isApp) {
                        continue;
                    }
                }
                else {
                    if (isApp) {
                        continue;
                    }
                }
                // The validity check comes after the split, so an invalid page is dropped in every
                // report type and can open neither the base menu nor any heading.
                if (!reportData.isValid) {
                    continue;
                }
                // With IP-address display on, the base menu is written before the first valid page
                // of any group, not only before summary pages. flgTitle keeps this from happening
                // twice.
                if (flgTitle && logOption.optionData.ucReportFileData.isDisplayIPAddr) {
                    // setBaseMenu writes with the same writer, so its output follows the cover
                    // link directly and comes before any group heading.
                    setBaseMenu(htmlWriter);
                    flgTitle = false;
                    endFlgTitle = true;
                }


                // Inside this switch, "continue" drops the page entirely, with no link, while
                // "break" goes on to write the page's link below. Titles not listed here fall into
                // default and get no link.
                switch (title) {
                    // サマリ
                    case FstaffGui.REPORT_TITLE_OMIT.DS_SumSec:
                    // None of the three summary titles has a heading of its own. Each link goes
                    // right after the base menu when this page opens it, and under whatever div is
                    // open otherwise.
                    case FstaffGui.REPORT_TITLE_OMIT.DS_SumSecCmt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AppSumEsc:
                        // The comment summary page appears only when extended analysis is enabled.
                        if (title == FstaffGui.REPORT_TITLE_OMIT.DS_SumSecCmt && !logOption.optionData.isExtAnalyze) {
                            // continue ends this pass, so no link and no IP-address link is
                            // written for the page. A base menu that was opened just above stays
                            // in place.
                            continue;
                        }
                        // A summary page opens the base menu if nothing has opened it yet. Setting
                        // endFlgTitle here makes the next group heading close the base menu's div
                        // first.
                        if (flgTitle) {
                            setBaseMenu(htmlWriter);
                            flgTitle = false;
                            endFlgTitle = true;
                        }
                        // break leads to the shared link code below the switch, which writes this
                        // summary page's link.
                        break;

                    // 攻撃
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AtkScrSum:
                    // The Scr, Dep, plain Atk, Ids, Ips, Idsd, Idpd, Idpp, InvIds and InvIps
                    // families, each with Sum, All and three From* titles, make fifty labels that
                    // all share this case.
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AtkScrAll:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AtkScrFromExt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AtkScrFromDmz:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AtkScrFromInt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AtkDepSum:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AtkDepAll:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AtkDepFromExt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AtkDepFromDmz:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AtkDepFromInt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AtkSum:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AtkAll:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AtkFromExt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AtkFromDmz:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AtkFromInt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AtkIdsSum:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AtkIdsAll:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AtkIdsFromExt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AtkIdsFromDmz:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AtkIdsFromInt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AtkIpsSum:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AtkIpsAll:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AtkIpsFromExt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AtkIpsFromDmz:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AtkIpsFromInt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AtkIdsdSum:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AtkIdsdAll:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AtkIdsdFromExt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AtkIdsdFromDmz:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AtkIdsdFromInt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AtkIdpdSum:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AtkIdpdAll:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AtkIdpdFromExt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AtkIdpdFromDmz:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AtkIdpdFromInt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AtkIdppSum:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AtkIdppAll:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AtkIdppFromExt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AtkIdppFromDmz:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AtkIdppFromInt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_InvIdsSum:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_InvIdsAll:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_InvIdsFromExt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_InvIdsFromDmz:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_InvIdsFromInt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_InvIpsSum:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_InvIpsAll:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_InvIpsFromExt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_InvIpsFromDmz:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_InvIpsFromInt:
                        // All attack, IDS/IPS and invalid-signature pages share one "Atk" heading.
                        if(flgSecInterATK) {
                            // The previous group's div must be closed before this title div is
                            // written, or the new heading would nest inside the old group.
                            if (endFlgTitle) {
                                // Writing the closing tag and clearing endFlgTitle happen
                                // together, so each open content div is closed only once.
                                htmlWriter.Write("</div>");
                                htmlWriter.WriteLine();
                                endFlgTitle = false;
                            }
                            // menu_title_div holds only the toggle sign and the group name, and it
                            // is closed straight away. Only the content div stays open to receive
                            // links.
                            htmlWriter.Write("<div class=\"menu_title_div\">");
                            // The span id and the treeMenu-prefixed div id must match the two
                            // arguments given to exMenu, so that clicking toggles the right block.
                            // The same pattern is used for every heading below.
                            htmlWriter.Write("<span onclick=\"javaScript:exMenu('treeMenuAtk', 'Atk')\" id=\"Atk\" class=\"plus_minus\">" + FstaffMLStatic.MW.WORD_MINUS + "</span><span class=\"menu_title\">" + FstaffMLStatic.MW.WORD_ATTACK + "</span><br>");
                            htmlWriter.Write("</div>");
                            htmlWriter.WriteLine();
                            // Groups start expanded (display:block), and the sign shown is
                            // WORD_MINUS to match that state.
                            htmlWriter.Write("<div class=\"menu_content_div\" id=\"treeMenuAtk\" style=\"display:block\">");
                            htmlWriter.WriteLine();
                            // Clearing the flag keeps this heading from being written again, even
                            // if pages of this group come back after another group.
                            flgSecInterATK = false;
                            // Setting endFlgTitle records that the content div just opened must be
                            // closed by the next heading or after the loop.
                            endFlgTitle = true;
                        }
                    // For example, take pages DS_AtkAll, DS_WafSum and DS_AtkSum in that order,
                    // all passing the filters. The third page writes no heading because this flag
                    // is already false, and its link lands under the WAF div that is still open.
                    break;

                    // WAF
                    case FstaffGui.REPORT_TITLE_OMIT.DS_WafSum:
                    // Five WAF titles share one heading: Sum, All and the three From* pages.
                    case FstaffGui.REPORT_TITLE_OMIT.DS_WafAll:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_WafFromExt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_WafFromDmz:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_WafFromInt:
                        if (flgSecInterWAF) {
                            if (endFlgTitle) {
                                htmlWriter.Write("</div>");
                                htmlWriter.WriteLine();
                                endFlgTitle = false;
                            }
                            htmlWriter.Write("<div class=\"menu_title_div\">");
                            // The WAF heading text is a fixed literal, while the other groups take
                            // their name from FstaffMLStatic.MW.
                            htmlWriter.Write("<span onclick=\"javaScript:exMenu('treeMenuWaf', 'Waf')\" id=\"Waf\" class=\"plus_minus\">" + FstaffMLStatic.MW.WORD_MINUS + "</span><span class=\"menu_title\">WAF</span><br>");
                            htmlWriter.Write("</div>");
                            htmlWriter.WriteLine();
                            htmlWriter.Write("<div class=\"menu_content_div\" id=\"treeMenuWaf\" style=\"display:block\">");
                            htmlWriter.WriteLine();
                            // This is the only place flgSecInterWAF is cleared, so the WAF heading
                            // appears at most once per call.
                            flgSecInterWAF = false;
                            endFlgTitle = true;
                        }
                        break;

                    // ウィルス
                    case FstaffGui.REPORT_TITLE_OMIT.DS_VirSum:
                    // The plain virus pages and the Ids and Ips virus families, five titles each,
                    // share the Vir heading.
                    case FstaffGui.REPORT_TITLE_OMIT.DS_VirAll:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_VirFromExt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_VirFromDmz:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_VirFromInt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_VirIdsSum:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_VirIdsAll:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_VirIdsFromExt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_VirIdsFromDmz:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_VirIdsFromInt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_VirIpsSum:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_VirIpsAll:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_VirIpsFromExt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_VirIpsFromDmz:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_VirIpsFromInt:
                        // As with every fixed group, this heading depends only on its flag, with
                        // no presence check from the connection lists.
                        if (flgSecInterVIR) {
                            if (endFlgTitle) {
                                htmlWriter.Write("</div>");
                                htmlWriter.WriteLine();
                                endFlgTitle = false;
                            }
                            htmlWriter.Write("<div class=\"menu_title_div\">");
                            htmlWriter.Write("<span onclick=\"javaScript:exMenu('treeMenuVir', 'Vir')\" id=\"Vir\" class=\"plus_minus\">" + FstaffMLStatic.MW.WORD_MINUS + "</span><span class=\"menu_title\">" + FstaffMLStatic.MW.WORD_VIRUS + "</span><br>");
                            htmlWriter.Write("</div>");
                            htmlWriter.WriteLine();
                            htmlWriter.Write("<div class=\"menu_content_div\" id=\"treeMenuVir\" style=\"display:block\">");
                            htmlWriter.WriteLine();
                            flgSecInterVIR = false;
                            endFlgTitle = true;
                        }
                        break;

                    // 他セキュリティ項目一覧
                    case FstaffGui.REPORT_TITLE_OMIT.DS_SpmMail:
                    // DS_SpmMail, DS_WebFil and DS_WebFilPass have no option check below, so they
                    // are listed whenever they pass the earlier filters.
                    case FstaffGui.REPORT_TITLE_OMIT.DS_WebFil:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_WebFilPass:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_ResSts:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_Ping:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_LinkDown:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_ConWat:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_LogFai:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_HaChg:
                        // Each of these pages appears only when its own option is on. The HA
                        // change page also needs the HA flag and a redundant firewall setup. A
                        // page dropped here does not open the "other security" heading.
                        if ( (title == FstaffGui.REPORT_TITLE_OMIT.DS_ResSts && !logOption.optionData.isExtResource)
                            ||
                            ( (title == FstaffGui.REPORT_TITLE_OMIT.DS_Ping || title == FstaffGui.REPORT_TITLE_OMIT.DS_ConWat)
                                && !logOption.optionData.isExtNotice
                            )
                            ||
                            (title == FstaffGui.REPORT_TITLE_OMIT.DS_LinkDown && !logOption.optionData.isExtLinkDown)
                            ||
                            (title == FstaffGui.REPORT_TITLE_OMIT.DS_LogFai && !logOption.optionData.isExtLoginFail)
                            ||
                            (title == FstaffGui.REPORT_TITLE_OMIT.DS_HaChg && (!FstaffCommonStatic.isHaFlag || firewallData.fwComposition != FstaffCommon.FW_COMPOSITION.redundant))
                        ) {
                                // The flag is untouched here, so a later page of this group that
                                // passes its own check can still open the heading.
                                continue;
                        }

                        // For example, with resource status off, a DS_ResSts page is dropped
                        // above. The heading is then opened by the next listed page of this group
                        // that passes, such as DS_Ping when notices are on.
                        if (flgSecInterOTHER) {
                            if (endFlgTitle) {
                                htmlWriter.Write("</div>");
                                htmlWriter.WriteLine();
                                endFlgTitle = false;
                            }
                            htmlWriter.Write("<div class=\"menu_title_div\">");
                            htmlWriter.Write("<span onclick=\"javaScript:exMenu('treeMenuOtherSec', 'OtherSec')\" id=\"OtherSec\" class=\"plus_minus\">" + FstaffMLStatic.MW.WORD_MINUS + "</span><span class=\"menu_title\">"+ FstaffMLStatic.MW.WORD_OTHER_SECURITY_ITEM +"</span><br>");
                            htmlWriter.Write("</div>");
                            htmlWriter.WriteLine();
                            htmlWriter.Write("<div class=\"menu_content_div\" id=\"treeMenuOtherSec\" style=\"display:block\">");
                            htmlWriter.WriteLine();
                            flgSecInterOTHER = false;
                            endFlgTitle = true;
                        }
                        break;

                        // 逃がす通信
                    case FstaffGui.REPORT_TITLE_OMIT.DS_DnyConSum:
                    // Sum, All, three From* pages, nine zone-pair pages and Vpn make fifteen
                    // titles for the shared heading. The numbered sets below use the same fifteen
                    // suffixes.
                    case FstaffGui.REPORT_TITLE_OMIT.DS_DnyConAll:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_DnyConFromExt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_DnyConExtExt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_DnyConExtDmz:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_DnyConExtInt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_DnyConFromDmz:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_DnyConDmzExt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_DnyConDmzDmz:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_DnyConDmzInt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_DnyConFromInt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_DnyConIntExt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_DnyConIntDmz:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_DnyConIntInt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_DnyConVpn:
                        // The combined escape-connection pages all share one heading, separate
                        // from the per-number headings 1 to 6 below.
                        if (flgSecInterDNY) {
                            if (endFlgTitle) {
                                htmlWriter.Write("</div>");
                                htmlWriter.WriteLine();
                                endFlgTitle = false;
                            }
                            htmlWriter.Write("<div class=\"menu_title_div\">");
                            // The shared heading always shows the generic word and never reads
                            // dnyVal.
                            htmlWriter.Write("<span onclick=\"javaScript:exMenu('treeMenuDnyCon', 'DnyCon')\" id=\"DnyCon\" class=\"plus_minus\">" + FstaffMLStatic.MW.WORD_MINUS + "</span><span class=\"menu_title\">" + FstaffMLStatic.MW.WORD_ESCAPE_COMMUNICATION + "</span><br>");
                            htmlWriter.Write("</div>");
                            htmlWriter.WriteLine();
                            htmlWriter.Write("<div class=\"menu_content_div\" id=\"treeMenuDnyCon\" style=\"display:block\">");
                            htmlWriter.WriteLine();
                            flgSecInterDNY = false;
                            endFlgTitle = true;
                        }
                        break;

                    // 逃がす通信1①
                    case FstaffGui.REPORT_TITLE_OMIT.DNY_1_Sum:
                    // The DNY_1_ set has the same fifteen suffixes as the shared set. Only the
                    // prefix, and so the heading, differs.
                    case FstaffGui.REPORT_TITLE_OMIT.DNY_1_All:
                    case FstaffGui.REPORT_TITLE_OMIT.DNY_1_FromExt:
                    case FstaffGui.REPORT_TITLE_OMIT.DNY_1_ExtExt:
                    case FstaffGui.REPORT_TITLE_OMIT.DNY_1_ExtDmz:
                    case FstaffGui.REPORT_TITLE_OMIT.DNY_1_ExtInt:
                    case FstaffGui.REPORT_TITLE_OMIT.DNY_1_FromDmz:
                    case FstaffGui.REPORT_TITLE_OMIT.DNY_1_DmzExt:
                    case FstaffGui.REPORT_TITLE_OMIT.DNY_1_DmzDmz:
                    case FstaffGui.REPORT_TITLE_OMIT.DNY_1_DmzInt:
                    case FstaffGui.REPORT_TITLE_OMIT.DNY_1_FromInt:
                    case FstaffGui.REPORT_TITLE_OMIT.DNY_1_IntExt:
                    case FstaffGui.REPORT_TITLE_OMIT.DNY_1_IntDmz:
                    case FstaffGui.REPORT_TITLE_OMIT.DNY_1_IntInt:
                    case FstaffGui.REPORT_TITLE_OMIT.DNY_1_Vpn:
                        // If connection 1 is not present, only the heading is left out. Control
                        // still leaves the switch with "break", so the page link is still written
                        // below, under whichever div is currently open.
                        if (!dny1) {
                            break;
                        }
                        // flgSecInterDNY1 is only read when dny1 is true, so for an absent
                        // connection it stays set for the whole call.
                        if (flgSecInterDNY1) {
                            if (endFlgTitle) {
                                htmlWriter.Write("</div>");
                                htmlWriter.WriteLine();
                                endFlgTitle = false;
                            }
                            htmlWriter.Write("<div class=\"menu_title_div\">");
                            // The name is escaped here because dnyVal can contain a user-set
                            // report name.
                            htmlWriter.Write("<span onclick=\"javaScript:exMenu('treeMenuDny1', 'Dny1')\" id=\"Dny1\" class=\"plus_minus\">" + FstaffMLStatic.MW.WORD_MINUS + "</span><span class=\"menu_title\">" + FstaffGui.htmlEscape(dnyVal[0]) + "</span><br>");
                            htmlWriter.Write("</div>");
                            htmlWriter.WriteLine();
                            // The ids Dny1 and treeMenuDny1 carry the connection number, which
                            // keeps the six numbered groups apart in exMenu.
                            htmlWriter.Write("<div class=\"menu_content_div\" id=\"treeMenuDny1\" style=\"display:block\">");
                            htmlWriter.WriteLine();
                            flgSecInterDNY1 = false;
                            endFlgTitle = true;
                        }
                        break;

                    // 逃がす通信1②
                    case FstaffGui.REPORT_TITLE_OMIT.DNY_2_Sum:
                    // Connection 2 follows the same layout as connection 1, with DNY_2_ titles and
                    // the ids Dny2 and treeMenuDny2.
                    case FstaffGui.REPORT_TITLE_OMIT.DNY_2_All:
                    case FstaffGui.REPORT_TITLE_OMIT.DNY_2_FromExt:
                    case FstaffGui.REPORT_TITLE_OMIT.DNY_2_ExtExt:
                    case FstaffGui.REPORT_TITLE_OMIT.DNY_2_ExtDmz:
                    case FstaffGui.REPORT_TITLE_OMIT.DNY_2_ExtInt:
                    case FstaffGui.REPORT_TITLE_OMIT.DNY_2_FromDmz:
                    case FstaffGui.REPORT_TITLE_OMIT.DNY_2_DmzExt:
                    case FstaffGui.REPORT_TITLE_OMIT.DNY_2_DmzDmz:
                    case FstaffGui.REPORT_TITLE_OMIT.DNY_2_DmzInt:
                    case FstaffGui.REPORT_TITLE_OMIT.DNY_2_FromInt:
                    case FstaffGui.REPORT_TITLE_OMIT.DNY_2_IntExt:
                    case FstaffGui.REPORT_TITLE_OMIT.DNY_2_IntDmz:
                    case FstaffGui.REPORT_TITLE_OMIT.DNY_2_IntInt:
                    case FstaffGui.REPORT_TITLE_OMIT.DNY_2_Vpn:
                        // Same rule as connection 1: no heading without dny2, but the link below
                        // is still written.
                        if (!dny2) {
                            break;
                        }
                        if (flgSecInterDNY2) {
                            if (endFlgTitle) {
                                htmlWriter.Write("</div>");
                                htmlWriter.WriteLine();
                                endFlgTitle = false;
                            }
                            htmlWriter.Write("<div class=\"menu_title_div\">");
                            // dnyVal[1] holds the name for num 2, wherever that entry sat in
                            // otherDnyLst.
                            htmlWriter.Write("<span onclick=\"javaScript:exMenu('treeMenuDny2', 'Dny2')\" id=\"Dny2\" class=\"plus_minus\">" + FstaffMLStatic.MW.WORD_MINUS + "</span><span class=\"menu_title\">" + FstaffGui.htmlEscape(dnyVal[1]) + "</span><br>");
                            htmlWriter.Write("</div>");
                            htmlWriter.WriteLine();
                            htmlWriter.Write("<div class=\"menu_content_div\" id=\"treeMenuDny2\" style=\"display:block\">");
                            htmlWriter.WriteLine();
                            flgSecInterDNY2 = false;
                            endFlgTitle = true;
                        }
                        break;

                    // 逃がす通信2③
                    case FstaffGui.REPORT_TITLE_OMIT.DNY_3_Sum:
                    case FstaffGui.REPORT_TITLE_OMIT.DNY_3_All:
                    case FstaffGui.REPORT_TITLE_OMIT.DNY_3_FromExt:
                    case FstaffGui.REPORT_TITLE_OMIT.DNY_3_ExtExt:
                    case FstaffGui.REPORT_TITLE_OMIT.DNY_3_ExtDmz:
                    case FstaffGui.REPORT_TITLE_OMIT.DNY_3_ExtInt:
                    case FstaffGui.REPORT_TITLE_OMIT.DNY_3_FromDmz:
                    case FstaffGui.REPORT_TITLE_OMIT.DNY_3_DmzExt:
                    case FstaffGui.REPORT_TITLE_OMIT.DNY_3_DmzDmz:
                    case FstaffGui.REPORT_TITLE_OMIT.DNY_3_DmzInt:
                    case FstaffGui.REPORT_TITLE_OMIT.DNY_3_FromInt:
                    case FstaffGui.REPORT_TITLE_OMIT.DNY_3_IntExt:
                    case FstaffGui.REPORT_TITLE_OMIT.DNY_3_IntDmz:
                    case FstaffGui.REPORT_TITLE_OMIT.DNY_3_IntInt:
                    case FstaffGui.REPORT_TITLE_OMIT.DNY_3_Vpn:
                        // Same rule as connection 1, using dny3 and dnyVal[2].
                        if (!dny3) {
                            break;
                        }
                        if (flgSecInterDNY3) {
                            if (endFlgTitle) {
                                htmlWriter.Write("</div>");
                                htmlWriter.WriteLine();
                                endFlgTitle = false;
                            }
                            htmlWriter.Write("<div class=\"menu_title_div\">");
                            // For example, if the entry with num 3 has an empty repName, this
                            // heading shows the escaped form of WORD_ESCAPE_COMMUNICATION + "3".
                            htmlWriter.Write("<span onclick=\"javaScript:exMenu('treeMenuDny3', 'Dny3')\" id=\"Dny3\" class=\"plus_minus\">" + FstaffMLStatic.MW.WORD_MINUS + "</span><span class=\"menu_title\">" + FstaffGui.htmlEscape(dnyVal[2]) + "</span><br>");
                            htmlWriter.Write("</div>");
                            htmlWriter.WriteLine();
                            htmlWriter.Write("<div class=\"menu_content_div\" id=\"treeMenuDny3\" style=\"display:block\">");
                            htmlWriter.WriteLine();
                            flgSecInterDNY3 = false;
                            endFlgTitle = true;
                        }
                        break;

                    // 逃がす通信2④
                    case FstaffGui.REPORT_TITLE_OMIT.DNY_4_Sum:
                    case FstaffGui.REPORT_TITLE_OMIT.DNY_4_All:
                    case FstaffGui.REPORT_TITLE_OMIT.DNY_4_FromExt:
                    case FstaffGui.REPORT_TITLE_OMIT.DNY_4_ExtExt:
                    case FstaffGui.REPORT_TITLE_OMIT.DNY_4_ExtDmz:
                    case FstaffGui.REPORT_TITLE_OMIT.DNY_4_ExtInt:
                    case FstaffGui.REPORT_TITLE_OMIT.DNY_4_FromDmz:
                    case FstaffGui.REPORT_TITLE_OMIT.DNY_4_DmzExt:
                    case FstaffGui.REPORT_TITLE_OMIT.DNY_4_DmzDmz:
                    case FstaffGui.REPORT_TITLE_OMIT.DNY_4_DmzInt:
                    case FstaffGui.REPORT_TITLE_OMIT.DNY_4_FromInt:
                    case FstaffGui.REPORT_TITLE_OMIT.DNY_4_IntExt:
                    case FstaffGui.REPORT_TITLE_OMIT.DNY_4_IntDmz:
                    case FstaffGui.REPORT_TITLE_OMIT.DNY_4_IntInt:
                    case FstaffGui.REPORT_TITLE_OMIT.DNY_4_Vpn:
                        // Same rule as connection 1, using dny4 and dnyVal[3].
                        if (!dny4) {
                            break;
                        }
                        if (flgSecInterDNY4) {
                            if (endFlgTitle) {
                                htmlWriter.Write("</div>");
                                htmlWriter.WriteLine();
                                endFlgTitle = false;
                            }
                            htmlWriter.Write("<div class=\"menu_title_div\">");
                            // If the entry with num 4 has a report name, the heading shows that
                            // name alone, escaped, with no number added.
                            htmlWriter.Write("<span onclick=\"javaScript:exMenu('treeMenuDny4', 'Dny4')\" id=\"Dny4\" class=\"plus_minus\">" + FstaffMLStatic.MW.WORD_MINUS + "</span><span class=\"menu_title\">" + FstaffGui.htmlEscape(dnyVal[3]) + "</span><br>");
                            htmlWriter.Write("</div>");
                            htmlWriter.WriteLine();
                            htmlWriter.Write("<div class=\"menu_content_div\" id=\"treeMenuDny4\" style=\"display:block\">");
                            htmlWriter.WriteLine();
                            flgSecInterDNY4 = false;
                            endFlgTitle = true;
                        }
                        break;

                    // 逃がす通信2⑤
                    case FstaffGui.REPORT_TITLE_OMIT.DNY_5_Sum:
                    case FstaffGui.REPORT_TITLE_OMIT.DNY_5_All:
                    case FstaffGui.REPORT_TITLE_OMIT.DNY_5_FromExt:
                    case FstaffGui.REPORT_TITLE_OMIT.DNY_5_ExtExt:
                    case FstaffGui.REPORT_TITLE_OMIT.DNY_5_ExtDmz:
                    case FstaffGui.REPORT_TITLE_OMIT.DNY_5_ExtInt:
                    case FstaffGui.REPORT_TITLE_OMIT.DNY_5_FromDmz:
                    case FstaffGui.REPORT_TITLE_OMIT.DNY_5_DmzExt:
                    case FstaffGui.REPORT_TITLE_OMIT.DNY_5_DmzDmz:
                    case FstaffGui.REPORT_TITLE_OMIT.DNY_5_DmzInt:
                    case FstaffGui.REPORT_TITLE_OMIT.DNY_5_FromInt:
                    case FstaffGui.REPORT_TITLE_OMIT.DNY_5_IntExt:
                    case FstaffGui.REPORT_TITLE_OMIT.DNY_5_IntDmz:
                    case FstaffGui.REPORT_TITLE_OMIT.DNY_5_IntInt:
                    case FstaffGui.REPORT_TITLE_OMIT.DNY_5_Vpn:
                        // Same rule as connection 1, using dny5 and dnyVal[4].
                        if (!dny5) {
                            break;
                        }
                        if (flgSecInterDNY5) {
                            if (endFlgTitle) {
                                htmlWriter.Write("</div>");
                                htmlWriter.WriteLine();
                                endFlgTitle = false;
                            }
                            htmlWriter.Write("<div class=\"menu_title_div\">");
                            // dnyVal[4] is the slot filled by the entry whose num is 5.
                            htmlWriter.Write("<span onclick=\"javaScript:exMenu('treeMenuDny5', 'Dny5')\" id=\"Dny5\" class=\"plus_minus\">" + FstaffMLStatic.MW.WORD_MINUS + "</span><span class=\"menu_title\">" + FstaffGui.htmlEscape(dnyVal[4]) + "</span><br>");
                            htmlWriter.Write("</div>");
                            htmlWriter.WriteLine();
                            htmlWriter.Write("<div class=\"menu_content_div\" id=\"treeMenuDny5\" style=\"display:block\">");
                            htmlWriter.WriteLine();
                            flgSecInterDNY5 = false;
                            endFlgTitle = true;
                        }
                        break;

                    // 逃がす通信2⑥
                    case FstaffGui.REPORT_TITLE_OMIT.DNY_6_Sum:
                    case FstaffGui.REPORT_TITLE_OMIT.DNY_6_All:
                    case FstaffGui.REPORT_TITLE_OMIT.DNY_6_FromExt:
                    case FstaffGui.REPORT_TITLE_OMIT.DNY_6_ExtExt:
                    case FstaffGui.REPORT_TITLE_OMIT.DNY_6_ExtDmz:
                    case FstaffGui.REPORT_TITLE_OMIT.DNY_6_ExtInt:
                    case FstaffGui.REPORT_TITLE_OMIT.DNY_6_FromDmz:
                    case FstaffGui.REPORT_TITLE_OMIT.DNY_6_DmzExt:
                    case FstaffGui.REPORT_TITLE_OMIT.DNY_6_DmzDmz:
                    case FstaffGui.REPORT_TITLE_OMIT.DNY_6_DmzInt:
                    case FstaffGui.REPORT_TITLE_OMIT.DNY_6_FromInt:
                    case FstaffGui.REPORT_TITLE_OMIT.DNY_6_IntExt:
                    case FstaffGui.REPORT_TITLE_OMIT.DNY_6_IntDmz:
                    case FstaffGui.REPORT_TITLE_OMIT.DNY_6_IntInt:
                    case FstaffGui.REPORT_TITLE_OMIT.DNY_6_Vpn:
                        // Same rule as connection 1, using dny6 and dnyVal[5].
                        if (!dny6) {
                            break;
                        }
                        if (flgSecInterDNY6) {
                            if (endFlgTitle) {
                                htmlWriter.Write("</div>");
                                htmlWriter.WriteLine();
                                endFlgTitle = false;
                            }
                            htmlWriter.Write("<div class=\"menu_title_div\">");
                            // dnyVal[5], the last slot, belongs to num 6. No seventh escape
                            // connection gets a heading in this menu.
                            htmlWriter.Write("<span onclick=\"javaScript:exMenu('treeMenuDny6', 'Dny6')\" id=\"Dny6\" class=\"plus_minus\">" + FstaffMLStatic.MW.WORD_MINUS + "</span><span class=\"menu_title\">" + FstaffGui.htmlEscape(dnyVal[5]) + "</span><br>");
                            htmlWriter.Write("</div>");
                            htmlWriter.WriteLine();
                            htmlWriter.Write("<div class=\"menu_content_div\" id=\"treeMenuDny6\" style=\"display:block\">");
                            htmlWriter.WriteLine();
                            flgSecInterDNY6 = false;
                            endFlgTitle = true;
                        }
                        break;

                    // プロトコル
                    case FstaffGui.REPORT_TITLE_OMIT.DS_ProAll:
                    // Protocol pages have no Sum title. The fourteen labels are All, the twelve
                    // direction titles and Vpn.
                    case FstaffGui.REPORT_TITLE_OMIT.DS_ProFromExt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_ProExtExt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_ProExtDmz:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_ProExtInt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_ProFromDmz:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_ProDmzExt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_ProDmzDmz:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_ProDmzInt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_ProFromInt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_ProIntExt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_ProIntDmz:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_ProIntInt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_ProVpn:
                        // All protocol direction pages share one "Pro" heading.
                        if (flgSecInterPRO) {
                            if (endFlgTitle) {
                                htmlWriter.Write("</div>");
                                htmlWriter.WriteLine();
                                endFlgTitle = false;
                            }
                            htmlWriter.Write("<div class=\"menu_title_div\">");
                            htmlWriter.Write("<span onclick=\"javaScript:exMenu('treeMenuPro', 'Pro')\" id=\"Pro\" class=\"plus_minus\">" + FstaffMLStatic.MW.WORD_MINUS + "</span><span class=\"menu_title\">"+ FstaffMLStatic.MW.WORD_PROTOCOL +"</span><br>");
                            htmlWriter.Write("</div>");
                            htmlWriter.WriteLine();
                            htmlWriter.Write("<div class=\"menu_content_div\" id=\"treeMenuPro\" style=\"display:block\">");
                            htmlWriter.WriteLine();
                            flgSecInterPRO = false;
                            endFlgTitle = true;
                        }
                        break;

                    // ルール使用
                    case FstaffGui.REPORT_TITLE_OMIT.DS_RuleAll:
                    // Rule-usage pages have the same fourteen-label layout as protocol pages,
                    // again with no Sum title.
                    case FstaffGui.REPORT_TITLE_OMIT.DS_RuleFromExt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_RuleExtExt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_RuleExtDmz:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_RuleExtInt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_RuleFromDmz:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_RuleDmzExt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_RuleDmzDmz:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_RuleDmzInt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_RuleFromInt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_RuleIntExt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_RuleIntDmz:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_RuleIntInt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_RuleVpn:
                        // All rule-usage direction pages share one "Rule" heading.
                        if (flgSecInterRULE) {
                            if (endFlgTitle) {
                                htmlWriter.Write("</div>");
                                htmlWriter.WriteLine();
                                endFlgTitle = false;
                            }
                            htmlWriter.Write("<div class=\"menu_title_div\">");
                            htmlWriter.Write("<span onclick=\"javaScript:exMenu('treeMenuRule', 'Rule')\" id=\"Rule\" class=\"plus_minus\">" + FstaffMLStatic.MW.WORD_MINUS + "</span><span class=\"menu_title\">" + FstaffMLStatic.MW.WORD_RULE + "</span><br>");
                            htmlWriter.Write("</div>");
                            htmlWriter.WriteLine();
                            htmlWriter.Write("<div class=\"menu_content_div\" id=\"treeMenuRule\" style=\"display:block\">");
                            htmlWriter.WriteLine();
                            flgSecInterRULE = false;
                            endFlgTitle = true;
                        }
                        break;

                    // アプリケーション通信(全体)
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AppAllSum:
                    // The application-wide set has fifteen labels, including DS_AppAllSum, which
                    // the risk set below lacks.
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AppAllAll:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AppAllFromExt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AppAllExtExt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AppAllExtDmz:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AppAllExtInt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AppAllFromDmz:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AppAllDmzExt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AppAllDmzDmz:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AppAllDmzInt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AppAllFromInt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AppAllIntExt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AppAllIntDmz:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AppAllIntInt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AppAllVpn:
                        // Application-wide pages use the plain application word as their heading.
                        // The risk variant below adds the high-risk suffix and has its own id, so
                        // the two collapse independently.
                        if (flgSecInterAPPALL) {
                            if (endFlgTitle) {
                                htmlWriter.Write("</div>");
                                htmlWriter.WriteLine();
                                endFlgTitle = false;
                            }
                            htmlWriter.Write("<div class=\"menu_title_div\">");
                            // This heading has no presence check, so it does not depend on
                            // appConLst1 or appConLst2.
                            htmlWriter.Write("<span onclick=\"javaScript:exMenu('treeMenuAppAll', 'AppAll')\" id=\"AppAll\" class=\"plus_minus\">" + FstaffMLStatic.MW.WORD_MINUS + "</span><span class=\"menu_title\">" + FstaffMLStatic.MW.WORD_APPLICATION+ "</span><br>");
                            htmlWriter.Write("</div>");
                            htmlWriter.WriteLine();
                            htmlWriter.Write("<div class=\"menu_content_div\" id=\"treeMenuAppAll\" style=\"display:block\">");
                            htmlWriter.WriteLine();
                            flgSecInterAPPALL = false;
                            endFlgTitle = true;
                        }
                        break;

                    // アプリケーション通信(全体)(RiskCheck)
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AppRiskAllAll:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AppRiskAllFromExt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AppRiskAllExtExt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AppRiskAllExtDmz:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AppRiskAllExtInt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AppRiskAllFromDmz:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AppRiskAllDmzExt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AppRiskAllDmzDmz:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AppRiskAllDmzInt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AppRiskAllFromInt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AppRiskAllIntExt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AppRiskAllIntDmz:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AppRiskAllIntInt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AppRiskAllVpn:
                        // The risk pages get their own heading, separate from the application-wide
                        // group. There is no Sum member in this group.
                        if ( flgSecInterAPPAllRisk) {
                            if (endFlgTitle) {
                                htmlWriter.Write("</div>");
                                htmlWriter.WriteLine();
                                endFlgTitle = false;
                            }
                            htmlWriter.Write("<div class=\"menu_title_div\">");
                            // The heading text is WORD_APPLICATION followed by
                            // plusKakko(WORD_HI_RISK). It uses no stored name, so nothing here is
                            // passed through htmlEscape.
                            htmlWriter.Write("<span onclick=\"javaScript:exMenu('treeMenuAppRiskAll', 'AppRiskAll')\" id=\"AppRiskAll\" class=\"plus_minus\">" + FstaffMLStatic.MW.WORD_MINUS + "</span><span class=\"menu_title\">" + FstaffMLStatic.MW.WORD_APPLICATION + ReportCreateUtil.plusKakko(FstaffMLStatic.MW.WORD_HI_RISK) + "</span><br>");
                            htmlWriter.Write("</div>");
                            htmlWriter.WriteLine();
                            htmlWriter.Write("<div class=\"menu_content_div\" id=\"treeMenuAppRiskAll\" style=\"display:block\">");
                            htmlWriter.WriteLine();
                            flgSecInterAPPAllRisk = false;
                            endFlgTitle = true;
                        }
                        break;

                    // アプリケーション通信①
                    case FstaffGui.REPORT_TITLE_OMIT.DS_App_1_Sum:
                    // The DS_App_1_ set has the same fifteen suffixes as the escape-connection
                    // sets.
                    case FstaffGui.REPORT_TITLE_OMIT.DS_App_1_All:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_App_1_FromExt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_App_1_ExtExt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_App_1_ExtDmz:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_App_1_ExtInt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_App_1_FromDmz:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_App_1_DmzExt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_App_1_DmzDmz:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_App_1_DmzInt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_App_1_FromInt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_App_1_IntExt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_App_1_IntDmz:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_App_1_IntInt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_App_1_Vpn:
                        // Application 1 pages need app1 for their heading, and the name comes from
                        // appVal[0].
                        if (!app1) {
                            break;
                        }
                        // flgApp1 is only read once app1 is true. Otherwise the page leaves the
                        // switch and gets its link without a heading.
                        if (flgApp1) {
                            if (endFlgTitle) {
                                htmlWriter.Write("</div>");
                                htmlWriter.WriteLine();
                                endFlgTitle = false;
                            }
                            htmlWriter.Write("<div class=\"menu_title_div\">");
                            // appVal[0] may hold a report name, so it is escaped before it goes
                            // into the heading.
                            htmlWriter.Write("<span onclick=\"javaScript:exMenu('treeMenuApp1', 'App1')\" id=\"App1\" class=\"plus_minus\">" + FstaffMLStatic.MW.WORD_MINUS + "</span><span class=\"menu_title\">" + FstaffGui.htmlEscape(appVal[0]) + "</span><br>");
                            htmlWriter.Write("</div>");
                            htmlWriter.WriteLine();
                            htmlWriter.Write("<div class=\"menu_content_div\" id=\"treeMenuApp1\" style=\"display:block\">");
                            htmlWriter.WriteLine();
                            flgApp1 = false;
                            endFlgTitle = true;
                        }
                        break;

                    // アプリケーション通信①(RiskCheck)
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AppRisk_1_All:
                    // The risk set of application 1 has fourteen labels, with no Sum title.
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AppRisk_1_FromExt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AppRisk_1_ExtExt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AppRisk_1_ExtDmz:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AppRisk_1_ExtInt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AppRisk_1_FromDmz:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AppRisk_1_DmzExt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AppRisk_1_DmzDmz:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AppRisk_1_DmzInt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AppRisk_1_FromInt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AppRisk_1_IntExt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AppRisk_1_IntDmz:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AppRisk_1_IntInt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AppRisk_1_Vpn:
                        // The risk group for application 1 depends on the same app1 flag, reuses
                        // appVal[0], and adds the high-risk suffix. Its own flgAppRisk1 lets it
                        // have a separate heading.
                        if (!app1) {
                            break;
                        }
                        if (flgAppRisk1) {
                            if (endFlgTitle) {
                                htmlWriter.Write("</div>");
                                htmlWriter.WriteLine();
                                endFlgTitle = false;
                            }
                            htmlWriter.Write("<div class=\"menu_title_div\">");
                            // htmlEscape wraps only the stored name. The bracketed high-risk
                            // suffix is appended after escaping.
                            htmlWriter.Write("<span onclick=\"javaScript:exMenu('treeMenuAppRisk1', 'AppRisk1')\" id=\"AppRisk1\" class=\"plus_minus\">" + FstaffMLStatic.MW.WORD_MINUS + "</span><span class=\"menu_title\">" + FstaffGui.htmlEscape(appVal[0]) + ReportCreateUtil.plusKakko(FstaffMLStatic.MW.WORD_HI_RISK) + "</span><br>");
                            htmlWriter.Write("</div>");
                            htmlWriter.WriteLine();
                            // The AppRisk1 ids differ from the App1 ids, so the plain and
                            // high-risk groups of the same application toggle separately.
                            htmlWriter.Write("<div class=\"menu_content_div\" id=\"treeMenuAppRisk1\" style=\"display:block\">");
                            htmlWriter.WriteLine();
                            flgAppRisk1 = false;
                            endFlgTitle = true;
                        }
                        break;

                    // アプリケーション通信②
                    case FstaffGui.REPORT_TITLE_OMIT.DS_App_2_Sum:
                    // Application 2 repeats the layout of application 1, with DS_App_2_ titles and
                    // the ids App2 and treeMenuApp2.
                    case FstaffGui.REPORT_TITLE_OMIT.DS_App_2_All:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_App_2_FromExt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_App_2_ExtExt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_App_2_ExtDmz:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_App_2_ExtInt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_App_2_FromDmz:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_App_2_DmzExt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_App_2_DmzDmz:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_App_2_DmzInt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_App_2_FromInt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_App_2_IntExt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_App_2_IntDmz:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_App_2_IntInt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_App_2_Vpn:
                        // Application 2 uses app2 and appVal[1].
                        if (!app2) {
                            break;
                        }
                        if (flgApp2) {
                            if (endFlgTitle) {
                                htmlWriter.Write("</div>");
                                htmlWriter.WriteLine();
                                endFlgTitle = false;
                            }
                            htmlWriter.Write("<div class=\"menu_title_div\">");
                            // For example, when the entry with num 2 has an empty repName, this
                            // heading reads WORD_APPLICATION + "2".
                            htmlWriter.Write("<span onclick=\"javaScript:exMenu('treeMenuApp2', 'App2')\" id=\"App2\" class=\"plus_minus\">" + FstaffMLStatic.MW.WORD_MINUS + "</span><span class=\"menu_title\">" + FstaffGui.htmlEscape(appVal[1]) + "</span><br>");
                            htmlWriter.Write("</div>");
                            htmlWriter.WriteLine();
                            htmlWriter.Write("<div class=\"menu_content_div\" id=\"treeMenuApp2\" style=\"display:block\">");
                            htmlWriter.WriteLine();
                            flgApp2 = false;
                            endFlgTitle = true;
                        }
                        break;

                    // アプリケーション通信②(RiskCheck)
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AppRisk_2_All:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AppRisk_2_FromExt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AppRisk_2_ExtExt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AppRisk_2_ExtDmz:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AppRisk_2_ExtInt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AppRisk_2_FromDmz:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AppRisk_2_DmzExt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AppRisk_2_DmzDmz:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AppRisk_2_DmzInt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AppRisk_2_FromInt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AppRisk_2_IntExt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AppRisk_2_IntDmz:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AppRisk_2_IntInt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AppRisk_2_Vpn:
                        // The risk group for application 2 depends on app2 and reuses appVal[1].
                        if (!app2) {
                            break;
                        }
                        if (flgAppRisk2) {
                            if (endFlgTitle) {
                                htmlWriter.Write("</div>");
                                htmlWriter.WriteLine();
                                endFlgTitle = false;
                            }
                            htmlWriter.Write("<div class=\"menu_title_div\">");
                            // The risk heading reuses appVal[1], so it shows the same name as the
                            // plain heading of application 2, plus the bracketed suffix.
                            htmlWriter.Write("<span onclick=\"javaScript:exMenu('treeMenuAppRisk2', 'AppRisk2')\" id=\"AppRisk2\" class=\"plus_minus\">" + FstaffMLStatic.MW.WORD_MINUS + "</span><span class=\"menu_title\">" + FstaffGui.htmlEscape(appVal[1]) + ReportCreateUtil.plusKakko(FstaffMLStatic.MW.WORD_HI_RISK) + "</span><br>");
                            htmlWriter.Write("</div>");
                            htmlWriter.WriteLine();
                            htmlWriter.Write("<div class=\"menu_content_div\" id=\"treeMenuAppRisk2\" style=\"display:block\">");
                            htmlWriter.WriteLine();
                            flgAppRisk2 = false;
                            endFlgTitle = true;
                        }
                        break;


                    // アプリケーション通信③
                    case FstaffGui.REPORT_TITLE_OMIT.DS_App_3_Sum:
                    // From application 3 on, names come from appVal2, which is filled from
                    // appConLst2 and not from appConLst1.
                    case FstaffGui.REPORT_TITLE_OMIT.DS_App_3_All:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_App_3_FromExt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_App_3_ExtExt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_App_3_ExtDmz:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_App_3_ExtInt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_App_3_FromDmz:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_App_3_DmzExt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_App_3_DmzDmz:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_App_3_DmzInt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_App_3_FromInt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_App_3_IntExt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_App_3_IntDmz:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_App_3_IntInt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_App_3_Vpn:
                        // Application 3 is the first entry of the second list, so its name is
                        // appVal2[0] (num 3 - 3).
                        if (!app3) {
                            break;
                        }
                        if (flgApp3) {
                            if (endFlgTitle) {
                                htmlWriter.Write("</div>");
                                htmlWriter.WriteLine();
                                endFlgTitle = false;
                            }
                            htmlWriter.Write("<div class=\"menu_title_div\">");
                            htmlWriter.Write("<span onclick=\"javaScript:exMenu('treeMenuApp3', 'App3')\" id=\"App3\" class=\"plus_minus\">" + FstaffMLStatic.MW.WORD_MINUS + "</span><span class=\"menu_title\">" + FstaffGui.htmlEscape(appVal2[0]) + "</span><br>");
                            htmlWriter.Write("</div>");
                            htmlWriter.WriteLine();
                            htmlWriter.Write("<div class=\"menu_content_div\" id=\"treeMenuApp3\" style=\"display:block\">");
                            htmlWriter.WriteLine();
                            flgApp3 = false;
                            endFlgTitle = true;
                        }
                        break;

                    // アプリケーション通信③(RiskCheck)
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AppRisk_3_All:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AppRisk_3_FromExt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AppRisk_3_ExtExt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AppRisk_3_ExtDmz:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AppRisk_3_ExtInt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AppRisk_3_FromDmz:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AppRisk_3_DmzExt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AppRisk_3_DmzDmz:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AppRisk_3_DmzInt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AppRisk_3_FromInt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AppRisk_3_IntExt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AppRisk_3_IntDmz:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AppRisk_3_IntInt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AppRisk_3_Vpn:
                        // The risk group for application 3 depends on app3 and reuses appVal2[0].
                        if (!app3) {
                            break;
                        }
                        if (flgAppRisk3) {
                            if (endFlgTitle) {
                                htmlWriter.Write("</div>");
                                htmlWriter.WriteLine();
                                endFlgTitle = false;
                            }
                            htmlWriter.Write("<div class=\"menu_title_div\">");
                            // For example, num 3 with repName "Mail" shows the escaped form of
                            // WORD_APPLICATION + plusKakko("Mail"), followed by
                            // plusKakko(WORD_HI_RISK).
                            htmlWriter.Write("<span onclick=\"javaScript:exMenu('treeMenuAppRisk3', 'AppRisk3')\" id=\"AppRisk3\" class=\"plus_minus\">" + FstaffMLStatic.MW.WORD_MINUS + "</span><span class=\"menu_title\">" + FstaffGui.htmlEscape(appVal2[0]) + ReportCreateUtil.plusKakko(FstaffMLStatic.MW.WORD_HI_RISK) + "</span><br>");
                            htmlWriter.Write("</div>");
                            htmlWriter.WriteLine();
                            htmlWriter.Write("<div class=\"menu_content_div\" id=\"treeMenuAppRisk3\" style=\"display:block\">");
                            htmlWriter.WriteLine();
                            flgAppRisk3 = false;
                            endFlgTitle = true;
                        }
                        break;

                    // アプリケーション通信④
                    case FstaffGui.REPORT_TITLE_OMIT.DS_App_4_Sum:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_App_4_All:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_App_4_FromExt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_App_4_ExtExt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_App_4_ExtDmz:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_App_4_ExtInt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_App_4_FromDmz:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_App_4_DmzExt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_App_4_DmzDmz:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_App_4_DmzInt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_App_4_FromInt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_App_4_IntExt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_App_4_IntDmz:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_App_4_IntInt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_App_4_Vpn:
                        // Application 4 uses appVal2[1] (num 4 - 3).
                        if (!app4) {
                            break;
                        }
                        if (flgApp4) {
                            if (endFlgTitle) {
                                htmlWriter.Write("</div>");
                                htmlWriter.WriteLine();
                                endFlgTitle = false;
                            }
                            htmlWriter.Write("<div class=\"menu_title_div\">");
                            // appVal2[1] is filled by the entry whose num is 4, wherever it sits
                            // in appConLst2.
                            htmlWriter.Write("<span onclick=\"javaScript:exMenu('treeMenuApp4', 'App4')\" id=\"App4\" class=\"plus_minus\">" + FstaffMLStatic.MW.WORD_MINUS + "</span><span class=\"menu_title\">" + FstaffGui.htmlEscape(appVal2[1]) + "</span><br>");
                            htmlWriter.Write("</div>");
                            htmlWriter.WriteLine();
                            htmlWriter.Write("<div class=\"menu_content_div\" id=\"treeMenuApp4\" style=\"display:block\">");
                            htmlWriter.WriteLine();
                            flgApp4 = false;
                            endFlgTitle = true;
                        }
                        break;

                    // アプリケーション通信④(RiskCheck)
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AppRisk_4_All:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AppRisk_4_FromExt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AppRisk_4_ExtExt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AppRisk_4_ExtDmz:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AppRisk_4_ExtInt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AppRisk_4_FromDmz:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AppRisk_4_DmzExt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AppRisk_4_DmzDmz:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AppRisk_4_DmzInt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AppRisk_4_FromInt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AppRisk_4_IntExt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AppRisk_4_IntDmz:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AppRisk_4_IntInt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AppRisk_4_Vpn:
                        // The risk group for application 4 depends on app4 and reuses appVal2[1].
                        if (!app4) {
                            break;
                        }
                        if (flgAppRisk4) {
                            if (endFlgTitle) {
                                htmlWriter.Write("</div>");
                                htmlWriter.WriteLine();
                                endFlgTitle = false;
                            }
                            htmlWriter.Write("<div class=\"menu_title_div\">");
                            // The same app4 flag gates both this heading and the plain one. The
                            // two headings can still appear at different places in the menu,
                            // following the order of the list.
                            htmlWriter.Write("<span onclick=\"javaScript:exMenu('treeMenuAppRisk4', 'AppRisk4')\" id=\"AppRisk4\" class=\"plus_minus\">" + FstaffMLStatic.MW.WORD_MINUS + "</span><span class=\"menu_title\">" + FstaffGui.htmlEscape(appVal2[1]) + ReportCreateUtil.plusKakko(FstaffMLStatic.MW.WORD_HI_RISK) + "</span><br>");
                            htmlWriter.Write("</div>");
                            htmlWriter.WriteLine();
                            htmlWriter.Write("<div class=\"menu_content_div\" id=\"treeMenuAppRisk4\" style=\"display:block\">");
                            htmlWriter.WriteLine();
                            flgAppRisk4 = false;
                            endFlgTitle = true;
                        }
                        break;

                        // アプリケーション通信⑤
                    case FstaffGui.REPORT_TITLE_OMIT.DS_App_5_Sum:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_App_5_All:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_App_5_FromExt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_App_5_ExtExt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_App_5_ExtDmz:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_App_5_ExtInt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_App_5_FromDmz:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_App_5_DmzExt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_App_5_DmzDmz:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_App_5_DmzInt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_App_5_FromInt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_App_5_IntExt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_App_5_IntDmz:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_App_5_IntInt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_App_5_Vpn:
                        // Application 5 uses appVal2[2] (num 5 - 3).
                        if (!app5) {
                            break;
                        }
                        if (flgApp5) {
                            if (endFlgTitle) {
                                htmlWriter.Write("</div>");
                                htmlWriter.WriteLine();
                                endFlgTitle = false;
                            }
                            htmlWriter.Write("<div class=\"menu_title_div\">");
                            // For example, num 5 with an empty repName shows WORD_APPLICATION +
                            // "5" here.
                            htmlWriter.Write("<span onclick=\"javaScript:exMenu('treeMenuApp5', 'App5')\" id=\"App5\" class=\"plus_minus\">" + FstaffMLStatic.MW.WORD_MINUS + "</span><span class=\"menu_title\">" + FstaffGui.htmlEscape(appVal2[2]) + "</span><br>");
                            htmlWriter.Write("</div>");
                            htmlWriter.WriteLine();
                            htmlWriter.Write("<div class=\"menu_content_div\" id=\"treeMenuApp5\" style=\"display:block\">");
                            htmlWriter.WriteLine();
                            flgApp5 = false;
                            endFlgTitle = true;
                        }
                        break;

                    // アプリケーション通信⑤(RiskCheck)
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AppRisk_5_All:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AppRisk_5_FromExt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AppRisk_5_ExtExt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AppRisk_5_ExtDmz:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AppRisk_5_ExtInt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AppRisk_5_FromDmz:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AppRisk_5_DmzExt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AppRisk_5_DmzDmz:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AppRisk_5_DmzInt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AppRisk_5_FromInt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AppRisk_5_IntExt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AppRisk_5_IntDmz:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AppRisk_5_IntInt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AppRisk_5_Vpn:
                        // The risk group for application 5 depends on app5 and reuses appVal2[2].
                        if (!app5) {
                            break;
                        }
                        if (flgAppRisk5) {
                            if (endFlgTitle) {
                                htmlWriter.Write("</div>");
                                htmlWriter.WriteLine();
                                endFlgTitle = false;
                            }
                            htmlWriter.Write("<div class=\"menu_title_div\">");
                            // The AppRisk5 ids keep this group apart from App5 in exMenu.
                            htmlWriter.Write("<span onclick=\"javaScript:exMenu('treeMenuAppRisk5', 'AppRisk5')\" id=\"AppRisk5\" class=\"plus_minus\">" + FstaffMLStatic.MW.WORD_MINUS + "</span><span class=\"menu_title\">" + FstaffGui.htmlEscape(appVal2[2]) + ReportCreateUtil.plusKakko(FstaffMLStatic.MW.WORD_HI_RISK) + "</span><br>");
                            htmlWriter.Write("</div>");
                            htmlWriter.WriteLine();
                            htmlWriter.Write("<div class=\"menu_content_div\" id=\"treeMenuAppRisk5\" style=\"display:block\">");
                            htmlWriter.WriteLine();
                            flgAppRisk5 = false;
                            endFlgTitle = true;
                        }
                        break;

                    // アプリケーション通信⑥
                    case FstaffGui.REPORT_TITLE_OMIT.DS_App_6_Sum:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_App_6_All:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_App_6_FromExt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_App_6_ExtExt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_App_6_ExtDmz:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_App_6_ExtInt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_App_6_FromDmz:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_App_6_DmzExt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_App_6_DmzDmz:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_App_6_DmzInt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_App_6_FromInt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_App_6_IntExt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_App_6_IntDmz:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_App_6_IntInt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_App_6_Vpn:
                        // Application 6 uses appVal2[3] (num 6 - 3).
                        if (!app6) {
                            break;
                        }
                        // As in every numbered group, this heading is written at the first page of
                        // application 6 that is met while app6 is true.
                        if (flgApp6) {
                            if (endFlgTitle) {
                                htmlWriter.Write("</div>");
                                htmlWriter.WriteLine();
                                endFlgTitle = false;
                            }
                            htmlWriter.Write("<div class=\"menu_title_div\">");
                            htmlWriter.Write("<span onclick=\"javaScript:exMenu('treeMenuApp6', 'App6')\" id=\"App6\" class=\"plus_minus\">" + FstaffMLStatic.MW.WORD_MINUS + "</span><span class=\"menu_title\">" + FstaffGui.htmlEscape(appVal2[3]) + "</span><br>");
                            htmlWriter.Write("</div>");
                            htmlWriter.WriteLine();
                            htmlWriter.Write("<div class=\"menu_content_div\" id=\"treeMenuApp6\" style=\"display:block\">");
                            htmlWriter.WriteLine();
                            flgApp6 = false;
                            endFlgTitle = true;
                        }
                        break;

                    // アプリケーション通信⑥(RiskCheck)
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AppRisk_6_All:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AppRisk_6_FromExt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AppRisk_6_ExtExt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AppRisk_6_ExtDmz:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AppRisk_6_ExtInt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AppRisk_6_FromDmz:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AppRisk_6_DmzExt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AppRisk_6_DmzDmz:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AppRisk_6_DmzInt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AppRisk_6_FromInt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AppRisk_6_IntExt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AppRisk_6_IntDmz:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AppRisk_6_IntInt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AppRisk_6_Vpn:
                        // The risk group for application 6 depends on app6 and reuses appVal2[3].
                        if (!app6) {
                            break;
                        }
                        if (flgAppRisk6) {
                            if (endFlgTitle) {
                                htmlWriter.Write("</div>");
                                htmlWriter.WriteLine();
                                endFlgTitle = false;
                            }
                            htmlWriter.Write("<div class=\"menu_title_div\">");
                            htmlWriter.Write("<span onclick=\"javaScript:exMenu('treeMenuAppRisk6', 'AppRisk6')\" id=\"AppRisk6\" class=\"plus_minus\">" + FstaffMLStatic.MW.WORD_MINUS + "</span><span class=\"menu_title\">" + FstaffGui.htmlEscape(appVal2[3]) + ReportCreateUtil.plusKakko(FstaffMLStatic.MW.WORD_HI_RISK) + "</span><br>");
                            htmlWriter.Write("</div>");
                            htmlWriter.WriteLine();
                            htmlWriter.Write("<div class=\"menu_content_div\" id=\"treeMenuAppRisk6\" style=\"display:block\">");
                            htmlWriter.WriteLine();
                            flgAppRisk6 = false;
                            endFlgTitle = true;
                        }
                        break;

                    // アプリケーション通信⑦
                    case FstaffGui.REPORT_TITLE_OMIT.DS_App_7_Sum:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_App_7_All:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_App_7_FromExt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_App_7_ExtExt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_App_7_ExtDmz:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_App_7_ExtInt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_App_7_FromDmz:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_App_7_DmzExt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_App_7_DmzDmz:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_App_7_DmzInt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_App_7_FromInt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_App_7_IntExt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_App_7_IntDmz:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_App_7_IntInt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_App_7_Vpn:
                        // Application 7 reads appVal2[4] (num 7 - 3).
                        if (!app7) {
                            break;
                        }
                        if (flgApp7) {
                            if (endFlgTitle) {
                                htmlWriter.Write("</div>");
                                htmlWriter.WriteLine();
                                endFlgTitle = false;
                            }
                            htmlWriter.Write("<div class=\"menu_title_div\">");
                            htmlWriter.Write("<span onclick=\"javaScript:exMenu('treeMenuApp7', 'App7')\" id=\"App7\" class=\"plus_minus\">" + FstaffMLStatic.MW.WORD_MINUS + "</span><span class=\"menu_title\">" + FstaffGui.htmlEscape(appVal2[4]) + "</span><br>");
                            htmlWriter.Write("</div>");
                            htmlWriter.WriteLine();
                            htmlWriter.Write("<div class=\"menu_content_div\" id=\"treeMenuApp7\" style=\"display:block\">");
                            htmlWriter.WriteLine();
                            flgApp7 = false;
                            endFlgTitle = true;
                        }
                        break;

                    // アプリケーション通信⑦(RiskCheck)
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AppRisk_7_All:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AppRisk_7_FromExt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AppRisk_7_ExtExt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AppRisk_7_ExtDmz:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AppRisk_7_ExtInt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AppRisk_7_FromDmz:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AppRisk_7_DmzExt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AppRisk_7_DmzDmz:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AppRisk_7_DmzInt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AppRisk_7_FromInt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AppRisk_7_IntExt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AppRisk_7_IntDmz:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AppRisk_7_IntInt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AppRisk_7_Vpn:
                        // The risk group for application 7 depends on app7 and reads appVal2[4].
                        if (!app7) {
                            break;
                        }
                        if (flgAppRisk7) {
                            if (endFlgTitle) {
                                htmlWriter.Write("</div>");
                                htmlWriter.WriteLine();
                                endFlgTitle = false;
                            }
                            htmlWriter.Write("<div class=\"menu_title_div\">");
                            htmlWriter.Write("<span onclick=\"javaScript:exMenu('treeMenuAppRisk7', 'AppRisk7')\" id=\"AppRisk7\" class=\"plus_minus\">" + FstaffMLStatic.MW.WORD_MINUS + "</span><span class=\"menu_title\">" + FstaffGui.htmlEscape(appVal2[4]) + ReportCreateUtil.plusKakko(FstaffMLStatic.MW.WORD_HI_RISK) + "</span><br>");
                            htmlWriter.Write("</div>");
                            htmlWriter.WriteLine();
                            htmlWriter.Write("<div class=\"menu_content_div\" id=\"treeMenuAppRisk7\" style=\"display:block\">");
                            htmlWriter.WriteLine();
                            flgAppRisk7 = false;
                            endFlgTitle = true;
                        }
                        break;

                    // アプリケーション通信⑧
                    case FstaffGui.REPORT_TITLE_OMIT.DS_App_8_Sum:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_App_8_All:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_App_8_FromExt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_App_8_ExtExt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_App_8_ExtDmz:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_App_8_ExtInt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_App_8_FromDmz:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_App_8_DmzExt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_App_8_DmzDmz:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_App_8_DmzInt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_App_8_FromInt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_App_8_IntExt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_App_8_IntDmz:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_App_8_IntInt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_App_8_Vpn:
                        // Application 8 reads appVal2[5] (num 8 - 3).
                        if (!app8) {
                            break;
                        }
                        if (flgApp8) {
                            if (endFlgTitle) {
                                htmlWriter.Write("</div>");
                                htmlWriter.WriteLine();
                                endFlgTitle = false;
                            }
                            htmlWriter.Write("<div class=\"menu_title_div\">");
                            // appVal2[5] is the last slot, for num 8. Application numbers stop at
                            // 8 in this menu.
                            htmlWriter.Write("<span onclick=\"javaScript:exMenu('treeMenuApp8', 'App8')\" id=\"App8\" class=\"plus_minus\">" + FstaffMLStatic.MW.WORD_MINUS + "</span><span class=\"menu_title\">" + FstaffGui.htmlEscape(appVal2[5]) + "</span><br>");
                            htmlWriter.Write("</div>");
                            htmlWriter.WriteLine();
                            htmlWriter.Write("<div class=\"menu_content_div\" id=\"treeMenuApp8\" style=\"display:block\">");
                            htmlWriter.WriteLine();
                            flgApp8 = false;
                            endFlgTitle = true;
                        }
                        break;

                    // アプリケーション通信⑧(RiskCheck)
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AppRisk_8_All:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AppRisk_8_FromExt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AppRisk_8_ExtExt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AppRisk_8_ExtDmz:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AppRisk_8_ExtInt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AppRisk_8_FromDmz:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AppRisk_8_DmzExt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AppRisk_8_DmzDmz:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AppRisk_8_DmzInt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AppRisk_8_FromInt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AppRisk_8_IntExt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AppRisk_8_IntDmz:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AppRisk_8_IntInt:
                    case FstaffGui.REPORT_TITLE_OMIT.DS_AppRisk_8_Vpn:
                        // The risk group for application 8 depends on app8 and reads appVal2[5].
                        if (!app8) {
                            break;
                        }
                        if (flgAppRisk8) {
                            if (endFlgTitle) {
                                htmlWriter.Write("</div>");
                                htmlWriter.WriteLine();
                                endFlgTitle = false;
                            }
                            htmlWriter.Write("<div class=\"menu_title_div\">");
                            htmlWriter.Write("<span onclick=\"javaScript:exMenu('treeMenuAppRisk8', 'AppRisk8')\" id=\"AppRisk8\" class=\"plus_minus\">" + FstaffMLStatic.MW.WORD_MINUS + "</span><span class=\"menu_title\">" + FstaffGui.htmlEscape(appVal2[5]) + ReportCreateUtil.plusKakko(FstaffMLStatic.MW.WORD_HI_RISK) + "</span><br>");
                            htmlWriter.Write("</div>");
                            htmlWriter.WriteLine();
                            htmlWriter.Write("<div class=\"menu_content_div\" id=\"treeMenuAppRisk8\" style=\"display:block\">");
                            htmlWriter.WriteLine();
                            flgAppRisk8 = false;
                            endFlgTitle = true;
                        }
                        break;


                    // Titles with no group here are not listed in this menu at all.
                    default:
                        // continue also skips the IP-address link, so an unlisted title never
                        // causes that link to be written.
                        continue;

                }

                // The link text is chosen by which numbered set the title belongs to. A non-zero
                // dnyCnt means an escape connection, and a non-zero appCnt means an application.
                // When both are zero, the text comes from the general title.
                string menuText = "";
                // 逃がす通信文字取得
                int dnyCnt = FstaffGui.getOtherConNum(title, FstaffGui.OTHER_CONNECTION_TYPE.DnyCon);
                // アプリケーション文字取得

                int appCnt = FstaffGui.getAppConNum(title, FstaffGui.OTHER_CONNECTION_TYPE.AppEsc, isAppRisk);


                // For an escape-connection page, the stored name for that number is combined with
                // the page's direction. For example, dnyCnt 2 uses dnyVal[1].
                if (dnyCnt != 0 && appCnt == 0) {
                    // The first two branches need exactly one count to be non-zero. If both were
                    // non-zero, the final branch below would be taken. margeTitleDirec receives
                    // the stored name, the title and firewallData to build the text.
                    menuText = ReportCreateUtil.margeTitleDirec(dnyVal[dnyCnt - 1], title, firewallData);
                }else if (dnyCnt == 0 && appCnt != 0) {
                    // アプリケーション
                    switch (appCnt) {
                        // Applications 1 and 2 take their names from appVal, and numbers 3 to 8
                        // take theirs from appVal2 with an offset of 3. Risk pages add the same
                        // high-risk suffix that their heading carries.
                        case 1:
                        case 2:
                            // For example, appCnt 2 reads appVal[1]. For a risk page the suffix is
                            // appended after the merge, so it ends the link text.
                            menuText = ReportCreateUtil.margeTitleDirec(appVal[appCnt - 1], title, firewallData);
                            if (isAppRisk) {
                                menuText = menuText + ReportCreateUtil.plusKakko(FstaffMLStatic.MW.WORD_HI_RISK);
                            }
                        break;
                        case 3:
                        case 4:
                        case 5:
                        case 6:
                        case 7:
                        case 8:
                            // For example, appCnt 6 reads appVal2[3], the same slot its heading
                            // uses.
                            menuText = ReportCreateUtil.margeTitleDirec(appVal2[appCnt - 3], title, firewallData);
                            if (isAppRisk) {
                                menuText = menuText + ReportCreateUtil.plusKakko(FstaffMLStatic.MW.WORD_HI_RISK);
                            }
                            // An appCnt outside 1 to 8 matches no case, so menuText keeps its
                            // empty start value.
                            break;
                    }
                }else {
                    // 逃がす通信
                    if (ReportCreateUtil.isOmitInPrefixStr(title, "DS_DnyCon")) {
                        // The shared escape-connection pages use the generic word. The summary
                        // page adds the summary word, the "all" page has no suffix, and direction
                        // pages add the bracketed direction.
                        switch (title) {
                            case FstaffGui.REPORT_TITLE_OMIT.DS_DnyConSum:
                                // The summary word is joined directly, with no brackets, unlike
                                // the direction suffix of the other pages.
                                menuText = FstaffMLStatic.MW.WORD_ESCAPE_COMMUNICATION + FstaffMLStatic.MW.WORD_SUMMARY;
                                break;
                            case FstaffGui.REPORT_TITLE_OMIT.DS_DnyConAll:
                                menuText = FstaffMLStatic.MW.WORD_ESCAPE_COMMUNICATION;
                                break;
                            default:
                                // For example, DS_DnyConExtInt goes through getOmit2Direction to a
                                // direction. getDirectionStringForRep turns that direction into
                                // text for this firewallData, and plusKakko then brackets it.
                                menuText = FstaffMLStatic.MW.WORD_ESCAPE_COMMUNICATION + ReportCreateUtil.plusKakko(FstaffGui.getDirectionStringForRep(ReportCreateUtil.getOmit2Direction(title), firewallData));
                                break;
                        }
                    }else {
                        // Every other page, such as attack, WAF, virus, protocol or rule pages,
                        // gets its text from getSecGroup3.
                        menuText = ReportCreateUtil.getSecGroup3(title, firewallData);
                    }
                }

                // The IP-address link is written right before the first page link, so it lands
                // inside whichever div is open at that point.
                if (!endFlgIpAddr && logOption.optionData.ucReportFileData.isDisplayIPAddr ) {
                    // For example, if the first valid page is DS_AtkAll, the base menu opens
                    // before the switch and the Atk heading then closes it. This link then becomes
                    // the first entry under Atk.
                    htmlWriter.Write("&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;<a href=\"ipaddr.html\" target=\"main\">IPアドレス</a><br>");
                    htmlWriter.WriteLine();
                    // Setting the flag after the first write keeps every later pass from adding
                    // the link again.
                    endFlgIpAddr = true;
                }
                // Escaping happens once, after all the pieces are joined, because the names can
                // include user-set report names.
                menuText = FstaffGui.htmlEscape(menuText);
                // The file name is the enum member name. For example, DS_AtkAll links to
                // "DS_AtkAll.html", so renaming an enum member changes the page it links to.
                string strTitle = Enum.GetName(typeof(FstaffGui.REPORT_TITLE_OMIT), title);
                // Every page link uses the same eight-space indent, so the grouping shows only
                // through the enclosing content div.
                htmlWriter.Write("&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;<a href=\"" + strTitle + ".html\" target=\"main\">" + menuText + "</a><br>");
                htmlWriter.WriteLine();
            }

            // This closes the last group's div. If no valid page was listed and the base menu was
            // never opened, nothing is written here.
            if (endFlgTitle) {
                // This is the only closing tag written outside a heading. It closes the div that
                // the last heading or the base menu left open.
                htmlWriter.Write("</div>");
                htmlWriter.WriteLine();
            }
        }
    }

}

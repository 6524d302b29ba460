/*
 * Converts a pair made of a CalcDirData.TYPE value and a LogBaseData.DIRECTION value into one
 * ReportDataUtil.OPE_REPORT_TYPE_SUMMARY member that serves as a summary key. The single static
 * method uses two nested switches. The outer switch picks a family of summary members from the
 * type, and the inner switch picks the member of that family that matches the direction. Several
 * NOR_ and OCR_ type values share a family, and so do NOR_ALL and TRA_ALL. No state is kept
 * between calls, so calls need no particular order. Any pair that no case covers gets AllExtExt.
 */
namespace SytaZo.FIREWALLstaff.fstaff_util
{
    public partial class ReportDataUtil2
    {
        /// <summary>
        /// Finds its result with at most two switch lookups. It never builds a member from a name
        /// or a number: every member it returns is written out in full at its case. Each inner case
        /// that matches returns at once. Control reaches the final return only when the type has no
        /// section, or when the direction has no case inside the type's section. Example:
        /// (NOR_MAIL, IntExt) skips the Web and Ftp sections, enters the NOR_MAIL section, matches
        /// IntExt and returns MailIntExt; the fallback is never read.
        /// </summary>
        public static ReportDataUtil.OPE_REPORT_TYPE_SUMMARY getNormalSumKey(CalcDirData.TYPE type, LogBaseData.DIRECTION direction)
        {
            // Fallback result. It is set once, never reassigned, and returned only when no inner
            // case has returned first. AllExtExt is also the real result of (NOR_ALL, ExtExt) and
            // of (TRA_ALL, ExtExt). A caller that gets AllExtExt back therefore can't tell from
            // the value alone whether its pair matched a case or fell through. Any code that needs
            // that difference has to check the inputs itself.
            ReportDataUtil.OPE_REPORT_TYPE_SUMMARY val = ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AllExtExt;

            // Outer dispatch on the type. Every section below has the same shape: an inner switch
            // over direction, then break. Labels that share a section, such as NOR_ALL and
            // TRA_ALL, sit one above the other with no statement between them, which C# allows.
            // The compiler rejects the same TYPE label in two sections, so each listed type
            // belongs to exactly one family. A type with no label here, including an integer cast
            // to the enum outside its defined values, matches no section and gets the fallback.
            switch (type)
            {
                // NOR_WEB is the only label in this section, so it alone yields the Web-prefixed
                // family. Example: (NOR_WEB, ExtDmz) enters here, matches the ExtDmz case and
                // returns WebExtDmz.
                case CalcDirData.TYPE.NOR_WEB: // TYPE.NOR_WEBから始まる定数のみ許可

                    // Inner dispatch on direction. It lists 14 directions, and every other inner
                    // switch in the method lists the same 14 in the same order: the nine two-part
                    // names built from Ext, Dmz and Int, then VPN and Other, then FromExt, FromDmz
                    // and FromInt. Every case returns, so no case needs its own break. A direction
                    // missing from this list leaves the switch without a result.
                    switch (direction)
                    {
                        // For the nine two-part directions the result keeps the direction name
                        // unchanged after the family prefix. ExtExt gives WebExtExt here, and
                        // IntInt, the last pair, gives WebIntInt. The same naming holds in every
                        // other family.
                        case LogBaseData.DIRECTION.ExtExt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.WebExtExt;
                        case LogBaseData.DIRECTION.ExtDmz:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.WebExtDmz;
                        case LogBaseData.DIRECTION.ExtInt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.WebExtInt;
                        case LogBaseData.DIRECTION.DmzExt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.WebDmzExt;
                        case LogBaseData.DIRECTION.DmzDmz:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.WebDmzDmz;
                        case LogBaseData.DIRECTION.DmzInt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.WebDmzInt;
                        case LogBaseData.DIRECTION.IntExt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.WebIntExt;
                        case LogBaseData.DIRECTION.IntDmz:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.WebIntDmz;
                        case LogBaseData.DIRECTION.IntInt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.WebIntInt;
                        // VPN is the one direction whose spelling changes in the result: the
                        // suffix is written Vpn, so this case returns WebVpn. The same change
                        // appears in every family, for example FtpVpn, Con3Vpn and AppRisk8Vpn. A
                        // text search for the direction name in upper case will not find the
                        // result members.
                        case LogBaseData.DIRECTION.VPN:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.WebVpn;
                        // Other has its own member in each family and does not fall to the
                        // fallback. (NOR_WEB, Other) returns WebOther, not AllExtExt.
                        case LogBaseData.DIRECTION.Other:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.WebOther;
                        // Each of the three From directions maps to the family member that ends in
                        // the same From name. FromExt gives WebFromExt here, and FromDmz and
                        // FromInt follow on the next two cases.
                        case LogBaseData.DIRECTION.FromExt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.WebFromExt;
                        case LogBaseData.DIRECTION.FromDmz:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.WebFromDmz;
                        case LogBaseData.DIRECTION.FromInt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.WebFromInt;
                    }
                    // Reached only when the direction matches none of the 14 cases above, because
                    // every case returns. The break is still required: C# rejects a switch section
                    // whose end can be reached, so deleting it stops the build. After the break,
                    // control leaves the outer switch and the method returns the fallback
                    // AllExtExt.
                    break;

                // NOR_FTP selects the Ftp-prefixed family. Example: (NOR_FTP, DmzInt) does not
                // match the NOR_WEB label, enters here and returns FtpDmzInt at the DmzInt case.
                case CalcDirData.TYPE.NOR_FTP: // TYPE.NOR_FTPから始まる定数のみ許可

                    // Same 14 directions in the same order as the Web switch; only the Ftp prefix
                    // of the results differs. A change to one direction's case has to be repeated
                    // in every inner switch. Otherwise that direction gives a family member for
                    // some types and the fallback for others.
                    switch (direction)
                    {
                        case LogBaseData.DIRECTION.ExtExt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.FtpExtExt;
                        case LogBaseData.DIRECTION.ExtDmz:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.FtpExtDmz;
                        case LogBaseData.DIRECTION.ExtInt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.FtpExtInt;
                        case LogBaseData.DIRECTION.DmzExt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.FtpDmzExt;
                        case LogBaseData.DIRECTION.DmzDmz:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.FtpDmzDmz;
                        case LogBaseData.DIRECTION.DmzInt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.FtpDmzInt;
                        case LogBaseData.DIRECTION.IntExt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.FtpIntExt;
                        case LogBaseData.DIRECTION.IntDmz:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.FtpIntDmz;
                        case LogBaseData.DIRECTION.IntInt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.FtpIntInt;
                        case LogBaseData.DIRECTION.VPN:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.FtpVpn;
                        case LogBaseData.DIRECTION.Other:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.FtpOther;
                        case LogBaseData.DIRECTION.FromExt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.FtpFromExt;
                        case LogBaseData.DIRECTION.FromDmz:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.FtpFromDmz;
                        case LogBaseData.DIRECTION.FromInt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.FtpFromInt;
                    }
                    // A direction missing from the switch above ends up here. The result is then
                    // AllExtExt, which belongs to the All family, not to the Ftp family the type
                    // selected.
                    break;

                // NOR_MAIL selects the Mail-prefixed family. Example: (NOR_MAIL, FromDmz) returns
                // MailFromDmz at the FromDmz case.
                case CalcDirData.TYPE.NOR_MAIL: // TYPE.NOR_MAILから始まる定数のみ許可

                    // Maps the 14 directions onto Mail members case for case, in the same order as
                    // the Web and Ftp switches above. VPN again gives the changed spelling
                    // MailVpn.
                    switch (direction)
                    {
                        case LogBaseData.DIRECTION.ExtExt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.MailExtExt;
                        case LogBaseData.DIRECTION.ExtDmz:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.MailExtDmz;
                        case LogBaseData.DIRECTION.ExtInt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.MailExtInt;
                        case LogBaseData.DIRECTION.DmzExt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.MailDmzExt;
                        case LogBaseData.DIRECTION.DmzDmz:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.MailDmzDmz;
                        case LogBaseData.DIRECTION.DmzInt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.MailDmzInt;
                        case LogBaseData.DIRECTION.IntExt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.MailIntExt;
                        case LogBaseData.DIRECTION.IntDmz:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.MailIntDmz;
                        case LogBaseData.DIRECTION.IntInt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.MailIntInt;
                        case LogBaseData.DIRECTION.VPN:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.MailVpn;
                        case LogBaseData.DIRECTION.Other:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.MailOther;
                        case LogBaseData.DIRECTION.FromExt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.MailFromExt;
                        case LogBaseData.DIRECTION.FromDmz:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.MailFromDmz;
                        case LogBaseData.DIRECTION.FromInt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.MailFromInt;
                    }
                    break;

                // NOR_TEL selects the family whose members start with Telnet, not Tel. Here the
                // result prefix is not a copy of the label's text, so a member name can't be
                // formed by joining the label suffix and the direction. Example: (NOR_TEL, IntInt)
                // returns TelnetIntInt.
                case CalcDirData.TYPE.NOR_TEL: // TYPE.NOR_TELから始まる定数のみ許可

                    // Holds the same 14 direction cases as the other families. Every result
                    // carries the longer Telnet prefix, for example TelnetFromExt for FromExt.
                    switch (direction)
                    {
                        case LogBaseData.DIRECTION.ExtExt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.TelnetExtExt;
                        case LogBaseData.DIRECTION.ExtDmz:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.TelnetExtDmz;
                        case LogBaseData.DIRECTION.ExtInt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.TelnetExtInt;
                        case LogBaseData.DIRECTION.DmzExt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.TelnetDmzExt;
                        case LogBaseData.DIRECTION.DmzDmz:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.TelnetDmzDmz;
                        case LogBaseData.DIRECTION.DmzInt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.TelnetDmzInt;
                        case LogBaseData.DIRECTION.IntExt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.TelnetIntExt;
                        case LogBaseData.DIRECTION.IntDmz:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.TelnetIntDmz;
                        case LogBaseData.DIRECTION.IntInt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.TelnetIntInt;
                        case LogBaseData.DIRECTION.VPN:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.TelnetVpn;
                        case LogBaseData.DIRECTION.Other:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.TelnetOther;
                        case LogBaseData.DIRECTION.FromExt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.TelnetFromExt;
                        case LogBaseData.DIRECTION.FromDmz:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.TelnetFromDmz;
                        case LogBaseData.DIRECTION.FromInt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.TelnetFromInt;
                    }
                    // If NOR_TEL comes with an unlisted direction, this break passes control to
                    // the fallback, which is AllExtExt rather than any Telnet member.
                    break;

                // NOR_ALL and TRA_ALL share this section, so both types give the same All-prefixed
                // member for the same direction. (NOR_ALL, VPN) and (TRA_ALL, VPN) both return
                // AllVpn.
                case CalcDirData.TYPE.NOR_ALL: // TYPE.NOR_ALLから始まる定数のみ許可
                // TRA_ALL is the only label in the method that starts with TRA_. It has no section
                // of its own and always resolves through the All family.
                case CalcDirData.TYPE.TRA_ALL: // TYPE.TRA_ALLから始まる定数のみ許可

                    // This family contains the fallback member itself: the ExtExt case returns
                    // AllExtExt, the same value held in val. For these two types an unmatched
                    // direction and ExtExt therefore give the same result.
                    switch (direction)
                    {
                        case LogBaseData.DIRECTION.ExtExt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AllExtExt;
                        case LogBaseData.DIRECTION.ExtDmz:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AllExtDmz;
                        case LogBaseData.DIRECTION.ExtInt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AllExtInt;
                        case LogBaseData.DIRECTION.DmzExt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AllDmzExt;
                        case LogBaseData.DIRECTION.DmzDmz:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AllDmzDmz;
                        case LogBaseData.DIRECTION.DmzInt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AllDmzInt;
                        case LogBaseData.DIRECTION.IntExt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AllIntExt;
                        case LogBaseData.DIRECTION.IntDmz:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AllIntDmz;
                        case LogBaseData.DIRECTION.IntInt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AllIntInt;
                        case LogBaseData.DIRECTION.VPN:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AllVpn;
                        case LogBaseData.DIRECTION.Other:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AllOther;
                        case LogBaseData.DIRECTION.FromExt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AllFromExt;
                        case LogBaseData.DIRECTION.FromDmz:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AllFromDmz;
                        case LogBaseData.DIRECTION.FromInt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AllFromInt;
                    }
                    // For NOR_ALL or TRA_ALL with an unlisted direction, the value returned after
                    // this break is AllExtExt, the same as for a real ExtExt.
                    break;

                // NOR_CON1 to NOR_CON6 each have a section and a ConN family of their own. Unlike
                // the App families further down, none of them shares a section with an OCR_ label.
                // Example: (NOR_CON1, IntDmz) returns Con1IntDmz.
                case CalcDirData.TYPE.NOR_CON1: // TYPE.NOR_CON1から始まる定数のみ許可

                    // Direction cases for Con1, matching the other families one for one, so
                    // FromInt gives Con1FromInt and Other gives Con1Other.
                    switch (direction)
                    {
                        case LogBaseData.DIRECTION.ExtExt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con1ExtExt;
                        case LogBaseData.DIRECTION.ExtDmz:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con1ExtDmz;
                        case LogBaseData.DIRECTION.ExtInt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con1ExtInt;
                        case LogBaseData.DIRECTION.DmzExt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con1DmzExt;
                        case LogBaseData.DIRECTION.DmzDmz:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con1DmzDmz;
                        case LogBaseData.DIRECTION.DmzInt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con1DmzInt;
                        case LogBaseData.DIRECTION.IntExt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con1IntExt;
                        case LogBaseData.DIRECTION.IntDmz:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con1IntDmz;
                        case LogBaseData.DIRECTION.IntInt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con1IntInt;
                        case LogBaseData.DIRECTION.VPN:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con1Vpn;
                        case LogBaseData.DIRECTION.Other:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con1Other;
                        case LogBaseData.DIRECTION.FromExt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con1FromExt;
                        case LogBaseData.DIRECTION.FromDmz:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con1FromDmz;
                        case LogBaseData.DIRECTION.FromInt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con1FromInt;
                    }
                    // Exit from the Con1 section for an unlisted direction. From here the method
                    // returns the fallback, so no Con1 member can come back through this path.
                    break;

                // NOR_CON2 selects Con2. The digit in the label and the digit in the result prefix
                // are the same. Example: (NOR_CON2, ExtInt) returns Con2ExtInt.
                case CalcDirData.TYPE.NOR_CON2: // TYPE.NOR_CON2から始まる定数のみ許可

                    switch (direction)
                    {
                        case LogBaseData.DIRECTION.ExtExt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con2ExtExt;
                        case LogBaseData.DIRECTION.ExtDmz:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con2ExtDmz;
                        case LogBaseData.DIRECTION.ExtInt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con2ExtInt;
                        case LogBaseData.DIRECTION.DmzExt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con2DmzExt;
                        case LogBaseData.DIRECTION.DmzDmz:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con2DmzDmz;
                        case LogBaseData.DIRECTION.DmzInt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con2DmzInt;
                        case LogBaseData.DIRECTION.IntExt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con2IntExt;
                        case LogBaseData.DIRECTION.IntDmz:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con2IntDmz;
                        case LogBaseData.DIRECTION.IntInt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con2IntInt;
                        case LogBaseData.DIRECTION.VPN:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con2Vpn;
                        case LogBaseData.DIRECTION.Other:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con2Other;
                        case LogBaseData.DIRECTION.FromExt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con2FromExt;
                        case LogBaseData.DIRECTION.FromDmz:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con2FromDmz;
                        case LogBaseData.DIRECTION.FromInt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con2FromInt;
                    }
                    break;

                // NOR_CON3 selects Con3. Example: (NOR_CON3, Other) returns Con3Other, not the
                // fallback.
                case CalcDirData.TYPE.NOR_CON3: // TYPE.NOR_CON3から始まる定数のみ許可

                    switch (direction)
                    {
                        case LogBaseData.DIRECTION.ExtExt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con3ExtExt;
                        case LogBaseData.DIRECTION.ExtDmz:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con3ExtDmz;
                        case LogBaseData.DIRECTION.ExtInt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con3ExtInt;
                        case LogBaseData.DIRECTION.DmzExt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con3DmzExt;
                        case LogBaseData.DIRECTION.DmzDmz:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con3DmzDmz;
                        case LogBaseData.DIRECTION.DmzInt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con3DmzInt;
                        case LogBaseData.DIRECTION.IntExt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con3IntExt;
                        case LogBaseData.DIRECTION.IntDmz:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con3IntDmz;
                        case LogBaseData.DIRECTION.IntInt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con3IntInt;
                        case LogBaseData.DIRECTION.VPN:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con3Vpn;
                        case LogBaseData.DIRECTION.Other:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con3Other;
                        case LogBaseData.DIRECTION.FromExt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con3FromExt;
                        case LogBaseData.DIRECTION.FromDmz:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con3FromDmz;
                        case LogBaseData.DIRECTION.FromInt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con3FromInt;
                    }
                    break;

                // NOR_CON4 selects Con4. Example: (NOR_CON4, FromExt) returns Con4FromExt.
                case CalcDirData.TYPE.NOR_CON4: // TYPE.NOR_CON4から始まる定数のみ許可

                    switch (direction)
                    {
                        case LogBaseData.DIRECTION.ExtExt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con4ExtExt;
                        case LogBaseData.DIRECTION.ExtDmz:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con4ExtDmz;
                        case LogBaseData.DIRECTION.ExtInt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con4ExtInt;
                        case LogBaseData.DIRECTION.DmzExt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con4DmzExt;
                        case LogBaseData.DIRECTION.DmzDmz:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con4DmzDmz;
                        case LogBaseData.DIRECTION.DmzInt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con4DmzInt;
                        case LogBaseData.DIRECTION.IntExt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con4IntExt;
                        case LogBaseData.DIRECTION.IntDmz:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con4IntDmz;
                        case LogBaseData.DIRECTION.IntInt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con4IntInt;
                        case LogBaseData.DIRECTION.VPN:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con4Vpn;
                        case LogBaseData.DIRECTION.Other:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con4Other;
                        case LogBaseData.DIRECTION.FromExt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con4FromExt;
                        case LogBaseData.DIRECTION.FromDmz:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con4FromDmz;
                        case LogBaseData.DIRECTION.FromInt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con4FromInt;
                    }
                    break;

                // NOR_CON5 selects Con5. Example: (NOR_CON5, DmzDmz) returns Con5DmzDmz.
                case CalcDirData.TYPE.NOR_CON5: // TYPE.NOR_CON5から始まる定数のみ許可

                    switch (direction)
                    {
                        case LogBaseData.DIRECTION.ExtExt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con5ExtExt;
                        case LogBaseData.DIRECTION.ExtDmz:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con5ExtDmz;
                        case LogBaseData.DIRECTION.ExtInt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con5ExtInt;
                        case LogBaseData.DIRECTION.DmzExt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con5DmzExt;
                        case LogBaseData.DIRECTION.DmzDmz:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con5DmzDmz;
                        case LogBaseData.DIRECTION.DmzInt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con5DmzInt;
                        case LogBaseData.DIRECTION.IntExt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con5IntExt;
                        case LogBaseData.DIRECTION.IntDmz:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con5IntDmz;
                        case LogBaseData.DIRECTION.IntInt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con5IntInt;
                        case LogBaseData.DIRECTION.VPN:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con5Vpn;
                        case LogBaseData.DIRECTION.Other:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con5Other;
                        case LogBaseData.DIRECTION.FromExt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con5FromExt;
                        case LogBaseData.DIRECTION.FromDmz:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con5FromDmz;
                        case LogBaseData.DIRECTION.FromInt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con5FromInt;
                    }
                    break;

                // NOR_CON6 is the last Con section in the switch. Example: (NOR_CON6, VPN) returns
                // Con6Vpn with the changed spelling. A Con type without a label here would skip
                // every section and get AllExtExt.
                case CalcDirData.TYPE.NOR_CON6: // TYPE.NOR_CON6から始まる定数のみ許可

                    switch (direction)
                    {
                        case LogBaseData.DIRECTION.ExtExt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con6ExtExt;
                        case LogBaseData.DIRECTION.ExtDmz:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con6ExtDmz;
                        case LogBaseData.DIRECTION.ExtInt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con6ExtInt;
                        case LogBaseData.DIRECTION.DmzExt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con6DmzExt;
                        case LogBaseData.DIRECTION.DmzDmz:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con6DmzDmz;
                        case LogBaseData.DIRECTION.DmzInt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con6DmzInt;
                        case LogBaseData.DIRECTION.IntExt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con6IntExt;
                        case LogBaseData.DIRECTION.IntDmz:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con6IntDmz;
                        case LogBaseData.DIRECTION.IntInt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con6IntInt;
                        case LogBaseData.DIRECTION.VPN:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con6Vpn;
                        case LogBaseData.DIRECTION.Other:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con6Other;
                        case LogBaseData.DIRECTION.FromExt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con6FromExt;
                        case LogBaseData.DIRECTION.FromDmz:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con6FromDmz;
                        case LogBaseData.DIRECTION.FromInt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con6FromInt;
                    }
                    break;

                // From here to the end, each section pairs a NOR_ label with the OCR_ label of the
                // same suffix, so the result never shows which of the two was passed. NOR_APP and
                // OCR_APP, which carry no digit, select the App family. Example: (OCR_APP, IntExt)
                // returns AppIntExt.
                case CalcDirData.TYPE.NOR_APP: // TYPE.NOR_APPから始まる定数のみ許可
                // OCR_APP sits directly under NOR_APP with no statement between them, which is how
                // C# lets two labels share one section. Putting a statement after NOR_APP would
                // make it a section of its own, which would then need its own break and its own
                // inner switch.
                case CalcDirData.TYPE.OCR_APP: // TYPE.OCR_APPから始まる定数のみ許可

                    // The App family has the same 14 direction cases as every other family. The
                    // type sections and the direction cases together form a grid of 29 families by
                    // 14 directions.
                    switch (direction)
                    {
                        case LogBaseData.DIRECTION.ExtExt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppExtExt;
                        case LogBaseData.DIRECTION.ExtDmz:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppExtDmz;
                        case LogBaseData.DIRECTION.ExtInt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppExtInt;
                        case LogBaseData.DIRECTION.DmzExt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppDmzExt;
                        case LogBaseData.DIRECTION.DmzDmz:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppDmzDmz;
                        case LogBaseData.DIRECTION.DmzInt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppDmzInt;
                        case LogBaseData.DIRECTION.IntExt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppIntExt;
                        case LogBaseData.DIRECTION.IntDmz:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppIntDmz;
                        case LogBaseData.DIRECTION.IntInt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppIntInt;
                        case LogBaseData.DIRECTION.VPN:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppVpn;
                        case LogBaseData.DIRECTION.Other:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppOther;
                        case LogBaseData.DIRECTION.FromExt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppFromExt;
                        case LogBaseData.DIRECTION.FromDmz:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppFromDmz;
                        case LogBaseData.DIRECTION.FromInt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppFromInt;
                    }
                    break;

                // NOR_APP1 and OCR_APP1 select App1, a separate family from the App family above.
                // Example: (OCR_APP1, DmzExt) returns App1DmzExt.
                case CalcDirData.TYPE.NOR_APP1: // TYPE.NOR_APP1から始まる定数のみ許可
                case CalcDirData.TYPE.OCR_APP1: // TYPE.OCR_APP1から始まる定数のみ許可

                    switch (direction)
                    {
                        case LogBaseData.DIRECTION.ExtExt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App1ExtExt;
                        case LogBaseData.DIRECTION.ExtDmz:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App1ExtDmz;
                        case LogBaseData.DIRECTION.ExtInt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App1ExtInt;
                        case LogBaseData.DIRECTION.DmzExt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App1DmzExt;
                        case LogBaseData.DIRECTION.DmzDmz:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App1DmzDmz;
                        case LogBaseData.DIRECTION.DmzInt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App1DmzInt;
                        case LogBaseData.DIRECTION.IntExt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App1IntExt;
                        case LogBaseData.DIRECTION.IntDmz:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App1IntDmz;
                        case LogBaseData.DIRECTION.IntInt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App1IntInt;
                        case LogBaseData.DIRECTION.VPN:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App1Vpn;
                        case LogBaseData.DIRECTION.Other:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App1Other;
                        case LogBaseData.DIRECTION.FromExt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App1FromExt;
                        case LogBaseData.DIRECTION.FromDmz:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App1FromDmz;
                        case LogBaseData.DIRECTION.FromInt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App1FromInt;
                    }
                    break;

                // NOR_APP2 and OCR_APP2 select App2. Example: (NOR_APP2, FromInt) returns
                // App2FromInt.
                case CalcDirData.TYPE.NOR_APP2: // TYPE.NOR_APP2から始まる定数のみ許可
                case CalcDirData.TYPE.OCR_APP2: // TYPE.OCR_APP2から始まる定数のみ許可

                    switch (direction)
                    {
                        case LogBaseData.DIRECTION.ExtExt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App2ExtExt;
                        case LogBaseData.DIRECTION.ExtDmz:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App2ExtDmz;
                        case LogBaseData.DIRECTION.ExtInt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App2ExtInt;
                        case LogBaseData.DIRECTION.DmzExt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App2DmzExt;
                        case LogBaseData.DIRECTION.DmzDmz:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App2DmzDmz;
                        case LogBaseData.DIRECTION.DmzInt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App2DmzInt;
                        case LogBaseData.DIRECTION.IntExt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App2IntExt;
                        case LogBaseData.DIRECTION.IntDmz:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App2IntDmz;
                        case LogBaseData.DIRECTION.IntInt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App2IntInt;
                        case LogBaseData.DIRECTION.VPN:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App2Vpn;
                        case LogBaseData.DIRECTION.Other:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App2Other;
                        case LogBaseData.DIRECTION.FromExt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App2FromExt;
                        case LogBaseData.DIRECTION.FromDmz:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App2FromDmz;
                        case LogBaseData.DIRECTION.FromInt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App2FromInt;
                    }
                    break;

                // NOR_APP3 and OCR_APP3 select App3. Example: (OCR_APP3, VPN) returns App3Vpn.
                case CalcDirData.TYPE.NOR_APP3: // TYPE.NOR_APP3から始まる定数のみ許可
                case CalcDirData.TYPE.OCR_APP3: // TYPE.OCR_APP3から始まる定数のみ許可

                    switch (direction)
                    {
                        case LogBaseData.DIRECTION.ExtExt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App3ExtExt;
                        case LogBaseData.DIRECTION.ExtDmz:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App3ExtDmz;
                        case LogBaseData.DIRECTION.ExtInt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App3ExtInt;
                        case LogBaseData.DIRECTION.DmzExt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App3DmzExt;
                        case LogBaseData.DIRECTION.DmzDmz:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App3DmzDmz;
                        case LogBaseData.DIRECTION.DmzInt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App3DmzInt;
                        case LogBaseData.DIRECTION.IntExt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App3IntExt;
                        case LogBaseData.DIRECTION.IntDmz:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App3IntDmz;
                        case LogBaseData.DIRECTION.IntInt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App3IntInt;
                        case LogBaseData.DIRECTION.VPN:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App3Vpn;
                        case LogBaseData.DIRECTION.Other:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App3Other;
                        case LogBaseData.DIRECTION.FromExt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App3FromExt;
                        case LogBaseData.DIRECTION.FromDmz:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App3FromDmz;
                        case LogBaseData.DIRECTION.FromInt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App3FromInt;
                    }
                    break;

                // NOR_APP4 and OCR_APP4 select App4. Example: (NOR_APP4, ExtExt) returns
                // App4ExtExt, not the fallback AllExtExt, because this section has its own ExtExt
                // case.
                case CalcDirData.TYPE.NOR_APP4: // TYPE.NOR_APP4から始まる定数のみ許可
                case CalcDirData.TYPE.OCR_APP4: // TYPE.OCR_APP4から始まる定数のみ許可

                    switch (direction)
                    {
                        case LogBaseData.DIRECTION.ExtExt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App4ExtExt;
                        case LogBaseData.DIRECTION.ExtDmz:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App4ExtDmz;
                        case LogBaseData.DIRECTION.ExtInt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App4ExtInt;
                        case LogBaseData.DIRECTION.DmzExt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App4DmzExt;
                        case LogBaseData.DIRECTION.DmzDmz:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App4DmzDmz;
                        case LogBaseData.DIRECTION.DmzInt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App4DmzInt;
                        case LogBaseData.DIRECTION.IntExt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App4IntExt;
                        case LogBaseData.DIRECTION.IntDmz:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App4IntDmz;
                        case LogBaseData.DIRECTION.IntInt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App4IntInt;
                        case LogBaseData.DIRECTION.VPN:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App4Vpn;
                        case LogBaseData.DIRECTION.Other:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App4Other;
                        case LogBaseData.DIRECTION.FromExt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App4FromExt;
                        case LogBaseData.DIRECTION.FromDmz:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App4FromDmz;
                        case LogBaseData.DIRECTION.FromInt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App4FromInt;
                    }
                    break;

                // NOR_APP5 and OCR_APP5 select App5. Example: (OCR_APP5, IntDmz) returns
                // App5IntDmz.
                case CalcDirData.TYPE.NOR_APP5: // TYPE.NOR_APP5から始まる定数のみ許可
                case CalcDirData.TYPE.OCR_APP5: // TYPE.OCR_APP5から始まる定数のみ許可

                    switch (direction)
                    {
                        case LogBaseData.DIRECTION.ExtExt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App5ExtExt;
                        case LogBaseData.DIRECTION.ExtDmz:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App5ExtDmz;
                        case LogBaseData.DIRECTION.ExtInt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App5ExtInt;
                        case LogBaseData.DIRECTION.DmzExt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App5DmzExt;
                        case LogBaseData.DIRECTION.DmzDmz:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App5DmzDmz;
                        case LogBaseData.DIRECTION.DmzInt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App5DmzInt;
                        case LogBaseData.DIRECTION.IntExt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App5IntExt;
                        case LogBaseData.DIRECTION.IntDmz:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App5IntDmz;
                        case LogBaseData.DIRECTION.IntInt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App5IntInt;
                        case LogBaseData.DIRECTION.VPN:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App5Vpn;
                        case LogBaseData.DIRECTION.Other:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App5Other;
                        case LogBaseData.DIRECTION.FromExt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App5FromExt;
                        case LogBaseData.DIRECTION.FromDmz:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App5FromDmz;
                        case LogBaseData.DIRECTION.FromInt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App5FromInt;
                    }
                    break;

                // NOR_APP6 and OCR_APP6 select App6. Example: (NOR_APP6, Other) returns App6Other.
                case CalcDirData.TYPE.NOR_APP6: // TYPE.NOR_APP6から始まる定数のみ許可
                case CalcDirData.TYPE.OCR_APP6: // TYPE.OCR_APP6から始まる定数のみ許可

                    switch (direction)
                    {
                        case LogBaseData.DIRECTION.ExtExt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App6ExtExt;
                        case LogBaseData.DIRECTION.ExtDmz:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App6ExtDmz;
                        case LogBaseData.DIRECTION.ExtInt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App6ExtInt;
                        case LogBaseData.DIRECTION.DmzExt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App6DmzExt;
                        case LogBaseData.DIRECTION.DmzDmz:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App6DmzDmz;
                        case LogBaseData.DIRECTION.DmzInt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App6DmzInt;
                        case LogBaseData.DIRECTION.IntExt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App6IntExt;
                        case LogBaseData.DIRECTION.IntDmz:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App6IntDmz;
                        case LogBaseData.DIRECTION.IntInt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App6IntInt;
                        case LogBaseData.DIRECTION.VPN:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App6Vpn;
                        case LogBaseData.DIRECTION.Other:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App6Other;
                        case LogBaseData.DIRECTION.FromExt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App6FromExt;
                        case LogBaseData.DIRECTION.FromDmz:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App6FromDmz;
                        case LogBaseData.DIRECTION.FromInt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App6FromInt;
                    }
                    break;

                // NOR_APP7 and OCR_APP7 select App7. Example: (OCR_APP7, FromDmz) returns
                // App7FromDmz.
                case CalcDirData.TYPE.NOR_APP7: // TYPE.NOR_APP7から始まる定数のみ許可
                case CalcDirData.TYPE.OCR_APP7: // TYPE.OCR_APP7から始まる定数のみ許可

                    switch (direction)
                    {
                        case LogBaseData.DIRECTION.ExtExt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App7ExtExt;
                        case LogBaseData.DIRECTION.ExtDmz:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App7ExtDmz;
                        case LogBaseData.DIRECTION.ExtInt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App7ExtInt;
                        case LogBaseData.DIRECTION.DmzExt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App7DmzExt;
                        case LogBaseData.DIRECTION.DmzDmz:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App7DmzDmz;
                        case LogBaseData.DIRECTION.DmzInt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App7DmzInt;
                        case LogBaseData.DIRECTION.IntExt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App7IntExt;
                        case LogBaseData.DIRECTION.IntDmz:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App7IntDmz;
                        case LogBaseData.DIRECTION.IntInt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App7IntInt;
                        case LogBaseData.DIRECTION.VPN:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App7Vpn;
                        case LogBaseData.DIRECTION.Other:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App7Other;
                        case LogBaseData.DIRECTION.FromExt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App7FromExt;
                        case LogBaseData.DIRECTION.FromDmz:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App7FromDmz;
                        case LogBaseData.DIRECTION.FromInt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App7FromInt;
                    }
                    break;

                // NOR_APP8 and OCR_APP8 select App8, the last numbered App family. Example:
                // (NOR_APP8, ExtDmz) returns App8ExtDmz.
                case CalcDirData.TYPE.NOR_APP8: // TYPE.NOR_APP8から始まる定数のみ許可
                case CalcDirData.TYPE.OCR_APP8: // TYPE.OCR_APP8から始まる定数のみ許可

                    switch (direction)
                    {
                        case LogBaseData.DIRECTION.ExtExt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App8ExtExt;
                        case LogBaseData.DIRECTION.ExtDmz:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App8ExtDmz;
                        case LogBaseData.DIRECTION.ExtInt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App8ExtInt;
                        case LogBaseData.DIRECTION.DmzExt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App8DmzExt;
                        case LogBaseData.DIRECTION.DmzDmz:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App8DmzDmz;
                        case LogBaseData.DIRECTION.DmzInt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App8DmzInt;
                        case LogBaseData.DIRECTION.IntExt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App8IntExt;
                        case LogBaseData.DIRECTION.IntDmz:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App8IntDmz;
                        case LogBaseData.DIRECTION.IntInt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App8IntInt;
                        case LogBaseData.DIRECTION.VPN:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App8Vpn;
                        case LogBaseData.DIRECTION.Other:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App8Other;
                        case LogBaseData.DIRECTION.FromExt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App8FromExt;
                        case LogBaseData.DIRECTION.FromDmz:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App8FromDmz;
                        case LogBaseData.DIRECTION.FromInt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App8FromInt;
                    }
                    // Ends the App8 section. The next label begins a new section even with no
                    // blank line before it, because C# starts a new section at each label that
                    // follows a break.
                    break;
                // NOR_APP_RISK and OCR_APP_RISK select the AppRisk family. Their label names begin
                // with the same text as NOR_APP and OCR_APP, but case labels match whole enum
                // values, not name prefixes, so these types never reach the App section. Example:
                // (NOR_APP_RISK, DmzInt) returns AppRiskDmzInt.
                case CalcDirData.TYPE.NOR_APP_RISK: // TYPE.NOR_APP_RISKから始まる定数のみ許可
                case CalcDirData.TYPE.OCR_APP_RISK: // TYPE.OCR_APP_RISKから始まる定数のみ許可

                    // AppRisk direction cases match the App family case for case; only the prefix
                    // differs. Example: IntInt gives AppRiskIntInt here and AppIntInt in the App
                    // section.
                    switch (direction)
                    {
                        case LogBaseData.DIRECTION.ExtExt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRiskExtExt;
                        case LogBaseData.DIRECTION.ExtDmz:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRiskExtDmz;
                        case LogBaseData.DIRECTION.ExtInt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRiskExtInt;
                        case LogBaseData.DIRECTION.DmzExt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRiskDmzExt;
                        case LogBaseData.DIRECTION.DmzDmz:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRiskDmzDmz;
                        case LogBaseData.DIRECTION.DmzInt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRiskDmzInt;
                        case LogBaseData.DIRECTION.IntExt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRiskIntExt;
                        case LogBaseData.DIRECTION.IntDmz:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRiskIntDmz;
                        case LogBaseData.DIRECTION.IntInt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRiskIntInt;
                        case LogBaseData.DIRECTION.VPN:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRiskVpn;
                        case LogBaseData.DIRECTION.Other:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRiskOther;
                        case LogBaseData.DIRECTION.FromExt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRiskFromExt;
                        case LogBaseData.DIRECTION.FromDmz:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRiskFromDmz;
                        case LogBaseData.DIRECTION.FromInt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRiskFromInt;
                    }
                    break;

                // NOR_APP_RISK1 and OCR_APP_RISK1 select AppRisk1. The digit comes after Risk in
                // both the label and the result. Example: (OCR_APP_RISK1, ExtInt) returns
                // AppRisk1ExtInt.
                case CalcDirData.TYPE.NOR_APP_RISK1: // TYPE.NOR_APP_RISK1から始まる定数のみ許可
                case CalcDirData.TYPE.OCR_APP_RISK1: // TYPE.OCR_APP_RISK1から始まる定数のみ許可

                    switch (direction)
                    {
                        case LogBaseData.DIRECTION.ExtExt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk1ExtExt;
                        case LogBaseData.DIRECTION.ExtDmz:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk1ExtDmz;
                        case LogBaseData.DIRECTION.ExtInt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk1ExtInt;
                        case LogBaseData.DIRECTION.DmzExt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk1DmzExt;
                        case LogBaseData.DIRECTION.DmzDmz:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk1DmzDmz;
                        case LogBaseData.DIRECTION.DmzInt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk1DmzInt;
                        case LogBaseData.DIRECTION.IntExt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk1IntExt;
                        case LogBaseData.DIRECTION.IntDmz:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk1IntDmz;
                        case LogBaseData.DIRECTION.IntInt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk1IntInt;
                        case LogBaseData.DIRECTION.VPN:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk1Vpn;
                        case LogBaseData.DIRECTION.Other:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk1Other;
                        case LogBaseData.DIRECTION.FromExt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk1FromExt;
                        case LogBaseData.DIRECTION.FromDmz:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk1FromDmz;
                        case LogBaseData.DIRECTION.FromInt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk1FromInt;
                    }
                    break;

                // NOR_APP_RISK2 and OCR_APP_RISK2 select AppRisk2. Example: (NOR_APP_RISK2,
                // IntExt) returns AppRisk2IntExt.
                case CalcDirData.TYPE.NOR_APP_RISK2: // TYPE.NOR_APP_RISK2から始まる定数のみ許可
                case CalcDirData.TYPE.OCR_APP_RISK2: // TYPE.OCR_APP_RISK2から始まる定数のみ許可

                    switch (direction)
                    {
                        case LogBaseData.DIRECTION.ExtExt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk2ExtExt;
                        case LogBaseData.DIRECTION.ExtDmz:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk2ExtDmz;
                        case LogBaseData.DIRECTION.ExtInt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk2ExtInt;
                        case LogBaseData.DIRECTION.DmzExt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk2DmzExt;
                        case LogBaseData.DIRECTION.DmzDmz:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk2DmzDmz;
                        case LogBaseData.DIRECTION.DmzInt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk2DmzInt;
                        case LogBaseData.DIRECTION.IntExt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk2IntExt;
                        case LogBaseData.DIRECTION.IntDmz:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk2IntDmz;
                        case LogBaseData.DIRECTION.IntInt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk2IntInt;
                        case LogBaseData.DIRECTION.VPN:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk2Vpn;
                        case LogBaseData.DIRECTION.Other:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk2Other;
                        case LogBaseData.DIRECTION.FromExt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk2FromExt;
                        case LogBaseData.DIRECTION.FromDmz:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk2FromDmz;
                        case LogBaseData.DIRECTION.FromInt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk2FromInt;
                    }
                    break;

                // NOR_APP_RISK3 and OCR_APP_RISK3 select AppRisk3. Example: (OCR_APP_RISK3,
                // FromExt) returns AppRisk3FromExt.
                case CalcDirData.TYPE.NOR_APP_RISK3: // TYPE.NOR_APP_RISK3から始まる定数のみ許可
                case CalcDirData.TYPE.OCR_APP_RISK3: // TYPE.OCR_APP_RISK3から始まる定数のみ許可

                    switch (direction)
                    {
                        case LogBaseData.DIRECTION.ExtExt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk3ExtExt;
                        case LogBaseData.DIRECTION.ExtDmz:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk3ExtDmz;
                        case LogBaseData.DIRECTION.ExtInt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk3ExtInt;
                        case LogBaseData.DIRECTION.DmzExt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk3DmzExt;
                        case LogBaseData.DIRECTION.DmzDmz:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk3DmzDmz;
                        case LogBaseData.DIRECTION.DmzInt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk3DmzInt;
                        case LogBaseData.DIRECTION.IntExt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk3IntExt;
                        case LogBaseData.DIRECTION.IntDmz:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk3IntDmz;
                        case LogBaseData.DIRECTION.IntInt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk3IntInt;
                        case LogBaseData.DIRECTION.VPN:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk3Vpn;
                        case LogBaseData.DIRECTION.Other:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk3Other;
                        case LogBaseData.DIRECTION.FromExt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk3FromExt;
                        case LogBaseData.DIRECTION.FromDmz:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk3FromDmz;
                        case LogBaseData.DIRECTION.FromInt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk3FromInt;
                    }
                    break;

                // NOR_APP_RISK4 and OCR_APP_RISK4 select AppRisk4. Example: (NOR_APP_RISK4, Other)
                // returns AppRisk4Other.
                case CalcDirData.TYPE.NOR_APP_RISK4: // TYPE.NOR_APP_RISK4から始まる定数のみ許可
                case CalcDirData.TYPE.OCR_APP_RISK4: // TYPE.OCR_APP_RISK4から始まる定数のみ許可

                    switch (direction)
                    {
                        case LogBaseData.DIRECTION.ExtExt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk4ExtExt;
                        case LogBaseData.DIRECTION.ExtDmz:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk4ExtDmz;
                        case LogBaseData.DIRECTION.ExtInt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk4ExtInt;
                        case LogBaseData.DIRECTION.DmzExt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk4DmzExt;
                        case LogBaseData.DIRECTION.DmzDmz:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk4DmzDmz;
                        case LogBaseData.DIRECTION.DmzInt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk4DmzInt;
                        case LogBaseData.DIRECTION.IntExt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk4IntExt;
                        case LogBaseData.DIRECTION.IntDmz:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk4IntDmz;
                        case LogBaseData.DIRECTION.IntInt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk4IntInt;
                        case LogBaseData.DIRECTION.VPN:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk4Vpn;
                        case LogBaseData.DIRECTION.Other:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk4Other;
                        case LogBaseData.DIRECTION.FromExt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk4FromExt;
                        case LogBaseData.DIRECTION.FromDmz:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk4FromDmz;
                        case LogBaseData.DIRECTION.FromInt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk4FromInt;
                    }
                    break;

                // NOR_APP_RISK5 and OCR_APP_RISK5 select AppRisk5. Example: (OCR_APP_RISK5,
                // DmzDmz) returns AppRisk5DmzDmz.
                case CalcDirData.TYPE.NOR_APP_RISK5: // TYPE.NOR_APP_RISK5から始まる定数のみ許可
                case CalcDirData.TYPE.OCR_APP_RISK5: // TYPE.OCR_APP_RISK5から始まる定数のみ許可

                    switch (direction)
                    {
                        case LogBaseData.DIRECTION.ExtExt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk5ExtExt;
                        case LogBaseData.DIRECTION.ExtDmz:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk5ExtDmz;
                        case LogBaseData.DIRECTION.ExtInt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk5ExtInt;
                        case LogBaseData.DIRECTION.DmzExt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk5DmzExt;
                        case LogBaseData.DIRECTION.DmzDmz:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk5DmzDmz;
                        case LogBaseData.DIRECTION.DmzInt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk5DmzInt;
                        case LogBaseData.DIRECTION.IntExt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk5IntExt;
                        case LogBaseData.DIRECTION.IntDmz:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk5IntDmz;
                        case LogBaseData.DIRECTION.IntInt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk5IntInt;
                        case LogBaseData.DIRECTION.VPN:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk5Vpn;
                        case LogBaseData.DIRECTION.Other:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk5Other;
                        case LogBaseData.DIRECTION.FromExt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk5FromExt;
                        case LogBaseData.DIRECTION.FromDmz:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk5FromDmz;
                        case LogBaseData.DIRECTION.FromInt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk5FromInt;                        
                    }
                    break;

                // NOR_APP_RISK6 and OCR_APP_RISK6 select AppRisk6. Example: (NOR_APP_RISK6, VPN)
                // returns AppRisk6Vpn.
                case CalcDirData.TYPE.NOR_APP_RISK6: // TYPE.NOR_APP_RISK6から始まる定数のみ許可
                case CalcDirData.TYPE.OCR_APP_RISK6: // TYPE.OCR_APP_RISK6から始まる定数のみ許可

                    switch (direction)
                    {
                        case LogBaseData.DIRECTION.ExtExt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk6ExtExt;
                        case LogBaseData.DIRECTION.ExtDmz:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk6ExtDmz;
                        case LogBaseData.DIRECTION.ExtInt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk6ExtInt;
                        case LogBaseData.DIRECTION.DmzExt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk6DmzExt;
                        case LogBaseData.DIRECTION.DmzDmz:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk6DmzDmz;
                        case LogBaseData.DIRECTION.DmzInt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk6DmzInt;
                        case LogBaseData.DIRECTION.IntExt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk6IntExt;
                        case LogBaseData.DIRECTION.IntDmz:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk6IntDmz;
                        case LogBaseData.DIRECTION.IntInt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk6IntInt;
                        case LogBaseData.DIRECTION.VPN:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk6Vpn;
                        case LogBaseData.DIRECTION.Other:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk6Other;
                        case LogBaseData.DIRECTION.FromExt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk6FromExt;
                        case LogBaseData.DIRECTION.FromDmz:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk6FromDmz;
                        case LogBaseData.DIRECTION.FromInt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk6FromInt;                        
                    }
                    break;

                // NOR_APP_RISK7 and OCR_APP_RISK7 select AppRisk7. Example: (OCR_APP_RISK7,
                // ExtDmz) returns AppRisk7ExtDmz.
                case CalcDirData.TYPE.NOR_APP_RISK7: // TYPE.NOR_APP_RISK7から始まる定数のみ許可
                case CalcDirData.TYPE.OCR_APP_RISK7: // TYPE.OCR_APP_RISK7から始まる定数のみ許可

                    switch (direction)
                    {
                        case LogBaseData.DIRECTION.ExtExt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk7ExtExt;
                        case LogBaseData.DIRECTION.ExtDmz:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk7ExtDmz;
                        case LogBaseData.DIRECTION.ExtInt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk7ExtInt;
                        case LogBaseData.DIRECTION.DmzExt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk7DmzExt;
                        case LogBaseData.DIRECTION.DmzDmz:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk7DmzDmz;
                        case LogBaseData.DIRECTION.DmzInt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk7DmzInt;
                        case LogBaseData.DIRECTION.IntExt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk7IntExt;
                        case LogBaseData.DIRECTION.IntDmz:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk7IntDmz;
                        case LogBaseData.DIRECTION.IntInt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk7IntInt;
                        case LogBaseData.DIRECTION.VPN:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk7Vpn;
                        case LogBaseData.DIRECTION.Other:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk7Other;
                        case LogBaseData.DIRECTION.FromExt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk7FromExt;
                        case LogBaseData.DIRECTION.FromDmz:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk7FromDmz;
                        case LogBaseData.DIRECTION.FromInt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk7FromInt;
                    }
                    break;

                // NOR_APP_RISK8 and OCR_APP_RISK8 select AppRisk8, the last section. A new TYPE
                // value needs a section of its own or a label added to an existing one. Without
                // that, every direction for the new type returns AllExtExt.
                case CalcDirData.TYPE.NOR_APP_RISK8: // TYPE.NOR_APP_RISK8から始まる定数のみ許可
                case CalcDirData.TYPE.OCR_APP_RISK8: // TYPE.OCR_APP_RISK8から始まる定数のみ許可

                    // The final inner switch, with the same 14 cases. A new DIRECTION value needs
                    // a case here and in each of the other 28 inner switches, or it returns
                    // AllExtExt whatever the type.
                    switch (direction)
                    {
                        case LogBaseData.DIRECTION.ExtExt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk8ExtExt;
                        case LogBaseData.DIRECTION.ExtDmz:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk8ExtDmz;
                        case LogBaseData.DIRECTION.ExtInt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk8ExtInt;
                        case LogBaseData.DIRECTION.DmzExt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk8DmzExt;
                        case LogBaseData.DIRECTION.DmzDmz:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk8DmzDmz;
                        case LogBaseData.DIRECTION.DmzInt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk8DmzInt;
                        case LogBaseData.DIRECTION.IntExt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk8IntExt;
                        case LogBaseData.DIRECTION.IntDmz:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk8IntDmz;
                        case LogBaseData.DIRECTION.IntInt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk8IntInt;
                        case LogBaseData.DIRECTION.VPN:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk8Vpn;
                        case LogBaseData.DIRECTION.Other:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk8Other;
                        case LogBaseData.DIRECTION.FromExt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk8FromExt;
                        case LogBaseData.DIRECTION.FromDmz:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk8FromDmz;
                        case LogBaseData.DIRECTION.FromInt:
                            return ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk8FromInt;
                    }
                    // Last break of the outer switch. Like every other section, the AppRisk8
                    // section reaches it only when its direction is unlisted.
                    break;
            }

            // Reached only through a break or through a type with no section. Across the 29 inner
            // switches, 406 type-family and direction combinations return their own member before
            // this point. Every other input, including an unlisted type paired with any direction,
            // gets AllExtExt here.
            return val;
        }
    }
}

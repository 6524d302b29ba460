/*
 * Builds the default list of report items for one firewall type by appending 1239 ReportStateData
 * entries in a fixed order, one per REPORT_TITLE_OMIT value named here. Each entry gets a bool,
 * the title value and an int that is either 0 or FILTER_NAME_MAX. The entries come in repeating
 * blocks: service blocks, numbered blocks, App blocks with matching AppRisk blocks, and short
 * five-row groups. The only input, fwType, changes one thing: the int passed for DS_LogFai. Every
 * call builds a new list whose length and order do not depend on fwType.
 */
using static SytaZo.FIREWALLstaff.fstaff_util.FstaffCommon;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    public partial class FstaffGui
    {
		/// <summary>
		/// Returns a newly built list on every call. The method keeps no state of its own between
		/// calls, so a caller may add, remove or edit entries without affecting the next call.
		/// fwType is compared once, against FW_TYPE.PaloAlto, at the DS_LogFai entry. Every other
		/// enum value, including an integer cast to FW_TYPE that names no member, takes the else
		/// branch. Both branches add exactly one entry, so the list holds 1239 entries for any
		/// fwType.
		/// </summary>
		public static List<ReportStateData> getDefaultReportItemList(FstaffCommon.FW_TYPE fwType)
		{
			// Entries are appended with List.Add, so the order of the returned list is exactly the
			// order of the calls below. Inserting, removing or moving one call shifts the index of
			// every entry after it. Counting from zero, the first entry is at index 0 and the last
			// at index 1238. The index figures in the comments below assume the calls stay in
			// their present order.
			List<ReportStateData> ret = new List<ReportStateData>();

			// DO_SumOpe stands alone ahead of the first block, at index 0. It is built with true
			// and 0, the same pair of arguments that every name containing Sum gets in this
			// method. In all, 71 entries take 0 as the third argument, or 72 when fwType is
			// PaloAlto, and the rest take FILTER_NAME_MAX.
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DO_SumOpe, 0));
			// Starts the first fifteen-row block. The same layout repeats through the method: Sum,
			// All, FromExt, ExtExt, ExtDmz, ExtInt, FromDmz, DmzExt, DmzDmz, DmzInt, FromInt,
			// IntExt, IntDmz, IntInt, Vpn. In each of these blocks only Sum, All, FromExt and
			// FromInt are built with true, so every one contributes 4 true and 11 false entries.
			// This Web block fills indexes 1 to 15.
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DO_WebSum, 0));
			// Within a fifteen-row block the Sum row is the only one built with 0. All and every
			// direction row get FILTER_NAME_MAX, so 14 of the 15 Web entries carry
			// FILTER_NAME_MAX. In every block that starts with a Sum row, All sits at offset 1.
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DO_WebAll, FILTER_NAME_MAX));
			// FromExt is the first of three From rows in a block; the others are FromDmz and
			// FromInt. FromExt and FromInt start as true and FromDmz as false, here and in every
			// fifteen-row block below. Web's FromExt is at index 3, offset 2 from the block start.
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DO_WebFromExt, FILTER_NAME_MAX));
			// The three Ext pair rows after FromExt are all false. In the Web block they take
			// indexes 4, 5 and 6, that is, offsets 3 to 5 within the block.
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_WebExtExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_WebExtDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_WebExtInt, FILTER_NAME_MAX));
			// FromDmz, unlike FromExt and FromInt, is built with false. The three Dmz pair rows
			// after it are also false, so the Dmz part of each block adds four false entries. Here
			// they take indexes 7 to 10.
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_WebFromDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_WebDmzExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_WebDmzDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_WebDmzInt, FILTER_NAME_MAX));
			// FromInt returns to true. It is the last true row of the Web block, at index 11,
			// offset 10. The four rows after it are false.
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DO_WebFromInt, FILTER_NAME_MAX));
			// IntExt, IntDmz and IntInt take indexes 12 to 14 here and are false. Of the thirteen
			// rows after All, only FromExt and FromInt start as true.
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_WebIntExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_WebIntDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_WebIntInt, FILTER_NAME_MAX));
			// Vpn closes every fifteen-row block and is always built with false and
			// FILTER_NAME_MAX. Here it is index 15, so the Ftp block begins at index 16.
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_WebVpn, FILTER_NAME_MAX));
			// The Ftp block repeats the Web layout row for row, moved on by fifteen positions: Sum
			// at index 16, All at 17, FromExt at 18. Because every block keeps the same row order,
			// an entry's offset inside its block always names the same row.
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DO_FtpSum, 0));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DO_FtpAll, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DO_FtpFromExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_FtpExtExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_FtpExtDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_FtpExtInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_FtpFromDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_FtpDmzExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_FtpDmzDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_FtpDmzInt, FILTER_NAME_MAX));
			// Ftp's FromInt is index 26, which is 16 + 10. Offset 10 holds FromInt in every block
			// that starts with a Sum row.
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DO_FtpFromInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_FtpIntExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_FtpIntDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_FtpIntInt, FILTER_NAME_MAX));
			// Ftp's Vpn row, index 30, is the fifteenth entry of the block. With the Web block it
			// brings the list to 31 entries, 9 of them true.
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_FtpVpn, FILTER_NAME_MAX));
			// The Mail block fills indexes 31 to 45 in the same layout. Its Sum row at 31 is one
			// of the rows built with 0.
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DO_MailSum, 0));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DO_MailAll, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DO_MailFromExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_MailExtExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_MailExtDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_MailExtInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_MailFromDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_MailDmzExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_MailDmzDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_MailDmzInt, FILTER_NAME_MAX));
			// Mail's FromInt is index 41, which is 31 + 10. Web, Ftp and Mail together hold 12
			// true entries.
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DO_MailFromInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_MailIntExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_MailIntDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_MailIntInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_MailVpn, FILTER_NAME_MAX));
			// The Tel block, indexes 46 to 60, is the last of the four DO blocks named after a
			// service. After it the list holds 61 entries, 17 of them true, counting DO_SumOpe.
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DO_TelSum, 0));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DO_TelAll, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DO_TelFromExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_TelExtExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_TelExtDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_TelExtInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_TelFromDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_TelDmzExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_TelDmzDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_TelDmzInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DO_TelFromInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_TelIntExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_TelIntDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_TelIntInt, FILTER_NAME_MAX));
			// Tel's Vpn row ends the service blocks at index 60. The numbered CON blocks start at
			// the next index.
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_TelVpn, FILTER_NAME_MAX));
			// Six CON_n blocks follow, numbered 1 to 6, each with the same fifteen rows. CON_1
			// spans indexes 61 to 75. Block n starts at 61 + 15 × (n − 1); for example, CON_4
			// begins at 61 + 45 = 106.
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.CON_1_Sum, 0));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.CON_1_All, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.CON_1_FromExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.CON_1_ExtExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.CON_1_ExtDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.CON_1_ExtInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.CON_1_FromDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.CON_1_DmzExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.CON_1_DmzDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.CON_1_DmzInt, FILTER_NAME_MAX));
			// CON_1's FromInt is at 61 + 10 = 71. It is the fourth and last true row of that
			// block.
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.CON_1_FromInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.CON_1_IntExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.CON_1_IntDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.CON_1_IntInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.CON_1_Vpn, FILTER_NAME_MAX));
			// CON_2 starts at index 76, which is 61 + 15 × 1. Like every CON Sum row, its Sum row
			// is built with true and 0.
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.CON_2_Sum, 0));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.CON_2_All, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.CON_2_FromExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.CON_2_ExtExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.CON_2_ExtDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.CON_2_ExtInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.CON_2_FromDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.CON_2_DmzExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.CON_2_DmzDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.CON_2_DmzInt, FILTER_NAME_MAX));
			// CON_2's FromInt falls at 76 + 10 = 86. Only the number in the enum name changes
			// between CON blocks; the bool and int arguments repeat row for row.
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.CON_2_FromInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.CON_2_IntExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.CON_2_IntDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.CON_2_IntInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.CON_2_Vpn, FILTER_NAME_MAX));
			// CON_3 fills indexes 91 to 105. Its All row at 92 and its FromExt row at 93 are true
			// with FILTER_NAME_MAX.
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.CON_3_Sum, 0));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.CON_3_All, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.CON_3_FromExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.CON_3_ExtExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.CON_3_ExtDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.CON_3_ExtInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.CON_3_FromDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.CON_3_DmzExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.CON_3_DmzDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.CON_3_DmzInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.CON_3_FromInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.CON_3_IntExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.CON_3_IntDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.CON_3_IntInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.CON_3_Vpn, FILTER_NAME_MAX));
			// CON_4 spans indexes 106 to 120, as the 61 + 15 × (n − 1) formula gives for n = 4.
			// Its FromInt row is at 106 + 10 = 116.
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.CON_4_Sum, 0));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.CON_4_All, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.CON_4_FromExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.CON_4_ExtExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.CON_4_ExtDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.CON_4_ExtInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.CON_4_FromDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.CON_4_DmzExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.CON_4_DmzDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.CON_4_DmzInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.CON_4_FromInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.CON_4_IntExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.CON_4_IntDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.CON_4_IntInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.CON_4_Vpn, FILTER_NAME_MAX));
			// CON_5 spans indexes 121 to 135. Its FromExt row, the third row of the block, is at
			// 121 + 2 = 123.
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.CON_5_Sum, 0));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.CON_5_All, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.CON_5_FromExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.CON_5_ExtExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.CON_5_ExtDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.CON_5_ExtInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.CON_5_FromDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.CON_5_DmzExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.CON_5_DmzDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.CON_5_DmzInt, FILTER_NAME_MAX));
			// CON_5's FromInt is at 131. The ten false rows before and after it in the block keep
			// FILTER_NAME_MAX, as in the other blocks.
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.CON_5_FromInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.CON_5_IntExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.CON_5_IntDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.CON_5_IntInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.CON_5_Vpn, FILTER_NAME_MAX));
			// CON_6 is the last numbered CON block, indexes 136 to 150. The six CON blocks add 90
			// entries, 24 of them true.
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.CON_6_Sum, 0));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.CON_6_All, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.CON_6_FromExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.CON_6_ExtExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.CON_6_ExtDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.CON_6_ExtInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.CON_6_FromDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.CON_6_DmzExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.CON_6_DmzDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.CON_6_DmzInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.CON_6_FromInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.CON_6_IntExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.CON_6_IntDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.CON_6_IntInt, FILTER_NAME_MAX));
			// CON_6's Vpn row at index 150 ends the CON run. After it the list holds 151 entries.
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.CON_6_Vpn, FILTER_NAME_MAX));
			// DO_All repeats the fifteen-row layout at indexes 151 to 165, with names built on All
			// rather than on a service or a number. It adds 4 more true rows.
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DO_AllSum, 0));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DO_AllAll, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DO_AllFromExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_AllExtExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_AllExtDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_AllExtInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_AllFromDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_AllDmzExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_AllDmzDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_AllDmzInt, FILTER_NAME_MAX));
			// DO_All's FromInt is at 151 + 10 = 161. Together with the service and CON blocks,
			// this brings the true entries to 45.
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DO_AllFromInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_AllIntExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_AllIntDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_AllIntInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_AllVpn, FILTER_NAME_MAX));
			// DO_Pro has no Sum row, so it is fourteen entries long, indexes 166 to 179, and
			// starts with All. Without a Sum row every entry carries FILTER_NAME_MAX. Three rows
			// are true: All, FromExt and FromInt.
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DO_ProAll, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DO_ProFromExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_ProExtExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_ProExtDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_ProExtInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_ProFromDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_ProDmzExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_ProDmzDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_ProDmzInt, FILTER_NAME_MAX));
			// In this Sum-less block, FromInt is index 175, offset 9. That is one position earlier
			// than in a Sum-led block, because every row moves up by one when Sum is missing.
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DO_ProFromInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_ProIntExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_ProIntDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_ProIntInt, FILTER_NAME_MAX));
			// DO_Pro's Vpn is index 179, offset 13. Sum-less blocks end one row sooner than
			// Sum-led ones.
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_ProVpn, FILTER_NAME_MAX));
			// DO_Rule has the same Sum-less fourteen-row shape as DO_Pro and fills indexes 180 to
			// 193. Its three true rows are at 180, 181 and 189.
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DO_RuleAll, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DO_RuleFromExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_RuleExtExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_RuleExtDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_RuleExtInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_RuleFromDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_RuleDmzExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_RuleDmzDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_RuleDmzInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DO_RuleFromInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_RuleIntExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_RuleIntDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_RuleIntInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_RuleVpn, FILTER_NAME_MAX));
			// DO_AppSumPas is a standalone entry at index 194. Like the Sum rows, it is built with
			// true and 0, and it is placed ahead of the App blocks rather than inside one.
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DO_AppSumPas, 0));
			// DO_AppAll is a fifteen-row block whose first row is named AppAllSum. It fills
			// indexes 195 to 209 and has 4 true rows. The numbered App blocks further down share
			// this layout.
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DO_AppAllSum, 0));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DO_AppAllAll, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DO_AppAllFromExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_AppAllExtExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_AppAllExtDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_AppAllExtInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_AppAllFromDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_AppAllDmzExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_AppAllDmzDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_AppAllDmzInt, FILTER_NAME_MAX));
			// DO_AppAll's FromInt is at 195 + 10 = 205. Offset 10 stays FromInt for App blocks as
			// well.
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DO_AppAllFromInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_AppAllIntExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_AppAllIntDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_AppAllIntInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_AppAllVpn, FILTER_NAME_MAX));
			// DO_AppRiskAll has fourteen rows with no Sum row and fills indexes 210 to 223. Every
			// row is built with false and FILTER_NAME_MAX, which makes it the first block in the
			// method with no true entry.
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_AppRiskAllAll, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_AppRiskAllFromExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_AppRiskAllExtExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_AppRiskAllExtDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_AppRiskAllExtInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_AppRiskAllFromDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_AppRiskAllDmzExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_AppRiskAllDmzDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_AppRiskAllDmzInt, FILTER_NAME_MAX));
			// Unlike FromInt in the other blocks, AppRisk FromInt rows are false; here it is index
			// 219, offset 9 in a Sum-less block.
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_AppRiskAllFromInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_AppRiskAllIntExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_AppRiskAllIntDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_AppRiskAllIntInt, FILTER_NAME_MAX));
			// DO_AppRiskAll's Vpn is index 223. The numbered DO_App pairs start at the next index.
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_AppRiskAllVpn, FILTER_NAME_MAX));
			// Eight numbered DO_App_n pairs follow. Each is a fifteen-row App block followed at
			// once by a fourteen-row AppRisk block, 29 entries per number. DO_App_1 starts at
			// index 224, and pair n starts at 224 + 29 × (n − 1).
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DO_App_1_Sum, 0));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DO_App_1_All, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DO_App_1_FromExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_App_1_ExtExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_App_1_ExtDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_App_1_ExtInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_App_1_FromDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_App_1_DmzExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_App_1_DmzDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_App_1_DmzInt, FILTER_NAME_MAX));
			// DO_App_1's FromInt is at 224 + 10 = 234. It is the last true row of this pair,
			// because the AppRisk half that follows has none.
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DO_App_1_FromInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_App_1_IntExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_App_1_IntDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_App_1_IntInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_App_1_Vpn, FILTER_NAME_MAX));
			// DO_AppRisk_1 fills indexes 239 to 252 and keeps the all-false pattern of
			// DO_AppRiskAll. It starts with All, so each of its rows sits one offset earlier than
			// the matching row of DO_App_1.
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_AppRisk_1_All, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_AppRisk_1_FromExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_AppRisk_1_ExtExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_AppRisk_1_ExtDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_AppRisk_1_ExtInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_AppRisk_1_FromDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_AppRisk_1_DmzExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_AppRisk_1_DmzDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_AppRisk_1_DmzInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_AppRisk_1_FromInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_AppRisk_1_IntExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_AppRisk_1_IntDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_AppRisk_1_IntInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_AppRisk_1_Vpn, FILTER_NAME_MAX));
			// DO_App_2 begins at index 253, which is 224 + 29. With its risk block it ends at 281.
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DO_App_2_Sum, 0));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DO_App_2_All, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DO_App_2_FromExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_App_2_ExtExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_App_2_ExtDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_App_2_ExtInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_App_2_FromDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_App_2_DmzExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_App_2_DmzDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_App_2_DmzInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DO_App_2_FromInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_App_2_IntExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_App_2_IntDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_App_2_IntInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_App_2_Vpn, FILTER_NAME_MAX));
			// DO_AppRisk_2 fills indexes 268 to 281. Only the number in the name differs from
			// DO_AppRisk_1.
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_AppRisk_2_All, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_AppRisk_2_FromExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_AppRisk_2_ExtExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_AppRisk_2_ExtDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_AppRisk_2_ExtInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_AppRisk_2_FromDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_AppRisk_2_DmzExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_AppRisk_2_DmzDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_AppRisk_2_DmzInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_AppRisk_2_FromInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_AppRisk_2_IntExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_AppRisk_2_IntDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_AppRisk_2_IntInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_AppRisk_2_Vpn, FILTER_NAME_MAX));
			// DO_App_3 begins at 282 = 224 + 29 × 2. Each numbered pair adds 4 true and 25 false
			// entries, because the App half has 4 true rows and the AppRisk half none.
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DO_App_3_Sum, 0));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DO_App_3_All, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DO_App_3_FromExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_App_3_ExtExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_App_3_ExtDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_App_3_ExtInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_App_3_FromDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_App_3_DmzExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_App_3_DmzDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_App_3_DmzInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DO_App_3_FromInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_App_3_IntExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_App_3_IntDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_App_3_IntInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_App_3_Vpn, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_AppRisk_3_All, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_AppRisk_3_FromExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_AppRisk_3_ExtExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_AppRisk_3_ExtDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_AppRisk_3_ExtInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_AppRisk_3_FromDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_AppRisk_3_DmzExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_AppRisk_3_DmzDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_AppRisk_3_DmzInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_AppRisk_3_FromInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_AppRisk_3_IntExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_AppRisk_3_IntDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_AppRisk_3_IntInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_AppRisk_3_Vpn, FILTER_NAME_MAX));
			// DO_App_4 begins at 311. Its FromInt row is at 311 + 10 = 321, and its risk block
			// runs from 326 to 339.
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DO_App_4_Sum, 0));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DO_App_4_All, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DO_App_4_FromExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_App_4_ExtExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_App_4_ExtDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_App_4_ExtInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_App_4_FromDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_App_4_DmzExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_App_4_DmzDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_App_4_DmzInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DO_App_4_FromInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_App_4_IntExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_App_4_IntDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_App_4_IntInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_App_4_Vpn, FILTER_NAME_MAX));
			// DO_AppRisk_4 starts at index 326, which is 311 + 15. An AppRisk block always starts
			// fifteen indexes after its App block.
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_AppRisk_4_All, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_AppRisk_4_FromExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_AppRisk_4_ExtExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_AppRisk_4_ExtDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_AppRisk_4_ExtInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_AppRisk_4_FromDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_AppRisk_4_DmzExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_AppRisk_4_DmzDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_AppRisk_4_DmzInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_AppRisk_4_FromInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_AppRisk_4_IntExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_AppRisk_4_IntDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_AppRisk_4_IntInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_AppRisk_4_Vpn, FILTER_NAME_MAX));
			// DO_App_5 begins at 340 = 224 + 29 × 4. Its Sum row takes 0 like the other App Sum
			// rows.
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DO_App_5_Sum, 0));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DO_App_5_All, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DO_App_5_FromExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_App_5_ExtExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_App_5_ExtDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_App_5_ExtInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_App_5_FromDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_App_5_DmzExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_App_5_DmzDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_App_5_DmzInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DO_App_5_FromInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_App_5_IntExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_App_5_IntDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_App_5_IntInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_App_5_Vpn, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_AppRisk_5_All, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_AppRisk_5_FromExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_AppRisk_5_ExtExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_AppRisk_5_ExtDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_AppRisk_5_ExtInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_AppRisk_5_FromDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_AppRisk_5_DmzExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_AppRisk_5_DmzDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_AppRisk_5_DmzInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_AppRisk_5_FromInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_AppRisk_5_IntExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_AppRisk_5_IntDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_AppRisk_5_IntInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_AppRisk_5_Vpn, FILTER_NAME_MAX));
			// DO_App_6 begins at 369 = 224 + 29 × 5. Its AppRisk half starts at 384.
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DO_App_6_Sum, 0));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DO_App_6_All, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DO_App_6_FromExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_App_6_ExtExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_App_6_ExtDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_App_6_ExtInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_App_6_FromDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_App_6_DmzExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_App_6_DmzDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_App_6_DmzInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DO_App_6_FromInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_App_6_IntExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_App_6_IntDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_App_6_IntInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_App_6_Vpn, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_AppRisk_6_All, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_AppRisk_6_FromExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_AppRisk_6_ExtExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_AppRisk_6_ExtDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_AppRisk_6_ExtInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_AppRisk_6_FromDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_AppRisk_6_DmzExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_AppRisk_6_DmzDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_AppRisk_6_DmzInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_AppRisk_6_FromInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_AppRisk_6_IntExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_AppRisk_6_IntDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_AppRisk_6_IntInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_AppRisk_6_Vpn, FILTER_NAME_MAX));
			// DO_App_7 begins at 398 = 224 + 29 × 6. Its FromExt row is at 400.
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DO_App_7_Sum, 0));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DO_App_7_All, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DO_App_7_FromExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_App_7_ExtExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_App_7_ExtDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_App_7_ExtInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_App_7_FromDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_App_7_DmzExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_App_7_DmzDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_App_7_DmzInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DO_App_7_FromInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_App_7_IntExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_App_7_IntDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_App_7_IntInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_App_7_Vpn, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_AppRisk_7_All, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_AppRisk_7_FromExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_AppRisk_7_ExtExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_AppRisk_7_ExtDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_AppRisk_7_ExtInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_AppRisk_7_FromDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_AppRisk_7_DmzExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_AppRisk_7_DmzDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_AppRisk_7_DmzInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_AppRisk_7_FromInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_AppRisk_7_IntExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_AppRisk_7_IntDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_AppRisk_7_IntInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_AppRisk_7_Vpn, FILTER_NAME_MAX));
			// DO_App_8 is the last numbered DO pair and fills indexes 427 to 455. The eight pairs
			// together add 232 entries, 32 of them true.
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DO_App_8_Sum, 0));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DO_App_8_All, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DO_App_8_FromExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_App_8_ExtExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_App_8_ExtDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_App_8_ExtInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_App_8_FromDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_App_8_DmzExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_App_8_DmzDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_App_8_DmzInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DO_App_8_FromInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_App_8_IntExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_App_8_IntDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_App_8_IntInt, FILTER_NAME_MAX));
			// DO_App_8's Vpn row is index 441. The fourteen false DO_AppRisk_8 rows that follow
			// end the DO part.
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_App_8_Vpn, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_AppRisk_8_All, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_AppRisk_8_FromExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_AppRisk_8_ExtExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_AppRisk_8_ExtDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_AppRisk_8_ExtInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_AppRisk_8_FromDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_AppRisk_8_DmzExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_AppRisk_8_DmzDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_AppRisk_8_DmzInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_AppRisk_8_FromInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_AppRisk_8_IntExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_AppRisk_8_IntDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_AppRisk_8_IntInt, FILTER_NAME_MAX));
			// This is the last DO-prefixed entry, index 455. Indexes 0 to 455 hold the DO and CON
			// entries, 456 in all, 88 of them true.
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DO_AppRisk_8_Vpn, FILTER_NAME_MAX));
			// DS_SumSec starts the DS part at index 456. DS_SumSec and DS_SumSecCmt are two
			// standalone Sum-style rows, both true with 0, placed ahead of the five-row groups.
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DS_SumSec, 0));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DS_SumSecCmt, 0));
			// From here through DS_VirIps the entries come in fourteen groups of five rows: Sum,
			// All, FromExt, FromDmz, FromInt. These groups have no pair rows such as ExtExt and no
			// Vpn row. The AtkScr group fills indexes 458 to 462.
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DS_AtkScrSum, 0));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DS_AtkScrAll, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DS_AtkScrFromExt, FILTER_NAME_MAX));
			// In each five-row group only FromDmz is built with false. The other four rows are
			// true, so each group adds 4 true entries and 1 false one, the reverse of the
			// false-heavy fifteen-row blocks.
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_AtkScrFromDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DS_AtkScrFromInt, FILTER_NAME_MAX));
			// AtkDep fills indexes 463 to 467. In a five-row group, FromInt always falls at the
			// group start + 4.
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DS_AtkDepSum, 0));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DS_AtkDepAll, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DS_AtkDepFromExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_AtkDepFromDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DS_AtkDepFromInt, FILTER_NAME_MAX));
			// DS_Atk fills indexes 468 to 472. Its Sum row at 468 takes 0, and its four other rows
			// take FILTER_NAME_MAX.
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DS_AtkSum, 0));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DS_AtkAll, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DS_AtkFromExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_AtkFromDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DS_AtkFromInt, FILTER_NAME_MAX));
			// The Ids, Ips, Idsd, Idpd and Idpp groups keep the five-row pattern. AtkIds starts at
			// 473 and each later group starts five indexes on, so AtkIdpp starts at 473 + 5 × 4 =
			// 493.
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DS_AtkIdsSum, 0));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DS_AtkIdsAll, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DS_AtkIdsFromExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_AtkIdsFromDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DS_AtkIdsFromInt, FILTER_NAME_MAX));
			// AtkIps fills indexes 478 to 482; its false FromDmz row is at 481.
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DS_AtkIpsSum, 0));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DS_AtkIpsAll, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DS_AtkIpsFromExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_AtkIpsFromDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DS_AtkIpsFromInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DS_AtkIdsdSum, 0));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DS_AtkIdsdAll, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DS_AtkIdsdFromExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_AtkIdsdFromDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DS_AtkIdsdFromInt, FILTER_NAME_MAX));
			// AtkIdpd fills indexes 488 to 492, directly after AtkIdsd at 483 to 487.
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DS_AtkIdpdSum, 0));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DS_AtkIdpdAll, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DS_AtkIdpdFromExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_AtkIdpdFromDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DS_AtkIdpdFromInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DS_AtkIdppSum, 0));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DS_AtkIdppAll, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DS_AtkIdppFromExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_AtkIdppFromDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DS_AtkIdppFromInt, FILTER_NAME_MAX));
			// InvIds and InvIps fill indexes 498 to 507 and repeat the same five rows.
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DS_InvIdsSum, 0));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DS_InvIdsAll, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DS_InvIdsFromExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_InvIdsFromDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DS_InvIdsFromInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DS_InvIpsSum, 0));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DS_InvIpsAll, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DS_InvIpsFromExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_InvIpsFromDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DS_InvIpsFromInt, FILTER_NAME_MAX));
			// The Waf group fills indexes 508 to 512 and has the same shape as the attack groups.
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DS_WafSum, 0));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DS_WafAll, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DS_WafFromExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_WafFromDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DS_WafFromInt, FILTER_NAME_MAX));
			// Three Vir groups close the run: Vir at 513, VirIds at 518 and VirIps at 523. The
			// fourteen groups total 70 entries, 56 of them true, ending at index 527.
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DS_VirSum, 0));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DS_VirAll, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DS_VirFromExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_VirFromDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DS_VirFromInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DS_VirIdsSum, 0));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DS_VirIdsAll, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DS_VirIdsFromExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_VirIdsFromDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DS_VirIdsFromInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DS_VirIpsSum, 0));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DS_VirIpsAll, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DS_VirIpsFromExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_VirIpsFromDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DS_VirIpsFromInt, FILTER_NAME_MAX));
			// DS_SpmMail and DS_WebFil are single rows, not groups, at indexes 528 and 529. They
			// are built with true and FILTER_NAME_MAX, although no Sum row goes with them.
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DS_SpmMail, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DS_WebFil, FILTER_NAME_MAX));
			// DS_WebFilPass, index 530, begins a run of standalone DS rows that are all built with
			// false. None of the rows from here through DS_HaChg is true.
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_WebFilPass, FILTER_NAME_MAX));
			// DS_ResSts, DS_ResCpu and DS_Ping, indexes 531 to 533, take 0 like the Sum rows,
			// although their names do not contain Sum.
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_ResSts, 0));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_ResCpu, 0));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_Ping, 0));
			// DS_LinkDown and DS_ConWat, indexes 534 and 535, return to FILTER_NAME_MAX.
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_LinkDown, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_ConWat, FILTER_NAME_MAX));
			/* PaloAltoは故障情報(LOG_TYPE_FAIL)使用せず */
			if (fwType == FstaffCommon.FW_TYPE.PaloAlto)
			{
				// For PaloAlto, DS_LogFai joins the entries built with 0, which raises their count
				// from 71 to 72. Only the third argument differs between the branches. The bool
				// stays false and the entry stays at index 536, so no later index moves.
				ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_LogFai, 0));
			}
			else
			{
				// Every other firewall type builds DS_LogFai with FILTER_NAME_MAX, and so does any
				// FW_TYPE value that is not PaloAlto.
				ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_LogFai, FILTER_NAME_MAX));
			}
			// DS_HaChg is index 537 for every fwType, because each branch above adds exactly one
			// entry. It is built with false and 0.
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_HaChg, 0));
			// DS_DnyCon is a full fifteen-row block at indexes 538 to 552. Like the DO service
			// blocks, its Sum, All, FromExt and FromInt rows are true.
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DS_DnyConSum, 0));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DS_DnyConAll, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DS_DnyConFromExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_DnyConExtExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_DnyConExtDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_DnyConExtInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_DnyConFromDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_DnyConDmzExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_DnyConDmzDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_DnyConDmzInt, FILTER_NAME_MAX));
			// DS_DnyCon's FromInt is at 538 + 10 = 548.
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DS_DnyConFromInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_DnyConIntExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_DnyConIntDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_DnyConIntInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_DnyConVpn, FILTER_NAME_MAX));
			// Six DNY_n blocks follow, fifteen rows each. DNY_1 starts at index 553, and block n
			// starts at 553 + 15 × (n − 1), so DNY_6 starts at 628.
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DNY_1_Sum, 0));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DNY_1_All, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DNY_1_FromExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DNY_1_ExtExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DNY_1_ExtDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DNY_1_ExtInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DNY_1_FromDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DNY_1_DmzExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DNY_1_DmzDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DNY_1_DmzInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DNY_1_FromInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DNY_1_IntExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DNY_1_IntDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DNY_1_IntInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DNY_1_Vpn, FILTER_NAME_MAX));
			// DNY_2 fills indexes 568 to 582; its FromInt is at 578.
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DNY_2_Sum, 0));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DNY_2_All, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DNY_2_FromExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DNY_2_ExtExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DNY_2_ExtDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DNY_2_ExtInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DNY_2_FromDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DNY_2_DmzExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DNY_2_DmzDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DNY_2_DmzInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DNY_2_FromInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DNY_2_IntExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DNY_2_IntDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DNY_2_IntInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DNY_2_Vpn, FILTER_NAME_MAX));
			// DNY_3 fills indexes 583 to 597. Its Sum row at 583 is one of the rows built with 0.
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DNY_3_Sum, 0));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DNY_3_All, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DNY_3_FromExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DNY_3_ExtExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DNY_3_ExtDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DNY_3_ExtInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DNY_3_FromDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DNY_3_DmzExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DNY_3_DmzDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DNY_3_DmzInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DNY_3_FromInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DNY_3_IntExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DNY_3_IntDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DNY_3_IntInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DNY_3_Vpn, FILTER_NAME_MAX));
			// DNY_4 starts at 553 + 45 = 598, and its Vpn row is at 612.
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DNY_4_Sum, 0));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DNY_4_All, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DNY_4_FromExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DNY_4_ExtExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DNY_4_ExtDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DNY_4_ExtInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DNY_4_FromDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DNY_4_DmzExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DNY_4_DmzDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DNY_4_DmzInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DNY_4_FromInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DNY_4_IntExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DNY_4_IntDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DNY_4_IntInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DNY_4_Vpn, FILTER_NAME_MAX));
			// DNY_5 fills indexes 613 to 627.
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DNY_5_Sum, 0));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DNY_5_All, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DNY_5_FromExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DNY_5_ExtExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DNY_5_ExtDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DNY_5_ExtInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DNY_5_FromDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DNY_5_DmzExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DNY_5_DmzDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DNY_5_DmzInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DNY_5_FromInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DNY_5_IntExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DNY_5_IntDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DNY_5_IntInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DNY_5_Vpn, FILTER_NAME_MAX));
			// DNY_6 fills indexes 628 to 642 and closes the numbered DNY run. The six DNY blocks
			// add 90 entries, 24 of them true, the same shape as the CON run in the DO part.
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DNY_6_Sum, 0));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DNY_6_All, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DNY_6_FromExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DNY_6_ExtExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DNY_6_ExtDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DNY_6_ExtInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DNY_6_FromDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DNY_6_DmzExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DNY_6_DmzDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DNY_6_DmzInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DNY_6_FromInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DNY_6_IntExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DNY_6_IntDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DNY_6_IntInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DNY_6_Vpn, FILTER_NAME_MAX));
			// DS_Pro, like DO_Pro, has no Sum row. It has fourteen rows at indexes 643 to 656,
			// three of them true.
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DS_ProAll, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DS_ProFromExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_ProExtExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_ProExtDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_ProExtInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_ProFromDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_ProDmzExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_ProDmzDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_ProDmzInt, FILTER_NAME_MAX));
			// DS_Pro's FromInt is index 652, offset 9, the usual place in a Sum-less block.
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DS_ProFromInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_ProIntExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_ProIntDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_ProIntInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_ProVpn, FILTER_NAME_MAX));
			// DS_Rule fills indexes 657 to 670 and has the same fourteen-row shape as DS_Pro.
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DS_RuleAll, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DS_RuleFromExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_RuleExtExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_RuleExtDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_RuleExtInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_RuleFromDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_RuleDmzExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_RuleDmzDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_RuleDmzInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DS_RuleFromInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_RuleIntExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_RuleIntDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_RuleIntInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_RuleVpn, FILTER_NAME_MAX));
			// DS_AppSumEsc, index 671, holds the same place before the DS App blocks that
			// DO_AppSumPas holds in the DO part: a standalone true row built with 0.
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DS_AppSumEsc, 0));
			// DS_AppAll fills indexes 672 to 686. It opens with AppAllSum and has the usual 4 true
			// rows.
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DS_AppAllSum, 0));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DS_AppAllAll, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DS_AppAllFromExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_AppAllExtExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_AppAllExtDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_AppAllExtInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_AppAllFromDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_AppAllDmzExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_AppAllDmzDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_AppAllDmzInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DS_AppAllFromInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_AppAllIntExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_AppAllIntDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_AppAllIntInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_AppAllVpn, FILTER_NAME_MAX));
			// DS_AppRiskAll fills indexes 687 to 700, fourteen rows all built with false.
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_AppRiskAllAll, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_AppRiskAllFromExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_AppRiskAllExtExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_AppRiskAllExtDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_AppRiskAllExtInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_AppRiskAllFromDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_AppRiskAllDmzExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_AppRiskAllDmzDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_AppRiskAllDmzInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_AppRiskAllFromInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_AppRiskAllIntExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_AppRiskAllIntDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_AppRiskAllIntInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_AppRiskAllVpn, FILTER_NAME_MAX));
			// Eight DS_App_n pairs follow, 29 entries each, an App block and then an AppRisk
			// block. DS_App_1 starts at 701, and pair n starts at 701 + 29 × (n − 1).
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DS_App_1_Sum, 0));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DS_App_1_All, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DS_App_1_FromExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_App_1_ExtExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_App_1_ExtDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_App_1_ExtInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_App_1_FromDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_App_1_DmzExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_App_1_DmzDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_App_1_DmzInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DS_App_1_FromInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_App_1_IntExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_App_1_IntDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_App_1_IntInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_App_1_Vpn, FILTER_NAME_MAX));
			// DS_AppRisk_1 fills indexes 716 to 729 and, like every AppRisk block in the method,
			// is entirely false.
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_AppRisk_1_All, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_AppRisk_1_FromExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_AppRisk_1_ExtExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_AppRisk_1_ExtDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_AppRisk_1_ExtInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_AppRisk_1_FromDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_AppRisk_1_DmzExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_AppRisk_1_DmzDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_AppRisk_1_DmzInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_AppRisk_1_FromInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_AppRisk_1_IntExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_AppRisk_1_IntDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_AppRisk_1_IntInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_AppRisk_1_Vpn, FILTER_NAME_MAX));
			// DS_App_2 starts at 730 = 701 + 29.
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DS_App_2_Sum, 0));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DS_App_2_All, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DS_App_2_FromExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_App_2_ExtExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_App_2_ExtDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_App_2_ExtInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_App_2_FromDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_App_2_DmzExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_App_2_DmzDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_App_2_DmzInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DS_App_2_FromInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_App_2_IntExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_App_2_IntDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_App_2_IntInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_App_2_Vpn, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_AppRisk_2_All, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_AppRisk_2_FromExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_AppRisk_2_ExtExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_AppRisk_2_ExtDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_AppRisk_2_ExtInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_AppRisk_2_FromDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_AppRisk_2_DmzExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_AppRisk_2_DmzDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_AppRisk_2_DmzInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_AppRisk_2_FromInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_AppRisk_2_IntExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_AppRisk_2_IntDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_AppRisk_2_IntInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_AppRisk_2_Vpn, FILTER_NAME_MAX));
			// DS_App_3 starts at 759 = 701 + 29 × 2, and its risk half starts at 774.
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DS_App_3_Sum, 0));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DS_App_3_All, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DS_App_3_FromExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_App_3_ExtExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_App_3_ExtDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_App_3_ExtInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_App_3_FromDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_App_3_DmzExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_App_3_DmzDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_App_3_DmzInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DS_App_3_FromInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_App_3_IntExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_App_3_IntDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_App_3_IntInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_App_3_Vpn, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_AppRisk_3_All, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_AppRisk_3_FromExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_AppRisk_3_ExtExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_AppRisk_3_ExtDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_AppRisk_3_ExtInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_AppRisk_3_FromDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_AppRisk_3_DmzExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_AppRisk_3_DmzDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_AppRisk_3_DmzInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_AppRisk_3_FromInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_AppRisk_3_IntExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_AppRisk_3_IntDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_AppRisk_3_IntInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_AppRisk_3_Vpn, FILTER_NAME_MAX));
			// DS_App_4 starts at 788, and its FromInt row is at 798.
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DS_App_4_Sum, 0));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DS_App_4_All, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DS_App_4_FromExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_App_4_ExtExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_App_4_ExtDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_App_4_ExtInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_App_4_FromDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_App_4_DmzExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_App_4_DmzDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_App_4_DmzInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DS_App_4_FromInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_App_4_IntExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_App_4_IntDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_App_4_IntInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_App_4_Vpn, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_AppRisk_4_All, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_AppRisk_4_FromExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_AppRisk_4_ExtExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_AppRisk_4_ExtDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_AppRisk_4_ExtInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_AppRisk_4_FromDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_AppRisk_4_DmzExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_AppRisk_4_DmzDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_AppRisk_4_DmzInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_AppRisk_4_FromInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_AppRisk_4_IntExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_AppRisk_4_IntDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_AppRisk_4_IntInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_AppRisk_4_Vpn, FILTER_NAME_MAX));
			// DS_App_5 starts at 817 = 701 + 29 × 4; its FromInt row is at 827.
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DS_App_5_Sum, 0));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DS_App_5_All, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DS_App_5_FromExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_App_5_ExtExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_App_5_ExtDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_App_5_ExtInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_App_5_FromDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_App_5_DmzExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_App_5_DmzDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_App_5_DmzInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DS_App_5_FromInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_App_5_IntExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_App_5_IntDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_App_5_IntInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_App_5_Vpn, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_AppRisk_5_All, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_AppRisk_5_FromExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_AppRisk_5_ExtExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_AppRisk_5_ExtDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_AppRisk_5_ExtInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_AppRisk_5_FromDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_AppRisk_5_DmzExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_AppRisk_5_DmzDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_AppRisk_5_DmzInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_AppRisk_5_FromInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_AppRisk_5_IntExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_AppRisk_5_IntDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_AppRisk_5_IntInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_AppRisk_5_Vpn, FILTER_NAME_MAX));
			// DS_App_6 starts at 846.
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DS_App_6_Sum, 0));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DS_App_6_All, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DS_App_6_FromExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_App_6_ExtExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_App_6_ExtDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_App_6_ExtInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_App_6_FromDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_App_6_DmzExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_App_6_DmzDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_App_6_DmzInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DS_App_6_FromInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_App_6_IntExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_App_6_IntDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_App_6_IntInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_App_6_Vpn, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_AppRisk_6_All, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_AppRisk_6_FromExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_AppRisk_6_ExtExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_AppRisk_6_ExtDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_AppRisk_6_ExtInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_AppRisk_6_FromDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_AppRisk_6_DmzExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_AppRisk_6_DmzDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_AppRisk_6_DmzInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_AppRisk_6_FromInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_AppRisk_6_IntExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_AppRisk_6_IntDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_AppRisk_6_IntInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_AppRisk_6_Vpn, FILTER_NAME_MAX));
			// DS_App_7 starts at 875.
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DS_App_7_Sum, 0));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DS_App_7_All, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DS_App_7_FromExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_App_7_ExtExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_App_7_ExtDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_App_7_ExtInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_App_7_FromDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_App_7_DmzExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_App_7_DmzDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_App_7_DmzInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DS_App_7_FromInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_App_7_IntExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_App_7_IntDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_App_7_IntInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_App_7_Vpn, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_AppRisk_7_All, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_AppRisk_7_FromExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_AppRisk_7_ExtExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_AppRisk_7_ExtDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_AppRisk_7_ExtInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_AppRisk_7_FromDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_AppRisk_7_DmzExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_AppRisk_7_DmzDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_AppRisk_7_DmzInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_AppRisk_7_FromInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_AppRisk_7_IntExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_AppRisk_7_IntDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_AppRisk_7_IntInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_AppRisk_7_Vpn, FILTER_NAME_MAX));
			// DS_App_8 is the last DS pair. It starts at 904, and its risk block ends at 932.
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DS_App_8_Sum, 0));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DS_App_8_All, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DS_App_8_FromExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_App_8_ExtExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_App_8_ExtDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_App_8_ExtInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_App_8_FromDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_App_8_DmzExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_App_8_DmzDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_App_8_DmzInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.DS_App_8_FromInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_App_8_IntExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_App_8_IntDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_App_8_IntInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_App_8_Vpn, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_AppRisk_8_All, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_AppRisk_8_FromExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_AppRisk_8_ExtExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_AppRisk_8_ExtDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_AppRisk_8_ExtInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_AppRisk_8_FromDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_AppRisk_8_DmzExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_AppRisk_8_DmzDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_AppRisk_8_DmzInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_AppRisk_8_FromInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_AppRisk_8_IntExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_AppRisk_8_IntDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_AppRisk_8_IntInt, FILTER_NAME_MAX));
			// Index 932 ends the DS part that began at 456: 477 entries, 131 of them true,
			// counting the DNY blocks set among them.
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.DS_AppRisk_8_Vpn, FILTER_NAME_MAX));
			// TR_Sum, index 933, is a standalone true row built with 0. It comes before the TR
			// blocks, as DO_AppSumPas and DS_AppSumEsc come before theirs.
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.TR_Sum, 0));
			// TR_All fills indexes 934 to 948. It is a fifteen-row block whose first row is named
			// AllSum.
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.TR_AllSum, 0));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.TR_AllAll, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.TR_AllFromExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.TR_AllExtExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.TR_AllExtDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.TR_AllExtInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.TR_AllFromDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.TR_AllDmzExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.TR_AllDmzDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.TR_AllDmzInt, FILTER_NAME_MAX));
			// TR_All's FromInt is at 934 + 10 = 944.
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.TR_AllFromInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.TR_AllIntExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.TR_AllIntDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.TR_AllIntInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.TR_AllVpn, FILTER_NAME_MAX));
			// TR_Pro fills indexes 949 to 962. It is a Sum-less fourteen-row block with three true
			// rows.
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.TR_ProAll, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.TR_ProFromExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.TR_ProExtExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.TR_ProExtDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.TR_ProExtInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.TR_ProFromDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.TR_ProDmzExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.TR_ProDmzDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.TR_ProDmzInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.TR_ProFromInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.TR_ProIntExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.TR_ProIntDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.TR_ProIntInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.TR_ProVpn, FILTER_NAME_MAX));
			// TR_Rule fills indexes 963 to 976 and ends the TR part. The TR part has 44 entries,
			// 11 of them true, and no numbered blocks.
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.TR_RuleAll, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.TR_RuleFromExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.TR_RuleExtExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.TR_RuleExtDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.TR_RuleExtInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.TR_RuleFromDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.TR_RuleDmzExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.TR_RuleDmzDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.TR_RuleDmzInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.TR_RuleFromInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.TR_RuleIntExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.TR_RuleIntDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.TR_RuleIntInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.TR_RuleVpn, FILTER_NAME_MAX));
			// OC_AppSum, index 977, starts the last part. The OC part has App blocks only: this
			// standalone Sum row, an All block, an all-false AppRiskAll block and eight numbered
			// pairs.
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.OC_AppSum, 0));
			// OC_AppAll fills indexes 978 to 992 and has the usual 4 true rows.
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.OC_AppAllSum, 0));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.OC_AppAllAll, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.OC_AppAllFromExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_AppAllExtExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_AppAllExtDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_AppAllExtInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_AppAllFromDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_AppAllDmzExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_AppAllDmzDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_AppAllDmzInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.OC_AppAllFromInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_AppAllIntExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_AppAllIntDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_AppAllIntInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_AppAllVpn, FILTER_NAME_MAX));
			// OC_AppRiskAll fills indexes 993 to 1006 and is all false.
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_AppRiskAllAll, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_AppRiskAllFromExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_AppRiskAllExtExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_AppRiskAllExtDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_AppRiskAllExtInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_AppRiskAllFromDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_AppRiskAllDmzExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_AppRiskAllDmzDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_AppRiskAllDmzInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_AppRiskAllFromInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_AppRiskAllIntExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_AppRiskAllIntDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_AppRiskAllIntInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_AppRiskAllVpn, FILTER_NAME_MAX));
			// OC_App_1 starts at 1007. Pair n starts at 1007 + 29 × (n − 1), so OC_App_8 starts at
			// 1210.
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.OC_App_1_Sum, 0));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.OC_App_1_All, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.OC_App_1_FromExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_App_1_ExtExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_App_1_ExtDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_App_1_ExtInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_App_1_FromDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_App_1_DmzExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_App_1_DmzDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_App_1_DmzInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.OC_App_1_FromInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_App_1_IntExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_App_1_IntDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_App_1_IntInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_App_1_Vpn, FILTER_NAME_MAX));
			// OC_AppRisk_1 fills indexes 1022 to 1035, all false.
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_AppRisk_1_All, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_AppRisk_1_FromExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_AppRisk_1_ExtExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_AppRisk_1_ExtDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_AppRisk_1_ExtInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_AppRisk_1_FromDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_AppRisk_1_DmzExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_AppRisk_1_DmzDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_AppRisk_1_DmzInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_AppRisk_1_FromInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_AppRisk_1_IntExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_AppRisk_1_IntDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_AppRisk_1_IntInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_AppRisk_1_Vpn, FILTER_NAME_MAX));
			// OC_App_2 starts at 1036.
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.OC_App_2_Sum, 0));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.OC_App_2_All, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.OC_App_2_FromExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_App_2_ExtExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_App_2_ExtDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_App_2_ExtInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_App_2_FromDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_App_2_DmzExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_App_2_DmzDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_App_2_DmzInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.OC_App_2_FromInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_App_2_IntExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_App_2_IntDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_App_2_IntInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_App_2_Vpn, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_AppRisk_2_All, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_AppRisk_2_FromExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_AppRisk_2_ExtExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_AppRisk_2_ExtDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_AppRisk_2_ExtInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_AppRisk_2_FromDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_AppRisk_2_DmzExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_AppRisk_2_DmzDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_AppRisk_2_DmzInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_AppRisk_2_FromInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_AppRisk_2_IntExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_AppRisk_2_IntDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_AppRisk_2_IntInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_AppRisk_2_Vpn, FILTER_NAME_MAX));
			// OC_App_3 starts at 1065 = 1007 + 29 × 2.
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.OC_App_3_Sum, 0));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.OC_App_3_All, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.OC_App_3_FromExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_App_3_ExtExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_App_3_ExtDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_App_3_ExtInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_App_3_FromDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_App_3_DmzExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_App_3_DmzDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_App_3_DmzInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.OC_App_3_FromInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_App_3_IntExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_App_3_IntDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_App_3_IntInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_App_3_Vpn, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_AppRisk_3_All, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_AppRisk_3_FromExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_AppRisk_3_ExtExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_AppRisk_3_ExtDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_AppRisk_3_ExtInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_AppRisk_3_FromDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_AppRisk_3_DmzExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_AppRisk_3_DmzDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_AppRisk_3_DmzInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_AppRisk_3_FromInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_AppRisk_3_IntExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_AppRisk_3_IntDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_AppRisk_3_IntInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_AppRisk_3_Vpn, FILTER_NAME_MAX));
			// OC_App_4 starts at 1094, and its risk half starts at 1109.
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.OC_App_4_Sum, 0));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.OC_App_4_All, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.OC_App_4_FromExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_App_4_ExtExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_App_4_ExtDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_App_4_ExtInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_App_4_FromDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_App_4_DmzExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_App_4_DmzDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_App_4_DmzInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.OC_App_4_FromInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_App_4_IntExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_App_4_IntDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_App_4_IntInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_App_4_Vpn, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_AppRisk_4_All, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_AppRisk_4_FromExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_AppRisk_4_ExtExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_AppRisk_4_ExtDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_AppRisk_4_ExtInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_AppRisk_4_FromDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_AppRisk_4_DmzExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_AppRisk_4_DmzDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_AppRisk_4_DmzInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_AppRisk_4_FromInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_AppRisk_4_IntExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_AppRisk_4_IntDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_AppRisk_4_IntInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_AppRisk_4_Vpn, FILTER_NAME_MAX));
			// OC_App_5 starts at 1123.
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.OC_App_5_Sum, 0));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.OC_App_5_All, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.OC_App_5_FromExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_App_5_ExtExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_App_5_ExtDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_App_5_ExtInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_App_5_FromDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_App_5_DmzExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_App_5_DmzDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_App_5_DmzInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.OC_App_5_FromInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_App_5_IntExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_App_5_IntDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_App_5_IntInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_App_5_Vpn, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_AppRisk_5_All, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_AppRisk_5_FromExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_AppRisk_5_ExtExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_AppRisk_5_ExtDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_AppRisk_5_ExtInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_AppRisk_5_FromDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_AppRisk_5_DmzExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_AppRisk_5_DmzDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_AppRisk_5_DmzInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_AppRisk_5_FromInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_AppRisk_5_IntExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_AppRisk_5_IntDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_AppRisk_5_IntInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_AppRisk_5_Vpn, FILTER_NAME_MAX));
			// OC_App_6 starts at 1152.
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.OC_App_6_Sum, 0));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.OC_App_6_All, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.OC_App_6_FromExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_App_6_ExtExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_App_6_ExtDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_App_6_ExtInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_App_6_FromDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_App_6_DmzExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_App_6_DmzDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_App_6_DmzInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.OC_App_6_FromInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_App_6_IntExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_App_6_IntDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_App_6_IntInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_App_6_Vpn, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_AppRisk_6_All, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_AppRisk_6_FromExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_AppRisk_6_ExtExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_AppRisk_6_ExtDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_AppRisk_6_ExtInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_AppRisk_6_FromDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_AppRisk_6_DmzExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_AppRisk_6_DmzDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_AppRisk_6_DmzInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_AppRisk_6_FromInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_AppRisk_6_IntExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_AppRisk_6_IntDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_AppRisk_6_IntInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_AppRisk_6_Vpn, FILTER_NAME_MAX));
			// OC_App_7 starts at 1181.
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.OC_App_7_Sum, 0));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.OC_App_7_All, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.OC_App_7_FromExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_App_7_ExtExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_App_7_ExtDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_App_7_ExtInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_App_7_FromDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_App_7_DmzExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_App_7_DmzDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_App_7_DmzInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.OC_App_7_FromInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_App_7_IntExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_App_7_IntDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_App_7_IntInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_App_7_Vpn, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_AppRisk_7_All, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_AppRisk_7_FromExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_AppRisk_7_ExtExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_AppRisk_7_ExtDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_AppRisk_7_ExtInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_AppRisk_7_FromDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_AppRisk_7_DmzExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_AppRisk_7_DmzDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_AppRisk_7_DmzInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_AppRisk_7_FromInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_AppRisk_7_IntExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_AppRisk_7_IntDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_AppRisk_7_IntInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_AppRisk_7_Vpn, FILTER_NAME_MAX));
			// OC_App_8 is the last pair and starts at 1210. Its App half runs to 1224, and its
			// risk half runs from 1225 to 1238.
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.OC_App_8_Sum, 0));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.OC_App_8_All, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.OC_App_8_FromExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_App_8_ExtExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_App_8_ExtDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_App_8_ExtInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_App_8_FromDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_App_8_DmzExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_App_8_DmzDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_App_8_DmzInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(true, REPORT_TITLE_OMIT.OC_App_8_FromInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_App_8_IntExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_App_8_IntDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_App_8_IntInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_App_8_Vpn, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_AppRisk_8_All, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_AppRisk_8_FromExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_AppRisk_8_ExtExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_AppRisk_8_ExtDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_AppRisk_8_ExtInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_AppRisk_8_FromDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_AppRisk_8_DmzExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_AppRisk_8_DmzDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_AppRisk_8_DmzInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_AppRisk_8_FromInt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_AppRisk_8_IntExt, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_AppRisk_8_IntDmz, FILTER_NAME_MAX));
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_AppRisk_8_IntInt, FILTER_NAME_MAX));
			// This is the last entry, index 1238. The OC part holds 262 entries, 37 of them true,
			// which brings the whole list to 1239 entries, 267 of them true.
			ret.Add(new ReportStateData(false, REPORT_TITLE_OMIT.OC_AppRisk_8_Vpn, FILTER_NAME_MAX));


			// The list is returned as built. Nothing sorts or filters it, so callers get the
			// entries in the order of the calls.
			return ret;
		}
    }
}

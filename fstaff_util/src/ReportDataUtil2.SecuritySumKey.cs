/*
 * Turns a log category (a CalcDirData.TYPE value) and a traffic direction (a LogBaseData.DIRECTION
 * value) into one ReportDataUtil.SEC_REPORT_TYPE_SUMMARY member, the key of one bucket in the
 * security log summary list. The static method getSecuritySumKey does this with two levels of
 * switch. The outer switch picks the category family, and each inner switch picks the member whose
 * suffix matches the direction. It reads no fields and keeps no state, so calls need no set order.
 * Any pair the switches do not list returns AttackFromExt, the value the result starts with.
 */
using System.Web;
using System.Windows.Forms;
using System.Runtime.CompilerServices;


/// <summary>
///ReportDataUtil2 の概要の説明です
/// </summary>
namespace SytaZo.FIREWALLstaff.fstaff_util
{
    public partial class ReportDataUtil2
    {
        /// <summary>
        /// セキュリティログサマリ集計リストのキーを取得
        /// </summary>
        /// <param name="type"></param>
        /// <param name="direction"></param>
        /// <returns></returns>
        public static ReportDataUtil.SEC_REPORT_TYPE_SUMMARY getSecuritySumKey(CalcDirData.TYPE type, LogBaseData.DIRECTION direction)
        {
            // Setting the result here gives every unlisted input a defined answer, because no
            // default branch below assigns anything. An unknown category, or a direction that a
            // category's inner switch leaves out, returns this value. For example, SEC_VIR with
            // DIRECTION.ExtInt matches no inner row and returns AttackFromExt. Changing this
            // starting value changes the result for all such unmatched pairs at once, across every
            // category, not just for one block.
            ReportDataUtil.SEC_REPORT_TYPE_SUMMARY sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AttackFromExt;

            // The outer switch routes on the category first. Categories come in two shapes. The
            // attack, virus and DLP blocks list four directions: FromExt, FromDmz, FromInt and
            // Other. The deny, application and high-risk application blocks list fourteen: nine
            // zone pairs, VPN, Other and the three From values. The shape of a category decides
            // which directions get a key of their own and which fall back to AttackFromExt.
            switch (type)
            {
                // Attack category with the Scr suffix, the first of the four-direction blocks. It
                // maps only the three From values and Other. The zone-pair and VPN directions have
                // no row here, so they leave the starting AttackFromExt in place.
                case CalcDirData.TYPE.SEC_ATK_SCR:
                    // The inner switch chooses by hand the member whose suffix matches the
                    // direction; there is no computed lookup. Trace: SEC_ATK_SCR with FromDmz
                    // enters this block, matches the FromDmz row and returns AttackScrFromDmz. The
                    // same type with VPN reaches the inner default and returns AttackFromExt
                    // instead.
                    switch (direction)
                    {
                        // Each row assigns, then breaks out of the inner switch only. Control then
                        // reaches the outer break at the end of this block and goes on to the
                        // return, so at most one assignment happens per call.
                        case LogBaseData.DIRECTION.FromExt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AttackScrFromExt; break;
                        // Example: SEC_ATK_SCR with FromDmz gives AttackScrFromDmz. SEC_ATK with
                        // the same direction gives AttackFromDmz, so the two attack categories
                        // never share a bucket for the same direction.
                        case LogBaseData.DIRECTION.FromDmz: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AttackScrFromDmz; break;
                        case LogBaseData.DIRECTION.FromInt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AttackScrFromInt; break;
                        // Other gets its own AttackScrOther bucket. It is counted apart from the
                        // three From buckets, not merged into any of them.
                        case LogBaseData.DIRECTION.Other: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AttackScrOther; break;
                        // The empty default leaves sumKey unchanged. Directions such as ExtExt,
                        // DmzInt or VPN therefore land in no AttackScr bucket. They return
                        // AttackFromExt, a member of the plain attack family.
                        default: break;
                    }
                    // C# does not let one switch section run on into the next, so a break or
                    // another jump must end every outer case, or the code does not compile. Only
                    // the return follows the outer switch, so this break also finishes the work
                    // for this category.
                    break;
                // Attack category with the Dep suffix. It is built the same way as the Scr block:
                // four known directions, each mapped to the member with the same direction suffix.
                case CalcDirData.TYPE.SEC_ATK_DEP:
                    switch (direction)
                    {
                        // Example: SEC_ATK_DEP with FromExt gives AttackDepFromExt, and with
                        // FromInt it gives AttackDepFromInt.
                        case LogBaseData.DIRECTION.FromExt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AttackDepFromExt; break;
                        case LogBaseData.DIRECTION.FromDmz: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AttackDepFromDmz; break;
                        case LogBaseData.DIRECTION.FromInt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AttackDepFromInt; break;
                        case LogBaseData.DIRECTION.Other: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AttackDepOther; break;
                        // Unlisted directions fall back to AttackFromExt here too, so a zone-pair
                        // direction on this category is counted in the plain attack family, not
                        // under AttackDep.
                        default: break;
                    }
                    break;
                // Plain attack category. Its FromExt row returns AttackFromExt, the same member
                // used as the fallback. So the returned value alone cannot show whether the input
                // was SEC_ATK with FromExt or a pair that no case handles.
                case CalcDirData.TYPE.SEC_ATK:
                    switch (direction)
                    {
                        // This writes the value sumKey already holds from its declaration. With
                        // the row in place, SEC_ATK with FromExt keeps returning AttackFromExt
                        // even if the starting value is later changed. Without it, this pair would
                        // follow whatever the starting value is.
                        case LogBaseData.DIRECTION.FromExt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AttackFromExt; break;
                        case LogBaseData.DIRECTION.FromDmz: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AttackFromDmz; break;
                        case LogBaseData.DIRECTION.FromInt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AttackFromInt; break;
                        // Other maps to AttackOther. With AttackFromExt, AttackFromDmz and
                        // AttackFromInt above, this completes the four plain attack buckets.
                        case LogBaseData.DIRECTION.Other: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AttackOther; break;
                        // An unlisted direction here also returns AttackFromExt. A pair like
                        // SEC_ATK with ExtInt then shares a bucket with genuine SEC_ATK FromExt
                        // entries.
                        default: break;
                    }
                    break;
                // Attack category with the Ids suffix. It handles the same four directions as the
                // other attack blocks, and each listed direction gets an AttackIds member.
                case CalcDirData.TYPE.SEC_ATK_IDS:
                    switch (direction)
                    {
                        // Trace: SEC_ATK_IDS with FromExt assigns AttackIdsFromExt and breaks the
                        // inner switch. The outer break at the end of this block then sends
                        // control to the return.
                        case LogBaseData.DIRECTION.FromExt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AttackIdsFromExt; break;
                        case LogBaseData.DIRECTION.FromDmz: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AttackIdsFromDmz; break;
                        case LogBaseData.DIRECTION.FromInt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AttackIdsFromInt; break;
                        case LogBaseData.DIRECTION.Other: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AttackIdsOther; break;
                        // An unlisted direction keeps the fallback AttackFromExt, not an AttackIds
                        // member.
                        default: break;
                    }
                    break;
                // Ips counterpart of the Ids block above. The two blocks differ only in the member
                // names they assign. They stay parallel only as long as rows are changed in both
                // together.
                case CalcDirData.TYPE.SEC_ATK_IPS:
                    switch (direction)
                    {
                        // Example: SEC_ATK_IPS with FromExt gives AttackIpsFromExt. This is a
                        // different bucket from AttackIdsFromExt, which SEC_ATK_IDS gives for the
                        // same direction.
                        case LogBaseData.DIRECTION.FromExt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AttackIpsFromExt; break;
                        case LogBaseData.DIRECTION.FromDmz: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AttackIpsFromDmz; break;
                        case LogBaseData.DIRECTION.FromInt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AttackIpsFromInt; break;
                        // Other maps to AttackIpsOther. This is the last attack-family row; the
                        // virus blocks follow.
                        case LogBaseData.DIRECTION.Other: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AttackIpsOther; break;
                        default: break;
                    }
                    break;
                // Virus category. Its keys use the Virus prefix, but it maps directions the same
                // four ways as the attack blocks. The fallback for an unlisted direction is still
                // AttackFromExt, which is an attack-family member, not a virus one.
                case CalcDirData.TYPE.SEC_VIR:
                    switch (direction)
                    {
                        // Trace: SEC_VIR with FromExt gives VirusFromExt. SEC_VIR with IntExt
                        // matches no row here and gives AttackFromExt.
                        case LogBaseData.DIRECTION.FromExt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.VirusFromExt; break;
                        case LogBaseData.DIRECTION.FromDmz: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.VirusFromDmz; break;
                        case LogBaseData.DIRECTION.FromInt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.VirusFromInt; break;
                        // Other maps to VirusOther; the three From rows above fill the other virus
                        // buckets.
                        case LogBaseData.DIRECTION.Other: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.VirusOther; break;
                        default: break;
                    }
                    break;
                // Virus category with the Ids suffix. It maps the same four directions onto
                // VirusIds members.
                case CalcDirData.TYPE.SEC_VIR_IDS:
                    switch (direction)
                    {
                        // Example: SEC_VIR_IDS with FromExt gives VirusIdsFromExt, and with
                        // FromInt it gives VirusIdsFromInt.
                        case LogBaseData.DIRECTION.FromExt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.VirusIdsFromExt; break;
                        case LogBaseData.DIRECTION.FromDmz: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.VirusIdsFromDmz; break;
                        case LogBaseData.DIRECTION.FromInt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.VirusIdsFromInt; break;
                        case LogBaseData.DIRECTION.Other: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.VirusIdsOther; break;
                        default: break;
                    }
                    break;
                // Virus category with the Ips suffix. It matches the Ids block above row for row.
                case CalcDirData.TYPE.SEC_VIR_IPS:
                    switch (direction)
                    {
                        case LogBaseData.DIRECTION.FromExt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.VirusIpsFromExt; break;
                        case LogBaseData.DIRECTION.FromDmz: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.VirusIpsFromDmz; break;
                        case LogBaseData.DIRECTION.FromInt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.VirusIpsFromInt; break;
                        // Other maps to VirusIpsOther, the last of the four-direction attack and
                        // virus rows. The fourteen-direction blocks start next.
                        case LogBaseData.DIRECTION.Other: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.VirusIpsOther; break;
                        default: break;
                    }
                    break;
                // First of the numbered deny categories, one to six, and the first
                // fourteen-direction block. Besides the three From values and Other, it knows the
                // nine two-zone directions and VPN. Each gives a Dny1 member with the matching
                // suffix.
                case CalcDirData.TYPE.SEC_DENY_CON1:
                    // The inner switch covers all fourteen listed directions. Trace: SEC_DENY_CON1
                    // with DmzInt matches the sixth row and returns Dny1DmzInt. The same type with
                    // FromDmz matches a later row and returns Dny1FromDmz.
                    switch (direction)
                    {
                        // The nine zone-pair rows cover every ordered pair of Ext, Dmz and Int,
                        // same-zone pairs such as ExtExt and IntInt included: 3 × 3 = 9 rows.
                        // ExtDmz and DmzExt are separate rows and separate buckets.
                        case LogBaseData.DIRECTION.ExtExt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny1ExtExt; break;
                        case LogBaseData.DIRECTION.ExtDmz: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny1ExtDmz; break;
                        case LogBaseData.DIRECTION.ExtInt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny1ExtInt; break;
                        case LogBaseData.DIRECTION.DmzExt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny1DmzExt; break;
                        // Same-zone pairs such as DmzDmz get their own buckets, so they are kept
                        // apart from the cross-zone pairs.
                        case LogBaseData.DIRECTION.DmzDmz: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny1DmzDmz; break;
                        case LogBaseData.DIRECTION.DmzInt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny1DmzInt; break;
                        case LogBaseData.DIRECTION.IntExt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny1IntExt; break;
                        case LogBaseData.DIRECTION.IntDmz: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny1IntDmz; break;
                        case LogBaseData.DIRECTION.IntInt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny1IntInt; break;
                        // VPN has its own bucket in the fourteen-direction families. The
                        // four-direction families above have no VPN row, so VPN entries there fall
                        // back to AttackFromExt.
                        case LogBaseData.DIRECTION.VPN: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny1Vpn; break;
                        // Other maps to Dny1Other, which stays separate from the VPN and zone-pair
                        // buckets.
                        case LogBaseData.DIRECTION.Other: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny1Other; break;
                        // The From values are accepted alongside the zone pairs. A deny entry
                        // whose direction is one of the single-zone From values still gets a Dny1
                        // key instead of the fallback.
                        case LogBaseData.DIRECTION.FromExt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny1FromExt; break;
                        case LogBaseData.DIRECTION.FromDmz: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny1FromDmz; break;
                        case LogBaseData.DIRECTION.FromInt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny1FromInt; break;
                        // Only direction values outside the fourteen listed above reach this
                        // default and return AttackFromExt.
                        default: break;
                    }
                    break;
                // Second numbered deny category. It has the same shape as the Dny1 block; only the
                // Dny2 prefix of the assigned members differs.
                case CalcDirData.TYPE.SEC_DENY_CON2:
                    switch (direction)
                    {
                        // Example: SEC_DENY_CON2 with ExtExt gives Dny2ExtExt, while SEC_DENY_CON1
                        // with the same direction gives Dny1ExtExt. Each numbered deny category
                        // fills its own set of fourteen buckets.
                        case LogBaseData.DIRECTION.ExtExt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny2ExtExt; break;
                        case LogBaseData.DIRECTION.ExtDmz: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny2ExtDmz; break;
                        case LogBaseData.DIRECTION.ExtInt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny2ExtInt; break;
                        case LogBaseData.DIRECTION.DmzExt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny2DmzExt; break;
                        case LogBaseData.DIRECTION.DmzDmz: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny2DmzDmz; break;
                        case LogBaseData.DIRECTION.DmzInt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny2DmzInt; break;
                        case LogBaseData.DIRECTION.IntExt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny2IntExt; break;
                        case LogBaseData.DIRECTION.IntDmz: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny2IntDmz; break;
                        case LogBaseData.DIRECTION.IntInt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny2IntInt; break;
                        // VPN maps to Dny2Vpn. The member spells it Vpn, while the direction value
                        // is VPN.
                        case LogBaseData.DIRECTION.VPN: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny2Vpn; break;
                        case LogBaseData.DIRECTION.Other: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny2Other; break;
                        case LogBaseData.DIRECTION.FromExt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny2FromExt; break;
                        case LogBaseData.DIRECTION.FromDmz: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny2FromDmz; break;
                        case LogBaseData.DIRECTION.FromInt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny2FromInt; break;
                        default: break;
                    }
                    break;
                // Third numbered deny category. It uses the Dny3 prefix and the same fourteen
                // directions.
                case CalcDirData.TYPE.SEC_DENY_CON3:
                    switch (direction)
                    {
                        // Trace: SEC_DENY_CON3 with ExtExt matches the first row, assigns
                        // Dny3ExtExt, leaves the inner switch and then the outer one.
                        case LogBaseData.DIRECTION.ExtExt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny3ExtExt; break;
                        case LogBaseData.DIRECTION.ExtDmz: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny3ExtDmz; break;
                        case LogBaseData.DIRECTION.ExtInt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny3ExtInt; break;
                        case LogBaseData.DIRECTION.DmzExt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny3DmzExt; break;
                        case LogBaseData.DIRECTION.DmzDmz: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny3DmzDmz; break;
                        case LogBaseData.DIRECTION.DmzInt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny3DmzInt; break;
                        case LogBaseData.DIRECTION.IntExt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny3IntExt; break;
                        case LogBaseData.DIRECTION.IntDmz: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny3IntDmz; break;
                        case LogBaseData.DIRECTION.IntInt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny3IntInt; break;
                        case LogBaseData.DIRECTION.VPN: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny3Vpn; break;
                        case LogBaseData.DIRECTION.Other: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny3Other; break;
                        case LogBaseData.DIRECTION.FromExt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny3FromExt; break;
                        case LogBaseData.DIRECTION.FromDmz: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny3FromDmz; break;
                        case LogBaseData.DIRECTION.FromInt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny3FromInt; break;
                        // As in the other deny blocks, only directions beyond the fourteen listed
                        // reach this default and keep AttackFromExt.
                        default: break;
                    }
                    break;
                // Fourth numbered deny category, with the Dny4 prefix. It has the same fourteen
                // rows in the same order as the blocks above.
                case CalcDirData.TYPE.SEC_DENY_CON4:
                    switch (direction)
                    {
                        case LogBaseData.DIRECTION.ExtExt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny4ExtExt; break;
                        case LogBaseData.DIRECTION.ExtDmz: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny4ExtDmz; break;
                        case LogBaseData.DIRECTION.ExtInt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny4ExtInt; break;
                        case LogBaseData.DIRECTION.DmzExt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny4DmzExt; break;
                        case LogBaseData.DIRECTION.DmzDmz: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny4DmzDmz; break;
                        case LogBaseData.DIRECTION.DmzInt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny4DmzInt; break;
                        case LogBaseData.DIRECTION.IntExt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny4IntExt; break;
                        case LogBaseData.DIRECTION.IntDmz: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny4IntDmz; break;
                        // Example: SEC_DENY_CON4 with IntInt gives Dny4IntInt.
                        case LogBaseData.DIRECTION.IntInt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny4IntInt; break;
                        case LogBaseData.DIRECTION.VPN: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny4Vpn; break;
                        case LogBaseData.DIRECTION.Other: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny4Other; break;
                        case LogBaseData.DIRECTION.FromExt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny4FromExt; break;
                        case LogBaseData.DIRECTION.FromDmz: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny4FromDmz; break;
                        case LogBaseData.DIRECTION.FromInt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny4FromInt; break;
                        default: break;
                    }
                    break;
                // Fifth numbered deny category, with the Dny5 prefix.
                case CalcDirData.TYPE.SEC_DENY_CON5:
                    switch (direction)
                    {
                        case LogBaseData.DIRECTION.ExtExt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny5ExtExt; break;
                        case LogBaseData.DIRECTION.ExtDmz: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny5ExtDmz; break;
                        case LogBaseData.DIRECTION.ExtInt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny5ExtInt; break;
                        case LogBaseData.DIRECTION.DmzExt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny5DmzExt; break;
                        case LogBaseData.DIRECTION.DmzDmz: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny5DmzDmz; break;
                        case LogBaseData.DIRECTION.DmzInt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny5DmzInt; break;
                        case LogBaseData.DIRECTION.IntExt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny5IntExt; break;
                        case LogBaseData.DIRECTION.IntDmz: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny5IntDmz; break;
                        case LogBaseData.DIRECTION.IntInt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny5IntInt; break;
                        case LogBaseData.DIRECTION.VPN: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny5Vpn; break;
                        case LogBaseData.DIRECTION.Other: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny5Other; break;
                        // Example: SEC_DENY_CON5 with FromExt gives Dny5FromExt, a different
                        // bucket from Dny5ExtExt and Dny5ExtInt, which come from the zone-pair
                        // rows above.
                        case LogBaseData.DIRECTION.FromExt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny5FromExt; break;
                        case LogBaseData.DIRECTION.FromDmz: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny5FromDmz; break;
                        case LogBaseData.DIRECTION.FromInt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny5FromInt; break;
                        default: break;
                    }
                    break;
                // Sixth and last numbered deny category, with the Dny6 prefix. The six numbered
                // blocks together give 6 × 14 = 84 distinct deny keys.
                case CalcDirData.TYPE.SEC_DENY_CON6:
                    switch (direction)
                    {
                        case LogBaseData.DIRECTION.ExtExt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny6ExtExt; break;
                        case LogBaseData.DIRECTION.ExtDmz: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny6ExtDmz; break;
                        case LogBaseData.DIRECTION.ExtInt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny6ExtInt; break;
                        case LogBaseData.DIRECTION.DmzExt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny6DmzExt; break;
                        case LogBaseData.DIRECTION.DmzDmz: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny6DmzDmz; break;
                        case LogBaseData.DIRECTION.DmzInt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny6DmzInt; break;
                        case LogBaseData.DIRECTION.IntExt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny6IntExt; break;
                        case LogBaseData.DIRECTION.IntDmz: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny6IntDmz; break;
                        case LogBaseData.DIRECTION.IntInt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny6IntInt; break;
                        // VPN maps to Dny6Vpn, which ends the VPN rows of the numbered deny
                        // blocks.
                        case LogBaseData.DIRECTION.VPN: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny6Vpn; break;
                        case LogBaseData.DIRECTION.Other: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny6Other; break;
                        case LogBaseData.DIRECTION.FromExt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny6FromExt; break;
                        case LogBaseData.DIRECTION.FromDmz: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny6FromDmz; break;
                        case LogBaseData.DIRECTION.FromInt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.Dny6FromInt; break;
                        default: break;
                    }
                    break;
                // Unnumbered deny category. Its members use the longer DenyCon prefix instead of
                // Dny, but it maps the same fourteen directions.
                case CalcDirData.TYPE.SEC_DENY_CON:
                    switch (direction)
                    {
                        // Trace: SEC_DENY_CON with ExtExt returns DenyConExtExt. This member is
                        // separate from the ExtExt members of Dny1 to Dny6, so this method does
                        // not merge counts for this category with the numbered ones.
                        case LogBaseData.DIRECTION.ExtExt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.DenyConExtExt; break;
                        case LogBaseData.DIRECTION.ExtDmz: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.DenyConExtDmz; break;
                        case LogBaseData.DIRECTION.ExtInt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.DenyConExtInt; break;
                        case LogBaseData.DIRECTION.DmzExt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.DenyConDmzExt; break;
                        case LogBaseData.DIRECTION.DmzDmz: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.DenyConDmzDmz; break;
                        case LogBaseData.DIRECTION.DmzInt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.DenyConDmzInt; break;
                        case LogBaseData.DIRECTION.IntExt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.DenyConIntExt; break;
                        case LogBaseData.DIRECTION.IntDmz: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.DenyConIntDmz; break;
                        case LogBaseData.DIRECTION.IntInt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.DenyConIntInt; break;
                        case LogBaseData.DIRECTION.VPN: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.DenyConVpn; break;
                        case LogBaseData.DIRECTION.Other: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.DenyConOther; break;
                        case LogBaseData.DIRECTION.FromExt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.DenyConFromExt; break;
                        case LogBaseData.DIRECTION.FromDmz: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.DenyConFromDmz; break;
                        case LogBaseData.DIRECTION.FromInt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.DenyConFromInt; break;
                        // Directions outside the fourteen listed still fall back to AttackFromExt.
                        default: break;
                    }
                    break;
                // First application category. From here on, every App and AppRisk block uses the
                // fourteen-direction shape. Each assigns the member whose prefix matches the
                // category and whose suffix matches the direction.
                case CalcDirData.TYPE.SEC_APP: //アプリケーション不許可
                    switch (direction)
                    {
                        // Example: SEC_APP with IntExt returns AppIntExt, and SEC_APP with VPN
                        // returns AppVpn.
                        case LogBaseData.DIRECTION.ExtExt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppExtExt; break;
                        case LogBaseData.DIRECTION.ExtDmz: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppExtDmz; break;
                        case LogBaseData.DIRECTION.ExtInt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppExtInt; break;
                        case LogBaseData.DIRECTION.DmzExt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppDmzExt; break;
                        case LogBaseData.DIRECTION.DmzDmz: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppDmzDmz; break;
                        case LogBaseData.DIRECTION.DmzInt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppDmzInt; break;
                        case LogBaseData.DIRECTION.IntExt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppIntExt; break;
                        case LogBaseData.DIRECTION.IntDmz: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppIntDmz; break;
                        case LogBaseData.DIRECTION.IntInt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppIntInt; break;
                        case LogBaseData.DIRECTION.VPN: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppVpn; break;
                        case LogBaseData.DIRECTION.Other: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppOther; break;
                        case LogBaseData.DIRECTION.FromExt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppFromExt; break;
                        case LogBaseData.DIRECTION.FromDmz: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppFromDmz; break;
                        case LogBaseData.DIRECTION.FromInt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppFromInt; break;
                        // An application entry whose direction is not among the fourteen gets
                        // AttackFromExt, an attack bucket, not an App one.
                        default: break;
                    }
                    break;
                // Numbered application categories one to eight follow. Each maps to members with
                // the App prefix plus its number, for example App1 here.
                case CalcDirData.TYPE.SEC_APP1: //未知アプリケーション
                    switch (direction)
                    {
                        // Trace: SEC_APP1 with ExtInt matches the third row and returns
                        // App1ExtInt.
                        case LogBaseData.DIRECTION.ExtExt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App1ExtExt; break;
                        case LogBaseData.DIRECTION.ExtDmz: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App1ExtDmz; break;
                        case LogBaseData.DIRECTION.ExtInt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App1ExtInt; break;
                        case LogBaseData.DIRECTION.DmzExt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App1DmzExt; break;
                        case LogBaseData.DIRECTION.DmzDmz: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App1DmzDmz; break;
                        case LogBaseData.DIRECTION.DmzInt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App1DmzInt; break;
                        case LogBaseData.DIRECTION.IntExt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App1IntExt; break;
                        case LogBaseData.DIRECTION.IntDmz: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App1IntDmz; break;
                        case LogBaseData.DIRECTION.IntInt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App1IntInt; break;
                        case LogBaseData.DIRECTION.VPN: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App1Vpn; break;
                        case LogBaseData.DIRECTION.Other: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App1Other; break;
                        case LogBaseData.DIRECTION.FromExt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App1FromExt; break;
                        case LogBaseData.DIRECTION.FromDmz: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App1FromDmz; break;
                        case LogBaseData.DIRECTION.FromInt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App1FromInt; break;
                        default: break;
                    }
                    break;
                // App2 block, with the same fourteen rows.
                case CalcDirData.TYPE.SEC_APP2: //悪性コードがふくまれているようです。
                    switch (direction)
                    {
                        // Example: SEC_APP2 with ExtExt gives App2ExtExt, apart from App1ExtExt
                        // and AppExtExt for the same direction.
                        case LogBaseData.DIRECTION.ExtExt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App2ExtExt; break;
                        case LogBaseData.DIRECTION.ExtDmz: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App2ExtDmz; break;
                        case LogBaseData.DIRECTION.ExtInt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App2ExtInt; break;
                        case LogBaseData.DIRECTION.DmzExt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App2DmzExt; break;
                        case LogBaseData.DIRECTION.DmzDmz: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App2DmzDmz; break;
                        case LogBaseData.DIRECTION.DmzInt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App2DmzInt; break;
                        case LogBaseData.DIRECTION.IntExt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App2IntExt; break;
                        case LogBaseData.DIRECTION.IntDmz: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App2IntDmz; break;
                        case LogBaseData.DIRECTION.IntInt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App2IntInt; break;
                        case LogBaseData.DIRECTION.VPN: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App2Vpn; break;
                        case LogBaseData.DIRECTION.Other: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App2Other; break;
                        case LogBaseData.DIRECTION.FromExt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App2FromExt; break;
                        case LogBaseData.DIRECTION.FromDmz: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App2FromDmz; break;
                        case LogBaseData.DIRECTION.FromInt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App2FromInt; break;
                        default: break;
                    }
                    break;
                // App3 block, with the same fourteen rows.
                case CalcDirData.TYPE.SEC_APP3: //悪性コード通知しておきます。
                    switch (direction)
                    {
                        case LogBaseData.DIRECTION.ExtExt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App3ExtExt; break;
                        case LogBaseData.DIRECTION.ExtDmz: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App3ExtDmz; break;
                        case LogBaseData.DIRECTION.ExtInt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App3ExtInt; break;
                        case LogBaseData.DIRECTION.DmzExt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App3DmzExt; break;
                        case LogBaseData.DIRECTION.DmzDmz: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App3DmzDmz; break;
                        case LogBaseData.DIRECTION.DmzInt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App3DmzInt; break;
                        case LogBaseData.DIRECTION.IntExt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App3IntExt; break;
                        case LogBaseData.DIRECTION.IntDmz: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App3IntDmz; break;
                        case LogBaseData.DIRECTION.IntInt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App3IntInt; break;
                        case LogBaseData.DIRECTION.VPN: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App3Vpn; break;
                        case LogBaseData.DIRECTION.Other: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App3Other; break;
                        case LogBaseData.DIRECTION.FromExt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App3FromExt; break;
                        case LogBaseData.DIRECTION.FromDmz: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App3FromDmz; break;
                        case LogBaseData.DIRECTION.FromInt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App3FromInt; break;
                        default: break;
                    }
                    break;
                // App4 block, with the same fourteen rows.
                case CalcDirData.TYPE.SEC_APP4: //あきらかに悪意を含んだ行為です。
                    switch (direction)
                    {
                        case LogBaseData.DIRECTION.ExtExt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App4ExtExt; break;
                        case LogBaseData.DIRECTION.ExtDmz: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App4ExtDmz; break;
                        case LogBaseData.DIRECTION.ExtInt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App4ExtInt; break;
                        case LogBaseData.DIRECTION.DmzExt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App4DmzExt; break;
                        case LogBaseData.DIRECTION.DmzDmz: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App4DmzDmz; break;
                        case LogBaseData.DIRECTION.DmzInt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App4DmzInt; break;
                        case LogBaseData.DIRECTION.IntExt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App4IntExt; break;
                        case LogBaseData.DIRECTION.IntDmz: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App4IntDmz; break;
                        case LogBaseData.DIRECTION.IntInt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App4IntInt; break;
                        case LogBaseData.DIRECTION.VPN: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App4Vpn; break;
                        case LogBaseData.DIRECTION.Other: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App4Other; break;
                        case LogBaseData.DIRECTION.FromExt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App4FromExt; break;
                        case LogBaseData.DIRECTION.FromDmz: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App4FromDmz; break;
                        case LogBaseData.DIRECTION.FromInt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App4FromInt; break;
                        default: break;
                    }
                    break;
                // App5 block, with the same fourteen rows.
                case CalcDirData.TYPE.SEC_APP5: //悪性URLと判定されています。
                    switch (direction)
                    {
                        case LogBaseData.DIRECTION.ExtExt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App5ExtExt; break;
                        case LogBaseData.DIRECTION.ExtDmz: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App5ExtDmz; break;
                        case LogBaseData.DIRECTION.ExtInt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App5ExtInt; break;
                        case LogBaseData.DIRECTION.DmzExt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App5DmzExt; break;
                        case LogBaseData.DIRECTION.DmzDmz: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App5DmzDmz; break;
                        case LogBaseData.DIRECTION.DmzInt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App5DmzInt; break;
                        case LogBaseData.DIRECTION.IntExt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App5IntExt; break;
                        case LogBaseData.DIRECTION.IntDmz: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App5IntDmz; break;
                        case LogBaseData.DIRECTION.IntInt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App5IntInt; break;
                        case LogBaseData.DIRECTION.VPN: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App5Vpn; break;
                        case LogBaseData.DIRECTION.Other: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App5Other; break;
                        case LogBaseData.DIRECTION.FromExt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App5FromExt; break;
                        case LogBaseData.DIRECTION.FromDmz: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App5FromDmz; break;
                        case LogBaseData.DIRECTION.FromInt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App5FromInt; break;
                        default: break;
                    }
                    break;
                // App6 block, with the same fourteen rows.
                case CalcDirData.TYPE.SEC_APP6: //アドウェアが検出されました。
                    switch (direction)
                    {
                        case LogBaseData.DIRECTION.ExtExt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App6ExtExt; break;
                        case LogBaseData.DIRECTION.ExtDmz: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App6ExtDmz; break;
                        case LogBaseData.DIRECTION.ExtInt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App6ExtInt; break;
                        case LogBaseData.DIRECTION.DmzExt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App6DmzExt; break;
                        case LogBaseData.DIRECTION.DmzDmz: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App6DmzDmz; break;
                        case LogBaseData.DIRECTION.DmzInt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App6DmzInt; break;
                        case LogBaseData.DIRECTION.IntExt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App6IntExt; break;
                        case LogBaseData.DIRECTION.IntDmz: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App6IntDmz; break;
                        case LogBaseData.DIRECTION.IntInt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App6IntInt; break;
                        case LogBaseData.DIRECTION.VPN: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App6Vpn; break;
                        case LogBaseData.DIRECTION.Other: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App6Other; break;
                        case LogBaseData.DIRECTION.FromExt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App6FromExt; break;
                        case LogBaseData.DIRECTION.FromDmz: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App6FromDmz; break;
                        case LogBaseData.DIRECTION.FromInt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App6FromInt; break;
                        default: break;
                    }
                    break;
                // App7 block, with the same fourteen rows.
                case CalcDirData.TYPE.SEC_APP7: //アンチウイルスで検出されました。
                    switch (direction)
                    {
                        case LogBaseData.DIRECTION.ExtExt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App7ExtExt; break;
                        case LogBaseData.DIRECTION.ExtDmz: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App7ExtDmz; break;
                        case LogBaseData.DIRECTION.ExtInt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App7ExtInt; break;
                        case LogBaseData.DIRECTION.DmzExt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App7DmzExt; break;
                        case LogBaseData.DIRECTION.DmzDmz: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App7DmzDmz; break;
                        case LogBaseData.DIRECTION.DmzInt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App7DmzInt; break;
                        case LogBaseData.DIRECTION.IntExt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App7IntExt; break;
                        case LogBaseData.DIRECTION.IntDmz: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App7IntDmz; break;
                        case LogBaseData.DIRECTION.IntInt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App7IntInt; break;
                        case LogBaseData.DIRECTION.VPN: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App7Vpn; break;
                        case LogBaseData.DIRECTION.Other: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App7Other; break;
                        case LogBaseData.DIRECTION.FromExt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App7FromExt; break;
                        case LogBaseData.DIRECTION.FromDmz: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App7FromDmz; break;
                        case LogBaseData.DIRECTION.FromInt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App7FromInt; break;
                        default: break;
                    }
                    break;
                // Last numbered application block. With SEC_APP there are nine application
                // categories, so 9 × 14 = 126 application keys.
                case CalcDirData.TYPE.SEC_APP8: //悪性URLがふくまれています。
                    switch (direction)
                    {
                        case LogBaseData.DIRECTION.ExtExt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App8ExtExt; break;
                        case LogBaseData.DIRECTION.ExtDmz: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App8ExtDmz; break;
                        case LogBaseData.DIRECTION.ExtInt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App8ExtInt; break;
                        case LogBaseData.DIRECTION.DmzExt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App8DmzExt; break;
                        case LogBaseData.DIRECTION.DmzDmz: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App8DmzDmz; break;
                        case LogBaseData.DIRECTION.DmzInt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App8DmzInt; break;
                        case LogBaseData.DIRECTION.IntExt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App8IntExt; break;
                        case LogBaseData.DIRECTION.IntDmz: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App8IntDmz; break;
                        case LogBaseData.DIRECTION.IntInt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App8IntInt; break;
                        case LogBaseData.DIRECTION.VPN: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App8Vpn; break;
                        case LogBaseData.DIRECTION.Other: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App8Other; break;
                        case LogBaseData.DIRECTION.FromExt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App8FromExt; break;
                        case LogBaseData.DIRECTION.FromDmz: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App8FromDmz; break;
                        // Example: SEC_APP8 with FromInt gives App8FromInt, the last App row.
                        case LogBaseData.DIRECTION.FromInt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App8FromInt; break;
                        default: break;
                    }
                    break;

                // Unnumbered high-risk application category. It uses the AppRisk prefix and the
                // fourteen-direction shape.
                case CalcDirData.TYPE.SEC_APP_RISK://リスクの高いアプリケーション
                    switch (direction)
                    {
                        // Example: SEC_APP_RISK with DmzExt returns AppRiskDmzExt.
                        case LogBaseData.DIRECTION.ExtExt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRiskExtExt; break;
                        case LogBaseData.DIRECTION.ExtDmz: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRiskExtDmz; break;
                        case LogBaseData.DIRECTION.ExtInt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRiskExtInt; break;
                        case LogBaseData.DIRECTION.DmzExt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRiskDmzExt; break;
                        case LogBaseData.DIRECTION.DmzDmz: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRiskDmzDmz; break;
                        case LogBaseData.DIRECTION.DmzInt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRiskDmzInt; break;
                        case LogBaseData.DIRECTION.IntExt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRiskIntExt; break;
                        case LogBaseData.DIRECTION.IntDmz: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRiskIntDmz; break;
                        case LogBaseData.DIRECTION.IntInt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRiskIntInt; break;
                        case LogBaseData.DIRECTION.VPN: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRiskVpn; break;
                        case LogBaseData.DIRECTION.Other: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRiskOther; break;
                        case LogBaseData.DIRECTION.FromExt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRiskFromExt; break;
                        case LogBaseData.DIRECTION.FromDmz: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRiskFromDmz; break;
                        case LogBaseData.DIRECTION.FromInt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRiskFromInt; break;
                        default: break;
                    }
                    break;

                // First numbered high-risk category, with the AppRisk1 prefix.
                case CalcDirData.TYPE.SEC_APP_RISK1: //リスクの高いアプリケーション-P2P/ファイル共有
                    switch (direction)
                    {
                        // Trace: SEC_APP_RISK1 with ExtExt gives AppRisk1ExtExt. AppRiskExtExt,
                        // from the unnumbered block, is a different member.
                        case LogBaseData.DIRECTION.ExtExt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk1ExtExt; break;
                        case LogBaseData.DIRECTION.ExtDmz: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk1ExtDmz; break;
                        case LogBaseData.DIRECTION.ExtInt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk1ExtInt; break;
                        case LogBaseData.DIRECTION.DmzExt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk1DmzExt; break;
                        case LogBaseData.DIRECTION.DmzDmz: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk1DmzDmz; break;
                        case LogBaseData.DIRECTION.DmzInt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk1DmzInt; break;
                        case LogBaseData.DIRECTION.IntExt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk1IntExt; break;
                        case LogBaseData.DIRECTION.IntDmz: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk1IntDmz; break;
                        case LogBaseData.DIRECTION.IntInt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk1IntInt; break;
                        case LogBaseData.DIRECTION.VPN: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk1Vpn; break;
                        case LogBaseData.DIRECTION.Other: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk1Other; break;
                        case LogBaseData.DIRECTION.FromExt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk1FromExt; break;
                        case LogBaseData.DIRECTION.FromDmz: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk1FromDmz; break;
                        case LogBaseData.DIRECTION.FromInt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk1FromInt; break;
                        default: break;
                    }
                    break;
                // AppRisk2 block, with the same fourteen rows.
                case CalcDirData.TYPE.SEC_APP_RISK2: //リスクの高いアプリケーション-ピア・ツー・ピアコミュニケーション
                    switch (direction)
                    {
                        case LogBaseData.DIRECTION.ExtExt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk2ExtExt; break;
                        case LogBaseData.DIRECTION.ExtDmz: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk2ExtDmz; break;
                        case LogBaseData.DIRECTION.ExtInt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk2ExtInt; break;
                        case LogBaseData.DIRECTION.DmzExt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk2DmzExt; break;
                        case LogBaseData.DIRECTION.DmzDmz: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk2DmzDmz; break;
                        case LogBaseData.DIRECTION.DmzInt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk2DmzInt; break;
                        case LogBaseData.DIRECTION.IntExt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk2IntExt; break;
                        case LogBaseData.DIRECTION.IntDmz: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk2IntDmz; break;
                        case LogBaseData.DIRECTION.IntInt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk2IntInt; break;
                        case LogBaseData.DIRECTION.VPN: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk2Vpn; break;
                        case LogBaseData.DIRECTION.Other: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk2Other; break;
                        case LogBaseData.DIRECTION.FromExt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk2FromExt; break;
                        case LogBaseData.DIRECTION.FromDmz: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk2FromDmz; break;
                        case LogBaseData.DIRECTION.FromInt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk2FromInt; break;
                        default: break;
                    }
                    break;
                // AppRisk3 block, with the same fourteen rows.
                case CalcDirData.TYPE.SEC_APP_RISK3://リスクの高いアプリケーション-プロキシ回避
                    switch (direction)
                    {
                        case LogBaseData.DIRECTION.ExtExt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk3ExtExt; break;
                        case LogBaseData.DIRECTION.ExtDmz: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk3ExtDmz; break;
                        case LogBaseData.DIRECTION.ExtInt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk3ExtInt; break;
                        case LogBaseData.DIRECTION.DmzExt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk3DmzExt; break;
                        case LogBaseData.DIRECTION.DmzDmz: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk3DmzDmz; break;
                        case LogBaseData.DIRECTION.DmzInt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk3DmzInt; break;
                        case LogBaseData.DIRECTION.IntExt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk3IntExt; break;
                        case LogBaseData.DIRECTION.IntDmz: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk3IntDmz; break;
                        case LogBaseData.DIRECTION.IntInt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk3IntInt; break;
                        case LogBaseData.DIRECTION.VPN: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk3Vpn; break;
                        case LogBaseData.DIRECTION.Other: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk3Other; break;
                        case LogBaseData.DIRECTION.FromExt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk3FromExt; break;
                        case LogBaseData.DIRECTION.FromDmz: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk3FromDmz; break;
                        case LogBaseData.DIRECTION.FromInt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk3FromInt; break;
                        default: break;
                    }
                    break;
                // AppRisk4 block, with the same fourteen rows.
                case CalcDirData.TYPE.SEC_APP_RISK4://リスクの高いアプリケーション-不許可URLカテゴリ
                    switch (direction)
                    {
                        case LogBaseData.DIRECTION.ExtExt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk4ExtExt; break;
                        case LogBaseData.DIRECTION.ExtDmz: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk4ExtDmz; break;
                        case LogBaseData.DIRECTION.ExtInt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk4ExtInt; break;
                        case LogBaseData.DIRECTION.DmzExt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk4DmzExt; break;
                        case LogBaseData.DIRECTION.DmzDmz: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk4DmzDmz; break;
                        case LogBaseData.DIRECTION.DmzInt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk4DmzInt; break;
                        case LogBaseData.DIRECTION.IntExt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk4IntExt; break;
                        case LogBaseData.DIRECTION.IntDmz: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk4IntDmz; break;
                        case LogBaseData.DIRECTION.IntInt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk4IntInt; break;
                        case LogBaseData.DIRECTION.VPN: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk4Vpn; break;
                        case LogBaseData.DIRECTION.Other: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk4Other; break;
                        case LogBaseData.DIRECTION.FromExt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk4FromExt; break;
                        case LogBaseData.DIRECTION.FromDmz: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk4FromDmz; break;
                        case LogBaseData.DIRECTION.FromInt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk4FromInt; break;
                        default: break;
                    }
                    break;
                // AppRisk5 block, with the same fourteen rows.
                case CalcDirData.TYPE.SEC_APP_RISK5://リスクの高いアプリケーション-インスタントメッセージ
                    switch (direction)
                    {
                        case LogBaseData.DIRECTION.ExtExt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk5ExtExt; break;
                        case LogBaseData.DIRECTION.ExtDmz: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk5ExtDmz; break;
                        case LogBaseData.DIRECTION.ExtInt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk5ExtInt; break;
                        case LogBaseData.DIRECTION.DmzExt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk5DmzExt; break;
                        case LogBaseData.DIRECTION.DmzDmz: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk5DmzDmz; break;
                        case LogBaseData.DIRECTION.DmzInt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk5DmzInt; break;
                        case LogBaseData.DIRECTION.IntExt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk5IntExt; break;
                        case LogBaseData.DIRECTION.IntDmz: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk5IntDmz; break;
                        case LogBaseData.DIRECTION.IntInt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk5IntInt; break;
                        case LogBaseData.DIRECTION.VPN: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk5Vpn; break;
                        case LogBaseData.DIRECTION.Other: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk5Other; break;
                        case LogBaseData.DIRECTION.FromExt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk5FromExt; break;
                        case LogBaseData.DIRECTION.FromDmz: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk5FromDmz; break;
                        case LogBaseData.DIRECTION.FromInt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk5FromInt; break;
                        default: break;
                    }
                    break;
                // AppRisk6 block, with the same fourteen rows.
                case CalcDirData.TYPE.SEC_APP_RISK6://リスクの高いアプリケーション-認証されないリモート制御
                    switch (direction)
                    {
                        case LogBaseData.DIRECTION.ExtExt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk6ExtExt; break;
                        case LogBaseData.DIRECTION.ExtDmz: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk6ExtDmz; break;
                        case LogBaseData.DIRECTION.ExtInt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk6ExtInt; break;
                        case LogBaseData.DIRECTION.DmzExt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk6DmzExt; break;
                        case LogBaseData.DIRECTION.DmzDmz: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk6DmzDmz; break;
                        case LogBaseData.DIRECTION.DmzInt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk6DmzInt; break;
                        case LogBaseData.DIRECTION.IntExt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk6IntExt; break;
                        case LogBaseData.DIRECTION.IntDmz: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk6IntDmz; break;
                        case LogBaseData.DIRECTION.IntInt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk6IntInt; break;
                        case LogBaseData.DIRECTION.VPN: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk6Vpn; break;
                        case LogBaseData.DIRECTION.Other: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk6Other; break;
                        case LogBaseData.DIRECTION.FromExt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk6FromExt; break;
                        case LogBaseData.DIRECTION.FromDmz: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk6FromDmz; break;
                        case LogBaseData.DIRECTION.FromInt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk6FromInt; break;
                        default: break;
                    }
                    break;
                // AppRisk7 block, with the same fourteen rows.
                case CalcDirData.TYPE.SEC_APP_RISK7://リスクの高いアプリケーション-ボットネット
                    switch (direction)
                    {
                        case LogBaseData.DIRECTION.ExtExt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk7ExtExt; break;
                        case LogBaseData.DIRECTION.ExtDmz: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk7ExtDmz; break;
                        case LogBaseData.DIRECTION.ExtInt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk7ExtInt; break;
                        case LogBaseData.DIRECTION.DmzExt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk7DmzExt; break;
                        case LogBaseData.DIRECTION.DmzDmz: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk7DmzDmz; break;
                        case LogBaseData.DIRECTION.DmzInt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk7DmzInt; break;
                        case LogBaseData.DIRECTION.IntExt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk7IntExt; break;
                        case LogBaseData.DIRECTION.IntDmz: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk7IntDmz; break;
                        case LogBaseData.DIRECTION.IntInt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk7IntInt; break;
                        case LogBaseData.DIRECTION.VPN: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk7Vpn; break;
                        case LogBaseData.DIRECTION.Other: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk7Other; break;
                        case LogBaseData.DIRECTION.FromExt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk7FromExt; break;
                        case LogBaseData.DIRECTION.FromDmz: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk7FromDmz; break;
                        case LogBaseData.DIRECTION.FromInt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk7FromInt; break;
                        default: break;
                    }
                    break;
                // Last numbered high-risk block. With the unnumbered block there are nine
                // high-risk categories and 126 keys, the same count as the application family.
                case CalcDirData.TYPE.SEC_APP_RISK8://リスクの高いアプリケーション-サーバへの不許可アクセス
                    switch (direction)
                    {
                        case LogBaseData.DIRECTION.ExtExt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk8ExtExt; break;
                        case LogBaseData.DIRECTION.ExtDmz: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk8ExtDmz; break;
                        case LogBaseData.DIRECTION.ExtInt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk8ExtInt; break;
                        case LogBaseData.DIRECTION.DmzExt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk8DmzExt; break;
                        case LogBaseData.DIRECTION.DmzDmz: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk8DmzDmz; break;
                        case LogBaseData.DIRECTION.DmzInt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk8DmzInt; break;
                        case LogBaseData.DIRECTION.IntExt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk8IntExt; break;
                        case LogBaseData.DIRECTION.IntDmz: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk8IntDmz; break;
                        case LogBaseData.DIRECTION.IntInt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk8IntInt; break;
                        case LogBaseData.DIRECTION.VPN: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk8Vpn; break;
                        case LogBaseData.DIRECTION.Other: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk8Other; break;
                        case LogBaseData.DIRECTION.FromExt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk8FromExt; break;
                        case LogBaseData.DIRECTION.FromDmz: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk8FromDmz; break;
                        case LogBaseData.DIRECTION.FromInt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk8FromInt; break;
                        // As in every fourteen-direction block, an unlisted direction keeps
                        // AttackFromExt.
                        default: break;
                    }
                    break;

                // DLP file category with the Ids suffix. The DLP blocks go back to the
                // four-direction shape, so only FromExt, FromDmz, FromInt and Other get a DLP key.
                case CalcDirData.TYPE.SEC_DLP_FILE_IDS: //DLPファイル不許可
                    switch (direction)
                    {
                        // Trace: SEC_DLP_FILE_IDS with FromInt returns DlpFileIdsFromInt. The same
                        // type with IntExt returns the fallback AttackFromExt.
                        case LogBaseData.DIRECTION.FromExt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.DlpFileIdsFromExt; break;
                        case LogBaseData.DIRECTION.FromDmz: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.DlpFileIdsFromDmz; break;
                        case LogBaseData.DIRECTION.FromInt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.DlpFileIdsFromInt; break;
                        case LogBaseData.DIRECTION.Other: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.DlpFileIdsOther; break;
                        default: break;
                    }
                    break;

                // It has the same Japanese label as the block above but assigns DlpFileIps
                // members. The Ids/Ips split is carried only by the enum value and the member
                // names.
                case CalcDirData.TYPE.SEC_DLP_FILE_IPS: //DLPファイル不許可
                    switch (direction)
                    {
                        case LogBaseData.DIRECTION.FromExt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.DlpFileIpsFromExt; break;
                        case LogBaseData.DIRECTION.FromDmz: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.DlpFileIpsFromDmz; break;
                        case LogBaseData.DIRECTION.FromInt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.DlpFileIpsFromInt; break;
                        case LogBaseData.DIRECTION.Other: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.DlpFileIpsOther; break;
                        default: break;
                    }
                    break;

                // DLP data category with the Ids suffix and the four directions.
                case CalcDirData.TYPE.SEC_DLP_DATA_IDS: //DLPデータ不許可
                    switch (direction)
                    {
                        // Example: SEC_DLP_DATA_IDS with FromExt gives DlpDataIdsFromExt.
                        case LogBaseData.DIRECTION.FromExt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.DlpDataIdsFromExt; break;
                        case LogBaseData.DIRECTION.FromDmz: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.DlpDataIdsFromDmz; break;
                        case LogBaseData.DIRECTION.FromInt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.DlpDataIdsFromInt; break;
                        case LogBaseData.DIRECTION.Other: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.DlpDataIdsOther; break;
                        default: break;
                    }
                    break;

                // DLP data category with the Ips suffix, the last category with its own case.
                case CalcDirData.TYPE.SEC_DLP_DATA_IPS: //DLPデータ不許可
                    switch (direction)
                    {
                        case LogBaseData.DIRECTION.FromExt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.DlpDataIpsFromExt; break;
                        case LogBaseData.DIRECTION.FromDmz: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.DlpDataIpsFromDmz; break;
                        case LogBaseData.DIRECTION.FromInt: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.DlpDataIpsFromInt; break;
                        case LogBaseData.DIRECTION.Other: sumKey = ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.DlpDataIpsOther; break;
                        default: break;
                    }
                    break;

                // Any category not listed above leaves sumKey at AttackFromExt, and so does any
                // value added to CalcDirData.TYPE without a case here. The method has no throw, so
                // unknown input is counted in the plain attack bucket rather than reported as an
                // error.
                default:
                    break;
            }
            // Each call returns one value: the member assigned by a matching inner row, or the
            // starting AttackFromExt. The listed rows total 12 × 4 + 25 × 14 = 398, one per
            // distinct member.
            return sumKey;
        }
    }
}

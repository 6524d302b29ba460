/*
 * For each entry of ReportDataUtil.DIRECTIONS, reads a top count per report TYPE from
 * CalcDirData.getData. It passes that count, the direction and two boolean flags to
 * makeTopNDictionary on every dictionary field of PreAnalyzeData that belongs to that TYPE. The
 * flags are fixed before the loop, either from checkbox fields of the normal and traffic report
 * item data or from constants, and stay the same for every direction. Inside the loop each group
 * first overwrites the shared local top and only then makes its calls, so every call receives the
 * count of the TYPE named just above it. After the loop three more groups (DS_SpmMail, DS_WebFil,
 * DS_WebFilPass) take their count from report state data and are called once each, with
 * DIRECTION.All only.
 */
namespace SytaZo.FIREWALLstaff.fstaff_util
{
    public partial class PreAnalyzeData
    {
        /// <summary>
        /// firewallData and its ucReportItemNormalData and ucReportItemTrafficData are dereferenced
        /// before any dictionary is called, so a null among them throws NullReferenceException and
        /// no dictionary receives a call. Calls follow a fixed order: every category for the first
        /// entry of DIRECTIONS, then every category for the next entry, and so on, with the three
        /// report-state groups last.
        /// </summary>
        public void makeTopDict(FirewallData firewallData)
        {
            // Scratch value shared by every group. Its initial 0 is never passed on, because each
            // group assigns it before its calls. A new group added without its own assignment
            // would silently reuse the previous group's count.
            int top = 0;
            // Read once, before the loop, so every direction sees the same values. This pair feeds
            // the ten groups NOR_WEB, NOR_FTP, NOR_MAIL, NOR_TEL and NOR_CON1 to NOR_CON6, always
            // as the third and fourth arguments.
            bool cntChecked = firewallData.ucReportItemNormalData.cbPrg_Cnt;
            bool bndChecked = firewallData.ucReportItemNormalData.cbPrg_Bnd;

            // These read the very same cbPrg_Cnt and cbPrg_Bnd fields as cntChecked and
            // bndChecked, so the NOR_ALL pair currently gets the same flags as the other NOR
            // connection pairs. Because they are separate locals, pointing them at other fields
            // would change only the NOR_ALL calls.
            bool cntChecked_nor_all = firewallData.ucReportItemNormalData.cbPrg_Cnt;
            bool bndChecked_nor_all = firewallData.ucReportItemNormalData.cbPrg_Bnd;


            // Taken from the cbAlwPrt checkboxes of the normal report item data and used only by
            // the four NOR_PROTO dictionaries. The NOR_APP groups do not use them.
            bool cntChecked_nor = firewallData.ucReportItemNormalData.cbAlwPrt_Cnt;
            bool bndChecked_nor = firewallData.ucReportItemNormalData.cbAlwPrt_Bnd;
            // Fixed to true rather than read from a checkbox. They fill the third and fourth
            // argument places in all eighteen NOR_APP and NOR_APP_RISK groups, so those 72 calls
            // get true, true whatever the checkboxes hold.
            bool protoChecked_nor = true;
            bool appChecked_nor = true;

            // Read from the traffic report item data's cbAlwCon checkboxes and used only for the
            // TRA_ALL pair.
            bool cntChecked_tra = firewallData.ucReportItemTrafficData.cbAlwCon_Cnt;
            bool bndChecked_tra = firewallData.ucReportItemTrafficData.cbAlwCon_Bnd;
            // protoChecked_tra takes cbAlwPrt_Cnt and appChecked_tra takes cbAlwPrt_Bnd of the
            // traffic data. In the TRA_PROTO calls they therefore sit where the Cnt and Bnd flags
            // sit in the other groups.
            bool protoChecked_tra = firewallData.ucReportItemTrafficData.cbAlwPrt_Cnt;
            bool appChecked_tra = firewallData.ucReportItemTrafficData.cbAlwPrt_Bnd;

            // Constants true and false, used by every SEC_ group inside the loop: the ATK, VIR,
            // DLP, DENY_CON, PROTO, APP and APP_RISK sets. The three groups after the loop pass
            // the literals true and false themselves, so changing these locals does not reach
            // them.
            bool cntChecked_sec = true;
            bool bndChecked_sec = false;

            // Constants true and true for every OCR_APP and OCR_APP_RISK group. Unlike the SEC_
            // constants, both flags are on.
            bool cntChecked_ocr = true;
            bool bndChecked_ocr = true;

            // Kept only for the report state lookups after the loop. The loop itself takes every
            // count from CalcDirData.
            UCReportItemData ucReportItemData = firewallData.ucReportItemData;

            // Each dictionary receives one call per entry of DIRECTIONS, and getData is asked
            // again for each TYPE and direction, so one dictionary can get a different count per
            // direction. With two directions, norWebSrcDst gets two calls, each with its own
            // count. If DIRECTIONS is empty, no dictionary in the loop is called and only the
            // three trailing groups run.
            foreach (LogBaseData.DIRECTION direction in ReportDataUtil.DIRECTIONS)
            {


                // NOR_WEB pair. The SrcDst and DstSrc dictionaries share one count: if getData
                // returns top 10 for the current direction, both calls receive 10, with cntChecked
                // and bndChecked as flags.
                top = CalcDirData.getData(CalcDirData.TYPE.NOR_WEB, direction, firewallData).top;
                norWebSrcDst.makeTopNDictionary(direction, top, cntChecked, bndChecked);
                norWebDstSrc.makeTopNDictionary(direction, top, cntChecked, bndChecked);

                // NOR_FTP pair. This assignment must stay ahead of its two calls; without it the
                // pair would be handed NOR_WEB's count for this direction instead of its own.
                top = CalcDirData.getData(CalcDirData.TYPE.NOR_FTP, direction, firewallData).top;
                norFtpSrcDst.makeTopNDictionary(direction, top, cntChecked, bndChecked);
                norFtpDstSrc.makeTopNDictionary(direction, top, cntChecked, bndChecked);

                // NOR_MAIL pair, with the same cntChecked and bndChecked flags as the web and FTP
                // pairs.
                top = CalcDirData.getData(CalcDirData.TYPE.NOR_MAIL, direction, firewallData).top;
                norMailSrcDst.makeTopNDictionary(direction, top, cntChecked, bndChecked);
                norMailDstSrc.makeTopNDictionary(direction, top, cntChecked, bndChecked);

                // NOR_TEL pair. Its count is fetched fresh for the current direction, not carried
                // over from the mail pair.
                top = CalcDirData.getData(CalcDirData.TYPE.NOR_TEL, direction, firewallData).top;
                norTelSrcDst.makeTopNDictionary(direction, top, cntChecked, bndChecked);
                norTelDstSrc.makeTopNDictionary(direction, top, cntChecked, bndChecked);

                // NOR_CON1 to NOR_CON6 follow as six pairs, each with its own numbered TYPE and
                // its own numbered SrcDst and DstSrc fields. A digit that does not match between
                // the TYPE and the fields would pass the wrong count without any error.
                top = CalcDirData.getData(CalcDirData.TYPE.NOR_CON1, direction, firewallData).top;
                norCon1SrcDst.makeTopNDictionary(direction, top, cntChecked, bndChecked);
                norCon1DstSrc.makeTopNDictionary(direction, top, cntChecked, bndChecked);

                // NOR_CON2 pair: numbered TYPE and fields agree on 2, and the flags are still
                // cntChecked and bndChecked.
                top = CalcDirData.getData(CalcDirData.TYPE.NOR_CON2, direction, firewallData).top;
                norCon2SrcDst.makeTopNDictionary(direction, top, cntChecked, bndChecked);
                norCon2DstSrc.makeTopNDictionary(direction, top, cntChecked, bndChecked);

                // NOR_CON3 pair, built the same way with its own count for this direction.
                top = CalcDirData.getData(CalcDirData.TYPE.NOR_CON3, direction, firewallData).top;
                norCon3SrcDst.makeTopNDictionary(direction, top, cntChecked, bndChecked);
                norCon3DstSrc.makeTopNDictionary(direction, top, cntChecked, bndChecked);

                // NOR_CON4 pair. Its count is independent of the neighbouring numbered pairs
                // because getData is asked for NOR_CON4 itself.
                top = CalcDirData.getData(CalcDirData.TYPE.NOR_CON4, direction, firewallData).top;
                norCon4SrcDst.makeTopNDictionary(direction, top, cntChecked, bndChecked);
                norCon4DstSrc.makeTopNDictionary(direction, top, cntChecked, bndChecked);

                // NOR_CON5 pair, using the same flags and the same two-field shape.
                top = CalcDirData.getData(CalcDirData.TYPE.NOR_CON5, direction, firewallData).top;
                norCon5SrcDst.makeTopNDictionary(direction, top, cntChecked, bndChecked);
                norCon5DstSrc.makeTopNDictionary(direction, top, cntChecked, bndChecked);

                // NOR_CON6 pair, the last of the numbered connection pairs that use cntChecked and
                // bndChecked.
                top = CalcDirData.getData(CalcDirData.TYPE.NOR_CON6, direction, firewallData).top;
                norCon6SrcDst.makeTopNDictionary(direction, top, cntChecked, bndChecked);
                norCon6DstSrc.makeTopNDictionary(direction, top, cntChecked, bndChecked);

                // NOR_ALL pair, the only normal pair that takes cntChecked_nor_all and
                // bndChecked_nor_all. With the current reads those hold the same values as
                // cntChecked and bndChecked.
                top = CalcDirData.getData(CalcDirData.TYPE.NOR_ALL, direction, firewallData).top;
                norAllSrcDst.makeTopNDictionary(direction, top, cntChecked_nor_all, bndChecked_nor_all);
                norAllDstSrc.makeTopNDictionary(direction, top, cntChecked_nor_all, bndChecked_nor_all);


                // NOR_PROTO group of four dictionaries: Proto paired with Src and with Dst, in
                // both name orders. All four share one count and take the cbAlwPrt-based flags
                // cntChecked_nor and bndChecked_nor.
                top = CalcDirData.getData(CalcDirData.TYPE.NOR_PROTO, direction, firewallData).top;
                norProtoSrc.makeTopNDictionary(direction, top, cntChecked_nor, bndChecked_nor);
                norSrcProto.makeTopNDictionary(direction, top, cntChecked_nor, bndChecked_nor);
                norProtoDst.makeTopNDictionary(direction, top, cntChecked_nor, bndChecked_nor);
                norDstProto.makeTopNDictionary(direction, top, cntChecked_nor, bndChecked_nor);

                // NOR_APP group of four: App paired with Src and with Port, in both name orders.
                // It passes protoChecked_nor and appChecked_nor, both fixed true, so no checkbox
                // affects these flags.
                top = CalcDirData.getData(CalcDirData.TYPE.NOR_APP, direction, firewallData).top;
                norAppSrc.makeTopNDictionary(direction, top, protoChecked_nor, appChecked_nor);
                norSrcApp.makeTopNDictionary(direction, top, protoChecked_nor, appChecked_nor);
                norAppPort.makeTopNDictionary(direction, top, protoChecked_nor, appChecked_nor);
                norPortApp.makeTopNDictionary(direction, top, protoChecked_nor, appChecked_nor);

                // NOR_APP1 to NOR_APP8 repeat this four-dictionary shape with numbered TYPEs and
                // fields. Each number's count comes from its own TYPE for this direction.
                top = CalcDirData.getData(CalcDirData.TYPE.NOR_APP1, direction, firewallData).top;
                norAppSrc1.makeTopNDictionary(direction, top, protoChecked_nor, appChecked_nor);
                norSrcApp1.makeTopNDictionary(direction, top, protoChecked_nor, appChecked_nor);
                norAppPort1.makeTopNDictionary(direction, top, protoChecked_nor, appChecked_nor);
                norPortApp1.makeTopNDictionary(direction, top, protoChecked_nor, appChecked_nor);

                // NOR_APP2 group. It receives the NOR_APP2 count, and the fixed true flags are
                // shared with every NOR_APP group.
                top = CalcDirData.getData(CalcDirData.TYPE.NOR_APP2, direction, firewallData).top;
                norAppSrc2.makeTopNDictionary(direction, top, protoChecked_nor, appChecked_nor);
                norSrcApp2.makeTopNDictionary(direction, top, protoChecked_nor, appChecked_nor);
                norAppPort2.makeTopNDictionary(direction, top, protoChecked_nor, appChecked_nor);
                norPortApp2.makeTopNDictionary(direction, top, protoChecked_nor, appChecked_nor);
                // NOR_APP3 group. The getData assignment must come first here as in every group,
                // or the NOR_APP2 count would be reused.
                top = CalcDirData.getData(CalcDirData.TYPE.NOR_APP3, direction, firewallData).top;
                norAppSrc3.makeTopNDictionary(direction, top, protoChecked_nor, appChecked_nor);
                norSrcApp3.makeTopNDictionary(direction, top, protoChecked_nor, appChecked_nor);
                norAppPort3.makeTopNDictionary(direction, top, protoChecked_nor, appChecked_nor);
                norPortApp3.makeTopNDictionary(direction, top, protoChecked_nor, appChecked_nor);

                // NOR_APP4 group, with four dictionaries sharing one count and the flags true,
                // true.
                top = CalcDirData.getData(CalcDirData.TYPE.NOR_APP4, direction, firewallData).top;
                norAppSrc4.makeTopNDictionary(direction, top, protoChecked_nor, appChecked_nor);
                norSrcApp4.makeTopNDictionary(direction, top, protoChecked_nor, appChecked_nor);
                norAppPort4.makeTopNDictionary(direction, top, protoChecked_nor, appChecked_nor);
                norPortApp4.makeTopNDictionary(direction, top, protoChecked_nor, appChecked_nor);

                // NOR_APP5 group, same shape and flags as the numbered groups around it.
                top = CalcDirData.getData(CalcDirData.TYPE.NOR_APP5, direction, firewallData).top;
                norAppSrc5.makeTopNDictionary(direction, top, protoChecked_nor, appChecked_nor);
                norSrcApp5.makeTopNDictionary(direction, top, protoChecked_nor, appChecked_nor);
                norAppPort5.makeTopNDictionary(direction, top, protoChecked_nor, appChecked_nor);
                norPortApp5.makeTopNDictionary(direction, top, protoChecked_nor, appChecked_nor);

                // NOR_APP6 group. If its TYPE returns top 5 for this direction, all four
                // numbered-6 dictionaries get 5.
                top = CalcDirData.getData(CalcDirData.TYPE.NOR_APP6, direction, firewallData).top;
                norAppSrc6.makeTopNDictionary(direction, top, protoChecked_nor, appChecked_nor);
                norSrcApp6.makeTopNDictionary(direction, top, protoChecked_nor, appChecked_nor);
                norAppPort6.makeTopNDictionary(direction, top, protoChecked_nor, appChecked_nor);
                norPortApp6.makeTopNDictionary(direction, top, protoChecked_nor, appChecked_nor);

                // NOR_APP7 group, with its count fetched for NOR_APP7 and the current direction.
                top = CalcDirData.getData(CalcDirData.TYPE.NOR_APP7, direction, firewallData).top;
                norAppSrc7.makeTopNDictionary(direction, top, protoChecked_nor, appChecked_nor);
                norSrcApp7.makeTopNDictionary(direction, top, protoChecked_nor, appChecked_nor);
                norAppPort7.makeTopNDictionary(direction, top, protoChecked_nor, appChecked_nor);
                norPortApp7.makeTopNDictionary(direction, top, protoChecked_nor, appChecked_nor);

                // NOR_APP8 group, the last numbered NOR_APP set before the risk variants.
                top = CalcDirData.getData(CalcDirData.TYPE.NOR_APP8, direction, firewallData).top;
                norAppSrc8.makeTopNDictionary(direction, top, protoChecked_nor, appChecked_nor);
                norSrcApp8.makeTopNDictionary(direction, top, protoChecked_nor, appChecked_nor);
                norAppPort8.makeTopNDictionary(direction, top, protoChecked_nor, appChecked_nor);
                norPortApp8.makeTopNDictionary(direction, top, protoChecked_nor, appChecked_nor);

                // NOR_APP_RISK and its eight numbered followers mirror the NOR_APP groups: four
                // dictionaries each, flags fixed at true, true, and the count taken from the
                // matching RISK TYPE.
                top = CalcDirData.getData(CalcDirData.TYPE.NOR_APP_RISK, direction, firewallData).top;
                norAppSrcRisk.makeTopNDictionary(direction, top, protoChecked_nor, appChecked_nor);
                norSrcAppRisk.makeTopNDictionary(direction, top, protoChecked_nor, appChecked_nor);
                norAppPortRisk.makeTopNDictionary(direction, top, protoChecked_nor, appChecked_nor);
                norPortAppRisk.makeTopNDictionary(direction, top, protoChecked_nor, appChecked_nor);

                // NOR_APP_RISK1 group. Its count comes from the RISK1 TYPE, not from NOR_APP1.
                top = CalcDirData.getData(CalcDirData.TYPE.NOR_APP_RISK1, direction, firewallData).top;
                norAppSrcRisk1.makeTopNDictionary(direction, top, protoChecked_nor, appChecked_nor);
                norSrcAppRisk1.makeTopNDictionary(direction, top, protoChecked_nor, appChecked_nor);
                norAppPortRisk1.makeTopNDictionary(direction, top, protoChecked_nor, appChecked_nor);
                norPortAppRisk1.makeTopNDictionary(direction, top, protoChecked_nor, appChecked_nor);

                // NOR_APP_RISK2 group, with four Risk2 dictionaries sharing one count.
                top = CalcDirData.getData(CalcDirData.TYPE.NOR_APP_RISK2, direction, firewallData).top;
                norAppSrcRisk2.makeTopNDictionary(direction, top, protoChecked_nor, appChecked_nor);
                norSrcAppRisk2.makeTopNDictionary(direction, top, protoChecked_nor, appChecked_nor);
                norAppPortRisk2.makeTopNDictionary(direction, top, protoChecked_nor, appChecked_nor);
                norPortAppRisk2.makeTopNDictionary(direction, top, protoChecked_nor, appChecked_nor);

                // NOR_APP_RISK3 group, again using protoChecked_nor and appChecked_nor, both true.
                top = CalcDirData.getData(CalcDirData.TYPE.NOR_APP_RISK3, direction, firewallData).top;
                norAppSrcRisk3.makeTopNDictionary(direction, top, protoChecked_nor, appChecked_nor);
                norSrcAppRisk3.makeTopNDictionary(direction, top, protoChecked_nor, appChecked_nor);
                norAppPortRisk3.makeTopNDictionary(direction, top, protoChecked_nor, appChecked_nor);
                norPortAppRisk3.makeTopNDictionary(direction, top, protoChecked_nor, appChecked_nor);

                // NOR_APP_RISK4 group. The TYPE number and the field numbers must agree, as in the
                // non-risk groups.
                top = CalcDirData.getData(CalcDirData.TYPE.NOR_APP_RISK4, direction, firewallData).top;
                norAppSrcRisk4.makeTopNDictionary(direction, top, protoChecked_nor, appChecked_nor);
                norSrcAppRisk4.makeTopNDictionary(direction, top, protoChecked_nor, appChecked_nor);
                norAppPortRisk4.makeTopNDictionary(direction, top, protoChecked_nor, appChecked_nor);
                norPortAppRisk4.makeTopNDictionary(direction, top, protoChecked_nor, appChecked_nor);

                // NOR_APP_RISK5 group, with its own count for the current direction.
                top = CalcDirData.getData(CalcDirData.TYPE.NOR_APP_RISK5, direction, firewallData).top;
                norAppSrcRisk5.makeTopNDictionary(direction, top, protoChecked_nor, appChecked_nor);
                norSrcAppRisk5.makeTopNDictionary(direction, top, protoChecked_nor, appChecked_nor);
                norAppPortRisk5.makeTopNDictionary(direction, top, protoChecked_nor, appChecked_nor);
                norPortAppRisk5.makeTopNDictionary(direction, top, protoChecked_nor, appChecked_nor);

                // NOR_APP_RISK6 group, same four-dictionary shape.
                top = CalcDirData.getData(CalcDirData.TYPE.NOR_APP_RISK6, direction, firewallData).top;
                norAppSrcRisk6.makeTopNDictionary(direction, top, protoChecked_nor, appChecked_nor);
                norSrcAppRisk6.makeTopNDictionary(direction, top, protoChecked_nor, appChecked_nor);
                norAppPortRisk6.makeTopNDictionary(direction, top, protoChecked_nor, appChecked_nor);
                norPortAppRisk6.makeTopNDictionary(direction, top, protoChecked_nor, appChecked_nor);

                // NOR_APP_RISK7 group, built the same way.
                top = CalcDirData.getData(CalcDirData.TYPE.NOR_APP_RISK7, direction, firewallData).top;
                norAppSrcRisk7.makeTopNDictionary(direction, top, protoChecked_nor, appChecked_nor);
                norSrcAppRisk7.makeTopNDictionary(direction, top, protoChecked_nor, appChecked_nor);
                norAppPortRisk7.makeTopNDictionary(direction, top, protoChecked_nor, appChecked_nor);
                norPortAppRisk7.makeTopNDictionary(direction, top, protoChecked_nor, appChecked_nor);

                // NOR_APP_RISK8 group, the last NOR_ group in the loop.
                top = CalcDirData.getData(CalcDirData.TYPE.NOR_APP_RISK8, direction, firewallData).top;
                norAppSrcRisk8.makeTopNDictionary(direction, top, protoChecked_nor, appChecked_nor);
                norSrcAppRisk8.makeTopNDictionary(direction, top, protoChecked_nor, appChecked_nor);
                norAppPortRisk8.makeTopNDictionary(direction, top, protoChecked_nor, appChecked_nor);
                norPortAppRisk8.makeTopNDictionary(direction, top, protoChecked_nor, appChecked_nor);


                // SEC_ATK_SCR feeds six dictionaries: the name paired with Src and with Dst in
                // both orders, plus SrcDst and DstSrc forms. All six take cntChecked_sec and
                // bndChecked_sec, that is true and false.
                top = CalcDirData.getData(CalcDirData.TYPE.SEC_ATK_SCR, direction, firewallData).top;
                secAtkScrSrc.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);
                secSrcAtkScr.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);
                secAtkScrDst.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);
                secDstAtkScr.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);
                secAtkScrSrcDst.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);
                secAtkScrDstSrc.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);

                // SEC_ATK_DEP group, the same six-dictionary shape with its own count.
                top = CalcDirData.getData(CalcDirData.TYPE.SEC_ATK_DEP, direction, firewallData).top;
                secAtkDepSrc.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);
                secSrcAtkDep.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);
                secAtkDepDst.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);
                secDstAtkDep.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);
                secAtkDepSrcDst.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);
                secAtkDepDstSrc.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);

                // SEC_ATK group. This is a separate TYPE from ATK_SCR and ATK_DEP, so its count is
                // fetched on its own rather than derived from theirs.
                top = CalcDirData.getData(CalcDirData.TYPE.SEC_ATK, direction, firewallData).top;
                secAtkSrc.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);
                secSrcAtk.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);
                secAtkDst.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);
                secDstAtk.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);
                secAtkSrcDst.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);
                secAtkDstSrc.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);

                // SEC_ATK_IDS group of six, with the fixed flags true, false.
                top = CalcDirData.getData(CalcDirData.TYPE.SEC_ATK_IDS, direction, firewallData).top;
                secAtkIdsSrc.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);
                secSrcAtkIds.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);
                secAtkIdsDst.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);
                secDstAtkIds.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);
                secAtkIdsSrcDst.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);
                secAtkIdsDstSrc.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);


                // SEC_ATK_IPS group of six, counted separately from the IDS variant.
                top = CalcDirData.getData(CalcDirData.TYPE.SEC_ATK_IPS, direction, firewallData).top;
                secAtkIpsSrc.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);
                secSrcAtkIps.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);
                secAtkIpsDst.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);
                secDstAtkIps.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);
                secAtkIpsSrcDst.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);
                secAtkIpsDstSrc.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);


                // SEC_VIR group, the first of three VIR sets, same six-dictionary layout as the
                // ATK sets.
                top = CalcDirData.getData(CalcDirData.TYPE.SEC_VIR, direction, firewallData).top;
                secVirSrc.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);
                secSrcVir.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);
                secVirDst.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);
                secDstVir.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);
                secVirSrcDst.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);
                secVirDstSrc.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);


                // SEC_VIR_IDS group, with its own TYPE and count.
                top = CalcDirData.getData(CalcDirData.TYPE.SEC_VIR_IDS, direction, firewallData).top;
                secVirIdsSrc.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);
                secSrcVirIds.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);
                secVirIdsDst.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);
                secDstVirIds.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);
                secVirIdsSrcDst.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);
                secVirIdsDstSrc.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);
                


                // SEC_VIR_IPS group, the last VIR set.
                top = CalcDirData.getData(CalcDirData.TYPE.SEC_VIR_IPS, direction, firewallData).top;
                secVirIpsSrc.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);
                secSrcVirIps.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);
                secVirIpsDst.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);
                secDstVirIps.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);
                secVirIpsSrcDst.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);
                secVirIpsDstSrc.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);


                // SEC_DLP_FILE_IDS group, the first of four DLP sets with six dictionaries each.
                top = CalcDirData.getData(CalcDirData.TYPE.SEC_DLP_FILE_IDS, direction, firewallData).top;
                secDlpFileIdsSrc.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);
                secSrcDlpFileIds.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);
                secDlpFileIdsDst.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);
                secDstDlpFileIds.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);
                secDlpFileIdsSrcDst.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);
                secDlpFileIdsDstSrc.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);


                // SEC_DLP_FILE_IPS group, with a count independent of the FILE_IDS set.
                top = CalcDirData.getData(CalcDirData.TYPE.SEC_DLP_FILE_IPS, direction, firewallData).top;
                secDlpFileIpsSrc.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);
                secSrcDlpFileIps.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);
                secDlpFileIpsDst.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);
                secDstDlpFileIps.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);
                secDlpFileIpsSrcDst.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);
                secDlpFileIpsDstSrc.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);


                // SEC_DLP_DATA_IDS group, with six DATA dictionaries sharing one count.
                top = CalcDirData.getData(CalcDirData.TYPE.SEC_DLP_DATA_IDS, direction, firewallData).top;
                secDlpDataIdsSrc.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);
                secSrcDlpDataIds.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);
                secDlpDataIdsDst.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);
                secDstDlpDataIds.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);
                secDlpDataIdsSrcDst.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);
                secDlpDataIdsDstSrc.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);


                // SEC_DLP_DATA_IPS group, the last of the twelve six-dictionary SEC_ groups.
                top = CalcDirData.getData(CalcDirData.TYPE.SEC_DLP_DATA_IPS, direction, firewallData).top;
                secDlpDataIpsSrc.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);
                secSrcDlpDataIps.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);
                secDlpDataIpsDst.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);
                secDstDlpDataIps.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);
                secDlpDataIpsSrcDst.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);
                secDlpDataIpsDstSrc.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);
                

                // SEC_DENY_CON1 to SEC_DENY_CON6 are pairs shaped like the NOR_CON pairs, but they
                // pass the fixed true, false instead of checkbox values.
                top = CalcDirData.getData(CalcDirData.TYPE.SEC_DENY_CON1, direction, firewallData).top;
                secDenyCon1SrcDst.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);
                secDenyCon1DstSrc.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);

                // SEC_DENY_CON2 pair, counted for its own TYPE and direction.
                top = CalcDirData.getData(CalcDirData.TYPE.SEC_DENY_CON2, direction, firewallData).top;
                secDenyCon2SrcDst.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);
                secDenyCon2DstSrc.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);

                // SEC_DENY_CON3 pair, with the same fixed flags.
                top = CalcDirData.getData(CalcDirData.TYPE.SEC_DENY_CON3, direction, firewallData).top;
                secDenyCon3SrcDst.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);
                secDenyCon3DstSrc.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);

                // SEC_DENY_CON4 pair. TYPE and field numbers must agree.
                top = CalcDirData.getData(CalcDirData.TYPE.SEC_DENY_CON4, direction, firewallData).top;
                secDenyCon4SrcDst.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);
                secDenyCon4DstSrc.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);

                // SEC_DENY_CON5 pair, built the same way.
                top = CalcDirData.getData(CalcDirData.TYPE.SEC_DENY_CON5, direction, firewallData).top;
                secDenyCon5SrcDst.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);
                secDenyCon5DstSrc.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);

                // SEC_DENY_CON6 pair, the last numbered deny pair.
                top = CalcDirData.getData(CalcDirData.TYPE.SEC_DENY_CON6, direction, firewallData).top;
                secDenyCon6SrcDst.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);
                secDenyCon6DstSrc.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);

                // Unnumbered SEC_DENY_CON pair. It has its own TYPE, so its count is not a sum or
                // copy of the numbered pairs' counts.
                top = CalcDirData.getData(CalcDirData.TYPE.SEC_DENY_CON, direction, firewallData).top;
                secDenySrcDst.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);
                secDenyDstSrc.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);

                // SEC_PROTO group of four, the same shape as NOR_PROTO. Its flags are fixed at
                // true, false, while NOR_PROTO's come from checkboxes.
                top = CalcDirData.getData(CalcDirData.TYPE.SEC_PROTO, direction, firewallData).top;
                secProtoSrc.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);
                secSrcProto.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);
                secProtoDst.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);
                secDstProto.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);

                // SEC_APP group of four, the same shape as NOR_APP but with flags true, false
                // instead of true, true.
                top = CalcDirData.getData(CalcDirData.TYPE.SEC_APP, direction, firewallData).top;
                secAppSrc.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);
                secSrcApp.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);
                secAppPort.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);
                secPortApp.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);

                // SEC_APP1 group. SEC_APP1 to SEC_APP8 repeat the four-dictionary shape with
                // numbered TYPEs.
                top = CalcDirData.getData(CalcDirData.TYPE.SEC_APP1, direction, firewallData).top;
                secAppSrc1.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);
                secSrcApp1.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);
                secAppPort1.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);
                secPortApp1.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);

                // SEC_APP2 group, with its own count for this direction.
                top = CalcDirData.getData(CalcDirData.TYPE.SEC_APP2, direction, firewallData).top;
                secAppSrc2.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);
                secSrcApp2.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);
                secAppPort2.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);
                secPortApp2.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);

                // SEC_APP3 group, using cntChecked_sec and bndChecked_sec.
                top = CalcDirData.getData(CalcDirData.TYPE.SEC_APP3, direction, firewallData).top;
                secAppSrc3.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);
                secSrcApp3.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);
                secAppPort3.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);
                secPortApp3.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);

                // SEC_APP4 group, same layout as its neighbours.
                top = CalcDirData.getData(CalcDirData.TYPE.SEC_APP4, direction, firewallData).top;
                secAppSrc4.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);
                secSrcApp4.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);
                secAppPort4.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);
                secPortApp4.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);

                // SEC_APP5 group. Its count is taken fresh, not from SEC_APP4.
                top = CalcDirData.getData(CalcDirData.TYPE.SEC_APP5, direction, firewallData).top;
                secAppSrc5.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);
                secSrcApp5.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);
                secAppPort5.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);
                secPortApp5.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);

                // SEC_APP6 group, built the same way.
                top = CalcDirData.getData(CalcDirData.TYPE.SEC_APP6, direction, firewallData).top;
                secAppSrc6.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);
                secSrcApp6.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);
                secAppPort6.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);
                secPortApp6.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);

                // SEC_APP7 group, with four numbered-7 dictionaries sharing one count.
                top = CalcDirData.getData(CalcDirData.TYPE.SEC_APP7, direction, firewallData).top;
                secAppSrc7.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);
                secSrcApp7.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);
                secAppPort7.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);
                secPortApp7.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);

                // SEC_APP8 group, the last numbered SEC_APP set.
                top = CalcDirData.getData(CalcDirData.TYPE.SEC_APP8, direction, firewallData).top;
                secAppSrc8.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);
                secSrcApp8.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);
                secAppPort8.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);
                secPortApp8.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);

                // SEC_APP_RISK and its eight numbered followers mirror the SEC_APP groups, each
                // counted from its own RISK TYPE.
                top = CalcDirData.getData(CalcDirData.TYPE.SEC_APP_RISK, direction, firewallData).top;
                secAppSrcRisk.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);
                secSrcAppRisk.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);
                secAppPortRisk.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);
                secPortAppRisk.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);

                // SEC_APP_RISK1 group, with flags true, false.
                top = CalcDirData.getData(CalcDirData.TYPE.SEC_APP_RISK1, direction, firewallData).top;
                secAppSrcRisk1.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);
                secSrcAppRisk1.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);
                secAppPortRisk1.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);
                secPortAppRisk1.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);

                // SEC_APP_RISK2 group, same four-dictionary shape.
                top = CalcDirData.getData(CalcDirData.TYPE.SEC_APP_RISK2, direction, firewallData).top;
                secAppSrcRisk2.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);
                secSrcAppRisk2.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);
                secAppPortRisk2.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);
                secPortAppRisk2.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);

                // SEC_APP_RISK3 group, with its own count for this direction.
                top = CalcDirData.getData(CalcDirData.TYPE.SEC_APP_RISK3, direction, firewallData).top;
                secAppSrcRisk3.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);
                secSrcAppRisk3.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);
                secAppPortRisk3.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);
                secPortAppRisk3.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);

                // SEC_APP_RISK4 group. TYPE and field numbers must agree.
                top = CalcDirData.getData(CalcDirData.TYPE.SEC_APP_RISK4, direction, firewallData).top;
                secAppSrcRisk4.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);
                secSrcAppRisk4.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);
                secAppPortRisk4.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);
                secPortAppRisk4.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);

                // SEC_APP_RISK5 group, built the same way.
                top = CalcDirData.getData(CalcDirData.TYPE.SEC_APP_RISK5, direction, firewallData).top;
                secAppSrcRisk5.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);
                secSrcAppRisk5.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);
                secAppPortRisk5.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);
                secPortAppRisk5.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);

                // SEC_APP_RISK6 group, with four Risk6 dictionaries.
                top = CalcDirData.getData(CalcDirData.TYPE.SEC_APP_RISK6, direction, firewallData).top;
                secAppSrcRisk6.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);
                secSrcAppRisk6.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);
                secAppPortRisk6.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);
                secPortAppRisk6.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);

                // SEC_APP_RISK7 group, again using the fixed SEC_ flags.
                top = CalcDirData.getData(CalcDirData.TYPE.SEC_APP_RISK7, direction, firewallData).top;
                secAppSrcRisk7.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);
                secSrcAppRisk7.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);
                secAppPortRisk7.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);
                secPortAppRisk7.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);

                // SEC_APP_RISK8 group, the last SEC_ group in the loop.
                top = CalcDirData.getData(CalcDirData.TYPE.SEC_APP_RISK8, direction, firewallData).top;
                secAppSrcRisk8.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);
                secSrcAppRisk8.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);
                secAppPortRisk8.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);
                secPortAppRisk8.makeTopNDictionary(direction, top, cntChecked_sec, bndChecked_sec);

                // TRA_ALL pair, the only calls that take cntChecked_tra and bndChecked_tra, which
                // come from the traffic cbAlwCon checkboxes.
                top = CalcDirData.getData(CalcDirData.TYPE.TRA_ALL, direction, firewallData).top;
                traAllSrcDst.makeTopNDictionary(direction, top, cntChecked_tra, bndChecked_tra);
                traAllDstSrc.makeTopNDictionary(direction, top, cntChecked_tra, bndChecked_tra);

                // TRA_PROTO group of four, using protoChecked_tra and appChecked_tra, which come
                // from the traffic cbAlwPrt checkboxes.
                top = CalcDirData.getData(CalcDirData.TYPE.TRA_PROTO, direction, firewallData).top;
                traProtoSrc.makeTopNDictionary(direction, top, protoChecked_tra, appChecked_tra);
                traSrcProto.makeTopNDictionary(direction, top, protoChecked_tra, appChecked_tra);
                traProtoDst.makeTopNDictionary(direction, top, protoChecked_tra, appChecked_tra);
                traDstProto.makeTopNDictionary(direction, top, protoChecked_tra, appChecked_tra);

                // OCR_APP group of four, the same shape as NOR_APP and SEC_APP, with both flags
                // fixed at true.
                top = CalcDirData.getData(CalcDirData.TYPE.OCR_APP, direction, firewallData).top;
                ocrAppSrc.makeTopNDictionary(direction, top, cntChecked_ocr, bndChecked_ocr);
                ocrSrcApp.makeTopNDictionary(direction, top, cntChecked_ocr, bndChecked_ocr);
                ocrAppPort.makeTopNDictionary(direction, top, cntChecked_ocr, bndChecked_ocr);
                ocrPortApp.makeTopNDictionary(direction, top, cntChecked_ocr, bndChecked_ocr);

                // OCR_APP1 group. OCR_APP1 to OCR_APP8 follow with numbered TYPEs and fields.
                top = CalcDirData.getData(CalcDirData.TYPE.OCR_APP1, direction, firewallData).top;
                ocrAppSrc1.makeTopNDictionary(direction, top, cntChecked_ocr, bndChecked_ocr);
                ocrSrcApp1.makeTopNDictionary(direction, top, cntChecked_ocr, bndChecked_ocr);
                ocrAppPort1.makeTopNDictionary(direction, top, cntChecked_ocr, bndChecked_ocr);
                ocrPortApp1.makeTopNDictionary(direction, top, cntChecked_ocr, bndChecked_ocr);

                // OCR_APP2 group, with its own count for this direction.
                top = CalcDirData.getData(CalcDirData.TYPE.OCR_APP2, direction, firewallData).top;
                ocrAppSrc2.makeTopNDictionary(direction, top, cntChecked_ocr, bndChecked_ocr);
                ocrSrcApp2.makeTopNDictionary(direction, top, cntChecked_ocr, bndChecked_ocr);
                ocrAppPort2.makeTopNDictionary(direction, top, cntChecked_ocr, bndChecked_ocr);
                ocrPortApp2.makeTopNDictionary(direction, top, cntChecked_ocr, bndChecked_ocr);

                // OCR_APP3 group, with flags true, true.
                top = CalcDirData.getData(CalcDirData.TYPE.OCR_APP3, direction, firewallData).top;
                ocrAppSrc3.makeTopNDictionary(direction, top, cntChecked_ocr, bndChecked_ocr);
                ocrSrcApp3.makeTopNDictionary(direction, top, cntChecked_ocr, bndChecked_ocr);
                ocrAppPort3.makeTopNDictionary(direction, top, cntChecked_ocr, bndChecked_ocr);
                ocrPortApp3.makeTopNDictionary(direction, top, cntChecked_ocr, bndChecked_ocr);

                // OCR_APP4 group, same four-dictionary layout.
                top = CalcDirData.getData(CalcDirData.TYPE.OCR_APP4, direction, firewallData).top;
                ocrAppSrc4.makeTopNDictionary(direction, top, cntChecked_ocr, bndChecked_ocr);
                ocrSrcApp4.makeTopNDictionary(direction, top, cntChecked_ocr, bndChecked_ocr);
                ocrAppPort4.makeTopNDictionary(direction, top, cntChecked_ocr, bndChecked_ocr);
                ocrPortApp4.makeTopNDictionary(direction, top, cntChecked_ocr, bndChecked_ocr);

                // OCR_APP5 group, with its count fetched for OCR_APP5.
                top = CalcDirData.getData(CalcDirData.TYPE.OCR_APP5, direction, firewallData).top;
                ocrAppSrc5.makeTopNDictionary(direction, top, cntChecked_ocr, bndChecked_ocr);
                ocrSrcApp5.makeTopNDictionary(direction, top, cntChecked_ocr, bndChecked_ocr);
                ocrAppPort5.makeTopNDictionary(direction, top, cntChecked_ocr, bndChecked_ocr);
                ocrPortApp5.makeTopNDictionary(direction, top, cntChecked_ocr, bndChecked_ocr);

                // OCR_APP6 group, built the same way.
                top = CalcDirData.getData(CalcDirData.TYPE.OCR_APP6, direction, firewallData).top;
                ocrAppSrc6.makeTopNDictionary(direction, top, cntChecked_ocr, bndChecked_ocr);
                ocrSrcApp6.makeTopNDictionary(direction, top, cntChecked_ocr, bndChecked_ocr);
                ocrAppPort6.makeTopNDictionary(direction, top, cntChecked_ocr, bndChecked_ocr);
                ocrPortApp6.makeTopNDictionary(direction, top, cntChecked_ocr, bndChecked_ocr);

                // OCR_APP7 group, with four numbered-7 dictionaries sharing one count.
                top = CalcDirData.getData(CalcDirData.TYPE.OCR_APP7, direction, firewallData).top;
                ocrAppSrc7.makeTopNDictionary(direction, top, cntChecked_ocr, bndChecked_ocr);
                ocrSrcApp7.makeTopNDictionary(direction, top, cntChecked_ocr, bndChecked_ocr);
                ocrAppPort7.makeTopNDictionary(direction, top, cntChecked_ocr, bndChecked_ocr);
                ocrPortApp7.makeTopNDictionary(direction, top, cntChecked_ocr, bndChecked_ocr);

                // OCR_APP8 group, the last numbered OCR_APP set.
                top = CalcDirData.getData(CalcDirData.TYPE.OCR_APP8, direction, firewallData).top;
                ocrAppSrc8.makeTopNDictionary(direction, top, cntChecked_ocr, bndChecked_ocr);
                ocrSrcApp8.makeTopNDictionary(direction, top, cntChecked_ocr, bndChecked_ocr);
                ocrAppPort8.makeTopNDictionary(direction, top, cntChecked_ocr, bndChecked_ocr);
                ocrPortApp8.makeTopNDictionary(direction, top, cntChecked_ocr, bndChecked_ocr);
                
                // OCR_APP_RISK and its eight numbered followers mirror the OCR_APP groups, each
                // counted from its own RISK TYPE.
                top = CalcDirData.getData(CalcDirData.TYPE.OCR_APP_RISK, direction, firewallData).top;
                ocrAppSrcRisk.makeTopNDictionary(direction, top, cntChecked_ocr, bndChecked_ocr);
                ocrSrcAppRisk.makeTopNDictionary(direction, top, cntChecked_ocr, bndChecked_ocr);
                ocrAppPortRisk.makeTopNDictionary(direction, top, cntChecked_ocr, bndChecked_ocr);
                ocrPortAppRisk.makeTopNDictionary(direction, top, cntChecked_ocr, bndChecked_ocr);

                // OCR_APP_RISK1 group, with flags true, true.
                top = CalcDirData.getData(CalcDirData.TYPE.OCR_APP_RISK1, direction, firewallData).top;
                ocrAppSrcRisk1.makeTopNDictionary(direction, top, cntChecked_ocr, bndChecked_ocr);
                ocrSrcAppRisk1.makeTopNDictionary(direction, top, cntChecked_ocr, bndChecked_ocr);
                ocrAppPortRisk1.makeTopNDictionary(direction, top, cntChecked_ocr, bndChecked_ocr);
                ocrPortAppRisk1.makeTopNDictionary(direction, top, cntChecked_ocr, bndChecked_ocr);

                // OCR_APP_RISK2 group, same shape.
                top = CalcDirData.getData(CalcDirData.TYPE.OCR_APP_RISK2, direction, firewallData).top;
                ocrAppSrcRisk2.makeTopNDictionary(direction, top, cntChecked_ocr, bndChecked_ocr);
                ocrSrcAppRisk2.makeTopNDictionary(direction, top, cntChecked_ocr, bndChecked_ocr);
                ocrAppPortRisk2.makeTopNDictionary(direction, top, cntChecked_ocr, bndChecked_ocr);
                ocrPortAppRisk2.makeTopNDictionary(direction, top, cntChecked_ocr, bndChecked_ocr);

                // OCR_APP_RISK3 group, with its own count for this direction.
                top = CalcDirData.getData(CalcDirData.TYPE.OCR_APP_RISK3, direction, firewallData).top;
                ocrAppSrcRisk3.makeTopNDictionary(direction, top, cntChecked_ocr, bndChecked_ocr);
                ocrSrcAppRisk3.makeTopNDictionary(direction, top, cntChecked_ocr, bndChecked_ocr);
                ocrAppPortRisk3.makeTopNDictionary(direction, top, cntChecked_ocr, bndChecked_ocr);
                ocrPortAppRisk3.makeTopNDictionary(direction, top, cntChecked_ocr, bndChecked_ocr);

                // OCR_APP_RISK4 group. TYPE and field numbers must agree.
                top = CalcDirData.getData(CalcDirData.TYPE.OCR_APP_RISK4, direction, firewallData).top;
                ocrAppSrcRisk4.makeTopNDictionary(direction, top, cntChecked_ocr, bndChecked_ocr);
                ocrSrcAppRisk4.makeTopNDictionary(direction, top, cntChecked_ocr, bndChecked_ocr);
                ocrAppPortRisk4.makeTopNDictionary(direction, top, cntChecked_ocr, bndChecked_ocr);
                ocrPortAppRisk4.makeTopNDictionary(direction, top, cntChecked_ocr, bndChecked_ocr);

                // OCR_APP_RISK5 group, built the same way.
                top = CalcDirData.getData(CalcDirData.TYPE.OCR_APP_RISK5, direction, firewallData).top;
                ocrAppSrcRisk5.makeTopNDictionary(direction, top, cntChecked_ocr, bndChecked_ocr);
                ocrSrcAppRisk5.makeTopNDictionary(direction, top, cntChecked_ocr, bndChecked_ocr);
                ocrAppPortRisk5.makeTopNDictionary(direction, top, cntChecked_ocr, bndChecked_ocr);
                ocrPortAppRisk5.makeTopNDictionary(direction, top, cntChecked_ocr, bndChecked_ocr);

                // OCR_APP_RISK6 group, with four Risk6 dictionaries.
                top = CalcDirData.getData(CalcDirData.TYPE.OCR_APP_RISK6, direction, firewallData).top;
                ocrAppSrcRisk6.makeTopNDictionary(direction, top, cntChecked_ocr, bndChecked_ocr);
                ocrSrcAppRisk6.makeTopNDictionary(direction, top, cntChecked_ocr, bndChecked_ocr);
                ocrAppPortRisk6.makeTopNDictionary(direction, top, cntChecked_ocr, bndChecked_ocr);
                ocrPortAppRisk6.makeTopNDictionary(direction, top, cntChecked_ocr, bndChecked_ocr);

                // OCR_APP_RISK7 group, using cntChecked_ocr and bndChecked_ocr.
                top = CalcDirData.getData(CalcDirData.TYPE.OCR_APP_RISK7, direction, firewallData).top;
                ocrAppSrcRisk7.makeTopNDictionary(direction, top, cntChecked_ocr, bndChecked_ocr);
                ocrSrcAppRisk7.makeTopNDictionary(direction, top, cntChecked_ocr, bndChecked_ocr);
                ocrAppPortRisk7.makeTopNDictionary(direction, top, cntChecked_ocr, bndChecked_ocr);
                ocrPortAppRisk7.makeTopNDictionary(direction, top, cntChecked_ocr, bndChecked_ocr);

                // OCR_APP_RISK8 group, the last group handled per direction.
                top = CalcDirData.getData(CalcDirData.TYPE.OCR_APP_RISK8, direction, firewallData).top;
                ocrAppSrcRisk8.makeTopNDictionary(direction, top, cntChecked_ocr, bndChecked_ocr);
                ocrSrcAppRisk8.makeTopNDictionary(direction, top, cntChecked_ocr, bndChecked_ocr);
                ocrAppPortRisk8.makeTopNDictionary(direction, top, cntChecked_ocr, bndChecked_ocr);
                ocrPortAppRisk8.makeTopNDictionary(direction, top, cntChecked_ocr, bndChecked_ocr);
            }

            // Runs once, after the loop. The count comes from ucReportItemData.getReportStateData
            // instead of CalcDirData, so it does not vary by direction, and DIRECTION.All is
            // passed directly whether or not DIRECTIONS contains it.
            top = ucReportItemData.getReportStateData(FstaffGui.REPORT_TITLE_OMIT.DS_SpmMail).top;
            secSpamSrcMail.makeTopNDictionary(LogBaseData.DIRECTION.All, top, true, false);

            // DS_WebFil pair: both dictionaries share one report-state count and get the literal
            // flags true, false.
            top = ucReportItemData.getReportStateData(FstaffGui.REPORT_TITLE_OMIT.DS_WebFil).top;
            secWebFSrcWeb.makeTopNDictionary(LogBaseData.DIRECTION.All, top, true, false);
            secWebFSrcCat.makeTopNDictionary(LogBaseData.DIRECTION.All, top, true, false);

            // DS_WebFilPass pair, the last calls of the method. Its literal true, false match the
            // SEC_ constants but are not tied to them.
            top = ucReportItemData.getReportStateData(FstaffGui.REPORT_TITLE_OMIT.DS_WebFilPass).top;
            secWebFPassSrcWeb.makeTopNDictionary(LogBaseData.DIRECTION.All, top, true, false);
            secWebFPassSrcCat.makeTopNDictionary(LogBaseData.DIRECTION.All, top, true, false);
        }
    }
}

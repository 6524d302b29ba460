/*
 * Writes the denied-connection explanation for one traffic direction into a Word document.
 * analizeDnyCon picks localized format strings by direction and looks up that direction's result
 * in the analysis data by the enum's name. When a result exists, it inserts a count sentence and
 * then a sentence listing two groups of entries; otherwise it inserts a single no-record sentence.
 * All text goes in through insertExplanationDaily.
 */
using System;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using C = DocumentFormat.OpenXml.Drawing.Charts;
using cdr = DocumentFormat.OpenXml.Drawing;
using cdp = DocumentFormat.OpenXml.Drawing.Pictures;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    // 以下のクラスはファイアウォールスタッフの解析結果からOpenXmlでドキュメントを作成するために.netframework4.5.1で作成されました。
    // ドキュメント生成には DocumentFormat.OpenXml を使用しています。
    public partial class ReportCreateDocx : ReportCreate
    {
        /// <summary>
        /// The enum name of direc is the key into ard.dnyConDict, so a direction is reported only
        /// if the dictionary was filled under that same name.
        /// </summary>
        private void analizeDnyCon(WordprocessingDocument myWordDoc, AnalysisResultData ard, LogBaseData.DIRECTION direc, FirewallData fd)
        {
            string fstr_direction6_zero = "";
            string fstr_dmz_int_more1 = "";
            string fstr_dmz_int_more2 = "";
            // A direction not matched by any case leaves all three formats empty, so string.Format
            // yields empty text for insertExplanationDaily.
            switch (direc)
            {
                case LogBaseData.DIRECTION.DmzExt:
                case LogBaseData.DIRECTION.DmzDmz:
                case LogBaseData.DIRECTION.DmzInt:
                case LogBaseData.DIRECTION.IntExt:
                case LogBaseData.DIRECTION.IntDmz:
                case LogBaseData.DIRECTION.IntInt:
                case LogBaseData.DIRECTION.ExtExt:
                    fstr_direction6_zero = FstaffMLStatic.MW.ANALIZE_DNYCON_DIRECTION6_ZERO;
                    fstr_dmz_int_more1 = FstaffMLStatic.MW.ANALIZE_DNYCON_DMZ_INT_MORE1;
                    fstr_dmz_int_more2 = FstaffMLStatic.MW.ANALIZE_DNYCON_DMZ_INT_MORE2;
                    break;
                // The two inbound directions use the EXT formats, and further down they also use a
                // different pair of lists.
                case LogBaseData.DIRECTION.ExtDmz:
                case LogBaseData.DIRECTION.ExtInt:
                    fstr_direction6_zero = FstaffMLStatic.MW.ANALIZE_DNYCON_DIRECTION6_ZERO;
                    fstr_dmz_int_more1 = FstaffMLStatic.MW.ANALIZE_DNYCON_EXT_MORE1;
                    fstr_dmz_int_more2 = FstaffMLStatic.MW.ANALIZE_DNYCON_EXT_MORE2;
                    break;
                case LogBaseData.DIRECTION.VPN:
                    fstr_direction6_zero = FstaffMLStatic.MW.ANALIZE_DNYCON_VPN_ZERO;
                    fstr_dmz_int_more1 = FstaffMLStatic.MW.ANALIZE_DNYCON_VPN_MORE1;
                    fstr_dmz_int_more2 = FstaffMLStatic.MW.ANALIZE_DNYCON_VPN_MORE2;
                    break;
            }
            String strDirection = Enum.GetName(typeof(LogBaseData.DIRECTION), direc);

            string dname = FstaffGui.getDirectionStringForRepNonC(direc, fd);

            if (ard.dnyConDict.ContainsKey(strDirection))
            {
                AnalysisResult ar = ard.dnyConDict[strDirection];
                string tmp = "";

                // Placeholder {0} takes the direction display name and {1} the connection count of
                // this result.
                tmp = string.Format(fstr_dmz_int_more1, dname, ar.conCnt);
                this.insertExplanationDaily(myWordDoc, tmp);

                string srcs = "";
                string dsts = "";
                string srcsw = "";
                string dstsw = "";

                // For inbound directions the first list is built from dstLst and the second from
                // prtLst; for all others they come from srcLst and dstLst.
                if (direc == LogBaseData.DIRECTION.ExtDmz || direc == LogBaseData.DIRECTION.ExtInt)
                {
                    foreach (string s in ar.dstLst)
                    {
                        srcs = srcs + s + "、";
                    }
                    // Each entry was given a trailing ideographic comma and TrimEnd removes the
                    // last one, so entries a and b give a、b, and an empty list gives an empty
                    // string.
                    srcsw = srcs.TrimEnd('、');

                    foreach (string s in ar.prtLst)
                    {
                        dsts = dsts + s + "、";
                    }
                    dstsw = dsts.TrimEnd('、');
                } else
                {
                    foreach (string s in ar.srcLst)
                    {
                        srcs = srcs + s + "、";
                    }
                    srcsw = srcs.TrimEnd('、');

                    foreach (string s in ar.dstLst)
                    {
                        dsts = dsts + s + "、";
                    }
                    dstsw = dsts.TrimEnd('、');
                }

                // The two joined lists fill {0} and {1} of the second sentence.
                tmp = string.Format(fstr_dmz_int_more2, srcsw, dstsw);
                this.insertExplanationDaily(myWordDoc, tmp);
            }
            else
            {
                // With no result for this direction, only the no-record sentence with the display
                // name is written.
                string tmp = string.Format(fstr_direction6_zero, dname);
                this.insertExplanationDaily(myWordDoc, tmp);
            }
        }

    }
}

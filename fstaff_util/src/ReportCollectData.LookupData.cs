/*
 * Holds the lookup data that ReportCollectData reads when it builds chart series and summary
 * tables. There is a marker-style cycle and sizing numbers for
 * System.Windows.Forms.DataVisualization.Charting series, and a chart FontFamily taken from
 * ReportCreateUtil. The rest are fixed-order arrays of ReportDataUtil.OPE_REPORT_TYPE_SUMMARY and
 * SEC_REPORT_TYPE_SUMMARY values. Every enum array is built from blocks of 14 members, or 13 where
 * the Vpn member is left out, and each block shares one name prefix and the same suffix order. So
 * an entry's position follows from its block number and its suffix. All of it is set by instance
 * field initializers, so each object has it as soon as it is constructed and no call order is
 * needed.
 */
using System.Drawing;
using System.Windows.Forms.DataVisualization.Charting;

namespace SytaZo.FIREWALLstaff.fstaff_util {
    public partial class ReportCollectData {

        /// <summary>
        /// Ten entries that repeat the same five MarkerStyle values twice, so for i from 0 to 4 the
        /// style at i equals the style at i + 5: positions 2 and 7 are both Diamond, and positions
        /// 4 and 9 are both Triangle. Code that takes a style by series number gets five distinct
        /// shapes, and series 0 and 5 share one. Any index of 10 or more throws
        /// IndexOutOfRangeException unless it is first reduced, for example with i %
        /// markerStyle.Length, which maps 12 to 2. The array is a per-instance, non-readonly field,
        /// so its elements can be replaced on one object without touching another.
        /// </summary>
        private MarkerStyle[] markerStyle = new MarkerStyle[] {
		MarkerStyle.Circle, MarkerStyle.Cross, MarkerStyle.Diamond, MarkerStyle.Star6, MarkerStyle.Triangle
		, MarkerStyle.Circle, MarkerStyle.Cross, MarkerStyle.Diamond, MarkerStyle.Star6, MarkerStyle.Triangle
	};

        /// <summary>
        /// Marker size of 8, an int so it fits the int MarkerSize property of Charting series and
        /// points without a cast. The field is not const or readonly, so it can be changed on one
        /// instance after construction; the initializer only gives the starting value.
        /// </summary>
        private int _MarkerSize2D = 8;
        /// <summary>
        /// Series border width of 2, an int like the Charting BorderWidth property. It pairs with
        /// _BorderWidth2DForDoc below, which is one unit thicker at 3. The two are separate fields,
        /// so changing one leaves the other as it was.
        /// </summary>
        private int _BorderWidth2D = 2;
        /// <summary>
        /// Border width for the ForDoc case: 3, one more than _BorderWidth2D's 2, which makes lines
        /// drawn with it 50 percent thicker. Like the other sizes it is a mutable instance int, so
        /// each ReportCollectData carries its own value.
        /// </summary>
        private int _BorderWidth2DForDoc = 3;

        /// <summary>
        /// Set by calling ReportCreateUtil.getFontFamilyChart in an instance field initializer, so
        /// the call runs once for every ReportCollectData that is constructed, before any
        /// constructor body. Any exception from that call surfaces from the constructor, and the
        /// object is never created. Each instance keeps its own reference to whatever FontFamily
        /// the call returns.
        /// </summary>
        private FontFamily fontFamilyChart = ReportCreateUtil.getFontFamilyChart();

        /// <summary>
        /// 154 entries in 11 blocks of 14, in this block order: Web, Ftp, Mail, Telnet, Con1 to
        /// Con6, All. Inside a block the order is ExtExt, ExtDmz, ExtInt, DmzExt, DmzDmz, DmzInt,
        /// IntExt, IntDmz, IntInt, Vpn, FromExt, FromDmz, FromInt, Other, at offsets 0 to 13. A
        /// value sits at 14 × block + offset. For example, MailVpn is at 2 × 14 + 9 = 37,
        /// Con3ExtInt is at 6 × 14 + 2 = 86, and AllOther is the last entry at 140 + 13 = 153.
        /// Putting a block in, or moving one, shifts every position after it.
        /// </summary>
        private ReportDataUtil.OPE_REPORT_TYPE_SUMMARY[] idx1 = new ReportDataUtil.OPE_REPORT_TYPE_SUMMARY[] {
		ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.WebExtExt    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.WebExtDmz  , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.WebExtInt    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.WebDmzExt 
		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.WebDmzDmz  , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.WebDmzInt  , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.WebIntExt    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.WebIntDmz  , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.WebIntInt 
		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.WebVpn     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.WebFromExt , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.WebFromDmz , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.WebFromInt, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.WebOther

		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.FtpExtExt  , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.FtpExtDmz, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.FtpExtInt    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.FtpDmzExt 
		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.FtpDmzDmz  , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.FtpDmzInt, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.FtpIntExt    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.FtpIntDmz  , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.FtpIntInt 
		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.FtpVpn     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.FtpFromExt, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.FtpFromDmz , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.FtpFromInt, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.FtpOther

		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.MailExtExt , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.MailExtDmz , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.MailExtInt  , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.MailDmzExt 
		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.MailDmzDmz , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.MailDmzInt , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.MailIntExt  , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.MailIntDmz  , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.MailIntInt 
		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.MailVpn    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.MailFromExt, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.MailFromDmz, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.MailFromInt, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.MailOther

		,ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.TelnetExtExt    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.TelnetExtDmz   , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.TelnetExtInt, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.TelnetDmzExt 
		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.TelnetDmzDmz   , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.TelnetDmzInt  , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.TelnetIntExt, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.TelnetIntDmz  , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.TelnetIntInt 
		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.TelnetVpn      , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.TelnetFromExt  , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.TelnetFromDmz, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.TelnetFromInt, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.TelnetOther

		,ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con1ExtExt      , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con1ExtDmz     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con1ExtInt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con1DmzExt 
		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con1DmzDmz     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con1DmzInt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con1IntExt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con1IntDmz     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con1IntInt 
		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con1Vpn        , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con1FromExt    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con1FromDmz    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con1FromInt    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con1Other 
		
		,ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con2ExtExt      , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con2ExtDmz     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con2ExtInt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con2DmzExt 
		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con2DmzDmz     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con2DmzInt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con2IntExt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con2IntDmz     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con2IntInt 
		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con2Vpn        , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con2FromExt    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con2FromDmz    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con2FromInt    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con2Other 

		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con3ExtExt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con3ExtDmz     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con3ExtInt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con3DmzExt 
		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con3DmzDmz     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con3DmzInt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con3IntExt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con3IntDmz     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con3IntInt 
		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con3Vpn        , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con3FromExt    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con3FromDmz    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con3FromInt    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con3Other 

		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con4ExtExt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con4ExtDmz     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con4ExtInt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con4DmzExt 
		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con4DmzDmz     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con4DmzInt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con4IntExt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con4IntDmz     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con4IntInt 
		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con4Vpn        , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con4FromExt    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con4FromDmz    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con4FromInt    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con4Other 

		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con5ExtExt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con5ExtDmz     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con5ExtInt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con5DmzExt 
		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con5DmzDmz     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con5DmzInt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con5IntExt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con5IntDmz     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con5IntInt 
		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con5Vpn        , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con5FromExt    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con5FromDmz    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con5FromInt    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con5Other 
	
		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con6ExtExt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con6ExtDmz     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con6ExtInt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con6DmzExt 
		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con6DmzDmz     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con6DmzInt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con6IntExt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con6IntDmz     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con6IntInt 
		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con6Vpn        , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con6FromExt    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con6FromDmz    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con6FromInt    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con6Other
		
		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AllExtExt      , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AllExtDmz      , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AllExtInt      , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AllDmzExt 
		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AllDmzDmz      , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AllDmzInt      , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AllIntExt      , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AllIntDmz      , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AllIntInt 
		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AllVpn         , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AllFromExt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AllFromDmz , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AllFromInt , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AllOther

	};

        /// <summary>
        /// 117 entries in 9 blocks of 13: App, then App1 to App8. These blocks have no Vpn member,
        /// so the offsets run ExtExt 0 to IntInt 8, then FromExt 9, FromDmz 10, FromInt 11, Other
        /// 12. A value sits at 13 × block + offset. For example, App5IntDmz is at 5 × 13 + 7 = 72,
        /// and App8Other is at 8 × 13 + 12 = 116, the last entry. The same names lie at different
        /// positions in idx22AppPas, which has 14-member blocks: App1ExtExt is at 13 here but at 14
        /// there.
        /// </summary>
        private ReportDataUtil.OPE_REPORT_TYPE_SUMMARY[] idx11AppPas = new ReportDataUtil.OPE_REPORT_TYPE_SUMMARY[] {
		ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppExtExt    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppExtDmz  , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppExtInt    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppDmzExt 
		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppDmzDmz  , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppDmzInt  , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppIntExt    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppIntDmz  , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppIntInt 
		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppFromExt , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppFromDmz , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppFromInt , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppOther

		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App1ExtExt , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App1ExtDmz , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App1ExtInt  , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App1DmzExt 
		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App1DmzDmz , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App1DmzInt , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App1IntExt  , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App1IntDmz  , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App1IntInt 
		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App1FromExt, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App1FromDmz, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App1FromInt, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App1Other

		,ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App2ExtExt      , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App2ExtDmz     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App2ExtInt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App2DmzExt 
		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App2DmzDmz     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App2DmzInt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App2IntExt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App2IntDmz     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App2IntInt 
		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App2FromExt    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App2FromDmz    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App2FromInt    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App2Other 
		
		,ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App3ExtExt      , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App3ExtDmz     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App3ExtInt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App3DmzExt 
		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App3DmzDmz     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App3DmzInt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App3IntExt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App3IntDmz     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App3IntInt 
		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App3FromExt    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App3FromDmz    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App3FromInt    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App3Other 

		,  ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App4ExtExt    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App4ExtDmz     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App4ExtInt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App4DmzExt 
		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App4DmzDmz     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App4DmzInt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App4IntExt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App4IntDmz     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App4IntInt 
		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App4FromExt    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App4FromDmz    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App4FromInt    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App4Other 

		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App5ExtExt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App5ExtDmz     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App5ExtInt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App5DmzExt 
		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App5DmzDmz     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App5DmzInt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App5IntExt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App5IntDmz     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App5IntInt 
		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App5FromExt    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App5FromDmz    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App5FromInt    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App5Other 

		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App6ExtExt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App6ExtDmz     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App6ExtInt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App6DmzExt 
		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App6DmzDmz     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App6DmzInt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App6IntExt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App6IntDmz     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App6IntInt 
		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App6FromExt    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App6FromDmz    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App6FromInt    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App6Other 
	
		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App7ExtExt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App7ExtDmz     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App7ExtInt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App7DmzExt 
		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App7DmzDmz     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App7DmzInt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App7IntExt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App7IntDmz     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App7IntInt 
		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App7FromExt    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App7FromDmz    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App7FromInt    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App7Other

		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App8ExtExt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App8ExtDmz     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App8ExtInt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App8DmzExt 
		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App8DmzDmz     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App8DmzInt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App8IntExt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App8IntDmz     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App8IntInt 
		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App8FromExt    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App8FromDmz    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App8FromInt    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App8Other 
		
		};

        /// <summary>
        /// SEC_REPORT_TYPE_SUMMARY counterpart of idx11AppPas: 91 entries in 7 blocks of 13, App
        /// and then App1 to App6, again without Vpn members. The offsets match idx11AppPas, so
        /// App2FromExt is at 2 × 13 + 9 = 35 in both arrays. This array stops at App6, so App6Other
        /// at 6 × 13 + 12 = 90 is its last entry. Positions 91 to 116, which hold App7 and App8 in
        /// idx11AppPas, throw IndexOutOfRangeException here. Both arrays are the same only in
        /// layout, because their element types are different enums.
        /// </summary>
        private ReportDataUtil.SEC_REPORT_TYPE_SUMMARY[] idx11AppEsc = new ReportDataUtil.SEC_REPORT_TYPE_SUMMARY[] {
		ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppExtExt    , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppExtDmz  , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppExtInt    , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppDmzExt 
		, ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppDmzDmz  , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppDmzInt  , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppIntExt    , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppIntDmz  , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppIntInt 
		, ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppFromExt     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppFromDmz , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppFromInt , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppOther

		,ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App1ExtExt      , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App1ExtDmz     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App1ExtInt     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App1DmzExt 
		, ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App1DmzDmz     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App1DmzInt     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App1IntExt     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App1IntDmz     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App1IntInt 
		, ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App1FromExt    , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App1FromDmz    , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App1FromInt    , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App1Other

		, ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App2ExtExt     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App2ExtDmz     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App2ExtInt     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App2DmzExt 
		, ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App2DmzDmz     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App2DmzInt     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App2IntExt     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App2IntDmz     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App2IntInt 
		, ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App2FromExt    , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App2FromDmz    , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App2FromInt    , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App2Other

		, ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App3ExtExt     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App3ExtDmz     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App3ExtInt     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App3DmzExt 
		, ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App3DmzDmz     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App3DmzInt     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App3IntExt     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App3IntDmz     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App3IntInt 
		, ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App3FromExt    , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App3FromDmz    , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App3FromInt    , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App3Other

		, ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App4ExtExt     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App4ExtDmz     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App4ExtInt     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App4DmzExt 
		, ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App4DmzDmz     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App4DmzInt     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App4IntExt     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App4IntDmz     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App4IntInt 
		, ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App4FromExt    , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App4FromDmz    , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App4FromInt    , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App4Other

		, ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App5ExtExt     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App5ExtDmz     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App5ExtInt     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App5DmzExt 
		, ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App5DmzDmz     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App5DmzInt     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App5IntExt     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App5IntDmz     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App5IntInt 
		, ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App5FromExt    , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App5FromDmz    , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App5FromInt    , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App5Other

		, ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App6ExtExt     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App6ExtDmz     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App6ExtInt     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App6DmzExt 
		, ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App6DmzDmz     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App6DmzInt     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App6IntExt     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App6IntDmz     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App6IntInt 
		, ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App6FromExt    , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App6FromDmz    , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App6FromInt    , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App6Other 
		};

        /// <summary>
        /// Holds the same 154 values, in the same order, as idx1: blocks Web, Ftp, Mail, Telnet,
        /// Con1 to Con6 and All, each with 14 members. So idx2[i] equals idx1[i] for every i. The
        /// Vpn member of each block lands at 14k + 9, for example FtpVpn at 23 and Con6Vpn at 135.
        /// It is a separate array object, so a change to one array's contents or order does not
        /// reach the other; keep them in step where code relies on matching positions.
        /// </summary>
        private ReportDataUtil.OPE_REPORT_TYPE_SUMMARY[] idx2 = new ReportDataUtil.OPE_REPORT_TYPE_SUMMARY[] {
		ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.WebExtExt    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.WebExtDmz  , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.WebExtInt    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.WebDmzExt 
		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.WebDmzDmz  , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.WebDmzInt  , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.WebIntExt    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.WebIntDmz  , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.WebIntInt 
		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.WebVpn     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.WebFromExt , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.WebFromDmz , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.WebFromInt, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.WebOther

		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.FtpExtExt  , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.FtpExtDmz, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.FtpExtInt    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.FtpDmzExt 
		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.FtpDmzDmz  , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.FtpDmzInt, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.FtpIntExt    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.FtpIntDmz  , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.FtpIntInt 
		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.FtpVpn     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.FtpFromExt, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.FtpFromDmz , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.FtpFromInt, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.FtpOther

		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.MailExtExt , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.MailExtDmz , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.MailExtInt  , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.MailDmzExt 
		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.MailDmzDmz , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.MailDmzInt , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.MailIntExt  , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.MailIntDmz  , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.MailIntInt 
		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.MailVpn    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.MailFromExt, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.MailFromDmz, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.MailFromInt, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.MailOther

		,ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.TelnetExtExt    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.TelnetExtDmz   , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.TelnetExtInt, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.TelnetDmzExt 
		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.TelnetDmzDmz   , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.TelnetDmzInt  , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.TelnetIntExt, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.TelnetIntDmz  , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.TelnetIntInt 
		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.TelnetVpn      , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.TelnetFromExt  , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.TelnetFromDmz, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.TelnetFromInt, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.TelnetOther

		,ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con1ExtExt      , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con1ExtDmz     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con1ExtInt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con1DmzExt 
		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con1DmzDmz     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con1DmzInt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con1IntExt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con1IntDmz     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con1IntInt 
		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con1Vpn        , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con1FromExt    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con1FromDmz    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con1FromInt    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con1Other 
		
		,ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con2ExtExt      , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con2ExtDmz     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con2ExtInt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con2DmzExt 
		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con2DmzDmz     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con2DmzInt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con2IntExt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con2IntDmz     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con2IntInt 
		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con2Vpn        , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con2FromExt    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con2FromDmz    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con2FromInt    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con2Other 

		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con3ExtExt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con3ExtDmz     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con3ExtInt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con3DmzExt 
		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con3DmzDmz     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con3DmzInt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con3IntExt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con3IntDmz     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con3IntInt 
		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con3Vpn        , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con3FromExt    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con3FromDmz    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con3FromInt    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con3Other 

		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con4ExtExt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con4ExtDmz     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con4ExtInt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con4DmzExt 
		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con4DmzDmz     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con4DmzInt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con4IntExt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con4IntDmz     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con4IntInt 
		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con4Vpn        , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con4FromExt    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con4FromDmz    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con4FromInt    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con4Other 

		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con5ExtExt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con5ExtDmz     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con5ExtInt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con5DmzExt 
		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con5DmzDmz     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con5DmzInt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con5IntExt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con5IntDmz     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con5IntInt 
		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con5Vpn        , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con5FromExt    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con5FromDmz    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con5FromInt    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con5Other 
	
		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con6ExtExt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con6ExtDmz     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con6ExtInt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con6DmzExt 
		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con6DmzDmz     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con6DmzInt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con6IntExt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con6IntDmz     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con6IntInt 
		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con6Vpn        , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con6FromExt    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con6FromDmz    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con6FromInt    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con6Other
		
		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AllExtExt      , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AllExtDmz      , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AllExtInt      , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AllDmzExt 
		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AllDmzDmz      , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AllDmzInt      , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AllIntExt      , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AllIntDmz      , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AllIntInt 
		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AllVpn         , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AllFromExt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AllFromDmz , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AllFromInt , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AllOther

	};

        /// <summary>
        /// 126 entries in 9 blocks of 14, App and then App1 to App8. Unlike idx11AppPas, each block
        /// includes the Vpn member at offset 9, and FromExt, FromDmz, FromInt and Other follow at
        /// 10 to 13. For example, App3Vpn is at 3 × 14 + 9 = 51. App3FromExt is at 52 here, but at
        /// 3 × 13 + 9 = 48 in idx11AppPas. The gap grows by one for each block, so the two arrays
        /// cannot share an index.
        /// </summary>
        private ReportDataUtil.OPE_REPORT_TYPE_SUMMARY[] idx22AppPas = new ReportDataUtil.OPE_REPORT_TYPE_SUMMARY[] {
		ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppExtExt    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppExtDmz  , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppExtInt    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppDmzExt 
		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppDmzDmz  , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppDmzInt  , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppIntExt    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppIntDmz  , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppIntInt 
		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppVpn     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppFromExt , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppFromDmz , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppFromInt, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppOther

		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App1ExtExt , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App1ExtDmz , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App1ExtInt  , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App1DmzExt 
		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App1DmzDmz , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App1DmzInt , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App1IntExt  , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App1IntDmz  , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App1IntInt 
		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App1Vpn    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App1FromExt, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App1FromDmz, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App1FromInt, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App1Other

		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App2ExtExt      , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App2ExtDmz     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App2ExtInt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App2DmzExt 
		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App2DmzDmz     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App2DmzInt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App2IntExt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App2IntDmz     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App2IntInt 
		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App2Vpn        , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App2FromExt    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App2FromDmz    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App2FromInt    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App2Other 
		
		,ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App3ExtExt      , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App3ExtDmz     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App3ExtInt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App3DmzExt 
		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App3DmzDmz     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App3DmzInt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App3IntExt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App3IntDmz     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App3IntInt 
		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App3Vpn        , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App3FromExt    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App3FromDmz    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App3FromInt    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App3Other 

		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App4ExtExt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App4ExtDmz     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App4ExtInt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App4DmzExt 
		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App4DmzDmz     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App4DmzInt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App4IntExt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App4IntDmz     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App4IntInt 
		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App4Vpn        , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App4FromExt    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App4FromDmz    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App4FromInt    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App4Other 

		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App5ExtExt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App5ExtDmz     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App5ExtInt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App5DmzExt 
		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App5DmzDmz     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App5DmzInt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App5IntExt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App5IntDmz     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App5IntInt 
		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App5Vpn        , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App5FromExt    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App5FromDmz    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App5FromInt    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App5Other 

		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App6ExtExt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App6ExtDmz     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App6ExtInt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App6DmzExt 
		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App6DmzDmz     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App6DmzInt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App6IntExt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App6IntDmz     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App6IntInt 
		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App6Vpn        , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App6FromExt    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App6FromDmz    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App6FromInt    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App6Other 
	
		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App7ExtExt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App7ExtDmz     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App7ExtInt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App7DmzExt 
		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App7DmzDmz     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App7DmzInt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App7IntExt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App7IntDmz     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App7IntInt 
		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App7Vpn        , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App7FromExt    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App7FromDmz    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App7FromInt    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App7Other 

		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App8ExtExt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App8ExtDmz     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App8ExtInt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App8DmzExt 
		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App8DmzDmz     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App8DmzInt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App8IntExt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App8IntDmz     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App8IntInt 
		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App8Vpn        , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App8FromExt    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App8FromDmz    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App8FromInt    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App8Other 
		
		};

        /// <summary>
        /// SEC_REPORT_TYPE_SUMMARY array of 98 entries in 7 blocks of 14, App and then App1 to
        /// App6. Each block has a Vpn member at offset 9. For example, App2FromDmz is at 2 × 14 +
        /// 11 = 39, and App6Other is the last entry at 6 × 14 + 13 = 97. It has the same block and
        /// suffix order as idx22AppPas but ends after App6, so positions 98 to 125, which hold App7
        /// and App8 there, are out of range here.
        /// </summary>
        private ReportDataUtil.SEC_REPORT_TYPE_SUMMARY[] idx22AppEsc = new ReportDataUtil.SEC_REPORT_TYPE_SUMMARY[] {
		ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppExtExt    , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppExtDmz  , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppExtInt    , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppDmzExt 
		, ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppDmzDmz  , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppDmzInt  , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppIntExt    , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppIntDmz  , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppIntInt 
		, ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppVpn     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppFromExt , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppFromDmz , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppFromInt, ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppOther

		, ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App1ExtExt     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App1ExtDmz     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App1ExtInt     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App1DmzExt 
		, ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App1DmzDmz     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App1DmzInt     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App1IntExt     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App1IntDmz     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App1IntInt 
		, ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App1Vpn        , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App1FromExt    , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App1FromDmz    , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App1FromInt    , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App1Other 

		, ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App2ExtExt     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App2ExtDmz     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App2ExtInt     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App2DmzExt 
		, ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App2DmzDmz     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App2DmzInt     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App2IntExt     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App2IntDmz     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App2IntInt 
		, ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App2Vpn        , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App2FromExt    , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App2FromDmz    , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App2FromInt    , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App2Other 

		, ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App3ExtExt     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App3ExtDmz     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App3ExtInt     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App3DmzExt 
		, ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App3DmzDmz     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App3DmzInt     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App3IntExt     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App3IntDmz     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App3IntInt 
		, ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App3Vpn        , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App3FromExt    , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App3FromDmz    , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App3FromInt    , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App3Other 

		, ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App4ExtExt     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App4ExtDmz     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App4ExtInt     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App4DmzExt 
		, ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App4DmzDmz     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App4DmzInt     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App4IntExt     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App4IntDmz     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App4IntInt 
		, ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App4Vpn        , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App4FromExt    , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App4FromDmz    , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App4FromInt    , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App4Other 

		, ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App5ExtExt     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App5ExtDmz     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App5ExtInt     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App5DmzExt 
		, ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App5DmzDmz     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App5DmzInt     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App5IntExt     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App5IntDmz     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App5IntInt 
		, ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App5Vpn        , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App5FromExt    , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App5FromDmz    , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App5FromInt    , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App5Other 

		, ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App6ExtExt     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App6ExtDmz     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App6ExtInt     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App6DmzExt 
		, ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App6DmzDmz     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App6DmzInt     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App6IntExt     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App6IntDmz     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App6IntInt 
		, ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App6Vpn        , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App6FromExt    , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App6FromDmz    , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App6FromInt    , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App6Other 
		};

        /// <summary>
        /// A third array with the same 154 values, in the same order, as idx1 and idx2: 11 blocks
        /// of 14 from Web to All. For example, AllFromInt is at 10 × 14 + 12 = 152, WebOther is at
        /// 13, and TelnetDmzDmz is at 3 × 14 + 4 = 46. Because it is its own instance array, an
        /// edit here changes neither idx1 nor idx2.
        /// </summary>
        private ReportDataUtil.OPE_REPORT_TYPE_SUMMARY[] idx3 = new ReportDataUtil.OPE_REPORT_TYPE_SUMMARY[] {
		ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.WebExtExt    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.WebExtDmz  , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.WebExtInt    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.WebDmzExt 
		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.WebDmzDmz  , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.WebDmzInt  , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.WebIntExt    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.WebIntDmz  , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.WebIntInt 
		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.WebVpn     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.WebFromExt , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.WebFromDmz , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.WebFromInt, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.WebOther

		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.FtpExtExt  , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.FtpExtDmz, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.FtpExtInt    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.FtpDmzExt 
		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.FtpDmzDmz  , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.FtpDmzInt, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.FtpIntExt    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.FtpIntDmz  , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.FtpIntInt 
		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.FtpVpn     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.FtpFromExt, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.FtpFromDmz , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.FtpFromInt, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.FtpOther

		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.MailExtExt , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.MailExtDmz , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.MailExtInt  , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.MailDmzExt 
		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.MailDmzDmz , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.MailDmzInt , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.MailIntExt  , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.MailIntDmz  , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.MailIntInt 
		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.MailVpn    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.MailFromExt, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.MailFromDmz, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.MailFromInt, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.MailOther

		,ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.TelnetExtExt    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.TelnetExtDmz   , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.TelnetExtInt, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.TelnetDmzExt 
		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.TelnetDmzDmz   , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.TelnetDmzInt  , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.TelnetIntExt, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.TelnetIntDmz  , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.TelnetIntInt 
		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.TelnetVpn      , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.TelnetFromExt  , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.TelnetFromDmz, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.TelnetFromInt, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.TelnetOther

		,ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con1ExtExt      , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con1ExtDmz     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con1ExtInt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con1DmzExt 
		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con1DmzDmz     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con1DmzInt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con1IntExt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con1IntDmz     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con1IntInt 
		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con1Vpn        , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con1FromExt    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con1FromDmz    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con1FromInt    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con1Other 
		
		,ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con2ExtExt      , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con2ExtDmz     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con2ExtInt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con2DmzExt 
		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con2DmzDmz     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con2DmzInt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con2IntExt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con2IntDmz     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con2IntInt 
		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con2Vpn        , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con2FromExt    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con2FromDmz    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con2FromInt    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con2Other 

		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con3ExtExt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con3ExtDmz     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con3ExtInt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con3DmzExt 
		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con3DmzDmz     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con3DmzInt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con3IntExt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con3IntDmz     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con3IntInt 
		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con3Vpn        , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con3FromExt    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con3FromDmz    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con3FromInt    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con3Other 

		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con4ExtExt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con4ExtDmz     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con4ExtInt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con4DmzExt 
		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con4DmzDmz     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con4DmzInt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con4IntExt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con4IntDmz     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con4IntInt 
		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con4Vpn        , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con4FromExt    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con4FromDmz    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con4FromInt    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con4Other 

		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con5ExtExt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con5ExtDmz     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con5ExtInt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con5DmzExt 
		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con5DmzDmz     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con5DmzInt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con5IntExt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con5IntDmz     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con5IntInt 
		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con5Vpn        , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con5FromExt    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con5FromDmz    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con5FromInt    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con5Other 
	
		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con6ExtExt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con6ExtDmz     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con6ExtInt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con6DmzExt 
		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con6DmzDmz     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con6DmzInt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con6IntExt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con6IntDmz     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con6IntInt 
		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con6Vpn        , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con6FromExt    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con6FromDmz    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con6FromInt    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.Con6Other
		
		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AllExtExt      , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AllExtDmz      , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AllExtInt      , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AllDmzExt 
		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AllDmzDmz      , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AllDmzInt      , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AllIntExt      , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AllIntDmz      , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AllIntInt 
		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AllVpn         , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AllFromExt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AllFromDmz     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AllFromInt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AllOther

	};

        /// <summary>
        /// 252 entries in 18 blocks of 14 that alternate between an App block and its AppRisk
        /// block: App, AppRisk, App1, AppRisk1, and so on up to App8 and AppRisk8. Every block
        /// includes Vpn at offset 9. App block n starts at 28n, and AppRisk block n starts at 28n +
        /// 14, with the unnumbered pair taken as n = 0. For example, AppRisk4DmzInt is at 4 × 28 +
        /// 14 + 5 = 131, and App8ExtExt is at 224. Adding or removing one block of a pair breaks
        /// the 28-entry stride for every later pair.
        /// </summary>
        private ReportDataUtil.OPE_REPORT_TYPE_SUMMARY[] idx33AppPas = new ReportDataUtil.OPE_REPORT_TYPE_SUMMARY[] {
		ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppExtExt    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppExtDmz  , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppExtInt    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppDmzExt 
		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppDmzDmz  , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppDmzInt  , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppIntExt    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppIntDmz  , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppIntInt 
		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppVpn     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppFromExt , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppFromDmz , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppFromInt, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppOther

		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRiskExtExt    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRiskExtDmz  , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRiskExtInt    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRiskDmzExt 
		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRiskDmzDmz  , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRiskDmzInt  , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRiskIntExt    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRiskIntDmz  , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRiskIntInt 
		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRiskVpn     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRiskFromExt , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRiskFromDmz , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRiskFromInt, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRiskOther

		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App1ExtExt , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App1ExtDmz , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App1ExtInt  , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App1DmzExt 
		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App1DmzDmz , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App1DmzInt , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App1IntExt  , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App1IntDmz  , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App1IntInt 
		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App1Vpn    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App1FromExt, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App1FromDmz, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App1FromInt, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App1Other

		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk1ExtExt    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk1ExtDmz  , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk1ExtInt    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk1DmzExt 
		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk1DmzDmz  , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk1DmzInt  , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk1IntExt    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk1IntDmz  , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk1IntInt 
		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk1Vpn     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk1FromExt , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk1FromDmz , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk1FromInt, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk1Other


		,ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App2ExtExt      , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App2ExtDmz     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App2ExtInt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App2DmzExt 
		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App2DmzDmz     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App2DmzInt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App2IntExt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App2IntDmz     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App2IntInt 
		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App2Vpn        , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App2FromExt    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App2FromDmz    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App2FromInt    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App2Other 

		,ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk2ExtExt      , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk2ExtDmz     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk2ExtInt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk2DmzExt 
		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk2DmzDmz     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk2DmzInt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk2IntExt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk2IntDmz     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk2IntInt 
		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk2Vpn        , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk2FromExt    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk2FromDmz    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk2FromInt    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk2Other 

		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App3ExtExt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App3ExtDmz     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App3ExtInt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App3DmzExt 
		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App3DmzDmz     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App3DmzInt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App3IntExt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App3IntDmz     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App3IntInt 
		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App3Vpn        , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App3FromExt    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App3FromDmz    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App3FromInt    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App3Other 

		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk3ExtExt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk3ExtDmz     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk3ExtInt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk3DmzExt 
		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk3DmzDmz     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk3DmzInt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk3IntExt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk3IntDmz     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk3IntInt 
		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk3Vpn        , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk3FromExt    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk3FromDmz    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk3FromInt    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk3Other 

		,  ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App4ExtExt    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App4ExtDmz     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App4ExtInt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App4DmzExt 
		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App4DmzDmz     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App4DmzInt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App4IntExt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App4IntDmz     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App4IntInt 
		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App4Vpn        , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App4FromExt    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App4FromDmz    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App4FromInt    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App4Other 

		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk4ExtExt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk4ExtDmz     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk4ExtInt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk4DmzExt 
		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk4DmzDmz     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk4DmzInt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk4IntExt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk4IntDmz     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk4IntInt 
		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk4Vpn        , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk4FromExt    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk4FromDmz    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk4FromInt    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk4Other 

		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App5ExtExt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App5ExtDmz     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App5ExtInt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App5DmzExt 
		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App5DmzDmz     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App5DmzInt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App5IntExt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App5IntDmz     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App5IntInt 
		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App5Vpn        , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App5FromExt    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App5FromDmz    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App5FromInt    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App5Other 

		,ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk5ExtExt      , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk5ExtDmz     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk5ExtInt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk5DmzExt 
		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk5DmzDmz     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk5DmzInt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk5IntExt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk5IntDmz     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk5IntInt 
		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk5Vpn        , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk5FromExt    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk5FromDmz    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk5FromInt    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk5Other 
	
		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App6ExtExt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App6ExtDmz     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App6ExtInt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App6DmzExt 
		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App6DmzDmz     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App6DmzInt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App6IntExt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App6IntDmz     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App6IntInt 
		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App6Vpn        , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App6FromExt    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App6FromDmz    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App6FromInt    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App6Other 

		,ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk6ExtExt      , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk6ExtDmz     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk6ExtInt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk6DmzExt 
		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk6DmzDmz     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk6DmzInt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk6IntExt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk6IntDmz     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk6IntInt 
		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk6Vpn        , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk6FromExt    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk6FromDmz    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk6FromInt    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk6Other 

		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App7ExtExt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App7ExtDmz     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App7ExtInt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App7DmzExt 
		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App7DmzDmz     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App7DmzInt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App7IntExt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App7IntDmz     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App7IntInt 
		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App7Vpn        , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App7FromExt    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App7FromDmz    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App7FromInt    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App7Other 

		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk7ExtExt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk7ExtDmz     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk7ExtInt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk7DmzExt 
		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk7DmzDmz     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk7DmzInt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk7IntExt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk7IntDmz     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk7IntInt 
		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk7Vpn        , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk7FromExt    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk7FromDmz    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk7FromInt    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk7Other 

		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App8ExtExt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App8ExtDmz     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App8ExtInt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App8DmzExt 
		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App8DmzDmz     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App8DmzInt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App8IntExt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App8IntDmz     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App8IntInt 
		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App8Vpn        , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App8FromExt    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App8FromDmz    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App8FromInt    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.App8Other 
		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk8ExtExt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk8ExtDmz     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk8ExtInt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk8DmzExt 
		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk8DmzDmz     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk8DmzInt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk8IntExt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk8IntDmz     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk8IntInt 
		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk8Vpn        , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk8FromExt    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk8FromDmz    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk8FromInt    , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AppRisk8Other 
		};

        /// <summary>
        /// SEC_REPORT_TYPE_SUMMARY array of 196 entries in 14 blocks of 14, using the same
        /// alternating App and AppRisk pairing as idx33AppPas but running only from App and AppRisk
        /// to App6 and AppRisk6. App block n starts at 28n and its AppRisk block at 28n + 14. For
        /// example, App3ExtExt is at 84, and AppRisk6Other is at 6 × 28 + 14 + 13 = 195, the last
        /// entry. Positions from 196 up, which hold App7 to AppRisk8 in idx33AppPas, do not exist
        /// here.
        /// </summary>
        private ReportDataUtil.SEC_REPORT_TYPE_SUMMARY[] idx33AppEsc = new ReportDataUtil.SEC_REPORT_TYPE_SUMMARY[] {
		ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppExtExt    , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppExtDmz  , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppExtInt    , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppDmzExt 
		, ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppDmzDmz  , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppDmzInt  , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppIntExt    , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppIntDmz  , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppIntInt 
		, ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppVpn     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppFromExt , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppFromDmz , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppFromInt, ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppOther

		, ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRiskExtExt    , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRiskExtDmz  , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRiskExtInt    , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRiskDmzExt 
		, ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRiskDmzDmz  , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRiskDmzInt  , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRiskIntExt    , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRiskIntDmz  , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRiskIntInt 
		, ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRiskVpn     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRiskFromExt , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRiskFromDmz , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRiskFromInt, ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRiskOther

		, ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App1ExtExt , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App1ExtDmz , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App1ExtInt  , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App1DmzExt 
		, ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App1DmzDmz , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App1DmzInt , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App1IntExt  , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App1IntDmz  , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App1IntInt 
		, ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App1Vpn    , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App1FromExt, ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App1FromDmz, ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App1FromInt, ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App1Other

		, ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk1ExtExt    , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk1ExtDmz  , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk1ExtInt    , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk1DmzExt 
		, ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk1DmzDmz  , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk1DmzInt  , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk1IntExt    , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk1IntDmz  , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk1IntInt 
		, ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk1Vpn     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk1FromExt , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk1FromDmz , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk1FromInt, ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk1Other


		,ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App2ExtExt      , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App2ExtDmz     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App2ExtInt     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App2DmzExt 
		, ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App2DmzDmz     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App2DmzInt     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App2IntExt     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App2IntDmz     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App2IntInt 
		, ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App2Vpn        , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App2FromExt    , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App2FromDmz    , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App2FromInt    , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App2Other 

		, ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk2ExtExt     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk2ExtDmz     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk2ExtInt     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk2DmzExt 
		, ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk2DmzDmz     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk2DmzInt     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk2IntExt     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk2IntDmz     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk2IntInt 
		, ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk2Vpn        , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk2FromExt    , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk2FromDmz    , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk2FromInt    , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk2Other 

		, ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App3ExtExt     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App3ExtDmz     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App3ExtInt     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App3DmzExt 
		, ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App3DmzDmz     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App3DmzInt     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App3IntExt     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App3IntDmz     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App3IntInt 
		, ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App3Vpn        , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App3FromExt    , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App3FromDmz    , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App3FromInt    , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App3Other 

		,ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk3ExtExt      , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk3ExtDmz     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk3ExtInt     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk3DmzExt 
		, ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk3DmzDmz     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk3DmzInt     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk3IntExt     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk3IntDmz     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk3IntInt 
		, ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk3Vpn        , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk3FromExt    , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk3FromDmz    , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk3FromInt    , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk3Other 

		, ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App4ExtExt     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App4ExtDmz     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App4ExtInt     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App4DmzExt 
		, ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App4DmzDmz     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App4DmzInt     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App4IntExt     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App4IntDmz     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App4IntInt 
		, ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App4Vpn        , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App4FromExt    , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App4FromDmz    , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App4FromInt    , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App4Other 

		, ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk4ExtExt     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk4ExtDmz     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk4ExtInt     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk4DmzExt 
		, ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk4DmzDmz     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk4DmzInt     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk4IntExt     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk4IntDmz     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk4IntInt 
		, ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk4Vpn        , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk4FromExt    , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk4FromDmz    , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk4FromInt    , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk4Other 

		, ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App5ExtExt     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App5ExtDmz     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App5ExtInt     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App5DmzExt 
		, ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App5DmzDmz     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App5DmzInt     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App5IntExt     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App5IntDmz     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App5IntInt 
		, ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App5Vpn        , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App5FromExt    , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App5FromDmz    , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App5FromInt    , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App5Other 

		, ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk5ExtExt     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk5ExtDmz     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk5ExtInt     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk5DmzExt 	
		, ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk5DmzDmz     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk5DmzInt     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk5IntExt     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk5IntDmz     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk5IntInt 
		, ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk5Vpn        , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk5FromExt    , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk5FromDmz    , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk5FromInt    , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk5Other 

		, ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App6ExtExt     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App6ExtDmz     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App6ExtInt     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App6DmzExt 
		, ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App6DmzDmz     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App6DmzInt     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App6IntExt     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App6IntDmz     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App6IntInt 
		, ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App6Vpn        , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App6FromExt    , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App6FromDmz    , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App6FromInt    , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.App6Other 

		,ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk6ExtExt      , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk6ExtDmz     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk6ExtInt     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk6DmzExt 
		, ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk6DmzDmz     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk6DmzInt     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk6IntExt     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk6IntDmz     , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk6IntInt 
		, ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk6Vpn        , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk6FromExt    , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk6FromDmz    , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk6FromInt    , ReportDataUtil.SEC_REPORT_TYPE_SUMMARY.AppRisk6Other 
		};

        /// <summary>
        /// Only the 14 All values, in the same suffix order as the last block of idx1, idx2 and
        /// idx3. So idxTra1[k] equals idx1[140 + k] for k from 0 to 13. For example, AllVpn is at 9
        /// here and at 149 in idx1, and AllOther is at 13 here and at 153 there. It is a separate
        /// array, so changing the All block in the longer arrays does not change this one.
        /// </summary>
        private ReportDataUtil.OPE_REPORT_TYPE_SUMMARY[] idxTra1 = new ReportDataUtil.OPE_REPORT_TYPE_SUMMARY[] {

		ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AllExtExt      , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AllExtDmz      , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AllExtInt      , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AllDmzExt 
		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AllDmzDmz      , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AllDmzInt      , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AllIntExt      , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AllIntDmz      , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AllIntInt 
		, ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AllVpn         , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AllFromExt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AllFromDmz     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AllFromInt     , ReportDataUtil.OPE_REPORT_TYPE_SUMMARY.AllOther
	};


    }
}

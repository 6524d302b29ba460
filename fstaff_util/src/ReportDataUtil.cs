using System;
using System.Collections.Generic;

using System.Text.RegularExpressions;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
	public class ReportDataUtil
	{
		public const string ALL_KEY = "%%Fstaff_ALL%%";
		public const string NONE_KEY = "%Fstaff_NONE%";
		public const string OTHER_KEY = "%Fstaff_OTHER%";

		/// <summary>
		/// The evaluated bracket groups are replaced by these tokens inside the filter text. They
		/// must not equal any real condition key, or isSpecialStr would take that key as a result.
		/// </summary>
		public const string TRUE_STR = "%TRUE%";
		public const string FALSE_STR = "%FALSE%";
		/// <summary>
		/// These are single-character brackets. removeBracketAndJudge still adds their Length, so
		/// its index math works for any string.
		/// </summary>
		public const string BRACKET_START = "(";
		public const string BRACKET_END = ")";
		public const string FSTAFF_DELIM = "%Fstaff_delim99%";

		/// <summary>
		/// This is the list of directions that reports step through. The nine zone pairs and VPN
		/// come first, then the From* aggregates, All and Other.
		/// </summary>
		public static LogBaseData.DIRECTION[] DIRECTIONS =
		{
			LogBaseData.DIRECTION.ExtExt,		// 111	External-External	異-異
			LogBaseData.DIRECTION.ExtDmz,		// 112	External-DMZ	異-半
			LogBaseData.DIRECTION.ExtInt,		// 113	External-Internal	異-我
			LogBaseData.DIRECTION.DmzExt,		// 121	DMZ-External	半-異
			LogBaseData.DIRECTION.DmzDmz,		// 122	DMZ-DMZ	半-半
			LogBaseData.DIRECTION.DmzInt,		// 123	DMZ-Internal	半-我
			LogBaseData.DIRECTION.IntExt,		// 131	Internal-External	我-異
			LogBaseData.DIRECTION.IntDmz,		// 132	Internal-DMZ	我-半
			LogBaseData.DIRECTION.IntInt,		// 133	Internal-Internal	我-我
			LogBaseData.DIRECTION.VPN,			// 9	VPN

			LogBaseData.DIRECTION.FromExt,
			LogBaseData.DIRECTION.FromDmz,
			LogBaseData.DIRECTION.FromInt,
			LogBaseData.DIRECTION.All,
			LogBaseData.DIRECTION.Other
		};

		public static String getFstaffVersionLine()
		{
			return "#version=02-08";
		}

		public enum CNT_TYPE_RULE
		{
			Rule   , RuleSrc  , RuleDst 
		};

		public enum CNT_TYPE_SPAM
		{
			Src, Mail, SrcMail
		};
		
		public enum CNT_TYPE_WEBF
		{
			Src, Web, Cat, SrcWeb, SrcCat, CatSrc
		};

		public enum CNT_TYPE_ATTACK
		{
			AtkSrc, SrcAtk, AtkDst, DstAtk, SrcDst, DstSrc, Atk, Src, Dst
		};

		public enum CNT_TYPE_CONNECTION
		{
			Src   , SrcDst  , Dst   , DstSrc
		};

		public enum CNT_TYPE_CONTENT_FILTERING
		{
			Src, Factor, SrcFactor, FactorSrc
		};

		public enum CNT_TYPE_LINE_GRAPH
		{
			Key1 ,Key2 ,Key3
		};

		public enum SORT_TYPE
		{
			Count, Band, Common
		}

		public enum CNT_TYPE_KEY_SRCDST
		{
			Key, KeySrc, SrcKey, KeyDst, DstKey
		};

		public enum CNT_TYPE_APP
		{
			AppCatSrcNum, AppCatSrc, CatApp, CatSrc, SrcApp
			, CatSrcNum, SrcAppNum
			, App, Cat
			, AppPort, PortApp, Port
		};

		/// <summary>
		/// Members have no explicit values, so each one's number is its position. Inserting or
		/// reordering a member changes the number of every member after it and can change the name
		/// GetName returns for a stored number. Each block repeats the same 14 direction suffixes
		/// in the same order.
		/// </summary>
		public enum OPE_REPORT_TYPE_SUMMARY
		{
			AllExtExt,      // 111	External-External	異-異
			AllExtDmz,      // 112	External-DMZ	異-半
			AllExtInt,      // 113	External-Internal	異-我
			AllDmzExt,      // 121	DMZ-External	半-異
			AllDmzDmz,      // 122	DMZ-DMZ	半-半
			AllDmzInt,      // 123	DMZ-Internal	半-我
			AllIntExt,      // 131	Internal-External	我-異
			AllIntDmz,      // 132	Internal-DMZ	我-半
			AllIntInt,      // 133	Internal-Internal	我-我
			AllVpn,         // 9	VPN				VPN
			AllOther,
			AllFromExt,
			AllFromDmz,
			AllFromInt,

			WebExtExt,      // 111	External-External	異-異
			WebExtDmz,      // 112	External-DMZ	異-半
			WebExtInt,      // 113	External-Internal	異-我
			WebDmzExt,      // 121	DMZ-External	半-異
			WebDmzDmz,      // 122	DMZ-DMZ	半-半
			WebDmzInt,      // 123	DMZ-Internal	半-我
			WebIntExt,      // 131	Internal-External	我-異
			WebIntDmz,      // 132	Internal-DMZ	我-半
			WebIntInt,      // 133	Internal-Internal	我-我
			WebVpn,         // 9	VPN				VPN
			WebOther,
			WebFromExt,
			WebFromDmz,
			WebFromInt,

			FtpExtExt,      // 111	External-External	異-異
			FtpExtDmz,      // 112	External-DMZ	異-半
			FtpExtInt,      // 113	External-Internal	異-我
			FtpDmzExt,      // 121	DMZ-External	半-異
			FtpDmzDmz,      // 122	DMZ-DMZ	半-半
			FtpDmzInt,      // 123	DMZ-Internal	半-我
			FtpIntExt,      // 131	Internal-External	我-異
			FtpIntDmz,      // 132	Internal-DMZ	我-半
			FtpIntInt,      // 133	Internal-Internal	我-我
			FtpVpn,         // 9	VPN				VPN
			FtpOther,
			FtpFromExt,
			FtpFromDmz,
			FtpFromInt,

			MailExtExt,      // 111	External-External	異-異
			MailExtDmz,      // 112	External-DMZ	異-半
			MailExtInt,      // 113	External-Internal	異-我
			MailDmzExt,      // 121	DMZ-External	半-異
			MailDmzDmz,      // 122	DMZ-DMZ	半-半
			MailDmzInt,      // 123	DMZ-Internal	半-我
			MailIntExt,      // 131	Internal-External	我-異
			MailIntDmz,      // 132	Internal-DMZ	我-半
			MailIntInt,      // 133	Internal-Internal	我-我
			MailVpn,         // 9	VPN				VPN
			MailOther,
			MailFromExt,
			MailFromDmz,
			MailFromInt,

			TelnetExtExt,      // 111	External-External	異-異
			TelnetExtDmz,      // 112	External-DMZ	異-半
			TelnetExtInt,      // 113	External-Internal	異-我
			TelnetDmzExt,      // 121	DMZ-External	半-異
			TelnetDmzDmz,      // 122	DMZ-DMZ	半-半
			TelnetDmzInt,      // 123	DMZ-Internal	半-我
			TelnetIntExt,      // 131	Internal-External	我-異
			TelnetIntDmz,      // 132	Internal-DMZ	我-半
			TelnetIntInt,      // 133	Internal-Internal	我-我
			TelnetVpn,         // 9	VPN				VPN
			TelnetOther,
			TelnetFromExt,
			TelnetFromDmz,
			TelnetFromInt,

			Con1ExtExt,      // 111	External-External	異-異
			Con1ExtDmz,      // 112	External-DMZ	異-半
			Con1ExtInt,      // 113	External-Internal	異-我
			Con1DmzExt,      // 121	DMZ-External	半-異
			Con1DmzDmz,      // 122	DMZ-DMZ	半-半
			Con1DmzInt,      // 123	DMZ-Internal	半-我
			Con1IntExt,      // 131	Internal-External	我-異
			Con1IntDmz,      // 132	Internal-DMZ	我-半
			Con1IntInt,      // 133	Internal-Internal	我-我
			Con1Vpn,         // 9	VPN				VPN
			Con1Other,
			Con1FromExt,
			Con1FromDmz,
			Con1FromInt,

			Con2ExtExt,      // 111	External-External	異-異
			Con2ExtDmz,      // 112	External-DMZ	異-半
			Con2ExtInt,      // 113	External-Internal	異-我
			Con2DmzExt,      // 121	DMZ-External	半-異
			Con2DmzDmz,      // 122	DMZ-DMZ	半-半
			Con2DmzInt,      // 123	DMZ-Internal	半-我
			Con2IntExt,      // 131	Internal-External	我-異
			Con2IntDmz,      // 132	Internal-DMZ	我-半
			Con2IntInt,      // 133	Internal-Internal	我-我
			Con2Vpn,         // 9	VPN				VPN
			Con2Other,
			Con2FromExt,
			Con2FromDmz,
			Con2FromInt,

			Con3ExtExt,      // 111	External-External	異-異
			Con3ExtDmz,      // 112	External-DMZ	異-半
			Con3ExtInt,      // 113	External-Internal	異-我
			Con3DmzExt,      // 121	DMZ-External	半-異
			Con3DmzDmz,      // 122	DMZ-DMZ	半-半
			Con3DmzInt,      // 123	DMZ-Internal	半-我
			Con3IntExt,      // 131	Internal-External	我-異
			Con3IntDmz,      // 132	Internal-DMZ	我-半
			Con3IntInt,      // 133	Internal-Internal	我-我
			Con3Vpn,         // 9	VPN				VPN
			Con3Other,
			Con3FromExt,
			Con3FromDmz,
			Con3FromInt,

			Con4ExtExt,      // 111	External-External	異-異
			Con4ExtDmz,      // 112	External-DMZ	異-半
			Con4ExtInt,      // 113	External-Internal	異-我
			Con4DmzExt,      // 121	DMZ-External	半-異
			Con4DmzDmz,      // 122	DMZ-DMZ	半-半
			Con4DmzInt,      // 123	DMZ-Internal	半-我
			Con4IntExt,      // 131	Internal-External	我-異
			Con4IntDmz,      // 132	Internal-DMZ	我-半
			Con4IntInt,      // 133	Internal-Internal	我-我
			Con4Vpn,         // 9	VPN				VPN
			Con4Other,
			Con4FromExt,
			Con4FromDmz,
			Con4FromInt,

			Con5ExtExt,      // 111	External-External	異-異
			Con5ExtDmz,      // 112	External-DMZ	異-半
			Con5ExtInt,      // 113	External-Internal	異-我
			Con5DmzExt,      // 121	DMZ-External	半-異
			Con5DmzDmz,      // 122	DMZ-DMZ	半-半
			Con5DmzInt,      // 123	DMZ-Internal	半-我
			Con5IntExt,      // 131	Internal-External	我-異
			Con5IntDmz,      // 132	Internal-DMZ	我-半
			Con5IntInt,      // 133	Internal-Internal	我-我
			Con5Vpn,         // 9	VPN				VPN
			Con5Other,
			Con5FromExt,
			Con5FromDmz,
			Con5FromInt,

			Con6ExtExt,      // 111	External-External	異-異
			Con6ExtDmz,      // 112	External-DMZ	異-半
			Con6ExtInt,      // 113	External-Internal	異-我
			Con6DmzExt,      // 121	DMZ-External	半-異
			Con6DmzDmz,      // 122	DMZ-DMZ	半-半
			Con6DmzInt,      // 123	DMZ-Internal	半-我
			Con6IntExt,      // 131	Internal-External	我-異
			Con6IntDmz,      // 132	Internal-DMZ	我-半
			Con6IntInt,      // 133	Internal-Internal	我-我
			Con6Vpn,         // 9	VPN				VPN
			Con6Other,
			Con6FromExt,
			Con6FromDmz,
			Con6FromInt,

			AppExtExt,      // 111	External-External	異-異
			AppExtDmz,      // 112	External-DMZ	異-半
			AppExtInt,      // 113	External-Internal	異-我
			AppDmzExt,      // 121	DMZ-External	半-異
			AppDmzDmz,      // 122	DMZ-DMZ	半-半
			AppDmzInt,      // 123	DMZ-Internal	半-我
			AppIntExt,      // 131	Internal-External	我-異
			AppIntDmz,      // 132	Internal-DMZ	我-半
			AppIntInt,      // 133	Internal-Internal	我-我
			AppVpn,         // 9	VPN				VPN
			AppOther,
			AppFromExt,
			AppFromDmz,
			AppFromInt,

			AppRiskExtExt,      // 111	External-External	異-異
			AppRiskExtDmz,      // 112	External-DMZ	異-半
			AppRiskExtInt,      // 113	External-Internal	異-我
			AppRiskDmzExt,      // 121	DMZ-External	半-異
			AppRiskDmzDmz,      // 122	DMZ-DMZ	半-半
			AppRiskDmzInt,      // 123	DMZ-Internal	半-我
			AppRiskIntExt,      // 131	Internal-External	我-異
			AppRiskIntDmz,      // 132	Internal-DMZ	我-半
			AppRiskIntInt,      // 133	Internal-Internal	我-我
			AppRiskVpn,         // 9	VPN				VPN
			AppRiskOther,
			AppRiskFromExt,
			AppRiskFromDmz,
			AppRiskFromInt,

			App1ExtExt,      // 111	External-External	異-異
			App1ExtDmz,      // 112	External-DMZ	異-半
			App1ExtInt,      // 113	External-Internal	異-我
			App1DmzExt,      // 121	DMZ-External	半-異
			App1DmzDmz,      // 122	DMZ-DMZ	半-半
			App1DmzInt,      // 123	DMZ-Internal	半-我
			App1IntExt,      // 131	Internal-External	我-異
			App1IntDmz,      // 132	Internal-DMZ	我-半
			App1IntInt,      // 133	Internal-Internal	我-我
			App1Vpn,         // 9	VPN				VPN
			App1Other,
			App1FromExt,
			App1FromDmz,
			App1FromInt,

			AppRisk1ExtExt,      // 111	External-External	異-異
			AppRisk1ExtDmz,      // 112	External-DMZ	異-半
			AppRisk1ExtInt,      // 113	External-Internal	異-我
			AppRisk1DmzExt,      // 121	DMZ-External	半-異
			AppRisk1DmzDmz,      // 122	DMZ-DMZ	半-半
			AppRisk1DmzInt,      // 123	DMZ-Internal	半-我
			AppRisk1IntExt,      // 131	Internal-External	我-異
			AppRisk1IntDmz,      // 132	Internal-DMZ	我-半
			AppRisk1IntInt,      // 133	Internal-Internal	我-我
			AppRisk1Vpn,         // 9	VPN				VPN
			AppRisk1Other,
			AppRisk1FromExt,
			AppRisk1FromDmz,
			AppRisk1FromInt,

			App2ExtExt,      // 111	External-External	異-異
			App2ExtDmz,      // 112	External-DMZ	異-半
			App2ExtInt,      // 113	External-Internal	異-我
			App2DmzExt,      // 121	DMZ-External	半-異
			App2DmzDmz,      // 122	DMZ-DMZ	半-半
			App2DmzInt,      // 123	DMZ-Internal	半-我
			App2IntExt,      // 131	Internal-External	我-異
			App2IntDmz,      // 132	Internal-DMZ	我-半
			App2IntInt,      // 133	Internal-Internal	我-我
			App2Vpn,         // 9	VPN				VPN
			App2Other,
			App2FromExt,
			App2FromDmz,
			App2FromInt,

			AppRisk2ExtExt,      // 111	External-External	異-異
			AppRisk2ExtDmz,      // 112	External-DMZ	異-半
			AppRisk2ExtInt,      // 113	External-Internal	異-我
			AppRisk2DmzExt,      // 121	DMZ-External	半-異
			AppRisk2DmzDmz,      // 122	DMZ-DMZ	半-半
			AppRisk2DmzInt,      // 123	DMZ-Internal	半-我
			AppRisk2IntExt,      // 131	Internal-External	我-異
			AppRisk2IntDmz,      // 132	Internal-DMZ	我-半
			AppRisk2IntInt,      // 133	Internal-Internal	我-我
			AppRisk2Vpn,         // 9	VPN				VPN
			AppRisk2Other,
			AppRisk2FromExt,
			AppRisk2FromDmz,
			AppRisk2FromInt,

			App3ExtExt,      // 111	External-External	異-異
			App3ExtDmz,      // 112	External-DMZ	異-半
			App3ExtInt,      // 113	External-Internal	異-我
			App3DmzExt,      // 121	DMZ-External	半-異
			App3DmzDmz,      // 122	DMZ-DMZ	半-半
			App3DmzInt,      // 123	DMZ-Internal	半-我
			App3IntExt,      // 131	Internal-External	我-異
			App3IntDmz,      // 132	Internal-DMZ	我-半
			App3IntInt,      // 133	Internal-Internal	我-我
			App3Vpn,         // 9	VPN				VPN
			App3Other,
			App3FromExt,
			App3FromDmz,
			App3FromInt,

			AppRisk3ExtExt,      // 111	External-External	異-異
			AppRisk3ExtDmz,      // 112	External-DMZ	異-半
			AppRisk3ExtInt,      // 113	External-Internal	異-我
			AppRisk3DmzExt,      // 121	DMZ-External	半-異
			AppRisk3DmzDmz,      // 122	DMZ-DMZ	半-半
			AppRisk3DmzInt,      // 123	DMZ-Internal	半-我
			AppRisk3IntExt,      // 131	Internal-External	我-異
			AppRisk3IntDmz,      // 132	Internal-DMZ	我-半
			AppRisk3IntInt,      // 133	Internal-Internal	我-我
			AppRisk3Vpn,         // 9	VPN				VPN
			AppRisk3Other,
			AppRisk3FromExt,
			AppRisk3FromDmz,
			AppRisk3FromInt,

			App4ExtExt,      // 111	External-External	異-異
			App4ExtDmz,      // 112	External-DMZ	異-半
			App4ExtInt,      // 113	External-Internal	異-我
			App4DmzExt,      // 121	DMZ-External	半-異
			App4DmzDmz,      // 122	DMZ-DMZ	半-半
			App4DmzInt,      // 123	DMZ-Internal	半-我
			App4IntExt,      // 131	Internal-External	我-異
			App4IntDmz,      // 132	Internal-DMZ	我-半
			App4IntInt,      // 133	Internal-Internal	我-我
			App4Vpn,         // 9	VPN				VPN
			App4Other,
			App4FromExt,
			App4FromDmz,
			App4FromInt,

			AppRisk4ExtExt,      // 111	External-External	異-異
			AppRisk4ExtDmz,      // 112	External-DMZ	異-半
			AppRisk4ExtInt,      // 113	External-Internal	異-我
			AppRisk4DmzExt,      // 121	DMZ-External	半-異
			AppRisk4DmzDmz,      // 122	DMZ-DMZ	半-半
			AppRisk4DmzInt,      // 123	DMZ-Internal	半-我
			AppRisk4IntExt,      // 131	Internal-External	我-異
			AppRisk4IntDmz,      // 132	Internal-DMZ	我-半
			AppRisk4IntInt,      // 133	Internal-Internal	我-我
			AppRisk4Vpn,         // 9	VPN				VPN
			AppRisk4Other,
			AppRisk4FromExt,
			AppRisk4FromDmz,
			AppRisk4FromInt,

			App5ExtExt,      // 111	External-External	異-異
			App5ExtDmz,      // 112	External-DMZ	異-半
			App5ExtInt,      // 113	External-Internal	異-我
			App5DmzExt,      // 121	DMZ-External	半-異
			App5DmzDmz,      // 122	DMZ-DMZ	半-半
			App5DmzInt,      // 123	DMZ-Internal	半-我
			App5IntExt,      // 131	Internal-External	我-異
			App5IntDmz,      // 132	Internal-DMZ	我-半
			App5IntInt,      // 133	Internal-Internal	我-我
			App5Vpn,         // 9	VPN				VPN
			App5Other,
			App5FromExt,
			App5FromDmz,
			App5FromInt,

			AppRisk5ExtExt,      // 111	External-External	異-異
			AppRisk5ExtDmz,      // 112	External-DMZ	異-半
			AppRisk5ExtInt,      // 113	External-Internal	異-我
			AppRisk5DmzExt,      // 121	DMZ-External	半-異
			AppRisk5DmzDmz,      // 122	DMZ-DMZ	半-半
			AppRisk5DmzInt,      // 123	DMZ-Internal	半-我
			AppRisk5IntExt,      // 131	Internal-External	我-異
			AppRisk5IntDmz,      // 132	Internal-DMZ	我-半
			AppRisk5IntInt,      // 133	Internal-Internal	我-我
			AppRisk5Vpn,         // 9	VPN				VPN
			AppRisk5Other,
			AppRisk5FromExt,
			AppRisk5FromDmz,
			AppRisk5FromInt,

			App6ExtExt,      // 111	External-External	異-異
			App6ExtDmz,      // 112	External-DMZ	異-半
			App6ExtInt,      // 113	External-Internal	異-我
			App6DmzExt,      // 121	DMZ-External	半-異
			App6DmzDmz,      // 122	DMZ-DMZ	半-半
			App6DmzInt,      // 123	DMZ-Internal	半-我
			App6IntExt,      // 131	Internal-External	我-異
			App6IntDmz,      // 132	Internal-DMZ	我-半
			App6IntInt,      // 133	Internal-Internal	我-我
			App6Vpn,         // 9	VPN				VPN
			App6Other,
			App6FromExt,
			App6FromDmz,
			App6FromInt,

			AppRisk6ExtExt,      // 111	External-External	異-異
			AppRisk6ExtDmz,      // 112	External-DMZ	異-半
			AppRisk6ExtInt,      // 113	External-Internal	異-我
			AppRisk6DmzExt,      // 121	DMZ-External	半-異
			AppRisk6DmzDmz,      // 122	DMZ-DMZ	半-半
			AppRisk6DmzInt,      // 123	DMZ-Internal	半-我
			AppRisk6IntExt,      // 131	Internal-External	我-異
			AppRisk6IntDmz,      // 132	Internal-DMZ	我-半
			AppRisk6IntInt,      // 133	Internal-Internal	我-我
			AppRisk6Vpn,         // 9	VPN				VPN
			AppRisk6Other,
			AppRisk6FromExt,
			AppRisk6FromDmz,
			AppRisk6FromInt,

			App7ExtExt,      // 111	External-External	異-異
			App7ExtDmz,      // 112	External-DMZ	異-半
			App7ExtInt,      // 113	External-Internal	異-我
			App7DmzExt,      // 121	DMZ-External	半-異
			App7DmzDmz,      // 122	DMZ-DMZ	半-半
			App7DmzInt,      // 123	DMZ-Internal	半-我
			App7IntExt,      // 131	Internal-External	我-異
			App7IntDmz,      // 132	Internal-DMZ	我-半
			App7IntInt,      // 133	Internal-Internal	我-我
			App7Vpn,         // 9	VPN				VPN
			App7Other,
			App7FromExt,
			App7FromDmz,
			App7FromInt,

			AppRisk7ExtExt,      // 111	External-External	異-異
			AppRisk7ExtDmz,      // 112	External-DMZ	異-半
			AppRisk7ExtInt,      // 113	External-Internal	異-我
			AppRisk7DmzExt,      // 121	DMZ-External	半-異
			AppRisk7DmzDmz,      // 122	DMZ-DMZ	半-半
			AppRisk7DmzInt,      // 123	DMZ-Internal	半-我
			AppRisk7IntExt,      // 131	Internal-External	我-異
			AppRisk7IntDmz,      // 132	Internal-DMZ	我-半
			AppRisk7IntInt,      // 133	Internal-Internal	我-我
			AppRisk7Vpn,         // 9	VPN				VPN
			AppRisk7Other,
			AppRisk7FromExt,
			AppRisk7FromDmz,
			AppRisk7FromInt,

			App8ExtExt,      // 111	External-External	異-異
			App8ExtDmz,      // 112	External-DMZ	異-半
			App8ExtInt,      // 113	External-Internal	異-我
			App8DmzExt,      // 121	DMZ-External	半-異
			App8DmzDmz,      // 122	DMZ-DMZ	半-半
			App8DmzInt,      // 123	DMZ-Internal	半-我
			App8IntExt,      // 131	Internal-External	我-異
			App8IntDmz,      // 132	Internal-DMZ	我-半
			App8IntInt,      // 133	Internal-Internal	我-我
			App8Vpn,         // 9	VPN				VPN
			App8Other,
			App8FromExt,
			App8FromDmz,
			App8FromInt,

			AppRisk8ExtExt,      // 111	External-External	異-異
			AppRisk8ExtDmz,      // 112	External-DMZ	異-半
			AppRisk8ExtInt,      // 113	External-Internal	異-我
			AppRisk8DmzExt,      // 121	DMZ-External	半-異
			AppRisk8DmzDmz,      // 122	DMZ-DMZ	半-半
			AppRisk8DmzInt,      // 123	DMZ-Internal	半-我
			AppRisk8IntExt,      // 131	Internal-External	我-異
			AppRisk8IntDmz,      // 132	Internal-DMZ	我-半
			AppRisk8IntInt,      // 133	Internal-Internal	我-我
			AppRisk8Vpn,         // 9	VPN				VPN
			AppRisk8Other,
			AppRisk8FromExt,
			AppRisk8FromDmz,
			AppRisk8FromInt,
			// 全体サマリの分類（isApplicationReportで判定する）
			FS_APP_HTTP, FS_APP_FTP, FS_APP_TELNET, FS_APP_SSH, FS_APP_SMTP,
			FS_APP_DNS, FS_APP_RADIUS, FS_APP_LDAP, FS_APP_WINDOWS, OTHER_APP,
			FS_FILTER, FS_IDS, FS_IPS, FS_OTHER, FS_ICMP
		};

		/// <summary>
		/// As with OPE_REPORT_TYPE_SUMMARY, the numbers follow declaration order. Some names, such
		/// as AppExtExt, also appear in the other enum, but in each enum they are separate values
		/// with different numbers.
		/// </summary>
		public enum SEC_REPORT_TYPE_SUMMARY
		{
			AttackScrFromExt,
            AttackScrFromDmz,
            AttackScrFromInt,
            AttackScrOther,

			AttackDepFromExt,
            AttackDepFromDmz,
            AttackDepFromInt,
            AttackDepOther,

			AttackFromExt,
            AttackFromDmz,
            AttackFromInt,
            AttackOther,

			AttackIdsFromExt,
            AttackIdsFromDmz,
            AttackIdsFromInt,
            AttackIdsOther,

			AttackIpsFromExt,
            AttackIpsFromDmz,
            AttackIpsFromInt,
            AttackIpsOther,

			VirusFromExt,
            VirusFromDmz,
            VirusFromInt,
            VirusOther,

			VirusIdsFromExt,
            VirusIdsFromDmz,
            VirusIdsFromInt,
            VirusIdsOther,

			VirusIpsFromExt,
            VirusIpsFromDmz,
            VirusIpsFromInt,
            VirusIpsOther,

			SpamMail,
			WebFiltering,

			ResourceCPU,
			ResourceMem,
			ResourceSes,

			LoginSuccess,
			LoginFail,

			LinkDown,
			HADown,

			Dny1ExtExt,      // 111	External-External	異-異
			Dny1ExtDmz,      // 112	External-DMZ	異-半
			Dny1ExtInt,      // 113	External-Internal	異-我
			Dny1DmzExt,      // 121	DMZ-External	半-異
			Dny1DmzDmz,      // 122	DMZ-DMZ	半-半
			Dny1DmzInt,      // 123	DMZ-Internal	半-我
			Dny1IntExt,      // 131	Internal-External	我-異
			Dny1IntDmz,      // 132	Internal-DMZ	我-半
			Dny1IntInt,      // 133	Internal-Internal	我-我
			Dny1Vpn,         // 9	VPN				VPN
			Dny1Other,
			Dny1FromExt,
			Dny1FromDmz,
			Dny1FromInt,

			Dny2ExtExt,      // 111	External-External	異-異
			Dny2ExtDmz,      // 112	External-DMZ	異-半
			Dny2ExtInt,      // 113	External-Internal	異-我
			Dny2DmzExt,      // 121	DMZ-External	半-異
			Dny2DmzDmz,      // 122	DMZ-DMZ	半-半
			Dny2DmzInt,      // 123	DMZ-Internal	半-我
			Dny2IntExt,      // 131	Internal-External	我-異
			Dny2IntDmz,      // 132	Internal-DMZ	我-半
			Dny2IntInt,      // 133	Internal-Internal	我-我
			Dny2Vpn,         // 9	VPN				VPN
			Dny2Other,
			Dny2FromExt,
			Dny2FromDmz,
			Dny2FromInt,

			Dny3ExtExt,      // 111	External-External	異-異
			Dny3ExtDmz,      // 112	External-DMZ	異-半
			Dny3ExtInt,      // 113	External-Internal	異-我
			Dny3DmzExt,      // 121	DMZ-External	半-異
			Dny3DmzDmz,      // 122	DMZ-DMZ	半-半
			Dny3DmzInt,      // 123	DMZ-Internal	半-我
			Dny3IntExt,      // 131	Internal-External	我-異
			Dny3IntDmz,      // 132	Internal-DMZ	我-半
			Dny3IntInt,      // 133	Internal-Internal	我-我
			Dny3Vpn,         // 9	VPN				VPN
			Dny3Other,
			Dny3FromExt,
			Dny3FromDmz,
			Dny3FromInt,

			Dny4ExtExt,      // 111	External-External	異-異
			Dny4ExtDmz,      // 112	External-DMZ	異-半
			Dny4ExtInt,      // 113	External-Internal	異-我
			Dny4DmzExt,      // 121	DMZ-External	半-異
			Dny4DmzDmz,      // 122	DMZ-DMZ	半-半
			Dny4DmzInt,      // 123	DMZ-Internal	半-我
			Dny4IntExt,      // 131	Internal-External	我-異
			Dny4IntDmz,      // 132	Internal-DMZ	我-半
			Dny4IntInt,      // 133	Internal-Internal	我-我
			Dny4Vpn,         // 9	VPN				VPN
			Dny4Other,
			Dny4FromExt,
			Dny4FromDmz,
			Dny4FromInt,

			Dny5ExtExt,      // 111	External-External	異-異
			Dny5ExtDmz,      // 112	External-DMZ	異-半
			Dny5ExtInt,      // 113	External-Internal	異-我
			Dny5DmzExt,      // 121	DMZ-External	半-異
			Dny5DmzDmz,      // 122	DMZ-DMZ	半-半
			Dny5DmzInt,      // 123	DMZ-Internal	半-我
			Dny5IntExt,      // 131	Internal-External	我-異
			Dny5IntDmz,      // 132	Internal-DMZ	我-半
			Dny5IntInt,      // 133	Internal-Internal	我-我
			Dny5Vpn,         // 9	VPN				VPN
			Dny5Other,
			Dny5FromExt,
			Dny5FromDmz,
			Dny5FromInt,

			Dny6ExtExt,      // 111	External-External	異-異
			Dny6ExtDmz,      // 112	External-DMZ	異-半
			Dny6ExtInt,      // 113	External-Internal	異-我
			Dny6DmzExt,      // 121	DMZ-External	半-異
			Dny6DmzDmz,      // 122	DMZ-DMZ	半-半
			Dny6DmzInt,      // 123	DMZ-Internal	半-我
			Dny6IntExt,      // 131	Internal-External	我-異
			Dny6IntDmz,      // 132	Internal-DMZ	我-半
			Dny6IntInt,      // 133	Internal-Internal	我-我
			Dny6Vpn,         // 9	VPN				VPN
			Dny6Other,
			Dny6FromExt,
			Dny6FromDmz,
			Dny6FromInt,

			DenyConExtExt,      // 111	External-External	異-異
			DenyConExtDmz,      // 112	External-DMZ	異-半
			DenyConExtInt,      // 113	External-Internal	異-我
			DenyConDmzExt,      // 121	DMZ-External	半-異
			DenyConDmzDmz,      // 122	DMZ-DMZ	半-半
			DenyConDmzInt,      // 123	DMZ-Internal	半-我
			DenyConIntExt,      // 131	Internal-External	我-異
			DenyConIntDmz,      // 132	Internal-DMZ	我-半
			DenyConIntInt,      // 133	Internal-Internal	我-我
			DenyConVpn,         // 9	VPN				VPN
			DenyConOther,
			DenyConFromExt,
			DenyConFromDmz,
			DenyConFromInt,

			AppExtExt,      // 111	External-External	異-異
			AppExtDmz,      // 112	External-DMZ	異-半
			AppExtInt,      // 113	External-Internal	異-我
			AppDmzExt,      // 121	DMZ-External	半-異
			AppDmzDmz,      // 122	DMZ-DMZ	半-半
			AppDmzInt,      // 123	DMZ-Internal	半-我
			AppIntExt,      // 131	Internal-External	我-異
			AppIntDmz,      // 132	Internal-DMZ	我-半
			AppIntInt,      // 133	Internal-Internal	我-我
			AppVpn,         // 9	VPN				VPN
			AppOther,
			AppFromExt,
			AppFromDmz,
			AppFromInt,

			AppRiskExtExt,      // 111	External-External	異-異
			AppRiskExtDmz,      // 112	External-DMZ	異-半
			AppRiskExtInt,      // 113	External-Internal	異-我
			AppRiskDmzExt,      // 121	DMZ-External	半-異
			AppRiskDmzDmz,      // 122	DMZ-DMZ	半-半
			AppRiskDmzInt,      // 123	DMZ-Internal	半-我
			AppRiskIntExt,      // 131	Internal-External	我-異
			AppRiskIntDmz,      // 132	Internal-DMZ	我-半
			AppRiskIntInt,      // 133	Internal-Internal	我-我
			AppRiskVpn,         // 9	VPN				VPN
			AppRiskOther,
			AppRiskFromExt,
			AppRiskFromDmz,
			AppRiskFromInt,

			PingFail,
			ConnectionFail,

			App1ExtExt,      // 111	External-External	異-異
			App1ExtDmz,      // 112	External-DMZ	異-半
			App1ExtInt,      // 113	External-Internal	異-我
			App1DmzExt,      // 121	DMZ-External	半-異
			App1DmzDmz,      // 122	DMZ-DMZ	半-半
			App1DmzInt,      // 123	DMZ-Internal	半-我
			App1IntExt,      // 131	Internal-External	我-異
			App1IntDmz,      // 132	Internal-DMZ	我-半
			App1IntInt,      // 133	Internal-Internal	我-我
			App1Vpn,         // 9	VPN				VPN
			App1Other,
			App1FromExt,
			App1FromDmz,
			App1FromInt,

			AppRisk1ExtExt,      // 111	External-External	異-異
			AppRisk1ExtDmz,      // 112	External-DMZ	異-半
			AppRisk1ExtInt,      // 113	External-Internal	異-我
			AppRisk1DmzExt,      // 121	DMZ-External	半-異
			AppRisk1DmzDmz,      // 122	DMZ-DMZ	半-半
			AppRisk1DmzInt,      // 123	DMZ-Internal	半-我
			AppRisk1IntExt,      // 131	Internal-External	我-異
			AppRisk1IntDmz,      // 132	Internal-DMZ	我-半
			AppRisk1IntInt,      // 133	Internal-Internal	我-我
			AppRisk1Vpn,         // 9	VPN				VPN
			AppRisk1Other,
			AppRisk1FromExt,
			AppRisk1FromDmz,
			AppRisk1FromInt,

			App2ExtExt,      // 111	External-External	異-異
			App2ExtDmz,      // 112	External-DMZ	異-半
			App2ExtInt,      // 113	External-Internal	異-我
			App2DmzExt,      // 121	DMZ-External	半-異
			App2DmzDmz,      // 122	DMZ-DMZ	半-半
			App2DmzInt,      // 123	DMZ-Internal	半-我
			App2IntExt,      // 131	Internal-External	我-異
			App2IntDmz,      // 132	Internal-DMZ	我-半
			App2IntInt,      // 133	Internal-Internal	我-我
			App2Vpn,         // 9	VPN				VPN
			App2Other,
			App2FromExt,
			App2FromDmz,
			App2FromInt,

			AppRisk2ExtExt,      // 111	External-External	異-異
			AppRisk2ExtDmz,      // 112	External-DMZ	異-半
			AppRisk2ExtInt,      // 113	External-Internal	異-我
			AppRisk2DmzExt,      // 121	DMZ-External	半-異
			AppRisk2DmzDmz,      // 122	DMZ-DMZ	半-半
			AppRisk2DmzInt,      // 123	DMZ-Internal	半-我
			AppRisk2IntExt,      // 131	Internal-External	我-異
			AppRisk2IntDmz,      // 132	Internal-DMZ	我-半
			AppRisk2IntInt,      // 133	Internal-Internal	我-我
			AppRisk2Vpn,         // 9	VPN				VPN
			AppRisk2Other,
			AppRisk2FromExt,
			AppRisk2FromDmz,
			AppRisk2FromInt,

			App3ExtExt,      // 111	External-External	異-異
			App3ExtDmz,      // 112	External-DMZ	異-半
			App3ExtInt,      // 113	External-Internal	異-我
			App3DmzExt,      // 121	DMZ-External	半-異
			App3DmzDmz,      // 122	DMZ-DMZ	半-半
			App3DmzInt,      // 123	DMZ-Internal	半-我
			App3IntExt,      // 131	Internal-External	我-異
			App3IntDmz,      // 132	Internal-DMZ	我-半
			App3IntInt,      // 133	Internal-Internal	我-我
			App3Vpn,         // 9	VPN				VPN
			App3Other,
			App3FromExt,
			App3FromDmz,
			App3FromInt,

			AppRisk3ExtExt,      // 111	External-External	異-異
			AppRisk3ExtDmz,      // 112	External-DMZ	異-半
			AppRisk3ExtInt,      // 113	External-Internal	異-我
			AppRisk3DmzExt,      // 121	DMZ-External	半-異
			AppRisk3DmzDmz,      // 122	DMZ-DMZ	半-半
			AppRisk3DmzInt,      // 123	DMZ-Internal	半-我
			AppRisk3IntExt,      // 131	Internal-External	我-異
			AppRisk3IntDmz,      // 132	Internal-DMZ	我-半
			AppRisk3IntInt,      // 133	Internal-Internal	我-我
			AppRisk3Vpn,         // 9	VPN				VPN
			AppRisk3Other,
			AppRisk3FromExt,
			AppRisk3FromDmz,
			AppRisk3FromInt,

			App4ExtExt,      // 111	External-External	異-異
			App4ExtDmz,      // 112	External-DMZ	異-半
			App4ExtInt,      // 113	External-Internal	異-我
			App4DmzExt,      // 121	DMZ-External	半-異
			App4DmzDmz,      // 122	DMZ-DMZ	半-半
			App4DmzInt,      // 123	DMZ-Internal	半-我
			App4IntExt,      // 131	Internal-External	我-異
			App4IntDmz,      // 132	Internal-DMZ	我-半
			App4IntInt,      // 133	Internal-Internal	我-我
			App4Vpn,         // 9	VPN				VPN
			App4Other,
			App4FromExt,
			App4FromDmz,
			App4FromInt,

			AppRisk4ExtExt,      // 111	External-External	異-異
			AppRisk4ExtDmz,      // 112	External-DMZ	異-半
			AppRisk4ExtInt,      // 113	External-Internal	異-我
			AppRisk4DmzExt,      // 121	DMZ-External	半-異
			AppRisk4DmzDmz,      // 122	DMZ-DMZ	半-半
			AppRisk4DmzInt,      // 123	DMZ-Internal	半-我
			AppRisk4IntExt,      // 131	Internal-External	我-異
			AppRisk4IntDmz,      // 132	Internal-DMZ	我-半
			AppRisk4IntInt,      // 133	Internal-Internal	我-我
			AppRisk4Vpn,         // 9	VPN				VPN
			AppRisk4Other,
			AppRisk4FromExt,
			AppRisk4FromDmz,
			AppRisk4FromInt,

			App5ExtExt,      // 111	External-External	異-異
			App5ExtDmz,      // 112	External-DMZ	異-半
			App5ExtInt,      // 113	External-Internal	異-我
			App5DmzExt,      // 121	DMZ-External	半-異
			App5DmzDmz,      // 122	DMZ-DMZ	半-半
			App5DmzInt,      // 123	DMZ-Internal	半-我
			App5IntExt,      // 131	Internal-External	我-異
			App5IntDmz,      // 132	Internal-DMZ	我-半
			App5IntInt,      // 133	Internal-Internal	我-我
			App5Vpn,         // 9	VPN				VPN
			App5Other,
			App5FromExt,
			App5FromDmz,
			App5FromInt,

			AppRisk5ExtExt,      // 111	External-External	異-異
			AppRisk5ExtDmz,      // 112	External-DMZ	異-半
			AppRisk5ExtInt,      // 113	External-Internal	異-我
			AppRisk5DmzExt,      // 121	DMZ-External	半-異
			AppRisk5DmzDmz,      // 122	DMZ-DMZ	半-半
			AppRisk5DmzInt,      // 123	DMZ-Internal	半-我
			AppRisk5IntExt,      // 131	Internal-External	我-異
			AppRisk5IntDmz,      // 132	Internal-DMZ	我-半
			AppRisk5IntInt,      // 133	Internal-Internal	我-我
			AppRisk5Vpn,         // 9	VPN				VPN
			AppRisk5Other,
			AppRisk5FromExt,
			AppRisk5FromDmz,
			AppRisk5FromInt,

			App6ExtExt,      // 111	External-External	異-異
			App6ExtDmz,      // 112	External-DMZ	異-半
			App6ExtInt,      // 113	External-Internal	異-我
			App6DmzExt,      // 121	DMZ-External	半-異
			App6DmzDmz,      // 122	DMZ-DMZ	半-半
			App6DmzInt,      // 123	DMZ-Internal	半-我
			App6IntExt,      // 131	Internal-External	我-異
			App6IntDmz,      // 132	Internal-DMZ	我-半
			App6IntInt,      // 133	Internal-Internal	我-我
			App6Vpn,         // 9	VPN				VPN
			App6Other,
			App6FromExt,
			App6FromDmz,
			App6FromInt,

			AppRisk6ExtExt,      // 111	External-External	異-異
			AppRisk6ExtDmz,      // 112	External-DMZ	異-半
			AppRisk6ExtInt,      // 113	External-Internal	異-我
			AppRisk6DmzExt,      // 121	DMZ-External	半-異
			AppRisk6DmzDmz,      // 122	DMZ-DMZ	半-半
			AppRisk6DmzInt,      // 123	DMZ-Internal	半-我
			AppRisk6IntExt,      // 131	Internal-External	我-異
			AppRisk6IntDmz,      // 132	Internal-DMZ	我-半
			AppRisk6IntInt,      // 133	Internal-Internal	我-我
			AppRisk6Vpn,         // 9	VPN				VPN
			AppRisk6Other,
			AppRisk6FromExt,
			AppRisk6FromDmz,
			AppRisk6FromInt,

			App7ExtExt,      // 111	External-External	異-異
			App7ExtDmz,      // 112	External-DMZ	異-半
			App7ExtInt,      // 113	External-Internal	異-我
			App7DmzExt,      // 121	DMZ-External	半-異
			App7DmzDmz,      // 122	DMZ-DMZ	半-半
			App7DmzInt,      // 123	DMZ-Internal	半-我
			App7IntExt,      // 131	Internal-External	我-異
			App7IntDmz,      // 132	Internal-DMZ	我-半
			App7IntInt,      // 133	Internal-Internal	我-我
			App7Vpn,         // 9	VPN				VPN
			App7Other,
			App7FromExt,
			App7FromDmz,
			App7FromInt,

			AppRisk7ExtExt,      // 111	External-External	異-異
			AppRisk7ExtDmz,      // 112	External-DMZ	異-半
			AppRisk7ExtInt,      // 113	External-Internal	異-我
			AppRisk7DmzExt,      // 121	DMZ-External	半-異
			AppRisk7DmzDmz,      // 122	DMZ-DMZ	半-半
			AppRisk7DmzInt,      // 123	DMZ-Internal	半-我
			AppRisk7IntExt,      // 131	Internal-External	我-異
			AppRisk7IntDmz,      // 132	Internal-DMZ	我-半
			AppRisk7IntInt,      // 133	Internal-Internal	我-我
			AppRisk7Vpn,         // 9	VPN				VPN
			AppRisk7Other,
			AppRisk7FromExt,
			AppRisk7FromDmz,
			AppRisk7FromInt,

			App8ExtExt,      // 111	External-External	異-異
			App8ExtDmz,      // 112	External-DMZ	異-半
			App8ExtInt,      // 113	External-Internal	異-我
			App8DmzExt,      // 121	DMZ-External	半-異
			App8DmzDmz,      // 122	DMZ-DMZ	半-半
			App8DmzInt,      // 123	DMZ-Internal	半-我
			App8IntExt,      // 131	Internal-External	我-異
			App8IntDmz,      // 132	Internal-DMZ	我-半
			App8IntInt,      // 133	Internal-Internal	我-我
			App8Vpn,         // 9	VPN				VPN
			App8Other,
			App8FromExt,
			App8FromDmz,
			App8FromInt,

			AppRisk8ExtExt,      // 111	External-External	異-異
			AppRisk8ExtDmz,      // 112	External-DMZ	異-半
			AppRisk8ExtInt,      // 113	External-Internal	異-我
			AppRisk8DmzExt,      // 121	DMZ-External	半-異
			AppRisk8DmzDmz,      // 122	DMZ-DMZ	半-半
			AppRisk8DmzInt,      // 123	DMZ-Internal	半-我
			AppRisk8IntExt,      // 131	Internal-External	我-異
			AppRisk8IntDmz,      // 132	Internal-DMZ	我-半
			AppRisk8IntInt,      // 133	Internal-Internal	我-我
			AppRisk8Vpn,         // 9	VPN				VPN
			AppRisk8Other,
			AppRisk8FromExt,
			AppRisk8FromDmz,
			AppRisk8FromInt,
			DlpFileIdsFromExt,
            DlpFileIdsFromDmz,
            DlpFileIdsFromInt,
            DlpFileIdsOther,

			DlpFileIpsFromExt,
            DlpFileIpsFromDmz,
            DlpFileIpsFromInt,
            DlpFileIpsOther,
			DlpDataIdsFromExt,
            DlpDataIdsFromDmz,
            DlpDataIdsFromInt,
            DlpDataIdsOther,

			DlpDataIpsFromExt,
            DlpDataIpsFromDmz,
            DlpDataIpsFromInt,
            DlpDataIpsOther,
			ContentFiltering,
			WebFilteringPass,
		};

		/// <summary>
		/// This lists the line graph types, each kind paired as Src then Dst, followed by the pass
		/// type and the tra- types.
		/// </summary>
		public static LogBaseData.OPE_LINE_GRAPH_TYPE[] OPE_LINE_GRAPH_TYPE =
		{
			LogBaseData.OPE_LINE_GRAPH_TYPE.AllSrc,
			LogBaseData.OPE_LINE_GRAPH_TYPE.AllDst,
			LogBaseData.OPE_LINE_GRAPH_TYPE.WebSrc,
			LogBaseData.OPE_LINE_GRAPH_TYPE.WebDst,
			LogBaseData.OPE_LINE_GRAPH_TYPE.FtpSrc,
			LogBaseData.OPE_LINE_GRAPH_TYPE.FtpDst,
			LogBaseData.OPE_LINE_GRAPH_TYPE.MailSrc,
			LogBaseData.OPE_LINE_GRAPH_TYPE.MailDst,
			LogBaseData.OPE_LINE_GRAPH_TYPE.TelnetSrc,
			LogBaseData.OPE_LINE_GRAPH_TYPE.TelnetDst,
			LogBaseData.OPE_LINE_GRAPH_TYPE.Con1Src,
			LogBaseData.OPE_LINE_GRAPH_TYPE.Con1Dst,
			LogBaseData.OPE_LINE_GRAPH_TYPE.Con2Src,
			LogBaseData.OPE_LINE_GRAPH_TYPE.Con2Dst,
			LogBaseData.OPE_LINE_GRAPH_TYPE.Con3Src,
			LogBaseData.OPE_LINE_GRAPH_TYPE.Con3Dst,
			LogBaseData.OPE_LINE_GRAPH_TYPE.Con4Src,
			LogBaseData.OPE_LINE_GRAPH_TYPE.Con4Dst,
			LogBaseData.OPE_LINE_GRAPH_TYPE.Con5Src,
			LogBaseData.OPE_LINE_GRAPH_TYPE.Con5Dst,
			LogBaseData.OPE_LINE_GRAPH_TYPE.Con6Src,
			LogBaseData.OPE_LINE_GRAPH_TYPE.Con6Dst,
			LogBaseData.OPE_LINE_GRAPH_TYPE.ProtoSrc,
			LogBaseData.OPE_LINE_GRAPH_TYPE.ProtoDst,
			LogBaseData.OPE_LINE_GRAPH_TYPE.AppSrc,
			LogBaseData.OPE_LINE_GRAPH_TYPE.AppDst,
			LogBaseData.OPE_LINE_GRAPH_TYPE.App1Src,
			LogBaseData.OPE_LINE_GRAPH_TYPE.App1Dst,
			LogBaseData.OPE_LINE_GRAPH_TYPE.App2Src,
			LogBaseData.OPE_LINE_GRAPH_TYPE.App2Dst,
			LogBaseData.OPE_LINE_GRAPH_TYPE.App3Src,
			LogBaseData.OPE_LINE_GRAPH_TYPE.App3Dst,
			LogBaseData.OPE_LINE_GRAPH_TYPE.App4Src,
			LogBaseData.OPE_LINE_GRAPH_TYPE.App4Dst,
			LogBaseData.OPE_LINE_GRAPH_TYPE.App5Src,
			LogBaseData.OPE_LINE_GRAPH_TYPE.App5Dst,
			LogBaseData.OPE_LINE_GRAPH_TYPE.App6Src,
			LogBaseData.OPE_LINE_GRAPH_TYPE.App6Dst,
			LogBaseData.OPE_LINE_GRAPH_TYPE.App7Src,
			LogBaseData.OPE_LINE_GRAPH_TYPE.App7Dst,
			LogBaseData.OPE_LINE_GRAPH_TYPE.App8Src,
			LogBaseData.OPE_LINE_GRAPH_TYPE.App8Dst,
			LogBaseData.OPE_LINE_GRAPH_TYPE.AppRiskSrc,
			LogBaseData.OPE_LINE_GRAPH_TYPE.AppRiskDst,
			LogBaseData.OPE_LINE_GRAPH_TYPE.AppRisk1Src,
			LogBaseData.OPE_LINE_GRAPH_TYPE.AppRisk1Dst,
			LogBaseData.OPE_LINE_GRAPH_TYPE.AppRisk2Src,
			LogBaseData.OPE_LINE_GRAPH_TYPE.AppRisk2Dst,
			LogBaseData.OPE_LINE_GRAPH_TYPE.AppRisk3Src,
			LogBaseData.OPE_LINE_GRAPH_TYPE.AppRisk3Dst,
			LogBaseData.OPE_LINE_GRAPH_TYPE.AppRisk4Src,
			LogBaseData.OPE_LINE_GRAPH_TYPE.AppRisk4Dst,
			LogBaseData.OPE_LINE_GRAPH_TYPE.AppRisk5Src,
			LogBaseData.OPE_LINE_GRAPH_TYPE.AppRisk5Dst,
			LogBaseData.OPE_LINE_GRAPH_TYPE.AppRisk6Src,
			LogBaseData.OPE_LINE_GRAPH_TYPE.AppRisk6Dst,
			LogBaseData.OPE_LINE_GRAPH_TYPE.AppRisk7Src,
			LogBaseData.OPE_LINE_GRAPH_TYPE.AppRisk7Dst,
			LogBaseData.OPE_LINE_GRAPH_TYPE.AppRisk8Src,
			LogBaseData.OPE_LINE_GRAPH_TYPE.AppRisk8Dst,
			LogBaseData.OPE_LINE_GRAPH_TYPE.WebfilteringPass,
			LogBaseData.OPE_LINE_GRAPH_TYPE.traAllSrc,
			LogBaseData.OPE_LINE_GRAPH_TYPE.traAllDst,
			LogBaseData.OPE_LINE_GRAPH_TYPE.traProtoSrc,
			LogBaseData.OPE_LINE_GRAPH_TYPE.traProtoDst,
			LogBaseData.OPE_LINE_GRAPH_TYPE.traRuleSrc,
			LogBaseData.OPE_LINE_GRAPH_TYPE.traRuleDst,
		};

		/// <summary>
		/// This maps a concrete zone pair to its "from" zone, keyed on the source side. VPN, From*
		/// values, All, Other and None all give None.
		/// </summary>
		public static LogBaseData.DIRECTION getFromDirection(LogBaseData.DIRECTION direction)
		{
			LogBaseData.DIRECTION dir = LogBaseData.DIRECTION.None;
			switch (direction)
			{
				case LogBaseData.DIRECTION.ExtExt:
				case LogBaseData.DIRECTION.ExtDmz:
				case LogBaseData.DIRECTION.ExtInt:
					dir = LogBaseData.DIRECTION.FromExt;
					break;
				case LogBaseData.DIRECTION.DmzExt:
				case LogBaseData.DIRECTION.DmzDmz:
				case LogBaseData.DIRECTION.DmzInt:
					dir = LogBaseData.DIRECTION.FromDmz;
					break;
				case LogBaseData.DIRECTION.IntExt:
				case LogBaseData.DIRECTION.IntDmz:
				case LogBaseData.DIRECTION.IntInt:
					dir = LogBaseData.DIRECTION.FromInt;
					break;
				default:
					break;
			}
			return dir;
		}

        /// <summary>
        /// This is the same as getFromDirection, except that a value already in From* form is
        /// returned as itself instead of None.
        /// </summary>
        public static LogBaseData.DIRECTION getFromDirection2(LogBaseData.DIRECTION direction)
        {
            LogBaseData.DIRECTION dir = LogBaseData.DIRECTION.None;
            switch (direction)
            {
                case LogBaseData.DIRECTION.ExtExt:
                case LogBaseData.DIRECTION.ExtDmz:
                case LogBaseData.DIRECTION.ExtInt:
				case LogBaseData.DIRECTION.FromExt:
                    dir = LogBaseData.DIRECTION.FromExt;
                    break;
                case LogBaseData.DIRECTION.DmzExt:
                case LogBaseData.DIRECTION.DmzDmz:
                case LogBaseData.DIRECTION.DmzInt:
				case LogBaseData.DIRECTION.FromDmz:
                    dir = LogBaseData.DIRECTION.FromDmz;
                    break;
                case LogBaseData.DIRECTION.IntExt:
                case LogBaseData.DIRECTION.IntDmz:
                case LogBaseData.DIRECTION.IntInt:
				case LogBaseData.DIRECTION.FromInt:
                    dir = LogBaseData.DIRECTION.FromInt;
                    break;
                default:
                    break;
            }
            return dir;
        }

        /// <summary>
        /// This is like getFromDirection2, except that VPN is counted as coming from External.
        /// </summary>
        public static LogBaseData.DIRECTION getFromDirectionForApp(LogBaseData.DIRECTION direction)
        {
            LogBaseData.DIRECTION dir = LogBaseData.DIRECTION.None;
            switch (direction)
            {
                case LogBaseData.DIRECTION.ExtExt:
                case LogBaseData.DIRECTION.ExtDmz:
                case LogBaseData.DIRECTION.ExtInt:
                case LogBaseData.DIRECTION.VPN:
				case LogBaseData.DIRECTION.FromExt:
                    dir = LogBaseData.DIRECTION.FromExt;
                    break;
                case LogBaseData.DIRECTION.DmzExt:
                case LogBaseData.DIRECTION.DmzDmz:
                case LogBaseData.DIRECTION.DmzInt:
				case LogBaseData.DIRECTION.FromDmz:
                    dir = LogBaseData.DIRECTION.FromDmz;
                    break;
                case LogBaseData.DIRECTION.IntExt:
                case LogBaseData.DIRECTION.IntDmz:
                case LogBaseData.DIRECTION.IntInt:
				case LogBaseData.DIRECTION.FromInt:
                    dir = LogBaseData.DIRECTION.FromInt;
                    break;
                default:
                    break;
            }
            return dir;
        }

		/// <summary>
		/// Only the three From* aggregates return true. All, Other, VPN and the concrete zone pairs
		/// return false.
		/// </summary>
		public static bool isFromDirection(LogBaseData.DIRECTION direction)
		{
			bool bRet = false;
			switch (direction)
			{
				case LogBaseData.DIRECTION.FromExt:
				case LogBaseData.DIRECTION.FromDmz:
				case LogBaseData.DIRECTION.FromInt:
					bRet = true;
					break;
				default:
					break;
			}
			return bRet;
		}


		/// <summary>
		/// The enum name is looked up from the value returned by ReportDataUtil2. Enum.GetName
		/// returns null if that value is not defined in OPE_REPORT_TYPE_SUMMARY.
		/// </summary>
		public static String getNormalSumKeyStr(CalcDirData.TYPE type, LogBaseData.DIRECTION direction)
		{
            string str = System.Enum.GetName(typeof(ReportDataUtil.OPE_REPORT_TYPE_SUMMARY), ReportDataUtil2.getNormalSumKey(type, direction));
			return str;
		}

		/// <summary>
		/// This works like getNormalSumKeyStr, but uses SEC_REPORT_TYPE_SUMMARY. It returns null
		/// for a value that is not defined in that enum.
		/// </summary>
		public static String getSecuritySumKeyStr(CalcDirData.TYPE type, LogBaseData.DIRECTION direction)
		{
            string str = System.Enum.GetName(typeof(ReportDataUtil.SEC_REPORT_TYPE_SUMMARY), ReportDataUtil2.getSecuritySumKey(type, direction));
            return str;
		}

		/// <summary>
		/// This builds the time bucket key for a log entry from the report interval. For a daily
		/// report it is the two-digit hour ("07"). For weekly and monthly reports it is the day
		/// ("2020/01/31" form). For yearly reports it is the month. An interval not handled here
		/// gives an empty string.
		/// </summary>
		public static String getTimeKey(LogAnalyzeOption logOption, LogBaseData logData)
		{
			String str = "";
			switch (logOption.reportInterval)
			{
				case LogAnalyzeOption.ReportInterval.daily:
					// This uses DateTime.ToString directly, not FstaffUtil.getCommonDateTime like
					// the other branches, so the current culture applies to it.
					str = logData.date.ToString("HH");
					break;
				case LogAnalyzeOption.ReportInterval.period:
					switch (logOption.periodType)
					{
						case LogAnalyzeOption.PeriodType.Short:
							str = FstaffUtil.getCommonDateTime(logData.date, "yyyy/MM/dd");
							break;
						// Middle periods map each day to a group label through periodMiddleDict. A
						// day missing from the dict gets an empty key, and all such entries fall
						// into the same bucket.
						case LogAnalyzeOption.PeriodType.Middle:
							{
								string dateStr = FstaffUtil.getCommonDateTime(logData.date, "yyyy/MM/dd");
								if (logOption.periodMiddleDict.ContainsKey(dateStr))
								{
									str = logOption.periodMiddleDict[dateStr];
								}
							}
									break;
						case LogAnalyzeOption.PeriodType.Long:
							str = FstaffUtil.getCommonDateTime(logData.date, "yyyy/MM");
							break;
						default:
							break;
					}
					break;
				case LogAnalyzeOption.ReportInterval.monthly:
				case LogAnalyzeOption.ReportInterval.weekly:
					str = FstaffUtil.getCommonDateTime(logData.date, "yyyy/MM/dd");
					break;
				case LogAnalyzeOption.ReportInterval.yearly:
					str = FstaffUtil.getCommonDateTime(logData.date, "yyyy/MM");
					break;
			}
			return str;
		}

		public static String getTimeKeyDaily(LogBaseData logData)
		{
			return logData.date.ToString("HH");
		}

		/// <summary>
		/// This adds the entry's times and band into the key's running totals and creates the key
		/// on first use. The totals are accumulated, so calling it twice for one entry counts that
		/// entry twice.
		/// </summary>
		public static void calcCountBandDict(Dictionary<string, CountBandData> dict, String key, LogBaseData logData)
		{
			if (dict.ContainsKey(key))
			{
				dict[key].count += logData.times;
				dict[key].band += logData.band;
			}
			else
			{
				CountBandData cb = new CountBandData(logData.times, logData.band);
				dict.Add(key, cb);
			}

		}

		public static bool isAppRisk(FirewallData firewallData, LogBaseData logData, LogAnalyzeOption logOption)
		{
			return isAppRisk(firewallData, logData, logOption, false);
		}
		/// <summary>
		/// This decides whether an entry's application risk reaches the configured threshold. Only
		/// the three listed firewall types are checked; every other type returns false. The
		/// threshold comes from the traffic item when isTraffic or isForceTraffic is set, from the
		/// deny item when the entry is denied, and from the pass item otherwise.
		/// </summary>
		public static bool isAppRisk(FirewallData firewallData, LogBaseData logData, LogAnalyzeOption logOption, bool isForceTraffic)
		{
			bool bRet = false;
			if (firewallData == null || logData == null)
			{
				return bRet;
			}

			switch (firewallData.fwType)
			{
				case FstaffCommon.FW_TYPE.FortiGate:
				case FstaffCommon.FW_TYPE.PaloAlto:
				case FstaffCommon.FW_TYPE.CheckPoint:
					int firewallAppRiskVal;
					int targetAppRiskVal;
					firewallAppRiskVal = -1;
					targetAppRiskVal = -1;
					// int.TryParse sets the out value to 0 when parsing fails. A missing or
					// non-numeric risk therefore becomes 0, not the -1 assigned just above.
					int.TryParse(logData.appRisk, out firewallAppRiskVal);
					if (firewallData.fwType == FstaffCommon.FW_TYPE.CheckPoint)
					{
						// On CheckPoint a "-" risk is forced back to -1 after the failed parse, so
						// it stays below any threshold of 0 or more.
						if (logData.appRisk == "-")
						{
							//CheckPointの場合は"-"はNoneと考えてよい
							firewallAppRiskVal = -1;
						}
					}

					if (logOption.isTraffic || isForceTraffic)
					{
						// A threshold string that does not parse also becomes 0. That makes every
						// entry with a numeric risk of 0 or more count as risky.
						int.TryParse(firewallData.ucReportItemAppDataOcr.risk, out targetAppRiskVal);
					}
					else if (logData.isDeny)
					{
						int.TryParse(firewallData.ucReportItemAppDataEsc.risk, out targetAppRiskVal);
					}
					else
					{
						int.TryParse(firewallData.ucReportItemAppDataPas.risk, out targetAppRiskVal);
					}
					// The threshold is inclusive. With threshold "3", an entry with risk "3" or
					// "4" returns true and one with risk "2" returns false.
					if (targetAppRiskVal <= firewallAppRiskVal)
					{
						bRet = true;
					}
					break;
				default:
					break;
			}
			return bRet;
		}

		public enum FIELD
		{
			src,
			dst,
		};

		public enum INCLUDE_TYPE
		{
			Include,
			Exclude,
		};

		public enum REP_TYPE
		{
			Normal,
			Security,
			Traffic,
		}

		public static bool isValid(RepFilterData repFilterData, LogBaseData logData)
		{
			if (repFilterData == null)
			{
				return false;
			}
			return isValidBase(logData, repFilterData.condtionStr, repFilterData);
		}

		public static bool isValidBase(LogBaseData logData, string key, RepFilterData repFilterData)
		{
			int bracketIndex = 0;
			// Each pass replaces the first innermost bracket group with TRUE_STR or FALSE_STR, so
			// the key shrinks until no "(" is left. The 10000 cap ends the loop when
			// removeBracketAndJudge returns the key unchanged, which happens when a "(" has no ")"
			// after it. Without the cap that input would loop forever.
			for (
				int bracketStartIndex = key.IndexOf(ReportDataUtil.BRACKET_START);
				(bracketStartIndex >= 0 && bracketIndex < 10000);
				bracketStartIndex = key.IndexOf(ReportDataUtil.BRACKET_START), bracketIndex++
				 )
			{
				key = removeBracketAndJudge(logData, key, repFilterData);
			}
			// By now every bracket group that could be closed has been reduced to a token. What is
			// left is a flat chain of tokens and conditions joined by OR and AND.
			return isValidForLogicalFormula(logData, key, repFilterData);
		}

		/// <summary>
		/// This reduces one bracket group. It returns the key with that group replaced by TRUE_STR
		/// or FALSE_STR. It returns the key unchanged if there is no "(" or no ")" after the first
		/// "(".
		/// </summary>
		public static string removeBracketAndJudge(LogBaseData logData, string key, RepFilterData repFilterData)
		{
			int startIndex = key.IndexOf(ReportDataUtil.BRACKET_START);
			String retStr;
			String retStr2;
			String parentStr;    //"("と")"の文字列
			String retParentstr;    //removeStr+target+"("内部判定結果文字列+remaind

			if (startIndex < 0)
			{
				//?以外(一つもない場合)
				return key;
			}

			// The ")" is searched for only after the first "(". A ")" placed before every "(" is
			// therefore never paired with it.
			int endIndex = key.IndexOf(ReportDataUtil.BRACKET_END, startIndex + ReportDataUtil.BRACKET_START.Length);   //改めて")"を検索
			if (endIndex <= startIndex)
			{
				return key;
			}

			//入れ子構造かどうか
			int _startIndex = key.IndexOf(ReportDataUtil.BRACKET_START, startIndex + ReportDataUtil.BRACKET_START.Length);
			// If another "(" opens before the first ")", the first group is not innermost.
			// Recursing from that inner "(" reduces the deepest group first. For example, "(a AND
			// (b))" becomes "(a AND %TRUE%)" and then "%TRUE%".
			if ((startIndex < _startIndex) && (_startIndex < endIndex))
			{
				//入れ子構造の場合
				retStr = removeBracketAndJudge(logData, key.Substring(_startIndex), repFilterData);   //入れ子の一番奥目から"("内部を判別した文字列取得
				// The text before the inner "(" is kept as it was and joined to the reduced rest.
				// The outer "(" survives for the next call.
				retStr2 = key.Substring(0, _startIndex) + retStr;    //"("より奥にある論理式文字列を取得

				// The second call sees the inner group already replaced by a token. It can then
				// pair the outer "(" with its own ")".
				return removeBracketAndJudge(logData, retStr2, repFilterData); //入れ子の一番奥から呼び出した再起関数内で"("内部を判別した"(", ")"でくくられた状態の文字列になるのでそれを再度判断する
			}
			else
			{
				//入れ子ではない場合
				parentStr = key.Substring(startIndex + ReportDataUtil.BRACKET_START.Length, endIndex - (startIndex + ReportDataUtil.BRACKET_START.Length));

				//"("-")"に囲まれた文字列を評価
				retStr = getJugeResultStr(logData, parentStr, repFilterData);

				//ANDやORで連結されているものを評価
				String preStr = key.Substring(0, startIndex);
				// Only the first group and its brackets are replaced. Any later groups in postStr
				// are left for later passes of the loop in isValidBase.
				String postStr = key.Substring(endIndex + ReportDataUtil.BRACKET_END.Length);
				retParentstr = preStr + retStr + postStr;

				//取得した判断結果文字列をそのまんま戻せば良い
				return retParentstr;
			}
		}

		/// <summary>
		/// This turns a bracket-free formula into TRUE_STR or FALSE_STR. That lets the result be
		/// spliced back into the outer text and read later by isSpecialStr.
		/// </summary>
		private static String getJugeResultStr(LogBaseData logData, String logicalFormula, RepFilterData repFilterData)
		{
			if (isValidForLogicalFormula(logData, logicalFormula, repFilterData))
			{
				return ReportDataUtil.TRUE_STR;
			}
			else
			{
				return ReportDataUtil.FALSE_STR;
			}
		}

		/// <summary>
		/// This evaluates a formula with no brackets. OR is searched for before AND, so the formula
		/// is split at the first OR, and AND groups more tightly than OR. For example, "a AND b OR
		/// c" splits into "a AND b" and "c", and each side recurses.
		/// </summary>
		public static bool isValidForLogicalFormula(LogBaseData logData, string logicalFormula, RepFilterData repFilterData)
		{
			bool fixRetFlg = false;
			bool leftRetFlg = false;
			bool rightRetFlg = false;

			string leftFormula = String.Empty;
			string rightFormula = string.Empty;
			int longest_logic = 0; //0:default 1:OR 2:AND

			int logic_index = 0;
			// The operator is found by a plain substring search for the operator word. Any text
			// containing that name is split at that point, even inside a value or key.
			logic_index = logicalFormula.IndexOf(FstaffGui.REPORT_FILTER_OR.ToString());
			if (logic_index >= 0)
			{
				longest_logic = 1;
			}
			else
			{
				logic_index = logicalFormula.IndexOf(FstaffGui.REPORT_FILTER_AND.ToString());
				if (logic_index >= 0)
				{
					longest_logic = 2;
				}
			}

			if (longest_logic == 1)
			{
				logic_index = logicalFormula.IndexOf(FstaffGui.REPORT_FILTER_OR.ToString());
				// Both sides are trimmed, so the spaces around the operator do not become part of
				// a key. Trimming also lets a side match TRUE_STR or FALSE_STR exactly.
				leftFormula = logicalFormula.Substring(0, logic_index).Trim();
				rightFormula = logicalFormula.Substring(logic_index + FstaffGui.REPORT_FILTER_OR.ToString().Length).Trim();
				if (isSpecialStr(leftFormula))
				{
					leftRetFlg = getBoolFromSpecialStr(leftFormula);
				}
				else
				{
					leftRetFlg = isValidForLogicalFormula(logData, leftFormula, repFilterData);
				}
				// This short-circuits. When the left side is true, the right side is never
				// evaluated and rightRetFlg stays false. The OR result still comes out true.
				if (leftRetFlg == false)
				{
					//falseのときだけ評価、trueの場合行わない理由はどのみち""or""なのでTrueにしかならないのと、左辺が怪しいIPアドレスのみの場合は右辺で補うしかない
					if (isSpecialStr(rightFormula))
					{
						rightRetFlg = getBoolFromSpecialStr(rightFormula);
					}
					else
					{
						rightRetFlg = isValidForLogicalFormula(logData, rightFormula, repFilterData);
					}
				}
				if (leftRetFlg || rightRetFlg)
				{
					return true;
				}
				else
				{
					return false;
				}
			}
			else if (longest_logic == 2)
			{
				logic_index = logicalFormula.IndexOf(FstaffGui.REPORT_FILTER_AND.ToString());
				leftFormula = logicalFormula.Substring(0, logic_index).Trim();
				rightFormula = logicalFormula.Substring(logic_index + FstaffGui.REPORT_FILTER_AND.ToString().Length).Trim();
				if (isSpecialStr(leftFormula))
				{
					leftRetFlg = getBoolFromSpecialStr(leftFormula);
				}
				else
				{
					leftRetFlg = isValidForLogicalFormula(logData, leftFormula, repFilterData);
				}
				// This short-circuits. When the left side is false, the right side is skipped and
				// the AND result is false.
				if (leftRetFlg)
				{
					//trueのときだけ評価、falseの時に行っても""和のときにFalseじゃないIPがきてもおかしいだけ
					if (isSpecialStr(rightFormula))
					{
						rightRetFlg = getBoolFromSpecialStr(rightFormula);
					}
					else
					{
						rightRetFlg = isValidForLogicalFormula(logData, rightFormula, repFilterData);
					}
				}
				if (leftRetFlg && rightRetFlg)
				{
					return true;
				}
				else
				{
					return false;
				}
			}
			else
			{
				//2つの論理式が含まれていない場合
				//(現状対応している判断)
				// src and dst and proto
				// srcのみ/dstのみ/protoのみ
				// proto以外で"or"判断


				if (logicalFormula.IndexOf(FIELD.src.ToString()) >= 0 || logicalFormula.IndexOf(FIELD.dst.ToString()) >= 0)
				{
					return isValidForIPAddr(logData, logicalFormula, repFilterData);
				}
				else
				{
					//文字列検索
					return isValidForString(logData, logicalFormula, repFilterData);
				}
			}
		}

		/// <summary>
		/// Only the exact tokens count here. Text around a token, such as leftover spaces, makes it
		/// be treated as a normal condition key.
		/// </summary>
		private static bool isSpecialStr(String str)
		{
			switch (str)
			{
				case ReportDataUtil.TRUE_STR:
				case ReportDataUtil.FALSE_STR:
					{
						return true;
					}
				default:
					return false;
			}
		}

		/// <summary>
		/// Any string other than TRUE_STR gives false. Callers check isSpecialStr first, so here it
		/// can only be FALSE_STR.
		/// </summary>
		private static bool getBoolFromSpecialStr(String str)
		{
			if (str == ReportDataUtil.TRUE_STR)
			{
				return true;
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// This matches one src or dst condition against the log entry. If the field cannot be
		/// judged for this entry's security type, the condition passes as true. A key with no entry
		/// in filterDict fails as false.
		/// </summary>
		private static bool isValidForIPAddr(LogBaseData logData, String key, RepFilterData repFilterData)
		{
			bool bRet = true;
			RepFilterJudgeData judgeData = getRepFilterJudgeData(logData, key, repFilterData);
			if (!judgeData.isJudge)
			{
				return bRet;
			}

			if (repFilterData.filterDict.ContainsKey(key))
			{
				//最初小文字化させていたが、これだとIPアドレスの場合にアルファベットが入っていた際困るため削除

				bRet = ReportDataUtil.isValidForIPAddrCore(judgeData.hikakuWord, key, repFilterData);
				// This is a second try only for dst values written as "address/prefix" where the
				// '/' is not the first character. The address is reduced with
				// FstaffUtil.getNetMaskedIPAddress and matched again. For src, a failed match
				// stays false.
				if ((bRet == false) && (judgeData.type == RepFilterJudgeData.FIELD_TYPE.dst) && (judgeData.hikakuWord.IndexOf('/') > 0))
				{
					//dstの場合CIDR形式で来てたら再度変数のみで判定してみる
					bRet = ReportDataUtil.isValidForIPAddrCore(FstaffUtil.getNetMaskedIPAddress(judgeData.hikakuWord), key, repFilterData);
				}
			}
			else
			{
				bRet = false;
			}
			return bRet;
		}

		/// <summary>
		/// The filter value decides the match mode. A '/' after position 0 means a CIDR range,
		/// otherwise a regex if isRegex is set, otherwise exact case-sensitive equality. Include
		/// returns true on a match. Exclude returns true on a mismatch.
		/// </summary>
		private static bool isValidForIPAddrCore(String hikakuWord, String key, RepFilterData repFilterData)
		{
			bool bRet = true;
			RepFilterSubData rfsd = repFilterData.filterDict[key];
			// The CIDR check takes priority over isRegex. A regex value containing '/' after its
			// first character is therefore treated as CIDR.
			if (rfsd.value.IndexOf('/') > 0)
			{
				//CIDRの場合
				if (FstaffUtil.isIncludeNetworkByCIDR(hikakuWord, rfsd.value))
				{
					bRet = (rfsd.incType == ReportDataUtil.INCLUDE_TYPE.Include ? true : false);
				}
				else
				{
					bRet = (rfsd.incType == ReportDataUtil.INCLUDE_TYPE.Exclude ? true : false);
				}
			}
			else if (rfsd.isRegex)
			{
				// The pattern is used as given, with no options and no anchoring. It matches
				// anywhere in the value unless the pattern itself uses ^ or $.
				bool isMatch = Regex.IsMatch(hikakuWord, rfsd.value);
				
				if (isMatch)
				{
					bRet = (rfsd.incType == ReportDataUtil.INCLUDE_TYPE.Include ? true : false);
				}
				else
				{
					bRet = (rfsd.incType == ReportDataUtil.INCLUDE_TYPE.Exclude ? true : false);
				}
			}
			else
			{
				if (hikakuWord == rfsd.value)
				{
					bRet = (rfsd.incType == ReportDataUtil.INCLUDE_TYPE.Include ? true : false);
				}
				else
				{
					bRet = (rfsd.incType == ReportDataUtil.INCLUDE_TYPE.Exclude ? true : false);
				}
			}
			return bRet;
		}

		/// <summary>
		/// This matches a condition that is not src or dst, compared as a string. The rules match
		/// isValidForIPAddrCore except that there is no CIDR handling. If the field cannot be
		/// judged, the result is true. An unknown key gives false.
		/// </summary>
		private static bool isValidForString(LogBaseData logData, String key, RepFilterData repFilterData)
		{
			bool bRet = true;
			RepFilterJudgeData judgeData = getRepFilterJudgeData(logData, key, repFilterData);
			if (!judgeData.isJudge)
			{
				return bRet;
			}

			if (repFilterData.filterDict.ContainsKey(key))
			{
				//最初小文字化させていたが、これだとIPアドレスの場合にアルファベットが入っていた際困るため削除

				if (repFilterData.filterDict[key].isRegex)
				{
					bool isMatch = Regex.IsMatch(judgeData.hikakuWord, repFilterData.filterDict[key].value);
					
					if (isMatch)
					{
						bRet = (repFilterData.filterDict[key].incType == ReportDataUtil.INCLUDE_TYPE.Include ? true : false);
					}
					else
					{
						bRet = (repFilterData.filterDict[key].incType == ReportDataUtil.INCLUDE_TYPE.Exclude ? true : false);
					}
				}

				else
				{
					if (judgeData.hikakuWord == repFilterData.filterDict[key].value)
					{
						bRet = (repFilterData.filterDict[key].incType == ReportDataUtil.INCLUDE_TYPE.Include ? true : false);
					}
					else
					{
						bRet = (repFilterData.filterDict[key].incType == ReportDataUtil.INCLUDE_TYPE.Exclude ? true : false);
					}
				}
			}
			else
			{
				bRet = false;
			}
			return bRet;
		}

		/// <summary>
		/// The condition key prefix chooses which log field is compared: src, dst or "proto".
		/// StartsWith here is case-sensitive, so "SRC..." matches none of the prefixes.
		/// </summary>
		private static RepFilterJudgeData getRepFilterJudgeData(LogBaseData logData, String key, RepFilterData repFilterData)
		{
			RepFilterJudgeData repFilterJudgeData = new RepFilterJudgeData();

			// The source field depends on the security type. Spam uses spamFrom, web filtering
			// uses webFrom, and login events use loginFrom. Other types set isJudge to false, so
			// the condition passes.
			if (key.StartsWith(FIELD.src.ToString()))
			{
				repFilterJudgeData.type = RepFilterJudgeData.FIELD_TYPE.src;
				repFilterJudgeData.isJudge = true;
				String hikakuWord = "";
				switch (logData.securityType)
				{
					case LogBaseData.SECURITY.Normal:
					case LogBaseData.SECURITY.Attack:
					case LogBaseData.SECURITY.Virus:
					case LogBaseData.SECURITY.AppControl:
					case LogBaseData.SECURITY.DlpFile:
					case LogBaseData.SECURITY.DlpData:
					case LogBaseData.SECURITY.DlpConFil:
						hikakuWord = logData.src;
						break;
					case LogBaseData.SECURITY.Spam:
						hikakuWord = logData.spamFrom;
						break;
					case LogBaseData.SECURITY.WebFilter:
					case LogBaseData.SECURITY.WebFilterPass:
						hikakuWord = logData.webFrom;
						break;
					case LogBaseData.SECURITY.LoginSuccess:
					case LogBaseData.SECURITY.LoginFail:
						hikakuWord = logData.loginFrom;
						break;
					default:
						repFilterJudgeData.isJudge = false;
						break;
				}
				//#:これ小文字化させると、truncAsciiが機能しないので削除
				repFilterJudgeData.hikakuWord = hikakuWord;
			}
			else if (key.StartsWith(FIELD.dst.ToString()))
			{
				// Only traffic-like types carry a destination. Spam, web filtering and login
				// entries are not judged on dst, so a dst condition passes for them.
				repFilterJudgeData.type = RepFilterJudgeData.FIELD_TYPE.dst;
				repFilterJudgeData.isJudge = true;
				String hikakuWord = "";
				switch (logData.securityType)
				{
					case LogBaseData.SECURITY.Normal:
					case LogBaseData.SECURITY.Attack:
					case LogBaseData.SECURITY.Virus:
					case LogBaseData.SECURITY.AppControl:
					case LogBaseData.SECURITY.DlpConFil:
					case LogBaseData.SECURITY.DlpData:
					case LogBaseData.SECURITY.DlpFile:
						hikakuWord = logData.dst;
						break;
					default:
						repFilterJudgeData.isJudge = false;
						break;
				}
				//#:これ小文字化させると、truncAsciiが機能しないので削除
				repFilterJudgeData.hikakuWord = hikakuWord;
			}
			else if (key.StartsWith("proto"))
			{
				// The protocol is compared only for Normal and AppControl entries. For every other
				// type a proto condition passes.
				repFilterJudgeData.type = RepFilterJudgeData.FIELD_TYPE.proto;
				repFilterJudgeData.isJudge = true;
				String hikakuWord = "";
				switch (logData.securityType)
				{
					case LogBaseData.SECURITY.Normal:
					case LogBaseData.SECURITY.AppControl:
						hikakuWord = logData.protocol;
						break;
					default:
						repFilterJudgeData.isJudge = false;
						break;
				}
				//小文字化いらん
				repFilterJudgeData.hikakuWord = hikakuWord;
			}
			// For a key with no known prefix, type and isJudge keep whatever defaults
			// RepFilterJudgeData gives them.
			return repFilterJudgeData;
		}

	};
};

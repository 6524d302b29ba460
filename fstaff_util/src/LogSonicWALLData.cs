/*
 * Holds one parsed SonicWALL log record with the key names for its fields and helpers that fill or
 * format them: a date check, a source or destination splitter, a severity mapping, and builders
 * for port and protocol strings.
 */
using System;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
	public class LogSonicWALLData : LogBaseData
	{
		/// <summary>
		/// m
		/// </summary>
		public const string FIELD_M = "m";

		/// <summary>
		/// vpnpolicy
		/// </summary>
		public const string FIELD_VPNPOLICY = "vpnpolicy";

		/// <summary>
		/// time
		/// </summary>
		public const string FIELD_TIME = "time";

		/// <summary>
		/// proto
		/// </summary>
		public const string FIELD_PROTO = "proto";

		/// <summary>
		/// src
		/// </summary>
		public const string FIELD_SRC = "src";

		/// <summary>
		/// dst
		/// </summary>
		public const string FIELD_DST = "dst";

		/// <summary>
		/// sent
		/// </summary>
		public const string FIELD_SENT = "sent";

		/// <summary>
		/// rcvd
		/// </summary>
		public const string FIELD_RCVD = "rcvd";

		/// <summary>
		/// msg
		/// </summary>
		public const string FIELD_MSG = "msg";

		/// <summary>
		/// ipspri
		/// </summary>
		public const string FIELD_IPSPRI = "ipspri";

		public const string FIELD_DSTNAME = "dstname";

		public const string FIELD_CODE = "code";


		/// <summary>
		/// appcat
		/// </summary>
		public const string FIELD_APPCAT = "appcat";

		public enum SRC_DST
		{
			src,
			dst
		}

		/// <summary>
		/// Swaps dashes for slashes, then parses with DateTime.TryParse under the current culture,
		/// so the accepted layouts depend on the machine settings. The date field changes only on
		/// success with isDateUpdate set.
		/// </summary>
		public bool isDateValid(string dateStr, Boolean isDateUpdate)
		{
			if (dateStr == null || dateStr.Length == 0)
			{
				return false;
			}


			DateTime dt;
			if (DateTime.TryParse(dateStr.Replace('-', '/').Trim(), out dt))
			{
				if (isDateUpdate)
				{
					this.date = dt;
				}
				return true;
			}



			return false;
		}


		/// <summary>
		/// Splits "address:port:zone" on colons and writes only the parts that are present, leaving
		/// the other fields untouched. Null or empty input changes nothing, and parts after the
		/// third are ignored.
		/// </summary>
		public void setSrcDst(string str, SRC_DST type)
		{
			if (str == null || str.Length == 0)
			{
				return;
			}

			string[] tmpAry = str.Split(':');
			int len = tmpAry.Length;

			if (type == SRC_DST.src)
			{
				if (len > 0)
				{
					this.src = tmpAry[0].Trim();
				}
				if (len > 1)
				{
					this.srcPort = tmpAry[1].Trim();
				}
				if (len > 2)
				{
					this.srcZone = tmpAry[2].Trim();
				}
			}
			else
			{
				if (len > 0)
				{
					this.dst = tmpAry[0].Trim();
				}
				if (len > 1)
				{
					this.dstPort = tmpAry[1].Trim();
				}
				if (len > 2)
				{
					this.dstZone = tmpAry[2].Trim();
				}
			}

		}


		/// <summary>
		/// Compares the severity text with the judge.SW values by exact, case-sensitive equality;
		/// anything else, including null, gives other.
		/// </summary>
		public SEVERITY getSeverity()
		{
			if (this.severityStr != null && this.severityStr == judge.SW.SONICWALL_IDS_IPS_SEVERITY_HIGH)
			{
				return SEVERITY.high;
			}
			else if (this.severityStr != null && this.severityStr == judge.SW.SONICWALL_IDS_IPS_SEVERITY_MEDIUM)
			{
				return SEVERITY.medium;
			}
			else if (this.severityStr != null && this.severityStr == judge.SW.SONICWALL_IDS_IPS_SEVERITY_LOW)
			{
				return SEVERITY.low;
			}
			else
			{
				return SEVERITY.other;
			}
		}


		/// <summary>
		/// Returns the trimmed text before the first slash, so "abc/def" gives "abc". No slash, or
		/// a slash at position 0, gives an empty string.
		/// </summary>
		public string getProtocolNumber(string protocol)
		{
			string res = string.Empty;
			int index = -1;

			if (protocol == null || protocol.Length == 0)
			{
				return res;
			}

			index = protocol.IndexOf("/");
			if (index > 0)
			{
				res = protocol.Substring(0, index).Trim();
			}

			return res;
		}

		/// <summary>
		/// Joins the two values as given, port first, with no null checks; getProtocol3 joins them
		/// in the reverse order.
		/// </summary>
		public string getProtocol2(string dstPort, string protocolNumber)
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			return sb.Append(dstPort).Append("/").Append(protocolNumber).ToString();
		}
		public string getProtocol3(string dstPort, string protocolNumber)
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			return sb.Append(protocolNumber).Append("/").Append(dstPort).ToString();
		}
	}
}

/*
 * Holds one parsed Cisco log record and the string helpers that fill it. getMsgIdPattern finds the
 * last regex match in a raw line, and getMsgId takes the message id from that match. The setSrcDst
 * variants split address text into the inherited zone, address and port fields of the source or
 * destination. The other helpers classify date, direction and VPN user, and build protocol and
 * attack-name strings from parts already extracted.
 */
using System;
using System.Text;
using System.Text.RegularExpressions;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
	public class LogCiscoData : LogBaseData
	{
		public enum SRC_DST
		{
			src,
			dst
		}


		/// <summary>
		/// Walks every match of reg in the line but keeps only the last one, setting index to the
		/// position just after it. With no match it returns an empty string and leaves index
		/// unchanged.
		/// </summary>
		public string getMsgIdPattern(string line, Regex reg, ref int index)
		{
			Match match;
			string matchValue = string.Empty;

			for (match = reg.Match(line); match.Success; match = match.NextMatch())
			{
				matchValue = match.ToString();
				index = match.Index + matchValue.Length;
			}
			return matchValue;
		}

		/// <summary>
		/// Returns the third dash-separated part with trailing colons removed, so "X-1-2345:" gives
		/// "2345". Fewer than three parts, null or empty gives an empty string, and any parts after
		/// the third are ignored.
		/// </summary>
		public string getMsgId(string pattern)
		{
			string res = string.Empty;

			if (pattern == null || pattern.Length == 0)
			{
				return res;

			}

			string[] tmpAry = pattern.Split('-');

			if (tmpAry.Length > 2)
			{
				res = tmpAry[2].TrimEnd(':');
			}

			return res;
		}

		/// <summary>
		/// Same approach as the Check Point parser but with the month first: three-letter month,
		/// day and four-digit year separated by spaces, then a 24-hour time. Double spaces are
		/// collapsed once before parsing.
		/// </summary>
		public bool isDateValid(string dateStr, Boolean isDateUpdate)
		{
			if (dateStr == null || dateStr.Length == 0)
			{
				return false;
			}


			try
			{
				dateStr = dateStr.Trim();
				dateStr = dateStr.Replace("  ", " ");
				DateTime dt = System.DateTime.ParseExact(dateStr, "MMM d yyyy H:mm:ss", FstaffCommonStatic.cultureInfoEnUS);

				if (isDateUpdate)
				{
					this.date = dt;
				}
				return true;
			}
			catch (Exception)
			{

			}

			return false;
		}


		/// <summary>
		/// Compares the key exactly with the outbound start list first and the inbound list second,
		/// so a key in both lists counts as outbound. isVpn picks the VPN or normal variant, and a
		/// key in neither list gives Other.
		/// </summary>
		public CISCO_DIRECTION_TYPE getCiscoDirType(string key, bool isVpn)
		{
			CISCO_DIRECTION_TYPE res = CISCO_DIRECTION_TYPE.Other;

			foreach (string str in judge.CISCO.CISCO_ARY_NORMAL_START_OUT)
			{
				if (key == str)
				{
					res = isVpn ? CISCO_DIRECTION_TYPE.VpnOut : CISCO_DIRECTION_TYPE.NorOut;
					break;
				}
			}

			if (res != CISCO_DIRECTION_TYPE.Other)
			{
				return res;
			}

			foreach (string str in judge.CISCO.CISCO_ARY_NORMAL_START_IN)
			{
				if (key == str)
				{
					res = isVpn ? CISCO_DIRECTION_TYPE.VpnIn : CISCO_DIRECTION_TYPE.NorIn;
					break;
				}
			}



			return res;
		}


		/// <summary>
		/// Returns true and writes loginUser only when a user name is found; otherwise loginUser
		/// keeps its incoming value.
		/// </summary>
		public bool isIPsecVpn(string key, bool isDeny, ref string loginUser)
		{
			bool res = false;

			if (key == null || key.Length == 0)
			{
				return res;
			}

			if (!isDeny)
			{
				//Normal Case
				int index1 = -1;
				int index2 = -1;
				int index3 = -1;
				int index4 = -1;

				bool isFindStart = false;
				bool isFindEnd = false;

				// Records the first '(' and the first ')', lets each later '(' overwrite index3,
				// and stops at the second ')'. For "a (b) c (user)" the indexes are 2, 4, 8 and
				// 13, so the user is the 4 characters starting at 9.
				for (int i = 0; i < key.Length; i++)
				{
					char tmpChar = key[i];
					if (tmpChar == '(')
					{
						if (!isFindStart)
						{
							index1 = i;
							isFindStart = true;
						}
						else
						{
							index3 = i;
						}
					}
					else if (tmpChar == ')')
					{
						if (!isFindEnd)
						{
							index2 = i;
							isFindEnd = true;
						}
						else
						{
							index4 = i;
							break;
						}
					}
				}

				if (0 <= index1 && index1 < index2 && index2 < index3 && index3 < index4)
				{
					res = true;
					index3++;
					loginUser = key.Substring(index3, index4 - index3);
				}

			}
			else
			{
				//Deny Case
				// Deny IKE (ESP) initiator satisfying security policies from <interface_name>: '<authentication_user_name>'
				// Example:
				// Deny IKE (ESP) initiator satisfying security policies from <outside>: 'test'

				int index1 = -1;
				int index2 = -1;

				bool isFindStart = false;


				// Takes the text between the first two single quotes. A line with a single quote
				// leaves index2 at -1, so no user is found.
				for (int i = 0; i < key.Length; i++)
				{
					if (key[i] == '\'')
					{
						if (!isFindStart)
						{
							index1 = i;
							isFindStart = true;
						}
						else
						{
							index2 = i;
							break;
						}
					}
				}

				if (0 <= index1 && index1 < index2)
				{
					res = true;
					index1++;
					loginUser = key.Substring(index1, index2 - index1);
				}


			}


			return res;
		}


		/// <summary>
		/// Zone1:192.168.1.100/80
		/// or 
		/// 192.168.1.100/80
		/// </summary>
		/// <param name="str"></param>
		/// <param name="type"></param>
		public void setSrcDst(string str, SRC_DST type)
		{
			// Text before the first colon becomes the zone, unless that colon is at position 0.
			// The last slash then splits the address from the port; with no slash, the whole
			// remainder is the address and the port is empty. Null or empty input still overwrites
			// all three fields with empty strings.
			string ip = string.Empty;
			string port = string.Empty;
			string area = string.Empty;

			if (str != null && str.Length > 0)
			{
				int index = str.IndexOf(':');
				if (index > 0)
				{
					area = str.Substring(0, index).Trim();
					index++;
					str = str.Substring(index);
				}

				index = str.LastIndexOf('/');
				if (index > 0)
				{
					ip = str.Substring(0, index).Trim();
					index++;
					port = str.Substring(index, str.Length - index).Trim();
				}
				else
				{
					ip = str;
				}
			}

			if (type == SRC_DST.src)
			{
				this.srcZone = area;
				this.src = ip;
				this.srcPort = port;
			}
			else
			{
				this.dstZone = area;
				this.dst = ip;
				this.dstPort = port;
			}
		}

		/// <summary>
		/// Splits address and port at the last slash only; the zone fields keep their previous
		/// values.
		/// </summary>
		public void setSrcDstForDenyVpn72(string str, SRC_DST type)
		{
			string ip = string.Empty;
			string port = string.Empty;

			if (str != null && str.Length > 0)
			{
				int index = str.LastIndexOf('/');
				if (index > 0)
				{
					ip = str.Substring(0, index).Trim();
					index++;
					port = str.Substring(index, str.Length - index).Trim();
				}
				else
				{
					ip = str;
				}
			}

			if (type == SRC_DST.src)
			{
				this.src = ip;
				this.srcPort = port;
			}
			else
			{
				this.dst = ip;
				this.dstPort = port;
			}
		}

		public void setSrcDstForDenyVpn91(string str, SRC_DST type)
		{
			string ip = string.Empty;
			string port = string.Empty;
			string area = string.Empty;

			if (str != null && str.Length > 0)
			{
				int index = str.IndexOf('/');
				if (index > 0)
				{
					area = str.Substring(0, index).Trim();
					index++;
					str = str.Substring(index);
				}

				index = str.LastIndexOf('(');
				if (index > 0)
				{
					ip = str.Substring(0, index).Trim();
					index++;
					port = str.Substring(index, str.Length - index).Trim(')');
				}
				else
				{
					ip = str;
				}
			}

			if (type == SRC_DST.src)
			{
				this.srcZone = area;
				this.src = ip;
				this.srcPort = port;
			}
			else
			{
				this.dstZone = area;
				this.dst = ip;
				this.dstPort = port;
			}
		}










		/// <summary>
		/// Builds "port/TCP" or "port/UDP", testing the TCP pattern first; if neither pattern
		/// matches, the result is empty. protocol and dstPort must not be null, because their
		/// lengths are read before any other check.
		/// </summary>
		public string getProtocol(string protocol, string dstPort, Regex regTcp, Regex regUdp)
		{
			string res = string.Empty;
			if (protocol.Length == 0 || dstPort.Length == 0 || regTcp == null || regUdp == null)
			{
				return res;
			}

			StringBuilder sb = new StringBuilder();

			if (regTcp.IsMatch(protocol))
			{
				sb.Append(dstPort).Append("/").Append(TCP);
			}
			else if (regUdp.IsMatch(protocol))
			{
				sb.Append(dstPort).Append("/").Append(UDP);
			}

			return sb.ToString();

		}

		/// <summary>
		/// Same as getProtocol, but the protocol text comes first and the port after the slash.
		/// </summary>
		public string getProtocol3(string protocol, string dstPort, Regex regTcp, Regex regUdp)
		{
			string res = string.Empty;

			if (protocol.Length == 0 || dstPort.Length == 0 || regTcp == null || regUdp == null)
			{
				return res;
			}

			StringBuilder sb = new StringBuilder();

			if (regTcp.IsMatch(protocol))
			{
				sb.Append(TCP).Append("/").Append(dstPort);
			}
			else if (regUdp.IsMatch(protocol))
			{
				sb.Append(UDP).Append("/").Append(dstPort);
			}

			return sb.ToString();

		}




		/// <summary>
		/// Returns the trimmed text after the first match of reg. With no match the whole input
		/// comes back unchanged; an empty input or a null pattern gives an empty string.
		/// </summary>
		public string getAttackName(string str, Regex reg)
		{
			string res = string.Empty;

			if (str.Length == 0 || reg == null)
			{
				return res;
			}

			res = str;
			Match match = reg.Match(str);
			if (match.Success)
			{
				int startIndex = match.Index;
				startIndex = startIndex + match.Length;
				res = str.Substring(startIndex, str.Length - startIndex).Trim();
			}

			return res;
		}
	}
}

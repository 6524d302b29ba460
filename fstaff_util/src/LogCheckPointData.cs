/*
 * Holds one parsed Check Point log record, adding to the shared LogBaseData fields the key names
 * used to read values from a line and helpers that use them. getDateStr cuts the quoted time value
 * out of a raw line, and isDateValid parses that text, optionally storing it in the inherited date
 * field. getSeverity turns the stored severity text into a SEVERITY level through the judge.CP
 * patterns. getProtocol2 and getProtocol3 turn a service name from the FirewallData groups into a
 * port and TCP pair, in either order.
 */
using System;
using System.Text.RegularExpressions;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
	public class LogCheckPointData : LogBaseData
	{
		#region public Const
		public const string FIELD_DATETIME = "datetime";
		public const string FIELD_DURATION = "duration";
		public const string FIELD_DIR = "dir";
		public const string FIELD_FW_NAME = "fw_name";
		public const string FIELD_ACTION = "action";
		public const string FIELD_SERVICE = "service";
		public const string FIELD_SRC = "src";
		public const string FIELD_DST = "dst";
		public const string FIELD_PROTO = "proto";
		public const string FIELD_RULE = "rule";
		public const string FIELD_USER = "user";
		public const string FIELD_BYTES = "bytes";
		public const string FIELD_SYS_MSGS = "sys_msgs";
		public const string FIELD_RESOURCE = "resource";
		public const string FIELD_PRODUCT = "product";
		public const string FIELD_ATTACK = "attack";
		public const string FIELD_VIRUS_NAME = "virus_name";
		public const string FIELD_FILE_NAME = "file_name";
		public const string FIELD_REASON = "reason";
		public const string FIELD_CATEGORIES = "categories";
		public const string FIELD_EMAIL_SPAM_CATEGORY = "email_spam_category";
		public const string FIELD_FROM = "from";
		public const string FIELD_TYPE = "type";
		public const string FIELD_PROTECTION_NAME = "protection_name";
		public const string FIELD_SEVERITY = "severity";
		public const string FIELD_SCAN_DIRECTION = "scan_direction";
		public const string FIELD_URL = "url";
		public const string FIELD_TIME = "time";
		public const string FIELD_ELAPSED = "elapsed";
		public const string FIELD_IF_DIR = "i/f_dir";
		public const string FIELD_ORIG = "orig";


		#region Malware
		public const string FIELD_VIRUS_NAME2 = "virus name";
		public const string FIELD_FILE_NAME2 = "file name";
		#endregion

		#region Suspicious
		public const string FIELD_PROTECTION_NAME2 = "protection name";
		public const string FIELD_SCAN_DIRECTION2 = "scan direction";
		#endregion

		#region Application Control
		public const string FIELD_APPI_NAME = "appi_name";
		public const string FIELD_APP_CATEGORY = "app_category";
		public const string FIELD_APP_RISK = "app_risk";
		#endregion

		#region URL Filtering
		public const string FIELD_MATCHED_CATEGORY = "matched_category";
		#endregion

		#region Check Point Events
		public const string FIELD_MATCH_ID = "match_id";
		public const string FIELD_MATCH_TABLE_MATCH_ID = "match_table.match_id";
		#endregion


		#endregion

		/// <summary>
		/// Reads the value after the first occurrence of the text "time" anywhere in the line, not
		/// only where it stands as a whole key, and returns it trimmed. Null, empty or unmatched
		/// input gives an empty string.
		/// </summary>
		public string getDateStr(string line)
		{
			string res = "";

			if (line == null || line.Length == 0)
			{
				return res;
			}

			string fieldStr = FIELD_TIME;
			int index = line.IndexOf(fieldStr);

			if (index >= 0)
			{
				// Skips the key plus two characters, the separator and the opening quote. In `x
				// time="abc"` the key is at 2, so reading starts at 2 + 4 + 2 = 8. The line must
				// run on at least two characters past the key for the following IndexOf to accept
				// this start position.
				index = index + fieldStr.Length + 2;
			}

			// If the key is absent the index stays -1 and the result stays empty.
			if (index < 0)
			{
				return res;
			}
			int index2 = line.IndexOf('"', index);

			// An empty value or a missing closing quote leaves index2 at or before the start, so
			// the result stays empty.
			if (index2 > index)
			{
				res = line.Substring(index, index2 - index).Trim();
			}

			return res;
		}

		/// <summary>
		/// Expects a day with no required leading zero, a three-letter month name and a four-digit
		/// year written together, then a 24-hour time. Returns false for null, empty or any text
		/// that ParseExact rejects. The inherited date field is written only when parsing succeeds
		/// and isDateUpdate is true.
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
				// Each pair of spaces becomes one in a single pass, so a run of two becomes one,
				// but a run of three becomes two and still fails the exact format.
				dateStr = dateStr.Replace("  ", " ");
				DateTime dt = System.DateTime.ParseExact(dateStr, "dMMMyyyy H:mm:ss", FstaffCommonStatic.cultureInfoEnUS);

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
		/// Tests the stored severity text case-insensitively against the judge.CP patterns, from
		/// critical down to info, and returns the first level that matches, so the higher level
		/// wins if two patterns overlap. Null text or no match gives other.
		/// </summary>
		public LogBaseData.SEVERITY getSeverity()
		{
			#region Check Point Firewall
			if (this.severityStr != null && Regex.IsMatch(this.severityStr, judge.CP.CHECKPOINT_SEVERITY_CRITICAL_REG_ICMP, RegexOptions.IgnoreCase))
			{
				return LogBaseData.SEVERITY.critical;
			}
			else if (this.severityStr != null && Regex.IsMatch(this.severityStr, judge.CP.CHECKPOINT_SEVERITY_HIGH_REG_ICMP, RegexOptions.IgnoreCase))
			{
				return LogBaseData.SEVERITY.high;
			}
			else if (this.severityStr != null && Regex.IsMatch(this.severityStr, judge.CP.CHECKPOINT_SEVERITY_MEDIUM_REG_ICMP, RegexOptions.IgnoreCase))
			{
				return LogBaseData.SEVERITY.medium;
			}
			else if (this.severityStr != null && Regex.IsMatch(this.severityStr, judge.CP.CHECKPOINT_SEVERITY_LOW_REG_ICMP, RegexOptions.IgnoreCase))
			{
				return LogBaseData.SEVERITY.low;
			}
			else if (this.severityStr != null && Regex.IsMatch(this.severityStr, judge.CP.CHECKPOINT_SEVERITY_INFO_REG_ICMP, RegexOptions.IgnoreCase))
			{
				return LogBaseData.SEVERITY.info;
			}
			else
			{
				return LogBaseData.SEVERITY.other;
			}
			#endregion
		}


		/// <summary>
		/// Compares a service name case-insensitively with the first and second entries of the
		/// PG_CP_WEB, PG_CP_MAIL, PG_CP_FTP and PG_CP_TELNET groups. It returns "port/" followed by
		/// the inherited TCP text, so a match with PG_CP_WEB[1] puts 443 before the slash. Any
		/// other name, null or empty gives an empty string.
		/// </summary>
		public string getProtocol2(string p)
		{
			if (p == null || p.Length == 0)
			{
				return string.Empty;
			}

			System.Text.StringBuilder sb = new System.Text.StringBuilder();

			if (string.Equals(p, FirewallData.PG_CP_WEB[0], StringComparison.OrdinalIgnoreCase))
			{
				return sb.Append("80").Append("/").Append(TCP).ToString();
			}
			else if (string.Equals(p, FirewallData.PG_CP_WEB[1], StringComparison.OrdinalIgnoreCase))
			{
				return sb.Append("443").Append("/").Append(TCP).ToString();
			}
			else if (string.Equals(p, FirewallData.PG_CP_MAIL[0], StringComparison.OrdinalIgnoreCase))
			{
				return sb.Append("25").Append("/").Append(TCP).ToString();
			}
			else if (string.Equals(p, FirewallData.PG_CP_MAIL[1], StringComparison.OrdinalIgnoreCase))
			{
				return sb.Append("110").Append("/").Append(TCP).ToString();
			}
			else if (string.Equals(p, FirewallData.PG_CP_FTP[0], StringComparison.OrdinalIgnoreCase))
			{
				return sb.Append("21").Append("/").Append(TCP).ToString();
			}
			else if (string.Equals(p, FirewallData.PG_CP_FTP[1], StringComparison.OrdinalIgnoreCase))
			{
				return sb.Append("20").Append("/").Append(TCP).ToString();
			}
			else if (string.Equals(p, FirewallData.PG_CP_TELNET[0], StringComparison.OrdinalIgnoreCase))
			{
				return sb.Append("22").Append("/").Append(TCP).ToString();
			}
			else if (string.Equals(p, FirewallData.PG_CP_TELNET[1], StringComparison.OrdinalIgnoreCase))
			{
				return sb.Append("23").Append("/").Append(TCP).ToString();
			}
			return string.Empty;
		}

		/// <summary>
		/// Same lookup as getProtocol2 with the order reversed, TCP text first and port last, so a
		/// match with PG_CP_MAIL[0] gives the TCP text, a slash and 25.
		/// </summary>
		public string getProtocol3(string p)
		{
			if (p == null || p.Length == 0)
			{
				return string.Empty;
			}

			System.Text.StringBuilder sb = new System.Text.StringBuilder();

			if (string.Equals(p, FirewallData.PG_CP_WEB[0], StringComparison.OrdinalIgnoreCase))
			{
				return sb.Append(TCP).Append("/").Append("80").ToString();
			}
			else if (string.Equals(p, FirewallData.PG_CP_WEB[1], StringComparison.OrdinalIgnoreCase))
			{
				return sb.Append(TCP).Append("/").Append("443").ToString();
			}
			else if (string.Equals(p, FirewallData.PG_CP_MAIL[0], StringComparison.OrdinalIgnoreCase))
			{
				return sb.Append(TCP).Append("/").Append("25").ToString();
			}
			else if (string.Equals(p, FirewallData.PG_CP_MAIL[1], StringComparison.OrdinalIgnoreCase))
			{
				return sb.Append(TCP).Append("/").Append("110").ToString();
			}
			else if (string.Equals(p, FirewallData.PG_CP_FTP[0], StringComparison.OrdinalIgnoreCase))
			{
				return sb.Append(TCP).Append("/").Append("21").ToString();
			}
			else if (string.Equals(p, FirewallData.PG_CP_FTP[1], StringComparison.OrdinalIgnoreCase))
			{
				return sb.Append(TCP).Append("/").Append("20").ToString();
			}
			else if (string.Equals(p, FirewallData.PG_CP_TELNET[0], StringComparison.OrdinalIgnoreCase))
			{
				return sb.Append(TCP).Append("/").Append("22").ToString();
			}
			else if (string.Equals(p, FirewallData.PG_CP_TELNET[1], StringComparison.OrdinalIgnoreCase))
			{
				return sb.Append(TCP).Append("/").Append("23").ToString();
			}
			return string.Empty;
		}


	}
}

/*
 * Holds one parsed IPCOM log record with the key names for its fields and helpers that classify
 * it. setDirectionForIPCOM is the entry point for direction. It resets direction, then calls
 * setSrcDirectionSingle and setDstDirectionSingle to place each end as Internal, DMZ, External or
 * Other using the FirewallData networks or interface names, and finally combines the two results.
 * getMsgIdPattern and getMsgId take the message id from a raw line, and getSeverity maps the
 * severity text to a level.
 */
using System;
using System.Text.RegularExpressions;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
	public class LogIPCOMData : LogBaseData
	{
		#region public Const
		public const string FIELD_SRC = "src";
		public const string FIELD_DST = "dst";
		public const string FIELD_DIR = "dir";
		public const string FIELD_INTERFACE = "interface";
		public const string FIELD_SENT = "sent";
		public const string FIELD_RCVD = "rcvd";
		public const string FIELD_DSTPORT = "dstport";
		public const string FIELD_PROTO = "proto";
		public const string FIELD_RULE = "rule";
		public const string FIELD_ICMP_TYPE = "icmp-type";
		public const string FIELD_ACTION = "action";
		public const string FIELD_NAME = "name";
		public const string FIELD_ATTACKER = "attacker";
		public const string FIELD_VICTIM = "victim";

		public const string FIELD_RISK = "risk";

		public const string FIELD_VIRUS = "virus";

		public const string FIELD_STAT = "stat";

		public const string FIELD_FROM = "from";

		public const string FIELD_CAT_ACTION = "cat_action";
		public const string FIELD_DSTNAME = "dstname";
		public const string FIELD_CAT_SITE = "cat_site";
		public const string FIELD_CAT_PAGE = "cat_page";

		public const string FIELD_RULE_NAME = "rule-name";

		public const string FIELD_SEASON = "reason";

		public const string FIELD_APP_NAME = "app-name";

		public const string FIELD_APP_CATEGORY = "app-category";

		public const string FIELD_TIME = "time";
		#endregion


		/// <summary>
		/// Keeps only the last match of reg and sets index just after it. No match returns an empty
		/// string and leaves index unchanged.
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
		/// Returns the text between the first '[' and the first ']', so "abc[123]" gives "123".
		/// Without a '[' the start falls to 0. The input must be non-null and contain a ']' that
		/// comes after any '['.
		/// </summary>
		public string getMsgId(string pattern)
		{
			int index = pattern.IndexOf('[');
			index++;
			int index2 = pattern.IndexOf(']');
			return pattern.Substring(index, index2 - index);
		}


		/// <summary>
		/// Resets the source class to Other first. In address mode it checks the internal networks
		/// before the DMZ networks, and any other non-empty address counts as External. In zone
		/// mode the zone name is tried against the internal, DMZ and external interface settings
		/// and stays Other if none matches. isEnd keeps the first match.
		/// </summary>
		public void setSrcDirectionSingle(FirewallData firewallData, bool isUseIPaddr)
		{
			this.srcDirectionSingle = DIRECTION_SINGLE.Other;

			if (firewallData == null)
			{
				return;
			}

			bool isEnd = false;
			if (isUseIPaddr)
			{
				if (this.src != null && this.src.Length > 0)
				{
					if (!isEnd && FstaffUtil.isIncludeNetwork(src, firewallData.ucBaseData.intIPAddr))
					{
						this.srcDirectionSingle = DIRECTION_SINGLE.Internal;
						isEnd = true;
					}

					if (!isEnd && FstaffUtil.isIncludeNetwork(src, firewallData.ucBaseData.dmzIPAddr))
					{
						this.srcDirectionSingle = DIRECTION_SINGLE.DMZ;
						isEnd = true;
					}

					if (!isEnd)
					{
						this.srcDirectionSingle = DIRECTION_SINGLE.External;
						isEnd = true;
					}
				}
			}
			else
			{
				if (this.srcZone != null && this.srcZone.Length > 0)
				{
					if (!isEnd && FstaffUtil.isEqualIcmp(srcZone, 0, firewallData.ucBaseData.internalIF))
					{
						this.srcDirectionSingle = DIRECTION_SINGLE.Internal;
						isEnd = true;
					}

					if (!isEnd && FstaffUtil.isEqualIcmp(srcZone, 0, firewallData.ucBaseData.dmzIF))
					{
						this.srcDirectionSingle = DIRECTION_SINGLE.DMZ;
						isEnd = true;
					}

					if (!isEnd && FstaffUtil.isEqualIcmp(srcZone, 0, firewallData.ucBaseData.externalIF))
					{
						this.srcDirectionSingle = DIRECTION_SINGLE.External;
						isEnd = true;
					}
				}
			}


		}

		/// <summary>
		/// Classifies the destination by address only, in the same order: internal, then DMZ, then
		/// External. An empty address leaves Other.
		/// </summary>
		public void setDstDirectionSingle(FirewallData firewallData)
		{
			this.dstDirectionSingle = DIRECTION_SINGLE.Other;

			if (firewallData == null)
			{
				return;
			}

			bool isEnd = false;

			if (this.dst != null && this.dst.Length > 0)
			{
				if (!isEnd && FstaffUtil.isIncludeNetwork(dst, firewallData.ucBaseData.intIPAddr))
				{
					this.dstDirectionSingle = DIRECTION_SINGLE.Internal;
					isEnd = true;
				}

				if (!isEnd && FstaffUtil.isIncludeNetwork(dst, firewallData.ucBaseData.dmzIPAddr))
				{
					this.dstDirectionSingle = DIRECTION_SINGLE.DMZ;
					isEnd = true;
				}

				if (!isEnd)
				{
					this.dstDirectionSingle = DIRECTION_SINGLE.External;
					isEnd = true;
				}
			}

		}

		/// <summary>
		/// Direction stays Other when firewallData is null, when a needed end is Other, or when the
		/// type is neither FOR_ATTACK nor FOR_NORMAL.
		/// </summary>
		public void setDirectionForIPCOM(DIRECTION_TYPE type, FirewallData firewallData, bool isUseIPaddr)
		{
			this.direction = DIRECTION.Other;

			if (firewallData == null)
			{
				return;
			}

			setSrcDirectionSingle(firewallData, isUseIPaddr);

			setDstDirectionSingle(firewallData);

			// An attack direction depends on the source alone, so a known source gives FromExt,
			// FromDmz or FromInt whatever the destination is.
			if (type == DIRECTION_TYPE.FOR_ATTACK)
			{
				if (this.srcDirectionSingle == DIRECTION_SINGLE.Other)
				{
					return;
				}

				if (this.srcDirectionSingle == DIRECTION_SINGLE.External)
				{
					this.direction = DIRECTION.FromExt;

				}
				else if (this.srcDirectionSingle == DIRECTION_SINGLE.DMZ)
				{
					this.direction = DIRECTION.FromDmz;

				}
				else if (this.srcDirectionSingle == DIRECTION_SINGLE.Internal)
				{
					this.direction = DIRECTION.FromInt;

				}

				return;
			}
			else if (type == DIRECTION_TYPE.FOR_NORMAL)
			{

				if (this.srcDirectionSingle == DIRECTION_SINGLE.Other || this.dstDirectionSingle == DIRECTION_SINGLE.Other)
				{
					return;
				}

				// Normal traffic pairs both ends; for example, an internal source and an external
				// destination give IntExt.
				switch (this.srcDirectionSingle)
				{
					case DIRECTION_SINGLE.External:
						{
							switch (this.dstDirectionSingle)
							{
								case DIRECTION_SINGLE.External:
									this.direction = DIRECTION.ExtExt;
									break;
								case DIRECTION_SINGLE.DMZ:
									this.direction = DIRECTION.ExtDmz;
									break;
								case DIRECTION_SINGLE.Internal:
									this.direction = DIRECTION.ExtInt;
									break;
							}
							break;
						}

					case DIRECTION_SINGLE.DMZ:
						{

							switch (this.dstDirectionSingle)
							{
								case DIRECTION_SINGLE.External:
									this.direction = DIRECTION.DmzExt;
									break;
								case DIRECTION_SINGLE.DMZ:
									this.direction = DIRECTION.DmzDmz;
									break;
								case DIRECTION_SINGLE.Internal:
									this.direction = DIRECTION.DmzInt;
									break;
							}
							break;
						}

					case DIRECTION_SINGLE.Internal:
						{
							switch (this.dstDirectionSingle)
							{
								case DIRECTION_SINGLE.External:
									this.direction = DIRECTION.IntExt;
									break;
								case DIRECTION_SINGLE.DMZ:
									this.direction = DIRECTION.IntDmz;
									break;
								case DIRECTION_SINGLE.Internal:
									this.direction = DIRECTION.IntInt;
									break;
							}
							break;
						}
				}


				return;

			}
		}




		/// <summary>
		/// Tests the high, medium, low and none patterns case-insensitively, in that order. A match
		/// with none gives other, while null text or no match at all falls through to info, unlike
		/// the Check Point mapping.
		/// </summary>
		public SEVERITY getSeverity()
		{
			if (this.severityStr != null && Regex.IsMatch(this.severityStr, judge.IPCOM.IPCOM_SEVERITY_HIGH_REG_ICMP, RegexOptions.IgnoreCase))
			{
				return SEVERITY.high;
			}
			else if (this.severityStr != null && Regex.IsMatch(this.severityStr, judge.IPCOM.IPCOM_SEVERITY_MEDIUM_REG_ICMP, RegexOptions.IgnoreCase))
			{
				return SEVERITY.medium;
			}
			else if (this.severityStr != null && Regex.IsMatch(this.severityStr, judge.IPCOM.IPCOM_SEVERITY_LOW_REG_ICMP, RegexOptions.IgnoreCase))
			{
				return SEVERITY.low;
			}
			else if (this.severityStr != null && Regex.IsMatch(this.severityStr, judge.IPCOM.IPCOM_SEVERITY_NONE_REG_ICMP, RegexOptions.IgnoreCase))
			{
				return SEVERITY.other;
			}
			else
			{
				return SEVERITY.info;
			}
		}

	}
}

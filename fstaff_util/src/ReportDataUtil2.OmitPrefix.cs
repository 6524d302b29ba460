/*
 * Maps a report aggregation type to a text prefix, then joins that prefix with a direction suffix
 * to form the name of a FstaffGui.REPORT_TITLE_OMIT member. That enum value is the key used to
 * fetch a ReportStateData from the firewall's report item data. getData chains the two steps:
 * getOmitPrefix chooses the prefix, partly by firewall model, and getDataFromDirection builds the
 * name, parses it, and looks up the result. If the name matches no enum member, or the direction
 * has no suffix, the caller gets a new empty ReportStateData instead of an exception.
 */
namespace SytaZo.FIREWALLstaff.fstaff_util
{

   
    public partial class ReportDataUtil2
	{
        /// <summary>
        /// 接頭辞を作成
        /// </summary>
        /// <param name="type">報告書集計種別</param>
        /// <returns>接頭辞</returns>
        public static string getOmitPrefix(CalcDirData.TYPE type)
        {
            // Passes a null firewallData, so this overload only works for types whose case never
            // reads fwType. SEC_ATK, SEC_ATK_IDS, SEC_ATK_IPS and the four SEC_DLP cases all
            // dereference firewallData, and with null they throw NullReferenceException; callers
            // must use the two-argument overload for those types.
            return getOmitPrefix(type, (FirewallData)null);
        }
        /// <summary>
        /// 接頭辞を作成
        /// </summary>
        /// <param name="type">報告書集計種別</param>
        /// <returns>接頭辞</returns>
		public static string getOmitPrefix(CalcDirData.TYPE type, FirewallData firewallData)
		{

			// A type with no case below leaves this empty string. getDataFromDirection then parses
			// the bare direction suffix, such as "All", as the enum name.
			string prefix = string.Empty;
			// Each prefix must be the exact leading part of REPORT_TITLE_OMIT member names,
			// because the direction suffix is appended directly with no separator. Numbered
			// prefixes end in an underscore: NOR_CON2 with IntExt gives "CON_2_IntExt", while
			// NOR_WEB with IntExt gives "DO_WebIntExt".
			switch (type)
			{
                // NOR_ types use the DO_ family, except the connection counts, which use CON_n_.
                case CalcDirData.TYPE.NOR_WEB: prefix = "DO_Web"; break;
                case CalcDirData.TYPE.NOR_FTP: prefix = "DO_Ftp"; break;
                case CalcDirData.TYPE.NOR_MAIL: prefix = "DO_Mail"; break;
                case CalcDirData.TYPE.NOR_TEL: prefix = "DO_Tel"; break;
                case CalcDirData.TYPE.NOR_ALL: prefix = "DO_All"; break;
                // The six numbered connection slots differ only by their index, written between
                // underscores.
                case CalcDirData.TYPE.NOR_CON1: prefix = "CON_1_"; break;
                case CalcDirData.TYPE.NOR_CON2: prefix = "CON_2_"; break;
                case CalcDirData.TYPE.NOR_CON3: prefix = "CON_3_"; break;
                case CalcDirData.TYPE.NOR_CON4: prefix = "CON_4_"; break;
                case CalcDirData.TYPE.NOR_CON5: prefix = "CON_5_"; break;
                case CalcDirData.TYPE.NOR_CON6: prefix = "CON_6_"; break;
                case CalcDirData.TYPE.NOR_PROTO: prefix = "DO_Pro"; break;
                case CalcDirData.TYPE.NOR_RULE: prefix = "DO_Rule"; break;
                case CalcDirData.TYPE.NOR_APP: prefix = "DO_AppAll"; break;
                case CalcDirData.TYPE.NOR_APP1: prefix = "DO_App_1_"; break;
                case CalcDirData.TYPE.NOR_APP2: prefix = "DO_App_2_"; break;
                case CalcDirData.TYPE.NOR_APP3: prefix = "DO_App_3_"; break;
                case CalcDirData.TYPE.NOR_APP4: prefix = "DO_App_4_"; break;
                case CalcDirData.TYPE.NOR_APP5: prefix = "DO_App_5_"; break;
                case CalcDirData.TYPE.NOR_APP6: prefix = "DO_App_6_"; break;
                case CalcDirData.TYPE.NOR_APP7: prefix = "DO_App_7_"; break;
                case CalcDirData.TYPE.NOR_APP8: prefix = "DO_App_8_"; break;
                case CalcDirData.TYPE.NOR_APP_RISK: prefix = "DO_AppRiskAll"; break;
                case CalcDirData.TYPE.NOR_APP_RISK1: prefix = "DO_AppRisk_1_"; break;
                case CalcDirData.TYPE.NOR_APP_RISK2: prefix = "DO_AppRisk_2_"; break;
                case CalcDirData.TYPE.NOR_APP_RISK3: prefix = "DO_AppRisk_3_"; break;
                case CalcDirData.TYPE.NOR_APP_RISK4: prefix = "DO_AppRisk_4_"; break;
                case CalcDirData.TYPE.NOR_APP_RISK5: prefix = "DO_AppRisk_5_"; break;
                case CalcDirData.TYPE.NOR_APP_RISK6: prefix = "DO_AppRisk_6_"; break;
                case CalcDirData.TYPE.NOR_APP_RISK7: prefix = "DO_AppRisk_7_"; break;
                case CalcDirData.TYPE.NOR_APP_RISK8: prefix = "DO_AppRisk_8_"; break;
                // SEC_ types use the DS_ family, except the numbered deny slots, which use DNY_n_.
                case CalcDirData.TYPE.SEC_ATK_SCR: prefix = "DS_AtkScr"; break;
                case CalcDirData.TYPE.SEC_ATK_DEP: prefix = "DS_AtkDep"; break;
                // The prefix depends on the firewall model, so firewallData must not be null here.
                // For example, SEC_ATK on SRX with direction All resolves to "DS_AtkIdsdAll",
                // IPCOM to "DS_WafAll", and any other model to "DS_AtkAll".
                case CalcDirData.TYPE.SEC_ATK:
				{
					// FIREWALL機種により集計対象が変わる
					if (firewallData.fwType == FstaffCommon.FW_TYPE.SRX)
					{
						prefix = "DS_AtkIdsd";
					}
					else if (firewallData.fwType == FstaffCommon.FW_TYPE.IPCOM)
					{
						prefix = "DS_Waf";
					}
					else
					{
						prefix = "DS_Atk";
					}
				}
				break;
				// Same model-dependent choice as SEC_ATK, but the special model here is SonicWALL
				// rather than IPCOM; IPCOM falls to the default "DS_AtkIds".
				case CalcDirData.TYPE.SEC_ATK_IDS:
				{
					// FIREWALL機種により集計対象が変わる
					if (firewallData.fwType == FstaffCommon.FW_TYPE.SRX)
					{
						prefix = "DS_AtkIdpd";
					}
					else if (firewallData.fwType == FstaffCommon.FW_TYPE.SonicWALL)
					{
						prefix = "DS_InvIds";
					}
					else
					{
						prefix = "DS_AtkIds";
					}
				}
				break;
				// Mirrors SEC_ATK_IDS with the IPS names: SRX, SonicWALL, and a default for every
				// other model.
				case CalcDirData.TYPE.SEC_ATK_IPS:
				{
					// FIREWALL機種により集計対象が変わる
					if (firewallData.fwType == FstaffCommon.FW_TYPE.SRX)
					{
						prefix = "DS_AtkIdpp";
					}
					else if (firewallData.fwType == FstaffCommon.FW_TYPE.SonicWALL)
					{
						prefix = "DS_InvIps";
					}
					else
					{
						prefix = "DS_AtkIps";
					}
				}
				break;
                case CalcDirData.TYPE.SEC_VIR: prefix = "DS_Vir"; break;
                case CalcDirData.TYPE.SEC_VIR_IDS: prefix = "DS_VirIds"; break;
                case CalcDirData.TYPE.SEC_VIR_IPS: prefix = "DS_VirIps"; break;
                // The numbered deny slots follow the CON_n_ pattern: SEC_DENY_CON3 with ExtDmz
                // gives "DNY_3_ExtDmz". The aggregate SEC_DENY_CON uses its own DS_DnyCon prefix.
                case CalcDirData.TYPE.SEC_DENY_CON1: prefix = "DNY_1_"; break;
                case CalcDirData.TYPE.SEC_DENY_CON2: prefix = "DNY_2_"; break;
                case CalcDirData.TYPE.SEC_DENY_CON3: prefix = "DNY_3_"; break;
                case CalcDirData.TYPE.SEC_DENY_CON4: prefix = "DNY_4_"; break;
                case CalcDirData.TYPE.SEC_DENY_CON5: prefix = "DNY_5_"; break;
                case CalcDirData.TYPE.SEC_DENY_CON6: prefix = "DNY_6_"; break;
                case CalcDirData.TYPE.SEC_DENY_CON: prefix = "DS_DnyCon"; break;
                case CalcDirData.TYPE.SEC_PROTO: prefix = "DS_Pro"; break;
                case CalcDirData.TYPE.SEC_RULE: prefix = "DS_Rule"; break;
                case CalcDirData.TYPE.SEC_APP: prefix = "DS_AppAll"; break;
                case CalcDirData.TYPE.SEC_APP1: prefix = "DS_App_1_"; break;
                case CalcDirData.TYPE.SEC_APP2: prefix = "DS_App_2_"; break;
                case CalcDirData.TYPE.SEC_APP3: prefix = "DS_App_3_"; break;
                case CalcDirData.TYPE.SEC_APP4: prefix = "DS_App_4_"; break;
                case CalcDirData.TYPE.SEC_APP5: prefix = "DS_App_5_"; break;
                case CalcDirData.TYPE.SEC_APP6: prefix = "DS_App_6_"; break;
                case CalcDirData.TYPE.SEC_APP7: prefix = "DS_App_7_"; break;
                case CalcDirData.TYPE.SEC_APP8: prefix = "DS_App_8_"; break;
                case CalcDirData.TYPE.SEC_APP_RISK: prefix = "DS_AppRiskAll"; break;
                case CalcDirData.TYPE.SEC_APP_RISK1: prefix = "DS_AppRisk_1_"; break;
                case CalcDirData.TYPE.SEC_APP_RISK2: prefix = "DS_AppRisk_2_"; break;
                case CalcDirData.TYPE.SEC_APP_RISK3: prefix = "DS_AppRisk_3_"; break;
                case CalcDirData.TYPE.SEC_APP_RISK4: prefix = "DS_AppRisk_4_"; break;
                case CalcDirData.TYPE.SEC_APP_RISK5: prefix = "DS_AppRisk_5_"; break;
                case CalcDirData.TYPE.SEC_APP_RISK6: prefix = "DS_AppRisk_6_"; break;
                case CalcDirData.TYPE.SEC_APP_RISK7: prefix = "DS_AppRisk_7_"; break;
                case CalcDirData.TYPE.SEC_APP_RISK8: prefix = "DS_AppRisk_8_"; break;
				// For PaloAlto, "Pro" is inserted before the direction suffix: with All this gives
				// "DS_DlpFileIdsProAll" instead of "DS_DlpFileIdsAll". firewallData is
				// dereferenced here too.
				case CalcDirData.TYPE.SEC_DLP_FILE_IDS:   // 情報漏えい対策（ファイル転送）
				{
					// FIREWALLが Palo Alto の場合は専用の接頭辞を使用する
					if (firewallData.fwType == FstaffCommon.FW_TYPE.PaloAlto)
					{
						prefix = "DS_DlpFileIdsPro";
					}
					else
					{
						prefix = "DS_DlpFileIds";
					}
				}
				break;
				// Same PaloAlto split as the file-transfer IDS case, for the IPS variant.
				case CalcDirData.TYPE.SEC_DLP_FILE_IPS:   // 情報漏えい対策（ファイル転送）
				{
					// FIREWALLが Palo Alto の場合は専用の接頭辞を使用する
					if (firewallData.fwType == FstaffCommon.FW_TYPE.PaloAlto)
					{
						prefix = "DS_DlpFileIpsPro";
					}
					else
					{
						prefix = "DS_DlpFileIps";
					}
				}
				break;
				// Same PaloAlto split, for the data-transmission IDS names.
				case CalcDirData.TYPE.SEC_DLP_DATA_IDS:   // 情報漏えい対策（データ送信）
				{
					// FIREWALLが Palo Alto の場合は専用の接頭辞を使用する
					if (firewallData.fwType == FstaffCommon.FW_TYPE.PaloAlto)
					{
						prefix = "DS_DlpDataIdsPro";
					}
					else
					{
						prefix = "DS_DlpDataIds";
					}
				}
				break;
				// Same PaloAlto split, for the data-transmission IPS names.
				case CalcDirData.TYPE.SEC_DLP_DATA_IPS:   // 情報漏えい対策（データ送信）
				{
					// FIREWALLが Palo Alto の場合は専用の接頭辞を使用する
					if (firewallData.fwType == FstaffCommon.FW_TYPE.PaloAlto)
					{
						prefix = "DS_DlpDataIpsPro";
					}
					else
					{
						prefix = "DS_DlpDataIps";
					}
				}
				break;

				// TRA_ types map to the TR_ family, and OCR_ types below map to OC_, with the same
				// numbered App and AppRisk slots as the NOR_ and SEC_ groups.
				case CalcDirData.TYPE.TRA_ALL: prefix = "TR_All"; break;
                case CalcDirData.TYPE.TRA_PROTO: prefix = "TR_Pro"; break;
                case CalcDirData.TYPE.TRA_RULE: prefix = "TR_Rule"; break;
                case CalcDirData.TYPE.OCR_APP: prefix = "OC_AppAll"; break;
                case CalcDirData.TYPE.OCR_APP1: prefix = "OC_App_1_"; break;
                case CalcDirData.TYPE.OCR_APP2: prefix = "OC_App_2_"; break;
                case CalcDirData.TYPE.OCR_APP3: prefix = "OC_App_3_"; break;
                case CalcDirData.TYPE.OCR_APP4: prefix = "OC_App_4_"; break;
                case CalcDirData.TYPE.OCR_APP5: prefix = "OC_App_5_"; break;
                case CalcDirData.TYPE.OCR_APP6: prefix = "OC_App_6_"; break;
                case CalcDirData.TYPE.OCR_APP7: prefix = "OC_App_7_"; break;
                case CalcDirData.TYPE.OCR_APP8: prefix = "OC_App_8_"; break;
				case CalcDirData.TYPE.OCR_APP_RISK: prefix = "OC_AppRiskAll"; break;
				case CalcDirData.TYPE.OCR_APP_RISK1: prefix = "OC_AppRisk_1_"; break;
                case CalcDirData.TYPE.OCR_APP_RISK2: prefix = "OC_AppRisk_2_"; break;
                case CalcDirData.TYPE.OCR_APP_RISK3: prefix = "OC_AppRisk_3_"; break;
                case CalcDirData.TYPE.OCR_APP_RISK4: prefix = "OC_AppRisk_4_"; break;
                case CalcDirData.TYPE.OCR_APP_RISK5: prefix = "OC_AppRisk_5_"; break;
                case CalcDirData.TYPE.OCR_APP_RISK6: prefix = "OC_AppRisk_6_"; break;
                case CalcDirData.TYPE.OCR_APP_RISK7: prefix = "OC_AppRisk_7_"; break;
				case CalcDirData.TYPE.OCR_APP_RISK8: prefix = "OC_AppRisk_8_"; break;
			}


			// The returned prefix is not checked against the enum; a mismatch only shows up later,
			// when the parse in getDataFromDirection fails.
			return prefix;
		}

		#region << 方向から該当データ->レポート用データ結果を取得する >>
		/// <summary>
		/// 集計種別と方向から該当するFIREWALL状態データ結果を取得する
		/// </summary>
		public static ReportStateData getData(CalcDirData.TYPE type, LogBaseData.DIRECTION direction, FirewallData firewallData)
		{
			// Builds the prefix from the type (and firewall model where that matters), then
			// resolves it with the direction. For example, NOR_APP3 with FromDmz parses
			// "DO_App_3_FromDmz".
			return getDataFromDirection(getOmitPrefix(type, firewallData), direction, firewallData);
		}

		/// <summary>
		/// 方向情報から該当するFIREWALL状態データ結果を取得する
		/// </summary>
		/// <param name="prefix">検査対象識別子</param>
		/// <param name="direction">方向情報</param>
		/// <param name="firewallData">FIREWALLデータ</param>
		/// <returns>FIREWALL状態データ</returns>
		public static ReportStateData getDataFromDirection(string prefix, LogBaseData.DIRECTION direction, FirewallData firewallData)
		{
			// This starting value is never used for the lookup: the lookup runs only when isParse
			// is true, and by then a successful parse has overwritten omitData.
			FstaffGui.REPORT_TITLE_OMIT omitData = FstaffGui.REPORT_TITLE_OMIT.DO_SumOpe;
            bool isParse = false;

			// Enum.Parse is case-sensitive and throws ArgumentException when the built name is not
			// a REPORT_TITLE_OMIT member. The empty catch turns any such failure into the
			// empty-result path, because isParse stays false.
			try
			{
				// Each case appends one fixed suffix to the prefix. The VPN direction uses "Vpn",
				// in different letter case from the enum member it comes from. A direction not
				// listed here parses nothing and leaves isParse false.
				switch (direction)
				{
					case LogBaseData.DIRECTION.All:     // 総合計
						omitData = (FstaffGui.REPORT_TITLE_OMIT)System.Enum.Parse(
										typeof(FstaffGui.REPORT_TITLE_OMIT), prefix + "All"
										);
                        // Because this line follows the Parse call, it runs only when the parse
                        // succeeded; a thrown exception skips it.
                        isParse = true;
						break;
					// FromExt, FromDmz and FromInt have their own suffixes, distinct from the
					// pairwise ExtExt/ExtDmz/ExtInt forms, so a source-only total needs its own
					// enum member.
					case LogBaseData.DIRECTION.FromExt:
						omitData = (FstaffGui.REPORT_TITLE_OMIT)System.Enum.Parse(
													typeof(FstaffGui.REPORT_TITLE_OMIT), prefix + "FromExt"
													);
                        isParse = true;
						break;
					case LogBaseData.DIRECTION.ExtExt:  // 外部->外部
						omitData = (FstaffGui.REPORT_TITLE_OMIT)System.Enum.Parse(
													typeof(FstaffGui.REPORT_TITLE_OMIT), prefix + "ExtExt"
													);
                        isParse = true;
						break;
					case LogBaseData.DIRECTION.ExtDmz:  // 外部->DMZ
						omitData = (FstaffGui.REPORT_TITLE_OMIT)System.Enum.Parse(
													typeof(FstaffGui.REPORT_TITLE_OMIT), prefix + "ExtDmz"
													);
                        isParse = true;
                        break;
					case LogBaseData.DIRECTION.ExtInt:  // 外部->内部
						omitData = (FstaffGui.REPORT_TITLE_OMIT)System.Enum.Parse(
													typeof(FstaffGui.REPORT_TITLE_OMIT), prefix + "ExtInt"
													);
                        isParse = true;
                        break;
                    case LogBaseData.DIRECTION.FromDmz:
                        omitData = (FstaffGui.REPORT_TITLE_OMIT)System.Enum.Parse(
                                            typeof(FstaffGui.REPORT_TITLE_OMIT), prefix + "FromDmz"
                                            );
                        isParse = true;
                        break;
					case LogBaseData.DIRECTION.DmzExt:  // DMZ->外部
						omitData = (FstaffGui.REPORT_TITLE_OMIT)System.Enum.Parse(
													typeof(FstaffGui.REPORT_TITLE_OMIT), prefix + "DmzExt"
													);
                        isParse = true;
						break;
					case LogBaseData.DIRECTION.DmzDmz:  // DMZ->DMZ
						omitData = (FstaffGui.REPORT_TITLE_OMIT)System.Enum.Parse(
													typeof(FstaffGui.REPORT_TITLE_OMIT), prefix + "DmzDmz"
													);
                        isParse = true;
                        break;
					case LogBaseData.DIRECTION.DmzInt:  // DMZ->内部
						omitData = (FstaffGui.REPORT_TITLE_OMIT)System.Enum.Parse(
													typeof(FstaffGui.REPORT_TITLE_OMIT), prefix + "DmzInt"
													);
                        isParse = true;
                        break;
                    // Like FromExt and FromDmz, this needs an exact "<prefix>FromInt" member, or
                    // it falls back to the empty result.
                    case LogBaseData.DIRECTION.FromInt:
                        omitData = (FstaffGui.REPORT_TITLE_OMIT)System.Enum.Parse(
                                            typeof(FstaffGui.REPORT_TITLE_OMIT), prefix + "FromInt"
                                            );
                        isParse = true;
                        break;
					case LogBaseData.DIRECTION.IntExt:  // 内部->外部
						omitData = (FstaffGui.REPORT_TITLE_OMIT)System.Enum.Parse(
													typeof(FstaffGui.REPORT_TITLE_OMIT), prefix + "IntExt"
													);
                        isParse = true;
                        break;
					case LogBaseData.DIRECTION.IntDmz:  // 内部->DMZ
						omitData = (FstaffGui.REPORT_TITLE_OMIT)System.Enum.Parse(
													typeof(FstaffGui.REPORT_TITLE_OMIT), prefix + "IntDmz"
													);
                        isParse = true;
                        break;
					case LogBaseData.DIRECTION.IntInt:  // 内部->内部
						omitData = (FstaffGui.REPORT_TITLE_OMIT)System.Enum.Parse(
													typeof(FstaffGui.REPORT_TITLE_OMIT), prefix + "IntInt"
													);
                        isParse = true;
                        break;
					// For example, prefix "TR_All" gives "TR_AllVpn", which must exist in the enum
					// exactly as written.
					case LogBaseData.DIRECTION.VPN:  // VPN
						omitData = (FstaffGui.REPORT_TITLE_OMIT)System.Enum.Parse(
													typeof(FstaffGui.REPORT_TITLE_OMIT), prefix + "Vpn"
													);
                        isParse = true;
                        break;
				}
			}
			catch (System.Exception)
			{
			}


			// A new empty ReportStateData is the fallback result when the direction is unhandled
			// or the name failed to parse; callers cannot tell these cases apart from a real
			// result by its type.
			ReportStateData result = new ReportStateData();
            if (isParse)
            {
				// firewallData is dereferenced only on this path in this method. The parsed enum
				// value is the key into ucReportItemData.getReportStateData, whose return value
				// replaces the empty fallback.
				result = firewallData.ucReportItemData.getReportStateData(omitData);
			}
			
			// The method returns the default instance created above unless the lookup in
			// ucReportItemData replaced it.
			return result;

		}
		#endregion
	}
}

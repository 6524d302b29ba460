/*
 * A user control that lets the user pick, for each alert category, how often alerts are sent,
 * using one radio-button group per category plus a traffic count spinner. The constructor stores
 * the firewall and option data, builds the designer controls, and then hides or moves groups
 * according to the notify type and the firewall type. When the control loads, its radio buttons
 * and spinner are filled from firewallData.ucNotifyGeneralData. saveData writes the current
 * selections back into the FirewallData it is given.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using SytaZo.FIREWALLstaff.fstaff_util;

namespace SytaZo.FIREWALLstaff.FIREWALLstaff
{
	public partial class UCNotifyFrequency : UserControl
	{
		/// <summary>
		/// Read for its fwType and notify settings by layout, load and saveData; saveData checks
		/// this object's fwType even when it writes into a different FirewallData.
		/// </summary>
		public FirewallData		firewallData;
		/// <summary>
		/// Used only to decide, through NotifyUtil.judgeNotifyType, which of the two layouts is
		/// applied.
		/// </summary>
		public OptionData		optionData;
		
		//----------------------------------------------------------------
		//  æ¦è¦  : ã³ã³ã¹ãã©ã¯ã¿
		//  å¼æ° : FirewallData			æä½ä¸­ã®Firewallæå ±
		//----------------------------------------------------------------
		public UCNotifyFrequency(FirewallData firewallData, OptionData optionData)
		{
			// Both fields must be set before InitializeComponent2, because that method reads them
			// to choose the layout.
			this.firewallData = firewallData;
			this.optionData = optionData;
			InitializeComponent();
			
			// Must come after InitializeComponent, because it changes the group boxes created
			// there; they are still null before that call.
			InitializeComponent2();
		}
		
		//----------------------------------------------------------------
		//  æ¦è¦  : åæåWindowsãã©ã¼ã ãã¶ã¤ãã¼å¦çä»å¤ 
		//  å¼æ° : ãªã
		//----------------------------------------------------------------
		private void InitializeComponent2()
		{
			// ==============================================
			// å¤§è¦æ¨¡ã¨æ¨æºã®éç¥ç¨
			// ============================================== 
			if (NotifyUtil.judgeNotifyType(optionData) == NotifyUtil.NOTIFY_TYPE.NewNotify)
			{
				// ç«¯æ«ç¶æç¨ã®ã°ã«ã¼ããéè¡¨ç¤ºã«ããã
				groupBoxStatus.Visible = false;
				
				// ç«¯æ«ç¶æç¨ã®ã°ã«ã¼ãã®è¡¨ç¤ºå¯¾è±¡æç¡ã«ããX-Alertç¨è¨­å® åä½ç½®ãæ»ã
				groupBoxAttack.Location = new System.Drawing.Point(8, 40);
				// With the status group hidden, the remaining groups are stacked 70 pixels apart
				// from y=40: 40, 110, 180 and 250.
				groupBoxVirus.Location = new System.Drawing.Point(8, 110);
				groupBoxDnyCon.Location = new System.Drawing.Point(8, 180);
				groupBoxApp.Location = new System.Drawing.Point(8, 250);

    		    // The six firewall types listed together share one branch that shows the
    		    // application group. Cisco hides two groups, and every other type hides only the
    		    // application group.
    		    switch ( firewallData.fwType )
			    {
    		    	// äºæèª­æFW500/2500ã®å ´åã¯ã¢ããªã±ã¼ã·ã§ã³ã®ã°ã«ã¼ãã表示ããã
					case FstaffCommon.FW_TYPE.FortiGate:
					case FstaffCommon.FW_TYPE.PaloAlto:
					case FstaffCommon.FW_TYPE.SonicWALL:
					case FstaffCommon.FW_TYPE.CheckPoint:
					case FstaffCommon.FW_TYPE.SRX:
					case FstaffCommon.FW_TYPE.IPCOM:
						// è¦ªã®ã°ã«ã¼ããé«ãèª¿æ´ãã
						groupBoxApp.Visible = true;
						// The outer group's height grows with the number of visible inner groups,
						// in 70-pixel steps: 185 for three groups, 255 for four, 325 for five.
						groupBoxCommon.Height = 325;
						break;

					// VPNã¯ã¦ã¤ã«ã¹æ¤åºãã¢ããªã±ã¼ã·ã§ã³ã®è¨­å®é ç®ãæãã
					case FstaffCommon.FW_TYPE.Cisco:
						// ã¦ã¤ã«ã¹æ¤åºãã¢ããªã±ã¼ã·ã§ã³ã®è¨­å®é ç®æç¡ï¼æï¼è¨­å®ãæ»ã
						groupBoxVirus.Visible = false;
						groupBoxApp.Visible = false;
						// The virus group is hidden, so the deny-connection group takes its y=110
						// position, right after the attack group.
						groupBoxDnyCon.Location = new System.Drawing.Point(8, 110);
						// è¦ªã®ã°ã«ã¼ããé«ãèª¿æ´ãã
						groupBoxCommon.Height = 185;
						break;

					// Types without a case keep the virus and deny-connection groups at their
					// positions set above, and only lose the application group.
					default:
						// ã¢ããªã±ã¼ã·ã§ã³ã®ã°ã«ã¼ãæç¡ï¼æï¼è¨­å®ãæ»ã
						groupBoxApp.Visible = false;
						// è¦ªã®ã°ã«ã¼ããé«ãèª¿æ´ãã
						groupBoxCommon.Height = 255;
						break;
				}
			}

			// ==============================================
			// å¤§è¦æ¨¡ã¨æ¨æºä»¥å¤ã®éç¥ç¨
			// ============================================== 
			else
			{
			    // The status group stays visible here, and the designer resources set the group
			    // positions. Only Cisco's deny-connection group is moved.
			    switch ( firewallData.fwType )
			    {
					// äºæèª­æFW500/2500ã®å ´åã¯ã¢ããªã±ã¼ã·ã§ã³ã®ã°ã«ã¼ãã表示ããã
					case FstaffCommon.FW_TYPE.FortiGate:
					case FstaffCommon.FW_TYPE.PaloAlto:
					case FstaffCommon.FW_TYPE.SonicWALL:
					case FstaffCommon.FW_TYPE.CheckPoint:
					case FstaffCommon.FW_TYPE.SRX:
					case FstaffCommon.FW_TYPE.IPCOM:
						// è¦ªã®ã°ã«ã¼ããé«ãèª¿æ´ãã
						groupBoxApp.Visible = true;
						// In this layout the heights differ by roughly 80 per group: 251, 331,
						// 410.
						groupBoxCommon.Height = 410;
						break;

					// VPNã¯ã¦ã¤ã«ã¹æ¤åºãã¢ããªã±ã¼ã·ã§ã³ã®è¨­å®é ç®ãæãã
					case FstaffCommon.FW_TYPE.Cisco:
						// ã¦ã¤ã«ã¹æ¤åºãã¢ããªã±ã¼ã·ã§ã³ã®è¨­å®é ç®æç¡ï¼æï¼è¨­å®ãæ»ã
						groupBoxVirus.Visible = false;
						groupBoxApp.Visible = false;
						// Placed at (6, 174) once the virus group is hidden.
						groupBoxDnyCon.Location = new System.Drawing.Point(6, 174);
						// è¦ªã®ã°ã«ã¼ããé«ãèª¿æ´ãã
						groupBoxCommon.Height = 251;
						break;

					default:
						// ã¢ããªã±ã¼ã·ã§ã³ã®ã°ã«ã¼ãæç¡ï¼æï¼è¨­å®ãæ»ã
						groupBoxApp.Visible = false;
						// è¦ªã®ã°ã«ã¼ããé«ãèª¿æ´ãã
						groupBoxCommon.Height = 331;
						break;
				}
			}
		}
		
		
		//----------------------------------------------------------------
		//  æ¦è¦  : å¥åå¤ã®æ¤è¨¼
		//  å¼æ° : ãªã
		//----------------------------------------------------------------
		public bool saveData(FirewallData fd)
		{
			// Nothing below changes this flag, so saveData always returns true.
			bool err = true;
			
			// éç¥é »åº¦ï¼å±éè¨å®ï¼
			if (rbCommonAll.Checked == true)
			{
				fd.ucNotifyGeneralData.ntfyFreqCommon = FstaffGui.NOTIFY_FREQUENCY_COMMON.allNotify;
			}
			else
			{
				// Any state other than rbCommonAll checked maps to setTimeTraffic. Next, the
				// spinner value, limited by the designer to 1 through 1000, is cast to int.
				fd.ucNotifyGeneralData.ntfyFreqCommon = FstaffGui.NOTIFY_FREQUENCY_COMMON.setTimeTraffic;
			}
			
			// ãé¢é£éå¸¯åºæå ±ã®éç¥æéï¼åæ°æå®ï¼
			fd.ucNotifyGeneralData.traffic = (int)numericUpDownTraffic.Value;
			
			// ãããã¯ã¹ãã¼ã¿ã®éå¸¯åºéç¥é »åº¦è¨­å®
			if (rbStateAll.Checked == true)
			{
				fd.ucNotifyGeneralData.ntfyFreqState = FstaffGui.NOTIFY_FREQUENCY_STATE.allNotify;
			}
			else
			{
				fd.ucNotifyGeneralData.ntfyFreqState = FstaffGui.NOTIFY_FREQUENCY_STATE.setTime;
			}

			// æ»æååºæ
			if (rbAttackAll.Checked == true)
			{
				fd.ucNotifyGeneralData.ntfyFreqAttack = FstaffGui.NOTIFY_FREQUENCY_ATTACK.allNotify;
			}
			else if (rbAttackSrcAndName.Checked == true)
			{
				fd.ucNotifyGeneralData.ntfyFreqAttack = FstaffGui.NOTIFY_FREQUENCY_ATTACK.sameSrcAndName;
			}
			else
			{
				// Reached when neither "all" nor "source and name" is checked, so the source-only
				// choice is also the fallback.
				fd.ucNotifyGeneralData.ntfyFreqAttack = FstaffGui.NOTIFY_FREQUENCY_ATTACK.sameSrc;
			}
			
			// ã¦ã¤ã«ã¹æ¤åº
			if (rbVirusAll.Checked == true)
			{
				fd.ucNotifyGeneralData.ntfyFreqVirus = FstaffGui.NOTIFY_FREQUENCY_VIRUS.allNotify;
			}
			else if (rbVirusSrcAndName.Checked == true)
			{
				fd.ucNotifyGeneralData.ntfyFreqVirus = FstaffGui.NOTIFY_FREQUENCY_VIRUS.sameSrcAndName;
			}
			else
			{
				fd.ucNotifyGeneralData.ntfyFreqVirus = FstaffGui.NOTIFY_FREQUENCY_VIRUS.sameSrc;
			}
			
			// æ¥ç¶æå¦èª
			if (rbDenyConAll.Checked == true)
			{
				fd.ucNotifyGeneralData.ntfyFreqDenyCon = FstaffGui.NOTIFY_FREQUENCY_DENY_CON.allNotify;
			}
			else if (rbDenyConSrcAndName.Checked == true)
			{
				fd.ucNotifyGeneralData.ntfyFreqDenyCon = FstaffGui.NOTIFY_FREQUENCY_DENY_CON.sameSrcAndName;
			}
			else
			{
				fd.ucNotifyGeneralData.ntfyFreqDenyCon = FstaffGui.NOTIFY_FREQUENCY_DENY_CON.sameSrc;
			}
			
			// ã¢ããªã±ã¼ã·ã§ã³
		    switch ( firewallData.fwType )
		    {
				// äºæèª­æFW500/2500ãVPNãESP-A4Gï¼FWVAï¼ãMWSã®å ´åã¯éç¥ç»é¢ã«ã¢ããªé ç®ãæãã
				case FstaffCommon.FW_TYPE.FortiGate:
				case FstaffCommon.FW_TYPE.PaloAlto:
				case FstaffCommon.FW_TYPE.SonicWALL:
				case FstaffCommon.FW_TYPE.CheckPoint:
				case FstaffCommon.FW_TYPE.SRX:
				case FstaffCommon.FW_TYPE.IPCOM:
					// The application frequency is written only for the six types that show the
					// group. For other types, fd.ucNotifyGeneralData.ntfyFreqApp is left as it
					// was.
					if (rbAppAll.Checked == true)
		            {
		                fd.ucNotifyGeneralData.ntfyFreqApp = FstaffGui.NOTIFY_FREQUENCY_APPLICATION.allNotify;
		            }
		            else if (rbAppSrcAndName.Checked == true)
		            {
		                fd.ucNotifyGeneralData.ntfyFreqApp = FstaffGui.NOTIFY_FREQUENCY_APPLICATION.sameSrcAndName;
		            }
		            else
		            {
		                fd.ucNotifyGeneralData.ntfyFreqApp = FstaffGui.NOTIFY_FREQUENCY_APPLICATION.sameSrc;
		            }
					break;
			}
			
			// The selections are written straight into fd, with no checks that could fail.
			return err;
		}


		//----------------------------------------------------------------
		//  æ¦è¦  : ç»é¢åå¤ã®ã­ã¼ã 
		//  å¼æ° : ãªã
		//----------------------------------------------------------------
		private void UCNoticeFrequencyLoad()
		{
			// éç¥é »åº¦ï¼å±éè¨å®ï¼
			if (firewallData.ucNotifyGeneralData.ntfyFreqCommon == FstaffGui.NOTIFY_FREQUENCY_COMMON.allNotify)
			{
				// Each group has its own Panel, so checking one button clears only its siblings in
				// that panel. If a stored value matches no case, the designer's default selection
				// stays. The traffic value is then put into the spinner, and NumericUpDown throws
				// ArgumentOutOfRangeException if it is outside 1 through 1000.
				rbCommonAll.Checked = true;
			}
			else if (firewallData.ucNotifyGeneralData.ntfyFreqCommon == FstaffGui.NOTIFY_FREQUENCY_COMMON.setTimeTraffic)
			{
				rbCommonSetTime.Checked = true;
			}
			
			// ãé¢é£éå¸¯åºæå ±ã®éç¥æéï¼åæ°æå®ï¼
			numericUpDownTraffic.Value = (decimal)firewallData.ucNotifyGeneralData.traffic;
			
			// ãããã¯ã¹ãã¼ã¿ã®éå¸¯åºéç¥é »åº¦è¨­å®
			if (firewallData.ucNotifyGeneralData.ntfyFreqState == FstaffGui.NOTIFY_FREQUENCY_STATE.allNotify)
			{
				rbStateAll.Checked = true;
			}
			else if (firewallData.ucNotifyGeneralData.ntfyFreqState == FstaffGui.NOTIFY_FREQUENCY_STATE.setTime)
			{
				rbStateSetTime.Checked = true;
			}
			
			// æ»æååºæ
			if (firewallData.ucNotifyGeneralData.ntfyFreqAttack == FstaffGui.NOTIFY_FREQUENCY_ATTACK.allNotify)
			{
				rbAttackAll.Checked = true;
			}
			else if (firewallData.ucNotifyGeneralData.ntfyFreqAttack == FstaffGui.NOTIFY_FREQUENCY_ATTACK.sameSrcAndName)
			{
				rbAttackSrcAndName.Checked = true;
			}
			else if (firewallData.ucNotifyGeneralData.ntfyFreqAttack == FstaffGui.NOTIFY_FREQUENCY_ATTACK.sameSrc)
			{
				// Unlike saveData, this block tests sameSrc explicitly, so an unknown value leaves
				// rbAttackSrcAndName, the designer default, checked.
				rbAttackSrc.Checked = true;
			}
			
			// ã¦ã¤ã«ã¹æ¤åº
			if (firewallData.ucNotifyGeneralData.ntfyFreqVirus == FstaffGui.NOTIFY_FREQUENCY_VIRUS.allNotify)
			{
				rbVirusAll.Checked = true;
			}
			else if (firewallData.ucNotifyGeneralData.ntfyFreqVirus == FstaffGui.NOTIFY_FREQUENCY_VIRUS.sameSrcAndName)
			{
				rbVirusSrcAndName.Checked = true;
			}
			else if (firewallData.ucNotifyGeneralData.ntfyFreqVirus == FstaffGui.NOTIFY_FREQUENCY_VIRUS.sameSrc)
			{
				rbVirusSrc.Checked = true;
			}

			// æ¥ç¶æå¦èª
			if (firewallData.ucNotifyGeneralData.ntfyFreqDenyCon == FstaffGui.NOTIFY_FREQUENCY_DENY_CON.allNotify)
			{
				rbDenyConAll.Checked = true;
			}
			else if (firewallData.ucNotifyGeneralData.ntfyFreqDenyCon == FstaffGui.NOTIFY_FREQUENCY_DENY_CON.sameSrcAndName)
			{
				rbDenyConSrcAndName.Checked = true;
			}
			else if (firewallData.ucNotifyGeneralData.ntfyFreqDenyCon == FstaffGui.NOTIFY_FREQUENCY_DENY_CON.sameSrc)
			{
				rbDenyConSrc.Checked = true;
			}
			
			// ã¢ããªã±ã¼ã·ã§ã³
		    switch ( firewallData.fwType )
		    {
				// äºæèª­æFW500/2500ãVPNãESP-A4Gï¼FWVAï¼ãMWSã®å ´åã¯éç¥ç»é¢ã«ã¢ããªé ç®ãæãã
				case FstaffCommon.FW_TYPE.FortiGate:
				case FstaffCommon.FW_TYPE.PaloAlto:
				case FstaffCommon.FW_TYPE.SonicWALL:
				case FstaffCommon.FW_TYPE.CheckPoint:
				case FstaffCommon.FW_TYPE.SRX:
				case FstaffCommon.FW_TYPE.IPCOM:
		            // Loaded only for the types whose application group is visible, which matches
		            // the condition saveData uses.
		            if (firewallData.ucNotifyGeneralData.ntfyFreqApp == FstaffGui.NOTIFY_FREQUENCY_APPLICATION.allNotify)
		            {
		                rbAppAll.Checked = true;
		            }
		            else if (firewallData.ucNotifyGeneralData.ntfyFreqApp == FstaffGui.NOTIFY_FREQUENCY_APPLICATION.sameSrcAndName)
		            {
		                rbAppSrcAndName.Checked = true;
		            }
		            else if (firewallData.ucNotifyGeneralData.ntfyFreqApp == FstaffGui.NOTIFY_FREQUENCY_APPLICATION.sameSrc)
		            {
		                rbAppSrc.Checked = true;
		            }
					// For any other type the hidden application group keeps its designer default.
					// This method runs from the Load handler connected in the designer, after the
					// constructor has set firewallData.
					break;
			}
		}


		//----------------------------------------------------------------
		//  æ¦è¦  : ãã£ã­ã°ã­ã¼ãæã®childæé ç®ã®røèª­è¾¼ã¿
		//  å¼æ° : object			sender
		//         EventArgs		e
		//----------------------------------------------------------------
		private void UCNoticeFrequency_Load(object sender, EventArgs e)
		{
			// Load
			UCNoticeFrequencyLoad();
		}
	}
}

/*
 * A dialog of checkboxes that loads its states from firewallData.ucSummarySecData and writes them
 * all back only when the Yes button is clicked. The constructor works in stages: it first loads
 * every box, then hides or moves boxes by notify type and reads a zone option from the stored
 * fstaff data file. It then applies the VPN, HA and license flags from optionData, and a switch on
 * fwType hides, disables, clears and repositions boxes and resizes panels, groups, buttons and
 * form. A final non-Japanese step overrides several of those sizes. Yes sets DialogResult.OK after
 * storing; No sets DialogResult.Cancel and stores nothing.
 */
using System;
using System.Windows.Forms;

using SytaZo.FIREWALLstaff.fstaff_util;

namespace SytaZo.FIREWALLstaff.FIREWALLstaff
{
    /// <summary>
    /// [構成情報取得]-[サマリ表示]-[設定]メニュー
    /// </summary>
    public partial class FormSummarySetSec : Form
    {
        /// <summary>
        /// ファイアウォール情報
        /// </summary>
        public FirewallData firewallData;
        /// <summary>
        /// オプション情報
        /// </summary>
        public OptionData optionData;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FormSummarySetSec(FirewallData firewallData, OptionData optionData)
        {
            // This must run first. Every control used below is created here.
            InitializeComponent();
            // The colour comes from static settings in FstaffCommonStatic rather than from the
            // constructor arguments, so each instance gets the same colour; when the flag is false
            // the designer's BackColor is kept.
            if (FstaffCommonStatic.isFormColorChange)
            {
                BackColor = FstaffCommonStatic.formBackColorRGB;
            }
            // Initial focus is on the cancel button.
            ActiveControl = buttonNo;

            // 可変値取得
            this.firewallData = firewallData;

            // optionData must be set before the notify-type and license checks below read it.
            this.optionData = optionData;

            //管理サーバ用メッセージチェックボックス表示制御
            cbCompItemBefore.Checked = this.firewallData.ucSummarySecData.cbCompItemBefore;
            // These two boxes are never hidden, disabled or moved anywhere below, so they always
            // show the stored value and the user can always change them.
            cbCompItemUpDown.Checked = this.firewallData.ucSummarySecData.cbCompItemUpDown;

            // Visibility is changed before the checked states are loaded. Hiding does not affect
            // Checked, so cbPing and cbConWat still receive and save their stored values.
            if (NotifyUtil.judgeNotifyType(this.optionData) != NotifyUtil.NOTIFY_TYPE.OldNotify)
            {
                // No later line sets Visible back to true, so these two boxes stay hidden for
                // every model. That includes the model case that later gives cbPing and cbConWat
                // new Locations.
                cbPing.Visible = false;
                cbConWat.Visible = false;
                // The coordinates are relative to panelOther, the parent of cbLogFai.
                cbLogFai.Location = new System.Drawing.Point(156, 27);
            }

            // 各項目の表示制御
            cbAttackScr.Checked = this.firewallData.ucSummarySecData.cbAttackScr;
            // Each line copies one stored flag into the checkbox of the same name. buttonOkClick
            // writes the same set back field for field. A new checkbox needs a line in both
            // places, or its value is neither shown nor saved.
            cbAttackDep.Checked = this.firewallData.ucSummarySecData.cbAttackDep;
            cbAttack.Checked = this.firewallData.ucSummarySecData.cbAttack;
            cbAttackIds.Checked = this.firewallData.ucSummarySecData.cbAttackIds;
            cbAttackIps.Checked = this.firewallData.ucSummarySecData.cbAttackIps;
            cbAttackIdsd.Checked = this.firewallData.ucSummarySecData.cbAttackIdsd;
            cbAttackIdpd.Checked = this.firewallData.ucSummarySecData.cbAttackIdpd;
            cbAttackIdpp.Checked = this.firewallData.ucSummarySecData.cbAttackIdpp;
            cbAttackInvIds.Checked = this.firewallData.ucSummarySecData.cbAttackInvIds;
            cbAttackInvIps.Checked = this.firewallData.ucSummarySecData.cbAttackInvIps;
            cbAttackWaf.Checked = this.firewallData.ucSummarySecData.cbAttackWaf;
            cbVirus.Checked = this.firewallData.ucSummarySecData.cbVirus;
            cbVirusIds.Checked = this.firewallData.ucSummarySecData.cbVirusIds;
            cbVirusIps.Checked = this.firewallData.ucSummarySecData.cbVirusIps;
            cbSpmMail.Checked = this.firewallData.ucSummarySecData.cbSpmMail;
            cbWebFil.Checked = this.firewallData.ucSummarySecData.cbWebFil;
            cbWebFilPass.Checked = this.firewallData.ucSummarySecData.cbWebFilPass;
            cbRes.Checked = this.firewallData.ucSummarySecData.cbRes;
            cbPing.Checked = this.firewallData.ucSummarySecData.cbPing;
            cbLinkDown.Checked = this.firewallData.ucSummarySecData.cbLinkDown;
            cbConWat.Checked = this.firewallData.ucSummarySecData.cbConWat;
            cbLogFai.Checked = this.firewallData.ucSummarySecData.cbLogFai;
            // cbHaChg is loaded here and set again after the HA checks below. Changing Visible or
            // Enabled does not alter Checked, so both assignments leave the stored value in the
            // box.
            cbHaChg.Checked = this.firewallData.ucSummarySecData.cbHaChg;
            cbDnyConAll.Checked = this.firewallData.ucSummarySecData.cbDnyConAll;
            cbDnyCon1.Checked = this.firewallData.ucSummarySecData.cbDnyCon1;
            cbDnyCon2.Checked = this.firewallData.ucSummarySecData.cbDnyCon2;
            cbDnyCon3.Checked = this.firewallData.ucSummarySecData.cbDnyCon3;
            cbDnyCon4.Checked = this.firewallData.ucSummarySecData.cbDnyCon4;
            cbDnyCon5.Checked = this.firewallData.ucSummarySecData.cbDnyCon5;
            cbDnyCon6.Checked = this.firewallData.ucSummarySecData.cbDnyCon6;
            cbAllDir.Checked = this.firewallData.ucSummarySecData.cbAllDir;
            cbExtExt.Checked = this.firewallData.ucSummarySecData.cbExtExt;
            cbExtDmz.Checked = this.firewallData.ucSummarySecData.cbExtDmz;
            cbExtInt.Checked = this.firewallData.ucSummarySecData.cbExtInt;
            cbDmzExt.Checked = this.firewallData.ucSummarySecData.cbDmzExt;
            cbDmzDmz.Checked = this.firewallData.ucSummarySecData.cbDmzDmz;
            cbDmzInt.Checked = this.firewallData.ucSummarySecData.cbDmzInt;
            cbIntExt.Checked = this.firewallData.ucSummarySecData.cbIntExt;
            cbIntDmz.Checked = this.firewallData.ucSummarySecData.cbIntDmz;
            cbIntInt.Checked = this.firewallData.ucSummarySecData.cbIntInt;
            cbVpn.Checked = this.firewallData.ucSummarySecData.cbVpn;
            cbFromExt.Checked = this.firewallData.ucSummarySecData.cbFromExt;
            cbFromDmz.Checked = this.firewallData.ucSummarySecData.cbFromDmz;
            cbFromInt.Checked = this.firewallData.ucSummarySecData.cbFromInt;

            // 外部領域オプションチェック
            FstaffData fstaffData = FstaffDataReaderWriter.readFstaffData(FstaffUtil.getFstaffDataFilePath());
            // readFstaffData can give null, and a fresh FstaffData takes its place so the zone
            // check below still runs. The zone boxes then depend on whatever FstaffDataMain
            // derives from that new, unfilled FstaffData.
            if (fstaffData == null)
            {
                fstaffData = new FstaffData();
            }
            // FstaffDataMain is built only to read optionData.isExtZone from it. It is not kept
            // after the constructor.
            FstaffDataMain fstaffDataMain = new FstaffDataMain(fstaffData);
            // The zone option is read from this file's option data, not from the optionData passed
            // in. Only the nine zone-pair boxes are hidden. cbAllDir, cbVpn and the three "from"
            // boxes stay.
            if (fstaffDataMain.optionData.isExtZone == false)
            {
                // Hidden zone boxes keep the Checked value loaded above. buttonOkClick therefore
                // writes the stored value back unchanged instead of clearing it.
                cbExtExt.Visible = false;
                cbExtDmz.Visible = false;
                cbExtInt.Visible = false;
                cbDmzExt.Visible = false;
                cbDmzDmz.Visible = false;
                cbDmzInt.Visible = false;
                cbIntExt.Visible = false;
                cbIntDmz.Visible = false;
                cbIntInt.Visible = false;
            }

            //ASGオプションチェック
            if (!this.optionData.isVpn)
            {
                // This only hides cbVpn and does not clear it, so a stored true survives here when
                // the VPN option is off. Several model cases below also set cbVpn.Checked to
                // false, and for those types OK stores false whatever the option says.
                cbVpn.Visible = false;
            }

            // HA change is hidden when the HA flag is off or the model is NF, SG_310, ASG_300 or
            // SG_500.
            if (!FstaffCommonStatic.isHaFlag
                || firewallData.fwType == FstaffCommon.FW_TYPE.CheckPoint
                || firewallData.fwType == FstaffCommon.FW_TYPE.IPCOM
                || firewallData.fwType == FstaffCommon.FW_TYPE.SonicWALL
                || firewallData.fwType == FstaffCommon.FW_TYPE.Cisco)
            {
                // Only Visible is changed here. Checked keeps the stored value, so a hidden
                // cbHaChg still writes that value back on OK.
                cbHaChg.Visible = false;
            }

            // HA未対応機種の場合は選択不可
            if (firewallData.fwType == FstaffCommon.FW_TYPE.NetScreen ||
                firewallData.fwType == FstaffCommon.FW_TYPE.FortiGate ||
                firewallData.fwType == FstaffCommon.FW_TYPE.PaloAlto ||
                firewallData.fwType == FstaffCommon.FW_TYPE.SRX)
            {
                // For these four types the box stays visible but is greyed out unless
                // fwComposition is redundant. Take the first listed type with isHaFlag set: a
                // redundant composition leaves cbHaChg visible and enabled, and any other
                // composition leaves it visible but disabled. Types in neither list, with isHaFlag
                // set, show it enabled.
                if (firewallData.fwComposition != FstaffCommon.FW_COMPOSITION.redundant)
                {
                    cbHaChg.Enabled = false;
                }
            }

            // 選択状態を設定
            cbHaChg.Checked = this.firewallData.ucSummarySecData.cbHaChg;

            //ライセンスオプションチェック
            // EXT OS Resource取得用のボタンは、拡張ライセンスが必要
            if (!this.optionData.isExtResource)
            {
                // License checks run before the model switch, so a box hidden here stays hidden
                // even where a case below only disables it. That case's Checked = false still
                // takes effect, and OK then stores false.
                cbRes.Visible = false;
            }
            // 回線状態取得用のボタンは、拡張ライセンスが必要
            if (!this.optionData.isExtLinkDown)
            {
                // cbLinkDown is only hidden here. Just one model case below disables it and clears
                // its Checked value.
                cbLinkDown.Visible = false;
            }
            // ログイン失敗回数取得用のボタンは、拡張ライセンスが必要
            if (!this.optionData.isExtLoginFail)
            {
                // cbLogFai may already have been moved for the non-OldNotify layout. Hiding it
                // here does not undo that Location.
                cbLogFai.Visible = false;
            }

            // Each case hides the items the model does not offer and packs the remaining boxes
            // into rows at y=20 and y=42 of groupBoxItems. Columns sit at x=9/159/309 for Japanese
            // and at 9/149/289 otherwise, spaced 150 or 140 apart. The panels below then move up
            // to follow.
            switch (this.firewallData.fwType)
            {
                // Each case first hides the boxes the type does not offer. Where needed it
                // disables and clears boxes, then sets new Locations, then panel, group, button
                // and form sizes. A box hidden inside a case keeps its loaded Checked value unless
                // that case also sets Checked to false.
                case FstaffCommon.FW_TYPE.NetScreen:
                    cbAttackIds.Visible = false;
                    cbAttackIps.Visible = false;
                    cbAttackIdsd.Visible = false;
                    cbAttackIdpd.Visible = false;
                    cbAttackIdpp.Visible = false;
                    cbAttackInvIds.Visible = false;
                    cbAttackInvIps.Visible = false;
                    cbAttackWaf.Visible = false;
                    cbVirusIds.Visible = false;
                    cbVirusIps.Visible = false;
                    
                    // SG_210 has no language branch, so the 159/309 columns apply in every
                    // language.
                    cbAttackScr.Location = new System.Drawing.Point(9, 20);
                    cbAttackDep.Location = new System.Drawing.Point(159, 20);
                    cbAttack.Location = new System.Drawing.Point(309, 20);
                    // The virus boxes tied to IDS and IPS are hidden in this case, so cbVirus
                    // alone fills the second row at y=42, 22 below the first row.
                    cbVirus.Location = new System.Drawing.Point(9, 42);
                    // The panel y values chain on heights. panelUtm sits at 60 and is 22 high, so
                    // panelOther starts at 82, and panelDeny follows 44 lower at 126.
                    panelOther.Location = new System.Drawing.Point(3, 82);
                    panelUtm.Location = new System.Drawing.Point(3, 60);
                    panelUtm.Size = new System.Drawing.Size(595, 22);
                    panelDeny.Location = new System.Drawing.Point(3, 126);
                    
                    // These four values are shared by most cases: item box 175 high, directions at
                    // y=270, buttons at y=405, form 470 high. Only the two 195-high cases and the
                    // case that hides panelUtm use other numbers.
                    groupBoxItems.Size = new System.Drawing.Size(604, 175);
                    // With the item box ending lower, the direction group, buttons and form are
                    // set to match: directions at 270, buttons at 405, form at 470 outer height.
                    groupBoxDirecs.Location = new System.Drawing.Point(12, 270);
                    buttonYes.Location = new System.Drawing.Point(454, 405);
                    buttonNo.Location = new System.Drawing.Point(535, 405);

                    Size = new System.Drawing.Size(634, 470);
                    break;

                // Of the attack boxes only cbAttack, cbAttackInvIds and cbAttackInvIps stay
                // visible, and of the virus boxes only cbVirus.
                case FstaffCommon.FW_TYPE.SonicWALL:
                    cbAttackScr.Visible = false;
                    cbAttackDep.Visible = false;
                    cbAttackIds.Visible = false;
                    cbAttackIps.Visible = false;
                    cbAttackIdsd.Visible = false;
                    cbAttackIdpd.Visible = false;
                    cbAttackIdpp.Visible = false;
                    cbAttackWaf.Visible = false;
                    cbVirusIds.Visible = false;
                    cbVirusIps.Visible = false;

                    // Controls that are disabled here are also unchecked, so OK stores false for
                    // them on this model whatever was saved before.
                    cbRes.Enabled = false;
                    cbRes.Checked = false;
                    // cbLogFai may already be moved and hidden by the earlier checks. For this
                    // type it also cannot be changed, and its stored value becomes false once OK
                    // is clicked.
                    cbLogFai.Enabled = false;
                    cbLogFai.Checked = false;
                    // cbVpn may already be hidden by the VPN option check. Here it is also
                    // unchecked so OK stores false.
                    cbVpn.Visible = false;
                    cbVpn.Checked = false;

                    // ASG_300 keeps cbAttackInvIds and cbAttackInvIps visible and moves them onto
                    // the first row beside cbAttack.
                    cbAttack.Location = new System.Drawing.Point(9, 20);
                    // Only the boxes after the first column depend on the language. Column one
                    // stays at x=9 in both layouts.
                    if (FstaffUtil.isJapan())
                    {
                        cbAttackInvIds.Location = new System.Drawing.Point(159, 20);
                        cbAttackInvIps.Location = new System.Drawing.Point(309, 20);
                    }
                    else
                    {
                        cbAttackInvIds.Location = new System.Drawing.Point(149, 20);
                        cbAttackInvIps.Location = new System.Drawing.Point(289, 20);
                    }
                    // cbVirus alone fills the second row, because cbVirusIds and cbVirusIps are
                    // hidden in this case.
                    cbVirus.Location = new System.Drawing.Point(9, 42);

                    panelUtm.Location = new System.Drawing.Point(3, 60);
                    panelUtm.Size = new System.Drawing.Size(595, 22);
                    panelOther.Location = new System.Drawing.Point(3, 82);
                    panelDeny.Location = new System.Drawing.Point(3, 126);

                    groupBoxItems.Size = new System.Drawing.Size(604, 175);
                    groupBoxDirecs.Location = new System.Drawing.Point(12, 270);
                    buttonYes.Location = new System.Drawing.Point(454, 405);
                    buttonNo.Location = new System.Drawing.Point(535, 405);

                    Size = new System.Drawing.Size(634, 470);
                    break;

                // Of the attack and virus boxes only cbAttackIds, cbAttackIps and cbVirus remain
                // visible. They form two rows: two boxes on the first, one on the second.
                case FstaffCommon.FW_TYPE.FortiGate:
                    cbAttackScr.Visible = false;
                    cbAttackDep.Visible = false;
                    cbAttack.Visible = false;
                    cbAttackIdsd.Visible = false;
                    cbAttackIdpd.Visible = false;
                    cbAttackIdpp.Visible = false;
                    cbAttackInvIds.Visible = false;
                    cbAttackInvIps.Visible = false;
                    cbAttackWaf.Visible = false;
                    cbVirusIds.Visible = false;
                    cbVirusIps.Visible = false;

                    // cbVpn is hidden and cleared whatever optionData.isVpn holds, so the VPN
                    // option has no effect for this type.
                    cbVpn.Visible = false;
                    cbVpn.Checked = false;

                    cbAttackIds.Location = new System.Drawing.Point(9, 20);
                    if (FstaffUtil.isJapan())
                    {
                        cbAttackIps.Location = new System.Drawing.Point(159, 20);
                    }
                    else
                    {
                        cbAttackIps.Location = new System.Drawing.Point(149, 20);
                    }
                    // cbVirus takes column one of row two, directly under cbAttackIds.
                    cbVirus.Location = new System.Drawing.Point(9, 42);
                    
                    panelUtm.Location = new System.Drawing.Point(3, 60);
                    panelUtm.Size = new System.Drawing.Size(595, 22);
                    panelOther.Location = new System.Drawing.Point(3, 82);
                    groupBoxItems.Size = new System.Drawing.Size(604, 175);
                    panelDeny.Location = new System.Drawing.Point(3, 126); 
                    groupBoxDirecs.Location = new System.Drawing.Point(12, 270);
                    buttonYes.Location = new System.Drawing.Point(454, 405);
                    buttonNo.Location = new System.Drawing.Point(535, 405);

                    Size = new System.Drawing.Size(634, 470);
                    break;

                // This case keeps cbAttackIds, cbAttackIps, cbVirusIds and cbVirusIps, which gives
                // two rows of two boxes.
                case FstaffCommon.FW_TYPE.PaloAlto:
                    cbAttackScr.Visible = false;
                    cbAttackDep.Visible = false;
                    cbAttack.Visible = false;
                    cbAttackIdsd.Visible = false;
                    cbAttackIdpd.Visible = false;
                    cbAttackIdpp.Visible = false;
                    cbAttackInvIds.Visible = false;
                    cbAttackInvIps.Visible = false;
                    cbAttackWaf.Visible = false;
                    cbVirus.Visible = false;

                    // cbSpmMail stays visible but greyed out and unchecked on this model.
                    cbSpmMail.Enabled = false;
                    cbSpmMail.Checked = false;
                    // cbRes is disabled and cleared here. cbLinkDown, cbLogFai and cbVpn are left
                    // to the license and option checks for this type.
                    cbRes.Enabled = false;
                    cbRes.Checked = false;
                    
                    cbAttackIds.Location = new System.Drawing.Point(9, 20);
                    if (FstaffUtil.isJapan())
                    {
                        cbAttackIps.Location = new System.Drawing.Point(159, 20);
                        cbVirusIps.Location = new System.Drawing.Point(159, 42);
                    }
                    else
                    {
                        cbAttackIps.Location = new System.Drawing.Point(149, 20);
                        cbVirusIps.Location = new System.Drawing.Point(149, 42); 
                    }
                    
                    // cbVirusIds takes column one of row two, so the two virus boxes line up under
                    // the two attack boxes.
                    cbVirusIds.Location = new System.Drawing.Point(9, 42);

                    // MG_WF2 fills the second row with cbVirusIds and cbVirusIps, so panelUtm
                    // starts one row lower at 82. The rest shifts about 20 down: panelOther to
                    // 103, panelDeny to 148, the item box to 195 high, and the form to 490.
                    panelUtm.Location = new System.Drawing.Point(3, 82);
                    panelOther.Location = new System.Drawing.Point(3, 103);
                    panelDeny.Location = new System.Drawing.Point(3, 148);
                    
                    groupBoxItems.Size = new System.Drawing.Size(604, 195);
                    groupBoxDirecs.Location = new System.Drawing.Point(12, 290);
                    buttonYes.Location = new System.Drawing.Point(454, 425);
                    buttonNo.Location = new System.Drawing.Point(535, 425);

                    Size = new System.Drawing.Size(634, 490);
                    break;

                // Only cbAttackIdsd, cbAttackIdpd, cbAttackIdpp and cbVirus stay in the top rows.
                // The three Id boxes fill row one and cbVirus starts row two.
                case FstaffCommon.FW_TYPE.SRX:
                    cbAttackScr.Visible = false;
                    cbAttackDep.Visible = false;
                    cbAttack.Visible = false;
                    cbAttackIds.Visible = false;
                    cbAttackIps.Visible = false;
                    cbAttackInvIds.Visible = false;
                    cbAttackInvIps.Visible = false;
                    cbAttackWaf.Visible = false;
                    cbVirusIds.Visible = false;
                    cbVirusIps.Visible = false;

                    // Only cbRes is disabled and cleared. cbLinkDown and cbLogFai are not touched
                    // here, so for this type they follow only the license checks.
                    cbRes.Enabled = false;
                    cbRes.Checked = false;
                    cbVpn.Visible = false;
                    cbVpn.Checked = false;

                    cbAttackIdsd.Location = new System.Drawing.Point(9, 20);
                    if (FstaffUtil.isJapan())
                    {
                        cbAttackIdpd.Location = new System.Drawing.Point(159, 20);
                        cbAttackIdpp.Location = new System.Drawing.Point(309, 20);
                    }
                    else
                    {
                        cbAttackIdpd.Location = new System.Drawing.Point(149, 20);
                        cbAttackIdpp.Location = new System.Drawing.Point(289, 20);
                    }
                    cbVirus.Location = new System.Drawing.Point(9, 42);

                    // The panels take the same positions as in the 175-high cases: panelUtm at 60,
                    // panelOther at 82, panelDeny at 126. groupBoxItems, groupBoxDirecs, the
                    // buttons and the form take the 195, 290, 425 and 490 values.
                    panelUtm.Location = new System.Drawing.Point(3, 60);
                    panelUtm.Size = new System.Drawing.Size(595, 22);
                    panelOther.Location = new System.Drawing.Point(3, 82);
                    panelDeny.Location = new System.Drawing.Point(3, 126);
                    
                    groupBoxItems.Size = new System.Drawing.Size(604, 195);
                    groupBoxDirecs.Location = new System.Drawing.Point(12, 290);
                    buttonYes.Location = new System.Drawing.Point(454, 425);
                    buttonNo.Location = new System.Drawing.Point(535, 425);

                    Size = new System.Drawing.Size(634, 490);
                    break;
                
                // The same four attack and virus boxes as in the first 195-high case remain in two
                // rows, but this case uses the 175-high sizes.
                case FstaffCommon.FW_TYPE.CheckPoint:
                    cbAttackScr.Visible = false;
                    cbAttackDep.Visible = false;
                    cbAttack.Visible = false;
                    cbAttackIdsd.Visible = false;
                    cbAttackIdpd.Visible = false;
                    cbAttackIdpp.Visible = false;
                    cbAttackInvIds.Visible = false;
                    cbAttackInvIps.Visible = false;
                    cbAttackWaf.Visible = false;
                    cbVirus.Visible = false;
                    // NF hides cbWebFilPass, while cbSpmMail and cbWebFil remain inside panelUtm.
                    cbWebFilPass.Visible = false;
                    
                    // Of the cases that keep boxes visible but disabled, this one disables and
                    // clears the most: cbRes, cbLinkDown and cbLogFai. cbVpn is also hidden and
                    // cleared, and cbHaChg was already hidden by the HA check for this type.
                    cbRes.Enabled = false;
                    cbRes.Checked = false;
                    cbLinkDown.Enabled = false;
                    cbLinkDown.Checked = false;
                    cbLogFai.Enabled = false;
                    cbLogFai.Checked = false;
                    cbVpn.Visible = false;
                    cbVpn.Checked = false;

                    cbAttackIds.Location = new System.Drawing.Point(9, 20);
                    if (FstaffUtil.isJapan())
                    {
                        cbAttackIps.Location = new System.Drawing.Point(159, 20);
                        cbVirusIps.Location = new System.Drawing.Point(159, 42);
                    }
                    else
                    {
                        cbAttackIps.Location = new System.Drawing.Point(149, 20);
                        cbVirusIps.Location = new System.Drawing.Point(149, 42); 
                    }

                    cbVirusIds.Location = new System.Drawing.Point(9, 42);
                    
                    panelUtm.Location = new System.Drawing.Point(3, 60);
                    panelUtm.Size = new System.Drawing.Size(595, 22);
                    panelOther.Location = new System.Drawing.Point(3, 82);
                    panelDeny.Location = new System.Drawing.Point(3, 126);
                    
                    groupBoxItems.Size = new System.Drawing.Size(604, 175);
                    groupBoxDirecs.Location = new System.Drawing.Point(12, 270);
                    buttonYes.Location = new System.Drawing.Point(454, 405);
                    buttonNo.Location = new System.Drawing.Point(535, 405);

                    Size = new System.Drawing.Size(634, 470);
                    break;
                
                // Unlike its neighbouring cases, this one keeps cbAttackWaf, which takes the third
                // column of row one. It also leaves cbVpn to the VPN option check.
                case FstaffCommon.FW_TYPE.IPCOM:
                    cbAttackScr.Visible = false;
                    cbAttackDep.Visible = false;
                    cbAttack.Visible = false;
                    cbAttackIdsd.Visible = false;
                    cbAttackIdpd.Visible = false;
                    cbAttackIdpp.Visible = false;
                    cbAttackInvIds.Visible = false;
                    cbAttackInvIps.Visible = false;
                    cbVirus.Visible = false;
                    cbWebFilPass.Visible = false;

                    // Only cbRes is disabled and cleared for this type.
                    cbRes.Enabled = false;
                    cbRes.Checked = false;
                    
                    cbAttackIds.Location = new System.Drawing.Point(9, 20);
                    if (FstaffUtil.isJapan())
                    {
                        cbAttackIps.Location = new System.Drawing.Point(159, 20);
                        cbAttackWaf.Location = new System.Drawing.Point(309, 20);
                        cbVirusIps.Location = new System.Drawing.Point(159, 42);
                    }
                    else
                    {
                        cbAttackIps.Location = new System.Drawing.Point(149, 20);
                        cbAttackWaf.Location = new System.Drawing.Point(289, 20);
                        cbVirusIps.Location = new System.Drawing.Point(149, 42); 
                    }
                    
                    // cbVirusIds goes under cbAttackIds and cbVirusIps under cbAttackIps, so the
                    // second row has two boxes and the third column stays empty.
                    cbVirusIds.Location = new System.Drawing.Point(9, 42);

                    panelUtm.Location = new System.Drawing.Point(3, 60);
                    panelUtm.Size = new System.Drawing.Size(595, 22);
                    panelOther.Location = new System.Drawing.Point(3, 82);
                    panelDeny.Location = new System.Drawing.Point(3, 126);
                    
                    groupBoxItems.Size = new System.Drawing.Size(604, 175);
                    groupBoxDirecs.Location = new System.Drawing.Point(12, 270);
                    buttonYes.Location = new System.Drawing.Point(454, 405);
                    buttonNo.Location = new System.Drawing.Point(535, 405);

                    Size = new System.Drawing.Size(634, 470);
                    break;
                
                // Hides every attack and virus box plus cbSpmMail, cbWebFil, cbWebFilPass, cbRes,
                // cbLinkDown and cbLogFai. None of them is cleared, so their stored values pass
                // through OK unchanged.
                case FstaffCommon.FW_TYPE.Cisco:
                    cbAttackScr.Visible = false;
                    cbAttackDep.Visible = false;
                    cbAttackIds.Visible = false;
                    cbAttackIps.Visible = false;
                    cbAttackIdsd.Visible = false;
                    cbAttackIdpd.Visible = false;
                    cbAttackIdpp.Visible = false;
                    cbAttackInvIds.Visible = false;
                    cbAttackInvIps.Visible = false;
                    cbAttackWaf.Visible = false;
                    cbVirus.Visible = false;
                    cbVirusIds.Visible = false;
                    cbVirusIps.Visible = false;
                    cbSpmMail.Visible = false;
                    cbWebFil.Visible = false;
                    cbWebFilPass.Visible = false;
                    cbRes.Visible = false;
                    cbLinkDown.Visible = false;
                    cbLogFai.Visible = false;

                    // SG_500 hides the whole UTM panel, so only panelOther and panelDeny remain in
                    // the item box.
                    panelUtm.Visible = false;
                    if (FstaffUtil.isJapan())
                    {
                        // In the Japanese layout, panelOther moves up to 35 and panelDeny to 60,
                        // and the item box shrinks to 110. cbPing and cbConWat move to the top row
                        // of panelOther.
                        panelOther.Location = new System.Drawing.Point(3, 35);
                        // cbPing and cbConWat are placed 150 apart, at x=6 and x=156. When the
                        // notify type is not OldNotify they were hidden at the start, and these
                        // Locations then have no visible effect.
                        cbPing.Location = new System.Drawing.Point(6, 7);
                        cbConWat.Location = new System.Drawing.Point(156, 7);
                        panelDeny.Location = new System.Drawing.Point(3, 60);
                        groupBoxItems.Size = new System.Drawing.Size(604, 110);
                    }
                    else
                    {
                        // In the non-Japanese layout only column positions change, to 146/286/426,
                        // 140 apart. The panels keep their designer positions, and cbDnyConAll and
                        // cbDnyCon4 are not moved.
                        cbConWat.Location = new System.Drawing.Point(146, 7);
                        
                        // The deny boxes form two rows 22 apart, y=29 and y=51, using the
                        // 140-pixel spacing.
                        cbDnyCon1.Location = new System.Drawing.Point(146, 29);
                        cbDnyCon2.Location = new System.Drawing.Point(286, 29);
                        cbDnyCon3.Location = new System.Drawing.Point(426, 29);
                        
                        cbDnyCon5.Location = new System.Drawing.Point(146, 51);
                        cbDnyCon6.Location = new System.Drawing.Point(286, 51);
                    }
                    
                    // These three settings apply in both languages. In the Japanese layout the
                    // directions group at 205 is 65 above the usual 270, the same 65 by which the
                    // item box shrank from 175 to 110.
                    groupBoxDirecs.Location = new System.Drawing.Point(12, 205);
                    buttonYes.Location = new System.Drawing.Point(454, 343);
                    buttonNo.Location = new System.Drawing.Point(535, 343);

                    // Form height 408 is 62 less than the usual 470, matching the buttons moving
                    // from 405 to 343. For a non-Japanese UI the final block below replaces it
                    // with 444.
                    Size = new System.Drawing.Size(634, 408);
                    break;

                // Any other model keeps the designer layout and shows every item not hidden by the
                // checks above.
                default:
                    break;
            }

            // This runs after the model switch, so for any non-Japanese UI it overrides the
            // per-model sizes set above. The item box becomes 590x158, the buttons move to y=389,
            // and the form becomes 625x444. That includes SG_500's 408-high form and the 195-high
            // item box used by MG_WF2 and MG.
            if (!FstaffUtil.isJapan())
            {
                // The item box width drops by 14, from 604 to 590. groupBoxDirecs is not reset
                // here, so it keeps the Location set in the switch, or the designer's Location for
                // types with no case.
                groupBoxItems.Size = new System.Drawing.Size(590, 158);
                buttonYes.Location = new System.Drawing.Point(406, 389);
                buttonNo.Location = new System.Drawing.Point(507, 389);
                // For example, in a 195-high case a non-Japanese UI ends with a 625x444 form while
                // groupBoxDirecs stays at y=290.
                Size = new System.Drawing.Size(625, 444);
            }
        }

        /// <summary>
        /// [はい]クリック時
        /// </summary>
        private void buttonOkClick()
        {
            // 処理結果を記憶
            firewallData.ucSummarySecData.cbCompItemBefore = cbCompItemBefore.Checked;
            // Writes go into firewallData.ucSummarySecData, the object the constructor read from.
            // Disabled boxes are stored too, so a box cleared by a model case saves false.
            firewallData.ucSummarySecData.cbCompItemUpDown = cbCompItemUpDown.Checked;
            // Every box is written back, including hidden and disabled ones. A hidden box keeps
            // the value loaded in the constructor, unless a model case forced Checked to false, in
            // which case false is stored.
            firewallData.ucSummarySecData.cbAttackScr = cbAttackScr.Checked;
            firewallData.ucSummarySecData.cbAttackDep = cbAttackDep.Checked;
            firewallData.ucSummarySecData.cbAttack = cbAttack.Checked;
            firewallData.ucSummarySecData.cbAttackIds = cbAttackIds.Checked;
            firewallData.ucSummarySecData.cbAttackIps = cbAttackIps.Checked;
            firewallData.ucSummarySecData.cbAttackIdsd = cbAttackIdsd.Checked;
            firewallData.ucSummarySecData.cbAttackIdpd = cbAttackIdpd.Checked;
            firewallData.ucSummarySecData.cbAttackIdpp = cbAttackIdpp.Checked;
            firewallData.ucSummarySecData.cbAttackInvIds = cbAttackInvIds.Checked;
            firewallData.ucSummarySecData.cbAttackInvIps = cbAttackInvIps.Checked;
            firewallData.ucSummarySecData.cbAttackWaf = cbAttackWaf.Checked;
            firewallData.ucSummarySecData.cbVirus = cbVirus.Checked;
            firewallData.ucSummarySecData.cbVirusIds = cbVirusIds.Checked;
            firewallData.ucSummarySecData.cbVirusIps = cbVirusIps.Checked;
            firewallData.ucSummarySecData.cbSpmMail = cbSpmMail.Checked;
            firewallData.ucSummarySecData.cbWebFil = cbWebFil.Checked;
            firewallData.ucSummarySecData.cbWebFilPass = cbWebFilPass.Checked;
            firewallData.ucSummarySecData.cbRes = cbRes.Checked;
            firewallData.ucSummarySecData.cbPing = cbPing.Checked;
            firewallData.ucSummarySecData.cbLinkDown = cbLinkDown.Checked;
            firewallData.ucSummarySecData.cbConWat = cbConWat.Checked;
            firewallData.ucSummarySecData.cbLogFai = cbLogFai.Checked;
            firewallData.ucSummarySecData.cbHaChg = cbHaChg.Checked;
            firewallData.ucSummarySecData.cbDnyConAll = cbDnyConAll.Checked;
            firewallData.ucSummarySecData.cbDnyCon1 = cbDnyCon1.Checked;
            firewallData.ucSummarySecData.cbDnyCon2 = cbDnyCon2.Checked;
            firewallData.ucSummarySecData.cbDnyCon3 = cbDnyCon3.Checked;
            firewallData.ucSummarySecData.cbDnyCon4 = cbDnyCon4.Checked;
            firewallData.ucSummarySecData.cbDnyCon5 = cbDnyCon5.Checked;
            firewallData.ucSummarySecData.cbDnyCon6 = cbDnyCon6.Checked;
            firewallData.ucSummarySecData.cbAllDir = cbAllDir.Checked;
            firewallData.ucSummarySecData.cbExtExt = cbExtExt.Checked;
            firewallData.ucSummarySecData.cbExtDmz = cbExtDmz.Checked;
            firewallData.ucSummarySecData.cbExtInt = cbExtInt.Checked;
            firewallData.ucSummarySecData.cbDmzExt = cbDmzExt.Checked;
            firewallData.ucSummarySecData.cbDmzDmz = cbDmzDmz.Checked;
            firewallData.ucSummarySecData.cbDmzInt = cbDmzInt.Checked;
            firewallData.ucSummarySecData.cbIntExt = cbIntExt.Checked;
            firewallData.ucSummarySecData.cbIntDmz = cbIntDmz.Checked;
            firewallData.ucSummarySecData.cbIntInt = cbIntInt.Checked;
            firewallData.ucSummarySecData.cbVpn = cbVpn.Checked;
            firewallData.ucSummarySecData.cbFromExt = cbFromExt.Checked;
            firewallData.ucSummarySecData.cbFromDmz = cbFromDmz.Checked;
            firewallData.ucSummarySecData.cbFromInt = cbFromInt.Checked;

            // The caller reads DialogResult. Only this OK path changes ucSummarySecData, so Cancel
            // leaves the stored settings as they were.
            DialogResult = DialogResult.OK;
            // The values are stored before Close, so they are in place by the time the dialog
            // returns its OK result.
            Close();
        }

        /// <summary>
        /// [いいえ]クリック時
        /// </summary>
        private void buttonCancelClick()
        {
            // 画面非表示
            DialogResult = DialogResult.Cancel;
            // No checkbox value is copied, so any toggling done in the dialog is dropped when it
            // closes.
            Close();
        }

        /// <summary>
        /// The designer wires buttonYes to this handler and buttonNo to buttonCancel_Click.
        /// Renaming either one needs the designer file updated too.
        /// </summary>
        private void buttonOk_Click(object sender, EventArgs e)
        {
            // All Yes-button work is in buttonOkClick. The sender and event arguments are not
            // used.
            buttonOkClick();
        }

        /// <summary>
        /// Forwards to buttonCancelClick and ignores sender and e, the same pattern as the OK
        /// handler.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            buttonCancelClick();
        }

    }

}

/*
 * Lets the user add a firewall entry by typing a license key, or remove one by wrapping a key in
 * the word delete, and then saves the result. The Load event calls setDefault, which takes the
 * parent screen's FstaffDataMain and fills the list with one row per license key per firewall.
 * insertLicense either removes the firewall that owns a key, queuing its fwId for scheduler
 * deletion, or validates a new key and builds a FirewallData with type-specific defaults plus a
 * SchedulerFWData for it. Nothing reaches disk until the OK button runs saveAndExit, which writes
 * the firewall data, merges or creates the scheduler file and then applies the queued deletions.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using SytaZo.FIREWALLstaff.fstaff_util;

namespace SytaZo.FIREWALLstaff.FIREWALLstaff
{
    /// <summary>
    /// ライセンス設定画面
    /// </summary>
    public partial class FormLicense : Form
    {
        /// <summary>
        /// フィールド：FSTAFFデータ
        /// </summary>
        public FstaffDataMain fstaffDataMain;

        /// <summary>
        /// フィールド：オプションデータ
        /// </summary>
        public OptionData optionData;

        /// <summary>
        /// フィールド：親となる画面
        /// </summary>
        public FormTop parent;

        /// <summary>
        /// メソッド：コンストラクタ
        /// </summary>
        public FormLicense()
        {

            // デザイナで設定した値によって初期化する
            this.InitializeComponent();

            // デザイナで設定した値に追加して初期化を行う
            this.InitializeComponent2();
        }

        #region プライベートフィールド

        /// <summary>
        /// プライベートフィールド：スケジューラー管理データ
        /// </summary>
        private SchedulerManagementData schedulerManagementData = new SchedulerManagementData();

        /// <summary>
        /// プライベートフィールド：スケジューラー管理データの削除対象となるFwIdのリスト
        /// </summary>
        private List<String> deleteSchedulerManagementDataFwIdList = new List<string>();
        #endregion

        #region プライベートメソッド

        /// <summary>
        /// プライベートメソッド：初期処理
        /// </summary>
        private void setDefault()
        {

            // 初期処理フォーカス位置を指定
            this.ActiveControl = this.textBox1;

            // Replaces whatever was put in the public field with the parent's own object, so from
            // here on every add or remove in this form changes FormTop's data in memory directly.
            // parent must be assigned before the form is shown, because the Load event calls this
            // method and dereferences it. Calling the method again later rebuilds the list from
            // that same shared dictionary.
            this.fstaffDataMain = this.parent.fstaffDataMain;

            // リストビューをクリア
            listView1.Items.Clear();

            // リストビューにインストール済みライセンス一覧を表示する
            // (ファイアウォールごとに、付与されているライセンスの表示を行う)
            foreach(KeyValuePair<string, FirewallData> kv in this.fstaffDataMain.fwDataDict)
            {
                // Rows appear in the dictionary's enumeration order, grouped by firewall.
                FirewallData fwData = kv.Value;
                // The list holds one row per key returned here, so a firewall whose stored
                // licenseKeyList yields two keys appears twice, with the same identifier and name
                // in both rows.
                foreach (String licenseKey in LicenseUtil.extractLicenseKeyList(fwData.licenseKeyList))
                {
                    // リストアイテムを作る
                    ListViewItem li = new ListViewItem(fwData.fwId, 0);
                    // Cells are added in the designer's column order: identifier, name, key, kind,
                    // period start, period end.
                    li.SubItems.Add(fwData.ucBaseData.firewallName);
                    li.SubItems.Add(licenseKey);
                    // When getLicenseData returns null the row stops after the key column, so the
                    // kind and both period cells stay blank for that key instead of the listing
                    // failing.
                    LicenseData licenseData = LicenseUtil.getLicenseData(licenseKey);
                    if(licenseData != null)
                    {
                        li.SubItems.Add(licenseData.fwCompMix);
                        // The Other test is checked first, so a key that is both Other and an SA
                        // subscription takes the first branch; both branches produce the same two
                        // dashes, so only the order of evaluation differs.
                        if(licenseData.fwLicenseType == FstaffCommon.FW_LICENSE_TYPE.Other)
                        {
                            // ライセンス未付与の場合は、期間の指定はけーして
                            li.SubItems.Add("-");
                            li.SubItems.Add("-");
                        }
                        else if(LicenseUtil.getLicenseType(licenseKey) == LicenseUtil.LICENSE_TYPE.Subscription &&
                                licenseKey.Substring(0, 2) == "SA")
                        {
                            // SAで始まるFSTAFFライセンスの場合は、期間の指定はけーして
                            li.SubItems.Add("-");
                            li.SubItems.Add("-");
                        }
                        else
                        {
                            // The period strings are shown exactly as LicenseData holds them, with
                            // no date parsing or formatting here.
                            li.SubItems.Add(licenseData.periodStart);
                            li.SubItems.Add(licenseData.periodEnd);
                        }
                    }

                    // リストビューにリストアイテムを追加する
                    listView1.Items.Add(li);
                }
            }
        }

        /// <summary>
        /// プライベートメソッド：ライセンスをDBに登録する処理
        /// </summary>
        private void insertLicense()
        {
            // bRet carries the outcome of every validation step for a key being added;
            // isLicenseValid sets it, and each later step can only turn it to false, never back to
            // true.
            Boolean bRet = false;
            // Trimming means a key surrounded by spaces is treated like the bare key, and a box
            // holding only spaces counts as empty.
            String licenseKey = textBox1.Text.Trim();

            // 入力値のチェックを行う
            if (licenseKey == null || licenseKey.Length == 0)
            {
                // Empty input returns silently: no error dialog, no list refresh and no change to
                // focus.
                return;
            }

            // The error message is prepared up front with the generic invalid-key detail; the
            // branches below either show it as it is or overwrite detail first, and each path
            // registers it with setErrorMsg at most once before the dialog.
            DataCheck dataCheck = new DataCheck();
            ErrorMessage errorMsg = new ErrorMessage();
            errorMsg.name = FstaffMLStatic.MW.WORD_LICENSE_KEY;
            errorMsg.value = licenseKey;
            errorMsg.detail = FstaffMLStatic.MW.WORD_LICENSE_KEY_INJUSTICE;

            // 削除の制御文字列を削除
            String[] splitChar = {"delete"};
            // fwData and workLicenseType are declared here because both the removal path and the
            // add path use them.
            FirewallData fwData;
            LicenseUtil.LICENSE_TYPE workLicenseType;
            // Splitting on the literal word delete detects the removal syntax. For example
            // deleteABCdelete splits into an empty string, ABC and an empty string, the only shape
            // accepted below. ABCdelete gives two parts and deleteAdeleteBdelete gives four, so
            // both fall through and are handled as a key to add.
            String[] licenseKeyWord = licenseKey.Split(splitChar, StringSplitOptions.None);
            // Both outer parts must be empty, so text before the first delete or after the last
            // one disqualifies the removal form.
            if (licenseKeyWord.Length == 3 && licenseKeyWord[0] == "" && licenseKeyWord[2] == "")
            {
                // デレテチェック済み
                licenseKey = licenseKeyWord[1].Trim();
                workLicenseType = LicenseUtil.getLicenseType(licenseKey);
                // Only License and Trial keys can be removed this way; any other type value goes
                // to the default branch, shows the invalid-key message and leaves the data
                // untouched.
                switch (workLicenseType)
                {
                    case LicenseUtil.LICENSE_TYPE.License:
                    case LicenseUtil.LICENSE_TYPE.Trial:
                        // FWライセンスかIPCOM-EXオプションの場合は処理続行
                        // 入力されたライセンスを持っているFWを確認する
                        foreach (KeyValuePair<string, FirewallData> kv in this.fstaffDataMain.fwDataDict)
                        {
                            // ファイヤーウォールのライセンスのリストに入力されたライセンスが存在するか確認する
                            if (kv.Value.licenseKeyList.Contains(licenseKey))
                            {
                                // The whole firewall entry is removed, not just the one key, so
                                // its other license keys and all its settings go with it. The
                                // method returns right after, so the enumeration over this
                                // dictionary is not resumed; parent.fstaffDataMain and
                                // this.fstaffDataMain are one object once setDefault has run.
                                parent.fstaffDataMain.fwDataDict.Remove(kv.Key);
                                // A deletion is queued only for fwIds that the parent's scheduler
                                // data already holds; saveAndExit applies the queue after writing,
                                // so the scheduler file changes only when OK is pressed.
                                if (this.parent.schedulerManagementDataMain.schedulerFWDataDict.ContainsKey(kv.Key))
                                {
                                    this.deleteSchedulerManagementDataFwIdList.Add(kv.Key);
                                }

                                // setDefault rebuilds the entire list from the dictionary, which
                                // drops the removed firewall's rows and also puts focus back in
                                // the text box.
                                this.setDefault();

                                //ライセンス登録ボックスの初期化処理
                                textBox1.Clear();
                                return;
                            }
                        }
                        // 登録されているFWを見つけられず、終了
                        errorMsg.detail = FstaffMLStatic.MW.WORD_NOT_APPLICABLE_KEY;
                        dataCheck.setErrorMsg(errorMsg);
                        FormError fe = new FormError(dataCheck.getErrMsgList());
                        // FormError is shown modally, so this method does not continue until the
                        // user closes the dialog.
                        fe.ShowDialog();
                        break;

                    default:
                        // FWライセンスか、IPCOM-EXオプション以外の場合、エラー
                        dataCheck.setErrorMsg(errorMsg);
                        // The message still carries the generic invalid-key detail set at the
                        // start.
                        FormError fe1 = new FormError(dataCheck.getErrMsgList());
                        fe1.ShowDialog();
                        break;
                }

                // Every removal path ends here, so a delete command never falls through into the
                // add logic below, even after an error.
                return;
            }

            // FSTAFFライセンスのチェック
            bRet = LicenseUtil.isLicenseValid(licenseKey);

            // ライセンスの許可種別チェック

            workLicenseType = LicenseUtil.getLicenseType(licenseKey);
            // A key that isLicenseValid accepts is still refused unless its type is License or
            // Trial.
            switch (workLicenseType)
            {
                case LicenseUtil.LICENSE_TYPE.License:
                case LicenseUtil.LICENSE_TYPE.Trial:
                    // ライセンス種違いチェック

                    // 復帰値は以前のままとする

                    break;
                default:
                    // Any other type value rejects the key regardless of what isLicenseValid
                    // returned.
                    bRet = false;
                    break;
            }
            // サポート対象のファイアウォールかチェック
            if(LicenseUtil.isSupportFirewall(licenseKey) == false) { bRet = false; }

            // Entered only when all three checks passed; when any failed, the final else shows one
            // invalid-key message, so the dialog does not say which check failed.
            if (bRet)
            {
                // ライセンスが有効である場合、インストール済みかチェック
                // FW単位でチェックを行っている、ライセンス単位のチェックだが、
                // 処理の簡易性からFW単位のチェックになっている

                foreach (KeyValuePair<string, FirewallData> kv in this.fstaffDataMain.fwDataDict)
                {
                    // ファイヤーウォールのライセンスのリストに入力されたライセンスが存在するか確認する
                    if (kv.Value.licenseKeyList.Contains(licenseKey))
                    {
                        // 入力されたライセンスが存在した場合
                        // 登録できないので、エラーにして終了
                        errorMsg.detail = FstaffMLStatic.MW.WORD_THIS_LICENSE_ALREADY_REGISTERED;
                        // An exact string match against any firewall's licenseKeyList counts as
                        // already installed, so a key already held by some firewall is refused
                        // here rather than attached a second time.
                        dataCheck.setErrorMsg(errorMsg);
                        FormError fe = new FormError(dataCheck.getErrMsgList());
                        fe.ShowDialog();
                        return;
                    }
                }

                // 新規にライセンスを登録する！
                String fwId;           // インサートするファイアウォールのID
                // fwId becomes the dictionary key, the list's identifier cell and the report
                // folder name below, so all three always agree for a new entry.
                String fwName;         // インサートするファイアウォールの名前
                
                // 新しいファイアウォールIDを作る
                fwId   = this.fstaffDataMain.getNewFwId();

                // 新しいファイアウォール名
                fwName = this.fstaffDataMain.getNewFwName();

                // ライセンスのデータを取得
                LicenseData licenseData = LicenseUtil.getLicenseData(licenseKey);
                // For the Syslog type both values come from the syslog profile generators instead,
                // replacing the ones just produced.
                if(licenseData.fwType == FstaffCommon.FW_TYPE.Syslog)
                {
                    // SYSLOGの場合 IDとファイアウォール名のみ違う
                    fwId = this.fstaffDataMain.getNewSyslogProfileId();
                    fwName = this.fstaffDataMain.getNewSyslogProfileName();
                }

                if (licenseData != null)
                {
                    fwData = new FirewallData();
                    // Composition, type and license type are copied from the license, so every
                    // type-dependent default below follows the key that was entered.
                    fwData.fwId = fwId;
                    fwData.ucBaseData.firewallName = fwName;
                    fwData.fwComposition = licenseData.fwComp;
                    fwData.fwType = licenseData.fwType;
                    fwData.fwLicenseType = licenseData.fwLicenseType;
                    // ToList builds a new list from the shared default, so later edits to this
                    // firewall's interfaces do not alter the constant or other firewalls.
                    fwData.ucBaseData.internalIF = FstaffGui.DEFAULT_IF_COMMON_INTERNAL.ToList<String>();

                    // FW種類ごとにライセンスを追加したときの
                    // デフォルト値を入れておく
                    switch (licenseData.fwType)
                    {
                        // Address defaults depend on the type. The second address pair is filled
                        // only for a redundant composition, so a single-unit firewall leaves
                        // ipAddr2 and manageIPAddr2 as FirewallData created them. A type without a
                        // case here, such as Syslog, gets no address defaults at all.
                        case FstaffCommon.FW_TYPE.NetScreen:
                        case FstaffCommon.FW_TYPE.SRX:
                            fwData.ucBaseData.ipAddr1 = "192.168.1.1";
                            fwData.ucBaseData.manageIPAddr1 = "192.168.1.1";
                            if (licenseData.fwComp == FstaffCommon.FW_COMPOSITION.redundant)
                            {
                                fwData.ucBaseData.ipAddr2 = "192.168.1.1";
                                fwData.ucBaseData.manageIPAddr2 = "192.168.1.1";
                            }
                            break;
                        case FstaffCommon.FW_TYPE.PaloAlto:
                            fwData.ucBaseData.ipAddr1 = "192.168.1.1";
                            fwData.ucBaseData.manageIPAddr1 = "192.168.1.1";
                            if (licenseData.fwComp == FstaffCommon.FW_COMPOSITION.redundant)
                            {
                                fwData.ucBaseData.ipAddr2 = "192.168.1.1";
                                fwData.ucBaseData.manageIPAddr2 = "192.168.1.1";
                            }
                            // This type also starts with one VPN name entry.
                            fwData.ucBaseData.vpnName.Add("tunnel");
                            break;
                        case FstaffCommon.FW_TYPE.FortiGate:
                            // For this type only the first address pair is set, even when the
                            // composition is redundant.
                            fwData.ucBaseData.ipAddr1 = "192.168.1.99";
                            fwData.ucBaseData.manageIPAddr1 = "192.168.1.99";
                            break;
                        case FstaffCommon.FW_TYPE.CheckPoint:
                            fwData.ucBaseData.ipAddr1 = "192.168.1.1";
                            fwData.ucBaseData.manageIPAddr1 = "192.168.1.1";
                            // This type also gets a port string for each unit that receives an
                            // address, so a redundant entry has both portStr1 and portStr2.
                            fwData.ucBaseData.portStr1 = "18184";
                            if (licenseData.fwComp == FstaffCommon.FW_COMPOSITION.redundant)
                            {
                                fwData.ucBaseData.ipAddr2 = "192.168.1.1";
                                fwData.ucBaseData.manageIPAddr2 = "192.168.1.1";
                                fwData.ucBaseData.portStr2 = "18184";
                            }

                            // The folder helper is called with fwData already carrying its fwId,
                            // type and composition, but before the entry is registered in the
                            // dictionary.
                            FstaffUtil.createCheckPointFolder(fwData);

                            break;
                        case FstaffCommon.FW_TYPE.IPCOM:
                            fwData.ucBaseData.ipAddr1 = "192.168.100.10";
                            fwData.ucBaseData.manageIPAddr1 = "192.168.100.10";
                            if (licenseData.fwComp == FstaffCommon.FW_COMPOSITION.redundant)
                            {
                                fwData.ucBaseData.ipAddr2 = "192.168.100.10";
                                fwData.ucBaseData.manageIPAddr2 = "192.168.100.10";
                            }
                            break;
                        case FstaffCommon.FW_TYPE.SonicWALL:
                            fwData.ucBaseData.ipAddr1 = "192.168.168.168";
                            fwData.ucBaseData.manageIPAddr1 = "192.168.168.168";
                            if (licenseData.fwComp == FstaffCommon.FW_COMPOSITION.redundant)
                            {
                                fwData.ucBaseData.ipAddr2 = "192.168.168.168";
                                fwData.ucBaseData.manageIPAddr2 = "192.168.168.168";
                            }
                            break;
                        case FstaffCommon.FW_TYPE.Cisco:
                            fwData.ucBaseData.ipAddr1 = "192.168.1.1";
                            fwData.ucBaseData.manageIPAddr1 = "192.168.1.1";
                            if (licenseData.fwComp == FstaffCommon.FW_COMPOSITION.redundant)
                            {
                                fwData.ucBaseData.ipAddr2 = "192.168.1.1";
                                fwData.ucBaseData.manageIPAddr2 = "192.168.1.1";
                            }
                            break;
                    }

                    // 設定モニタリングの初期値設定
                    fwData.ucWatchStateData.initConWatchList();

                    // デフォルト祝日設定
                    fwData.ucOtherSetupData.nextDayHoliday.Add("2010/03/25");
                    // Each new firewall starts with exactly one entry in each of these two
                    // holiday-exception lists.
                    fwData.ucOtherSetupData.nextDayNotHoliday.Add("2010/01/02");

                    // レポートのモニタリング項目デフォルト値設定
                    switch (licenseData.fwType)
                    {
                        // Report protocol groups come from one constant set per type family; every
                        // type not named here, Syslog included, takes the default set, and ToList
                        // gives each firewall its own copies.
                        case FstaffCommon.FW_TYPE.SonicWALL:
                            fwData.ucReportGeneralData.pgWeb = FirewallData.PG_SW_WEB.ToList<String>();
                            fwData.ucReportGeneralData.pgMail = FirewallData.PG_SW_MAIL.ToList<String>();
                            fwData.ucReportGeneralData.pgFtp = FirewallData.PG_SW_FTP.ToList<String>();
                            fwData.ucReportGeneralData.pgTelnet = FirewallData.PG_SW_TELNET.ToList<String>();
                            break;
                        case FstaffCommon.FW_TYPE.PaloAlto:
                        case FstaffCommon.FW_TYPE.IPCOM:
                            fwData.ucReportGeneralData.pgWeb = FirewallData.PG_PA_WEB.ToList<String>();
                            fwData.ucReportGeneralData.pgMail = FirewallData.PG_PA_MAIL.ToList<String>();
                            fwData.ucReportGeneralData.pgFtp = FirewallData.PG_PA_FTP.ToList<String>();
                            fwData.ucReportGeneralData.pgTelnet = FirewallData.PG_PA_TELNET.ToList<String>();
                            break;
                        default:
                            fwData.ucReportGeneralData.pgWeb = FirewallData.PG_DEFAULT_WEB.ToList<String>();
                            fwData.ucReportGeneralData.pgMail = FirewallData.PG_DEFAULT_MAIL.ToList<String>();
                            fwData.ucReportGeneralData.pgFtp = FirewallData.PG_DEFAULT_FTP.ToList<String>();
                            fwData.ucReportGeneralData.pgTelnet = FirewallData.PG_DEFAULT_TELNET.ToList<String>();
                            break;
                    }

                    // アプリデフォルト値ロード
                    fwData.ucReportItemAppDataPas.setDefaultAppConLst1(licenseData.fwType);
                    // Both application content lists are loaded into each of the three application
                    // report objects, keyed by the license's type.
                    fwData.ucReportItemAppDataPas.setDefaultAppConLst2(licenseData.fwType);
                    fwData.ucReportItemAppDataEsc.setDefaultAppConLst1(licenseData.fwType);
                    fwData.ucReportItemAppDataEsc.setDefaultAppConLst2(licenseData.fwType);
                    fwData.ucReportItemAppDataOcr.setDefaultAppConLst1(licenseData.fwType);
                    fwData.ucReportItemAppDataOcr.setDefaultAppConLst2(licenseData.fwType);

                    // アプリケーション（図）の選択初期値 SRXの時のみ項目を表示させない
                    if (licenseData.fwType == FstaffCommon.FW_TYPE.SRX) {
                        // For this type the category-related chart options are switched off; the
                        // three following blocks are identical apart from which application report
                        // object they change.
                        fwData.ucReportItemAppDataOcr.cbApp_ChartCate = false;
                        fwData.ucReportItemAppDataOcr.cbApp_Cat = false;
                        fwData.ucReportItemAppDataOcr.cbApp_CatCnt = false;
                        fwData.ucReportItemAppDataOcr.cbApp_CateApp = false;
                        fwData.ucReportItemAppDataOcr.cbApp_CateAppCnt = false;
                        fwData.ucReportItemAppDataOcr.cbApp_CateSrcNum = false;
                        fwData.ucReportItemAppDataOcr.cbApp_CateSrcNumCnt = false;
                        fwData.ucReportItemAppDataOcr.cbApp_CateSrc = false;
                        fwData.ucReportItemAppDataOcr.cbApp_CateSrcCnt = false;
                    }

                    // アプリケーション（図）の選択初期値 SRXの時のみ項目を表示させない
                    if (licenseData.fwType == FstaffCommon.FW_TYPE.SRX) {
                        fwData.ucReportItemAppDataPas.cbApp_ChartCate = false;
                        fwData.ucReportItemAppDataPas.cbApp_Cat = false;
                        fwData.ucReportItemAppDataPas.cbApp_CatCnt = false;
                        fwData.ucReportItemAppDataPas.cbApp_CateApp = false;
                        fwData.ucReportItemAppDataPas.cbApp_CateAppCnt = false;
                        fwData.ucReportItemAppDataPas.cbApp_CateSrcNum = false;
                        fwData.ucReportItemAppDataPas.cbApp_CateSrcNumCnt = false;
                        fwData.ucReportItemAppDataPas.cbApp_CateSrc = false;
                        fwData.ucReportItemAppDataPas.cbApp_CateSrcCnt = false;
                    }

                    // アプリケーション（図）の選択初期値 SRXの時のみ項目を表示させない
                    if (licenseData.fwType == FstaffCommon.FW_TYPE.SRX) {
                        fwData.ucReportItemAppDataEsc.cbApp_ChartCate = false;
                        fwData.ucReportItemAppDataEsc.cbApp_Cat = false;
                        fwData.ucReportItemAppDataEsc.cbApp_CatCnt = false;
                        fwData.ucReportItemAppDataEsc.cbApp_CateApp = false;
                        fwData.ucReportItemAppDataEsc.cbApp_CateAppCnt = false;
                        fwData.ucReportItemAppDataEsc.cbApp_CateSrcNum = false;
                        fwData.ucReportItemAppDataEsc.cbApp_CateSrcNumCnt = false;
                        fwData.ucReportItemAppDataEsc.cbApp_CateSrc = false;
                        fwData.ucReportItemAppDataEsc.cbApp_CateSrcCnt = false;
                    }

                    // 表紙デフォルト値ロード
                    fwData.ucReportGeneralData.setDefaultReportCover(licenseData.fwType);

                    // レポート種別デフォルト値ロード（PA用）
                    if (licenseData.fwType == FstaffCommon.FW_TYPE.PaloAlto) {
                        // For this type the first two application reports are generated and the
                        // third is not; other types keep the values ucReportGeneralData already
                        // holds.
                        fwData.ucReportGeneralData.isGenerateAppPasRep = true;
                        fwData.ucReportGeneralData.isGenerateAppEscRep = true;
                        fwData.ucReportGeneralData.isGenerateAppOcrRep = false;
                    }

                    // Each case switches off the summary items that type does not offer. Only the
                    // flags named are touched, so any flag not listed keeps its FirewallData
                    // default, and Syslog, having no case, is left untouched until it is cleared
                    // further down.
                    switch (licenseData.fwType)
                    {
                        case FstaffCommon.FW_TYPE.NetScreen:
                            // This type is the only one that explicitly turns summary items on,
                            // the two attack items above, before turning the rest off.
                            fwData.ucSummarySecData.cbAttackScr = true;
                            fwData.ucSummarySecData.cbAttackDep = true;

                            fwData.ucSummarySecData.cbAttack = false;
                            fwData.ucSummarySecData.cbAttackIds = false;
                            fwData.ucSummarySecData.cbAttackIps = false;
                            fwData.ucSummarySecData.cbAttackIdsd = false;
                            fwData.ucSummarySecData.cbAttackIdpd = false;
                            fwData.ucSummarySecData.cbAttackIdpp = false;
                            fwData.ucSummarySecData.cbAttackInvIds = false;
                            fwData.ucSummarySecData.cbAttackInvIps = false;
                            fwData.ucSummarySecData.cbAttackWaf = false;
                            fwData.ucSummarySecData.cbVirusIds = false;
                            fwData.ucSummarySecData.cbVirusIps = false;
                            fwData.ucSummarySecData.cbDlpFileIds = false;
                            fwData.ucSummarySecData.cbDlpFileIps = false;
                            fwData.ucSummarySecData.cbDlpDataIds = false;
                            fwData.ucSummarySecData.cbDlpDataIps = false;
                            fwData.ucSummarySecData.cbContentFiltering = false;
                            break;
                        case FstaffCommon.FW_TYPE.FortiGate:
                            fwData.ucSummarySecData.cbAttackScr = false;
                            fwData.ucSummarySecData.cbAttackDep = false;
                            fwData.ucSummarySecData.cbAttack = false;
                            fwData.ucSummarySecData.cbAttackIdsd = false;
                            fwData.ucSummarySecData.cbAttackIdpd = false;
                            fwData.ucSummarySecData.cbAttackIdpp = false;
                            fwData.ucSummarySecData.cbAttackInvIds = false;
                            fwData.ucSummarySecData.cbAttackInvIps = false;
                            fwData.ucSummarySecData.cbAttackWaf = false;
                            fwData.ucSummarySecData.cbVirusIds = false;
                            fwData.ucSummarySecData.cbVirusIps = false;
                            fwData.ucSummarySecData.cbVpn = false;
                            fwData.ucSummarySecData.cbDlpFileIds = false;
                            fwData.ucSummarySecData.cbDlpFileIps = false;
                            fwData.ucSummarySecData.cbDlpDataIds = false;
                            fwData.ucSummarySecData.cbDlpDataIps = false;
                            fwData.ucSummarySecData.cbContentFiltering = false;
                            break;
                        case FstaffCommon.FW_TYPE.PaloAlto:
                            fwData.ucSummarySecData.cbAttackScr = false;
                            fwData.ucSummarySecData.cbAttackDep = false;
                            fwData.ucSummarySecData.cbAttack = false;
                            fwData.ucSummarySecData.cbAttackIdsd = false;
                            fwData.ucSummarySecData.cbAttackIdpd = false;
                            fwData.ucSummarySecData.cbAttackIdpp = false;
                            fwData.ucSummarySecData.cbAttackInvIds = false;
                            fwData.ucSummarySecData.cbAttackInvIps = false;
                            fwData.ucSummarySecData.cbAttackWaf = false;
                            fwData.ucSummarySecData.cbVirus = false;
                            fwData.ucSummarySecData.cbSpmMail = false;
                            fwData.ucSummarySecData.cbRes = false;
                            fwData.ucSummarySecData.cbContentFiltering = false;
                            break;
                        case FstaffCommon.FW_TYPE.SRX:
                            fwData.ucSummarySecData.cbAttackScr = false;
                            fwData.ucSummarySecData.cbAttackDep = false;
                            fwData.ucSummarySecData.cbAttack = false;
                            fwData.ucSummarySecData.cbAttackIds = false;
                            fwData.ucSummarySecData.cbAttackIps = false;
                            fwData.ucSummarySecData.cbAttackInvIds = false;
                            fwData.ucSummarySecData.cbAttackInvIps = false;
                            fwData.ucSummarySecData.cbAttackWaf = false;
                            fwData.ucSummarySecData.cbVirusIds = false;
                            fwData.ucSummarySecData.cbVirusIps = false;
                            fwData.ucSummarySecData.cbRes = false;
                            fwData.ucSummarySecData.cbVpn = false;
                            fwData.ucSummarySecData.cbDlpFileIds = false;
                            fwData.ucSummarySecData.cbDlpFileIps = false;
                            fwData.ucSummarySecData.cbDlpDataIds = false;
                            fwData.ucSummarySecData.cbDlpDataIps = false;
                            break;
                        case FstaffCommon.FW_TYPE.CheckPoint:
                            fwData.ucSummarySecData.cbAttackScr = false;
                            fwData.ucSummarySecData.cbAttackDep = false;
                            fwData.ucSummarySecData.cbAttack = false;
                            fwData.ucSummarySecData.cbAttackIdsd = false;
                            fwData.ucSummarySecData.cbAttackIdpd = false;
                            fwData.ucSummarySecData.cbAttackIdpp = false;
                            fwData.ucSummarySecData.cbAttackInvIds = false;
                            fwData.ucSummarySecData.cbAttackInvIps = false;
                            fwData.ucSummarySecData.cbAttackWaf = false;
                            fwData.ucSummarySecData.cbVirus = false;
                            fwData.ucSummarySecData.cbRes = false;
                            fwData.ucSummarySecData.cbLinkDown = false;
                            fwData.ucSummarySecData.cbLogFai = false;
                            fwData.ucSummarySecData.cbVpn = false;
                            fwData.ucSummarySecData.cbDlpFileIds = false;
                            fwData.ucSummarySecData.cbDlpFileIps = false;
                            fwData.ucSummarySecData.cbDlpDataIds = false;
                            fwData.ucSummarySecData.cbDlpDataIps = false;
                            fwData.ucSummarySecData.cbContentFiltering = false;
                            break;
                        case FstaffCommon.FW_TYPE.IPCOM:
                            fwData.ucSummarySecData.cbAttackScr = false;
                            fwData.ucSummarySecData.cbAttackDep = false;
                            fwData.ucSummarySecData.cbAttack = false;
                            fwData.ucSummarySecData.cbAttackIdsd = false;
                            fwData.ucSummarySecData.cbAttackIdpd = false;
                            fwData.ucSummarySecData.cbAttackIdpp = false;
                            fwData.ucSummarySecData.cbAttackInvIds = false;
                            fwData.ucSummarySecData.cbAttackInvIps = false;
                            fwData.ucSummarySecData.cbVirus = false;
                            fwData.ucSummarySecData.cbRes = false;
                            fwData.ucSummarySecData.cbDlpFileIds = false;
                            fwData.ucSummarySecData.cbDlpFileIps = false;
                            fwData.ucSummarySecData.cbDlpDataIds = false;
                            fwData.ucSummarySecData.cbDlpDataIps = false;
                            fwData.ucSummarySecData.cbContentFiltering = false;
                            break;
                        case FstaffCommon.FW_TYPE.SonicWALL:
                            fwData.ucSummarySecData.cbAttackScr = false;
                            fwData.ucSummarySecData.cbAttackDep = false;
                            fwData.ucSummarySecData.cbAttackIds = false;
                            fwData.ucSummarySecData.cbAttackIps = false;
                            fwData.ucSummarySecData.cbAttackIdsd = false;
                            fwData.ucSummarySecData.cbAttackIdpd = false;
                            fwData.ucSummarySecData.cbAttackIdpp = false;
                            fwData.ucSummarySecData.cbAttackWaf = false;
                            fwData.ucSummarySecData.cbVirusIds = false;
                            fwData.ucSummarySecData.cbVirusIps = false;
                            fwData.ucSummarySecData.cbRes = false;
                            fwData.ucSummarySecData.cbLogFai = false;
                            fwData.ucSummarySecData.cbVpn = false;
                            fwData.ucSummarySecData.cbDlpFileIds = false;
                            fwData.ucSummarySecData.cbDlpFileIps = false;
                            fwData.ucSummarySecData.cbDlpDataIds = false;
                            fwData.ucSummarySecData.cbDlpDataIps = false;
                            fwData.ucSummarySecData.cbContentFiltering = false;
                            break;
                        case FstaffCommon.FW_TYPE.Cisco:
                            fwData.ucSummarySecData.cbAttackScr = false;
                            fwData.ucSummarySecData.cbAttackDep = false;
                            fwData.ucSummarySecData.cbAttackIds = false;
                            fwData.ucSummarySecData.cbAttackIps = false;
                            fwData.ucSummarySecData.cbAttackIdsd = false;
                            fwData.ucSummarySecData.cbAttackIdpd = false;
                            fwData.ucSummarySecData.cbAttackIdpp = false;
                            fwData.ucSummarySecData.cbAttackInvIds = false;
                            fwData.ucSummarySecData.cbAttackInvIps = false;
                            fwData.ucSummarySecData.cbAttackWaf = false;
                            fwData.ucSummarySecData.cbVirus = false;
                            fwData.ucSummarySecData.cbVirusIds = false;
                            fwData.ucSummarySecData.cbVirusIps = false;
                            fwData.ucSummarySecData.cbSpmMail = false;
                            fwData.ucSummarySecData.cbWebFil = false;
                            fwData.ucSummarySecData.cbWebFilPass = false;
                            fwData.ucSummarySecData.cbRes = false;
                            fwData.ucSummarySecData.cbLinkDown = false;
                            fwData.ucSummarySecData.cbLogFai = false;
                            fwData.ucSummarySecData.cbHaChg = false;
                            fwData.ucSummarySecData.cbRule = false;
                            fwData.ucSummarySecData.cbDlpFileIds = false;
                            fwData.ucSummarySecData.cbDlpFileIps = false;
                            fwData.ucSummarySecData.cbDlpDataIds = false;
                            fwData.ucSummarySecData.cbDlpDataIps = false;
                            fwData.ucSummarySecData.cbContentFiltering = false;
                            break;
                    }

                    // 通知メール本文ロード 
                    fwData.ucReportGeneralData.mailBody = FstaffMLStatic.MW.NOTIFY_MAIL_BODY.ToList<string>();

                    // 画面の通知（システムトレイから通知）の本文データを入れておく
                    fwData.ucNotifyClientData.resNotifyMsg              = NotifyDefaultData.getDefaultMessage(licenseData.fwType, FstaffCommon.NOTIFY_MAIL_KIND.res);

                    // メール通知の本文データを入れておく
                    fwData.ucNotifyMailData.resNotifyMailBody           = NotifyDefaultData.getDefaultMessage(licenseData.fwType, FstaffCommon.NOTIFY_MAIL_KIND.res);

                    // コマンド指定通知の指定文字列を入れておく
                    fwData.ucNotifyCommandData.resData                  = NotifyDefaultData.getDefaultCommandData(licenseData.fwType, FstaffCommon.NOTIFY_MAIL_KIND.res);

                    //-----------------

                    // 画面の通知（システムトレイから通知）の本文データを入れておく
                    fwData.ucNotifyClientData.pingNotifyMsg              = NotifyDefaultData.getDefaultMessage(licenseData.fwType, FstaffCommon.NOTIFY_MAIL_KIND.ping);

                    // メール通知の本文データを入れておく
                    fwData.ucNotifyMailData.pingNotifyMailBody           = NotifyDefaultData.getDefaultMessage(licenseData.fwType, FstaffCommon.NOTIFY_MAIL_KIND.ping);

                    // コマンド指定通知の指定文字列を入れておく
                    fwData.ucNotifyCommandData.pingData                  = NotifyDefaultData.getDefaultCommandData(licenseData.fwType, FstaffCommon.NOTIFY_MAIL_KIND.ping);

                    //-----------------

                    // 画面の通知（システムトレイから通知）の本文データを入れておく
                    fwData.ucNotifyClientData.loginSuccessNotifyMsg     = NotifyDefaultData.getDefaultMessage(licenseData.fwType, FstaffCommon.NOTIFY_MAIL_KIND.loginSuccess);

                    // メール通知の本文データを入れておく
                    fwData.ucNotifyMailData.loginSuccessNotifyMailBody  = NotifyDefaultData.getDefaultMessage(licenseData.fwType, FstaffCommon.NOTIFY_MAIL_KIND.loginSuccess);

                    // コマンド指定通知の指定文字列を入れておく
                    fwData.ucNotifyCommandData.loginSucData             = NotifyDefaultData.getDefaultCommandData(licenseData.fwType, FstaffCommon.NOTIFY_MAIL_KIND.loginSuccess);

                    //-----------------

                    // 画面の通知（システムトレイから通知）の本文データを入れておく
                    fwData.ucNotifyClientData.loginFaileNotifyMsg       = NotifyDefaultData.getDefaultMessage(licenseData.fwType, FstaffCommon.NOTIFY_MAIL_KIND.loginFaile);

                    // メール通知の本文データを入れておく
                    fwData.ucNotifyMailData.loginFaileNotifyMailBody    = NotifyDefaultData.getDefaultMessage(licenseData.fwType, FstaffCommon.NOTIFY_MAIL_KIND.loginFaile);

                    // コマンド指定通知の指定文字列を入れておく
                    fwData.ucNotifyCommandData.loginData                = NotifyDefaultData.getDefaultCommandData(licenseData.fwType, FstaffCommon.NOTIFY_MAIL_KIND.loginFaile);

                    //-----------------

                    // 画面の通知（システムトレイから通知）の本文データを入れておく
                    fwData.ucNotifyClientData.haNotifyMsg               = NotifyDefaultData.getDefaultMessage(licenseData.fwType, FstaffCommon.NOTIFY_MAIL_KIND.ha);

                    // メール通知の本文データを入れておく
                    fwData.ucNotifyMailData.haNotifyMailBody            = NotifyDefaultData.getDefaultMessage(licenseData.fwType, FstaffCommon.NOTIFY_MAIL_KIND.ha);

                    // コマンド指定通知の指定文字列を入れておく
                    fwData.ucNotifyCommandData.haData                   = NotifyDefaultData.getDefaultCommandData(licenseData.fwType, FstaffCommon.NOTIFY_MAIL_KIND.ha);

                    //-----------------

                    // 画面の通知（システムトレイから通知）の本文データを入れておく
                    fwData.ucNotifyClientData.linkDownNotifyMsg         = NotifyDefaultData.getDefaultMessage(licenseData.fwType, FstaffCommon.NOTIFY_MAIL_KIND.linkDown);

                    // メール通知の本文データを入れておく
                    fwData.ucNotifyMailData.linkDownNotifyMailBody      = NotifyDefaultData.getDefaultMessage(licenseData.fwType, FstaffCommon.NOTIFY_MAIL_KIND.linkDown);

                    // コマンド指定通知の指定文字列を入れておく
                    fwData.ucNotifyCommandData.linkDownData             = NotifyDefaultData.getDefaultCommandData(licenseData.fwType, FstaffCommon.NOTIFY_MAIL_KIND.linkDown);

                    //-----------------

                    // 画面の通知（システムトレイから通知）の本文データを入れておく
                    fwData.ucNotifyClientData.conWatchNotifyMsg         = NotifyDefaultData.getDefaultMessage(licenseData.fwType, FstaffCommon.NOTIFY_MAIL_KIND.conWatch);

                    // メール通知の本文データを入れておく
                    fwData.ucNotifyMailData.conWatchNotifyMailBody      = NotifyDefaultData.getDefaultMessage(licenseData.fwType, FstaffCommon.NOTIFY_MAIL_KIND.conWatch);

                    // コマンド指定通知の指定文字列を入れておく
                    fwData.ucNotifyCommandData.conWatchData             = NotifyDefaultData.getDefaultCommandData(licenseData.fwType, FstaffCommon.NOTIFY_MAIL_KIND.conWatch);

                    //-----------------

                    // 画面の通知（システムトレイから通知）の本文データを入れておく
                    fwData.ucNotifyClientData.attackNotifyMsg          = NotifyDefaultData.getDefaultMessage(licenseData.fwType, FstaffCommon.NOTIFY_MAIL_KIND.attack);
                    // The attack category alone has three variants, plain, Ids and Idp, each given
                    // a client message, a mail body and a command string. Every other category
                    // gets one of each. Message and mail body both come from getDefaultMessage
                    // with the same arguments, so they start identical and can diverge only
                    // through later edits.
                    fwData.ucNotifyClientData.attackIdsNotifyMsg       = NotifyDefaultData.getDefaultMessage(licenseData.fwType, FstaffCommon.NOTIFY_MAIL_KIND.attackIds);
                    fwData.ucNotifyClientData.attackIdpNotifyMsg       = NotifyDefaultData.getDefaultMessage(licenseData.fwType, FstaffCommon.NOTIFY_MAIL_KIND.attackIdp);

                    // メール通知の本文データを入れておく
                    fwData.ucNotifyMailData.attackNotifyMailBody       = NotifyDefaultData.getDefaultMessage(licenseData.fwType, FstaffCommon.NOTIFY_MAIL_KIND.attack);
                    fwData.ucNotifyMailData.attackIdsNotifyMailBody    = NotifyDefaultData.getDefaultMessage(licenseData.fwType, FstaffCommon.NOTIFY_MAIL_KIND.attackIds);
                    fwData.ucNotifyMailData.attackIdpNotifyMailBody    = NotifyDefaultData.getDefaultMessage(licenseData.fwType, FstaffCommon.NOTIFY_MAIL_KIND.attackIdp);

                    // コマンド指定通知の指定文字列を入れておく
                    fwData.ucNotifyCommandData.attackData              = NotifyDefaultData.getDefaultCommandData(licenseData.fwType, FstaffCommon.NOTIFY_MAIL_KIND.attack);
                    fwData.ucNotifyCommandData.attackIdsData           = NotifyDefaultData.getDefaultCommandData(licenseData.fwType, FstaffCommon.NOTIFY_MAIL_KIND.attackIds);
                    fwData.ucNotifyCommandData.attackIdpData           = NotifyDefaultData.getDefaultCommandData(licenseData.fwType, FstaffCommon.NOTIFY_MAIL_KIND.attackIdp);

                    //-----------------

                    // 画面の通知（システムトレイから通知）の本文データを入れておく
                    fwData.ucNotifyClientData.virusNotifyMsg            = NotifyDefaultData.getDefaultMessage(licenseData.fwType, FstaffCommon.NOTIFY_MAIL_KIND.virus);

                    // メール通知の本文データを入れておく
                    fwData.ucNotifyMailData.virusNotifyMailBody         = NotifyDefaultData.getDefaultMessage(licenseData.fwType, FstaffCommon.NOTIFY_MAIL_KIND.virus);

                    // コマンド指定通知の指定文字列を入れておく
                    fwData.ucNotifyCommandData.virusData                = NotifyDefaultData.getDefaultCommandData(licenseData.fwType, FstaffCommon.NOTIFY_MAIL_KIND.virus);

                    //-----------------

                    // 画面の通知（システムトレイから通知）の本文データを入れておく
                    fwData.ucNotifyClientData.denyConNotifyMsg          = NotifyDefaultData.getDefaultMessage(licenseData.fwType, FstaffCommon.NOTIFY_MAIL_KIND.denyCon);

                    // メール通知の本文データを入れておく
                    fwData.ucNotifyMailData.denyConNotifyMailBody       = NotifyDefaultData.getDefaultMessage(licenseData.fwType, FstaffCommon.NOTIFY_MAIL_KIND.denyCon);

                    // コマンド指定通知の指定文字列を入れておく
                    fwData.ucNotifyCommandData.denyConData              = NotifyDefaultData.getDefaultCommandData(licenseData.fwType, FstaffCommon.NOTIFY_MAIL_KIND.denyCon);

                    //-----------------

                    // 画面の通知（システムトレイから通知）の本文データを入れておく
                    fwData.ucNotifyClientData.appNotifyMsg          = NotifyDefaultData.getDefaultMessage(licenseData.fwType, FstaffCommon.NOTIFY_MAIL_KIND.app);

                    // メール通知の本文データを入れておく
                    fwData.ucNotifyMailData.appNotifyMailBody       = NotifyDefaultData.getDefaultMessage(licenseData.fwType, FstaffCommon.NOTIFY_MAIL_KIND.app);

                    // コマンド指定通知の指定文字列を入れておく
                    fwData.ucNotifyCommandData.appData              = NotifyDefaultData.getDefaultCommandData(licenseData.fwType, FstaffCommon.NOTIFY_MAIL_KIND.app);


                    //-----------------

                    // 指定可能レポート項目一覧作成
                    fwData.ucReportItemData.makeReportItemDict(fwData.fwType);

                    // 指定可能レポート項目一覧のその他集計の外部サイトアクセスのデフォルト表示を追加する
                    fwData.ucReportItemNormalData.setDefaultOtherConLst();

                    // 指定可能レポート項目一覧のその他保護の接続拒否一覧のデフォルト表示を追加する
                    fwData.ucReportItemSecurityData.setDefaultOtherDnyLst();

                    // 表紙のチェックボックス初期化処理
                    fwData.ucReportItemData.setReportItemList(fwData);

                    // ライセンスのタイプがNSの場合
                    if (fwData.fwType == FstaffCommon.FW_TYPE.NetScreen)
                    {
                        // These five report title items are handed to setOffItems together with
                        // fwData for this type only, so its monthly report omits them.
                        FstaffGui.REPORT_TITLE_OMIT[] tmpReportTitleOmitList =
                        {
                            FstaffGui.REPORT_TITLE_OMIT.OPE_IPADDR,
                            FstaffGui.REPORT_TITLE_OMIT.TRA_IPADDR,
                            FstaffGui.REPORT_TITLE_OMIT.SEC_IPADDR,
                            FstaffGui.REPORT_TITLE_OMIT.OPE_USER,
                            FstaffGui.REPORT_TITLE_OMIT.SEC_USERIP
                        };

                        // 月次レポートで表示させない文言を省略化リストに登録する
                        FstaffUtil.setOffItems(fwData, tmpReportTitleOmitList);
                    }

                    // ウォッチリスト項目のデフォルト値入れ込み
                    //-----------------
                    switch (fwData.fwType)
                    {
                        // Each type gets exactly five default attack watch entries in its own
                        // type-specific list; Syslog has no case and gets none.
                        case FstaffCommon.FW_TYPE.NetScreen:   
                            for(int i = 0 ; i < 5 ; i++)
                            {
                                // setDefault runs on each entry before it is added, so all five
                                // entries start with identical values.
                                UCWatchAttackDataNS tmpData = new UCWatchAttackDataNS();
                                tmpData.setDefault();
                                fwData.ucWatchAttackDataNSLst.Add(tmpData);
                            }

                            break;
                        case FstaffCommon.FW_TYPE.FortiGate:
                            for (int i = 0; i < 5; i++)
                            {
                                UCWatchAttackDataFG tmpData = new UCWatchAttackDataFG();
                                tmpData.setDefault();
                                fwData.ucWatchAttackDataFGLst.Add(tmpData);
                            }
                            break;
                        case FstaffCommon.FW_TYPE.PaloAlto:
                            for (int i = 0; i < 5; i++)
                            {
                                UCWatchAttackDataPA tmpData = new UCWatchAttackDataPA();
                                tmpData.setDefault();
                                fwData.ucWatchAttackDataPALst.Add(tmpData);
                            }
                            break;
                        case FstaffCommon.FW_TYPE.SRX:
                            for (int i = 0; i < 5; i++)
                            {
                                UCWatchAttackDataSRX tmpData = new UCWatchAttackDataSRX();
                                tmpData.setDefault();
                                fwData.ucWatchAttackDataSRXLst.Add(tmpData);
                            }
                            break;
                        case FstaffCommon.FW_TYPE.CheckPoint:
                            for (int i = 0; i < 5; i++)
                            {
                                UCWatchAttackDataCP tmpData = new UCWatchAttackDataCP();
                                tmpData.setDefault();
                                fwData.ucWatchAttackDataCPLst.Add(tmpData);
                            }
                            break;
                        case FstaffCommon.FW_TYPE.IPCOM:
                            for (int i = 0; i < 5; i++)
                            {
                                UCWatchAttackDataIPCOM tmpData = new UCWatchAttackDataIPCOM();
                                tmpData.setDefault();
                                fwData.ucWatchAttackDataIPCOMLst.Add(tmpData);
                            }
                            break;
                        case FstaffCommon.FW_TYPE.SonicWALL:
                            for (int i = 0; i < 5; i++)
                            {
                                UCWatchAttackDataSW tmpData = new UCWatchAttackDataSW();
                                tmpData.setDefault();
                                fwData.ucWatchAttackDataSWLst.Add(tmpData);
                            }
                            break;
                        case FstaffCommon.FW_TYPE.Cisco:
                            for (int i = 0; i < 5; i++)
                            {
                                UCWatchAttackDataCisco tmpData = new UCWatchAttackDataCisco();
                                tmpData.setDefault();
                                fwData.ucWatchAttackDataCiscoLst.Add(tmpData);
                            }
                            break;
                    }
                    //-----------------

                    for(int i = 0 ; i < 5 ; i++)
                    {
                        // Five virus watch entries are created for every type; for Syslog this
                        // list is emptied again further down.
                        UCWatchVirusData tmpData = new UCWatchVirusData();
                        tmpData.setDefault();
                        fwData.ucWatchVirusDataLst.Add(tmpData);
                    }

                    for (int i = 0; i < 5; i++)
                    {
                        // Filter entries skip setDefault and keep their constructor values; for
                        // Syslog they are cleared again further down.
                        UCReportFilterData tmpData = new UCReportFilterData();
                        fwData.ucReportFilterDataLst.Add(tmpData);
                    }

                    // 接続拒否のフィルタ
                    fwData.ucWatchDenyConData.setDefault();

                    // 許可ルールの一部チェックボックスをCISCOの時外す
                    if (fwData.fwType == FstaffCommon.FW_TYPE.Cisco)
                    {
                        // For this type three allow-rule report items start unchecked.
                        fwData.ucReportItemNormalData.cbAlwRule_Rule = false;
                        fwData.ucReportItemNormalData.cbAlwRule_RuleSrc = false;
                        fwData.ucReportItemNormalData.cbAlwRule_RuleDst = false;
                    }

                    // レポート項目のチェックボックス初期化処理
                    // ここでセキュリティレポートで無効にする
                    // 項目のチェックが外れる
                    switch (fwData.fwType)
                    {
                        // These unchecks run after setReportItemList, so they are not overwritten
                        // by it; the empty cases keep what that call produced.
                        case FstaffCommon.FW_TYPE.NetScreen:
                            break;
                        case FstaffCommon.FW_TYPE.FortiGate:
                            break;
                        case FstaffCommon.FW_TYPE.SonicWALL:
                            // This type unchecks three spam report items.
                            fwData.ucReportItemSecurityData.cbSpam_ChartMail = false;
                            fwData.ucReportItemSecurityData.cbSpam_Mail      = false;
                            fwData.ucReportItemSecurityData.cbSpam_SrcMail   = false;
                            break;
                        case FstaffCommon.FW_TYPE.SRX:
                            break;
                        case FstaffCommon.FW_TYPE.Cisco:
                            // This type unchecks its virus, spam, web filter and deny-rule
                            // security report items in four groups.
                            fwData.ucReportItemSecurityData.cbVir_NotDmz = false;
                            fwData.ucReportItemSecurityData.cbVir_VirSrc = false;
                            fwData.ucReportItemSecurityData.cbVir_SrcVir = false;
                            fwData.ucReportItemSecurityData.cbVir_VirDst = false;
                            fwData.ucReportItemSecurityData.cbVir_DstVir = false;
                            fwData.ucReportItemSecurityData.cbVir_SrcDst = false;
                            fwData.ucReportItemSecurityData.cbVir_DstSrc = false;

                            fwData.ucReportItemSecurityData.cbSpam_Chart   = false;
                            fwData.ucReportItemSecurityData.cbSpam_Src     = false;
                            fwData.ucReportItemSecurityData.cbSpam_Mail    = false;
                            fwData.ucReportItemSecurityData.cbSpam_SrcMail = false;

                            fwData.ucReportItemSecurityData.cbWebFil_Chart   = false;
                            fwData.ucReportItemSecurityData.cbWebFil_Src     = false;
                            fwData.ucReportItemSecurityData.cbWebFil_Page    = false;
                            fwData.ucReportItemSecurityData.cbWebFil_Cate    = false;
                            fwData.ucReportItemSecurityData.cbWebFil_SrcPage = false;
                            fwData.ucReportItemSecurityData.cbWebFil_SrcCate = false;
                            fwData.ucReportItemSecurityData.cbWebFil_CateSrc = false;

                            fwData.ucReportItemSecurityData.cbDnyRule_Rule    = false;
                            fwData.ucReportItemSecurityData.cbDnyRule_RuleSrc = false;
                            fwData.ucReportItemSecurityData.cbDnyRule_RuleDst = false;

                            break;
                        case FstaffCommon.FW_TYPE.IPCOM:
                            break;
                        case FstaffCommon.FW_TYPE.PaloAlto:
                            break;
                        case FstaffCommon.FW_TYPE.CheckPoint:
                            break;
                    }

                    // アプリケーション監視設定のデフォルト値を適用する
                    switch (fwData.fwType)
                    {
                        // Application watch defaults are applied only to the six types listed; any
                        // other type, Syslog included, keeps ucWatchAppData as constructed.
                        case FstaffCommon.FW_TYPE.FortiGate:
                        case FstaffCommon.FW_TYPE.PaloAlto:
                        case FstaffCommon.FW_TYPE.SonicWALL:
                        case FstaffCommon.FW_TYPE.CheckPoint:
                        case FstaffCommon.FW_TYPE.SRX:
                        case FstaffCommon.FW_TYPE.IPCOM:
                            fwData.ucWatchAppData.setDefault();
                            break;
                        default:
                            break;
                    }

                    // 分類・用途レポートで表示させないリストビューアイテム
                    if (fwData.fwType == FstaffCommon.FW_TYPE.SonicWALL)
                    {
                        // Only this type hides this one item in the classification and usage
                        // report.
                        fwData.ucSummaryAppPasData.cbCompItemBnd = false;
                    }

                    // HA構成にしたときFWの切替え通知をONにする
                    switch (fwData.fwType)
                    {
                        // Switch-over notification starts on only for a redundant composition of
                        // these four types; single units and other types keep cbHaChg as the
                        // summary switch or FirewallData left it.
                        case FstaffCommon.FW_TYPE.NetScreen:
                        case FstaffCommon.FW_TYPE.FortiGate:
                        case FstaffCommon.FW_TYPE.PaloAlto:
                        case FstaffCommon.FW_TYPE.SRX:
                            if(fwData.fwComposition == FstaffCommon.FW_COMPOSITION.redundant)
                            {
                                fwData.ucSummarySecData.cbHaChg = true;
                            }
                            break;
                    }

                    String saveFolder = "";
                    // Reports go under the common report base directory in a folder named by fwId;
                    // for an fwId of FW5 the paths end in FW5 and FW5 followed by html, joined
                    // with the platform's directory separator.
                    saveFolder = FstaffUtil.getReportBaseDirPath() + Path.DirectorySeparatorChar + fwId;
                    fwData.ucReportGeneralData.saveFolder = saveFolder;
                    fwData.ucReportGeneralData.saveFolderHtml = saveFolder + Path.DirectorySeparatorChar + "html";

                    // CISCOの場合
                    if (fwData.fwType == FstaffCommon.FW_TYPE.Cisco)
                    {
                        // virusFromDMZ、virusFromINT を除外する。
                        fwData.ucReportItemDetail04Data.virusFromDmz = false;
                        // For this type four detail items of the fourth detail section start
                        // excluded.
                        fwData.ucReportItemDetail04Data.virusFromInt = false;

                        // otherLoginを除外する。
                        fwData.ucReportItemDetail04Data.otherLogin = false;
                        // otherHAを除外する。
                        fwData.ucReportItemDetail04Data.otherHa = false;
                    }

                    // ライセンスを登録する
                    fwData.licenseKeyList.Add(licenseKey);

                    // 不要な管理画面の初期値対応
                    if (licenseData.fwType == FstaffCommon.FW_TYPE.Syslog)
                    {
                        // 月次レポート生成は不要
                        fwData.ucReportGeneralData.monthly = false;
                        // 集計対象レポート不要
                        fwData.ucSummaryOpeData = null;
                        // For Syslog, sections filled in by the shared default code above are
                        // nulled or emptied afterwards, so any code reading a Syslog entry must
                        // expect these members to be null and the two five-item lists to be empty.
                        fwData.ucSummarySecData = null;
                        fwData.ucSummaryTraData = null;
                        fwData.ucSummaryAppPasData = null;
                        fwData.ucSummaryAppEscData = null;
                        fwData.ucSummaryAppOcrData = null;
                        // 最大5個出力のヴィルス名対応一覧リストを不要
                        fwData.ucWatchVirusDataLst.Clear();

                        // 最大5個出力データフィルタリストを初期値設定不要
                        fwData.ucReportFilterDataLst.Clear();

                        // 通知設定は不要
                        fwData.ucNotifyMailData = null;
                        // Nulling these discards the default notification texts set above for all
                        // categories.
                        fwData.ucNotifyClientData = null;
                        fwData.ucNotifyCommandData = null;

                        // レポート項目指定未要
                        fwData.ucReportItemNormalData = null;
                        fwData.ucReportItemSecurityData = null;
                        fwData.ucReportItemTrafficData = null;

                        // アプリケーション層レポート項目指定不要
                        fwData.ucReportItemAppDataPas = null;
                        fwData.ucReportItemAppDataEsc = null;
                        fwData.ucReportItemAppDataOcr = null;

                        // その他不要
                        fwData.ucOtherSetupData = null;

                        // 月次レポートのみ適用可能な項目の指定不要
                        fwData.ucReportItemDetail01Data = null;
                        fwData.ucReportItemDetail04Data = null;
                    }


                    // インサートしたライセンスと
                    // デフォルト値を登録させた
                    fstaffDataMain.fwDataDict.Add(
                        fwId , 
                        fwData
                    );

                    // The dictionary Add just above throws on an existing key instead of replacing
                    // an entry, and it happens before the scheduler entry is made.
                    SchedulerFWData schedulerFWData = new SchedulerFWData();
                    // The scheduler entry is built from the finished fwData and the option data,
                    // then kept only in this form's local list; saveAndExit merges that list into
                    // the scheduler file, so Cancel leaves the file without it.
                    schedulerFWData.init(fwData, this.fstaffDataMain.optionData);
                    this.schedulerManagementData.schedulerFWDataList.Add(schedulerFWData);

                    // リストビューにリストアイテムを追加する
                    int index = this.listView1.Items.Count;
                    // Inserting at Count appends, and the new row is then reached by that index to
                    // add cells in the same column order as setDefault uses.
                    listView1.Items.Insert(index, fwId);
                    listView1.Items[index].SubItems.Add(fwName);
                    listView1.Items[index].SubItems.Add(licenseKey);
                    listView1.Items[index].SubItems.Add(licenseData.fwCompMix);
                    // The SA subscription dash rule from setDefault is absent here; only License
                    // and Trial keys reach this point, so a Subscription key cannot arrive.
                    if(licenseData.fwLicenseType == FstaffCommon.FW_LICENSE_TYPE.Other)
                    {
                        // ライセンス未付与の場合は、期間の指定はけーして
                        listView1.Items[index].SubItems.Add("-");
                        listView1.Items[index].SubItems.Add("-");
                    }
                    else
                    {
                        listView1.Items[index].SubItems.Add(licenseData.periodStart);
                        listView1.Items[index].SubItems.Add(licenseData.periodEnd);
                    }
                    // ライセンス登録ボックスの初期化処理
                    textBox1.Clear();
                }

            }
            else
            {
                // Any failed validation ends here with the invalid-key detail set at the start of
                // the method.
                dataCheck.setErrorMsg(errorMsg);
                FormError fe = new FormError(dataCheck.getErrMsgList());
                fe.ShowDialog();
            }

            // 初期処理フォーカス位置を指定
            this.ActiveControl = this.textBox1;
        }

        /// <summary>
        /// プライベートメソッド：保存して閉じる
        /// </summary>
        private void saveAndExit()
        {
            
            // Steps run in a fixed order: firewall file, scheduler additions, then queued
            // deletions. If any step throws, the later ones are skipped, the form stays open and
            // the deletion queue is kept, so pressing OK again repeats the whole sequence.
            try
            {
                // FstaffData設定
                this.parent.fstaffDataMain = this.fstaffDataMain;
                // The parent's reference is assigned first, so the data written and the data
                // FormTop holds are the same object.
                FstaffDataReaderWriter.writeFstaffData(parent.fstaffDataMain.getFstaffData(), FstaffUtil.getFstaffDataFilePath());

                // SchedulerManagementData設定
                if (System.IO.File.Exists(FstaffUtil.getSchedulerFilePath()))
                {
                    // An existing scheduler file is updated in newDataAddUpdate mode with the
                    // firewalls added in this session; with no file present, writeData creates it
                    // from the local data alone.
                    SchedulerManagementDataReaderWriter.update(new SchedulerOption(SchedulerOption.TYPE.newDataAddUpdate,
                                                this.schedulerManagementData));
                }
                else
                {
                    SchedulerManagementDataReaderWriter.writeData(this.schedulerManagementData, FstaffUtil.getSchedulerFilePath());
                }


                // Existence is tested again because the branch above may have just created the
                // file.
                if (System.IO.File.Exists(FstaffUtil.getSchedulerFilePath()))
                {
                    // Queued fwIds are sent one update call each, in the order they were removed.
                    for (int i = 0; i < this.deleteSchedulerManagementDataFwIdList.Count; i++)
                    {
                        String fwId = this.deleteSchedulerManagementDataFwIdList[i];
                        SchedulerManagementDataReaderWriter.update(new SchedulerOption(SchedulerOption.TYPE.dataDelete,
                                                fwId));
                    }
                }

            }
            catch (Exception ex)
            {
                // The exception is logged before the dialog, which shows the fixed write-failed
                // text followed by the exception's message.
                SystemLogFstaff.etc.writeLog(ex);

                DataCheck dataCheck = new DataCheck();
                FormError fe = new FormError(
                        new String[]
						{
							FstaffMLStatic.MW.ERR_MSG_WRITE_FAILED,
							ex.Message.ToString()
						}
                );
                fe.ShowDialog();

                // Returning here skips Close, so the user can retry with OK or leave with Cancel.
                return;
            }

            // Reached only when every write succeeded.
            this.Close();
        }

        /// <summary>
        /// 初期処理
        /// </summary>
        private void InitializeComponent2()
        {
            // The background color is overridden only when the global color switch is on;
            // otherwise the designer's color stays.
            if (FstaffCommonStatic.isFormColorChange)
            {
                this.BackColor = FstaffCommonStatic.formBackColorRGB;
            }

            // Full-row selection lets a click on any cell select the whole license row.
            listView1.FullRowSelect = true;
        }
        #endregion

        #region イベント

        /// <summary>
        /// イベント：FormLicense_Load
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormLicense_Load(object sender, EventArgs e)
        {
            // 初期処理
            this.setDefault();
        }

        /// <summary>
        /// イベント：保存して閉じるボタンのクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonOk_Click(object sender, EventArgs e)
        {
            // On a write error saveAndExit shows the dialog and returns without closing, so the
            // form stays open.
            this.saveAndExit();
            return;
        }

        /// <summary>
        /// イベント：インストールボタンのクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonInstall_Click(object sender, EventArgs e)
        {
            // ライセンスをDBに登録する
            this.insertLicense();
        }

        /// <summary>
        /// イベント：キャンセルボタンのクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Closes without writing. The new scheduler entries and the queued deletions are
            // dropped with the form, while additions and removals already made in the shared
            // fstaffDataMain remain in memory.
            this.Close();
        }
        #endregion

    }
}

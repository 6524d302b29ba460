/*
 * Holds process-wide settings and the firewall data model. FstaffCommonStatic reads the data file
 * once, in its static constructor on first use, and derives debug, feature and form-color settings
 * from its optionData, falling back to defaults when the file or options are absent.
 * FstaffMLStatic holds one shared MessageWords instance whose bandwidth unit text can be switched.
 * FstaffData is the serialized shape, a flat firewall list; FstaffDataMain turns it into a sorted
 * dictionary keyed by firewall id or, for syslog reception, by IP address, and getFstaffData turns
 * it back into a list for saving.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Globalization;
using System.Drawing.Text;
using System.Windows.Forms;
using System.Drawing;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    public static class FstaffCommonStatic
    {
        // デバッグフラグ
        public static bool isDebug { set; get; }
        // LEAデバッグフラグ
        public static bool isLeaDebug { set; get; }

        // 仕様フラグ
        public static bool isHaFlag { set; get; }

        public static CultureInfo cultureInfoJaJP { set; get; }
        public static CultureInfo cultureInfoEnUS { set; get; }


        // フォーム差分
        public static bool isFormColorChange { set; get; }
        public static Color formBackColorRGB { set; get; }

        /// <summary>
        /// Runs once, before the first use of any member of this class, so each value reflects the
        /// data file as read at that moment unless a setter changes it later. Each setting repeats
        /// the null check on fd and optionData and falls back to false, so a missing or unreadable
        /// file (readFstaffData can yield null) leaves every flag off.
        /// </summary>
        static FstaffCommonStatic()
        {
            FstaffData fd = FstaffDataReaderWriter.readFstaffData(FstaffUtil.getFstaffDataFilePath());
            if(fd != null && fd.optionData != null){
                isDebug = fd.optionData.isDebug;
            }
            else
            {
                isDebug = false;
            }
            if (fd != null && fd.optionData != null)
            {
                isLeaDebug = fd.optionData.isLeaDebug;
            }
            else
            {
                isLeaDebug = false;
            }
            // The option is a string and turns the flag on only when it equals exactly "isHaFlag"
            // (case-sensitive) and FstaffUtil.isJapan() also returns true.
            if (fd != null && fd.optionData != null && fd.optionData.isHaFlag == "isHaFlag" && FstaffUtil.isJapan())
            {
                isHaFlag = true;
            }
            else
            {
                isHaFlag = false;
            }
            // Both cultures are built whether or not the file was read.
            cultureInfoJaJP = new CultureInfo("ja-JP");
            cultureInfoEnUS = new CultureInfo("en-US");
            if (fd != null && fd.optionData != null)
            {
                isFormColorChange = fd.optionData.isFormColorChange;
            }
            else
            {
                isFormColorChange = false;
            }
            if (fd != null && fd.optionData != null)
            {
                string[] rgbStr;
                int rInt;
                int gInt;
                int bInt;
                rInt = -1;
                gInt = -1;
                bInt = -1;

                // The color is read as "R,G,B": at least three comma-separated parts are needed
                // and parts after the third are ignored. Example: "255,128,0" gives (255,128,0);
                // "300,0,0" fails the range check and gives the default (212,208,200); "10,20" has
                // only two parts and also gives the default.
                rgbStr = fd.optionData.formBackColorRGB.Split(',');
                if (rgbStr.Length > 2)
                {
                    // int.TryParse allows surrounding spaces, so "255, 128, 0" works, and on
                    // failure it stores 0, so "x,10,20" gives (0,10,20) because 0 passes the range
                    // check.
                    int.TryParse(rgbStr[0], out rInt);
                    int.TryParse(rgbStr[1], out gInt);
                    int.TryParse(rgbStr[2], out bInt);

                    if ((rInt >= 0 && rInt <= 255) && (gInt >= 0 && gInt <= 255) && (bInt >= 0 && bInt <= 255))
                    {
                        formBackColorRGB = Color.FromArgb(rInt, gInt, bInt);
                    }
                    else
                    {
                        formBackColorRGB = Color.FromArgb(212, 208, 200);
                    }
                }
                else
                {
                    formBackColorRGB = Color.FromArgb(212, 208, 200);
                }
            }
            else
            {
                // Without option data the color is the same fixed default used for malformed
                // values.
                formBackColorRGB = Color.FromArgb(212, 208, 200);
            }
            
        }
    }

    // 登録メッセージユーティリティのstaticなアクセサクラス
    public static class FstaffMLStatic
    {
        public static MessageWords MW { set; get; }

        /// <summary>
        /// MW always starts as a newly constructed MessageWords.
        /// </summary>
        static FstaffMLStatic()
        {
            MessageWords mw = null;
            if(mw == null){
                mw = new MessageWords();
            }
            MW = mw;
        }

        /// <summary>
        /// Copies the kilo or the mega unit text into CONNECTION_BAND_UNIT on the shared instance,
        /// so every later reader of FstaffMLStatic.MW sees the chosen unit until the next call.
        /// </summary>
        public static void changeUnit(bool isUnitKB)
        {
            if (isUnitKB)
            {
                MW.CONNECTION_BAND_UNIT = MW.CONNECTION_BAND_UNIT_KIRO;
            }
            else
            {
                MW.CONNECTION_BAND_UNIT = MW.CONNECTION_BAND_UNIT_MEGA;
            }
        }
    }




    // fstaffのメインデータ
    public class FstaffData
    {
        // オプションデータ
        public OptionData optionData { set; get; }

        // Firewall名称リスト
        public List<FirewallData> fwDataList { set; get; }

        /// <summary>
        /// Both members start non-null, so a new instance, or a deserialized one whose XML lacks
        /// these elements, still has an empty list to iterate.
        /// </summary>
        public FstaffData()
        {
            optionData = new OptionData();
            fwDataList = new List<FirewallData>();
        }
    }

    // fstaffのメインデータメイン
    public class FstaffDataMain
    {
        // オプションデータ
        public OptionData optionData { set; get; }

        // Firewall名称リスト
        public SortedDictionary<string, FirewallData> fwDataDict { set; get; }

        public FstaffDataMain(FstaffData fstaffData)
        {
            initDefault(fstaffData);
        }

        /// <summary>
        /// Chooses the dictionary key: Normal keys by fwId, Syslog by IP address.
        /// </summary>
        public enum KEY_TYPE
        {
            Normal,
            Syslog
        }
        public FstaffDataMain(FstaffData fstaffData, KEY_TYPE type)
        {
            if (type == KEY_TYPE.Syslog)
            {
                initForSyslog(fstaffData);
            }
            else
            {
                initDefault(fstaffData);
            }
        }
        /// <summary>
        /// With a protocol, the Syslog form also filters firewalls by it and adds source addresses
        /// as keys; the protocol is ignored for Normal.
        /// </summary>
        public FstaffDataMain(FstaffData fstaffData, KEY_TYPE type, FstaffCommon.SYSLOG_PROTOCOL syslogProtocol)
        {
            if (type == KEY_TYPE.Syslog)
            {
                initForSyslog(fstaffData, syslogProtocol);
            }
            else
            {
                initDefault(fstaffData);
            }
        }

        /// <summary>
        /// When two firewalls share an fwId, the first in list order is kept and later ones are
        /// dropped. A null argument leaves an empty dictionary and optionData unset. Zero-padded
        /// ids make the sorted key order numeric, so FW002 comes before FW010.
        /// </summary>
        private void initDefault(FstaffData fstaffData)
        {
            fwDataDict = new SortedDictionary<string, FirewallData>();
            if (fstaffData == null) return;
            optionData = fstaffData.optionData;
            for (int i = 0; i < fstaffData.fwDataList.Count; i++)
            {
                FirewallData data = fstaffData.fwDataList[i];
                string fwId = data.fwId;
                if (!fwDataDict.ContainsKey(fwId))
                {
                    fwDataDict.Add(fwId, data);
                }
            }
        }

        /// <summary>
        /// Keyed by management IP address, for licensed firewalls whose logtype is Syslog. Each
        /// firewall's ucReportItemData is cleared on the shared FirewallData objects, so the
        /// caller's list is changed too.
        /// </summary>
        private void initForSyslog(FstaffData fstaffData)
        {
            fwDataDict = new SortedDictionary<string, FirewallData>();
            if (fstaffData == null) return;
            optionData = fstaffData.optionData;
            for (int i = 0; i < fstaffData.fwDataList.Count; i++)
            {
                FirewallData fd = fstaffData.fwDataList[i];
                fd.ucReportItemData = null;
                // ライセンスが有効かつFW監視対象のとき
                if (LicenseUtil.isLicenseValid(fd, fstaffData).isValid && (int)fd.ucBaseData.logtype == (int)FstaffCommon.LOG_TYPE.Syslog)
                {
                    // key=管理対象ipアドレスとする
                    string ipStr = "";
                    // A single firewall registers only manageIPAddr1; any other composition
                    // registers both addresses, so traffic from either one resolves to the same
                    // FirewallData.
                    if ((int)fd.fwComposition == (int)FstaffCommon.FW_COMPOSITION.single)
                    {
                        ipStr = fd.ucBaseData.manageIPAddr1;
                        // Empty addresses are skipped, and an address already claimed by an
                        // earlier firewall in the list stays with that firewall.
                        if (ipStr != "" && !fwDataDict.ContainsKey(ipStr))
                        {
                            fwDataDict.Add(ipStr, fd);
                        }
                    }
                    else
                    {
                        ipStr = fd.ucBaseData.manageIPAddr1;
                        if (ipStr != "" && !fwDataDict.ContainsKey(ipStr))
                        {
                            fwDataDict.Add(ipStr, fd);
                        }
                        ipStr = fd.ucBaseData.manageIPAddr2;
                        if (ipStr != "" && !fwDataDict.ContainsKey(ipStr))
                        {
                            fwDataDict.Add(ipStr, fd);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Like the one-argument form, with two extra filters: CheckPoint firewalls are skipped and
        /// only those whose syslogProtocol equals the requested one go on to the license check.
        /// ucReportItemData is still cleared on every firewall in the list, including skipped ones.
        /// </summary>
        private void initForSyslog(FstaffData fstaffData, FstaffCommon.SYSLOG_PROTOCOL syslogProtocol)
        {
            fwDataDict = new SortedDictionary<string, FirewallData>();
            if (fstaffData == null) return;
            optionData = fstaffData.optionData;
            for (int i = 0; i < fstaffData.fwDataList.Count; i++)
            {
                FirewallData fd = fstaffData.fwDataList[i];
                fd.ucReportItemData = null;
                // ライセンスが有効かつFW監視対象のとき
                if (fd.fwType != FstaffCommon.FW_TYPE.CheckPoint) {
                    if (fd.ucBaseData.syslogProtocol == syslogProtocol)
                    {
                        if (LicenseUtil.isLicenseValid(fd, fstaffData).isValid && (int) fd.ucBaseData.logtype == (int) FstaffCommon.LOG_TYPE.Syslog)
                        {
                            // key=管理対象ipアドレスとする
                            string ipStr = "";
                            if ((int) fd.fwComposition == (int) FstaffCommon.FW_COMPOSITION.single)
                            {
                                ipStr = fd.ucBaseData.manageIPAddr1;
                                if (ipStr != "" && !fwDataDict.ContainsKey(ipStr))
                                {
                                    fwDataDict.Add(ipStr, fd);
                                }
                            }
                            else
                            {
                                ipStr = fd.ucBaseData.manageIPAddr1;
                                if (ipStr != "" && !fwDataDict.ContainsKey(ipStr))
                                {
                                    fwDataDict.Add(ipStr, fd);
                                }
                                ipStr = fd.ucBaseData.manageIPAddr2;
                                if (ipStr != "" && !fwDataDict.ContainsKey(ipStr))
                                {
                                    fwDataDict.Add(ipStr, fd);
                                }
                            }

                            // 送信元IP
                            for (int j = 0; j < fd.ucBaseData.syslogSrcIpList.Count; j++)
                            {
                                ipStr = fd.ucBaseData.syslogSrcIpList[j];
                                if (ipStr != "" && !fwDataDict.ContainsKey(ipStr))
                                {
                                    fwDataDict.Add(ipStr, fd);
                                }
                            }


                        }
                    }
                }
            }
        }


        /// <summary>
        /// Rebuilds the flat list in key order, sharing optionData and the FirewallData objects
        /// with this instance, so the clearing below also empties this instance's firewalls. A
        /// firewall stored under several keys, as the syslog constructors do for multiple
        /// addresses, is appended once per key.
        /// </summary>
        public FstaffData getFstaffData()
        {
            FstaffData fstaffData = new FstaffData();
            fstaffData.optionData = optionData;
            foreach (KeyValuePair<string, FirewallData> kvPair in fwDataDict)
            {
                FirewallData fd = kvPair.Value;
                // 各監視対象内のリストデータはクリアしておく
                fd.ucWatchAttackDataNS = null;
                fd.ucWatchAttackDataFG = null;
                fd.ucWatchAttackDataPA = null;
                fd.ucWatchAttackDataSRX = null;
                fd.ucWatchAttackDataCP = null;
                fd.ucWatchVirusData = null;
                // 上記データはlistにすると処理が遅くなるので、SyslogProfileとデータの再設定をするときのみ対処する
                switch (fd.fwType)
                {
                    // Each firewall keeps only the Lst field of its own fwType and loses the other
                    // types'; Syslog loses all eight, and a type with no case here keeps them all.
                    case FstaffCommon.FW_TYPE.NetScreen:
                        fd.ucWatchAttackDataFGLst = null;
                        fd.ucWatchAttackDataPALst = null;
                        fd.ucWatchAttackDataSRXLst = null;
                        fd.ucWatchAttackDataCPLst = null;
                        fd.ucWatchAttackDataIPCOMLst = null;
                        fd.ucWatchAttackDataSWLst = null;
                        fd.ucWatchAttackDataCiscoLst = null;
                        break;
                    case FstaffCommon.FW_TYPE.FortiGate:
                        fd.ucWatchAttackDataNSLst = null;
                        fd.ucWatchAttackDataPALst = null;
                        fd.ucWatchAttackDataSRXLst = null;
                        fd.ucWatchAttackDataCPLst = null;
                        fd.ucWatchAttackDataIPCOMLst = null;
                        fd.ucWatchAttackDataSWLst = null;
                        fd.ucWatchAttackDataCiscoLst = null;
                        break;
                    case FstaffCommon.FW_TYPE.PaloAlto:
                        fd.ucWatchAttackDataNSLst = null;
                        fd.ucWatchAttackDataFGLst = null;
                        fd.ucWatchAttackDataSRXLst = null;
                        fd.ucWatchAttackDataCPLst = null;
                        fd.ucWatchAttackDataIPCOMLst = null;
                        fd.ucWatchAttackDataSWLst = null;
                        fd.ucWatchAttackDataCiscoLst = null;
                        break;
                    case FstaffCommon.FW_TYPE.SRX:
                        fd.ucWatchAttackDataNSLst = null;
                        fd.ucWatchAttackDataFGLst = null;
                        fd.ucWatchAttackDataPALst = null;
                        fd.ucWatchAttackDataCPLst = null;
                        fd.ucWatchAttackDataIPCOMLst = null;
                        fd.ucWatchAttackDataSWLst = null;
                        fd.ucWatchAttackDataCiscoLst = null;
                        break;
                    case FstaffCommon.FW_TYPE.CheckPoint:
                        fd.ucWatchAttackDataNSLst = null;
                        fd.ucWatchAttackDataFGLst = null;
                        fd.ucWatchAttackDataPALst = null;
                        fd.ucWatchAttackDataSRXLst = null;
                        fd.ucWatchAttackDataIPCOMLst = null;
                        fd.ucWatchAttackDataSWLst = null;
                        fd.ucWatchAttackDataCiscoLst = null;
                        break;
                    case FstaffCommon.FW_TYPE.IPCOM:
                        fd.ucWatchAttackDataNSLst = null;
                        fd.ucWatchAttackDataFGLst = null;
                        fd.ucWatchAttackDataPALst = null;
                        fd.ucWatchAttackDataSRXLst = null;
                        fd.ucWatchAttackDataCPLst = null;
                        fd.ucWatchAttackDataSWLst = null;
                        fd.ucWatchAttackDataCiscoLst = null;
                        break;
                    case FstaffCommon.FW_TYPE.SonicWALL:
                        fd.ucWatchAttackDataNSLst = null;
                        fd.ucWatchAttackDataFGLst = null;
                        fd.ucWatchAttackDataPALst = null;
                        fd.ucWatchAttackDataSRXLst = null;
                        fd.ucWatchAttackDataCPLst = null;
                        fd.ucWatchAttackDataIPCOMLst = null;
                        fd.ucWatchAttackDataCiscoLst = null;
                        break;
                    case FstaffCommon.FW_TYPE.Cisco:
                        fd.ucWatchAttackDataNSLst = null;
                        fd.ucWatchAttackDataFGLst = null;
                        fd.ucWatchAttackDataPALst = null;
                        fd.ucWatchAttackDataSRXLst = null;
                        fd.ucWatchAttackDataCPLst = null;
                        fd.ucWatchAttackDataIPCOMLst = null;
                        fd.ucWatchAttackDataSWLst = null;
                        break;
                    case FstaffCommon.FW_TYPE.Syslog:
                        fd.ucWatchAttackDataNSLst = null;
                        fd.ucWatchAttackDataFGLst = null;
                        fd.ucWatchAttackDataPALst = null;
                        fd.ucWatchAttackDataSRXLst = null;
                        fd.ucWatchAttackDataCPLst = null;
                        fd.ucWatchAttackDataIPCOMLst = null;
                        fd.ucWatchAttackDataSWLst = null;
                        fd.ucWatchAttackDataCiscoLst = null;
                        break;
                }
                fstaffData.fwDataList.Add(kvPair.Value);
            }
            return fstaffData;
        }

        /// <summary>
        /// "{0,0:D3}" pads to at least three digits: 7 becomes "FW007", 1000 becomes "FW1000".
        /// </summary>
        public string getNewFwId()
        {
            int id = getNextFwId();
            return string.Format("FW{0,0:D3}", id);
        }

        /// <summary>
        /// Uses the same probe as getNewFwId, so for an unchanged dictionary the name's number
        /// matches the id; the prefix comes from the shared MessageWords.
        /// </summary>
        public string getNewFwName()
        {
            int id = getNextFwId();
            return string.Format(FstaffMLStatic.MW.WORD_FIREWALL + "{0,0:D3}", id);
        }

        /// <summary>
        /// Counts up from 1 until "FW" plus the padded number is not a key. Example: with FW001,
        /// FW002 and FW004 present it returns 3, filling the gap.
        /// </summary>
        private int getNextFwId()
        {
            int id = 1;
            string key = string.Format("FW{0,0:D3}", id);
            while (fwDataDict.ContainsKey(key))
            {
                id++;
                key = string.Format("FW{0,0:D3}", id);
            }
            return id;
        }
        
        public string getNewSyslogProfileId()
        {
            int id = getNextSyslogProfileId();
            return string.Format("SY{0,0:D3}", id);
        }

        public string getNewSyslogProfileName()
        {
            int id = getNextSyslogProfileId();
            return string.Format(FstaffMLStatic.MW.WORD_SYSLOG_PROFILE_BASE_NAME + "{0,0:D3}", id);
        }

        /// <summary>
        /// Probes the same fwDataDict for "SY" keys, so profile ids share the dictionary with
        /// firewall ids; with SY001 present it returns 2.
        /// </summary>
        private int getNextSyslogProfileId()
        {
            int id = 1;
            string key = string.Format("SY{0,0:D3}", id);
            while (fwDataDict.ContainsKey(key))
            {
                id++;
                key = string.Format("SY{0,0:D3}", id);
            }
            return id;
        }
    }
}

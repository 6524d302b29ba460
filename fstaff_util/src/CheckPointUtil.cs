/*
 * Builds a lookup from a service name and protocol to a port string, merged from a base file and a
 * user file. getCheckPointDataMain seeds only the user file from the install folder copy when that
 * file is missing, reads the base file only if it exists, and then folds the user data in, so user
 * entries replace base entries with the same key. Copy IOExceptions are ignored, read exceptions
 * are logged, and an instance is always returned, empty if nothing loaded. getDefaultData
 * separately builds a fresh CheckPointData each call from a fixed table of TCP entries followed by
 * UDP entries.
 */
namespace SytaZo.FIREWALLstaff.fstaff_util {
  using System;
  using System.Collections.Generic;
  using System.Windows.Forms;
  using System.IO;
  using System.Threading;
  using System.Web;


	/// <summary>
	/// Flat list of port entries as read from a file or built by getDefaultData. Order matters only
	/// when two entries share a key, and in that case the later entry wins in CheckPointDataMain.
	/// </summary>
	public class CheckPointData {

		public List<PortData> portList { get; set; }

		public CheckPointData() {
			this.portList = new List<PortData>();
		}
	}



	/// <summary>
	/// One entry in the table. All three fields are text; port holds a value such as "443" and is
	/// never parsed in this code.
	/// </summary>
	public class PortData {

		public String service { get; set; }

		public String proto { get; set; }

		public String port { get; set; }

		/// <summary>
		/// Empty strings rather than null let CheckPointDataMain.addData call ToLower on entries
		/// built this way whose fields are left unset.
		/// </summary>
		public PortData() {
			this.service = String.Empty;
			this.proto = String.Empty;
			this.port = String.Empty;
		}

		/// <summary>
		/// Stores the arguments as given, including null; a null service or proto later makes
		/// CheckPointDataMain.addData throw at ToLower.
		/// </summary>
		public PortData(String optService, String otpProto, String optPort) {
			this.service = optService;
			this.proto = otpProto;
			this.port = optPort;
			this.port = optPort;
		}

	}


	/// <summary>
	/// Lookup table of service name plus protocol to port string, filled from one or more
	/// CheckPointData lists.
	/// </summary>
	public class CheckPointDataMain {

	  /// <summary>
	  /// Keys join the lower-cased service and protocol with no separator, so ("https", "tcp",
	  /// "443") is stored as "httpstcp" -&gt; "443". The map answers name-to-port lookups, not
	  /// port-to-name lookups.
	  /// </summary>
	  public Dictionary<String, string> dict { get; set; }

	  /// <summary>
	  /// A null argument gives an empty table, which getCheckPointDataMain relies on as its final
	  /// fallback.
	  /// </summary>
	  public CheckPointDataMain(CheckPointData data) {
	    this.dict = new Dictionary<string, string>();
	    this.addData(data);
	  }

	  /// <summary>
	  /// Merges without clearing: entries from earlier calls stay unless a later entry has the same
	  /// key.
	  /// </summary>
	  public void addData(CheckPointData checkPointData) {
	    if(checkPointData == null) return;
	    for(int i = 0; i < checkPointData.portList.Count; i++) {
	      PortData portData = checkPointData.portList[i];
	      // Lower-casing makes matching case-insensitive: ("SSH", "TCP") and ("ssh", "tcp") both
	      // give "sshtcp". Service and proto must be non-null.
	      string key = portData.service.ToLower() + portData.proto.ToLower();
	      // On a repeated key the later port replaces the earlier one, which is how the user file
	      // overrides the base file.
	      if(this.dict.ContainsKey(key)) this.dict[key] = portData.port;
	      else this.dict.Add(key, portData.port);
	    }
	  }
	}



	/// <summary>
	/// Entry point that assembles a CheckPointDataMain from the configured data files and supplies
	/// the built-in default table.
	/// </summary>
	public class CheckPointUtil {

	  /// <summary>
	  /// Order matters: the base file is read first and the user file second, so that user entries
	  /// overwrite base entries with the same key.
	  /// </summary>
	  public static CheckPointDataMain getCheckPointDataMain() {

	    string checkPointDataFilePath = FstaffUtil.getCheckPointDataFilePath();
	    string checkPointDataUserFilePath = FstaffUtil.getCheckPointDataUserFilePath();

	    // Only the user file is seeded from the install folder; a missing base file is never
	    // created here, and its layer is skipped.
	    if(File.Exists(checkPointDataUserFilePath) == false) {
	      string defFile = FstaffUtil.getFstaffInstallFolderPath() + Path.DirectorySeparatorChar + "data\\system" + Path.DirectorySeparatorChar + "checkpoint_user_port.xml";
	      if(File.Exists(defFile) == true) {
	        try {
  	        File.Copy(defFile, checkPointDataUserFilePath);
	        }
	        catch(IOException) {}
	      }
	    }

	    CheckPointData data = null;
	    CheckPointDataMain dataMain = null;

	    try {
	      // The existence check avoids reading a missing base file; an exception from readData is
	      // logged and leaves data null.
	      if(File.Exists(checkPointDataFilePath) == true) data = CheckPointDataReaderWriter.readData(checkPointDataFilePath);
  	  }
	    catch(Exception exp) {
        SystemLogScheduler.etc.writeLog(exp);
	    }
	    // A null result skips the base layer; the user layer below can still create the instance
	    // alone.
	    if(data != null) dataMain = new CheckPointDataMain(data);
      try {
	      // When the user file is absent or its read throws, data still holds the base result,
	      // which is then applied again; addData overwrites per key, so the table keeps the same
	      // values.
	      if(File.Exists(checkPointDataUserFilePath) == true) data = CheckPointDataReaderWriter.readData(checkPointDataUserFilePath);
  	  }
	    catch(Exception exp) {
        SystemLogScheduler.etc.writeLog(exp);
	    }
	    if(data != null) {
  	    if(dataMain != null) dataMain.addData(data);
	      else dataMain = new CheckPointDataMain(data);
	    }

  	  // Guarantees a non-null result: with neither layer loaded, callers get an empty table
  	  // instead of null.
  	  if(dataMain == null) {
  	    dataMain = new CheckPointDataMain(null);
	    }
	    return dataMain;
	  }


	  /// <summary>
	  /// Returns the built-in table as a new CheckPointData on every call, so callers may change
	  /// the list without affecting later calls. The table lists TCP entries, then UDP entries,
	  /// each run in rising port order. That order does not change lookups, because
	  /// CheckPointDataMain keys on name plus protocol. One port may appear under several names,
	  /// and each name gets its own key.
	  /// </summary>
	  public static CheckPointData getDefaultData() {
	    // The nested initializer without "new" calls Add on the list the constructor already
	    // created, rather than replacing it.
	    CheckPointData data = new CheckPointData(){
                                                portList = {
                                              new PortData("SocketsdesTroie", "tcp", "1"),
                                              new PortData("echo-tcp", "tcp", "7"),
                                              new PortData("discard-tcp", "tcp", "9"),
                                              new PortData("daytime-tcp", "tcp", "13"),
                                              new PortData("netstat", "tcp", "15"),
                                              new PortData("ftp", "tcp", "21"),
                                              new PortData("ssh", "tcp", "22"),
                                              new PortData("telnet", "tcp", "23"),
                                              new PortData("smtp", "tcp", "25"),
                                              new PortData("time-tcp", "tcp", "37"),
                                              new PortData("TACACSplus", "tcp", "49"),
                                              new PortData("domain-tcp", "tcp", "53"),
                                              new PortData("gopher", "tcp", "70"),
                                              new PortData("finger", "tcp", "79"),
                                              new PortData("http", "tcp", "80"),
                                              new PortData("Kerberos_v5_TCP", "tcp", "88"),
                                              new PortData("ICCP", "tcp", "102"),
                                              new PortData("pop-2", "tcp", "109"),
                                              new PortData("pop-3", "tcp", "110"),
                                              new PortData("ident", "tcp", "113"),
                                              new PortData("nntp", "tcp", "119"),
                                              new PortData("ntp-tcp", "tcp", "123"),
                                              new PortData("nbsession", "tcp", "139"),
                                              new PortData("imap", "tcp", "143"),
                                              new PortData("BGP", "tcp", "179"),
                                              new PortData("wais", "tcp", "210"),
                                              new PortData("FW1", "tcp", "256"),
                                              new PortData("FW1_log", "tcp", "257"),
                                              new PortData("FW1_mgmt", "tcp", "258"),
                                              new PortData("FW1_clntauth_telnet", "tcp", "259"),
                                              new PortData("FW1_snauth", "tcp", "261"),
                                              new PortData("FW1_topo", "tcp", "264"),
                                              new PortData("FW1_key", "tcp", "265"),
                                              new PortData("ldap", "tcp", "389"),
                                              new PortData("Backage", "tcp", "411"),
                                              new PortData("Direct_Connect_TCP", "tcp", "411"),
                                              new PortData("https", "tcp", "443"),
                                              new PortData("CP_SSL_Network_Extender", "tcp", "444"),
                                              new PortData("microsoft-ds", "tcp", "445"),
                                              new PortData("CreativePartnerSrvr", "tcp", "453"),
                                              new PortData("CreativePartnerClnt", "tcp", "455"),
                                              new PortData("SMTPS", "tcp", "465"),
                                              new PortData("IKE_tcp", "tcp", "500"),
                                              new PortData("Modbus", "tcp", "502"),
                                              new PortData("exec", "tcp", "512"),
                                              new PortData("login", "tcp", "513"),
                                              new PortData("shell", "tcp", "514"),
                                              new PortData("lpdw0rm", "tcp", "515"),
                                              new PortData("NCP", "tcp", "524"),
                                              new PortData("uucp", "tcp", "540"),
                                              new PortData("rtsp", "tcp", "554"),
                                              new PortData("ldap-ssl", "tcp", "636"),
                                              new PortData("Entrust-KeyMgmt", "tcp", "709"),
                                              new PortData("Entrust-Admin", "tcp", "710"),
                                              new PortData("FW1_clntauth_http", "tcp", "900"),
                                              new PortData("EDGE", "tcp", "981"),
                                              new PortData("IMAP-SSL", "tcp", "993"),
                                              new PortData("POP3S", "tcp", "995"),
                                              new PortData("DerSphere", "tcp", "1000"),
                                              new PortData("Jade", "tcp", "1024"),
                                              new PortData("Remote_Storm", "tcp", "1025"),
                                              new PortData("ICKiller", "tcp", "1027"),
                                              new PortData("InCommand", "tcp", "1029"),
                                              new PortData("Xanadu", "tcp", "1031"),
                                              new PortData("Multidropper", "tcp", "1035"),
                                              new PortData("DaCryptic", "tcp", "1074"),
                                              new PortData("WinHole", "tcp", "1081"),
                                              new PortData("RAT", "tcp", "1097"),
                                              new PortData("IPSO_Clustering_Mgmt_Protocol", "tcp", "1111"),
                                              new PortData("Kaos", "tcp", "1212"),
                                              new PortData("KaZaA", "tcp", "1214"),
                                              new PortData("UltorsTrojan", "tcp", "1234"),
                                              new PortData("SubSeven-G", "tcp", "1243"),
                                              new PortData("Shadyshell", "tcp", "1337"),
                                              new PortData("lotus", "tcp", "1352"),
                                              new PortData("MS-SQL-Server", "tcp", "1433"),
                                              new PortData("MS-SQL-Monitor", "tcp", "1434"),
                                              new PortData("winframe", "tcp", "1494"),
                                              new PortData("T.120", "tcp", "1503"),
                                              new PortData("sqlnet2-1521", "tcp", "1521"),
                                              new PortData("Trinoo", "tcp", "1524"),
                                              new PortData("sqlnet2-1525", "tcp", "1525"),
                                              new PortData("sqlnet2-1526", "tcp", "1526"),
                                              new PortData("Orbix-1570", "tcp", "1570"),
                                              new PortData("Orbix-1571", "tcp", "1571"),
                                              new PortData("H323_any", "tcp", "1720"),
                                              new PortData("pptp-tcp", "tcp", "1723"),
                                              new PortData("netshow", "tcp", "1755"),
                                              new PortData("MSNMS", "tcp", "1863"),
                                              new PortData("DerSphere_II", "tcp", "2000"),
                                              new PortData("TransScout", "tcp", "2004"),
                                              new PortData("FIBMGR", "tcp", "2010"),
                                              new PortData("nfsd-tcp", "tcp", "2049"),
                                              new PortData("pcTELECOMMUTE-FileSync", "tcp", "2299"),
                                              new PortData("AT-Defender", "tcp", "2626"),
                                              new PortData("OAS-NameServer", "tcp", "2649"),
                                              new PortData("OAS-ORB", "tcp", "2651"),
                                              new PortData("RealSecure", "tcp", "2998"),
                                              new PortData("StoneBeat-Daemon", "tcp", "3001"),
                                              new PortData("StoneBeat-Control", "tcp", "3002"),
                                              new PortData("Squid_NTLM", "tcp", "3128"),
                                              new PortData("MySQL", "tcp", "3306"),
                                              new PortData("Remote_Desktop_Protocol", "tcp", "3389"),
                                              new PortData("Terrortrojan", "tcp", "3456"),
                                              new PortData("OPC", "tcp", "3480"),
                                              new PortData("SkyDance-T", "tcp", "4000"),
                                              new PortData("CP_SmartPortal", "tcp", "4433"),
                                              new PortData("CrackDown", "tcp", "4444"),
                                              new PortData("eDonkey_4661", "tcp", "4661"),
                                              new PortData("eDonkey_4662", "tcp", "4662"),
                                              new PortData("Mneah", "tcp", "4666"),
                                              new PortData("Bionet-Setup", "tcp", "5000"),
                                              new PortData("Madster", "tcp", "5025"),
                                              new PortData("Yahoo_Messenger_messages", "tcp", "5050"),
                                              new PortData("sip_any-tcp", "tcp", "5060"),
                                              new PortData("sip_tls_not_inspected", "tcp", "5061"),
                                              new PortData("Yahoo_Messenger_Webcams", "tcp", "5100"),
                                              new PortData("AOL", "tcp", "5190"),
                                              new PortData("PostgreSQL", "tcp", "5432"),
                                              new PortData("Hotline_client", "tcp", "5500"),
                                              new PortData("securidprop", "tcp", "5510"),
                                              new PortData("TheFlu", "tcp", "5534"),
                                              new PortData("Napster_directory_5555", "tcp", "5555"),
                                              new PortData("pcANYWHERE-data", "tcp", "5631"),
                                              new PortData("X11", "tcp", "6000"),
                                              new PortData("DameWare", "tcp", "6129"),
                                              new PortData("GNUtella_TCP", "tcp", "6346"),
                                              new PortData("GNUtella_rtr_TCP", "tcp", "6347"),
                                              new PortData("RainWall_Command", "tcp", "6374"),
                                              new PortData("Napster_Client_6600-6699", "tcp", "6600"),
                                              new PortData("irc1", "tcp", "6660"),
                                              new PortData("Napster_directory_6666", "tcp", "6666"),
                                              new PortData("Port_6667_trojans", "tcp", "6667"),
                                              new PortData("MSN_Messenger_File_Transfer", "tcp", "6891"),
                                              new PortData("GateCrasher", "tcp", "6970"),
                                              new PortData("irc2", "tcp", "7000"),
                                              new PortData("Freak2k", "tcp", "7001"),
                                              new PortData("Real-Audio", "tcp", "7070"),
                                              new PortData("Napster_directory_7777", "tcp", "7777"),
                                              new PortData("HTTP_and_HTTPS_proxy", "tcp", "8080"),
                                              new PortData("GoToMyPC", "tcp", "8200"),
                                              new PortData("Napster_redirector", "tcp", "8875"),
                                              new PortData("Napster_directory_8888_primary", "tcp", "8888"),
                                              new PortData("ConnectedOnLine", "tcp", "16384"),
                                              new PortData("Kuang2", "tcp", "17300"),
                                              new PortData("FW1_cvp", "tcp", "18181"),
                                              new PortData("FW1_ufp", "tcp", "18182"),
                                              new PortData("FW1_sam", "tcp", "18183"),
                                              new PortData("FW1_lea", "tcp", "18184"),
                                              new PortData("FW1_omi", "tcp", "18185"),
                                              new PortData("FW1_omi-sic", "tcp", "18186"),
                                              new PortData("FW1_ela", "tcp", "18187"),
                                              new PortData("CPMI", "tcp", "18190"),
                                              new PortData("CPD", "tcp", "18191"),
                                              new PortData("CPD_amon", "tcp", "18192"),
                                              new PortData("FW1_amon", "tcp", "18193"),
                                              new PortData("CP_rtm", "tcp", "18202"),
                                              new PortData("CP_reporting", "tcp", "18205"),
                                              new PortData("FW1_pslogon", "tcp", "18207"),
                                              new PortData("FW1_CPRID", "tcp", "18208"),
                                              new PortData("FW1_ica_pull", "tcp", "18210"),
                                              new PortData("FW1_ica_push", "tcp", "18211"),
                                              new PortData("CP_redundant", "tcp", "18221"),
                                              new PortData("FW1_pslogon_NG", "tcp", "18231"),
                                              new PortData("FW1_sds_logon", "tcp", "18232"),
                                              new PortData("CP_Exnet_PK", "tcp", "18262"),
                                              new PortData("CP_Exnet_resolve", "tcp", "18263"),
                                              new PortData("FW1_ica_services", "tcp", "18264"),
                                              new PortData("FW1_ica_mgmt_tools", "tcp", "18265"),
                                              new PortData("CP_seam", "tcp", "18266"),
                                              new PortData("UserCheck", "tcp", "18300"),
                                              new PortData("CheckPointExchangeAgent", "tcp", "18301"),
                                              new PortData("FW1_netso", "tcp", "19190"),
                                              new PortData("FW1_uaa", "tcp", "19191"),
                                              new PortData("DNP3", "tcp", "20000"),
                                              new PortData("SubSeven", "tcp", "27374"),
                                              new PortData("HackaTack_31785", "tcp", "31785"),
                                              new PortData("HackaTack_31787", "tcp", "31787"),
                                              new PortData("HackaTack_31788", "tcp", "31788"),
                                              new PortData("HackaTack_31790", "tcp", "31790"),
                                              new PortData("HackaTack_31792", "tcp", "31792"),
                                              new PortData("FW1_sds_logon_NG", "tcp", "65524"),
                                              new PortData("echo-udp", "udp", "7"),
                                              new PortData("discard-udp", "udp", "9"),
                                              new PortData("daytime-udp", "udp", "13"),
                                              new PortData("time-udp", "udp", "37"),
                                              new PortData("name", "udp", "42"),
                                              new PortData("TACACS", "udp", "49"),
                                              new PortData("domain-udp", "udp", "53"),
                                              new PortData("dhcp-req-localmodule", "udp", "67"),
                                              new PortData("dhcp-rep-localmodule", "udp", "68"),
                                              new PortData("tftp", "udp", "69"),
                                              new PortData("Kerberos_v5_UDP", "udp", "88"),
                                              new PortData("ntp-udp", "udp", "123"),
                                              new PortData("nbname", "udp", "137"),
                                              new PortData("nbdatagram", "udp", "138"),
                                              new PortData("snmp-read", "udp", "161"),
                                              new PortData("snmp-trap", "udp", "162"),
                                              new PortData("RDP", "udp", "259"),
                                              new PortData("FW1_snmp", "udp", "260"),
                                              new PortData("ldap_udp", "udp", "389"),
                                              new PortData("Direct_Connect_UDP", "udp", "411"),
                                              new PortData("microsoft-ds-udp", "udp", "445"),
                                              new PortData("IKE", "udp", "500"),
                                              new PortData("biff", "udp", "512"),
                                              new PortData("who", "udp", "513"),
                                              new PortData("syslog", "udp", "514"),
                                              new PortData("rip", "udp", "520"),
                                              new PortData("RIPng", "udp", "521"),
                                              new PortData("kerberos-udp", "udp", "750"),
                                              new PortData("RexxRave", "udp", "1104"),
                                              new PortData("NoBackO", "udp", "1201"),
                                              new PortData("MS-SQL-Server_UDP", "udp", "1433"),
                                              new PortData("MSSQL_resolver", "udp", "1434"),
                                              new PortData("archie", "udp", "1525"),
                                              new PortData("Citrix_ICA_Browsing", "udp", "1604"),
                                              new PortData("RADIUS", "udp", "1645"),
                                              new PortData("RADIUS-ACCOUNTING", "udp", "1646"),
                                              new PortData("L2TP", "udp", "1701"),
                                              new PortData("H323_ras_only", "udp", "1719"),
                                              new PortData("NEW-RADIUS", "udp", "1812"),
                                              new PortData("NEW-RADIUS-ACCOUNTING", "udp", "1813"),
                                              new PortData("MSN_Messenger_1863_UDP", "udp", "1863"),
                                              new PortData("nfsd", "udp", "2049"),
                                              new PortData("mgcp_MG", "udp", "2427"),
                                              new PortData("mgcp_CA", "udp", "2727"),
                                              new PortData("VPN1_IPSEC_encapsulation", "udp", "2746"),
                                              new PortData("ICQ_locator", "udp", "4000"),
                                              new PortData("IKE_NAT_TRAVERSAL", "udp", "4500"),
                                              new PortData("eDonkey_4665", "udp", "4665"),
                                              new PortData("Yahoo_Messenger_Voice_Chat_UDP", "udp", "5000"),
                                              new PortData("MetaIP-UAT", "udp", "5004"),
                                              new PortData("sip", "udp", "5060"),
                                              new PortData("MSN_Messenger_5190", "udp", "5190"),
                                              new PortData("Hotline_tracker", "udp", "5499"),
                                              new PortData("securid-udp", "udp", "5500"),
                                              new PortData("pcANYWHERE-stat", "udp", "5632"),
                                              new PortData("WinMX", "udp", "6257"),
                                              new PortData("GNUtella_UDP", "udp", "6346"),
                                              new PortData("GNUtella_rtr_UDP", "udp", "6347"),
                                              new PortData("RainWall_Daemon", "udp", "6372"),
                                              new PortData("RainWall_Stop", "udp", "6373"),
                                              new PortData("RainWall_Status", "udp", "6374"),
                                              new PortData("MSN_Messenger_Voice", "udp", "6901"),
                                              new PortData("CU-SeeMe", "udp", "7648"),
                                              new PortData("SWTP_Gateway", "udp", "9281"),
                                              new PortData("SWTP_SMS", "udp", "9282"),
                                              new PortData("FW1_load_agent", "udp", "18212"),
                                              new PortData("FW1_scv_keep_alive", "udp", "18233"),
                                              new PortData("tunnel_test", "udp", "18234"),
                                              new PortData("E2ECP", "udp", "18241"),
                                              new PortData("CP_SecureAgent-udp", "udp", "19194"),
                                              new PortData("FreeTel-outgoing-server", "udp", "21300"),
                                              new PortData("interphone", "udp", "22555"),
                                              new PortData("HackaTack_31789", "udp", "31789"),
                                              new PortData("HackaTack_31791", "udp", "31791"),
                                              new PortData("UA_PHONE", "udp", "32512"),
                                              new PortData("UA_CS", "udp", "32640"),
                                              new PortData("Blubster", "udp", "41170")
																						}
                                          };
      // The caller owns this instance; nothing else holds a reference to it.
      return data;
	  }

	}

}

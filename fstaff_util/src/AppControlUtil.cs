/*
 * Loads application lookup data from two layers, a base file and a user file, and turns each layer
 * into dictionaries keyed by application name. When either file is missing, a default copy from
 * the install folder's data\system folder is copied in first. For the AppControl types, each
 * category holds its applications as one text value that is split on '|', and a reverse map from
 * application to category is rebuilt after every merge through addData. For the PaloAlto types,
 * each application's category and integer risk go into two flat maps where later data overwrites
 * earlier, so the user file, read second, wins.
 */
namespace SytaZo.FIREWALLstaff.fstaff_util {
  using System;
  using System.Collections.Generic;
  using System.Linq;
  using System.Windows.Forms;
  using System.IO;
  using System.Web;


	/// <summary>
	/// Category-to-application tree as read from a file; PaloAltoDataMain flattens it into maps
	/// keyed by application name.
	/// </summary>
	public class PaloAltoData {

		public List<PaloAltoCategory> categoryList { get; set; }

		public PaloAltoData() {
			this.categoryList = new List<PaloAltoCategory>();
		}


	}



	public class PaloAltoCategory {

		public String categoryName { get; set; }

		/// <summary>
		/// Once flattened, every application here takes this category's name; an application listed
		/// under several categories keeps whichever category is processed last.
		/// </summary>
		public List<PaloAltoApplication> appList { get; set; }

		public PaloAltoCategory() {
			this.categoryName = String.Empty;
			this.appList = new List<PaloAltoApplication>();
		}

	}


	public class PaloAltoApplication {

		public String appName { get; set; }

		/// <summary>
		/// Defaults to 0, the same value getRisk returns for an unknown name, so callers cannot
		/// tell a zero-risk entry from a missing one.
		/// </summary>
		public int appRisk { get; set; }

		public PaloAltoApplication() {
			this.appName = String.Empty;
			this.appRisk = 0;
		}
		
	}


	/// <summary>
	/// Flat lookup over one or more PaloAltoData trees: appCatDict maps an application name to its
	/// category and appRiskDict maps it to its risk; both maps always receive the same keys,
	/// because addData writes them together.
	/// </summary>
	public class PaloAltoDataMain {

	  public Dictionary<string, string> appCatDict { get; set; }

	  public Dictionary<string, int> appRiskDict { get; set; }

	  /// <summary>
	  /// A null argument leaves both maps empty, since addData returns at once.
	  /// </summary>
	  public PaloAltoDataMain(PaloAltoData paloAltoData) {
	    this.appCatDict = new Dictionary<string, string>();
	    this.appRiskDict = new Dictionary<string, int>();
	    this.addData(paloAltoData);
	  }

	  /// <summary>
	  /// Merges without clearing. An existing name has its category and risk replaced, so an
	  /// application at risk 3 in the base data and risk 5 in the user data ends at 5, while names
	  /// found only in earlier data stay. categoryList and each appList must be non-null, and names
	  /// must be non-null to serve as keys.
	  /// </summary>
	  public void addData(PaloAltoData paloAltoData) {
	    if(paloAltoData == null) return;
	    for(int i = 0; i < paloAltoData.categoryList.Count; i++) {
  	    PaloAltoCategory cat = paloAltoData.categoryList[i];
  	    string category = cat.categoryName;
  	    for(int j = 0; j < cat.appList.Count; j++) {
    	    PaloAltoApplication app = cat.appList[j];
    	    string appName = app.appName;
    	    if(this.appCatDict.ContainsKey(appName)) this.appCatDict[appName] = category;
    	    else this.appCatDict.Add(appName, category);
    	    int appRisk = app.appRisk;
    	    if(this.appRiskDict.ContainsKey(appName)) this.appRiskDict[appName] = appRisk;
    	    else this.appRiskDict.Add(appName, appRisk);
  	    }
	    }
	  }

	  /// <summary>
	  /// Lookup is exact and case-sensitive; null or unknown names get WORD_NONE rather than an
	  /// exception.
	  /// </summary>
	  public String getCategory(string appName) {
	    if(appName == null) return FstaffMLStatic.MW.WORD_NONE;
	    if(this.appCatDict.ContainsKey(appName) == true) return this.appCatDict[appName];
	    return FstaffMLStatic.MW.WORD_NONE;
	  }

	  /// <summary>
	  /// Returns 0 for null or unknown names, matching the default risk of a new
	  /// PaloAltoApplication.
	  /// </summary>
	  public int getRisk(string appName) {
	    if(appName == null) return 0;
	    if(this.appRiskDict.ContainsKey(appName) == true) return this.appRiskDict[appName];
	    return 0;
	  }


	}



	/// <summary>
	/// Category tree used for reading and writing files; getAppControlData produces one from the
	/// merged AppControlDataMain state.
	/// </summary>
	public class AppControlData {

		public List<AppControlCategory> categoryList { get; set; }

		public AppControlData() {
			this.categoryList = new List<AppControlCategory>();
		}

	}



	public class AppControlCategory {

		public String categoryName { get; set; }

		public List<string> appNameList { get; set; }

		public AppControlCategory() {
			this.categoryName = "";
			this.appNameList = new List<string>();
		}

	}



	/// <summary>
	/// Holds application lists per category (categoryDict) plus a reverse index from application to
	/// category (appCatDict) that answers getCategory.
	/// </summary>
	public class AppControlDataMain {

		/// <summary>
		/// Derived from categoryDict and stale until makeAppCatDict runs; assigning categoryDict
		/// through its public setter does not rebuild it.
		/// </summary>
		private Dictionary<string, string> appCatDict;

	  /// <summary>
	  /// Category name to application names in one string separated by '|'. Keys are lower-cased
	  /// when they arrive through addData; the dictionary constructor keeps the caller's keys as
	  /// given.
	  /// </summary>
	  public Dictionary<string, string> categoryDict { get; set; }

	  /// <summary>
	  /// Keeps the caller's dictionary object itself, so later changes the caller makes to it show
	  /// up in getAppControlData but reach getCategory only after a rebuild.
	  /// </summary>
	  public AppControlDataMain(Dictionary<string, string> categoryDict) {
	    this.categoryDict = categoryDict;
      this.makeAppCatDict();
	  }

	  public AppControlDataMain(AppControlData appControlData) {
	    this.categoryDict = new Dictionary<string, string>();
	    this.addData(appControlData);
	  }

	  /// <summary>
	  /// Merges into existing categories instead of replacing them. If "web" already holds "a|b"
	  /// and the new list's text is "c", the result is "a|b|c"; repeated application names are not
	  /// removed.
	  /// </summary>
	  public void addData(AppControlData appControlData) {
	    if(appControlData == null) return;
	    for(int i = 0; i < appControlData.categoryList.Count; i++) {
	      AppControlCategory appControlCategory = appControlData.categoryList[i];
	      // Lower-casing merges "Web" and "WEB" into a single "web" entry; categoryName must be
	      // non-null.
	      string key = appControlCategory.categoryName.ToLower();
	      if(this.categoryDict.ContainsKey(key)) {
	        string t = this.categoryDict[key];
	        // A null or empty existing value is replaced rather than appended to, so the result
	        // never starts with a '|' separator.
	        if(t != null && t.Length > 0) t += '|'.ToString() + FstaffUtil.listToString(appControlCategory.appNameList);
	        else t = FstaffUtil.listToString(appControlCategory.appNameList);
	        this.categoryDict[key] = t;
	      }
	      else {
	        this.categoryDict.Add(key, FstaffUtil.listToString(appControlCategory.appNameList));
	      }
	    }
	    // Rebuilt after every merge so that getCategory sees the applications just added.
	    this.makeAppCatDict();
	  }

	  /// <summary>
	  /// Rebuilds a tree from categoryDict: each value is split on '|' back into a list, and
	  /// category names come back in the case they are stored in, lower case for data that arrived
	  /// through addData.
	  /// </summary>
	  public AppControlData getAppControlData() {
	    AppControlData appControlData = new AppControlData();
	    foreach(KeyValuePair<string, string> item in this.categoryDict) {
	      AppControlCategory ct = new AppControlCategory();
	      ct.categoryName = item.Key;
	      ct.appNameList = item.Value.Split('|').ToList();
	      appControlData.categoryList.Add(ct);
	    }
	    return appControlData;
	  }

	  /// <summary>
	  /// Inverts categoryDict. When an application appears under several categories, the first
	  /// category enumerated keeps it and later ones are ignored, unlike PaloAltoDataMain, where
	  /// the last one wins.
	  /// </summary>
	  private void makeAppCatDict() {
	    this.appCatDict = new Dictionary<string, string>();
	    if(this.categoryDict == null) return;
	    foreach(KeyValuePair<string, string> item in this.categoryDict) {
	      string category = item.Key;
	      string s = item.Value;
	      string[] apps = s.Split('|');
	      if(apps != null) {
	        for(int i = 0; i < apps.Length; i++) {
	          string appName = apps[i];
	          if(this.appCatDict.ContainsKey(appName) == false) this.appCatDict.Add(appName, category);
	        }
	      }
	    }
	  }

	  /// <summary>
	  /// Returns an empty string, not WORD_NONE, for null or unknown names; the match is
	  /// case-sensitive.
	  /// </summary>
	  public string getCategory(string appName) {
	    if(appName == null) return "";
	    if(this.appCatDict.ContainsKey(appName) == true) return this.appCatDict[appName];
	    return "";
	  }

	}



	public class AppControlUtil {

	  /// <summary>
	  /// Reads the base file first and then merges the user file into it with addData, so user
	  /// applications are appended to the base category lists. The result is null when neither read
	  /// returns data.
	  /// </summary>
	  public static AppControlDataMain getAppControlDataMain() {
	    string appControlDataFilePath = FstaffUtil.getAppControlDataFilePath();
	    string appControlDataUserFilePath = FstaffUtil.getAppControlDataUserFilePath();
	    // Missing files are seeded from the defaults in the install folder. File.Copy is not
	    // wrapped here, so a copy failure propagates to the caller.
	    if(File.Exists(appControlDataFilePath) == false) {
	      string defFile = FstaffUtil.getFstaffInstallFolderPath() + Path.DirectorySeparatorChar + "data\\system" + Path.DirectorySeparatorChar + "paloalto_app.xml";
	      if(File.Exists(defFile) == true) File.Copy(defFile, appControlDataFilePath);
	    }
	    if(File.Exists(appControlDataUserFilePath) == false) {
	      string defFile = FstaffUtil.getFstaffInstallFolderPath() + Path.DirectorySeparatorChar + "data\\system" + Path.DirectorySeparatorChar + "paloalto_user_app.xml";
	      if(File.Exists(defFile) == true) File.Copy(defFile, appControlDataUserFilePath);
	    }
	    AppControlData appControlData = null;
	    AppControlDataMain appControlDataMain = null;
	    appControlData = AppControlDataReaderWriter.readData(appControlDataFilePath);
	    // A null result from readData skips this layer; the user layer below can still create the
	    // instance on its own.
	    if(appControlData != null) appControlDataMain = new AppControlDataMain(appControlData);
	    appControlData = AppControlDataReaderWriter.readData(appControlDataUserFilePath);
	    if(appControlData != null) {
  	    if(appControlDataMain != null) appControlDataMain.addData(appControlData);
	      else appControlDataMain = new AppControlDataMain(appControlData);
	    }
	    return appControlDataMain;
	  }


	  /// <summary>
	  /// Same two-layer load as getAppControlDataMain, but because PaloAltoDataMain.addData
	  /// overwrites entries, user entries replace base entries with the same name. Copy
	  /// IOExceptions are ignored, read exceptions are logged, and null is returned when nothing
	  /// loads.
	  /// </summary>
	  public static PaloAltoDataMain getPaloAltoDataMain() {
	    string paloAltoDataFilePath = FstaffUtil.getPaloAltoDataFilePath();
	    string paloAltoDataUserFilePath = FstaffUtil.getPaloAltoDataUserFilePath();

	    if(File.Exists(paloAltoDataFilePath) == false) {
	      string defFile = FstaffUtil.getFstaffInstallFolderPath() + Path.DirectorySeparatorChar + "data\\system" + Path.DirectorySeparatorChar + "paloalto_apprisk.xml";
	      if(File.Exists(defFile) == true) {
	        try {
	          // An IOException is swallowed so that startup continues; the read below then works
	          // with whatever file is present.
	          File.Copy(defFile, paloAltoDataFilePath);
  	      }
  	      catch(IOException) {}
	      }
	    }
	    if(File.Exists(paloAltoDataUserFilePath) == false) {
	      string defFile = FstaffUtil.getFstaffInstallFolderPath() + Path.DirectorySeparatorChar + "data\\system" + Path.DirectorySeparatorChar + "paloalto_user_apprisk.xml";
	      if(File.Exists(defFile) == true) {
	        try {
	          File.Copy(defFile, paloAltoDataUserFilePath);
  	      }
  	      catch(IOException) {}
	      }
	    }
	    PaloAltoData data = null;
	    PaloAltoDataMain dataMain = null;

      try {
	       data = PaloAltoDataReaderWriter.readData(paloAltoDataFilePath);
  	}
	    catch(Exception exp) {
        // After a logged failure, data stays null and this layer is skipped.
        SystemLogScheduler.etc.writeLog(exp);
	    }
	    if(data != null) dataMain = new PaloAltoDataMain(data);


      try {
	       // If this read throws, data still holds the base result, and that result is applied
	       // again below; because addData overwrites per name, the values stay the same.
	       data = PaloAltoDataReaderWriter.readData(paloAltoDataUserFilePath);
  	}
	    catch(Exception exp) {
        SystemLogScheduler.etc.writeLog(exp);
	    }
	    if(data != null) {
  	    if(dataMain != null) dataMain.addData(data);
	      else dataMain = new PaloAltoDataMain(data);
	    }
	    return dataMain;
	  }


  }

}

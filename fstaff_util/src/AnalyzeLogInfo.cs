/*
 * Gathers, for one day, the log file paths to analyze: a list of main paths, one sub path and one
 * monitor path. Paths come from local checks with File.Exists or from an FTP directory listing.
 * Each check's result is passed to logInfoForSystemLog.setData. isValid then reports whether any
 * path was kept.
 */
using System;
using System.IO;
using System.Collections.Generic;


namespace SytaZo.FIREWALLstaff.fstaff_util
{
	/// <summary>
	/// ログファイル分析対象のログファイルパスとそれ以外のログファイルパスを保持するクラス
	/// </summary>
	public class AnalyzeLogInfo {
		//Main対象ログファイルがPositionの集約単位
		//日毎
		public string dateKey { get; set; }

		//分析対象(ほとんどの場合firewall.log)
		//複数ファイルを指定する場合があるのでList
		public List<string> mainLogPathList { get; set; }

		//firewall-copy.log
		//Main対象がPosition.lastを情報源としているのでこいつの位置がわからないと本当は意味がない
		public string subLogPath { get; set; }

		//fwmonitor-yyyymmdd.log
		//CI Viewing Statistics計算用
		public string monitorLogPath { get; set; }


		public enum type {
			Main,	//ログファイル読み込み対象(これがないと解析結果なし)
			Sub,	//ログファイル読み込む必要がないがユーザーが解析対象に指定
			Monitor	//ログファイル読み込み対象だが、fwmonitor-日付.logが存在しないことは計算無視なので処理なしでもOK
		}

		public AnalyzeLogInfo()
		{
			// Empty strings and an empty list let isValid read Length and Count without null
			// checks.
			dateKey = "";
			mainLogPathList = new List<string>();
			subLogPath = "";
			monitorLogPath = "";
		}

		//--解析対象のログファイルパスをオブジェクトに突っ込む--
		public void setMainLogPath(string path, FirewallData firewallData, LogInfoForSystemLog logInfoForSystemLog) {
			bool isExists = File.Exists(path);
			// A path is added only once, but setData records the check even when the file is
			// missing or already listed.
			if(isExists && !mainLogPathList.Contains(path)) {
				mainLogPathList.Add(path);
			}
			logInfoForSystemLog.setData(path, firewallData, isExists);
		}

		public void setMainLogPathForLocal(string dirPath, string pattern, FirewallData firewallData, LogInfoForSystemLog logInfoForSystemLog) {
			// dirPath holds several folders joined by '|', so "a|b" with pattern "x.log" checks
			// a/x.log and then b/x.log.
			string[] srcFolderArr = dirPath.Split('|');
			for (int i = 0; i < srcFolderArr.Length; i++)
			{
				string path = srcFolderArr[i] + Path.DirectorySeparatorChar + pattern;
				bool isExists = File.Exists(path);
				if (isExists && !mainLogPathList.Contains(path))
				{
					mainLogPathList.Add(path);
				}
				logInfoForSystemLog.setData(path, firewallData, isExists);
			}
		}

		//以下の条件をすべて満たす場合にファイル存在チェックを行う。チェックの真偽に関わらず、ログを出力。
		//1) <DataType>firewall</DataType>
		//2) <query id="radio_collection_mode">value="remote"
		//3) <query id="chkCopyFileFirst">value="true"
		//4) (query id="radio_collection_source">value="ftp" or <query id="radio_collection_mode2">value="ftp"
		public void setMainLogPathForFTP(FirewallData firewallData, OptionData optionData, DateTime date, Dictionary<string, string> checkedDict, LogInfoForSystemLog logInfoForSystemLog) {
			// Date placeholders are replaced before splitting, so every folder and the file name
			// point at the given date.
			string[] srcFolderArr = FstaffUtil.replaceDateStr(firewallData.ucBaseData.dstFolder, date).Split('|');
			string readFileFormat = FstaffUtil.replaceDateStr(firewallData.ucBaseData.readFileFormat, date);
			if(readFileFormat == null || readFileFormat.Length == 0) {
				throw new ApplicationException("FTP file name is empty.");
			}
			for (int i = 0; i < srcFolderArr.Length; i++)
			{
				string srcFolder = srcFolderArr[i];
				string lFileList = string.Empty;
				// The caller-owned checkedDict keeps each folder's FTP listing across calls, so
				// each folder is listed from the server once.
				if (checkedDict.ContainsKey(srcFolder))
				{
					lFileList = checkedDict[srcFolder];
				}
				else
				{
					lFileList = FtpUtil.getList(firewallData, optionData, srcFolder, readFileFormat);
					checkedDict.Add(srcFolder, lFileList);
				}
				// FTP paths are always joined with '/', whatever the local separator.
				string url = srcFolder + "/" + readFileFormat;
				// The listing is searched as plain text, so the name counts as present wherever it
				// appears in it.
				if (readFileFormat != null && readFileFormat.Length > 0 && lFileList != null && lFileList.IndexOf(readFileFormat) >= 0)
				{
					mainLogPathList.Add(url);
					logInfoForSystemLog.setData(url, firewallData, true);
				}
				else
				{
					logInfoForSystemLog.setData(url, firewallData, false);
				}
			}

		}

		public void setSubLogPath(string path, FirewallData firewallData, LogInfoForSystemLog logInfoForSystemLog) {
			bool isExists = File.Exists(path);
			// Unlike the main and monitor setters, a missing sub log is not passed to setData at
			// all.
			if(isExists) {
				subLogPath = path;
				logInfoForSystemLog.setData(path, firewallData, isExists);
			}
		}

		public void setMonitorLogPath(string path, FirewallData firewallData, LogInfoForSystemLog logInfoForSystemLog) {
			bool isExists = File.Exists(path);
			if(isExists) {
				monitorLogPath = path;
			}
			logInfoForSystemLog.setData(path, firewallData, isExists);
		}

		//--既存のログファイルパスを保持しているかどうか--
		public bool isValid() {
			// True when any one of the three sources holds a path.
			if(mainLogPathList.Count > 0 ||
			   subLogPath.Length > 0 ||
			   monitorLogPath.Length > 0) {
				return true;
			}
			return false;
		}
	}
}

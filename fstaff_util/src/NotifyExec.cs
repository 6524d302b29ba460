/*
 * Sends one notification per instance. The caller builds the object from the notify info, the
 * firewall data and the kind, sets isExecNotify and whatever context the kind needs (optionData,
 * reportFNameData, supportLimitData and so on), then calls exec. For the Report kind, exec takes a
 * mail-only path that mails scheduler report files, as Word attachments or as embedded paths, and
 * then returns. For every other kind it may run up to three channels in order: mail, client
 * messages and command execution, each gated by the device's watch flags and the kind. Message
 * text comes from getNotifyOption, which picks the per-kind template, and from
 * replaceNotifyMessage, which fills the %...% placeholders; report mails use the
 * replaceReportMail* helpers and replaceReportFName instead. The result property starts at
 * doNotByGui, and once any channel sets doFail, a later successful channel does not turn it back
 * to doSuccess.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SytaZo.FIREWALLstaff.fstaff_util {
	/// <summary>
	/// 通知を実行するクラス
	/// </summary>
	public class NotifyExec {
		// 通知種別
		public enum NOTIFY_KIND {
			/// <summary>
			/// getUCWatchDataNotifyType maps every resource, ping, login, VPN, HA, link-down and
			/// connection-watch kind to State. Attack, Virus, Application and DenyCon get their own
			/// watch types, and Support, Report, System and HddRemains fall to Other.
			/// </summary>
			ResourceCpu,
			ResourceMem,
			ResourceSes,
			DeadOrAlive,
			LoginFail,
			VpnSession,
			HaFail,
			Attack,
			Virus,
			Application,
			Report,
			System,
			HddRemains,
			Support,
			LoginSuccess,
			LinkDown,
			ConWatch,
			DenyCon,
		}

		// 通知手段
		public enum NOTIFY_METHOD { Mail, Client, JP1, TELstaff }

		// 通知実行結果
		public enum NOTIFY_RESULT {
			/// <summary>
			/// exec assigns only doSuccess or doFail. A result still at the constructor's
			/// doNotByGui after exec means exec returned early or no channel ran.
			/// </summary>
			doSuccess,
			doFail,
			doNotByGui,
			doNotByLimit
		}

		// 通知を特定のメソッドに特定メッセージで実行可能かどうかのフラグ
		public bool isExecNotify { get; set; }
		public bool isWriteToFile { get; set; }
		

		// 通知情報からメッセージ・件名を取得結果はこちら
		public NotifyInfo notifyInfo { get; set; }

		// ファイアウォール情報
		public FirewallData firewallData { get; set; }

		// オプション情報
		public OptionData optionData { get; set; }

		// 通知の種類
		public NOTIFY_KIND kind { get; set; }

		// 結果
		public NOTIFY_RESULT result { get; set; }

		// サポート期限情報
		public SupportLimitData supportLimitData { get; set; }

		// スケジューラーレポートファイル情報
		public SchedulerReportData schedulerReportData { get; set; }

		// ライセンスが無効なファイアウォールリスト情報
		public List<FirewallData> invalidFirewallDataList { get; set; }

		// 接続監視情報
		public ConWatchData conWatchData { get; set; }

		// 抽出条件情報
		public MakeFilter makeFilter { get; set; }

		// 通知メールに付くレポートファイル情報
		public ReportFNameData reportFNameData { get; set; }

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="notifyInfo">通知ボディ・タイトルを取得</param>
		/// <param name="firewallData">監視対象の機器情報</param>
		/// <param name="kind">通知の種類</param>
		public NotifyExec(NotifyInfo notifyInfo, FirewallData firewallData, NOTIFY_KIND kind) {
			// NotifyExecを通すものは全部実行可能とし、直下で判定するようにしていく
			// CPU・メモリによって利用すべきか判断基準があるので直下で判定する
			isExecNotify = false;
			// Both flags start false, so exec does nothing until the caller explicitly sets
			// isExecNotify to true after deciding the notification should fire.
			isWriteToFile = false;
			this.notifyInfo = notifyInfo;
			this.firewallData = firewallData;

			// The optional context objects start null. replaceNotifyMessage and
			// replaceReportMailCommon check several of them for null and leave the matching
			// placeholders untouched. The Report path, however, reads optionData, reportFNameData
			// and firewallData.ucReportGeneralData without a check, so callers must set them for
			// that kind.
			this.optionData = null;
			this.supportLimitData = null;
			this.schedulerReportData = null;
			this.invalidFirewallDataList = null;
			this.conWatchData = null;

			this.kind = kind;
			// Stays as the result whenever exec returns at the isExecNotify check or when none of
			// the channel conditions below hold.
			result = NOTIFY_RESULT.doNotByGui;

			makeFilter = null;
			reportFNameData = null;
		}

		/// <summary>
		/// 通知を実行する
		/// </summary>
		public void exec() {
			// 自身で実行を判別する
			if (!isExecNotify) {
				// Returning here leaves result at its previous value and writes no log.
				return;
			}

			// 通知発生元を特定
			SystemLog.FUNCTION function = SystemLog.FUNCTION.Fstaff;
			// The notify source picks the FUNCTION tag passed to MailUtil and to every log write
			// below. Types other than Scheduler, Syslog and Monitor keep the Fstaff default.
			switch (notifyInfo.notifyType) {
				case NotifyInfo.NOTIFY_TYPE.Scheduler:
					function = SystemLog.FUNCTION.Scheduler;
					break;
				case NotifyInfo.NOTIFY_TYPE.Syslog:
					function = SystemLog.FUNCTION.Syslog;
					break;
				case NotifyInfo.NOTIFY_TYPE.Monitor:
					function = SystemLog.FUNCTION.Monitor;
					break;
			}

			// 以下のイベント後の通知処理をskipしていいかのフラグ。
			bool skipNotifySetting = false;
			// These four kinds bypass the per-device watch flags for mail. The same flag also
			// shuts them out of the client and command channels, so Support, System and HddRemains
			// go out by mail only. Report never reaches that test because its branch returns
			// first.
			if (kind == NOTIFY_KIND.Support || kind == NOTIFY_KIND.Report ||
				kind == NOTIFY_KIND.System || kind == NOTIFY_KIND.HddRemains) {
				skipNotifySetting = true;
			}

			// スケジューラーで作成したレポートファイルの添付
			if (kind == NOTIFY_KIND.Report) {
				// Declared outside the try so that the catch block can log whatever address had
				// been read before the failure.
				string address = "";
				try {
					// Built before the address check, so a missing optionData or mail server
					// setting fails here and is logged by the catch as a Fail entry.
					MailUtil mailUtil = new MailUtil(optionData.ucMailServerData, firewallData, function);

					// メールアドレスを取得
					address = firewallData.ucReportGeneralData.mailAddr;
					// An empty or null recipient is turned into an exception so that it goes
					// through the same Fail logging as a send error.
					if (address == null || address.Length == 0) {
						throw new ApplicationException("Mail Notity: Mail address is empty.");
					}

					// Starts true and is ANDed with each send result. One failed mail marks the
					// whole report notification as failed even if the others were delivered.
					bool ret = true;

					// mailAttachment decides between attaching files and a plain mail.
					// mailAttachmentOne then chooses one file per mail or one mail per
					// report-type/format pair.
					if (firewallData.ucReportGeneralData.mailAttachment) {
						// 3種類のファイルを合体する

						// 実際に添付したファイルの個数
						int realFileCount = 0;

						// reportFNameData is nested as report generation type, then output format,
						// then report identify type, mapping finally to a file path. Both
						// attachment modes walk all three levels.
						ReportFNameData repData = reportFNameData;
						// One file per mail. For example, if the default report and filter report
						// 1 each have existing Word traffic and security files, four mails are
						// sent, each with one attachment.
						if (firewallData.ucReportGeneralData.mailAttachmentOne) {
							// 1ファイルあたり1メール方式

							// ループ1：レポート種類ごと　通常（当日）レポート・フィルターレポート１～５
							foreach (KeyValuePair<GraphData2.REPORT_GEN_TYPE, ReportFNameSubData> genType in repData.mainDict) {
								// ループ2：Word、HTML、Excelごと HTMLは除く
								foreach (KeyValuePair<FstaffCommon.SCHEDULER_REPORT_FORMAT, ReportFNameSubSubData> format in genType.Value.formatDict) {

									// HTML entries are skipped outright. The Word test below then
									// skips every other non-Word format, so only Word files are
									// ever attached.
									if (format.Key == FstaffCommon.SCHEDULER_REPORT_FORMAT.Html) {
										continue;
									}

									// ループ3：トラフィック、通常、セキュリティ、アプリケーション許可、アプリケーション遮断、アプリケーション表示OCRごと
									foreach (KeyValuePair<FstaffCommon.REPORT_IDENTIFY_TYPE, string> identify in format.Value.fNameDict) {
										if (format.Key != FstaffCommon.SCHEDULER_REPORT_FORMAT.Word) {
											// Word以外はスキップする
											continue;
										}

										// filePathにファイルパスがはいっている
										string filePath = identify.Value;

										// ファイルがあるかチェック
										if (File.Exists(filePath)) {
											// ファイルがあるときだけ添付する

											// レポートメールの添付ファイル情報オブジェクト作成
											Attachment attach = new Attachment();
											// Attachment keeps folder and file name apart, so the
											// full path is split here and the parts are stored
											// separately.
											attach.folder = Path.GetDirectoryName(filePath);
											attach.fname = Path.GetFileName(filePath);
											List<Attachment> attachmentLst = new List<Attachment>();
											attachmentLst.Add(attach);

											// 件名と本文
											string subject = string.Empty;
											// The default report uses mailSubject; every filter
											// report 1 to 5 shares mailSubjectFilter, and the
											// filter name is filled later through %FILTER_NAME%.
											if (genType.Key == GraphData2.REPORT_GEN_TYPE.DefaultReport) {
												// 通常（当日）レポート
												// 件名
												subject = firewallData.ucReportGeneralData.mailSubject;
											}
											else {
												// フィルターレポート１～５
												// 件名
												subject = firewallData.ucReportGeneralData.mailSubjectFilter;
											}

											// 本文
											string message = FstaffUtil.listToString(firewallData.ucReportGeneralData.mailBody, "\r\n");

											// 置き換え
											subject = replaceReportMailAttachOne(subject, genType.Key, identify.Key);
											// The AttachOne replacement fills per-file
											// placeholders such as %REPORT_TYPE2%, the report
											// titles and %REPORT_WORD_FILE% with this file's
											// identify type and path.
											message = replaceReportMailAttachOne(message, genType.Key, identify.Key);

											// 添付ファイル付きで送信
											ret &= mailUtil.sendMessageAttachment(address, subject, message, attachmentLst);

											// Counts mails actually sent. A file missing on disk
											// sends nothing and adds nothing here.
											realFileCount++;
										}
									}
								}
							}
						}
						else {
							// 1ループあたり1メール方式

							// ループ1：レポート種類ごと　通常（当日）レポート・フィルターレポート１～５
							foreach (KeyValuePair<GraphData2.REPORT_GEN_TYPE, ReportFNameSubData> genType in repData.mainDict) {

								// ループ2：Word、HTML、Excelごと
								foreach (KeyValuePair<FstaffCommon.SCHEDULER_REPORT_FORMAT, ReportFNameSubSubData> format in genType.Value.formatDict) {

									// One mail per generation type and format. Because the inner
									// loop attaches only Word files, any other format yields an
									// empty list and, by the check below, no mail.
									if (format.Key == FstaffCommon.SCHEDULER_REPORT_FORMAT.Html) {
										continue;
									}

									// 添付ファイル情報オブジェクトリスト作成
									List<Attachment> attachmentLst = new List<Attachment>();

									// ループ3：トラフィック、通常、セキュリティ、アプリケーション許可、アプリケーション遮断、アプリケーション表示OCRごと
									foreach (KeyValuePair<FstaffCommon.REPORT_IDENTIFY_TYPE, string> identify in format.Value.fNameDict) {

										if (format.Key != FstaffCommon.SCHEDULER_REPORT_FORMAT.Word) {
											// Word以外はスキップする
											continue;
										}

										// filePathにファイルパスがはいっている
										string filePath = identify.Value;

										// ファイルがあるかチェック
										if (File.Exists(filePath)) {
											// ファイルがあるときだけ添付する

											// レポートメールの添付ファイル情報オブジェクト作成
											Attachment attach = new Attachment();
											attach.folder = Path.GetDirectoryName(filePath);
											attach.fname = Path.GetFileName(filePath);
											// Every existing Word file for this generation type is
											// collected into one list. For example, three existing
											// default-report files give one mail with three
											// attachments.
											attachmentLst.Add(attach);
										}
									}

									// 件名と本文
									string subject = string.Empty;
									if (genType.Key == GraphData2.REPORT_GEN_TYPE.DefaultReport) {
										// 通常（当日）レポート
										// 件名
										subject = firewallData.ucReportGeneralData.mailSubject;
									}
									else {
										// フィルターレポート１～５
										// 件名
										subject = firewallData.ucReportGeneralData.mailSubjectFilter;
									}

									// 本文
									string message = FstaffUtil.listToString(firewallData.ucReportGeneralData.mailBody, "\r\n");

									// 置き換え
									subject = replaceReportMailAttachMulti(subject, genType.Key);
									// The AttachMulti replacement blanks the per-file title tokens
									// and fills the file-path tokens according to whether this
									// mail is for the default report or for a filter report.
									message = replaceReportMailAttachMulti(message, genType.Key);

									// Mails with no existing file are not sent, so a report whose
									// Word files were all missing is silently skipped here.
									if (attachmentLst.Count > 0) {
										// 添付ファイルが１個でもあるときだけ添付する

										// 添付ファイル付きで送信
										ret &= mailUtil.sendMessageAttachment(address, subject, message, attachmentLst);
										// In this mode the counter counts mails, not files.
										realFileCount++;
									}
								}
							}
						}

						// If every send succeeded but nothing was sent (no Word file found for any
						// report), the notification still counts as failed rather than as a silent
						// success.
						if (ret && realFileCount == 0) {
							// 送信しなかった場合も失敗する
							ret = false;
						}
					}
					else {
						// レポートファイルを添付しない場合

						string subject = firewallData.ucReportGeneralData.mailSubject;
						// The body is stored as a list of lines and joined with CRLF. Without
						// attachments, exactly one mail is sent, with file and folder paths
						// embedded in the text.
						string message = FstaffUtil.listToString(firewallData.ucReportGeneralData.mailBody, "\r\n");

						// 置き換え
						subject = replaceReportMailNoAttach(subject);
						// NoAttach replacement substitutes the actual Word paths and HTML folders
						// into every file token, including the filter-suffixed ones.
						message = replaceReportMailNoAttach(message);

						// 通常メール送信
						ret = mailUtil.sendMessage(address, subject, message);
					}

					// ログ出力
					SystemLog.STATUS status = SystemLog.STATUS.Other;
					// This local string shadows the result property, which is why the property is
					// reached through this.result in the branches below.
					string result = "Success";
					string errorDetail = string.Empty;

					if (ret) {
						// The Report path is the only channel for this kind, so it writes the
						// result directly without preserving an earlier doFail.
						this.result = NOTIFY_RESULT.doSuccess;
					}
					else {
						status = SystemLog.STATUS.Error;
						result = "Fail";
						errorDetail = "E-mail was not able to be sent to some addressees.";
						this.result = NOTIFY_RESULT.doFail;
					}

					// The log receives the mail server settings alongside the outcome. In the
					// position after the user name it receives a fixed asterisk literal rather
					// than any value from optionData.
					SystemLogFstaff.log.writeLog(
						status,
						"41-0002",
						new object[] {
							result,
							getNotifyKindString(kind),
							address,
							errorDetail,
							optionData.ucMailServerData.smtp,
							optionData.ucMailServerData.port,
							optionData.ucMailServerData.smtpAuth,
							optionData.ucMailServerData.user,
							"********",
							optionData.ucMailServerData.mailFrom
						},
						firewallData,
						function
					);
				}
				catch (Exception ex) {
					// 成功失敗に関わらずログを出力
					this.result = NOTIFY_RESULT.doFail;

					// ログ出力
					SystemLogFstaff.log.writeLog(
						SystemLog.STATUS.Error,
						"41-0002",
						new object[] {
							"Fail",
							getNotifyKindString(kind),
							address,
							ex.Message,
							optionData.ucMailServerData.smtp,
							optionData.ucMailServerData.port,
							optionData.ucMailServerData.smtpAuth,
							optionData.ucMailServerData.user,
							"********",
							optionData.ucMailServerData.mailFrom
						},
						firewallData,
						function
					);

					// A second entry records the full exception text, including the stack trace,
					// separately from the summary entry above.
					SystemLogFstaff.etc.writeLog(SystemLog.STATUS.Error, "00-0001", new object[] { ex.ToString() }, firewallData, function);
				}
				// Report notifications end here and never reach the client or command channels.
				return;
			}

			// The watch type decides which of the device's ucWatchData flags apply to this kind in
			// the three channel checks below.
			UCWatchData.NOTIFY_TYPE notifyType = getUCWatchDataNotifyType();

			// 定期レポートは通知条件を参照しないため除く
			// 各機器の接続監視設定の内容。通知の条件
			if (skipNotifySetting ||
				(this.firewallData != null && this.firewallData.ucWatchData.isNotifyMail(notifyType) &&
				NotifyUtil.judgeNotifyType(optionData) == NotifyUtil.NOTIFY_TYPE.OldNotify)) {

				// メール送信用オブジェクト取得
				NotifyOption notifyOption = this.getNotifyOption(NOTIFY_METHOD.Mail);
				// Kept outside the try so the catch can log the recipient that was resolved before
				// the error.
				string address = "";
				try {
					MailUtil mailUtil = new MailUtil(optionData.ucMailServerData, firewallData, function);

					// メールアドレスを取得
					if (kind == NOTIFY_KIND.Support) {
						address = optionData.ucSubscriptionData.rcptTo;
					}
					else if (kind == NOTIFY_KIND.HddRemains || kind == NOTIFY_KIND.System) {
						address = optionData.ucDiskData.rcptTo;
					}
					else if (kind == NOTIFY_KIND.Report) {
						address = firewallData.ucReportGeneralData.mailAddr;
					}
					else {
						if (FstaffUtil.isHolidayOrNight(firewallData.ucOtherSetupData, optionData)) {
							address = firewallData.ucNotifyMailData.nightHolidayNotifyAddrs;
						}
						else {
							address = firewallData.ucNotifyMailData.weekdayNotifyAddrs;
						}
					}

					// As in the Report path, a missing recipient becomes an exception so that it
					// is logged as Fail with the reason.
					if (address == null || address.Length == 0) {
						throw new ApplicationException("Mail Notity: Mail address is empty.");
					}

					//メッセージの文字列と添付ファイルの情報リストを渡す
					bool ret = false;
					// 添付ファイル
					if (notifyOption.attachmentLst.Count > 0) {
						ret = true;
						foreach (Attachment attach in notifyOption.attachmentLst) {
							// 添付ファイル情報オブジェクトリスト作成
							List<Attachment> attachmentLst = new List<Attachment>();
							attachmentLst.Add(attach);

							// 添付ファイル付きで送信
							ret &= mailUtil.sendMessageAttachment(address, notifyOption.title, notifyOption.message, attachmentLst);
						}
					}
					// 添付しない場合
					else {
						// Without attachments a single mail carries the title and message built by
						// getNotifyOption.
						ret = mailUtil.sendMessage(address, notifyOption.title, notifyOption.message);
					}

					// ログ出力
					SystemLog.STATUS status = SystemLog.STATUS.Other;
					string result = "Success";
					string errorDetail = string.Empty;
					if (ret) {
						// A doFail already recorded is not replaced by a later success.
						if (this.result != NOTIFY_RESULT.doFail) {
							this.result = NOTIFY_RESULT.doSuccess;
						}
					}
					else {
						status = SystemLog.STATUS.Error;
						result = "Fail";
						errorDetail = "E-mail was not able to be sent to some addressees.";
						this.result = NOTIFY_RESULT.doFail;
					}

					SystemLogFstaff.log.writeLog(
						status,
						"41-0002",
						new object[] {
							result,
							getNotifyKindString(kind),
							address,
							errorDetail,
							optionData.ucMailServerData.smtp,
							optionData.ucMailServerData.port,
							optionData.ucMailServerData.smtpAuth,
							optionData.ucMailServerData.user,
							"********",
							optionData.ucMailServerData.mailFrom
						},
						firewallData,
						function
					);
				}
				catch (Exception ex) {
					// 成功失敗に関わらずログを出力
					this.result = NOTIFY_RESULT.doFail;

					// ログ出力
					SystemLogFstaff.log.writeLog(
						SystemLog.STATUS.Error,
						"41-0002",
						new object[] {
							"Fail",
							getNotifyKindString(kind),
							address,
							ex.Message,
							optionData.ucMailServerData.smtp,
							optionData.ucMailServerData.port,
							optionData.ucMailServerData.smtpAuth,
							optionData.ucMailServerData.user,
							"********",
							optionData.ucMailServerData.mailFrom
						},
						firewallData,
						function
					);

					// Full exception text is logged separately from the summary entry.
					SystemLogFstaff.etc.writeLog(SystemLog.STATUS.Error, "00-0001", new object[] { ex.ToString() }, firewallData, function);
				}
			}
			// The client channel runs only for device kinds whose watch data enables client
			// notification. Within it, only the OldNotify result of judgeNotifyType sends
			// anything; any other result leaves this channel silent and result unchanged.
			if (!skipNotifySetting && this.firewallData != null && this.firewallData.ucWatchData.isNotifyClient(notifyType)) {
				switch (NotifyUtil.judgeNotifyType(optionData)) {
					case NotifyUtil.NOTIFY_TYPE.OldNotify:
						{
							// クライアント送信用オブジェクト取得
							NotifyOption notifyOption = this.getNotifyOption(NOTIFY_METHOD.Client);
							// Declared outside the try so that the catch can include it in the
							// Fail log.
							string address = "";
							try {
								FstaffClient notifyClient = new FstaffClient();

								// クライアントIPアドレスを取得
								if (FstaffUtil.isHolidayOrNight(firewallData.ucOtherSetupData, optionData)) {
									// Like mail, the client target list switches between
									// night/holiday and weekday addresses according to
									// isHolidayOrNight.
									address = firewallData.ucNotifyClientData.nightHolidayNotifyIpAddrs;
								}
								else {
									address = firewallData.ucNotifyClientData.weekdayNotifyIpAddrs;
								}

								if (address == null || address.Length == 0) {
									// The exception text is the localized "client IP not set"
									// word, which then appears in the Fail log entry.
									throw new ApplicationException(FstaffMLStatic.MW.WORD_NOT_SETTING_CLIENT_IP_ADDR);
								}

								// The comma-separated list is split and blank entries are dropped,
								// so "a, ,b" yields two targets.
								string[] addressStep1 = this.getAdresses(address);

								// Starts true; any target that throws sets it false, while the
								// remaining targets are still tried.
								bool ret = true;

								// IPアドレスが複数ある場合は、まとめてループさせる
								for (int ind = 0; ind < addressStep1.Length; ind++) {

									//メッセージの文字列を渡す
									try {
										// Each target gets the same message on the port configured
										// in ucClientData. The title from getNotifyOption is empty
										// for this channel and is not sent.
										notifyClient.sendMessage(addressStep1[ind], optionData.ucClientData.port, notifyOption.message);
									}
									catch (Exception ex) {
										ret = false;
										// ログ吐き出し
										SystemLogFstaff.log.writeLog(
											SystemLog.STATUS.Error,
											"42-0003",
											new object[] {
												addressStep1[ind],
												ex.Message
											},
											firewallData,
											function
										);

										// A per-target failure is logged with that target's
										// address and message, then the loop continues to the next
										// address.
										SystemLogFstaff.etc.writeLog(SystemLog.STATUS.Error, "00-0001", new object[] { ex.ToString() }, firewallData, function);
									}
								}

								// ログ吐き出し
								SystemLog.STATUS status = SystemLog.STATUS.Other;
								string result = "Success";
								string errorDetail = string.Empty;

								// 失敗したか
								if (ret) {
									// 他が失敗していたらエラーのままにする
									if (this.result != NOTIFY_RESULT.doFail) {
										// Keeps an earlier channel's doFail in place, so the
										// overall result reflects the worst outcome across the
										// channels.
										this.result = NOTIFY_RESULT.doSuccess;
									}
								}
								else {
									status = SystemLog.STATUS.Error;
									result = "Fail";
									errorDetail = "I was not able to notify some transmission.";

									this.result = NOTIFY_RESULT.doFail;
								}

								// The summary entry lists the whole configured address string, not
								// just the targets that failed.
								SystemLogFstaff.log.writeLog(
									status,
									"42-0002",
									new object[] {
										result,
										getNotifyKindString(kind),
										address,
										errorDetail,
										optionData.ucClientData.port
									},
									firewallData,
									function
								);
							}
							catch (Exception ex) {
								// 成功失敗に関わらずログを出力
								this.result = NOTIFY_RESULT.doFail;

								// ログ出力
								SystemLogFstaff.log.writeLog(
									SystemLog.STATUS.Error,
									"42-0002",
									new object[] {
										"Fail",
										getNotifyKindString(kind),
										address,
										ex.Message,
										optionData.ucClientData.port
									},
									firewallData,
									function
								);

								// The full exception is logged in addition to the summary Fail
								// entry.
								SystemLogFstaff.etc.writeLog(SystemLog.STATUS.Error, "00-0001", new object[] { ex.ToString() }, firewallData, function);
							}
							break;
						}
				}
			}

			// The command channel is gated only by the device's JP1 watch flag; unlike the client
			// channel, it does not consult judgeNotifyType.
			if (!skipNotifySetting && this.firewallData != null && this.firewallData.ucWatchData.isNotifyJP1(notifyType)) {
				NotifyOption notifyOption = this.getNotifyOption(NOTIFY_METHOD.JP1);
				string address = "";
				try {
					// The command helper receives the NotifyOption, whose commandData holds the
					// per-kind command settings chosen in getNotifyOption.
					FstaffCommandNotify notifyCommand = new FstaffCommandNotify(notifyOption, firewallData, optionData);

					// コマンド実行先IPアドレスを取得
					if (FstaffUtil.isHolidayOrNight(firewallData.ucOtherSetupData, optionData)) {
						// The target list switches between night/holiday and weekday just as for
						// the other channels.
						address = firewallData.ucNotifyCommandData.nightHolidayNotifyAddrs;
					}
					else {
						address = firewallData.ucNotifyCommandData.weekdayNotifyAddrs;
					}

					if (address == null || address.Length == 0) {
						// An empty target list aborts before any command is run, and the catch
						// logs Fail.
						throw new ApplicationException(FstaffMLStatic.MW.WORD_NOT_SETTING_ADDR_TO_CMD);
					}

					// 指定されているコマンドが存在するかチェック
					if (!File.Exists(optionData.ucCommandData.getCommandPath())) {
						throw new ApplicationException(FstaffMLStatic.MW.WORD_NOT_EXIST_USE_FOR_CMD);
					}

					// The same comma split as for the client channel, with blank entries removed.
					string[] addressStep1 = getAdresses(address);

					bool ret = true;

					// IPアドレスが複数ある場合は、まとめてループさせる
					for (int ind = 0; ind < addressStep1.Length; ind++) {

						try {
							// A command that returns without success marks the channel failed, but
							// its command line, exit code and output are still logged under the
							// same entry as a success.
							CommandResultData commandResult = notifyCommand.execCommand(addressStep1[ind]);

							SystemLog.STATUS commandStatus = SystemLog.STATUS.Other;
							if (!commandResult.isSuccess) {
								ret = false;
								commandStatus = SystemLog.STATUS.Error;
							}

							SystemLogFstaff.log.writeLog(
								commandStatus,
								"43-0004",
								new object[] {
									addressStep1[ind],
									commandResult.commandAndParam,
									commandResult.exitCode,
									commandResult.outputStr
								},
								firewallData,
								function
							);

						}
						catch (Exception ex) {
							// When execCommand throws, the log rebuilds the command line from the
							// command path plus the parameters for this target.
							ret = false;

							// ログ吐き出し
							SystemLogFstaff.log.writeLog(
								SystemLog.STATUS.Error,
								"43-0003",
								new object[] {
									addressStep1[ind],
									ex.Message,
									optionData.ucCommandData.getCommandPath() + notifyCommand.getParam(addressStep1[ind])
								},
								firewallData,
								function
							);

							SystemLogFstaff.etc.writeLog(SystemLog.STATUS.Error, "00-0001", new object[] { ex.ToString() }, firewallData, function);
						}
					}

					// ログ吐き出し
					SystemLog.STATUS status = SystemLog.STATUS.Other;
					string result = "Success";
					string errorDetail = string.Empty;

					// 失敗したか
					if (ret) {
						// 他が失敗していたらエラーのままにする
						if (this.result != NOTIFY_RESULT.doFail) {
							// Leaves an earlier doFail untouched, so the final result reflects the
							// worst outcome across the channels.
							this.result = NOTIFY_RESULT.doSuccess;
						}
					}
					else {
						status = SystemLog.STATUS.Error;
						result = "Fail";
						errorDetail = "I was not able to notify some transmission.";

						this.result = NOTIFY_RESULT.doFail;
					}

					// The summary entry records the command path alongside the whole target
					// string.
					SystemLogFstaff.log.writeLog(
						status,
						"43-0002",
						new object[] {
							result,
							getNotifyKindString(kind),
							address,
							errorDetail,
							optionData.ucCommandData.getCommandPath()
						},
						firewallData,
						function
					);
				}
				catch (Exception ex) {
					// 成功失敗に関わらずログを出力
					this.result = NOTIFY_RESULT.doFail;

					// ログ出力
					SystemLogFstaff.log.writeLog(
						SystemLog.STATUS.Error,
						"43-0002",
						new object[] {
							"Fail",
							getNotifyKindString(kind),
							address,
							ex.Message,
							optionData.ucCommandData.getCommandPath()
						},
						firewallData,
						function
					);

					// The full exception is logged separately from the summary.
					SystemLogFstaff.etc.writeLog(SystemLog.STATUS.Error, "00-0001", new object[] { ex.ToString() }, firewallData, function);
				}
			}
		}

		/// <summary>
		/// 通知種別からUCwatchの定数に変換する
		/// </summary>
		/// <returns></returns>
		private UCWatchData.NOTIFY_TYPE getUCWatchDataNotifyType() {
			// Starts at Other, which is what Support, Report, System and HddRemains end up with,
			// since no case below names them.
			UCWatchData.NOTIFY_TYPE notifyType = UCWatchData.NOTIFY_TYPE.Other;
			switch (kind) {
				case NOTIFY_KIND.Application:
					notifyType = UCWatchData.NOTIFY_TYPE.Application;
					break;
				case NOTIFY_KIND.Attack:
					notifyType = UCWatchData.NOTIFY_TYPE.Attack;
					break;
				case NOTIFY_KIND.Virus:
					notifyType = UCWatchData.NOTIFY_TYPE.Virus;
					break;
				case NOTIFY_KIND.ResourceCpu:
				case NOTIFY_KIND.ResourceMem:
				case NOTIFY_KIND.ResourceSes:
				case NOTIFY_KIND.DeadOrAlive:
				case NOTIFY_KIND.LoginFail:
				case NOTIFY_KIND.VpnSession:
				case NOTIFY_KIND.HaFail:
				case NOTIFY_KIND.LoginSuccess:
				case NOTIFY_KIND.LinkDown:
				case NOTIFY_KIND.ConWatch:
					notifyType = UCWatchData.NOTIFY_TYPE.State;
					break;
				case NOTIFY_KIND.DenyCon:
					notifyType = UCWatchData.NOTIFY_TYPE.DenyCon;
					break;

			}
			return notifyType;
		}

		/// <summary>
		/// 通知種別から、ログ記載用の文字列を取得する
		/// </summary>
		/// <param name="kind"></param>
		/// <returns></returns>
		public string getNotifyKindString(NOTIFY_KIND kind) {
			// Builds the localized label used in log entries. Some labels are composed, for
			// example ResourceMem gives WORD_RESOURCE + "(" + WORD_MEM + ")".
			string str = "";
			switch (kind) {
				case NOTIFY_KIND.ResourceCpu:
					str = FstaffMLStatic.MW.WORD_RESOURCE + "(CPU)";
					break;
				case NOTIFY_KIND.ResourceMem:
					str = FstaffMLStatic.MW.WORD_RESOURCE + "(" + FstaffMLStatic.MW.WORD_MEM + ")";
					break;
				case NOTIFY_KIND.ResourceSes:
					str = FstaffMLStatic.MW.WORD_RESOURCE + "(" + FstaffMLStatic.MW.WORD_SES + ")";
					break;
				case NOTIFY_KIND.DeadOrAlive:
					// The ping kind combines a literal "ping" with the localized watch word.
					str = "ping" + FstaffMLStatic.MW.WORD_WATCH;
					break;
				case NOTIFY_KIND.LoginFail:
					str = FstaffMLStatic.MW.WORD_LOGIN_FAIL;
					break;
				case NOTIFY_KIND.VpnSession:
					str = FstaffMLStatic.MW.WORD_VPN_SESSION_CUTTING;
					break;
				case NOTIFY_KIND.HaFail:
					str = FstaffMLStatic.MW.WORD_HA_CONSITITUTE_OBSTACLE;
					break;
				case NOTIFY_KIND.Attack:
					str = FstaffMLStatic.MW.WORD_ATTACK;
					break;
				case NOTIFY_KIND.Virus:
					str = FstaffMLStatic.MW.WORD_VIRUS;
					break;
				case NOTIFY_KIND.Application:
					str = FstaffMLStatic.MW.WORD_APPLICATION;
					break;
				case NOTIFY_KIND.DenyCon:
					str = FstaffMLStatic.MW.WORD_DENY_COMMUNICATION;
					break;
				case NOTIFY_KIND.Report:
					str = FstaffMLStatic.MW.WORD_REPORT_CREATE;
					break;
				case NOTIFY_KIND.System:
					str = FstaffMLStatic.MW.WORD_SYSTEM_OBSTACLE;
					break;
				case NOTIFY_KIND.HddRemains:
					str = FstaffMLStatic.MW.WORD_HDD_REMAINDER_CAPACITY;
					break;
				case NOTIFY_KIND.Support:
					str = FstaffMLStatic.MW.WORD_NOTICE_SUPPORT_EXPIRATION;
					break;
				case NOTIFY_KIND.LoginSuccess:
					str = FstaffMLStatic.MW.WORD_LOGIN_SUCCESS;
					break;
				case NOTIFY_KIND.LinkDown:
					str = FstaffMLStatic.MW.WORD_LINKDOWN;
					break;
				case NOTIFY_KIND.ConWatch:
					str = FstaffMLStatic.MW.WORD_CONNECTION + FstaffMLStatic.MW.WORD_WATCH;
					break;
				default:
					// Every enum member has a case above, so this is reached only for values
					// outside the enum.
					str = FstaffMLStatic.MW.WORD_UNKNOWN;
					break;
			}
			return str;
		}

		/// <summary>
		/// アドレスをカンマ区切りで配列に分割
		/// </summary>
		/// <param name="address">カンマ区切りのメールアドレスリスト</param>
		/// <returns>分割したメールアドレスの配列</returns>
		private string[] getAdresses(string address) {
			// Splits the address string and returns an array. Callers loop over its length, so an
			// empty array means no send and no per-target log.
			List<string> addressStep1 = new List<string>();

			// Null or empty input returns an empty array instead of throwing.
			if (address == null || address.Length == 0) {
				return addressStep1.ToArray();
			}

			// カンマ区切りでメールアドレスは送信される
			foreach (string str1 in address.Split(',')) {
				// Each piece is trimmed and blanks are skipped, so "a, ,b," gives ["a","b"].
				string tmp = str1.Trim();
				if (tmp.Length == 0) {
					continue;
				}

				addressStep1.Add(tmp);
			}

			return addressStep1.ToArray();
		}

		// メール送信・クライアント通知の場合ように件名とメッセージが入っている
		private NotifyOption getNotifyOption(NOTIFY_METHOD method) {
			// Chooses the subject and body template from the device settings by kind and method.
			// Mail templates come from ucNotifyMailData, client ones from ucNotifyClientData with
			// an empty title, and command ones from ucNotifyCommandData, which also supplies
			// commandData. Kinds or methods without a branch here leave the option as constructed.
			NotifyOption option = new NotifyOption();

			// The three resource kinds share one template. Only %RESOURCE% differs, and the switch
			// below fills it with the CPU, memory or session word.
			if (kind == NOTIFY_KIND.ResourceCpu || kind == NOTIFY_KIND.ResourceMem || kind == NOTIFY_KIND.ResourceSes) {
				if (method == NOTIFY_METHOD.Mail) {
					option.title = firewallData.ucNotifyMailData.resNotifyMailSubject;
					option.message = FstaffUtil.listToString(firewallData.ucNotifyMailData.resNotifyMailBody, "\r\n");
				}
				else if (method == NOTIFY_METHOD.Client) {
					option.title = "";
					option.message = FstaffUtil.listToString(firewallData.ucNotifyClientData.resNotifyMsg, "\r\n");
				}
				else if (method == NOTIFY_METHOD.JP1) {
					option.title = "";
					option.message = firewallData.ucNotifyCommandData.resData.message;
					option.commandData = firewallData.ucNotifyCommandData.resData;
				}

				switch (kind) {
					case NOTIFY_KIND.ResourceCpu:
						// This substitution happens before replaceNotifyMessage, so %RESOURCE% is
						// settled before the general placeholders are filled.
						option.message = option.message.Replace("%RESOURCE%", FstaffMLStatic.MW.WORD_RESOURCE_CPU);
						break;
					case NOTIFY_KIND.ResourceMem:
						option.message = option.message.Replace("%RESOURCE%", FstaffMLStatic.MW.WORD_RESOURCE_MEM);
						break;
					case NOTIFY_KIND.ResourceSes:
						option.message = option.message.Replace("%RESOURCE%", FstaffMLStatic.MW.WORD_RESOURCE_SES);
						break;
				}
			}
			else if (kind == NOTIFY_KIND.DeadOrAlive) {
				if (method == NOTIFY_METHOD.Mail) {
					option.title = firewallData.ucNotifyMailData.pingNotifyMailSubject;
					option.message = FstaffUtil.listToString(firewallData.ucNotifyMailData.pingNotifyMailBody, "\r\n");
				}
				else if (method == NOTIFY_METHOD.Client) {
					option.title = "";
					option.message = FstaffUtil.listToString(firewallData.ucNotifyClientData.pingNotifyMsg, "\r\n");
				}
				else if (method == NOTIFY_METHOD.JP1) {
					option.title = "";
					option.message = firewallData.ucNotifyCommandData.pingData.message;
					option.commandData = firewallData.ucNotifyCommandData.pingData;
				}
			}
			else if (kind == NOTIFY_KIND.LoginSuccess) {
				if (method == NOTIFY_METHOD.Mail) {
					option.title = firewallData.ucNotifyMailData.loginSuccessNotifyMailSubject;
					option.message = FstaffUtil.listToString(firewallData.ucNotifyMailData.loginSuccessNotifyMailBody, "\r\n");
				}
				else if (method == NOTIFY_METHOD.Client) {
					option.title = "";
					option.message = FstaffUtil.listToString(firewallData.ucNotifyClientData.loginSuccessNotifyMsg, "\r\n");
				}
				else if (method == NOTIFY_METHOD.JP1) {
					option.title = "";
					option.message = firewallData.ucNotifyCommandData.loginSucData.message;
					option.commandData = firewallData.ucNotifyCommandData.loginSucData;
				}
			}
			else if (kind == NOTIFY_KIND.LoginFail) {
				if (method == NOTIFY_METHOD.Mail) {
					option.title = firewallData.ucNotifyMailData.loginFaileNotifyMailSubject;
					option.message = FstaffUtil.listToString(firewallData.ucNotifyMailData.loginFaileNotifyMailBody, "\r\n");
				}
				else if (method == NOTIFY_METHOD.Client) {
					option.title = "";
					option.message = FstaffUtil.listToString(firewallData.ucNotifyClientData.loginFaileNotifyMsg, "\r\n");
				}
				else if (method == NOTIFY_METHOD.JP1) {
					option.title = "";
					option.message = firewallData.ucNotifyCommandData.loginData.message;
					option.commandData = firewallData.ucNotifyCommandData.loginData;
				}
			}
			else if (kind == NOTIFY_KIND.HaFail) {
				if (method == NOTIFY_METHOD.Mail) {
					option.title = firewallData.ucNotifyMailData.haNotifyMailSubject;
					option.message = FstaffUtil.listToString(firewallData.ucNotifyMailData.haNotifyMailBody, "\r\n");
				}
				else if (method == NOTIFY_METHOD.Client) {
					option.title = "";
					option.message = FstaffUtil.listToString(firewallData.ucNotifyClientData.haNotifyMsg, "\r\n");
				}
				else if (method == NOTIFY_METHOD.JP1) {
					option.title = "";
					option.message = firewallData.ucNotifyCommandData.haData.message;
					option.commandData = firewallData.ucNotifyCommandData.haData;
				}
			}
			else if (kind == NOTIFY_KIND.Attack) {
				// SRX
				bool isSrx = false;
				// On SRX devices the attack template depends on the log's srxAttackType, IDS or
				// IDP. An SRX log with any other attack type matches neither branch, so the option
				// keeps its constructed title and message.
				if (this.firewallData != null && this.firewallData.fwType == FstaffCommon.FW_TYPE.SRX) {
					isSrx = true;
				}

				LogBaseData logBase = null;
				if (notifyInfo != null && notifyInfo.logBaseData != null) {
					logBase = notifyInfo.logBaseData;
				}
				else {
					// Without a log on the notify info, an empty LogBaseData stands in so that the
					// srxAttackType comparisons below have an object to read.
					logBase = new LogBaseData();
				}

				if (method == NOTIFY_METHOD.Mail) {
					if (isSrx) {
						if (logBase.srxAttackType == LogBaseData.SRX_ATTACK_TYPE.IDS) {
							option.title = firewallData.ucNotifyMailData.attackIdsNotifyMailSubject;
							option.message = FstaffUtil.listToString(firewallData.ucNotifyMailData.attackIdsNotifyMailBody, "\r\n");
						}
						else if (logBase.srxAttackType == LogBaseData.SRX_ATTACK_TYPE.IDP) {
							option.title = firewallData.ucNotifyMailData.attackIdpNotifyMailSubject;
							option.message = FstaffUtil.listToString(firewallData.ucNotifyMailData.attackIdpNotifyMailBody, "\r\n");
						}
					}
					else {
						option.title = firewallData.ucNotifyMailData.attackNotifyMailSubject;
						option.message = FstaffUtil.listToString(firewallData.ucNotifyMailData.attackNotifyMailBody, "\r\n");
					}
				}
				else if (method == NOTIFY_METHOD.Client) {
					if (isSrx) {
						if (logBase.srxAttackType == LogBaseData.SRX_ATTACK_TYPE.IDS) {
							option.title = "";
							option.message = FstaffUtil.listToString(firewallData.ucNotifyClientData.attackIdsNotifyMsg, "\r\n");
						}
						else if (logBase.srxAttackType == LogBaseData.SRX_ATTACK_TYPE.IDP) {
							option.title = "";
							option.message = FstaffUtil.listToString(firewallData.ucNotifyClientData.attackIdpNotifyMsg, "\r\n");
						}
					}
					else {
						option.title = "";
						option.message = FstaffUtil.listToString(firewallData.ucNotifyClientData.attackNotifyMsg, "\r\n");
					}

				}
				else if (method == NOTIFY_METHOD.JP1) {
					option.title = "";
					// The command title is cleared first, because the SRX IDS/IDP choice below
					// sets only the message and commandData.
					if (isSrx) {
						if (logBase.srxAttackType == LogBaseData.SRX_ATTACK_TYPE.IDS) {
							option.message = firewallData.ucNotifyCommandData.attackIdsData.message;
							option.commandData = firewallData.ucNotifyCommandData.attackIdsData;
						}
						else if (logBase.srxAttackType == LogBaseData.SRX_ATTACK_TYPE.IDP) {
							option.message = firewallData.ucNotifyCommandData.attackIdpData.message;
							option.commandData = firewallData.ucNotifyCommandData.attackIdpData;
						}
					}
					else {
						option.message = firewallData.ucNotifyCommandData.attackData.message;
						option.commandData = firewallData.ucNotifyCommandData.attackData;
					}

				}
			}
			else if (kind == NOTIFY_KIND.Virus) {
				if (method == NOTIFY_METHOD.Mail) {
					option.title = firewallData.ucNotifyMailData.virusNotifyMailSubject;
					option.message = FstaffUtil.listToString(firewallData.ucNotifyMailData.virusNotifyMailBody, "\r\n");
				}
				else if (method == NOTIFY_METHOD.Client) {
					option.title = "";
					option.message = FstaffUtil.listToString(firewallData.ucNotifyClientData.virusNotifyMsg, "\r\n");
				}
				else if (method == NOTIFY_METHOD.JP1) {
					option.title = "";
					option.message = firewallData.ucNotifyCommandData.virusData.message;
					option.commandData = firewallData.ucNotifyCommandData.virusData;
				}
			}
			else if (kind == NOTIFY_KIND.Application) {
				if (method == NOTIFY_METHOD.Mail) {

					option.title = firewallData.ucNotifyMailData.appNotifyMailSubject;
					option.message = FstaffUtil.listToString(firewallData.ucNotifyMailData.appNotifyMailBody, "\r\n");
				}
				else if (method == NOTIFY_METHOD.Client) {
					option.title = "";
					option.message = FstaffUtil.listToString(firewallData.ucNotifyClientData.appNotifyMsg, "\r\n");
				}
				else if (method == NOTIFY_METHOD.JP1) {
					option.title = "";
					option.message = firewallData.ucNotifyCommandData.appData.message;
					option.commandData = firewallData.ucNotifyCommandData.appData;
				}
			}
			else if (kind == NOTIFY_KIND.DenyCon) {
				if (method == NOTIFY_METHOD.Mail) {
					option.title = firewallData.ucNotifyMailData.denyConNotifyMailSubject;
					option.message = FstaffUtil.listToString(firewallData.ucNotifyMailData.denyConNotifyMailBody, "\r\n");

				}
				else if (method == NOTIFY_METHOD.Client) {
					option.title = "";
					option.message = FstaffUtil.listToString(firewallData.ucNotifyClientData.denyConNotifyMsg, "\r\n");
				}
				else if (method == NOTIFY_METHOD.JP1) {
					option.title = "";
					option.message = firewallData.ucNotifyCommandData.denyConData.message;
					option.commandData = firewallData.ucNotifyCommandData.denyConData;
				}
			}
			else if (kind == NOTIFY_KIND.LinkDown) {
				if (method == NOTIFY_METHOD.Mail) {
					option.title = firewallData.ucNotifyMailData.linkDownNotifyMailSubject;
					option.message = FstaffUtil.listToString(firewallData.ucNotifyMailData.linkDownNotifyMailBody, "\r\n");
				}
				else if (method == NOTIFY_METHOD.Client) {
					option.title = "";
					option.message = FstaffUtil.listToString(firewallData.ucNotifyClientData.linkDownNotifyMsg, "\r\n");
				}
				else if (method == NOTIFY_METHOD.JP1) {
					option.title = "";
					option.message = firewallData.ucNotifyCommandData.linkDownData.message;
					option.commandData = firewallData.ucNotifyCommandData.linkDownData;
				}
			}
			else if (kind == NOTIFY_KIND.ConWatch) {
				if (method == NOTIFY_METHOD.Mail) {
					option.title = firewallData.ucNotifyMailData.conWatchNotifyMailSubject;
					option.message = FstaffUtil.listToString(firewallData.ucNotifyMailData.conWatchNotifyMailBody, "\r\n");
				}
				else if (method == NOTIFY_METHOD.Client) {
					option.title = "";
					option.message = FstaffUtil.listToString(firewallData.ucNotifyClientData.conWatchNotifyMsg, "\r\n");
				}
				else if (method == NOTIFY_METHOD.JP1) {
					option.title = "";
					option.message = firewallData.ucNotifyCommandData.conWatchData.message;
					option.commandData = firewallData.ucNotifyCommandData.conWatchData;
				}
			}
			else if (kind == NOTIFY_KIND.Report) {
				// Report uses the report mail subject and body. Only the mail method adds files,
				// and only when both reportNotify and mailAttachment are enabled.
				option.title = firewallData.ucReportGeneralData.mailSubject;
				option.message = FstaffUtil.listToString(firewallData.ucReportGeneralData.mailBody, "\r\n");

				// メール送信時に添付ファイルを送る機能
				if (method == NOTIFY_METHOD.Mail) {
					if (firewallData.ucReportGeneralData.reportNotify &&
									firewallData.ucReportGeneralData.mailAttachment) {
						// setAttachments returns an empty list when reportFNameData is not set, so
						// the mail channel then sends a single mail without attachments.
						option.attachmentLst = setAttachments();
					}
				}
			}
			else if (kind == NOTIFY_KIND.System) {
				// System, HddRemains and Support take a fixed localized title, and their body is
				// built by strings2string from a localized word.
				option.title = FstaffMLStatic.MW.WORD_SYSTEM_FAILURE;
				option.message = FstaffGui.strings2string(FstaffMLStatic.MW.WORD_NOTIFY_KIND_SYSTEM);
			}
			else if (kind == NOTIFY_KIND.HddRemains) {
				option.title = FstaffMLStatic.MW.WORD_DRIVE_CAPACITY;
				option.message = FstaffGui.strings2string(FstaffMLStatic.MW.WORD_NOTIFY_KIND_HDD_REMAINS);
			}
			else if (kind == NOTIFY_KIND.Support) {
				option.title = FstaffMLStatic.MW.WORD_ANNUAL_LICENSE_NOTIFY;
				option.message = FstaffGui.strings2string(FstaffMLStatic.MW.WORD_NOTIFY_KIND_SUPPORT);
			}

			// Placeholder substitution runs last, on both title and message, after every per-kind
			// template has been chosen.
			option.title = this.replaceNotifyMessage(option.title);
			option.message = this.replaceNotifyMessage(option.message);

			return option;
		}

		/// <summary>
		/// 添付ファイルの情報を作成
		/// </summary>
		/// <returns></returns>
		private List<Attachment> setAttachments() {

			// 呼び出し元で設定されていないことがある
			ReportFNameData repData = reportFNameData;

			// Flattens every existing Word report file across all generation types and identify
			// types into one list; HTML entries and files absent from disk are left out.
			List<Attachment> attachmentLst = new List<Attachment>();

			if (repData == null) {
				// reportFNameData can be left null by the caller, and then no files are attached.
				return attachmentLst;
			}

			// ループ1：レポート種類ごと　通常（当日）レポート・フィルターレポート１～５
			foreach (KeyValuePair<GraphData2.REPORT_GEN_TYPE, ReportFNameSubData> genType in repData.mainDict) {

				// ループ2：Word、HTMLごと
				foreach (KeyValuePair<FstaffCommon.SCHEDULER_REPORT_FORMAT, ReportFNameSubSubData> format in genType.Value.formatDict) {

					// ループ3：トラフィック、通常、セキュリティ、アプリケーション許可、アプリケーション遮断、アプリケーション表示OCRごと
					foreach (KeyValuePair<FstaffCommon.REPORT_IDENTIFY_TYPE, string> identify in format.Value.fNameDict) {

						// Only Word files are attached, the same rule the Report path in exec
						// follows.
						if (format.Key != FstaffCommon.SCHEDULER_REPORT_FORMAT.Word) {
							// Word以外はスキップする
							continue;
						}

						// filePathにファイルパスがはいっている
						string filePath = identify.Value;

						// ファイルがあるかチェック
						if (File.Exists(filePath)) {
							// ファイルがあるときだけ添付する

							// レポートメールの添付ファイル情報オブジェクト作成
							Attachment attach = new Attachment();
							// The path is stored as folder plus file name, the same split used in
							// exec.
							attach.folder = Path.GetDirectoryName(filePath);
							attach.fname = Path.GetFileName(filePath);
							attachmentLst.Add(attach);
						}
					}
				}
			}

			return attachmentLst;
		}

		/// <summary>
		/// 添付ファイルの情報を作成
		/// </summary>
		/// <returns></returns>
		private List<Attachment> setAttachments_org() {
			// Builds the list from fixed folders instead of reportFNameData. It combines the
			// report save folder with the per-type Word subfolder from ucReportFileData and asks
			// FstaffUtil for each file name, using a LogAnalyzeOption that carries the scheduler
			// report, option and firewall data.
			LogAnalyzeOption option = new LogAnalyzeOption(LogAnalyzeOption.AnalyzeType.forNotify);
			option.schedulerReportData = this.schedulerReportData;
			option.optionData = optionData;
			option.firewallData = firewallData;

			List<Attachment> attachmentLst = new List<Attachment>();

			// レポートメールの添付ファイル情報オブジェクト作成
			Attachment attach = new Attachment();

			// スケジューラーレポートがここで作成したもの
			string preAttachFolder = firewallData.ucReportGeneralData.saveFolder + Path.DirectorySeparatorChar;

			// トラフィックレポート
			attach = new Attachment();
			// Each of the six report types repeats the same steps: folder, file name, existence
			// check, add.
			attach.folder = preAttachFolder + option.optionData.ucReportFileData.wordTraFolder;
			attach.fname = FstaffUtil.getTrafficReportFileName(option);

			// 作成されているかチェック
			if (File.Exists(attach.folder + Path.DirectorySeparatorChar + attach.fname)) {
				attachmentLst.Add(attach);
			}

			// 運用レポート
			attach = new Attachment();
			attach.folder = preAttachFolder + option.optionData.ucReportFileData.wordNorFolder;
			attach.fname = FstaffUtil.getOperationReportFileName(option);

			// 作成されているかチェック
			if (File.Exists(attach.folder + Path.DirectorySeparatorChar + attach.fname)) {
				attachmentLst.Add(attach);
			}

			// セキュリティレポート
			attach = new Attachment();
			attach.folder = preAttachFolder + option.optionData.ucReportFileData.wordSecFolder;
			attach.fname = FstaffUtil.getSecurityReportFileName(option);

			// 作成されているかチェック
			if (File.Exists(attach.folder + Path.DirectorySeparatorChar + attach.fname)) {
				attachmentLst.Add(attach);
			}

			// アプリケーション表示OCRレポート
			attach = new Attachment();
			attach.folder = preAttachFolder + option.optionData.ucReportFileData.wordAppOcrFolder;
			attach.fname = FstaffUtil.getAppOcrReportFileName(option);

			// 作成されているかチェック
			if (File.Exists(attach.folder + Path.DirectorySeparatorChar + attach.fname)) {
				attachmentLst.Add(attach);
			}

			// アプリケーション許可レポート
			attach = new Attachment();
			attach.folder = preAttachFolder + option.optionData.ucReportFileData.wordAppPasFolder;
			attach.fname = FstaffUtil.getAppPasReportFileName(option);

			// 作成されているかチェック
			if (File.Exists(attach.folder + Path.DirectorySeparatorChar + attach.fname)) {
				attachmentLst.Add(attach);
			}

			// アプリケーション遮断レポート
			attach = new Attachment();
			attach.folder = preAttachFolder + option.optionData.ucReportFileData.wordAppEscFolder;
			attach.fname = FstaffUtil.getAppEscReportFileName(option);

			// 作成されているかチェック
			if (File.Exists(attach.folder + Path.DirectorySeparatorChar + attach.fname)) {
				attachmentLst.Add(attach);
			}

			// The returned list holds between zero and six entries, in the order traffic,
			// operation, security, application OCR, application pass, application block.
			return attachmentLst;
		}

		/// <summary>
		/// Fills notification placeholders. Because Replace removes a token once it is filled, the
		/// first source wins: with scheduler report data, %DATE% becomes the current time before
		/// the log's date is considered. With only a log, the log's date is used, and the final
		/// block falls back to now.
		/// </summary>
		private string replaceNotifyMessage(string message) {
			// Null or empty templates are returned as-is, so kinds with no configured text pass
			// through without error.
			if (message == null || message.Length == 0) {
				return message;
			}

			// スケジューラーレポート
			if (this.schedulerReportData != null && this.optionData != null) {
				// This branch needs both schedulerReportData and optionData. %REPORT_TYPE% is
				// looked up in the localized table by the ordinal of reportKind.
				message = message.Replace("%DATE%", FstaffUtil.getCommonDateTimeNow("yyyy/MM/dd HH:mm:ss"));
				message = message.Replace("%REPORT_TYPE%", FstaffMLStatic.MW.SCHEDULER_REPORT_KIND_STRING[(int)this.schedulerReportData.reportKind]);
			}

			// 通知に付いているログ
			if (notifyInfo != null && notifyInfo.logBaseData != null) {
				// The log's own timestamp is formatted with the same pattern used for the current
				// time.
				message = message.Replace("%DATE%", FstaffUtil.getCommonDateTime(notifyInfo.logBaseData.date, "yyyy/MM/dd HH:mm:ss"));
				message = message.Replace("%ATTACK_NAME%", notifyInfo.logBaseData.attack);
				message = message.Replace("%VIRUS_NAME%", notifyInfo.logBaseData.virus);
				message = message.Replace("%APPLICATION_NAME%", notifyInfo.logBaseData.appName);
				message = message.Replace("%PROTOCOL%", notifyInfo.logBaseData.protocol);
				message = message.Replace("%ACTION%", notifyInfo.logBaseData.action);
				message = message.Replace("%SRC_IP%", notifyInfo.logBaseData.src);
				message = message.Replace("%DST_IP%", notifyInfo.logBaseData.dst);
				// Both login tokens take the same loginFrom value, so one log field serves success
				// and failure templates.
				message = message.Replace("%LOGIN_SUCCESS_IP%", notifyInfo.logBaseData.loginFrom);
				message = message.Replace("%LOGIN_FAIL_IP%", notifyInfo.logBaseData.loginFrom);

				message = message.Replace("%DIRECTION%", FstaffGui.getDirectionString(notifyInfo.logBaseData.direction));
				message = message.Replace("%SEVERITY%", notifyInfo.logBaseData.severityStr);
				message = message.Replace("%LINKDOWN_IF%", notifyInfo.logBaseData.linkDownIFName);

				// %LOG_RECORD% is filled only when syslog data is attached, in the form "[date
				// IP=addr] record"; otherwise the token stays in the text.
				if (notifyInfo.syslogData != null) {
					string logRecord = string.Format(
						"[{0} IP={1}] {2}",
						notifyInfo.syslogData.dateStr,
						notifyInfo.syslogData.ipAddr,
						notifyInfo.logBaseData.record
					);
					message = message.Replace("%LOG_RECORD%", logRecord);
				}

				// 通知メッセージにレコードが入っているの再現
				message = message.Replace("%LOG_RECORD_NO_DATE%", notifyInfo.logBaseData.record);
			}

			if (firewallData != null) {
				message = message.Replace("%FW_NAME%", firewallData.ucBaseData.firewallName);

				// The redundancy label is computed only when the template actually contains
				// %FW_TYPE%.
				if (message.IndexOf("%FW_TYPE%") >= 0) {
					string str = FstaffGui.getFirewallRedundantString(firewallData.fwComposition);

					// Ping監視で冗長構成の場合は通知方式を付加する
					if (this.kind == NOTIFY_KIND.DeadOrAlive && firewallData.fwComposition == FstaffCommon.FW_COMPOSITION.redundant) {
						// For ping notifications on redundant devices, the redundant notify method
						// is appended in full-width parentheses.
						str += "（" + FstaffGui.getNotifyMethodRedundantString(firewallData.ucWatchStateData.notifyMethodRedundant) + "）";
					}
					message = message.Replace("%FW_TYPE%", str);
				}

				if (this.kind == NOTIFY_KIND.DeadOrAlive) {
					if (message.IndexOf("%IP%") >= 0) {
						// %IP% is filled only for ping notifications, from the sub-data's pingIps.
						message = message.Replace("%IP%", firewallData.getFirewallSubData().pingIps);
					}
				}
				if (this.kind == NOTIFY_KIND.ConWatch) {
					if (message.IndexOf("%CON_TARGET%") >= 0) {
						// Connection-watch notifications fill the watch group and its detail from
						// the firewall sub-data.
						message = message.Replace("%CON_TARGET%", firewallData.getFirewallSubData().conWatchGroup);
					}

					if (message.IndexOf("%CON_TARGET_DETAIL%") >= 0) {
						message = message.Replace("%CON_TARGET_DETAIL%", firewallData.getFirewallSubData().conWatchDetail);
					}
				}

				// サポート期限通知：残り期間（ThreeMonth/TwoMonth/OneMonth の順で 3/2/1）と、メイン画面と同じ表記の有効期限
				if (this.supportLimitData != null) {
					message = message.Replace("%LIMIT_TITLE%", (3 - (int)this.supportLimitData.limitKind) + FstaffMLStatic.MW.WORD_ONE_MONTH);
					message = message.Replace("%LIMIT_DATE%", LicenseUtil.getValidLimitDate(firewallData.licenseKeyList).ToString(FstaffMLStatic.MW.DATE_FORMAT_YYYY_MM_DD_JP_UNTIL));
				}
			}

			if (optionData != null) {
				// %LIMIT% is the configured disk size. %DRIVE_LETTER% is the root of the data
				// folder path, for example "C:\" for a folder under C:.
				message = message.Replace("%LIMIT%", optionData.ucDiskData.diskSize.ToString());
				message = message.Replace("%DRIVE_LETTER%", Path.GetPathRoot(FstaffUtil.getFstaffDataFolderPath()));
			}

			if (invalidFirewallDataList != null) {
				// Lists the devices with invalid licenses, using the caller-supplied list.
				message = message.Replace("%DATA_INVALID%", FstaffUtil.getInvalidLicenseFwString(invalidFirewallDataList));
			}

			if (message.IndexOf("%DATA_FOLDER_PATH%") >= 0) {
				message = message.Replace("%DATA_FOLDER_PATH%", FstaffUtil.getFstaffDataFolderPath());
			}

			// Any %DATE% not filled by the scheduler or log branches falls back to the current
			// time.
			if (message.IndexOf("%DATE%") >= 0) {
				message = message.Replace("%DATE%", FstaffUtil.getCommonDateTimeNow("yyyy/MM/dd HH:mm:ss"));
			}

			return message;
		}

		/// <summary>
		/// メール用・共通
		/// </summary>
		/// <param name="str"></param>
		/// <returns></returns>
		private string replaceReportMailCommon(string str) {
			// Shared by all three report-mail variants. Unlike replaceNotifyMessage, %DATE% here
			// is always the current time.
			if (str == null || str.Length == 0) {
				return str;
			}

			str = str.Replace("%DATE%", FstaffUtil.getCommonDateTimeNow("yyyy/MM/dd HH:mm:ss"));

			if (firewallData != null) {
				str = str.Replace("%FW_NAME%", firewallData.ucBaseData.firewallName);
			}

			// スケジューラーレポート
			if (this.schedulerReportData != null) {
				// The localized table is indexed by the ordinal of reportKind, so its order must
				// match that enum.
				str = str.Replace("%REPORT_TYPE%", FstaffMLStatic.MW.SCHEDULER_REPORT_KIND_STRING[(int)this.schedulerReportData.reportKind]);
			}

			return str;
		}

		/// <summary>
		/// メール用・フィルター
		/// </summary>
		/// <param name="str"></param>
		/// <param name="genType"></param>
		/// <returns></returns>
		private string replaceReportMailFilterName(string str, GraphData2.REPORT_GEN_TYPE genType) {
			// FilterReportN takes its name from ucReportFilterDataLst[N-1], so the list needs at
			// least five entries once filter report 5 is mailed. The default report clears the
			// token. With no firewall data, the token is left unchanged.
			if (firewallData != null) {
				switch (genType) {
					case GraphData2.REPORT_GEN_TYPE.DefaultReport:
						str = str.Replace("%FILTER_NAME%", string.Empty);
						break;

					case GraphData2.REPORT_GEN_TYPE.FilterReport1:
						str = str.Replace("%FILTER_NAME%", firewallData.ucReportFilterDataLst[0].filterName);
						break;

					case GraphData2.REPORT_GEN_TYPE.FilterReport2:
						str = str.Replace("%FILTER_NAME%", firewallData.ucReportFilterDataLst[1].filterName);
						break;

					case GraphData2.REPORT_GEN_TYPE.FilterReport3:
						str = str.Replace("%FILTER_NAME%", firewallData.ucReportFilterDataLst[2].filterName);
						break;

					case GraphData2.REPORT_GEN_TYPE.FilterReport4:
						str = str.Replace("%FILTER_NAME%", firewallData.ucReportFilterDataLst[3].filterName);
						break;

					case GraphData2.REPORT_GEN_TYPE.FilterReport5:
						str = str.Replace("%FILTER_NAME%", firewallData.ucReportFilterDataLst[4].filterName);
						break;

					default:
						str = str.Replace("%FILTER_NAME%", string.Empty);
						break;
				}
			}

			return str;
		}

		/// <summary>
		/// 添付なし用
		/// </summary>
		/// <param name="str"></param>
		/// <returns></returns>
		private string replaceReportMailNoAttach(string str) {
			if (str == null || str.Length == 0) {
				return str;
			}

			str = this.replaceReportMailCommon(str);

			// Without attachments, the per-file tokens and the filter name are cleared. The
			// DefaultReport and Tra arguments below matter only to the AttachOne path of
			// replaceReportFName, so here every file token receives its path.
			str = str.Replace("%REPORT_TYPE2%", string.Empty);
			str = str.Replace("%REPORT_TITLE_1%", string.Empty);
			str = str.Replace("%REPORT_TITLE_ALL%", string.Empty);
			str = str.Replace("%FILTER_NAME%", string.Empty);

			str = this.replaceReportFName(
				str,
				FstaffCommon.REPORT_MAIL_SEND_TYPE.NoAttach,
				GraphData2.REPORT_GEN_TYPE.DefaultReport,
				FstaffCommon.REPORT_IDENTIFY_TYPE.Tra
			);

			return str;
		}

		/// <summary>
		/// method1
		/// </summary>
		/// <param name="str"></param>
		/// <param name="genType"></param>
		/// <returns></returns>
		private string replaceReportMailAttachMulti(string str, GraphData2.REPORT_GEN_TYPE genType) {
			if (str == null || str.Length == 0) {
				return str;
			}

			str = this.replaceReportMailCommon(str);

			// In the one-mail-per-type mode, no single report is identified, so the per-file title
			// and type tokens are cleared.
			str = str.Replace("%REPORT_TYPE2%", string.Empty);
			str = str.Replace("%REPORT_TITLE_1%", string.Empty);
			str = str.Replace("%REPORT_TITLE_ALL%", string.Empty);

			str = this.replaceReportMailFilterName(str, genType);

			// The generation type decides which report's files fill the unsuffixed file tokens, as
			// traced in replaceReportFName.
			str = this.replaceReportFName(
				str,
				FstaffCommon.REPORT_MAIL_SEND_TYPE.AttachMulti,
				genType,
				FstaffCommon.REPORT_IDENTIFY_TYPE.Tra
			);

			return str;
		}

		/// <summary>
		/// method2
		/// </summary>
		/// <param name="str"></param>
		/// <param name="genType"></param>
		/// <param name="repType"></param>
		/// <returns></returns>
		private string replaceReportMailAttachOne(string str, GraphData2.REPORT_GEN_TYPE genType, FstaffCommon.REPORT_IDENTIFY_TYPE repType) {
			if (str == null || str.Length == 0) {
				return str;
			}

			str = this.replaceReportMailCommon(str);

			// One file per mail, so the identify type and its titles are known. %REPORT_TITLE_1%
			// reads the first title, so getReportTitle must return at least one entry.
			str = str.Replace("%REPORT_TYPE2%", FstaffUtil.getReportIdentifyName(repType));

			List<string> titleStr = FstaffUtil.getReportTitle(firewallData, genType, repType);
			str = str.Replace("%REPORT_TITLE_1%", titleStr[0]);
			// All titles are joined with CRLF for %REPORT_TITLE_ALL%.
			str = str.Replace("%REPORT_TITLE_ALL%", FstaffUtil.listToString(titleStr, "\r\n"));

			str = this.replaceReportMailFilterName(str, genType);

			// AttachOne puts this file's path into %REPORT_WORD_FILE% and clears every other file
			// and folder token.
			str = this.replaceReportFName(
				str,
				FstaffCommon.REPORT_MAIL_SEND_TYPE.AttachOne,
				genType,
				repType
			);

			return str;
		}

		/// <summary>
		/// レポートファイル名正規化
		/// </summary>
		/// <param name="message"></param>
		/// <param name="sendType"></param>
		/// <param name="genType"></param>
		/// <param name="repType"></param>
		/// <returns></returns>
		private string replaceReportFName(
			string message,
			FstaffCommon.REPORT_MAIL_SEND_TYPE sendType,
			GraphData2.REPORT_GEN_TYPE genType,
			FstaffCommon.REPORT_IDENTIFY_TYPE repType
		) {
			// reportFNameData is dereferenced without a null check, so every report-mail
			// replacement needs it set.
			ReportFNameData repData = reportFNameData;

			// メール送信形式が１レポートで１通という時の処理
			if (sendType == FstaffCommon.REPORT_MAIL_SEND_TYPE.AttachOne) {
				// 通常と５つのフィルター全部
				string filePath = repData.mainDict[genType].formatDict[FstaffCommon.SCHEDULER_REPORT_FORMAT.Word].fNameDict[repType];
				// In AttachOne mode the exact Word path is looked up by dictionary indexers, which
				// throw KeyNotFoundException if the generation type, Word format or identify type
				// is missing.
				message = message.Replace("%REPORT_WORD_FILE%", filePath);
			}
			else {
				message = message.Replace("%REPORT_WORD_FILE%", string.Empty);
			}

			// ループ1：レポート種類ごと　通常（当日）レポート・フィルターレポート１～５
			foreach (KeyValuePair<GraphData2.REPORT_GEN_TYPE, ReportFNameSubData> gen in repData.mainDict) {

				// ループ2：Word、HTMLごと
				foreach (KeyValuePair<FstaffCommon.SCHEDULER_REPORT_FORMAT, ReportFNameSubSubData> format in gen.Value.formatDict) {

					// ループ3：トラフィック、通常、セキュリティ、アプリケーション許可、アプリケーション遮断、アプリケーション表示OCRごと
					foreach (KeyValuePair<FstaffCommon.REPORT_IDENTIFY_TYPE, string> identify in format.Value.fNameDict) {

						// Each identify type maps to one or two Word file tokens. Nor and Sec each
						// have a second alias, and the others leave oldValue2 empty, which
						// replaceImple skips.
						if (format.Key == FstaffCommon.SCHEDULER_REPORT_FORMAT.Word) {
							string oldValue1 = string.Empty;
							string oldValue2 = string.Empty;

							switch (identify.Key) {
								case FstaffCommon.REPORT_IDENTIFY_TYPE.Nor:
									oldValue1 = "%REPORT_OPERATION_FILE%";
									oldValue2 = "%REPORT_TRAFFIC_PASS_FILE%";
									break;

								case FstaffCommon.REPORT_IDENTIFY_TYPE.Sec:
									oldValue1 = "%REPORT_SECURITY_FILE%";
									oldValue2 = "%REPORT_TRAFFIC_BLOCK_FILE%";
									break;

								case FstaffCommon.REPORT_IDENTIFY_TYPE.Tra:
									oldValue1 = "%REPORT_TRAFFIC_FILE%";
									break;

								case FstaffCommon.REPORT_IDENTIFY_TYPE.AppPas:
									oldValue1 = "%REPORT_APP_PASS_FILE%";
									break;

								case FstaffCommon.REPORT_IDENTIFY_TYPE.AppEsc:
									oldValue1 = "%REPORT_APP_BLOCK_FILE%";
									break;

								case FstaffCommon.REPORT_IDENTIFY_TYPE.AppOcr:
									oldValue1 = "%REPORT_APP_FILE%";
									break;
							}

							// In a default-report mail, the default files fill the plain tokens
							// and the filter-suffixed tokens are cleared. In a filter mail, only
							// the matching filter's files fill the plain tokens, and every
							// suffixed token is cleared. For example, a FilterReport2 mail turns
							// "%REPORT_TRAFFIC_FILE%" into filter 2's path and
							// "%REPORT_TRAFFIC_FILE_FILTER2%" into empty.
							if (sendType == FstaffCommon.REPORT_MAIL_SEND_TYPE.AttachMulti) {
								// メール送信形式がレポートを全て添付して１通という時の処理

								if (genType == GraphData2.REPORT_GEN_TYPE.DefaultReport) {
									// 通常レポートのメールの場合

									if (gen.Key == GraphData2.REPORT_GEN_TYPE.DefaultReport) {
										// 通常レポート

										// パス入りのもの
										message = this.replaceImple(message, oldValue1, identify.Value);
										// The second alias receives the same path, so templates
										// written with either token name work.
										message = this.replaceImple(message, oldValue2, identify.Value);
									}
									else {
										// フィルタレポートの置き換え文字列は空にする
										message = this.replaceImple(
											message,
											this.replaceReportFNameImpl(gen.Key, oldValue1),
											string.Empty
										);
										message = this.replaceImple(
											message,
											this.replaceReportFNameImpl(gen.Key, oldValue2),
											string.Empty
										);
									}
								}
								else if (gen.Key != GraphData2.REPORT_GEN_TYPE.DefaultReport) {
									// フィルタレポートのメールの場合

									if (gen.Key == genType) {
										// In a filter mail, this filter's paths go into the plain
										// tokens. The default report's entries hit neither branch
										// here, so they cannot fill those tokens first.
										message = this.replaceImple(message, oldValue1, identify.Value);
										message = this.replaceImple(message, oldValue2, identify.Value);
										message = this.replaceImple(
											message,
											this.replaceReportFNameImpl(gen.Key, oldValue1),
											string.Empty
										);
										message = this.replaceImple(
											message,
											this.replaceReportFNameImpl(gen.Key, oldValue2),
											string.Empty
										);
									}
									else {
										// Other filters' suffixed tokens are cleared so that no
										// placeholder text is left in the mail.
										message = this.replaceImple(
											message,
											this.replaceReportFNameImpl(gen.Key, oldValue1),
											string.Empty
										);
										message = this.replaceImple(
											message,
											this.replaceReportFNameImpl(gen.Key, oldValue2),
											string.Empty
										);
									}
								}
							}
							else if (sendType == FstaffCommon.REPORT_MAIL_SEND_TYPE.NoAttach) {
								// 添付しない場合はファイルパスを埋め込む
								message = this.replaceImple(
									message,
									this.replaceReportFNameImpl(gen.Key, oldValue1),
									identify.Value
								);
								message = this.replaceImple(
									message,
									this.replaceReportFNameImpl(gen.Key, oldValue2),
									identify.Value
								);
							}
							else {
								// １レポートで１通の場合は空にする
								message = this.replaceImple(
									message,
									this.replaceReportFNameImpl(gen.Key, oldValue1),
									string.Empty
								);
								message = this.replaceImple(
									message,
									this.replaceReportFNameImpl(gen.Key, oldValue2),
									string.Empty
								);
							}
						}
						else if (format.Key == FstaffCommon.SCHEDULER_REPORT_FORMAT.Html) {
							// HTML entries map to folder tokens, and the stored value is embedded
							// as-is. Nor and Sec again have second aliases.
							string oldValue1 = string.Empty;
							string oldValue2 = string.Empty;

							switch (identify.Key) {
								case FstaffCommon.REPORT_IDENTIFY_TYPE.Nor:
									oldValue1 = "%HTML_REPORT_OPERATION_FOLDER%";
									oldValue2 = "%HTML_REPORT_TRAFFIC_PASS_FOLDER%";
									break;

								case FstaffCommon.REPORT_IDENTIFY_TYPE.Sec:
									oldValue1 = "%HTML_REPORT_SECURITY_FOLDER%";
									oldValue2 = "%HTML_REPORT_TRAFFIC_BLOCK_FOLDER%";
									break;

								case FstaffCommon.REPORT_IDENTIFY_TYPE.Tra:
									oldValue1 = "%HTML_REPORT_TRAFFIC_FOLDER%";
									break;

								case FstaffCommon.REPORT_IDENTIFY_TYPE.AppPas:
									oldValue1 = "%HTML_REPORT_APP_PASS_FOLDER%";
									break;

								case FstaffCommon.REPORT_IDENTIFY_TYPE.AppEsc:
									oldValue1 = "%HTML_REPORT_APP_BLOCK_FOLDER%";
									break;

								case FstaffCommon.REPORT_IDENTIFY_TYPE.AppOcr:
									oldValue1 = "%HTML_REPORT_APP_FOLDER%";
									break;
							}

							// HTML folders are written into the text only for mails without
							// attachments; both attachment modes clear these tokens.
							if (sendType == FstaffCommon.REPORT_MAIL_SEND_TYPE.NoAttach) {
								// 添付しない場合はフォルダパスを埋め込む
								message = this.replaceImple(
									message,
									this.replaceReportFNameImpl(gen.Key, oldValue1),
									identify.Value
								);
								message = this.replaceImple(
									message,
									this.replaceReportFNameImpl(gen.Key, oldValue2),
									identify.Value
								);
							}
							else {
								message = this.replaceImple(
									message,
									this.replaceReportFNameImpl(gen.Key, oldValue1),
									string.Empty
								);
								message = this.replaceImple(
									message,
									this.replaceReportFNameImpl(gen.Key, oldValue2),
									string.Empty
								);
							}
						}
					}
				}
			}

			return message;
		}

		/// <summary>
		/// An empty token is skipped, because string.Replace throws ArgumentException for an empty
		/// oldValue; that happens for identify types without a second alias.
		/// </summary>
		private string replaceImple(string str, string oldValue, string newValue) {
			if (oldValue == null || oldValue.Length == 0) {
				return str;
			}

			return str.Replace(oldValue, newValue);
		}

		/// <summary>
		/// フィルター抽出レポートであれば、ファイル名のような置き換え文字列を返します
		/// </summary>
		/// <param name="type"></param>
		/// <param name="str"></param>
		/// <returns></returns>
		private string replaceReportFNameImpl(GraphData2.REPORT_GEN_TYPE type, string str) {
			// Adds the filter suffix inside a token. For example, "%REPORT_TRAFFIC_FILE%" with
			// FilterReport3 becomes "%REPORT_TRAFFIC_FILE_FILTER3%", while DefaultReport leaves it
			// unchanged. An empty token returns empty, which replaceImple then skips.
			string moji = string.Empty;

			if (str == null || str.Length == 0) {
				return string.Empty;
			}

			switch (type) {
				case GraphData2.REPORT_GEN_TYPE.FilterReport1:
					moji = "_FILTER1";
					break;

				case GraphData2.REPORT_GEN_TYPE.FilterReport2:
					moji = "_FILTER2";
					break;

				case GraphData2.REPORT_GEN_TYPE.FilterReport3:
					moji = "_FILTER3";
					break;

				case GraphData2.REPORT_GEN_TYPE.FilterReport4:
					moji = "_FILTER4";
					break;

				case GraphData2.REPORT_GEN_TYPE.FilterReport5:
					moji = "_FILTER5";
					break;
			}

			// Stripping the closing % first lets the suffix go inside the token before the % is
			// added back.
			str = str.TrimEnd('%');

			// "%REPORT_WORD_FILE%　新->"%REPORT_WORD_FILE_FILTER1%"。」の変換
			str = str + moji + "%";

			return str;
		}

	}
}

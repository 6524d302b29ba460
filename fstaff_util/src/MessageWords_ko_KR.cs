/*
 * Holds the Korean text of the product's screens, reports and notifications as public instance
 * fields of one class, each a string or a string array set by its field initializer when an
 * instance is constructed. Plain words and sentence fragments are pieces that callers join.
 * Messages with {0}-style items are String.Format patterns. Notification texts carry %NAME%
 * markers, which must be replaced by name because String.Format leaves them untouched. The long
 * arrays near the end are read by position, so their order is part of their meaning. No
 * initializer refers to another field, so fields can be reordered freely, but array elements
 * cannot.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    /// <summary>
    /// The class is not static, so each instance gets its own field references and its own array
    /// objects. No field is const or readonly, so any holder of an instance can reassign a field or
    /// overwrite an array element, and that change affects only that instance. Other code refers to
    /// the field names, not to the Korean values. A value can therefore be retranslated in place,
    /// but renaming a field changes that contract.
    /// </summary>
    public class MessageWords_ko_KR
    {
        #region 일반
        /// <summary>
        /// The product name is also typed out in full inside every NOTIFY_SUBJECT_* literal, in
        /// WORD_SYSTEM_FAILURE and in similar texts further down. Editing it here does not change
        /// those copies; each one has to be edited by hand.
        /// </summary>
        public string WORD_FIREWALL_STAFF = "FIREWALL Log Reporter";
        public string WORD_VPN = "VPN";
        public string WORD_DMZ = "DMZ";

        // 기타
        public string JP_PARENTHESES_STR = "（";
        /// <summary>
        /// Closes the full-width bracket opened by JP_PARENTHESES_STR. Both are full-width
        /// characters, not ASCII parentheses. A search, split or regular expression written for '('
        /// or ')' will not match text built from these two fields.
        /// </summary>
        public string JP_PARENTHESES_END = "）";
        public string KO_ZENKAKU_SP = "　";
        /// <summary>
        /// A full-width middle dot used as a separator between words. It is a different character
        /// from the narrow dot that starts the REP_BODY_DNY_* bullets further down, so code that
        /// looks for one of them will not find the other.
        /// </summary>
        public string JP_ZENKAKU_TEN = "・";
        /// <summary>
        /// WORD_MINUS and WORD_PLUS are full-width sign characters, not ASCII '-' and '+'. They
        /// suit display only: a number written with them will not be accepted by the standard
        /// numeric parsers, which expect the culture's ASCII signs.
        /// </summary>
        public string WORD_MINUS = "－";
        public string WORD_PLUS = "＋";

        /// <summary>
        /// WORD_NORMAL and WORD_SECURITY name the two main report kinds. The same two words also
        /// appear, typed separately, at the start of TV_REPORT_ITEM_NOR, TV_REPORT_ITEM_SEC and the
        /// report labels in NOTIFY_MAIL_BODY. Renaming a report kind therefore means editing
        /// several literals.
        /// </summary>
        public string WORD_NORMAL = "운용";
        public string WORD_SECURITY = "보안";

        public string WORD_SUMMARY = "개요";
        public string WORD_COUNT = "횟수";
        /// <summary>
        /// A counter suffix that follows a number with no space: joining 3 with WORD_CNT gives
        /// "3회". WORD_COUNT is the noun for the same idea, used in headings rather than after a
        /// value.
        /// </summary>
        public string WORD_CNT = "회";
        public string WORD_TIME = "시각";
        public string WORD_YEAR = "년";
        public string WORD_MONTH = "월";
        /// <summary>
        /// WORD_DAY holds the same text as WORD_SUN ("일"), and WORD_MONTH the same as WORD_MON
        /// ("월"). A displayed word therefore cannot be mapped back to a single field. Any code that
        /// needs to tell them apart must keep the field identity, not the text.
        /// </summary>
        public string WORD_DAY = "일";

        public string WORD_TITLE = "타이틀";
        /// <summary>
        /// Holds an English word, while its neighbours in this group are Korean. Several other
        /// fields below do the same ("Protocol", "Rule", "Application"), so mixed script in a label
        /// is expected and is not a sign of a missing translation.
        /// </summary>
        public string WORD_CHART = "Graph";
        public string WORD_ALL = "전체";
        public string WORD_ITEM = "항목";

        /// <summary>
        /// Relative-period words come in last/this pairs for week, month and year. Each pair is two
        /// separate fields, so a heading that compares periods has to pick both members itself.
        /// </summary>
        public string WORD_LAST_WEEK = "지난 주";
        public string WORD_THIS_WEEK = "이번 주";
        public string WORD_LAST_MONTH = "지난 달";
        public string WORD_THIS_MONTH = "이번 달";
        public string WORD_LAST_YEAR = "전년";
        public string WORD_THIS_YEAR = "올해";
        /// <summary>
        /// Heading word for the change ratio between two periods. It is a bare label; any sign or
        /// percentage shown next to it is produced elsewhere and joined on, for example with
        /// WORD_PLUS or WORD_MINUS.
        /// </summary>
        public string WORD_INC_AND_DEC = "증감비";
        public string WORD_SRC_ZONE = "Source IP Zone";
        /// <summary>
        /// WORD_ZONE_BETWEEN, WORD_COMMUNICATION and WORD_COVER are short nouns with no trailing
        /// space. Joining WORD_ZONE_BETWEEN and WORD_COMMUNICATION gives "Zone간통신" with no space
        /// unless the caller adds one.
        /// </summary>
        public string WORD_ZONE_BETWEEN = "Zone간";   // 5.0.0版
        public string WORD_COMMUNICATION = "통신";    // 5.0.0版
        public string WORD_COVER = "표지";            // 5.0.0版
        /// <summary>
        /// "Permit통신" is written with the English keyword directly followed by the Korean noun. The
        /// Permit group titles in REPORT_TITLE_DATA use the same spelling, which keeps this label
        /// and those headings visually alike.
        /// </summary>
        public string WORD_PASS_COMMUNICATION = "Permit통신";
        public string WORD_PROTOCOL = "Protocol";
        public string WORD_RULE = "Rule";//Rule対応
        public string WORD_APPLICATION = "Application";
        public string WORD_FIREWALL = "방화벽";
        public string WORD_PORT_NUMBER = "Port번호";
        public string WORD_INTERNAL = "내부";
        public string WORD_EXTERNAL = "외부";
        public string WORD_INTERFACE = "Interface";

        /// <summary>
        /// The label "접속확인" is also the first half of WORD_CONNECTION_CONFIRMATION_RESULT
        /// ("접속확인결과"), but that field repeats the text rather than building on this one. Editing
        /// one does not update the other.
        /// </summary>
        public string WORD_CONNECTION_CONFIRMATION = "접속확인";  // 2.9.6版
        /// <summary>
        /// WORD_WEEKDAY and WORD_NIGHT_HOLIDAY label the two time bands that notifications are
        /// split into. The night/holiday settings screen uses its own TV_NOTIFY_MIDNIGHT_HOLIDAY
        /// label rather than this word.
        /// </summary>
        public string WORD_WEEKDAY = "평일";    // 2.1.0版
        public string WORD_NIGHT_HOLIDAY = "야간·휴일";    // 2.1.0版

        public string WORD_MESSAGE = "메시지"; // 2.1.0版
        public string WORD_SUBJECT = "제목"; // 2.1.0版
        public string WORD_MAILBODY = "본문"; // 2.1.0版
        /// <summary>
        /// WORD_TRANS_SRC and WORD_CONNE_SRC hold identical text, and so do WORD_TRANS_DST and
        /// WORD_CONNE_DST. On screen the two field pairs cannot be told apart, so any distinction
        /// between them exists only in the field names the code uses.
        /// </summary>
        public string WORD_TRANS_SRC = "Source IP Address";  //用語修正 3.0.0版
        public string WORD_TRANS_DST = "Destination IP Address"; // 2.1.0版
        public string WORD_CONNE_SRC = "Source IP Address"; // 2.0.0版
        public string WORD_CONNE_DST = "Destination IP Address"; // 2.0.0版

        /// <summary>
        /// The short nouns in this run (notify, add, setting, report, state, watch, log,
        /// connection, value, error) carry no spaces or particles. They are building blocks for
        /// larger labels, joined with the JP_ particle fields or used alone as column and group
        /// captions.
        /// </summary>
        public string WORD_NOTIFY = "통지";    // 2.2.0版
        public string WORD_ADD = "추가";       // 2.2.0版
        public string WORD_SETTING = "설정";   // 2.2.0版
        public string WORD_REPORT = "리포트";  // 2.2.0版
        public string WORD_STATE = "상태";     // 2.2.0版
        public string WORD_WATCH = "감시";     // 2.2.0版
        public string WORD_LOG = "로그";       // 2.2.0版
        public string WORD_CONNECTION_JP = "접속";  // 2.2.0版
        public string WORD_VALUE = "값"; // 2.2.0版
        public string WORD_ERROR = "에러"; // 2.2.0版
        public string WORD_CONTENTS = "내용";
        public string WORD_COMMON = "공통";    // 2.9.6版
        /// <summary>
        /// "별" is a suffix meaning "per"/"by". It only reads correctly straight after a noun, as in
        /// WORD_FIREWALL followed by WORD_SEPARATE giving "방화벽별", and paired with WORD_COMMON for
        /// the shared-versus-individual choice.
        /// </summary>
        public string WORD_SEPARATE = "별";     // 2.9.6版
        public string WORD_ALLOW = "허가";      // 2.9.6版
        /// <summary>
        /// WORD_ALLOW and WORD_DENY are the Korean verbs for permit and deny. Many report strings
        /// below use the English words "Permit" and "Deny" instead, so the two vocabularies sit
        /// side by side. Pick the field that matches the surrounding text.
        /// </summary>
        public string WORD_DENY = "거부";       // 2.9.7版
        /// <summary>
        /// WORD_TOTAL, WORD_SUBTOTAL and WORD_OTHER are row captions for summary tables. WORD_OTHER
        /// holds the same text as CATE56, the last web category, so "기타" on screen can come from
        /// either field.
        /// </summary>
        public string WORD_TOTAL = "합계";      // 2.9.7版
        public string WORD_SUBTOTAL = "소계";   // 2.9.7版
        public string WORD_OTHER = "기타";      // 2.9.7版
        /// <summary>
        /// WORD_COMPOSITION, WORD_COMPOSITION_CHANGE and WORD_PERIOD_UPDATE are event labels for
        /// log settings. WORD_COMPOSITION_CHANGE repeats WORD_COMPOSITION's text plus "변경" instead
        /// of being built from it.
        /// </summary>
        public string WORD_COMPOSITION = "구성";                // ログ設定　2.2.4版
        public string WORD_COMPOSITION_CHANGE = "구성변경";     // 2.2.4版
        public string WORD_PERIOD_UPDATE = "기간갱신";          // 2.2.4版
        public string WORD_SPAM_MAIL = "스팸 메일";             // 2.3.0版
        public string WORD_FILTERING = "필터링";                // 2.3.0版
        /// <summary>
        /// "무응답" (no response) is the word that REP_BODY_ANA_DETAIL_PING puts inside escaped double
        /// quotes. That string types the word again rather than using this field.
        /// </summary>
        public string WORD_NOT_REPLY = "무응답";                // 2.3.1版

        /// <summary>
        /// The JP_ fields hold Korean particles and verb endings for stitching sentences from word
        /// fields. Some end with a space (JP_GA, JP_NI, JP_NIYORU, JP_SHINAI, JP_NO, JP_KARA) and
        /// some do not (JP_TO, JP_SURU), so the spacing comes from the particle. For example,
        /// WORD_LOG + JP_NO + WORD_SETTING gives "로그의 설정".
        /// </summary>
        public string JP_TO = "와(과)";
        public string JP_GA = "가 ";
        public string JP_NI = "에 ";
        public string JP_NIYORU = "에 의한 ";           // 2.2.3版
        /// <summary>
        /// JP_SURU and JP_SHINAI are the affirmative and negative endings of one choice. Only the
        /// negative one ends in a space, so the same sentence built with each ending comes out with
        /// different spacing after it.
        /// </summary>
        public string JP_SURU = "한다";
        public string JP_SHINAI = "하지 않는다 ";
        /// <summary>
        /// JP_KUTEN and JP_TOUTEN hold the ASCII period and comma, unlike the full-width bracket
        /// and space fields above. Text built with them mixes narrow punctuation with full-width
        /// brackets.
        /// </summary>
        public string JP_KUTEN = ".";
        public string JP_TOUTEN = ",";
        public string JP_NO = "의 ";
        public string JP_KARA = "로부터 ";              // 2.2.2版
        /// <summary>
        /// Holds the English word "All", whereas WORD_ALL just above holds the Korean word for the
        /// same idea. Two fields exist, so a caller must choose which script it shows.
        /// </summary>
        public string JP_SUBETE = "All";
        /// <summary>
        /// A full-width wave dash placed between the start and end of a range, for example a start
        /// time, this character, then an end time. Like the other full-width symbols it is not an
        /// ASCII '~', so text split on '~' will not break at it.
        /// </summary>
        public string JP_NAMI = "～";
        public string WORD_RESOURCE = "Resource";    // 2.2.0版
        public string WORD_LOGIN_SUCCESS = "로그인성공";
        /// <summary>
        /// WORD_LOGIN_SUCCESS and WORD_LOGIN_FAIL match the two login notification kinds. The
        /// command-line texts below (NOTIFY_COMMAND_MSG_LOGIN_*) repeat the same words after "종별="
        /// rather than reading these fields.
        /// </summary>
        public string WORD_LOGIN_FAIL = "로그인실패"; // 2.2.0版
        public string WORD_ATTACK = "Attack";        // 2.2.0版
        public string WORD_VIRUS = "Virus";          // 2.2.0版
        public string WORD_DENY_COMMUNICATION = "Deny통신";    // 2.2.2版
        /// <summary>
        /// WORD_APPLI holds the same text as WORD_APPLICATION. Either can be shown with identical
        /// results, but they are separate fields, so retranslating one does not retranslate the
        /// other.
        /// </summary>
        public string WORD_APPLI = "Application";    // 2.2.2版
        public string WORD_LINKDOWN = "Link-down";   // 2.2.2版
        public string WORD_CONNECTION = "Connection";   // 2.2.2版
        public string WORD_MAIL = "Mail";            // 2.2.2版
        public string WORD_CLIENT = "Client";            // 2.2.2版
        public string WORD_COMMAND = "Command";            // 2.2.2版
        /// <summary>
        /// WORD_DAILY ends with a space while WORD_WEEKLY, WORD_MONTHLY and WORD_YEARLY do not.
        /// Appending "Report" to each therefore gives "일간 Report" but "주간Report". The *_REPORT
        /// fields further down spell all four with a space.
        /// </summary>
        public string WORD_DAILY = "일간 ";           // 2.2.3版
        public string WORD_WEEKLY = "주간";           // 2.2.3版
        public string WORD_MONTHLY = "월간";          // 2.2.3版
        public string WORD_YEARLY = "연간";           // 2.2.3版

        /// <summary>
        /// WORD_WORKING and WORD_STOP are the two states of a running service or job, and
        /// WORD_CANCEL and WORD_DELETE are button-style verbs. None carries punctuation, so they
        /// fit as captions or status cells.
        /// </summary>
        public string WORD_WORKING = "가동중";        // 2.2.3版
        public string WORD_STOP = "정지";             // 2.2.3版
        public string WORD_CANCEL = "취소";           // 2.2.3版
        public string WORD_DELETE = "삭제";           // 2.2.3版

        /// <summary>
        /// Despite the MSG_ERR prefix, the text is only the server name plus the word for start-up,
        /// with no error wording. A caller that shows it as an error has to add the error context
        /// itself, for example WORD_ERROR or WORD_EXCEPTION_OCCUR.
        /// </summary>
        public string MSG_ERR_START_FSTAFF_AE_SERVER = "FIREWALL Log Reporter AE Server기동";   // 2.2.0版
        /// <summary>
        /// A complete sentence ending with a period, meant to be shown on its own when a second
        /// copy of the program is started.
        /// </summary>
        public string MSG_ERR_DONT_MULTI_START = "다중가동은 불가능합니다.";                // 2.5.1版
        #endregion

        #region 装置選択画面
        /// <summary>
        /// Column captions for the device selection screen: serial number, VPN policy name and
        /// priority. WORD_VPN_POLICY_NAME_CISCO further down offers a different caption ("로그인 ID")
        /// for the same slot.
        /// </summary>
        public string WORD_SERIAL_NUMBER = "시리얼번호";          // 3.0.0版
        public string WORD_VPN_POLICY_NAME = "VPN정책명";      // 3.0.0版
        public string WORD_PRIORITY = "우선도";    // 3.0.0版

        #endregion
        
        #region 通知先設定画面
        /// <summary>
        /// The plain "name" caption for notification targets. WORD_FILTER_NAME and the other "…명"
        /// fields build their own compounds instead of joining this word.
        /// </summary>
        public string WORD_NAME = "명칭";           // 2.3.1版
        #endregion
        
        #region 機器状態監視画面
        /// <summary>
        /// The caption is kept in English, matching the other IP address labels in this class,
        /// which all use the English phrase.
        /// </summary>
        public string WORD_IP_ADDR = "IP Address";   // 2.2.0版
        #endregion
        
        #region イベントビューア画面
        public string WORD_SYSLOG_TRANS_SRC_IP_ADDR = "SyslogSource IP Address IP Address";    // 2.2.0版
        #endregion
        
        #region 管理ライセンス画面
        /// <summary>
        /// Caption for an individually specified folder name.
        /// WORD_INDIVIDUAL_APPOINT_FOLDER_NOT_SET is the matching complete validation sentence for
        /// when that box is left empty.
        /// </summary>
        public string WORD_INDIVIDUAL_APPOINT_FOLDER = "개별지정 폴더명";       // 2.2.6版
        public string WORD_INDIVIDUAL_APPOINT_FOLDER_NOT_SET = "개별지정 폴더명이 설정되어 있지 않습니다.";       // 2.3.2版
        public string WORD_LICENSE_KEY = "License Key";             // 2.2.5版
        /// <summary>
        /// The license messages from here on are complete sentences ending in a period or "!!".
        /// Each can be shown directly in a message box without joining pieces, unlike the
        /// fragment-style validation messages further down.
        /// </summary>
        public string WORD_LICENSE_KEY_INJUSTICE = "License Key가 부정합니다.";      // 2.2.5版
        public string WORD_NOT_APPLICABLE_KEY = "해당하는 Key는 없습니다.";          // 2.2.5版
        public string WORD_CANT_UPDATE_LICENSE_INTO_PRODUCT = "제품 License에 갱신 License Key는 입력할 수 없습니다."; // 2.2.5版
        /// <summary>
        /// WORD_CANT_UPDATE_LICENSE_DIFFERENT_FIREWALL and
        /// WORD_CANT_UPDATE_LICENSE_DIFFERENT_COMPOSITION are near-identical sentences. They differ
        /// only in whether the mismatch is in the firewall or in the configuration, so keep their
        /// wording in step when editing.
        /// </summary>
        public string WORD_CANT_UPDATE_LICENSE_DIFFERENT_FIREWALL = "이미 등록된 것과 다른 방화벽은 설치 할 수 없습니다.";    // 2.3.0版
        public string WORD_THIS_LICENSE_ALREADY_REGISTERED = "이 License Key는 이미 등록되어 있습니다.";      // 2.2.5版
        public string WORD_EXTENSION_LICENSE_ALREADY_REGISTERED = "기간 연장 Key는 이미 등록되어 있습니다.";  // 2.2.5版
        public string WORD_CANT_UPDATE_LICENSE_THIS_PERIOD = "이 기간의 기간 연장 Key는 등록할 수 없습니다."; // 2.2.5版
        /// <summary>
        /// Rejects a license key because the setup is already redundant. COMPOSITION_REDUNDANT and
        /// FW_COMPSITION below hold the words for single and redundant setups.
        /// </summary>
        public string WORD_CANT_UPDATE_LICENSE_ALREADY_REDUNDANCY = "이미 이중화되어 있으므로 등록할 수 없습니다."; // 2.2.5版
        public string WORD_CANT_UPDATE_LICENSE_KEY = "License Key를 등록할 수 없습니다.";                  // 2.2.5版
        public string WORD_CANT_UPDATE_LICENSE_DIFFERENT_COMPOSITION = "이미 등록된 것과 다른 구성으로 설치 할 수 없습니다."; // 2.3.0版
        public string WORD_THIS_KEY_ALREADY_REGISTERED = "이 Key는 등록완료 하였습니다.";                  // 2.2.5版
        /// <summary>
        /// Starts with two spaces and ends with "!!". When appended straight after another label,
        /// such as a firewall name, the gap comes from this string. It does not need to be added by
        /// the caller.
        /// </summary>
        public string WORD_TIME_LIMIT_EXPIRES = "  기간이 만료되었습니다!!";                // 2.2.5版
        #endregion

        #region 装置接続確認画面
        /// <summary>
        /// Caption for the IP address used to connect over LEA. WORD_LEA_SIC and
        /// WORD_MANAGEMENT_SERVER_SIC just below are the two name captions shown next to it.
        /// </summary>
        public string WORD_LEA_CONNECTION_IP_ADDR = "LEA접속 IP Address";              // 2.2.0版
        public string WORD_WAS_NOT_CONNECTED = "접속실패.";                            // 2.2.5版
        public string WORD_MANAGEMENT_SERVER_SIC = "관리서버SIC명";            // 2.2.5版
        public string WORD_LEA_SIC = "LEA SIC명";                       // 2.2.5版
        /// <summary>
        /// Starts with the particle "이", so it must follow a noun with no space. WORD_LEA_SIC +
        /// WORD_DOES_NOT_EXIST reads "LEA SIC명이 존재하지 않습니다.".
        /// </summary>
        public string WORD_DOES_NOT_EXIST = "이 존재하지 않습니다.";            // 2.2.5版
        public string WORD_SUCCEEDED_CONNECTION = "접속에 성공했습니다.";          // 2.3.0版
        public string WORD_CONNECTION_CONFIRMATION_RESULT = "접속확인결과";      // 2.3.0版
        /// <summary>
        /// A complete two-sentence message that points the user to a log area below it.
        /// WORD_WAS_NOT_CONNECTED and WORD_SUCCEEDED_CONNECTION are the shorter one-line outcomes
        /// of the same check.
        /// </summary>
        public string WORD_NOT_CONNECTED_FOLLOWING_DETAIL = "접속실패입니다. 상세한 사항은 아래 로그를 참조해 주십시오."; // 2.3.0版

        #endregion

        #region ログ取得設定画面
        /// <summary>
        /// Captions for the four condition-expression boxes on the log settings screen.
        /// AUTO_CONDITION_EQUATION_L1 takes a name of this kind as its {0}, so these captions and
        /// that pattern read together.
        /// </summary>
        public string WORD_CONNE_SRC_CONDITION = "Source IP 조건식";		// 2.9.8版
        public string WORD_CONNE_DST_CONDITION = "Destination IP 조건식";	// 2.9.8版
        public string WORD_PROTOCOL_CONDITION = "Protocol 조건식";			// 2.9.8版
        public string WORD_RULE_CONDITION = "Rule 조건식";					// 2.9.8版
        public string WORD_SETTING_VALUE = "설정 값";           // 2.9.8版
        /// <summary>
        /// A complete sentence for an empty setting value, while WORD_SETTING_VALUE is the caption
        /// of the box it refers to.
        /// </summary>
        public string WORD_NOT_VALUE_IN_SETTING_VALUE = "설정값이 설정되어 있지 않습니다."; // 2.9.8版
        public string WORD_FILTER_ITEM = "Filter 항목";            // 2.9.8版
        /// <summary>
        /// A complete sentence for when no filter item matches the item name entered. It stands
        /// alone and takes no format items.
        /// </summary>
        public string WORD_NOT_ONE_FILTER_ITEM = "항목명에 해당하는 Filter항목이 하나도 없습니다."; // 2.9.8版
        public string WORD_FILTER_NAME = "Filter명";              // 2.9.8版
        public string WORD_REPORT_TITLE = "리포트타이틀";         // 2.9.8版
        /// <remarks>
        /// 将来的に登録できる内容数が拡張された場合に変更する必要がある。
        /// このメッセージは、UI上から多数の内容数を設定できないようにする用。
        /// UI上からの内容設定に拘らず、データベースから登録できる数は拡張することが可能な状態になっている。
        /// 将来的に拡張するとしたら、この数を色々な制限のもとで設定することが必要になる。
        /// 一つの拡張する方法としては、ファイルから読み込んで初期値にするというものがある。（仕様を掘り下げていないので、できるかどうかは不明）
        /// </remarks>
        public string WORD_MAX_FILTER_NAME = "Filter명의 등록수의 최대는"; // 2.9.8版
        /// <summary>
        /// Closes the sentence opened by WORD_MAX_FILTER_NAME, with the limit written between them.
        /// With a limit of 5 and no added spaces, the result is "Filter명의 등록수의 최대는5까지입니다.", so any
        /// space around the number must come from the code that joins the pieces.
        /// </summary>
        public string WORD_IS_TO = "까지입니다.";                 // 2.9.8版
        public string WORD_THIS_FILTER_ALREADY_REGISTERED = "이 Filter명은 이미 등록되었습니다."; // 2.9.8版
        /// <summary>
        /// WORD_REPORT_SAVE_FOLDER and WORD_HTML_REPORT_SAVE_FOLDER caption the two output folders.
        /// The matching "not set" sentences appear further down as WORD_NOT_SET_REPORT_SAVE_FOLDER
        /// and WORD_NOT_SET_HTML_REPORT_SAVE_FOLDER.
        /// </summary>
        public string WORD_REPORT_SAVE_FOLDER = "Report 저장 폴더";// 2.9.8版
        public string WORD_HTML_REPORT_SAVE_FOLDER = "HTMLReport 저장 폴더"; // 2.9.8版
        public string WORD_AUTOMATIC = "자동생성";                 // 2.9.8版
        public string WORD_NO_CHOICE_ITEM = "선택 항목없음";       // 2.9.8版
        /// <summary>
        /// A complete sentence for when neither the Word nor the HTML output format is selected,
        /// paired with the short WORD_NO_CHOICE_ITEM caption above it.
        /// </summary>
        public string WORD_NEITHER_CHOICE = "Word, HTML 어느 것도 선택되어 있지 않습니다."; // 2.9.8版
        public string WORD_REPORT_FILTER_KEYWORD = "리포트 필터용 키워드"; // 2.9.8版
        public string WORD_KEYWORD = "키워드";                     // 2.9.8版
        public string WORD_REPORT_COVER = "Report 표지";           // 2.9.8版
        /// <summary>
        /// WORD_HEADER and WORD_FOOTER caption the report header and footer text boxes, next to
        /// WORD_REPORT_COVER for the cover page.
        /// </summary>
        public string WORD_HEADER = "머리말";                      // 2.9.8版
        public string WORD_FOOTER = "꼬리말";                      // 2.9.8版
        public string WORD_NOTICE_ADDR = "수신자 Mail";            // 2.9.8版
        public string WORD_REPORT_INDICATION = "Report 표시명";    // 2.9.8版
        public string WORD_GROUP = "Group";                        // 2.9.8版
        /// <summary>
        /// Follows an ordinal number directly: 3 joined with this field reads "3번째 항목". It is the
        /// usual way to point to a particular row in a validation message.
        /// </summary>
        public string WORD_ITEM_INDEX = "번째 항목";                // 2.9.8版
        public string WORD_PORT = "Port";                          // 2.9.8版
        /// <summary>
        /// The seven single-syllable weekday words run from Monday (WORD_MON) to Sunday (WORD_SUN).
        /// WORD_MON equals WORD_MONTH and WORD_SUN equals WORD_DAY in text, so a displayed weekday
        /// cannot be traced back to its field by its value alone.
        /// </summary>
        public string WORD_MON = "월";                             // 2.9.8版
        public string WORD_TUE = "화";                             // 2.9.8版
        public string WORD_WED = "수";                             // 2.9.8版
        public string WORD_THU = "목";                             // 2.9.8版
        public string WORD_FRI = "금";                             // 2.9.8版
        public string WORD_SAT = "토";                             // 2.9.8版
        public string WORD_SUN = "일";                             // 2.9.8版
        #endregion

        #region レポート日英
        // 시간 관련 문구
        public string REP_BODY_TABLE_TITLE_RECENTLY_STRING = "발생한 가장 최근의 시간을 나타냅니다.";
        /// <summary>
        /// Three threshold-exceeded labels for CPU, memory and session count. WORD_RESOURCE_CPU,
        /// WORD_RESOURCE_MEM and WORD_RESOURCE_SES near the end hold the same metric names without
        /// "한계값 초과".
        /// </summary>
        public string WORD_RESOURCE_CPU_EXCEED = "CPU사용율 한계값 초과"; // 2.2.1版
        public string WORD_RESOURCE_MEM_EXCEED = "Memory사용율 한계값 초과"; // 2.2.1版
        public string WORD_RESOURCE_SES_EXCEED = "Session수 한계값 초과";    // 2.2.1版

        /// <summary>
        /// OPE_SUM_ITEM_* are row captions for the traffic summary: all traffic, Web, FTP, mail and
        /// Telnet. The same five categories give the group order at the start of REPORT_TITLE_DATA
        /// (overview, then Web, FTP, Mail, Telnet).
        /// </summary>
        public string OPE_SUM_ITEM_ALL = "전체 통신";  // 2.2.2版
        public string OPE_SUM_ITEM_WEB = "Web통신";   // 2.2.2版
        public string OPE_SUM_ITEM_FTP = "FTP통신";   // 2.2.2版
        public string OPE_SUM_ITEM_MAIL = "메일통신";  // 2.2.2版
        public string OPE_SUM_ITEM_TEL = "Telnet통신"; // 2.2.2版

        /// <summary>
        /// WORD_ITEM_1 to WORD_ITEM_5 are numbered generic item captions. Their numbers are part of
        /// the text, so they cannot be produced from one pattern by changing a digit.
        /// </summary>
        public string WORD_ITEM_1 = "항목1";        // 2.2.2版
        public string WORD_ITEM_2 = "항목2";       // 2.2.2版
        public string WORD_ITEM_3 = "항목3";        // 2.2.2版
        public string WORD_ITEM_4 = "항목4";        // 2.2.2版
        public string WORD_ITEM_5 = "항목5";        // 2.2.2版

        //  2.2.2 feature
        public string WORD_DAILY_REPORT = "일간 Report";
        /// <summary>
        /// The four report-period titles share the "… Report" shape with a space.
        /// WORD_YEARLY_REPORT uses "년간" while WORD_YEARLY above uses "연간", so the yearly title and
        /// the yearly word differ in spelling.
        /// </summary>
        public string WORD_WEEKLY_REPORT = "주간 Report";
        public string WORD_MONTHLY_REPORT = "월간 Report";
        public string WORD_YEARLY_REPORT = "년간 Report";
        // 2.3.1에 추가된 문구
        public string REP_TBL_RESOURCE3 = "항목(CPU, Memory, Session)";
        /// <summary>
        /// REP_TBL_RESOURCE1 and REP_TBL_RESOURCE3 are table captions listing one or three metrics.
        /// They line up with the two "Resource사용 상황" titles and the matching CPU-only and
        /// CPU/memory/session explanation sentences in the arrays at the end.
        /// </summary>
        public string REP_TBL_RESOURCE1 = "항목(CPU)";
        public string REP_TBL_NOT_RESPONSE = "응답이 없었던 횟수";
        public string REP_TBL_ACCESS_SRC = "Access측";
        public string REP_TBL_PHYSICAL_PORT = "물리Port";
        public string REP_TBL_WATCH_DST = "감시대상";
        /// <summary>
        /// Table captions for the monitoring rows: no-response count, access side, physical port,
        /// watch target and HA failure count. Each is a complete caption with no particles to join.
        /// </summary>
        public string REP_TBL_HA = "HA구성 장해발생 횟수";

        // 거부 통신 영역에 있는 문구
        public string REP_BODY_DNY_DmzExt = "·DMZ→외부로의 Deny통신";
        /// <summary>
        /// Each deny-direction bullet starts with a middle-dot marker and writes the direction as
        /// source→destination with the same arrow as the WORD_EXT_EXT family below. Every label in
        /// this class therefore reads from origin to target, left to right.
        /// </summary>
        public string REP_BODY_DNY_DmzInt = "·DMZ→내부로의 Deny통신";
        public string REP_BODY_DNY_IntExt = "·내부→외부로의 Deny통신";
        public string REP_BODY_DNY_IntDmz = "·내부→DMZ로의 Deny통신";
        public string REP_BODY_DNY_ExtDmz = "·외부→DMZ로의 Deny통신";
        public string REP_BODY_DNY_ExtInt = "·외부→내부로의 Deny통신";
        public string REP_BODY_DNY_VPN = "·VPN에 의한 Deny ";
        public string REP_BODY_DNY_ExtExt = "·외부→외부로의 Deny통신";
        public string REP_BODY_DNY_DmzDmz = "·DMZ→DMZ로의 Deny통신";
        public string REP_BODY_DNY_IntInt = "·내부→내부로의 Deny통신";

        /// <summary>
        /// Prefix fragments ending in "에서의" (from …), meant to be followed by the noun they
        /// qualify. Each carries the leading bullet dot, so it starts a list line.
        /// </summary>
        public string REP_BODY_FromDmz = "·DMZ에서의";
        public string REP_BODY_FromInt = "·내부에서의";
        public string REP_BODY_FromExt = "·외부에서의";

        /// <summary>
        /// Full-word direction phrases ("외부 네트워크에서 DMZ" and so on) that spell out the zones instead
        /// of using the short 외부/내부/DMZ forms with arrows used elsewhere.
        /// </summary>
        public string REP_BODY_ExtNetDmz = "외부 네트워크에서 DMZ";
        public string REP_BODY_ExtNetIntNet = "외부 네트워크에서 내부 네트워크";
        public string REP_BODY_DmzExtNet = "DMZ에서 외부 네트워크";
        public string REP_BODY_DmzIntNet = "DMZ에서 내부 네트워크";
        public string REP_BODY_IntNetExtNet = "내부 네트워크에서 외부 네트워크";
        public string REP_BODY_IntNetDmz = "내부 네트워크에서 DMZ";
        public string REP_BODY_IntNet = "내부 네트워크";
        public string REP_BODY_ExtNet = "외부 네트워크";
        public string REP_BODY_ExtNetExtNet = "외부 네트워크에서 외부 네트워크";
        public string REP_BODY_DmzDmz = "DMZ에서 DMZ";
        public string REP_BODY_IntNetIntNet = "내부 네트워크에서 내부 네트워크";

        /// <summary>
        /// REP_BODY_ANA_DETAIL_PING wraps "무응답" in escaped double quotes, so the quote characters
        /// are part of the value and show in the report.
        /// </summary>
        public string REP_BODY_ANA_DETAIL_PING = "ping감시에 의한 \"무응답\"";
        public string REP_BODY_ANA_DETAIL_LINKDOWN = "물리Port의 Link Down";
        public string REP_BODY_ANA_DETAIL_WATCH = "Connection의 접속실패";

        /// <summary>
        /// A String.Format pattern with three items. String.Format(REP_BODY_SUM_CHART, "방화벽",
        /// "Web통신", "접속수") yields "방화벽을 통과한 Web통신의 접속수을 시간순으로 나타냅니다." The particle after each item
        /// is fixed text and does not change to suit the word that is inserted.
        /// </summary>
        public string REP_BODY_SUM_CHART = "{0}을 통과한 {1}의 {2}을 시간순으로 나타냅니다.";
        /// <summary>
        /// Takes two items where REP_BODY_SUM_CHART takes three. "통신" is fixed text here, so
        /// callers use this version when no traffic name is inserted. Passing three arguments is
        /// harmless, but passing one makes String.Format throw FormatException.
        /// </summary>
        public string REP_BODY_SUM_CHART_PROTO = "{0}을 통과한 통신의 {1}을 시간순으로 나타냅니다.";
        public string REP_BODY_SUM_CHART_ATTACK = "{0}의 {1}횟수를 시간순으로 나타냅니다.";

        public string WORD_SUCCESS = "성공";
        public string WORD_FAIL = "실패";
        /// <summary>
        /// Starts with an ASCII comma and ends with "과", so it joins two halves of one phrase:
        /// something before it, then the access side, then whatever follows.
        /// </summary>
        public string REP_BODY_ACCESS_AND = ",Access측과";

        public string REP_BODY_ANA_TITLE_LOGIN = "·로그인성공/실패";
        /// <summary>
        /// REP_BODY_SUM_CHART_SPAM and REP_BODY_SUM_CHART_FIL contain no format items, so they can
        /// be shown as they are. Passing them through String.Format returns them unchanged.
        /// </summary>
        public string REP_BODY_SUM_CHART_SPAM = "Spam Mail횟수를 시간순으로 나타냅니다.";
        public string REP_BODY_SUM_CHART_FIL = "Filtering된 Web Access횟수를 시간순으로 나타냅니다";
        public string REP_BODY_ANA_TITLE_PING = "·ping감시 등";
        public string REP_BODY_ANA_TITLE_HA = "·HA구성장해";
        #endregion

        // 2.2.2(통지명령)
        public string WORD_UNSETTING = "미설정";
        /// <summary>
        /// Captions for the command notification settings. WORD_JP1_SETTING and WORD_PUBLIC_COMMAND
        /// name the two kinds of command, and WORD_ADD_ARGUMENT and WORD_COMMAND_ARGUMENT label
        /// their argument boxes.
        /// </summary>
        public string WORD_JP1_SETTING = "JP1설정";        // 2.3.0版
        public string WORD_ADD_ARGUMENT = "추가 인수";    // 2.3.0版
        public string WORD_PUBLIC_COMMAND = "일반 Command설정";
        public string WORD_COMMAND_ARGUMENT = "Command 인수";

        // 2.3.0(야간휴일설정)
        public string WORD_NEXT_DAY_HOLIDAY = "아래의 일자도 휴일로 설정"; // 2.3.0 add
        /// <summary>
        /// WORD_NEXT_DAY_HOLIDAY and WORD_NEXT_DAY_NOT_HOLIDAY are the two opposite list captions
        /// for extra holiday dates and excluded dates. Each is a full phrase, not built from the
        /// particles.
        /// </summary>
        public string WORD_NEXT_DAY_NOT_HOLIDAY = "아래의 일자는 휴일로 설정하지 않음"; // 2.2.6版
        public string WORD_MOVE = "동작"; // 2.3.0版
        /// <summary>
        /// Joins the source and destination captions with a middle dot, then "에 의한 Filter". The
        /// wording is typed out rather than built from WORD_CONNE_SRC, WORD_CONNE_DST and
        /// JP_NIYORU.
        /// </summary>
        public string WORD_CONNE_SRC_DST_FILTER = "Source IP Address·Destination IP Address에 의한 Filter";


        // 2.3.0(통지빈도설정)
        public string WORD_ZERO_CASE = "0건";                          // 2.3.0版
        public string WORD_NECESSARY_ONE_FILTER = "최소 1줄이상의 Filter항목을 설정해야 합니다."; // 2.3.0版
        public string WORD_NO_CHOICE_LINE = "선택행없음";              // 2.3.0版
        public string WORD_CHOICE_LINE = "행을 선택해 주십시오."; // 2.3.0版
        /// <summary>
        /// WORD_ATTACK_SRC_DST_FILTER_PATERN and WORD_CONNE_SRC_DST_FILTER_PATERN caption two
        /// parallel filter-pattern groups. One names attacker and target, the other connection
        /// source and destination, and the second uses the full-width middle dot as its separator.
        /// </summary>
        public string WORD_ATTACK_SRC_DST_FILTER_PATERN = "공격원·공격처에 의한 필터패턴";  // 2.3.0版
        public string WORD_CONNE_SRC_DST_FILTER_PATERN = "접속원・접속처에 의한 필드패턴";  // 2.3.0版
        /// <summary>
        /// The caption and the matching "not set" sentence for an individually specified full path.
        /// They follow the same caption-plus-sentence pairing as the individual folder fields in
        /// the license group.
        /// </summary>
        public string WORD_INDIVIDUAL_DESIGNATED_FULL_PATH = "개별지정 전체경로"; // 2.3.0版
        public string WORD_NOT_SET_INDIVIDUAL_DESIGNATED_FULL_PATH = "개별지정 전체경로가 설정되어 있지 않습니다."; // 2.3.0版
        /// <summary>
        /// A file-dialog filter string: pairs of display text and pattern separated by '|', giving
        /// two entries. A FileDialog.Filter value needs an even number of '|'-separated parts, so
        /// adding an entry means adding both its text and its pattern.
        /// </summary>
        public string WORD_EXECUTE_FILE = "실행파일(* .exe)|*.exe| 모든 파일(* .*)|*.*"; // 2.3.0版
        public string WORD_CHOICE_EXECUTE_FILE = "실행파일을 선택해 주십시오"; // 2.3.0版
        /// <summary>
        /// Captions for the mail notification setup: administrator address, SMTP server and account
        /// name. WORD_NOT_SET_SMTP_SERVER further down is the matching empty-value sentence for the
        /// server box.
        /// </summary>
        public string WORD_TRANS_DST_MAIL_ADDR = "관리자 Mail 주소";     // 2.3.0版
        public string WORD_SMTP_SERVER = "SMTP서버";   // 2.3.0版
        public string WORD_ACCOUNT_NAME = "계정명";     // 2.3.0版
        //Rule対応
        public string WORD_TRANS_SRC_ADDR = "FWLR Mail Address";         // 2.3.0版
        /// <summary>
        /// Captions for the sending mail address and its display nickname. Both start with "FWLR",
        /// the short product tag also used in WORD_IC_TOP.
        /// </summary>
        public string WORD_TRANS_SRC_NICKNAME = "FWLR Mail 닉네임";      // 2.3.0版

        public string WORD_REPLY_ADDR = "회신처 어드레스";  // 2.3.0版
        public string WORD_PROXY_SERVER = "Proxy서버";  // 2.3.0版
        /// <summary>
        /// Caption only; the class holds no password value, just the word shown next to the input
        /// box.
        /// </summary>
        public string WORD_PASSWORD = "비밀번호";          // 2.3.0版

        public string WORD_FOLDER_NAME = "폴더명";        // 2.3.1版
        public string WORD_FILE_NAME = "파일명";          // 2.3.1版
        /// <summary>
        /// Holds the English word "Filter". WORD_FILTERING further up holds the Korean word for
        /// filtering, so the two are not interchangeable on screen.
        /// </summary>
        public string WORD_FILTER = "Filter";             // 2.3.1版

        // 2.8.0（Report再作成、中間ファイル削除）
        // メッセージの書式を統一（「・・・？」）
        public string WORD_ENDDAY_BEFORE_STARTDAY = "종료날짜가 시작날짜보다 이전날짜로 되어 있습니다."; // 2.2.0版
        /// <summary>
        /// Starts with "까지의" (up to), so it follows a date. A date formatted with
        /// DATE_FORMAT_YYYY_MM_DD_JP, followed by this field, reads "…일까지의 중간파일을 삭제합니다. ". The
        /// trailing space leaves room for WORD_MAY_DELETE to be appended as a question.
        /// </summary>
        public string WORD_MIDDLE_FILE_DELETE = "까지의 중간파일을 삭제합니다. ";            // 2.2.0版
        /// <summary>
        /// A complete warning sentence shown alongside the delete confirmation. It says that
        /// reports covering the period will need the raw log files to be read again.
        /// </summary>
        public string WORD_NECESSARY_ANALYZE_FROM_LOG = "이 기간이 포함된 Report를 작성할 경우, raw log 파일을 재해석할 필요가 있습니다.";                        // 2.2.0版
        public string WORD_MAY_DELETE = "삭제하시겠습니까?";                       // 2.2.0版
        public string WORD_DELETED_IT = "삭제했습니다.";                                // 2.2.0版

        /// <summary>
        /// TV_NOTIFY and TV_REPORT head two groups of settings labels; the entries after each
        /// belong to its group. TV_NOTIFY_SETUP and TV_REPORT_GENERAL hold the same text "기본설정", so
        /// the label alone does not show which group a selection belongs to.
        /// </summary>
        public string TV_NOTIFY = "통지방법설정";        // 2.2.0版
        public string TV_NOTIFY_SETUP = "기본설정";        // 2.2.0版
        public string TV_NOTIFY_MAIL = "Mail통지설정";       // 2.2.0版
        public string TV_NOTIFY_CLIENT = "Client통지설정";     // 2.2.0版
        public string TV_NOTIFY_COMMAND = "Command통지설정";    // 2.2.0版
        public string TV_NOTIFY_FREQUENCY = "통지빈도설정";   // 2.2.0版
        public string TV_NOTIFY_MIDNIGHT_HOLIDAY = "야간휴일설정";   // 2.2.0版
        public string TV_REPORT = "Report의설정";   // 2.2.0版
        public string TV_REPORT_GENERAL = "기본설정";    // 2.2.0版
        public string TV_REPORT_ITEM_NOR = "운용Report설정";  // 2.2.0版
        public string TV_REPORT_ITEM_SEC = "보안Report설정";  // 2.2.0版
        public string TV_REPORT_FILTER = "Filter설정";  // 2.2.0版
        /// <summary>
        /// TV_REPORT_ITEM_DETAIL_ANALYSIS and TV_REPORT_ITEM_DETAIL are further report-group
        /// labels. TV_REPORT_ITEM_APP_PAS and TV_REPORT_ITEM_APP_ESC near the end add the
        /// application permit and deny pages to the same set.
        /// </summary>
        public string TV_REPORT_ITEM_DETAIL_ANALYSIS = "분석결과 Report";    // 2.4.4版
        public string TV_REPORT_ITEM_DETAIL = "Report 항목추가설정";   // 2.2.0版
        public string WORD_MAIL_SERVER = "Mail서버";   // 2.3.0，2.3.1版
        public string WORD_SYSTEM_OBSTACLE = "시스템 장애";
        /// <summary>
        /// Caption for the list of generated report files. WORD_CREATE_REPORT_FILE and
        /// WORD_REPORT_CREATE differ only in word order, but they are separate fields and are not
        /// interchangeable.
        /// </summary>
        public string WORD_CREATE_REPORT_FILE = "생성Report 파일"; // 2.8.0版
        public string WORD_PROXY_SETTING = "Proxy설정"; // 2.3.0+版
        
        public string WORD_EXCEPTION_OCCUR = "예외발생";
        /// <summary>
        /// Starts with "의", so it follows a noun directly: a setting name followed by this field
        /// reads "&lt;name&gt;의설정값이 일치하지 않습니다.", with no space before "설정값".
        /// </summary>
        public string WORD_VALUE_INJUSTICE = "의설정값이 일치하지 않습니다.";
        /// <summary>
        /// Starts with "로부터" (from), so a sender name goes in front of it. The sentence then says
        /// the following message was received, so the received text is expected after it.
        /// </summary>
        public string WORD_RECEIVED_FOLLOWING_MSG = "로부터 아래의 메시지를 수신했습니다.";
        public string WORD_NOT_INSTALLED = "설치되어 있지 않습니다."; // 2.2.2版
        #region 情報取得画面
        /// <summary>
        /// Uses a composite item with a custom number format. String.Format(MSG_IC_SCREEN_1_1,
        /// 1234567) gives "약 1,234,567 MB", and a value of 0 gives "약 0 MB" because the last
        /// placeholder is the digit 0. The group separator comes from the current culture, and
        /// fractional values are rounded to whole numbers.
        /// </summary>
        public string MSG_IC_SCREEN_1_1 = "취득된 조사정보의 합계사이즈는 약 {0:###,###,##0} MB 입니다.";		// 2.0.2版
        /// <summary>
        /// MSG_IC_SCREEN_1_2 and MSG_IC_SCREEN_1_3 are plain sentences with no items. They are
        /// shown after MSG_IC_SCREEN_1_1 and name the [OK] and [뒤로] buttons in square brackets.
        /// </summary>
        public string MSG_IC_SCREEN_1_2 = "설정한 저장 폴더에 충분한 여유 용량이 있는 지 확인하고, [OK]버튼을 클릭해 주십시오.";	// 2.0.2版
        public string MSG_IC_SCREEN_1_3 = "저장 폴더를 변경할 경우는 [뒤로] 버튼을 클릭해 주십시오.";					// 2.0.2版
        #endregion

        #region 入力チェック
        /// <summary>
        /// Appended to shortened text to show that the rest was cut. It starts with an ASCII
        /// ellipsis and a space, so the shortened text should not end with its own space.
        /// </summary>
        public string WORD_AFTERWARD_ABBREVIATION = "... (이후 생략)";          // 2.9.8版
        /// <summary>
        /// WORD_MAX_STRING_IS and WORD_TO_STRING wrap a number, as in "최대문자수는" + 20 + "문자까지입니다.".
        /// WORD_STRING_IS pairs with a current length the same way. None of the three carries
        /// spaces.
        /// </summary>
        public string WORD_MAX_STRING_IS = "최대문자수는";          // 2.9.8版
        public string WORD_TO_STRING = "문자까지입니다.";              // 2.9.8版
        public string WORD_STRING_IS = "문자수는";                   // 2.9.8版
        /// <summary>
        /// Starts with the particle "이", so a caption goes in front of it: WORD_SMTP_SERVER +
        /// WORD_NOT_SET reads "SMTP서버이 설정되어 있지 않습니다.". The particle is fixed and does not change to
        /// match the caption.
        /// </summary>
        public string WORD_NOT_SET = "이 설정되어 있지 않습니다.";      // 2.9.8版
        /// <summary>
        /// Two complete sentences about drive kinds: network drives are rejected, and only local
        /// hard disk drives are accepted. The second ends with a space, the first does not.
        /// </summary>
        public string WORD_CANT_APPOINT_NETWORK_DRIVE = "네트워크 드라이브는 지정할 수 없습니다."; // 2.9.8版
        public string WORD_CANT_APPOINT_OTHER_THAN_LOCAL_DRIVE = "로컬 하드디스크 드라이브이외는 지정할 수 없습니다. "; // 2.9.8版
        /// <summary>
        /// WORD_CANT_SET_NEWLINE and WORD_CANT_SET follow a caption or character name.
        /// WORD_CANT_INCLUDE follows a character, as in WORD_TAB + WORD_CANT_INCLUDE giving
        /// "「(탭)」은(는) 포함할 수 없습니다.". WORD_STRING ("문자열에") can go first to name the text being
        /// checked.
        /// </summary>
        public string WORD_CANT_SET_NEWLINE = "에 줄바꿈은 설정할 수 없습니다."; // 2.9.8版
        public string WORD_CANT_SET = "은 설정할 수 없습니다.";       // 2.9.8版
        /// <summary>
        /// Names the tab character in corner brackets, because a real tab would be invisible in a
        /// message box.
        /// </summary>
        public string WORD_TAB = "「(탭)」";         // 2.9.8版
        public string WORD_STRING = "문자열에";           // 2.9.8版
        public string WORD_CANT_INCLUDE = "은(는) 포함할 수 없습니다.";   // 2.9.8版
        public string WORD_REPEAT_CONTENTS = "설정내용이 중복되었습니다."; // 2.9.8版
        /// <summary>
        /// WORD_CANT_USE follows the item that is rejected. WORD_APPOINT_ABSOLUTE_PASS is a
        /// complete sentence for relative paths, and WORD_CANT_INCLUDE_DIR near the end adds the
        /// ".." case.
        /// </summary>
        public string WORD_CANT_USE = "은 사용할 수 없습니다.";       // 2.9.8版
        public string WORD_APPOINT_ABSOLUTE_PASS = "Absolute Path로 지정해 주십시오."; // 2.9.8版
        //Rule計算式の変更に伴い、文言を変更
        public string WORD_NON_RULE_STRING_SETTING = "규정문자열 (「항목명」, 「AND」, 「OR」,「(」,「)」) 이외가 설정되어 있습니다."; // 2.2.0版
        /// <summary>
        /// Shown when the parentheses inside a rule expression do not form a valid set. It carries
        /// no position, so the message cannot point to which parenthesis is at fault.
        /// </summary>
        public string WORD_SETTING_PARENTHESIS_UNJUST = "괄호안의 설정이 잘못되었습니다."; // 2.9.8版
        /// <summary>
        /// The message quotes the port range 0∼65535 as text. The bound lives only in this
        /// sentence, so a change to the accepted range must be made here too, and in the numeric
        /// check that decides when to show it.
        /// </summary>
        public string MSG_ERR_CHECK_PORT = "Port번호는 영문숫자로 0∼65535을설정해 주십시오."; // 2.9.8版
        /// <summary>
        /// Quotes a 15-character limit in its text. Unlike WORD_MAX_STRING_IS with WORD_TO_STRING,
        /// the number is fixed here, so a different limit needs a new sentence.
        /// </summary>
        public string MSG_ERR_CHECK_FW_NAME = "최대문자수는 15문자까지입니다. "; // 2.9.8版
        public string MSG_ERR_CHECK_HANKAKU = "영문숫자로 입력해 주십시오. "; // 2.9.8版
        public string MSG_ERR_CHECK_IP_ADDR = "IPv4의 IP Address로 설정해 주십시오."; // 2.9.8版
        /// <summary>
        /// MSG_ERR_CHECK_NUM_255 and MSG_ERR_CHECK_HANKAKU_256 both quote 0∼255. The second also
        /// allows "*", which suits a per-octet box that accepts a wildcard.
        /// </summary>
        public string MSG_ERR_CHECK_NUM_255 = "수치는 0∼255을설정해 주십시오"; // 2.9.8版
        /// <summary>
        /// MSG_ERR_CHECK_ADDR_320, MSG_ERR_CHECK_SET_ADDR_10, MSG_ERR_CHECK_ONE_ADDR_320 and
        /// MSG_ERR_CHECK_SET_CLIENT_10 each quote a fixed limit: characters per address, count of
        /// addresses and count of clients. The digits in their names repeat the numbers in their
        /// text.
        /// </summary>
        public string MSG_ERR_CHECK_ADDR_320 = "Address는 320문자까지입니다."; // 2.9.8版
        public string MSG_ERR_CHECK_SET_ADDR_10 = "설정 Address수는 최대 10까지입니다."; // 2.9.8版
        public string MSG_ERR_CHECK_ONE_ADDR_320 = "하나의 Address는 320문자까지입니다."; // 2.9.8版
        public string MSG_ERR_CHECK_SET_CLIENT_10 = "설정 Client수는 최대 10까지입니다."; // 2.9.8版
        /// <summary>
        /// Asks for YYYY/MM/DD with slashes. DATE_FORMAT_YYYY_MM_DD_JP further down formats dates
        /// with Korean unit characters instead, so typed input and displayed dates use different
        /// shapes.
        /// </summary>
        public string MSG_ERR_CHECK_SET_YYYY_MM_DD = "YYYY/MM/DD형식으로 설정해 주십시오."; // 2.9.8版
        public string MSG_ERR_CHECK_NOT_EFFECTIVE_DATE = "유효한 날짜가 아닙니다. "; // 2.9.8版
        public string MSG_ERR_CHECK_HANKAKU_256 = "0∼255 또는 *을 설정해 주십시오"; // 2.9.8版

        #endregion

        #region 通知メッセージ
        /// <summary>
        /// The NOTIFY_SUBJECT_* strings are the subject lines for each notification kind. Each
        /// starts with the full product name and "에 의한", and most have a matching NOTIFY_BODY_*
        /// array and NOTIFY_COMMAND_MSG_* line further down.
        /// </summary>
        public string NOTIFY_SUBJECT_RESOURCE = "FIREWALL Log Reporter에 의한 Resource한계값 초과통지";       // 2.3.0版
        public string NOTIFY_SUBJECT_PING = "FIREWALL Log Reporter에 의한 ping감시통지";                     // 2.3.0版
        public string NOTIFY_SUBJECT_LOGIN_SUCCESS = "FIREWALL Log Reporter에 의한 로그인성공통지";    // 2.3.0版
        public string NOTIFY_SUBJECT_LOGIN_FAILE = "FIREWALL Log Reporter에 의한 로그인실패통지";      // 2.3.0版
        public string NOTIFY_SUBJECT_HA = "FIREWALL Log Reporter에 의한 HA구성장애통지";                     // 2.3.0版
        public string NOTIFY_SUBJECT_ATTACK = "FIREWALL Log Reporter에 의한 Attack통지";                     // 2.3.0版
        /// <summary>
        /// NOTIFY_SUBJECT_ATTACK_IDS and NOTIFY_SUBJECT_ATTACK_IDP add "(IDS)" or "(IDP)" to the
        /// plain attack subject. NOTIFY_COMMAND_MSG_ATTACK_IDS and NOTIFY_COMMAND_MSG_ATTACK_IDP
        /// carry the same tags in their "종별=" values.
        /// </summary>
        public string NOTIFY_SUBJECT_ATTACK_IDS = "FIREWALL Log Reporter에 의한 Attack(IDS)통지"; // 2.9.8版
        public string NOTIFY_SUBJECT_ATTACK_IDP = "FIREWALL Log Reporter에 의한 Attack(IDP)통지"; // 2.9.8版
        public string NOTIFY_SUBJECT_VIRUS = "FIREWALL Log Reporter에 의한 Virus통지";                       // 2.3.0版
        public string NOTIFY_SUBJECT_DENY_CON = "FIREWALL Log Reporter에 의한 Deny통신통지";     // 2.3.0版
        public string NOTIFY_SUBJECT_APPLICATION = "FIREWALL Log Reporter에 의한 Application통지";	// Application制御対応
        public string NOTIFY_SUBJECT_LINKDOWN = "FIREWALL Log Reporter에 의한 Link Down감지통지";    // 2.3.0版
        public string NOTIFY_SUBJECT_CONNECTION_WATCH = "FIREWALL Log Reporter에 의한 Connection감시통지";       // 2.3.0版
        /// <summary>
        /// The subject for report-generated mail. Its bodies are NOTIFY_MAIL_BODY and, when
        /// application reports are included, NOTIFY_MAIL_BODY_APP.
        /// </summary>
        public string NOTIFY_MAIL_SUBJECT = "FIREWALL Log Reporter에 의한 Report생성통지";                   // 2.3.0版

        /// <summary>
        /// A one-element body with three markers. Replacing %RESOURCE% with WORD_RESOURCE_CPU gives
        /// "…의 CPU사용율이 지정한 한계값을 넘은 것을 감지했습니다.". Each %NAME% must be replaced by name, because
        /// String.Format ignores percent markers and would leave them visible.
        /// </summary>
        public string[] NOTIFY_BODY_RESOURCE = new string[] {
            "%DATE%에 %FW_NAME%의 %RESOURCE%이 지정한 한계값을 넘은 것을 감지했습니다."
        };																							// 2.9.8版
        /// <summary>
        /// Five lines: a lead sentence, three indented detail lines and a closing request. The
        /// detail lines start with the ideographic space and use full-width colons so that their
        /// labels line up, and no element ends in a newline.
        /// </summary>
        public string[] NOTIFY_BODY_PING = new string[] {
            "%DATE%에 ping응답이 없는 것을 감지했습니다 .",			// 2.2.2版
            "\u3000FW명\u3000\u3000\u3000：%FW_NAME%",		// 2.9.8版
            "\u3000구성\u3000\u3000\u3000：%FW_TYPE%",			// 2.9.8版
            "\u3000IP어드레스：%IP%",	// 2.2.2版
            "방화벽 또는 네트워크상태를 확인해 주십시오."	// 2.2.0版	// 2.8.0版
        };																							// 2.9.8版
        /// <summary>
        /// Three lines, the middle one carrying %LOGIN_SUCCESS_IP% after the source label.
        /// NOTIFY_BODY_LOGIN_SUCCESS_NO_SRC is the same text without that line, so it leaves no
        /// marker to fill when the source address is unknown.
        /// </summary>
        public string[] NOTIFY_BODY_LOGIN_SUCCESS = new string[] {
            "%DATE%에 %FW_NAME%에 있어서 방화벽 로그인성공을 감지했습니다.",					// 2.2.2版
            "\u3000접속원：%LOGIN_SUCCESS_IP%",													// 2.9.8版
            "방화벽상태를 확인해 주십시오."							// 2.2.0版		// 2.8.0版
        };
        public string[] NOTIFY_BODY_LOGIN_SUCCESS_NO_SRC = new string[] {
            "%DATE%에 %FW_NAME%에 있어서 방화벽 로그인성공을 감지했습니다.",					// 2.2.2版
            "방화벽상태를 확인해 주십시오."							// 2.2.0版		// 2.8.0版
        };
        /// <summary>
        /// The failure counterpart of the success body, using %LOGIN_FAIL_IP% instead of
        /// %LOGIN_SUCCESS_IP%. The marker name differs, so a replacement step written for one kind
        /// does not fill the other.
        /// </summary>
        public string[] NOTIFY_BODY_LOGIN_FAILE = new string[] {
            "%DATE%, %FW_NAME%에서 방화벽 로그인실패를 감지했습니다.",						// 2.2.2版
            "\u3000접속원：%LOGIN_FAIL_IP%",													// 2.9.8版
            "방화벽상태를 확인해 주십시오."							// 2.2.0版		// 2.8.0版
        };
        /// <summary>
        /// The no-source variant for login failure. It has the same two lines as the full failure
        /// body, minus the indented source line.
        /// </summary>
        public string[] NOTIFY_BODY_LOGIN_FAILE_NO_SRC = new string[] {
            "%DATE%, %FW_NAME%에서 방화벽 로그인실패를 감지했습니다.",						// 2.2.2版
            "방화벽상태를 확인해 주십시오."							// 2.2.0版		// 2.8.0版
        };
        /// <summary>
        /// NOTIFY_BODY_HA, NOTIFY_BODY_LINKDOWN and NOTIFY_BODY_CONNECTION_WATCH share the shape of
        /// one event sentence followed by the same closing request. LINKDOWN adds %LINKDOWN_IF%,
        /// and CONNECTION_WATCH adds %CON_TARGET% in corner brackets and %CON_TARGET_DETAIL% in
        /// full-width parentheses.
        /// </summary>
        public string[] NOTIFY_BODY_HA = new string[] {
            "%DATE%, %FW_NAME%에 있어서 HA구성의 장해를 검지했습니다.",						// 2.2.2版
            "방화벽상태를 확인해 주십시오."							// 2.2.0版		// 2.8.0版
        };
        public string[] NOTIFY_BODY_LINKDOWN = new string[] {
            "%DATE%, %FW_NAME%에서 %LINKDOWN_IF%의 Link Down을 감지했습니다. ",					// 2.2.2版
            "방화벽상태를 확인해 주십시오."							// 2.2.0版		// 2.8.0版
        };
        public string[] NOTIFY_BODY_CONNECTION_WATCH = new string[] {
            "%DATE%, %FW_NAME%에서 「%CON_TARGET%」（%CON_TARGET_DETAIL%）의 접속이 실패했습니다.",		// 2.2.2版
            "방화벽상태를 확인해 주십시오."							// 2.2.0版		// 2.8.0版
        };
        /// <summary>
        /// Carries %ACTION% for what the firewall did with the attack.
        /// NOTIFY_BODY_ATTACK_NOT_ACTION is the same sentence without that marker and its verb, for
        /// events that report no action.
        /// </summary>
        public string[] NOTIFY_BODY_ATTACK = new string[] {
            "%DATE%에 %FW_NAME%이(가) %SRC_IP%에서 %DST_IP% 통신의 %ATTACK_NAME%Attack을 감지하고 %ACTION%했습니다."	// 2.6.0版	// 2.9.8版
        };
        public string[] NOTIFY_BODY_ATTACK_NOT_ACTION = new string[] {
            "%DATE%에 %FW_NAME%이(가) %SRC_IP%에서 %DST_IP% 통신의 %ATTACK_NAME%Attack을 감지했습니다."	// 2.6.0版	// 2.9.8版
        };
        /// <summary>
        /// The virus pair mirrors the attack pair, using %VIRUS_NAME% in place of %ATTACK_NAME%.
        /// The _NOT_ACTION version drops %ACTION%.
        /// </summary>
        public string[] NOTIFY_BODY_VIRUS = new string[] {
            "%DATE%에 %FW_NAME%이(가) %SRC_IP%에서 %DST_IP% 통신의 %VIRUS_NAME%Virus를 감지하고 %ACTION% 했습니다."	// 2.6.0版	// 2.9.8版
        };
        public string[] NOTIFY_BODY_VIRUS_NOT_ACTION = new string[] {
            "%DATE%에 %FW_NAME%이(가) %SRC_IP%에서 %DST_IP% 통신의 %VIRUS_NAME%Virus를 감지했습니다."	// 2.6.0版	// 2.9.8版
        };
        /// <summary>
        /// Nine lines: a header sentence, then four pairs of an indented label and a doubly
        /// indented marker for an operation file, a security file and two HTML folders.
        /// NOTIFY_MAIL_BODY_APP further down repeats these nine lines and adds more pairs.
        /// </summary>
        public string[] NOTIFY_MAIL_BODY = new string[] {
            "%DATE%에 %FW_NAME%의 %REPORT_TYPE%Report를 생성했습니다.",					// 2.3+0版
            "\u3000운용 Report：",												// 2.9.8版
            "\u3000\u3000%REPORT_OPERATION_FILE%",								// 2.9.8版
            "\u3000보안 Report：",												// 2.9.8版
            "\u3000\u3000%REPORT_SECURITY_FILE%",									// 2.9.8版
            "\u3000HTML운용 Report：",											// 2.9.8版
            "\u3000\u3000%HTML_REPORT_OPERATION_FOLDER%",							// 2.9.8版
            "\u3000HTML보안 Report：",											// 2.9.8版
            "\u3000\u3000%HTML_REPORT_SECURITY_FOLDER%"							// 2.9.8版
        };
        /// <summary>
        /// One sentence with six markers, including %APPLICATION_NAME% and %PROTOCOL%. The
        /// NOT_ACTION1 and NOT_ACTION2 arrays near the end are its variants without %ACTION%.
        /// </summary>
        public string[] NOTIFY_BODY_APPLICATION = new string[]{										// Application制御対応
            "%DATE%에 %FW_NAME%이(가) Application 제어에 의해 %SRC_IP%에서 %DST_IP%의 %APPLICATION_NAME%통신을 감지하고 %ACTION%했습니다. 사용 Protocol은 %PROTOCOL%입니다"      // Application制御対応
        };																													// Application制御対応
        /// <summary>
        /// Puts %DIRECTION% and %PROTOCOL% inside corner brackets, so the brackets show around
        /// whatever values replace them. A direction from the WORD_EXT_EXT family gives, for
        /// example, 「외부→내부」.
        /// </summary>
        public string[] NOTIFY_BODY_DENY_CON = new string[] {
            "%DATE%에 %FW_NAME%이(가) %SRC_IP%에서 %DST_IP%의 Deny통신을 감지했습니다. 통신방향은 「%DIRECTION%」이며 사용 Protocol은 「%PROTOCOL%」입니다." // 2.2.1版	// 2.9.8版
        };

        // Command通知のメッセージ
        public string NOTIFY_COMMAND_MSG_RESOURCE = "종별=Resource(%RESOURCE%) " + // 2.2.2提案
            "FW=%FW_NAME% 일시=%DATE%"; // 2.3.0版
        /// <summary>
        /// The NOTIFY_COMMAND_MSG_* strings are single lines of space-separated key=value pairs,
        /// each starting with "종별=" and the event kind. The resource version above joins two
        /// literals with +, which the compiler folds into one constant, so it behaves like the
        /// others.
        /// </summary>
        public string NOTIFY_COMMAND_MSG_PING = "종별=ping감시 FW=%FW_NAME% IP=%IP% 구성=%FW_TYPE%";
        public string NOTIFY_COMMAND_MSG_LOGIN_SUCCESS = "종별=로그인성공 FW=%FW_NAME% IP=%LOGIN_SUCCESS_IP% 일시=%DATE%"; // 2.2.0版
        public string NOTIFY_COMMAND_MSG_LOGIN_SUCCESS_NO_SRC = "종별=로그인성공 FW=%FW_NAME% 일시=%DATE%"; // 2.2.0版
        public string NOTIFY_COMMAND_MSG_LOGIN_FAILE = "종별=로그인실패 FW=%FW_NAME% IP=%LOGIN_FAIL_IP% 일시=%DATE%"; // 2.2.0版
        public string NOTIFY_COMMAND_MSG_LOGIN_FAILE_NO_SRC = "종별=로그인실패 FW=%FW_NAME% 일시=%DATE%"; // 2.2.0版
        public string NOTIFY_COMMAND_MSG_HA = "종별=HA구성장해 FW=%FW_NAME% 일시=%DATE%"; // 2.2.2提案
        /// <summary>
        /// The full attack form carries both 중요도=%SEVERITY% and Action=%ACTION%. The variants below
        /// drop one or both, so each variant needs its own replacement set.
        /// </summary>
        public string NOTIFY_COMMAND_MSG_ATTACK = "종별=Attack FW=%FW_NAME% 중요도=%SEVERITY% Action=%ACTION% Name=%ATTACK_NAME% Src=%SRC_IP% Dst=%DST_IP% 일시=%DATE%"; // 2.6.0版

        /// <summary>
        /// Keeps the severity field but drops Action, compared with NOTIFY_COMMAND_MSG_ATTACK.
        /// </summary>
        public string NOTIFY_COMMAND_MSG_ATTACK_NOT_ACTION = "종별=Attack FW=%FW_NAME% 중요도=%SEVERITY% Name=%ATTACK_NAME% Src=%SRC_IP% Dst=%DST_IP% 일시=%DATE%";// 2.6.0版
        /// <summary>
        /// The IDS form has neither severity nor Action, while the IDP form below has both. The two
        /// differ by more than their tag.
        /// </summary>
        public string NOTIFY_COMMAND_MSG_ATTACK_IDS = "종별=Attack(IDS) FW=%FW_NAME% Name=%ATTACK_NAME% Src=%SRC_IP% Dst=%DST_IP% 일시=%DATE%";// 2.9.8版
        public string NOTIFY_COMMAND_MSG_ATTACK_IDP = "종별=Attack(IDP) FW=%FW_NAME% 중요도=%SEVERITY% Action=%ACTION% Name=%ATTACK_NAME% Src=%SRC_IP% Dst=%DST_IP% 일시=%DATE%";// 2.9.8版
        public string NOTIFY_COMMAND_MSG_VIRUS = "종별=Virus FW=%FW_NAME% Action=%ACTION% Name=%VIRUS_NAME% Src=%SRC_IP% Dst=%DST_IP% 일시=%DATE%"; // 2.6.0版
        public string NOTIFY_COMMAND_MSG_VIRUS_NOT_ACTION = "종별=Virus FW=%FW_NAME% Name=%VIRUS_NAME% Src=%SRC_IP% Dst=%DST_IP% 일시=%DATE%";// 2.6.0版
        /// <summary>
        /// Uses Proto=%PROTOCOL%. NOTIFY_COMMAND_MSG_APPLICATION_NOT_ACTION2 near the end writes
        /// Port= before the same %PROTOCOL% marker, so one marker name feeds two different keys.
        /// </summary>
        public string NOTIFY_COMMAND_MSG_APPLICATION = "종별=Application FW=%FW_NAME% Action=%ACTION% Proto=%PROTOCOL% Name=%APPLICATION_NAME% Src=%SRC_IP% Dst=%DST_IP% 일시=%DATE%";	// Application制御対応
        public string NOTIFY_COMMAND_MSG_LINKDOWN = "종별=Link Down FW=%FW_NAME% 물리IF=%LINKDOWN_IF% 일시=%DATE%"; // 2.3.0版
        /// <summary>
        /// Unlike the other command lines, this one has no 일시=%DATE% pair. A replacement step that
        /// supplies %DATE% finds nothing to replace here.
        /// </summary>
        public string NOTIFY_COMMAND_MSG_CONNECTION_WATCH = "종별=Connection감시 FW=%FW_NAME% 감시처=%CON_TARGET% 감시처상세=%CON_TARGET_DETAIL%"; // 2.3.0版
        //Rule対応
        public string NOTIFY_COMMAND_MSG_DENY_CON = "종별=Deny통신 FW=%FW_NAME% 방향=%DIRECTION% Proto=%PROTOCOL% Src=%SRC_IP% Dst=%DST_IP% 일시=%DATE%"; // 2.2.1版

        /// <summary>
        /// The ANALIZE_* strings come in sets: a _ZERO sentence for no events, a MORE1 sentence
        /// with the place and the count, and a MORE2 sentence naming the top items.
        /// String.Format(ANALIZE_ATTACK_DMZ_INT_MORE1, "DMZ", 3) gives "DMZ을(를) 발생원으로 하는 Attack이 3
        /// 건 발생하고 있습니다."
        /// </summary>
        public string ANALIZE_ATTACK_ZERO = "{0}을(를) 발생원으로 하는 Attack은 없습니다.";	// 2.0.2版		// 2.9.8版
        public string ANALIZE_ATTACK_DMZ_INT_MORE1 = "{0}을(를) 발생원으로 하는 Attack이 {1} 건 발생하고 있습니다.";	// 2.0.2版	// 2.9.8版
        /// <summary>
        /// Takes three items, with {2} repeating the target inside the closing request, while
        /// ANALIZE_ATTACK_EXT_MORE2 takes only two. Passing two arguments here makes String.Format
        /// throw FormatException; passing three to the EXT form is harmless.
        /// </summary>
        public string ANALIZE_ATTACK_DMZ_INT_MORE2 = "가장 많이 행해지고 있는 Attack은 {0}입니다. Attack하는 횟수가 많은 대상은 {1}입니다 {2} 시스템을 확인해 주시기 바랍니다.";	// 2.0.2，2.5.2版	// 2.9.8版
        public string ANALIZE_ATTACK_EXT_MORE1 = "{0}을 발생원으로 하는 공격이 {1} 건 발생하고 있습니다.";	// 2.0.2版	// 2.9.8版
        public string ANALIZE_ATTACK_EXT_MORE2 = "가장 많이 행해지고 있는 Attack은 {0}입니다. 표적이 된 횟수가 가장 많은 대상은 {1}입니다. 타겟이 되고 있는 시스템에 최신 패치가 적용되었는지, 미사용 Port는 최소인지, 방화벽 Rule은 적절 한지, 등을 확인해 주시기 바랍니다.";	// 2.0.2，2.5.2版	// 2.9.8版

        /// <summary>
        /// The virus set mirrors the attack set: ZERO takes {0}, MORE1 takes {0} and {1}, the
        /// DMZ/INT MORE2 takes three items and the EXT MORE2 takes two.
        /// </summary>
        public string ANALIZE_VIRUS_ZERO = "{0}을(를) Source으로 하는 Virus는 없습니다.";	// 2.0.2版		// 2.9.8版
        public string ANALIZE_VIRUS_DMZ_INT_MORE1 = "{0}을(를)  Source으로 하는 Virus 송신이 {1} 건 발생하고 있습니다.";	// 2.0.2版	// 2.9.8版
        public string ANALIZE_VIRUS_DMZ_INT_MORE2 = "가장 많이 송신되고 있는 Virus는 {0}입니다. Virus의 송신횟수가 많은 장비은 {1}입니다. {2}장비를 확인해 주시기 바랍니다.";	// 2.0.2，2.5.2版	// 2.9.8版
        public string ANALIZE_VIRUS_EXT_MORE1 = "{0}을 접속원으로 하는 바이러스 송신이 {1} 건 발생하고 있습니다.";	// 2.0.2版		// 2.9.8版
        public string ANALIZE_VIRUS_EXT_MORE2 = "가장 많이 전송되는 Virus는 {0}입니다. 표적이 된 횟수가 가장 많은 대상는 {1}입니다. 타겟이 되고 있는 시스템에 최신 패치가 적용되었는지, 미사용 Port는 최소한인지, 방화벽 Rule은 적절한지, 등을 확인해 주시기 바랍니다.";	// 2.0.2，2.5.2版	// 2.9.8版

        /// <summary>
        /// The deny set follows the same ZERO, MORE1 and MORE2 scheme. Both MORE2 sentences take
        /// two items, {0} and {1}, naming the top source and target or the top device and service.
        /// </summary>
        public string ANALIZE_DNYCON_DIRECTION6_ZERO = "{0}에의 통신 가운데 Deny된 통신은 없습니다.";	// 2.0.2版	// 2.9.8版
        public string ANALIZE_DNYCON_DMZ_INT_MORE1 = "{0}에의 통신 가운데 {1}건의 Deny통신이 발생하고 있습니다.";	// 2.0.2版	// 2.9.8版
        public string ANALIZE_DNYCON_DMZ_INT_MORE2 = "Deny된 접속수가 많은 Source는 {0}이(가)며, Deny된 접속수가 많은 접속 대상은 {1}입니다. 이 Deny통신의 타당성을 확인해 주시기 바랍니다.";	// 2.0.2，2.5.2版	// 2.9.8版
        public string ANALIZE_DNYCON_EXT_MORE1 = "{0}에의 통신 가운데 {1}건의 거부통신이 발생하고 있습니다.";	// 2.0.2版	// 2.9.8版
        public string ANALIZE_DNYCON_EXT_MORE2 = "가장 많은 타겟이 된 장치는 {0}입니다. Deny된 연결 수가 가장 많은 서비스는 {1}입니다. 타겟이되고 있는 시스템에 최신 패치가 적용되었는지, 미사용 Port는 최소한인지, 방화벽 Rule은 적절한지, 등을 확인해 주시기 바랍니다.";	// 2.0.2，2.5.2版	// 2.9.8版
        //Rule対応
        public string ANALIZE_DNYCON_VPN_ZERO = "{0}통신 가운데 Deny된 통신은 없습니다.";	// 2.1.0版	// 2.9.8版
        /// <summary>
        /// The VPN deny set mirrors the other deny sets, but {0} is followed directly by "통신" with
        /// no particle. The caller's text for {0} should therefore end in a form that reads
        /// naturally before "통신".
        /// </summary>
        public string ANALIZE_DNYCON_VPN_MORE1 = "{0}통신 가운데 {1}건의 Deny통신이 발생하고 있습니다.";	// 2.1.0版	// 2.9.8版
        public string ANALIZE_DNYCON_VPN_MORE2 = "거부된 접속수가 많은 접속원은 {0}이며,거부된 접속수가 많은 접속처는 {1}입니다. 이 거부통신의 타당성을 확인할 것을 추천합니다.";	// 2.1.0版	// 2.9.8版

        /// <summary>
        /// Zero and nonzero sentences for logins, ping-style checks and HA changes. The ZERO forms
        /// take no items, the MORE forms take one {0}, and ANALIZE_OTHER_HA_MORE places {0} before
        /// "회" as a count.
        /// </summary>
        public string ANALIZE_OTHER_LOGIN_ZERO = "방화벽에 로그인되어 있지 않습니다.";	// 2.0.2版
        public string ANALIZE_OTHER_LOGIN_MORE = "방화벽에 {0} 발생하고 있습니다. 타당한지 확인해 주시기 바랍니다.";	// 2.0.2版		// 2.9.8版
        public string ANALIZE_OTHER_PING_ZERO = "ping감시,링크다운감지,커넥션감시에 있어서 문제가 발생하지 않았습니다."; // 2.0.2版
        public string ANALIZE_OTHER_PING_MORE = "{0}감지했습니다. 하드웨어장해나 통신장해등이 발생하고 있는지를 확인해 주십시오.";		// 2.0.2版	// 2.9.8版
        public string ANALIZE_OTHER_HA_ZERO = "파이어월의 HA구성의 변경은 발생하지 않았습니다.";	// 2.0.2版
        public string ANALIZE_OTHER_HA_MORE = "다중구성(HA구성)의 변경이 {0} 회 발생하고 있습니다. 하드웨어의 점검·교환등을 해 주십시오.";	// 2.0.2版		// 2.9.8版

        #endregion

        #region その他
        /// <summary>
        /// Configuration words: single and redundant, plus three parenthesized license-kind
        /// suffixes (product, yearly, evaluation). A suffix is appended directly to the
        /// configuration word, giving for example "단일(제품)".
        /// </summary>
        public string COMPOSITION_SINGLE = "단일";		    				// 2.8.0版    
        public string COMPOSITION_REDUNDANT = "이중";				    	// 2.8.0版
        public string COMPOSITION_ETERNAL = "(제품)";					    // 2.8.0版
        public string COMPOSITION_LIMIT = "(년간)";				        	// 2.8.0版
        public string COMPOSITION_TRIAL = "(평가)";
		
		/// <summary>
		/// Ends with a space and no period, so further text such as a name or a date can follow on
		/// the same line.
		/// </summary>
		public string SUBSCRIPTION_EXPRIRATION = "기간이 만료되었습니다 ";		// 2.8.6版

        /// <summary>
        /// A DateTime custom format: yyyy gives a four-digit year and MM and dd give two-digit,
        /// zero-padded month and day, so month 3 appears as "03". The Korean letters are not format
        /// specifiers and are copied as they are. The _UNTIL form adds "까지" after the day.
        /// </summary>
        public string DATE_FORMAT_YYYY_MM_DD_JP = "yyyy년MM월dd일";
        public string DATE_FORMAT_YYYY_MM_DD_JP_UNTIL = "yyyy년MM월dd일까지";
        /// <summary>
        /// JAPANESE_THIS and JAPANESE_THESE are Korean demonstratives ending in a space, placed
        /// before a noun. JAPANESE_ETC is "등" (and so on), placed after a list.
        /// </summary>
        public string JAPANESE_THIS = "이 ";
        public string JAPANESE_THESE = "이들 ";
        public string JAPANESE_ETC = "등";
        /// <summary>
        /// The prompt text for a folder picker. It asks the user to choose a folder and ends with
        /// no period.
        /// </summary>
        public string FBD_DESCRIPTION = "폴더를 지정해 주십시오";
        /// <summary>
        /// The default name offered when saving a CSV file. WORD_CSV_FILE below is its filter
        /// string with two text/pattern pairs, in the same '|'-separated form as WORD_EXECUTE_FILE.
        /// </summary>
        public string WORD_NEW_FILE_CSV = "새로운 파일.csv";
        public string WORD_CSV_FILE = "CSV파일(*.csv)|*.csv|모든 파일 (*.*)|*.*";
        public string WORD_CHOICE_SAVE_FILE = "보존 장소의 파일을 선택해 주십시오";
        public string WORD_UNKNOWN = "불명";
        /// <summary>
        /// Three complete sentences for an unset client address, an unset command target address
        /// and a missing command executable. None takes items, so the address or path in question
        /// is not named in the message.
        /// </summary>
        public string WORD_NOT_SETTING_CLIENT_IP_ADDR = "Client의 IP Address가 설정되어 있지 않습니다.";
        public string WORD_NOT_SETTING_ADDR_TO_CMD = "Command통지의 통지처 IP Address가 설정되어 있지 않습니다.";
        public string WORD_NOT_EXIST_USE_FOR_CMD = "Command통지에 사용하는 실행Command가 존재하지 않습니다.";
        /// <summary>
        /// WORD_MEM and WORD_SES are the bare Korean words for memory and session.
        /// WORD_RESOURCE_MEM and WORD_RESOURCE_SES below are the metric captions ("Memory 사용율",
        /// "Session수") used with thresholds.
        /// </summary>
        public string WORD_MEM = "메모리";
        public string WORD_SES = "세션";
        /// <summary>
        /// Event-kind captions for the notification list: remote VPN session cut, HA failure,
        /// report generated, free disk space and end of support. Each pairs with a subject or body
        /// text elsewhere in the class.
        /// </summary>
        public string WORD_VPN_SESSION_CUTTING = "상대측 VPN Session 절단";
        public string WORD_HA_CONSITITUTE_OBSTACLE = "HA구성장해";
        public string WORD_REPORT_CREATE = "Report 생성";
        public string WORD_HDD_REMAINDER_CAPACITY = "HDD 여유 용량";
        public string WORD_NOTICE_SUPPORT_EXPIRATION = "Support 기간 종료 통지";
        public string WORD_RESOURCE_CPU = "CPU사용율";
        public string WORD_RESOURCE_MEM = "Memory 사용율";
        public string WORD_RESOURCE_SES = "Session수";
        /// <summary>
        /// The system-failure subject. WORD_NOTIFY_KIND_SYSTEM just below is its body, whose
        /// %DATA_INVALID% line holds the list of mismatched settings.
        /// </summary>
        public string WORD_SYSTEM_FAILURE = "FIREWALL Log Reporter에 의한 시스템 장애통지";
        /// <summary>
        /// Four lines, the third an empty string. That element becomes a blank line between the
        /// data and the closing request when the lines are joined with line breaks.
        /// </summary>
        public string[] WORD_NOTIFY_KIND_SYSTEM = new string[] {
            "%DATE%에 아래의 방화벽설정에 있어 데이터 미일치를 감지했습니다.",
            "%DATA_INVALID%",
            "",
            "조사정보취득툴에서 정보를 취득후, Support 창구에 문의해 주십시오"
        };
        public string WORD_DRIVE_CAPACITY = "FIREWALL Log Reporter드라이브 용량통지";
        /// <summary>
        /// Five lines with %DRIVE_LETTER%, %LIMIT% and %DATA_FOLDER_PATH%. %LIMIT% sits directly
        /// before "GB미만", so it should be replaced by a bare number: a limit of 10 reads "10GB미만".
        /// The last element is empty.
        /// </summary>
        public string[] WORD_NOTIFY_KIND_HDD_REMAINS = new string[] {
            "【데이터 폴더 드라이버】 (%DRIVE_LETTER%）의 나머지 용량이 %LIMIT%GB미만입니다.",
            "해당 드라이브의 용량을 확인해 주십시오. ",
            "데이터 폴더의 경로는 아래에 설정되어 있습니다.",
            "  %DATA_FOLDER_PATH%",
            ""
        };
        public string WORD_ANNUAL_LICENSE_NOTIFY = "FIREWALL Log Reporter 년간 License Key 유효기한통지";
        /// <summary>
        /// Six lines, with %FW_NAME% and %LIMIT_TITLE% in corner brackets and %LIMIT_DATE% on an
        /// indented line. The empty fourth element separates the expiry details from the warning
        /// that the system stops after the period ends.
        /// </summary>
        public string[] WORD_NOTIFY_KIND_SUPPORT = new string[] {
            "방화벽 「%FW_NAME%」에 대한 년간",
            " License Key의 유효기간이 앞으로 「%LIMIT_TITLE%」입니다.",
            "\u3000유효기한：%LIMIT_DATE%",
            "",
            "유효기간이 지나면 이 시스템은 정지합니다.",
            "년간 License Key의 Update 검토해 주십시오."
        };
        /// <summary>
        /// WORD_NOT_SET_SMTP_SERVER is a complete sentence. WORD_FAILED_CONNECTION ends without a
        /// period, unlike WORD_WAS_NOT_CONNECTED further up, which is a shorter form ending in a
        /// period.
        /// </summary>
        public string WORD_NOT_SET_SMTP_SERVER = "SMTP서버가 설정되어 있지 않습니다.";
        public string WORD_FAILED_CONNECTION = "접속에 실패했습니다";

        /// <summary>
        /// Declared with an explicit size of 2 and two initializers. C# requires the size to match
        /// the number of initializers, so adding a third entry also means changing the size. Its
        /// second word, "다중", differs from COMPOSITION_REDUNDANT's "이중", so the two sources give
        /// different text for the redundant case.
        /// </summary>
        public string[] FW_COMPSITION = new string[2] { "단일", "다중" };	// 2.8.0版

        #region UI.Settings
        /// <summary>
        /// A short error label for a write that could not be done. It carries no file name or
        /// reason.
        /// </summary>
        public string ERR_MSG_WRITE_FAILED = "기입 불가";             // 2.9.8版
        /// <summary>
        /// A title template with %TYPE% and %FILTER_NAME% markers. Replacing %TYPE% with
        /// WORD_NORMAL and %FILTER_NAME% with a filter name gives "방화벽운용리포트(&lt;filter&gt;)", with
        /// ASCII parentheses around the filter.
        /// </summary>
        public string DEFAULT_REPORT_TITLE_FORMAT = "방화벽%TYPE%리포트(%FILTER_NAME%)";
        /// <summary>
        /// A two-item String.Format pattern: {0} names the condition box and {1} is the text put
        /// into it. AUTO_CONDITION_EQUATION_L2 is the yes/no question shown on the following line.
        /// </summary>
        public string AUTO_CONDITION_EQUATION_L1 = "[{0}조건식]텍스트 박스를 「{1}」로 바꿨습니다."; // 2.9.8版
        public string AUTO_CONDITION_EQUATION_L2 = "동의하십니까?";           // 2.9.8版
        #endregion

        /// <summary>
        /// SECURITY_CHART_GENERAL and SECURITY_CHART_OTHER_CONNECTION each take two items. The
        /// first says "거부된" (denied) and the second does not, and only the first ends with a
        /// period.
        /// </summary>
        public string SECURITY_CHART_GENERAL = "{0}의 거부된 {1}의 접속수를 시간순으로 나타냅니다.";
        public string SECURITY_CHART_OTHER_CONNECTION = "{0}의 {1}의 접속수를 시간순으로 나타냅니다";

        #endregion

        #region Others
        /// <summary>
        /// The caption joins the source IP label with "Mail 주소" as one fixed phrase, not built from
        /// WORD_TRANS_SRC.
        /// </summary>
        public string WORD_TRANS_SRC_MAIL_ADDR = "Source IP Address Mail 주소"; // 2.5.3版		

        /// <summary>
        /// CONNECTION_COUNT and CONNECTION_BAND name the two measures, connection count and traffic
        /// volume. CONNECTION_BAND_UNIT adds the unit KB in parentheses for chart axes.
        /// </summary>
        public string CONNECTION_COUNT = "접속수";                  // 2.6.0版
        public string CONNECTION_BAND = "통신량";                      // 2.6.0版
        public string CONNECTION_BAND_UNIT = "통신량 (KB)";             // 2.6.0版

        /// <summary>
        /// Attack labels come in detect and defend forms. STR_ATTACK_IDS and STR_ATTACK_IPS are
        /// nouns, the STR_ATTACK_DID_* forms are past-tense phrases, and the IDS and IDP variants
        /// name which engine acted.
        /// </summary>
        public string STR_ATTACK_IDS = "Attack감지";		        // 2.0.0（2.0.1）
        public string STR_ATTACK_IPS = "Attack방어";		        // 2.0.0（2.0.1）

        public string STR_ATTACK_DID_IDS = "감지한 Attack";		// 2.0.1
        public string STR_ATTACK_DID_IPS = "방어한 Attack";		// 2.0.1
        public string STR_ATTACK_DID_IDS_IDS = "IDS가 감지한 Attack";		// 2.6.0
        public string STR_ATTACK_DID_IDP_IDS = "IDP가 감지한 Attack";		// 2.6.0
        public string STR_ATTACK_DID_IDP_IPS = "IDP가 방어한 Attack";		// 2.6.0

        /// <summary>
        /// The English word "Virus", with STR_VIRUS_IDS and STR_VIRUS_IPS below as its detect and
        /// defend forms. The STR_VIRUS_DID_* fields are the matching past-tense phrases, in the
        /// same pattern as the attack labels.
        /// </summary>
        public string STR_VIRUS = "Virus";                  // 2.3.0（2.3.7）

        public string STR_VIRUS_IDS = "Virus 감지";	        // 2.0.0（2.0.1）
        public string STR_VIRUS_IPS = "Virus 방어";         // 2.0.0（2.0.1）

        public string STR_VIRUS_DID_IDS = "감지한 Virus";	// 2.0.1
        public string STR_VIRUS_DID_IPS = "방어한 Virus";	// 2.0.1

        /// <summary>
        /// Caption words for report tables: denied, rule policy ID, web page, category,
        /// year-month-day and other denied traffic. Each stands alone without particles.
        /// </summary>
        public string WORD_DENIED = "Deny됨";        // 2.0.2
        public string WORD_RULE_POLICY_ID = "Rule(정책ID)";        // 2.0.2
        public string WORD_WEB_PAGE = "Web Page";        // 2.3.2（2.3.6）
        public string WORD_CATEGORY = "Category";        // 2.3.2（2.3.6）
        public string WORD_YEAR_MONTH_DAY = "년월일";        // 2.2.1
        public string WORD_OTHER_DENY_COMMUNICATION = "기타 Deny통신";        // 3.0.0
        /// <summary>
        /// Six schedule kinds in a fixed order: daily, weekly from Monday, weekly from Sunday,
        /// monthly, yearly and a chosen period. Anything that reads them by index depends on this
        /// order. The first two values end with a space, so comparing them to trimmed text does not
        /// match.
        /// </summary>
        public string[] SCHEDULER_REPORT_KIND_STRING = new string[] {
            "일차 " ,         // 2.3.1 提案
            "주차(월요일 시작) ",  // 2.3.1 提案
            "주차(일요일 시작)",   // 2.3.1 提案
            "월차" ,         // 2.3.1 提案
            "연차",        // 2.3.1 提案
            "기간 설정"
        };
        /// <summary>
        /// Four job states in a fixed order: waiting, running, success and failure. The order is
        /// the index contract, just as for SCHEDULER_REPORT_KIND_STRING.
        /// </summary>
        public string[] SCHEDULER_REPORT_STATUS_STRING = new string[] {
            "실행대기" ,    // 2.3.1 提案
            "실행중" ,      // 2.3.1 提案
            "성공" ,        // 2.3.1 提案
            "실패"          // 2.3.1 提案
        };

        /// <summary>
        /// Column captions for attacker, attack target, attack name, virus name, application name
        /// and protocol name. Each ends in "명" or is an English noun, with no trailing space.
        /// </summary>
        public string WORD_ATTACK_SRC = "Attacker";             // 2.3.2（2.3.6）
        public string WORD_ATTACK_DST = "Attack 대상";            // 2.3.2（2.3.6）
        public string WORD_ATTACK_NAME = "Attack명";          // 2.3.2（2.3.6）
        public string WORD_VIRUS_NAME = "Virus명";            // 2.3.2（2.3.6）
        public string WORD_APP_NAME = "Application명";		// Application制御対応
        public string WORD_PROTOCOL_NAME = "Protocol명";        // 2.0.2

        /// <summary>
        /// WORD_INCLUDE ends with a space and WORD_EXCLUDE does not, so a caption built from either
        /// leaves different spacing.
        /// </summary>
        public string WORD_INCLUDE = "포함 ";         // 2.2.6
        public string WORD_EXCLUDE = "미포함";        // 2.2.6

        /// <summary>
        /// The nine zone-to-zone labels, from external, DMZ and internal to each of the same three.
        /// They appear in the same order in every direction group of REPORT_TITLE_DATA, after the
        /// "from" entries for each source zone.
        /// </summary>
        public string WORD_EXT_EXT = "외부→외부"; // 2.3.4
        public string WORD_EXT_DMZ = "외부→DMZ"; // 2.3.4
        public string WORD_EXT_INT = "외부→내부"; // 2.3.4
        public string WORD_DMZ_EXT = "DMZ→외부"; // 2.3.4
        public string WORD_DMZ_DMZ = "DMZ→DMZ"; // 2.3.4
        public string WORD_DMZ_INT = "DMZ→내부"; // 2.3.4
        public string WORD_INT_EXT = "내부→외부"; // 2.3.4
        public string WORD_INT_DMZ = "내부→DMZ"; // 2.3.4
        public string WORD_INT_INT = "내부→내부"; // 2.3.4
        /// <summary>
        /// Caption for the TAP mode setting, standing alone among the direction labels.
        /// </summary>
        public string WORD_TAP_MODE = "TAP모드"; // 2.5.0

        /// <summary>
        /// WORD_FROM_EXT, WORD_FROM_INT and WORD_FROM_DMZ are the "from zone" words without the
        /// bullet dot that REP_BODY_FromExt and its siblings carry.
        /// </summary>
        public string WORD_FROM_EXT = "외부에서"; // 2.6.0
        public string WORD_FROM_INT = "내부에서"; // 2.6.0
        public string WORD_FROM_DMZ = "DMZ에서"; // 2.6.0

        /// <summary>
        /// Two complete options for when a ping notification fires: no answer from either side, or
        /// no answer from both. They read as a pair of radio-button texts.
        /// </summary>
        public string WORD_PING_NOTIFY_EITHER = "지정한 IP 어드레스 한 방향으로부터에서도 응답이 없을 경우"; // 2.9.0
        public string WORD_PING_NOTIFY_BOTH = "지정한 IP 어드레스 양쪽으로부터 응답이 없을 경우"; // 2.9.0
        public string WORD_COUNT_LIMIT = "횟수제한"; // 3.0.0

        /// <summary>
        /// WORD_ONE_WEEK equals WORD_WEEKLY ("주간"), and WORD_ONE_MONTH equals WORD_MONTH ("월").
        /// WORD_DAY2 ("요일") is the weekday suffix that follows WORD_MON to WORD_SUN, as in "월" +
        /// "요일".
        /// </summary>
        public string WORD_ONE_WEEK = "주간"; // 2.2.6（Foreign） 2.3.6
        public string WORD_ONE_MONTH = "월"; // 2.2.6（Foreign）
        public string WORD_ONE_YEAR = "년간"; // 2.2.6（Foreign） 2.3.6
        public string WORD_DAY2 = "요일"; // 2.2.6（Foreign）
        
        // 通知重要度
        public string WORD_EMERGENCY = "긴급"; // 3.0.0
        /// <summary>
        /// Severity words listed from most to least severe: emergency, alert, critical, warning,
        /// information and debug. They are separate fields, so a caller that maps severity numbers
        /// to words has to fix the order itself.
        /// </summary>
        public string WORD_ALERT = "경계"; // 3.0.0
        public string WORD_CRITICAL = "치명적"; // 3.0.0
        public string WORD_WARNING = "경고"; // 3.0.0
        public string WORD_INFORMATION = "정보"; // 3.0.0
        public string WORD_DEBUG = "디버그"; // 3.0.0

        /// <summary>
        /// WORD_BORDER_LINE is the threshold caption and WORD_PASS the "passed" word. Both are bare
        /// nouns.
        /// </summary>
        public string WORD_BORDER_LINE = "임계치"; // 2.4.3
        public string WORD_PASS = "통과"; // 2.5.2
        
        #region Others (IPsの追加に伴い追加)
        /// <summary>
        /// Intrusion detect and defend labels and their past-tense phrases. They use the Korean
        /// word for attack, where the STR_ATTACK_* fields above use the English word.
        /// </summary>
        public string WORD_INVASION_IDS = "침입 감지"; // 2.5.2
        public string WORD_INVASION_IPS = "침입 방어"; // 2.5.2

        public string STR_ATTACK_DID_INVASION_IDS = "침입 감지한 공격"; // 2.5.2
        public string STR_ATTACK_DID_INVASION_IPS = "침입 방어한 공격"; // 2.5.2
        #endregion

        #endregion

        /// <summary>
        /// Seven lines describing the information-gathering tool: three lead sentences, an empty
        /// separator, then three bullet lines that start with a middle dot. The consent button is
        /// named in square brackets.
        /// </summary>
        public string[] WORD_IC_TOP = new string[] {
            "Tool은 FWLR의 tech 정보를 위한 자료를 취득하는 것입니다.",			// 2.7.0版
            "Tool 실행시에는 아래의 정보를 취득합니다.",			// 2.7.0版
            "확인한 후, 본 툴의 실행에 동의할 경우는 [동의] 버튼을 클릭해 주십시오.",						// 2.7.0版
            "",																	// 2.7.0版
            "· FWLR 데이터 폴더에 있는 조사에 필요한 파일 Group",						// 2.0.2版 // 2.7.0版
            "· FWLR 인스톨 폴더, 데이터 폴더내의 파일 정보.",						// 2.0.2版 // 2.7.0版
            "· Tool의 실행로그"													// 2.7.0版
        };

        // 2.4.3
        public string CATE01 = "폭력/증오/인종 차멸";
        /// <summary>
        /// The CATE fields hold web-category names, and their number suffixes have gaps (no CATE18,
        /// CATE51, CATE52 or CATE57 to CATE63). A name built by formatting a number will not always
        /// match a field. CATE10 and CATE17 hold the same text, so a category cannot be found from
        /// its text alone.
        /// </summary>
        public string CATE02 = "속옷/수영복";
        public string CATE03 = "누드";
        public string CATE04 = "포르노";
        public string CATE05 = "무기";
        public string CATE06 = "어덜트/어른에 적합하다";
        public string CATE07 = "악마숭배/컬트";
        public string CATE08 = "드러그/마약";
        public string CATE09 = "전투/과격파";
        public string CATE10 = "교육";
        public string CATE11 = "도박";
        public string CATE12 = "알코올/담배";
        public string CATE13 = "채팅/인스턴트 메시징";
        public string CATE14 = "예술/엔터테인먼트";
        public string CATE15 = "비즈니스와 경제";
        public string CATE16 = "중절/지지 그룹";
        public string CATE17 = "교육";
        public string CATE19 = "문화기관";
        public string CATE20 = "온라인 뱅킹";
        public string CATE21 = "온라인 트레이드";
        public string CATE22 = "게임";
        public string CATE23 = "정부기관";
        public string CATE24 = "군대";
        public string CATE25 = "정치 그룹";
        public string CATE26 = "건강 ";
        public string CATE27 = "IT/컴퓨터";
        public string CATE28 = "해킹/프록시 회피 시스템";
        public string CATE29 = "검색 엔진과 포털 사이트";
        public string CATE30 = "전자 메일";
        public string CATE31 = "웹 커뮤니케이션";
        public string CATE32 = "일의 검색";
        public string CATE33 = "뉴스와 미디어";
        public string CATE34 = "개인/년대(연대)";
        public string CATE35 = "뉴스 그룹";
        public string CATE36 = "레퍼런스";
        public string CATE37 = "종교";
        public string CATE38 = "쇼핑";
        public string CATE39 = "인터넷 옥션";
        public string CATE40 = "부동산";
        public string CATE41 = "사회와 라이프 스타일";
        public string CATE42 = "동성애";
        public string CATE43 = "레스토랑";
        public string CATE44 = "스포츠";
        public string CATE45 = "여행";
        public string CATE46 = "차";
        public string CATE47 = "농담";
        public string CATE48 = "MP3/스트리밍 비디오";
        public string CATE49 = "프리웨어/소프트웨어 다운로드";
        public string CATE50 = "유료 사이트";
        public string CATE53 = "아이들용";
        public string CATE54 = "광고";
        public string CATE55 = "웹호스팅";
        public string CATE56 = "기타";
        public string CATE64 = "레이트없슴";

        /// <summary>
        /// Report-group labels for the application permit and deny pages, in the same "… Report 설정"
        /// style as TV_REPORT_ITEM_NOR and TV_REPORT_ITEM_SEC.
        /// </summary>
        public string TV_REPORT_ITEM_APP_PAS = "App.(Permit) Report 설정";       // Application制御対応
        public string TV_REPORT_ITEM_APP_ESC = "App.(Deny) Report 설정";       // Application制御対応
        public string WORD_ALL_DIRECTION = "모든 방향";		// Application制御対応
        /// <summary>
        /// Captions for application reports: source count, application count, denied traffic, risk
        /// and high risk. WORD_HI_RISK_APP joins the high-risk word with "Application" as one fixed
        /// phrase.
        /// </summary>
        public string WORD_CONNE_SRC_NUM = "연결원 수(src)";		// Application制御対応
        public string WORD_APPLICATION_NUM = "Application 수";		// Application制御対応
        public string WORD_ESCAPE_COMMUNICATION = "Deny 통신";	// Application制御対応
        public string WORD_RISK = "Risk";		// Application制御対応
        public string WORD_HI_RISK = "High Risk";		// Application制御対応
        public string WORD_HI_RISK_APP = "High Risk Application";		// Application制御対応
        public string WORD_PASS_COMMUNICATION_ALL = "Permit 통신 모두";		// Application制御対応
        public string WORD_ESCAPE_COMMUNICATION_ALL = "Dent 통신 모두";	// Application制御対応
        /// <summary>
        /// WORD_APP_PAS and WORD_APP_ESC are the short permit and deny tags. WORD_APPLICATION_PAS
        /// and WORD_APPLICATION_ESC further down are the same ideas in parentheses, for appending
        /// to a title.
        /// </summary>
        public string WORD_APP_PAS = "App. Permit";			// Application制御対応
        public string WORD_APP_ESC = "App. Deny";			// Application制御対応

        /// <summary>
        /// In the APP_REP_* patterns, each _CON_ version takes exactly one more item than its _ALL_
        /// partner. For example, APP_REP_ALW_ALL_ZON uses {0} and {1}, while APP_REP_ALW_CON_ZON
        /// uses {0}, {1} and {2}. Too few arguments makes String.Format throw FormatException.
        /// </summary>
        public string APP_REP_ALW_ALL_ZON = "Permit 통신의 {0}을(를) {1}에 나타냅니다.";			// Application制御対応
        public string APP_REP_ALW_CON_ZON = "{0}의 Permit 통신 {1}을 {2}에 나타냅니다.";			// Application制御対応
        /// <summary>
        /// Each chart pattern describes a time series. String.Format(APP_REP_ALW_ALL_CHART, "전체",
        /// "통신량") gives "전체의 Permit 통신량을 시간순으로 나타냅니다." The _CON_ version adds an item for the
        /// connection name.
        /// </summary>
        public string APP_REP_ALW_ALL_CHART = "{0}의 Permit {1}을 시간순으로 나타냅니다.";			// Application制御対応
        public string APP_REP_ALW_CON_CHART = "{0}의 Permit {1}의 {2}를 시간순으로 나타냅니다.";			// Application制御対応
        public string APP_REP_ALW_ALL_TOP = "{0} Permit 통신 중 {1}이 많은 {2}을(를) 나타냅니다.";			// Application制御対応
        public string APP_REP_ALW_CON_TOP = "{0} {1}을(를) Permit한 통신 중 {2}이 많은 {3}을(를) 나타냅니다.";			// Application制御対応
        public string APP_REP_ALW_ALL_ALL = "{0} Permit 통신 중 {1}이 많은 순으로 {2}을(를) 나타냅니다.";			// Application制御対応
        public string APP_REP_ALW_CON_ALL = "{0} {1}을(를) Permit한 통신 중 {2}이 많은 순으로 {3}을(를) 나타냅니다.";			// Application制御対応
        /// <summary>
        /// The _ABC patterns describe alphabetical listings, so they take no ranking measure. That
        /// gives them one item fewer than the matching _ALL and _TOP patterns in the same permit or
        /// deny family.
        /// </summary>
        public string APP_REP_ALW_ALL_ABC = "{0} Permit 통신 중 알파벳순으로 {1}을(를) 나타냅니다.";			// Application制御対応
        public string APP_REP_ALW_CON_ABC = "{0} {1}을(를) Permit한 통신 중 알파벳순으로 {2}을 나타냅니다.";			// Application制御対応

        /// <summary>
        /// The deny patterns mirror the permit ones, one item per slot fewer. APP_REP_DNY_ALL_ZON
        /// takes only {0}, so String.Format(APP_REP_DNY_ALL_ZON, "표") gives "Deny 통신의 발생 횟수를 표로
        /// 나타냅니다."
        /// </summary>
        public string APP_REP_DNY_ALL_ZON = "Deny 통신의 발생 횟수를 {0}로 나타냅니다.";			// Application制御対応
        public string APP_REP_DNY_CON_ZON = "{0}로 Deny 통신의 발생 횟수를 {1}로 나타냅니다.";			// Application制御対応
        /// <summary>
        /// String.Format(APP_REP_DNY_ALL_CHART, "전체") gives "전체 Deny된 횟수를 시간순으로 나타냅니다."
        /// APP_REP_DNY_CON_CHART adds {1} for the counted item.
        /// </summary>
        public string APP_REP_DNY_ALL_CHART = "{0} Deny된 횟수를 시간순으로 나타냅니다.";			// Application制御対応
        public string APP_REP_DNY_CON_CHART = "{0} Deny된 {1}의 횟수를 시간순으로 나타냅니다.";			// Application制御対応
        public string APP_REP_DNY_ALL_TOP = "{0} Deny된 통신 중 Deny 횟수가 많은 {1}을(를) 나타냅니다.";			// Application制御対応
        public string APP_REP_DNY_CON_TOP = "{0} {1}로 Deny된 통신 중 Deny 횟수가 많은 {2}을(를) 나타냅니다";			// Application制御対応
        public string APP_REP_DNY_ALL_ALL = "{0} Deny된 통신 중 Deny 횟수가 많은 순으로 {1}을(를) 나타냅니다.";			// Application制御対応
        public string APP_REP_DNY_CON_ALL = "{0} {1}로 Deny된 통신 중 Deny 횟수가 많은 순으로 {2}을(를) 나타냅니다.";			// Application制御対応
        public string APP_REP_DNY_ALL_ABC = "{0} Deny된 통신 중 알파벳순으로 {1}을(를) 나타냅니다.";			// Application制御対応
        public string APP_REP_DNY_CON_ABC = "{0} {1}로 Deny된 통신 중 알파벳순으로 {2}을(를) 나타냅니다.";			// Application制御対応

        /// <summary>
        /// Port captions in English. TCP ports 80 and 443 are the standard web ports, which these
        /// captions name for the application reports.
        /// </summary>
        public string WORD_TCP80_PORT = "TCP80 Port";			// Application制御対応
        public string WORD_TCP443_PORT = "TCP443 Port";			// Application制御対応
        /// <summary>
        /// Three report titles (operation, security, application). Each starts with the Korean word
        /// for firewall, then the kind and "Report".
        /// </summary>
        public string WORD_FIREWALL_NORMAL_REPORT = "방화벽 운용 Report";			// 5.0.0対応
        public string WORD_FIREWALL_SECURITY_REPORT = "방화벽 보안 Report";		// 5.0.0対応
        public string WORD_FIREWALL_APPLICATION_REPORT = "방화벽 Application Report";			// Application制御対応
        public string WORD_APPLICATION_PAS = "(Application Permit)";			// Application制御対応
        public string WORD_APPLICATION_ESC = "(Application Deny)";			// Application制御対応
        /// <summary>
        /// The "none" word for empty choices. It is separate from WORD_NO_CHOICE_ITEM, which is the
        /// longer "no item selected" caption.
        /// </summary>
        public string WORD_NONE = "없음";
        public string WORD_TYPE_APP_PAS = "Application (Permit)";			// Application制御対応
        public string WORD_TYPE_APP_ESC = "Application (Deny)";			// Application制御対応
        /// <summary>
        /// Captions for a chosen report period: WORD_PERIOD_APPOINT repeats the last
        /// SCHEDULER_REPORT_KIND_STRING value, and the remaining fields name the target firewall,
        /// the start and end days and the period itself.
        /// </summary>
        public string WORD_PERIOD_APPOINT = "기간 설정";	// 3.1.0
        public string WORD_SPECIFY_PERIOD = "지정 기간";	// 3.1.0
        public string WORD_ESCAPE = "Deny";	// 3.1.0
        public string WORD_TARGET_FW = "대상 FW";	// 3.1.0
        public string WORD_PERIOD_REP_INCLUDE = "포함";	// 3.1.0
        public string WORD_PERIOD_REP_FROM = "에서";	// 3.1.0
        public string WORD_PERIOD_REP_PERIOD = "Report 기간";	// 3.1.0
        public string WORD_PERIOD_REP_END = "종료 날짜";	// 3.1.0
        /// <summary>
        /// A complete sentence for equal start and end dates. WORD_ENDDAY_BEFORE_STARTDAY above
        /// covers an end date before the start date.
        /// </summary>
        public string WORD_PERIOD_EQUAL_STARTDAY = "시작 날짜와 종료 날짜가 동일한 날짜로 되어 있습니다.";	// 3.0.0
        /// <summary>
        /// A one-item pattern: String.Format(WORD_PERIOD_RANGE_OVER, 31) gives "31 일보다 긴 기간을 지정할 수
        /// 없습니다.". The limit is supplied by the caller, not fixed in the text.
        /// </summary>
        public string WORD_PERIOD_RANGE_OVER = "{0} 일보다 긴 기간을 지정할 수 없습니다.";	// 3.0.0

        /// <summary>
        /// Sort options for application report rows: top N or all by count, top N or all by
        /// traffic, and alphabetical, with the last one grouped by category.
        /// </summary>
        public string WORD_CntTop = "다운로드 순으로 설정 정렬수";           // 2.6.0
        public string WORD_CntAll = "다운로드 순으로 모두"; // 2.5.5
        public string WORD_BndTop = "통신량 순으로 지정 정렬수";           // 2.6.0
        public string WORD_BndAll = "통신량 순으로 모두"; // 2.5.5
        public string WORD_AbcAll = "abc 순으로 모두"; // 2.5.5
        public string WORD_AbcAllCate = "abc 순으로 모두(Category로 정리)"; // 2.6.0
        // 3.0.0
        public string WORD_MAX_NUMBEROFLINES_IS = "최대 행 수는";          // 3.0.0
        /// <summary>
        /// Closes the sentence that WORD_MAX_NUMBEROFLINES_IS opens, with a line limit in between,
        /// in the same way WORD_TO_STRING closes WORD_MAX_STRING_IS.
        /// </summary>
        public string WORD_TO_NUMBEROFLINES = "행까지입니다.";              // 3.0.0
        public string WORD_WEEK = "주";                 // 2.1.0
        /// <summary>
        /// WORD_WEEK and WORD_MORE_THAN are single words joined after a number, as in 2 + WORD_WEEK
        /// or 5 + WORD_MORE_THAN, with no space.
        /// </summary>
        public string WORD_MORE_THAN = "이상";               // 2.1.0

        #region 通知メッセージ
        /// <summary>
        /// One sentence without %ACTION%, naming the protocol. NOTIFY_BODY_APPLICATION_NOT_ACTION2
        /// below has the same shape but says port number, while still using the %PROTOCOL% marker.
        /// </summary>
        public string[] NOTIFY_BODY_APPLICATION_NOT_ACTION1 = new string[] {
            "%DATE%에 %FW_NAME%Application 제어에 의해 %SRC_IP%에서 %DST_IP%으로 %APPLICATION_NAME% 통신을 감지했습니다. 사용 Protocol은 %PROTOCOL%입니다."      // Application制御対応
        };
        /// <summary>
        /// Says "port 번호" but takes its value from %PROTOCOL%, so the caller puts a port number
        /// into a marker named for protocol when choosing this variant.
        /// </summary>
        public string[] NOTIFY_BODY_APPLICATION_NOT_ACTION2 = new string[] {
            "%DATE%에 %FW_NAME%Application 제어에 의해 %SRC_IP%에서 %DST_IP%으로 %APPLICATION_NAME% 통신을 감지했습니다.사용 port 번호는 %PROTOCOL%입니다."      // Application制御対応
        };																													// Application制御対応

        /// <summary>
        /// The command-line forms of the two no-action application texts. They differ only in the
        /// key, Proto= or Port=, placed before %PROTOCOL%.
        /// </summary>
        public string NOTIFY_COMMAND_MSG_APPLICATION_NOT_ACTION1 = "종별=Application FW=%FW_NAME% Proto=%PROTOCOL% Name=%APPLICATION_NAME% Src=%SRC_IP% Dst=%DST_IP% 일시=%DATE%";// Application制御対応
        public string NOTIFY_COMMAND_MSG_APPLICATION_NOT_ACTION2 = "종별=Application FW=%FW_NAME% Port=%PROTOCOL% Name=%APPLICATION_NAME% Src=%SRC_IP% Dst=%DST_IP% 일시=%DATE%";// Application制御対応
        /// <summary>
        /// Seventeen lines: the nine lines of NOTIFY_MAIL_BODY, then four more label/marker pairs
        /// for application permit and deny files and HTML folders. Its labels omit the space before
        /// "Report" that NOTIFY_MAIL_BODY has, so the two bodies do not match word for word.
        /// </summary>
        public string[] NOTIFY_MAIL_BODY_APP = new string[] {     // Application制御対応
            "%DATE%에 %FW_NAME%의 %REPORT_TYPE%Report를 생성했습니다.",					// 2.3+0版
            "\u3000운용Report：",												// 2.9.8版
            "\u3000\u3000%REPORT_OPERATION_FILE%",								// 2.9.8版
            "\u3000보안Report：",												// 2.9.8版
            "\u3000\u3000%REPORT_SECURITY_FILE%",									// 2.9.8版
            "\u3000HTML 운용Report：",											// 2.9.8版
            "\u3000\u3000%HTML_REPORT_OPERATION_FOLDER%",							// 2.9.8版
            "\u3000HTML 보안Report：",											// 2.9.8版
            "\u3000\u3000%HTML_REPORT_SECURITY_FOLDER%",							// 2.9.8版
            "\u3000Application(Permit) Report：",									// 2.9.8版
            "\u3000\u3000%REPORT_APP_PASS_FILE%",								// 2.9.8版
            "\u3000Application(Deny) Report：",									// 2.9.8版
            "\u3000\u3000%REPORT_APP_BLOCK_FILE%",								// 2.9.8版
            "\u3000HTML Application(Permit) Report：",							// 2.9.8版
            "\u3000\u3000%HTML_REPORT_APP_PASS_FOLDER%",							// 2.9.8版
            "\u3000HTML Application(Deny) Report：",								// 2.9.8版
            "\u3000\u3000%HTML_REPORT_APP_BLOCK_FOLDER%"							// 2.9.8版
        };
        #endregion
        /// <summary>
        /// An alternative caption for the slot that WORD_VPN_POLICY_NAME fills. It says login ID
        /// instead of policy name.
        /// </summary>
        public string WORD_VPN_POLICY_NAME_CISCO = "로그인 ID"; // 2.5.4版
                                          
        /// <summary>
        /// Captions and "not set" sentences for a connection host and a target folder.
        /// WORD_NOT_SET_DST_FOLDER2 covers a partly empty list, and WORD_NOT_SET_DST_FOLDER3 covers
        /// a path without a drive letter.
        /// </summary>
        public string WORD_FTP_HOST = "Connection Host명"; // 2.5.5版
        public string WORD_NOT_SET_FTP_HOST = "Connection Host명이 설정되어 있지 않습니다."; // 2.5.5版
        public string WORD_DST_FOLDER = "대상폴더명"; // 2.5.5版
        public string WORD_NOT_SET_DST_FOLDER = "대상폴더명이 설정되어 있지 않습니다."; // 2.5.5版 // 2.9.8版
        public string WORD_NOT_SET_DST_FOLDER2 = "대상폴더명의 일부가 설정되어 있지 않습니다."; // 2.5.5版
        /// <summary>
        /// Contains invisible zero-width space characters between "의" and "이름". They do not show on
        /// screen but do count in the string's Length and in comparisons.
        /// </summary>
        public string WORD_NOT_SET_DST_FOLDER3 = "대상폴더명의 \u200B\u200B이름에 Drive 문자가 설정되어 있지 않습니다."; // 2.5.5版
        /// <summary>
        /// Caption for the file-load setting. WORD_NOT_SET_READ_FILE is the sentence for when it is
        /// empty, and WORD_NOT_DIR_CHAR_WORD_READ_FILE near the end covers directory separators.
        /// </summary>
        public string WORD_READ_FILE = "로드 File 설정"; // 2.5.6版
        public string WORD_NOT_SET_READ_FILE = "로드 File 설정에 값이 설정되어 있지 않습니다."; // 2.5.6版
        /// <summary>
        /// WORD_CHOICE_IMAGE_FILE and WORD_SETTING_IMAGE_FILE are prompts. WORD_IMAGE_FILE is a
        /// filter string with two text/pattern pairs, whose patterns are separated by ';'.
        /// </summary>
        public string WORD_CHOICE_IMAGE_FILE = "Image File을 선택하십시오"; // 2.5.6版
        public string WORD_SETTING_IMAGE_FILE = "Image File을 설정하십시오."; // 2.5.6版
        public string WORD_IMAGE_FILE = "Image File(*.gif, *.jpg, *.jpeg, *.png, *.tif, *.tiff)|*.gif;*.jpg;*.jpeg;*.png;*.tif;*.tiff;*.jpg;*.jpeg|모든 파일(*.*)|*.*"; // 2.5.6版

        /// <summary>
        /// STR_NO_DATA fills a table with no matching traffic. STR_NO_DATA_BAND explains that a
        /// chart was left out because there was no traffic volume.
        /// </summary>
        public string STR_NO_DATA = "해당 통신이 없습니다."; // 2.5.6版
        public string STR_NO_DATA_BAND = "통신량이 없기 때문에 Grape는 생략합니다."; // 2.6.0版

        /// <summary>
        /// Lists the four accepted image types with their extensions. The filter in WORD_IMAGE_FILE
        /// also accepts .jpeg and .tiff, so the message and the filter name the types differently.
        /// </summary>
        public string MSG_ERR_IMAGE_TYPE_FAILE = "Image File 형식은 .gif / .jpg / .png / .tif 중 하나를 선택해 주시기 바랍니다."; // 2.5.6版
        public string MSG_ERR_IMAGE_FILE_FAILE = "mage File의 로딩에 실패했습니다."; // 2.5.6版
        /// <summary>
        /// Names for four colour choices, two blues and two reds, each with a digit after a space.
        /// </summary>
        public string WORD_BLUE_1 = "파랑색 1"; // 2.5.6版
        public string WORD_BLUE_2 = "파랑색 2"; // 2.5.6版
        public string WORD_RED_1 = "빨강색 1"; // 2.5.6版
        public string WORD_RED_2 = "빨강색 2"; // 2.5.6版

        /// <summary>
        /// A complete license-expired sentence, shorter and without the leading spaces of
        /// WORD_TIME_LIMIT_EXPIRES.
        /// </summary>
        public string WORD_LICENSE_LIMIT_EXPIRES = "License가 만료되었습니다."; // 2.6.1版

        /// <summary>
        /// WORD_BASE_ITEM and WORD_OTHER_SECURITY_ITEM caption two groups of report items: the
        /// basic ones and the remaining security ones.
        /// </summary>
        public string WORD_BASE_ITEM = "기본 항목"; // 2.6.0版
        public string WORD_OTHER_SECURITY_ITEM = "기타 Security 항목"; // 2.6.0版

        /// <summary>
        /// A no-problem sentence like ANALIZE_OTHER_PING_ZERO, but without link-down detection in
        /// its list of checks, for setups without that check.
        /// </summary>
        public string ANALIZE_OTHER_PING_ZERO_NOT_LINKDOWN = "ping감시 Connection Monitering에 문제가 발생하지 않습니다."; // 2.6.0版

        #region Others (localized messages)
        /// <summary>
        /// WORD_NOT_SET_KEYWORD2 covers a partly empty keyword list. WORD_CANT_SET_SPACE_ONLY
        /// starts with "또한" (also), so it reads as a second sentence after another message.
        /// </summary>
        public string WORD_NOT_SET_KEYWORD2 = "일부 Keyword가 설정되어 있지 않습니다."; // 2.6.2版
        public string WORD_CANT_SET_SPACE_ONLY = "또한 공백 문자만 지정할 수 없습니다."; // 2.6.2版
        public string WORD_NOT_SET_PROXY_SERVER = "Proxy 서버가 설정되어 있지 않습니다."; // 2.6.2版

        /// <summary>
        /// The e-mail and notice address pairs follow one scheme: the plain sentence for an empty
        /// list and the "2" sentence for a list with some empty entries.
        /// </summary>
        public string WORD_NOT_SET_TRANS_DST_MAIL_ADDR = "e-mail Address가 설정되어 있지 않습니다."; // 2.6.2版
        public string WORD_NOT_SET_TRANS_DST_MAIL_ADDR2 = "e-mail Address의 일부가 설정되어 있지 않습니다."; // 2.6.2版

        public string WORD_NOT_SET_REPORT_SAVE_FOLDER = "Report 설정 폴더가 설정되어 있지 않습니다."; // 2.6.2版
        public string WORD_NOT_SET_HTML_REPORT_SAVE_FOLDER = "HTML Report 설정 폴더가 설정되어 있지 않습니다."; // 2.6.2版
        public string WORD_NOT_SET_NOTICE_ADDR = "통지처 Address가 설정되어 있지 않습니다."; // 2.6.2版
        public string WORD_NOT_SET_NOTICE_ADDR2 = "통지처 Address의 일부가 설정되어 있지 않습니다."; // 2.6.2版

        public string WORD_NOT_DIR_CHAR_WORD_READ_FILE = "로드 파일 설정에 디렉토리 구분 기호를 포함 할 수 없습니다."; // 2.6.2版
        /// <summary>
        /// Starts with "또는" (or), so it is appended to another sentence, such as the one about
        /// directory separators. The ".." in escaped quotes names the parent-folder path step.
        /// </summary>
        public string WORD_CANT_INCLUDE_DIR = "또는 \"..\"를 경로에 포함 할 수 없습니다.";                                  // 2.6.2版

        /// <summary>
        /// The same line as NOTIFY_COMMAND_MSG_ATTACK_NOT_ACTION minus the 중요도=%SEVERITY% pair,
        /// giving an attack form with neither severity nor action.
        /// </summary>
        public string NOTIFY_COMMAND_MSG_ATTACK_NOT_ACTION_SEVERITY = "종별=Attack FW=%FW_NAME% Name=%ATTACK_NAME% Src=%SRC_IP% Dst=%DST_IP% 일시=%DATE%";// 2.6.0版
        #endregion

        /// <summary>
        /// Report section titles read by position. Each traffic group holds an overview, all
        /// directions, then "from" and zone-to-zone entries for external, DMZ and internal, then
        /// VPN: 15 entries, or 14 for the Protocol and Rule groups, which have no overview. The
        /// application groups add 14 High Risk entries after these. Inserting or removing one entry
        /// shifts every later index.
        /// </summary>
        public string[] REPORT_TITLE_DATA = new string[] {
            "개요",
            "Web통신개요",
            "Web통신(모든방향)",
            "Web통신（외부에서）",
            "Web통신（외부→외부）",
            "Web통신（외부→DMZ）",
            "Web통신（외부→내부）",
            "Web통신（DMZ에서）",
            "Web통신（DMZ→외부）",
            "Web통신（DMZ→DMZ）",
            "Web통신（DMZ→내부）",
            "Web통신（내부에서）",
            "Web통신（내부→외부）",
            "Web통신（내부→DMZ）",
            "Web통신（내부→내부）",
            "Web통신（VPN접속）",
            "FTP통신개요",
            "FTP통신(모든방향)",
            "FTP통신（외부에서）",
            "FTP통신（외부→외부）",
            "FTP통신（외부→DMZ）",
            "FTP통신（외부→내부）",
            "FTP통신（DMZ에서）",
            "FTP통신（DMZ→외부）",
            "FTP통신（DMZ→DMZ）",
            "FTP통신（DMZ→내부）",
            "FTP통신（내부에서）",
            "FTP통신（내부→외부）",
            "FTP통신（내부→DMZ）",
            "FTP통신（내부→내부）",
            "FTP통신（VPN접속）",
            "Mail통신개요",
            "Mail통신(모든방향)",
            "Mail통신（외부에서）",
            "Mail통신（외부→외부）",
            "Mail통신（외부→DMZ）",
            "Mail통신（외부→내부）",
            "Mail통신（DMZ에서）",
            "Mail통신（DMZ→외부）",
            "Mail통신（DMZ→DMZ）",
            "Mail통신（DMZ→내부）",
            "Mail통신（내부에서）",
            "Mail통신（내부→외부）",
            "Mail통신（내부→DMZ）",
            "Mail통신（내부→내부）",
            "Mail통신（VPN접속）",
            "Telnet통신개요",
            "Telnet통신(모든방향)",
            "Telnet통신（외부에서）",
            "Telnet통신（외부→외부）",
            "Telnet통신（외부→DMZ）",
            "Telnet통신（외부→내부）",
            "Telnet통신（DMZ에서）",
            "Telnet통신（DMZ→외부）",
            "Telnet통신（DMZ→DMZ）",
            "Telnet통신（DMZ→내부）",
            "Telnet통신（내부에서）",
            "Telnet통신（내부→외부）",
            "Telnet통신（내부→DMZ）",
            "Telnet통신（내부→내부）",
            "Telnet통신（VPN접속）",
            "통신1개요",
            "통신1(모든방향)",
            "통신1（외부에서）",
            "통신1（외부→외부）",
            "통신1（외부→DMZ）",
            "통신1（외부→내부）",
            "통신1（DMZ에서）",
            "통신1（DMZ→외부）",
            "통신1（DMZ→DMZ）",
            "통신1（DMZ→내부）",
            "통신1（내부에서）",
            "통신1（내부→외부）",
            "통신1（내부→DMZ）",
            "통신1（내부→내부）",
            "통신1（VPN접속）",
            "통신2개요",
            "통신2(모든방향)",
            "통신2（외부에서）",
            "통신2（외부→외부）",
            "통신2（외부→DMZ）",
            "통신2（외부→내부）",
            "통신2（DMZ에서）",
            "통신2（DMZ→외부）",
            "통신2（DMZ→DMZ）",
            "통신2（DMZ→내부）",
            "통신2（내부에서）",
            "통신2（내부→외부）",
            "통신2（내부→DMZ）",
            "통신2（내부→내부）",
            "통신2（VPN접속）",
            "통신3개요",
            "통신3(모든방향)",
            "통신3（외부에서）",
            "통신3（외부→외부）",
            "통신3（외부→DMZ）",
            "통신3（외부→내부）",
            "통신3（DMZ에서）",
            "통신3（DMZ→외부）",
            "통신3（DMZ→DMZ）",
            "통신3（DMZ→내부）",
            "통신3（내부에서）",
            "통신3（내부→외부）",
            "통신3（내부→DMZ）",
            "통신3（내부→내부）",
            "통신3（VPN접속）",
            "통신4개요",
            "통신4(모든방향)",
            "통신4（외부에서）",
            "통신4（외부→외부）",
            "통신4（외부→DMZ）",
            "통신4（외부→내부）",
            "통신4（DMZ에서）",
            "통신4（DMZ→외부）",
            "통신4（DMZ→DMZ）",
            "통신4（DMZ→내부）",
            "통신4（내부에서）",
            "통신4（내부→외부）",
            "통신4（내부→DMZ）",
            "통신4（내부→내부）",
            "통신4（VPN접속）",
            "통신5개요",
            "통신5(모든방향)",
            "통신5（외부에서）",
            "통신5（외부→외부）",
            "통신5（외부→DMZ）",
            "통신5（외부→내부）",
            "통신5（DMZ에서）",
            "통신5（DMZ→외부）",
            "통신5（DMZ→DMZ）",
            "통신5（DMZ→내부）",
            "통신5（내부에서）",
            "통신5（내부→외부）",
            "통신5（내부→DMZ）",
            "통신5（내부→내부）",
            "통신5（VPN접속）",
            "통신6개요",
            "통신6(모든방향)",
            "통신6（외부에서）",
            "통신6（외부→외부）",
            "통신6（외부→DMZ）",
            "통신6（외부→내부）",
            "통신6（DMZ에서）",
            "통신6（DMZ→외부）",
            "통신6（DMZ→DMZ）",
            "통신6（DMZ→내부）",
            "통신6（내부에서）",
            "통신6（내부→외부）",
            "통신6（내부→DMZ）",
            "통신6（내부→내부）",
            "통신6（VPN접속）",
            "Permit통신개요",
            "Permit통신(모든방향)",
            "Permit통신（외부에서）",
            "Permit통신（외부→외부）",
            "Permit통신（외부→DMZ）",
            "Permit통신（외부→내부）",
            "Permit통신（DMZ에서）",
            "Permit통신（DMZ→외부）",
            "Permit통신（DMZ→DMZ）",
            "Permit통신（DMZ→내부）",
            "Permit통신（내부에서）",
            "Permit통신（내부→외부）",
            "Permit통신（내부→DMZ）",
            "Permit통신（내부→내부）",
            "Permit통신（VPN접속）",
            "Protocol(모든방향)",
            "Protocol（외부에서）",
            "Protocol（외부→외부）",
            "Protocol（외부→DMZ）",
            "Protocol（외부→내부）",
            "Protocol（DMZ에서）",
            "Protocol（DMZ→외부）",
            "Protocol（DMZ→DMZ）",
            "Protocol（DMZ→내부）",
            "Protocol（내부에서）",
            "Protocol（내부→외부）",
            "Protocol（내부→DMZ）",
            "Protocol（내부→내부）",
            "Protocol（VPN접속）",
            "Rule(모든방향)",
            "Rule（외부에서）",
            "Rule（외부→외부）",
            "Rule（외부→DMZ）",
            "Rule（외부→내부）",
            "Rule（DMZ에서）",
            "Rule（DMZ→외부）",
            "Rule（DMZ→DMZ）",
            "Rule（DMZ→내부）",
            "Rule（내부에서）",
            "Rule（내부→외부）",
            "Rule（내부→DMZ）",
            "Rule（내부→내부）",
            "Rule（VPN접속）",
            "개요",
            "Permit 통신 전체 개요",
            "Permit 통신 전체 (모든방향)",
            "Permit 통신 전체 (외부에서)",
            "Permit 통신 전체 (외부→외부)",
            "Permit 통신 전체 (외부→DMZ)",
            "Permit 통신 전체 (외부→내부)",
            "Permit 통신 전체 (DMZ에서)",
            "Permit 통신 전체 (DMZ→외부)",
            "Permit 통신 전체 (DMZ→DMZ)",
            "Permit 통신 전체 (DMZ→내부)",
            "Permit 통신 전체 (내부에서)",
            "Permit 통신 전체 (내부→외부)",
            "Permit 통신 전체 (내부→DMZ)",
            "Permit 통신 전체 (내부→내부)",
            "Permit 통신 전체 (VPN)",
            "Permit 통신 전체 (모든방향) (High Risk)",
            "Permit 통신 전체 (외부에서) (High Risk)",
            "Permit 통신 전체 (외부→외부) (High Risk)",
            "Permit 통신 전체 (외부→DMZ) (High Risk)",
            "Permit 통신 전체 (외부→내부) (High Risk)",
            "Permit 통신 전체 (DMZ에서) (High Risk)",
            "Permit 통신 전체 (DMZ→외부) (High Risk)",
            "Permit 통신 전체 (DMZ→DMZ) (High Risk)",
            "Permit 통신 전체 (DMZ→내부) (High Risk)",
            "Permit 통신 전체 (내부에서) (High Risk)",
            "Permit 통신 전체 (내부→외부) (High Risk)",
            "Permit 통신 전체 (내부→DMZ) (High Risk)",
            "Permit 통신 전체 (내부→내부) (High Risk)",
            "Permit 통신 전체 (VPN) (High Risk)",
            "Permit 통신 1 개요",
            "Permit 통신 1 (모든방향)",
            "Permit 통신 1 (외부에서)",
            "Permit 통신 1 (외부→외부)",
            "Permit 통신 1 (외부→DMZ)",
            "Permit 통신 1 (외부→내부)",
            "Permit 통신 1 (DMZ에서)",
            "Permit 통신 1 (DMZ→외부)",
            "Permit 통신 1 (DMZ→DMZ)",
            "Permit 통신 1 (DMZ→내부)",
            "Permit 통신 1 (내부에서)",
            "Permit 통신 1 (내부→외부)",
            "Permit 통신 1 (내부→DMZ)",
            "Permit 통신 1 (내부→내부)",
            "Permit 통신 1 (VPN)",
            "Permit 통신 1 (모든방향) (High Risk)",
            "Permit 통신 1 (외부에서) (High Risk)",
            "Permit 통신 1 (외부→외부) (High Risk)",
            "Permit 통신 1 (외부→DMZ) (High Risk)",
            "Permit 통신 1 (외부→내부) (High Risk)",
            "Permit 통신 1 (DMZ에서) (High Risk)",
            "Permit 통신 1 (DMZ→외부) (High Risk)",
            "Permit 통신 1 (DMZ→DMZ) (High Risk)",
            "Permit 통신 1 (DMZ→내부) (High Risk)",
            "Permit 통신 1 (내부에서) (High Risk)",
            "Permit 통신 1 (내부→외부) (High Risk)",
            "Permit 통신 1 (내부→DMZ) (High Risk)",
            "Permit 통신 1 (내부→내부) (High Risk)",
            "Permit 통신 1 (VPN) (High Risk)",
            "Permit 통신 2 개요",
            "Permit 통신 2 (모든방향)",
            "Permit 통신 2 (외부에서)",
            "Permit 통신 2 (외부→외부)",
            "Permit 통신 2 (외부→DMZ)",
            "Permit 통신 2 (외부→내부)",
            "Permit 통신 2 (DMZ에서)",
            "Permit 통신 2 (DMZ→외부)",
            "Permit 통신 2 (DMZ→DMZ)",
            "Permit 통신 2 (DMZ→내부)",
            "Permit 통신 2 (내부에서)",
            "Permit 통신 2 (내부→외부)",
            "Permit 통신 2 (내부→DMZ)",
            "Permit 통신 2 (내부→내부)",
            "Permit 통신 2 (VPN)",
            "Permit 통신 2 (모든방향) (High Risk)",
            "Permit 통신 2 (외부에서) (High Risk)",
            "Permit 통신 2 (외부→외부) (High Risk)",
            "Permit 통신 2 (외부→DMZ) (High Risk)",
            "Permit 통신 2 (외부→내부) (High Risk)",
            "Permit 통신 2 (DMZ에서) (High Risk)",
            "Permit 통신 2 (DMZ→외부) (High Risk)",
            "Permit 통신 2 (DMZ→DMZ) (High Risk)",
            "Permit 통신 2 (DMZ→내부) (High Risk)",
            "Permit 통신 2 (내부에서) (High Risk)",
            "Permit 통신 2 (내부→외부) (High Risk)",
            "Permit 통신 2 (내부→DMZ) (High Risk)",
            "Permit 통신 2 (내부→내부) (High Risk)",
            "Permit 통신 2 (VPN) (High Risk)",
            "Permit 통신 3 개요",
            "Permit 통신 3 (모든방향)",
            "Permit 통신 3 (외부에서)",
            "Permit 통신 3 (외부→외부)",
            "Permit 통신 3 (외부→DMZ)",
            "Permit 통신 3 (외부→내부)",
            "Permit 통신 3 (DMZ에서)",
            "Permit 통신 3 (DMZ→외부)",
            "Permit 통신 3 (DMZ→DMZ)",
            "Permit 통신 3 (DMZ→내부)",
            "Permit 통신 3 (내부에서)",
            "Permit 통신 3 (내부→외부)",
            "Permit 통신 3 (내부→DMZ)",
            "Permit 통신 3 (내부→내부)",
            "Permit 통신 3 (VPN)",
            "Permit 통신 3 (모든방향) (High Risk)",
            "Permit 통신 3 (외부에서) (High Risk)",
            "Permit 통신 3 (외부→외부) (High Risk)",
            "Permit 통신 3 (외부→DMZ) (High Risk)",
            "Permit 통신 3 (외부→내부) (High Risk)",
            "Permit 통신 3 (DMZ에서) (High Risk)",
            "Permit 통신 3 (DMZ→외부) (High Risk)",
            "Permit 통신 3 (DMZ→DMZ) (High Risk)",
            "Permit 통신 3 (DMZ→내부) (High Risk)",
            "Permit 통신 3 (내부에서) (High Risk)",
            "Permit 통신 3 (내부→외부) (High Risk)",
            "Permit 통신 3 (내부→DMZ) (High Risk)",
            "Permit 통신 3 (내부→내부) (High Risk)",
            "Permit 통신 3 (VPN) (High Risk)",
            "Permit 통신 4 개요",
            "Permit 통신 4 (모든방향)",
            "Permit 통신 4 (외부에서)",
            "Permit 통신 4 (외부→외부)",
            "Permit 통신 4 (외부→DMZ)",
            "Permit 통신 4 (외부→내부)",
            "Permit 통신 4 (DMZ에서)",
            "Permit 통신 4 (DMZ→외부)",
            "Permit 통신 4 (DMZ→DMZ)",
            "Permit 통신 4 (DMZ→내부)",
            "Permit 통신 4 (내부에서)",
            "Permit 통신 4 (내부→외부)",
            "Permit 통신 4 (내부→DMZ)",
            "Permit 통신 4 (내부→내부)",
            "Permit 통신 4 (VPN)",
            "Permit 통신 4 (모든방향) (High Risk)",
            "Permit 통신 4 (외부에서) (High Risk)",
            "Permit 통신 4 (외부→외부) (High Risk)",
            "Permit 통신 4 (외부→DMZ) (High Risk)",
            "Permit 통신 4 (외부→내부) (High Risk)",
            "Permit 통신 4 (DMZ에서) (High Risk)",
            "Permit 통신 4 (DMZ→외부) (High Risk)",
            "Permit 통신 4 (DMZ→DMZ) (High Risk)",
            "Permit 통신 4 (DMZ→내부) (High Risk)",
            "Permit 통신 4 (내부에서) (High Risk)",
            "Permit 통신 4 (내부→외부) (High Risk)",
            "Permit 통신 4 (내부→DMZ) (High Risk)",
            "Permit 통신 4 (내부→내부) (High Risk)",
            "Permit 통신 4 (VPN) (High Risk)",
            "Permit 통신 5 개요",
            "Permit 통신 5 (모든방향)",
            "Permit 통신 5 (외부에서)",
            "Permit 통신 5 (외부→외부)",
            "Permit 통신 5 (외부→DMZ)",
            "Permit 통신 5 (외부→내부)",
            "Permit 통신 5 (DMZ에서)",
            "Permit 통신 5 (DMZ→외부)",
            "Permit 통신 5 (DMZ→DMZ)",
            "Permit 통신 5 (DMZ→내부)",
            "Permit 통신 5 (내부에서)",
            "Permit 통신 5 (내부→외부)",
            "Permit 통신 5 (내부→DMZ)",
            "Permit 통신 5 (내부→내부)",
            "Permit 통신 5 (VPN)",
            "Permit 통신 5 (모든방향) (High Risk)",
            "Permit 통신 5 (외부에서) (High Risk)",
            "Permit 통신 5 (외부→외부) (High Risk)",
            "Permit 통신 5 (외부→DMZ) (High Risk)",
            "Permit 통신 5 (외부→내부) (High Risk)",
            "Permit 통신 5 (DMZ에서) (High Risk)",
            "Permit 통신 5 (DMZ→외부) (High Risk)",
            "Permit 통신 5 (DMZ→DMZ) (High Risk)",
            "Permit 통신 5 (DMZ→내부) (High Risk)",
            "Permit 통신 5 (내부에서) (High Risk)",
            "Permit 통신 5 (내부→외부) (High Risk)",
            "Permit 통신 5 (내부→DMZ) (High Risk)",
            "Permit 통신 5 (내부→내부) (High Risk)",
            "Permit 통신 5 (VPN) (High Risk)",
            "Permit 통신 6 개요",
            "Permit 통신 6 (모든방향)",
            "Permit 통신 6 (외부에서)",
            "Permit 통신 6 (외부→외부)",
            "Permit 통신 6 (외부→DMZ)",
            "Permit 통신 6 (외부→내부)",
            "Permit 통신 6 (DMZ에서)",
            "Permit 통신 6 (DMZ→외부)",
            "Permit 통신 6 (DMZ→DMZ)",
            "Permit 통신 6 (DMZ→내부)",
            "Permit 통신 6 (내부에서)",
            "Permit 통신 6 (내부→외부)",
            "Permit 통신 6 (내부→DMZ)",
            "Permit 통신 6 (내부→내부)",
            "Permit 통신 6 (VPN)",
            "Permit 통신 6 (모든방향) (High Risk)",
            "Permit 통신 6 (외부에서) (High Risk)",
            "Permit 통신 6 (외부→외부) (High Risk)",
            "Permit 통신 6 (외부→DMZ) (High Risk)",
            "Permit 통신 6 (외부→내부) (High Risk)",
            "Permit 통신 6 (DMZ에서) (High Risk)",
            "Permit 통신 6 (DMZ→외부) (High Risk)",
            "Permit 통신 6 (DMZ→DMZ) (High Risk)",
            "Permit 통신 6 (DMZ→내부) (High Risk)",
            "Permit 통신 6 (내부에서) (High Risk)",
            "Permit 통신 6 (내부→외부) (High Risk)",
            "Permit 통신 6 (내부→DMZ) (High Risk)",
            "Permit 통신 6 (내부→내부) (High Risk)",
            "Permit 통신 6 (VPN) (High Risk)",
            "Permit 통신 7 개요",
            "Permit 통신 7 (모든방향)",
            "Permit 통신 7 (외부에서)",
            "Permit 통신 7 (외부→외부)",
            "Permit 통신 7 (외부→DMZ)",
            "Permit 통신 7 (외부→내부)",
            "Permit 통신 7 (DMZ에서)",
            "Permit 통신 7 (DMZ→외부)",
            "Permit 통신 7 (DMZ→DMZ)",
            "Permit 통신 7 (DMZ→내부)",
            "Permit 통신 7 (내부에서)",
            "Permit 통신 7 (내부→외부)",
            "Permit 통신 7 (내부→DMZ)",
            "Permit 통신 7 (내부→내부)",
            "Permit 통신 7 (VPN)",
            "Permit 통신 7 (모든방향) (High Risk)",
            "Permit 통신 7 (외부에서) (High Risk)",
            "Permit 통신 7 (외부→외부) (High Risk)",
            "Permit 통신 7 (외부→DMZ) (High Risk)",
            "Permit 통신 7 (외부→내부) (High Risk)",
            "Permit 통신 7 (DMZ에서) (High Risk)",
            "Permit 통신 7 (DMZ→외부) (High Risk)",
            "Permit 통신 7 (DMZ→DMZ) (High Risk)",
            "Permit 통신 7 (DMZ→내부) (High Risk)",
            "Permit 통신 7 (내부에서) (High Risk)",
            "Permit 통신 7 (내부→외부) (High Risk)",
            "Permit 통신 7 (내부→DMZ) (High Risk)",
            "Permit 통신 7 (내부→내부) (High Risk)",
            "Permit 통신 7 (VPN) (High Risk)",
            "Permit 통신 8 개요",
            "Permit 통신 8 (모든방향)",
            "Permit 통신 8 (외부에서)",
            "Permit 통신 8 (외부→외부)",
            "Permit 통신 8 (외부→DMZ)",
            "Permit 통신 8 (외부→내부)",
            "Permit 통신 8 (DMZ에서)",
            "Permit 통신 8 (DMZ→외부)",
            "Permit 통신 8 (DMZ→DMZ)",
            "Permit 통신 8 (DMZ→내부)",
            "Permit 통신 8 (내부에서)",
            "Permit 통신 8 (내부→외부)",
            "Permit 통신 8 (내부→DMZ)",
            "Permit 통신 8 (내부→내부)",
            "Permit 통신 8 (VPN)",
            "Permit 통신 8 (모든방향) (High Risk)",
            "Permit 통신 8 (외부에서) (High Risk)",
            "Permit 통신 8 (외부→외부) (High Risk)",
            "Permit 통신 8 (외부→DMZ) (High Risk)",
            "Permit 통신 8 (외부→내부) (High Risk)",
            "Permit 통신 8 (DMZ에서) (High Risk)",
            "Permit 통신 8 (DMZ→외부) (High Risk)",
            "Permit 통신 8 (DMZ→DMZ) (High Risk)",
            "Permit 통신 8 (DMZ→내부) (High Risk)",
            "Permit 통신 8 (내부에서) (High Risk)",
            "Permit 통신 8 (내부→외부) (High Risk)",
            "Permit 통신 8 (내부→DMZ) (High Risk)",
            "Permit 통신 8 (내부→내부) (High Risk)",
            "Permit 통신 8 (VPN) (High Risk)",
            "개요",
            "분석결과",
            "공격개요",
            "공격（모든방향）",
            "공격（외부에서）",
            "공격（DMZ에서）",
            "공격（내부에서）",
            "공격감지 개요",
            "공격감지（모든방향）",
            "공격감지（외부에서）",
            "공격감지（DMZ에서）",
            "공격감지（내부에서）",
            "공격방어 개요",
            "공격방어（모든방향）",
            "공격방어（외부에서）",
            "공격방어（DMZ에서）",
            "공격방어（내부에서）",
            "IDS에 의한 공격 개요",
            "IDS에 의한 공격（모든방향）",
            "IDS에 의한 공격（외부에서）",
            "IDS에 의한 공격（DMZ에서）",
            "IDS에 의한 공격（내부에서）",
            "IDP에 의한 공격감지 개요",
            "IDP에 의한 공격감지（모든방향）",
            "IDP에 의한 공격감지（외부에서）",
            "IDP에 의한 공격감지（DMZ에서）",
            "IDP에 의한 공격감지（내부에서）",
            "IDP에 의한 공격방어 개요",
            "IDP에 의한 공격방어（모든방향）",
            "IDP에 의한 공격방어（외부에서）",
            "IDP에 의한 공격방어（DMZ에서）",
            "IDP에 의한 공격방어（내부에서）",
            "침입감지개요",
            "침입감지（모든방향）",
            "침입감지（외부에서）",
            "침입감지（DMZ에서）",
            "침입감지（내부에서）",
            "침입방어개요",
            "침입방어（모든방향）",
            "침입방어（외부에서）",
            "침입방어（DMZ에서）",
            "침입방어（내부에서）",
            "WAF개요",
            "WAF（모든방향）",
            "WAF（외부에서）",
            "WAF（DMZ에서）",
            "WAF（내부에서）",
            "바이러스개요",
            "바이러스（모든방향）",
            "바이러스（외부에서）",
            "바이러스（DMZ에서）",
            "바이러스（내부에서）",
            "바이러스감지 개요",
            "바이러스 감지（모든방향）",
            "바이러스 감지（외부에서）",
            "바이러스 감지（DMZ에서）",
            "바이러스 감지（내부에서）",
            "바이러스방어 개요",
            "바이러스 방어（모든방향）",
            "바이러스 방어（외부에서）",
            "바이러스 방어（DMZ에서）",
            "바이러스 방어（내부에서）",
            "Spam Mail",
            "Web Filtering",
            "Resource사용 상황",
            "Resource사용 상황",
            "ping감시 상황",
            "Link Down 목록",
            "Connection감시 상황",
            "로그인성공과 실패 목록",
            "HA구성 장해 목록",
            "거부통신개요",
            "거부통신（모든방향）",
            "거부통신（외부에서）",
            "거부통신（외부→외부）",
            "거부통신（외부→DMZ）",
            "거부통신（외부→내부）",
            "거부통신（DMZ에서）",
            "거부통신（DMZ→외부）",
            "거부통신（DMZ→DMZ）",
            "거부통신（DMZ→내부）",
            "거부통신（내부에서）",
            "거부통신（내부→외부）",
            "거부통신（내부→DMZ）",
            "거부통신（내부→내부）",
            "거부통신（VPN접속）",
            "거부통신1개요",
            "거부통신1（모든방향）",
            "거부통신1（외부에서）",
            "거부통신1（외부→외부）",
            "거부통신1（외부→DMZ）",
            "거부통신1（외부→내부）",
            "거부통신1（DMZ에서）",
            "거부통신1（DMZ→외부）",
            "거부통신1（DMZ→DMZ）",
            "거부통신1（DMZ→내부）",
            "거부통신1（내부에서）",
            "거부통신1（내부→외부）",
            "거부통신1（내부→DMZ）",
            "거부통신1（내부→내부）",
            "거부통신1（VPN접속）",
            "거부통신2개요",
            "거부통신2（모든방향）",
            "거부통신2（외부에서）",
            "거부통신2（외부→외부）",
            "거부통신2（외부→DMZ）",
            "거부통신2（외부→내부）",
            "거부통신2（DMZ에서）",
            "거부통신2（DMZ→외부）",
            "거부통신2（DMZ→DMZ）",
            "거부통신2（DMZ→내부）",
            "거부통신2（내부에서）",
            "거부통신2（내부→외부）",
            "거부통신2（내부→DMZ）",
            "거부통신2（내부→내부）",
            "거부통신2（VPN접속）",
            "거부통신3개요",
            "거부통신3（모든방향）",
            "거부통신3（외부에서）",
            "거부통신3（외부→외부）",
            "거부통신3（외부→DMZ）",
            "거부통신3（외부→내부）",
            "거부통신3（DMZ에서）",
            "거부통신3（DMZ→외부）",
            "거부통신3（DMZ→DMZ）",
            "거부통신3（DMZ→내부）",
            "거부통신3（내부에서）",
            "거부통신3（내부→외부）",
            "거부통신3（내부→DMZ）",
            "거부통신3（내부→내부）",
            "거부통신3（VPN접속）",
            "거부통신4개요",
            "거부통신4（모든방향）",
            "거부통신4（외부에서）",
            "거부통신4（외부→외부）",
            "거부통신4（외부→DMZ）",
            "거부통신4（외부→내부）",
            "거부통신4（DMZ에서）",
            "거부통신4（DMZ→외부）",
            "거부통신4（DMZ→DMZ）",
            "거부통신4（DMZ→내부）",
            "거부통신4（내부에서）",
            "거부통신4（내부→외부）",
            "거부통신4（내부→DMZ）",
            "거부통신4（내부→내부）",
            "거부통신4（VPN접속）",
            "거부통신5개요",
            "거부통신5（모든방향）",
            "거부통신5（외부에서）",
            "거부통신5（외부→외부）",
            "거부통신5（외부→DMZ）",
            "거부통신5（외부→내부）",
            "거부통신5（DMZ에서）",
            "거부통신5（DMZ→외부）",
            "거부통신5（DMZ→DMZ）",
            "거부통신5（DMZ→내부）",
            "거부통신5（내부에서）",
            "거부통신5（내부→외부）",
            "거부통신5（내부→DMZ）",
            "거부통신5（내부→내부）",
            "거부통신5（VPN접속）",
            "거부통신6개요",
            "거부통신6（모든방향）",
            "거부통신6（외부에서）",
            "거부통신6（외부→외부）",
            "거부통신6（외부→DMZ）",
            "거부통신6（외부→내부）",
            "거부통신6（DMZ에서）",
            "거부통신6（DMZ→외부）",
            "거부통신6（DMZ→DMZ）",
            "거부통신6（DMZ→내부）",
            "거부통신6（내부에서）",
            "거부통신6（내부→외부）",
            "거부통신6（내부→DMZ）",
            "거부통신6（내부→내부）",
            "거부통신6（VPN접속）",
            "Protocol（모든방향）",
            "Protocol（외부에서）",
            "Protocol（외부→외부）",
            "Protocol（외부→DMZ）",
            "Protocol（외부→내부）",
            "Protocol（DMZ에서）",
            "Protocol（DMZ→외부）",
            "Protocol（DMZ→DMZ）",
            "Protocol（DMZ→내부）",
            "Protocol（내부에서）",
            "Protocol（내부→외부）",
            "Protocol（내부→DMZ）",
            "Protocol（내부→내부）",
            "Protocol（VPN접속）",
            "Rule（모든방향）",
            "Rule（외부에서）",
            "Rule（외부→외부）",
            "Rule（외부→DMZ）",
            "Rule（외부→내부）",
            "Rule（DMZ에서）",
            "Rule（DMZ→외부）",
            "Rule（DMZ→DMZ）",
            "Rule（DMZ→내부）",
            "Rule（내부에서）",
            "Rule（내부→외부）",
            "Rule（내부→DMZ）",
            "Rule（내부→내부）",
            "Rule（VPN접속）",
            "개요",
            "Deny 통신 전체 개요",
            "Deny 통신 전체 (모든방향)",
            "Deny 통신 전체 (외부에서)",
            "Deny 통신 전체 (외부→외부)",
            "Deny 통신 전체 (외부→DMZ)",
            "Deny 통신 전체 (외부→내부)",
            "Deny 통신 전체 (DMZ에서)",
            "Deny 통신 전체 (DMZ→외부)",
            "Deny 통신 전체 (DMZ→DMZ)",
            "Deny 통신 전체 (DMZ→내부)",
            "Deny 통신 전체 (내부에서)",
            "Deny 통신 전체 (내부→외부)",
            "Deny 통신 전체 (내부→DMZ)",
            "Deny 통신 전체 (내부→내부)",
            "Deny 통신 전체 (VPN)",
            "Deny 통신 전체 (모든방향) (High Risk)",
            "Deny 통신 전체 (외부에서) (High Risk)",
            "Deny 통신 전체 (외부→외부) (High Risk)",
            "Deny 통신 전체 (외부→DMZ) (High Risk)",
            "Deny 통신 전체 (외부→내부) (High Risk)",
            "Deny 통신 전체 (DMZ에서) (High Risk)",
            "Deny 통신 전체 (DMZ→외부) (High Risk)",
            "Deny 통신 전체 (DMZ→DMZ) (High Risk)",
            "Deny 통신 전체 (DMZ→내부) (High Risk)",
            "Deny 통신 전체 (내부에서) (High Risk)",
            "Deny 통신 전체 (내부→외부) (High Risk)",
            "Deny 통신 전체 (내부→DMZ) (High Risk)",
            "Deny 통신 전체 (내부→내부) (High Risk)",
            "Deny 통신 전체 (VPN) (High Risk)",
            "Deny 통신 1 개요",
            "Deny 통신 1 (모든방향)",
            "Deny 통신 1 (외부에서)",
            "Deny 통신 1 (외부→외부)",
            "Deny 통신 1 (외부→DMZ)",
            "Deny 통신 1 (외부→내부)",
            "Deny 통신 1 (DMZ에서)",
            "Deny 통신 1 (DMZ→외부)",
            "Deny 통신 1 (DMZ→DMZ)",
            "Deny 통신 1 (DMZ→내부)",
            "Deny 통신 1 (내부에서)",
            "Deny 통신 1 (내부→외부)",
            "Deny 통신 1 (내부→DMZ)",
            "Deny 통신 1 (내부→내부)",
            "Deny 통신 1 (VPN)",
            "Deny 통신 1 (모든방향) (High Risk)",
            "Deny 통신 1 (외부에서) (High Risk)",
            "Deny 통신 1 (외부→외부) (High Risk)",
            "Deny 통신 1 (외부→DMZ) (High Risk)",
            "Deny 통신 1 (외부→내부) (High Risk)",
            "Deny 통신 1 (DMZ에서) (High Risk)",
            "Deny 통신 1 (DMZ→외부) (High Risk)",
            "Deny 통신 1 (DMZ→DMZ) (High Risk)",
            "Deny 통신 1 (DMZ→내부) (High Risk)",
            "Deny 통신 1 (내부에서) (High Risk)",
            "Deny 통신 1 (내부→외부) (High Risk)",
            "Deny 통신 1 (내부→DMZ) (High Risk)",
            "Deny 통신 1 (내부→내부) (High Risk)",
            "Deny 통신 1 (VPN) (High Risk)",
            "Deny 통신 2 개요",
            "Deny 통신 2 (모든방향)",
            "Deny 통신 2 (외부에서)",
            "Deny 통신 2 (외부→외부)",
            "Deny 통신 2 (외부→DMZ)",
            "Deny 통신 2 (외부→내부)",
            "Deny 통신 2 (DMZ에서)",
            "Deny 통신 2 (DMZ→외부)",
            "Deny 통신 2 (DMZ→DMZ)",
            "Deny 통신 2 (DMZ→내부)",
            "Deny 통신 2 (내부에서)",
            "Deny 통신 2 (내부→외부)",
            "Deny 통신 2 (내부→DMZ)",
            "Deny 통신 2 (내부→내부)",
            "Deny 통신 2 (VPN)",
            "Deny 통신 2 (모든방향) (High Risk)",
            "Deny 통신 2 (외부에서) (High Risk)",
            "Deny 통신 2 (외부→외부) (High Risk)",
            "Deny 통신 2 (외부→DMZ) (High Risk)",
            "Deny 통신 2 (외부→내부) (High Risk)",
            "Deny 통신 2 (DMZ에서) (High Risk)",
            "Deny 통신 2 (DMZ→외부) (High Risk)",
            "Deny 통신 2 (DMZ→DMZ) (High Risk)",
            "Deny 통신 2 (DMZ→내부) (High Risk)",
            "Deny 통신 2 (내부에서) (High Risk)",
            "Deny 통신 2 (내부→외부) (High Risk)",
            "Deny 통신 2 (내부→DMZ) (High Risk)",
            "Deny 통신 2 (내부→내부) (High Risk)",
            "Deny 통신 2 (VPN) (High Risk)",
            "Deny 통신 3 개요",
            "Deny 통신 3 (모든방향)",
            "Deny 통신 3 (외부에서)",
            "Deny 통신 3 (외부→외부)",
            "Deny 통신 3 (외부→DMZ)",
            "Deny 통신 3 (외부→내부)",
            "Deny 통신 3 (DMZ에서)",
            "Deny 통신 3 (DMZ→외부)",
            "Deny 통신 3 (DMZ→DMZ)",
            "Deny 통신 3 (DMZ→내부)",
            "Deny 통신 3 (내부에서)",
            "Deny 통신 3 (내부→외부)",
            "Deny 통신 3 (내부→DMZ)",
            "Deny 통신 3 (내부→내부)",
            "Deny 통신 3 (VPN)",
            "Deny 통신 3 (모든방향) (High Risk)",
            "Deny 통신 3 (외부에서) (High Risk)",
            "Deny 통신 3 (외부→외부) (High Risk)",
            "Deny 통신 3 (외부→DMZ) (High Risk)",
            "Deny 통신 3 (외부→내부) (High Risk)",
            "Deny 통신 3 (DMZ에서) (High Risk)",
            "Deny 통신 3 (DMZ→외부) (High Risk)",
            "Deny 통신 3 (DMZ→DMZ) (High Risk)",
            "Deny 통신 3 (DMZ→내부) (High Risk)",
            "Deny 통신 3 (내부에서) (High Risk)",
            "Deny 통신 3 (내부→외부) (High Risk)",
            "Deny 통신 3 (내부→DMZ) (High Risk)",
            "Deny 통신 3 (내부→내부) (High Risk)",
            "Deny 통신 3 (VPN) (High Risk)",
            "Deny 통신 4 개요",
            "Deny 통신 4 (모든방향)",
            "Deny 통신 4 (외부에서)",
            "Deny 통신 4 (외부→외부)",
            "Deny 통신 4 (외부→DMZ)",
            "Deny 통신 4 (외부→내부)",
            "Deny 통신 4 (DMZ에서)",
            "Deny 통신 4 (DMZ→외부)",
            "Deny 통신 4 (DMZ→DMZ)",
            "Deny 통신 4 (DMZ→내부)",
            "Deny 통신 4 (내부에서)",
            "Deny 통신 4 (내부→외부)",
            "Deny 통신 4 (내부→DMZ)",
            "Deny 통신 4 (내부→내부)",
            "Deny 통신 4 (VPN)",
            "Deny 통신 4 (모든방향) (High Risk)",
            "Deny 통신 4 (외부에서) (High Risk)",
            "Deny 통신 4 (외부→외부) (High Risk)",
            "Deny 통신 4 (외부→DMZ) (High Risk)",
            "Deny 통신 4 (외부→내부) (High Risk)",
            "Deny 통신 4 (DMZ에서) (High Risk)",
            "Deny 통신 4 (DMZ→외부) (High Risk)",
            "Deny 통신 4 (DMZ→DMZ) (High Risk)",
            "Deny 통신 4 (DMZ→내부) (High Risk)",
            "Deny 통신 4 (내부에서) (High Risk)",
            "Deny 통신 4 (내부→외부) (High Risk)",
            "Deny 통신 4 (내부→DMZ) (High Risk)",
            "Deny 통신 4 (내부→내부) (High Risk)",
            "Deny 통신 4 (VPN) (High Risk)",
            "Deny 통신 5 개요",
            "Deny 통신 5 (모든방향)",
            "Deny 통신 5 (외부에서)",
            "Deny 통신 5 (외부→외부)",
            "Deny 통신 5 (외부→DMZ)",
            "Deny 통신 5 (외부→내부)",
            "Deny 통신 5 (DMZ에서)",
            "Deny 통신 5 (DMZ→외부)",
            "Deny 통신 5 (DMZ→DMZ)",
            "Deny 통신 5 (DMZ→내부)",
            "Deny 통신 5 (내부에서)",
            "Deny 통신 5 (내부→외부)",
            "Deny 통신 5 (내부→DMZ)",
            "Deny 통신 5 (내부→내부)",
            "Deny 통신 5 (VPN)",
            "Deny 통신 5 (모든방향) (High Risk)",
            "Deny 통신 5 (외부에서) (High Risk)",
            "Deny 통신 5 (외부→외부) (High Risk)",
            "Deny 통신 5 (외부→DMZ) (High Risk)",
            "Deny 통신 5 (외부→내부) (High Risk)",
            "Deny 통신 5 (DMZ에서) (High Risk)",
            "Deny 통신 5 (DMZ→외부) (High Risk)",
            "Deny 통신 5 (DMZ→DMZ) (High Risk)",
            "Deny 통신 5 (DMZ→내부) (High Risk)",
            "Deny 통신 5 (내부에서) (High Risk)",
            "Deny 통신 5 (내부→외부) (High Risk)",
            "Deny 통신 5 (내부→DMZ) (High Risk)",
            "Deny 통신 5 (내부→내부) (High Risk)",
            "Deny 통신 5 (VPN) (High Risk)",
            "Deny 통신 6 개요",
            "Deny 통신 6 (모든방향)",
            "Deny 통신 6 (외부에서)",
            "Deny 통신 6 (외부→외부)",
            "Deny 통신 6 (외부→DMZ)",
            "Deny 통신 6 (외부→내부)",
            "Deny 통신 6 (DMZ에서)",
            "Deny 통신 6 (DMZ→외부)",
            "Deny 통신 6 (DMZ→DMZ)",
            "Deny 통신 6 (DMZ→내부)",
            "Deny 통신 6 (내부에서)",
            "Deny 통신 6 (내부→외부)",
            "Deny 통신 6 (내부→DMZ)",
            "Deny 통신 6 (내부→내부)",
            "Deny 통신 6 (VPN)",
            "Deny 통신 6 (모든방향) (High Risk)",
            "Deny 통신 6 (외부에서) (High Risk)",
            "Deny 통신 6 (외부→외부) (High Risk)",
            "Deny 통신 6 (외부→DMZ) (High Risk)",
            "Deny 통신 6 (외부→내부) (High Risk)",
            "Deny 통신 6 (DMZ에서) (High Risk)",
            "Deny 통신 6 (DMZ→외부) (High Risk)",
            "Deny 통신 6 (DMZ→DMZ) (High Risk)",
            "Deny 통신 6 (DMZ→내부) (High Risk)",
            "Deny 통신 6 (내부에서) (High Risk)",
            "Deny 통신 6 (내부→외부) (High Risk)",
            "Deny 통신 6 (내부→DMZ) (High Risk)",
            "Deny 통신 6 (내부→내부) (High Risk)",
            "Deny 통신 6 (VPN) (High Risk)",
            "Deny 통신 7 개요",
            "Deny 통신 7 (모든방향)",
            "Deny 통신 7 (외부에서)",
            "Deny 통신 7 (외부→외부)",
            "Deny 통신 7 (외부→DMZ)",
            "Deny 통신 7 (외부→내부)",
            "Deny 통신 7 (DMZ에서)",
            "Deny 통신 7 (DMZ→외부)",
            "Deny 통신 7 (DMZ→DMZ)",
            "Deny 통신 7 (DMZ→내부)",
            "Deny 통신 7 (내부에서)",
            "Deny 통신 7 (내부→외부)",
            "Deny 통신 7 (내부→DMZ)",
            "Deny 통신 7 (내부→내부)",
            "Deny 통신 7 (VPN)",
            "Deny 통신 7 (모든방향) (High Risk)",
            "Deny 통신 7 (외부에서) (High Risk)",
            "Deny 통신 7 (외부→외부) (High Risk)",
            "Deny 통신 7 (외부→DMZ) (High Risk)",
            "Deny 통신 7 (외부→내부) (High Risk)",
            "Deny 통신 7 (DMZ에서) (High Risk)",
            "Deny 통신 7 (DMZ→외부) (High Risk)",
            "Deny 통신 7 (DMZ→DMZ) (High Risk)",
            "Deny 통신 7 (DMZ→내부) (High Risk)",
            "Deny 통신 7 (내부에서) (High Risk)",
            "Deny 통신 7 (내부→외부) (High Risk)",
            "Deny 통신 7 (내부→DMZ) (High Risk)",
            "Deny 통신 7 (내부→내부) (High Risk)",
            "Deny 통신 7 (VPN) (High Risk)",
            "Deny 통신 8 개요",
            "Deny 통신 8 (모든방향)",
            "Deny 통신 8 (외부에서)",
            "Deny 통신 8 (외부→외부)",
            "Deny 통신 8 (외부→DMZ)",
            "Deny 통신 8 (외부→내부)",
            "Deny 통신 8 (DMZ에서)",
            "Deny 통신 8 (DMZ→외부)",
            "Deny 통신 8 (DMZ→DMZ)",
            "Deny 통신 8 (DMZ→내부)",
            "Deny 통신 8 (내부에서)",
            "Deny 통신 8 (내부→외부)",
            "Deny 통신 8 (내부→DMZ)",
            "Deny 통신 8 (내부→내부)",
            "Deny 통신 8 (VPN)",
            "Deny 통신 8 (모든방향) (High Risk)",
            "Deny 통신 8 (외부에서) (High Risk)",
            "Deny 통신 8 (외부→외부) (High Risk)",
            "Deny 통신 8 (외부→DMZ) (High Risk)",
            "Deny 통신 8 (외부→내부) (High Risk)",
            "Deny 통신 8 (DMZ에서) (High Risk)",
            "Deny 통신 8 (DMZ→외부) (High Risk)",
            "Deny 통신 8 (DMZ→DMZ) (High Risk)",
            "Deny 통신 8 (DMZ→내부) (High Risk)",
            "Deny 통신 8 (내부에서) (High Risk)",
            "Deny 통신 8 (내부→외부) (High Risk)",
            "Deny 통신 8 (내부→DMZ) (High Risk)",
            "Deny 통신 8 (내부→내부) (High Risk)",
            "Deny 통신 8 (VPN) (High Risk)"
        };


        /// <summary>
        /// Explanation patterns laid out group by group in the same shape as REPORT_TITLE_DATA.
        /// Index 0 is the overview sentence, and the next group starts with a three-item "{0}의 {1}을
        /// {2}에" entry followed by fourteen four-item "통과한" entries. Protocol and Rule entries take
        /// three and two items. The two-letter entries have no format items, so String.Format
        /// returns them unchanged, and an insertion here without one in the titles breaks any index
        /// pairing.
        /// </summary>
        public string[] REPORT_EXPLANATION_DATA = new string[] {
            "1 {0}에 발생한 통신의 접속수와 통신량을 나타냅니다. 상세는 이후의 리포트를 참조해 주십시오.",
            "{0}의 {1}을 {2}에 나타냅니다. ",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 {1}을 {2}에 나타냅니다. ",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 {1}을 {2}에 나타냅니다. ",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 {1}을 {2}에 나타냅니다. ",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 {1}을 {2}에 나타냅니다. ",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 {1}을 {2}에 나타냅니다. ",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 {1}을 {2}에 나타냅니다. ",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 {1}을 {2}에 나타냅니다. ",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 {1}을 {2}에 나타냅니다. ",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 {1}을 {2}에 나타냅니다. ",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 {1}을 {2}에 나타냅니다. ",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 통과한 {1} 가운데 {2}이 많은 {3}을 나타냅니다.",
            "{0}의 통과한 통신 가운데 {1}이 많은 {2}을 나타냅니다.",
            "{0}의 통과한 통신 가운데 {1}이 많은 {2}을 나타냅니다.",
            "{0}의 통과한 통신 가운데 {1}이 많은 {2}을 나타냅니다",
            "{0}의 통과한 통신 가운데 {1}이 많은 {2}을 나타냅니다",
            "{0}의 통과한 통신 가운데 {1}이 많은 {2}을 나타냅니다",
            "{0}의 통과한 통신 가운데 {1}이 많은 {2}을 나타냅니다",
            "{0}의 통과한 통신 가운데 {1}이 많은 {2}을 나타냅니다",
            "{0}의 통과한 통신 가운데 {1}이 많은 {2}을 나타냅니다",
            "{0}의 통과한 통신 가운데 {1}이 많은 {2}을 나타냅니다",
            "{0}의 통과한 통신 가운데 {1}이 많은 {2}을 나타냅니다",
            "{0}의 통과한 통신 가운데 {1}이 많은 {2}을 나타냅니다",
            "{0}의 통과한 통신 가운데 {1}이 많은 {2}을 나타냅니다",
            "{0}의 통과한 통신 가운데 {1}이 많은 {2}을 나타냅니다",
            "{0}의 통과한 통신 가운데 {1}이 많은 {2}을 나타냅니다",
            "{0}의 통신으로 사용된 횟수가 많은 {1}을 나타냅니다.",
            "{0}의 통신으로 사용된 횟수가 많은 {1}을 나타냅니다.",
            "{0}의 통신으로 사용된 횟수가 많은 {1}을 나타냅니다.",
            "{0}의 통신으로 사용된 횟수가 많은 {1}을 나타냅니다.",
            "{0}의 통신으로 사용된 횟수가 많은 {1}을 나타냅니다.",
            "{0}의 통신으로 사용된 횟수가 많은 {1}을 나타냅니다.",
            "{0}의 통신으로 사용된 횟수가 많은 {1}을 나타냅니다.",
            "{0}의 통신으로 사용된 횟수가 많은 {1}을 나타냅니다.",
            "{0}의 통신으로 사용된 횟수가 많은 {1}을 나타냅니다.",
            "{0}의 통신으로 사용된 횟수가 많은 {1}을 나타냅니다.",
            "{0}의 통신으로 사용된 횟수가 많은 {1}을 나타냅니다.",
            "{0}의 통신으로 사용된 횟수가 많은 {1}을 나타냅니다.",
            "{0}의 통신으로 사용된 횟수가 많은 {1}을 나타냅니다.",
            "{0}의 통신으로 사용된 횟수가 많은 {1}을 나타냅니다.",
            "1 {0}간 발생한 통신 {1}을(를) 나타냅니다. 자세한 내용은 아래의 Report를 참조해 주시기 바랍니다.",
            "as",
            "ad",
            "fe",
            "ee",
            "ed",
            "ei",
            "fd",
            "de",
            "dd",
            "di",
            "fi",
            "ie",
            "id",
            "ii",
            "vv",
            "ad",
            "fe",
            "ee",
            "ed",
            "ei",
            "fd",
            "de",
            "dd",
            "di",
            "fi",
            "ie",
            "id",
            "ii",
            "vv",
            "1 {0}간 발생한 통신 {1}을(를) 나타냅니다. 자세한 내용은 아래의 Report를 참조해 주시기 바랍니다.",
            "ad",
            "fe",
            "ee",
            "ed",
            "ei",
            "fd",
            "de",
            "dd",
            "di",
            "fi",
            "ie",
            "id",
            "ii",
            "vv",
            "ad",
            "fe",
            "ee",
            "ed",
            "ei",
            "fd",
            "de",
            "dd",
            "di",
            "fi",
            "ie",
            "id",
            "ii",
            "vv",
            "1 {0}간 발생한 통신 {1}을(를) 나타냅니다. 자세한 내용은 아래의 Report를 참조해 주시기 바랍니다.",
            "ad",
            "fe",
            "ee",
            "ed",
            "ei",
            "fd",
            "de",
            "dd",
            "di",
            "fi",
            "ie",
            "id",
            "ii",
            "vv",
            "ad",
            "fe",
            "ee",
            "ed",
            "ei",
            "fd",
            "de",
            "dd",
            "di",
            "fi",
            "ie",
            "id",
            "ii",
            "vv",
            "1 {0}간 발생한 통신 {1}을(를) 나타냅니다. 자세한 내용은 아래의 Report를 참조해 주시기 바랍니다.",
            "ad",
            "fe",
            "ee",
            "ed",
            "ei",
            "fd",
            "de",
            "dd",
            "di",
            "fi",
            "ie",
            "id",
            "ii",
            "vv",
            "ad",
            "fe",
            "ee",
            "ed",
            "ei",
            "fd",
            "de",
            "dd",
            "di",
            "fi",
            "ie",
            "id",
            "ii",
            "vv",
            "1 {0}간 발생한 통신 {1}을(를) 나타냅니다. 자세한 내용은 아래의 Report를 참조해 주시기 바랍니다.",
            "ad",
            "fe",
            "ee",
            "ed",
            "ei",
            "fd",
            "de",
            "dd",
            "di",
            "fi",
            "ie",
            "id",
            "ii",
            "vv",
            "ad",
            "fe",
            "ee",
            "ed",
            "ei",
            "fd",
            "de",
            "dd",
            "di",
            "fi",
            "ie",
            "id",
            "ii",
            "vv",
            "1 {0}간 발생한 통신 {1}을(를) 나타냅니다. 자세한 내용은 아래의 Report를 참조해 주시기 바랍니다.",
            "ad",
            "fe",
            "ee",
            "ed",
            "ei",
            "fd",
            "de",
            "dd",
            "di",
            "fi",
            "ie",
            "id",
            "ii",
            "vv",
            "ad",
            "fe",
            "ee",
            "ed",
            "ei",
            "fd",
            "de",
            "dd",
            "di",
            "fi",
            "ie",
            "id",
            "ii",
            "vv",
            "1 {0}간 발생한 통신 {1}을(를) 나타냅니다. 자세한 내용은 아래의 Report를 참조해 주시기 바랍니다.",
            "ad",
            "fe",
            "ee",
            "ed",
            "ei",
            "fd",
            "de",
            "dd",
            "di",
            "fi",
            "ie",
            "id",
            "ii",
            "vv",
            "ad",
            "fe",
            "ee",
            "ed",
            "ei",
            "fd",
            "de",
            "dd",
            "di",
            "fi",
            "ie",
            "id",
            "ii",
            "vv",
            "1 {0}간 발생한 통신 {1}을(를) 나타냅니다. 자세한 내용은 아래의 Report를 참조해 주시기 바랍니다.",
            "ad",
            "fe",
            "ee",
            "ed",
            "ei",
            "fd",
            "de",
            "dd",
            "di",
            "fi",
            "ie",
            "id",
            "ii",
            "vv",
            "ad",
            "fe",
            "ee",
            "ed",
            "ei",
            "fd",
            "de",
            "dd",
            "di",
            "fi",
            "ie",
            "id",
            "ii",
            "vv",
            "1 {0}간 발생한 통신 {1}을(를) 나타냅니다. 자세한 내용은 아래의 Report를 참조해 주시기 바랍니다.",
            "ad",
            "fe",
            "ee",
            "ed",
            "ei",
            "fd",
            "de",
            "dd",
            "di",
            "fi",
            "ie",
            "id",
            "ii",
            "vv",
            "ad",
            "fe",
            "ee",
            "ed",
            "ei",
            "fd",
            "de",
            "dd",
            "di",
            "fi",
            "ie",
            "id",
            "ii",
            "vv",
            "아래항목의 1{0}에 발생한 횟수를 나타냅니다. 상세는 이후의 리포트를 참조해 주십시오.",
            "1 {0}에 발생한 통신의 분석결과를 이하에 나타냅니다.",
            "{0}의 발생횟수를 시간순으로 나타냅니다.",
            "{0}의 {1} 가운데 횟수가 많은 {2}을 나타냅니다.",
            "{0}의 {1} 가운데 횟수가 많은 {2}을 나타냅니다.",
            "{0}의 {1} 가운데 횟수가 많은 {2}을 나타냅니다.",
            "{0}의 {1} 가운데 횟수가 많은 {2}을 나타냅니다.",
            "{0}의 발생횟수를 시간순으로 나타냅니다.",
            "{0}의 {1} 가운데 횟수가 많은 {2}을 나타냅니다.",
            "{0}의 {1} 가운데 횟수가 많은 {2}을 나타냅니다.",
            "{0}의 {1} 가운데 횟수가 많은 {2}을 나타냅니다.",
            "{0}의 {1} 가운데 횟수가 많은 {2}을 나타냅니다.",
            "{0}의 발생횟수를 시간순으로 나타냅니다.",
            "{0}의 {1} 가운데 횟수가 많은 {2}을 나타냅니다.",
            "{0}의 {1} 가운데 횟수가 많은 {2}을 나타냅니다.",
            "{0}의 {1} 가운데 횟수가 많은 {2}을 나타냅니다.",
            "{0}의 {1} 가운데 횟수가 많은 {2}을 나타냅니다.",
            "{0}의 발생횟수를 시간순으로 나타냅니다.",
            "{0}의 {1} 가운데 횟수가 많은 {2}을 나타냅니다.",
            "{0}의 {1} 가운데 횟수가 많은 {2}을 나타냅니다.",
            "{0}의 {1} 가운데 횟수가 많은 {2}을 나타냅니다.",
            "{0}의 {1} 가운데 횟수가 많은 {2}을 나타냅니다.",
            "{0}의 발생횟수를 시간순으로 나타냅니다.",
            "{0}의 {1} 가운데 횟수가 많은 {2}을 나타냅니다.",
            "{0}의 {1} 가운데 횟수가 많은 {2}을 나타냅니다.",
            "{0}의 {1} 가운데 횟수가 많은 {2}을 나타냅니다.",
            "{0}의 {1} 가운데 횟수가 많은 {2}을 나타냅니다.",
            "{0}의 발생횟수를 시간순으로 나타냅니다.",
            "{0}의 {1} 가운데 횟수가 많은 {2}을 나타냅니다.",
            "{0}의 {1} 가운데 횟수가 많은 {2}을 나타냅니다.",
            "{0}의 {1} 가운데 횟수가 많은 {2}을 나타냅니다.",
            "{0}의 {1} 가운데 횟수가 많은 {2}을 나타냅니다.",
            "{0}의 발생횟수를 시간순으로 나타냅니다.",
            "{0}의 {1} 가운데 횟수가 많은 {2}을 나타냅니다.",
            "{0}의 {1} 가운데 횟수가 많은 {2}을 나타냅니다.",
            "{0}의 {1} 가운데 횟수가 많은 {2}을 나타냅니다.",
            "{0}의 {1} 가운데 횟수가 많은 {2}을 나타냅니다.",
            "{0}의 발생횟수를 시간순으로 나타냅니다.",
            "{0}의 {1} 가운데 횟수가 많은 {2}을 나타냅니다.",
            "{0}의 {1} 가운데 횟수가 많은 {2}을 나타냅니다.",
            "{0}의 {1} 가운데 횟수가 많은 {2}을 나타냅니다.",
            "{0}의 {1} 가운데 횟수가 많은 {2}을 나타냅니다.",
            "{0}의 발생횟수를 시간순으로 나타냅니다.",
            "{0}의 {1} 가운데 횟수가 많은 {2}을 나타냅니다.",
            "{0}의 {1} 가운데 횟수가 많은 {2}을 나타냅니다.",
            "{0}의 {1} 가운데 횟수가 많은 {2}을 나타냅니다.",
            "{0}의 {1} 가운데 횟수가 많은 {2}을 나타냅니다.",
            "{0}의 발생횟수를 시간순으로 나타냅니다.",
            "{0}의 {1} 가운데 횟수가 많은 {2}을 나타냅니다.",
            "{0}의 {1} 가운데 횟수가 많은 {2}을 나타냅니다.",
            "{0}의 {1} 가운데 횟수가 많은 {2}을 나타냅니다.",
            "{0}의 {1} 가운데 횟수가 많은 {2}을 나타냅니다.",
            "{0}의 발생횟수를 시간순으로 나타냅니다.",
            "{0}의 {1} 가운데 횟수가 많은 {2}을 나타냅니다.",
            "{0}의 {1} 가운데 횟수가 많은 {2}을 나타냅니다.",
            "{0}의 {1} 가운데 횟수가 많은 {2}을 나타냅니다.",
            "{0}의 {1} 가운데 횟수가 많은 {2}을 나타냅니다.",
            "{0}의 발생횟수를 시간순으로 나타냅니다.",
            "{0}의 {1} 가운데 횟수가 많은 {2}을 나타냅니다.",
            "{0}의 {1} 가운데 횟수가 많은 {2}을 나타냅니다.",
            "{0}의 {1} 가운데 횟수가 많은 {2}을 나타냅니다.",
            "{0}의 {1} 가운데 횟수가 많은 {2}을 나타냅니다.",
            "Spam Mail 가운데 횟수가 많은 {0}을(를) 나타냅니다.",
            "Filter 된 Web Access 가운데 횟수가 많은 {0}을(를) 나타냅니다.",
            "CPU사용율 메모리사용율 세션수가설정한 한계값을 넘은 횟수를 나타냅니다.",
            "CPU사용율이 설정한 한계값을 넘은 횟수를 나타냅니다.",
            "ping에 의한 감시로 응답이 없었던 횟수를 나타냅니다.",
            "Link Down한 물리port와 횟수를 나타냅니다.",
            "Connection감시로 접속할 수 없었던 대상과 횟수를 나타냅니다.",
            "방화벽 로그인 성공/실패한 {0}횟수를 나타냅니다.",
            "HA의 상태가 변경이 된 횟수를 나타냅니다.",
            "{0}의 {1}을 {2}에 나타냅니다. ",
            "{0}의 거부된 {1} 가운데 접속수가 많은 {2}을 나타냅니다.",
            "{0}의 거부된 {1} 가운데 접속수가 많은 {2}을 나타냅니다.",
            "{0}의 거부된 {1} 가운데 접속수가 많은 {2}을 나타냅니다.",
            "{0}의 거부된 {1} 가운데 접속수가 많은 {2}을 나타냅니다.",
            "{0}의 거부된 {1} 가운데 접속수가 많은 {2}을 나타냅니다.",
            "{0}의 거부된 {1} 가운데 접속수가 많은 {2}을 나타냅니다.",
            "{0}의 거부된 {1} 가운데 접속수가 많은 {2}을 나타냅니다.",
            "{0}의 거부된 {1} 가운데 접속수가 많은 {2}을 나타냅니다.",
            "{0}의 거부된 {1} 가운데 접속수가 많은 {2}을 나타냅니다.",
            "{0}의 거부된 {1} 가운데 접속수가 많은 {2}을 나타냅니다.",
            "{0}의 거부된 {1} 가운데 접속수가 많은 {2}을 나타냅니다.",
            "{0}의 거부된 {1} 가운데 접속수가 많은 {2}을 나타냅니다.",
            "{0}의 거부된 {1} 가운데 접속수가 많은 {2}을 나타냅니다.",
            "{0}의 거부된 {1} 가운데 접속수가 많은 {2}을 나타냅니다.",
            "{0}의 {1}을 {2}에 나타냅니다. ",
            "{0}의 {1} 가운데 접속수가 많은 {2}을 나타냅니다.",
            "{0}의 {1} 가운데 접속수가 많은 {2}을 나타냅니다.",
            "{0}의 {1} 가운데 접속수가 많은 {2}을 나타냅니다.",
            "{0}의 {1} 가운데 접속수가 많은 {2}을 나타냅니다.",
            "{0}의 {1} 가운데 접속수가 많은 {2}을 나타냅니다.",
            "{0}의 {1} 가운데 접속수가 많은 {2}을 나타냅니다.",
            "{0}의 {1} 가운데 접속수가 많은 {2}을 나타냅니다.",
            "{0}의 {1} 가운데 접속수가 많은 {2}을 나타냅니다.",
            "{0}의 {1} 가운데 접속수가 많은 {2}을 나타냅니다.",
            "{0}의 {1} 가운데 접속수가 많은 {2}을 나타냅니다.",
            "{0}의 {1} 가운데 접속수가 많은 {2}을 나타냅니다.",
            "{0}의 {1} 가운데 접속수가 많은 {2}을 나타냅니다.",
            "{0}의 {1} 가운데 접속수가 많은 {2}을 나타냅니다.",
            "{0}의 {1} 가운데 접속수가 많은 {2}을 나타냅니다.",
            "{0}의 {1}을 {2}에 나타냅니다. ",
            "{0}의 {1} 가운데 접속수가 많은 {2}을 나타냅니다.",
            "{0}의 {1} 가운데 접속수가 많은 {2}을 나타냅니다.",
            "{0}의 {1} 가운데 접속수가 많은 {2}을 나타냅니다.",
            "{0}의 {1} 가운데 접속수가 많은 {2}을 나타냅니다.",
            "{0}의 {1} 가운데 접속수가 많은 {2}을 나타냅니다.",
            "{0}의 {1} 가운데 접속수가 많은 {2}을 나타냅니다.",
            "{0}의 {1} 가운데 접속수가 많은 {2}을 나타냅니다.",
            "{0}의 {1} 가운데 접속수가 많은 {2}을 나타냅니다.",
            "{0}의 {1} 가운데 접속수가 많은 {2}을 나타냅니다.",
            "{0}의 {1} 가운데 접속수가 많은 {2}을 나타냅니다.",
            "{0}의 {1} 가운데 접속수가 많은 {2}을 나타냅니다.",
            "{0}의 {1} 가운데 접속수가 많은 {2}을 나타냅니다.",
            "{0}의 {1} 가운데 접속수가 많은 {2}을 나타냅니다.",
            "{0}의 {1} 가운데 접속수가 많은 {2}을 나타냅니다.",
            "{0}의 {1}을 {2}에 나타냅니다. ",
            "{0}의 {1} 가운데 접속수가 많은 {2}을 나타냅니다.",
            "{0}의 {1} 가운데 접속수가 많은 {2}을 나타냅니다.",
            "{0}의 {1} 가운데 접속수가 많은 {2}을 나타냅니다.",
            "{0}의 {1} 가운데 접속수가 많은 {2}을 나타냅니다.",
            "{0}의 {1} 가운데 접속수가 많은 {2}을 나타냅니다.",
            "{0}의 {1} 가운데 접속수가 많은 {2}을 나타냅니다.",
            "{0}의 {1} 가운데 접속수가 많은 {2}을 나타냅니다.",
            "{0}의 {1} 가운데 접속수가 많은 {2}을 나타냅니다.",
            "{0}의 {1} 가운데 접속수가 많은 {2}을 나타냅니다.",
            "{0}의 {1} 가운데 접속수가 많은 {2}을 나타냅니다.",
            "{0}의 {1} 가운데 접속수가 많은 {2}을 나타냅니다.",
            "{0}의 {1} 가운데 접속수가 많은 {2}을 나타냅니다.",
            "{0}의 {1} 가운데 접속수가 많은 {2}을 나타냅니다.",
            "{0}의 {1} 가운데 접속수가 많은 {2}을 나타냅니다.",
            "{0}의 {1}을 {2}에 나타냅니다. ",
            "{0}의 {1} 가운데 접속수가 많은 {2}을 나타냅니다.",
            "{0}의 {1} 가운데 접속수가 많은 {2}을 나타냅니다.",
            "{0}의 {1} 가운데 접속수가 많은 {2}을 나타냅니다.",
            "{0}의 {1} 가운데 접속수가 많은 {2}을 나타냅니다.",
            "{0}의 {1} 가운데 접속수가 많은 {2}을 나타냅니다.",
            "{0}의 {1} 가운데 접속수가 많은 {2}을 나타냅니다.",
            "{0}의 {1} 가운데 접속수가 많은 {2}을 나타냅니다.",
            "{0}의 {1} 가운데 접속수가 많은 {2}을 나타냅니다.",
            "{0}의 {1} 가운데 접속수가 많은 {2}을 나타냅니다.",
            "{0}의 {1} 가운데 접속수가 많은 {2}을 나타냅니다.",
            "{0}의 {1} 가운데 접속수가 많은 {2}을 나타냅니다.",
            "{0}의 {1} 가운데 접속수가 많은 {2}을 나타냅니다.",
            "{0}의 {1} 가운데 접속수가 많은 {2}을 나타냅니다.",
            "{0}의 {1} 가운데 접속수가 많은 {2}을 나타냅니다.",
            "{0}의 {1}을 {2}에 나타냅니다. ",
            "{0}의 {1} 가운데 접속수가 많은 {2}을 나타냅니다.",
            "{0}의 {1} 가운데 접속수가 많은 {2}을 나타냅니다.",
            "{0}의 {1} 가운데 접속수가 많은 {2}을 나타냅니다.",
            "{0}의 {1} 가운데 접속수가 많은 {2}을 나타냅니다.",
            "{0}의 {1} 가운데 접속수가 많은 {2}을 나타냅니다.",
            "{0}의 {1} 가운데 접속수가 많은 {2}을 나타냅니다.",
            "{0}의 {1} 가운데 접속수가 많은 {2}을 나타냅니다.",
            "{0}의 {1} 가운데 접속수가 많은 {2}을 나타냅니다.",
            "{0}의 {1} 가운데 접속수가 많은 {2}을 나타냅니다.",
            "{0}의 {1} 가운데 접속수가 많은 {2}을 나타냅니다.",
            "{0}의 {1} 가운데 접속수가 많은 {2}을 나타냅니다.",
            "{0}의 {1} 가운데 접속수가 많은 {2}을 나타냅니다.",
            "{0}의 {1} 가운데 접속수가 많은 {2}을 나타냅니다.",
            "{0}의 {1} 가운데 접속수가 많은 {2}을 나타냅니다.",
            "{0}의 {1}을 {2}에 나타냅니다. ",
            "{0}의 {1} 가운데 접속수가 많은 {2}을 나타냅니다.",
            "{0}의 {1} 가운데 접속수가 많은 {2}을 나타냅니다.",
            "{0}의 {1} 가운데 접속수가 많은 {2}을 나타냅니다.",
            "{0}의 {1} 가운데 접속수가 많은 {2}을 나타냅니다.",
            "{0}의 {1} 가운데 접속수가 많은 {2}을 나타냅니다.",
            "{0}의 {1} 가운데 접속수가 많은 {2}을 나타냅니다.",
            "{0}의 {1} 가운데 접속수가 많은 {2}을 나타냅니다.",
            "{0}의 {1} 가운데 접속수가 많은 {2}을 나타냅니다.",
            "{0}의 {1} 가운데 접속수가 많은 {2}을 나타냅니다.",
            "{0}의 {1} 가운데 접속수가 많은 {2}을 나타냅니다.",
            "{0}의 {1} 가운데 접속수가 많은 {2}을 나타냅니다.",
            "{0}의 {1} 가운데 접속수가 많은 {2}을 나타냅니다.",
            "{0}의 {1} 가운데 접속수가 많은 {2}을 나타냅니다.",
            "{0}의 {1} 가운데 접속수가 많은 {2}을 나타냅니다.",
            "{0}의 거부된 {1} 가운데 접속수가 많은 {2}을 나타냅니다.",
            "{0}의 거부된 {1} 가운데 접속수가 많은 {2}을 나타냅니다.",
            "{0}의 거부된 {1} 가운데 접속수가 많은 {2}을 나타냅니다.",
            "{0}의 거부된 {1} 가운데 접속수가 많은 {2}을 나타냅니다.",
            "{0}의 거부된 {1} 가운데 접속수가 많은 {2}을 나타냅니다.",
            "{0}의 거부된 {1} 가운데 접속수가 많은 {2}을 나타냅니다.",
            "{0}의 거부된 {1} 가운데 접속수가 많은 {2}을 나타냅니다.",
            "{0}의 거부된 {1} 가운데 접속수가 많은 {2}을 나타냅니다.",
            "{0}의 거부된 {1} 가운데 접속수가 많은 {2}을 나타냅니다.",
            "{0}의 거부된 {1} 가운데 접속수가 많은 {2}을 나타냅니다.",
            "{0}의 거부된 {1} 가운데 접속수가 많은 {2}을 나타냅니다.",
            "{0}의 거부된 {1} 가운데 접속수가 많은 {2}을 나타냅니다.",
            "{0}의 거부된 {1} 가운데 접속수가 많은 {2}을 나타냅니다.",
            "{0}의 거부된 {1} 가운데 접속수가 많은 {2}을 나타냅니다.",
            "{0}의 거부된 통신으로 사용된 횟수가 많은 {1}을 나타냅니다.",
            "{0}의 거부된 통신으로 사용된 횟수가 많은 {1}을 나타냅니다.",
            "{0}의 거부된 통신으로 사용된 횟수가 많은 {1}을 나타냅니다.",
            "{0}의 거부된 통신으로 사용된 횟수가 많은 {1}을 나타냅니다.",
            "{0}의 거부된 통신으로 사용된 횟수가 많은 {1}을 나타냅니다.",
            "{0}의 거부된 통신으로 사용된 횟수가 많은 {1}을 나타냅니다.",
            "{0}의 거부된 통신으로 사용된 횟수가 많은 {1}을 나타냅니다.",
            "{0}의 거부된 통신으로 사용된 횟수가 많은 {1}을 나타냅니다.",
            "{0}의 거부된 통신으로 사용된 횟수가 많은 {1}을 나타냅니다.",
            "{0}의 거부된 통신으로 사용된 횟수가 많은 {1}을 나타냅니다.",
            "{0}의 거부된 통신으로 사용된 횟수가 많은 {1}을 나타냅니다.",
            "{0}의 거부된 통신으로 사용된 횟수가 많은 {1}을 나타냅니다.",
            "{0}의 거부된 통신으로 사용된 횟수가 많은 {1}을 나타냅니다.",
            "{0}의 거부된 통신으로 사용된 횟수가 많은 {1}을 나타냅니다.",
            "1 {0}간 발생한 통신 {1}을(를) 나타냅니다. 자세한 내용은 아래의 Report를 참조해 주시기 바랍니다.",
            "as",
            "ad",
            "fe",
            "ee",
            "ed",
            "ei",
            "fd",
            "de",
            "dd",
            "di",
            "fi",
            "ie",
            "id",
            "ii",
            "vv",
            "ad",
            "fe",
            "ee",
            "ed",
            "ei",
            "fd",
            "de",
            "dd",
            "di",
            "fi",
            "ie",
            "id",
            "ii",
            "vv",
            "1 {0}간 발생한 통신 {1}을(를) 나타냅니다. 자세한 내용은 아래의 Report를 참조해 주시기 바랍니다.",
            "ad",
            "fe",
            "ee",
            "ed",
            "ei",
            "fd",
            "de",
            "dd",
            "di",
            "fi",
            "ie",
            "id",
            "ii",
            "vv",
            "ad",
            "fe",
            "ee",
            "ed",
            "ei",
            "fd",
            "de",
            "dd",
            "di",
            "fi",
            "ie",
            "id",
            "ii",
            "vv",
            "1 {0}간 발생한 통신 {1}을(를) 나타냅니다. 자세한 내용은 아래의 Report를 참조해 주시기 바랍니다.",
            "ad",
            "fe",
            "ee",
            "ed",
            "ei",
            "fd",
            "de",
            "dd",
            "di",
            "fi",
            "ie",
            "id",
            "ii",
            "vv",
            "ad",
            "fe",
            "ee",
            "ed",
            "ei",
            "fd",
            "de",
            "dd",
            "di",
            "fi",
            "ie",
            "id",
            "ii",
            "vv",
            "1 {0}간 발생한 통신 {1}을(를) 나타냅니다. 자세한 내용은 아래의 Report를 참조해 주시기 바랍니다.",
            "ad",
            "fe",
            "ee",
            "ed",
            "ei",
            "fd",
            "de",
            "dd",
            "di",
            "fi",
            "ie",
            "id",
            "ii",
            "vv",
            "ad",
            "fe",
            "ee",
            "ed",
            "ei",
            "fd",
            "de",
            "dd",
            "di",
            "fi",
            "ie",
            "id",
            "ii",
            "vv",
            "1 {0}간 발생한 통신 {1}을(를) 나타냅니다. 자세한 내용은 아래의 Report를 참조해 주시기 바랍니다.",
            "ad",
            "fe",
            "ee",
            "ed",
            "ei",
            "fd",
            "de",
            "dd",
            "di",
            "fi",
            "ie",
            "id",
            "ii",
            "vv",
            "ad",
            "fe",
            "ee",
            "ed",
            "ei",
            "fd",
            "de",
            "dd",
            "di",
            "fi",
            "ie",
            "id",
            "ii",
            "vv",
            "1 {0}간 발생한 통신 {1}을(를) 나타냅니다. 자세한 내용은 아래의 Report를 참조해 주시기 바랍니다.",
            "ad",
            "fe",
            "ee",
            "ed",
            "ei",
            "fd",
            "de",
            "dd",
            "di",
            "fi",
            "ie",
            "id",
            "ii",
            "vv",
            "ad",
            "fe",
            "ee",
            "ed",
            "ei",
            "fd",
            "de",
            "dd",
            "di",
            "fi",
            "ie",
            "id",
            "ii",
            "vv",
            "1 {0}간 발생한 통신 {1}을(를) 나타냅니다. 자세한 내용은 아래의 Report를 참조해 주시기 바랍니다.",
            "ad",
            "fe",
            "ee",
            "ed",
            "ei",
            "fd",
            "de",
            "dd",
            "di",
            "fi",
            "ie",
            "id",
            "ii",
            "vv",
            "ad",
            "fe",
            "ee",
            "ed",
            "ei",
            "fd",
            "de",
            "dd",
            "di",
            "fi",
            "ie",
            "id",
            "ii",
            "vv",
            "1 {0}간 발생한 통신 {1}을(를) 나타냅니다. 자세한 내용은 아래의 Report를 참조해 주시기 바랍니다.",
            "ad",
            "fe",
            "ee",
            "ed",
            "ei",
            "fd",
            "de",
            "dd",
            "di",
            "fi",
            "ie",
            "id",
            "ii",
            "vv",
            "ad",
            "fe",
            "ee",
            "ed",
            "ei",
            "fd",
            "de",
            "dd",
            "di",
            "fi",
            "ie",
            "id",
            "ii",
            "vv",
            "1 {0}간 발생한 통신 {1}을(를) 나타냅니다. 자세한 내용은 아래의 Report를 참조해 주시기 바랍니다.",
            "ad",
            "fe",
            "ee",
            "ed",
            "ei",
            "fd",
            "de",
            "dd",
            "di",
            "fi",
            "ie",
            "id",
            "ii",
            "vv",
            "ad",
            "fe",
            "ee",
            "ed",
            "ei",
            "fd",
            "de",
            "dd",
            "di",
            "fi",
            "ie",
            "id",
            "ii",
            "vv"
        };

        /// <summary>
        /// The empty constructor adds nothing: the field initializers above run first, so a new
        /// instance already holds every string and a fresh copy of every array.
        /// </summary>
        public MessageWords_ko_KR() { }
    }
}

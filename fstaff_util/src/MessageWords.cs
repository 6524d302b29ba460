/*
 * Holds the application's Japanese user-facing text as public string and string-array fields on
 * one class, with no methods and no logic beyond field initializers. The values come in several
 * kinds. Some are single words and particles that other code joins into sentences. Some are
 * complete validation, status and license messages. Others are report sentences with {0}-style
 * slots for composite formatting, and notification texts with %NAME% tokens that String.Format
 * leaves untouched, so those are substituted by other means. There are also ordered arrays whose
 * positions carry meaning. No field is const or readonly, so an instance's values and array
 * elements can be reassigned, and the change is seen only through that instance.
 */
namespace SytaZo.FIREWALLstaff.fstaff_util
{
    /// <summary>
    /// No constructor is declared, so the compiler-supplied parameterless constructor runs every
    /// field initializer below. No initializer reads another field, so their order does not affect
    /// any value. Each new instance allocates its own copies of every string array. An element
    /// changed through one instance therefore does not show up in another instance. Callers that
    /// need consistent text across components must share a single instance or leave the arrays
    /// unmodified.
    /// </summary>
    public class MessageWords
    {
        /// <summary>
        /// Holds the application's own name as plain ASCII. The notification subjects further down,
        /// and several other messages, spell the same name inline rather than reading this field.
        /// Changing this value alone therefore leaves those strings as they are.
        /// </summary>
        public string WORD_FIREWALL_STAFF = "FIREWALLstaff";
        /// <summary>
        /// These two are half-width ASCII labels. The zone-direction strings, the report sentences
        /// and the heading arrays further down also spell "VPN" and "DMZ" inline, so a rename has
        /// to be made in each of those places separately.
        /// </summary>
        public string WORD_VPN = "VPN";
        public string WORD_DMZ = "DMZ";

        /// <summary>
        /// These are the full-width parentheses U+FF08 and U+FF09, not ASCII '(' and ')'. A search
        /// or split on ASCII parentheses will not find them. Some later strings, such as
        /// COMPOSITION_ETERNAL and WORD_LABEL_YEARLY, use ASCII parentheses instead, so the two
        /// styles coexist in this class.
        /// </summary>
        public string JP_PARENTHESES_STR = "（";
        public string JP_PARENTHESES_END = "）";
        /// <summary>
        /// The corner brackets 「 and 」 form the second bracket pair. The same characters appear
        /// inline in WORD_TAB, AUTO_CONDITION_EQUATION_L1 and NOTIFY_BODY_DENY_CON. Those strings
        /// keep their brackets even if these two fields are changed.
        /// </summary>
        public string JP_PARENTHESES_STR2 = "「";
        public string JP_PARENTHESES_END2 = "」";

        //全角スペース
        public string KO_ZENKAKU_SP = "　";
        /// <summary>
        /// This is the full-width middle dot. The same character starts REP_BODY_ANA_TITLE_LOGIN,
        /// REP_BODY_ANA_TITLE_PING and REP_BODY_ANA_TITLE_HA as a list marker, and it joins the two
        /// words inside WORD_NIGHT_HOLIDAY.
        /// </summary>
        public string JP_ZENKAKU_TEN = "・";

        /// <summary>
        /// These are the full-width minus U+FF0D and plus U+FF0B, not ASCII '-' and '+'. Parsing a
        /// signed number from text built with them fails with the invariant-culture number parsers.
        /// The same "－" character is also the third entry of FW_COMPSITION.
        /// </summary>
        public string WORD_MINUS = "－";
        public string WORD_PLUS = "＋";

        public string WORD_SUMMARY = "概要";
        /// <summary>
        /// Two forms of the count word live side by side. WORD_COUNT is the noun "回数", and WORD_CNT
        /// is the counter suffix "回" placed after a number, so 5 followed by WORD_CNT reads "5回".
        /// CONNECTION_COUNT further down holds the same text as WORD_COUNT.
        /// </summary>
        public string WORD_COUNT = "回数";
        public string WORD_CNT = "回";

        //ステータスログ用にパタ―ンを増やす
        public string WORD_TIME = "時刻";
        //これは、メッセージではないけども　年月日の区切りを変更する場合があるのでメッセージを抽出
        public string WORD_YEAR = "年";
        /// <summary>
        /// WORD_MONTH and WORD_DAY hold exactly the same text as WORD_MON and WORD_SUN further
        /// down, "月" and "日". A string comparison cannot tell a month or day separator from a
        /// weekday name, so the field, not the value, has to carry that distinction.
        /// </summary>
        public string WORD_MONTH = "月";
        public string WORD_DAY = "日";


        /// <summary>
        /// These are generic report-layout nouns: title, chart, whole and item. WORD_ITEM is the
        /// base form, and the WORD_ITEM_1 to WORD_ITEM_5 fields further down spell it inline with a
        /// digit attached rather than building on this field.
        /// </summary>
        public string WORD_TITLE = "タイトル";
        public string WORD_CHART = "グラフ";
        public string WORD_ALL = "全体";
        public string WORD_ITEM = "項目";

        /// <summary>
        /// The previous and current period words come in matched pairs for week, month and year. A
        /// comparison column can be labelled by taking the pair for the chosen period, for example
        /// WORD_LAST_MONTH and WORD_THIS_MONTH.
        /// </summary>
        public string WORD_LAST_WEEK = "前週";
        public string WORD_THIS_WEEK = "今週";

        public string WORD_LAST_MONTH = "前月";
        public string WORD_THIS_MONTH = "今月";

        public string WORD_LAST_YEAR = "前年";
        public string WORD_THIS_YEAR = "今年";

        /// <summary>
        /// "増減" means increase and decrease. It is a plain noun with no sign character, so any plus
        /// or minus shown next to a value has to be added separately, for example with WORD_PLUS or
        /// WORD_MINUS.
        /// </summary>
        public string WORD_INC_AND_DEC = "増減";

        /// <summary>
        /// WORD_SRC_ZONE is one complete compound noun. WORD_ZONE_BETWEEN and WORD_COMMUNICATION
        /// are pieces that read as "inter-zone traffic" when concatenated in that order.
        /// </summary>
        public string WORD_SRC_ZONE = "接続元ゾーン";
        public string WORD_ZONE_BETWEEN = "ゾーン間";
        public string WORD_COMMUNICATION = "通信";
        public string WORD_COVER = "表紙";
        /// <summary>
        /// WORD_PASS_COMMUNICATION and WORD_PERMIT_COMMUNI further down both hold "許可通信". Code that
        /// searches for either field's text will also match the other.
        /// </summary>
        public string WORD_PASS_COMMUNICATION = "許可通信";
        public string WORD_PROTOCOL = "プロトコル";
        public string WORD_RULE = "ルール";
        /// <summary>
        /// WORD_APPLICATION is the full katakana word. WORD_APPLI further down is the shortened
        /// form, and WORD_APP_NAME spells the full word inline, so a terminology change touches
        /// several fields.
        /// </summary>
        public string WORD_APPLICATION = "アプリケーション";
        public string WORD_FIREWALL = "ファイアウォール";
        //Ver2.0 追加
        public string WORD_PORT_NUMBER = "ポート番号";
        /// <summary>
        /// These are the bare zone nouns for internal and external. The direction phrases further
        /// down, such as WORD_EXT_INT and WORD_FROM_EXT, spell the same nouns inline together with
        /// their particles instead of being built from these fields.
        /// </summary>
        public string WORD_INTERNAL = "内部";
        public string WORD_EXTERNAL = "外部";

        //Ver2.1
        public string WORD_INTERFACE = "インターフェース";
        /// <summary>
        /// WORD_CONNECTION_CONFIRMATION is the stem that WORD_CONNECTION_CONFIRMATION_RESULT
        /// extends with "結果". The two are kept as separate literals, so renaming one does not
        /// rename the other.
        /// </summary>
        public string WORD_CONNECTION_CONFIRMATION = "接続確認";

        public string WORD_WEEKDAY = "平日";
        /// <summary>
        /// The middle dot inside this value is the same character as JP_ZENKAKU_TEN. The whole
        /// phrase is one literal, not a concatenation.
        /// </summary>
        public string WORD_NIGHT_HOLIDAY = "夜間・休日";
        public string WORD_MESSAGE = "メッセージ";
        public string WORD_SUBJECT = "件名";
        public string WORD_MAILBODY = "本文";
        /// <summary>
        /// Two pairs of source and destination words sit here. WORD_TRANS_SRC and WORD_TRANS_DST
        /// use the sending wording "送信元" and "送信先". WORD_CONNE_SRC and WORD_CONNE_DST use the
        /// connection wording "接続元" and "接続先". They are not interchangeable in the sentences that
        /// use them.
        /// </summary>
        public string WORD_TRANS_SRC = "送信元";
        public string WORD_TRANS_DST = "送信先";
        /// <summary>
        /// Joining WORD_CONNE_SRC, JP_KARA, WORD_CONNE_DST and JP_HE in that order produces
        /// "接続元から接続先へ". This shows how the particle fields further down are meant to sit between
        /// nouns.
        /// </summary>
        public string WORD_CONNE_SRC = "接続元";
        public string WORD_CONNE_DST = "接続先";

        public string WORD_NOTIFY = "通知";
        public string WORD_ADD = "追加";
        public string WORD_SETTING = "設定";
        public string WORD_REPORT = "レポート";
        public string WORD_STATE = "状態";
        public string WORD_WATCH = "監視";
        public string WORD_LOG = "ログ";
        /// <summary>
        /// WORD_CONNECTION_JP holds the kanji "接続", while WORD_CONNECTION further down holds the
        /// katakana "コネクション". Which one appears depends on the field a caller picks, since the two
        /// values share no characters.
        /// </summary>
        public string WORD_CONNECTION_JP = "接続";
        public string WORD_VALUE = "値";
        public string WORD_ERROR = "エラー";
        public string WORD_CONTENTS = "内容";
        public string WORD_COMMON = "共通";
        public string WORD_SEPARATE = "別";
        /// <summary>
        /// WORD_ALLOW and WORD_DENY are the permit and reject pair. The blocking wording elsewhere,
        /// such as WORD_ESCAPE and WORD_DENY_COMMUNICATION, uses the different word "遮断", so the
        /// two vocabularies are not aliases of each other.
        /// </summary>
        public string WORD_ALLOW = "許可";
        public string WORD_DENY = "拒否";
        /// <summary>
        /// WORD_TOTAL and WORD_SUBTOTAL are table footer labels. WORD_OTHER labels a catch-all row
        /// or slice.
        /// </summary>
        public string WORD_TOTAL = "合計";
        public string WORD_SUBTOTAL = "小計";
        public string WORD_OTHER = "その他";

        public string WORD_COMPOSITION = "構成";
        /// <summary>
        /// WORD_COMPOSITION_CHANGE equals WORD_COMPOSITION followed by "変更", but it is written as
        /// its own literal and does not track edits to WORD_COMPOSITION.
        /// </summary>
        public string WORD_COMPOSITION_CHANGE = "構成変更";

        public string WORD_PERIOD_UPDATE = "期間更新";

        public string WORD_SPAM_MAIL = "スパムメール";
        /// <summary>
        /// Placed one after the other, WORD_SPAM_MAIL and WORD_FILTERING give the two UTM feature
        /// names. The report sentences REP_BODY_SUM_CHART_SPAM and REP_BODY_SUM_CHART_FIL spell
        /// those features inline.
        /// </summary>
        public string WORD_FILTERING = "フィルタリング";

        public string WORD_NOT_REPLY = "無応答";

        //日本語文語
        public string JP_TO = "と";
        /// <summary>
        /// The particles from here on carry no surrounding spaces. Joined text therefore runs
        /// together exactly as written Japanese does, and inserting spaces would make the sentences
        /// read wrongly.
        /// </summary>
        public string JP_GA = "が";
        public string JP_NI = "に";
        public string JP_NIYORU = "による";
        public string JP_SURU = "する";
        public string JP_SHINAI = "しない";
        /// <summary>
        /// These are the full-width sentence period "。" and comma "、". Many complete messages in
        /// this class already end with "。", so appending JP_KUTEN to them would produce a doubled
        /// period.
        /// </summary>
        public string JP_KUTEN = "。";
        public string JP_TOUTEN = "、";
        public string JP_NO = "の";
        public string JP_KARA = "から";
        public string JP_SUBETE = "すべて";
        /// <summary>
        /// This is the full-width wave dash U+FF5E. Placing it between two values, as start,
        /// JP_NAMI, end, expresses a range. Note that it is a different character from the
        /// half-width "~".
        /// </summary>
        public string JP_NAMI = "～";
        public string JP_HE = "へ";

        public string WORD_RESOURCE = "リソース";
        /// <summary>
        /// The login success and failure words are short labels. WORD_SUCCESS and WORD_FAIL further
        /// down hold only "成功" and "失敗", so these two fields cannot be produced by concatenation
        /// without also adding "ログイン".
        /// </summary>
        public string WORD_LOGIN_SUCCESS = "ログイン成功";
        public string WORD_LOGIN_FAIL = "ログイン失敗";

        //レポートメール
        public string WORD_ATTACK = "攻撃";
        /// <summary>
        /// These nouns name the event kinds used in report mail. WORD_APPLI is the shortened
        /// application word, and WORD_CONNECTION is the katakana form, distinct from
        /// WORD_CONNECTION_JP.
        /// </summary>
        public string WORD_VIRUS = "ウイルス";
        public string WORD_DENY_COMMUNICATION = "遮断通信";
        public string WORD_APPLI = "アプリ";
        public string WORD_LINKDOWN = "リンクダウン";
        public string WORD_CONNECTION = "コネクション";
        public string WORD_MAIL = "メール";
        public string WORD_CLIENT = "クライアント";
        public string WORD_COMMAND = "コマンド";

        //Ver2.0 2013/01/10
        public string WORD_DAILY = "日次";
        /// <summary>
        /// The period words daily, weekly, monthly and yearly also appear inline as entries of
        /// SCHEDULER_REPORT_KIND_STRING. The weekly entries there carry an extra note in
        /// parentheses, so they do not equal WORD_WEEKLY.
        /// </summary>
        public string WORD_WEEKLY = "週次";
        public string WORD_MONTHLY = "月次";
        public string WORD_YEARLY = "年次";

        /// <summary>
        /// WORD_WORKING and WORD_STOP are paired state labels, running and stopped. They are plain
        /// nouns with no punctuation.
        /// </summary>
        public string WORD_WORKING = "稼働中";
        public string WORD_STOP = "停止";

        public string WORD_CANCEL = "キャンセル";
        public string WORD_DELETE = "削除";

        //Message
        public string MSG_ERR_START_FSTAFF_AE_SERVER = "FIREWALLstaff AE Server起動";
        /// <summary>
        /// This is a complete sentence ending in "。", so it can be shown as is. The start-up label
        /// on the line above has no punctuation and reads as a title.
        /// </summary>
        public string MSG_ERR_DONT_MULTI_START = "多重起動はできません。";


        /// <summary>
        /// The field labels here name settings. Each is a noun phrase with no trailing particle, so
        /// a validation message can be formed by appending a suffix such as WORD_NOT_SET or
        /// WORD_VALUE_INJUSTICE.
        /// </summary>
        public string WORD_SERIAL_NUMBER = "シリアル番号";
        public string WORD_VPN_POLICY_NAME = "VPNポリシ名";
        public string WORD_PRIORITY = "優先度";
        public string WORD_NAME = "名称";
        public string WORD_IP_ADDR = "IPアドレス";
        public string WORD_SYSLOG_TRANS_SRC_IP_ADDR = "Syslog送信元IPアドレス";
        public string WORD_INDIVIDUAL_APPOINT_FOLDER = "個別指定のフォルダ名";
        /// <summary>
        /// This value equals WORD_INDIVIDUAL_APPOINT_FOLDER followed by WORD_NOT_SET: "個別指定のフォルダ名"
        /// plus "が設定されていません。". Because it is stored as its own literal, editing either piece does
        /// not update this whole sentence.
        /// </summary>
        public string WORD_INDIVIDUAL_APPOINT_FOLDER_NOT_SET = "個別指定のフォルダ名が設定されていません。";
        public string WORD_LICENSE_KEY = "ライセンスキー";
        /// <summary>
        /// Every license message from here to WORD_CANT_UPDATE_LICENSE_KEY is a full sentence
        /// ending in "。". They can be displayed directly, and nothing should be appended after
        /// them.
        /// </summary>
        public string WORD_LICENSE_KEY_INJUSTICE = "ライセンスキーが不正です。";
        public string WORD_NOT_APPLICABLE_KEY = "該当するキーはありません。";
        public string WORD_CANT_UPDATE_LICENSE_INTO_PRODUCT = "製品ライセンスに更新ライセンスキーは入力できません。";
        public string WORD_CANT_UPDATE_LICENSE_DIFFERENT_FIREWALL = "既に登録されているものと異なるファイアウォール種別のインストールはできません。";
        public string WORD_THIS_LICENSE_ALREADY_REGISTERED = "このライセンスキーは既に登録済みです。";
        public string WORD_EXTENSION_LICENSE_ALREADY_REGISTERED = "緊急延長キーは既に登録済みです。";
        public string WORD_CANT_UPDATE_LICENSE_THIS_PERIOD = "この期間の緊急延長キーは登録できません。";
        public string WORD_CANT_UPDATE_LICENSE_ALREADY_REDUNDANCY = "既に冗長化のため登録できません。";
        public string WORD_CANT_UPDATE_LICENSE_KEY = "ライセンスキーは登録できません。";
        //Ver2.0 SU用に追加
        public string WORD_CANT_UPDATE_LICENSE_DIFFERENT_COMPOSITION = "既に登録されているものと異なる構成のインストールはできません。";
        public string WORD_THIS_KEY_ALREADY_REGISTERED = "このキーは登録済みです。";
        /// <summary>
        /// Unlike the license sentences around it, this one has no closing "。".
        /// SUBSCRIPTION_EXPRIRATION further down holds identical text, so the two cannot be
        /// distinguished by value.
        /// </summary>
        public string WORD_TIME_LIMIT_EXPIRES = "期限が切れています";

        //Ver2.1 ライセンス期限切れを想定し、メッセージ追加
        public string WORD_LICENSE_LIMIT_EXPIRES = "ライセンス期限が切れています。";

        public string WORD_LEA_CONNECTION_IP_ADDR = "LEA接続IPアドレス";
        /// <summary>
        /// WORD_NOT_CONNECTED_FOLLOWING_DETAIL begins with this same sentence and adds a pointer to
        /// the log. The two are separate literals.
        /// </summary>
        public string WORD_WAS_NOT_CONNECTED = "接続できませんでした。";
        public string WORD_MANAGEMENT_SERVER_SIC = "管理サーバSIC名";
        public string WORD_LEA_SIC = "LEA SIC名";
        /// <summary>
        /// This begins with the particle "が", so it is only ever a suffix. For example,
        /// WORD_LEA_SIC followed by this gives "LEA SIC名が存在しません。".
        /// </summary>
        public string WORD_DOES_NOT_EXIST = "が存在しません。";
        public string WORD_SUCCEEDED_CONNECTION = "接続に成功しました。";
        public string WORD_CONNECTION_CONFIRMATION_RESULT = "接続確認結果";
        public string WORD_NOT_CONNECTED_FOLLOWING_DETAIL = "接続できませんでした。詳細は下記ログを参照してください。";

        /// <summary>
        /// Each condition label pairs with a setting: source, destination, protocol or rule.
        /// AUTO_CONDITION_EQUATION_L1 further down expects a prefix like these without the trailing
        /// "条件式", because its own text already supplies "条件式".
        /// </summary>
        public string WORD_CONNE_SRC_CONDITION = "接続元条件式";
        public string WORD_CONNE_DST_CONDITION = "接続先条件式";
        public string WORD_PROTOCOL_CONDITION = "プロトコル条件式";
        public string WORD_RULE_CONDITION = "ルール条件式";
        public string WORD_SETTING_VALUE = "設定値";
        /// <summary>
        /// This value equals WORD_SETTING_VALUE followed by "に値が設定されていません。", stored as one literal.
        /// </summary>
        public string WORD_NOT_VALUE_IN_SETTING_VALUE = "設定値に値が設定されていません。";

        public string WORD_FILTER_ITEM = "フィルタ項目";
        public string WORD_NOT_ONE_FILTER_ITEM = "セット名に該当するフィルタ項目が一つもありません。";

        public string WORD_FILTER_NAME = "フィルタ名";
        public string WORD_REPORT_TITLE = "レポートタイトル";
        /// <summary>
        /// The limit message is split around the number. WORD_MAX_FILTER_NAME, then a count, then
        /// WORD_IS_TO gives "フィルタ名の登録数の最大は10までです。" for a count of 10. The digits are not part of
        /// either string.
        /// </summary>
        public string WORD_MAX_FILTER_NAME = "フィルタ名の登録数の最大は";
        public string WORD_IS_TO = "までです。";
        public string WORD_THIS_FILTER_ALREADY_REGISTERED = "このフィルタ名は既に登録済みです。";

        public string WORD_REPORT_SAVE_FOLDER = "レポート保存先フォルダ";
        public string WORD_HTML_REPORT_SAVE_FOLDER = "HTMLレポート保存先フォルダ";
        public string WORD_AUTOMATIC = "自働生成";
        public string WORD_NO_CHOICE_ITEM = "選択項目なし";
        /// <summary>
        /// This is a complete sentence saying that neither of the two named output formats is
        /// selected. It ends in "。".
        /// </summary>
        public string WORD_NEITHER_CHOICE = "Word、HTMLいずれも選択されていません。";

        public string WORD_REPORT_FILTER_KEYWORD = "レポートフィルター用キーワード";
        public string WORD_KEYWORD = "キーワード";

        public string WORD_REPORT_COVER = "レポート表紙";
        public string WORD_HEADER = "ヘッダ";
        public string WORD_FOOTER = "フッタ";

        public string WORD_NOTICE_ADDR = "通知先アドレス";

        public string WORD_REPORT_INDICATION = "レポート表示名";

        //39機種対応に向けて追加
        public string WORD_GROUP = "グループ";
        /// <summary>
        /// "項目目" is an ordinal suffix used after a number. A row number of 3 followed by this gives
        /// "3項目目", which identifies a line in a message.
        /// </summary>
        public string WORD_ITEM_INDEX = "項目目";
        public string WORD_PORT = "ポート";

        //週アップのスイッチフラグを整備するため、週が切り替わるために必要な文言
        public string WORD_MON = "月";
        public string WORD_TUE = "火";
        public string WORD_WED = "水";
        public string WORD_THU = "木";
        public string WORD_FRI = "金";
        public string WORD_SAT = "土";
        public string WORD_SUN = "日";

        /// <summary>
        /// The duration suffixes go after a number: 1 plus WORD_ONE_WEEK gives "1週間", 3 plus
        /// WORD_ONE_MONTH gives "3ヶ月" and 1 plus WORD_ONE_YEAR gives "1年間". Despite the "ONE" in
        /// the names, none of these values contains a digit.
        /// </summary>
        public string WORD_ONE_WEEK = "週間";
        public string WORD_ONE_MONTH = "ヶ月";
        public string WORD_ONE_YEAR = "年間";
        public string WORD_DAY2 = "曜日";
        /// <summary>
        /// These are generic severity words, a separate list from the per-device severity strings
        /// further down. Those later strings are short English tokens, so text from this list will
        /// never equal one of them.
        /// </summary>
        public string WORD_EMERGENCY = "緊急";
        public string WORD_ALERT = "警戒";
        public string WORD_CRITICAL = "致命的";
        public string WORD_WARNING = "警告";
        public string WORD_INFORMATION = "情報";
        public string WORD_DEBUG = "デバッグ";

        /// <summary>
        /// This is a complete table caption. The two _FOR_SUCCESS and _FOR_FAIL variants further
        /// down state the login outcome explicitly instead.
        /// </summary>
        public string REP_BODY_TABLE_TITLE_RECENTLY_STRING = "発生した直近の時間を示します。";
        /// <summary>
        /// Each label here is a resource name followed by "閾値超", meaning threshold exceeded. The
        /// bare resource names, without that suffix, are WORD_RESOURCE_CPU, WORD_RESOURCE_MEM and
        /// WORD_RESOURCE_SES further down.
        /// </summary>
        public string WORD_RESOURCE_CPU_EXCEED = "CPU使用率閾値超";
        public string WORD_RESOURCE_MEM_EXCEED = "メモリ使用率閾値超";
        public string WORD_RESOURCE_SES_EXCEED = "セッション数閾値超";
        public string WORD_BORDER_LINE = "閾値";
        //Ver2.1
        public string WORD_PASS = "通過";
        //2013 11月6日追加
        public string WORD_INVASION_IDS = "侵入検知";
        /// <summary>
        /// These are the plain detection and prevention nouns. The two templates that follow insert
        /// a word at {0} just before "攻撃". Called through String.Format with one argument, they
        /// read as the attack detected, or prevented, by that intrusion feature.
        /// </summary>
        public string WORD_INVASION_IPS = "侵入防御";
        public string STR_ATTACK_DID_INVASION_IDS = "侵入検知した{0}攻撃";
        public string STR_ATTACK_DID_INVASION_IPS = "侵入防御した{0}攻撃";

        //2012 8月8日追加
        //レポート構成用
        public string OPE_SUM_ITEM_ALL = "通信全体";
        /// <summary>
        /// This set names the fixed traffic categories for the report layout: all traffic, then the
        /// per-protocol labels in ASCII apart from the mail label.
        /// </summary>
        public string OPE_SUM_ITEM_WEB = "Web";
        public string OPE_SUM_ITEM_FTP = "FTP";
        public string OPE_SUM_ITEM_MAIL = "メール";
        public string OPE_SUM_ITEM_TEL = "Telnet";

        /// <summary>
        /// These five numbered item labels spell the full-width-free digits 1 to 5 inline. Adding a
        /// sixth item means adding a new literal, since nothing builds these from a number.
        /// </summary>
        public string WORD_ITEM_1 = "項目1";
        public string WORD_ITEM_2 = "項目2";
        public string WORD_ITEM_3 = "項目3";
        public string WORD_ITEM_4 = "項目4";
        public string WORD_ITEM_5 = "項目5";

        /// <summary>
        /// Each value equals its period word followed by WORD_REPORT. For example, WORD_DAILY
        /// followed by WORD_REPORT is "日次" plus "レポート", giving "日次レポート". They are still separate
        /// literals.
        /// </summary>
        public string WORD_DAILY_REPORT = "日次レポート";
        public string WORD_WEEKLY_REPORT = "週次レポート";
        public string WORD_MONTHLY_REPORT = "月次レポート";
        public string WORD_YEARLY_REPORT = "年次レポート";

        //2012 12月21日追加 リソース情報
        public string REP_TBL_RESOURCE3 = "項目（CPU、メモリ、セッション）";
        /// <summary>
        /// REP_TBL_RESOURCE3 lists three resources inside full-width parentheses, separated by the
        /// full-width comma. REP_TBL_RESOURCE1 keeps only the first of them. Column headers use
        /// whichever matches the number of resources reported.
        /// </summary>
        public string REP_TBL_RESOURCE1 = "項目（CPU）";

        //2012 12月21日追加 その他情報、ping監視
        public string REP_TBL_NOT_RESPONSE = "応答がなかった回数";
        //2012 12月21日追加 その他情報、linkdown
        public string REP_TBL_ACCESS_SRC = "アクセス元";
        /// <summary>
        /// This holds the same "ポート" as WORD_PORT and WORD_USE_PORT. The value alone does not show
        /// which table it came from.
        /// </summary>
        public string REP_TBL_PHYSICAL_PORT = "ポート";
        //2012 12月21日追加 その他情報、コネクション
        public string REP_TBL_WATCH_DST = "監視先";
        //2012 12月21日追加 その他情報、HA構成障害
        public string REP_TBL_HA = "HA構成障害発生回数";

        //2012 12月21日追加　解析
        public string REP_BODY_ANA_DETAIL_PING = "ping監視による応答なしを";
        /// <summary>
        /// These three fragments end with the object particle "を" and need a verb after them.
        /// Formatting ANALIZE_OTHER_PING_MORE with REP_BODY_ANA_DETAIL_LINKDOWN as {0} gives
        /// "ポートのリンクダウンを検知しました。".
        /// </summary>
        public string REP_BODY_ANA_DETAIL_LINKDOWN = "ポートのリンクダウンを";
        public string REP_BODY_ANA_DETAIL_WATCH = "コネクションの接続失敗を";

        public string WORD_SUCCESS = "成功";
        public string WORD_FAIL    = "失敗";
        /// <summary>
        /// This begins with the full-width comma and ends with "と". It sits between two other
        /// clauses in a joined sentence and cannot stand on its own.
        /// </summary>
        public string REP_BODY_ACCESS_AND = "、アクセス元と";

        /// <summary>
        /// The three REP_BODY_ANA_TITLE_ values each start with the middle dot as a bullet. Their
        /// texts differ only after that mark.
        /// </summary>
        public string REP_BODY_ANA_TITLE_LOGIN = "・ログイン成功/失敗";

        /// <summary>
        /// Each is a complete one-sentence chart caption ending in "。".
        /// </summary>
        public string REP_BODY_SUM_CHART_SPAM = "スパムメールの回数を示します。";
        public string REP_BODY_SUM_CHART_FIL = "フィルタされたWebアクセスの回数を示します。";

        public string REP_BODY_ANA_TITLE_PING = "・ping監視など";

        public string REP_BODY_ANA_TITLE_HA = "・HA構成障害";

        //2010/10/03チェック
        public string WORD_UNSETTING = "未設定";
        /// <summary>
        /// WORD_JP1_SETTING and the command-notification labels that follow are setting names for
        /// the command-execution option. WORD_ADD_ARGUMENT and WORD_COMMAND_ARGUMENT are two
        /// distinct argument labels.
        /// </summary>
        public string WORD_JP1_SETTING = "JP1設定";
        public string WORD_ADD_ARGUMENT = "追加引数";
        public string WORD_PUBLIC_COMMAND = "一般のコマンド設定";
        public string WORD_COMMAND_ARGUMENT = "コマンド引数";
        /// <summary>
        /// These two options form an opposite pair for the holiday rule. Each is a full phrase
        /// without "。", suited to a choice control.
        /// </summary>
        public string WORD_NEXT_DAY_HOLIDAY = "次の日も休日とする";
        public string WORD_NEXT_DAY_NOT_HOLIDAY = "次の日は休日としない";
        public string WORD_MOVE = "動作";
        public string WORD_CONNE_SRC_DST_FILTER = "接続元・接続先によるフィルタ";
        /// <summary>
        /// This value is the count text for zero results, and it includes the digit. Other counts
        /// have to be formatted separately, since nothing here builds the text from a number.
        /// </summary>
        public string WORD_ZERO_CASE = "0件";
        public string WORD_NECESSARY_ONE_FILTER = "最低1行のフィルタ項目を設定する必要があります。";
        public string WORD_NO_CHOICE_LINE = "選択行なし";
        public string WORD_CHOICE_LINE = "行を選択してください。";
        /// <summary>
        /// Both pattern labels contain one half-width space before "パターン", unlike most labels here.
        /// A comparison against text typed with a full-width space will not match.
        /// </summary>
        public string WORD_ATTACK_SRC_DST_FILTER_PATERN = "攻撃元・攻撃先によるフィルタ パターン";
        public string WORD_CONNE_SRC_DST_FILTER_PATERN = "接続元・接続先によるフィルタ パターン";

        //2011//03/01機種の増設に向け情報追加（DMZは連想できないので宣言）
        public string WORD_INDIVIDUAL_DESIGNATED_FULL_PATH = "個別指定のフルパス";
        /// <summary>
        /// This equals WORD_INDIVIDUAL_DESIGNATED_FULL_PATH followed by WORD_NOT_SET, written out
        /// as one literal.
        /// </summary>
        public string WORD_NOT_SET_INDIVIDUAL_DESIGNATED_FULL_PATH = "個別指定のフルパスが設定されていません。";

        /// <summary>
        /// This filter string alternates a label and a pattern separated by "|", the form taken by
        /// Windows Forms file dialog Filter properties. It holds two entries: executables and all
        /// files. An odd number of "|"-separated parts would not form valid pairs.
        /// </summary>
        public string WORD_EXECUTE_FILE = "実行ファイル(*.exe)|*.exe|すべてのファイル(*.*)|*.*";
        /// <summary>
        /// This is a prompt sentence without a closing "。", suited to a dialog title.
        /// </summary>
        public string WORD_CHOICE_EXECUTE_FILE = "実行するファイルを選択してください";

        /// <summary>
        /// These mail setting labels are bare noun phrases. A message about an empty setting is
        /// stored separately: for example, WORD_NOT_SET_TRANS_DST_MAIL_ADDR spells this same label
        /// followed by WORD_NOT_SET.
        /// </summary>
        public string WORD_TRANS_DST_MAIL_ADDR = "送信先メールアドレス";
        public string WORD_SMTP_SERVER = "SMTPサーバ";
        public string WORD_ACCOUNT_NAME = "アカウント名";
        public string WORD_TRANS_SRC_ADDR = "送信元アドレス";
        public string WORD_TRANS_SRC_NICKNAME = "送信元ニックネーム";
        public string WORD_REPLY_ADDR = "返信先アドレス";
        public string WORD_PROXY_SERVER = "Proxyサーバ";
        public string WORD_PASSWORD = "パスワード";

        public string WORD_FOLDER_NAME = "フォルダ名";
        public string WORD_FILE_NAME = "ファイル名";
        public string WORD_FILTER = "フィルタ";

        /// <summary>
        /// This is the date-order error. Its counterpart for equal start and end dates is
        /// WORD_PERIOD_EQUAL_STARTDAY further down.
        /// </summary>
        public string WORD_ENDDAY_BEFORE_STARTDAY = "終了日付が開始日付より前の日付になっています。";

        /// <summary>
        /// This begins with "までの", so a date or period has to come before it. For example, a
        /// formatted date string followed by this reads "…までの中間ファイルを削除します。".
        /// </summary>
        public string WORD_MIDDLE_FILE_DELETE = "までの中間ファイルを削除します。";
        public string WORD_NECESSARY_ANALYZE_FROM_LOG = "この期間を含むレポートを作成する場合、ログファイルから解析し直す必要があります。";

        /// <summary>
        /// WORD_MAY_DELETE ends with the full-width question mark and asks for confirmation.
        /// WORD_DELETED_IT reports completion.
        /// </summary>
        public string WORD_MAY_DELETE = "削除してもよろしいですか？";
        public string WORD_DELETED_IT = "削除しました。";

        //text view用の定数群
        public string TV_NOTIFY = "通知方法の設定";
        /// <summary>
        /// TV_NOTIFY_SETUP and TV_REPORT_GENERAL hold the same "基本設定". The label by itself does not
        /// tell the notification section from the report section.
        /// </summary>
        public string TV_NOTIFY_SETUP = "基本設定";
        public string TV_NOTIFY_MAIL = "メール通知設定";
        public string TV_NOTIFY_CLIENT = "クライアント通知設定";
        public string TV_NOTIFY_COMMAND = "コマンド通知設定";
        public string TV_NOTIFY_FREQUENCY = "通知頻度設定";
        public string TV_NOTIFY_MIDNIGHT_HOLIDAY = "夜間休日設定";

        public string TV_REPORT = "レポートの設定";
        public string TV_REPORT_GENERAL = "基本設定";
        /// <summary>
        /// These values repeat elsewhere: TV_REPORT_ITEM_NOR equals WORD_FIREWALL_NORMAL_REPORT and
        /// WORD_REPORT_IDENTIFY_NOR, and TV_REPORT_ITEM_SEC equals WORD_FIREWALL_SECURITY_REPORT
        /// and WORD_REPORT_IDENTIFY_SEC. Editing one copy without the others makes labels that
        /// matched stop matching.
        /// </summary>
        public string TV_REPORT_ITEM_NOR = "許可した通信のレポート";
        public string TV_REPORT_ITEM_SEC = "UTM・遮断した通信のレポート";
        /// <summary>
        /// "(旧)" uses ASCII parentheses. TV_REPORT_FILTER2 further down holds the same label
        /// without that marker.
        /// </summary>
        public string TV_REPORT_FILTER   = "フィルタ設定(旧)";
        public string TV_REPORT_ITEM_DETAIL_ANALYSIS = "解析結果レポート";

        public string TV_REPORT_ITEM_DETAIL = "レポート項目追加設定";

        public string WORD_MAIL_SERVER = "メールサーバ";

        //Ver2.1
        public string WORD_SYSTEM_OBSTACLE = "ディスク残容量";
        /// <summary>
        /// WORD_CREATE_REPORT_FILE and WORD_PROXY_SETTING are plain section or item labels with no
        /// trailing particle.
        /// </summary>
        public string WORD_CREATE_REPORT_FILE = "生成レポートファイル";

        public string WORD_PROXY_SETTING = "Proxy設定";

        // 例外の時に使用する文字列
        public string WORD_EXCEPTION_OCCUR = "例外発生";

        /// <summary>
        /// Both begin with a particle, "の" and "から", so a noun must come first. For example,
        /// WORD_SMTP_SERVER followed by WORD_VALUE_INJUSTICE reads "SMTPサーバの設定値が不正です。".
        /// </summary>
        public string WORD_VALUE_INJUSTICE = "の設定値が不正です。";
        public string WORD_RECEIVED_FOLLOWING_MSG = "から、以下のメッセージを受信しました。";

        //2011/03/01 機種の増設に向け、以下のメッセージを追加
        public string WORD_NOT_INSTALLED = "インストールされていません。";

        /// <summary>
        /// This is a composite-format template whose slot uses the custom numeric format
        /// "###,###,##0". Formatting 1536 gives "1,536", and formatting 0 gives "0" thanks to the
        /// final 0 placeholder. Without an explicit provider, String.Format uses the current
        /// culture's group separator.
        /// </summary>
        public string MSG_IC_SCREEN_1_1 = "取得する調査情報の合計サイズは、およそ {0:###,###,##0} MBになります。";
        /// <summary>
        /// The three screen lines are separate sentences that all end in "。". The bracketed button
        /// names use ASCII square brackets.
        /// </summary>
        public string MSG_IC_SCREEN_1_2 = "指定した保存先に十分な空き容量があることを確認し、[OK]ボタンをクリックしてください。";
        public string MSG_IC_SCREEN_1_3 = "保存先フォルダを変更する場合は、[戻る]ボタンをクリックしてください。";

        //共用文字列
        public string WORD_AFTERWARD_THREE_DOT = "...";
        public string WORD_AFTERWARD_ABBREVIATION = "... (以後省略)";
        /// <summary>
        /// Joined around a number, these read as a length limit. WORD_MAX_STRING_IS, then 15, then
        /// WORD_TO_STRING gives "最大文字数は15文字までです。", which is exactly the text of
        /// MSG_ERR_CHECK_FW_NAME.
        /// </summary>
        public string WORD_MAX_STRING_IS = "最大文字数は";
        public string WORD_TO_STRING = "文字までです。";
        public string WORD_STRING_IS = "文字数は";
        /// <summary>
        /// This is a suffix starting with "が", and it closes every "not set" message it completes.
        /// Several whole sentences below are this suffix already joined to a label.
        /// </summary>
        public string WORD_NOT_SET = "が設定されていません。";
        public string WORD_CANT_APPOINT_NETWORK_DRIVE = "ネットワークドライブは指定できません。";
        public string WORD_CANT_APPOINT_OTHER_THAN_LOCAL_DRIVE = "ローカルハードディスクドライブ以外は指定できません。";
        /// <summary>
        /// These are suffixes starting with "に" and "は", and they need a label before them. For
        /// example, a label followed by WORD_CANT_SET_NEWLINE reads "…に改行コードは設定できません。".
        /// </summary>
        public string WORD_CANT_SET_NEWLINE = "に改行コードは設定できません。";
        public string WORD_CANT_SET = "は設定できません。";
        /// <summary>
        /// WORD_STRING, then WORD_TAB, then WORD_CANT_INCLUDE gives "文字列に「(タブ)」を含むことはできません。".
        /// WORD_TAB is display text for the tab character, not the character itself.
        /// </summary>
        public string WORD_TAB = "「(タブ)」";
        public string WORD_STRING = "文字列に";
        public string WORD_CANT_INCLUDE = "を含むことはできません。";
        public string WORD_REPEAT_CONTENTS = "設定した内容か重複しています。";
        /// <summary>
        /// Unlike its neighbours, this suffix ends without "。". A sentence built from it needs
        /// JP_KUTEN appended if a period is wanted.
        /// </summary>
        public string WORD_CANT_USE = "は使用できません";
        public string WORD_APPOINT_ABSOLUTE_PASS = "絶対パスで指定してください。";
        /// <summary>
        /// This message lists the tokens allowed in a set-name condition. It is the counterpart of
        /// WORD_NON_FILTER_CONDITION further down, which lists a different token set for filter
        /// conditions.
        /// </summary>
        public string WORD_NON_RULE_STRING_SETTING = "規定の文字列(「セット名」、「AND」、「OR」、「(」、「)」)以外が設定されています。";
        public string WORD_SETTING_PARENTHESIS_UNJUST = "括弧の設定が不正です。";

        public string MSG_ERR_CHECK_HANKAKU = "半角英数字で入力してください。";
        /// <summary>
        /// This states the port range 0 to 65535. The class holds only the wording, so the number
        /// range it names has to be kept in step by hand with whatever check raises the message.
        /// </summary>
        public string MSG_ERR_CHECK_PORT = "ポート番号は、半角数値で0～65535を設定してください。";
        public string MSG_ERR_CHECK_FW_NAME = "最大文字数は15文字までです。";
        public string MSG_ERR_CHECK_IP_ADDR = "IPv4のIPアドレスで設定してください。";
        /// <summary>
        /// The byte-range message says 0 to 255. MSG_ERR_CHECK_HANKAKU_256 adds "*" as an accepted
        /// value and asks for half-width input.
        /// </summary>
        public string MSG_ERR_CHECK_NUM_255 ="数値は0～255を設定してください。";

        /// <summary>
        /// These limits are stated as text only: 320 characters for an address and up to 10
        /// addresses or clients. Changing a limit means editing the wording here as well.
        /// </summary>
        public string MSG_ERR_CHECK_ADDR_320 = "アドレスは320文字までです。";
        public string MSG_ERR_CHECK_SET_ADDR_10 = "設定アドレス数は最大10までです。";
        public string MSG_ERR_CHECK_ONE_ADDR_320 = "1アドレスは320文字までです。";
        public string MSG_ERR_CHECK_SET_CLIENT_10 = "設定クライアント数は最大10までです。";
        /// <summary>
        /// The format hint uses the literal pattern "YYYY/MM/DD" as the user sees it. It is not a
        /// .NET format string, where the year would be written in lowercase as "yyyy".
        /// </summary>
        public string MSG_ERR_CHECK_SET_YYYY_MM_DD = "YYYY/MM/DDの形式で設定してください。";
        public string MSG_ERR_CHECK_NOT_EFFECTIVE_DATE = "有効な日にちではありません。";
        public string MSG_ERR_CHECK_HANKAKU_256 = "半角で0～255または*を設定してください。";

        //Ver1.2 以下通知メール用の定数
        //通知の件名
        public string NOTIFY_SUBJECT_RESOURCE = "FIREWALLstaffによるリソース閾値超え通知";
        /// <summary>
        /// Every subject here embeds the application name inline, followed by "による" and the event
        /// kind. Each one is a full literal, so none of them changes when WORD_FIREWALL_STAFF
        /// changes.
        /// </summary>
        public string NOTIFY_SUBJECT_PING = "FIREWALLstaffによるping監視通知";
        public string NOTIFY_SUBJECT_LOGIN_SUCCESS = "FIREWALLstaffによるログイン成功通知";
        public string NOTIFY_SUBJECT_LOGIN_FAILE = "FIREWALLstaffによるログイン失敗通知";
        public string NOTIFY_SUBJECT_HA = "FIREWALLstaffによるHA構成の障害通知";
        public string NOTIFY_SUBJECT_ATTACK = "FIREWALLstaffによる攻撃通知";
        //Ver2.0 攻撃通知もIDSやその他の機種によって変化する
        public string NOTIFY_SUBJECT_ATTACK_IDS = "FIREWALLstaffによる攻撃(IDS)通知";
        /// <summary>
        /// The IDS and IDP subjects differ only in the abbreviation inside the ASCII parentheses.
        /// </summary>
        public string NOTIFY_SUBJECT_ATTACK_IDP = "FIREWALLstaffによる攻撃(IDP)通知";
        public string NOTIFY_SUBJECT_VIRUS = "FIREWALLstaffによるウイルス通知";
        public string NOTIFY_SUBJECT_DENY_CON = "FIREWALLstaffによる遮断通信通知";
        public string NOTIFY_SUBJECT_APPLICATION = "FIREWALLstaffによるアプリケーション通知";
        //Ver2.1追加通知機能
        public string NOTIFY_SUBJECT_LINKDOWN = "FIREWALLstaffによるリンクダウン検知通知";
        /// <summary>
        /// This is the subject for connection-watch notifications. Its body template is
        /// NOTIFY_BODY_CONNECTION_WATCH.
        /// </summary>
        public string NOTIFY_SUBJECT_CONNECTION_WATCH = "FIREWALLstaffによるコネクション監視通知";

        //Ver2.1 自動生成レポート通知メール
        public string NOTIFY_MAIL_SUBJECT = "レポート生成通知";

        /// <summary>
        /// This is a one-element array, matching the shape of the multi-line bodies so every body
        /// is a list of lines. The %DATE%, %FW_NAME% and %RESOURCE% tokens are plain text to
        /// String.Format and must be replaced by other means.
        /// </summary>
        public string[] NOTIFY_BODY_RESOURCE = new string[]{
			"%DATE%に、%FW_NAME%の%RESOURCE%が指定した閾値を超えたことを検知しました。"
		};

        /// <summary>
        /// The field labels are padded with full-width spaces so their colons line up. "FW名", "構成"
        /// and "IPアドレス" each fill 10 half-width columns before the colon, with an extra leading
        /// full-width space for indentation. Any edit to a label has to keep this padding.
        /// </summary>
        public string[] NOTIFY_BODY_PING = new string[]{
			"%DATE%に、pingの応答がないことを検知しました。",
			"　FW名　　　：%FW_NAME%",
            "　構成　　　：%FW_TYPE%",
			"　IPアドレス：%IP%",
			"ファイアウォールまたはネットワークの状態をご確認ください。"
		};

        /// <summary>
        /// This differs from NOTIFY_BODY_LOGIN_SUCCESS_NO_SRC below only by the middle line that
        /// carries %LOGIN_SUCCESS_IP%. The failure pair follows the same pattern with
        /// %LOGIN_FAIL_IP%.
        /// </summary>
        public string[] NOTIFY_BODY_LOGIN_SUCCESS = new string[]{
			"%DATE%に、%FW_NAME%においてファイアウォールへのログイン成功を検知しました。",
			"　接続元：%LOGIN_SUCCESS_IP%",
			"ファイアウォールの状態をご確認ください。"
		};

        //2013/3/7 接続元条件追加
        public string[] NOTIFY_BODY_LOGIN_SUCCESS_NO_SRC = new string[]{
			"%DATE%に、%FW_NAME%においてファイアウォールへのログイン成功を検知しました。",
			"ファイアウォールの状態をご確認ください。"
		};

        /// <summary>
        /// The failure body uses the token %LOGIN_FAIL_IP%, not %LOGIN_SUCCESS_IP%. A replacement
        /// written for one of them leaves the other untouched.
        /// </summary>
        public string[] NOTIFY_BODY_LOGIN_FAILE = new string[]{
			"%DATE%に、%FW_NAME%においてファイアウォールへのログイン失敗を検知しました。",
			"　接続元：%LOGIN_FAIL_IP%",
			"ファイアウォールの状態をご確認ください。"
		};

        //2013/3/7 接続元条件追加
        public string[] NOTIFY_BODY_LOGIN_FAILE_NO_SRC = new string[]{
			"%DATE%に、%FW_NAME%においてファイアウォールへのログイン失敗を検知しました。",
			"ファイアウォールの状態をご確認ください。"
		};
        /// <summary>
        /// The two-line body is an event sentence followed by the shared closing line
        /// "ファイアウォールの状態をご確認ください。". NOTIFY_BODY_LINKDOWN adds a %LINKDOWN_IF% token to the first
        /// line.
        /// </summary>
        public string[] NOTIFY_BODY_HA = new string[]{
			"%DATE%に、%FW_NAME%においてHA構成の障害を検知しました。",
			"ファイアウォールの状態をご確認ください。"
		};
        /// <summary>
        /// The %LINKDOWN_IF% token is also used by NOTIFY_COMMAND_MSG_LINKDOWN. Both need the same
        /// replacement value.
        /// </summary>
        public string[] NOTIFY_BODY_LINKDOWN = new string[]{
			"%DATE%に、%FW_NAME%において%LINKDOWN_IF%のリンクダウンを検知しました。",
			"ファイアウォールの状態をご確認ください。"
		};
        //コネクション監視
        public string[] NOTIFY_BODY_CONNECTION_WATCH = new string[]{
			"%DATE%に、%FW_NAME%において「%CON_TARGET%」（%CON_TARGET_DETAIL%）への接続が失敗しました。",
			"ファイアウォールの状態をご確認ください。"
		};

        /// <summary>
        /// %ACTION% is followed directly by "しました", so the substituted value must read as a verbal
        /// noun. A value of "遮断" yields "…攻撃を検知し、遮断しました。". The _NOT_ACTION variant below ends after
        /// "検知しました" and has no %ACTION%.
        /// </summary>
        public string[] NOTIFY_BODY_ATTACK = new string[]{
			"%DATE%に、%FW_NAME%が%SRC_IP%から%DST_IP%への通信において%ATTACK_NAME%攻撃を検知し、%ACTION%しました。"
		};

        //Ver2.1 ACTION条件がない場合の対処（Ver2.0以前はそのまま出力だった）
        public string[] NOTIFY_BODY_ATTACK_NOT_ACTION = new string[]{
			"%DATE%に、%FW_NAME%が%SRC_IP%から%DST_IP%への通信において%ATTACK_NAME%攻撃を検知しました。"
		};

        /// <summary>
        /// This has the same structure as the attack body, with %VIRUS_NAME% in place of
        /// %ATTACK_NAME%. Its _NOT_ACTION counterpart likewise ends at "検知しました".
        /// </summary>
        public string[] NOTIFY_BODY_VIRUS = new string[]{
			"%DATE%に、%FW_NAME%が%SRC_IP%から%DST_IP%への通信において%VIRUS_NAME%ウイルスを検知し、%ACTION%しました。"
		};

        //Ver2.1 ACTION条件がない場合の対処（Ver2.0以前はそのまま出力だった）
        public string[] NOTIFY_BODY_VIRUS_NOT_ACTION = new string[]{
			"%DATE%に、%FW_NAME%が%SRC_IP%から%DST_IP%への通信において%VIRUS_NAME%ウイルスを検知しました。"
		};

        /// <summary>
        /// The labels are padded with full-width spaces to nine characters before each full-width
        /// colon, for example "レポート期間" plus three spaces. Also, "%REPORT_TYPE%" is not a substring
        /// of "%REPORT_TYPE2%", so replacing one token leaves the other intact.
        /// </summary>
        public string[] NOTIFY_MAIL_BODY = new string[]{
			"レポート生成日時　：%DATE%",
			"ファイアウォール名：%FW_NAME%",
			"レポート期間　　　：%REPORT_TYPE%",
			"レポート種別　　　：%REPORT_TYPE2%",
			"レポートタイトル　：%REPORT_TITLE_1%"
        };


        /// <summary>
        /// The closing sentence inserts %PROTOCOL%. The two _NOT_ACTION variants further down drop
        /// the action clause, and the second of them labels the same token as a port number.
        /// </summary>
        public string[] NOTIFY_BODY_APPLICATION = new string[]{
			"%DATE%に、%FW_NAME%がアプリケーション制御によって%SRC_IP%から%DST_IP%への%APPLICATION_NAME%通信を検知し、%ACTION%しました。使用プロトコルは%PROTOCOL%です。"
		};

        /// <summary>
        /// %DIRECTION% and %PROTOCOL% sit inside corner brackets. The substituted values appear
        /// quoted by 「」, so they should not carry their own brackets.
        /// </summary>
        public string[] NOTIFY_BODY_DENY_CON = new string[]{
			"%DATE%に、%FW_NAME%が%SRC_IP%から%DST_IP%への遮断通信を検知しました。通信方向は「%DIRECTION%」で、使用プロトコルは「%PROTOCOL%」です。"
		};

        /// <summary>
        /// The command messages are single lines of key=value pairs separated by half-width spaces.
        /// A substituted value that contains a space would blur where one pair ends and the next
        /// begins.
        /// </summary>
        public string NOTIFY_COMMAND_MSG_RESOURCE = "種別=リソース(%RESOURCE%) FW=%FW_NAME% 日時=%DATE%";
        public string NOTIFY_COMMAND_MSG_PING = "種別=ping監視 FW=%FW_NAME% IP=%IP% 構成=%FW_TYPE%";
        public string NOTIFY_COMMAND_MSG_LOGIN_SUCCESS = "種別=ログイン成功 FW=%FW_NAME% IP=%LOGIN_SUCCESS_IP% 日時=%DATE%";
        public string NOTIFY_COMMAND_MSG_LOGIN_SUCCESS_NO_SRC = "種別=ログイン成功 FW=%FW_NAME% 日時=%DATE%";     //2013/3/7 接続元条件追加
        public string NOTIFY_COMMAND_MSG_LOGIN_FAILE = "種別=ログイン失敗 FW=%FW_NAME% IP=%LOGIN_FAIL_IP% 日時=%DATE%";
        public string NOTIFY_COMMAND_MSG_LOGIN_FAILE_NO_SRC = "種別=ログイン失敗 FW=%FW_NAME% 日時=%DATE%";       //2013/3/7 接続元条件追加
        public string NOTIFY_COMMAND_MSG_HA = "種別=HA構成障害 FW=%FW_NAME% 日時=%DATE%";
        /// <summary>
        /// This is the full attack line with both severity and action. The two variants that follow
        /// drop Action= alone, and then both Action= and 重要度=. Their other pairs stay in the same
        /// order.
        /// </summary>
        public string NOTIFY_COMMAND_MSG_ATTACK = "種別=攻撃 FW=%FW_NAME% 重要度=%SEVERITY% Action=%ACTION% Name=%ATTACK_NAME% Src=%SRC_IP% Dst=%DST_IP% 日時=%DATE%";
        //Ver2.1 ACTION条件がない場合の対処（Ver2.0以前はそのまま出力だった）
        public string NOTIFY_COMMAND_MSG_ATTACK_NOT_ACTION = "種別=攻撃 FW=%FW_NAME% 重要度=%SEVERITY% Name=%ATTACK_NAME% Src=%SRC_IP% Dst=%DST_IP% 日時=%DATE%";
        //重要度条件がない場合の対処
        public string NOTIFY_COMMAND_MSG_ATTACK_NOT_ACTION_SEVERITY = "種別=攻撃 FW=%FW_NAME% Name=%ATTACK_NAME% Src=%SRC_IP% Dst=%DST_IP% 日時=%DATE%";
        /// <summary>
        /// The IDS line carries no 重要度= or Action= pair, while the IDP line on the next line
        /// carries both.
        /// </summary>
        public string NOTIFY_COMMAND_MSG_ATTACK_IDS = "種別=攻撃(IDS) FW=%FW_NAME% Name=%ATTACK_NAME% Src=%SRC_IP% Dst=%DST_IP% 日時=%DATE%";
        public string NOTIFY_COMMAND_MSG_ATTACK_IDP = "種別=攻撃(IDP) FW=%FW_NAME% 重要度=%SEVERITY% Action=%ACTION% Name=%ATTACK_NAME% Src=%SRC_IP% Dst=%DST_IP% 日時=%DATE%";
        public string NOTIFY_COMMAND_MSG_VIRUS = "種別=ウイルス FW=%FW_NAME% Action=%ACTION% Name=%VIRUS_NAME% Src=%SRC_IP% Dst=%DST_IP% 日時=%DATE%";
        //Ver2.1 ACTION条件がない場合の対処（Ver2.0以前はそのまま出力だった）
        public string NOTIFY_COMMAND_MSG_VIRUS_NOT_ACTION = "種別=ウイルス FW=%FW_NAME% Name=%VIRUS_NAME% Src=%SRC_IP% Dst=%DST_IP% 日時=%DATE%";
        /// <summary>
        /// The application line orders its pairs as Action, Proto, Name, Src, Dst, 日時. The
        /// _NOT_ACTION1 and _NOT_ACTION2 versions further down drop Action, and the second uses the
        /// key Port= for the same %PROTOCOL% token.
        /// </summary>
        public string NOTIFY_COMMAND_MSG_APPLICATION = "種別=アプリ FW=%FW_NAME% Action=%ACTION% Proto=%PROTOCOL% Name=%APPLICATION_NAME% Src=%SRC_IP% Dst=%DST_IP% 日時=%DATE%";
        //Ver2.1追加通知機能
        public string NOTIFY_COMMAND_MSG_LINKDOWN = "種別=リンクダウン FW=%FW_NAME% 物理IF=%LINKDOWN_IF% 日時=%DATE%";
        /// <summary>
        /// This line has no 日時= pair, unlike most command lines. "%CON_TARGET%" is not a substring
        /// of "%CON_TARGET_DETAIL%", so the two tokens can be replaced independently.
        /// </summary>
        public string NOTIFY_COMMAND_MSG_CONNECTION_WATCH = "種別=コネクション監視 FW=%FW_NAME% 監視先=%CON_TARGET% 監視先詳細=%CON_TARGET_DETAIL%";
        /// <summary>
        /// This is the blocked-traffic line. Its %DIRECTION% and %PROTOCOL% tokens match those in
        /// NOTIFY_BODY_DENY_CON, so both can be filled from the same values.
        /// </summary>
        public string NOTIFY_COMMAND_MSG_DENY_CON = "種別=遮断通信 FW=%FW_NAME% 方向=%DIRECTION% Proto=%PROTOCOL% Src=%SRC_IP% Dst=%DST_IP% 日時=%DATE%";

        //0件
        public string ANALIZE_ATTACK_ZERO = "{0}を攻撃元としている攻撃はありません。";

        //2013.05.25 ここは、Dst名は一つもなかったので、SRCとのみまとめる
        public string ANALIZE_ATTACK_DMZ_INT_MORE1 = "{0}を攻撃元としている攻撃が、{1}件発生しています。";
        /// <summary>
        /// This is the second sentence of the internal and DMZ attack summary, with two slots.
        /// Formatting it with an attack name and a source address fills the most frequent attack
        /// and then the most frequent source.
        /// </summary>
        public string ANALIZE_ATTACK_DMZ_INT_MORE2 = "多く行われている攻撃は{0}です。攻撃の回数が多い攻撃元は{1}です。";

        /// <summary>
        /// This has the same text as ANALIZE_ATTACK_DMZ_INT_MORE1. Formatting either with ("外部",
        /// 12) gives "外部を攻撃元としている攻撃が、12件発生しています。". The two MORE2 sentences differ only in whether
        /// the second slot names a source (攻撃元) or a destination (攻撃先).
        /// </summary>
        public string ANALIZE_ATTACK_EXT_MORE1 = "{0}を攻撃元としている攻撃が、{1}件発生しています。";
        public string ANALIZE_ATTACK_EXT_MORE2 = "多く行われている攻撃は{0}です。攻撃の回数が多い攻撃先は{1}です。";

        //0件
        public string ANALIZE_VIRUS_ZERO = "{0}を接続元としているウイルスはありません。";

        //2013.05.25 ここは、Dst名は一つもなかったので、SRCとのみまとめる
        public string ANALIZE_VIRUS_DMZ_INT_MORE1 = "{0}を接続元としているウイルスが、{1}件発生しています。";
        /// <summary>
        /// The virus sentences mirror the attack ones, with "接続元" and "接続先" in place of "攻撃元" and
        /// "攻撃先". Each MORE2 template needs two arguments.
        /// </summary>
        public string ANALIZE_VIRUS_DMZ_INT_MORE2 = "多く送信されているウイルスは{0}です。ウイルスの回数が多い接続元は{1}です。";

        /// <summary>
        /// This has the same text as ANALIZE_VIRUS_DMZ_INT_MORE1. EXT_MORE2 names the destination
        /// with the most viruses, while DMZ_INT_MORE2 names the source.
        /// </summary>
        public string ANALIZE_VIRUS_EXT_MORE1 = "{0}を接続元としているウイルスが、{1}件発生しています。";
        public string ANALIZE_VIRUS_EXT_MORE2 = "多く送信されているウイルスは{0}です。ウイルスの回数が多い接続先は{1}です。";

        /// <summary>
        /// These use "{0}の通信" with the particle "の", so {0} is a direction phrase. EXT_MORE2 names
        /// the busiest destination and service, while DMZ_INT_MORE2 names the busiest source and
        /// destination.
        /// </summary>
        public string ANALIZE_DNYCON_DIRECTION6_ZERO = "{0}の通信のうち、遮断された通信はありません。";
        public string ANALIZE_DNYCON_DMZ_INT_MORE1 = "{0}の通信のうち、{1}件の遮断通信が発生しています。";
        public string ANALIZE_DNYCON_DMZ_INT_MORE2 = "遮断された回数の多い接続元は{0}で、遮断された回数の多い接続先は{1}です。";
        public string ANALIZE_DNYCON_EXT_MORE1 = "{0}の通信のうち、{1}件の遮断通信が発生しています。";
        public string ANALIZE_DNYCON_EXT_MORE2 = "遮断された回数の多い接続先は{0}です。遮断された回数が多いサービスは{1}です。";

        /// <summary>
        /// The VPN templates have no "の" after {0}, so {0} joins "通信" directly. Formatting with
        /// "VPN" gives "VPN通信のうち、遮断された通信はありません。".
        /// </summary>
        public string ANALIZE_DNYCON_VPN_ZERO = "{0}通信のうち、遮断された通信はありません。";
        public string ANALIZE_DNYCON_VPN_MORE1 = "{0}通信のうち、{1}件の遮断通信が発生しています。";
        public string ANALIZE_DNYCON_VPN_MORE2 = "遮断された回数の多い接続元は{0}で、遮断された回数の多い接続先は{1}です。";

        public string ANALIZE_OTHER_LOGIN_ZERO = "ファイアウォールへのログインは行われていません。";
        /// <summary>
        /// The single slot has to supply both the login item and its count, because the text after
        /// it is only "発生しています。".
        /// </summary>
        public string ANALIZE_OTHER_LOGIN_MORE = "ファイアウォールへの{0}発生しています。";

        //Ver2.1解析文改善(リンクダウン検知対応)
        public string ANALIZE_OTHER_PING_ZERO = "ping監視、リンクダウン検知、コネクション監視において問題は発生していません。";
        //リンクダウン検知
        public string ANALIZE_OTHER_PING_ZERO2 = "リンクダウン検知において問題は発生していません。";
        //Ping,コネクション
        public string ANALIZE_OTHER_PING_ZERO3 = "ping監視、コネクション監視において問題は発生していません。";
        /// <summary>
        /// The slot comes straight before "検知しました。" and is meant for a phrase ending in "を", such
        /// as the REP_BODY_ANA_DETAIL_ fragments, possibly with a count in front.
        /// </summary>
        public string ANALIZE_OTHER_PING_MORE = "{0}検知しました。";

        public string ANALIZE_OTHER_HA_ZERO = "ファイアウォールのHA構成の切り替えは発生していません。";
        /// <summary>
        /// {0} sits before "回". Formatting with 3 gives "冗長構成（HA構成）の切り替えが3回発生しています。…", keeping the
        /// full-width parentheses.
        /// </summary>
        public string ANALIZE_OTHER_HA_MORE = "冗長構成（HA構成）の切り替えが{0}回発生しています。ハードウェアの点検・交換などを行ってください。";

        //Ver2.2 追加
        public string COMPOSITION_SINGLE = "単一";
        /// <summary>
        /// The base labels are followed by one of the three suffixes in ASCII parentheses. For
        /// example, COMPOSITION_SINGLE followed by COMPOSITION_LIMIT gives "単一(年間)". The first two
        /// entries of FW_COMPSITION hold the same base words.
        /// </summary>
        public string COMPOSITION_REDUNDANT = "冗長";
        public string COMPOSITION_ETERNAL = "(製品)";
        public string COMPOSITION_LIMIT = "(年間)";
        public string COMPOSITION_TRIAL = "(評価)";
        public string SUBSCRIPTION_EXPRIRATION = "期限が切れています";

        //日付書式：yyyy年MM月dd日
        public string DATE_FORMAT_YYYY_MM_DD_JP = "yyyy年MM月dd日";
        /// <summary>
        /// This is a .NET custom date format: "yyyy" is the four-digit year, "MM" and "dd" are
        /// zero-padded, and the kanji are copied literally, so month 3 prints as "03月". The _UNTIL
        /// variant adds a half-width space and "まで".
        /// </summary>
        public string DATE_FORMAT_YYYY_MM_DD_JP_UNTIL = "yyyy年MM月dd日 まで";

        /// <summary>
        /// These demonstratives and "など" are meant to be placed before or after a noun phrase built
        /// elsewhere. They carry no spaces.
        /// </summary>
        public string JAPANESE_THIS = "この";
        public string JAPANESE_THESE = "これらの";
        public string JAPANESE_ETC = "など";

        public string FBD_DESCRIPTION = "フォルダを指定してください。";
        /// <summary>
        /// This is a default file name ending in ".csv". The next filter string pairs a CSV entry
        /// with an all-files entry in the same "|" form as WORD_EXECUTE_FILE.
        /// </summary>
        public string WORD_NEW_FILE_CSV = "新しいファイル.csv";
        public string WORD_CSV_FILE = "CSVファイル(*.csv)|*.csv|すべてのファイル(*.*)|*.*";
        public string WORD_CHOICE_SAVE_FILE = "保存先のファイルを選択してください";
        /// <summary>
        /// "不明" is the shared fallback label for a value that cannot be shown. It has no
        /// punctuation.
        /// </summary>
        public string WORD_UNKNOWN = "不明";
        public string WORD_NOT_SETTING_CLIENT_IP_ADDR = "クライアントのIPアドレスが設定されていません。";
        public string WORD_NOT_SETTING_ADDR_TO_CMD = "コマンド通知の通知先アドレスが設定されていません。";
        public string WORD_NOT_EXIST_USE_FOR_CMD = "コマンド通知に使用する実行コマンドが存在しません。";
        /// <summary>
        /// WORD_MEM and WORD_SES are bare resource nouns. The rate labels WORD_RESOURCE_CPU to
        /// WORD_RESOURCE_SES below add "使用率" or "数" to them.
        /// </summary>
        public string WORD_MEM = "メモリ";
        public string WORD_SES = "セッション";
        public string WORD_VPN_SESSION_CUTTING = "対向VPNセッション切断";
        public string WORD_HA_CONSITITUTE_OBSTACLE = "HA構成障害";
        public string WORD_REPORT_CREATE = "レポート生成";
        public string WORD_HDD_REMAINDER_CAPACITY = "HDD残容量";
        /// <summary>
        /// The notification kind labels run from the VPN session cut through to support expiry.
        /// Each is a short noun phrase, and none of them includes the application name.
        /// </summary>
        public string WORD_NOTICE_SUPPORT_EXPIRATION = "サポート期限切れ通知";
        public string WORD_RESOURCE_CPU = "CPU使用率";
        public string WORD_RESOURCE_MEM = "メモリ使用率";
        public string WORD_RESOURCE_SES = "セッション数";
        /// <summary>
        /// This subject uses the application name inline. Its body is WORD_NOTIFY_KIND_SYSTEM,
        /// whose %DATA_INVALID% token carries the details.
        /// </summary>
        public string WORD_SYSTEM_FAILURE = "FIREWALLstaffによるシステム障害通知";
        /// <summary>
        /// The third element is empty. When the lines are written out one per line, it produces a
        /// blank line between the details and the closing support sentence.
        /// </summary>
        public string[] WORD_NOTIFY_KIND_SYSTEM = new string[]{
            "%DATE%に、以下のファイアウォール設定においてデータ不正を検知しました。",
            "%DATA_INVALID%",
            "",
            "調査情報取得ツールにて情報を取得後、サポート窓口にお問い合わせください。"
        };
        public string WORD_DRIVE_CAPACITY = "FIREWALLstaffドライブ容量通知";
        /// <summary>
        /// The first line uses %DRIVE_LETTER% and %LIMIT% followed directly by "GB", so %LIMIT%
        /// should be a bare number. The path line has two leading half-width spaces, and the last
        /// element is empty, giving a trailing blank line.
        /// </summary>
        public string[] WORD_NOTIFY_KIND_HDD_REMAINS = new string[]{
            "データフォルダドライブ（%DRIVE_LETTER%）の残り容量が%LIMIT%GB未満です。",
            "該当ドライブの容量を調整してください。",
            "データフォルダのパスは以下に設定されています。",
            "  %DATA_FOLDER_PATH%",
            ""
        };
        public string WORD_ANNUAL_LICENSE_NOTIFY = "FIREWALLstaff 年間ライセンスキー有効期限通知";
        /// <summary>
        /// The %LIMIT_TITLE% token is wrapped in 「」 and %LIMIT_DATE% follows a full-width colon.
        /// The fourth element is an empty line separating the date from the warning.
        /// </summary>
        public string[] WORD_NOTIFY_KIND_SUPPORT = new string[]{
            "ファイアウォール「%FW_NAME%」に対する",
            "年間ライセンスキーの有効期限が残り「%LIMIT_TITLE%」となりました。",
            "　有効期限：%LIMIT_DATE%",
            "",
            "有効期限が過ぎますと本システムは停止します。",
            "年間ライセンスキーの更新をご検討ください。"
        };
        public string WORD_NOT_SET_SMTP_SERVER = "SMTPサーバが設定されていません。";
        public string WORD_FAILED_CONNECTION = "接続に失敗しました";
        /// <summary>
        /// This is a three-entry array of the single, redundant and full-width minus labels.
        /// Reading an index outside 0 to 2 throws IndexOutOfRangeException. The third entry is the
        /// same character as WORD_MINUS.
        /// </summary>
        public string[] FW_COMPSITION = new string[]{
            "単一",
            "冗長",
            "－"
        };
        public string ERR_MSG_WRITE_FAILED = "書き込み失敗";
        /// <summary>
        /// This title pattern uses %TYPE% and %FILTER_NAME% inside ASCII parentheses.
        /// NOTIFY_MAIL_SUBJECT_FILTER further down uses full-width parentheses around the same
        /// %FILTER_NAME% token.
        /// </summary>
        public string DEFAULT_REPORT_TITLE_FORMAT = "ファイアウォール%TYPE%レポート(%FILTER_NAME%)";
        /// <summary>
        /// This needs two format arguments: the condition name placed before "条件式", and the
        /// replacement text inside 「」. The confirmation question is kept separately in
        /// AUTO_CONDITION_EQUATION_L2.
        /// </summary>
        public string AUTO_CONDITION_EQUATION_L1 = "[{0}条件式]テキストボックスを、「{1}」に置き換えます。";
        public string AUTO_CONDITION_EQUATION_L2 = "よろしいですか？";
        public string WORD_TRANS_SRC_MAIL_ADDR = "送信元メールアドレス";
        public string CONNECTION_COUNT = "回数";
        public string CONNECTION_BAND = "通信量";
        /// <summary>
        /// This has the same text as CONNECTION_BAND_UNIT_KIRO further down.
        /// CONNECTION_BAND_UNIT_MEGA is the megabyte form.
        /// </summary>
        public string CONNECTION_BAND_UNIT = "通信量（KB）";
        public string STR_ATTACK_IDS = "攻撃検知";
        public string STR_ATTACK_IPS = "攻撃防御";
        /// <summary>
        /// These attack labels insert {0} just before "攻撃". The _IDS_IDS, _IDP_IDS and _IDP_IPS
        /// forms add a leading "IDSにより" or "IDPにより" to say which engine acted.
        /// </summary>
        public string STR_ATTACK_DID_IDS = "検知した{0}攻撃";
        public string STR_ATTACK_DID_IPS = "防御した{0}攻撃";
        public string STR_ATTACK_DID_IDS_IDS = "IDSにより検知した{0}攻撃";
        public string STR_ATTACK_DID_IDP_IDS = "IDPにより検知した{0}攻撃";
        public string STR_ATTACK_DID_IDP_IPS = "IDPにより防御した{0}攻撃";
        public string STR_VIRUS = "ウイルス";
        /// <summary>
        /// The virus labels use the same detected and prevented wording as the attack labels, but
        /// have no slot.
        /// </summary>
        public string STR_VIRUS_IDS = "ウイルス検知";
        public string STR_VIRUS_IPS = "ウイルス防御";
        public string STR_VIRUS_DID_IDS = "検知したウイルス";
        public string STR_VIRUS_DID_IPS = "防御したウイルス";
        /// <summary>
        /// "遮断された" is a verb form used before a noun, and "年月日" is a header word. Neither carries
        /// punctuation.
        /// </summary>
        public string WORD_DENIED = "遮断された";
        public string WORD_RULE_POLICY_ID = "ルール（ポリシーID）";
        public string WORD_URL = "URL";
        public string WORD_CATEGORY = "カテゴリ";
        public string WORD_YEAR_MONTH_DAY = "年月日";
        /// <summary>
        /// The array has six entries, with day first and the custom period last. Both weekly
        /// entries share the "週次" prefix and differ only in the note inside full-width parentheses.
        /// Any index outside 0 to 5 throws IndexOutOfRangeException.
        /// </summary>
        public string[] SCHEDULER_REPORT_KIND_STRING = new string[]{
            "日次",
            "週次（月曜始まり）",
            "週次（日曜始まり）",
            "月次",
            "年次",
            "期間指定"
        };
        /// <summary>
        /// The array has five status entries, from waiting to finished with no data. The last two
        /// both begin with "終了", so checking whether text starts with "終了" cannot tell the three
        /// finished states apart.
        /// </summary>
        public string[] SCHEDULER_REPORT_STATUS_STRING = new string[]{
            "実行待ち",
            "実行中",
            "終了",
            "終了（エラー発生）",
            "終了（データなし）"
        };
        /// <summary>
        /// These are report column headers for attacks, viruses and applications. The include and
        /// exclude pair at 712 and 713 is a separate filter vocabulary.
        /// </summary>
        public string WORD_ATTACK_SRC = "攻撃元";
        public string WORD_ATTACK_DST = "攻撃先";
        public string WORD_ATTACK_NAME = "攻撃名";
        public string WORD_VIRUS_NAME = "ウイルス名";
        public string WORD_APP_NAME = "アプリケーション名";
        public string WORD_PROTOCOL_NAME = "プロトコル名";
        public string WORD_INCLUDE = "含む";
        public string WORD_EXCLUDE = "含まない";
        /// <summary>
        /// These are the nine source-to-destination phrases, each zone ending in から and the
        /// destination in へ. The *_FOR_REP fields further down hold identical texts, so both sets
        /// must be edited together to stay equal.
        /// </summary>
        public string WORD_EXT_EXT = "外部から外部へ";
        public string WORD_EXT_DMZ = "外部からDMZへ";
        public string WORD_EXT_INT = "外部から内部へ";
        public string WORD_DMZ_EXT = "DMZから外部へ";
        public string WORD_DMZ_DMZ = "DMZからDMZへ";
        public string WORD_DMZ_INT = "DMZから内部へ";
        public string WORD_INT_EXT = "内部から外部へ";
        public string WORD_INT_DMZ = "内部からDMZへ";
        public string WORD_INT_INT = "内部から内部へ";
        /// <summary>
        /// The "from" phrases below each end in "から" with no destination, and match the heading
        /// suffixes used for the attack and virus sections.
        /// </summary>
        public string WORD_TAP_MODE = "TAPモード";
        public string WORD_FROM_EXT = "外部から";
        public string WORD_FROM_INT = "内部から";
        public string WORD_FROM_DMZ = "DMZから";
        /// <summary>
        /// The two ping notification rules differ by one word: "一方からでも" means either address, and
        /// "両方から" means both addresses.
        /// </summary>
        public string WORD_PING_NOTIFY_EITHER = "指定したIPアドレス一方からでも応答がない場合";
        public string WORD_PING_NOTIFY_BOTH = "指定したIPアドレス両方から応答がない場合";
        public string WORD_COUNT_LIMIT = "回数制限";
        /// <summary>
        /// The tool's introduction is split into lines, with an empty element at index 3 separating
        /// the description from the bulleted list. The bullets start with the middle dot.
        /// </summary>
        public string[] WORD_IC_TOP = new string[]{
            "本ツールは、FIREWALLstaff の調査のための資料を取得するものです。",
            "本ツール実行時には以下の情報を取得します。",
            "確認した上で、本ツールの実行に同意する場合は[同意する]ボタンをクリックしてください。",
            "",
            "・FIREWALLstaff データフォルダ配下にある、調査に必要なファイル群。",
            "・FIREWALLstaff インストールフォルダ、データフォルダ内のファイル情報。",
            "・本ツールの実行ログ。"
        };
        /// <summary>
        /// The web category labels are keyed by a two-digit suffix. The numbering has gaps: there
        /// is no 18, 51, 52, 57 to 63, or 65 to 98. A lookup built by formatting a number into a
        /// field name will find nothing for those values.
        /// </summary>
        public string CATE01 = "暴力/憎悪/人種差別";
        public string CATE02 = "下着/水着";
        public string CATE03 = "ヌード";
        public string CATE04 = "ポルノ";
        public string CATE05 = "武器";
        public string CATE06 = "アダルト/大人向け";
        public string CATE07 = "悪魔崇拝/カルト";
        public string CATE08 = "ドラッグ/麻薬";
        public string CATE09 = "戦闘/過激派";
        public string CATE10 = "教育";
        public string CATE11 = "ギャンブル";
        public string CATE12 = "アルコール/煙草";
        public string CATE13 = "チャット/インスタント メッセージング";
        public string CATE14 = "芸術/エンターテイメント";
        public string CATE15 = "ビジネスと経済";
        public string CATE16 = "中絶/支持グループ";
        /// <summary>
        /// CATE17 holds the same "教育" as CATE10. A reverse lookup from label text to category
        /// number cannot decide between 10 and 17.
        /// </summary>
        public string CATE17 = "教育";
        public string CATE19 = "文化機関";
        public string CATE20 = "オンライン バンキング";
        public string CATE21 = "オンライン トレード";
        public string CATE22 = "ゲーム";
        public string CATE23 = "政府機関";
        public string CATE24 = "軍隊";
        public string CATE25 = "政治グループ";
        public string CATE26 = "健康";
        public string CATE27 = "IT/コンピュータ";
        public string CATE28 = "ハッキング/プロキシー回避システム";
        public string CATE29 = "検索エンジンとポータル サイト";
        public string CATE30 = "電子メール";
        public string CATE31 = "ウェブ コミュニケーション";
        public string CATE32 = "仕事の検索";
        public string CATE33 = "ニュースとメディア";
        public string CATE34 = "個人/年代";
        public string CATE35 = "ニュースグループ";
        public string CATE36 = "リファレンス";
        public string CATE37 = "宗教";
        public string CATE38 = "ショッピング";
        public string CATE39 = "インターネット オークション";
        public string CATE40 = "不動産";
        public string CATE41 = "社会とライフスタイル";
        public string CATE42 = "同性愛";
        public string CATE43 = "レストラン";
        public string CATE44 = "スポーツ";
        public string CATE45 = "旅行";
        public string CATE46 = "車";
        public string CATE47 = "ジョーク";
        public string CATE48 = "MP3/ストリーミング ビデオ";
        public string CATE49 = "フリーウェア/ソフトウェア ダウンロード";
        public string CATE50 = "有料サイト";
        public string CATE53 = "子供向け";
        public string CATE54 = "広告";
        public string CATE55 = "ウェブ ホスティング";
        public string CATE56 = "その他";
        /// <summary>
        /// CATE64 and CATE99 sit apart from the rest of the numbering. Their labels say unrated and
        /// custom list.
        /// </summary>
        public string CATE64 = "レートなし";
        public string CATE99 = "カスタムリスト";
        /// <summary>
        /// The allowed and blocked application report labels match
        /// WORD_FIREWALL_APPLICATION_PAS_REPORT and _ESC_REPORT, and TV_REPORT_ITEM_APP_OCR matches
        /// WORD_FIREWALL_APPLICATION_OCR_REPORT. Each is still a separate literal.
        /// </summary>
        public string TV_REPORT_ITEM_APP_PAS = "許可したアプリケーションのレポート";
        public string TV_REPORT_ITEM_APP_ESC = "遮断したアプリケーションのレポート";
        /// <summary>
        /// "すべて" is the all-directions label here. WORD_ALL_FOR_REP further down uses "全方向から"
        /// instead, so the two do not compare equal.
        /// </summary>
        public string WORD_ALL_DIRECTION = "すべて";
        public string WORD_CONNE_SRC_NUM = "接続元数";
        public string WORD_APPLICATION_NUM = "アプリケーション数";
        /// <summary>
        /// WORD_ESCAPE_COMMUNICATION, WORD_DENY_COMMUNICATION and WORD_BLOCK_COMMUNI all hold
        /// "遮断通信". The value cannot show which of the three fields produced it.
        /// </summary>
        public string WORD_ESCAPE_COMMUNICATION = "遮断通信";
        public string WORD_RISK = "リスク";
        /// <summary>
        /// WORD_HI_RISK_APP equals WORD_HI_RISK followed by WORD_APPLICATION, stored as one
        /// literal.
        /// </summary>
        public string WORD_HI_RISK = "ハイリスク";
        public string WORD_HI_RISK_APP = "ハイリスクアプリケーション";
        public string WORD_PASS_COMMUNICATION_ALL = "許可通信全体";
        public string WORD_ESCAPE_COMMUNICATION_ALL = "遮断通信全体";
        /// <summary>
        /// These are short labels for allowed and blocked applications. WORD_TYPE_APP_PAS and
        /// WORD_TYPE_APP_ESC below express the same idea with ASCII parentheses.
        /// </summary>
        public string WORD_APP_PAS = "許可アプリ";
        public string WORD_APP_ESC = "遮断アプリ";
        /// <summary>
        /// These two port labels are fixed protocol and port text with a slash, not built from
        /// WORD_USE_PORT or from a number.
        /// </summary>
        public string WORD_TCP80_PORT = "TCP/80";
        public string WORD_TCP443_PORT = "TCP/443";
        public string WORD_FIREWALL_NORMAL_REPORT = "許可した通信のレポート";
        public string WORD_FIREWALL_SECURITY_REPORT = "UTM・遮断した通信のレポート";
        public string WORD_FIREWALL_APPLICATION_OCR_REPORT = "アプリケーションのレポート";
        public string WORD_FIREWALL_APPLICATION_PAS_REPORT = "許可したアプリケーションのレポート";
        public string WORD_FIREWALL_APPLICATION_ESC_REPORT = "遮断したアプリケーションのレポート";
        public string WORD_NONE = "なし";
        public string WORD_TYPE_APP_PAS = "アプリケーション(許可)";
        public string WORD_TYPE_APP_ESC = "アプリケーション(遮断)";
        public string WORD_PERIOD_APPOINT = "期間指定";
        public string WORD_SPECIFY_PERIOD = "指定期間";
        public string WORD_ESCAPE = "遮断";
        public string WORD_TARGET_FW = "対象FW";
        /// <summary>
        /// WORD_PERIOD_REP_INCLUDE starts with "を", so an object has to come before it.
        /// WORD_PERIOD_REP_FROM is the same "から" as JP_KARA.
        /// </summary>
        public string WORD_PERIOD_REP_INCLUDE = "を含む";
        public string WORD_PERIOD_REP_FROM = "から";
        public string WORD_PERIOD_REP_PERIOD = "レポート期間";
        public string WORD_PERIOD_REP_END = "終了日付";
        public string WORD_PERIOD_EQUAL_STARTDAY = "開始日付と終了日付が同じ日付になっています。";
        /// <summary>
        /// The slot takes the maximum length in days. Formatting with 31 gives
        /// "31日より長い期間は指定できません。".
        /// </summary>
        public string WORD_PERIOD_RANGE_OVER = "{0}日より長い期間は指定できません。";
        /// <summary>
        /// These six ordering choices sort by count, by volume or alphabetically. The last one also
        /// groups by category, and its note uses ASCII parentheses.
        /// </summary>
        public string WORD_CntTop = "回数順に指定トップ数";
        public string WORD_CntAll = "回数順にすべて";
        public string WORD_BndTop = "通信量順に指定トップ数";
        public string WORD_BndAll = "通信量順にすべて";
        public string WORD_AbcAll = "abc順にすべて";
        public string WORD_AbcAllCate = "abc順にすべて(カテゴリでまとめる)";
        /// <summary>
        /// These work like WORD_MAX_STRING_IS and WORD_TO_STRING, but count lines. With 100 in
        /// between, they read "最大行数は100行までです。".
        /// </summary>
        public string WORD_MAX_NUMBEROFLINES_IS = "最大行数は";
        public string WORD_TO_NUMBEROFLINES = "行までです。";
        public string WORD_WEEK = "週";
        public string WORD_MORE_THAN = "以上";
        /// <summary>
        /// This is the application body without the action clause. The NOT_ACTION2 version on the
        /// next line keeps the %PROTOCOL% token but describes it as a port number, so the value
        /// passed in has to suit that wording.
        /// </summary>
        public string[] NOTIFY_BODY_APPLICATION_NOT_ACTION1 = new string[]{
            "%DATE%に、%FW_NAME%がアプリケーション制御によって%SRC_IP%から%DST_IP%への%APPLICATION_NAME%通信を検知しました。使用プロトコルは%PROTOCOL%です。"
        };
        public string[] NOTIFY_BODY_APPLICATION_NOT_ACTION2 = new string[]{
            "%DATE%に、%FW_NAME%がアプリケーション制御によって%SRC_IP%から%DST_IP%への%APPLICATION_NAME%通信を検知しました。使用ポート番号は%PROTOCOL%です。"
        };
        /// <summary>
        /// The two command lines differ only in the key before %PROTOCOL%: "Proto=" or "Port=". Any
        /// reader of this output that keys on the name has to handle both.
        /// </summary>
        public string NOTIFY_COMMAND_MSG_APPLICATION_NOT_ACTION1 = "種別=アプリ FW=%FW_NAME% Proto=%PROTOCOL% Name=%APPLICATION_NAME% Src=%SRC_IP% Dst=%DST_IP% 日時=%DATE%";
        public string NOTIFY_COMMAND_MSG_APPLICATION_NOT_ACTION2 = "種別=アプリ FW=%FW_NAME% Port=%PROTOCOL% Name=%APPLICATION_NAME% Src=%SRC_IP% Dst=%DST_IP% 日時=%DATE%";
        /// <summary>
        /// This single-line body announces report generation for an application report using
        /// %REPORT_TYPE%. It is distinct from the multi-line NOTIFY_MAIL_BODY.
        /// </summary>
        public string[] NOTIFY_MAIL_BODY_APP = new string[]{
            "%DATE%に、%FW_NAME%の%REPORT_TYPE%レポートを生成しました。"
        };
        /// <summary>
        /// Despite the field name, the value is a login user name label. Only the value decides
        /// what the user sees.
        /// </summary>
        public string WORD_VPN_POLICY_NAME_CISCO = "ログインユーザ名";
        /// <summary>
        /// Each "not set" sentence here is its label followed by WORD_NOT_SET, written out in full.
        /// The numbered DST_FOLDER2 and 3 variants report a partly missing value and a missing
        /// drive letter.
        /// </summary>
        public string WORD_FTP_HOST = "接続ホスト名";
        public string WORD_NOT_SET_FTP_HOST = "接続ホスト名が設定されていません。";
        public string WORD_DST_FOLDER = "取得先フォルダ名";
        public string WORD_NOT_SET_DST_FOLDER = "取得先フォルダ名が設定されていません。";
        public string WORD_NOT_SET_DST_FOLDER2 = "取得先フォルダ名の一部が設定されていません。";
        public string WORD_NOT_SET_DST_FOLDER3 = "取得先フォルダ名の一部にドライブ文字が設定されていません。";
        public string WORD_READ_FILE = "読み込みファイル設定";
        public string WORD_NOT_SET_READ_FILE = "読み込みファイル設定に値が設定されていません。";
        public string WORD_CHOICE_IMAGE_FILE = "画像ファイルを選択してください";
        public string WORD_SETTING_IMAGE_FILE = "画像ファイルを設定してください。";
        /// <summary>
        /// The first filter entry lists seven extensions joined by ";", followed by an all-files
        /// entry. MSG_ERR_IMAGE_TYPE_FAILE names the same set of formats, so both need to change
        /// together.
        /// </summary>
        public string WORD_IMAGE_FILE = "画像ファイル(*.gif, *.jpg, *.jpeg, *.png, *.tif, *.tiff, *.emf)|*.gif;*.jpg;*.jpeg;*.png;*.tif;*.tiff;*.emf|すべてのファイル(*.*)|*.*";
        public string STR_NO_DATA = "該当する通信はありません。";
        /// <summary>
        /// This caption is the fallback used in place of the pie chart when the traffic volume is
        /// zero.
        /// </summary>
        public string STR_NO_DATA_BAND = "通信量がないため円グラフは省略します。";
        public string MSG_ERR_IMAGE_TYPE_FAILE = "画像ファイルの種類は、gif/jpg/png/tif/emfのいずれかを指定してください。";
        public string MSG_ERR_IMAGE_FILE_FAILE = "画像ファイルの読み込みに失敗しました。";
        /// <summary>
        /// These four color scheme names pair a color with a number, 1 or 2.
        /// </summary>
        public string WORD_BLUE_1 = "青配色1";
        public string WORD_BLUE_2 = "青配色2";
        public string WORD_RED_1 = "赤配色1";
        public string WORD_RED_2 = "赤配色2";
        public string WORD_BASE_ITEM = "基本項目";
        public string WORD_OTHER_SECURITY_ITEM = "その他セキュリティ項目";
        /// <summary>
        /// This has the same text as ANALIZE_OTHER_PING_ZERO3 and differs from
        /// ANALIZE_OTHER_PING_ZERO by leaving out the link-down check.
        /// </summary>
        public string ANALIZE_OTHER_PING_ZERO_NOT_LINKDOWN = "ping監視、コネクション監視において問題は発生していません。";
        public string WORD_NOT_SET_KEYWORD2 = "キーワードの一部が設定されていません。";
        /// <summary>
        /// This starts with "また、" and is written to follow another validation sentence rather than
        /// to stand alone.
        /// </summary>
        public string WORD_CANT_SET_SPACE_ONLY = "また、空白文字のみを指定することはできません。";
        public string WORD_NOT_SET_PROXY_SERVER = "Proxyサーバが設定されていません。";
        public string WORD_NOT_SET_TRANS_DST_MAIL_ADDR = "送信先メールアドレスが設定されていません。";
        public string WORD_NOT_SET_TRANS_DST_MAIL_ADDR2 = "送信先メールアドレスの一部が設定されていません。";
        public string WORD_NOT_SET_REPORT_SAVE_FOLDER = "レポート保存先フォルダが設定されていません。";
        public string WORD_NOT_SET_HTML_REPORT_SAVE_FOLDER = "HTMLレポート保存先フォルダが設定されていません。";
        public string WORD_NOT_SET_NOTICE_ADDR = "通知先アドレスが設定されていません。";
        public string WORD_NOT_SET_NOTICE_ADDR2 = "通知先アドレスの一部が設定されていません。";
        /// <summary>
        /// Both messages reject path elements. The first covers directory separators in a file
        /// setting, and the second covers "." and ".." segments.
        /// </summary>
        public string WORD_NOT_DIR_CHAR_WORD_READ_FILE = "読み込みファイル設定にディレクトリの区切り記号を含めることはできません。";
        public string WORD_CANT_INCLUDE_DIR = "「.」または「..」をパスに含めることはできません。";
        /// <summary>
        /// This is a one-sentence chart caption that mixes an ASCII feature name with the Japanese
        /// text.
        /// </summary>
        public string REP_BODY_SUM_CHART_CON_FIL = "Content Filteringの回数を、時系列に示します。";
        public string WORD_FACTOR = "要因";
        public string WORD_FILETYPE = "ファイル種類";
        public string WORD_EXTENSION = "拡張子";
        public string WORD_RULENAME = "ルール名";
        /// <summary>
        /// The data-loss labels come in two naming families, file or data protection and the DLP
        /// file or rule forms. Each has a detected and a prevented variant.
        /// </summary>
        public string WORD_DLP_FILE_PROTECTION = "ファイルプロテクション";
        public string WORD_DLP_DATA_PROTECTION = "データプロテクション";
        public string WORD_DLP_FILE = "DLP(ファイル)";
        public string WORD_DLP_RULE = "DLP(ルール)";
        public string WORD_DLP_FILE_PROTECTION_IDS = "ファイルプロテクション検知";
        public string WORD_DLP_FILE_PROTECTION_IPS = "ファイルプロテクション防御";
        public string WORD_DLP_DATA_PROTECTION_IDS = "データプロテクション検知";
        public string WORD_DLP_DATA_PROTECTION_IPS = "データプロテクション防御";
        public string WORD_DLP_FILE_IDS = "DLP(ファイル)検知";
        public string WORD_DLP_FILE_IPS = "DLP(ファイル)防御";
        public string WORD_DLP_RULE_IDS = "DLP(ルール)検知";
        public string WORD_DLP_RULE_IPS = "DLP(ルール)防御";
        /// <summary>
        /// The "did" forms put 検知した or 防御した before the feature name and have no slot, unlike the
        /// attack labels, which use {0}.
        /// </summary>
        public string WORD_DLP_DID_IDS_FILE_PROTECTION = "検知したファイルプロテクション";
        public string WORD_DLP_DID_IPS_FILE_PROTECTION = "防御したファイルプロテクション";
        public string WORD_DLP_DID_IDS_DATA_PROTECTION = "検知したデータプロテクション";
        public string WORD_DLP_DID_IPS_DATA_PROTECTION = "防御したデータプロテクション";
        public string WORD_DLP_DID_IDS_FILE = "検知したDLP(ファイル)";
        public string WORD_DLP_DID_IPS_FILE = "防御したDLP(ファイル)";
        public string WORD_DLP_DID_IDS_RULE = "検知したDLP(ルール)";
        public string WORD_DLP_DID_IPS_RULE = "防御したDLP(ルール)";
        /// <summary>
        /// The block and allow captions mirror REP_BODY_SUM_CHART_FIL. The two URL filtering labels
        /// that follow use ASCII parentheses, while the heading array uses full-width ones.
        /// </summary>
        public string REP_BODY_SUM_CHART_FIL_BLK = "ブロックしたWebアクセスの回数を示します。";
        public string REP_BODY_SUM_CHART_FIL_ALW = "許可したWebアクセスの回数を示します。";
        public string WORD_FILTERING_BLOCK = "URLフィルタリング(ブロック)";
        public string WORD_FILTERING_PASS = "URLフィルタリング(パス)";
        public string WORD_USE_PORT = "ポート";
        public string WORD_MONITOR_LOG_CONNECTION = "ログ・接続による監視";
        public string WORD_EXTENSION_FUNCTION = "拡張機能";
        public string WORD_ANALYZE_RESULT = "解析結果";
        public string WORD_ATACK_VIRUS_REPORT_IPADDR = "攻撃・ウイルスレポート用IPアドレス";
        /// <summary>
        /// TV_REPORT_ITEM_TRA, WORD_FIREWALL_TRAFFIC_REPORT and WORD_REPORT_IDENTIFY_TRA all hold
        /// "通信のレポート".
        /// </summary>
        public string TV_REPORT_ITEM_TRA = "通信のレポート";
        public string WORD_FIREWALL_TRAFFIC_REPORT = "通信のレポート";
        public string WORD_TRAFFIC_PASS = "トラフィック通過";
        public string WORD_TRAFFIC_BLOCK = "トラフィック遮断";
        /// <summary>
        /// These labels use ASCII parentheses. The "p" in the field names is part of the name only,
        /// not of the value.
        /// </summary>
        public string WORD_TRAFFIC_pPASSp = "トラフィック(通過)";
        public string WORD_UTM_TRAFFIC_pBLOCKp = "UTM・トラフィック(遮断)";
        /// <summary>
        /// The slot count varies by template: TRA0 needs one argument, TRA1 and TRA2 two, and ALW2
        /// and DNY2 four. String.Format throws FormatException if fewer arguments are passed than
        /// the highest slot index plus one, and ignores any extra.
        /// </summary>
        public string REP2_BODY_TRA0 = "ファイアウォールに発生した{0}通信の回数を示します。";
        public string REP2_BODY_TRA1 = "ファイアウォールに発生した{0}通信の回数を、{1}に示します。";
        public string REP2_BODY_TRA2 = "ファイアウォールに発生した{0}通信のうち、{1}を示します。";
        public string REP2_BODY_TRA3 = "ファイアウォールに発生した{0}通信のうち、回数の多い{1}を示します。";
        /// <summary>
        /// In the allowed-traffic templates, {1} comes straight after "通信" with no particle. It
        /// fits a direction suffix or nothing at all.
        /// </summary>
        public string REP2_BODY_ALW0 = "ファイアウォールが許可した{0}通信{1}の{2}を示します。";
        public string REP2_BODY_ALW1 = "ファイアウォールが許可した{0}通信{1}の{2}を、{3}に示します。";
        public string REP2_BODY_ALW2 = "ファイアウォールが許可した{0}通信{1}のうち、{2}の多い{3}を示します。";
        /// <summary>
        /// Unlike the ALW templates, these fix the measure as "回数" in the text. DNY0 therefore
        /// takes two arguments where ALW0 takes three.
        /// </summary>
        public string REP2_BODY_DNY0 = "ファイアウォールが遮断した{0}通信{1}の回数を示します。";
        public string REP2_BODY_DNY1 = "ファイアウォールが遮断した{0}通信{1}の回数を、{2}に示します。";
        public string REP2_BODY_DNY2 = "ファイアウォールが遮断した{0}通信{1}のうち、{2}の多い{3}を示します。";
        public string WORD_COMMUNICATION_ALW_FW = "許可した通信";
        public string WORD_COMMUNICATION_DNY_FW = "遮断した通信";
        public string WORD_TIME_SYSTEM = "時系列";
        /// <summary>
        /// "全方向から" and the nine *_FOR_REP phrases are the direction wording placed inside report
        /// sentences. Their values repeat the WORD_EXT_EXT group exactly.
        /// </summary>
        public string WORD_ALL_FOR_REP = "全方向から";
        public string WORD_EXT_EXT_FOR_REP = "外部から外部へ";
        public string WORD_EXT_DMZ_FOR_REP = "外部からDMZへ";
        public string WORD_EXT_INT_FOR_REP = "外部から内部へ";
        public string WORD_DMZ_EXT_FOR_REP = "DMZから外部へ";
        public string WORD_DMZ_DMZ_FOR_REP = "DMZからDMZへ";
        public string WORD_DMZ_INT_FOR_REP = "DMZから内部へ";
        public string WORD_INT_EXT_FOR_REP = "内部から外部へ";
        public string WORD_INT_DMZ_FOR_REP = "内部からDMZへ";
        public string WORD_INT_INT_FOR_REP = "内部から内部へ";
        /// <summary>
        /// JP_NIYORI is the connective form of JP_NIYORU. WORD_IS_CONNECTED and JP_SARE further
        /// down are verb stems that continue into a following clause.
        /// </summary>
        public string JP_NIYORI = "により";
        public string WORD_IS_CONNECTED = "接続され";
        /// <summary>
        /// This is a long fixed caption for the allowed-to-blocked ratio. WORD_RATIO is the bare
        /// noun on its own.
        /// </summary>
        public string WORD_TRAFFIC_RATIO = "ファイアウォールが許可した通信とファイアウォールが遮断した通信の比率";
        public string WORD_TRAFFIC_RULE = "回数の多いルール";
        public string WORD_RATIO = "比率";
        public string TV_REPORT_ITEM_APP_OCR = "アプリケーションのレポート";
        public string WORD_OCCUR_COMMUNICATION = "発生通信";
        public string WORD_OCCUR_COMMUNICATION_ALL = "発生通信全体";
        /// <summary>
        /// Each application template takes {0} to {3}. The _ORG and _ALL forms add {4} and hold
        /// identical text within each of the OCR, PAS and ESC groups. Editing one of a pair leaves
        /// its twin unchanged.
        /// </summary>
        public string REP2_BODY_OCR_SUM = "ファイアウォールに発生した{0}{1}アプリケーション{2}の{3}を、接続元ゾーン別に示します。";
        public string REP2_BODY_OCR_GRA = "ファイアウォールに発生した{0}{1}アプリケーション{2}の{3}を示します。";
        public string REP2_BODY_OCR_ORG = "ファイアウォールに発生した{0}{1}アプリケーション{2}のうち、{3}の多い{4}を示します。";
        public string REP2_BODY_OCR_ALL = "ファイアウォールに発生した{0}{1}アプリケーション{2}のうち、{3}の多い{4}を示します。";
        /// <summary>
        /// The _ABC forms have no measure slot. They state alphabetical order and take four
        /// arguments.
        /// </summary>
        public string REP2_BODY_OCR_ABC = "ファイアウォールに発生した{0}{1}アプリケーション{2}のうち、アルファベット順に{3}を示します。";
        public string REP2_BODY_PAS_SUM = "ファイアウォールが許可した{0}{1}アプリケーション{2}の{3}を、接続元ゾーン別に示します。";
        public string REP2_BODY_PAS_GRA = "ファイアウォールが許可した{0}{1}アプリケーション{2}の{3}を示します。";
        public string REP2_BODY_PAS_ORG = "ファイアウォールが許可した{0}{1}アプリケーション{2}のうち、{3}の多い{4}を示します。";
        public string REP2_BODY_PAS_ALL = "ファイアウォールが許可した{0}{1}アプリケーション{2}のうち、{3}の多い{4}を示します。";
        public string REP2_BODY_PAS_ABC = "ファイアウォールが許可した{0}{1}アプリケーション{2}のうち、アルファベット順に{3}を示します。";
        public string REP2_BODY_ESC_SUM = "ファイアウォールが遮断した{0}{1}アプリケーション{2}の{3}を、接続元ゾーン別に示します。";
        public string REP2_BODY_ESC_GRA = "ファイアウォールが遮断した{0}{1}アプリケーション{2}の{3}を示します。";
        public string REP2_BODY_ESC_ORG = "ファイアウォールが遮断した{0}{1}アプリケーション{2}のうち、{3}の多い{4}を示します。";
        public string REP2_BODY_ESC_ALL = "ファイアウォールが遮断した{0}{1}アプリケーション{2}のうち、{3}の多い{4}を示します。";
        public string REP2_BODY_ESC_ABC = "ファイアウォールが遮断した{0}{1}アプリケーション{2}のうち、アルファベット順に{3}を示します。";
        /// <summary>
        /// Each settings heading wraps "グラフ" in corner brackets and names its report in ASCII
        /// parentheses.
        /// </summary>
        public string WORD_GRAPH_TYPE_APP_PASS = "「グラフ」の設定(許可したアプリケーションのレポート)";
        public string WORD_GRAPH_TYPE_APP_BLOCK = "「グラフ」の設定(遮断したアプリケーションのレポート)";
        public string WORD_GRAPH_TYPE_APP_ALL = "「グラフ」の設定(アプリケーションのレポート)";
        public string CONNECTION_BAND_UNIT_KIRO = "通信量（KB）";
        public string CONNECTION_BAND_UNIT_MEGA = "通信量（MB）";
        /// <summary>
        /// These are font family names. The letters before the half-width space are full-width, so
        /// a font lookup by name needs exactly this spelling.
        /// </summary>
        public string WORD_FONT_MS_MINCHO = "ＭＳ 明朝";
        public string WORD_FONT_MS_GOTHIC = "ＭＳ ゴシック";
        public string WORD_IDENTIFIER = "識別子";
        /// <summary>
        /// {0} is the starting month number, inside ASCII parentheses. Formatting with 4 gives
        /// "(4月始まり)".
        /// </summary>
        public string WORD_LABEL_YEARLY = "({0}月始まり)";
        /// <summary>
        /// The attack and virus sentence sets match slot for slot. SUM needs two arguments, TOTAL
        /// one, CHART_DIR three, CHART_DIR2 two and CHART_ALL one.
        /// </summary>
        public string REP3_BODY_ATK_SUM = "{0}の回数を、{1}別に示します。";
        public string REP3_BODY_ATK_TOTAL = "{0}の回数を示します。";
        public string REP3_BODY_ATK_CHART_DIR = "{0}の{1}のうち、回数の多い{2}を示します。";
        public string REP3_BODY_ATK_CHART_DIR2 = "{0}のうち、回数の多い{1}を示します。";
        public string REP3_BODY_ATK_CHART_ALL = "回数の多い{0}を示します。";
        public string REP3_BODY_VIR_SUM = "{0}の回数を、{1}別に示します。";
        public string REP3_BODY_VIR_TOTAL = "{0}の回数を示します。";
        public string REP3_BODY_VIR_CHART_DIR = "{0}の{1}のうち、回数の多い{2}を示します。";
        public string REP3_BODY_VIR_CHART_DIR2 = "{0}のうち、回数の多い{1}を示します。";
        public string REP3_BODY_VIR_CHART_ALL = "回数の多い{0}を示します。";
        public string JP_SARE = "され";
        public string WORD_ATTACK_ZONE = "攻撃元ゾーン";
        public string REP_BODY_TABLE_TITLE_RECENTLY_STRING_FOR_SUCCESS = "ファイアウォールへのログインに成功した、直近の時間を示します。";
        public string REP_BODY_TABLE_TITLE_RECENTLY_STRING_FOR_FAIL = "ファイアウォールへのログインに失敗した、直近の時間を示します。";
        /// <summary>
        /// Both engine labels put {0} before "攻撃", with full-width parentheses around "防御".
        /// WORD_IDS_IPS holds the same tail without an engine name.
        /// </summary>
        public string WORD_SCREENING_ATTACK = "Screeningにより検知（防御）した{0}攻撃";
        public string WORD_DEEP_INSPECTION_ATTACK = "Deep Inspectionにより検知（防御）した{0}攻撃";
        public string WORD_IDS_IPS = "検知（防御）した{0}攻撃";
        /// <summary>
        /// "WAF{0}" joins the slot directly after the ASCII prefix. Formatting with "攻撃" gives
        /// "WAF攻撃".
        /// </summary>
        public string WORD_WAF = "WAF{0}";
        public string REP4_BODY_SUMMARY = "下記項目の、概要を示します。";
        public string WORD_COMMUNICATION_INTERCEPTION = "通信遮断";
        public string WORD_COMMUNI = "通信";
        public string WORD_BLOCK_COMMUNI = "遮断通信";
        public string WORD_PERMIT_COMMUNI = "許可通信";
        /// <summary>
        /// Two keyword labels carry the include or exclude condition in ASCII parentheses. They
        /// reuse the words of WORD_INCLUDE and WORD_EXCLUDE inline.
        /// </summary>
        public string WORD_KEYWORD_INCLUDE = "キーワード(含む)";
        public string WORD_KEYWORD_EXCLUDE = "キーワード(含まない)";
        public string TV_REPORT_FILTER2 = "フィルタ設定";
        public string WORD_KEYWORD_CONDITION = "条件";
        /// <summary>
        /// The escaped \" puts a literal double quote into the list of accepted tokens. There are
        /// no braces, so passing this through String.Format would leave it unchanged.
        /// </summary>
        public string WORD_NON_FILTER_CONDITION = "規定の文字列(「src」、「dst」、「proto」、「=」、「!=」、「AND」、「OR」、「(」、「)」、「\"」)以外が設定されているか、条件の書式に誤りがあります。";
        public string WORD_CONFIRM = "確認";
        /// <summary>
        /// These three results of the operation test mean: nothing to test, will be reported, and
        /// will not be reported.
        /// </summary>
        public string WORD_TEST_EMPTY = "動作確認に使用する項目がありません。";
        public string WORD_TEST_OK = "指定された動作確認項目は、レポート対象になります。";
        public string WORD_TEST_NG = "指定された動作確認項目は、レポート対象になりません。";
        public string WORD_PERIOD_FILTETR = "期間指定フィルタ";
        /// <summary>
        /// Each prefix group maps the same five levels, from critical down to info, onto its own
        /// spelling. FG and PA differ only at the info level. SRX uses Major, Minor and Warning for
        /// the middle levels. String equality in C# is case-sensitive, so "critical" and "Critical"
        /// are not equal.
        /// </summary>
        public string WORD_SEVERITY_NS_GUI_CRITICAL = "CRITICAL";
        public string WORD_SEVERITY_NS_GUI_HIGH = "HIGH";
        public string WORD_SEVERITY_NS_GUI_MEDIUM = "MEDIUM";
        public string WORD_SEVERITY_NS_GUI_LOW = "LOW";
        public string WORD_SEVERITY_NS_GUI_INFO = "INFO";
        public string WORD_SEVERITY_FG_GUI_CRITICAL = "critical";
        public string WORD_SEVERITY_FG_GUI_HIGH = "high";
        public string WORD_SEVERITY_FG_GUI_MEDIUM = "medium";
        public string WORD_SEVERITY_FG_GUI_LOW = "low";
        public string WORD_SEVERITY_FG_GUI_INFO = "info";
        public string WORD_SEVERITY_PA_GUI_CRITICAL = "critical";
        public string WORD_SEVERITY_PA_GUI_HIGH = "high";
        public string WORD_SEVERITY_PA_GUI_MEDIUM = "medium";
        public string WORD_SEVERITY_PA_GUI_LOW = "low";
        public string WORD_SEVERITY_PA_GUI_INFO = "informational";
        public string WORD_SEVERITY_SRX_GUI_CRITICAL = "Critical";
        public string WORD_SEVERITY_SRX_GUI_HIGH = "Major";
        public string WORD_SEVERITY_SRX_GUI_MEDIUM = "Minor";
        public string WORD_SEVERITY_SRX_GUI_LOW = "Warning";
        public string WORD_SEVERITY_SRX_GUI_INFO = "Info";
        public string WORD_SEVERITY_CP_GUI_CRITICAL = "Critical";
        public string WORD_SEVERITY_CP_GUI_HIGH = "High";
        public string WORD_SEVERITY_CP_GUI_MEDIUM = "Medium";
        public string WORD_SEVERITY_CP_GUI_LOW = "Low";
        /// <summary>
        /// The lowest CP level is the text "N/A", not a level word. Matching on it also matches any
        /// other field that shows "N/A".
        /// </summary>
        public string WORD_SEVERITY_CP_GUI_INFO = "N/A";
        public string WORD_SYSLOG_PROFILE_BASE_NAME = "Syslogサーバ";
        /// <summary>
        /// These labels name parts of an output setting: expiry, Word file name, HTML folder and
        /// extra title text.
        /// </summary>
        public string WORD_LIMIT_STR = "期限";
        public string WORD_WORD_FILE_NAME = "Wordファイル名";
        public string WORD_HTML_FOLDER_NAME = "HTMLフォルダ名";
        public string WORD_REPORT_TITLE_ADD = "レポートタイトル追加文言";
        /// <summary>
        /// This label uses ASCII parentheses around "フィルタ". The mail subject on the last line uses
        /// full-width parentheses around its %FILTER_NAME% token.
        /// </summary>
        public string WORD_SUBJECT_FILTER = "件名(フィルタ)";
        public string WORD_REPORT_IDENTIFY_TRA = "通信のレポート";
        public string WORD_REPORT_IDENTIFY_NOR = "許可した通信のレポート";
        public string WORD_REPORT_IDENTIFY_SEC = "UTM・遮断した通信のレポート";
        public string WORD_REPORT_IDENTIFY_APPOCR = "アプリケーションのレポート";
        public string WORD_REPORT_IDENTIFY_APPPAS = "許可したアプリケーションのレポート";
        public string WORD_REPORT_IDENTIFY_APPESC = "遮断したアプリケーションのレポート";
        /// <summary>
        /// The subject puts %FILTER_NAME% inside full-width parentheses. Since this is not a
        /// composite-format string, the token has to be replaced directly. An unreplaced token
        /// stays visible in the subject.
        /// </summary>
        public string NOTIFY_MAIL_SUBJECT_FILTER = "レポート生成通知（%FILTER_NAME%）";

        //Ver2.1 レポート出力テキスト(章)
        public string[] REPORT_TITLE_DATA = new string[]{
			"概要",
            "Web通信概要",
            "Web通信",
            "Web通信（外部から）",
            "Web通信（外部から外部へ）",
            "Web通信（外部からDMZへ）",
            "Web通信（外部から内部へ）",
            "Web通信（DMZから）",
            "Web通信（DMZから外部へ）",
            "Web通信（DMZからDMZへ）",
            "Web通信（DMZから内部へ）",
            "Web通信（内部から）",
            "Web通信（内部から外部へ）",
            "Web通信（内部からDMZへ）",
            "Web通信（内部から内部へ）",
            "Web通信（VPN）",
            "FTP通信概要",
            "FTP通信",
            "FTP通信（外部から）",
            "FTP通信（外部から外部へ）",
            "FTP通信（外部からDMZへ）",
            "FTP通信（外部から内部へ）",
            "FTP通信（DMZから）",
            "FTP通信（DMZから外部へ）",
            "FTP通信（DMZからDMZへ）",
            "FTP通信（DMZから内部へ）",
            "FTP通信（内部から）",
            "FTP通信（内部から外部へ）",
            "FTP通信（内部からDMZへ）",
            "FTP通信（内部から内部へ）",
            "FTP通信（VPN）",
            "メール通信概要",
            "メール通信",
            "メール通信（外部から）",
            "メール通信（外部から外部へ）",
            "メール通信（外部からDMZへ）",
            "メール通信（外部から内部へ）",
            "メール通信（DMZから）",
            "メール通信（DMZから外部へ）",
            "メール通信（DMZからDMZへ）",
            "メール通信（DMZから内部へ）",
            "メール通信（内部から）",
            "メール通信（内部から外部へ）",
            "メール通信（内部からDMZへ）",
            "メール通信（内部から内部へ）",
            "メール通信（VPN）",
            "Telnet通信概要",
            "Telnet通信",
            "Telnet通信（外部から）",
            "Telnet通信（外部から外部へ）",
            "Telnet通信（外部からDMZへ）",
            "Telnet通信（外部から内部へ）",
            "Telnet通信（DMZから）",
            "Telnet通信（DMZから外部へ）",
            "Telnet通信（DMZからDMZへ）",
            "Telnet通信（DMZから内部へ）",
            "Telnet通信（内部から）",
            "Telnet通信（内部から外部へ）",
            "Telnet通信（内部からDMZへ）",
            "Telnet通信（内部から内部へ）",
            "Telnet通信（VPN）",
            "通信1概要",
            "通信1",
            "通信1（外部から）",
            "通信1（外部から外部へ）",
            "通信1（外部からDMZへ）",
            "通信1（外部から内部へ）",
            "通信1（DMZから）",
            "通信1（DMZから外部へ）",
            "通信1（DMZからDMZへ）",
            "通信1（DMZから内部へ）",
            "通信1（内部から）",
            "通信1（内部から外部へ）",
            "通信1（内部からDMZへ）",
            "通信1（内部から内部へ）",
            "通信1（VPN）",
            "通信2概要",
            "通信2",
            "通信2（外部から）",
            "通信2（外部から外部へ）",
            "通信2（外部からDMZへ）",
            "通信2（外部から内部へ）",
            "通信2（DMZから）",
            "通信2（DMZから外部へ）",
            "通信2（DMZからDMZへ）",
            "通信2（DMZから内部へ）",
            "通信2（内部から）",
            "通信2（内部から外部へ）",
            "通信2（内部からDMZへ）",
            "通信2（内部から内部へ）",
            "通信2（VPN）",
            "通信3概要",
            "通信3",
            "通信3（外部から）",
            "通信3（外部から外部へ）",
            "通信3（外部からDMZへ）",
            "通信3（外部から内部へ）",
            "通信3（DMZから）",
            "通信3（DMZから外部へ）",
            "通信3（DMZからDMZへ）",
            "通信3（DMZから内部へ）",
            "通信3（内部から）",
            "通信3（内部から外部へ）",
            "通信3（内部からDMZへ）",
            "通信3（内部から内部へ）",
            "通信3（VPN）",
            "通信4概要",
            "通信4",
            "通信4（外部から）",
            "通信4（外部から外部へ）",
            "通信4（外部からDMZへ）",
            "通信4（外部から内部へ）",
            "通信4（DMZから）",
            "通信4（DMZから外部へ）",
            "通信4（DMZからDMZへ）",
            "通信4（DMZから内部へ）",
            "通信4（内部から）",
            "通信4（内部から外部へ）",
            "通信4（内部からDMZへ）",
            "通信4（内部から内部へ）",
            "通信4（VPN）",
            "通信5概要",
            "通信5",
            "通信5（外部から）",
            "通信5（外部から外部へ）",
            "通信5（外部からDMZへ）",
            "通信5（外部から内部へ）",
            "通信5（DMZから）",
            "通信5（DMZから外部へ）",
            "通信5（DMZからDMZへ）",
            "通信5（DMZから内部へ）",
            "通信5（内部から）",
            "通信5（内部から外部へ）",
            "通信5（内部からDMZへ）",
            "通信5（内部から内部へ）",
            "通信5（VPN）",
            "通信6概要",
            "通信6",
            "通信6（外部から）",
            "通信6（外部から外部へ）",
            "通信6（外部からDMZへ）",
            "通信6（外部から内部へ）",
            "通信6（DMZから）",
            "通信6（DMZから外部へ）",
            "通信6（DMZからDMZへ）",
            "通信6（DMZから内部へ）",
            "通信6（内部から）",
            "通信6（内部から外部へ）",
            "通信6（内部からDMZへ）",
            "通信6（内部から内部へ）",
            "通信6（VPN）",
            "通信概要",
            "通信",
            "通信（外部から）",
            "通信（外部から外部へ）",
            "通信（外部からDMZへ）",
            "通信（外部から内部へ）",
            "通信（DMZから）",
            "通信（DMZから外部へ）",
            "通信（DMZからDMZへ）",
            "通信（DMZから内部へ）",
            "通信（内部から）",
            "通信（内部から外部へ）",
            "通信（内部からDMZへ）",
            "通信（内部から内部へ）",
            "通信（VPN）",
            "プロトコル",
            "プロトコル（外部から）",
            "プロトコル（外部から外部へ）",
            "プロトコル（外部からDMZへ）",
            "プロトコル（外部から内部へ）",
            "プロトコル（DMZから）",
            "プロトコル（DMZから外部へ）",
            "プロトコル（DMZからDMZへ）",
            "プロトコル（DMZから内部へ）",
            "プロトコル（内部から）",
            "プロトコル（内部から外部へ）",
            "プロトコル（内部からDMZへ）",
            "プロトコル（内部から内部へ）",
            "プロトコル（VPN）",
            "ルール",
            "ルール（外部から）",
            "ルール（外部から外部へ）",
            "ルール（外部からDMZへ）",
            "ルール（外部から内部へ）",
            "ルール（DMZから）",
            "ルール（DMZから外部へ）",
            "ルール（DMZからDMZへ）",
            "ルール（DMZから内部へ）",
            "ルール（内部から）",
            "ルール（内部から外部へ）",
            "ルール（内部からDMZへ）",
            "ルール（内部から内部へ）",
            "ルール（VPN）",
            "概要",
            "アプリケーション概要",
            "アプリケーション",
            "アプリケーション（外部から）",
            "アプリケーション（外部から外部へ）",
            "アプリケーション（外部からDMZへ）",
            "アプリケーション（外部から内部へ）",
            "アプリケーション（DMZから）",
            "アプリケーション（DMZから外部へ）",
            "アプリケーション（DMZからDMZへ）",
            "アプリケーション（DMZから内部へ）",
            "アプリケーション（内部から）",
            "アプリケーション（内部から外部へ）",
            "アプリケーション（内部からDMZへ）",
            "アプリケーション（内部から内部へ）",
            "アプリケーション（VPN）",
            "アプリケーション（ハイリスク）",
            "アプリケーション（外部から）（ハイリスク）",
            "アプリケーション（外部から外部へ）（ハイリスク）",
            "アプリケーション（外部からDMZへ）（ハイリスク）",
            "アプリケーション（外部から内部へ）（ハイリスク）",
            "アプリケーション（DMZから）（ハイリスク）",
            "アプリケーション（DMZから外部へ）（ハイリスク）",
            "アプリケーション（DMZからDMZへ）（ハイリスク）",
            "アプリケーション（DMZから内部へ）（ハイリスク）",
            "アプリケーション（内部から）（ハイリスク）",
            "アプリケーション（内部から外部へ）（ハイリスク）",
            "アプリケーション（内部からDMZへ）（ハイリスク）",
            "アプリケーション（内部から内部へ）（ハイリスク）",
            "アプリケーション（VPN）（ハイリスク）",
            "アプリケーション1概要",
            "アプリケーション1",
            "アプリケーション1（外部から）",
            "アプリケーション1（外部から外部へ）",
            "アプリケーション1（外部からDMZへ）",
            "アプリケーション1（外部から内部へ）",
            "アプリケーション1（DMZから）",
            "アプリケーション1（DMZから外部へ）",
            "アプリケーション1（DMZからDMZへ）",
            "アプリケーション1（DMZから内部へ）",
            "アプリケーション1（内部から）",
            "アプリケーション1（内部から外部へ）",
            "アプリケーション1（内部からDMZへ）",
            "アプリケーション1（内部から内部へ）",
            "アプリケーション1（VPN）",
            "アプリケーション1（ハイリスク）",
            "アプリケーション1（外部から）（ハイリスク）",
            "アプリケーション1（外部から外部へ）（ハイリスク）",
            "アプリケーション1（外部からDMZへ）（ハイリスク）",
            "アプリケーション1（外部から内部へ）（ハイリスク）",
            "アプリケーション1（DMZから）（ハイリスク）",
            "アプリケーション1（DMZから外部へ）（ハイリスク）",
            "アプリケーション1（DMZからDMZへ）（ハイリスク）",
            "アプリケーション1（DMZから内部へ）（ハイリスク）",
            "アプリケーション1（内部から）（ハイリスク）",
            "アプリケーション1（内部から外部へ）（ハイリスク）",
            "アプリケーション1（内部からDMZへ）（ハイリスク）",
            "アプリケーション1（内部から内部へ）（ハイリスク）",
            "アプリケーション1（VPN）（ハイリスク）",
            "アプリケーション2概要",
            "アプリケーション2",
            "アプリケーション2（外部から）",
            "アプリケーション2（外部から外部へ）",
            "アプリケーション2（外部からDMZへ）",
            "アプリケーション2（外部から内部へ）",
            "アプリケーション2（DMZから）",
            "アプリケーション2（DMZから外部へ）",
            "アプリケーション2（DMZからDMZへ）",
            "アプリケーション2（DMZから内部へ）",
            "アプリケーション2（内部から）",
            "アプリケーション2（内部から外部へ）",
            "アプリケーション2（内部からDMZへ）",
            "アプリケーション2（内部から内部へ）",
            "アプリケーション2（VPN）",
            "アプリケーション2（ハイリスク）",
            "アプリケーション2（外部から）（ハイリスク）",
            "アプリケーション2（外部から外部へ）（ハイリスク）",
            "アプリケーション2（外部からDMZへ）（ハイリスク）",
            "アプリケーション2（外部から内部へ）（ハイリスク）",
            "アプリケーション2（DMZから）（ハイリスク）",
            "アプリケーション2（DMZから外部へ）（ハイリスク）",
            "アプリケーション2（DMZからDMZへ）（ハイリスク）",
            "アプリケーション2（DMZから内部へ）（ハイリスク）",
            "アプリケーション2（内部から）（ハイリスク）",
            "アプリケーション2（内部から外部へ）（ハイリスク）",
            "アプリケーション2（内部からDMZへ）（ハイリスク）",
            "アプリケーション2（内部から内部へ）（ハイリスク）",
            "アプリケーション2（VPN）（ハイリスク）",
            "アプリケーション3概要",
            "アプリケーション3",
            "アプリケーション3（外部から）",
            "アプリケーション3（外部から外部へ）",
            "アプリケーション3（外部からDMZへ）",
            "アプリケーション3（外部から内部へ）",
            "アプリケーション3（DMZから）",
            "アプリケーション3（DMZから外部へ）",
            "アプリケーション3（DMZからDMZへ）",
            "アプリケーション3（DMZから内部へ）",
            "アプリケーション3（内部から）",
            "アプリケーション3（内部から外部へ）",
            "アプリケーション3（内部からDMZへ）",
            "アプリケーション3（内部から内部へ）",
            "アプリケーション3（VPN）",
            "アプリケーション3（ハイリスク）",
            "アプリケーション3（外部から）（ハイリスク）",
            "アプリケーション3（外部から外部へ）（ハイリスク）",
            "アプリケーション3（外部からDMZへ）（ハイリスク）",
            "アプリケーション3（外部から内部へ）（ハイリスク）",
            "アプリケーション3（DMZから）（ハイリスク）",
            "アプリケーション3（DMZから外部へ）（ハイリスク）",
            "アプリケーション3（DMZからDMZへ）（ハイリスク）",
            "アプリケーション3（DMZから内部へ）（ハイリスク）",
            "アプリケーション3（内部から）（ハイリスク）",
            "アプリケーション3（内部から外部へ）（ハイリスク）",
            "アプリケーション3（内部からDMZへ）（ハイリスク）",
            "アプリケーション3（内部から内部へ）（ハイリスク）",
            "アプリケーション3（VPN）（ハイリスク）",
            "アプリケーション4概要",
            "アプリケーション4",
            "アプリケーション4（外部から）",
            "アプリケーション4（外部から外部へ）",
            "アプリケーション4（外部からDMZへ）",
            "アプリケーション4（外部から内部へ）",
            "アプリケーション4（DMZから）",
            "アプリケーション4（DMZから外部へ）",
            "アプリケーション4（DMZからDMZへ）",
            "アプリケーション4（DMZから内部へ）",
            "アプリケーション4（内部から）",
            "アプリケーション4（内部から外部へ）",
            "アプリケーション4（内部からDMZへ）",
            "アプリケーション4（内部から内部へ）",
            "アプリケーション4（VPN）",
            "アプリケーション4（ハイリスク）",
            "アプリケーション4（外部から）（ハイリスク）",
            "アプリケーション4（外部から外部へ）（ハイリスク）",
            "アプリケーション4（外部からDMZへ）（ハイリスク）",
            "アプリケーション4（外部から内部へ）（ハイリスク）",
            "アプリケーション4（DMZから）（ハイリスク）",
            "アプリケーション4（DMZから外部へ）（ハイリスク）",
            "アプリケーション4（DMZからDMZへ）（ハイリスク）",
            "アプリケーション4（DMZから内部へ）（ハイリスク）",
            "アプリケーション4（内部から）（ハイリスク）",
            "アプリケーション4（内部から外部へ）（ハイリスク）",
            "アプリケーション4（内部からDMZへ）（ハイリスク）",
            "アプリケーション4（内部から内部へ）（ハイリスク）",
            "アプリケーション4（VPN）（ハイリスク）",
            "アプリケーション5概要",
            "アプリケーション5",
            "アプリケーション5（外部から）",
            "アプリケーション5（外部から外部へ）",
            "アプリケーション5（外部からDMZへ）",
            "アプリケーション5（外部から内部へ）",
            "アプリケーション5（DMZから）",
            "アプリケーション5（DMZから外部へ）",
            "アプリケーション5（DMZからDMZへ）",
            "アプリケーション5（DMZから内部へ）",
            "アプリケーション5（内部から）",
            "アプリケーション5（内部から外部へ）",
            "アプリケーション5（内部からDMZへ）",
            "アプリケーション5（内部から内部へ）",
            "アプリケーション5（VPN）",
            "アプリケーション5（ハイリスク）",
            "アプリケーション5（外部から）（ハイリスク）",
            "アプリケーション5（外部から外部へ）（ハイリスク）",
            "アプリケーション5（外部からDMZへ）（ハイリスク）",
            "アプリケーション5（外部から内部へ）（ハイリスク）",
            "アプリケーション5（DMZから）（ハイリスク）",
            "アプリケーション5（DMZから外部へ）（ハイリスク）",
            "アプリケーション5（DMZからDMZへ）（ハイリスク）",
            "アプリケーション5（DMZから内部へ）（ハイリスク）",
            "アプリケーション5（内部から）（ハイリスク）",
            "アプリケーション5（内部から外部へ）（ハイリスク）",
            "アプリケーション5（内部からDMZへ）（ハイリスク）",
            "アプリケーション5（内部から内部へ）（ハイリスク）",
            "アプリケーション5（VPN）（ハイリスク）",
            "アプリケーション6概要",
            "アプリケーション6",
            "アプリケーション6（外部から）",
            "アプリケーション6（外部から外部へ）",
            "アプリケーション6（外部からDMZへ）",
            "アプリケーション6（外部から内部へ）",
            "アプリケーション6（DMZから）",
            "アプリケーション6（DMZから外部へ）",
            "アプリケーション6（DMZからDMZへ）",
            "アプリケーション6（DMZから内部へ）",
            "アプリケーション6（内部から）",
            "アプリケーション6（内部から外部へ）",
            "アプリケーション6（内部からDMZへ）",
            "アプリケーション6（内部から内部へ）",
            "アプリケーション6（VPN）",
            "アプリケーション6（ハイリスク）",
            "アプリケーション6（外部から）（ハイリスク）",
            "アプリケーション6（外部から外部へ）（ハイリスク）",
            "アプリケーション6（外部からDMZへ）（ハイリスク）",
            "アプリケーション6（外部から内部へ）（ハイリスク）",
            "アプリケーション6（DMZから）（ハイリスク）",
            "アプリケーション6（DMZから外部へ）（ハイリスク）",
            "アプリケーション6（DMZからDMZへ）（ハイリスク）",
            "アプリケーション6（DMZから内部へ）（ハイリスク）",
            "アプリケーション6（内部から）（ハイリスク）",
            "アプリケーション6（内部から外部へ）（ハイリスク）",
            "アプリケーション6（内部からDMZへ）（ハイリスク）",
            "アプリケーション6（内部から内部へ）（ハイリスク）",
            "アプリケーション6（VPN）（ハイリスク）",
            "アプリケーション7概要",
            "アプリケーション7",
            "アプリケーション7（外部から）",
            "アプリケーション7（外部から外部へ）",
            "アプリケーション7（外部からDMZへ）",
            "アプリケーション7（外部から内部へ）",
            "アプリケーション7（DMZから）",
            "アプリケーション7（DMZから外部へ）",
            "アプリケーション7（DMZからDMZへ）",
            "アプリケーション7（DMZから内部へ）",
            "アプリケーション7（内部から）",
            "アプリケーション7（内部から外部へ）",
            "アプリケーション7（内部からDMZへ）",
            "アプリケーション7（内部から内部へ）",
            "アプリケーション7（VPN）",
            "アプリケーション7（ハイリスク）",
            "アプリケーション7（外部から）（ハイリスク）",
            "アプリケーション7（外部から外部へ）（ハイリスク）",
            "アプリケーション7（外部からDMZへ）（ハイリスク）",
            "アプリケーション7（外部から内部へ）（ハイリスク）",
            "アプリケーション7（DMZから）（ハイリスク）",
            "アプリケーション7（DMZから外部へ）（ハイリスク）",
            "アプリケーション7（DMZからDMZへ）（ハイリスク）",
            "アプリケーション7（DMZから内部へ）（ハイリスク）",
            "アプリケーション7（内部から）（ハイリスク）",
            "アプリケーション7（内部から外部へ）（ハイリスク）",
            "アプリケーション7（内部からDMZへ）（ハイリスク）",
            "アプリケーション7（内部から内部へ）（ハイリスク）",
            "アプリケーション7（VPN）（ハイリスク）",
            "アプリケーション8概要",
            "アプリケーション8",
            "アプリケーション8（外部から）",
            "アプリケーション8（外部から外部へ）",
            "アプリケーション8（外部からDMZへ）",
            "アプリケーション8（外部から内部へ）",
            "アプリケーション8（DMZから）",
            "アプリケーション8（DMZから外部へ）",
            "アプリケーション8（DMZからDMZへ）",
            "アプリケーション8（DMZから内部へ）",
            "アプリケーション8（内部から）",
            "アプリケーション8（内部から外部へ）",
            "アプリケーション8（内部からDMZへ）",
            "アプリケーション8（内部から内部へ）",
            "アプリケーション8（VPN）",
            "アプリケーション8（ハイリスク）",
            "アプリケーション8（外部から）（ハイリスク）",
            "アプリケーション8（外部から外部へ）（ハイリスク）",
            "アプリケーション8（外部からDMZへ）（ハイリスク）",
            "アプリケーション8（外部から内部へ）（ハイリスク）",
            "アプリケーション8（DMZから）（ハイリスク）",
            "アプリケーション8（DMZから外部へ）（ハイリスク）",
            "アプリケーション8（DMZからDMZへ）（ハイリスク）",
            "アプリケーション8（DMZから内部へ）（ハイリスク）",
            "アプリケーション8（内部から）（ハイリスク）",
            "アプリケーション8（内部から外部へ）（ハイリスク）",
            "アプリケーション8（内部からDMZへ）（ハイリスク）",
            "アプリケーション8（内部から内部へ）（ハイリスク）",
            "アプリケーション8（VPN）（ハイリスク）",
            "概要",
            "解析結果",
            "Screening概要",
            "Screening",
            "Screening（外部から）",
            "Screening（DMZから）",
            "Screening（内部から）",
            "Deep Inspection概要",
            "Deep Inspection",
            "Deep Inspection（外部から）",
            "Deep Inspection（DMZから）",
            "Deep Inspection（内部から）",
            "攻撃概要",
            "攻撃",
            "攻撃（外部から）",
            "攻撃（DMZから）",
            "攻撃（内部から）",
            "攻撃検知概要",
            "攻撃検知",
            "攻撃検知（外部から）",
            "攻撃検知（DMZから）",
            "攻撃検知（内部から）",
            "攻撃防御概要",
            "攻撃防御",
            "攻撃防御（外部から）",
            "攻撃防御（DMZから）",
            "攻撃防御（内部から）",
            "IDSによる攻撃概要",
            "IDSによる攻撃",
            "IDSによる攻撃（外部から）",
            "IDSによる攻撃（DMZから）",
            "IDSによる攻撃（内部から）",
            "IDPによる攻撃検知概要",
            "IDPによる攻撃検知",
            "IDPによる攻撃検知（外部から）",
            "IDPによる攻撃検知（DMZから）",
            "IDPによる攻撃検知（内部から）",
            "IDPによる攻撃防御概要",
            "IDPによる攻撃防御",
            "IDPによる攻撃防御（外部から）",
            "IDPによる攻撃防御（DMZから）",
            "IDPによる攻撃防御（内部から）",
            "侵入検知概要",
            "侵入検知",
            "侵入検知（外部から）",
            "侵入検知（DMZから）",
            "侵入検知（内部から）",
            "侵入防御概要",
            "侵入防御",
            "侵入防御（外部から）",
            "侵入防御（DMZから）",
            "侵入防御（内部から）",
            "WAF概要",
            "WAF",
            "WAF（外部から）",
            "WAF（DMZから）",
            "WAF（内部から）",
            "ウイルス概要",
            "ウイルス",
            "ウイルス（外部から）",
            "ウイルス（DMZから）",
            "ウイルス（内部から）",
            "ウイルス検知概要",
            "ウイルス検知",
            "ウイルス検知（外部から）",
            "ウイルス検知（DMZから）",
            "ウイルス検知（内部から）",
            "ウイルス防御概要",
            "ウイルス防御",
            "ウイルス防御（外部から）",
            "ウイルス防御（DMZから）",
            "ウイルス防御（内部から）",
            "スパムメール",
            "URLフィルタリング（ブロック）",
            "URLフィルタリング（パス）",
            "リソース使用状況",
            "リソース使用状況",
            "ping監視状況",
            "リンクダウン一覧",
            "コネクション監視状況",
            "ログイン成功と失敗一覧",
            "HA構成障害一覧",
            "通信概要",
            "通信",
            "通信（外部から）",
            "通信（外部から外部へ）",
            "通信（外部からDMZへ）",
            "通信（外部から内部へ）",
            "通信（DMZから）",
            "通信（DMZから外部へ）",
            "通信（DMZからDMZへ）",
            "通信（DMZから内部へ）",
            "通信（内部から）",
            "通信（内部から外部へ）",
            "通信（内部からDMZへ）",
            "通信（内部から内部へ）",
            "通信（VPN）",
            "通信1概要",
            "通信1",
            "通信1（外部から）",
            "通信1（外部から外部へ）",
            "通信1（外部からDMZへ）",
            "通信1（外部から内部へ）",
            "通信1（DMZから）",
            "通信1（DMZから外部へ）",
            "通信1（DMZからDMZへ）",
            "通信1（DMZから内部へ）",
            "通信1（内部から）",
            "通信1（内部から外部へ）",
            "通信1（内部からDMZへ）",
            "通信1（内部から内部へ）",
            "通信1（VPN）",
            "通信2概要",
            "通信2",
            "通信2（外部から）",
            "通信2（外部から外部へ）",
            "通信2（外部からDMZへ）",
            "通信2（外部から内部へ）",
            "通信2（DMZから）",
            "通信2（DMZから外部へ）",
            "通信2（DMZからDMZへ）",
            "通信2（DMZから内部へ）",
            "通信2（内部から）",
            "通信2（内部から外部へ）",
            "通信2（内部からDMZへ）",
            "通信2（内部から内部へ）",
            "通信2（VPN）",
            "通信3概要",
            "通信3",
            "通信3（外部から）",
            "通信3（外部から外部へ）",
            "通信3（外部からDMZへ）",
            "通信3（外部から内部へ）",
            "通信3（DMZから）",
            "通信3（DMZから外部へ）",
            "通信3（DMZからDMZへ）",
            "通信3（DMZから内部へ）",
            "通信3（内部から）",
            "通信3（内部から外部へ）",
            "通信3（内部からDMZへ）",
            "通信3（内部から内部へ）",
            "通信3（VPN）",
            "通信4概要",
            "通信4",
            "通信4（外部から）",
            "通信4（外部から外部へ）",
            "通信4（外部からDMZへ）",
            "通信4（外部から内部へ）",
            "通信4（DMZから）",
            "通信4（DMZから外部へ）",
            "通信4（DMZからDMZへ）",
            "通信4（DMZから内部へ）",
            "通信4（内部から）",
            "通信4（内部から外部へ）",
            "通信4（内部からDMZへ）",
            "通信4（内部から内部へ）",
            "通信4（VPN）",
            "通信5概要",
            "通信5",
            "通信5（外部から）",
            "通信5（外部から外部へ）",
            "通信5（外部からDMZへ）",
            "通信5（外部から内部へ）",
            "通信5（DMZから）",
            "通信5（DMZから外部へ）",
            "通信5（DMZからDMZへ）",
            "通信5（DMZから内部へ）",
            "通信5（内部から）",
            "通信5（内部から外部へ）",
            "通信5（内部からDMZへ）",
            "通信5（内部から内部へ）",
            "通信5（VPN）",
            "通信6概要",
            "通信6",
            "通信6（外部から）",
            "通信6（外部から外部へ）",
            "通信6（外部からDMZへ）",
            "通信6（外部から内部へ）",
            "通信6（DMZから）",
            "通信6（DMZから外部へ）",
            "通信6（DMZからDMZへ）",
            "通信6（DMZから内部へ）",
            "通信6（内部から）",
            "通信6（内部から外部へ）",
            "通信6（内部からDMZへ）",
            "通信6（内部から内部へ）",
            "通信6（VPN）",
            "プロトコル",
            "プロトコル（外部から）",
            "プロトコル（外部から外部へ）",
            "プロトコル（外部からDMZへ）",
            "プロトコル（外部から内部へ）",
            "プロトコル（DMZから）",
            "プロトコル（DMZから外部へ）",
            "プロトコル（DMZからDMZへ）",
            "プロトコル（DMZから内部へ）",
            "プロトコル（内部から）",
            "プロトコル（内部から外部へ）",
            "プロトコル（内部からDMZへ）",
            "プロトコル（内部から内部へ）",
            "プロトコル（VPN）",
            "ルール",
            "ルール（外部から）",
            "ルール（外部から外部へ）",
            "ルール（外部からDMZへ）",
            "ルール（外部から内部へ）",
            "ルール（DMZから）",
            "ルール（DMZから外部へ）",
            "ルール（DMZからDMZへ）",
            "ルール（DMZから内部へ）",
            "ルール（内部から）",
            "ルール（内部から外部へ）",
            "ルール（内部からDMZへ）",
            "ルール（内部から内部へ）",
            "ルール（VPN）",
            "概要",
            "アプリケーション概要",
            "アプリケーション",
            "アプリケーション（外部から）",
            "アプリケーション（外部から外部へ）",
            "アプリケーション（外部からDMZへ）",
            "アプリケーション（外部から内部へ）",
            "アプリケーション（DMZから）",
            "アプリケーション（DMZから外部へ）",
            "アプリケーション（DMZからDMZへ）",
            "アプリケーション（DMZから内部へ）",
            "アプリケーション（内部から）",
            "アプリケーション（内部から外部へ）",
            "アプリケーション（内部からDMZへ）",
            "アプリケーション（内部から内部へ）",
            "アプリケーション（VPN）",
            "アプリケーション（ハイリスク）",
            "アプリケーション（外部から）（ハイリスク）",
            "アプリケーション（外部から外部へ）（ハイリスク）",
            "アプリケーション（外部からDMZへ）（ハイリスク）",
            "アプリケーション（外部から内部へ）（ハイリスク）",
            "アプリケーション（DMZから）（ハイリスク）",
            "アプリケーション（DMZから外部へ）（ハイリスク）",
            "アプリケーション（DMZからDMZへ）（ハイリスク）",
            "アプリケーション（DMZから内部へ）（ハイリスク）",
            "アプリケーション（内部から）（ハイリスク）",
            "アプリケーション（内部から外部へ）（ハイリスク）",
            "アプリケーション（内部からDMZへ）（ハイリスク）",
            "アプリケーション（内部から内部へ）（ハイリスク）",
            "アプリケーション（VPN）（ハイリスク）",
            "アプリケーション1概要",
            "アプリケーション1",
            "アプリケーション1（外部から）",
            "アプリケーション1（外部から外部へ）",
            "アプリケーション1（外部からDMZへ）",
            "アプリケーション1（外部から内部へ）",
            "アプリケーション1（DMZから）",
            "アプリケーション1（DMZから外部へ）",
            "アプリケーション1（DMZからDMZへ）",
            "アプリケーション1（DMZから内部へ）",
            "アプリケーション1（内部から）",
            "アプリケーション1（内部から外部へ）",
            "アプリケーション1（内部からDMZへ）",
            "アプリケーション1（内部から内部へ）",
            "アプリケーション1（VPN）",
            "アプリケーション1（ハイリスク）",
            "アプリケーション1（外部から）（ハイリスク）",
            "アプリケーション1（外部から外部へ）（ハイリスク）",
            "アプリケーション1（外部からDMZへ）（ハイリスク）",
            "アプリケーション1（外部から内部へ）（ハイリスク）",
            "アプリケーション1（DMZから）（ハイリスク）",
            "アプリケーション1（DMZから外部へ）（ハイリスク）",
            "アプリケーション1（DMZからDMZへ）（ハイリスク）",
            "アプリケーション1（DMZから内部へ）（ハイリスク）",
            "アプリケーション1（内部から）（ハイリスク）",
            "アプリケーション1（内部から外部へ）（ハイリスク）",
            "アプリケーション1（内部からDMZへ）（ハイリスク）",
            "アプリケーション1（内部から内部へ）（ハイリスク）",
            "アプリケーション1（VPN）（ハイリスク）",
            "アプリケーション2概要",
            "アプリケーション2",
            "アプリケーション2（外部から）",
            "アプリケーション2（外部から外部へ）",
            "アプリケーション2（外部からDMZへ）",
            "アプリケーション2（外部から内部へ）",
            "アプリケーション2（DMZから）",
            "アプリケーション2（DMZから外部へ）",
            "アプリケーション2（DMZからDMZへ）",
            "アプリケーション2（DMZから内部へ）",
            "アプリケーション2（内部から）",
            "アプリケーション2（内部から外部へ）",
            "アプリケーション2（内部からDMZへ）",
            "アプリケーション2（内部から内部へ）",
            "アプリケーション2（VPN）",
            "アプリケーション2（ハイリスク）",
            "アプリケーション2（外部から）（ハイリスク）",
            "アプリケーション2（外部から外部へ）（ハイリスク）",
            "アプリケーション2（外部からDMZへ）（ハイリスク）",
            "アプリケーション2（外部から内部へ）（ハイリスク）",
            "アプリケーション2（DMZから）（ハイリスク）",
            "アプリケーション2（DMZから外部へ）（ハイリスク）",
            "アプリケーション2（DMZからDMZへ）（ハイリスク）",
            "アプリケーション2（DMZから内部へ）（ハイリスク）",
            "アプリケーション2（内部から）（ハイリスク）",
            "アプリケーション2（内部から外部へ）（ハイリスク）",
            "アプリケーション2（内部からDMZへ）（ハイリスク）",
            "アプリケーション2（内部から内部へ）（ハイリスク）",
            "アプリケーション2（VPN）（ハイリスク）",
            "アプリケーション3概要",
            "アプリケーション3",
            "アプリケーション3（外部から）",
            "アプリケーション3（外部から外部へ）",
            "アプリケーション3（外部からDMZへ）",
            "アプリケーション3（外部から内部へ）",
            "アプリケーション3（DMZから）",
            "アプリケーション3（DMZから外部へ）",
            "アプリケーション3（DMZからDMZへ）",
            "アプリケーション3（DMZから内部へ）",
            "アプリケーション3（内部から）",
            "アプリケーション3（内部から外部へ）",
            "アプリケーション3（内部からDMZへ）",
            "アプリケーション3（内部から内部へ）",
            "アプリケーション3（VPN）",
            "アプリケーション3（ハイリスク）",
            "アプリケーション3（外部から）（ハイリスク）",
            "アプリケーション3（外部から外部へ）（ハイリスク）",
            "アプリケーション3（外部からDMZへ）（ハイリスク）",
            "アプリケーション3（外部から内部へ）（ハイリスク）",
            "アプリケーション3（DMZから）（ハイリスク）",
            "アプリケーション3（DMZから外部へ）（ハイリスク）",
            "アプリケーション3（DMZからDMZへ）（ハイリスク）",
            "アプリケーション3（DMZから内部へ）（ハイリスク）",
            "アプリケーション3（内部から）（ハイリスク）",
            "アプリケーション3（内部から外部へ）（ハイリスク）",
            "アプリケーション3（内部からDMZへ）（ハイリスク）",
            "アプリケーション3（内部から内部へ）（ハイリスク）",
            "アプリケーション3（VPN）（ハイリスク）",
            "アプリケーション4概要",
            "アプリケーション4",
            "アプリケーション4（外部から）",
            "アプリケーション4（外部から外部へ）",
            "アプリケーション4（外部からDMZへ）",
            "アプリケーション4（外部から内部へ）",
            "アプリケーション4（DMZから）",
            "アプリケーション4（DMZから外部へ）",
            "アプリケーション4（DMZからDMZへ）",
            "アプリケーション4（DMZから内部へ）",
            "アプリケーション4（内部から）",
            "アプリケーション4（内部から外部へ）",
            "アプリケーション4（内部からDMZへ）",
            "アプリケーション4（内部から内部へ）",
            "アプリケーション4（VPN）",
            "アプリケーション4（ハイリスク）",
            "アプリケーション4（外部から）（ハイリスク）",
            "アプリケーション4（外部から外部へ）（ハイリスク）",
            "アプリケーション4（外部からDMZへ）（ハイリスク）",
            "アプリケーション4（外部から内部へ）（ハイリスク）",
            "アプリケーション4（DMZから）（ハイリスク）",
            "アプリケーション4（DMZから外部へ）（ハイリスク）",
            "アプリケーション4（DMZからDMZへ）（ハイリスク）",
            "アプリケーション4（DMZから内部へ）（ハイリスク）",
            "アプリケーション4（内部から）（ハイリスク）",
            "アプリケーション4（内部から外部へ）（ハイリスク）",
            "アプリケーション4（内部からDMZへ）（ハイリスク）",
            "アプリケーション4（内部から内部へ）（ハイリスク）",
            "アプリケーション4（VPN）（ハイリスク）",
            "アプリケーション5概要",
            "アプリケーション5",
            "アプリケーション5（外部から）",
            "アプリケーション5（外部から外部へ）",
            "アプリケーション5（外部からDMZへ）",
            "アプリケーション5（外部から内部へ）",
            "アプリケーション5（DMZから）",
            "アプリケーション5（DMZから外部へ）",
            "アプリケーション5（DMZからDMZへ）",
            "アプリケーション5（DMZから内部へ）",
            "アプリケーション5（内部から）",
            "アプリケーション5（内部から外部へ）",
            "アプリケーション5（内部からDMZへ）",
            "アプリケーション5（内部から内部へ）",
            "アプリケーション5（VPN）",
            "アプリケーション5（ハイリスク）",
            "アプリケーション5（外部から）（ハイリスク）",
            "アプリケーション5（外部から外部へ）（ハイリスク）",
            "アプリケーション5（外部からDMZへ）（ハイリスク）",
            "アプリケーション5（外部から内部へ）（ハイリスク）",
            "アプリケーション5（DMZから）（ハイリスク）",
            "アプリケーション5（DMZから外部へ）（ハイリスク）",
            "アプリケーション5（DMZからDMZへ）（ハイリスク）",
            "アプリケーション5（DMZから内部へ）（ハイリスク）",
            "アプリケーション5（内部から）（ハイリスク）",
            "アプリケーション5（内部から外部へ）（ハイリスク）",
            "アプリケーション5（内部からDMZへ）（ハイリスク）",
            "アプリケーション5（内部から内部へ）（ハイリスク）",
            "アプリケーション5（VPN）（ハイリスク）",
            "アプリケーション6概要",
            "アプリケーション6",
            "アプリケーション6（外部から）",
            "アプリケーション6（外部から外部へ）",
            "アプリケーション6（外部からDMZへ）",
            "アプリケーション6（外部から内部へ）",
            "アプリケーション6（DMZから）",
            "アプリケーション6（DMZから外部へ）",
            "アプリケーション6（DMZからDMZへ）",
            "アプリケーション6（DMZから内部へ）",
            "アプリケーション6（内部から）",
            "アプリケーション6（内部から外部へ）",
            "アプリケーション6（内部からDMZへ）",
            "アプリケーション6（内部から内部へ）",
            "アプリケーション6（VPN）",
            "アプリケーション6（ハイリスク）",
            "アプリケーション6（外部から）（ハイリスク）",
            "アプリケーション6（外部から外部へ）（ハイリスク）",
            "アプリケーション6（外部からDMZへ）（ハイリスク）",
            "アプリケーション6（外部から内部へ）（ハイリスク）",
            "アプリケーション6（DMZから）（ハイリスク）",
            "アプリケーション6（DMZから外部へ）（ハイリスク）",
            "アプリケーション6（DMZからDMZへ）（ハイリスク）",
            "アプリケーション6（DMZから内部へ）（ハイリスク）",
            "アプリケーション6（内部から）（ハイリスク）",
            "アプリケーション6（内部から外部へ）（ハイリスク）",
            "アプリケーション6（内部からDMZへ）（ハイリスク）",
            "アプリケーション6（内部から内部へ）（ハイリスク）",
            "アプリケーション6（VPN）（ハイリスク）",
            "アプリケーション7概要",
            "アプリケーション7",
            "アプリケーション7（外部から）",
            "アプリケーション7（外部から外部へ）",
            "アプリケーション7（外部からDMZへ）",
            "アプリケーション7（外部から内部へ）",
            "アプリケーション7（DMZから）",
            "アプリケーション7（DMZから外部へ）",
            "アプリケーション7（DMZからDMZへ）",
            "アプリケーション7（DMZから内部へ）",
            "アプリケーション7（内部から）",
            "アプリケーション7（内部から外部へ）",
            "アプリケーション7（内部からDMZへ）",
            "アプリケーション7（内部から内部へ）",
            "アプリケーション7（VPN）",
            "アプリケーション7（ハイリスク）",
            "アプリケーション7（外部から）（ハイリスク）",
            "アプリケーション7（外部から外部へ）（ハイリスク）",
            "アプリケーション7（外部からDMZへ）（ハイリスク）",
            "アプリケーション7（外部から内部へ）（ハイリスク）",
            "アプリケーション7（DMZから）（ハイリスク）",
            "アプリケーション7（DMZから外部へ）（ハイリスク）",
            "アプリケーション7（DMZからDMZへ）（ハイリスク）",
            "アプリケーション7（DMZから内部へ）（ハイリスク）",
            "アプリケーション7（内部から）（ハイリスク）",
            "アプリケーション7（内部から外部へ）（ハイリスク）",
            "アプリケーション7（内部からDMZへ）（ハイリスク）",
            "アプリケーション7（内部から内部へ）（ハイリスク）",
            "アプリケーション7（VPN）（ハイリスク）",
            "アプリケーション8概要",
            "アプリケーション8",
            "アプリケーション8（外部から）",
            "アプリケーション8（外部から外部へ）",
            "アプリケーション8（外部からDMZへ）",
            "アプリケーション8（外部から内部へ）",
            "アプリケーション8（DMZから）",
            "アプリケーション8（DMZから外部へ）",
            "アプリケーション8（DMZからDMZへ）",
            "アプリケーション8（DMZから内部へ）",
            "アプリケーション8（内部から）",
            "アプリケーション8（内部から外部へ）",
            "アプリケーション8（内部からDMZへ）",
            "アプリケーション8（内部から内部へ）",
            "アプリケーション8（VPN）",
            "アプリケーション8（ハイリスク）",
            "アプリケーション8（外部から）（ハイリスク）",
            "アプリケーション8（外部から外部へ）（ハイリスク）",
            "アプリケーション8（外部からDMZへ）（ハイリスク）",
            "アプリケーション8（外部から内部へ）（ハイリスク）",
            "アプリケーション8（DMZから）（ハイリスク）",
            "アプリケーション8（DMZから外部へ）（ハイリスク）",
            "アプリケーション8（DMZからDMZへ）（ハイリスク）",
            "アプリケーション8（DMZから内部へ）（ハイリスク）",
            "アプリケーション8（内部から）（ハイリスク）",
            "アプリケーション8（内部から外部へ）（ハイリスク）",
            "アプリケーション8（内部からDMZへ）（ハイリスク）",
            "アプリケーション8（内部から内部へ）（ハイリスク）",
            "アプリケーション8（VPN）（ハイリスク）",
            "概要",
            "通信概要",
            "通信",
            "通信（外部から）",
            "通信（外部から外部へ）",
            "通信（外部からDMZへ）",
            "通信（外部から内部へ）",
            "通信（DMZから）",
            "通信（DMZから外部へ）",
            "通信（DMZからDMZへ）",
            "通信（DMZから内部へ）",
            "通信（内部から）",
            "通信（内部から外部へ）",
            "通信（内部からDMZへ）",
            "通信（内部から内部へ）",
            "通信（VPN）",
            "プロトコル",
            "プロトコル（外部から）",
            "プロトコル（外部から外部へ）",
            "プロトコル（外部からDMZへ）",
            "プロトコル（外部から内部へ）",
            "プロトコル（DMZから）",
            "プロトコル（DMZから外部へ）",
            "プロトコル（DMZからDMZへ）",
            "プロトコル（DMZから内部へ）",
            "プロトコル（内部から）",
            "プロトコル（内部から外部へ）",
            "プロトコル（内部からDMZへ）",
            "プロトコル（内部から内部へ）",
            "プロトコル（VPN）",
            "ルール",
            "ルール（外部から）",
            "ルール（外部から外部へ）",
            "ルール（外部からDMZへ）",
            "ルール（外部から内部へ）",
            "ルール（DMZから）",
            "ルール（DMZから外部へ）",
            "ルール（DMZからDMZへ）",
            "ルール（DMZから内部へ）",
            "ルール（内部から）",
            "ルール（内部から外部へ）",
            "ルール（内部からDMZへ）",
            "ルール（内部から内部へ）",
            "ルール（VPN）",
            "概要",
            "アプリケーション概要",
            "アプリケーション",
            "アプリケーション（外部から）",
            "アプリケーション（外部から外部へ）",
            "アプリケーション（外部からDMZへ）",
            "アプリケーション（外部から内部へ）",
            "アプリケーション（DMZから）",
            "アプリケーション（DMZから外部へ）",
            "アプリケーション（DMZからDMZへ）",
            "アプリケーション（DMZから内部へ）",
            "アプリケーション（内部から）",
            "アプリケーション（内部から外部へ）",
            "アプリケーション（内部からDMZへ）",
            "アプリケーション（内部から内部へ）",
            "アプリケーション（VPN）",
            "アプリケーション（ハイリスク）",
            "アプリケーション（外部から）（ハイリスク）",
            "アプリケーション（外部から外部へ）（ハイリスク）",
            "アプリケーション（外部からDMZへ）（ハイリスク）",
            "アプリケーション（外部から内部へ）（ハイリスク）",
            "アプリケーション（DMZから）（ハイリスク）",
            "アプリケーション（DMZから外部へ）（ハイリスク）",
            "アプリケーション（DMZからDMZへ）（ハイリスク）",
            "アプリケーション（DMZから内部へ）（ハイリスク）",
            "アプリケーション（内部から）（ハイリスク）",
            "アプリケーション（内部から外部へ）（ハイリスク）",
            "アプリケーション（内部からDMZへ）（ハイリスク）",
            "アプリケーション（内部から内部へ）（ハイリスク）",
            "アプリケーション（VPN）（ハイリスク）",
            "アプリケーション1概要",
            "アプリケーション1",
            "アプリケーション1（外部から）",
            "アプリケーション1（外部から外部へ）",
            "アプリケーション1（外部からDMZへ）",
            "アプリケーション1（外部から内部へ）",
            "アプリケーション1（DMZから）",
            "アプリケーション1（DMZから外部へ）",
            "アプリケーション1（DMZからDMZへ）",
            "アプリケーション1（DMZから内部へ）",
            "アプリケーション1（内部から）",
            "アプリケーション1（内部から外部へ）",
            "アプリケーション1（内部からDMZへ）",
            "アプリケーション1（内部から内部へ）",
            "アプリケーション1（VPN）",
            "アプリケーション1（ハイリスク）",
            "アプリケーション1（外部から）（ハイリスク）",
            "アプリケーション1（外部から外部へ）（ハイリスク）",
            "アプリケーション1（外部からDMZへ）（ハイリスク）",
            "アプリケーション1（外部から内部へ）（ハイリスク）",
            "アプリケーション1（DMZから）（ハイリスク）",
            "アプリケーション1（DMZから外部へ）（ハイリスク）",
            "アプリケーション1（DMZからDMZへ）（ハイリスク）",
            "アプリケーション1（DMZから内部へ）（ハイリスク）",
            "アプリケーション1（内部から）（ハイリスク）",
            "アプリケーション1（内部から外部へ）（ハイリスク）",
            "アプリケーション1（内部からDMZへ）（ハイリスク）",
            "アプリケーション1（内部から内部へ）（ハイリスク）",
            "アプリケーション1（VPN）（ハイリスク）",
            "アプリケーション2概要",
            "アプリケーション2",
            "アプリケーション2（外部から）",
            "アプリケーション2（外部から外部へ）",
            "アプリケーション2（外部からDMZへ）",
            "アプリケーション2（外部から内部へ）",
            "アプリケーション2（DMZから）",
            "アプリケーション2（DMZから外部へ）",
            "アプリケーション2（DMZからDMZへ）",
            "アプリケーション2（DMZから内部へ）",
            "アプリケーション2（内部から）",
            "アプリケーション2（内部から外部へ）",
            "アプリケーション2（内部からDMZへ）",
            "アプリケーション2（内部から内部へ）",
            "アプリケーション2（VPN）",
            "アプリケーション2（ハイリスク）",
            "アプリケーション2（外部から）（ハイリスク）",
            "アプリケーション2（外部から外部へ）（ハイリスク）",
            "アプリケーション2（外部からDMZへ）（ハイリスク）",
            "アプリケーション2（外部から内部へ）（ハイリスク）",
            "アプリケーション2（DMZから）（ハイリスク）",
            "アプリケーション2（DMZから外部へ）（ハイリスク）",
            "アプリケーション2（DMZからDMZへ）（ハイリスク）",
            "アプリケーション2（DMZから内部へ）（ハイリスク）",
            "アプリケーション2（内部から）（ハイリスク）",
            "アプリケーション2（内部から外部へ）（ハイリスク）",
            "アプリケーション2（内部からDMZへ）（ハイリスク）",
            "アプリケーション2（内部から内部へ）（ハイリスク）",
            "アプリケーション2（VPN）（ハイリスク）",
            "アプリケーション3概要",
            "アプリケーション3",
            "アプリケーション3（外部から）",
            "アプリケーション3（外部から外部へ）",
            "アプリケーション3（外部からDMZへ）",
            "アプリケーション3（外部から内部へ）",
            "アプリケーション3（DMZから）",
            "アプリケーション3（DMZから外部へ）",
            "アプリケーション3（DMZからDMZへ）",
            "アプリケーション3（DMZから内部へ）",
            "アプリケーション3（内部から）",
            "アプリケーション3（内部から外部へ）",
            "アプリケーション3（内部からDMZへ）",
            "アプリケーション3（内部から内部へ）",
            "アプリケーション3（VPN）",
            "アプリケーション3（ハイリスク）",
            "アプリケーション3（外部から）（ハイリスク）",
            "アプリケーション3（外部から外部へ）（ハイリスク）",
            "アプリケーション3（外部からDMZへ）（ハイリスク）",
            "アプリケーション3（外部から内部へ）（ハイリスク）",
            "アプリケーション3（DMZから）（ハイリスク）",
            "アプリケーション3（DMZから外部へ）（ハイリスク）",
            "アプリケーション3（DMZからDMZへ）（ハイリスク）",
            "アプリケーション3（DMZから内部へ）（ハイリスク）",
            "アプリケーション3（内部から）（ハイリスク）",
            "アプリケーション3（内部から外部へ）（ハイリスク）",
            "アプリケーション3（内部からDMZへ）（ハイリスク）",
            "アプリケーション3（内部から内部へ）（ハイリスク）",
            "アプリケーション3（VPN）（ハイリスク）",
            "アプリケーション4概要",
            "アプリケーション4",
            "アプリケーション4（外部から）",
            "アプリケーション4（外部から外部へ）",
            "アプリケーション4（外部からDMZへ）",
            "アプリケーション4（外部から内部へ）",
            "アプリケーション4（DMZから）",
            "アプリケーション4（DMZから外部へ）",
            "アプリケーション4（DMZからDMZへ）",
            "アプリケーション4（DMZから内部へ）",
            "アプリケーション4（内部から）",
            "アプリケーション4（内部から外部へ）",
            "アプリケーション4（内部からDMZへ）",
            "アプリケーション4（内部から内部へ）",
            "アプリケーション4（VPN）",
            "アプリケーション4（ハイリスク）",
            "アプリケーション4（外部から）（ハイリスク）",
            "アプリケーション4（外部から外部へ）（ハイリスク）",
            "アプリケーション4（外部からDMZへ）（ハイリスク）",
            "アプリケーション4（外部から内部へ）（ハイリスク）",
            "アプリケーション4（DMZから）（ハイリスク）",
            "アプリケーション4（DMZから外部へ）（ハイリスク）",
            "アプリケーション4（DMZからDMZへ）（ハイリスク）",
            "アプリケーション4（DMZから内部へ）（ハイリスク）",
            "アプリケーション4（内部から）（ハイリスク）",
            "アプリケーション4（内部から外部へ）（ハイリスク）",
            "アプリケーション4（内部からDMZへ）（ハイリスク）",
            "アプリケーション4（内部から内部へ）（ハイリスク）",
            "アプリケーション4（VPN）（ハイリスク）",
            "アプリケーション5概要",
            "アプリケーション5",
            "アプリケーション5（外部から）",
            "アプリケーション5（外部から外部へ）",
            "アプリケーション5（外部からDMZへ）",
            "アプリケーション5（外部から内部へ）",
            "アプリケーション5（DMZから）",
            "アプリケーション5（DMZから外部へ）",
            "アプリケーション5（DMZからDMZへ）",
            "アプリケーション5（DMZから内部へ）",
            "アプリケーション5（内部から）",
            "アプリケーション5（内部から外部へ）",
            "アプリケーション5（内部からDMZへ）",
            "アプリケーション5（内部から内部へ）",
            "アプリケーション5（VPN）",
            "アプリケーション5（ハイリスク）",
            "アプリケーション5（外部から）（ハイリスク）",
            "アプリケーション5（外部から外部へ）（ハイリスク）",
            "アプリケーション5（外部からDMZへ）（ハイリスク）",
            "アプリケーション5（外部から内部へ）（ハイリスク）",
            "アプリケーション5（DMZから）（ハイリスク）",
            "アプリケーション5（DMZから外部へ）（ハイリスク）",
            "アプリケーション5（DMZからDMZへ）（ハイリスク）",
            "アプリケーション5（DMZから内部へ）（ハイリスク）",
            "アプリケーション5（内部から）（ハイリスク）",
            "アプリケーション5（内部から外部へ）（ハイリスク）",
            "アプリケーション5（内部からDMZへ）（ハイリスク）",
            "アプリケーション5（内部から内部へ）（ハイリスク）",
            "アプリケーション5（VPN）（ハイリスク）",
            "アプリケーション6概要",
            "アプリケーション6",
            "アプリケーション6（外部から）",
            "アプリケーション6（外部から外部へ）",
            "アプリケーション6（外部からDMZへ）",
            "アプリケーション6（外部から内部へ）",
            "アプリケーション6（DMZから）",
            "アプリケーション6（DMZから外部へ）",
            "アプリケーション6（DMZからDMZへ）",
            "アプリケーション6（DMZから内部へ）",
            "アプリケーション6（内部から）",
            "アプリケーション6（内部から外部へ）",
            "アプリケーション6（内部からDMZへ）",
            "アプリケーション6（内部から内部へ）",
            "アプリケーション6（VPN）",
            "アプリケーション6（ハイリスク）",
            "アプリケーション6（外部から）（ハイリスク）",
            "アプリケーション6（外部から外部へ）（ハイリスク）",
            "アプリケーション6（外部からDMZへ）（ハイリスク）",
            "アプリケーション6（外部から内部へ）（ハイリスク）",
            "アプリケーション6（DMZから）（ハイリスク）",
            "アプリケーション6（DMZから外部へ）（ハイリスク）",
            "アプリケーション6（DMZからDMZへ）（ハイリスク）",
            "アプリケーション6（DMZから内部へ）（ハイリスク）",
            "アプリケーション6（内部から）（ハイリスク）",
            "アプリケーション6（内部から外部へ）（ハイリスク）",
            "アプリケーション6（内部からDMZへ）（ハイリスク）",
            "アプリケーション6（内部から内部へ）（ハイリスク）",
            "アプリケーション6（VPN）（ハイリスク）",
            "アプリケーション7概要",
            "アプリケーション7",
            "アプリケーション7（外部から）",
            "アプリケーション7（外部から外部へ）",
            "アプリケーション7（外部からDMZへ）",
            "アプリケーション7（外部から内部へ）",
            "アプリケーション7（DMZから）",
            "アプリケーション7（DMZから外部へ）",
            "アプリケーション7（DMZからDMZへ）",
            "アプリケーション7（DMZから内部へ）",
            "アプリケーション7（内部から）",
            "アプリケーション7（内部から外部へ）",
            "アプリケーション7（内部からDMZへ）",
            "アプリケーション7（内部から内部へ）",
            "アプリケーション7（VPN）",
            "アプリケーション7（ハイリスク）",
            "アプリケーション7（外部から）（ハイリスク）",
            "アプリケーション7（外部から外部へ）（ハイリスク）",
            "アプリケーション7（外部からDMZへ）（ハイリスク）",
            "アプリケーション7（外部から内部へ）（ハイリスク）",
            "アプリケーション7（DMZから）（ハイリスク）",
            "アプリケーション7（DMZから外部へ）（ハイリスク）",
            "アプリケーション7（DMZからDMZへ）（ハイリスク）",
            "アプリケーション7（DMZから内部へ）（ハイリスク）",
            "アプリケーション7（内部から）（ハイリスク）",
            "アプリケーション7（内部から外部へ）（ハイリスク）",
            "アプリケーション7（内部からDMZへ）（ハイリスク）",
            "アプリケーション7（内部から内部へ）（ハイリスク）",
            "アプリケーション7（VPN）（ハイリスク）",
            "アプリケーション8概要",
            "アプリケーション8",
            "アプリケーション8（外部から）",
            "アプリケーション8（外部から外部へ）",
            "アプリケーション8（外部からDMZへ）",
            "アプリケーション8（外部から内部へ）",
            "アプリケーション8（DMZから）",
            "アプリケーション8（DMZから外部へ）",
            "アプリケーション8（DMZからDMZへ）",
            "アプリケーション8（DMZから内部へ）",
            "アプリケーション8（内部から）",
            "アプリケーション8（内部から外部へ）",
            "アプリケーション8（内部からDMZへ）",
            "アプリケーション8（内部から内部へ）",
            "アプリケーション8（VPN）",
            "アプリケーション8（ハイリスク）",
            "アプリケーション8（外部から）（ハイリスク）",
            "アプリケーション8（外部から外部へ）（ハイリスク）",
            "アプリケーション8（外部からDMZへ）（ハイリスク）",
            "アプリケーション8（外部から内部へ）（ハイリスク）",
            "アプリケーション8（DMZから）（ハイリスク）",
            "アプリケーション8（DMZから外部へ）（ハイリスク）",
            "アプリケーション8（DMZからDMZへ）（ハイリスク）",
            "アプリケーション8（DMZから内部へ）（ハイリスク）",
            "アプリケーション8（内部から）（ハイリスク）",
            "アプリケーション8（内部から外部へ）（ハイリスク）",
            "アプリケーション8（内部からDMZへ）（ハイリスク）",
            "アプリケーション8（内部から内部へ）（ハイリスク）",
            "アプリケーション8（VPN）（ハイリスク）"
		};

        //Ver2.1 レポート出力テキスト(節)
        public string[] REPORT_EXPLANATION_DATA = new string[]{
            "1{0}に発生した通信の回数と通信量を示します。",
            "{0}の{1}を、{2}に示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の{1}を、{2}に示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の{1}を、{2}に示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の{1}を、{2}に示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の{1}を、{2}に示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の{1}を、{2}に示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の{1}を、{2}に示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の{1}を、{2}に示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の{1}を、{2}に示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の{1}を、{2}に示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の{1}を、{2}に示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の通過した{1}のうち、{2}の多い{3}を示します。",
            "{0}の通過した通信のうち、{1}の多い{2}を示します。",
            "{0}の通過した通信のうち、{1}の多い{2}を示します。",
            "{0}の通過した通信のうち、{1}の多い{2}を示します。",
            "{0}の通過した通信のうち、{1}の多い{2}を示します。",
            "{0}の通過した通信のうち、{1}の多い{2}を示します。",
            "{0}の通過した通信のうち、{1}の多い{2}を示します。",
            "{0}の通過した通信のうち、{1}の多い{2}を示します。",
            "{0}の通過した通信のうち、{1}の多い{2}を示します。",
            "{0}の通過した通信のうち、{1}の多い{2}を示します。",
            "{0}の通過した通信のうち、{1}の多い{2}を示します。",
            "{0}の通過した通信のうち、{1}の多い{2}を示します。",
            "{0}の通過した通信のうち、{1}の多い{2}を示します。",
            "{0}の通過した通信のうち、{1}の多い{2}を示します。",
            "{0}の通過した通信のうち、{1}の多い{2}を示します。",
            "{0}の通信で、回数の多い{1}を示します。",
            "{0}の通信で、回数の多い{1}を示します。",
            "{0}の通信で、回数の多い{1}を示します。",
            "{0}の通信で、回数の多い{1}を示します。",
            "{0}の通信で、回数の多い{1}を示します。",
            "{0}の通信で、回数の多い{1}を示します。",
            "{0}の通信で、回数の多い{1}を示します。",
            "{0}の通信で、回数の多い{1}を示します。",
            "{0}の通信で、回数の多い{1}を示します。",
            "{0}の通信で、回数の多い{1}を示します。",
            "{0}の通信で、回数の多い{1}を示します。",
            "{0}の通信で、回数の多い{1}を示します。",
            "{0}の通信で、回数の多い{1}を示します。",
            "{0}の通信で、回数の多い{1}を示します。",
            "1{0}に発生したアプリケーションの{1}を示します。",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "", "",
            "1{0}に発生したアプリケーションの{1}を示します。",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "",
            "1{0}に発生したアプリケーションの{1}を示します。",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "",
            "1{0}に発生したアプリケーションの{1}を示します。",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "",
            "1{0}に発生したアプリケーションの{1}を示します。",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "",
            "1{0}に発生したアプリケーションの{1}を示します。",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "",
            "1{0}に発生したアプリケーションの{1}を示します。",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "",
            "1{0}に発生したアプリケーションの{1}を示します。",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "",
            "1{0}に発生したアプリケーションの{1}を示します。",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "",
            "下記項目の、1{0}に発生した回数を示します。",
            "1{0}に発生した通信の解析結果を以下に示します。",
            "{0}の回数を示します。",
            "{0}の{1}のうち、回数の多い{2}を示します。",
            "{0}の{1}のうち、回数の多い{2}を示します。",
            "{0}の{1}のうち、回数の多い{2}を示します。",
            "{0}の{1}のうち、回数の多い{2}を示します。",
            "{0}の回数を示します。",
            "{0}の{1}のうち、回数の多い{2}を示します。",
            "{0}の{1}のうち、回数の多い{2}を示します。",
            "{0}の{1}のうち、回数の多い{2}を示します。",
            "{0}の{1}のうち、回数の多い{2}を示します。",
            "{0}の回数を示します。",
            "{0}の{1}のうち、回数の多い{2}を示します。",
            "{0}の{1}のうち、回数の多い{2}を示します。",
            "{0}の{1}のうち、回数の多い{2}を示します。",
            "{0}の{1}のうち、回数の多い{2}を示します。",
            "{0}の回数を示します。",
            "{0}の{1}のうち、回数の多い{2}を示します。",
            "{0}の{1}のうち、回数の多い{2}を示します。",
            "{0}の{1}のうち、回数の多い{2}を示します。",
            "{0}の{1}のうち、回数の多い{2}を示します。",
            "{0}の回数を示します。",
            "{0}の{1}のうち、回数の多い{2}を示します。",
            "{0}の{1}のうち、回数の多い{2}を示します。",
            "{0}の{1}のうち、回数の多い{2}を示します。",
            "{0}の{1}のうち、回数の多い{2}を示します。",
            "{0}の回数を示します。",
            "{0}の{1}のうち、回数の多い{2}を示します。",
            "{0}の{1}のうち、回数の多い{2}を示します。",
            "{0}の{1}のうち、回数の多い{2}を示します。",
            "{0}の{1}のうち、回数の多い{2}を示します。",
            "{0}の回数を示します。",
            "{0}の{1}のうち、回数の多い{2}を示します。",
            "{0}の{1}のうち、回数の多い{2}を示します。",
            "{0}の{1}のうち、回数の多い{2}を示します。",
            "{0}の{1}のうち、回数の多い{2}を示します。",
            "{0}の回数を示します。",
            "{0}の{1}のうち、回数の多い{2}を示します。",
            "{0}の{1}のうち、回数の多い{2}を示します。",
            "{0}の{1}のうち、回数の多い{2}を示します。",
            "{0}の{1}のうち、回数の多い{2}を示します。",
            "{0}の回数を示します。",
            "{0}の{1}のうち、回数の多い{2}を示します。",
            "{0}の{1}のうち、回数の多い{2}を示します。",
            "{0}の{1}のうち、回数の多い{2}を示します。",
            "{0}の{1}のうち、回数の多い{2}を示します。",
            "{0}の回数を示します。",
            "{0}の{1}のうち、回数の多い{2}を示します。",
            "{0}の{1}のうち、回数の多い{2}を示します。",
            "{0}の{1}のうち、回数の多い{2}を示します。",
            "{0}の{1}のうち、回数の多い{2}を示します。",
            "{0}の回数を示します。",
            "{0}の{1}のうち、回数の多い{2}を示します。",
            "{0}の{1}のうち、回数の多い{2}を示します。",
            "{0}の{1}のうち、回数の多い{2}を示します。",
            "{0}の{1}のうち、回数の多い{2}を示します。",
            "{0}の回数を示します。",
            "{0}の{1}のうち、回数の多い{2}を示します。",
            "{0}の{1}のうち、回数の多い{2}を示します。",
            "{0}の{1}のうち、回数の多い{2}を示します。",
            "{0}の{1}のうち、回数の多い{2}を示します。",
            "{0}の回数を示します。",
            "{0}の{1}のうち、回数の多い{2}を示します。",
            "{0}の{1}のうち、回数の多い{2}を示します。",
            "{0}の{1}のうち、回数の多い{2}を示します。",
            "{0}の{1}のうち、回数の多い{2}を示します。",
            "{0}の回数を示します。",
            "{0}の{1}のうち、回数の多い{2}を示します。",
            "{0}の{1}のうち、回数の多い{2}を示します。",
            "{0}の{1}のうち、回数の多い{2}を示します。",
            "{0}の{1}のうち、回数の多い{2}を示します。",
            "スパムメールのうち、回数の多い{0}を示します。",
            "ブロックしたWebアクセスのうち、回数の多い{0}を示します。",
            "許可したWebアクセスのうち、回数の多い{0}を示します。",
            "CPU使用率、メモリ使用率、セッション数が設定した閾値を超えた回数を示します。",
            "CPU使用率が設定した閾値を超えた回数を示します。",
            "pingによる監視で応答がなかった回数を示します。",
            "リンクダウンしたポートと回数を示します。",
            "コネクション監視で接続できなかった監視先と回数を示します。",
            "ファイアウォールへのログインに成功/失敗した{0}回数を示します。",
            "HAの状態が変更となった回数を示します。",
            "{0}の{1}を、{2}に示します。",
            "{0}の拒否された{1}のうち、接続数の多い{2}を示します。",
            "{0}の拒否された{1}のうち、接続数の多い{2}を示します。",
            "{0}の拒否された{1}のうち、接続数の多い{2}を示します。",
            "{0}の拒否された{1}のうち、接続数の多い{2}を示します。",
            "{0}の拒否された{1}のうち、接続数の多い{2}を示します。",
            "{0}の拒否された{1}のうち、接続数の多い{2}を示します。",
            "{0}の拒否された{1}のうち、接続数の多い{2}を示します。",
            "{0}の拒否された{1}のうち、接続数の多い{2}を示します。",
            "{0}の拒否された{1}のうち、接続数の多い{2}を示します。",
            "{0}の拒否された{1}のうち、接続数の多い{2}を示します。",
            "{0}の拒否された{1}のうち、接続数の多い{2}を示します。",
            "{0}の拒否された{1}のうち、接続数の多い{2}を示します。",
            "{0}の拒否された{1}のうち、接続数の多い{2}を示します。",
            "{0}の拒否された{1}のうち、接続数の多い{2}を示します。",
            "{0}の{1}を、{2}に示します。",
            "{0}の{1}のうち、接続数の多い{2}を示します。",
            "{0}の{1}のうち、接続数の多い{2}を示します。",
            "{0}の{1}のうち、接続数の多い{2}を示します。",
            "{0}の{1}のうち、接続数の多い{2}を示します。",
            "{0}の{1}のうち、接続数の多い{2}を示します。",
            "{0}の{1}のうち、接続数の多い{2}を示します。",
            "{0}の{1}のうち、接続数の多い{2}を示します。",
            "{0}の{1}のうち、接続数の多い{2}を示します。",
            "{0}の{1}のうち、接続数の多い{2}を示します。",
            "{0}の{1}のうち、接続数の多い{2}を示します。",
            "{0}の{1}のうち、接続数の多い{2}を示します。",
            "{0}の{1}のうち、接続数の多い{2}を示します。",
            "{0}の{1}のうち、接続数の多い{2}を示します。",
            "{0}の{1}のうち、接続数の多い{2}を示します。",
            "{0}の{1}を、{2}に示します。",
            "{0}の{1}のうち、接続数の多い{2}を示します。",
            "{0}の{1}のうち、接続数の多い{2}を示します。",
            "{0}の{1}のうち、接続数の多い{2}を示します。",
            "{0}の{1}のうち、接続数の多い{2}を示します。",
            "{0}の{1}のうち、接続数の多い{2}を示します。",
            "{0}の{1}のうち、接続数の多い{2}を示します。",
            "{0}の{1}のうち、接続数の多い{2}を示します。",
            "{0}の{1}のうち、接続数の多い{2}を示します。",
            "{0}の{1}のうち、接続数の多い{2}を示します。",
            "{0}の{1}のうち、接続数の多い{2}を示します。",
            "{0}の{1}のうち、接続数の多い{2}を示します。",
            "{0}の{1}のうち、接続数の多い{2}を示します。",
            "{0}の{1}のうち、接続数の多い{2}を示します。",
            "{0}の{1}のうち、接続数の多い{2}を示します。",
            "{0}の{1}を、{2}に示します。",
            "{0}の{1}のうち、接続数の多い{2}を示します。",
            "{0}の{1}のうち、接続数の多い{2}を示します。",
            "{0}の{1}のうち、接続数の多い{2}を示します。",
            "{0}の{1}のうち、接続数の多い{2}を示します。",
            "{0}の{1}のうち、接続数の多い{2}を示します。",
            "{0}の{1}のうち、接続数の多い{2}を示します。",
            "{0}の{1}のうち、接続数の多い{2}を示します。",
            "{0}の{1}のうち、接続数の多い{2}を示します。",
            "{0}の{1}のうち、接続数の多い{2}を示します。",
            "{0}の{1}のうち、接続数の多い{2}を示します。",
            "{0}の{1}のうち、接続数の多い{2}を示します。",
            "{0}の{1}のうち、接続数の多い{2}を示します。",
            "{0}の{1}のうち、接続数の多い{2}を示します。",
            "{0}の{1}のうち、接続数の多い{2}を示します。",
            "{0}の{1}を、{2}に示します。",
            "{0}の{1}のうち、接続数の多い{2}を示します。",
            "{0}の{1}のうち、接続数の多い{2}を示します。",
            "{0}の{1}のうち、接続数の多い{2}を示します。",
            "{0}の{1}のうち、接続数の多い{2}を示します。",
            "{0}の{1}のうち、接続数の多い{2}を示します。",
            "{0}の{1}のうち、接続数の多い{2}を示します。",
            "{0}の{1}のうち、接続数の多い{2}を示します。",
            "{0}の{1}のうち、接続数の多い{2}を示します。",
            "{0}の{1}のうち、接続数の多い{2}を示します。",
            "{0}の{1}のうち、接続数の多い{2}を示します。",
            "{0}の{1}のうち、接続数の多い{2}を示します。",
            "{0}の{1}のうち、接続数の多い{2}を示します。",
            "{0}の{1}のうち、接続数の多い{2}を示します。",
            "{0}の{1}のうち、接続数の多い{2}を示します。",
            "{0}の{1}を、{2}に示します。",
            "{0}の{1}のうち、接続数の多い{2}を示します。",
            "{0}の{1}のうち、接続数の多い{2}を示します。",
            "{0}の{1}のうち、接続数の多い{2}を示します。",
            "{0}の{1}のうち、接続数の多い{2}を示します。",
            "{0}の{1}のうち、接続数の多い{2}を示します。",
            "{0}の{1}のうち、接続数の多い{2}を示します。",
            "{0}の{1}のうち、接続数の多い{2}を示します。",
            "{0}の{1}のうち、接続数の多い{2}を示します。",
            "{0}の{1}のうち、接続数の多い{2}を示します。",
            "{0}の{1}のうち、接続数の多い{2}を示します。",
            "{0}の{1}のうち、接続数の多い{2}を示します。",
            "{0}の{1}のうち、接続数の多い{2}を示します。",
            "{0}の{1}のうち、接続数の多い{2}を示します。",
            "{0}の{1}のうち、接続数の多い{2}を示します。",
            "{0}の{1}を、{2}に示します。",
            "{0}の{1}のうち、接続数の多い{2}を示します。",
            "{0}の{1}のうち、接続数の多い{2}を示します。",
            "{0}の{1}のうち、接続数の多い{2}を示します。",
            "{0}の{1}のうち、接続数の多い{2}を示します。",
            "{0}の{1}のうち、接続数の多い{2}を示します。",
            "{0}の{1}のうち、接続数の多い{2}を示します。",
            "{0}の{1}のうち、接続数の多い{2}を示します。",
            "{0}の{1}のうち、接続数の多い{2}を示します。",
            "{0}の{1}のうち、接続数の多い{2}を示します。",
            "{0}の{1}のうち、接続数の多い{2}を示します。",
            "{0}の{1}のうち、接続数の多い{2}を示します。",
            "{0}の{1}のうち、接続数の多い{2}を示します。",
            "{0}の{1}のうち、接続数の多い{2}を示します。",
            "{0}の{1}のうち、接続数の多い{2}を示します。",
            "{0}の拒否された{1}のうち、接続数の多い{2}を示します。",
            "{0}の拒否された{1}のうち、接続数の多い{2}を示します。",
            "{0}の拒否された{1}のうち、接続数の多い{2}を示します。",
            "{0}の拒否された{1}のうち、接続数の多い{2}を示します。",
            "{0}の拒否された{1}のうち、接続数の多い{2}を示します。",
            "{0}の拒否された{1}のうち、接続数の多い{2}を示します。",
            "{0}の拒否された{1}のうち、接続数の多い{2}を示します。",
            "{0}の拒否された{1}のうち、接続数の多い{2}を示します。",
            "{0}の拒否された{1}のうち、接続数の多い{2}を示します。",
            "{0}の拒否された{1}のうち、接続数の多い{2}を示します。",
            "{0}の拒否された{1}のうち、接続数の多い{2}を示します。",
            "{0}の拒否された{1}のうち、接続数の多い{2}を示します。",
            "{0}の拒否された{1}のうち、接続数の多い{2}を示します。",
            "{0}の拒否された{1}のうち、接続数の多い{2}を示します。",
            "{0}の拒否された通信で、使用された回数の多い{1}を示します。",
            "{0}の拒否された通信で、使用された回数の多い{1}を示します。",
            "{0}の拒否された通信で、使用された回数の多い{1}を示します。",
            "{0}の拒否された通信で、使用された回数の多い{1}を示します。",
            "{0}の拒否された通信で、使用された回数の多い{1}を示します。",
            "{0}の拒否された通信で、使用された回数の多い{1}を示します。",
            "{0}の拒否された通信で、使用された回数の多い{1}を示します。",
            "{0}の拒否された通信で、使用された回数の多い{1}を示します。",
            "{0}の拒否された通信で、使用された回数の多い{1}を示します。",
            "{0}の拒否された通信で、使用された回数の多い{1}を示します。",
            "{0}の拒否された通信で、使用された回数の多い{1}を示します。",
            "{0}の拒否された通信で、使用された回数の多い{1}を示します。",
            "{0}の拒否された通信で、使用された回数の多い{1}を示します。",
            "{0}の拒否された通信で、使用された回数の多い{1}を示します。",
            "1{0}に発生したアプリケーションの{1}を示します。",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "", "",
            "1{0}に発生したアプリケーションの{1}を示します。",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "",
            "1{0}に発生したアプリケーションの{1}を示します。",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "",
            "1{0}に発生したアプリケーションの{1}を示します。",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "",
            "1{0}に発生したアプリケーションの{1}を示します。",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "",
            "1{0}に発生したアプリケーションの{1}を示します。",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "",
            "1{0}に発生したアプリケーションの{1}を示します。",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "",
            "1{0}に発生したアプリケーションの{1}を示します。",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "",
            "1{0}に発生したアプリケーションの{1}を示します。",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "",
            "1{0}に発生した回数を示します。",
            "ファイアウォールに発生した通信の回数を{0}に示します。",
            "ファイアウォールに発生した通信の回数を{0}に示します。",
            "ファイアウォールに発生した通信の回数を{0}に示します。",
            "ファイアウォールに発生した通信の回数を{0}に示します。",
            "ファイアウォールに発生した通信の回数を{0}に示します。",
            "ファイアウォールに発生した通信の回数を{0}に示します。",
            "ファイアウォールに発生した通信の回数を{0}に示します。",
            "ファイアウォールに発生した通信の回数を{0}に示します。",
            "ファイアウォールに発生した通信の回数を{0}に示します。",
            "ファイアウォールに発生した通信の回数を{0}に示します。",
            "ファイアウォールに発生した通信の回数を{0}に示します。",
            "ファイアウォールに発生した通信の回数を{0}に示します。",
            "ファイアウォールに発生した通信の回数を{0}に示します。",
            "ファイアウォールに発生した通信の回数を{0}に示します。",
            "ファイアウォールに発生した通信の回数を{0}に示します。",
            "ファイアウォールに発生した通信の回数を{0}に示します。",
            "ファイアウォールに発生した通信の回数を{0}に示します。",
            "ファイアウォールに発生した通信の回数を{0}に示します。",
            "ファイアウォールに発生した通信の回数を{0}に示します。",
            "ファイアウォールに発生した通信の回数を{0}に示します。",
            "ファイアウォールに発生した通信の回数を{0}に示します。",
            "ファイアウォールに発生した通信の回数を{0}に示します。",
            "ファイアウォールに発生した通信の回数を{0}に示します。",
            "ファイアウォールに発生した通信の回数を{0}に示します。",
            "ファイアウォールに発生した通信の回数を{0}に示します。",
            "ファイアウォールに発生した通信の回数を{0}に示します。",
            "ファイアウォールに発生した通信の回数を{0}に示します。",
            "ファイアウォールに発生した通信の回数を{0}に示します。",
            "ファイアウォールに発生した通信の回数を{0}に示します。",
            "ファイアウォールに発生した通信の回数を{0}に示します。",
            "ファイアウォールに発生した通信の回数を{0}に示します。",
            "ファイアウォールに発生した通信の回数を{0}に示します。",
            "ファイアウォールに発生した通信の回数を{0}に示します。",
            "ファイアウォールに発生した通信の回数を{0}に示します。",
            "ファイアウォールに発生した通信の回数を{0}に示します。",
            "ファイアウォールに発生した通信の回数を{0}に示します。",
            "ファイアウォールに発生した通信の回数を{0}に示します。",
            "ファイアウォールに発生した通信の回数を{0}に示します。",
            "ファイアウォールに発生した通信の回数を{0}に示します。",
            "ファイアウォールに発生した通信の回数を{0}に示します。",
            "ファイアウォールに発生した通信の回数を{0}に示します。",
            "ファイアウォールに発生した通信の回数を{0}に示します。",
            "ファイアウォールに発生した通信の回数を{0}に示します。",
            "1{0}に発生したアプリケーションの{1}を示します。",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "", "",
            "1{0}に発生したアプリケーションの{1}を示します。",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "",
            "1{0}に発生したアプリケーションの{1}を示します。",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "",
            "1{0}に発生したアプリケーションの{1}を示します。",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "",
            "1{0}に発生したアプリケーションの{1}を示します。",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "",
            "1{0}に発生したアプリケーションの{1}を示します。",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "",
            "1{0}に発生したアプリケーションの{1}を示します。",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "",
            "1{0}に発生したアプリケーションの{1}を示します。",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "",
            "1{0}に発生したアプリケーションの{1}を示します。",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", ""
        };
    }
}

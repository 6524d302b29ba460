/*
 * Sets up a bank of aggregation slots for each log section and then runs the summary pass over a
 * log. The constructor turns report filtering off and gives each slot its own PreAnalyzeImplData.
 * The slots cover the communication, security, traffic and operation log sections. It then builds
 * the direction helper from the firewall and option data and hands that helper, plus the filter
 * settings, to a line graph object. calcSummary calls the normal pass and then the security pass
 * with the same four arguments. The line graph object gets the filter settings only as they stand
 * at construction, so later changes on this object are not passed on by this code.
 */
using System.Windows.Forms;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    /// <summary>
    /// 事前解析対象データ
    /// </summary>
    public partial class PreAnalyzeData
    {

        /// <summary>
        /// This constructor takes firewallData and optionData only to pass them on: it stores
        /// neither directly in a field of this class, and calcSummary receives both again as
        /// arguments. Each slot below is a separate object made by the parameterless constructor,
        /// so no two aggregations share an instance. A slot left out of this list is not given an
        /// instance here, and reading it would find whatever its declaration gives it.
        /// </summary>
        public PreAnalyzeData(FirewallData firewallData, OptionData optionData)
        {

            // Filtering starts off. The line graph object built at the end copies this flag and
            // the filter data on its last two lines. It is given no reference to this object, so
            // what it holds comes only from those assignments.
            this.isReportFilter = false;
            // With no filter data yet, null is what the line graph object receives at the end of
            // this constructor.
            this.repFilterData = null;

            //
            //　－－－－　通信ログ　－－－－

            //
            //　人
            //
            this.norWebSrcDst = new PreAnalyzeImplData();
            // The first ten communication log slots come in pairs. Web, Ftp, Mail, Tel and All
            // each get one SrcDst and one DstSrc slot, so the two orderings are kept in separate
            // objects and never overwrite each other.
            this.norWebDstSrc = new PreAnalyzeImplData();
            this.norFtpSrcDst = new PreAnalyzeImplData();
            this.norFtpDstSrc = new PreAnalyzeImplData();
            this.norMailSrcDst = new PreAnalyzeImplData();
            this.norMailDstSrc = new PreAnalyzeImplData();
            this.norTelSrcDst = new PreAnalyzeImplData();
            this.norTelDstSrc = new PreAnalyzeImplData();
            this.norAllSrcDst = new PreAnalyzeImplData();
            this.norAllDstSrc = new PreAnalyzeImplData();

            // Con1 to Con6 follow the same pairing, twelve slots in all, and each number has its
            // own SrcDst and DstSrc object. The same six numbers reappear in the security log's
            // deny slots.
            this.norCon1SrcDst = new PreAnalyzeImplData();
            this.norCon1DstSrc = new PreAnalyzeImplData();
            this.norCon2SrcDst = new PreAnalyzeImplData();
            this.norCon2DstSrc = new PreAnalyzeImplData();
            this.norCon3SrcDst = new PreAnalyzeImplData();
            this.norCon3DstSrc = new PreAnalyzeImplData();
            this.norCon4SrcDst = new PreAnalyzeImplData();
            this.norCon4DstSrc = new PreAnalyzeImplData();
            this.norCon5SrcDst = new PreAnalyzeImplData();
            this.norCon5DstSrc = new PreAnalyzeImplData();
            this.norCon6SrcDst = new PreAnalyzeImplData();
            this.norCon6DstSrc = new PreAnalyzeImplData();

            //
            //　プロトコル
            //
            this.norProtoSrc = new PreAnalyzeImplData();
            // The four protocol slots pair Proto with Src and with Dst in both orders: ProtoSrc
            // with SrcProto, and ProtoDst with DstProto. Each is a distinct instance.
            this.norSrcProto = new PreAnalyzeImplData();
            this.norProtoDst = new PreAnalyzeImplData();
            this.norDstProto = new PreAnalyzeImplData();

            //
            //　アプリケーション
            //
            this.norAppSrc = new PreAnalyzeImplData();
            // Application slots come in four blocks of eighteen: AppSrc, SrcApp, AppPort and
            // PortApp. Each block holds an unnumbered slot, numbered slots 1 to 8, an unnumbered
            // Risk slot and Risk 1 to 8. The same shape repeats in the security and operation log
            // sections, 72 slots in each.
            this.norAppSrc1 = new PreAnalyzeImplData();
            this.norAppSrc2 = new PreAnalyzeImplData();
            this.norAppSrc3 = new PreAnalyzeImplData();
            this.norAppSrc4 = new PreAnalyzeImplData();
            this.norAppSrc5 = new PreAnalyzeImplData();
            this.norAppSrc6 = new PreAnalyzeImplData();
            this.norAppSrc7 = new PreAnalyzeImplData();
            this.norAppSrc8 = new PreAnalyzeImplData();
            this.norAppSrcRisk = new PreAnalyzeImplData();
            this.norAppSrcRisk1 = new PreAnalyzeImplData();
            this.norAppSrcRisk2 = new PreAnalyzeImplData();
            this.norAppSrcRisk3 = new PreAnalyzeImplData();
            this.norAppSrcRisk4 = new PreAnalyzeImplData();
            this.norAppSrcRisk5 = new PreAnalyzeImplData();
            this.norAppSrcRisk6 = new PreAnalyzeImplData();
            this.norAppSrcRisk7 = new PreAnalyzeImplData();
            this.norAppSrcRisk8 = new PreAnalyzeImplData();

            // This block uses the reverse ordering of the one above with the same eighteen-slot
            // layout. Changing the count of numbered slots means editing every block here and the
            // matching security and operation log blocks, or the blocks stop having the same
            // shape.
            this.norSrcApp = new PreAnalyzeImplData();
            this.norSrcApp1 = new PreAnalyzeImplData();
            this.norSrcApp2 = new PreAnalyzeImplData();
            this.norSrcApp3 = new PreAnalyzeImplData();
            this.norSrcApp4 = new PreAnalyzeImplData();
            this.norSrcApp5 = new PreAnalyzeImplData();
            this.norSrcApp6 = new PreAnalyzeImplData();
            this.norSrcApp7 = new PreAnalyzeImplData();
            this.norSrcApp8 = new PreAnalyzeImplData();
            this.norSrcAppRisk = new PreAnalyzeImplData();
            this.norSrcAppRisk1 = new PreAnalyzeImplData();
            this.norSrcAppRisk2 = new PreAnalyzeImplData();
            this.norSrcAppRisk3 = new PreAnalyzeImplData();
            this.norSrcAppRisk4 = new PreAnalyzeImplData();
            this.norSrcAppRisk5 = new PreAnalyzeImplData();
            this.norSrcAppRisk6 = new PreAnalyzeImplData();
            this.norSrcAppRisk7 = new PreAnalyzeImplData();
            this.norSrcAppRisk8 = new PreAnalyzeImplData();

            // Risk slots are separate objects from the plain slot with the same number. For
            // example, norAppPort3 and norAppPortRisk3 are two instances, so filling one leaves
            // the other untouched.
            this.norAppPort = new PreAnalyzeImplData();
            this.norAppPort1 = new PreAnalyzeImplData();
            this.norAppPort2 = new PreAnalyzeImplData();
            this.norAppPort3 = new PreAnalyzeImplData();
            this.norAppPort4 = new PreAnalyzeImplData();
            this.norAppPort5 = new PreAnalyzeImplData();
            this.norAppPort6 = new PreAnalyzeImplData();
            this.norAppPort7 = new PreAnalyzeImplData();
            this.norAppPort8 = new PreAnalyzeImplData();
            this.norAppPortRisk = new PreAnalyzeImplData();
            this.norAppPortRisk1 = new PreAnalyzeImplData();
            this.norAppPortRisk2 = new PreAnalyzeImplData();
            this.norAppPortRisk3 = new PreAnalyzeImplData();
            this.norAppPortRisk4 = new PreAnalyzeImplData();
            this.norAppPortRisk5 = new PreAnalyzeImplData();
            this.norAppPortRisk6 = new PreAnalyzeImplData();
            this.norAppPortRisk7 = new PreAnalyzeImplData();
            this.norAppPortRisk8 = new PreAnalyzeImplData();
            // PortApp closes the communication log slots. With the 10 paired slots, 12 Con slots,
            // 4 protocol slots and 72 application slots, this section holds 98 slots.
            this.norPortApp = new PreAnalyzeImplData();
            this.norPortApp1 = new PreAnalyzeImplData();
            this.norPortApp2 = new PreAnalyzeImplData();
            this.norPortApp3 = new PreAnalyzeImplData();
            this.norPortApp4 = new PreAnalyzeImplData();
            this.norPortApp5 = new PreAnalyzeImplData();
            this.norPortApp6 = new PreAnalyzeImplData();
            this.norPortApp7 = new PreAnalyzeImplData();
            this.norPortApp8 = new PreAnalyzeImplData();
            this.norPortAppRisk = new PreAnalyzeImplData();
            this.norPortAppRisk1 = new PreAnalyzeImplData();
            this.norPortAppRisk2 = new PreAnalyzeImplData();
            this.norPortAppRisk3 = new PreAnalyzeImplData();
            this.norPortAppRisk4 = new PreAnalyzeImplData();
            this.norPortAppRisk5 = new PreAnalyzeImplData();
            this.norPortAppRisk6 = new PreAnalyzeImplData();
            this.norPortAppRisk7 = new PreAnalyzeImplData();
            this.norPortAppRisk8 = new PreAnalyzeImplData();

            //
            //　－－－－　セキュリティログ　－－－－
            //
            //
            //　攻撃防御
            //
            this.secAtkScrSrc = new PreAnalyzeImplData();
            // Security log attack slots form three groups of six: AtkScr, AtkDep and plain Atk, 18
            // in all. Each group has XSrc, SrcX, XDst, DstX, XSrcDst and XDstSrc, so every
            // one-sided and two-sided ordering gets its own object.
            this.secSrcAtkScr = new PreAnalyzeImplData();
            this.secAtkScrDst = new PreAnalyzeImplData();
            this.secDstAtkScr = new PreAnalyzeImplData();
            this.secAtkScrSrcDst = new PreAnalyzeImplData();
            this.secAtkScrDstSrc = new PreAnalyzeImplData();
            this.secAtkDepSrc = new PreAnalyzeImplData();
            this.secSrcAtkDep = new PreAnalyzeImplData();
            this.secAtkDepDst = new PreAnalyzeImplData();
            this.secDstAtkDep = new PreAnalyzeImplData();
            this.secAtkDepSrcDst = new PreAnalyzeImplData();
            this.secAtkDepDstSrc = new PreAnalyzeImplData();
            this.secAtkSrc = new PreAnalyzeImplData();
            this.secSrcAtk = new PreAnalyzeImplData();
            this.secAtkDst = new PreAnalyzeImplData();
            this.secDstAtk = new PreAnalyzeImplData();
            this.secAtkSrcDst = new PreAnalyzeImplData();
            this.secAtkDstSrc = new PreAnalyzeImplData();
            //
            //　IDS/IPS
            //
            this.secAtkIdsSrc = new PreAnalyzeImplData();
            // Ids and Ips each get the same six-slot shape as the attack groups above, twelve
            // slots in all.
            this.secSrcAtkIds = new PreAnalyzeImplData();
            this.secAtkIdsDst = new PreAnalyzeImplData();
            this.secDstAtkIds = new PreAnalyzeImplData();
            this.secAtkIdsSrcDst = new PreAnalyzeImplData();
            this.secAtkIdsDstSrc = new PreAnalyzeImplData();
            this.secAtkIpsSrc = new PreAnalyzeImplData();
            this.secSrcAtkIps = new PreAnalyzeImplData();
            this.secAtkIpsDst = new PreAnalyzeImplData();
            this.secDstAtkIps = new PreAnalyzeImplData();
            this.secAtkIpsSrcDst = new PreAnalyzeImplData();
            this.secAtkIpsDstSrc = new PreAnalyzeImplData();
            //
            //　ウィルス
            //
            this.secVirSrc = new PreAnalyzeImplData();
            // The virus slots come in three sets, plain Vir, VirIds and VirIps. Each set has the
            // six-slot shape, eighteen slots in all, and none is shared with the attack or Ids/Ips
            // groups.
            this.secSrcVir = new PreAnalyzeImplData();
            this.secVirDst = new PreAnalyzeImplData();
            this.secDstVir = new PreAnalyzeImplData();
            this.secVirSrcDst = new PreAnalyzeImplData();
            this.secVirDstSrc = new PreAnalyzeImplData();
            this.secVirIdsSrc = new PreAnalyzeImplData();
            this.secSrcVirIds = new PreAnalyzeImplData();
            this.secVirIdsDst = new PreAnalyzeImplData();
            this.secDstVirIds = new PreAnalyzeImplData();
            this.secVirIdsSrcDst = new PreAnalyzeImplData();
            this.secVirIdsDstSrc = new PreAnalyzeImplData();
            this.secVirIpsSrc = new PreAnalyzeImplData();
            this.secSrcVirIps = new PreAnalyzeImplData();
            this.secVirIpsDst = new PreAnalyzeImplData();
            this.secDstVirIps = new PreAnalyzeImplData();
            this.secVirIpsSrcDst = new PreAnalyzeImplData();
            this.secVirIpsDstSrc = new PreAnalyzeImplData();

            //
            //　スパム
            //
            this.secSpamSrcMail = new PreAnalyzeImplData();
            //
            //　Webフィルタリング
            //
            this.secWebFSrcWeb = new PreAnalyzeImplData();
            // The four Web filtering slots are SrcWeb and SrcCat, each in a plain and a Pass form.
            // Like the single SrcMail spam slot just above, they have no reversed ordering.
            this.secWebFSrcCat = new PreAnalyzeImplData();
            this.secWebFPassSrcWeb = new PreAnalyzeImplData();
            this.secWebFPassSrcCat = new PreAnalyzeImplData();
            //
            //　DLP
            //
            this.secDlpFileIdsSrc = new PreAnalyzeImplData();
            // The DLP slots come in four sets: FileIds, FileIps, DataIds and DataIps. Each set has
            // the six-slot shape used by the attack groups, 24 slots in all.
            this.secSrcDlpFileIds = new PreAnalyzeImplData();
            this.secDlpFileIdsDst = new PreAnalyzeImplData();
            this.secDstDlpFileIds = new PreAnalyzeImplData();
            this.secDlpFileIdsSrcDst = new PreAnalyzeImplData();
            this.secDlpFileIdsDstSrc = new PreAnalyzeImplData();
            this.secDlpFileIpsSrc = new PreAnalyzeImplData();
            this.secSrcDlpFileIps = new PreAnalyzeImplData();
            this.secDlpFileIpsDst = new PreAnalyzeImplData();
            this.secDstDlpFileIps = new PreAnalyzeImplData();
            this.secDlpFileIpsSrcDst = new PreAnalyzeImplData();
            this.secDlpFileIpsDstSrc = new PreAnalyzeImplData();
            this.secDlpDataIdsSrc = new PreAnalyzeImplData();
            this.secSrcDlpDataIds = new PreAnalyzeImplData();
            this.secDlpDataIdsDst = new PreAnalyzeImplData();
            this.secDstDlpDataIds = new PreAnalyzeImplData();
            this.secDlpDataIdsSrcDst = new PreAnalyzeImplData();
            this.secDlpDataIdsDstSrc = new PreAnalyzeImplData();
            this.secDlpDataIpsSrc = new PreAnalyzeImplData();
            this.secSrcDlpDataIps = new PreAnalyzeImplData();
            this.secDlpDataIpsDst = new PreAnalyzeImplData();
            this.secDstDlpDataIps = new PreAnalyzeImplData();
            this.secDlpDataIpsSrcDst = new PreAnalyzeImplData();
            this.secDlpDataIpsDstSrc = new PreAnalyzeImplData();
            //
            //　コンテンツフィルタリング
            //
            this.secContentFilteringSrcFac = new PreAnalyzeImplData();
            // Content filtering gets one pair, SrcFac and FacSrc, as two separate objects.
            this.secContentFilteringFacSrc = new PreAnalyzeImplData();

            //
            //　拒否アクセス
            //
            this.secDenySrcDst = new PreAnalyzeImplData();
            // The deny slots mirror the communication log's pairing, with one SrcDst and DstSrc
            // pair plus pairs for Con1 to Con6, fourteen in all. A Con number therefore has its
            // own object in each of the two sections.
            this.secDenyDstSrc = new PreAnalyzeImplData();
            this.secDenyCon1SrcDst = new PreAnalyzeImplData();
            this.secDenyCon1DstSrc = new PreAnalyzeImplData();
            this.secDenyCon2SrcDst = new PreAnalyzeImplData();
            this.secDenyCon2DstSrc = new PreAnalyzeImplData();
            this.secDenyCon3SrcDst = new PreAnalyzeImplData();
            this.secDenyCon3DstSrc = new PreAnalyzeImplData();
            this.secDenyCon4SrcDst = new PreAnalyzeImplData();
            this.secDenyCon4DstSrc = new PreAnalyzeImplData();
            this.secDenyCon5SrcDst = new PreAnalyzeImplData();
            this.secDenyCon5DstSrc = new PreAnalyzeImplData();
            this.secDenyCon6SrcDst = new PreAnalyzeImplData();
            this.secDenyCon6DstSrc = new PreAnalyzeImplData();

            //
            //　プロトコル
            //
            this.secProtoSrc = new PreAnalyzeImplData();
            // These four security protocol slots repeat the communication log's protocol layout.
            // They are different instances from the nor ones, so the two sections never write to
            // the same object.
            this.secSrcProto = new PreAnalyzeImplData();
            this.secProtoDst = new PreAnalyzeImplData();
            this.secDstProto = new PreAnalyzeImplData();
            //
            //　アプリケーション
            //
            this.secAppSrc = new PreAnalyzeImplData();
            // The security application block has the same eighteen-slot layout as the
            // communication log's AppSrc block: unnumbered, 1 to 8, Risk, and Risk 1 to 8.
            this.secAppSrc1 = new PreAnalyzeImplData();
            this.secAppSrc2 = new PreAnalyzeImplData();
            this.secAppSrc3 = new PreAnalyzeImplData();
            this.secAppSrc4 = new PreAnalyzeImplData();
            this.secAppSrc5 = new PreAnalyzeImplData();
            this.secAppSrc6 = new PreAnalyzeImplData();
            this.secAppSrc7 = new PreAnalyzeImplData();
            this.secAppSrc8 = new PreAnalyzeImplData();
            this.secAppSrcRisk = new PreAnalyzeImplData();
            this.secAppSrcRisk1 = new PreAnalyzeImplData();
            this.secAppSrcRisk2 = new PreAnalyzeImplData();
            this.secAppSrcRisk3 = new PreAnalyzeImplData();
            this.secAppSrcRisk4 = new PreAnalyzeImplData();
            this.secAppSrcRisk5 = new PreAnalyzeImplData();
            this.secAppSrcRisk6 = new PreAnalyzeImplData();
            this.secAppSrcRisk7 = new PreAnalyzeImplData();
            this.secAppSrcRisk8 = new PreAnalyzeImplData();

            // SrcApp mirrors the block above in reverse order, again eighteen slots.
            this.secSrcApp = new PreAnalyzeImplData();
            this.secSrcApp1 = new PreAnalyzeImplData();
            this.secSrcApp2 = new PreAnalyzeImplData();
            this.secSrcApp3 = new PreAnalyzeImplData();
            this.secSrcApp4 = new PreAnalyzeImplData();
            this.secSrcApp5 = new PreAnalyzeImplData();
            this.secSrcApp6 = new PreAnalyzeImplData();
            this.secSrcApp7 = new PreAnalyzeImplData();
            this.secSrcApp8 = new PreAnalyzeImplData();
            this.secSrcAppRisk = new PreAnalyzeImplData();
            this.secSrcAppRisk1 = new PreAnalyzeImplData();
            this.secSrcAppRisk2 = new PreAnalyzeImplData();
            this.secSrcAppRisk3 = new PreAnalyzeImplData();
            this.secSrcAppRisk4 = new PreAnalyzeImplData();
            this.secSrcAppRisk5 = new PreAnalyzeImplData();
            this.secSrcAppRisk6 = new PreAnalyzeImplData();
            this.secSrcAppRisk7 = new PreAnalyzeImplData();
            this.secSrcAppRisk8 = new PreAnalyzeImplData();

            // AppPort repeats the eighteen-slot layout, with Risk slots kept apart from the plain
            // slot of the same number.
            this.secAppPort = new PreAnalyzeImplData();
            this.secAppPort1 = new PreAnalyzeImplData();
            this.secAppPort2 = new PreAnalyzeImplData();
            this.secAppPort3 = new PreAnalyzeImplData();
            this.secAppPort4 = new PreAnalyzeImplData();
            this.secAppPort5 = new PreAnalyzeImplData();
            this.secAppPort6 = new PreAnalyzeImplData();
            this.secAppPort7 = new PreAnalyzeImplData();
            this.secAppPort8 = new PreAnalyzeImplData();
            this.secAppPortRisk = new PreAnalyzeImplData();
            this.secAppPortRisk1 = new PreAnalyzeImplData();
            this.secAppPortRisk2 = new PreAnalyzeImplData();
            this.secAppPortRisk3 = new PreAnalyzeImplData();
            this.secAppPortRisk4 = new PreAnalyzeImplData();
            this.secAppPortRisk5 = new PreAnalyzeImplData();
            this.secAppPortRisk6 = new PreAnalyzeImplData();
            this.secAppPortRisk7 = new PreAnalyzeImplData();
            this.secAppPortRisk8 = new PreAnalyzeImplData();

            // PortApp finishes the security application slots, bringing this section's application
            // total to 72.
            this.secPortApp = new PreAnalyzeImplData();
            this.secPortApp1 = new PreAnalyzeImplData();
            this.secPortApp2 = new PreAnalyzeImplData();
            this.secPortApp3 = new PreAnalyzeImplData();
            this.secPortApp4 = new PreAnalyzeImplData();
            this.secPortApp5 = new PreAnalyzeImplData();
            this.secPortApp6 = new PreAnalyzeImplData();
            this.secPortApp7 = new PreAnalyzeImplData();
            this.secPortApp8 = new PreAnalyzeImplData();
            this.secPortAppRisk = new PreAnalyzeImplData();
            this.secPortAppRisk1 = new PreAnalyzeImplData();
            this.secPortAppRisk2 = new PreAnalyzeImplData();
            this.secPortAppRisk3 = new PreAnalyzeImplData();
            this.secPortAppRisk4 = new PreAnalyzeImplData();
            this.secPortAppRisk5 = new PreAnalyzeImplData();
            this.secPortAppRisk6 = new PreAnalyzeImplData();
            this.secPortAppRisk7 = new PreAnalyzeImplData();
            this.secPortAppRisk8 = new PreAnalyzeImplData();

            //
            //　トラフィック
            //
            this.traAllSrcDst = new PreAnalyzeImplData();
            // The traffic slots start with the All pair, again SrcDst and DstSrc. They sit under
            // the security log heading but carry their own tra prefix.
            this.traAllDstSrc = new PreAnalyzeImplData();
            //
            //　プロトコル
            //
            this.traProtoSrc = new PreAnalyzeImplData();
            // The four traffic protocol slots follow the same ProtoSrc, SrcProto, ProtoDst and
            // DstProto layout as the other two sections.
            this.traSrcProto = new PreAnalyzeImplData();
            this.traProtoDst = new PreAnalyzeImplData();
            this.traDstProto = new PreAnalyzeImplData();

            //
            //　－－－－　オペレーションログ　－－－－
            //
            //
            //　アプリケーション
            //
            this.ocrAppSrc = new PreAnalyzeImplData();
            // The operation log has only the four application blocks, 72 slots. It has no kind
            // pairs, Con slots or protocol slots, so it is the smallest section here apart from
            // traffic.
            this.ocrAppSrc1 = new PreAnalyzeImplData();
            this.ocrAppSrc2 = new PreAnalyzeImplData();
            this.ocrAppSrc3 = new PreAnalyzeImplData();
            this.ocrAppSrc4 = new PreAnalyzeImplData();
            this.ocrAppSrc5 = new PreAnalyzeImplData();
            this.ocrAppSrc6 = new PreAnalyzeImplData();
            this.ocrAppSrc7 = new PreAnalyzeImplData();
            this.ocrAppSrc8 = new PreAnalyzeImplData();
            this.ocrAppSrcRisk = new PreAnalyzeImplData();
            this.ocrAppSrcRisk1 = new PreAnalyzeImplData();
            this.ocrAppSrcRisk2 = new PreAnalyzeImplData();
            this.ocrAppSrcRisk3 = new PreAnalyzeImplData();
            this.ocrAppSrcRisk4 = new PreAnalyzeImplData();
            this.ocrAppSrcRisk5 = new PreAnalyzeImplData();
            this.ocrAppSrcRisk6 = new PreAnalyzeImplData();
            this.ocrAppSrcRisk7 = new PreAnalyzeImplData();
            this.ocrAppSrcRisk8 = new PreAnalyzeImplData();

            // SrcApp uses the same eighteen-slot layout as the other sections' SrcApp blocks.
            this.ocrSrcApp = new PreAnalyzeImplData();
            this.ocrSrcApp1 = new PreAnalyzeImplData();
            this.ocrSrcApp2 = new PreAnalyzeImplData();
            this.ocrSrcApp3 = new PreAnalyzeImplData();
            this.ocrSrcApp4 = new PreAnalyzeImplData();
            this.ocrSrcApp5 = new PreAnalyzeImplData();
            this.ocrSrcApp6 = new PreAnalyzeImplData();
            this.ocrSrcApp7 = new PreAnalyzeImplData();
            this.ocrSrcApp8 = new PreAnalyzeImplData();
            this.ocrSrcAppRisk = new PreAnalyzeImplData();
            this.ocrSrcAppRisk1 = new PreAnalyzeImplData();
            this.ocrSrcAppRisk2 = new PreAnalyzeImplData();
            this.ocrSrcAppRisk3 = new PreAnalyzeImplData();
            this.ocrSrcAppRisk4 = new PreAnalyzeImplData();
            this.ocrSrcAppRisk5 = new PreAnalyzeImplData();
            this.ocrSrcAppRisk6 = new PreAnalyzeImplData();
            this.ocrSrcAppRisk7 = new PreAnalyzeImplData();
            this.ocrSrcAppRisk8 = new PreAnalyzeImplData();

            // AppPort again has eighteen slots, unnumbered through Risk8.
            this.ocrAppPort = new PreAnalyzeImplData();
            this.ocrAppPort1 = new PreAnalyzeImplData();
            this.ocrAppPort2 = new PreAnalyzeImplData();
            this.ocrAppPort3 = new PreAnalyzeImplData();
            this.ocrAppPort4 = new PreAnalyzeImplData();
            this.ocrAppPort5 = new PreAnalyzeImplData();
            this.ocrAppPort6 = new PreAnalyzeImplData();
            this.ocrAppPort7 = new PreAnalyzeImplData();
            this.ocrAppPort8 = new PreAnalyzeImplData();
            this.ocrAppPortRisk = new PreAnalyzeImplData();
            this.ocrAppPortRisk1 = new PreAnalyzeImplData();
            this.ocrAppPortRisk2 = new PreAnalyzeImplData();
            this.ocrAppPortRisk3 = new PreAnalyzeImplData();
            this.ocrAppPortRisk4 = new PreAnalyzeImplData();
            this.ocrAppPortRisk5 = new PreAnalyzeImplData();
            this.ocrAppPortRisk6 = new PreAnalyzeImplData();
            this.ocrAppPortRisk7 = new PreAnalyzeImplData();
            this.ocrAppPortRisk8 = new PreAnalyzeImplData();
            // PortApp is the last slot block. After it, only the direction helper and line graph
            // object remain to be built.
            this.ocrPortApp = new PreAnalyzeImplData();
            this.ocrPortApp1 = new PreAnalyzeImplData();
            this.ocrPortApp2 = new PreAnalyzeImplData();
            this.ocrPortApp3 = new PreAnalyzeImplData();
            this.ocrPortApp4 = new PreAnalyzeImplData();
            this.ocrPortApp5 = new PreAnalyzeImplData();
            this.ocrPortApp6 = new PreAnalyzeImplData();
            this.ocrPortApp7 = new PreAnalyzeImplData();
            this.ocrPortApp8 = new PreAnalyzeImplData();
            this.ocrPortAppRisk = new PreAnalyzeImplData();
            this.ocrPortAppRisk1 = new PreAnalyzeImplData();
            this.ocrPortAppRisk2 = new PreAnalyzeImplData();
            this.ocrPortAppRisk3 = new PreAnalyzeImplData();
            this.ocrPortAppRisk4 = new PreAnalyzeImplData();
            this.ocrPortAppRisk5 = new PreAnalyzeImplData();
            this.ocrPortAppRisk6 = new PreAnalyzeImplData();
            this.ocrPortAppRisk7 = new PreAnalyzeImplData();
            this.ocrPortAppRisk8 = new PreAnalyzeImplData();

            //
            //　方向クラス
            //
            this.dirData = new CalcDirData(firewallData, optionData);

            // dirData is assigned on the line above, so the line graph object receives the
            // direction helper built from the same firewallData and optionData. If this call were
            // placed before that assignment, it would get the field's default value instead of the
            // helper.
            this.preAnalyzeLineGraphData = new PreAnalyzeLineGraphData(firewallData, optionData, this.dirData);
            // Hands over the flag value held now, which is the false set at the top of this
            // constructor. Setting this.isReportFilter afterwards leaves the line graph object's
            // flag as it was unless it is also set there.
            this.preAnalyzeLineGraphData.isReportFilter = this.isReportFilter;
            // Likewise hands over null. Assigning filter data to this object later does not reach
            // the line graph object through this code.
            this.preAnalyzeLineGraphData.repFilterData = this.repFilterData;

        }

        /// <summary>
        /// 集計結果の計算
        /// </summary>
        /// <param name="logData"></param>
        /// <param name="firewallData"></param>
        /// <param name="optionData"></param>
        /// <param name="logOption"></param>
        public void calcSummary(LogBaseData logData, FirewallData firewallData, OptionData optionData, LogAnalyzeOption logOption)
        {

            // The normal pass runs first, then the security pass, both with the same logData,
            // firewallData, optionData and logOption. If the normal pass throws, the security pass
            // is skipped and the exception leaves calcSummary.
            this.calcSummaryNormal(logData, firewallData, optionData, logOption);
            // calcSummary returns nothing. Nothing here replaces the slot objects made in the
            // constructor, so a second call works on the same instances as the first.
            this.calcSummarySecurity(logData, firewallData, optionData, logOption);

        }

    }
}

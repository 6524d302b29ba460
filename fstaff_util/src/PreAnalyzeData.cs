/*
 * Holds the results of a pre-analysis run as a flat record of public auto-properties, with no
 * logic in these declarations. Most of them are PreAnalyzeImplData slots whose names join a prefix
 * (nor, sec, tra or ocr) with tokens such as Src, Dst, Proto, App, Port and Risk, often in both
 * orders. Alongside them sit a report-filter flag with its RepFilterData, a
 * PreAnalyzeLineGraphData and a CalcDirData. Producers assign whichever slots they compute and
 * readers fetch them by property. Nothing here orders or checks those assignments, so any slot may
 * still be null when it is read.
 */
using System.Windows.Forms; 
using System.Web; 
using System.Web.UI; 
using System.Web.UI.WebControls; 
 
using System.Windows.Forms.DataVisualization.Charting; 
 
namespace SytaZo.FIREWALLstaff.fstaff_util 
{ 
  public partial class PreAnalyzeData 
  { 
    /// <summary>
    /// Defaults to false. Nothing in this class ties it to repFilterData, so code that reads one
    /// should not assume the other has been set.
    /// </summary>
    public bool            isReportFilter                { get; set; } 
    /// <summary>
    /// Auto-property with no initializer, so it stays null until assigned. Check for null before
    /// reading it even when isReportFilter is true.
    /// </summary>
    public RepFilterData   repFilterData                 { get; set; } 
 
    /// <summary>
    /// Every PreAnalyzeImplData property below is an auto-property with no initializer, so each one
    /// is null until something assigns it. A reader that walks these properties by name or by
    /// reflection must tolerate a null in any slot.
    /// </summary>
    public PreAnalyzeImplData norWebSrcDst                    { get; set; } 
    /// <summary>
    /// Paired with norWebSrcDst by direction. The two names differ only in token order, and setting
    /// one leaves the other untouched, so code that fills both directions must assign each slot
    /// itself.
    /// </summary>
    public PreAnalyzeImplData norWebDstSrc                    { get; set; } 
    /// <summary>
    /// The Ftp, Mail and Tel pairs repeat the Web layout: a SrcDst member and a DstSrc member, with
    /// no one-sided Src or Dst member for these keys.
    /// </summary>
    public PreAnalyzeImplData norFtpSrcDst                    { get; set; } 
    public PreAnalyzeImplData norFtpDstSrc                    { get; set; } 
    /// <summary>
    /// Mail follows the same two-member shape as Web and Ftp. A reader that expects a norMailSrc or
    /// norMailDst slot will find no such property in this class.
    /// </summary>
    public PreAnalyzeImplData norMailSrcDst                    { get; set; } 
    public PreAnalyzeImplData norMailDstSrc                    { get; set; } 
    public PreAnalyzeImplData norTelSrcDst                    { get; set; } 
    public PreAnalyzeImplData norTelDstSrc                    { get; set; } 
    /// <summary>
    /// The All pair is the only one of these first five pairs that is repeated in the tra group, as
    /// traAllSrcDst and traAllDstSrc. Nothing links the two groups, so filling one does not fill
    /// the other.
    /// </summary>
    public PreAnalyzeImplData norAllSrcDst                    { get; set; } 
    /// <summary>
    /// This ends the first ten nor members: five SrcDst and DstSrc pairs for Web, Ftp, Mail, Tel
    /// and All.
    /// </summary>
    public PreAnalyzeImplData norAllDstSrc                    { get; set; } 
    /// <summary>
    /// The Con1 to Con6 members come as SrcDst and DstSrc pairs. The count is fixed by the
    /// declarations, so adding a seventh means declaring both members of the new pair.
    /// </summary>
    public PreAnalyzeImplData norCon1SrcDst                   { get; set; } 
    /// <summary>
    /// Pairs line up by number, so norCon1DstSrc goes with norCon1SrcDst. Code that picks a member
    /// from a number and a direction must get both parts of the name right, because swapping the
    /// direction tokens lands on another valid property instead of failing.
    /// </summary>
    public PreAnalyzeImplData norCon1DstSrc                   { get; set; } 
    public PreAnalyzeImplData norCon2SrcDst                   { get; set; } 
    public PreAnalyzeImplData norCon2DstSrc                   { get; set; } 
    /// <summary>
    /// The number sits between Con and the direction, so "norCon" plus 3 plus "DstSrc" gives this
    /// name. Putting the number after the direction produces a name that matches no property.
    /// </summary>
    public PreAnalyzeImplData norCon3SrcDst                   { get; set; } 
    public PreAnalyzeImplData norCon3DstSrc                   { get; set; } 
    public PreAnalyzeImplData norCon4SrcDst                   { get; set; } 
    public PreAnalyzeImplData norCon4DstSrc                   { get; set; } 
    public PreAnalyzeImplData norCon5SrcDst                   { get; set; } 
    public PreAnalyzeImplData norCon5DstSrc                   { get; set; } 
    public PreAnalyzeImplData norCon6SrcDst                   { get; set; } 
    /// <summary>
    /// This closes the nor Con block at twelve members, six numbers times two directions. There is
    /// no unsuffixed Con member, unlike the App families further down.
    /// </summary>
    public PreAnalyzeImplData norCon6DstSrc                   { get; set; } 
    /// <summary>
    /// The Proto members come as four: two with Proto before the endpoint and two with it after.
    /// Keep all four when adding or renaming so that both orderings stay available.
    /// </summary>
    public PreAnalyzeImplData norProtoSrc                     { get; set; } 
    /// <summary>
    /// norSrcProto differs from norProtoSrc only in token order. They are separate slots, so a
    /// value assigned to one is not visible through the other unless the same object is assigned to
    /// both.
    /// </summary>
    public PreAnalyzeImplData norSrcProto                     { get; set; } 
    /// <summary>
    /// Assigning one PreAnalyzeImplData instance to two slots makes both names refer to the same
    /// object, so a change made through one shows through the other.
    /// </summary>
    public PreAnalyzeImplData norProtoDst                     { get; set; } 
    /// <summary>
    /// This is the Dst counterpart of norSrcProto. The sec and tra groups repeat these four Proto
    /// names under their own prefixes, giving twelve Proto slots in all.
    /// </summary>
    public PreAnalyzeImplData norDstProto                     { get; set; } 
    /// <summary>
    /// Each App or AppRisk family here has an unsuffixed member followed by members numbered 1 to
    /// 8. The numbers are part of the property names, not an index into a collection, so a ninth
    /// entry needs a new declared property and any code that builds these names from a number.
    /// </summary>
    public PreAnalyzeImplData norAppSrc                              { get; set; } 
    /// <summary>
    /// The numbered run starts here. Because the number lives in the name, a loop over 1 to 8 can
    /// reach these slots only by building the name as text, for example "norAppSrc" plus 3 gives
    /// norAppSrc3. A misspelled name still compiles and is caught only when the lookup runs.
    /// </summary>
    public PreAnalyzeImplData norAppSrc1                             { get; set; } 
    public PreAnalyzeImplData norAppSrc2                             { get; set; } 
    public PreAnalyzeImplData norAppSrc3                             { get; set; } 
    public PreAnalyzeImplData norAppSrc4                             { get; set; } 
    public PreAnalyzeImplData norAppSrc5                             { get; set; } 
    public PreAnalyzeImplData norAppSrc6                             { get; set; } 
    public PreAnalyzeImplData norAppSrc7                             { get; set; } 
    /// <summary>
    /// This is the last numbered member of its family. A number of 9 or 0 built into a name matches
    /// no property here.
    /// </summary>
    public PreAnalyzeImplData norAppSrc8                             { get; set; } 
    /// <summary>
    /// The Risk family has the same nine slots as norAppSrc, and each numbered Risk slot shares its
    /// number with a plain one. norAppSrcRisk4 pairs with norAppSrc4 by name only, and nothing here
    /// keeps the two in step.
    /// </summary>
    public PreAnalyzeImplData norAppSrcRisk                          { get; set; } 
    public PreAnalyzeImplData norAppSrcRisk1                         { get; set; } 
    public PreAnalyzeImplData norAppSrcRisk2                         { get; set; } 
    public PreAnalyzeImplData norAppSrcRisk3                         { get; set; } 
    public PreAnalyzeImplData norAppSrcRisk4                         { get; set; } 
    public PreAnalyzeImplData norAppSrcRisk5                         { get; set; } 
    public PreAnalyzeImplData norAppSrcRisk6                         { get; set; } 
    public PreAnalyzeImplData norAppSrcRisk7                         { get; set; } 
    public PreAnalyzeImplData norAppSrcRisk8                         { get; set; } 
    /// <summary>
    /// norSrcApp reverses the token order of norAppSrc. With AppSrc, AppSrcRisk, SrcApp and
    /// SrcAppRisk at nine members each, the nor App block holds 36 slots and has no Dst form.
    /// </summary>
    public PreAnalyzeImplData norSrcApp                              { get; set; } 
    public PreAnalyzeImplData norSrcApp1                             { get; set; } 
    public PreAnalyzeImplData norSrcApp2                             { get; set; } 
    public PreAnalyzeImplData norSrcApp3                             { get; set; } 
    public PreAnalyzeImplData norSrcApp4                             { get; set; } 
    public PreAnalyzeImplData norSrcApp5                             { get; set; } 
    public PreAnalyzeImplData norSrcApp6                             { get; set; } 
    public PreAnalyzeImplData norSrcApp7                             { get; set; } 
    public PreAnalyzeImplData norSrcApp8                             { get; set; } 
    public PreAnalyzeImplData norSrcAppRisk                          { get; set; } 
    public PreAnalyzeImplData norSrcAppRisk1                         { get; set; } 
    public PreAnalyzeImplData norSrcAppRisk2                         { get; set; } 
    public PreAnalyzeImplData norSrcAppRisk3                         { get; set; } 
    public PreAnalyzeImplData norSrcAppRisk4                         { get; set; } 
    public PreAnalyzeImplData norSrcAppRisk5                         { get; set; } 
    public PreAnalyzeImplData norSrcAppRisk6                         { get; set; } 
    public PreAnalyzeImplData norSrcAppRisk7                         { get; set; } 
    /// <summary>
    /// This is the last of the 36 nor App slots. The sec App block further down uses the same
    /// suffixes under the sec prefix.
    /// </summary>
    public PreAnalyzeImplData norSrcAppRisk8                         { get; set; } 
 
    /// <summary>
    /// Each attack and virus family below has six members: the kind before Src, Src before the
    /// kind, the same two for Dst, and then SrcDst and DstSrc. Keep all six in step when adding a
    /// new family.
    /// </summary>
    public PreAnalyzeImplData secAtkScrSrc                    { get; set; } 
    /// <summary>
    /// Src comes before the kind here, the reverse of secAtkScrSrc. The kind token is spelled
    /// AtkScr while the endpoint token is Src, so names built from text must use each spelling
    /// exactly as written.
    /// </summary>
    public PreAnalyzeImplData secSrcAtkScr                    { get; set; } 
    public PreAnalyzeImplData secAtkScrDst                    { get; set; } 
    public PreAnalyzeImplData secDstAtkScr                    { get; set; } 
    /// <summary>
    /// secAtkScrSrcDst and the DstSrc member after it complete the first six-member family.
    /// </summary>
    public PreAnalyzeImplData secAtkScrSrcDst                 { get; set; } 
    public PreAnalyzeImplData secAtkScrDstSrc                 { get; set; } 
    /// <summary>
    /// The second family starts here, with the same six suffixes as AtkScr.
    /// </summary>
    public PreAnalyzeImplData secAtkDepSrc                    { get; set; } 
    public PreAnalyzeImplData secSrcAtkDep                    { get; set; } 
    public PreAnalyzeImplData secAtkDepDst                    { get; set; } 
    public PreAnalyzeImplData secDstAtkDep                    { get; set; } 
    public PreAnalyzeImplData secAtkDepSrcDst                 { get; set; } 
    public PreAnalyzeImplData secAtkDepDstSrc                 { get; set; } 
    /// <summary>
    /// The plain Atk family has no extra token after Atk, so a prefix search for names that start
    /// with secAtk also matches the AtkScr, AtkDep, AtkIds and AtkIps members. Match the whole name
    /// instead.
    /// </summary>
    public PreAnalyzeImplData secAtkSrc                       { get; set; } 
    public PreAnalyzeImplData secSrcAtk                       { get; set; } 
    public PreAnalyzeImplData secAtkDst                       { get; set; } 
    public PreAnalyzeImplData secDstAtk                       { get; set; } 
    public PreAnalyzeImplData secAtkSrcDst                    { get; set; } 
    public PreAnalyzeImplData secAtkDstSrc                    { get; set; } 
    /// <summary>
    /// The AtkIds family and the AtkIps family after it differ by one letter in the kind token.
    /// That is easy to swap when names are typed or built by hand.
    /// </summary>
    public PreAnalyzeImplData secAtkIdsSrc                    { get; set; } 
    public PreAnalyzeImplData secSrcAtkIds                    { get; set; } 
    public PreAnalyzeImplData secAtkIdsDst                    { get; set; } 
    public PreAnalyzeImplData secDstAtkIds                    { get; set; } 
    public PreAnalyzeImplData secAtkIdsSrcDst                 { get; set; } 
    public PreAnalyzeImplData secAtkIdsDstSrc                 { get; set; } 
    public PreAnalyzeImplData secAtkIpsSrc                    { get; set; } 
    public PreAnalyzeImplData secSrcAtkIps                    { get; set; } 
    public PreAnalyzeImplData secAtkIpsDst                    { get; set; } 
    public PreAnalyzeImplData secDstAtkIps                    { get; set; } 
    public PreAnalyzeImplData secAtkIpsSrcDst                 { get; set; } 
    public PreAnalyzeImplData secAtkIpsDstSrc                 { get; set; } 
    /// <summary>
    /// The Vir families follow the same scheme. As with Atk, secVirSrc shares the secVir start with
    /// the VirIds and VirIps members, so a prefix match on secVir picks up all three families.
    /// </summary>
    public PreAnalyzeImplData secVirSrc                       { get; set; } 
    public PreAnalyzeImplData secSrcVir                       { get; set; } 
    public PreAnalyzeImplData secVirDst                       { get; set; } 
    public PreAnalyzeImplData secDstVir                       { get; set; } 
    public PreAnalyzeImplData secVirSrcDst                    { get; set; } 
    public PreAnalyzeImplData secVirDstSrc                    { get; set; } 
    /// <summary>
    /// VirIds and VirIps mirror the AtkIds and AtkIps split. Ids and Ips each appear under Atk and
    /// Vir, and again under DlpFile and DlpData.
    /// </summary>
    public PreAnalyzeImplData secVirIdsSrc                    { get; set; } 
    public PreAnalyzeImplData secSrcVirIds                    { get; set; } 
    public PreAnalyzeImplData secVirIdsDst                    { get; set; } 
    public PreAnalyzeImplData secDstVirIds                    { get; set; } 
    public PreAnalyzeImplData secVirIdsSrcDst                 { get; set; } 
    public PreAnalyzeImplData secVirIdsDstSrc                 { get; set; } 
    public PreAnalyzeImplData secVirIpsSrc                    { get; set; } 
    public PreAnalyzeImplData secSrcVirIps                    { get; set; } 
    public PreAnalyzeImplData secVirIpsDst                    { get; set; } 
    public PreAnalyzeImplData secDstVirIps                    { get; set; } 
    public PreAnalyzeImplData secVirIpsSrcDst                 { get; set; } 
    /// <summary>
    /// This ends the attack and virus block at 48 members: eight families of six.
    /// </summary>
    public PreAnalyzeImplData secVirIpsDstSrc                 { get; set; } 
    /// <summary>
    /// These spam and web-filter members have no reversed or Dst counterparts, unlike the families
    /// around them.
    /// </summary>
    public PreAnalyzeImplData secSpamSrcMail                  { get; set; } 
    /// <summary>
    /// secWebFSrcWeb and secWebFSrcCat differ only in their last token, and the WebFPass pair below
    /// repeats the same two endings.
    /// </summary>
    public PreAnalyzeImplData secWebFSrcWeb                   { get; set; } 
    public PreAnalyzeImplData secWebFSrcCat                   { get; set; } 
    /// <summary>
    /// The WebFPass names begin with WebF followed by Pass, so a prefix match on secWebF also
    /// returns these two members.
    /// </summary>
    public PreAnalyzeImplData secWebFPassSrcWeb               { get; set; } 
    public PreAnalyzeImplData secWebFPassSrcCat               { get; set; } 
    /// <summary>
    /// secDenySrcDst and secDenyDstSrc form a plain direction pair like the All pair in nor. The
    /// numbered Deny Con pairs follow.
    /// </summary>
    public PreAnalyzeImplData secDenySrcDst                   { get; set; } 
    public PreAnalyzeImplData secDenyDstSrc                   { get; set; } 
    /// <summary>
    /// The Deny Con1 to Con6 pairs follow the same layout as the Con pairs above.
    /// </summary>
    public PreAnalyzeImplData secDenyCon1SrcDst               { get; set; } 
    /// <summary>
    /// This belongs with secDenyCon1SrcDst by its number. Nothing ties secDenyCon slots to the nor
    /// Con slots of the same number.
    /// </summary>
    public PreAnalyzeImplData secDenyCon1DstSrc               { get; set; } 
    public PreAnalyzeImplData secDenyCon2SrcDst               { get; set; } 
    public PreAnalyzeImplData secDenyCon2DstSrc               { get; set; } 
    public PreAnalyzeImplData secDenyCon3SrcDst               { get; set; } 
    public PreAnalyzeImplData secDenyCon3DstSrc               { get; set; } 
    public PreAnalyzeImplData secDenyCon4SrcDst               { get; set; } 
    public PreAnalyzeImplData secDenyCon4DstSrc               { get; set; } 
    public PreAnalyzeImplData secDenyCon5SrcDst               { get; set; } 
    public PreAnalyzeImplData secDenyCon5DstSrc               { get; set; } 
    public PreAnalyzeImplData secDenyCon6SrcDst               { get; set; } 
    /// <summary>
    /// This ends the twelve Deny Con slots.
    /// </summary>
    public PreAnalyzeImplData secDenyCon6DstSrc               { get; set; } 
    /// <summary>
    /// The sec Proto members repeat the nor Proto layout under the sec prefix. The two sets are
    /// separate slots.
    /// </summary>
    public PreAnalyzeImplData secProtoSrc                     { get; set; } 
    public PreAnalyzeImplData secSrcProto                     { get; set; } 
    public PreAnalyzeImplData secProtoDst                     { get; set; } 
    public PreAnalyzeImplData secDstProto                     { get; set; } 
    /// <summary>
    /// The sec App block starts here, laid out exactly like the nor one: AppSrc, AppSrcRisk, SrcApp
    /// and SrcAppRisk, each with an unsuffixed member plus 1 to 8, for 36 slots.
    /// </summary>
    public PreAnalyzeImplData secAppSrc                              { get; set; } 
    public PreAnalyzeImplData secAppSrc1                             { get; set; } 
    public PreAnalyzeImplData secAppSrc2                             { get; set; } 
    public PreAnalyzeImplData secAppSrc3                             { get; set; } 
    public PreAnalyzeImplData secAppSrc4                             { get; set; } 
    public PreAnalyzeImplData secAppSrc5                             { get; set; } 
    public PreAnalyzeImplData secAppSrc6                             { get; set; } 
    public PreAnalyzeImplData secAppSrc7                             { get; set; } 
    public PreAnalyzeImplData secAppSrc8                             { get; set; } 
    public PreAnalyzeImplData secAppSrcRisk                          { get; set; } 
    public PreAnalyzeImplData secAppSrcRisk1                         { get; set; } 
    public PreAnalyzeImplData secAppSrcRisk2                         { get; set; } 
    public PreAnalyzeImplData secAppSrcRisk3                         { get; set; } 
    public PreAnalyzeImplData secAppSrcRisk4                         { get; set; } 
    public PreAnalyzeImplData secAppSrcRisk5                         { get; set; } 
    public PreAnalyzeImplData secAppSrcRisk6                         { get; set; } 
    public PreAnalyzeImplData secAppSrcRisk7                         { get; set; } 
    public PreAnalyzeImplData secAppSrcRisk8                         { get; set; } 
    public PreAnalyzeImplData secSrcApp                              { get; set; } 
    public PreAnalyzeImplData secSrcApp1                             { get; set; } 
    public PreAnalyzeImplData secSrcApp2                             { get; set; } 
    public PreAnalyzeImplData secSrcApp3                             { get; set; } 
    public PreAnalyzeImplData secSrcApp4                             { get; set; } 
    public PreAnalyzeImplData secSrcApp5                             { get; set; } 
    public PreAnalyzeImplData secSrcApp6                             { get; set; } 
    public PreAnalyzeImplData secSrcApp7                             { get; set; } 
    public PreAnalyzeImplData secSrcApp8                             { get; set; } 
    public PreAnalyzeImplData secSrcAppRisk                          { get; set; } 
    public PreAnalyzeImplData secSrcAppRisk1                         { get; set; } 
    public PreAnalyzeImplData secSrcAppRisk2                         { get; set; } 
    public PreAnalyzeImplData secSrcAppRisk3                         { get; set; } 
    public PreAnalyzeImplData secSrcAppRisk4                         { get; set; } 
    public PreAnalyzeImplData secSrcAppRisk5                         { get; set; } 
    public PreAnalyzeImplData secSrcAppRisk6                         { get; set; } 
    public PreAnalyzeImplData secSrcAppRisk7                         { get; set; } 
    /// <summary>
    /// This closes the sec App block. Dlp members follow rather than Port ones, because the sec
    /// Port families are declared further down next to the nor Port families.
    /// </summary>
    public PreAnalyzeImplData secSrcAppRisk8                         { get; set; } 
    /// <summary>
    /// The Dlp families use the same six-member layout as the attack families, split by File or
    /// Data and by Ids or Ips.
    /// </summary>
    public PreAnalyzeImplData secDlpFileIdsSrc                { get; set; } 
    /// <summary>
    /// This is the reversed form of secDlpFileIdsSrc. The kind here is two tokens, Dlp plus File or
    /// Data, followed by Ids or Ips.
    /// </summary>
    public PreAnalyzeImplData secSrcDlpFileIds                { get; set; } 
    public PreAnalyzeImplData secDlpFileIdsDst                { get; set; } 
    public PreAnalyzeImplData secDstDlpFileIds                { get; set; } 
    public PreAnalyzeImplData secDlpFileIdsSrcDst             { get; set; } 
    public PreAnalyzeImplData secDlpFileIdsDstSrc             { get; set; } 
    public PreAnalyzeImplData secDlpFileIpsSrc                { get; set; } 
    public PreAnalyzeImplData secSrcDlpFileIps                { get; set; } 
    public PreAnalyzeImplData secDlpFileIpsDst                { get; set; } 
    public PreAnalyzeImplData secDstDlpFileIps                { get; set; } 
    public PreAnalyzeImplData secDlpFileIpsSrcDst             { get; set; } 
    public PreAnalyzeImplData secDlpFileIpsDstSrc             { get; set; } 
    /// <summary>
    /// The Data half starts here. File and Data differ in a single token, so names built from text
    /// must choose it as well as Ids or Ips.
    /// </summary>
    public PreAnalyzeImplData secDlpDataIdsSrc                { get; set; } 
    public PreAnalyzeImplData secSrcDlpDataIds                { get; set; } 
    public PreAnalyzeImplData secDlpDataIdsDst                { get; set; } 
    public PreAnalyzeImplData secDstDlpDataIds                { get; set; } 
    public PreAnalyzeImplData secDlpDataIdsSrcDst             { get; set; } 
    public PreAnalyzeImplData secDlpDataIdsDstSrc             { get; set; } 
    public PreAnalyzeImplData secDlpDataIpsSrc                { get; set; } 
    public PreAnalyzeImplData secSrcDlpDataIps                { get; set; } 
    public PreAnalyzeImplData secDlpDataIpsDst                { get; set; } 
    public PreAnalyzeImplData secDstDlpDataIps                { get; set; } 
    public PreAnalyzeImplData secDlpDataIpsSrcDst             { get; set; } 
    /// <summary>
    /// This ends the 24 Dlp slots: four families of six.
    /// </summary>
    public PreAnalyzeImplData secDlpDataIpsDstSrc             { get; set; } 
    /// <summary>
    /// This is the only pair in this class that uses the Fac key.
    /// </summary>
    public PreAnalyzeImplData secContentFilteringSrcFac       { get; set; } 
    /// <summary>
    /// This is the reversed form of secContentFilteringSrcFac. The family has only these two
    /// members, with no Dst, SrcDst or DstSrc forms.
    /// </summary>
    public PreAnalyzeImplData secContentFilteringFacSrc       { get; set; } 
 
    /// <summary>
    /// The Port families use the same layout as the App families: an unsuffixed member plus members
    /// numbered 1 to 8, each with a Risk counterpart.
    /// </summary>
    public PreAnalyzeImplData norAppPort                              { get; set; } 
    /// <summary>
    /// The Port families for both nor and sec are declared here, after every other sec member, so
    /// declaration order groups these slots by kind rather than by prefix. Code that lists
    /// properties in declaration order will not see all the nor slots together.
    /// </summary>
    public PreAnalyzeImplData norAppPort1                             { get; set; } 
    public PreAnalyzeImplData norAppPort2                             { get; set; } 
    public PreAnalyzeImplData norAppPort3                             { get; set; } 
    public PreAnalyzeImplData norAppPort4                             { get; set; } 
    public PreAnalyzeImplData norAppPort5                             { get; set; } 
    public PreAnalyzeImplData norAppPort6                             { get; set; } 
    public PreAnalyzeImplData norAppPort7                             { get; set; } 
    public PreAnalyzeImplData norAppPort8                             { get; set; } 
    /// <summary>
    /// norAppPortRisk and its numbered members mirror the plain AppPort run one to one by number.
    /// </summary>
    public PreAnalyzeImplData norAppPortRisk                          { get; set; } 
    public PreAnalyzeImplData norAppPortRisk1                         { get; set; } 
    public PreAnalyzeImplData norAppPortRisk2                         { get; set; } 
    public PreAnalyzeImplData norAppPortRisk3                         { get; set; } 
    public PreAnalyzeImplData norAppPortRisk4                         { get; set; } 
    public PreAnalyzeImplData norAppPortRisk5                         { get; set; } 
    public PreAnalyzeImplData norAppPortRisk6                         { get; set; } 
    public PreAnalyzeImplData norAppPortRisk7                         { get; set; } 
    public PreAnalyzeImplData norAppPortRisk8                         { get; set; } 
    /// <summary>
    /// norPortApp reverses the token order of norAppPort. Unlike the App families above, the Port
    /// families carry no Src or Dst token.
    /// </summary>
    public PreAnalyzeImplData norPortApp                              { get; set; } 
    public PreAnalyzeImplData norPortApp1                             { get; set; } 
    public PreAnalyzeImplData norPortApp2                             { get; set; } 
    public PreAnalyzeImplData norPortApp3                             { get; set; } 
    public PreAnalyzeImplData norPortApp4                             { get; set; } 
    public PreAnalyzeImplData norPortApp5                             { get; set; } 
    public PreAnalyzeImplData norPortApp6                             { get; set; } 
    public PreAnalyzeImplData norPortApp7                             { get; set; } 
    public PreAnalyzeImplData norPortApp8                             { get; set; } 
    public PreAnalyzeImplData norPortAppRisk                          { get; set; } 
    public PreAnalyzeImplData norPortAppRisk1                         { get; set; } 
    public PreAnalyzeImplData norPortAppRisk2                         { get; set; } 
    public PreAnalyzeImplData norPortAppRisk3                         { get; set; } 
    public PreAnalyzeImplData norPortAppRisk4                         { get; set; } 
    public PreAnalyzeImplData norPortAppRisk5                         { get; set; } 
    public PreAnalyzeImplData norPortAppRisk6                         { get; set; } 
    public PreAnalyzeImplData norPortAppRisk7                         { get; set; } 
    /// <summary>
    /// This ends the 36 nor Port slots. The sec Port block that follows has the same 36 names under
    /// the sec prefix.
    /// </summary>
    public PreAnalyzeImplData norPortAppRisk8                         { get; set; } 
    /// <summary>
    /// The sec Port block starts here. It is a separate slot from norAppPort, so filling one prefix
    /// does not fill the other.
    /// </summary>
    public PreAnalyzeImplData secAppPort                              { get; set; } 
    public PreAnalyzeImplData secAppPort1                             { get; set; } 
    public PreAnalyzeImplData secAppPort2                             { get; set; } 
    public PreAnalyzeImplData secAppPort3                             { get; set; } 
    public PreAnalyzeImplData secAppPort4                             { get; set; } 
    public PreAnalyzeImplData secAppPort5                             { get; set; } 
    public PreAnalyzeImplData secAppPort6                             { get; set; } 
    public PreAnalyzeImplData secAppPort7                             { get; set; } 
    public PreAnalyzeImplData secAppPort8                             { get; set; } 
    public PreAnalyzeImplData secAppPortRisk                          { get; set; } 
    public PreAnalyzeImplData secAppPortRisk1                         { get; set; } 
    public PreAnalyzeImplData secAppPortRisk2                         { get; set; } 
    public PreAnalyzeImplData secAppPortRisk3                         { get; set; } 
    public PreAnalyzeImplData secAppPortRisk4                         { get; set; } 
    public PreAnalyzeImplData secAppPortRisk5                         { get; set; } 
    public PreAnalyzeImplData secAppPortRisk6                         { get; set; } 
    public PreAnalyzeImplData secAppPortRisk7                         { get; set; } 
    public PreAnalyzeImplData secAppPortRisk8                         { get; set; } 
    /// <summary>
    /// secPortApp reverses secAppPort in the same way as the nor pair.
    /// </summary>
    public PreAnalyzeImplData secPortApp                              { get; set; } 
    public PreAnalyzeImplData secPortApp1                             { get; set; } 
    public PreAnalyzeImplData secPortApp2                             { get; set; } 
    public PreAnalyzeImplData secPortApp3                             { get; set; } 
    public PreAnalyzeImplData secPortApp4                             { get; set; } 
    public PreAnalyzeImplData secPortApp5                             { get; set; } 
    public PreAnalyzeImplData secPortApp6                             { get; set; } 
    public PreAnalyzeImplData secPortApp7                             { get; set; } 
    public PreAnalyzeImplData secPortApp8                             { get; set; } 
    public PreAnalyzeImplData secPortAppRisk                          { get; set; } 
    public PreAnalyzeImplData secPortAppRisk1                         { get; set; } 
    public PreAnalyzeImplData secPortAppRisk2                         { get; set; } 
    public PreAnalyzeImplData secPortAppRisk3                         { get; set; } 
    public PreAnalyzeImplData secPortAppRisk4                         { get; set; } 
    public PreAnalyzeImplData secPortAppRisk5                         { get; set; } 
    public PreAnalyzeImplData secPortAppRisk6                         { get; set; } 
    public PreAnalyzeImplData secPortAppRisk7                         { get; set; } 
    /// <summary>
    /// This is the last of the 72 Port slots across nor and sec.
    /// </summary>
    public PreAnalyzeImplData secPortAppRisk8                         { get; set; } 
 
    /// <summary>
    /// This group declares only the All pair and the four Proto members. It has no Con, App or Port
    /// members.
    /// </summary>
    public PreAnalyzeImplData traAllSrcDst                    { get; set; } 
    /// <summary>
    /// This pairs with traAllSrcDst by direction. Together with the four tra Proto slots, these two
    /// make up all six tra members.
    /// </summary>
    public PreAnalyzeImplData traAllDstSrc                    { get; set; } 
    /// <summary>
    /// traProtoSrc and the three members after it reuse the nor and sec Proto suffixes under the
    /// tra prefix.
    /// </summary>
    public PreAnalyzeImplData traProtoSrc                     { get; set; } 
    public PreAnalyzeImplData traSrcProto                     { get; set; } 
    public PreAnalyzeImplData traProtoDst                     { get; set; } 
    public PreAnalyzeImplData traDstProto                     { get; set; } 
 
    /// <summary>
    /// This group has App and Port families only, with the same unsuffixed-plus-1-to-8 layout used
    /// above.
    /// </summary>
    public PreAnalyzeImplData ocrAppSrc                              { get; set; } 
    /// <summary>
    /// The ocr App run continues here. ocr has the same AppSrc, AppSrcRisk, SrcApp and SrcAppRisk
    /// families as nor and sec, each with nine members.
    /// </summary>
    public PreAnalyzeImplData ocrAppSrc1                             { get; set; } 
    public PreAnalyzeImplData ocrAppSrc2                             { get; set; } 
    public PreAnalyzeImplData ocrAppSrc3                             { get; set; } 
    public PreAnalyzeImplData ocrAppSrc4                             { get; set; } 
    public PreAnalyzeImplData ocrAppSrc5                             { get; set; } 
    public PreAnalyzeImplData ocrAppSrc6                             { get; set; } 
    public PreAnalyzeImplData ocrAppSrc7                             { get; set; } 
    public PreAnalyzeImplData ocrAppSrc8                             { get; set; } 
    public PreAnalyzeImplData ocrAppSrcRisk                          { get; set; } 
    public PreAnalyzeImplData ocrAppSrcRisk1                         { get; set; } 
    public PreAnalyzeImplData ocrAppSrcRisk2                         { get; set; } 
    public PreAnalyzeImplData ocrAppSrcRisk3                         { get; set; } 
    public PreAnalyzeImplData ocrAppSrcRisk4                         { get; set; } 
    public PreAnalyzeImplData ocrAppSrcRisk5                         { get; set; } 
    public PreAnalyzeImplData ocrAppSrcRisk6                         { get; set; } 
    public PreAnalyzeImplData ocrAppSrcRisk7                         { get; set; } 
    public PreAnalyzeImplData ocrAppSrcRisk8                         { get; set; } 
    /// <summary>
    /// ocrSrcApp reverses ocrAppSrc. As in nor and sec, there is no Dst form.
    /// </summary>
    public PreAnalyzeImplData ocrSrcApp                              { get; set; } 
    public PreAnalyzeImplData ocrSrcApp1                             { get; set; } 
    public PreAnalyzeImplData ocrSrcApp2                             { get; set; } 
    public PreAnalyzeImplData ocrSrcApp3                             { get; set; } 
    public PreAnalyzeImplData ocrSrcApp4                             { get; set; } 
    public PreAnalyzeImplData ocrSrcApp5                             { get; set; } 
    public PreAnalyzeImplData ocrSrcApp6                             { get; set; } 
    public PreAnalyzeImplData ocrSrcApp7                             { get; set; } 
    public PreAnalyzeImplData ocrSrcApp8                             { get; set; } 
    public PreAnalyzeImplData ocrSrcAppRisk                          { get; set; } 
    public PreAnalyzeImplData ocrSrcAppRisk1                         { get; set; } 
    public PreAnalyzeImplData ocrSrcAppRisk2                         { get; set; } 
    public PreAnalyzeImplData ocrSrcAppRisk3                         { get; set; } 
    public PreAnalyzeImplData ocrSrcAppRisk4                         { get; set; } 
    public PreAnalyzeImplData ocrSrcAppRisk5                         { get; set; } 
    public PreAnalyzeImplData ocrSrcAppRisk6                         { get; set; } 
    public PreAnalyzeImplData ocrSrcAppRisk7                         { get; set; } 
    public PreAnalyzeImplData ocrSrcAppRisk8                         { get; set; } 
    /// <summary>
    /// In ocr the PortApp families are declared before the AppPort ones, the opposite of nor and
    /// sec. Code that relies on declaration order therefore sees them in a different sequence for
    /// each prefix.
    /// </summary>
    public PreAnalyzeImplData ocrPortApp                              { get; set; } 
    public PreAnalyzeImplData ocrPortApp1                             { get; set; } 
    public PreAnalyzeImplData ocrPortApp2                             { get; set; } 
    public PreAnalyzeImplData ocrPortApp3                             { get; set; } 
    public PreAnalyzeImplData ocrPortApp4                             { get; set; } 
    public PreAnalyzeImplData ocrPortApp5                             { get; set; } 
    public PreAnalyzeImplData ocrPortApp6                             { get; set; } 
    public PreAnalyzeImplData ocrPortApp7                             { get; set; } 
    public PreAnalyzeImplData ocrPortApp8                             { get; set; } 
    /// <summary>
    /// ocrPortAppRisk, with members numbered 1 to 8, mirrors ocrPortApp by number.
    /// </summary>
    public PreAnalyzeImplData ocrPortAppRisk                          { get; set; } 
    public PreAnalyzeImplData ocrPortAppRisk1                         { get; set; } 
    public PreAnalyzeImplData ocrPortAppRisk2                         { get; set; } 
    public PreAnalyzeImplData ocrPortAppRisk3                         { get; set; } 
    public PreAnalyzeImplData ocrPortAppRisk4                         { get; set; } 
    public PreAnalyzeImplData ocrPortAppRisk5                         { get; set; } 
    public PreAnalyzeImplData ocrPortAppRisk6                         { get; set; } 
    public PreAnalyzeImplData ocrPortAppRisk7                         { get; set; } 
    public PreAnalyzeImplData ocrPortAppRisk8                         { get; set; } 
    /// <summary>
    /// The last family set starts here. With it, the ocr group has 72 slots: 36 for App and 36 for
    /// Port.
    /// </summary>
    public PreAnalyzeImplData ocrAppPort                              { get; set; } 
    public PreAnalyzeImplData ocrAppPort1                             { get; set; } 
    public PreAnalyzeImplData ocrAppPort2                             { get; set; } 
    public PreAnalyzeImplData ocrAppPort3                             { get; set; } 
    public PreAnalyzeImplData ocrAppPort4                             { get; set; } 
    public PreAnalyzeImplData ocrAppPort5                             { get; set; } 
    public PreAnalyzeImplData ocrAppPort6                             { get; set; } 
    public PreAnalyzeImplData ocrAppPort7                             { get; set; } 
    public PreAnalyzeImplData ocrAppPort8                             { get; set; } 
    public PreAnalyzeImplData ocrAppPortRisk                          { get; set; } 
    public PreAnalyzeImplData ocrAppPortRisk1                         { get; set; } 
    public PreAnalyzeImplData ocrAppPortRisk2                         { get; set; } 
    public PreAnalyzeImplData ocrAppPortRisk3                         { get; set; } 
    public PreAnalyzeImplData ocrAppPortRisk4                         { get; set; } 
    public PreAnalyzeImplData ocrAppPortRisk5                         { get; set; } 
    public PreAnalyzeImplData ocrAppPortRisk6                         { get; set; } 
    public PreAnalyzeImplData ocrAppPortRisk7                         { get; set; } 
    /// <summary>
    /// This is the final PreAnalyzeImplData slot, bringing the total across the nor, sec, tra and
    /// ocr prefixes to 345. The remaining properties hold the line-graph data and the direction
    /// data.
    /// </summary>
    public PreAnalyzeImplData ocrAppPortRisk8                         { get; set; } 
 
    /// <summary>
    /// Holds the line-graph data apart from the per-view results. Like the other properties, it is
    /// null until assigned.
    /// </summary>
    public PreAnalyzeLineGraphData   preAnalyzeLineGraphData       { get; set; } 
    /// <summary>
    /// Holds the direction settings. It is null until assigned, so check it before reading any of
    /// its fields.
    /// </summary>
    public CalcDirData     dirData                       { get; set; } 
  } 
// public class PreAnalyzeData 
} // namespace SytaZo.FIREWALLstaff.fstaff_util

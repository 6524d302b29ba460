/*
 * Finishes a generated Word report by taking four section paragraphs out of its body and then
 * rebuilding its table of contents from the heading paragraphs. setParagraphAndToc edits the
 * pre-TOC file in place and hands it to createTOC. createTOC copies that file into the temporary
 * folder, extracts the main document part as raw XML, rewrites the first content control through
 * generateTOC, writes the XML back into the package and copies the result to the final output
 * name. generateTOC treats the entry paragraphs already in that content control as templates,
 * cloning one per heading and linking it to a bookmark it inserts into the heading.
 */
namespace SytaZo.FIREWALLstaff.fstaff_util
{
    using DocumentFormat.OpenXml;
    using DocumentFormat.OpenXml.Packaging;
    using DocumentFormat.OpenXml.Wordprocessing;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Xml;
    using System.Xml.Linq;

    public partial class ReportCreateDocx : ReportCreate
    {
        /// <summary>
        /// 段落（セクション1）
        /// </summary>
        // private DocumentFormat.OpenXml.Wordprocessing.Paragraph p1;  // repeat: built once in ReportCreateDocx.cs

        /// <summary>
        /// 段落（セクション2）
        /// </summary>
        // private DocumentFormat.OpenXml.Wordprocessing.Paragraph p2;  // repeat: built once in ReportCreateDocx.cs

        /// <summary>
        /// 段落（セクション3）
        /// </summary>
        // private DocumentFormat.OpenXml.Wordprocessing.Paragraph p3;  // repeat: built once in ReportCreateDocx.cs

        /// <summary>
        /// 段落（セクション4）
        /// </summary>
        // private DocumentFormat.OpenXml.Wordprocessing.Paragraph p4;  // repeat: built once in ReportCreateDocx.cs

        /// <summary>
        /// 出力ファイル
        /// </summary>
        // public const string WORD_OUTPUT = "output.docx";  // repeat: built once in ReportCreateDocx.cs

        /// <summary>
        /// 目次作成用XML（Word から変換したXMLファイル）
        /// </summary>
        // public  const string TOC_TMP1 = "tocTmp1.xml";  // repeat: built once in ReportCreateDocx.cs

        /// <summary>
        /// 目次作成用XML（目次を作成したXMLファイル）
        /// </summary>
        // public  const string TOC_TMP2 = "tocTmp2.xml";  // repeat: built once in ReportCreateDocx.cs

        /// <summary>
        /// 一時ファイル保存フォルダパス
        /// </summary>
        // string outputTmpPath;  // repeat: built once in ReportCreateDocx.cs

        /// <summary>
        /// 目次作成前のWordファイル
        /// </summary>
        // string wordFile;  // repeat: built once in ReportCreateDocx.cs

        /// <summary>
        /// 出力ファイル名
        /// </summary>
        // string lastFileName;  // repeat: built once in ReportCreateDocx.cs

        /// <summary>
        /// XMLタグの名前空間
        /// </summary>
        // public static XNamespace ns;  // repeat: built once in ReportCreateDocx.SecFilters.cs

        #region 特定セクションの抽出時に方向のみ印字のチェック

        /// <summary>
        /// 特定セクションの抽出時に方向のみ印字のチェック
        /// 
        /// </summary>
        /// <param name="ucSummarySecData">概要セクション データクラス</param>
        /// <returns>true : 方向のみ印字, false : 方向のみ印字※以外</returns>
        private bool checkDirectionOnly(UCSummarySecData ucSummarySecData)
        {
            // Starts as true and flips to false at the first flag that is set, so the result is
            // true only when all nineteen checked flags are off; e.g. with only cbVirusIps set,
            // the method returns false at that check without reading the flags after it.
            bool ret = true;
            if (ucSummarySecData.cbAttack) { ret = false; return ret; }
            if (ucSummarySecData.cbAttackIds) { ret = false; return ret; }
            if (ucSummarySecData.cbAttackIps) { ret = false; return ret; }
            if (ucSummarySecData.cbAttackIdsd) { ret = false; return ret; }
            if (ucSummarySecData.cbAttackIdpd) { ret = false; return ret;}
            if (ucSummarySecData.cbAttackIdpp) { ret = false; return ret;}
            if (ucSummarySecData.cbAttackInvIds) { ret = false; return ret; }
            if (ucSummarySecData.cbAttackInvIps) { ret = false; return ret; }
            if (ucSummarySecData.cbAttackWaf) { ret = false; return ret; }
            if (ucSummarySecData.cbVirus) { ret = false; return ret;}
            if (ucSummarySecData.cbVirusIds) { ret = false; return ret; }
            if (ucSummarySecData.cbVirusIps) { ret = false; return ret;}
            if (ucSummarySecData.cbDnyConAll) { ret = false; return ret; }
            if (ucSummarySecData.cbDnyCon1) { ret = false; return ret;}
            if (ucSummarySecData.cbDnyCon2) { ret = false; return ret;}
            if (ucSummarySecData.cbDnyCon3) { ret = false; return ret;}
            if (ucSummarySecData.cbDnyCon4) { ret = false; return ret;}
            if (ucSummarySecData.cbDnyCon5) { ret = false; return ret;}
            if (ucSummarySecData.cbDnyCon6) { ret = false; return ret; }

            // Reached only when none of the flags is set.
            return ret;
        }
        #endregion

        /// <summary>
        /// Wordファイルにセクション段落を追加
        /// </summary>
        public void setParagraphAndToc()
        {
            // Opened for editing. The removals below are written back to wordFile when the using
            // block disposes the document, and that must happen before createTOC copies the file.
            using (WordprocessingDocument doc = WordprocessingDocument.Open(wordFile, true))
            {
                var mainPart = doc.MainDocumentPart;
                var body = mainPart.Document.Body;

                //　セクション段落を取得
                int seqNum = 0;
                // Counts only direct Paragraph children of the body, zero-based, so tables and
                // other body elements do not shift the index; positions 12 to 15 are the
                // thirteenth to sixteenth paragraphs. The matches are only remembered here because
                // removing them while Elements is being enumerated would change the sequence under
                // the loop.
                foreach (var paragraph in mainPart.Document.Body.Elements<DocumentFormat.OpenXml.Wordprocessing.Paragraph>().AsEnumerable())
                {
                    if (seqNum == 12) { this.p1 = paragraph; }
                    if (seqNum == 13) { this.p2 = paragraph; }
                    if (seqNum == 14) { this.p3 = paragraph; }
                    if (seqNum == 15) { this.p4 = paragraph; }
                    seqNum++;
                }
                
                //　段落を削除
                body.RemoveChild<DocumentFormat.OpenXml.Wordprocessing.Paragraph>(this.p1);
                body.RemoveChild<DocumentFormat.OpenXml.Wordprocessing.Paragraph>(this.p2);
                body.RemoveChild<DocumentFormat.OpenXml.Wordprocessing.Paragraph>(this.p3);
                body.RemoveChild<DocumentFormat.OpenXml.Wordprocessing.Paragraph>(this.p4);
            }
            // Called after the using block so the removals are already saved in wordFile, which
            // becomes the source that createTOC copies.
            createTOC(wordFile);
        }

        /// <summary>
        /// 目次追加
        /// </summary>
        /// <param name="wfile">段落追加後のWordファイル</param>
        public void createTOC(string wfile)
        {
            // The local wordFile shadows the field of the same name. Here it is the WORD_OUTPUT
            // working copy in the temporary folder, while the wfile argument is the source that
            // gets copied into it.
            string wordFile;
            string xmlTMPFile;
            string xmlTMPFile2;
            // All three paths join outputTmpPath with the platform separator, so that folder must
            // already exist for the copy and for the FileStream that writes TOC_TMP1.
            wordFile = this.outputTmpPath + System.IO.Path.DirectorySeparatorChar + ReportCreateDocx.WORD_OUTPUT;
            xmlTMPFile = this.outputTmpPath + System.IO.Path.DirectorySeparatorChar + TOC_TMP1;
            xmlTMPFile2 = this.outputTmpPath + System.IO.Path.DirectorySeparatorChar + TOC_TMP2;

            // Overwrites any working copy left by an earlier run. Every later step edits this copy
            // and never touches wfile.
            System.IO.File.Copy(wfile, wordFile, true);
            if (FstaffCommonStatic.isDebug)
            {
                SystemLogScheduler.log.writeLog("10-0000", "createTOC(1)");
            }
            //  WordからXmlファイルを取得
            using (WordprocessingDocument package = WordprocessingDocument.Open(wordFile, true))
            {
                // Dumps the raw document.xml part to TOC_TMP1 so it can be loaded as an XDocument,
                // outside the Open XML object model.
                saveXmlFromWord(package, "/word/document.xml", xmlTMPFile);
            }
            // A forced collection follows each stage whose package has been disposed. When isDebug
            // is set, the stage markers (1) to (4) are logged.
            GC.Collect();
            if (FstaffCommonStatic.isDebug)
            {
                SystemLogScheduler.log.writeLog("10-0000", "createTOC(2)");
            }

            //  TOCコードで内容を置き換え
            XDocument xmlMainDocument = XDocument.Load(xmlTMPFile);
            // Takes the first w:sdt element anywhere in the document as the TOC template. First
            // throws if the document has no content control, and generateTOC replaces this element
            // entirely.
            XElement TOCRefNode = xmlMainDocument.Descendants(ns + "sdt").First();
            generateTOC(xmlMainDocument, TOCRefNode);
            // DisableFormatting saves without added indentation or line breaks, so the written XML
            // keeps exactly the whitespace of the loaded tree.
            xmlMainDocument.Save(xmlTMPFile2, SaveOptions.DisableFormatting);

            GC.Collect();
            if (FstaffCommonStatic.isDebug)
            {
                SystemLogScheduler.log.writeLog("10-0000", "createTOC(3)");
            }
            //  生成したWordファイルに置き換え
            using (WordprocessingDocument package = WordprocessingDocument.Open(wordFile, true))
            {
                // Overwrites the document.xml part with the rewritten XML through the package
                // stream, bypassing the SDK's parsed Document object.
                replacePart(package, "/word/document.xml", xmlTMPFile2);
                package.MainDocumentPart.Document.Save();
            }
            GC.Collect();
            if (FstaffCommonStatic.isDebug)
            {
                SystemLogScheduler.log.writeLog("10-0000", "createTOC(4)");
            }
            // Only this final copy writes lastFileName, so if any earlier step throws, the output
            // name is not created or replaced.
            System.IO.File.Copy(wordFile, lastFileName, true);
        }

        /// <summary>
        /// Wordファイルを1行ずつ読み込んでファイルに保存
        /// </summary>
        /// <param name="myWordDoc">読込対象Wordファイル</param>
        /// <param name="srcUri">読込対象URIパス</param>
        /// <param name="outfile">出力ファイル</param>
        private void saveXmlFromWord(WordprocessingDocument myWordDoc, string srcUri, string outfile)
        {
            // Reads the part through the package by its URI, so srcUri must be the exact part path
            // inside the archive. The text is written back out as UTF-8.
            using (StreamReader sr = new StreamReader(myWordDoc.Package
                .GetPart(new System.Uri(srcUri, UriKind.Relative)).GetStream()))
            {
                char[] buf = null;
                using (System.IO.FileStream fs = new System.IO.FileStream(outfile
                    , System.IO.FileMode.Create, System.IO.FileAccess.Write, System.IO.FileShare.Read))
                using (StreamWriter sw = new StreamWriter(fs, Encoding.UTF8))
                {
                    // Peek returns -1 at end of stream, which ends the loop. Read may return fewer
                    // than 1024 characters and that count is not kept, so the trimming below is
                    // what limits each write.
                    while (sr.Peek() >= 0)
                    {
                        // A fresh zero-filled buffer on each pass lets TrimEnd(new char[1]) strip
                        // the unused tail, since new char[1] holds a single '\0'; e.g. a final
                        // read of 300 characters leaves 724 nulls, which are dropped before
                        // writing.
                        buf = new char[1024];
                        sr.Read(buf, 0, buf.Length);
                        sw.Write(new string(buf).TrimEnd(new char[1]));
                    }
                }
            }
        }

        /// <summary>
        /// Wordファイルにひとつのpartを置き換える
        /// </summary>
        /// <param name="myWordDoc">置き換え対象のWordファイル</param>
        /// <param name="targetUri">置き換え対象URIパス</param>
        /// <param name="file">置き換えファイル</param>
        private void replacePart(WordprocessingDocument myWordDoc, string targetUri, string file)
        {
            // FileMode.Create truncates the existing part stream, so the part holds only what this
            // method writes. The writer is disposed when the method ends, which flushes it into
            // the part before the caller saves the package.
            using (StreamWriter sw = new StreamWriter(myWordDoc.Package
                .GetPart(new System.Uri(targetUri, UriKind.Relative)).GetStream(System.IO.FileMode.Create)))
            {
                char[] buf = null;

                using (System.IO.FileStream fs = new System.IO.FileStream(file
                    , System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.ReadWrite))
                using (StreamReader sr = new StreamReader(fs, Encoding.UTF8))
                {
                    while(sr.Peek() >= 0)
                    {
                        // Same chunk copy as saveXmlFromWord: a new zero-filled buffer for each
                        // read, with trailing '\0' characters trimmed so that a short final read
                        // writes only the characters actually read.
                        buf = new char[1024];
                        sr.Read(buf, 0, buf.Length);
                        sw.Write(new string(buf).TrimEnd(new char[1]));
                    }
                }
            }
        }

        /// <summary>
        /// Wordファイルに目次を作成
        /// </summary>
        /// <param name="xmlMainDocument">目次作成するWordファイル</param>
        /// <param name="TOCRefNode">目次のnode</param>
        private static void generateTOC(XDocument xmlMainDocument, XElement TOCRefNode)
        { 
            //<sdt><sdtContent>
            //    <p><fldChar fldCharType="begin"></fldChar></p>
            //    <p><instrText xml:space="preserve">TOC \o &quot;1-3&quot; \h \z \u 
            //    </instrText></p><p><fldChar fldCharType="separate"></fldChar></p>
            //    <p><r><fldChar fldCharType="end"></fldChar></r></p>
            //</sdtContent></sdt>

            int ind = 0;
            // ind numbers the bookmarks from 0. maxLev tracks the deepest heading level that
            // produced an entry and is never below 1. lev holds the level of the current heading.
            int maxLev = 1;
            int lev = 1;

            //  sdt
            XElement TOC = new XElement(ns + "sdtContent");
            // (style:ab)
            XElement p1 = TOCRefNode.Elements(ns + "sdtContent").First().Descendants().Where(tag => tag.Name == ns + "p" && tag.Descendants().Where(tag2 => tag2.Name == ns + "pStyle" && tag2.Attribute(ns + "val").Value == "ab").Count() > 0).FirstOrDefault();
            if (p1 != null)
            {
                string p2 = p1.Descendants(ns + "t").FirstOrDefault().Value;
            }
            // The first template paragraph styled ab receives the begin, instruction and separate
            // runs that open the TOC field. The instruction holds the TOCLIMIT placeholder until
            // the deepest level is known after the loop.
            p1.Add(new XElement(ns + "r", new XElement(ns + "fldChar", new XAttribute(ns + "fldCharType", "begin"))));
            p1.Add(new XElement(ns + "r", new XElement(ns + "instrText", new XAttribute(XNamespace.Xml + "space", "preserve"), "TOCLIMIT")));
            p1.Add(new XElement(ns + "r", new XElement(ns + "fldChar", new XAttribute(ns + "fldCharType", "separate"))));

            // Adds a copy, so later changes reach TOC only through this copy; that is why the
            // TOCLIMIT search after the loop looks inside TOC rather than at p1.
            TOC.Add(new XElement(p1));

            // Count numbers only the headings that actually get an entry, while ind advances for
            // every matched heading, so the two can differ; e.g. if the second heading has no
            // template, the third heading's entry shows 2. but links to _TOC2.
            int Count = 0;
            XElement sdtnew;
            foreach (XElement TitleElement in titleParagraphsElements(xmlMainDocument))
            {
                string referenceTitleStyle;
                // Only headings whose first attribute carries exactly this value get a bookmark
                // and an entry. The other matched paragraphs are left untouched.
                if (TitleElement.FirstAttribute != null && TitleElement.FirstAttribute.Value == "00B11E3E")
                {
                    //　見出し段落に BookmarkStart / BookmarkEnd を挿入
                    string bookmarkName = "_TOC" + ind.ToString();
                    XElement bookStart = new XElement(ns + "bookmarkStart"
                        , new XAttribute(ns + "id", ind)
                        , new XAttribute(ns + "name", bookmarkName));
                    XElement bookEnd = new XElement(ns + "bookmarkEnd"
                        , new XAttribute(ns + "id", ind));

                    // bookmarkStart goes right after the heading's first child node and
                    // bookmarkEnd goes last. FirstNode exists here because the query only yields
                    // paragraphs that have a t descendant.
                    TitleElement.FirstNode.AddAfterSelf(bookStart);
                    TitleElement.Add(bookEnd);
                    // Each bookmark takes its own id and name, also for a heading that gets no entry.
                    ind += 1;

                    //  見出しスタイル（Head1～6）に応じた目次スタイルを決定
                    referenceTitleStyle = "";
                    // Uses the heading's first pStyle. Head1 to Head6 map to TOC1 to TOC6 at
                    // levels 1 to 6, and the styles 1 and 2 map to 11 and 21 at levels 1 and 2. If
                    // none matches, referenceTitleStyle stays empty and lev keeps the previous
                    // heading's level.
                    string TitleElement_styleVal = TitleElement.Descendants(ns + "pStyle").First().Attribute(ns + "val").Value;
                    switch (TitleElement_styleVal)
                    {
                        case "Head1":
                            referenceTitleStyle = "TOC1"; lev = 1; break;
                        case "Head2":
                            referenceTitleStyle = "TOC2"; lev = 2; break;
                        case "Head3":
                            referenceTitleStyle = "TOC3"; lev = 3; break;
                        case "Head4":
                            referenceTitleStyle = "TOC4"; lev = 4; break;
                        case "Head5":
                            referenceTitleStyle = "TOC5"; lev = 5; break;
                        case "Head6":
                            referenceTitleStyle = "TOC6"; lev = 6; break;
                        case "1": referenceTitleStyle = "11"; lev = 1; break;
                        case "2": referenceTitleStyle = "21"; lev = 2; break;
                    }
                    // XDocumentでのNode操作では、入れ子が多いため参照テキストが分割化してしまう。
                    // つまり、置き換えしたいテキスト部分が分割化。
                    // セクション見出し、設定参照箇所がリッチなテキスト（なんらかの書式が適用された箇所）
                    // である場合に、該当箇所が分割化されてしまう。
                    string titleText = "";
                    // Joins the text of every t element in order, so a title split across
                    // formatted runs, e.g. 基本 and サマリ, becomes 基本サマリ.
                    foreach(XElement x in TitleElement.Descendants(ns + "t"))
                    {
                        titleText += (x == null ? String.Empty : x.Value);
                    }
                    XElement utRef = null;
                    //<p style="TOC1"><hyperlink anchor="_TOC00">
                    //      <r style="11"><t>[概要]</t></r>
                    //      <r style="a3"><t>　</t></r>
                    //      <r style="Hyperlink"><t>基本サマリ</t></r>
                    //      <r style="a3"><t>　</t></r>
                    //      <r style="Hyperlink"><fldChar fldCharType="begin" /></r>
                    //      <r style="Hyperlink"><instrText xml:space="preserve"> PAGEREF _TOC00 \h </instrText></r>
                    //      <r style="Hyperlink"><fldChar fldCharType="separate" /></r>
                    //      <r style="Hyperlink"><fldChar fldCharType="end" /></r>
                    //  </hyperlink></p>
                    XElement TOCRef = TOCRefNode.Elements(ns + "sdtContent").First().Descendants().Where(tag => tag.Name == ns + "p" && tag.Descendants().Where(tag2 => tag2.Name == ns + "pStyle" && tag2.Attribute(ns + "val").Value == referenceTitleStyle).Count() > 0).FirstOrDefault();
                    // A heading gets an entry only when the template has a paragraph in the
                    // matching TOC style. Otherwise it keeps its bookmark, but nothing is added
                    // and maxLev is not raised.
                    if (TOCRef != null)
                    {
                        if (maxLev < lev) { maxLev = lev; }
                        // Deep copy, so the template paragraph stays intact for later headings of
                        // the same level and is discarded with the template sdt at the end.
                        utRef = new XElement(TOCRef);

                        //  既存のContentsを削除<r><instrText xml:space="preserve">TOC \o "1-3" \h \z \u </instrText></r>
                        XElement contents = utRef.Descendants().Where(tag => tag.Name == ns + "r" && tag.Descendants().Where(tag2 => tag2.Name == ns + "instrText" && tag2.Value.Contains("TOC \\o ")).Count() > 0).FirstOrDefault();
                        // In the template entry that carried the original field instruction, that
                        // run and every sibling run on both sides are dropped. Sibling elements
                        // that are not runs, such as the hyperlink, stay in place.
                        if (contents != null)
                        {
                            contents.ElementsAfterSelf(ns + "r").Remove();
                            contents.ElementsBeforeSelf(ns + "r").Remove();
                            contents.Remove();
                        }
                        //  <hyperlink ～
                        XElement hyperlink = utRef.Descendants().Where(tag => tag.Name == ns + "hyperlink").FirstOrDefault();
                        //  <hyperlink anchor="_TOC01">
                        hyperlink.Attribute(ns + "anchor").Value = bookmarkName;
                        //  <r style=a3><t>　</t></r>～
                        XElement t3 = hyperlink
                            .Descendants()
                            .Where(tag => {
                                    // Matches the first run styled a3 that has a direct t child.
                                    // The chained Elements call then yields that run's first text
                                    // element.
                                    if (tag.Name == ns + "r")
                                    {
                                        return (tag.Descendants().Where(
                                            tag2 => (tag2.Name == ns + "rStyle")
                                            && (tag2.Attribute(ns + "val").Value == "a3")).Count() > 0) && (tag.Elements(ns + "t").Count() > 0);
                                    }
                                    else { return false; }
                                }
                            )
                            .FirstOrDefault()
                            .Elements(ns + "t")
                            .FirstOrDefault();

                        // Count rises before it is used, so the entries read 1., 2., 3. in
                        // document order.
                        Count += 1;
                        t3.Value = Count.ToString() + ".";
                        //  <r style=Hyperlink<t>xxxxx</hyperlink>～
                        XElement seqMain = hyperlink
                            .Descendants()
                            .Where(tag =>
                            {
                                // The first Hyperlink-styled run that has a direct t child
                                // receives the joined heading text. Runs with the same style that
                                // hold only field characters have no t and are skipped.
                                if (tag.Name == ns + "r")
                                {
                                    return (tag.Descendants().Where(
                                        tag2 => (tag2.Name == ns + "rStyle")
                                            && (tag2.Attribute(ns + "val").Value == "Hyperlink")
                                        ).Count() > 0) && (tag.Elements(ns + "t").Count() > 0);
                                }
                                else { return false; }
                            }
                            ).FirstOrDefault()
                            .Elements(ns + "t")
                            .FirstOrDefault();

                        if (seqMain != null)
                        {
                            seqMain.Value = titleText;
                        }

                        //  <instrText xml:space="preserve">PAGEREF _TOC01 \h </instrText></hyperlink>～
                        XElement PAGEREF = utRef
                            .Descendants()
                            .Where(tag => tag.Name == ns + "instrText" && tag.Value.Contains("PAGEREF "))
                            .FirstOrDefault();

                        // Rebuilds the page reference around the same bookmark name as the anchor;
                        // e.g. bookmark _TOC3 gives the instruction PAGEREF _TOC3 \h with
                        // surrounding spaces.
                        if (PAGEREF != null)
                        {
                            PAGEREF.Value = " PAGEREF " + bookmarkName + " \\h ";//    _TOC01
                        }
                        // Entries are appended in heading order, after the field-start paragraph.
                        TOC.Add(utRef);
                    }
                }
            }
            // Fills the placeholder with the level range; e.g. headings that reach Head3 give
            // maxLev 3 and the range 1-3, and with no entries the range stays 1-1.
            XElement sdtref = TOC.Descendants().Where(tag => tag.Name == ns + "instrText" && tag.Value.Contains("TOCLIMIT")).FirstOrDefault();
            sdtref.Value = string.Format(@"TOC \o ""1-{0}"" \h \z \u \n ", maxLev);

            //EndTOGC
            TOC.Add(new XElement(ns + "p", new XElement(ns + "r", new XElement(ns + "fldChar", new XAttribute(ns + "fldCharType", "end")))));//</p>

            //Typical Whole body
            //<sdt><sdtPr><docPartObj><docPartGallery val="Table of Contents" /><docPartUnique /></docPartObj></sdtPr>
            sdtnew = new XElement(ns + "sdt",
            new XElement(ns + "sdtPr", new XElement(ns + "docPartObj",
            new XElement(ns + "docPartGallery", new XAttribute(ns + "val", "Table of Contents")), new XElement(ns + "docPartUnique"))), TOC);
            // Replacing the whole template sdt with the new one discards the template paragraphs,
            // so only the clones remain. The new sdtPr marks the block as a unique
            // table-of-contents document part.
            TOCRefNode.ReplaceWith(sdtnew);
        }

        /// <summary>
        /// ヘッダー付箇条書き段落スタイルを取得
        /// </summary>
        /// <param name="mainDocument">検索対象のWordファイル</param>
        /// <returns>ヘッダー付箇条書き段落スタイル</returns>
        private static IEnumerable<XElement> titleParagraphsElements(XDocument mainDocument)//configure TOC
        {
            // Lazy query over every p element in the document. A paragraph qualifies when it has
            // at least one t element and any pStyle among Head1 to Head6, 1 or 2, so empty
            // headings are never returned. The template entries styled TOC1 to TOC6, ab, 11 or 21
            // do not match these values.
            return mainDocument.Descendants().Where(tag => tag.Name == ns + "p" && tag.Descendants(ns + "t").Count() > 0 && tag.Descendants().Where(tag2 => tag2.Name == ns + "pStyle" && (tag2.Attribute(ns + "val").Value == "Head1" || tag2.Attribute(ns + "val").Value == "Head2" || tag2.Attribute(ns + "val").Value == "Head3" || tag2.Attribute(ns + "val").Value == "Head4" || tag2.Attribute(ns + "val").Value == "Head5" || tag2.Attribute(ns + "val").Value == "Head6" || tag2.Attribute(ns + "val").Value == "1" || tag2.Attribute(ns + "val").Value == "2")).Count() > 0);
        }
    }
}

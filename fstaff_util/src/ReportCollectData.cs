/*
 * Reads report data from text files in a working folder and turns each line into a typed record,
 * without querying a database. Each loader builds a file path, usually the folder plus a fixed
 * file name, and passes it to getList together with a fully qualified type name. getList resolves
 * that type by reflection and reads the file line by line. It skips lines that begin with '#' and
 * builds one instance per remaining line through a constructor that takes a single string. The
 * loaders then cast the object list back to the concrete record type, which works because getList
 * only creates instances of the named type. A separate static helper maps a source direction to an
 * array of detail directions.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    /// <summary>
    /// 帳票(CSVでは無く出力したデータファイルからDBにDBアクセス)でデータを、DBにアクセスすることなく読み込みます
    /// </summary>
    public partial class ReportCollectData
    {
        public const string TB_TOTAL_KEY = "%Fstaff_Total%";
        public const string TB_SUBTOTAL_KEY = "%Fstaff_Subtotal%";
        public const string TB_OTHER_KEY = "%Fstaff_Other%";

        /// <summary>
        /// レポートの宛先方向から詳細方向の配列を取得
        /// </summary>
        /// <param name="direFrom"> 宛先 </param>
        /// <returns>詳細方向の配列</returns>
        public static LogBaseData.DIRECTION[] getFromDirec2DetailDirec(LogBaseData.DIRECTION direFrom)
        {
            // Starts as null and stays null for any direction the switch does not list, so callers
            // get null rather than an empty array for those values and must check before
            // iterating.
            LogBaseData.DIRECTION[] direcs = null;

            // Only the four listed directions are handled, and each picks one of the class's
            // per-direction arrays; for example, FromDmz yields directionFromDmz.
            switch (direFrom)
            {
                case LogBaseData.DIRECTION.FromExt:
                    direcs = directionFromExt;
                    break;
                case LogBaseData.DIRECTION.FromDmz:
                    direcs = directionFromDmz;
                    break;
                case LogBaseData.DIRECTION.FromInt:
                    direcs = directionFromInt;
                    break;
                case LogBaseData.DIRECTION.VPN:
                    direcs = directionVpn;
                    break;
            }

            return direcs;
        }


        /// <summary>
        /// オブジェクト　リスト　取得
        /// </summary>
        /// <param name="className">ファイル名</param>
        /// <param name="path"> パス</param>
        /// <returns>返し</returns>
        public List<object> getList(string className, string path)
        {
            // Delegates with detection off, so the file is read in the default encoding and a read
            // failure is written only to the scheduler log.
            return getList(className, path, false);
        }

        /// <summary>
        /// オブジェクト　リスト　取得
        /// </summary>
        /// <param name="className">ファイル名</param>
        /// <param name="path">パス</param>
        /// <param name="isJudgeEncoding">エンコーディング判断</param>
        /// <returns></returns>
        public List<object> getList(string className, string path, bool isJudgeEncoding)
        {
            // Type.GetType, given a namespace-qualified name with no assembly name, searches only
            // the calling assembly and the core library, so each record type passed here must live
            // alongside this class; an unresolved name gives null.
            Type type = Type.GetType(className);            // 指定名のタイプを取得

            List<object> returns = new List<object>();      // メソッドの返す型
            // A missing file or an unknown type is not an error here: the caller gets an empty
            // list, which every loader passes on unchanged. File.Exists also returns false for a
            // directory, so a path that names only a folder ends here too.
            if (!File.Exists(path) || type == null)
                return returns;

            //読み込む変数
            string str = "";

            FileStream fs = null;
            StreamReader sr = null;
            // The default encoding applies unless detection is requested. Detection runs before
            // the try block, so anything it throws is not handled by the catch below.
            Encoding encoding = FstaffCommon.DEFAULT_ENCODING;
            if (isJudgeEncoding)
            {
                encoding = FstaffUtil.judgeFileEncoding(path);
            }
            try
            {
                // Opening with FileShare.ReadWrite lets this read succeed while another process
                // still holds the file open for reading or writing.
                fs = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                sr = new StreamReader(fs, encoding);
                // ReadLine returns null only at the end of the stream, which ends the loop. Line
                // terminators are stripped, so each record constructor sees just the text of one
                // line.
                while ((str = sr.ReadLine()) != null)
                {
                    // Lines beginning with '#' are skipped. Every other line becomes a record,
                    // including an empty one, which reaches the constructor as an empty string.
                    if (!str.StartsWith("#"))
                    {
                        // CreateInstance with a one-element argument array binds to the type's
                        // constructor that takes a single string. If no such constructor exists,
                        // or if it throws, the exception goes to the catch below. For example, a
                        // file holding the lines '# head', 'a' and 'b' produces two instances,
                        // built from 'a' and from 'b'.
                        object item = type.InvokeMember(null, System.Reflection.BindingFlags.CreateInstance, null, null, new Object[] { str });
                        // Records keep file order, and the loaders preserve that order when they
                        // copy the list.
                        returns.Add(item);
                    }
                }
            }
            catch (Exception e)
            {
                // A failure partway through is logged and not rethrown, so the method returns the
                // records built from the lines before the failing one.
                SystemLogScheduler.etc.writeLog(e);
                // With detection on, the same exception is also written to the second log;
                // execLinqViewerLog is the loader that takes this path.
                if (isJudgeEncoding)
                {
                    SystemLogFstaff.etc.writeLog(e);
                }
            }
            finally
            {
                // Closing runs whether or not reading succeeded. The reader is closed before the
                // stream it wraps, and any exception from closing is swallowed, so it cannot
                // replace the list being returned.
                try
                {
                    if (sr != null)
                        sr.Close();
                    if (fs != null)
                        fs.Close();
                }
                catch (Exception)
                {
                }
            }

            // The returned list is never null: it is empty, partial or complete, depending on the
            // cases above.
            return returns;
        }

        /// <summary>
        /// 通常ページ
        /// </summary>
        /// <param name="tmpFolder"></param>
        /// <returns></returns>
        public List<NormalReportCDSM> execLinqNormalCDSM(string tmpFolder)
        {
            // Joins the folder and the fixed file name with the platform separator. With a folder
            // of 'work', this gives 'work/normal_summary.txt' on Unix-like systems or
            // 'work\normal_summary.txt' on Windows.
            return execLinqNormalCDSM(tmpFolder, tmpFolder + System.IO.Path.DirectorySeparatorChar + "normal_summary.txt");
        }

        /// <summary>
        /// 通常ページ
        /// </summary>
        /// <param name="tmpFolder"></param>
        /// <param name="file"></param>
        /// <returns></returns>
        public List<NormalReportCDSM> execLinqNormalCDSM(string tmpFolder, string file)
        {
            // The file argument is read exactly as given, so a caller that passes its own path
            // bypasses the folder entirely.
            string option = file;
            var items = getList("SytaZo.FIREWALLstaff.fstaff_util.NormalReportCDSM", option);
            List<NormalReportCDSM> lists = new List<NormalReportCDSM>();
            // Each element can be cast directly because getList created it from this same type
            // name; copying into a typed list keeps the line order.
            for (int i = 0; i < items.Count; i++)
            {
                lists.Add((NormalReportCDSM)items[i]);
            }
            return lists;
        }

        /// <summary>
        /// 報告データの作成
        /// 日周月週から
        /// </summary>
        /// <param name="tmpFolder">円グラフから取る</param>
        /// <returns>報告データのリスト</returns>
        public List<ReportGraphCD> execLinqReportGraph(string tmpFolder)
        {
            // Pie-chart rows are read from a fixed file name in the folder. Each line becomes one
            // ReportGraphCD, the same record type that execLinqSecurityGraph reads from its own
            // file.
            string option = tmpFolder + System.IO.Path.DirectorySeparatorChar + "normal_graph.txt";
            var items = getList("SytaZo.FIREWALLstaff.fstaff_util.ReportGraphCD", option);
            List<ReportGraphCD> lists = new List<ReportGraphCD>();
            for (int i = 0; i < items.Count; i++)
            {
                lists.Add((ReportGraphCD)items[i]);
            }
            return lists;
        }

        /// <summary>
        /// 報告データの作成
        /// 日周月週から
        /// </summary>
        /// <param name="tmpFolder">折れ線グラフから取る</param>
        /// <returns>報告データのリスト</returns>
        public List<ReportLineGraphCD> execLinqNorReportLineGraph(string tmpFolder)
        {
            // Line-graph rows use ReportLineGraphCD, which the security line-graph loader also
            // uses, so both files must keep the line layout that type's string constructor
            // accepts.
            string option = tmpFolder + System.IO.Path.DirectorySeparatorChar + "normal_line_graph.txt";
            var items = getList("SytaZo.FIREWALLstaff.fstaff_util.ReportLineGraphCD", option);
            List<ReportLineGraphCD> lists = new List<ReportLineGraphCD>();
            for (int i = 0; i < items.Count; i++)
            {
                lists.Add((ReportLineGraphCD)items[i]);
            }
            return lists;
        }

        /// <summary>
        /// セキュリティレポートの作成
        /// 日周月週から
        /// 日次、週次、月次
        /// </summary>
        /// <param name="tmpFolder">折れ線グラフから取る</param>
        /// <returns>報告データのリスト</returns>
        public List<ReportLineGraphCD> execLinqSecReportLineGraph(string tmpFolder)
        {
            // Uses the same record type and parsing as the normal line graph; only the file name
            // differs, so the two readings are independent and either one can come back empty.
            string option = tmpFolder + System.IO.Path.DirectorySeparatorChar + "security_line_graph.txt";
            var items = getList("SytaZo.FIREWALLstaff.fstaff_util.ReportLineGraphCD", option);
            List<ReportLineGraphCD> lists = new List<ReportLineGraphCD>();
            for (int i = 0; i < items.Count; i++)
            {
                lists.Add((ReportLineGraphCD)items[i]);
            }
            return lists;
        }

        /// <summary>
        /// 通常ページ
        /// </summary>
        /// <param name="tmpFolder"></param>
        /// <returns></returns>
        public List<NormalPrtGrpReportCD2> execLinqNormalDailyPrtGrp(string tmpFolder)
        {
            // Protocol-group rows are parsed as NormalPrtGrpReportCD2, the type also used for the
            // protocol, deny-connect and security protocol files.
            string option = tmpFolder + System.IO.Path.DirectorySeparatorChar + "normal_protocolGroup.txt";
            var items = getList("SytaZo.FIREWALLstaff.fstaff_util.NormalPrtGrpReportCD2", option);
            List<NormalPrtGrpReportCD2> lists = new List<NormalPrtGrpReportCD2>();
            for (int i = 0; i < items.Count; i++)
            {
                lists.Add((NormalPrtGrpReportCD2)items[i]);
            }
            return lists;
        }
        /// <summary>
        /// プロトコル
        /// </summary>
        /// <param name="tmpFolder"></param>
        /// <returns></returns>
        public List<NormalPrtGrpReportCD2> execLinqNormalDailyProtocol(string tmpFolder)
        {
            // Reads the per-protocol file into the same record type as the protocol-group file. A
            // missing file returns an empty list and does not fall back to the group data.
            string option = tmpFolder + System.IO.Path.DirectorySeparatorChar + "normal_protocol.txt";
            var items = getList("SytaZo.FIREWALLstaff.fstaff_util.NormalPrtGrpReportCD2", option);
            List<NormalPrtGrpReportCD2> lists = new List<NormalPrtGrpReportCD2>();
            for (int i = 0; i < items.Count; i++)
            {
                lists.Add((NormalPrtGrpReportCD2)items[i]);
            }
            return lists;
        }

        /// <summary>
        /// アプリケーション
        /// </summary>
        /// <param name="tmpFolder"></param>
        /// <returns></returns>
        public List<ApplicationReportCD> execLinqNormalDailyApp(string tmpFolder, string tmpFile)
        {
            // The file name comes from the caller instead of being fixed. A null or empty name
            // leaves just the folder and the separator, which File.Exists rejects, so the result
            // is an empty list.
            string option = tmpFolder + System.IO.Path.DirectorySeparatorChar + tmpFile;
            var items = getList("SytaZo.FIREWALLstaff.fstaff_util.ApplicationReportCD", option);
            List<ApplicationReportCD> lists = new List<ApplicationReportCD>();
            for (int i = 0; i < items.Count; i++)
            {
                lists.Add((ApplicationReportCD)items[i]);
            }
            return lists;
        }

        /// <summary>
        /// アプリケーションリスク
        /// </summary>
        /// <param name="tmpFolder"></param>
        /// <returns></returns>
        public List<ApplicationReportCD> execLinqNormalDailyAppRisk(string tmpFolder, string tmpFile)
        {
            // Risk rows share ApplicationReportCD with the plain application rows, so only the
            // file name the caller chooses tells the two readings apart.
            string option = tmpFolder + System.IO.Path.DirectorySeparatorChar + tmpFile;
            var items = getList("SytaZo.FIREWALLstaff.fstaff_util.ApplicationReportCD", option);
            List<ApplicationReportCD> lists = new List<ApplicationReportCD>();
            for (int i = 0; i < items.Count; i++)
            {
                lists.Add((ApplicationReportCD)items[i]);
            }
            return lists;
        }

        /// <summary>
        /// 通常ルール
        /// </summary>
        /// <param name="tmpFolder"></param>
        /// <returns></returns>
        public List<ReportRuleCD> execLinqNormalDailyRule(string tmpFolder)
        {
            // Rule rows are parsed as ReportRuleCD, the same type used for the security deny-rule
            // file.
            string option = tmpFolder + System.IO.Path.DirectorySeparatorChar + "normal_rule.txt";
            var items = getList("SytaZo.FIREWALLstaff.fstaff_util.ReportRuleCD", option);
            List<ReportRuleCD> lists = new List<ReportRuleCD>();
            for (int i = 0; i < items.Count; i++)
            {
                lists.Add((ReportRuleCD)items[i]);
            }
            return lists;
        }

        /// <summary>
        /// 日次保安
        /// </summary>
        /// <param name="tmpFolder"></param>
        /// <returns></returns>
        public List<SecurityReportCDSM> execLinqSecurityDailyCDSM(string tmpFolder)
        {
            // Builds the default security summary path the same way as the normal summary path,
            // joining the folder and the fixed name with the platform separator.
            return execLinqSecurityDailyCDSM(tmpFolder, tmpFolder + System.IO.Path.DirectorySeparatorChar + "security_summary.txt");
        }

        /// <summary>
        /// 日次保安
        /// </summary>
        /// <param name="tmpFolder"></param>
        /// <param name="file"></param>
        /// <returns></returns>
        public List<SecurityReportCDSM> execLinqSecurityDailyCDSM(string tmpFolder, string file)
        {
            // As with the normal summary, the explicit file argument is read as given,
            // independently of the folder argument.
            string option = file;
            var items = getList("SytaZo.FIREWALLstaff.fstaff_util.SecurityReportCDSM", option);
            List<SecurityReportCDSM> lists = new List<SecurityReportCDSM>();
            for (int i = 0; i < items.Count; i++)
            {
                lists.Add((SecurityReportCDSM)items[i]);
            }
            return lists;
        }

        /// <summary>
        /// 攻撃
        /// </summary>
        /// <param name="tmpFolder"></param>
        /// <returns></returns>
        public List<SecurityAtkVirReportCD> execLinqSecurityDailyAtk(string tmpFolder)
        {
            // Attack rows use SecurityAtkVirReportCD, which this class also uses for the Scr, Dep,
            // virus and both DLP files. All six files must therefore match that constructor's line
            // format.
            string option = tmpFolder + System.IO.Path.DirectorySeparatorChar + "security_attack.txt";
            var items = getList("SytaZo.FIREWALLstaff.fstaff_util.SecurityAtkVirReportCD", option);
            List<SecurityAtkVirReportCD> lists = new List<SecurityAtkVirReportCD>();
            for (int i = 0; i < items.Count; i++)
            {
                lists.Add((SecurityAtkVirReportCD)items[i]);
            }
            return lists;
        }

        /// <summary>
        /// 攻撃
        /// </summary>
        /// <param name="tmpFolder"></param>
        /// <returns></returns>
        public List<SecurityAtkVirReportCD> execLinqSecurityDailyAtkScr(string tmpFolder)
        {
            // Reads the Scr attack file into the same record type, and keeps its rows in a list
            // separate from the main attack list.
            string option = tmpFolder + System.IO.Path.DirectorySeparatorChar + "security_attackScr.txt";
            var items = getList("SytaZo.FIREWALLstaff.fstaff_util.SecurityAtkVirReportCD", option);
            List<SecurityAtkVirReportCD> lists = new List<SecurityAtkVirReportCD>();
            for (int i = 0; i < items.Count; i++)
            {
                lists.Add((SecurityAtkVirReportCD)items[i]);
            }
            return lists;
        }

        /// <summary>
        /// 攻撃
        /// </summary>
        /// <param name="tmpFolder"></param>
        /// <returns></returns>
        public List<SecurityAtkVirReportCD> execLinqSecurityDailyAtkDep(string tmpFolder)
        {
            // Reads the Dep attack file. Each of the three attack loaders reads its own file, and
            // none of them merges results with another.
            string option = tmpFolder + System.IO.Path.DirectorySeparatorChar + "security_attackDep.txt";
            var items = getList("SytaZo.FIREWALLstaff.fstaff_util.SecurityAtkVirReportCD", option);
            List<SecurityAtkVirReportCD> lists = new List<SecurityAtkVirReportCD>();
            for (int i = 0; i < items.Count; i++)
            {
                lists.Add((SecurityAtkVirReportCD)items[i]);
            }
            return lists;
        }

        /// <summary>
        /// ウィルス
        /// </summary>
        /// <param name="tmpFolder"></param>
        /// <returns></returns>
        public List<SecurityAtkVirReportCD> execLinqSecurityDailyVir(string tmpFolder)
        {
            // Virus rows are parsed by the attack record type, so a change to that constructor
            // also changes how virus data is read.
            string option = tmpFolder + System.IO.Path.DirectorySeparatorChar + "security_virus.txt";
            var items = getList("SytaZo.FIREWALLstaff.fstaff_util.SecurityAtkVirReportCD", option);
            List<SecurityAtkVirReportCD> lists = new List<SecurityAtkVirReportCD>();
            for (int i = 0; i < items.Count; i++)
            {
                lists.Add((SecurityAtkVirReportCD)items[i]);
            }
            return lists;
        }

        /// <summary>
        /// シングル
        /// </summary>
        /// <param name="tmpFolder"></param>
        /// <returns></returns>
        public List<SecurityDailySingleReportCD> execLinqSecurityDailySingle(string tmpFolder)
        {
            // Single-item security rows have their own record type, SecurityDailySingleReportCD,
            // which no other loader in this class uses.
            string option = tmpFolder + System.IO.Path.DirectorySeparatorChar + "security_single.txt";
            var items = getList("SytaZo.FIREWALLstaff.fstaff_util.SecurityDailySingleReportCD", option);
            List<SecurityDailySingleReportCD> lists = new List<SecurityDailySingleReportCD>();
            for (int i = 0; i < items.Count; i++)
            {
                lists.Add((SecurityDailySingleReportCD)items[i]);
            }
            return lists;
        }

        /// <summary>
        /// SPAM
        /// </summary>
        /// <param name="tmpFolder"></param>
        /// <returns></returns>
        public List<SecurityDailySpmCD> execLinqSecurityDailySpm(string tmpFolder)
        {
            // Spam rows use SecurityDailySpmCD, the same type the content-filtering loader uses.
            string option = tmpFolder + System.IO.Path.DirectorySeparatorChar + "security_spam.txt";
            var items = getList("SytaZo.FIREWALLstaff.fstaff_util.SecurityDailySpmCD", option);
            List<SecurityDailySpmCD> lists = new List<SecurityDailySpmCD>();
            for (int i = 0; i < items.Count; i++)
            {
                lists.Add((SecurityDailySpmCD)items[i]);
            }
            return lists;
        }

        /// <summary>
        /// WBフィルタリング・URL
        /// </summary>
        /// <param name="tmpFolder"></param>
        /// <returns></returns>
        public List<SecurityDailyFilCD> execLinqSecurityDailyFil(string tmpFolder)
        {
            // Web-filtering rows are read as SecurityDailyFilCD; the Pass loader below reads a
            // second file into the same type.
            string option = tmpFolder + System.IO.Path.DirectorySeparatorChar + "security_webfiltering.txt";
            var items = getList("SytaZo.FIREWALLstaff.fstaff_util.SecurityDailyFilCD", option);
            List<SecurityDailyFilCD> lists = new List<SecurityDailyFilCD>();
            for (int i = 0; i < items.Count; i++)
            {
                lists.Add((SecurityDailyFilCD)items[i]);
            }
            return lists;
        }


        /// <summary>
        /// Reads the Pass web-filtering file with the same record type as execLinqSecurityDailyFil,
        /// so both lists hold SecurityDailyFilCD items and an absent file yields an empty list on
        /// its own.
        /// </summary>
        public List<SecurityDailyFilCD> execLinqSecurityDailyFilPass(string tmpFolder)
        {
            string option = tmpFolder + System.IO.Path.DirectorySeparatorChar + "security_webfilteringPass.txt";
            var items = getList("SytaZo.FIREWALLstaff.fstaff_util.SecurityDailyFilCD", option);
            List<SecurityDailyFilCD> lists = new List<SecurityDailyFilCD>();
            for (int i = 0; i < items.Count; i++)
            {
                lists.Add((SecurityDailyFilCD)items[i]);
            }
            return lists;
        }

        /// <summary>
        /// DLP・ファイル名
        /// </summary>
        /// <param name="tmpFolder"></param>
        /// <returns></returns>
        public List<SecurityAtkVirReportCD> execLinqSecurityDailyDlpFile(string tmpFolder)
        {
            // DLP file-name rows reuse the attack record type rather than a DLP-specific one, so
            // they follow its parsing rules.
            string option = tmpFolder + System.IO.Path.DirectorySeparatorChar + "security_dlpFile.txt";
            var items = getList("SytaZo.FIREWALLstaff.fstaff_util.SecurityAtkVirReportCD", option);
            List<SecurityAtkVirReportCD> lists = new List<SecurityAtkVirReportCD>();
            for (int i = 0; i < items.Count; i++)
            {
                lists.Add((SecurityAtkVirReportCD)items[i]);
            }
            return lists;
        }

        /// <summary>
        /// DLP・データ
        /// </summary>
        /// <param name="tmpFolder"></param>
        /// <returns></returns>
        public List<SecurityAtkVirReportCD> execLinqSecurityDailyDlpData(string tmpFolder)
        {
            // DLP data rows are read the same way from their own file; if that file is absent,
            // this list is empty regardless of the file-name list.
            string option = tmpFolder + System.IO.Path.DirectorySeparatorChar + "security_dlpData.txt";
            var items = getList("SytaZo.FIREWALLstaff.fstaff_util.SecurityAtkVirReportCD", option);
            List<SecurityAtkVirReportCD> lists = new List<SecurityAtkVirReportCD>();
            for (int i = 0; i < items.Count; i++)
            {
                lists.Add((SecurityAtkVirReportCD)items[i]);
            }
            return lists;
        }

        /// <summary>
        /// コンテンツフィルタリング
        /// </summary>
        /// <param name="tmpFolder"></param>
        /// <returns></returns>
        public List<SecurityDailySpmCD> execLinqSecurityDailyConFil(string tmpFolder)
        {
            // Content-filtering rows are parsed with the spam record type, SecurityDailySpmCD.
            string option = tmpFolder + System.IO.Path.DirectorySeparatorChar + "security_contentFiltering.txt";
            var items = getList("SytaZo.FIREWALLstaff.fstaff_util.SecurityDailySpmCD", option);
            List<SecurityDailySpmCD> lists = new List<SecurityDailySpmCD>();
            for (int i = 0; i < items.Count; i++)
            {
                lists.Add((SecurityDailySpmCD)items[i]);
            }
            return lists;
        }

        /// <summary>
        /// 接続拒否プロトコル
        /// </summary>
        /// <param name="tmpFolder"></param>
        /// <returns></returns>
        public List<NormalPrtGrpReportCD2> execLinqSecurityDailyDnyCon(string tmpFolder)
        {
            // Denied-connection rows use the protocol-group record type, NormalPrtGrpReportCD2,
            // and the same line format as the protocol files.
            string option = tmpFolder + System.IO.Path.DirectorySeparatorChar + "security_denyConnect.txt";
            var items = getList("SytaZo.FIREWALLstaff.fstaff_util.NormalPrtGrpReportCD2", option);
            List<NormalPrtGrpReportCD2> lists = new List<NormalPrtGrpReportCD2>();
            for (int i = 0; i < items.Count; i++)
            {
                lists.Add((NormalPrtGrpReportCD2)items[i]);
            }
            return lists;
        }

        /// <summary>
        /// 遮断
        /// </summary>
        /// <param name="tmpFolder"></param>
        /// <returns></returns>
        public List<ReportRuleCD> execLinqSecurityDailyDnyRule(string tmpFolder)
        {
            // Security rule rows share ReportRuleCD with the normal rule file, so both files are
            // parsed by one constructor.
            string option = tmpFolder + System.IO.Path.DirectorySeparatorChar + "security_rule.txt";
            var items = getList("SytaZo.FIREWALLstaff.fstaff_util.ReportRuleCD", option);
            List<ReportRuleCD> lists = new List<ReportRuleCD>();
            for (int i = 0; i < items.Count; i++)
            {
                lists.Add((ReportRuleCD)items[i]);
            }
            return lists;
        }

        /// <summary>
        /// アプリケーション
        /// </summary>
        /// <param name="tmpFolder"></param>
        /// <returns></returns>
        public List<ApplicationReportCD> execLinqSecurityDailyApp(string tmpFolder, string tmpFile)
        {
            // As in the normal application loader, the file name is supplied by the caller. The
            // body is identical, so normal and security application data differ only in the name
            // passed in.
            string option = tmpFolder + System.IO.Path.DirectorySeparatorChar + tmpFile;
            var items = getList("SytaZo.FIREWALLstaff.fstaff_util.ApplicationReportCD", option);
            List<ApplicationReportCD> lists = new List<ApplicationReportCD>();
            for (int i = 0; i < items.Count; i++)
            {
                lists.Add((ApplicationReportCD)items[i]);
            }
            return lists;
        }

        /// <summary>
        /// アプリケーションリスク
        /// </summary>
        /// <param name="tmpFolder"></param>
        /// <returns></returns>
        public List<ApplicationReportCD> execLinqSecurityDailyAppRisk(string tmpFolder, string tmpFile)
        {
            // Follows the same caller-named pattern for security application risk rows, again
            // parsed as ApplicationReportCD.
            string option = tmpFolder + System.IO.Path.DirectorySeparatorChar + tmpFile;
            var items = getList("SytaZo.FIREWALLstaff.fstaff_util.ApplicationReportCD", option);
            List<ApplicationReportCD> lists = new List<ApplicationReportCD>();
            for (int i = 0; i < items.Count; i++)
            {
                lists.Add((ApplicationReportCD)items[i]);
            }
            return lists;
        }

        /// <summary>
        /// プロトコル
        /// </summary>
        /// <param name="tmpFolder"></param>
        /// <returns></returns>
        public List<NormalPrtGrpReportCD2> execLinqSecurityDailyPro(string tmpFolder)
        {
            // Security protocol rows use the protocol-group record type, matching the normal
            // protocol loader.
            string option = tmpFolder + System.IO.Path.DirectorySeparatorChar + "security_protocol.txt";
            var items = getList("SytaZo.FIREWALLstaff.fstaff_util.NormalPrtGrpReportCD2", option);
            List<NormalPrtGrpReportCD2> lists = new List<NormalPrtGrpReportCD2>();
            for (int i = 0; i < items.Count; i++)
            {
                lists.Add((NormalPrtGrpReportCD2)items[i]);
            }
            return lists;
        }

        /// <summary>
        /// 報告データの作成
        /// 日周月週から
        /// </summary>
        /// <param name="tmpFolder"></param>
        /// <returns>報告データのリスト</returns>
        public List<ReportGraphCD> execLinqSecurityGraph(string tmpFolder)
        {
            // Security graph rows are read as ReportGraphCD, the type the normal pie-chart loader
            // also uses.
            string option = tmpFolder + System.IO.Path.DirectorySeparatorChar + "security_graph.txt";
            var items = getList("SytaZo.FIREWALLstaff.fstaff_util.ReportGraphCD", option);
            List<ReportGraphCD> lists = new List<ReportGraphCD>();
            for (int i = 0; i < items.Count; i++)
            {
                lists.Add((ReportGraphCD)items[i]);
            }
            return lists;
        }

        /// <summary>
        /// 通常ページ
        /// </summary>
        /// <param name="tmpFolder"></param>
        /// <returns></returns>
        public List<NormalReportCDSM> execLinqNormalWeekMonthlyCDSM(string tmpFolder)
        {
            // The default file name is the same as in the daily normal summary loader, so with the
            // same folder both loaders read the same file; their results differ only when they are
            // given different folders.
            return execLinqNormalWeekMonthlyCDSM(tmpFolder, tmpFolder + System.IO.Path.DirectorySeparatorChar + "normal_summary.txt");
        }

        /// <summary>
        /// 通常ページ
        /// </summary>
        /// <param name="tmpFolder"></param>
        /// <param name="file"></param>
        /// <returns></returns>
        public List<NormalReportCDSM> execLinqNormalWeekMonthlyCDSM(string tmpFolder, string file)
        {
            // Reads the given file as NormalReportCDSM, exactly as the daily two-argument overload
            // does.
            string option = file;
            var items = getList("SytaZo.FIREWALLstaff.fstaff_util.NormalReportCDSM", option);
            List<NormalReportCDSM> lists = new List<NormalReportCDSM>();
            for (int i = 0; i < items.Count; i++)
            {
                lists.Add((NormalReportCDSM)items[i]);
            }
            return lists;
        }

        /// <summary>
        /// ビューワーログ
        /// </summary>
        /// <param name="tmpFolder"></param>
        /// <returns></returns>
        public List<ViewerLog> execLinqViewerLog(string tmpFolder)
        {
            // Here the argument is used as the complete file path, not as a folder, so no file
            // name is appended.
            string option = tmpFolder;
            // Passing true makes getList detect the file's encoding instead of assuming the
            // default, and makes a read failure go to both logs.
            var items = getList("SytaZo.FIREWALLstaff.fstaff_util.ViewerLog", option, true);
            List<ViewerLog> lists = new List<ViewerLog>();
            for (int i = 0; i < items.Count; i++)
            {
                lists.Add((ViewerLog)items[i]);
            }
            return lists;
        }
    }
}

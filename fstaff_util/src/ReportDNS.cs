/*
 * Resolves IPv4 addresses to host names through a fixed pool of ReportDNSImpl workers, each doing
 * one reverse lookup on its own thread, and caches the answers in ipHostDict for later getHostName
 * calls. getIpHostDict hands each uncached address to the first idle worker and collects finished
 * workers' results as it scans. It then waits until every worker is idle, so all lookups started
 * in the call are in the dictionary before it returns. Names beginning with the xn-- prefix are
 * converted to Unicode before storage.
 */
using System;
using System.Collections.Generic;
using System.Threading;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    public class ReportDNS
    {
        /// <summary>
        /// Created once in the constructor and reused across calls; a worker keeps its last
        /// ipAddress and hostName until reassigned, and the harvest loops read those values.
        /// </summary>
        private ReportDNSImpl[] reportDNSImplArray;
        private int maxThread = 10;

        public FirewallData firewallData { get; set; }
        public OptionData optionData { get; set; }
        /// <summary>
        /// Grows across calls and is not cleared by this class, so it acts as a cache keyed by the
        /// zero-trimmed address.
        /// </summary>
        public Dictionary<String, String> ipHostDict;

        /// <summary>
        /// maxThread must be at least 1 for an uncached address to be handed out, because the wait
        /// loop ends only when it finds an idle worker.
        /// </summary>
        public ReportDNS(int maxThread, FirewallData firewallData, OptionData optionData)
        {
            this.maxThread = maxThread;
            this.ipHostDict = new Dictionary<string, string>();
            this.firewallData = firewallData;
            this.optionData = optionData;

            reportDNSImplArray = new ReportDNSImpl[maxThread];
            for(int i = 0; i < maxThread; i++)
            {
                reportDNSImplArray[i] = new ReportDNSImpl();
            }
        }

        public Dictionary<String, String> getIpHostDict(List<String> ipList)
        {
            // With a null list or firewallData.ucReportGeneralData.isDoDns false, the cache is
            // returned unchanged and no sleep happens.
            if(ipList == null || firewallData.ucReportGeneralData.isDoDns == false)
            {
                return this.ipHostDict;
            }
            
            // Thread.Sleepを入れないとルータ側のアクセスコントロールリストによって、
            // ルータのある場所以上からはFWのポートに到達しなくなる。
            // アクセスコントロールリストでIP制限してなきゃ入らなくていいが、とりあえず入れてる。
            Thread.Sleep(optionData.dnsResolveWaitMilliSec);

            // 逆引きする
            foreach (String orgIpAddr in ipList)
            {
                // Normalised the same way as in getHostName, so the cache key and the lookup key
                // match.
                String ipAddr = FstaffUtil.convertIPv4ZeroCut(orgIpAddr);
                // The cache is checked on the caller's thread: an address repeated in ipList while
                // its first lookup is still running is not cached yet and is started again on
                // another worker, and the later result is dropped by the ContainsKey guard.
                if (this.ipHostDict.ContainsKey(ipAddr) == false)
                {
                    // 結果が空いている配列を待ちうける
                    bool isContinueLoop = true;
                    int hit = -1;
                    while (isContinueLoop)
                    {
                        // スレッドの実行終了しているものを探し、開始する
                        int runingCount = 0;
                        // runingCount here counts idle workers; each idle worker is harvested, and
                        // the first idle index becomes hit.
                        for (int j = 0; j < reportDNSImplArray.Length; j++)
                        {
                            ReportDNSImpl impl = reportDNSImplArray[j];
                            if (impl.isRunning() == false)
                            {
                                // A fresh worker has an empty ipAddress and is skipped; hostName
                                // is read only after that worker's thread has ended.
                                if (0 < impl.ipAddress.Length && !ipHostDict.ContainsKey(impl.ipAddress))
                                {
                                    ipHostDict.Add(impl.ipAddress, decodePunycode(impl.hostName));
                                }
                                runingCount++;

                                if (hit == -1)
                                {
                                    hit = j;
                                }
                            }
                        }

                        if (runingCount == 0)
                        {
                            // 全部起動中なら少し待つ
                            Thread.Sleep(100);
                        }
                        else
                        {
                            isContinueLoop = false;
                        }
                    }
                    // The address is assigned only to an idle worker, so a running lookup never
                    // sees its address change.
                    reportDNSImplArray[hit].ipAddress = ipAddr;
                    reportDNSImplArray[hit].start();
                }
            }

            // 全部起動してたら返却してもよいが、起動していない場合があるので
            // その場合は起動していない場合も追加されない。
            // で、再度呼び出されて、次が起動する。
            
            // 起動していないものを探し、起動を待つ
            // なぜ起動を待つかというと、次ののレポートでここには存在しないです。そしてDNSを再度解決しに行きます。となると、診断に間に合わない
            //                                                                   ここにあるのに解決しにいっているのが無駄
            // こうすると現状スループットが落ちるだけで速い。異常には非常に遅くなる可能性あり。
            bool isContinueLoop2 = true;
            // Polls every 100 ms until all workers are idle, harvesting each one; a slow lookup
            // holds this call for as long as Dns.GetHostEntry takes.
            while (isContinueLoop2)
            {
                // 開始しているものを探し、待つ
                int runingCount = 0;
                for (int j = 0; j < reportDNSImplArray.Length; j++)
                {
                    ReportDNSImpl impl = reportDNSImplArray[j];
                    if (impl.isRunning() == false)
                    {
                        if (0 < impl.ipAddress.Length && !ipHostDict.ContainsKey(impl.ipAddress))
                        {
                            ipHostDict.Add(impl.ipAddress, decodePunycode(impl.hostName));
                        }
                        runingCount++;
                    }
                }

                if (runingCount == reportDNSImplArray.Length)
                {
                    // 全部起動完了していたら抜ける
                    isContinueLoop2 = false;
                }
                else
                {
                    // 全部起動していないなら少し待つ
                    Thread.Sleep(100);
                }
            }

            return this.ipHostDict;
        }

        public String getHostName(String orgIpAddr)
        {
            // Null or empty input is returned unchanged; otherwise the zero-trimmed address is
            // returned when no name is cached for it.
            String ret = orgIpAddr;

            if(orgIpAddr != null && orgIpAddr.Length > 0)
            {
                String ipAddr = FstaffUtil.convertIPv4ZeroCut(orgIpAddr);  // 0埋めされたIPv4アドレスの先頭の0を除く
                ret = ipAddr;
                if(ipHostDict != null && ipHostDict.ContainsKey(ipAddr))
                {
                    ret = ipHostDict[ipAddr];
                }
            }
            
            return ret;
        }

        // ユニークコードのドメインかどうかチェックする
        //   ユニコードドメイン（xn--から始まる文字列。）を、内部的に使われている
        //   文字コードUnicode（UTF-16BE。 C#/VB.NETのstring型）に変換する。
        //   アルファベットとハイフン（とドット）しか使われていないドメインは
        //   ユニコードドメインではないと判断され、そのまま返される。
        public String decodePunycode(String str)
        {
            String ret = str;

            if(str == null || str.Length == 0)
            {
                return String.Empty;
            }

            if (str.StartsWith("xn--"))
            {
                System.Globalization.IdnMapping idn = new System.Globalization.IdnMapping();
                
                // IdnMapping.GetUnicode throws ArgumentException on malformed input; such a name
                // is kept as the resolver gave it.
                try
                {
                    ret = idn.GetUnicode(ret);
                }
                catch (ArgumentException)
                {
                }
            }

            return ret;
        }


    }
}

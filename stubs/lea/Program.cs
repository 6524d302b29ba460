// Stand-in for fstaff_lea_com.exe, the Check Point LEA client that the syslog service and the
// program start (no Check Point management server can be had here). It takes their command line
//   -m Test|Notify|Report -c <lea.conf> -l <log file> -e <error log file> -h <host> [-i <interval> -t <lag>]
// and copies, byte for byte, the file named by the environment variable FSTAFF_LEA_RECORDS (LEA
// records, one a line) to the -l log file, then exits 0. Without that file it writes one line to
// the -e error log file and exits 1. It does not read lea.conf and talks to no server.
using System;
using System.Collections.Generic;
using System.IO;

namespace LeaStandIn
{
    static class Program
    {
        const string RecordsVariable = "FSTAFF_LEA_RECORDS";

        static int Main(string[] args)
        {
            Dictionary<string, string> options = new Dictionary<string, string>();
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                options[args[i]] = args[i + 1];
            }
            if (!options.ContainsKey("-l") || !options.ContainsKey("-e"))
            {
                Console.Error.WriteLine("usage: fstaff_lea_com -m mode -c conf -l log -e errlog -h host [-i interval -t lag]");
                return 2;
            }

            string records = Environment.GetEnvironmentVariable(RecordsVariable);
            if (string.IsNullOrEmpty(records) || !File.Exists(records))
            {
                File.WriteAllText(options["-e"], "fstaff_lea_com stand-in: no LEA records file (" + RecordsVariable + "=" + records + ")\r\n");
                return 1;
            }
            File.WriteAllBytes(options["-l"], File.ReadAllBytes(records));
            return 0;
        }
    }
}

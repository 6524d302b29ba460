/*
 * Holds per-protocol connection type, count and bytes. It is built empty, from explicit values, or
 * from a tab-separated line of protocol, type, count and bytes.
 */
using System;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    public class NormalProtocolReportCD
    {
        public string protocol { get; set; }
        public UInt32 conType { get; set; }
        public UInt32 conCnt { get; set; }
        public UInt64 band { get; set; }

        public NormalProtocolReportCD()
        {
            this.protocol = "";
            this.conType = 0;
            this.conCnt = 0;
            this.band = 0;
        }

        /// <summary>
        /// Copies the arguments unchanged with no checks; a null protocol stays null.
        /// </summary>
        public NormalProtocolReportCD(
            string protocol,
            UInt32 conType,
            UInt32 conCnt,
            UInt64 band)
        {
            this.protocol = protocol;
            this.conType = conType;
            this.conCnt = conCnt;
            this.band = band;
        }

        /// <summary>
        /// Fields are handled by position inside the loop, so a short line keeps 0 for the missing
        /// numbers and never throws. Extra fields are ignored.
        /// </summary>
        public NormalProtocolReportCD(string line)
        {
            string[] sData = line.Split('\t');
            UInt32 sVal = 0;
            UInt64 sVal2 = 0;

            for (int i = 0; i < sData.Length; i++)
            {
                // The scratch values are reset on each pass, although TryParse already sets them
                // to 0 on failure.
                sVal = 0;
                sVal2 = 0;
                switch (i)
                {
                    case (0):
                        this.protocol = sData[i];
                        break;

                    case (1):
                        if (UInt32.TryParse(sData[i], out sVal))
                        { this.conType = sVal; }

                        break;
                    case (2):
                        if (UInt32.TryParse(sData[i], out sVal))
                        { this.conCnt = sVal; }

                        break;
                    case (3):
                        // Bytes are parsed into a 64-bit value, so totals above UInt32.MaxValue
                        // are kept rather than dropped to 0.
                        if (UInt64.TryParse(sData[i], out sVal2))
                        { this.band = sVal2; }

                        break;
                }

            }
        }
    }
}

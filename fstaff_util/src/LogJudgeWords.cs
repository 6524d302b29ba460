/*
 * Groups one keyword set per firewall vendor under short property names. The constructor fills
 * every property with a new instance, so the log data classes can read judge.CP, judge.CISCO and
 * the other sets directly. The setters are public, so any set can be replaced later.
 */
namespace SytaZo.FIREWALLstaff.fstaff_util
{
	public class LogJudgeWords
	{
		public const char DELIM = '|';

		#region public Property
		public NetscreenWords NS { get; set; }
		public FortiGateWords FG { get; set; }
		public PaloAltoWords PA { get; set; }
		public SRXWords SRX { get; set; }
		public CheckPointWords CP { get; set; }
		public IPCOMWords IPCOM { get; set; }
		public SonicWALLWords SW { get; set; }
		public CiscoWords CISCO { get; set; }
		#endregion

		#region public Constructor
		public LogJudgeWords()
		{
			this.NS = new NetscreenWords();
			this.FG = new FortiGateWords();
			this.PA = new PaloAltoWords();
			this.SRX = new SRXWords();
			this.CP = new CheckPointWords();
			this.IPCOM = new IPCOMWords();
			this.SW = new SonicWALLWords();
			this.CISCO = new CiscoWords();
		}
		#endregion
	}
}

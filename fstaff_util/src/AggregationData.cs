/*
 * Holds one collection target's results: two SIW file paths plus empty GraphData2, OneDictData and
 * SummaryData2 containers. The parameterless constructor leaves both paths empty. The other
 * constructor derives both paths from the firewall and date through FstaffUtil.getSIWFilePath,
 * passing true for the second one.
 */
using System;

namespace SytaZo.FIREWALLstaff.fstaff_util {
	/// <summary>
	/// SIW集計結果保持用クラス
	/// </summary>
	public class AggregationData {
		public AggregationData() {
			this.siwFile     = "";
			this.siwTmpFile  = "";
			this.graphData2  = new GraphData2();
			this.mainData    = new OneDictData();
			this.summaryData2 = new SummaryData2();
		}

		public AggregationData(FirewallData firewallData, DateTime date) {
			this.siwFile     = FstaffUtil.getSIWFilePath(firewallData, date);
			this.siwTmpFile  = FstaffUtil.getSIWFilePath(firewallData, true, date);
			this.graphData2  = new GraphData2();
			this.mainData    = new OneDictData();
			this.summaryData2 = new SummaryData2();
		}

		public string siwFile { get; set; }

		public string siwTmpFile { get; set; }

		public GraphData2 graphData2 { get; set; }

		public OneDictData mainData { get; set; }

		public SummaryData2 summaryData2 { get; set; }
	}
}

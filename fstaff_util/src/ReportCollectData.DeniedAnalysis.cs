/*
 * Turns collected report records into analysis results and chart rows. anaRepDnyConDaily takes
 * denied-connection records, builds a per-direction total with top-N lists and "over" flags, and
 * stores them in ard.dnyConDict keyed by direction name. It also passes ranked addresses to
 * logOption.reportDNS before any host names are read from it. anaRepOtherDaily writes six
 * event-type totals into counters on the same ard object. execSQLAlllChart builds one string row
 * per interval entry: an axis label from the entry, then one summed value per requested direction.
 */
using System.Linq;
using System;
using System.Collections.Generic;
namespace SytaZo.FIREWALLstaff.fstaff_util
{
 public partial class ReportCollectData
 {
  public void anaRepDnyConDaily( System.Collections.Generic.List< NormalPrtGrpReportCD2 > dataDnyCon , AnalysisResultData ard , FstaffCommon.FW_TYPE fwType , int top , LogAnalyzeOption logOption ) {
   LogBaseData.DIRECTION[] idxDirec = null ;
   // The firewall type picks which direction set is walked, either with or without a VPN
   // direction.
   if( FstaffGui.isDnyConVpn( fwType ) ) {
    idxDirec = ReportCreateUtil.idxDirectionWithVpn ;
   }else {
    idxDirec = ReportCreateUtil.idxDirectionNonVpn ;
   }
   ulong cnt = 0 ;
   uint topCntSrc = 0 ;
   uint topCntDst = 0 ;
   uint topCntPrt = 0 ;
   System.Collections.Generic.IEnumerable< string > topPrt = null ;
   System.Collections.Generic.IEnumerable< string > topSrc = null ;
   System.Collections.Generic.IEnumerable< string > topDst = null ;
   LogBaseData.DIRECTION[] array = idxDirec ;
   for( int loop = 0 ; loop < array.Length ; loop++ ) {
    LogBaseData.DIRECTION direc = array[ loop ] ;
    // ExtDmz and ExtInt rank port groups and destinations; every other direction ranks sources and
    // destinations.
    if( direc == LogBaseData.DIRECTION.ExtDmz || direc == LogBaseData.DIRECTION.ExtInt ) {
     // Counts are summed as ulong over every record whose direc is this direction;
     // no match gives zero, and then no result entry is added below.
     cnt = ( ulong )dataDnyCon.Where( s => ( LogBaseData.DIRECTION )s.direc == direc ).Sum( s => s.conCnt );
     // The topCnt values are the number of distinct keys for this direction; the ordering before
     // Count() does not change the result.
     topCntPrt = ( uint )dataDnyCon.Where( s2 => ( LogBaseData.DIRECTION )s2.direc == direc ).GroupBy( s3 => s3.prtGrp ).OrderByDescending( s => s.Sum( s4 => s4.conCnt ) ).ThenBy( s4 => s4.Key ).Select( s5 => s5.Key ).Count();
     topCntDst = ( uint )dataDnyCon.Where( s2 => ( LogBaseData.DIRECTION )s2.direc == direc ).GroupBy( s3 => s3.dst ).OrderByDescending( s => s.Sum( s4 => s4.conCnt ) ).ThenBy( s4 => s4.Key ).Select( s5 => s5.Key ).Count();
     // These queries are lazy LINQ, so each Count() or foreach below runs them again against
     // dataDnyCon. Ties in summed conCnt are ordered by key ascending.
     topPrt = dataDnyCon.Where( s2 => ( LogBaseData.DIRECTION )s2.direc == direc ).GroupBy( s3 => s3.prtGrp ).OrderByDescending( s => s.Sum( s4 => s4.conCnt ) ).ThenBy( s4 => s4.Key ).Select( s5 => s5.Key ).Take( top );
     topDst = dataDnyCon.Where( s2 => ( LogBaseData.DIRECTION )s2.direc == direc ).GroupBy( s3 => s3.dst ).OrderByDescending( s => s.Sum( s4 => s4.conCnt ) ).ThenBy( s4 => s4.Key ).Select( s5 => s5.Key ).Take( top );
    }else {
     cnt = ( ulong )dataDnyCon.Where( s => ( LogBaseData.DIRECTION )s.direc == direc ).Sum( s => s.conCnt );
     topCntSrc = ( uint )dataDnyCon.Where( s2 => ( LogBaseData.DIRECTION )s2.direc == direc ).GroupBy( s3 => s3.src ).OrderByDescending( s => s.Sum( s4 => s4.conCnt ) ).ThenBy( s4 => s4.Key ).Select( s5 => s5.Key ).Count();
     topCntDst = ( uint )dataDnyCon.Where( s2 => ( LogBaseData.DIRECTION )s2.direc == direc ).GroupBy( s3 => s3.dst ).OrderByDescending( s => s.Sum( s4 => s4.conCnt ) ).ThenBy( s4 => s4.Key ).Select( s5 => s5.Key ).Count();
     topSrc = dataDnyCon.Where( s2 => ( LogBaseData.DIRECTION )s2.direc == direc ).GroupBy( s3 => s3.src ).OrderByDescending( s => s.Sum( s4 => s4.conCnt ) ).ThenBy( s4 => s4.Key ).Select( s5 => s5.Key ).Take( top );
     topDst = dataDnyCon.Where( s2 => ( LogBaseData.DIRECTION )s2.direc == direc ).GroupBy( s3 => s3.dst ).OrderByDescending( s => s.Sum( s4 => s4.conCnt ) ).ThenBy( s4 => s4.Key ).Select( s5 => s5.Key ).Take( top );
    }
    // The ranked addresses go through changeData3 into a list, which is given to
    // reportDNS.getIpHostDict before the result lists are filled.
    if( topSrc != null ) {
     System.Collections.Generic.List< string > ips = new System.Collections.Generic.List< string >();
     this.changeData3( topSrc , ref ips );
     logOption.reportDNS.getIpHostDict( ips );
    }
    if( topDst != null ) {
     System.Collections.Generic.List< string > ips2 = new System.Collections.Generic.List< string >();
     this.changeData3( topDst , ref ips2 );
     logOption.reportDNS.getIpHostDict( ips2 );
    }
    AnalysisResult temp = new AnalysisResult();
    // A direction with no denied connections gets no dictionary entry. The ulong total is narrowed
    // to uint here.
    if( cnt != 0 ) {
     temp.conCnt = ( uint )cnt;
     string direcItem = System.Enum.GetName( typeof( LogBaseData.DIRECTION ) , direc );
     if( direc == LogBaseData.DIRECTION.ExtDmz || direc == LogBaseData.DIRECTION.ExtInt ) {
      // Over flags show that Take(top) cut the list. For example, 7 distinct destinations with top
      // = 5 keeps 5, and 5 < 7 sets dstOver; with top = 7 or more it stays false.
      temp.prtOver = ( ( ulong )topPrt.Count() < ( ulong )topCntPrt );
      temp.dstOver = ( ( ulong )topDst.Count() < ( ulong )topCntDst );
      // Port-group keys are passed through reportDNS.getHostName, while source and destination
      // keys are stored as they are.
      foreach( string prt in topPrt ) {
       temp.prtLst.Add( logOption.reportDNS.getHostName( prt ) );
      }
      foreach( string dst in topDst ) {
       temp.dstLst.Add( dst );
      }
     }else {
      temp.srcOver = ( ( ulong )topSrc.Count() < ( ulong )topCntSrc );
      temp.dstOver = ( ( ulong )topDst.Count() < ( ulong )topCntDst );
      foreach( string src in topSrc ) {
       temp.srcLst.Add( src );
      }
      foreach( string dst2 in topDst ) {
       temp.dstLst.Add( dst2 );
      }
     }
     // If the direction name is already present, the earlier result is kept and this one is
     // dropped.
     if( !ard.dnyConDict.ContainsKey( direcItem ) ) {
      ard.dnyConDict.Add( direcItem , temp );
     }
    }
   }
  }
  /// <summary>
  /// Fills the counters on ard itself and returns the same instance for chaining.
  /// </summary>
  public AnalysisResultData anaRepOtherDaily( System.Collections.Generic.List< SecurityDailySingleReportCD > dataSng , AnalysisResultData ard ) {
   SecurityReportData.SEC_REPORT_TYPE[] idxItem = new SecurityReportData.SEC_REPORT_TYPE[]{ SecurityReportData.SEC_REPORT_TYPE.PingFail , SecurityReportData.SEC_REPORT_TYPE.LinkDown , SecurityReportData.SEC_REPORT_TYPE.ConnectionFail , SecurityReportData.SEC_REPORT_TYPE.LoginSuccess , SecurityReportData.SEC_REPORT_TYPE.LoginFail , SecurityReportData.SEC_REPORT_TYPE.HADown };
   for( int loop = 0 ; loop < idxItem.Length ; loop++ ) {
    SecurityReportData.SEC_REPORT_TYPE item = idxItem[ loop ] ;
    string itemMem = System.Enum.GetName( typeof( SecurityReportData.SEC_REPORT_TYPE ) , item );
    // Each record's secRepType holds the enum member name, so it is compared with that name.
    ulong cnt = ( ulong )dataSng.Where( s => s.secRepType == itemMem ).Sum( s => s.conCnt );
    AnalysisResult temp = new AnalysisResult();
    switch( item ) {
    // Each total is narrowed from ulong to uint when stored. A type with no matching records
    // stores 0.
    case SecurityReportData.SEC_REPORT_TYPE.PingFail:ard.cntPingFail = ( uint )cnt;
     break;
    case SecurityReportData.SEC_REPORT_TYPE.LinkDown:ard.cntLinkDown = ( uint )cnt;
     break;
    case SecurityReportData.SEC_REPORT_TYPE.ConnectionFail:ard.cntConFail = ( uint )cnt;
     break;
    case SecurityReportData.SEC_REPORT_TYPE.LoginSuccess:ard.cntLoginSucs = ( uint )cnt;
     break;
    case SecurityReportData.SEC_REPORT_TYPE.LoginFail:ard.cntLoginFail = ( uint )cnt;
     break;
    case SecurityReportData.SEC_REPORT_TYPE.HADown:ard.cntHADown = ( uint )cnt;
     break;
    default:
     break;
    }
   }
   return ard;
  }
  /// <summary>
  /// Each returned row is one interval entry. Records match a row only when dateTime equals the
  /// entry string exactly and itemName equals keyName.
  /// </summary>
  public System.Collections.Generic.List< string[] > execSQLAlllChart( System.Collections.Generic.List< ReportGraphCD > data , string keyName , System.Collections.Generic.List< LogBaseData.DIRECTION > direcLst , System.Collections.Generic.List< string > intervalLst , LogAnalyzeOption logAnalyzeOption , ReportCreateUtil.DATA_UNIT dataUnit ) {
   System.Collections.Generic.List< string[] > retLst = new System.Collections.Generic.List< string[] >();
   System.Collections.Generic.List< LogBaseData.DIRECTION > tmpDirecLst = new System.Collections.Generic.List< LogBaseData.DIRECTION >();
   bool returnAllSum = false;
   // When All is the only direction requested and keyName is not one of the four filtering/spam
   // graph types, the single column is a sum over FromExt, FromDmz, FromInt, VPN and Other
   // records. In every other case, records are matched on the requested direction itself.
   if( direcLst.Count() == 1 && direcLst[ 0 ] == LogBaseData.DIRECTION.All ) {
    string Spam = System.Enum.GetName( typeof( SecurityReportData.SEC_GRAPH_TYPE ) , SecurityReportData.SEC_GRAPH_TYPE.Spam );
    string Webfiltering = System.Enum.GetName( typeof( SecurityReportData.SEC_GRAPH_TYPE ) , SecurityReportData.SEC_GRAPH_TYPE.Webfiltering );
    string WebfilteringPass = System.Enum.GetName( typeof( SecurityReportData.SEC_GRAPH_TYPE ) , SecurityReportData.SEC_GRAPH_TYPE.WebfilteringPass );
    string ContentFiltering = System.Enum.GetName( typeof( SecurityReportData.SEC_GRAPH_TYPE ) , SecurityReportData.SEC_GRAPH_TYPE.ContentFiltering );
    if( keyName != Spam && keyName != Webfiltering && keyName != WebfilteringPass && keyName != ContentFiltering ) {
     returnAllSum = true;
     tmpDirecLst.Add( LogBaseData.DIRECTION.FromExt );
     tmpDirecLst.Add( LogBaseData.DIRECTION.FromDmz );
     tmpDirecLst.Add( LogBaseData.DIRECTION.FromInt );
     tmpDirecLst.Add( LogBaseData.DIRECTION.VPN );
     tmpDirecLst.Add( LogBaseData.DIRECTION.Other );
    }
   }
   foreach( string str in intervalLst ) {
    // Column 0 holds the label; columns 1..n follow the order of direcLst.
    string[] values = new string[direcLst.Count() + 1];
    switch(logAnalyzeOption.reportInterval){
     case LogAnalyzeOption.ReportInterval.daily:
      int intDay = 0;
      // A daily entry that does not parse as an integer gives the label "0".
      int.TryParse(str, out intDay);
      values[0] = intDay.ToString();
     break;
     case LogAnalyzeOption.ReportInterval.weekly:
      // The weekly, monthly, yearly and period branches use DateTime.Parse, which throws on a
      // string it cannot read. An interval value not listed here leaves the label null.
      DateTime weekDt = DateTime.Parse(str);
      DayOfWeek dayOfWeek =  weekDt.DayOfWeek;
      values[0] =  FstaffGui.getDayOfWeek(dayOfWeek);
     break;
     case LogAnalyzeOption.ReportInterval.monthly:
      DateTime monthDt = DateTime.Parse(str);
      int dayDt = monthDt.Day;
      // A monthly entry falling on the 15th of its month gives the label "15".
      values[0] = dayDt.ToString();
     break;
     case LogAnalyzeOption.ReportInterval.yearly:
      DateTime yearDt = DateTime.Parse(str);
      int yearMonth = yearDt.Month;
      values[0] = yearMonth.ToString();
     break;
     case LogAnalyzeOption.ReportInterval.period:
      if(logAnalyzeOption.periodType == LogAnalyzeOption.PeriodType.Long){
       DateTime longDt = DateTime.Parse(str);
       int monthLgDt = longDt.Month;
       values[0] = monthLgDt.ToString();
      }else{
       DateTime shortDt = DateTime.Parse(str);
       // A short period gives "month/day" without zero padding, for example March 5 gives "3/5".
       string mmdd = shortDt.Month.ToString() + "/" + shortDt.Day.ToString();
       values[0] = mmdd;
      }
     break;
    }
    for( int loop = 0 ; loop < direcLst.Count() ; loop++ ) {
     LogBaseData.DIRECTION direc = direcLst[ loop ] ;
     decimal cnt = 0 ;
     // DataSize adds up band; any other unit adds up conCnt.
     if(dataUnit == ReportCreateUtil.DATA_UNIT.Band){
      // The five-direction sum adds each direction's total into cnt. The non-summing path assigns
      // cnt directly.
      if( returnAllSum ) {
       foreach( LogBaseData.DIRECTION tmpDirec in tmpDirecLst ) {
        // Each band total is summed as decimal and then cast to ulong, so any fraction is dropped
        // before it is added.
        cnt += ( ulong )data.Where( s => s.itemName == keyName && s.dateTime == str && ( LogBaseData.DIRECTION )s.direc == tmpDirec ).Select( s => ( decimal )s.band ).Sum();
       }
      }else {
       cnt = ( ulong )data.Where( s => s.itemName == keyName && s.dateTime == str && ( LogBaseData.DIRECTION )s.direc == direc ).Select( s => ( decimal )s.band ).Sum();
      }
     }else{
      if( returnAllSum ) {
       foreach( LogBaseData.DIRECTION tmpDirec in tmpDirecLst ) {
        cnt += data.Where( s => s.itemName == keyName && s.dateTime == str && ( LogBaseData.DIRECTION )s.direc == tmpDirec ).Select( s => ( decimal )s.conCnt ).Sum();
       }
      }else {
       cnt = data.Where( s => s.itemName == keyName && s.dateTime == str && ( LogBaseData.DIRECTION )s.direc == direc ).Select( s => ( decimal )s.conCnt ).Sum();
      }
     }
     // decimal.ToString uses the current culture's number format.
     values[ loop + 1 ] = cnt.ToString();
    }
    retLst.Add( values );
   }
   return retLst;
  }
 }
}

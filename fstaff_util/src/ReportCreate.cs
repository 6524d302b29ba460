/*
 * Declares the operations a report writer offers: titles, text, page and line breaks, tables and
 * charts, a temporary output path, a summary page built from ReportStateData, and closing.
 */
using System.Windows.Forms;
using System.Collections.Generic;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
	public interface ReportCreate
	{
		void close();
		void breakPage();
		void breakLine();
		void printString(List<string> strs);
		void printTitle(string title);
		void printExplanation(List<string> explanation);
		/// <summary>
		/// Tables and charts each come in two overloads, one taking a two-dimensional ulong grid
		/// and one taking a two-dimensional string grid.
		/// </summary>
		void printTable(ulong[,] dataUlong);
		void printTable(string[,] dataString);
		void printChart(ulong[,] dataUlong);
		void printChart(string[,] dataString);
		string getOutputTmpPath();
		void createPageDO_summary(ReportStateData rsd);
	}
}

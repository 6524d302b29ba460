/*
 * Builds bar and pie chart images for reports from ranking tables, and sums per-direction graph
 * data into summary rows. Both chart builders read their points through getChartPoints. When there
 * is nothing to draw, they return false without writing a file. Otherwise they pass the finished
 * Chart to saveChart, which fixes the pixel size and image format for HTML or Word output.
 * ElementPosition values are percentages of the chart image, which is why the legend rates below
 * are percentages.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms.DataVisualization.Charting;
using static SytaZo.FIREWALLstaff.fstaff_util.FstaffMLStatic;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    /// <summary>
    /// レポートの棒グラフ・円グラフと、グラフ・画像の大きさ。
    /// </summary>
    public static partial class ReportCreateUtil
    {
        // HTML レポートのグラフ画像の大きさ（ピクセル）と文字の大きさ
        public const int ROW_IMAGE_WIDTH_HTML = 600;
        public const int ROW_IMAGE_HEIGHT_HTML = 300;
        /// <summary>
        /// Point size used for every axis title, axis label and legend font, in both the HTML and
        /// the Word charts.
        /// </summary>
        public const float FONT_SIZE_HTML = 9F;

        // Word レポートのグラフ画像の大きさ（ピクセル）
        private const int ROW_IMAGE_WIDTH_WORD = 640;
        /// <summary>
        /// Word charts are rendered at this pixel size through getWidth and getHeight in saveChart.
        /// </summary>
        private const int ROW_IMAGE_HEIGHT_WORD = 320;

        // 凡例の占める割合（%）
        private const float LEGEND_RATE_BOTTOM = 20F;
        /// <summary>
        /// Example: with the right legend, the plot area is 100 - 25 = 75 wide and the legend
        /// starts at x = 75. With the bottom legend, the plot is 80 high and the legend starts at y
        /// = 80.
        /// </summary>
        private const float LEGEND_RATE_RIGHT = 25F;

        public static int getWidth()
        {
            // saveChart sizes Word charts through this getter rather than reading the constant
            // directly.
            return ROW_IMAGE_WIDTH_WORD;
        }

        public static int getHeight()
        {
            return ROW_IMAGE_HEIGHT_WORD;
        }

        /// <summary>
        /// 画面の解像度（横）。画像のピクセル数から Word 上の大きさを求めるのに使う。
        /// </summary>
        public static float getDpiWidth()
        {
            // The 1x1 bitmap exists only to obtain a Graphics whose resolution can be read. Both
            // objects are disposed before the value is returned.
            using (Bitmap bmp = new Bitmap(1, 1))
            using (Graphics g = Graphics.FromImage(bmp))
            {
                return g.DpiX;
            }
        }

        /// <summary>
        /// 画面の解像度（縦）。
        /// </summary>
        public static float getDpiHeight()
        {
            using (Bitmap bmp = new Bitmap(1, 1))
            using (Graphics g = Graphics.FromImage(bmp))
            {
                return g.DpiY;
            }
        }

        /// <summary>
        /// グラフの文字のフォント（ＭＳ ゴシック）。入っていない環境では標準のゴシック体。
        /// </summary>
        public static FontFamily getFontFamilyChart()
        {
            try
            {
                // The FontFamily constructor throws ArgumentException when the named font is not
                // installed, which the catch below turns into the generic sans-serif fallback.
                return new FontFamily(MW.WORD_FONT_MS_GOTHIC);
            }
            catch (ArgumentException)
            {
                return FontFamily.GenericSansSerif;
            }
        }

        /// <summary>
        /// 凡例のないグラフ領域（画像全体）。
        /// </summary>
        public static ElementPosition getChartFullSize()
        {
            // Used by the bar chart, which adds no legend, so the plot can fill the whole image.
            return new ElementPosition(0F, 0F, 100F, 100F);
        }

        /// <summary>
        /// 凡例（下または右）を除いたグラフ領域。
        /// </summary>
        public static ElementPosition getChartSizeWithLegend2(ChartData chartData)
        {
            // The two legend helpers are complementary. For the same chartData, the plot area and
            // the legend area together exactly tile the image.
            if (chartData.isLegendBottom)
            {
                return new ElementPosition(0F, 0F, 100F, 100F - LEGEND_RATE_BOTTOM);
            }
            return new ElementPosition(0F, 0F, 100F - LEGEND_RATE_RIGHT, 100F);
        }

        /// <summary>
        /// 凡例の領域（下または右）。
        /// </summary>
        public static ElementPosition getChartLegendSize2(ChartData chartData)
        {
            if (chartData.isLegendBottom)
            {
                // Example: bottom legend gives x 0, y 80, width 100, height 20, directly under the
                // plot area from getChartSizeWithLegend2.
                return new ElementPosition(0F, 100F - LEGEND_RATE_BOTTOM, 100F, LEGEND_RATE_BOTTOM);
            }
            return new ElementPosition(100F - LEGEND_RATE_RIGHT, 0F, LEGEND_RATE_RIGHT, 100F);
        }

        /// <summary>
        /// 順位表（順位, 名前, 値, ...）のうちグラフにする行を読む。合計行・空行は除き、
        /// 「その他」行は isOther のときだけ入れる。値は 2 列目で、通信量は KB / MB に切り上げる。
        /// </summary>
        private static List<KeyValuePair<string, decimal>> getChartPoints(string[,] data, DATA_UNIT dataUnit, LogAnalyzeOption logOption, bool isUnitKB, bool isOther, int top)
        {
            List<KeyValuePair<string, decimal>> points = new List<KeyValuePair<string, decimal>>();
            // Divisor that converts byte counts to KB (1024) or MB (1048576), used only when the
            // unit is traffic volume.
            decimal divNum = isUnitKB ? 1024 : 1048576;
            for (int i = 0; i < data.GetLength(0); i++)
            {
                string name = data[i, 1];
                // Rows with no name cell and the total row are never plotted.
                if (name == null || name == ReportCollectData.TB_TOTAL_KEY)
                {
                    continue;
                }
                if (name == ReportCollectData.TB_OTHER_KEY)
                {
                    if (!isOther)
                    {
                        continue;
                    }
                    // The other row bypasses the top limit below and is shown under its display
                    // word instead of the key.
                    name = MW.WORD_OTHER;
                }
                else
                {
                    // A top of 0 or less means no limit. Ranked rows past the limit are skipped,
                    // but the loop continues so that a later other row can still be added.
                    if (top > 0 && points.Count >= top)
                    {
                        continue;
                    }
                    if (logOption.reportDNS != null)
                    {
                        // Only ranked rows get their name replaced through the DNS lookup; the
                        // other row keeps its display word.
                        name = logOption.reportDNS.getHostName(name);
                    }
                }
                decimal val = 0;
                // decimal.TryParse sets val to 0 on failure, so a missing or unparsable value cell
                // is plotted as 0.
                decimal.TryParse(data[i, 2], out val);
                if (dataUnit == DATA_UNIT.Band)
                {
                    // Rounding up means any nonzero traffic shows at least 1. Example: 1500 bytes
                    // in KB is 1500 / 1024 = 1.46, which becomes 2. A value of 0 stays 0.
                    val = Math.Ceiling(val / divNum);
                }
                points.Add(new KeyValuePair<string, decimal>(name, val));
            }
            return points;
        }

        // グラフを画像ファイルに保存する。HTML は PNG、Word は Word 用の形式。
        private static void saveChart(Chart chart, string fileName, bool isHtml)
        {
            if (isHtml)
            {
                // The size must be set before SaveImage, because the saved image takes its pixel
                // dimensions from the chart size.
                chart.Size = new Size(ROW_IMAGE_WIDTH_HTML, ROW_IMAGE_HEIGHT_HTML);
                chart.SaveImage(fileName, ChartImageFormat.Png);
            }
            else
            {
                chart.Size = new Size(getWidth(), getHeight());
                // The Word image format comes from FstaffUtil, so Word charts may use a format
                // other than PNG.
                chart.SaveImage(fileName, FstaffUtil.getWordExtensionImageFormat());
            }
        }

        /// <summary>
        /// 順位表の上位項目を横棒グラフにして fileName に保存する。
        /// 描く値がない（すべて 0）ときは保存せず false を返す。
        /// </summary>
        public static bool makeChartBar(FstaffGui.REPORT_TITLE_OMIT type, string[,] data, DATA_UNIT dataUnit, ReportUtil.CREATE_REPORT_TYPE createReportType,
            LogAnalyzeOption logOption, string fileName, string itemName, bool isHtml, int top, ChartData chartData)
        {
            // Delegates with isForce false, so an all-zero table produces no chart.
            return makeChartBar(type, data, dataUnit, createReportType, logOption, fileName, itemName, isHtml, top, false, chartData);
        }

        /// <summary>
        /// isForce のときは値がすべて 0 でも（通信量が KB 未満などで）グラフを保存する。
        /// </summary>
        public static bool makeChartBar(FstaffGui.REPORT_TITLE_OMIT type, string[,] data, DATA_UNIT dataUnit, ReportUtil.CREATE_REPORT_TYPE createReportType,
            LogAnalyzeOption logOption, string fileName, string itemName, bool isHtml, int top, bool isForce, ChartData chartData)
        {
            // isOther is false, so the bar chart never contains the other row, and top caps the
            // number of ranked rows.
            List<KeyValuePair<string, decimal>> points = getChartPoints(data, dataUnit, logOption, chartData.isUnitKB, false, top);
            decimal total = 0;
            foreach (KeyValuePair<string, decimal> p in points)
            {
                total += p.Value;
            }
            // An empty point list returns false even with isForce, since there would be no bars to
            // draw. isForce only lets an all-zero list through.
            if (points.Count == 0 || (total == 0 && !isForce))
            {
                return false;
            }

            FontFamily fontFamily = getFontFamilyChart();
            ChartArea chartArea = new ChartArea();
            chartArea.Name = "ChartArea1";
            chartArea.Position = getChartFullSize();
            chartArea.AxisX.Title = itemName;
            chartArea.AxisX.TitleFont = new Font(fontFamily, FONT_SIZE_HTML);
            chartArea.AxisX.LabelStyle.Font = new Font(fontFamily, FONT_SIZE_HTML);
            // An interval of 1 keeps every item label on the category axis instead of letting the
            // chart skip labels.
            chartArea.AxisX.Interval = 1;
            chartArea.AxisX.MajorGrid.Enabled = false;
            // In a Bar chart, AxisX is the vertical category axis and AxisY the horizontal value
            // axis, so the unit title belongs on AxisY.
            chartArea.AxisY.Title = getGraphXAxisUnit(type, dataUnit, createReportType, chartData.isUnitKB);
            chartArea.AxisY.TitleFont = new Font(fontFamily, FONT_SIZE_HTML);
            chartArea.AxisY.LabelStyle.Font = new Font(fontFamily, FONT_SIZE_HTML);
            // Value labels get thousands separators and no decimals.
            chartArea.AxisY.LabelStyle.Format = "#,##0";
            if (!chartData.isGraph2D)
            {
                chartArea.Area3DStyle.Enable3D = true;
            }

            Chart chart = new Chart();
            chart.ChartAreas.Add(chartArea);
            Series series = new Series(itemName);
            series.ChartArea = "ChartArea1";
            series.ChartType = SeriesChartType.Bar;
            // 横棒グラフは下から描くので、1位が一番上に来るよう逆順に入れる
            for (int i = points.Count - 1; i >= 0; i--)
            {
                series.Points.AddXY(points[i].Key, points[i].Value);
            }
            chart.Series.Add(series);
            saveChart(chart, fileName, isHtml);
            return true;
        }

        /// <summary>
        /// 順位表の項目（「その他」を含む）を円グラフにして fileName に保存する。
        /// 値の合計が 0 のときは保存せず false を返す。
        /// </summary>
        public static bool makeChartCircle(FstaffGui.REPORT_TITLE_OMIT type, string[,] data, DATA_UNIT dataUnit, ReportUtil.CREATE_REPORT_TYPE createReportType,
            LogAnalyzeOption logOption, string fileName, bool isHtml, bool isUnitKB)
        {
            // The pie includes the other row and has no top limit, so its slices cover the whole
            // ranking table apart from the total row.
            List<KeyValuePair<string, decimal>> points = getChartPoints(data, dataUnit, logOption, isUnitKB, true, 0);
            decimal total = 0;
            foreach (KeyValuePair<string, decimal> p in points)
            {
                total += p.Value;
            }
            // An empty point list also has a total of 0, so this single check covers both the
            // no-rows and the all-zero cases.
            if (total == 0)
            {
                return false;
            }

            FontFamily fontFamily = getFontFamilyChart();
            ChartArea chartArea = new ChartArea();
            chartArea.Name = "ChartArea1";
            // The plot area leaves the right 25% for the legend, the same split that
            // getChartSizeWithLegend2 returns for a right-side legend.
            chartArea.Position = new ElementPosition(0F, 0F, 100F - LEGEND_RATE_RIGHT, 100F);

            Legend legend = new Legend();
            legend.Name = "Legend1";
            legend.Docking = Docking.Right;
            legend.Font = new Font(fontFamily, FONT_SIZE_HTML);
            legend.Position = new ElementPosition(100F - LEGEND_RATE_RIGHT, 0F, LEGEND_RATE_RIGHT, 100F);

            Chart chart = new Chart();
            chart.ChartAreas.Add(chartArea);
            chart.Legends.Add(legend);
            // The series is named after the enum name of the report item.
            Series series = new Series(Enum.GetName(typeof(FstaffGui.REPORT_TITLE_OMIT), type));
            series.ChartArea = "ChartArea1";
            series.ChartType = SeriesChartType.Pie;
            // The series is linked to the legend by name, so this string must match legend.Name
            // above.
            series.Legend = "Legend1";
            foreach (KeyValuePair<string, decimal> p in points)
            {
                series.Points.AddXY(p.Key, p.Value);
            }
            chart.Series.Add(series);
            saveChart(chart, fileName, isHtml);
            return true;
        }

        /// <summary>
        /// グラフの元データ（時刻ごと・方向ごとの値）から、方向ごとの合計の表を作る。
        /// 行は [方向, 回数(, 通信量)]。ゾーン間（isZoneSep でない）の表は最後に合計行を付ける。
        /// ゾーン別の表は、表示しない DMZ・VPN の行を書き出し側が末尾から落とすので合計行を付けない。
        /// </summary>
        public static List<string[]> makeTableForGraph(List<LogBaseData.DIRECTION> direcLst, List<string[]> cntData, List<string[]> bndData, bool isZoneSep, FirewallData firewallData)
        {
            List<string[]> ret = new List<string[]>();
            decimal cntAll = 0;
            decimal bndAll = 0;
            for (int i = 0; i < direcLst.Count; i++)
            {
                // Direction i is read from column i + 1 of each row. Column 0 of every row is
                // never summed as a direction.
                decimal cnt = sumColumn(cntData, i + 1);
                cntAll += cnt;
                string direc = FstaffGui.getDirectionStringForRep(direcLst[i], firewallData);
                // Without traffic data, each row has two columns; with it, each row has three. The
                // total row follows the same shape.
                if (bndData == null)
                {
                    ret.Add(new string[] { direc, cnt.ToString() });
                }
                else
                {
                    decimal bnd = sumColumn(bndData, i + 1);
                    bndAll += bnd;
                    ret.Add(new string[] { direc, cnt.ToString(), bnd.ToString() });
                }
            }
            // Example: two directions with count rows ["t1","3","5"] and ["t2","1","0"] give rows
            // with counts 4 and 5, plus a total row of 9 when isZoneSep is false.
            if (!isZoneSep)
            {
                if (bndData == null)
                {
                    ret.Add(new string[] { MW.WORD_TOTAL, cntAll.ToString() });
                }
                else
                {
                    ret.Add(new string[] { MW.WORD_TOTAL, cntAll.ToString(), bndAll.ToString() });
                }
            }
            return ret;
        }

        // 各行の col 列の値の合計
        private static decimal sumColumn(List<string[]> data, int col)
        {
            decimal sum = 0;
            // A null list sums to 0, which keeps makeTableForGraph working when a data list is
            // absent.
            if (data == null)
            {
                return sum;
            }
            foreach (string[] row in data)
            {
                decimal val = 0;
                // Null rows, rows too short to have the column and cells that do not parse are
                // skipped rather than counted as errors.
                if (row != null && col < row.Length && decimal.TryParse(row[col], out val))
                {
                    sum += val;
                }
            }
            return sum;
        }
    }
}

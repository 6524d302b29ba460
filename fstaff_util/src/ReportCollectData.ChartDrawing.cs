/*
 * Draws line charts from rows of string data and saves each one as an image file. In each row,
 * element 0 is the X label and the later elements are numeric values. makeChartLine draws one
 * series per device column, plus an optional total series, and returns the path it saved to.
 * makeChart draws a single series from column 1 and saves into a folder. Both follow the same
 * steps: pick an X label interval, set up axes and fonts, scan the values to decide whether the Y
 * axis needs fixed integer ticks, add the series, then size the chart for HTML or document output
 * and save it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms.DataVisualization.Charting;

using System.Drawing;

namespace SytaZo.FIREWALLstaff.fstaff_util
{
    public partial class ReportCollectData
    {
        /// <summary>
        /// Convenience overload: calls the full makeChartLine with vpnInData and isSec set to
        /// false, so no trailing VPN or sec columns are dropped from the per-device series.
        /// </summary>
        public string makeChartLine(FstaffGui.REPORT_TITLE_OMIT type, List<string[]> cntData, ReportCreateUtil.DATA_UNIT dataUnit, List<string> direcLst, bool isAll, string addStr, bool isNotDmz, LogAnalyzeOption logOption, ReportUtil.CREATE_REPORT_TYPE createReportType, bool isHtml, string filePath, ChartData chartData)
        {
            bool vpnInData = false;
            bool isSec = false;
            return makeChartLine(type, cntData, dataUnit, direcLst, isAll, vpnInData, addStr, isNotDmz, isSec, logOption, createReportType, isHtml, filePath, chartData);
        }

        /// <summary>
        /// cntData must hold at least one row, because row 0 fixes dataLength. Every row is read up
        /// to that length. direcLst needs at least devicecnt entries, since entry j names the
        /// series for value column j+1. Band values are scaled by divNum and rounded up before they
        /// are plotted.
        /// </summary>
        public string makeChartLine(FstaffGui.REPORT_TITLE_OMIT type, List<string[]> cntData, ReportCreateUtil.DATA_UNIT dataUnit, List<string> direcLst, bool isAll, bool vpnInData, string addStr, bool isNotDmz, bool isSec, LogAnalyzeOption logOption, ReportUtil.CREATE_REPORT_TYPE createReportType, bool isHtml, string filePath, ChartData chartData)
        {
            bool isGraph2D = chartData.isGraph2D;
            bool isUnitKB = chartData.isUnitKB;
            int cntDataCnt = cntData.Count;
            int dataLength = cntData[0].Length;
            string[][] cntDataArr = cntData.ToArray();
            int interval;
            // For period reports, the X axis labels every second point once there are more than 12
            // rows, so that crowded labels do not overlap. For example, 20 rows give interval 2
            // and 10 rows give interval 1.
            if (logOption.reportInterval == LogAnalyzeOption.ReportInterval.period)
            {
                if (cntDataCnt > 12)
                {
                    interval = 2;
                }
                else
                {
                    interval = 1;
                }
            }
            else
            {
                // Other report intervals take their label step from getInterval2, which may also
                // depend on where the legend sits.
                interval = getInterval2(logOption.reportInterval, logOption, chartData);
            }
            float fontsize = ReportCreateUtil.FONT_SIZE_HTML;
            // Band values are divided by 1024 when isUnitKB is set and by 1048576 otherwise, then
            // rounded up. For example, 3000000 without KB becomes ceiling(2.86) = 3, and any
            // non-zero value becomes at least 1.
            int divNum = 1024;
            if (!isUnitKB)
            {
                divNum = 1048576;
            }

            ChartArea chartArea = new ChartArea();
            if (!chartData.isGraph2D)
            {
                // Point depth only has an effect in 3D mode, which is enabled further down when
                // isGraph2D is false.
                chartArea.Area3DStyle.PointDepth = 40;
            }
            chartArea.AxisX.Interval = interval;
            chartArea.AxisX.IntervalOffset = 1;
            chartArea.AxisX.IsLabelAutoFit = false;
            chartArea.AxisX.MajorGrid.Enabled = false;
            chartArea.AxisX.MajorTickMark.Enabled = true;
            chartArea.AxisX.MajorTickMark.TickMarkStyle = TickMarkStyle.OutsideArea;
            // Long short-period ranges get X labels slanted at -45 degrees; see isResetAxisXItems
            // for the condition.
            if (isResetAxisXItems(logOption))
            {
                chartArea.AxisX.LabelStyle.Angle = -45;
            }
            chartArea.AxisX.ScaleBreakStyle.Enabled = true;
            chartArea.AxisX.ScaleBreakStyle.Spacing = 0;
            chartArea.AxisX.Title = FstaffGui.getIntervalUnitForGraph(logOption.reportInterval, logOption.periodType);
            chartArea.AxisX.LabelStyle.Font = new Font(fontFamilyChart, fontsize);
            chartArea.AxisX.TitleFont = new Font(fontFamilyChart, fontsize);
            chartArea.AxisY.Title = ReportCreateUtil.getGraphXAxisUnit(type, dataUnit, createReportType, isUnitKB);
            chartArea.AxisY.IsLabelAutoFit = false;
            chartArea.AxisY.TitleFont = new Font(fontFamilyChart, fontsize);
            chartArea.AxisY.LabelStyle.Font = new Font(fontFamilyChart, fontsize);
            chartArea.AxisY.LabelStyle.Format = "#,##0";
            // Scan state. maxValAtOnce is the per-row total when isAll is set and the per-row
            // maximum otherwise. maxValMaxyAxis is the largest of those across rows. minVal and
            // maxVal track the overall spread. isShowAllNumber stays true only while that spread
            // is at most 3.
            ulong maxVal = 0;
            ulong minVal = ulong.MaxValue;
            ulong maxValAtOnce = 0;
            ulong maxValMaxyAxis = 0;
            bool isShowAllNumber = true;

            for (int i = 0; i < cntDataCnt; i++)
            {
                maxValAtOnce = 0;
                // j starts at 1 to skip the label column. Values are converted exactly as they
                // will be plotted, so the scan sees the same numbers the chart shows.
                for (int j = 1; j < dataLength; j++)
                {
                    decimal cnt;
                    cnt = 0;
                    if (dataUnit == ReportCreateUtil.DATA_UNIT.Count)
                    {
                        decimal tmptry;
                        tmptry = 0;
                        decimal.TryParse(cntDataArr[i][j], out tmptry);
                        cnt = tmptry;
                    }
                    else
                    {
                        decimal cnttemp;
                        cnttemp = 0;
                        decimal.TryParse(cntDataArr[i][j], out cnttemp);
                        cnt = Math.Ceiling(cnttemp / divNum);
                    }
                    // With a total series, the running row sum is copied into maxVal. This lets
                    // the spread test cover the total line's height as well as the single values.
                    // For example, a row of 1 and 2 gives a sum of 3, maxVal 3, minVal 1 and a
                    // spread of 2.
                    if (isAll)
                    {
                        maxValAtOnce += (ulong)cnt;
                        maxVal = maxValAtOnce;
                    }
                    else
                    {
                        if (maxValAtOnce < cnt)
                        {
                            maxValAtOnce = (ulong)cnt;
                        }
                    }
                    if (cnt > maxVal)
                    {
                        maxVal = (ulong)cnt;
                    }
                    if (cnt < minVal)
                    {
                        minVal = (ulong)cnt;
                    }
                    // Once the spread exceeds 3, both loops stop and the Y axis is left to
                    // auto-scale. For example, values 0 and 5 give a spread of 5, so the scan
                    // stops at once.
                    if (maxVal - minVal > 3)
                    {
                        isShowAllNumber = false;
                        break;
                    }
                }

                if (maxValMaxyAxis < maxValAtOnce)
                {
                    maxValMaxyAxis = maxValAtOnce;
                }
                if (!isShowAllNumber)
                {
                    break;
                }
            }

            // When every value is small, the Y axis gets whole-number ticks with its top one step
            // above the highest line. For example, a maximum row total of 3 gives interval 1 and
            // maximum 4. Values such as 4 and 4 keep isShowAllNumber true, but the 4 fails the < 4
            // test, so the axis still auto-scales.
            if (isShowAllNumber && maxValMaxyAxis < 4)
            {
                chartArea.AxisY.Interval = 1;
                chartArea.AxisY.Maximum = maxValMaxyAxis + 1;
            }

            chartArea.Name = "ChartArea1";
            // With no directions there is no legend, so the plot area takes the full size.
            // Otherwise it is shrunk to leave room for the legend.
            if (direcLst.Count == 0)
            {
                chartArea.Position = ReportCreateUtil.getChartFullSize();
            }
            else
            {
                chartArea.Position = ReportCreateUtil.getChartSizeWithLegend2(chartData);
            }

            Chart chart = new Chart();
            chart.ChartAreas.Add(chartArea);
            // No built-in colour palette is applied to the series.
            chart.Palette = ChartColorPalette.None;
            Legend legend = new Legend();
            legend.Name = "Legend1";
            legend.Alignment = StringAlignment.Center;
            if (chartData.isLegendBottom)
            {
                legend.LegendStyle = LegendStyle.Table;
            }
            else
            {
                legend.LegendStyle = LegendStyle.Column;
            }
            // The legend is only configured and added when there are directions. A bottom legend
            // uses a wide table that wraps text at 13 characters; otherwise the legend is a column
            // docked on the right.
            if (direcLst.Count > 0)
            {
                legend.Font = new Font(fontFamilyChart, fontsize);
                legend.Position.Auto = false;
                legend.Position = ReportCreateUtil.getChartLegendSize2(chartData);
                if (chartData.isLegendBottom)
                {
                    legend.Docking = Docking.Bottom;
                    legend.TableStyle = LegendTableStyle.Wide;
                    legend.TextWrapThreshold = 13;
                }
                else
                {
                    legend.Docking = Docking.Right;
                }
                legend.IsDockedInsideChartArea = false;
                chart.Legends.Add(legend);

                chart.Location = new Point(12, 12);
                chart.Name = "chart1";
                chart.TabIndex = 0;
                chart.Text = "chart1";
            }
            if (!isGraph2D)
            {
                chart.ChartAreas[0].Area3DStyle.Enable3D = true;
                chart.IsSoftShadows = true;
            }
            // The total series is added first, so it is chart.Series[0]. Each point is the sum of
            // every value column in its row, including trailing columns that get no series of
            // their own below.
            if (isAll)
            {
                Series series = new Series(FstaffGui.getDirectionString(LogBaseData.DIRECTION.All));
                series.ChartArea = "ChartArea1";
                series.ChartType = SeriesChartType.Line;
                series.Legend = "Legend1";
                series.MarkerStyle = MarkerStyle.Square;
                if (isGraph2D)
                {
                    if (isHtml)
                    {
                        series.BorderWidth = _BorderWidth2D;
                    }
                    else
                    {
                        series.BorderWidth = _BorderWidth2DForDoc;
                    }
                    series.MarkerSize = _MarkerSize2D;
                }
                chart.Series.Add(series);

                for (int i = 0; i < cntDataCnt; i++)
                {
                    string[] cntArray = cntData[i];
                    decimal allCnt = 0;
                    string xAis = cntArray[0];
                    for (int j = 1; j < cntArray.Length; j++)
                    {
                        decimal cnt = 0;
                        decimal.TryParse(cntArray[j], out cnt);
                        allCnt += cnt;
                    }
                    string yAis = allCnt.ToString();
                    if (dataUnit == ReportCreateUtil.DATA_UNIT.Band)
                    {
                        // The total is scaled once, after summing, so it can differ from the sum
                        // of the scaled device points. For example, KB values of 100 and 100 each
                        // plot as 1, but their total ceiling(200/1024) also plots as 1.
                        decimal convCnt = Math.Ceiling(allCnt / divNum);
                        yAis = string.Format("{0:#,0}", convCnt);
                    }
                    chart.Series[0].Points.AddXY(xAis, yAis);
                    chart.Series[0].IsXValueIndexed = false;
                }
                if (direcLst.Count == 0)
                {
                    // Without directions, the total line stays out of the legend.
                    chart.Series[series.Name].IsVisibleInLegend = false;
                }
            }

            // devicecnt is the number of leading value columns that get their own series. With
            // isAll, one further trailing column is dropped for each of vpnInData, isSec and
            // isNotDmz. For example, dataLength 6 with all three flags gives 6 - 3 - 1 = 2 series,
            // from columns 1 and 2. Without isAll, every value column gets a series.
            int devicecnt;
            if (isAll && vpnInData)
            {
                if (isSec)
                {
                    devicecnt = dataLength - 3;
                }
                else
                {
                    devicecnt = dataLength - 2;
                }
                if (isNotDmz)
                {
                    devicecnt--;
                }
            }
            else if (isAll && vpnInData == false)
            {
                if (isSec)
                {
                    devicecnt = dataLength - 2;
                }
                else
                {
                    devicecnt = dataLength - 1;
                }
                if (isNotDmz)
                {
                    devicecnt--;
                }
            }
            else
            {
                devicecnt = dataLength - 1;
            }

            // Host names are looked up for each plotted direction. If any name is null or repeats,
            // isDuplicate is set and the loop stops.
            bool isDuplicate = false;
            Dictionary<string, string> dicHostName = new Dictionary<string, string>();
            for (int j = 0; j < devicecnt; j++)
            {
                string tmpHostName = logOption.reportDNS.getHostName(direcLst[j]);
                if (tmpHostName != null && !dicHostName.ContainsKey(tmpHostName))
                {
                    dicHostName.Add(tmpHostName, string.Empty);
                }
                else
                {
                    isDuplicate = true;
                    break;
                }
            }
            // The dictionary is emptied so that checkDuplicate below starts from nothing; it
            // receives the dictionary by ref.
            dicHostName.Clear();

            string separator = string.Empty;
            // When a null or repeated host name was found, a single space is appended to every
            // device series name.
            if (isDuplicate)
            {
                separator = " ";
            }

            for (int j = 0; j < devicecnt; j++)
            {
                // Series j is named from direction j and reads column j + 1 of every row.
                Series series = new Series(FstaffUtil.checkDuplicate(logOption.reportDNS.getHostName(direcLst[j]), ref dicHostName) + separator);
                series.ChartArea = "ChartArea1";
                series.ChartType = SeriesChartType.Line;
                series.Legend = "Legend1";
                chart.Series.Add(series);

                for (int i = 0; i < cntDataCnt; i++)
                {
                    string[] cntArray = cntData[i];
                    string xAis = cntArray[0];
                    string yAis = cntArray[j + 1];
                    if (dataUnit == ReportCreateUtil.DATA_UNIT.Band)
                    {
                        decimal cnt = 0;
                        decimal.TryParse(yAis, out cnt);
                        decimal convCnt = Math.Ceiling(cnt / divNum);
                        yAis = string.Format("{0:#,0}", convCnt);
                    }
                    series.Points.AddXY(xAis, yAis);
                    series.IsXValueIndexed = false;
                    // (j + 10) % 10 equals j % 10 for these non-negative j, so the markers cycle
                    // through ten entries and the eleventh device reuses the first marker. The
                    // style settings in this loop are reassigned on every row, which gives the
                    // same result as setting them once.
                    series.MarkerStyle = markerStyle[(j + 10) % 10];
                    if (isGraph2D)
                    {
                        if (isHtml)
                        {
                            series.BorderWidth = _BorderWidth2D;
                        }
                        else
                        {
                            series.BorderWidth = _BorderWidth2DForDoc;
                        }
                        series.MarkerSize = _MarkerSize2D;
                    }
                }
            }

            // The enum names of the report title and the data unit form the base of the document
            // file name built below.
            string strReportTitle = Enum.GetName(typeof(FstaffGui.REPORT_TITLE_OMIT), type);
            string strDataUnit = Enum.GetName(typeof(ReportCreateUtil.DATA_UNIT), dataUnit);
            // HTML output is always PNG, saved at the caller's filePath.
            ChartImageFormat extensionImageFormat = ChartImageFormat.Png;
            if (!isHtml)
            {
                extensionImageFormat = FstaffUtil.getWordExtensionImageFormat();
                // For document output, the caller's filePath is replaced with a name built in the
                // summary folder from the report title, the unit and addStr (left out when empty,
                // the name ReportCreateDocx.insertChartReport reads back). Calls that differ only
                // in addStr therefore write separate files.
                filePath = logOption.summaryFolderPath + System.IO.Path.DirectorySeparatorChar + strReportTitle + "_" + strDataUnit + (string.IsNullOrEmpty(addStr) ? "" : "_" + addStr) + FstaffUtil.getExtensionImageFormatString(extensionImageFormat);
                // Document charts use the shared document width and height. HTML charts use the
                // fixed row-image size.
                chart.Size = new Size(ReportCreateUtil.getWidth(), ReportCreateUtil.getHeight());
            }
            else
            {
                chart.Size = new Size(ReportCreateUtil.ROW_IMAGE_WIDTH_HTML, ReportCreateUtil.ROW_IMAGE_HEIGHT_HTML);
            }
            // The path actually written is returned, because for document output it differs from
            // the filePath argument.
            chart.SaveImage(filePath, extensionImageFormat);
            return filePath;
        }

        /// <summary>
        /// Slanted labels are used only for period reports of the Short type whose range covers at
        /// least 21 whole days. TimeSpan.Days truncates, so a range of 20 days and 23 hours gives
        /// 20 and returns false.
        /// </summary>
        private bool isResetAxisXItems(LogAnalyzeOption logOption)
        {
            bool ret = false;
            if (logOption.reportInterval == LogAnalyzeOption.ReportInterval.period)
            {
                TimeSpan ts = logOption.rangeStop - logOption.rangeStart;
                if (logOption.periodType == LogAnalyzeOption.PeriodType.Short && ts.Days >= 21)
                {
                    ret = true;
                }
            }
            return ret;
        }

        /// <summary>
        /// Switches on logOption.reportInterval and ignores the reportInterval and isHtml
        /// parameters. Daily gives 2, weekly and yearly give 1, monthly gives 1 with a bottom
        /// legend and 2 otherwise, and any other value gives 2.
        /// </summary>
        private int getInterval(LogAnalyzeOption.ReportInterval reportInterval, LogAnalyzeOption logOption, ChartData chartData, bool isHtml)
        {
            int interval = 0;
            switch (logOption.reportInterval)
            {
                case LogAnalyzeOption.ReportInterval.daily:
                    interval = 2;
                    break;
                case LogAnalyzeOption.ReportInterval.weekly:
                    interval = 1;
                    break;
                case LogAnalyzeOption.ReportInterval.monthly:
                    if (chartData.isLegendBottom)
                    {
                        interval = 1;
                    }
                    else
                    {
                        interval = 2;
                    }
                    break;
                case LogAnalyzeOption.ReportInterval.yearly:
                    interval = 1;
                    break;
                default:
                    interval = 2;
                    break;
            }
            return interval;
        }

        /// <summary>
        /// Same mapping as getInterval except that daily, like monthly, follows the legend
        /// position: 1 with a bottom legend and 2 otherwise. It also reads logOption.reportInterval
        /// rather than its own parameter. makeChartLine handles period itself, so period never
        /// reaches this method from there.
        /// </summary>
        private int getInterval2(LogAnalyzeOption.ReportInterval reportInterval, LogAnalyzeOption logOption, ChartData chartData)
        {
            int interval = 0;
            switch (logOption.reportInterval)
            {
                case LogAnalyzeOption.ReportInterval.weekly:
                    interval = 1;
                    break;
                case LogAnalyzeOption.ReportInterval.daily:
                case LogAnalyzeOption.ReportInterval.monthly:
                    if (chartData.isLegendBottom)
                    {
                        interval = 1;
                    }
                    else
                    {
                        interval = 2;
                    }
                    break;
                case LogAnalyzeOption.ReportInterval.yearly:
                    interval = 1;
                    break;
                default:
                    interval = 2;
                    break;
            }
            return interval;
        }

        /// <summary>
        /// Draws a single green line from column 1 of each row, with no legend entry, and always
        /// uses the full-size plot area. Here filePath is a folder: the file name is built from the
        /// report title and the data unit, and nothing is returned. cntData must hold at least one
        /// row.
        /// </summary>
        public void makeChart(FstaffGui.REPORT_TITLE_OMIT type, List<string[]> cntData, ReportCreateUtil.DATA_UNIT dataUnit, LogAnalyzeOption logOption, ReportUtil.CREATE_REPORT_TYPE createReportType, string filePath, bool isHtml, ChartData chartData)
        {
            bool isGraph2D = chartData.isGraph2D;
            bool isUnitKB = chartData.isUnitKB;
            int cntDataCnt = cntData.Count;
            int dataLength = cntData[0].Length;

            string[][] cntDataArr = cntData.ToArray();

            int interval;
            if (logOption.reportInterval == LogAnalyzeOption.ReportInterval.period)
            {
                if (cntDataCnt > 12)
                {
                    interval = 2;
                }
                else
                {
                    interval = 1;
                }
            }
            else
            {
                // Unlike makeChartLine, every interval other than period labels every point.
                interval = 1;
            }
            float fontsize = ReportCreateUtil.FONT_SIZE_HTML;
            int divNum = 1024;
            if (!isUnitKB)
            {
                divNum = 1048576;
            }

            ChartArea chartArea = new ChartArea();
            if (!chartData.isGraph2D)
            {
                chartArea.Area3DStyle.PointDepth = 40;
            }
            chartArea.AxisX.Interval = interval;
            chartArea.AxisX.IntervalOffset = 1;
            chartArea.AxisX.IsLabelAutoFit = false;
            chartArea.AxisX.MajorGrid.Enabled = false;
            chartArea.AxisX.MajorTickMark.Enabled = true;
            chartArea.AxisX.MajorTickMark.TickMarkStyle = TickMarkStyle.OutsideArea;

            // Same test as isResetAxisXItems, written out inline.
            bool isResetLabels = false;
            if (logOption.reportInterval == LogAnalyzeOption.ReportInterval.period)
            {
                TimeSpan ts = logOption.rangeStop - logOption.rangeStart;
                if (logOption.periodType == LogAnalyzeOption.PeriodType.Short && ts.Days >= 21)
                {
                    isResetLabels = true;
                }
            }
            if (isResetLabels)
            {
                chartArea.AxisX.LabelStyle.Angle = -45;
            }
            chartArea.AxisX.ScaleBreakStyle.Enabled = true;
            chartArea.AxisX.ScaleBreakStyle.Spacing = 0;
            chartArea.AxisX.Title = FstaffGui.getIntervalUnitForGraph(logOption.reportInterval, logOption.periodType);
            chartArea.AxisX.LabelStyle.Font = new Font(fontFamilyChart, fontsize);
            chartArea.AxisX.TitleFont = new Font(fontFamilyChart, fontsize);
            chartArea.AxisY.Title = ReportCreateUtil.getGraphXAxisUnit(type, dataUnit, createReportType, isUnitKB);
            chartArea.AxisY.IsLabelAutoFit = false;
            chartArea.AxisY.TitleFont = new Font(fontFamilyChart, fontsize);
            chartArea.AxisY.LabelStyle.Font = new Font(fontFamilyChart, fontsize);
            chartArea.AxisY.LabelStyle.Format = "#,##0";
            // Here minVal is a fixed threshold, not a minimum. The scan stops as soon as any value
            // exceeds 3, and it checks every value column even though only column 1 is plotted.
            ulong minVal = 3;
            ulong maxVal = 0;
            bool isShowAllNumber = true;

            for (int i = 0; i < cntDataCnt; i++)
            {
                for (int j = 1; j < dataLength; j++)
                {
                    ulong cnt = 0;
                    if (dataUnit == ReportCreateUtil.DATA_UNIT.Count)
                    {
                        ulong cnttemp = 0;
                        // The scan parses with ulong.TryParse, so text that parses only as a
                        // decimal, such as "1.5" or a negative number, counts as 0 here. The
                        // plotting loop below parses the same text as a decimal.
                        ulong.TryParse(cntDataArr[i][j], out cnttemp);
                        cnt = cnttemp;
                    }
                    else
                    {
                        ulong cnttemp = 0;
                        ulong.TryParse(cntDataArr[i][j], out cnttemp);
                        cnt = (ulong)Math.Ceiling((decimal)cnttemp / divNum);
                    }
                    if (cnt > maxVal)
                    {
                        maxVal = cnt;
                    }
                    if (cnt > minVal)
                    {
                        isShowAllNumber = false;
                        break;
                    }
                }

                if (!isShowAllNumber)
                {
                    break;
                }
            }

            // When nothing exceeds 3, the axis gets whole-number ticks topped one above the
            // maximum. For example, values 0, 2 and 3 give interval 1 and maximum 4.
            if (isShowAllNumber)
            {
                chartArea.AxisY.Interval = 1;
                chartArea.AxisY.Maximum = maxVal + 1;
            }

            chartArea.Name = "ChartArea1";
            chartArea.Position = ReportCreateUtil.getChartFullSize();

            Chart chart = new Chart();
            chart.ChartAreas.Add(chartArea);
            chart.Palette = ChartColorPalette.None;

            Legend legend = new Legend();
            legend.Name = "Legend1";
            legend.Alignment = StringAlignment.Center;
            legend.Font = new Font(fontFamilyChart, fontsize);
            chart.Legends.Add(legend);

            chart.Location = new Point(12, 12);
            chart.Name = "chart1";
            ChartImageFormat extensionImageFormat = ChartImageFormat.Png;
            if (!isHtml)
            {
                extensionImageFormat = FstaffUtil.getWordExtensionImageFormat();
                chart.Size = new Size(ReportCreateUtil.getWidth(), ReportCreateUtil.getHeight());
            }
            else
            {
                chart.Size = new Size(ReportCreateUtil.ROW_IMAGE_WIDTH_HTML, ReportCreateUtil.ROW_IMAGE_HEIGHT_HTML);
            }
            chart.TabIndex = 0;
            chart.Text = "chart1";
            if (!isGraph2D)
            {
                chart.ChartAreas[0].Area3DStyle.Enable3D = true;
                chart.IsSoftShadows = true;
            }
            // The single series is hidden from the legend, so the legend added above shows no
            // entries for it.
            Series series = new Series();
            series.ChartArea = "ChartArea1";
            series.ChartType = SeriesChartType.Line;
            series.Legend = "Legend1";
            series.MarkerStyle = MarkerStyle.Star6;
            series.MarkerColor = Color.Green;
            series.IsVisibleInLegend = false;
            chart.Series.Add(series);
            for (int i = 0; i < cntDataCnt; i++)
            {
                string[] cntArray = cntData[i];
                string xAis = cntArray[0];
                // Only column 1 is plotted; any further columns only take part in the axis scan
                // above.
                string yAis = cntArray[1];
                if (dataUnit == ReportCreateUtil.DATA_UNIT.Band)
                {
                    decimal cnt = 0;
                    decimal.TryParse(yAis, out cnt);
                    decimal convCnt = Math.Ceiling(cnt / divNum);
                    yAis = string.Format("{0:#,0}", convCnt);
                }
                chart.Series[0].Points.AddXY(xAis, yAis);
                chart.Series[0].IsXValueIndexed = false;
                chart.Series[0].Color = Color.Green;
                if (isGraph2D)
                {
                    chart.Series[0].MarkerSize = _MarkerSize2D;
                    if (isHtml)
                    {
                        chart.Series[0].BorderWidth = _BorderWidth2D;
                    }
                    else
                    {
                        chart.Series[0].BorderWidth = _BorderWidth2DForDoc;
                    }
                }
            }

            string strReportTitle = Enum.GetName(typeof(FstaffGui.REPORT_TITLE_OMIT), type);
            string strDataUnit = Enum.GetName(typeof(ReportCreateUtil.DATA_UNIT), dataUnit);
            // The image goes to filePath, a directory separator, then title_unit and the extension
            // of the chosen format. Repeated calls with the same title and unit write to the same
            // file.
            chart.SaveImage(filePath + System.IO.Path.DirectorySeparatorChar + strReportTitle + "_" + strDataUnit + FstaffUtil.getExtensionImageFormatString(extensionImageFormat), extensionImageFormat);
        }
    }
}

// Stand-in for the framework's charting assembly (System.Windows.Forms.DataVisualization), which
// Mono does not implement. SaveImage draws the series plainly with System.Drawing: bars, lines or
// pie slices by the series' ChartType, with axis labels, axis titles and a legend where set; no
// 3D, shadows or styling. Mono's System.Drawing cannot record EMF (libgdiplus writes an empty
// metafile), so an Emf/EmfDual/EmfPlus request is written as PNG bytes.

namespace System.Windows.Forms.DataVisualization.Charting
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Drawing.Imaging;
    using System.Drawing.Text;

    /// <summary>
    /// A plain class here, while the library's Chart derives from Control; so it cannot be placed
    /// on a form, and Name, Text, TabIndex and Location are only stored, never drawn or used.
    /// </summary>
    public class Chart
    {
        private static readonly Color[] colors = new Color[] {
            Color.RoyalBlue, Color.OrangeRed, Color.SeaGreen, Color.Goldenrod, Color.MediumPurple, Color.Teal,
            Color.Crimson, Color.SaddleBrown, Color.SlateGray, Color.DeepPink, Color.OliveDrab, Color.SteelBlue };

        public ChartAreaCollection ChartAreas { get; } = new ChartAreaCollection();
        public LegendCollection Legends { get; } = new LegendCollection();
        public SeriesCollection Series { get; } = new SeriesCollection();
        /// <summary>
        /// Palette is stored but never read: series colours come from the fixed colors list or
        /// Series.Color, whereas the library picks its default colours by Palette.
        /// </summary>
        public ChartColorPalette Palette { get; set; }
        public bool IsSoftShadows { get; set; }
        public string Name { get; set; } = "";
        public string Text { get; set; } = "";
        public int TabIndex { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; } = new Size(300, 300);

        /// <summary>
        /// Draws the chart and writes it to the file in the given format.
        /// </summary>
        public void SaveImage(string imageFileName, ChartImageFormat format)
        {
            using (Bitmap bitmap = new Bitmap(Size.Width, Size.Height))
            {
                using (Graphics g = Graphics.FromImage(bitmap))
                {
                    g.Clear(Color.White);
                    g.SmoothingMode = SmoothingMode.AntiAlias;
                    g.TextRenderingHint = TextRenderingHint.AntiAlias;
                    draw(g);
                }
                // Png, and the EMF formats too (see the top of this file). Written through a
                // FileStream: libgdiplus opens a named file itself, past MONO_IOMAP.
                using (System.IO.FileStream stream = new System.IO.FileStream(imageFileName, System.IO.FileMode.Create))
                {
                    bitmap.Save(stream, ImageFormat.Png);
                }
            }
        }

        private static Font defaultFont()
        {
            return new Font(FontFamily.GenericSansSerif, 8f);
        }

        private Color seriesColor(int index)
        {
            Color color = Series[index].Color;
            return color.IsEmpty ? colors[index % colors.Length] : color;
        }

        private void draw(Graphics g)
        {
            Rectangle full = new Rectangle(Point.Empty, Size);
            // Only the first chart area is drawn, with the series assigned to it; the library
            // draws every chart area in ChartAreas.
            ChartArea area = ChartAreas.Count > 0 ? ChartAreas[0] : new ChartArea();
            List<Series> plotted = new List<Series>();
            foreach (Series series in Series)
            {
                if (series.ChartArea == "" || series.ChartArea == area.Name)
                {
                    plotted.Add(series);
                }
            }
            bool isPie = plotted.Count > 0 && plotted[0].ChartType == SeriesChartType.Pie;

            // Legend entries: one per point for a pie, else one per series shown in the legend.
            List<string> texts = new List<string>();
            List<Color> entryColors = new List<Color>();
            List<Series> entrySeries = new List<Series>();
            // Only the first legend is used, unlike the library, which draws each legend in
            // Legends.
            Legend legend = Legends.Count > 0 ? Legends[0] : null;
            if (legend != null && isPie)
            {
                for (int i = 0; i < plotted[0].Points.Count; i++)
                {
                    texts.Add(plotted[0].Points[i].AxisLabel);
                    // Pie slices and their legend marks take colours from the fixed list by point
                    // index, ignoring Palette.
                    entryColors.Add(colors[i % colors.Length]);
                    entrySeries.Add(null);
                }
            }
            else if (legend != null)
            {
                foreach (Series series in plotted)
                {
                    if (series.IsVisibleInLegend && (series.Legend == "" || series.Legend == legend.Name))
                    {
                        texts.Add(series.Name);
                        entryColors.Add(seriesColor(Series.IndexOf(series)));
                        entrySeries.Add(series);
                    }
                }
            }

            Rectangle areaRect = area.Position.Auto ? full : area.Position.toRectangle(Size);
            if (texts.Count > 0)
            {
                using (Font font = legend.Font == null ? defaultFont() : null)
                {
                    Font legendFont = legend.Font ?? font;
                    Rectangle legendRect = layoutLegend(legend, full, ref areaRect);
                    drawLegend(g, legend, legendFont, texts, entryColors, entrySeries, legendRect);
                }
            }
            if (isPie)
            {
                drawPie(g, plotted[0], areaRect);
            }
            else if (plotted.Count > 0)
            {
                drawAxisChart(g, area, plotted, areaRect);
            }
        }

        /// <summary>
        /// Legend texts wrapped after TextWrapThreshold characters.
        /// </summary>
        private static string wrap(string text, int threshold)
        {
            if (threshold <= 0 || text.Length <= threshold)
            {
                return text;
            }
            return text.Substring(0, threshold) + "\n" + wrap(text.Substring(threshold), threshold);
        }

        /// <summary>
        /// The legend's rectangle: its Position when set, else the bottom fifth or the right quarter
        /// of the image by Docking, taken from an automatically placed chart area.
        /// </summary>
        private Rectangle layoutLegend(Legend legend, Rectangle full, ref Rectangle areaRect)
        {
            if (!legend.Position.Auto)
            {
                return legend.Position.toRectangle(Size);
            }
            Rectangle rect;
            if (legend.Docking == Docking.Bottom)
            {
                int h = full.Height / 5;
                rect = new Rectangle(full.Left, full.Bottom - h, full.Width, h);
            }
            else
            {
                int w = full.Width / 4;
                rect = new Rectangle(full.Right - w, full.Top, w, full.Height);
            }
            if (areaRect == full)
            {
                areaRect = legend.Docking == Docking.Bottom
                    ? new Rectangle(full.Left, full.Top, full.Width, full.Height - rect.Height)
                    : new Rectangle(full.Left, full.Top, full.Width - rect.Width, full.Height);
            }
            return rect;
        }

        /// <summary>
        /// Draws the legend entries, a colour mark and the text each, in one column, or across the
        /// rectangle in rows for a table legend.
        /// </summary>
        private void drawLegend(Graphics g, Legend legend, Font font, List<string> texts, List<Color> entryColors, List<Series> entrySeries, Rectangle rect)
        {
            int mark = font.Height;
            float cellWidth = 0;
            foreach (string text in texts)
            {
                cellWidth = Math.Max(cellWidth, g.MeasureString(wrap(text, legend.TextWrapThreshold), font).Width + mark * 2);
            }
            int columns = 1;
            if (legend.LegendStyle == LegendStyle.Table)
            {
                columns = Math.Max(1, Math.Min(texts.Count, (int)(rect.Width / Math.Max(cellWidth, 1))));
            }
            cellWidth = Math.Min(cellWidth, (rect.Width - 8) / (float)columns);
            // The text goes right of the mark and wraps within the cell.
            float textWidth = Math.Max(1, cellWidth - mark * 1.75f);
            List<SizeF> sizes = new List<SizeF>();
            List<float> rowHeights = new List<float>();
            float totalHeight = 0;
            for (int i = 0; i < texts.Count; i++)
            {
                SizeF size = g.MeasureString(wrap(texts[i], legend.TextWrapThreshold), font, (int)textWidth);
                sizes.Add(size);
                if (i % columns == 0)
                {
                    rowHeights.Add(0);
                }
                float height = Math.Max(size.Height, mark) + 2;
                if (rowHeights[i / columns] < height)
                {
                    totalHeight += height - rowHeights[i / columns];
                    rowHeights[i / columns] = height;
                }
            }
            float y = rect.Top + 4;
            if (legend.Alignment == StringAlignment.Center)
            {
                y = rect.Top + Math.Max(4, (rect.Height - totalHeight) / 2);
            }
            else if (legend.Alignment == StringAlignment.Far)
            {
                y = rect.Bottom - totalHeight - 4;
            }
            float left = rect.Left + Math.Max(4, (rect.Width - cellWidth * columns) / 2);
            for (int i = 0; i < texts.Count; i++)
            {
                float x = left + (i % columns) * cellWidth;
                float markTop = y + (Math.Max(sizes[i].Height, mark) - mark) / 2;
                Series series = entrySeries[i];
                if (series != null && series.ChartType == SeriesChartType.Line)
                {
                    using (Pen pen = new Pen(entryColors[i], Math.Max(1, series.BorderWidth)))
                    {
                        g.DrawLine(pen, x, markTop + mark / 2f, x + mark * 1.5f, markTop + mark / 2f);
                    }
                    drawMarker(g, series, Series.IndexOf(series), new PointF(x + mark * 0.75f, markTop + mark / 2f));
                }
                else
                {
                    using (Brush brush = new SolidBrush(entryColors[i]))
                    {
                        g.FillRectangle(brush, x + mark * 0.25f, markTop, mark, mark);
                    }
                }
                g.DrawString(wrap(texts[i], legend.TextWrapThreshold), font, Brushes.Black, new RectangleF(x + mark * 1.75f, y, textWidth, sizes[i].Height));
                if (i % columns == columns - 1)
                {
                    y += rowHeights[i / columns];
                }
            }
        }

        /// <summary>
        /// Pie of the series' points, clockwise from the top, in a circle centred in the area.
        /// </summary>
        private void drawPie(Graphics g, Series series, Rectangle areaRect)
        {
            double total = 0;
            foreach (DataPoint point in series.Points)
            {
                total += Math.Max(0, point.YValue);
            }
            int diameter = Math.Min(areaRect.Width, areaRect.Height) * 8 / 10;
            if (total <= 0 || diameter <= 0)
            {
                return;
            }
            Rectangle pie = new Rectangle(areaRect.Left + (areaRect.Width - diameter) / 2, areaRect.Top + (areaRect.Height - diameter) / 2, diameter, diameter);
            float start = -90f;
            for (int i = 0; i < series.Points.Count; i++)
            {
                float sweep = (float)(Math.Max(0, series.Points[i].YValue) / total * 360.0);
                using (Brush brush = new SolidBrush(colors[i % colors.Length]))
                {
                    g.FillPie(brush, pie, start, sweep);
                }
                g.DrawPie(Pens.White, pie, start, sweep);
                start += sweep;
            }
        }

        /// <summary>
        /// A value step of 1, 2 or 5 times a power of ten giving about five steps up to max.
        /// </summary>
        private static double niceStep(double max)
        {
            double raw = max / 5;
            double power = Math.Pow(10, Math.Floor(Math.Log10(raw)));
            double fraction = raw / power;
            return (fraction <= 1 ? 1 : fraction <= 2 ? 2 : fraction <= 5 ? 5 : 10) * power;
        }

        /// <summary>
        /// Horizontal bars (Bar) or lines over the points in order, with value
        /// labels and grid from 0 up, every Interval-th category label, and the axis titles.
        /// </summary>
        private void drawAxisChart(Graphics g, ChartArea area, List<Series> plotted, Rectangle areaRect)
        {
            bool horizontal = plotted[0].ChartType == SeriesChartType.Bar;
            Axis axisX = area.AxisX;
            Axis axisY = area.AxisY;
            int count = 0;
            double max = 0;
            List<string> labels = new List<string>();
            foreach (Series series in plotted)
            {
                count = Math.Max(count, series.Points.Count);
                foreach (DataPoint point in series.Points)
                {
                    max = Math.Max(max, point.YValue);
                    if (labels.Count < series.Points.Count)
                    {
                        labels.Add(point.AxisLabel);
                    }
                }
            }
            if (count == 0)
            {
                return;
            }
            // The values charted here are counts and whole KB/MB, so an automatic step is at least 1.
            double step = axisY.Interval > 0 ? axisY.Interval : Math.Max(1, niceStep(max > 0 ? max : 1));
            // The value axis always starts at 0 and negative values are drawn as 0 (the
            // Math.Max(0, …) calls below); the library's automatic scale extends below zero for
            // negative data.
            double top = double.IsNaN(axisY.Maximum) ? Math.Max(step, Math.Ceiling(max / step) * step) : axisY.Maximum;
            int catInterval = axisX.Interval >= 1 ? (int)axisX.Interval : 1;
            int catOffset = (int)axisX.IntervalOffset;

            using (Font ownFont = defaultFont())
            {
                Font catFont = axisX.LabelStyle.Font ?? ownFont;
                Font valFont = axisY.LabelStyle.Font ?? ownFont;
                Font catTitleFont = axisX.TitleFont ?? ownFont;
                Font valTitleFont = axisY.TitleFont ?? ownFont;
                List<string> valueLabels = new List<string>();
                float valueLabelWidth = 0;
                for (double v = 0; v <= top + step / 1000; v += step)
                {
                    string text = v.ToString(axisY.LabelStyle.Format);
                    valueLabels.Add(text);
                    valueLabelWidth = Math.Max(valueLabelWidth, g.MeasureString(text, valFont).Width);
                }
                float catLabelWidth = 0;
                foreach (string label in labels)
                {
                    catLabelWidth = Math.Max(catLabelWidth, g.MeasureString(label, catFont).Width);
                }
                double angle = axisX.LabelStyle.Angle * Math.PI / 180;
                float catLabelHeight = catFont.Height + (float)Math.Abs(Math.Sin(angle)) * catLabelWidth;
                float catTitle = axisX.Title != "" ? catTitleFont.Height + 4 : 0;
                float valTitle = axisY.Title != "" ? valTitleFont.Height + 4 : 0;

                // Room around the plot for the labels and titles: the category axis is at the
                // bottom (at the left for Bar), the value axis at the left (at the bottom for Bar).
                RectangleF plot;
                if (horizontal)
                {
                    float left = catTitle + catLabelWidth + 8;
                    float bottom = valTitle + valFont.Height + 6;
                    plot = RectangleF.FromLTRB(areaRect.Left + left, areaRect.Top + 8, areaRect.Right - valueLabelWidth / 2 - 4, areaRect.Bottom - bottom);
                }
                else
                {
                    float left = valTitle + valueLabelWidth + 8;
                    float bottom = catTitle + catLabelHeight + 6;
                    plot = RectangleF.FromLTRB(areaRect.Left + left, areaRect.Top + valFont.Height / 2 + 4, areaRect.Right - 8, areaRect.Bottom - bottom);
                }
                if (plot.Width <= 0 || plot.Height <= 0)
                {
                    return;
                }
                float slot = (horizontal ? plot.Height : plot.Width) / count;
                Func<int, float> catPos = i => horizontal ? plot.Bottom - (i + 0.5f) * slot : plot.Left + (i + 0.5f) * slot;
                Func<double, float> valPos = v => horizontal
                    ? plot.Left + (float)(Math.Min(v, top) / top) * plot.Width
                    : plot.Bottom - (float)(Math.Min(v, top) / top) * plot.Height;

                // Value grid and labels.
                for (int i = 0; i < valueLabels.Count; i++)
                {
                    float pos = valPos(i * step);
                    SizeF size = g.MeasureString(valueLabels[i], valFont);
                    if (horizontal)
                    {
                        if (axisY.MajorGrid.Enabled)
                        {
                            g.DrawLine(Pens.LightGray, pos, plot.Top, pos, plot.Bottom);
                        }
                        g.DrawString(valueLabels[i], valFont, Brushes.Black, pos - size.Width / 2, plot.Bottom + 3);
                    }
                    else
                    {
                        if (axisY.MajorGrid.Enabled)
                        {
                            g.DrawLine(Pens.LightGray, plot.Left, pos, plot.Right, pos);
                        }
                        g.DrawString(valueLabels[i], valFont, Brushes.Black, plot.Left - size.Width - 3, pos - size.Height / 2);
                    }
                }

                // Category ticks and labels: with the points numbered from 1, a label at
                // IntervalOffset and then every Interval-th point.
                for (int i = 0; i < labels.Count; i++)
                {
                    float pos = catPos(i);
                    if (axisX.MajorGrid.Enabled)
                    {
                        if (horizontal)
                        {
                            g.DrawLine(Pens.LightGray, plot.Left, pos, plot.Right, pos);
                        }
                        else
                        {
                            g.DrawLine(Pens.LightGray, pos, plot.Top, pos, plot.Bottom);
                        }
                    }
                    if (i + 1 < catOffset || (i + 1 - catOffset) % catInterval != 0)
                    {
                        continue;
                    }
                    SizeF size = g.MeasureString(labels[i], catFont);
                    if (horizontal)
                    {
                        if (axisX.MajorTickMark.Enabled)
                        {
                            g.DrawLine(Pens.Black, plot.Left - 3, pos, plot.Left, pos);
                        }
                        g.DrawString(labels[i], catFont, Brushes.Black, plot.Left - size.Width - 4, pos - size.Height / 2);
                    }
                    else
                    {
                        if (axisX.MajorTickMark.Enabled)
                        {
                            g.DrawLine(Pens.Black, pos, plot.Bottom, pos, plot.Bottom + 3);
                        }
                        if (axisX.LabelStyle.Angle == 0)
                        {
                            g.DrawString(labels[i], catFont, Brushes.Black, pos - size.Width / 2, plot.Bottom + 4);
                        }
                        else
                        {
                            // Turned text ending at the tick, read upwards for a negative angle.
                            GraphicsState state = g.Save();
                            g.TranslateTransform(pos, plot.Bottom + 4);
                            g.RotateTransform(axisX.LabelStyle.Angle);
                            g.DrawString(labels[i], catFont, Brushes.Black, axisX.LabelStyle.Angle < 0 ? -size.Width : 0, -size.Height / 2);
                            g.Restore(state);
                        }
                    }
                }
                g.DrawLine(Pens.Black, plot.Left, plot.Top, plot.Left, plot.Bottom);
                g.DrawLine(Pens.Black, plot.Left, plot.Bottom, plot.Right, plot.Bottom);

                // Axis titles: the category title along the category axis, the value title along
                // the value axis; the one on the left side is turned upright.
                string leftTitle = horizontal ? axisX.Title : axisY.Title;
                Font leftFont = horizontal ? catTitleFont : valTitleFont;
                string bottomTitle = horizontal ? axisY.Title : axisX.Title;
                Font bottomFont = horizontal ? valTitleFont : catTitleFont;
                if (bottomTitle != "")
                {
                    SizeF size = g.MeasureString(bottomTitle, bottomFont);
                    g.DrawString(bottomTitle, bottomFont, Brushes.Black, plot.Left + (plot.Width - size.Width) / 2, areaRect.Bottom - size.Height - 2);
                }
                if (leftTitle != "")
                {
                    SizeF size = g.MeasureString(leftTitle, leftFont);
                    GraphicsState state = g.Save();
                    g.TranslateTransform(areaRect.Left + 2, plot.Top + (plot.Height + size.Width) / 2);
                    g.RotateTransform(-90);
                    g.DrawString(leftTitle, leftFont, Brushes.Black, 0, 0);
                    g.Restore(state);
                }

                // The series: bars side by side within each category's slot, then the lines.
                List<Series> bars = plotted.FindAll(s => s.ChartType == SeriesChartType.Bar);
                for (int k = 0; k < bars.Count; k++)
                {
                    float barWidth = slot * 0.8f / bars.Count;
                    int index = Series.IndexOf(bars[k]);
                    using (Brush brush = new SolidBrush(seriesColor(index)))
                    {
                        for (int i = 0; i < bars[k].Points.Count; i++)
                        {
                            float from = catPos(i) - slot * 0.4f + k * barWidth;
                            float to = valPos(Math.Max(0, bars[k].Points[i].YValue));
                            if (horizontal)
                            {
                                g.FillRectangle(brush, plot.Left, from, to - plot.Left, barWidth);
                            }
                            else
                            {
                                g.FillRectangle(brush, from, to, barWidth, plot.Bottom - to);
                            }
                        }
                    }
                }
                // A series that is neither Bar nor Line is not drawn at all here, unlike the
                // library, which draws each chart type it supports.
                foreach (Series series in plotted)
                {
                    if (series.ChartType != SeriesChartType.Line || series.Points.Count == 0)
                    {
                        continue;
                    }
                    int index = Series.IndexOf(series);
                    PointF[] points = new PointF[series.Points.Count];
                    for (int i = 0; i < points.Length; i++)
                    {
                        points[i] = new PointF(catPos(i), valPos(Math.Max(0, series.Points[i].YValue)));
                    }
                    if (points.Length > 1)
                    {
                        using (Pen pen = new Pen(seriesColor(index), Math.Max(1, series.BorderWidth)))
                        {
                            g.DrawLines(pen, points);
                        }
                    }
                    foreach (PointF point in points)
                    {
                        drawMarker(g, series, index, point);
                    }
                }
            }
        }

        /// <summary>
        /// The series' marker, MarkerSize pixels wide, centred on the point.
        /// </summary>
        private void drawMarker(Graphics g, Series series, int index, PointF center)
        {
            float r = series.MarkerSize / 2f;
            Color color = series.MarkerColor.IsEmpty ? seriesColor(index) : series.MarkerColor;
            using (Brush brush = new SolidBrush(color))
            using (Pen pen = new Pen(color, Math.Max(1f, r / 2)))
            {
                // Any other style draws nothing, and Star6 is three crossing strokes; the library
                // draws filled star shapes, including Star4, Star5 and Star10.
                switch (series.MarkerStyle)
                {
                    case MarkerStyle.Square:
                        g.FillRectangle(brush, center.X - r, center.Y - r, 2 * r, 2 * r);
                        break;
                    case MarkerStyle.Circle:
                        g.FillEllipse(brush, center.X - r, center.Y - r, 2 * r, 2 * r);
                        break;
                    case MarkerStyle.Diamond:
                        g.FillPolygon(brush, new PointF[] { new PointF(center.X, center.Y - r), new PointF(center.X + r, center.Y), new PointF(center.X, center.Y + r), new PointF(center.X - r, center.Y) });
                        break;
                    case MarkerStyle.Triangle:
                        g.FillPolygon(brush, new PointF[] { new PointF(center.X, center.Y - r), new PointF(center.X + r, center.Y + r), new PointF(center.X - r, center.Y + r) });
                        break;
                    case MarkerStyle.Cross:
                        g.DrawLine(pen, center.X - r, center.Y - r, center.X + r, center.Y + r);
                        g.DrawLine(pen, center.X - r, center.Y + r, center.X + r, center.Y - r);
                        break;
                    case MarkerStyle.Star6:
                        for (int i = 0; i < 3; i++)
                        {
                            double a = Math.PI / 2 + i * Math.PI / 3;
                            float dx = (float)(r * Math.Cos(a));
                            float dy = (float)(r * Math.Sin(a));
                            g.DrawLine(pen, center.X - dx, center.Y - dy, center.X + dx, center.Y + dy);
                        }
                        break;
                }
            }
        }
    }
}

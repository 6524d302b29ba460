// Stand-in for the framework's charting assembly (System.Windows.Forms.DataVisualization), which
// Mono does not implement: only the types and members this project calls. Chart.cs draws them.

namespace System.Windows.Forms.DataVisualization.Charting
{
    using System;
    using System.Collections.ObjectModel;
    using System.Drawing;
    using System.Globalization;

    /// <summary>Bar draws horizontal bars, the first point at the bottom.</summary>
    public enum SeriesChartType { Bar, Line, Pie }

    /// <summary>None (no marker) is the default of a series.</summary>
    public enum MarkerStyle { None, Square, Circle, Diamond, Triangle, Cross, Star6 }

    public enum ChartImageFormat { Png, Emf, EmfDual, EmfPlus }

    public enum ChartColorPalette { None }

    public enum TickMarkStyle { OutsideArea }

    public enum LegendStyle { Column, Table }

    public enum LegendTableStyle { Wide }

    public enum Docking { Right, Bottom }

    /// <summary>
    /// Position of an element in percent of the chart image (0-100). Auto lets the chart lay it out.
    /// </summary>
    public class ElementPosition
    {
        private float x;
        private float y;
        private float width;
        private float height;

        public bool Auto { get; set; } = true;

        public ElementPosition()
        {
        }

        public ElementPosition(float x, float y, float width, float height)
        {
            this.x = x;
            this.y = y;
            this.width = width;
            this.height = height;
            Auto = false;
        }

        internal Rectangle toRectangle(Size size)
        {
            return Rectangle.Round(new RectangleF(size.Width * x / 100f, size.Height * y / 100f, size.Width * width / 100f, size.Height * height / 100f));
        }
    }

    public class Grid
    {
        public bool Enabled { get; set; } = true;
    }

    public class TickMark
    {
        public bool Enabled { get; set; } = true;
        public TickMarkStyle TickMarkStyle { get; set; }
    }

    public class LabelStyle
    {
        public int Angle { get; set; }
        public Font Font { get; set; }
        public string Format { get; set; } = "";
    }

    public class AxisScaleBreakStyle
    {
        public bool Enabled { get; set; }
        public double Spacing { get; set; }
    }

    public class Axis
    {
        /// <summary>Step between labels (and grid lines); 0 = chosen by the chart.</summary>
        public double Interval { get; set; }
        /// <summary>Position of the first label: with indexed points 1 is the first point.</summary>
        public double IntervalOffset { get; set; }
        /// <summary>NaN = chosen by the chart from the data.</summary>
        public double Maximum { get; set; } = double.NaN;
        public bool IsLabelAutoFit { get; set; } = true;
        public string Title { get; set; } = "";
        public Font TitleFont { get; set; }
        public Grid MajorGrid { get; } = new Grid();
        public TickMark MajorTickMark { get; } = new TickMark();
        public LabelStyle LabelStyle { get; set; } = new LabelStyle();
        public AxisScaleBreakStyle ScaleBreakStyle { get; set; } = new AxisScaleBreakStyle();
    }

    public class ChartArea3DStyle
    {
        public bool Enable3D { get; set; }
        public int PointDepth { get; set; } = 100;
    }

    public class ChartArea
    {
        public string Name { get; set; } = "";
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
        public ChartArea3DStyle Area3DStyle { get; } = new ChartArea3DStyle();
        public ElementPosition Position { get; set; } = new ElementPosition();
    }

    public class Legend
    {
        public string Name { get; set; } = "";
        public StringAlignment Alignment { get; set; } = StringAlignment.Near;
        public LegendStyle LegendStyle { get; set; } = LegendStyle.Column;
        public LegendTableStyle TableStyle { get; set; }
        public Docking Docking { get; set; }
        public Font Font { get; set; }
        public ElementPosition Position { get; set; } = new ElementPosition();
        /// <summary>Legend texts longer than this many characters are wrapped.</summary>
        public int TextWrapThreshold { get; set; } = 25;
        public bool IsDockedInsideChartArea { get; set; } = true;
    }

    /// <summary>
    /// Chart title. The report classes only keep instances of it; no chart draws one.
    /// </summary>
    public class Title
    {
    }

    public class DataPoint
    {
        internal string AxisLabel;
        internal double YValue;
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        /// <summary>
        /// Adds a point: the X value is its label (the points are placed in the order added); a
        /// string Y is read as a number, thousands separators allowed.
        /// </summary>
        public int AddXY(object xValue, object yValue)
        {
            DataPoint point = new DataPoint();
            point.AxisLabel = Convert.ToString(xValue, CultureInfo.CurrentCulture);
            point.YValue = toDouble(yValue);
            Add(point);
            return Count - 1;
        }

        private static double toDouble(object value)
        {
            string str = value as string;
            if (str == null)
            {
                return Convert.ToDouble(value, CultureInfo.InvariantCulture);
            }
            double ret;
            if (!double.TryParse(str, NumberStyles.Any, CultureInfo.CurrentCulture, out ret))
            {
                ret = double.Parse(str, NumberStyles.Any, CultureInfo.InvariantCulture);
            }
            return ret;
        }
    }

    public class Series
    {
        public string Name { get; set; } = "";
        public string ChartArea { get; set; } = "";
        public string Legend { get; set; } = "";
        public SeriesChartType ChartType { get; set; }
        public DataPointCollection Points { get; } = new DataPointCollection();
        public Color Color { get; set; } = Color.Empty;
        public int BorderWidth { get; set; } = 1;
        public MarkerStyle MarkerStyle { get; set; } = MarkerStyle.None;
        public int MarkerSize { get; set; } = 5;
        public Color MarkerColor { get; set; } = Color.Empty;
        public bool IsXValueIndexed { get; set; }
        public bool IsVisibleInLegend { get; set; } = true;

        public Series()
        {
        }

        public Series(string name)
        {
            Name = name;
        }
    }

    public class ChartAreaCollection : Collection<ChartArea>
    {
    }

    public class LegendCollection : Collection<Legend>
    {
    }

    public class SeriesCollection : Collection<Series>
    {
        public Series this[string name]
        {
            get
            {
                foreach (Series series in this)
                {
                    if (series.Name == name)
                    {
                        return series;
                    }
                }
                throw new ArgumentException("no series named " + name);
            }
        }
    }
}

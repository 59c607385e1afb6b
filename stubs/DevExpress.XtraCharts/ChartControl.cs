// Stand-in for the commercial chart library DevExpress.XtraCharts, which can't be had here.
// A plain chart with only the members the Pitcher calls: it keeps its titles and each series'
// points, and paints them as lines of text, so the values can be read on screen.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraCharts
{
    /// <summary>
    /// The controls in this stub show no plotted chart: each one paints its titles, then one text
    /// line per series listing its point values, while DevExpress draws a real diagram with axes,
    /// markers and legend.
    /// </summary>
    public enum PointView { Values, ArgumentAndValues }

    public enum NumericFormat { General, Percent }

    public class ChartControl : Control
    {
        public ChartControl()
        {
            Series = new SeriesCollection(this);
            Titles = new ChartTitleCollection(this);
            DoubleBuffered = true;
        }

        public SeriesCollection Series { get; private set; }
        public ChartTitleCollection Titles { get; private set; }
        public Diagram Diagram { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            float y = 2;
            foreach (ChartTitle title in Titles)
            {
                y = DrawLine(e.Graphics, title.Text, title.Font ?? Font, title.TextColor, y);
            }
            // Only an XYDiagram's Y-axis label colour is used here, as the colour of the value
            // text; other diagram and axis settings have no effect in this stub.
            XYDiagram diagram = Diagram as XYDiagram;
            Color valueColor = diagram == null ? ForeColor : diagram.AxisY.Label.TextColor;
            foreach (Series series in Series)
            {
                y = DrawLine(e.Graphics, series.Name + ": " + series.PointsText(), Font, valueColor, y);
            }
        }

        private float DrawLine(Graphics graphics, string text, Font font, Color color, float y)
        {
            using (Brush brush = new SolidBrush(color.IsEmpty ? ForeColor : color))
            {
                graphics.DrawString(text, font, brush, 2, y);
            }
            return y + font.GetHeight(graphics) + 2;
        }
    }

    public class SeriesCollection : Collection<Series>
    {
        private readonly Control owner;

        internal SeriesCollection(Control owner)
        {
            this.owner = owner;
        }

        /// <summary>
        /// Only series added through AddRange get their point collection tied to this chart, so
        /// only their new points repaint it; a series added with plain Add stays unlinked.
        /// </summary>
        public void AddRange(Series[] series)
        {
            foreach (Series item in series)
            {
                item.Points.Owner = owner;
                Add(item);
            }
        }
    }

    public class ChartTitleCollection : Collection<ChartTitle>
    {
        private readonly Control owner;

        internal ChartTitleCollection(Control owner)
        {
            this.owner = owner;
        }

        public void AddRange(ChartTitle[] titles)
        {
            foreach (ChartTitle title in titles)
            {
                Add(title);
            }
            owner.Invalidate();
        }
    }

    public class Series
    {
        public Series(string name)
        {
            Name = name;
            Points = new SeriesPointCollection();
            PointOptions = new PointOptions();
        }

        public string Name { get; private set; }
        public SeriesPointCollection Points { get; private set; }
        public PointOptions PointOptions { get; private set; }

        // Each point as its value, or as "argument: value" where the point view asks for the
        // argument; a percent format shows each value as its share of the series' total.
        internal string PointsText()
        {
            double total = Points.Sum(point => point.Values[0]);
            return string.Join(", ", Points.Select(point =>
            {
                string values = string.Join(" ", point.Values.Select(value => FormatValue(value, total)));
                return PointOptions.PointView == PointView.ArgumentAndValues ? point.Argument + ": " + values : values;
            }));
        }

        private string FormatValue(double value, double total)
        {
            NumericOptions options = PointOptions.ValueNumericOptions;
            if (options.Format == NumericFormat.Percent)
            {
                double share = total == 0 ? 0 : value / total;
                return share.ToString("P" + options.Precision, CultureInfo.CurrentCulture);
            }
            return value.ToString(CultureInfo.CurrentCulture);
        }
    }

    public class SeriesPointCollection : Collection<SeriesPoint>
    {
        internal Control Owner { get; set; }

        protected override void InsertItem(int index, SeriesPoint item)
        {
            base.InsertItem(index, item);
            if (Owner != null)
            {
                Owner.Invalidate();
            }
        }
    }

    public class SeriesPoint
    {
        public SeriesPoint(object argument, params double[] values)
        {
            Argument = argument;
            Values = values;
        }

        public SeriesPoint(object argument, params object[] values)
            : this(argument, values.Select(value => Convert.ToDouble(value, CultureInfo.InvariantCulture)).ToArray())
        {
        }

        public object Argument { get; private set; }
        public double[] Values { get; private set; }
    }

    public class PointOptions
    {
        public PointOptions()
        {
            ValueNumericOptions = new NumericOptions();
        }

        public PointView PointView { get; set; }
        public NumericOptions ValueNumericOptions { get; private set; }
    }

    public class NumericOptions
    {
        public NumericFormat Format { get; set; }
        public int Precision { get; set; }
    }

    public class ChartTitle
    {
        public string Text { get; set; }
        public Font Font { get; set; }
        public Color TextColor { get; set; }
    }

    public class Diagram
    {
    }

    public class XYDiagram : Diagram
    {
        public XYDiagram()
        {
            AxisX = new Axis();
            AxisY = new Axis();
        }

        public Axis AxisX { get; private set; }
        public Axis AxisY { get; private set; }
    }

    public class Axis
    {
        public Axis()
        {
            Title = new AxisText();
            Label = new AxisText();
        }

        public AxisText Title { get; private set; }
        public AxisText Label { get; private set; }
    }

    public class AxisText
    {
        public Color TextColor { get; set; }
    }
}

// STAND-IN: the chart model of the chart library replacement (see Chart.cs): series and their
// points, chart areas with axes, grids and custom labels, legends and titles. A change to what is
// drawn repaints the charts through Chart.Touch.
using System.Collections.ObjectModel;
using System.Drawing;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public class DataPoint
    {
        public double XValue { get; set; }
        public double[] YValues { get; set; }
        public string AxisLabel { get; set; } = "";
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        /// <summary>
        /// Adding a point does not repaint here. Neither do the setters below that skip
        /// Chart.Touch, such as LegendText, BackHatchStyle, BorderDashStyle, fonts and grid
        /// colours. The library repaints on those changes too.
        /// </summary>
        public int AddXY(double x, double y)
        {
            Add(new DataPoint { XValue = x, YValues = new[] { y } });
            return Count - 1;
        }
    }

    public class SmartLabelStyle
    {
        public bool Enabled { get; set; } = true;
    }

    public class Series
    {
        private SeriesChartType chartType = SeriesChartType.Column;
        private Color color = Color.Empty;
        private int borderWidth = 1;
        private bool isValueShownAsLabel;
        private int labelAngle;

        public Series() : this("") { }
        public Series(string name) { Name = name; }

        public string Name { get; set; }
        public string LegendText { get; set; } = "";
        public DataPointCollection Points { get; } = new DataPointCollection();
        public ChartHatchStyle BackHatchStyle { get; set; }
        public ChartDashStyle BorderDashStyle { get; set; } = ChartDashStyle.Solid;
        public string LabelFormat { get; set; } = "";
        public SmartLabelStyle SmartLabelStyle { get; } = new SmartLabelStyle();
        public SeriesChartType ChartType { get { return chartType; } set { chartType = value; Chart.Touch(); } }
        public Color Color { get { return color; } set { color = value; Chart.Touch(); } }
        public int BorderWidth { get { return borderWidth; } set { borderWidth = value; Chart.Touch(); } }
        public bool IsValueShownAsLabel { get { return isValueShownAsLabel; } set { isValueShownAsLabel = value; Chart.Touch(); } }
        public int LabelAngle { get { return labelAngle; } set { labelAngle = value; Chart.Touch(); } }
        public void ResetIsValueShownAsLabel() { IsValueShownAsLabel = false; }
    }

    public class Title
    {
        private string text;
        private bool visible = true;

        public Title(string text) { this.text = text; }

        public Font Font { get; set; }
        public string Text { get { return text; } set { text = value; Chart.Touch(); } }
        public bool Visible { get { return visible; } set { visible = value; Chart.Touch(); } }
    }

    public class Legend
    {
        private bool enabled = true;
        private bool isDockedInsideChartArea;
        private Docking docking = Docking.Right;
        /// <summary>
        /// Starts as Column, while the library's legend starts as Table.
        /// </summary>
        private LegendStyle legendStyle = LegendStyle.Column;
        private string title = "";

        public Font TitleFont { get; set; }
        public bool Enabled { get { return enabled; } set { enabled = value; Chart.Touch(); } }
        public bool IsDockedInsideChartArea { get { return isDockedInsideChartArea; } set { isDockedInsideChartArea = value; Chart.Touch(); } }
        public Docking Docking { get { return docking; } set { docking = value; Chart.Touch(); } }
        public LegendStyle LegendStyle { get { return legendStyle; } set { legendStyle = value; Chart.Touch(); } }
        public string Title { get { return title; } set { title = value; Chart.Touch(); } }
    }

    public class Grid
    {
        private bool enabled;

        public Grid(bool enabled) { this.enabled = enabled; }

        public Color LineColor { get; set; } = Color.Black;
        public ChartDashStyle LineDashStyle { get; set; } = ChartDashStyle.Solid;
        public bool Enabled { get { return enabled; } set { enabled = value; Chart.Touch(); } }
    }

    public class LabelStyle
    {
        public string Format { get; set; } = "";
    }

    public class CustomLabel
    {
        public double FromPosition { get; set; }
        public double ToPosition { get; set; }
        public string Text { get; set; }
    }

    public class CustomLabelsCollection : Collection<CustomLabel>
    {
        /// <summary>
        /// rowIndex and markStyle are ignored, so every custom label is drawn in one row under the
        /// axis with no mark. The library places labels in rows by rowIndex and draws the chosen
        /// mark.
        /// </summary>
        public CustomLabel Add(double fromPosition, double toPosition, string text, int rowIndex, LabelMarkStyle markStyle)
        {
            CustomLabel l = new CustomLabel { FromPosition = fromPosition, ToPosition = toPosition, Text = text };
            Add(l);
            return l;
        }
    }

    /// <summary>
    /// Maximum, Minimum and Interval read NaN while the axis chooses them itself.
    /// </summary>
    public class Axis
    {
        private string title = "";
        private double maximum = double.NaN;
        private double minimum = double.NaN;
        private double interval = double.NaN;

        public Font TitleFont { get; set; }
        public float LabelAutoFitMaxFontSize { get; set; }
        public LabelAutoFitStyles LabelAutoFitStyle { get; set; }
        public LabelStyle LabelStyle { get; } = new LabelStyle();
        public CustomLabelsCollection CustomLabels { get; } = new CustomLabelsCollection();
        public Grid MajorGrid { get; } = new Grid(true);
        public Grid MinorGrid { get; } = new Grid(false);
        public string Title { get { return title; } set { title = value; Chart.Touch(); } }
        public double Maximum { get { return maximum; } set { maximum = value; Chart.Touch(); } }
        public double Minimum { get { return minimum; } set { minimum = value; Chart.Touch(); } }
        public double Interval { get { return interval; } set { interval = value; Chart.Touch(); } }
    }

    public class ChartArea3DStyle
    {
        private bool enable3D;

        public int Inclination { get; set; }
        public int Rotation { get; set; }
        public int WallWidth { get; set; }
        public bool Enable3D { get { return enable3D; } set { enable3D = value; Chart.Touch(); } }
    }

    public class ChartArea
    {
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
        public ChartArea3DStyle Area3DStyle { get; } = new ChartArea3DStyle();
        public Color BackColor { get; set; } = Color.Empty;
        public Color ShadowColor { get; set; } = Color.Empty;
    }
}

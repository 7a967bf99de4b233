// Stand-in for the chart elements of System.Windows.Forms.DataVisualization.Charting (the WinForms chart
// control, not implemented by Mono): Series and their points, ChartArea with its X axis, Legend, Title,
// StripLine and the lists Chart keeps them in. They hold what the code sets; Chart draws them.
using System.Collections.ObjectModel;
using System.Drawing;

namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>A list of chart elements that redraws its chart when it changes.</summary>
    public class ElementCollection<T> : Collection<T>
    {
        internal Action Alterado;

        protected override void InsertItem(int index, T item) { base.InsertItem(index, item); Alterado?.Invoke(); }
        protected override void SetItem(int index, T item) { base.SetItem(index, item); Alterado?.Invoke(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Alterado?.Invoke(); }
        protected override void ClearItems() { base.ClearItems(); Alterado?.Invoke(); }
    }

    public class TitleCollection : ElementCollection<Title>
    {
        public Title Add(string text)
        {
            var titulo = new Title(text);
            Add(titulo);
            return titulo;
        }
    }

    /// <summary>One point: its X (a number, a date as OLE date, or the position of a text), the label
    /// shown under it and its Y values.</summary>
    public class DataPoint
    {
        public double XValue { get; set; }
        public double[] YValues { get; set; } = new double[1];
        public string AxisLabel { get; set; } = string.Empty;
        internal bool XTexto;

        internal double Y => YValues.Length > 0 ? YValues[0] : 0;

        /// <summary>Takes x as the point's X; a text, or no value, stands at the point's position.</summary>
        internal void DefinirX(object x, int posicao, ChartValueType tipo)
        {
            if (x is DateTime data)
            {
                XValue = data.ToOADate();
                AxisLabel = tipo == ChartValueType.Date ? data.ToShortDateString() : data.ToString();
            }
            else if (x == null || x is DBNull || x is string)
            {
                XValue = posicao + 1;
                AxisLabel = x as string ?? string.Empty;
                XTexto = true;
            }
            else
            {
                XValue = Convert.ToDouble(x);
                AxisLabel = x.ToString();
            }
        }

        /// <summary>A missing value counts as zero (the screens ask for EmptyPointValue=Zero).</summary>
        internal static double Numero(object y) => y == null || y is DBNull ? 0 : Convert.ToDouble(y);
    }

    public class DataPointCollection : ElementCollection<DataPoint>
    {
        public DataPoint AddXY(object xValue, object yValue)
        {
            var ponto = new DataPoint { YValues = new[] { DataPoint.Numero(yValue) } };
            ponto.DefinirX(xValue, Count, xValue is DateTime ? ChartValueType.Date : ChartValueType.Auto);
            Add(ponto);
            return ponto;
        }
    }

    public class Series
    {
        public string Name { get; set; } = string.Empty;
        public SeriesChartType ChartType { get; set; } = SeriesChartType.Column;
        /// <summary>Name of the chart area and of the legend the series belongs to.</summary>
        public string ChartArea { get; set; } = string.Empty;
        public string Legend { get; set; } = string.Empty;
        public string LegendText { get; set; } = string.Empty;
        public bool IsVisibleInLegend { get; set; } = true;
        public Color Color { get; set; } = Color.Empty;
        public int BorderWidth { get; set; } = 1;
        public Color MarkerColor { get; set; } = Color.Empty;
        public MarkerStyle MarkerStyle { get; set; }
        public Font Font { get; set; }
        public string CustomProperties { get; set; } = string.Empty;
        public bool IsXValueIndexed { get; set; }
        /// <summary>The columns (or properties) of the chart's DataSource that DataBind reads; Y may name
        /// several, separated by commas.</summary>
        public string XValueMember { get; set; } = string.Empty;
        public string YValueMembers { get; set; } = string.Empty;
        public ChartValueType XValueType { get; set; }
        public ChartValueType YValueType { get; set; }
        public DataPointCollection Points { get; } = new DataPointCollection();
    }

    public class ChartArea
    {
        public string Name { get; set; } = string.Empty;
        public AreaAlignmentOrientations AlignmentOrientation { get; set; }
        public Area3DStyle Area3DStyle { get; } = new Area3DStyle();
        /// <summary>The axis of the categories: its title and label font are drawn.</summary>
        public Axis AxisX { get; } = new Axis();
        public Cursor CursorY { get; } = new Cursor();
    }

    public class Area3DStyle
    {
        public bool IsClustered { get; set; }
        public int WallWidth { get; set; }
    }

    public class Cursor
    {
        public DateTimeIntervalType IntervalType { get; set; }
    }

    public class Axis
    {
        public DateTimeIntervalType IntervalType { get; set; }
        public bool IsLabelAutoFit { get; set; } = true;
        public int LabelAutoFitMaxFontSize { get; set; }
        public int LabelAutoFitMinFontSize { get; set; }
        public LabelAutoFitStyles LabelAutoFitStyle { get; set; }
        public LabelStyle LabelStyle { get; } = new LabelStyle();
        public float MaximumAutoSize { get; set; }
        public ElementCollection<StripLine> StripLines { get; } = new ElementCollection<StripLine>();
        public string Title { get; set; } = string.Empty;
        public Font TitleFont { get; set; }
    }

    public class LabelStyle
    {
        public Font Font { get; set; }
        public bool TruncatedLabels { get; set; }
    }

    /// <summary>The screens add one to each X axis and set nothing on it, so there is nothing to draw.</summary>
    public class StripLine { }

    public class Legend
    {
        public string Name { get; set; } = string.Empty;
        public string Title { get; set; } = string.Empty;
        public LegendSeparatorStyle TitleSeparator { get; set; }
    }

    public class Title
    {
        public Title() { }
        public Title(string text) { Text = text; }

        public string Name { get; set; } = string.Empty;
        public string Text { get; set; } = string.Empty;
        public Font Font { get; set; }
        public Docking Docking { get; set; }
    }
}

// Stand-in for the enums of System.Windows.Forms.DataVisualization.Charting (the WinForms chart control,
// not implemented by Mono): the values GENOMA's screens name, and each property's default first.
namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>How Chart draws a series: Column (the default) and Bar as bars, vertical and horizontal;
    /// Line and Spline as lines, straight and curved; Area and SplineArea filled down to zero.</summary>
    public enum SeriesChartType { Column, Bar, Line, Spline, Area, SplineArea }

    public enum ChartValueType { Auto, Double, Int32, Int64, String, Date }

    public enum DateTimeIntervalType { Auto, Number }

    /// <summary>The side of the chart a title stands on.</summary>
    public enum Docking { Top, Bottom, Left }

    [Flags]
    public enum AreaAlignmentOrientations { None = 0, Vertical = 1, Horizontal = 2, All = 3 }

    [Flags]
    public enum LabelAutoFitStyles { None = 0, IncreaseFont = 1, DecreaseFont = 2, StaggeredLabels = 4, LabelsAngleStep30 = 8, LabelsAngleStep45 = 16, WordWrap = 32 }

    /// <summary>Line draws a line under the legend's title.</summary>
    public enum LegendSeparatorStyle { None, Line }

    /// <summary>Circle draws a dot on each point of a line.</summary>
    public enum MarkerStyle { None, Circle }

    public enum ChartColorPalette { None }

    public enum TextAntiAliasingQuality { SystemDefault }
}

// Stand-in for DevExpress (stubs/DevExpress): the chart types the reports' designer code builds. The
// stand-in's exports are text, so a chart prints its legend (after CustomDrawSeries) as one line.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Drawing;
using DevExpress.Utils;
using DevExpress.XtraCharts;

namespace DevExpress.XtraCharts
{
    public enum ScaleType
    {
        Qualitative,
        Numerical,
        DateTime,
        Auto
    }

    public enum DashStyle
    {
        Empty,
        Solid,
        Dash,
        Dot,
        DashDot,
        DashDotDot
    }

    public enum PaletteScaleMode
    {
        Repeat,
        Extrapolate
    }

    public class LineStyle
    {
        public int Thickness { get; set; } = 1;

        public DashStyle DashStyle { get; set; } = DashStyle.Solid;
    }

    public abstract class SeriesViewBase : ISupportInitialize
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class SwiftPlotSeriesView : SeriesViewBase
    {
        public LineStyle LineStyle { get; } = new LineStyle();
    }

    public class SeriesBase
    {
        public SeriesViewBase View { get; set; }
    }

    public class Series : SeriesBase, ISupportInitialize
    {
        public Series()
        {
        }

        public Series(string name)
        {
            Name = name;
        }

        public string Name { get; set; }

        public int SeriesID { get; set; }

        public string ArgumentDataMember { get; set; }

        public ScaleType ArgumentScaleType { get; set; }

        public string ValueDataMembersSerializable { get; set; }

        public DefaultBoolean LabelsVisibility { get; set; }

        public string LegendText { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class SeriesCollection : Collection<Series>
    {
        public void AddRange(Series[] series)
        {
            foreach (var s in series)
                Add(s);
        }
    }

    public abstract class Diagram : ISupportInitialize
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class AxisLabel
    {
        public string TextPattern { get; set; }
    }

    public class ConstantLineTitle
    {
        public string Text { get; set; }

        public bool ShowBelowLine { get; set; }
    }

    public class ConstantLine
    {
        public ConstantLine(string name)
        {
            Name = name;
        }

        public string Name { get; }

        public object AxisValue { get; set; }

        public bool Visible { get; set; } = true;

        public bool ShowInLegend { get; set; } = true;

        public bool ShowBehind { get; set; }

        public string LegendText { get; set; }

        public ConstantLineTitle Title { get; } = new ConstantLineTitle();

        public Color Color { get; set; }

        public LineStyle LineStyle { get; } = new LineStyle();
    }

    public class ConstantLineCollection : Collection<ConstantLine>
    {
    }

    public class Axis
    {
        public ConstantLineCollection ConstantLines { get; } = new ConstantLineCollection();

        public string VisibleInPanesSerializable { get; set; }

        public AxisLabel Label { get; } = new AxisLabel();
    }

    public class XYDiagramPane
    {
        public DefaultBoolean EnableAxisXZooming { get; set; }

        public DefaultBoolean EnableAxisYZooming { get; set; }

        public DefaultBoolean EnableAxisXScrolling { get; set; }

        public DefaultBoolean EnableAxisYScrolling { get; set; }
    }

    public class SwiftPlotDiagram : Diagram
    {
        public Axis AxisX { get; } = new Axis();

        public Axis AxisY { get; } = new Axis();

        public XYDiagramPane DefaultPane { get; } = new XYDiagramPane();
    }

    public class PaletteEntry
    {
        public PaletteEntry(Color color, Color color2)
        {
            Color = color;
            Color2 = color2;
        }

        public Color Color { get; }

        public Color Color2 { get; }
    }

    public class Palette
    {
        public Palette(string name, PaletteScaleMode scaleMode, params PaletteEntry[] entries)
        {
            Name = name;
            ScaleMode = scaleMode;
            Entries = entries;
        }

        public string Name { get; }

        public PaletteScaleMode ScaleMode { get; }

        public IReadOnlyList<PaletteEntry> Entries { get; }
    }

    public class PaletteRepository : Dictionary<string, Palette>
    {
    }

    public class Legend
    {
        public string Name { get; set; }

        public Size MarkerSize { get; set; }

        public DXFont DXFont { get; set; }
    }

    public delegate void CustomDrawSeriesEventHandler(object sender, CustomDrawSeriesEventArgs e);

    public class CustomDrawSeriesEventArgs : EventArgs
    {
        internal CustomDrawSeriesEventArgs(Series series)
        {
            Series = series;
            LegendText = series.LegendText ?? series.Name;
        }

        public Series Series { get; }

        public bool LegendMarkerVisible { get; set; } = true;

        public bool LegendTextVisible { get; set; } = true;

        public string LegendText { get; set; }
    }

    public class AxisLabelItem
    {
        public string Text { get; set; }
    }

    public class CustomDrawAxisLabelEventArgs : EventArgs
    {
        public AxisLabelItem Item { get; } = new AxisLabelItem();
    }
}

namespace DevExpress.XtraReports.UI
{
    public class XRChart : XRControl, ISupportInitialize
    {
        public SeriesCollection Series { get; } = new SeriesCollection();

        public Series[] SeriesSerializable
        {
            get => new List<Series>(Series).ToArray();
            set
            {
                Series.Clear();
                Series.AddRange(value);
            }
        }

        public SeriesBase SeriesTemplate { get; } = new SeriesBase();

        public Diagram Diagram { get; set; }

        public Legend Legend { get; } = new Legend();

        public PaletteRepository PaletteRepository { get; } = new PaletteRepository();

        public string PaletteName { get; set; }

        public object DataSource { get; set; }

        public string DataMember { get; set; }

        public event CustomDrawSeriesEventHandler CustomDrawSeries;

        internal void RaiseCustomDrawSeries(CustomDrawSeriesEventArgs e) => CustomDrawSeries?.Invoke(this, e);

        /// <summary>
        /// BeginInit and EndInit are empty in this stub, so each property the designer code sets
        /// takes effect at once, whereas the library's chart holds back its updates until EndInit.
        /// </summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}

// Stand-in for DevExpress XtraCharts (own code written from the callers).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using DevExpress.Utils;

namespace DevExpress.XtraCharts
{
    public class SeriesPoint
    {
        public SeriesPoint(object argument, object[] values)
        {
            Argument = argument;
            Values = values.Select(v => Convert.ToDouble(v)).ToArray();
        }

        public object Argument { get; set; }

        public double[] Values { get; set; }
    }

    public class SeriesPointCollection : List<SeriesPoint>
    {
    }

    public class SeriesLabelBase
    {
    }

    public class SeriesViewBase
    {
    }

    public class StackedBarSeriesLabel : SeriesLabelBase, ISupportInitialize
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class StackedBarSeriesView : SeriesViewBase, ISupportInitialize
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class SeriesBase
    {
        public SeriesLabelBase Label { get; set; }

        public SeriesViewBase View { get; set; }
    }

    public class Series : SeriesBase, ISupportInitialize
    {
        private readonly SeriesPointCollection points = new SeriesPointCollection();

        public string Name { get; set; }

        public DefaultBoolean CrosshairEnabled { get; set; } = DefaultBoolean.Default;

        public SeriesPointCollection Points
        {
            get { return points; }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class SeriesCollection : List<Series>
    {
        public Series this[string name]
        {
            get { return this.FirstOrDefault(s => s.Name == name); }
        }
    }

    public enum PaletteScaleMode
    {
        Repeat,
        Extrapolate
    }

    public class PaletteEntry
    {
        public PaletteEntry(Color color, Color color2)
        {
            Color = color;
            Color2 = color2;
        }

        public Color Color { get; set; }

        public Color Color2 { get; set; }
    }

    public class Palette
    {
        public Palette(string name, PaletteScaleMode scaleMode, PaletteEntry[] entries)
        {
            Name = name;
            ScaleMode = scaleMode;
            Entries = entries;
        }

        public string Name { get; private set; }

        public PaletteScaleMode ScaleMode { get; private set; }

        public PaletteEntry[] Entries { get; private set; }
    }

    public class PaletteRepository : Dictionary<string, Palette>
    {
    }

    public class ChartTitle
    {
        public bool Antialiasing { get; set; } = true;

        public Font Font { get; set; }

        public int Indent { get; set; } = 5;

        public string Text { get; set; }
    }

    public class ChartTitleCollection : List<ChartTitle>
    {
    }

    public class Legend
    {
        public bool Visible { get; set; } = true;
    }

    public class VisibleOption
    {
        public bool Visible { get; set; } = true;
    }

    public class Axis
    {
        private readonly VisibleOption gridLines = new VisibleOption();
        /// <summary>
        /// Tickmarks, like AxisY and PaneDistance, is only stored here, and the stub's chart draws
        /// no tickmarks or Y axis. DevExpress draws both.
        /// </summary>
        private readonly VisibleOption tickmarks = new VisibleOption();
        private readonly VisibleOption label = new VisibleOption();

        public VisibleOption GridLines
        {
            get { return gridLines; }
        }

        public VisibleOption Tickmarks
        {
            get { return tickmarks; }
        }

        public VisibleOption Label
        {
            get { return label; }
        }

        public bool Visible { get; set; } = true;

        public string VisibleInPanesSerializable { get; set; }
    }

    public class XYDiagramPane
    {
        public bool BorderVisible { get; set; } = true;
    }

    public class RectangleIndents
    {
        public int Left { get; set; } = 5;

        public int Top { get; set; } = 5;

        public int Right { get; set; } = 5;

        public int Bottom { get; set; } = 5;
    }

    public class XYDiagram : ISupportInitialize
    {
        private readonly Axis axisX = new Axis();
        private readonly Axis axisY = new Axis();
        private readonly XYDiagramPane defaultPane = new XYDiagramPane();
        private readonly RectangleIndents margins = new RectangleIndents();

        public Axis AxisX
        {
            get { return axisX; }
        }

        public Axis AxisY
        {
            get { return axisY; }
        }

        public XYDiagramPane DefaultPane
        {
            get { return defaultPane; }
        }

        public RectangleIndents Margins
        {
            get { return margins; }
        }

        public int PaneDistance { get; set; } = 10;

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}

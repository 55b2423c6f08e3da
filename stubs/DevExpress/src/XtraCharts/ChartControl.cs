// Stand-in for DevExpress XtraCharts (own code written from the callers).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraCharts
{
    // Draws its series as stacked bars: one bar per point index (argument), the series stacked in order,
    // coloured by the palette entries, the titles on top and the arguments below.
    public class ChartControl : Control, ISupportInitialize
    {
        private static readonly Palette DefaultPalette = new Palette("Default", PaletteScaleMode.Repeat, new[] {
            new PaletteEntry(Color.FromArgb(79, 129, 189), Color.FromArgb(79, 129, 189)),
            new PaletteEntry(Color.FromArgb(192, 80, 77), Color.FromArgb(192, 80, 77)) });

        private readonly Legend legend = new Legend();
        private readonly PaletteRepository paletteRepository = new PaletteRepository();
        private readonly SeriesCollection series = new SeriesCollection();
        private readonly SeriesBase seriesTemplate = new SeriesBase();
        private readonly ChartTitleCollection titles = new ChartTitleCollection();

        public ChartControl()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            BackColor = Color.White;
        }

        public XYDiagram Diagram { get; set; }

        public Legend Legend
        {
            get { return legend; }
        }

        public string PaletteName { get; set; }

        public PaletteRepository PaletteRepository
        {
            get { return paletteRepository; }
        }

        public SeriesCollection Series
        {
            get { return series; }
        }

        public Series[] SeriesSerializable
        {
            get { return series.ToArray(); }
            set
            {
                series.Clear();
                series.AddRange(value);
                Invalidate();
            }
        }

        public SeriesBase SeriesTemplate
        {
            get { return seriesTemplate; }
        }

        public ChartTitleCollection Titles
        {
            get { return titles; }
        }

        public void RefreshData()
        {
            Invalidate();
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            Rectangle area = ClientRectangle;

            foreach (ChartTitle title in titles)
            {
                Font font = title.Font ?? Font;
                int height = TextRenderer.MeasureText(g, title.Text ?? "", font).Height;
                g.TextRenderingHint = title.Antialiasing ? TextRenderingHint.AntiAlias : TextRenderingHint.SystemDefault;
                TextRenderer.DrawText(g, title.Text ?? "", font, new Rectangle(area.Left, area.Top + title.Indent, area.Width, height), ForeColor,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.EndEllipsis);
                area = Rectangle.FromLTRB(area.Left, area.Top + height + 2 * title.Indent, area.Right, area.Bottom);
            }
            g.TextRenderingHint = TextRenderingHint.SystemDefault;

            XYDiagram diagram = Diagram ?? new XYDiagram();
            area = Rectangle.FromLTRB(area.Left + diagram.Margins.Left, area.Top + diagram.Margins.Top,
                area.Right - diagram.Margins.Right, area.Bottom - diagram.Margins.Bottom);

            // Each series is drawn as a stacked bar whatever its View, and no legend, Y axis or
            // tickmarks are drawn. DevExpress draws each series by its view and shows these parts.
            int count = series.Count == 0 ? 0 : series.Max(s => s.Points.Count);
            if (count == 0 || area.Width <= 0 || area.Height <= 0)
                return;

            int labelHeight = diagram.AxisX.Visible && diagram.AxisX.Label.Visible ? 2 * Font.Height + 2 : 0;
            Rectangle plot = Rectangle.FromLTRB(area.Left, area.Top, area.Right, area.Bottom - labelHeight);
            if (plot.Height <= 0)
                return;

            double[] sums = new double[count];
            foreach (Series s in series)
                for (int i = 0; i < s.Points.Count; i++)
                    sums[i] += Value(s.Points[i]);
            double max = sums.Max();

            Palette palette;
            // Any palette name not added to PaletteRepository falls back to the two-colour
            // default. ScaleMode is ignored and the entries always repeat. DevExpress also
            // resolves its built-in palettes by name.
            if (PaletteName == null || !paletteRepository.TryGetValue(PaletteName, out palette) || palette.Entries.Length == 0)
                palette = DefaultPalette;

            float slot = plot.Width / (float)count;
            float barWidth = slot * 0.6f;
            using (Pen gridPen = new Pen(Color.FromArgb(220, 220, 220)))
            using (Brush textBrush = new SolidBrush(ForeColor))
            using (StringFormat center = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center, Trimming = StringTrimming.EllipsisCharacter })
            {
                for (int i = 0; i < count; i++)
                {
                    float x = plot.Left + i * slot;
                    if (diagram.AxisX.GridLines.Visible)
                        g.DrawLine(gridPen, x + slot / 2, plot.Top, x + slot / 2, plot.Bottom);

                    float bottom = plot.Bottom;
                    for (int s = 0; s < series.Count; s++)
                    {
                        if (i >= series[s].Points.Count)
                            continue;
                        double value = Value(series[s].Points[i]);
                        float height = max > 0 ? (float)(value / max * plot.Height) : 0;
                        if (height <= 0)
                            continue;
                        RectangleF bar = new RectangleF(x + (slot - barWidth) / 2, bottom - height, barWidth, height);
                        using (Brush brush = new SolidBrush(palette.Entries[s % palette.Entries.Length].Color))
                            g.FillRectangle(brush, bar);
                        if (series[s].Label != null && height >= Font.Height)
                            g.DrawString(value.ToString(CultureInfo.CurrentCulture), Font, Brushes.White, bar, center);
                        bottom -= height;
                    }

                    if (labelHeight > 0)
                    {
                        SeriesPoint point = series.Where(s => i < s.Points.Count).Select(s => s.Points[i]).First();
                        g.DrawString(Convert.ToString(point.Argument, CultureInfo.CurrentCulture), Font, textBrush,
                            new RectangleF(x, plot.Bottom + 2, slot, labelHeight - 2), center);
                    }
                }

                if (diagram.DefaultPane.BorderVisible)
                    g.DrawRectangle(Pens.Gray, plot);
            }
        }

        private static double Value(SeriesPoint point)
        {
            // Only the first value of a point is used, and a negative value counts as zero, so a
            // stack never goes below the axis. DevExpress stacked bars draw negative values
            // downward.
            return point.Values.Length > 0 ? Math.Max(0, point.Values[0]) : 0;
        }
    }
}

// Stand-in for DevExpress XtraPrinting (own code written from the callers).
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DevExpress.XtraPrinting
{
    /// <summary>Drawing surface the bricks paint on: the screen/printer (GdiGraphics) or a PDF file (Export.Pdf.PdfGraphics).</summary>
    public interface IGraphics
    {
        GraphicsUnit PageUnit { get; set; }

        RectangleF ClipBounds { get; set; }

        SmoothingMode SmoothingMode { get; set; }

        void DrawString(string s, Font font, Brush brush, RectangleF bounds, StringFormat format);

        void DrawLine(Pen pen, PointF pt1, PointF pt2);

        void DrawRectangle(Pen pen, RectangleF bounds);

        void FillRectangle(Brush brush, RectangleF bounds);

        void DrawImage(Image image, RectangleF bounds, Color underlyingColor);

        void DrawCheckBox(RectangleF rect, CheckState state);
    }

    /// <summary>
    /// IGraphics over a System.Drawing.Graphics (preview, printing) whose world units are 1/<c>dpi</c> inch
    /// (document units by default). Its page unit stays Pixel and the caller scales by a world transform;
    /// fonts are turned into fonts of world-unit size, which GDI+ (and libgdiplus) draw at the transformed size.
    /// </summary>
    public class GdiGraphics : IGraphics
    {
        readonly Graphics graphics;
        readonly float dpi;

        public GdiGraphics(Graphics graphics)
            : this(graphics, GraphicsDpi.Document)
        {
        }

        public GdiGraphics(Graphics graphics, float dpi)
        {
            this.graphics = graphics;
            this.dpi = dpi;
            PageUnit = GraphicsUnit.Document;
        }

        public Graphics Graphics
        {
            get { return graphics; }
        }

        /// <summary>The unit the caller draws in (document units); the underlying graphics keeps its own.</summary>
        public GraphicsUnit PageUnit { get; set; }

        /// <summary>A copy of <paramref name="font"/> whose size is given in units of 1/<paramref name="dpi"/> inch.</summary>
        public static Font ToUnitFont(Font font, float dpi)
        {
            return new Font(font.FontFamily, font.SizeInPoints * dpi / GraphicsDpi.Point, font.Style, GraphicsUnit.Pixel);
        }

        public RectangleF ClipBounds
        {
            get { return graphics.ClipBounds; }
            set { graphics.SetClip(value); }
        }

        public SmoothingMode SmoothingMode
        {
            get { return graphics.SmoothingMode; }
            set { graphics.SmoothingMode = value; }
        }

        public void DrawString(string s, Font font, Brush brush, RectangleF bounds, StringFormat format)
        {
            using (Font unitFont = ToUnitFont(font, dpi))
                graphics.DrawString(s, unitFont, brush, bounds, format);
        }

        public void DrawLine(Pen pen, PointF pt1, PointF pt2)
        {
            graphics.DrawLine(pen, pt1, pt2);
        }

        public void DrawRectangle(Pen pen, RectangleF bounds)
        {
            graphics.DrawRectangle(pen, bounds.X, bounds.Y, bounds.Width, bounds.Height);
        }

        public void FillRectangle(Brush brush, RectangleF bounds)
        {
            graphics.FillRectangle(brush, bounds);
        }

        public void DrawImage(Image image, RectangleF bounds, Color underlyingColor)
        {
            if (!underlyingColor.IsEmpty && underlyingColor.A != 0)
            {
                using (Brush b = new SolidBrush(underlyingColor))
                    graphics.FillRectangle(b, bounds);
            }
            graphics.DrawImage(image, bounds);
        }

        public void DrawCheckBox(RectangleF rect, CheckState state)
        {
            float w = dpi / GraphicsDpi.Pixel;
            using (Pen pen = new Pen(Color.Black, w))
            {
                graphics.FillRectangle(Brushes.White, rect);
                graphics.DrawRectangle(pen, rect.X, rect.Y, rect.Width, rect.Height);
                if (state == CheckState.Checked)
                {
                    pen.Width = w * 2;
                    graphics.DrawLines(pen, new[] {
                        new PointF(rect.Left + rect.Width * 0.2f, rect.Top + rect.Height * 0.5f),
                        new PointF(rect.Left + rect.Width * 0.42f, rect.Top + rect.Height * 0.75f),
                        new PointF(rect.Left + rect.Width * 0.8f, rect.Top + rect.Height * 0.25f) });
                }
                else if (state == CheckState.Indeterminate)
                {
                    RectangleF inner = RectangleF.Inflate(rect, -rect.Width * 0.25f, -rect.Height * 0.25f);
                    graphics.FillRectangle(Brushes.Gray, inner);
                }
            }
        }
    }
}

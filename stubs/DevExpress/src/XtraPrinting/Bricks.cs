// Stand-in for DevExpress XtraPrinting (own code written from the callers).
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DevExpress.XtraPrinting
{
    /// <summary>One drawn element of a page. Coordinates are in GraphicsUnit.Document (1/300 inch) from the paper's top left corner.</summary>
    public class Brick
    {
        public RectangleF Rect { get; set; }

        public Color BackColor { get; set; }

        public string Text { get; set; }

        public object Value { get; set; }

        public BorderSide Sides { get; set; }

        public Color BorderColor { get; set; }

        /// <summary>Border width in document units.</summary>
        public float BorderWidth { get; set; }

        public void DrawBorders(IGraphics graphics)
        {
            if (Sides == BorderSide.None || BorderWidth <= 0)
                return;
            RectangleF r = Rect;
            using (Pen pen = new Pen(BorderColor.IsEmpty ? Color.Black : BorderColor, BorderWidth))
            {
                if ((Sides & BorderSide.Left) != 0)
                    graphics.DrawLine(pen, new PointF(r.Left, r.Top), new PointF(r.Left, r.Bottom));
                if ((Sides & BorderSide.Top) != 0)
                    graphics.DrawLine(pen, new PointF(r.Left, r.Top), new PointF(r.Right, r.Top));
                if ((Sides & BorderSide.Right) != 0)
                    graphics.DrawLine(pen, new PointF(r.Right, r.Top), new PointF(r.Right, r.Bottom));
                if ((Sides & BorderSide.Bottom) != 0)
                    graphics.DrawLine(pen, new PointF(r.Left, r.Bottom), new PointF(r.Right, r.Bottom));
            }
        }

        public virtual void Draw(IGraphics graphics, Page page)
        {
            if (!BackColor.IsEmpty && BackColor.A != 0)
            {
                using (Brush brush = new SolidBrush(BackColor))
                    graphics.FillRectangle(brush, Rect);
            }
        }
    }

    public class TextBrick : Brick
    {
        public TextBrick()
        {
            Font = new Font("Arial", 9.75f);
            ForeColor = Color.Black;
            Alignment = TextAlignment.TopLeft;
            WordWrap = true;
        }

        public Font Font { get; set; }

        public Color ForeColor { get; set; }

        public TextAlignment Alignment { get; set; }

        /// <summary>Padding in document units (left, top, right, bottom).</summary>
        public RectangleF Padding { get; set; }

        public bool WordWrap { get; set; }

        public RectangleF TextRect
        {
            get
            {
                RectangleF r = Rect;
                return new RectangleF(r.X + Padding.X, r.Y + Padding.Y,
                    Math.Max(0, r.Width - Padding.X - Padding.Width), Math.Max(0, r.Height - Padding.Y - Padding.Height));
            }
        }

        protected virtual string GetDisplayText(Page page)
        {
            return Text;
        }

        public override void Draw(IGraphics graphics, Page page)
        {
            base.Draw(graphics, page);
            string text = GetDisplayText(page);
            if (string.IsNullOrEmpty(text))
                return;
            using (StringFormat format = CreateStringFormat(Alignment, WordWrap))
            using (Brush brush = new SolidBrush(ForeColor))
                graphics.DrawString(text, Font, brush, TextRect, format);
        }

        public static StringFormat CreateStringFormat(TextAlignment alignment, bool wordWrap)
        {
            StringFormat format = new StringFormat(StringFormat.GenericTypographic);
            format.FormatFlags &= ~StringFormatFlags.LineLimit;
            format.FormatFlags |= StringFormatFlags.MeasureTrailingSpaces;
            if (!wordWrap)
                format.FormatFlags |= StringFormatFlags.NoWrap;
            format.Trimming = StringTrimming.Word;
            string name = alignment.ToString();
            format.LineAlignment = name.StartsWith("Top") ? StringAlignment.Near : name.StartsWith("Middle") ? StringAlignment.Center : StringAlignment.Far;
            format.Alignment = name.EndsWith("Left") ? StringAlignment.Near : name.EndsWith("Center") ? StringAlignment.Center : StringAlignment.Far;
            return format;
        }

        static readonly Bitmap measureBitmap = new Bitmap(1, 1);

        /// <summary>Height in document units that <paramref name="text"/> needs in a box of the given width.</summary>
        public static float MeasureTextHeight(string text, Font font, float width, bool wordWrap)
        {
            if (string.IsNullOrEmpty(text))
                return 0;
            lock (measureBitmap)
            {
                using (Graphics g = Graphics.FromImage(measureBitmap))
                using (StringFormat format = CreateStringFormat(TextAlignment.TopLeft, wordWrap))
                using (Font unitFont = GdiGraphics.ToUnitFont(font, GraphicsDpi.Document))
                {
                    g.PageUnit = GraphicsUnit.Pixel;
                    return g.MeasureString(text, unitFont, new SizeF(Math.Max(1, width), float.MaxValue), format).Height;
                }
            }
        }

        /// <summary>Splits <paramref name="text"/> into the lines it takes in a box of the given width (units of <paramref name="unit"/>).</summary>
        public static string[] SplitLines(string text, Font font, float width, GraphicsUnit unit, bool wordWrap)
        {
            var result = new System.Collections.Generic.List<string>();
            lock (measureBitmap)
            {
                using (Graphics g = Graphics.FromImage(measureBitmap))
                using (StringFormat format = CreateStringFormat(TextAlignment.TopLeft, false))
                using (Font unitFont = GdiGraphics.ToUnitFont(font, GraphicsDpi.UnitToDpi(unit)))
                {
                    g.PageUnit = GraphicsUnit.Pixel;
                    foreach (string paragraph in text.Replace("\r", "").Split('\n'))
                    {
                        if (!wordWrap || width <= 0)
                        {
                            result.Add(paragraph);
                            continue;
                        }
                        string line = "";
                        foreach (string word in paragraph.Split(' '))
                        {
                            string candidate = line.Length == 0 ? word : line + " " + word;
                            if (line.Length > 0 && g.MeasureString(candidate, unitFont, PointF.Empty, format).Width > width)
                            {
                                result.Add(line);
                                line = word;
                            }
                            else
                                line = candidate;
                        }
                        result.Add(line);
                    }
                }
            }
            return result.ToArray();
        }
    }

    /// <summary>Page number or print date; the text is made when the page is drawn.</summary>
    public class PageInfoBrick : TextBrick
    {
        public PageInfoBrick()
        {
            CreationTime = DateTime.Now;
        }

        public PageInfo PageInfo { get; set; }

        public string Format { get; set; }

        public DateTime CreationTime { get; set; }

        protected override string GetDisplayText(Page page)
        {
            if (PageInfo == PageInfo.None)
                return Text;
            if (PageInfo == PageInfo.DateTime)
                return string.Format(string.IsNullOrEmpty(Format) ? "{0:g}" : Format, CreationTime);
            int number = 1, count = 1;
            if (page != null)
                page.GetPageNumber(out number, out count);
            if (PageInfo == PageInfo.Number)
                return string.Format(string.IsNullOrEmpty(Format) ? "{0}" : Format, number, count);
            return string.Format(string.IsNullOrEmpty(Format) ? "Seite {0} von {1}" : Format, number, count);
        }
    }

    public enum LineBrickDirection
    {
        Horizontal,
        Vertical,
        Slant,
        BackSlant
    }

    public class LineBrick : Brick
    {
        public LineBrick()
        {
            ForeColor = Color.Black;
            LineWidth = 1;
        }

        public LineBrickDirection Direction { get; set; }

        /// <summary>Pen width in document units.</summary>
        public float LineWidth { get; set; }

        public DashStyle LineStyle { get; set; }

        public Color ForeColor { get; set; }

        public override void Draw(IGraphics graphics, Page page)
        {
            base.Draw(graphics, page);
            RectangleF r = Rect;
            PointF a, b;
            switch (Direction)
            {
                case LineBrickDirection.Vertical:
                    a = new PointF(r.X + r.Width / 2, r.Top);
                    b = new PointF(r.X + r.Width / 2, r.Bottom);
                    break;
                case LineBrickDirection.Slant:
                    a = new PointF(r.Left, r.Bottom);
                    b = new PointF(r.Right, r.Top);
                    break;
                case LineBrickDirection.BackSlant:
                    a = new PointF(r.Left, r.Top);
                    b = new PointF(r.Right, r.Bottom);
                    break;
                default:
                    a = new PointF(r.Left, r.Y + r.Height / 2);
                    b = new PointF(r.Right, r.Y + r.Height / 2);
                    break;
            }
            using (Pen pen = new Pen(ForeColor, LineWidth))
            {
                pen.DashStyle = LineStyle;
                graphics.DrawLine(pen, a, b);
            }
        }
    }

    public class CheckBoxBrick : TextBrick
    {
        public CheckState CheckState { get; set; }

        public override void Draw(IGraphics graphics, Page page)
        {
            if (!BackColor.IsEmpty && BackColor.A != 0)
            {
                using (Brush brush = new SolidBrush(BackColor))
                    graphics.FillRectangle(brush, Rect);
            }
            RectangleF r = TextRect;
            float size = Math.Min(40f, Math.Min(r.Height, Math.Max(1, r.Width)));
            RectangleF box = new RectangleF(r.X, r.Y + (r.Height - size) / 2, size, size);
            graphics.DrawCheckBox(box, CheckState);
            if (string.IsNullOrEmpty(Text))
                return;
            RectangleF textRect = new RectangleF(box.Right + size / 3, r.Y, Math.Max(0, r.Right - box.Right - size / 3), r.Height);
            using (StringFormat format = CreateStringFormat(TextAlignment.MiddleLeft, WordWrap))
            using (Brush brush = new SolidBrush(ForeColor))
                graphics.DrawString(Text, Font, brush, textRect, format);
        }
    }

    public class ImageBrick : Brick
    {
        public Image Image { get; set; }

        public ImageSizeMode SizeMode { get; set; }

        public override void Draw(IGraphics graphics, Page page)
        {
            base.Draw(graphics, page);
            if (Image == null)
                return;
            RectangleF r = Rect;
            RectangleF target;
            SizeF imageSize = new SizeF(Image.Width * GraphicsDpi.Document / Math.Max(1f, Image.HorizontalResolution),
                Image.Height * GraphicsDpi.Document / Math.Max(1f, Image.VerticalResolution));
            switch (SizeMode)
            {
                case ImageSizeMode.StretchImage:
                    target = r;
                    break;
                case ImageSizeMode.ZoomImage:
                    float scale = Math.Min(r.Width / Math.Max(1, Image.Width), r.Height / Math.Max(1, Image.Height));
                    float w = Image.Width * scale, h = Image.Height * scale;
                    target = new RectangleF(r.X + (r.Width - w) / 2, r.Y + (r.Height - h) / 2, w, h);
                    break;
                default:
                    target = new RectangleF(r.Location, new SizeF(Math.Min(r.Width, imageSize.Width), Math.Min(r.Height, imageSize.Height)));
                    break;
            }
            graphics.DrawImage(Image, target, BackColor);
        }
    }
}

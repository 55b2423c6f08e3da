// Stand-in for DevExpress XtraPrinting (own code written from the callers: 005 PdfGraphics).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Text;

namespace DevExpress.XtraPrinting.Export.Pdf
{
    public enum PdfLineCapStyle
    {
        Butt = 0,
        Round = 1,
        ProtectingSquare = 2
    }

    public enum PdfLineJoinStyle
    {
        Miter = 0,
        Round = 1,
        Bevel = 2
    }

    /// <summary>The content stream of a page: PDF drawing operators in points, y upwards.</summary>
    public class PdfContents : PdfObject
    {
        readonly StringBuilder ops = new StringBuilder();
        readonly List<PdfFont> usedFonts = new List<PdfFont>();
        readonly List<PdfImageBase> usedImages = new List<PdfImageBase>();

        public PdfContents(PdfDocument document)
        {
        }

        public List<PdfFont> UsedFonts
        {
            get { return usedFonts; }
        }

        public List<PdfImageBase> UsedImages
        {
            get { return usedImages; }
        }

        public PdfFont CurrentFont { get; private set; }

        public float CurrentFontSize { get; private set; }

        static string N(float value)
        {
            return PdfWriter.Number(value);
        }

        void Op(string text)
        {
            ops.Append(text).Append('\n');
        }

        public void GSave() { Op("q"); }

        public void GRestore() { Op("Q"); }

        public void NewPath() { Op("n"); }

        public void MoveTo(float x, float y) { Op(N(x) + " " + N(y) + " m"); }

        public void LineTo(float x, float y) { Op(N(x) + " " + N(y) + " l"); }

        public void CurveTo(float x1, float y1, float x2, float y2, float x3, float y3)
        {
            Op(N(x1) + " " + N(y1) + " " + N(x2) + " " + N(y2) + " " + N(x3) + " " + N(y3) + " c");
        }

        public void Rectangle(float x, float y, float width, float height)
        {
            Op(N(x) + " " + N(y) + " " + N(width) + " " + N(height) + " re");
        }

        // Called after the path is painted: a PDF path ends with its painting operator, so nothing is left to write.
        public void ClosePath() { }

        public void Stroke() { Op("S"); }

        public void ClosePathAndStroke() { Op("s"); }

        public void Fill() { Op("f"); }

        public void Clip() { Op("W n"); }

        public void SetRGBStrokeColor(Color color)
        {
            Op(N(color.R / 255f) + " " + N(color.G / 255f) + " " + N(color.B / 255f) + " RG");
        }

        public void SetRGBFillColor(Color color)
        {
            Op(N(color.R / 255f) + " " + N(color.G / 255f) + " " + N(color.B / 255f) + " rg");
        }

        public void SetLineWidth(float width) { Op(N(width) + " w"); }

        public void SetDash(float[] dashArray, int phase)
        {
            StringBuilder sb = new StringBuilder("[");
            foreach (float d in dashArray)
                sb.Append(N(d)).Append(' ');
            Op(sb.ToString().TrimEnd() + "] " + phase + " d");
        }

        public void SetLineCap(PdfLineCapStyle style) { Op((int)style + " J"); }

        public void SetLineJoin(PdfLineJoinStyle style) { Op((int)style + " j"); }

        public void ConcatMatrix(Matrix m)
        {
            float[] e = m.Elements;
            Op(N(e[0]) + " " + N(e[1]) + " " + N(e[2]) + " " + N(e[3]) + " " + N(e[4]) + " " + N(e[5]) + " cm");
        }

        public void BeginText() { Op("BT"); }

        public void EndText() { Op("ET"); }

        public void SetFontAndSize(PdfFont font, float size)
        {
            CurrentFont = font;
            CurrentFontSize = size;
            if (!usedFonts.Contains(font))
                usedFonts.Add(font);
            Op("/" + font.Name + " " + N(size) + " Tf");
        }

        public void MoveTextPoint(float x, float y) { Op(N(x) + " " + N(y) + " Td"); }

        public void ShowText(string text) { Op(PdfWriter.Literal(text) + " Tj"); }

        /// <summary>Draws an image into <paramref name="bounds"/>, clipped to <paramref name="clip"/> (both in PDF points, y upwards).</summary>
        public void DrawXObject(PdfImageBase image, RectangleF bounds, RectangleF clip)
        {
            if (!usedImages.Contains(image))
                usedImages.Add(image);
            GSave();
            Rectangle(clip.X, clip.Y, clip.Width, clip.Height);
            Clip();
            Op(N(bounds.Width) + " 0 0 " + N(bounds.Height) + " " + N(bounds.X) + " " + N(bounds.Y) + " cm");
            Op("/" + image.Name + " Do");
            GRestore();
        }

        /// <summary>Width in points of a text in the current font.</summary>
        public float GetTextWidth(string text)
        {
            if (CurrentFont == null || string.IsNullOrEmpty(text))
                return 0;
            using (Font font = new Font(CurrentFont.Font.FontFamily, CurrentFontSize, CurrentFont.Font.Style, GraphicsUnit.Pixel))
            using (Bitmap bitmap = new Bitmap(1, 1))
            using (Graphics g = Graphics.FromImage(bitmap))
            using (StringFormat format = new StringFormat(StringFormat.GenericTypographic))
            {
                g.PageUnit = GraphicsUnit.Pixel;
                format.FormatFlags |= StringFormatFlags.MeasureTrailingSpaces;
                return g.MeasureString(text, font, PointF.Empty, format).Width;
            }
        }

        public override void WriteContent(PdfWriter writer)
        {
            WriteStream(writer, " /Filter /FlateDecode", Compress(Encoding.ASCII.GetBytes(ops.ToString())));
        }
    }

    /// <summary>The lines of a text to draw (empty trailing lines dropped).</summary>
    public class PdfTextLines : IEnumerable<string>
    {
        readonly List<string> lines;

        public PdfTextLines(string[] lines, StringFormat format)
        {
            this.lines = new List<string>(lines);
        }

        public IEnumerator<string> GetEnumerator()
        {
            return lines.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    /// <summary>Underline and strike-out lines of drawn text.</summary>
    public class FontLines
    {
        readonly Font font;
        readonly float ascent, descent;
        readonly List<RectangleF> lines = new List<RectangleF>();

        public FontLines(Font font, float ascent, float descent)
        {
            this.font = font;
            this.ascent = ascent;
            this.descent = descent;
        }

        public void AddLines(float x, float baseline, float width)
        {
            lines.Add(new RectangleF(x, baseline, width, 0));
        }

        public void DrawContents(PdfContents contents, Color color)
        {
            if (!font.Underline && !font.Strikeout)
                return;
            contents.SetRGBStrokeColor(color);
            contents.SetLineWidth(Math.Max(0.5f, font.Size / 15));
            foreach (RectangleF line in lines)
            {
                if (font.Underline)
                {
                    contents.MoveTo(line.X, line.Y - descent / 2);
                    contents.LineTo(line.X + line.Width, line.Y - descent / 2);
                }
                if (font.Strikeout)
                {
                    contents.MoveTo(line.X, line.Y + ascent / 3);
                    contents.LineTo(line.X + line.Width, line.Y + ascent / 3);
                }
            }
            contents.Stroke();
        }
    }

    /// <summary>Where a text block starts inside its box, by the alignments of a StringFormat.</summary>
    public class TextLocation
    {
        readonly StringAlignment alignment, lineAlignment;

        TextLocation(StringFormat format)
        {
            alignment = format.Alignment;
            lineAlignment = format.LineAlignment;
        }

        public static TextLocation CreateInstance(StringFormat format)
        {
            return new TextLocation(format);
        }

        /// <summary>PDF y of the top of a text block of height <paramref name="height"/>.</summary>
        public float CalculateTextY(PdfGraphicsRectangle rect, float height)
        {
            switch (lineAlignment)
            {
                case StringAlignment.Center:
                    return rect.PdfTop - (rect.Rect.Height - height) / 2;
                case StringAlignment.Far:
                    return rect.PdfBottom + height;
                default:
                    return rect.PdfTop;
            }
        }

        public float CalculateTextX(PdfGraphicsRectangle rect, float width)
        {
            switch (alignment)
            {
                case StringAlignment.Center:
                    return rect.PdfLeft + (rect.Rect.Width - width) / 2;
                case StringAlignment.Far:
                    return rect.Rect.Right - width;
                default:
                    return rect.PdfLeft;
            }
        }
    }

    /// <summary>Shows a line of text, expanding tabs to the tab interval.</summary>
    public class TextShower
    {
        readonly PdfContents contents;
        readonly float interval;

        public TextShower(PdfContents contents, float interval)
        {
            this.contents = contents;
            this.interval = interval;
        }

        public void ShowText(string line)
        {
            contents.ShowText(TabExpander.Expand(line, contents, interval));
        }
    }

    public class TextWidthCalculator
    {
        readonly PdfContents contents;
        readonly float interval;

        public TextWidthCalculator(PdfContents contents, float interval)
        {
            this.contents = contents;
            this.interval = interval;
        }

        public float GetTextWidth(string line)
        {
            return contents.GetTextWidth(TabExpander.Expand(line, contents, interval));
        }
    }

    static class TabExpander
    {
        public static string Expand(string line, PdfContents contents, float interval)
        {
            if (line.IndexOf('\t') < 0)
                return line;
            float space = Math.Max(0.1f, contents.GetTextWidth(" "));
            int spaces = interval > 0 ? Math.Max(1, (int)Math.Round(interval / space)) : PdfTabSize;
            return line.Replace("\t", new string(' ', spaces));
        }

        const int PdfTabSize = 8;
    }

    /// <summary>Rotated (vertical) text; this writer draws text horizontally only, so no rotation is made.</summary>
    public class PdfTextRotation
    {
        public static PdfTextRotation CreateInstance(IGraphics graphics, StringFormat format)
        {
            // This stub always returns null, and its BeginRotation and EndRotation do nothing, so
            // vertical or rotated text comes out horizontal; DevExpress PDF export draws such text
            // turned.
            return null;
        }

        public static void BeginRotation(PdfTextRotation rotation, RectangleF bounds)
        {
        }

        public static void EndRotation(PdfTextRotation rotation)
        {
        }
    }

    /// <summary>Orders the characters of each line for writing (left to right).</summary>
    public class StringDirection
    {
        public StringDirection(Font font)
        {
        }

        public string[] Process(string[] lines)
        {
            return lines;
        }
    }

    public class TransformListItem : ICloneable
    {
        public TransformListItem(Matrix matrix, bool rotate)
        {
            Matrix = matrix;
            Rotate = rotate;
        }

        public Matrix Matrix { get; private set; }

        public bool Rotate { get; private set; }

        public object Clone()
        {
            return new TransformListItem(Matrix.Clone(), Rotate);
        }
    }

    public class TransformList : List<TransformListItem>
    {
    }

    public class TransformStack : Stack<TransformList>
    {
    }

    /// <summary>The transforms applied to a page (in page units); each change is written to the content stream in PDF space.</summary>
    public class TransformCache
    {
        readonly PdfContents contents;
        readonly float scale;
        readonly SizeF pageSize;
        readonly TransformList list = new TransformList();
        Matrix applied = new Matrix();

        public TransformCache(PdfContents contents, GraphicsUnit unit, SizeF pageSize)
        {
            this.contents = contents;
            this.pageSize = pageSize;
            scale = GraphicsDpi.Point / GraphicsDpi.UnitToDpi(unit);
        }

        public TransformList List
        {
            get { return list; }
        }

        public TransformList GetTransformList()
        {
            TransformList copy = new TransformList();
            foreach (TransformListItem item in list)
                copy.Add((TransformListItem)item.Clone());
            return copy;
        }

        public void Reset()
        {
            list.Clear();
            Write();
        }

        public void ApplyTransform(TransformListItem item, MatrixOrder order)
        {
            if (order == MatrixOrder.Prepend)
                list.Insert(0, item);
            else
                list.Add(item);
            Write();
        }

        public void ApplyTransformList(TransformList items, MatrixOrder order)
        {
            if (order == MatrixOrder.Prepend)
                list.InsertRange(0, items);
            else
                list.AddRange(items);
            Write();
        }

        /// <summary>Writes the change from the transform written before to the current one.</summary>
        void Write()
        {
            Matrix total = new Matrix();
            foreach (TransformListItem item in list)
                total.Multiply(item.Matrix, MatrixOrder.Append);
            Matrix toPdf = new Matrix(scale, 0, 0, -scale, 0, pageSize.Height);
            Matrix fromPdf = toPdf.Clone();
            fromPdf.Invert();
            Matrix pdfTotal = fromPdf.Clone();
            pdfTotal.Multiply(total, MatrixOrder.Append);
            pdfTotal.Multiply(toPdf, MatrixOrder.Append);
            Matrix undo = applied.Clone();
            undo.Invert();
            Matrix change = pdfTotal.Clone();
            change.Multiply(undo, MatrixOrder.Append);
            if (!change.IsIdentity)
                contents.ConcatMatrix(change);
            applied = pdfTotal;
        }
    }
}

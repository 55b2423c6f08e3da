// Stand-in for DevExpress XtraPrinting (own code written from the callers: 005 PdfGraphics).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Text;

namespace DevExpress.XtraPrinting.Export.Pdf
{
    public class PdfGraphicsException : Exception
    {
        public PdfGraphicsException(string message)
            : base(message)
        {
        }
    }

    /// <summary>Writes PDF syntax: numbers, names, strings and bytes, keeping the byte offset for the cross-reference table.</summary>
    public class PdfWriter
    {
        static readonly Encoding winAnsi = GetWinAnsi();
        readonly Stream stream;

        public PdfWriter(Stream stream)
        {
            this.stream = stream;
        }

        public long Position { get; private set; }

        static Encoding GetWinAnsi()
        {
            try
            {
                return Encoding.GetEncoding(1252);
            }
            catch (Exception)
            {
                return Encoding.GetEncoding("ISO-8859-1");
            }
        }

        public static byte[] EncodeText(string text)
        {
            return winAnsi.GetBytes(text);
        }

        public static string Number(float value)
        {
            return Math.Round(value, 3).ToString("0.###", CultureInfo.InvariantCulture);
        }

        public static string Literal(string text)
        {
            StringBuilder sb = new StringBuilder("(");
            foreach (byte b in EncodeText(text))
            {
                char c = (char)b;
                if (c == '(' || c == ')' || c == '\\')
                    sb.Append('\\').Append(c);
                else if (b < 32 || b > 126)
                    sb.Append('\\').Append(Convert.ToString(b, 8).PadLeft(3, '0'));
                else
                    sb.Append(c);
            }
            return sb.Append(')').ToString();
        }

        public void Write(string text)
        {
            Write(Encoding.ASCII.GetBytes(text));
        }

        public void Write(byte[] bytes)
        {
            stream.Write(bytes, 0, bytes.Length);
            Position += bytes.Length;
        }
    }

    /// <summary>A numbered PDF object.</summary>
    public abstract class PdfObject
    {
        public int Number { get; set; }

        public string Reference
        {
            get { return Number + " 0 R"; }
        }

        public abstract void WriteContent(PdfWriter writer);

        protected static void WriteStream(PdfWriter writer, string dictionary, byte[] data)
        {
            writer.Write("<<" + dictionary + " /Length " + data.Length + ">>\nstream\n");
            writer.Write(data);
            writer.Write("\nendstream");
        }

        /// <summary>zlib (RFC 1950) wrapping of deflated data, as /FlateDecode wants.</summary>
        public static byte[] Compress(byte[] data)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                ms.WriteByte(0x78);
                ms.WriteByte(0x9C);
                using (DeflateStream deflate = new DeflateStream(ms, CompressionMode.Compress, true))
                    deflate.Write(data, 0, data.Length);
                uint a = 1, b = 0;
                foreach (byte d in data)
                {
                    a = (a + d) % 65521;
                    b = (b + a) % 65521;
                }
                uint adler = (b << 16) | a;
                ms.WriteByte((byte)(adler >> 24));
                ms.WriteByte((byte)(adler >> 16));
                ms.WriteByte((byte)(adler >> 8));
                ms.WriteByte((byte)adler);
                return ms.ToArray();
            }
        }
    }

    public struct PdfRectangle
    {
        public PdfRectangle(float left, float bottom, float right, float top)
        {
            Left = left;
            Bottom = bottom;
            Right = right;
            Top = top;
        }

        public float Left { get; private set; }

        public float Bottom { get; private set; }

        public float Right { get; private set; }

        public float Top { get; private set; }

        public SizeF Size
        {
            get { return new SizeF(Right - Left, Top - Bottom); }
        }

        public override string ToString()
        {
            return "[" + PdfWriter.Number(Left) + " " + PdfWriter.Number(Bottom) + " " + PdfWriter.Number(Right) + " " + PdfWriter.Number(Top) + "]";
        }
    }

    /// <summary>A rectangle in PDF points, top-left based, with the height of its page for turning y upwards.</summary>
    public class PdfGraphicsRectangle
    {
        public PdfGraphicsRectangle(RectangleF rect, SizeF pageSize)
        {
            Rect = rect;
            PageSize = pageSize;
        }

        public RectangleF Rect { get; private set; }

        public SizeF PageSize { get; private set; }

        public float PdfLeft
        {
            get { return Rect.Left; }
        }

        public float PdfTop
        {
            get { return PageSize.Height - Rect.Top; }
        }

        public float PdfBottom
        {
            get { return PageSize.Height - Rect.Bottom; }
        }
    }

    public static class Utils
    {
        public static PdfRectangle ToPdfRectangle(RectangleF rect)
        {
            return new PdfRectangle(rect.Left, rect.Top, rect.Right, rect.Bottom);
        }
    }

    /// <summary>A standard Type 1 font chosen for a GDI+ font (Helvetica, Times or Courier, with bold/italic).</summary>
    public class PdfFont : PdfObject
    {
        public PdfFont(Font font, string name)
        {
            Font = font;
            Name = name;
            BaseFont = GetBaseFont(font);
        }

        public Font Font { get; private set; }

        public string Name { get; private set; }

        public string BaseFont { get; private set; }

        static string GetBaseFont(Font font)
        {
            string family = font.FontFamily.Name.ToLowerInvariant();
            bool bold = font.Bold, italic = font.Italic;
            if (family.Contains("courier") || family.Contains("mono"))
                return "Courier" + (bold || italic ? "-" + (bold ? "Bold" : "") + (italic ? "Oblique" : "") : "");
            if (family.Contains("times") || family.Contains("serif") && !family.Contains("sans") || family.Contains("roman") || family.Contains("georgia"))
                return bold && italic ? "Times-BoldItalic" : bold ? "Times-Bold" : italic ? "Times-Italic" : "Times-Roman";
            return "Helvetica" + (bold || italic ? "-" + (bold ? "Bold" : "") + (italic ? "Oblique" : "") : "");
        }

        public override void WriteContent(PdfWriter writer)
        {
            // This stub writes only a reference to a standard Type 1 font, with no font data, so
            // the GDI+ font's own glyph shapes are not kept in the file; DevExpress PDF export
            // embeds the fonts it uses unless its options say not to.
            writer.Write("<</Type /Font /Subtype /Type1 /BaseFont /" + BaseFont + " /Encoding /WinAnsiEncoding>>");
        }
    }

    /// <summary>An image XObject (RGB, deflated).</summary>
    public class PdfImageBase : PdfObject
    {
        readonly byte[] data;
        readonly int width, height;

        PdfImageBase(string name, byte[] data, int width, int height)
        {
            Name = name;
            this.data = data;
            this.width = width;
            this.height = height;
        }

        public string Name { get; private set; }

        public static PdfImageBase CreateInstance(Image image, string name, bool compress)
        {
            int w = Math.Max(1, image.Width), h = Math.Max(1, image.Height);
            using (Bitmap bitmap = new Bitmap(w, h, PixelFormat.Format24bppRgb))
            {
                using (Graphics g = Graphics.FromImage(bitmap))
                {
                    g.Clear(Color.White);
                    g.DrawImage(image, 0, 0, w, h);
                }
                byte[] rgb = new byte[w * h * 3];
                BitmapData bits = bitmap.LockBits(new Rectangle(0, 0, w, h), ImageLockMode.ReadOnly, PixelFormat.Format24bppRgb);
                try
                {
                    byte[] row = new byte[bits.Stride];
                    for (int y = 0; y < h; y++)
                    {
                        System.Runtime.InteropServices.Marshal.Copy(bits.Scan0 + y * bits.Stride, row, 0, bits.Stride);
                        for (int x = 0; x < w; x++)
                        {
                            rgb[(y * w + x) * 3] = row[x * 3 + 2];
                            rgb[(y * w + x) * 3 + 1] = row[x * 3 + 1];
                            rgb[(y * w + x) * 3 + 2] = row[x * 3];
                        }
                    }
                }
                finally
                {
                    bitmap.UnlockBits(bits);
                }
                return new PdfImageBase(name, Compress(rgb), w, h);
            }
        }

        public override void WriteContent(PdfWriter writer)
        {
            WriteStream(writer, "/Type /XObject /Subtype /Image /Width " + width + " /Height " + height +
                " /ColorSpace /DeviceRGB /BitsPerComponent 8 /Filter /FlateDecode", data);
        }
    }

    public class PdfURIAction
    {
        public PdfURIAction(string uri)
        {
            Uri = uri;
        }

        public string Uri { get; private set; }
    }

    public class PdfLinkAnnotation : PdfObject
    {
        public PdfLinkAnnotation(PdfURIAction action, PdfRectangle rect)
        {
            Action = action;
            Rect = rect;
        }

        public PdfURIAction Action { get; private set; }

        public PdfRectangle Rect { get; private set; }

        public DestinationInfo Destination { get; set; }

        public override void WriteContent(PdfWriter writer)
        {
            string target = Action != null ? "/A <</S /URI /URI " + PdfWriter.Literal(Action.Uri) + ">>" :
                Destination != null && Destination.DestPage != null ? "/Dest " + Destination.DestArray : "";
            writer.Write("<</Type /Annot /Subtype /Link /Rect " + Rect + " /Border [0 0 0] " + target + ">>");
        }
    }

    /// <summary>A jump target (page index and top) and, for links, the page and area that jump there.</summary>
    public class DestinationInfo
    {
        public DestinationInfo(int destPageIndex, float destTop)
        {
            DestPageIndex = destPageIndex;
            DestTop = destTop;
        }

        public DestinationInfo(int destPageIndex, float destTop, PdfPage linkPage, RectangleF linkArea)
            : this(destPageIndex, destTop)
        {
            LinkPage = linkPage;
            LinkArea = linkArea;
        }

        public int DestPageIndex { get; private set; }

        public float DestTop { get; set; }

        public PdfPage LinkPage { get; private set; }

        public RectangleF LinkArea { get; set; }

        internal PdfPage DestPage { get; set; }

        internal string DestArray
        {
            get { return "[" + DestPage.Reference + " /XYZ 0 " + PdfWriter.Number(DestTop) + " 0]"; }
        }
    }

    public class PdfOutlineItem : PdfObject
    {
        readonly List<PdfOutlineEntry> entries = new List<PdfOutlineEntry>();

        public List<PdfOutlineEntry> Entries
        {
            get { return entries; }
        }

        internal PdfOutlineItem Parent { get; set; }

        internal int TotalCount
        {
            get
            {
                int n = entries.Count;
                foreach (PdfOutlineEntry e in entries)
                    n += e.TotalCount;
                return n;
            }
        }

        internal void Register(PdfDocument document)
        {
            document.AddObject(this);
            foreach (PdfOutlineEntry e in entries)
            {
                e.Parent = this;
                e.Register(document);
            }
        }

        protected string ChildLinks
        {
            get
            {
                if (entries.Count == 0)
                    return "";
                return " /First " + entries[0].Reference + " /Last " + entries[entries.Count - 1].Reference + " /Count " + TotalCount;
            }
        }

        public override void WriteContent(PdfWriter writer)
        {
            writer.Write("<</Type /Outlines" + ChildLinks + ">>");
        }
    }

    public class PdfOutlineEntry : PdfOutlineItem
    {
        readonly PdfOutlineItem owner;

        public PdfOutlineEntry(PdfOutlineItem parent, string title, DestinationInfo destination)
        {
            owner = parent;
            Title = title;
            Destination = destination;
        }

        public string Title { get; private set; }

        public DestinationInfo Destination { get; private set; }

        public override void WriteContent(PdfWriter writer)
        {
            int index = owner.Entries.IndexOf(this);
            string links = " /Parent " + owner.Reference;
            if (index > 0)
                links += " /Prev " + owner.Entries[index - 1].Reference;
            if (index < owner.Entries.Count - 1)
                links += " /Next " + owner.Entries[index + 1].Reference;
            string dest = Destination.DestPage != null ? " /Dest " + Destination.DestArray : "";
            writer.Write("<</Title " + PdfWriter.Literal(Title) + links + dest + ChildLinks + ">>");
        }
    }

    public class PdfPage : PdfObject
    {
        readonly PdfContents contents;
        readonly List<PdfLinkAnnotation> annotations = new List<PdfLinkAnnotation>();

        public PdfPage(PdfDocument document)
        {
            Document = document;
            contents = new PdfContents(document);
            MediaBox = new PdfRectangle(0, 0, 595, 842);
        }

        public PdfDocument Document { get; private set; }

        public PdfContents Contents
        {
            get { return contents; }
        }

        public PdfRectangle MediaBox { get; set; }

        internal PdfObject Parent { get; set; }

        public List<PdfLinkAnnotation> Annotations
        {
            get { return annotations; }
        }

        public void AddAnnotation(PdfLinkAnnotation annotation)
        {
            annotations.Add(annotation);
        }

        public override void WriteContent(PdfWriter writer)
        {
            StringBuilder fonts = new StringBuilder();
            foreach (PdfFont font in contents.UsedFonts)
                fonts.Append(" /" + font.Name + " " + font.Reference);
            StringBuilder images = new StringBuilder();
            foreach (PdfImageBase image in contents.UsedImages)
                images.Append(" /" + image.Name + " " + image.Reference);
            StringBuilder annots = new StringBuilder();
            foreach (PdfLinkAnnotation a in annotations)
                annots.Append(a.Reference + " ");
            writer.Write("<</Type /Page /Parent " + Parent.Reference + " /MediaBox " + MediaBox +
                " /Resources <</ProcSet [/PDF /Text /ImageC] /Font <<" + fonts + ">> /XObject <<" + images + ">>>>" +
                " /Contents " + contents.Reference + (annotations.Count > 0 ? " /Annots [" + annots + "]" : "") + ">>");
        }
    }

    public class PdfPages : PdfObject, IEnumerable
    {
        readonly List<PdfPage> pages = new List<PdfPage>();
        readonly PdfDocument document;

        public PdfPages(PdfDocument document)
        {
            this.document = document;
            pages.Add(new PdfPage(document));
        }

        public int Count
        {
            get { return pages.Count; }
        }

        public PdfPage this[int index]
        {
            get { return pages[index]; }
        }

        public PdfPage CreatePage()
        {
            PdfPage page = new PdfPage(document);
            pages.Add(page);
            return page;
        }

        public void Clear()
        {
            pages.Clear();
        }

        public IEnumerator GetEnumerator()
        {
            return pages.GetEnumerator();
        }

        public override void WriteContent(PdfWriter writer)
        {
            StringBuilder kids = new StringBuilder();
            foreach (PdfPage page in pages)
                kids.Append(page.Reference + " ");
            writer.Write("<</Type /Pages /Kids [" + kids + "] /Count " + pages.Count + ">>");
        }
    }

    public class PdfCatalog : PdfObject
    {
        public PdfCatalog(PdfDocument document)
        {
            Pages = new PdfPages(document);
            Outlines = new PdfOutlineItem();
        }

        public PdfPages Pages { get; private set; }

        public PdfOutlineItem Outlines { get; private set; }

        public override void WriteContent(PdfWriter writer)
        {
            string outlines = Outlines.Entries.Count > 0 ? " /Outlines " + Outlines.Reference + " /PageMode /UseOutlines" : "";
            writer.Write("<</Type /Catalog /Pages " + Pages.Reference + outlines + ">>");
        }
    }

    /// <summary>A PDF file in the making: catalog, pages, fonts, images, links and outline.</summary>
    public class PdfDocument
    {
        readonly List<PdfObject> objects = new List<PdfObject>();
        readonly Dictionary<string, PdfFont> fonts = new Dictionary<string, PdfFont>();
        readonly List<DestinationInfo> destinationInfos = new List<DestinationInfo>();
        readonly List<PdfImageBase> xObjects = new List<PdfImageBase>();
        readonly PdfCatalog catalog;

        public PdfDocument()
        {
            catalog = new PdfCatalog(this);
        }

        public PdfCatalog Catalog
        {
            get { return catalog; }
        }

        public List<PdfImageBase> XObjects
        {
            get { return xObjects; }
        }

        public List<DestinationInfo> DestinationInfos
        {
            get { return destinationInfos; }
        }

        public PdfFont RegisterFont(Font font)
        {
            PdfFont probe = new PdfFont(font, null);
            PdfFont result;
            if (!fonts.TryGetValue(probe.BaseFont, out result))
            {
                result = new PdfFont(font, "F" + (fonts.Count + 1));
                fonts.Add(probe.BaseFont, result);
            }
            return result;
        }

        public PdfLinkAnnotation CreateLinkAnnotation(PdfURIAction action, PdfRectangle rect)
        {
            return new PdfLinkAnnotation(action, rect);
        }

        public void AddDestinationInfo(DestinationInfo info)
        {
            destinationInfos.Add(info);
        }

        public PdfPage GetPage(int index)
        {
            return index >= 0 && index < catalog.Pages.Count ? catalog.Pages[index] : null;
        }

        internal void AddObject(PdfObject obj)
        {
            objects.Add(obj);
            obj.Number = objects.Count;
        }

        /// <summary>Numbers the objects and turns link destinations into annotations.</summary>
        public void BeforeWrite()
        {
            objects.Clear();
            AddObject(catalog);
            AddObject(catalog.Pages);
            foreach (PdfPage page in catalog.Pages)
            {
                page.Parent = catalog.Pages;
                AddObject(page);
                AddObject(page.Contents);
            }
            foreach (DestinationInfo info in destinationInfos)
            {
                info.DestPage = GetPage(info.DestPageIndex);
                if (info.LinkPage != null && info.DestPage != null)
                    info.LinkPage.AddAnnotation(new PdfLinkAnnotation(null, Utils.ToPdfRectangle(info.LinkArea)) { Destination = info });
            }
            foreach (PdfPage page in catalog.Pages)
                foreach (PdfLinkAnnotation a in page.Annotations)
                    AddObject(a);
            foreach (PdfFont font in fonts.Values)
                AddObject(font);
            foreach (PdfImageBase image in xObjects)
                AddObject(image);
            if (catalog.Outlines.Entries.Count > 0)
                catalog.Outlines.Register(this);
        }

        public void Write(StreamWriter streamWriter)
        {
            streamWriter.Flush();
            PdfWriter writer = new PdfWriter(streamWriter.BaseStream);
            writer.Write("%PDF-1.4\n");
            long[] offsets = new long[objects.Count];
            for (int i = 0; i < objects.Count; i++)
            {
                offsets[i] = writer.Position;
                writer.Write(objects[i].Number + " 0 obj\n");
                objects[i].WriteContent(writer);
                writer.Write("\nendobj\n");
            }
            long xref = writer.Position;
            StringBuilder sb = new StringBuilder();
            sb.Append("xref\n0 " + (objects.Count + 1) + "\n0000000000 65535 f \n");
            foreach (long offset in offsets)
                sb.Append(offset.ToString("0000000000") + " 00000 n \n");
            sb.Append("trailer\n<</Size " + (objects.Count + 1) + " /Root " + catalog.Reference + ">>\nstartxref\n" + xref + "\n%%EOF\n");
            writer.Write(sb.ToString());
        }

        public void AfterWrite()
        {
            objects.Clear();
        }
    }
}

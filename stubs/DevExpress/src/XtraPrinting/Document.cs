// Stand-in for DevExpress XtraPrinting (own code written from the callers).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Drawing;
using System.Drawing.Printing;

namespace DevExpress.XtraPrinting
{
    /// <summary>A laid out page: paper size, margins and the bricks drawn on it (all in document units, 1/300 inch).</summary>
    public class Page
    {
        readonly List<Brick> bricks = new List<Brick>();

        public Page(SizeF pageSize, RectangleF marginBounds, object numberingGroup, string sourceName)
        {
            PageSize = pageSize;
            MarginBounds = marginBounds;
            NumberingGroup = numberingGroup;
            SourceName = sourceName;
        }

        public SizeF PageSize { get; private set; }

        /// <summary>The area inside the margins.</summary>
        public RectangleF MarginBounds { get; private set; }

        public List<Brick> Bricks
        {
            get { return bricks; }
        }

        /// <summary>Pages of one group are numbered together when page numbering is not continuous.</summary>
        public object NumberingGroup { get; private set; }

        /// <summary>Display name of the report that made the page.</summary>
        public string SourceName { get; private set; }

        public Document Document { get; internal set; }

        public int Index
        {
            get { return Document == null ? -1 : Document.Pages.IndexOf(this); }
        }

        public bool Landscape
        {
            get { return PageSize.Width > PageSize.Height; }
        }

        public void GetPageNumber(out int number, out int count)
        {
            number = 1;
            count = 1;
            Document doc = Document;
            if (doc == null)
                return;
            if (doc.PrintingSystem == null || doc.PrintingSystem.ContinuousPageNumbering)
            {
                number = doc.Pages.IndexOf(this) + 1;
                count = doc.Pages.Count;
                return;
            }
            count = 0;
            foreach (Page p in doc.Pages)
            {
                if (!Equals(p.NumberingGroup, NumberingGroup))
                    continue;
                count++;
                if (p == this)
                    number = count;
            }
        }

        /// <summary>Draws the page (background, bricks, page header/footer texts) in document units.</summary>
        public void Draw(IGraphics graphics)
        {
            PrintingSystem ps = Document == null ? null : Document.PrintingSystem;
            Color back = ps == null ? Color.White : ps.Graph.PageBackColor;
            using (Brush brush = new SolidBrush(back.IsEmpty ? Color.White : back))
                graphics.FillRectangle(brush, new RectangleF(PointF.Empty, PageSize));
            foreach (Brick brick in bricks)
            {
                brick.Draw(graphics, this);
                brick.DrawBorders(graphics);
            }
            if (ps != null)
                ps.PageHeaderFooter.Draw(graphics, this);
        }

        public Brick FindBrick(PointF point)
        {
            for (int i = bricks.Count - 1; i >= 0; i--)
            {
                if (bricks[i].Rect.Contains(point))
                    return bricks[i];
            }
            return null;
        }
    }

    /// <summary>Pages of a document; adding a page of another document moves it here.</summary>
    public class PageList : Collection<Page>
    {
        readonly Document document;

        public PageList(Document document)
        {
            this.document = document;
        }

        public Document Document
        {
            get { return document; }
        }

        public void AddRange(IEnumerable<Page> pages)
        {
            foreach (Page page in new List<Page>(pages))
                Add(page);
        }

        public Page First
        {
            get { return Count > 0 ? this[0] : null; }
        }

        public Page Last
        {
            get { return Count > 0 ? this[Count - 1] : null; }
        }

        protected override void InsertItem(int index, Page item)
        {
            if (item.Document != null && item.Document != document)
            {
                item.Document.Pages.Remove(item);
                if (index > Count)
                    index = Count;
            }
            base.InsertItem(index, item);
            item.Document = document;
            document.OnPagesChanged();
        }

        protected override void RemoveItem(int index)
        {
            Page page = this[index];
            base.RemoveItem(index);
            if (page.Document == document)
                page.Document = null;
            document.OnPagesChanged();
        }

        protected override void SetItem(int index, Page item)
        {
            RemoveItem(index);
            InsertItem(index, item);
        }

        protected override void ClearItems()
        {
            foreach (Page page in this)
                page.Document = null;
            base.ClearItems();
            document.OnPagesChanged();
        }
    }

    public class Document
    {
        readonly PageList pages;
        readonly PrintingSystem printingSystem;

        public Document(PrintingSystem printingSystem)
        {
            this.printingSystem = printingSystem;
            pages = new PageList(this);
            Name = "Document";
        }

        public PrintingSystem PrintingSystem
        {
            get { return printingSystem; }
        }

        public PageList Pages
        {
            get { return pages; }
        }

        public int PageCount
        {
            get { return pages.Count; }
        }

        public string Name { get; set; }

        public bool IsEmpty
        {
            get { return pages.Count == 0; }
        }

        internal void OnPagesChanged()
        {
            if (printingSystem != null)
                printingSystem.OnDocumentChanged();
        }
    }

    /// <summary>Three lines of text (left, centre, right) printed in a page margin. Placeholders like "[Seite #]" are filled per page.</summary>
    public class PageArea
    {
        readonly StringCollection content = new StringCollection();

        public PageArea()
        {
            Font = new Font("Arial", 9.75f);
            LineAlignment = BrickAlignment.Near;
        }

        public StringCollection Content
        {
            get { return content; }
        }

        public Font Font { get; set; }

        public BrickAlignment LineAlignment { get; set; }

        public bool IsEmpty
        {
            get
            {
                foreach (string s in content)
                    if (!string.IsNullOrEmpty(s))
                        return false;
                return true;
            }
        }

        internal void Draw(IGraphics graphics, Page page, RectangleF area)
        {
            if (IsEmpty || area.Height <= 0)
                return;
            StringAlignment vertical = LineAlignment == BrickAlignment.Center ? StringAlignment.Center :
                LineAlignment == BrickAlignment.Far ? StringAlignment.Far : StringAlignment.Near;
            StringAlignment[] horizontal = { StringAlignment.Near, StringAlignment.Center, StringAlignment.Far };
            for (int i = 0; i < content.Count && i < 3; i++)
            {
                string text = Localization.PreviewLocalizer.FillPageInfo(content[i], page);
                if (string.IsNullOrEmpty(text))
                    continue;
                using (StringFormat format = new StringFormat { Alignment = horizontal[i], LineAlignment = vertical })
                    graphics.DrawString(text, Font, Brushes.Black, area, format);
            }
        }
    }

    public class PageHeaderFooter
    {
        readonly PageArea header = new PageArea();
        readonly PageArea footer = new PageArea();

        public PageArea Header
        {
            get { return header; }
        }

        public PageArea Footer
        {
            get { return footer; }
        }

        internal void Draw(IGraphics graphics, Page page)
        {
            RectangleF m = page.MarginBounds;
            float inset = GraphicsDpi.Document / 5;
            header.Draw(graphics, page, new RectangleF(m.Left, inset, m.Width, Math.Max(0, m.Top - inset)));
            footer.Draw(graphics, page, new RectangleF(m.Left, m.Bottom, m.Width, Math.Max(0, page.PageSize.Height - m.Bottom - inset)));
        }
    }
}

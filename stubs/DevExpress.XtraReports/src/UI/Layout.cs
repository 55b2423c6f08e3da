// Stand-in for DevExpress XtraReports (own code written from the callers).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    /// <summary>What is being printed: the stack of (report or detail report, current row), the band and the rows summaries count.</summary>
    internal sealed class LayoutContext
    {
        sealed class Frame
        {
            public XtraReportBase Report;
            public object Row;
            public List<object> Rows = new List<object>();
            public List<object> GroupRows = new List<object>();
        }

        readonly List<Frame> frames = new List<Frame>();
        static readonly Regex placeholder = new Regex(@"\[([^\[\]]+)\]");

        public LayoutContext()
        {
            CreationTime = DateTime.Now;
        }

        public DateTime CreationTime { get; private set; }

        public Band CurrentBand { get; set; }

        public List<object> RowsOnPage { get; } = new List<object>();

        Frame Top
        {
            get { return frames[frames.Count - 1]; }
        }

        public void Push(XtraReportBase report, List<object> rows)
        {
            frames.Add(new Frame { Report = report, Rows = rows ?? new List<object>() });
        }

        public void Pop()
        {
            frames.RemoveAt(frames.Count - 1);
        }

        public object CurrentRow
        {
            get { return Top.Row; }
            set { Top.Row = value; }
        }

        public List<object> GroupRows
        {
            get { return Top.GroupRows; }
            set { Top.GroupRows = value ?? new List<object>(); }
        }

        public object GetReportRow(XtraReportBase report)
        {
            foreach (Frame f in frames)
                if (f.Report == report)
                    return f.Row;
            return null;
        }

        /// <summary>Value of a field path for the current rows: a leading data member of a detail report is stripped,
        /// a leading part that names no property (a table name) is skipped, outer rows are tried when the inner lacks the field.</summary>
        public object GetFieldValue(string path, object dataSource)
        {
            bool found;
            return GetFieldValue(path, dataSource, out found);
        }

        public object GetFieldValue(string path, object dataSource, out bool found)
        {
            found = false;
            if (string.IsNullOrEmpty(path))
                return null;
            if (dataSource != null && !IsFrameSource(dataSource))
            {
                List<object> rows = ReportData.GetRows(dataSource, null);
                System.Windows.Forms.BindingSource bs = dataSource as System.Windows.Forms.BindingSource;
                object row = bs != null && bs.Position >= 0 && bs.Position < rows.Count ? rows[bs.Position] : rows.FirstOrDefault();
                return Resolve(row, null, path, out found);
            }
            for (int i = frames.Count - 1; i >= 0; i--)
            {
                object value = Resolve(frames[i].Row, frames[i].Report.DataMember, path, out found);
                if (found)
                    return value;
            }
            return null;
        }

        bool IsFrameSource(object dataSource)
        {
            foreach (Frame f in frames)
                if (ReferenceEquals(f.Report.DataSource, dataSource))
                    return true;
            return false;
        }

        public static object Resolve(object row, string dataMember, string path, out bool found)
        {
            found = false;
            if (row == null)
                return null;
            if (!string.IsNullOrEmpty(dataMember) && path.StartsWith(dataMember + ".", StringComparison.Ordinal))
                path = path.Substring(dataMember.Length + 1);
            while (true)
            {
                int dot = path.IndexOf('.');
                string first = dot < 0 ? path : path.Substring(0, dot);
                if (ReportData.HasProperty(row, first) || row.GetType().GetField(first) != null)
                {
                    found = true;
                    return ReportData.GetValue(row, path);
                }
                if (dot < 0)
                    return null;
                path = path.Substring(dot + 1);
            }
        }

        /// <summary>Replaces [Field] placeholders in a text with the values of the current row.</summary>
        public string FillPlaceholders(XRControl control, string text)
        {
            if (string.IsNullOrEmpty(text) || text.IndexOf('[') < 0 || frames.Count == 0)
                return text;
            return placeholder.Replace(text, m =>
            {
                bool found;
                object value = GetFieldValue(m.Groups[1].Value, null, out found);
                return found ? ReportData.Format(null, value) : m.Value;
            });
        }

        /// <summary>Rows a summary of the given running counts.</summary>
        public List<object> SummaryRows(SummaryRunning running)
        {
            if (running == SummaryRunning.Group)
                return Top.GroupRows;
            if (running == SummaryRunning.Page && (CurrentBand is PageHeaderBand || CurrentBand is PageFooterBand))
                return RowsOnPage;
            return Top.Rows;
        }
    }

    /// <summary>Lays out a report into pages (document units, 1/300 inch).</summary>
    internal sealed class ReportLayout
    {
        sealed class ActiveGroup
        {
            public GroupHeaderBand Header;
            public object Row;
            public List<object> Rows;
        }

        readonly XtraReport report;
        readonly LayoutContext context = new LayoutContext();
        readonly List<Page> pages = new List<Page>();
        readonly List<ActiveGroup> repeatHeaders = new List<ActiveGroup>();
        readonly PageHeaderBand pageHeader;
        readonly PageFooterBand pageFooter;
        readonly SizeF pageSize;
        readonly RectangleF marginBounds;
        Page page;
        float y, contentTop;
        bool breakPending, placingRepeats;
        int column;
        float columnRowHeight;

        public ReportLayout(XtraReport report)
        {
            this.report = report;
            float k = GraphicsDpi.Document / report.Dpi;
            pageSize = new SizeF(report.PageWidth * k, report.PageHeight * k);
            Margins m = report.Margins;
            marginBounds = RectangleF.FromLTRB(m.Left * k, m.Top * k, pageSize.Width - m.Right * k, pageSize.Height - m.Bottom * k);
            pageHeader = report.Bands.Find<PageHeaderBand>();
            pageFooter = report.Bands.Find<PageFooterBand>();
        }

        public LayoutContext Context
        {
            get { return context; }
        }

        float Limit
        {
            get { return marginBounds.Bottom - (pageFooter != null && pageFooter.Visible ? pageFooter.ToDocument(pageFooter.HeightF) : 0); }
        }

        public List<Page> Build()
        {
            List<object> rows = PrepareRows(report, ReportData.GetRows(report.DataSource, report.DataMember));
            context.Push(report, rows);
            if (rows.Count == 0 && !report.ReportPrintOptions.PrintOnEmptyDataSource)
                return pages;
            context.CurrentRow = rows.FirstOrDefault();
            NewPage(report.Bands.Find<ReportHeaderBand>());
            ProcessBody(report, rows);
            ReportFooterBand footer = report.Bands.Find<ReportFooterBand>();
            if (footer != null)
                PlaceBand(footer, 0);
            ClosePage();
            context.Pop();
            return pages;
        }

        #region rows
        List<object> PrepareRows(XtraReportBase rb, List<object> rows)
        {
            if (!string.IsNullOrWhiteSpace(rb.FilterString))
            {
                var filter = Criteria.Parse(rb.FilterString);
                rows = rows.Where(row => filter(name => Field(rb, row, name))).ToList();
            }
            List<GroupField> keys = new List<GroupField>();
            foreach (GroupHeaderBand g in Groups(rb))
                keys.AddRange(g.GroupFields);
            DetailBand detail = rb.Bands.Find<DetailBand>();
            if (detail != null)
                keys.AddRange(detail.SortFields);
            IOrderedEnumerable<object> sorted = null;
            foreach (GroupField key in keys)
            {
                if (key.SortOrder == XRColumnSortOrder.None || string.IsNullOrEmpty(key.FieldName))
                    continue;
                string name = key.FieldName;
                Func<object, object> sel = row => Field(rb, row, name);
                IComparer<object> comparer = Comparer<object>.Create(ReportData.Compare);
                if (sorted == null)
                    sorted = key.SortOrder == XRColumnSortOrder.Descending ? rows.OrderByDescending(sel, comparer) : rows.OrderBy(sel, comparer);
                else
                    sorted = key.SortOrder == XRColumnSortOrder.Descending ? sorted.ThenByDescending(sel, comparer) : sorted.ThenBy(sel, comparer);
            }
            return sorted == null ? rows : sorted.ToList();
        }

        static object Field(XtraReportBase rb, object row, string name)
        {
            bool found;
            return LayoutContext.Resolve(row, rb.DataMember, name, out found);
        }

        static List<GroupHeaderBand> Groups(XtraReportBase rb)
        {
            return rb.Bands.FindAll<GroupHeaderBand>().OrderByDescending(g => g.Level).ToList();
        }

        static bool SameKey(XtraReportBase rb, GroupHeaderBand g, object a, object b)
        {
            foreach (GroupField f in g.GroupFields)
                if (ReportData.Compare(Field(rb, a, f.FieldName), Field(rb, b, f.FieldName)) != 0)
                    return false;
            return true;
        }
        #endregion

        #region body
        void ProcessBody(XtraReportBase rb, List<object> rows)
        {
            List<GroupHeaderBand> groups = Groups(rb);
            List<GroupFooterBand> footers = rb.Bands.FindAll<GroupFooterBand>();
            DetailBand detail = rb.Bands.Find<DetailBand>();
            List<DetailReportBand> subReports = rb.Bands.FindAll<DetailReportBand>().OrderBy(d => d.Level).ToList();
            if (rows.Count == 0)
            {
                if (detail != null)
                {
                    for (int n = 0; n < rb.ReportPrintOptions.DetailCountOnEmptyDataSource; n++)
                        PlaceDetail(detail);
                }
                // Detail reports with a data source of their own print their rows once.
                foreach (DetailReportBand sub in subReports)
                {
                    if (sub.DataSource != null && !ReferenceEquals(sub.DataSource, rb.DataSource))
                        ProcessSubReport(rb, sub, null);
                }
                return;
            }
            ActiveGroup[] open = new ActiveGroup[groups.Count];
            for (int i = 0; i < rows.Count; i++)
            {
                object row = rows[i];
                context.CurrentRow = row;
                int changed = groups.Count;
                for (int g = 0; g < groups.Count; g++)
                {
                    if (open[g] == null || !SameKey(rb, groups[g], open[g].Row, row))
                    {
                        changed = g;
                        break;
                    }
                }
                for (int g = groups.Count - 1; g >= changed; g--)
                    CloseGroup(rb, open, g, footers, groups);
                for (int g = changed; g < groups.Count; g++)
                {
                    List<object> groupRows = new List<object>();
                    for (int j = i; j < rows.Count; j++)
                    {
                        bool same = true;
                        for (int outer = 0; outer <= g && same; outer++)
                            same = SameKey(rb, groups[outer], row, rows[j]);
                        if (!same)
                            break;
                        groupRows.Add(rows[j]);
                    }
                    open[g] = new ActiveGroup { Header = groups[g], Row = row, Rows = groupRows };
                    context.GroupRows = groupRows;
                    OpenGroup(groups[g], open[g], detail);
                }
                if (groups.Count > 0)
                    context.GroupRows = open[groups.Count - 1].Rows;
                if (detail != null)
                    PlaceDetail(detail);
                context.RowsOnPage.Add(row);
                foreach (DetailReportBand sub in subReports)
                    ProcessSubReport(rb, sub, row);
            }
            for (int g = groups.Count - 1; g >= 0; g--)
                CloseGroup(rb, open, g, footers, groups);
        }

        void OpenGroup(GroupHeaderBand header, ActiveGroup group, DetailBand detail)
        {
            // Only WholePage is acted on here. WithFirstDetail, which DevExpress uses to keep a
            // group header on the same page as its first detail row, gets no special handling, so
            // a header can end a page while its rows start the next one.
            if (header.GroupUnion == GroupUnion.WholePage && y > contentTop)
            {
                float needed = header.ToDocument(header.HeightF) + (detail == null ? 0 : detail.ToDocument(detail.HeightF) * group.Rows.Count);
                if (y + needed > Limit && needed <= Limit - contentTop)
                    NewPage(null);
            }
            PlaceBand(header, 0);
            if (header.RepeatEveryPage)
                repeatHeaders.Add(group);
        }

        void CloseGroup(XtraReportBase rb, ActiveGroup[] open, int g, List<GroupFooterBand> footers, List<GroupHeaderBand> groups)
        {
            if (open[g] == null)
                return;
            repeatHeaders.Remove(open[g]);
            GroupFooterBand footer = footers.FirstOrDefault(f => f.Level == groups[g].Level);
            if (footer != null)
            {
                object row = context.CurrentRow;
                context.CurrentRow = open[g].Rows.Last();
                context.GroupRows = open[g].Rows;
                PlaceBand(footer, 0);
                context.CurrentRow = row;
            }
            open[g] = null;
        }

        void ProcessSubReport(XtraReportBase master, DetailReportBand sub, object masterRow)
        {
            if (!sub.Visible)
                return;
            List<object> rows = sub.DataSource == null || ReferenceEquals(sub.DataSource, master.DataSource)
                ? ReportData.GetRows(masterRow, sub.DataMember)
                : ReportData.GetRows(sub.DataSource, sub.DataMember);
            rows = PrepareRows(sub, rows);
            if (rows.Count == 0)
                return;
            context.Push(sub, rows);
            context.CurrentRow = rows[0];
            ReportHeaderBand header = sub.Bands.Find<ReportHeaderBand>();
            if (header != null)
                PlaceBand(header, 0);
            ProcessBody(sub, rows);
            ReportFooterBand footer = sub.Bands.Find<ReportFooterBand>();
            if (footer != null)
                PlaceBand(footer, 0);
            context.Pop();
        }

        void PlaceDetail(DetailBand detail)
        {
            MultiColumn mc = detail.MultiColumn;
            int count = mc.Mode == MultiColumnMode.UseColumnCount ? mc.ColumnCount :
                        mc.Mode == MultiColumnMode.UseColumnWidth && mc.ColumnWidth > 0 ? (int)((marginBounds.Width + detail.ToDocument(mc.ColumnSpacing)) / detail.ToDocument(mc.ColumnWidth + mc.ColumnSpacing)) : 1;
            if (count <= 1)
            {
                PlaceBand(detail, 0);
                return;
            }
            float spacing = detail.ToDocument(mc.ColumnSpacing);
            float width = mc.Mode == MultiColumnMode.UseColumnWidth ? detail.ToDocument(mc.ColumnWidth) : (marginBounds.Width - spacing * (count - 1)) / count;
            List<Brick> bricks;
            float height = RenderBand(detail, out bricks);
            if (column == 0 && y + height > Limit && y > contentTop)
                NewPage(null);
            AddBricks(bricks, marginBounds.Left + column * (width + spacing), y);
            columnRowHeight = Math.Max(columnRowHeight, height);
            column++;
            if (column >= count)
                FlushColumns();
        }

        void FlushColumns()
        {
            if (column == 0)
                return;
            y += columnRowHeight;
            column = 0;
            columnRowHeight = 0;
        }
        #endregion

        #region pages
        void PlaceBand(Band band, float x)
        {
            if (!band.Visible)
                return;
            FlushColumns();
            if (breakPending || (band.PageBreak == PageBreak.BeforeBand && y > contentTop))
            {
                breakPending = false;
                NewPage(null);
            }
            List<Brick> bricks;
            float height = RenderBand(band, out bricks);
            if (!placingRepeats && y + height > Limit && y > contentTop)
                NewPage(null);
            AddBricks(bricks, marginBounds.Left + x, y);
            y += height;
            if (band.PageBreak == PageBreak.AfterBand)
                breakPending = true;
        }

        void NewPage(Band firstBand)
        {
            ClosePage();
            page = new Page(pageSize, marginBounds, report, report.DisplayName);
            pages.Add(page);
            context.RowsOnPage.Clear();
            y = marginBounds.Top;
            contentTop = y;
            if (firstBand != null)
                PlaceBand(firstBand, 0);
            if (pageHeader != null && pageHeader.Visible)
            {
                List<Brick> bricks;
                float height = RenderBand(pageHeader, out bricks);
                AddBricks(bricks, marginBounds.Left, y);
                y += height;
            }
            contentTop = y;
            if (repeatHeaders.Count > 0 && !placingRepeats)
            {
                placingRepeats = true;
                object row = context.CurrentRow;
                List<object> groupRows = context.GroupRows;
                foreach (ActiveGroup group in repeatHeaders.ToList())
                {
                    context.GroupRows = group.Rows;
                    PlaceBand(group.Header, 0);
                }
                context.GroupRows = groupRows;
                context.CurrentRow = row;
                placingRepeats = false;
            }
        }

        void ClosePage()
        {
            if (page == null)
                return;
            FlushColumns();
            if (pageFooter != null && pageFooter.Visible)
            {
                List<Brick> bricks;
                RenderBand(pageFooter, out bricks);
                AddBricks(bricks, marginBounds.Left, Limit);
            }
            page = null;
        }

        void AddBricks(List<Brick> bricks, float x, float top)
        {
            foreach (Brick brick in bricks)
            {
                RectangleF r = brick.Rect;
                r.Offset(x, top);
                brick.Rect = r;
                page.Bricks.Add(brick);
            }
        }
        #endregion

        #region bands
        sealed class Placed
        {
            public XRControl Control;
            public RectangleF Bounds;
            public float Growth;
        }

        /// <summary>Binds and prints the controls of a band; bricks are relative to the band's top left. Returns the band height.</summary>
        float RenderBand(Band band, out List<Brick> bricks)
        {
            context.CurrentBand = band;
            bricks = new List<Brick>();
            List<Placed> placed = new List<Placed>();
            foreach (XRControl control in band.Controls)
            {
                if (!Prepare(control))
                    continue;
                RectangleF bounds = control.ToDocument(control.BoundsF);
                placed.Add(new Placed { Control = control, Bounds = bounds, Growth = control.GetGrowth(bounds, context) });
            }
            float bandHeight = band.ToDocument(band.HeightF);
            const float tolerance = 1f;
            foreach (Placed p in placed)
            {
                float shift = 0;
                foreach (Placed q in placed)
                {
                    if (q != p && q.Growth > 0 && q.Bounds.Bottom <= p.Bounds.Top + tolerance)
                        shift = Math.Max(shift, q.Growth);
                }
                p.Bounds.Offset(0, shift);
            }
            foreach (Placed p in placed)
            {
                RectangleF r = p.Bounds;
                r.Height += p.Growth;
                bandHeight = Math.Max(bandHeight, r.Bottom);
                Emit(p.Control, r, bricks);
            }
            return bandHeight;
        }

        /// <summary>Applies bindings and summaries, then raises BeforePrint; false when the control is not printed.</summary>
        bool Prepare(XRControl control)
        {
            if (!control.Visible)
                return false;
            foreach (XRBinding binding in control.DataBindings)
                control.SetBoundValue(binding, context.GetFieldValue(binding.DataMember, binding.DataSource));
            XRLabel label = control as XRLabel;
            if (label != null && label.Summary != null)
            {
                XRBinding binding = label.DataBindings["Text"];
                // Every summary here is a row count over its running range, and the function the
                // summary names is never read. A row is counted when there is no Text binding or
                // IgnoreNullValues is off; otherwise it is counted only when its bound value is
                // not null. DevExpress XRSummary computes the chosen function, such as Sum or Avg,
                // over the bound values.
                int count = 0;
                foreach (object row in context.SummaryRows(label.Summary.Running))
                {
                    if (binding == null || !label.Summary.IgnoreNullValues)
                        count++;
                    else
                    {
                        object saved = context.CurrentRow;
                        context.CurrentRow = row;
                        if (context.GetFieldValue(binding.DataMember, binding.DataSource) != null)
                            count++;
                        context.CurrentRow = saved;
                    }
                }
                label.Text = string.Format(string.IsNullOrEmpty(label.Summary.FormatString) ? "{0}" : label.Summary.FormatString, count);
            }
            PrintEventArgs e = new PrintEventArgs();
            control.OnBeforePrint(e);
            return !e.Cancel && control.Visible;
        }

        void Emit(XRControl control, RectangleF bounds, List<Brick> bricks)
        {
            control.CreateBricks(bounds, context, bricks);
            XRTable table = control as XRTable;
            if (table != null)
            {
                foreach (var cell in table.GetCells(bounds))
                {
                    if (Prepare(cell.Key))
                        cell.Key.CreateBricks(cell.Value, context, bricks);
                }
                return;
            }
            foreach (XRControl child in control.Controls)
            {
                if (!Prepare(child))
                    continue;
                RectangleF r = child.ToDocument(child.BoundsF);
                r.Offset(bounds.Location);
                // A panel holds its controls within its bounds.
                if (control is XRPanel)
                    r.Intersect(bounds);
                Emit(child, r, bricks);
            }
        }
        #endregion
    }
}

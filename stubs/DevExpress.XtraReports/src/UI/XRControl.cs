// Stand-in for DevExpress XtraReports (own code written from the callers).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    /// <summary>
    /// Report controls form a tree through Parent, and font and fore color are inherited up that
    /// tree. Bindings set properties by their property name. Controls that override CreateBricks
    /// turn themselves into bricks at bounds given in document units, and GetGrowth says how much
    /// taller text needs.
    /// </summary>
    public class StylePriority
    {
        public bool UseTextAlignment { get; set; } = true;

        public bool UseFont { get; set; } = true;

        public bool UseForeColor { get; set; } = true;

        public bool UseBackColor { get; set; } = true;

        public bool UseBorders { get; set; } = true;

        public bool UsePadding { get; set; } = true;
    }

    /// <summary>Binds a control property ("Text", "Checked", "CheckState") to a data member of the current row.</summary>
    public class XRBinding
    {
        public XRBinding(string propertyName, object dataSource, string dataMember)
            : this(propertyName, dataSource, dataMember, null)
        {
        }

        public XRBinding(string propertyName, object dataSource, string dataMember, string formatString)
        {
            PropertyName = propertyName;
            DataSource = dataSource;
            DataMember = dataMember;
            FormatString = formatString;
        }

        public string PropertyName { get; private set; }

        public object DataSource { get; private set; }

        public string DataMember { get; private set; }

        public string FormatString { get; set; }
    }

    public class XRBindingCollection : OwnedCollection<XRBinding>
    {
        public XRBinding this[string propertyName]
        {
            get
            {
                foreach (XRBinding binding in this)
                    if (binding.PropertyName == propertyName)
                        return binding;
                return null;
            }
        }
    }

    /// <summary>The children of a report control, a table, a row or a report: each takes the owner as its Parent.</summary>
    public class XRChildCollection<T> : OwnedCollection<T> where T : XRControl
    {
        readonly XRControl owner;

        protected XRChildCollection(XRControl owner)
        {
            this.owner = owner;
        }

        protected override void Attach(T item)
        {
            item.Parent = owner;
        }
    }

    public class XRControlCollection : XRChildCollection<XRControl>
    {
        public XRControlCollection(XRControl owner)
            : base(owner)
        {
        }
    }

    public class XRSummary
    {
        public XRSummary()
        {
            Func = SummaryFunc.Count;
            IgnoreNullValues = true;
        }

        public string FormatString { get; set; }

        public SummaryFunc Func { get; set; }

        public SummaryRunning Running { get; set; }

        public bool IgnoreNullValues { get; set; }
    }

    public class GroupField
    {
        public GroupField()
            : this(string.Empty, XRColumnSortOrder.Ascending)
        {
        }

        public GroupField(string fieldName)
            : this(fieldName, XRColumnSortOrder.Ascending)
        {
        }

        public GroupField(string fieldName, XRColumnSortOrder sortOrder)
        {
            FieldName = fieldName;
            SortOrder = sortOrder;
        }

        public string FieldName { get; set; }

        public XRColumnSortOrder SortOrder { get; set; }
    }

    public class GroupFieldCollection : OwnedCollection<GroupField>
    {
    }

    /// <summary>Base of report controls and bands. Geometry is in report units (1 / Dpi inch).</summary>
    public class XRControl : Component
    {
        readonly XRBindingCollection dataBindings = new XRBindingCollection();
        readonly XRControlCollection controls;
        readonly StylePriority stylePriority = new StylePriority();
        string text = string.Empty;
        PointFloat location;
        SizeF size = new SizeF(100, 23);

        public XRControl()
        {
            controls = new XRControlCollection(this);
            Dpi = 100f;
            Visible = true;
            TextAlignment = TextAlignment.TopLeft;
        }

        public event PrintEventHandler BeforePrint;

        public string Name { get; set; }

        public virtual string Text
        {
            get { return text; }
            set { text = value ?? string.Empty; }
        }

        public object Tag { get; set; }

        public float Dpi { get; set; }

        public bool Visible { get; set; }

        public PointFloat LocationFloat
        {
            get { return location; }
            set { location = value; }
        }

        public virtual SizeF SizeF
        {
            get { return size; }
            set { size = value; }
        }

        public float LeftF
        {
            get { return location.X; }
            set { location = new PointFloat(value, location.Y); }
        }

        public float TopF
        {
            get { return location.Y; }
            set { location = new PointFloat(location.X, value); }
        }

        public float WidthF
        {
            get { return SizeF.Width; }
            set { SizeF = new SizeF(value, SizeF.Height); }
        }

        public virtual float HeightF
        {
            get { return SizeF.Height; }
            set { SizeF = new SizeF(SizeF.Width, value); }
        }

        public int Left
        {
            get { return (int)Math.Round(LeftF); }
            set { LeftF = value; }
        }

        public int Top
        {
            get { return (int)Math.Round(TopF); }
            set { TopF = value; }
        }

        public int Width
        {
            get { return (int)Math.Round(WidthF); }
            set { WidthF = value; }
        }

        public int Height
        {
            get { return (int)Math.Round(HeightF); }
            set { HeightF = value; }
        }

        public RectangleF BoundsF
        {
            get { return new RectangleF(LeftF, TopF, WidthF, HeightF); }
        }

        public PaddingInfo Padding { get; set; }

        public TextAlignment TextAlignment { get; set; }

        /// <summary>Own font; null means the parent's.</summary>
        public Font Font { get; set; }

        public Color ForeColor { get; set; }

        public Color BackColor { get; set; }

        public Color BorderColor { get; set; }

        public float BorderWidth { get; set; } = 1f;

        public BorderSide Borders { get; set; }

        public bool CanGrow { get; set; } = true;

        public bool WordWrap { get; set; } = true;

        public StylePriority StylePriority
        {
            get { return stylePriority; }
        }

        public XRBindingCollection DataBindings
        {
            get { return dataBindings; }
        }

        public XRControlCollection Controls
        {
            get { return controls; }
        }

        public XRControl Parent { get; internal set; }

        public virtual XtraReport RootReport
        {
            get
            {
                XRControl c = this;
                while (c.Parent != null)
                    c = c.Parent;
                return c as XtraReport;
            }
        }

        internal Font EffectiveFont
        {
            get
            {
                for (XRControl c = this; c != null; c = c.Parent)
                    if (c.Font != null)
                        return c.Font;
                return XtraReport.DefaultFont;
            }
        }

        internal Color EffectiveForeColor
        {
            get
            {
                for (XRControl c = this; c != null; c = c.Parent)
                    if (!c.ForeColor.IsEmpty)
                        return c.ForeColor;
                return Color.Black;
            }
        }

        protected internal virtual void OnBeforePrint(PrintEventArgs e)
        {
            if (BeforePrint != null)
                BeforePrint(this, e);
        }

        /// <summary>Sets the bound property from a value of the current row.</summary>
        protected internal virtual void SetBoundValue(XRBinding binding, object value)
        {
            if (binding.PropertyName == "Text")
                Text = ReportData.Format(binding.FormatString, value);
        }

        /// <summary>Makes the bricks of this control at <paramref name="bounds"/> (document units).</summary>
        internal virtual void CreateBricks(RectangleF bounds, LayoutContext context, List<Brick> bricks)
        {
        }

        /// <summary>Extra height (document units) the control needs beyond its size for its current content.</summary>
        internal virtual float GetGrowth(RectangleF bounds, LayoutContext context)
        {
            return 0;
        }

        internal void ApplyStyle(Brick brick)
        {
            brick.BackColor = BackColor;
            BorderSide borders = Borders;
            for (XRControl c = Parent; borders == BorderSide.None && (c is XRTableRow || c is XRTable); c = c.Parent)
                borders = c.Borders;
            brick.Sides = borders;
            brick.BorderColor = BorderColor;
            brick.BorderWidth = Math.Max(0, BorderWidth) * GraphicsDpi.Document / GraphicsDpi.Pixel;
            TextBrick textBrick = brick as TextBrick;
            if (textBrick != null)
            {
                textBrick.Font = EffectiveFont;
                textBrick.ForeColor = EffectiveForeColor;
                textBrick.Alignment = TextAlignment;
                textBrick.WordWrap = WordWrap;
                PaddingInfo p = Padding;
                float scale = GraphicsDpi.Document / (p.Dpi > 0 ? p.Dpi : Dpi);
                textBrick.Padding = new RectangleF(p.Left * scale, p.Top * scale, p.Right * scale, p.Bottom * scale);
            }
        }

        internal float ToDocument(float value)
        {
            return value * GraphicsDpi.Document / Dpi;
        }

        internal RectangleF ToDocument(RectangleF rect)
        {
            float k = GraphicsDpi.Document / Dpi;
            return new RectangleF(rect.X * k, rect.Y * k, rect.Width * k, rect.Height * k);
        }
    }

    public class XRLabel : XRControl
    {
        public XRSummary Summary { get; set; }

        public bool Multiline { get; set; } = true;

        internal override void CreateBricks(RectangleF bounds, LayoutContext context, List<Brick> bricks)
        {
            TextBrick brick = new TextBrick();
            ApplyStyle(brick);
            brick.Rect = bounds;
            brick.Text = context.FillPlaceholders(this, Text);
            bricks.Add(brick);
        }

        internal override float GetGrowth(RectangleF bounds, LayoutContext context)
        {
            if (!CanGrow || !WordWrap)
                return 0;
            string text = context.FillPlaceholders(this, Text);
            if (string.IsNullOrEmpty(text))
                return 0;
            TextBrick probe = new TextBrick();
            ApplyStyle(probe);
            probe.Rect = bounds;
            RectangleF inner = probe.TextRect;
            float needed = TextBrick.MeasureTextHeight(text, probe.Font, inner.Width, true);
            return Math.Max(0, needed - inner.Height);
        }
    }

    public class XRTableCell : XRLabel
    {
        public double Weight { get; set; } = 1d;
    }

    public class XRTableCellCollection : XRChildCollection<XRTableCell>
    {
        public XRTableCellCollection(XRTableRow owner)
            : base(owner)
        {
        }
    }

    public class XRTableRow : XRControl
    {
        readonly XRTableCellCollection cells;

        public XRTableRow()
        {
            cells = new XRTableCellCollection(this);
        }

        public XRTableCellCollection Cells
        {
            get { return cells; }
        }

        public double Weight { get; set; } = 1d;
    }

    public class XRTableRowCollection : XRChildCollection<XRTableRow>
    {
        public XRTableRowCollection(XRTable owner)
            : base(owner)
        {
        }
    }

    /// <summary>Rows of cells; row heights and cell widths follow their weights.</summary>
    public class XRTable : XRControl
    {
        readonly XRTableRowCollection rows;

        public XRTable()
        {
            rows = new XRTableRowCollection(this);
        }

        public XRTableRowCollection Rows
        {
            get { return rows; }
        }

        /// <summary>
        /// Empty in this stub and in EndInit below; in XtraReports these bracket a batch of row and
        /// cell changes so the table adjusts once at the end.
        /// </summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        internal IEnumerable<KeyValuePair<XRTableCell, RectangleF>> GetCells(RectangleF bounds)
        {
            double totalRowWeight = 0;
            foreach (XRTableRow row in rows)
                totalRowWeight += row.Weight;
            float y = bounds.Top;
            foreach (XRTableRow row in rows)
            {
                float h = totalRowWeight > 0 ? (float)(bounds.Height * row.Weight / totalRowWeight) : 0;
                double totalCellWeight = 0;
                foreach (XRTableCell cell in row.Cells)
                    totalCellWeight += cell.Weight;
                float x = bounds.Left;
                foreach (XRTableCell cell in row.Cells)
                {
                    float w = totalCellWeight > 0 ? (float)(bounds.Width * cell.Weight / totalCellWeight) : 0;
                    yield return new KeyValuePair<XRTableCell, RectangleF>(cell, new RectangleF(x, y, w, h));
                    x += w;
                }
                y += h;
            }
        }
    }

    public class XRPanel : XRControl
    {
        internal override void CreateBricks(RectangleF bounds, LayoutContext context, List<Brick> bricks)
        {
            Brick brick = new Brick();
            ApplyStyle(brick);
            brick.Rect = bounds;
            bricks.Add(brick);
        }
    }

    public class XRPictureBox : XRControl
    {
        public Image Image { get; set; }

        public ImageSizeMode Sizing { get; set; }

        internal override void CreateBricks(RectangleF bounds, LayoutContext context, List<Brick> bricks)
        {
            ImageBrick brick = new ImageBrick();
            ApplyStyle(brick);
            brick.Rect = bounds;
            brick.Image = Image;
            brick.SizeMode = Sizing;
            bricks.Add(brick);
        }
    }

    public class XRLine : XRControl
    {
        public XRLine()
        {
            LineWidth = 1;
        }

        public LineDirection LineDirection { get; set; }

        public DashStyle LineStyle { get; set; }

        public int LineWidth { get; set; }

        internal override void CreateBricks(RectangleF bounds, LayoutContext context, List<Brick> bricks)
        {
            LineBrick brick = new LineBrick();
            brick.BackColor = BackColor;
            brick.Rect = bounds;
            brick.Direction = (LineBrickDirection)(int)LineDirection;
            brick.LineStyle = LineStyle;
            brick.LineWidth = ToDocument(LineWidth);
            brick.ForeColor = EffectiveForeColor;
            bricks.Add(brick);
        }
    }

    public class XRPageInfo : XRLabel
    {
        public XRPageInfo()
        {
            PageInfo = PageInfo.NumberOfTotal;
        }

        public PageInfo PageInfo { get; set; }

        public string Format { get; set; }

        internal override void CreateBricks(RectangleF bounds, LayoutContext context, List<Brick> bricks)
        {
            PageInfoBrick brick = new PageInfoBrick();
            ApplyStyle(brick);
            brick.Rect = bounds;
            brick.PageInfo = PageInfo;
            brick.Format = Format;
            brick.Text = Text;
            brick.CreationTime = context.CreationTime;
            bricks.Add(brick);
        }

        internal override float GetGrowth(RectangleF bounds, LayoutContext context)
        {
            return 0;
        }
    }

    public class XRCheckBox : XRControl
    {
        public bool Checked
        {
            get { return CheckState == CheckState.Checked; }
            set { CheckState = value ? CheckState.Checked : CheckState.Unchecked; }
        }

        public CheckState CheckState { get; set; }

        protected internal override void SetBoundValue(XRBinding binding, object value)
        {
            if (binding.PropertyName == "Checked")
                Checked = ReportData.ToBool(value) == true;
            else if (binding.PropertyName == "CheckState")
            {
                if (value is CheckState)
                    CheckState = (CheckState)value;
                else
                {
                    bool? b = ReportData.ToBool(value);
                    CheckState = b == null ? CheckState.Indeterminate : b.Value ? CheckState.Checked : CheckState.Unchecked;
                }
            }
            else
                base.SetBoundValue(binding, value);
        }

        internal override void CreateBricks(RectangleF bounds, LayoutContext context, List<Brick> bricks)
        {
            CheckBoxBrick brick = new CheckBoxBrick();
            ApplyStyle(brick);
            brick.Rect = bounds;
            brick.Text = context.FillPlaceholders(this, Text);
            brick.CheckState = CheckState;
            bricks.Add(brick);
        }
    }

    /// <summary>A named formatting rule a report declares.</summary>
    public class FormattingRule : Component
    {
        public string Name { get; set; }
    }
}

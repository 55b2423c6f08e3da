// Stand-in for DevExpress XtraReports (own code written from the callers).
using System;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    /// <summary>A horizontal strip of a report; its controls are laid out relative to its top.</summary>
    public abstract class Band : XRControl
    {
        protected Band()
        {
            SizeF = new SizeF(0, 100);
        }

        public PageBreak PageBreak { get; set; }

        public bool KeepTogether { get; set; }
    }

    public class BandCollection : XRChildCollection<Band>
    {
        public BandCollection(XtraReportBase owner)
            : base(owner)
        {
        }

        public T Find<T>() where T : Band
        {
            foreach (Band band in this)
            {
                T t = band as T;
                if (t != null)
                    return t;
            }
            return null;
        }

        public List<T> FindAll<T>() where T : Band
        {
            List<T> list = new List<T>();
            foreach (Band band in this)
            {
                T t = band as T;
                if (t != null)
                    list.Add(t);
            }
            return list;
        }
    }

    public class MultiColumn
    {
        public MultiColumn()
        {
            ColumnCount = 1;
        }

        public int ColumnCount { get; set; }

        public float ColumnSpacing { get; set; }

        public float ColumnWidth { get; set; }

        public ColumnLayout Layout { get; set; }

        public MultiColumnMode Mode { get; set; }
    }

    public class DetailBand : Band
    {
        readonly MultiColumn multiColumn = new MultiColumn();
        readonly GroupFieldCollection sortFields = new GroupFieldCollection();

        public MultiColumn MultiColumn
        {
            get { return multiColumn; }
        }

        public GroupFieldCollection SortFields
        {
            get { return sortFields; }
        }
    }

    public class PageHeaderBand : Band
    {
    }

    public class PageFooterBand : Band
    {
    }

    public class ReportHeaderBand : Band
    {
    }

    public class ReportFooterBand : Band
    {
    }

    public class TopMarginBand : Band
    {
    }

    public class BottomMarginBand : Band
    {
    }

    public class GroupHeaderBand : Band
    {
        readonly GroupFieldCollection groupFields = new GroupFieldCollection();

        public GroupFieldCollection GroupFields
        {
            get { return groupFields; }
        }

        public GroupUnion GroupUnion { get; set; }

        public bool RepeatEveryPage { get; set; }

        /// <summary>0 is the group nearest to the detail band.</summary>
        public int Level { get; set; }
    }

    public class GroupFooterBand : Band
    {
        public int Level { get; set; }

        public bool RepeatEveryPage { get; set; }
    }

    public class ReportPrintOptions
    {
        public ReportPrintOptions()
        {
            DetailCountOnEmptyDataSource = 1;
            PrintOnEmptyDataSource = true;
        }

        public int DetailCountOnEmptyDataSource { get; set; }

        public bool PrintOnEmptyDataSource { get; set; }
    }

    /// <summary>Bands over a data source: the report itself and its detail reports.</summary>
    public abstract class XtraReportBase : Band
    {
        readonly BandCollection bands;
        readonly ReportPrintOptions reportPrintOptions = new ReportPrintOptions();

        protected XtraReportBase()
        {
            bands = new BandCollection(this);
        }

        public BandCollection Bands
        {
            get { return bands; }
        }

        public object DataSource { get; set; }

        public string DataMember { get; set; }

        /// <summary>
        /// FilterString is only stored in this stub and filters nothing, while in DevExpress the
        /// criteria string limits which rows of the data source the report prints.
        /// </summary>
        public string FilterString { get; set; }

        public ReportPrintOptions ReportPrintOptions
        {
            get { return reportPrintOptions; }
        }
    }

    /// <summary>Prints the rows of a list member of the master row (or of its own data source) after each master detail row.</summary>
    public class DetailReportBand : XtraReportBase
    {
        public int Level { get; set; }
    }
}

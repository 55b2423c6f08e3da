// Stand-in for DevExpress XtraReports (own code written from the callers).
using System;

namespace DevExpress.XtraReports.UI
{
    public enum XRColumnSortOrder
    {
        None,
        Ascending,
        Descending
    }

    public enum GroupUnion
    {
        None,
        WholePage,
        WithFirstDetail
    }

    public enum LineDirection
    {
        Horizontal,
        Vertical,
        Slant,
        BackSlant
    }

    public enum MultiColumnMode
    {
        None,
        UseColumnCount,
        UseColumnWidth
    }

    public enum ReportUnit
    {
        HundredthsOfAnInch,
        TenthsOfAMillimeter,
        Pixels
    }

    /// <summary>
    /// Holds only five functions; the DevExpress SummaryFunc also has others, such as Median,
    /// StdDev and Var.
    /// </summary>
    public enum SummaryFunc
    {
        Count,
        Sum,
        Avg,
        Min,
        Max
    }

    public enum SummaryRunning
    {
        None,
        Group,
        Page,
        Report
    }

    public enum PageBreak
    {
        None,
        BeforeBand,
        AfterBand
    }
}

namespace DevExpress.XtraReports
{
    /// <summary>Version of this stand-in; gives the namespace DevExpress.XtraReports a member.</summary>
    public static class AssemblyInfo
    {
        public const string Version = "6.3";
    }
}

// Stand-in for DevExpress XtraReports (own code written from the callers).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    /// <summary>
    /// A report: bands of controls over a data source. CreateDocument lays them out into pages of bricks
    /// held by the report's PrintingSystem; ReportPrintTool shows them.
    /// </summary>
    public class XtraReport : XtraReportBase, ISupportInitialize
    {
        /// <summary>
        /// A report makes its ReportPrintingSystem on first use and lays itself out through
        /// ReportLayout into that system's pages. The layout context is held only while
        /// CreateDocument runs, so GetCurrentRow returns null outside it.
        /// </summary>
        internal static readonly Font DefaultFont = new Font("Times New Roman", 9.75f);

        ReportPrintingSystem printingSystem;
        ReportUnit reportUnit;
        bool documentCreated;
        LayoutContext currentContext;

        public XtraReport()
        {
            Dpi = 100f;
            Margins = new Margins(100, 100, 100, 100);
            PageWidth = 850;
            PageHeight = 1100;
            PaperKind = PaperKind.Letter;
            Version = string.Empty;
            DisplayName = string.Empty;
        }

        public Margins Margins { get; set; }

        public int PageWidth { get; set; }

        public int PageHeight { get; set; }

        public PaperKind PaperKind { get; set; }

        public bool Landscape { get; set; }

        public ReportUnit ReportUnit
        {
            get { return reportUnit; }
            set
            {
                reportUnit = value;
                Dpi = value == ReportUnit.TenthsOfAMillimeter ? GraphicsDpi.TenthsOfAMillimeter :
                      value == ReportUnit.Pixels ? GraphicsDpi.Pixel : GraphicsDpi.HundredthsOfAnInch;
            }
        }

        public bool ShowPrintMarginsWarning { get; set; }

        public string Version { get; set; }

        public string DisplayName { get; set; }

        public PrintingSystem PrintingSystem
        {
            get
            {
                if (printingSystem == null)
                    printingSystem = new ReportPrintingSystem(this);
                return printingSystem;
            }
        }

        public PageList Pages
        {
            get { return PrintingSystem.Pages; }
        }

        internal bool DocumentCreated
        {
            get { return documentCreated; }
        }

        /// <summary>The data row being printed (valid in BeforePrint handlers).</summary>
        public object GetCurrentRow()
        {
            return currentContext == null ? null : currentContext.GetReportRow(this);
        }

        public void CreateDocument()
        {
            CreateDocument(false);
        }

        /// <summary>Lays the report out into pages; pages are always built at once.</summary>
        public void CreateDocument(bool buildPagesInBackground)
        {
            PrintingSystem ps = PrintingSystem;
            ps.Document.Name = string.IsNullOrEmpty(DisplayName) ? (Name ?? GetType().Name) : DisplayName;
            ((ReportPrintingSystem)ps).TakeReportPageSettings();
            ReportLayout layout = new ReportLayout(this);
            currentContext = layout.Context;
            try
            {
                var pages = layout.Build();
                ps.ClearContent();
                ps.Pages.AddRange(pages);
            }
            finally
            {
                currentContext = null;
            }
            documentCreated = true;
        }

        internal void EnsureDocument()
        {
            if (!documentCreated)
                CreateDocument();
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && printingSystem != null)
            {
                printingSystem.Dispose();
                printingSystem = null;
            }
            base.Dispose(disposing);
        }
    }
}

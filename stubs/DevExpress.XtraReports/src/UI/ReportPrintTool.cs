// Stand-in for DevExpress XtraReports (own code written from the callers).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Control;
using DevExpress.XtraPrinting.Export.Pdf;
using DevExpress.XtraPrinting.Localization;
using DevExpress.XtraPrinting.Native;
using DevExpress.XtraPrinting.Native.WinControls;
using DevExpress.XtraPrinting.Preview;

namespace DevExpress.XtraReports.UI
{
    /// <summary>Shows a report in a preview window, or prints it.</summary>
    public class ReportPrintTool : IDisposable
    {
        readonly XtraReport report;
        readonly PrintPreviewFormEx previewForm;

        public ReportPrintTool(XtraReport report)
        {
            this.report = report;
            previewForm = new PrintPreviewFormEx();
            previewForm.PrintingSystem = report.PrintingSystem;
        }

        public XtraReport Report
        {
            get { return report; }
        }

        public PrintPreviewFormEx PreviewForm
        {
            get { return previewForm; }
        }

        public PrintingSystem PrintingSystem
        {
            get { return report.PrintingSystem; }
        }

        /// <summary>Shows the preview window (not modal); the document is made first unless it exists.</summary>
        public void ShowPreview()
        {
            report.EnsureDocument();
            previewForm.Show();
        }

        public DialogResult ShowPreviewDialog()
        {
            report.EnsureDocument();
            return previewForm.ShowDialog();
        }

        public void Print()
        {
            report.EnsureDocument();
            report.PrintingSystem.Print();
        }

        public void PrintDialog()
        {
            report.EnsureDocument();
            report.PrintingSystem.PrintDlg(null);
        }

        public void Dispose()
        {
            previewForm.Dispose();
        }
    }

    /// <summary>The print preview window: toolbar, menu and status bar of a PrintBarManager over a PrintControl, with a document map.</summary>
    public class PrintPreviewFormEx : XtraForm
    {
        readonly PrintControl printControl;
        readonly PrintBarManager printBarManager;
        readonly BookmarkTreeView documentMap;

        public PrintPreviewFormEx()
        {
            Text = PreviewLocalizer.GetString(PreviewStringId.PreviewForm_Caption);
            Size = new Size(1000, 760);
            StartPosition = FormStartPosition.CenterScreen;
            KeyPreview = true;
            printControl = new PrintControl { Dock = DockStyle.Fill };
            documentMap = new BookmarkTreeView();
            documentMap.AfterSelect += delegate (object sender, TreeViewEventArgs e)
            {
                BrickPageNode node = e.Node as BrickPageNode;
                if (node != null)
                    node.ShowAssociatedBrick(printControl);
            };
            printControl.DocumentMapControl = documentMap;
            printControl.DocumentChanged += delegate { FillDocumentMap(); };
            Controls.Add(printControl);
            printBarManager = new PrintBarManager();
            printBarManager.BeginInit();
            printBarManager.Form = this;
            printBarManager.Initialize(printControl);
            printBarManager.EndInit();
            // the export button's main part writes PDF, the only export format here
            ((PrintPreviewBarCheckItem)printBarManager.GetBarItemByCommand(PrintingSystemCommand.ExportFilePdf)).Checked = true;
            printControl.BringToFront();
        }

        public PrintControl PrintControl
        {
            get { return printControl; }
        }

        public PrintBarManager PrintBarManager
        {
            get { return printBarManager; }
        }

        public PrintingSystem PrintingSystem
        {
            get { return printControl.PrintingSystem; }
            set { printControl.PrintingSystem = value; }
        }

        /// <summary>Root node: the document; one node for each report whose pages the document holds.</summary>
        void FillDocumentMap()
        {
            // This stub's document map only lists one node per report, found through the page
            // numbering groups, and no bookmarks; the DevExpress preview fills its document map
            // from the bookmarks set on report controls.
            PrintingSystem ps = printControl.PrintingSystem;
            if (ps == null)
                return;
            RootBoomarkNode root = new RootBoomarkNode(ps.Document.Name, ps.Document);
            object group = null;
            foreach (Page page in ps.Pages)
            {
                if (group != null && Equals(group, page.NumberingGroup))
                    continue;
                group = page.NumberingGroup;
                string text = string.IsNullOrEmpty(page.SourceName) ? ps.Document.Name : page.SourceName;
                root.Nodes.Add(new BookmarkNode(text, page.Bricks.Count > 0 ? page.Bricks[0] : null, page));
            }
            documentMap.FillNodes(root.Nodes);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.Escape && Modal)
                Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                printBarManager.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>The printing system of a report: PDF through PdfGraphics, the Win32 print dialogs on Windows, the header/footer dialog,
    /// and a new layout when the page settings change.</summary>
    internal sealed class ReportPrintingSystem : PrintingSystem
    {
        readonly XtraReport report;

        public ReportPrintingSystem(XtraReport report)
        {
            this.report = report;
        }

        static bool IsWindows
        {
            get { return Environment.OSVersion.Platform == PlatformID.Win32NT; }
        }

        /// <summary>Takes paper, orientation and margins of the report (report units) into the page settings (hundredths of an inch).</summary>
        internal void TakeReportPageSettings()
        {
            float k = 100f / report.Dpi;
            int w = (int)Math.Round(report.PageWidth * k), h = (int)Math.Round(report.PageHeight * k);
            PageSettings.Landscape = report.Landscape;
            PageSettings.PaperKind = report.PaperKind;
            PageSettings.PaperSize = report.Landscape ? new Size(h, w) : new Size(w, h);
            Margins m = report.Margins;
            PageSettings.Margins = new Margins((int)Math.Round(m.Left * k), (int)Math.Round(m.Right * k), (int)Math.Round(m.Top * k), (int)Math.Round(m.Bottom * k));
        }

        /// <summary>Each report whose pages the document shows is laid out anew with the new settings, in the same order.</summary>
        protected override void OnPageSettingsChanged()
        {
            base.OnPageSettingsChanged();
            List<XtraReport> reports = new List<XtraReport>();
            foreach (Page page in Pages)
            {
                XtraReport source = page.NumberingGroup as XtraReport;
                if (source != null && !reports.Contains(source))
                    reports.Add(source);
            }
            List<Page> pages = new List<Page>();
            foreach (XtraReport source in reports)
            {
                GivePageSettings(source);
                source.CreateDocument();
                pages.AddRange(source.Pages);
            }
            ClearContent();
            Pages.AddRange(pages);
        }

        /// <summary>Sets paper, orientation and margins of the report (report units) from the page settings.</summary>
        void GivePageSettings(XtraReport target)
        {
            float k = target.Dpi / 100f;
            Size paper = PageSettings.PaperSize;
            target.Landscape = PageSettings.Landscape;
            target.PaperKind = PageSettings.PaperKind;
            target.PageWidth = (int)Math.Round((PageSettings.Landscape ? paper.Height : paper.Width) * k);
            target.PageHeight = (int)Math.Round((PageSettings.Landscape ? paper.Width : paper.Height) * k);
            Margins m = PageSettings.Margins;
            target.Margins = new Margins((int)Math.Round(m.Left * k), (int)Math.Round(m.Right * k), (int)Math.Round(m.Top * k), (int)Math.Round(m.Bottom * k));
        }

        public override void ExportToPdf(Stream stream)
        {
            PdfGraphics pdf = new PdfGraphics(stream);
            DrawPages(pdf, size => pdf.AddPage(size));
            pdf.Flush();
        }

        protected override bool ShowPrintDialog(PrintDocument printDocument, IWin32Window owner)
        {
            if (!IsWindows)
                return base.ShowPrintDialog(printDocument, owner);
            using (XtraPrintDialog dialog = new XtraPrintDialog(printDocument))
                return dialog.ShowDialog(owner) == DialogResult.OK;
        }

        protected override bool ShowPageSetupDialog(PageSettings settings, IWin32Window owner)
        {
            if (!IsWindows)
                return base.ShowPageSetupDialog(settings, owner);
            using (XtraPageSetupDialog dialog = new XtraPageSetupDialog(settings, new Margins(0, 0, 0, 0)))
                return dialog.ShowDialog(owner) == DialogResult.OK;
        }

        public override void EditPageHeaderFooter(IWin32Window owner)
        {
            using (HeaderFooterForm form = new HeaderFooterForm())
            {
                form.Images = new ArrayList();
                form.EditValue = PageHeaderFooter;
                if (form.ShowDialog(owner) == DialogResult.OK)
                    OnDocumentChanged();
            }
        }
    }
}

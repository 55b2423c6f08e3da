// Stand-in for DevExpress XtraPrinting (own code written from the callers).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraPrinting.Localization;
using DevExpress.XtraPrinting.Native;

namespace DevExpress.XtraPrinting
{
    /// <summary>Graphics settings of the document (page background).</summary>
    public class BrickGraphics
    {
        readonly PrintingSystem printingSystem;
        Color pageBackColor = Color.White;

        public BrickGraphics(PrintingSystem printingSystem)
        {
            this.printingSystem = printingSystem;
        }

        public Color PageBackColor
        {
            get { return pageBackColor; }
            set
            {
                pageBackColor = value.IsEmpty ? Color.White : value;
                printingSystem.OnDocumentChanged();
            }
        }
    }

    /// <summary>Paper, orientation and margins (hundredths of an inch, as System.Drawing.Printing).</summary>
    public class XtraPageSettings
    {
        public XtraPageSettings()
        {
            PaperKind = PaperKind.A4;
            PaperSize = new Size(827, 1169);
            Margins = new Margins(79, 79, 79, 79);
        }

        public string PrinterName { get; set; }

        public bool Landscape { get; set; }

        public PaperKind PaperKind { get; set; }

        /// <summary>Portrait paper size in hundredths of an inch.</summary>
        public Size PaperSize { get; set; }

        public Margins Margins { get; set; }

        public void Assign(PageSettings settings)
        {
            Landscape = settings.Landscape;
            PaperKind = settings.PaperSize.Kind;
            PaperSize = new Size(settings.PaperSize.Width, settings.PaperSize.Height);
            Margins = settings.Margins;
            PrinterName = settings.PrinterSettings.PrinterName;
        }

        public void CopyTo(PageSettings settings)
        {
            if (!string.IsNullOrEmpty(PrinterName))
                settings.PrinterSettings.PrinterName = PrinterName;
            settings.Landscape = Landscape;
            settings.Margins = (Margins)Margins.Clone();
            PaperSize size = null;
            try
            {
                foreach (PaperSize s in settings.PrinterSettings.PaperSizes)
                {
                    if (s.Kind == PaperKind && PaperKind != PaperKind.Custom)
                    {
                        size = s;
                        break;
                    }
                }
            }
            catch (InvalidPrinterException)
            {
            }
            settings.PaperSize = size ?? new PaperSize(PaperKind.ToString(), PaperSize.Width, PaperSize.Height);
        }
    }

    /// <summary>Holds a document (pages of bricks) and carries out the document commands: print, page setup, header/footer, PDF export.</summary>
    public class PrintingSystem : Component
    {
        readonly Document document;
        readonly CommandSet commandSet;
        readonly BrickGraphics graph;
        readonly PageHeaderFooter pageHeaderFooter = new PageHeaderFooter();
        readonly XtraPageSettings pageSettings = new XtraPageSettings();
        bool continuousPageNumbering = true;

        public PrintingSystem()
        {
            document = new Document(this);
            graph = new BrickGraphics(this);
            commandSet = new CommandSet(PSCommandHelper.GetCommands(), true);
            commandSet.Changed += delegate { OnCommandChanged(); };
        }

        public event EventHandler DocumentChanged;

        public event EventHandler PageSettingsChanged;

        public event EventHandler CommandChanged;

        public Document Document
        {
            get { return document; }
        }

        public PageList Pages
        {
            get { return document.Pages; }
        }

        public bool ContinuousPageNumbering
        {
            get { return continuousPageNumbering; }
            set
            {
                continuousPageNumbering = value;
                OnDocumentChanged();
            }
        }

        public CommandSet CommandSet
        {
            get { return commandSet; }
        }

        public BrickGraphics Graph
        {
            get { return graph; }
        }

        public PageHeaderFooter PageHeaderFooter
        {
            get { return pageHeaderFooter; }
        }

        public XtraPageSettings PageSettings
        {
            get { return pageSettings; }
        }

        public void ClearContent()
        {
            document.Pages.Clear();
        }

        protected internal virtual void OnDocumentChanged()
        {
            if (DocumentChanged != null)
                DocumentChanged(this, EventArgs.Empty);
        }

        protected virtual void OnPageSettingsChanged()
        {
            if (PageSettingsChanged != null)
                PageSettingsChanged(this, EventArgs.Empty);
        }

        protected virtual void OnCommandChanged()
        {
            if (CommandChanged != null)
                CommandChanged(this, EventArgs.Empty);
        }

        /// <summary>Carries out a document command; returns false when the command is not one of the document's.</summary>
        public virtual bool ExecCommand(PrintingSystemCommand command, object[] args, IWin32Window owner)
        {
            switch (command)
            {
                case PrintingSystemCommand.Print:
                case PrintingSystemCommand.PrintDirect:
                    try
                    {
                        if (command == PrintingSystemCommand.Print)
                            PrintDlg(owner);
                        else
                            Print();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(owner, string.Format(PreviewLocalizer.GetString(PreviewStringId.Msg_PrintError), ex.Message), document.Name,
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    return true;
                case PrintingSystemCommand.PageSetup:
                    PageSetup(owner);
                    return true;
                case PrintingSystemCommand.EditPageHF:
                    EditPageHeaderFooter(owner);
                    return true;
                case PrintingSystemCommand.Background:
                    using (ColorDialog dialog = new ColorDialog { Color = graph.PageBackColor })
                    {
                        if (dialog.ShowDialog(owner) == DialogResult.OK)
                            graph.PageBackColor = dialog.Color;
                    }
                    return true;
                case PrintingSystemCommand.ExportPdf:
                case PrintingSystemCommand.ExportFilePdf:
                    ExportToPdfWithDialog(owner);
                    return true;
            }
            // Any other command does nothing here and returns false; in DevExpress the printing
            // system also carries out further commands, such as exports to formats other than PDF.
            return false;
        }

        public bool CanExecCommand(PrintingSystemCommand command)
        {
            return commandSet.IsEnabled(command) && document.PageCount > 0;
        }

        #region printing
        /// <summary>Prints all pages on the printer of the page settings (or the default printer).</summary>
        public void Print()
        {
            Print(pageSettings.PrinterName);
        }

        public void Print(string printerName)
        {
            using (PrintDocument printDocument = CreatePrintDocument())
            {
                if (!string.IsNullOrEmpty(printerName))
                    printDocument.PrinterSettings.PrinterName = printerName;
                printDocument.Print();
            }
        }

        /// <summary>Shows the print dialog and prints the chosen pages.</summary>
        public void PrintDlg(IWin32Window owner)
        {
            using (PrintDocument printDocument = CreatePrintDocument())
            {
                printDocument.PrinterSettings.MinimumPage = 1;
                printDocument.PrinterSettings.MaximumPage = Math.Max(1, document.PageCount);
                printDocument.PrinterSettings.FromPage = 1;
                printDocument.PrinterSettings.ToPage = Math.Max(1, document.PageCount);
                if (ShowPrintDialog(printDocument, owner))
                    printDocument.Print();
            }
        }

        /// <summary>Lets the user choose the printer and pages; true when printing should go ahead.</summary>
        protected virtual bool ShowPrintDialog(PrintDocument printDocument, IWin32Window owner)
        {
            using (PrintDialog dialog = new PrintDialog { Document = printDocument, AllowSomePages = true, UseEXDialog = true })
                return dialog.ShowDialog(owner) == DialogResult.OK;
        }

        public PrintDocument CreatePrintDocument()
        {
            PrintDocument printDocument = new PrintDocument();
            printDocument.DocumentName = document.Name;
            int index = 0, last = 0;
            try
            {
                pageSettings.CopyTo(printDocument.DefaultPageSettings);
                // Mono hands CUPS the option landscape, whose filter turns every page after the first: send landscape as paper of that shape
                PageSettings settings = printDocument.DefaultPageSettings;
                if (settings.Landscape && Environment.OSVersion.Platform == PlatformID.Unix)
                {
                    settings.PaperSize = new PaperSize(settings.PaperSize.PaperName, settings.PaperSize.Height, settings.PaperSize.Width);
                    settings.Landscape = false;
                }
            }
            catch (InvalidPrinterException)
            {
            }
            printDocument.BeginPrint += delegate
            {
                index = 0;
                last = document.PageCount - 1;
                PrinterSettings ps = printDocument.PrinterSettings;
                if (ps.PrintRange == PrintRange.SomePages)
                {
                    index = Math.Max(0, ps.FromPage - 1);
                    last = Math.Min(last, ps.ToPage - 1);
                }
            };
            printDocument.QueryPageSettings += delegate (object sender, QueryPageSettingsEventArgs e)
            {
                if (index < document.PageCount)
                    e.PageSettings.Landscape = document.Pages[index].Landscape;
            };
            printDocument.PrintPage += delegate (object sender, PrintPageEventArgs e)
            {
                if (index > last || index >= document.PageCount)
                {
                    e.HasMorePages = false;
                    return;
                }
                // Mono hands each page the same Graphics: start from no transform, not from the page before
                e.Graphics.ResetTransform();
                // in points: on a printer Mono draws text as if the page unit were points
                e.Graphics.PageUnit = GraphicsUnit.Point;
                e.Graphics.TranslateTransform(-e.PageSettings.HardMarginX * GraphicsDpi.Point / 100f, -e.PageSettings.HardMarginY * GraphicsDpi.Point / 100f);
                e.Graphics.ScaleTransform(GraphicsDpi.Point / GraphicsDpi.Document, GraphicsDpi.Point / GraphicsDpi.Document);
                document.Pages[index].Draw(new GdiGraphics(e.Graphics));
                index++;
                e.HasMorePages = index <= last;
            };
            return printDocument;
        }
        #endregion

        #region page setup and header/footer
        /// <summary>Shows the page setup dialog; the document is laid out anew when the settings change.</summary>
        public void PageSetup(IWin32Window owner)
        {
            PageSettings settings = new PageSettings();
            pageSettings.CopyTo(settings);
            if (ShowPageSetupDialog(settings, owner))
            {
                pageSettings.Assign(settings);
                OnPageSettingsChanged();
            }
        }

        protected virtual bool ShowPageSetupDialog(PageSettings settings, IWin32Window owner)
        {
            using (PageSetupDialog dialog = new PageSetupDialog { PageSettings = settings, EnableMetric = true })
                return dialog.ShowDialog(owner) == DialogResult.OK;
        }

        /// <summary>Edits the texts printed in the page margins.</summary>
        public virtual void EditPageHeaderFooter(IWin32Window owner)
        {
        }
        #endregion

        #region export
        public void ExportToPdf(string path)
        {
            using (FileStream stream = new FileStream(path, FileMode.Create, FileAccess.Write))
                ExportToPdf(stream);
        }

        /// <summary>Writes the pages as PDF; the PDF writer is supplied by the layer that has one (the report's printing system).</summary>
        public virtual void ExportToPdf(Stream stream)
        {
            // In this stub the base class always throws, and only the report's printing system
            // overrides it; in DevExpress the PrintingSystem itself writes PDF.
            throw new NotSupportedException("This printing system has no PDF writer.");
        }

        /// <summary>Draws every page on <paramref name="graphics"/> in document units, calling <paramref name="addPage"/> before each.</summary>
        protected void DrawPages(IGraphics graphics, Action<SizeF> addPage)
        {
            graphics.PageUnit = GraphicsUnit.Document;
            foreach (Page page in document.Pages)
            {
                addPage(page.PageSize);
                page.Draw(graphics);
            }
        }

        void ExportToPdfWithDialog(IWin32Window owner)
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Filter = PreviewLocalizer.GetString(PreviewStringId.Msg_FileFilterPdf);
                dialog.FileName = MakeFileName(document.Name) + ".pdf";
                if (dialog.ShowDialog(owner) != DialogResult.OK)
                    return;
                try
                {
                    ExportToPdf(dialog.FileName);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(owner, string.Format(PreviewLocalizer.GetString(PreviewStringId.Msg_ExportError), ex.Message), document.Name,
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        static string MakeFileName(string name)
        {
            if (string.IsNullOrEmpty(name))
                return "Dokument";
            foreach (char c in Path.GetInvalidFileNameChars())
                name = name.Replace(c, '_');
            return name;
        }
        #endregion
    }
}

/*
 * Shows the Windows print dialog for one PrintDocument and copies the user's choices back into its
 * settings. RunDialog seeds the dialog structure with device-mode and device-names handles and the
 * document's page range. It calls PrintDlg with a packed structure in 32-bit processes and a
 * naturally aligned one in 64-bit processes, and copies the result back into the packed form. The
 * returned handles are written into the printer and page settings and always freed. The print
 * range, print-to-file, page range and, on newer Windows, copies and collation are then read from
 * the returned flags and counts.
 */
namespace DevExpress.XtraPrinting.Native {
    using System;
    using System.ComponentModel;
    using System.Drawing.Printing;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using DevExpress.Utils;

    [ToolboxItem(false)]
    public class XtraPrintDialog : CommonDialog {
        /// <summary>
        /// PrintDlg Flags bits: RunDialog sends NOSELECTION and NOCURRENTPAGE to hide those range
        /// choices, and reads PRINTTOFILE and COLLATE from the returned flags.
        /// </summary>
        const int PD_NOSELECTION = 0x00000004,
            PD_NOPAGENUMS = 0x00000008,
            PD_PRINTTOFILE = 0x00000020,
            PD_USEDEVMODECOPIESANDCOLLATE = 0x00040000,
            PD_NOCURRENTPAGE = 0x00800000,
            PD_COLLATE = 0x00000010;
        
        /// <summary>
        /// Document whose settings seed the dialog and receive its results; set once in the
        /// constructor.
        /// </summary>
        PrintDocument document = null;

        [DllImport("comdlg32.dll", CharSet=CharSet.Auto)]
        static extern bool PrintDlg([In, Out]PRINTDLG lppd);

        /// <summary>
        /// Same comdlg32 entry point, declared with the naturally aligned layout used in 64-bit
        /// processes.
        /// </summary>
        [DllImport("comdlg32.dll", EntryPoint="PrintDlg", CharSet=CharSet.Auto)]
        static extern bool PrintDlg64([In, Out]PRINTDLG64 lppd);
        /// <summary>
        /// Packed layout used in 32-bit processes. The constructor sets lStructSize from
        /// Marshal.SizeOf, so the size always matches whichever layout carries it. The default page
        /// range is replaced in RunDialog.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto)]
        class PRINTDLG {
            public int lStructSize;
            public IntPtr hwndOwner; 
            public IntPtr hDevMode; 
            public IntPtr hDevNames; 
            public IntPtr hDC; 
            public int Flags; 
            public ushort nFromPage; 
            public ushort nToPage; 
            public ushort nMinPage; 
            public ushort nMaxPage; 
            public short nCopies;
            public IntPtr hInstance; 
            public IntPtr lCustData;
            public WndProc lpfnPrintHook; 
            public WndProc lpfnSetupHook;
            public string lpPrintTemplateName;
            public string lpSetupTemplateName;
            public IntPtr hPrintTemplate; 
            public IntPtr hSetupTemplate;

            public PRINTDLG(IntPtr ownerWindow, int flags, short copies, WndProc hookProc) {
                lStructSize = Marshal.SizeOf(this);
                hwndOwner = ownerWindow;
                hDevMode = IntPtr.Zero;
                hDevNames = IntPtr.Zero;
                Flags = flags;
                hDC = IntPtr.Zero;
                nFromPage = 1;
                nToPage = 1;
                nMinPage = 0;
                nMaxPage = 9999;
                nCopies = copies;
                hInstance = IntPtr.Zero;
                lCustData = IntPtr.Zero;
                lpfnPrintHook = hookProc;
                lpfnSetupHook = null;
                lpPrintTemplateName = null;
                lpSetupTemplateName = null;
                hPrintTemplate = IntPtr.Zero;
                hSetupTemplate = IntPtr.Zero;
            }
            /// <summary>
            /// Copies the 64-bit result back field by field, recomputing lStructSize for this
            /// layout.
            /// </summary>
            public PRINTDLG(PRINTDLG64 src) {
                lStructSize = Marshal.SizeOf(this);
                hwndOwner = src.hwndOwner;
                hDevMode = src.hDevMode;
                hDevNames = src.hDevNames;
                hDC = src.hDC;
                Flags = src.Flags;
                nFromPage = src.nFromPage;
                nToPage = src.nToPage;
                nMinPage = src.nMinPage;
                nMaxPage = src.nMaxPage;
                nCopies = src.nCopies;
                hInstance = src.hInstance;
                lCustData = src.lCustData;
                lpfnPrintHook = src.lpfnPrintHook;
                lpfnSetupHook = src.lpfnSetupHook;
                lpPrintTemplateName = src.lpPrintTemplateName;
                lpSetupTemplateName = src.lpSetupTemplateName;
                hPrintTemplate = src.hPrintTemplate;
                hSetupTemplate = src.hSetupTemplate;
            }
        }
        /// <summary>
        /// Same fields without Pack=1, so pointer members get natural alignment in 64-bit
        /// processes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Auto)]
        class PRINTDLG64 {
            public int lStructSize;
            public IntPtr hwndOwner; 
            public IntPtr hDevMode; 
            public IntPtr hDevNames; 
            public IntPtr hDC; 
            public int Flags; 
            public ushort nFromPage; 
            public ushort nToPage; 
            public ushort nMinPage; 
            public ushort nMaxPage; 
            public short nCopies; 
            public IntPtr hInstance; 
            public IntPtr lCustData;
            public WndProc lpfnPrintHook; 
            public WndProc lpfnSetupHook;
            public string lpPrintTemplateName;
            public string lpSetupTemplateName;
            public IntPtr hPrintTemplate; 
            public IntPtr hSetupTemplate;

            public PRINTDLG64(XtraPrintDialog.PRINTDLG src) {
                lStructSize = Marshal.SizeOf(this);
                hwndOwner = src.hwndOwner;
                hDevMode = src.hDevMode;
                hDevNames = src.hDevNames;
                hDC = src.hDC;
                Flags = src.Flags;
                nFromPage = src.nFromPage;
                nToPage = src.nToPage;
                nMinPage = src.nMinPage;
                nMaxPage = src.nMaxPage;
                nCopies = src.nCopies;
                hInstance = src.hInstance;
                lCustData = src.lCustData;
                lpfnPrintHook = src.lpfnPrintHook;
                lpfnSetupHook = src.lpfnSetupHook;
                lpPrintTemplateName = src.lpPrintTemplateName;
                lpSetupTemplateName = src.lpSetupTemplateName;
                hPrintTemplate = src.hPrintTemplate;
                hSetupTemplate = src.hSetupTemplate;
            }
        }

        public XtraPrintDialog(PrintDocument document)
            : base() {
            this.document = document;
        }

        /// <summary>
        /// Empty: all dialog state lives in the document's settings.
        /// </summary>
        public override void Reset() {
        }

        /// <summary>
        /// Returns false when PrintDlg returns false, leaving the document's settings untouched.
        /// Returns true after copying every choice back into the document.
        /// </summary>
        protected override bool RunDialog(IntPtr hwndOwner) {
            int flags = PD_NOSELECTION | PD_NOCURRENTPAGE;
            PRINTDLG dialog = new PRINTDLG(hwndOwner, flags, document.PrinterSettings.Copies, HookProc);

            // Runtime major version 1 builds the device mode through DevModeHelper; later runtimes
            // use PrinterSettings.GetHdevmode.
            try {
                if(Environment.Version.Major == 1)
                    dialog.hDevMode = DevModeHelper.GetHdevmode(document.PrinterSettings, document.DefaultPageSettings);
                else
                    dialog.hDevMode = document.PrinterSettings.GetHdevmode(document.DefaultPageSettings);
                dialog.hDevNames = document.PrinterSettings.GetHdevnames();
            }
            catch(InvalidPrinterException) {
                dialog.hDevMode = IntPtr.Zero;
                dialog.hDevNames = IntPtr.Zero;
            }

            // The document's page numbers are cast to ushort to fit the dialog's fields.
            dialog.nFromPage = (ushort)document.PrinterSettings.FromPage;
            dialog.nToPage = (ushort)document.PrinterSettings.ToPage;
            dialog.nMinPage = (ushort)document.PrinterSettings.MinimumPage;
            dialog.nMaxPage = (ushort)document.PrinterSettings.MaximumPage;

            PRINTDLG hackerDialog;

            try {
                // The pointer size picks the layout. dialog is reassigned to the copy so the
                // finally block frees the handles PrintDlg returned.
                if(IntPtr.Size == 8) {
                    PRINTDLG64 dialog64 = new PRINTDLG64(dialog);
                    if (!PrintDlg64(dialog64))
                        return false;
                    
                    hackerDialog = dialog = new PRINTDLG(dialog64);
                }
                else {
                    if(!PrintDlg(dialog)) 
                        return false;

                    hackerDialog = dialog;
                }

                // Device names are applied before the device mode, so the printer name is in place
                // when the mode is read.
                document.PrinterSettings.SetHdevnames(hackerDialog.hDevNames);
                if(Environment.Version.Major == 1)
                    DevModeHelper.SetHdevmode(document.PrinterSettings, document.DefaultPageSettings, hackerDialog.hDevMode);
                else {
                    document.PrinterSettings.SetHdevmode(hackerDialog.hDevMode);
                    document.DefaultPageSettings.SetHdevmode(hackerDialog.hDevMode);
                }
                // Keeps the page settings' printer in step with the printer the user chose.
                document.DefaultPageSettings.PrinterSettings.PrinterName = document.PrinterSettings.PrinterName;
            }
            finally {
                // Runs on every path, cancel included, so neither handle outlives the call.
                Win32.GlobalFree(new HandleRef(null, dialog.hDevMode));
                Win32.GlobalFree(new HandleRef(null, dialog.hDevNames));
            }

            // The low two bits of Flags are cast straight to PrintRange; From/To pages are copied
            // only for SomePages.
            document.PrinterSettings.PrintRange = (PrintRange)(hackerDialog.Flags & 0x3);
            document.PrinterSettings.PrintToFile = (hackerDialog.Flags & PD_PRINTTOFILE) == PD_PRINTTOFILE;
            if(document.PrinterSettings.PrintRange == PrintRange.SomePages) {
                document.PrinterSettings.FromPage = (int)hackerDialog.nFromPage;
                document.PrinterSettings.ToPage = (int)hackerDialog.nToPage;
            }
			// Copies and collation are taken from nCopies and PD_COLLATE only on Windows major
			// version 6 or later. On earlier versions they keep the values set from the device
			// mode.
			if (Environment.OSVersion.Version.Major >= 6) {
				document.PrinterSettings.Copies = hackerDialog.nCopies;
				document.PrinterSettings.Collate = (hackerDialog.Flags & PD_COLLATE) == PD_COLLATE;
			}
            return true;
        }
    }
}

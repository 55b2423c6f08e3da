/*
 * Shows the Windows common page-setup dialog for a PageSettings object and writes the user's
 * choices back. RunDialog fills a sequential PAGESETUPDIALOG with paper size and margins converted
 * into the dialog's unit and gives it the printer's device handles. It calls PageSetupDlg through
 * P/Invoke, then copies back the handles, the margins and, for custom paper, the paper size. The
 * unit is chosen once in Flags, and every conversion goes through GetPrinterUnit so both
 * directions agree.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Drawing.Printing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using DevExpress.Utils;

namespace DevExpress.XtraPrinting.Native
{
	[ToolboxItem(false)]
	public class XtraPageSetupDialog : CommonDialog
	{
		#region Nested type: PAGESETUPDIALOG

		/// <summary>
		/// Field order and types mirror the native page-setup structure; sequential layout keeps
		/// the marshaled order matching it.
		/// </summary>
		[StructLayout(LayoutKind.Sequential)]
		public class PAGESETUPDIALOG
		{
			public int lStructSize;
			public IntPtr hwndOwner;

			public IntPtr hDevMode;

			// don't use wrapper object here
			public IntPtr hDevNames; // don't use wrapper object here
			public int Flags;
			public int paperSizeX;
			public int paperSizeY;
			public int minMarginLeft;
			public int minMarginTop;
			public int minMarginRight;
			public int minMarginBottom;
			public int marginLeft;
			public int marginTop;
			public int marginRight;
			public int marginBottom;
			public IntPtr hInstance;
			public IntPtr lCustData;
			public WndProc lpfnPageSetupHook;
			public WndProc lpfnPagePaintHook;
			public string lpPageSetupTemplateName;
			public IntPtr hPageSetupTemplate;

		public PAGESETUPDIALOG()
			{
				// The native dialog checks this size, so it must be set before the structure is
				// passed.
				this.lStructSize = Marshal.SizeOf(this);
			}
		}


		#endregion

		/// <summary>
		/// The two unit flags decide whether all sizes and margins exchanged with the dialog are in
		/// thousandths of an inch or hundredths of a millimetre.
		/// </summary>
		const int PSD_MINMARGINS = 0x00000001; // use caller's
		const int PSD_MARGINS = 0x00000002; // use caller's
		const int PSD_INTHOUSANDTHSOFINCHES = 0x00000004;
		const int PSD_INHUNDREDTHSOFMILLIMETERS = 0x00000008;

		private PageSettings pageSettings;
		/// <summary>
		/// Optional lower bounds for the margins, in display units; when null, no minimum margins
		/// are sent.
		/// </summary>
		private Margins minMargins;	


		#region public methods
		[DllImport("comdlg32.dll", EntryPoint="PageSetupDlg", CharSet=System.Runtime.InteropServices.CharSet.Auto)]
		public static extern bool PageSetupDlg([In, Out] PAGESETUPDIALOG lppsd);
		#endregion

		#region .ctor
		public XtraPageSetupDialog(PageSettings pageSettings, Margins minMargins)
		{
			this.pageSettings = pageSettings;
			this.minMargins = minMargins;
		}
		#endregion

		/// <summary>
		/// Nothing to reset: all state comes from the PageSettings and margins given to the
		/// constructor.
		/// </summary>
		public override void Reset()
		{
		}
		#region PageSetupDialog - RunDialog

		protected override bool RunDialog(IntPtr hwndOwner)
		{
			PAGESETUPDIALOG data = new PAGESETUPDIALOG();
			data.hwndOwner = hwndOwner;
			// Exactly one unit flag is set here, and later flags are only ORed in, so IsMetric
			// gives the same answer for the whole call.
			data.Flags = RegionalSettings.IsMetric ? PSD_INHUNDREDTHSOFMILLIMETERS : PSD_INTHOUSANDTHSOFINCHES;
			// PaperSize is in hundredths of an inch, and times 10 gives thousandths: 827 becomes
			// 8270, which the metric branch turns into about 21006 hundredths of a millimetre.
			data.paperSizeX = this.pageSettings.PaperSize.Width * 10;
			data.paperSizeY = this.pageSettings.PaperSize.Height * 10;
			if(IsMetric(data.Flags)) {
				data.paperSizeX = PrinterUnitConvert.Convert(data.paperSizeX, PrinterUnit.ThousandthsOfAnInch, PrinterUnit.HundredthsOfAMillimeter);
			    data.paperSizeY = PrinterUnitConvert.Convert(data.paperSizeY, PrinterUnit.ThousandthsOfAnInch, PrinterUnit.HundredthsOfAMillimeter);	
			}
			if(this.pageSettings.Margins != null)
			{
				// Without PSD_MARGINS the dialog ignores the margin fields filled below.
				data.Flags |= PSD_MARGINS;
				Margins m = PrinterUnitConvert.Convert(this.pageSettings.Margins, PrinterUnit.Display, GetPrinterUnit(data.Flags));
				data.marginLeft = m.Left;
				data.marginTop = m.Top;
				data.marginRight = m.Right;
				data.marginBottom = m.Bottom;
			}
			if(minMargins != null)
			{
				data.Flags |= PSD_MINMARGINS; 
				Margins m = PrinterUnitConvert.Convert(minMargins, PrinterUnit.Display, GetPrinterUnit(data.Flags));
				data.minMarginLeft = m.Left;
				data.minMarginTop = m.Top;
				data.minMarginRight = m.Right;
				data.minMarginBottom = m.Bottom;
			}
			
			try 
			{
				// Branches on the runtime major version to get the device-mode handle for these
				// page settings.
				if(Environment.Version.Major == 1) { 
				    data.hDevMode = Native.DevModeHelper.GetHdevmode(pageSettings.PrinterSettings, pageSettings);
				}else{
					data.hDevMode = this.pageSettings.PrinterSettings.GetHdevmode(pageSettings);
				}
				data.hDevNames = this.pageSettings.PrinterSettings.GetHdevnames();

				// On false (cancel or failure) the settings are left unchanged, and the finally
				// block still frees both handles.
				bool b = PageSetupDlg(data);
				if(!b) 
					return false;
				this.pageSettings.PrinterSettings.SetHdevnames(data.hDevNames);
			    
				if(Environment.Version.Major == 1) { 
					DevModeHelper.SetHdevmode(pageSettings.PrinterSettings, pageSettings, data.hDevMode);
				}else{					
					this.pageSettings.PrinterSettings.SetHdevmode(data.hDevMode);
                    pageSettings.SetHdevmode(data.hDevMode);
				}
			}
			finally 
			{
				// Frees the handles held in data after the call, on success, cancel or exception.
				Win32.GlobalFree(new HandleRef(null,data.hDevMode));
				Win32.GlobalFree(new HandleRef(null,data.hDevNames));
			}

			// Margins takes left, right, top, bottom in that order; values go from the dialog unit
			// back to display units.
			pageSettings.Margins = PrinterUnitConvert.Convert(new Margins(data.marginLeft,data.marginRight,data.marginTop,data.marginBottom),
				this.GetPrinterUnit(data.Flags), PrinterUnit.Display);

			// Only custom paper is resized. In metric mode 21000 hundredths of a millimetre
			// becomes about 8268 thousandths, then 826 hundredths of an inch after integer
			// division.
			if (pageSettings.PaperSize.Kind == PaperKind.Custom) {
				if(IsMetric(data.Flags)){
					data.paperSizeX = PrinterUnitConvert.Convert(data.paperSizeX, PrinterUnit.HundredthsOfAMillimeter, PrinterUnit.ThousandthsOfAnInch);
					data.paperSizeY = PrinterUnitConvert.Convert(data.paperSizeY, PrinterUnit.HundredthsOfAMillimeter, PrinterUnit.ThousandthsOfAnInch);
				}
				pageSettings.PaperSize = new PaperSize(pageSettings.PaperSize.PaperName, data.paperSizeX / 10, data.paperSizeY / 10);			    
			}

			return true;
		}


		#endregion
		#region Helpers
        private bool IsMetric(int flags) {
			return ((flags & PSD_INHUNDREDTHSOFMILLIMETERS) != 0);
		}
		/// <summary>
		/// Maps the unit flag to the PrinterUnit used for every conversion to and from the dialog.
		/// </summary>
		private PrinterUnit GetPrinterUnit(int flags) {
			if(!IsMetric(flags)) 
				return PrinterUnit.ThousandthsOfAnInch;
			else 
				return PrinterUnit.HundredthsOfAMillimeter;
		}
		#endregion
	}

}

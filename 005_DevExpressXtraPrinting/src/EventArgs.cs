/*
 * Event-argument classes for margin changes, page events and print-document events; each only
 * carries the values given to its internal constructor.
 */
using System;
using System.Drawing.Design;
using System.Drawing.Printing;

namespace DevExpress.XtraPrinting {
	public class MarginsChangeEventArgs : EventArgs {
		MarginSide side = MarginSide.None;
		float value;
		public MarginSide Side { get { return side; } }
		/// <summary>
		/// Value has a setter while Side is read-only, so a handler can change the value but not
		/// the side.
		/// </summary>
		public float Value { get { return value; } set { this.value = value; } }
		internal MarginsChangeEventArgs(MarginSide side, float value) {
			this.value = value;
			this.side = side;
		}
	}	
	public class PageEventArgs : EventArgs {
		Page page;
		public Page Page{ get { return page; } }
		internal PageEventArgs(Page page) {
			this.page = page;
		}
	}
	public class PrintDocumentEventArgs : EventArgs {
		private PrintDocument printDocument;
		public PrintDocument PrintDocument { get { return printDocument; } }
		internal PrintDocumentEventArgs(PrintDocument printDocument) {
			this.printDocument = printDocument;
		}
	}
}

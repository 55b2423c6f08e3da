/*
 * Turns IGraphics drawing calls into PDF content operators on the current page of a PdfDocument,
 * then writes that document to a StreamWriter. Coordinates arrive in PageUnit, are converted to
 * points and have their Y axis flipped against the page height, because PDF puts its origin at the
 * bottom left. AddPage has to run before any drawing, since it sets the page size, the content
 * stream and the transform cache. Most drawing calls wrap their work in GSave/GRestore and
 * re-apply the clip polygon held in clipArray, which the transform methods remap. Flush writes the
 * document only once, then closes or flushes the writer depending on which constructor made it.
 */
using System;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Diagnostics;
using System.Windows.Forms;
using DevExpress.XtraPrinting.Native;
using DevExpress.XtraPrinting.Localization;
using DevExpress.Utils.Controls;
namespace DevExpress.XtraPrinting.Export.Pdf {
	public partial class PdfGraphics : IGraphics, IDisposable {
		public const int TabInterval = 8;
		const int leftTextInc = 0, rightTextInc = 0;
		/// <summary>
		/// Scales the family's line spacing from design units to the font size, e.g. 2355 units on
		/// a 2048-unit em at size 10 gives about 11.5.
		/// </summary>
		static float GetLineSpacing(Font font) {
			return font.FontFamily.GetLineSpacing(font.Style) * font.Size / font.FontFamily.GetEmHeight(font.Style);
		}
		/// <summary>
		/// Ascent above the baseline, scaled to the font size the same way as GetLineSpacing.
		/// </summary>
		static float GetCellAscent(Font font) {
			return font.FontFamily.GetCellAscent(font.Style) * font.Size / font.FontFamily.GetEmHeight(font.Style);
		}
		/// <summary>
		/// Descent below the baseline, scaled the same way.
		/// </summary>
		static float GetCellDescent(Font font) {
			return font.FontFamily.GetCellDescent(font.Style) * font.Size / font.FontFamily.GetEmHeight(font.Style);
		}
		/// <summary>
		/// A null or non-solid brush becomes solid black, so gradient or texture fills are drawn in
		/// black.
		/// </summary>
		static SolidBrush TestBrush(Brush brush) {
			if(brush == null || !(brush is SolidBrush)) return Brushes.Black as SolidBrush;
			else return brush as SolidBrush;
		}
		/// <summary>
		/// Only compares the first and last points, so a path closed by a CloseSubpath flag alone
		/// counts as open; an empty path is open.
		/// </summary>
		static bool IsPathClosed(GraphicsPath path) {
			PointF[] pointArray = path.PathPoints;
			if(pointArray.Length == 0)
				return false;
			return pointArray[0] == pointArray[pointArray.Length - 1];
		}
		/// <summary>
		/// Uses exact float equality, so an offset that differs by rounding is not found.
		/// </summary>
		static bool FindDelta(SizeF d, SizeF[] deltas) {
			foreach(SizeF delta in deltas) {
				if(delta == d) return true;
			}
			return false;
		}
		/// <summary>
		/// Rejects a zero width or height, so a degenerate quad never counts as a rectangle.
		/// </summary>
		static bool IsRectangle(SizeF[] deltas, float width, float height) {
			if(width == 0 || height == 0) return false;
			if(!FindDelta(new SizeF(width, 0), deltas)) return false;
			if(!FindDelta(new SizeF(0, height), deltas)) return false;
			if(!FindDelta(new SizeF(width, height), deltas)) return false;
			return true;
		}
		/// <summary>
		/// Normalises negative extents, e.g. base X 10 with width -4 gives X 6 and width 4.
		/// </summary>
		static RectangleF CreateRectangle(PointF basePoint, float width, float height) {
			PointF p = basePoint;
			if(width < 0) p.X += width;
			if(height < 0) p.Y += height;
			return new RectangleF(p, new SizeF(Math.Abs(width), Math.Abs(height)));
		}
		/// <summary>
		/// Returns a rectangle only for four points whose offsets, taken from CreateDeltas, contain
		/// (w,0), (0,h) and (w,h); anything else returns RectangleF.Empty.
		/// </summary>
		internal static RectangleF PointArray2Rectangle(PointF[] pointArray) {
			if(pointArray == null || pointArray.Length != 4) return RectangleF.Empty;
			float width, height;
			SizeF[] deltas = CreateDeltas(pointArray, out width, out height);
			if(!IsRectangle(deltas, width, height)) return RectangleF.Empty;
			return CreateRectangle(pointArray[0], width, height);
		}
		/// <summary>
		/// The getter gives the bounding box of the clip polygon even when that polygon is not
		/// axis-aligned; the setter replaces the polygon with the rectangle's corners.
		/// </summary>
		public RectangleF ClipBounds {
			get { return PointArrayToRectangle(clipArray); }
			set { clipArray = RectangleToPointArray(value); }
		}
		/// <summary>
		/// Clipping is held in clipArray, so this region is always null and assignments are
		/// dropped.
		/// </summary>
		public Region Clip { get { return null; } set { } }
		public GraphicsUnit PageUnit { get { return pageUnit; } set { pageUnit = value; } }
		/// <summary>
		/// Page size in points, set by AddPage and used as the height for every Y flip.
		/// </summary>
		SizeF pageSize = SizeF.Empty;
		/// <summary>
		/// The first AddPage reuses the page the new document already has at index 0 instead of
		/// creating one.
		/// </summary>
		bool firstPage = true;
		GraphicsUnit pageUnit = GraphicsUnit.Document;
		SmoothingMode smoothingMode = SmoothingMode.None;
		/// <summary>
		/// Counter that gives each embedded image its own XObject name: Img0, Img1, and so on.
		/// </summary>
		int imageCount = 0;
		/// <summary>
		/// When not Empty, DrawImage composites images onto this colour before embedding them.
		/// </summary>
		Color imageBackColor = Color.Empty;
		public Matrix Transform { get { return null; } set { } }
		PdfDocument document;
		PdfContents contents;
		PdfPage page;
		TransformStack transformStack = new TransformStack();
		TransformCache transformCache;
		/// <summary>
		/// The path constructors own the writer and close it after writing; the stream constructors
		/// only flush, so the caller's stream stays open.
		/// </summary>
		PdfGraphics(StreamWriter writer, bool compessImages) {
			this.writer = writer;
			this.compressImages = compessImages;
			this.document = new PdfDocument();
		}
		public PdfGraphics(string path, bool compessImages) : this(new StreamWriter(path, false), compessImages) {
			this.closeWriter = true;
		}
		public PdfGraphics(Stream stream, bool compessImages) : this(new StreamWriter(stream), compessImages) {
			this.closeWriter = false;
		}
		public PdfGraphics(string path) : this(new StreamWriter(path, false), false) {
			this.closeWriter = true;
		}
		public PdfGraphics(Stream stream) : this(new StreamWriter(stream), false) {
			this.closeWriter = false;
		}
		public PdfDocument Document { get { return this.document; } }
		public System.Drawing.Drawing2D.SmoothingMode SmoothingMode { get { return smoothingMode; } set { smoothingMode = value; } }
		public Color ImageBackColor { get { return imageBackColor; } set { imageBackColor = value; } }
		/// <summary>
		/// Bounding box of any point set; an empty array leaves the MaxValue/MinValue starting
		/// values and so gives an inverted rectangle.
		/// </summary>
		private RectangleF PointArrayToRectangle(PointF[] pointArray) {
			float left = float.MaxValue, top = float.MaxValue;
			float right = float.MinValue, bottom = float.MinValue;
			foreach(PointF pt in pointArray) {
				left = Math.Min(left, pt.X);
				top = Math.Min(top, pt.Y);
				right = Math.Max(right, pt.X);
				bottom = Math.Max(bottom, pt.Y);
			}
			return new RectangleF(left, top, right - left, bottom - top);
		}
		/// <summary>
		/// Guards drawing calls that need a page; contents stays null until the first AddPage.
		/// </summary>
		void TestContents() {
			if(contents == null)
				throw new PdfGraphicsException("The current page undefined");
		}
		#region Transform Utils
		/// <summary>
		/// Converts PageUnit values to points, e.g. with the default Document unit (1/300 inch) a
		/// value of 300 becomes 72.
		/// </summary>
		float TransformValue(float value) {
			return GraphicsUnitConverter.Convert(value, GraphicsDpi.UnitToDpi(pageUnit), GraphicsDpi.Point);
		}
		SizeF TransformValue(SizeF value) {
			return GraphicsUnitConverter.Convert(value, GraphicsDpi.UnitToDpi(pageUnit), GraphicsDpi.Point);
		}
		PointF TransformValue(PointF value) {
			return GraphicsUnitConverter.Convert(value, GraphicsDpi.UnitToDpi(pageUnit), GraphicsDpi.Point);
		}
		/// <summary>
		/// Inverse of TransformValue, from points back to PageUnit.
		/// </summary>
		float BackTransformValue(float value) {
			return GraphicsUnitConverter.Convert(value, GraphicsDpi.Point, GraphicsDpi.UnitToDpi(pageUnit));
		}
		SizeF BackTransformValue(SizeF value) {
			return GraphicsUnitConverter.Convert(value, GraphicsDpi.Point, GraphicsDpi.UnitToDpi(pageUnit));
		}
		PointF BackTransformValue(PointF value) {
			return GraphicsUnitConverter.Convert(value, GraphicsDpi.Point, GraphicsDpi.UnitToDpi(pageUnit));
		}
		PointF CorrectPoint(PointF pt) {
			return CorrectPoint(pt, pageSize);
		}
		/// <summary>
		/// Converts to points and then flips Y, e.g. y = 100 pt on an 842 pt page becomes 742.
		/// pageSize is already in points and is not converted.
		/// </summary>
		PointF CorrectPoint(PointF pt, SizeF pageSize) {
			PointF result = PointF.Empty;
			pt = TransformValue(pt);
			result.X = pt.X;
			result.Y = pageSize.Height - pt.Y;
			return result;
		}
		RectangleF CorrectRectangle(RectangleF rect) {
			return CorrectRectangle(rect, pageSize);
		}
		/// <summary>
		/// Flips using the rectangle's bottom edge, because PDF rectangles are anchored at the
		/// lower-left corner: Y 100, height 50 on an 842 pt page gives Y 692.
		/// </summary>
		RectangleF CorrectRectangle(RectangleF rect, SizeF pageSize) {
			RectangleF result = RectangleF.Empty;
			rect.Location = TransformValue(rect.Location);
			rect.Size = TransformValue(rect.Size);
			result = rect;
			result.Y = pageSize.Height - rect.Bottom;
			return result;
		}
		/// <summary>
		/// Converts to points without flipping; the page size goes along so PdfGraphicsRectangle
		/// can do its own placement.
		/// </summary>
		PdfGraphicsRectangle CreatePdfGraphicsRectangle(RectangleF rect) {
			RectangleF newRect = new RectangleF(TransformValue(rect.Location), TransformValue(rect.Size));
			return new PdfGraphicsRectangle(newRect, pageSize);
		}
		#endregion
		#region PEN UTILITS
		/// <summary>
		/// Square becomes ProtectingSquare and Round stays Round; every other cap, including Flat
		/// and the anchor caps, becomes Butt.
		/// </summary>
		PdfLineCapStyle GetLineCapStyle(LineCap lineCap) {
			switch(lineCap) {
				case LineCap.Square:
					return PdfLineCapStyle.ProtectingSquare;
				case LineCap.Round:
					return PdfLineCapStyle.Round;
				default:
					return PdfLineCapStyle.Butt;
			}
		}
		/// <summary>
		/// Bevel and Round map directly; Miter, MiterClipped and any other join become Miter.
		/// </summary>
		PdfLineJoinStyle GetLineJoinStyle(LineJoin lineJoin) {
			switch(lineJoin) {
				case LineJoin.Bevel:
					return PdfLineJoinStyle.Bevel;
				case LineJoin.Round:
					return PdfLineJoinStyle.Round;
				default:
					return PdfLineJoinStyle.Miter;
			}
		}
		/// <summary>
		/// GDI+ dash lengths are multiples of the pen width, so each entry is scaled by the width
		/// in points, e.g. {3,1} at width 2 gives {6,2}. A zero width counts as 1 so the dashes
		/// keep a length.
		/// </summary>
		float[] GetDashArray(Pen pen, float width) {
			float[] result = new float[pen.DashPattern.Length];
			width = (width == 0) ? 1 : width;
			for(int i=0; i<result.Length; i++) {
				result[i] = pen.DashPattern[i] * width;
			}
			return result;
		}
		Pen TestPen(Pen pen) {
			if(pen == null) return Pens.Black;
			return pen;
		}
		/// <summary>
		/// Builds the ellipse from four cubic Béziers, one per quadrant, with control points pulled
		/// in by 11/20 of each semi-axis. For a 100×100 box at the origin it starts at (0,50) and
		/// the first curve uses controls (0,22.5) and (22.5,0) to reach (50,0).
		/// </summary>
		void ConstructEllipse(float x, float y, float w, float h) {
			contents.MoveTo(x, y + h / 2);
			contents.CurveTo(x, y + h/2 - h/2 * 11/20, x + w/2 - w/2 * 11/20, y, x + w/2, y);
			contents.CurveTo(x + w/2 + w/2 * 11/20, y, x + w, y + h/2 - h/2 * 11/20, x + w, y + h / 2);
			contents.CurveTo(x + w, y + h/2 + h/2 * 11/20, x + w/2 + w/2 * 11/20, y + h, x + w/2, y + h);
			contents.CurveTo(x + w/2 - w/2 * 11/20, y + h, x, y + h/2 + h/2 * 11/20, x, y + h / 2);
		}
		/// <summary>
		/// Sets only what differs from the PDF defaults: the dash for non-solid styles, the cap
		/// when it is not Butt (taken from StartCap alone), and the join when it is not Miter.
		/// Callers run this inside GSave, so these settings end at GRestore.
		/// </summary>
		void ConstructLineParams(Pen pen) {
			contents.SetRGBStrokeColor(pen.Color);
			float width = TransformValue(pen.Width);
			contents.SetLineWidth(width);
			if(pen.DashStyle != DashStyle.Solid) {
				contents.SetDash(GetDashArray(pen, width), 0);
			}
			PdfLineCapStyle pdfStartCap = GetLineCapStyle(pen.StartCap);
			if(pdfStartCap != PdfLineCapStyle.Butt) {
				contents.SetLineCap(pdfStartCap);
			}
			PdfLineJoinStyle pdfLineJoin = GetLineJoinStyle(pen.LineJoin);
			if(pdfLineJoin != PdfLineJoinStyle.Miter) {
				contents.SetLineJoin(pdfLineJoin);
			}
		}
		#endregion
		/// <summary>
		/// Scans from the end so that removing a character does not shift the indices still to be
		/// checked.
		/// </summary>
		string RemoveChar(string str, char ch) {
			for(int j = str.Length - 1; j >= 0; j--) {
				if(str[j] == ch) {
					str = str.Remove(j, 1);
				}
			}
			return str;
		}
		/// <summary>
		/// Only the first tab interval is used, converted to points; with no tab stops it returns
		/// 0. The first-tab offset is ignored.
		/// </summary>
		float GetTabStopInterval(StringFormat stringFormat) {
			float firstTabOffset;
			float [] intervals;
			intervals = stringFormat.GetTabStops(out firstTabOffset);
			if(intervals.Length > 0)
				return TransformValue(intervals[0]);
			else return 0;
		}
		/// <summary>
		/// Compares in points against the page and trims only the right and bottom edges, then
		/// converts back to PageUnit.
		/// </summary>
		RectangleF CutBoundsByPage(RectangleF bounds) {
			bounds = new RectangleF(TransformValue(bounds.Location), TransformValue(bounds.Size));
			if(bounds.Right > pageSize.Width) {
				bounds.Width = (pageSize.Width - bounds.X);
			}
			if(bounds.Bottom > pageSize.Height) {
				bounds.Height = (pageSize.Height - bounds.Y);
			}
			return new RectangleF(BackTransformValue(bounds.Location), BackTransformValue(bounds.Size));
		}
		/// <summary>
		/// Makes an effectively infinite box at the point and trims it to the page, so text drawn
		/// at a point lays out in whatever space is left to the right and below.
		/// </summary>
		RectangleF PointToBounds(PointF point) {
			return CutBoundsByPage(new RectangleF(point, new SizeF(float.MaxValue, float.MaxValue)));
		}
		/// <summary>
		/// Always returns a new font sized by SizeInPoints, whatever the source font's unit is.
		/// DrawString can then dispose it without touching the caller's font; a null font becomes
		/// Tahoma 8.
		/// </summary>
		Font PrepareFont(Font font) {
			if(font != null)
				return new Font(font.FontFamily, font.SizeInPoints, font.Style);
			else
				return new Font("Tahoma", (float)8.0);
		}
		/// <summary>
		/// Swaps Near and Far; Center is unchanged.
		/// </summary>
		StringAlignment ReverseAlignment(StringAlignment alignment) {
			switch(alignment) {
				case StringAlignment.Near:
					return StringAlignment.Far;
				case StringAlignment.Far:
					return StringAlignment.Near;

				default:
					return alignment;
			}
		}
		/// <summary>
		/// Works on a clone so the caller's format is never changed and DrawString can dispose the
		/// copy. Vertical text swaps the two alignments and right-to-left text mirrors the
		/// horizontal one; null gives a clone of GenericTypographic.
		/// </summary>
		StringFormat PrepareStringFormat(StringFormat format) {
			if(format == null)
				return (StringFormat)StringFormat.GenericTypographic.Clone();
			StringFormat tempFormat = (StringFormat)format.Clone();
			StringAlignment lineAlignment = tempFormat.LineAlignment;
			StringAlignment alignment = tempFormat.Alignment;
			bool swapAlignment = (tempFormat.FormatFlags & StringFormatFlags.DirectionVertical) != 0;
			bool inverseText = (tempFormat.FormatFlags & StringFormatFlags.DirectionRightToLeft) != 0;
			if(swapAlignment) {
				tempFormat.Alignment = lineAlignment;
				tempFormat.LineAlignment = alignment;
			}
			if(inverseText) {
				tempFormat.Alignment = ReverseAlignment(tempFormat.Alignment);
			}
			return tempFormat;
		}
		/// <summary>
		/// Returns the current clip array for the caller to restore later. Unless NoClip is set, it
		/// narrows the clip to the text bounds, but only when the current clip is an axis-aligned
		/// rectangle. The setter assigns a new array, so the returned one is left intact.
		/// </summary>
		PointF[] ApplyClip(RectangleF bounds, StringFormat format) {
			PointF[] pointArray = clipArray;
			if((format.FormatFlags & StringFormatFlags.NoClip) == 0) {
				RectangleF oldClip = PointArray2Rectangle(clipArray);
				if(!oldClip.IsEmpty) {
					ClipBounds = RectangleF.Intersect(oldClip, bounds);
				}
			}
			return pointArray;
		}
		/// <summary>
		/// A fully transparent pen draws nothing. DoClip followed by NewPath makes the clip take
		/// effect, because PDF applies W only at the next path-ending operator. GRestore then drops
		/// both the clip and the line settings.
		/// </summary>
		public void DrawRectangle(Pen pen, RectangleF bounds) {
			TestContents();
			if(pen.Color.A == 0) return;
			bounds = CorrectRectangle(bounds);
			contents.GSave();
			DoClip();
			contents.NewPath();
			ConstructLineParams(TestPen(pen));
			contents.Rectangle(bounds.X, bounds.Y, bounds.Width, bounds.Height);
			contents.ClosePathAndStroke();
			contents.GRestore();
		}
		/// <summary>
		/// Closed paths, judged by IsPathClosed, are stroked with a closing segment; open ones are
		/// stroked as they are.
		/// </summary>
		public void DrawPath(Pen pen, GraphicsPath path) {
			TestContents();
			if(pen.Color.A == 0) return;
			contents.GSave();
			DoClip();
			contents.NewPath();
			ConstructLineParams(TestPen(pen));
			DrawPathInternal(path);
			if(IsPathClosed(path))
				contents.ClosePathAndStroke();
			else
				contents.Stroke();
			contents.ClosePath();
			contents.GRestore();
		}
		/// <summary>
		/// Fills with the brush's solid colour; brushes that are not solid are filled in black
		/// through TestBrush.
		/// </summary>
		public void FillPath(Brush brush, GraphicsPath path) {
			TestContents();
			SolidBrush solidBrush = TestBrush(brush);
			if(solidBrush.Color.A == 0) return;
			contents.GSave();
			DoClip();
			contents.NewPath();
			contents.SetRGBFillColor(solidBrush.Color);
			DrawPathInternal(path);
			contents.Fill();
			contents.ClosePath();
			contents.GRestore();
		}
		/// <summary>
		/// Point types are masked with PathTypeMask: 0 starts a figure, 1 is a line, 3 is a Bézier
		/// that also consumes the next two points. Because index has moved forward by then, the
		/// CloseSubpath flag is read from the last point of the curve.
		/// </summary>
		void DrawPathInternal(GraphicsPath path) {
			PointF p;
			p = new PointF();
			PointF p1;
			p1 = new PointF();
			PointF p2;
			p2 = new PointF();

			for(int index = 0; index < path.PathData.Points.Length; index++) {
				p = CorrectPoint(path.PathData.Points[index]);
				switch(path.PathData.Types[index] & (byte)PathPointType.PathTypeMask) {
					case 0:
						contents.MoveTo(p.X, p.Y);
						break;
					case 1:
						contents.LineTo(p.X, p.Y);
						break;
					case 3:
						p1 = CorrectPoint(path.PathData.Points[++index]);
						p2 = CorrectPoint(path.PathData.Points[++index]);
						contents.CurveTo(p.X, p.Y, p1.X, p1.Y, p2.X, p2.Y);
						break;
				}
				if((path.PathData.Types[index] & (byte)PathPointType.CloseSubpath) != 0)
					contents.ClosePath();
			}
		}
		public void DrawRectangle(Pen pen, float x, float y, float width, float height) {
			DrawRectangle(pen, new RectangleF(x, y, width, height));
		}
		/// <summary>
		/// Same sequence as DrawRectangle, with the flipped box turned into four Bézier arcs.
		/// </summary>
		public void DrawEllipse(Pen pen, RectangleF rect) {
			TestContents();
			if(pen.Color.A == 0) return;
			rect = CorrectRectangle(rect);
			contents.GSave();
			DoClip();
			contents.NewPath();
			ConstructLineParams(TestPen(pen));
			ConstructEllipse(rect.X, rect.Y, rect.Width, rect.Height);
			contents.ClosePathAndStroke();
			contents.GRestore();
		}
		public void DrawEllipse(Pen pen, float x, float y, float width, float height) {
			DrawEllipse(pen, new RectangleF(x, y, width, height));
		}
		/// <summary>
		/// Fill colour is set before DoClip and NewPath; the rectangle is already flipped to PDF
		/// coordinates.
		/// </summary>
		public void FillRectangle(Brush brush, RectangleF bounds) {
			TestContents();
			SolidBrush solidBrush = TestBrush(brush);
			if(solidBrush.Color.A == 0) return;
			bounds = CorrectRectangle(bounds);
			contents.GSave();
			contents.SetRGBFillColor(solidBrush.Color);
			DoClip();
			contents.NewPath();
			contents.Rectangle(bounds.X, bounds.Y, bounds.Width, bounds.Height);
			contents.Fill();
			contents.ClosePath();
			contents.GRestore();
		}
		public void FillRectangle(Brush brush, float x, float y, float width, float height) {
			FillRectangle(brush, new RectangleF(x, y, width, height));
		}
		public void FillEllipse(Brush brush, RectangleF rect) {
			TestContents();
			SolidBrush solidBrush = TestBrush(brush);
			if(solidBrush.Color.A == 0) return;
			rect = CorrectRectangle(rect);
			contents.GSave();
			contents.SetRGBFillColor(solidBrush.Color);
			DoClip();
			contents.NewPath();
			ConstructEllipse(rect.X, rect.Y, rect.Width, rect.Height);
			contents.Fill();
			contents.ClosePath();
			contents.GRestore();
		}
		public void FillEllipse(Brush brush, float x, float y, float width, float height) {
			FillEllipse(brush, new RectangleF(x, y, width, height));
		}
		/// <summary>
		/// Block height is (lines − 1) × spacing + ascent + descent, e.g. 3 lines at spacing 11.5,
		/// ascent 9, descent 2 gives 34. TextLocation places that block in the rectangle, and
		/// subtracting the ascent gives the first baseline.
		/// </summary>
		void DrawStringCore(string[] lines, Font actualFont,
			PdfFont pdfFont, SolidBrush solidBrush, 
			PdfGraphicsRectangle pdfRect, StringFormat actualFormat) {
			PdfTextLines pdfLines = new PdfTextLines(lines, actualFormat);		
			contents.GSave();
			DoClip();
			contents.NewPath();
			contents.BeginText();
			contents.SetRGBFillColor(solidBrush.Color);		
			contents.SetRGBStrokeColor(solidBrush.Color);		
			contents.SetFontAndSize(pdfFont, actualFont.Size);
			float spacing = GetLineSpacing(actualFont);
			float lineA = GetCellAscent(actualFont);
			float lineD = GetCellDescent(actualFont);
			float h = (lines.Length - 1) * spacing + lineA + lineD;
			FontLines fontLines = new FontLines(actualFont, lineA, lineD);
			TextLocation textLocation = TextLocation.CreateInstance(actualFormat);
			float y = textLocation.CalculateTextY(pdfRect, h) - lineA;
			contents.MoveTextPoint(0, y);
			float interval = GetTabStopInterval(actualFormat);
			TextShower textShower = new TextShower(contents, interval);
			TextWidthCalculator calc = new TextWidthCalculator(contents, interval); 
			int index = 0;
			// Each line moves right by its own x, shows the text, then moves back by −x and down
			// by one spacing, so the text point returns to the left edge for the next line.
			foreach(string line in pdfLines) {
				float w = calc.GetTextWidth(line);
				float x = textLocation.CalculateTextX(pdfRect, w);
				fontLines.AddLines(x, y - spacing*(index++), w);
				contents.MoveTextPoint(x, 0);
				textShower.ShowText(line);
				contents.MoveTextPoint(-x, -spacing);
			}
			contents.EndText();
			contents.ClosePath();
			// FontLines draws the strokes recorded for each line after EndText, in the brush
			// colour and still inside the saved state.
			fontLines.DrawContents(contents, solidBrush.Color);
			contents.GRestore();
		}
		/// <summary>
		/// Unlike the fill methods, a non-solid brush throws here. Carriage returns are stripped.
		/// If the font cannot be registered, the text is replaced by the localised unsupported-font
		/// message in Tahoma 8.
		/// </summary>
		public void DrawString(string s, Font font, Brush brush, RectangleF bounds, StringFormat format) {
			if(s == null) throw new ArgumentNullException("s");
			if(font == null) throw new ArgumentNullException("font");
			if(brush == null) throw new ArgumentNullException("brush");
			SolidBrush solidBrush = brush as SolidBrush;
			if(solidBrush == null) throw new PdfGraphicsException("The brush must be solid");
			if(solidBrush.Color.A == 0) return;
			string sOut = RemoveChar(s, '\r');
			StringFormat actualFormat = PrepareStringFormat(format);
			Font actualFont = PrepareFont(font);
			PdfFont pdfFont = null;
			try {
				pdfFont = document.RegisterFont(actualFont);
			} catch {
				sOut = PreviewLocalizer.GetString(PreviewStringId.Msg_NotSupportedFont);
				actualFont.Dispose();
				actualFont = new Font("Tahoma", (float)8.0);
				pdfFont = document.RegisterFont(actualFont);
			}
			// The clip is narrowed to the text bounds here and restored in the outermost finally,
			// even if layout or drawing throws.
			PointF[] oldClip = ApplyClip(bounds, actualFormat);
			PdfTextRotation pdfRotation;
			bool validForDrawing;
			string[] lines;
			string[] normalLines;
			try {
				pdfRotation = PdfTextRotation.CreateInstance(this, actualFormat);
				try {
					PdfTextRotation.BeginRotation(pdfRotation, bounds);
					try {
						lines = TextFormatter.FormatMultilineText(sOut, actualFont, bounds.Width,
							bounds.Height, pageUnit, actualFormat);
						validForDrawing = (lines.Length != 0);
						// An empty layout returns early, but the finally blocks still dispose the
						// copies and end rotation.
						if(!validForDrawing) return;
						normalLines = new StringDirection(actualFont).Process(lines);
						DrawStringCore(normalLines, actualFont, pdfFont, solidBrush, CreatePdfGraphicsRectangle(bounds), actualFormat);
					}
					finally {
						actualFormat.Dispose();
						actualFont.Dispose();
					}
				}
				finally {
					PdfTextRotation.EndRotation(pdfRotation);
				}
			} finally {
				clipArray = oldClip;
			}
		}
		public void DrawString(string s, Font font, Brush brush, RectangleF bounds) {
			DrawString(s, font, brush, bounds, null);
		}
		/// <summary>
		/// The layout box runs from the point to the page's right and bottom edges.
		/// </summary>
		public void DrawString(string s, Font font, Brush brush, PointF point, StringFormat format) {
			DrawString(s, font, brush, PointToBounds(point), format);
		}
		public void DrawString(string s, Font font, Brush brush, PointF point) {
			DrawString(s, font, brush, point, null);
		}
		public void DrawLine(Pen pen, PointF pt1, PointF pt2) {
			TestContents();
			if(pen.Color.A == 0) return;
			pt1 = CorrectPoint(pt1);
			pt2 = CorrectPoint(pt2);
			contents.GSave();
			DoClip();
			contents.NewPath();
			ConstructLineParams(TestPen(pen));
			contents.MoveTo(pt1.X, pt1.Y);
			contents.LineTo(pt2.X, pt2.Y);
			contents.Stroke();
			contents.ClosePath();
			contents.GRestore();
		}
		public void DrawLine(Pen pen, float x1, float y1, float x2, float y2) {
			DrawLine(pen, new PointF(x1, y1), new PointF(x2, y2));
		}
		/// <summary>
		/// Fewer than two points draws nothing; the points form one open polyline.
		/// </summary>
		public void DrawLines(Pen pen, PointF[] points) {
			TestContents();
			if(pen.Color.A == 0) return;
			if(points.Length < 2) return;
			contents.GSave();
			DoClip();
			contents.NewPath();
			ConstructLineParams(TestPen(pen));
			PointF p = CorrectPoint(points[0]);
			contents.MoveTo(p.X, p.Y);
			for(int i = 1, len = points.Length; i < len; i++) {
				p = CorrectPoint(points[i]);
				contents.LineTo(p.X, p.Y);
			}
			contents.Stroke();
			contents.ClosePath();
			contents.GRestore();
		}
		/// <summary>
		/// The check box is drawn as an image chosen by its state, through the normal image path.
		/// </summary>
		public void DrawCheckBox(RectangleF rect, CheckState state) {
			DrawImage(CheckBoxImageHelper.GetCheckBoxImage(state), rect);
		}
		/// <summary>
		/// The underlying colour is used only when it is set and not fully transparent, and the
		/// previous background colour is restored in finally so later images are unaffected.
		/// </summary>
		void IGraphics.DrawImage(Image image, RectangleF bounds, Color underlyingColor) {
			if(underlyingColor.IsEmpty || underlyingColor.A == 0) {
				DrawImage(image, bounds);
			}
			else {
				Color color = ImageBackColor;
				ImageBackColor = underlyingColor;
				try {
					DrawImage(image, bounds);
				}
				finally { ImageBackColor = color; }
			}
		}
		/// <summary>
		/// Non-positive sizes and null images are ignored. With a background colour, a composited
		/// bitmap is made and disposed right after embedding.
		/// </summary>
		public void DrawImage(Image image, RectangleF bounds) {
			if(bounds.Width <= 0 || bounds.Height <= 0)
				return;
			if(image == null)
				return;
			if(imageBackColor == Color.Empty) {
				DoDrawImage(image, compressImages, bounds);
			}
			else {
				using(Image img = ImageHelper.CreateBitmap(image, imageBackColor)) {
					DoDrawImage(img, compressImages, bounds);
				}
			}
		}
		/// <summary>
		/// Image.Size is in pixels and is used unchanged as the width and height in the current
		/// PageUnit.
		/// </summary>
		public void DrawImage(Image image, Point point) {
			DrawImage(image, new RectangleF(point, image.Size));
		}
		/// <summary>
		/// Unlike the IGraphics overload, this applies backColor even when it is empty or
		/// transparent.
		/// </summary>
		public void DrawImageForce(Image image, RectangleF bounds, Color backColor) {
			Color color = ImageBackColor;
			ImageBackColor = backColor;
			try {
				DrawImage(image, bounds);
			}
			finally {
				ImageBackColor = color;
			}
		}
		/// <summary>
		/// Every call embeds a new XObject under a new name, even when the same image is drawn
		/// again.
		/// </summary>
		void DoDrawImage(Image img, bool compressImage, RectangleF bounds) {
			PdfImageBase pdfImage = PdfImageBase.CreateInstance(img, CreateImageName(), compressImage);
			DrawPdfImage(pdfImage, bounds);
		}
		string CreateImageName() {
			return String.Format("Img{0}", imageCount++);
		}
		/// <summary>
		/// The image is placed at its full bounds, and the same bounds intersected with the clip's
		/// bounding box are passed as well; both are flipped to PDF coordinates.
		/// </summary>
		void DrawPdfImage(PdfImageBase pdfImage, RectangleF bounds) {
			if(pdfImage == null) return;
			TestContents();
			document.XObjects.Add(pdfImage);
			RectangleF clippedBounds = RectangleF.Intersect(ClipBounds, bounds);
			contents.DrawXObject(pdfImage, CorrectRectangle(bounds), CorrectRectangle(clippedBounds));
		}
		public void AddPage(float width, float height) {
			AddPage(new SizeF(width, height));
		}
		/// <summary>
		/// Size is in PageUnit: the clip is reset to the whole page before the size is converted to
		/// points. MediaBox truncates to whole points, e.g. 2480×3508 Document units give
		/// 595.2×841.92 and then 595×841.
		/// </summary>
		public void AddPage(SizeF pageSize) {
			if(pageSize.Width <= 0)
				throw new PdfGraphicsException("Invalid page width");
			if(pageSize.Height <= 0)
				throw new PdfGraphicsException("Invalid page height");
			ClipBounds = new RectangleF(Point.Empty, pageSize);
			pageSize = TransformValue(pageSize);
			PdfPage tempPage = null;
			if(firstPage) {
				tempPage = document.Catalog.Pages[0] as PdfPage;
				firstPage = false;
			} else {
				tempPage = document.Catalog.Pages.CreatePage();
			}
			tempPage.MediaBox = new PdfRectangle(0, 0, (int)pageSize.Width, (int)pageSize.Height);
			this.pageSize = pageSize;
			page = tempPage;
			contents = tempPage.Contents;
			// Each page gets a fresh transform cache bound to its own content stream and to the
			// PageUnit in effect at this moment.
			transformCache = new TransformCache(contents, PageUnit, this.pageSize);
			
		}
		/// <summary>
		/// Set after the first Flush so the document is written only once.
		/// </summary>
		private bool flashed = false;
		private bool closeWriter;
		private bool compressImages;
		private StreamWriter writer;
		/// <summary>
		/// Current clip polygon in PageUnit, remapped in place by the transform methods and
		/// replaced by the ClipBounds setter.
		/// </summary>
		private PointF[] clipArray;
		/// <summary>
		/// The link rectangle is flipped right away against the current page and attached to that
		/// page.
		/// </summary>
		public void SetUriArea(string uri, RectangleF bounds) {
			bounds = CorrectRectangle(bounds);
			PdfLinkAnnotation linkAnnotation = document.CreateLinkAnnotation(new PdfURIAction(uri), Utils.ToPdfRectangle(bounds));
			page.AddAnnotation(linkAnnotation);
		}
		/// <summary>
		/// Bounds are stored unconverted; ValidateDestinations flips them at write time against the
		/// link page's MediaBox.
		/// </summary>
		public void SetGoToArea(int destPageIndex, float destTop, RectangleF bounds) {
			Document.AddDestinationInfo(
				new DestinationInfo(destPageIndex, destTop, page, bounds));
		}
		/// <summary>
		/// A null parent attaches the entry to the root outline; its destination top is converted
		/// at write time like the others.
		/// </summary>
		public PdfOutlineEntry SetOutlineEntry(PdfOutlineItem parent, string title, int destPageIndex, float destTop) {
			DestinationInfo destInfo = new DestinationInfo(destPageIndex, destTop);
			Document.AddDestinationInfo(destInfo);
			PdfOutlineItem outline = parent != null ? parent : Document.Catalog.Outlines;
			PdfOutlineEntry entry = new PdfOutlineEntry(outline, title, destInfo);
			outline.Entries.Add(entry);
			return entry;
		}
		/// <summary>
		/// Invert changes the matrix passed in, which is why callers hand over clones of the cached
		/// items. The points are transformed in place.
		/// </summary>
		void ApplyTransformToClipArray(Matrix transform, bool needInvert) {
			if(needInvert) transform.Invert();
			transform.TransformPoints(this.clipArray);
		}
		/// <summary>
		/// Walks the cache from last to first, inverting items not flagged Rotate and applying
		/// rotation items as stored. Rotations are stored with a negated angle, so every step maps
		/// the clip by an inverse.
		/// </summary>
		void ApplyTransformCacheToClipArray() {
			for(int i = transformCache.List.Count - 1; i >= 0; i--) {
				TransformListItem item = (TransformListItem)(transformCache.List[i]).Clone();
				ApplyTransformToClipArray(item.Matrix, !item.Rotate);
			}
		}
		/// <summary>
		/// Undoes ApplyTransformCacheToClipArray by walking first to last and applying each item in
		/// the opposite sense, which returns the clip to page space.
		/// </summary>
		void ResetClip() {
			for(int i = 0; i < transformCache.List.Count; i++) {
				TransformListItem item = (TransformListItem)(transformCache.List[i]).Clone();
				ApplyTransformToClipArray(item.Matrix, item.Rotate);
			}
		}
		/// <summary>
		/// Flips a copy so clipArray keeps its PageUnit coordinates, and closes the polygon back to
		/// its first point. With no points only the clip operator is emitted.
		/// </summary>
		void DoClip(PointF[] pointArray) {
			PointF[] newArray = new PointF[pointArray.Length];
			pointArray.CopyTo(newArray, 0);
			for(int index = 0; index < newArray.Length; index++) {
				newArray[index] = CorrectPoint(newArray[index]);
			}
			if(newArray.Length > 0) {
				contents.MoveTo(newArray[0].X, newArray[0].Y);
				for(int i = 1; i < newArray.Length; i++) {
					contents.LineTo(newArray[i].X, newArray[i].Y);
				}
				contents.LineTo(newArray[0].X, newArray[0].Y);
			}
			contents.Clip();
		}
		void DoClip() {
			DoClip(clipArray);
		}
		static Matrix matrix = new Matrix();
		public void MultiplyTransform(Matrix matrix) {
		}
		public void MultiplyTransform(Matrix matrix, MatrixOrder order) {
		}
		/// <summary>
		/// The clip has to be mapped back to page space before the cache is cleared, or it would
		/// stay in the old transformed space.
		/// </summary>
		public void ResetTransform() {
			ResetClip();
			transformCache.Reset();
		}
		public void RotateTransform(float angle) {
			RotateTransform(angle, MatrixOrder.Prepend);
		}
		/// <summary>
		/// Each transform call undoes the clip mapping for the current cache, adds the new item,
		/// then re-applies the whole cache to the clip.
		/// </summary>
		public void RotateTransform(float angle, MatrixOrder order) {
			Matrix matrix = new Matrix();
			matrix.Rotate(-angle);
			ResetClip();
			transformCache.ApplyTransform(new TransformListItem(matrix, true), order);
			ApplyTransformCacheToClipArray();
		}
		public void ScaleTransform(float sx, float sy) {
			ScaleTransform(sx, sy, MatrixOrder.Prepend);
		}
		public void ScaleTransform(float sx, float sy, MatrixOrder order) {
			Matrix matrix = new Matrix();
			matrix.Scale(sx, sy);
			ResetClip();
			transformCache.ApplyTransform(new TransformListItem(matrix, false), order);
			ApplyTransformCacheToClipArray();
		}
		public void TranslateTransform(float dx, float dy) {
			TranslateTransform(dx, dy, MatrixOrder.Prepend);
		}
		public void TranslateTransform(float dx, float dy, MatrixOrder order) {
			Matrix matrix = new Matrix();
			matrix.Translate(dx, dy);
			ResetClip();
			transformCache.ApplyTransform(new TransformListItem(matrix, false), order);
			ApplyTransformCacheToClipArray();
		}
		/// <summary>
		/// Pushes a snapshot of the current transform list for a later ApplyTransformState.
		/// </summary>
		public void SaveTransformState() {
			transformStack.Push(transformCache.GetTransformList());
		}
		/// <summary>
		/// With removeState the saved list is popped, otherwise peeked so it can be applied again.
		/// The clip is remapped around the change as in the transform methods.
		/// </summary>
		public void ApplyTransformState(MatrixOrder order, bool removeState) {
			TransformList list = removeState ? transformStack.Pop() : transformStack.Peek();
			ResetClip();
			transformCache.ApplyTransformList(list, order);
			ApplyTransformCacheToClipArray();
		}
		/// <summary>
		/// Counts pages of the PrintingSystem's document, not of the PDF being built.
		/// </summary>
		public int GetPageCount(PrintingSystem ps) {
			return ps.Document.PageCount;
		}
		/// <summary>
		/// Disposing only flushes; the writer is closed only when this object opened it from a
		/// path.
		/// </summary>
		void IDisposable.Dispose() {
			Flush();
		}
		/// <summary>
		/// Pages are cleared once written, and the flag makes any later call a no-op.
		/// </summary>
		public void Flush() {
			if(!flashed) {
				WriteDocument();
				document.Catalog.Pages.Clear();
				flashed = true;
			}
		}
		/// <summary>
		/// Destinations are converted first because they depend on the final MediaBox of each page.
		/// </summary>
		void WriteDocument() {
			ValidateDestinations();
			document.BeforeWrite();
			document.Write(writer);
			if(closeWriter) {
				writer.Close();
			} else {
				writer.Flush();
			}
			document.AfterWrite();
		}
		/// <summary>
		/// The destination top is flipped against the destination page's height. Link areas are
		/// converted only for entries with a link page, which are the ones made by SetGoToArea.
		/// </summary>
		void ValidateDestinations() {
			foreach(DestinationInfo destInfo in document.DestinationInfos) {
				PdfPage destPage = document.GetPage(destInfo.DestPageIndex);
				if(destPage != null) {
					destInfo.DestTop = CorrectPoint(new PointF(0, destInfo.DestTop), destPage.MediaBox.Size).Y;
				}
				if(destInfo.LinkPage != null) {
					destInfo.LinkArea = CorrectRectangle(destInfo.LinkArea, destInfo.LinkPage.MediaBox.Size);
				}
			}
		}
	}
}

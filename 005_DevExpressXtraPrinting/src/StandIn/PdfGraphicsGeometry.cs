// Stand-in for DevExpress XtraPrinting (own code written from the callers: the other part of PdfGraphics).
using System.Drawing;

namespace DevExpress.XtraPrinting.Export.Pdf
{
    public partial class PdfGraphics
    {
        static PointF[] RectangleToPointArray(RectangleF rect)
        {
            return new[] { new PointF(rect.Left, rect.Top), new PointF(rect.Right, rect.Top), new PointF(rect.Right, rect.Bottom), new PointF(rect.Left, rect.Bottom) };
        }

        /// <summary>Differences of the points to the first one; width and height are those to the opposite corner.</summary>
        static SizeF[] CreateDeltas(PointF[] points, out float width, out float height)
        {
            SizeF[] deltas = new SizeF[points.Length - 1];
            for (int i = 1; i < points.Length; i++)
                deltas[i - 1] = new SizeF(points[i].X - points[0].X, points[i].Y - points[0].Y);
            width = 0;
            height = 0;
            foreach (SizeF d in deltas)
            {
                if (d.Width != 0 && d.Height != 0)
                {
                    width = d.Width;
                    height = d.Height;
                }
            }
            return deltas;
        }
    }
}

// Stand-in for DevExpress XtraPrinting (own code written from the callers).
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Serializing;
using DevExpress.XtraBars;

namespace DevExpress.XtraPrinting.Preview
{
    public interface ISupportPrintingSystemCommand
    {
        PrintingSystemCommand Command { get; set; }
    }

    public enum PageViewModes
    {
        Simple,
        PageWidth,
        TextWidth,
        RowColumn,
        WholePage
    }

    public class PrintPreviewBarItem : BarButtonItem, ISupportPrintingSystemCommand
    {
        public PrintingSystemCommand Command { get; set; }
    }

    public class PrintPreviewBarCheckItem : BarCheckItem, ISupportPrintingSystemCommand
    {
        public PrintingSystemCommand Command { get; set; }
    }

    /// <summary>A status bar panel; Type names what it shows ("CurrentPageNo", "TotalPageNo", "ZoomFactor").</summary>
    public class PrintPreviewStaticItem : BarStaticItem
    {
        public string Type { get; set; }
    }

    public class PrintPreviewSubItem : BarSubItem, ISupportPrintingSystemCommand
    {
        public PrintingSystemCommand Command { get; set; }
    }

    public class PrintPreviewBarButton : ToolBarButton
    {
        public PrintPreviewBarButton()
        {
        }

        public PrintPreviewBarButton(PrintingSystemCommand command)
        {
            Command = command;
        }

        public PrintingSystemCommand Command { get; set; }
    }

    /// <summary>Drop-down of a toolbar button that hosts a control; closing it raises CloseUp.</summary>
    public abstract class ControlPopup : PopupControl
    {
        ToolStripDropDown dropDown;

        protected abstract Control CreateContent();

        public override void ShowPopup(Point screenPoint)
        {
            if (dropDown == null)
            {
                dropDown = new ToolStripDropDown { Padding = Padding.Empty };
                Control content = CreateContent();
                // the host keeps the content's size: Mono would size it to the content's preferred size, next to nothing for a panel
                ToolStripControlHost host = new ToolStripControlHost(content) { AutoSize = false, Size = content.Size, Margin = Padding.Empty, Padding = Padding.Empty };
                dropDown.Items.Add(host);
                dropDown.Closed += delegate { OnCloseUp(EventArgs.Empty); };
            }
            OnShowing();
            dropDown.Show(screenPoint);
        }

        protected virtual void OnShowing()
        {
        }

        protected void ClosePopup()
        {
            if (dropDown != null)
                dropDown.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && dropDown != null)
            {
                dropDown.Dispose();
                dropDown = null;
            }
            base.Dispose(disposing);
        }
    }

    /// <summary>Choice of how many pages (columns x rows) the preview shows at once.</summary>
    public class MultiplePagesControlContainer : ControlPopup
    {
        const int Columns = 5, Rows = 4, Cell = 24;

        public bool Commited { get; private set; }

        public int SelectedColumns { get; private set; }

        public int SelectedRows { get; private set; }

        protected override void OnShowing()
        {
            Commited = false;
        }

        protected override Control CreateContent()
        {
            Label caption = new Label { Dock = DockStyle.Bottom, Height = 20, TextAlign = ContentAlignment.MiddleCenter };
            Panel grid = new Panel { Dock = DockStyle.Fill };
            Panel content = new Panel { Size = new Size(Columns * Cell + 1, Rows * Cell + 21), BackColor = SystemColors.Window };
            content.Controls.Add(grid);
            content.Controls.Add(caption);
            int hotCols = 1, hotRows = 1;
            grid.Paint += delegate (object sender, PaintEventArgs e)
            {
                for (int r = 0; r < Rows; r++)
                    for (int c = 0; c < Columns; c++)
                    {
                        Rectangle cell = new Rectangle(c * Cell + 3, r * Cell + 3, Cell - 6, Cell - 6);
                        e.Graphics.FillRectangle(c < hotCols && r < hotRows ? SystemBrushes.Highlight : Brushes.White, cell);
                        e.Graphics.DrawRectangle(Pens.Gray, cell);
                    }
            };
            grid.MouseMove += delegate (object sender, MouseEventArgs e)
            {
                hotCols = Math.Min(Columns, e.X / Cell + 1);
                hotRows = Math.Min(Rows, e.Y / Cell + 1);
                caption.Text = string.Format("{0} x {1} Seiten", hotRows, hotCols);
                grid.Invalidate();
            };
            grid.MouseUp += delegate
            {
                SelectedColumns = hotCols;
                SelectedRows = hotRows;
                Commited = true;
                ClosePopup();
            };
            return content;
        }
    }

    /// <summary>Choice of a page background colour.</summary>
    public class ColorPopupControlContainer : ControlPopup
    {
        static readonly Color[] palette =
        {
            Color.White, Color.WhiteSmoke, Color.LightGray, Color.Gainsboro, Color.LightYellow, Color.LemonChiffon, Color.Honeydew, Color.MintCream,
            Color.AliceBlue, Color.LightCyan, Color.Lavender, Color.MistyRose, Color.Linen, Color.Beige, Color.OldLace, Color.Ivory
        };

        public ColorPopupControlContainer()
        {
            ResultColor = Color.White;
        }

        public Color ResultColor { get; set; }

        protected override Control CreateContent()
        {
            FlowLayoutPanel panel = new FlowLayoutPanel { Size = new Size(8 * 24 + 4, 2 * 24 + 4), BackColor = SystemColors.Window };
            foreach (Color color in palette)
            {
                Color c = color;
                Button swatch = new Button { Size = new Size(20, 20), Margin = new Padding(2), BackColor = c, FlatStyle = FlatStyle.Flat };
                swatch.Click += delegate
                {
                    ResultColor = c;
                    ClosePopup();
                };
                panel.Controls.Add(swatch);
            }
            return panel;
        }
    }
}

namespace DevExpress.XtraBars
{
    public partial class BarManager
    {
        /// <summary>Reads a saved layout; this stand-in saves none.</summary>
        protected virtual void RestoreLayoutCore(XtraSerializer serializer, object path)
        {
        }

        /// <summary>Writes the layout; this stand-in saves none.</summary>
        protected virtual bool SaveLayoutCore(XtraSerializer serializer, object path)
        {
            return false;
        }
    }
}

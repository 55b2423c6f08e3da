/*
 * Keeps the form's two panels stretched to its client area on resize, leaving a 16-pixel right
 * margin and, for the right panel, a bottom margin.
 */
#region using

using System;
using System.Windows.Forms;

using FenlaLia.AtemschutzVerwaltung.Extensions;

#endregion

namespace FenlaLia.AtemschutzVerwaltung.v1.Pages
{
    public partial class TabUebung : Form
    {
        private void HandleResize(object sender, EventArgs e)
        {
            try
            {
                // Width is measured from the panel's left edge; for example, client width 800 and
                // Left 10 give 800 - 10 - 16 = 774.
                leftPanel.Width = ClientSize.Width - leftPanel.Left - 16;
                rightPanel.Width = ClientSize.Width - rightPanel.Left - 16;
                rightPanel.Height = ClientSize.Height - rightPanel.Top - 16;
            }
            catch (Exception ex)
            {
                ex.ExceptionHandler(sender, e);
                // Rethrows after the handler call, keeping the original stack trace.
                throw;
            }
        }
    }
}

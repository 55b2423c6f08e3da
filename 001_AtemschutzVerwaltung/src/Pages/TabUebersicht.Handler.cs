/*
 * Handles the start page. Twelve clickable labels act as filter tabs over the carrier grid, a
 * double-click opens the focused carrier in the main form, and loading and every timer tick reread
 * all carriers. SetPanelSelectAction is the single place that highlights a tab and sets the grid's
 * filter. The filter expressions use the grid's criteria syntax with field names in brackets.
 */
using System;
using System.Windows.Forms;
using FenlaLia.AtemschutzVerwaltung.v1.DataAccess;
using FenlaLia.AtemschutzVerwaltung.v1.Model;

namespace FenlaLia.AtemschutzVerwaltung.v1.Pages
{
    /// <summary>
    /// The start page's handlers: the filter tabs over the carrier grid, opening a carrier, refreshing.
    /// </summary>
    public partial class TabUebersicht : Form
    {
        /// <summary>
        /// Shared condition of the last five tabs, four of which add a further condition with And.
        /// </summary>
        private const string Csa = "[LetzteUebung] Is Not Null";

        /// <summary>Marks the chosen filter tab and shows the carriers that match its filter.</summary>
        private void SetPanelSelectAction(string filter, Label tab)
        {
            // Each click handler passes its own label, which is in this set, so exactly one label
            // ends up highlighted and the others grey.
            foreach (Label label in new Label[] { detailLabel, eighthValueLabel, tenthValueLabel, nineteenthValueLabel, eighteenthValueLabel,
                seventeenthValueLabel, sixteenthValueLabel, fifteenthValueLabel, fourteenthValueLabel, labelSectionC, labelSectionB, eleventhValueLabel })
            {
                label.BackColor = label == tab ? lavenderTint : lightGrayTint;
            }
            // Replaces any previous filter rather than combining with it.
            recordsGridView.ActiveFilterString = filter;
        }

        /// <summary>Reads the carriers again into the grid, the counters and the charts.</summary>
        private void RefreshKomplett()
        {
            // Binds a freshly read list from DaTraeger.GetTraegerAktiv(true), then LoadOverview
            // updates the counters and charts from it.
            recordsBindingSource.DataSource = DaTraeger.GetTraegerAktiv(true);
            LoadOverview();
        }

        private void TabUebersicht_Load(object sender, EventArgs e)
        {
            RefreshKomplett();
        }

        private void refreshTimer_Tick(object sender, EventArgs e)
        {
            // Every tick rereads the whole list, the same work as the initial load.
            RefreshKomplett();
        }

        private void layoutGrid_Resize(object sender, EventArgs e)
        {
            // Layout is recalculated on every size change of the grid.
            ApplyLayout();
        }

        private void recordsGridView_DoubleClick(object sender, EventArgs e)
        {
            // The as-cast gives null when no row is focused or the focused row is not a
            // TraegerInfo, and the check below skips those cases.
            TraegerInfo traeger = recordsGridView.GetFocusedRow() as TraegerInfo;
            // Opening requires this page to be an MDI child of Hauptformular, because the cast on
            // MdiParent fails otherwise.
            if (traeger != null)
            {
                ((Formulare.Hauptformular)MdiParent).oeffneTraeger(traeger.ID);
            }
        }

        /// <summary>Hilfe zu dieser Ansicht: die Quellen enthalten keine Hilfe und keine Adresse dafür.</summary>
        private void helpLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }

        /// <summary>
        /// Each tab handler passes its filter expression and its own label to SetPanelSelectAction.
        /// </summary>
        private void detailLabel_Click(object sender, EventArgs e) { SetPanelSelectAction("", detailLabel); }
        private void eighthValueLabel_Click(object sender, EventArgs e) { SetPanelSelectAction("[Aktiv] = True", eighthValueLabel); }
        private void tenthValueLabel_Click(object sender, EventArgs e) { SetPanelSelectAction("[Aktiv] = False", tenthValueLabel); }
        private void nineteenthValueLabel_Click(object sender, EventArgs e) { SetPanelSelectAction("[Chargiert] = False", nineteenthValueLabel); }
        private void eighteenthValueLabel_Click(object sender, EventArgs e) { SetPanelSelectAction("[Geschlecht] = False", eighteenthValueLabel); }
        private void seventeenthValueLabel_Click(object sender, EventArgs e) { SetPanelSelectAction("[Sirene] = False", seventeenthValueLabel); }
        private void sixteenthValueLabel_Click(object sender, EventArgs e) { SetPanelSelectAction("[Gesperrt] = False", sixteenthValueLabel); }
        private void fifteenthValueLabel_Click(object sender, EventArgs e) { SetPanelSelectAction(Csa, fifteenthValueLabel); }
        private void fourteenthValueLabel_Click(object sender, EventArgs e) { SetPanelSelectAction(Csa + " And [Einsatzbereit] = True", fourteenthValueLabel); }
        private void labelSectionC_Click(object sender, EventArgs e) { SetPanelSelectAction(Csa + " And [Einsatzbereit] = False", labelSectionC); }
        private void labelSectionB_Click(object sender, EventArgs e) { SetPanelSelectAction(Csa + " And [Aktiv] = False", labelSectionB); }
        private void eleventhValueLabel_Click(object sender, EventArgs e) { SetPanelSelectAction(Csa + " And [Auszubildende] = False", eleventhValueLabel); }
    }
}

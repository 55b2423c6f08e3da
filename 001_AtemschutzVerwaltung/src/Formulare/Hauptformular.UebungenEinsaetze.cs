/*
 * Handles the main form's navigation bar, its filter boxes and the entry list for deployments and
 * exercises. Filter boxes react to Return by building a filter fragment, and LoadEntries runs it
 * and refills entryList. Selecting a single entry in that list opens a deployment page. Deployment
 * and exercise pages are MDI children of this form, and the Open methods reuse a page that is
 * already open for the same ID. Other links show the left filter panel, open a wizard modally or
 * start one of seven print routines.
 */
using FenlaLia.AtemschutzVerwaltung.v1.Pages;
using FenlaLia.AtemschutzVerwaltung.v1.Properties;
using FenlaLia.AtemschutzVerwaltung.v1.Reports;
using DevExpress.XtraReports.UI;
using System;

using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace FenlaLia.AtemschutzVerwaltung.v1.Formulare
{
    public partial class Hauptformular : DevExpress.XtraEditors.XtraForm
    {
        #region Programmfunktionen

        /// <summary>
        /// Eine Übung anzeigen
        /// </summary>
        /// <param name="id">Datenbank ID</param>
        private void OpenExercisePage(Int32 id, string Beschreibung)
        {
            // Before creating anything, the open MDI children are searched, so this method never
            // opens a second exercise page for an ID that is already shown. A match is only
            // activated.
            foreach (System.Windows.Forms.Form lForm in this.MdiChildren)
            {
                if (lForm is TabUebung)
                {
                    TabUebung U = (TabUebung)lForm;
                    if (U.GetID() == id)
                    {
                        U.Activate();
                        return;
                    }
                }
            }
            // No open page has this ID, so a new TabUebung is created, made a child of this form
            // and shown.
            TabUebung Neu = new TabUebung(id);
            Neu.MdiParent = this;
            Neu.Show();
        }

        #endregion Programmfunktionen

        #region Datenbankfunktionen

        private void LoadEntries(string strSuchstring)
        {
            // The argument is not a whole query. It is placed between the two GeraetetraegerDaten
            // fragments, so callers pass only the condition part, as the key handlers below do.
            VistaDB.Provider.VistaDBDataReader lDaten = Database.GetDataReader(string.Concat(Queries.GeraetetraegerDaten.HoleGeraetetraegerDaten, strSuchstring, Queries.GeraetetraegerDaten.HoleGeraetetraegerDaten2));
            //Haben wir überhaupt ein Ergebnis
            if (lDaten.HasRows == false)
            {
                // When there are no rows, only the message appears. The list keeps its previous
                // entries because the Clear below is not reached.
                MessageBox.Show(Resources.GeraetetraegerDatenNichtVorhanden);
                return;
            }

            entryList.Items.Clear();
            while (lDaten.Read())
            {
                //Objekte in das ListView einfügen
                // Erstellen und initialisieren des Listview-Items
                string[] items = new string[4];                                     
                // Column 0 becomes the item text, which OnEntrySelectionChanged converts back to
                // Int32, so this first cell must stay numeric. The name from column 2 goes before
                // the date from column 1.
                items[0] = lDaten.GetInt32(0).ToString();
                items[1] = lDaten.GetString(2);
                items[2] = lDaten.GetDateTime(1).ToString();
                // A column 3 value of 1 shows the resource text for yes. Any other value leaves
                // the cell empty.
                items[3] = lDaten.GetInt32(3) == 1 ? Resources.Ja : string.Empty;
               
                var lvi = entryList.Items.Add(new ListViewItem(items));
            }
            lDaten.Close();
            entryList.Refresh();
            entryList.BringToFront();
            // The right dock panel is shown so that the refreshed list is visible even if the
            // panel was hidden.
            this.dockPanelRight.Show();
        }

        #endregion Datenbankfunktionen

        #region Ereignisbehandlung



        /// <summary>
        /// Ereignis von der Funktionsleiste behandeln
        /// </summary>
        /// <param name="sender">senden Objekt</param>
        /// <param name="e">zusätzliche Infomationen</param>
        private void OnExerciseDateKeyDown(object sender, KeyEventArgs e)
        {
            // Only Return starts the search. Other keys are left to the text box.
            if (e.KeyCode == Keys.Return)
            {
                DateTime lTmp;
                try
                {
                    // DateTime.Parse uses the current culture. Text it cannot parse shows the
                    // exception message and returns without clearing the box, so the input can be
                    // corrected.
                    lTmp = DateTime.Parse(this.exerciseDateBox.Text.Trim());
                }
                catch (Exception lEx1)
                {
                    DialogResult lAntwort = MessageBox.Show(lEx1.Message);
                    return;
                }

                // The parsed date is turned back into text with the current culture's date and
                // time format and placed between the two NachDatum fragments. The result becomes
                // the condition that LoadEntries inserts into its query.
                string Query = string.Concat(Queries.GeraetetraegerDaten.HoleGeraetetraegerDatenNachDatum1, lTmp.ToString(), Queries.GeraetetraegerDaten.HoleGeraetetraegerDatenNachDatum2);
                LoadEntries(Query);
                this.exerciseDateBox.Text = string.Empty;
            }
        }


        #endregion Ereignisbehandlungen

        /// <summary>
        /// Ereignis von der Funktionsleiste behandeln
        /// </summary>
        /// <param name="sender">senden Objekt</param>
        /// <param name="e">zusätzliche Infomationen</param>          
        private void OnDeploymentNameKeyDown(object sender, KeyEventArgs e)
        {
            string lQuery;
            if (e.KeyCode == Keys.Return)
            {
                // The name is trimmed and upper-cased, and each single quote is doubled before it
                // goes between the two fragments. For example, an input of " ab'c " becomes AB''C.
                lQuery = string.Concat(Queries.GeraetetraegerDaten.HoleGeraetetraegerDatenNachTruppfuehrer1, this.deploymentNameBox.Text.Trim().ToUpper().Replace("'", "''"), Queries.GeraetetraegerDaten.HoleGeraetetraegerDatenNachTruppfuehrer2);
                LoadEntries(lQuery);
                this.deploymentNameBox.Text = string.Empty;
            }
        }

        /// <summary>
        /// Eine Einsatzansicht öffnen
        /// </summary>
        /// <param name="id">Datenbank ID</param>
        private void OpenDeploymentPage(Int32 id, string Beschreibung)
        {


            // Works like OpenExercisePage: an open TabEinsatz with the same ID is activated
            // instead of being opened a second time.
            foreach (System.Windows.Forms.Form lForm in this.MdiChildren)
            {
                if (lForm is TabEinsatz)
                {
                    TabEinsatz U = (TabEinsatz)lForm;
                    if (U.GetID() == id)
                    {
                        U.Activate();
                        return;
                    }
                }
            }
            TabEinsatz Neu = new TabEinsatz(id);
            Neu.MdiParent = this;
            Neu.Show();
        }

        /// <summary>
        /// Ereignis - Es wurde ein Element in der Liste angeklickt
        /// </summary>
        /// <param name="sender">senden Objekt</param>
        /// <param name="e">zusätzliche Infomationen</param>        
        private void OnEntrySelectionChanged(object sender, EventArgs e)
        {
            // Kein Objekt ausgewählt?
            if (entryList.SelectedItems.Count != 1)
                return;

            // Count must be exactly 1, so the handler does nothing when the selection is cleared
            // or when several items are selected. The ID is read back from the first cell that
            // LoadEntries wrote, and the description from the second.
            Int32 iID = Convert.ToInt32(entryList.SelectedItems[0].Text);
            string Beschreibung = entryList.SelectedItems[0].SubItems[1].Text;
            OpenDeploymentPage(iID, Beschreibung);
        }


        /// <summary>
        /// Ereignis - Es wurde ein Tab in der Funktionsleiste ausgewählt.
        /// </summary>
        /// <param name="sender">senden Objekt</param>
        /// <param name="e">zusätzliche Infomationen</param>
        private void OnOverviewLinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Vorhandene Allgemeine Ansicht suchen
            foreach (System.Windows.Forms.Form lForm in this.MdiChildren)
            {
                // Only one overview page exists. Any open TabUebersicht is activated, whichever
                // user it was created for.
                if (lForm is TabUebersicht)
                {                        
                    lForm.Activate();
                    return;
                }
            }

            // The new overview page is created for the current user's ID.
            TabUebersicht Neu = new TabUebersicht(currentUserId);
            Neu.MdiParent = this;
            Neu.Show();
        }

        private void OnShowFiltersLinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Shows the left filter panel and puts the cursor in the carrier name box.
            dockPanelLeft.Show();
            carrierNameBox.Focus();
        }

        private void OnNewCarrierLinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // The wizard runs modally with this form as owner. Nothing is opened or refreshed
            // afterwards.
            Assistenten.NeuerGeraetetraeger lForm = new Assistenten.NeuerGeraetetraeger();
            DialogResult l = lForm.ShowDialog(this);
        }

        private void OnCheckExerciseFilterLinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Shows the left filter panel and focuses deploymentFilterBox.
            dockPanelLeft.Show();
            deploymentFilterBox.Focus();
        }

        private void OnNewExerciseLinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            Assistenten.NeueUebung lForm = new Assistenten.NeueUebung();
            DialogResult l = lForm.ShowDialog(this);
            // An exercise page opens only after OK and only when the wizard reports a positive new
            // ID. A value of 0 or less opens nothing.
            if (lForm.DialogResult == DialogResult.OK)
            {
                if (lForm.NeueId > 0)
                {
                    OpenExercisePage(lForm.NeueId, lForm.NeuesThema);
                }

            }
        }

        private void OnCheckDeploymentFilterLinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            dockPanelLeft.Show();
            // Focuses the name box, whose Return key runs OnDeploymentNameKeyDown.
            deploymentNameBox.Focus();
        }

        private void OnNewDeploymentLinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            Assistenten.NeuerEinsatz lForm = new Assistenten.NeuerEinsatz();
            DialogResult l = lForm.ShowDialog(this);
            if (lForm.DialogResult == DialogResult.OK)
            {
                // As with exercises, a deployment page opens only for OK and a positive ID from
                // the wizard.
                if (lForm.GetFremdIdEinsatz() > 0)
                {
                    OpenDeploymentPage(lForm.GetFremdIdEinsatz(), lForm.GetEinsatzbeschreibung());
                }

            }
        }

        /// <summary>
        /// Tool links 1 to 7 each forward to a single print routine and pass no arguments.
        /// </summary>
        private void OnToolLinkClicked1(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            PrintPersonnelOverview();
        }

        private void OnToolLinkClicked2(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            PrintUnfitReports();
        }

        private void OnToolLinkClicked3(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            PrintG26ForNextDay();
        }

        private void OnToolLinkClicked4(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            PrintG26ForDate();
        }

        private void OnToolLinkClicked5(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            PrintG26All();
        }

        private void OnToolLinkClicked6(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            PrintBurdenListNextDay();
        }

        private void OnToolLinkClicked7(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            PrintBurdenListToday();
        }

        private void PrintReport(XtraReport report)
        {
            ReportPrintTool printTool = new ReportPrintTool(report);
            // The preview is made an MDI child of this form, so it opens inside the main window
            // like the pages, and its title is cleared.
            printTool.PreviewForm.MdiParent = this;
            printTool.PreviewForm.Text = "";
            printTool.ShowPreview();
            // The preview's main menu and status bar are hidden after ShowPreview has been called.
            printTool.PreviewForm.PrintBarManager.MainMenu.Visible = false;
            printTool.PreviewForm.PrintBarManager.StatusBar.Visible = false;
        }
    }
}

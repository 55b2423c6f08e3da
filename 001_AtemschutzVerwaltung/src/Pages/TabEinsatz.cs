/*
 * Shows and edits one deployment, identified by the id given to the constructor. Each button or
 * list handler either opens a modal dialog or runs one database statement, then calls
 * LoadDeploymentReport so the form shows the stored state again. Three phase labels switch which
 * of three overlapping panels is visible. Every event handler logs its exception with its local
 * objects through Data.ErrorLogWriter.Write and then rethrows it, so failures are recorded and
 * still reach the caller.
 */
using System;
using System.Windows.Forms;
using VistaDB.Provider;
using DevExpress.XtraReports.UI;
using Singletons;

namespace FenlaLia.AtemschutzVerwaltung.v1.Pages
{
    /// <summary>
    /// Zeigt die Einsatzdaten zu einem Einsatz an.
    /// </summary>
    public partial class TabEinsatz : Form
    {
        /// <summary>
        /// Set once in the constructor and used as the deployment key in every query, dialog and
        /// report below.
        /// </summary>
        private int einsatzId;
        /// <summary>
        /// Handed to the wearer selection dialog in OnAddTroopsClick.
        /// </summary>
        private DateTime missionDate;
        /// <summary>
        /// ARGB values: alpha 200 marks the selected phase label and alpha 35 marks the other two.
        /// </summary>
        private readonly System.Drawing.Color activeColor = System.Drawing.Color.FromArgb(200, 230, 230, 250);
        private readonly System.Drawing.Color inactiveColor = System.Drawing.Color.FromArgb(35, 211, 211, 211);

        public TabEinsatz(int id)
        {
            // The designer controls must exist before the report load below and before any handler
            // touches them.
            InitializeComponent();
            this.einsatzId = id;
            this.LoadDeploymentReport();
        }

        public int GetID()
        {
            return this.einsatzId;
        }

        private void OnEditMissionClick(object sender,EventArgs e)
        {
            // Declared outside the try block so the catch can pass it to the error log; it is
            // still null if the constructor threw.
            Formulare.BearbeiteEinsatz neu = null;
            try
            {
                neu = new Formulare.BearbeiteEinsatz(this.einsatzId);
                // The dialog result is not checked, so the reload below runs after both OK and
                // Cancel.
                DialogResult ergebnis = neu.ShowDialog();
 
                this.LoadDeploymentReport();
            }
            catch(Exception ex)
            {
                Data.ErrorLogWriter.Write(ex,this,sender,e,neu);
                // A bare throw rethrows the same exception with its original stack trace once it
                // has been logged.
                throw;
            }
        }
        /// <summary>
        /// ShowPhaseOne, ShowPhaseTwo and ShowPhaseThree mirror each other: each highlights its own
        /// label, dims the other two, and leaves only its own panel visible. A change to one phase
        /// has to be repeated in all three.
        /// </summary>
        private void ShowPhaseOne(object sender, EventArgs e)
        {
            try
            {
                this.labelPhaseOne.BackColor = this.activeColor;
                this.labelPhaseTwo.BackColor = this.inactiveColor;
                this.labelPhaseThree.BackColor = this.inactiveColor;
                this.panelPhaseOne.Visible = true;
                this.panelPhaseTwo.Visible = false;
                this.panelPhaseThree.Visible =  false;
            }
            catch(Exception ex)
            {
                Data.ErrorLogWriter.Write(ex,this,sender,e);
                throw;
            }
        }

        private void ShowPhaseTwo(object sender, EventArgs e)
        {
            try
            {
                this.labelPhaseTwo.BackColor = this.activeColor;
                this.labelPhaseOne.BackColor = this.inactiveColor;
                this.labelPhaseThree.BackColor = this.inactiveColor;
                this.panelPhaseTwo.Visible = true;
                this.panelPhaseOne.Visible = false;
                this.panelPhaseThree.Visible =  false;
            }
            catch(Exception ex)
            {
                Data.ErrorLogWriter.Write(ex,this,sender,e);
                throw;
            }
        }

        private void ShowPhaseThree(object sender, EventArgs e)
        {
            try
            {
                this.labelPhaseThree.BackColor = this.activeColor;
                this.labelPhaseOne.BackColor = this.inactiveColor;
                this.labelPhaseTwo.BackColor = this.inactiveColor;
                this.panelPhaseThree.Visible =  true;
                this.panelPhaseOne.Visible = false;
                this.panelPhaseTwo.Visible = false;
            }
            catch(Exception ex)
            {
                Data.ErrorLogWriter.Write(ex,this,sender,e);
                throw;
            }
        }
        /// <summary>
        /// For each wearer id returned by the dialog, this inserts an attendance row only if none
        /// exists yet for this deployment, so picking a wearer who is already listed adds no second
        /// row. For example, with einsatzId 7 and id 12 the lookup is "SELECT ID FROM
        /// Einsatz_Anwesenheit WHERE EinsatzID = 7 AND TraegerID = 12". If it returns no rows, the
        /// insert is "INSERT INTO Einsatz_Anwesenheit (EinsatzID, TraegerID) VALUES (7, 12)".
        /// </summary>
        private void OnAddTroopsClick(object sender,EventArgs e)
        {
            Formulare.AuswahlTraeger dialog = null;
            // Kept outside the loop so the catch can log the reader from the iteration that
            // failed.
            VistaDBDataReader reader = null;
            string[] para_array = null;
            try
            {
                dialog = new Formulare.AuswahlTraeger(this.missionDate,true);
                DialogResult ergebnis = dialog.ShowDialog();
                // The loop runs only after OK and with at least one selected id. Cancel or an
                // empty selection goes straight to the reload.
                if (dialog.DialogResult == DialogResult.OK && dialog.Dateien().Length > 0)
                {
                    foreach (int item in dialog.Dateien())
                    {
                        int dateiIndex= item;
                        reader = DatenbankLeser.GeöffneterAdapter("SELECT ID FROM Einsatz_Anwesenheit WHERE EinsatzID = "+this.einsatzId.ToString()+" AND TraegerID = "+dateiIndex.ToString());
                        if (!reader.HasRows)
                        {
                            // The five parts are joined with String.Concat into one statement.
                            para_array = new String[5];
                            para_array[0] = "INSERT INTO Einsatz_Anwesenheit (EinsatzID, TraegerID) VALUES (";
                            para_array[1] = this.einsatzId.ToString();
                            para_array[2] = ", ";
                            para_array[3] = dateiIndex.ToString();
                            para_array[4] = ")";
                            Boolean nicht_vergessen= DatenbankLeser.Anfragestring_Ausführen(String.Concat(para_array));
                        } 
                        // Each reader is closed before the next iteration opens a new one.
                        reader.Close();
                    }
                }
                // Reloads whether or not anything was inserted.
                this.LoadDeploymentReport();
            }
            catch (Exception exc)
            {
                Data.ErrorLogWriter.Write(exc,this,sender,e,dialog,reader,para_array);
                throw;
            }
        }

        /// <summary>
        /// Removes the attendance entry that is selected in listViewMissions. The first column
        /// holds the Einsatz_Anwesenheit id. The join checks whether that wearer belongs to a troop
        /// of this same deployment. If so, the entry is kept and a message is shown. Otherwise the
        /// user is asked to confirm, with the text of the second column in the question, and a
        /// statement built from resource texts around the id is run.
        /// </summary>
        private void ShowSelectedMissionDetails(object sender, EventArgs e)
        {
            VistaDBDataReader reader = null;
            try
            {
                // Acts only when exactly one row is selected. With no selection the method returns
                // without reloading.
                if (this.listViewMissions.SelectedItems.Count != 1)
                {
                    return;
                }

                reader = DatenbankLeser.GeöffneterAdapter("SELECT m.Trupp FROM TruppEinsatzMitglieder m JOIN TruppEinsatz t ON t.ID = m.Trupp JOIN Einsatz_Anwesenheit a ON a.TraegerID = m.TraegerID AND a.EinsatzID = t.EinsatzID WHERE a.ID = "+this.listViewMissions.SelectedItems[0].Text+" AND t.EinsatzID = "+this.einsatzId.ToString());
                // HasRows is copied first so that the reader can be closed before any message box
                // or further statement.
                bool imTrupp = reader.HasRows;
                reader.Close();
                if (imTrupp)
                {
                    MessageBox.Show("Der Teilnehmer gehört zu einem Trupp dieses Einsatzes und kann nicht entfernt werden.");
                    return;
                }
                // The delete statement runs only when App.MeldungsAngabe returns true.
                if (App.MeldungsAngabe(String.Concat(ResourceTextLookup.GetString(40563), this.listViewMissions.SelectedItems[0].SubItems[1].Text, ResourceTextLookup.GetString(26723))))
                {
                    bool ausgefuehrt = DatenbankLeser.Anfragestring_Ausführen(String.Concat(ResourceTextLookup.GetString(49594), this.listViewMissions.SelectedItems[0].Text, ResourceTextLookup.GetString(10043)));
                }
                // Reloads after both a confirmed and a declined removal.
                this.LoadDeploymentReport();
            }
            catch (Exception exc)
            {
                Data.ErrorLogWriter.Write(exc,this,sender,e,reader);
                throw;
            }

        }

        /// <summary>
        /// buttonDelete is enabled exactly when one row of listViewMissions is selected, and
        /// disabled otherwise.
        /// </summary>
        private void UpdateDeleteButtonState(object sender, EventArgs e)
        {
            try
            {
                if(this.listViewMissions.SelectedItems.Count == 1)
                {
                    this.buttonDelete.Enabled = true;
                    return;
                }
                this.buttonDelete.Enabled = false;
            }
            catch (Exception ex)
            {
                Data.ErrorLogWriter.Write(ex,this,sender,e);
                throw;
            }
        }
        private void OnNewTroopMissionClick(object sender,EventArgs e)
        {
            Assistenten.NeuerTruppEinsatz neu = null;
            try
            {
                neu = new Assistenten.NeuerTruppEinsatz(this.einsatzId);
                // Opens the wizard with this form as its owner. The list is reloaded whatever the
                // wizard returns.
                DialogResult ergebnis = neu.ShowDialog(this);
                
                this.LoadDeploymentReport();
            }
            catch (Exception ex)
            {
                Data.ErrorLogWriter.Write(ex,this,sender,e,neu);
                throw;
            }
        }

        /// <summary>
        /// Both troop buttons share one rule: they are enabled only when exactly one troop row is
        /// selected.
        /// </summary>
        private void UpdateTroopButtons(object sender, EventArgs e)
        {
            try
            {
                if(this.listViewTroops.SelectedItems.Count == 1)
                {
                    this.buttonRemoveTroop.Enabled = true;
                    this.buttonEditTroop.Enabled = true;
                    return;
                }
                this.buttonRemoveTroop.Enabled = false;
                this.buttonEditTroop.Enabled = false;
            }
            catch (Exception ex)
            {
                Data.ErrorLogWriter.Write(ex,this,sender,e);
                throw;
            }
        }

        /// <summary>
        /// Asks for confirmation using the troop text in the second column. It then runs a
        /// statement that combines resource texts, the troop id from the first column, and
        /// einsatzId. Both early returns skip the reload, because nothing was changed.
        /// </summary>
        private void OnTroopItemActivated(object sender, EventArgs e)
        {
            try
            {
                if (this.listViewTroops.SelectedItems.Count != 1)
                {
                    return;
                }
                if (!App.MeldungsAngabe(String.Concat(ResourceTextLookup.GetString(40681), this.listViewTroops.SelectedItems[0].SubItems[1].Text, ResourceTextLookup.GetString(40746))))
                {
                    return;
                }
                bool ausgefuehrt = DatenbankLeser.Anfragestring_Ausführen(String.Concat(ResourceTextLookup.GetString(49681), this.listViewTroops.SelectedItems[0].SubItems[0].Text, ResourceTextLookup.GetString(49758), this.einsatzId.ToString()));
                this.LoadDeploymentReport();
            }
            catch (Exception exc)
            {
                Data.ErrorLogWriter.Write(exc,this,sender,e);
                throw;
            }
        }
        private void OnEditTroopClick(object sender, EventArgs e)
        {
            Formulare.BearbeiteTruppEinsatz dialog = null;
            try
            {
                if(this.listViewTroops.SelectedItems.Count != 1)
                {
                    return;
                }
                // The first column must hold an integer. Otherwise Convert.ToInt32 throws, and the
                // error is logged and rethrown.
                dialog = new Formulare.BearbeiteTruppEinsatz(Convert.ToInt32(this.listViewTroops.SelectedItems[0].SubItems[0].Text));
                dialog.ShowDialog();
                this.LoadDeploymentReport();
            }
            catch (Exception ex)
            {
                Data.ErrorLogWriter.Write(ex,this,sender,e,dialog);
                throw;
            }
        }

        /// <summary>
        /// Opens the remarks dialog with the current label text. It then always writes
        /// neu.Bemerkungen back for this deployment, whatever the dialog returned.
        /// </summary>
        private void OnEditRemarksClick(object sender,EventArgs e)
        {
            Formulare.BearbeiteBemerkungen neu = null;
            string[] para_array = null;
            try
            {
                neu = new Formulare.BearbeiteBemerkungen(this.labelRemarks.Text);
                DialogResult ergebnis = neu.ShowDialog();
                para_array = new String[5];
                para_array[0] = ResourceTextLookup.GetString(49785);
                // The remarks text goes through DatenbankLeser.Maskieren before it is joined into
                // the statement. The other four parts are resource texts and the deployment id.
                para_array[1] = DatenbankLeser.Maskieren(neu.Bemerkungen);
                para_array[2] = ResourceTextLookup.GetString(12778);
                para_array[3] = this.einsatzId.ToString();
                para_array[4] = ResourceTextLookup.GetString(10043);
                DatenbankLeser.Anfragestring_Ausführen(String.Concat(para_array));
                this.LoadDeploymentReport();
            }
            catch (Exception ex)
            {
                Data.ErrorLogWriter.Write(ex,this,sender,e,neu,para_array);
                throw;
            }
        }
        /// <summary>
        /// Builds the deployment report for einsatzId and shows it in a preview window. The window
        /// takes this form's icon, and its title is a resource prefix followed by this form's
        /// title.
        /// </summary>
        private void OnPrintReportClick(object sender,EventArgs e)
        {
            Reports.Einsatzbericht.Einsatzbericht bericht = null;
            ReportPrintTool doc = null;
            try
            {
                bericht = new Reports.Einsatzbericht.Einsatzbericht(this.einsatzId);
                doc = new ReportPrintTool(bericht);
                doc.PreviewForm.Icon = this.Icon;
                doc.PreviewForm.Text = ResourceTextLookup.GetString(27194) + this.Text;
                doc.ShowPreview();
                // The main menu and status bar are hidden through PreviewForm.PrintBarManager
                // after ShowPreview has been called.
                doc.PreviewForm.PrintBarManager.MainMenu.Visible = false;
                doc.PreviewForm.PrintBarManager.StatusBar.Visible = false;
            }
            catch (Exception exc)
            {
                Data.ErrorLogWriter.Write(exc,this,sender,e,bericht,doc);
                throw;
            }

        }

        /// <summary>
        /// Stretches the header and footer panels to the form's right edge, and the footer to its
        /// bottom edge, with a 16 pixel margin. Example: Width 936 and panelHeader.Left 184 give
        /// 936 - 184 - 16 = 736.
        /// </summary>
        private void LayoutPanels(object sender, EventArgs e)
        {
            try
            {
                this.panelHeader.Width = this.Width - this.panelHeader.Left - 16;
                this.panelFooter.Width = this.Width - this.panelFooter.Left - 16;
                this.panelFooter.Height = this.Height - this.panelFooter.Top - 16;
            }
            catch (Exception exc)
            {
                Data.ErrorLogWriter.Write(exc,this,sender,e);
                throw;
            }

        }
    }
}

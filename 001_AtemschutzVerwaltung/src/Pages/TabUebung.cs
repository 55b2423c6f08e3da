/*
 * Windows Forms window for one exercise, identified by exerciseId, which shows its data through
 * LoadTabContent and reloads after each change. Button and selection handlers open edit dialogs,
 * add troops to the attendance table, and delete attendance rows or troop assignments using SQL
 * built from the list views' first column. Another handler opens a report preview. Three handlers
 * switch between phase panels by highlighting one label. exerciseId must be set before the first
 * load, and the selectedDate from that load is passed to the troop selection dialog.
 */
using System;
using System.Windows.Forms;
using FenlaLia.AtemschutzVerwaltung.v1.Assistenten;
using static FenlaLia.AtemschutzVerwaltung.v1.Database;
using FenlaLia.AtemschutzVerwaltung.v1.Enums;
using FenlaLia.AtemschutzVerwaltung.v1.Formulare;
using FenlaLia.AtemschutzVerwaltung.v1.Reports.Uebungsbericht;
using VistaDB;
using VistaDB.Provider;

namespace FenlaLia.AtemschutzVerwaltung.v1.Pages
{
    public partial class TabUebung : Form
    {
        /// <summary>
        /// Set once in the constructor; every query here and in LoadTabContent is built from it.
        /// </summary>
        private int exerciseId;
        /// <summary>
        /// Set by LoadTabContent from the exercise row, so it reflects the last reload.
        /// </summary>
        private DateTime selectedDate;
        /// <summary>
        /// Alpha 200 marks the active phase label; normalColor's alpha of 35 leaves the inactive
        /// ones mostly transparent.
        /// </summary>
        private readonly System.Drawing.Color highlightColor = System.Drawing.Color.FromArgb(200, 230, 230, 250);
        private readonly System.Drawing.Color normalColor = System.Drawing.Color.FromArgb(35, 211, 211, 211);

        // the names LoadTabContent gives the designer's labels
        private Label dateLabel => exerciseValueLabel1;
        private Label nameLabel => exerciseValueLabel2;
        private Label objectiveLabel => exerciseValueLabel3;
        private Label descriptionLabel => exerciseValueLabel4;
        private Label exerciseTypeLabel => exerciseValueLabel5;
        private Label leaderLabel => exerciseValueLabel6;
        private Label locationsLabel => exerciseValueLabel7;
        private Label resultLabel => exerciseValueLabel8;
        private Label reportCountLabel => summaryValueLabel1;
        private Label assignmentCountLabel => summaryValueLabel2;
        private Label totalCountLabel => summaryValueLabel3;
        private Label categoryCountLabel1 => summaryValueLabel4;
        private Label categoryCountLabel2 => summaryValueLabel5;
        private Label categoryCountLabel3 => summaryValueLabel6;
        private Label categoryCountLabel4 => summaryValueLabel7;
        private Label categoryCountLabel5 => summaryValueLabel8;
        /// <summary>
        /// Although it is a label, this is what LoadTabContent shows and hides together with
        /// rightPanel.
        /// </summary>
        private Label detailPanel => troopTitleLabel;

        public TabUebung(int id)
        {
            // InitializeComponent must run first so the labels and lists exist, and exerciseId
            // must be set before LoadTabContent builds its queries.
            InitializeComponent();
            exerciseId = id;
            LoadTabContent();
        }

        public int GetID()
        {
            return exerciseId;
        }

        /// <summary>
        /// Each phase handler sets all three labels and all three panels, so exactly one label is
        /// highlighted and one panel visible, whatever was shown before.
        /// </summary>
        private void ShowPhaseOne(object sender, EventArgs e)
        {
			try
			{
                phaseOneLabel.BackColor = highlightColor;
                phaseTwoLabel.BackColor = normalColor;
                phaseThreeLabel.BackColor = normalColor;

                phaseOnePanel.Visible = true;
                phaseTwoPanel.Visible = false;
                phaseThreePanel.Visible = false;
			}
			catch {throw;}
        }

        private void ShowPhaseTwo(object sender, EventArgs e)
        {
			try
			{
                phaseTwoLabel.BackColor = highlightColor;
                phaseOneLabel.BackColor = normalColor;
                phaseThreeLabel.BackColor = normalColor;

                phaseTwoPanel.Visible = true;
                phaseOnePanel.Visible = false;
                phaseThreePanel.Visible = false;
			}
			catch {throw;}
        }

        private void ShowPhaseThree(object sender, EventArgs e)
        {
			try
			{
                phaseThreeLabel.BackColor = highlightColor;
                phaseOneLabel.BackColor = normalColor;
                phaseTwoLabel.BackColor = normalColor;

                phaseThreePanel.Visible = true;
                phaseOnePanel.Visible = false;
                phaseTwoPanel.Visible = false;
			}
			catch {throw;}
        }

        private void AddTroopsToExercise(object sender, EventArgs e)
        {
			try
			{
                // The dialog receives the exercise date that LoadTabContent read.
                AuswahlTraeger Auswahl = new AuswahlTraeger(selectedDate, true);
                Auswahl.ShowDialog();

                // Rows are written only after OK with at least one chosen id; the reload below
                // runs in every case.
                if (Auswahl.DialogResult == DialogResult.OK)
                {
                    if (Auswahl.IDs.Length > 0)
                    {
                        int[] arrId = Auswahl.IDs;
                        VistaDBDataReader reader;

                        foreach (int id in arrId)
                        {
                            // Checks for an attendance row with this exercise and troop id and
                            // inserts only when there is none, so an already present troop gets no
                            // duplicate.
                            reader = Database.GetDataReader(
                                        "SELECT * FROM Anwesenheit WHERE ÜbungID = " + exerciseId + " AND TruppID = " + id);

                            if (!reader.HasRows)
                            {
                                String[] str = {"INSERT INTO Anwesenheit (ÜbungID, TruppID) VALUES (", 
                                                exerciseId.ToString(), ", ", 
                                                id.ToString(), ")"};
                                Database.ExecuteNonQuery(String.Join("",str));

                            }
                            // Disposed per id so no reader stays open across the loop.
                            reader.Dispose();
                        }

                    }
                }

                // aktualisiere Anzeige
                LoadTabContent();
			}
			catch {throw;}
        }

        private void ValidateExerciseSelection(object sender, EventArgs e)
        {
			try
			{
                // Acts only with exactly one selected row; its first column holds the id written
                // by LoadTabContent.
                if (exerciseListView.SelectedItems.Count != 1)
                {
                    return;
                }

                // Blocks the delete when the selected id appears as TraegerID in
                // TruppUebungMitglieder for a troop whose exercise id is this one; the reader is
                // closed before the message box.
                VistaDBDataReader reader = Database.GetDataReader(
                    "SELECT * FROM TruppUebungMitglieder m, " + Table.TRUPPUEBUNG + " u" +
                    " WHERE m.TraegerID = " +
                    exerciseListView.SelectedItems[0].Text +
                    " AND u." + Table.TRUPPUEBUNG.PK + " = m.Trupp AND u." + Table.TRUPPUEBUNG.UEBID + " = " + exerciseId);
                bool inTrupp = reader.HasRows;
                reader.Close();
                if (inTrupp)
                {
                    MessageBox.Show("Der Eintrag wird noch verwendet.");
                    return;
                }
                // The delete runs only after Yes; the reload afterwards runs after Yes or No, but
                // not after the early returns above.
                if (MessageBox.Show("Eintrag '" + exerciseListView.SelectedItems[0].SubItems[1].Text + "' löschen?", "KÖNNTE gelöscht werden", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    Database.ExecuteNonQuery("DELETE FROM Anwesenheit" +
                        " WHERE TruppID = " +
                        exerciseListView.SelectedItems[0].Text + " AND ÜbungID = " + exerciseId);
                }

                // aktualisiere Anzeige
                LoadTabContent();
			}
			catch {throw;}
        }

        void UpdateEditButtonState(object sender, EventArgs e)
        {
            try
            {
                // Enabled only for exactly one selection, matching the guards in the handlers that
                // read SelectedItems[0].
                if (exerciseListView.SelectedItems.Count == 1)
                    editButton.Enabled = true;
                else
                    editButton.Enabled = false;
            }
            catch { throw; }
        }

        private void UpdateTroopButtons(object sender, EventArgs e)
        {
            try
            {
                if (troopListView.SelectedItems.Count == 1)
                {
                    troopEditButton.Enabled = true;
                    troopDeleteButton.Enabled = true;
                }
                else
                {
                    troopEditButton.Enabled = false;
                    troopDeleteButton.Enabled = false;
                }
            }
            catch { throw; }
        }

        private void CreateNewExercise(object sender, EventArgs e)
        {
			try
			{
                // Shown modally with this form as owner; the reload runs whatever the dialog
                // returns.
                NeuerTruppUebung neu = new NeuerTruppUebung(exerciseId);
                neu.ShowDialog(this);

                // aktualisiere Anzeige
                LoadTabContent();
			}
			catch {throw;}
        }

        private void ConfirmTroopAddition(object sender, EventArgs e)
        {
			try
			{
                // Deletes the troop assignment whose key is the selected row's first column,
                // limited to this exercise; nothing is reloaded after No.
                if (troopListView.SelectedItems.Count != 1)
                {
                    return;
                }

                if (MessageBox.Show("Uebungstruppzuweisung '" + troopListView.SelectedItems[0].SubItems[1].Text + "' löschen?", "KÖNNTE gelöscht werden", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                {
                    return;
                }

                Database.ExecuteNonQuery(
                    "DELETE FROM " + Table.TRUPPUEBUNG + " " +
                    "WHERE " + Table.TRUPPUEBUNG.PK + " = " +
                    troopListView.SelectedItems[0].SubItems[0].Text +
                    " AND " + Table.TRUPPUEBUNG.UEBID + " = " + exerciseId);

                // aktualisiere Anzeige
                LoadTabContent();
			}
			catch {throw;}
        }

        private void EditTroopExercise(object sender, EventArgs e)
        {
			try
			{
                if (troopListView.SelectedItems.Count != 1)
                {
                    return;
                }
                
                // Column 0 was written from an integer in LoadTabContent, so Convert.ToInt32 reads
                // it back.
                BearbeiteTruppUebung neu = new BearbeiteTruppUebung(
                    Convert.ToInt32(troopListView.SelectedItems[0].SubItems[0].Text)
                );
                DialogResult c = neu.ShowDialog();

                // aktualisiere Anzeige
                LoadTabContent();
			}
			catch {throw;}
        }

        private void EditExerciseClick(object sender, EventArgs e)
        {
			try
			{
                // The reload also refreshes selectedDate and the window title, which later
                // handlers and the report preview title use.
                BearbeiteUebung neu = new BearbeiteUebung(exerciseId);
                DialogResult c = neu.ShowDialog();

                // aktualisiere
                LoadTabContent();
			}
			catch {throw;}
        }

        private void OnEmptyClick(object sender, EventArgs e)
        {
        }

        private void EditRemarks(object sender, EventArgs e)
        {
			try
			{
                // The current remarks text seeds the dialog; whatever Bemerkungen holds when it
                // closes is written back, with null stored as empty.
                BearbeiteBemerkungen Formular = new BearbeiteBemerkungen(remarksLabel.Text);
                DialogResult dr = Formular.ShowDialog();
                // Single quotes are doubled to stay inside the SQL string literal, so it's becomes
                // it''s.
                Database.ExecuteNonQuery(
                    "UPDATE " + Table.UEBUNG + " SET " + Table.UEBUNG.TEXT + " = '" + (Formular.Bemerkungen ?? String.Empty).Replace("'", "''") + "' " +
                    " WHERE " + Table.UEBUNG.PK + " = " + exerciseId
                    );

                // aktualisiere Anzeige
                LoadTabContent();
			}
			catch {throw;}
        }

        private void PrintExerciseReport(object sender, EventArgs e)
        {
			try
			{
                Uebungsbericht report = new Uebungsbericht(exerciseId);
                DevExpress.XtraReports.UI.ReportPrintTool tool = new DevExpress.XtraReports.UI.ReportPrintTool(report);
                // The preview opens inside the same MDI parent and is titled with this form's
                // text, which LoadTabContent set from column 1 of the exercise row.
                tool.PreviewForm.MdiParent = this.MdiParent;
                tool.PreviewForm.Text = "Übungsbericht - " + this.Text;
                tool.ShowPreview();
                // The menu and status bar are hidden after ShowPreview has created them.
                tool.PreviewForm.PrintBarManager.MainMenu.Visible = false;
                tool.PreviewForm.PrintBarManager.StatusBar.Visible = false;
			}
			catch {throw;}
        }
    }
}

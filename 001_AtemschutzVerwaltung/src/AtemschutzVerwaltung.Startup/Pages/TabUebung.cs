using System;
using System.Windows.Forms;
using FenlaLia.AtemschutzVerwaltung.v1.Assistenten;
using static FenlaLia.AtemschutzVerwaltung.v1.Database;
using FenlaLia.AtemschutzVerwaltung.v1.Enums;
using FenlaLia.AtemschutzVerwaltung.v1.Formulare;
using FenlaLia.AtemschutzVerwaltung.v1.Tools;
using FenlaLia.AtemschutzVerwaltung.v1.Reports.Uebungsbericht;
using VistaDB;
using VistaDB.Provider;

namespace FenlaLia.AtemschutzVerwaltung.v1.Pages
{
    public partial class TabUebung : Form
    {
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
                AuswahlTraeger Auswahl = new AuswahlTraeger(selectedDate, true);
                Auswahl.ShowDialog();

                if (Auswahl.DialogResult == DialogResult.OK)
                {
                    if (Auswahl.IDs.Length > 0)
                    {
                        int[] arrId = Auswahl.IDs;
                        VistaDBDataReader reader;

                        foreach (int id in arrId)
                        {
                            reader = Database.db.ExecuteReader(
                                        "SELECT * FROM " + Table.TRUPPUEBUNG + " WHERE " +
                                        Table.TRUPPUEBUNG.UEBID + " = " + exerciseId + " AND " +
                                        Table.TRUPPUEBUNG.PK + " = " + id);

                            if (!reader.HasRows)
                            {
                                String[] str = {"UPDATE " + Table.TRUPPUEBUNG + " SET " + Table.TRUPPUEBUNG.UEBID + " = ", 
                                                exerciseId.ToString(), "  WHERE " + Table.TRUPPUEBUNG.PK + " = ", 
                                                id.ToString()};
                                Database.db.ExecuteNonQuery(String.Join("",str));

                            }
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
                if (exerciseListView.SelectedItems.Count != 1)
                {
                    return;
                }

                VistaDBDataReader reader = Database.db.ExecuteReader(
                    "SELECT * FROM " + Table.TRUPPUEBUNG +
                    " WHERE " + Table.TRUPPUEBUNG.TRUPPS + " = " +
                    exerciseListView.SelectedItems[0].Text +
                    " AND " + Table.TRUPPUEBUNG.UEBID + " = " + exerciseId);
                if (reader.HasRows)
                {
                    MessageBox.Show("Der Eintrag wird noch verwendet.");
                    return;
                }
                if (MessageBox.Show("Eintrag '" + exerciseListView.SelectedItems[0].SubItems[1].Text + "' löschen?", "KÖNNTE gelöscht werden", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    Database.db.ExecuteNonQuery("DELETE FROM " + Table.TRUPPUEBUNG +
                        " WHERE " + Table.TRUPPUEBUNG.TRUPPS + " = " +
                        exerciseListView.SelectedItems[0].Text);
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
                if (troopListView.SelectedItems.Count != 1)
                {
                    return;
                }

                if (MessageBox.Show("Uebungstruppzuweisung '" + troopListView.SelectedItems[0].SubItems[1].Text + "' löschen?", "KÖNNTE gelöscht werden", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                {
                    return;
                }

                Database.db.ExecuteNonQuery(
                    "UPDATE " + Table.TRUPPUEBUNG + " SET " +
                    Table.TRUPPUEBUNG.UEBID + " = NULL  " +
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
                BearbeiteBemerkungen Formular = new BearbeiteBemerkungen(remarksLabel.Text);
                DialogResult dr = Formular.ShowDialog();
                Database.db.ExecuteNonQuery(
                    "UPDATE " + Table.UEBUNG + " SET " + Table.UEBUNG.TEXT + " = '" + (Formular.BemerkungText ?? String.Empty).Replace("'", "''") + "' " +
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
                tool.PreviewForm.MdiParent = this.MdiParent;
                tool.PreviewForm.Text = "Übungsbericht - " + this.Text;
                tool.ShowPreview();
                tool.PreviewForm.PrintBarManager.MainMenu.Visible = false;
                tool.PreviewForm.PrintBarManager.StatusBar.Visible = false;
			}
			catch {throw;}
        }
    }
}

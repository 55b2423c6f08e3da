/*
 * Contains the TabTraeger handlers for the side tab labels, personal data, and the exertion and
 * G26.3 lists. Every add or edit handler opens a modal dialog for traegerId, and the edit and
 * remove handlers first require exactly one selected row. After the dialog closes or the delete
 * statement has run, the handler calls LoadRecordDetails so the lists show the stored data again.
 * Each list keeps its record id in a first column of width zero, and the handlers read the
 * selected row's id from that column.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using FenlaLia.AtemschutzVerwaltung.v1.Formulare;
using Singletons;

namespace FenlaLia.AtemschutzVerwaltung.v1.Pages
{
    public partial class TabTraeger : Form
    {
        /// <summary>
        /// All six tab labels are wired to this handler, and the handler compares sender by
        /// reference. The clicked label gets the active colour and only its panel stays visible.
        /// The six panels share one location and size, so they overlap. If the sender is not one of
        /// the six labels, all six panels are hidden.
        /// </summary>
        private void UpdateTabHighlight(object sender, EventArgs e)
        {
            //Farbe ändern
            labelTabOne.BackColor = (sender == labelTabOne ? colorActiveTab : colorInactiveTab);
            labelTabTwo.BackColor = (sender == labelTabTwo ? colorActiveTab : colorInactiveTab);
            labelTabThree.BackColor = (sender == labelTabThree ? colorActiveTab : colorInactiveTab);
            dateLabel.BackColor = (sender == dateLabel ? colorActiveTab : colorInactiveTab);
            labelTabFive.BackColor = (sender == labelTabFive ? colorActiveTab : colorInactiveTab);
            labelTabSix.BackColor = (sender == labelTabSix ? colorActiveTab : colorInactiveTab);

            leftPanel.Visible = (sender == labelTabOne);
            containerPanel.Visible = (sender == labelTabTwo);
            panelTabThree.Visible = (sender == labelTabThree);
            middlePanel.Visible = (sender == dateLabel);
            bottomPanel.Visible = (sender == labelTabFive);
            footerPanel.Visible = (sender == labelTabSix);
        }
        
        /// <summary>
        /// Reloads after the dialog closes, whatever its result.
        /// </summary>
        private void EditPersonalData(object sender, EventArgs e)
        {
            BearbeitePersoenlicheDaten frm_PersoenlicheDaten = new BearbeitePersoenlicheDaten(this.traegerId);
            DialogResult result = frm_PersoenlicheDaten.ShowDialog();
            this.LoadRecordDetails();
        }

        /// <summary>
        /// buttonEditLoad and buttonRemoveLoad are enabled only while exactly one row of
        /// listViewLoads is selected.
        /// </summary>
        private void UpdateLoadButtons(object sender, EventArgs e)
        {
            if (listViewLoads.SelectedItems.Count == 1)
            {
                buttonEditLoad.Enabled = true;
                buttonRemoveLoad.Enabled = true;
            }
            else
            {
                buttonEditLoad.Enabled = false;
                buttonRemoveLoad.Enabled = false;
            }
        }

        /// <summary>
        /// Record id 0 is passed for a new entry. The third argument is true here and with
        /// listViewLoads, and false with firstListView.
        /// </summary>
        private void AddExertion(object sender, EventArgs e)
        {
            BearbeiteBelastung frm_Belastung = new BearbeiteBelastung(0, this.traegerId, true);
            DialogResult result = frm_Belastung.ShowDialog();
            this.LoadRecordDetails();
        }

        /// <summary>
        /// This is wired to the add button under firstListView. It also passes id 0 and uses the
        /// false variant of the flag.
        /// </summary>
        private void EditExertion(object sender, EventArgs e)
        {
            BearbeiteBelastung frm_Belastung = new BearbeiteBelastung(0, this.traegerId, false);
            DialogResult result = frm_Belastung.ShowDialog();
            this.LoadRecordDetails();
        }

        private void EditSelectedLoad(object sender, EventArgs e)
        {
            if (listViewLoads.SelectedItems.Count != 1)
                return;

            // Globals.StrToInt converts the hidden id column of the selected row.
            BearbeiteBelastung frm_Belastung = new BearbeiteBelastung(Globals.StrToInt(listViewLoads.SelectedItems[0].Text), this.traegerId, true);
            DialogResult result = frm_Belastung.ShowDialog();
            this.LoadRecordDetails();
        }

        private void EditSelectedExertion(object sender, EventArgs e)
        {
            if (firstListView.SelectedItems.Count != 1)
                return;

            BearbeiteBelastung frm_Belastung = new BearbeiteBelastung(Globals.StrToInt(firstListView.SelectedItems[0].Text), this.traegerId, false);
            DialogResult result = frm_Belastung.ShowDialog();
            this.LoadRecordDetails();
        }

        /// <summary>
        /// addButton is the button labelled Bearbeiten under firstListView. It is enabled together
        /// with buttonRemoveExertion when exactly one row is selected.
        /// </summary>
        private void UpdateExertionButtons(object sender, EventArgs e)
        {
            if (firstListView.SelectedItems.Count == 1)
            {
                addButton.Enabled = true;
                buttonRemoveExertion.Enabled = true;
            }
            else
            {
                addButton.Enabled = false;
                buttonRemoveExertion.Enabled = false;
            }
        }

        /// <summary>
        /// Asks for confirmation using the date column of the row. If the user agrees, a statement
        /// is built from resource texts around the hidden id. CheckExertionRules builds the same
        /// statement from firstListView, so only the source list differs. The list is reloaded
        /// after a declined removal too.
        /// </summary>
        private void CheckLoadRules(object sender, EventArgs e)
        {
            if (listViewLoads.SelectedItems.Count != 1)
                return;

            if (Klassen.Functions.ShowQuestion(ResourceTextLookup.GetString(26664) + listViewLoads.SelectedItems[0].SubItems[1].Text + ResourceTextLookup.GetString(26723)))
            {
                Database.ExecuteNonQuery(ResourceTextLookup.GetString(26758) + listViewLoads.SelectedItems[0].Text + ResourceTextLookup.GetString(10043));
            }
            this.LoadRecordDetails();
        }

        private void CheckExertionRules(object sender, EventArgs e)
        {
            if (firstListView.SelectedItems.Count != 1)
                return;

            if (Klassen.Functions.ShowQuestion(ResourceTextLookup.GetString(26664) + firstListView.SelectedItems[0].SubItems[1].Text + ResourceTextLookup.GetString(26723)))
            {
                Database.ExecuteNonQuery(ResourceTextLookup.GetString(26758) + firstListView.SelectedItems[0].Text + ResourceTextLookup.GetString(10043));
            }
            this.LoadRecordDetails();
        }

        private void UpdateExamButtons(object sender, EventArgs e)
        {
            if (basicCoursesList.SelectedItems.Count == 1)
            {
                buttonEditExam.Enabled = true;
                buttonRemoveExam.Enabled = true;
            }
            else
            {
                buttonEditExam.Enabled = false;
                buttonRemoveExam.Enabled = false;
            }
        }

        /// <summary>
        /// The G26.3 list buttons follow the same one-selected-row rule as the exertion lists.
        /// </summary>
        private void UpdateCheckupButtons(object sender, EventArgs e)
        {
            if (fourthListView.SelectedItems.Count == 1)
            {
                buttonEditCheckup.Enabled = true;
                buttonRemoveCheckup.Enabled = true;
            }
            else
            {
                buttonEditCheckup.Enabled = false;
                buttonRemoveCheckup.Enabled = false;
            }
        }

        /// <summary>
        /// Opens BearbeiteG26 with id 0 and the flag true. EditExam opens it with id 0 and the flag
        /// false.
        /// </summary>
        private void AddExam(object sender, EventArgs e)
        {
            BearbeiteG26 frm_g26 = new BearbeiteG26(0, this.traegerId, true);
            frm_g26.ShowDialog();
            this.LoadRecordDetails();
        }

        private void EditExam(object sender, EventArgs e)
        {
            BearbeiteG26 frm_g26 = new BearbeiteG26(0, this.traegerId, false);
            frm_g26.ShowDialog();
            this.LoadRecordDetails();
        }

        private void EditSelectedExam(object sender, EventArgs e)
        {
            if (basicCoursesList.SelectedItems.Count != 1)
                return;

            BearbeiteG26 frm_g26 = new BearbeiteG26(Globals.StrToInt(basicCoursesList.SelectedItems[0].Text), this.traegerId, true);
            frm_g26.ShowDialog();
            this.LoadRecordDetails();
        }

        /// <summary>
        /// Edits the selected row of fourthListView, passing its hidden id and the flag true.
        /// </summary>
        private void EditSelectedCheckup(object sender, EventArgs e)
        {
            if (fourthListView.SelectedItems.Count != 1)
                return;

            BearbeiteG26 frm_g26 = new BearbeiteG26(Globals.StrToInt(fourthListView.SelectedItems[0].Text), this.traegerId, true);
            frm_g26.ShowDialog();
            this.LoadRecordDetails();
        }
    }
}

/*
 * Restores the saved layouts when the main form loads, and runs the carrier and equipment searches
 * in the side panels. Each search handler reacts only to the Return key and turns a text box into
 * an SQL condition fragment. It passes that fragment to LoadCarriers or LoadEquipment, which wrap
 * it between fixed query texts from ResourceTextLookup, fill a list view and show the right dock
 * panel. Selecting exactly one row reads the ID back from the first column and opens the matching
 * page: oeffneTraeger for carriers, OpenExercisePage for equipment. Errors go to
 * Status.HandleExceptions together with the local values and are rethrown.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports;
using Singletons;
using VistaDB.Provider;

namespace FenlaLia.AtemschutzVerwaltung.v1.Formulare
{
    public partial class Hauptformular : XtraForm
    {
        #region Laden

        /// <summary>
        /// Creates the base data folder if it is missing. It then restores the bar, dock and nav
        /// bar layouts from per-user files whose paths come from resource format strings filled
        /// with the base path and currentUserId. Each restore is skipped when its file does not
        /// exist.
        /// </summary>
        private void OnFormLoad(object sender, EventArgs e)
        {
            try
            {
                // Existiert der Ordner?
                if (!Directory.Exists(AppData.BasePath))
                    Directory.CreateDirectory(AppData.BasePath);

                if (File.Exists(String.Format(ResourceTextLookup.GetString(59502), AppData.BasePath, currentUserId)))
                    barManager.RestoreLayoutFromXml(String.Format(ResourceTextLookup.GetString(59502), AppData.BasePath, currentUserId));
                if (File.Exists(String.Format(ResourceTextLookup.GetString(59551), AppData.BasePath, currentUserId)))
                    dockManager.RestoreLayoutFromXml(String.Format(ResourceTextLookup.GetString(59551), AppData.BasePath, currentUserId));
                if (File.Exists(String.Format(ResourceTextLookup.GetString(59604), AppData.BasePath, currentUserId)))
                    mainNavBar.RestoreFromXml(String.Format(ResourceTextLookup.GetString(59604), AppData.BasePath, currentUserId));
            }
            catch (Exception exp)
            {
                Status.HandleExceptions(exp, this, sender, e);
                throw;
            }
        }
        #endregion


        #region Methoden

        /// <summary>
        /// Opens the carrier page for id as an MDI child. The loop first looks for an open
        /// TabTraeger with the same TraegerId and only selects it, so this method never opens a
        /// second page for an id that is already open.
        /// </summary>
        public void oeffneTraeger(int id)
        {
            Form[] test = null;
            int i = 0;
            Form f = null;
            Pages.TabTraeger TraegerSeite = null;
            Pages.TabTraeger Traeger = null;
            try
            {
                test = this.MdiChildren;
                for (i = 0; i < test.Length; i++)
                {
                    f = test[i];
                    if (f is Pages.TabTraeger)
                    {
                        TraegerSeite = (Pages.TabTraeger)f;
                        // Form ist bereits geöffnet
                        if (TraegerSeite.TraegerId == id)
                        {
                            TraegerSeite.Select();
                            return;
                        }
                    }
                }

                // Reached only when no open page matched the id.
                Traeger = new Pages.TabTraeger(id); // Lade die ausgewählte Seite
                Traeger.MdiParent = this; // Setze Hauptform (Eltern-Knoten)
                Traeger.Show(); // Lade Form (Sichtbar)

            }
            catch (Exception exp)
            {
                Status.HandleExceptions(exp, this, id, test, i, f, TraegerSeite, Traeger);
                throw;
            }
        }

        #endregion


        #region Suche

        /// <summary>
        /// Query = resource prefix + sqlCommand + filter fragment (only when useFilter is true) +
        /// resource suffix. Callers pass the negation of activeOnlyCheckBox, so a checked box
        /// leaves the fragment out.
        /// </summary>
        private void LoadCarriers(string sqlCommand, bool useFilter)
        {
            string query = null;
            VistaDBDataReader reader = null;
            string[] subItems = null;
            int i1 = 0;
            DateTime date1 = new DateTime();
            try
            {
                query = String.Concat(ResourceTextLookup.GetString(65625), sqlCommand);
                if (useFilter)
                {
                    query = String.Concat(query, ResourceTextLookup.GetString(65933));
                }
                query = String.Concat(query, ResourceTextLookup.GetString(65958));
                reader = Database.GetDataReader(query);

                // An empty result shows a message and returns before the list is cleared, so the
                // previous results stay visible.
                if (!reader.HasRows)
                {
                    MessageBox.Show(ResourceTextLookup.GetString(66013));
                    return;
                }
                carrierListView.Items.Clear();
                while (reader.Read())
                {
                    ListView.ListViewItemCollection liste = carrierListView.Items;
                    // Row layout: the ID from column 0 (read back by OnCarrierSelectionChanged),
                    // columns 2 and 1 joined with ", ", column 3 as a short date, column 4, and
                    // "Ja" when column 5 is not null, else empty.
                    subItems = new string[]{
                        (i1 = reader.GetInt32(0)).ToString(),
                        String.Concat(reader.GetString(2), ", ", reader.GetString(1)),
                        (date1 = reader.GetDateTime(3)).ToShortDateString(),
                        reader.GetString(4),
                        (reader.IsDBNull(5)) ? "" : "Ja"
                    };
                    ListViewItem item1 = liste.Add(new ListViewItem(subItems));
                }
                carrierListView.Refresh();
                carrierListView.BringToFront();
                dockPanelRight.Show();
            }
            catch (Exception exp)
            {
                Status.HandleExceptions(exp, this, sqlCommand, useFilter, query, reader, subItems, i1, date1);
                throw;
            }
        }

        /// <summary>
        /// On Return, converts the date box text with Convert.ToDateTime under the current culture.
        /// A failure shows the exception message and keeps the text so it can be corrected.
        /// </summary>
        private void OnDateSearchKeyDown(object sender, KeyEventArgs e)
        {
            DateTime testDate = new DateTime();
            Exception exp = null;
            string sqlCommand = null;
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    try
                    {
                        testDate = Convert.ToDateTime(dateBox.Text.Trim());
                    }
                    catch (Exception convertExp)
                    {
                        exp = convertExp;
                        MessageBox.Show(exp.Message);
                        return;
                    }
                    // The date enters the query as its short date string between two resource
                    // fragments. The closing fragment is the same one the equipment date search
                    // uses.
                    sqlCommand = String.Concat(ResourceTextLookup.GetString(66128), testDate.ToShortDateString(), ResourceTextLookup.GetString(1373));
                    LoadCarriers(sqlCommand, !activeOnlyCheckBox.Checked);
                    // Cleared only after the search call returns without an exception.
                    dateBox.Text = string.Empty;
                }
            }
            catch (Exception handlerExp)
            {
                Status.HandleExceptions(handlerExp, this, sender, e, testDate, exp, sqlCommand);
                throw;
            }
        }

        private void OnCarrierNameKeyDown(object sender, KeyEventArgs e)
        {
            string sqlCommand = null;
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // The name is normalised by TextHelper.FormatPersonName, with null becoming
                    // empty. Single quotes are then doubled for the SQL literal, so a'b becomes
                    // a''b.
                    string name = TextHelper.FormatPersonName(carrierNameBox.Text.Trim()) ?? string.Empty;
                    sqlCommand = String.Concat(ResourceTextLookup.GetString(66157), name.Replace("'", "''"), ResourceTextLookup.GetString(66190));
                    LoadCarriers(sqlCommand, !activeOnlyCheckBox.Checked);
                    carrierNameBox.Text = string.Empty;
                }
            }
            catch (Exception exp)
            {
                Status.HandleExceptions(exp, this, sender, e, sqlCommand);
                throw;
            }
        }

        private void OnCarrierSelectionChanged(object sender, EventArgs e)
        {
            int index = 0;
            try
            {
                // Acts only on a single selection. The first column holds the carrier ID written
                // by LoadCarriers.
                if (carrierListView.SelectedItems.Count != 1)
                {
                    return;
                }
                index = Convert.ToInt32(carrierListView.SelectedItems[0].Text);
                oeffneTraeger(index);
            }
            catch (Exception exp)
            {
                Status.HandleExceptions(exp, this, sender, e, index);
                throw;
            }
        }

        /// <summary>
        /// Fills the equipment list in two passes. The first reads the rows matching the condition;
        /// the second runs one query per row to fill the last column.
        /// </summary>
        private void LoadEquipment(string condition)
        {
            VistaDBDataReader reader = null;
            string state = null;
            string save = null;
            string[] subItems = null;
            int id = 0;
            DateTime date = new DateTime();
            try
            {
                reader = Database.GetDataReader(String.Concat(ResourceTextLookup.GetString(66195), condition, ResourceTextLookup.GetString(66318)));

                if (!reader.HasRows)
                {
                    MessageBox.Show(ResourceTextLookup.GetString(66359));
                    return;
                }
                equipmentListView.Items.Clear();
                while (reader.Read())
                {
                    // The state comes from the booleans in columns 3 and 4. Both true picks the
                    // first text, column 3 alone the second, and anything else the third,
                    // including column 4 alone.
                    if (reader.GetBoolean(3) && reader.GetBoolean(4))
                        state = ResourceTextLookup.GetString(35689);
                    else if (reader.GetBoolean(3))
                        state = ResourceTextLookup.GetString(35726);
                    else
                        state = ResourceTextLookup.GetString(35741);

                    ListView.ListViewItemCollection liste = equipmentListView.Items;
                    // ID, column 2, column 1 as a short date, the state, and an empty fifth entry
                    // that the second pass fills.
                    subItems = new string[]{
                        (id = reader.GetInt32(0)).ToString(),
                        reader.GetString(2),
                        (date = reader.GetDateTime(1)).ToShortDateString(),
                        state,
                        ""
                    };
                    ListViewItem item1 = liste.Add(new ListViewItem(subItems));
                }
                // Closed before the per-row queries reassign the reader variable.
                reader.Close();
                foreach (ListViewItem item1 in equipmentListView.Items)
                {
                    save = string.Empty;
                    // For each item, its ID from the first column is placed between two resource
                    // fragments. All column 0 strings returned are joined with single spaces: rows
                    // A and B give "A B", and no rows give an empty entry.
                    reader = Database.GetDataReader(String.Concat(ResourceTextLookup.GetString(66442), item1.SubItems[0].Text, ResourceTextLookup.GetString(66638)));
                    while (reader.Read())
                    {
                        if (save != string.Empty)
                        {
                            save = save + " ";
                        }
                        save = save + reader.GetString(0);
                    }
                    item1.SubItems[4].Text = save;
                    reader.Close();
                }
                equipmentListView.Refresh();
                equipmentListView.BringToFront();
                dockPanelRight.Show();
            }
            catch (Exception exp)
            {
                Status.HandleExceptions(exp, this, condition, reader, state, save, subItems, id, date);
                throw;
            }
        }

        /// <summary>
        /// Same parsing and error handling as OnDateSearchKeyDown, but it feeds LoadEquipment,
        /// which takes no filter flag.
        /// </summary>
        private void OnEquipmentDateKeyDown(object sender, KeyEventArgs e)
        {
            DateTime testDate = new DateTime();
            Exception exp = null;
            string sqlCommand = null;
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    try
                    {
                        testDate = Convert.ToDateTime(equipmentDateBox.Text.Trim());
                    }
                    catch (Exception convertExp)
                    {
                        exp = convertExp;
                        MessageBox.Show(exp.Message);
                        return;
                    }
                    sqlCommand = String.Concat(ResourceTextLookup.GetString(66681), testDate.ToShortDateString(), ResourceTextLookup.GetString(1373));
                    LoadEquipment(sqlCommand);
                    equipmentDateBox.Text = string.Empty;
                }
            }
            catch (Exception handlerExp)
            {
                Status.HandleExceptions(handlerExp, this, sender, e, testDate, exp, sqlCommand);
                throw;
            }
        }

        /// <summary>
        /// The text of deploymentFilterBox is normalised and quote-doubled like the carrier name,
        /// then drives the equipment search.
        /// </summary>
        private void OnNameSearchKeyDown(object sender, KeyEventArgs e)
        {
            string sqlCommand = null;
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    string name = TextHelper.FormatPersonName(deploymentFilterBox.Text.Trim()) ?? string.Empty;
                    sqlCommand = String.Concat(ResourceTextLookup.GetString(66696), name.Replace("'", "''"), ResourceTextLookup.GetString(66190));
                    LoadEquipment(sqlCommand);
                    deploymentFilterBox.Text = string.Empty;
                }
            }
            catch (Exception exp)
            {
                Status.HandleExceptions(exp, this, sender, e, sqlCommand);
                throw;
            }
        }

        private void OnEquipmentSelectionChanged(object sender, EventArgs e)
        {
            int index = 0;
            string name = null;
            try
            {
                // Single selection only. It passes the ID from the first column and the second
                // column's text to OpenExercisePage.
                if (equipmentListView.SelectedItems.Count != 1)
                {
                    return;
                }
                index = Convert.ToInt32(equipmentListView.SelectedItems[0].Text);
                name = equipmentListView.SelectedItems[0].SubItems[1].Text;
                OpenExercisePage(index, name);
            }
            catch (Exception exp)
            {
                Status.HandleExceptions(exp, this, sender, e, index, name);
                throw;
            }
        }
        #endregion
    }
}

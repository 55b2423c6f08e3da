/*
 * Fills every label and both list views of the exercise tab for exerciseId through a series of
 * Database.GetDataReader queries. Each query is built by joining texts from ResourceTextLookup
 * with the id, and one count also uses selectedDate. The first query must run first because it
 * sets selectedDate, which a later count reads. The troop list is built in two passes: one query
 * fills the rows, then one query per row fills that row's fourth column. Each reader is closed
 * before the variable is reassigned, and the lists and the locations label are cleared first, so a
 * reload after any edit replaces the content instead of appending to it.
 */
using System;
using System.Windows.Forms;
using VistaDB.Provider;
using Singletons;

namespace FenlaLia.AtemschutzVerwaltung.v1.Pages
{
    public partial class TabUebung : System.Windows.Forms.Form
    {
        /// <summary>
        /// Called from the constructor and again after every dialog or delete in TabUebung, so it
        /// must leave the form in the same state however often it runs.
        /// </summary>
        private void LoadTabContent()
        {
            // The exercise row must exist: Read's result is not checked before columns 0 to 8 are
            // read.
            VistaDBDataReader reader = Database.GetDataReader(System.String.Concat(ResourceTextLookup.GetString(35448), exerciseId.ToString()));
            reader.Read();
            // selectedDate is kept for the assignment count below and for the troop selection
            // dialog in AddTroopsToExercise.
            selectedDate = reader.GetDateTime(0);
            // The window title takes column 1, the same value shown in nameLabel and after the
            // lookup text in titleLabel.
            this.Text = reader.GetString(1);
            titleLabel.Text = System.String.Concat(ResourceTextLookup.GetString(35674), reader.GetString(1));
            dateLabel.Text = reader.GetDateTime(0).ToShortDateString();
            nameLabel.Text = reader.GetString(1);
            descriptionLabel.Text = reader.GetString(2);

            // Columns 3 and 4 pick the type text and the panel visibility: both true shows the
            // panels, column 3 alone hides them, and column 3 false shows them whatever column 4
            // holds.
            if ((reader.GetBoolean(3) && reader.GetBoolean(4)))
            {
                exerciseTypeLabel.Text = ResourceTextLookup.GetString(35689);
                rightPanel.Visible = true;
                detailPanel.Visible = true;
            }
            else if ((reader.GetBoolean(3)))
            {
                exerciseTypeLabel.Text = ResourceTextLookup.GetString(35726);
                rightPanel.Visible = false;
                detailPanel.Visible = false;
            }
            else
            {
                exerciseTypeLabel.Text = ResourceTextLookup.GetString(35741);
                rightPanel.Visible = true;
                detailPanel.Visible = true;

            }
            leaderLabel.Text = reader.GetString(5);

            remarksLabel.Text = reader.GetString(6);
            objectiveLabel.Text = reader.GetString(7);
            resultLabel.Text = reader.GetString(8);

            reader.Close();
            // Must be reset here: the loop below adds a separator whenever the label is not empty,
            // so text left from an earlier load would be kept and joined onto.
            locationsLabel.Text = string.Empty;

            reader = Database.GetDataReader(System.String.Concat(ResourceTextLookup.GetString(35754), exerciseId.ToString(), ResourceTextLookup.GetString(35912)));
            while (reader.Read())
            {
                // The separator text goes only between values: rows A, B, C give A, separator, B,
                // separator, C, and no rows leave the label empty.
                if (locationsLabel.Text != string.Empty) locationsLabel.Text = locationsLabel.Text + ResourceTextLookup.GetString(35991);
                locationsLabel.Text = locationsLabel.Text + reader.GetString(0);
            }
            reader.Close();
            // Cleared before refilling so a reload does not duplicate rows.
            exerciseListView.Items.Clear();
            reader = Database.GetDataReader(System.String.Concat(ResourceTextLookup.GetString(35998), exerciseId.ToString(), ResourceTextLookup.GetString(36276)));
            while (reader.Read())
            {
                // Four columns: the id from column 0, column 2 and column 1 joined by lookup text
                // 1385, the short date from column 3, and column 4.
                string[] exerciseSubItems = new string[4];
                exerciseSubItems[0] = reader.GetInt32(0).ToString();
                exerciseSubItems[1] = System.String.Concat(reader.GetString(2), ResourceTextLookup.GetString(1385), reader.GetString(1));
                exerciseSubItems[2] = reader.GetDateTime(3).ToShortDateString();
                exerciseSubItems[3] = reader.GetString(4);
                exerciseListView.Items.Add(new ListViewItem(exerciseSubItems));
            }
            reader.Close();
            troopListView.Items.Clear();
            reader = Database.GetDataReader(System.String.Concat(ResourceTextLookup.GetString(36408), exerciseId.ToString(), ResourceTextLookup.GetString(36580)));
            while (reader.Read())
            {
                // s1 holds the text for column 3 when that column is 0 to 4; null or any other
                // value leaves it empty.
                string s1 = "";
                if (!reader.IsDBNull(3))
                {
                    int t2 = reader.GetInt32(3);

                    switch(t2)
                    {
                        case 0:
                            s1 = ResourceTextLookup.GetString(36607);
                            break;
                        case 1:
                            s1 = ResourceTextLookup.GetString(36622);
                            break;
                        case 2:
                            s1 = ResourceTextLookup.GetString(36637);
                            break;
                        case 3:
                            s1 = ResourceTextLookup.GetString(36656);
                            break;
                        case 4:
                            s1 = ResourceTextLookup.GetString(672);
                            break;

                    }
                }

                string s2 = "";
                // Column 2 picks the status text: 0 gives a fixed text, 1 to 4 wrap s1 between a
                // prefix and lookup text 1818, and any other value leaves the column empty. For
                // column 2 = 3 and column 3 = 1 the result is text 36719, then text 36622, then
                // text 1818.
                int t1 = reader.GetInt32(2);
                switch(t1)
                {
                    case 0:
                        s2 = ResourceTextLookup.GetString(332);
                        break;
                    case 1:
                        s2 = System.String.Concat(ResourceTextLookup.GetString(36683), s1, ResourceTextLookup.GetString(1818));
                        break;
                    case 2:
                        s2 = System.String.Concat(ResourceTextLookup.GetString(36692), s1, ResourceTextLookup.GetString(1818));
                        break;
                    case 3:
                        s2 = System.String.Concat(ResourceTextLookup.GetString(36719), s1, ResourceTextLookup.GetString(1818));
                        break;
                    case 4:
                        s2 = System.String.Concat(ResourceTextLookup.GetString(36730), s1, ResourceTextLookup.GetString(1818));
                        break;

                }

                // Keeps a fixed text when no start time is stored; otherwise start date and start
                // time are joined by text 1385.
                string s3 = ResourceTextLookup.GetString(21957);
                string s4 = "";
                if (!reader.IsDBNull(4))
                {
                    s3 = System.String.Concat(reader.GetDateTime(4).ToShortDateString(), ResourceTextLookup.GetString(1385), reader.GetDateTime(4).ToShortTimeString());
                    // A duration is shown only when both start and end are present. It is end
                    // minus start in minutes as a double: 10:00 to 10:45 gives 45, a 30-second
                    // span gives 0.5, and an end before the start gives a negative number.
                    if (!reader.IsDBNull(5))
                    {
                        DateTime t3 = reader.GetDateTime(5);
                        TimeSpan t4 = t3.Subtract(reader.GetDateTime(4));
                        double t5 = t4.TotalMinutes;
                        s4 = System.String.Concat(t5.ToString(), ResourceTextLookup.GetString(36763));
                    }
                }
                System.Windows.Forms.ListView.ListViewItemCollection s6 = troopListView.Items;
                string[] plistSubItems1 = new string[6];
                int t6 = reader.GetInt32(0);
                plistSubItems1[0] = t6.ToString();
                plistSubItems1[1] = reader.GetString(1);
                plistSubItems1[2] = s2;
                // Left empty here; the second pass below fills it once all rows exist.
                plistSubItems1[3] = "";
                plistSubItems1[4] = s3;
                plistSubItems1[5] = s4;
                s6.Add(new ListViewItem(plistSubItems1));
            }
            reader.Close();
            // Walks the rows by hand and disposes the enumerator in finally, as a foreach would;
            // only sub-item text changes, never the collection itself.
            System.Collections.IEnumerator t8 = troopListView.Items.GetEnumerator();
            try
            {
                while (t8.MoveNext()) {
                    ListViewItem s7 = (ListViewItem)t8.Current;
                    string s8 = string.Empty;

                    // One query per troop row, keyed by the id text in column 0, so n troops cost
                    // n further queries.
                    reader = Database.GetDataReader(System.String.Concat(ResourceTextLookup.GetString(36772), s7.SubItems[0].Text, ResourceTextLookup.GetString(37002)));
                    while (reader.Read())
                    {
                        // Entries for the same troop are joined with text 37043, only between
                        // entries.
                        if (s8 != string.Empty)
                            s8 = s8 + ResourceTextLookup.GetString(37043);

                        s8 = System.String.Concat(s8, reader.GetString(0), ResourceTextLookup.GetString(1385), reader.GetString(1));
                        string s9 = "";
                        // Up to three optional details are collected in s9: the number from column
                        // 2 when not null, then columns 3 and 4 when not blank after trimming,
                        // separated by text 1813. With none present the entry is just the two
                        // joined values; otherwise s9 is added between text 21952 and text 1818.
                        if (! reader.IsDBNull(2))
                            s9 = System.String.Concat(s9, ResourceTextLookup.GetString(37048), reader.GetInt32(2).ToString(), ResourceTextLookup.GetString(37063));

                        if (reader.GetString(3).Trim().Length > 0)
                        {
                            if (s9.Length > 0) s9 = s9 + ResourceTextLookup.GetString(1813);
                            s9 = System.String.Concat(s9, ResourceTextLookup.GetString(37072), reader.GetString(3).Trim());
                        }

                        if (reader.GetString(4).Trim().Length > 0)
                        {
                            if (s9.Length > 0) s9 = s9 + ResourceTextLookup.GetString(1813);
                            s9 = System.String.Concat(s9, ResourceTextLookup.GetString(37081), reader.GetString(4).Trim());
                        }

                        if (s9.Length > 0)
                            s8 = System.String.Concat(s8, ResourceTextLookup.GetString(21952), s9, ResourceTextLookup.GetString(1818));
                    }

                    reader.Close();

                    s7.SubItems[3].Text = s8;
                }
            }
            finally
            {
                var disposable = t8 as IDisposable;
                if (disposable != null) disposable.Dispose();
            }  

            // selectedDate appears twice as a short date string, which follows the current
            // culture, so the query text depends on the user's date format.
            string[] queryParts = new string[7];
            queryParts[0] = ResourceTextLookup.GetString(37096);
            queryParts[1] = exerciseId.ToString();
            queryParts[2] = ResourceTextLookup.GetString(37264);
            queryParts[3] = selectedDate.ToShortDateString();
            queryParts[4] = ResourceTextLookup.GetString(37375);
            queryParts[5] = selectedDate.ToShortDateString();
            queryParts[6] = ResourceTextLookup.GetString(37488);
            // Each count query is expected to return one row with an integer in column 0.
            reader = Database.GetDataReader(System.String.Concat(queryParts));
            reader.Read();
            assignmentCountLabel.Text = reader.GetInt32(0).ToString();
            reader.Close();

            reader = Database.GetDataReader(System.String.Concat(ResourceTextLookup.GetString(37493), exerciseId.ToString()));
            reader.Read();
            reportCountLabel.Text = reader.GetInt32(0).ToString();
            reader.Close();

            reader = Database.GetDataReader(System.String.Concat(ResourceTextLookup.GetString(37635), exerciseId.ToString(), ResourceTextLookup.GetString(37851)));
            reader.Read();
            totalCountLabel.Text = reader.GetInt32(0).ToString();
            reader.Close();
            // The five category counts share one query prefix and differ only in the suffix text
            // after the id.
            reader = Database.GetDataReader(System.String.Concat(ResourceTextLookup.GetString(37993), exerciseId.ToString(), ResourceTextLookup.GetString(38114)));
            reader.Read();
            categoryCountLabel1.Text = reader.GetInt32(0).ToString();
            reader.Close();
            reader = Database.GetDataReader(System.String.Concat(ResourceTextLookup.GetString(37993), exerciseId.ToString(), ResourceTextLookup.GetString(38151)));
            reader.Read();
            categoryCountLabel2.Text = reader.GetInt32(0).ToString();
            reader.Close();
            reader = Database.GetDataReader(System.String.Concat(ResourceTextLookup.GetString(37993), exerciseId.ToString(), ResourceTextLookup.GetString(38188)));
            reader.Read();
            categoryCountLabel3.Text = reader.GetInt32(0).ToString();
            reader.Close();
            reader = Database.GetDataReader(System.String.Concat(ResourceTextLookup.GetString(37993), exerciseId.ToString(), ResourceTextLookup.GetString(38225)));
            reader.Read();
            categoryCountLabel4.Text = reader.GetInt32(0).ToString();
            reader.Close();
            reader = Database.GetDataReader(System.String.Concat(ResourceTextLookup.GetString(37993), exerciseId.ToString(), ResourceTextLookup.GetString(38262)));
            reader.Read();
            categoryCountLabel5.Text = reader.GetInt32(0).ToString();
            reader.Close();
        }
    }
}

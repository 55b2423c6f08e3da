/*
 * Fills a deployment page from the database for the ID in einsatzId. Each query text is a
 * looked-up resource text, with the ID appended or placed between two such texts. The steps run in
 * order: the header row, the missions list, the troops list, then one query per troop for its
 * members, and last seven count queries for the header labels. The member step reads troop IDs
 * from listViewTroops, so it must run after that list is filled. Each reader is closed before the
 * next one is opened.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using VistaDB.Provider;
using Singletons;

namespace FenlaLia.AtemschutzVerwaltung.v1.Pages
{
    public partial class TabEinsatz : Form
    {
        private void LoadDeploymentReport()
        {
            // Einsatz
            VistaDBDataReader reader = Database.GetDataReader(ResourceTextLookup.GetString(47256) + einsatzId.ToString());
            // The first row is read without checking the return value. Columns 0 to 8 of that row
            // feed the title and the mission labels.
            reader.Read();
            missionDate = reader.GetDateTime(0);
            this.Text = reader.GetString(1);
            // When column 3 is 1, one title prefix is chosen, otherwise the other. The same flag
            // chooses the text for labelMissionValue5 below.
            labelTitle.Text = (reader.GetInt32(3) == 1 ? ResourceTextLookup.GetString(47533) : ResourceTextLookup.GetString(47514)) + reader.GetString(1);
            // Date and time are joined by looked-up text 1385, which the method also puts between
            // other pairs of values.
            labelMissionValue1.Text = reader.GetDateTime(0).ToShortDateString() + ResourceTextLookup.GetString(1385) + reader.GetDateTime(0).ToShortTimeString();
            labelMissionValue2.Text = reader.GetString(1);
            labelMissionValue3.Text = reader.GetString(2);
            if (reader.GetInt32(3) == 1)
            {
                labelMissionValue5.Text = ResourceTextLookup.GetString(45688);
            }
            else
            {
                labelMissionValue5.Text = ResourceTextLookup.GetString(45673);
            }
            labelMissionValue4.Text = reader.GetString(4);
            labelMissionValue6.Text = reader.GetString(5);
            labelRemarks.Text = reader.GetString(6);
            labelMissionValue7.Text = reader.GetString(7);
            labelMissionValue8.Text = reader.GetString(8);
            reader.Close();

            // Einsätze
            listViewMissions.Items.Clear();
            // Each mission row shows its ID, then column 2 and column 1 joined by text 1385 in
            // that order, then the short date from column 3 and column 4.
            reader = Database.GetDataReader(ResourceTextLookup.GetString(47562) + einsatzId.ToString() + ResourceTextLookup.GetString(2310));
            while (reader.Read())
            {
                listViewMissions.Items.Add(new ListViewItem(new string[] {
                    reader.GetInt32(0).ToString(),
                    reader.GetString(2) + ResourceTextLookup.GetString(1385) + reader.GetString(1),
                    reader.GetDateTime(3).ToShortDateString(),
                    reader.GetString(4)
                }));
            }
            reader.Close();

            // Trupps
            listViewTroops.Items.Clear();
            reader = Database.GetDataReader(ResourceTextLookup.GetString(47844) + einsatzId.ToString() + ResourceTextLookup.GetString(36580));
            while (reader.Read())
            {
                string _art = "";
                // Column 3 may be null. In that case, or for any value outside 0 to 4, _art stays
                // empty.
                if (!reader.IsDBNull(3))
                {
                    switch (reader.GetInt32(3))
                    {
                        case 0:
                            _art = ResourceTextLookup.GetString(36607);
                            break;
                        case 1:
                            _art = ResourceTextLookup.GetString(36622);
                            break;
                        case 2:
                            _art = ResourceTextLookup.GetString(36637);
                            break;
                        case 3:
                            _art = ResourceTextLookup.GetString(36656);
                            break;
                        case 4:
                            _art = ResourceTextLookup.GetString(672);
                            break;
                    }
                }
                string _beschr = "";
                // A column 2 value of 0 gives a fixed text without _art. Values 1 to 4 put _art
                // between a kind-specific text and text 1818, and any other value leaves the text
                // empty. For example, column 2 = 2 and column 3 = 1 give text 36692 + text 36622 +
                // text 1818.
                switch (reader.GetInt32(2))
                {
                    case 0:
                        _beschr = ResourceTextLookup.GetString(332);
                        break;
                    case 1:
                        _beschr = ResourceTextLookup.GetString(36683) + _art + ResourceTextLookup.GetString(1818);
                        break;
                    case 2:
                        _beschr = ResourceTextLookup.GetString(36692) + _art + ResourceTextLookup.GetString(1818);
                        break;
                    case 3:
                        _beschr = ResourceTextLookup.GetString(36719) + _art + ResourceTextLookup.GetString(1818);
                        break;
                    case 4:
                        _beschr = ResourceTextLookup.GetString(36730) + _art + ResourceTextLookup.GetString(1818);
                        break;
                }

                // When column 4 is null, datum keeps the default text 21957. The duration stays
                // empty unless both columns 4 and 5 are set.
                String datum = ResourceTextLookup.GetString(21957);
                String dauer = "";
                if (!reader.IsDBNull(4))
                {
                    datum = reader.GetDateTime(4).ToShortDateString() + ResourceTextLookup.GetString(1385) + reader.GetDateTime(4).ToShortTimeString();
                    if (!reader.IsDBNull(5))
                    {
                        // The duration is column 5 minus column 4 in total hours, including
                        // fractions. For example, 90 minutes gives 1.5, which is passed to format
                        // text 48020.
                        TimeSpan _dauer = reader.GetDateTime(5).Subtract(reader.GetDateTime(4));
                        dauer = String.Format(ResourceTextLookup.GetString(48020), _dauer.TotalHours);
                    }
                }

                // The fourth cell starts empty and is filled with the member text in the loop
                // below.
                listViewTroops.Items.Add(new ListViewItem(new string[] {
                    reader.GetInt32(0).ToString(),
                    reader.GetString(1),
                    _beschr,
                    "",
                    datum,
                    dauer,
                }));
            }
            reader.Close();

            // Truppmitglieder
            foreach (ListViewItem lvi in listViewTroops.Items)
            {
                String _tooltip = string.Empty;

                // One query runs per troop, using the troop ID from the row's first cell.
                reader = Database.GetDataReader(ResourceTextLookup.GetString(48035) + lvi.SubItems[0].Text + ResourceTextLookup.GetString(37002));
                while (reader.Read())
                {
                    // Text 1813 is inserted between members, but only from the second member on.
                    if (_tooltip != string.Empty) _tooltip += ResourceTextLookup.GetString(1813);
                    _tooltip += reader.GetString(0) + ResourceTextLookup.GetString(1385) + reader.GetString(1);
                    String _tmp = "";
                    // _tmp collects up to three optional details: column 2 when it is not null,
                    // and columns 3 and 4 when they are not blank after trimming. Text 1813 goes
                    // between the details.
                    if (!reader.IsDBNull(2))
                    {
                        _tmp += ResourceTextLookup.GetString(37048) + reader.GetInt32(2).ToString() + ResourceTextLookup.GetString(37063);
                    }
                    if (reader.GetString(3).Trim().Length > 0)
                    {
                        if (_tmp.Length > 0)
                        {
                            _tmp += ResourceTextLookup.GetString(1813);
                        }
                        _tmp += ResourceTextLookup.GetString(37072) + reader.GetString(3).Trim();
                    }
                    if (reader.GetString(4).Trim().Length > 0)
                    {
                        if (_tmp.Length > 0)
                        {
                            _tmp += ResourceTextLookup.GetString(1813);
                        }
                        _tmp += ResourceTextLookup.GetString(37081) + reader.GetString(4).Trim();
                    }
                    if (_tmp.Length > 0)
                    {
                        // Details are appended only when at least one exists, wrapped between text
                        // 21952 and text 1818.
                        _tooltip += ResourceTextLookup.GetString(21952) + _tmp + ResourceTextLookup.GetString(1818);
                    }
                }
                reader.Close();
                // A troop without members gets an empty fourth cell.
                lvi.SubItems[3].Text = _tooltip;
            }

            // Zählungen
            reader = Database.GetDataReader(ResourceTextLookup.GetString(48267) + einsatzId.ToString());
            // Each count query is expected to return one row, and its column 0 goes into a header
            // label.
            reader.Read();
            labelHeaderValue1.Text = reader.GetInt32(0).ToString();
            reader.Close();

            reader = Database.GetDataReader(ResourceTextLookup.GetString(48413) + einsatzId.ToString() + ResourceTextLookup.GetString(48621));
            reader.Read();
            labelHeaderValue2.Text = reader.GetInt32(0).ToString();
            reader.Close();

            // Text 48658 is the shared prefix of the last five counts, which differ only in the
            // text that follows the ID.
            reader = Database.GetDataReader(ResourceTextLookup.GetString(48658) + einsatzId.ToString() + ResourceTextLookup.GetString(38114));
            reader.Read();
            labelHeaderValue3.Text = reader.GetInt32(0).ToString();
            reader.Close();

            reader = Database.GetDataReader(ResourceTextLookup.GetString(48658) + einsatzId.ToString() + ResourceTextLookup.GetString(38151));
            reader.Read();
            labelHeaderValue4.Text = reader.GetInt32(0).ToString();
            reader.Close();

            reader = Database.GetDataReader(ResourceTextLookup.GetString(48658) + einsatzId.ToString() + ResourceTextLookup.GetString(38188));
            reader.Read();
            labelHeaderValue5.Text = reader.GetInt32(0).ToString();
            reader.Close();

            reader = Database.GetDataReader(ResourceTextLookup.GetString(48658) + einsatzId.ToString() + ResourceTextLookup.GetString(38225));
            reader.Read();
            labelHeaderValue6.Text = reader.GetInt32(0).ToString();
            reader.Close();

            reader = Database.GetDataReader(ResourceTextLookup.GetString(48658) + einsatzId.ToString() + ResourceTextLookup.GetString(38262));
            reader.Read();
            labelHeaderValue7.Text = reader.GetInt32(0).ToString();
            reader.Close();
        }
    }
}

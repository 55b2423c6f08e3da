/*
 * Reads one carrier from the database into the page: a master row with personal data and photo, up
 * to ten group rows, and three sets of dated entries. Each set comes through a reader from
 * Database.GetDataReader whose query text is built from resource strings around traegerId. Readers
 * are opened, read and closed one after another, and every list is cleared before it is refilled,
 * so the method can run again after each edit. Each list item carries its row's integer id in
 * Name, which the edit and remove handlers read back. The method ends by calling FillPageFields
 * for the fitness labels.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Singletons;

namespace FenlaLia.AtemschutzVerwaltung.v1.Pages
{
    public partial class TabTraeger : Form
    {
        private void LoadRecordDetails()
        {
            VistaDB.Provider.VistaDBDataReader reader = null;
            int kode;
            String ua_nr;
            System.IO.MemoryStream ms;
            int howmanygroups;
            string[] groupheaders;
            int i;
            string[] row;

            reader = Database.GetDataReader(ResourceTextLookup.GetString(21236) + traegerId.ToString() + ResourceTextLookup.GetString(21820));
            // Only the first row is used, and all fields below are read by column position, so the
            // column order of the query is part of the contract.
            reader.Read();

            // Show data about Traeger
            this.Text = reader.GetString(0) + ResourceTextLookup.GetString(1385) + reader.GetString(1);
            // The same name text, columns 0 and 1 joined by resource text 1385, goes into the
            // window title and two labels.
            nameLabel.Text = reader.GetString(0) + ResourceTextLookup.GetString(1385) + reader.GetString(1);
            photoLabel.Text = reader.GetString(0) + ResourceTextLookup.GetString(1385) + reader.GetString(1);
            heightLabel.Text = reader.GetString(2) + ResourceTextLookup.GetString(1385) + reader.GetString(3);
            ageLabel.Text = reader.GetDateTime(6).ToShortDateString();
            field2Label.Text = reader.GetDateTime(7).ToShortDateString();

            // Column 4 picks the format. Below 1 only column 5 is shown; 1 to 9999 adds the prefix
            // from resource 9418; 10000 and up shows the bare number. For example 42 gives prefix
            // + "42" + separator + column 5, and 12345 gives "12345" + separator + column 5.
            kode = reader.GetInt32(4);
            if (kode < 1)
            {
                weightLabel.Text = reader.GetString(5);
            }
            else if (kode < 10000)
            {
                weightLabel.Text = ResourceTextLookup.GetString(9418) + kode.ToString() + ResourceTextLookup.GetString(1385) + reader.GetString(5);
            }
            else
            {
                weightLabel.Text = kode.ToString() + ResourceTextLookup.GetString(1385) + reader.GetString(5);
            }

            // Convert.ToInt32 reads column 8 whatever its numeric type. The value 0 shows resource
            // 21871; 1 and any other value choose between two resource texts placed after the date
            // from column 9.
            if (Convert.ToInt32(reader[8]) == 0)
            {
                field1Label.Text = ResourceTextLookup.GetString(21871);
            }
            else
            {
                ua_nr = Convert.ToInt32(reader[8]) == 1 ? ResourceTextLookup.GetString(21925) : ResourceTextLookup.GetString(21898);
                field1Label.Text = reader.GetDateTime(9).ToShortDateString() + ResourceTextLookup.GetString(21952) + ua_nr + ResourceTextLookup.GetString(1818);
            }

            dateOfBirthLabel.Text = reader.GetString(10);
            dateStampLabel.Text = reader.GetString(16);
            addressLabel.Text = reader.GetBoolean(11) == true ? ResourceTextLookup.GetString(21966) : ResourceTextLookup.GetString(21957);

            // Column 18 only chooses the format; column 17 is read as a date in both branches, so
            // it must not be null.
            if (reader.IsDBNull(18) == false)
            {
                legendLabel.Text = reader.GetDateTime(17).ToShortDateString() + ResourceTextLookup.GetString(21971) + reader.GetDateTime(18).ToShortDateString();
            }
            else
            {
                legendLabel.Text = ResourceTextLookup.GetString(21978) + reader.GetDateTime(17).ToShortDateString();
            }

            // Null in these optional date columns gives an empty label instead of an exception
            // from GetDateTime.
            supportLabel.Text = reader.IsDBNull(12) == false ? reader.GetDateTime(12).ToShortDateString() : "";
            footnoteLabel.Text = reader.IsDBNull(13) == false ? reader.GetDateTime(13).ToShortDateString() : "";
            remarksLabel.Text = reader.GetString(14);

            if (reader.IsDBNull(15) == true)
            {
                photoPicture.Image = null;
            }
            else
            {
                try
                {
                    // The stream is left open because GDI+ needs the source stream for the whole
                    // lifetime of an Image created by Image.FromStream; any failure, such as a
                    // value that is not a byte array or not a decodable image, leaves the picture
                    // empty instead of aborting the load.
                    ms = new System.IO.MemoryStream((Byte[])reader.GetValue(15));
                    photoPicture.Image = System.Drawing.Image.FromStream(ms);
                }
                catch
                {
                    photoPicture.Image = null;
                }
            }

            reader.Close();

            // Show group headers
            reader = Database.GetDataReader(ResourceTextLookup.GetString(21989) + traegerId.ToString() + ResourceTextLookup.GetString(22112));
            howmanygroups = 0;
            // Column 0 of each group row indexes this array, so valid values are 0 to 9, and 0
            // adds no header text.
            groupheaders = new String[] { "", ResourceTextLookup.GetString(22175), ResourceTextLookup.GetString(22190), ResourceTextLookup.GetString(22201), ResourceTextLookup.GetString(22216), ResourceTextLookup.GetString(22227), ResourceTextLookup.GetString(22244), ResourceTextLookup.GetString(22251), ResourceTextLookup.GetString(22258), ResourceTextLookup.GetString(22265) };

            // At most ten rows fit the ten label pairs created in the constructor; further rows
            // are ignored.
            while (reader.Read() == true && howmanygroups < 10)
            {
                try
                {
                    // An index outside the array or an unexpected column value blanks this pair,
                    // but the slot is still counted, so later rows keep their positions.
                    valueLabels[howmanygroups].Text = groupheaders[reader.GetInt32(0)] + (reader.GetBoolean(1) == true ? ResourceTextLookup.GetString(22305) : ResourceTextLookup.GetString(22276));
                    captionLabels[howmanygroups].Text = reader.GetString(2);
                }
                catch
                {
                    valueLabels[howmanygroups].Text = "";
                    captionLabels[howmanygroups].Text = "";
                }

                howmanygroups++;
            }

            reader.Close();

            if (howmanygroups < 10)
            {
                // Leftover slots are blanked so that texts from an earlier, longer load do not
                // stay visible.
                for (i = howmanygroups; i < 10; i++)
                {
                    valueLabels[i].Text = "";
                    captionLabels[i].Text = "";
                }
            }

            // "Clear" the lists, so the application does not add elements multiple times to the box
            listViewLoads.Items.Clear();
            firstListView.Items.Clear();

            reader = Database.GetDataReader(ResourceTextLookup.GetString(22322) + traegerId.ToString() + ResourceTextLookup.GetString(22464));
            while (reader.Read() == true)
            {
                // Column 2 splits the rows of one query between two lists; both get the id, the
                // date from column 1 and the text from column 3.
                if (reader.GetBoolean(2) == true)
                {
                    row = new String[] { reader.GetInt32(0).ToString(), reader.GetDateTime(1).ToShortDateString(), reader.GetString(3) };
                    listViewLoads.Items.Add(new ListViewItem(row) { Name = row[0] });
                }
                else
                {
                    row = new String[] { reader.GetInt32(0).ToString(), reader.GetDateTime(1).ToShortDateString(), reader.GetString(3) };
                    firstListView.Items.Add(new ListViewItem(row) { Name = row[0] });
                }
            }
            reader.Close();

            basicCoursesList.Items.Clear();
            fourthListView.Items.Clear();

            reader = Database.GetDataReader(ResourceTextLookup.GetString(22507) + traegerId.ToString() + ResourceTextLookup.GetString(22464));
            while (reader.Read() == true)
            {
                // Same split: true rows show a second date from column 3, false rows only the
                // first date, and column 4 gives the text in both. RemoveBasicCourse and
                // RemovePerson use the same delete command, which fits both lists coming from this
                // one query.
                if (reader.GetBoolean(2) == true)
                {
                    row = new String[] { reader.GetInt32(0).ToString(), reader.GetDateTime(1).ToShortDateString(), reader.GetDateTime(3).ToShortDateString(), reader.GetString(4) };
                    basicCoursesList.Items.Add(new ListViewItem(row) { Name = row[0] });
                }
                else
                {
                    row = new String[] { reader.GetInt32(0).ToString(), reader.GetDateTime(1).ToShortDateString(), reader.GetString(4) };
                    fourthListView.Items.Add(new ListViewItem(row) { Name = row[0] });
                }
            }
            reader.Close();

            coursesList.Items.Clear();

            reader = Database.GetDataReader(ResourceTextLookup.GetString(22653) + traegerId.ToString() + ResourceTextLookup.GetString(22464));
            while (reader.Read() == true)
            {
                // EditCourse parses Name back with int.Parse, which works because it was written
                // from GetInt32.
                row = new String[] { reader.GetInt32(0).ToString(), reader.GetString(1), reader.GetDateTime(2).ToShortDateString(), reader.GetString(3) };
                coursesList.Items.Add(new ListViewItem(row) { Name = row[0] });
            }
            reader.Close();

            // Runs last; it reads the carrier again through the TraegerInfo model rather than
            // through these readers.
            FillPageFields();
        }
    }
}

/*
 * Exercises the carrier features end to end against a real database: the new-carrier wizard, the
 * carrier page, its edit dialogs and the fitness flags of TraegerInfo. Tests seed rows with plain
 * SQL, build forms directly and call their private handlers by name through StartTests. They then
 * compare label texts, list rows and table contents. Modal dialogs opened by a handler are
 * answered by Answering, a polling timer that hands each new window the next answer in order.
 * Because each test recreates the database, the record ids asserted in list rows (1, 2) follow
 * insertion order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraWizard;
using FenlaLia.AtemschutzVerwaltung.v1;
using FenlaLia.AtemschutzVerwaltung.v1.Assistenten;
using FenlaLia.AtemschutzVerwaltung.v1.Formulare;
using FenlaLia.AtemschutzVerwaltung.v1.Klassen;
using FenlaLia.AtemschutzVerwaltung.v1.Model;
using FenlaLia.AtemschutzVerwaltung.v1.Pages;
using Xunit;

namespace AtemschutzVerwaltung.Tests
{
    /// <summary>The carrier (Träger): new-carrier wizard, carrier page, its edit dialogs and the fitness rules.</summary>
    [Collection("Datenbank")]
    public class TraegerTests
    {
        /// <summary>
        /// Reads the named member of a form or page through StartTests.Field so tests can reach
        /// private controls.
        /// </summary>
        static T F<T>(object owner, string name) { return StartTests.Field<T>(owner, name); }

        /// <summary>Calls a form's click handler as the user's click does.</summary>
        static void Click(object form, string handler) { StartTests.Call(form, handler, null, EventArgs.Empty); }

        /// <summary>
        /// Runs a statement whose result is ignored; callers build the SQL by concatenation, so
        /// quotes in values must already be doubled.
        /// </summary>
        static void Sql(string sql) { Database.ExecuteNonQuery(sql); }

        /// <summary>
        /// Returns the first column of the first row, or null when there is no row or the value is
        /// DBNull, so callers can assert Null for a cleared column.
        /// </summary>
        static object Scalar(string sql)
        {
            using (var reader = Database.GetDataReader(sql))
                return reader.Read() && !reader.IsDBNull(0) ? reader.GetValue(0) : null;
        }

        /// <summary>
        /// The argument is a table name with an optional WHERE clause; for example, Count("G26")
        /// runs "SELECT COUNT(*) FROM G26".
        /// </summary>
        static long Count(string sql) { return Convert.ToInt64(Scalar("SELECT COUNT(*) FROM " + sql)); }

        /// <summary>The date the given number of days ago, as the program writes dates into its SQL.</summary>
        static string Tag(int daysAgo) { return DateTime.Today.AddDays(-daysAgo).ToShortDateString(); }

        /// <summary>A carrier with a full address, born 1990, who entered the given number of days ago.</summary>
        static int NewCarrier(string nachname, int eingetretenVorTagen = 1000)
        {
            // Telephone, street and postcode are filled so page labels show real values; postcode
            // 1234 is stored as a number, which the page later shows as "01234".
            Sql("INSERT INTO Traeger (Nachname, Vorname, Strasse, Hausnummer, Postleitzahl, Ort, Telefon, Geburtstag, Eintrittsdatum) VALUES ('"
                + nachname + "', 'Max', 'Hauptstraße', '5a', 1234, 'Musterstadt', '0123/45', '01.05.1990', '" + Tag(eingetretenVorTagen) + "')");
            // MAX(ID) is the row just inserted because tests in the "Datenbank" collection are not
            // run in parallel by xUnit.
            return Convert.ToInt32(Scalar("SELECT MAX(ID) FROM Traeger"));
        }

        /// <summary>The rows of a page list as "item name (the record id):sub item|sub item...".</summary>
        static string[] Rows(ListView list)
        {
            // Skip(1) drops the first sub item, which holds the item's own text; the remaining
            // cells are joined by "|", for example "1:" + Tag(100) + "|gut".
            return list.Items.Cast<ListViewItem>().Select(i => i.Name + ":" + string.Join("|", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Skip(1).Select(s => s.Text))).ToArray();
        }

        /// <summary>Opens the page's tab and selects the first row of its list, as the user clicks them.</summary>
        static void Select(TabTraeger page, string tab, string list)
        {
            // The page must be shown before its tab can be switched and its list rows selected.
            page.Show();
            // Calls the handler that a click on the tab label would call, so the list named by the
            // caller becomes the active one.
            StartTests.Call(page, "UpdateTabHighlight", F<Label>(page, tab), EventArgs.Empty);
            // Lets the pending window messages from the tab switch run before the first row is
            // selected.
            Application.DoEvents();
            F<ListView>(page, list).Items[0].Selected = true;
        }

        /// <summary>
        /// Runs the action while a timer answers the modal windows that it opens, in order, with the given answers
        /// (as the user would). Returns the texts of the message boxes shown; fails if a window was left unanswered.
        /// </summary>
        internal static List<string> Answering(Action action, params Action<Form>[] answers)
        {
            // Answers are used strictly in the order given, one per window that appears.
            var pending = new Queue<Action<Form>>(answers);
            // started holds windows already given an answer; finished holds those whose answer has
            // run.
            var started = new HashSet<Form>();
            var finished = new HashSet<Form>();
            var messages = new List<string>();
            var unexpected = new List<string>();
            // This is the Windows Forms timer, so its Tick runs on the UI thread; it keeps firing
            // while a modal dialog runs its own message loop inside action().
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += delegate
                {
                    // A window qualifies if it has not been answered yet, or if it was answered
                    // but is still visible; the second case means the answer did not close it.
                    Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.Visible && (!started.Contains(f) || finished.Contains(f)));
                    if (form == null)
                        return;
                    // A window still open after its answer, or one that appears when no answers
                    // are left, is recorded and closed so that action() can return instead of
                    // blocking.
                    if (started.Contains(form) || pending.Count == 0)
                    {
                        unexpected.Add(form.GetType().Name + " " + MessageText(form));
                        form.Close();
                        return;
                    }
                    started.Add(form);
                    // Only message boxes are recorded as messages, which lets tests compare the
                    // exact texts they expect to be shown.
                    if (form.GetType().Name.Contains("MessageBox"))
                        messages.Add(MessageText(form));
                    Action<Form> answer = pending.Dequeue();
                    // BeginInvoke runs the answer after the Tick handler returns, inside the
                    // dialog's loop; an exception is recorded rather than thrown, so it cannot
                    // escape from the message loop.
                    form.BeginInvoke(new Action(() =>
                    {
                        try { answer(form); }
                        catch (Exception ex) { unexpected.Add(ex.ToString()); }
                        finally { finished.Add(form); }
                    }));
                };
                timer.Start();
                action();
            }
            // An unanswered, repeated or failing window fails the test here, and so does any
            // answer left unused because its window never appeared.
            Assert.Empty(unexpected);
            Assert.Empty(pending);
            return messages;
        }

        static string MessageText(Form form)
        {
            // Message box forms keep their text in a private field "msgbox_text"; other forms fall
            // back to their caption.
            FieldInfo field = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            return field != null ? (string)field.GetValue(form) : form.Text;
        }

        /// <summary>
        /// Setting DialogResult on a modal form closes it and makes ShowDialog return that result,
        /// as a button click would.
        /// </summary>
        internal static readonly Action<Form> Yes = f => f.DialogResult = DialogResult.Yes, No = f => f.DialogResult = DialogResult.No, Ok = f => f.DialogResult = DialogResult.OK;

        [Fact]
        public void NewCarrierWizardSavesTheCarrierWithItsCourseAndLoadOnAnEmptyDatabase()
        {
            // The list ids asserted below (1, 2) rely on the tables being empty after this call.
            StartTests.CreateDatabaseWithAdministrator("pw");
            using (var wizard = new NeuerGeraetetraeger())
            {
                // The control names do not match the values they are given; the query after the
                // wizard shows which column each value is saved to.
                F<TextBox>(wizard, "txtPersonenNummer").Text = "Max";
                F<TextBox>(wizard, "txtNachname").Text = "O'Brien";
                F<TextBox>(wizard, "txtVorname").Text = "Hauptstraße";
                F<TextBox>(wizard, "textBox2").Text = "5a";
                F<TextBox>(wizard, "txtLehrgangOrt").Text = "01234";
                F<TextBox>(wizard, "txtSteckenNummer").Text = "Musterstadt";
                F<DateTimePicker>(wizard, "dtpDatum").Value = new DateTime(1990, 5, 1);
                F<DateTimePicker>(wizard, "dtpLetzteAuslesung").Value = new DateTime(2015, 3, 1);
                F<DateTimePicker>(wizard, "dtpGueltigBis").Value = new DateTime(2016, 6, 1);
                F<CheckBox>(wizard, "cbxAdresseUebernehmen").Checked = false;
                F<TextBox>(wizard, "txtLehrgangName").Text = "CSA-Lehrgang";
                // Each click adds the entry typed just before it to a list in the wizard; the
                // finish handler then saves those entries, and the two counts at the end check
                // them.
                Click(wizard, "btnFunktionHinzufuegen_Click");
                F<DateTimePicker>(wizard, "dtpGeburtsdatum").Value = new DateTime(2016, 7, 1);
                F<TextBox>(wizard, "textBox1").Text = "Übungsstrecke";
                Click(wizard, "btnLehrgangHinzufuegen_Click");
                // The finish handler is called directly with a fresh CancelEventArgs; it must set
                // DialogResult to OK when saving succeeds.
                StartTests.Call(wizard, "WizardControl_FinishClick", null, new CancelEventArgs());
                Assert.Equal(DialogResult.OK, wizard.DialogResult);
            }

            // The apostrophe in O'Brien is doubled to form a SQL literal, and the postcode typed
            // as "01234" is matched as the number 1234.
            int id = Convert.ToInt32(Scalar("SELECT ID FROM Traeger WHERE Nachname = 'O''Brien' AND Vorname = 'Max' AND Strasse = 'Hauptstraße' AND Hausnummer = '5a' "
                + "AND Postleitzahl = 1234 AND Ort = 'Musterstadt' AND Status = 0 AND Austritt IS NULL AND GruppeID IS NULL"));
            TraegerInfo carrier = TraegerInfo.GetById(id);
            Assert.Equal(new DateTime(1990, 5, 1), carrier.Geburtsdatum);
            Assert.Equal(new DateTime(2015, 3, 1), carrier.LehrgangPA);
            Assert.Equal(new DateTime(2016, 6, 1), carrier.LehrgangCSA);
            // The entry stored from dtpGeburtsdatum appears as the carrier's load date, and it
            // counts as passed.
            Assert.Equal(new DateTime(2016, 7, 1), carrier.BelastungDatum);
            Assert.True(carrier.BelastungBestanden);
            Assert.Equal(1, Count("Lehrgaenge WHERE Traeger = " + id + " AND Bezeichnung = 'CSA-Lehrgang' AND HatGueltigBis = 0 AND GueltigBis IS NULL"));
            Assert.Equal(1, Count("Belastungen WHERE Traeger = " + id + " AND Bemerkung = 'Übungsstrecke'"));
        }

        [Fact]
        public void CarrierPageShowsTheRecordItsListsAndItsStatus()
        {
            StartTests.CreateDatabaseWithAdministrator("pw");
            int id = NewCarrier("Mustermann");
            // The next G26 date is two years ahead, so the examination is still valid and its
            // label is shown in green.
            string naechste = DateTime.Today.AddYears(2).ToShortDateString();
            Sql("UPDATE Traeger SET Personalnummer = 'P-7', Truppfuehrer = 1, Bemerkungen = 'Brillenträger' WHERE ID = " + id);
            Sql("INSERT INTO Funktionen (Traeger, Art, Aktiv, Bemerkung) VALUES (" + id + ", 2, 1, 'seit 2021')");
            Sql("INSERT INTO Belastungen (Traeger, Datum, Bestanden, Bemerkung) VALUES (" + id + ", '" + Tag(100) + "', 1, 'gut')");
            Sql("INSERT INTO Belastungen (Traeger, Datum, Bestanden, Bemerkung) VALUES (" + id + ", '" + Tag(10) + "', 0, 'abgebrochen')");
            Sql("INSERT INTO G26 (Traeger, Datum, Bestanden, Naechste, Bemerkung) VALUES (" + id + ", '" + Tag(30) + "', 1, '" + naechste + "', 'o.B.')");
            Sql("INSERT INTO Lehrgaenge (Traeger, Bezeichnung, Datum, Ort) VALUES (" + id + ", 'Maschinist', '01.04.2019', 'Kreis')");

            using (var page = new TabTraeger(id))
            {
                Assert.Equal("Mustermann Max", page.Text);
                // The label names do not follow their content; the expected texts line up position
                // by position with the names in the second array.
                Assert.Equal(new[] { "Hauptstraße 5a", "01234 Musterstadt", "01.05.1990", "keine Angaben", "P-7", "0123/45", "Ja", "Brillenträger" },
                    new[] { "heightLabel", "weightLabel", "ageLabel", "field1Label", "dateOfBirthLabel", "dateStampLabel", "addressLabel", "remarksLabel" }.Select(n => F<Label>(page, n).Text));
                // Only one function exists, so the second value label stays empty; the function's
                // remark is shown in the matching caption label.
                Assert.Equal(new[] { "Tr.F. (aktiv)", "seit 2021", "" },
                    new[] { F<Label[]>(page, "valueLabels")[0].Text, F<Label[]>(page, "captionLabels")[0].Text, F<Label[]>(page, "valueLabels")[1].Text });
                // The passed load (id 1) and the failed one (id 2) are shown in separate lists.
                Assert.Equal(new[] { "1:" + Tag(100) + "|gut" }, Rows(F<ListView>(page, "listViewLoads")));
                Assert.Equal(new[] { "2:" + Tag(10) + "|abgebrochen" }, Rows(F<ListView>(page, "firstListView")));
                Assert.Equal(new[] { "1:" + Tag(30) + "|" + naechste + "|o.B." }, Rows(F<ListView>(page, "basicCoursesList")));
                // The only G26 entry has a next date and is shown in basicCoursesList, so
                // fourthListView stays empty.
                Assert.Empty(F<ListView>(page, "fourthListView").Items);
                Assert.Equal(new[] { "1:Maschinist|01.04.2019|Kreis" }, Rows(F<ListView>(page, "coursesList")));

                // status: no exercise since the entry long ago, the last load failed, G26 valid, no CSA course
                Assert.Equal(new[] { Tag(1000), Tag(1000) + " (Eintritt)", Tag(10) + " (nicht gültig)", Tag(30) + " - " + naechste, "keine Angaben", "Nein" },
                    new[] { "row8Label", "endDateLabel", "reminderLabel", "commentLabel", "resultLabel", "row7Label" }.Select(n => F<Label>(page, n).Text));
                // Red marks the missing CSA course and green marks the valid G26.
                Assert.Equal(Color.Red, F<Label>(page, "row7Label").ForeColor);
                Assert.Equal(Color.Green, F<Label>(page, "commentLabel").ForeColor);
            }
        }

        [Fact]
        public void PersonalDataDialogSavesAndThePageShowsIt()
        {
            StartTests.CreateDatabaseWithAdministrator("pw");
            using (var page = new TabTraeger(NewCarrier("Mustermann")))
            {
                // The name is typed with spaces around it, but the name label shows "Mustermann
                // Moritz", so the value is saved trimmed.
                Answering(() => Click(page, "EditPersonalData"), dialog => { F<TextBox>(dialog, "ttxVorname").Text = " Moritz ";
                    F<TextBox>(dialog, "ttxPostleitzahl").Text = "54321"; F<TextBox>(dialog, "ttxTelefon").Text = "0987/6"; Click(dialog, "button1_Click"); });
                Assert.Equal(new[] { "Mustermann Moritz", "54321 Musterstadt", "0987/6", "01.05.1990" },
                    new[] { "nameLabel", "weightLabel", "dateStampLabel", "ageLabel" }.Select(n => F<Label>(page, n).Text));
            }
        }

        [Fact]
        public void G26DialogAddsEditsAndThePageDeletesExaminations()
        {
            StartTests.CreateDatabaseWithAdministrator("pw");
            using (var page = new TabTraeger(NewCarrier("Mustermann")))
            {
                string naechste = DateTime.Today.AddYears(3).ToShortDateString();
                // dtFristDate becomes the examination date and dtFristTime the next due date, as
                // the expected row shows.
                Answering(() => Click(page, "AddExam"), dialog => { F<DateTimePicker>(dialog, "dtFristDate").Value = DateTime.Today.AddDays(-10);
                    F<DateTimePicker>(dialog, "dtFristTime").Value = DateTime.Today.AddYears(3); F<TextBox>(dialog, "tbRemarks").Text = "o.B.";
                    Click(dialog, "btnSpeichern_Click"); });
                // This first row is checked with id 1, because the G26 table was empty before the
                // dialog saved it.
                Assert.Equal(new[] { "1:" + Tag(10) + "|" + naechste + "|o.B." }, Rows(F<ListView>(page, "basicCoursesList")));

                // editing the date keeps the remark
                Select(page, "dateLabel", "basicCoursesList");
                Answering(() => Click(page, "EditSelectedExam"), dialog => { F<DateTimePicker>(dialog, "dtFristDate").Value = DateTime.Today.AddDays(-11);
                    Click(dialog, "btnSpeichern_Click"); });
                Assert.Equal(new[] { "1:" + Tag(11) + "|" + naechste + "|o.B." }, Rows(F<ListView>(page, "basicCoursesList")));

                // EditExam opens the dialog for a new entry (id 2) without a next date; that entry
                // is listed in fourthListView, not in basicCoursesList.
                Answering(() => Click(page, "EditExam"), dialog => { F<DateTimePicker>(dialog, "dtFristDate").Value = DateTime.Today.AddDays(-400);
                    Click(dialog, "btnSpeichern_Click"); });
                Assert.Equal(new[] { "2:" + Tag(400) + "|" }, Rows(F<ListView>(page, "fourthListView")));

                Select(page, "dateLabel", "basicCoursesList");
                // Each removal asks for confirmation, answered Yes; together they must leave no
                // G26 rows in the table.
                Answering(() => Click(page, "RemoveBasicCourse"), Yes);
                Select(page, "dateLabel", "fourthListView");
                Answering(() => Click(page, "RemovePerson"), Yes);
                Assert.Empty(F<ListView>(page, "basicCoursesList").Items);
                Assert.Empty(F<ListView>(page, "fourthListView").Items);
                Assert.Equal(0, Count("G26"));
            }
        }

        [Fact]
        public void LoadDialogAddsEditsAndThePageDeletesLoads()
        {
            StartTests.CreateDatabaseWithAdministrator("pw");
            using (var page = new TabTraeger(NewCarrier("Mustermann")))
            {
                Answering(() => Click(page, "AddExertion"), dialog => { F<DateTimePicker>(dialog, "dtDatum").Value = DateTime.Today.AddDays(-5);
                    F<TextBox>(dialog, "tbRemarks").Text = "Übungsstrecke"; Click(dialog, "btnSpeichern_Click"); });
                // AddExertion saves the load as a passed one, so it appears in listViewLoads.
                Assert.Equal(new[] { "1:" + Tag(5) + "|Übungsstrecke" }, Rows(F<ListView>(page, "listViewLoads")));

                // editing the date keeps the remark
                Select(page, "labelTabThree", "listViewLoads");
                Answering(() => Click(page, "EditSelectedLoad"), dialog => { F<DateTimePicker>(dialog, "dtDatum").Value = DateTime.Today.AddDays(-6);
                    Click(dialog, "btnSpeichern_Click"); });
                Assert.Equal(new[] { "1:" + Tag(6) + "|Übungsstrecke" }, Rows(F<ListView>(page, "listViewLoads")));

                // This entry (id 2) is listed in firstListView; it is newer than the edited one at
                // six days, so it decides the status label below.
                Answering(() => Click(page, "EditExertion"), dialog => { F<DateTimePicker>(dialog, "dtDatum").Value = DateTime.Today.AddDays(-5);
                    F<TextBox>(dialog, "tbRemarks").Text = "abgebrochen"; Click(dialog, "btnSpeichern_Click"); });
                Assert.Equal(new[] { "2:" + Tag(5) + "|abgebrochen" }, Rows(F<ListView>(page, "firstListView")));
                // The latest load shown with "(nicht gültig)" makes the carrier unfit by load, as
                // in the page test.
                Assert.Equal(Tag(5) + " (nicht gültig)", F<Label>(page, "reminderLabel").Text);

                Select(page, "labelTabThree", "listViewLoads");
                // CheckLoadRules and CheckExertionRules each delete the selected row after the Yes
                // answer; the table must end up empty.
                Answering(() => Click(page, "CheckLoadRules"), Yes);
                Select(page, "labelTabThree", "firstListView");
                Answering(() => Click(page, "CheckExertionRules"), Yes);
                Assert.Empty(F<ListView>(page, "listViewLoads").Items);
                Assert.Empty(F<ListView>(page, "firstListView").Items);
                Assert.Equal(0, Count("Belastungen"));
            }
        }

        [Fact]
        public void CourseDialogAddsEditsAndThePageDeletesCourses()
        {
            StartTests.CreateDatabaseWithAdministrator("pw");
            using (var page = new TabTraeger(NewCarrier("Mustermann")))
            {
                // Name, place and start date are saved together, and all three appear in one list
                // row.
                Answering(() => Click(page, "AddCourse"), dialog => { F<TextBox>(dialog, "txtBezeichnung").Text = "CSA-Träger"; F<TextBox>(dialog, "txtOrt").Text = "Kreis";
                    F<DateTimePicker>(dialog, "dtpVom").Value = new DateTime(2020, 3, 1); Click(dialog, "btnOk_Click"); });
                Assert.Equal(new[] { "1:CSA-Träger|01.03.2020|Kreis" }, Rows(F<ListView>(page, "coursesList")));
                // The course's start date is also shown on the page's status label ownerLabel.
                Assert.Equal("01.03.2020", F<Label>(page, "ownerLabel").Text);

                // editing the date keeps name and place
                Select(page, "labelTabFive", "coursesList");
                // Only the start date changes; name and place come back unchanged from the stored
                // row.
                Answering(() => Click(page, "EditCourse"), dialog => { F<DateTimePicker>(dialog, "dtpVom").Value = new DateTime(2021, 3, 1); Click(dialog, "btnOk_Click"); });
                Assert.Equal(new[] { "1:CSA-Träger|01.03.2021|Kreis" }, Rows(F<ListView>(page, "coursesList")));

                Select(page, "labelTabFive", "coursesList");
                Answering(() => Click(page, "RemoveCourse"), Yes);
                Assert.Empty(F<ListView>(page, "coursesList").Items);
                Assert.Equal(0, Count("Lehrgaenge"));
            }
        }

        [Fact]
        public void MembershipDialogSavesTheLeavingAndThePageShowsIt()
        {
            StartTests.CreateDatabaseWithAdministrator("pw");
            using (var page = new TabTraeger(NewCarrier("Mustermann")))
            {
                // Choosing index 1 and an exit date marks the carrier as having left; the page
                // shows the exit date with "(ausgeschieden)".
                Answering(() => Click(page, "EditBasicCourses"), dialog => { F<ComboBox>(dialog, "cmbBasislehrgnag").SelectedIndex = 1;
                    F<DateTimePicker>(dialog, "dtpBis").Value = DateTime.Today.AddDays(-5); Click(dialog, "btnOk_Click"); });
                Assert.Equal(Tag(5) + " (ausgeschieden)", F<Label>(page, "field1Label").Text);
                // The membership span runs from the entry 1000 days ago to the exit five days ago.
                Assert.Equal(Tag(1000) + " - " + Tag(5), F<Label>(page, "legendLabel").Text);
                // After leaving, the only carrier is no longer among those TraegerInfo.Get(true)
                // returns.
                Assert.Empty(TraegerInfo.Get(true));
            }
        }

        [Fact]
        public void FunctionsDialogKeepsTheOldAddsNewFunctionsAndThePageShowsThem()
        {
            StartTests.CreateDatabaseWithAdministrator("pw");
            int id = NewCarrier("Mustermann");
            // An inactive function stored beforehand must survive the dialog's save next to the
            // new one.
            Sql("INSERT INTO Funktionen (Traeger, Art, Aktiv, Bemerkung) VALUES (" + id + ", 1, 0, 'früher')");
            using (var page = new TabTraeger(id))
            {
                // Index 2 with Aktiv checked is added to the dialog's list first, then everything
                // is saved in a second step.
                Answering(() => Click(page, "EditContacts"), dialog => { F<ComboBox>(dialog, "cbArt").SelectedIndex = 2; F<CheckBox>(dialog, "cbAktiv").Checked = true;
                    F<TextBox>(dialog, "tbBemerkung").Text = "seit 2021"; Click(dialog, "btnHinzufuegen_Click"); Click(dialog, "btnSpeichern_Click"); });
                Label[] values = F<Label[]>(page, "valueLabels"), captions = F<Label[]>(page, "captionLabels");
                // The old function is listed first; the third value label is empty because there
                // are only two functions.
                Assert.Equal(new[] { "Truppm. (nicht aktiv)", "früher", "Gr.Füh. (aktiv)", "seit 2021", "" },
                    new[] { values[0].Text, captions[0].Text, values[1].Text, captions[1].Text, values[2].Text });
            }
        }

        [Fact]
        public void RemarksDialogSavesOnOkOnlyAndThePageShowsIt()
        {
            StartTests.CreateDatabaseWithAdministrator("pw");
            using (var page = new TabTraeger(NewCarrier("Mustermann")))
            {
                // The apostrophes must survive the round trip through SQL and come back unchanged
                // in the label.
                Answering(() => Click(page, "EditRemarks"), dialog => { F<TextBox>(dialog, "textBoxBemerkungen").Text = "Brillenträger, 'Maske M'";
                    Click(dialog, "buttonOk_Click"); });
                Assert.Equal("Brillenträger, 'Maske M'", F<Label>(page, "remarksLabel").Text);

                // Cancel must leave the stored remark and the label untouched.
                Answering(() => Click(page, "EditRemarks"), dialog => { F<TextBox>(dialog, "textBoxBemerkungen").Text = "verworfen"; Click(dialog, "buttonCancel_Click"); });
                Assert.Equal("Brillenträger, 'Maske M'", F<Label>(page, "remarksLabel").Text);
            }
        }

        [Fact]
        public void PhotoIsSavedShownAgainAndCleared()
        {
            StartTests.CreateDatabaseWithAdministrator("pw");
            int id = NewCarrier("Mustermann");
            using (var page = new TabTraeger(id))
            {
                // A blank 40×50 bitmap is enough, because only its size is compared after
                // reloading.
                F<DevExpress.XtraEditors.PictureEdit>(page, "photoPicture").Image = new Bitmap(40, 50);
                Click(page, "SavePhoto");
            }
            // A second page built from the same id proves that the photo was stored rather than
            // only kept in the control.
            using (var page = new TabTraeger(id))
            {
                var photo = F<DevExpress.XtraEditors.PictureEdit>(page, "photoPicture");
                Assert.Equal(new Size(40, 50), photo.Image.Size);
                // The second context menu entry clears the photo, and the Foto column must become
                // NULL.
                photo.ContextMenuStrip.Items[1].PerformClick();
                Assert.Null(Scalar("SELECT Foto FROM Traeger WHERE ID = " + id));
            }
        }

        [Fact]
        public void PrintingAChosenYearReachesTheReportAndCancelPrintsNothing()
        {
            StartTests.CreateDatabaseWithAdministrator("pw");
            using (var page = new TabTraeger(NewCarrier("Mustermann")))
            {
                // Cancelling the year dialog must not open any print preview.
                Answering(() => StartTests.Call(page, "PrintYearReport", null, null), dialog => F<Button>(dialog, "btnAbbrechen").PerformClick());
                Assert.Empty(Application.OpenForms.OfType<PrintPreviewFormEx>());

                Answering(() => StartTests.Call(page, "PrintYearReport", null, null), dialog => { F<NumericUpDown>(dialog, "nudJahr").Value = 2020;
                    Click(dialog, "btnOk_Click"); });
                // The preview opened by the second call is found among the open forms and disposed
                // when the test is done with it.
                using (PrintPreviewFormEx preview = Application.OpenForms.OfType<PrintPreviewFormEx>().Single())
                {
                    Assert.EndsWith("Mustermann Max", preview.Text);
                    // At least one printed brick must end with the chosen year, which shows that
                    // the year was passed on to the report.
                    Assert.Contains(preview.PrintingSystem.Pages.Cast<Page>().SelectMany(p => p.Bricks), b => b.Text != null && b.Text.EndsWith(" 2020"));
                }
            }
        }

        [Fact]
        public void WizardRefusesMissingOrWrongPersonalAndEntryData()
        {
            StartTests.CreateDatabaseWithAdministrator("pw");
            using (var wizard = new NeuerGeraetetraeger())
            {
                bool accepted = true;
                // Calls the wizard's Next handler for the named page; a handler that sets Handled
                // keeps the wizard on that page, which is read as refused.
                Func<string, Action<Form>, List<string>> next = (page, answer) => Answering(() =>
                {
                    var e = new WizardCommandButtonClickEventArgs(F<BaseWizardPage>(wizard, page));
                    StartTests.Call(wizard, "WizardControl_NextClick", null, e);
                    accepted = !e.Handled;
                }, answer == null ? new Action<Form>[0] : new[] { answer });

                Assert.Equal(new[] { "Bitte den Vornamen angeben!" }, next("PersoenlicheDaten", Ok));
                F<TextBox>(wizard, "txtPersonenNummer").Text = "Max";
                Assert.Equal(new[] { "Bitte den Nachnamen angeben!" }, next("PersoenlicheDaten", Ok));
                Assert.False(accepted);
                F<TextBox>(wizard, "txtNachname").Text = "Mustermann";
                F<DateTimePicker>(wizard, "dtpDatum").Value = DateTime.Today.AddYears(-17);
                // A birth date 17 years back triggers a question; No keeps the wizard on the page
                // and Yes lets it move on.
                Assert.Equal(new[] { "Der Geräteträger ist jünger als 18 Jahre. Trotzdem fortfahren?" }, next("PersoenlicheDaten", No));
                Assert.False(accepted);
                next("PersoenlicheDaten", Yes);
                Assert.True(accepted);

                // the address is required only when the setting says so, with a postcode of five digits
                F<DateTimePicker>(wizard, "dtpDatum").Value = new DateTime(1990, 5, 1);
                F<TextBox>(wizard, "txtLehrgangOrt").Text = "1234x";
                AppSettings.Set("AdressdatenOptional", bool.FalseString);
                try
                {
                    Assert.Equal(new[] { "Bitte die Straße angeben!" }, next("PersoenlicheDaten", Ok));
                    F<TextBox>(wizard, "txtVorname").Text = "Hauptstraße";
                    F<TextBox>(wizard, "textBox2").Text = "5a";
                    Assert.Equal(new[] { "Die PLZ darf nur Ziffern enthalten." }, next("PersoenlicheDaten", Ok));
                    Assert.False(accepted);
                }
                finally
                {
                    // The setting is restored even when an assertion fails, because the rest of
                    // this test expects the address to be optional.
                    AppSettings.Set("AdressdatenOptional", bool.TrueString);
                }
                // With the address optional, the same wrong postcode passes without any message.
                next("PersoenlicheDaten", null);
                Assert.True(accepted);

                F<DateTimePicker>(wizard, "dtpLetzteAuslesung").Value = DateTime.Today.AddDays(1);
                Assert.Equal(new[] { "Das Eintrittsdatum darf nicht in der Zukunft liegen." }, next("FeuerwehrAngaben", Ok));
                F<DateTimePicker>(wizard, "dtpLetzteAuslesung").Value = new DateTime(2015, 3, 1);
                // Index 1 enables an exit date; 1 March 2014 lies before the entry on 1 March 2015
                // and is refused.
                F<ComboBox>(wizard, "cbxStantort").SelectedIndex = 1;
                F<DateTimePicker>(wizard, "dateTimePicker1").Value = new DateTime(2014, 3, 1);
                Assert.Equal(new[] { "Das Austrittsdatum muss nach dem Eintrittsdatum liegen." }, next("FeuerwehrAngaben", Ok));
                Assert.False(accepted);

                // with the address optional a wrong postcode is saved as none
                StartTests.Call(wizard, "WizardControl_FinishClick", null, new CancelEventArgs());
            }
            // The postcode "1234x" that was accepted while the address was optional is stored as
            // 0.
            Assert.Equal(0L, Convert.ToInt64(Scalar("SELECT Postleitzahl FROM Traeger WHERE Nachname = 'Mustermann'")));
        }

        [Fact]
        public void EditDialogsRefuseEmptyNamesClashingDatesAndDatesInTheFuture()
        {
            StartTests.CreateDatabaseWithAdministrator("pw");
            int id = NewCarrier("Mustermann");
            Sql("INSERT INTO G26 (Traeger, Datum, Bestanden, Naechste) VALUES (" + id + ", '" + Tag(10) + "', 1, '01.01.2040')");
            Sql("INSERT INTO Belastungen (Traeger, Datum, Bestanden) VALUES (" + id + ", '" + Tag(10) + "', 1)");
            // Each refused save must show exactly one message, closed with OK, and write nothing.
            Func<Form, string, List<string>> save = (dialog, handler) => Answering(() => Click(dialog, handler), Ok);

            using (var dialog = new BearbeitePersoenlicheDaten(id))
            {
                // A name of only a space counts as empty, and the stored surname stays unchanged.
                F<TextBox>(dialog, "ttxNachname").Text = " ";
                Assert.Equal(new[] { "Bitte den Nachnamen angeben!" }, save(dialog, "button1_Click"));
                Assert.Equal("Mustermann", Scalar("SELECT Nachname FROM Traeger"));
            }
            using (var dialog = new BearbeiteLehrgang(0, id))
            {
                Assert.Equal(new[] { "Bitte geben Sie eine Bezeichnung für den Lehrgang ein." }, save(dialog, "btnOk_Click"));
                Assert.Equal(0, Count("Lehrgaenge"));
            }
            using (var dialog = new BearbeiteG26(0, id, true))
            {
                F<DateTimePicker>(dialog, "dtFristDate").Value = DateTime.Today.AddDays(-10);
                // The new examination falls on the same day as the seeded one (ten days ago) and
                // clashes with it.
                Assert.Equal(new[] { "Es existiert bereits zu diesem Zeitpunkt ein G26-Eintrag für den Träger!" }, save(dialog, "btnSpeichern_Click"));
                F<DateTimePicker>(dialog, "dtFristDate").Value = DateTime.Today.AddDays(-9);
                // The next due date equals the examination date, which is refused even though the
                // day itself no longer clashes.
                F<DateTimePicker>(dialog, "dtFristTime").Value = DateTime.Today.AddDays(-9);
                Assert.Equal(new[] { "Der Gültigkeitszeitpunkt darf nicht der Untersuchungszeipunkt sein!" }, save(dialog, "btnSpeichern_Click"));
                Assert.Equal(1, Count("G26"));
            }
            using (var dialog = new BearbeiteBelastung(0, id, true))
            {
                // The clash is found at nine in the morning on the seeded day, so the check
                // compares calendar days rather than exact times.
                F<DateTimePicker>(dialog, "dtDatum").Value = DateTime.Today.AddDays(-10).AddHours(9);
                Assert.Equal(new[] { "Es existiert bereits zu diesem Zeitpunkt eine Belastungsübung für den Träger!" }, save(dialog, "btnSpeichern_Click"));
                F<DateTimePicker>(dialog, "dtDatum").Value = DateTime.Today.AddDays(1);
                Assert.Equal(new[] { "Das Datum darf nicht in der Zukunft liegen." }, save(dialog, "btnSpeichern_Click"));
                Assert.Equal(1, Count("Belastungen"));
            }
            using (var dialog = new BearbeiteBasislehrgaenge(id))
            {
                F<ComboBox>(dialog, "cmbBasislehrgnag").SelectedIndex = 2;
                // An exit 2000 days ago lies before the entry 1000 days ago and is refused,
                // leaving the carrier active.
                F<DateTimePicker>(dialog, "dtpBis").Value = DateTime.Today.AddDays(-2000);
                Assert.Equal(new[] { "Das Austrittsdatum muss nach dem Eintrittsdatum liegen." }, save(dialog, "btnOk_Click"));
                Assert.Equal(1, Count("Traeger WHERE Status = 0 AND Austritt IS NULL"));
            }
        }

        [Fact]
        public void FitnessNeedsRecentTheoryPracticeLoadAndValidG26AndForCsaACourseAndRecentCsaPractice()
        {
            StartTests.CreateDatabaseWithAdministrator("pw");
            // "Neu" entered 30 days ago and "Mustermann" 1000 days ago; the ids differ only in
            // insertion order.
            int neu = NewCarrier("Neu", 30), id = NewCarrier("Mustermann");
            TraegerInfo t = TraegerInfo.GetById(neu);
            // With no exercises at all, the recent entry alone satisfies theory and practice, but
            // none of the other checks.
            Assert.True(t.TauglichPATheorie && t.TauglichPAPraxis, "a new carrier counts theory and practice from his entry");
            Assert.False(t.TauglichBelastung || t.TauglichG26 || t.TauglichPA || t.TauglichCSA);

            t = TraegerInfo.GetById(id);
            Assert.False(t.TauglichPATheorie || t.TauglichPAPraxis);
            Sql("INSERT INTO Uebungen (Datum, Theorie, Praxis) VALUES ('" + Tag(300) + "', 1, 0)");
            Sql("INSERT INTO Uebungen (Datum, Theorie, Praxis) VALUES ('" + Tag(400) + "', 0, 1)");
            // The exercise ids 1 and 2 follow the insertion order into an empty table.
            Sql("INSERT INTO Anwesenheit (ÜbungID, TruppID) VALUES (1, " + id + "), (2, " + id + ")");
            t = TraegerInfo.GetById(id);
            Assert.True(t.TauglichPATheorie);
            // Theory 300 days ago still counts, but practice 400 days ago is outside the
            // twelve-month window.
            Assert.False(t.TauglichPAPraxis, "a practice more than 12 months ago");
            Sql("INSERT INTO Einsaetze (Alarmzeit) VALUES ('" + Tag(20) + "')");
            Sql("INSERT INTO Einsatz_Anwesenheit (EinsatzID, TraegerID) VALUES (1, " + id + ")");
            Assert.True(TraegerInfo.GetById(id).TauglichPAPraxis, "a deployment counts as practice");

            // Loads are judged by the most recent one: first too old, then a failed one ten days
            // ago, and finally a passed one five days ago.
            Sql("INSERT INTO Belastungen (Traeger, Datum, Bestanden) VALUES (" + id + ", '" + Tag(400) + "', 1)");
            Assert.False(TraegerInfo.GetById(id).TauglichBelastung, "a load more than 12 months ago");
            Sql("INSERT INTO Belastungen (Traeger, Datum, Bestanden) VALUES (" + id + ", '" + Tag(10) + "', 0)");
            Assert.False(TraegerInfo.GetById(id).TauglichBelastung, "the last load failed");
            Sql("INSERT INTO Belastungen (Traeger, Datum, Bestanden) VALUES (" + id + ", '" + Tag(5) + "', 1)");
            Assert.True(TraegerInfo.GetById(id).TauglichBelastung);

            // The G26 entries work the same way: the next date has passed, then the newest entry
            // failed, and finally a passed one is due 30 days ahead (Tag(-30)).
            Sql("INSERT INTO G26 (Traeger, Datum, Bestanden, Naechste) VALUES (" + id + ", '" + Tag(1100) + "', 1, '" + Tag(1) + "')");
            Assert.False(TraegerInfo.GetById(id).TauglichG26, "G26 due yesterday");
            Sql("INSERT INTO G26 (Traeger, Datum, Bestanden, Naechste) VALUES (" + id + ", '" + Tag(3) + "', 0, NULL)");
            Assert.False(TraegerInfo.GetById(id).TauglichG26, "the last G26 failed");
            Sql("INSERT INTO G26 (Traeger, Datum, Bestanden, Naechste) VALUES (" + id + ", '" + Tag(2) + "', 1, '" + Tag(-30) + "')");
            t = TraegerInfo.GetById(id);
            // With theory, practice, load and G26 all satisfied, the carrier is fit for PA, but
            // CSA also needs a course.
            Assert.True(t.TauglichG26 && t.TauglichPA);
            Assert.False(t.TauglichCSA, "no CSA course");

            Sql("INSERT INTO Lehrgaenge (Traeger, Bezeichnung, Datum) VALUES (" + id + ", 'CSA-Träger', '" + Tag(800) + "')");
            Sql("INSERT INTO Uebungen (Datum, Theorie, Praxis) VALUES ('" + Tag(30) + "', 0, 1)");
            // Both trupps belong to exercise 3, held 30 days ago; one with Ausruestung 1 does not
            // count for CSA, and one with Ausruestung 3 does.
            Sql("INSERT INTO TruppUebung (UebungID, Ausruestung) VALUES (3, 1)");
            Sql("INSERT INTO TruppUebungMitglieder (Trupp, TraegerID) VALUES (1, " + id + ")");
            Assert.False(TraegerInfo.GetById(id).TauglichCSA, "an old CSA course and only a PA trupp since");
            Sql("INSERT INTO TruppUebung (UebungID, Ausruestung) VALUES (3, 3)");
            Sql("INSERT INTO TruppUebungMitglieder (Trupp, TraegerID) VALUES (2, " + id + ")");
            Assert.True(TraegerInfo.GetById(id).TauglichCSA);

            // A failed load yesterday becomes the latest load, which removes PA fitness and with
            // it CSA, while CSA practice alone still holds.
            Sql("INSERT INTO Belastungen (Traeger, Datum, Bestanden) VALUES (" + id + ", '" + Tag(1) + "', 0)");
            t = TraegerInfo.GetById(id);
            Assert.False(t.TauglichPA || t.TauglichCSA, "CSA needs fitness for PA");
            Assert.True(t.TauglichCSAPraxis);
        }
    }
}

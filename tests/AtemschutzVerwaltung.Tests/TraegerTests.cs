using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraWizard;
using FenlaLia.AtemschutzVerwaltung.v1;
using FenlaLia.AtemschutzVerwaltung.v1.Assistenten;
using FenlaLia.AtemschutzVerwaltung.v1.Model;
using FenlaLia.AtemschutzVerwaltung.v1.Pages;
using Xunit;

namespace AtemschutzVerwaltung.Tests
{
    /// <summary>The carrier (Träger): new-carrier wizard, carrier page, its edit dialogs and the fitness rules.</summary>
    [Collection("Datenbank")]
    public class TraegerTests
    {
        static T F<T>(object owner, string name) { return StartTests.Field<T>(owner, name); }

        static object Scalar(string sql)
        {
            using (var reader = Database.GetDataReader(sql))
                return reader.Read() && !reader.IsDBNull(0) ? reader.GetValue(0) : null;
        }

        static long Count(string sql) { return Convert.ToInt64(Scalar("SELECT COUNT(*) FROM " + sql)); }

        static string Iso(DateTime date) { return "'" + date.ToString("yyyy-MM-dd") + "'"; }

        /// <summary>A carrier with a full address, born 1990, who entered the given number of days ago.</summary>
        static int NewCarrier(string nachname, int eingetretenVorTagen = 1000)
        {
            Database.ExecuteNonQuery("INSERT INTO Traeger (Nachname, Vorname, Strasse, Hausnummer, Postleitzahl, Ort, Telefon, Geburtstag, Eintrittsdatum) VALUES ('"
                + nachname + "', 'Max', 'Hauptstraße', '5a', 1234, 'Musterstadt', '0123/45', '1990-05-01', " + Iso(DateTime.Today.AddDays(-eingetretenVorTagen)) + ")");
            return Convert.ToInt32(Scalar("SELECT MAX(ID) FROM Traeger"));
        }

        static string[] Rows(ListView list)
        {
            return list.Items.Cast<ListViewItem>().Select(i => i.Name + ":" + string.Join("|", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Skip(1).Select(s => s.Text))).ToArray();
        }

        /// <summary>Opens the page's tab and selects a row of its list, as the user clicks them.</summary>
        static void Select(TabTraeger page, string tab, ListView list, int index)
        {
            page.Show();
            StartTests.Call(page, "UpdateTabHighlight", F<Label>(page, tab), EventArgs.Empty);
            Application.DoEvents();
            list.SelectedItems.Clear();
            list.Items[index].Selected = true;
        }

        /// <summary>
        /// Runs the action while a timer answers the modal windows that it opens, in order, with the given answers
        /// (as the user would). Returns the texts of the message boxes shown; fails if a window was left unanswered.
        /// </summary>
        static List<string> Answering(Action action, params Action<Form>[] answers)
        {
            var pending = new Queue<Action<Form>>(answers);
            var started = new HashSet<Form>();
            var finished = new HashSet<Form>();
            var messages = new List<string>();
            var unexpected = new List<string>();
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += delegate
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (!form.Modal || !form.Visible || (started.Contains(form) && !finished.Contains(form)))
                            continue;
                        if (started.Contains(form) || pending.Count == 0)
                        {
                            unexpected.Add(form.GetType().Name + " " + MessageText(form));
                            form.Close();
                            return;
                        }
                        started.Add(form);
                        if (form.GetType().Name.Contains("MessageBox"))
                            messages.Add(MessageText(form));
                        Action<Form> answer = pending.Dequeue();
                        form.BeginInvoke(new Action(() => { try { answer(form); } finally { finished.Add(form); } }));
                        return;
                    }
                };
                timer.Start();
                action();
            }
            Assert.Empty(unexpected);
            Assert.Empty(pending);
            return messages;
        }

        static string MessageText(Form form)
        {
            FieldInfo field = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            return field != null ? (string)field.GetValue(form) : form.Text;
        }

        /// <summary>Presses the message box button that gives the result.</summary>
        static Action<Form> Press(DialogResult result)
        {
            return form => form.DialogResult = result;
        }

        static readonly Action<Form> Yes = Press(DialogResult.Yes), No = Press(DialogResult.No), Ok = Press(DialogResult.OK);

        [Fact]
        public void NewCarrierWizardSavesTheCarrierWithItsCourseAndLoadOnAnEmptyDatabase()
        {
            StartTests.CreateDatabaseWithAdministrator("pw");
            using (var wizard = new NeuerGeraetetraeger())
            {
                F<TextBox>(wizard, "txtPersonenNummer").Text = "Max";
                F<TextBox>(wizard, "txtNachname").Text = "O'Brien";
                F<TextBox>(wizard, "txtVorname").Text = "Hauptstraße";
                F<TextBox>(wizard, "textBox2").Text = "5a";
                F<TextBox>(wizard, "txtLehrgangOrt").Text = "01234";
                F<TextBox>(wizard, "txtSteckenNummer").Text = "Musterstadt";
                F<DateTimePicker>(wizard, "dtpDatum").Value = new DateTime(1990, 5, 1);
                var next = new WizardCommandButtonClickEventArgs(F<BaseWizardPage>(wizard, "PersoenlicheDaten"));
                StartTests.Call(wizard, "WizardControl_NextClick", null, next);
                Assert.False(next.Handled);

                F<DateTimePicker>(wizard, "dtpLetzteAuslesung").Value = new DateTime(2015, 3, 1);
                next = new WizardCommandButtonClickEventArgs(F<BaseWizardPage>(wizard, "FeuerwehrAngaben"));
                StartTests.Call(wizard, "WizardControl_NextClick", null, next);
                Assert.False(next.Handled);

                F<DateTimePicker>(wizard, "dtpGueltigBis").Value = new DateTime(2016, 6, 1);
                F<CheckBox>(wizard, "cbxAdresseUebernehmen").Checked = false;
                F<TextBox>(wizard, "txtLehrgangName").Text = "CSA-Lehrgang";
                StartTests.Call(wizard, "btnFunktionHinzufuegen_Click", null, EventArgs.Empty);
                F<DateTimePicker>(wizard, "dtpGeburtsdatum").Value = new DateTime(2016, 7, 1);
                F<TextBox>(wizard, "textBox1").Text = "Übungsstrecke";
                StartTests.Call(wizard, "btnLehrgangHinzufuegen_Click", null, EventArgs.Empty);
                StartTests.Call(wizard, "WizardControl_FinishClick", null, new CancelEventArgs());
                Assert.Equal(DialogResult.OK, wizard.DialogResult);
            }

            int id = Convert.ToInt32(Scalar("SELECT ID FROM Traeger WHERE Nachname = 'O''Brien' AND Vorname = 'Max' AND Strasse = 'Hauptstraße' AND Hausnummer = '5a' "
                + "AND Postleitzahl = 1234 AND Ort = 'Musterstadt' AND Status = 0 AND Austritt IS NULL AND GruppeID IS NULL"));
            TraegerInfo carrier = TraegerInfo.GetById(id);
            Assert.Equal(new DateTime(1990, 5, 1), carrier.Geburtsdatum);
            Assert.Equal(new DateTime(2015, 3, 1), carrier.LehrgangPA);
            Assert.Equal(new DateTime(2016, 6, 1), carrier.LehrgangCSA);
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
            Database.ExecuteNonQuery("UPDATE Traeger SET Personalnummer = 'P-7', Truppfuehrer = 1, Bemerkungen = 'Brillenträger' WHERE ID = " + id);
            Database.ExecuteNonQuery("INSERT INTO Funktionen (Traeger, Art, Aktiv, Bemerkung) VALUES (" + id + ", 2, 1, 'seit 2021')");
            Database.ExecuteNonQuery("INSERT INTO Belastungen (Traeger, Datum, Bestanden, Bemerkung) VALUES (" + id + ", " + Iso(DateTime.Today.AddDays(-100)) + ", 1, 'gut')");
            Database.ExecuteNonQuery("INSERT INTO Belastungen (Traeger, Datum, Bestanden, Bemerkung) VALUES (" + id + ", " + Iso(DateTime.Today.AddDays(-10)) + ", 0, 'abgebrochen')");
            Database.ExecuteNonQuery("INSERT INTO G26 (Traeger, Datum, Bestanden, Naechste, Bemerkung) VALUES (" + id + ", " + Iso(DateTime.Today.AddDays(-30)) + ", 1, " + Iso(DateTime.Today.AddYears(2)) + ", 'o.B.')");
            Database.ExecuteNonQuery("INSERT INTO Lehrgaenge (Traeger, Bezeichnung, Datum, Ort) VALUES (" + id + ", 'Maschinist', '2019-04-01', 'Kreis')");
            string d100 = DateTime.Today.AddDays(-100).ToShortDateString(), d10 = DateTime.Today.AddDays(-10).ToShortDateString();
            string d30 = DateTime.Today.AddDays(-30).ToShortDateString(), entry = DateTime.Today.AddDays(-1000).ToShortDateString();

            using (var page = new TabTraeger(id))
            {
                Assert.Equal("Mustermann Max", page.Text);
                Assert.Equal("Hauptstraße 5a", F<Label>(page, "heightLabel").Text);
                Assert.Equal("01234 Musterstadt", F<Label>(page, "weightLabel").Text);
                Assert.Equal("01.05.1990", F<Label>(page, "ageLabel").Text);
                Assert.Equal("keine Angaben", F<Label>(page, "field1Label").Text);
                Assert.Equal("P-7", F<Label>(page, "dateOfBirthLabel").Text);
                Assert.Equal("0123/45", F<Label>(page, "dateStampLabel").Text);
                Assert.Equal("Ja", F<Label>(page, "addressLabel").Text);
                Assert.Equal("Brillenträger", F<Label>(page, "remarksLabel").Text);
                Assert.Equal("Tr.F. (aktiv)", F<Label[]>(page, "valueLabels")[0].Text);
                Assert.Equal("seit 2021", F<Label[]>(page, "captionLabels")[0].Text);
                Assert.Equal("", F<Label[]>(page, "valueLabels")[1].Text);

                int load = Convert.ToInt32(Scalar("SELECT ID FROM Belastungen WHERE Bestanden = 1")), failed = load + 1;
                int g26 = Convert.ToInt32(Scalar("SELECT ID FROM G26")), course = Convert.ToInt32(Scalar("SELECT ID FROM Lehrgaenge"));
                Assert.Equal(new[] { load + ":" + d100 + "|gut" }, Rows(F<ListView>(page, "listViewLoads")));
                Assert.Equal(new[] { failed + ":" + d10 + "|abgebrochen" }, Rows(F<ListView>(page, "firstListView")));
                Assert.Equal(new[] { g26 + ":" + d30 + "|" + DateTime.Today.AddYears(2).ToShortDateString() + "|o.B." }, Rows(F<ListView>(page, "basicCoursesList")));
                Assert.Empty(F<ListView>(page, "fourthListView").Items);
                Assert.Equal(new[] { course + ":Maschinist|01.04.2019|Kreis" }, Rows(F<ListView>(page, "coursesList")));

                // status: no exercise since the entry long ago, the last load failed, G26 valid, no CSA
                Assert.Equal(entry, F<Label>(page, "row8Label").Text);
                Assert.Equal(entry + " (Eintritt)", F<Label>(page, "endDateLabel").Text);
                Assert.Equal(d10 + " (nicht gültig)", F<Label>(page, "reminderLabel").Text);
                Assert.Equal(d30 + " - " + DateTime.Today.AddYears(2).ToShortDateString(), F<Label>(page, "commentLabel").Text);
                Assert.Equal("keine Angaben", F<Label>(page, "resultLabel").Text);
                Assert.Equal("Nein", F<Label>(page, "row7Label").Text);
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
                Answering(() => StartTests.Call(page, "EditPersonalData", null, EventArgs.Empty), dialog =>
                {
                    F<TextBox>(dialog, "ttxVorname").Text = " Moritz ";
                    F<TextBox>(dialog, "ttxPostleitzahl").Text = "54321";
                    F<TextBox>(dialog, "ttxTelefon").Text = "0987/6";
                    StartTests.Call(dialog, "button1_Click", null, EventArgs.Empty);
                });
                Assert.Equal("Mustermann Moritz", F<Label>(page, "nameLabel").Text);
                Assert.Equal("54321 Musterstadt", F<Label>(page, "weightLabel").Text);
                Assert.Equal("0987/6", F<Label>(page, "dateStampLabel").Text);
                Assert.Equal("01.05.1990", F<Label>(page, "ageLabel").Text);
            }
        }

        [Fact]
        public void G26DialogAddsEditsAndThePageDeletesExaminations()
        {
            StartTests.CreateDatabaseWithAdministrator("pw");
            using (var page = new TabTraeger(NewCarrier("Mustermann")))
            {
                DateTime datum = DateTime.Today.AddDays(-10), naechste = DateTime.Today.AddYears(3);
                Answering(() => StartTests.Call(page, "AddExam", null, EventArgs.Empty), dialog =>
                {
                    F<DateTimePicker>(dialog, "dtFristDate").Value = datum;
                    F<DateTimePicker>(dialog, "dtFristTime").Value = naechste;
                    F<TextBox>(dialog, "tbRemarks").Text = "o.B.";
                    StartTests.Call(dialog, "btnSpeichern_Click", null, EventArgs.Empty);
                });
                ListView passed = F<ListView>(page, "basicCoursesList");
                int id = Convert.ToInt32(Scalar("SELECT ID FROM G26"));
                Assert.Equal(new[] { id + ":" + datum.ToShortDateString() + "|" + naechste.ToShortDateString() + "|o.B." }, Rows(passed));

                // editing the date keeps the remark
                Select(page, "dateLabel", passed, 0);
                Answering(() => StartTests.Call(page, "EditSelectedExam", null, EventArgs.Empty), dialog =>
                {
                    F<DateTimePicker>(dialog, "dtFristDate").Value = datum.AddDays(-1);
                    StartTests.Call(dialog, "btnSpeichern_Click", null, EventArgs.Empty);
                });
                Assert.Equal(new[] { id + ":" + datum.AddDays(-1).ToShortDateString() + "|" + naechste.ToShortDateString() + "|o.B." }, Rows(passed));

                Answering(() => StartTests.Call(page, "EditExam", null, EventArgs.Empty), dialog =>
                {
                    F<DateTimePicker>(dialog, "dtFristDate").Value = datum.AddDays(-400);
                    StartTests.Call(dialog, "btnSpeichern_Click", null, EventArgs.Empty);
                });
                ListView failed = F<ListView>(page, "fourthListView");
                Assert.Equal(new[] { (id + 1) + ":" + datum.AddDays(-400).ToShortDateString() + "|" }, Rows(failed));

                Select(page, "dateLabel", passed, 0);
                Answering(() => StartTests.Call(page, "RemoveBasicCourse", null, EventArgs.Empty), No);
                Assert.Single(passed.Items);
                Select(page, "dateLabel", passed, 0);
                Answering(() => StartTests.Call(page, "RemoveBasicCourse", null, EventArgs.Empty), Yes);
                Select(page, "dateLabel", failed, 0);
                Answering(() => StartTests.Call(page, "RemovePerson", null, EventArgs.Empty), Yes);
                Assert.Empty(passed.Items);
                Assert.Empty(failed.Items);
                Assert.Equal(0, Count("G26"));
            }
        }

        [Fact]
        public void LoadDialogAddsEditsAndThePageDeletesLoads()
        {
            StartTests.CreateDatabaseWithAdministrator("pw");
            using (var page = new TabTraeger(NewCarrier("Mustermann")))
            {
                DateTime datum = DateTime.Today.AddDays(-5);
                Answering(() => StartTests.Call(page, "AddExertion", null, EventArgs.Empty), dialog =>
                {
                    F<DateTimePicker>(dialog, "dtDatum").Value = datum;
                    F<TextBox>(dialog, "tbRemarks").Text = "Übungsstrecke";
                    StartTests.Call(dialog, "btnSpeichern_Click", null, EventArgs.Empty);
                });
                ListView passed = F<ListView>(page, "listViewLoads");
                int id = Convert.ToInt32(Scalar("SELECT ID FROM Belastungen"));
                Assert.Equal(new[] { id + ":" + datum.ToShortDateString() + "|Übungsstrecke" }, Rows(passed));

                Select(page, "labelTabThree", passed, 0);
                Answering(() => StartTests.Call(page, "EditSelectedLoad", null, EventArgs.Empty), dialog =>
                {
                    F<DateTimePicker>(dialog, "dtDatum").Value = datum.AddDays(-1);
                    StartTests.Call(dialog, "btnSpeichern_Click", null, EventArgs.Empty);
                });
                Assert.Equal(new[] { id + ":" + datum.AddDays(-1).ToShortDateString() + "|Übungsstrecke" }, Rows(passed));

                Answering(() => StartTests.Call(page, "EditExertion", null, EventArgs.Empty), dialog =>
                {
                    F<DateTimePicker>(dialog, "dtDatum").Value = datum;
                    F<TextBox>(dialog, "tbRemarks").Text = "abgebrochen";
                    StartTests.Call(dialog, "btnSpeichern_Click", null, EventArgs.Empty);
                });
                ListView failed = F<ListView>(page, "firstListView");
                Assert.Equal(new[] { (id + 1) + ":" + datum.ToShortDateString() + "|abgebrochen" }, Rows(failed));
                Assert.Equal(datum.ToShortDateString() + " (nicht gültig)", F<Label>(page, "reminderLabel").Text);

                Select(page, "labelTabThree", passed, 0);
                Answering(() => StartTests.Call(page, "CheckLoadRules", null, EventArgs.Empty), Yes);
                Select(page, "labelTabThree", failed, 0);
                Answering(() => StartTests.Call(page, "CheckExertionRules", null, EventArgs.Empty), Yes);
                Assert.Empty(passed.Items);
                Assert.Empty(failed.Items);
                Assert.Equal(0, Count("Belastungen"));
            }
        }

        [Fact]
        public void CourseDialogAddsEditsAndThePageDeletesCourses()
        {
            StartTests.CreateDatabaseWithAdministrator("pw");
            using (var page = new TabTraeger(NewCarrier("Mustermann")))
            {
                Answering(() => StartTests.Call(page, "AddCourse", null, EventArgs.Empty), dialog =>
                {
                    F<TextBox>(dialog, "txtBezeichnung").Text = "CSA-Träger";
                    F<TextBox>(dialog, "txtOrt").Text = "Kreis";
                    F<DateTimePicker>(dialog, "dtpVom").Value = new DateTime(2020, 3, 1);
                    StartTests.Call(dialog, "btnOk_Click", null, EventArgs.Empty);
                });
                ListView courses = F<ListView>(page, "coursesList");
                int id = Convert.ToInt32(Scalar("SELECT ID FROM Lehrgaenge"));
                Assert.Equal(new[] { id + ":CSA-Träger|01.03.2020|Kreis" }, Rows(courses));
                Assert.Equal("01.03.2020", F<Label>(page, "ownerLabel").Text);

                Select(page, "labelTabFive", courses, 0);
                Answering(() => StartTests.Call(page, "EditCourse", null, EventArgs.Empty), dialog =>
                {
                    F<DateTimePicker>(dialog, "dtpVom").Value = new DateTime(2021, 3, 1);
                    StartTests.Call(dialog, "btnOk_Click", null, EventArgs.Empty);
                });
                Assert.Equal(new[] { id + ":CSA-Träger|01.03.2021|Kreis" }, Rows(courses));

                Select(page, "labelTabFive", courses, 0);
                Answering(() => StartTests.Call(page, "RemoveCourse", null, EventArgs.Empty), Yes);
                Assert.Empty(courses.Items);
                Assert.Equal(0, Count("Lehrgaenge"));
            }
        }

        [Fact]
        public void MembershipDialogSavesTheLeavingAndThePageShowsIt()
        {
            StartTests.CreateDatabaseWithAdministrator("pw");
            using (var page = new TabTraeger(NewCarrier("Mustermann")))
            {
                DateTime austritt = DateTime.Today.AddDays(-5);
                Answering(() => StartTests.Call(page, "EditBasicCourses", null, EventArgs.Empty), dialog =>
                {
                    F<ComboBox>(dialog, "cmbBasislehrgnag").SelectedIndex = 1;
                    F<DateTimePicker>(dialog, "dtpBis").Value = austritt;
                    StartTests.Call(dialog, "btnOk_Click", null, EventArgs.Empty);
                });
                string entry = DateTime.Today.AddDays(-1000).ToShortDateString();
                Assert.Equal(austritt.ToShortDateString() + " (ausgeschieden)", F<Label>(page, "field1Label").Text);
                Assert.Equal(entry + " - " + austritt.ToShortDateString(), F<Label>(page, "legendLabel").Text);
                Assert.Empty(TraegerInfo.Get(true));
            }
        }

        [Fact]
        public void FunctionsDialogKeepsTheOldAddsNewFunctionsAndThePageShowsThem()
        {
            StartTests.CreateDatabaseWithAdministrator("pw");
            int id = NewCarrier("Mustermann");
            Database.ExecuteNonQuery("INSERT INTO Funktionen (Traeger, Art, Aktiv, Bemerkung) VALUES (" + id + ", 1, 0, 'früher')");
            using (var page = new TabTraeger(id))
            {
                Answering(() => StartTests.Call(page, "EditContacts", null, EventArgs.Empty), dialog =>
                {
                    F<ComboBox>(dialog, "cbArt").SelectedIndex = 2;
                    F<CheckBox>(dialog, "cbAktiv").Checked = true;
                    F<TextBox>(dialog, "tbBemerkung").Text = "seit 2021";
                    StartTests.Call(dialog, "btnHinzufuegen_Click", null, EventArgs.Empty);
                    StartTests.Call(dialog, "btnSpeichern_Click", null, EventArgs.Empty);
                });
                Label[] values = F<Label[]>(page, "valueLabels"), captions = F<Label[]>(page, "captionLabels");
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
                Answering(() => StartTests.Call(page, "EditRemarks", null, EventArgs.Empty), dialog =>
                {
                    F<TextBox>(dialog, "textBoxBemerkungen").Text = "Brillenträger, 'Maske M'";
                    StartTests.Call(dialog, "buttonOk_Click", null, EventArgs.Empty);
                });
                Assert.Equal("Brillenträger, 'Maske M'", F<Label>(page, "remarksLabel").Text);

                Answering(() => StartTests.Call(page, "EditRemarks", null, EventArgs.Empty), dialog =>
                {
                    F<TextBox>(dialog, "textBoxBemerkungen").Text = "verworfen";
                    StartTests.Call(dialog, "buttonCancel_Click", null, EventArgs.Empty);
                });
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
                var photo = F<DevExpress.XtraEditors.PictureEdit>(page, "photoPicture");
                photo.Image = new Bitmap(40, 50);
                StartTests.Call(page, "SavePhoto", photo, EventArgs.Empty);
            }
            using (var page = new TabTraeger(id))
            {
                var photo = F<DevExpress.XtraEditors.PictureEdit>(page, "photoPicture");
                Assert.Equal(new Size(40, 50), photo.Image.Size);
                photo.ContextMenuStrip.Items[1].PerformClick();
                Assert.Null(Scalar("SELECT Foto FROM Traeger WHERE ID = " + id));
            }
        }

        [Fact]
        public void DeletingACarrierRemovesHimWithAllHisDataAndClosesThePage()
        {
            StartTests.CreateDatabaseWithAdministrator("pw");
            int other = NewCarrier("Anders"), id = NewCarrier("Mustermann");
            foreach (int t in new[] { other, id })
            {
                Database.ExecuteNonQuery("INSERT INTO Belastungen (Traeger, Datum, Bestanden) VALUES (" + t + ", '2020-01-01', 1)");
                Database.ExecuteNonQuery("INSERT INTO G26 (Traeger, Datum, Bestanden, Naechste) VALUES (" + t + ", '2020-01-01', 1, '2023-01-01')");
                Database.ExecuteNonQuery("INSERT INTO Lehrgaenge (Traeger, Bezeichnung, Datum) VALUES (" + t + ", 'CSA', '2020-01-01')");
                Database.ExecuteNonQuery("INSERT INTO Funktionen (Traeger, Art) VALUES (" + t + ", 1)");
                Database.ExecuteNonQuery("INSERT INTO Anwesenheit (ÜbungID, TruppID) VALUES (1, " + t + ")");
                Database.ExecuteNonQuery("INSERT INTO Einsatz_Anwesenheit (EinsatzID, TraegerID) VALUES (1, " + t + ")");
                Database.ExecuteNonQuery("INSERT INTO TruppUebungMitglieder (Trupp, TraegerID) VALUES (1, " + t + ")");
                Database.ExecuteNonQuery("INSERT INTO TruppEinsatzMitglieder (Trupp, TraegerID) VALUES (1, " + t + ")");
            }
            string[] tables = { "Traeger WHERE ID", "Belastungen WHERE Traeger", "G26 WHERE Traeger", "Lehrgaenge WHERE Traeger", "Funktionen WHERE Traeger",
                "Anwesenheit WHERE TruppID", "Einsatz_Anwesenheit WHERE TraegerID", "TruppUebungMitglieder WHERE TraegerID", "TruppEinsatzMitglieder WHERE TraegerID" };
            var page = new TabTraeger(id);
            page.Show();
            Answering(() => StartTests.Call(page, "DeleteCarrier", null, EventArgs.Empty), No);
            Assert.All(tables, t => Assert.Equal(1, Count(t + " = " + id)));
            Assert.False(page.IsDisposed);

            Answering(() => StartTests.Call(page, "DeleteCarrier", null, EventArgs.Empty), Yes);
            Assert.All(tables, t => Assert.Equal(0, Count(t + " = " + id)));
            Assert.All(tables, t => Assert.Equal(1, Count(t + " = " + other)));
            Assert.True(page.IsDisposed);
        }
    }
}

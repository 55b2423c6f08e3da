/*
 * Drives the main window the way a user would, but through reflection. Each test creates a
 * database and administrator with StartTests.CreateDatabaseWithAdministrator and opens
 * Hauptformular for a user id. It then invokes private event handlers by name with Call and reads
 * private controls with Field. A handler that opens a modal window blocks in that window's own
 * message loop, so Answer starts a WinForms timer beforehand; the timer's tick runs inside that
 * loop and fills in or closes the window. CloseDialogOf and Enter build on Answer to capture
 * whatever message a search shows. The class shares the "Datenbank" collection with StartTests, so
 * xUnit never runs their tests in parallel against the shared data.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraReports.UI;
using FenlaLia.AtemschutzVerwaltung.v1;
using FenlaLia.AtemschutzVerwaltung.v1.Formulare;
using FenlaLia.AtemschutzVerwaltung.v1.Model;
using FenlaLia.AtemschutzVerwaltung.v1.Pages;
using Xunit;
using static AtemschutzVerwaltung.Tests.StartTests;

namespace AtemschutzVerwaltung.Tests
{
    /// <summary>The main window: user and admin menu, the three searches and their pages, the start page, menu commands.</summary>
    [Collection("Datenbank")]
    public class HauptfensterTests
    {
        /// <summary>Opens the main window as Init does after the login.</summary>
        private static Hauptformular OpenMainWindow(int benutzerId)
        {
            Hauptformular form = new Hauptformular();
            // The user id has to come from Login.Authenticate or from the Benutzer table. The
            // tests read the title and the admin menu straight after this call, so they must
            // already reflect this user.
            form.SetUser(benutzerId);
            // Show raises the form's load handling. The tests expect the start page to be the
            // single MDI child as soon as this returns.
            form.Show();
            return form;
        }

        /// <summary>
        /// Returns the first column of the first row as an int. Convert.ToInt32 accepts whatever
        /// numeric type the reader hands back. The result of Read is not checked, so the query must
        /// return at least one row.
        /// </summary>
        private static int Scalar(string sql)
        {
            using (var reader = Database.GetDataReader(sql))
            {
                reader.Read();
                return Convert.ToInt32(reader.GetValue(0));
            }
        }

        /// <summary>Answers the next modal window (dialog or message box) from inside its message loop.</summary>
        private static Timer Answer(Action<Form> answer)
        {
            // This is the Windows Forms timer. Its ticks are dispatched by any message loop on
            // this thread, including the loop of a modal dialog that is blocking the test. The 100
            // ms interval is only the polling period.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                // Takes the first open form that is both modal and visible. If the dialog has not
                // appeared yet, the tick returns and tries again on the next interval.
                Form modal = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.Visible);
                if (modal == null)
                    return;
                // The timer stops before answering, so one Answer handles exactly one window. A
                // message box opened by the answer itself (for example from a wizard's finish) is
                // not picked up by this timer.
                timer.Stop();
                answer(modal);
            };
            timer.Start();
            // Returned so the caller disposes it with using. Disposing also stops a timer whose
            // modal window never appeared, so it cannot fire during a later test.
            return timer;
        }

        /// <summary>Runs a command, closes the modal window it shows and returns that window's type and texts (null: none).</summary>
        private static string CloseDialogOf(Action command)
        {
            // Stays null when the command shows no modal window, which is what the "no message"
            // assertions rely on.
            string seen = null;
            using (Answer(f =>
            {
                // Builds "TypeName: Caption" followed by the values of the dialog class's own
                // private string fields, so text held only in such fields can still be matched
                // with Contains. For example, the users dialog yields a string starting with
                // "VerwaltungBenutzer: ", which the menu test checks with StartsWith.
                seen = f.GetType().Name + ": " + f.Text + " " + string.Join(" ", f.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                    .Where(x => x.FieldType == typeof(string)).Select(x => (string)x.GetValue(f)));
                // Closing the modal window ends its message loop, so the blocked command call can
                // return.
                f.Close();
            }))
            {
                // The command runs inside the using block so the timer stays alive for as long as
                // the modal window blocks.
                command();
            }
            return seen;
        }

        /// <summary>Types into a search box and presses Enter; returns the message the search showed (null: none).</summary>
        private static string Enter(Form form, string box, string handler, string text)
        {
            // The sender is passed as null and the key arguments carry Keys.Return, so the handler
            // sees the Enter key as if it had been typed into the box.
            Field<TextBox>(form, box).Text = text;
            return CloseDialogOf(() => Call(form, handler, null, new KeyEventArgs(Keys.Return)));
        }

        private static string[] Rows(ListView list, int column)
        {
            // Column 0 holds the record id in the lists searched below, and column 1 holds the
            // name, topic or title.
            return list.Items.Cast<ListViewItem>().Select(i => i.SubItems[column].Text).ToArray();
        }

        [Fact]
        public void MainWindowShowsTheUserAndTheStartPageAndTheAdminMenuOnlyToAdministrators()
        {
            // Each call creates a fresh administrator with a unique name and the password "pw".
            string name = CreateDatabaseWithAdministrator("pw");
            using (Hauptformular form = OpenMainWindow(Login.Authenticate(name, "pw")))
            {
                Assert.EndsWith("benutzer: " + name, form.Text);
                Assert.Equal(BarItemVisibility.Always, Field<BarSubItem>(form, "adminMenu").Visibility);
                // The start page is opened automatically as the only MDI child.
                Assert.IsType<TabUebersicht>(Assert.Single(form.MdiChildren));
                // Logging in stamped LetzteAnmeldung for exactly one user.
                Assert.Equal(1, Scalar("SELECT COUNT(*) FROM Benutzer WHERE LetzteAnmeldung IS NOT NULL"));

                // Clicking the overview link while the start page is already open must not add a
                // second start page.
                Call(form, "OnOverviewLinkClicked", null, null);
                Assert.Single(form.MdiChildren);
            }

            // A non-admin user is inserted directly, without a password, and opened by its id,
            // skipping Authenticate.
            Database.ExecuteNonQuery("INSERT INTO Benutzer (Benutzername, Administrator) VALUES ('gast', 0)");
            using (Hauptformular form = OpenMainWindow(Scalar("SELECT Id FROM Benutzer WHERE Benutzername = 'gast'")))
            {
                Assert.EndsWith("benutzer: gast", form.Text);
                Assert.Equal(BarItemVisibility.Never, Field<BarSubItem>(form, "adminMenu").Visibility);
            }
        }

        [Fact]
        public void CarrierFromTheNewCarrierWizardIsFoundByNameAndBirthDateAndOpensOnceAsATab()
        {
            string name = CreateDatabaseWithAdministrator("pw");
            // A pre-existing carrier, so after the wizard the start page's total is 2, not 1.
            Database.ExecuteNonQuery("INSERT INTO Traeger (Nachname, Vorname, Geburtstag, Eintrittsdatum) VALUES ('Anders', 'Anna', '03.04.1990', '01.01.2020')");
            using (Hauptformular form = OpenMainWindow(Login.Authenticate(name, "pw")))
            {
                TabUebersicht start = (TabUebersicht)form.MdiChildren.Single();
                using (Answer(w =>
                {
                    // The wizard's fields are filled as they stand: txtPersonenNummer gets the
                    // first name and dtpDatum the birth date. The search below shows them back as
                    // "Musterfrau, Erika" and 01.02.1980.
                    Field<TextBox>(w, "txtPersonenNummer").Text = "Erika";
                    Field<TextBox>(w, "txtNachname").Text = "Musterfrau";
                    Field<DateTimePicker>(w, "dtpDatum").Value = new DateTime(1980, 2, 1);
                    // The finish handler is invoked directly with a fresh CancelEventArgs instead
                    // of clicking through the wizard. It must close the wizard, or the link call
                    // below would never return.
                    Call(w, "WizardControl_FinishClick", null, new CancelEventArgs());
                }))
                {
                    // Opens the wizard modally. The call returns only after the Answer above has
                    // finished it.
                    Call(form, "OnNewCarrierLinkClicked", null, null);
                }
                int id = Scalar("SELECT ID FROM Traeger WHERE Nachname = 'Musterfrau'");
                // The start page's total was refreshed after the wizard: Anders plus Musterfrau
                // gives 2.
                Assert.Equal("2", Field<Label>(start, "labelTotalCount").Text);

                ListView list = Field<ListView>(form, "carrierListView");
                // The lower-case "muster" still finds "Musterfrau", so the name search ignores
                // case.
                Enter(form, "carrierNameBox", "OnCarrierNameKeyDown", "muster");
                Assert.Equal(new[] { "Musterfrau, Erika" }, Rows(list, 1));
                Assert.Equal("01.02.1980", list.Items[0].SubItems[2].Text);
                // The result list is brought to the front (child index 0) of its container.
                Assert.Equal(0, list.Parent.Controls.GetChildIndex(list));
                // The search box is emptied after a search.
                Assert.Equal(string.Empty, Field<TextBox>(form, "carrierNameBox").Text);

                // Selecting a list item opens that carrier's page.
                list.Items[0].Selected = true;
                TabTraeger page = Assert.IsType<TabTraeger>(form.MdiChildren.Last());
                Assert.Equal(id, page.TraegerId);
                Assert.Equal(2, form.MdiChildren.Length);

                // Switching back to the start page puts another window in front, so the date
                // search below has to re-activate the existing carrier page.
                Call(form, "OnOverviewLinkClicked", null, null);
                Enter(form, "dateBox", "OnDateSearchKeyDown", "01.02.1980");
                // The date search matches the birth date; column 0 carries the id.
                Assert.Equal(new[] { id.ToString() }, Rows(list, 0));
                list.Items[0].Selected = true;
                // Selecting the same carrier again activates the existing tab instead of opening a
                // second one, so the count stays at 2.
                Assert.Equal(2, form.MdiChildren.Length);
                Assert.Same(page, form.ActiveMdiChild);
            }
        }

        [Fact]
        public void CarrierSearchHidesRetiredUnlessAskedTakesQuotesAndUmlautsAndReportsNoHitsOrBadDates()
        {
            string name = CreateDatabaseWithAdministrator("pw");
            Database.ExecuteNonQuery("INSERT INTO Traeger (Nachname, Vorname, Geburtstag, Eintrittsdatum) VALUES ('Mustermann', 'Max', '01.02.1980', '01.01.2020')");
            // A retired carrier: Status 1 with an exit date.
            Database.ExecuteNonQuery("INSERT INTO Traeger (Nachname, Vorname, Geburtstag, Eintrittsdatum, Status, Austritt) VALUES ('Muster', 'Alt', '01.02.1950', '01.01.1970', 1, '01.01.2015')");
            Database.ExecuteNonQuery("INSERT INTO Traeger (Nachname, Vorname, Geburtstag, Eintrittsdatum) VALUES ('O''Brien', 'Olga', '05.05.1985', '01.01.2020')");
            Database.ExecuteNonQuery("INSERT INTO Traeger (Nachname, Vorname, Geburtstag, Eintrittsdatum) VALUES ('Öztürk', 'Ömer', '06.06.1986', '01.01.2020')");
            using (Hauptformular form = OpenMainWindow(Login.Authenticate(name, "pw")))
            {
                ListView list = Field<ListView>(form, "carrierListView");
                Enter(form, "carrierNameBox", "OnCarrierNameKeyDown", "Muster");
                // By default the retired "Muster, Alt" is left out.
                Assert.Equal(new[] { "Mustermann, Max" }, Rows(list, 1));

                // Checking activeOnlyCheckBox makes the next search include the retired carrier.
                Field<CheckBox>(form, "activeOnlyCheckBox").Checked = true;
                Enter(form, "carrierNameBox", "OnCarrierNameKeyDown", "Muster");
                // The results are ordered by name: "Muster, Alt" sorts before "Mustermann, Max".
                Assert.Equal(new[] { "Muster, Alt", "Mustermann, Max" }, Rows(list, 1));
                // Column 4 reads "Ja" for the active carrier and stays empty for the retired one.
                Assert.Equal(new[] { "", "Ja" }, Rows(list, 4));

                // An apostrophe in the search text must neither break the query nor be dropped.
                Enter(form, "carrierNameBox", "OnCarrierNameKeyDown", "o'b");
                Assert.Equal(new[] { "O'Brien, Olga" }, Rows(list, 1));
                // The lower-case "öz" matches "Öztürk", so case is ignored for umlauts too.
                Enter(form, "carrierNameBox", "OnCarrierNameKeyDown", "öz");
                Assert.Equal(new[] { "Öztürk, Ömer" }, Rows(list, 1));

                // A search without hits shows a message and returns that message's text.
                Assert.Contains("keine Geräteträger gefunden", Enter(form, "carrierNameBox", "OnCarrierNameKeyDown", "Niemand"));
                // The previous result stays in the list after a search without hits.
                Assert.Equal(new[] { "Öztürk, Ömer" }, Rows(list, 1));

                // An impossible date shows a message. The text is kept in the box and no tab is
                // opened.
                Assert.NotNull(Enter(form, "dateBox", "OnDateSearchKeyDown", "32.13.1980"));
                Assert.Equal("32.13.1980", Field<TextBox>(form, "dateBox").Text);
                Assert.Equal(1, form.MdiChildren.Length);
            }
        }

        [Fact]
        public void ExerciseFromItsWizardOpensAndIsFoundByTopicAndDateWithItsGroups()
        {
            string name = CreateDatabaseWithAdministrator("pw");
            // A group so that the wizard's uiListeTrupps has at least one item to check.
            Database.ExecuteNonQuery("INSERT INTO Gruppen (Bezeichnung, SortNr) VALUES ('Gruppe A', 1)");
            // An older exercise, theory only, that only the date search below should find.
            Database.ExecuteNonQuery("INSERT INTO Uebungen (Datum, Thema, Theorie, Praxis) VALUES ('05.06.2024', 'Funk', 1, 0)");
            // This carrier gives the carrier search a hit, so the carrier list is on top before
            // the exercise search has to bring its own list to index 0.
            Database.ExecuteNonQuery("INSERT INTO Traeger (Nachname, Vorname, Geburtstag, Eintrittsdatum) VALUES ('Mustermann', 'Max', '01.02.1980', '01.01.2020')");
            using (Hauptformular form = OpenMainWindow(Login.Authenticate(name, "pw")))
            {
                using (Answer(w =>
                {
                    Field<TextBox>(w, "meterLog").Text = "Musterübung";
                    // The start date and time given here appear in the list as the date 07.06.2024
                    // only.
                    Field<DateTimePicker>(w, "Trainingsbeginn").Value = new DateTime(2024, 6, 7, 19, 0, 0);
                    Field<ListView>(w, "uiListeTrupps").Items[0].Checked = true;
                    // Finishing the wizard saves the exercise and leaves its page as the active
                    // MDI child.
                    Call(w, "WizardFertig", null, new CancelEventArgs());
                }))
                {
                    Call(form, "OnNewExerciseLinkClicked", null, null);
                }
                int id = Scalar("SELECT ID FROM Uebungen WHERE Thema = 'Musterübung'");
                TabUebung page = Assert.IsType<TabUebung>(form.ActiveMdiChild);
                Assert.Equal(id, page.GetID());

                ListView list = Field<ListView>(form, "equipmentListView");
                Enter(form, "carrierNameBox", "OnCarrierNameKeyDown", "muster");
                Enter(form, "deploymentFilterBox", "OnNameSearchKeyDown", "muster");
                // The single row carries the id, topic, date, kind and the checked group. "Theorie
                // und Praxis" is what the wizard-created exercise shows in its kind column.
                Assert.Equal(new[] { id.ToString(), "Musterübung", "07.06.2024", "Theorie und Praxis", "Gruppe A" },
                    list.Items.Cast<ListViewItem>().Single().SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text));
                Assert.Equal(0, list.Parent.Controls.GetChildIndex(list));

                Call(form, "OnOverviewLinkClicked", null, null);
                // Selecting the row activates the page already open for this exercise; no third
                // window is added.
                list.Items[0].Selected = true;
                Assert.Same(page, form.ActiveMdiChild);
                Assert.Equal(2, form.MdiChildren.Length);

                // Searching by date finds only the older exercise on 05.06.2024.
                Enter(form, "equipmentDateBox", "OnEquipmentDateKeyDown", "05.06.2024");
                Assert.Equal(new[] { "Funk" }, Rows(list, 1));
                // Theorie 1 and Praxis 0 are shown as "Theorie".
                Assert.Equal("Theorie", list.Items[0].SubItems[3].Text);
                list.Items[0].Selected = true;
                // Selecting this row opens a new exercise page whose caption is the topic.
                Assert.Equal("Funk", Assert.IsType<TabUebung>(form.MdiChildren.Last()).Text);
            }
        }

        [Fact]
        public void MissionFromItsWizardOpensAndIsFoundByTitleInAnyCaseAndByAlarmDay()
        {
            string name = CreateDatabaseWithAdministrator("pw");
            // Two missions on different days: 07.08.2024 at 13:45 and 01.08.2024 at 10:00.
            Database.ExecuteNonQuery("INSERT INTO Einsaetze (Alarmzeit, Titel, Art) VALUES ('07.08.2024 13:45:00', 'Ölspur', 0)");
            Database.ExecuteNonQuery("INSERT INTO Einsaetze (Alarmzeit, Titel, Art) VALUES ('01.08.2024 10:00:00', 'Türöffnung', 0)");
            using (Hauptformular form = OpenMainWindow(Login.Authenticate(name, "pw")))
            {
                using (Answer(w =>
                {
                    Field<TextBox>(w, "txtTitel").Text = "Musterbrand";
                    // Same day as the first mission but at 22:30, so the day search below must
                    // ignore the time of day.
                    Field<DateTimePicker>(w, "dtpAlarmzeit").Value = new DateTime(2024, 8, 7, 22, 30, 0);
                    Call(w, "WizardFertig", null, new CancelEventArgs());
                }))
                {
                    Call(form, "OnNewDeploymentLinkClicked", null, null);
                }
                int id = Scalar("SELECT ID FROM Einsaetze WHERE Titel = 'Musterbrand'");
                TabEinsatz page = Assert.IsType<TabEinsatz>(form.ActiveMdiChild);
                Assert.Equal(id, page.GetID());

                ListView list = Field<ListView>(form, "entryList");
                // A lower-case prefix of the title is enough to find it.
                Enter(form, "deploymentNameBox", "OnDeploymentNameKeyDown", "musterb");
                Assert.Equal(new[] { "Musterbrand" }, Rows(list, 1));
                Assert.Equal(0, list.Parent.Controls.GetChildIndex(list));
                Call(form, "OnOverviewLinkClicked", null, null);
                list.Items[0].Selected = true;
                Assert.Same(page, form.ActiveMdiChild);

                // Searching the alarm day 07.08.2024 finds both missions of that day and not the
                // one on 01.08.
                Enter(form, "exerciseDateBox", "OnExerciseDateKeyDown", "07.08.2024");
                Assert.Equal(new[] { "Musterbrand", "Ölspur" }, Rows(list, 1));
                // Column 2 shows the full alarm date and time.
                Assert.Equal("07.08.2024 13:45:00", list.Items[1].SubItems[2].Text);
                list.Items[1].Selected = true;
                // Start page, the new mission and now "Ölspur" make three windows.
                Assert.Equal(3, form.MdiChildren.Length);

                // Null means no "not found" message was shown. The lower-case umlauts in
                // "türöffnung" still match "Türöffnung".
                Assert.Null(Enter(form, "deploymentNameBox", "OnDeploymentNameKeyDown", "türöffnung"));
                Assert.Equal(new[] { "Türöffnung" }, Rows(list, 1));
            }
        }

        [Fact]
        public void StartPageCountsTheActiveCarriersAndItsFilterTabsNarrowTheGridWhoseRowsOpenTheCarrier()
        {
            string name = CreateDatabaseWithAdministrator("pw");
            DateTime heute = DateTime.Today;
            // Dates are formatted with the current culture's short date and wrapped in quotes for
            // the SQL text. The entry date is 30 days ago.
            string eintritt = "'" + heute.AddDays(-30).ToShortDateString() + "'";
            Database.ExecuteNonQuery("INSERT INTO Traeger (Nachname, Vorname, Geburtstag, Eintrittsdatum) VALUES ('Fit', 'Fiona', '01.01.1980', " + eintritt + ")");
            Database.ExecuteNonQuery("INSERT INTO Traeger (Nachname, Vorname, Geburtstag, Eintrittsdatum) VALUES ('Ohne', 'Otto', '01.01.1981', '01.01.2015')");
            // A retired carrier (Status 1), which the start page's counts leave out.
            Database.ExecuteNonQuery("INSERT INTO Traeger (Nachname, Vorname, Geburtstag, Eintrittsdatum, Status) VALUES ('Alt', 'Anton', '01.01.1950', '01.01.1970', 1)");
            int fit = Scalar("SELECT ID FROM Traeger WHERE Nachname = 'Fit'");
            int ohne = Scalar("SELECT ID FROM Traeger WHERE Nachname = 'Ohne'");
            // Only "Fit" gets a passed G26 with the next one due in a year, plus a passed
            // Belastungen record. "Ohne" gets neither, which splits the two carriers between the
            // present and absent counts.
            Database.ExecuteNonQuery("INSERT INTO G26 (Traeger, Datum, Bestanden, Naechste) VALUES (" + fit + ", " + eintritt + ", 1, '" + heute.AddYears(1).ToShortDateString() + "')");
            Database.ExecuteNonQuery("INSERT INTO Belastungen (Traeger, Datum, Bestanden) VALUES (" + fit + ", " + eintritt + ", 1)");
            using (Hauptformular form = OpenMainWindow(Login.Authenticate(name, "pw")))
            {
                TabUebersicht start = (TabUebersicht)form.MdiChildren.Single();
                // Total 2 is the two active carriers; "Alt" is not counted.
                Assert.Equal("2", Field<Label>(start, "labelTotalCount").Text);
                Assert.Equal("1", Field<Label>(start, "labelPresentCount").Text);
                Assert.Equal("1", Field<Label>(start, "labelAbsentCount").Text);

                // The grid control holds a DataGridView child, whose bound TraegerInfo rows are
                // read here.
                DataGridView grid = Field<GridControl>(start, "recordsGrid").Controls.OfType<DataGridView>().Single();
                // Returns the last names of the rows that are still visible, so a filter shows up
                // as hidden rows.
                Func<string[]> shown = () => grid.Rows.Cast<DataGridViewRow>().Where(r => r.Visible).Select(r => ((TraegerInfo)r.DataBoundItem).Nachname).ToArray();
                Assert.Equal(new[] { "Fit", "Ohne" }, shown());
                // This label's filter leaves only the carrier without records.
                Call(start, "tenthValueLabel_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { "Ohne" }, shown());
                // This label's filter leaves only the carrier with records.
                Call(start, "eighthValueLabel_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { "Fit" }, shown());
                // The detail label clears the filter and shows both carriers again.
                Call(start, "detailLabel_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { "Fit", "Ohne" }, shown());

                // Making a cell of Ohne's row current decides which carrier the double-click
                // handler opens.
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => ((TraegerInfo)r.DataBoundItem).ID == ohne).Cells[0];
                Call(start, "recordsGridView_DoubleClick", null, EventArgs.Empty);
                Assert.Equal(ohne, Assert.IsType<TabTraeger>(form.ActiveMdiChild).TraegerId);
            }
        }

        [Fact]
        public void MenuCommandsOpenTheirReportAsATabAndTheirDialogs()
        {
            string name = CreateDatabaseWithAdministrator("pw");
            // One carrier, so the personnel overview report has at least one page to render.
            Database.ExecuteNonQuery("INSERT INTO Traeger (Nachname, Vorname, Geburtstag, Eintrittsdatum) VALUES ('Mustermann', 'Max', '01.02.1980', '01.01.2020')");
            using (Hauptformular form = OpenMainWindow(Login.Authenticate(name, "pw")))
            {
                Call(form, "HandlePersonnelOverviewClick", null, null);
                // The report opens as a print preview inside the main window, as its last MDI
                // child.
                PrintPreviewFormEx preview = Assert.IsType<PrintPreviewFormEx>(form.MdiChildren.Last());
                Assert.NotEmpty(preview.PrintingSystem.Pages);

                // Both dialogs open modally and are recognised by the type name at the start of
                // CloseDialogOf's string.
                Assert.StartsWith("VerwaltungBenutzer", CloseDialogOf(() => Call(form, "HandleUsersClick", null, null)));
                Assert.StartsWith("Einstellungen", CloseDialogOf(() => Call(form, "HandleSettingsClick", null, null)));
                // After the settings dialog closes, the title is rebuilt as the fire brigade name
                // from Einstellungen, a dash and the user name, instead of the "benutzer:" form
                // shown at start.
                Assert.Equal(Einstellungen.GetFeuerwehrName() + " - " + name, form.Text);
            }
        }
    }
}

/*
 * Drives the exercise screens of the breathing-protection administration through their real forms,
 * without clicks, against a fresh database per test, and checks both what the forms show and which
 * rows they write. Private controls are reached through the reflection helper `F`, and list views
 * are read, selected and ticked by sub-item text. Each modal dialog or message box a step opens is
 * answered by `Answering`. Its timer finds each new modal window, presses the first button of each
 * message box and runs the queued answers on the other windows in the order they appear. Most
 * tests start from `NewExercise`, which builds the database, groups and carriers and saves one
 * exercise through the wizard. `AddTrupp` then adds trupps directly in SQL.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraWizard;
using FenlaLia.AtemschutzVerwaltung.v1;
using FenlaLia.AtemschutzVerwaltung.v1.Assistenten;
using FenlaLia.AtemschutzVerwaltung.v1.Formulare;
using FenlaLia.AtemschutzVerwaltung.v1.Pages;
using Xunit;

namespace AtemschutzVerwaltung.Tests
{
    /// <summary>The exercise (Übung): new-exercise wizard, its page, participants, trupps, its fields and the groups.</summary>
    [Collection("Datenbank")]
    public class UebungTests
    {
        /// <summary>A private field, also of a base class (AuswahlTraeger's list lives in its base).</summary>
        internal static T F<T>(object owner, string name)
        {
            // The loop has no exit condition and only stops when a type in the chain declares the
            // field. `name` must therefore exist on the owner's type or on one of its bases.
            for (Type type = owner.GetType(); ; type = type.BaseType)
            {
                // `GetField` with these flags does not return private fields declared on a base
                // class, so the lookup is repeated one level up each time it misses.
                var field = type.GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);
                if (field != null)
                    return (T)field.GetValue(owner);
            }
        }

        /// <summary>
        /// Returns the first column of the first row of a query. Tests use it for `COUNT(*)` and
        /// once for `MAX(ID)`. `Convert.ToInt64` accepts whichever numeric type the provider hands
        /// back.
        /// </summary>
        internal static long Count(string sql)
        {
            using (var reader = Database.GetDataReader(sql))
            {
                reader.Read();
                return Convert.ToInt64(reader.GetValue(0));
            }
        }

        /// <summary>
        /// Index 0 is the item's own text and higher indices are its sub-items, so callers pass the
        /// column where the list shows names or titles.
        /// </summary>
        internal static string[] Column(ListView list, int column)
        {
            return list.Items.Cast<ListViewItem>().Select(item => item.SubItems[column].Text).ToArray();
        }

        /// <summary>
        /// Sets `Selected` on every item, so any earlier selection is cleared and only items whose
        /// text matches stay selected.
        /// </summary>
        internal static void Select(ListView list, string text, int column = 1)
        {
            foreach (ListViewItem item in list.Items)
                item.Selected = item.SubItems[column].Text == text;
        }

        /// <summary>
        /// Unlike `Select`, this only ticks matches and leaves every other item's check state as it
        /// was. Calls can therefore be chained to tick several items.
        /// </summary>
        internal static void Tick(ListView list, string text, int column = 2)
        {
            foreach (ListViewItem item in list.Items)
                if (item.SubItems[column].Text == text)
                    item.Checked = true;
        }

        internal static void GoNext(WizardControl wizard)
        {
            StartTests.Call(wizard, "GoNext");
        }

        /// <summary>
        /// Runs the action as a click would; each message box it opens is answered with its first button (Ja/OK) and its
        /// text returned, each other modal window is handed, in order, to the next answer.
        /// </summary>
        internal static List<string> Answering(Action action, params Action<Form>[] answers)
        {
            // Answers are used first in, first out. The first non-message window gets
            // `answers[0]`, a window that dialog opens gets `answers[1]`, and so on.
            Queue<Action<Form>> queue = new Queue<Action<Form>>(answers);
            List<string> messages = new List<string>();
            // The timer fires every 50 ms while a window may still be open. Remembering handled
            // forms keeps the same dialog from being answered twice.
            HashSet<Form> seen = new HashSet<Form>();
            // Written inside the deferred answer delegates and read after `action` returns. Only
            // the first exception is kept.
            Exception failure = null;
            // A Windows Forms timer ticks on the UI thread. It still fires while `action` is
            // blocked in a modal dialog, because that dialog runs its own message loop.
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += delegate
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    {
                        // Forms opened with `Show`, such as the wizard or editor under test, are
                        // not modal and are skipped. Only windows opened while `action` runs are
                        // answered.
                        if (!form.Visible || !form.Modal || !seen.Add(form))
                            continue;
                        if (form.GetType().Name == "MessageBoxForm")
                        {
                            // The text and buttons are read from private fields of the message box
                            // form, so no message box ever waits for a real user.
                            messages.Add(F<string>(form, "msgbox_text"));
                            // The first button is pressed, so a yes/no question is answered with
                            // yes and a notice is dismissed.
                            F<Button[]>(form, "buttons")[0].PerformClick();
                        }
                        else
                        {
                            // With no answer left, any further window fails the test. The failure
                            // is recorded, and the window is closed by the catch below.
                            Action<Form> answer = queue.Count > 0 ? queue.Dequeue() : f => { throw new Exception("unexpected window " + f.Name); };
                            // `BeginInvoke` runs the answer after the tick handler returns. An
                            // answer may itself open a modal window, and the timer can then answer
                            // that window on a later tick.
                            form.BeginInvoke((MethodInvoker)delegate
                            {
                                // Closing the window on failure ends its modal loop. Without it,
                                // `action` would never return and the test would hang.
                                try { answer(form); }
                                catch (Exception ex) { failure = failure ?? ex; form.Close(); }
                            });
                        }
                    }
                };
                timer.Start();
                action();
            }
            // Errors raised inside answers are rethrown here, once the timer is disposed and no
            // more windows are handled.
            if (failure != null)
                throw new Exception("answering a window failed", failure);
            // Fails when fewer windows opened than answers were given.
            Assert.Empty(queue);
            return messages;
        }

        /// <summary>Groups A (used by the carriers) and B; carriers Albers, Becker, Claasen (active) and Dorn (left in 2005).</summary>
        internal static void AddGroupsAndCarriers()
        {
            // Inserted into empty tables, so the two groups take the first IDs. Every carrier
            // below gets `GruppeID` 1.
            Database.ExecuteNonQuery("INSERT INTO Gruppen (Bezeichnung, SortNr) VALUES ('Gruppe A', 1), ('Gruppe B', 2)");
            // The first three carriers have no leaving date. The fourth left before today, and no
            // list checked in these tests shows that carrier, so each list holds three names at
            // most.
            foreach (string carrier in new[] { "'Albers', 'Anna', '01.01.2010', NULL", "'Becker', 'Bernd', '01.01.2010', NULL", "'Claasen', 'Carl', '01.01.2010', NULL", "'Dorn', 'Dora', '01.01.2000', '01.01.2005'" })
                Database.ExecuteNonQuery("INSERT INTO Traeger (Nachname, Vorname, Eintrittsdatum, Austritt, Geburtstag, Ort, GruppeID) VALUES (" + carrier + ", '02.03.1980', 'Dorf', 1)");
        }

        /// <summary>Makes an exercise three days ago with the new-exercise wizard: both groups, Albers and Claasen taking part.</summary>
        private static int NewExercise()
        {
            // Each call starts from a new database with only an administrator, so IDs and counts
            // in the tests begin from nothing.
            StartTests.CreateDatabaseWithAdministrator("pw");
            AddGroupsAndCarriers();
            using (NeueUebung wizard = new NeueUebung())
            {
                wizard.Show();
                WizardControl control = F<WizardControl>(wizard, "uiWizard");
                // The first page is passed without input; the fields filled below belong to the
                // next page.
                GoNext(control);
                F<DateTimePicker>(wizard, "Trainingsbeginn").Value = DateTime.Today.AddDays(-3);
                F<TextBox>(wizard, "meterLog").Text = " Kellerbrand 'Nord' ";
                F<TextBox>(wizard, "ausgabe").Text = "Suche im Keller";
                F<TextBox>(wizard, "uiBemerkungen").Text = "mit Nebel";
                // Ticks every group, so the page later shows both group names.
                foreach (ListViewItem group in F<ListView>(wizard, "uiListeTrupps").Items)
                    group.Checked = true;
                GoNext(control);
                ListView participants = F<ListView>(wizard, "uiListeThemen");
                // The wizard lists first name then last name in column 2. Only the three carriers
                // without a leaving date appear.
                Assert.Equal(new[] { "Anna Albers", "Bernd Becker", "Carl Claasen" }, Column(participants, 2));
                Tick(participants, "Anna Albers");
                Tick(participants, "Carl Claasen");
                // Two more steps finish the wizard. After them, `DialogResult` must be OK and
                // `NeueId` holds the new exercise's key.
                GoNext(control);
                GoNext(control);
                Assert.Equal(DialogResult.OK, wizard.DialogResult);
                Assert.Equal("Kellerbrand 'Nord'", wizard.NeuesThema);
                return wizard.NeueId;
            }
        }

        /// <summary>
        /// Bypasses the forms to put a trupp with chosen members into an exercise. Each member gets
        /// pressure 300 and empty PA and mask values.
        /// </summary>
        private static void AddTrupp(int exercise, string task, params string[] members)
        {
            Database.ExecuteNonQuery("INSERT INTO TruppUebung (UebungID, Bezeichnung, Ausruestung, Trupp) VALUES (" + exercise + ", '" + task + "', 1, 0)");
            // `MAX(u.ID)` over all trupps picks the row just inserted above, as long as IDs grow
            // with each insert. The cross join with `Traeger` contributes one row per carrier
            // whose last name matches.
            foreach (string member in members)
                Database.ExecuteNonQuery("INSERT INTO TruppUebungMitglieder (Trupp, TraegerID, Druck, PA, Maske) SELECT MAX(u.ID), t.ID, 300, '', '' FROM TruppUebung u, Traeger t WHERE t.Nachname = '" + member + "'");
        }

        [Fact]
        public void ExerciseMadeWithTheWizardOpensOnItsPageWithGroupsParticipantsAndCounts()
        {
            int id = NewExercise();

            // The page is built only from the saved rows, so every value below had to survive the
            // wizard's save.
            using (TabUebung page = new TabUebung(id))
            {
                Assert.Equal(id, page.GetID());
                Assert.Equal("Übung: Kellerbrand 'Nord'", F<Label>(page, "titleLabel").Text);
                Assert.Equal(DateTime.Today.AddDays(-3).ToShortDateString(), F<Label>(page, "exerciseValueLabel1").Text);
                Assert.Equal("Kellerbrand 'Nord'", F<Label>(page, "exerciseValueLabel2").Text);
                Assert.Equal("Suche im Keller", F<Label>(page, "exerciseValueLabel4").Text);
                // Neither kind box was touched in the wizard. With both at their defaults, the
                // page reads "Theorie und Praxis".
                Assert.Equal("Theorie und Praxis", F<Label>(page, "exerciseValueLabel5").Text);
                Assert.Equal("Gruppe A / Gruppe B", F<Label>(page, "exerciseValueLabel7").Text);
                Assert.Equal("mit Nebel", F<Label>(page, "remarksLabel").Text);
                // The page lists last name first, unlike the wizard's first-name-first column.
                Assert.Equal(new[] { "Albers Anna", "Claasen Carl" }, Column(F<ListView>(page, "exerciseListView"), 1));
                Assert.Equal("2", F<Label>(page, "summaryValueLabel1").Text);
                Assert.Equal("1", F<Label>(page, "summaryValueLabel2").Text);
            }
        }

        [Fact]
        public void ExerciseWizardAndEditorRefuseAFutureDateAnEmptyTopicNoKindNoGroupAndNoParticipant()
        {
            StartTests.CreateDatabaseWithAdministrator("pw");
            AddGroupsAndCarriers();
            using (NeueUebung wizard = new NeueUebung())
            {
                wizard.Show();
                // Calls the wizard's finish handler for one page and returns the only message it
                // showed, or null. A message must come together with `Handled`, so a refused step
                // never moves on.
                Func<string, string> next = page =>
                {
                    var e = new WizardCommandButtonClickEventArgs(F<BaseWizardPage>(wizard, page));
                    string message = Answering(() => StartTests.Call(wizard, "WizardAbgeschlossen", wizard, e)).SingleOrDefault();
                    Assert.Equal(message != null, e.Handled);
                    return message;
                };
                // Tomorrow must be refused before any other field is checked.
                F<DateTimePicker>(wizard, "Trainingsbeginn").Value = DateTime.Today.AddDays(1);
                Assert.Equal("Die Übung liegt in der Zukunft.", next("uiEbeneZwei"));
                F<DateTimePicker>(wizard, "Trainingsbeginn").Value = DateTime.Today;
                // Spaces only count as an empty topic.
                F<TextBox>(wizard, "meterLog").Text = "  ";
                Assert.Equal("Bitte ein Thema eingeben.", next("uiEbeneZwei"));
                F<TextBox>(wizard, "meterLog").Text = "Thema";
                F<CheckBox>(wizard, "Bereitgestellt").Checked = false;
                F<CheckBox>(wizard, "flRohranlegen").Checked = false;
                Assert.Equal("Bitte Theorie und/oder Praxis auswählen.", next("uiEbeneZwei"));
                F<CheckBox>(wizard, "flRohranlegen").Checked = true;
                Assert.Equal("Bitte Auswahl treffen.", next("uiEbeneZwei"));
                F<ListView>(wizard, "uiListeTrupps").Items[1].Checked = true;
                Assert.Null(next("uiEbeneZwei"));
                // The participant page is refused while no carrier is ticked.
                Assert.Equal("Bitte mindestens einen Teilnehmer auswählen.", next("wizardPage1"));
            }
            // None of the refusals above left an exercise behind.
            Assert.Equal(0, Count("SELECT COUNT(*) FROM Uebungen"));

            // The editor needs an existing exercise, so one is written directly with today's date
            // in the form `ToShortDateString` produces.
            Database.ExecuteNonQuery("INSERT INTO Uebungen (Datum, Thema, Theorie) VALUES ('" + DateTime.Today.ToShortDateString() + "', 'Alt', 1)");
            Database.ExecuteNonQuery("INSERT INTO Anwesenheit (ÜbungID, TruppID) VALUES (1, 1)");
            using (BearbeiteUebung editor = new BearbeiteUebung(1))
            {
                editor.Show();
                F<TextBox>(editor, "textBoxName").Text = " ";
                // A single space counts as an empty topic in the editor too. It is checked before
                // the date, so the date is changed only after the topic is valid again.
                Assert.Equal(new[] { "Bitte ein Thema eingeben." }, Answering(() => F<Button>(editor, "buttonSpeichern").PerformClick()));
                F<TextBox>(editor, "textBoxName").Text = "Neu";
                F<DateTimePicker>(editor, "dateTimePicker_Datum").Value = DateTime.Today.AddDays(2);
                Assert.Equal(new[] { "Die Übung liegt in der Zukunft." }, Answering(() => F<Button>(editor, "buttonSpeichern").PerformClick()));
            }
            // Both refusals left the stored topic unchanged.
            Assert.Equal(1, Count("SELECT COUNT(*) FROM Uebungen WHERE Thema = 'Alt'"));
        }

        [Fact]
        public void ParticipantsAreAddedThroughTheCarrierSelectionAndRemovedUnlessInATruppOfTheExercise()
        {
            int id = NewExercise();
            // Puts the first carrier into a trupp of this exercise. Removal later depends on this.
            AddTrupp(id, "Suche", "Albers");

            using (TabUebung page = new TabUebung(id))
            {
                page.Show();
                StartTests.Call(page, "ShowPhaseTwo", null, EventArgs.Empty);
                ListView participants = F<ListView>(page, "exerciseListView");
                // The only answer drives the carrier selection dialog. It ticks the first two
                // carriers, one of whom already takes part.
                Answering(() => StartTests.Call(page, "AddTroopsToExercise", null, EventArgs.Empty), selection =>
                {
                    ListView carriers = F<ListView>(selection, "lvwAtemschutzTraeger");
                    Assert.Equal(new[] { "Anna Albers", "Bernd Becker", "Carl Claasen" }, Column(carriers, 2));
                    Tick(carriers, "Anna Albers");
                    Tick(carriers, "Bernd Becker");
                    // listing all carriers keeps the choice made so far
                    F<Button>(selection, "cmdSelectAll").PerformClick();
                    Assert.Equal(new[] { "Anna Albers", "Bernd Becker" }, carriers.CheckedItems.Cast<ListViewItem>().Select(item => item.SubItems[2].Text));
                    F<Button>(selection, "cmdOK").PerformClick();
                });
                Assert.Equal(new[] { "Albers Anna", "Becker Bernd", "Claasen Carl" }, Column(participants, 1));
                // Three rows, not four: ticking a carrier who already takes part adds no second
                // attendance row.
                Assert.Equal(3, Count("SELECT COUNT(*) FROM Anwesenheit WHERE ÜbungID = " + id));
                Assert.Equal("0", F<Label>(page, "summaryValueLabel2").Text);

                Select(participants, "Albers Anna");
                // The first carrier is in the trupp added above, so removal is refused with a
                // message and the list keeps three entries.
                Assert.Equal(new[] { "Der Eintrag wird noch verwendet." }, Answering(() => StartTests.Call(page, "ValidateExerciseSelection", null, EventArgs.Empty)));
                Assert.Equal(3, participants.Items.Count);

                Select(participants, "Becker Bernd");
                // The message raised here is answered with its first button and not checked; the
                // list and the attendance rows must each lose one entry.
                Answering(() => StartTests.Call(page, "ValidateExerciseSelection", null, EventArgs.Empty));
                Assert.Equal(new[] { "Albers Anna", "Claasen Carl" }, Column(participants, 1));
                Assert.Equal(2, Count("SELECT COUNT(*) FROM Anwesenheit WHERE ÜbungID = " + id));
            }
        }

        [Fact]
        public void NewTruppWizardSavesTheTickedMembersWithTheirValuesAndThePageShowsTheTrupp()
        {
            int id = NewExercise();

            using (TabUebung page = new TabUebung(id))
            {
                page.Show();
                // Two answers: the first drives the new-trupp wizard, the second the member dialog
                // that the wizard's button opens from within it.
                Answering(() => StartTests.Call(page, "CreateNewExercise", null, EventArgs.Empty), wizard =>
                {
                    WizardControl control = F<WizardControl>(wizard, "wizardControl");
                    GoNext(control);
                    F<TextBox>(wizard, "tbBeschreibung").Text = "Menschenrettung";
                    GoNext(control);
                    ListView members = F<ListView>(wizard, "lvTruppmitglieder");
                    // Only carriers who take part in the exercise are offered. The second carrier
                    // was never added.
                    Assert.Equal(new[] { "Albers Anna", "Claasen Carl" }, Column(members, 2));
                    Tick(members, "Albers Anna");
                    Select(members, "Albers Anna", 2);
                    // Opens the member dialog for the selected carrier. The second queued answer
                    // fills it in.
                    StartTests.Call(wizard, "btnAusrueckung_Click", null, EventArgs.Empty);
                    GoNext(control);
                    GoNext(control);
                }, member =>
                {
                    // The member dialog starts with pressure 300. It is changed so the saved value
                    // can be told apart from the default.
                    Assert.Equal(300, F<NumericUpDown>(member, "NumericUpDown_Druck").Value);
                    F<NumericUpDown>(member, "NumericUpDown_Druck").Value = 280;
                    F<TextBox>(member, "TextBox_PA").Text = "PA7";
                    F<TextBox>(member, "TextBox_Maske").Text = "M3";
                    F<Button>(member, "Button_OK").PerformClick();
                });

                ListViewItem trupp = F<ListView>(page, "troopListView").Items.Cast<ListViewItem>().Single();
                Assert.Equal("Menschenrettung", trupp.SubItems[1].Text);
                // The test expects these texts from the wizard's default equipment and times,
                // since none of them were changed.
                Assert.Equal("PA (300 bar)", trupp.SubItems[2].Text);
                // Pressure, PA and mask are all listed when each of them was filled in.
                Assert.Equal("Anna Albers (Druck: 280 bar, PA: PA7, Maske: M3)", trupp.SubItems[3].Text);
                Assert.Equal(DateTime.Today.AddDays(-3).ToShortDateString() + " 19:45", trupp.SubItems[4].Text);
                Assert.Equal("30 min", trupp.SubItems[5].Text);
                Assert.Equal("1", F<Label>(page, "summaryValueLabel3").Text);
                Assert.Equal("1", F<Label>(page, "summaryValueLabel5").Text);
                // One member row: only the ticked carrier was saved.
                Assert.Equal(1, Count("SELECT COUNT(*) FROM TruppUebungMitglieder"));
            }
        }

        [Fact]
        public void TruppWizardAndTruppEditorRefuseAnEmptyTaskBadTimesNoMemberAndNoPressure()
        {
            int id = NewExercise();
            AddTrupp(id, "Suche", "Albers");
            using (NeuerTruppUebung wizard = new NeuerTruppUebung(id))
            {
                wizard.Show();
                Func<string, string> next = page =>
                {
                    var e = new WizardCommandButtonClickEventArgs(F<BaseWizardPage>(wizard, page));
                    // Same pattern as in the exercise wizard test, but calling the wizard's next
                    // handler for the page named.
                    string message = Answering(() => StartTests.Call(wizard, "wizardControl_NextClick", wizard, e)).SingleOrDefault();
                    Assert.Equal(message != null, e.Handled);
                    return message;
                };
                // The first check is the empty task.
                Assert.Equal("Bitte die Aufgabe angeben!", next("wzpgBeschreibung"));
                F<TextBox>(wizard, "tbBeschreibung").Text = "Aufgabe";
                DateTimePicker begin = F<DateTimePicker>(wizard, "dtpUebung"), end = F<DateTimePicker>(wizard, "dtpeeinsatz");
                // `begin` and `end` are used for the times of day, `beginDate` and `endDate` for
                // the dates.
                DateTimePicker beginDate = F<DateTimePicker>(wizard, "dtpuebungoo"), endDate = F<DateTimePicker>(wizard, "dtpeeinsatzoo");
                // Four days back is one day before the exercise, and the test expects that begin
                // to be refused.
                beginDate.Value = DateTime.Today.AddDays(-4);
                Assert.Equal("Bitte einen gültigen Beginn eingeben.", next("wzpgBeschreibung"));
                beginDate.Value = endDate.Value;
                // Same date, with the begin one minute after the end, must be refused.
                begin.Value = end.Value.AddMinutes(1);
                Assert.Equal("Der Beginn darf nicht nach dem Ende liegen.", next("wzpgBeschreibung"));
                // over midnight: the end on the next day, at an earlier time of day
                endDate.Value = endDate.Value.AddDays(1);
                Assert.Null(next("wzpgBeschreibung"));
                // With `cbzeit` unchecked the page also passes. The test expects nothing from the
                // times then.
                F<CheckBox>(wizard, "cbzeit").Checked = false;
                Assert.Null(next("wzpgBeschreibung"));
                Assert.Equal("Bitte mindestens ein Mitglied auswählen.", next("wzpgTruppmitglieder"));
            }

            // The wizard saved nothing, so the largest ID is still the trupp from `AddTrupp`.
            int trupp = (int)Count("SELECT MAX(ID) FROM TruppUebung");
            using (BearbeiteTruppUebung editor = new BearbeiteTruppUebung(trupp))
            {
                editor.Show();
                F<TextBox>(editor, "txtThema").Text = "";
                Assert.Equal(new[] { "Das Themafeld muss ausgefüllt werden" }, Answering(() => F<Button>(editor, "btnOK").PerformClick()));
                F<TextBox>(editor, "txtThema").Text = "Neu";
                foreach (ListViewItem item in F<ListView>(editor, "lvwTruppMitglieder").Items)
                    item.Checked = false;
                // An empty topic is refused first. With a topic set, unticking every member is
                // refused next.
                Assert.Equal(new[] { "Es muss ein Truppmitglied ausgewählt werden" }, Answering(() => F<Button>(editor, "btnOK").PerformClick()));
            }
            // After both refusals the stored trupp keeps its task and its one member.
            Assert.Equal(1, Count("SELECT COUNT(*) FROM TruppUebung WHERE Bezeichnung = 'Suche'"));
            Assert.Equal(1, Count("SELECT COUNT(*) FROM TruppUebungMitglieder"));

            // Opens the member dialog directly with pressure 0, which must be refused.
            using (BearbeiteTruppmitglied member = new BearbeiteTruppmitglied(false, 0, "", ""))
            {
                member.Show();
                Assert.Equal(new[] { "Bitte geben Sie den Flaschendruck in bar ein (größer als 0)." }, Answering(() => F<Button>(member, "Button_OK").PerformClick()));
                // A refused dialog must not report OK to its caller.
                Assert.NotEqual(DialogResult.OK, member.DialogResult);
            }
        }

        [Fact]
        public void EditingATruppSavesItsTaskKindAndMembersAndThePageShowsThem()
        {
            int id = NewExercise();
            AddTrupp(id, "Suche", "Albers");

            using (TabUebung page = new TabUebung(id))
            {
                page.Show();
                ListView trupps = F<ListView>(page, "troopListView");
                // The editor opens for the selected trupp, so the only row is selected first.
                trupps.Items[0].Selected = true;
                Answering(() => StartTests.Call(page, "EditTroopExercise", null, EventArgs.Empty), editor =>
                {
                    Assert.Equal("Suche", F<TextBox>(editor, "txtThema").Text);
                    ListView members = F<ListView>(editor, "lvwTruppMitglieder");
                    // The trupp holds only the first carrier, so only the first of the two
                    // participants is ticked.
                    Assert.Equal(new[] { true, false }, members.Items.Cast<ListViewItem>().Select(item => item.Checked));
                    F<TextBox>(editor, "txtThema").Text = "Brandbekämpfung";
                    // Index 3 of the kind list shows up on the page as "CSA (300 bar)".
                    F<ComboBox>(editor, "cbxUebungsart").SelectedIndex = 3;
                    Tick(members, "Claasen Carl");
                    Select(members, "Claasen Carl", 2);
                    // Adding the newly ticked member opens the member dialog. The second answer
                    // sets pressure 250 in it.
                    StartTests.Call(editor, "btnHinzufuegen_Click", null, EventArgs.Empty);
                    F<Button>(editor, "btnOK").PerformClick();
                }, member =>
                {
                    F<NumericUpDown>(member, "NumericUpDown_Druck").Value = 250;
                    F<Button>(member, "Button_OK").PerformClick();
                });

                ListViewItem trupp = trupps.Items.Cast<ListViewItem>().Single();
                Assert.Equal("Brandbekämpfung", trupp.SubItems[1].Text);
                Assert.Equal("CSA (300 bar)", trupp.SubItems[2].Text);
                Assert.Equal("Anna Albers (Druck: 300 bar), Carl Claasen (Druck: 250 bar)", trupp.SubItems[3].Text);
                // The member count now covers both members of the one trupp.
                Assert.Equal("2", F<Label>(page, "summaryValueLabel3").Text);
            }
        }

        [Fact]
        public void DeletingATruppRemovesItAndItsMembers()
        {
            int id = NewExercise();
            AddTrupp(id, "Suche", "Albers", "Claasen");
            AddTrupp(id, "Sicherung", "Albers");

            using (TabUebung page = new TabUebung(id))
            {
                page.Show();
                ListView trupps = F<ListView>(page, "troopListView");
                Select(trupps, "Suche");
                // The selected trupp is deleted here, and its confirmation is answered with the
                // first button.
                Answering(() => StartTests.Call(page, "ConfirmTroopAddition", null, EventArgs.Empty));
                Assert.Equal(new[] { "Sicherung" }, Column(trupps, 1));
                Assert.Equal(1, Count("SELECT COUNT(*) FROM TruppUebungMitglieder"));
            }
        }

        [Fact]
        public void EditingTheExerciseSavesItsFieldsParticipantsAndRemarks()
        {
            int id = NewExercise();
            AddTrupp(id, "Suche", "Claasen");

            using (TabUebung page = new TabUebung(id))
            {
                page.Show();
                Answering(() => StartTests.Call(page, "EditExerciseClick", null, EventArgs.Empty), editor =>
                {
                    Assert.Equal("Kellerbrand 'Nord'", F<TextBox>(editor, "textBoxName").Text);
                    F<DateTimePicker>(editor, "dateTimePicker_Datum").Value = DateTime.Today.AddDays(-5);
                    F<TextBox>(editor, "textBoxName").Text = "Keller 'Süd'";
                    F<TextBox>(editor, "textBoxZeitrahmen").Text = "2 Stunden";
                    F<TextBox>(editor, "textBoxAtemschutzwaechter").Text = "Meier";
                    F<TextBox>(editor, "textBox_Funkkanal").Text = "Kanal 5";
                    F<TextBox>(editor, "textBox_Verband").Text = "Zug 1";
                    F<CheckBox>(editor, "checkBoxVereinsuebung").Checked = false;
                    ListView carriers = F<ListView>(editor, "listView_Angemeldete");
                    foreach (ListViewItem item in carriers.Items)
                        item.Checked = item.SubItems[2].Text != "Claasen, Carl";
                    F<Button>(editor, "buttonSpeichern").PerformClick();
                });
                Assert.Equal("Keller 'Süd'", F<Label>(page, "exerciseValueLabel2").Text);
                Assert.Equal(DateTime.Today.AddDays(-5).ToShortDateString(), F<Label>(page, "exerciseValueLabel1").Text);
                Assert.Equal("Theorie", F<Label>(page, "exerciseValueLabel5").Text);
                // The third carrier stays listed even though it was unticked. It is the trupp
                // member added above, the same case that blocks removal on the page.
                Assert.Equal(new[] { "Albers Anna", "Becker Bernd", "Claasen Carl" }, Column(F<ListView>(page, "exerciseListView"), 1));

                // Reopening the editor shows that the extra fields written in the first edit were
                // stored and read back.
                Answering(() => StartTests.Call(page, "EditExerciseClick", null, EventArgs.Empty), editor =>
                {
                    Assert.Equal("2 Stunden", F<TextBox>(editor, "textBoxZeitrahmen").Text);
                    Assert.Equal("Meier", F<TextBox>(editor, "textBoxAtemschutzwaechter").Text);
                    Assert.Equal("Kanal 5", F<TextBox>(editor, "textBox_Funkkanal").Text);
                    Assert.Equal("Zug 1", F<TextBox>(editor, "textBox_Verband").Text);
                    Assert.False(F<CheckBox>(editor, "checkBoxVereinsuebung").Checked);
                    // Closing without saving ends the modal loop, so the call returns and the next
                    // step can run.
                    editor.Close();
                });

                Answering(() => StartTests.Call(page, "EditRemarks", null, EventArgs.Empty), remarks =>
                {
                    Assert.Equal("mit Nebel", F<TextBox>(remarks, "textBoxBemerkungen").Text);
                    // The apostrophes check that remarks with quotes are stored and shown
                    // unchanged.
                    F<TextBox>(remarks, "textBoxBemerkungen").Text = "ohne 'Nebel'";
                    F<Button>(remarks, "buttonOk").PerformClick();
                });
                Assert.Equal("ohne 'Nebel'", F<Label>(page, "remarksLabel").Text);
            }
        }

        [Fact]
        public void GroupsAreAddedAndRenamedButNeitherEmptyNorTwiceAndNotDeletedWhileCarriersBelongToThem()
        {
            StartTests.CreateDatabaseWithAdministrator("pw");
            AddGroupsAndCarriers();
            using (VerwaltungUebungsgruppen groups = new VerwaltungUebungsgruppen())
            {
                groups.Show();
                ListView list = F<ListView>(groups, "Liste");
                Button add = F<Button>(groups, "Hinzufuegen"), delete = F<Button>(groups, "Loeschen");
                F<TextBox>(groups, "EingabeName").Text = "Gruppe C";
                // The new group gets sort number 3 and appears after the two existing groups.
                F<TextBox>(groups, "EingabeSortNr").Text = "3";
                add.PerformClick();
                Assert.Equal(new[] { "Gruppe A", "Gruppe B", "Gruppe C" }, Column(list, 1));

                F<TextBox>(groups, "EingabeName").Text = "Gruppe A";
                // Adding an existing name again is refused. `Answering` takes the button's
                // `PerformClick` directly as its action.
                Assert.Equal(new[] { "Eine Übungsgruppe dieses Namens gibt es schon." }, Answering(add.PerformClick));
                F<TextBox>(groups, "EingabeName").Text = " ";
                // A name of only spaces is refused. Neither refusal added a row.
                Assert.Equal(new[] { "Bitte geben Sie den Namen der Übungsgruppe an" }, Answering(add.PerformClick));
                Assert.Equal(3, list.Items.Count);

                Select(list, "Gruppe C");
                // Switching to editing fills the edit box for the selected group. Renaming it to
                // another existing name is refused, but a new name is saved.
                F<Button>(groups, "Bearbeiten").PerformClick();
                F<TextBox>(groups, "EingabeNameBearbeiten").Text = "Gruppe B";
                Assert.Equal(new[] { "Eine Übungsgruppe dieses Namens gibt es schon." }, Answering(F<Button>(groups, "SpeichernButton").PerformClick));
                F<TextBox>(groups, "EingabeNameBearbeiten").Text = "Gruppe D";
                F<Button>(groups, "SpeichernButton").PerformClick();
                Assert.Equal(new[] { "Gruppe A", "Gruppe B", "Gruppe D" }, Column(list, 1));

                Select(list, "Gruppe A");
                // Every carrier belongs to the first group, so the delete button is disabled while
                // that group is selected.
                Assert.False(delete.Enabled);
                // `PerformClick` does nothing on a disabled button, so the handler is called
                // directly to check its own refusal.
                Assert.Equal(new[] { "Die Übungsgruppe kann nicht gelöscht werden (noch belegt)!" }, Answering(() => StartTests.Call(groups, "Button_Loeschen_Click", null, EventArgs.Empty)));
                Select(list, "Gruppe D");
                Assert.True(delete.Enabled);
                // The renamed group has no carriers, so it can be deleted, and the list falls back
                // to the first two groups.
                delete.PerformClick();
                Assert.Equal(new[] { "Gruppe A", "Gruppe B" }, Column(list, 1));
            }
        }
    }
}

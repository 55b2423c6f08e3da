/*
 * Drives the mission screens of the program through a fresh database per test: a wizard creates
 * the mission, participant and trupp rows are then written straight into the tables, and the
 * mission page, the trupp wizard and the editors are opened and filled by control name. Dialogs
 * that the forms open are filled or answered inside callbacks given to Answering, and the messages
 * it hands back are compared with the expected German texts. Private handlers are run by name
 * through StartTests.Call, and results are checked both on the page's labels and lists and by
 * counting table rows. The class is in the same xUnit collection as StartTests, so their tests run
 * one after another, never in parallel.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraWizard;
using FenlaLia.AtemschutzVerwaltung.v1;
using FenlaLia.AtemschutzVerwaltung.v1.Assistenten;
using FenlaLia.AtemschutzVerwaltung.v1.Formulare;
using FenlaLia.AtemschutzVerwaltung.v1.Pages;
using Xunit;
using static AtemschutzVerwaltung.Tests.UebungTests;

namespace AtemschutzVerwaltung.Tests
{
    /// <summary>The mission (Einsatz): new-mission wizard, its page, participants, trupps and its fields.</summary>
    [Collection("Datenbank")]
    public class EinsatzTests
    {
        /// <summary>
        /// Fixed alarm time in the past, so it passes the wizard's future-date check; its 10:15
        /// reappears in the page's formatted values and, offset by minutes or days, in the trupp
        /// and editing tests.
        /// </summary>
        private static readonly DateTime Alarm = new DateTime(2024, 5, 1, 10, 15, 0);

        /// <summary>Makes a mission with the new-mission wizard, alarmed on 1 May 2024 at 10:15.</summary>
        private static int NewMission()
        {
            // Every mission starts in a newly created database with a uniquely named
            // administrator, so no test sees rows left by another.
            StartTests.CreateDatabaseWithAdministrator("pw");
            // The carriers ticked and named later by the tests have to exist before the wizard
            // runs.
            AddGroupsAndCarriers();
            using (NeuerEinsatz wizard = new NeuerEinsatz())
            {
                wizard.Show();
                WizardControl control = F<WizardControl>(wizard, "uiWizard");
                // The first step leaves the wizard's opening page for the one that holds alarm
                // time, title and place; the two steps after filling them finish it, which the OK
                // dialog result then confirms.
                GoNext(control);
                F<DateTimePicker>(wizard, "dtpAlarmzeit").Value = Alarm;
                // Leading and trailing spaces plus single quotes: the assertion below expects the
                // spaces trimmed and the quotes kept.
                F<TextBox>(wizard, "txtTitel").Text = " Wohnungsbrand 'EG' ";
                F<TextBox>(wizard, "txtOrt").Text = "Hauptstraße 1";
                GoNext(control);
                GoNext(control);
                Assert.Equal(DialogResult.OK, wizard.DialogResult);
                Assert.Equal("Wohnungsbrand 'EG'", wizard.GetEinsatzbeschreibung());
                // The new mission's key, which every caller passes to TabEinsatz or to the row
                // helpers below.
                return wizard.GetFremdIdEinsatz();
            }
        }

        /// <summary>
        /// Adds one attendance row per surname that matches a carrier; a surname with no match
        /// inserts nothing, because the SELECT then yields no rows.
        /// </summary>
        private static void AddParticipants(int mission, params string[] carriers)
        {
            foreach (string carrier in carriers)
                Database.ExecuteNonQuery("INSERT INTO Einsatz_Anwesenheit (EinsatzID, TraegerID) SELECT " + mission + ", ID FROM Traeger WHERE Nachname = '" + carrier + "'");
        }

        /// <summary>
        /// Writes a trupp with equipment value 1, then one member row per surname with 300 bar and
        /// empty PA and mask; MAX(e.ID) picks the trupp inserted just before, so members must be
        /// added right after their own trupp.
        /// </summary>
        private static void AddTrupp(int mission, string task, params string[] members)
        {
            Database.ExecuteNonQuery("INSERT INTO TruppEinsatz (EinsatzID, Bezeichnung, Ausruestung, Trupp) VALUES (" + mission + ", '" + task + "', 1, 0)");
            foreach (string member in members)
                Database.ExecuteNonQuery("INSERT INTO TruppEinsatzMitglieder (Trupp, TraegerID, Druck, PA, Maske) SELECT MAX(e.ID), t.ID, 300, '', '' FROM TruppEinsatz e, Traeger t WHERE t.Nachname = '" + member + "'");
        }

        [Fact]
        public void MissionMadeWithTheWizardOpensOnItsPage()
        {
            // The page is opened straight from the key the wizard returned, so the values shown
            // must have come from what the wizard saved.
            int id = NewMission();

            using (TabEinsatz page = new TabEinsatz(id))
            {
                Assert.Equal(id, page.GetID());
                Assert.Equal("Einsatz: Wohnungsbrand 'EG'", F<Label>(page, "labelTitle").Text);
                // The alarm is shown as day.month.year hours:minutes, here with the test's 10:15.
                Assert.Equal("01.05.2024 10:15", F<Label>(page, "labelMissionValue1").Text);
                Assert.Equal("Wohnungsbrand 'EG'", F<Label>(page, "labelMissionValue2").Text);
                Assert.Equal("Hauptstraße 1", F<Label>(page, "labelMissionValue3").Text);
                // With no category chosen in the wizard the kind reads Einsatz; the editing test
                // shows it changing to Übung.
                Assert.Equal("Einsatz", F<Label>(page, "labelMissionValue5").Text);
                // The participant count, zero here; the participant test sees it go to 3.
                Assert.Equal("0", F<Label>(page, "labelHeaderValue1").Text);
            }
        }

        [Fact]
        public void MissionWizardAndEditorRefuseAFutureAlarmAnEmptyTitleAndNoOneResponsible()
        {
            StartTests.CreateDatabaseWithAdministrator("pw");
            using (NeuerEinsatz wizard = new NeuerEinsatz())
            {
                wizard.Show();
                // Runs the basic-data page's Next handler directly and requires that Handled is
                // true exactly when a message appeared, so a refused step keeps the wizard on its
                // page.
                Func<string> next = () =>
                {
                    var e = new WizardCommandButtonClickEventArgs(F<BaseWizardPage>(wizard, "wpGrunddaten"));
                    string message = Answering(() => StartTests.Call(wizard, "WizardWeiter", wizard, e)).SingleOrDefault();
                    Assert.Equal(message != null, e.Handled);
                    return message;
                };
                // Two hours ahead is refused as a future alarm even though the title is valid.
                F<DateTimePicker>(wizard, "dtpAlarmzeit").Value = DateTime.Now.AddHours(2);
                F<TextBox>(wizard, "txtTitel").Text = "Brand";
                Assert.Equal("Das Einsatzdatum liegt in der Zukunft", next());
                F<DateTimePicker>(wizard, "dtpAlarmzeit").Value = Alarm;
                // A title of spaces only counts as empty.
                F<TextBox>(wizard, "txtTitel").Text = "  ";
                Assert.Equal("Bitte den Einsatztitel angeben!", next());
                F<TextBox>(wizard, "txtTitel").Text = "Brand";
                // Null means no message, so this step was accepted.
                Assert.Null(next());
            }
            // Passing the checks alone writes no mission; the wizard is closed without finishing.
            Assert.Equal(0, Count("SELECT COUNT(*) FROM Einsaetze"));

            // The database is new and held no mission, so this row gets key 1, which the editor
            // opens below.
            Database.ExecuteNonQuery("INSERT INTO Einsaetze (Alarmzeit, Titel, Verantwortlicher) VALUES ('01.05.2024 10:15', 'Alt', 'Meier')");
            using (BearbeiteEinsatz editor = new BearbeiteEinsatz(1))
            {
                editor.Show();
                // Each refused OK click must raise exactly one message.
                Func<string> save = () => Answering(() => F<Button>(editor, "button_cmdOK").PerformClick()).Single();
                F<TextBox>(editor, "txt_BezOrt").Text = " ";
                Assert.Equal("Bitte den Einsatztitel angeben!", save());
                F<TextBox>(editor, "txt_BezOrt").Text = "Neu";
                // txt_OrtDetails holds the person responsible, as the message for the empty box
                // shows.
                F<TextBox>(editor, "txt_OrtDetails").Text = "";
                Assert.Equal("Bitte den Verantwortlichen angeben!", save());
                F<TextBox>(editor, "txt_OrtDetails").Text = "Meier";
                F<DateTimePicker>(editor, "dateTimePicker_erstellt_am").Value = DateTime.Now.AddDays(1);
                Assert.Equal("Das Einsatzdatum liegt in der Zukunft", save());
            }
            // None of the refused clicks saved, so the mission still has its old title.
            Assert.Equal(1, Count("SELECT COUNT(*) FROM Einsaetze WHERE Titel = 'Alt'"));
        }

        [Fact]
        public void ParticipantsAreAddedThroughTheCarrierSelectionAndRemovedUnlessInATruppOfTheMission()
        {
            int id = NewMission();
            AddParticipants(id, "Albers");
            // Puts the first carrier into a trupp of this mission, which later blocks removing it.
            AddTrupp(id, "Angriff", "Albers");

            using (TabEinsatz page = new TabEinsatz(id))
            {
                page.Show();
                StartTests.Call(page, "ShowPhaseTwo", null, EventArgs.Empty);
                ListView participants = F<ListView>(page, "listViewMissions");
                // In the carrier selection one of the three ticked carriers is already a
                // participant; the list still shows three rows, not four, and in surname-first
                // order.
                Answering(() => StartTests.Call(page, "OnAddTroopsClick", null, EventArgs.Empty), selection =>
                {
                    ListView carriers = F<ListView>(selection, "lvwAtemschutzTraeger");
                    Tick(carriers, "Anna Albers");
                    Tick(carriers, "Bernd Becker");
                    Tick(carriers, "Carl Claasen");
                    F<Button>(selection, "cmdOK").PerformClick();
                });
                Assert.Equal(new[] { "Albers Anna", "Becker Bernd", "Claasen Carl" }, Column(participants, 1));
                // The header follows the list: three participants now.
                Assert.Equal("3", F<Label>(page, "labelHeaderValue1").Text);

                Select(participants, "Albers Anna");
                // Removing a carrier who belongs to a trupp of this mission is refused with this
                // single message.
                Assert.Equal(new[] { "Der Teilnehmer gehört zu einem Trupp dieses Einsatzes und kann nicht entfernt werden." },
                    Answering(() => StartTests.Call(page, "ShowSelectedMissionDetails", null, EventArgs.Empty)));
                Select(participants, "Becker Bernd");
                // A participant in no trupp is removed; any question the handler asks is answered
                // inside Answering.
                Answering(() => StartTests.Call(page, "ShowSelectedMissionDetails", null, EventArgs.Empty));
                Assert.Equal(new[] { "Albers Anna", "Claasen Carl" }, Column(participants, 1));
                // The removal reached the table too: two of the three attendance rows remain.
                Assert.Equal(2, Count("SELECT COUNT(*) FROM Einsatz_Anwesenheit WHERE EinsatzID = " + id));
            }
        }

        [Fact]
        public void NewTruppWizardSavesOnlyTheTickedMembersWithTheirValuesAndThePageShowsTheTrupp()
        {
            int id = NewMission();
            AddParticipants(id, "Albers", "Claasen");

            using (TabEinsatz page = new TabEinsatz(id))
            {
                page.Show();
                Answering(() => StartTests.Call(page, "OnNewTroopMissionClick", null, EventArgs.Empty), wizard =>
                {
                    WizardControl control = F<WizardControl>(wizard, "wizard");
                    GoNext(control);
                    F<TextBox>(wizard, "txtErinnerung").Text = "Angriffstrupp";
                    GoNext(control);
                    ListView members = F<ListView>(wizard, "lvTrupps");
                    // The member list offers only this mission's two participants, not every
                    // carrier.
                    Assert.Equal(new[] { "Albers Anna", "Claasen Carl" }, Column(members, 2));
                    Tick(members, "Albers Anna");
                    Select(members, "Albers Anna", 2);
                    // Opens the member dialog for the selected name; the second callback below
                    // fills it.
                    StartTests.Call(wizard, "btnNamenErfassen_Click", null, EventArgs.Empty);
                    GoNext(control);
                    // The two further steps finish the wizard and save the trupp.
                    GoNext(control);
                }, member =>
                {
                    // A new member's pressure starts at 300 bar before the test lowers it to 270.
                    Assert.Equal(300, F<NumericUpDown>(member, "NumericUpDown_Druck").Value);
                    F<NumericUpDown>(member, "NumericUpDown_Druck").Value = 270;
                    F<TextBox>(member, "TextBox_PA").Text = "PA1";
                    F<Button>(member, "Button_OK").PerformClick();
                });

                ListViewItem trupp = F<ListView>(page, "listViewTroops").Items.Cast<ListViewItem>().Single();
                Assert.Equal("Angriffstrupp", trupp.SubItems[1].Text);
                // The equipment column shows PA with 300 bar as the trupp's pressure, while the
                // member column below carries the 270 bar typed for that member.
                Assert.Equal("PA (300 bar)", trupp.SubItems[2].Text);
                Assert.Equal("Anna Albers (Druck: 270 bar, PA: PA1)", trupp.SubItems[3].Text);
                // The test sets neither begin nor duration, so 10:20, five minutes after Alarm,
                // and 0,5h come from what the wizard fills in by itself.
                Assert.Equal("01.05.2024 10:20", trupp.SubItems[4].Text);
                Assert.Equal("0,5h", trupp.SubItems[5].Text);
                // This header value follows the number of trupp members: 1 here, 2 after the
                // editing test adds a second member.
                Assert.Equal("1", F<Label>(page, "labelHeaderValue2").Text);
                Assert.Equal("1", F<Label>(page, "labelHeaderValue4").Text);
                // Only the ticked participant was saved; the unticked one got no member row.
                Assert.Equal(1, Count("SELECT COUNT(*) FROM TruppEinsatzMitglieder"));
            }
        }

        [Fact]
        public void TruppWizardAndTruppEditorRefuseAnEmptyTaskABeginBeforeTheAlarmOrAfterTheEndAndNoMember()
        {
            int id = NewMission();
            AddParticipants(id, "Albers");
            AddTrupp(id, "Angriff", "Albers");
            using (NeuerTruppEinsatz wizard = new NeuerTruppEinsatz(id))
            {
                wizard.Show();
                // Runs the Next handler for the named page directly and requires Handled exactly
                // when a message appeared.
                Func<string, string> next = page =>
                {
                    var e = new WizardCommandButtonClickEventArgs(F<BaseWizardPage>(wizard, page));
                    string message = Answering(() => StartTests.Call(wizard, "wizard_NextClick", wizard, e)).SingleOrDefault();
                    Assert.Equal(message != null, e.Handled);
                    return message;
                };
                // The task is checked first, before any time.
                Assert.Equal("Bitte die Aufgabe angeben!", next("wpGrunddaten"));
                F<TextBox>(wizard, "txtErinnerung").Text = "Aufgabe";
                DateTimePicker begin = F<DateTimePicker>(wizard, "dtpNeuesDatum"), end = F<DateTimePicker>(wizard, "dtpControl");
                // One minute before the alarm is refused as an invalid begin.
                begin.Value = Alarm.AddMinutes(-1);
                Assert.Equal("Bitte einen gültigen Beginn eingeben.", next("wpGrunddaten"));
                // One minute after the end is refused as a begin after the end.
                begin.Value = end.Value.AddMinutes(1);
                Assert.Equal("Der Beginn darf nicht nach dem Ende liegen.", next("wpGrunddaten"));
                // over midnight: the end on the next day, at an earlier time of day
                F<DateTimePicker>(wizard, "dtpEmpf").Value = end.Value.AddDays(1);
                // With the end moved to the next day, the begin is before it again and the step
                // passes.
                Assert.Null(next("wpGrunddaten"));
                begin.Value = Alarm;
                Assert.Null(next("wpGrunddaten"));
                // The member page refuses to go on with no member ticked.
                Assert.Equal("Bitte mindestens ein Mitglied auswählen.", next("wpFeststellung"));
            }

            // The wizard saved nothing, so the highest trupp key is still the one AddTrupp wrote.
            int trupp = (int)Count("SELECT MAX(ID) FROM TruppEinsatz");
            using (BearbeiteTruppEinsatz editor = new BearbeiteTruppEinsatz(trupp))
            {
                editor.Show();
                Func<string> save = () => Answering(() => F<Button>(editor, "btnOK").PerformClick()).Single();
                F<TextBox>(editor, "txtKategorie").Text = "";
                Assert.Equal("Bitte die Aufgabe angeben!", save());
                F<TextBox>(editor, "txtKategorie").Text = "Neu";
                F<CheckBox>(editor, "chkManuellEinzeit").Checked = true;
                // A manually set check-in time ten minutes before the alarm is refused as an
                // invalid begin, though the end lies 30 minutes after it.
                F<DateTimePicker>(editor, "dtEinrueckZeit").Value = Alarm.AddMinutes(-10);
                F<DateTimePicker>(editor, "dtAusrueckZeit").Value = Alarm.AddMinutes(30);
                Assert.Equal("Bitte einen gültigen Beginn eingeben.", save());
                // Manual time is switched back off so that only the empty member list remains to
                // be refused.
                F<CheckBox>(editor, "chkManuellEinzeit").Checked = false;
                foreach (ListViewItem item in F<ListView>(editor, "lvwTMListe").Items)
                    item.Checked = false;
                Assert.Equal("Bitte mindestens ein Mitglied auswählen.", save());
            }
            // None of the refused saves changed the stored trupp or its single member.
            Assert.Equal(1, Count("SELECT COUNT(*) FROM TruppEinsatz WHERE Bezeichnung = 'Angriff'"));
            Assert.Equal(1, Count("SELECT COUNT(*) FROM TruppEinsatzMitglieder"));
        }

        [Fact]
        public void EditingATruppSavesItsTaskKindAndMembersAndThePageShowsThem()
        {
            int id = NewMission();
            AddParticipants(id, "Albers", "Claasen");
            AddTrupp(id, "Angriff", "Albers");

            using (TabEinsatz page = new TabEinsatz(id))
            {
                page.Show();
                ListView trupps = F<ListView>(page, "listViewTroops");
                // The editor works on the selected trupp, so one must be selected before the
                // handler runs.
                trupps.Items[0].Selected = true;
                Answering(() => StartTests.Call(page, "OnEditTroopClick", null, EventArgs.Empty), editor =>
                {
                    Assert.Equal("Angriff", F<TextBox>(editor, "txtKategorie").Text);
                    ListView members = F<ListView>(editor, "lvwTMListe");
                    // The editor ticks only the trupp's current member out of the two
                    // participants.
                    Assert.Equal(new[] { true, false }, members.Items.Cast<ListViewItem>().Select(item => item.Checked));
                    F<TextBox>(editor, "txtKategorie").Text = "Rettung";
                    // Index 2 gives the equipment shown below as Filtergerät.
                    F<ComboBox>(editor, "cmbStandort").SelectedIndex = 2;
                    Tick(members, "Claasen Carl");
                    Select(members, "Claasen Carl", 2);
                    // Opens the member dialog for the newly ticked name, where the second callback
                    // sets 250 bar.
                    StartTests.Call(editor, "btnTruppEintragen_Click", null, EventArgs.Empty);
                    F<Button>(editor, "btnOK").PerformClick();
                }, member =>
                {
                    F<NumericUpDown>(member, "NumericUpDown_Druck").Value = 250;
                    F<Button>(member, "Button_OK").PerformClick();
                });

                ListViewItem trupp = trupps.Items.Cast<ListViewItem>().Single();
                Assert.Equal("Rettung", trupp.SubItems[1].Text);
                Assert.Equal("Filtergerät (300 bar)", trupp.SubItems[2].Text);
                // The old member keeps the 300 bar from AddTrupp; the new one has the 250 bar
                // typed in the dialog.
                Assert.Equal("Anna Albers (Druck: 300 bar), Carl Claasen (Druck: 250 bar)", trupp.SubItems[3].Text);
                Assert.Equal("2", F<Label>(page, "labelHeaderValue2").Text);
            }
        }

        [Fact]
        public void DeletingATruppRemovesItAndItsMembers()
        {
            int id = NewMission();
            AddParticipants(id, "Albers", "Claasen");
            // The first trupp has two members, the second one member, so three member rows before
            // deleting.
            AddTrupp(id, "Angriff", "Albers", "Claasen");
            AddTrupp(id, "Sicherung", "Albers");

            using (TabEinsatz page = new TabEinsatz(id))
            {
                page.Show();
                ListView trupps = F<ListView>(page, "listViewTroops");
                Select(trupps, "Angriff");
                // Activating the selected trupp deletes it once the prompt is answered.
                Answering(() => StartTests.Call(page, "OnTroopItemActivated", null, EventArgs.Empty));
                Assert.Equal(new[] { "Sicherung" }, Column(trupps, 1));
                // Both member rows of the deleted trupp went with it; only the remaining trupp's
                // member is left.
                Assert.Equal(1, Count("SELECT COUNT(*) FROM TruppEinsatzMitglieder"));
            }
        }

        [Fact]
        public void EditingTheMissionSavesItsFieldsAndRemarks()
        {
            int id = NewMission();

            using (TabEinsatz page = new TabEinsatz(id))
            {
                page.Show();
                Answering(() => StartTests.Call(page, "OnEditMissionClick", null, EventArgs.Empty), editor =>
                {
                    Assert.Equal("Wohnungsbrand 'EG'", F<TextBox>(editor, "txt_BezOrt").Text);
                    Assert.Equal("Hauptstraße 1", F<TextBox>(editor, "txt_Ort").Text);
                    // One day before Alarm: the page then shows the previous day at the same
                    // 10:15.
                    F<DateTimePicker>(editor, "dateTimePicker_erstellt_am").Value = Alarm.AddDays(-1);
                    F<TextBox>(editor, "txt_BezOrt").Text = "Keller 'Nord'";
                    F<TextBox>(editor, "txt_Ort").Text = "Bahnhof";
                    F<TextBox>(editor, "txt_BezEinsatz").Text = "Rauch im Keller";
                    // Category index 1 turns the kind into Übung and the title prefix into
                    // Einsatzübung.
                    F<ComboBox>(editor, "combo_EinsatzKategorieKurz").SelectedIndex = 1;
                    F<TextBox>(editor, "txt_OrtDetails").Text = "Zugführer Meier";
                    F<TextBox>(editor, "txt_WettVerhaelt").Text = "Wehrführer";
                    F<TextBox>(editor, "txt_EinsatzTitel").Text = "Alles gut";
                    F<Button>(editor, "button_cmdOK").PerformClick();
                });
                // The prefix follows the chosen category, and the quotes in the new title are
                // kept.
                Assert.Equal("Einsatzübung: Keller 'Nord'", F<Label>(page, "labelTitle").Text);
                Assert.Equal("30.04.2024 10:15", F<Label>(page, "labelMissionValue1").Text);
                Assert.Equal("Bahnhof", F<Label>(page, "labelMissionValue3").Text);
                Assert.Equal("Rauch im Keller", F<Label>(page, "labelMissionValue4").Text);
                Assert.Equal("Übung", F<Label>(page, "labelMissionValue5").Text);
                Assert.Equal("Zugführer Meier", F<Label>(page, "labelMissionValue6").Text);
                Assert.Equal("Wehrführer", F<Label>(page, "labelMissionValue7").Text);
                Assert.Equal("Alles gut", F<Label>(page, "labelMissionValue8").Text);

                Answering(() => StartTests.Call(page, "OnEditRemarksClick", null, EventArgs.Empty), remarks =>
                {
                    // Quotes in the remarks have to come back unchanged on the page.
                    F<TextBox>(remarks, "textBoxBemerkungen").Text = "mit 'Drehleiter'";
                    F<Button>(remarks, "buttonOk").PerformClick();
                });
                Assert.Equal("mit 'Drehleiter'", F<Label>(page, "labelRemarks").Text);
            }
        }
    }
}

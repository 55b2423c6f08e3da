/*
 * Drives the program's reports end to end against a freshly created database. Daten fills a known
 * set of carriers, groups, checks, an exercise and a deployment, and keeps their ids in fields.
 * Each test then opens a report through the main window, through a page's print button or through
 * the report class itself, and matches the texts of the resulting pages with regular expressions.
 * Text flattens every page into one line, so a pattern joined by '.*' checks both the content and
 * its order. Tests that change shared static state (AppSettings, Version.FeaturesDisabled,
 * ReportLogo.Image) restore it in finally. The last tests drive the preview's toolbar and its PDF
 * export.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using FenlaLia.AtemschutzVerwaltung.v1;
using FenlaLia.AtemschutzVerwaltung.v1.Formulare;
using FenlaLia.AtemschutzVerwaltung.v1.Klassen;
using FenlaLia.AtemschutzVerwaltung.v1.Pages;
using FenlaLia.AtemschutzVerwaltung.v1.Reports.Personalliste;
using FenlaLia.AtemschutzVerwaltung.v1.Reports.Untauglich;
using Version = AtemschutzVerwaltung.Common.StaticResources.Version;
using Xunit;

namespace AtemschutzVerwaltung.Tests
{
    /// <summary>The reports of the main window's Druckausgaben and of the carrier, exercise and deployment pages, and their preview.</summary>
    [Collection("Datenbank")]
    public class BerichteTests
    {
        /// <summary>
        /// This is read once, when the class is initialised. Daten sets the G26 due dates in this
        /// year and the next, and the assertions build the expected headings and dates from the
        /// same value.
        /// </summary>
        static readonly int Jahr = DateTime.Today.Year;

        // Ids of the data set of Daten().
        long fiona, otto, berta, anton, uebung, einsatz;

        /// <summary>A fresh database: Fit Fiona (fit for PA and CSA), Ohne Otto and Bunt Berta (unfit, Berta also for CSA),
        /// Alt Anton (retired); groups "Zug 'Nord'" (Fiona, Otto, Anton) and "Zug Süd" (Berta); an exercise and a deployment.</summary>
        void Daten()
        {
            // Each test that calls Daten starts from a new database, so the ids stored below
            // belong to this database only.
            StartTests.CreateDatabaseWithAdministrator("pw");
            // Today's date at midnight is the base for the relative dates. This keeps most entries
            // in the current year, and AddHours(10) later gives the exact time 10:00.
            DateTime heute = DateTime.Today;
            long nord = Insert("INSERT INTO Gruppen (Bezeichnung) VALUES (@p0)", "Zug 'Nord'");
            long sued = Insert("INSERT INTO Gruppen (Bezeichnung) VALUES (@p0)", "Zug Süd");
            string traeger = "INSERT INTO Traeger (Nachname, Vorname, Geburtstag, Eintrittsdatum, GruppeID, Status) VALUES (@p0, @p1, @p2, @p3, @p4, @p5)";
            fiona = Insert(traeger, "Fit", "Fiona", new DateTime(1980, 1, 1), heute.AddDays(-30), nord, 0);
            otto = Insert(traeger, "Ohne", "Otto", new DateTime(1981, 1, 1), heute.AddYears(-5), nord, 0);
            berta = Insert(traeger, "Bunt", "Berta", new DateTime(1982, 1, 1), heute.AddYears(-5), sued, 0);
            // Anton is the only carrier with Status 1, and every list test asserts that he is
            // absent. The three carriers with Status 0 give the totals of 3.
            anton = Insert(traeger, "Alt", "Anton", new DateTime(1950, 1, 1), heute.AddYears(-30), nord, 1);
            string g26 = "INSERT INTO G26 (Traeger, Datum, Bestanden, Naechste) VALUES (@p0, @p1, 1, @p2)";
            // Due dates: Fiona on 1 March next year, Berta on 1 January this year, Anton on 1
            // February this year. Otto gets no G26 row, which is why he shows under "ohne Datum"
            // and with "G26-Untersuchung fehlt".
            Insert(g26, fiona, heute.AddDays(-10), new DateTime(Jahr + 1, 3, 1));
            Insert(g26, berta, heute.AddYears(-3), new DateTime(Jahr, 1, 1));
            Insert(g26, anton, heute.AddYears(-1), new DateTime(Jahr, 2, 1));
            string belastung = "INSERT INTO Belastungen (Traeger, Datum, Bestanden, Bemerkung) VALUES (@p0, @p1, @p2, @p3)";
            // Fiona's passed check today carries the remark "ohne Befund", which only the
            // time-display variant prints. Berta's failed check of last June shows only in last
            // year's list and in her all-years record.
            Insert(belastung, fiona, heute, true, "ohne Befund");
            Insert(belastung, berta, new DateTime(Jahr - 1, 6, 1), false, "abgebrochen");
            // Course name and place are literals in the SQL, so only the carrier and the date are
            // bound.
            string lehrgang = "INSERT INTO Lehrgaenge (Traeger, Bezeichnung, Datum, Ort) VALUES (@p0, 'CSA-Lehrgang', @p1, 'Landesschule')";
            Insert(lehrgang, fiona, heute.AddDays(-20));
            Insert(lehrgang, berta, heute.AddYears(-2));
            uebung = Insert("INSERT INTO Uebungen (Datum, Thema, Ort, Ausbilder, Theorie, Praxis) VALUES (@p0, 'Brandhaus', 'Übungsplatz', 'Kurt Lehrer', 1, 1)", heute);
            Insert("INSERT INTO Anwesenheit (ÜbungID, TruppID) VALUES (@p0, @p1)", uebung, fiona);
            Insert("INSERT INTO Übungsgruppen (ÜbungID, GruppeID) VALUES (@p0, @p1)", uebung, nord);
            // Insert returns the new row's id, which the member row on the next line needs as its
            // Trupp. Ausruestung 3 is printed as "Chemieschutz" in the exercise report.
            long trupp = Insert("INSERT INTO TruppUebung (UebungID, Bezeichnung, Ausruestung, Von, Bis) VALUES (@p0, 'Angriffstrupp', 3, @p1, @p2)", uebung, heute.AddHours(10), heute.AddHours(11));
            Insert("INSERT INTO TruppUebungMitglieder (Trupp, TraegerID, Druck, PA, Maske) VALUES (@p0, @p1, 300, 'PA-7', 'M-3')", trupp, fiona);
            einsatz = Insert("INSERT INTO Einsaetze (Alarmzeit, Titel, Ort, Einsatzleitung, Bericht) VALUES (@p0, 'Zimmerbrand', 'Hauptstraße 1', 'Wehrführer', 'Feuer gelöscht')", heute);
            // Otto is the only person present at the deployment, while Fiona is the only member of
            // its troop with 280 bar. The deployment report must therefore show both lists.
            Insert("INSERT INTO Einsatz_Anwesenheit (EinsatzID, TraegerID) VALUES (@p0, @p1)", einsatz, otto);
            trupp = Insert("INSERT INTO TruppEinsatz (EinsatzID, Bezeichnung, Ausruestung, Von, Bis) VALUES (@p0, 'Wassertrupp', 1, @p1, @p2)", einsatz, heute, heute.AddHours(1));
            Insert("INSERT INTO TruppEinsatzMitglieder (Trupp, TraegerID, Druck, PA, Maske) VALUES (@p0, @p1, 280, 'PA-1', 'M-1')", trupp, fiona);
        }

        static long Insert(string sql, params object[] values)
        {
            var command = Database.GetCommand(sql);
            for (int i = 0; i < values.Length; i++)
                command.Parameters.Add(Database.CreateParameter("@p" + i, values[i]));
            command.ExecuteNonQuery();
            // last_insert_rowid() holds the rowid of the latest INSERT on the connection. The
            // result is the new row's id only if Database runs both commands on the same
            // connection.
            using (var reader = Database.GetDataReader("SELECT last_insert_rowid()"))
            {
                reader.Read();
                return Convert.ToInt64(reader.GetValue(0));
            }
        }

        /// <summary>The texts on a page, in the order drawn, joined by " | " (line breaks as spaces).</summary>
        static string Text(Page page)
        {
            // Regex '.' does not match '\n', so line breaks become spaces to let the patterns span
            // a whole page. The " | " separator is why the patterns escape '|' as "\\|".
            return string.Join(" | ", page.Bricks.Select(b => b.Text).Where(t => !string.IsNullOrEmpty(t))).Replace('\n', ' ');
        }

        /// <summary>Calls a Print* method of the main window; returns the texts of the pages of the preview it opened (none: empty).</summary>
        static List<string> Hauptfenster(string methode, Action<PrintPreviewFormEx> vorschau = null)
        {
            using (Hauptformular main = new Hauptformular())
            {
                // The main window is disposed together with its MDI children when the using block
                // ends. Anything that needs the live preview (orientation, page numbers, toolbar
                // clicks) must therefore happen in the vorschau callback.
                StartTests.Call(main, methode);
                // SingleOrDefault gives null when the method opened no preview, for example
                // because there were no pages, and throws if it opened more than one.
                PrintPreviewFormEx form = main.MdiChildren.OfType<PrintPreviewFormEx>().SingleOrDefault();
                if (form == null)
                    return new List<string>();
                vorschau?.Invoke(form);
                return form.PrintingSystem.Pages.Select(Text).ToList();
            }
        }

        /// <summary>Clicks a button of a carrier/exercise/deployment page; returns the page texts of the preview window it opened.</summary>
        static List<string> Seite(Form seite, string methode, object e)
        {
            using (seite)
            {
                // The handler is called with a null sender and the given event arguments. Some
                // handlers take EventArgs.Empty, PrintCurrentYear takes null.
                StartTests.Call(seite, methode, null, e);
                // The pages open their preview as a top-level form. Single() fails if no preview
                // or more than one is open, and the using block below closes this one so it is not
                // counted by the next call.
                PrintPreviewFormEx form = Application.OpenForms.OfType<PrintPreviewFormEx>().Single();
                using (form)
                    return form.PrintingSystem.Pages.Select(Text).ToList();
            }
        }

        [Fact]
        public void PersonallisteListetDieAktivenTraegerJeGruppeHochOderQuerUndNurDieGewaehltenGruppen()
        {
            Daten();
            List<string> hoch = Hauptfenster("PrintPersonnelOverview");
            Assert.Single(hoch);
            // Portrait layout: Nord's members come first, then the heading "Zug Süd" with Berta,
            // then the total of the three active carriers.
            Assert.Matches("Personalliste.*Fit, Fiona.*Ohne, Otto.*Zug Süd.*Bunt, Berta.*Gesamt: 3", hoch[0]);
            Assert.DoesNotContain("Alt, Anton", hoch[0]);

            // The landscape layout is chosen by this setting and prints "Zahl" instead of
            // "Gesamt". Setting it back to null in finally keeps the portrait default for the
            // other tests.
            AppSettings.Set("BerichteAlsQuerformat", bool.TrueString);
            try
            {
                bool quer = false;
                // Landscape is read inside the callback because the preview is disposed when
                // Hauptfenster returns.
                List<string> seiten = Hauptfenster("PrintPersonnelOverview", f => quer = f.PrintingSystem.Pages[0].Landscape);
                Assert.True(quer);
                Assert.Matches("Fit, Fiona.*Ohne, Otto.*Bunt, Berta.*Zahl: 3", seiten.Single());
                Assert.DoesNotContain("Alt, Anton", seiten[0]);
            }
            finally
            {
                AppSettings.Set("BerichteAlsQuerformat", null);
            }

            // Both layouts, filtered to one group whose name contains apostrophes, must list only
            // that group's carriers.
            foreach (XtraReport report in new XtraReport[] { new Uebersicht(new[] { "Zug 'Nord'" }), new UebersichtQuer(new[] { "Zug 'Nord'" }) })
            {
                report.CreateDocument();
                string seite = Text(report.Pages.Single());
                Assert.Contains("Fit, Fiona", seite);
                Assert.Contains("Ohne, Otto", seite);
                Assert.DoesNotContain("Bunt, Berta", seite);
            }
        }

        [Fact]
        public void UntauglichListeZeigtGenauDieUntauglichenFuerPAUndCSAMitGrundUndNurDerGewaehltenGruppen()
        {
            Daten();
            List<string> seiten = Hauptfenster("PrintUnfitReports");
            // The first page lists the carriers unfit for PA and the second those unfit for CSA.
            // Otto is missing only a G26, so he is unfit for PA but not for CSA, and Fiona, who is
            // fit, must not appear.
            Assert.Equal(2, seiten.Count);
            Assert.Matches("Untauglichkeiten PA.*Zug 'Nord'.*G26-Untersuchung fehlt.*Ohne, Otto.*Zug Süd.*Bunt, Berta.*Anzahl: 2", seiten[0]);
            Assert.Matches("Untauglichkeiten CSA.*Bunt, Berta.*Anzahl: 1", seiten[1]);
            Assert.DoesNotContain("Ohne, Otto", seiten[1]);
            Assert.DoesNotContain("Fit, Fiona", string.Join("", seiten));
            Assert.DoesNotContain("Alt, Anton", string.Join("", seiten));

            UntauglichPA nord = new UntauglichPA(new[] { "Zug 'Nord'" });
            nord.CreateDocument();
            Assert.Matches("Ohne, Otto.*Anzahl: 1", Text(nord.Pages.Single()));
            UntauglichCSA csaNord = new UntauglichCSA(new[] { "Zug 'Nord'" });
            csaNord.CreateDocument();
            // Nord has nobody unfit for CSA, so the report produces no pages at all rather than an
            // empty page.
            Assert.Empty(csaNord.Pages);
        }

        [Fact]
        public void OhneEintraegeMeldetDieUntauglichListeKeineSeitenUndDieNachweiseOeffnenKeineVorschau()
        {
            // An empty database: the unfit report has no pages and shows a message box instead of
            // a preview.
            StartTests.CreateDatabaseWithAdministrator("pw");
            string meldung = null;
            // The message box blocks the call, so a WinForms timer, which ticks on the UI thread
            // inside the box's message loop, records the box's text from its private msgbox_text
            // field and closes it every 100 ms.
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += delegate
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToList())
                    {
                        meldung = (string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box);
                        box.Close();
                    }
                };
                timer.Start();
                Assert.Empty(Hauptfenster("PrintUnfitReports"));
            }
            // The recorded message must be the localised "no pages" text. The proofs report with
            // no carriers must open no preview.
            Assert.Equal(Language.ActiveLanguage.GetString(Language.LanguagesText.NoPagesError), meldung);
            Assert.Empty(Hauptfenster("PrintBreathingProofs"));
        }

        [Fact]
        public void G26ListenZeigenDieImJahrFaelligenUndAlleAktiven()
        {
            Daten();
            string diesesJahr = Hauptfenster("PrintG26ForDate").Single();
            // This year's list shows Berta under January with her due date. Anton is left out
            // although he is due in February, because he is retired.
            Assert.Matches("G26-Untersuchungen " + Jahr + ".*Januar.*Bunt Berta.*01.01." + Jahr, diesesJahr);
            Assert.DoesNotContain("Fit Fiona", diesesJahr);
            Assert.DoesNotContain("Alt Anton", diesesJahr);

            string naechstesJahr = Hauptfenster("PrintG26ForNextDay").Single();
            Assert.Matches("G26-Untersuchungen " + (Jahr + 1) + ".*März.*Fit Fiona.*01.03." + (Jahr + 1), naechstesJahr);
            Assert.DoesNotContain("Bunt Berta", naechstesJahr);

            string alle = Hauptfenster("PrintG26All").Single();
            // The full list starts with the section of carriers without a date (Otto), then
            // follows the due dates in order: Berta in January this year, Fiona in March next
            // year.
            Assert.Matches("ohne Datum.*Ohne Otto.*Bunt Berta.*Fit Fiona", alle);
            Assert.DoesNotContain("Alt Anton", alle);

            // a square logo stays inside its place above the header line
            FenlaLia.AtemschutzVerwaltung.v1.Reports.ReportLogo.Image = new System.Drawing.Bitmap(100, 100);
            try
            {
                using (var liste = new FenlaLia.AtemschutzVerwaltung.v1.Reports.G26.G26Liste(Jahr))
                    Assert.Equal(127, UebungTests.F<XRPictureBox>(liste, "logo").Height);
            }
            finally
            {
                FenlaLia.AtemschutzVerwaltung.v1.Reports.ReportLogo.Image = null;
            }
        }

        [Fact]
        public void BelastungslisteZeigtDieBelastungenDesJahresUndMitZeitdarstellungDieBemerkungen()
        {
            Daten();
            string diesesJahr = Hauptfenster("PrintBurdenListToday").Single();
            // Only this year's checks appear. Berta's entry of last June is absent here and
            // present in the previous-year list, and the remark stays hidden without time display.
            Assert.Matches("Belastungsübungen " + Jahr + ".*Bunt.*" + DateTime.Today.ToString("dd.MM.yyyy") + ".*Fiona Fit.*Otto Ohne", diesesJahr);
            Assert.DoesNotContain("ohne Befund", diesesJahr);
            Assert.DoesNotContain("06." + (Jahr - 1), diesesJahr);
            Assert.Contains("01.06." + (Jahr - 1), Hauptfenster("PrintBurdenListPreviousDay").Single());

            AppSettings.Set("BerichteAlsQuerformatMitZeitdarstellung", bool.TrueString);
            try
            {
                string bemerkungen = Hauptfenster("PrintBurdenListToday").Single();
                // With the time-display setting, the layout shows the remarks.
                Assert.Matches("Gerätewart, " + Jahr + ".*ohne Befund.*Fiona Fit", bemerkungen);
            }
            finally
            {
                AppSettings.Set("BerichteAlsQuerformatMitZeitdarstellung", null);
            }
        }

        [Fact]
        public void AtemschutznachweiseAllerAktivenFolgenAufeinanderMitEigenerSeitenzaehlung()
        {
            Daten();
            var nummern = new List<string>();
            // Page numbers can only be read while the preview is open, so they are collected in
            // the callback as "number/count".
            List<string> seiten = Hauptfenster("PrintBreathingProofs", f =>
            {
                foreach (Page page in f.PrintingSystem.Pages)
                {
                    int nummer, anzahl;
                    page.GetPageNumber(out nummer, out anzahl);
                    nummern.Add(nummer + "/" + anzahl);
                }
            });
            string[] namen = { "Bunt, Berta", "Fit, Fiona", "Ohne, Otto" };
            // Each page numbered 1 starts one carrier's record. For example, pages 1/2, 2/2, 1/1,
            // 1/3, 2/3, 3/3 give start indices 0, 2, 3, one per active carrier.
            int[] erste = nummern.Select((n, i) => n.StartsWith("1/") ? i : -1).Where(i => i >= 0).ToArray();
            Assert.Equal(namen.Length, erste.Length);
            for (int t = 0; t < namen.Length; t++)
            {
                // A block runs from its start to the next start, or to the last page. The numbers
                // inside it must be 1..k of k, so with the example above the first block expects
                // 1/2, 2/2.
                int ende = t + 1 < erste.Length ? erste[t + 1] : seiten.Count;
                Assert.Contains(namen[t], seiten[erste[t]]);
                for (int i = erste[t]; i < ende; i++)
                    Assert.Equal((i - erste[t] + 1) + "/" + (ende - erste[t]), nummern[i]);
            }
            Assert.DoesNotContain("Alt, Anton", string.Join("", seiten));
        }

        [Fact]
        public void AtemschutznachweisDerTraegerseiteZeigtAlleJahreOderDasJahrUndTrenntAbschnitteNurOhneGueltigeLizenz()
        {
            Daten();
            try
            {
                // FeaturesDisabled is static. The finally block sets it back to true so later
                // tests see the same value.
                Version.FeaturesDisabled = false;
                string alle = string.Join("", Seite(new TabTraeger((int)berta), "PrintSelectedReport", EventArgs.Empty));
                // The all-years record includes last year's failed check ("abgebrochen"), while
                // the current-year record below must not.
                Assert.Matches("Atemschutznachweis.*Bunt, Berta.*Zug Süd.*nicht tauglich.*CSA-Lehrgang.*01.06." + (Jahr - 1) + ".*abgebrochen", alle);

                List<string> jahr = Seite(new TabTraeger((int)berta), "PrintCurrentYear", null);
                Assert.Contains("Atemschutznachweis " + Jahr, jahr[0]);
                Assert.Contains("Bunt, Berta", jahr[0]);
                Assert.DoesNotContain("abgebrochen", string.Join("", jahr));

                // Fiona's page count with the features enabled is the baseline. With them
                // disabled, the sections move onto separate pages, so there are more pages and the
                // first one holds only the personal data.
                int seiten = Seite(new TabTraeger((int)fiona), "PrintSelectedReport", EventArgs.Empty).Count;
                Version.FeaturesDisabled = true;
                List<string> getrennt = Seite(new TabTraeger((int)fiona), "PrintSelectedReport", EventArgs.Empty);
                Assert.True(getrennt.Count > seiten);
                Assert.Contains("Persönliche Daten", getrennt[0]);
                Assert.DoesNotContain("Lehrgänge", getrennt[0]);
            }
            finally
            {
                Version.FeaturesDisabled = true;
            }
        }

        [Fact]
        public void UebungsberichtZeigtUebungGruppenAnwesendeUndTrupps()
        {
            Daten();
            string seite = Seite(new TabUebung((int)uebung), "PrintExerciseReport", EventArgs.Empty).Single();
            // Ausruestung 3 prints as "Chemieschutz", and the troop times are 10:00 and 11:00
            // because heute is midnight. The '|' separators from Text are escaped.
            Assert.Matches("Übungsbericht.*Brandhaus.*Übungsplatz.*Kurt Lehrer.*Zug 'Nord'.*Anwesende.*Fit, Fiona.*Trupps.*Fit, Fiona.*Angriffstrupp \\| Chemieschutz \\| 300 bar.*10:00.*11:00", seite);
        }

        [Fact]
        public void EinsatzberichtZeigtEinsatzAnwesendeUndTrupps()
        {
            Daten();
            string seite = Seite(new TabEinsatz((int)einsatz), "OnPrintReportClick", EventArgs.Empty).Single();
            // The deployment place is printed above the title. Otto is listed as present, and
            // Fiona appears in the troop with 280 bar.
            Assert.Matches("Einsatzort: Hauptstraße 1.*Einsatzbericht.*Zimmerbrand.*Wehrführer.*Feuer gelöscht.*Anwesende Einsatzkräfte.*Otto Ohne.*Wassertrupp.*280 bar.*Fiona Fit", seite);
        }

        /// <summary>The toolbar and menu entries that show a bar item.</summary>
        static IEnumerable<ToolStripItem> Ui(DevExpress.XtraBars.BarItem item)
        {
            // Reads the private uiItems field through reflection. The cast shows that each bar
            // item is rendered as WinForms ToolStrip items.
            return (IEnumerable<ToolStripItem>)typeof(DevExpress.XtraBars.BarItem).GetField("uiItems", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(item);
        }

        /// <summary>Clicks the preview toolbar's button of a command, as the user does.</summary>
        static void Klick(PrintPreviewFormEx form, PrintingSystemCommand command)
        {
            // PerformClick raises the button's Click event, so the test goes through the bar
            // manager's handlers rather than setting the PrintControl directly.
            Ui(form.PrintBarManager.GetBarItemByCommand(command)).OfType<ToolStripButton>().First().PerformClick();
        }

        [Fact]
        public void VorschauBlaettertUndZoomtUeberDieLeisteDesPrintBarManagers()
        {
            Daten();
            Hauptfenster("PrintUnfitReports", form =>
            {
                var control = form.PrintControl;
                Assert.Equal(0, control.SelectedPageIndex);
                Klick(form, PrintingSystemCommand.ShowNextPage);
                Assert.Equal(1, control.SelectedPageIndex);
                Klick(form, PrintingSystemCommand.ShowNextPage);
                // With two pages, "next" on the last page stays on index 1 instead of moving past
                // the end.
                Assert.Equal(1, control.SelectedPageIndex);
                Klick(form, PrintingSystemCommand.ShowPrevPage);
                Assert.Equal(0, control.SelectedPageIndex);
                Klick(form, PrintingSystemCommand.ShowLastPage);
                Assert.Equal(1, control.SelectedPageIndex);
                Klick(form, PrintingSystemCommand.ShowFirstPage);
                Assert.Equal(0, control.SelectedPageIndex);

                float zoom = control.Zoom;
                Klick(form, PrintingSystemCommand.ZoomIn);
                Assert.True(control.Zoom > zoom);
                Klick(form, PrintingSystemCommand.ZoomOut);
                // Zooming in and then out must return exactly to the previous zoom factor.
                Assert.Equal(zoom, control.Zoom);
            });
        }

        [Fact]
        public void StrukturDerVorschauSchaltetDieDokumentstrukturEinUndAus()
        {
            Daten();
            Hauptfenster("PrintUnfitReports", form =>
            {
                var struktur = (DevExpress.XtraBars.BarButtonItem)form.PrintBarManager.GetBarItemByCommand(PrintingSystemCommand.DocumentMap);
                Klick(form, PrintingSystemCommand.DocumentMap);
                Assert.True(form.PrintControl.DocumentMapVisible);
                // The button's Down state must follow the visibility of the document map in both
                // directions.
                Assert.True(struktur.Down);
                Klick(form, PrintingSystemCommand.DocumentMap);
                Assert.False(form.PrintControl.DocumentMapVisible);
                Assert.False(struktur.Down);
            });
        }

        [Fact]
        public void InDieZoomboxGetippterZoomGiltMitReturnUndAnderesLaesstIhn()
        {
            Daten();
            Hauptfenster("PrintUnfitReports", form =>
            {
                var box = Ui(form.PrintBarManager.ZoomItem).OfType<ToolStripTextBox>().Single();
                // OnKeyDown is protected, so it is called through reflection to simulate pressing
                // Return in the box.
                var taste = typeof(ToolStripControlHost).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic);
                box.Text = "50";
                taste.Invoke(box, new object[] { new KeyEventArgs(Keys.Return) });
                // "50" is read as a percentage and gives the factor 0.5.
                Assert.Equal(0.5f, form.PrintControl.Zoom);
                box.Text = "fünfzig";
                taste.Invoke(box, new object[] { new KeyEventArgs(Keys.Return) });
                Assert.Equal(0.5f, form.PrintControl.Zoom);
                // Text that is not a number leaves the zoom unchanged and resets the box to the
                // current zoom, shown as "50%".
                Assert.Equal("50%", box.Text);
            });
        }

        [Fact]
        public void PdfExportDerVorschauSchreibtJedeSeiteMitIhremText()
        {
            Daten();
            // A unique temporary file name; the file is deleted as soon as its bytes have been
            // read.
            string datei = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".pdf");
            Hauptfenster("PrintUnfitReports", form => form.PrintingSystem.ExportToPdf(datei));
            byte[] pdf = File.ReadAllBytes(datei);
            File.Delete(datei);

            // Code page 28591 (ISO-8859-1) maps each byte to exactly one character, so indices in
            // roh equal byte offsets in pdf, which Inhalt relies on.
            string roh = Encoding.GetEncoding(28591).GetString(pdf);
            Assert.StartsWith("%PDF-", roh);
            // "/Count 2" in the page tree means both report pages were exported.
            Assert.Contains("/Count 2", roh);
            Assert.Contains("(Untauglichkeiten PA) Tj", Inhalt(pdf, roh));
            Assert.Contains("(Untauglichkeiten CSA) Tj", Inhalt(pdf, roh));
            Assert.Contains("(Ohne, Otto) Tj", Inhalt(pdf, roh));
        }

        /// <summary>The unpacked content streams of a PDF file.</summary>
        static string Inhalt(byte[] pdf, string roh)
        {
            var text = new StringBuilder();
            // Each "/Length n" is taken to end its stream dictionary with '>', and the stream data
            // is taken to follow "stream\n".
            for (int i = roh.IndexOf("/Length "); i >= 0; i = roh.IndexOf("/Length ", i + 1))
            {
                int laenge = int.Parse(roh.Substring(i + 8, roh.IndexOf('>', i) - i - 8));
                int start = roh.IndexOf("stream\n", i) + 7;
                // The first two bytes of the stream are skipped before DeflateStream reads it. For
                // example, with "/Length 120" it reads the 118 bytes that start two bytes after
                // the data begins.
                using (var zlib = new DeflateStream(new MemoryStream(pdf, start + 2, laenge - 2), CompressionMode.Decompress))
                using (var reader = new StreamReader(zlib, Encoding.GetEncoding(28591)))
                    text.Append(reader.ReadToEnd());
            }
            return text.ToString();
        }
    }
}

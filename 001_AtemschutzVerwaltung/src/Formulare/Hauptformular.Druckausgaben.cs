/*
 * Builds the printable reports of the main window and provides the menu and nav bar handlers that
 * start them. Each Print method creates one or more report objects and fills the fire department
 * name from Einstellungen. Most also fill a signature label from a localized prefix plus the
 * Windows user name. The result goes to PrintReport, and some methods first merge several
 * generated documents into one. The layout variant comes from Einstellungen settings and
 * year-based reports take their year from the system clock. Every method and handler passes its
 * exception and its local values to Objekt.Log.LogErstellen and rethrows, so an error in a Print
 * method is logged there and again by the handler that called it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using VistaDB.Provider;


namespace FenlaLia.AtemschutzVerwaltung.v1.Formulare
{
    public partial class Hauptformular : DevExpress.XtraEditors.XtraForm
    {
        #region Berichte

        /// <summary>
        /// Prints the personnel overview in one of two layouts, chosen by the landscape setting.
        /// Only one report is built per call, so the other variable stays null when it is handed to
        /// the log.
        /// </summary>
        private void PrintPersonnelOverview()
        {
            // Declared outside the try so the catch block can pass them to the log even if
            // construction fails.
            Reports.Personalliste.UebersichtQuer report = null;
            Reports.Personalliste.Uebersicht report2 = null;
            try
            {
                if (Einstellungen.BerichteAlsQuerformat())
                {
                    // Both layouts receive the same GetOptionsItems array, which the shown
                    // implementation returns empty.
                    report = new Reports.Personalliste.UebersichtQuer(GetOptionsItems());

                    report.FireServiceLabel.Text = Einstellungen.GetFeuerwehrName();

                    // Signature line: a localized text, a colon, and the name of the logged-on
                    // Windows account, not the program's own user.
                    report.gez.Text = Language.ActiveLanguage
                        .GetString(Language.LanguagesText.gez) + ": " + System.Environment.UserName;

                    PrintReport(report);
                    // Without this return the portrait report would be printed as well.
                    return;
                }

                report2 = new Reports.Personalliste.Uebersicht(GetOptionsItems());

                report2.feuerwehr.Text = Einstellungen.GetFeuerwehrName();

                report2.gez.Text = Language.ActiveLanguage
                    .GetString(Language.LanguagesText.gez) + ": " + System.Environment.UserName;

                PrintReport(report2);
            }
            catch (Exception ex)
            {
                // The bare throw rethrows the original exception with its stack trace after
                // logging.
                Objekt.Log.LogErstellen(ex, this, report, report2);
                throw;
            }
        }

        /// <summary>
        /// Prints the two unfit lists as one preview. Each report renders its own pages first, then
        /// the second report's pages are appended to the first.
        /// </summary>
        private void PrintUnfitReports()
        {
            string[] options = null;
            Reports.Untauglich.UntauglichPA report = null;
            Reports.Untauglich.UntauglichCSA reportCSA = null;
            try
            {
                // The same filter array is passed to both reports.
                options = GetOptionsItems();
                report = new Reports.Untauglich.UntauglichPA(options);

                report.feuerwehr.Text = Einstellungen.GetFeuerwehrName();

                report.SignatureLabel.Text = Language.ActiveLanguage
                    .GetString(Language.LanguagesText.gez) + ": " + System.Environment.UserName;

                // CreateDocument(false) builds the pages now, so they exist to be counted and
                // merged before printing.
                report.CreateDocument(false);

                reportCSA = new Reports.Untauglich.UntauglichCSA(options);
                reportCSA.feuerwehr.Text = Einstellungen.GetFeuerwehrName();

                reportCSA.SignatureLabel.Text = Language.ActiveLanguage
                    .GetString(Language.LanguagesText.gez) + ": " + System.Environment.UserName;

                reportCSA.CreateDocument(false);

                // Ein Report per print preview
                report.Pages.AddRange(reportCSA.Pages);

                // Checked on the combined page count, so the message appears only when neither
                // report produced a page.
                if (report.Pages.Count < 1)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(
                        Language.ActiveLanguage.GetString(Language.LanguagesText.NoPagesError));
                    return;
                }

                // Only the merged first report is printed; reportCSA just supplied its pages.
                PrintReport(report);
            }
            catch (Exception ex)
            {
                Objekt.Log.LogErstellen(ex, this, options, report, reportCSA);
                throw;
            }
        }

        /// <summary>
        /// Prints the G26 list for the calendar year after the current one. A run in year N passes
        /// N+1, whereas PrintG26ForDate passes N.
        /// </summary>
        private void PrintG26ForNextDay()
        {
            Reports.G26.G26Liste report = null;
            // Kept outside the try so the catch can log the date that was used.
            DateTime date = default(DateTime);
            try
            {
                date = DateTime.Now;
                report = new Reports.G26.G26Liste(date.Year + 1);

                report.FireDepartmentLabel.Text = Einstellungen.GetFeuerwehrName();

                report.reportFooterLabel.Text = Language.ActiveLanguage
                    .GetString(Language.LanguagesText.gez) + ": " + System.Environment.UserName;

                PrintReport(report);
            }
            catch (Exception ex)
            {
                Objekt.Log.LogErstellen(ex, this, report, date);
                throw;
            }
        }

        /// <summary>
        /// Same steps as PrintG26ForNextDay but with the current year.
        /// </summary>
        private void PrintG26ForDate()
        {
            Reports.G26.G26Liste report = null;
            DateTime date = default(DateTime);
            try
            {
                date = DateTime.Now;
                report = new Reports.G26.G26Liste(date.Year);

                report.FireDepartmentLabel.Text = Einstellungen.GetFeuerwehrName();

                report.reportFooterLabel.Text = Language.ActiveLanguage
                    .GetString(Language.LanguagesText.gez) + ": " + System.Environment.UserName;

                PrintReport(report);
            }
            catch (Exception ex)
            {
                Objekt.Log.LogErstellen(ex, this, report, date);
                throw;
            }
        }

        /// <summary>
        /// G26 report built without a year argument; otherwise filled and printed like the yearly
        /// lists.
        /// </summary>
        private void PrintG26All()
        {
            Reports.G26.G26Alle report = null;
            try
            {
                report = new Reports.G26.G26Alle();

                report.FireDepartmentLabel.Text = Einstellungen.GetFeuerwehrName();

                report.reportFooterLabel.Text = Language.ActiveLanguage
                    .GetString(Language.LanguagesText.gez) + ": " + System.Environment.UserName;

                PrintReport(report);
            }
            catch (Exception ex)
            {
                Objekt.Log.LogErstellen(ex, this, report);
                throw;
            }
        }

        /// <summary>
        /// Prints the burden list of the given year in the layout picked by the time-display
        /// landscape setting. Only one of the two report variables is set per call.
        /// </summary>
        private void PrintBurdenList(int jahr)
        {
            Reports.Belastungen.BelastungenListeBemerkungen report = null;
            Reports.Belastungen.BelastungenListe reportListe = null;
            try
            {
                if(Einstellungen.BerichteAlsQuerformatmitZeitdarstellung())
                {
                    report = new Reports.Belastungen.BelastungenListeBemerkungen(jahr);

                    report.feuerwehr.Text = Einstellungen.GetFeuerwehrName();

                    report.FooterNoteLabel.Text = Language.ActiveLanguage
                        .GetString(Language.LanguagesText.gez) + ": " + System.Environment.UserName;

                    PrintReport(report);
                    // Returning here keeps the plain list from printing as well.
                    return;
                }

                reportListe = new Reports.Belastungen.BelastungenListe(jahr);

                reportListe.feuerwehr.Text = Einstellungen.GetFeuerwehrName();

                reportListe.FooterNoteLabel.Text = Language.ActiveLanguage
                    .GetString(Language.LanguagesText.gez) + ": " + System.Environment.UserName;

                PrintReport(reportListe);
            }
            catch (Exception ex)
            {
                Objekt.Log.LogErstellen(ex, this, jahr, report, reportListe);
                throw;
            }
        }

        /// <summary>
        /// The three wrappers below differ only in the year offset from the current clock: 0, -1
        /// and +1. A run in year N prints N, N-1 or N+1.
        /// </summary>
        private void PrintBurdenListToday()
        {
            DateTime date = default(DateTime);
            try
            {
                date = DateTime.Now;
                PrintBurdenList(date.Year);
            }
            catch (Exception ex)
            {
                Objekt.Log.LogErstellen(ex, this, date);
                throw;
            }
        }

        private void PrintBurdenListPreviousDay()
        {
            DateTime date = default(DateTime);
            try
            {

                date = DateTime.Now;
                PrintBurdenList(date.Year - 1);
            }
            catch (Exception ex)
            {
                Objekt.Log.LogErstellen(ex, this, date);
                throw;
            }
        }

        private void PrintBurdenListNextDay()
        {
            DateTime date = default(DateTime);
            try
            {
                date = DateTime.Now;
                PrintBurdenList(date.Year + 1);
            }
            catch (Exception ex)
            {
                Objekt.Log.LogErstellen(ex, this, date);
                throw;
            }
        }

        /// <summary>
        /// Builds one breathing-protection proof per selected record and merges them into a single
        /// printable report.
        /// </summary>
        private void PrintBreathingProofs()
        {
            XtraReport reportFinal = null;
            Reports.Atemschutznachweis report = null;
            string[] p = null;
            VistaDBDataReader db = null;
            VistaDBCommand c = null;
            string query = null;
            int i = 0;
            try
            {
                p = GetOptionsItems();
                // An empty filter selects every Traeger row with Aktiv = 1, ordered by Nachname
                // then Vorname. With the shown GetOptionsItems this branch is the one taken.
                if (p.Length < 1)
                {
                    db = Database.GetDataReader("SELECT ID FROM Traeger WHERE Aktiv = 1 ORDER BY Nachname, Vorname");
                }
                else
                {
                    // Otherwise one clause per entry compares the vorname column with a numbered
                    // parameter, joined by OR. Two entries give "vorname = @Vorname0 OR vorname =
                    // @Vorname1", and the values go in as parameters.
                    c = Database.GetCommand(string.Empty);
                    query = "SELECT ID,Dienstgrad,Nachname,Vorname,Personalnummer,Status"
                        + " FROM Traeger WHERE ";
                    for (i = 0; i < p.Length; i++)
                    {
                        if (i > 0)
                            query += " OR ";

                        query += " vorname = @Vorname" + i;
                        c.Parameters.Add(new VistaDBParameter("Vorname" + i, p[i]));
                    }

                    c.CommandText = query;

                    db = c.ExecuteReader();
                }

                // Both queries put the ID first. Only column 0 is read; it is converted to int and
                // passed to the report.
                while (db.Read())
                {
                    report = new Reports.Atemschutznachweis(Convert.ToInt32(db.GetValue(0)));

                    report.FireDepartmentLabel.Text = Einstellungen.GetFeuerwehrName();

                    // Renders this record's pages so they can be appended to the first report.
                    report.CreateDocument();

                    // The first report becomes the container, and continuous page numbering is
                    // switched off on its printing system once. Later reports only contribute
                    // their pages.
                    if (reportFinal == null)
                    {
                        reportFinal = report;
                        reportFinal.PrintingSystem.ContinuousPageNumbering = false;
                    }
                    else
                    {
                        reportFinal.Pages.AddRange(report.Pages);
                    }
                }

                // With no matching rows there is nothing to print. The method returns without a
                // message, unlike PrintUnfitReports.
                if (reportFinal == null)
                    return;


                PrintReport(reportFinal);
            }
            catch (Exception ex)
            {
                Objekt.Log.LogErstellen(ex, this, reportFinal, report, p, db, c, query, i);
                throw;
            }
        }

        #endregion

        #region Menu entities

        /// <summary>
        /// Closes the main form.
        /// </summary>
        private void HandleMainMenuClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Close();
            }
            catch (Exception ex)
            {
                Objekt.Log.LogErstellen(ex, this, sender, e);
                throw;
            }
        }

        /// <summary>
        /// ShowSettings(false) sets the left and right dock panels to auto-hide.
        /// </summary>
        private void HandleDisplayModeClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                ShowSettings(false);
            }
            catch (Exception ex)
            {
                Objekt.Log.LogErstellen(ex, this, sender, e);
                throw;
            }
        }

        /// <summary>
        /// Opens the settings dialog modally and, whatever its result, rebuilds the window title
        /// from the stored fire department name and the current user's name.
        /// </summary>
        private void HandleSettingsClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Einstellungen e7 = null;
            VistaDBDataReader db = null;
            try
            {
                e7 = new Einstellungen();
                DialogResult result = e7.ShowDialog(this);
                SQLDBConnection query = new SQLDBConnection();
                // Both selected columns are Benutzername and only index 0 is used below. The row
                // is looked up by currentUserId.
                query.SetQuery("SELECT TOP 1 Benutzername, Benutzername FROM Benutzer " + "WHERE Id = @Ppid");
                query.AddParameter(new VistaDBParameter("Ppid", currentUserId));
                db = query.Execute();
                db.Read();
                // Title format is "{0} - {1}": the name from settings, then the first column of
                // the row that was read.
                Text = string.Format("{0} - {1}", Einstellungen.GetFeuerwehrName(), db[0]);
            }
            catch (Exception ex)
            {
                Objekt.Log.LogErstellen(ex, this, sender, e, e7, db);
                throw;
            }
        }

        #endregion

        #region Navbar Actions

        /// <summary>
        /// Each handler below forwards to one Print method, then logs any exception again with
        /// sender and event arguments before rethrowing.
        /// </summary>
        private void HandlePersonnelOverviewClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                PrintPersonnelOverview();
            }
            catch (Exception ex)
            {
                Objekt.Log.LogErstellen(ex, this, sender, e);
                throw;
            }
        }

        private void HandleUnfitReportsClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                PrintUnfitReports();
            }
            catch (Exception ex)
            {
                Objekt.Log.LogErstellen(ex, this, sender, e);
                throw;
            }
        }

        /// <summary>
        /// Uses the following calendar year, as PrintG26ForNextDay does.
        /// </summary>
        private void HandleG26NextDayClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                PrintG26ForNextDay();
            }
            catch (Exception ex)
            {
                Objekt.Log.LogErstellen(ex, this, sender, e);
                throw;
            }
        }

        private void HandleG26DateClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                PrintG26ForDate();
            }
            catch (Exception ex)
            {
                Objekt.Log.LogErstellen(ex, this, sender, e);
                throw;
            }
        }

        private void HandleG26AllClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                PrintG26All();
            }
            catch (Exception ex)
            {
                Objekt.Log.LogErstellen(ex, this, sender, e);
                throw;
            }
        }

        private void HandleBurdenNextDayClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                PrintBurdenListNextDay();
            }
            catch (Exception ex)
            {
                Objekt.Log.LogErstellen(ex, this, sender, e);
                throw;
            }
        }

        private void HandleBurdenTodayClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                PrintBurdenListToday();
            }
            catch (Exception ex)
            {
                Objekt.Log.LogErstellen(ex, this, sender, e);
                throw;
            }
        }

        private void HandleBreathingProofsClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                PrintBreathingProofs();
            }
            catch (Exception ex)
            {
                Objekt.Log.LogErstellen(ex, this, sender, e);
                throw;
            }
        }

        /// <summary>
        /// Nav bar link variant with the same action as HandleBurdenPreviousDayClick, which is
        /// raised by a bar item.
        /// </summary>
        private void HandleBurdenPreviousDayNavClick(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            try
            {
                PrintBurdenListPreviousDay();
            }
            catch (Exception ex)
            {
                Objekt.Log.LogErstellen(ex, this, sender, e);
                throw;
            }
        }

        private void HandleBurdenPreviousDayClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                PrintBurdenListPreviousDay();
            }
            catch (Exception ex)
            {
                Objekt.Log.LogErstellen(ex, this, sender, e);
                throw;
            }
        }

        /// <summary>
        /// Nav bar link counterpart of HandleBreathingProofsClick.
        /// </summary>
        private void HandleBreathingProofsNavClick(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            try
            {
                PrintBreathingProofs();
            }
            catch (Exception ex)
            {
                Objekt.Log.LogErstellen(ex, this, sender, e);
                throw;
            }
        }
        #endregion
    }
}

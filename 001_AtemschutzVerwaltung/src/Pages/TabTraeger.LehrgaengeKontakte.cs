/*
 * Event handlers of the carrier page for its course and contact lists, remarks, photo and
 * printing. Edit handlers open a modal dialog for traegerId. Remove handlers ask through
 * Globals.Frage and run a command built from the selected item's Name. Both kinds then call
 * LoadRecordDetails, so the page shows the database state. The print handlers build an
 * Atemschutznachweis report, with or without a year, and hand it to PrintReport. Each handler logs
 * exceptions with ErrorManager.LastError, including its local objects, then rethrows with throw,
 * which keeps the original stack trace.
 */
namespace FenlaLia.AtemschutzVerwaltung.v1.Pages
{
    using System;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.IO;
    using System.Windows.Forms;
    using DevExpress.XtraBars;
    using FenlaLia.AtemschutzVerwaltung.v1.Formulare;
    using FenlaLia.AtemschutzVerwaltung.v1.Reports;
    using Singletons;
    using VistaDB.Provider;

    public partial class TabTraeger : Form
    {
        private void RemoveBasicCourse(object sender, EventArgs e)
        {
            try
            {
                // Removal acts only on exactly one selected item; with none or several the handler
                // returns without reloading.
                if (basicCoursesList.SelectedItems.Count != 1)
                {
                    return;
                }

                // The prompt quotes the item's date column (SubItems[1]), while the command uses
                // Name, the row id stored by LoadRecordDetails.
                if (Globals.Frage(string.Concat(ResourceTextLookup.GetString(26825), basicCoursesList.SelectedItems[0].SubItems[1].Text, ResourceTextLookup.GetString(26723))))
                {
                    bool z = Globals.WHO.ExecuteNonQuery(string.Concat(ResourceTextLookup.GetString(26890), basicCoursesList.SelectedItems[0].Name, ResourceTextLookup.GetString(10043)));
                }
                // Reloads whether or not the user confirmed; after a cancel this redraws the same
                // data.
                LoadRecordDetails();
            }
            catch (Exception ex)
            {
                ErrorManager.LastError(ex, this, sender, e);
                throw;
            }
        }

        private void RemovePerson(object sender, EventArgs e)
        {
            try
            {
                // fourthListView is filled by the same query as basicCoursesList, so the same
                // resource texts build the prompt and the command here.
                if (fourthListView.SelectedItems.Count != 1) return;
                if (Globals.Frage(string.Concat(ResourceTextLookup.GetString(26825), fourthListView.SelectedItems[0].SubItems[1].Text, ResourceTextLookup.GetString(26723))))
                {
                    bool z = Globals.WHO.ExecuteNonQuery(string.Concat(ResourceTextLookup.GetString(26890), fourthListView.SelectedItems[0].Name, ResourceTextLookup.GetString(10043)));
                }
                LoadRecordDetails();
            }
            catch (Exception ex)
            {
                ErrorManager.LastError(ex, this, sender, e);
                throw;
            }
        }

        private void EditBasicCourses(object sender, EventArgs e)
        {
            BearbeiteBasislehrgaenge dlg = null;
            try
            {
                // Reloads after the dialog closes whatever its result, since the dialog may have
                // written changes.
                dlg = BearbeiteBasislehrgaenge.Instance(traegerId);
                var x = dlg.ShowDialog();

                LoadRecordDetails();
            }
            catch (Exception ex)
            {
                ErrorManager.LastError(ex, this, sender, e, dlg);
                throw;
            }
        }

        private void AddCourse(object sender, EventArgs e)
        {
            BearbeiteLehrgang dlg = null;
            try
            {
                // Passes 0 as the first argument where EditCourse passes the selected row's id.
                dlg = BearbeiteLehrgang.Instance(0, traegerId);
                var x = dlg.ShowDialog();

                LoadRecordDetails();
            }
            catch (Exception ex)
            {
                ErrorManager.LastError(ex, this, sender, e, dlg);
                throw;
            }
        }

        private void EditCourse(object sender, EventArgs e)
        {
            BearbeiteLehrgang dlg = null;
            try
            {
                if (coursesList.SelectedItems.Count != 1) return;
                // Name holds text written by GetInt32(0).ToString(), so int.Parse reads it back; a
                // non-numeric Name would throw FormatException into the catch.
                dlg = BearbeiteLehrgang.Instance(int.Parse(coursesList.SelectedItems[0].Name), traegerId);
                var x = dlg.ShowDialog();

                LoadRecordDetails();
            }
            catch (Exception ex)
            {
                ErrorManager.LastError(ex, this, sender, e, dlg);
                throw;
            }
        }

        private void RemoveCourse(object sender, EventArgs e)
        {
            try
            {
                if (coursesList.SelectedItems.Count != 1) return;
                // Here SubItems[1] is column 1 of the course query, a text column, not a date.
                if (Globals.Frage(string.Concat(ResourceTextLookup.GetString(26941), coursesList.SelectedItems[0].SubItems[1].Text, ResourceTextLookup.GetString(26723))))
                {
                    bool z = Globals.WHO.ExecuteNonQuery(string.Concat(ResourceTextLookup.GetString(26978), coursesList.SelectedItems[0].Name, ResourceTextLookup.GetString(10043)));
                }
                LoadRecordDetails();
            }
            catch (Exception ex)
            {
                ErrorManager.LastError(ex, this, sender, e);
                throw;
            }
        }

        private void UpdateCourseButtons(object sender, EventArgs e)
        {
            try
            {
                // The buttons are enabled exactly when EditCourse and RemoveCourse would act, that
                // is with one selected course.
                if (coursesList.SelectedItems.Count != 1)
                {
                    editCourseButton.Enabled = false;
                    removeCourseButton.Enabled = false;
                    return;
                }

                editCourseButton.Enabled = true;
                removeCourseButton.Enabled = true;
            }
            catch (Exception ex)
            {
                ErrorManager.LastError(ex, this, sender, e);
                throw;
            }
        }

        private void EditContacts(object sender, EventArgs e)
        {
            BearbeiteKontakte dlg = null;
            try
            {
                dlg = BearbeiteKontakte.Instance(traegerId);
                dlg.ShowDialog();

                LoadRecordDetails();
            }
            catch (Exception ex)
            {
                ErrorManager.LastError(ex, this, sender, e, dlg);
                throw;
            }
        }

        private void EditRemarks(object sender, EventArgs e)
        {
            BearbeiteBemerkungen dlg = null;
            string[] code = null;
            try
            {
                // The dialog starts with the remarks text currently shown on the page.
                dlg = BearbeiteBemerkungen.Instance(remarksLabel.Text);
                var x = dlg.ShowDialog();

                // The update command is assembled from resource texts, the new remarks passed
                // through Globals.WHO.SqlText, and traegerId; it runs whatever the dialog
                // returned.
                code = new[] {
                    ResourceTextLookup.GetString(27043), Globals.WHO.SqlText(dlg.Bemerkung), ResourceTextLookup.GetString(12778), traegerId.ToString(), ResourceTextLookup.GetString(10043)
                };
                bool z = Globals.WHO.ExecuteNonQuery(string.Concat(code));

                LoadRecordDetails();
            }
            catch (Exception ex)
            {
                // code goes to the log so the assembled command parts appear there; it is still
                // null if the failure came before it was built.
                ErrorManager.LastError(ex, this, sender, e, dlg, code);
                throw;
            }
        }

        private void HandleEmptyAction(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                ErrorManager.LastError(ex, this, sender, e);
                throw;
            }
        }

        private void SavePhoto(object sender, EventArgs e)
        {
            MemoryStream ms = null;
            byte[] picbyte = null;
            VistaDBCommand ppObj = null;
            VistaDBParameter param = null;
            try
            {
                // Without an image picbyte stays null, and null is what the parameter receives.
                if (photoPicture.Image != null)
                {
                    ms = new MemoryStream();
                    // The picture is re-encoded as JPEG whatever format it was loaded in.
                    photoPicture.Image.Save(ms, ImageFormat.Jpeg);
                    picbyte = ms.ToArray();
                }

                ppObj = Globals.WHO.NewDBCommand(string.Concat(ResourceTextLookup.GetString(27108), traegerId.ToString(), ResourceTextLookup.GetString(10043)));

                // The image bytes travel as a parameter of type SqlDbType.Image rather than inside
                // the command text.
                param = Globals.WHO.NewDBCommandParameter(ResourceTextLookup.GetString(27185), SqlDbType.Image);
                param.Value = picbyte;

                VistaDBParameter dbPara = ppObj.Parameters.Add(param);
                Globals.WHO.ExecuteNonQuery(ppObj);
            }
            catch (Exception ex)
            {
                ErrorManager.LastError(ex, this, sender, e, ms, picbyte, ppObj, param);
                throw;
            }
        }

        private void ResizeContentPanel(object sender, EventArgs e)
        {
            try
            {
                // Keeps a 16-pixel margin to the form's right edge; for example a form width of
                // 900 and Left 220 give a panel width of 664.
                contentPanel.Width = this.Width - contentPanel.Left - 16;
            }
            catch (Exception ex)
            {
                ErrorManager.LastError(ex, this, sender, e);
                throw;
            }
        }

        private void PrintReport(Atemschutznachweis frm)
        {
            DevExpress.XtraReports.UI.ReportPrintTool rep = null;
            try
            {
                // The report's header label gets Globals.Feuerwehr before the print tool wraps the
                // report.
                frm.FireDepartmentLabel.Text = Globals.Feuerwehr;
                rep = new DevExpress.XtraReports.UI.ReportPrintTool(frm);
                rep.PreviewForm.Icon = this.Icon;
                // The preview title is a resource prefix plus the page title, which
                // LoadRecordDetails set to the carrier's name.
                rep.PreviewForm.Text = string.Concat(ResourceTextLookup.GetString(27194), this.Text);

                rep.ShowPreview();
                // The preview's main menu and status bar are hidden only after ShowPreview has
                // been called.
                rep.PreviewForm.PrintBarManager.MainMenu.Visible = false;
                rep.PreviewForm.PrintBarManager.StatusBar.Visible = false;
            }
            catch (Exception ex)
            {
                ErrorManager.LastError(ex, this, frm, rep);
                throw;
            }
        }

        private void PrintSelectedReport(object sender, EventArgs e)
        {
            Atemschutznachweis frm = null;
            try
            {
                // Uses the constructor without a year argument, unlike the year-based handlers
                // below.
                frm = new Atemschutznachweis(traegerId);
                PrintReport(frm);
            }
            catch (Exception ex)
            {
                ErrorManager.LastError(ex, this, sender, e, frm);
                throw;
            }
        }

        private void PrintCurrentYear(object sender, ItemClickEventArgs e)
        {
            Atemschutznachweis frm = null;
            DateTime datum = default(DateTime);
            try
            {
                int id = traegerId;
                // The year comes from the local clock at the moment of the click.
                datum = DateTime.Now;
                frm = new Atemschutznachweis(id, datum.Year);
                PrintReport(frm);
            }
            catch (Exception ex)
            {
                ErrorManager.LastError(ex, this, sender, e, frm, datum);
                throw;
            }
        }

        private void PrintPreviousYear(object sender, ItemClickEventArgs e)
        {
            Atemschutznachweis frm = null;
            DateTime datum = default(DateTime);
            try
            {
                int id = traegerId;
                datum = DateTime.Now;
                // Previous calendar year: Now.Year minus 1.
                frm = new Atemschutznachweis(id, datum.Year - 1);
                PrintReport(frm);
            }
            catch (Exception ex)
            {
                ErrorManager.LastError(ex, this, sender, e, frm, datum);
                throw;
            }
        }

        private void PrintYearReport(object sender, ItemClickEventArgs e)
        {
            EingabeJahr dlg = null;
            Atemschutznachweis frm = null;
            try
            {
                dlg = EingabeJahr.Instance();
                var x = dlg.ShowDialog();
                // Anything but OK, such as Cancel or closing the dialog, prints nothing.
                if (x != DialogResult.OK) return;

                // dlg.jahr is read only after the dialog confirmed with OK.
                frm = new Atemschutznachweis(traegerId, dlg.jahr);
                PrintReport(frm);
            }
            catch (Exception ex)
            {
                ErrorManager.LastError(ex, this, sender, e, dlg, frm);
                throw;
            }
        }
    }
}

using System;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking;

namespace FenlaLia.AtemschutzVerwaltung.v1.Formulare
{
    /// <summary>
    /// The handlers that the layout (Hauptformular.Designer.cs) attaches to the menu, the nav bars, the docks and the form.
    /// </summary>
    public partial class Hauptformular : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Die Übungsgruppen, auf die sich die Berichte beschränken. Das Fenster bietet keine Auswahl: alle.
        /// </summary>
        private string[] GetOptionsItems()
        {
            return new string[0];
        }

        /// <summary>
        /// Setzt die Ansicht auf den Standard: Suche und Suchergebnisse fahren ein (fixiert: bleiben stehen).
        /// </summary>
        private void ShowSettings(bool fixiert)
        {
            dockPanelLeft.Visibility = fixiert ? DockVisibility.Visible : DockVisibility.AutoHide;
            dockPanelRight.Visibility = fixiert ? DockVisibility.Visible : DockVisibility.AutoHide;
        }

        // Ein gespeichertes Layout einer anderen Programmversion passt nicht zu den Leisten dieser Version.
        private void OnBarManagerBeforeLoadLayout(object sender, DevExpress.Utils.LayoutAllowEventArgs e)
        {
            e.Allow = false;
        }

        private void OnDockManagerBeforeLoadLayout(object sender, DevExpress.Utils.LayoutAllowEventArgs e)
        {
            e.Allow = false;
        }

        private void OnMainNavBarBeforeLoadLayout(object sender, DevExpress.Utils.LayoutAllowEventArgs e)
        {
            e.Allow = false;
        }

        private void OnMainNavBarMouseClick(object sender, MouseEventArgs e)
        {
        }

        private void OnMdiChildActivate(object sender, EventArgs e)
        {
        }

        /// <summary>Der ausgeblendete Verweis der Übungsgruppe hat keine Aufgabe.</summary>
        private void OnReportsLinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
        }

        private void HandleReportsOneClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (SicherungBackup lForm = new SicherungBackup())
            {
                lForm.ShowDialog(this);
            }
        }

        private void HandleReportsTwoClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (SicherungRestore lForm = new SicherungRestore())
            {
                lForm.ShowDialog(this);
            }
        }

        private void HandleUsersClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (VerwaltungBenutzer lForm = new VerwaltungBenutzer())
            {
                lForm.ShowDialog(this);
            }
        }

        private void HandleBackupClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (VerwaltungUebungsgruppen lForm = new VerwaltungUebungsgruppen())
            {
                lForm.ShowDialog(this);
            }
        }

        /// <summary>Hilfe zum Programm: die Quellen enthalten keine Hilfe und keine Adresse dafür.</summary>
        private void HandleRestoreClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        /// <summary>Auf Aktualisierungen prüfen: the update check of the common part (it runs the maker's setup program).</summary>
        private void HandleHelpThreeClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Klassen.UpdateChecker.Check(false);
        }

        private void HandleHelpFourClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (SendOperatingSystemInfo lForm = new SendOperatingSystemInfo())
            {
                lForm.ShowDialog(this);
            }
        }

        private void HandleHelpTwoClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (LizenzImport lForm = new LizenzImport())
            {
                lForm.ShowDialog(this);
            }
        }

        /// <summary>Benutzerwechsel: das Programm beginnt neu mit der Anmeldung.</summary>
        private void HandleLogoutClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Klassen.Functions.ExitProgram(true);
        }

        private void HandleAboutClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (Info lForm = new Info())
            {
                lForm.ShowDialog(this);
            }
        }
    }
}

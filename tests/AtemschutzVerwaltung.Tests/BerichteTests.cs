using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using FenlaLia.AtemschutzVerwaltung.v1;
using FenlaLia.AtemschutzVerwaltung.v1.Formulare;
using Xunit;
using Xunit.Abstractions;

namespace AtemschutzVerwaltung.Tests
{
    [Collection("Datenbank")]
    public class BerichteTests
    {
        readonly ITestOutputHelper output;
        public BerichteTests(ITestOutputHelper o) { output = o; }
        static void Log(string s) { System.IO.File.AppendAllText("/tmp/treports/out.txt", s + "\n"); }

        [Fact]
        public void Explore()
        {
            StartTests.CreateDatabaseWithAdministrator("pw");
            Database.ExecuteNonQuery("INSERT INTO Traeger (Nachname, Vorname, Geburtstag, Eintrittsdatum) VALUES ('Muster', 'Max', '1980-01-01', '2000-01-01')");
            using (Hauptformular main = new Hauptformular())
            {
                StartTests.Call(main, "PrintUnfitReports");
                Log("open " + Application.OpenForms.Count + " mdi " + main.MdiChildren.Length);
                foreach (Form f in main.MdiChildren)
                {
                    Log(f.GetType().FullName + " " + f.Text);
                    var pf = f as PrintPreviewFormEx;
                    if (pf != null)
                        foreach (Page p in pf.PrintingSystem.Pages)
                            Log("PAGE: " + string.Join(" | ", p.Bricks.Select(b => b.Text).Where(t => !string.IsNullOrEmpty(t))));
                }
            }
        }
    }
}

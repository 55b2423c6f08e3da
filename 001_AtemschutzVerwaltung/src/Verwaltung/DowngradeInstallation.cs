using System;
using System.Collections.Generic;
using System.Windows.Forms;
using VistaDB.Provider;

namespace FenlaLia.AtemschutzVerwaltung.v1
{
    /// <summary>
    /// "Tauglichkeitsdaten verlängern" of the settings form: extends the deadlines (next examination due) of the passed G26 examinations.
    /// </summary>
    internal static class DowngradeInstallation
    {
        /// <summary>The months a deadline is extended by.</summary>
        internal const int Monate = 6;

        /// <summary>
        /// Extends, after a question, the deadline (G26.Naechste) of every passed examination that has not yet run out.
        /// </summary>
        public static void DowngradeTauglichkeitenDaten(Form owner)
        {
            if (MessageBox.Show(owner, string.Format("Sollen die Fristen aller bestandenen G26-Untersuchungen, die noch nicht abgelaufen sind, um {0} Monate verlängert werden?", Monate),
                "Tauglichkeitsdaten verlängern", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            Dictionary<int, DateTime> fristen = new Dictionary<int, DateTime>();
            using (VistaDBDataReader reader = Database.GetDataReader("SELECT ID, Naechste FROM G26 WHERE Bestanden = 1 AND Geloescht = 0 AND Naechste IS NOT NULL"))
            {
                while (reader.Read())
                {
                    if (reader.GetDateTime(1) >= DateTime.Today)
                    {
                        fristen[reader.GetInt32(0)] = reader.GetDateTime(1).AddMonths(Monate);
                    }
                }
            }

            foreach (KeyValuePair<int, DateTime> frist in fristen)
            {
                using (VistaDBCommand command = Database.GetCommand("UPDATE G26 SET Naechste = @frist WHERE ID = @id"))
                {
                    command.Parameters.Add(Database.CreateParameter("@frist", frist.Value));
                    command.Parameters.Add(Database.CreateParameter("@id", frist.Key));
                    command.ExecuteNonQuery();
                }
            }

            MessageBox.Show(owner, string.Format("{0} Fristen wurden verlängert.", fristen.Count), "Tauglichkeitsdaten verlängern",
                MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}

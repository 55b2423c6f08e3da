/*
 * Shows a dialog that creates or edits one G26 row for a Traeger. The constructor loads the stored
 * row when g26Id is positive. Otherwise it prepares a new entry whose next date defaults to the
 * examination date plus three years. Saving first looks for another non-deleted row with the same
 * Traeger and Datum. It then builds and runs an UPDATE or INSERT from the controls and closes the
 * form.
 */
using System;
using System.Windows.Forms;
using VistaDB;
using VistaDB.Provider;

namespace FenlaLia.AtemschutzVerwaltung.v1.Formulare
{
	public partial class BearbeiteG26 :
		Form
	{
		private int g26Id;
		private int traegerId;
		/// <summary>
		/// A positive g26Id selects edit mode. Any other value makes saving insert a new row. The
		/// bestanden argument only sets the initial checkbox; in edit mode the stored Bestanden
		/// value replaces it.
		/// </summary>
		public BearbeiteG26( int g26Id, int traegerId, bool bestanden )
		{
			InitializeComponent();
			this.g26Id = g26Id;
			this.traegerId = traegerId;
			this.cbBestanden.Checked = bestanden;
			if( this.g26Id>0 )
			{
				this.Text = @"G26 bearbeiten";
				VistaDBDataReader reader = Database.GetDataReader(@"SELECT Datum, Bestanden, Naechste, Bemerkung FROM G26 WHERE ID = "+this.g26Id.ToString()+@"; ");
				reader.Read();
				this.dtFristDate.Value = reader.GetDateTime(0);
				this.cbBestanden.Checked = reader.GetBoolean(1);
				// Naechste is read only for a passed row, because save writes NULL otherwise. For
				// a failed row the picker is hidden and set to Datum plus three years, so checking
				// the box later shows that default.
				if( reader.GetBoolean(1) )
					this.dtFristTime.Value = reader.GetDateTime(2);
				else
				{
					this.dtFristTime.Visible = false;
					this.dtFristTime.Value = this.dtFristDate.Value.AddYears(3);
				}
				this.tbRemarks.Text = reader.GetString(3);
			}
			else
			{
				this.Text = @"Neue G26";
				this.dtFristTime.Value = this.dtFristDate.Value.AddYears(3);
			}
		}

		private void btnAbbrechen_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void btnSpeichern_Click(object sender, EventArgs e)
		{
			string sql;
			string csBestanden;
			string csFristDate;
			string[] saSql = new string[7];
			// The ID != g26Id condition keeps an edited row from matching itself.
			saSql[0] = @"SELECT * FROM G26 WHERE Traeger = ";
			saSql[1] = this.traegerId.ToString();
			saSql[2] = @" AND Datum = '";
			saSql[3] = this.dtFristDate.Value.ToString();
			saSql[4] = @"' AND Geloescht = 0 AND ID != ";
			saSql[5] = this.g26Id.ToString();
			saSql[6] = @"; ";
			VistaDBDataReader reader = Database.GetDataReader(String.Concat(saSql));
			// A match shows a message and returns without saving, so the dialog stays open.
			if( reader.Read() )
			{
				System.Windows.Forms.DialogResult dialog = MessageBox.Show(@"Es existiert bereits zu diesem Zeitpunkt ein G26-Eintrag für den Träger!");
				return;
			}
			reader.Close();
			if( this.cbBestanden.Checked )
			{
				csBestanden = @"True";
				csFristDate = @"'" + this.dtFristTime.Value.ToString() + @"'";
				// The comparison uses the full DateTime values, so it rejects only an exact match
				// of date and time.
				if( this.dtFristTime.Value == this.dtFristDate.Value )
				{
					MessageBox.Show(@"Der Gültigkeitszeitpunkt darf nicht der Untersuchungszeipunkt sein!");
					return;
				}
			}
			else
			{
				csBestanden = @"False";
				csFristDate = @"NULL";
			}
			if( this.g26Id>0 )
			{
				string[] saSql1 = new string[11];
				saSql1[0] = @"UPDATE G26 SET Datum = '";
				saSql1[1] = this.dtFristDate.Value.ToString();
				saSql1[2] = @"', Bestanden = ";
				saSql1[3] = csBestanden;
				saSql1[4] = @", Naechste = ";
				saSql1[5] = csFristDate;
				saSql1[6] = @", Bemerkung = '";
				// Single quotes are doubled so the remark stays inside its SQL string literal.
				saSql1[7] = this.tbRemarks.Text.Replace("'", "''");
				saSql1[8] = @"' WHERE ID = ";
				saSql1[9] = this.g26Id.ToString();
				saSql1[10] = @"; ";
				sql = String.Concat(saSql1);
			}
			else
			{
				string[] saSql2 = new string[11];
				saSql2[0] = @"INSERT INTO G26 ( Traeger, Datum, Bestanden, Naechste, Bemerkung )
VALUES (  ";
				saSql2[1] = this.traegerId.ToString();
				saSql2[2] = @", '";
				saSql2[3] = this.dtFristDate.Value.ToString();
				saSql2[4] = @"', ";
				saSql2[5] = csBestanden;
				saSql2[6] = @", ";
				saSql2[7] = csFristDate;
				saSql2[8] = @", '";
				saSql2[9] = this.tbRemarks.Text.Replace("'", "''");
				saSql2[10] = @"'); ";
				sql = String.Concat(saSql2);
			}
			// The form closes after the statement runs, whatever row count it returns.
			bool result = Database.ExecuteNonQuery(sql) > 0;
			this.Close();
		}

		private void cbBestanden_CheckedChanged(object sender, EventArgs e)
		{
			// The next-date picker is visible only while the entry is marked as passed.
			this.dtFristTime.Visible = this.cbBestanden.Checked;
		}

		private void BearbeiteG26_Load(object sender, EventArgs e)
		{
		}
	}
}

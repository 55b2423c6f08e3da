/*
 * A dialog that loads a carrier's rows from the Funktionen table into a list view, lets the user
 * add and remove entries, and on save replaces all of that carrier's rows in one transaction. Each
 * list item keeps its Art number and active flag in its Tag, and the remark is read back from its
 * third column. Cancelling closes the dialog without writing anything.
 */
using System;
using System.Windows.Forms;
using Singletons;
using VistaDB.Provider;

namespace FenlaLia.AtemschutzVerwaltung.v1.Formulare
{
	/// <summary>
	/// Edits the functions of a carrier (Truppmann, Truppführer ... with active flag and remark) that the carrier page shows.
	/// </summary>
	public partial class BearbeiteKontakte :
		Form
	{
		/// <summary>
		/// Used in the load query, the delete and each insert. Because it is an int, the
		/// concatenated SQL can only contain digits here.
		/// </summary>
		private int traegerId;
		public BearbeiteKontakte( int traegerId )
		{
			InitializeComponent();
			this.traegerId = traegerId;
			// The order of these entries defines the Art codes: entry i stands for Art i+1, so the
			// nine entries cover Art 1 to 9.
			this.cbArt.Items.AddRange(new object[] { ResourceTextLookup.GetString(22175), ResourceTextLookup.GetString(22190), ResourceTextLookup.GetString(22201),
				ResourceTextLookup.GetString(22216), ResourceTextLookup.GetString(22227), ResourceTextLookup.GetString(22244), ResourceTextLookup.GetString(22251),
				ResourceTextLookup.GetString(22258), ResourceTextLookup.GetString(22265) });
			this.cbArt.SelectedIndex = 0;
			using( VistaDBDataReader reader = Database.GetDataReader(@"SELECT Art, Aktiv, Bemerkung FROM Funktionen WHERE Traeger = "+this.traegerId.ToString()+@" ORDER BY Art, Aktiv, Bemerkung; ") )
			{
				while( reader.Read() )
				{
					int art = reader.GetInt32(0);
					// Rows with an Art outside 1 to Count are skipped so that art - 1 stays a
					// valid index in AddItem. For example, a row with Art 0 or 10 is not shown,
					// and the next save deletes it.
					if( art >= 1 && art <= this.cbArt.Items.Count )
						this.AddItem(art, reader.GetBoolean(1), reader.GetString(2));
				}
			}
		}

		public static BearbeiteKontakte Instance( int traegerId )
		{
			return new BearbeiteKontakte(traegerId);
		}

		private void AddItem( int art, bool aktiv, string bemerkung )
		{
			// The display texts can't be mapped back to codes reliably, so Art and the active flag
			// travel in the Tag and the save reads them from there.
			ListViewItem item = new ListViewItem(new string[] { this.cbArt.Items[art - 1].ToString(), aktiv ? ResourceTextLookup.GetString(21966) : ResourceTextLookup.GetString(21957), bemerkung });
			item.Tag = new object[] { art, aktiv };
			this.lvFunktionen.Items.Add(item);
		}

		private void btnHinzufuegen_Click(object sender, EventArgs e)
		{
			// SelectedIndex + 1 turns the combo position back into an Art code, the reverse of art
			// - 1 in AddItem.
			this.AddItem(this.cbArt.SelectedIndex + 1, this.cbAktiv.Checked, this.tbBemerkung.Text.Trim());
			this.tbBemerkung.Text = "";
		}

		private void btnEntfernen_Click(object sender, EventArgs e)
		{
			// Removes an item only when exactly one is selected, which is also the only case in
			// which the button is enabled.
			if( this.lvFunktionen.SelectedItems.Count == 1 )
				this.lvFunktionen.Items.Remove(this.lvFunktionen.SelectedItems[0]);
		}

		private void lvFunktionen_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.btnEntfernen.Enabled = this.lvFunktionen.SelectedItems.Count == 1;
		}

		private void btnAbbrechen_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void btnSpeichern_Click(object sender, EventArgs e)
		{
			VistaDBTransaction transaction = null;
			try
			{
			// The transaction is started on the delete command's connection and then given to
			// every insert, so the delete and the inserts commit or roll back together.
			using( VistaDBCommand command = Database.GetCommand(@"DELETE FROM Funktionen WHERE Traeger = "+this.traegerId.ToString()+@";") )
			{
				transaction = command.Connection.BeginTransaction();
				command.Transaction = transaction;
				command.ExecuteNonQuery();
			}
			foreach( ListViewItem item in this.lvFunktionen.Items )
			{
				object[] werte = (object[])item.Tag;
				using( VistaDBCommand command = Database.GetCommand(@"INSERT INTO Funktionen ( Traeger, Art, Aktiv, Bemerkung ) VALUES ( @traeger, @art, @aktiv, @bemerkung )") )
				{
					command.Transaction = transaction;
					command.Parameters.Add(Database.CreateParameter(@"@traeger", this.traegerId));
					command.Parameters.Add(Database.CreateParameter(@"@art", werte[0]));
					command.Parameters.Add(Database.CreateParameter(@"@aktiv", werte[1]));
					command.Parameters.Add(Database.CreateParameter(@"@bemerkung", item.SubItems[2].Text));
					command.ExecuteNonQuery();
				}
			}
			transaction.Commit();
			}
			catch
			{
				// On any failure the partial changes are rolled back and the exception is
				// rethrown. DialogResult stays unset and the dialog stays open.
				if( transaction != null )
					transaction.Rollback();
				throw;
			}
			// Reached only after a successful commit, so the caller sees OK only when the rows
			// were replaced.
			this.DialogResult = DialogResult.OK;
			this.Close();
		}
	}
}

using System;
using System.Windows.Forms;
using VistaDB.Provider;

namespace FenlaLia.AtemschutzVerwaltung.v1.Formulare
{
	public partial class BearbeiteBelastung :
		Form
	{
		private int belastungId;
		private int traegerId;
		public BearbeiteBelastung( int belastungId, int traegerId, bool bestanden )
		{
			InitializeComponent();
			this.belastungId = belastungId;
			this.traegerId = traegerId;
			this.cbBestanden.Checked = bestanden;
			if( this.belastungId>0 )
			{
				this.Text = @"Belastungsübung bearbeiten";
				using( VistaDBDataReader reader = Database.GetDataReader(@"SELECT Datum, Bestanden, Bemerkung FROM Belastungen WHERE ID = "+this.belastungId.ToString()+@"; ") )
				{
					reader.Read();
					this.dtDatum.Value = reader.GetDateTime(0);
					this.cbBestanden.Checked = reader.GetBoolean(1);
					this.tbRemarks.Text = reader.GetString(2);
				}
			}
			else
			{
				this.Text = @"Neue Belastungsübung";
			}
		}

		private void btnAbbrechen_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void btnSpeichern_Click(object sender, EventArgs e)
		{
			if( this.dtDatum.Value.Date > DateTime.Today )
			{
				MessageBox.Show(@"Das Datum darf nicht in der Zukunft liegen.");
				return;
			}
			using( VistaDBCommand check = Database.GetCommand(@"SELECT ID FROM Belastungen WHERE Traeger = @traeger AND Datum = @datum AND ID <> @id") )
			{
				check.Parameters.Add(Database.CreateParameter(@"@traeger", this.traegerId));
				check.Parameters.Add(Database.CreateParameter(@"@datum", this.dtDatum.Value.Date));
				check.Parameters.Add(Database.CreateParameter(@"@id", this.belastungId));
				using( VistaDBDataReader reader = check.ExecuteReader() )
				{
					if( reader.Read() )
					{
						MessageBox.Show(@"Es existiert bereits zu diesem Zeitpunkt eine Belastungsübung für den Träger!");
						return;
					}
				}
			}
			string sql = this.belastungId>0
				? @"UPDATE Belastungen SET Datum = @datum, Bestanden = @bestanden, Bemerkung = @bemerkung WHERE ID = @id"
				: @"INSERT INTO Belastungen ( Traeger, Datum, Bestanden, Bemerkung ) VALUES ( @traeger, @datum, @bestanden, @bemerkung )";
			using( VistaDBCommand command = Database.GetCommand(sql) )
			{
				command.Parameters.Add(Database.CreateParameter(@"@traeger", this.traegerId));
				command.Parameters.Add(Database.CreateParameter(@"@datum", this.dtDatum.Value.Date));
				command.Parameters.Add(Database.CreateParameter(@"@bestanden", this.cbBestanden.Checked));
				command.Parameters.Add(Database.CreateParameter(@"@bemerkung", this.tbRemarks.Text.Trim()));
				command.Parameters.Add(Database.CreateParameter(@"@id", this.belastungId));
				command.ExecuteNonQuery();
			}
			this.DialogResult = DialogResult.OK;
			this.Close();
		}
	}
}

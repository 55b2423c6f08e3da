/*
 * A fixed dialog with no control box lists the exercise groups read from the database and lets the
 * user add, edit and delete them. AktualisiereListe rebuilds the ListView from a data reader and
 * then runs the selection handler, so Bearbeiten and Loeschen stay disabled until exactly one row
 * is selected. New groups are entered in the add group box. Bearbeiten loads the selected row into
 * a second group box at the same position, locks the list, and Speichern writes the change and
 * swaps the boxes back. The edited row's ID text is kept in ausgewaehlteUebungsgruppe between
 * those two clicks, and each method logs exceptions with its locals and rethrows them.
 */
using System;
using System.Windows;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using Singletons;
using VistaDB.Provider;

namespace FenlaLia.AtemschutzVerwaltung.v1.Formulare
{
	/// <summary>
	/// Für das anzeigen der Übungsgruppen und zum editieren.
	/// </summary>
	public class VerwaltungUebungsgruppen : System.Windows.Forms.Form
	{
		#region Private Variables

		private System.Windows.Forms.Label Label1;
		/// <summary>
		/// Its width is set to 0, so the ID column exists but is not visible; its text is what the
		/// delete and edit handlers read through SelectedItems[0].Text.
		/// </summary>
		private System.Windows.Forms.ColumnHeader IdSpalte;
		/// <summary>
		/// The headers appear in this order over the reader's fields 1 (a string), 2 (the sort
		/// number) and 3, as filled in AktualisiereListe.
		/// </summary>
		private System.Windows.Forms.ColumnHeader Aktive;
		private System.Windows.Forms.ColumnHeader Standort;
		private System.Windows.Forms.ColumnHeader Leiter;

		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		// Auswahlliste der Übungsgruppen
		private System.Windows.Forms.ListView Liste;
		// Button bearbeiten
		private System.Windows.Forms.Button Bearbeiten;
		// Button löschen
		private System.Windows.Forms.Button Loeschen;
		/// <summary>
		/// GroupBox2 (add) and GroupBox3 (edit) have the same location and size, so only one of
		/// them is shown at a time; Bearbeiten and Speichern switch their Visible flags.
		/// </summary>
		private System.Windows.Forms.GroupBox GroupBox2;
		private System.Windows.Forms.Label Label4;
		private System.Windows.Forms.Label EingabeLabelAktiv;
		private System.Windows.Forms.TextBox EingabeSortNr;
		private System.Windows.Forms.TextBox EingabeName;
		// Button hinzufügen
		private System.Windows.Forms.Button Hinzufuegen;
		private System.Windows.Forms.GroupBox GroupBox3;
		private System.Windows.Forms.Label Label5;
		private System.Windows.Forms.Label Label1_2;
		private System.Windows.Forms.TextBox EingabeNameBearbeiten;
		private System.Windows.Forms.TextBox EingabeSortNrBearbeiten;
		private System.Windows.Forms.Button SpeichernButton;
		private System.Windows.Forms.Button Schliessen;
        /// <summary>
        /// Holds the ID text of the row being edited; Button_Bearbeiten_Click sets it,
        /// Button_Speichern_Click concatenates it into both of its statements, and it is not reset
        /// after saving.
        /// </summary>
        private string ausgewaehlteUebungsgruppe = null;

		#endregion Private Variables

		/// <summary>
		/// Konstruktor
		/// </summary>
		public VerwaltungUebungsgruppen()
		{
			// Erforderlich für die Windows Form-Designerunterstützung
			InitializeComponent();

            // Fills the list before the form is shown and, through the selection handler, leaves
            // both row buttons disabled.
            this.AktualisiereListe();
		}

		/// <summary>
		/// Aktualisiert die Liste der Übungsgruppen
		/// </summary>
		protected void AktualisiereListe()
		{
            // These are declared outside the try block so the catch can hand them to the logger,
            // including the values of the row that was being read when a failure happened.
            VistaDBDataReader DB = null;
            string[] Items = null;
            Int32 ID = default(Int32);
            Int32 SortNr = default(Int32);
            Int32 AktiveUebungsgruppen = default(Int32);

			try 
			{
				// Liste löschen..
				this.Liste.Items.Clear();

				// ALLE Übungsgruppen holen..
				DB = Database.GetDataReader(ResourceTextLookup.GetString(56962));

				// Each row must supply an Int32 ID in field 0, a string in field 1, an Int32 sort
				// number in field 2 and an Int32 in field 3; a different type in any of them
				// throws and ends up in the catch below.
				while (DB.Read())
				{
                    // Es liegen Daten vor.
                    // Die Daten der Datenbank in die Übungsgruppenliste eintragen ..
                    Items = new string[4];
                    // The values are stored as text; the ID text in the first column is later used
                    // directly as the key in the delete and edit statements.
                    ID = DB.GetInt32(0);
                    Items[0] = ID.ToString();
                    Items[1] = DB.GetString(1);
                    SortNr = DB.GetInt32(2);
                    Items[2] = SortNr.ToString();
                    AktiveUebungsgruppen = DB.GetInt32(3);
                    Items[3] = AktiveUebungsgruppen.ToString();
                    this.Liste.Items.Add(new ListViewItem(Items));
				}

				// Datenbankobjekt schliessen ..
				DB.Close();

                // Die Buttons (wieder) deaktivieren ..
                this.ListeSelectedIndexChanged(null, null);
			}
			catch (Exception ex) 
			{
				// The reader and the last row's values are passed along so the log shows how far
				// the loop got.
				ExceptionBehandlung.ExceptionAnzeigenUndLogging(ex, this, DB, Items, ID, SortNr, AktiveUebungsgruppen);

                // Exception geht weiter ...
                throw;
			}
		}

		/// <summary>
		/// Die verwendeten Resourcen bereinigen.
		/// </summary>
		/// <param name="disposing">True wenn die verwalteten Resourcen gelöscht werden sollen; andernfalls False.</param>
		protected override void Dispose(bool disposing)
		{
			try
			{
				// Owned components are released only on an explicit Dispose; the base class is
				// disposed in both cases.
				if (disposing)
				{
					if (components != null) 
						components.Dispose();
				}
				base.Dispose(disposing);
			}
			catch (Exception ex)
			{
				ExceptionBehandlung.ExceptionAnzeigenUndLogging(ex, this, disposing);
                
                // Exception geht weiter ...
                throw;
			}
		}

		#region Vom Windows-Formular-Designer generierter Code

		/// <summary>
		/// Initialisierung des Formulares.
		/// </summary>		
		private void InitializeComponent()
		{
            System.Windows.Forms.ColumnHeader[] aufListeHinzufuegen = null;

            try
            {
                this.Label1 = new System.Windows.Forms.Label();
                this.Liste = new System.Windows.Forms.ListView();
                this.IdSpalte = new System.Windows.Forms.ColumnHeader();
                this.Aktive = new System.Windows.Forms.ColumnHeader();
                this.Standort = new System.Windows.Forms.ColumnHeader();
                this.Leiter = new System.Windows.Forms.ColumnHeader();
                this.GroupBox2 = new System.Windows.Forms.GroupBox();
                this.Hinzufuegen = new System.Windows.Forms.Button();
                this.EingabeSortNr = new System.Windows.Forms.TextBox();
                this.EingabeName = new System.Windows.Forms.TextBox();
                this.EingabeLabelAktiv = new System.Windows.Forms.Label();
                this.Label4 = new System.Windows.Forms.Label();
                this.Bearbeiten = new System.Windows.Forms.Button();
                this.Loeschen = new System.Windows.Forms.Button();
                this.GroupBox3 = new System.Windows.Forms.GroupBox();
                this.SpeichernButton = new System.Windows.Forms.Button();
                this.EingabeSortNrBearbeiten = new System.Windows.Forms.TextBox();
                this.EingabeNameBearbeiten = new System.Windows.Forms.TextBox();
                this.Label1_2 = new System.Windows.Forms.Label();
                this.Label5 = new System.Windows.Forms.Label();
                this.Schliessen = new System.Windows.Forms.Button();
                this.GroupBox2.SuspendLayout();
                this.GroupBox3.SuspendLayout();
                this.SuspendLayout();
                // 
                // Label1
                // 
                this.Label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                this.Label1.Location = new System.Drawing.Point(8, 8);
                this.Label1.Name = ResourceTextLookup.GetString(1);
                this.Label1.Size = new System.Drawing.Size(440, 48);
                this.Label1.TabIndex = 0;
                this.Label1.Text = ResourceTextLookup.GetString(57298);
                this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                // 
                // Liste
                // 
                this.Liste.Columns.AddRange(aufListeHinzufuegen = 
				    new System.Windows.Forms.ColumnHeader[] {this.IdSpalte, this.Aktive, this.Standort, this.Leiter});
                this.Liste.FullRowSelect = true;
                this.Liste.Location = new System.Drawing.Point(8, 64);
                this.Liste.MultiSelect = false;
                this.Liste.Name = ResourceTextLookup.GetString(57616);
                this.Liste.Size = new System.Drawing.Size(440, 104);
                this.Liste.TabIndex = 1;
                this.Liste.View = System.Windows.Forms.View.Details;
                this.Liste.SelectedIndexChanged += new System.EventHandler(ListeSelectedIndexChanged);
                // 
                // IdSpalte
                // 
                this.IdSpalte.Text = ResourceTextLookup.GetString(50289);
                this.IdSpalte.Width = 0;
                // 
                // Aktive
                // 
                this.Aktive.Text = ResourceTextLookup.GetString(57641);
                this.Aktive.Width = 270;
                // 
                // Standort
                // 
                this.Standort.Text = ResourceTextLookup.GetString(57674);
                this.Standort.Width = 70;
                // 
                // Leiter
                // 
                this.Leiter.Text = ResourceTextLookup.GetString(57687);
                this.Leiter.Width = 70;
                // 
                // GroupBox2
                // 
                this.GroupBox2.Controls.Add(this.Hinzufuegen);
                this.GroupBox2.Controls.Add(this.EingabeSortNr);
                this.GroupBox2.Controls.Add(this.EingabeName);
                this.GroupBox2.Controls.Add(this.EingabeLabelAktiv);
                this.GroupBox2.Controls.Add(this.Label4);
                this.GroupBox2.Location = new System.Drawing.Point(8, 208);
                this.GroupBox2.Name = ResourceTextLookup.GetString(57706);
                this.GroupBox2.Size = new System.Drawing.Size(440, 80);
                this.GroupBox2.TabIndex = 2;
                this.GroupBox2.TabStop = false;
                this.GroupBox2.Text = ResourceTextLookup.GetString(57737);
                // 
                // Hinzufuegen
                // 
                this.Hinzufuegen.FlatStyle = System.Windows.Forms.FlatStyle.System;
                this.Hinzufuegen.Location = new System.Drawing.Point(344, 48);
                this.Hinzufuegen.Name = ResourceTextLookup.GetString(57760);
                this.Hinzufuegen.Size = new System.Drawing.Size(88, 23);
                this.Hinzufuegen.TabIndex = 4;
                this.Hinzufuegen.Text = ResourceTextLookup.GetString(50611);
                this.Hinzufuegen.Click += new System.EventHandler(Button_Hinzufuegen_Click);
                // 
                // EingabeSortNr
                // 
                this.EingabeSortNr.Location = new System.Drawing.Point(96, 48);
                this.EingabeSortNr.Name = ResourceTextLookup.GetString(57799);
                this.EingabeSortNr.Size = new System.Drawing.Size(56, 20);
                this.EingabeSortNr.TabIndex = 3;
                this.EingabeSortNr.Text = "";
                // 
                // EingabeName
                // 
                this.EingabeName.Location = new System.Drawing.Point(96, 24);
                this.EingabeName.Name = ResourceTextLookup.GetString(57838);
                this.EingabeName.Size = new System.Drawing.Size(336, 20);
                this.EingabeName.TabIndex = 2;
                this.EingabeName.Text = "";
                // 
                // EingabeLabelAktiv
                // 
                this.EingabeLabelAktiv.AutoSize = true;
                this.EingabeLabelAktiv.Location = new System.Drawing.Point(8, 50);
                this.EingabeLabelAktiv.Name = ResourceTextLookup.GetString(67);
                this.EingabeLabelAktiv.Size = new System.Drawing.Size(63, 16);
                this.EingabeLabelAktiv.TabIndex = 1;
                this.EingabeLabelAktiv.Text = ResourceTextLookup.GetString(57869);
                // 
                // Label4
                // 
                this.Label4.AutoSize = true;
                this.Label4.Location = new System.Drawing.Point(8, 26);
                this.Label4.Name = ResourceTextLookup.GetString(31);
                this.Label4.Size = new System.Drawing.Size(29, 16);
                this.Label4.TabIndex = 0;
                this.Label4.Text = ResourceTextLookup.GetString(57890);
                // 
                // Bearbeiten
                // 
                this.Bearbeiten.Enabled = false;
                this.Bearbeiten.FlatStyle = System.Windows.Forms.FlatStyle.System;
                this.Bearbeiten.Location = new System.Drawing.Point(264, 176);
                this.Bearbeiten.Name = ResourceTextLookup.GetString(57903);
                this.Bearbeiten.Size = new System.Drawing.Size(88, 23);
                this.Bearbeiten.TabIndex = 3;
                this.Bearbeiten.Text = ResourceTextLookup.GetString(24408);
                this.Bearbeiten.Click += new System.EventHandler(Button_Bearbeiten_Click);
                // 
                // Loeschen
                // 
                this.Loeschen.Enabled = false;
                this.Loeschen.FlatStyle = System.Windows.Forms.FlatStyle.System;
                this.Loeschen.Location = new System.Drawing.Point(360, 176);
                this.Loeschen.Name = ResourceTextLookup.GetString(57938);
                this.Loeschen.Size = new System.Drawing.Size(88, 23);
                this.Loeschen.TabIndex = 4;
                this.Loeschen.Text = ResourceTextLookup.GetString(24358);
                this.Loeschen.Click += new System.EventHandler(Button_Loeschen_Click);
                // 
                // GroupBox3
                // 
                this.GroupBox3.Controls.Add(this.SpeichernButton);
                this.GroupBox3.Controls.Add(this.EingabeSortNrBearbeiten);
                this.GroupBox3.Controls.Add(this.EingabeNameBearbeiten);
                this.GroupBox3.Controls.Add(this.Label1_2);
                this.GroupBox3.Controls.Add(this.Label5);
                this.GroupBox3.Location = new System.Drawing.Point(8, 208);
                this.GroupBox3.Name = ResourceTextLookup.GetString(57969);
                this.GroupBox3.Size = new System.Drawing.Size(440, 80);
                this.GroupBox3.TabIndex = 5;
                this.GroupBox3.TabStop = false;
                this.GroupBox3.Text = ResourceTextLookup.GetString(58012);
                this.GroupBox3.Visible = false;
                // 
                // SpeichernButton
                // 
                this.SpeichernButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
                this.SpeichernButton.Location = new System.Drawing.Point(344, 48);
                this.SpeichernButton.Name = ResourceTextLookup.GetString(58047);
                this.SpeichernButton.Size = new System.Drawing.Size(88, 23);
                this.SpeichernButton.TabIndex = 4;
                this.SpeichernButton.Text = ResourceTextLookup.GetString(275);
                this.SpeichernButton.Click += new System.EventHandler(Button_Speichern_Click);
                // 
                // EingabeSortNrBearbeiten
                // 
                this.EingabeSortNrBearbeiten.Location = new System.Drawing.Point(96, 48);
                this.EingabeSortNrBearbeiten.Name = ResourceTextLookup.GetString(58098);
                this.EingabeSortNrBearbeiten.Size = new System.Drawing.Size(56, 20);
                this.EingabeSortNrBearbeiten.TabIndex = 3;
                this.EingabeSortNrBearbeiten.Text = "";
                // 
                // EingabeNameBearbeiten
                // 
                this.EingabeNameBearbeiten.Location = new System.Drawing.Point(96, 24);
                this.EingabeNameBearbeiten.Name = ResourceTextLookup.GetString(58149);
                this.EingabeNameBearbeiten.Size = new System.Drawing.Size(336, 20);
                this.EingabeNameBearbeiten.TabIndex = 2;
                this.EingabeNameBearbeiten.Text = "";
                // 
                // Label1_2
                // 
                this.Label1_2.AutoSize = true;
                this.Label1_2.Location = new System.Drawing.Point(8, 48);
                this.Label1_2.Name = ResourceTextLookup.GetString(133);
                this.Label1_2.Size = new System.Drawing.Size(63, 16);
                this.Label1_2.TabIndex = 1;
                this.Label1_2.Text = ResourceTextLookup.GetString(57869);
                // 
                // Label5
                // 
                this.Label5.AutoSize = true;
                this.Label5.Location = new System.Drawing.Point(8, 24);
                this.Label5.Name = ResourceTextLookup.GetString(95);
                this.Label5.Size = new System.Drawing.Size(29, 16);
                this.Label5.TabIndex = 0;
                this.Label5.Text = ResourceTextLookup.GetString(57890);
                // 
                // Schliessen
                // 
                this.Schliessen.FlatStyle = System.Windows.Forms.FlatStyle.System;
                this.Schliessen.Location = new System.Drawing.Point(8, 296);
                this.Schliessen.Name = ResourceTextLookup.GetString(51146);
                this.Schliessen.Size = new System.Drawing.Size(440, 23);
                this.Schliessen.TabIndex = 6;
                this.Schliessen.Text = ResourceTextLookup.GetString(58192);
                this.Schliessen.Click += new System.EventHandler(Button_Schliessen_Click);
                // 
                // VerwaltungUebungsgruppen
                // 
                this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
                this.ClientSize = new System.Drawing.Size(458, 328);
                this.ControlBox = false;
                this.Controls.AddRange(new System.Windows.Forms.Control[] {this.Schliessen, this.GroupBox3, this.Loeschen, this.Bearbeiten, this.GroupBox2, this.Liste, this.Label1});
                this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
                this.Name = ResourceTextLookup.GetString(58261);
                this.ShowInTaskbar = false;
                this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
                this.Text = ResourceTextLookup.GetString(58310);

                this.GroupBox2.ResumeLayout(false);
                this.GroupBox3.ResumeLayout(false);
                this.ResumeLayout(false);
            }
            catch (Exception ex)
            {
                ExceptionBehandlung.ExceptionAnzeigenUndLogging(ex, this, aufListeHinzufuegen);
                
                // Exception geht weiter ...
                throw;
            }
		}

		#endregion Vom Windows-Formular-Designer generierter Code

        #region Eventhandlers

        /// <summary>
        /// Item in der Liste geändert
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Argumente</param>
        private void ListeSelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // MultiSelect is off, so in practice the count is 0 or 1; after AktualisiereListe
                // clears the items and calls this with null arguments, it is 0 and both buttons
                // are disabled.
                if (this.Liste.SelectedItems.Count != 1)
                {
                    // Mehr als 1 Item wurde ausgewählt oder es wurde kein Item ausgewählt.
                    // Bearbeiten- und Löschen-Button deaktivieren.
                    this.Bearbeiten.Enabled = false;
                    this.Loeschen.Enabled = false;

                    return;
                }

                // Nur 1 Item wurde ausgewählt.
                // Bearbeiten-Button aktivieren.
                this.Bearbeiten.Enabled = true;

                // Löschen-Button nur je nach Inhalt der dritten Spalte aktivieren.
                if (this.Liste.SelectedItems[0].SubItems[2].Text == ResourceTextLookup.GetString(9418))
                {
                    // Delete is enabled only when the third sub-item, the sort number column,
                    // equals resource text 9418; for any other value only Bearbeiten is enabled.
                    this.Loeschen.Enabled = true;

                    return;
                }

                this.Loeschen.Enabled = false;
            }
            catch (Exception ex)
            {
                ExceptionBehandlung.ExceptionAnzeigenUndLogging(ex, this, sender, e);
                
                // Exception geht weiter ...
                throw;
            }
        }

		/// <summary>
		/// "Hinzufügen"-Button klicked
		/// </summary>
		private void Button_Hinzufuegen_Click(object sender, EventArgs e)
		{
            VistaDBDataReader DB = null;
            Int32 SortNr = default(Int32);
            string[] befehl = null;

			try
            {
                // The trimmed values are written back to the boxes, so what the user sees is
                // exactly what gets checked and stored.
                this.EingabeName.Text = this.EingabeName.Text.Trim();
                this.EingabeSortNr.Text = this.EingabeSortNr.Text.Trim();

                // Eingaben Überprüfen
                if (this.EingabeName.Text == string.Empty)
                {
                    MessageBox.Show(ResourceTextLookup.GetString(58367));
                    this.EingabeName.Focus();

                    return;
                }

                // Gibt es diese Übungsgruppe bereits?
                DB = Database.GetDataReader(string.Concat(
                    ResourceTextLookup.GetString(58458),
                    Database.Escape(this.EingabeName.Text),
                    ResourceTextLookup.GetString(9682)));

                // Any returned row means the escaped name already exists, and the insert is
                // skipped.
                if (DB.HasRows)
                {
                    MessageBox.Show(ResourceTextLookup.GetString(58557));
                    this.EingabeName.Focus();

                    return;
                }

                // The reader is closed only on the path that goes on to insert.
                DB.Close();

                // sortnummer holen ..
                try
                {
                    // The sort text is kept only if it parses to an integer of at least 1: "7"
                    // stays, "0" is replaced by resource text 12599, and "abc", an empty box or a
                    // value too large for Int32 throws, which the catch below also turns into
                    // resource text 12599.
                    SortNr = Convert.ToInt32(this.EingabeSortNr.Text);

                    if (SortNr < 1)
                    {
                        this.EingabeSortNr.Text = ResourceTextLookup.GetString(12599);
                    }
                }
                catch
                {
                    this.EingabeSortNr.Text = ResourceTextLookup.GetString(12599);
                }

                // Übungsgruppe einfügen ..
                befehl = new string[5];
                // The insert is joined from five parts; the name is escaped, while the sort text
                // is used as it stands because the step above leaves it either as parseable
                // integer text or as the resource text.
                befehl[0] = ResourceTextLookup.GetString(58650);
                befehl[1] = Database.Escape(this.EingabeName.Text);
                befehl[2] = ResourceTextLookup.GetString(12992);
                befehl[3] = this.EingabeSortNr.Text;
                befehl[4] = ResourceTextLookup.GetString(5266);
                Database.ExecuteNonQuery(string.Concat(befehl));

                // Liste aktualisieren ..
                this.AktualisiereListe();

                // Eingabefelder entleeren
                this.EingabeName.Text = "";
                // Both fields are cleared only after a successful insert; on a validation failure
                // above, the user's input stays in place.
                this.EingabeSortNr.Text = "";

                // Nun das für die Eingabe zuständige Feld aktivieren.
                this.EingabeName.Focus();
            }
			catch (Exception ex) 
			{
				ExceptionBehandlung.ExceptionAnzeigenUndLogging(ex, this, sender, e, DB, SortNr, befehl);
                
                // Exception geht weiter ...
                throw;
			}
		}

		/// <summary>
		/// "Löschen"-Button klicked
		/// </summary>
		private void Button_Loeschen_Click(object sender, EventArgs e)
		{
            string uebungsgruppe = null;
            VistaDBDataReader DB = null;

			try
            {
                // This guard returns without a message when the click arrives without exactly one
                // selected row.
                if (this.Liste.SelectedItems.Count != 1)
                {
                    return;
                }

                // The first column holds the ID produced by Int32.ToString in AktualisiereListe,
                // so it is concatenated into the queries unquoted.
                uebungsgruppe = this.Liste.SelectedItems[0].Text.Trim();

                // Wird die Übungsgruppe noch verwendet?
                DB = Database.GetDataReader(string.Concat(
                    ResourceTextLookup.GetString(58773),
                    uebungsgruppe,
                    ResourceTextLookup.GetString(10043)));
                // The query is expected to return a single row with a count in field 0; a count
                // above zero means the group is still referenced.
                DB.Read();
                Int32 anzahl = DB.GetInt32(0);
                DB.Close();

                if (anzahl > 0)
                {
                    // The list is refreshed even when nothing is deleted, so the displayed values
                    // match the database again.
                    MessageBox.Show(ResourceTextLookup.GetString(58872));
                    this.AktualisiereListe();

                    return;
                }

                // Übungsgruppe löschen ..
                Database.ExecuteNonQuery(string.Concat(
                    ResourceTextLookup.GetString(58989),
                    uebungsgruppe,
                    ResourceTextLookup.GetString(10043)));

                // Liste aktualisieren ..
                this.AktualisiereListe();
			}
			catch (Exception ex) 
			{
				ExceptionBehandlung.ExceptionAnzeigenUndLogging(ex, this, sender, e, uebungsgruppe, DB);

                // Exception geht weiter ...
                throw;
			}
		}

		/// <summary>
		/// "Bearbeiten"-Button klicked
		/// </summary>
		private void Button_Bearbeiten_Click(object sender, EventArgs e)
		{
            VistaDBDataReader DB = null;
            Int32 SortNr = default(Int32);

			try
            {
                if (1 != this.Liste.SelectedItems.Count)
                {
                    return;
                }

                // Stored so that Speichern updates the same row, even though the list selection
                // can no longer change while editing.
                this.ausgewaehlteUebungsgruppe = this.Liste.SelectedItems[0].Text.Trim();

                DB = Database.GetDataReader(string.Concat(
                    ResourceTextLookup.GetString(59062),
                    this.ausgewaehlteUebungsgruppe,
                    ResourceTextLookup.GetString(10043)));
                // Field 0 supplies the name and field 1 the Int32 sort number of the selected row.
                DB.Read();

                // Die Daten der Datenbank in die Eingabemaske eintragen ..
                this.EingabeNameBearbeiten.Text = DB.GetString(0);
                SortNr = DB.GetInt32(1);
                this.EingabeSortNrBearbeiten.Text = SortNr.ToString();

                // Datenbankobjekt schliessen ..
                DB.Close();

                // Locking the list and both row buttons keeps the edit tied to the stored ID;
                // Schliessen remains the only other button.
                this.Liste.Enabled = false;
                this.Bearbeiten.Enabled = false;
                this.Loeschen.Enabled = false;
                this.GroupBox2.Visible = false;
                this.GroupBox3.Visible = true;
			}
			catch (Exception ex) 
			{
				ExceptionBehandlung.ExceptionAnzeigenUndLogging(ex, this, sender, e, DB, SortNr);

                // Exception geht weiter ...
                throw;
			}
		}

		/// <summary>
		/// "Schliessen"-Button klicked
		/// </summary>
		private void Button_Schliessen_Click(object sender, EventArgs e)
		{
			try
			{
                // The form closes without asking, so an edit still open in GroupBox3 is discarded.
                this.Close();                                        
			}
			catch (Exception ex) 
			{
				ExceptionBehandlung.ExceptionAnzeigenUndLogging(ex, this, sender, e);

                // Exception geht weiter ...
                throw;
			}
		}

		/// <summary>
		/// "Speichern"-Button klicked (für die bearbeitete Übungsgruppe)
		/// </summary>
		private void Button_Speichern_Click(object sender, EventArgs e)
		{
            VistaDBDataReader DB = null;
            Int32 SortNr = default(Int32);
            string[] abfrage = null;
            string[] befehl = null;

			try
            {
                // Trimming works as in the add handler, with the values written back to the edit
                // boxes.
                this.EingabeNameBearbeiten.Text = this.EingabeNameBearbeiten.Text.Trim();
                this.EingabeSortNrBearbeiten.Text = this.EingabeSortNrBearbeiten.Text.Trim();

                // Eingaben Überprüfen
                if (this.EingabeNameBearbeiten.Text == string.Empty)
                {
                    MessageBox.Show(ResourceTextLookup.GetString(59181));
                    this.EingabeNameBearbeiten.Focus();

                    return;
                }

                // Gibt es diese Übungsgruppe bereits?
                abfrage = new string[5];
                // The duplicate query is built from the escaped new name and the ID of the row
                // being edited.
                abfrage[0] = ResourceTextLookup.GetString(58458);
                abfrage[1] = Database.Escape(this.EingabeNameBearbeiten.Text);
                abfrage[2] = ResourceTextLookup.GetString(12455);
                abfrage[3] = this.ausgewaehlteUebungsgruppe;
                abfrage[4] = ResourceTextLookup.GetString(10043);
                DB = Database.GetDataReader(string.Concat(abfrage));

                // Prüfen ob ein Datensatz vorhanden ist.
                if (DB.HasRows)
                {
                    MessageBox.Show(ResourceTextLookup.GetString(58557));
                    this.EingabeNameBearbeiten.Focus();

                    // Returning here leaves the edit box open and the list locked, so the user can
                    // correct the name and save again.
                    return;
                }

                DB.Close();

                // sortnummer holen ..
                try
                {
                    // The same rule as when adding applies: text that does not parse or is below 1
                    // becomes resource text 12599.
                    SortNr = Convert.ToInt32(this.EingabeSortNrBearbeiten.Text);

                    if (SortNr < 1)
                    {
                        this.EingabeSortNrBearbeiten.Text = ResourceTextLookup.GetString(12599);
                    }
                }
                catch
                {
                    this.EingabeSortNrBearbeiten.Text = ResourceTextLookup.GetString(12599);
                }

                // Übungsgruppe updated ..
                befehl = new string[7];
                // The update is joined from seven parts: the escaped name, the sort text and, as
                // the key, the stored ID.
                befehl[0] = ResourceTextLookup.GetString(59262);
                befehl[1] = Database.Escape(this.EingabeNameBearbeiten.Text);
                befehl[2] = ResourceTextLookup.GetString(59341);
                befehl[3] = this.EingabeSortNrBearbeiten.Text;
                befehl[4] = ResourceTextLookup.GetString(1535);
                befehl[5] = this.ausgewaehlteUebungsgruppe;
                befehl[6] = ResourceTextLookup.GetString(10043);
                Database.ExecuteNonQuery(string.Concat(befehl));

                // Liste aktualisieren ..
                this.AktualisiereListe();

                // Eingabefelder entleeren
                this.EingabeName.Text = "";
                // This clears the add box's fields; the edit fields are overwritten on the next
                // Bearbeiten click.
                this.EingabeSortNr.Text = "";

                // Only the list is re-enabled, because the refresh above cleared the selection and
                // therefore already disabled Bearbeiten and Loeschen.
                this.Liste.Enabled = true;
                this.GroupBox3.Visible = false;
                this.GroupBox2.Visible = true;
                // The focus moves to the add name field, which is visible again after the swap.
                this.EingabeName.Focus();
			}
			catch (Exception ex) 
			{
				ExceptionBehandlung.ExceptionAnzeigenUndLogging(ex, this, sender, e, DB, SortNr, abfrage, befehl);

                // Exception geht weiter ...
                throw;
			}
		}

        #endregion Eventhandlers
	}
}

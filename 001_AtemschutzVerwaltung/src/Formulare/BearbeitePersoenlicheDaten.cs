/*
 * Edits one Traeger row in a fixed dialog backed by VistaDB. The constructor loads the row for the
 * given id into text boxes and date pickers, then fills the Sitz list from Dienststellen and
 * selects the entry whose ID matches the stored Sitz. The Okay handler trims and checks the
 * inputs, maps the chosen Dienststellen name back to its ID, writes every field with one UPDATE
 * keyed by the stored id, and closes; Abbruch only closes. Exceptions in the handlers go to
 * ExceptionReporter and are then rethrown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using VistaDB.Provider;
using FenlaLia.AtemschutzVerwaltung.Common;
using Singletons;

namespace FenlaLia.AtemschutzVerwaltung.v1.Formulare
{
	/// <summary>
	/// Dialog zum Bearbeiten der Personlichen Daten.
	/// </summary>
	public class BearbeitePersoenlicheDaten : System.Windows.Forms.Form
	{

		#region Member

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		
		private Label label1;
		private Label label2;
		private Label label3;
		private Label label7;
		private Label label16;
		private Label label17;
		private TextBox ttxNachname;
		private TextBox ttxId;
		private TextBox ttxVorname;
		private TextBox ttxOrt;
		private TextBox ttxPostleitzahl;
		private TextBox ttxStrasse;
		private DateTimePicker dtpGeburtstag;
		private ComboBox cboSitz;
		private Button btnCancel;
		private Button btnOk;
		private Label label4;
		private TextBox ttxTelefon;
        private Label label5;
        private Label label6;
		private DateTimePicker dtpBZAT;
		private DateTimePicker dtpFSEM2;
		private DateTimePicker dtpFSEM1;
		private DateTimePicker dtpBTF;
		private Label lblNochNichtAtemschutztauglich;
		private Label lblAtemschutztauglich;
		private GroupBox tgbFuehrerschein;
		private GroupBox gbpAtemschutz;
		/// <summary>
		/// Id given to the constructor; it selects the row that is loaded and is the WHERE key of
		/// the UPDATE, so the dialog writes back the same row it showed.
		/// </summary>
		private Int32 mTraegerId1318;

		#endregion Member

		#region Constructor



		/// <summary>
		/// Dialog zum Bearbeiten der Personlichen Daten.
		/// </summary>
		/// <param name="traegerId">Die Id des anzuzeigenden Traegers.</param>
		public BearbeitePersoenlicheDaten(Int32 traegerId)
		{
			// Must run first, because the lines below write into controls that it creates.
			InitializeComponent();

			//  in Variablen Speichern
			this.mTraegerId1318 = traegerId;

			#region 2. Träger ermitteln

			// The column order here fixes the ordinals read below, from 0 Nachname to 12 BZAT;
			// changing the list means changing every Get call that follows.
			VistaDBDataReader dr1318 = Database.GetDataReader(String.Format("SELECT Nachname, Vorname, Strasse, Hausnummer, Postleitzahl, Ort, Geburtstag, Sitz, FSEM1, FSEM2, Telefon, BTF, BZAT FROM Traeger WHERE ID={0}", this.mTraegerId1318));

			// Precondition: the id must match a row, because the Get calls below follow without
			// checking what Read returns.
			dr1318.Read();

			this.ttxNachname.Text = dr1318.GetString(0);
			this.ttxVorname.Text = dr1318.GetString(1);
			this.ttxStrasse.Text = dr1318.GetString(2);
			// Ordinal 3 is Hausnummer, shown in ttxId next to the street box; button1_Click writes
			// it back to Hausnummer.
			this.ttxId.Text = dr1318.GetString(3);
			this.ttxOrt.Text = dr1318.GetString(5);

			this.dtpGeburtstag.Value = dr1318.GetDateTime(6);

			// A nullable date maps to the picker's checkbox: NULL leaves it unchecked, and a value
			// is set before Checked is turned on; button1_Click turns an unchecked picker back
			// into NULL.
			if (dr1318.IsDBNull(8))
			{
				this.dtpFSEM1.Checked = false;
			}
			else
			{
				this.dtpFSEM1.Value = dr1318.GetDateTime(8);
				this.dtpFSEM1.Checked = true;
			}

			if (dr1318.IsDBNull(9))
			{
				this.dtpFSEM2.Checked = false;
			}
			else
			{
				this.dtpFSEM2.Value = dr1318.GetDateTime(9);
				this.dtpFSEM2.Checked = true;
			}

			// Kept in a local until the Dienststellen list is loaded in section 3, where it picks
			// the selected entry.
			Int32 lSitz1318 = dr1318.GetInt32(7);

			this.ttxTelefon.Text = dr1318.GetString(10);

			// The postal code is stored as an integer, so a leading zero is restored for values
			// below 10000: 1067 becomes "01067" and 80331 stays "80331"; 0 or less, such as the
			// "0" saved when address data is optional, shows an empty box.
			Int32 lPostleitzahl1318 = dr1318.GetInt32(4);
			if (lPostleitzahl1318 < 1)
			{
				this.ttxPostleitzahl.Text = "";
			}
			else if (lPostleitzahl1318 < 10000)
			{
				this.ttxPostleitzahl.Text = "0" + lPostleitzahl1318.ToString();
			}
			else
			{
				this.ttxPostleitzahl.Text = lPostleitzahl1318.ToString();
			}

			if (dr1318.IsDBNull(11))
			{
				this.dtpBTF.Checked = false;
			}
			else
			{
				this.dtpBTF.Value = dr1318.GetDateTime(11);
				this.dtpBTF.Checked = true;
			}

			if (dr1318.IsDBNull(12))
			{
				this.dtpBZAT.Checked = false;
			}
			else
			{
				this.dtpBZAT.Value = dr1318.GetDateTime(12);
				this.dtpBZAT.Checked = true;
			}

			// Closed before the variable is reused for the Dienststellen query.
			dr1318.Close();
			#endregion 2. Träger ermitteln

			#region 3. Sitze zuordnen

			this.cboSitz.Items.Clear();

			dr1318 = Database.GetDataReader("SELECT ID, Name FROM Dienststellen");

			// Items are added in query order; when the row's ID equals the stored Sitz, the item
			// just added (index Count - 1) is selected. If no ID matches, nothing is selected and
			// cboSitz.Text is empty when saving.
			while (dr1318.Read())
			{
				this.cboSitz.Items.Add(dr1318.GetString(1));
				if (dr1318.GetInt32(0) == lSitz1318)
				{
					this.cboSitz.SelectedIndex = this.cboSitz.Items.Count - 1;
				}
			}

			dr1318.Close();

			#endregion 3. Sitze zuordnen

		}


		#endregion Constructor
		#region Overrides

		#region void Dispose(bool disposing)
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// A failure while disposing is reported together with the disposing flag and then
			// rethrown.
			try
			{
				if (disposing && components != null) components.Dispose();
				base.Dispose(disposing); 
			}
			catch (System.Exception e612) { ExceptionReporter.Report(e612, this, disposing); throw; }
		}
		#endregion void Dispose(bool disposing)

		#endregion Overrides
		#region Methoden


		#region void InitializeComponent()
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			try
			{
				this.label1 = new System.Windows.Forms.Label();
				this.label2 = new System.Windows.Forms.Label();
				this.label17 = new System.Windows.Forms.Label();
				this.label16 = new System.Windows.Forms.Label();
				this.label7 = new System.Windows.Forms.Label();
				this.label6 = new System.Windows.Forms.Label();
				this.ttxNachname = new System.Windows.Forms.TextBox();
				this.ttxVorname = new System.Windows.Forms.TextBox();
				this.ttxStrasse = new System.Windows.Forms.TextBox();
				this.ttxId = new System.Windows.Forms.TextBox();
				this.ttxPostleitzahl = new System.Windows.Forms.TextBox();
				this.ttxOrt = new System.Windows.Forms.TextBox();
				this.dtpGeburtstag = new System.Windows.Forms.DateTimePicker();
				this.cboSitz = new System.Windows.Forms.ComboBox();
				this.btnOk = new System.Windows.Forms.Button();
				this.btnCancel = new System.Windows.Forms.Button();
				this.label5 = new System.Windows.Forms.Label();
				this.ttxTelefon = new System.Windows.Forms.TextBox();
				this.lblAtemschutztauglich = new System.Windows.Forms.Label();
				this.lblNochNichtAtemschutztauglich = new System.Windows.Forms.Label();
				this.dtpBTF = new System.Windows.Forms.DateTimePicker();
				this.dtpBZAT = new System.Windows.Forms.DateTimePicker();
				this.dtpFSEM2 = new System.Windows.Forms.DateTimePicker();
				this.dtpFSEM1 = new System.Windows.Forms.DateTimePicker();
				this.label4 = new System.Windows.Forms.Label();
				this.label3 = new System.Windows.Forms.Label();
				this.tgbFuehrerschein = new System.Windows.Forms.GroupBox();
				this.gbpAtemschutz = new System.Windows.Forms.GroupBox();
				this.tgbFuehrerschein.SuspendLayout();
				this.gbpAtemschutz.SuspendLayout();
				this.SuspendLayout();
				// 
				// label1
				// 
				this.label1.AutoSize = true;
				this.label1.Location = new System.Drawing.Point(8, 10);
				this.label1.Name = "label1";
				this.label1.Size = new System.Drawing.Size(53, 16);
				this.label1.TabIndex = 0;
				this.label1.Text = "Nachname";
				// 
				// label2
				// 
				this.label2.AutoSize = true;
				this.label2.Location = new System.Drawing.Point(8, 34);
				this.label2.Name = "label2";
				this.label2.Size = new System.Drawing.Size(62, 16);
				this.label2.TabIndex = 1;
				this.label2.Text = "Vorname";
				// 
				// label17
				// 
				this.label17.AutoSize = true;
				this.label17.Location = new System.Drawing.Point(8, 58);
				this.label17.Name = "label17";
				this.label17.Size = new System.Drawing.Size(62, 16);
				this.label17.TabIndex = 2;
				this.label17.Text = "Strasse";
				// 
				// label16
				// 
				this.label16.AutoSize = true;
				this.label16.Location = new System.Drawing.Point(8, 82);
				this.label16.Name = "label16";
				this.label16.Size = new System.Drawing.Size(53, 16);
				this.label16.TabIndex = 3;
				this.label16.Text = "PLZ";
				// 
				// label7
				// 
				this.label7.AutoSize = true;
				this.label7.Location = new System.Drawing.Point(8, 114);
				this.label7.Name = "label7";
				this.label7.Size = new System.Drawing.Size(79, 16);
				this.label7.TabIndex = 4;
				this.label7.Text = "Geburtstag";
				// 
				// label6
				// 
				this.label6.AutoSize = true;
				this.label6.Location = new System.Drawing.Point(8, 144);
				this.label6.Name = "label6";
				this.label6.Size = new System.Drawing.Size(82, 16);
				this.label6.TabIndex = 7;
				this.label6.Text = "Sitz";
				// 
				// ttxNachname
				// 
				this.ttxNachname.Location = new System.Drawing.Point(112, 8);
				this.ttxNachname.MaxLength = 100;
				this.ttxNachname.Name = "ttxNachname";
				this.ttxNachname.Size = new System.Drawing.Size(240, 20);
				this.ttxNachname.TabIndex = 1;
				this.ttxNachname.Text = "";
				// 
				// ttxVorname
				// 
				this.ttxVorname.Location = new System.Drawing.Point(112, 32);
				this.ttxVorname.MaxLength = 100;
				this.ttxVorname.Name = "ttxVorname";
				this.ttxVorname.Size = new System.Drawing.Size(240, 20);
				this.ttxVorname.TabIndex = 2;
				this.ttxVorname.Text = "";
				// 
				// ttxStrasse
				// 
				this.ttxStrasse.Location = new System.Drawing.Point(112, 56);
				this.ttxStrasse.MaxLength = 100;
				this.ttxStrasse.Name = "ttxStrasse";
				this.ttxStrasse.Size = new System.Drawing.Size(184, 20);
				this.ttxStrasse.TabIndex = 3;
				this.ttxStrasse.Text = "";
				// 
				// ttxId
				// 
				this.ttxId.Location = new System.Drawing.Point(304, 56);
				this.ttxId.MaxLength = 10;
				this.ttxId.Name = "ttxId";
				this.ttxId.Size = new System.Drawing.Size(48, 20);
				this.ttxId.TabIndex = 4;
				this.ttxId.Text = "";
				// 
				// ttxPostleitzahl
				// 
				this.ttxPostleitzahl.Location = new System.Drawing.Point(112, 80);
				this.ttxPostleitzahl.MaxLength = 5;
				this.ttxPostleitzahl.Name = "ttxPostleitzahl";
				this.ttxPostleitzahl.Size = new System.Drawing.Size(72, 20);
				this.ttxPostleitzahl.TabIndex = 5;
				this.ttxPostleitzahl.Text = "";
				// 
				// ttxOrt
				// 
				this.ttxOrt.Location = new System.Drawing.Point(192, 80);
				this.ttxOrt.MaxLength = 100;
				this.ttxOrt.Name = "ttxOrt";
				this.ttxOrt.Size = new System.Drawing.Size(160, 20);
				this.ttxOrt.TabIndex = 6;
				this.ttxOrt.Text = "";
				// 
				// dtpGeburtstag
				// 
				this.dtpGeburtstag.Location = new System.Drawing.Point(112, 112);
				this.dtpGeburtstag.Name = "dtpGeburtstag";
				this.dtpGeburtstag.Size = new System.Drawing.Size(240, 20);
				this.dtpGeburtstag.TabIndex = 7;
				// 
				// cboSitz
				// 
				this.cboSitz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
				this.cboSitz.Location = new System.Drawing.Point(112, 144);
				this.cboSitz.Name = "cboSitz";
				this.cboSitz.Size = new System.Drawing.Size(240, 21);
				this.cboSitz.TabIndex = 8;
				// 
				// btnOk
				// 
				this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.System;
				this.btnOk.Location = new System.Drawing.Point(168, 376);
				this.btnOk.Name = "btnOk";
				this.btnOk.Size = new System.Drawing.Size(88, 23);
				this.btnOk.TabIndex = 14;
				this.btnOk.Text = "Okay";
				this.btnOk.Click += new System.EventHandler(this.button1_Click);
				// 
				// btnCancel
				// 
				this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
				this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
				this.btnCancel.Location = new System.Drawing.Point(264, 376);
				this.btnCancel.Name = "btnCancel";
				this.btnCancel.Size = new System.Drawing.Size(88, 23);
				this.btnCancel.TabIndex = 15;
				this.btnCancel.Text = "Abbruch";
				this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
				// 
				// label5
				// 
				this.label5.AutoSize = true;
				this.label5.Location = new System.Drawing.Point(8, 170);
				this.label5.Name = "label5";
				this.label5.Size = new System.Drawing.Size(94, 16);
				this.label5.TabIndex = 23;
				this.label5.Text = "            Telefon";
				// 
				// ttxTelefon
				// 
				this.ttxTelefon.Location = new System.Drawing.Point(112, 168);
				this.ttxTelefon.MaxLength = 15;
				this.ttxTelefon.Name = "ttxTelefon";
				this.ttxTelefon.Size = new System.Drawing.Size(240, 20);
				this.ttxTelefon.TabIndex = 9;
				this.ttxTelefon.Text = "";
				// 
				// lblAtemschutztauglich
				// 
				this.lblAtemschutztauglich.AutoSize = true;
				this.lblAtemschutztauglich.Location = new System.Drawing.Point(8, 50);
				this.lblAtemschutztauglich.Name = "lblAtemschutztauglich";
				this.lblAtemschutztauglich.Size = new System.Drawing.Size(80, 16);
				this.lblAtemschutztauglich.TabIndex = 26;
				this.lblAtemschutztauglich.Text = "           BZAT bis";
				// 
				// lblNochNichtAtemschutztauglich
				// 
				this.lblNochNichtAtemschutztauglich.AutoSize = true;
				this.lblNochNichtAtemschutztauglich.Location = new System.Drawing.Point(8, 26);
				this.lblNochNichtAtemschutztauglich.Name = "lblNochNichtAtemschutztauglich";
				this.lblNochNichtAtemschutztauglich.Size = new System.Drawing.Size(77, 16);
				this.lblNochNichtAtemschutztauglich.TabIndex = 25;
				this.lblNochNichtAtemschutztauglich.Text = "           FGr CAFS";
				// 
				// dtpBTF
				// 
				this.dtpBTF.Location = new System.Drawing.Point(104, 24);
				this.dtpBTF.Name = "dtpBTF";
				this.dtpBTF.ShowCheckBox = true;
				this.dtpBTF.Size = new System.Drawing.Size(232, 20);
				this.dtpBTF.TabIndex = 12;
				// 
				// dtpBZAT
				// 
				this.dtpBZAT.Location = new System.Drawing.Point(104, 48);
				this.dtpBZAT.Name = "dtpBZAT";
				this.dtpBZAT.ShowCheckBox = true;
				this.dtpBZAT.Size = new System.Drawing.Size(232, 20);
				this.dtpBZAT.TabIndex = 13;
				// 
				// dtpFSEM2
				// 
				this.dtpFSEM2.Location = new System.Drawing.Point(104, 48);
				this.dtpFSEM2.Name = "dtpFSEM2";
				this.dtpFSEM2.ShowCheckBox = true;
				this.dtpFSEM2.Size = new System.Drawing.Size(232, 20);
				this.dtpFSEM2.TabIndex = 11;
				// 
				// dtpFSEM1
				// 
				this.dtpFSEM1.Location = new System.Drawing.Point(104, 24);
				this.dtpFSEM1.Name = "dtpFSEM1";
				this.dtpFSEM1.ShowCheckBox = true;
				this.dtpFSEM1.Size = new System.Drawing.Size(232, 20);
				this.dtpFSEM1.TabIndex = 10;
				// 
				// label4
				// 
				this.label4.AutoSize = true;
				this.label4.Location = new System.Drawing.Point(8, 50);
				this.label4.Name = "label4";
				this.label4.Size = new System.Drawing.Size(49, 16);
				this.label4.TabIndex = 30;
				this.label4.Text = "FSEM 2";
				// 
				// label3
				// 
				this.label3.AutoSize = true;
				this.label3.Location = new System.Drawing.Point(8, 26);
				this.label3.Name = "label3";
				this.label3.Size = new System.Drawing.Size(53, 16);
				this.label3.TabIndex = 29;
				this.label3.Text = "FSEM 1";
				// 
				// tgbFuehrerschein
				// 
				this.tgbFuehrerschein.Controls.Add(this.label4);
				this.tgbFuehrerschein.Controls.Add(this.dtpFSEM1);
				this.tgbFuehrerschein.Controls.Add(this.dtpFSEM2);
				this.tgbFuehrerschein.Controls.Add(this.label3);
				this.tgbFuehrerschein.FlatStyle = System.Windows.Forms.FlatStyle.System;
				this.tgbFuehrerschein.Location = new System.Drawing.Point(8, 200);
				this.tgbFuehrerschein.Name = "tgbFuehrerschein";
				this.tgbFuehrerschein.Size = new System.Drawing.Size(344, 80);
				this.tgbFuehrerschein.TabIndex = 31;
				this.tgbFuehrerschein.TabStop = false;
				this.tgbFuehrerschein.Text = "  Führerschein  ";
				// 
				// gbpAtemschutz
				// 
				this.gbpAtemschutz.Controls.Add(this.dtpBZAT);
				this.gbpAtemschutz.Controls.Add(this.dtpBTF);
				this.gbpAtemschutz.Controls.Add(this.lblNochNichtAtemschutztauglich);
				this.gbpAtemschutz.Controls.Add(this.lblAtemschutztauglich);
				this.gbpAtemschutz.FlatStyle = System.Windows.Forms.FlatStyle.System;
				this.gbpAtemschutz.Location = new System.Drawing.Point(8, 288);
				this.gbpAtemschutz.Name = "gbpAtemschutz";
				this.gbpAtemschutz.Size = new System.Drawing.Size(344, 80);
				this.gbpAtemschutz.TabIndex = 32;
				this.gbpAtemschutz.TabStop = false;
				this.gbpAtemschutz.Text = "Atemschutz";
				// 
				// BearbeitePersoenlicheDaten
				// 
				this.AcceptButton = this.btnOk;
				this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
				this.CancelButton = this.btnCancel;
				this.ClientSize = new System.Drawing.Size(362, 408);
				this.ControlBox = false;
				this.Controls.AddRange(new System.Windows.Forms.Control[] {
																			  this.gbpAtemschutz,
																			  this.tgbFuehrerschein,
																			  this.ttxTelefon,
																			  this.label5,
																			  this.ttxOrt,
																			  this.ttxPostleitzahl,
																			  this.ttxId,
																			  this.ttxStrasse,
																			  this.ttxVorname,
																			  this.ttxNachname,
																			  this.label6,
																			  this.label7,
																			  this.label16,
																			  this.label17,
																			  this.label2,
																			  this.label1,
																			  this.btnCancel,
																			  this.btnOk,
																			  this.cboSitz,
																			  this.dtpGeburtstag});
				this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
				this.Name = "BearbeitePersoenlicheDaten";
				this.ShowInTaskbar = false;
				this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
				this.Text = "Träger";
				this.Load += new System.EventHandler(this.BearbeitePersoenlicheDaten_Load_1318);
				this.tgbFuehrerschein.ResumeLayout(false);
				this.gbpAtemschutz.ResumeLayout(false);
				this.ResumeLayout(false);

			}
			catch (System.Exception e613) { ExceptionReporter.Report(e613, this); throw; }
		}
		#endregion void InitializeComponent()

		#region void BearbeitePersoenlicheDaten_Load_1318(object senderParameter, System.EventArgs eParameter)
		private void BearbeitePersoenlicheDaten_Load_1318(object senderParameter, System.EventArgs eParameter)
		{
			// The body is empty, so the handler only wraps nothing in the usual report-and-rethrow
			// pattern.
			try
			{
			}
			catch (System.Exception e614) { ExceptionReporter.Report(e614, this, senderParameter, eParameter); throw; }
		}
		#endregion void BearbeitePersoenlicheDaten_Load_1318(object senderParameter, System.EventArgs eParameter)

	
		#region void button1_Click(object senderParameter, System.EventArgs eParameter)
		/// <summary>
		/// Each failed check shows a resource text, focuses the control at fault and returns, so
		/// the dialog stays open and nothing is written.
		/// </summary>
		private void button1_Click(object senderParameter, System.EventArgs eParameter)
		{
			VistaDBDataReader dr1045 = null;
			Int32 lSitzId;
			String lNachname1318;
			String lVorname1318;
			String lStrasse1318;
			String lId1318;
			String lPostleitzahl1318;
			String lOrt1318;
			String lGeburtstag1318;
			String lSitz1318;
			String lTelefon1318;
			String lBTF1318;
			String lBZAT1318;
			String lFSEM11318;
			String lFSEM21318;

			try
			{

				// The trimmed text is written back to the boxes, so the checks and the saved
				// values both use it.
				this.ttxNachname.Text = this.ttxNachname.Text.Trim();
				this.ttxVorname.Text = this.ttxVorname.Text.Trim();
				this.ttxStrasse.Text = this.ttxStrasse.Text.Trim();
				this.ttxId.Text = this.ttxId.Text.Trim();
				this.ttxPostleitzahl.Text = this.ttxPostleitzahl.Text.Trim();
				this.ttxOrt.Text = this.ttxOrt.Text.Trim();

				if (this.ttxNachname.Text == String.Empty)
				{
					MessageBox.Show(ResourceTextLookup.GetString(9060));
					this.ttxNachname.Focus();
					return;
				}
				if (this.ttxVorname.Text == String.Empty)
				{
					MessageBox.Show(ResourceTextLookup.GetString(9001));
					this.ttxVorname.Focus();
					return;
				}
				// With address data required, street, Hausnummer, and Ort must be filled, and the
				// postal code must be exactly five characters that parse as an integer; "01067"
				// passes both checks.
				if (!Klassen.AppSettings.AdressdatenOptional)
				{
					if (this.ttxStrasse.Text == String.Empty)
					{
						MessageBox.Show(ResourceTextLookup.GetString(9121));
						this.ttxStrasse.Focus();
						return;
					}
					if (this.ttxId.Text == String.Empty)
					{
						MessageBox.Show(ResourceTextLookup.GetString(9172));
						this.ttxId.Focus();
						return;
					}
					if (this.ttxPostleitzahl.Text.Length != 5)
					{
						MessageBox.Show(ResourceTextLookup.GetString(9231));
						this.ttxPostleitzahl.Focus();
						return;
					}
					try { Convert.ToInt32(this.ttxPostleitzahl.Text);
					}
					catch
					{
						MessageBox.Show(ResourceTextLookup.GetString(9294));
						this.ttxPostleitzahl.Focus();
						return;
					}
					if (this.ttxOrt.Text == String.Empty)
					{	
						MessageBox.Show(ResourceTextLookup.GetString(9371));
						this.ttxOrt.Focus();
						return;
					}
				}
				else
				{
					// With address data optional, any postal text that does not parse, including
					// an empty one, becomes "0", because it is placed in the UPDATE as a bare
					// number.
					try { Convert.ToInt32(this.ttxPostleitzahl.Text); }
					catch { this.ttxPostleitzahl.Text = "0"; }


				}

				// Someone born five years ago still lies in the future after adding 18 years, so a
				// Yes/No question appears; any answer other than Yes returns focus to the birthday
				// picker.
				if (this.dtpGeburtstag.Value.AddYears(18) > DateTime.Now)
				{
					if (MessageBox.Show(ResourceTextLookup.GetString(9421), this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
					{
						this.dtpGeburtstag.Focus();
						return;
					}
				}

				// Maps the shown name back to its ID, with quotes doubled; if no row matches, Sitz
				// is saved as 0.
				dr1045 = Database.GetDataReader("SELECT ID FROM Dienststellen WHERE Name='" + this.cboSitz.Text.Replace("'", "''") + "'");

				lSitzId = dr1045.Read() ? dr1045.GetInt32(0) : 0;
				dr1045.Close();

				// Text values are wrapped in single quotes with embedded quotes doubled, so
				// O'Brien becomes 'O''Brien'; the postal code and Sitz go in unquoted as numbers.
				lNachname1318 = "'" + this.ttxNachname.Text.Replace("'", "''") + "'";
				lVorname1318 = "'" + this.ttxVorname.Text.Replace("'", "''") + "'";
				lStrasse1318 = "'" + this.ttxStrasse.Text.Replace("'", "''") + "'";
				lId1318 = "'" + this.ttxId.Text.Replace("'", "''") + "'";
				lPostleitzahl1318 = this.ttxPostleitzahl.Text;
				lOrt1318 = "'" + this.ttxOrt.Text.Replace("'", "''") + "'";
				// Dates are written with DateTime.ToString(), so their text follows the current
				// culture's format.
				lGeburtstag1318 = "'" + this.dtpGeburtstag.Value.ToString() + "'";
				lSitz1318 = lSitzId.ToString();
				lTelefon1318 = "'" + this.ttxTelefon.Text.Replace("'", "''") + "'";
				// An unchecked picker becomes the NULL literal, mirroring how the constructor maps
				// NULL to an unchecked box.
				lBTF1318 = this.dtpBTF.Checked ? "'" + this.dtpBTF.Value.ToString() + "'" : "NULL";
				lBZAT1318 = this.dtpBZAT.Checked ? "'" + this.dtpBZAT.Value.ToString() + "'" : "NULL";
				lFSEM11318 = this.dtpFSEM1.Checked ? "'" + this.dtpFSEM1.Value.ToString() + "'" : "NULL";
				lFSEM21318 = this.dtpFSEM2.Checked ? "'" + this.dtpFSEM2.Value.ToString() + "'" : "NULL";

				Database.ExecuteNonQuery(""
					+ "UPDATE Traeger SET Nachname="
					+ lNachname1318
					+ ", Vorname="
					+ lVorname1318
					+ ", Strasse="
					+ lStrasse1318
					+ ", Hausnummer="
					+ lId1318
					+ ", Postleitzahl="
					+ lPostleitzahl1318
					+ ", Ort="
					+ lOrt1318
					+ ", Geburtstag="
					+ lGeburtstag1318
					+ ", Sitz="
					+ lSitz1318
					+ ", Telefon="
					+ lTelefon1318
					+ ", BTF="
					+ lBTF1318
					+ ", BZAT="
					+ lBZAT1318
					+ ", FSEM1="
					+ lFSEM11318
					+ ", FSEM2="
					+ lFSEM21318
					+ " WHERE ID="
					+ mTraegerId1318.ToString());

				// Closing only after the UPDATE means a failed write leaves the dialog open, since
				// the exception skips this line.
				this.Close();
	
			}
			catch (System.Exception e615) { ExceptionReporter.Report(e615, this, senderParameter, eParameter);
			// Rethrown after reporting, so the caller still sees the failure.
			throw; }
		}
		#endregion void button1_Click(object senderParameter, System.EventArgs eParameter)

		#region void btnCancel_Click(object senderParameter, System.EventArgs eParameter)
		private void btnCancel_Click(object senderParameter, System.EventArgs eParameter)
		{
			try
			{
				// Ends the dialog without writing anything; the button also carries
				// DialogResult.Cancel.
				this.Close();
			}
			catch (System.Exception e619) { ExceptionReporter.Report(e619, this, senderParameter, eParameter); throw; }
		}
		#endregion void btnCancel_Click(object senderParameter, System.EventArgs eParameter)

	
		#endregion Methoden

	}
}

/*
 * A dialog that loads one row of the Einsaetze table by ID into its controls, checks the user's
 * edits, and writes all eight columns back with an UPDATE on OK. Control names do not match the
 * columns: Titel goes in txt_BezOrt, Beschreibung in txt_BezEinsatz, Verantwortlicher in
 * txt_OrtDetails, Einsatzleitung in txt_WettVerhaelt, and Bericht in txt_EinsatzTitel. The
 * constructor and cmdOK_Click must keep the same mapping.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using System.Drawing;
using System.Text;
using System.Drawing.Printing;
using DevExpress.XtraReports.UI;
using System.Collections.Generic;
using VistaDB.Provider;

namespace FenlaLia.AtemschutzVerwaltung.v1.Formulare
{
	public class BearbeiteEinsatz : Form
	{
		private System.ComponentModel.Container components = null;
		private Label label_EinsatzKategorieKurz;
		private Label label_EinsatzTitel;
		private Label label_OrtDetails;
		private Label label_Ort;
		private Label label_Datum;
		private Button button_cmdOK;
		private Button button_cmdCancel;
		private Label label_Einsatz;
		private TextBox txt_BezEinsatz;
		private TextBox txt_BezOrt;
		private TextBox txt_OrtDetails;
		private DateTimePicker dateTimePicker_erstellt_am;
		private ComboBox combo_EinsatzKategorieKurz;
		private TextBox txt_EinsatzTitel;
		private TextBox txt_Ort;
		private Label label4;
		private TextBox txt_WettVerhaelt;
		private Label label_WettVerhaelt;
		/// <summary>
		/// Row ID passed to the constructor, used in both the SELECT and the UPDATE WHERE clause.
		/// </summary>
		private int _einsatzId;
		
		public BearbeiteEinsatz(int einsatzId)
		{
			InitializeComponent();
			_einsatzId = einsatzId;
			// The reader's column indices 0 to 7 follow this SELECT order, so reordering the list
			// means changing every Get call below.
			VistaDBDataReader reader = DatenDb.AusführenAbfrage(
				"SELECT Alarmzeit, Titel, Beschreibung, Art, " +
				"Verantwortlicher, Einsatzleitung, Ort, Bericht FROM [Einsaetze] WHERE [ID] = " + _einsatzId.ToString());
			reader.Read();
			
			dateTimePicker_erstellt_am.Value = reader.GetDateTime(0);
			txt_BezOrt.Text = reader.GetString(1);
			txt_BezEinsatz.Text = reader.GetString(2);
			// Art is stored as the combo index: 0 is Einsatz and 1 is Einsatzübung. A stored value
			// outside 0 or 1 cannot be shown here.
			combo_EinsatzKategorieKurz.SelectedIndex = reader.GetInt32(3);
			txt_OrtDetails.Text = reader.GetString(4);
			txt_WettVerhaelt.Text = reader.GetString(5);
			txt_Ort.Text = reader.GetString(6);
			txt_EinsatzTitel.Text = reader.GetString(7);
			
			reader.Close();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )	{ if(components != null) components.Dispose(); }
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.label_EinsatzKategorieKurz = new System.Windows.Forms.Label();
			this.label_EinsatzTitel = new System.Windows.Forms.Label();
			this.label_OrtDetails = new System.Windows.Forms.Label();
			this.label_Ort = new System.Windows.Forms.Label();
			this.label_Datum = new System.Windows.Forms.Label();
			this.dateTimePicker_erstellt_am = new System.Windows.Forms.DateTimePicker();
			this.button_cmdOK = new System.Windows.Forms.Button();
			this.button_cmdCancel = new System.Windows.Forms.Button();
			this.txt_BezEinsatz = new System.Windows.Forms.TextBox();
			this.txt_BezOrt = new System.Windows.Forms.TextBox();
			this.txt_OrtDetails = new System.Windows.Forms.TextBox();
			this.label_Einsatz = new System.Windows.Forms.Label();
			this.combo_EinsatzKategorieKurz = new System.Windows.Forms.ComboBox();
			this.txt_EinsatzTitel = new System.Windows.Forms.TextBox();
			this.txt_Ort = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.txt_WettVerhaelt = new System.Windows.Forms.TextBox();
			this.label_WettVerhaelt = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// label_EinsatzKategorieKurz
			// 
			this.label_EinsatzKategorieKurz.AutoSize = true;
			this.label_EinsatzKategorieKurz.Location = new System.Drawing.Point(8, 42);
			this.label_EinsatzKategorieKurz.Name = "label_EinsatzKategorieKurz";
			this.label_EinsatzKategorieKurz.Size = new System.Drawing.Size(62, 16);
			this.label_EinsatzKategorieKurz.TabIndex = 0;
			this.label_EinsatzKategorieKurz.Text = "Einsatztitel:";
			// 
			// label_EinsatzTitel
			// 
			this.label_EinsatzTitel.AutoSize = true;
			this.label_EinsatzTitel.Location = new System.Drawing.Point(8, 88);
			this.label_EinsatzTitel.Name = "label_EinsatzTitel";
			this.label_EinsatzTitel.Size = new System.Drawing.Size(77, 16);
			this.label_EinsatzTitel.TabIndex = 1;
			this.label_EinsatzTitel.Text = "Beschreibung:";
			// 
			// label_OrtDetails
			// 
			this.label_OrtDetails.AutoSize = true;
			this.label_OrtDetails.Location = new System.Drawing.Point(8, 154);
			this.label_OrtDetails.Name = "label_OrtDetails";
			this.label_OrtDetails.Size = new System.Drawing.Size(22, 16);
			this.label_OrtDetails.TabIndex = 2;
			this.label_OrtDetails.Text = "Art:";
			// 
			// label_Ort
			// 
			this.label_Ort.AutoSize = true;
			this.label_Ort.Location = new System.Drawing.Point(8, 186);
			this.label_Ort.Name = "label_Ort";
			this.label_Ort.Size = new System.Drawing.Size(78, 16);
			this.label_Ort.TabIndex = 3;
			this.label_Ort.Text = "Verantwortlich:";
			// 
			// label_Datum
			// 
			this.label_Datum.AutoSize = true;
			this.label_Datum.Location = new System.Drawing.Point(8, 10);
			this.label_Datum.Name = "label_Datum";
			this.label_Datum.Size = new System.Drawing.Size(55, 16);
			this.label_Datum.TabIndex = 4;
			this.label_Datum.Text = "Alarmierung:";
			// 
			// dateTimePicker_erstellt_am
			// 
			this.dateTimePicker_erstellt_am.CustomFormat = "dd.MM.yyyy HH:mm";
			this.dateTimePicker_erstellt_am.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dateTimePicker_erstellt_am.Location = new System.Drawing.Point(112, 8);
			this.dateTimePicker_erstellt_am.Name = "dateTimePicker_erstellt_am";
			this.dateTimePicker_erstellt_am.Size = new System.Drawing.Size(240, 20);
			this.dateTimePicker_erstellt_am.TabIndex = 1;
			// 
			// button_cmdOK
			// 
			this.button_cmdOK.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.button_cmdOK.Location = new System.Drawing.Point(168, 272);
			this.button_cmdOK.Name = "button_cmdOK";
			this.button_cmdOK.Size = new System.Drawing.Size(88, 23);
			this.button_cmdOK.TabIndex = 9;
			this.button_cmdOK.Text = "OK";
			this.button_cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
			// 
			// button_cmdCancel
			// 
			this.button_cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.button_cmdCancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.button_cmdCancel.Location = new System.Drawing.Point(264, 272);
			this.button_cmdCancel.Name = "button_cmdCancel";
			this.button_cmdCancel.Size = new System.Drawing.Size(88, 23);
			this.button_cmdCancel.TabIndex = 10;
			this.button_cmdCancel.Text = "Abbrechen";
			this.button_cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
			// 
			// txt_BezEinsatz
			// 
			this.txt_BezEinsatz.Location = new System.Drawing.Point(112, 88);
			this.txt_BezEinsatz.MaxLength = 100;
			this.txt_BezEinsatz.Multiline = true;
			this.txt_BezEinsatz.Name = "txt_BezEinsatz";
			this.txt_BezEinsatz.Size = new System.Drawing.Size(240, 48);
			this.txt_BezEinsatz.TabIndex = 4;
			this.txt_BezEinsatz.Text = "";
			// 
			// txt_BezOrt
			// 
			this.txt_BezOrt.Location = new System.Drawing.Point(112, 40);
			this.txt_BezOrt.MaxLength = 100;
			this.txt_BezOrt.Name = "txt_BezOrt";
			this.txt_BezOrt.Size = new System.Drawing.Size(240, 20);
			this.txt_BezOrt.TabIndex = 2;
			this.txt_BezOrt.Text = "";
			// 
			// txt_OrtDetails
			// 
			this.txt_OrtDetails.Location = new System.Drawing.Point(112, 184);
			this.txt_OrtDetails.Name = "txt_OrtDetails";
			this.txt_OrtDetails.Size = new System.Drawing.Size(240, 20);
			this.txt_OrtDetails.TabIndex = 6;
			this.txt_OrtDetails.Text = "";
			// 
			// label_Einsatz
			// 
			this.label_Einsatz.AutoSize = true;
			this.label_Einsatz.Location = new System.Drawing.Point(8, 242);
			this.label_Einsatz.Name = "label_Einsatz";
			this.label_Einsatz.Size = new System.Drawing.Size(90, 16);
			this.label_Einsatz.TabIndex = 23;
			this.label_Einsatz.Text = "Bericht:";
			// 
			// combo_EinsatzKategorieKurz
			// 
			this.combo_EinsatzKategorieKurz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.combo_EinsatzKategorieKurz.Items.AddRange(new object[] {
            "Einsatz",
            "Einsatzübung"});
			this.combo_EinsatzKategorieKurz.Location = new System.Drawing.Point(112, 152);
			this.combo_EinsatzKategorieKurz.Name = "combo_EinsatzKategorieKurz";
			this.combo_EinsatzKategorieKurz.Size = new System.Drawing.Size(240, 21);
			this.combo_EinsatzKategorieKurz.TabIndex = 5;
			// 
			// txt_EinsatzTitel
			// 
			this.txt_EinsatzTitel.Location = new System.Drawing.Point(112, 240);
			this.txt_EinsatzTitel.Name = "txt_EinsatzTitel";
			this.txt_EinsatzTitel.Size = new System.Drawing.Size(240, 20);
			this.txt_EinsatzTitel.TabIndex = 8;
			this.txt_EinsatzTitel.Text = "";
			// 
			// txt_Ort
			// 
			this.txt_Ort.Location = new System.Drawing.Point(112, 64);
			this.txt_Ort.MaxLength = 100;
			this.txt_Ort.Name = "txt_Ort";
			this.txt_Ort.Size = new System.Drawing.Size(240, 20);
			this.txt_Ort.TabIndex = 3;
			this.txt_Ort.Text = "";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(9, 64);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(58, 16);
			this.label4.TabIndex = 26;
			this.label4.Text = "Einsatzort:";
			// 
			// txt_WettVerhaelt
			// 
			this.txt_WettVerhaelt.Location = new System.Drawing.Point(112, 208);
			this.txt_WettVerhaelt.Name = "txt_WettVerhaelt";
			this.txt_WettVerhaelt.Size = new System.Drawing.Size(240, 20);
			this.txt_WettVerhaelt.TabIndex = 7;
			this.txt_WettVerhaelt.Text = "";
			// 
			// label_WettVerhaelt
			// 
			this.label_WettVerhaelt.AutoSize = true;
			this.label_WettVerhaelt.Location = new System.Drawing.Point(8, 210);
			this.label_WettVerhaelt.Name = "label_WettVerhaelt";
			this.label_WettVerhaelt.Size = new System.Drawing.Size(108, 16);
			this.label_WettVerhaelt.TabIndex = 28;
			this.label_WettVerhaelt.Text = "Einsatzleitung:";
			// 
			// BearbeiteEinsatz
			// 
			this.AcceptButton = this.button_cmdOK;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.button_cmdCancel;
			this.ClientSize = new System.Drawing.Size(362, 304);
			this.ControlBox = false;
			this.Controls.Add(this.txt_WettVerhaelt);
			this.Controls.Add(this.label_WettVerhaelt);
			this.Controls.Add(this.txt_Ort);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.combo_EinsatzKategorieKurz);
			this.Controls.Add(this.txt_EinsatzTitel);
			this.Controls.Add(this.label_Einsatz);
			this.Controls.Add(this.button_cmdCancel);
			this.Controls.Add(this.button_cmdOK);
			this.Controls.Add(this.dateTimePicker_erstellt_am);
			this.Controls.Add(this.txt_OrtDetails);
			this.Controls.Add(this.txt_BezEinsatz);
			this.Controls.Add(this.txt_BezOrt);
			this.Controls.Add(this.label_Datum);
			this.Controls.Add(this.label_Ort);
			this.Controls.Add(this.label_OrtDetails);
			this.Controls.Add(this.label_EinsatzTitel);
			this.Controls.Add(this.label_EinsatzKategorieKurz);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "BearbeiteEinsatz";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Einsatz bearbeiten";
			this.ResumeLayout(false);
		}		
		#endregion
		
		/// <summary>
		/// The button's DialogResult is already Cancel, so closing here leaves nothing written.
		/// </summary>
		void cmdCancel_Click(object sender, EventArgs e)
		{
			this.Close();
		}
		
		void cmdOK_Click(object sender, EventArgs e)
		{
			// Trimming happens before the empty checks, so a value of only spaces counts as
			// missing.
			txt_BezOrt.Text = txt_BezOrt.Text.Trim();
			txt_BezEinsatz.Text = txt_BezEinsatz.Text.Trim();
			txt_OrtDetails.Text = txt_OrtDetails.Text.Trim();
			txt_WettVerhaelt.Text = txt_WettVerhaelt.Text.Trim();
			// Validation stops at the first failure and puts the focus on that field.
			if(dateTimePicker_erstellt_am.Value > DateTime.Now)
			{
				MessageBox.Show("Das Einsatzdatum liegt in der Zukunft");
				dateTimePicker_erstellt_am.Focus();
				return;
			}
			if(txt_BezOrt.Text == string.Empty)
			{
				MessageBox.Show("Bitte den Einsatztitel angeben!");
				txt_BezOrt.Focus();
				return;
			}
			if(txt_OrtDetails.Text == string.Empty)
			{
				MessageBox.Show("Bitte den Verantwortlichen angeben!");
				txt_OrtDetails.Focus();
				return;
			}
			// Only the short date and short time go in, so seconds are dropped. The text format
			// follows the current culture.
			string datum = "'" + dateTimePicker_erstellt_am.Value.ToShortDateString() + " " + dateTimePicker_erstellt_am.Value.ToShortTimeString() + "'";
			string bezOrt = "'" + DatenDb.MaskiereText(txt_BezOrt.Text) + "'";
			string bezEinsatz = "'" + DatenDb.MaskiereText(txt_BezEinsatz.Text) + "'";
			// The category is inserted as a bare number without quotes.
			string kategorie = combo_EinsatzKategorieKurz.SelectedIndex.ToString();
			string ortDetails = "'" + DatenDb.MaskiereText(txt_OrtDetails.Text) + "'";
			string wetter = "'" + DatenDb.MaskiereText(txt_WettVerhaelt.Text) + "'";
			string ort = "'" + DatenDb.MaskiereText(txt_Ort.Text.Trim()) + "'";
			string titel = "'" + DatenDb.MaskiereText(txt_EinsatzTitel.Text.Trim()) + "'";
			string sqlCMD = "" + 
				"" + 
				"" +
				"UPDATE [Einsaetze] " + 
				"SET " +
					"Alarmzeit = " + datum +
					", Titel = " + bezOrt +
					", Beschreibung = " + bezEinsatz +
					", Art = " + kategorie +
					", Verantwortlicher = " + ortDetails +
					", Einsatzleitung = " + wetter +
					", Ort = " + ort +
					", Bericht = " + titel +
				" WHERE [ID] = " + _einsatzId.ToString();

			// The dialog closes right after the write.
			DatenDb.AusführenUpdateInsert(sqlCMD);
			this.Close();
		}
	}
}

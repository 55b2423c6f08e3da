/*
 * A wizard dialog collects data for a new record across several pages and stores it in the
 * database. The constructor fills the combo box in the third step from a query.
 * WizardControl_NextClick checks each page's inputs before the wizard moves on. The two add
 * buttons build up rows in the two list views. On finish, WizardControl_FinishClick inserts the
 * main row from the page controls, reads back its id by the surname, and then inserts one row per
 * list view entry under that id.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraWizard;
using Singletons;
using VistaDB.Provider;

namespace FenlaLia.AtemschutzVerwaltung.v1.Assistenten
{
	/// <summary>
	/// Every control is also the state the Finish handler reads from, so values left in them after
	/// validation are exactly what gets stored.
	/// </summary>
	public class NeuerGeraetetraeger : Form
	{
		private Label label1;

		private Label label2;

		private Label label3;

		private Label label4;

		private Label label5;

		private Label label6;

		private DateTimePicker dtpDatum;

		private TextBox txtSteckenNummer;

		private TextBox txtLehrgangOrt;

		private TextBox txtVorname;

		private TextBox txtNachname;

		private TextBox txtPersonenNummer;

		private GroupBox gbxPersoenlicheDaten;

		private GroupBox gbxFeuerwehrDaten;

		private Label lblStrassenNummer;

		private Label lblDatumAuslesung;

		private Label lblSteckenID;

		private DateTimePicker dtpLetzteAuslesung;

		/// <summary>
		/// Index 0 disables dateTimePicker1, and that date is validated and stored only for an
		/// index above 0.
		/// </summary>
		private ComboBox cbxStantort;

		private DateTimePicker dateTimePicker1;

		/// <summary>
		/// Holds the first column of each row read in the constructor; at Finish its text is looked
		/// up again to get the id stored with the new row.
		/// </summary>
		private ComboBox cbxTruppfuehrer;

		private Container components;

		private GroupBox gbx_optionale_daten;

		private Label label7;

		private Label label8;

		private Label label9;

		private Button btnFunktionHinzufuegen;

		private CheckBox cbxAdresseUebernehmen;

		private DateTimePicker dtpGueltigBis;

		/// <summary>
		/// Lehrgang-style rows built by btnFunktionHinzufuegen_Click go into lvwLehrgaenge, not
		/// into a list named after that button.
		/// </summary>
		private TextBox txtLehrgangName;

		private ListView lvwLehrgaenge;

		private ColumnHeader ch_lehrgaenge_bezeichnung;

		private ColumnHeader ch_lehrgaenge_ort;

		private ColumnHeader ch_lehrgaenge_datum;

		private ListView lvwFunktionen;

		private ColumnHeader ch_funktionen_funktion;

		private ColumnHeader ch_funktionen_gueltig_seit;

		private ColumnHeader ch_funktionen_gueltig_bis;

		private GroupBox gbx_Lehrgaenge;

		private Button btnLehrgangHinzufuegen;

		private TextBox textBox1;

		private DateTimePicker dtpGeburtsdatum;

		private CheckBox cbxIsUnaktiv;

		private Label label11;

		private Label lblGueltigBis;

		private DateTimePicker dtpSeit;

		private WizardControl NeuerGeraetetraegerWizardControl;

		private WelcomeWizardPage wizardPage1;

		private WizardPage PersoenlicheDaten;

		private CompletionWizardPage succesPage;

		private WizardPage FeuerwehrAngaben;

		private WizardPage OptionaleDaten;

		private WizardPage Zusammenfassung;

		private TextBox textBox2;

		/// <summary>
		/// InitializeComponent must run first because it creates every control used below. Setting
		/// cbxStantort to index 0 changes it from -1, so the already wired handler runs and
		/// disables dateTimePicker1.
		/// </summary>
		public NeuerGeraetetraeger()
		{
			InitializeComponent();
			cbxStantort.SelectedIndex = 0;
			VistaDBDataReader vistaDBDataReader = Database.GetDataReader(ResourceTextLookup.GetString(21121));
			while (vistaDBDataReader.Read())
			{
				cbxTruppfuehrer.Items.Add(vistaDBDataReader.GetValue(0));
			}
			// Setting SelectedIndex to 0 on an empty combo box would throw, so it is only set when
			// the query returned at least one row.
			if (cbxTruppfuehrer.Items.Count > 0)
			{
				cbxTruppfuehrer.SelectedIndex = 0;
			}
			// dtpSeit starts three years after dtpGueltigBis, which has just been created with the
			// current date.
			DateTimePicker obj = dtpSeit;
			DateTime value = dtpGueltigBis.Value;
			obj.Value = value.AddYears(3);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The Pages array fixes the step order: welcome, PersoenlicheDaten, FeuerwehrAngaben,
		/// OptionaleDaten, Zusammenfassung, then succesPage. Each control's Name and Text come from
		/// ResourceTextLookup.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(NeuerGeraetetraeger));
			dtpDatum = new DateTimePicker();
			txtSteckenNummer = new TextBox();
			txtLehrgangOrt = new TextBox();
			txtVorname = new TextBox();
			txtNachname = new TextBox();
			txtPersonenNummer = new TextBox();
			label5 = new Label();
			label4 = new Label();
			label3 = new Label();
			label2 = new Label();
			label1 = new Label();
			gbxFeuerwehrDaten = new GroupBox();
			lblSteckenID = new Label();
			lblDatumAuslesung = new Label();
			cbxStantort = new ComboBox();
			dateTimePicker1 = new DateTimePicker();
			gbxPersoenlicheDaten = new GroupBox();
			lblStrassenNummer = new Label();
			dtpLetzteAuslesung = new DateTimePicker();
			cbxTruppfuehrer = new ComboBox();
			label6 = new Label();
			lvwLehrgaenge = new ListView();
			ch_lehrgaenge_bezeichnung = new ColumnHeader();
			ch_lehrgaenge_ort = new ColumnHeader();
			ch_lehrgaenge_datum = new ColumnHeader();
			gbx_optionale_daten = new GroupBox();
			dtpSeit = new DateTimePicker();
			btnFunktionHinzufuegen = new Button();
			label9 = new Label();
			txtLehrgangName = new TextBox();
			dtpGueltigBis = new DateTimePicker();
			cbxAdresseUebernehmen = new CheckBox();
			label8 = new Label();
			label7 = new Label();
			lvwFunktionen = new ListView();
			ch_funktionen_funktion = new ColumnHeader();
			ch_funktionen_gueltig_seit = new ColumnHeader();
			ch_funktionen_gueltig_bis = new ColumnHeader();
			gbx_Lehrgaenge = new GroupBox();
			btnLehrgangHinzufuegen = new Button();
			textBox1 = new TextBox();
			dtpGeburtsdatum = new DateTimePicker();
			cbxIsUnaktiv = new CheckBox();
			label11 = new Label();
			lblGueltigBis = new Label();
			NeuerGeraetetraegerWizardControl = new WizardControl();
			wizardPage1 = new WelcomeWizardPage();
			PersoenlicheDaten = new WizardPage();
			textBox2 = new TextBox();
			succesPage = new CompletionWizardPage();
			FeuerwehrAngaben = new WizardPage();
			OptionaleDaten = new WizardPage();
			Zusammenfassung = new WizardPage();
			gbxFeuerwehrDaten.SuspendLayout();
			gbxPersoenlicheDaten.SuspendLayout();
			gbx_optionale_daten.SuspendLayout();
			gbx_Lehrgaenge.SuspendLayout();
			((ISupportInitialize)NeuerGeraetetraegerWizardControl).BeginInit();
			NeuerGeraetetraegerWizardControl.SuspendLayout();
			PersoenlicheDaten.SuspendLayout();
			FeuerwehrAngaben.SuspendLayout();
			OptionaleDaten.SuspendLayout();
			Zusammenfassung.SuspendLayout();
			SuspendLayout();
			dtpDatum.Location = new Point(156, 107);
			dtpDatum.Name = ResourceTextLookup.GetString(8466);
			dtpDatum.Size = new Size(306, 20);
			dtpDatum.TabIndex = 16;
			txtSteckenNummer.Location = new Point(250, 81);
			txtSteckenNummer.MaxLength = 100;
			txtSteckenNummer.Name = ResourceTextLookup.GetString(8459);
			txtSteckenNummer.Size = new Size(212, 20);
			txtSteckenNummer.TabIndex = 12;
			txtLehrgangOrt.Location = new Point(156, 81);
			txtLehrgangOrt.MaxLength = 5;
			txtLehrgangOrt.Name = ResourceTextLookup.GetString(8452);
			txtLehrgangOrt.Size = new Size(88, 20);
			txtLehrgangOrt.TabIndex = 11;
			txtVorname.Location = new Point(156, 55);
			txtVorname.MaxLength = 100;
			txtVorname.Name = ResourceTextLookup.GetString(8416);
			txtVorname.Size = new Size(250, 20);
			txtVorname.TabIndex = 9;
			txtNachname.Location = new Point(156, 29);
			txtNachname.MaxLength = 100;
			txtNachname.Name = ResourceTextLookup.GetString(8399);
			txtNachname.Size = new Size(306, 20);
			txtNachname.TabIndex = 8;
			txtPersonenNummer.Location = new Point(156, 3);
			txtPersonenNummer.MaxLength = 100;
			txtPersonenNummer.Name = ResourceTextLookup.GetString(8384);
			txtPersonenNummer.Size = new Size(306, 20);
			txtPersonenNummer.TabIndex = 7;
			label5.AutoSize = true;
			label5.Location = new Point(3, 108);
			label5.Name = ResourceTextLookup.GetString(133);
			label5.Size = new Size(76, 13);
			label5.TabIndex = 4;
			label5.Text = ResourceTextLookup.GetString(8330);
			label4.AutoSize = true;
			label4.Location = new Point(3, 84);
			label4.Name = ResourceTextLookup.GetString(95);
			label4.Size = new Size(55, 13);
			label4.TabIndex = 3;
			label4.Text = ResourceTextLookup.GetString(8309);
			label3.AutoSize = true;
			label3.Location = new Point(3, 58);
			label3.Name = ResourceTextLookup.GetString(67);
			label3.Size = new Size(63, 13);
			label3.TabIndex = 2;
			label3.Text = ResourceTextLookup.GetString(8284);
			label2.AutoSize = true;
			label2.Location = new Point(3, 32);
			label2.Name = ResourceTextLookup.GetString(31);
			label2.Size = new Size(62, 13);
			label2.TabIndex = 1;
			label2.Text = ResourceTextLookup.GetString(8265);
			label1.AutoSize = true;
			label1.Location = new Point(3, 6);
			label1.Name = ResourceTextLookup.GetString(1);
			label1.Size = new Size(52, 13);
			label1.TabIndex = 0;
			label1.Text = ResourceTextLookup.GetString(8248);
			gbxFeuerwehrDaten.Controls.Add(lblSteckenID);
			gbxFeuerwehrDaten.Controls.Add(lblDatumAuslesung);
			gbxFeuerwehrDaten.Controls.Add(cbxStantort);
			gbxFeuerwehrDaten.Controls.Add(dateTimePicker1);
			gbxFeuerwehrDaten.FlatStyle = FlatStyle.System;
			gbxFeuerwehrDaten.Location = new Point(3, 65);
			gbxFeuerwehrDaten.Name = ResourceTextLookup.GetString(8851);
			gbxFeuerwehrDaten.Size = new Size(459, 88);
			gbxFeuerwehrDaten.TabIndex = 4;
			gbxFeuerwehrDaten.TabStop = false;
			gbxFeuerwehrDaten.Text = ResourceTextLookup.GetString(42194);
			lblSteckenID.AutoSize = true;
			lblSteckenID.Location = new Point(8, 55);
			lblSteckenID.Name = ResourceTextLookup.GetString(3782);
			lblSteckenID.Size = new Size(41, 13);
			lblSteckenID.TabIndex = 5;
			lblSteckenID.Text = ResourceTextLookup.GetString(11987);
			lblDatumAuslesung.AutoSize = true;
			lblDatumAuslesung.Location = new Point(8, 26);
			lblDatumAuslesung.Name = ResourceTextLookup.GetString(3769);
			lblDatumAuslesung.Size = new Size(72, 13);
			lblDatumAuslesung.TabIndex = 4;
			lblDatumAuslesung.Text = ResourceTextLookup.GetString(42215);
			cbxStantort.DropDownStyle = ComboBoxStyle.DropDownList;
			cbxStantort.Items.AddRange(new object[3]
			{
				ResourceTextLookup.GetString(31807),
				ResourceTextLookup.GetString(31842),
				ResourceTextLookup.GetString(31893)
			});
			cbxStantort.Location = new Point(156, 23);
			cbxStantort.Name = ResourceTextLookup.GetString(42242);
			cbxStantort.Size = new Size(297, 21);
			cbxStantort.TabIndex = 3;
			cbxStantort.SelectedIndexChanged += new EventHandler(cbxStantort_SelectedIndexChanged);
			dateTimePicker1.Location = new Point(156, 52);
			dateTimePicker1.Name = ResourceTextLookup.GetString(31790);
			dateTimePicker1.Size = new Size(297, 20);
			dateTimePicker1.TabIndex = 1;
			gbxPersoenlicheDaten.Controls.Add(lblStrassenNummer);
			gbxPersoenlicheDaten.Controls.Add(dtpLetzteAuslesung);
			gbxPersoenlicheDaten.FlatStyle = FlatStyle.System;
			gbxPersoenlicheDaten.Location = new Point(3, 3);
			gbxPersoenlicheDaten.Name = ResourceTextLookup.GetString(811);
			gbxPersoenlicheDaten.Size = new Size(459, 56);
			gbxPersoenlicheDaten.TabIndex = 3;
			gbxPersoenlicheDaten.TabStop = false;
			gbxPersoenlicheDaten.Text = ResourceTextLookup.GetString(26619);
			lblStrassenNummer.AutoSize = true;
			lblStrassenNummer.Location = new Point(8, 26);
			lblStrassenNummer.Name = ResourceTextLookup.GetString(3633);
			lblStrassenNummer.Size = new Size(41, 13);
			lblStrassenNummer.TabIndex = 1;
			lblStrassenNummer.Text = ResourceTextLookup.GetString(11987);
			dtpLetzteAuslesung.Location = new Point(156, 24);
			dtpLetzteAuslesung.Name = ResourceTextLookup.GetString(42255);
			dtpLetzteAuslesung.Size = new Size(297, 20);
			dtpLetzteAuslesung.TabIndex = 0;
			cbxTruppfuehrer.DropDownStyle = ComboBoxStyle.DropDownList;
			cbxTruppfuehrer.Location = new Point(159, 179);
			cbxTruppfuehrer.Name = ResourceTextLookup.GetString(8491);
			cbxTruppfuehrer.Size = new Size(297, 21);
			cbxTruppfuehrer.TabIndex = 2;
			label6.AutoSize = true;
			label6.Location = new Point(11, 182);
			label6.Name = ResourceTextLookup.GetString(3950);
			label6.Size = new Size(80, 13);
			label6.TabIndex = 1;
			label6.Text = ResourceTextLookup.GetString(8357);
			lvwLehrgaenge.Columns.AddRange(new ColumnHeader[3] { ch_lehrgaenge_bezeichnung, ch_lehrgaenge_ort, ch_lehrgaenge_datum });
			lvwLehrgaenge.FullRowSelect = true;
			lvwLehrgaenge.Location = new Point(3, 136);
			lvwLehrgaenge.Name = ResourceTextLookup.GetString(42270);
			lvwLehrgaenge.Size = new Size(459, 79);
			lvwLehrgaenge.TabIndex = 1;
			lvwLehrgaenge.UseCompatibleStateImageBehavior = false;
			lvwLehrgaenge.View = View.Details;
			ch_lehrgaenge_bezeichnung.Text = ResourceTextLookup.GetString(24510);
			ch_lehrgaenge_bezeichnung.Width = 90;
			ch_lehrgaenge_ort.Text = ResourceTextLookup.GetString(25903);
			ch_lehrgaenge_ort.Width = 90;
			ch_lehrgaenge_datum.Text = ResourceTextLookup.GetString(25156);
			ch_lehrgaenge_datum.Width = 201;
			gbx_optionale_daten.Controls.Add(dtpSeit);
			gbx_optionale_daten.Controls.Add(btnFunktionHinzufuegen);
			gbx_optionale_daten.Controls.Add(label9);
			gbx_optionale_daten.Controls.Add(txtLehrgangName);
			gbx_optionale_daten.Controls.Add(dtpGueltigBis);
			gbx_optionale_daten.Controls.Add(cbxAdresseUebernehmen);
			gbx_optionale_daten.Controls.Add(label8);
			gbx_optionale_daten.Controls.Add(label7);
			gbx_optionale_daten.FlatStyle = FlatStyle.System;
			gbx_optionale_daten.Location = new Point(3, 3);
			gbx_optionale_daten.Name = ResourceTextLookup.GetString(42287);
			gbx_optionale_daten.Size = new Size(459, 127);
			gbx_optionale_daten.TabIndex = 0;
			gbx_optionale_daten.TabStop = false;
			gbx_optionale_daten.Text = ResourceTextLookup.GetString(42306);
			dtpSeit.Location = new Point(156, 45);
			dtpSeit.Name = ResourceTextLookup.GetString(42353);
			dtpSeit.Size = new Size(297, 20);
			dtpSeit.TabIndex = 8;
			btnFunktionHinzufuegen.FlatStyle = FlatStyle.System;
			btnFunktionHinzufuegen.Location = new Point(365, 97);
			btnFunktionHinzufuegen.Name = ResourceTextLookup.GetString(42376);
			btnFunktionHinzufuegen.Size = new Size(88, 23);
			btnFunktionHinzufuegen.TabIndex = 7;
			btnFunktionHinzufuegen.Text = ResourceTextLookup.GetString(42405);
			btnFunktionHinzufuegen.Click += new EventHandler(btnFunktionHinzufuegen_Click);
			label9.AutoSize = true;
			label9.Location = new Point(8, 49);
			label9.Name = ResourceTextLookup.GetString(25745);
			label9.Size = new Size(50, 13);
			label9.TabIndex = 6;
			label9.Text = ResourceTextLookup.GetString(30304);
			txtLehrgangName.Location = new Point(156, 71);
			txtLehrgangName.MaxLength = 200;
			txtLehrgangName.Name = ResourceTextLookup.GetString(42426);
			txtLehrgangName.Size = new Size(297, 20);
			txtLehrgangName.TabIndex = 5;
			dtpGueltigBis.Location = new Point(156, 19);
			dtpGueltigBis.Name = ResourceTextLookup.GetString(42451);
			dtpGueltigBis.Size = new Size(297, 20);
			dtpGueltigBis.TabIndex = 3;
			cbxAdresseUebernehmen.Checked = true;
			cbxAdresseUebernehmen.CheckState = CheckState.Checked;
			cbxAdresseUebernehmen.FlatStyle = FlatStyle.System;
			cbxAdresseUebernehmen.Location = new Point(11, 97);
			cbxAdresseUebernehmen.Name = ResourceTextLookup.GetString(42468);
			cbxAdresseUebernehmen.Size = new Size(160, 20);
			cbxAdresseUebernehmen.TabIndex = 2;
			cbxAdresseUebernehmen.Text = ResourceTextLookup.GetString(30242);
			cbxAdresseUebernehmen.CheckedChanged += new EventHandler(cbxAdresseUebernehmen_CheckedChanged);
			label8.AutoSize = true;
			label8.Location = new Point(8, 74);
			label8.Name = ResourceTextLookup.GetString(8748);
			label8.Size = new Size(64, 13);
			label8.TabIndex = 1;
			label8.Text = ResourceTextLookup.GetString(12000);
			label7.AutoSize = true;
			label7.Location = new Point(8, 23);
			label7.Name = ResourceTextLookup.GetString(8712);
			label7.Size = new Size(41, 13);
			label7.TabIndex = 0;
			label7.Text = ResourceTextLookup.GetString(11987);
			lvwFunktionen.Columns.AddRange(new ColumnHeader[3] { ch_funktionen_funktion, ch_funktionen_gueltig_seit, ch_funktionen_gueltig_bis });
			lvwFunktionen.FullRowSelect = true;
			lvwFunktionen.Location = new Point(3, 113);
			lvwFunktionen.Name = ResourceTextLookup.GetString(42493);
			lvwFunktionen.Size = new Size(459, 99);
			lvwFunktionen.TabIndex = 3;
			lvwFunktionen.UseCompatibleStateImageBehavior = false;
			lvwFunktionen.View = View.Details;
			ch_funktionen_funktion.Text = ResourceTextLookup.GetString(24510);
			ch_funktionen_funktion.Width = 90;
			ch_funktionen_gueltig_seit.Text = ResourceTextLookup.GetString(42522);
			ch_funktionen_gueltig_seit.Width = 50;
			ch_funktionen_gueltig_bis.Text = ResourceTextLookup.GetString(25156);
			ch_funktionen_gueltig_bis.Width = 241;
			gbx_Lehrgaenge.Controls.Add(btnLehrgangHinzufuegen);
			gbx_Lehrgaenge.Controls.Add(textBox1);
			gbx_Lehrgaenge.Controls.Add(dtpGeburtsdatum);
			gbx_Lehrgaenge.Controls.Add(cbxIsUnaktiv);
			gbx_Lehrgaenge.Controls.Add(label11);
			gbx_Lehrgaenge.Controls.Add(lblGueltigBis);
			gbx_Lehrgaenge.FlatStyle = FlatStyle.System;
			gbx_Lehrgaenge.Location = new Point(3, 3);
			gbx_Lehrgaenge.Name = ResourceTextLookup.GetString(42541);
			gbx_Lehrgaenge.Size = new Size(459, 104);
			gbx_Lehrgaenge.TabIndex = 2;
			gbx_Lehrgaenge.TabStop = false;
			gbx_Lehrgaenge.Text = ResourceTextLookup.GetString(42560);
			btnLehrgangHinzufuegen.FlatStyle = FlatStyle.System;
			btnLehrgangHinzufuegen.Location = new Point(365, 71);
			btnLehrgangHinzufuegen.Name = ResourceTextLookup.GetString(42613);
			btnLehrgangHinzufuegen.Size = new Size(88, 23);
			btnLehrgangHinzufuegen.TabIndex = 7;
			btnLehrgangHinzufuegen.Text = ResourceTextLookup.GetString(42405);
			btnLehrgangHinzufuegen.Click += new EventHandler(btnLehrgangHinzufuegen_Click);
			textBox1.Location = new Point(156, 45);
			textBox1.Name = ResourceTextLookup.GetString(42654);
			textBox1.Size = new Size(297, 20);
			textBox1.TabIndex = 5;
			dtpGeburtsdatum.Location = new Point(156, 19);
			dtpGeburtsdatum.Name = ResourceTextLookup.GetString(42691);
			dtpGeburtsdatum.Size = new Size(297, 20);
			dtpGeburtsdatum.TabIndex = 3;
			cbxIsUnaktiv.Checked = true;
			cbxIsUnaktiv.CheckState = CheckState.Checked;
			cbxIsUnaktiv.Location = new Point(11, 71);
			cbxIsUnaktiv.Name = ResourceTextLookup.GetString(42720);
			cbxIsUnaktiv.Size = new Size(208, 24);
			cbxIsUnaktiv.TabIndex = 2;
			cbxIsUnaktiv.Text = ResourceTextLookup.GetString(42522);
			label11.AutoSize = true;
			label11.Location = new Point(8, 48);
			label11.Name = ResourceTextLookup.GetString(38456);
			label11.Size = new Size(64, 13);
			label11.TabIndex = 1;
			label11.Text = ResourceTextLookup.GetString(12000);
			lblGueltigBis.AutoSize = true;
			lblGueltigBis.Location = new Point(8, 23);
			lblGueltigBis.Name = ResourceTextLookup.GetString(23236);
			lblGueltigBis.Size = new Size(41, 13);
			lblGueltigBis.TabIndex = 0;
			lblGueltigBis.Text = ResourceTextLookup.GetString(11987);
			NeuerGeraetetraegerWizardControl.CancelText = ResourceTextLookup.GetString(313);
			NeuerGeraetetraegerWizardControl.Controls.Add(wizardPage1);
			NeuerGeraetetraegerWizardControl.Controls.Add(PersoenlicheDaten);
			NeuerGeraetetraegerWizardControl.Controls.Add(succesPage);
			NeuerGeraetetraegerWizardControl.Controls.Add(FeuerwehrAngaben);
			NeuerGeraetetraegerWizardControl.Controls.Add(OptionaleDaten);
			NeuerGeraetetraegerWizardControl.Controls.Add(Zusammenfassung);
			NeuerGeraetetraegerWizardControl.Dock = DockStyle.Fill;
			NeuerGeraetetraegerWizardControl.FinishText = ResourceTextLookup.GetString(3996);
			NeuerGeraetetraegerWizardControl.HeaderImage = Properties.Resources.Wizard_Header;
			NeuerGeraetetraegerWizardControl.HelpText = ResourceTextLookup.GetString(4025);
			NeuerGeraetetraegerWizardControl.Image = Properties.Resources.Wizard_Image;
			NeuerGeraetetraegerWizardControl.ImageWidth = 164;
			NeuerGeraetetraegerWizardControl.Location = new Point(0, 0);
			NeuerGeraetetraegerWizardControl.LookAndFeel.UseDefaultLookAndFeel = false;
			NeuerGeraetetraegerWizardControl.LookAndFeel.UseWindowsXPTheme = true;
			NeuerGeraetetraegerWizardControl.Name = ResourceTextLookup.GetString(4038);
			NeuerGeraetetraegerWizardControl.NextText = ResourceTextLookup.GetString(4067);
			NeuerGeraetetraegerWizardControl.Pages.AddRange(new BaseWizardPage[6] { wizardPage1, PersoenlicheDaten, FeuerwehrAngaben, OptionaleDaten, Zusammenfassung, succesPage });
			NeuerGeraetetraegerWizardControl.PreviousText = ResourceTextLookup.GetString(4086);
			NeuerGeraetetraegerWizardControl.Size = new Size(497, 360);
			NeuerGeraetetraegerWizardControl.CancelClick += new CancelEventHandler(WizardControl_CancelClick);
			NeuerGeraetetraegerWizardControl.FinishClick += new CancelEventHandler(WizardControl_FinishClick);
			NeuerGeraetetraegerWizardControl.NextClick += new WizardCommandButtonClickEventHandler(WizardControl_NextClick);
			wizardPage1.IntroductionText = componentResourceManager.GetString(ResourceTextLookup.GetString(42757));
			wizardPage1.Name = ResourceTextLookup.GetString(4239);
			wizardPage1.ProceedText = ResourceTextLookup.GetString(4276);
			wizardPage1.Size = new Size(301, 204);
			wizardPage1.Text = ResourceTextLookup.GetString(42828);
			PersoenlicheDaten.Controls.Add(textBox2);
			PersoenlicheDaten.Controls.Add(dtpDatum);
			PersoenlicheDaten.Controls.Add(txtPersonenNummer);
			PersoenlicheDaten.Controls.Add(txtSteckenNummer);
			PersoenlicheDaten.Controls.Add(label1);
			PersoenlicheDaten.Controls.Add(txtLehrgangOrt);
			PersoenlicheDaten.Controls.Add(label2);
			PersoenlicheDaten.Controls.Add(label3);
			PersoenlicheDaten.Controls.Add(txtVorname);
			PersoenlicheDaten.Controls.Add(label4);
			PersoenlicheDaten.Controls.Add(txtNachname);
			PersoenlicheDaten.Controls.Add(label5);
			PersoenlicheDaten.DescriptionText = ResourceTextLookup.GetString(42927);
			PersoenlicheDaten.Name = ResourceTextLookup.GetString(4513);
			PersoenlicheDaten.Size = new Size(465, 215);
			PersoenlicheDaten.Text = ResourceTextLookup.GetString(22975);
			textBox2.Location = new Point(412, 55);
			textBox2.MaxLength = 100;
			textBox2.Name = ResourceTextLookup.GetString(8431);
			textBox2.Size = new Size(50, 20);
			textBox2.TabIndex = 10;
			succesPage.FinishText = ResourceTextLookup.GetString(43020);
			succesPage.Name = ResourceTextLookup.GetString(4713);
			succesPage.ProceedText = ResourceTextLookup.GetString(4756);
			succesPage.Size = new Size(301, 227);
			succesPage.Text = ResourceTextLookup.GetString(4849);
			FeuerwehrAngaben.Controls.Add(gbxFeuerwehrDaten);
			FeuerwehrAngaben.Controls.Add(gbxPersoenlicheDaten);
			FeuerwehrAngaben.Controls.Add(label6);
			FeuerwehrAngaben.Controls.Add(cbxTruppfuehrer);
			FeuerwehrAngaben.DescriptionText = ResourceTextLookup.GetString(43208);
			FeuerwehrAngaben.Name = ResourceTextLookup.GetString(4991);
			FeuerwehrAngaben.Size = new Size(465, 215);
			FeuerwehrAngaben.Text = ResourceTextLookup.GetString(43293);
			OptionaleDaten.Controls.Add(lvwLehrgaenge);
			OptionaleDaten.Controls.Add(gbx_optionale_daten);
			OptionaleDaten.DescriptionText = ResourceTextLookup.GetString(43322);
			OptionaleDaten.Name = ResourceTextLookup.GetString(43373);
			OptionaleDaten.Size = new Size(465, 215);
			OptionaleDaten.Text = ResourceTextLookup.GetString(23133);
			Zusammenfassung.Controls.Add(lvwFunktionen);
			Zusammenfassung.Controls.Add(gbx_Lehrgaenge);
			Zusammenfassung.DescriptionText = ResourceTextLookup.GetString(43396);
			Zusammenfassung.Name = ResourceTextLookup.GetString(33799);
			Zusammenfassung.Size = new Size(465, 215);
			Zusammenfassung.Text = ResourceTextLookup.GetString(43451);
			AutoScaleBaseSize = new Size(5, 13);
			ClientSize = new Size(497, 360);
			Controls.Add(NeuerGeraetetraegerWizardControl);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			Name = ResourceTextLookup.GetString(43470);
			StartPosition = FormStartPosition.CenterParent;
			Text = ResourceTextLookup.GetString(43509);
			gbxFeuerwehrDaten.ResumeLayout(false);
			gbxFeuerwehrDaten.PerformLayout();
			gbxPersoenlicheDaten.ResumeLayout(false);
			gbxPersoenlicheDaten.PerformLayout();
			gbx_optionale_daten.ResumeLayout(false);
			gbx_optionale_daten.PerformLayout();
			gbx_Lehrgaenge.ResumeLayout(false);
			gbx_Lehrgaenge.PerformLayout();
			((ISupportInitialize)NeuerGeraetetraegerWizardControl).EndInit();
			NeuerGeraetetraegerWizardControl.ResumeLayout(false);
			PersoenlicheDaten.ResumeLayout(false);
			PersoenlicheDaten.PerformLayout();
			FeuerwehrAngaben.ResumeLayout(false);
			FeuerwehrAngaben.PerformLayout();
			OptionaleDaten.ResumeLayout(false);
			Zusammenfassung.ResumeLayout(false);
			ResumeLayout(false);
		}

		/// <summary>
		/// Ties whether dateTimePicker1 is enabled to the index rule that the Next and Finish
		/// handlers also use.
		/// </summary>
		private void cbxStantort_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (cbxStantort.SelectedIndex == 0)
			{
				dateTimePicker1.Enabled = false;
				return;
			}
			dateTimePicker1.Enabled = true;
		}

		/// <summary>
		/// While unchecked, dtpSeit is disabled, and the row added next gets an empty second
		/// column.
		/// </summary>
		private void cbxAdresseUebernehmen_CheckedChanged(object sender, EventArgs e)
		{
			dtpSeit.Enabled = cbxAdresseUebernehmen.Checked;
		}

		/// <summary>
		/// A future dtpGueltigBis is rejected. When the box is checked, dtpSeit may not be earlier
		/// than dtpGueltigBis. The row columns are that date, the dtpSeit date or an empty string,
		/// and the trimmed name text.
		/// </summary>
		private void btnFunktionHinzufuegen_Click(object sender, EventArgs e)
		{
			if (dtpGueltigBis.Value > DateTime.Now)
			{
				MessageBox.Show(ResourceTextLookup.GetString(43582));
				dtpGueltigBis.Focus();
				return;
			}
			string seit = "";
			if (cbxAdresseUebernehmen.Checked)
			{
				DateTime value = dtpSeit.Value;
				seit = value.ToShortDateString();
				if (dtpSeit.Value < dtpGueltigBis.Value)
				{
					MessageBox.Show(ResourceTextLookup.GetString(30446));
					dtpSeit.Focus();
					return;
				}
			}
			string[] items = new string[3];
			DateTime datum = dtpGueltigBis.Value;
			items[0] = datum.ToShortDateString();
			items[1] = seit;
			items[2] = txtLehrgangName.Text.Trim();
			lvwLehrgaenge.Items.Add(new ListViewItem(items));
			// Resets the inputs for the next entry. Setting Checked to true only fires
			// CheckedChanged if it was false, which re-enables dtpSeit.
			dtpGueltigBis.Value = DateTime.Now;
			cbxAdresseUebernehmen.Checked = true;
			DateTimePicker obj = dtpSeit;
			DateTime value2 = dtpGueltigBis.Value;
			obj.Value = value2.AddYears(3);
			txtLehrgangName.Text = "";
		}

		/// <summary>
		/// A future date is rejected. Column 1 holds one of two resource texts chosen by
		/// cbxIsUnaktiv, and Finish later maps it back by comparing against resource 21966.
		/// </summary>
		private void btnLehrgangHinzufuegen_Click(object sender, EventArgs e)
		{
			if (dtpGeburtsdatum.Value > DateTime.Now)
			{
				MessageBox.Show(ResourceTextLookup.GetString(43582));
				dtpGeburtsdatum.Focus();
				return;
			}
			string[] items = new string[3];
			DateTime datum = dtpGeburtsdatum.Value;
			items[0] = datum.ToShortDateString();
			items[1] = cbxIsUnaktiv.Checked ? ResourceTextLookup.GetString(21966) : ResourceTextLookup.GetString(21957);
			items[2] = textBox1.Text.Trim();
			lvwFunktionen.Items.Add(new ListViewItem(items));
			dtpGeburtsdatum.Value = DateTime.Now;
			cbxIsUnaktiv.Checked = true;
			textBox1.Text = "";
		}

		/// <summary>
		/// Closes with Cancel without writing anything.
		/// </summary>
		private void WizardControl_CancelClick(object sender, CancelEventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}

		/// <summary>
		/// Setting e.Handled to true keeps the wizard on the current page. Only the two pages
		/// checked here are validated, and OptionaleDaten and Zusammenfassung pass unchecked.
		/// </summary>
		private void WizardControl_NextClick(object sender, WizardCommandButtonClickEventArgs e)
		{
			if (e.Page == PersoenlicheDaten)
			{
				// The trimmed text is written back into the boxes, so the checks below and the
				// later insert both see trimmed values.
				txtPersonenNummer.Text = txtPersonenNummer.Text.Trim();
				txtNachname.Text = txtNachname.Text.Trim();
				txtVorname.Text = txtVorname.Text.Trim();
				textBox2.Text = textBox2.Text.Trim();
				txtLehrgangOrt.Text = txtLehrgangOrt.Text.Trim();
				txtSteckenNummer.Text = txtSteckenNummer.Text.Trim();
				if (txtPersonenNummer.Text == string.Empty)
				{
					MessageBox.Show(ResourceTextLookup.GetString(9001));
					txtPersonenNummer.Focus();
					e.Handled = true;
					return;
				}
				if (txtNachname.Text == string.Empty)
				{
					MessageBox.Show(ResourceTextLookup.GetString(9060));
					txtNachname.Focus();
					e.Handled = true;
					return;
				}
				// When this setting is on, the five checks inside are skipped. txtLehrgangOrt can
				// then hold a non-numeric value, which Finish replaces.
				if (!Klassen.AppSettings.AdressdatenOptional)
				{
					if (txtVorname.Text == string.Empty)
					{
						MessageBox.Show(ResourceTextLookup.GetString(9121));
						txtVorname.Focus();
						e.Handled = true;
						return;
					}
					if (textBox2.Text == string.Empty)
					{
						MessageBox.Show(ResourceTextLookup.GetString(9172));
						textBox2.Focus();
						e.Handled = true;
						return;
					}
					// The value must be exactly five characters and parse as Int32. For example,
					// "12a45" fails the parse, while "-1234" passes both checks.
					if (txtLehrgangOrt.Text.Length != 5)
					{
						MessageBox.Show(ResourceTextLookup.GetString(9231));
						txtLehrgangOrt.Focus();
						e.Handled = true;
						return;
					}
					try
					{
						Convert.ToInt32(txtLehrgangOrt.Text);
					}
					catch
					{
						MessageBox.Show(ResourceTextLookup.GetString(9294));
						txtLehrgangOrt.Focus();
						e.Handled = true;
						return;
					}
					if (txtSteckenNummer.Text == string.Empty)
					{
						MessageBox.Show(ResourceTextLookup.GetString(9371));
						txtSteckenNummer.Focus();
						e.Handled = true;
						return;
					}
				}
				// If dtpDatum plus 18 years is still in the future, the user is asked to confirm.
				// Declining keeps the page.
				DateTime value = dtpDatum.Value;
				if (value.AddYears(18) > DateTime.Now && !Klassen.Functions.ShowQuestion(ResourceTextLookup.GetString(9421)))
				{
					dtpDatum.Focus();
					e.Handled = true;
				}
			}
			else if (e.Page == FeuerwehrAngaben)
			{
				if (dtpLetzteAuslesung.Value > DateTime.Now)
				{
					MessageBox.Show(ResourceTextLookup.GetString(43669));
					dtpLetzteAuslesung.Focus();
					e.Handled = true;
					return;
				}
				DateTime value2 = dtpDatum.Value;
				// The same 18-year offset is compared against dtpLetzteAuslesung instead of now,
				// and it too can be confirmed past.
				if (value2.AddYears(18) > dtpLetzteAuslesung.Value && !Klassen.Functions.ShowQuestion(ResourceTextLookup.GetString(32111)))
				{
					dtpLetzteAuslesung.Focus();
					e.Handled = true;
					return;
				}
				// dateTimePicker1 is only validated when it is enabled. It may not be in the
				// future and must be strictly later than dtpLetzteAuslesung, so an equal date is
				// rejected.
				if (cbxStantort.SelectedIndex > 0)
				{
					if (dateTimePicker1.Value > DateTime.Now)
					{
						MessageBox.Show(ResourceTextLookup.GetString(43780));
						dateTimePicker1.Focus();
						e.Handled = true;
						return;
					}
					if (dateTimePicker1.Value <= dtpLetzteAuslesung.Value)
					{
						MessageBox.Show(ResourceTextLookup.GetString(32277));
						dateTimePicker1.Focus();
						e.Handled = true;
					}
				}
			}
		}

		/// <summary>
		/// txtLehrgangOrt goes into the insert unquoted, so any non-integer value is replaced with
		/// resource 9418 first.
		/// </summary>
		private void WizardControl_FinishClick(object sender, CancelEventArgs e)
		{
			try
			{
				Convert.ToInt32(txtLehrgangOrt.Text);
			}
			catch
			{
				txtLehrgangOrt.Text = ResourceTextLookup.GetString(9418);
			}
			// If the lookup finds no row, hatGruppe is false and the stored value becomes resource
			// 9687 instead of the id.
			VistaDBDataReader reader = Database.GetDataReader(string.Concat(ResourceTextLookup.GetString(9583), Database.Escape(cbxTruppfuehrer.Text), ResourceTextLookup.GetString(9682)));
			bool hatGruppe = reader.Read();
			int truppfuehrerId = hatGruppe ? reader.GetInt32(0) : 0;
			reader.Close();
			// Text values pass through Database.Escape and are wrapped on both sides with resource
			// 1373.
			string personenNummer = string.Concat(ResourceTextLookup.GetString(1373), Database.Escape(txtPersonenNummer.Text), ResourceTextLookup.GetString(1373));
			string nachname = string.Concat(ResourceTextLookup.GetString(1373), Database.Escape(txtNachname.Text), ResourceTextLookup.GetString(1373));
			string vorname = string.Concat(ResourceTextLookup.GetString(1373), Database.Escape(txtVorname.Text), ResourceTextLookup.GetString(1373));
			string nummer = string.Concat(ResourceTextLookup.GetString(1373), Database.Escape(textBox2.Text), ResourceTextLookup.GetString(1373));
			string lehrgangOrt = txtLehrgangOrt.Text;
			string steckenNummer = string.Concat(ResourceTextLookup.GetString(1373), Database.Escape(txtSteckenNummer.Text), ResourceTextLookup.GetString(1373));
			DateTime datumValue = dtpDatum.Value;
			string datum = string.Concat(ResourceTextLookup.GetString(1373), datumValue.ToShortDateString(), ResourceTextLookup.GetString(1373));
			DateTime auslesungValue = dtpLetzteAuslesung.Value;
			string letzteAuslesung = string.Concat(ResourceTextLookup.GetString(1373), auslesungValue.ToShortDateString(), ResourceTextLookup.GetString(1373));
			int stantortIndex = cbxStantort.SelectedIndex;
			string stantort = stantortIndex.ToString();
			string stantortDatum;
			// The date is stored only when an index above 0 is chosen; otherwise resource 9687 is
			// stored in its place.
			if (cbxStantort.SelectedIndex <= 0)
			{
				stantortDatum = ResourceTextLookup.GetString(9687);
			}
			else
			{
				DateTime stantortValue = dateTimePicker1.Value;
				stantortDatum = string.Concat(ResourceTextLookup.GetString(1373), stantortValue.ToShortDateString(), ResourceTextLookup.GetString(1373));
			}
			string truppfuehrer = hatGruppe ? truppfuehrerId.ToString() : ResourceTextLookup.GetString(9687);
			// The statement alternates fixed resource pieces (1813 between values) with the eleven
			// values in a fixed order. Changing either the count or the order changes the columns
			// they land in.
			string[] insert = new string[23]
			{
				ResourceTextLookup.GetString(43879),
				personenNummer,
				ResourceTextLookup.GetString(1813),
				nachname,
				ResourceTextLookup.GetString(1813),
				vorname,
				ResourceTextLookup.GetString(1813),
				nummer,
				ResourceTextLookup.GetString(1813),
				lehrgangOrt,
				ResourceTextLookup.GetString(1813),
				steckenNummer,
				ResourceTextLookup.GetString(1813),
				datum,
				ResourceTextLookup.GetString(1813),
				letzteAuslesung,
				ResourceTextLookup.GetString(1813),
				stantort,
				ResourceTextLookup.GetString(1813),
				stantortDatum,
				ResourceTextLookup.GetString(1813),
				truppfuehrer,
				ResourceTextLookup.GetString(5266)
			};
			Database.ExecuteNonQuery(string.Concat(insert));
			// The new row's id is read back by the quoted surname, and the first column of the
			// first row is taken.
			reader = Database.GetDataReader(string.Concat(ResourceTextLookup.GetString(44151), nachname, ResourceTextLookup.GetString(5364)));
			reader.Read();
			int geraetetraegerId = reader.GetInt32(0);
			reader.Close();
			for (int i = 0; i < lvwLehrgaenge.Items.Count; i++)
			{
				ListViewItem item = lvwLehrgaenge.Items[i];
				string id = geraetetraegerId.ToString();
				string gueltigBis = string.Concat(ResourceTextLookup.GetString(1373), item.SubItems[0].Text, ResourceTextLookup.GetString(1373));
				// An empty second column (the checkbox was unchecked when the row was added) maps
				// to flag 9418 and value 9687. Otherwise the flag is 12599 and the quoted date is
				// used.
				string hatSeit = item.SubItems[1].Text == "" ? ResourceTextLookup.GetString(9418) : ResourceTextLookup.GetString(12599);
				string seit = item.SubItems[1].Text != string.Empty ? string.Concat(ResourceTextLookup.GetString(1373), item.SubItems[1].Text, ResourceTextLookup.GetString(1373)) : ResourceTextLookup.GetString(9687);
				// Single quotes are doubled here directly rather than by Database.Escape.
				string bezeichnung = string.Concat(ResourceTextLookup.GetString(1373), item.SubItems[2].Text.Replace("'", "''"), ResourceTextLookup.GetString(1373));
				string[] lehrgangInsert = new string[11]
				{
					ResourceTextLookup.GetString(30629),
					id,
					ResourceTextLookup.GetString(1813),
					gueltigBis,
					ResourceTextLookup.GetString(1813),
					hatSeit,
					ResourceTextLookup.GetString(1813),
					seit,
					ResourceTextLookup.GetString(1813),
					bezeichnung,
					ResourceTextLookup.GetString(5266)
				};
				Database.ExecuteNonQuery(string.Concat(lehrgangInsert));
			}
			for (int j = 0; j < lvwFunktionen.Items.Count; j++)
			{
				ListViewItem item2 = lvwFunktionen.Items[j];
				string id2 = geraetetraegerId.ToString();
				string geburtsdatum = string.Concat(ResourceTextLookup.GetString(1373), item2.SubItems[0].Text, ResourceTextLookup.GetString(1373));
				// The displayed text is mapped back to a flag: resource 21966 gives 12599, and
				// anything else gives 9418.
				string unaktiv = item2.SubItems[1].Text == ResourceTextLookup.GetString(21966) ? ResourceTextLookup.GetString(12599) : ResourceTextLookup.GetString(9418);
				string text = string.Concat(ResourceTextLookup.GetString(1373), item2.SubItems[2].Text.Replace("'", "''"), ResourceTextLookup.GetString(1373));
				string[] funktionInsert = new string[9]
				{
					ResourceTextLookup.GetString(44228),
					id2,
					ResourceTextLookup.GetString(1813),
					geburtsdatum,
					ResourceTextLookup.GetString(1813),
					unaktiv,
					ResourceTextLookup.GetString(1813),
					text,
					ResourceTextLookup.GetString(5266)
				};
				Database.ExecuteNonQuery(string.Concat(funktionInsert));
			}
			// After all inserts, a refresh is published and the dialog closes with OK.
			EventBroker.PublishStartpageRefresh();
			DialogResult = DialogResult.OK;
			Close();
		}
	}
}

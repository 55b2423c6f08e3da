/*
 * Shows one exercise from the Uebungen table in a fixed dialog, lets the user edit its fields and
 * its attendee list, and writes the changes back. The constructor loads the row for the given ID
 * into the controls. It then fills the checkable list with people, ticking those already recorded
 * in Anwesenheit. Saving validates the inputs and runs one statement built from resource-text
 * fragments and the escaped field values. It then inserts or deletes one Anwesenheit row per list
 * entry and closes the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Singletons;
using VistaDB.Provider;

namespace FenlaLia.AtemschutzVerwaltung.v1.Formulare
{
  /// <summary>
  /// Übung ändern.
  /// </summary>
  public class BearbeiteUebung : Form
  {
    /// <summary>
    /// Klassenattribute und Properties.
    /// </summary>
    private System.ComponentModel.Container components = null;

    private Label labelDatum;
    private Label labelZeitrahmen;
    private Label labelAtemschutzwaechter;
    private Label labelName;
    private Label labelAngemeldete;
    private Button buttonSpeichern;
    private Button buttonAbbrechen;
    private Label label_Abgemeldet;
    private TextBox textBoxName;
    private TextBox textBoxZeitrahmen;
    private TextBox textBoxAtemschutzwaechter;
    private DateTimePicker dateTimePicker_Datum;
    private CheckBox checkBoxGeraeteuebung;
    private CheckBox checkBoxVereinsuebung;
    private ListView listView_Angemeldete;
    private ColumnHeader columnHeaderNachname;
    private ColumnHeader columnHeaderVorname;
    private ColumnHeader columnHeaderAtemschutzgeraetetraeger;
    private TextBox textBox_Funkkanal;
    private Label labelFunkkanal;
    private TextBox textBox_Verband;
    private Label labelVerband;
    /// <summary>
    /// ID of the edited exercise, set once in the constructor and used by every query and
    /// statement, so loading and saving address the same row.
    /// </summary>
    private Int32 intUebungsId;

    #region Konstruktor
    /// <summary>
    /// Einen ein Übung-Bearbeiten-Dialog anzeigen.
    /// </summary>
    /// <param name="uebungsId">ID der zu bearbeitenden Übung</param>
    public BearbeiteUebung(Int32 uebungsId)
    {
      // The controls must exist before the constructor writes the loaded values into them.
      this.InitializeComponent();

      this.intUebungsId = uebungsId;
      // The column order here fixes the ordinal indexes 0 to 7 read below.
      String strSelect = "SELECT [Datum],[Thema],[Zeitrahmen],[Theorie],[Praxis],[Atemschutzwaechter],[Funkkanal],[Verband] FROM [Uebungen] WHERE [ID] = " + this.intUebungsId;

      VistaDBDataReader daten = Database.GetDataReader(strSelect);

      // Needs a row with this ID to exist, because the ordinal reads below take their values from
      // the current row.
      daten.Read();

      dateTimePicker_Datum.Value = daten.GetDateTime(0);
      textBoxName.Text = daten.GetString(1);
      textBoxZeitrahmen.Text = daten.GetString(2);
      checkBoxGeraeteuebung.Checked = daten.GetBoolean(3);
      checkBoxVereinsuebung.Checked = daten.GetBoolean(4);
      textBoxAtemschutzwaechter.Text = daten.GetString(5);
      textBox_Funkkanal.Text = daten.GetString(6);
      textBox_Verband.Text = daten.GetString(7);

      // Closed before the variable is reused for the second reader.
      daten.Close();

      this.listView_Angemeldete.Items.Clear();

      // alle am Übungstag aktiven Träger und die Teilnehmer; angehakt sind die Teilnehmer
      String strTag = "'" + dateTimePicker_Datum.Value.ToShortDateString() + "'";
      // The date bound here is the exercise date just loaded into the picker, not today. A person
      // is listed if already attending this exercise, or if they joined on or before that day and
      // had not left before it. For example, someone who left the day before and is not attending
      // is left out.
      strSelect = "SELECT t.[ID], t.[Nachname] || ', ' || t.[Vorname], a.[TruppID] FROM [Traeger] t LEFT JOIN [Anwesenheit] a ON a.[TruppID] = t.[ID] AND a.[ÜbungID] = " + this.intUebungsId +
        " WHERE a.[TruppID] IS NOT NULL OR (t.[Eintrittsdatum] <= " + strTag + " AND (t.[Austritt] IS NULL OR t.[Austritt] >= " + strTag + ")) ORDER BY t.[Nachname], t.[Vorname]";

      daten = Database.GetDataReader(strSelect);

      while (daten.Read())
      {
        // Sub-item 0 is blank under the 22-pixel checkbox column, sub-item 1 holds the ID in a
        // zero-width column, and sub-item 2 holds the name. Saving reads the ID back from sub-item
        // 1.
        this.listView_Angemeldete.Items.Add(new ListViewItem(new String[] { "", daten.GetInt32(0).ToString(), daten.GetString(1) }));

        // A non-null TruppID from the left join means an Anwesenheit row already exists, so the
        // item just added is ticked.
        if (!daten.IsDBNull(2))
        {
          this.listView_Angemeldete.Items[this.listView_Angemeldete.Items.Count - 1].Checked = true;
        }
      }

      daten.Close();
    }
    #endregion

    #region Dispose
    /// <summary>
    /// The clean-up code for this dialog.
    /// </summary>
    /// <param name="disposing">Describes whether objects are to be disposed</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        if (null != components)
        {
          components.Dispose();
        }
      }

      base.Dispose(disposing);
    }
    #endregion

    #region InitializeComponent
    /// <summary>
    /// Initializing The component.
    /// </summary>
    private void InitializeComponent()
    {
      this.labelDatum = new System.Windows.Forms.Label();
      this.labelZeitrahmen = new System.Windows.Forms.Label();
      this.labelAtemschutzwaechter = new System.Windows.Forms.Label();
      this.labelName = new System.Windows.Forms.Label();
      this.labelAngemeldete = new System.Windows.Forms.Label();
      this.textBoxName = new System.Windows.Forms.TextBox();
      this.textBoxZeitrahmen = new System.Windows.Forms.TextBox();
      this.textBoxAtemschutzwaechter = new System.Windows.Forms.TextBox();
      this.dateTimePicker_Datum = new System.Windows.Forms.DateTimePicker();
      this.buttonSpeichern = new System.Windows.Forms.Button();
      this.buttonAbbrechen = new System.Windows.Forms.Button();
      this.label_Abgemeldet = new System.Windows.Forms.Label();
      this.checkBoxGeraeteuebung = new System.Windows.Forms.CheckBox();
      this.checkBoxVereinsuebung = new System.Windows.Forms.CheckBox();
      this.listView_Angemeldete = new System.Windows.Forms.ListView();
      this.columnHeaderNachname = new System.Windows.Forms.ColumnHeader();
      this.columnHeaderVorname = new System.Windows.Forms.ColumnHeader();
      this.columnHeaderAtemschutzgeraetetraeger = new System.Windows.Forms.ColumnHeader();
      this.textBox_Funkkanal = new System.Windows.Forms.TextBox();
      this.labelFunkkanal = new System.Windows.Forms.Label();
      this.textBox_Verband = new System.Windows.Forms.TextBox();
      this.labelVerband = new System.Windows.Forms.Label();

      this.SuspendLayout();

      // labelDatum
      this.labelDatum.AutoSize = true;
      this.labelDatum.Location = new System.Drawing.Point(8, 42);
      this.labelDatum.Name = "labelDatum";
      this.labelDatum.Size = new System.Drawing.Size(43, 16);
      this.labelDatum.TabIndex = 0;
      this.labelDatum.Text = "Thema";

      // labelZeitrahmen
      this.labelZeitrahmen.AutoSize = true;
      this.labelZeitrahmen.Location = new System.Drawing.Point(8, 88);
      this.labelZeitrahmen.Name = "labelZeitrahmen";
      this.labelZeitrahmen.Size = new System.Drawing.Size(77, 16);
      this.labelZeitrahmen.TabIndex = 1;
      this.labelZeitrahmen.Text = "Zeitrahmen";

      // labelAtemschutzwaechter
      this.labelAtemschutzwaechter.AutoSize = true;
      this.labelAtemschutzwaechter.Location = new System.Drawing.Point(8, 144);
      this.labelAtemschutzwaechter.Name = "labelAtemschutzwaechter";
      this.labelAtemschutzwaechter.Size = new System.Drawing.Size(22, 16);
      this.labelAtemschutzwaechter.TabIndex = 2;
      this.labelAtemschutzwaechter.Text = "Art";

      // labelName
      this.labelName.AutoSize = true;
      this.labelName.Location = new System.Drawing.Point(8, 170);
      this.labelName.Name = "labelName";
      this.labelName.Size = new System.Drawing.Size(55, 16);
      this.labelName.TabIndex = 3;
      this.labelName.Text = "ASÜ";

      // labelAngemeldete
      this.labelAngemeldete.AutoSize = true;
      this.labelAngemeldete.Location = new System.Drawing.Point(8, 10);
      this.labelAngemeldete.Name = "labelAngemeldete";
      this.labelAngemeldete.Size = new System.Drawing.Size(41, 16);
      this.labelAngemeldete.TabIndex = 4;
      this.labelAngemeldete.Text = "Datum";

      // textBoxName
      this.textBoxName.Location = new System.Drawing.Point(112, 40);
      this.textBoxName.MaxLength = 100;
      this.textBoxName.Name = "textBoxName";
      this.textBoxName.Size = new System.Drawing.Size(240, 20);
      this.textBoxName.TabIndex = 2;
      this.textBoxName.Text = "";

      // textBoxZeitrahmen
      this.textBoxZeitrahmen.Location = new System.Drawing.Point(112, 88);
      this.textBoxZeitrahmen.MaxLength = 100;
      this.textBoxZeitrahmen.Multiline = true;
      this.textBoxZeitrahmen.Name = "textBoxZeitrahmen";
      this.textBoxZeitrahmen.Size = new System.Drawing.Size(240, 48);
      this.textBoxZeitrahmen.TabIndex = 4;
      this.textBoxZeitrahmen.Text = "";

      // textBoxAtemschutzwaechter
      this.textBoxAtemschutzwaechter.Location = new System.Drawing.Point(112, 168);
      this.textBoxAtemschutzwaechter.MaxLength = 5;
      this.textBoxAtemschutzwaechter.Name = "textBoxAtemschutzwaechter";
      this.textBoxAtemschutzwaechter.Size = new System.Drawing.Size(240, 20);
      this.textBoxAtemschutzwaechter.TabIndex = 7;
      this.textBoxAtemschutzwaechter.Text = "";

      // dateTimePicker_Datum
      this.dateTimePicker_Datum.Location = new System.Drawing.Point(112, 8);
      this.dateTimePicker_Datum.Name = "dateTimePicker_Datum";
      this.dateTimePicker_Datum.Size = new System.Drawing.Size(240, 20);
      this.dateTimePicker_Datum.TabIndex = 1;

      // Speichern
      this.buttonSpeichern.FlatStyle = FlatStyle.System;
      this.buttonSpeichern.Location = new System.Drawing.Point(168, 328);
      this.buttonSpeichern.Name = "Speichern";
      this.buttonSpeichern.Size = new System.Drawing.Size(88, 23);
      this.buttonSpeichern.TabIndex = 10;
      this.buttonSpeichern.Text = "Speichern";
      this.buttonSpeichern.Click += new System.EventHandler(this.EinstellungSpeichern);

      // Abbrechen
      this.buttonAbbrechen.DialogResult = DialogResult.Cancel;
      this.buttonAbbrechen.FlatStyle = FlatStyle.System;
      this.buttonAbbrechen.Location = new System.Drawing.Point(264, 328);
      this.buttonAbbrechen.Name = "Abbrechen";
      this.buttonAbbrechen.Size = new System.Drawing.Size(88, 23);
      this.buttonAbbrechen.TabIndex = 11;
      this.buttonAbbrechen.Text = "Abbrechen";
      this.buttonAbbrechen.Click += new System.EventHandler(this.SchließenExplizit);

      // label_Abgemeldet
      this.label_Abgemeldet.AutoSize = true;
      this.label_Abgemeldet.Location = new System.Drawing.Point(8, 192);
      this.label_Abgemeldet.Name = "labelAngemeldet";
      this.label_Abgemeldet.Size = new System.Drawing.Size(51, 16);
      this.label_Abgemeldet.TabIndex = 23;
      this.label_Abgemeldet.Text = "Angemeldet";

      // CheckBox_Geraete
      this.checkBoxGeraeteuebung.Location = new System.Drawing.Point(112, 144);
      this.checkBoxGeraeteuebung.Name = "checkBoxGeraeteuebung";
      this.checkBoxGeraeteuebung.Size = new System.Drawing.Size(112, 16);
      this.checkBoxGeraeteuebung.TabIndex = 5;
      this.checkBoxGeraeteuebung.Text = "Theorie";

      // CheckBox_Verein
      this.checkBoxVereinsuebung.Location = new System.Drawing.Point(232, 144);
      this.checkBoxVereinsuebung.Name = "checkBoxVereinsuebung";
      this.checkBoxVereinsuebung.Size = new System.Drawing.Size(120, 16);
      this.checkBoxVereinsuebung.TabIndex = 6;
      this.checkBoxVereinsuebung.Text = "Praxis";

      // ListView_Angemeldete
      this.listView_Angemeldete.CheckBoxes = true;
      this.listView_Angemeldete.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.columnHeaderNachname, this.columnHeaderVorname, this.columnHeaderAtemschutzgeraetetraeger });
      this.listView_Angemeldete.FullRowSelect = true;
      this.listView_Angemeldete.HeaderStyle = ColumnHeaderStyle.None;
      this.listView_Angemeldete.Location = new System.Drawing.Point(112, 192);
      this.listView_Angemeldete.MultiSelect = false;
      this.listView_Angemeldete.Name = "listView_Angemeldete";
      this.listView_Angemeldete.Size = new System.Drawing.Size(240, 96);
      this.listView_Angemeldete.TabIndex = 8;
      this.listView_Angemeldete.View = View.Details;

      // Headers
      this.columnHeaderNachname.Text = "";
      this.columnHeaderNachname.Width = 22;

      this.columnHeaderVorname.Text = AppHelpers.ResourceTextLookup.GetString(922);
      this.columnHeaderVorname.Width = 0;

      this.columnHeaderAtemschutzgeraetetraeger.Text = AppHelpers.ResourceTextLookup.GetString(70416);
      this.columnHeaderAtemschutzgeraetetraeger.Width = 188;

      // textBox_Funkkanal
      this.textBox_Funkkanal.Location = new System.Drawing.Point(112, 64);
      this.textBox_Funkkanal.MaxLength = 100;
      this.textBox_Funkkanal.Name = "textBox_Funkkanal";
      this.textBox_Funkkanal.Size = new System.Drawing.Size(240, 20);
      this.textBox_Funkkanal.TabIndex = 3;
      this.textBox_Funkkanal.Text = "";

      // labelFunkkanal
      this.labelFunkkanal.AutoSize = true;
      this.labelFunkkanal.Location = new System.Drawing.Point(8, 66);
      this.labelFunkkanal.Name = "labelFunkkanal";
      this.labelFunkkanal.Size = new System.Drawing.Size(23, 16);
      this.labelFunkkanal.TabIndex = 28;
      this.labelFunkkanal.Text = "FK";

      // textBox_Verband
      this.textBox_Verband.Location = new System.Drawing.Point(112, 296);
      this.textBox_Verband.Name = "textBox_Verband";
      this.textBox_Verband.Size = new System.Drawing.Size(240, 20);
      this.textBox_Verband.TabIndex = 9;
      this.textBox_Verband.Text = "";

      // labelVerband
      this.labelVerband.AutoSize = true;
      this.labelVerband.Location = new System.Drawing.Point(8, 298);
      this.labelVerband.Name = "labelVerband";
      this.labelVerband.Size = new System.Drawing.Size(90, 16);
      this.labelVerband.TabIndex = 30;
      this.labelVerband.Text = "Feuerwehr";

      // BearbeiteUebung
      this.AcceptButton = this.buttonSpeichern;
      this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
      this.CancelButton = this.buttonAbbrechen;
      this.ClientSize = new System.Drawing.Size(362, 360);
      this.ControlBox = false;
      this.Controls.Add(this.textBox_Verband);
      this.Controls.Add(this.labelVerband);
      this.Controls.Add(this.textBox_Funkkanal);
      this.Controls.Add(this.labelFunkkanal);
      this.Controls.Add(this.listView_Angemeldete);
      this.Controls.Add(this.checkBoxVereinsuebung);
      this.Controls.Add(this.checkBoxGeraeteuebung);
      this.Controls.Add(this.label_Abgemeldet);
      this.Controls.Add(this.buttonAbbrechen);
      this.Controls.Add(this.buttonSpeichern);
      this.Controls.Add(this.dateTimePicker_Datum);
      this.Controls.Add(this.textBoxAtemschutzwaechter);
      this.Controls.Add(this.textBoxZeitrahmen);
      this.Controls.Add(this.textBoxName);
      this.Controls.Add(this.labelAngemeldete);
      this.Controls.Add(this.labelName);
      this.Controls.Add(this.labelAtemschutzwaechter);
      this.Controls.Add(this.labelZeitrahmen);
      this.Controls.Add(this.labelDatum);
      this.FormBorderStyle = FormBorderStyle.FixedDialog;
      this.Name = AppHelpers.ResourceTextLookup.GetString(70439);
      this.ShowInTaskbar = false;
      this.StartPosition = FormStartPosition.CenterParent;
      this.Text = "Übung bearbeiten";
      this.ResumeLayout(false);
    }
    #endregion

    /// <summary>
    /// Closes without saving. The cancel button also carries DialogResult Cancel and is the form's
    /// CancelButton, so Escape leads here as well.
    /// </summary>
    private void SchließenExplizit(object sender, EventArgs e)
    {
      this.Close();
    }

    private void EinstellungSpeichern(object sender, EventArgs e)
    {
      // Trimming writes back into the boxes, so the empty-name check below also rejects a name
      // made only of spaces.
      this.textBoxName.Text = this.textBoxName.Text.Trim();
      this.textBoxZeitrahmen.Text = this.textBoxZeitrahmen.Text.Trim();
      this.textBoxAtemschutzwaechter.Text = this.textBoxAtemschutzwaechter.Text.Trim();

      // Each check shows a message, focuses the offending control and returns, which leaves the
      // dialog open with nothing written.
      if (dateTimePicker_Datum.Value.Date > DateTime.Today)
      {
        DialogResult anworten = MessageBox.Show(AppHelpers.ResourceTextLookup.GetString(70495));
        dateTimePicker_Datum.Focus();
        return;
      }

      if (textBoxName.Text == String.Empty)
      {
        DialogResult anworten = MessageBox.Show(AppHelpers.ResourceTextLookup.GetString(70580));
        textBoxName.Focus();
        return;
      }

      // The nested ifs show the message only when both type boxes are clear.
      if (!checkBoxGeraeteuebung.Checked)
      {
        if (!checkBoxVereinsuebung.Checked)
        {
          DialogResult anworten = MessageBox.Show(AppHelpers.ResourceTextLookup.GetString(70639));
          checkBoxGeraeteuebung.Focus();
          return;
        }
      }

      if (listView_Angemeldete.CheckedItems.Count < 1)
      {
        DialogResult anworten = MessageBox.Show(AppHelpers.ResourceTextLookup.GetString(70769));
        listView_Angemeldete.Focus();
        return;
      }

      // Each text value is wrapped on both sides in this resource fragment, and its single quotes
      // are doubled, so a'b becomes a''b inside the quoted SQL literal.
      String strRahmen = AppHelpers.ResourceTextLookup.GetString(1373);
      DateTime date = dateTimePicker_Datum.Value;
      String strDatum = String.Concat(strRahmen, date.ToString(), strRahmen);
      String strName = String.Concat(strRahmen, this.textBoxName.Text.Replace("'", "''"), strRahmen);
      String strZeitrahmen = String.Concat(strRahmen, this.textBoxZeitrahmen.Text.Replace("'", "''"), strRahmen);
      // The two flags become one of two resource fragments and are not wrapped.
      String strGeraeteuebung = this.checkBoxGeraeteuebung.Checked ? AppHelpers.ResourceTextLookup.GetString(12599) : AppHelpers.ResourceTextLookup.GetString(9418);
      String strVereinsuebung = this.checkBoxVereinsuebung.Checked ? AppHelpers.ResourceTextLookup.GetString(12599) : AppHelpers.ResourceTextLookup.GetString(9418);
      String strAtemschutzwaechter = String.Concat(strRahmen, this.textBoxAtemschutzwaechter.Text.Replace("'", "''"), strRahmen);
      String strFunkkanal = String.Concat(strRahmen, this.textBox_Funkkanal.Text.Trim().Replace("'", "''"), strRahmen);
      String strVerband = String.Concat(strRahmen, this.textBox_Verband.Text.Trim().Replace("'", "''"), strRahmen);

      // Alternates resource fragments with values and ends with the exercise ID and a closing
      // fragment. It is concatenated in array order, so reordering entries changes the statement.
      String[] update = new String[]
      {
        AppHelpers.ResourceTextLookup.GetString(70820), strDatum,
        AppHelpers.ResourceTextLookup.GetString(70873), strName,
        AppHelpers.ResourceTextLookup.GetString(46147), strZeitrahmen,
        AppHelpers.ResourceTextLookup.GetString(70890), strGeraeteuebung,
        AppHelpers.ResourceTextLookup.GetString(70911), strVereinsuebung,
        AppHelpers.ResourceTextLookup.GetString(70930), strAtemschutzwaechter,
        AppHelpers.ResourceTextLookup.GetString(9835), strFunkkanal,
        AppHelpers.ResourceTextLookup.GetString(46265), strVerband,
        AppHelpers.ResourceTextLookup.GetString(1535), this.intUebungsId.ToString(),
        AppHelpers.ResourceTextLookup.GetString(10043)
      };

      Database.ExecuteNonQuery(String.Concat(update));

      // angehakte Träger nehmen teil, die anderen nicht mehr (außer sie sind in einem Trupp der Übung)
      foreach (ListViewItem item in this.listView_Angemeldete.Items)
      {
        // For a ticked entry, the row is inserted only if no row for this exercise and person
        // exists, so saving twice adds no duplicate. For an unticked entry, the row is deleted
        // unless the person belongs to a Trupp of this exercise, in which case their attendance
        // stays.
        String[] row = item.Checked
          ? new String[] { "INSERT INTO [Anwesenheit] ([ÜbungID], [TruppID]) SELECT ", this.intUebungsId.ToString(), ", ", item.SubItems[1].Text,
              " WHERE NOT EXISTS (SELECT * FROM [Anwesenheit] WHERE [ÜbungID] = ", this.intUebungsId.ToString(), " AND [TruppID] = ", item.SubItems[1].Text, ")" }
          : new String[] { "DELETE FROM [Anwesenheit] WHERE [ÜbungID] = ", this.intUebungsId.ToString(), " AND [TruppID] = ", item.SubItems[1].Text,
              " AND [TruppID] NOT IN (SELECT m.[TraegerID] FROM [TruppUebungMitglieder] m, [TruppUebung] u WHERE u.[ID] = m.[Trupp] AND u.[UebungID] = ", this.intUebungsId.ToString(), ")" };

        Database.ExecuteNonQuery(String.Concat(row));
      }

      // Reached only after every statement has run, since each failed check above returns early.
      this.Close();
    }
  }
}

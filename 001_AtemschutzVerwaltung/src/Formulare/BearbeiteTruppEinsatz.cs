/*
 * A modal dialog for editing one record chosen by the id passed to the constructor. The
 * constructor fills the category text, two dropdowns, an optional start/end time pair and a
 * checkable member list by running queries built from ResourceTextLookup strings plus ids. Member
 * values are edited only in memory, through BearbeiteTruppmitglied. They are written when OK runs:
 * the main record is updated, one statement keyed by the id runs, and then one insert runs for
 * each checked member. A database time read at load serves as the lower bound when the start time
 * is checked on OK.
 */
using Singletons;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using VistaDB.Provider;

namespace FenlaLia.AtemschutzVerwaltung.v1.Formulare {

  /// <summary>
  /// Trupp bearbeiten
  /// </summary>
  public class BearbeiteTruppEinsatz : Form {

    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.Container components = null;
    private Label lblTruppname;
    private Label label1;
    private Label label2;
    private Label label3;
    private Label label4;
    private Button btnOK;
    private Button btnCancel;
    private GroupBox groupBox1;
    private ColumnHeader columnHeader1;
    private ColumnHeader columnHeader2;
    private ColumnHeader columnHeader3;
    private ColumnHeader columnHeader4;
    /// <summary>
    /// Id given to the constructor; it keys the load query, the per-member lookup and every
    /// statement written on OK.
    /// </summary>
    private int iTruppenId = 0;
    private TextBox txtKategorie;
    private DateTimePicker dtEinrueckZeit;
    private ComboBox cmbStandort;
    private ComboBox cmbAuftrag;
    private CheckBox chkManuellEinzeit;
    private DateTimePicker dtAusrueckZeit;
    private ListView lvwTMListe;
    private Button btnTruppEintragen;
    private ColumnHeader columnHeader5;
    private ColumnHeader columnHeader6;
    /// <summary>
    /// Time read from the database at load; manual start times earlier than this are rejected on
    /// OK.
    /// </summary>
    private DateTime dbNow;

    public BearbeiteTruppEinsatz(int truppId) {
      InitializeComponent();
      this.iTruppenId = truppId;

      // The result of the first Read is not checked, so the getters below assume the id matched a
      // row.
      VistaDBDataReader myReader = Database.GetDataReader(ResourceTextLookup.GetString(3002) + this.iTruppenId.ToString());

      myReader.Read();
      this.txtKategorie.Text = myReader.GetString(0);
      // Setting SelectedIndex fires cmbStandort_SelectedIndexChanged, so index 0 has already
      // disabled cmbAuftrag before maxAirString is chosen below.
      this.cmbStandort.SelectedIndex = myReader.GetInt32(1);
      this.cmbAuftrag.SelectedIndex = myReader.GetInt32(2);
      // A null start time unchecks the box, whose CheckedChanged handler disables both pickers;
      // otherwise both pickers take the stored times.
      if (myReader.IsDBNull(3)) {
        this.chkManuellEinzeit.Checked = false;
      } else {
        this.dtEinrueckZeit.Value = myReader.GetDateTime(3);
        this.dtAusrueckZeit.Value = myReader.GetDateTime(4);
      }
      // Column 5 holds a second id, separate from iTruppenId; it keys the time query and the
      // member list query.
      int iTruppenID = myReader.GetInt32(5);
      myReader.Close();

      myReader = Database.GetDataReader(ResourceTextLookup.GetString(3178) + iTruppenID.ToString());
      myReader.Read();
      this.dbNow = myReader.GetDateTime(1);
      myReader.Close();
      lvwTMListe.Items.Clear();

      // Default value for column 3 of every row: empty when cmbAuftrag is disabled, resource 2080
      // for Auftrag index 0, and resource 2087 for any other index.
      String maxAirString;
      if (!this.cmbAuftrag.Enabled) {
        maxAirString = string.Empty;
      } else if (this.cmbAuftrag.SelectedIndex == 0) {
        maxAirString = ResourceTextLookup.GetString(2080);
      } else {
        maxAirString = ResourceTextLookup.GetString(2087);
      }

      myReader = Database.GetDataReader(String.Concat(
        ResourceTextLookup.GetString(3275),
        iTruppenID.ToString(),
        ResourceTextLookup.GetString(2310)));

      while (myReader.Read()) {
        // Row layout: an empty checkbox column, the member id in the zero-width column 1, a name
        // joined from reader columns 2 and 1, the default from maxAirString, and two empty
        // columns.
        this.lvwTMListe.Items.Add(new ListViewItem(new string[] {"",
             myReader.GetInt32(0).ToString(),
             string.Concat(myReader.GetString(2), ResourceTextLookup.GetString(1385), myReader.GetString(1)),
             maxAirString,
             string.Empty,
             string.Empty}));
      }
      myReader.Close();

      // Each member is looked up together with iTruppenId; a hit checks the row and overwrites
      // columns 3–5, and a null column 0 clears column 3.
      foreach (ListViewItem lvItem in this.lvwTMListe.Items) {
        myReader = Database.GetDataReader(String.Concat(
          ResourceTextLookup.GetString(3495),
          lvItem.SubItems[1].Text,
          ResourceTextLookup.GetString(2602),
          this.iTruppenId.ToString()));

        if (myReader.Read()) {
          lvItem.Checked = true;
          if (myReader.IsDBNull(0)) {
            lvItem.SubItems[3].Text = string.Empty;
          } else {
            lvItem.SubItems[3].Text = myReader.GetInt32(0).ToString();
          }
          lvItem.SubItems[4].Text = myReader.GetString(1);
          lvItem.SubItems[5].Text = myReader.GetString(2);
        }
        myReader.Close();
      }
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing) {
      if (disposing) {
        if (components != null) {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
      this.lblTruppname = new System.Windows.Forms.Label();
      this.label1 = new System.Windows.Forms.Label();
      this.label2 = new System.Windows.Forms.Label();
      this.label3 = new System.Windows.Forms.Label();
      this.label4 = new System.Windows.Forms.Label();
      this.txtKategorie = new System.Windows.Forms.TextBox();
      this.dtEinrueckZeit = new System.Windows.Forms.DateTimePicker();
      this.btnOK = new System.Windows.Forms.Button();
      this.btnCancel = new System.Windows.Forms.Button();
      this.cmbStandort = new System.Windows.Forms.ComboBox();
      this.cmbAuftrag = new System.Windows.Forms.ComboBox();
      this.chkManuellEinzeit = new System.Windows.Forms.CheckBox();
      this.dtAusrueckZeit = new System.Windows.Forms.DateTimePicker();
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      this.lvwTMListe = new System.Windows.Forms.ListView();
      this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
      this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
      this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
      this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
      this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
      this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
      this.btnTruppEintragen = new System.Windows.Forms.Button();
      this.groupBox1.SuspendLayout();
      this.SuspendLayout();
      // 
      // lblTruppname
      // 
      this.lblTruppname.AutoSize = true;
      this.lblTruppname.Location = new System.Drawing.Point(8, 10);
      this.lblTruppname.Name = "lblTruppname";
      this.lblTruppname.Size = new System.Drawing.Size(50, 16);
      this.lblTruppname.TabIndex = 0;
      this.lblTruppname.Text = ResourceTextLookup.GetString(14);
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point(8, 42);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(65, 16);
      this.label1.TabIndex = 1;
      this.label1.Text = ResourceTextLookup.GetString(44);
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Location = new System.Drawing.Point(8, 66);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(42, 16);
      this.label2.TabIndex = 2;
      this.label2.Text = ResourceTextLookup.GetString(80);
      // 
      // label3
      // 
      this.label3.AutoSize = true;
      this.label3.Location = new System.Drawing.Point(8, 146);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(63, 16);
      this.label3.TabIndex = 3;
      this.label3.Text = ResourceTextLookup.GetString(108);
      // 
      // label4
      // 
      this.label4.AutoSize = true;
      this.label4.Location = new System.Drawing.Point(8, 122);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(44, 16);
      this.label4.TabIndex = 4;
      this.label4.Text = ResourceTextLookup.GetString(146);
      // 
      // txtKategorie
      // 
      this.txtKategorie.Location = new System.Drawing.Point(112, 8);
      this.txtKategorie.MaxLength = 100;
      this.txtKategorie.Name = "txtKategorie";
      this.txtKategorie.Size = new System.Drawing.Size(240, 20);
      this.txtKategorie.TabIndex = 2;
      this.txtKategorie.Text = "";
      // 
      // dtEinrueckZeit
      // 
      this.dtEinrueckZeit.CustomFormat = ResourceTextLookup.GetString(180);
      this.dtEinrueckZeit.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
      this.dtEinrueckZeit.Location = new System.Drawing.Point(112, 120);
      this.dtEinrueckZeit.Name = "dtEinrueckZeit";
      this.dtEinrueckZeit.Size = new System.Drawing.Size(240, 20);
      this.dtEinrueckZeit.TabIndex = 1;
      // 
      // btnOK
      // 
      this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.btnOK.Location = new System.Drawing.Point(168, 360);
      this.btnOK.Name = "btnOK";
      this.btnOK.Size = new System.Drawing.Size(88, 23);
      this.btnOK.TabIndex = 8;
      this.btnOK.Text = ResourceTextLookup.GetString(275);
      this.btnOK.Click += new System.EventHandler(this.btnUebernehmen_Click);
      // 
      // btnCancel
      // 
      this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.btnCancel.Location = new System.Drawing.Point(264, 360);
      this.btnCancel.Name = "btnCancel";
      this.btnCancel.Size = new System.Drawing.Size(88, 23);
      this.btnCancel.TabIndex = 9;
      this.btnCancel.Text = ResourceTextLookup.GetString(313);
      this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
      // 
      // cmbStandort
      // 
      this.cmbStandort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbStandort.Items.AddRange(new object[] {
            ResourceTextLookup.GetString(332),
            ResourceTextLookup.GetString(345),
            ResourceTextLookup.GetString(374),
            ResourceTextLookup.GetString(397),
            ResourceTextLookup.GetString(422)});
      this.cmbStandort.Location = new System.Drawing.Point(112, 40);
      this.cmbStandort.Name = "cmbStandort";
      this.cmbStandort.Size = new System.Drawing.Size(240, 21);
      this.cmbStandort.TabIndex = 24;
      this.cmbStandort.SelectedIndexChanged += new System.EventHandler(this.cmbStandort_SelectedIndexChanged);
      // 
      // cmbAuftrag
      // 
      this.cmbAuftrag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbAuftrag.Items.AddRange(new object[] {
            ResourceTextLookup.GetString(474),
            ResourceTextLookup.GetString(519),
            ResourceTextLookup.GetString(564),
            ResourceTextLookup.GetString(629),
            ResourceTextLookup.GetString(672)});
      this.cmbAuftrag.Location = new System.Drawing.Point(112, 64);
      this.cmbAuftrag.Name = "cmbAuftrag";
      this.cmbAuftrag.Size = new System.Drawing.Size(240, 21);
      this.cmbAuftrag.TabIndex = 25;
      // 
      // chkManuellEinzeit
      // 
      this.chkManuellEinzeit.Checked = true;
      this.chkManuellEinzeit.CheckState = System.Windows.Forms.CheckState.Checked;
      this.chkManuellEinzeit.Location = new System.Drawing.Point(8, 96);
      this.chkManuellEinzeit.Name = "chkManuellEinzeit";
      this.chkManuellEinzeit.Size = new System.Drawing.Size(344, 16);
      this.chkManuellEinzeit.TabIndex = 26;
      this.chkManuellEinzeit.Text = ResourceTextLookup.GetString(745);
      this.chkManuellEinzeit.CheckedChanged += new System.EventHandler(this.chkAutomatischSchicht_CheckedChanged);
      // 
      // dtAusrueckZeit
      // 
      this.dtAusrueckZeit.CustomFormat = ResourceTextLookup.GetString(180);
      this.dtAusrueckZeit.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
      this.dtAusrueckZeit.Location = new System.Drawing.Point(112, 144);
      this.dtAusrueckZeit.Name = "dtAusrueckZeit";
      this.dtAusrueckZeit.Size = new System.Drawing.Size(240, 20);
      this.dtAusrueckZeit.TabIndex = 27;
      // 
      // groupBox1
      // 
      this.groupBox1.Controls.Add(this.btnTruppEintragen);
      this.groupBox1.Controls.Add(this.lvwTMListe);
      this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.groupBox1.Location = new System.Drawing.Point(8, 176);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new System.Drawing.Size(344, 176);
      this.groupBox1.TabIndex = 28;
      this.groupBox1.TabStop = false;
      this.groupBox1.Text = ResourceTextLookup.GetString(830);
      // 
      // lvwTMListe
      // 
      this.lvwTMListe.CheckBoxes = true;
      this.lvwTMListe.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6});
      this.lvwTMListe.FullRowSelect = true;
      this.lvwTMListe.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
      this.lvwTMListe.Location = new System.Drawing.Point(8, 16);
      this.lvwTMListe.MultiSelect = false;
      this.lvwTMListe.Name = "lvwTMListe";
      this.lvwTMListe.Size = new System.Drawing.Size(328, 120);
      this.lvwTMListe.TabIndex = 0;
      this.lvwTMListe.View = System.Windows.Forms.View.Details;
      this.lvwTMListe.DoubleClick += new System.EventHandler(this.lvwMitglieder_DoubleClick);
      // 
      // columnHeader1
      // 
      this.columnHeader1.Text = "";
      this.columnHeader1.Width = 22;
      // 
      // columnHeader2
      // 
      this.columnHeader2.Text = ResourceTextLookup.GetString(922);
      this.columnHeader2.Width = 0;
      // 
      // columnHeader3
      // 
      this.columnHeader3.Text = ResourceTextLookup.GetString(925);
      this.columnHeader3.Width = 148;
      // 
      // columnHeader4
      // 
      this.columnHeader4.Text = ResourceTextLookup.GetString(934);
      this.columnHeader4.Width = 45;
      // 
      // columnHeader5
      // 
      this.columnHeader5.Text = ResourceTextLookup.GetString(945);
      this.columnHeader5.Width = 45;
      // 
      // columnHeader6
      // 
      this.columnHeader6.Text = ResourceTextLookup.GetString(950);
      this.columnHeader6.Width = 45;
      // 
      // btnTruppEintragen
      // 
      this.btnTruppEintragen.Enabled = false;
      this.btnTruppEintragen.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.btnTruppEintragen.Location = new System.Drawing.Point(224, 144);
      this.btnTruppEintragen.Name = "btnTruppEintragen";
      this.btnTruppEintragen.Size = new System.Drawing.Size(112, 23);
      this.btnTruppEintragen.TabIndex = 1;
      this.btnTruppEintragen.Text = ResourceTextLookup.GetString(872);
      this.btnTruppEintragen.Click += new System.EventHandler(this.btnTruppEintragen_Click);
      // 
      // BearbeiteTruppEinsatz
      // 
      this.AcceptButton = this.btnOK;
      this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
      this.CancelButton = this.btnCancel;
      this.ClientSize = new System.Drawing.Size(362, 392);
      this.ControlBox = false;
      this.Controls.Add(this.groupBox1);
      this.Controls.Add(this.dtAusrueckZeit);
      this.Controls.Add(this.chkManuellEinzeit);
      this.Controls.Add(this.txtKategorie);
      this.Controls.Add(this.label4);
      this.Controls.Add(this.label3);
      this.Controls.Add(this.label2);
      this.Controls.Add(this.label1);
      this.Controls.Add(this.lblTruppname);
      this.Controls.Add(this.cmbAuftrag);
      this.Controls.Add(this.cmbStandort);
      this.Controls.Add(this.btnCancel);
      this.Controls.Add(this.btnOK);
      this.Controls.Add(this.dtEinrueckZeit);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.Name = ResourceTextLookup.GetString(2625);
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = ResourceTextLookup.GetString(1002);
      this.groupBox1.ResumeLayout(false);
      this.ResumeLayout(false);

    }
    #endregion

    #region Listener

    /// <summary>
    /// btnCancel also carries DialogResult.Cancel, so closing here returns Cancel to the caller.
    /// </summary>
    private void btnCancel_Click(object sender, EventArgs e) {
      Close();
    }

    private void btnUebernehmen_Click(object sender, EventArgs e) {
      txtKategorie.Text = txtKategorie.Text.Trim();
      // Checks run in this order: a category that is empty after trimming, a checked start time
      // before dbNow or after the end time, and no checked member. Each failure shows a message,
      // focuses the control and returns before anything is written.
      if (string.Empty.Equals(txtKategorie.Text)) {
        MessageBox.Show(ResourceTextLookup.GetString(1035));
        txtKategorie.Focus();
        return;
      }
      if (this.chkManuellEinzeit.Checked) {
        if (dtEinrueckZeit.Value < this.dbNow) {
          MessageBox.Show(ResourceTextLookup.GetString(1088));
          dtEinrueckZeit.Focus();
          return;
        }
        if (dtEinrueckZeit.Value > dtAusrueckZeit.Value) {
          MessageBox.Show(ResourceTextLookup.GetString(1189));
          dtEinrueckZeit.Focus();
          return;
        }
      }

      if (this.lvwTMListe.CheckedItems.Count < 1) {
        MessageBox.Show(ResourceTextLookup.GetString(1284));
        lvwTMListe.Focus();
        return;
      }

      string quote = ResourceTextLookup.GetString(1373);
      string separator = ResourceTextLookup.GetString(1385);
      string nullValue = ResourceTextLookup.GetString(1376);
      string listSeparator = ResourceTextLookup.GetString(1813);

      // The category is escaped and wrapped in the quote string; the dropdowns are stored as plain
      // indexes.
      string myKategorie = String.Concat(quote, Database.Escape(txtKategorie.Text), quote);
      string myImStandort = cmbStandort.SelectedIndex.ToString();
      string myOrt = cmbAuftrag.SelectedIndex.ToString();
      // Both times stay nullValue unless the manual-time box is checked.
      string myEinrueckZeit = nullValue;
      string myAusrueckZeit = nullValue;

      if (this.chkManuellEinzeit.Checked) {
        DateTime einrueck = this.dtEinrueckZeit.Value;
        DateTime ausrueck = this.dtAusrueckZeit.Value;
        // Date and time are joined with the separator, using the current culture's short date and
        // long time formats.
        myEinrueckZeit = String.Concat(new string[] { quote, einrueck.ToShortDateString(), separator, einrueck.ToLongTimeString(), quote });
        myAusrueckZeit = String.Concat(new string[] { quote, ausrueck.ToShortDateString(), separator, ausrueck.ToLongTimeString(), quote });
      }

      Database.ExecuteNonQuery(String.Concat(new string[] {
        ResourceTextLookup.GetString(2668), myKategorie,
        ResourceTextLookup.GetString(1459), myImStandort,
        ResourceTextLookup.GetString(1488), myOrt,
        ResourceTextLookup.GetString(1509), myEinrueckZeit,
        ResourceTextLookup.GetString(1522), myAusrueckZeit,
        ResourceTextLookup.GetString(1535), iTruppenId.ToString() }));

      // Runs after the update and before any member rows are inserted, and is keyed by the same
      // id.
      Database.ExecuteNonQuery(ResourceTextLookup.GetString(2741) + iTruppenId.ToString());

      foreach (ListViewItem lvItem in this.lvwTMListe.CheckedItems) {
        int iZeit;
        try {
          // Text that does not parse becomes 0, for example an empty column 3 or a non-numeric
          // default from maxAirString.
          iZeit = int.Parse(lvItem.SubItems[3].Text);
        } catch {
          iZeit = 0;
        }
        string myAngabe1 = String.Concat(quote, Database.Escape(lvItem.SubItems[4].Text), quote);
        string myAngabe2 = String.Concat(quote, Database.Escape(lvItem.SubItems[5].Text), quote);

        string[] Eintrag = new string[11];
        Eintrag[0] = ResourceTextLookup.GetString(2840);
        Eintrag[1] = iTruppenId.ToString();
        Eintrag[2] = listSeparator;
        Eintrag[3] = lvItem.SubItems[1].Text;
        Eintrag[4] = listSeparator;
        // Writes nullValue when the value is 0 or cmbAuftrag is disabled; "300" with Auftrag
        // enabled is written as 300.
        Eintrag[5] = (iZeit == 0 || !this.cmbAuftrag.Enabled) ? nullValue : iZeit.ToString();
        Eintrag[6] = listSeparator;
        Eintrag[7] = myAngabe1;
        Eintrag[8] = listSeparator;
        Eintrag[9] = myAngabe2;
        Eintrag[10] = ResourceTextLookup.GetString(1818);
        Database.ExecuteNonQuery(string.Concat(Eintrag));
      }

      // OK is reported only after every statement has run.
      this.DialogResult = DialogResult.OK;
      Close();
    }

    private void cmbStandort_SelectedIndexChanged(object sender, EventArgs e) {
      // Index 0 disables cmbAuftrag and the member edit button; any other index enables both.
      if (this.cmbStandort.SelectedIndex == 0) {
        this.cmbAuftrag.Enabled = false;
        this.btnTruppEintragen.Enabled = false;
        return;
      }
      this.cmbAuftrag.Enabled = true;
      this.btnTruppEintragen.Enabled = true;
    }

    private void chkAutomatischSchicht_CheckedChanged(object sender, EventArgs e) {
      // Both pickers are editable only while the manual-time box is checked.
      this.dtEinrueckZeit.Enabled = this.chkManuellEinzeit.Checked;
      this.dtAusrueckZeit.Enabled = this.chkManuellEinzeit.Checked;
    }

    private void lvwMitglieder_DoubleClick(object sender, EventArgs e) {
      // The edit button is enabled only for a single selected, checked row, and only while
      // cmbAuftrag is enabled.
      if (this.lvwTMListe.SelectedItems.Count == 1 && this.lvwTMListe.SelectedItems[0].Checked) {
        this.btnTruppEintragen.Enabled = this.cmbAuftrag.Enabled;
        return;
      }
      this.btnTruppEintragen.Enabled = false;
    }

    private void btnTruppEintragen_Click(object sender, EventArgs e) {
      // The same guard is repeated here because the selection or check state can change after the
      // button was enabled.
      if (this.lvwTMListe.SelectedItems.Count != 1 || !this.lvwTMListe.SelectedItems[0].Checked) {
        return;
      }

      ListViewItem lvItem = this.lvwTMListe.SelectedItems[0];
      int iZeit;
      try {
        iZeit = int.Parse(lvItem.SubItems[3].Text);
      } catch {
        iZeit = 0;
      }

      // Opens the member dialog with the row's current values; only an OK result copies Druck, Pa
      // and Maske back into columns 3–5.
      BearbeiteTruppmitglied dlg = new BearbeiteTruppmitglied(false, iZeit, lvItem.SubItems[4].Text, lvItem.SubItems[5].Text);
      if (dlg.ShowDialog() != DialogResult.OK) {
        return;
      }
      lvItem.SubItems[3].Text = dlg.Druck.ToString();
      lvItem.SubItems[4].Text = Convert.ToString(dlg.Pa);
      lvItem.SubItems[5].Text = Convert.ToString(dlg.Maske);
    }

    #endregion
  }
}

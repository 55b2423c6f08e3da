/*
 * A modal dialog that lists rows from the Traeger table as checkable items and hands back the IDs
 * of the checked rows. The constructor fills the list either with the people active on a given
 * date or with everyone who has an entry date. The "select all" button widens the active-only list
 * to everyone and keeps existing checks. OK copies the hidden ID of each checked row into an array
 * that the caller reads through Selection after the dialog closes with DialogResult.OK.
 */
namespace FenlaLia.AtemschutzVerwaltung.v1.Formulare
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using VistaDB;
    using VistaDB.Provider;

    /// <summary>
    /// Summary description for SammelerfassungBelastung.
    /// </summary>
    public class SammelerfassungBelastung : System.Windows.Forms.Form
    {
        private System.Windows.Forms.ListView lvwAtemschutzTraeger;
        private System.Windows.Forms.Button cmdCancel;
        private System.Windows.Forms.Button cmdOK;
        private System.Windows.Forms.Button cmdSelectAll;
        private System.Windows.Forms.ColumnHeader colAtemschutzTraeger;
        private System.Windows.Forms.ColumnHeader colAtemschutzTraegerID;
        private System.Windows.Forms.ColumnHeader colDatumNerz;
        private System.Windows.Forms.ColumnHeader colNr;
        private System.Windows.Forms.ColumnHeader colTrupp;
        /// <summary>
        /// IDs of the checked rows. Only the OK handler sets this, so it stays null until OK is
        /// clicked.
        /// </summary>
        private int[] mlngSelection;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        #region Constructors

        public SammelerfassungBelastung(DateTime datum, bool nurAktive)
        {
            this.InitializeComponent();

            string sqlQuery;

            if (nurAktive)
            {
                // Keeps rows whose entry date is on or before the given date and whose exit date
                // is empty or on or after it.
                sqlQuery = "SELECT ID, Nachname, Vorname, Eintrittsdatum, Personalnummer FROM Traeger WHERE Eintrittsdatum <= '" + datum.ToString() + "' AND (Austritt IS NULL OR Austritt >= '" + datum.ToString() + "') ORDER BY Nachname, Vorname";
            }
            else
            {
                sqlQuery = "SELECT ID, Nachname, Vorname, Eintrittsdatum, Personalnummer FROM Traeger WHERE Eintrittsdatum IS NOT NULL ORDER BY Nachname, Vorname";
                // In this mode the list already holds every row with an entry date, so the button
                // that widens the list is hidden.
                this.cmdSelectAll.Visible = false;
            }

            VistaDBDataReader objDataReader = Database.GetDataReader(sqlQuery);

            while (objDataReader.Read())
            {
                ListView.ListViewItemCollection objCollection = this.lvwAtemschutzTraeger.Items;
                // Subitem order matches the column order. Index 0 is left empty for the checkbox
                // column, and index 1 holds the ID in a zero-width column so it stays hidden but
                // can still be read back. The name is shown as first name then last name.
                ListViewItem objItem = new ListViewItem(new string[]
                    {
                        "",
                        Convert.ToString(objDataReader.GetInt32(0)),
                        objDataReader.GetString(2) + " " + objDataReader.GetString(1),
                        Convert.ToString(objDataReader.GetDateTime(3)),
                        objDataReader.GetString(4)
                    });

                objCollection.Add(objItem);
            }

            objDataReader.Close();
        }

        #endregion

        #region Public Properties

        public int[] Selection
        {
            get
            {
                // Returns an empty array, never null, when OK was not clicked, for example after
                // Cancel.
                return this.mlngSelection == null ? new int[0] : this.mlngSelection;
            }
        }

        #endregion

        #region Protected Methods

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.cmdCancel = new System.Windows.Forms.Button();
            this.cmdOK = new System.Windows.Forms.Button();
            this.lvwAtemschutzTraeger = new System.Windows.Forms.ListView();
            this.colAtemschutzTraeger = new System.Windows.Forms.ColumnHeader();
            this.colAtemschutzTraegerID = new System.Windows.Forms.ColumnHeader();
            this.colDatumNerz = new System.Windows.Forms.ColumnHeader();
            this.colNr = new System.Windows.Forms.ColumnHeader();
            this.colTrupp = new System.Windows.Forms.ColumnHeader();
            this.cmdSelectAll = new System.Windows.Forms.Button();

            this.SuspendLayout();
            // 
            // cmdCancel
            // 
            this.cmdCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.cmdCancel.DialogResult = DialogResult.Cancel;
            this.cmdCancel.FlatStyle = FlatStyle.System;
            this.cmdCancel.Location = new Point(352, 456);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(88, 23);
            this.cmdCancel.TabIndex = 9;
            this.cmdCancel.Text = "Abbrechen";
            this.cmdCancel.Click += new EventHandler(this.cmdCancel_Click);
            // 
            // cmdOK
            // 
            this.cmdOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.cmdOK.FlatStyle = FlatStyle.System;
            this.cmdOK.Location = new Point(256, 456);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(88, 23);
            this.cmdOK.TabIndex = 8;
            this.cmdOK.Text = "OK";
            this.cmdOK.Click += new EventHandler(this.cmdOK_Click);
            // 
            // lvwAtemschutzTraeger
            // 
            this.lvwAtemschutzTraeger.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.lvwAtemschutzTraeger.CheckBoxes = true;
            this.lvwAtemschutzTraeger.Columns.AddRange(new ColumnHeader[]
                {
                    this.colAtemschutzTraeger, 
                    this.colAtemschutzTraegerID, 
                    this.colTrupp, 
                    this.colDatumNerz, 
                    this.colNr
                });
            this.lvwAtemschutzTraeger.FullRowSelect = true;
            this.lvwAtemschutzTraeger.Location = new Point(8, 8);
            this.lvwAtemschutzTraeger.MultiSelect = false;
            this.lvwAtemschutzTraeger.Name = "lvwAtemschutzTraeger";
            this.lvwAtemschutzTraeger.Size = new System.Drawing.Size(432, 440);
            this.lvwAtemschutzTraeger.TabIndex = 1;
            this.lvwAtemschutzTraeger.UseCompatibleStateImageBehavior = false;
            this.lvwAtemschutzTraeger.View = System.Windows.Forms.View.Details;
            // 
            // colAtemschutzTraeger
            // 
            this.colAtemschutzTraeger.Text = "";
            this.colAtemschutzTraeger.Width = 22;
            // 
            // colAtemschutzTraegerID
            // 
            this.colAtemschutzTraegerID.Text = "ID";
            this.colAtemschutzTraegerID.Width = 0;
            // 
            // colTrupp
            // 
            this.colTrupp.Text = "Personal";
            this.colTrupp.Width = 188;
            // 
            // colDatumNerz
            // 
            this.colDatumNerz.Text = "datum";
            this.colDatumNerz.Width = 100;
            // 
            // colNr
            // 
            this.colNr.Text = "Nr";
            this.colNr.Width = 100;
            // 
            // cmdSelectAll
            // 
            this.cmdSelectAll.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.cmdSelectAll.FlatStyle = FlatStyle.System;
            this.cmdSelectAll.Location = new Point(8, 456);
            this.cmdSelectAll.Name = "cmdSelectAll";
            this.cmdSelectAll.Size = new System.Drawing.Size(128, 24);
            this.cmdSelectAll.TabIndex = 10;
            this.cmdSelectAll.Text = "Alle auswählen";
            this.cmdSelectAll.Click += new EventHandler(this.cmdSelectAll_Click);
            // 
            // SammelerfassungBelastung
            // 
            this.AcceptButton = this.cmdOK;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(450, 488);
            this.Controls.Add(this.cmdSelectAll);
            this.Controls.Add(this.lvwAtemschutzTraeger);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdOK);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "SammelerfassungBelastung";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Atemschutzgeräteträger auswählen";
            this.ResumeLayout(false);
        }

        #endregion

        #region Control Events

        private void cmdCancel_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void cmdOK_Click(object sender, System.EventArgs e)
        {
            // Sized to the number of checked items; with three rows checked, this becomes a
            // three-element array filled in CheckedItems order.
            this.mlngSelection = new int[this.lvwAtemschutzTraeger.CheckedItems.Count];

            int intCounter = 0;
            foreach (ListViewItem objItem in this.lvwAtemschutzTraeger.CheckedItems)
            {
                // Reads the ID from the hidden column at subitem index 1, which the loading code
                // fills from the query's ID field.
                this.mlngSelection[intCounter] = Convert.ToInt32(objItem.SubItems[1].Text);
                intCounter++;
            }

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void cmdSelectAll_Click(object sender, System.EventArgs e)
        {
            // Records the IDs of the currently checked rows before the list is cleared, so the
            // rebuilt list can restore those checks.
            System.Collections.Specialized.ListDictionary objLists = new System.Collections.Specialized.ListDictionary();
            foreach (ListViewItem objItem in this.lvwAtemschutzTraeger.CheckedItems)
            {
                objLists.Add(objItem.SubItems[1].Text, true);
            }

            // Clears the list first; otherwise the rows that were already shown would appear twice
            // after the reload.
            this.lvwAtemschutzTraeger.Items.Clear();
            VistaDBDataReader objDataReader = Database.GetDataReader("SELECT ID, Nachname, Vorname, Eintrittsdatum, Personalnummer FROM Traeger WHERE Eintrittsdatum IS NOT NULL ORDER BY Nachname, Vorname");
            while (objDataReader.Read())
            {
                ListView.ListViewItemCollection objCollection = this.lvwAtemschutzTraeger.Items;
                ListViewItem objItem = new ListViewItem(new string[]
                    {
                        "",
                        Convert.ToString(objDataReader.GetInt32(0)),
                        objDataReader.GetString(2) + " " + objDataReader.GetString(1),
                        Convert.ToString(objDataReader.GetDateTime(3)),
                        objDataReader.GetString(4)
                    });

                objCollection.Add(objItem);
                // The ListDictionary indexer returns null for a key that is not present. For
                // example, if the row with ID 17 was checked before the reload, its freshly added
                // item, the last one in the list, is checked again.
                if (objLists[Convert.ToString(objDataReader.GetInt32(0))] != null)
                {
                    this.lvwAtemschutzTraeger.Items[this.lvwAtemschutzTraeger.Items.Count - 1].Checked = true;
                }
            }

            objDataReader.Close();
            // The list now holds every row with an entry date, so clicking the button a second
            // time would add nothing.
            this.cmdSelectAll.Visible = false;
        }

        #endregion
    }
}

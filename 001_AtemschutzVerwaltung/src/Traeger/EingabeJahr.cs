/*
 * Year dialog: the spinner starts at the current year, and OK copies the chosen year into jahr and
 * closes.
 */
using System;
using System.Windows.Forms;

namespace FenlaLia.AtemschutzVerwaltung.v1.Formulare
{
	/// <summary>
	/// Asks for the year whose Atemschutznachweis is printed.
	/// </summary>
	public partial class EingabeJahr :
		Form
	{
		public int jahr;

		public EingabeJahr()
		{
			InitializeComponent();
			// Set before the spinner, so a cancelled dialog leaves jahr at the current year.
			this.jahr = DateTime.Now.Year;
			this.nudJahr.Value = this.jahr;
		}

		public static EingabeJahr Instance()
		{
			return new EingabeJahr();
		}

		private void btnOk_Click(object sender, EventArgs e)
		{
			this.jahr = (int)this.nudJahr.Value;
			this.DialogResult = DialogResult.OK;
			this.Close();
		}
	}
}

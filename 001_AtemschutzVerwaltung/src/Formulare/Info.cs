/*
 * Shows an about dialog: the constructor sets the version and title labels from the executing
 * assembly's version, then FillInfo fills the customer label from a record read either from the
 * licence file, when that file exists, or from a version-info file. Each link click hands a mailto
 * or web address to Process.Start, and any exception is shown in a message box instead of
 * propagating. The data-folder button shows the text its call returns and then runs FillInfo
 * again, so the customer label is read anew.
 */
using System;
using System.Collections;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using FenlaLia.AtemschutzVerwaltung.v1.Startup;
using Singletons;

namespace FenlaLia.AtemschutzVerwaltung.v1.Formulare
{
	public partial class Info : System.Windows.Forms.Form
	{
		public Info()
		{
			InitializeComponent();

			AppVersion v = new AppVersion(Assembly.GetExecutingAssembly().GetName().Version);
			lblInfoVers.Text = v.ToString();
			lblTitle.Text = "Über Atemschutzverwaltung " + v;

			FillInfo();
		}

		private void FillInfo()
		{
			AssemblyRecord oInfo;
			// The licence file takes precedence; the version-info file is used only when no file
			// exists at the licence path.
			if (File.Exists(AppData.AppLicence.Kennung))
			{
				oInfo = new AssemblyRecord(OptionSet002.Second, AppData.AppLicence.Kennung, HerstellerInfo.File.ProdInfoIcon);
			}
			else
			{
				oInfo = new AssemblyRecord(OptionSet002.Fourth, PfadFile.Version.VersionInfoIconGross, HerstellerInfo.File.ProdInfoIcon);
			}
			bool k = oInfo.ReadInfo();

			if (oInfo.RsltVersionsInfo == ResultsInfo.Exists)
			{
				Hashtable hWerte = oInfo.GetVersionsHashtable(VersionsInfo.sKey_Bereich);
				// A non-empty customer entry counts as valid licence data; the label then reads
				// name, customer, and city on a second line, because format index 1 is the name
				// and index 0 the customer.
				if (!string.IsNullOrEmpty(hWerte[VersionsInfo.sKey_Kunde] as string))
				{
					lblInfoKunde.Text = CtlText.FromHtmlMasked(string.Format("{1} {0}\r\n{2}", hWerte[VersionsInfo.sKey_Kunde],
						hWerte[VersionsInfo.sKey_Name], hWerte[VersionsInfo.sKey_Stadt]));
				}
				else
				{
					// Without a customer entry, name and city are still shown, followed by two
					// lines asking for the licence to be read in again.
					lblInfoKunde.Text = CtlText.FromHtmlMasked(
						string.Format("{0} {1}\r\n*** Lizenzdaten ungültig ***\r\n*** Bitte neu einlesen ***", 
						hWerte[VersionsInfo.sKey_Name], hWerte[VersionsInfo.sKey_Stadt]));
				}
			}
			else
			{
				// Reached whenever the record does not report the version info as existing.
				lblInfoKunde.Text = Properties.Resources.VersionFileError;
			}
		}

		private void btnOk_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		// LinkLabel
		private void llblEmailSupport_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				System.Diagnostics.Process.Start("mailto:support@vendor.example");
			}
			catch (Exception ex)
			{
				DialogResult r = MessageBox.Show("Interner Fehler mailto: " + ex.ToString());
			}
		}

		// LinkLabel
		private void llblWebSite_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				System.Diagnostics.Process.Start("http://www.product.example");
			}
			catch (Exception ex)
			{
				DialogResult r = MessageBox.Show("Interner Fehler http://: " + ex);
			}
		}

		// LinkLabel
		private void llblEmailAufnahme_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				System.Diagnostics.Process.Start("mailto:aufnahme@product.example");
			}
			catch (Exception ex)
			{
				DialogResult r = MessageBox.Show("Interner Fehler http://: " + ex);
			}
		}

		private void btnCldMakeToClip_Click(object sender, EventArgs e)
		{
			DialogResult r = MessageBox.Show(AppData.DatenCldPfad.CopyCldLinkToClip());
			FillInfo();
		}
	}
}

using FenlaLia.AtemschutzVerwaltung.v1.Common;

namespace FenlaLia.AtemschutzVerwaltung.v1.Reports.Untauglich
{
	/// <summary>The carriers not fit for breathing apparatus (PA): the layout of <see cref="UntauglichCSA"/> with the PA condition.</summary>
	public class UntauglichPA : UntauglichCSA
	{
		public UntauglichPA( string[] gruppen )
			: base( gruppen )
		{
			this.FilterString = "[TauglichPA] = False" + this.FilterString.Substring( Messages.V0003.Length );
			this.titleLabel.Text = "Untauglichkeiten PA";
		}
	}
}

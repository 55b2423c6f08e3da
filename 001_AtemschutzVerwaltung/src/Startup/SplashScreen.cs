using System;
using System.Drawing;
using System.Windows.Forms;

namespace FenlaLia.AtemschutzVerwaltung.v1.Startup
{
    /// <summary>
    /// The texts the start screen shows.
    /// </summary>
    internal class SplashScreenData
    {
        private readonly SplashScreenLoader.SplashForm form;

        internal SplashScreenData(SplashScreenLoader.SplashForm form)
        {
            this.form = form;
        }

        public string Version { get { return form.version.Text; } set { form.Show(form.version, value); } }

        public string Copyright { get { return form.copyright.Text; } set { form.Show(form.copyright, value); } }

        public string Licensee { get { return form.licensee.Text; } set { form.Show(form.licensee, value); } }

        public string Organization { get { return form.organization.Text; } set { form.Show(form.organization, value); } }
    }

    /// <summary>
    /// The start screen: shown on the first use of <see cref="Data"/>, closed by <see cref="Close"/> (any number of times).
    /// </summary>
    internal static class SplashScreenLoader
    {
        private static SplashForm form;
        private static SplashScreenData data;

        public static SplashScreenData Data
        {
            get
            {
                if (form == null)
                {
                    form = new SplashForm();
                    data = new SplashScreenData(form);
                    form.Show();
                }
                return data;
            }
        }

        public static void Close()
        {
            if (form != null && !form.IsDisposed)
            {
                form.Close();
                form.Dispose();
            }
        }

        internal class SplashForm : Form
        {
            internal readonly Label version = new Label();
            internal readonly Label copyright = new Label();
            internal readonly Label licensee = new Label();
            internal readonly Label organization = new Label();

            public SplashForm()
            {
                FormBorderStyle = FormBorderStyle.FixedSingle;
                ControlBox = false;
                ShowInTaskbar = false;
                StartPosition = FormStartPosition.CenterScreen;
                ClientSize = new Size(420, 180);
                BackColor = Color.White;
                Text = "Atemschutzverwaltung";
                Label title = new Label { Text = "Atemschutzverwaltung", Font = new Font(Font.FontFamily, 16f, FontStyle.Bold), Location = new Point(20, 20), AutoSize = true };
                Controls.Add(title);
                Label[] lines = { version, licensee, organization, copyright };
                for (int i = 0; i < lines.Length; i++)
                {
                    lines[i].Location = new Point(20, 65 + i * 24);
                    lines[i].AutoSize = true;
                    Controls.Add(lines[i]);
                }
            }

            internal void Show(Label label, string text)
            {
                label.Text = text;
                Refresh();
            }
        }
    }
}

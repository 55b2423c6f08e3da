using System.Collections.Specialized;
using System.Net;

namespace FenlaLia.AtemschutzVerwaltung.v1.Klassen.OperatingSystemLog
{
    /// <summary>
    /// Client of the system-information web service: posts one row (the web service's HTTP POST form) to the address
    /// in the setting OperatingSystemLogUrl. Fails with a WebException when the service does not accept it.
    /// </summary>
    internal class OperatingSystemLog
    {
        public string Url = Global.Settings.OperatingSystemLogUrl;

        public void AddOperatingSystemLogRow(string login, string platform, string osVersion, string servicePack, string culture, string clrVersion, string appVersion)
        {
            NameValueCollection row = new NameValueCollection();
            row.Add("login", login);
            row.Add("platform", platform);
            row.Add("osVersion", osVersion);
            row.Add("servicePack", servicePack);
            row.Add("culture", culture);
            row.Add("clrVersion", clrVersion);
            row.Add("appVersion", appVersion);
            using (WebClient client = new WebClient())
            {
                client.UploadValues(Url + "/AddOperatingSystemLogRow", row);
            }
        }
    }
}

/*
 * Checks that system information is posted once to the web service and that a failed send is
 * reported. An HttpListener on the default address answers a single request on a background task
 * and records the path and body it received. The body is then read as form fields, and a second
 * send with nothing listening is expected to return false.
 */
using System.IO;
using System.Net;
using System.Threading.Tasks;
using System.Web;
using FenlaLia.AtemschutzVerwaltung.v1.Klassen;
using Xunit;

namespace AtemschutzVerwaltung.Tests
{
    /// <summary>Sending the system information to the web service at the address the settings hold (127.0.0.1:8765 by default).</summary>
    [Collection("Datenbank")]
    public class SystemInfoTests
    {
        [Fact]
        public void SystemInformationIsPostedOnceAndAFailedSendIsReported()
        {
            Assert.True(UpdateChecker.ShouldSendOperatingSytemInfo());

            string posted = null;
            using (HttpListener service = new HttpListener())
            {
                service.Prefixes.Add("http://127.0.0.1:8765/");
                service.Start();
                Task answer = Task.Run(() =>
                {
                    HttpListenerContext context = service.GetContext();
                    posted = context.Request.Url.AbsolutePath + "?" + new StreamReader(context.Request.InputStream).ReadToEnd();
                    context.Response.StatusCode = 200;
                    context.Response.Close();
                });
                Assert.True(UpdateChecker.SendOperatingSystemInfo());
                // The wait is capped at five seconds so the test cannot hang if no request
                // arrives.
                answer.Wait(5000);
            }

            Assert.StartsWith("/OperatingSystemLog.asmx/AddOperatingSystemLogRow?", posted);
            var row = HttpUtility.ParseQueryString(posted.Substring(posted.IndexOf('?') + 1));
            Assert.Equal("de-DE", row["culture"]);
            Assert.Equal(typeof(FenlaLia.AtemschutzVerwaltung.v1.Init).Assembly.GetName().Version.ToString(3), row["appVersion"]);
            Assert.False(UpdateChecker.ShouldSendOperatingSytemInfo());

            // The listener was disposed with its using block, so this send finds no service and
            // must report failure with false.
            Assert.False(UpdateChecker.SendOperatingSystemInfo());
        }
    }
}

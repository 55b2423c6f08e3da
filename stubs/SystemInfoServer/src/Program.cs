// Stand-in for the maker's system-information web service (OperatingSystemLog; own code written from the program's client).
using System;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Text;
using System.Web;

namespace SystemInfoServer
{
    /// <summary>
    /// Listens on 127.0.0.1:&lt;port&gt;, takes the rows that AddOperatingSystemLogRow posts and appends them, one line each
    /// (tab-separated), to a file. Usage: mono SystemInfoServer.exe &lt;port&gt; [file, default OperatingSystemLog.txt]
    /// </summary>
    internal static class Program
    {
        private static readonly string[] Fields = { "login", "platform", "osVersion", "servicePack", "culture", "clrVersion", "appVersion" };

        private static int Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.Error.WriteLine("usage: SystemInfoServer.exe <port> [file]");
                return 2;
            }
            string file = Path.GetFullPath(args.Length > 1 ? args[1] : "OperatingSystemLog.txt");
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + int.Parse(args[0]) + "/");
            listener.Start();
            Console.WriteLine("listening on 127.0.0.1:" + args[0] + ", rows go to " + file);
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                context.Response.StatusCode = Answer(context.Request, file);
                context.Response.Close();
            }
        }

        /// <summary>Stores a posted row; returns the HTTP status of the answer.</summary>
        private static int Answer(HttpListenerRequest request, string file)
        {
            if (request.HttpMethod != "POST" || !request.Url.AbsolutePath.EndsWith("/AddOperatingSystemLogRow"))
            {
                return 404;
            }
            NameValueCollection form;
            using (StreamReader reader = new StreamReader(request.InputStream, Encoding.UTF8))
            {
                form = HttpUtility.ParseQueryString(reader.ReadToEnd());
            }
            StringBuilder line = new StringBuilder(DateTime.Now.ToString("s"));
            foreach (string field in Fields)
            {
                if (form[field] == null)
                {
                    return 400;
                }
                line.Append('\t').Append(form[field].Replace('\t', ' ').Replace('\n', ' ').Replace('\r', ' '));
            }
            File.AppendAllText(file, line + Environment.NewLine);
            Console.WriteLine(line);
            return 200;
        }
    }
}

/*
 * Starts an external setup program for silent updates or interactive configuration, and reports a
 * fingerprint of the operating system, runtime and culture once per change. Check and Configure
 * only choose the command-line switches and hand them to RunSetup, which resolves the executable
 * next to the entry assembly. Code builds a query-style string from environment values.
 * ShouldSendOperatingSytemInfo compares that string with the one saved in Global.Settings, and
 * SendOperatingSystemInfo stores it after a successful upload, so callers ask first and send
 * second. Every public method passes an escaping exception to ExceptionLogger and rethrows it.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using App.Events;

namespace FenlaLia.AtemschutzVerwaltung.v1.Klassen
{
    public class UpdateChecker
    {
        /// <summary>
        /// Mirrors the native version-info layout, so the field order must stay as it is. The size
        /// field has to be filled in before the call, and the service-pack text comes back in a
        /// fixed buffer of 128 characters.
        /// </summary>
        public struct OSVERSIONINFO
        {
            public int dwOSVersionInfoSize;
            public int dwMajorVersion;
            public int dwMinorVersion;
            public int dwBuildNumber;
            public int dwPlatformId;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)]
            public string szCSDVersion;
        }
        /// <summary>
        /// Without a CharSet the ANSI form of the function is bound, which matches the ByValTStr
        /// buffer. The returned status is not checked by the caller.
        /// </summary>
        [DllImport("kernel32.Dll", EntryPoint = "GetVersionEx")]
        public static extern short GetVersionEx(ref OSVERSIONINFO o);

        /// <summary>
        /// Starts the setup executable from a fixed subfolder of the entry assembly's directory,
        /// passing it the given switches. If the start fails, it only shows a message asking for a
        /// manual download and returns normally. Errors while building the path go to
        /// ExceptionLogger together with both paths and are rethrown.
        /// </summary>
        private static void RunSetup(string parameters)
        {
            string myPath = null;
            string WinPath = null;
            try
            {
                myPath = System.IO.Path.GetDirectoryName(System.IO.Path.GetFullPath(Assembly.GetEntryAssembly().Location));
                WinPath = myPath + @"\DolphinBytes\AtemschutzVerwaltung.App\Feuerwehr-Verwaltung-Setup.exe";

                try
                {
                    Process aa = Process.Start(WinPath, parameters);
                }
                catch
                {
                    DialogResult a;
                    a = MessageBox.Show("Bitte laden Sie das Setup manuell vom folgenden Link herunter und führen es aus: https://update.fenlalia.de/dl/Feuerwehr-Verwaltung-Setup.exe.");
                }
            }
            catch (Exception ex)
            {
                ExceptionLogger.HandleExceptionEx(ex, parameters, myPath, WinPath);
                throw;
            }
        }

        public static void Check(bool silent = true)
        {
            try
            {
                string mode;
                // A non-silent run opens the setup's configuration, while the default runs it with
                // /Silent.
                if (silent == false)
                {
                    mode = "/Configure";
                }
                else
                {
                    mode = "/Silent";

                }

                RunSetup(mode);
            }
            catch (Exception ex)
            {
                ExceptionLogger.HandleException(ex, silent);
                throw;
            }
        }

        public static void Configure(IntPtr handle)
        {
            try
            {
                // The window handle is appended as its decimal value, so a handle of 0x1A2B gives
                // "/Configure /hWnd=6699".
                RunSetup("/Configure /hWnd=" + handle);
            }
            catch (Exception ex)
            {
                ExceptionLogger.HandleException(ex, handle);
                throw;
            }
        }

        /// <summary>
        /// Joins the platform, OS version, service-pack text, culture name and runtime version, in
        /// that order, into the five placeholders of a query-style string. The result is the
        /// fingerprint that the two reporting methods compare and save.
        /// </summary>
        private static string Code()
        {
            String platform = "", osVersion = "", servicePack = "", culture = "", clrVersion = "", myData = "";
            object[] values = null;
            try
            {
                platform = Environment.OSVersion.Platform.ToString();
                osVersion = Environment.OSVersion.Version.ToString();
                servicePack = GetOSWin();
                culture = CultureInfo.CurrentCulture.Name;
                clrVersion = Environment.Version.ToString();

                values = new object[] { platform, osVersion, servicePack, culture, clrVersion };
                myData = String.Format("appName={0}&appVersion={1}&osVersion={2}&bVer={3}&osWinVer={4}", values);

                return myData;
            }
            catch (Exception ex)
            {
                ExceptionLogger.HandleExceptionEx(ex, platform, osVersion, servicePack, culture, clrVersion, myData, values);
                throw;
            }
        }

        public static bool ShouldSendOperatingSytemInfo()
        {
            try
            {
                // Without internet permission nothing is sent, and Code is not evaluated.
                if (Global.Settings.InternetAccess == false) return false;

                // Wenn diese Systemdaten bereits übermittelt wurden,
                // ist eine erneute Meldung nicht notwendig.
                if (Global.Settings.LastInternetSuccess == Code()) return false;

                return true;
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogException(ex);
                throw;
            }
        }

        public static bool SendOperatingSystemInfo()
        {
            String platform = null, osVersion = null, appVersion = null, clrVersion = null, servicePack = null, culture = null;
            OperatingSystemLog.OperatingSystemLog d = null;
            bool success = false;
            try
            {
                try
                {
                    // Daten erfassen
                    platform = Environment.OSVersion.Platform.ToString();
                    osVersion = Environment.OSVersion.Version.ToString();
                    appVersion = Assembly.GetExecutingAssembly().GetName().Version.ToString(3);
                    clrVersion = Environment.Version.ToString();
                    servicePack = GetOSWin();
                    culture = CultureInfo.CurrentCulture.Name;

                    // Daten übermitteln
                    d = new OperatingSystemLog.OperatingSystemLog();
                    // The row is sent under the current login. A failed upload leaves the old
                    // fingerprint in place, so the next ShouldSendOperatingSytemInfo call returns
                    // true again.
                    d.AddOperatingSystemLogRow(LoginPlusCredentials.Login(), platform, osVersion, servicePack, culture, clrVersion, appVersion);

                    // If Save throws, the new fingerprint is already in the in-memory settings and
                    // the method still returns false.
                    Global.Settings.LastInternetSuccess = Code();
                    Global.Settings.Save();
                    success = true;
                }
                catch
                {
                    // Any failure while collecting, sending or saving is reported as false instead
                    // of being thrown.
                    success = false;
                }

                return success;
            }
            catch (Exception ex)
            {
                ExceptionLogger.LogException(ex, platform, osVersion, appVersion, clrVersion, servicePack, culture, d, success);
                throw;
            }
        }


        private static string GetOSWin()
        {
            OSVERSIONINFO osVer=default(OSVERSIONINFO);

            try
            {

                // The native call reads this size to tell which structure version it was given, so
                // it must be set before the call.
                osVer.dwOSVersionInfoSize = Marshal.SizeOf(typeof(OSVERSIONINFO));
                GetVersionEx(ref osVer);

                // An empty service-pack string is reported as "-", the same text returned when the
                // native call is unavailable.
                if (osVer.szCSDVersion == "") return "-";
                
                return osVer.szCSDVersion;
            }
            catch (Exception ex) when (ex is DllNotFoundException || ex is EntryPointNotFoundException)
            {
                // GetVersionEx gibt es nur unter Windows: dort ohne Service Pack.
                return "-";
            }
            catch (Exception ex)
            {
                ExceptionLogger.HandleException(ex, osVer);
                throw;
            }
        }
    }
}

/*
 * Launches the Windows Installer, msiexec from the system folder, to install a package in the
 * current directory. It adds a language transform chosen from the current thread's culture. Main
 * builds the command line by checking mainland and Singapore Chinese first, then any other
 * Chinese, then a fixed list of two-letter codes, and otherwise falls back to a plain install. It
 * then checks again that the executable exists and starts it. Any exception is reported in a
 * message box instead of being rethrown.
 */
using System;
using System.Threading;
using System.Diagnostics;
using System.IO;
using System.Windows;
using System.Globalization;

class BootstrapWrapper
{
    /// <summary>
    /// Held in a static field and configured entirely inside Main; it is started once and never
    /// waited on, so the program exits as soon as msiexec has been launched.
    /// </summary>
    static Process bstrap = new Process();

    static void Main()
    {
        try
        {
            string inputArg = "RENBELIXPowerSeries.msi";

            CultureInfo CurrentCultureInfo = Thread.CurrentThread.CurrentCulture;

            // Built from the system folder, e.g. C:\Windows\System32\msiexec.exe, rather than
            // relying on the PATH search.
            bstrap.StartInfo.FileName = Environment.GetFolderPath(Environment.SpecialFolder.System) + "\\msiexec.exe";
            //Check to see if the executable at the path actually exists
            if (!File.Exists(bstrap.StartInfo.FileName))
                MessageBox.Show(Setup.Properties.Resources.BOOTSTRAPPER_NOT_FOUND + bstrap.StartInfo.FileName,
                    Setup.Properties.Resources.WARNING, MessageBoxButton.OK, MessageBoxImage.Warning);
            else
            {
                // ToString on a CultureInfo returns its name, such as "zh-CN". This test must come
                // before the generic "zh" branch, or zh-CN and zh-SG would receive the zh-TW
                // transform.
                if (CurrentCultureInfo.ToString().Equals("zh-CN") || CurrentCultureInfo.ToString().Equals("zh-SG"))
                {
                    // Paths resolve against the current directory, e.g.
                    // <cwd>\zh-CN\RENBELIXPowerSeries.mst; the base name is the text before the
                    // first dot, so the package name needs a dot or Substring throws.
                    string transform = Path.GetFullPath("zh-CN\\") + inputArg.Substring(0, inputArg.IndexOf('.')) + ".mst";
                    bstrap.StartInfo.Arguments = "/i \"" + Path.GetFullPath(inputArg) + "\" TRANSFORMS=\"" + transform + "\"";
                }
                else if (CurrentCultureInfo.TwoLetterISOLanguageName.Equals("zh"))
                {
                    string transform = Path.GetFullPath("zh-TW\\") + inputArg.Substring(0, inputArg.IndexOf('.')) + ".mst";
                    bstrap.StartInfo.Arguments = "/i \"" + Path.GetFullPath(inputArg) + "\" TRANSFORMS=\"" + transform + "\"";
                }
                else if (CurrentCultureInfo.TwoLetterISOLanguageName.Equals("ar") || CurrentCultureInfo.TwoLetterISOLanguageName.Equals("cs")
                      || CurrentCultureInfo.TwoLetterISOLanguageName.Equals("da") || CurrentCultureInfo.TwoLetterISOLanguageName.Equals("de")
                      || CurrentCultureInfo.TwoLetterISOLanguageName.Equals("es") || CurrentCultureInfo.TwoLetterISOLanguageName.Equals("fr")
                      || CurrentCultureInfo.TwoLetterISOLanguageName.Equals("hu") || CurrentCultureInfo.TwoLetterISOLanguageName.Equals("it")
                      || CurrentCultureInfo.TwoLetterISOLanguageName.Equals("ja") || CurrentCultureInfo.TwoLetterISOLanguageName.Equals("ko")
                      || CurrentCultureInfo.TwoLetterISOLanguageName.Equals("nl") || CurrentCultureInfo.TwoLetterISOLanguageName.Equals("pl")
                      || CurrentCultureInfo.TwoLetterISOLanguageName.Equals("pt") || CurrentCultureInfo.TwoLetterISOLanguageName.Equals("ru")
                      || CurrentCultureInfo.TwoLetterISOLanguageName.Equals("sv") || CurrentCultureInfo.TwoLetterISOLanguageName.Equals("tr"))
                {
                    // The transform folder is named by the two-letter code, e.g.
                    // <cwd>\de\RENBELIXPowerSeries.mst.
                    string transform = Path.GetFullPath(CurrentCultureInfo.TwoLetterISOLanguageName + "\\") + inputArg.Substring(0, inputArg.IndexOf('.')) + ".mst";
                    bstrap.StartInfo.Arguments = "/i \"" + Path.GetFullPath(inputArg) + "\" TRANSFORMS=\"" + transform + "\"";
                }
                else
                {
                    // Unlisted cultures such as en-US get no TRANSFORMS property, so the package
                    // installs with its own default language.
                    bstrap.StartInfo.Arguments = "/i \"" + Path.GetFullPath(inputArg) + "\"";
                }

                bstrap.StartInfo.UseShellExecute = false;
                bstrap.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
                bstrap.StartInfo.CreateNoWindow = false;
                bstrap.StartInfo.Verb = "runas";
                //Check to see if the executable at the path actually exists
                if (!File.Exists(bstrap.StartInfo.FileName))
                    MessageBox.Show(Setup.Properties.Resources.BOOTSTRAPPER_NOT_FOUND + bstrap.StartInfo.FileName,
                        Setup.Properties.Resources.WARNING, MessageBoxButton.OK, MessageBoxImage.Warning);
                else
                {
                    // Start returns once msiexec has been launched; the installer's outcome and
                    // exit code are not read here.
                    bstrap.Start();
                }
            }
        }
        catch (Exception exception)
        {
            // Concatenating the exception uses its ToString, so the box shows the type, message
            // and stack trace.
            MessageBox.Show("Exception: " + exception);
        }
    }
}

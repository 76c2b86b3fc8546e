/*
 * Builds the service executable's full path from this program's own location, then hands it to the
 * managed installer, adding the uninstall switch when asked. An unrecognised argument does
 * nothing, and any exception is printed instead of rethrown.
 */
using System;
using System.Configuration.Install;
using IO = System.IO;
using Reflection = System.Reflection;
namespace ServiceInstaller
{
    class Program
    {
        static string LicenceServiceFileName = "MelrizaLicenseServerService.exe";
        /// <summary>
        /// Installs or uninstalls the licence server service located next to this program.
        /// Usage: --install or --uninstall
        /// </summary>
        /// <param name="args"></param>
        static void Main(string[] args)
        {
            try
            {
                // Arguments are joined with no separator, so only a lone exact flag matches; for
                // example, "--install" plus "x" becomes "--installx" and goes to the default case.
                string join = string.Concat(args);

                string serverFileLocation = Reflection.Assembly.GetExecutingAssembly().Location;
                // Keeps everything up to and including the last separator, so
                // "C:\Svc\Installer.exe" becomes "C:\Svc\".
                serverFileLocation = serverFileLocation.Substring(0, serverFileLocation.LastIndexOf(IO.Path.DirectorySeparatorChar) + 1);
                serverFileLocation += LicenceServiceFileName;

                switch (join)
                {
                    case "--install":
                        ManagedInstallerClass.InstallHelper(new string[] { serverFileLocation });
                        break;
                    case "--uninstall":
                        // "/u" puts the helper into uninstall mode for the same executable path.
                        ManagedInstallerClass.InstallHelper(new string[] { "/u", serverFileLocation });
                        break;
                    default:
                        break;

                }
            }
            catch (Exception exception)
            {
                // Main still returns normally after an install or uninstall failure.
                Console.WriteLine("Ignoring possible exception: " + exception);
            }
        }
    }
}

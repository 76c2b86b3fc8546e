// Stand-in for the licence server service and its Windows service registration.
using System;
using System.Collections;
using System.ComponentModel;
using System.Configuration.Install;
namespace MelrizaLicenseServerService
{
    [RunInstaller(true)]
    public class ProjectInstaller : Installer
    {
        public override void Install(IDictionary stateSaver)
        {
            Console.WriteLine("Installed " + GetType().Assembly.Location);
        }
        public override void Uninstall(IDictionary savedState)
        {
            Console.WriteLine("Uninstalled " + GetType().Assembly.Location);
        }
    }
}

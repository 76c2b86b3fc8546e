// Replaces the framework's ManagedInstallerClass, which Mono leaves unimplemented.
using System.ComponentModel;
namespace System.Configuration.Install
{
    public static class ManagedInstallerClass
    {
        public static void InstallHelper(string[] args)
        {
            foreach (Type type in Reflection.Assembly.LoadFrom(args[args.Length - 1]).GetExportedTypes())
            {
                if (TypeDescriptor.GetAttributes(type).Contains(RunInstallerAttribute.Yes))
                {
                    Installer installer = (Installer)Activator.CreateInstance(type);
                    if (args[0] == "/u")
                    {
                        installer.Uninstall(null);
                    }
                    else
                    {
                        // No Commit or Rollback follows Install here, unlike .NET Framework, which
                        // commits or rolls back.
                        installer.Install(new Collections.Hashtable());
                    }
                }
            }
        }
    }
}

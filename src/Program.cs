using System;
using System.Configuration;
using System.IO;
using System.Windows.Forms;

namespace CapKey
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();

            // The user hotkeys exist only as dynamic properties, so they are registered before the
            // window reads them: from an older version on this version's first run, else from the
            // current user.config.
            var userConfig = new FileInfo(ConfigurationManager.OpenExeConfiguration(
                ConfigurationUserLevel.PerUserRoamingAndLocal).FilePath);
            if (!userConfig.Exists && userConfig.Directory.Parent.Exists)
                DynSettingsController.UpgradeFromPreviousVersion();
            else
                DynSettingsController.LoadCustomHooks();

            Application.Run(new Settings());
        }
    }
}

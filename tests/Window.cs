using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace CapKey.Tests
{
    /// <summary>
    /// Opens the settings window and reaches its controls and handlers as a user's actions do.
    /// </summary>
    static class Window
    {
        /// <summary>
        /// The user.config path that ConfigurationManager reports, which the hotkey loading reads.
        /// </summary>
        internal static readonly string Reported = ConfigurationManager.OpenExeConfiguration(
            ConfigurationUserLevel.PerUserRoamingAndLocal).FilePath;

        /// <summary>
        /// Starts a test from the defaults, with no user hotkeys and no user.config at the reported path.
        /// </summary>
        internal static void ResetSettings()
        {
            Properties.Settings1.Default.Reset();
            foreach (var sp in Properties.CustomHooks.Default.Properties.Cast<SettingsProperty>()
                .Where(x => x.Name.StartsWith("usr_")).ToList())
                Properties.CustomHooks.Default.Properties.Remove(sp.Name);
            Properties.CustomHooks.Default.Reload();
            var reported = new FileInfo(Reported).Directory.Parent;
            if (reported.Exists) reported.Delete(true);
        }

        internal static T Control<T>(Settings form, string field)
        {
            return (T)typeof(Settings).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        internal static Settings Open()
        {
            var form = new Settings();
            form.Show();
            Application.DoEvents();
            return form;
        }

        internal static void Press(Settings form, string box, Keys keyData)
        {
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(Control<TextBox>(form, box), new object[] { new KeyEventArgs(keyData) });
        }

        internal static void Click(Settings form, string button)
        {
            Control<Button>(form, button).PerformClick();
        }
    }
}

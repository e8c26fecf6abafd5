/*
 * Each user hotkey is stored as four CustomHooks settings named usr_<name>_Name, _String, _Hook
 * and _Mod, where spaces in the name become dashes. These tests create the settings either by
 * filling the settings window's grid and saving, or by writing a user.config by hand, then run
 * DynSettingsController and read each setting back by name through Hook.
 */
using System.Configuration;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static CapKey.Tests.Window;

namespace CapKey.Tests
{
    /// <summary>
    /// The user's own hotkeys: saved from the grid, loaded at start and upgraded from an older version.
    /// </summary>
    [Collection("Settings")]
    public class UserHotkeyTests
    {
        public UserHotkeyTests()
        {
            ResetSettings();
        }

        static object Hook(string name)
        {
            return Properties.CustomHooks.Default[name];
        }

        /// <summary>
        /// Writes a user.config holding one user hotkey, as the settings provider stores it.
        /// </summary>
        static void WriteHookConfig(string path, string name, string hotkey, string key, string mod)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            // Spaces become dashes in the setting names, so "My Hook" gives usr_My-Hook_Name.
            string dashed = name.Replace(' ', '-');
            string setting = "<setting name=\"{0}\" serializeAs=\"String\"><value>{1}</value></setting>";
            // The hook and modifier are written as plain text such as "F5" and "Control", which
            // the settings must turn back into Keys and ModifierKeys values.
            File.WriteAllText(path, "<?xml version=\"1.0\" encoding=\"utf-8\"?><configuration><configSections>"
                + "<sectionGroup name=\"userSettings\" type=\"System.Configuration.UserSettingsGroup, System\">"
                + "<section name=\"CapKey.Properties.CustomHooks\" type=\"System.Configuration.ClientSettingsSection, System\" />"
                + "</sectionGroup></configSections><userSettings><CapKey.Properties.CustomHooks>"
                + string.Format(setting, "baseName", "")
                + string.Format(setting, "usr_" + dashed + "_Name", name)
                + string.Format(setting, "usr_" + dashed + "_String", hotkey)
                + string.Format(setting, "usr_" + dashed + "_Hook", key)
                + string.Format(setting, "usr_" + dashed + "_Mod", mod)
                + "</CapKey.Properties.CustomHooks></userSettings></configuration>");
        }

        [Fact]
        public void SaveStoresEachGridRowOnce()
        {
            var form = Open();
            var grid = Control<DataGridView>(form, "dataGridView1");
            // Foobar, Foo_Bar and Foo share a prefix but must get separate settings. "My Hook"
            // appears twice, and the first row (CTRL+F5) is the one that must be kept.
            grid.Rows.Add("My Hook", "CTRL+F5");
            grid.Rows.Add("Other", "F7");
            grid.Rows.Add("Foobar", "F6");
            grid.Rows.Add("Foo_Bar", "F11");
            grid.Rows.Add("Foo", "SHIFT+F2");
            grid.Rows.Add("My Hook", "F8");

            Click(form, "button_save");
            // Reload drops the values held in memory, so the asserts read what the save wrote.
            Properties.CustomHooks.Default.Reload();

            Assert.Equal(new object[] { "My Hook", "CTRL+F5", Keys.F5, ModifierKeys.Control },
                new[] { Hook("usr_My-Hook_Name"), Hook("usr_My-Hook_String"), Hook("usr_My-Hook_Hook"), Hook("usr_My-Hook_Mod") });
            Assert.Equal(new object[] { Keys.F7, ModifierKeys.None }, new[] { Hook("usr_Other_Hook"), Hook("usr_Other_Mod") });
            Assert.Equal(new object[] { Keys.F6, Keys.F11, Keys.F2, ModifierKeys.Shift },
                new[] { Hook("usr_Foobar_Hook"), Hook("usr_Foo_Bar_Hook"), Hook("usr_Foo_Hook"), Hook("usr_Foo_Mod") });
            // Five distinct names with four settings each give 20; a second set of settings for
            // the repeated name would raise the count.
            Assert.Equal(20, Properties.CustomHooks.Default.Properties.Cast<SettingsProperty>().Count(x => x.Name.StartsWith("usr_")));
        }

        [Fact]
        public void LoadCustomHooksRegistersTheStoredHotkeysForTheGrid()
        {
            // The file goes to the reported path, which is where LoadCustomHooks reads.
            WriteHookConfig(Reported, "Test Key", "CTRL+F5", "F5", "Control");

            DynSettingsController.LoadCustomHooks();

            Assert.Equal(new object[] { "Test Key", "CTRL+F5", Keys.F5, ModifierKeys.Control },
                new[] { Hook("usr_Test-Key_Name"), Hook("usr_Test-Key_String"), Hook("usr_Test-Key_Hook"), Hook("usr_Test-Key_Mod") });
            // The window must list the loaded hotkey as the grid's first row, with name and text.
            using (var form = new Settings())
            {
                var row = Control<DataGridView>(form, "dataGridView1").Rows[0];
                Assert.Equal(new object[] { "Test Key", "CTRL+F5" }, new[] { row.Cells[0].Value, row.Cells[1].Value });
            }
        }

        [Fact]
        public void UpgradeTakesTheNewestOlderVersionAndSavesIt()
        {
            var versions = Path.GetDirectoryName(Path.GetDirectoryName(Reported));
            WriteHookConfig(Path.Combine(versions, "0.5.0.0", "user.config"), "Oldest", "F2", "F2", "None");
            WriteHookConfig(Path.Combine(versions, "0.9.0.0", "user.config"), "Old", "ALT+F4", "F4", "Alt");
            WriteHookConfig(Path.Combine(versions, "9.0.0.0", "user.config"), "Newer", "F9", "F9", "None");

            DynSettingsController.UpgradeFromPreviousVersion();
            Properties.CustomHooks.Default.Reload();

            Assert.Equal(new object[] { "Old", Keys.F4, ModifierKeys.Alt },
                new[] { Hook("usr_Old_Name"), Hook("usr_Old_Hook"), Hook("usr_Old_Mod") });
            // Only Old's four settings may exist, so no settings from the Oldest or Newer files
            // are registered.
            Assert.Equal(new[] { "usr_Old_Hook", "usr_Old_Mod", "usr_Old_Name", "usr_Old_String" },
                Properties.CustomHooks.Default.Properties.Cast<SettingsProperty>().Select(x => x.Name)
                    .Where(x => x.StartsWith("usr_")).OrderBy(x => x));
        }
    }
}

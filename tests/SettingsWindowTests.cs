/*
 * Each test drives a live Settings window through the Window helpers: it stores values in
 * Settings1, opens the window, presses keys or clicks buttons through the controls' own handlers,
 * then checks the control text and the stored settings. Settings1.Default keeps its values across
 * tests, so every test starts from ResetSettings. Sharing the "Settings" collection keeps xUnit
 * from running these tests in parallel with the other test class.
 */
using System.Windows.Forms;
using Xunit;
using static CapKey.Tests.Window;

namespace CapKey.Tests
{
    /// <summary>
    /// The settings window's jobs, driven through its own controls and handlers.
    /// The settings are process-wide singletons, so every test class shares this collection.
    /// </summary>
    [Collection("Settings")]
    public class SettingsWindowTests
    {
        public SettingsWindowTests()
        {
            // xUnit builds a new instance for each test, so this reset runs before every test.
            ResetSettings();
        }

        [Fact]
        public void StoredValuesAppearInTheControls()
        {
            // These values are stored before the window exists and the window is never shown, so
            // construction alone must put them into the controls.
            Properties.Settings1.Default.alarmSound = 1;
            Properties.Settings1.Default.volume = 30;
            Properties.Settings1.Default.hotkeyString = "ALT+F2";
            Properties.Settings1.Default.cHook4Name = "Lap";

            using (var form = new Settings())
            {
                Assert.Equal(1, Control<ComboBox>(form, "alarmSound_comboBox1").SelectedIndex);
                Assert.Equal(30, Control<TrackBar>(form, "volumeSlider").Value);
                Assert.Equal("ALT+F2", Control<TextBox>(form, "textBox1").Text);
                Assert.Equal("Lap", Control<TextBox>(form, "textBox_cl4_name").Text);
            }
        }

        [Fact]
        public void PressedHotkeyIsShownAndSaved()
        {
            var form = Open();
            // ControlKey with Control is the Ctrl key pressed by itself; a modifier with no main
            // key must show "None".
            Press(form, "textBox1", Keys.ControlKey | Keys.Control);
            Assert.Equal("None", Control<TextBox>(form, "textBox1").Text);

            Press(form, "textBox1", Keys.F5 | Keys.Control);
            Press(form, "textBox2", Keys.F6 | Keys.Alt);
            Press(form, "textBox_cl2_hotkey", Keys.F3 | Keys.Shift);
            // Presses with two modifiers: the later asserts still expect CTRL+F5 and SHIFT+F3, so
            // such a press leaves the box unchanged.
            Press(form, "textBox1", Keys.F7 | Keys.Control | Keys.Shift);
            Press(form, "textBox_cl2_hotkey", Keys.F4 | Keys.Control | Keys.Alt);
            Assert.Equal("CTRL+F5", Control<TextBox>(form, "textBox1").Text);
            Assert.Equal("ALT+F6", Control<TextBox>(form, "textBox2").Text);
            Assert.Equal("SHIFT+F3", Control<TextBox>(form, "textBox_cl2_hotkey").Text);

            Click(form, "button_save");
            var saved = Properties.Settings1.Default;
            // One press is saved as three settings, for example CTRL+F5 as Keys.F5,
            // ModifierKeys.Control and the text "CTRL+F5"; textBox2 maps to hotkeyTimer and
            // textBox_cl2_hotkey to cHook2.
            Assert.Equal(new object[] { Keys.F5, ModifierKeys.Control, "CTRL+F5" }, new object[] { saved.hotkey, saved.hotkeymod, saved.hotkeyString });
            Assert.Equal(new object[] { Keys.F6, ModifierKeys.Alt }, new object[] { saved.hotkeyTimer, saved.hotkeyTimermod });
            Assert.Equal(new object[] { Keys.F3, ModifierKeys.Shift }, new object[] { saved.cHook2, saved.cHook2Mod });
        }

        [Fact]
        public void UnsetShowsAndStoresNone()
        {
            Properties.Settings1.Default.cHook3 = Keys.F9;
            Properties.Settings1.Default.cHook3Mod = ModifierKeys.Alt;
            Properties.Settings1.Default.cHook3String = "ALT+F9";
            // cHook5 checks that unset3 clears only hook 3.
            Properties.Settings1.Default.cHook5 = Keys.F8;
            var form = Open();

            Click(form, "button_unset3");
            Assert.Equal("None", Control<TextBox>(form, "textBox_cl3_hotkey").Text);

            Click(form, "button_save");
            Assert.Equal(new object[] { Keys.None, ModifierKeys.None, "None" },
                new object[] { Properties.Settings1.Default.cHook3, Properties.Settings1.Default.cHook3Mod, Properties.Settings1.Default.cHook3String });
            Assert.Equal(Keys.F8, Properties.Settings1.Default.cHook5);
        }

        [Fact]
        public void ExportCheckBoxesEnableTheSaveFolderControls()
        {
            var form = Open();
            var autoExport = Control<CheckBox>(form, "checkBox_autoExport");
            var saveLoc = Control<CheckBox>(form, "checkBox_SaveLoc");
            var path = Control<TextBox>(form, "textBox_savePath");
            var browse = Control<Button>(form, "button_SaveFileBrowse");
            // The expected states show the rule: checkBox_SaveLoc is enabled only while autoExport
            // is checked, and the path box and browse button only while both are checked.
            System.Func<bool[]> state = () => new[] { saveLoc.Enabled, path.Enabled, browse.Enabled };
            Assert.Equal(new[] { false, false, false }, state());

            saveLoc.Checked = true;
            Assert.Equal(new[] { false, false, false }, state());
            autoExport.Checked = true;
            Assert.Equal(new[] { true, true, true }, state());
            saveLoc.Checked = false;
            Assert.Equal(new[] { true, false, false }, state());
            autoExport.Checked = false;
            Assert.Equal(new[] { false, false, false }, state());
            form.Close();

            // Reopening with both flags stored as true checks the state that loading sets, not
            // only the state that the checkbox events set.
            Properties.Settings1.Default.autoExport = true;
            Properties.Settings1.Default.boolSaveLoc = true;
            form = Open();
            Assert.Equal(new[] { true, true, true },
                new[] { Control<CheckBox>(form, "checkBox_SaveLoc").Enabled, Control<TextBox>(form, "textBox_savePath").Enabled, Control<Button>(form, "button_SaveFileBrowse").Enabled });
            form.Close();
        }

        [Fact]
        public void SaveStoresTheWindowRaisesEvtFrmAfterSavingAndCloses()
        {
            var form = Open();
            Control<TrackBar>(form, "volumeSlider").Value = 70;
            Control<CheckBox>(form, "checkBox1").Checked = true;
            Control<TextBox>(form, "textBox3").Text = "%CCYY";
            int? volumeOnDisk = null;
            // A new Settings1 instance loads what was written to disk rather than Default's values
            // in memory, so 70 here proves that the save ran before evtFrm fired.
            form.evtFrm += () => volumeOnDisk = new Properties.Settings1().volume;

            Click(form, "button_save");

            Assert.Equal(70, volumeOnDisk);
            Assert.True(Properties.Settings1.Default.checkUpdateOnLaunch);
            Assert.Equal("%CCYY", Properties.Settings1.Default.filenameFormatting);
            // A non-modal form that has been shown is disposed when it closes, so IsDisposed shows
            // that the save closed the window.
            Assert.True(form.IsDisposed);
        }
    }
}

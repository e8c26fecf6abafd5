/*
 * A settings dialog that loads stored preferences into its controls, lets the user capture hotkeys
 * by pressing them, and writes everything back when Save is clicked. The jHooks object is the
 * shared working state: the constructor fills it with the stored key and modifier pair for each
 * fixed hotkey, the key-down and unset handlers replace entries, and the save handler converts the
 * entries back into settings. Custom labeled hooks live in the grid as name and display-text
 * pairs. On save they are rebuilt in the CustomHooks store as four properties per name, cloned
 * from base templates. After saving, the form raises evtFrm and closes itself.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Configuration;
using System.Linq;
using System.Windows.Forms;

namespace CapKey
{
    internal partial class Settings : Form
    {
        /// <summary>
        /// Raised by the save handler once both settings stores have been saved and just before the
        /// form closes; it is skipped when nothing is subscribed.
        /// </summary>
        internal event ShowFrm evtFrm;

        /// <summary>
        /// Fills the controls from the stored settings, then builds jHooks and loads the custom
        /// hooks into the grid.
        /// </summary>
        internal Settings()
        {
            // Must run first, because every control field is null until it is created here.
            InitializeComponent();
            // The combo box holds two items, Off and On, so the stored index must be 0 or 1; any
            // other value makes the assignment throw.
            this.alarmSound_comboBox1.SelectedIndex = Properties.Settings1.Default.alarmSound;
            textBox1.Text = Properties.Settings1.Default.hotkeyString;
            textBox2.Text = Properties.Settings1.Default.hotkeyTimerString;
            checkBox1.Checked = Properties.Settings1.Default.checkUpdateOnLaunch;
            // The CheckedChanged handler is already attached at this point, so this assignment can
            // run the enable/disable logic before the form loads.
            this.checkBox_autoExport.Checked = Properties.Settings1.Default.autoExport;
            this.textBox3.Text = Properties.Settings1.Default.filenameFormatting;
            this.checkBox_SaveLoc.Checked = Properties.Settings1.Default.boolSaveLoc;
            this.textBox_savePath.Text = Properties.Settings1.Default.pathSaveLoc;
            // The slider's range is 0 to 100, so a stored volume outside that range makes this
            // assignment throw.
            this.volumeSlider.Value = Properties.Settings1.Default.volume;
            this.toolTip_Volume.SetToolTip(this.volumeSlider, this.volumeSlider.Value.ToString());

            this.textBox_cl1_hotkey.Text = Properties.Settings1.Default.cHook1String;
            this.textBox_cl1_name.Text = Properties.Settings1.Default.cHook1Name;
            this.textBox_cl2_hotkey.Text = Properties.Settings1.Default.cHook2String;
            this.textBox_cl2_name.Text = Properties.Settings1.Default.cHook2Name;
            this.textBox_cl3_hotkey.Text = Properties.Settings1.Default.cHook3String;
            this.textBox_cl3_name.Text = Properties.Settings1.Default.cHook3Name;
            this.textBox_cl4_hotkey.Text = Properties.Settings1.Default.cHook4String;
            this.textBox_cl4_name.Text = Properties.Settings1.Default.cHook4Name;
            this.textBox_cl5_hotkey.Text = Properties.Settings1.Default.cHook5String;
            this.textBox_cl5_name.Text = Properties.Settings1.Default.cHook5Name;
            this.textBox_cl6_hotkey.Text = Properties.Settings1.Default.cHook6String;
            this.textBox_cl6_name.Text = Properties.Settings1.Default.cHook6Name;

            // Each property holds a two-element array: index 0 is the Keys value and index 1 is
            // the ModifierKeys value. The save handler reads the pairs back by those positions, so
            // the layout must stay the same.
            this.jHooks = new JObject(
                new JProperty("hotkey", new JArray {
                    Properties.Settings1.Default.hotkey,
                    Properties.Settings1.Default.hotkeymod
                }),
                new JProperty("timer", new JArray {
                    Properties.Settings1.Default.hotkeyTimer,
                    Properties.Settings1.Default.hotkeyTimermod
                }),
                new JProperty("cHook1", new JArray {
                    Properties.Settings1.Default.cHook1,
                    Properties.Settings1.Default.cHook1Mod
                }),
                new JProperty("cHook2", new JArray {
                    Properties.Settings1.Default.cHook2,
                    Properties.Settings1.Default.cHook2Mod
                }),
                new JProperty("cHook3", new JArray {
                    Properties.Settings1.Default.cHook3,
                    Properties.Settings1.Default.cHook3Mod
                }),
                new JProperty("cHook4", new JArray {
                    Properties.Settings1.Default.cHook4,
                    Properties.Settings1.Default.cHook4Mod
                }),
                new JProperty("cHook5", new JArray {
                    Properties.Settings1.Default.cHook5,
                    Properties.Settings1.Default.cHook5Mod
                }),
                new JProperty("cHook6", new JArray {
                    Properties.Settings1.Default.cHook6,
                    Properties.Settings1.Default.cHook6Mod
                })
                );
            // Takes only the user properties ending in "Name", skipping the base templates, so
            // each custom hook is counted once rather than four times. For example, the name value
            // "Lap start" is paired with the property "usr_Lap-start_String".
            var userHooks = Properties.CustomHooks.Default.Properties.Cast<SettingsProperty>()
                .Where(x => !x.Name.StartsWith("base"))
                .Where(x => x.Name.EndsWith("Name"))
                .ToList();
            // An empty row is added up front, and the first hook's values are written into it at
            // index 0.
            if (userHooks.Count > 0)
                this.dataGridView1.Rows.Add();

            bool bFirstRow = true;
            // Each hook after the first is added as a new row that already holds its values.
            foreach (SettingsProperty sp in userHooks)
            {
                // The stored value is the display name, which may contain spaces, while the
                // sibling property names use the dashed form.
                string val = Properties.CustomHooks.Default[sp.Name].ToString();
                string editVal = val.Replace(' ', '-');

                if (bFirstRow)
                {
                    this.dataGridView1.Rows[0].SetValues(
                        val,
                        Properties.CustomHooks.Default["usr_" + editVal + "_String"]);
                    bFirstRow = false;
                }
                else
                {
                    this.dataGridView1.Rows.Add(
                        val,
                        Properties.CustomHooks.Default["usr_" + editVal + "_String"]);
                }
            }

            // Whether or not any hooks were loaded, the last row gets "None" in its hotkey cell.
            // With the grid's default add-row this is the blank entry row, so a hook typed there
            // has hotkey text that the save handler can parse.
            this.dataGridView1.Rows[this.dataGridView1.Rows.Count - 1].Cells[1].Value = "None";
        }

        /// <summary>
        /// Centers the dialog and sets which export-path controls can be used.
        /// </summary>
        private void Form2_Load(object sender, EventArgs e)
        {
            this.CenterToParent();

            if (this.checkBox_autoExport.Checked)
            {
                this.checkBox_SaveLoc.Enabled = true;
                // Reads boolSaveLoc from storage; the constructor copied that same value into
                // checkBox_SaveLoc, so the two agree when the form loads.
                this.textBox_savePath.Enabled = Properties.Settings1.Default.boolSaveLoc;
                this.button_SaveFileBrowse.Enabled = Properties.Settings1.Default.boolSaveLoc;
            }
            else
            {
                this.textBox_savePath.Enabled = false;
                this.button_SaveFileBrowse.Enabled = false;
                this.checkBox_SaveLoc.Enabled = false;
            }
        }

        /// <summary>
        /// Writes every control value and jHooks entry into the settings, rebuilds the custom hooks
        /// from the grid, saves, notifies subscribers and closes the form.
        /// </summary>
        private void button_save_Click(object sender, EventArgs e)
        {
            Properties.Settings1.Default.alarmSound = this.alarmSound_comboBox1.SelectedIndex;
            Properties.Settings1.Default.volume = this.volumeSlider.Value;
            Properties.Settings1.Default.hotkeyString = textBox1.Text;
            Properties.Settings1.Default.hotkeyTimerString = textBox2.Text;
            Properties.Settings1.Default.checkUpdateOnLaunch = checkBox1.Checked;
            Properties.Settings1.Default.autoExport = checkBox_autoExport.Checked;
            Properties.Settings1.Default.filenameFormatting = textBox3.Text;
            Properties.Settings1.Default.boolSaveLoc = checkBox_SaveLoc.Checked;
            Properties.Settings1.Default.pathSaveLoc = textBox_savePath.Text;

            Properties.Settings1.Default.cHook1String = textBox_cl1_hotkey.Text;
            Properties.Settings1.Default.cHook1Name = textBox_cl1_name.Text;
            Properties.Settings1.Default.cHook2String = textBox_cl2_hotkey.Text;
            Properties.Settings1.Default.cHook2Name = textBox_cl2_name.Text;
            Properties.Settings1.Default.cHook3String = textBox_cl3_hotkey.Text;
            Properties.Settings1.Default.cHook3Name = textBox_cl3_name.Text;
            Properties.Settings1.Default.cHook4String = textBox_cl4_hotkey.Text;
            Properties.Settings1.Default.cHook4Name = textBox_cl4_name.Text;
            Properties.Settings1.Default.cHook5String = textBox_cl5_hotkey.Text;
            Properties.Settings1.Default.cHook5Name = textBox_cl5_name.Text;
            Properties.Settings1.Default.cHook6String = textBox_cl6_hotkey.Text;
            Properties.Settings1.Default.cHook6Name = textBox_cl6_name.Text;

            // A pair changes only through a key-down or unset handler; any hotkey the user did not
            // touch is written back exactly as the constructor loaded it.
            Properties.Settings1.Default.hotkey = jHooks["hotkey"][0].ToObject<Keys>();
            Properties.Settings1.Default.hotkeymod = jHooks["hotkey"][1].ToObject<ModifierKeys>();
            Properties.Settings1.Default.hotkeyTimer = jHooks["timer"][0].ToObject<Keys>();
            Properties.Settings1.Default.hotkeyTimermod = jHooks["timer"][1].ToObject<ModifierKeys>();

            Properties.Settings1.Default.cHook1 = jHooks["cHook1"][0].ToObject<Keys>();
            Properties.Settings1.Default.cHook1Mod = jHooks["cHook1"][1].ToObject<ModifierKeys>();
            Properties.Settings1.Default.cHook2 = jHooks["cHook2"][0].ToObject<Keys>();
            Properties.Settings1.Default.cHook2Mod = jHooks["cHook2"][1].ToObject<ModifierKeys>();
            Properties.Settings1.Default.cHook3 = jHooks["cHook3"][0].ToObject<Keys>();
            Properties.Settings1.Default.cHook3Mod = jHooks["cHook3"][1].ToObject<ModifierKeys>();
            Properties.Settings1.Default.cHook4 = jHooks["cHook4"][0].ToObject<Keys>();
            Properties.Settings1.Default.cHook4Mod = jHooks["cHook4"][1].ToObject<ModifierKeys>();
            Properties.Settings1.Default.cHook5 = jHooks["cHook5"][0].ToObject<Keys>();
            Properties.Settings1.Default.cHook5Mod = jHooks["cHook5"][1].ToObject<ModifierKeys>();
            Properties.Settings1.Default.cHook6 = jHooks["cHook6"][0].ToObject<Keys>();
            Properties.Settings1.Default.cHook6Mod = jHooks["cHook6"][1].ToObject<ModifierKeys>();

            // Remove all custom hooks from settings
            var userHooks = Properties.CustomHooks.Default.Properties.Cast<SettingsProperty>()
                .Where(x => !x.Name.StartsWith("base"))
                .ToList();
            // The query was turned into a list first, so the property collection is not being
            // enumerated while properties are removed from it. This removes all four properties of
            // every custom hook.
            foreach (SettingsProperty sp in userHooks)
            {
                Properties.CustomHooks.Default.Properties.Remove(sp.Name);
            }

            // Reload and Reset run after the user properties are removed, so they act only on the
            // remaining base properties before each named row is added back below.
            Properties.CustomHooks.Default.Reload();
            Properties.CustomHooks.Default.Reset();

            // Rows are processed in grid order, so when two rows clash the earlier one wins.
            foreach (DataGridViewRow r in this.dataGridView1.Rows)
            {
                // A row without a name holds no hotkey; Mono leaves "" in the blank row it starts editing.
                if (r.Cells[0].Value != null && r.Cells[0].Value.ToString() != "")
                {
                    // A "usr_<dashed name>_Name" property means the row's name was already stored,
                    // so the row is skipped.
                    var prop = Properties.CustomHooks.Default.Properties.Cast<SettingsProperty>()
                        .Select(x => x.Name)
                        .Where(x => x == "usr_" + r.Cells[0].Value.ToString().Replace(' ', '-') + "_Name")
                        .ToList();

                    // After the removal above, a matching property can exist only if an earlier
                    // row in this loop created it. For example, rows named "my hook" and "my-hook"
                    // both map to "usr_my-hook_Name", so only the first of them is stored.
                    if (prop.Count == 0)
                    {
                        string editedValue = r.Cells[0].Value.ToString().Replace(' ', '-');

                        // Each new property is a copy of its base template with only the name
                        // changed, giving four properties per hook with the suffixes _Name,
                        // _String, _Hook and _Mod.
                        System.Configuration.SettingsProperty newName = new SettingsProperty(
                            Properties.CustomHooks.Default.Properties["baseName"]);
                        newName.Name = "usr_" + editedValue + "_Name";
                        Properties.CustomHooks.Default.Properties.Add(newName);

                        System.Configuration.SettingsProperty newString = new SettingsProperty(
                            Properties.CustomHooks.Default.Properties["baseString"]);
                        newString.Name = "usr_" + editedValue + "_String";
                        Properties.CustomHooks.Default.Properties.Add(newString);

                        System.Configuration.SettingsProperty newHook = new SettingsProperty(
                            Properties.CustomHooks.Default.Properties["baseHook"]);
                        newHook.Name = "usr_" + editedValue + "_Hook";
                        Properties.CustomHooks.Default.Properties.Add(newHook);

                        System.Configuration.SettingsProperty newMod = new SettingsProperty(
                            Properties.CustomHooks.Default.Properties["baseMod"]);
                        newMod.Name = "usr_" + editedValue + "_Mod";
                        Properties.CustomHooks.Default.Properties.Add(newMod);

                        // Runs once all four properties of this hook are registered and before any
                        // of their values are assigned below.
                        Properties.CustomHooks.Default.Reload();

                        KeysConverter kc = new KeysConverter();
                        object k;
                        ModifierKeys mod = CapKey.ModifierKeys.None;

                        // The text in the hotkey cell is parsed back from the format shown by
                        // show_hotkey. For example, "CTRL+F5" splits into "CTRL" and "F5", which
                        // gives the key F5 and the modifier Control.
                        string[] hkRaw = r.Cells[1].Value.ToString().Split('+');
                        if (hkRaw.Length == 2)
                        {
                            k = kc.ConvertFromString(hkRaw[1]);
                            // Only these three prefixes are recognized; any other prefix leaves
                            // the modifier at None.
                            if (hkRaw[0] == "SHIFT")
                                mod = CapKey.ModifierKeys.Shift;
                            else if (hkRaw[0] == "CTRL")
                                mod = CapKey.ModifierKeys.Control;
                            else if (hkRaw[0] == "ALT")
                                mod = CapKey.ModifierKeys.Alt;
                        }
                        else
                        {
                            // A single part, such as "F5" or the placeholder "None", is converted
                            // to a key as a whole, with no modifier.
                            k = kc.ConvertFromString(hkRaw[0]);
                        }

                        // The name is stored with its spaces; only the property names use the
                        // dashed form.
                        Properties.CustomHooks.Default["usr_" + editedValue + "_Name"] = r.Cells[0].Value;
                        Properties.CustomHooks.Default["usr_" + editedValue + "_String"] = r.Cells[1].Value;
                        Properties.CustomHooks.Default["usr_" + editedValue + "_Hook"] = (Keys)k;
                        Properties.CustomHooks.Default["usr_" + editedValue + "_Mod"] = mod;
                        // The store is saved after every row, so rows already written stay saved
                        // even if a later row fails to parse.
                        Properties.CustomHooks.Default.Save();
                    }
                }
            }

            // The fixed hotkeys and general options are saved only after all custom hooks have
            // been processed.
            Properties.Settings1.Default.Save();

            if (this.evtFrm != null)
                this.evtFrm();

            this.Close();
        }

        /// <summary>
        /// Captures the main hotkey from a key press. For example, pressing Ctrl+F5 shows "CTRL+F5"
        /// and stores the pair [F5, Control] under "hotkey".
        /// </summary>
        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            KeysConverter kc = new KeysConverter();
            string keyChar = kc.ConvertToString(e.KeyCode);
            ModifierKeys modKey = CapKey.ModifierKeys.None;

            // Pressing a modifier on its own (Ctrl, Shift or Alt, which reports as Menu) is
            // ignored, so the field waits for the non-modifier key of the combination. A key
            // pressed with more than one modifier is ignored too.
            if (e.KeyCode != Keys.ControlKey && e.KeyCode != Keys.ShiftKey && e.KeyCode != Keys.Menu && single_modifier(e))
            {
                if (e.Modifiers == Keys.None)
                {
                    modKey = CapKey.ModifierKeys.None;
                    textBox1.Text = keyChar;
                }
                else if (e.Modifiers == Keys.Shift)
                {
                    modKey = CapKey.ModifierKeys.Shift;
                    textBox1.Text = "SHIFT+" + keyChar;
                }
                else if (e.Modifiers == Keys.Control)
                {
                    modKey = CapKey.ModifierKeys.Control;
                    textBox1.Text = "CTRL+" + keyChar;
                }
                else if (e.Modifiers == Keys.Alt)
                {
                    modKey = CapKey.ModifierKeys.Alt;
                    textBox1.Text = "ALT+" + keyChar;
                }

                // Only a completed combination is stored, together with the text it shows.
                this.jHooks["hotkey"] = new JArray { e.KeyCode, modKey };
            }
            // This is set for every key, including ignored ones, so the typed character never
            // enters the text box; its text changes only through the assignments above.
            e.SuppressKeyPress = true;
        }

        /// <summary>
        /// Works the same way as the main hotkey capture, but stores the pair under "timer".
        /// </summary>
        private void textBox2_KeyDown(object sender, KeyEventArgs e)
        {
            KeysConverter kc = new KeysConverter();
            string keyChar = kc.ConvertToString(e.KeyCode);
            ModifierKeys modKey = CapKey.ModifierKeys.None;

            if (e.KeyCode != Keys.ControlKey && e.KeyCode != Keys.ShiftKey && e.KeyCode != Keys.Menu && single_modifier(e))
            {
                if (e.Modifiers == Keys.None)
                {
                    modKey = CapKey.ModifierKeys.None;
                    textBox2.Text = keyChar;
                }
                else if (e.Modifiers == Keys.Shift)
                {
                    modKey = CapKey.ModifierKeys.Shift;
                    textBox2.Text = "SHIFT+" + keyChar;
                }
                else if (e.Modifiers == Keys.Control)
                {
                    modKey = CapKey.ModifierKeys.Control;
                    textBox2.Text = "CTRL+" + keyChar;
                }
                else if (e.Modifiers == Keys.Alt)
                {
                    modKey = CapKey.ModifierKeys.Alt;
                    textBox2.Text = "ALT+" + keyChar;
                }

                this.jHooks["timer"] = new JArray { e.KeyCode, modKey };
            }
            e.SuppressKeyPress = true;
        }

        /// <summary>
        /// Applies the checkbox only while auto-export is on; otherwise the path controls stay
        /// disabled.
        /// </summary>
        private void checkBox_SaveLoc_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBox_autoExport.Checked)
            {
                if (this.checkBox_SaveLoc.Checked)
                {
                    this.textBox_savePath.Enabled = true;
                    this.button_SaveFileBrowse.Enabled = true;
                }
                else
                {
                    this.textBox_savePath.Enabled = false;
                    this.button_SaveFileBrowse.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Opens a folder picker and copies the chosen path into the save-path box; if the dialog
        /// is cancelled, the box keeps its text.
        /// </summary>
        private void button_SaveFileBrowse_Click(object sender, EventArgs e)
        {
            // Create a new instance of the FolderBrowserDialog class
            FolderBrowserDialog dlg = new FolderBrowserDialog();

            // Show the FolderBrowserDialog.
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                this.textBox_savePath.Text = dlg.SelectedPath;
            }
            dlg.Dispose();
        }

        /// <summary>
        /// Turning auto-export off disables all three save-location controls. Turning it on enables
        /// the checkbox, and enables the path controls only when that checkbox is already checked.
        /// </summary>
        private void checkBox_autoExport_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBox_autoExport.Checked)
            {
                this.checkBox_SaveLoc.Enabled = true;

                if (this.checkBox_SaveLoc.Checked)
                {
                    this.textBox_savePath.Enabled = true;
                    this.button_SaveFileBrowse.Enabled = true;
                }
            }
            else
            {
                this.checkBox_SaveLoc.Enabled = false;
                this.textBox_savePath.Enabled = false;
                this.button_SaveFileBrowse.Enabled = false;
            }
        }

        /// <summary>
        /// Captures the hotkey for labeled slot 1; show_hotkey sets the text box and returns the
        /// modifier that is stored with the key.
        /// </summary>
        private void textBox_cl1_hotkey_KeyDown(object sender, KeyEventArgs e)
        {
            KeysConverter kc = new KeysConverter();
            string keyChar = kc.ConvertToString(e.KeyCode);
            ModifierKeys modKey = CapKey.ModifierKeys.None;

            if (e.KeyCode != Keys.ControlKey && e.KeyCode != Keys.ShiftKey && e.KeyCode != Keys.Menu && single_modifier(e))
            {
                modKey = show_hotkey(this.textBox_cl1_hotkey, e, modKey, keyChar);
                this.jHooks["cHook1"] = new JArray { e.KeyCode, modKey };
            }
            e.SuppressKeyPress = true;
        }

        /// <summary>
        /// Same capture as slot 1, but for slot 2.
        /// </summary>
        private void textBox_cl2_hotkey_KeyDown(object sender, KeyEventArgs e)
        {
            KeysConverter kc = new KeysConverter();
            string keyChar = kc.ConvertToString(e.KeyCode);
            ModifierKeys modKey = CapKey.ModifierKeys.None;

            if (e.KeyCode != Keys.ControlKey && e.KeyCode != Keys.ShiftKey && e.KeyCode != Keys.Menu && single_modifier(e))
            {
                modKey = show_hotkey(this.textBox_cl2_hotkey, e, modKey, keyChar);
                this.jHooks["cHook2"] = new JArray { e.KeyCode, modKey };
            }
            e.SuppressKeyPress = true;
        }

        /// <summary>
        /// Same capture as slot 1, but for slot 3.
        /// </summary>
        private void textBox_cl3_hotkey_KeyDown(object sender, KeyEventArgs e)
        {
            KeysConverter kc = new KeysConverter();
            string keyChar = kc.ConvertToString(e.KeyCode);
            ModifierKeys modKey = CapKey.ModifierKeys.None;

            if (e.KeyCode != Keys.ControlKey && e.KeyCode != Keys.ShiftKey && e.KeyCode != Keys.Menu && single_modifier(e))
            {
                modKey = show_hotkey(this.textBox_cl3_hotkey, e, modKey, keyChar);
                this.jHooks["cHook3"] = new JArray { e.KeyCode, modKey };
            }
            e.SuppressKeyPress = true;
        }

        /// <summary>
        /// Same capture as slot 1, but for slot 4.
        /// </summary>
        private void textBox_cl4_hotkey_KeyDown(object sender, KeyEventArgs e)
        {
            KeysConverter kc = new KeysConverter();
            string keyChar = kc.ConvertToString(e.KeyCode);
            ModifierKeys modKey = CapKey.ModifierKeys.None;

            if (e.KeyCode != Keys.ControlKey && e.KeyCode != Keys.ShiftKey && e.KeyCode != Keys.Menu && single_modifier(e))
            {
                modKey = show_hotkey(this.textBox_cl4_hotkey, e, modKey, keyChar);
                this.jHooks["cHook4"] = new JArray { e.KeyCode, modKey };
            }
            e.SuppressKeyPress = true;
        }

        /// <summary>
        /// Same capture as slot 1, but for slot 5.
        /// </summary>
        private void textBox_cl5_hotkey_KeyDown(object sender, KeyEventArgs e)
        {
            KeysConverter kc = new KeysConverter();
            string keyChar = kc.ConvertToString(e.KeyCode);
            ModifierKeys modKey = CapKey.ModifierKeys.None;

            if (e.KeyCode != Keys.ControlKey && e.KeyCode != Keys.ShiftKey && e.KeyCode != Keys.Menu && single_modifier(e))
            {
                modKey = show_hotkey(this.textBox_cl5_hotkey, e, modKey, keyChar);
                this.jHooks["cHook5"] = new JArray { e.KeyCode, modKey };
            }
            e.SuppressKeyPress = true;
        }

        /// <summary>
        /// Same capture as slot 1, but for slot 6.
        /// </summary>
        private void textBox_cl6_hotkey_KeyDown(object sender, KeyEventArgs e)
        {
            KeysConverter kc = new KeysConverter();
            string keyChar = kc.ConvertToString(e.KeyCode);
            ModifierKeys modKey = CapKey.ModifierKeys.None;

            if (e.KeyCode != Keys.ControlKey && e.KeyCode != Keys.ShiftKey && e.KeyCode != Keys.Menu && single_modifier(e))
            {
                modKey = show_hotkey(this.textBox_cl6_hotkey, e, modKey, keyChar);
                this.jHooks["cHook6"] = new JArray { e.KeyCode, modKey };
            }
            e.SuppressKeyPress = true;
        }

        /// <summary>
        /// True when the key was pressed with no modifier or with one, the only forms a hotkey is
        /// shown and stored in.
        /// </summary>
        private static bool single_modifier(KeyEventArgs e)
        {
            // Compares against the exact flag values. For example, Ctrl+Shift gives Modifiers
            // equal to Control|Shift, which matches none of the four, so the method returns false.
            return e.Modifiers == Keys.None || e.Modifiers == Keys.Shift
                || e.Modifiers == Keys.Control || e.Modifiers == Keys.Alt;
        }

        /// <summary>
        /// Writes the key text, with a SHIFT+, CTRL+ or ALT+ prefix, into the given box and returns
        /// the matching modifier. If no branch matches, for example Ctrl+Alt, the text is left
        /// unchanged and the modKey passed in is returned.
        /// </summary>
        private ModifierKeys show_hotkey(TextBox tb, KeyEventArgs e, ModifierKeys modKey, string keyChar)
        {
            if (e.Modifiers == Keys.None)
            {
                modKey = CapKey.ModifierKeys.None;
                tb.Text = keyChar;
            }
            else if (e.Modifiers == Keys.Shift)
            {
                modKey = CapKey.ModifierKeys.Shift;
                tb.Text = "SHIFT+" + keyChar;
            }
            else if (e.Modifiers == Keys.Control)
            {
                modKey = CapKey.ModifierKeys.Control;
                tb.Text = "CTRL+" + keyChar;
            }
            else if (e.Modifiers == Keys.Alt)
            {
                modKey = CapKey.ModifierKeys.Alt;
                tb.Text = "ALT+" + keyChar;
            }

            return modKey;
        }

        /// <summary>
        /// All six unset buttons share this handler, and the sender tells them apart. The slot's
        /// pair is set to None/None and its box shows "None".
        /// </summary>
        private void unset(object sender, EventArgs e)
        {
            if (sender.Equals(this.button_unset1))
            {
                this.jHooks["cHook1"] = new JArray { Keys.None, CapKey.ModifierKeys.None };
                this.textBox_cl1_hotkey.Text = "None";
            }

            if (sender.Equals(this.button_unset2))
            {
                this.jHooks["cHook2"] = new JArray { Keys.None, CapKey.ModifierKeys.None };
                this.textBox_cl2_hotkey.Text = "None";
            }

            if (sender.Equals(this.button_unset3))
            {
                this.jHooks["cHook3"] = new JArray { Keys.None, CapKey.ModifierKeys.None };
                this.textBox_cl3_hotkey.Text = "None";
            }

            if (sender.Equals(this.button_unset4))
            {
                this.jHooks["cHook4"] = new JArray { Keys.None, CapKey.ModifierKeys.None };
                this.textBox_cl4_hotkey.Text = "None";
            }

            if (sender.Equals(this.button_unset5))
            {
                this.jHooks["cHook5"] = new JArray { Keys.None, CapKey.ModifierKeys.None };
                this.textBox_cl5_hotkey.Text = "None";
            }

            if (sender.Equals(this.button_unset6))
            {
                this.jHooks["cHook6"] = new JArray { Keys.None, CapKey.ModifierKeys.None };
                this.textBox_cl6_hotkey.Text = "None";
            }
        }

        /// <summary>
        /// The grid reuses its editing text box across cells, so the key handler is first detached
        /// and then attached again only when the cell is in the hotkey column (index 1). Without
        /// the detach, handlers would pile up, and name cells would also capture keys. Detaching a
        /// handler that was never attached has no effect.
        /// </summary>
        private void dataGridView1_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            DataGridViewTextBoxEditingControl tb = e.Control as DataGridViewTextBoxEditingControl;
            if (tb != null)
            {
                tb.KeyDown -= new KeyEventHandler(dataGridKeydownEvt);
                if (this.dataGridView1.CurrentCell.ColumnIndex == 1)
                {
                    tb.KeyDown += new KeyEventHandler(dataGridKeydownEvt);
                }
            }
        }

        /// <summary>
        /// Turns key presses in a hotkey cell into display text such as "ALT+F2". Only the text is
        /// kept, and the save handler parses it back into a key and a modifier.
        /// </summary>
        private void dataGridKeydownEvt(object sender, KeyEventArgs e)
        {
            KeysConverter kc = new KeysConverter();
            string keyChar = kc.ConvertToString(e.KeyCode);

            // Unlike the text-box handlers, this one does not check single_modifier. A combination
            // such as Ctrl+Shift+F5 matches no branch in show_hotkey, so the cell keeps its
            // previous text. The returned modifier is discarded.
            if (e.KeyCode != Keys.ControlKey && e.KeyCode != Keys.ShiftKey && e.KeyCode != Keys.Menu)
                this.show_hotkey((DataGridViewTextBoxEditingControl)sender, e, CapKey.ModifierKeys.None, keyChar);

            e.SuppressKeyPress = true;
        }

        /// <summary>
        /// Sets the hotkey cell of the row passed in to "None", the same placeholder the
        /// constructor gives the last row, so the save handler always finds text to parse.
        /// </summary>
        private void dataGridView1_UserAddedRow(object sender, DataGridViewRowEventArgs e)
        {
            e.Row.Cells[1].Value = "None";
        }

        /// <summary>
        /// Keeps the slider's tooltip equal to its current value, from 0 to 100.
        /// </summary>
        private void volumeSlider_ValueChanged(object sender, EventArgs e)
        {
            this.toolTip_Volume.SetToolTip(this.volumeSlider, this.volumeSlider.Value.ToString());
        }
    }
}

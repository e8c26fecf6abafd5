/*
 * Migrates and restores user-defined key hooks kept in the per-user config file.
 * UpgradeFromPreviousVersion finds the config of the newest older application version, passes its
 * path to LoadCustomHooks, and then saves. LoadCustomHooks reads the hook setting elements through
 * LoadCHooksXML. It registers each "usr_" setting as a new property on
 * Properties.CustomHooks.Default, reloads, and then assigns the parsed values. That one settings
 * object is the state all three methods share.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using System.Xml.XPath;

namespace CapKey
{
    static internal class DynSettingsController
    {
        /// <summary>
        /// Upgrade the CustomHooks config from a previous version.
        /// </summary>
        internal static void UpgradeFromPreviousVersion()
        {
            var exeConfiguration = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.PerUserRoamingAndLocal);
            var configFilename = new FileInfo(exeConfiguration.FilePath).Name;

            var currentVersion = Utils.GetAssemblyVersion();

            var configDir = new FileInfo(exeConfiguration.FilePath).Directory;
            if (configDir == null) return;

            // Sibling directories of the config folder are read as version-named folders, and the
            // highest version strictly below the running one is chosen. For example, with 1.0, 1.2
            // and 2.0 present and 2.0 running, 1.2 is picked.
            var oldConfDir = configDir.Parent.GetDirectories()
                .Select(dir => new { dir, ver = new Version(dir.Name) })
                .Where(e => e.ver < currentVersion)
                .OrderByDescending(e => e.ver)
                .Select(e => e.dir).FirstOrDefault();

            // With no older version folder there is nothing to migrate.
            if (oldConfDir == null) return;

            // get settings from old config file
            LoadCustomHooks(oldConfDir.FullName + @"\" + configFilename);

            // Persists the values loaded from the old file into the current version's config.
            Properties.CustomHooks.Default.Save();
        }

        /// <summary>
        /// Load the 'customHooks' config
        /// </summary>
        /// <param name="fromFile"></param>
        internal static void LoadCustomHooks(string fromFile = null)
        {
            var customHooks = LoadCHooksXML(fromFile);
            var defaultCustomHooks = Properties.CustomHooks.Default;

            if (customHooks != null)
            {

                // add the properties to the default object.
                foreach (var e in customHooks.Elements())
                {
                    // Only settings named with the usr_ prefix are user hooks; other entries are
                    // already declared on the settings class.
                    if (e.Attribute("name").Value.StartsWith("usr_"))
                    {
                        var parts = e.Attribute("name").Value.Split('_');
                        // Each user property is cloned from the declared template named "base"
                        // plus the last underscore part. For example, usr_3_Hook copies baseHook
                        // and is then renamed, so it takes the template's type and provider.
                        var prop = new SettingsProperty(defaultCustomHooks.Properties["base" + parts.Last()])
                        {
                            Name = e.Attribute("name").Value
                        };
                        // All properties must be added before the Reload below so that it reads
                        // their stored values. Values are assigned only afterwards, in the second
                        // loop, because reloading would replace them.
                        defaultCustomHooks.Properties.Add(prop);
                    }
                }

                // reload the settings to read the newly-added properties.
                defaultCustomHooks.Reload();

                // now assign values.
                foreach (var e in customHooks.Elements())
                {
                    if (e.Attribute("name").Value.StartsWith("usr_"))
                    {
                        var parts = e.Attribute("name").Value.Split('_');
                        var converter = new KeysConverter();
                        object tmp;
                        var modifierKey = ModifierKeys.None;

                        // The suffix picks the value type: Name and String stay text, Hook is
                        // parsed to Keys, and Mod to ModifierKeys. Any other suffix leaves the
                        // property as reloaded.
                        switch (parts.Last())
                        {
                            case "Name":
                                defaultCustomHooks[e.Attribute("name").Value] = e.Value;
                                break;
                            case "String":
                                defaultCustomHooks[e.Attribute("name").Value] = e.Value;
                                break;
                            case "Hook":
                                tmp = converter.ConvertFromString(e.Value);
                                defaultCustomHooks[e.Attribute("name").Value] = (Keys)tmp;
                                break;
                            case "Mod":
                                tmp = converter.ConvertFromString(e.Value);
                                // Only None, Shift, Control and Alt map to a modifier; any other
                                // parsed key, such as a combination, falls back to None.
                                if ((Keys)tmp == Keys.None)
                                {
                                    modifierKey = ModifierKeys.None;
                                }
                                else if ((Keys)tmp == Keys.Shift)
                                {
                                    modifierKey = ModifierKeys.Shift;
                                }
                                else if ((Keys)tmp == Keys.Control)
                                {
                                    modifierKey = ModifierKeys.Control;
                                }
                                else if ((Keys)tmp == Keys.Alt)
                                {
                                    modifierKey = ModifierKeys.Alt;
                                }
                                defaultCustomHooks[e.Attribute("name").Value] = modifierKey;
                                break;

                        }
                    }
                }
            }
        }

        /// <summary>
        /// loads the user.config XML section containing the custom hooks.
        /// </summary>
        /// <param name="settingsFilePath"></param>
        /// <returns></returns>
        static IEnumerable<XElement> LoadCHooksXML(string settingsFilePath = null)
        {
            var s = Properties.CustomHooks.Default;
            // settings filepath passed in?  If not, then use the current one. 
            if (settingsFilePath == null)
                settingsFilePath = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.PerUserRoamingAndLocal).FilePath;

            // Returning null makes LoadCustomHooks skip loading entirely.
            if (!File.Exists(settingsFilePath)) return null; // no config, though weird

            var groupname = s.Context["GroupName"].ToString(); // something like "Capkey.Properties.CustomHooks
            var xdoc = XDocument.Load(settingsFilePath);

            // Selects every element named after the settings group anywhere in the document. The
            // caller iterates the children of all matches, which are the individual setting
            // entries.
            var settings = xdoc.XPathSelectElements("//" + groupname);

            return settings;
        }
    }
}

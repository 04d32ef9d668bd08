using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Controls;
using JoistPlacement.Entry;
using JoistPlacement.Utility;
using Newtonsoft.Json;

namespace JoistPlacement.UI.Controls
{
    /// <summary>
    /// Keeps the values of a window's ComboBox (selected index), CheckBox, TextBox and Expander
    /// controls between sessions, keyed by control name, in UserSettings.json in the settings
    /// folder (AppMain.Settings.SavedSettingsPath). Other controls are left alone, and nothing is
    /// kept when that folder could not be made. Failures are logged, never thrown.
    /// </summary>
    public static class UserSettings
    {
        public static void LoadSettings(Control c)
        {
            try
            {
                var file = SettingsFile();
                if (file == null || !Read(file).TryGetValue(c.Name, out var value))
                    return;

                switch (c)
                {
                    case ComboBox comboBox:
                        // An index past the items, as after a shorter list, leaves the selection.
                        var index = int.Parse(value);
                        if (index < comboBox.Items.Count)
                            comboBox.SelectedIndex = index;
                        break;
                    case CheckBox checkBox:
                        checkBox.IsChecked = value == "" ? (bool?)null : bool.Parse(value);
                        break;
                    case TextBox textBox:
                        textBox.Text = value;
                        break;
                    case Expander expander:
                        expander.IsExpanded = bool.Parse(value);
                        break;
                }
            }
            catch (Exception ex)
            {
                Logger.WriteLine($"{nameof(UserSettings)}.{nameof(LoadSettings)}({c.Name})", ex);
            }
        }

        public static void SaveSettings(Control c)
        {
            try
            {
                string value;
                switch (c)
                {
                    case ComboBox comboBox:
                        value = comboBox.SelectedIndex.ToString();
                        break;
                    case CheckBox checkBox:
                        value = checkBox.IsChecked?.ToString() ?? "";
                        break;
                    case TextBox textBox:
                        value = textBox.Text;
                        break;
                    case Expander expander:
                        value = expander.IsExpanded.ToString();
                        break;
                    default:
                        return;
                }

                var file = SettingsFile();
                if (file == null)
                    return;
                var settings = Read(file);
                settings[c.Name] = value;
                File.WriteAllText(file, JsonConvert.SerializeObject(settings));
            }
            catch (Exception ex)
            {
                Logger.WriteLine($"{nameof(UserSettings)}.{nameof(SaveSettings)}({c.Name})", ex);
            }
        }

        /// <summary>
        /// Null when clsSettings could not make the settings folder.
        /// </summary>
        private static string SettingsFile()
        {
            var folder = AppMain.Settings.SavedSettingsPath;
            return string.IsNullOrEmpty(folder) ? null : Path.Combine(folder, "UserSettings.json");
        }

        private static Dictionary<string, string> Read(string file)
        {
            return File.Exists(file)
                ? JsonConvert.DeserializeObject<Dictionary<string, string>>(File.ReadAllText(file))
                : new Dictionary<string, string>();
        }
    }
}

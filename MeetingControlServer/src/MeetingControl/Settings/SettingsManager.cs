/*
 * Reads int, string and bool settings by key from a shared property container and writes values
 * back before asking the container to persist them. A missing key, or a value that cannot be
 * converted, falls back to the entry's default value. Init walks the declared entries and passes
 * those with no stored key to a callback. It then saves their defaults on a background task, and
 * any failure there is only written to the console. A getter marks a value as saved whenever its
 * key exists, even when the stored content was replaced by the default.
 */
using System;
using System.Collections.Generic;
using MeetingControl.Settings;
using MeetingControl.Helpers;

namespace MeetingControl.Settings
{
    public class SettingsManager
    {
        public const string SEPARATOR = ".";

        #region Ctor & IoC
        private readonly IPropertyContainer _propertyContainer;

        /// <summary>
        /// Counts every key in the container's dictionary, whether or not a declared entry uses it.
        /// </summary>
        public int NumOfSettings => _propertyContainer.Properties.Count;
        public SettingsManager(IPropertyContainer propertyContainer)
        {
            _propertyContainer = propertyContainer;
        }

        /// <summary>
        /// Entries of any type other than the three handled are skipped. The callback runs before
        /// the save is scheduled, so changes it makes to the list affect what gets saved.
        /// </summary>
        public void Init(SettingEntryBase[] allSettings, Action<List<SettingValueBase>> onInitSettings)
        {
            var notSavedSettingValues = new List<SettingValueBase>();
            foreach (var setting in allSettings)
            {
                if (setting is SettingEntryInt)
                {
                    var entrySetting = setting as SettingEntryInt;
                    var settingVal = GetSetting(entrySetting);
                    if (!settingVal.IsSaved)
                        notSavedSettingValues.Add(settingVal);
                }
                else if (setting is SettingEntryString)
                {
                    var entrySetting = setting as SettingEntryString;
                    var settingVal = GetSetting(entrySetting);
                    if (!settingVal.IsSaved)
                        notSavedSettingValues.Add(settingVal);
                }
                else if (setting is SettingEntryBool)
                {
                    var entrySetting = setting as SettingEntryBool;
                    var settingVal = GetSetting(entrySetting);
                    if (!settingVal.IsSaved)
                        notSavedSettingValues.Add(settingVal);
                }
            }

            onInitSettings?.Invoke(notSavedSettingValues);

            //save all default settings
            if (notSavedSettingValues.Count > 0)
            {
                // Init returns without waiting for this save. Exceptions are caught here and
                // printed with the working directory and the settings file path.
                System.Threading.Tasks.Task.Run(async () =>
                {
                    try
                    {
                        await SaveSettingsAsync(notSavedSettingValues.ToArray());
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine(Environment.CurrentDirectory);
                        Console.WriteLine($"ERROR: Settings file path: {_propertyContainer.FilePath}");
                        Console.WriteLine(ex);
                    }

                });
            }
        }
        #endregion

        #region Setter & Getter

        #region Bool
        public SettingValueBool GetSetting(SettingEntryBool setting)
        {
            // A missing key yields IsSaved false, which is what Init uses to choose the entries to
            // save.
            if (!_propertyContainer.Properties.ContainsKey(setting.Key))
                return new SettingValueBool(setting, setting.DefaultValue, false);

            var value = _propertyContainer.Properties[setting.Key];
            bool result;
            try
            {
                // A stored "true" converts, but "yes" throws. The exception is logged and the
                // default is used, still flagged as saved, so Init will not rewrite it.
                result = Convert.ToBoolean(value);
            }
            catch (Exception ex)
            {
                Logs.Error(ex.ToString());
                result = setting.DefaultValue;
            }

            return new SettingValueBool(setting, result, true);
        }
        #endregion

        #region Int
        public SettingValueInt GetSetting(SettingEntryInt setting)
        {
            if (!_propertyContainer.Properties.ContainsKey(setting.Key))
                return new SettingValueInt(setting, setting.DefaultValue, false);

            var value = _propertyContainer.Properties[setting.Key];
            int result;
            try
            {
                // A stored "12" gives 12, and "abc" throws and falls back to the default. A stored
                // double 2.5 rounds to the nearest even number, giving 2.
                result = Convert.ToInt32(value);
            }
            catch (Exception ex)
            {
                Logs.Error(ex.ToString());
                result = setting.DefaultValue;
            }

            return new SettingValueInt(setting, result, true);
        }

        #endregion

        #region String

        public SettingValueString GetSetting(SettingEntryString setting)
        {
            if (!_propertyContainer.Properties.ContainsKey(setting.Key))
                return new SettingValueString(setting, setting.DefaultValue, false);

            // A stored null or an empty text falls back to the default, and the value still
            // counts as saved.
            var value = _propertyContainer.Properties[setting.Key]?.ToString();

            if (string.IsNullOrEmpty(value))
                value = setting.DefaultValue;

            return new SettingValueString(setting, value, true);
        }

        #endregion
        #endregion


        #region Async Methods
        public async System.Threading.Tasks.Task SaveSettingsAsync(params SettingValueBase[] settingValues)
        {
            foreach (var setting in settingValues)
            {
                // If the same key appears twice, the later value wins.
                _propertyContainer.Properties[setting.SettingEntry.Key] = setting.Value;
            }

            // Persists the whole container, not only the keys written above.
            await _propertyContainer.SavePropertiesAsync();
        }

        public async System.Threading.Tasks.Task SaveSettingsAsync(SettingEntryInt setting, int value)
        {
            // What is stored is whatever the value object's Value returns after IntValue is
            // assigned.
            SettingValueInt intVal = GetSetting(setting);

            intVal.IntValue = value;
            _propertyContainer.Properties[setting.Key] = intVal.Value;

            await _propertyContainer.SavePropertiesAsync();
        }

        public async System.Threading.Tasks.Task SaveSettingsAsync(SettingEntryString setting, string value)
        {
            SettingValueString strVal = GetSetting(setting);

            // The raw string is stored directly. A null or empty value therefore reads back as the
            // default.
            _propertyContainer.Properties[setting.Key] = value;
            strVal.StringValue = value;

            await _propertyContainer.SavePropertiesAsync();
        }

        public async System.Threading.Tasks.Task SaveSettingsAsync(SettingEntryBool setting, bool value)
        {
            SettingValueBool boolVal = GetSetting(setting);

            boolVal.BoolValue = value;
            // As with the int overload, the stored object comes from Value after BoolValue is set.
            _propertyContainer.Properties[setting.Key] = boolVal.Value;

            await _propertyContainer.SavePropertiesAsync();
        }
        #endregion

    }


}

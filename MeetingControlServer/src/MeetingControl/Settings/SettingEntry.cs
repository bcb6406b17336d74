/*
 * Describes a named setting and its typed default: the base type holds a group and name, and each
 * subclass adds one fixed bool, int or string default. Key combines group and name for lookups.
 */
namespace MeetingControl.Settings
{
    public class SettingEntryBase
    {
        public string Group { get; private set;}
        public string Name { get; private set; }

        /// <summary>
        /// Built anew on each read; group "Audio" and name "Volume" give "Audio", then
        /// SettingsManager.SEPARATOR, then "Volume".
        /// </summary>
        public string Key { get {  return Group + SettingsManager.SEPARATOR + Name; } }
        public SettingEntryBase(string group, string name)
        {
            Group = group;
            Name = name;
        }
    }




    public class SettingEntryBool : SettingEntryBase
    {
        /// <summary>
        /// Set only by the constructor, so it stays fixed afterwards.
        /// </summary>
        public bool DefaultValue { get; private set; }
        public SettingEntryBool(string group, string name, bool defaultValue) : base(group, name)
        {
            DefaultValue = defaultValue;
        }

    }
    public class SettingEntryInt : SettingEntryBase
    {
        public int DefaultValue { get; private set; }
        public SettingEntryInt(string group, string name, int defaultValue) : base(group, name)
        {
            DefaultValue = defaultValue;
        }

    }


    public class SettingEntryString : SettingEntryBase
    {
        public string DefaultValue { get; private set; }
        public SettingEntryString(string group, string name, string defaultValue) : base(group, name)
        {
            DefaultValue = defaultValue;
        }


    }

}

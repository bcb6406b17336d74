namespace MeetingControl.Settings
{
    /// <summary>
    /// One setting entry with its current value; IsSaved tells whether the value came from the
    /// store rather than from the entry's default.
    /// </summary>
    public abstract class SettingValueBase
    {
        public SettingEntryBase SettingEntry { get; private set; }
        public bool IsSaved { get; private set; }

        /// <summary>
        /// The value as it is written to the store.
        /// </summary>
        public abstract object Value { get; }

        protected SettingValueBase(SettingEntryBase settingEntry, bool isSaved)
        {
            SettingEntry = settingEntry;
            IsSaved = isSaved;
        }
    }

    public class SettingValueBool : SettingValueBase
    {
        public bool BoolValue { get; set; }
        public override object Value => BoolValue;

        public SettingValueBool(SettingEntryBool settingEntry, bool value, bool isSaved) : base(settingEntry, isSaved)
        {
            BoolValue = value;
        }
    }

    public class SettingValueInt : SettingValueBase
    {
        public int IntValue { get; set; }
        public override object Value => IntValue;

        public SettingValueInt(SettingEntryInt settingEntry, int value, bool isSaved) : base(settingEntry, isSaved)
        {
            IntValue = value;
        }
    }

    public class SettingValueString : SettingValueBase
    {
        public string StringValue { get; set; }
        public override object Value => StringValue;

        public SettingValueString(SettingEntryString settingEntry, string value, bool isSaved) : base(settingEntry, isSaved)
        {
            StringValue = value;
        }
    }
}

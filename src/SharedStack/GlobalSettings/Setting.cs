namespace SharedStack.GlobalSettings
{
    /// <summary>
    /// One stored setting as GetSetting returns it; value is "" when the setting is unset.
    /// </summary>
    public class Setting
    {
        public Setting( string value )
        {
            this.value = value ?? "";
        }

        public string value { get; private set; }
    }
}

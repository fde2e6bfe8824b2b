namespace EvveLio.Messages
{
    /// <summary>The kinds of upgrade the service announces.</summary>
    public enum UpgradeType
    {
        oem_computer_upgraded,
        server_computer_upgraded,
        import_computer_upgraded,
        external_drive_upgraded,
        account_upgraded
    }

    /// <summary>Asks the computer device_id to open the folder of the stored resource resource_id.</summary>
    public class OpenFolderMessage
    {
        public string device_id;
        public string resource_id;
    }

    /// <summary>The account or a computer of it was upgraded.</summary>
    public class UpgradeMessage
    {
        public UpgradeType upgrade_type;
    }

    /// <summary>The account's external drive licences changed.</summary>
    public class ExternalDriveLicenceMessage
    {
    }
}

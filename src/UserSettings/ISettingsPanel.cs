/*
 * Settings panel contract: load, save, discard changes, and a settable changes-made flag.
 */
namespace RalraRex.UserSettings
{
    public interface ISettingsPanel
    {
        void load();
        void save();
        bool ChangesMade { get; set; }
        void discardChanges();
    }
}

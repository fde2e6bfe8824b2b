/*
 * Seven navigation button values, numbered consecutively from zero (BACKUP) to HELP.
 */
namespace RalraRex
{
    public enum NavButtons
    {
        BACKUP = 0, DRAGDROP, MY_FILES, RESTORE, SYNC_FOLDER, SETTINGS, HELP
    }
}

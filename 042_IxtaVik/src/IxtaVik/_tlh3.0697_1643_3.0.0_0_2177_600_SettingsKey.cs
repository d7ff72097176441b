/*
 * Names nine settings keys, numbered zero through eight by default.
 */
namespace IxtaVik;


public enum TzSettingsKey
{
    withPass,
    withLocal,
    withBackupInfo,
    withBackupPath,
    withBackups,
    withChecked,
    withRestoreAction,
    withIsSetInactiveUsers,
    withoutDatabases
}

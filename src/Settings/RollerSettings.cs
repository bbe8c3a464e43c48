/*
 * Setting names are prefixed by GroupName, and Mode is the only setting defined here.
 */
namespace Zalvotia.Ics.Roller.Settings;

public static class RollerSettings
{
    public const string GroupName = "Zalvotia.Ics.Roller";
    /// <summary>
    /// Gives "Zalvotia.Ics.Roller.Mode".
    /// </summary>
    public const string Mode = GroupName+ ".Mode";
}

/*
 * A byte-backed state where STOP is zero, so an unset value means STOP.
 */
namespace Zalvotia.Ics.Roller.Enums;

public enum RollerWorkingState : byte
{
    WORKING=1,
    STOP=0,
}

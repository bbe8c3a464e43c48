/*
 * Device kinds with UNKOWN as zero, so an unset value reads UNKOWN.
 */
namespace Zalvotia.Ics.Roller.Bases;

public enum RollerDeviceType
{
    UNKOWN = 0,
    T=1,
    Y = 2,
}

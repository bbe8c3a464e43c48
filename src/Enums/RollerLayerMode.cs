/*
 * Each mode's value equals the number of layers it names, and UNKOWN is zero.
 */
namespace Zalvotia.Ics.Roller.Enums;

public enum RollerLayerMode : byte
{
    UNKOWN = 0,
    ONE = 1,
    UP_DOWN = 2,
    UP_MIDDLE_DOWN = 3,
}

/*
 * A byte-backed layer position where UNKOWN is zero, so an unset value reads UNKOWN.
 */
namespace Zalvotia.Ics.Roller.Enums;

public enum RollerLayerIndex : byte
{
    UNKOWN=0,
    UP = 1,
    MIDDLE =2,
    DOWN=3,
}

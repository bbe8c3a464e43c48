/*
 * A byte-backed direction with no zero member, so the default value has no name.
 */
namespace Zalvotia.Ics.Roller.Enums;

public enum RollerDirection:byte
{
    UP=1,
    DOWN=2
}

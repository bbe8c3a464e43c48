/*
 * Lists engineering vehicle kinds; ROLLER, valued 1, is the only member.
 */
namespace Zalvotia.Ics.Roller.Bases
{
    public enum EngineeringVehicleTypeEnum
    {
        ROLLER = 1,
    }
}

/*
 * Every code shares Prefix, so DeviceNoOccupy is "Ics.Roller:100001".
 */
namespace Zalvotia.Ics.Roller;

public static class RollerErrorCodes
{
    public const string Prefix = "Ics.Roller";

    public const string DeviceNoOccupy = Prefix + ":100001";
}

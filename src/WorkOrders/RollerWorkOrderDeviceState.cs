/*
 * Tells whether a device is in or out; OUT is zero and therefore the default.
 */
namespace Zalvotia.Ics.Roller.WorkOrders;

public enum RollerWorkOrderDeviceState
{
    OUT=0,
    IN=1,
}

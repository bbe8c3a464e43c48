/*
 * Vehicle states within a work order, where WAIT is zero, so an unset value means WAIT.
 */
namespace Zalvotia.Ics.Roller.WorkOrders;

public enum RollerWorkOrderVehicleState
{
    WAIT = 0,
    WORKING = 1,
    END = 2
}

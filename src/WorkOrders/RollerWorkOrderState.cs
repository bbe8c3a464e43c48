/*
 * Work order states WAIT, START and END take the values 0 to 2, so an unset value is WAIT.
 */
namespace Zalvotia.Ics.Roller.WorkOrders;

public enum RollerWorkOrderState
{
    WAIT=0,
    START=1,
    END=2
}

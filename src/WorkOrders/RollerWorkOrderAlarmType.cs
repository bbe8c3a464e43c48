/*
 * A byte-backed alarm kind with no zero member, so the default value has no name.
 */
namespace Zalvotia.Ics.Roller.WorkOrders;

public enum RollerWorkOrderAlarmType:byte
{
    T=1,
    S=2,
}

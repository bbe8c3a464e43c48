namespace Zalvotia.Ics.Roller.WorkOrders;

public enum RollerWorkOrderRecordType : byte
{
    T = 0,
    /// <summary>
    /// 初压
    /// </summary>
    CY = 1,
    /// <summary>
    /// 复压
    /// </summary>
    FY = 2,
    /// <summary>
    ///终压
    /// </summary>
    ZY=100,
}

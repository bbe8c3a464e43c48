/*
 * A plain property bag carrying one work order's alarm settings for a layer and a record type. It
 * holds no logic, so any checks on Speed, Temperature or the MinCount and MaxCount values happen
 * wherever it is consumed.
 */
using Zalvotia.Ics.Roller.Enums;
using Zalvotia.Ics.Roller.WorkOrders;
using System;

namespace Zalvotia.Ics.Roller.Alarms.Etos
{
    public class RollerAlarmSettingEto
    {
        public Guid WorkOrderId { get; set; }
        /// <summary>
        /// 层位
        /// </summary>
        public RollerLayerIndex LayerIndex { get; set; }
        /// <summary>
        /// 碾压类型
        /// </summary>
        public RollerWorkOrderRecordType RecordType { get; set; }
        public double Speed { get; set; }
        public double Temperature { get; set; }
        public double MinCount { get; set; }
        public double MaxCount { get; set; }
        /// <summary>
        /// 报警间隔时间 s
        /// </summary>
        public int Interval { get; set; }
        /// <summary>
        /// 报警最小时间 s
        /// </summary>
        public int AlarmMinTime { get; set; }
        /// <summary>
        /// Declared nullable, so consumers should expect no remark to be set.
        /// </summary>
        public string? Remark { get; set; }
    }
}

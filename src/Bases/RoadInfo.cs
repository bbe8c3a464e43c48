/*
 * Groups a named road with its lanes, each a LaneInfo.
 */
using System.Collections.Generic;

namespace Zalvotia.Ics.Roller.Bases
{
    public class RoadInfo
    {
        public string Name { get; set; }
        public List<LaneInfo> Lanes { get; set; }
    }
}

/*
 * Holds a lane's Num, its Width and its LngLats, a list of double arrays.
 */
using System.Collections.Generic;

namespace Zalvotia.Ics.Roller.Bases
{
    public class LaneInfo
    {
        public int Num { get; set; }
        public double Width { get; set; }
        public List<double[]> LngLats { get; set; }
    }
}

/*
 * Holds a station's detail figures, including generation totals, profit, emission and coal values,
 * all as strings, so whoever reads them displays or parses them.
 */
namespace PVcloud
{
    /// <summary>
    /// 电站明细
    /// </summary>
    public class MPsInfoDetail
    {
        public string Psid { get; set; }
        public string Name { get; set; }
        public string Capacity { get; set; }
        public string TotalProfit { get; set; }
        public string Power { get; set; }
        public string YearPac { get; set; }
        public string MonthPac { get; set; }
        public string DayPac { get; set; }
        public string TotalPac { get; set; }
        public string CO2 { get; set; }
        public string SO2 { get; set; }
        public string Smoke { get; set; }
        public string NOX { get; set; }
        public string Coal { get; set; }
    }
}

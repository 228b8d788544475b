/*
 * One month-chart point: a date whose Day labels the bar, and a kWh value.
 */
using System;

namespace PVcloud
{
    /// <summary>
    /// 月发电量
    /// </summary>
    public class MPsMonthPac
    {
        public DateTime Date { get; set; }
        public double IValue { get; set; }
    }
}

/*
 * One day-chart point: a timestamp and its generation value in kWh.
 */
using System;

namespace PVcloud
{
    /// <summary>
    /// 日发电量
    /// </summary>
    public class MPsDayPac
    {
        public DateTime Date { get; set; }
        public double IValue { get; set; }
    }
}

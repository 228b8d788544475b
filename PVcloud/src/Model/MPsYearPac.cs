/*
 * One year-chart point; IChart labels it by Date.Month, with the value in kWh.
 */
using System;

namespace PVcloud
{
    /// <summary>
    /// 年发电量
    /// </summary>
    public class MPsYearPac
    {
        public DateTime Date { get; set; }
        public double IValue { get; set; }
    }
}

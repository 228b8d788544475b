/*
 * One entry of average daily irradiation hours for a month, both fields as text.
 */
namespace PVcloud
{
    /// <summary>
    /// 月日平均辐射小时数
    /// </summary>
    public class MPsMonthHour
    {
        public string Date { get; set; }
        public string Irr { get; set; }
    }
}

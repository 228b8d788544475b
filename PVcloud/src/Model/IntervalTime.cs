/*
 * Holds three timing values, which Login copies into DataHelper only when Interval is above zero.
 */
namespace PVcloud
{
    /// <summary>
    /// 同步与切换时间
    /// </summary>
    public class IntervalTime
    {
        public int Interval { get; set; }
        public int IntervalSwitch { get; set; }
        public int IntervalSwitchbig { get; set; }
    }
}

/*
 * One cumulative-chart point; Date is text that IChart labels by appending 年.
 */
namespace PVcloud
{
    /// <summary>
    /// 累计发电量
    /// </summary>
    public class MPstPac
    {
        public string Date { get; set; }
        public double IValue { get; set; }
    }
}

/*
 * Pairs a province name with a city name, both as plain text.
 */
namespace PVcloud
{
    /// <summary>
    /// 省市
    /// </summary>
    public class MDict_City
    {
        public string Province { get; set; }
        public string City { get; set; }
    }
}

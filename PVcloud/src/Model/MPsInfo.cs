/*
 * Carries one power station's summary. Every field is text except Income, which is a double, so
 * figures such as Power, Daypac or Totalpac reach callers as strings and must be parsed before any
 * arithmetic.
 */
namespace PVcloud
{
    /// <summary>
    /// 电站信息
    /// </summary>
    public class MPsInfo
    {
        public double Income { get; set; }
        public string PsId { get; set; }
        public string Name { get; set; }
        public string Ename { get; set; }
        public string Rename { get; set; }
        public string Reename { get; set; }
        public string Capacity { get; set; }
        public string City { get; set; }
        public string Type1 { get; set; }
        public string Type2 { get; set; }
        public string Status { get; set; }
        public string PhotoFile { get; set; }
        public string PmuModel { get; set; }
        public string InverterBrand { get; set; }
        public string InverterModel { get; set; }
        public string Source { get; set; }
        public string Power { get; set; }
        public string Daypac { get; set; }
        public string Monthpac { get; set; }
        public string Yearpac { get; set; }
        public string SunHour { get; set; }
        public string Totalpac { get; set; }
    }
}

/*
 * One inverter fault record; FormErro shows Psname, InverterName, Date, and Emsg joined with Msg
 * in a single column.
 */
namespace PVcloud
{
    /// <summary>
    /// 故障信息
    /// </summary>
    public class MPsErrorInfo
    {
        public string Psname { get; set; }
        public string PsId { get; set; }
        public string InverterId { get; set; }
        public string InverterName { get; set; }
        public string Emsg { get; set; }
        public string Date { get; set; }
        public string Msg { get; set; }
    }
}

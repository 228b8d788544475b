/*
 * Holds one environment reading for a station device, tagged with PsId, DeviceId and Date. Every
 * measurement, such as temperature, humidity, pressure, rainfall, wind and irradiance, is stored
 * as text, so numeric use needs parsing.
 */
namespace PVcloud
{
    /// <summary>
    /// 电站环境
    /// </summary>
    public class MWeatherINfo
    {
        public string PsId { get; set; }
        public string DeviceId { get; set; }
        public string Date { get; set; }
        public string Ivalue { get; set; }
        public string Sur_tem { get; set; }
        public string Humidity { get; set; }
        public string Pressure { get; set; }
        public string Soil_tem { get; set; }
        public string Soil_humidity { get; set; }
        public string Rainfall { get; set; }
        public string Battery_tem { get; set; }
        public string WindSpeed { get; set; }
        public string WindDirection { get; set; }
        public string Irr { get; set; }
        public string Totalrd { get; set; }
    }
}

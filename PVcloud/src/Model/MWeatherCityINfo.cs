/*
 * Holds one city's weather as strings; every property starts as an empty string, so an instance
 * that is never filled reads empty text rather than null.
 */
namespace PVcloud
{
    /// <summary>
    /// 城市天气
    /// </summary>
    public class MWeatherCityINfo
    {
        public string CityId { get; set; } = "";
        public string CityName { get; set; } = "";
        public string Weather { get; set; } = "";
        public string Temperature { get; set; } = "";
        public string Wind_velocity { get; set; } = "";
        public string Wind_direction { get; set; } = "";
    }
}

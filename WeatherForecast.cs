/*
 * A date's forecast holding a Celsius reading, with Fahrenheit derived from it on each read.
 */
namespace Vallario
{
    public class WeatherForecast
    {
        public DateTime Date { get; set; }

        public int TemperatureC { get; set; }

        /// <summary>
        /// Division by 0.5556 and the int cast truncate. For example, 20 C gives 20 / 0.5556 =
        /// 35.99, cast to 35, so 32 + 35 = 67.
        /// Dividing by 0.5556 stands in for multiplying by 1.8, and the result is truncated: 20 °C
        /// gives 67.
        /// </summary>
        public int TemperatureF => 32 + (int)(TemperatureC / 0.5556);

        public string? Summary { get; set; }
    }
}

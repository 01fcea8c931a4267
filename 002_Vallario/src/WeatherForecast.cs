namespace Vallario;

public class WeatherForecast
{
    public DateTime Date { get; set; }

    public int TemperatureC { get; set; }

    /// <summary>
    /// Dividing by 0.5556 stands in for multiplying by 1.8, and the result is truncated: 20 °C
    /// gives 67.
    /// </summary>
    public int TemperatureF => 32 + (int)(TemperatureC / 0.5556);

    public string? Summary { get; set; }
}

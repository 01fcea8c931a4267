namespace Vallario;

public partial class WeatherForecast
{
}

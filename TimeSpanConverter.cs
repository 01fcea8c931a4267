/*
 * Lets System.Text.Json carry TimeSpan values as JSON strings. Write emits TimeSpan's default
 * constant format, such as "08:30:00" or "1.02:03:04" for a span over a day, and Read parses that
 * text back into a TimeSpan.
 */
using System.Text.Json.Serialization;

/// <summary>
/// Carries TimeSpan values in JSON as strings such as "08:30:00", in both directions.
/// </summary>
public class TimeSpanConverter : JsonConverter<TimeSpan>
{
    public override TimeSpan Read(
        ref System.Text.Json.Utf8JsonReader reader,
        Type typeToConvert,
        System.Text.Json.JsonSerializerOptions options
    )
    {
        // A JSON null makes TimeSpan.Parse throw, and a non-string token makes GetString throw, so
        // either one fails the read.
        var timeSpanString = reader.GetString()!;

        // Parsing follows the current culture, and bad text throws FormatException.
        return TimeSpan.Parse(timeSpanString);
    }

    public override void Write(
        System.Text.Json.Utf8JsonWriter writer,
        TimeSpan value,
        System.Text.Json.JsonSerializerOptions options
    )
    {
        // ToString() gives the constant "c" form, e.g. 1.02:30:00 for one day and two and a half
        // hours, which Parse reads back.
        writer.WriteStringValue(value.ToString());
    }
}

/*
 * Lets System.Text.Json carry TimeSpan values as JSON strings. Write emits TimeSpan's default
 * constant format, such as "08:30:00" or "1.02:03:04" for a span over a day, and Read parses that
 * text back into a TimeSpan.
 */
using System.Text.Json;
using System.Text.Json.Serialization;

public class TimeSpanConverter : JsonConverter<TimeSpan>
{
    public override TimeSpan Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
    {
        string s = reader.GetString();
        // Text that TimeSpan.Parse cannot read, such as "abc", throws FormatException, which stops
        // deserialization.
        return TimeSpan.Parse(s);
    }

    public override void Write(Utf8JsonWriter writer, TimeSpan value, JsonSerializerOptions options)
    {
        writer.WriteStringValue(value.ToString());
    }
}

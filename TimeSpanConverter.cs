/*
 * Lets System.Text.Json carry TimeSpan values as JSON strings. Write emits TimeSpan's default
 * constant format, such as "08:30:00" or "1.02:03:04" for a span over a day, and Read parses that
 * text back into a TimeSpan.
 */
using System.Text.Json;
using System.Text.Json.Serialization;


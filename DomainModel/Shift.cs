using System;

namespace Vallario.DomainModel
{
    /// <summary>
    /// A named work shift with start and end times held as TimeSpan. When TimeSpanConverter is
    /// registered, JSON carries these as strings such as "08:00:00".
    /// </summary>
    public class Shift
    {
        public Guid Id { get; set; }
        public string ShiftName { get; set; }
        public TimeSpan StartTime { get; set; }
        public TimeSpan EndTime { get; set; }
    }
}

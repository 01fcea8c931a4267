namespace Vallario.DomainModel
{
    public class Shift
    {
        public Guid Id { get; set; }
        public string ShiftName { get; set; }
        public TimeSpan StartTime { get; set; }
        public TimeSpan EndTime { get; set; }
    }
}

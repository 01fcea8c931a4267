/*
 * Input shared by adding and editing a shift: a name and start and end times.
 */
using Vallario.DomainModel;

namespace Vallario.DTOs
{
    public class ShiftDTO
    {
        /// <summary>
        /// Nullable, so a request may leave the id out.
        /// </summary>
        public Guid? Id { get; set; }
        public string ShiftName { get; set; }
        public TimeSpan StartTime { get; set; }
        public TimeSpan EndTime { get; set; }
    }
}

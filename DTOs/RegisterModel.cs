/*
 * Sign-up input for an agent account. It carries the Identity user name, email and password, plus
 * the agent's name and shift id, which match Agent's own fields.
 */
namespace Vallario.DTOs
{
    public class RegisterModel
    {
        public string AgentName { get; set; }
        public string Email { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public Guid ShiftId { get; set; }
    }
}

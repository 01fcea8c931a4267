using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Vallario.DomainModel
{
    /// <summary>
    /// A shop customer keyed by Guid, with name, phone, birth date, gender flag and an optional
    /// address and photo reference.
    /// </summary>
    public class User
    {
        public Guid Id { get; set; }
        public string UserName { get; set; }
        public string? UserAddress { get; set; }
        public string UserPhoneNumber { get; set; }
        /// <summary>
        /// A DateTime here, although UserDTO sends a DateOnly.
        /// </summary>
        public DateTime UserBirthDate { get; set; }
        public bool UserGender { get; set; }
        /// <summary>
        /// Stored as its own column beside UserBirthDate, so it keeps whatever value it was given
        /// until something writes it again.
        /// </summary>
        public int UserAge { get; set; }
        public string? UserPhoto { get; set; }
    }
}

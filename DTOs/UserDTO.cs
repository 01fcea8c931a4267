/*
 * Input for recording a customer, with an optional address and an optional photo upload.
 */
using Microsoft.AspNetCore.Http;
using System.ComponentModel.DataAnnotations;

namespace Vallario.DTOs
{
    public class UserDTO
    {
        public string UserName { get; set; }
        public string? UserAddress { get; set; }
        public string UserPhoneNumber { get; set; }
        /// <summary>
        /// DateOnly here, while User.UserBirthDate is a DateTime.
        /// </summary>
        public DateOnly UserBirthDate { get; set; }
        public bool UserGender { get; set; }
        /// <summary>
        /// An IFormFile is a file sent in a multipart form request, while User keeps its photo as a
        /// nullable string.
        /// </summary>
        public IFormFile? UserPhoto { get; set; }
    }
}

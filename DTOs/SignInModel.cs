/*
 * Sign-in input carrying the user name and password.
 */
using System.ComponentModel.DataAnnotations;

namespace Vallario.DTOs
{
    public class SignInModel
    {
        /// <summary>
        /// Model validation rejects a null or empty value, because Required disallows empty strings
        /// by default.
        /// </summary>
        [Required]
        public string UserName { get; set; }
        [Required]
        public string Password { get; set; }
    }
}

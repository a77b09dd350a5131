/*
 * Holds one user record as settable properties with no logic or checks, so any field may be null
 * or empty until it is filled.
 */
namespace CALMEREN
{
    public class Users
    {
        public int UserID { get; set; }
        public string UserName { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Email { get; set; }
        public string Password { get; set; }
        public int Logins { get; set; }
        public string LastLogin { get; set; }
        public string Thor { get; set; }
        public string Manager { get; set; }
        public string SerialNumbers { get; set; }
        public string CountryCode { get; set; }
    }
}

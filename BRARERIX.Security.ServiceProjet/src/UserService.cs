/*
 * One user as the services return it: the name parts, the password with its format, salt, question
 * and answer, the email, an active flag, last login and password change dates, and a post id.
 */
using System;

namespace BRARERIX.Security.ServiceProjet
{
    public class UserService
    {
        public int UserID { get; set; }
        public string Title { get; set; }
        public string FirstName { get; set; }
        public string MiddleName { get; set; }
        public string SurName { get; set; }
        public string Password { get; set; }
        public int PasswordFormat { get; set; }
        public string PasswordSalt { get; set; }
        public string PasswordQuestion { get; set; }
        public string PasswordAnswer { get; set; }
        public string Email { get; set; }
        public bool IsActive { get; set; }
        public DateTime LastLoginDate { get; set; }
        public DateTime LastPasswordChangeDate { get; set; }
        public int PostID { get; set; }
    }
}

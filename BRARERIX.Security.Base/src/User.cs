/*
 * Holds one user account: title and names, email, active flag, last login and password-change
 * dates, post id, and password data with its format, salt, recovery question and answer. The
 * constructor copies all fifteen arguments into settable properties, with no checks or
 * transformation.
 */
namespace BRARERIX.Security.Base
{
    using BRARERIX.Security.BaseType;
    using System;

    public class User : IUser
    {
        public User(int intuserid, string strtitle, string strfirstname, string strmiddlename,
            string strsurname, string strpassword, int intpasswordformat, string strpasswordsalt,
            string strpasswordquestion, string strpasswordanswer, string stremail, bool boolisactive,
            DateTime dtlastlogindate, DateTime dtlastpasswordchangdate, int intpostid)
        {
               
                this.UserID = intuserid;
                this.Title = strtitle;
                this.FirstName = strfirstname;
                this.MiddleName = strmiddlename;
                this.SurName = strsurname;
                // Password, salt and answer are stored exactly as passed. This class neither
                // hashes nor compares them, and PasswordFormat is a plain int whose meaning is not
                // decided here.
                this.Password = strpassword;
                this.PasswordFormat = intpasswordformat;
                this.PasswordSalt = strpasswordsalt;
                this.PasswordQuestion = strpasswordquestion;
                this.PasswordAnswer = strpasswordanswer;
                this.Email = stremail;
                this.IsActive = boolisactive;
                this.LastLoginDate = dtlastlogindate;
                this.LastPasswordChangeDate = dtlastpasswordchangdate;
                // Only the post id is kept; the class holds no role id of its own.
                this.PostID = intpostid;
		}
		
        public int PostID { get; set; }

        public string Email { get; set; }

        public string FirstName { get; set; }

        public bool IsActive { get; set; }

        public DateTime LastLoginDate { get; set; }

        public DateTime LastPasswordChangeDate { get; set; }

        public string MiddleName { get; set; }

        public string Password { get; set; }

        public string PasswordAnswer { get; set; }

        public int PasswordFormat { get; set; }

        public string PasswordQuestion { get; set; }

        public string PasswordSalt { get; set; }

        public string SurName { get; set; }

        public string Title { get; set; }

        public int UserID { get; set; }
    }
}

/*
 * Adapts the user manager to a service layer. Each call is passed to a UserManager, and the fields
 * of the IUser it returns are copied onto a new UserService. AddUser, both GetUser overloads and
 * GetUsers copy the same fifteen properties, so a property added to either type must be copied in
 * all four places. RemoveUser turns a UserService back into an IUser through lookups, and
 * LoginUser passes straight through to the manager.
 */
using System;
using System.Collections.Generic;
using BRARERIX.Security.BaseManager;
using BRARERIX.Security.BaseType;
namespace BRARERIX.Security.ServiceProjet
{
    public class UserManagerService : IUserManagerService
    {
        /// <summary>
        /// Every operation goes through this one manager instance, which is created along with the
        /// service.
        /// </summary>
        private UserManager rm = new UserManager();
        /// <summary>
        /// AddUser and both GetUser overloads replace this with a new UserService before filling
        /// it, so each returned object is distinct and the field only references the most recently
        /// returned one. GetUsers leaves it untouched, and RemoveUser changes it through its
        /// GetUser call.
        /// </summary>
        private UserService rs = new UserService();

        public UserService AddUser(int intuserid, string strtitle, string strfirstname, string strmiddlename, string strsurname, string strpassword, int intpasswordformat, string strpasswordsalt, string strpasswordquestion, string strpasswordanswer, string stremail, Boolean boolisactive, DateTime dtlastlogindate, DateTime dtlastpasswordchangdate, int intpostid)
        {
            // The arguments are passed through in the same order. The returned fields are read
            // from objrm, so they show what the manager returned rather than the raw arguments.
            IUser objrm = rm.AddUser(intuserid, strtitle, strfirstname, strmiddlename, strsurname, strpassword, intpasswordformat, strpasswordsalt, strpasswordquestion, strpasswordanswer, stremail, boolisactive, dtlastlogindate, dtlastpasswordchangdate, intpostid);
            rs = new UserService();
            rs.UserID = objrm.UserID;
            rs.Title = objrm.Title;
            rs.FirstName = objrm.FirstName;
            rs.MiddleName = objrm.MiddleName;
            rs.SurName = objrm.SurName;
            rs.Password = objrm.Password;
            rs.PasswordFormat = objrm.PasswordFormat;
            rs.PasswordSalt = objrm.PasswordSalt;
            rs.PasswordQuestion = objrm.PasswordQuestion;
            rs.PasswordAnswer = objrm.PasswordAnswer;
            rs.Email = objrm.Email;
            rs.IsActive = objrm.IsActive;
            rs.LastLoginDate = objrm.LastLoginDate;
            rs.LastPasswordChangeDate = objrm.LastPasswordChangeDate;
            rs.PostID = objrm.PostID;
            return rs;
        }

        public void RemoveUser(UserService user)
        {
            // Only the incoming UserID is read. The parameter is replaced by a fresh copy, which
            // also replaces rs, and that copy's UserID drives the manager lookup that supplies the
            // IUser rm.RemoveUser needs.
            user = GetUser(user.UserID);
            IUser objrm = rm.GetUser(user.UserID);
            rm.RemoveUser(objrm);
        }

        public UserService GetUser(string email)
        {
            // If the manager returns null, the first field read below throws
            // NullReferenceException.
            IUser objrm = rm.GetUser(email);
            rs = new UserService();
            rs.UserID = objrm.UserID;
            rs.Title = objrm.Title;
            rs.FirstName = objrm.FirstName;
            rs.MiddleName = objrm.MiddleName;
            rs.SurName = objrm.SurName;
            rs.Password = objrm.Password;
            rs.PasswordFormat = objrm.PasswordFormat;
            rs.PasswordSalt = objrm.PasswordSalt;
            rs.PasswordQuestion = objrm.PasswordQuestion;
            rs.PasswordAnswer = objrm.PasswordAnswer;
            rs.Email = objrm.Email;
            rs.IsActive = objrm.IsActive;
            rs.LastLoginDate = objrm.LastLoginDate;
            rs.LastPasswordChangeDate = objrm.LastPasswordChangeDate;
            rs.PostID = objrm.PostID;
            return rs;
        }

        public UserService GetUser(int id)
        {
            // Does the same copy as the email overload, but the record is looked up by id.
            IUser objrm = rm.GetUser(id);
            rs = new UserService();
            rs.UserID = objrm.UserID;
            rs.Title = objrm.Title;
            rs.FirstName = objrm.FirstName;
            rs.MiddleName = objrm.MiddleName;
            rs.SurName = objrm.SurName;
            rs.Password = objrm.Password;
            rs.PasswordFormat = objrm.PasswordFormat;
            rs.PasswordSalt = objrm.PasswordSalt;
            rs.PasswordQuestion = objrm.PasswordQuestion;
            rs.PasswordAnswer = objrm.PasswordAnswer;
            rs.Email = objrm.Email;
            rs.IsActive = objrm.IsActive;
            rs.LastLoginDate = objrm.LastLoginDate;
            rs.LastPasswordChangeDate = objrm.LastPasswordChangeDate;
            rs.PostID = objrm.PostID;
            return rs;
        }

        public IList<UserService> GetUsers()
        {
            IList<IUser> objUser = rm.GetUsers();
            // A local nrs is used for each item, so rs is unchanged. The output keeps the
            // manager's order, and an empty manager list gives an empty result.
            List<UserService> lst = new List<UserService>();
            UserService nrs;
            foreach (IUser objrm in objUser)
            {
                nrs = new UserService();
                nrs.UserID = objrm.UserID;
                nrs.Title = objrm.Title;
                nrs.FirstName = objrm.FirstName;
                nrs.MiddleName = objrm.MiddleName;
                nrs.SurName = objrm.SurName;
                nrs.Password = objrm.Password;
                nrs.PasswordFormat = objrm.PasswordFormat;
                nrs.PasswordSalt = objrm.PasswordSalt;
                nrs.PasswordQuestion = objrm.PasswordQuestion;
                nrs.PasswordAnswer = objrm.PasswordAnswer;
                nrs.Email = objrm.Email;
                nrs.IsActive = objrm.IsActive;
                nrs.LastLoginDate = objrm.LastLoginDate;
                nrs.LastPasswordChangeDate = objrm.LastPasswordChangeDate;
                nrs.PostID = objrm.PostID;
                lst.Add(nrs);
            }

            return lst;

        }

        /// <summary>
        /// Returns the manager's Boolean result unchanged, and no UserService is built.
        /// </summary>
        public Boolean LoginUser(string stremail, string strPassword)
        {
            return rm.LoginUser(stremail, strPassword);
        }
    }
}

/*
 * Manages user accounts through a data mapper loaded by name from the plugin manager and a
 * repository that wraps it. Saves and deletes call the mapper, while lookups by id, by email or
 * for all users send a Criteria to the repository's Query. Login first resolves the user by email
 * and then hands the credential check to the mapper.
 */
using System;
using System.Collections.Generic;

using BRARERIX.Security.BaseType;
using BRARERIX.Security.Base;
using BRARERIX.Core.PluginManager;
namespace BRARERIX.Security.BaseManager
{
    public class UserManager : IUserManager
    {
        IUserDataMapper dm;
        UserRepository cr;

        public UserManager()
        {

            // The cast throws InvalidCastException if the loaded type does not implement
            // IUserDataMapper.
            dm = (IUserDataMapper)PluginManager.LoadType("UserDataMapper");
            
            cr=new UserRepository(dm);
            

        }
     
        #region IUserManager Members

        public IUser AddUser(int intuserid, string strtitle, string strfirstname, string strmiddlename, string strsurname, string strpassword, int intpasswordformat, string strpasswordsalt, string strpasswordquestion, string strpasswordanswer, string stremail, bool boolisactive, DateTime dtlastlogindate, DateTime dtlastpasswordchangdate, int intpostid)
        {
            User user = new User(intuserid, strtitle, strfirstname, strmiddlename, strsurname, strpassword, intpasswordformat, strpasswordsalt, strpasswordquestion, strpasswordanswer, stremail, boolisactive, dtlastlogindate, dtlastpasswordchangdate, intpostid);
            dm.Save(user);
            // The new user is read back by email rather than by id. If several users share the
            // address, the first match comes back, and it may not be the one just saved.
            IUser us = GetUser(stremail);
            return us;
        }

        public IUser GetUser(int id)
        {
            Criteria s = new Criteria();
            s.Operator = "UserId";
            s.Operand = id;
            IList<IUser> users = cr.Query(s);
            if (users == null)
            {
                return null;
            }
            // A null query result means no such user; otherwise the first match is returned.
            return users[0];
        }

        public IUser GetUser(string email)
        {
            Criteria s = new Criteria();
            s.Operator = "Email";
            s.Operand = email;
            IList<IUser> users = cr.Query(s);
            if (users == null)
            {
                return null;
            }
            return users[0];
        }

        public IList<IUser> GetUsers()
        {
            Criteria s = new Criteria();
            // "All" with a null operand requests every user; the list is returned as the
            // repository gives it.
            s.Operator = "All";
            s.Operand = null;
            return cr.Query(s);
        }

        public void RemoveUser(IUser user)
        {
            // Deletion bypasses the repository and goes straight to the mapper.
            dm.Delete(user);
        }

        public bool LoginUser(string stremail, string strPassword)
        {
            IUser user = GetUser(stremail);
            if (user == null)
            {
                // An unknown email fails the login without calling the mapper.
                return false;
            }
            // The mapper receives the stored user, that user's Title and the supplied password,
            // and its answer is the login result; no comparison happens in this class.
            return dm.LoginUser(user, user.Title, strPassword);
        }

        #endregion
    }
}

/*
 * Service-side mirror of IUserManager that takes and returns UserService objects instead of IUser,
 * with the same add, get, remove and login calls.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Security;
using System.Security.Permissions;
using System.ComponentModel.DataAnnotations;
using System.Web;

namespace BRARERIX.Security.ServiceProjet
{
    public interface IUserManagerService
    {
        #region IUserManagerService Add, Remove, Get, Other Users.
        /// <summary>
        /// Parameters match IUserManager.AddUser one for one, in the same order.
        /// </summary>
        UserService AddUser(int intuserid, string strtitle, string strfirstname, string strmiddlename, string strsurname, string strpassword, int intpasswordformat, string strpasswordsalt, string strpasswordquestion, string strpasswordanswer, string stremail, Boolean boolisactive, DateTime dtlastlogindate, DateTime dtlastpasswordchangdate, int intpostid);
        void RemoveUser(UserService user);
        UserService GetUser(string email);
        UserService GetUser(int id);
        IList<UserService> GetUsers();
        /// <summary>
        /// Takes only an email and a password; the data mapper's LoginUser also takes an IUser and
        /// a title.
        /// </summary>
        Boolean LoginUser(string stremail, string strPassword);
        #endregion
    }
}

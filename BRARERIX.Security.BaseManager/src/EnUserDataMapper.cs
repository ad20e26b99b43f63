/*
 * Reads and writes users stored as EnUser rows and checks logins against them, converting rows
 * into User objects through a CalvitixEntities context opened for each call with the configured
 * connection string. GetUsers, Save and Delete follow the same pattern as the role and menu
 * mappers. A null ID list reads all rows, a UserID of 0 inserts, and any other ID updates an
 * existing row. LoginUser is a separate read that checks one user against a title and password
 * from the caller and returns a bool without changing any row.
 */
namespace BRARERIX.Security.BaseManager
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using BRARERIX.Security.BaseType;
    using BRARERIX.Security.Base;

    public class EnUserDataMapper : IUserDataMapper
    {
        CalvitixEntities ctx;
        private string connectionString = BRARERIXConfig.GetConnectionString();
        public void Delete(BRARERIX.Security.BaseType.IUser user)
        {
            using (CalvitixEntities ctx = new CalvitixEntities(connectionString))
                        
            {
                // Single throws InvalidOperationException unless exactly one row has this UserID.
                EnUser Enuser = ctx.EnUsers.Where(e => e.UserID == user.UserID).Single();
                ctx.DeleteObject(Enuser);
                ctx.SaveChanges();
                ctx.Dispose();
            }
            
        }

        public System.Collections.Generic.IList<BRARERIX.Security.BaseType.IUser> GetUsers(System.Collections.Generic.IList<int> ids)
        {
            List<EnUser> users = new List<EnUser>();
            List<IUser> tempuser = new List<IUser>();
            using (CalvitixEntities ctx = new CalvitixEntities(connectionString))
            {
                // Null reads every user. Otherwise only the rows whose UserID is in ids are read,
                // and unknown IDs are left out without any report.
                if (ids == null)
                {
                    users = ctx.EnUsers.ToList();
                }
               else 
                {
                    users = ctx.EnUsers.Where(e => ids.Contains(e.UserID)).ToList();
                }

                foreach (var entity in users)
                {
                    // Every column, including Password, PasswordSalt, PasswordQuestion and
                    // PasswordAnswer, is copied into the User, so callers of GetUsers receive all
                    // of them.
                    BRARERIX.Security.Base.User user = new BRARERIX.Security.Base.User(entity.UserID, 
                                                                                entity.Title, 
                                                                                entity.FirstName, 
                                                                                entity.MiddleName, 
                                                                                entity.SurName, 
                                                                                entity.Password,
                                                                                entity.PasswordFormat, 
                                                                                entity.PasswordSalt, 
                                                                                entity.PasswordQuestion, 
                                                                                entity.PasswordAnswer, 
                                                                                entity.Email,
                                                                                entity.IsActive,
                                                                                entity.LastLoginDate,
                                                                                entity.LastPasswordChagedDate,
                                                                                entity.PostID
                                                                                );
                    tempuser.Add(user);
                }
            }
            return tempuser;
        }

        public void Save(BRARERIX.Security.BaseType.IUser user)
        {
            // UserID 0 selects the insert path. The row takes the values of the caller's User, and
            // the caller's object still has UserID 0 afterwards.
            if (user.UserID == 0)
            {
                using (CalvitixEntities ctx = new CalvitixEntities(connectionString))                            
                {
                    // The User's LastPasswordChangeDate is written to the row's
                    // LastPasswordChagedDate. The update path below maps these two the same way.
                    EnUser Enuser = new EnUser
                    {
                        UserID = user.UserID,
                        Title = user.Title,
                        FirstName = user.FirstName,
                        MiddleName = user.MiddleName,
                        SurName = user.SurName,
                        Password = user.Password,
                        PasswordFormat = user.PasswordFormat,
                        PasswordSalt = user.PasswordSalt,
                        PasswordQuestion = user.PasswordQuestion,
                        PasswordAnswer = user.PasswordAnswer,
                        Email = user.Email,
                        IsActive = user.IsActive,
                        LastLoginDate = user.LastLoginDate,
                        LastPasswordChagedDate = user.LastPasswordChangeDate,
                        PostID = user.PostID
                    };
                    ctx.AddToEnUsers(Enuser);
                    ctx.SaveChanges();
                }
            }
            else
            {
                using (CalvitixEntities ctx = new CalvitixEntities(connectionString))
                
                {
                    // First throws when no row has this UserID. Every field, including Password,
                    // PasswordFormat and PasswordSalt, is overwritten from the argument, so a
                    // caller changing one field must pass the others with their current values.
                    EnUser Enuser = ctx.EnUsers.Where(e1 => e1.UserID == user.UserID).First();
                    Enuser.UserID = user.UserID;
                    Enuser.Title = user.Title;
                    Enuser.FirstName = user.FirstName;
                    Enuser.MiddleName = user.MiddleName;
                    Enuser.SurName =user.SurName;
                    Enuser.Password = user.Password;
                    Enuser.PasswordFormat = user.PasswordFormat;
                    Enuser.PasswordSalt = user.PasswordSalt;
                    Enuser.PasswordQuestion = user.PasswordQuestion;
                    Enuser.PasswordAnswer = user.PasswordAnswer;
                    Enuser.Email = user.Email;
                    Enuser.IsActive = user.IsActive;
                    Enuser.LastLoginDate = user.LastLoginDate;
                    Enuser.LastPasswordChagedDate = user.LastPasswordChangeDate;
                    Enuser.PostID = user.PostID;
                    ctx.SaveChanges();
                }

                
            }
           
        }

        /// <summary>
        /// Only UserID is read from the user argument; its other properties are ignored.
        /// </summary>
        public bool LoginUser(BRARERIX.Security.BaseType.IUser user, string strtitle, string strPassword)
        {
            bool output = false;
            using (CalvitixEntities ctx = new CalvitixEntities(connectionString))
            {
                // A row must match the UserID, its Title after Trim must equal strtitle, and its
                // Password must equal strPassword as passed. Only the stored Title is trimmed,
                // while strtitle is used unchanged. FirstOrDefault yields null when no row
                // satisfies all three conditions.
                EnUser enuser = ctx.EnUsers.Where(e1 => e1.UserID == user.UserID && e1.Title.Trim() == strtitle && e1.Password == strPassword).FirstOrDefault();
                // A matching row still fails when its Email is null or empty. For example, a row
                // with the correct Title and Password but an Email of "" gives false.
                if (enuser != null && enuser.Email != null && enuser.Email != "")
                {
                    output = true;
                }
                
            }
            
            // false covers both "no matching row" and "match without an Email", and the caller
            // cannot tell the two apart.
            return output;
        }
    }
}

/*
 * Stores users in a static in-memory SortedList keyed by UserID, shared by every UserDataMapper
 * instance for the life of the process. Save assigns new IDs from a counter that starts at 1 and
 * only increases, so an ID is never issued again after its user is deleted. GetUsers and Delete
 * work on those IDs. LoginUser checks a title and password against the stored entry.
 */
namespace BRARERIX.Security.BaseManager
{
    using System.Collections.Generic;
    using BRARERIX.Security.BaseType;
    using BRARERIX.Security.Base;

    public class UserDataMapper : IUserDataMapper
    {
        private static SortedList<int, User> users = new SortedList<int, User>();
        private static int nextIndex = 1;

        public void Delete(BRARERIX.Security.BaseType.IUser user)
        {
            // Absent IDs are ignored without error.
            users.Remove(user.UserID);
        }

        public System.Collections.Generic.IList<BRARERIX.Security.BaseType.IUser> GetUsers(System.Collections.Generic.IList<int> ids)
        {
            List<IUser> tempusers = new List<IUser>();
            if (ids == null)
            {
                foreach (KeyValuePair<int, User> entity in users)
                {
                    tempusers.Add(entity.Value);
                }
            }
            else
            {
                // Output follows the order of ids. Duplicate IDs repeat a user, unknown IDs are
                // skipped, and each ID scans the whole list.
                foreach (int id in ids)
                {
                    foreach (KeyValuePair<int, User> entity in users)
                    {
                        if (entity.Key == id)
                        {
                            tempusers.Add(entity.Value);
                        }
                    }
                }
            }
            return tempusers;
        }

        public void Save(BRARERIX.Security.BaseType.IUser user)
        {
            
            User tempUser = null;
            bool found = UserDataMapper.users.TryGetValue(user.UserID, out tempUser);

            // "Not found" covers UserID 0 and any ID never issued, and the new user is re-keyed to
            // nextIndex. For example, after users 1 and 2 are saved and user 2 is deleted,
            // nextIndex is 3, so the next new user gets 3.
            if (!found)
            {
                tempUser = new User(user.UserID, user.Title,
                                            user.FirstName,
                                            user.MiddleName,
                                            user.SurName,
                                            user.Password,
                                            user.PasswordFormat,
                                            user.PasswordSalt,
                                            user.PasswordQuestion,
                                            user.PasswordAnswer,
                                            user.Email,
                                            user.IsActive,
                                            user.LastLoginDate,
                                            user.LastPasswordChangeDate,
                                            user.PostID);
                
                tempUser.UserID = UserDataMapper.nextIndex;
                UserDataMapper.users.Add(UserDataMapper.nextIndex, tempUser);
                UserDataMapper.nextIndex++;
            }
            else
            {
                // UserID is not copied, so the stored user stays under the key it was found with.
                tempUser.Title= user.Title;
                tempUser.FirstName = user.FirstName;
                tempUser.MiddleName = user.MiddleName;
                tempUser.SurName = user.SurName;
                tempUser.Password= user.Password;
                tempUser.PasswordFormat = user.PasswordFormat;
                tempUser.PasswordSalt = user.PasswordSalt;
                tempUser.PasswordQuestion = user.PasswordQuestion;
                tempUser.PasswordAnswer = user.PasswordAnswer;
                tempUser.Email = user.Email;
                tempUser.IsActive = user.IsActive;
                tempUser.LastLoginDate = user.LastLoginDate;
                tempUser.LastPasswordChangeDate = user.LastPasswordChangeDate;
                tempUser.PostID = user.PostID;
            }
        }

        public bool LoginUser(BRARERIX.Security.BaseType.IUser user, string strtitle, string strPassword)
        {
            User tempUser = null;
            // The && chain reads tempUser only after TryGetValue succeeds. Title and Password use
            // exact, case-sensitive equality with no trimming. Email is not checked, unlike in the
            // database login.
            bool output = users.TryGetValue(user.UserID, out tempUser) && tempUser.Title == strtitle && tempUser.Password == strPassword;
            return output;
        }
    
    }
}

/*
 * Answers Criteria queries for users through the data mapper. It supports all users, one user by
 * id passed to the mapper, or a user found by scanning every user for a matching email.
 */
using System;
using System.Collections.Generic;
using System.Collections;

using BRARERIX.Security;
using BRARERIX.Security.Base;
using BRARERIX.Security.BaseType;

namespace BRARERIX.Security.BaseManager
{
    public class UserRepository
    {
        private IUserDataMapper dm;

        public UserRepository(IUserDataMapper dm)
        {
            this.dm = dm;
        }

        public IList<IUser> Query(Criteria criteria)
        {
            IList<IUser> results = null;

            if (criteria.Operator == "All")
            {
                results = dm.GetUsers(null);
                return results;
            }

            if (criteria.Operator == "UserId")
            {
                List<int> parameters = new List<int>();

                // The operand must be a boxed int, or the cast throws.
                int parameter = (int)criteria.Operand;
                parameters.Add(parameter);

                results = dm.GetUsers(parameters);
                // No matching user gives null instead of an empty list.
                if (results.Count == 0)
                {
                    return null;
                }

                return results;
            }

            if (criteria.Operator == "Email")
            {
                // There is no email lookup on the mapper, so every user is loaded and scanned.
                IList<IUser> all = dm.GetUsers(null);
                if (all == null)
                    return null;

                string email = (string)criteria.Operand;
                foreach (IUser user in all)
                {
                    // The match is an exact, case-sensitive string comparison. The first match is
                    // returned alone in a new list, and no match gives null.
                    if (user.Email == email)
                    {
                        results = new List<IUser>();
                        results.Add(user);
                        return results;
                    }
                }
                return null;
            }


            // Reached for any operator other than "All", "UserId" or "Email".
            throw new Exception("Unknown operator");
        }
    }
}

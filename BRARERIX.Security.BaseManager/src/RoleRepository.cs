/*
 * Resolves Criteria queries over roles through an IRoleDataMapper. It supports the operators All,
 * RoleId and RoleName, with the same null conventions as EvidanceRepository.
 */
namespace BRARERIX.Security.BaseManager
{
    using System;
    using System.Collections.Generic;
    using BRARERIX.Security.BaseManager;
    using System.Linq.Expressions;
    using BRARERIX.Security.Base;
    using BRARERIX.Security.BaseType;

    public class RoleRepository
    {
        private IRoleDataMapper dm;

        public RoleRepository(IRoleDataMapper dm)
        {
            this.dm = dm;
        }
        public IList<IRole> Query(Criteria criteria)
        {
            IList<IRole> list = null;

            if (criteria.Operator == "All")
            {
                list = dm.GetRoles(null);
                return list;
            }

            if (criteria.Operator == "RoleId")
            {
                List<int> ids = new List<int>();
                // Operand must be a boxed int for RoleId, or the cast throws. An empty result from
                // the mapper comes back as null.
                int roleid = (int)criteria.Operand;
                ids.Add(roleid);
                list = dm.GetRoles(ids);
                if (list.Count == 0)
                    return null;
                else

                    return list;

            }

            if (criteria.Operator == "RoleName")
            {
                // RoleName loads every role and compares names case-sensitively in memory. It
                // returns a one-element list for the first match, or null when no role matches.
                IList<IRole> allroles = dm.GetRoles(null);
                if (allroles == null)
                    return null;
                string rolename = (string)criteria.Operand;
                foreach (IRole role in allroles)
                {
                    if (role.RoleName == rolename)
                    {
                        list = new List<IRole>();
                        list.Add(role);
                        break;

                    }

                }

                return list;

            }


            // Any other Operator value throws, including null or a different case of a known name.
            throw new Exception("Unknown operator");
        }
    }
}

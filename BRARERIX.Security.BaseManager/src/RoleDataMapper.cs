/*
 * Keeps roles in a static in-memory SortedList keyed by RoleID. Every RoleDataMapper instance in
 * the process therefore shares one store, which lasts until the process ends. It serves the same
 * IRoleDataMapper calls as the database mapper. New IDs come from a counter starting at 1 rather
 * than from the caller.
 */
namespace BRARERIX.Security.BaseManager
{
    using System.Collections.Generic;
    using BRARERIX.Security.BaseType;
    using BRARERIX.Security.Base;

    public class RoleDataMapper : IRoleDataMapper
    {
        private static SortedList<int, Role> roles = new SortedList<int, Role>();
        private static int nextIndex = 1;

        public void Delete(BRARERIX.Security.BaseType.IRole role)
        {
            // Removing an ID that is not stored does nothing and raises no error.
            roles.Remove(role.RoleID);
        }

        public System.Collections.Generic.IList<BRARERIX.Security.BaseType.IRole> GetRoles(System.Collections.Generic.IList<int> ids)
        {
            List<IRole> temprole = new List<IRole>();
            if (ids == null)
            {
                foreach (KeyValuePair<int, Role> entity in roles)
                {
                    temprole.Add(entity.Value);
                }
            }
            else
            {
                // Results follow the order of ids. A repeated ID adds the role twice, an unknown
                // ID adds nothing, and each ID scans the whole list.
                foreach (int id in ids)
                {
                    foreach (KeyValuePair<int, Role> entity in roles)
                    {
                        if (entity.Key == id)
                        {
                            temprole.Add(entity.Value);
                        }
                    }
                }
            }
            return temprole;
        }
    

        public void Save(BRARERIX.Security.BaseType.IRole role)
        {

            Role tempRole = null;
            bool found = RoleDataMapper.roles.TryGetValue(role.RoleID, out tempRole);

            // "Not found" covers RoleID 0 and any ID never issued. For example, with nextIndex at
            // 4, saving a role whose RoleID is 9 stores it under 4 and moves nextIndex to 5, while
            // the argument keeps RoleID 9.
            if (!found)
            {
                tempRole = new Role(role.RoleID, role.RoleName, role.RoleGroupID, role.IsActive);
                tempRole.RoleID = RoleDataMapper.nextIndex;
                RoleDataMapper.roles.Add(RoleDataMapper.nextIndex, tempRole);
                RoleDataMapper.nextIndex++;
            }
            else
            {
                // RoleID is not copied, so an update never changes the key a role is stored under.
                tempRole.RoleName = role.RoleName;
                tempRole.RoleGroupID = role.RoleGroupID;
                tempRole.IsActive = role.IsActive;
            }
        }
        
    }
}

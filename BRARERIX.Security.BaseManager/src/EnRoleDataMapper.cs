/*
 * Reads and writes roles in the database through a CalvitixEntities context, converting EnRole
 * rows into Role objects and back. As in the menu mapper, each method opens a context with the
 * configured connection string and closes it before returning. Save chooses insert or update by
 * whether RoleID is 0.
 */
namespace BRARERIX.Security.BaseManager
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using BRARERIX.Security.BaseType;
    using BRARERIX.Security.Base;

    public class EnRoleDataMapper : IRoleDataMapper
    {
        CalvitixEntities ctx;
        private string connectionString = BRARERIXConfig.GetConnectionString();
        public void Delete(BRARERIX.Security.BaseType.IRole role)
        {
            using  (CalvitixEntities ctx = new CalvitixEntities(connectionString))
                        
            {
                // Single requires exactly one row with this RoleID. Zero rows or several rows
                // raise InvalidOperationException, and nothing is deleted.
                EnRole Enrole = ctx.EnRoles.Where(e => e.RoleID == role.RoleID).Single();
                ctx.DeleteObject(Enrole);
                ctx.SaveChanges();
                ctx.Dispose();
            }
            
        }

        public System.Collections.Generic.IList<BRARERIX.Security.BaseType.IRole> GetRoles(System.Collections.Generic.IList<int> ids)
        {
            List<EnRole> roles = new List<EnRole>();
            List<IRole> temprole = new List<IRole>();
            using (CalvitixEntities ctx = new CalvitixEntities(connectionString))
            {
                // Null returns every role. A non-null list returns the rows whose RoleID appears
                // in it, not necessarily in list order, and an ID with no row is simply left out.
                if (ids == null)
                {
                    roles = ctx.EnRoles.ToList();
                }
               else 
                {
                    roles = ctx.EnRoles.Where(e => ids.Contains(e.RoleID)).ToList();
                }

                foreach (var entity in roles)
                {
                    // RoleID, RoleName, RoleGroupID and IsActive are copied unchanged into each
                    // Role.
                    BRARERIX.Security.Base.Role role = new BRARERIX.Security.Base.Role(entity.RoleID, entity.RoleName, entity.RoleGroupID, entity.IsActive);
                    temprole.Add(role);
                }
            }
            return temprole;
        }

        public void Save(BRARERIX.Security.BaseType.IRole role)
        {
            // 0 means the role is not yet stored. Any other RoleID must already exist, because the
            // update path loads the row with First, which throws when nothing matches.
            if (role.RoleID == 0)
            {
                using (CalvitixEntities ctx = new CalvitixEntities(connectionString))                            
                {
                    EnRole Enrole = new EnRole
                    {
                        RoleID = role.RoleID,
                        RoleName = role.RoleName,
                        RoleGroupID = role.RoleGroupID,
                        IsActive = role.IsActive
                    };
                    // The RoleID of 0 copied into the new row is sent as it is, and the caller's
                    // role still has ID 0 after the insert.
                    ctx.AddToEnRoles(Enrole);
                    ctx.SaveChanges();
                }
            }
            else
            {
                using (CalvitixEntities ctx = new CalvitixEntities(connectionString))
                
                {
                    EnRole Enrole = ctx.EnRoles.Where(e1 => e1.RoleID == role.RoleID).First();
                    Enrole.RoleID = role.RoleID;
                    Enrole.RoleName = role.RoleName;
                    Enrole.RoleGroupID = role.RoleGroupID;
                    Enrole.IsActive = role.IsActive;
                    ctx.SaveChanges();
                }

                
            }
        }
    }
}

/*
 * Wraps RoleManager for callers that work with RoleService objects. Each add or lookup copies
 * RoleID, RoleName, RoleGroupID and IsActive from the IRole the manager returns. Removal hands the
 * manager its own IRole for the given RoleID. CurrentRole and EnumRoleGroup are not filled
 * anywhere in this class.
 */
using System.Collections.Generic;
using BRARERIX.Security.BaseManager;
using BRARERIX.Security.BaseType;
namespace BRARERIX.Security.ServiceProjet
{
    public class RoleManagerService : IRoleManagerService
    {
        private RoleManager rm = new RoleManager();
        /// <summary>
        /// Reassigned to a new RoleService before each single-role result is built, so callers
        /// holding an earlier result are not affected.
        /// </summary>
        private RoleService rs = new RoleService();

        public RoleService AddRole(int introleid, string strrolename, int introlegroupid, bool boolisactive)
        {
            IRole objrm = rm.AddRole(introleid, strrolename, introlegroupid, boolisactive);
            rs = new RoleService();
            rs.RoleID = objrm.RoleID;
            rs.RoleName = objrm.RoleName;
            rs.RoleGroupID = objrm.RoleGroupID;
            rs.IsActive = objrm.IsActive;
            return rs;
        }

        public RoleService GetRole(string name)
        {
            IRole objrm = rm.GetRole(name);
            rs = new RoleService();
            rs.RoleID = objrm.RoleID;
            rs.RoleName = objrm.RoleName;
            rs.RoleGroupID = objrm.RoleGroupID;
            rs.IsActive = objrm.IsActive;
            return rs;
        }

        /// <summary>
        /// id is a RoleID, as RemoveRole shows.
        /// </summary>
        public RoleService GetRole(int id)
        {
            IRole objrm = rm.GetRole(id);
            rs = new RoleService();
            rs.RoleID = objrm.RoleID;
            rs.RoleName = objrm.RoleName;
            rs.RoleGroupID = objrm.RoleGroupID;
            rs.IsActive = objrm.IsActive;
            return rs;
        }

        /// <summary>
        /// Inactive roles are included; IsActive is copied, not filtered on.
        /// </summary>
        public IList<RoleService> GetRoles()
        {
            IList<IRole> objRole = rm.GetRoles();
            List<RoleService> lst = new List<RoleService>();
            RoleService nrs;
            foreach (IRole objrm in objRole)
            {
                nrs = new RoleService();
                nrs.RoleID = objrm.RoleID;
                nrs.RoleName = objrm.RoleName;
                nrs.RoleGroupID = objrm.RoleGroupID;
                nrs.IsActive = objrm.IsActive;
                lst.Add(nrs);
            }

            return lst;

        }

        public void RemoveRole(RoleService role)
        {
            // Reads only RoleID from the argument, and the GetRole(int) call also overwrites rs.
            role = GetRole(role.RoleID);
            IRole objrm= rm.GetRole(role.RoleID);
            rm.RemoveRole(objrm);
        }
    }
}

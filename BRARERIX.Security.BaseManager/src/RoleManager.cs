/*
 * Gives access to roles through a data mapper that PluginManager loads by name and a
 * RoleRepository on the same mapper. AddRole saves and then re-reads the role by name. The getters
 * turn an id or a name into a Criteria and return the repository's first result or null.
 */
using System.Collections.Generic;
using System.Collections;
using System.Security.Principal;

using BRARERIX.Security.Base;
using BRARERIX.Core.PluginManager;
using BRARERIX.Security.BaseType;

namespace BRARERIX.Security.BaseManager
{
    public class RoleManager : IRoleManager
    {
        private IRoleDataMapper dm;
        private RoleRepository cr;

        public RoleManager()
        {
            // The loaded object must implement IRoleDataMapper, or the cast throws
            // InvalidCastException.
            this.dm = (IRoleDataMapper)PluginManager.LoadType("RoleDataMapper");
            this.cr = new RoleRepository(this.dm);
        }

        public IRole AddRole(int introleid, string strrolename, int introlegroupid, bool boolisactive)
        {
            Role role = new Role(introleid, strrolename, introlegroupid, boolisactive);
            dm.Save(role);

            // The role is re-read by name since the mapper may assign its own id. If names repeat,
            // the first match the repository returns comes back.
            IRole item = this.GetRole(strrolename);
            return item;
        }

        public IRole GetRole(int id)
        {
            Criteria criteria = new Criteria();
            criteria.Operator = "RoleId";
            criteria.Operand = id;

            IList<IRole> roles = cr.Query(criteria);
            // Null maps to null. Otherwise the first element is returned.
            if (roles == null)
                return null;

            return roles[0];
        }

        public IRole GetRole(string name)
        {
            Criteria criteria = new Criteria();
            criteria.Operator = "RoleName";
            criteria.Operand = name;

            IList<IRole> roles = cr.Query(criteria);
            if (roles == null)
                return null;

            return roles[0];
        }

        public IList<IRole> GetRoles()
        {
            Criteria criteria = new Criteria();
            criteria.Operator = "All";
            criteria.Operand = null;

            IList<IRole> roles = cr.Query(criteria);
            return roles;
        }

        public void RemoveRole(IRole role)
        {
            dm.Delete(role);
        }
    }
}

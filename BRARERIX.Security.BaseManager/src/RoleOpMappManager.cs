/*
 * Manages role-to-operation mappings by pairing a data mapper, loaded by name through the plugin
 * manager, with a repository built over that same mapper. Saves and deletes go straight to the
 * mapper. Each supported lookup builds a Criteria, with Operator naming the filter and Operand
 * carrying its value, and passes it to the repository's Query.
 */
using System;
using System.Collections.Generic;
using BRARERIX.Security.BaseType;
using BRARERIX.Security.Base;
using BRARERIX.Core.PluginManager;
namespace BRARERIX.Security.BaseManager
{
    public class RoleOpMappManager : IRoleOpMappManager
    {
        IRoleOpMappDataMapper dm;
        RoleOpMappRepository cr;

        public RoleOpMappManager()
        {

            // The cast throws InvalidCastException if the type loaded under this name does not
            // implement IRoleOpMappDataMapper.
            dm = (IRoleOpMappDataMapper)PluginManager.LoadType("RoleOpMappDataMapper");
            
            cr=new RoleOpMappRepository(dm);
            

        }
     
        #region IRoleOpMappManager Members

        public IRoleOpMapp AddRoleOPMapp(int introleoperationid, int intoperationid, string stroperationname, int introleid, string straccesstypesign, int intmoduleid)
        {
            RoleOpMapp roleopmapp = new RoleOpMapp(introleoperationid, intoperationid, stroperationname, introleid, straccesstypesign, intmoduleid);
            dm.Save(roleopmapp);
            IRoleOpMapp roleop = null;
            // The saved row is read back by scanning the role's mappings and keeping the highest
            // RoleOperationID for this operation. For example, if role 5 holds operation 7 under
            // ids 3 and 12, the one with id 12 is returned. The result is null when nothing
            // matches.
            foreach (IRoleOpMapp item in GetRoleOPMappsRole(introleid))
                if (item.OperationID == intoperationid && (roleop == null || item.RoleOperationID > roleop.RoleOperationID))
                    roleop = item;
            return roleop;
        }

        public IRoleOpMapp GetRoleOPMapp(int id)
        {
            Criteria s = new Criteria();
            s.Operator = "RoleOperationId";
            s.Operand = id;
            IList<IRoleOpMapp> roleopmapps = cr.Query(s);
            if(roleopmapps==null)
            {
                return null;
            }
            // A null result maps to null; otherwise the first entry is returned, even if several
            // matched.
            return roleopmapps[0];
        }

        public IRoleOpMapp GetRoleOPMapp(string name)
        {
            // Lookup by name is not offered; callers always get NotSupportedException.
            throw new NotSupportedException();
        }

        public IList<IRoleOpMapp> GetRoleOPMapps()
        {
            Criteria s = new Criteria();
            // "All" with a null operand requests every mapping.
            s.Operator = "All";
            s.Operand = null;
            IList<IRoleOpMapp> roleopmapps = cr.Query(s);
            return roleopmapps;
        }

        public void RemoveRoleOPMapp(IRoleOpMapp roleopmapp)
        {
            // Deletion goes to the mapper directly, not through the repository.
            dm.Delete(roleopmapp);
        }

        public IList<IRoleOpMapp> GetRoleOPMappsRole(int roleid)
        {


            Criteria s = new Criteria();
            s.Operator = "RoleId";
            s.Operand = roleid;
            IList<IRoleOpMapp> roleopmapps = cr.Query(s);
            return roleopmapps;
        }

        #endregion
    }
}

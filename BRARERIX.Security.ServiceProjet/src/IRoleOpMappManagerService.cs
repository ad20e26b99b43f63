/*
 * Declares the contract for mappings between roles and operations, each carrying an access type
 * sign and a module id. Mappings can be added, removed, fetched singly or listed.
 */
using System.Collections.Generic;
using System.ServiceModel;
using System.Security;
using System.Security.Permissions;
using System.ComponentModel.DataAnnotations;
using System.Web;

namespace BRARERIX.Security.ServiceProjet
{
    public interface IRoleOpMappManagerService
    {
        #region IRoleOpMappManagerService Add, Remove, Get RoleOpMapps.
        RoleOpMappService AddRoleOpMapp(int introleoperationid, int intoperationid, string stroperationname, int introleid, string straccesstypesign, int intmoduleid);
        void RemoveRoleOpMapp(RoleOpMappService roleopmapp);
        RoleOpMappService GetRoleOpMapp(string name);
        RoleOpMappService GetRoleOpMapp(int id);
        IList<RoleOpMappService> GetRoleOpMapps();
        /// <summary>
        /// Takes a role id and returns a list, unlike GetRoleOpMapp(int id), which returns a single
        /// mapping.
        /// </summary>
        IList<RoleOpMappService> GetRoleOpMappsRole(int introleid);
        #endregion
    }
}

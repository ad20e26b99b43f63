/*
 * Declares the contract for roles, each with a role group id and an active flag. Roles can be
 * added, removed, fetched by name or id, or listed.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Security;
using System.Security.Permissions;
using System.ComponentModel.DataAnnotations;
using System.Web;

namespace BRARERIX.Security.ServiceProjet
{
    public interface IRoleManagerService
    {
        #region IRoleManagerService Add, Remove, Get Roles.
        RoleService AddRole(int introleid, string strrolename, int introlegroupid, Boolean boolisactive);
        void RemoveRole(RoleService role);
        RoleService GetRole(string name);
        RoleService GetRole(int id);
        IList<RoleService> GetRoles();
        #endregion
    }
}

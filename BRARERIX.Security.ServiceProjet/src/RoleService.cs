/*
 * Data object for a role. The RoleName rules take effect only under DataAnnotations validation.
 * RoleManagerService never sets CurrentRole or EnumRoleGroup, so callers must fill them.
 */
using BRARERIX.Security.BaseType;
using System.ComponentModel.DataAnnotations;

namespace BRARERIX.Security.ServiceProjet
{
    public class RoleService
    {
        public int RoleID { get;set; }
         [StringLength(50)]
         [Required(ErrorMessage = "Role Name Must Required")]
        public string RoleName { get; set; }
        public int RoleGroupID { get; set; }
        public bool IsActive { get; set; }
        public RoleService CurrentRole { get; set; }
        public RoleGroup EnumRoleGroup { get; set; }
    }

}

/*
 * Permission kinds 1 to 8, in the same order as the eight access-flag positions that
 * RoleOpMappManagerService decodes.
 */
namespace BRARERIX.Security.ServiceProjet
{
    public enum AccessType
    {
        NoPermission = 1,
        Read = 2,
        Insert = 3,
        Update = 4,
        Delete = 5,
        Print = 6,
        ExportOrMail = 7,
        Audit = 8
    }
}

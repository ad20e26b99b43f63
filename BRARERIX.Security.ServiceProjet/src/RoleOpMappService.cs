/*
 * One role-to-operation mapping: operation and role ids, the operation name, a module id, an
 * access sign string and eight separate permission flags. Nothing in this class keeps the sign and
 * the flags consistent with each other.
 */
namespace BRARERIX.Security.ServiceProjet
{
    public class RoleOpMappService
    {
        public int RoleOperationID { get; set; }
        public int OperationID { get; set; }
        public string OperationName { get; set; }
        public int RoleID { get; set; }
        public string AccessTypeSign { get; set; }
        public int ModuleID { get; set; }
        public bool NoPermission { get; set; }
        public bool Read { get; set; }
        public bool Insert { get; set; }
        public bool Update { get; set; }
        public bool Delete { get; set; }
        public bool Print { get; set; }
        public bool ExportOrMail { get; set; }
        public bool Audit { get; set; }
    }
}

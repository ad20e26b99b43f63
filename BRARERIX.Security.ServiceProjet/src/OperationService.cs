/*
 * One operation as OperationManagerService returns it: its id and name, a controller name, and the
 * state, record type, client type and module ids.
 */
namespace BRARERIX.Security.ServiceProjet
{
    public class OperationService
    {
        public int OperationID { get; set; }
        public string OperationName { get; set; }
        public string ControllerName { get; set; }
        public int OperationStateID { get; set; }
        public int RecordTypeID { get; set; }
        public int ClientTypeID { get; set; }
        public int ModuleID { get; set; }
    }
}

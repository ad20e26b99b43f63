/*
 * Holds one operation with its name, controller name, and ids for state, record type, client type
 * and module. The constructor fills only the ids and names. The object properties clienttyp,
 * operationstate, recordtype and module stay null until set.
 */
namespace BRARERIX.Security.Base
{
    using BRARERIX.Security.BaseType;

    public class Operation : IOperation
    {
        public Operation(int intoperationid, string stroperationname, string strcontrollername, 
			int intoperationstateid, int intrecordtypeid, int intclienttypeid,int intmoduleid)
        {
            this.OperationID = intoperationid;
            this.OperationName = stroperationname;
            this.ControllerName = strcontrollername;
            this.OperationStateID = intoperationstateid;
            this.RecordTypeID = intrecordtypeid;
            this.ClientTypeID = intclienttypeid;
            this.ModuleID = intmoduleid;
        }
        public string ControllerName { get; set; }

        public int OperationID { get; set; }

        public string OperationName { get; set; }

        public int OperationStateID { get; set; }

        public int RecordTypeID { get; set; }

        public int ClientTypeID { get; set; }
        /// <summary>
        /// Nothing keeps this object in step with ClientTypeID; setting one leaves the other
        /// unchanged.
        /// </summary>
        public ClientType clienttyp { get; set; }

        public OperationState operationstate { get; set; }

        public RecordType recordtype { get; set; }

        public int ModuleID { get; set; }

        public Module module { get; set; }
    }
}

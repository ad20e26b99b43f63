/*
 * Passes operation requests to OperationManager and returns OperationService copies of seven
 * fields: id, name, controller name, and the state, record type, client type and module ids. Adds,
 * both single lookups and the list all copy from the manager's IOperation into new objects.
 * Removal uses only the OperationID of its argument to find the stored operation, then removes the
 * manager's own object.
 */
using System.Collections.Generic;
using BRARERIX.Security.BaseManager;
using BRARERIX.Security.BaseType;
namespace BRARERIX.Security.ServiceProjet
{
    public class OperationManagerService : IOperationManagerService
    {
        private OperationManager rm = new OperationManager();
        /// <summary>
        /// Holds only the most recent single result; each method replaces it with a new object
        /// before filling it in.
        /// </summary>
        private OperationService rs = new OperationService();

        /// <summary>
        /// The arguments go to the manager unchanged; the copy is filled from the IOperation the
        /// manager returns.
        /// </summary>
        public OperationService AddOperation(int intoperationid, string stroperationname, string strcontrollername, int intoperationstateid, int intrecordtypeid, int intclienttypeid, int intmoduleid)
        {
            IOperation objrm = rm.AddOperation(intoperationid, stroperationname, strcontrollername, intoperationstateid, intrecordtypeid, intclienttypeid, intmoduleid);
            rs = new OperationService();
            rs.OperationID = objrm.OperationID;
            rs.OperationName = objrm.OperationName;
            rs.ControllerName = objrm.ControllerName;
            rs.OperationStateID = objrm.OperationStateID;
            rs.RecordTypeID = objrm.RecordTypeID;
            rs.ClientTypeID = objrm.ClientTypeID;
            rs.ModuleID = objrm.ModuleID;
            return rs;
        }

        /// <summary>
        /// Only operation.OperationID is read from the argument. The stored operation is found by
        /// that id, and the manager's object is what it removes.
        /// </summary>
        public void RemoveOperation(OperationService operation)
        {
            operation = GetOperation(operation.OperationID);
            IOperation objrm = rm.GetOperation(operation.OperationID);
            rm.RemoveOperation(objrm);
        }

        /// <summary>
        /// The name goes unchanged to the manager's own lookup.
        /// </summary>
        public OperationService GetOperation(string name)
        {
            IOperation objrm = rm.GetOperation(name);
            rs = new OperationService();
            rs.OperationID = objrm.OperationID;
            rs.OperationName = objrm.OperationName;
            rs.ControllerName = objrm.ControllerName;
            rs.OperationStateID = objrm.OperationStateID;
            rs.RecordTypeID = objrm.RecordTypeID;
            rs.ClientTypeID = objrm.ClientTypeID;
            rs.ModuleID = objrm.ModuleID;
            return rs;
        }

        public OperationService GetOperation(int id)
        {
            IOperation objrm = rm.GetOperation(id);
            rs = new OperationService();
            rs.OperationID = objrm.OperationID;
            rs.OperationName = objrm.OperationName;
            rs.ControllerName = objrm.ControllerName;
            rs.OperationStateID = objrm.OperationStateID;
            rs.RecordTypeID = objrm.RecordTypeID;
            rs.ClientTypeID = objrm.ClientTypeID;
            rs.ModuleID = objrm.ModuleID;
            return rs;
        }

        /// <summary>
        /// Builds one new OperationService per stored operation, in the manager's order. An empty
        /// store gives an empty list.
        /// </summary>
        public IList<OperationService> GetOperations()
        {
            IList<IOperation> objOperation = rm.GetOperations();
            List<OperationService> lst = new List<OperationService>();
            OperationService nrs;
            foreach (IOperation objrm in objOperation)
            {
                nrs = new OperationService();
                nrs.OperationID = objrm.OperationID;
                nrs.OperationName = objrm.OperationName;
                nrs.ControllerName = objrm.ControllerName;
                nrs.OperationStateID = objrm.OperationStateID;
                nrs.RecordTypeID = objrm.RecordTypeID;
                nrs.ClientTypeID = objrm.ClientTypeID;
                nrs.ModuleID = objrm.ModuleID;
                lst.Add(nrs);
            }

            return lst;

        }
    }
}

/*
 * Declares the contract for operations, each naming a controller. Operations can be added,
 * removed, fetched by name or id, or listed.
 */
using System.Collections.Generic;
using System.ServiceModel;
using System.Security;
using System.Security.Permissions;
using System.ComponentModel.DataAnnotations;
using System.Web;

namespace BRARERIX.Security.ServiceProjet
{
    public interface IOperationManagerService
    {
        #region IOperationManagerService Add, Remove, Get Operations.
        /// <summary>
        /// State, record type, client type and module are all passed as plain int ids rather than
        /// enum types.
        /// </summary>
        OperationService AddOperation(int intoperationid, string stroperationname, string strcontrollername, int intoperationstateid, int intrecordtypeid, int intclienttypeid, int intmoduleid);
        void RemoveOperation(OperationService operation);
        OperationService GetOperation(string name);
        OperationService GetOperation(int id);
        IList<OperationService> GetOperations();
        #endregion
    }
}

using System.Collections.Generic;
using BRARERIX.Core.PluginManager;
using BRARERIX.Security.BaseType;
using System.Data.Entity.Core.Objects;
using BRARERIX.Security.Base;
using System.Data.SqlClient;
using Ninject;


namespace BRARERIX.Security.BaseManager
{
    /// <summary>
    /// Represents IOperationManager implementation
    /// </summary>
    public class OperationManager : IOperationManager
    {
        private IOperationDataMapper dm;
        private OperationRepository cr;

        /// <summary>
        /// Default Constructor
        /// </summary>
        public OperationManager()
        {
            dm = (IOperationDataMapper)PluginManager.LoadType("OperationDataMapper");
            cr = new OperationRepository(dm);
        }

        /// <summary>
        /// Creates a new IOperation
        /// </summary>		
        /// <returns>created IOperation</returns>
        public IOperation AddOperation(
		int intoperationid,
		string stroperationname,
		string strcontrollername,
		int intoperationstateid,
		int intrecordtypeid,
		int intclienttypeid,
		int intmoduleid)
        {
            Operation operation = new Operation(
		intoperationid,
		stroperationname,
		strcontrollername,
		intoperationstateid,
		intrecordtypeid,
		intclienttypeid,
		intmoduleid);

            dm.Save(operation);
            IOperation operationToReturn = GetOperation(stroperationname);
            return operationToReturn;
        }

        /// <summary>
        /// Gets the IOperation with the specified id
        /// </summary>		
        /// <returns>matching IOperation</returns>
        public IOperation GetOperation(int id)
        {
            Criteria cri = new Criteria();
            cri.Operator = "OperationId";
            cri.Operand = id;
            IList<IOperation> operationList = cr.Query(cri);
            if (operationList == null)
                return null;
            else
                return operationList[0];
        }

        /// <summary>
        /// Gets the IOperation with the specified name
        /// </summary>		
        /// <returns>matching IOperation</returns>
        public IOperation GetOperation(string name)
        {
            Criteria cri = new Criteria();
            cri.Operator = "OperationName";
            cri.Operand = name;
            IList<IOperation> operationList = cr.Query(cri);
            if (operationList == null)
                return null;
            else
                return operationList[0];
        }

        /// <summary>
        /// Gets all the IOperations
        /// </summary>		
        /// <returns>list of all IOperations</returns >
        public IList<IOperation> GetOperations()
        {
            Criteria cri = new Criteria();
            cri.Operator = "All";
            cri.Operand = null;
            IList<IOperation> operationList = cr.Query(cri);
            return operationList;
        }
        /// <summary>
        /// Removes the specified IOperation
        /// </summary>
        /// <returns>nothing</returns>
        public void RemoveOperation(IOperation operation)
        {
            dm.Delete(operation);
        }

    }//end ClassManager
}//end namespace

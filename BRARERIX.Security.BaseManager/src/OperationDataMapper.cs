/*
 * Stores operations in a static in-memory SortedList keyed by OperationID, shared by every
 * instance of the mapper. New ids come from a static counter that starts at 1. Nothing is written
 * to a database, so the contents last only as long as the process.
 */
namespace BRARERIX.Security.BaseManager
{
    using System.Collections.Generic;
    using BRARERIX.Security.Base;
    using BRARERIX.Security.BaseType;

    public class OperationDataMapper : IOperationDataMapper   
    {
        private static SortedList<int, Operation> operations = new SortedList<int, Operation>();
        private static int nextIndex = 1;

        public void Delete(IOperation operation)
        {
            // Remove returns false for an unknown id, so deleting a missing operation changes
            // nothing.
            operations.Remove(operation.OperationID);
        }

        public IList<IOperation> GetOperations(IList<int> ids)
        {
            IList<IOperation> list = new List<IOperation>();
            if(ids==null)
            {
                foreach(KeyValuePair<int,Operation> kv in operations)
                {
                    list.Add(kv.Value);
                }
            }
            else
            {
                // Results follow the order of ids, not key order. An id listed twice is returned
                // twice, and ids with no entry are skipped.
                foreach(int id in ids)
                {
                    foreach(KeyValuePair<int ,Operation> kv in operations)
                    {
                        if(kv.Key==id)
                        {
                            list.Add(kv.Value);
                        }
                    }
                }
            }
            return list;
        }

        public void Save(IOperation operation)
        {
            Operation tempOperation= null;

            // Any OperationID not found in the list, including 0, counts as a new operation.
            bool isPresent = operations.TryGetValue(operation.OperationID, out tempOperation);
            if(isPresent == false)
            {
                tempOperation = new Operation(operation.OperationID, operation.OperationName,operation.ControllerName, operation.OperationStateID,
                    operation.RecordTypeID, operation.ClientTypeID, operation.ModuleID);
                // The stored copy gets the next counter value as its id. For example, saving an
                // operation with id 99 into an empty mapper stores it under 1, while the caller's
                // object keeps 99.
                tempOperation.OperationID = nextIndex;
                operations.Add(nextIndex, tempOperation);
                nextIndex++;
            }
            else
            {
                // An existing entry is updated field by field on the stored object, which stays in
                // the list as the same object.
                tempOperation.OperationName = operation .OperationName;
                tempOperation.ControllerName = operation.ControllerName;
                tempOperation.OperationStateID = operation.OperationStateID;
                tempOperation.RecordTypeID = operation.RecordTypeID;
                tempOperation.ClientTypeID = operation.ClientTypeID;
                tempOperation.ModuleID = operation.ModuleID;
            }
        }
    }
}

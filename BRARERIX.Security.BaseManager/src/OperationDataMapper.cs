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
                foreach(int r in ids)
                {
                    foreach(KeyValuePair<int ,Operation> kv in operations)
                    {
                        if(kv.Key==r)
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
            Operation r= null;

            bool isPresent = operations.TryGetValue(operation.OperationID, out r);
            if(isPresent == false)
            {
                r = new Operation(operation.OperationID, operation.OperationName,operation.ControllerName, operation.OperationStateID,
                    operation.RecordTypeID, operation.ClientTypeID, operation.ModuleID);
                r.OperationID = nextIndex;
                operations.Add(nextIndex, r);
                nextIndex++;
            }
            else
            {
                r.OperationName = operation .OperationName;
                r.ControllerName = operation.ControllerName;
                r.OperationStateID = operation.OperationStateID;
                r.RecordTypeID = operation.RecordTypeID;
                r.ClientTypeID = operation.ClientTypeID;
                r.ModuleID = operation.ModuleID;
            }
        }
    }
}

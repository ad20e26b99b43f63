/*
 * Answers Criteria queries for OperationManager by dispatching on the Operator string: "All",
 * "OperationId" with an int Operand, or "OperationName" with a string Operand; any other operator
 * throws. For single lookups it returns null instead of an empty list, which OperationManager
 * checks before indexing element 0.
 */
using System;
using System.Collections.Generic;
using BRARERIX.Security.BaseType;
using BRARERIX.Core.PluginManager;
using BRARERIX.Security.Base;

namespace BRARERIX.Security.BaseManager
{
    public class OperationRepository
    {
        IOperationDataMapper dm = null;
        public OperationRepository(IOperationDataMapper dm)
        {
            this.dm = dm;
        }

        public IList<IOperation> Query (Criteria criteria) 
        {
            IList<IOperation> result = null;
            // if All operations were requested.
            if(criteria.Operator  == "All") 
            {
                result = dm.GetOperations(null);
                return result;
            } 
            
            // if specific operations were requested in a range of Ids. 
            if(criteria.Operator == "OperationId")
            {
                List<int> tid = new List<int>();
                // Unboxing throws if Operand is not an int, for example a long or a string.
                int id = (int)criteria.Operand;
                tid.Add(id);
                result = dm.GetOperations(tid);
                // Turns an empty mapper result into null so callers test a single condition.
                if(result.Count == 0) 
                {
                    return null;
                }
                return result;
            }

            // if one specific operation was requested  by Name. name should always be unique.
            if(criteria.Operator == "OperationName") 
            {
                // Name lookups load every operation and scan in memory, returning the first exact,
                // case-sensitive match.
                var res = dm.GetOperations(null);
                if(res == null ) 
                { 
                    return null;
                }
                string name = (string)criteria.Operand;
                foreach(IOperation operation in res)
                {
                    if(operation.OperationName == name) 
                    {
                        result = new List<IOperation>();
                        result.Add(operation);
                        return result;
                    }
                }
                return null;
            }

            // Other operators are invalid
            throw new System.Exception("Unknown operator");
        }
    }
}

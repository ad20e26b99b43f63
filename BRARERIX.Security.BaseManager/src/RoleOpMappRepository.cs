/*
 * Turns a Criteria into role-operation mapping lookups on the data mapper. The operator string
 * picks between returning all mappings, filtering them in memory by role operation id, or passing
 * a role id through to the mapper.
 */
using System;
using System.Collections.Generic;
using System.Collections;

using BRARERIX.Security;
using BRARERIX.Security.Base;
using BRARERIX.Security.BaseType;

namespace BRARERIX.Security.BaseManager
{
    public class RoleOpMappRepository
    {
        private IRoleOpMappDataMapper dm;

        public RoleOpMappRepository(IRoleOpMappDataMapper dm)
        {
            this.dm = dm;
        }

        public IList<IRoleOpMapp> Query(Criteria criteria)
        {
            IList<IRoleOpMapp> results = null;

            // Operators are compared case-sensitively. Any operator not matched below throws.
            if (criteria.Operator == "All")
            {
                results = dm.GetRoleOPMapp(null);
                return results;
            }

            if (criteria.Operator == "RoleOperationId")
            {
                List<int> parameters = new List<int>();

                // The operand must be a boxed int, or this cast throws InvalidCastException.
                int parameter = (int)criteria.Operand;
                parameters.Add(parameter);

                results = new List<IRoleOpMapp>();
                // Every mapping is loaded and filtered here, because the mapper's id list is used
                // for the role id case.
                foreach (IRoleOpMapp item in dm.GetRoleOPMapp(null))
                    if (parameters.Contains(item.RoleOperationID))
                        results.Add(item);
                // No match gives null rather than an empty list.
                if (results.Count == 0)
                {
                    return null;
                }

                return results;
            }

            if (criteria.Operator == "RoleId")
            {
                List<int> parameters = new List<int>();

                int parameter = (int)criteria.Operand;
                parameters.Add(parameter);

                // The mapper's result is returned as is. An empty result is not turned into null.
                results = dm.GetRoleOPMapp(parameters);
                return results;
            }

            // Reached only for an operator other than the three strings checked above.
            throw new Exception("Unknown operator");
        }
    }
}

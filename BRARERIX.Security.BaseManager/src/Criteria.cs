/*
 * Holds one query condition: an operator name and an untyped operand that the repositories' Query
 * receives.
 */
using System;

namespace BRARERIX.Security.BaseManager
{
    public class Criteria
    {
        public string Operator
        {
            get;
            set;
        }
        public Object Operand
        {
            get;
            set;
        }
    }
}

/*
 * Answers Criteria queries about evidances by calling the data mapper. Operator picks the kind of
 * query and Operand carries its argument.
 */
namespace BRARERIX.Security.BaseManager
{
    using System;
    using System.Collections.Generic;
    using BRARERIX.Security.BaseManager;
    using System.Linq.Expressions;
    using BRARERIX.Security.Base;
    using BRARERIX.Security.BaseType;

    public class EvidanceRepository
    {
        private IEvidanceDataMapper dm;

        public EvidanceRepository(IEvidanceDataMapper dm)
        {
            this.dm = dm;
        }
        public IList<IEvidance> Query(Criteria criteria)
        {
            IList<IEvidance> list = null;

            // "All" returns the mapper's list as it is, which may be empty and is never replaced
            // by null here.
            if (criteria.Operator == "All")
            {
                list = dm.GetEvidances(null);
                return list;
            }

            if (criteria.Operator == "EvidanceId")
            {
                List<int> ids = new List<int>();
                // Operand must be a boxed int here; any other type throws InvalidCastException. An
                // empty result is turned into null below.
                int evidanceid = (int)criteria.Operand;
                ids.Add(evidanceid);
                list = dm.GetEvidances(ids);
                if (list.Count == 0)
                    return null;
                else

                    return list;

            }

            if (criteria.Operator == "EvidanceName")
            {
                // A name lookup loads every evidance and scans them in memory with case-sensitive
                // ==. For example, "Passport" does not match "passport". Only the first match is
                // kept, and when nothing matches, list stays null.
                IList<IEvidance> allevidances = dm.GetEvidances(null);
                if (allevidances == null)
                    return null;
                string evidancename = (string)criteria.Operand;
                foreach (IEvidance  evidance in allevidances)
                {
                    if (evidance.EvidanceName  == evidancename)
                    {
                        list = new List<IEvidance>();
                        list.Add(evidance);
                        break;

                    }

                }

                return list;

            }
          
         
            // Any other Operator ends here, including null or a different case such as "all".
            throw new Exception("Unknown operator");
        }

    
    }
}

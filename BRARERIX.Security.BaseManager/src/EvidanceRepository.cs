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

            if (criteria.Operator == "All")
            {
                list = dm.GetEvidances(null);
                return list;
            }

            if (criteria.Operator == "EvidanceId")
            {
                List<int> list1 = new List<int>();
                int evidanceid = (int)criteria.Operand;
                list1.Add(evidanceid);
                list = dm.GetEvidances(list1);
                if (list.Count == 0)
                    return null;
                else

                    return list;

            }

            if (criteria.Operator == "EvidanceName")
            {
                IList<IEvidance> list1 = dm.GetEvidances(null);
                if (list1 == null)
                    return null;
                string evidancename = (string)criteria.Operand;
                foreach (IEvidance  evidance in list1)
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
          
         
            throw new Exception("Unknown operator");
        }

    
    }
}

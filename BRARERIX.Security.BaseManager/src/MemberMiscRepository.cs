using System;
using System.Collections.Generic;
using BRARERIX.Security.BaseType;
using BRARERIX.Security.Base;


namespace BRARERIX.Security.BaseManager
{

    /// <summary>
    /// Represents Repository for membermisc 
    /// </summary >

    public class MemberMiscRepository
    {
        private IMemberMiscDataMapper dm;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="dm">Data mapper for the related repository</param>
        /// <returns>nothing</returns> 
        public MemberMiscRepository(IMemberMiscDataMapper dm)
        {
            this.dm = dm;
        }

        /// <summary>
        /// Gets the objects from data source basing on the given criteria
        /// </summary>
        /// <param name="criteria">Criteria to query the data source</param>
        /// <returns>list of IMemberMisc</returns> 
        public IList<IMemberMisc> Query(Criteria criteria)
        {
            IList<IMemberMisc> matchingMemberMisc = null;

            if (criteria.Operator == "All")
            {
                matchingMemberMisc = dm.GetMemberMiscs(null);
                return matchingMemberMisc;
            }
            else
            if (criteria.Operator == "MemberMiscAuto")
            {
                IList<int> ids = new List<int>();
                int id = ((int)criteria.Operand);
                ids.Add(id);
                matchingMemberMisc = dm.GetMemberMiscs(ids);
                if (matchingMemberMisc.Count == 0)
                    return null;
                else
                    return matchingMemberMisc;
            }
            else
            if (criteria.Operator == "MemberAuto")
            {
                IList<IMemberMisc> AllMemberMiscs = dm.GetMemberMiscs(null);
                if (AllMemberMiscs == null)
                    return null;
                string memberauto = ((string)criteria.Operand);
                foreach (IMemberMisc membermisc in AllMemberMiscs)
                    if (membermisc.MemberAuto.ToString() == memberauto)
                    {
                        matchingMemberMisc = new List<IMemberMisc>();
                        matchingMemberMisc.Add(membermisc);
                        return matchingMemberMisc;
                    }
                return null;
            }
            else 
            {
                throw new Exception("Unknown operator"); 
            }
        }//end function
    }//end RepositoryMemberMisc
}//end namespace

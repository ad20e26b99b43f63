using System;
using System.Collections.Generic;
using BRARERIX.Security.BaseType;
using BRARERIX.Security.Base;


namespace BRARERIX.Security.BaseManager
{

    /// <summary>
    /// Represents Repository for membercont 
    /// </summary >

    public class MemberContRepository
    {
        private IMemberContDataMapper dm;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="dm">Data mapper for the related repository</param>
        /// <returns>nothing</returns> 
        public MemberContRepository(IMemberContDataMapper dm)
        {
            this.dm = dm;
        }

        /// <summary>
        /// Gets the objects from data source basing on the given criteria
        /// </summary>
        /// <param name="criteria">Criteria to query the data source</param>
        /// <returns>list of IMemberCont</returns> 
        public IList<IMemberCont> Query(Criteria criteria)
        {
            IList<IMemberCont> matchingMemberCont = null;

            if (criteria.Operator == "All")
            {
                matchingMemberCont = dm.GetMemberConts(null);
                return matchingMemberCont;
            }
            else
            if (criteria.Operator == "MemberContAuto")
            {
                IList<int> ids = new List<int>();
                int id = ((int)criteria.Operand);
                ids.Add(id);
                matchingMemberCont = dm.GetMemberConts(ids);
                if (matchingMemberCont.Count == 0)
                    return null;
                else
                    return matchingMemberCont;
            }
            else 
            {
                throw new Exception("Unknown operator"); 
            }
        }//end function
    }//end RepositoryMemberCont
}//end namespace

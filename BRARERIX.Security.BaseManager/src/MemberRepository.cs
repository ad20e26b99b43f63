/*
 * Turns a Criteria into a member lookup on the data mapper, chosen by the Operator string: all
 * members, by id, by member number, or by name. The Operand must have the type each branch casts
 * it to, an int for ids and numbers and a string for names, or the cast throws. Lookups that find
 * nothing give null rather than an empty list, except the "All" branch, which returns the mapper's
 * result as is.
 */
using System;
using System.Collections.Generic;
using BRARERIX.Security.BaseType;
using BRARERIX.Security.Base;


namespace BRARERIX.Security.BaseManager
{

    /// <summary>
    /// Represents Repository for member 
    /// </summary >

    public class MemberRepository
    {
        private IMemberDataMapper dm;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="dm">Data mapper for the related repository</param>
        /// <returns>nothing</returns> 
        public MemberRepository(IMemberDataMapper dm)
        {
            this.dm = dm;
        }

        /// <summary>
        /// Gets the objects from data source basing on the given criteria
        /// </summary>
        /// <param name="criteria">Criteria to query the data source</param>
        /// <returns>list of IMember</returns> 
        public IList<IMember> Query(Criteria criteria)
        {
            IList<IMember> matchingMember = null;

            if (criteria.Operator == "All")
            {
                matchingMember = dm.GetMembers(null);
                return matchingMember;
            }
            else
            if (criteria.Operator == "MemberAuto")
            {
                IList<int> ids = new List<int>();
                // Unboxing throws if Operand is null or not a boxed int.
                int id = ((int)criteria.Operand);
                ids.Add(id);
                matchingMember = dm.GetMembers(ids);
                if (matchingMember.Count == 0)
                    return null;
                else
                    return matchingMember;
            }
            else
            if (criteria.Operator == "MemberNo")
            {
                // The member number goes into the same id list passed to GetMembers, just as in
                // the MemberAuto branch.
                IList<int> ids = new List<int>();
                int id = ((int)criteria.Operand);
                ids.Add(id);
                matchingMember = dm.GetMembers(ids);
                if (matchingMember.Count == 0)
                    return null;
                else
                    return matchingMember;
            }
            else
            if (criteria.Operator == "MemberName")
            {
                // The name lookup loads every member and compares them in memory; the first exact,
                // case-sensitive match is returned as a one-item list.
                IList<IMember> AllMembers = dm.GetMembers(null);
                if (AllMembers == null)
                    return null;
                string membername = ((string)criteria.Operand);
                foreach (IMember member in AllMembers)
                    if (member.MemberName == membername)
                    {
                        matchingMember = new List<IMember>();
                        matchingMember.Add(member);
                        return matchingMember;
                    }
                return null;
            }
            else 
            {
                // Any other operator, including one with different letter case, ends here with an
                // exception.
                throw new Exception("Unknown operator"); 
            }
        }//end function
    }//end RepositoryMember
}//end namespace

/*
 * Holds MemberMisc records keyed by MemberMiscAuto in a static SortedList with a static counter,
 * shared by all instances and never persisted. Save inserts a copy under a fresh key or updates
 * the stored object in place. GetMemberMiscs and Delete read and change that same list, returning
 * the stored instances rather than copies.
 */
using System.Collections.Generic;
using BRARERIX.Security.BaseType;
using BRARERIX.Security.Base;




namespace BRARERIX.Security.BaseManager
{
    public class MemberMiscDataMapper : IMemberMiscDataMapper
    {
        #region implementation
        /// <summary>
        /// Ascending key order here fixes the order of the unfiltered result.
        /// </summary>
        static SortedList<int, MemberMisc> membermiscs = new SortedList<int, MemberMisc>();

        /// <summary>
        /// Grows by one per insert and never goes back, so keys stay unique even after deletes.
        /// </summary>
        static int nextIndex = 1;

        public void Delete(IMemberMisc membermisc)
        {
            // A MemberMiscAuto with no stored record leaves the list unchanged.
            membermiscs.Remove(membermisc.MemberMiscAuto);
        }

        public IList<IMemberMisc> GetMemberMiscs(IList<int> ids)
        {
            List<IMemberMisc> result = new List<IMemberMisc>();
            // Null returns all records, while an empty list returns none.
            if (ids == null)
            {
                foreach (KeyValuePair<int, MemberMisc> pair in membermiscs)
                {
                    result.Add(pair.Value);
                }
            }
            else
            {

                // Results come in the order of ids, with misses skipped and duplicates repeated,
                // because the list is scanned once per requested id.
                foreach (int id in ids)
                {
                    foreach (KeyValuePair<int, MemberMisc> pair in membermiscs)
                    {
                        if (pair.Key == id)
                        {
                            result.Add(pair.Value);
                        }
                    }
                }
            }

            return result;
        }

        public void Save(IMemberMisc membermisc)
        {
            MemberMisc dbMemberMisc = null;
            bool exist = membermiscs.TryGetValue(membermisc.MemberMiscAuto, out dbMemberMisc);
            // Absent key means insert; the caller's MemberMiscAuto only serves as the lookup
            // value.
            if (!exist)
            {

                dbMemberMisc = new MemberMisc(membermisc.SLNo, membermisc.MemberMiscAuto, membermisc.MemberAuto, membermisc.MemberNo,
                    membermisc.MemberName, membermisc.Shares, membermisc.FirstDate, membermisc.NoOfFamilyMember,
                    membermisc.DoNotTakeInsurance, membermisc.UserID, membermisc.EntryDate, membermisc.UpdateDate);
                
                    // The counter value replaces the copied MemberMiscAuto on the stored object
                    // only; the passed membermisc is not updated.
                    dbMemberMisc.MemberMiscAuto = nextIndex;

                    membermiscs.Add(nextIndex, dbMemberMisc);
                    nextIndex++;
                }
                else
                {
                    // Present key means update: each field of the stored instance is overwritten,
                    // including MemberMiscAuto with the same key it already has.
                    dbMemberMisc.SLNo = membermisc.SLNo;
                    dbMemberMisc.MemberMiscAuto = membermisc.MemberMiscAuto;
                    dbMemberMisc.MemberAuto = membermisc.MemberAuto;
                    dbMemberMisc.MemberNo = membermisc.MemberNo;
                    dbMemberMisc.MemberName = membermisc.MemberName;
                    dbMemberMisc.Shares = membermisc.Shares;
                    dbMemberMisc.FirstDate = membermisc.FirstDate;
                    dbMemberMisc.NoOfFamilyMember = membermisc.NoOfFamilyMember;
                    dbMemberMisc.DoNotTakeInsurance = membermisc.DoNotTakeInsurance;
                    dbMemberMisc.UserID = membermisc.UserID;
                    dbMemberMisc.EntryDate = membermisc.EntryDate;
                    dbMemberMisc.UpdateDate = membermisc.UpdateDate;
                }
            }
        #endregion
    }
}

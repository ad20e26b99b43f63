/*
 * In-memory store for Member records: a static SortedList keyed by MemberAuto, shared by every
 * MemberDataMapper instance and lost when the process ends. Save either adds a new Member under
 * the next counter value or overwrites the stored object's fields. GetMembers returns the stored
 * objects themselves, so later updates show through references handed out earlier.
 */
using System.Collections.Generic;
using BRARERIX.Security.BaseType;
using BRARERIX.Security.Base;




namespace BRARERIX.Security.BaseManager
{
    public class MemberDataMapper : IMemberDataMapper
    {
        #region implementation
        /// <summary>
        /// Keys are MemberAuto values, and enumeration is in ascending key order.
        /// </summary>
        static SortedList<int, Member> members = new SortedList<int, Member>();

        /// <summary>
        /// Key source starting at 1 that Delete never lowers: after inserting keys 1 and 2 and
        /// deleting 2, the next insert gets 3.
        /// </summary>
        static int nextIndex = 1;

        public void Delete(IMember member)
        {
            // No effect when the key is absent.
            members.Remove(member.MemberAuto);
        }

        public IList<IMember> GetMembers(IList<int> ids)
        {
            List<IMember> result = new List<IMember>();
            // A null id list means return every member.
            if (ids == null)
            {
                foreach (KeyValuePair<int, Member> pair in members)
                {
                    result.Add(pair.Value);
                }
            }
            else
            {

                // Output follows the order of ids: unknown ids drop out, repeated ids repeat their
                // member, and an empty list returns an empty result.
                foreach (int id in ids)
                {
                    foreach (KeyValuePair<int, Member> pair in members)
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

        public void Save(IMember member)
        {
            Member dbMember = null;
            bool exist = members.TryGetValue(member.MemberAuto, out dbMember);
            // TryGetValue decides insert or update by MemberAuto alone. A nonzero MemberAuto that
            // is not stored still leads to an insert under a fresh key.
            if (!exist)
            {

                dbMember = new Member(member.SLNo, member.MemberAuto, member.MemberNo, member.MemberName, member.IsNominal, member.HouseNo_R, member.WardNo_R, member.Address1_R, member.Address2_R, member.Address3_R, 
                    member.City_R, member.Nomini, member.Relation, member.GMemberNo, member.StartDate, member.EndDate, member.RecordTypeID, member.RecordStateID, member.MemberPhoto, member.BirthDate, 
                    member.Age, member.Aged, member.Gender, member.UserID, member.EntryDate, member.UpdateDate);
                
                // Overrides the MemberAuto copied by the constructor; the caller's member object
                // keeps its own value.
                dbMember.MemberAuto = nextIndex;

                members.Add(nextIndex, dbMember);
                nextIndex++;
            }
            else
            {
                // Update path: all fields of the stored Member are overwritten in place, and
                // MemberAuto is reassigned its own key, so the list key and the object stay in
                // step.
                dbMember.SLNo = member.SLNo;
                dbMember.MemberAuto = member.MemberAuto;
                dbMember.MemberNo = member.MemberNo;
                dbMember.MemberName = member.MemberName;
                dbMember.IsNominal = member.IsNominal;
                dbMember.HouseNo_R = member.HouseNo_R;
                dbMember.WardNo_R = member.WardNo_R;
                dbMember.Address1_R = member.Address1_R;
                dbMember.Address2_R = member.Address2_R;
                dbMember.Address3_R = member.Address3_R;
                dbMember.City_R = member.City_R;
                dbMember.Nomini = member.Nomini;
                dbMember.Relation = member.Relation;
                dbMember.GMemberNo = member.GMemberNo;
                dbMember.StartDate = member.StartDate;
                dbMember.EndDate = member.EndDate;
                dbMember.RecordTypeID = member.RecordTypeID;
                dbMember.RecordStateID = member.RecordStateID;
                dbMember.MemberPhoto = member.MemberPhoto;
                dbMember.BirthDate = member.BirthDate;
                dbMember.Age = member.Age;
                dbMember.Aged = member.Aged;
                dbMember.Gender = member.Gender;
                dbMember.UserID = member.UserID;
                dbMember.EntryDate = member.EntryDate;
                dbMember.UpdateDate = member.UpdateDate;
            }
        }
        #endregion
    }
}

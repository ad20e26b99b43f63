/*
 * Keeps MemberCont records in a static SortedList keyed by MemberContAuto, so every mapper
 * instance shares one in-memory store for the life of the process and nothing is persisted. Save
 * either inserts under a key from a static counter or updates the stored object field by field.
 * GetMemberConts and Delete work on the same list, and the objects returned are the stored
 * instances themselves.
 */
using System.Collections.Generic;
using BRARERIX.Security.BaseType;
using BRARERIX.Security.Base;




namespace BRARERIX.Security.BaseManager
{
    public class MemberContDataMapper : IMemberContDataMapper
    {
        #region implementation
        /// <summary>
        /// Shared by all instances; keys are MemberContAuto values, and enumeration runs in
        /// ascending key order.
        /// </summary>
        static SortedList<int, MemberCont> memberconts = new SortedList<int, MemberCont>();

        /// <summary>
        /// Next key to hand out. It only grows, so a deleted key is never reused: starting at 1,
        /// three inserts get keys 1, 2 and 3 and leave it at 4.
        /// </summary>
        static int nextIndex = 1;

        public void Delete(IMemberCont membercont)
        {
            // Removing a key that is not present does nothing.
            memberconts.Remove(membercont.MemberContAuto);
        }

        public IList<IMemberCont> GetMemberConts(IList<int> ids)
        {
            List<IMemberCont> result = new List<IMemberCont>();
            // A null id list returns every record in ascending key order.
            if (ids == null)
            {
                foreach (KeyValuePair<int, MemberCont> pair in memberconts)
                {
                    result.Add(pair.Value);
                }
            }
            else
            {

                // The whole list is scanned for each requested id, so results follow the order of
                // ids, missing ids are skipped and a repeated id repeats its record. For example,
                // ids [3, 1, 3] with keys 1 and 3 stored return records 3, 1, 3.
                foreach (int id in ids)
                {
                    foreach (KeyValuePair<int, MemberCont> pair in memberconts)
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

        public void Save(IMemberCont membercont)
        {
            MemberCont dbMemberCont = null;
            bool exist = memberconts.TryGetValue(membercont.MemberContAuto, out dbMemberCont);
            // Not found means insert: the incoming fields are copied into a new MemberCont, and
            // any MemberContAuto the caller set is replaced by the counter value.
            if (!exist)
            {

                dbMemberCont = new MemberCont(membercont.SLNo, membercont.MemberContAuto, membercont.MemberAuto, membercont.MemberNo, 
                    membercont.HouseNo_P, membercont.WardNo_P, membercont.Address1_P, membercont.Address2_P, membercont.Address3_P, 
                    membercont.City_P, membercont.Phone_R, membercont.Phone_O, membercont.Phone_M, membercont.Phone_1, membercont.Phone_2, 
                    membercont.Email, membercont.Evidance, membercont.UserID, membercont.EntryDate, membercont.UpdateDate);
                
                // Only the stored copy receives the new key. The passed membercont keeps its old
                // value, so a caller must read the record back to learn the key.
                dbMemberCont.MemberContAuto = nextIndex;

                    memberconts.Add(nextIndex, dbMemberCont);
                    nextIndex++;
                }
                else
                {
                    // Found means update: every field is copied onto the stored instance, which
                    // any earlier GetMemberConts result also references.
                    dbMemberCont.SLNo = membercont.SLNo;
                    dbMemberCont.MemberContAuto = membercont.MemberContAuto;
                    dbMemberCont.MemberAuto = membercont.MemberAuto;
                    dbMemberCont.MemberNo = membercont.MemberNo;
                    dbMemberCont.HouseNo_P = membercont.HouseNo_P;
                    dbMemberCont.WardNo_P = membercont.WardNo_P;
                    dbMemberCont.Address1_P = membercont.Address1_P;
                    dbMemberCont.Address2_P = membercont.Address2_P;
                    dbMemberCont.Address3_P = membercont.Address3_P;
                    dbMemberCont.City_P = membercont.City_P;
                    dbMemberCont.Phone_R = membercont.Phone_R;
                    dbMemberCont.Phone_O = membercont.Phone_O;
                    dbMemberCont.Phone_M = membercont.Phone_M;
                    dbMemberCont.Phone_1 = membercont.Phone_1;
                    dbMemberCont.Phone_2 = membercont.Phone_2;
                    dbMemberCont.Email = membercont.Email;
                    dbMemberCont.Evidance = membercont.Evidance;
                    dbMemberCont.UserID = membercont.UserID;
                    dbMemberCont.EntryDate = membercont.EntryDate;
                    dbMemberCont.UpdateDate = membercont.UpdateDate;
                }
            }
        #endregion
    }
}

/*
 * Keeps daily roaster records in memory, in a static sorted list keyed by id that every instance
 * of the mapper shares for the life of the process. Save either inserts a copy under the next
 * counter value or overwrites the fields of the stored entry. GetDailyRoasters reads the list in
 * key order or by the requested ids, and Delete removes by key. The list hands out the stored
 * objects themselves, so a caller that changes a returned roaster changes the store.
 */
using System.Collections.Generic;
using System.Collections;

using BRARERIX.Security;
using BRARERIX.Security.Base;
using BRARERIX.Security.BaseType;

namespace BRARERIX.Security.BaseManager
{
    public class DailyRoasterDataMapper: IDailyRoasterDataMapper
    {
        /// <summary>
        /// Being static, this list and its counter are shared by every DailyRoasterDataMapper
        /// instance, so separate managers see the same records.
        /// </summary>
        private static SortedList<int, DailyRoaster> dailyroasters = new SortedList<int, DailyRoaster>();

        //Note: DBMS will assign the actual key in actual database
        private static int nextIndex = 1;

        public void Delete(IDailyRoaster dailyroaster)
        {
            // SortedList.Remove returns false for an unknown key instead of throwing, so deleting
            // a roaster that isn't stored does nothing.
            dailyroasters.Remove(dailyroaster.DailyRoasterID);
        }

        public IList<IDailyRoaster> GetDailyRoasters(IList<int> ids)
        {
            List<IDailyRoaster> alldailyroasters = new List<IDailyRoaster>();
            if (ids == null)
            {
                foreach (KeyValuePair<int, DailyRoaster> kvp in dailyroasters)
                {
                    alldailyroasters.Add(kvp.Value);
                }
                return alldailyroasters;
            }
            else
            {
                // Results follow the order of ids, not key order. An id listed twice is added
                // twice, and an unknown id adds nothing.
                foreach (int id in ids)
                {
                    foreach (KeyValuePair<int, DailyRoaster> kvp in dailyroasters)
                    {
                        if (kvp.Key == id)
                        {
                            alldailyroasters.Add(kvp.Value);
                        }
                    }
                }
            }

            return alldailyroasters;
        }

        public void Save(IDailyRoaster dailyroaster)
        {
            DailyRoaster tempdailyroaster = null;

            // The incoming id is used only to decide between insert and update. It is not trusted
            // as the new key.
            bool isDailyRoasterAvailable = dailyroasters.TryGetValue(dailyroaster.DailyRoasterID, out tempdailyroaster);
            if (!isDailyRoasterAvailable)
            {
                tempdailyroaster = new DailyRoaster(dailyroaster.DailyRoasterID, dailyroaster.DailyRoasterDate, dailyroaster.PostID, dailyroaster.RoleID, dailyroaster.UserID,dailyroaster.OperationOnDate,dailyroaster.OperationByUserID,dailyroaster.details);

                // On insert the copy takes the counter value, whatever id the caller gave. For
                // example, an id of 0 with nextIndex at 3 is stored under 3, and the counter moves
                // to 4. The caller's own object keeps its old id.
                tempdailyroaster.DailyRoasterID = nextIndex;
                dailyroasters.Add(nextIndex, tempdailyroaster);
                nextIndex++;
                return;
            }

            // The update path copies every field except the id onto the stored instance. The
            // details list is assigned by reference, not copied.
            tempdailyroaster.DailyRoasterDate = dailyroaster.DailyRoasterDate;
            tempdailyroaster.PostID = dailyroaster.PostID;
            tempdailyroaster.RoleID =dailyroaster.RoleID;
            tempdailyroaster.UserID = dailyroaster.UserID;
            tempdailyroaster.OperationOnDate = dailyroaster.OperationOnDate;
            tempdailyroaster.OperationByUserID = dailyroaster.OperationByUserID;
            tempdailyroaster.details = dailyroaster.details;
        }
    }
}

using System.Collections.Generic;
using System.Collections;

using BRARERIX.Security;
using BRARERIX.Security.Base;
using BRARERIX.Security.BaseType;

namespace BRARERIX.Security.BaseManager
{
    public class DailyRoasterDataMapper: IDailyRoasterDataMapper
    {
        private static SortedList<int, DailyRoaster> posts = new SortedList<int, DailyRoaster>();

        //Note: DBMS will assign the actual key in actual database
        private static int nextIndex = 1;

        public void Delete(IDailyRoaster dailyroaster)
        {
            posts.Remove(dailyroaster.DailyRoasterID);
        }

        public IList<IDailyRoaster> GetDailyRoasters(IList<int> ids)
        {
            List<IDailyRoaster> allposts = new List<IDailyRoaster>();
            if (ids == null)
            {
                foreach (KeyValuePair<int, DailyRoaster> kvp in posts)
                {
                    allposts.Add(kvp.Value);
                }
                return allposts;
            }
            else
            {
                foreach (int id in ids)
                {
                    foreach (KeyValuePair<int, DailyRoaster> kvp in posts)
                    {
                        if (kvp.Key == id)
                        {
                            allposts.Add(kvp.Value);
                        }
                    }
                }
            }

            return allposts;
        }

        public void Save(IDailyRoaster dailyroaster)
        {
            DailyRoaster post = null;

            bool isPostAvailable = posts.TryGetValue(dailyroaster.DailyRoasterID, out post);
            if (!isPostAvailable)
            {
                post = new DailyRoaster(dailyroaster.DailyRoasterID, dailyroaster.DailyRoasterDate, dailyroaster.PostID, dailyroaster.RoleID, dailyroaster.UserID,dailyroaster.OperationOnDate,dailyroaster.OperationByUserID,dailyroaster.details);

                post.DailyRoasterID = nextIndex;
                posts.Add(nextIndex, post);
                nextIndex++;
                return;
            }

            post.DailyRoasterDate = dailyroaster.DailyRoasterDate;
            post.PostID = dailyroaster.PostID;
            post.RoleID =dailyroaster.RoleID;
            post.UserID = dailyroaster.UserID;
            post.OperationOnDate = dailyroaster.OperationOnDate;
            post.OperationByUserID = dailyroaster.OperationByUserID;
            post.details = dailyroaster.details;
        }
    }
}

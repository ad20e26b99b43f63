/*
 * Keeps posts in a static SortedList keyed by PostID, shared by every instance for the life of the
 * process; Save inserts under a counter starting at 1 or updates in place.
 */
using System.Collections.Generic;

using BRARERIX.Security.BaseType;
using BRARERIX.Security.Base;
using System.Collections;

namespace BRARERIX.Security.BaseManager
{
    public class PostDataMapper : IPostDataMapper
    {
        static SortedList<int, Post> posts = new SortedList<int, Post>();
        static int nextIndex = 1;

        public void Delete(IPost post)
        {
            posts.Remove(post.PostID);
        }

        public IList<IPost> GetPosts(IList<int> ids)
        {
            List<IPost> allposts = new List<IPost>();
            if (ids == null)
            {
                foreach (var entry in posts)
                {
                    allposts.Add(entry.Value);
                }
            }
            else
            {
                foreach (int id in ids)
                {
                    foreach (var entry in posts)
                    {
                        if (entry.Key == id)
                        {
                            allposts.Add(entry.Value);
                        }
                    }
                }
            }
            return allposts;
        }

        public void Save(IPost post)
        {
            Post p = null;
            bool exists = posts.TryGetValue(post.PostID, out p); 

            if (exists == false)
            {
                p = new Post(post.PostID, post.PostName, post.DefaultRoleID, post.IsActive);
                // The caller's PostID is discarded for new posts, so the saved record's ID differs
                // from the argument unless the two happen to match.
                p.PostID = nextIndex;
                posts.Add(nextIndex, p);
                nextIndex++;

            }
            else
            {
                // Updates change the stored object itself, so any reference returned earlier by
                // GetPosts sees the new values.
                p.PostName = post.PostName;
                p.DefaultRoleID = post.DefaultRoleID;
                p.IsActive = post.IsActive;
            }
        }
    }
}

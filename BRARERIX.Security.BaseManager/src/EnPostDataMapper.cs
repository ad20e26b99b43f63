/*
 * Maps IPost objects to EnPost rows. Each call opens its own CalvitixEntities on the configured
 * connection string inside a using block, and reads are converted to plain Post objects, so
 * callers never hold a live entity or context. On Save, a PostID of 0 marks a new post.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BRARERIX.Security.BaseType;
using BRARERIX.Security.Base; 
using System.Data.SqlClient;
using System.Data;

namespace BRARERIX.Security.BaseManager
{
    public class EnPostDataMapper : IPostDataMapper
    {
        /// <summary>
        /// Read from configuration once per mapper instance and passed to every context created
        /// below.
        /// </summary>
        private string connectionString = BRARERIXConfig.GetConnectionString();
        private CalvitixEntities ctx;
        #region IPostDataMapper Members

        public void Delete(IPost post)
        {
            using (CalvitixEntities ctx = new CalvitixEntities(connectionString))
            {
                // Single throws when no post, or more than one, has the given PostID, so deleting
                // an unknown post fails before anything is removed.
                EnPost p = ctx.EnPosts.Where(e => e.PostID == post.PostID).Single();

                ctx.DeleteObject(p);
                // The delete reaches the database only at this call.
                ctx.SaveChanges();
                ctx.Dispose();
            }
        }

        public IList<IPost> GetPosts(IList<int> ids)
        {
            List<EnPost> posts = new List<EnPost>();
           List<IPost> temppost = new List<IPost>();
           using (CalvitixEntities ctx = new CalvitixEntities(connectionString))
           {
               // A null id list returns all posts; an empty list returns none, because Contains
               // then matches nothing.
               if (ids == null)
               {
                   posts = (from e in ctx.EnPosts select e).ToList();
               }
               else
               {

                   // Contains on the local list is translated into an IN filter in the database
                   // query, so only the matching rows are fetched.
                   posts = (from e in ctx.EnPosts where ids.Contains(e.PostID) select e).ToList();

               }
               foreach (EnPost enpost in posts)
               {

                   // Copies four columns into a plain Post, so the result does not depend on the
                   // context disposed at the end of the block.
                   BRARERIX.Security.Base.Post post = new Security.Base.Post(enpost.PostID, enpost.PostName,enpost.DefaultRoleID, enpost.IsActive);
                   temppost.Add(post);
                   
               } 
           }
           return temppost;
        }

        public void Save(IPost post)
        {
            // A PostID of 0 takes the insert path: the new EnPost is added without a PostID being
            // set, and the passed post is not updated with the stored key.
            if (post.PostID == 0)
            {
                using (CalvitixEntities ctx = new CalvitixEntities(connectionString))
                {
                    EnPost enpost = new EnPost();
                    enpost.PostName = post.PostName;
                    enpost.DefaultRoleID = post.DefaultRoleID;
                    enpost.IsActive = post.IsActive;
                  
                   

                    ctx.AddToEnPosts(enpost);
                    ctx.SaveChanges();
                }
            }
            else
            {
                using (CalvitixEntities ctx = new CalvitixEntities(connectionString))
                {
                    // First throws when no post has this PostID. Otherwise the loaded entity is
                    // changed in place, and SaveChanges writes the changed properties.
                    EnPost enpost = ctx.EnPosts.Where(e1 => e1.PostID == post.PostID).First();
                    enpost.PostID = post.PostID;
                    enpost.PostName = post.PostName;
                    enpost.DefaultRoleID = post.DefaultRoleID;
                    enpost.IsActive = post.IsActive;


                    

                    ctx.SaveChanges();
                    

                }
            }
        }
        #endregion
    }
}

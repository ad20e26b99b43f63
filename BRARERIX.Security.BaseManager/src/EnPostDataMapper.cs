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
        private string connectionString = BRARERIXConfig.GetConnectionString().ToString();
        private CalvitixEntities ctx;
        #region IPostDataMapper Members

        public void Delete(IPost post)
        {
            using (CalvitixEntities ctx = new CalvitixEntities(connectionString))
            {
                EnPost p = ctx.EnPosts.Where(e => e.PostID == post.PostID).Single();

                ctx.DeleteObject(p);
                ctx.SaveChanges();
                ctx.Dispose();
            }
        }

        public IList<IPost> GetPosts(IList<int> ids)
        {
            List<EnPost> residents = new List<EnPost>();
           List<IPost> getres = new List<IPost>();
           using (CalvitixEntities ctx = new CalvitixEntities(connectionString))
           {
               if (ids == null)
               {
                   residents = (from roles in ctx.EnPosts select roles).ToList();
               }
               else
               {

                   residents = (from roles in ctx.EnPosts where ids.Contains(roles.PostID) select roles).ToList();

               }
               int reslcount = getres.Count;
               foreach (EnPost res in residents)
               {
                   int checkroleid = res.PostID;
                   

                   BRARERIX.Security.Base.Post f = new Security.Base.Post(res.PostID, res.PostName,res.DefaultRoleID, res.IsActive);
                   f.PostID = checkroleid;
                   getres.Add(f);
                   
               } 
           }
           return getres;
        }

        public void Save(IPost post)
        {
            if (post.PostID == 0)
            {
                using (CalvitixEntities ctx = new CalvitixEntities(connectionString))
                {
                    EnPost role2 = new EnPost();
                    role2.PostName = post.PostName;
                    role2.DefaultRoleID = post.DefaultRoleID;
                    role2.IsActive = post.IsActive;
                  
                   

                    ctx.AddToEnPosts(role2);
                    ctx.SaveChanges();
                }
            }
            else
            {
                using (CalvitixEntities ctx = new CalvitixEntities(connectionString))
                {
                    EnPost existingrole = ctx.EnPosts.Where(e1 => e1.PostID == post.PostID).First();
                    existingrole.PostID = post.PostID;
                    existingrole.PostName = post.PostName;
                    existingrole.DefaultRoleID = post.DefaultRoleID;
                    existingrole.IsActive = post.IsActive;


                    

                    ctx.SaveChanges();
                    

                }
            }
        }
        #endregion
    }
}

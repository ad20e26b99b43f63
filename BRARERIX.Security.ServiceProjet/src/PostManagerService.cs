/*
 * Converts PostManager's IPost results into PostService objects carrying PostID, PostName,
 * DefaultRoleID and IsActive, and removes posts by PostID through the manager.
 */
using System.Collections.Generic;
using BRARERIX.Security.BaseManager;
using BRARERIX.Security.BaseType;

namespace BRARERIX.Security.ServiceProjet
{
    public class PostManagerService : IPostManagerService
    {
        private PostManager rm = new PostManager();
        /// <summary>
        /// Used only by AddPost. The GetPost overloads build a local PostService instead, so
        /// lookups leave this field unchanged.
        /// </summary>
        private PostService rs = new PostService();

        public PostService AddPost(int intpostid, string strpostname, int intdefaultroleid, bool boolisactive)
        {
            IPost  objrm = rm.AddPost(intpostid, strpostname, intdefaultroleid, boolisactive);
            rs = new PostService();
            rs.PostID = objrm.PostID;
            rs.PostName = objrm.PostName;
            rs.DefaultRoleID = objrm.DefaultRoleID;
            rs.IsActive = objrm.IsActive;
            return rs;
        }

         public void RemovePost(PostService post)
        {
            // Only PostID matters. The reload through GetPost(int) is followed by a second manager
            // lookup that supplies the IPost that RemovePost needs.
            post= GetPost(post.PostID);
            IPost objrm= rm.GetPost(post.PostID);
            rm.RemovePost(objrm);
        }

        public PostService GetPost(string name)
        {
            IPost objrm = rm.GetPost(name);
            PostService ps = new PostService();
            ps.PostID = objrm.PostID;
            ps.PostName = objrm.PostName;
            ps.DefaultRoleID = objrm.DefaultRoleID;
            ps.IsActive = objrm.IsActive;
            return ps;
        }

         /// <summary>
         /// id is a PostID, the value RemovePost passes in.
         /// </summary>
         public PostService GetPost(int id)
        {
            IPost objrm = rm.GetPost(id);
            PostService ps = new PostService();
            ps.PostID = objrm.PostID;
            ps.PostName = objrm.PostName;
            ps.DefaultRoleID = objrm.DefaultRoleID;
            ps.IsActive = objrm.IsActive;
            return ps;
        }

         /// <summary>
         /// Makes one new PostService per IPost, in the manager's list order. No filtering on
         /// IsActive happens here, so inactive posts are included.
         /// </summary>
         public IList<PostService> GetPosts()
        {
            IList<IPost> objPost = rm.GetPosts();
            List<PostService> lst = new List<PostService>();
            PostService nrs;
            foreach (IPost objrm in objPost)
            {
                nrs = new PostService();
                nrs.PostID = objrm.PostID;
                nrs.PostName = objrm.PostName;
                nrs.DefaultRoleID = objrm.DefaultRoleID;
                nrs.IsActive = objrm.IsActive;
                lst.Add(nrs);
            }

            return lst;

        }
    }
}

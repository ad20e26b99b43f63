/*
 * Gives access to posts through a data mapper that PluginManager loads by name and a
 * PostRepository on the same mapper. AddPost saves and then re-reads the post by name. The getters
 * pass Criteria operator strings to the repository and return its first result or null.
 */
using System.Collections.Generic;
using System.Collections;
using System.Security.Principal;

using BRARERIX.Security.Base;
using BRARERIX.Core.PluginManager;
using BRARERIX.Security.BaseType;

namespace BRARERIX.Security.BaseManager
{
    public class PostManager : IPostManager
    {
        private IPostDataMapper dm;
        private PostRepository cr;

        public PostManager()
        {
            // The loaded object must implement IPostDataMapper, or the cast throws
            // InvalidCastException.
            this.dm = (IPostDataMapper)PluginManager.LoadType("PostDataMapper");
            this.cr = new PostRepository(this.dm);
        }

        public IPost AddPost(int intpostid, string strpostname, int intdefaultroleid, bool boolisactive)
        {
            Post post = new Post(intpostid, strpostname, intdefaultroleid, boolisactive);
            dm.Save(post);

            // The post is looked up by name because the mapper may store it under another id. With
            // duplicate names, the first match the repository returns comes back.
            IPost item = this.GetPost(strpostname);
            return item;
        }

        public IPost GetPost(int id)
        {
            Criteria criteria = new Criteria();
            criteria.Operator = "PostId";
            criteria.Operand = id;

            IList<IPost> posts = cr.Query(criteria);
            // Only a null result maps to null. Otherwise element 0 is returned.
            if (posts == null)
                return null;

            return posts[0];
        }

        public IPost GetPost(string name)
        {
            Criteria criteria = new Criteria();
            criteria.Operator = "PostName";
            criteria.Operand = name;

            IList<IPost> posts = cr.Query(criteria);
            if (posts == null)
                return null;

            return posts[0];
        }

        public IList<IPost> GetPosts()
        {
            Criteria criteria = new Criteria();
            criteria.Operator = "All";
            criteria.Operand = null;

            IList<IPost> posts = cr.Query(criteria);
            return posts;
        }

        public void RemovePost(IPost post)
        {
            dm.Delete(post);
        }
    }
}

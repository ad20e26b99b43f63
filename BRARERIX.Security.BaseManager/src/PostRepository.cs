using System;
using System.Collections.Generic;
using BRARERIX.Security.BaseType;
using BRARERIX.Security.Base;


namespace BRARERIX.Security.BaseManager
{

    /// <summary>
    /// Represents Repository for post 
    /// </summary >

    public class PostRepository
    {
        private IPostDataMapper dm;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="dm">Data mapper for the related repository</param>
        /// <returns>nothing</returns> 
        public PostRepository(IPostDataMapper dm)
        {
            this.dm = dm;
        }

        /// <summary>
        /// Gets the objects from data source basing on the given criteria
        /// </summary>
        /// <param name="criteria">Criteria to query the data source</param>
        /// <returns>list of IPost</returns> 
        public IList<IPost> Query(Criteria criteria)
        {
            IList<IPost> matchingPost = null;

            if (criteria.Operator == "All")
            {
                matchingPost = dm.GetPosts(null);
                return matchingPost;
            }
            else
            if (criteria.Operator == "PostId")
            {
                IList<int> ids = new List<int>();
                int id = ((int)criteria.Operand);
                ids.Add(id);
                matchingPost = dm.GetPosts(ids);
                if (matchingPost.Count == 0)
                    return null;
                else
                    return matchingPost;
            }
            else
            if (criteria.Operator == "PostName")
            {
                IList<IPost> AllPosts = dm.GetPosts(null);
                if (AllPosts == null)
                    return null;
                string postname = ((string)criteria.Operand);
                foreach (IPost post in AllPosts)
                    if (post.PostName == postname)
                    {
                        matchingPost = new List<IPost>();
                        matchingPost.Add(post);
                        return matchingPost;
                    }
                return null;
            }
            else 
            {
                throw new Exception("Unknown operator"); 
            }
        }//end function
    }//end RepositoryPost
}//end namespace

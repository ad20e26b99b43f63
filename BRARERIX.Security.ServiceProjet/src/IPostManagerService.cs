/*
 * Declares the contract for posts, each with a default role id and an active flag. Posts can be
 * added, removed, fetched by name or id, or listed.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Security;
using System.Security.Permissions;
using System.ComponentModel.DataAnnotations;
using System.Web;

namespace BRARERIX.Security.ServiceProjet
{
    public interface IPostManagerService
    {
        #region IPostManagerService Add, Remove, Get Posts.
        PostService AddPost(int intpostid, string strpostname, int intdefaultroleid, Boolean boolisactive);
        void RemovePost(PostService post);
        PostService GetPost(string name);
        PostService GetPost(int id);
        IList<PostService> GetPosts();
        #endregion
    }
}

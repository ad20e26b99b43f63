/*
 * Holds one post with its id, name, active flag and the id of its default role, all copied from
 * the constructor.
 */
namespace BRARERIX.Security.Base
{
    using BRARERIX.Security.BaseType;
	

   
    public class Post : IPost
    {
        public Post(int intpostid, string strpostname, int intdefaultroleid,bool boolisactive)
        {
                 this.PostID = intpostid;
                 this.PostName = strpostname;
                 // Only the role id is kept, not a Role object.
                 this.DefaultRoleID = intdefaultroleid;
                 this.IsActive = boolisactive;
		}
		 public int DefaultRoleID { get; set; }

        public bool IsActive { get; set; }

        public int PostID { get; set; }

        public string PostName { get; set; }
    }
}

/*
 * One post as the services return it: its id, name, default role id and active flag.
 */
namespace BRARERIX.Security.ServiceProjet
{
    public class PostService
    {
        public int PostID { get; set; }
        public string PostName { get; set; }
        public int DefaultRoleID { get; set; }
        public bool IsActive { get; set; }
    }
}

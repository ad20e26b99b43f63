using System;
using System.Linq;
using BRARERIX.Security.BaseManager;
using BRARERIX.Security.ServiceProjet;
using Xunit;

namespace BRARERIX.Tests
{
    public class RolePostTests
    {
        [Fact]
        public void RoleRoundTrip()
        {
            var service = new RoleManagerService();
            string name = "Role " + Guid.NewGuid().ToString("N");
            RoleService role = service.AddRole(0, name, 2, true);
            Assert.NotEqual(0, role.RoleID);
            Assert.Equal(name, service.GetRole(role.RoleID).RoleName);
            Assert.Equal(role.RoleID, service.GetRole(name).RoleID);
            Assert.Contains(service.GetRoles(), r => r.RoleID == role.RoleID);
#if DATABASE
            DatabaseTests.GetsAllIds(new EnRoleDataMapper().GetRoles, 1, -1, role.RoleID);
#endif
            service.RemoveRole(role);
            Assert.DoesNotContain(service.GetRoles(), r => r.RoleID == role.RoleID);
        }

        [Fact]
        public void PostRoundTrip()
        {
            var roles = new RoleManagerService();
            RoleService role = roles.AddRole(0, "Role " + Guid.NewGuid().ToString("N"), 1, true);
            var service = new PostManagerService();
            string name = "Post " + Guid.NewGuid().ToString("N");
            PostService post = service.AddPost(0, name, role.RoleID, true);
            Assert.NotEqual(0, post.PostID);
            Assert.Equal(role.RoleID, service.GetPost(post.PostID).DefaultRoleID);
            Assert.Equal(post.PostID, service.GetPost(name).PostID);
            Assert.Contains(service.GetPosts(), p => p.PostID == post.PostID);
#if DATABASE
            DatabaseTests.GetsAllIds(new EnPostDataMapper().GetPosts, 1, -1, post.PostID);
#endif
            service.RemovePost(post);
            Assert.DoesNotContain(service.GetPosts(), p => p.PostID == post.PostID);
            roles.RemoveRole(role);
        }

        [Fact]
        public void ManagersAnswerNullForAMissingIdOrName()
        {
            Assert.Null(new RoleManager().GetRole(-1));
            Assert.Null(new RoleManager().GetRole("no such role"));
            Assert.Null(new PostManager().GetPost(-1));
            Assert.Null(new PostManager().GetPost("no such post"));
        }
    }
}

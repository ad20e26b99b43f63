using System;
using System.Collections.Generic;
using System.Linq;
using BRARERIX.Security.Base;
using BRARERIX.Security.BaseManager;
using BRARERIX.Security.BaseType;
using BRARERIX.Security.ServiceProjet;
using Xunit;

namespace BRARERIX.Tests
{
    public class DailyRoasterTests
    {
        static readonly DateTime Entry = new DateTime(2026, 1, 2, 3, 4, 5);

        // A roster is found again by its date, so each test takes a day of its own.
        static DateTime NewDate()
        {
            return new DateTime(2000, 1, 1).AddDays((Guid.NewGuid().GetHashCode() & 0x7fffffff) % 2900000);
        }

        [Fact]
        public void DailyRoasterRoundTripWithDetails()
        {
            var roles = new RoleManagerService();
            RoleService role = roles.AddRole(0, "Role " + Guid.NewGuid().ToString("N"), 1, true);
            var posts = new PostManagerService();
            PostService post = posts.AddPost(0, "Post " + Guid.NewGuid().ToString("N"), role.RoleID, true);
            var service = new DailyRoasterManagerService();
            DateTime date = NewDate();
            var det = new List<DailyRoasterDetailService> {
                new DailyRoasterDetailService { AccessTypeSign = "11000000", RoleOperationID = 11 },
                new DailyRoasterDetailService { AccessTypeSign = "11110000", RoleOperationID = 12 } };

            DailyRoasterService roster = service.AddDailyRoaster(0, date, post.PostID, role.RoleID, 7, Entry, 8, det);
            Assert.NotEqual(0, roster.DailyRoasterID);
            Assert.Equal(new[] { 11, 12 }, roster.details.Select(d => d.RoleOperationID).OrderBy(i => i));
            DailyRoasterService byDate = service.GetDailyRoaster(date);
            Assert.Equal(roster.DailyRoasterID, byDate.DailyRoasterID);
            Assert.Equal(new[] { "11000000", "11110000" }, byDate.details.Select(d => d.AccessTypeSign).OrderBy(s => s));
            DailyRoasterService byId = service.GetDailyRoaster(roster.DailyRoasterID);
            Assert.Equal(date, byId.DailyRoasterDate);
            Assert.Equal(post.PostID, byId.PostID);
            Assert.Equal(Entry, byId.OperationOnDate);
            Assert.Equal(new[] { 11, 12 }, byId.details.Select(d => d.RoleOperationID).OrderBy(i => i));
            Assert.Contains(service.GetDailyRoasters(), r => r.DailyRoasterID == roster.DailyRoasterID && r.details.Count == 2);
#if DATABASE
            DatabaseTests.GetsAllIds(new EnDailyRoasterDataMapper().GetDailyRoasters, 1, -1, roster.DailyRoasterID);
#endif

            service.RemoveDailyRoaster(roster);
            Assert.DoesNotContain(service.GetDailyRoasters(), r => r.DailyRoasterID == roster.DailyRoasterID);
            posts.RemovePost(post);
            roles.RemoveRole(role);
        }

        [Fact]
        public void AddDetialForDailyRoasterAddsToTheStoredRoster()
        {
            var roles = new RoleManagerService();
            RoleService role = roles.AddRole(0, "Role " + Guid.NewGuid().ToString("N"), 1, true);
            var posts = new PostManagerService();
            PostService post = posts.AddPost(0, "Post " + Guid.NewGuid().ToString("N"), role.RoleID, true);
            var manager = new DailyRoasterManager();
            IDailyRoaster roster = manager.AddDailyRoaster(0, NewDate(), post.PostID, role.RoleID, 7, Entry, 8,
                new List<IDailyRoasterDetail> { new DailyRoasterDetail(0, 0, "11000000", 11) });

            manager.AddDetialForDailyRoaster(roster, new List<IDailyRoasterDetail> { new DailyRoasterDetail(0, roster.DailyRoasterID, "11110000", 12) });
            IDailyRoaster stored = manager.GetDailyRoaster(roster.DailyRoasterID);
            Assert.Equal(new[] { 11, 12 }, stored.details.Select(d => d.RoleOperationID).OrderBy(i => i));

            manager.RemoveDailyRoaster(stored);
            posts.RemovePost(post);
            roles.RemoveRole(role);
        }
    }
}

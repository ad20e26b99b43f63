using System;
using BRARERIX.Security.BaseManager;
using BRARERIX.Security.ServiceProjet;
using Xunit;

namespace BRARERIX.Tests
{
    public class UserTests
    {
        static readonly DateTime When = new DateTime(2026, 1, 2, 3, 4, 5);

        [Fact]
        public void UserRoundTripAndLogin()
        {
            var service = new UserManagerService();
            string email = "u" + Guid.NewGuid().ToString("N").Substring(0, 20) + "@example.org";
            UserService user = service.AddUser(0, "Mr", "First", "Middle", "Sur", "secret", 1, "salt", "question", "answer", email, true, When, When, 7);
            Assert.NotEqual(0, user.UserID);
            Assert.Equal(email, service.GetUser(user.UserID).Email);
            Assert.Equal(user.UserID, service.GetUser(email).UserID);
            Assert.Contains(service.GetUsers(), u => u.UserID == user.UserID);
#if DATABASE
            DatabaseTests.GetsAllIds(new EnUserDataMapper().GetUsers, 1, -1, user.UserID);
#endif
            Assert.True(service.LoginUser(email, "secret"));
            Assert.False(service.LoginUser(email, "wrong"));
            Assert.False(service.LoginUser("no" + email, "secret"));
            service.RemoveUser(user);
            Assert.DoesNotContain(service.GetUsers(), u => u.UserID == user.UserID);
        }
    }
}

using System;
using BRARERIX.Security.BaseManager;
using BRARERIX.Security.ServiceProjet;
using Xunit;

namespace BRARERIX.Tests
{
    public class MemberTests
    {
        static readonly DateTime Entry = new DateTime(2026, 1, 2, 3, 4, 5);

        // MemberNo is the member's key in the database, so each member takes a number of its own.
        static MemberService AddMember(MemberManagerService service, byte[] photo, DateTime end, int age)
        {
            int no = (Guid.NewGuid().GetHashCode() & 0x7fffffff) | 1;
            string name = "Member " + Guid.NewGuid().ToString("N").Substring(0, 20);
            return service.AddMember(TestData.SLNo, 0, no, name, "N", "H1", "W1", "Street", "Quarter", "Town", "City", null, null, null,
                Entry, end, 1, 1, photo, Entry.AddYears(-40), age, age, true, 7, Entry, Entry);
        }

        [Fact]
        public void MemberRoundTrip()
        {
            var service = new MemberManagerService();
            MemberService full = AddMember(service, new byte[] { 1, 2, 3 }, Entry.AddYears(1), 40);
            MemberService empty = AddMember(service, null, default(DateTime), 0);
            Assert.NotEqual(0, full.MemberAuto);
            Assert.NotEqual(full.MemberAuto, empty.MemberAuto);

            MemberService byId = service.GetMember(full.MemberAuto);
            Assert.Equal(full.MemberName, byId.MemberName);
            Assert.Equal(full.MemberNo, byId.MemberNo);
            Assert.Equal(new byte[] { 1, 2, 3 }, byId.MemberPhoto);
            Assert.Equal(Entry.AddYears(1), byId.EndDate);
            Assert.Equal(40, byId.Aged);
            MemberService byName = service.GetMember(empty.MemberName);
            Assert.Equal(empty.MemberAuto, byName.MemberAuto);
            Assert.Null(byName.MemberPhoto);
            Assert.Equal(default(DateTime), byName.EndDate);
            Assert.Equal(0, byName.Age);
            Assert.Contains(service.GetMembers(), m => m.MemberAuto == empty.MemberAuto);
#if DATABASE
            DatabaseTests.GetsAllIds(new EnMemberDataMapper().GetMembers, 2, full.MemberAuto, empty.MemberAuto);
#endif

            service.RemoveMember(full);
            Assert.DoesNotContain(service.GetMembers(), m => m.MemberAuto == full.MemberAuto);
            Assert.Contains(service.GetMembers(), m => m.MemberAuto == empty.MemberAuto);
            service.RemoveMember(empty);
        }

        [Fact]
        public void MemberContRoundTrip()
        {
            var members = new MemberManagerService();
            MemberService a = AddMember(members, null, Entry, 30), b = AddMember(members, null, Entry, 31);
            var service = new MemberContManagerService();

            MemberContService ca = service.AddMemberCont(TestData.SLNo, 0, a.MemberAuto, a.MemberNo, "H2", "W2", "Street", "Quarter", "Town", "City",
                "111", null, null, null, null, "a@example.org", null, 7, Entry, Entry);
            MemberContService cb = service.AddMemberCont(TestData.SLNo, 0, b.MemberAuto, b.MemberNo, "H3", "W3", "Street", "Quarter", "Town", "City",
                "222", null, null, null, null, "b@example.org", null, 7, Entry, Entry);
            Assert.Equal(a.MemberAuto, ca.MemberAuto);
            Assert.Equal("a@example.org", ca.Email);
            Assert.Equal(b.MemberNo, cb.MemberNo);
            Assert.Equal("b@example.org", cb.Email);
            Assert.NotEqual(ca.MemberContAuto, cb.MemberContAuto);
            MemberContService byId = service.GetMemberCont(cb.MemberContAuto);
            Assert.Equal(cb.MemberContAuto, byId.MemberContAuto);
            Assert.Equal("222", byId.Phone_R);
            Assert.Equal(cb.MemberContAuto, service.GetMemberCont(b.MemberAuto.ToString()).MemberContAuto);
            Assert.Contains(service.GetMembersCont(), c => c.MemberContAuto == ca.MemberContAuto);
#if DATABASE
            DatabaseTests.GetsAllIds(new EnMemberContDataMapper().GetMemberConts, 2, ca.MemberContAuto, cb.MemberContAuto);
#endif

            service.RemoveMemberCont(ca);
            Assert.DoesNotContain(service.GetMembersCont(), c => c.MemberContAuto == ca.MemberContAuto);
            Assert.Contains(service.GetMembersCont(), c => c.MemberContAuto == cb.MemberContAuto);
            service.RemoveMemberCont(cb);
            members.RemoveMember(a);
            members.RemoveMember(b);
        }

        [Fact]
        public void MemberMiscRoundTrip()
        {
            var members = new MemberManagerService();
            MemberService a = AddMember(members, null, Entry, 30), b = AddMember(members, null, Entry, 31);
            var service = new MemberMiscManagerService();

            MemberMiscService ma = service.AddMemberMisc(TestData.SLNo, 0, a.MemberAuto, a.MemberNo, a.MemberName, 5, Entry, 3, false, 7, Entry, Entry);
            MemberMiscService mb = service.AddMemberMisc(TestData.SLNo, 0, b.MemberAuto, b.MemberNo, b.MemberName, 6, Entry, 4, true, 7, Entry, Entry);
            Assert.Equal(a.MemberAuto, ma.MemberAuto);
            Assert.Equal(5, ma.Shares);
            Assert.Equal(b.MemberName, mb.MemberName);
            Assert.Equal(4, mb.NoOfFamilyMember);
            Assert.NotEqual(ma.MemberMiscAutoNo, mb.MemberMiscAutoNo);
            MemberMiscService byId = service.GetMemberMisc(mb.MemberMiscAutoNo);
            Assert.Equal(mb.MemberMiscAutoNo, byId.MemberMiscAutoNo);
            Assert.True(byId.DoNotTakeInsurance);
            Assert.Equal(mb.MemberMiscAutoNo, service.GetMemberMisc(b.MemberAuto.ToString()).MemberMiscAutoNo);
#if DATABASE
            DatabaseTests.GetsAllIds(new EnMemberMiscDataMapper().GetMemberMiscs, 2, ma.MemberMiscAutoNo, mb.MemberMiscAutoNo);
#endif
            MemberMiscService ma2 = service.AddMemberMisc(TestData.SLNo, 0, a.MemberAuto, a.MemberNo, a.MemberName, 8, Entry, 3, false, 7, Entry, Entry);
            Assert.Equal(8, ma2.Shares);
            service.RemoveMemberMisc(ma2);
            Assert.Contains(service.GetMembersMisc(), m => m.MemberMiscAutoNo == mb.MemberMiscAutoNo);

            service.RemoveMemberMisc(ma);
            Assert.DoesNotContain(service.GetMembersMisc(), m => m.MemberMiscAutoNo == ma.MemberMiscAutoNo);
            Assert.Contains(service.GetMembersMisc(), m => m.MemberMiscAutoNo == mb.MemberMiscAutoNo);
            service.RemoveMemberMisc(mb);
            members.RemoveMember(a);
            members.RemoveMember(b);
        }
    }
}

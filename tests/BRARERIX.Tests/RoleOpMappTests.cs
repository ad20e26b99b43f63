using System;
using System.Linq;
using BRARERIX.Security.BaseManager;
using BRARERIX.Security.ServiceProjet;
using Xunit;

namespace BRARERIX.Tests
{
    public class RoleOpMappTests
    {
        // The eight flags in the order of AccessTypeSign.
        static string Flags(RoleOpMappService m)
        {
            return string.Concat(new[] { m.NoPermission, m.Read, m.Insert, m.Update, m.Delete, m.Print, m.ExportOrMail, m.Audit }.Select(f => f ? "1" : "0"));
        }

        [Fact]
        public void TwoRolesMappingsByIdByRoleFlagsUpdateAndRemoval()
        {
            string suffix = Guid.NewGuid().ToString("N").Substring(0, 20);
            var roles = new RoleManagerService();
            RoleService role1 = roles.AddRole(0, "Role A " + suffix, 1, true);
            RoleService role2 = roles.AddRole(0, "Role B " + suffix, 1, true);
            var operations = new OperationManagerService();
            OperationService operation = operations.AddOperation(0, "Op " + suffix, "Home", 1, 2, 1, 3);
            var service = new RoleOpMappManagerService();

            // Added crosswise (role2's first), so that no id of a mapping can pass for its role's id in both lookups.
            RoleOpMappService b = service.AddRoleOpMapp(0, operation.OperationID, "Given " + suffix, role2.RoleID, "00000001", 3);
            RoleOpMappService a = service.AddRoleOpMapp(0, operation.OperationID, "Given " + suffix, role1.RoleID, "01100000", 3);
#if DATABASE
            Assert.Equal(operation.OperationName, a.OperationName);
#else
            Assert.Equal("Given " + suffix, a.OperationName);
#endif
            Assert.NotEqual(0, a.RoleOperationID);
            Assert.NotEqual(a.RoleOperationID, b.RoleOperationID);
            Assert.Equal(role1.RoleID, service.GetRoleOpMapp(a.RoleOperationID).RoleID);
            Assert.Equal(role2.RoleID, service.GetRoleOpMapp(b.RoleOperationID).RoleID);

            RoleOpMappService ofRole1 = Assert.Single(service.GetRoleOpMappsRole(role1.RoleID));
            Assert.Equal(a.RoleOperationID, ofRole1.RoleOperationID);
            Assert.Equal("01100000", Flags(ofRole1));
            Assert.Equal("00000001", Flags(service.GetRoleOpMapps().Single(m => m.RoleOperationID == b.RoleOperationID)));
#if DATABASE
            DatabaseTests.GetsAllIds(new EnRoleOpMappDataMapper().GetRoleOPMapp, 2, role1.RoleID, role2.RoleID);
#endif

            RoleOpMappService updated = service.AddRoleOpMapp(a.RoleOperationID, operation.OperationID, "Renamed " + suffix, role1.RoleID, "10000000", 3);
            Assert.Equal(a.RoleOperationID, updated.RoleOperationID);
            Assert.Equal("10000000", updated.AccessTypeSign);
#if DATABASE
            Assert.Equal(operation.OperationName, updated.OperationName);
#else
            Assert.Equal("Renamed " + suffix, updated.OperationName);
#endif

            service.RemoveRoleOpMapp(a);
            service.RemoveRoleOpMapp(b);
            Assert.Empty(service.GetRoleOpMappsRole(role1.RoleID));
            Assert.DoesNotContain(service.GetRoleOpMapps(), m => m.RoleOperationID == b.RoleOperationID);
            operations.RemoveOperation(operation);
            roles.RemoveRole(role1);
            roles.RemoveRole(role2);
        }
    }
}

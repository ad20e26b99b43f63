/*
 * Checks against a live database that a role added through RoleManagerService is stored as a row
 * in the Roles table. The row is read back with a direct MySQL query, bypassing the service. The
 * MySQL connection string is taken from the Entity Framework string named CalvitixEntities.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.Entity.Core.EntityClient;
using BRARERIX.Security.ServiceProjet;
using MySql.Data.MySqlClient;
using Xunit;

namespace BRARERIX.Tests
{
    public class DatabaseTests
    {
        // A data mapper asked for a list of ids gives the rows of every id in it (rows of them exist),
        // and none for an empty list.
        internal static void GetsAllIds<T>(Func<IList<int>, IList<T>> get, int rows, params int[] ids)
        {
            Assert.Equal(rows, get(new List<int>(ids)).Count);
            Assert.Empty(get(new List<int>()));
        }

        [Fact]
        public void ARoleAddedThroughItsServiceIsARowOfTheRolesTable()
        {
            var service = new RoleManagerService();
            // The "N" format gives 32 hex digits with no hyphens, so each run queries a role name
            // no earlier run has used.
            string name = "Role " + Guid.NewGuid().ToString("N");
            RoleService role = service.AddRole(0, name, 3, true);
            // EntityConnectionStringBuilder parses the Entity Framework string, and
            // ProviderConnectionString is its plain MySQL part that MySqlConnection accepts.
            string cs = new EntityConnectionStringBuilder(
                ConfigurationManager.ConnectionStrings["CalvitixEntities"].ConnectionString).ProviderConnectionString;
            using (var connection = new MySqlConnection(cs))
            using (var command = new MySqlCommand("SELECT RoleName, RoleGroupID FROM Roles WHERE RoleID = @id", connection))
            {
                command.Parameters.AddWithValue("@id", role.RoleID);
                connection.Open();
                using (MySqlDataReader reader = command.ExecuteReader())
                {
                    // Read returns false when no row has the id, so this assertion fails if the
                    // role never reached the table.
                    Assert.True(reader.Read());
                    Assert.Equal(name, reader.GetString(0));
                    // Column 1 is RoleGroupID, which must equal the 3 passed to AddRole.
                    Assert.Equal(3, reader.GetInt32(1));
                }
            }
            service.RemoveRole(role);
        }
    }
}

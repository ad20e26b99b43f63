/*
 * Reads two named connection strings from the application configuration on each call. Each value
 * is also written to a private static property, and the next call overwrites it.
 */
using System.Data.SqlClient;
namespace BRARERIX.Security.BaseManager
{
     class BRARERIXConfig
    {
         private static string ConnectionString { get; set; }

         public static string GetConnectionString()
         {
             // If the configuration has no entry under this name, the indexer yields null and
             // reading ConnectionString throws NullReferenceException.
             ConnectionString = System.Configuration.ConfigurationManager.ConnectionStrings["CalvitixEntities"].ConnectionString;
             return ConnectionString;
         }

         private static string ConnectionStringVelvovex { get; set; }

         public static string GetConnectionStringVelvovex()
         {
             ConnectionStringVelvovex = System.Configuration.ConfigurationManager.ConnectionStrings["VelvovexEntities"].ConnectionString;
             return ConnectionStringVelvovex;
         }

    }
}

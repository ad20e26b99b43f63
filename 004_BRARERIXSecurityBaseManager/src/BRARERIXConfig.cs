using System.Data.SqlClient;
namespace BRARERIX.Security.BaseManager
{
     class BRARERIXConfig
    {
         private static string ConnectionString { get; set; }

         public static string GetConnectionString()
         {
             ConnectionString = "metadata=res://*/CalvitixModel.csdl|res://*/CalvitixModel.ssdl|res://*/CalvitixModel.msl;provider=System.Data.SqlClient;provider connection string='Data Source=dbserver.example\\SQLEXPRESS;Initial Catalog=BRARERIX.Calvitix.Database.Security;User ID=sa;Password=<password>;Connect Timeout=0;MultipleActiveResultSets=True'"; 
             return ConnectionString;
         }

         private static string ConnectionStringVelvovex { get; set; }

         public static string GetConnectionStringVelvovex()
         {
             ConnectionStringVelvovex = "metadata=res://*/CalvitixModelVelvovex.csdl|res://*/CalvitixModelVelvovex.ssdl|res://*/CalvitixModelVelvovex.msl;provider=System.Data.SqlClient;provider connection string='Data Source=dbserver.example\\SQLEXPRESS;Initial Catalog=BRARERIX.Calvitix.VelvoVex;User ID=sa;Password=<password>;Connect Timeout=0;MultipleActiveResultSets=True'";
             return ConnectionStringVelvovex;
         }

    }
}

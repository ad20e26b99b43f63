/*
 * Holds one mapping of a role to an operation, with an access sign and a module id. It also
 * carries the operation name as a copied string.
 */
namespace BRARERIX.Security.Base
{
    using BRARERIX.Security.BaseType;
   
    
    public class RoleOpMapp : IRoleOpMapp
    {
		/// <summary>
		/// The operation name is the third argument, between the operation id and the role id, even
		/// though it is assigned last.
		/// </summary>
		public RoleOpMapp(int introleoperationid, int intoperationid,string stroperationname, int introleid,string straccesstypesign,int intmoduleid)
        {
            this.RoleOperationID = introleoperationid;
            this.OperationID = intoperationid;
            this.RoleID = introleid;
            this.AccessTypeSign = straccesstypesign;
            this.ModuleID = intmoduleid;
            this.OperationName = stroperationname;
        }
        public string OperationName { get; set; }

        public string AccessTypeSign { get; set; }

        public int OperationID { get; set; }

        public int RoleID { get; set; }

        public int RoleOperationID { get; set; }
		
		public int ModuleID { get; set; }
    }
}

/*
 * Holds one roaster detail row, tying a role operation id and an access sign to a parent roaster
 * id, all copied from the constructor.
 */
namespace BRARERIX.Security.Base
{
    using BRARERIX.Security.BaseType;
	

   
    public class DailyRoasterDetail : IDailyRoasterDetail
    {
        public DailyRoasterDetail(int intdailyroasterdetailid, int intdailyroasterid,
            string straccesssign, int roleoperationid)
        {
            this.DailyRoasterDetailID = intdailyroasterdetailid;
            // Nothing here checks that this id matches the parent's DailyRoasterID.
            this.DailyRoasterID = intdailyroasterid;
            this.AccessTypeSign = straccesssign;
            this.RoleOperationID = roleoperationid;
        }
        public string AccessTypeSign { get; set; }

        public int DailyRoasterDetailID { get; set; }

        public int DailyRoasterID { get; set; }

        public int RoleOperationID { get; set; }
		
    }
}

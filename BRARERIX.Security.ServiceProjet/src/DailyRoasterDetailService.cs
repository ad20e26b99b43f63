/*
 * Plain data carrier for one daily roaster detail, copied to and from IDailyRoasterDetail.
 */
namespace BRARERIX.Security.ServiceProjet
{
    public class DailyRoasterDetailService
    {
        public int DailyRoasterDetailID { get; set; }
        public int DailyRoasterID { get; set; }
        public string AccessTypeSign { get; set; }
        public int RoleOperationID { get; set; }
    }
}

/*
 * DTO for a daily roaster returned by DailyRoasterManagerService; details is null when the source
 * roaster had no detail list.
 */
using System;
using System.Collections.Generic;

namespace BRARERIX.Security.ServiceProjet
{
    public class DailyRoasterService
    {
        public int DailyRoasterID { get; set; }
        public DateTime DailyRoasterDate { get; set; }
        public int PostID { get; set; }
        public int RoleID { get; set; }
        public int UserID { get; set; }
        public DateTime OperationOnDate { get; set; }
        public int OperationByUserID { get; set; }
        public IList<DailyRoasterDetailService> details { get; set; }
    }
}

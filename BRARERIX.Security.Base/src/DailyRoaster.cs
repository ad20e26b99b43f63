/*
 * Holds one daily roaster record as plain settable properties, with its detail rows carried in a
 * list. A single constructor copies each argument straight across, with no checks or defaults.
 */
namespace BRARERIX.Security.Base
{
    using System;
    using System.Collections.Generic;
    using BRARERIX.Security.BaseType;
	

   
    public class DailyRoaster : IDailyRoaster
    {
        /// <summary>
        /// Arguments are positional, and the operation date comes before the operating user id
        /// here.
        /// </summary>
        public DailyRoaster(int intdailyroasterid,DateTime dtdailyroasterdate,
            int intpostid,int introleid,int intuserid,DateTime dtoperationondate,
            int intoperationbyuserid,IList<IDailyRoasterDetail> det)
        {
            this.DailyRoasterID = intdailyroasterid;
            this.DailyRoasterDate = dtdailyroasterdate;
            this.PostID = intpostid;
            this.RoleID = introleid;
            this.UserID = intuserid;
            this.OperationByUserID = intoperationbyuserid;
            this.OperationOnDate = dtoperationondate;
            // The list reference is kept as given, so later changes made through the caller's list
            // show here, and a null argument stays null.
            this.details = det;
        }
		
		public System.DateTime DailyRoasterDate { get; set; }

        public int DailyRoasterID { get; set; }

        public int OperationByUserID { get; set; }

        public DateTime OperationOnDate { get; set; }

        public int PostID { get; set; }

        public int RoleID { get; set; }

        public int UserID { get; set; }

        public IList<IDailyRoasterDetail> details { get; set; }
    }
}

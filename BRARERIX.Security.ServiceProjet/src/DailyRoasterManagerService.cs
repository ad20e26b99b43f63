/*
 * Exposes daily roaster management as plain DTOs: each call turns DailyRoasterDetailService input
 * into DailyRoasterDetail objects, delegates to a DailyRoasterManager, and copies the returned
 * IDailyRoaster field by field into a new DailyRoasterService. The rs field is overwritten by
 * every add or single get, so concurrent calls on one instance share it. Detail lists pass through
 * GetDetails, which keeps null as null.
 */
using System;
using System.Collections.Generic;
using BRARERIX.Security.Base;
using BRARERIX.Security.BaseManager;
using BRARERIX.Security.BaseType;

namespace BRARERIX.Security.ServiceProjet
{
    public class DailyRoasterManagerService : IDailyRoasterManagerService
    {
        /// <summary>
        /// Created with the service, so every service instance has its own manager.
        /// </summary>
        private DailyRoasterManager rm = new DailyRoasterManager();
        private DailyRoasterService rs = new DailyRoasterService();

        public DailyRoasterService AddDailyRoaster(int intdailyroasterid, DateTime dtdailyroasterdate, int intpostid, int introleid, int intuserid, DateTime dtoperationondate, int intoperationbyuserid, IList<DailyRoasterDetailService> det)
        {
            IList<IDailyRoasterDetail> detail = new List<IDailyRoasterDetail>();
            // A null det throws here because foreach needs a list; an empty one passes an empty
            // list on.
            foreach (DailyRoasterDetailService ds in det)
                detail.Add(new DailyRoasterDetail(ds.DailyRoasterDetailID, ds.DailyRoasterID, ds.AccessTypeSign, ds.RoleOperationID));
            // detail is typed IList, so this binds to the IList overload of AddDailyRoaster.
            IDailyRoaster objrm = rm.AddDailyRoaster(intdailyroasterid, dtdailyroasterdate, intpostid, introleid, intuserid, dtoperationondate, intoperationbyuserid, detail);
            rs = new DailyRoasterService();
            rs.DailyRoasterID = objrm.DailyRoasterID;
            rs.DailyRoasterDate = objrm.DailyRoasterDate;
            rs.PostID = objrm.PostID;
            rs.RoleID = objrm.RoleID;
            rs.UserID = objrm.UserID;
            rs.OperationOnDate = objrm.OperationOnDate;
            rs.OperationByUserID = objrm.OperationByUserID;
            // Details come from the manager's result, not from det, so they carry whatever the
            // manager assigned.
            rs.details = GetDetails(objrm.details);
            return rs;
        }

        public void RemoveDailyRoaster(DailyRoasterService dailyroaster)
        {
            // Re-fetches by ID, replacing both the argument and rs, before asking the manager for
            // its own object to remove.
            dailyroaster = GetDailyRoaster(dailyroaster.DailyRoasterID);
            IDailyRoaster objrm = rm.GetDailyRoaster(dailyroaster.DailyRoasterID);
            rm.RemoveDailyRoaster(objrm);
        }

        public DailyRoasterService GetDailyRoaster(DateTime date)
        {
            // The manager's result is read without a null check, so a date with no roaster throws
            // NullReferenceException.
            IDailyRoaster objrm = rm.GetDailyRoaster(date);
            rs = new DailyRoasterService();
            rs.DailyRoasterID = objrm.DailyRoasterID;
            rs.DailyRoasterDate = objrm.DailyRoasterDate;
            rs.PostID = objrm.PostID;
            rs.RoleID = objrm.RoleID;
            rs.UserID = objrm.UserID;
            rs.OperationOnDate = objrm.OperationOnDate;
            rs.OperationByUserID = objrm.OperationByUserID;
            rs.details = GetDetails(objrm.details);
            return rs;
        }

        public DailyRoasterService GetDailyRoaster(int id)
        {
            // Same copy as the date lookup; an unknown ID throws at the first property read.
            IDailyRoaster objrm = rm.GetDailyRoaster(id);
            rs = new DailyRoasterService();
            rs.DailyRoasterID = objrm.DailyRoasterID;
            rs.DailyRoasterDate = objrm.DailyRoasterDate;
            rs.PostID = objrm.PostID;
            rs.RoleID = objrm.RoleID;
            rs.UserID = objrm.UserID;
            rs.OperationOnDate = objrm.OperationOnDate;
            rs.OperationByUserID = objrm.OperationByUserID;
            rs.details = GetDetails(objrm.details);
            return rs;
        }

        public IList<DailyRoasterService> GetDailyRoasters()
        {
            IList<IDailyRoaster> objDailyRoaster = rm.GetDailyRoasters();
            List<DailyRoasterService> lst = new List<DailyRoasterService>();
            DailyRoasterService nrs;
            // Enumerating throws if the manager returns null; an empty list gives an empty result.
            foreach (IDailyRoaster objrm in objDailyRoaster)
            {
                nrs = new DailyRoasterService();
                nrs.DailyRoasterID = objrm.DailyRoasterID;
                nrs.DailyRoasterDate = objrm.DailyRoasterDate;
                nrs.PostID = objrm.PostID;
                nrs.RoleID = objrm.RoleID;
                nrs.UserID = objrm.UserID;
                nrs.OperationOnDate = objrm.OperationOnDate;
                nrs.OperationByUserID = objrm.OperationByUserID;
                nrs.details = GetDetails(objrm.details);
                lst.Add(nrs);
            }

            return lst;

        }

        private IList<DailyRoasterDetailService> GetDetails(IList<IDailyRoasterDetail> details)
        {
            // Null in gives null out, not an empty list, so callers can tell a missing detail list
            // from an empty one.
            if (details == null)
                return null;
            List<DailyRoasterDetailService> lst = new List<DailyRoasterDetailService>();
            DailyRoasterDetailService nds;
            foreach (IDailyRoasterDetail objrm in details)
            {
                nds = new DailyRoasterDetailService();
                nds.DailyRoasterDetailID = objrm.DailyRoasterDetailID;
                nds.DailyRoasterID = objrm.DailyRoasterID;
                nds.AccessTypeSign = objrm.AccessTypeSign;
                nds.RoleOperationID = objrm.RoleOperationID;
                lst.Add(nds);
            }
            return lst;
        }
    }
}

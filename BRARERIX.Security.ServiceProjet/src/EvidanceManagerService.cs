/*
 * Adapts EvidanceManager, which works on IEvidance objects, to EvidanceService data objects. Each
 * add or lookup is forwarded to the manager, and the six fields of the result are copied into a
 * new EvidanceService. RemoveEvidance goes the other way: it reloads the record by EvidanceID and
 * passes the manager's own IEvidance to the remove call.
 */
using System;
using System.Collections.Generic;
using BRARERIX.Security.BaseManager;
using BRARERIX.Security.BaseType;

namespace BRARERIX.Security.ServiceProjet
{
    public class EvidanceManagerService : IEvidanceManagerService
    {
        private EvidanceManager rm = new EvidanceManager();
        /// <summary>
        /// Holds the most recent single result. Each method that uses it first replaces it with a
        /// new object, so an object already returned is not rewritten by later calls.
        /// </summary>
        private EvidanceService rs = new EvidanceService();

        public EvidanceService AddEvidance(string strslno, int intevidanceid, string strevidancename, int intuserid, DateTime dtentrydate, DateTime dtupdatedate)
        {
            IEvidance objrm = rm.AddEvidance(strslno, intevidanceid, strevidancename, intuserid, dtentrydate, dtupdatedate);
            rs = new EvidanceService();
            rs.SLNo = objrm.SLNo;
            rs.EvidanceID = objrm.EvidanceID;
            rs.EvidanceName = objrm.EvidanceName;
            rs.UserID = objrm.UserID;
            rs.EntryDate = objrm.EntryDate;
            rs.UpdateDate = objrm.UpdateDate;
            return rs;
        }

        public void RemoveEvidance(EvidanceService evidance)
        {
            // Only EvidanceID is read from the argument. GetEvidance(int) looks the record up
            // once, and the second lookup fetches the manager object that RemoveEvidance requires.
            evidance = GetEvidance(evidance.EvidanceID);
            IEvidance objrm= rm.GetEvidance(evidance.EvidanceID);
            rm.RemoveEvidance(objrm);
        }

        public EvidanceService GetEvidance(string name)
        {
            IEvidance objrm = rm.GetEvidance(name);
            rs = new EvidanceService();
            rs.SLNo = objrm.SLNo;
            rs.EvidanceID = objrm.EvidanceID;
            rs.EvidanceName = objrm.EvidanceName;
            rs.UserID = objrm.UserID;
            rs.EntryDate = objrm.EntryDate;
            rs.UpdateDate = objrm.UpdateDate;
            return rs;
        }

        public EvidanceService GetEvidance(int id)
        {
            IEvidance objrm = rm.GetEvidance(id);
            rs = new EvidanceService();
            rs.SLNo = objrm.SLNo;
            rs.EvidanceID = objrm.EvidanceID;
            rs.EvidanceName = objrm.EvidanceName;
            rs.UserID = objrm.UserID;
            rs.EntryDate = objrm.EntryDate;
            rs.UpdateDate = objrm.UpdateDate;
            return rs;
        }

        /// <summary>
        /// Fills a local per item instead of rs, so the list elements are separate objects; an
        /// empty manager list gives an empty result.
        /// </summary>
        public IList<EvidanceService> GetEvidances()
        {
            IList<IEvidance> objEvidance = rm.GetEvidances();
            List<EvidanceService> lst = new List<EvidanceService>();
            EvidanceService nrs;
            foreach (IEvidance objrm in objEvidance)
            {
                nrs = new EvidanceService();
                nrs.SLNo = objrm.SLNo;
                nrs.EvidanceID = objrm.EvidanceID;
                nrs.EvidanceName = objrm.EvidanceName;
                nrs.UserID = objrm.UserID;
                nrs.EntryDate = objrm.EntryDate;
                nrs.UpdateDate = objrm.UpdateDate;
                lst.Add(nrs);
            }

            return lst;

        }
    }
}

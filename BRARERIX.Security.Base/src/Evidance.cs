/*
 * Holds one evidence lookup record: an id, a name, a serial text, and the user id and dates of
 * entry and update. Each value is set once by the constructor and can be changed afterwards.
 */
namespace BRARERIX.Security.Base
{
    using System;
    using BRARERIX.Security.BaseType;

    public class Evidance : IEvidance
    {
        public Evidance(string strslno,int intevidanceid,string strevidancename,int intuserid,
            DateTime dtentrydate,DateTime dtupdatedate)
        {
            SLNo = strslno;
            EvidanceID = intevidanceid;
            EvidanceName = strevidancename;
            UserID = intuserid;
            // Both dates are taken as given; neither is defaulted to the current time.
            EntryDate = dtentrydate;
            UpdateDate = dtupdatedate;
        }
	
        public DateTime EntryDate { get; set; }

        public int EvidanceID { get; set; }

        public string EvidanceName { get; set; }

        public string SLNo { get; set; }

        public DateTime UpdateDate { get; set; }

        public int UserID { get; set; }
    }
}

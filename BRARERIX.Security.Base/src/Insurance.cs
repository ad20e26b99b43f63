/*
 * Holds one insurance lookup record with the same shape as Evidance: serial text, id, name, user
 * id, and entry and update dates, copied from the constructor without checks.
 */
namespace BRARERIX.Security.Base
{
    using System;
    using BRARERIX.Security.BaseType;
	

    public class Insurance : IInsurance
    {
        public Insurance(string strslno, int intinsuranceid, string strinsurancename, int intuserid,
            DateTime dtentrydate, DateTime dtupdatedate)
        {
            this.SLNo = strslno;
            this.InsuranceID = intinsuranceid;
            this.InsuranceName = strinsurancename;
            this.UserID = intuserid;
            // Dates are stored as passed, so a default DateTime stays DateTime.MinValue.
            this.EntryDate = dtentrydate;
            this.UpdateDate = dtupdatedate;
        }

        public DateTime EntryDate { get; set; }

        public int InsuranceID { get; set; }

        public string InsuranceName { get; set; }

        public string SLNo { get; set; }

        public DateTime UpdateDate { get; set; }

        public int UserID { get; set; }
    }
}

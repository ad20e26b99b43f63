/*
 * Holds a member's miscellaneous record: share count, first date, family size and an insurance
 * flag. It is keyed by MemberMiscAuto and tied to a member through MemberAuto and MemberNo. Every
 * value comes from the constructor as given.
 */
namespace BRARERIX.Security.Base
{
    using System;
    using BRARERIX.Security.BaseType;
	

   
    public class MemberMisc : IMemberMisc
    {
        public MemberMisc(string strslno, int intmembermiscauto, int intmemberauto,int intmemberno,
            string strmembername,int intshares,DateTime dtfirstdate,
            int intnooffamilymember,bool booldonottakeinsurance,
            int intuserid,DateTime dtentrydate,DateTime dtupdatedate)
        {
            this.SLNo = strslno;
            this.MemberMiscAuto = intmembermiscauto;
            this.MemberAuto = intmemberauto;
            this.MemberNo = intmemberno;
            // The member name is a separate copy here, and changing Member.MemberName later does
            // not update it.
            this.MemberName = strmembername;
            this.Shares = intshares;
            this.FirstDate = dtfirstdate;
            this.NoOfFamilyMember = intnooffamilymember;
            // The flag is only stored; nothing in this class reads it or relates it to Insurance
            // records.
            this.DoNotTakeInsurance = booldonottakeinsurance;
            this.UserID = intuserid;
            this.EntryDate = dtentrydate;
            this.UpdateDate = dtupdatedate;
        }
		
        public bool DoNotTakeInsurance { get; set; }

        public DateTime EntryDate { get; set; }

        public DateTime FirstDate { get; set; }

        public int MemberAuto { get; set; }

        public int MemberMiscAuto { get; set; }

        public string MemberName { get; set; }

        public int MemberNo { get; set; }

        public int NoOfFamilyMember { get; set; }

        public string SLNo { get; set; }

        public int Shares { get; set; }

        public DateTime UpdateDate { get; set; }

        public int UserID { get; set; }
    }
}

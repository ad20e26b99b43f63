/*
 * Holds a member's contact record: permanent address parts, five phone fields, email and an
 * evidence text. It has its own key MemberContAuto plus the MemberAuto and MemberNo of its member.
 * The constructor copies every argument without checks, and nothing here keeps the member keys in
 * step with a Member object.
 */
namespace BRARERIX.Security.Base
{
    using System;
    using BRARERIX.Security.BaseType;


    public class MemberCont : IMemberCont
    {
        /// <summary>
        /// Eleven string arguments follow the member number in a row. Positional calls must keep
        /// the exact order: house, ward, three address lines, city, the five phones, email and
        /// evidence.
        /// </summary>
        public MemberCont(string strslno, int intmembercontauto, int intmemberauto,int intmemberno,
            string strhouseno_p, string strwardno_p,
            string straddress1_p, string straddress2_p, string straddress3_p,
            string strcity_p,string strphone_r,string strphone_o,
            string strphone_m,string strphone_1,string strphone_2,
            string stremail,string strevidance,int intuserid, DateTime dtentrydate,DateTime dtupdatedate)
        {
            this.SLNo = strslno;
            this.MemberContAuto = intmembercontauto;
            this.MemberAuto = intmemberauto;
            this.MemberNo = intmemberno;
            this.HouseNo_P = strhouseno_p;
            this.WardNo_P = strwardno_p;
            this.Address1_P = straddress1_p;
            this.Address2_P = straddress2_p;
            this.Address3_P = straddress3_p;
            this.City_P = strcity_p;
            this.Phone_R = strphone_r;
            this.Phone_O = strphone_o;
            this.Phone_M = strphone_m;
            this.Phone_1 = strphone_1;
            this.Phone_2 = strphone_2;
            this.Email = stremail;
            // Evidance here is free text, not an EvidanceID, so it relates to Evidance records
            // only through whatever value the caller stores.
            this.Evidance = strevidance;
            this.UserID = intuserid;
            this.EntryDate = dtentrydate;
            this.UpdateDate = dtupdatedate;
        }
        public string Address1_P { get; set; }

        public string Address2_P { get; set; }

        public string Address3_P { get; set; }

        public string City_P { get; set; }

        public string Email { get; set; }

        public DateTime EntryDate { get; set; }

        public string Evidance { get; set; }

        public string HouseNo_P { get; set; }

        public int MemberAuto { get; set; }

        public int MemberContAuto { get; set; }

        public int MemberNo { get; set; }

        public string Phone_1 { get; set; }

        public string Phone_2 { get; set; }

        public string Phone_M { get; set; }

        public string Phone_O { get; set; }

        public string Phone_R { get; set; }

        public string SLNo { get; set; }

        public DateTime UpdateDate { get; set; }

        public int UserID { get; set; }

        public string WardNo_P { get; set; }
    }
}

/*
 * Holds a member's main record: numbers, residential address parts, nominee details, membership
 * dates, record type and state ids, photo, birth date, ages, gender and audit fields. The
 * constructor copies all 26 arguments into properties, with no validation or derivation.
 * MemberCont and MemberMisc repeat MemberAuto and MemberNo.
 */
namespace BRARERIX.Security.Base
{
    using System;
    using BRARERIX.Security.BaseType;

    public class Member : IMember
    {
        /// <summary>
        /// Arguments are positional and many share a type, so house number, ward number and the
        /// three address lines are easy to swap. The key intmemberauto comes second, before the
        /// member number.
        /// </summary>
        public Member(string strslno,int intmemberauto,int intmemberno,string strmembername,
            string strisnominal,string strhouseno,string strwardno,
            string straddress1,string straddress2,string straddress3,
            string strcity,string strnomini,string strrelation,
            string strgmemberno,DateTime dtstartdate, DateTime dtenddate,
            int intrecordtypeid,int intrecordstateid, byte[] memberphoto, DateTime dtbirthdate,
            int intage,int intaged,bool boolgender,
            int intuserid, DateTime dtentrydate, DateTime dtupdatedate)
        {
            this.SLNo = strslno;
            this.MemberAuto = intmemberauto;
            this.MemberNo = intmemberno;
            this.MemberName = strmembername;
            this.IsNominal = strisnominal;
            this.HouseNo_R = strhouseno;
            this.WardNo_R = strwardno;
            this.Address1_R = straddress1;
            this.Address2_R = straddress2;
            this.Address3_R = straddress3;
            this.City_R = strcity;
            this.Nomini = strnomini;
            this.Relation = strrelation;
            this.GMemberNo = strgmemberno;
            this.StartDate = dtstartdate;
            this.EndDate = dtenddate;
            this.RecordTypeID = intrecordtypeid;
            this.RecordStateID = intrecordstateid;
            // The photo array reference is stored as given, so edits to the caller's array show
            // through.
            this.MemberPhoto = memberphoto;
            this.BirthDate = dtbirthdate;
            // Age and Aged are taken as passed and are not computed from BirthDate, so they can
            // disagree with it.
            this.Age = intage;
            this.Aged = intaged;
            this.Gender = boolgender;
            this.UserID = intuserid;
            this.EntryDate = dtentrydate;
            this.UpdateDate = dtupdatedate;

        }

        public string Address1_R { get; set; }

        public string Address2_R { get; set; }

        public string Address3_R { get; set; }

        public int Age { get; set; }

        public int Aged { get; set; }

        public DateTime BirthDate { get; set; }

        public string City_R { get; set; }

        public DateTime EndDate { get; set; }

        public DateTime EntryDate { get; set; }

        public string GMemberNo { get; set; }

        public bool Gender { get; set; }

        public string HouseNo_R { get; set; }

        public string IsNominal { get; set; }

        public int MemberNo { get; set; }

        public string MemberName { get; set; }

        public string Nomini { get; set; }

        public byte[] MemberPhoto { get; set; }

        public int RecordStateID { get; set; }

        public int RecordTypeID { get; set; }

        public string Relation { get; set; }

        public string SLNo { get; set; }

        public DateTime StartDate { get; set; }

        public DateTime UpdateDate { get; set; }

        public int UserID { get; set; }

        public string WardNo_R { get; set; }
        /// <summary>
        /// The constructor never sets this, so it stays null until assigned; RecordTypeID is the
        /// only record type value filled in at creation.
        /// </summary>
        public RecordType recordtype { get; set; }
        public void RecordType(RecordType recordtype) { }
        public int MemberAuto { get; set; }
    }
}

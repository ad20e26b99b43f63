/*
 * Carries one member record between the service layer and its callers as plain settable
 * properties. It holds identity numbers, the name, residential address parts, the nominee and
 * relation, start and end dates, record type and state ids, photo bytes, the birth date, two age
 * values, a gender flag and audit fields.
 */
using System;

namespace BRARERIX.Security.ServiceProjet
{
    public class MemberService
    {
        public string SLNo { get; set; }
        public int MemberAuto { get; set; }
        public int MemberNo { get; set; }
        public string MemberName { get; set; }
        public string IsNominal { get; set; }
        public string HouseNo_R { get; set; }
        public string WardNo_R { get; set; }
        public string Address1_R { get; set; }
        public string Address2_R { get; set; }
        public string Address3_R { get; set; }
        public string City_R { get; set; }
        public string Nomini { get; set; }
        public string Relation { get; set; }
        public string GMemberNo { get; set; }
        /// <summary>
        /// StartDate, EndDate and BirthDate are non-nullable, so a date that is never set reads as
        /// DateTime.MinValue.
        /// </summary>
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public int RecordTypeID { get; set; }
        public int RecordStateID { get; set; }
        /// <summary>
        /// The setter keeps the array reference it is given, so later changes the caller makes to
        /// that array show through this property.
        /// </summary>
        public byte[] MemberPhoto { get; set; }
        public DateTime BirthDate { get; set; }
        public int Age { get; set; }
        public int Aged { get; set; }
        public bool Gender { get; set; }
        public int UserID { get; set; }
        public DateTime EntryDate { get; set; }
        public DateTime UpdateDate { get; set; }
    }
}

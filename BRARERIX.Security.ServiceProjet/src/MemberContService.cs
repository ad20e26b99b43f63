/*
 * Plain data object for a member's contact details: _P address fields, five phone numbers, an
 * email and Evidance text. It carries MemberAuto and MemberNo plus its own MemberContAuto. It has
 * no logic, so unset strings stay null, unset ints are 0 and unset dates are DateTime.MinValue.
 */
using System;
using BRARERIX.Security.BaseType;

namespace BRARERIX.Security.ServiceProjet
{
    public class MemberContService
    {
        public string Address1_P
        {
            get;
            set;
        }

        public string Address2_P
        {
            get;
            set;
        }

        public string Address3_P
        {
            get;
            set;
        }

        public string City_P
        {
            get;
            set;
        }

        public string Email
        {
            get;
            set;
        }

        public DateTime EntryDate
        {
            get;
            set;
        }

        /// <summary>
        /// Plain text, unlike the EvidanceService object type used for Evidance records elsewhere.
        /// </summary>
        public string Evidance
        {
            get;
            set;
        }

        public string HouseNo_P
        {
            get;
            set;
        }

        /// <summary>
        /// MemberManagerService uses MemberAuto, not MemberNo, as the id for lookups and removal.
        /// </summary>
        public int MemberAuto
        {
            get;
            set;
        }

        public int MemberContAuto
        {
            get;
            set;
        }

        public int MemberNo
        {
            get;
            set;
        }

        public string Phone_1
        {
            get;
            set;
        }

        public string Phone_2
        {
            get;
            set;
        }

        public string Phone_M
        {
            get;
            set;
        }

        public string Phone_O
        {
            get;
            set;
        }

        public string Phone_R
        {
            get;
            set;
        }

        public string SLNo
        {
            get;
            set;
        }

        public DateTime UpdateDate
        {
            get;
            set;
        }

        public int UserID
        {
            get;
            set;
        }

        public string WardNo_P
        {
            get;
            set;
        }
    }
}

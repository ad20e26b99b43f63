/*
 * Plain data object for a member's miscellaneous values: DoNotTakeInsurance, family size, share
 * count and FirstDate, with MemberAuto, MemberNo and its own MemberMiscAutoNo. The class sets no
 * defaults, so unset bools are false, ints are 0 and dates are DateTime.MinValue.
 */
using System;
using BRARERIX.Security.BaseType;

namespace BRARERIX.Security.ServiceProjet
{
    public class MemberMiscService
    {
        public bool DoNotTakeInsurance
        {
            get;
            set;
        }

        public DateTime EntryDate
        {
            get;
            set;
        }

        public DateTime FirstDate
        {
            get;
            set;
        }

        public int MemberAuto
        {
            get;
            set;
        }

        public int MemberMiscAutoNo
        {
            get;
            set;
        }

        public string MemberName
        {
            get;
            set;
        }

        public int MemberNo
        {
            get;
            set;
        }

        public int NoOfFamilyMember
        {
            get;
            set;
        }

        public string SLNo
        {
            get;
            set;
        }

        public int Shares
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
    }
}

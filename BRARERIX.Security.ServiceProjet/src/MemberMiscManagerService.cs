/*
 * Wraps MemberMiscManager so that callers get MemberMiscService copies of member records, each
 * holding a name, shares, a first date, a family size and an insurance flag. Each method asks the
 * manager for an IMemberMisc and copies its twelve fields into a new MemberMiscService. On the
 * way, the manager's MemberMiscAuto is stored in MemberMiscAutoNo. Removal looks the record up
 * again through GetMemberMisc(int) and hands the manager's own object back to it.
 */
using System;
using System.Collections.Generic;
using BRARERIX.Security.BaseManager;
using BRARERIX.Security.BaseType;

namespace BRARERIX.Security.ServiceProjet
{
    public class MemberMiscManagerService : IMemberMiscManagerService
    {
        private MemberMiscManager rm = new MemberMiscManager();
        /// <summary>
        /// Holds only the most recent single result; each method assigns a new object to it before
        /// filling it in.
        /// </summary>
        private MemberMiscService rs = new MemberMiscService();

        /// <summary>
        /// The arguments pass to the manager as they are, and the result mirrors what the manager
        /// returned. For example, the manager's MemberMiscAuto ends up in MemberMiscAutoNo.
        /// </summary>
        public MemberMiscService AddMemberMisc(string strslno, int intmembermiscauto, int intmemberauto, int intmemberno, string strmembername, int intshares, DateTime dtfirstdate, int intnooffamilymember, bool booldonottakeinsurance, int intuserid, DateTime dtentrydate, DateTime dtupdatedate)
        {
            IMemberMisc objrm = rm.AddMemberMisc(strslno, intmembermiscauto, intmemberauto, intmemberno, strmembername, intshares, dtfirstdate, intnooffamilymember, booldonottakeinsurance, intuserid, dtentrydate, dtupdatedate);
            rs = new MemberMiscService();
            rs.SLNo = objrm.SLNo;
            rs.MemberMiscAutoNo = objrm.MemberMiscAuto;
            rs.MemberAuto = objrm.MemberAuto;
            rs.MemberNo = objrm.MemberNo;
            rs.MemberName = objrm.MemberName;
            rs.Shares = objrm.Shares;
            rs.FirstDate = objrm.FirstDate;
            rs.NoOfFamilyMember = objrm.NoOfFamilyMember;
            rs.DoNotTakeInsurance = objrm.DoNotTakeInsurance;
            rs.UserID = objrm.UserID;
            rs.EntryDate = objrm.EntryDate;
            rs.UpdateDate = objrm.UpdateDate;
            return rs;
        }

        /// <summary>
        /// Only MemberMiscAutoNo is read from the argument; the stored record is found again by
        /// that number.
        /// </summary>
        public void RemoveMemberMisc(MemberMiscService membermisc)
        {
            membermisc = GetMemberMisc(membermisc.MemberMiscAutoNo);
            IMemberMisc objrm = rm.GetMemberMisc(membermisc.MemberMiscAutoNo);
            rm.RemoveMemberMisc(objrm);
        }

        /// <summary>
        /// The string goes straight to the manager's own lookup. This differs from the contact
        /// service, which scans the records itself.
        /// </summary>
        public MemberMiscService GetMemberMisc(string memberauto)
        {
            IMemberMisc objrm = rm.GetMemberMisc(memberauto);
            rs = new MemberMiscService();
            rs.SLNo = objrm.SLNo;
            rs.MemberMiscAutoNo = objrm.MemberMiscAuto;
            rs.MemberAuto = objrm.MemberAuto;
            rs.MemberNo = objrm.MemberNo;
            rs.MemberName = objrm.MemberName;
            rs.Shares = objrm.Shares;
            rs.FirstDate = objrm.FirstDate;
            rs.NoOfFamilyMember = objrm.NoOfFamilyMember;
            rs.DoNotTakeInsurance = objrm.DoNotTakeInsurance;
            rs.UserID = objrm.UserID;
            rs.EntryDate = objrm.EntryDate;
            rs.UpdateDate = objrm.UpdateDate;
            return rs;
        }

        /// <summary>
        /// Looks up by the MemberMiscAuto number; the same twelve fields are copied as in the other
        /// lookup.
        /// </summary>
        public MemberMiscService GetMemberMisc(int id)
        {
            IMemberMisc objrm = rm.GetMemberMisc(id);
            rs = new MemberMiscService();
            rs.SLNo = objrm.SLNo;
            rs.MemberMiscAutoNo = objrm.MemberMiscAuto;
            rs.MemberAuto = objrm.MemberAuto;
            rs.MemberNo = objrm.MemberNo;
            rs.MemberName = objrm.MemberName;
            rs.Shares = objrm.Shares;
            rs.FirstDate = objrm.FirstDate;
            rs.NoOfFamilyMember = objrm.NoOfFamilyMember;
            rs.DoNotTakeInsurance = objrm.DoNotTakeInsurance;
            rs.UserID = objrm.UserID;
            rs.EntryDate = objrm.EntryDate;
            rs.UpdateDate = objrm.UpdateDate;
            return rs;
        }

        /// <summary>
        /// Builds a new list with one fresh copy per stored record, in the manager's order.
        /// </summary>
        public IList<MemberMiscService> GetMembersMisc()
        {
            IList<IMemberMisc> objMemberMisc = rm.GetMemberMiscs();
            List<MemberMiscService> lst = new List<MemberMiscService>();
            MemberMiscService nrs;
            foreach (IMemberMisc objrm in objMemberMisc)
            {
                nrs = new MemberMiscService();
                nrs.SLNo = objrm.SLNo;
                nrs.MemberMiscAutoNo = objrm.MemberMiscAuto;
                nrs.MemberAuto = objrm.MemberAuto;
                nrs.MemberNo = objrm.MemberNo;
                nrs.MemberName = objrm.MemberName;
                nrs.Shares = objrm.Shares;
                nrs.FirstDate = objrm.FirstDate;
                nrs.NoOfFamilyMember = objrm.NoOfFamilyMember;
                nrs.DoNotTakeInsurance = objrm.DoNotTakeInsurance;
                nrs.UserID = objrm.UserID;
                nrs.EntryDate = objrm.EntryDate;
                nrs.UpdateDate = objrm.UpdateDate;
                lst.Add(nrs);
            }

            return lst;

        }
    }
}

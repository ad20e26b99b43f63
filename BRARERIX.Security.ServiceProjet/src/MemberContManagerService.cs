/*
 * Converts member contact records from MemberContManager into MemberContService objects and passes
 * adds and removals back to the manager. Every read path builds a new MemberContService and copies
 * the manager's IMemberCont into it field by field. GetMemberCont(string) and RemoveMemberCont
 * both reach a record through GetMemberCont(int). The field rs keeps only the latest single
 * result, and each call replaces it with a fresh object, so an object returned earlier is not
 * changed by later calls.
 */
using System;
using System.Collections.Generic;
using BRARERIX.Security.BaseManager;
using BRARERIX.Security.BaseType;

namespace BRARERIX.Security.ServiceProjet
{
    public class MemberContManagerService : IMemberContManagerService
    {
        /// <summary>
        /// One manager per service instance; every lookup, add and removal below goes through it.
        /// </summary>
        private MemberContManager rm = new MemberContManager();
        private MemberContService rs = new MemberContService();

        /// <summary>
        /// The arguments go to the manager unchanged, and the copy is filled from the object the
        /// manager returns rather than from the arguments. The copy therefore shows whatever values
        /// the manager stored.
        /// </summary>
        public MemberContService AddMemberCont(string strslno, int intmembercontauto, int intmemberauto, int intmemberno, string strhouseno_p, string strwardno_p, string straddress1_p, string straddress2_p, string straddress3_p, string strcity_p, string strphone_r, string strphone_o, string strphone_m, string strphone_1, string strphone_2, string stremail, string strevidance, int intuserid, DateTime dtentrydate, DateTime dtupdatedate)
        {
            IMemberCont objrm = rm.AddMemberCont(strslno, intmembercontauto, intmemberauto, intmemberno, strhouseno_p, strwardno_p, straddress1_p, straddress2_p, straddress3_p, strcity_p, strphone_r, strphone_o, strphone_m, strphone_1, strphone_2, stremail, strevidance, intuserid, dtentrydate, dtupdatedate);
            rs = new MemberContService();
            rs.SLNo = objrm.SLNo;
            rs.MemberContAuto = objrm.MemberContAuto;
            rs.MemberAuto = objrm.MemberAuto;
            rs.MemberNo = objrm.MemberNo;
            rs.HouseNo_P = objrm.HouseNo_P;
            rs.WardNo_P = objrm.WardNo_P;
            rs.Address1_P = objrm.Address1_P;
            rs.Address2_P = objrm.Address2_P;
            rs.Address3_P = objrm.Address3_P;
            rs.City_P = objrm.City_P;
            rs.Phone_R = objrm.Phone_R;
            rs.Phone_O = objrm.Phone_O;
            rs.Phone_M = objrm.Phone_M;
            rs.Phone_1 = objrm.Phone_1;
            rs.Phone_2 = objrm.Phone_2;
            rs.Email = objrm.Email;
            rs.Evidance = objrm.Evidance;
            rs.UserID = objrm.UserID;
            rs.EntryDate = objrm.EntryDate;
            rs.UpdateDate = objrm.UpdateDate;
            return rs;
        }

        /// <summary>
        /// Only MemberContAuto is read from the argument. The record is looked up again by that
        /// number, and the manager's own object, not the caller's copy, is handed to
        /// RemoveMemberCont.
        /// </summary>
        public void RemoveMemberCont(MemberContService membercont)
        {
            membercont = GetMemberCont(membercont.MemberContAuto);
            IMemberCont objrm = rm.GetMemberCont(membercont.MemberContAuto);
            rm.RemoveMemberCont(objrm);
        }

        /// <summary>
        /// Scans every stored record and compares MemberAuto as text, so "42" matches MemberAuto 42
        /// but "042" or " 42" do not. The first match is fetched again by its MemberContAuto. Null
        /// comes back when nothing matches, which includes an empty store.
        /// </summary>
        public MemberContService GetMemberCont(string memberauto)
        {
            foreach (IMemberCont objrm in rm.GetMemberConts())
                if (objrm.MemberAuto.ToString() == memberauto)
                    return GetMemberCont(objrm.MemberContAuto);
            return null;
        }

        /// <summary>
        /// Looks the record up by its MemberContAuto number and copies all twenty fields into a new
        /// object.
        /// </summary>
        public MemberContService GetMemberCont(int id)
        {
            IMemberCont objrm = rm.GetMemberCont(id);
            rs = new MemberContService();
            rs.SLNo = objrm.SLNo;
            rs.MemberContAuto = objrm.MemberContAuto;
            rs.MemberAuto = objrm.MemberAuto;
            rs.MemberNo = objrm.MemberNo;
            rs.HouseNo_P = objrm.HouseNo_P;
            rs.WardNo_P = objrm.WardNo_P;
            rs.Address1_P = objrm.Address1_P;
            rs.Address2_P = objrm.Address2_P;
            rs.Address3_P = objrm.Address3_P;
            rs.City_P = objrm.City_P;
            rs.Phone_R = objrm.Phone_R;
            rs.Phone_O = objrm.Phone_O;
            rs.Phone_M = objrm.Phone_M;
            rs.Phone_1 = objrm.Phone_1;
            rs.Phone_2 = objrm.Phone_2;
            rs.Email = objrm.Email;
            rs.Evidance = objrm.Evidance;
            rs.UserID = objrm.UserID;
            rs.EntryDate = objrm.EntryDate;
            rs.UpdateDate = objrm.UpdateDate;
            return rs;
        }

        /// <summary>
        /// Fills a new list with one fresh copy per stored record, in the manager's order. An empty
        /// store gives an empty list, not null.
        /// </summary>
        public IList<MemberContService> GetMembersCont()
        {
            IList<IMemberCont> objMemberCont = rm.GetMemberConts();
            List<MemberContService> lst = new List<MemberContService>();
            MemberContService nrs;
            foreach (IMemberCont objrm in objMemberCont)
            {
                nrs = new MemberContService();
                nrs.SLNo = objrm.SLNo;
                nrs.MemberContAuto = objrm.MemberContAuto;
                nrs.MemberAuto = objrm.MemberAuto;
                nrs.MemberNo = objrm.MemberNo;
                nrs.HouseNo_P = objrm.HouseNo_P;
                nrs.WardNo_P = objrm.WardNo_P;
                nrs.Address1_P = objrm.Address1_P;
                nrs.Address2_P = objrm.Address2_P;
                nrs.Address3_P = objrm.Address3_P;
                nrs.City_P = objrm.City_P;
                nrs.Phone_R = objrm.Phone_R;
                nrs.Phone_O = objrm.Phone_O;
                nrs.Phone_M = objrm.Phone_M;
                nrs.Phone_1 = objrm.Phone_1;
                nrs.Phone_2 = objrm.Phone_2;
                nrs.Email = objrm.Email;
                nrs.Evidance = objrm.Evidance;
                nrs.UserID = objrm.UserID;
                nrs.EntryDate = objrm.EntryDate;
                nrs.UpdateDate = objrm.UpdateDate;
                lst.Add(nrs);
            }

            return lst;

        }
    }
}

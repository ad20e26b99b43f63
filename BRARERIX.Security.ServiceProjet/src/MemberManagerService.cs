/*
 * Bridges MemberManager and MemberService. AddMember passes 26 values to the manager. AddMember,
 * both GetMember overloads and GetMembers copy the same 26 fields from the returned IMember into
 * new MemberService objects. RemoveMember reloads the record by MemberAuto and hands the manager's
 * IMember back to it for deletion. No field is transformed on the way; the layer only converts
 * between the interface and the data object.
 */
using System;
using System.Collections.Generic;
using BRARERIX.Security.BaseManager;
using BRARERIX.Security.BaseType;

namespace BRARERIX.Security.ServiceProjet
{
    public class MemberManagerService : IMemberManagerService
    {
        /// <summary>
        /// Created with the service, so each MemberManagerService instance works through its own
        /// MemberManager.
        /// </summary>
        private MemberManager rm = new MemberManager();
        /// <summary>
        /// Holds the last single-member result. AddMember and GetMember reassign it before filling
        /// it, so objects returned earlier are not changed.
        /// </summary>
        private MemberService rs = new MemberService();

        /// <summary>
        /// Arguments reach the manager by position, and many share a type: eleven strings in a row,
        /// five DateTimes and seven ints. Swapping two of them still compiles but stores values in
        /// the wrong fields.
        /// </summary>
        public MemberService AddMember(string strslno, int intmemberauto, int intmemberno, string strmembername, string strisnominal, string strhouseno, string strwardno, string straddress1, string straddress2, string straddress3, string strcity, string strnomini, string strrelation, string strgmemberno, DateTime dtstartdate, DateTime dtenddate, int intrecordtypeid, int intrecordstateid, byte[] memberphoto, DateTime dtbirthdate, int intage, int intaged, bool boolgender, int intuserid, DateTime dtentrydate, DateTime dtupdatedate)
        {
            // strhouseno, strwardno, the address arguments and strcity go in without a suffix but
            // come back in the _R properties.
            IMember objrm= rm.AddMember( strslno, intmemberauto,intmemberno,strmembername,strisnominal,strhouseno,strwardno,straddress1,straddress2,straddress3,strcity,strnomini,strrelation,strgmemberno,dtstartdate,dtenddate,intrecordtypeid,intrecordstateid,memberphoto,dtbirthdate,intage,intaged,boolgender,intuserid,dtentrydate,dtupdatedate);
            rs = new MemberService();
            // This 26-line copy is repeated in AddMember, GetMember(string), GetMember(int) and
            // GetMembers. A property added to MemberService must be copied in all four places, or
            // it stays at its default.
            rs.SLNo = objrm.SLNo;
            rs.MemberAuto = objrm.MemberAuto;
            rs.MemberNo = objrm.MemberNo;
            rs.MemberName = objrm.MemberName;
            rs.IsNominal = objrm.IsNominal;
            rs.HouseNo_R = objrm.HouseNo_R;
            rs.WardNo_R = objrm.WardNo_R;
            rs.Address1_R = objrm.Address1_R;
            rs.Address2_R = objrm.Address2_R;
            rs.Address3_R = objrm.Address3_R;
            rs.City_R = objrm.City_R;
            rs.Nomini = objrm.Nomini;
            rs.Relation = objrm.Relation;
            rs.GMemberNo = objrm.GMemberNo;
            // StartDate and EndDate are copied as they are; this layer does no range check between
            // them.
            rs.StartDate = objrm.StartDate;
            rs.EndDate = objrm.EndDate;
            rs.RecordTypeID = objrm.RecordTypeID;
            rs.RecordStateID = objrm.RecordStateID;
            rs.MemberPhoto = objrm.MemberPhoto;
            rs.BirthDate = objrm.BirthDate;
            rs.Age = objrm.Age;
            rs.Aged = objrm.Aged;
            // Gender is a bool here, matching boolgender in AddMember.
            rs.Gender = objrm.Gender;
            rs.UserID = objrm.UserID;
            rs.EntryDate = objrm.EntryDate;
            rs.UpdateDate = objrm.UpdateDate;
            return rs;
        }

        /// <summary>
        /// Only MemberAuto is read from the argument. GetMember(int) reloads the record and
        /// replaces rs, then the manager is asked again for the IMember that RemoveMember requires.
        /// </summary>
        public void RemoveMember(MemberService member)
        {
            member = GetMember(member.MemberAuto);
            IMember objrm= rm.GetMember(member.MemberAuto);
            rm.RemoveMember(objrm);
        }

        /// <summary>
        /// The string and int overloads differ only in which manager lookup they call; the copying
        /// is identical.
        /// </summary>
        public MemberService GetMember(string name)
        {
            IMember objrm = rm.GetMember(name);
            rs = new MemberService();
            rs.SLNo = objrm.SLNo;
            rs.MemberAuto = objrm.MemberAuto;
            rs.MemberNo = objrm.MemberNo;
            rs.MemberName = objrm.MemberName;
            rs.IsNominal = objrm.IsNominal;
            rs.HouseNo_R = objrm.HouseNo_R;
            rs.WardNo_R = objrm.WardNo_R;
            rs.Address1_R = objrm.Address1_R;
            rs.Address2_R = objrm.Address2_R;
            rs.Address3_R = objrm.Address3_R;
            rs.City_R = objrm.City_R;
            rs.Nomini = objrm.Nomini;
            rs.Relation = objrm.Relation;
            rs.GMemberNo = objrm.GMemberNo;
            rs.StartDate = objrm.StartDate;
            rs.EndDate = objrm.EndDate;
            rs.RecordTypeID = objrm.RecordTypeID;
            rs.RecordStateID = objrm.RecordStateID;
            rs.MemberPhoto = objrm.MemberPhoto;
            rs.BirthDate = objrm.BirthDate;
            rs.Age = objrm.Age;
            rs.Aged = objrm.Aged;
            rs.Gender = objrm.Gender;
            rs.UserID = objrm.UserID;
            rs.EntryDate = objrm.EntryDate;
            rs.UpdateDate = objrm.UpdateDate;
            return rs;
        }

        /// <summary>
        /// id is a MemberAuto value, since RemoveMember passes MemberAuto here.
        /// </summary>
        public MemberService GetMember(int id)
        {
            IMember objrm = rm.GetMember(id);
            rs = new MemberService();
            rs.SLNo = objrm.SLNo;
            rs.MemberAuto = objrm.MemberAuto;
            rs.MemberNo = objrm.MemberNo;
            rs.MemberName = objrm.MemberName;
            rs.IsNominal = objrm.IsNominal;
            rs.HouseNo_R = objrm.HouseNo_R;
            rs.WardNo_R = objrm.WardNo_R;
            rs.Address1_R = objrm.Address1_R;
            rs.Address2_R = objrm.Address2_R;
            rs.Address3_R = objrm.Address3_R;
            rs.City_R = objrm.City_R;
            rs.Nomini = objrm.Nomini;
            rs.Relation = objrm.Relation;
            rs.GMemberNo = objrm.GMemberNo;
            rs.StartDate = objrm.StartDate;
            rs.EndDate = objrm.EndDate;
            rs.RecordTypeID = objrm.RecordTypeID;
            rs.RecordStateID = objrm.RecordStateID;
            rs.MemberPhoto = objrm.MemberPhoto;
            rs.BirthDate = objrm.BirthDate;
            rs.Age = objrm.Age;
            rs.Aged = objrm.Aged;
            rs.Gender = objrm.Gender;
            rs.UserID = objrm.UserID;
            rs.EntryDate = objrm.EntryDate;
            rs.UpdateDate = objrm.UpdateDate;
            return rs;
        }

        /// <summary>
        /// Copies each IMember into its own MemberService through the local nrs and leaves rs
        /// untouched; an empty manager list gives an empty list.
        /// </summary>
        public IList<MemberService> GetMembers()
        {
            IList<IMember> objMember = rm.GetMembers();
            List<MemberService> lst = new List<MemberService>();
            MemberService nrs;
            foreach (IMember objrm in objMember)
            {
                nrs = new MemberService();
                nrs.SLNo = objrm.SLNo;
                nrs.MemberAuto = objrm.MemberAuto;
                nrs.MemberNo = objrm.MemberNo;
                nrs.MemberName = objrm.MemberName;
                nrs.IsNominal = objrm.IsNominal;
                nrs.HouseNo_R = objrm.HouseNo_R;
                nrs.WardNo_R = objrm.WardNo_R;
                nrs.Address1_R = objrm.Address1_R;
                nrs.Address2_R = objrm.Address2_R;
                nrs.Address3_R = objrm.Address3_R;
                nrs.City_R = objrm.City_R;
                nrs.Nomini = objrm.Nomini;
                nrs.Relation = objrm.Relation;
                nrs.GMemberNo = objrm.GMemberNo;
                nrs.StartDate = objrm.StartDate;
                nrs.EndDate = objrm.EndDate;
                nrs.RecordTypeID = objrm.RecordTypeID;
                nrs.RecordStateID = objrm.RecordStateID;
                nrs.MemberPhoto = objrm.MemberPhoto;
                nrs.BirthDate = objrm.BirthDate;
                nrs.Age = objrm.Age;
                nrs.Aged = objrm.Aged;
                nrs.Gender = objrm.Gender;
                nrs.UserID = objrm.UserID;
                nrs.EntryDate = objrm.EntryDate;
                nrs.UpdateDate = objrm.UpdateDate;
                lst.Add(nrs);
            }

            // The result is a new List, so callers can add or remove entries without changing the
            // manager's list.
            return lst;

        }
    }
}

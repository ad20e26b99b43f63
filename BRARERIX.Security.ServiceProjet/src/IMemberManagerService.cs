/*
 * Declares the service contract for member records. Members can be added from their full set of
 * field values, removed, looked up by name or id, or listed.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ComponentModel.DataAnnotations;
using System.Web;

namespace BRARERIX.Security.ServiceProjet
{
    public interface IMemberManagerService
    {
        #region IMemberManagerService Add, Remove, Get Members.
        /// <summary>
        /// The photo is passed as raw bytes and gender as a Boolean, while record type and record
        /// state are passed as plain int ids rather than enum values.
        /// </summary>
        MemberService AddMember(string strslno, int intmemberauto, int intmemberno, string strmembername, string strisnominal, string strhouseno, string strwardno, string straddress1, string straddress2, string straddress3, string strcity, string strnomini, string strrelation, string strgmemberno, DateTime dtstartdate, DateTime dtenddate, int intrecordtypeid, int intrecordstateid, byte[] memberphoto, DateTime dtbirthdate, int intage, int intaged, Boolean boolgender, int intuserid, DateTime dtentrydate, DateTime dtupdatedate);
        void RemoveMember(MemberService member);
        MemberService GetMember(string name);
        MemberService GetMember(int id);
        IList<MemberService> GetMembers();
        #endregion
    }
}

/*
 * Declares the service contract for member contact records, each holding address, phone and email
 * details tied to a member. Records can be added, removed, fetched singly or listed.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ComponentModel.DataAnnotations;
using System.Web;

namespace BRARERIX.Security.ServiceProjet
{
    public interface IMemberContManagerService
    {
        #region IMemberContManagerService Add, Remove, Get Members.
        MemberContService AddMemberCont(string strslno, int intmembercontauto, int intmemberauto, int intmemberno, string strhouseno_p, string strwardno_p, string straddress1_p, string straddress2_p, string straddress3_p, string strcity_p, string strphone_r, string strphone_o, string strphone_m, string strphone_1, string strphone_2, string stremail,string strevidance, int intuserid, DateTime dtentrydate, DateTime dtupdatedate);
        void RemoveMemberCont(MemberContService membercont);
        /// <summary>
        /// The string overload's parameter is named memberauto, while AddMemberCont takes the
        /// member auto value as an int, so callers of this overload pass that value as text.
        /// </summary>
        MemberContService GetMemberCont(string memberauto);
        MemberContService GetMemberCont(int id);
        IList<MemberContService> GetMembersCont();
        #endregion
    }
}

/*
 * Declares the service contract for miscellaneous member records, such as share count, family size
 * and the insurance opt-out flag. Records can be added, removed, fetched singly or listed.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ComponentModel.DataAnnotations;
using System.Web;

namespace BRARERIX.Security.ServiceProjet
{
    public interface IMemberMiscManagerService
    {
        #region IMemberMiscManagerService Add, Remove, Get Members.
        MemberMiscService AddMemberMisc(string strslno, int intmembermiscauto, int intmemberauto, int intmemberno, string strmembername, int intshares, DateTime dtfirstdate, int intnooffamilymember, Boolean booldonottakeinsurance, int intuserid, DateTime dtentrydate, DateTime dtupdatedate);
        void RemoveMemberMisc(MemberMiscService membermisc);
        /// <summary>
        /// As in the contact contract, the string lookup's parameter is named memberauto, while
        /// AddMemberMisc takes that value as an int.
        /// </summary>
        MemberMiscService GetMemberMisc(string memberauto);
        MemberMiscService GetMemberMisc(int id);
        IList<MemberMiscService> GetMembersMisc();
        #endregion
    }
}

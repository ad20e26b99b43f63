/*
 * Gives access to member miscellaneous records through a data mapper that PluginManager loads by
 * name, with reads going through a MemberMiscRepository on the same mapper. Writes go straight to
 * the mapper. Reads pass a Criteria operator string to the repository and take its first result.
 */
using System;
using System.Collections.Generic;
using System.Security.Principal;

using BRARERIX.Security.Base;
using BRARERIX.Core.PluginManager;
using BRARERIX.Security.BaseType;

namespace BRARERIX.Security.BaseManager
{
    public class MemberMiscManager : IMemberMiscManager
    {
        private IMemberMiscDataMapper dm;
        private MemberMiscRepository cr;

        public MemberMiscManager()
        {
            // The loaded type must implement IMemberMiscDataMapper, or the cast throws and
            // construction fails.
            this.dm = (IMemberMiscDataMapper)PluginManager.LoadType("MemberMiscDataMapper");
            this.cr = new MemberMiscRepository(this.dm);
        }

        public IMemberMisc AddMemberMisc(string strslno, int intmembermiscauto, int intmemberauto, int intmemberno, string strmembername, int intshares,DateTime dtfirstdate, int intnooffamilymember,bool booldonottakeinsurance,int intuserid,DateTime dtentrydate,DateTime dtupdatedate)
        {
            MemberMisc membermisc = new MemberMisc(strslno,intmembermiscauto,
                                               intmemberauto, intmemberno, strmembername,
                                               intshares,dtfirstdate,intnooffamilymember,booldonottakeinsurance,intuserid,dtentrydate,dtupdatedate);

            dm.Save(membermisc);

            // Save does not report the key it stored the record under, so the new record is found
            // by scanning every record for this member.
            IMemberMisc item = null;
            // The record kept is the one with the highest MemberMiscAuto for the member. For
            // example, keys 12 and 15 for member 7 give 15. The result is null if the member has
            // no records.
            foreach (IMemberMisc m in this.GetMemberMiscs())
                if (m.MemberAuto == intmemberauto && (item == null || m.MemberMiscAuto > item.MemberMiscAuto))
                    item = m;
            return item;
        }

        public IMemberMisc GetMemberMisc(int id)
        {
            Criteria criteria = new Criteria();
            criteria.Operator = "MemberMiscAuto";
            criteria.Operand = id;

            IList<IMemberMisc> membermiscs = cr.Query(criteria);
            // A null result from the repository gives null. Otherwise the first match is returned.
            if (membermiscs == null)
                return null;

            return membermiscs[0];
        }

        /// <summary>
        /// The member key is passed to the repository as a string operand under the "MemberAuto"
        /// operator.
        /// </summary>
        public IMemberMisc GetMemberMisc(string memberauto)
        {
            Criteria criteria = new Criteria();
            criteria.Operator = "MemberAuto";
            criteria.Operand = memberauto;

            IList<IMemberMisc> membermiscs = cr.Query(criteria);
            if (membermiscs == null)
                return null;

            return membermiscs[0];
        }

        public IList<IMemberMisc> GetMemberMiscs()
        {
            Criteria criteria = new Criteria();
            criteria.Operator = "All";
            criteria.Operand = null;

            IList<IMemberMisc> membermiscs = cr.Query(criteria);
            return membermiscs;
        }

        public void RemoveMemberMisc(IMemberMisc membermisc)
        {
            dm.Delete(membermisc);
        }
    }
}

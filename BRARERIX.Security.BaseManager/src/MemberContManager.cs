/*
 * Handles member contact records for callers. New records go straight to the data mapper, and
 * reads go through a MemberContRepository that wraps the same mapper. The constructor loads that
 * mapper by name through the plugin manager, so the storage used depends on what that lookup
 * returns. After a save, the created record is located by reading records back, not from the save
 * itself.
 */
using System;
using System.Collections.Generic;
using BRARERIX.Core.PluginManager;
using BRARERIX.Security.BaseType;
using System.Data.Entity.Core.Objects;
using BRARERIX.Security.Base;
using System.Data.SqlClient;
using Ninject;


namespace BRARERIX.Security.BaseManager
{
    /// <summary>
    /// Represents IMemberContManager implementation
    /// </summary>
    public class MemberContManager : IMemberContManager
    {
        /// <summary>
        /// Shared with the repository in cr, so writes made here and reads made through cr reach
        /// the same mapper.
        /// </summary>
        private IMemberContDataMapper dm;
        private MemberContRepository cr;

        /// <summary>
        /// Default Constructor
        /// </summary>
        public MemberContManager()
        {
            dm = (IMemberContDataMapper)PluginManager.LoadType("MemberContDataMapper");
            cr = new MemberContRepository(dm);
        }

        /// <summary>
        /// Creates a new IMemberCont
        /// </summary>		
        /// <returns>created IMemberCont</returns>
        public IMemberCont AddMemberCont(
		string strslno,
		int intmembercontauto,
		int intmemberauto,
		int intmemberno,
		string strhouseno_p,
		string strwardno_p,
		string straddress1_p,
		string straddress2_p,
		string straddress3_p,
		string strcity_p,
		string strphone_r,
		string strphone_o,
		string strphone_m,
		string strphone_1,
		string strphone_2,
		string stremail,
		string strevidance,
		int intuserid,
		DateTime dtentrydate,
		DateTime dtupdatedate)
        {
            MemberCont membercont = new MemberCont(
		strslno,
		intmembercontauto,
		intmemberauto,
		intmemberno,
		strhouseno_p,
		strwardno_p,
		straddress1_p,
		straddress2_p,
		straddress3_p,
		strcity_p,
		strphone_r,
		strphone_o,
		strphone_m,
		strphone_1,
		strphone_2,
		stremail,
		strevidance,
		intuserid,
		dtentrydate,
		dtupdatedate);

            dm.Save(membercont);
            IMemberCont membercontToReturn = null;
            // Save returns nothing, so the new record is located by scanning every record for this
            // member and keeping the one with the highest MemberContAuto; e.g. if member 7 has
            // records 3 and 9, record 9 is returned, and if none match the result is null.
            foreach (IMemberCont item in GetMemberConts())
                if (item.MemberAuto == intmemberauto && (membercontToReturn == null || item.MemberContAuto > membercontToReturn.MemberContAuto))
                    membercontToReturn = item;
            return membercontToReturn;
        }

        /// <summary>
        /// Gets the IMemberCont with the specified id
        /// </summary>		
        /// <returns>matching IMemberCont</returns>
        public IMemberCont GetMemberCont(int id)
        {
            Criteria cri = new Criteria();
            cri.Operator = "MemberContAuto";
            cri.Operand = id;
            IList<IMemberCont> membercontList = cr.Query(cri);
            // The repository returns null, not an empty list, when the id matches nothing, so this
            // check is the not-found case; otherwise the first match is returned.
            if (membercontList == null)
                return null;
            else
                return membercontList[0];
        }

        /// <summary>
        /// Gets all the IMemberConts
        /// </summary>		
        /// <returns>list of all IMemberConts</returns >
        public IList<IMemberCont> GetMemberConts()
        {
            Criteria cri = new Criteria();
            cri.Operator = "All";
            cri.Operand = null;
            IList<IMemberCont> membercontList = cr.Query(cri);
            return membercontList;
        }
        /// <summary>
        /// Removes the specified IMemberCont
        /// </summary>
        /// <returns>nothing</returns>
        public void RemoveMemberCont(IMemberCont membercont)
        {
            dm.Delete(membercont);
        }

    }//end ClassManager
}//end namespace

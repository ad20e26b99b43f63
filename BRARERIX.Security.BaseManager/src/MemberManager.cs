/*
 * Handles members for callers. Writes go directly to a data mapper loaded by name through the
 * plugin manager, and lookups go through a MemberRepository built on that same mapper. A member
 * can be found by its MemberAuto id or by exact name, or all members can be listed; single lookups
 * that find nothing return null. Adding a member saves it and then fetches it back by name.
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
    /// Represents IMemberManager implementation
    /// </summary>
    public class MemberManager : IMemberManager
    {
        /// <summary>
        /// Shared with the repository in cr, so a member saved here is visible to the lookups that
        /// go through cr.
        /// </summary>
        private IMemberDataMapper dm;
        private MemberRepository cr;

        /// <summary>
        /// Default Constructor
        /// </summary>
        public MemberManager()
        {
            dm = (IMemberDataMapper)PluginManager.LoadType("MemberDataMapper");
            cr = new MemberRepository(dm);
        }

        /// <summary>
        /// Creates a new IMember
        /// </summary>		
        /// <returns>created IMember</returns>
        public IMember AddMember(
		string strslno,
		int intmemberauto,
		int intmemberno,
		string strmembername,
		string strisnominal,
		string strhouseno,
		string strwardno,
		string straddress1,
		string straddress2,
		string straddress3,
		string strcity,
		string strnomini,
		string strrelation,
		string strgmemberno,
		DateTime dtstartdate,
		DateTime dtenddate,
		int intrecordtypeid,
		int intrecordstateid,
		byte[] memberphoto,
		DateTime dtbirthdate,
		int intage,
		int intaged,
		bool boolgender,
		int intuserid,
		DateTime dtentrydate,
		DateTime dtupdatedate)
        {
            Member member = new Member(
		strslno,
		intmemberauto,
		intmemberno,
		strmembername,
		strisnominal,
		strhouseno,
		strwardno,
		straddress1,
		straddress2,
		straddress3,
		strcity,
		strnomini,
		strrelation,
		strgmemberno,
		dtstartdate,
		dtenddate,
		intrecordtypeid,
		intrecordstateid,
		memberphoto,
		dtbirthdate,
		intage,
		intaged,
		boolgender,
		intuserid,
		dtentrydate,
		dtupdatedate);

            dm.Save(member);
            // Save returns nothing, so the stored member is read back by name; if several members
            // share that name, the repository returns the first one it meets in the full list,
            // which need not be the one just added.
            IMember memberToReturn = GetMember(member.MemberName);
            return memberToReturn;
        }

        /// <summary>
        /// Gets the IMember with the specified id
        /// </summary>		
        /// <returns>matching IMember</returns>
        public IMember GetMember(int id)
        {
            Criteria cri = new Criteria();
            cri.Operator = "MemberAuto";
            cri.Operand = id;
            IList<IMember> memberList = cr.Query(cri);
            // Query gives null instead of an empty list when the id matches nothing, so null here
            // means not found.
            if (memberList == null)
                return null;
            else
                return memberList[0];
        }

        /// <summary>
        /// Gets the IMember with the specified name
        /// </summary>		
        /// <returns>matching IMember</returns>
        public IMember GetMember(string name)
        {
            Criteria cri = new Criteria();
            cri.Operator = "MemberName";
            cri.Operand = name;
            IList<IMember> memberList = cr.Query(cri);
            // The repository matches names with exact, case-sensitive string equality and yields
            // at most one member.
            if (memberList == null)
                return null;
            else
                return memberList[0];
        }

        /// <summary>
        /// Gets all the IMembers
        /// </summary>		
        /// <returns>list of all IMembers</returns >
        public IList<IMember> GetMembers()
        {
            Criteria cri = new Criteria();
            cri.Operator = "All";
            cri.Operand = null;
            IList<IMember> memberList = cr.Query(cri);
            // Unlike the id and name lookups, this passes the repository's result through
            // unchanged, with no null conversion for an empty store.
            return memberList;
        }
        /// <summary>
        /// Removes the specified IMember
        /// </summary>
        /// <returns>nothing</returns>
        public void RemoveMember(IMember member)
        {
            dm.Delete(member);
        }

    }//end ClassManager
}//end namespace

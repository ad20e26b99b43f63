/*
 * Business-level contracts over the data mappers: each manager builds an entity from loose
 * parameters, saves it, and offers lookups by ID, by a string key or for all records, plus
 * removal. OperationManager shows the pattern: Add saves through the mapper and then re-reads by
 * name, so the returned object carries whatever ID storage assigned, and single lookups return
 * null when nothing matches. The service layer in ServiceProjet wraps these managers and converts
 * their results into DTOs.
 */
using System;
using System.Collections.Generic;

namespace BRARERIX.Security.BaseType
{
    public interface IUserManager
    {
        IUser AddUser(int intuserid, string strtitle, string strfirstname, string strmiddlename, string strsurname, string strpassword, int intpasswordformat, string strpasswordsalt, string strpasswordquestion, string strpasswordanswer, string stremail, bool boolisactive, DateTime dtlastlogindate, DateTime dtlastpasswordchangdate, int intpostid);
        IUser GetUser(int id);
        IUser GetUser(string email);
        IList<IUser> GetUsers();
        void RemoveUser(IUser user);
        bool LoginUser(string stremail, string strPassword);
    }

    public interface IRoleManager
    {
        IRole AddRole(int introleid, string strrolename, int introlegroupid, bool boolisactive);
        IRole GetRole(int id);
        IRole GetRole(string name);
        IList<IRole> GetRoles();
        void RemoveRole(IRole role);
    }

    public interface IPostManager
    {
        /// <summary>
        /// When saved through PostDataMapper, intpostid does not become the stored key; the mapper
        /// assigns its own next index.
        /// </summary>
        IPost AddPost(int intpostid, string strpostname, int intdefaultroleid, bool boolisactive);
        IPost GetPost(int id);
        IPost GetPost(string name);
        IList<IPost> GetPosts();
        void RemovePost(IPost post);
    }

    public interface IOperationManager
    {
        /// <summary>
        /// In OperationManager the parameters become an Operation that is saved and then fetched
        /// back by stroperationname; GetOperation(string) returns the first stored match, so names
        /// must be unique for the result to be the new record.
        /// </summary>
        IOperation AddOperation(int intoperationid, string stroperationname, string strcontrollername, int intoperationstateid, int intrecordtypeid, int intclienttypeid, int intmoduleid);
        /// <summary>
        /// Returns null when no operation has that ID; otherwise the first element of the
        /// repository's one-element result.
        /// </summary>
        IOperation GetOperation(int id);
        IOperation GetOperation(string name);
        /// <summary>
        /// Goes straight through to the mapper with a null ID list, so an empty store yields an
        /// empty list rather than null.
        /// </summary>
        IList<IOperation> GetOperations();
        /// <summary>
        /// Deletes through the mapper; with EnOperationDataMapper a missing ID throws from Single.
        /// </summary>
        void RemoveOperation(IOperation operation);
    }

    public interface IRoleOpMappManager
    {
        IRoleOpMapp AddRoleOPMapp(int introleoperationid, int intoperationid, string stroperationname, int introleid, string straccesstypesign, int intmoduleid);
        IRoleOpMapp GetRoleOPMapp(int id);
        IRoleOpMapp GetRoleOPMapp(string name);
        IList<IRoleOpMapp> GetRoleOPMapps();
        IList<IRoleOpMapp> GetRoleOPMappsRole(int roleid);
        void RemoveRoleOPMapp(IRoleOpMapp roleopmapp);
    }

    public interface IMenuItemManager
    {
        IMenuItem AddMenuItem(int intmenuid, string strmenucaption, string strcontroller, string straction, int intoperationid);
        IMenuItem GetMenuItem(int id);
        IMenuItem GetMenuItem(string name);
        IList<IMenuItem> GetMenuItems();
        void RemoveMenuItem(IMenuItem menuitem);
    }

    public interface IDailyRoasterManager
    {
        /// <summary>
        /// The two overloads differ only in List versus IList for the details; a caller holding a
        /// List&lt;IDailyRoasterDetail&gt; binds to this one, while DailyRoasterManagerService
        /// passes an IList variable and so binds to the next.
        /// </summary>
        IDailyRoaster AddDailyRoaster(int intdailyroasterid, DateTime dtdailyroasterdate, int intpostid, int introleid, int intuserid, DateTime dtoperationondate, int intoperationbyuserid, List<IDailyRoasterDetail> detail);
        IDailyRoaster AddDailyRoaster(int intdailyroasterid, DateTime dtdailyroasterdate, int intpostid, int introleid, int intuserid, DateTime dtoperationondate, int intoperationbyuserid, IList<IDailyRoasterDetail> det);
        IDailyRoaster GetDailyRoaster(int id);
        /// <summary>
        /// DailyRoasterManagerService reads the result's properties directly, so callers going
        /// through it must ask only for dates that have a roaster.
        /// </summary>
        IDailyRoaster GetDailyRoaster(DateTime date);
        IList<IDailyRoaster> GetDailyRoasters();
        void RemoveDailyRoaster(IDailyRoaster dailyroaster);
        void AddDetialForDailyRoaster(IDailyRoaster dailyroaster, IList<IDailyRoasterDetail> details);
    }

    public interface IMemberManager
    {
        IMember AddMember(string strslno, int intmemberauto, int intmemberno, string strmembername, string strisnominal, string strhouseno, string strwardno, string straddress1, string straddress2, string straddress3, string strcity, string strnomini, string strrelation, string strgmemberno, DateTime dtstartdate, DateTime dtenddate, int intrecordtypeid, int intrecordstateid, byte[] memberphoto, DateTime dtbirthdate, int intage, int intaged, bool boolgender, int intuserid, DateTime dtentrydate, DateTime dtupdatedate);
        IMember GetMember(int id);
        IMember GetMember(string name);
        IList<IMember> GetMembers();
        void RemoveMember(IMember member);
    }

    public interface IMemberContManager
    {
        IMemberCont AddMemberCont(string strslno, int intmembercontauto, int intmemberauto, int intmemberno, string strhouseno_p, string strwardno_p, string straddress1_p, string straddress2_p, string straddress3_p, string strcity_p, string strphone_r, string strphone_o, string strphone_m, string strphone_1, string strphone_2, string stremail, string strevidance, int intuserid, DateTime dtentrydate, DateTime dtupdatedate);
        IMemberCont GetMemberCont(int id);
        IList<IMemberCont> GetMemberConts();
        void RemoveMemberCont(IMemberCont membercont);
    }

    public interface IMemberMiscManager
    {
        IMemberMisc AddMemberMisc(string strslno, int intmembermiscauto, int intmemberauto, int intmemberno, string strmembername, int intshares, DateTime dtfirstdate, int intnooffamilymember, bool booldonottakeinsurance, int intuserid, DateTime dtentrydate, DateTime dtupdatedate);
        IMemberMisc GetMemberMisc(int id);
        /// <summary>
        /// The lookup key is a string named memberauto, unlike the integer MemberAuto property on
        /// IMemberMisc.
        /// </summary>
        IMemberMisc GetMemberMisc(string memberauto);
        IList<IMemberMisc> GetMemberMiscs();
        void RemoveMemberMisc(IMemberMisc membermisc);
    }

    public interface IEvidanceManager
    {
        IEvidance AddEvidance(string strslno, int intevidanceid, string strevidancename, int intuserid, DateTime dtentrydate, DateTime dtupdatedate);
        IEvidance GetEvidance(int id);
        IEvidance GetEvidance(string name);
        IList<IEvidance> GetEvidances();
        void RemoveEvidance(IEvidance evidance);
    }

    public interface IInsuranceManager
    {
        IInsurance AddInsurance(string strslno, int intinsuranceid, string strinsurancename, int intuserid, DateTime dtentrydate, DateTime dtupdatedate);
        IInsurance GetInsurance(int id);
        IInsurance GetInsurance(string name);
        IList<IInsurance> GetInsurances();
        void RemoveInsurance(IInsurance insurance);
    }
}

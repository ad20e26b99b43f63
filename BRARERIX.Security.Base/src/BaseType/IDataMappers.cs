/*
 * Persistence contracts, one per entity, each with the same three calls: Delete, a list fetch by
 * IDs, and Save. The mappers shown in this document read a null ID list as "return every record"
 * and a non-null list as a filter, and Save both inserts and updates, choosing by the entity's
 * key. Managers such as OperationManager sit on top of these and never touch storage directly.
 */
using System.Collections.Generic;

namespace BRARERIX.Security.BaseType
{
    public interface IUserDataMapper
    {
        void Delete(IUser user);
        IList<IUser> GetUsers(IList<int> ids);
        void Save(IUser user);
        bool LoginUser(IUser user, string strtitle, string strPassword);
    }

    public interface IRoleDataMapper
    {
        void Delete(IRole role);
        IList<IRole> GetRoles(IList<int> ids);
        void Save(IRole role);
    }

    public interface IPostDataMapper
    {
        void Delete(IPost post);
        /// <summary>
        /// PostDataMapper ignores the incoming PostID on insert and assigns its own next index.
        /// </summary>
        IList<IPost> GetPosts(IList<int> ids);
        void Save(IPost post);
    }

    public interface IOperationDataMapper
    {
        void Delete(IOperation operation);
        /// <summary>
        /// Pass null to get all operations; OperationRepository relies on this for both its "All"
        /// and name lookups.
        /// </summary>
        IList<IOperation> GetOperations(IList<int> ids);
        /// <summary>
        /// EnOperationDataMapper inserts when OperationID is 0 and otherwise updates the row with
        /// that ID.
        /// </summary>
        void Save(IOperation operation);
    }

    public interface IRoleOpMappDataMapper
    {
        void Delete(IRoleOpMapp roleopmapp);
        IList<IRoleOpMapp> GetRoleOPMapp(IList<int> ids);
        void Save(IRoleOpMapp roleopmapp);
    }

    public interface IMenuItemDataMapper
    {
        void Delete(IMenuItem menuitem);
        IList<IMenuItem> GetMenuItems(IList<int> ids);
        void Save(IMenuItem menuitem);
    }

    public interface IDailyRoasterDataMapper
    {
        void Delete(IDailyRoaster dailyroaster);
        IList<IDailyRoaster> GetDailyRoasters(IList<int> ids);
        void Save(IDailyRoaster dailyroaster);
    }

    public interface IMemberDataMapper
    {
        void Delete(IMember member);
        IList<IMember> GetMembers(IList<int> ids);
        void Save(IMember member);
    }

    public interface IMemberContDataMapper
    {
        void Delete(IMemberCont membercont);
        IList<IMemberCont> GetMemberConts(IList<int> ids);
        void Save(IMemberCont membercont);
    }

    public interface IMemberMiscDataMapper
    {
        void Delete(IMemberMisc membermisc);
        IList<IMemberMisc> GetMemberMiscs(IList<int> ids);
        void Save(IMemberMisc membermisc);
    }

    public interface IEvidanceDataMapper
    {
        void Delete(IEvidance evidance);
        IList<IEvidance> GetEvidances(IList<int> ids);
        void Save(IEvidance evidance);
    }

    public interface IInsuranceDataMapper
    {
        void Delete(IInsurance insurance);
        IList<IInsurance> GetInsurances(IList<int> ids);
        void Save(IInsurance insurance);
    }
}

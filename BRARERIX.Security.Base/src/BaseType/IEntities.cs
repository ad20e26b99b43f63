/*
 * Mutable entity contracts, each a flat set of get/set properties keyed by an integer ID, for
 * users, roles, posts, operations, role-operation mappings, menu items, daily roasters and their
 * details, members with their contact and misc records, evidances and insurances. The member-side
 * types also carry an SLNo string and UserID, EntryDate and UpdateDate fields. Mappers and
 * managers pass these around, and the service layer copies them into plain DTO classes.
 */
using System;
using System.Collections.Generic;

namespace BRARERIX.Security.BaseType
{
    public interface IUser
    {
        int UserID { get; set; }
        string Title { get; set; }
        string FirstName { get; set; }
        string MiddleName { get; set; }
        string SurName { get; set; }
        string Password { get; set; }
        int PasswordFormat { get; set; }
        string PasswordSalt { get; set; }
        string PasswordQuestion { get; set; }
        string PasswordAnswer { get; set; }
        string Email { get; set; }
        bool IsActive { get; set; }
        DateTime LastLoginDate { get; set; }
        DateTime LastPasswordChangeDate { get; set; }
        int PostID { get; set; }
    }

    public interface IRole
    {
        int RoleID { get; set; }
        string RoleName { get; set; }
        int RoleGroupID { get; set; }
        bool IsActive { get; set; }
    }

    public interface IPost
    {
        /// <summary>
        /// PostDataMapper uses this as its SortedList key; on first Save the value passed in is
        /// replaced by the mapper's next index, so read it back after saving.
        /// </summary>
        int PostID { get; set; }
        string PostName { get; set; }
        int DefaultRoleID { get; set; }
        bool IsActive { get; set; }
    }

    public interface IOperation
    {
        /// <summary>
        /// EnOperationDataMapper treats 0 as "not yet stored" and inserts; any other value must
        /// match an existing row or the update throws from First.
        /// </summary>
        int OperationID { get; set; }
        /// <summary>
        /// OperationRepository finds operations by exact, case-sensitive equality on this name and
        /// returns the first match, so a duplicate name hides the later record.
        /// </summary>
        string OperationName { get; set; }
        string ControllerName { get; set; }
        int OperationStateID { get; set; }
        int RecordTypeID { get; set; }
        /// <summary>
        /// Read back through Convert.ToInt32 by EnOperationDataMapper.GetOperations.
        /// </summary>
        int ClientTypeID { get; set; }
        /// <summary>
        /// Stored in the entity's ModeuleID column by EnOperationDataMapper.
        /// </summary>
        int ModuleID { get; set; }
    }

    public interface IRoleOpMapp
    {
        int RoleOperationID { get; set; }
        int OperationID { get; set; }
        string OperationName { get; set; }
        int RoleID { get; set; }
        string AccessTypeSign { get; set; }
        int ModuleID { get; set; }
    }

    public interface IMenuItem
    {
        int MenuID { get; set; }
        string MenuCaption { get; set; }
        string Controller { get; set; }
        string Action { get; set; }
        int OperationID { get; set; }
    }

    public interface IDailyRoaster
    {
        /// <summary>
        /// DailyRoasterManagerService.RemoveDailyRoaster looks a roaster up by this value before
        /// removing it.
        /// </summary>
        int DailyRoasterID { get; set; }
        DateTime DailyRoasterDate { get; set; }
        int PostID { get; set; }
        int RoleID { get; set; }
        int UserID { get; set; }
        DateTime OperationOnDate { get; set; }
        int OperationByUserID { get; set; }
        /// <summary>
        /// Lower-case name kept as is; DailyRoasterManagerService copies each item into a
        /// DailyRoasterDetailService and passes a null list through as null.
        /// </summary>
        IList<IDailyRoasterDetail> details { get; set; }
    }

    public interface IDailyRoasterDetail
    {
        int DailyRoasterDetailID { get; set; }
        /// <summary>
        /// Copied unchanged between this interface and DailyRoasterDetailService in both directions
        /// by DailyRoasterManagerService.
        /// </summary>
        int DailyRoasterID { get; set; }
        string AccessTypeSign { get; set; }
        int RoleOperationID { get; set; }
    }

    public interface IMember
    {
        string SLNo { get; set; }
        int MemberAuto { get; set; }
        int MemberNo { get; set; }
        string MemberName { get; set; }
        string IsNominal { get; set; }
        string HouseNo_R { get; set; }
        string WardNo_R { get; set; }
        string Address1_R { get; set; }
        string Address2_R { get; set; }
        string Address3_R { get; set; }
        string City_R { get; set; }
        string Nomini { get; set; }
        string Relation { get; set; }
        string GMemberNo { get; set; }
        DateTime StartDate { get; set; }
        DateTime EndDate { get; set; }
        int RecordTypeID { get; set; }
        int RecordStateID { get; set; }
        byte[] MemberPhoto { get; set; }
        DateTime BirthDate { get; set; }
        int Age { get; set; }
        int Aged { get; set; }
        bool Gender { get; set; }
        int UserID { get; set; }
        DateTime EntryDate { get; set; }
        DateTime UpdateDate { get; set; }
    }

    public interface IMemberCont
    {
        string SLNo { get; set; }
        int MemberContAuto { get; set; }
        int MemberAuto { get; set; }
        int MemberNo { get; set; }
        string HouseNo_P { get; set; }
        string WardNo_P { get; set; }
        string Address1_P { get; set; }
        string Address2_P { get; set; }
        string Address3_P { get; set; }
        string City_P { get; set; }
        string Phone_R { get; set; }
        string Phone_O { get; set; }
        string Phone_M { get; set; }
        string Phone_1 { get; set; }
        string Phone_2 { get; set; }
        string Email { get; set; }
        string Evidance { get; set; }
        int UserID { get; set; }
        DateTime EntryDate { get; set; }
        DateTime UpdateDate { get; set; }
    }

    public interface IMemberMisc
    {
        string SLNo { get; set; }
        int MemberMiscAuto { get; set; }
        int MemberAuto { get; set; }
        int MemberNo { get; set; }
        string MemberName { get; set; }
        int Shares { get; set; }
        DateTime FirstDate { get; set; }
        int NoOfFamilyMember { get; set; }
        bool DoNotTakeInsurance { get; set; }
        int UserID { get; set; }
        DateTime EntryDate { get; set; }
        DateTime UpdateDate { get; set; }
    }

    public interface IEvidance
    {
        string SLNo { get; set; }
        /// <summary>
        /// EvidanceDataMapper keys its store on this and overwrites it with its own counter when a
        /// new record is saved; updates keep the ID and copy the other five fields.
        /// </summary>
        int EvidanceID { get; set; }
        string EvidanceName { get; set; }
        int UserID { get; set; }
        DateTime EntryDate { get; set; }
        DateTime UpdateDate { get; set; }
    }

    public interface IInsurance
    {
        string SLNo { get; set; }
        int InsuranceID { get; set; }
        string InsuranceName { get; set; }
        int UserID { get; set; }
        DateTime EntryDate { get; set; }
        DateTime UpdateDate { get; set; }
    }
}

/*
 * Named integer codes for an operation's state, a record's type, a role's group and an application
 * module. Every enum starts at 1, so a default or zero value matches no named member.
 */
using System;
using System.ServiceModel;
using System.ComponentModel.DataAnnotations;
using System.Web;

namespace BRARERIX.Security.BaseType
{
    #region Description of Some Enum
    public enum OperationState
    {
        Disabled = 1,
        Preview = 2,
        Rreview = 3,
        InRegularOperation = 4,
        UnderDevelopement = 5,
        UnderMaintainance = 6,
        Discarded = 7
    };

    public enum RecordType
    {
        Master=1,
        Transaction=2
    };

    public enum RoleGroup
    {
        System = 1,
        UserDefined = 2
    }

    public enum Module
    {
        ApplicationAdministrator=1,
        MemberShipManagement=2,
        AccountManagement=3,
        LoanRecovery=4
    }

    #endregion
}

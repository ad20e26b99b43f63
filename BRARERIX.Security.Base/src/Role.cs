/*
 * Holds one role with its id, name, active flag and role group id, all set by the constructor.
 */
namespace BRARERIX.Security.Base
{
    using BRARERIX.Security.BaseType;

    public class Role : IRole
    {
        public Role(int introleid,string strrolename,int introlegroupid,bool boolisactive)
        {
            this.RoleID = introleid;
            this.RoleName = strrolename;
            this.RoleGroupID = introlegroupid;
            this.IsActive = boolisactive;
        }

		public bool IsActive { get; set; }

		public int RoleGroupID { get; set; }

		public int RoleID { get; set; }

		public string RoleName { get; set; }

		public void RoleGroup(RoleGroup rolegroup)
		{
		}

		private Role CurrentRole { get; set; }

		/// <summary>
		/// The constructor does not set this, so it stays null until assigned even though
		/// RoleGroupID is filled.
		/// </summary>
		public RoleGroup rolegroup { get; set; }
	}
}

namespace BRARERIX.Security.BaseManager
{
    using System.Collections.Generic;
    using BRARERIX.Security.BaseType;
    using BRARERIX.Security.Base;

    public class RoleOpMappDataMapper : IRoleOpMappDataMapper
    {
        private static SortedList<int, RoleOpMapp> roles = new SortedList<int, RoleOpMapp>();
        private static int nextIndex = 1;

        public void Delete(BRARERIX.Security.BaseType.IRoleOpMapp roleopmapp)
        {
            roles.Remove(roleopmapp.RoleOperationID);
        }

        public System.Collections.Generic.IList<BRARERIX.Security.BaseType.IRoleOpMapp> GetRoleOPMapp(System.Collections.Generic.IList<int> ids)
        {
            List<IRoleOpMapp> temproles = new List<IRoleOpMapp>();
            if (ids == null)
            {
                foreach (KeyValuePair<int, RoleOpMapp> entity in roles)
                {
                    temproles.Add(entity.Value);
                }
            }
            else
            {
                foreach (int id in ids)
                {
                    foreach (KeyValuePair<int, RoleOpMapp> entity in roles)
                    {
                        if (entity.Value.RoleID == id)
                        {
                            temproles.Add(entity.Value);
                        }
                    }
                }
            }
            return temproles;
        }
    

        public void Save(BRARERIX.Security.BaseType.IRoleOpMapp roleopmapp)
        {

            RoleOpMapp tempRole = null;
            bool found = RoleOpMappDataMapper.roles.TryGetValue(roleopmapp.RoleOperationID, out tempRole);

            if (!found)
            {
                tempRole = new RoleOpMapp(roleopmapp.RoleOperationID, roleopmapp.OperationID, roleopmapp.OperationName, roleopmapp.RoleID, roleopmapp.AccessTypeSign, roleopmapp.ModuleID);
                tempRole.RoleOperationID = RoleOpMappDataMapper.nextIndex;
                RoleOpMappDataMapper.roles.Add(RoleOpMappDataMapper.nextIndex, (RoleOpMapp)tempRole);
                RoleOpMappDataMapper.nextIndex++;
            }
            else
            {
                tempRole.RoleOperationID= roleopmapp.RoleOperationID;
                tempRole.OperationID = roleopmapp.OperationID;
                tempRole.OperationName = roleopmapp.OperationName;
                tempRole.RoleID = roleopmapp.RoleID;
                tempRole.AccessTypeSign = roleopmapp.AccessTypeSign;
                tempRole.ModuleID= roleopmapp.ModuleID;
            }
        }
    }
}

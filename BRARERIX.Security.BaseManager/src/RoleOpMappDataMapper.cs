/*
 * Holds role-operation mappings in a static SortedList keyed by RoleOperationID, shared by all
 * instances for the life of the process. Save issues keys from a counter starting at 1, and Delete
 * removes entries by that key. GetRoleOPMapp looks entries up by role instead, in the same way as
 * the database mapper.
 */
namespace BRARERIX.Security.BaseManager
{
    using System.Collections.Generic;
    using BRARERIX.Security.BaseType;
    using BRARERIX.Security.Base;

    public class RoleOpMappDataMapper : IRoleOpMappDataMapper
    {
        private static SortedList<int, RoleOpMapp> roleopmapps = new SortedList<int, RoleOpMapp>();
        private static int nextIndex = 1;

        public void Delete(BRARERIX.Security.BaseType.IRoleOpMapp roleopmapp)
        {
            // No error is raised when the key is absent.
            roleopmapps.Remove(roleopmapp.RoleOperationID);
        }

        public System.Collections.Generic.IList<BRARERIX.Security.BaseType.IRoleOpMapp> GetRoleOPMapp(System.Collections.Generic.IList<int> ids)
        {
            List<IRoleOpMapp> temproleopmapps = new List<IRoleOpMapp>();
            if (ids == null)
            {
                foreach (KeyValuePair<int, RoleOpMapp> entity in roleopmapps)
                {
                    temproleopmapps.Add(entity.Value);
                }
            }
            else
            {
                foreach (int id in ids)
                {
                    foreach (KeyValuePair<int, RoleOpMapp> entity in roleopmapps)
                    {
                        // Compares RoleID, not the key, so each ID can add several entries. For
                        // ids {2, 2}, every role-2 mapping is returned twice, and the whole list
                        // is scanned once per ID.
                        if (entity.Value.RoleID == id)
                        {
                            temproleopmapps.Add(entity.Value);
                        }
                    }
                }
            }
            return temproleopmapps;
        }
    

        public void Save(BRARERIX.Security.BaseType.IRoleOpMapp roleopmapp)
        {

            RoleOpMapp tempRoleOpMapp = null;
            bool found = RoleOpMappDataMapper.roleopmapps.TryGetValue(roleopmapp.RoleOperationID, out tempRoleOpMapp);

            // A missing key, including 0, inserts the entry under nextIndex, whatever
            // RoleOperationID the argument carried.
            if (!found)
            {
                tempRoleOpMapp = new RoleOpMapp(roleopmapp.RoleOperationID, roleopmapp.OperationID, roleopmapp.OperationName, roleopmapp.RoleID, roleopmapp.AccessTypeSign, roleopmapp.ModuleID);
                tempRoleOpMapp.RoleOperationID = RoleOpMappDataMapper.nextIndex;
                RoleOpMappDataMapper.roleopmapps.Add(RoleOpMappDataMapper.nextIndex, tempRoleOpMapp);
                RoleOpMappDataMapper.nextIndex++;
            }
            else
            {
                // Sets the key to the value it was found under, so the key is unchanged.
                // OperationName is stored from the argument here, whereas the database mapper
                // reads it from the EnOperation row.
                tempRoleOpMapp.RoleOperationID= roleopmapp.RoleOperationID;
                tempRoleOpMapp.OperationID = roleopmapp.OperationID;
                tempRoleOpMapp.OperationName = roleopmapp.OperationName;
                tempRoleOpMapp.RoleID = roleopmapp.RoleID;
                tempRoleOpMapp.AccessTypeSign = roleopmapp.AccessTypeSign;
                tempRoleOpMapp.ModuleID= roleopmapp.ModuleID;
            }
        }
    }
}

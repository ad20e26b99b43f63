/*
 * Maps role-to-operation access entries between EnRoleOperationMapping rows and RoleOpMapp
 * objects, opening a new CalvitixEntities context for each call. Reading joins each mapping with
 * its EnOperation row to fill in the operation name, which Save does not write. GetRoleOPMapp
 * filters by role. Delete and Save identify a mapping by its own RoleOperationID.
 */
namespace BRARERIX.Security.BaseManager
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using BRARERIX.Security.BaseType;
    using BRARERIX.Security.Base;

    public class EnRoleOpMappDataMapper : IRoleOpMappDataMapper
    {
        CalvitixEntities ctx;
        private string connectionString = BRARERIXConfig.GetConnectionString();

        public void Delete(BRARERIX.Security.BaseType.IRoleOpMapp roleopmapp)
        {
            using  (CalvitixEntities ctx = new CalvitixEntities(connectionString))
                        
            {
                // Matched on RoleOperationID. Single throws if the entry is missing or the key is
                // shared, and then nothing is deleted.
                EnRoleOperationMapping EnRoleOpMapp = ctx.EnRoleOperationMappings.Where(e => e.RoleOperationID == roleopmapp.RoleOperationID).Single();
                ctx.DeleteObject(EnRoleOpMapp);
                ctx.SaveChanges();
                ctx.Dispose();
            }
            
        }

        public System.Collections.Generic.IList<BRARERIX.Security.BaseType.IRoleOpMapp> GetRoleOPMapp(System.Collections.Generic.IList<int> ids)
        {
            List<EnRoleOperationMapping> roleopmapp = new List<EnRoleOperationMapping>();
            List<IRoleOpMapp> tempMapp = new List<IRoleOpMapp>();
            using (CalvitixEntities ctx = new CalvitixEntities(connectionString))
            {
                // With null, every mapping of every role is returned.
                if (ids == null)
                {
                    roleopmapp = ctx.EnRoleOperationMappings.ToList();
                }
               else 
                {
                    // The IDs here are role IDs. ctx.spGetRoleOpMappList runs once per ID, in list
                    // order, before the mappings are queried. It runs even for IDs that turn out
                    // to have no mappings.
                    foreach (int introleid in ids)
                        ctx.spGetRoleOpMappList(introleid);
                    // Keeps the mappings whose RoleID is in ids. For ids {3}, every operation
                    // entry of role 3 comes back, each as a separate RoleOpMapp.
                    roleopmapp = ctx.EnRoleOperationMappings.Where(e => ids.Contains(e.RoleID)).ToList();
                }

                foreach (var entity in roleopmapp)
                {
                    // This is one extra query per mapping. Single throws if the referenced
                    // operation row is missing or duplicated, which stops the whole read instead
                    // of skipping that entry.
                    EnOperation enoperation = ctx.EnOperations.Where(e => e.OperationID == entity.OperationID).Single();
                    RoleOpMapp rolemapp = new RoleOpMapp(entity.RoleOperationID, 
                                                                entity.OperationID, 
                                                                enoperation.OperationName, 
                                                                entity.RoleID, 
                                                                entity.AccessTypeSign,
                                                                entity.ModuleID
                                                                );
                    tempMapp.Add(rolemapp);
                }
            }
            return tempMapp;
        }

        public void Save(BRARERIX.Security.BaseType.IRoleOpMapp roleopmapp)
        {
            // RoleOperationID 0 means a new entry and is inserted. Any other value must already
            // exist, since the update path uses First.
            if (roleopmapp.RoleOperationID == 0)
            {
                using (CalvitixEntities ctx = new CalvitixEntities(connectionString))                            
                {
                    EnRoleOperationMapping EnRoleMapp = new EnRoleOperationMapping
                    {
                        RoleOperationID = roleopmapp.RoleOperationID,
                        OperationID = roleopmapp.OperationID,
                        RoleID = roleopmapp.RoleID,
                        AccessTypeSign = roleopmapp.AccessTypeSign,
                        ModuleID = roleopmapp.ModuleID
                    };
                    ctx.AddToEnRoleOperationMappings(EnRoleMapp);
                    ctx.SaveChanges();
                }
            }
            else
            {
                using (CalvitixEntities ctx = new CalvitixEntities(connectionString))
                
                {
                    // The OperationName in the argument is ignored here. GetRoleOPMapp always
                    // reads the name from the EnOperation row.
                    EnRoleOperationMapping EnRoleMapp = ctx.EnRoleOperationMappings.Where(e1 => e1.RoleOperationID == roleopmapp.RoleOperationID).First();
                    EnRoleMapp.RoleOperationID = roleopmapp.RoleOperationID;
                    EnRoleMapp.OperationID= roleopmapp.OperationID;
                    EnRoleMapp.RoleID = roleopmapp.RoleID;
                    EnRoleMapp.AccessTypeSign = roleopmapp.AccessTypeSign;
                    EnRoleMapp.ModuleID = roleopmapp.ModuleID;
                    ctx.SaveChanges();
                }

                
            }
        }
    }
}

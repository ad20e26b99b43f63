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
        private string connectionString = BRARERIXConfig.GetConnectionString().ToString();

        public void Delete(BRARERIX.Security.BaseType.IRoleOpMapp roleopmapp)
        {
            using  (CalvitixEntities ctx = new CalvitixEntities(connectionString))
                        
            {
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
                if (ids == null)
                {
                    roleopmapp = ctx.EnRoleOperationMappings.ToList();
                }
               else 
                {
                    foreach (int introleid in ids)
                        ctx.spGetRoleOpMappList(introleid);
                    roleopmapp = ctx.EnRoleOperationMappings.Where(e => ids.Contains(e.RoleID)).ToList();
                }

                int i = tempMapp.Count;
                foreach (var entity in roleopmapp)
                {
                    EnOperationDataMapper opm = new EnOperationDataMapper();
                    IList<IOperation> op = new List<IOperation>();
                    int iroleopideee = entity.RoleOperationID; 
                    EnOperation OpNames = ctx.EnOperations.Where(e => e.OperationID == entity.OperationID).Single();
                    RoleOpMapp t1rolemapp = new RoleOpMapp(entity.RoleOperationID, 
                                                                entity.OperationID, 
                                                                OpNames.OperationName, 
                                                                entity.RoleID, 
                                                                entity.AccessTypeSign,
                                                                entity.ModuleID
                                                                );
                    t1rolemapp.RoleOperationID = iroleopideee;
                    tempMapp.Add(t1rolemapp);
                }
            }
            return tempMapp;
        }

        public void Save(BRARERIX.Security.BaseType.IRoleOpMapp roleopmapp)
        {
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
                    EnRoleOperationMapping Enrole = ctx.EnRoleOperationMappings.Where(e1 => e1.RoleOperationID == roleopmapp.RoleOperationID).First();
                    Enrole.RoleOperationID = roleopmapp.RoleOperationID;
                    Enrole.OperationID= roleopmapp.OperationID;
                    Enrole.RoleID = roleopmapp.RoleID;
                    Enrole.AccessTypeSign = roleopmapp.AccessTypeSign;
                    Enrole.ModuleID = roleopmapp.ModuleID;
                    ctx.SaveChanges();
                }

                
            }
        }
    }
}

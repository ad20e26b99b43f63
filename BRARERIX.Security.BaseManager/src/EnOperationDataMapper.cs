/*
 * Stores operations in a database through the CalvitixEntities object context, converting between
 * the EnOperation entity and the Operation domain type. Every method opens its own context from
 * the connection string and disposes it before returning, so no tracked objects outlive a call and
 * nothing is shared between calls. Save picks insert or update by whether OperationID is zero.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace BRARERIX.Security.BaseManager
{
    public class EnOperationDataMapper : BRARERIX.Security.BaseType.IOperationDataMapper
    {
        private CalvitixEntities ctx = null;
        /// <summary>
        /// Read once per instance when the field initialiser runs.
        /// </summary>
        private string connectionString = BRARERIXConfig.GetConnectionString();
   

        public void Delete(BRARERIX.Security.BaseType.IOperation operation)
        {
            using (CalvitixEntities context = new CalvitixEntities(connectionString))
            {
            // Single throws if no row, or more than one row, has this ID, so deleting an operation
            // that is already gone raises an exception.
            EnOperation op = context.EnOperations.Where(e => e.OperationID == operation.OperationID).Single();
            context.DeleteObject(op);
            context.SaveChanges();
            }
        }

        public IList<BRARERIX.Security.BaseType.IOperation> GetOperations(IList<int> ids)
        {
            List<EnOperation> eops = new List<EnOperation>();
            List<BRARERIX.Security.BaseType.IOperation> ops = new List<BRARERIX.Security.BaseType.IOperation>();

            using (CalvitixEntities context = new CalvitixEntities(connectionString))
            {
               
                if (ids == null)
                {
                    eops = context.EnOperations.ToList();
                }
                else
                {

                    // The ids list becomes a query filter; IDs with no row are simply absent from
                    // the result, and an empty list returns nothing.
                    eops = context.EnOperations.Where(e => ids.Contains(e.OperationID)).ToList();
                }

                foreach (EnOperation eop in eops)
                {

                    // ModeuleID on the entity feeds ModuleID on the domain object; ClientTypeID
                    // and ModeuleID go through Convert.ToInt32 before the constructor.
                    BRARERIX.Security.Base.Operation op = new BRARERIX.Security.Base.Operation(eop.OperationID, eop.OperationName, eop.ControllerName, eop.OperationStateID, eop.RecordTypeID, Convert.ToInt32(eop.ClientTypeID), Convert.ToInt32(eop.ModeuleID));
                    ops.Add(op);

                }
            }
            return ops;
        }

        public void Save(BRARERIX.Security.BaseType.IOperation operation)
        {
            if (operation.OperationID == 0)
            {
                using (CalvitixEntities context = new CalvitixEntities(connectionString))
                {
                EnOperation op = new EnOperation { OperationID = operation.OperationID, OperationName = operation.OperationName, ControllerName = operation.ControllerName, OperationStateID = operation.OperationStateID, RecordTypeID = operation.RecordTypeID, ClientTypeID = operation.ClientTypeID, ModeuleID = operation.ModuleID };
                context.AddToEnOperations(op);
                context.SaveChanges();
                }
            }
            else
            {
                using (CalvitixEntities context = new CalvitixEntities(connectionString))
                {
                // First throws if no row has this ID, so an update cannot create a missing row.
                EnOperation cop = context.EnOperations.Where(e1 => e1.OperationID == operation.OperationID).First();
                cop.OperationID = operation.OperationID;
                cop.OperationName = operation.OperationName;
                cop.ControllerName = operation.ControllerName;
                cop.OperationStateID = operation.OperationStateID;
                cop.RecordTypeID = operation.RecordTypeID;
                cop.ClientTypeID = operation.ClientTypeID;
                cop.ModeuleID = operation.ModuleID;
                context.SaveChanges();
                }
            }
        }
        public EnOperationDataMapper()
        {
        }
    }
}

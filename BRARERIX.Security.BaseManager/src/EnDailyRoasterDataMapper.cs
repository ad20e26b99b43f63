/*
 * Maps daily roasters and their detail rows between the IDailyRoaster types and the Entity
 * Framework store behind CalvitixEntities. Each method opens its own context from the configured
 * connection string, does its work and commits before that context is disposed, so no entity stays
 * tracked between calls. A roaster's details are stored as separate rows keyed by DailyRoasterID.
 * Reads gather those rows into a list for each roaster. Deletes remove the details before the
 * header, and saves insert only details that have no id yet.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BRARERIX.Security.BaseType;
using BRARERIX.Security.Base;
using System.Data.Entity.Core.Objects;


namespace BRARERIX.Security.BaseManager
{

    /// <summary>
    /// Represents IDailyRoaster data mapper integrated with the Entity framework
    /// </summary>	
    public class EnDailyRoasterDataMapper : IDailyRoasterDataMapper
    {
         private CalvitixEntities ctx;
        /// <summary>
        /// Read from configuration once, when the mapper is constructed; every method below opens a
        /// fresh CalvitixEntities with it.
        /// </summary>
        private string connectionString = BRARERIXConfig.GetConnectionString();


        /// <summary>
        /// Deletes a DailyRoaster
        /// </summary>
        /// <param name="dailyroaster">DailyRoaster to be deleted</param>
        /// <returns>Nothing</returns>
        public void Delete(IDailyRoaster  dailyroaster)
        {
            using (CalvitixEntities Ctx = new CalvitixEntities(connectionString))
            {
                // Single throws if no roaster has this id, so a missing record fails here before
                // anything is marked for deletion.
                EnDailyRoaster locToDelete = (from e in Ctx.EnDailyRoasters
                                   where e.DailyRoasterID == dailyroaster.DailyRoasterID
                                   select e).Single();
                // Detail rows are materialized with ToList before deletion starts, and they are
                // marked deleted ahead of their parent.
                foreach (EnDailyRoasterDetail det in Ctx.EnDailyRoasterDetails.Where(e => e.DailyRoasterID == locToDelete.DailyRoasterID).ToList())
                    Ctx.DeleteObject(det);
                Ctx.DeleteObject(locToDelete);
                // Nothing reaches the database until this call, so the details and the header are
                // removed in one commit.
                Ctx.SaveChanges();
                Ctx.Dispose();
            }
        }



        /// <summary>
        /// Gets the DailyRoasters for the given ids
        /// </summary>
        /// <param name="ids">ids to search for</param>
        /// <returns>matching DailyRoasters</returns>
        public IList<IDailyRoaster> GetDailyRoasters(IList<int> ids)
        {
            List<EnDailyRoaster> matchingDailyRoasters = new List<EnDailyRoaster>();
            List<IDailyRoaster> DailyRoastersToReturn = new List<IDailyRoaster>();
            using (CalvitixEntities Ctx = new CalvitixEntities(connectionString))
            {
                // A null id list means no filter, and every roaster is returned; an empty list
                // matches nothing and yields an empty result.
                if (ids == null)
                {
                    matchingDailyRoasters = Ctx.EnDailyRoasters.ToList ();
                }
                else
                {
                    matchingDailyRoasters = Ctx.EnDailyRoasters.Where (e => ids.Contains(e.DailyRoasterID)).ToList();
                }
                foreach (EnDailyRoaster locEn in matchingDailyRoasters)
                {  int DailyRoasterId = locEn.DailyRoasterID;              
                    List<IDailyRoasterDetail> details = new List<IDailyRoasterDetail>();
                    // Details are fetched with one query per roaster, inside the same context, and
                    // copied into DailyRoasterDetail objects; a roaster with no detail rows gets
                    // an empty list, not null.
                    foreach (EnDailyRoasterDetail det in Ctx.EnDailyRoasterDetails.Where(e => e.DailyRoasterID == DailyRoasterId).ToList())
                        details.Add(new DailyRoasterDetail(det.DailyRoasterDetailID, det.DailyRoasterID, det.AccessTypeSign, det.RoleOperationID));
                    DailyRoaster loc = new DailyRoaster(locEn.DailyRoasterID, locEn.DailyRoasterDate,
locEn.PostID,locEn.RoleID,locEn.UserID,locEn.OperationOnDate,locEn.OperationByUserID,details);
                    loc.DailyRoasterID = DailyRoasterId;
                    DailyRoastersToReturn.Add(loc);
                }
            }//end using
            // The returned DailyRoaster objects are built from entity values, not the entities
            // themselves, so callers hold no reference to the disposed context's tracked objects.
            return DailyRoastersToReturn;

        }




        /// <summary>
        /// Saves a DailyRoaster to the data source
        /// </summary>
        /// <param name="dailyroaster">DailyRoaster to be saved</param>
        /// <returns>Nothing</returns>
        public void Save(IDailyRoaster dailyroaster)
        {
            // An id of 0 marks a roaster not yet stored, so it is inserted; any other id updates
            // the existing row.
            if (dailyroaster.DailyRoasterID == 0)
            {
                using (CalvitixEntities Ctx = new CalvitixEntities(connectionString))
                {
                    EnDailyRoaster locToSave;
                    locToSave = new EnDailyRoaster
                    {
                        DailyRoasterID = dailyroaster.DailyRoasterID,
                        DailyRoasterDate = dailyroaster.DailyRoasterDate,
                        PostID = dailyroaster.PostID,
                        RoleID = dailyroaster.RoleID,
                        UserID = dailyroaster.UserID,
                        OperationOnDate = dailyroaster.OperationOnDate,
                        OperationByUserID = dailyroaster.OperationByUserID
                    };
                    
                    Ctx.AddToEnDailyRoasters(locToSave);
                        // The header is committed first so that a key assigned by the store is on
                        // locToSave before the detail rows copy DailyRoasterID; e.g. if the new
                        // row gets id 42, each detail is inserted with DailyRoasterID 42.
                        Ctx.SaveChanges();
                    // With a null details list only the header is stored; otherwise each detail is
                    // inserted as a new row, whatever its own id.
                    if (dailyroaster.details != null)
                        foreach (IDailyRoasterDetail det in dailyroaster.details)
                            Ctx.AddToEnDailyRoasterDetails(new EnDailyRoasterDetail
                            {
                                DailyRoasterID = locToSave.DailyRoasterID,
                                AccessTypeSign = det.AccessTypeSign,
                                RoleOperationID = det.RoleOperationID
                            });
                    // This is a second, separate commit, so the header from the first commit stays
                    // stored even if this one fails.
                    Ctx.SaveChanges();
                   

                }//end using
            }
            else
            {
                using (CalvitixEntities Ctx = new CalvitixEntities(connectionString))

                {
                    EnDailyRoaster locToSave;
                    // First throws if no row has this id, so an update of an unknown roaster fails
                    // before any change is made.
                    locToSave = (from e1 in Ctx.EnDailyRoasters
                                 where e1.DailyRoasterID == dailyroaster.DailyRoasterID
                                 select e1).First();

                    locToSave.DailyRoasterID = dailyroaster.DailyRoasterID;
locToSave.DailyRoasterDate = dailyroaster.DailyRoasterDate;
locToSave.PostID = dailyroaster.PostID;
locToSave.RoleID = dailyroaster.RoleID;
locToSave.UserID = dailyroaster.UserID;
locToSave.OperationOnDate = dailyroaster.OperationOnDate;
locToSave.OperationByUserID = dailyroaster.OperationByUserID;
                    // Only details whose id is 0 are added; details that already have an id, and
                    // stored rows absent from the list, are left as they are.
                    if (dailyroaster.details != null)
                        foreach (IDailyRoasterDetail det in dailyroaster.details)
                            if (det.DailyRoasterDetailID == 0)
                                Ctx.AddToEnDailyRoasterDetails(new EnDailyRoasterDetail
                                {
                                    DailyRoasterID = locToSave.DailyRoasterID,
                                    AccessTypeSign = det.AccessTypeSign,
                                    RoleOperationID = det.RoleOperationID
                                });
                    // Header field changes and new detail rows are committed together in this one
                    // call.
                    Ctx.SaveChanges();
                }

                //Update db
            }
        }
    }//end cls
}//end nmsp

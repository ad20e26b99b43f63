/*
 * Maps evidance rows in the entity context's EnEvidanceMasters set to and from Evidance objects.
 * Each method opens its own VelvovexEntities from the instance's connection string and finishes
 * its work inside that one context, so no context is kept between calls. GetEvidances copies rows
 * into new Evidance objects before the context closes. Save picks insert or update from whether
 * EvidanceID is zero, and Delete removes the row with a matching ID.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BRARERIX.Security.BaseType;
using BRARERIX.Security.Base;
using System.Data;
using System.Collections;
using BRARERIX.Core.PluginManager;



namespace BRARERIX.Security.BaseManager
{
    /// <summary>
    /// Data Mapper implementation that stores evidance records in the database
    /// through the entity context.
    /// </summary>
    public class EnEvidanceDataMapper : IEvidanceDataMapper
    {
        private VelvovexEntities ctx;
        /// <summary>
        /// The field initializer reads the connection string once when each mapper instance is
        /// created, and every method of that instance uses it.
        /// </summary>
        private string connectionStringCr = BRARERIXConfig.GetConnectionStringVelvovex();


        #region IDataMapper Implementation

        /// <summary>
        /// Delete the IEvidance object from the database
        /// </summary>
        /// <param name="evidance"></param>
        public void Delete(IEvidance evidance)
        {
            using (VelvovexEntities Ctx = new VelvovexEntities(connectionStringCr))
            {
                // Single throws when no row, or more than one row, has this EvidanceID, so
                // deleting an absent record fails before anything is marked.
                EnEvidanceMaster query = Ctx.EnEvidanceMasters
                                   .Where(e => e.EvidanceID == evidance.EvidanceID).Single();
                // DeleteObject only marks the tracked entity; the row is removed when SaveChanges
                // runs on the next line.
                Ctx.DeleteObject(query);
                Ctx.SaveChanges();
                Ctx.Dispose();
            }
        }

        /// <summary>
        /// returns IEvidance objects 
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        public IList<IEvidance> GetEvidances(IList<int> ids)
        {
            List<EnEvidanceMaster> LIstEnEvidance = new List<EnEvidanceMaster>();
            List<IEvidance> Evidences = new List<IEvidance>();
            using (VelvovexEntities Ctx = new VelvovexEntities(connectionStringCr))
            {               
                // A null list means "every record"; an empty, non-null list goes to the filter
                // below and matches no rows, giving an empty result.
                if (ids == null)
                {
                    LIstEnEvidance = Ctx.EnEvidanceMasters.ToList();

                }
                else
                {
                    // The Contains test runs through the query provider against the ids list, so
                    // only rows whose EvidanceID is in the list are loaded, in whatever order the
                    // store returns them.
                    LIstEnEvidance = Ctx.EnEvidanceMasters
                                    .Where(e => ids.Contains(e.EvidanceID)).ToList();
                }
                foreach (EnEvidanceMaster enevidence in LIstEnEvidance)
                {
                    // If the stored UpdateDate is null, Convert.ToDateTime gives DateTime.MinValue
                    // instead of throwing.
                    Evidance tmpEvidance = new Evidance(enevidence.SLNo, enevidence.EvidanceID,
                                                                  enevidence.EvidanceName,
                                                                  enevidence.UserID,
                                                                  enevidence.EntryDate,
                                                                  Convert.ToDateTime(enevidence.UpdateDate));
                        Evidences.Add(tmpEvidance);
                }
            }
            // The Evidance objects hold copied values, so the list stays usable after the context
            // above is disposed.
            return Evidences;
        }

        /// <summary>
        /// Save changes... insert a new record or update the existing one
        /// </summary>
        /// <param name="evidance"></param>
        public void Save(IEvidance evidance)
        {
            // Zero marks a new record. EvidanceID is not copied into the new entity, and nothing
            // writes an assigned ID back to the caller's object, so callers must query again to
            // learn it.
            if (evidance.EvidanceID == 0)
            {
                using (VelvovexEntities Ctx = new VelvovexEntities(connectionStringCr))
                {
                    EnEvidanceMaster enevidence = new EnEvidanceMaster()
                    {
                        SLNo = evidance.SLNo,
                        EvidanceName = evidance.EvidanceName,
                        UserID = evidance.UserID,
                        EntryDate = evidance.EntryDate,
                        UpdateDate = evidance.UpdateDate
                    };
                    Ctx.AddToEnEvidanceMasters(enevidence);
                    Ctx.SaveChanges();
                }
            }
            else
            {
                using (VelvovexEntities Ctx = new VelvovexEntities(connectionStringCr))
                {
                    // First throws when no row has this ID, so a nonzero ID that is missing from
                    // the table raises an error instead of being inserted.
                    EnEvidanceMaster upEvidence = Ctx.EnEvidanceMasters
                                    .Where(e1 => e1.EvidanceID == evidance.EvidanceID).First();
                    upEvidence.SLNo = evidance.SLNo;
                    upEvidence.EvidanceID = evidance.EvidanceID;
                    upEvidence.EvidanceName = evidance.EvidanceName;
                    upEvidence.UserID = evidance.UserID;
                    upEvidence.EntryDate = evidance.EntryDate;
                    upEvidence.UpdateDate = evidance.UpdateDate;
                    // upEvidence is tracked by this context because it was loaded here, so
                    // SaveChanges writes the field changes made above.
                    Ctx.SaveChanges();
                }
            }
        }
        #endregion IDataMapper Implementation
    }

}

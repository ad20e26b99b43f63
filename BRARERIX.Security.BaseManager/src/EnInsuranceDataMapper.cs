/*
 * Stores insurance records in the entity context's EnInsuranceMasters set and reads them back as
 * Insurance objects. Each call creates a VelvovexEntities from the connection string that the
 * instance reads at construction, and disposes it before returning. Reads can return every row or
 * only the rows whose InsuranceID is in a given list. Save inserts when InsuranceID is zero and
 * otherwise updates the matching row, and Delete removes the row with that ID.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BRARERIX.Security.BaseType;
using BRARERIX.Security.Base;
using System.Data;

using BRARERIX.Core.PluginManager;

namespace BRARERIX.Security.BaseManager
{
    /// <summary>
    /// Data Mapper implementation that stores insurance records in the database
    /// through the entity context.
    /// </summary>
    public class EnInsuranceDataMapper : IInsuranceDataMapper
    {
        private VelvovexEntities ctx;
        /// <summary>
        /// The connection string is read when the instance is constructed and is shared by Delete,
        /// GetInsurances and Save.
        /// </summary>
        private string connectionStringCr = BRARERIXConfig.GetConnectionStringVelvovex();


        #region IDataMapper Implementation

        /// <summary>
        /// Delete the IInsurance object from the database
        /// </summary>
        /// <param name="insurance"></param>
        public void Delete(IInsurance insurance)
        {
            using (VelvovexEntities Ctx = new VelvovexEntities(connectionStringCr))
            {
                // Single requires exactly one matching row: a missing or duplicated InsuranceID
                // throws InvalidOperationException, and nothing is deleted.
                EnInsuranceMaster query = Ctx.EnInsuranceMasters
                                   .Where(e => e.InsuranceID == insurance.InsuranceID).Single();
                // The entity is only marked for deletion here; SaveChanges below issues the
                // delete.
                Ctx.DeleteObject(query);
                Ctx.SaveChanges();
                Ctx.Dispose();
            }
        }

        /// <summary>
        /// returns IInsurance objects 
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        public IList<IInsurance> GetInsurances(IList<int> ids)
        {
            List<EnInsuranceMaster> LIstEnInsurance = new List<EnInsuranceMaster>();
            List<IInsurance> Insurances = new List<IInsurance>();
            using (VelvovexEntities Ctx = new VelvovexEntities(connectionStringCr))
            {               
                // Null selects the whole set. An empty list is passed to the filter instead and
                // returns no rows.
                if (ids == null)
                {
                    LIstEnInsurance = Ctx.EnInsuranceMasters.ToList();

                }
                else
                {
                    // For example, ids {2, 5} loads the rows with InsuranceID 2 or 5 and skips any
                    // ID that has no row; the result order is the store's order, not the order of
                    // ids.
                    LIstEnInsurance = Ctx.EnInsuranceMasters
                                    .Where(e => ids.Contains(e.InsuranceID)).ToList();
                }
                foreach (EnInsuranceMaster eninsurance in LIstEnInsurance)
                {
                    // Convert.ToDateTime turns a null UpdateDate into DateTime.MinValue, so the
                    // Insurance always receives a plain DateTime.
                    Insurance tempInsurance = new Insurance(eninsurance.SLNo,eninsurance.InsuranceID,
                                                                          eninsurance.InsuranceName,
                                                                          eninsurance.UserID,
                                                                          eninsurance.EntryDate,
                                                                          Convert.ToDateTime(eninsurance.UpdateDate));
                        Insurances.Add(tempInsurance);
                }
            }
            // The result list is never null; when nothing matches it is empty.
            return Insurances;
        }

        /// <summary>
        /// Save changes... insert a new record or update the existing one
        /// </summary>
        /// <param name="insurance"></param>
        public void Save(IInsurance insurance)
        {
            // An InsuranceID of 0 means insert. The new entity gets no InsuranceID from the
            // caller, and the caller's object is not updated with any key afterwards.
            if (insurance.InsuranceID == 0)
            {
                using (VelvovexEntities Ctx = new VelvovexEntities(connectionStringCr))
                {

                    EnInsuranceMaster eninsurance = new EnInsuranceMaster()
                    {
                        SLNo = insurance.SLNo,
                        InsuranceName = insurance.InsuranceName,
                        UserID = insurance.UserID,
                        EntryDate = insurance.EntryDate,
                        UpdateDate = insurance.UpdateDate
                    };
                    Ctx.AddToEnInsuranceMasters(eninsurance);
                    Ctx.SaveChanges();
                }
            }
            else
            {
                using (VelvovexEntities Ctx = new VelvovexEntities(connectionStringCr))
                {
                    // First throws InvalidOperationException when no row matches, so an update
                    // never falls back to an insert.
                    EnInsuranceMaster upInsurance = Ctx.EnInsuranceMasters
                                    .Where(e1 => e1.InsuranceID == insurance.InsuranceID).First();
                    upInsurance.SLNo = insurance.SLNo;
                    upInsurance.InsuranceID = insurance.InsuranceID;
                    upInsurance.InsuranceName = insurance.InsuranceName;
                    upInsurance.UserID = insurance.UserID;
                    upInsurance.EntryDate = insurance.EntryDate;
                    upInsurance.UpdateDate = insurance.UpdateDate;
                    // The changes were made on an entity that this context loaded, so SaveChanges
                    // writes them as an update of that row.
                    Ctx.SaveChanges();
                }
            }
        }

        #endregion IDataMapper Implementation
    }
}

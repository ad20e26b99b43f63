/*
 * Gives access to daily roasters through a data mapper that PluginManager loads by name. Writes
 * and deletes go straight to the mapper. Reads build a Criteria with an operator string and run it
 * through a DailyRoasterRepository that wraps the same mapper. The add methods save and then
 * re-read the record by date, and detail entries are appended by reading the stored roaster,
 * merging its list and saving it again.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Security.Principal;

using BRARERIX.Security.Base;
using BRARERIX.Core.PluginManager;
using BRARERIX.Security.BaseType;

namespace BRARERIX.Security.BaseManager
{
    public class DailyRoasterManager : IDailyRoasterManager
    {
        private IDailyRoasterDataMapper dm;
        private DailyRoasterRepository cr;

        public DailyRoasterManager()
        {
            // The object returned for "DailyRoasterDataMapper" must implement
            // IDailyRoasterDataMapper, or this cast throws InvalidCastException and the manager
            // cannot be built.
            this.dm = (IDailyRoasterDataMapper)PluginManager.LoadType("DailyRoasterDataMapper");
            // The repository gets the same mapper instance, so queries see what Save and Delete
            // just changed.
            this.cr = new DailyRoasterRepository(this.dm);
        }

        /// <summary>
        /// C# overload resolution sends a List argument here and any other IList to the overload
        /// further down. Both behave the same way.
        /// </summary>
        public IDailyRoaster AddDailyRoaster(int intdailyroasterid, DateTime dtdailyroasterdate, int intpostid, int introleid, int intuserid, DateTime dtoperationondate, int intoperationbyuserid, List<IDailyRoasterDetail> detail)
        {
            DailyRoaster dailyroaster = new DailyRoaster(intdailyroasterid, dtdailyroasterdate,
                                               intpostid,introleid,intuserid,dtoperationondate, intoperationbyuserid,detail);
            dm.Save(dailyroaster);

            // The record is re-read by date rather than by id because the mapper may store it
            // under a different key. If several roasters share the date, the caller gets the first
            // one the repository returns.
            IDailyRoaster item = this.GetDailyRoaster(dtdailyroasterdate);
            return item;
        }

        public IDailyRoaster GetDailyRoaster(int id)
        {
            Criteria criteria = new Criteria();
            criteria.Operator = "DailyRoasterId";
            criteria.Operand = id;

            IList<IDailyRoaster> dailyroasters = cr.Query(criteria);
            // Only a null result is turned into null. Otherwise the first element of the result is
            // returned.
            if (dailyroasters == null)
                return null;

            return dailyroasters[0];
        }

        public IDailyRoaster GetDailyRoaster(DateTime date)
        {
            Criteria criteria = new Criteria();
            criteria.Operator = "DailyRoasterDate";
            criteria.Operand = date;

            IList<IDailyRoaster> dailyroasters = cr.Query(criteria);
            if (dailyroasters == null)
                return null;

            return dailyroasters[0];
        }

        public IList<IDailyRoaster> GetDailyRoasters()
        {
            Criteria criteria = new Criteria();
            criteria.Operator = "All";
            criteria.Operand = null;

            IList<IDailyRoaster> dailyroasters = cr.Query(criteria);
            return dailyroasters;
        }

        public void RemoveDailyRoaster(IDailyRoaster dailyroaster)
        {
            dm.Delete(dailyroaster);
        }

        public void AddDetialForDailyRoaster(IDailyRoaster dailyroaster, IList<IDailyRoasterDetail> details)
        {
            // The roaster must already exist. If the lookup returns null, reading stored.details
            // throws NullReferenceException.
            IDailyRoaster stored = this.GetDailyRoaster(dailyroaster.DailyRoasterID);
            // A fresh list keeps the existing details first and the new ones after them. For
            // example, 2 stored plus 3 new gives 5 in that order, and stored gets the new list
            // instead of being changed in place.
            List<IDailyRoasterDetail> all = new List<IDailyRoasterDetail>();
            if (stored.details != null)
                all.AddRange(stored.details);
            all.AddRange(details);
            stored.details = all;
            // Saving with the stored roaster's id takes the mapper's update path rather than
            // inserting a new roaster.
            dm.Save(stored);
        }

        /// <summary>
        /// Works like the List overload above but takes any IList of details.
        /// </summary>
        public IDailyRoaster AddDailyRoaster(int intdailyroasterid, DateTime dtdailyroasterdate, int intpostid, int introleid, int intuserid, DateTime dtoperationondate, int intoperationbyuserid, IList<IDailyRoasterDetail> det)
        {
            DailyRoaster dailyroaster = new DailyRoaster(intdailyroasterid, dtdailyroasterdate,
                                               intpostid,introleid,intuserid,dtoperationondate, intoperationbyuserid,det);
            dm.Save(dailyroaster);

            IDailyRoaster item = this.GetDailyRoaster(dtdailyroasterdate);
            return item;
        }
    }
}

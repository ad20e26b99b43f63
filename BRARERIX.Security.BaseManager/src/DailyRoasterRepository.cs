/*
 * Translates a Criteria object into calls on an injected IDailyRoasterDataMapper and returns
 * matching IDailyRoaster records. The mapper given to the constructor does all data access. The
 * repository only chooses which call to make and filters or reshapes the result, and it keeps no
 * other state between calls.
 */
namespace BRARERIX.Security.BaseManager
{
    using System;
    using System.Collections.Generic;
    using BRARERIX.Security.BaseType;
    using BRARERIX.Security.Base;

    public class DailyRoasterRepository
    {
        private IDailyRoasterDataMapper dm;

        public DailyRoasterRepository(IDailyRoasterDataMapper dm)
        {
            this.dm = dm;
        }

        public IList<IDailyRoaster> Query(Criteria criteria)
        {
            IList<IDailyRoaster> dailyroasters = null;

            // Operator is compared case-sensitively against three fixed strings. Anything else,
            // including "all" in lower case, falls through to the exception at the end.
            if (criteria.Operator == "All")
            {
                dailyroasters = this.dm.GetDailyRoasters(null);
                return dailyroasters;
            }
            else if (criteria.Operator == "DailyRoasterId")
            {
                List<int> ids = new List<int>();
                // Operand must hold a boxed int here, otherwise the cast throws
                // InvalidCastException.
                int id = (int)criteria.Operand;

                ids.Add(id);
                dailyroasters = this.dm.GetDailyRoasters(ids);
                // An empty result becomes null, so callers get null rather than an empty list when
                // the ID is not stored.
                if (dailyroasters.Count == 0)
                {
                    return null;
                }
                else
                {
                    return dailyroasters;
                }
            }
            else if (criteria.Operator == "DailyRoasterDate")
            {
                DateTime date = (DateTime)criteria.Operand;
                // Loads every record and scans them in memory, returning the first one whose
                // DailyRoasterDate equals the operand as a one-item list. DateTime equality
                // compares ticks, so a time of day on either side prevents a match with a value at
                // midnight.
                foreach (IDailyRoaster dailyroaster in this.dm.GetDailyRoasters(null))
                    if (dailyroaster.DailyRoasterDate == date)
                    {
                        dailyroasters = new List<IDailyRoaster>();
                        dailyroasters.Add(dailyroaster);
                        return dailyroasters;
                    }
                return null;
            }
           
            throw new Exception("Unknown operator");
        }
    }
}

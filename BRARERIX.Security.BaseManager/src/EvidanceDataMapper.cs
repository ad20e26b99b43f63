/*
 * Keeps evidance records in a static SortedList keyed by EvidanceID, so every instance in the
 * process shares one store that lasts until the process ends. Save inserts under a counter
 * starting at 1 and updates in place when the key exists.
 */
using System.Collections.Generic;
using System.Collections;

using BRARERIX.Security.BaseType;
using BRARERIX.Security.Base;

namespace BRARERIX.Security.BaseManager
{
    public class EvidanceDataMapper : IEvidanceDataMapper
    {
        static SortedList<int, Evidance> evidances = new SortedList<int, Evidance>();
        static int nextIndex = 1;

        public void Delete(IEvidance evidance)
        {
            evidances.Remove(evidance.EvidanceID);
        }

        public IList<IEvidance> GetEvidances(IList<int> ids)
        {
            List<IEvidance> allevidances = new List<IEvidance>();
            if (ids == null)
            {
                foreach (var entry in evidances)
                {
                    allevidances.Add(entry.Value);
                }
            }
            else
            {
                // Results follow the order of ids, and a repeated ID adds the same record twice;
                // IDs not in the store are skipped.
                foreach (int id in ids)
                {
                    foreach (var entry in evidances)
                    {
                        if (entry.Key == id)
                        {
                            allevidances.Add(entry.Value);
                        }
                    }
                }
            }
            return allevidances;
        }

        public void Save(IEvidance evidance)
        {
            Evidance e = null;
            bool exists = evidances.TryGetValue(evidance.EvidanceID, out e); 

            if (exists == false)
            {
                e = new Evidance(evidance.SLNo, evidance.EvidanceID, evidance.EvidanceName, evidance.UserID, evidance.EntryDate, evidance.UpdateDate);
                // The incoming ID is replaced: saving with ID 7 into an empty store gives ID 1,
                // and the next insert gets 2.
                e.EvidanceID = nextIndex;
                evidances.Add(nextIndex, e);
                nextIndex++;

            }
            else
            {
                e.SLNo = evidance.SLNo;
                e.EvidanceName = evidance.EvidanceName;
                e.UserID = evidance.UserID;
                e.EntryDate = evidance.EntryDate;
                e.UpdateDate = evidance.UpdateDate;

            }
        }
    }
}

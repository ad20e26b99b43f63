/*
 * Keeps insurance records in a static SortedList keyed by ID, so every instance of this mapper
 * shares one store for the life of the process. Save assigns IDs from a static counter that starts
 * at 1 and only grows. Reads return the stored objects themselves, so later saves change objects
 * that callers already hold.
 */
using System.Collections.Generic;
using BRARERIX.Security.BaseType;
using BRARERIX.Security.Base;

namespace BRARERIX.Security.BaseManager
{
    public class InsuranceDataMapper : IInsuranceDataMapper
    {
        /// <summary>
        /// SortedList keeps keys in ascending order, so a "get all" read returns records in ID
        /// order.
        /// </summary>
        static SortedList<int, Insurance> insurances = new SortedList<int, Insurance>();
        /// <summary>
        /// The next ID to assign. It is never reused, so after deleting ID 3 the next insert still
        /// takes the current counter value.
        /// </summary>
        static int nextIndex = 1;

        #region IDataMapper Members

        /// <summary>
        /// Delete the IInsurance object from the in-memory list
        /// </summary>
        /// <param name="insurance"></param>
        public void Delete(IInsurance insurance)
        {
            // SortedList.Remove does nothing when the key is absent, so deleting an unknown ID is
            // silently ignored.
            insurances.Remove(insurance.InsuranceID);
        }

        /// <summary>
        /// returns IInsurance objects 
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        public IList<IInsurance> GetInsurances(IList<int> ids)
        {
            List<IInsurance> Insurances = new List<IInsurance>();
            if (ids == null)
            {
                foreach (KeyValuePair<int, Insurance> p in insurances)
                {
                    Insurances.Add(p.Value);
                }
            }
            else
            {
                // The output follows the order of ids. A repeated id adds the same object again,
                // and unknown ids add nothing: ids {3,1,3} with stored keys 1 and 3 gives [3,1,3].
                foreach (int i in ids)
                {
                    foreach (KeyValuePair<int, Insurance> p in insurances)
                    {
                        if (p.Key == i)
                        {
                            Insurances.Add(p.Value);
                        }
                    }
                }
            }
            return Insurances;
        }

        /// <summary>
        /// Save changes... basically insert incremetnal id and add to the 
        /// dictionary 
        /// </summary>
        /// <param name="insurance"></param>
        public void Save(IInsurance insurance)
        {
            Insurance temp = null;
            // No key is ever 0 because the counter starts at 1, so a caller's ID of 0 always leads
            // to an insert.
            bool found = insurances.TryGetValue(insurance.InsuranceID, out temp);
            if (!found)
            {
                temp = new Insurance(insurance.SLNo, insurance.InsuranceID, insurance.InsuranceName, insurance.UserID, insurance.EntryDate, insurance.UpdateDate);
                // The caller's ID is replaced. Saving an object with ID 7 while key 7 is absent
                // and nextIndex is 4 stores it under key 4.
                temp.InsuranceID = nextIndex;
                insurances.Add(nextIndex, temp);
                nextIndex++;
                return;
            }
            // An existing record is changed in place, so references returned earlier by
            // GetInsurances see the new values.
            temp.SLNo = insurance.SLNo;
            temp.InsuranceName = insurance.InsuranceName;
            temp.UserID = insurance.UserID;
            temp.EntryDate = insurance.EntryDate;
            temp.UpdateDate = insurance.UpdateDate;
        }
        #endregion
    }
}

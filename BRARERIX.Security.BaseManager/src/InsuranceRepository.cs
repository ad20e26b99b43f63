/*
 * Turns a Criteria into calls on the injected mapper. "All" fetches every record, "Insuranceid"
 * fetches through a one-element ID list, and "InsuranceName" fetches everything and keeps the
 * first exact name match. The two single-record operators return null when nothing matches, and
 * any other operator throws.
 */
using System;
using System.Collections.Generic;
using BRARERIX.Security.BaseType;
using BRARERIX.Security.Base;

namespace BRARERIX.Security.BaseManager
{
    /// <summary>
    /// Respository for Insurance.   
    /// </summary>
    public class InsuranceRepository
    {
        private IInsuranceDataMapper dm;

        public InsuranceRepository(IInsuranceDataMapper dm)
        {
            this.dm = dm;
        }
        /// <summary>
        /// Query is passed criteria to either retrieve all insurances or on the 
        /// basis of some criteria
        /// </summary>
        /// <param name="criteria"></param>
        /// <returns></returns>
        public IList<IInsurance> Query(Criteria criteria)
        {
            IList<IInsurance> InsuranceList = null;
            if (criteria.Operator == "All")
            {
                InsuranceList = this.dm.GetInsurances(null);
            }
            else if (criteria.Operator == "Insuranceid")
            {
                List<int> tempIds = new List<int>();
                // The operand must be a boxed int; any other type makes this cast throw
                // InvalidCastException.
                int Insuranceid = (int)criteria.Operand;
                tempIds.Add(Insuranceid);
                InsuranceList = this.dm.GetInsurances(tempIds);
                // An empty result becomes null, so callers test one value for "not found".
                if (InsuranceList.Count == 0)
                {
                    return null;
                }
            }
            else if (criteria.Operator == "InsuranceName")
            {
                // A name search loads every record and filters them in memory.
                IList<IInsurance> tempinsurances = this.dm.GetInsurances(null);
                if (tempinsurances == null)
                    return null;
                string insurancename = (string)criteria.Operand;
                foreach (IInsurance insurance in tempinsurances)
                {
                    // String == is ordinal and case-sensitive, so "Alpha" does not match "alpha".
                    // The loop returns at the first match even when later records share the name.
                    if (insurance.InsuranceName == insurancename)
                    {
                        InsuranceList = new List<IInsurance>();
                        InsuranceList.Add(insurance);
                        return InsuranceList;
                    }
                }
                return null;
            }
            else
            {
                // Operator matching is exact, so "insuranceid" or a null Operator lands here.
                throw new Exception("Unknown operator");
            }
            return InsuranceList;
        }
    }
}

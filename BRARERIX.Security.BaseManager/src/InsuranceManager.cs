/*
 * Gives callers one entry point for insurance records: it loads an IInsuranceDataMapper by name
 * through the plugin manager and builds an InsuranceRepository over that same mapper. Writes go
 * straight to the mapper, while reads are sent to the repository as Criteria whose Operator
 * strings must exactly match the ones the repository checks. Because both share one mapper, a read
 * sees every earlier Save or Delete.
 */
using System;
using System.Collections.Generic;
using BRARERIX.Security.BaseType;
using BRARERIX.Security.Base;
using BRARERIX.Core.PluginManager;

namespace BRARERIX.Security.BaseManager
{
    public class InsuranceManager : IInsuranceManager
    {
        private IInsuranceDataMapper dm;
        private InsuranceRepository cr;




        public InsuranceManager()
        {

            // The cast throws InvalidCastException if the loaded object does not implement
            // IInsuranceDataMapper, so construction fails before any call can reach the mapper.
            this.dm = (IInsuranceDataMapper)PluginManager.LoadType("InsuranceDataMapper");
            // The repository is built over the same mapper instance, so reads and writes go to one
            // store.
            cr = new InsuranceRepository(dm);
        }

        /// <summary>
        /// Stores an Insurance object
        /// </summary>
        /// <param name="strslno"></param>
        /// <param name="intinsuranceid"></param>
        /// <param name="strinsurancename"></param>
        /// <param name="intuserid"></param>
        /// <param name="dtentrydate"></param>
        /// <param name="dtupdatedate"></param>
        /// <returns>IInsurance</returns>
        public IInsurance AddInsurance(string strslno, int intinsuranceid, string strinsurancename, int intuserid, DateTime dtentrydate, DateTime dtupdatedate)
        {
            Insurance insurance = new Insurance(strslno,intinsuranceid,strinsurancename,intuserid,dtentrydate,dtupdatedate);
            this.dm.Save(insurance);
            // Save returns no assigned ID, so the record is fetched again by name. This returns
            // the first record in the mapper's order with that exact name.
            IInsurance item = this.GetInsurance(strinsurancename);
            return item;
        }
        /// <summary>
        /// Returns an Insurance object for Particular Id
        /// </summary>
        /// <param name="id"></param>
        /// <returns>IInsurance </returns>
        public IInsurance GetInsurance(int id)
        {
            Criteria criteria = new Criteria();
            // "Insuranceid" is compared case-sensitively by the repository; any other spelling
            // throws "Unknown operator".
            criteria.Operator = "Insuranceid";
            criteria.Operand = id;
            IList<IInsurance> InsuranceList = cr.Query(criteria);
            // The repository returns null when no record matches, so the index below is reached
            // only with a non-empty list.
            if (InsuranceList == null) return null;
            return InsuranceList[0];
        }
        /// <summary>
        ///  Returns an Insurance object for Particular Name
        /// </summary>
        /// <param name="name"></param>
        /// <returns>IInsurance</returns>
        public IInsurance GetInsurance(string name)
        {
            Criteria criteria = new Criteria();
            criteria.Operator = "InsuranceName";
            criteria.Operand = name;
            IList<IInsurance> InsuranceList = cr.Query(criteria);
            if (InsuranceList == null) return null;
            return InsuranceList[0];
        }
        /// <summary>
        ///returns list of Insurance objects
        /// </summary>
        /// <returns>IList of IInsurance</returns>
        public IList<IInsurance> GetInsurances()
        {
            Criteria criteria = new Criteria();
            // "All" ignores the operand and returns an empty list, not null, when there are no
            // records.
            criteria.Operator = "All";
            criteria.Operand = null;
            IList<IInsurance> InsuranceList = cr.Query(criteria);
            return InsuranceList;
        }

        public void RemoveInsurance(IInsurance insurance)
        {
            // Delete bypasses the repository. A missing record raises an error in the entity
            // mapper (Single) and is ignored by the in-memory mapper.
            dm.Delete(insurance);           
        }
    }
}

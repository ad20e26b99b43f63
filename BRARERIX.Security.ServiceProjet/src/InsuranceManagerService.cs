/*
 * Translates between InsuranceManager and InsuranceService. AddInsurance and both GetInsurance
 * overloads forward to the manager, then copy SLNo, InsuranceID, InsuranceName, UserID and the two
 * dates from the returned IInsurance into a fresh InsuranceService. RemoveInsurance needs the
 * manager's IInsurance, so it reloads the record by ID before removing it.
 */
using System;
using System.Collections.Generic;
using BRARERIX.Security.BaseManager;
using BRARERIX.Security.BaseType;

namespace BRARERIX.Security.ServiceProjet
{
    public class InsuranceManagerService : IInsuranceManagerService
    {
        private InsuranceManager rm = new InsuranceManager();
        /// <summary>
        /// Slot for the last single result, shared by AddInsurance and the GetInsurance overloads.
        /// This initial instance is replaced before it could ever be returned.
        /// </summary>
        private InsuranceService rs = new InsuranceService();

        public InsuranceService AddInsurance(string strslno, int intinsuranceid, string strinsurancename, int intuserid, DateTime dtentrydate, DateTime dtupdatedate)
        {
            IInsurance objrm = rm.AddInsurance(strslno, intinsuranceid, strinsurancename, intuserid, dtentrydate, dtupdatedate);
            rs = new InsuranceService();
            rs.SLNo = objrm.SLNo;
            rs.InsuranceID = objrm.InsuranceID;
            rs.InsuranceName = objrm.InsuranceName;
            rs.UserID = objrm.UserID;
            rs.EntryDate = objrm.EntryDate;
            rs.UpdateDate = objrm.UpdateDate;
            return rs;
        }

        public void RemoveInsurance(InsuranceService insurance)
        {
            // The passed object's other fields are ignored. Calling GetInsurance(int) here also
            // replaces rs, and the manager is queried twice for the same ID.
            insurance = GetInsurance(insurance.InsuranceID);
            IInsurance objrm= rm.GetInsurance(insurance.InsuranceID);
            rm.RemoveInsurance(objrm);
        }

        public InsuranceService GetInsurance(string name)
        {
            IInsurance objrm = rm.GetInsurance(name);
            rs = new InsuranceService();
            rs.SLNo = objrm.SLNo;
            rs.InsuranceID = objrm.InsuranceID;
            rs.InsuranceName = objrm.InsuranceName;
            rs.UserID = objrm.UserID;
            rs.EntryDate = objrm.EntryDate;
            rs.UpdateDate = objrm.UpdateDate;
            return rs;
        }

        /// <summary>
        /// The int argument is an InsuranceID, since RemoveInsurance passes that field here.
        /// </summary>
        public InsuranceService GetInsurance(int id)
        {
            IInsurance objrm = rm.GetInsurance(id);
            rs = new InsuranceService();
            rs.SLNo = objrm.SLNo;
            rs.InsuranceID = objrm.InsuranceID;
            rs.InsuranceName = objrm.InsuranceName;
            rs.UserID = objrm.UserID;
            rs.EntryDate = objrm.EntryDate;
            rs.UpdateDate = objrm.UpdateDate;
            return rs;
        }

        /// <summary>
        /// Builds one new InsuranceService per IInsurance, in the manager's list order, and leaves
        /// rs untouched.
        /// </summary>
        public IList<InsuranceService> GetInsurances()
        {
            IList<IInsurance> objInsurance = rm.GetInsurances();
            List<InsuranceService> lst = new List<InsuranceService>();
            InsuranceService nrs;
            foreach (IInsurance objrm in objInsurance)
            {
                nrs = new InsuranceService();
                nrs.SLNo = objrm.SLNo;
                nrs.InsuranceID = objrm.InsuranceID;
                nrs.InsuranceName = objrm.InsuranceName;
                nrs.UserID = objrm.UserID;
                nrs.EntryDate = objrm.EntryDate;
                nrs.UpdateDate = objrm.UpdateDate;
                lst.Add(nrs);
            }

            return lst;

        }
    }
}

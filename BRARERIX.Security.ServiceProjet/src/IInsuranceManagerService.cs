/*
 * Declares the service contract for insurance records. A record can be added from its field
 * values, removed, looked up by name through the string overload or by id through the int
 * overload, or listed in full.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ComponentModel.DataAnnotations;
using System.Web;

namespace BRARERIX.Security.ServiceProjet
{
    public interface IInsuranceManagerService
    {
        #region IInsuranceManagerService Add, Remove, Get Members.
        InsuranceService AddInsurance(string strslno, int intinsuranceid, string strinsurancename, int intuserid, DateTime dtentrydate, DateTime dtupdatedate);
        void RemoveInsurance(InsuranceService insurance);
        InsuranceService GetInsurance(string name);
        InsuranceService GetInsurance(int id);
        IList<InsuranceService> GetInsurances();
        #endregion
    }
}

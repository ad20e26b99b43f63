/*
 * Declares the service contract for evidence records. A record can be added from its field values,
 * removed, looked up by name through the string overload or by id through the int overload, or
 * listed in full.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ComponentModel.DataAnnotations;
using System.Web;

namespace BRARERIX.Security.ServiceProjet
{
    public interface IEvidanceManagerService
    {
        #region IEvidanceManagerService Add, Remove, Get Members.
        EvidanceService AddEvidance(string strslno, int intevidanceid, string strevidancename, int intuserid, DateTime dtentrydate, DateTime dtupdatedate);
        void RemoveEvidance(EvidanceService evidance);
        EvidanceService GetEvidance(string name);
        EvidanceService GetEvidance(int id);
        IList<EvidanceService> GetEvidances();
        #endregion
    }
}

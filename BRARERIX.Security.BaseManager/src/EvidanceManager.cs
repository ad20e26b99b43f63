/*
 * The public entry point for evidance records. Writes go straight to a data mapper loaded by name
 * through PluginManager. Lookups go through an EvidanceRepository that wraps the same mapper and
 * answers Criteria queries.
 */
namespace BRARERIX.Security.BaseManager
{
    using System;
    using System.Collections.Generic;
    using BRARERIX.Core.PluginManager;
    using BRARERIX.Security.Base ;
    using BRARERIX.Security.BaseType;
    using System.Data.Entity.Core.Objects;

    public class EvidanceManager : IEvidanceManager
    {
        private IEvidanceDataMapper dm;
        private EvidanceRepository cr;

        public EvidanceManager()
        {
            // The mapper type is chosen by the plugin configuration under the name
            // EvidanceDataMapper. The cast throws InvalidCastException if the loaded object does
            // not implement IEvidanceDataMapper.
            dm = (IEvidanceDataMapper)PluginManager.LoadType("EvidanceDataMapper");
            cr = new EvidanceRepository(dm);
        }

        public IEvidance AddEvidance(

            string strslno,
            int intevidanceid,
            string strevidancename 
           ,int intuserid ,DateTime dtentrydate,DateTime dtupdatedate)
        {
            Evidance evidance = new Evidance(strslno, intevidanceid, strevidancename,intuserid,dtentrydate, dtupdatedate);
            dm.Save(evidance);


            // After saving, the method reads the record back by name, so it returns what the store
            // holds rather than the object just built. When several records share a name, the
            // first match is returned.
            IEvidance evidance1 = GetEvidance(strevidancename);

            return evidance1;
        }

        public IEvidance GetEvidance(int id)
        {
            Criteria criteria = new Criteria();
            criteria.Operator = "EvidanceId";
            criteria.Operand = id;
            IList<IEvidance> list = cr.Query(criteria);
            // Query returns null when no id matches, so this method returns null too. Otherwise it
            // returns the first element of the result.
            if (list == null)
                return null;
            else
                return list[0];
        }

        public IEvidance GetEvidance(string name)
        {
            Criteria criteria = new Criteria();
            criteria.Operator = "EvidanceName";
            criteria.Operand = name;
            IList<IEvidance> list = cr.Query(criteria);
            // For names, the repository returns either null or a list with exactly one element.
            if (list == null)
                return null;
            else
                return list[0];
        }

        public IList<IEvidance> GetEvidances()
        {
            Criteria criteria = new Criteria();
            criteria.Operator = "All";
            criteria.Operand = null;
            IList<IEvidance> list = cr.Query(criteria);
            return list;
        }

        public void RemoveEvidance(IEvidance evidance)
        {
            dm.Delete(evidance);
        }
    }

    
}

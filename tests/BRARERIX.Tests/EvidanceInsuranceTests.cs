using System;
using BRARERIX.Security.BaseManager;
using BRARERIX.Security.ServiceProjet;
using Xunit;

namespace BRARERIX.Tests
{
    public class EvidanceInsuranceTests
    {
        static readonly DateTime Entry = new DateTime(2026, 1, 2, 3, 4, 5);

        [Fact]
        public void EvidanceRoundTrip()
        {
            var service = new EvidanceManagerService();
            string name = "Evidance " + Guid.NewGuid().ToString("N").Substring(0, 20);
            EvidanceService evidance = service.AddEvidance(TestData.SLNo, 0, name, 7, Entry, Entry);
            Assert.NotEqual(0, evidance.EvidanceID);
            EvidanceService byId = service.GetEvidance(evidance.EvidanceID);
            Assert.Equal(name, byId.EvidanceName);
            Assert.Equal(TestData.SLNo, byId.SLNo);
            Assert.Equal(Entry, byId.EntryDate);
            Assert.Equal(evidance.EvidanceID, service.GetEvidance(name).EvidanceID);
            Assert.Contains(service.GetEvidances(), e => e.EvidanceID == evidance.EvidanceID);
#if DATABASE
            DatabaseTests.GetsAllIds(new EnEvidanceDataMapper().GetEvidances, 1, -1, evidance.EvidanceID);
#endif
            service.RemoveEvidance(evidance);
            Assert.DoesNotContain(service.GetEvidances(), e => e.EvidanceID == evidance.EvidanceID);
        }

        [Fact]
        public void InsuranceRoundTrip()
        {
            var service = new InsuranceManagerService();
            string name = "Insurance " + Guid.NewGuid().ToString("N").Substring(0, 20);
            InsuranceService insurance = service.AddInsurance(TestData.SLNo, 0, name, 7, Entry, Entry);
            Assert.NotEqual(0, insurance.InsuranceID);
            Assert.Equal(name, service.GetInsurance(insurance.InsuranceID).InsuranceName);
            Assert.Equal(insurance.InsuranceID, service.GetInsurance(name).InsuranceID);
            Assert.Contains(service.GetInsurances(), i => i.InsuranceID == insurance.InsuranceID);
#if DATABASE
            DatabaseTests.GetsAllIds(new EnInsuranceDataMapper().GetInsurances, 1, -1, insurance.InsuranceID);
#endif
            service.RemoveInsurance(insurance);
            Assert.DoesNotContain(service.GetInsurances(), i => i.InsuranceID == insurance.InsuranceID);
        }
    }
}

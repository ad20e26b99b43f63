/*
 * Contract for a daily-roaster service. Add takes header values plus a list of
 * DailyRoasterDetailService lines, and a single record can be fetched by date or by int id.
 */
using System;
using System.Collections.Generic;
namespace BRARERIX.Security.ServiceProjet
{
    public interface IDailyRoasterManagerService
    {
        DailyRoasterService AddDailyRoaster(int intdailyroasterid, DateTime dtdailyroasterdate, int intpostid, int introleid, int intuserid, DateTime dtoperationondate, int intoperationbyuserid, IList<DailyRoasterDetailService> det);
        void RemoveDailyRoaster(DailyRoasterService dailyroaster);
        DailyRoasterService GetDailyRoaster(DateTime date);
        DailyRoasterService GetDailyRoaster(int id);
        IList<DailyRoasterService> GetDailyRoasters();
    }
}

namespace BRARERIX.Security.BaseManager
{
    using System;
    using System.Collections.Generic;
    using BRARERIX.Security.BaseType;
    using BRARERIX.Security.Base;

    public class DailyRoasterRepository
    {
        private IDailyRoasterDataMapper dm;

        public DailyRoasterRepository(IDailyRoasterDataMapper dm)
        {
            this.dm = dm;
        }

        public IList<IDailyRoaster> Query(Criteria criteria)
        {
            IList<IDailyRoaster> temRoaster = null;

            if (criteria.Operator == "All")
            {
                temRoaster = this.dm.GetDailyRoasters(null);
                return temRoaster;
            }
            else if (criteria.Operator == "DailyRoasterId")
            {
                List<int> ids = new List<int>();
                int id = (int)criteria.Operand;

                ids.Add(id);
                temRoaster = this.dm.GetDailyRoasters(ids);
                if (temRoaster.Count == 0)
                {
                    return null;
                }
                else
                {
                    return temRoaster;
                }
            }
            else if (criteria.Operator == "DailyRoasterDate")
            {
                DateTime date = (DateTime)criteria.Operand;
                foreach (IDailyRoaster u in this.dm.GetDailyRoasters(null))
                    if (u.DailyRoasterDate == date)
                    {
                        temRoaster = new List<IDailyRoaster>();
                        temRoaster.Add(u);
                        return temRoaster;
                    }
                return null;
            }
           
            throw new Exception("Unknown operator");
        }
    }
}

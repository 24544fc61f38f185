/*
 * Persistence contract for BillingRateLevel records: save or update, delete, load by key, list
 * all.
 */
using System.Collections.Generic;

namespace Miming.Model.Dao.Interface
{
    public interface IBillingRateLevelDao
    {
        void SaveOrUpdate(BillingRateLevel billingRateLevel);
        void Delete(BillingRateLevel billingRateLevel);
        BillingRateLevel ReadByPk(int id);
        IList<BillingRateLevel> FindAll();
    }
}

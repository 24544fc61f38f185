/*
 * Persistence contract for PriceLevel records: save or update, delete, load by key, list all.
 */
using System.Collections.Generic;

namespace Miming.Model.Dao.Interface
{
    public interface IPriceLevelDao
    {
        void SaveOrUpdate(PriceLevel priceLevel);
        void Delete(PriceLevel priceLevel);
        PriceLevel ReadByPk(int id);
        IList<PriceLevel> FindAll();
    }
}

/*
 * Persistence contract for Bill: save or update, delete, load by key, list all.
 */
using System.Collections.Generic;

namespace Miming.Model.Dao.Interface
{
    public interface IBillDao
    {
        void SaveOrUpdate(Bill bill);
        void Delete(Bill bill);
        Bill ReadByPk(int id);
        IList<Bill> FindAll();
    }
}

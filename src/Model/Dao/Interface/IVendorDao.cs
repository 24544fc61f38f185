/*
 * Persistence contract for Vendor: save or update, delete, load by key, list all.
 */
using System.Collections.Generic;

namespace Miming.Model.Dao.Interface
{
    public interface IVendorDao
    {
        void SaveOrUpdate(Vendor vendor);
        void Delete(Vendor vendor);
        Vendor ReadByPk(int id);
        IList<Vendor> FindAll();
    }
}

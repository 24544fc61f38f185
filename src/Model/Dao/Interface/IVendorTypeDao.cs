/*
 * Persistence contract for VendorType records: save or update, delete, load by key, list all.
 */
using System.Collections.Generic;

namespace Miming.Model.Dao.Interface
{
    public interface IVendorTypeDao
    {
        void SaveOrUpdate(VendorType vendorType);
        void Delete(VendorType vendorType);
        VendorType ReadByPk(int id);
        IList<VendorType> FindAll();
    }
}

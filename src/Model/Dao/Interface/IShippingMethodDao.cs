/*
 * Persistence contract for ShippingMethod records: save or update, delete, load by key, and list
 * all.
 */
using System.Collections.Generic;

namespace Miming.Model.Dao.Interface
{
    public interface IShippingMethodDao
    {
        void SaveOrUpdate(ShippingMethod shippingMethod);
        void Delete(ShippingMethod shippingMethod);
        ShippingMethod ReadByPk(int id);
        IList<ShippingMethod> FindAll();
    }
}

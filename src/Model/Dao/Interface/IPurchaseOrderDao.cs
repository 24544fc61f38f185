/*
 * Persistence contract for PurchaseOrder records: save or update, delete, load by key, and list
 * all.
 */
using System.Collections.Generic;

namespace Miming.Model.Dao.Interface
{
    public interface IPurchaseOrderDao
    {
        void SaveOrUpdate(PurchaseOrder purchaseOrder);
        void Delete(PurchaseOrder purchaseOrder);
        PurchaseOrder ReadByPk(int id);
        IList<PurchaseOrder> FindAll();
    }
}

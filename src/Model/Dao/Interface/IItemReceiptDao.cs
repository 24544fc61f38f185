/*
 * Persistence contract for ItemReceipt records: save or update, delete, load by key, and list all.
 */
using System.Collections.Generic;

namespace Miming.Model.Dao.Interface
{
    public interface IItemReceiptDao
    {
        void SaveOrUpdate(ItemReceipt itemReceipt);
        void Delete(ItemReceipt itemReceipt);
        ItemReceipt ReadByPk(int id);
        IList<ItemReceipt> FindAll();
    }
}

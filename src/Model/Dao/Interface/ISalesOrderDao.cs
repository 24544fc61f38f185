/*
 * Persistence contract for SalesOrder records: save or update, delete, load by key, list all.
 */
using System.Collections.Generic;

namespace Miming.Model.Dao.Interface
{
    public interface ISalesOrderDao
    {
        void SaveOrUpdate(SalesOrder salesOrder);
        void Delete(SalesOrder salesOrder);
        SalesOrder ReadByPk(int id);
        IList<SalesOrder> FindAll();
    }
}

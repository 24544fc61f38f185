/*
 * Persistence contract for CustomerMessage records: save or update, delete, load by key, and list
 * all.
 */
using System.Collections.Generic;

namespace Miming.Model.Dao.Interface
{
    public interface ICustomerMessageDao
    {
        void SaveOrUpdate(CustomerMessage customerMessage);
        void Delete(CustomerMessage customerMessage);
        CustomerMessage ReadByPk(int id);
        IList<CustomerMessage> FindAll();
    }
}

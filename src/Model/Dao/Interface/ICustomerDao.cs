/*
 * Persistence contract for Customer records: save or update, delete, load by key, list all.
 */
using System.Collections.Generic;

namespace Miming.Model.Dao.Interface
{
    public interface ICustomerDao
    {
        void SaveOrUpdate(Customer customer);
        void Delete(Customer customer);
        Customer ReadByPk(int id);
        IList<Customer> FindAll();
    }
}

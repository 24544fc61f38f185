/*
 * Persistence contract for CustomerType records: save or update, delete, load by key, list all.
 */
using System.Collections.Generic;

namespace Miming.Model.Dao.Interface
{
    public interface ICustomerTypeDao
    {
        void SaveOrUpdate(CustomerType customerType);
        void Delete(CustomerType customerType);
        CustomerType ReadByPk(int id);
        IList<CustomerType> FindAll();
    }
}

/*
 * Persistence contract for Employee records: save or update, delete, load by key, list all.
 */
using System.Collections.Generic;

namespace Miming.Model.Dao.Interface
{
    public interface IEmployeeDao
    {
        void SaveOrUpdate(Employee employee);
        void Delete(Employee employee);
        Employee ReadByPk(int id);
        IList<Employee> FindAll();
    }
}

/*
 * Persistence contract for Company: save or update, delete, load by key, list all.
 */
using System.Collections.Generic;

namespace Miming.Model.Dao.Interface
{
    public interface ICompanyDao
    {
        void SaveOrUpdate(Company company);
        void Delete(Company company);
        Company ReadByPk(int id);
        IList<Company> FindAll();
    }
}

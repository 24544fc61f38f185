/*
 * Persistence contract for Account: save or update, delete, load by key, list all.
 */
using System.Collections.Generic;

namespace Miming.Model.Dao.Interface
{
    public interface IAccountDao
    {
        void SaveOrUpdate(Account account);
        void Delete(Account account);
        Account ReadByPk(int id);
        IList<Account> FindAll();
    }
}

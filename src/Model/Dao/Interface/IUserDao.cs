/*
 * Persistence contract for User: save or update, delete, load by key, read by name and password,
 * list all.
 */
using System.Collections.Generic;

namespace Miming.Model.Dao.Interface
{
    public interface IUserDao
    {
        void SaveOrUpdate(User user);
        void Delete(User user);
        User ReadByPk(int id);
        User ReadByNameAndPassword(string name, string password);
        IList<User> FindAll();
    }
}

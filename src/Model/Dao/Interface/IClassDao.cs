/*
 * Persistence contract for Class: save or update, delete, load by key, list all.
 */
using System.Collections.Generic;

namespace Miming.Model.Dao.Interface
{
    public interface IClassDao
    {
        void SaveOrUpdate(Class _class);
        void Delete(Class _class);
        Class ReadByPk(int id);
        IList<Class> FindAll();
    }
}

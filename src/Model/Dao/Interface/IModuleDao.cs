/*
 * Persistence contract for Module: save or update, delete, load by key, read one by code, list
 * all.
 */
using System.Collections.Generic;

namespace Miming.Model.Dao.Interface
{
    public interface IModuleDao
    {
        void SaveOrUpdate(Module module);
        void Delete(Module module);
        Module ReadByPk(int id);
        Module ReadByCode(string code);
        IList<Module> FindAll();
    }
}

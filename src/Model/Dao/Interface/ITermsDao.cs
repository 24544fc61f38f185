/*
 * Persistence contract for Terms: save or update, delete, load by key, list all.
 */
using System.Collections.Generic;

namespace Miming.Model.Dao.Interface
{
    public interface ITermsDao
    {
        void SaveOrUpdate(Terms terms);
        void Delete(Terms terms);
        Terms ReadByPk(int id);
        IList<Terms> FindAll();
    }
}

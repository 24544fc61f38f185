/*
 * Persistence contract for OtherName records: save or update, delete, load by key, list all.
 */
using System.Collections.Generic;

namespace Miming.Model.Dao.Interface
{
    public interface IOtherNameDao
    {
        void SaveOrUpdate(OtherName otherName);
        void Delete(OtherName otherName);
        OtherName ReadByPk(int id);
        IList<OtherName> FindAll();
    }
}

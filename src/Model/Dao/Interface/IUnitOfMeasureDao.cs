/*
 * Persistence contract for UnitOfMeasure records: save or update, delete, load by key, and list
 * all.
 */
using System.Collections.Generic;

namespace Miming.Model.Dao.Interface
{
    public interface IUnitOfMeasureDao
    {
        void SaveOrUpdate(UnitOfMeasure unitOfMeasure);
        void Delete(UnitOfMeasure unitOfMeasure);
        UnitOfMeasure ReadByPk(int id);
        IList<UnitOfMeasure> FindAll();
    }
}

/*
 * Persistence contract for WorkersCompensation records: save or update, delete, load by key, and
 * list all with no filter.
 */
using System.Collections.Generic;

namespace Miming.Model.Dao.Interface
{
    public interface IWorkersCompensationDao
    {
        void SaveOrUpdate(WorkersCompensation workersCompensation);
        void Delete(WorkersCompensation workersCompensation);
        WorkersCompensation ReadByPk(int id);
        IList<WorkersCompensation> FindAll();
    }
}

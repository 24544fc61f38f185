/*
 * Persistence contract for JobType: save or update, delete, load by key, list all.
 */
using System.Collections.Generic;

namespace Miming.Model.Dao.Interface
{
    public interface IJobTypeDao
    {
        void SaveOrUpdate(JobType jobType);
        void Delete(JobType jobType);
        JobType ReadByPk(int id);
        IList<JobType> FindAll();
    }
}

/*
 * Stores, removes and fetches JobType records through the session returned by
 * NHibernateHelper.OpenSession. SaveOrUpdate and Delete flush, so their SQL runs before the call
 * returns.
 */
using System.Collections.Generic;
using Miming.Model.Dao.Interface;
using NHibernate;

namespace Miming.Model.Dao.NHibernate
{
    /// <summary>
    /// Each call uses the shared session and never closes it. Writes are flushed before returning.
    /// </summary>
    public class NHibernateJobTypeDao : IJobTypeDao
    {
        public NHibernateJobTypeDao()
        { }

        #region IJobTypeDao Members

        public void SaveOrUpdate(JobType type)
        {
            ISession sess = NHibernateHelper.OpenSession();
            sess.SaveOrUpdate(type);
            sess.Flush();
        }

        public void Delete(JobType type)
        {
            ISession sess = NHibernateHelper.OpenSession();
            sess.Delete(type);
            sess.Flush();
        }

        /// <summary>
        /// Load may return an uninitialized proxy, so an id with no row can fail only when the
        /// object is first used, not here.
        /// </summary>
        public JobType ReadByPk(int id)
        {
            return NHibernateHelper.OpenSession().Load<JobType>(id);
        }

        public IList<JobType> FindAll()
        {
            // A criteria with no restrictions, so it returns every JobType row in no guaranteed
            // order.
            return NHibernateHelper.OpenSession().CreateCriteria(typeof(JobType)).List<JobType>();
        }

        #endregion
    }
}

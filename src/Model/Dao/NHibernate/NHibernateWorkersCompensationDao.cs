/*
 * Provides create-or-update, delete, key lookup and full listing of WorkersCompensation records
 * through NHibernate, each method working in its own session from NHibernateHelper; the two writes
 * flush before returning.
 */
using System.Collections.Generic;

using NHibernate;
using NHibernate.Criterion;
using NHibernate.Exceptions;

using Miming.Model.Dao.Interface;


namespace Miming.Model.Dao.NHibernate
{
	/// <summary>
    ///     The NHibernate implementation of the workerscompensation data access object.
	/// </summary>
    public class NHibernateWorkersCompensationDao : IWorkersCompensationDao
	{
        /// <summary>
        ///     Initializes a new instance of the <see cref="NHibernateWorkersCompensationDao" />
        ///     class.
        /// </summary>
        public NHibernateWorkersCompensationDao()
		{
		}


        public void SaveOrUpdate(WorkersCompensation compensation)
        {
            ISession session = NHibernateHelper.OpenSession();
            // SaveOrUpdate picks insert or update from the entity's identifier state, so the same
            // call serves new and existing records.
            session.SaveOrUpdate(compensation);
            session.Flush();
        }


        public void Delete(WorkersCompensation compensation)
        {
            ISession session = NHibernateHelper.OpenSession();
            session.Delete(compensation);
            session.Flush();
        }


        public WorkersCompensation ReadByPk(int id)
        {
            ISession session = NHibernateHelper.OpenSession();            

            // Load does not check that the row exists first: an unknown id yields
            // ObjectNotFoundException, possibly deferred until the proxy is used.
            return session.Load<WorkersCompensation>(id);           
        }


        public IList<WorkersCompensation>FindAll()
        {
            ISession session = NHibernateHelper.OpenSession();
            return session.CreateCriteria(typeof(WorkersCompensation)).List<WorkersCompensation>();            
        }
        

    }
}

/*
 * Persists and queries Customer entities through NHibernate, getting a session from
 * NHibernateHelper.OpenSession on each call; writes flush at once so changes are sent to the
 * database before the method returns.
 */
using System.Collections.Generic;
using NHibernate;

namespace Miming.Model.Dao.NHibernate
{
    public class NHibernateCustomerDao : Interface.ICustomerDao
    {
        public NHibernateCustomerDao()
        {
        }

        #region ICustomerDao Members

        public void SaveOrUpdate(Model.Customer customer)
        {
            ISession session = NHibernateHelper.OpenSession();
            session.SaveOrUpdate(customer);
            session.Flush();
        }

        public void Delete(Model.Customer customer)
        {
            ISession session = NHibernateHelper.OpenSession();
            session.Delete(customer);
            session.Flush();
        }

        public Model.Customer ReadByPk(int id)
        {
            // Load may hand back an uninitialized proxy without querying, so a missing id surfaces
            // only when the proxy is first used.
            return NHibernateHelper.OpenSession().Load<Model.Customer>(id);
        }

        public IList<Model.Customer> FindAll()
        {
            return NHibernateHelper.OpenSession().CreateCriteria(typeof(Model.Customer)).List<Model.Customer>();
        }

        #endregion
    }
}

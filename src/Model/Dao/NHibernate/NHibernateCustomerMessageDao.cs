/*
 * Persists, deletes and fetches CustomerMessage rows through NHibernate; every method opens its
 * own session from NHibernateHelper, so calls share no session state, and writes are flushed
 * before returning.
 */
using System.Collections.Generic;

using NHibernate;
using NHibernate.Criterion;
using NHibernate.Exceptions;

using Miming.Model.Dao.Interface;


namespace Miming.Model.Dao.NHibernate
{
	/// <summary>
    ///     The NHibernate implementation of the customer message data access object.
	/// </summary>
    public class NHibernateCustomerMessageDao : ICustomerMessageDao
	{
        /// <summary>
        ///     Initializes a new instance of the <see cref="NHibernateCustomerMessageDao" />
        ///     class.
        /// </summary>
        public NHibernateCustomerMessageDao()
		{
		}


        public void SaveOrUpdate(CustomerMessage message)
        {
            ISession session = NHibernateHelper.OpenSession();
            session.SaveOrUpdate(message);
            // Flush sends the pending insert or update now, since this session is not used again
            // after the method returns.
            session.Flush();
        }


        public void Delete(CustomerMessage message)
        {
            ISession session = NHibernateHelper.OpenSession();
            session.Delete(message);
            session.Flush();
        }


        public CustomerMessage ReadByPk(int id)
        {
            ISession session = NHibernateHelper.OpenSession();            

            // Load may hand back an unloaded proxy; a missing id surfaces as
            // ObjectNotFoundException, possibly only on first access.
            return session.Load<CustomerMessage>(id);           
        }


        public IList<CustomerMessage>FindAll()
        {
            ISession session = NHibernateHelper.OpenSession();
            return session.CreateCriteria(typeof(CustomerMessage)).List<CustomerMessage>();            
        }
        

    }
}

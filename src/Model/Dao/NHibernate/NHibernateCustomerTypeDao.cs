/*
 * Stores, removes and lists CustomerType entities through NHibernate, with every method taking a
 * session from NHibernateHelper.OpenSession and keeping nothing on the instance.
 */
using System.Collections.Generic;
using NHibernate;
using Miming.Model.Dao.Interface;

namespace Miming.Model.Dao.NHibernate
{
	public class NHibernateCustomerTypeDao:ICustomerTypeDao
	{
		public NHibernateCustomerTypeDao()
		{
			
		}

		#region ICustomerTypeDao Members

		public void SaveOrUpdate(CustomerType type)
		{
			ISession session = NHibernateHelper.OpenSession();
			session.SaveOrUpdate(type);
			session.Flush();
		}

		public void Delete(CustomerType type)
		{
			ISession session = NHibernateHelper.OpenSession();
			session.Delete(type);
			session.Flush();
		}

		public CustomerType ReadByPk(int id)
		{
			ISession session = NHibernateHelper.OpenSession();
			// Load may hand back an uninitialized proxy, so an id with no row shows up as an error
			// only when the object is first used.
			return session.Load<CustomerType>(id);
		}

		public IList<CustomerType> FindAll()
		{
			ISession session = NHibernateHelper.OpenSession();
			return session.CreateCriteria(typeof(CustomerType)).List<CustomerType>();
		}

		#endregion
	}
}

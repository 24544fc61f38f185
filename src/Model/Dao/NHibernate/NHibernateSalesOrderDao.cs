/*
 * Gives ISalesOrderDao its NHibernate form: each method asks NHibernateHelper.OpenSession for a
 * session and runs one save, delete, load or list against it.
 */
using System.Collections.Generic;
using NHibernate;
using Miming.Model.Dao.Interface;

namespace Miming.Model.Dao.NHibernate
{
	public class NHibernateSalesOrderDao: ISalesOrderDao
	{
		public NHibernateSalesOrderDao()
		{

		}

		#region ISalesOrderDao Members

		public void SaveOrUpdate(SalesOrder order)
		{
			ISession session = NHibernateHelper.OpenSession();
			session.SaveOrUpdate(order);
			session.Flush();
		}

		public void Delete(SalesOrder order)
		{
			ISession session = NHibernateHelper.OpenSession();
			session.Delete(order);
			session.Flush();
		}

		public SalesOrder ReadByPk(int id)
		{
			ISession session = NHibernateHelper.OpenSession();
			return session.Load<SalesOrder>(id);
		}

		public IList<SalesOrder> FindAll()
		{
			ISession session = NHibernateHelper.OpenSession();
			// A criteria with no restrictions selects every SalesOrder row, and an empty table
			// gives an empty list.
			return session.CreateCriteria(typeof(SalesOrder)).List<SalesOrder>();
		}

		#endregion
	}
}

/*
 * Saves, deletes and reads BillingRateLevel rows through NHibernate, each call getting its own
 * session from NHibernateHelper.OpenSession, so the class holds no state and its methods need no
 * call order.
 */
using System.Collections.Generic;
using NHibernate;
using Miming.Model.Dao.Interface;

namespace Miming.Model.Dao.NHibernate
{
	public class NHibernateBillingRateLevelDao:IBillingRateLevelDao
	{
		public NHibernateBillingRateLevelDao()
		{
			
		}

		#region IBillingRateLevelDao Members

		public void SaveOrUpdate(BillingRateLevel level)
		{
			ISession session = NHibernateHelper.OpenSession();
			session.SaveOrUpdate(level);
			// Flush sends the pending insert or update to the database before the method returns.
			session.Flush();
		}

		public void Delete(BillingRateLevel level)
		{
			ISession session = NHibernateHelper.OpenSession();
			session.Delete(level);
			session.Flush();
		}

		public BillingRateLevel ReadByPk(int id)
		{
			ISession session = NHibernateHelper.OpenSession();
			return session.Load<BillingRateLevel>(id);
		}

		public IList<BillingRateLevel> FindAll()
		{
			ISession session = NHibernateHelper.OpenSession();
			return session.CreateCriteria(typeof(BillingRateLevel)).List<BillingRateLevel>();
		}

		#endregion
	}
}

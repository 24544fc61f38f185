/*
 * Stores, deletes and reads Account records through the one shared session from NHibernateHelper,
 * flushing right after each write.
 */
using System.Collections.Generic;
using Miming.Model.Dao.Interface;
using NHibernate;

namespace Miming.Model.Dao.NHibernate {
	public class NHibernateAccountDao: IAccountDao {

		public void SaveOrUpdate(Account account) {
			ISession session = NHibernateHelper.OpenSession();
			session.SaveOrUpdate(account);
			session.Flush();
		}

		public void Delete(Account account) {
			ISession session = NHibernateHelper.OpenSession();
			session.Delete(account);
			session.Flush();
		}

		/// <summary>
		/// Load may return an uninitialized proxy; a missing row is reported only once it is used.
		/// </summary>
		public Account ReadByPk(int id) {
			return NHibernateHelper.OpenSession().Load<Account>(id);
		}

		public IList<Account> FindAll() {
			return NHibernateHelper.OpenSession().CreateCriteria(typeof(Account)).List<Account>();
		}
	}
}

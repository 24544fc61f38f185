/*
 * Saves, deletes and looks up Terms through NHibernateHelper's single session, flushing each save
 * or delete at once.
 */
using System.Collections.Generic;
using Miming.Model.Dao.Interface;
using NHibernate;

namespace Miming.Model.Dao.NHibernate {
	public class NHibernateTermsDao : ITermsDao {
		public void SaveOrUpdate(Terms terms) {
			ISession session = NHibernateHelper.OpenSession();
			session.SaveOrUpdate(terms);
			session.Flush();
		}
		public void Delete(Terms terms) {
			ISession session = NHibernateHelper.OpenSession();
			session.Delete(terms);
			session.Flush();
		}
		public Terms ReadByPk(int id) {
			return NHibernateHelper.OpenSession().Load<Terms>(id);
		}
		public IList<Terms> FindAll() {
			// A criteria on the type with no restrictions lists every Terms row.
			return NHibernateHelper.OpenSession().CreateCriteria(typeof(Terms)).List<Terms>();
		}	
	}
}

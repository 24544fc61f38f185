/*
 * Gives Vendor records save, delete, load-by-key and list-all operations on the shared NHibernate
 * session, each write flushed immediately.
 */
using System.Collections.Generic;
using Miming.Model.Dao.Interface;
using NHibernate;

namespace Miming.Model.Dao.NHibernate {
	public class NHibernateVendorDao : IVendorDao {
		public void SaveOrUpdate(Vendor vendor) {
			ISession session = NHibernateHelper.OpenSession();
			session.SaveOrUpdate(vendor);
			session.Flush();
		}
		public void Delete(Vendor vendor) {
			ISession session = NHibernateHelper.OpenSession();
			session.Delete(vendor);
			session.Flush();
		}
		public Vendor ReadByPk(int id) {
			return NHibernateHelper.OpenSession().Load<Vendor>(id);
		}
		public IList<Vendor> FindAll() {
			return NHibernateHelper.OpenSession().CreateCriteria(typeof(Vendor)).List<Vendor>();
		}
	}
}

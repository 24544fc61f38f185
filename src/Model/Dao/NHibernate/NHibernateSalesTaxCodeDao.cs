/*
 * Persists SalesTaxCode records on the shared NHibernateHelper session; reads use Load by key or a
 * criteria query over every row.
 */
using System.Collections.Generic;
using Miming.Model.Dao.Interface;
using NHibernate;

namespace Miming.Model.Dao.NHibernate {
	public class NHibernateSalesTaxCodeDao : ISalesTaxCodeDao	 {
		public void SaveOrUpdate(SalesTaxCode code) {
			ISession session = NHibernateHelper.OpenSession();
			session.SaveOrUpdate(code);
			// Flush sends the pending insert or update to the database now rather than at a later
			// flush of the shared session.
			session.Flush();
		}

		public void Delete(SalesTaxCode code) {
			ISession session = NHibernateHelper.OpenSession();
			session.Delete(code);
			session.Flush();
		}

		public SalesTaxCode ReadByPk(int id) {
			return NHibernateHelper.OpenSession().Load<SalesTaxCode>(id);
		}

		public IList<SalesTaxCode> FindAll() {
			return NHibernateHelper.OpenSession().CreateCriteria(typeof(SalesTaxCode)).List<SalesTaxCode>();
		}
	}
}

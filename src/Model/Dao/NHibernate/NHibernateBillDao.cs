/*
 * Persists and queries Bill objects through the session from NHibernateHelper.OpenSession. Each
 * write is flushed at once, so its SQL runs before the call returns.
 */
using System.Collections.Generic;
using NHibernate;

namespace Miming.Model.Dao.NHibernate
{
    /// <summary>
    /// Each call uses the shared session, so objects from different calls are tracked together.
    /// </summary>
    public class NHibernateBillDao : Interface.IBillDao
    {
        public NHibernateBillDao() {

        }

        #region IBillDao Members

        public void SaveOrUpdate(Bill bill) {
            ISession session = NHibernateHelper.OpenSession();
            session.SaveOrUpdate(bill);
            // Flush sends the pending insert or update now instead of waiting for a later flush;
            // no transaction is opened here.
            session.Flush();
        }

        public void Delete(Bill bill) {
            ISession session = NHibernateHelper.OpenSession();
            session.Delete(bill);
            session.Flush();
        }

        public Bill ReadByPk(int id) {
            // Load may return an uninitialized proxy, so a missing id surfaces only when the
            // object is first accessed.
            return (Bill)NHibernateHelper.OpenSession().Load(typeof(Bill), id);
        }

        public IList<Bill> FindAll() {
            // Returns every Bill row, with no filter or ordering applied.
            return NHibernateHelper
                .OpenSession()
                .CreateCriteria(typeof(Bill))
                .List<Bill>();
        }
        #endregion
    }

    
}

/*
 * Saves, deletes and reads OtherName objects through the helper's session; each save or delete is
 * flushed straight away so its SQL executes inside the call.
 */
using System.Collections.Generic;
using NHibernate;

namespace Miming.Model.Dao.NHibernate
{
    /// <summary>
    /// Each call uses the shared session, so objects from different calls are tracked together.
    /// </summary>
    public class NHibernateOtherNameDao : Interface.IOtherNameDao
    {
        public NHibernateOtherNameDao() {

        }
        #region IOtherNameDao Members

        /// <summary>
        /// SaveOrUpdate inserts an object with no identifier yet and updates one that already has
        /// one.
        /// </summary>
        public void SaveOrUpdate(OtherName name) {
            ISession session = NHibernateHelper.OpenSession();
            session.SaveOrUpdate(name);
            session.Flush();
        }

        public void Delete(OtherName name) {
            ISession session = NHibernateHelper.OpenSession();
            session.Delete(name);
            session.Flush();
        }

        public OtherName ReadByPk(int id) {
            // Load can return a proxy without a query, so a missing id throws only once the object
            // is touched.
            return (OtherName)NHibernateHelper.OpenSession().Load(typeof(OtherName), id);
        }

        public IList<OtherName> FindAll() {
            // Lists every OtherName row, unfiltered and unordered.
            return NHibernateHelper.OpenSession().CreateCriteria(typeof(OtherName)).List<OtherName>();
        }
        #endregion
    }
}

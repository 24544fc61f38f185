/*
 * Saves, deletes and reads Class objects through the helper's session, flushing after each save or
 * delete so the database sees the change immediately.
 */
using System.Collections.Generic;
using NHibernate;

namespace Miming.Model.Dao.NHibernate
{
    /// <summary>
    /// Each call uses the shared session, so objects from different calls are tracked together.
    /// </summary>
    public class NHibernateClassDao : Interface.IClassDao
    {
        public NHibernateClassDao() {

        }
    
        #region IClassDao Members

        /// <summary>
        /// The parameter is named _class because class is a C# keyword.
        /// </summary>
        public void SaveOrUpdate(Class _class) {
            ISession session = NHibernateHelper.OpenSession();
            session.SaveOrUpdate(_class);
            session.Flush();
        }

        public void Delete(Class _class) {
            ISession session = NHibernateHelper.OpenSession();
            session.Delete(_class);
            session.Flush();
        }

        public Class ReadByPk(int id) {
            // Load can hand back a proxy without querying, so an id with no row fails only on
            // first use of the result.
            return (Class)NHibernateHelper.OpenSession().Load(typeof(Class), id);
        }

        public IList<Class> FindAll() {
            // Criteria with no restrictions returns all Class rows, in no specified order.
            return NHibernateHelper.OpenSession().CreateCriteria(typeof(Class)).List<Class>();
        }
        #endregion
    }
}

using System.Collections.Generic;
using Miming.Model.Dao.Interface;
using NHibernate;

namespace Miming.Model.Dao.NHibernate
{
    /// <summary>
    /// Each operation uses the shared, never-closed session. Save and delete are flushed right
    /// away, so each change is written by the time the call returns.
    /// </summary>
    public class NHibernatePriceLevelDao : IPriceLevelDao
    {
        public NHibernatePriceLevelDao()
        { }

        #region IPriceLevelDao Members

        public void SaveOrUpdate(PriceLevel level)
        {
            ISession sess = NHibernateHelper.OpenSession();
            sess.SaveOrUpdate(level);
            sess.Flush();
        }

        public void Delete(PriceLevel level)
        {
            ISession sess = NHibernateHelper.OpenSession();
            sess.Delete(level);
            sess.Flush();
        }

        /// <summary>
        /// Load can yield an uninitialised proxy, so an unknown id throws only when the object is
        /// first accessed.
        /// </summary>
        public PriceLevel ReadByPk(int id)
        {
            return NHibernateHelper.OpenSession().Load<PriceLevel>(id);
        }

        public IList<PriceLevel> FindAll()
        {
            return NHibernateHelper.OpenSession().CreateCriteria(typeof(PriceLevel)).List<PriceLevel>();
        }

        #endregion
    }
}

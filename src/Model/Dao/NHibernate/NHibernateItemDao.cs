/*
 * NHibernate data access for Item records: the usual save, delete, primary-key lookup and list-all
 * calls, plus a partial part-number search written in HQL.
 */
using System.Collections.Generic;
using Miming.Model.Dao.Interface;
using NHibernate.Criterion;
using NHibernate;

namespace Miming.Model.Dao.NHibernate
{
    /// <summary>
    /// Same pattern as the other DAOs: the shared session, which is never closed here.
    /// </summary>
    public class NHibernateItemDao : IItemDao
    {
        public void SaveOrUpdate(Item item)
        {
            ISession session = NHibernateHelper.OpenSession();
            session.SaveOrUpdate(item);
            session.Flush();
        }

        public void Delete(Item item)
        {
            ISession session = NHibernateHelper.OpenSession();
            session.Delete(item);
            session.Flush();
        }

        public Item ReadByPk(int id)
        {
            ISession session = NHibernateHelper.OpenSession();
            return session.Load<Item>(id);
        }

        public IList<Item> FindByCode(string code)
        {
            ISession session = NHibernateHelper.OpenSession();
            // Wraps code in percent signs for a substring match, so code "AB" becomes "%AB%" and
            // matches "XAB12". Any % or _ inside code also acts as a wildcard, and a null code
            // gives "%%".
            return session.CreateQuery("from Item where PartNumber like :code")
                .SetString("code", "%" + code + "%")
                .List<Item>();
        }

        public IList<Item> FindAll()
        {
            ISession session = NHibernateHelper.OpenSession();
            return session.CreateCriteria(typeof(Item)).List<Item>();
        }        
    }
}

/*
 * NHibernate data access for ShippingMethod records: save or update, delete, primary-key lookup
 * and listing, each through a session taken from NHibernateHelper.
 */
using System.Collections.Generic;
using Miming.Model.Dao.Interface;
using NHibernate.Criterion;
using NHibernate;

namespace Miming.Model.Dao.NHibernate
{
    /// <summary>
    /// Each call uses the shared session and leaves it open; returned objects stay tied to that
    /// session.
    /// </summary>
    public class NHibernateShippingMethodDao : IShippingMethodDao
    {
        public void SaveOrUpdate(ShippingMethod method)
        {
            ISession session = NHibernateHelper.OpenSession();
            session.SaveOrUpdate(method);
            // Flush sends the pending insert or update to the database now, not at some later
            // flush.
            session.Flush();
        }

        public void Delete(ShippingMethod method)
        {
            ISession session = NHibernateHelper.OpenSession();
            session.Delete(method);
            session.Flush();
        }

        public ShippingMethod ReadByPk(int id)
        {
            ISession session = NHibernateHelper.OpenSession();
            return session.Load<ShippingMethod>(id);
        }

        public IList<ShippingMethod> FindAll()
        {
            ISession session = NHibernateHelper.OpenSession();
            // A criteria with no restrictions returns every ShippingMethod row, and an empty table
            // yields an empty list.
            return session.CreateCriteria(typeof(ShippingMethod)).List<ShippingMethod>();
        }        
    }
}

/*
 * Saves, deletes and reads PurchaseOrder objects through the helper's session, flushing after each
 * change. Deleting or saving an order acts only on the order object passed in.
 */
using System.Collections.Generic;
using NHibernate;

namespace Miming.Model.Dao.NHibernate
{
    /// <summary>
    /// Each call uses the shared session, so objects from different calls are tracked together.
    /// </summary>
    public class NHibernatePurchaseOrderDao : Interface.IPurchaseOrderDao
    {
        #region IPurchaseOrderDao Members
        public void SaveOrUpdate(PurchaseOrder order) {
            ISession session = NHibernateHelper.OpenSession();
            session.SaveOrUpdate(order);
            // Flushing here forces the insert or update to run before the method returns.
            session.Flush();
        }

        public void Delete(PurchaseOrder order) {
            ISession session = NHibernateHelper.OpenSession();
            session.Delete(order);
            session.Flush();
        }

        public PurchaseOrder ReadByPk(int id) {
            // Load may return a lazy proxy, so an id with no matching row fails later, on first
            // access.
            return (PurchaseOrder)NHibernateHelper.OpenSession().Load(typeof(PurchaseOrder), id);
        }

        public IList<PurchaseOrder> FindAll() {
            // Returns all purchase orders with no filter or sort order.
            return NHibernateHelper
                .OpenSession()
                .CreateCriteria(typeof(PurchaseOrder))
                .List<PurchaseOrder>();
        }
        #endregion
    }
}

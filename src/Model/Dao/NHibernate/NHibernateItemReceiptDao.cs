using System.Collections.Generic;
using Miming.Model.Dao.Interface;
using NHibernate;

namespace Miming.Model.Dao.NHibernate
{
    /// <summary>
    /// Persists receipts through the shared session. Whether the Items lines are saved along
    /// with the receipt depends on the mapping's cascade settings.
    /// </summary>
    public class NHibernateItemReceiptDao : IItemReceiptDao
    {
        public NHibernateItemReceiptDao()
        { }

        #region IItemReceiptDao Members

        public void SaveOrUpdate(ItemReceipt receipt)
        {
            ISession sess = NHibernateHelper.OpenSession();
            sess.SaveOrUpdate(receipt);
            sess.Flush();
        }

        public void Delete(ItemReceipt receipt)
        {
            ISession sess = NHibernateHelper.OpenSession();
            sess.Delete(receipt);
            sess.Flush();
        }

        /// <summary>
        /// Load may return a proxy, so a missing receipt surfaces on first property access, not at
        /// this call.
        /// </summary>
        public ItemReceipt ReadByPk(int id)
        {
            return NHibernateHelper.OpenSession().Load<ItemReceipt>(id);
        }

        public IList<ItemReceipt> FindAll()
        {
            return NHibernateHelper.OpenSession().CreateCriteria(typeof(ItemReceipt)).List<ItemReceipt>();
        }

        #endregion
    }
}

/*
 * Persistence contract for PaymentMethod records: save or update, delete, load by key, and list
 * all.
 */
using System.Collections.Generic;

namespace Miming.Model.Dao.Interface
{
    public interface IPaymentMethodDao
    {
        void SaveOrUpdate(PaymentMethod paymentMethod);
        void Delete(PaymentMethod paymentMethod);
        PaymentMethod ReadByPk(int id);
        IList<PaymentMethod> FindAll();
    }
}

/*
 * Saves, deletes, loads by key and lists PaymentMethod entities through NHibernate, opening a
 * fresh session from NHibernateHelper in each method, so calls share no session state.
 */
using System.Collections.Generic;

using NHibernate;
using NHibernate.Criterion;
using NHibernate.Exceptions;

using Miming.Model.Dao.Interface;


namespace Miming.Model.Dao.NHibernate
{
	/// <summary>
    ///     The NHibernate implementation of the paymentmethod data access object.
	/// </summary>
    public class NHibernatePaymentMethodDao : IPaymentMethodDao
	{
        /// <summary>
        ///     Initializes a new instance of the <see cref="NHibernatePaymentMethodDao" />
        ///     class.
        /// </summary>
        public NHibernatePaymentMethodDao()
		{
		}


        public void SaveOrUpdate(PaymentMethod method)
        {
            ISession session = NHibernateHelper.OpenSession();
            session.SaveOrUpdate(method);
            session.Flush();
        }


        public void Delete(PaymentMethod method)
        {
            ISession session = NHibernateHelper.OpenSession();
            session.Delete(method);
            // Without this Flush the DELETE would stay queued in a session that nothing else here
            // touches.
            session.Flush();
        }

        
        public PaymentMethod ReadByPk(int id)
        {
            ISession session = NHibernateHelper.OpenSession();            

            return session.Load<PaymentMethod>(id);           
        }


        public IList<PaymentMethod>FindAll()
        {
            ISession session = NHibernateHelper.OpenSession();
            // A criteria with no restrictions selects every PaymentMethod in no set order; an
            // empty table gives an empty list.
            return session.CreateCriteria(typeof(PaymentMethod)).List<PaymentMethod>();            
        }
        

    }
}

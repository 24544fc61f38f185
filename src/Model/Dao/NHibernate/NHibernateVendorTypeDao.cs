/*
 * Persists and reads VendorType entities through NHibernate, taking a session from
 * NHibernateHelper.OpenSession in each method so that no state lives on the instance.
 */
using System.Collections.Generic;
using NHibernate;
using Miming.Model.Dao.Interface;
namespace Miming.Model.Dao.NHibernate
{
	public class NHibernateVendorTypeDao:IVendorTypeDao 
	{
		public NHibernateVendorTypeDao()
		{
			
		}

		#region IVendorTypeDao Members

		public void SaveOrUpdate(VendorType type)
		{
			ISession session = NHibernateHelper.OpenSession();
			session.SaveOrUpdate(type);
			// SaveOrUpdate inserts a transient object and updates a detached one, and Flush then
			// writes the change out.
			session.Flush();
		}

		public void Delete(VendorType type)
		{
			ISession session = NHibernateHelper.OpenSession();
			session.Delete(type);
			session.Flush();
		}

		public VendorType ReadByPk(int id)
		{
			ISession session = NHibernateHelper.OpenSession();
			return session.Load<VendorType>(id);
		}

		public IList<VendorType> FindAll()
		{
			ISession session = NHibernateHelper.OpenSession();
			return session.CreateCriteria(typeof(VendorType)).List<VendorType>();
		}

		#endregion
	}
}

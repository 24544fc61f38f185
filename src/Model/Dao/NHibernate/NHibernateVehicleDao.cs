/*
 * Saves, deletes and loads Vehicle records with the session from NHibernateHelper.OpenSession.
 * Both write methods flush immediately, so the change reaches the database before they return.
 */
using System.Collections.Generic;
using Miming.Model.Dao.Interface;
using NHibernate;

namespace Miming.Model.Dao.NHibernate
{
    /// <summary>
    /// Each call uses the shared session and flushes writes immediately, and no session is ever
    /// disposed here.
    /// </summary>
    public class NHibernateVehicleDao : IVehicleDao
    {
        public NHibernateVehicleDao()
        { }
        
        #region IVehicleDao Members

        public void SaveOrUpdate(Vehicle vehicle)
        {
            ISession sess = NHibernateHelper.OpenSession();
            sess.SaveOrUpdate(vehicle);
            sess.Flush();
        }

        public void Delete(Vehicle vehicle)
        {
            ISession sess = NHibernateHelper.OpenSession();
            sess.Delete(vehicle);
            sess.Flush();
        }

        /// <summary>
        /// Load can hand back a lazy proxy, so a missing id surfaces as an exception on first
        /// access rather than as a null.
        /// </summary>
        public Vehicle ReadByPk(int id)
        {
            return NHibernateHelper.OpenSession().Load<Vehicle>(id);
        }

        public IList<Vehicle> FindAll()
        {
            // No restrictions are added, so every Vehicle row comes back.
            return NHibernateHelper.OpenSession().CreateCriteria(typeof(Vehicle)).List<Vehicle>();
        }

        #endregion
    }
}

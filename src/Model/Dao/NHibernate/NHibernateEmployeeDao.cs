using System.Collections.Generic;
using Miming.Model.Dao.Interface;
using NHibernate;

namespace Miming.Model.Dao.NHibernate
{
    /// <summary>
    /// Same pattern as the other DAOs: the shared session for every call, and writes are flushed
    /// before the method returns.
    /// </summary>
    public class NHibernateEmployeeDao : IEmployeeDao
    {
        public NHibernateEmployeeDao()
        { }

        #region IEmployeeDao Members

        public void SaveOrUpdate(Employee employee)
        {
            ISession sess = NHibernateHelper.OpenSession();
            sess.SaveOrUpdate(employee);
            sess.Flush();
        }

        public void Delete(Employee employee)
        {
            ISession sess = NHibernateHelper.OpenSession();
            sess.Delete(employee);
            sess.Flush();
        }

        /// <summary>
        /// Load can hand back an uninitialised proxy, so a nonexistent id fails on first property
        /// access rather than here.
        /// </summary>
        public Employee ReadByPk(int id)
        {
            return NHibernateHelper.OpenSession().Load<Employee>(id);
        }

        public IList<Employee> FindAll()
        {
            return NHibernateHelper.OpenSession().CreateCriteria(typeof(Employee)).List<Employee>();
        }

        #endregion
    }
}

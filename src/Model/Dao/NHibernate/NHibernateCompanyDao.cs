/*
 * Data access for Company records through sessions from NHibernateHelper. Writes flush right away,
 * so the change reaches the database before the call returns. ReadByPk returns a possibly lazy
 * reference, and FindAll queries every row.
 */
using System.Collections.Generic;
using Miming.Model.Dao.Interface;
using NHibernate.Criterion;
using NHibernate;

namespace Miming.Model.Dao.NHibernate
{
    /// <summary>
    /// Persists Company records; each call uses the one session that NHibernateHelper shares.
    /// </summary>
    public class NHibernateCompanyDao : ICompanyDao
    {
        public void SaveOrUpdate(Company company)
        {
            ISession session = NHibernateHelper.OpenSession();
            session.SaveOrUpdate(company);
            session.Flush();
        }

        public void Delete(Company company)
        {
            ISession session = NHibernateHelper.OpenSession();
            session.Delete(company);
            session.Flush();
        }

        public Company ReadByPk(int id)
        {
            ISession session = NHibernateHelper.OpenSession();
            // Load may return an uninitialized proxy without querying, so a missing id surfaces
            // only when a property is first read.
            return session.Load<Company>(id);
        }

        public IList<Company> FindAll()
        {
            ISession session = NHibernateHelper.OpenSession();
            return session.CreateCriteria(typeof(Company)).List<Company>();
        }        
    }
}

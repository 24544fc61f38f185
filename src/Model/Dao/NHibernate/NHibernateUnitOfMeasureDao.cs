/*
 * Stores and reads UnitOfMeasure records through NHibernate, opening a new session from
 * NHibernateHelper in each method. Writes call Flush so the pending SQL is sent before the method
 * returns.
 */
using System.Collections.Generic;
using Miming.Model.Dao.Interface;
using NHibernate;

namespace Miming.Model.Dao.NHibernate
{
    public class NHibernateUnitOfMeasureDao : IUnitOfMeasureDao
    {
        #region IUnitOfMeasureDao Members

        public void SaveOrUpdate(UnitOfMeasure unitOfMeasure)
        {
            ISession session = NHibernateHelper.OpenSession();
            session.SaveOrUpdate(unitOfMeasure);
            session.Flush();
        }

        public void Delete(UnitOfMeasure unitOfMeasure)
        {
            ISession session = NHibernateHelper.OpenSession();
            session.Delete(unitOfMeasure);
            session.Flush();
        }

        public UnitOfMeasure ReadByPk(int id)
        {
            // Load may return an uninitialized proxy, so a missing id can surface as an error only
            // when a field is first read.
            return NHibernateHelper.OpenSession().Load<UnitOfMeasure>(id);
        }

        public IList<UnitOfMeasure> FindAll()
        {
            return NHibernateHelper.OpenSession().CreateCriteria(typeof(UnitOfMeasure)).List<UnitOfMeasure>();
        }

        #endregion
    }
}

/*
 * Saves, deletes and looks up Module objects through the helper's session, either by key or by
 * code. Writes are flushed immediately, so the database reflects them before the method returns.
 */
using System.Collections.Generic;
using NHibernate;

namespace Miming.Model.Dao.NHibernate
{
    /// <summary>
    /// Each call uses the shared session, so objects from different calls are tracked together.
    /// </summary>
    public class NHibernateModuleDao :Interface.IModuleDao
    {
        #region IModuleDao Members

        public void SaveOrUpdate(Module module)
        {
            ISession session = NHibernateHelper.OpenSession();
            session.SaveOrUpdate(module);
            session.Flush();
        }

        public void Delete(Module module)
        {
            ISession session = NHibernateHelper.OpenSession();
            session.Delete(module);
            session.Flush();
        }

        public Module ReadByPk(int id)
        {
            // Load may defer the database hit, so a bad id only fails when the returned proxy is
            // used.
            return (Module)NHibernateHelper.OpenSession().Load(typeof(Module), id);
        }

        public Module ReadByCode(string code)
        {
            // HQL names the mapped Module class and its Code property, not a table or column.
            IQuery query = NHibernateHelper.OpenSession().CreateQuery(
                "from Module where Code = :code");

            // Binds code as a named parameter instead of splicing it into the query text.
            query.SetString("code", code);
            // Returns null when no module has the code and throws if more than one row matches.
            return query.UniqueResult<Module>();
        }

        public IList<Module> FindAll()
        {
            return NHibernateHelper.OpenSession().CreateCriteria(typeof(Module)).List<Module>();
        }
        #endregion
    }
}

/*
 * Builds one session factory and one session when first used, then returns that same session on
 * every call.
 */
using NHibernate;
using NHibernate.Cfg;

namespace Miming.Model {
    public class NHibernateHelper {
        private static ISessionFactory factory = new Configuration().Configure().BuildSessionFactory();
        private static ISession session = factory.OpenSession();

        public static ISession OpenSession() {
            return session;
        }
    }
}

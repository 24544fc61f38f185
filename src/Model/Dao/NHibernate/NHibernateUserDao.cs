/*
 * Persists and queries User entities through NHibernate, each method using a session from
 * NHibernateHelper.OpenSession; beyond the usual save, delete, load and list it finds a user by
 * name and password.
 */
using System.Collections.Generic;
using NHibernate;
using Miming.Model.Dao.Interface;

namespace Miming.Model.Dao.NHibernate
{
	public class NHibernateUserDao:IUserDao
	{
		public NHibernateUserDao()
		{
			
		}

		#region IUserDao Members

		public void SaveOrUpdate(User user)
		{
			ISession session = NHibernateHelper.OpenSession();
			session.SaveOrUpdate(user);
			session.Flush();
		}

		public void Delete(User user)
		{
			ISession session = NHibernateHelper.OpenSession();
			session.Delete(user);
			session.Flush();
		}

		public User ReadByPk(int id)
		{
			ISession session = NHibernateHelper.OpenSession();
			return session.Load<User>(id);
		}

		public User ReadByNameAndPassword(string name, string password) 
		{
			ISession session = NHibernateHelper.OpenSession();
			// Named parameters bind the inputs, so the strings are never spliced into the HQL
			// text.
			IQuery query = session.CreateQuery("from User where Name = :name and Pass = :password");
			query.SetString("name",name);
			query.SetString("password",password);
			// UniqueResult returns null for no match and throws for several.
			return query.UniqueResult<User>();
		}

		public IList<User> FindAll()
		{
			ISession session = NHibernateHelper.OpenSession();
			return session.CreateCriteria(typeof(User)).List<User>();
		}

		#endregion
	}
}

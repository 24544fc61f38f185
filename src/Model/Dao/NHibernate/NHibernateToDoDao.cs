/*
 * Maps the IToDoDao calls onto NHibernate session operations, with a session taken from
 * NHibernateHelper.OpenSession inside each method and no fields shared between calls.
 */
using System.Collections.Generic;
using NHibernate;
using Miming.Model.Dao.Interface;

namespace Miming.Model.Dao.NHibernate
{
	public class NHibernateToDoDao: IToDoDao
	{
		public NHibernateToDoDao()
		{
			
		}

		#region IToDoDao Members

		public void SaveOrUpdate(ToDo todo)
		{
			ISession session = NHibernateHelper.OpenSession();
			session.SaveOrUpdate(todo);
			session.Flush();
		}

		public void Delete(ToDo todo)
		{
			ISession session = NHibernateHelper.OpenSession();
			session.Delete(todo);
			// Delete only schedules the removal, and Flush is what issues it to the database.
			session.Flush();
		}

		public ToDo ReadByPk(int id)
		{
			ISession session = NHibernateHelper.OpenSession();
			return session.Load<ToDo>(id);
		}
		
		public IList<ToDo> FindAll()
		{
			ISession session = NHibernateHelper.OpenSession();
			return session.CreateCriteria(typeof(ToDo)).List<ToDo>();
		}

		#endregion
	}
}

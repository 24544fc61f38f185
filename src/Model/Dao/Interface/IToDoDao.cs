using System.Collections.Generic;

namespace Miming.Model.Dao.Interface
{
    public interface IToDoDao
    {
        /// <summary>
        /// ReadByPk takes the Id that the first SaveOrUpdate assigned to the to-do.
        /// </summary>
        void SaveOrUpdate(ToDo toDo);
        void Delete(ToDo toDo);
        ToDo ReadByPk(int id);
        IList<ToDo> FindAll();
    }
}

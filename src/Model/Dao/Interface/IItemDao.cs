/*
 * Persistence contract for Item: save or update, delete, load by key, find by code, list all.
 */
using System.Collections.Generic;

namespace Miming.Model.Dao.Interface
{
    public interface IItemDao
    {
        void SaveOrUpdate(Item item);
        void Delete(Item item);
        Item ReadByPk(int id);
        IList<Item> FindByCode(string code);
        IList<Item> FindAll();
    }
}

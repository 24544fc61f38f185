/*
 * Persistence contract for Vehicle: save or update, delete, load by key, list all.
 */
using System.Collections.Generic;

namespace Miming.Model.Dao.Interface
{
    public interface IVehicleDao
    {
        void SaveOrUpdate(Vehicle vehicle);
        void Delete(Vehicle vehicle);
        Vehicle ReadByPk(int id);
        IList<Vehicle> FindAll();
    }
}

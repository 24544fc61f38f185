/*
 * Persistence contract for SalesTaxCode records: save or update, delete, load by key, and list
 * all.
 */
using System.Collections.Generic;

namespace Miming.Model.Dao.Interface
{
    public interface ISalesTaxCodeDao
    {
        void SaveOrUpdate(SalesTaxCode salesTaxCode);
        void Delete(SalesTaxCode salesTaxCode);
        SalesTaxCode ReadByPk(int id);
        IList<SalesTaxCode> FindAll();
    }
}

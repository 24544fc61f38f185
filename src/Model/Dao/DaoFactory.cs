/*
 * A single shared factory, returned by GetDaoFactory, that hands out one data access object for
 * each model type. Every Create method builds a new NHibernate-backed instance on each call and
 * returns it typed as its interface from Miming.Model.Dao.Interface. Callers therefore depend only
 * on those interfaces, and the NHibernate classes can be swapped here without changing them.
 */
using Miming.Model.Dao.Interface;
using Miming.Model.Dao.NHibernate;

namespace Miming.Model.Dao
{
    /// <summary>
    /// Hands SessionFacade the data access objects, each one backed by NHibernate.
    /// </summary>
    public class DaoFactory
    {
        /// <summary>
        /// Built by the static initializer before the class is first used. The factory holds no
        /// other state, so any instance gives the same results.
        /// </summary>
        private static DaoFactory instance = new DaoFactory();

        /// <summary>
        /// Returns the same object on every call.
        /// </summary>
        public static DaoFactory GetDaoFactory()
        {
            return instance;
        }

        public IAccountDao CreateAccountDao()
        {
            // Each call returns a fresh object, and the factory keeps no reference to it, so two
            // calls give two separate DAOs.
            return new NHibernateAccountDao();
        }

        public IBillDao CreateBillDao()
        {
            return new NHibernateBillDao();
        }

        public IBillingRateLevelDao CreateBillingRateLevelDao()
        {
            return new NHibernateBillingRateLevelDao();
        }

        public IClassDao CreateClassDao()
        {
            return new NHibernateClassDao();
        }

        public ICompanyDao CreateCompanyDao()
        {
            return new NHibernateCompanyDao();
        }

        public ICustomerDao CreateCustomerDao()
        {
            return new NHibernateCustomerDao();
        }

        public ICustomerMessageDao CreateCustomerMessageDao()
        {
            return new NHibernateCustomerMessageDao();
        }

        public ICustomerTypeDao CreateCustomerTypeDao()
        {
            return new NHibernateCustomerTypeDao();
        }

        public IEmployeeDao CreateEmployeeDao()
        {
            return new NHibernateEmployeeDao();
        }

        public IItemDao CreateItemDao()
        {
            // Unlike most of the interfaces returned here, IItemDao also offers FindByCode.
            return new NHibernateItemDao();
        }

        public IItemReceiptDao CreateItemReceiptDao()
        {
            return new NHibernateItemReceiptDao();
        }

        public IJobTypeDao CreateJobTypeDao()
        {
            return new NHibernateJobTypeDao();
        }

        public IModuleDao CreateModuleDao()
        {
            return new NHibernateModuleDao();
        }

        public IOtherNameDao CreateOtherNameDao()
        {
            return new NHibernateOtherNameDao();
        }

        public IPaymentMethodDao CreatePaymentMethodDao()
        {
            return new NHibernatePaymentMethodDao();
        }

        public IPriceLevelDao CreatePriceLevelDao()
        {
            return new NHibernatePriceLevelDao();
        }

        public IPurchaseOrderDao CreatePurchaseOrderDao()
        {
            return new NHibernatePurchaseOrderDao();
        }

        public ISalesOrderDao CreateSalesOrderDao()
        {
            return new NHibernateSalesOrderDao();
        }

        public ISalesTaxCodeDao CreateSalesTaxCodeDao()
        {
            return new NHibernateSalesTaxCodeDao();
        }

        public IShippingMethodDao CreateShippingMethodDao()
        {
            return new NHibernateShippingMethodDao();
        }

        public ITermsDao CreateTermsDao()
        {
            return new NHibernateTermsDao();
        }

        public IToDoDao CreateToDoDao()
        {
            return new NHibernateToDoDao();
        }

        public IUnitOfMeasureDao CreateUnitOfMeasureDao()
        {
            // NHibernateUnitOfMeasureDao opens a new session inside each of its methods, so the
            // object returned here keeps no session between calls.
            return new NHibernateUnitOfMeasureDao();
        }

        public IUserDao CreateUserDao()
        {
            return new NHibernateUserDao();
        }

        public IVehicleDao CreateVehicleDao()
        {
            return new NHibernateVehicleDao();
        }

        public IVendorDao CreateVendorDao()
        {
            return new NHibernateVendorDao();
        }

        public IVendorTypeDao CreateVendorTypeDao()
        {
            return new NHibernateVendorTypeDao();
        }

        public IWorkersCompensationDao CreateWorkersCompensationDao()
        {
            return new NHibernateWorkersCompensationDao();
        }
    }
}

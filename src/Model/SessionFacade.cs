/*
 * Gives the rest of the program one static entry point for saving, loading and listing model
 * entities. Every method resolves the current factory with DaoFactory.GetDaoFactory, asks it for
 * the DAO of one entity type and forwards a single call, returning the DAO's result unchanged. The
 * methods fall into three groups: SaveOrUpdate writes, single lookups by key, code or credentials,
 * and list queries. The class keeps no fields, so calls share no state here and may come in any
 * order; UserListForm, for one, reloads its list through FindAllUsers.
 */
namespace Miming.Model
{
	using System.Collections.Generic;
	using Miming.Model.Dao;

	public class SessionFacade
	{
		/// <summary>
		/// Every member is static, so creating an instance gives nothing extra and is not needed
		/// before any call.
		/// </summary>
		public SessionFacade()
		{
		}

		/// <summary>
		/// Save and update share one call, so the same method serves new and existing modules;
		/// which path is taken, and what happens on a null argument, is left entirely to the DAO.
		/// </summary>
		public static void SaveOrUpdateModule(Module m)
		{
			// The factory and the DAO are obtained afresh on each call and never cached in this
			// class, and the same pattern holds for every method below.
			DaoFactory.GetDaoFactory().CreateModuleDao().SaveOrUpdate(m);
		}

		public static void SaveOrUpdateShippingMethod(ShippingMethod m)
		{
			DaoFactory.GetDaoFactory().CreateShippingMethodDao().SaveOrUpdate(m);
		}

		public static void SaveOrUpdateOtherName(OtherName o)
		{
			DaoFactory.GetDaoFactory().CreateOtherNameDao().SaveOrUpdate(o);
		}

		public static void SaveOrUpdateVehicle(Vehicle v)
		{
			DaoFactory.GetDaoFactory().CreateVehicleDao().SaveOrUpdate(v);
		}

		public static void SaveOrUpdateToDo(ToDo t)
		{
			DaoFactory.GetDaoFactory().CreateToDoDao().SaveOrUpdate(t);
		}

		public static void SaveOrUpdateEmployee(Employee e)
		{
			DaoFactory.GetDaoFactory().CreateEmployeeDao().SaveOrUpdate(e);
		}

		/// <summary>
		/// Nothing here groups two calls into one unit; saving an order and, say, its customer are
		/// two separate DAO calls with no shared transaction in this class.
		/// </summary>
		public static void SaveOrUpdateSalesOrder(SalesOrder o)
		{
			DaoFactory.GetDaoFactory().CreateSalesOrderDao().SaveOrUpdate(o);
		}

		public static void SaveOrUpdateWorkersCompensation(WorkersCompensation w)
		{
			DaoFactory.GetDaoFactory().CreateWorkersCompensationDao().SaveOrUpdate(w);
		}

		public static void SaveOrUpdateAccount(Account a)
		{
			DaoFactory.GetDaoFactory().CreateAccountDao().SaveOrUpdate(a);
		}

		public static void SaveOrUpdateBill(Bill b)
		{
			DaoFactory.GetDaoFactory().CreateBillDao().SaveOrUpdate(b);
		}

		public static void SaveOrUpdateCustomerMessage(CustomerMessage c)
		{
			DaoFactory.GetDaoFactory().CreateCustomerMessageDao().SaveOrUpdate(c);
		}

		public static void SaveOrUpdateJobType(JobType t)
		{
			DaoFactory.GetDaoFactory().CreateJobTypeDao().SaveOrUpdate(t);
		}

		public static void SaveOrUpdateCustomer(Customer c)
		{
			DaoFactory.GetDaoFactory().CreateCustomerDao().SaveOrUpdate(c);
		}

		public static void SaveOrUpdateCustomerType(CustomerType t)
		{
			DaoFactory.GetDaoFactory().CreateCustomerTypeDao().SaveOrUpdate(t);
		}

		public static void SaveOrUpdatePriceLevel(PriceLevel l)
		{
			DaoFactory.GetDaoFactory().CreatePriceLevelDao().SaveOrUpdate(l);
		}

		public static void SaveOrUpdatePaymentMethod(PaymentMethod m)
		{
			DaoFactory.GetDaoFactory().CreatePaymentMethodDao().SaveOrUpdate(m);
		}

		public static void SaveOrUpdateClass(Class c)
		{
			DaoFactory.GetDaoFactory().CreateClassDao().SaveOrUpdate(c);
		}

		public static void SaveOrUpdateTerms(Terms t)
		{
			DaoFactory.GetDaoFactory().CreateTermsDao().SaveOrUpdate(t);
		}

		public static void SaveOrUpdateVendorType(VendorType t)
		{
			DaoFactory.GetDaoFactory().CreateVendorTypeDao().SaveOrUpdate(t);
		}

		public static void SaveOrUpdateBillingRateLevel(BillingRateLevel l)
		{
			DaoFactory.GetDaoFactory().CreateBillingRateLevelDao().SaveOrUpdate(l);
		}

		public static void SaveOrUpdateSalesTaxCode(SalesTaxCode t)
		{
			DaoFactory.GetDaoFactory().CreateSalesTaxCodeDao().SaveOrUpdate(t);
		}

		public static void SaveOrUpdateUnitOfMeasure(UnitOfMeasure u)
		{
			DaoFactory.GetDaoFactory().CreateUnitOfMeasureDao().SaveOrUpdate(u);
		}

		public static void SaveOrUpdateItem(Item i)
		{
			DaoFactory.GetDaoFactory().CreateItemDao().SaveOrUpdate(i);
		}

		public static void SaveOrUpdateItemReceipt(ItemReceipt r)
		{
			DaoFactory.GetDaoFactory().CreateItemReceiptDao().SaveOrUpdate(r);
		}

		public static void SaveOrUpdateVendor(Vendor v)
		{
			DaoFactory.GetDaoFactory().CreateVendorDao().SaveOrUpdate(v);
		}

		public static void SaveOrUpdateCompany(Company c)
		{
			DaoFactory.GetDaoFactory().CreateCompanyDao().SaveOrUpdate(c);
		}

		public static void SaveOrUpdatePurchaseOrder(PurchaseOrder o)
		{
			DaoFactory.GetDaoFactory().CreatePurchaseOrderDao().SaveOrUpdate(o);
		}

		/// <summary>
		/// Writes the User that UserListForm later lists by name through FindAllUsers.
		/// </summary>
		public static void SaveOrUpdateUser(User u)
		{
			DaoFactory.GetDaoFactory().CreateUserDao().SaveOrUpdate(u);
		}

		/// <summary>
		/// Each ByPk wrapper passes the integer key through unchecked, so zero, negative or unknown
		/// keys produce whatever the DAO returns or throws.
		/// </summary>
		public static BillingRateLevel ReadBillingRateLevelByPk(int id)
		{
			return DaoFactory.GetDaoFactory().CreateBillingRateLevelDao().ReadByPk(id);
		}

		public static Class ReadClassByPk(int id)
		{
			return DaoFactory.GetDaoFactory().CreateClassDao().ReadByPk(id);
		}

		public static Terms ReadTermsByPk(int id)
		{
			return DaoFactory.GetDaoFactory().CreateTermsDao().ReadByPk(id);
		}

		public static SalesTaxCode ReadSalesTaxCodeByPk(int id)
		{
			return DaoFactory.GetDaoFactory().CreateSalesTaxCodeDao().ReadByPk(id);
		}

		public static Item ReadItemByPk(int id)
		{
			return DaoFactory.GetDaoFactory().CreateItemDao().ReadByPk(id);
		}

		public static Customer ReadCustomerByPk(int id)
		{
			return DaoFactory.GetDaoFactory().CreateCustomerDao().ReadByPk(id);
		}

		/// <summary>
		/// Both strings go to the DAO as given, with no trimming, hashing or null check here, so
		/// the matching rules for name and password live entirely in the DAO.
		/// </summary>
		public static User ReadUserByNameAndPassword(string name, string password)
		{
			return DaoFactory.GetDaoFactory().CreateUserDao().ReadByNameAndPassword(name, password);
		}

		public static Company ReadCompanyByPk(int id)
		{
			return DaoFactory.GetDaoFactory().CreateCompanyDao().ReadByPk(id);
		}

		/// <summary>
		/// Looks up by code and returns a single Module, unlike FindItemsByCode, which returns a
		/// list.
		/// </summary>
		public static Module ReadModuleByCode(string code)
		{
			return DaoFactory.GetDaoFactory().CreateModuleDao().ReadByCode(code);
		}

		/// <summary>
		/// Each FindAll wrapper returns the DAO's list directly and adds no sorting or filtering,
		/// so order and contents are decided by the DAO.
		/// </summary>
		public static IList< WorkersCompensation > FindAllWorkersCompensations()
		{
			return DaoFactory.GetDaoFactory().CreateWorkersCompensationDao().FindAll();
		}

		public static IList< PurchaseOrder > FindAllPurchaseOrders()
		{
			return DaoFactory.GetDaoFactory().CreatePurchaseOrderDao().FindAll();
		}


		public static IList<BillingRateLevel> FindAllBillingRateLevels()
		{
			return DaoFactory.GetDaoFactory().CreateBillingRateLevelDao().FindAll();
		}
		
		public static IList< OtherName > FindAllOtherNames()
		{
			return DaoFactory.GetDaoFactory().CreateOtherNameDao().FindAll();
		}

		public static IList< CustomerMessage > FindAllCustomerMessages()
		{
			return DaoFactory.GetDaoFactory().CreateCustomerMessageDao().FindAll();
		}

		public static IList< Vehicle > FindAllVehicles()
		{
			return DaoFactory.GetDaoFactory().CreateVehicleDao().FindAll();
		}

		public static IList<PriceLevel> FindAllPriceLevels()
		{
			return DaoFactory.GetDaoFactory().CreatePriceLevelDao().FindAll();
		}

		public static IList<Terms> FindAllTerms()
		{
			return DaoFactory.GetDaoFactory().CreateTermsDao().FindAll();
		}

		public static IList<Vendor> FindAllVendors()
		{
			return DaoFactory.GetDaoFactory().CreateVendorDao().FindAll();
		}

		public static IList<Item> FindAllItems()
		{
			return DaoFactory.GetDaoFactory().CreateItemDao().FindAll();
		}

		public static IList<ToDo> FindAllToDos()
		{
			return DaoFactory.GetDaoFactory().CreateToDoDao().FindAll();
		}

		/// <summary>
		/// Returns an IList, so callers must handle zero or several Items for one code rather than
		/// a single match.
		/// </summary>
		public static IList<Item> FindItemsByCode(string code)
		{
			return DaoFactory.GetDaoFactory().CreateItemDao().FindByCode(code);
		}

		public static IList<Customer> FindAllCustomers()
		{
			return DaoFactory.GetDaoFactory().CreateCustomerDao().FindAll();
		}

		public static IList<ShippingMethod> FindAllShippingMethods()
		{
			return DaoFactory.GetDaoFactory().CreateShippingMethodDao().FindAll();
		}

		public static IList<PaymentMethod> FindAllPaymentMethods()
		{
			return DaoFactory.GetDaoFactory().CreatePaymentMethodDao().FindAll();
		}

		public static IList<Class> FindAllClasses()
		{
			return DaoFactory.GetDaoFactory().CreateClassDao().FindAll();
		}

		public static IList<CustomerType> FindAllCustomerTypes()
		{
			return DaoFactory.GetDaoFactory().CreateCustomerTypeDao().FindAll();
		}

		public static IList<Employee> FindAllEmployees()
		{
			return DaoFactory.GetDaoFactory().CreateEmployeeDao().FindAll();
		}

		/// <summary>
		/// UserListForm assigns this result to its Model on activation and after adding a user, and
		/// its OnModelChanged casts Model to IList&lt;User&gt;, so this return type must stay an
		/// IList&lt;User&gt;.
		/// </summary>
		public static IList<User> FindAllUsers()
		{
			return DaoFactory.GetDaoFactory().CreateUserDao().FindAll();
		}

		public static IList<JobType> FindAllJobTypes()
		{
			return DaoFactory.GetDaoFactory().CreateJobTypeDao().FindAll();
		}

		public static IList<Account> FindAllAccounts()
		{
			return DaoFactory.GetDaoFactory().CreateAccountDao().FindAll();
		}

		/// <summary>
		/// As with the other list queries, an empty table comes back as whatever the DAO yields for
		/// no rows; this wrapper does not turn null into an empty list.
		/// </summary>
		public static IList<SalesTaxCode> FindAllSalesTaxCodes()
		{
			return DaoFactory.GetDaoFactory().CreateSalesTaxCodeDao().FindAll();
		}

		public static IList<VendorType> FindAllVendorTypes()
		{
			return DaoFactory.GetDaoFactory().CreateVendorTypeDao().FindAll();
		}
	}
}

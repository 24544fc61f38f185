/*
 * Runs the data layer against a real database, mostly through SessionFacade and in places through
 * the DAOs from DaoFactory. Each test saves records, clears the shared session so that nothing is
 * answered from its cache, then reads the records back and compares what the database returned.
 * The tests cover saving and listing every record type, updating, reading by key and deleting,
 * lookups by name and password, by part of an item code and by module code, the line order of
 * documents, and references between records. Test parallelization is turned off because all tests
 * go through one shared session.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Miming.Model;
using Miming.Model.Dao;
using Xunit;

// NHibernateHelper hands every caller one shared session, which is not thread-safe.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Miming.Tests
{
    /// <summary>
    /// What the data layer does through SessionFacade, against the tests' MariaDB database. Each
    /// read-back clears the shared session first, so that it shows what the database holds.
    /// </summary>
    public class PersistenceTests
    {
        /// <summary>
        /// Empties the shared session's cache, so the next query goes to the database instead of
        /// handing back the objects still held from the save. The screen tests call it as well.
        /// </summary>
        internal static void ClearSession()
        {
            NHibernateHelper.OpenSession().Clear();
        }

        /// <summary>
        /// Saves a record and returns it, so that a record can be created, saved and kept in a
        /// variable in one expression.
        /// </summary>
        private static T Saved<T>(T record, Action<T> save)
        {
            save(record);
            return record;
        }

        /// <summary>
        /// Round trip for one record type: the save must fill in a nonzero id, and after the
        /// session is cleared the full list must hold a record with that id. The id selector is
        /// passed in because the record types share no common base.
        /// </summary>
        private static void SavedAndListed<T>(T record, Action<T> save, Func<IList<T>> findAll, Func<T, int> id)
        {
            save(record);
            // An id of 0 means the save did not assign one.
            Assert.NotEqual(0, id(record));
            ClearSession();
            // Records are matched by id, not by reference, because after the clear the listed
            // objects are fresh instances.
            Assert.Contains(findAll(), listed => id(listed) == id(record));
        }

        [Fact]
        public void EveryKindOfRecordIsSavedAndListed()
        {
            // For Bill, Company, ItemReceipt, Module, SalesOrder and UnitOfMeasure the list is
            // read through a DAO from the factory rather than a SessionFacade finder.
            DaoFactory daos = DaoFactory.GetDaoFactory();
            SavedAndListed(new Account(), SessionFacade.SaveOrUpdateAccount, SessionFacade.FindAllAccounts, r => r.Id);
            SavedAndListed(new Bill(), SessionFacade.SaveOrUpdateBill, daos.CreateBillDao().FindAll, r => r.Id);
            SavedAndListed(new BillingRateLevel(), SessionFacade.SaveOrUpdateBillingRateLevel, SessionFacade.FindAllBillingRateLevels, r => r.Id);
            SavedAndListed(new Class(), SessionFacade.SaveOrUpdateClass, SessionFacade.FindAllClasses, r => r.Id);
            SavedAndListed(new Company(), SessionFacade.SaveOrUpdateCompany, daos.CreateCompanyDao().FindAll, r => r.Id);
            SavedAndListed(new Customer(), SessionFacade.SaveOrUpdateCustomer, SessionFacade.FindAllCustomers, r => r.Id);
            SavedAndListed(new CustomerMessage(), SessionFacade.SaveOrUpdateCustomerMessage, SessionFacade.FindAllCustomerMessages, r => r.Id);
            SavedAndListed(new CustomerType(), SessionFacade.SaveOrUpdateCustomerType, SessionFacade.FindAllCustomerTypes, r => r.Id);
            SavedAndListed(new Employee(), SessionFacade.SaveOrUpdateEmployee, SessionFacade.FindAllEmployees, r => r.Id);
            SavedAndListed(new Item(), SessionFacade.SaveOrUpdateItem, SessionFacade.FindAllItems, r => r.Id);
            SavedAndListed(new ItemReceipt(), SessionFacade.SaveOrUpdateItemReceipt, daos.CreateItemReceiptDao().FindAll, r => r.Id);
            SavedAndListed(new JobType(), SessionFacade.SaveOrUpdateJobType, SessionFacade.FindAllJobTypes, r => r.Id);
            SavedAndListed(new Module(), SessionFacade.SaveOrUpdateModule, daos.CreateModuleDao().FindAll, r => r.Id);
            SavedAndListed(new OtherName(), SessionFacade.SaveOrUpdateOtherName, SessionFacade.FindAllOtherNames, r => r.Id);
            SavedAndListed(new PaymentMethod(), SessionFacade.SaveOrUpdatePaymentMethod, SessionFacade.FindAllPaymentMethods, r => r.Id);
            SavedAndListed(new PriceLevel(), SessionFacade.SaveOrUpdatePriceLevel, SessionFacade.FindAllPriceLevels, r => r.Id);
            SavedAndListed(new PurchaseOrder(), SessionFacade.SaveOrUpdatePurchaseOrder, SessionFacade.FindAllPurchaseOrders, r => r.Id);
            SavedAndListed(new SalesOrder(), SessionFacade.SaveOrUpdateSalesOrder, daos.CreateSalesOrderDao().FindAll, r => r.Id);
            SavedAndListed(new SalesTaxCode(), SessionFacade.SaveOrUpdateSalesTaxCode, SessionFacade.FindAllSalesTaxCodes, r => r.Id);
            SavedAndListed(new ShippingMethod(), SessionFacade.SaveOrUpdateShippingMethod, SessionFacade.FindAllShippingMethods, r => r.Id);
            SavedAndListed(new Terms(), SessionFacade.SaveOrUpdateTerms, SessionFacade.FindAllTerms, r => r.Id);
            SavedAndListed(new ToDo(), SessionFacade.SaveOrUpdateToDo, SessionFacade.FindAllToDos, r => r.Id);
            SavedAndListed(new UnitOfMeasure(), SessionFacade.SaveOrUpdateUnitOfMeasure, daos.CreateUnitOfMeasureDao().FindAll, r => r.Id);
            SavedAndListed(new User { Name = "listed" }, SessionFacade.SaveOrUpdateUser, SessionFacade.FindAllUsers, r => r.Id);
            SavedAndListed(new Vehicle(), SessionFacade.SaveOrUpdateVehicle, SessionFacade.FindAllVehicles, r => r.Id);
            SavedAndListed(new Vendor(), SessionFacade.SaveOrUpdateVendor, SessionFacade.FindAllVendors, r => r.Id);
            SavedAndListed(new VendorType(), SessionFacade.SaveOrUpdateVendorType, SessionFacade.FindAllVendorTypes, r => r.Id);
            SavedAndListed(new WorkersCompensation(), SessionFacade.SaveOrUpdateWorkersCompensation, SessionFacade.FindAllWorkersCompensations, r => r.Id);
        }

        [Fact]
        public void RecordIsUpdatedReadByIdAndDeleted()
        {
            // The same object is saved twice, so the second SaveOrUpdate has to update the
            // existing row rather than insert a new one.
            Item item = Saved(new Item { PartNumber = "UPDATE-1" }, SessionFacade.SaveOrUpdateItem);
            item.PartNumber = "UPDATE-2";
            SessionFacade.SaveOrUpdateItem(item);
            ClearSession();

            // Reading by key after the clear shows the changed part number reached the database.
            Item read = SessionFacade.ReadItemByPk(item.Id);
            Assert.Equal("UPDATE-2", read.PartNumber);
            // The record is deleted through the item DAO, and the session is cleared again before
            // the list is checked.
            DaoFactory.GetDaoFactory().CreateItemDao().Delete(read);
            ClearSession();
            Assert.DoesNotContain(SessionFacade.FindAllItems(), i => i.Id == item.Id);
        }

        [Fact]
        public void UserIsFoundByNameAndPasswordTogether()
        {
            User user = Saved(new User { Name = "login", Pass = "secret" }, SessionFacade.SaveOrUpdateUser);
            ClearSession();

            // Name and password together find the saved user.
            Assert.Equal(user.Id, SessionFacade.ReadUserByNameAndPassword("login", "secret").Id);
            // A wrong password gives null rather than an exception.
            Assert.Null(SessionFacade.ReadUserByNameAndPassword("login", "wrong"));
            // A password that differs only in letter case also gives null, so the comparison is
            // case-sensitive.
            Assert.Null(SessionFacade.ReadUserByNameAndPassword("login", "Secret"));
        }

        [Fact]
        public void ItemsAreFoundByAPartOfTheirCode()
        {
            // ZQ-100 starts with the search text, AZQ-2 holds it in the middle, and QZ-3 does not
            // hold it at all.
            foreach (string code in new[] { "ZQ-100", "AZQ-2", "QZ-3" })
            {
                SessionFacade.SaveOrUpdateItem(new Item { PartNumber = code });
            }
            ClearSession();

            // Both codes that hold ZQ- anywhere are found and QZ-3 is not. Results are sorted
            // first, because the test does not rely on the order of the query.
            Assert.Equal(new[] { "AZQ-2", "ZQ-100" },
                SessionFacade.FindItemsByCode("ZQ-").Select(i => i.PartNumber).OrderBy(c => c));
        }

        [Fact]
        public void ModuleIsReadByCodeWithItsPrivileges()
        {
            // The privileges are added in memory before the single save of the module.
            Module module = new Module { Code = "SALES", Name = "Sales" };
            module.AddPrivilege(new Privilege("Read", "read"));
            module.AddPrivilege(new Privilege("Write", "write"));
            SessionFacade.SaveOrUpdateModule(module);
            ClearSession();

            // Reading by code returns the privileges in the order they were added, each pointing
            // back to the module that was read.
            Module read = SessionFacade.ReadModuleByCode("SALES");
            Assert.Equal(new[] { "Read:read", "Write:write" }, read.Privileges.Select(p => p.Name + ":" + p.Command));
            Assert.All(read.Privileges, p => Assert.Same(read, p.Module));
            // An unknown code gives null.
            Assert.Null(SessionFacade.ReadModuleByCode("NO-SUCH-CODE"));
        }

        [Fact]
        public void DocumentsKeepTheirLinesNewestFirst()
        {
            // Two saved items with costs 2.5 and 10, referred to by the document lines below.
            Item first = Saved(new Item { PartNumber = "LINE-1", Cost = 2.5 }, SessionFacade.SaveOrUpdateItem);
            Item second = Saved(new Item { PartNumber = "LINE-2", Cost = 10 }, SessionFacade.SaveOrUpdateItem);
            DaoFactory daos = DaoFactory.GetDaoFactory();

            Bill bill = new Bill();
            // The first bill line takes the item's cost of 2.5, so 4 × 2.5 = 10. The second line
            // has no item and is given a cost of 7, so 3 × 7 = 21.
            bill.AddItem(new BillItem { Item = first, Quantity = 4 });
            bill.AddItem(new BillItem { Cost = 7, Quantity = 3 });
            SessionFacade.SaveOrUpdateBill(bill);
            PurchaseOrder order = new PurchaseOrder();
            // The purchase order uses the same numbers through Rate: 4 × 2.5 = 10 and 3 × 7 = 21.
            order.AddItem(new PurchaseOrderItem(first, 4));
            order.AddItem(new PurchaseOrderItem { Rate = 7, Quantity = 3 });
            SessionFacade.SaveOrUpdatePurchaseOrder(order);
            SalesOrder sale = new SalesOrder();
            sale.AddItem(new SalesOrderItem(first, 4));
            sale.AddItem(new SalesOrderItem(second, 3));
            SessionFacade.SaveOrUpdateSalesOrder(sale);
            ItemReceipt receipt = new ItemReceipt();
            // Receipt lines get their cost set explicitly, because these lines do not take it from
            // the item: 4 × 2.5 = 10 and 3 × 7 = 21.
            receipt.AddItem(new ItemReceiptItem(first, 4) { Cost = 2.5 });
            receipt.AddItem(new ItemReceiptItem(second, 3) { Cost = 7 });
            SessionFacade.SaveOrUpdateItemReceipt(receipt);
            ClearSession();

            // After the round trip each document still lists its newest line first, so the 21 line
            // comes before the 10 line.
            Assert.Equal(new[] { (21.0, 3.0, 7.0), (10.0, 4.0, 2.5) },
                daos.CreateBillDao().ReadByPk(bill.Id).Items.Select(l => (l.Amount, l.Quantity, l.Cost)));
            Assert.Equal(new[] { (21.0, 3.0, 7.0), (10.0, 4.0, 2.5) },
                daos.CreatePurchaseOrderDao().ReadByPk(order.Id).Items.Select(l => (l.Amount, l.Quantity, l.Rate)));
            // Sales order lines come back with their items loaded, LINE-2, which was added last,
            // first.
            Assert.Equal(new[] { ("LINE-2", 3.0), ("LINE-1", 4.0) },
                daos.CreateSalesOrderDao().ReadByPk(sale.Id).Items.Select(l => (l.Item.PartNumber, l.Quantity)));
            Assert.Equal(new[] { ("LINE-2", 21.0), ("LINE-1", 10.0) },
                daos.CreateItemReceiptDao().ReadByPk(receipt.Id).Items.Select(l => (l.Item.PartNumber, l.Amount)));
        }

        [Fact]
        public void RecordsKeepWhatTheyReferTo()
        {
            // Three distinct dates, used to check that each JobInfo date comes back into its own
            // field.
            DateTime start = new DateTime(2026, 3, 1), projected = new DateTime(2026, 6, 1), end = new DateTime(2026, 7, 1);
            // The referenced records are saved first, so that they have ids before the records
            // that point at them are saved.
            Terms terms = Saved(new Terms(), SessionFacade.SaveOrUpdateTerms);
            PriceLevel level = Saved(new PriceLevel(), SessionFacade.SaveOrUpdatePriceLevel);
            SalesTaxCode taxCode = Saved(new SalesTaxCode(), SessionFacade.SaveOrUpdateSalesTaxCode);
            CustomerType customerType = Saved(new CustomerType(), SessionFacade.SaveOrUpdateCustomerType);
            BillingRateLevel rateLevel = Saved(new BillingRateLevel(), SessionFacade.SaveOrUpdateBillingRateLevel);
            WorkersCompensation compensation = Saved(new WorkersCompensation { Code = "WC-1" }, SessionFacade.SaveOrUpdateWorkersCompensation);
            Account parent = Saved(new Account { Name = "Assets" }, SessionFacade.SaveOrUpdateAccount);
            // The child account refers to the parent account saved just before it.
            Account account = Saved(new Account { Name = "Bank", Parent = parent }, SessionFacade.SaveOrUpdateAccount);
            Customer customer = Saved(new Customer
            {
                Name = "Acme", Terms = terms, PriceLevel = level, TaxCode = taxCode, CustomerType = customerType,
                JobInfo = new JobInfo(2, start, projected, end, "Roof")
            }, SessionFacade.SaveOrUpdateCustomer);
            Vendor vendor = Saved(new Vendor
            {
                Name = "Supplies", Terms = terms, BillingRateLevel = rateLevel, AccountPrefill1 = account, AccountPrefill3 = parent
            }, SessionFacade.SaveOrUpdateVendor);
            Employee employee = Saved(new Employee { BillingRateLevel = rateLevel, WorkersCompensation = compensation },
                SessionFacade.SaveOrUpdateEmployee);
            ClearSession();

            DaoFactory daos = DaoFactory.GetDaoFactory();
            Customer c = SessionFacade.ReadCustomerByPk(customer.Id);
            // Each reference comes back pointing at the same row it was saved with.
            Assert.Equal(new[] { terms.Id, level.Id, taxCode.Id, customerType.Id },
                new[] { c.Terms.Id, c.PriceLevel.Id, c.TaxCode.Id, c.CustomerType.Id });
            // JobInfo is stored as part of the customer, and all five of its values come back
            // unchanged.
            Assert.Equal((2, start, projected, end, "Roof"),
                (c.JobInfo.Status, c.JobInfo.StartDate, c.JobInfo.ProjectedEnd, c.JobInfo.EndDate, c.JobInfo.Description));
            Vendor v = daos.CreateVendorDao().ReadByPk(vendor.Id);
            Assert.Equal(new[] { terms.Id, rateLevel.Id, account.Id, parent.Id },
                new[] { v.Terms.Id, v.BillingRateLevel.Id, v.AccountPrefill1.Id, v.AccountPrefill3.Id });
            // The second prefill account was never set and stays null after the round trip.
            Assert.Null(v.AccountPrefill2);
            Employee e = daos.CreateEmployeeDao().ReadByPk(employee.Id);
            Assert.Equal(rateLevel.Id, e.BillingRateLevel.Id);
            // Reading Code, not just the id, shows that the referenced worker's compensation
            // record itself was loaded.
            Assert.Equal("WC-1", e.WorkersCompensation.Code);
            // The account's parent is loaded through the account DAO and keeps its name.
            Assert.Equal("Assets", daos.CreateAccountDao().ReadByPk(account.Id).Parent.Name);
        }
    }
}

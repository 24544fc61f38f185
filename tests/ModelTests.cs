/*
 * Checks the in-memory rules of the model without a database: the four document types Bill,
 * PurchaseOrder, SalesOrder and ItemReceipt put each new line in front of the old ones, link it
 * back to its document and raise ItemAdded once per line, while Module appends privileges at the
 * end. The line tests trace how a line's amount follows from its quantity and from either the
 * item's cost or a cost given by the caller. The last test checks that Observable calls Update on
 * each registered observer.
 */
using System.Collections.Generic;
using Miming.Model;
using Xunit;

namespace Miming.Tests
{
    /// <summary>
    /// The rules of the model that the data layer and the screens rest on.
    /// </summary>
    public class ModelTests
    {
        [Fact]
        public void BillAddsLinesNewestFirst()
        {
            Bill bill = new Bill();
            int raised = 0;
            bill.ItemAdded += delegate { raised++; };
            BillItem first = new BillItem(), second = new BillItem();
            bill.AddItem(first);
            bill.AddItem(second);

            // The later line comes first in Items, so AddItem places a new line at the front
            // rather than the end.
            Assert.Equal(new[] { second, first }, bill.Items);
            // AddItem also sets the line's back-reference to its document.
            Assert.Same(bill, first.Bill);
            // One event per added line, so two adds give a count of 2.
            Assert.Equal(2, raised);
        }

        [Fact]
        public void PurchaseOrderAddsLinesNewestFirst()
        {
            PurchaseOrder order = new PurchaseOrder();
            int raised = 0;
            order.ItemAdded += delegate { raised++; };
            PurchaseOrderItem first = new PurchaseOrderItem(), second = new PurchaseOrderItem();
            order.AddItem(first);
            order.AddItem(second);

            Assert.Equal(new[] { second, first }, order.Items);
            Assert.Same(order, first.Order);
            Assert.Equal(2, raised);
        }

        [Fact]
        public void SalesOrderAddsLinesNewestFirst()
        {
            SalesOrder order = new SalesOrder();
            int raised = 0;
            order.ItemAdded += delegate { raised++; };
            SalesOrderItem first = new SalesOrderItem(), second = new SalesOrderItem();
            order.AddItem(first);
            order.AddItem(second);

            Assert.Equal(new[] { second, first }, order.Items);
            Assert.Same(order, first.Order);
            Assert.Equal(2, raised);
        }

        [Fact]
        public void ItemReceiptAddsLinesNewestFirst()
        {
            ItemReceipt receipt = new ItemReceipt();
            int raised = 0;
            receipt.ItemAdded += delegate { raised++; };
            ItemReceiptItem first = new ItemReceiptItem(), second = new ItemReceiptItem();
            receipt.AddItem(first);
            receipt.AddItem(second);

            Assert.Equal(new[] { second, first }, receipt.Items);
            Assert.Same(receipt, first.Receipt);
            Assert.Equal(2, raised);
        }

        [Fact]
        public void ModuleAppendsPrivilegesInOrder()
        {
            Module module = new Module();
            int raised = 0;
            module.PrivilegeAdded += delegate { raised++; };
            Privilege read = new Privilege("Read", "read"), write = new Privilege("Write", "write");
            module.AddPrivilege(read);
            module.AddPrivilege(write);

            // Unlike the document lines, privileges keep the order they were added in.
            Assert.Equal(new[] { read, write }, module.Privileges);
            Assert.Same(module, write.Module);
            Assert.Equal(2, raised);
        }

        [Fact]
        public void BillLineTakesTheItemCost()
        {
            // The line takes its cost from the item, and its amount is cost times quantity: 12.5 ×
            // 4 = 50.
            BillItem line = new BillItem(new Item { Cost = 12.5 }, 4);
            Assert.Equal(12.5, line.Cost);
            Assert.Equal(50, line.Amount);

            // Assigning another item takes that item's cost again, so the amount becomes 2 × 4 =
            // 8.
            line.Item = new Item { Cost = 2 };
            Assert.Equal(2, line.Cost);
            Assert.Equal(8, line.Amount);
        }

        [Fact]
        public void PurchaseOrderLineTakesTheItemCostAsItsRate()
        {
            // Here the item's cost becomes the line's Rate: 12.5 × 3 = 37.5.
            PurchaseOrderItem line = new PurchaseOrderItem(new Item { Cost = 12.5 }, 3);
            Assert.Equal(37.5, line.Amount);

            // A new item replaces the rate, giving 2 × 3 = 6.
            line.Item = new Item { Cost = 2 };
            Assert.Equal(2, line.Rate);
            Assert.Equal(6, line.Amount);
        }

        [Fact]
        public void ItemReceiptLineLeavesItsCostToTheCaller()
        {
            ItemReceiptItem line = new ItemReceiptItem(new Item { Cost = 12.5 }, 3);
            // The item's cost of 12.5 is not copied into this line, so with a cost of 0 the amount
            // is 0.
            Assert.Equal(0, line.Amount);

            // Once a cost is given, the amount follows it: 2.5 × 3 = 7.5.
            line.Cost = 2.5;
            Assert.Equal(7.5, line.Amount);
        }

        /// <summary>
        /// Test observer that keeps, in call order, every observable passed to Update.
        /// </summary>
        private class Recorder : IObserver
        {
            public readonly List<Observable> Seen = new List<Observable>();

            public void Update(Observable o)
            {
                Seen.Add(o);
            }
        }

        [Fact]
        public void ObservableUpdatesEachObserver()
        {
            Observable observable = new Observable();
            Recorder first = new Recorder(), second = new Recorder();
            observable.Observers.Add(first);
            observable.Observers.Add(second);
            // Both observers are registered before the single notification.
            observable.NotifyObservers();

            // Each observer got exactly one call, carrying the observable itself.
            Assert.Equal(new[] { observable }, first.Seen);
            Assert.Equal(new[] { observable }, second.Seen);
        }
    }
}

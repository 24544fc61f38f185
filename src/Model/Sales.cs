/*
 * Sales-order data model: a SalesOrder holds header fields and a list of SalesOrderItem lines, and
 * each line points back to its order. AddItem is what links a line in: it sets the line's Order,
 * puts the line at the front of the list and raises ItemAdded for listeners.
 */
using System;
using System.Collections.Generic;

namespace Miming.Model
{
    public class SalesOrder
    {
        private int id;

        public virtual int Id
        {
          get { return this.id; }
          set { this.id = value; }
        }

        private string memo;

        public virtual string Memo
        {
          get { return this.memo; }
          set { this.memo = value; }
        }

        private Customer customer;

        public virtual Customer Customer
        {
            get { return customer; }
            set { customer = value; }
        }

        /// <summary>
        /// Set when the object is constructed, so a new order carries its creation time unless Date
        /// is assigned.
        /// </summary>
        DateTime date = DateTime.Now;

        public virtual DateTime Date
        {
            get { return date; }
            set { date = value; }
        }

        private Class _class;

        public virtual Class Class
        {
            get { return _class; }
            set { _class = value; }
        }

        private string sONo;

        public virtual string SONo
        {
          get { return this.sONo; }
          set { this.sONo = value; }
        }

        private string pONo;

        public virtual string PONo
        {
          get { return this.pONo; }
          set { this.pONo = value; }
        }

        private string nameAddress;

        public virtual string NameAddress
        {
            get { return nameAddress; }
            set { nameAddress = value; }
        }

        private string shipTo;

        public virtual string ShipTo
        {
            get { return shipTo; }
            set { shipTo = value; }
        }

        private CustomerMessage customerMessage;

        public virtual CustomerMessage CustomerMessage
        {
            get { return customerMessage; }
            set { customerMessage = value; }
        }

        private Item taxItem;

        public virtual Item TaxItem
        {
          get { return this.taxItem; }
          set { this.taxItem = value; }
        }

        private SalesTaxCode customerTaxCode;

        public virtual SalesTaxCode CustomerTaxCode
        {
            get { return customerTaxCode; }
            set { customerTaxCode = value; }
        }

        /// <summary>
        /// Starts as an empty list. The setter can replace it, and AddItem inserts into whichever
        /// list is current, so assigning null makes AddItem throw.
        /// </summary>
        IList<SalesOrderItem> items = new List<SalesOrderItem>();

        public virtual IList<SalesOrderItem> Items
        {
            get { return items; }
            set { items = value; }
        }

        /// <summary>
        /// The back-reference is set before insertion, so ItemAdded handlers see a linked line.
        /// Inserting at index 0 keeps the newest line first: adding A then B gives [B, A]. Adding
        /// the same line twice lists it twice.
        /// </summary>
        public virtual void AddItem(SalesOrderItem item)
        {
            item.Order = this;
            items.Insert(0, item);

            // Passes null rather than EventArgs.Empty, so handlers cannot rely on the args.
            OnItemAdded(null);
        }

        #region ItemAdded Event
        protected virtual void OnItemAdded(EventArgs e)
        { if(ItemAdded != null) ItemAdded(this, e); }
        public virtual event EventHandler ItemAdded;
        #endregion
    }

    public class SalesOrderItem
    {
        private Item item;

        public Item Item
        {
            get { return item; }
            set { item = value; }
        }

        private SalesOrder order;

        public SalesOrder Order
        {
            get { return order; }
            set { order = value; }
        }

        private double quantity;

        public double Quantity
        {
            get { return quantity; }
            set { quantity = value; }
        }

        /// <summary>
        /// Leaves Item null and Quantity at 0.
        /// </summary>
        public SalesOrderItem() { }
        /// <summary>
        /// Chains to the two-argument constructor with a quantity of 1.
        /// </summary>
        public SalesOrderItem(Item item) : this(item, 1) { }
        public SalesOrderItem(Item item, double quantity)
        {
            this.item = item;
            this.quantity = quantity;
        }
    }
}

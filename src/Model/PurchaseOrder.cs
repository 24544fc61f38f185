/*
 * Models a purchase order: header fields such as vendor, class, PO number, ship-to text and memo,
 * plus a list of line items. AddItem is the path that keeps both sides linked. It sets the item's
 * Order to this order, inserts the item at the front of the list, then raises ItemAdded. Because
 * of that front insert, the newest line comes first. The date defaults to the moment of
 * construction and the item list starts empty.
 */
using System;
using System.Collections.Generic;

namespace Miming.Model
{
    public class PurchaseOrder
    {
        /// <summary>
        /// Key attribute
        /// </summary>
        private int id;

        /// <summary>
        /// Normal attribute
        /// </summary>
        private DateTime date = DateTime.Now;

        /// <summary>
        /// Normal attribute
        /// </summary>
        private Class _class;

        /// <summary>
        /// Normal attribute
        /// </summary>
        private string pONo;

        /// <summary>
        /// Normal attribute
        /// </summary>
        private string vendorDetails;

        /// <summary>
        /// Normal attribute
        /// </summary>
        private string shipTo;

        /// <summary>
        /// Normal attribute
        /// </summary>
        private string vendorMessage;

        /// <summary>
        /// Normal attribute
        /// </summary>
        private string memo;

        /// <summary>
        /// Reference attribute
        /// </summary>
        private Vendor vendor;

        /// <summary>
        /// Starts empty so AddItem can insert at once; assigning a new list through Items replaces
        /// every line currently held.
        /// </summary>
        private IList<PurchaseOrderItem> items = new List<PurchaseOrderItem>();
        /// <summary>
        /// Free text kept apart from the Vendor reference; nothing here keeps the two in step.
        /// </summary>
        public virtual string VendorDetails
        {
            get { return vendorDetails; }
            set { vendorDetails = value; }
        }

        /// <summary>
        /// Normal attribute
        /// </summary>
        public virtual string ShipTo
        {
            get { return shipTo; }
            set { shipTo = value; }
        }

        /// <summary>
        /// Normal attribute
        /// </summary>
        public virtual string PONo
        {
            get { return pONo; }
            set { pONo = value; }
        }

        /// <summary>
        /// Normal attribute
        /// </summary>
        public virtual string VendorMessage
        {
            get { return vendorMessage; }
            set { vendorMessage = value; }
        }

        /// <summary>
        /// Normal attribute
        /// </summary>
        public virtual string Memo
        {
            get { return memo; }
            set { memo = value; }
        }

        /// <summary>
        /// Reference attribute
        /// </summary>
        public virtual Class Class
        {
            get { return _class; }
            set { _class = value; }
        }
        /// <summary>
        /// Key attribute
        /// </summary>
        public virtual int Id
        {
            get { return id; }
            set { id = value; }
        }

        /// <summary>
        /// Normal attribute
        /// </summary>
        public virtual DateTime Date
        {
            get { return date; }
            set { date = value; }
        }
        public virtual Vendor Vendor
        {
            get { return vendor; }
            set { vendor = value; }
        }
        /// <summary>
        /// Exposes the live list, so lines added to it directly get no Order back-reference and
        /// raise no ItemAdded.
        /// </summary>
        public virtual IList<PurchaseOrderItem> Items
        {
            get { return items; }
            set { items = value; }
        }
        private EventHandler itemAdded;

        protected virtual void OnItemAdded(EventArgs e)
        {
            // Invokes the handlers only if any are subscribed.
            if (itemAdded != null)
                itemAdded(this, e);
        }

        public virtual event EventHandler ItemAdded
        {
            // Synchronized locks this order instance around subscribing and unsubscribing.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add { itemAdded += value; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove { itemAdded -= value; }
        }

        /// <summary>
        /// Leaves the defaults in place: date set to construction time, items empty, every other
        /// reference null.
        /// </summary>
        public PurchaseOrder() { 
        
        }
        public virtual void AddItem(PurchaseOrderItem item)
        {
            // Setting the back-reference first means the line already points at its order when it
            // enters the list.
            item.Order = this;
            // Index 0 puts the newest line first: adding A and then B leaves the list as B, A. On
            // a List this shifts every existing element by one.
            items.Insert(0, item);
            // Raised after the insert with null arguments, so handlers already see the new line in
            // Items.
            OnItemAdded(null);
        }
    }
}

/*
 * Models a dated record tied to a Vendor, with a reference number, a memo and a list of
 * ItemReceiptItem lines. AddItem attaches a line so that the line's Receipt points back here, and
 * it then raises ItemAdded so listeners can react.
 */
using System;
using System.Collections.Generic;

namespace Miming.Model
{
    public class ItemReceipt
    {
        private int id;
        public virtual int Id
        {
            get { return id; }
            set { id = value; }
        }
        public virtual string RefNo
        {
            get { return refNo; }
            set { refNo = value; }
        }
        public virtual string Memo
        {
            get { return memo; }
            set { memo = value; }
        }
        public virtual IList<ItemReceiptItem> Items
        {
            get { return items; }
            set { items = value; }
        }
        private IList<ItemReceiptItem> items = new List<ItemReceiptItem>();
        /// <summary>
        /// Defaults to the moment of construction; a loaded or edited receipt overwrites it through
        /// Date.
        /// </summary>
        private DateTime date = DateTime.Now;
        public virtual DateTime Date
        {
            get { return date; }
            set { date = value; }
        }
        private string refNo;
        private string memo;
        private Vendor vendor;
        public virtual Vendor Vendor
        {
            get { return vendor; }
            set { vendor = value; }
        }
        public ItemReceipt()
        {
        }


        public virtual void AddItem(ItemReceiptItem item)
        {
            item.Receipt = this;
            // Inserting at index 0 keeps the newest line first; if Items was set to null, this
            // throws.
            items.Insert(0, item);
            // Handlers receive null rather than EventArgs.Empty.
            OnItemAdded(null);
        }

        public virtual event EventHandler ItemAdded;
        protected virtual void OnItemAdded(EventArgs e)
        {
            if (ItemAdded != null)
            {
                ItemAdded(this, e);
            }
        }
    }
}

/*
 * Models a vendor bill: vendor, terms, reference number, memo, due and bill dates, a received
 * flag, and a list of line items. Line items enter through AddItem, which links each one back to
 * this bill, puts it at the front of the list and then raises ItemAdded.
 */
using System;
using System.Collections.Generic;

namespace Miming.Model {
    public class Bill {
        private int id;


        /// <summary>
        /// Starts as an empty list; the Items setter swaps in a whole new list, and AddItem then
        /// writes into whichever list is current.
        /// </summary>
        private IList<BillItem> items = new List<BillItem>();
        public virtual IList<BillItem> Items {
            get { return items; }
            set { items = value; }
        }


        /// <summary>
        /// AddItem raises this with null EventArgs, so handlers should use only the sender.
        /// </summary>
        public virtual event EventHandler ItemAdded;


        private Vendor vendor;
        public virtual Vendor Vendor {
            get { return vendor; }
            set { vendor = value; }
        }


        private bool billReceived = false;

        public virtual bool BillReceived {
            get { return billReceived; }
            set { billReceived = value; }
        }

        private string vendorDetails;
        public virtual string VendorDetails {
            get { return vendorDetails; }
            set { vendorDetails = value; }
        }

        private Terms terms;
        public virtual Terms Terms {
            get { return terms; }
            set { terms = value; }
        }


        private string memo;
        public virtual string Memo {
            get { return memo; }
            set { memo = value; }
        }

        private string refNo;
        public virtual string RefNo {
            get { return refNo; }
            set { refNo = value; }
        }

        /// <summary>
        /// Defaults to the local time at which the bill object is created, as does Date below.
        /// </summary>
        private DateTime billDue = DateTime.Now;
        public virtual DateTime BillDue {
            get { return billDue; }
            set { billDue = value; }
        }



        public virtual int Id {
            get { return id; }
            set { id = value; }
        }

        private DateTime date = DateTime.Now;

        public virtual DateTime Date {
            get { return date; }
            set { date = value; }
        }
        #region Event Triggers

        /// <summary>
        /// The back-reference is set before the insert so handlers of ItemAdded already see a
        /// linked item; Insert(0) keeps newest first, so adding A then B gives [B, A]. A null item
        /// throws at the first line.
        /// </summary>
        public virtual void AddItem(BillItem item) {
            item.Bill = this;
            items.Insert(0, item);
            this.OnItemAdded(null);

        }



        /// <summary>
        /// The null check skips raising when nobody has subscribed.
        /// </summary>
        protected virtual void OnItemAdded(EventArgs e) {
            if (ItemAdded != null)
                ItemAdded(this, e);
        }
        #endregion
    }
}

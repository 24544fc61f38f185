/*
 * A plain invoice record whose state NHibernate maps by property: references to customer, terms,
 * tax and message objects alongside text and date fields. Every property is virtual so NHibernate
 * can build lazy-loading proxies that override them. Only the two dates get defaults; the rest
 * stay null or zero until set.
 */
using System;

namespace Miming.Model
{
    public class Invoice
    {
        /// <summary>
        /// Both dates start at construction time, so a new invoice is due the moment it is issued
        /// until DueDate is set. The two DateTime.Now reads may differ by a few ticks.
        /// </summary>
        DateTime date = DateTime.Now;
        DateTime dueDate = DateTime.Now;
        
        int id;
        public virtual int Id
        {
            get { return id; }
            set { id = value; }
        }

        Customer customer;
        public virtual Customer Customer
        {
            get { return customer; }
            set { customer = value; }
        }

        string invoiceNo;
        public virtual string InvoiceNo
        {
            get { return invoiceNo; }
            set { invoiceNo = value; }
        }

        string billTo;
        public virtual string BillTo
        {
            get { return billTo; }
            set { billTo = value; }
        }

        CustomerMessage customerMessage;
        public virtual CustomerMessage CustomerMessage
        {
            get { return customerMessage; }
            set { customerMessage = value; }
        }

        public virtual DateTime Date
        {
            get { return date; }
            set { date = value; }
        }
        
        /// <summary>
        /// The tax is referenced as an Item, kept apart from the customer's SalesTaxCode below.
        /// </summary>
        Item tax;
        public virtual Item Tax
        {
            get { return tax; }
            set { tax = value; }
        }

        SalesTaxCode customerTaxCode;
        public virtual SalesTaxCode CustomerTaxCode
        {
            get { return customerTaxCode; }
            set { customerTaxCode = value; }
        }

        string memo;
        public virtual string Memo
        {
            get { return memo; }
            set { memo = value; }
        }

        string shipTo;
        public virtual string ShipTo
        {
            get { return shipTo; }
            set { shipTo = value; }
        }

        Terms terms;
        public virtual Terms Terms
        {
            get { return terms; }
            set { terms = value; }
        }

        public virtual DateTime DueDate
        {
            get { return dueDate; }
            set { dueDate = value; }
        }
    }
}

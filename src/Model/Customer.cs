/*
 * Holds one customer's record as a plain data object: contact details, billing and tax settings,
 * credit terms, job and card details, and an opening balance. Every property is a virtual get/set
 * pair over a private field with no validation, so any value, including null or a negative number,
 * is stored exactly as given. Only two fields get non-default starting values: the balance date is
 * set to the moment of construction and the legal name starts as a fresh Name object. Every other
 * reference starts null, numbers start at zero and the inactive flag starts false.
 */
using System;
using Miming.Util;

namespace Miming.Model
{
    /// <summary>
    /// Represents a customer.
    /// </summary>
    public class Customer 
    {
        /// <summary>
        /// Backs Id; stays 0 until a value is assigned.
        /// </summary>
        private int id;
        private PriceLevel priceLevel;
        private string billToAddress;
        private string resaleNumber;
        private Terms terms;
        private SalesTaxCode taxCode;
        /// <summary>
        /// Defaults to false until set.
        /// </summary>
        private bool inactive;
        /// <summary>
        /// Normal attribute
        /// </summary>
        private string accountNo;
        private JobType jobType;
        /// <summary>
        /// A double with no lower or upper bound; zero until assigned.
        /// </summary>
        private double creditLimit;
        private PaymentMethod preferredPaymentMethod;
        /// <summary>
        /// Stored by reference, so two customers given the same CreditCardInfo instance see each
        /// other's changes to it.
        /// </summary>
        private CreditCardInfo creditCardInfo;
        /// <summary>
        /// Also held by reference; starts null until a JobInfo is assigned.
        /// </summary>
        private JobInfo jobInfo;
        /// <summary>
        /// An Item reference kept separately from taxCode; nothing here keeps the two consistent
        /// with each other.
        /// </summary>
        private Item taxItem;
        /// <summary>
        /// A bare int with no range check; any integer is accepted.
        /// </summary>
        private int sendMethod;
        private CustomerType customerType;
        private string contact;
        private string phone;
        private string fax;
        private string altPhone;
        private string altContact;
        private string email;
        /// <summary>
        /// Backs the CC property; the field name follows that property's casing.
        /// </summary>
        private string cC;
        private string name;
        private string companyName;
        /// <summary>
        /// Starts at 0.0; a negative value passes straight through the setter.
        /// </summary>
        private double openingBalance;
        
        /// <summary>
        /// Normal attribute
        /// </summary>
        public virtual JobType JobType
        {
            get { return jobType; }
            set { jobType = value; }
        }

        /// <summary>
        /// Normal attribute
        /// </summary>
        public virtual string AccountNo
        {
            get { return accountNo; }
            set { accountNo = value; }
        }

        /// <summary>
        /// Normal attribute
        /// </summary>
        public virtual double CreditLimit
        {
            get { return creditLimit; }
            set { creditLimit = value; }
        }

        /// <summary>
        /// Normal attribute
        /// </summary>
        public virtual PaymentMethod PreferredPaymentMethod
        {
            get { return preferredPaymentMethod; }
            set { preferredPaymentMethod = value; }
        }

        /// <summary>
        /// Normal attribute
        /// </summary>
        public virtual CreditCardInfo CreditCardInfo
        {
            get { return creditCardInfo; }
            set { creditCardInfo = value; }
        }

        /// <summary>
        /// Normal attribute
        /// </summary>
        public virtual JobInfo JobInfo
        {
            get { return jobInfo; }
            set { jobInfo = value; }
        }

        /// <summary>
        /// Normal attribute
        /// </summary>
        public virtual bool Inactive
        {
            get { return inactive; }
            set { inactive = value; }
        }

        /// <summary>
        /// Reference attribute
        /// </summary>
        public virtual SalesTaxCode TaxCode
        {
            get { return taxCode; }
            set { taxCode = value; }
        }

        /// <summary>
        /// Reference attribute
        /// </summary>
        public virtual Item TaxItem
        {
            get { return taxItem; }
            set { taxItem = value; }
        }

        /// <summary>
        /// Reference attribute
        /// </summary>
        public virtual Terms Terms
        {
            get { return terms; }
            set { terms = value; }
        }

        /// <summary>
        /// Normal attribute
        /// </summary>
        public virtual int SendMethod
        {
            // Returns the raw integer with no mapping or translation.
            get { return sendMethod; }
            set { sendMethod = value; }
        }

        /// <summary>
        /// Normal attribute
        /// </summary>
        public virtual string ResaleNumber
        {
            get { return resaleNumber; }
            set { resaleNumber = value; }
        }

        /// <summary>
        /// Reference attribute
        /// </summary>
        public virtual CustomerType CustomerType
        {
            get { return customerType; }
            set { customerType = value; }
        }

        /// <summary>
        /// Normal attribute
        /// </summary>
        public virtual string BillToAddress
        {
            get { return billToAddress; }
            set { billToAddress = value; }
        }

        /// <summary>
        /// Normal attribute
        /// </summary>
        public virtual string Contact
        {
            get { return contact; }
            set { contact = value; }
        }

        /// <summary>
        /// Normal attribute
        /// </summary>
        public virtual string Phone
        {
            get { return phone; }
            set { phone = value; }
        }

        /// <summary>
        /// Normal attribute
        /// </summary>
        public virtual string Fax
        {
            get { return fax; }
            set { fax = value; }
        }

        /// <summary>
        /// Normal attribute
        /// </summary>
        public virtual string AltPhone
        {
            get { return altPhone; }
            set { altPhone = value; }
        }

        /// <summary>
        /// Normal attribute
        /// </summary>
        public virtual string AltContact
        {
            get { return altContact; }
            set { altContact = value; }
        }

        /// <summary>
        /// Normal attribute
        /// </summary>
        public virtual string Email
        {
            get { return email; }
            set { email = value; }
        }

        /// <summary>
        /// Normal attribute
        /// </summary>
        public virtual string CC
        {
            get { return cC; }
            set { cC = value; }
        }

        /// <summary>
        /// Reference attribute
        /// </summary>
        public virtual PriceLevel PriceLevel
        {
            get { return priceLevel; }
            set { priceLevel = value; }
        }
       
        /// <summary>
        /// Key attribute
        /// </summary>
        public virtual int Id
        {
            get { return id; }
            // Returns whatever was last assigned, 0 for a customer whose key has not yet been set.
            set { id = value; }
        }

         /// <summary>
        /// Normal attribute
        /// </summary>
        public virtual string Name
        {
            get { return name; }
            set { name = value; }
        }

        /// <summary>
        /// Normal attribute
        /// </summary>
        public virtual string CompanyName
        {
            get { return companyName; }
            set { companyName = value; }
        }
        /// <summary>
        /// No validation on the setter, so any double, negative included, is kept as given.
        /// </summary>
        public virtual double OpeningBalance
        {
            get { return openingBalance; }
            set { openingBalance = value; }
        }
        /// <summary>
        /// Initialized when the Customer is constructed, so a new customer reports its construction
        /// time here until BalanceAsOf is assigned.
        /// </summary>
        private DateTime balanceAsOf = DateTime.Now;

        /// <summary>
        /// The setter replaces the construction-time default outright; no check ties this date to
        /// OpeningBalance.
        /// </summary>
        public virtual DateTime BalanceAsOf
        {
            get { return balanceAsOf; }
            set { balanceAsOf = value; }
        }
        /// <summary>
        /// A new Name is created for each Customer, so LegalName is non-null by default and no two
        /// customers share one.
        /// </summary>
        private Name legalName = new Name();

        /// <summary>
        /// The setter accepts any value, so after assigning null, callers reading LegalName get
        /// null rather than the default Name.
        /// </summary>
        public virtual Name LegalName
        {
            get { return legalName; }
            set { legalName = value; }
        }
    }
}

/*
 * Holds a vendor's record as plain fields, each exposed through a get/set property with no checks
 * or side effects. Every property is virtual, so a subclass can override any accessor. A new
 * instance starts with its own LegalName object and BalanceAsOf set to the construction time,
 * while strings and related objects start null, bools false and numbers zero.
 */
using System;

namespace Miming.Model
{
    // Class Vendor part of domain layer  
    public class Vendor
    {
        // Constructors

        public Vendor() {}

        // Properties
        private bool eligibleFor1099;
        /// <summary>
        /// This is a stored flag only; nothing here derives it from TaxId, so callers must keep the
        /// two consistent.
        /// </summary>
        public virtual bool EligibleFor1099
        {
            get { return eligibleFor1099; }
            set { eligibleFor1099 = value; }
        }

        /// <summary>
        /// This references another model object, is null until assigned, and the setter also
        /// accepts null.
        /// </summary>
        private BillingRateLevel billingRateLevel;
        public virtual BillingRateLevel BillingRateLevel
        {
            get { return billingRateLevel; }
            set { billingRateLevel = value; }
        }

        /// <summary>
        /// The three prefill slots are independent: any may be null, one Account may fill several,
        /// and no order among them is enforced.
        /// </summary>
        private Account accountPrefill1;
        public virtual Account AccountPrefill1
        {
            get { return accountPrefill1; }
            set { accountPrefill1 = value; }
        }

        private Account accountPrefill2;
        public virtual Account AccountPrefill2
        {
            get { return accountPrefill2; }
            set { accountPrefill2 = value; }
        }

        private Account accountPrefill3;
        public virtual Account AccountPrefill3
        {
            get { return accountPrefill3; }
            set { accountPrefill3 = value; }
        }

        private bool inactive;
        public virtual bool Inactive
        {
            get { return inactive; }
            set { inactive = value; }
        }

        /// <summary>
        /// The field and property keep the name CC as given, and the value is stored as set,
        /// including null or empty.
        /// </summary>
        private string cC;
        public virtual string CC
        {
            get { return cC; }
            set { cC = value; }
        }

        private string printOnCheckAs;
        public virtual string PrintOnCheckAs
        {
            get { return printOnCheckAs; }
            set { printOnCheckAs = value; }
        }

        private string accountNo;
        public virtual string AccountNo
        {
            get { return accountNo; }
            set { accountNo = value; }
        }

        private VendorType vendorType;
        public virtual VendorType VendorType
        {
            get { return vendorType; }
            set { vendorType = value; }
        }

        /// <summary>
        /// Amounts are double, so values such as 0.1 are not held exactly, and the default 0 cannot
        /// be told apart from an explicitly set zero limit.
        /// </summary>
        private double creditLimit;
        public virtual double CreditLimit
        {
            get { return creditLimit; }
            set { creditLimit = value; }
        }

        private string taxId;
        public virtual string TaxId
        {
            get { return taxId; }
            set { taxId = value; }
        }

        private string email;
        public virtual string Email
        {
            get { return email; }
            set { email = value; }
        }

        private string contact;
        public virtual string Contact
        {
            get { return contact; }
            set { contact = value; }
        }

        private string phone;
        public virtual string Phone
        {
            get { return phone; }
            set { phone = value; }
        }

        private string fax;
        public virtual string Fax
        {
            get { return fax; }
            set { fax = value; }
        }

        private string altPhone;
        public virtual string AltPhone
        {
            get { return altPhone; }
            set { altPhone = value; }
        }

        private string altContact;
        public virtual string AltContact
        {
            get { return altContact; }
            set { altContact = value; }
        }

        private string address;
        public virtual string Address
        {
            get { return address; }
            set { address = value; }
        }

        private string companyName;
        public virtual string CompanyName
        {
            get { return companyName; }
            set { companyName = value; }
        }

        /// <summary>
        /// It is initialized per instance so a new Vendor has a non-null LegalName, but the setter
        /// can still replace it with null.
        /// </summary>
        private Name legalName = new Name();
        public virtual Name LegalName
        {
            get { return legalName; }
            set { legalName = value; }
        }

        private double openingBalance;
        public virtual double OpeningBalance
        {
            get { return openingBalance; }
            set { openingBalance = value; }
        }

        /// <summary>
        /// This is taken from the local clock when the object is constructed, not when
        /// OpeningBalance is assigned, so a real as-of date must be set explicitly.
        /// </summary>
        private DateTime balanceAsOf = DateTime.Now;

        public virtual DateTime BalanceAsOf
        {
            get { return balanceAsOf; }
            set { balanceAsOf = value; }
        }

        private Terms terms;
        public virtual Terms Terms
        {
            get { return terms; }
            set { terms = value; }
        }

        /// <summary>
        /// It defaults to 0, and nothing here assigns it or checks uniqueness.
        /// </summary>
        private int id;
        public virtual int Id
        {
            get { return id; }
            set { id = value; }
        }

        /// <summary>
        /// Name is separate from CompanyName, PrintOnCheckAs and LegalName, and no property here
        /// falls back to another when empty.
        /// </summary>
        private string name;
        public virtual string Name
        {
            get { return name; }
            set { name = value; }
        }
    }
}

/*
 * Holds one account's fields as a plain mutable object: each property reads and writes its own
 * backing field with no checks. Every member is virtual, so a proxying persistence layer can
 * subclass it. Parent links an account to another Account, which lets accounts be arranged in a
 * hierarchy.
 */
namespace Miming.Model
{
    public class Account
    {
        private int id;
        private string accountNo;
        private string creditCardNo;
        /// <summary>
        /// Reference to the enclosing account; null means the account has no parent.
        /// </summary>
        private Account parent;
        public virtual Account Parent
        {
            get { return parent; }
            set { parent = value; }
        }
        public virtual string CreditCardNo
        {
            get { return creditCardNo; }
            set { creditCardNo = value; }
        }
        public virtual string AccountNo
        {
            get { return accountNo; }
            set { accountNo = value; }
        }
        public virtual int Id
        {
            get { return id; }
            set { id = value; }
        }
        private string name;
        private string description;
        private bool inactive;
        private string bankAccountNo;
        private string note;
        private string routingNumber;
        /// <summary>
        /// A plain number with no range check; it stays 0 unless set.
        /// </summary>
        private int taxLineMapping;

        public virtual string Name
        {
            get { return name; }
            set { name = value; }
        }
        public virtual string Description
        {
            get { return description; }
            set { description = value; }
        }
        public virtual bool Inactive
        {
            get { return inactive; }
            set { inactive = value; }
        }
        public virtual string BankAccountNo
        {
            get { return bankAccountNo; }
            set { bankAccountNo = value; }
        }
        public virtual string Note
        {
            get { return note; }
            set { note = value; }
        }
        public virtual string RoutingNumber
        {
            get { return routingNumber; }
            set { routingNumber = value; }
        }
        public virtual int TaxLineMapping
        {
            get { return taxLineMapping; }
            set { taxLineMapping = value; }
        }
        /// <summary>
        /// Leaves the strings and Parent null, Inactive false and the integer fields 0.
        /// </summary>
        public Account()
        {
        }
    }
}

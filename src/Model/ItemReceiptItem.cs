/*
 * Represents a single line of an ItemReceipt: the Item, its quantity, its unit cost, and an
 * optional customer, class and billable flag. Amount is computed from Quantity and Cost on each
 * read rather than stored, so it always reflects the current values.
 */
namespace Miming.Model
{
    public class ItemReceiptItem
    {
        private Item item;
        private ItemReceipt receipt;
        private UnitOfMeasure unitOfMeasure;
        private double cost;
        private Customer customer;
        private Class _class;
        private bool billable;
        private double quantity;
        private int id;
        
        public virtual UnitOfMeasure UnitOfMeasure
        {
            get { return unitOfMeasure; }
            set { unitOfMeasure = value; }
        }
        public virtual double Cost
        {
            get { return cost; }
            set { cost = value; }
        }
        public virtual Customer Customer
        {
            get { return customer; }
            set { customer = value; }
        }
        public virtual Class Class
        {
            get { return _class; }
            set { _class = value; }
        }
        public virtual bool Billable
        {
            get { return billable; }
            set { billable = value; }
        }
        /// <summary>
        /// Example: Quantity 3 and Cost 2.5 give 7.5. The arithmetic is on doubles, so results may
        /// carry rounding error.
        /// </summary>
        public virtual double Amount
        {
            get { return quantity * cost; }
        }
        /// <summary>
        /// Quantity stays 0 here, so Amount is 0 until Quantity is set.
        /// </summary>
        public ItemReceiptItem()
        {
        }

        /// <summary>
        /// Chains to the two-argument constructor with a quantity of 1.
        /// </summary>
        public ItemReceiptItem(Item item) : this(item, 1)
        {
        }
        public ItemReceiptItem(Item item, double quantity)
        {
            this.item = item;
            this.quantity = quantity;
        }


        /// <summary>
        /// Setting this does not add the line to the receipt's Items; ItemReceipt.AddItem does
        /// both.
        /// </summary>
        public virtual ItemReceipt Receipt
        {
            get { return receipt; }
            set { receipt = value; }
        }

        public virtual Item Item
        {
            get { return item; }
            set { item = value; }
        }
        public virtual double Quantity
        {
            get { return quantity; }
            set { quantity = value;}
        }
       
        public virtual int Id
        {
            get { return id; }
            set { id = value; }
        }
    }
}

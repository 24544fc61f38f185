/*
 * Models one purchase order line: an item, quantity, rate, optional customer and unit of measure,
 * and a reference back to its order. Setting Item copies that item's Cost into Rate. Amount is
 * computed on every read as rate times quantity and is never stored.
 */
using Miming.Util;

namespace Miming.Model
{
    public class PurchaseOrderItem
    {
        private int id;
        public virtual Customer Customer
        {
            get { return customer; }
            set { customer = value; }
        }
        public virtual UnitOfMeasure UnitOfMeasure
        {
            get { return unitOfMeasure; }
            set { unitOfMeasure = value; }
        }

        /// <summary>
        /// Normal attribute
        /// </summary>
        public virtual double Amount
        {
            get
            {
                // With rate 2.5 and quantity 4, Amount is 10.0; changing either value changes
                // Amount with no extra step.
                return rate * quantity;
            }
        }

        /// <summary>
        /// Normal attribute
        /// </summary>
        public virtual double Rate
        {
            get { return rate; }
            set { rate = value; }
        }
        private double rate;

        private Customer customer;

        private UnitOfMeasure unitOfMeasure;

        /// <summary>
        /// Key attribute
        /// </summary>
        public virtual int Id
        {
            get { return id; }
            set { id = value; }
        }

        /// <summary>
        /// Reference attribute
        /// </summary>
        public virtual Item Item
        {
            set
            {
                item = value;
                // Reads item.Cost immediately, so assigning null throws. A later change to Rate
                // overrides the copied cost, and later changes to the item's Cost are not picked
                // up.
                Rate = item.Cost;
            }
            get
            {
                return item;
            }
        }

        private Item item;

        /// <summary>
        /// Reference attribute
        /// </summary>
        public virtual PurchaseOrder Order
        {
            get { return order; }
            set { order = value; }
        }

        private PurchaseOrder order;

        private double quantity;

        /// <summary>
        /// Leaves rate and quantity at 0, so Amount reads 0 until both are set.
        /// </summary>
        public PurchaseOrderItem()
        {
        }
        /// <summary>
        /// Defaults quantity to 1.0, so Amount starts equal to the item's cost.
        /// </summary>
        public PurchaseOrderItem(Item item) : this(item, 1.0)
        {
        }
        public PurchaseOrderItem(Item item, double quantity)
        {
            // Goes through the Item setter rather than the field, so Rate is filled from
            // item.Cost.
            this.Item = item;
            this.quantity = quantity;
        }

        /// <summary>
        /// Normal attribute
        /// </summary>
        public virtual double Quantity
        {
            get { return quantity; }
            set { quantity = value; }
        }
    }

}

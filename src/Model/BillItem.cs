/*
 * Represents one line of a bill: the item bought, its quantity, unit cost, unit of measure,
 * customer, class and billable flag. Amount is computed from cost and quantity on every read, and
 * choosing an Item overwrites Cost with that item's cost.
 */
namespace Miming.Model {
    public class BillItem {

        private Item item;
        private UnitOfMeasure unitOfMeasure;
        private Customer customer;
        /// <summary>
        /// Lines are not billable until set otherwise.
        /// </summary>
        private bool billable = false;
        private Class _class;
        private double cost;
        private Bill bill;

        private double quantity;


        public virtual Customer Customer {
            get { return customer; }
            set { customer = value; }
        }

        public virtual bool Billable {
            get { return billable; }
            set { billable = value; }
        }

        public virtual Class Class {
            get { return _class; }
            set { _class = value; }
        }

        public virtual UnitOfMeasure UnitOfMeasure {
            get { return unitOfMeasure; }
            set { unitOfMeasure = value; }
        }


        public virtual double Cost {
            get { return cost; }
            set { cost = value; }
        }

        /// <summary>
        /// Not stored; cost 2.5 and quantity 4 give 10.0, and a line made with the parameterless
        /// constructor reads 0.
        /// </summary>
        public virtual double Amount {
            get { return cost * quantity; }
        }


        public virtual Item Item {
            get { return item; }
            set {
                item = value;
                // Any Cost set before this is replaced, so a custom cost must be set after Item; a
                // null value throws here.
                Cost = item.Cost;
            }
        }

        public virtual Bill Bill {
            get { return bill; }
            set { bill = value; }
        }


        public virtual double Quantity {
            get { return quantity; }
            set { quantity = value; }
        }




        public BillItem() {
        }

        /// <summary>
        /// Quantity defaults to 1.0, so Amount equals the item's cost.
        /// </summary>
        public BillItem(Item item)
            : this(item, 1.0) {
        }

        /// <summary>
        /// Item is set through its setter, so the item's Cost becomes the line's Cost.
        /// </summary>
        public BillItem(Item item, double quantity) {
            // A null item throws here, before quantity is stored.
            this.Item = item;
            this.quantity = quantity;


        }
    }
}

namespace Miming.Model
{
    /// <summary>
    /// An item that is bought or sold. Members are virtual so the mapping layer can proxy the
    /// class.
    /// </summary>
    public class Item
    {
        private int id;
        private string partNumber;
        private double cost;

        public virtual int Id
        {
            get { return id; }
            set { id = value; }
        }

        /// <summary>
        /// The item's name or number, which FindItemsByCode searches.
        /// </summary>
        public virtual string PartNumber
        {
            get { return partNumber; }
            set { partNumber = value; }
        }

        /// <summary>
        /// Copied into a bill or purchase order line when the item is set on it.
        /// </summary>
        public virtual double Cost
        {
            get { return cost; }
            set { cost = value; }
        }
    }
}

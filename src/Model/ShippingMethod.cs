namespace Miming.Model
{
    /// <summary>
    /// A way of shipping goods. Members are virtual so the mapping layer can proxy the class.
    /// </summary>
    public class ShippingMethod
    {
        private int id;

        public virtual int Id
        {
            get { return id; }
            set { id = value; }
        }
    }
}

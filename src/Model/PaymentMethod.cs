namespace Miming.Model
{
    /// <summary>
    /// A way a customer pays. Members are virtual so the mapping layer can proxy the class.
    /// </summary>
    public class PaymentMethod
    {
        private int id;

        public virtual int Id
        {
            get { return id; }
            set { id = value; }
        }
    }
}
